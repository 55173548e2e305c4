// Stand-in for Syncfusion.Pdf (outside code that can't be had here: it needs a paid licence key)
// that writes real PDF files through PdfPig (UglyToad.PdfPig.Writer.PdfDocumentBuilder).
// PdfGrid lays its rows out from the given point downwards, continues on the next page of the
// document (adding one when needed) when the rows don't fit, and draws backgrounds, borders and
// text through the pages' PdfGraphics. Text that is too wide for its cell is wrapped at spaces;
// a single word that is still too wide overflows the cell.
using System;
using System.Collections.Generic;
using Syncfusion.Pdf.Graphics;

namespace Syncfusion.Pdf.Grid
{
    /// <summary>A table of rows and columns drawn onto pages.</summary>
    public class PdfGrid
    {
        private static readonly PdfPaddings DefaultPadding = new PdfPaddings(2, 2, 1, 1);
        private static readonly PdfStringFormat DefaultFormat = new PdfStringFormat();
        private static PdfFont defaultFont;

        private readonly PdfGridColumnCollection columns;
        private readonly PdfGridRowCollection rows;
        private PdfGridStyle style;

        public PdfGrid()
        {
            columns = new PdfGridColumnCollection(this);
            rows = new PdfGridRowCollection(this);
        }

        public PdfGridColumnCollection Columns
        {
            get { return columns; }
        }

        public PdfGridRowCollection Rows
        {
            get { return rows; }
        }

        public PdfGridStyle Style
        {
            get
            {
                if (style == null)
                {
                    style = new PdfGridStyle();
                }
                return style;
            }
            set { style = value; }
        }

        /// <summary>
        /// Draws the grid with its top-left corner at (x, y) inside the page margins. Rows that
        /// don't fit continue from the top of the next page. Returns the last page used and the
        /// part of the grid drawn on it.
        /// </summary>
        public PdfGridLayoutResult Draw(PdfPage page, float x, float y)
        {
            if (page == null)
            {
                throw new ArgumentNullException(nameof(page));
            }
            if (columns.Count == 0 || rows.Count == 0)
            {
                return new PdfGridLayoutResult(page, new System.Drawing.RectangleF(x, y, 0, 0));
            }

            float[] widths = ColumnWidths(page.ClientWidth - x);
            float totalWidth = 0;
            foreach (float width in widths)
            {
                totalWidth += width;
            }
            PdfPaddings padding = Padding;

            List<PageSegment> segments = new List<PageSegment>();
            PageSegment segment = new PageSegment(page, y);
            float top = y;
            for (int r = 0; r < rows.Count; r++)
            {
                RowLayout row = LayOutRow(rows[r], widths, padding);
                bool fits = top + row.Height <= page.ClientHeight;
                // A row that is taller than a whole page is drawn anyway rather than moved on forever.
                if (!fits && (segment.Rows.Count > 0 || top > 0))
                {
                    if (segment.Rows.Count > 0)
                    {
                        segments.Add(segment);
                    }
                    page = page.Document.Pages.NextOrNew(page);
                    top = 0;
                    segment = new PageSegment(page, 0);
                }
                row.Top = top;
                segment.Rows.Add(row);
                top += row.Height;
            }
            segments.Add(segment);

            foreach (PageSegment drawn in segments)
            {
                DrawSegment(drawn, x, widths, padding);
            }

            return new PdfGridLayoutResult(page, new System.Drawing.RectangleF(x, segment.Top, totalWidth, top - segment.Top));
        }

        internal static PdfFont DefaultFont
        {
            get
            {
                if (defaultFont == null)
                {
                    defaultFont = new PdfStandardFont(PdfFontFamily.Helvetica, 8, PdfFontStyle.Regular);
                }
                return defaultFont;
            }
        }

        internal PdfGridStyle StyleOrNull
        {
            get { return style; }
        }

        private PdfPaddings Padding
        {
            get { return style?.CellPadding ?? DefaultPadding; }
        }

        /// <summary>Set widths as given; unset columns share what is left of the available width equally.</summary>
        internal float[] ColumnWidths(float available)
        {
            float[] widths = new float[columns.Count];
            float fixedWidth = 0;
            int unset = 0;
            for (int i = 0; i < columns.Count; i++)
            {
                if (columns[i].HasWidth)
                {
                    fixedWidth += columns[i].ExplicitWidth;
                }
                else
                {
                    unset++;
                }
            }
            float share = unset > 0 ? Math.Max(0f, (available - fixedWidth) / unset) : 0f;
            for (int i = 0; i < columns.Count; i++)
            {
                widths[i] = columns[i].HasWidth ? columns[i].ExplicitWidth : share;
            }
            return widths;
        }

        internal static float DefaultAvailableWidth
        {
            get { return PdfDocument.PageWidth - 2 * PdfDocument.PageMargin; }
        }

        internal float MeasureRowHeight(PdfGridRow row)
        {
            return LayOutRow(row, ColumnWidths(DefaultAvailableWidth), Padding).Height;
        }

        private RowLayout LayOutRow(PdfGridRow row, float[] widths, PdfPaddings padding)
        {
            RowLayout layout = new RowLayout(row, widths.Length);
            float height = 0;
            for (int i = 0; i < widths.Length; i++)
            {
                PdfGridCell cell = row.Cells.GetOrNull(i);
                PdfFont font = cell != null ? cell.ResolveFont() : row.ResolveFont();
                // Any value is drawn as the text of its ToString() here, whereas Syncfusion draws
                // a nested PdfGrid placed in a cell's Value as a table.
                string text = cell != null && cell.Value != null ? PdfPigText.ToWritable(cell.Value.ToString()) : string.Empty;
                List<string> lines = Wrap(text, font, widths[i] - padding.Left - padding.Right);
                layout.Cells[i] = new CellLayout(cell, font, lines);
                height = Math.Max(height, lines.Count * font.LineHeight + padding.Top + padding.Bottom);
            }
            layout.Height = row.HasHeight ? row.ExplicitHeight : height;
            return layout;
        }

        private static List<string> Wrap(string text, PdfFont font, float width)
        {
            List<string> lines = new List<string>();
            foreach (string paragraph in text.Split('\n'))
            {
                if (width <= 0 || font.MeasureWidth(paragraph) <= width + 0.01f)
                {
                    lines.Add(paragraph);
                    continue;
                }
                string line = null;
                foreach (string word in paragraph.Split(' '))
                {
                    if (word.Length == 0)
                    {
                        continue;
                    }
                    string candidate = line == null ? word : line + " " + word;
                    if (line != null && font.MeasureWidth(candidate) > width + 0.01f)
                    {
                        lines.Add(line);
                        line = word;
                    }
                    else
                    {
                        line = candidate;
                    }
                }
                lines.Add(line ?? string.Empty);
            }
            return lines;
        }

        private void DrawSegment(PageSegment segment, float x, float[] widths, PdfPaddings padding)
        {
            PdfGraphics graphics = segment.Page.Graphics;

            // Backgrounds first, then borders, then text, so no fill covers a line or a letter.
            foreach (RowLayout row in segment.Rows)
            {
                float left = x;
                for (int i = 0; i < widths.Length; i++)
                {
                    PdfGridCell cell = row.Cells[i].Cell;
                    PdfBrush background = cell != null ? cell.ResolveBackground() : row.Row.ResolveBackground();
                    graphics.FillRectangle(background, left, row.Top, widths[i], row.Height);
                    left += widths[i];
                }
            }

            foreach (RowLayout row in segment.Rows)
            {
                float left = x;
                for (int i = 0; i < widths.Length; i++)
                {
                    PdfGridCell cell = row.Cells[i].Cell;
                    PdfPen pen = cell != null ? cell.ResolveBorderPen() : PdfPen.DefaultGridBorder;
                    graphics.DrawRectangle(pen, left, row.Top, widths[i], row.Height);
                    left += widths[i];
                }
            }

            foreach (RowLayout row in segment.Rows)
            {
                float left = x;
                for (int i = 0; i < widths.Length; i++)
                {
                    CellLayout cellLayout = row.Cells[i];
                    PdfGridCell cell = cellLayout.Cell;
                    if (cell != null)
                    {
                        DrawCellText(graphics, cellLayout, columns[i].FormatOrNull, left, row.Top, widths[i], row.Height, padding);
                    }
                    left += widths[i];
                }
            }
        }

        private static void DrawCellText(PdfGraphics graphics, CellLayout layout, PdfStringFormat columnFormat,
            float left, float top, float width, float height, PdfPaddings padding)
        {
            PdfStringFormat format = layout.Cell.StringFormatOrNull ?? columnFormat ?? DefaultFormat;
            PdfFont font = layout.Font;
            PdfBrush brush = layout.Cell.ResolveTextBrush();

            float innerLeft = left + padding.Left;
            float innerWidth = width - padding.Left - padding.Right;
            float innerTop = top + padding.Top;
            float innerHeight = height - padding.Top - padding.Bottom;
            float blockHeight = layout.Lines.Count * font.LineHeight;

            float lineTop;
            switch (format.LineAlignment)
            {
                case PdfVerticalAlignment.Middle:
                    lineTop = innerTop + (innerHeight - blockHeight) / 2;
                    break;
                case PdfVerticalAlignment.Bottom:
                    lineTop = innerTop + innerHeight - blockHeight;
                    break;
                default:
                    lineTop = innerTop;
                    break;
            }

            foreach (string line in layout.Lines)
            {
                float lineWidth = font.MeasureWidth(line);
                float lineLeft;
                switch (format.Alignment)
                {
                    case PdfTextAlignment.Center:
                        lineLeft = innerLeft + (innerWidth - lineWidth) / 2;
                        break;
                    case PdfTextAlignment.Right:
                        lineLeft = innerLeft + innerWidth - lineWidth;
                        break;
                    default:
                        lineLeft = innerLeft;
                        break;
                }
                graphics.DrawTextLine(line, font, brush, lineLeft, lineTop + font.Ascent);
                lineTop += font.LineHeight;
            }
        }

        private sealed class PageSegment
        {
            internal PageSegment(PdfPage page, float top)
            {
                Page = page;
                Top = top;
                Rows = new List<RowLayout>();
            }

            internal PdfPage Page { get; private set; }

            internal float Top { get; private set; }

            internal List<RowLayout> Rows { get; private set; }
        }

        private sealed class RowLayout
        {
            internal RowLayout(PdfGridRow row, int cellCount)
            {
                Row = row;
                Cells = new CellLayout[cellCount];
            }

            internal PdfGridRow Row { get; private set; }

            internal CellLayout[] Cells { get; private set; }

            internal float Top { get; set; }

            internal float Height { get; set; }
        }

        private sealed class CellLayout
        {
            internal CellLayout(PdfGridCell cell, PdfFont font, List<string> lines)
            {
                Cell = cell;
                Font = font;
                Lines = lines;
            }

            internal PdfGridCell Cell { get; private set; }

            internal PdfFont Font { get; private set; }

            internal List<string> Lines { get; private set; }
        }
    }

    /// <summary>Where a drawn grid ended: the last page used and the grid's bounds on it.</summary>
    public class PdfGridLayoutResult
    {
        internal PdfGridLayoutResult(PdfPage page, System.Drawing.RectangleF bounds)
        {
            Page = page;
            Bounds = bounds;
        }

        public PdfPage Page { get; private set; }

        public System.Drawing.RectangleF Bounds { get; private set; }
    }

    /// <summary>The columns of a grid.</summary>
    public class PdfGridColumnCollection
    {
        private readonly PdfGrid grid;
        private readonly List<PdfGridColumn> list = new List<PdfGridColumn>();

        internal PdfGridColumnCollection(PdfGrid grid)
        {
            this.grid = grid;
        }

        /// <summary>Adds count columns at the end.</summary>
        public void Add(int count)
        {
            if (count < 0)
            {
                throw new ArgumentOutOfRangeException(nameof(count));
            }
            for (int i = 0; i < count; i++)
            {
                list.Add(new PdfGridColumn(grid, list.Count));
            }
        }

        public PdfGridColumn this[int index]
        {
            get { return list[index]; }
        }

        internal int Count
        {
            get { return list.Count; }
        }
    }

    /// <summary>One grid column: its width and default text format.</summary>
    public class PdfGridColumn
    {
        private readonly int index;
        private PdfStringFormat format;

        internal PdfGridColumn(PdfGrid grid, int index)
        {
            Grid = grid;
            this.index = index;
        }

        public PdfGrid Grid { get; private set; }

        /// <summary>Width in points; when not set the column shares the width left over on the page.</summary>
        public float Width
        {
            get { return HasWidth ? ExplicitWidth : Grid.ColumnWidths(PdfGrid.DefaultAvailableWidth)[index]; }
            set
            {
                ExplicitWidth = value;
                HasWidth = value > 0;
            }
        }

        /// <summary>Alignment of the column's cells whose own StringFormat was not touched.</summary>
        public PdfStringFormat Format
        {
            get
            {
                if (format == null)
                {
                    format = new PdfStringFormat();
                }
                return format;
            }
            set { format = value; }
        }

        internal bool HasWidth { get; private set; }

        internal float ExplicitWidth { get; private set; }

        internal PdfStringFormat FormatOrNull
        {
            get { return format; }
        }
    }

    /// <summary>The rows of a grid.</summary>
    public class PdfGridRowCollection
    {
        private readonly PdfGrid grid;
        private readonly List<PdfGridRow> list = new List<PdfGridRow>();

        internal PdfGridRowCollection(PdfGrid grid)
        {
            this.grid = grid;
        }

        /// <summary>Adds a row with one cell per column.</summary>
        public PdfGridRow Add()
        {
            PdfGridRow row = new PdfGridRow(grid);
            list.Add(row);
            return row;
        }

        public PdfGridRow this[int index]
        {
            get { return list[index]; }
        }

        internal int Count
        {
            get { return list.Count; }
        }
    }

    /// <summary>One grid row.</summary>
    public class PdfGridRow
    {
        private readonly PdfGridCellCollection cells;
        private PdfGridRowStyle style;

        internal PdfGridRow(PdfGrid grid)
        {
            Grid = grid;
            cells = new PdfGridCellCollection(this);
        }

        public PdfGridCellCollection Cells
        {
            get { return cells; }
        }

        /// <summary>Height in points; when not set, the tallest cell's text lines plus the cell padding.</summary>
        public float Height
        {
            get { return HasHeight ? ExplicitHeight : Grid.MeasureRowHeight(this); }
            set
            {
                ExplicitHeight = value;
                HasHeight = value > 0;
            }
        }

        public PdfGridRowStyle Style
        {
            get
            {
                if (style == null)
                {
                    style = new PdfGridRowStyle();
                }
                return style;
            }
            set { style = value; }
        }

        internal PdfGrid Grid { get; private set; }

        internal bool HasHeight { get; private set; }

        internal float ExplicitHeight { get; private set; }

        internal PdfFont ResolveFont()
        {
            PdfGridStyle gridStyle = Grid.StyleOrNull;
            return style?.Font ?? gridStyle?.Font ?? PdfGrid.DefaultFont;
        }

        internal PdfBrush ResolveBackground()
        {
            PdfGridStyle gridStyle = Grid.StyleOrNull;
            return style?.BackgroundBrush ?? gridStyle?.BackgroundBrush;
        }

        internal PdfBrush ResolveTextBrush()
        {
            PdfGridStyle gridStyle = Grid.StyleOrNull;
            return style?.TextBrush ?? gridStyle?.TextBrush ?? PdfBrushes.Black;
        }
    }

    /// <summary>The cells of a row, one per grid column.</summary>
    public class PdfGridCellCollection
    {
        private readonly PdfGridRow row;
        private readonly List<PdfGridCell> list = new List<PdfGridCell>();

        internal PdfGridCellCollection(PdfGridRow row)
        {
            this.row = row;
        }

        public PdfGridCell this[int index]
        {
            get
            {
                if (index < 0 || index >= row.Grid.Columns.Count)
                {
                    throw new ArgumentOutOfRangeException(nameof(index), index, "The grid has " + row.Grid.Columns.Count + " columns.");
                }
                while (list.Count <= index)
                {
                    list.Add(new PdfGridCell(row));
                }
                return list[index];
            }
        }

        /// <summary>The cell if it was ever touched, else null (an untouched cell draws only row and grid styling).</summary>
        internal PdfGridCell GetOrNull(int index)
        {
            return index < list.Count ? list[index] : null;
        }
    }

    /// <summary>One grid cell: value, text format and style.</summary>
    public class PdfGridCell
    {
        private readonly PdfGridRow row;
        private PdfStringFormat stringFormat;
        private PdfGridCellStyle style;

        internal PdfGridCell(PdfGridRow row)
        {
            this.row = row;
        }

        /// <summary>The value; drawn as its ToString().</summary>
        public object Value { get; set; }

        /// <summary>The cell's own alignment; while never used the column's Format applies.</summary>
        public PdfStringFormat StringFormat
        {
            get
            {
                if (stringFormat == null)
                {
                    stringFormat = new PdfStringFormat();
                }
                return stringFormat;
            }
            set { stringFormat = value; }
        }

        public PdfGridCellStyle Style
        {
            get
            {
                if (style == null)
                {
                    style = new PdfGridCellStyle();
                }
                return style;
            }
            set { style = value; }
        }

        internal PdfStringFormat StringFormatOrNull
        {
            get { return stringFormat; }
        }

        internal PdfFont ResolveFont()
        {
            return style?.Font ?? row.ResolveFont();
        }

        internal PdfBrush ResolveBackground()
        {
            return style?.BackgroundBrush ?? row.ResolveBackground();
        }

        internal PdfBrush ResolveTextBrush()
        {
            return style?.TextBrush ?? row.ResolveTextBrush();
        }

        internal PdfPen ResolveBorderPen()
        {
            // Only the All pen of the cell's borders is read, and one rectangle is drawn with it.
            // Syncfusion's borders also have separate Left, Right, Top and Bottom pens, one for
            // each side.
            return style?.BordersOrNull?.All ?? PdfPen.DefaultGridBorder;
        }
    }
}
