namespace EldaVan
{
    public struct KindExtent
    {
    }
}
