// Stand-in for Syncfusion.Pdf (outside code that can't be had here: it needs a paid licence key)
// that writes real PDF files through PdfPig (UglyToad.PdfPig.Writer.PdfDocumentBuilder).
// Grid styles: a cell's own style wins over its row's style, which wins over the grid's style.
using Syncfusion.Pdf.Graphics;

namespace Syncfusion.Pdf.Grid
{
    /// <summary>Font and brushes shared by grid, row and cell styles; unset (null) values fall back to the enclosing level.</summary>
    public abstract class PdfGridStyleBase
    {
        protected PdfGridStyleBase()
        {
        }

        public PdfBrush BackgroundBrush { get; set; }

        public PdfFont Font { get; set; }

        public PdfBrush TextBrush { get; set; }
    }

    /// <summary>Style of a whole grid.</summary>
    public class PdfGridStyle : PdfGridStyleBase
    {
        public PdfGridStyle()
        {
        }

        /// <summary>Padding of every cell of the grid.</summary>
        public PdfPaddings CellPadding { get; set; }
    }

    /// <summary>Style of one grid row.</summary>
    public class PdfGridRowStyle : PdfGridStyleBase
    {
        public PdfGridRowStyle()
        {
        }
    }

    /// <summary>Style of one grid cell; may be shared by several cells.</summary>
    public class PdfGridCellStyle : PdfGridRowStyle
    {
        private PdfBorders borders;

        public PdfGridCellStyle()
        {
        }

        public PdfBorders Borders
        {
            get
            {
                if (borders == null)
                {
                    borders = new PdfBorders();
                }
                return borders;
            }
            set { borders = value; }
        }

        internal PdfBorders BordersOrNull
        {
            get { return borders; }
        }
    }

    /// <summary>The pen of a cell's four borders; when not set a thin black line is drawn.</summary>
    public class PdfBorders
    {
        public PdfBorders()
        {
        }

        public PdfPen All { get; set; }
    }
}
