namespace EldaVan.Material
{
    public struct Point
    {
    }
}
