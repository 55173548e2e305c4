// Stand-in for Syncfusion.Pdf (outside code that can't be had here: it needs a paid licence key)
// that writes real PDF files through PdfPig (UglyToad.PdfPig.Writer.PdfDocumentBuilder).
// PdfGraphics records what is drawn on a page (top-left based coordinates inside the page
// margins) and replays it on PdfPig's PdfPageBuilder when the document is saved.
using System;
using System.Collections.Generic;
using System.IO;
using UglyToad.PdfPig.Core;
using UglyToad.PdfPig.Fonts.Standard14Fonts;
using UglyToad.PdfPig.Writer;

namespace Syncfusion.Pdf.Graphics
{
    /// <summary>Drawing surface of one page.</summary>
    public class PdfGraphics
    {
        private readonly List<Action<PdfPigRenderTarget>> operations = new List<Action<PdfPigRenderTarget>>();

        internal PdfGraphics()
        {
        }

        /// <summary>Places the image in the rectangle (x, y) - (x + width, y + height), y measured downwards from the top.</summary>
        public void DrawImage(PdfImage image, float x, float y, float width, float height)
        {
            if (image == null)
            {
                throw new ArgumentNullException(nameof(image));
            }
            if (width <= 0 || height <= 0)
            {
                return;
            }
            byte[] data = image.Data;
            operations.Add(target => target.Page.AddJpeg(data, target.Rectangle(x, y, width, height)));
        }

        internal void FillRectangle(PdfBrush brush, float x, float y, float width, float height)
        {
            if (brush == null || width <= 0 || height <= 0)
            {
                return;
            }
            PdfPigColor color = brush.Color;
            operations.Add(target =>
            {
                // PdfPig fills and strokes in one go, so the outline gets the fill colour too.
                target.Page.SetStrokeColor(color.R, color.G, color.B);
                target.Page.SetTextAndFillColor(color.R, color.G, color.B);
                target.Page.DrawRectangle(target.Point(x, y + height), width, height, 0.1, true);
            });
        }

        internal void DrawRectangle(PdfPen pen, float x, float y, float width, float height)
        {
            if (pen == null || pen.IsTransparent || width <= 0 || height <= 0)
            {
                return;
            }
            PdfPigColor color = pen.Color;
            float lineWidth = pen.Width;
            operations.Add(target =>
            {
                target.Page.SetStrokeColor(color.R, color.G, color.B);
                target.Page.DrawRectangle(target.Point(x, y + height), width, height, lineWidth, false);
            });
        }

        /// <summary>Writes one line of text that is already in the font's writable range; y is the baseline.</summary>
        internal void DrawTextLine(string text, PdfFont font, PdfBrush brush, float x, float baselineY)
        {
            if (string.IsNullOrEmpty(text) || font == null || text.Trim().Length == 0)
            {
                return;
            }
            PdfPigColor color = (brush ?? PdfBrushes.Black).Color;
            Standard14Font standardFont = font.StandardFont;
            double size = font.Size;
            operations.Add(target =>
            {
                target.Page.SetTextAndFillColor(color.R, color.G, color.B);
                target.Page.AddText(text, size, target.Point(x, baselineY), target.GetFont(standardFont));
            });
        }

        internal void Render(PdfPigRenderTarget target)
        {
            foreach (Action<PdfPigRenderTarget> operation in operations)
            {
                operation(target);
            }
            target.Page.ResetColor();
        }
    }

    /// <summary>Base class of images that can be drawn with PdfGraphics.DrawImage.</summary>
    public abstract class PdfImage
    {
        internal PdfImage()
        {
        }

        internal byte[] Data { get; set; }
    }

    /// <summary>An image read from a stream holding a JPEG file.</summary>
    public class PdfBitmap : PdfImage
    {
        public PdfBitmap(Stream stream)
        {
            if (stream == null)
            {
                throw new ArgumentNullException(nameof(stream));
            }
            using (MemoryStream copy = new MemoryStream())
            {
                stream.CopyTo(copy);
                Data = copy.ToArray();
            }

            byte[] d = Data;
            bool isJpeg = d.Length > 3 && d[0] == 0xFF && d[1] == 0xD8 && d[2] == 0xFF;
            if (!isJpeg)
            {
                throw new ArgumentException("The stream does not hold a JPEG image.", nameof(stream));
            }
        }
    }

    /// <summary>A solid colour used to fill backgrounds or text.</summary>
    public class PdfBrush
    {
        internal PdfBrush(byte r, byte g, byte b)
        {
            Color = new PdfPigColor(r, g, b);
        }

        internal PdfPigColor Color { get; private set; }
    }

    /// <summary>The named brushes the app uses (RGB values of the usual named colours).</summary>
    public static class PdfBrushes
    {
        private static readonly PdfBrush black = new PdfBrush(0, 0, 0);
        private static readonly PdfBrush green = new PdfBrush(0, 128, 0);
        private static readonly PdfBrush lightGray = new PdfBrush(211, 211, 211);
        private static readonly PdfBrush lightGreen = new PdfBrush(144, 238, 144);
        private static readonly PdfBrush lightYellow = new PdfBrush(255, 255, 224);
        private static readonly PdfBrush white = new PdfBrush(255, 255, 255);

        public static PdfBrush Black
        {
            get { return black; }
        }

        public static PdfBrush Green
        {
            get { return green; }
        }

        public static PdfBrush LightGray
        {
            get { return lightGray; }
        }

        public static PdfBrush LightGreen
        {
            get { return lightGreen; }
        }

        public static PdfBrush LightYellow
        {
            get { return lightYellow; }
        }

        public static PdfBrush White
        {
            get { return white; }
        }
    }

    /// <summary>A line colour and width; a transparent pen draws nothing.</summary>
    public class PdfPen
    {
        internal PdfPen(byte r, byte g, byte b, float width, bool transparent)
        {
            Color = new PdfPigColor(r, g, b);
            Width = width;
            IsTransparent = transparent;
        }

        internal PdfPigColor Color { get; private set; }

        internal float Width { get; private set; }

        internal bool IsTransparent { get; private set; }

        /// <summary>The thin black line of a grid cell whose borders were not set.</summary>
        internal static readonly PdfPen DefaultGridBorder = new PdfPen(0, 0, 0, 0.5f, false);
    }

    /// <summary>The named pens the app uses.</summary>
    public static class PdfPens
    {
        private static readonly PdfPen transparent = new PdfPen(255, 255, 255, 1f, true);

        public static PdfPen Transparent
        {
            get { return transparent; }
        }
    }

    internal struct PdfPigColor
    {
        internal PdfPigColor(byte r, byte g, byte b)
        {
            R = r;
            G = g;
            B = b;
        }

        internal byte R { get; }

        internal byte G { get; }

        internal byte B { get; }
    }

    /// <summary>The PdfPig page being written, the fonts added to the document, and the coordinate conversion.</summary>
    internal sealed class PdfPigRenderTarget
    {
        private readonly PdfDocumentBuilder builder;
        private readonly Dictionary<Standard14Font, PdfDocumentBuilder.AddedFont> fonts = new Dictionary<Standard14Font, PdfDocumentBuilder.AddedFont>();
        private readonly double pageHeight;
        private readonly double margin;

        internal PdfPigRenderTarget(PdfDocumentBuilder builder, double pageHeight, double margin)
        {
            this.builder = builder;
            this.pageHeight = pageHeight;
            this.margin = margin;
        }

        internal PdfPageBuilder Page { get; private set; }

        internal void BeginPage(PdfPageBuilder page)
        {
            Page = page;
        }

        internal PdfDocumentBuilder.AddedFont GetFont(Standard14Font font)
        {
            PdfDocumentBuilder.AddedFont added;
            if (!fonts.TryGetValue(font, out added))
            {
                added = builder.AddStandard14Font(font);
                fonts[font] = added;
            }
            return added;
        }

        /// <summary>Converts a point inside the margins (y downwards) to PDF user space (y upwards from the page bottom).</summary>
        internal PdfPoint Point(double x, double y)
        {
            return new PdfPoint(margin + x, pageHeight - margin - y);
        }

        internal PdfRectangle Rectangle(double x, double y, double width, double height)
        {
            PdfPoint topLeft = Point(x, y);
            return new PdfRectangle(topLeft.X, topLeft.Y - height, topLeft.X + width, topLeft.Y);
        }
    }
}
