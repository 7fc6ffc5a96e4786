/*
 * Stores one float per octave band, 125 to 1000 Hz, in four named fields. The same values can be
 * reached by FrequencyBand through the indexer, or as a new array in band order. Maximum and
 * BandOfMaximum both scan that array, so the enum's numeric order has to match the array order.
 */
namespace EldaVan
{
    using System;
    using System.Linq;

    /// <summary>
    /// The values 0..3 double as indices into ToArray, and BandOfMaximum casts an index straight
    /// back to this enum.
    /// </summary>
    public enum FrequencyBand
    {
        Band125Hz,
        Band250Hz,
        Band500Hz,
        Band1000Hz
    }

    /// <summary>A value per octave band 125..1000 Hz (absorption coefficients, or reactances).</summary>
    public class BandCoefficients
    {
        public float Alpha125HzBand;
        public float Alpha250HzBand;
        public float Alpha500HzBand;
        public float Alpha1000HzBand;

        /// <param name="values">The four values, 125 Hz first.</param>
        public BandCoefficients(float[] values)
        {
            // Reads the first four values: a shorter array throws IndexOutOfRangeException, and
            // any extra values are ignored.
            Alpha125HzBand = values[0];
            Alpha250HzBand = values[1];
            Alpha500HzBand = values[2];
            Alpha1000HzBand = values[3];
        }

        public float this[FrequencyBand band]
        {
            get
            {
                switch (band)
                {
                    case FrequencyBand.Band125Hz: return Alpha125HzBand;
                    case FrequencyBand.Band250Hz: return Alpha250HzBand;
                    case FrequencyBand.Band500Hz: return Alpha500HzBand;
                    case FrequencyBand.Band1000Hz: return Alpha1000HzBand;
                    default: throw new ArgumentOutOfRangeException(nameof(band));
                }
            }
            set
            {
                switch (band)
                {
                    case FrequencyBand.Band125Hz: Alpha125HzBand = value; break;
                    case FrequencyBand.Band250Hz: Alpha250HzBand = value; break;
                    case FrequencyBand.Band500Hz: Alpha500HzBand = value; break;
                    case FrequencyBand.Band1000Hz: Alpha1000HzBand = value; break;
                    default: throw new ArgumentOutOfRangeException(nameof(band));
                }
            }
        }

        public float Maximum
        {
            get { return ToArray().Max(); }
        }

        /// <summary>The lowest band holding the maximum.</summary>
        public FrequencyBand BandOfMaximum
        {
            // Array.IndexOf returns the first match, so {0.4, 0.9, 0.9, 0.3} gives Band250Hz
            // rather than Band500Hz. ToArray is built twice here, once for the search and once
            // inside Maximum.
            get { return (FrequencyBand)Array.IndexOf(ToArray(), Maximum); }
        }

        public float[] ToArray()
        {
            return new[] { Alpha125HzBand, Alpha250HzBand, Alpha500HzBand, Alpha1000HzBand };
        }
    }
}
