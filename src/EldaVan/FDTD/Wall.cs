namespace EldaVan.FDTD
{
    public class Wall<T>
    {
    }
}
