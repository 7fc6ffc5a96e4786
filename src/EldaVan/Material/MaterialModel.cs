namespace EldaVan.Material
{
    public class MaterialModel
    {
    }
}
