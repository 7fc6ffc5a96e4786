namespace EldaVan
{
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>Breaks text at spaces into lines no wider than a width in pixels in a given font.</summary>
    public static class WordWrapText
    {
        /// <summary>The width of the absorber database window's cell tooltips, in pixels.</summary>
        internal const double TooltipWidth = 400;

        internal const string TooltipFontFamily = "Microsoft Sans Serif";

        internal const float TooltipEmSize = 8.25f;

        /// <summary>Wraps text for the absorber database window's tooltip.</summary>
        public static IEnumerable<string> WrapTextDefault(string text)
        {
            return WrapText(text, TooltipWidth, TooltipFontFamily, TooltipEmSize);
        }

        /// <summary>A word wider than pixels on its own stays whole on its own line.</summary>
        public static IEnumerable<string> WrapText(string text, double pixels, string fontFamily, float emSize)
        {
            var lines = new List<string>();
            using (var font = new Font(fontFamily, emSize))
            {
                string line = string.Empty;
                foreach (var word in text.Split(new[] { ' ' }, System.StringSplitOptions.RemoveEmptyEntries))
                {
                    string longer = line.Length == 0 ? word : line + " " + word;
                    if (line.Length == 0 || TextRenderer.MeasureText(longer, font).Width <= pixels)
                    {
                        line = longer;
                    }
                    else
                    {
                        lines.Add(line);
                        line = word;
                    }
                }
                if (line.Length > 0)
                {
                    lines.Add(line);
                }
            }
            return lines;
        }
    }
}
