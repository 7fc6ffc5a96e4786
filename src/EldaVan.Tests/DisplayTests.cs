/*
 * Tests drawing slices of a 6×5×4 space. FDTDDrawMachine colours pressure, walls, sources,
 * microphones and velocity, and sizes its bitmap by slice dimension. DisplaySettings clamps the
 * slice and raises Changed, and the pressure weight scales brightness. DumbDraw fills a byte
 * image, and RippleGpu renders frames on the device. Each test gets its own space, disposed
 * afterwards. SetPressure puts two values into z-slice 1, and Draw builds a machine showing one
 * slice.
 */
namespace EldaVan.Tests
{
    using System;
    using System.Drawing;
    using Cudafy;
    using Cudafy.Host;
    using EldaVan.FDTD;
    using EldaVan.Material;
    using Xunit;

    public class DisplayTests : IDisposable
    {
        private static readonly GPGPU Gpu = CudafyHost.GetDevice(eGPUType.Cuda);
        private readonly CSimulationSpace _space = new CSimulationSpace(Gpu, new KindExtent(6, 5, 4));

        public DisplayTests()
        {
            var gridSettings = new GridSettings();
            gridSettings.Setup(0.1f);
            _space.TheGridSettingsArray = new[] { gridSettings };
        }

        public void Dispose()
        {
            _space.Dispose();
        }

        [Fact]
        public void PressureShowsRedOrBlueAtItsPixelInItsSliceOnly()
        {
            SetPressure(1f, -1f);
            // Each view is: dimension, slice, red pixel x and y, then blue pixel x and y or -1.
            // For dimension 1 and slice 3, the point (2, 3, 1) appears at (x, z) = (2, 1). For
            // dimension 0 and slice 2 it appears at (z, y) = (1, 3).
            foreach (var view in new[] { new[] { 2, 1, 2, 3, 4, 1 }, new[] { 1, 3, 2, 1, -1, -1 }, new[] { 0, 2, 1, 3, -1, -1 } })
            {
                Bitmap bitmap = Draw((SliceDimension)view[0], view[1]).Bitmap;
                Assert.Equal(Color.FromArgb(255, 255, 0, 0), bitmap.GetPixel(view[2], view[3]));
                if (view[4] >= 0)
                    Assert.Equal(Color.FromArgb(255, 0, 0, 255), bitmap.GetPixel(view[4], view[5]));
            }
            // Slice z = 2 holds no pressure, so every pixel is black.
            Bitmap otherSlice = Draw(SliceDimension.Z, 2).Bitmap;
            for (int x = 0; x < 6; x++)
                for (int y = 0; y < 5; y++)
                    Assert.Equal(Color.FromArgb(255, 0, 0, 0), otherSlice.GetPixel(x, y));
        }

        [Fact]
        public void WallsVelocitySourceAndMicrophonesGetTheirColours()
        {
            // The wall shows grey, the source white, the microphone yellow, and the cell with
            // nonzero vertical speed green.
            _space.TheWalls[1, 1, 1] = 1;
            _space.TheSources = new[] { new Source { X = 3, Y = 2, Z = 1 } };
            _space.TheMicrophones = new[] { new Microphone(4, 4, 1) };
            var speeds = new float[6, 5, 4];
            speeds[0, 0, 1] = 1;
            Gpu.CopyToDevice(speeds, _space.TheSoundField.DevVerticalSpeeds);
            Bitmap bitmap = Draw(SliceDimension.Z, 1).Bitmap;
            Assert.Equal(Color.FromArgb(255, 128, 128, 128), bitmap.GetPixel(1, 1));
            Assert.Equal(Color.FromArgb(255, 255, 255, 255), bitmap.GetPixel(3, 2));
            Assert.Equal(Color.FromArgb(255, 255, 255, 0), bitmap.GetPixel(4, 4));
            Assert.Equal(Color.FromArgb(255, 0, 255, 0), bitmap.GetPixel(0, 0));
        }

        [Fact]
        public void BitmapHasTheSliceSizeForEachSliceDimension()
        {
            FDTDDrawMachine_Accessor machine = Draw(SliceDimension.Z, 0);
            Bitmap first = machine.Bitmap;
            // A Z slice is x by y (6×5), a Y slice x by z (6×4), an X slice z by y (4×5).
            Assert.Equal(new Size(6, 5), first.Size);
            machine._displaySettings.SliceDimension = SliceDimension_Accessor.Y;
            Assert.Equal(new Size(6, 4), machine.Bitmap.Size);
            // Changing the dimension replaces the bitmap, and the old one is disposed, so reading
            // its Width throws.
            Assert.Throws<ArgumentException>(() => first.Width);
            machine._displaySettings.SliceDimension = SliceDimension_Accessor.X;
            Assert.Equal(new Size(4, 5), machine.Bitmap.Size);
            ((FDTDDrawMachine)machine.Target).FreeGPUMemory();
            // After FreeGPUMemory, changing the dimension back to Z leaves the bitmap at 4×5.
            machine._displaySettings.SliceDimension = SliceDimension_Accessor.Z;
            Assert.Equal(new Size(4, 5), machine.Bitmap.Size);
        }

        [Fact]
        public void SafeSetDisplaySliceClampsAndEveryChangeIsRaised()
        {
            var settings = new DisplaySettings(new Extent(6, 5, 4), SliceDimension.X);
            int changes = 0;
            settings.Changed += () => changes++;
            DisplaySettings_Accessor accessor = DisplaySettings_Accessor.AttachShadow(settings);
            // -3 clamps to 0 and 99 to 5, the last X slice. Switching to Z pulls the slice down to
            // 3, as Z has 4 slices.
            accessor.SafeSetDisplaySlice(-3);
            Assert.Equal(0, accessor.DisplaySlice);
            accessor.SafeSetDisplaySlice(99);
            Assert.Equal(5, accessor.DisplaySlice);
            accessor.SliceDimension = SliceDimension_Accessor.Z;
            Assert.Equal(3, accessor.DisplaySlice);
            Assert.Equal(4, accessor.NumberOfSlices);
            accessor.WeightBothInDecibels = 60;
            // Two slice sets, one dimension change and one weight change together raised Changed
            // four times.
            Assert.Equal(4, changes);
        }

        [Fact]
        public void RaisingTheWeightDimsTheSameField()
        {
            SetPressure(0.001f, 0);
            FDTDDrawMachine_Accessor machine = Draw(SliceDimension.Z, 1);
            machine._displaySettings.WeightPressureInDecibels = 40;
            // At scale 500, a pressure of 0.001 comes out near half intensity, a red of about 127;
            // 20 dB more dims it to nearly black.
            Assert.Equal(500f, machine._displaySettings.ScalePressure, 1);
            int dimmer = machine.Bitmap.GetPixel(2, 3).R;
            machine._displaySettings.WeightPressureInDecibels = 60;
            int dimmest = machine.Bitmap.GetPixel(2, 3).R;
            Assert.InRange(dimmer, 120, 130);
            Assert.InRange(dimmest, 1, 20);
        }

        [Fact]
        public void DumbDrawImageFollowsTheField()
        {
            _space.TheWalls[0, 0, 1] = 1;
            var settings = new DisplaySettings(new Extent(6, 5, 4), SliceDimension.Z);
            settings.SafeSetDisplaySlice(1);
            DumbDraw_Accessor dumb = DumbDraw_Accessor.AttachShadow(new DumbDraw(Gpu, _space, settings));
            SetPressure(1f, -1f);
            dumb.Launch();
            dumb.CopyToHost();
            byte[,,] image = dumb.DestinationImage;
            // In the first channel, +1 gives 255, -1 gives 1, zero pressure gives 128 and the wall
            // cell at (0, 0) gives 0.
            Assert.Equal(new byte[] { 255, 1, 128, 0 }, new[] { image[2, 3, 0], image[4, 1, 0], image[1, 1, 0], image[0, 0, 0] });
        }

        [Fact]
        public void RippleFramesDifferAndFollowTheFormula()
        {
            int dim = RippleGpu_Accessor.DIM;
            RippleGpu_Accessor ripple = RippleGpu_Accessor.AttachShadow(new RippleGpu(Gpu));
            // The buffer holds four bytes per pixel for a DIM×DIM frame.
            ripple.Initialize(dim * dim * 4);
            byte[] first = new byte[dim * dim * 4], second = new byte[dim * dim * 4];
            ripple.Execute(first, 0);
            ripple.Execute(second, 20);
            Assert.NotEqual(first, second);
            foreach (int[] pixel in new[] { new[] { 0, 0 }, new[] { dim / 2, dim / 2 }, new[] { 200, 37 } })
            {
                float fx = pixel[0] - dim / 2, fy = pixel[1] - dim / 2, d = (float)Math.Sqrt(fx * fx + fy * fy);
                // The expected grey is 128 + 127·cos(d/10 − tick/7)/(d/10 + 1) with tick 20, cut
                // to a byte; the fourth byte is 255.
                var grey = (byte)(128f + 127f * (float)Math.Cos(d / 10f - 20 / 7f) / (d / 10f + 1f));
                int offset = (pixel[0] + pixel[1] * dim) * 4;
                Assert.Equal(new byte[] { grey, grey, grey, 255 }, new[] { second[offset], second[offset + 1], second[offset + 2], second[offset + 3] });
            }
            // ShutDown must free the device bitmap.
            ripple.ShutDown();
            Assert.False(Gpu.IsOnDevice(ripple._devBitmap));
        }

        /// <summary>Pressure at (2, 3, 1) and at (4, 1, 1).</summary>
        private void SetPressure(float at231, float at411)
        {
            var p = new float[6, 5, 4];
            p[2, 3, 1] = at231;
            p[4, 1, 1] = at411;
            CSoundField_Accessor.AttachShadow(_space.TheSoundField).CopyToDevP(p);
        }

        /// <summary>
        /// The settings start from the given dimension with the slice clamped by
        /// SafeSetDisplaySlice.
        /// </summary>
        private FDTDDrawMachine_Accessor Draw(SliceDimension sliceDimension, int slice)
        {
            var settings = new DisplaySettings(new Extent(6, 5, 4), sliceDimension);
            settings.SafeSetDisplaySlice(slice);
            return FDTDDrawMachine_Accessor.AttachShadow(new FDTDDrawMachine(Gpu, _space, settings));
        }
    }
}
