using Cudafy;

namespace EldaVan
{
    /// <summary>Cell counts of the grid, as the kernels take them.</summary>
    [Cudafy]
    public struct KindExtent
    {
        public int X;
        public int Y;
        public int Z;

        public KindExtent(int x, int y, int z)
        {
            X = x;
            Y = y;
            Z = z;
        }

        public int Length
        {
            get { return X * Y * Z; }
        }
    }
}
