namespace EldaVan
{
    using System;
    using EldaVan.FDTD;

    /// <summary>
    /// Estimates the surface impedance Z = R + jX of a locally reacting absorber from its band absorption coefficients,
    /// after Rindel: the absorption of a surface seen from a field impedance Zf is α = 4·R·Zf / ((R + Zf)² + X²).
    /// </summary>
    public class RindelImpedanceEstimation
    {
        public enum AbsorberType
        {
            Porous,
            Membrane,
            Resonator
        }

        /// <summary>The two roots of α = 4·R·Zf / (R + Zf)² for R: Hard (R ≥ Zf, the one G takes) and Soft (R ≤ Zf).</summary>
        private enum ResistanceTermSolutionType
        {
            Hard,
            Soft
        }

        private readonly BandCoefficients _bandCoefficients;
        private readonly float[] _absorptionCoefficients;
        private readonly float _acousticImpedance;
        private readonly AbsorberType _absorberType;
        private readonly FrequencyBand _whatBandToUse;
        private BandCoefficients _imaginaryTerms;

        public RindelImpedanceEstimation(BandCoefficients bandCoefficients, float acousticImpedance)
        {
            _bandCoefficients = bandCoefficients;
            _absorptionCoefficients = bandCoefficients.ToArray();
            _acousticImpedance = acousticImpedance;
            _absorberType = GuessAbsorberType(bandCoefficients);
            _whatBandToUse = WhatBandToUse(_absorberType);
            EstimatedResistanceTerm = EstimateResistanceTerm();
            EstimateImaginaryTerms();
        }

        /// <summary>R, Pa·s/m.</summary>
        public float EstimatedResistanceTerm { get; set; }

        /// <summary>X per band, 125 Hz first, Pa·s/m.</summary>
        private float[] EstimatedImaginaryTermsArray
        {
            get { return _imaginaryTerms.ToArray(); }
            set { _imaginaryTerms = new BandCoefficients(value); }
        }

        private float FrequencyBandFrequencyValue(FrequencyBand band)
        {
            return 125f * (1 << (int)band);
        }

        internal static AbsorberType GuessAbsorberType(BandCoefficients bandCoefficients)
        {
            switch (bandCoefficients.BandOfMaximum)
            {
                case FrequencyBand.Band1000Hz: return AbsorberType.Porous;
                case FrequencyBand.Band125Hz: return AbsorberType.Membrane;
                default: return AbsorberType.Resonator;
            }
        }

        private static AbsorberType GuessAbsorberType(float[] absorptionCoefficients)
        {
            return GuessAbsorberType(new BandCoefficients(absorptionCoefficients));
        }

        /// <summary>The band where the absorber's reactance is about zero.</summary>
        private static FrequencyBand WhatBandToUse(AbsorberType absorberType)
        {
            switch (absorberType)
            {
                case AbsorberType.Porous: return FrequencyBand.Band1000Hz;
                case AbsorberType.Membrane: return FrequencyBand.Band125Hz;
                default: return FrequencyBand.Band500Hz;
            }
        }

        /// <summary>R giving the absorption alphaS in that band with X = 0 (the Hard root).</summary>
        private static float G(FrequencyBand omega, float alphaS, float acousticImpedance)
        {
            double ratio = (2 - alphaS + 2 * Math.Sqrt(1 - alphaS)) / alphaS;
            return (float)(ratio * ZfStar.Get(omega, acousticImpedance));
        }

        private float EstimateResistanceTerm()
        {
            return G(_whatBandToUse, _bandCoefficients[_whatBandToUse], _acousticImpedance);
        }

        /// <summary>|X| per band from α and R (0 where α is above what R allows), negative below the band used.</summary>
        private void EstimateImaginaryTerms()
        {
            float r = EstimatedResistanceTerm;
            var terms = new BandCoefficients(new float[4]);
            foreach (FrequencyBand band in Enum.GetValues(typeof(FrequencyBand)))
            {
                float zf = ZfStar.Get(band, _acousticImpedance);
                double squared = 4 * r * zf / _bandCoefficients[band] - (r + zf) * (r + zf);
                terms[band] = (float)(Math.Sqrt(Math.Max(0, squared)) * (band < _whatBandToUse ? -1 : 1));
            }
            _imaginaryTerms = terms;
        }

        /// <summary>
        /// Mass per area m (kg/m²) of the mass–spring X(ω) = ωm − ρc²/(ωd) resonating at the band used, fitted to the
        /// imaginary terms by least squares: with ω0² = ρc²/(m·d), X(ω) = m·(ω − ω0²/ω).
        /// </summary>
        public float EstimateM()
        {
            double omega0 = 2 * Math.PI * FrequencyBandFrequencyValue(_whatBandToUse), sumXG = 0, sumGG = 0;
            foreach (FrequencyBand band in Enum.GetValues(typeof(FrequencyBand)))
            {
                double omega = 2 * Math.PI * FrequencyBandFrequencyValue(band), g = omega - omega0 * omega0 / omega;
                float x = _imaginaryTerms[band];
                if (float.IsNaN(x) || float.IsInfinity(x))
                {
                    continue;
                }
                sumXG += x * g;
                sumGG += g * g;
            }
            return (float)(sumXG / sumGG);
        }

        /// <summary>Air gap d (m) behind the mass m that puts the resonance at the band used: d = ρc²/(ω0²·m).</summary>
        public float EstimateD(float speedOfSound)
        {
            double omega0 = 2 * Math.PI * FrequencyBandFrequencyValue(_whatBandToUse);
            return (float)(_acousticImpedance * speedOfSound / (omega0 * omega0 * EstimateM()));
        }

        /// <summary>The field impedance Zf of a finite absorber.</summary>
        private static class ZfStar
        {
            /// <summary>Zf/ρc = 1 + c0/(2π·f·1 m).</summary>
            public static float GetOverRhoC(FrequencyBand band)
            {
                return (float)(1 + AirIntrinsicProperties.C0 / (2 * Math.PI * 125f * (1 << (int)band)));
            }

            public static float Get(FrequencyBand band, float acousticImpedance)
            {
                return acousticImpedance * GetOverRhoC(band);
            }

            public static float GetSquared(FrequencyBand band, float acousticImpedance)
            {
                float zf = Get(band, acousticImpedance);
                return zf * zf;
            }
        }
    }
}
