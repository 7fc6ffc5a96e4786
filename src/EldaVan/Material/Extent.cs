/*
 * Holds the grid's cell counts in a KindExtent and, beside them, one float range per dimension
 * giving that dimension's physical span. Dimensions are addressed as 0, 1 and 2, or as a
 * SliceDimension, or as 'x', 'y' and 'z' when setting ranges; any other index raises
 * ExtentDimensionException through BadDimension. Step sizes combine the counts with the ranges,
 * and ToCudaExtent turns the counts into a device extent for float data.
 */
using EldaVan.FDTD;
using GASS.CUDA;

namespace EldaVan.Material
{
    /// <summary>Cell counts per dimension and the physical range each dimension spans.</summary>
    public class Extent
    {
        private const int Three = 3;
        private KindExtent _kindE;
        private Range[] _floatRanges;

        public Extent(int x, int y, int z)
        {
            _kindE = new KindExtent(x, y, z);
            // Each range starts at 0 and ends at the cell count, so GetStepSize gives 1 in every
            // dimension until SetFloatRange is called.
            _floatRanges = new[] { new Range(0, x), new Range(0, y), new Range(0, z) };
        }

        public KindExtent KindE
        {
            get { return _kindE; }
            // Replacing the counts leaves the float ranges as they are, so step sizes then follow
            // the new counts over the old spans.
            set { _kindE = value; }
        }

        public int X
        {
            get { return _kindE.X; }
        }

        public int Y
        {
            get { return _kindE.Y; }
        }

        public int Z
        {
            get { return _kindE.Z; }
        }

        public int Rank
        {
            get { return Three; }
        }

        public Range[] FloatRanges
        {
            // Returns the array itself, so writing one of its elements changes this extent's
            // range.
            get { return _floatRanges; }
        }

        public int this[int index]
        {
            get
            {
                switch (index)
                {
                    case 0: return X;
                    case 1: return Y;
                    case 2: return Z;
                    default: throw BadDimension(index);
                }
            }
        }

        public int this[SliceDimension sliceDimension]
        {
            get { return this[(int)sliceDimension]; }
        }

        public int GetMax()
        {
            return System.Math.Max(X, System.Math.Max(Y, Z));
        }

        /// <summary>Physical size of one cell: the dimension's range span over its cell count.</summary>
        public float GetStepSize(int dimension)
        {
            // Example: a range of 0 to 10 over 20 cells gives 0.5. The index is checked before
            // either lookup.
            return _floatRanges[Checked(dimension)].Span / this[dimension];
        }

        public void SetFloatRange(int dimension, float min, float max)
        {
            _floatRanges[Checked(dimension)] = new Range(min, max);
        }

        public void SetFloatRange(char dimension, float min, float max)
        {
            // The match ignores case, so 'Y' and 'y' both map to 1.
            int index = "xyz".IndexOf(char.ToLowerInvariant(dimension));
            if (index < 0)
                throw new ExtentDimensionException("Dimension '" + dimension + "' is not x, y or z.");
            SetFloatRange(index, min, max);
        }

        public cudaExtent ToCudaExtent()
        {
            // The width is in bytes of float elements, while height and depth stay in cells; 64
            // cells across give a width of 256.
            return new cudaExtent(X * sizeof(float), Y, Z);
        }

        internal static ExtentDimensionException BadDimension(int dimension)
        {
            return new ExtentDimensionException("Dimension " + dimension + " is not 0, 1 or 2.");
        }

        private static int Checked(int dimension)
        {
            if (dimension < 0 || dimension >= Three)
                throw BadDimension(dimension);
            return dimension;
        }
    }
}
