/*
 * Renders one slice of the device sound field into an RGBA byte image on the device, and copies it
 * to the host on request. It loads its kernel at construction and subscribes to
 * DisplaySettings.Changed. On every change it resizes the image when needed and launches again, so
 * Launch must run before CopyToHost for the host to see current pixels. Air cells get a grey level
 * from their scaled pressure, and solid cells stay black.
 */
using System;
using Cudafy;
using Cudafy.Host;

namespace EldaVan.FDTD
{
    /// <summary>Draws a slice of the pressure on the device as grey levels (solid cells black).</summary>
    public class DumbDraw
    {
        /// <summary>
        /// Four bytes per pixel, written as channels 0..3, with channel 3 the opaque alpha of 255.
        /// </summary>
        private const int Four = 4;
        private static readonly Type[] Types = { typeof(DumbDraw), typeof(KindExtent) };

        private readonly GPGPU _gpu;
        private readonly CSimulationSpace _simulationSpace;
        private readonly DisplaySettings _displaySettings;
        private byte[,,] _devDestinationImage;
        private byte[,,] _destinationImage;
        private int _imageW;
        private int _iHeight;

        public DumbDraw(GPGPU gpu, CSimulationSpace simulationSpace, DisplaySettings displaySettings)
        {
            _gpu = gpu;
            _simulationSpace = simulationSpace;
            _displaySettings = displaySettings;
            // The module is loaded before the first Launch, which DisplaySettingsChanged triggers
            // on the next line.
            _gpu.LoadModule(CudafyTranslator.Cudafy(Types));
            _displaySettings.Changed += DisplaySettingsChanged;
            DisplaySettingsChanged();
        }

        public byte[,,] DestinationImage
        {
            get { return _destinationImage; }
        }

        public void Launch()
        {
            CSoundField field = _simulationSpace.TheSoundField;
            // The image size is passed as a KindExtent of width, height and 4, so the kernel can
            // drop threads that fall outside the image.
            _gpu.Launch(FDTDDrawMachine.ImageBlocks(_imageW, _iHeight), FDTDDrawMachine.ImageThreads(), "DumbDrawKernel", field.DevP,
                field.DevHorizontalSpeeds, field.DevVerticalSpeeds, field.DevZSpeeds, _devDestinationImage,
                _simulationSpace.TheWalls.DevMaterialData, _displaySettings.ScalePressure, _displaySettings.ScaleBoth,
                _displaySettings.DisplaySlice, _displaySettings.SliceDimensionInt, new KindExtent(_imageW, _iHeight, Four));
        }

        public void CopyToHost()
        {
            _gpu.CopyFromDevice(_devDestinationImage, _destinationImage);
        }

        /// <summary>Fits the images to the slice dimension and draws again.</summary>
        private void DisplaySettingsChanged()
        {
            int width, height;
            FDTDDrawMachine.ImageSize(_simulationSpace.KindE, _displaySettings.SliceDimension, out width, out height);
            // Reallocates only on the first call or when the size changes. Moving the slice along
            // the same axis reuses both buffers.
            if (_devDestinationImage == null || width != _imageW || height != _iHeight)
            {
                if (_devDestinationImage != null)
                    _gpu.Free(_devDestinationImage);
                _imageW = width;
                _iHeight = height;
                _devDestinationImage = _gpu.Allocate<byte>(_imageW, _iHeight, Four);
                _destinationImage = new byte[_imageW, _iHeight, Four];
            }
            Launch();
        }

        /// <summary>One thread per pixel: grey 128 at zero pressure, lighter for positive, darker for negative.</summary>
        [Cudafy]
        private static void DumbDrawKernel(GThread thread, float[,,] p, float[,,] horiz, float[,,] vert, float[,,] zData,
            byte[,,] dest, byte[,,] mat, float scalePressure, float scaleBoth, int displaySlice, int sliceDimension, KindExtent imgEx)
        {
            int i = thread.threadIdx.x + thread.blockIdx.x * thread.blockDim.x;
            int j = thread.threadIdx.y + thread.blockIdx.y * thread.blockDim.y;
            if (i >= imgEx.X || j >= imgEx.Y)
                return;
            // Pixel (i, j) maps to a cell as follows: slicing x (0) reads (slice, j, i), slicing y
            // (1) reads (i, slice, j), and slicing z (2) reads (i, j, slice).
            int x = sliceDimension == 0 ? displaySlice : i;
            int y = sliceDimension == 1 ? displaySlice : j;
            int z = sliceDimension == 2 ? displaySlice : sliceDimension == 0 ? i : j;
            byte grey = 0;
            if (mat[x, y, z] == 0)
                grey = (byte)(128 + 127 * Math.Min(Math.Max(p[x, y, z] * scalePressure, -1), 1));
            dest[i, j, 0] = grey;
            dest[i, j, 1] = grey;
            dest[i, j, 2] = grey;
            dest[i, j, 3] = 255;
        }
    }
}
