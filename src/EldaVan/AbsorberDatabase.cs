/*
 * Parses an absorber file with a small three-state machine. A description line, then a
 * coefficients line, then a blank line complete one entry, which is added to Database. A line that
 * fails to parse, or that arrives in the wrong state, jams the state; the following lines are
 * skipped until a blank line resets it. Lines are trimmed first, so whitespace-only lines count as
 * blank. The out values from a failed parse are never stored, because a jammed entry is never
 * added.
 */
namespace EldaVan
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.IO;
    using System.Linq;

    /// <summary>
    /// Absorbers read from a text file: blocks separated by a blank line, each an "ID description" line and then a line
    /// of NumberOfCoefficients absorption coefficients (125..4000 Hz). A block that does not parse is dropped.
    /// </summary>
    public class AbsorberDatabase
    {
        private const int NumberOfCoefficients = 6;

        public AbsorberDatabase(string filename)
        {
            Database = new List<AbsorberDatabaseEntry>();
            var state = new ReadState();
            int id = 0;
            string description = null;
            float[] coefficients = null;
            // A blank line after the last closes its entry.
            foreach (var rawLine in File.ReadLines(filename).Concat(new[] { string.Empty }))
            {
                string line = rawLine.Trim();
                if (line.Length == 0)
                {
                    // Only a block that reached its third state without jamming is stored. A blank
                    // line after only a description, or a run of blank lines, just resets the
                    // state.
                    if (!state.EntryFailed_NeedsReset && state.WhichLine == EWhichLine.WaitingForBlankLine)
                    {
                        Database.Add(new AbsorberDatabaseEntry(id, description, new AbsorberCoefficients(coefficients)));
                    }
                    state.Reset();
                    continue;
                }
                if (state.EntryFailed_NeedsReset)
                {
                    continue;
                }
                // && binds tighter than ||, so each parser runs only in its own state. A third
                // non-blank line arriving in WaitingForBlankLine matches neither test and jams the
                // entry.
                if (state.WhichLine == EWhichLine.Default && TryParseDescriptionLine(line, out id, out description)
                    || state.WhichLine == EWhichLine.DescriptionLineRead && TryParseCoefficientsLine(line, out coefficients))
                {
                    state.Increment();
                }
                else
                {
                    state.Jammed();
                }
            }
        }

        public enum EWhichLine
        {
            Default,
            DescriptionLineRead,
            WaitingForBlankLine
        }

        public List<AbsorberDatabaseEntry> Database { get; set; }

        private static bool TryParseDescriptionLine(string line, out int id, out string description)
        {
            // Splits only at the first space or tab: "12 Heavy curtain, folded" gives id 12 and
            // description "Heavy curtain, folded". A bare "12" gets an empty description, and the
            // method fails only if the first word is not an integer.
            var parts = line.Split(new[] { ' ', '\t' }, 2);
            description = parts.Length > 1 ? parts[1].Trim() : string.Empty;
            return int.TryParse(parts[0], NumberStyles.Integer, CultureInfo.InvariantCulture, out id);
        }

        private static bool TryParseCoefficientsLine(string line, out float[] coefficients)
        {
            // RemoveEmptyEntries lets runs of spaces or tabs separate the numbers, but exactly six
            // values must remain.
            var parts = line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
            // The array is created before the count check so that the out parameter is set on
            // every path.
            coefficients = new float[NumberOfCoefficients];
            if (parts.Length != NumberOfCoefficients)
            {
                return false;
            }
            for (int i = 0; i < NumberOfCoefficients; i++)
            {
                if (!float.TryParse(parts[i], NumberStyles.Float, CultureInfo.InvariantCulture, out coefficients[i]))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>Where the reader is within an entry's block.</summary>
        private class ReadState
        {
            public EWhichLine WhichLine { get; set; }

            /// <summary>The entry did not parse: skip lines up to the next blank line.</summary>
            public bool EntryFailed_NeedsReset { get; set; }

            /// <summary>Default → DescriptionLineRead → WaitingForBlankLine → Default.</summary>
            public void Increment()
            {
                // The modulo 3 wraps WaitingForBlankLine back to Default. The constructor never
                // reaches that wrap, though, because a blank line calls Reset instead.
                WhichLine = (EWhichLine)(((int)WhichLine + 1) % 3);
            }

            public void Jammed()
            {
                EntryFailed_NeedsReset = true;
            }

            public void Reset()
            {
                WhichLine = EWhichLine.Default;
                EntryFailed_NeedsReset = false;
            }
        }
    }
}
