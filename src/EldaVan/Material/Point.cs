/*
 * An integer cell coordinate used by cells and by the XML reader. The indexer reads and writes X,
 * Y and Z as dimensions 0 to 2 and raises the shared bad-dimension error for any other index.
 */
using System;
using GASS.CUDA.Types;

namespace EldaVan.Material
{
    public struct Point
    {
        public int X;
        public int Y;
        public int Z;

        public Point(int x, int y, int z)
        {
            X = x;
            Y = y;
            Z = z;
        }

        public int this[int dimension]
        {
            get
            {
                switch (dimension)
                {
                    case 0: return X;
                    case 1: return Y;
                    case 2: return Z;
                    default: throw Extent.BadDimension(dimension);
                }
            }
            set
            {
                switch (dimension)
                {
                    case 0: X = value; break;
                    case 1: Y = value; break;
                    case 2: Z = value; break;
                    default: throw Extent.BadDimension(dimension);
                }
            }
        }

        public float Distance(Point other)
        {
            // Euclidean distance in cells, computed in float: (0,0,0) to (3,4,0) gives 5.
            float dx = X - other.X, dy = Y - other.Y, dz = Z - other.Z;
            return (float)Math.Sqrt(dx * dx + dy * dy + dz * dz);
        }

        public Float3 ToGassCudaFloat3()
        {
            // Each coordinate is converted to float for the CUDA vector type.
            return new Float3(X, Y, Z);
        }
    }
}
