/*
 * Builds one database row from an absorber's id, description and six coefficients. At
 * construction, the first four band coefficients go to RindelImpedanceEstimation together with
 * air's impedance and speed of sound, which fills in the absorber type, R, m and d.
 * NamesTypesArray and ToArray give matching column headers and row values for a table.
 */
namespace EldaVan
{
    using EldaVan.FDTD;

    /// <summary>One absorber of the database, with its impedance estimated from its absorption coefficients.</summary>
    public class AbsorberDatabaseEntry
    {
        /// <summary>
        /// AbsorberType, R, m and d are computed once in the constructor. Assigning a new
        /// AbsorberCoefficients later does not recompute them.
        /// </summary>
        public RindelImpedanceEstimation.AbsorberType AbsorberType;

        /// <summary>Resistance, Pa·s/m.</summary>
        public float R;

        /// <summary>Mass per area, kg/m².</summary>
        public float m;

        /// <summary>Air gap, m.</summary>
        public float d;

        public AbsorberDatabaseEntry(int id, string description, AbsorberCoefficients coefficients)
        {
            ID = id;
            Description = description;
            AbsorberCoefficients = coefficients;
            // Only 125..1000 Hz reach the estimation. In this class the 2000 and 4000 Hz values
            // appear only in ToArray.
            var bands = coefficients.ToBandCoefficients();
            var estimation = new RindelImpedanceEstimation(bands, AirIntrinsicProperties.Impedance);
            AbsorberType = RindelImpedanceEstimation.GuessAbsorberType(bands);
            R = estimation.EstimatedResistanceTerm;
            m = estimation.EstimateM();
            d = estimation.EstimateD(AirIntrinsicProperties.C0);
        }

        public int ID { get; set; }

        public string Description { get; set; }

        public AbsorberCoefficients AbsorberCoefficients { get; set; }

        public string AbsorberTypeString
        {
            get { return AbsorberType.ToString(); }
        }

        /// <summary>The columns of the database table: each {name, type}.</summary>
        public static object[][] NamesTypesArray()
        {
            return new[]
            {
                new object[] { "ID", typeof(int) }, new object[] { "Description", typeof(string) },
                new object[] { "125 Hz", typeof(float) }, new object[] { "250 Hz", typeof(float) },
                new object[] { "500 Hz", typeof(float) }, new object[] { "1000 Hz", typeof(float) },
                new object[] { "2000 Hz", typeof(float) }, new object[] { "4000 Hz", typeof(float) },
                new object[] { "Type", typeof(string) }, new object[] { "R", typeof(float) },
                new object[] { "m", typeof(float) }, new object[] { "d", typeof(float) }
            };
        }

        /// <summary>This entry as a row of the database table, in the order of NamesTypesArray.</summary>
        public object[] ToArray()
        {
            var c = AbsorberCoefficients;
            // Returns twelve values that line up index for index with the twelve {name, type}
            // pairs of NamesTypesArray. The six coefficients are boxed floats, matching
            // typeof(float) for the frequency columns.
            return new object[] { ID, Description, c[0], c[1], c[2], c[3], c[4], c[5], AbsorberTypeString, R, m, d };
        }
    }
}
