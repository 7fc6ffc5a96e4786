namespace EldaVan
{
    using System;
    using System.Drawing;
    using Cudafy.Host;
    using Cudafy.Maths.FFT;
    using EldaVan.FDTD;
    using ZedGraph;

    /// <summary>Draws the spectrum of each microphone's recording, transformed with the device's FFT, on a chart.</summary>
    public class SolnomexCufft
    {
        /// <summary>The chart is redrawn each time the generation reaches a multiple of this.</summary>
        private const int GenerationsPerUpdate = 128;

        private static readonly Color[] CurveColors = { Color.Blue, Color.Red, Color.Green, Color.Orange, Color.Purple, Color.Brown };

        private ZedGraphControl _zed;
        private CSimulationSpace _simulationSpace;
        private GPGPU _gpu;

        public SolnomexCufft(ZedGraphControl zed)
        {
            _zed = zed;
            GraphPane pane = _zed.GraphPane;
            pane.Title.Text = "Microphone spectra";
            pane.XAxis.Title.Text = "Frequency (Hz)";
            pane.YAxis.Title.Text = "Level (dB re SPL0)";
        }

        public void SetGPU(GPGPU gpu)
        {
            _gpu = gpu;
        }

        public void SetSimulationSpace(CSimulationSpace simulationSpace)
        {
            if (_simulationSpace != null)
            {
                // Unsubscribes from the previous space so it no longer triggers redraws.
                _simulationSpace.GenerationChanged -= _simulationSpace_GenerationChanged;
            }
            _simulationSpace = simulationSpace;
            _simulationSpace.GenerationChanged += _simulationSpace_GenerationChanged;
        }

        private void _simulationSpace_GenerationChanged(object sender, int generation)
        {
            if (generation % GenerationsPerUpdate == 0)
            {
                UpdateGraph();
            }
        }

        /// <summary>
        /// One curve per microphone: the level of each bin (bin k at k·FS/N) of the latest N recorded samples, N the
        /// largest power of two not above the generation, so that the FFT stays fast.
        /// </summary>
        public void UpdateGraph()
        {
            // Generation 0 would leave n = 1 and read column −1, so it returns before that.
            if (_simulationSpace == null || _simulationSpace.Generation == 0)
            {
                return;
            }
            int generation = _simulationSpace.Generation;
            int n = 1;
            while (2 * n <= generation)
            {
                n *= 2;
            }
            // A real-to-complex FFT of n samples yields n/2 + 1 bins, e.g. 129 for n = 256.
            int bins = n / 2 + 1;
            float[,] recordings = _simulationSpace.GetRecordings();
            int microphones = recordings.GetLength(0);
            // Microphone-major layout: each microphone's n samples are contiguous, one batch per
            // microphone.
            var samples = new float[microphones * n];
            for (int m = 0; m < microphones; m++)
            {
                for (int t = 0; t < n; t++)
                {
                    // Copies each microphone's latest n samples, columns generation−n to
                    // generation−1, so n ≤ generation keeps the index at zero or above. Generation
                    // 300 gives n = 256 and columns 44..299.
                    samples[m * n + t] = recordings[m, generation - n + t];
                }
            }
            // SetGPU must have been called before the first update. Device buffers are allocated
            // and freed on every redraw.
            float[] devSamples = _gpu.Allocate<float>(samples.Length);
            ComplexF[] devSpectra = _gpu.Allocate<ComplexF>(microphones * bins);
            _gpu.CopyToDevice(samples, devSamples);
            GPGPUFFT fft = GPGPUFFT.Create(_gpu);
            fft.Plan1D(eFFTType.Real2Complex, eDataType.Single, n, microphones).Execute(devSamples, devSpectra);
            var spectra = new ComplexF[microphones * bins];
            _gpu.CopyFromDevice(devSpectra, spectra);
            _gpu.Free(devSamples);
            _gpu.Free(devSpectra);
            fft.Dispose();

            float fs = _simulationSpace.GridSettings.FS;
            GraphPane pane = _zed.GraphPane;
            // Each update replaces the curves instead of adding to them.
            pane.CurveList.Clear();
            for (int m = 0; m < microphones; m++)
            {
                var frequencies = new double[bins];
                var levels = new double[bins];
                for (int k = 0; k < bins; k++)
                {
                    ComplexF c = spectra[m * bins + k];
                    // A sine of amplitude A gives |c| = A·N/2 at its bin; the bins at 0 and N/2 have no mirror image.
                    double amplitude = (k == 0 || k == n / 2 ? 1.0 : 2.0) * Math.Sqrt(c.x * c.x + c.y * c.y) / n;
                    // Bin spacing is FS/n, so bin 1 of n = 256 sits at FS/256.
                    frequencies[k] = (double)k * fs / n;
                    levels[k] = Toolbox.PressureTodBrefSPL0((float)amplitude);
                }
                // Colours repeat after six microphones.
                pane.AddCurve("Microphone " + (m + 1), frequencies, levels, CurveColors[m % CurveColors.Length], SymbolType.None);
            }
            _zed.AxisChange();
            _zed.Invalidate();
        }
    }
}
