namespace EldaVan.Material
{
    public class Extent
    {
    }
}
