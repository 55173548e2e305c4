// Stand-in for Syncfusion.Pdf (outside code that can't be had here: it needs a paid licence key)
// that writes real PDF files through PdfPig (UglyToad.PdfPig.Writer.PdfDocumentBuilder).
// Fonts map to PdfPig's standard-14 fonts (no font files). PdfPig 0.1.16 writes and reads back
// only printable ASCII reliably with these fonts: it throws on characters such as '€', 'ü' or 'É'
// and garbles others such as 'é' or 'ë' on reading back. Text is therefore reduced to printable
// ASCII before it is measured or written ('€' becomes "EUR", accents are dropped, typographic
// quotes and dashes become their ASCII forms, anything else becomes '?').
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using UglyToad.PdfPig.Fonts;
using UglyToad.PdfPig.Fonts.AdobeFontMetrics;
using UglyToad.PdfPig.Fonts.Standard14Fonts;

namespace Syncfusion.Pdf.Graphics
{
    public enum PdfFontFamily
    {
        Helvetica
    }

    [Flags]
    public enum PdfFontStyle
    {
        Regular = 0,
        Bold = 1,
        Italic = 2
    }

    public enum PdfTextAlignment
    {
        Left,
        Center,
        Right
    }

    public enum PdfVerticalAlignment
    {
        Top,
        Middle,
        Bottom
    }

    /// <summary>Horizontal and vertical alignment of text in a grid cell.</summary>
    public class PdfStringFormat
    {
        internal PdfStringFormat() : this(PdfTextAlignment.Left, PdfVerticalAlignment.Top) { }

        public PdfStringFormat(PdfTextAlignment alignment, PdfVerticalAlignment lineAlignment)
        {
            Alignment = alignment;
            LineAlignment = lineAlignment;
        }

        public PdfTextAlignment Alignment { get; set; }

        public PdfVerticalAlignment LineAlignment { get; set; }
    }

    /// <summary>Base class of fonts; holds the standard-14 font, size and metrics.</summary>
    public abstract class PdfFont
    {
        private readonly AdobeFontMetrics metrics;

        internal PdfFont(Standard14Font standardFont, float size)
        {
            if (size <= 0)
            {
                throw new ArgumentOutOfRangeException(nameof(size), "The font size must be positive.");
            }
            StandardFont = standardFont;
            Size = size;
            metrics = Standard14.GetAdobeFontMetrics(standardFont);
            Ascent = (float)(metrics.BoundingBox.Top / 1000.0 * size);
            Descent = (float)(-metrics.BoundingBox.Bottom / 1000.0 * size);
        }

        internal Standard14Font StandardFont { get; private set; }

        internal float Size { get; private set; }

        /// <summary>Distance from the top of a text line to its baseline.</summary>
        internal float Ascent { get; private set; }

        /// <summary>Distance from the baseline to the bottom of a text line.</summary>
        internal float Descent { get; private set; }

        /// <summary>Height of one line of text.</summary>
        internal float LineHeight
        {
            get { return Ascent + Descent; }
        }

        /// <summary>Width in points of text that went through PdfPigText.ToWritable.</summary>
        internal float MeasureWidth(string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                return 0f;
            }
            double units = 0;
            foreach (char c in text)
            {
                units += GlyphWidth(c);
            }
            return (float)(units / 1000.0 * Size);
        }

        private double GlyphWidth(char c)
        {
            string name = GlyphList.AdobeGlyphList.UnicodeCodePointToName(c);
            AdobeFontMetricsIndividualCharacterMetric metric;
            if (name != null && metrics.CharacterMetrics.TryGetValue(name, out metric))
            {
                return metric.Width.X;
            }
            return metrics.CharacterMetrics.TryGetValue("question", out metric) ? metric.Width.X : 500;
        }
    }

    /// <summary>Helvetica, a standard PDF font, in regular, bold, italic or bold italic.</summary>
    public class PdfStandardFont : PdfFont
    {
        public PdfStandardFont(PdfFontFamily fontFamily, float size, PdfFontStyle style)
            : base(ToStandard14(fontFamily, style), size)
        {
        }

        private static Standard14Font ToStandard14(PdfFontFamily family, PdfFontStyle style)
        {
            bool bold = (style & PdfFontStyle.Bold) != 0;
            bool italic = (style & PdfFontStyle.Italic) != 0;
            return bold ? (italic ? Standard14Font.HelveticaBoldOblique : Standard14Font.HelveticaBold)
                        : (italic ? Standard14Font.HelveticaOblique : Standard14Font.Helvetica);
        }
    }

    /// <summary>Reduces text to what PdfPig can write with a standard-14 font and read back unchanged.</summary>
    internal static class PdfPigText
    {
        private static readonly Dictionary<char, string> Replacements = new Dictionary<char, string>
        {
            { '\u20AC', "EUR" },
            { '\u2018', "'" }, { '\u2019', "'" }, { '\u201A', "'" }, { '\u201B', "'" }, { '\u2032', "'" },
            { '\u201C', "\"" }, { '\u201D', "\"" }, { '\u201E', "\"" }, { '\u2033', "\"" },
            { '\u00AB', "\"" }, { '\u00BB', "\"" },
            { '\u2010', "-" }, { '\u2011', "-" }, { '\u2012', "-" }, { '\u2013', "-" }, { '\u2014', "-" },
            { '\u2015', "-" }, { '\u2212', "-" }, { '\u00AD', "" },
            { '\u2022', "*" }, { '\u00B7', "." }, { '\u00D7', "x" }, { '\u00F7', "/" }, { '\u2044', "/" },
            { '\u00DF', "ss" }, { '\u00E6', "ae" }, { '\u00C6', "AE" }, { '\u0153', "oe" }, { '\u0152', "OE" },
            { '\u00F8', "o" }, { '\u00D8', "O" }, { '\u0142', "l" }, { '\u0141', "L" },
            { '\u0111', "d" }, { '\u0110', "D" }, { '\u00F0', "d" }, { '\u00D0', "D" },
            { '\u00FE', "th" }, { '\u00DE', "Th" }, { '\u0131', "i" },
            { '\u00A9', "(c)" }, { '\u00AE', "(R)" }
        };

        /// <summary>Printable ASCII plus '\n' (line breaks are kept for the grid's line splitting).</summary>
        internal static string ToWritable(string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                return string.Empty;
            }

            StringBuilder result = new StringBuilder(text.Length);
            for (int i = 0; i < text.Length; i++)
            {
                char c = text[i];
                if (c >= ' ' && c <= '~')
                {
                    result.Append(c);
                    continue;
                }
                if (c == '\n')
                {
                    result.Append('\n');
                    continue;
                }
                if (c == '\r')
                {
                    if (i + 1 >= text.Length || text[i + 1] != '\n')
                    {
                        result.Append('\n');
                    }
                    continue;
                }
                if (c == '\t')
                {
                    result.Append(' ');
                    continue;
                }
                if (char.IsControl(c) || char.IsLowSurrogate(c)
                    || CharUnicodeInfo.GetUnicodeCategory(c) == UnicodeCategory.NonSpacingMark)
                {
                    continue;
                }
                if (char.IsHighSurrogate(c))
                {
                    result.Append('?');
                    continue;
                }
                string replacement;
                if (Replacements.TryGetValue(c, out replacement))
                {
                    result.Append(replacement);
                    continue;
                }

                // Compatibility decomposition: 'é' -> 'e' + accent, 'ﬁ' -> "fi", no-break space -> ' '.
                bool appended = false;
                foreach (char part in c.ToString().Normalize(NormalizationForm.FormKD))
                {
                    if (part >= ' ' && part <= '~')
                    {
                        result.Append(part);
                        appended = true;
                    }
                    else if (Replacements.TryGetValue(part, out replacement))
                    {
                        result.Append(replacement);
                        appended = true;
                    }
                }
                if (!appended)
                {
                    result.Append('?');
                }
            }
            return result.ToString();
        }
    }
}
