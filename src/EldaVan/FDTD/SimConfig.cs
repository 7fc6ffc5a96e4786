using Cudafy;

namespace EldaVan.FDTD
{
    [Cudafy]
    public struct SimConfig
    {
        /// <summary>Whether the grid's outer faces absorb by Mur's condition.</summary>
        public bool DoMur;
    }
}
