// Stands in for ComponentOne C1.C1Pdf (C1PdfDocument and its enums): keeps the pages that
// TordeVel's PrintClass draws (text, rectangles, images) and writes them as a PDF file through PDFsharp.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using PdfSharp.Drawing;
using PdfSharp.Fonts;
using PdfSharp.Pdf;

namespace C1.C1Pdf
{
    /// <summary>
    /// Records each drawing call as a deferred step on the current page and replays every page onto
    /// a PDFsharp page only when Save runs. Because of that, all pages take the size and
    /// orientation that PageRectangle gives at save time, and text wrapping and alignment are
    /// worked out then.
    /// </summary>
    public enum ImageQualityEnum { Low, Medium, Default, High }
    public enum CompressionEnum { None, BestSpeed, Default, BestCompression }

    public class DocumentInfo
    {
        public string Author { get; set; }
        public string Creator { get; set; }
        public string Producer { get; set; }
    }

    public class C1PdfDocument : IDisposable
    {
        // one list of drawing steps per page; units are points (1/72 inch), origin top left
        private List<List<Action<XGraphics>>> _pages = new List<List<Action<XGraphics>>>();
        private SizeF _size;
        private PaperKind _kind;
        private bool _landscape;

        public C1PdfDocument(PaperKind paperKind)
        {
            PaperKind = paperKind;
            Clear();
        }

        public DocumentInfo DocumentInfo { get; } = new DocumentInfo();
        public ImageQualityEnum ImageQuality { get; set; }
        /// <summary>
        /// ImageQuality and Compression are stored but never read in this stub, so they do not
        /// change the written file, unlike ComponentOne's C1PdfDocument, where they set image
        /// quality and stream compression.
        /// </summary>
        public CompressionEnum Compression { get; set; }

        public SizeF PageSize { get { return _size; } set { _size = value; } }

        public PaperKind PaperKind
        {
            get { return _kind; }
            set
            {
                _kind = value;
                switch (value)
                {
                    case PaperKind.A3: _size = new SizeF(842, 1191); break;
                    case PaperKind.A4: _size = new SizeF(595, 842); break;
                    case PaperKind.A5: _size = new SizeF(420, 595); break;
                    case PaperKind.Letter: _size = new SizeF(612, 792); break;
                    case PaperKind.Legal: _size = new SizeF(612, 1008); break;
                }
            }
        }

        public bool Landscape { get { return _landscape; } set { _landscape = value; } }

        public RectangleF PageRectangle
        {
            get
            {
                float w = Math.Min(_size.Width, _size.Height), h = Math.Max(_size.Width, _size.Height);
                return _landscape ? new RectangleF(0, 0, h, w) : new RectangleF(0, 0, w, h);
            }
        }

        public void Clear()
        {
            _pages.Clear();
            _pages.Add(new List<Action<XGraphics>>());
        }

        public void Dispose() { Clear(); }

        public void NewPage() { _pages.Add(new List<Action<XGraphics>>()); }

        private void Add(Action<XGraphics> step) { _pages[_pages.Count - 1].Add(step); }

        public void DrawImage(Image img, RectangleF rc)
        {
            var ms = new System.IO.MemoryStream();
            img.Save(ms, System.Drawing.Imaging.ImageFormat.Png);
            Add(g => { ms.Position = 0; g.DrawImage(XImage.FromStream(ms), rc.X, rc.Y, rc.Width, rc.Height); });
        }

        public void DrawRectangle(Pen pen, RectangleF rc)
        {
            var p = new XPen(XColor.FromArgb(pen.Color.ToArgb()), pen.Width);
            Add(g => g.DrawRectangle(p, rc.X, rc.Y, rc.Width, rc.Height));
        }

        public void FillRectangle(Brush brush, RectangleF rc)
        {
            var b = ToBrush(brush);
            Add(g => g.DrawRectangle(b, rc.X, rc.Y, rc.Width, rc.Height));
        }

        public void DrawString(string s, Font font, Brush brush, RectangleF rc, StringFormat sf)
        {
            if (rc.Width < 0 || rc.Height < 0) return;      // as GDI+: a negative layout box shows nothing
            var b = ToBrush(brush);
            var xf = ToFont(font);
            Add(g =>
            {
                var lines = Wrap(g, s, xf, rc.Width);
                double lh = xf.GetHeight();
                double y = rc.Y;
                if (sf.LineAlignment == StringAlignment.Center) y += (rc.Height - lh * lines.Count) / 2;
                else if (sf.LineAlignment == StringAlignment.Far) y += rc.Height - lh * lines.Count;
                var state = g.Save();
                g.IntersectClip(new XRect(rc.X, rc.Y, rc.Width, rc.Height));
                foreach (string line in lines)
                {
                    double w = g.MeasureString(line, xf).Width, x = rc.X;
                    if (sf.Alignment == StringAlignment.Center) x += (rc.Width - w) / 2;
                    else if (sf.Alignment == StringAlignment.Far) x += rc.Width - w;
                    g.DrawString(line, xf, b, new XPoint(x, y), XStringFormats.TopLeft);
                    y += lh;
                }
                g.Restore(state);
            });
        }

        public SizeF MeasureString(string s, Font font)
        {
            return MeasureString(s, font, float.MaxValue);
        }

        public SizeF MeasureString(string s, Font font, float width)
        {
            var g = XGraphics.CreateMeasureContext(new XSize(PageRectangle.Width, PageRectangle.Height), XGraphicsUnit.Point, XPageDirection.Downwards);
            var xf = ToFont(font);
            var lines = Wrap(g, s, xf, width);
            double w = 0;
            foreach (string line in lines) w = Math.Max(w, g.MeasureString(line, xf).Width);
            return new SizeF((float)w, (float)(xf.GetHeight() * lines.Count));
        }

        public void Save(string fileName)
        {
            if (Environment.OSVersion.Platform == PlatformID.Unix && GlobalFontSettings.FontResolver == null)
                GlobalFontSettings.FontResolver = new UnixFontResolver();
            var doc = new PdfDocument();
            doc.Info.Author = DocumentInfo.Author ?? "";
            doc.Info.Creator = DocumentInfo.Creator ?? "";
            foreach (var steps in _pages)
            {
                PdfPage page = doc.AddPage();
                page.Width = XUnit.FromPoint(PageRectangle.Width);
                page.Height = XUnit.FromPoint(PageRectangle.Height);
                using (XGraphics g = XGraphics.FromPdfPage(page))
                    foreach (var step in steps) step(g);
            }
            doc.Save(fileName);
        }

        // breaks text at spaces and line ends so that each line fits the width
        private static List<string> Wrap(XGraphics g, string s, XFont font, double width)
        {
            var lines = new List<string>();
            foreach (string para in (s ?? "").Replace("\r", "").Split('\n'))
            {
                string line = "";
                foreach (string word in para.Split(' '))
                {
                    string t = line.Length == 0 ? word : line + " " + word;
                    if (line.Length > 0 && g.MeasureString(t, font).Width > width) { lines.Add(line); line = word; }
                    else line = t;
                }
                lines.Add(line);
            }
            return lines;
        }

        private static XBrush ToBrush(Brush brush)
        {
            var sb = brush as SolidBrush;
            return new XSolidBrush(XColor.FromArgb((sb != null ? sb.Color : Color.Black).ToArgb()));
        }

        private static XFont ToFont(Font font)
        {
            if (Environment.OSVersion.Platform == PlatformID.Unix && GlobalFontSettings.FontResolver == null)
                GlobalFontSettings.FontResolver = new UnixFontResolver();
            var style = XFontStyleEx.Regular;
            if (font.Bold) style |= XFontStyleEx.Bold;
            if (font.Italic) style |= XFontStyleEx.Italic;
            return new XFont(font.Name, font.SizeInPoints, style);
        }

        // Mono has no Windows font folder: every family is drawn with DejaVu Sans from the system fonts
        private class UnixFontResolver : IFontResolver
        {
            public FontResolverInfo ResolveTypeface(string familyName, bool bold, bool italic)
            {
                return new FontResolverInfo("DejaVuSans" + (bold ? "-Bold" : "") + (italic ? (bold ? "Oblique" : "-Oblique") : ""));
            }

            public byte[] GetFont(string faceName)
            {
                foreach (string f in System.IO.Directory.GetFiles("/usr/share/fonts", faceName + ".ttf", System.IO.SearchOption.AllDirectories))
                    return System.IO.File.ReadAllBytes(f);
                return null;
            }
        }
    }
}
