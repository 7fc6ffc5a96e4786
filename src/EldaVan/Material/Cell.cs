namespace EldaVan.Material
{
    public class Cell
    {
    }
}
