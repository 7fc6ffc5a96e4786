/*
 * Turns one axis-aligned slice of the device sound field into a bitmap. The constructor translates
 * and loads the kernel module, subscribes to display-setting changes and draws once. Each change
 * resizes the device image if the slice's size differs, then draws again. Launch runs one thread
 * per pixel, copies the [width, height, 4] byte image to the host and repacks it row by row into a
 * 32 bpp bitmap, disposing the previous one.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using Cudafy;
using Cudafy.Host;

namespace EldaVan.FDTD
{
    /// <summary>Draws a slice of the sound field on the device into a BGRA image and makes a bitmap of it.</summary>
    public class FDTDDrawMachine
    {
        /// <summary>
        /// Bytes per pixel, stored as blue, green, red, alpha.
        /// </summary>
        private const int Four = 4;
        /// <summary>
        /// The structs the kernel takes are translated into the same module as the class.
        /// </summary>
        private static readonly Type[] Types = { typeof(FDTDDrawMachine), typeof(KindExtent), typeof(Source), typeof(MicrophoneStruct) };

        private readonly GPGPU _gpu;
        private readonly CSimulationSpace _simulationSpace;
        private readonly DisplaySettings _displaySettings;
        private readonly CudafyModule _thisModule;
        private byte[,,] _devDestinationImage;
        private int _imageW;
        private int _iHeight;
        /// <summary>
        /// Replaced on each Launch, so a reference taken from Bitmap is disposed by the next draw.
        /// </summary>
        private Bitmap _bmp;

        public FDTDDrawMachine(GPGPU gpu, CSimulationSpace simulationSpace, DisplaySettings displaySettings)
        {
            _gpu = gpu;
            _simulationSpace = simulationSpace;
            _displaySettings = displaySettings;
            _thisModule = CudafyTranslator.Cudafy(Types);
            // The module has to be loaded before DisplaySettingsChanged below launches the kernel
            // for the first time.
            _gpu.LoadModule(_thisModule);
            _displaySettings.Changed += DisplaySettingsChanged;
            DisplaySettingsChanged();
        }

        public Bitmap Bitmap
        {
            get { return _bmp; }
        }

        /// <summary>Draws the slice and makes the bitmap.</summary>
        public void Launch()
        {
            CSoundField field = _simulationSpace.TheSoundField;
            // Multiplying by the grid's impedance gives the velocity magnitude the size of a
            // pressure (Z·u) before display scaling.
            float scaleBoth = _displaySettings.ScaleBoth * _simulationSpace.GridSettings.Impedance;
            // The image extent reaches the kernel as a KindExtent whose Z holds the channel count;
            // only its X and Y bound the threads.
            _gpu.Launch(ImageBlocks(_imageW, _iHeight), ImageThreads(), "FDTDDrawKernel", field.DevP, field.DevHorizontalSpeeds,
                field.DevVerticalSpeeds, field.DevZSpeeds, _devDestinationImage, _simulationSpace.TheWalls.DevMaterialData,
                _displaySettings.ScalePressure, scaleBoth, _simulationSpace.DevTheSources, _simulationSpace.DevTheMicrophoneStructs,
                _displaySettings.DisplaySlice, _displaySettings.SliceDimensionInt, new KindExtent(_imageW, _iHeight, Four));
            var image = new byte[_imageW, _iHeight, Four];
            _gpu.CopyFromDevice(_devDestinationImage, image);
            if (_bmp != null)
                _bmp.Dispose();
            _bmp = ComputeBitmap(image, _imageW, _iHeight);
        }

        /// <summary>Frees the image on the device; later changes of the display settings no longer draw.</summary>
        public void FreeGPUMemory()
        {
            _displaySettings.Changed -= DisplaySettingsChanged;
            _gpu.Free(_devDestinationImage);
            _devDestinationImage = null;
        }

        /// <summary>Makes a 32 bpp bitmap of a [width, height, 4] BGRA image.</summary>
        private static Bitmap ComputeBitmap(byte[,,] fromImage, int width, int height)
        {
            var bmp = new Bitmap(width, height, PixelFormat.Format32bppArgb);
            BitmapData data = bmp.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.WriteOnly, PixelFormat.Format32bppArgb);
            // Stride can exceed width × 4, so each row starts at y·Stride and the padding bytes
            // stay 0; the loops also transpose the [x, y, c] layout into row-major order.
            var bytes = new byte[data.Stride * height];
            for (int y = 0; y < height; y++)
                for (int x = 0; x < width; x++)
                    for (int c = 0; c < Four; c++)
                        bytes[y * data.Stride + x * Four + c] = fromImage[x, y, c];
            Marshal.Copy(bytes, 0, data.Scan0, bytes.Length);
            bmp.UnlockBits(data);
            return bmp;
        }

        /// <summary>Fits the image to the slice dimension and draws again.</summary>
        private void DisplaySettingsChanged()
        {
            int width, height;
            ImageSize(_simulationSpace.KindE, _displaySettings.SliceDimension, out width, out height);
            // Reallocates only when the size changes, so moving the slice within one dimension
            // reuses the device buffer; the draw runs either way.
            if (_devDestinationImage == null || width != _imageW || height != _iHeight)
            {
                if (_devDestinationImage != null)
                    _gpu.Free(_devDestinationImage);
                _imageW = width;
                _iHeight = height;
                _devDestinationImage = _gpu.Allocate<byte>(_imageW, _iHeight, Four);
            }
            Launch();
        }

        /// <summary>The image of a slice: across Z it is X by Y, across Y X by Z, across X Z by Y.</summary>
        internal static void ImageSize(KindExtent kindE, SliceDimension sliceDimension, out int width, out int height)
        {
            // Example: a 100×80×60 grid sliced across X gives an image 60 wide and 80 high,
            // matching the kernel's mapping of i to z and j to y.
            width = sliceDimension == SliceDimension.X ? kindE.Z : kindE.X;
            height = sliceDimension == SliceDimension.Y ? kindE.Z : kindE.Y;
        }

        internal static dim3 ImageBlocks(int width, int height)
        {
            // Rounds up to cover partial tiles: with a block side of 16, a width of 60 needs 4
            // blocks, and the kernel returns early for the 4 surplus columns.
            return new dim3(Toolbox.RoundUpDiv(width, CudaSettings.BlockDim), Toolbox.RoundUpDiv(height, CudaSettings.BlockDim));
        }

        internal static dim3 ImageThreads()
        {
            return new dim3(CudaSettings.BlockDim, CudaSettings.BlockDim);
        }

        /// <summary>One thread per pixel: solid cells grey; air red (positive pressure), blue (negative) and green
        /// (velocity); sources white, microphones yellow.</summary>
        [Cudafy]
        private static void FDTDDrawKernel(GThread thread, float[,,] p, float[,,] horiz, float[,,] vert, float[,,] zData,
            byte[,,] dest, byte[,,] mat, float scalePressure, float scaleBoth, Source[] srcs, MicrophoneStruct[] mics,
            int displaySlice, int sliceDimension, KindExtent imgEx)
        {
            int i = thread.threadIdx.x + thread.blockIdx.x * thread.blockDim.x;
            int j = thread.threadIdx.y + thread.blockIdx.y * thread.blockDim.y;
            if (i >= imgEx.X || j >= imgEx.Y)
                return;
            // A sliceDimension of 0, 1 or 2 fixes x, y or z at displaySlice; the other two axes
            // take i and j.
            int x = sliceDimension == 0 ? displaySlice : i;
            int y = sliceDimension == 1 ? displaySlice : j;
            int z = sliceDimension == 2 ? displaySlice : sliceDimension == 0 ? i : j;
            float b = 128, g = 128, r = 128;
            // Only air cells (material byte 0) are coloured by the field; solid cells keep grey
            // 128.
            if (mat[x, y, z] == 0)
            {
                float pressure = p[x, y, z] * scalePressure;
                float u = horiz[x, y, z], v = vert[x, y, z], w = zData[x, y, z];
                // The scaled pressure is clamped to [0, 1] per sign, so 0.5 gives red 127 and blue
                // 0, while −2 gives red 0 and blue 255.
                r = 255 * Math.Min(Math.Max(pressure, 0), 1);
                b = 255 * Math.Min(Math.Max(-pressure, 0), 1);
                g = 255 * Math.Min((float)Math.Sqrt(u * u + v * v + w * w) * scaleBoth, 1);
            }
            for (int m = 0; m < mics.Length; m++)
                if (mics[m].X == x && mics[m].Y == y && mics[m].Z == z)
                {
                    b = 0;
                    g = r = 255;
                }
            // Sources are tested after microphones, so a cell holding both shows white.
            for (int s = 0; s < srcs.Length; s++)
                if (srcs[s].X == x && srcs[s].Y == y && srcs[s].Z == z)
                    b = g = r = 255;
            dest[i, j, 0] = (byte)b;
            dest[i, j, 1] = (byte)g;
            dest[i, j, 2] = (byte)r;
            dest[i, j, 3] = 255;
        }
    }
}
