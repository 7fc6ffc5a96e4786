/*
 * Holds an absorber's six octave-band absorption coefficients. It prints them as two-decimal
 * numbers and hands the first four on as BandCoefficients, which the band-limited code works with.
 */
namespace EldaVan
{
    using System.Globalization;
    using System.Linq;

    /// <summary>The absorption coefficients of an absorber at 125, 250, 500, 1000, 2000 and 4000 Hz.</summary>
    public class AbsorberCoefficients
    {
        private readonly float[] _coefficients;

        public AbsorberCoefficients(float[] coefficients)
        {
            // The caller's array is stored by reference, so later writes to it show through the
            // indexer and ToString.
            _coefficients = coefficients;
        }

        public float this[int index]
        {
            get { return _coefficients[index]; }
        }

        public override string ToString()
        {
            // For example, {0.1, 0.25, 0.5, 0.7, 0.8, 0.85} prints as "0.10 0.25 0.50 0.70 0.80
            // 0.85". The invariant culture keeps the dot whatever the machine's locale.
            return string.Join(" ", _coefficients.Select(c => c.ToString("0.00", CultureInfo.InvariantCulture)));
        }

        /// <summary>The coefficients of 125..1000 Hz.</summary>
        public BandCoefficients ToBandCoefficients()
        {
            return new BandCoefficients(_coefficients.Take(4).ToArray());
        }
    }
}
