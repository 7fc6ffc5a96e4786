/*
 * Declares a callback that reports a new generation number, and a parameterless delegate.
 */
namespace EldaVan.FDTD
{
    public delegate void GenerationChangedEventHandler(object sender, int generation);

    internal delegate void ADelegate();
}
