/*
 * Checks that the SolnomexCufft chart draws one spectrum per microphone. Without a space it draws
 * nothing. The space is stepped to generation n − 1 and the recordings on the device are
 * overwritten with pure sines. The next step then makes the chart compute its FFT and redraw. Each
 * curve's peak bin, level and frequency is checked, along with the device's free memory being the
 * same before and after the FFT.
 */
namespace EldaVan.Tests
{
    using System;
    using System.Linq;
    using Cudafy;
    using Cudafy.Host;
    using EldaVan.FDTD;
    using Xunit;
    using ZedGraph;
    using PrivateObject = Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject;

    public class ChartTests
    {
        [Fact]
        public void EachMicrophoneCurvePeaksAtItsSineFrequency()
        {
            const int n = 256;
            const float amplitude = 2f; // 100 dB re SPL0
            // Each sine completes a whole number of cycles in n samples, so its energy falls into
            // a single FFT bin.
            int[] sineBins = { 10, 37 };
            GPGPU gpu = CudafyHost.GetDevice(eGPUType.Cuda);
            var space = new CSimulationSpace(gpu, new KindExtent(4, 4, 4));
            var settings = new GridSettings();
            settings.Setup(0.1f);
            space.TheGridSettingsArray = new[] { settings };
            space.TheMicrophones = new[] { new Microphone(1, 1, 1), new Microphone(2, 2, 2) };
            var zed = new ZedGraphControl();
            var chart = new SolnomexCufft_Accessor(new PrivateObject(typeof(SolnomexCufft), zed));
            chart.SetGPU(gpu);
            chart.UpdateGraph(); // no space yet: nothing drawn
            Assert.Empty(zed.GraphPane.CurveList);

            chart.SetSimulationSpace(CSimulationSpace_Accessor.AttachShadow(space));
            // Stopping at n − 1 makes the single NextGeneration below the one that reaches n.
            while (space.Generation < n - 1)
            {
                space.NextGeneration();
            }
            var recordings = new float[sineBins.Length, space.RecordingsLength];
            for (int m = 0; m < sineBins.Length; m++)
            {
                for (int t = 0; t < n; t++)
                {
                    recordings[m, t] = amplitude * (float)Math.Sin(2 * Math.PI * sineBins[m] * t / n);
                }
            }
            // The sines replace whatever the simulation recorded, so the spectrum depends only on
            // them.
            gpu.CopyToDevice(recordings, space.DevRecordings);
            ulong free = gpu.FreeMemory;
            space.NextGeneration(); // generation n: the chart updates itself

            Assert.Equal(free, gpu.FreeMemory); // the FFT and its plan are released

            Assert.Equal(sineBins.Length, zed.GraphPane.CurveList.Count);
            for (int m = 0; m < sineBins.Length; m++)
            {
                PointPairList points = zed.GraphPane.CurveList[m].Points;
                // A real FFT of 256 samples gives bins 0 to 128, that is n/2 + 1 = 129 points.
                Assert.Equal(n / 2 + 1, points.Count);
                int peak = points.FindIndex(p => p.Y == points.Max(q => q.Y));
                Assert.Equal(sineBins[m], peak);
                Assert.Equal(100, points[peak].Y, 1);
                // Bin k lies at k·FS/n, so bin 10 is at 10·FS/256.
                Assert.Equal(sineBins[m] * space.GridSettings.FS / n, points[peak].X, 1);
            }

            space.Dispose();
        }
    }
}
