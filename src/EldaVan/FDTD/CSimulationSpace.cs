namespace EldaVan.FDTD
{
    public class CSimulationSpace
    {
    }
}
