namespace EldaVan.FDTD
{
    public struct Source
    {
    }
}
