// Stand-in for Syncfusion.Pdf (outside code that can't be had here: it needs a paid licence key)
// that writes real PDF files through PdfPig (UglyToad.PdfPig.Writer.PdfDocumentBuilder).
// Only the members the app calls are provided. Pages are A4 portrait (595 x 842 pt) with a fixed
// 40 pt margin; page.Graphics and grid coordinates are relative to the top-left corner of the
// area inside the margins (515 x 762 pt), with y growing downwards.
using System;
using System.Collections.Generic;
using System.IO;
using Syncfusion.Pdf.Graphics;
using PigDocumentBuilder = UglyToad.PdfPig.Writer.PdfDocumentBuilder;

namespace Syncfusion.Pdf
{
    /// <summary>A PDF document: pages are drawn into and written out by Save.</summary>
    public class PdfDocument
    {
        internal const float PageWidth = 595f;
        internal const float PageHeight = 842f;
        internal const float PageMargin = 40f;

        private readonly PdfDocumentPageCollection pages;
        private bool closed;

        public PdfDocument()
        {
            pages = new PdfDocumentPageCollection(this);
        }

        public PdfDocumentPageCollection Pages
        {
            get
            {
                CheckOpen();
                return pages;
            }
        }

        /// <summary>Writes the document as PDF to the stream (one PDF page per page, in order); the stream stays open.</summary>
        public void Save(Stream stream)
        {
            if (stream == null)
            {
                throw new ArgumentNullException(nameof(stream));
            }
            CheckOpen();

            byte[] bytes;
            using (PigDocumentBuilder builder = new PigDocumentBuilder())
            {
                PdfPigRenderTarget target = new PdfPigRenderTarget(builder, PageHeight, PageMargin);
                if (pages.Count == 0)
                {
                    // A PDF needs at least one page; an empty document is written as one blank page.
                    builder.AddPage(PageWidth, PageHeight);
                }
                for (int i = 0; i < pages.Count; i++)
                {
                    target.BeginPage(builder.AddPage(PageWidth, PageHeight));
                    pages[i].Graphics.Render(target);
                }
                bytes = builder.Build();
            }

            stream.Write(bytes, 0, bytes.Length);
            stream.Flush();
        }

        /// <summary>Releases the pages and everything drawn on them; the document can't be used afterwards.</summary>
        public void Close(bool completely)
        {
            if (closed)
            {
                return;
            }
            pages.Clear();
            closed = true;
        }

        private void CheckOpen()
        {
            if (closed)
            {
                throw new ObjectDisposedException(nameof(PdfDocument), "The document has been closed.");
            }
        }
    }

    /// <summary>The pages of a document, in order.</summary>
    public class PdfDocumentPageCollection
    {
        private readonly PdfDocument document;
        private readonly List<PdfPage> list = new List<PdfPage>();

        internal PdfDocumentPageCollection(PdfDocument document)
        {
            this.document = document;
        }

        /// <summary>Adds a new, empty A4 page at the end of the document.</summary>
        public PdfPage Add()
        {
            PdfPage page = new PdfPage(document);
            list.Add(page);
            return page;
        }

        internal int Count
        {
            get { return list.Count; }
        }

        internal PdfPage this[int index]
        {
            get { return list[index]; }
        }

        /// <summary>The page after the given one, added at the end when there is none.</summary>
        internal PdfPage NextOrNew(PdfPage page)
        {
            int index = list.IndexOf(page);
            if (index >= 0 && index + 1 < list.Count)
            {
                return list[index + 1];
            }
            return Add();
        }

        internal void Clear()
        {
            list.Clear();
        }
    }

    /// <summary>One A4 page; draw on it through Graphics or PdfGrid.Draw.</summary>
    public class PdfPage
    {
        private readonly PdfGraphics graphics = new PdfGraphics();

        internal PdfPage(PdfDocument document)
        {
            Document = document;
        }

        public PdfGraphics Graphics
        {
            get { return graphics; }
        }

        internal PdfDocument Document { get; private set; }

        /// <summary>Width of the area inside the margins.</summary>
        internal float ClientWidth
        {
            get { return PdfDocument.PageWidth - 2 * PdfDocument.PageMargin; }
        }

        /// <summary>Height of the area inside the margins.</summary>
        internal float ClientHeight
        {
            get { return PdfDocument.PageHeight - 2 * PdfDocument.PageMargin; }
        }
    }

    /// <summary>Space between a grid cell's border and its text, in points.</summary>
    public class PdfPaddings
    {
        public PdfPaddings(float left, float right, float top, float bottom)
        {
            Left = left;
            Right = right;
            Top = top;
            Bottom = bottom;
        }

        public float Left { get; set; }

        public float Right { get; set; }

        public float Top { get; set; }

        public float Bottom { get; set; }
    }
}
