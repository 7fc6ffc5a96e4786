namespace EldaVan.FDTD
{
    public class DisplaySettings
    {
        public delegate void ChangedEventHandler();
    }
}
