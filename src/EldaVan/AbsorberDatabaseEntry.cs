namespace EldaVan
{
    public class AbsorberDatabaseEntry
    {
    }
}
