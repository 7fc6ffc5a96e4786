namespace EldaVan.FDTD
{
    public static class CudaSettings
    {
        /// <summary>Threads per block side.</summary>
        public static readonly int BlockDim = 8;
    }
}
