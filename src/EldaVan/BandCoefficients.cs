namespace EldaVan
{
    public enum FrequencyBand
    {
        Band125Hz,
        Band250Hz,
        Band500Hz,
        Band1000Hz
    }

    public class BandCoefficients
    {
    }
}
