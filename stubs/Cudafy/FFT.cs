// Stand-in for CUDAfy.NET's CUFFT wrapper (CUDAfy.NET cannot be had here): a real-to-complex FFT computed on the CPU
// over the stand-in device's arrays; each plan holds a work area in device memory until its FFT is disposed.
namespace Cudafy.Maths.FFT
{
    using System;
    using System.Collections.Generic;
    using Cudafy.Host;

    public enum eFFTType
    {
        Real2Complex
    }

    public enum eDataType
    {
        Single
    }

    /// <summary>A complex number of floats.</summary>
    public struct ComplexF
    {
        public float x;
        public float y;
    }

    /// <summary>The FFT of a device; disposing it frees its plans.</summary>
    public class GPGPUFFT : IDisposable
    {
        private readonly GPGPU _gpu;
        private readonly List<FFTPlan1D> _plans = new List<FFTPlan1D>();

        private GPGPUFFT(GPGPU gpu)
        {
            _gpu = gpu;
        }

        public static GPGPUFFT Create(GPGPU gpu)
        {
            return new GPGPUFFT(gpu);
        }

        /// <summary>A plan for batchSize transforms of nx samples each.</summary>
        public FFTPlan1D Plan1D(eFFTType fftType, eDataType dataType, int nx, int batchSize)
        {
            // fftType and dataType are ignored here, while CUDAfy.NET builds the plan from them.
            // Each enum holds only one value in this stub.
            var plan = new FFTPlan1D(_gpu, nx, batchSize);
            _plans.Add(plan);
            return plan;
        }

        public void Dispose()
        {
            _plans.ForEach(plan => _gpu.Free(plan.Work));
            _plans.Clear();
        }
    }

    /// <summary>Transforms batches of nx real samples into nx / 2 + 1 complex bins each.</summary>
    public class FFTPlan1D
    {
        private readonly GPGPU _gpu;
        private readonly int _nx;
        private readonly int _batchSize;

        internal FFTPlan1D(GPGPU gpu, int nx, int batchSize)
        {
            _gpu = gpu;
            _nx = nx;
            _batchSize = batchSize;
            Work = gpu.Allocate<ComplexF>(batchSize * (nx / 2 + 1));
        }

        /// <summary>The plan's work area on the device, held until its FFT is disposed.</summary>
        internal ComplexF[] Work { get; }

        public void Execute(float[] devInput, ComplexF[] devOutput)
        {
            _gpu.Check(devInput);
            _gpu.Check(devOutput);
            int bins = _nx / 2 + 1;
            for (int b = 0; b < _batchSize; b++)
            {
                var re = new double[_nx];
                var im = new double[_nx];
                for (int i = 0; i < _nx; i++)
                {
                    re[i] = devInput[b * _nx + i];
                }
                Transform(re, im);
                for (int k = 0; k < bins; k++)
                {
                    devOutput[b * bins + k].x = (float)re[k];
                    devOutput[b * bins + k].y = (float)im[k];
                }
            }
        }

        /// <summary>In-place forward DFT: radix 2 while the length is even, directly for an odd length.</summary>
        private static void Transform(double[] re, double[] im)
        {
            int n = re.Length;
            if (n % 2 != 0)
            {
                var outRe = new double[n];
                var outIm = new double[n];
                for (int k = 0; k < n; k++)
                {
                    for (int t = 0; t < n; t++)
                    {
                        double a = -2 * Math.PI * k * t / n;
                        outRe[k] += re[t] * Math.Cos(a) - im[t] * Math.Sin(a);
                        outIm[k] += re[t] * Math.Sin(a) + im[t] * Math.Cos(a);
                    }
                }
                Array.Copy(outRe, re, n);
                Array.Copy(outIm, im, n);
                return;
            }
            int h = n / 2;
            double[] evenRe = new double[h], evenIm = new double[h], oddRe = new double[h], oddIm = new double[h];
            for (int i = 0; i < h; i++)
            {
                evenRe[i] = re[2 * i];
                evenIm[i] = im[2 * i];
                oddRe[i] = re[2 * i + 1];
                oddIm[i] = im[2 * i + 1];
            }
            Transform(evenRe, evenIm);
            Transform(oddRe, oddIm);
            for (int k = 0; k < h; k++)
            {
                double a = -2 * Math.PI * k / n;
                double tr = oddRe[k] * Math.Cos(a) - oddIm[k] * Math.Sin(a);
                double ti = oddRe[k] * Math.Sin(a) + oddIm[k] * Math.Cos(a);
                re[k] = evenRe[k] + tr;
                im[k] = evenIm[k] + ti;
                re[k + h] = evenRe[k] - tr;
                im[k + h] = evenIm[k] - ti;
            }
        }
    }
}
