// Stand-in for CUDAfy.NET's GASS.CUDA types (CUDAfy.NET cannot be had here): only what EldaVan uses.
namespace GASS.CUDA
{
    /// <summary>The size of a 3-D device array: width in bytes, height and depth in elements.</summary>
    public struct cudaExtent
    {
        public long Width;
        public long Height;
        public long Depth;

        public cudaExtent(long width, long height, long depth)
        {
            Width = width;
            Height = height;
            Depth = depth;
        }
    }
}

namespace GASS.CUDA.Types
{
    /// <summary>Three floats, as CUDA's float3.</summary>
    public struct Float3
    {
        public float x;
        public float y;
        public float z;

        public Float3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }
    }
}
