namespace EldaVan.FDTD
{
    public struct GridSettings
    {
    }
}
