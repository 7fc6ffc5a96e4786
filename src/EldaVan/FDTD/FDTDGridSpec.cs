/*
 * Holds a grid's rank and per-axis sizes, both as a plain struct and as a class wrapping one, and
 * turns them into a three-component dim3 for device launches. The class's setters write through to
 * its struct, and the Dimensions array is shared by every copy of that struct.
 */
using Cudafy;

namespace EldaVan.FDTD
{
    /// <summary>The rank and the sizes of a grid.</summary>
    public struct FDTDGridSpecStruct
    {
        public int Rank;
        public int[] Dimensions;

        /// <summary>
        /// Reads Dimensions[0] with no rank check, so Y and Z throw when the array is shorter than
        /// the axis they index.
        /// </summary>
        public int X { get { return Dimensions[0]; } }

        public int Y { get { return Dimensions[1]; } }

        public int Z { get { return Dimensions[2]; } }

        public int GetRank() { return Rank; }

        public int GetX() { return X; }

        public int GetY() { return Y; }

        public int GetZ() { return Z; }
    }

    public class FDTDGridSpec
    {
        private FDTDGridSpecStruct _internalStruct;

        public FDTDGridSpec(params int[] dimensions)
        {
            // The params array is stored as is, so an array passed in directly stays shared with
            // the caller.
            _internalStruct = new FDTDGridSpecStruct { Rank = dimensions.Length, Dimensions = dimensions };
        }

        public FDTDGridSpecStruct Struct { get { return _internalStruct; } }

        public int Rank { get { return _internalStruct.Rank; } set { _internalStruct.Rank = value; } }

        public int[] Dimensions { get { return _internalStruct.Dimensions; } set { _internalStruct.Dimensions = value; } }

        /// <summary>
        /// Writes into the shared Dimensions array, so struct copies taken earlier through Struct
        /// see the change too.
        /// </summary>
        public int X { get { return Dimensions[0]; } set { Dimensions[0] = value; } }

        public int Y { get { return Dimensions[1]; } set { Dimensions[1] = value; } }

        public int Z { get { return Dimensions[2]; } set { Dimensions[2] = value; } }

        /// <summary>The sizes as a dim3; the dimensions beyond the rank are 1.</summary>
        public dim3 ToDim3()
        {
            // For new FDTDGridSpec(64, 32): Rank 2 gives dim3(64, 32, 1), and Z is never read.
            return new dim3(X, Rank > 1 ? Y : 1, Rank > 2 ? Z : 1);
        }
    }
}
