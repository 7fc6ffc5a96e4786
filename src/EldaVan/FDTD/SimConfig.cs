namespace EldaVan.FDTD
{
    public struct SimConfig
    {
    }
}
