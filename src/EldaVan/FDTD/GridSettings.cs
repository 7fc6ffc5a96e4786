/*
 * Derives a time step and the update and boundary coefficients that the kernels read, from one
 * grid step and the air constants. Setup must run before any field is used. Every derived value
 * follows from dx alone, in the order of the assignments, so DT must be set before Boom, CU, CP
 * and the Mur terms.
 */
using System;
using Cudafy;

namespace EldaVan.FDTD
{
    /// <summary>Grid step, time step and update coefficients, as the kernels take them.</summary>
    [Cudafy]
    public struct GridSettings
    {
        public float DX;
        public float FS;
        public float DT;

        /// <summary>Courant number C0·DT/DX.</summary>
        public float Boom;

        /// <summary>Velocity update coefficient DT/(R0·DX).</summary>
        public float CU;

        /// <summary>Pressure update coefficient Rk·DT/DX.</summary>
        public float CP;

        public int MinCellsPerWavelength;
        public float GridMaxFreq;
        public float GridNyquistFreq;
        public float MurCoefficient1;
        public float MurCoefficient2;
        public float MurCoefficient3;
        public float R0;
        public float C0;
        public float Rk;
        public float Impedance;
        public float SoundPressure;

        /// <summary>The 3-D Courant limit 1/√3.</summary>
        private float _rmax;

        public void Setup(float dx)
        {
            R0 = AirIntrinsicProperties.R0;
            C0 = AirIntrinsicProperties.C0;
            Rk = AirIntrinsicProperties.Rk;
            Impedance = AirIntrinsicProperties.Impedance;
            SoundPressure = AirIntrinsicProperties.SPL0;
            _rmax = 1 / (float)Math.Sqrt(3);
            DX = dx;
            // dx must be positive. FS is 1.01·C0·√3/dx, so Boom = C0/(FS·dx) = 1/(1.01·√3) ≈ 0.572
            // for any dx, just under the limit 1/√3 ≈ 0.577.
            FS = CalculateTimeSamplingFrequencyWithMargin(dx);
            DT = 1 / FS;
            Boom = C0 * DT / DX;
            CU = DT / (R0 * DX);
            CP = Rk * DT / DX;
            MinCellsPerWavelength = 10;
            // This is the highest frequency whose wavelength C0/f still spans
            // MinCellsPerWavelength cells, so halving dx doubles it.
            GridMaxFreq = C0 / (MinCellsPerWavelength * DX);
            GridNyquistFreq = FS / 2;
            float cdt = C0 * DT;
            // These are first-order Mur terms built from cdt = C0·DT. Because cdt < dx under the
            // Courant margin, MurCoefficient1 is negative.
            MurCoefficient1 = (cdt - dx) / (cdt + dx);
            MurCoefficient2 = 2 * dx / (cdt + dx);
            MurCoefficient3 = cdt * cdt / (2 * dx * (cdt + dx));
        }

        /// <summary>C0·√3/dx with a margin, so that C0·DT/DX stays under 1/√3.</summary>
        private static float CalculateTimeSamplingFrequencyWithMargin(float dx)
        {
            return 1.01f * AirIntrinsicProperties.C0 * (float)Math.Sqrt(3) / dx;
        }
    }
}
