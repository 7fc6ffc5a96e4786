/*
 * Names an axis of the grid, or none with Undefined.
 */
namespace EldaVan.FDTD
{
    public enum SliceDimension
    {
        X,
        Y,
        Z,
        Undefined
    }
}
