/*
 * Checks the absorber database parser, its per-entry read state, the guess of absorber type and
 * the impedance estimation from band coefficients, and a greedy word wrap. Private members are
 * reached through generated accessor wrappers made with AttachShadow or PrivateObject. The Alpha
 * helper turns a resistance and reactance back into an absorption coefficient. The estimation
 * tests then check that the estimated impedance reproduces the coefficients it was fitted to.
 */
namespace EldaVan.Tests
{
    using System;
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using System.Windows.Forms;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using Xunit;
    using Assert = Xunit.Assert;

    public class AbsorberTests
    {
        /// <summary>
        /// Impedance passed both to every estimation and to ZfStar in Alpha, so the recomputed α
        /// uses the same reference as the fit.
        /// </summary>
        private const float Rc = 413f;
        /// <summary>
        /// Four coefficients whose maximum is in the first band; the type theory below classifies
        /// these same values as Membrane.
        /// </summary>
        private static readonly float[] Membrane = { 0.40f, 0.30f, 0.15f, 0.10f };

        private static RindelImpedanceEstimation_Accessor Estimate(float[] bands)
        {
            return RindelImpedanceEstimation_Accessor.AttachShadow(new RindelImpedanceEstimation(new BandCoefficients(bands), Rc));
        }

        /// <summary>
        /// Computes α = 4·r·Zf / ((r + Zf)² + x²), with Zf taken from ZfStar for the band. With x =
        /// 0 and r = Zf it gives 1; with r = 2·Zf it gives 8/9 ≈ 0.889; any nonzero x lowers it.
        /// </summary>
        private static float Alpha(float r, float x, FrequencyBand band)
        {
            float zf = RindelImpedanceEstimation_Accessor.ZfStar.Get(FrequencyBand_Accessor.AttachShadow(band), Rc);
            return 4 * r * zf / ((r + zf) * (r + zf) + x * x);
        }

        /// <summary>A file with good and malformed entries yields exactly the good ones, each with type, R, m, d.</summary>
        [Fact]
        public void LoadKeepsGoodEntriesAndDropsMalformedOnes()
        {
            string file = Path.GetTempFileName();
            // Entries are separated by blank lines, each a "ID description" line followed by six
            // coefficients. IDs 2 to 5 and 7 break that shape: a non-numeric ID, three numbers, a
            // second coefficient line, a word among the numbers, and no coefficient line. Entry 6
            // comes after the failed entry 7 and still loads, so the parser recovers at the next
            // entry.
            File.WriteAllText(file, "1 Mineral wool 50 mm\n0.20 0.55 0.85 0.95 0.95 0.90\n\nx2 Bad ID\n0.1 0.1 0.1 0.1 0.1 0.1\n\n"
                + "3 Too few\n0.1 0.2 0.3\n\n4 Extra line\n0.1 0.2 0.3 0.4 0.5 0.6\n0.1 0.2 0.3 0.4 0.5 0.6\n\n"
                + "5 Bad number\n0.1 0.2 zero 0.4 0.5 0.6\n\n7 No coefficients\n\n\n6 Plywood panel\n0.40 0.30 0.15 0.10 0.08 0.08");
            try
            {
                var database = AbsorberDatabase_Accessor.AttachShadow(new AbsorberDatabase(file));
                var entries = database.Database;

                // Good entries keep their file order.
                Assert.Equal(new[] { 1, 6 }, entries.Select(e => e.ID));
                Assert.Equal(new[] { "Mineral wool 50 mm", "Plywood panel" }, entries.Select(e => e.Description));
                Assert.Equal(new[] { 0.40f, 0.30f, 0.15f, 0.10f, 0.08f, 0.08f }, entries[1].AbsorberCoefficients._coefficients);
                Assert.Equal("0.20 0.55 0.85 0.95 0.95 0.90", entries[0].AbsorberCoefficients.ToString());
                // Entry 1 peaks in a late band and is typed Porous; entry 6 peaks in the first
                // band and is typed Membrane.
                Assert.Equal(new object[] { RindelImpedanceEstimation.AbsorberType.Porous, RindelImpedanceEstimation.AbsorberType.Membrane },
                    entries.Select(e => e.AbsorberType.Target));
                Assert.All(entries, e => Assert.True(e.R > 0 && e.m > 0 && e.d > 0 && !float.IsInfinity(e.d)));
                var columns = AbsorberDatabaseEntry_Accessor.NamesTypesArray();
                var row = entries[1].ToArray();
                Assert.Equal(columns.Length, row.Length);
                // The second element of each column description is a Type that the matching row
                // value must be an instance of.
                Assert.All(columns.Zip(row, (c, v) => ((Type)c[1]).IsInstanceOfType(v)), Assert.True);
                // Positions 0, 1, 2 and 8 of a row hold the ID, the description, the first
                // coefficient and the type name as a string.
                Assert.Equal(new object[] { 6, "Plywood panel", 0.40f, "Membrane" }, new[] { row[0], row[1], row[2], row[8] });

                database.Database = entries.GetRange(1, 1); // entries set through the accessor reach the database as themselves
                Assert.Same(entries[1].Target, Assert.Single(((AbsorberDatabase)database.Target).Database));
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void ReadStateStepsThroughAnEntryAndJamsUntilReset()
        {
            // ReadState is a private nested type, so it is built by its assembly-qualified name
            // through PrivateObject.
            var state = new AbsorberDatabase_Accessor.ReadState(new PrivateObject(
                "EldaVan, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "EldaVan.AbsorberDatabase+ReadState"));
            // Each Increment moves one step: Default, DescriptionLineRead, WaitingForBlankLine,
            // then back to Default.
            var order = new[] { AbsorberDatabase.EWhichLine.DescriptionLineRead, AbsorberDatabase.EWhichLine.WaitingForBlankLine, AbsorberDatabase.EWhichLine.Default };
            Assert.Equal(AbsorberDatabase.EWhichLine.Default, state.WhichLine.Target);
            foreach (var next in order)
            {
                state.Increment();
                Assert.Equal(next, state.WhichLine.Target);
            }

            // After a step and Jammed, the failure flag stays set until Reset clears it and puts
            // the state back to Default.
            state.Increment();
            state.Jammed();
            Assert.True(state.EntryFailed_NeedsReset);
            state.Reset();
            Assert.False(state.EntryFailed_NeedsReset);
            Assert.Equal(AbsorberDatabase.EWhichLine.Default, state.WhichLine.Target);
        }

        /// <summary>
        /// The type follows the band holding the maximum. A maximum in the last band gives Porous,
        /// in the first gives Membrane, and in either middle band gives Resonator.
        /// </summary>
        [Theory]
        [InlineData(new[] { 0.20f, 0.55f, 0.85f, 0.95f }, "Porous")]
        [InlineData(new[] { 0.40f, 0.30f, 0.15f, 0.10f }, "Membrane")]
        [InlineData(new[] { 0.25f, 0.60f, 0.80f, 0.50f }, "Resonator")]
        [InlineData(new[] { 0.30f, 0.70f, 0.50f, 0.40f }, "Resonator")]
        public void GuessesAbsorberTypeFromBandOfMaximum(float[] bands, string expected)
        {
            Assert.Equal(expected, RindelImpedanceEstimation_Accessor.GuessAbsorberType(bands).Target.ToString());
        }

        /// <summary>R (X = 0) gives α at the band used; X gives α elsewhere, negative below, positive above, 0 where α is too high for R.</summary>
        [Fact]
        public void EstimatedImpedanceReproducesTheAbsorption()
        {
            // The maximum, 0.80, is in band index 2, so the fit uses 500 Hz. The last band's 0.79
            // is too high for the R fitted there.
            var bands = new[] { 0.25f, 0.60f, 0.80f, 0.79f };
            var estimation = Estimate(bands);
            float r = estimation.EstimatedResistanceTerm;
            float[] x = estimation.EstimatedImaginaryTermsArray;

            Assert.Equal(FrequencyBand.Band500Hz, estimation._whatBandToUse.Target);
            Assert.Equal(0.80f, Alpha(r, 0, FrequencyBand.Band500Hz), 4);
            // α(r) peaks at r = Zf, so α = 0.80 has two roots; this asserts that the root at or
            // above Zf is the one chosen.
            Assert.True(r >= RindelImpedanceEstimation_Accessor.ZfStar.Get(FrequencyBand_Accessor.Band500Hz, Rc));
            // Bands 0 to 2 must each be reproduced within four decimals by the shared R and that
            // band's X.
            for (int b = 0; b < 3; b++)
            {
                Assert.Equal(bands[b], Alpha(r, x[b], (FrequencyBand)b), 4);
            }
            Assert.True(x[0] < 0 && x[1] < 0);
            Assert.Equal(0f, x[3]);
            Assert.True(Alpha(r, 0, FrequencyBand.Band1000Hz) < bands[3]);
        }

        [Fact]
        public void MassAndAirGapResonateAtTheBandUsed()
        {
            // EstimateD takes 343. The asserted expression is the mass–air-spring resonance
            // √(Rc·343/(m·d))/2π, which must come to 125 Hz, the band where these coefficients
            // peak.
            var estimation = Estimate(Membrane);
            float m = estimation.EstimateM(), d = estimation.EstimateD(343f);

            Assert.True(m > 0 && d > 0);
            Assert.Equal(125.0, Math.Sqrt(Rc * 343.0 / (m * d)) / (2 * Math.PI), 2);
            // Above that resonance the reactance is positive in every later band.
            Assert.True(estimation.EstimatedImaginaryTermsArray.Skip(1).All(x => x > 0));
        }

        [Fact]
        public void WordWrapKeepsLinesWithinWidthAndLosesNoWord()
        {
            // The long word alone is wider than 100 pixels. It must stay whole on its own line
            // rather than be split.
            const string text = "Slotted resonator panel on battens with a Supercalifragilisticexpialidocious cavity of 100 mm";
            const int width = 100;
            var lines = WordWrapText_Accessor.WrapText(text, width, "Microsoft Sans Serif", 8.25f).ToList();

            // Joining the lines with single spaces gives back the text, so no word is lost, split
            // or reordered.
            Assert.Equal(text, string.Join(" ", lines));
            using (var font = new Font("Microsoft Sans Serif", 8.25f))
            {
                Func<string, int> measure = s => TextRenderer.MeasureText(s, font).Width;
                Assert.Contains("Supercalifragilisticexpialidocious", lines);
                Assert.True(measure("Supercalifragilisticexpialidocious") > width);
                // Only lines with more than one word must fit the width; a single overlong word
                // may exceed it.
                Assert.All(lines.Where(l => l.Contains(' ')), l => Assert.True(measure(l) <= width, l));
                for (int i = 0; i + 1 < lines.Count; i++)
                {
                    // The wrap is greedy: no line could also have taken the first word of the next
                    // line.
                    Assert.True(measure(lines[i] + " " + lines[i + 1].Split(' ')[0]) > width, lines[i]);
                }
            }
        }
    }
}
