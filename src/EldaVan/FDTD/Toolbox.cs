/*
 * Converts between decibels and pressure amplitudes, and rounds integer division up.
 */
using System;

namespace EldaVan.FDTD
{
    public static class Toolbox
    {
        public static float DecibelsRef1ToPressure(float dB)
        {
            // 10^(dB/20): 20 dB gives 10 and 0 dB gives 1.
            return (float)Math.Pow(10, dB / 20.0);
        }

        public static float DecibelsRefSPL0ToPressure(float dB)
        {
            return AirIntrinsicProperties.SPL0 * DecibelsRef1ToPressure(dB);
        }

        public static float PressureTodBrefSPL0(float pressureAmplitude)
        {
            // 20·log10(p/SPL0), the inverse of DecibelsRefSPL0ToPressure.
            return (float)(20 * Math.Log10(pressureAmplitude / AirIntrinsicProperties.SPL0));
        }

        /// <summary>⌈a/b⌉ for positive numbers.</summary>
        public static int RoundUpDiv(int a, int b)
        {
            // RoundUpDiv(256, 16) is 16 and RoundUpDiv(257, 16) is 17.
            return (a + b - 1) / b;
        }
    }
}
