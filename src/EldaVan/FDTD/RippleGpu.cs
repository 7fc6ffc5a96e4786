/*
 * Renders an animated grey ripple on the device into a DIM×DIM buffer of four bytes per pixel and
 * copies it back to the host. The constructor loads the kernel module, Initialize must allocate
 * the device buffer before Execute runs, and ShutDown frees it.
 */
using System;
using Cudafy;
using Cudafy.Host;

namespace EldaVan.FDTD
{
    /// <summary>Draws a ripple of grey levels on the device: a DIM×DIM BGRA image that moves with the ticks.</summary>
    public class RippleGpu
    {
        private const int DIM = 256;

        private GPGPU _gpu;
        private byte[] _devBitmap;
        private dim3 _blocks;
        private dim3 _threads;

        public RippleGpu(GPGPU gpu)
        {
            _gpu = gpu;
            // Block counts are rounded up so every pixel gets a thread even when BlockDim does not
            // divide 256. The extra threads leave at the bounds check in the kernel.
            _blocks = new dim3(Toolbox.RoundUpDiv(DIM, CudaSettings.BlockDim), Toolbox.RoundUpDiv(DIM, CudaSettings.BlockDim));
            _threads = new dim3(CudaSettings.BlockDim, CudaSettings.BlockDim);
            _gpu.LoadModule(CudafyTranslator.Cudafy(typeof(RippleGpu)));
        }

        public void Initialize(int bytes)
        {
            // bytes must be at least DIM·DIM·4 = 262144, because the kernel writes up to offset
            // (255 + 255·256)·4 + 3.
            _devBitmap = _gpu.Allocate<byte>(bytes);
        }

        public void Execute(byte[] resultBuffer, int ticks)
        {
            _gpu.Launch(_blocks, _threads, "Kernel", _devBitmap, ticks);
            _gpu.CopyFromDevice(_devBitmap, resultBuffer);
        }

        public void ShutDown()
        {
            _gpu.Free(_devBitmap);
        }

        [Cudafy]
        private static void Kernel(GThread thread, byte[] ptr, int ticks)
        {
            int x = thread.threadIdx.x + thread.blockIdx.x * thread.blockDim.x;
            int y = thread.threadIdx.y + thread.blockIdx.y * thread.blockDim.y;
            if (x >= DIM || y >= DIM)
                return;
            float fx = x - DIM / 2;
            float fy = y - DIM / 2;
            float d = (float)Math.Sqrt(fx * fx + fy * fy);
            // At the centre, with d = 0 and ticks = 0, cos gives 1, so grey = 128 + 127 = 255. The
            // swing shrinks as 1/(d/10 + 1); at d = 90 it is at most 12.7.
            byte grey = (byte)(128.0f + 127.0f * (float)Math.Cos(d / 10.0f - ticks / 7.0f) / (d / 10.0f + 1.0f));
            // Pixels are stored row by row, four bytes each. The first three get the same grey and
            // the fourth is set to 255.
            int offset = (x + y * DIM) * 4;
            ptr[offset] = grey;
            ptr[offset + 1] = grey;
            ptr[offset + 2] = grey;
            ptr[offset + 3] = 255;
        }
    }
}
