namespace EldaVan.FDTD
{
    /// <summary>Properties of air at room temperature.</summary>
    public static class AirIntrinsicProperties
    {
        /// <summary>Density, kg/m³.</summary>
        public static readonly float R0 = 1.21f;

        /// <summary>Speed of sound, m/s.</summary>
        public static readonly float C0 = 343f;

        public static readonly float Impedance = R0 * C0;

        /// <summary>Bulk modulus, ρc².</summary>
        public static readonly float Rk = R0 * C0 * C0;

        /// <summary>Reference sound pressure, Pa.</summary>
        public static readonly float SPL0 = 2e-5f;

        public static readonly float dB60 = 60f;
    }
}
