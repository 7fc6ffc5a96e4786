namespace EldaVan
{
    public class WallAbsorberAssociations
    {
    }
}
