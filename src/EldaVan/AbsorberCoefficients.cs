namespace EldaVan
{
    public class AbsorberCoefficients
    {
    }
}
