/*
 * Prints, previews and exports to PDF the contents of a form: its FlexGrid tables, its charts, or
 * a bitmap snapshot of the form when no chart is given. For printing, a DrawTheDocument overload
 * stores the grids, charts or bitmap in fields, binds the shared PrintDocument to a new preview
 * dialog and hooks BeginPrint and PrintPage once. PrintPage then draws one grid or chart per page
 * and nulls it in a copied array, so the next page call continues where the last one stopped. For
 * PDF, each CreatePdfFile variant asks for page settings, draws into the shared C1PdfDocument,
 * offers a save dialog and then replaces the document with a fresh A4 one. Grid tables go through
 * a font-size search, then header and row renderers that exist twice: once for the PDF document
 * and once for a print Graphics.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using C1.Win.C1Chart;
using C1.Win.C1FlexGrid;
using C1.C1Pdf;

namespace TordeVel
{
    /// <summary>
    /// Holds one PrintDocument and one C1PdfDocument for its whole lifetime. Fields set by
    /// DrawTheDocument are read later by the print event handlers, so a DrawTheDocument call must
    /// come before ShowDialog or Print.
    /// </summary>
    public class PrintClass
    {
        /// <summary>
        /// Settings of the default printer; the constructor checks IsValid to decide whether page
        /// settings are created.
        /// </summary>
        private PrinterSettings m_PrinterSettings = new System.Drawing.Printing.PrinterSettings();
        /// <summary>
        /// Stays null when no valid printer exists; DrawTheDocument then falls back to landscape,
        /// monochrome page defaults.
        /// </summary>
        private PageSettings m_PageSettings = null;
        /// <summary>
        /// Page settings chosen in the PDF page-setup dialog; created on first use and kept between
        /// exports, so the dialog reopens with the last confirmed choice.
        /// </summary>
        private PageSettings m_PdfPageSettings = null;
        private Margins m_PdfMargins = new Margins(50, 50, 50, 50);   // PDF margins; Mono's PageSettings.Margins needs a printer
        /// <summary>
        /// Reused across every DrawTheDocument call, which is why its event handlers are attached
        /// only once.
        /// </summary>
        private PrintDocument m_DocToPrint = new System.Drawing.Printing.PrintDocument();

        /// <summary>
        /// Target of every PDF export; each export method disposes it at the end and creates a new
        /// A4 document in its place.
        /// </summary>
        private C1PdfDocument _pdf = new C1.C1Pdf.C1PdfDocument(System.Drawing.Printing.PaperKind.A4);

        /// <summary>
        /// Created anew by each DrawTheDocument call; ShowDialog uses it, so it is null until one
        /// of those calls has run.
        /// </summary>
        public PrintPreviewDialog PrintPreviewDialog1;

        /// <summary>
        /// Working arrays read by PrintPage, which sets entries (or the whole chart array) to null
        /// once drawn; BeginPrint refills them from the source arrays below.
        /// </summary>
        private C1.Win.C1Chart.C1Chart[] m_C1Chart = null;
        private C1.Win.C1FlexGrid.C1FlexGrid[] m_C1Grid = null;
        /// <summary>
        /// Source arrays that stay intact between print runs, so every run, such as a print after a
        /// preview, starts with all grids and charts. The bitmap overload of DrawTheDocument sets
        /// them to null.
        /// </summary>
        private C1.Win.C1Chart.C1Chart[] m_C1ChartSource = null;
        private C1.Win.C1FlexGrid.C1FlexGrid[] m_C1GridSource = null;

        /// <summary>
        /// True when the charts are bar charts drawn together on one page, each turned 90 degrees,
        /// rather than one chart per page.
        /// </summary>
        private bool m_bBars = false;
        /// <summary>
        /// Set once the print handlers are attached, so later DrawTheDocument calls do not attach
        /// them again and run PrintPage twice for every page.
        /// </summary>
        private bool m_bEvent = false;
        /// <summary>
        /// Font size for printed grids, starting at 14; PrintPage lowers it to the smallest size
        /// any remaining grid needs and never raises it.
        /// </summary>
        private float m_Size = 14;

        /// <summary>
        /// Form snapshot or caller bitmap printed when no grid or chart is drawn; the
        /// DrawTheDocument overloads dispose it before replacing it.
        /// </summary>
        private Bitmap m_Bitmap = null;

        /// <summary>
        /// With no valid default printer, m_PageSettings stays null and the print setup uses fixed
        /// defaults instead.
        /// </summary>
        public PrintClass()
        {
            if (m_PrinterSettings != null && m_PrinterSettings.IsValid == true)
                m_PageSettings = new PageSettings();
        }

        #region DrawTheDocument

        #region DrawTheDocument
        /// <summary>
        /// Prepares printing from grids and charts: stores them, snapshots the form when no chart
        /// is given, and binds the shared PrintDocument to a new preview dialog. Returns false
        /// after logging and showing any exception, true otherwise.
        /// </summary>
        public bool DrawTheDocument(System.Windows.Forms.Form DiaForm, C1.Win.C1Chart.C1Chart[] c1Charts, bool bBars,
            C1.Win.C1FlexGrid.C1FlexGrid[] c1Grid, bool bDummy)
        {
            // Both the working and the source arrays get the caller's arrays; BeginPrint later
            // replaces the working ones with copies.
            m_C1Chart = c1Charts;
            m_C1Grid = c1Grid;
            m_C1ChartSource = c1Charts;
            m_C1GridSource = c1Grid;
            m_bBars = bBars;
            // The previous snapshot or bitmap belongs to this class and is disposed before being
            // replaced.
            if (m_Bitmap != null)
                m_Bitmap.Dispose();
            m_Bitmap = null;

            try
            {
                // The form snapshot is only taken when there are no charts; with charts, PrintPage
                // draws the charts or grids instead, and with none of them m_Bitmap is what gets
                // printed.
                if (m_C1Chart == null || m_C1Chart.Length < 1)
                {
                    m_Bitmap = new Bitmap(DiaForm.ClientSize.Width, DiaForm.ClientSize.Height + 23); //menu strip height + status strip height
                    Rectangle rc = new Rectangle(0, 0, DiaForm.ClientSize.Width, DiaForm.ClientSize.Height + 23);
                    DiaForm.DrawToBitmap(m_Bitmap, rc);
                }

                PrintPreviewDialog1 = new PrintPreviewDialog();

                // m_PageSettings is assigned by reference, so later changes to it through the
                // PageSettings property affect this document's defaults.
                if (m_PageSettings != null)
                    m_DocToPrint.DefaultPageSettings = m_PageSettings;
                else
                {
                    // Without a valid printer: landscape, no colour, and a default-constructed
                    // PaperSize.
                    m_DocToPrint.DefaultPageSettings.Landscape = true;
                    m_DocToPrint.DefaultPageSettings.Color = false;
                    m_DocToPrint.DefaultPageSettings.PaperSize = new PaperSize();
                }

                m_DocToPrint.PrinterSettings = m_PrinterSettings;

                // Preview window size and position in pixels, the same on every call.
                PrintPreviewDialog1.ClientSize = new System.Drawing.Size(400, 300);
                PrintPreviewDialog1.Location = new System.Drawing.Point(29, 29);
                PrintPreviewDialog1.Name = "PrintPreviewDialog1";
                PrintPreviewDialog1.Document = m_DocToPrint;

                /////////////////////////////////////////////////////////////
                if (m_bEvent == false)
                {
                    // BeginPrint resets the working arrays from the sources before the first page;
                    // PrintPage then draws page by page.
                    m_DocToPrint.BeginPrint += new PrintEventHandler(this.m_DocToPrint_BeginPrint);
                    m_DocToPrint.PrintPage += new PrintPageEventHandler(this.m_DocToPrint_PrintPage);
                    m_bEvent = true;
                }
                /////////////////////////////////////////////////////////////
            }
            catch (System.Exception e)
            {
                // Errors are logged with the tag NI-PC2 and shown to the user; the method then
                // reports failure.
                DebugInfo.AddMessageToLogFile((short)MSGTYPE.ERROR, "(NI-PC2) Exception: " + e.Message, HighResClock.Now);
                MessageBox.Show(e.Message, "Exception", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }
        #endregion

        #region Draw bitmap document
        /// <summary>
        /// Prepares printing of a ready bitmap instead of grids or charts. The bitmap is kept in
        /// m_Bitmap and disposed by the next DrawTheDocument call, so the caller should keep it
        /// alive and not dispose it while printing or previewing is still possible.
        /// </summary>
        public bool DrawTheDocument(Bitmap bm)
        {
            if (m_Bitmap != null)
                m_Bitmap.Dispose();
            m_Bitmap = null;

            try
            {
                // With both sources null, BeginPrint sets the working arrays to null too, so
                // PrintPage falls through to this bitmap.
                m_Bitmap = bm;
                m_C1ChartSource = null;
                m_C1GridSource = null;

                // Page setup, preview dialog and handler hookup are the same as in the
                // grid-and-chart overload.
                PrintPreviewDialog1 = new PrintPreviewDialog();

                if (m_PageSettings != null)
                    m_DocToPrint.DefaultPageSettings = m_PageSettings;
                else
                {
                    m_DocToPrint.DefaultPageSettings.Landscape = true;
                    m_DocToPrint.DefaultPageSettings.Color = false;
                    m_DocToPrint.DefaultPageSettings.PaperSize = new PaperSize();
                }

                m_DocToPrint.PrinterSettings = m_PrinterSettings;

                PrintPreviewDialog1.ClientSize = new System.Drawing.Size(400, 300);
                PrintPreviewDialog1.Location = new System.Drawing.Point(29, 29);
                PrintPreviewDialog1.Name = "PrintPreviewDialog1";
                PrintPreviewDialog1.Document = m_DocToPrint;

                /////////////////////////////////////////////////////////////
                if (m_bEvent == false)
                {
                    // Handlers are attached only on the first DrawTheDocument call of any
                    // overload, since m_bEvent is shared by all of them.
                    m_DocToPrint.BeginPrint += new PrintEventHandler(this.m_DocToPrint_BeginPrint);
                    m_DocToPrint.PrintPage += new PrintPageEventHandler(this.m_DocToPrint_PrintPage);
                    m_bEvent = true;
                }
                /////////////////////////////////////////////////////////////

            }
            catch (System.Exception e)
            {
                DebugInfo.AddMessageToLogFile((short)MSGTYPE.ERROR, "(NI-PC2) Exception: " + e.Message, HighResClock.Now);
                MessageBox.Show(e.Message, "Exception", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }
        #endregion
        #endregion

        #region DrawTheDocument
        /// <summary>
        /// Same preparation as the bool overload, but hands back the prepared PrintDocument so the
        /// caller can print or preview it itself; null after an exception.
        /// </summary>
        public System.Drawing.Printing.PrintDocument DrawTheDocument(System.Windows.Forms.Form DiaForm, C1.Win.C1Chart.C1Chart[] c1Charts, bool bBars,
            C1.Win.C1FlexGrid.C1FlexGrid[] c1Grid)
        {
            m_C1Chart = c1Charts;
            m_C1Grid = c1Grid;
            m_C1ChartSource = c1Charts;
            m_C1GridSource = c1Grid;
            m_bBars = bBars;
            if (m_Bitmap != null)
                m_Bitmap.Dispose();
            m_Bitmap = null;

            try
            {
                if (m_C1Chart == null || m_C1Chart.Length < 1)
                {
                    m_Bitmap = new Bitmap(DiaForm.ClientSize.Width, DiaForm.ClientSize.Height + 23); //menu strip height + status strip height
                    Rectangle rc = new Rectangle(0, 0, DiaForm.ClientSize.Width, DiaForm.ClientSize.Height + 23);
                    DiaForm.DrawToBitmap(m_Bitmap, rc);
                }

                PrintPreviewDialog1 = new PrintPreviewDialog();

                if (m_PageSettings != null)
                    m_DocToPrint.DefaultPageSettings = m_PageSettings;
                else
                {
                    m_DocToPrint.DefaultPageSettings.Landscape = true;
                    m_DocToPrint.DefaultPageSettings.Color = false;
                    m_DocToPrint.DefaultPageSettings.PaperSize = new PaperSize();
                }

                m_DocToPrint.PrinterSettings = m_PrinterSettings;

                PrintPreviewDialog1.ClientSize = new System.Drawing.Size(400, 300);
                PrintPreviewDialog1.Location = new System.Drawing.Point(29, 29);
                PrintPreviewDialog1.Name = "PrintPreviewDialog1";
                PrintPreviewDialog1.Document = m_DocToPrint;

                /////////////////////////////////////////////////////////////
                if (m_bEvent == false)
                {
                    m_DocToPrint.BeginPrint += new PrintEventHandler(this.m_DocToPrint_BeginPrint);
                    m_DocToPrint.PrintPage += new PrintPageEventHandler(this.m_DocToPrint_PrintPage);
                    m_bEvent = true;
                }
                /////////////////////////////////////////////////////////////
            }
            catch (System.Exception e)
            {
                DebugInfo.AddMessageToLogFile((short)MSGTYPE.ERROR, "(NI-PC2) Exception: " + e.Message, HighResClock.Now);
                MessageBox.Show(e.Message, "Exception", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Null tells the caller no document is ready; m_DocToPrint keeps any settings
                // applied before the failure.
                return null;
            }
            // The same document instance is returned on every call.
            return m_DocToPrint;
        }
        #endregion

        #region m_DocToPrint_BeginPrint
        /// <summary>
        /// m_Size carries over from earlier runs. The grid and chart entries are taken afresh as
        /// copies of the arrays given to DrawTheDocument.
        /// </summary>
        private void m_DocToPrint_BeginPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // Clone copies only the array, so the grid and chart controls themselves are shared;
            // PrintPage nulls entries in the copy and never in the source.
            m_C1Grid = m_C1GridSource == null ? null : (C1.Win.C1FlexGrid.C1FlexGrid[])m_C1GridSource.Clone();
            m_C1Chart = m_C1ChartSource == null ? null : (C1.Win.C1Chart.C1Chart[])m_C1ChartSource.Clone();
        }
        #endregion

        #region CreatePdfFile
        /// <summary>
        /// Exports grids and charts to a PDF: after the page-setup dialog, each grid goes on its
        /// own page or pages, then either the first chart as an image or up to seven bar charts
        /// stacked on one page. If nothing was drawn, a snapshot of the form is used. The save
        /// dialog appears only when a page was drawn, and the PDF document is replaced afterwards
        /// whether or not it was saved.
        /// </summary>
        public void CreatePdfFile(System.Windows.Forms.Form DiaForm, C1.Win.C1Chart.C1Chart[] c1Charts, bool bBars,
            C1.Win.C1FlexGrid.C1FlexGrid[] c1Grid)
        {
            Image img;
            RectangleF rc;

            System.Drawing.RotateFlipType rotateFlipType = System.Drawing.RotateFlipType.RotateNoneFlipNone;
            // Tracks whether the current PDF page already holds content, so NewPage is called only
            // before the second and later items.
            bool bDrawPage = false;

            try
            {
                // Must run first: on OK it clears the document and sets the paper size and the
                // margins that GetPageRect reads.
                GetPageSettingsForPDF();

                if (c1Grid != null && c1Grid.Length > 0)
                {
                    // Assigned so the working grid array matches this export; the PDF drawing
                    // below uses the parameter.
                    m_C1Grid = c1Grid;
                    float fontSize = 14;
                    // First pass: for each grid, find the largest body font from 12 down to 4 that
                    // fits the margin width, and keep the smallest. Example: grids fitting at 12
                    // and 9 are both drawn at 9.
                    for (int i = 0; i < c1Grid.Length; i++)
                    {
                        rc = GetPageRect();
                        RectangleF rcTemp = rc;
                        float size = CalculateFontSize(rcTemp, rc, c1Grid[i]);
                        fontSize = Math.Min(fontSize, size);
                    }

                    // Second pass draws the grids; RenderGrid itself may add pages when rows run
                    // past the bottom margin.
                    for (int i = 0; i < c1Grid.Length; i++)
                    {
                        if (bDrawPage == true)
                            _pdf.NewPage();

                        rc = GetPageRect();
                        RectangleF rcTemp = rc;
                        // Every grid uses the smallest size any of them needs.
                        RenderGrid(rcTemp, rc, c1Grid[i], fontSize);
                        bDrawPage = true;
                    }
                }

                // Non-bar charts: only the first chart is exported, as a JPEG image placed by
                // GetNewDrawingRectangle.
                if (c1Charts != null && c1Charts.Length > 0 && bBars == false)
                {
                    if (bDrawPage == true)
                        _pdf.NewPage();

                    m_C1Chart = c1Charts;
                    img = c1Charts[0].GetImage(System.Drawing.Imaging.ImageFormat.Jpeg);
                    img.RotateFlip(rotateFlipType);
                    rc = GetNewDrawingRectangle(img);
                    _pdf.DrawImage(img, rc);
                    bDrawPage = true;
                }
                else if (c1Charts != null && c1Charts.Length > 0 && bBars == true)
                {
                    if (bDrawPage == true)
                        _pdf.NewPage();

                    m_C1Chart = c1Charts;

                    int nMaxNoOfBars = c1Charts.Length;
                    // With eight or more bar charts nothing is drawn here, so bDrawPage keeps its
                    // earlier value and the form snapshot may be used instead.
                    if (nMaxNoOfBars < 8)
                    {
                        // These slices use the full PageRectangle, not the margin rectangle from
                        // GetPageRect.
                        float height = _pdf.PageRectangle.Height / nMaxNoOfBars;
                        float width = _pdf.PageRectangle.Width;
                        float left = _pdf.PageRectangle.Left;
                        float top = _pdf.PageRectangle.Top;

                        for (int n = 0; n < nMaxNoOfBars; n++)
                        {
                            img = c1Charts[n].GetImage(System.Drawing.Imaging.ImageFormat.Jpeg);
                            img.RotateFlip(RotateFlipType.Rotate90FlipNone);

                            rc = new RectangleF(left, top, width, height);
                            _pdf.DrawImage(img, rc);
                            top = top + height;
                            bDrawPage = true;
                        }
                    }
                }

                // Fallback when no grid or chart was drawn: the form is captured, 23 pixels taller
                // than its client area, and placed as one image.
                if (DiaForm != null && bDrawPage == false)
                {
                    m_Bitmap = new Bitmap(DiaForm.ClientSize.Width, DiaForm.ClientSize.Height + 23); //menu strip height + status strip height
                    Rectangle rcBm = new Rectangle(0, 0, DiaForm.ClientSize.Width, DiaForm.ClientSize.Height + 23);
                    DiaForm.DrawToBitmap(m_Bitmap, rcBm);
                    img = m_Bitmap;
                    rc = GetNewDrawingRectangle(img);
                    _pdf.DrawImage(img, rc);
                    bDrawPage = true;
                }

                // Nothing is offered for saving when no page has content, for example a null form
                // with no grids or charts.
                if (bDrawPage == true)
                    SavePdfFile(DiaForm);

                // Disposing and recreating drops this export's pages even if the next page-setup
                // dialog is cancelled. The new document has default A4 settings, while
                // m_PdfPageSettings and m_PdfMargins keep the last confirmed choice.
                _pdf.Dispose();
                _pdf = new C1.C1Pdf.C1PdfDocument(System.Drawing.Printing.PaperKind.A4);
            }
            catch (System.Exception e)
            {
                // An exception skips both saving and the document reset, so any drawn pages remain
                // in _pdf; the next export removes them only when its page-setup dialog is
                // confirmed.
                DebugInfo.AddMessageToLogFile((short)MSGTYPE.ERROR, "(NI-PC1) Exception: " + e.Message, HighResClock.Now);
                MessageBox.Show(e.Message, "Exception", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region CreatePdfFile bitmap document
        /// <summary>
        /// Exports one ready bitmap as a single-page PDF placed by GetNewDrawingRectangle. With a
        /// null bitmap nothing is saved, but the document is still reset. The bitmap is also kept
        /// in m_Bitmap, where later printing can pick it up.
        /// </summary>
        public void CreatePdfFile(System.Windows.Forms.Form DiaForm, Bitmap bm)
        {
            try
            {
                GetPageSettingsForPDF();

                if (bm != null)
                {
                    m_Bitmap = bm;
                    Image img = m_Bitmap;
                    RectangleF rc = GetNewDrawingRectangle(img);
                    _pdf.DrawImage(img, rc);
                    SavePdfFile(DiaForm);
                }
                _pdf.Dispose();
                _pdf = new C1.C1Pdf.C1PdfDocument(System.Drawing.Printing.PaperKind.A4);
            }
            catch (System.Exception e)
            {
                // Logged under its own tag, NI-PC11, to tell bitmap exports apart from grid and
                // chart exports.
                DebugInfo.AddMessageToLogFile((short)MSGTYPE.ERROR, "(NI-PC11) Exception: " + e.Message, HighResClock.Now);
                MessageBox.Show(e.Message, "Exception", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region CreateProgrammerPdfFile
        /// <summary>
        /// Export with high image quality and no bar mode: grids as in CreatePdfFile, then every
        /// chart on its own page, rendered directly at the margin rectangle's size. Unlike
        /// CreatePdfFile it leaves m_C1Grid unchanged. The form snapshot is used only when nothing
        /// else was drawn.
        /// </summary>
        public void CreateProgrammerPdfFile(System.Windows.Forms.Form DiaForm, C1.Win.C1Chart.C1Chart[] c1Charts,
            C1.Win.C1FlexGrid.C1FlexGrid[] c1Grid)
        {
            Image img;
            RectangleF rc;

            System.Drawing.RotateFlipType rotateFlipType = System.Drawing.RotateFlipType.RotateNoneFlipNone;
            bool bDrawPage = false;

            try
            {
                GetPageSettingsForPDF();
                // Set after GetPageSettingsForPDF, so it applies to this document only; the
                // document created at the end of the export does not carry it.
                _pdf.ImageQuality = C1.C1Pdf.ImageQualityEnum.High;

                if (c1Grid != null && c1Grid.Length > 0)
                {
                    float size = 14.0f;
                    for (int i = 0; i < c1Grid.Length; i++)
                    {
                        rc = GetPageRect();
                        RectangleF rcTemp = rc;
                        float f = CalculateFontSize(rcTemp, rc, c1Grid[i]);
                        size = Math.Min(size, f);
                    }

                    for (int i = 0; i < c1Grid.Length; i++)
                    {
                        if (bDrawPage == true)
                            _pdf.NewPage();

                        rc = GetPageRect();
                        RectangleF rcTemp = rc;
                        RenderGrid(rcTemp, rc, c1Grid[i], size);
                        bDrawPage = true;
                    }
                }

                if (c1Charts != null && c1Charts.Length > 0)
                {
                    m_C1Chart = c1Charts;

                    for (int i = 0; i < c1Charts.Length; i++)
                    {
                        if (bDrawPage == true)
                            _pdf.NewPage();

                        rc = GetPageRect();
                        // The chart is rendered at the target size instead of being stretched from
                        // its screen size. ToSize truncates, so a 523.3 x 770.9 rectangle asks for
                        // a 523 x 770 image.
                        img = c1Charts[i].GetImage(System.Drawing.Imaging.ImageFormat.Jpeg, rc.Size.ToSize());
                        img.RotateFlip(rotateFlipType);
                        _pdf.DrawImage(img, rc);
                        bDrawPage = true;
                    }
                }

                if (DiaForm != null && bDrawPage == false)
                {
                    m_Bitmap = new Bitmap(DiaForm.ClientSize.Width, DiaForm.ClientSize.Height + 23); //menu strip height + status strip height
                    Rectangle rcBm = new Rectangle(0, 0, DiaForm.ClientSize.Width, DiaForm.ClientSize.Height + 23);
                    DiaForm.DrawToBitmap(m_Bitmap, rcBm);
                    img = m_Bitmap;
                    rc = GetNewDrawingRectangle(img);
                    _pdf.DrawImage(img, rc);
                    bDrawPage = true;
                }

                if (bDrawPage == true)
                    SavePdfFile(DiaForm);

                _pdf.Dispose();
                _pdf = new C1.C1Pdf.C1PdfDocument(System.Drawing.Printing.PaperKind.A4);
            }
            catch (System.Exception e)
            {
                DebugInfo.AddMessageToLogFile((short)MSGTYPE.ERROR, "(NI-PC1) Exception: " + e.Message, HighResClock.Now);
                MessageBox.Show(e.Message, "Exception", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region GetPageSettingsForPDF
        /// <summary>
        /// Shows the page-setup dialog for the PDF and, on OK, applies paper size, orientation and
        /// margins to the document. It must run before any drawing of an export, because Clear
        /// removes existing pages.
        /// </summary>
        private void GetPageSettingsForPDF()
        {
            if (m_PdfPageSettings == null)
            {
                // First call only: start from default page settings with 50 in each margin, half
                // an inch in the hundredths-of-an-inch units of Margins.
                m_PdfPageSettings = new PageSettings();
                m_PdfPageSettings.Margins = new Margins(50, 50, 50, 50);
            }

            System.Windows.Forms.PageSetupDialog setPage = new PageSetupDialog();
            // No printer button and no network option, so only paper, orientation and margins can
            // be changed.
            setPage.EnableMetric = true;
            setPage.AllowPrinter = false;
            setPage.PageSettings = m_PdfPageSettings;
            setPage.ShowNetwork = false;
            if (setPage.ShowDialog() == DialogResult.OK)
            {
                m_PdfPageSettings = setPage.PageSettings;
                // Copied here because GetPageRect and GetNewDrawingRectangle read m_PdfMargins,
                // not the page settings.
                m_PdfMargins = m_PdfPageSettings.Margins;

                // Clear drops pages from an earlier export. On Cancel none of this runs: the
                // document keeps its current settings, and the caller still draws and offers to
                // save.
                _pdf.Clear();
                // PageSize takes the paper size values as they are; PaperKind and Landscape come
                // from the same settings.
                _pdf.PageSize = new SizeF(m_PdfPageSettings.PaperSize.Width, m_PdfPageSettings.PaperSize.Height);
                _pdf.PaperKind = m_PdfPageSettings.PaperSize.Kind;
                _pdf.Landscape = m_PdfPageSettings.Landscape;
                // Compression and metadata are set again on every confirmed export; BestSpeed
                // favours fast saving over a smaller file.
                _pdf.Compression = CompressionEnum.BestSpeed;
                _pdf.DocumentInfo.Author = "";
                _pdf.DocumentInfo.Creator = "PELRAVEL-NICE";
                _pdf.DocumentInfo.Producer = "PELRAVEL-NICE";

            }
        }
        #endregion

        #region GetPageRect
        /// <summary>
        /// Margin rectangle of the current PDF page: the PageRectangle size minus m_PdfMargins
        /// converted to points. Example: margins of 50 become 50 * 72 / 100 = 36, so a page 600
        /// wide gives X 36 and width 528.
        /// </summary>
        private RectangleF GetPageRect()
        {
            RectangleF rc = _pdf.PageRectangle;

            // Margins are in hundredths of an inch; multiplying by 72 / 100 turns them into
            // points.
            float leftMargin = (float)m_PdfMargins.Left * 72 / 100;
            float rightMargin = (float)m_PdfMargins.Right * 72 / 100;
            float topMargin = (float)m_PdfMargins.Top * 72 / 100;
            float bottomMargin = (float)m_PdfMargins.Bottom * 72 / 100;

            // X and Y are set to the margins directly, not added to the PageRectangle origin.
            rc.X = leftMargin;
            rc.Y = topMargin;
            rc.Width = rc.Width - leftMargin - rightMargin;
            rc.Height = rc.Height - topMargin - bottomMargin;

            return rc;
        }
        #endregion

        #region GetPageRect
        /// <summary>
        /// Same margin arithmetic for a print page, starting from e.PageSettings.Bounds and
        /// applying the same 72 / 100 factor to that page's margins.
        /// </summary>
        private RectangleF GetPageRect(System.Drawing.Printing.PrintPageEventArgs e)
        {
            System.Drawing.PointF pointF = new System.Drawing.PointF(e.PageSettings.Bounds.X, e.PageSettings.Bounds.Y);
            RectangleF rc = new RectangleF(pointF, e.PageSettings.Bounds.Size);

            float leftMargin = (float)e.PageSettings.Margins.Left * 72 / 100;
            float rightMargin = (float)e.PageSettings.Margins.Right * 72 / 100;
            float topMargin = (float)e.PageSettings.Margins.Top * 72 / 100;
            float bottomMargin = (float)e.PageSettings.Margins.Bottom * 72 / 100;

            rc.X = leftMargin;
            rc.Y = topMargin;
            rc.Width = rc.Width - leftMargin - rightMargin;
            rc.Height = rc.Height - topMargin - bottomMargin;

            return rc;
        }
        #endregion

        #region GetNewDrawingRectangle
        /// <summary>
        /// Chooses where a whole image goes on a PDF page inside the margins. A null image gets the
        /// full PageRectangle. In landscape the image fills the margin rectangle; in portrait a
        /// wide image on a tall page keeps its aspect ratio by width, and every other case fills
        /// the rectangle.
        /// </summary>
        private RectangleF GetNewDrawingRectangle(Image img)
        {
            if (img == null)
                return _pdf.PageRectangle;
            else
            {
                RectangleF rc = new RectangleF();
                System.Drawing.GraphicsUnit gu = System.Drawing.GraphicsUnit.Point;
                // Only the height-to-width ratio of these bounds is used below, so the unit
                // GetBounds reports does not change the result.
                RectangleF rcImg = img.GetBounds(ref gu);
                RectangleF rcPage = _pdf.PageRectangle;

                float leftMargin = (float)m_PdfMargins.Left * 72 / 100;
                float rightMargin = (float)m_PdfMargins.Right * 72 / 100;
                float topMargin = (float)m_PdfMargins.Top * 72 / 100;
                float bottomMargin = (float)m_PdfMargins.Bottom * 72 / 100;

                rcPage.X = leftMargin;
                rcPage.Y = topMargin;
                rcPage.Width = rcPage.Width - leftMargin - rightMargin;
                rcPage.Height = rcPage.Height - topMargin - bottomMargin;

                if (_pdf.Landscape == true)
                {
                    rc = new RectangleF(rcPage.Left, rcPage.Top, rcPage.Width, rcPage.Height);
                }
                else
                {
                    if (rcImg.Width > rcImg.Height && rcPage.Width < rcPage.Height)
                    {
                        // Example: an 800 x 600 image on a margin rectangle 523 wide gets height
                        // 600 / 800 * 523 = 392.25, leaving the page empty below it.
                        float height = rcImg.Height / rcImg.Width * rcPage.Width;
                        rc = new RectangleF(rcPage.Left, rcPage.Top, rcPage.Width, height);
                    }
                    else
                        rc = new RectangleF(rcPage.Left, rcPage.Top, rcPage.Width, rcPage.Height);
                }

                return rc;
            }
        }
        #endregion

        #region SavePdfFile
        /// <summary>
        /// Asks for a file name and saves _pdf there; on Cancel or a blank name nothing is written,
        /// and the caller still resets the document afterwards.
        /// </summary>
        private void SavePdfFile(System.Windows.Forms.Form DiaForm)
        {
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.AddExtension = true;
            dialog.CheckFileExists = false;
            dialog.DefaultExt = "PDF";
            dialog.Filter = "pdf files (*.pdf)|*.pdf";                          // filter for the dialog
            // Starts in a PdfExport folder under the application's startup path; RestoreDirectory
            // puts the process's current directory back after the dialog closes.
            dialog.InitialDirectory = System.Windows.Forms.Application.StartupPath + "\\PdfExport";
            dialog.RestoreDirectory = true;
            dialog.FileName = "";                                               // clear the file name

            if (dialog.ShowDialog() == DialogResult.OK)                         // user want to save the file. It should return OK
            {
                // The wait cursor is shown on the form only while saving; a null form is allowed
                // and simply gets no cursor change.
                if (DiaForm != null)
                    DiaForm.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                if (dialog.FileName != null && dialog.FileName.Trim() != "" && _pdf != null)             // file specified
                    _pdf.Save(dialog.FileName);
                if (DiaForm != null)
                    DiaForm.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }
        #endregion

        #region m_DocToPrint_PrintPage
        /// <summary>
        /// Draws one printed page per call. Grids come first, one per page; then non-bar charts,
        /// one per page, or all bar charts together on one page. When none of these is drawn, the
        /// stored bitmap fills the page. HasMorePages becomes true only when something is still
        /// left after this page's item.
        /// </summary>
        private void m_DocToPrint_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            Image img = null;
            RectangleF rc;

            // bm records that this page already holds an item; bDrawPage that a grid or chart was
            // drawn, which rules out the bitmap fallback.
            bool bImageUsed = false;
            bool bm = false;
            bool bDrawPage = false;

            try
            {
                // Cleared first, so the run ends unless a later step finds remaining work.
                e.HasMorePages = false;

                if (m_C1Grid != null && m_C1Grid.Length > 0)
                {
                    // The font size is measured over all remaining grids on every page and kept in
                    // m_Size, which only shrinks, so the grids of a run print at one size.
                    for (int i = 0; i < m_C1Grid.Length; i++)
                    {
                        if (m_C1Grid[i] == null)
                            continue;

                        rc = GetPageRect(e);
                        RectangleF rcTemp = rc;
                        float size = CalculateFontSize(rcTemp, rc, m_C1Grid[i], e);
                        m_Size = Math.Min(m_Size, size);
                    }

                    for (int j = 0; j < m_C1Grid.Length; j++)
                    {
                        if (m_C1Grid[j] == null)
                            continue;

                        // Each PrintPage call draws one grid and stops here at the next one still
                        // left, asking for another page. Drawn grids are set to null so the next
                        // call skips them. m_C1Grid is a copy made in BeginPrint, so the caller's
                        // array keeps its entries.
                        if (bm)
                        {
                            e.HasMorePages = true;
                            break;
                        }

                        rc = GetPageRect(e);
                        RectangleF rcTemp = rc;
                        RenderGrid(rcTemp, rc, m_C1Grid[j], m_Size, e);
                        bm = true;
                        bImageUsed = true;
                        m_C1Grid[j] = null;
                        bDrawPage = true;
                    }
                }

                // Charts wait for grids: when a grid was drawn in this call, the first remaining
                // chart only requests another page. Each chart is rendered at the margin
                // rectangle's size.
                if (m_C1Chart != null && m_C1Chart.Length > 0 && m_bBars == false)
                {
                    for (int i = 0; i < m_C1Chart.Length; i++)
                    {
                        if (m_C1Chart[i] == null)
                            continue;

                        if (bm)
                        {
                            e.HasMorePages = true;
                            break;
                        }

                        rc = GetPageRect(e);
                        img = m_C1Chart[i].GetImage(System.Drawing.Imaging.ImageFormat.Jpeg, rc.Size.ToSize());
                        e.Graphics.DrawImage(img, rc);
                        bm = true;
                        m_C1Chart[i] = null;
                        bDrawPage = true;
                    }
                }


                // Bar charts share one page after any grids. If a grid used this page, another
                // page is requested; otherwise all bars are drawn and the array is set to null so
                // the next call skips this block.
                if (m_C1Chart != null && m_C1Chart.Length > 0 && m_bBars == true)
                {
                    if (bm == true)
                        e.HasMorePages = true;
                    else
                    {
                        rc = GetPageRect(e);
                        int nMaxNoOfBars = m_C1Chart.Length;
                        // Eight or more bar charts are not drawn, though the page still counts as
                        // done.
                        if (nMaxNoOfBars < 8)
                        {
                            // Portrait stacks the bars top to bottom in equal slices of the
                            // height; landscape puts them side by side in equal slices of the
                            // width. Example: four bars across a width of 1000 are each 250 wide,
                            // at rc.Left plus 0, 250, 500 and 750.
                            if (e.PageSettings.Landscape == false)
                            {
                                float height = rc.Height / nMaxNoOfBars;
                                float width = rc.Width;
                                float left = rc.Left;
                                float top = rc.Top;

                                for (int n = 0; n < nMaxNoOfBars; n++)
                                {
                                    img = m_C1Chart[n].GetImage(System.Drawing.Imaging.ImageFormat.Jpeg);
                                    img.RotateFlip(RotateFlipType.Rotate90FlipNone);

                                    e.Graphics.DrawImage(img, new RectangleF(left, top, width, height));
                                    top = top + height;
                                }
                            }
                            else
                            {
                                float width = rc.Width / nMaxNoOfBars;
                                float height = rc.Height;
                                float left = rc.Left;
                                float top = rc.Top;

                                for (int n = 0; n < nMaxNoOfBars; n++)
                                {
                                    img = m_C1Chart[n].GetImage(System.Drawing.Imaging.ImageFormat.Jpeg);
                                    img.RotateFlip(RotateFlipType.Rotate90FlipNone);

                                    e.Graphics.DrawImage(img, new RectangleF(left, top, width, height));
                                    left = left + width;
                                }
                            }
                        }
                        // BeginPrint restores the array from m_C1ChartSource for the next run.
                        m_C1Chart = null;
                        bDrawPage = true;
                        bm = true;
                    }
                }

                // Nothing was drawn in this call: fall back to the stored bitmap, which may be
                // null, in which case the page stays blank.
                if (bm == false)
                {
                    img = m_Bitmap;
                    bm = true;
                }

                if (bDrawPage == false && bm == true && img != null)
                {
                    if (e.PageSettings.Landscape == false)
                    {
                        // A copy is turned, so m_Bitmap keeps its original orientation for later
                        // pages and runs.
                        if (bImageUsed == false)
                        {
                            img = (Image)img.Clone();
                            img.RotateFlip(RotateFlipType.Rotate90FlipNone);
                        }

                        // Portrait fills the printable area with the image already turned to suit
                        // the tall page.
                        rc = new RectangleF(e.PageSettings.PrintableArea.Left, e.PageSettings.PrintableArea.Top,
                            e.PageSettings.PrintableArea.Width, e.PageSettings.PrintableArea.Height);
                    }
                    else
                    {
                        // Landscape uses the printable area with its width and height swapped.
                        rc = new RectangleF(e.PageSettings.PrintableArea.Left, e.PageSettings.PrintableArea.Top,
                            e.PageSettings.PrintableArea.Height, e.PageSettings.PrintableArea.Width);
                    }
                    e.Graphics.DrawImage(img, rc);
                    // Only the turned copy is disposed; m_Bitmap stays for the next page or run.
                    if (img != m_Bitmap)
                        img.Dispose();
                }
            }
            catch (System.Exception ex)
            {
                // Errors in a page are logged as NI-PC3 and shown; the page ends with HasMorePages
                // as it was set so far.
                DebugInfo.AddMessageToLogFile((short)MSGTYPE.ERROR, "(NI-PC3) Exception: " + ex.Message, HighResClock.Now);
                MessageBox.Show(ex.Message, "Exception", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        /// <summary>
        /// Shows the preview prepared by DrawTheDocument. Inside an MDI container it opens as a
        /// modeless MDI child and returns Ignore at once; otherwise it runs modally and returns the
        /// dialog's result.
        /// </summary>
        public DialogResult ShowDialog(System.Windows.Forms.Form parent)
        {
            if (parent.IsMdiContainer)
            {
                PrintPreviewDialog1.MdiParent = parent;
                PrintPreviewDialog1.Show();
                return DialogResult.Ignore;
            }
            else
                return PrintPreviewDialog1.ShowDialog();
        }

        /// <summary>
        /// Sends the document straight to the printer, which raises BeginPrint and then PrintPage
        /// for each page; without a prior DrawTheDocument call the handlers of this class are not
        /// attached.
        /// </summary>
        public void Print()
        {
            try
            {
                if (m_DocToPrint != null)
                    m_DocToPrint.Print();
            }
            catch (System.Exception ex)
            {
                // Print errors go through MESSAGE.Exception rather than the log file used by the
                // other methods.
                MESSAGE.Exception(ex.Message);
            }
        }

        #region RenderGrid
        /// <summary>
        /// Draws one grid into the PDF at the given font size, the header first and then each body
        /// row from row 1, and returns the rectangle below the last row. A size of 0 or less keeps
        /// Tahoma 8 with a bold header.
        /// </summary>
        private RectangleF RenderGrid(RectangleF rc, RectangleF rcPage, C1FlexGrid c1FG, float size)
        {
            Font fontHeader = new System.Drawing.Font("Tahoma", 8, FontStyle.Bold);
            Font fontBody = new System.Drawing.Font("Tahoma", 8);

            // Column widths come from body cells only, since row 0 is the header; a column with no
            // non-null body cell measures 0.
            float[] colWidth = new float[c1FG.Cols.Count];
            float width = float.MaxValue;

            if (size > 0)
            {
                fontBody = new System.Drawing.Font("Tahoma", size);
                fontHeader = new System.Drawing.Font("Tahoma", size);
            }

            // Pass 1...measure column width
            width = 0;
            for (int c = 0; c < c1FG.Cols.Count; c++)
            {
                colWidth[c] = 0;
                for (int r = 1; r < c1FG.Rows.Count; r++)
                {
                    if (c1FG[r, c] != null)
                    {
                        // Each text is padded with WW for spacing before measuring; for example a
                        // cell 12.5 is measured as 12.5WW.
                        String s = c1FG[r, c] + "WW";
                        float m = _pdf.MeasureString(s, fontBody).Width;
                        colWidth[c] = Math.Max(colWidth[c], m);
                    }
                }
            }

            for (int c = 0; c < colWidth.Length; c++)
                width = width + colWidth[c];
            // When the total is wider than the area, the excess is taken equally from every
            // column. Example: widths 300, 200 and 100 in a width of 528 lose 24 each, giving 276,
            // 176 and 76.
            if (rc.Width < width)
            {
                float adjWidth = (width - rc.Width) / colWidth.Length;
                for (int c = 0; c < colWidth.Length; c++)
                    colWidth[c] = colWidth[c] - adjWidth;
            }
            rc = RenderGridHeader(fontHeader, rc, c1FG, colWidth);

            for (int r = 1; r < c1FG.Rows.Count; r++)
            {
                // Each row returns the rectangle moved below itself and may first start a new page
                // with a repeated header.
                rc = RenderGridRow(fontBody, fontHeader, rcPage, rc, r, c1FG, colWidth);
            }
            return rc;
        }
        #endregion

        #region RenderGridHeader
        /// <summary>
        /// Draws header row 0 of a grid across the given column widths and returns rc moved down by
        /// the header height. Cells are filled white, or gray when the header cell style has a
        /// non-white back colour, and text is centred both ways.
        /// </summary>
        private RectangleF RenderGridHeader(Font font, RectangleF rc, C1FlexGrid c1FG, float[] colWidth)
        {
            RectangleF rc2 = rc;
            String s;

            // For the height measure each header is wrapped at an equal share of the full width,
            // not at its own column width; the tallest one sets the height of every header cell.
            rc2.Width = rc.Width / c1FG.Cols.Count;
            rc2.Height = 0;

            // With merging allowed, runs of equal adjacent header texts are drawn as one caption
            // centred over their combined width.
            bool bMerging = c1FG.Rows[0].AllowMerging;

            // Get Max Height in Header of any column
            for (int c = 0; c < c1FG.Cols.Count; c++)
            {
                s = c1FG[0, c] != null ? c1FG[0, c].ToString() : "   ";
                float h = _pdf.MeasureString(s, font, rc2.Width).Height;
                rc2.Height = Math.Max(rc2.Height, h);
            }

            RectangleF rect = new RectangleF();
            String prevHeader = null;
            short merged = 0;

            StringFormat sf = new StringFormat();
            sf.LineAlignment = StringAlignment.Center;
            sf.Alignment = StringAlignment.Center;

            for (int c = 0; c < c1FG.Cols.Count && c < colWidth.Length; c++)
            {
                s = c1FG[0, c] != null ? c1FG[0, c].ToString() : "   ";
                rc2.Width = colWidth[c];
                float width = _pdf.MeasureString(s, font).Width;
                CellRange cr = c1FG.GetCellRange(0, c);
                CellStyle cellStyle = cr.Style;

                if (cellStyle == null || cellStyle.BackColor == Color.White)
                    _pdf.FillRectangle(System.Drawing.Brushes.White, rc2);
                else
                    _pdf.FillRectangle(System.Drawing.Brushes.Gray, rc2);

                if (bMerging == false)
                    _pdf.DrawString(s, font, System.Drawing.Brushes.Black, rc2, sf);
                else
                {
                    // merged is 0 only at the first column; later branches leave it at 1 or more.
                    // A run's text is drawn when a different header follows or the last column is
                    // reached. Example: A, A, B draws A over columns 0 and 1 at column 2, then B
                    // alone because column 2 is last.
                    if (merged == 0)
                    {
                        if (c == c1FG.Cols.Count - 1)
                            _pdf.DrawString(s, font, System.Drawing.Brushes.Black, rc2, sf);
                        rect.X = rc2.X;
                        rect.Y = rc2.Y;
                        rect.Height = rc2.Height;
                        rect.Width = rc2.Width;
                        merged = 1;
                    }
                    else if (merged > 0 && prevHeader != s)
                    {
                        merged = 0;
                        _pdf.DrawString(prevHeader, font, System.Drawing.Brushes.Black, rect, sf);

                        if (c == c1FG.Cols.Count - 1)
                            _pdf.DrawString(s, font, System.Drawing.Brushes.Black, rc2, sf);

                        rect.X = rc2.X;
                        rect.Y = rc2.Y;
                        rect.Height = rc2.Height;
                        rect.Width = rc2.Width;
                        merged = 1;
                    }
                    else if (prevHeader == s)
                    {
                        merged = (short)(merged + 1);
                        rect.Width = rect.Width + rc2.Width;

                        if (c == c1FG.Cols.Count - 1)
                        {
                            _pdf.DrawString(s, font, System.Drawing.Brushes.Black, rect, sf);
                        }
                    }
                }


                prevHeader = s;
                // The next cell starts where this one ends; backgrounds are filled per column,
                // even inside a merged run.
                rc2.Offset(rc2.Width, 0);
            }

            rc.Offset(0, rc2.Height);



            return rc;
        }
        #endregion

        #region RenderGridRow
        /// <summary>
        /// Draws one body row in the PDF with a thin gray border per cell. If the row would pass
        /// the page bottom, it first starts a new page and redraws the header at the top of rcPage.
        /// </summary>
        private RectangleF RenderGridRow(Font font, Font hdrFont, RectangleF rcPage, RectangleF rc, int row, C1FlexGrid c1FG, float[] colWidth)
        {
            RectangleF rc2 = rc;
            String s;

            rc2.Width = rc.Width / c1FG.Cols.Count;
            rc2.Height = 0;

            // Heights are measured with 4 taken off each side, matching the padding used when the
            // text is drawn.
            rc2.Inflate(-4, 0);
            // Get Max Height in Row of any column
            for (int c = 0; c < c1FG.Cols.Count; c++)
            {
                s = c1FG[row, c] != null ? c1FG[row, c].ToString() : "   ";
                float h = _pdf.MeasureString(s, font, rc2.Width).Height;
                rc2.Height = Math.Max(rc2.Height, h);
            }
            rc2.Inflate(4, 0);

            if (rc2.Bottom > rcPage.Bottom)
            {
                _pdf.NewPage();
                rc = RenderGridHeader(hdrFont, rcPage, c1FG, colWidth);
                // After a page break the row sits directly under the repeated header, using the
                // rectangle RenderGridHeader returns.
                rc2.Y = rc.Y;
            }

            // Now draw the row
            StringFormat sf = new StringFormat();
            sf.LineAlignment = StringAlignment.Center;

            Pen p = new Pen(Brushes.Gray, 0.1F);

            for (int c = 0; c < c1FG.Cols.Count && c < colWidth.Length; c++)
            {
                s = c1FG[row, c] != null ? c1FG[row, c].ToString() : "   ";
                rc2.Width = colWidth[c];
                double d = 0;

                // Text that parses as a number in the current culture is right-aligned, the rest
                // left-aligned. Example: 1,234.5 in an English culture goes right; 12 kg fails to
                // parse and goes left.
                if (Double.TryParse(s, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.CurrentCulture, out d))
                    sf.Alignment = StringAlignment.Far;
                else
                    sf.Alignment = StringAlignment.Near;

                _pdf.DrawRectangle(p, rc2);
                rc2.Inflate(-4, 0);
                _pdf.DrawString(s, font, System.Drawing.Brushes.Black, rc2, sf);

                rc2.Inflate(4, 0);
                rc2.Offset(rc2.Width, 0);
            }

            p.Dispose();
            // Only Y moves; the returned X and width stay those of the area given.
            rc.Offset(0, rc2.Height);

            return rc;
        }
        #endregion

        #region CalculateFontSize
        /// <summary>
        /// Finds the largest body font size, from 12 down to 4, at which the padded widest cells of
        /// all columns sum to no more than rc.Width. Only body rows are measured.
        /// </summary>
        private float CalculateFontSize(RectangleF rc, RectangleF rcPage, C1FlexGrid c1FG)
        {
            Font fontHeader = new System.Drawing.Font("Tahoma", 10, FontStyle.Bold);
            Font fontBody = new System.Drawing.Font("Tahoma", 8);

            float[] colWidth = new float[c1FG.Cols.Count];
            float width = float.MaxValue;
            float size = 13;

            // size starts at 13 and drops before each measure, so 12 is the first size tried and 4
            // the last. Example: widths totalling 600 at 12 and 520 at 11 in a 528 area return 11.
            // If nothing fits, 4 is returned even though the grid may still be too wide.
            while (width > rc.Width && size > 4)
            {
                width = 0;
                size = size - 1;
                fontBody = new System.Drawing.Font("Tahoma", size);

                // Pass 1...measure column width
                for (int c = 0; c < c1FG.Cols.Count; c++)
                {
                    colWidth[c] = 0;
                    for (int r = 1; r < c1FG.Rows.Count; r++)
                    {
                        if (c1FG[r, c] != null)
                        {
                            String s = c1FG[r, c] + "WW";
                            float m = _pdf.MeasureString(s, fontBody).Width;
                            colWidth[c] = Math.Max(colWidth[c], m);
                        }
                    }
                }

                for (int c = 0; c < colWidth.Length; c++)
                    width = width + colWidth[c];
            }
            return size;
        }
        #endregion


        #region RenderGrid
        /// <summary>
        /// Print counterpart of the PDF RenderGrid, measuring with the page's Graphics instead of
        /// the PDF document. Its rows have no page-break step, so the whole grid is drawn on the
        /// current page.
        /// </summary>
        private RectangleF RenderGrid(RectangleF rc, RectangleF rcPage, C1FlexGrid c1FG, float size,
            System.Drawing.Printing.PrintPageEventArgs e)
        {
            Font fontHeader = new System.Drawing.Font("Tahoma", 8, FontStyle.Bold);
            Font fontBody = new System.Drawing.Font("Tahoma", 8);

            float[] colWidth = new float[c1FG.Cols.Count];
            float width = float.MaxValue;

            if (size > 0)
            {
                fontBody = new System.Drawing.Font("Tahoma", size);
                fontHeader = new System.Drawing.Font("Tahoma", size);
            }

            // Pass 1...measure column width
            width = 0;
            for (int c = 0; c < c1FG.Cols.Count; c++)
            {
                colWidth[c] = 0;
                for (int r = 1; r < c1FG.Rows.Count; r++)
                {
                    if (c1FG[r, c] != null)
                    {
                        String s = c1FG[r, c] + "WW";
                        float m = e.Graphics.MeasureString(s, fontBody).Width;
                        colWidth[c] = Math.Max(colWidth[c], m);
                    }
                }
            }

            for (int c = 0; c < colWidth.Length; c++)
                width = width + colWidth[c];
            if (rc.Width < width)
            {
                float adjWidth = (width - rc.Width) / colWidth.Length;
                for (int c = 0; c < colWidth.Length; c++)
                    colWidth[c] = colWidth[c] - adjWidth;
            }
            rc = RenderGridHeader(fontHeader, rc, c1FG, colWidth, e);

            for (int r = 1; r < c1FG.Rows.Count; r++)
            {
                rc = RenderGridRow(fontBody, fontHeader, rcPage, rc, r, c1FG, colWidth, e);
            }
            return rc;
        }
        #endregion

        #region RenderGridHeader
        /// <summary>
        /// Print counterpart of the PDF header renderer with the same height measure, fill colours
        /// and merging of equal adjacent headers, drawing on e.Graphics. Header text height is
        /// measured at the equal-share width truncated to whole units.
        /// </summary>
        private RectangleF RenderGridHeader(Font font, RectangleF rc, C1FlexGrid c1FG, float[] colWidth,
            System.Drawing.Printing.PrintPageEventArgs e)
        {
            RectangleF rc2 = rc; String s;
            String prevHeader = null;

            rc2.Width = rc.Width / c1FG.Cols.Count;
            rc2.Height = 0;

            bool bMerging = c1FG.Rows[0].AllowMerging;

            // Get Max Height in Header of any column
            for (int c = 0; c < c1FG.Cols.Count; c++)
            {
                s = c1FG[0, c] != null ? c1FG[0, c].ToString() : "   ";
                float h = e.Graphics.MeasureString(s, font, (int)rc2.Width).Height;
                rc2.Height = Math.Max(rc2.Height, h);
            }

            RectangleF rect = new RectangleF();
            short merged = 0;

            StringFormat sf = new StringFormat();
            sf.LineAlignment = StringAlignment.Center;
            sf.Alignment = StringAlignment.Center;

            for (int c = 0; c < c1FG.Cols.Count && c < colWidth.Length; c++)
            {
                s = c1FG[0, c] != null ? c1FG[0, c].ToString() : "   ";
                rc2.Width = colWidth[c];
                float width = e.Graphics.MeasureString(s, font).Width;
                CellRange cr = c1FG.GetCellRange(0, c);
                CellStyle cellStyle = cr.Style;

                if (cellStyle == null || cellStyle.BackColor == Color.White)
                    e.Graphics.FillRectangle(System.Drawing.Brushes.White, rc2);
                else
                    e.Graphics.FillRectangle(System.Drawing.Brushes.Gray, rc2);

                if (bMerging == false)
                    e.Graphics.DrawString(s, font, System.Drawing.Brushes.Black, rc2, sf);
                else
                {
                    if (merged == 0)
                    {
                        if (c == c1FG.Cols.Count - 1)
                            e.Graphics.DrawString(s, font, System.Drawing.Brushes.Black, rc2, sf);

                        rect.X = rc2.X;
                        rect.Y = rc2.Y;
                        rect.Height = rc2.Height;
                        rect.Width = rc2.Width;
                        merged = 1;
                    }
                    else if (merged > 0 && prevHeader != s)
                    {
                        merged = 0;
                        e.Graphics.DrawString(prevHeader, font, System.Drawing.Brushes.Black, rect, sf);

                        if (c == c1FG.Cols.Count - 1)
                            e.Graphics.DrawString(s, font, System.Drawing.Brushes.Black, rc2, sf);

                        rect.X = rc2.X;
                        rect.Y = rc2.Y;
                        rect.Height = rc2.Height;
                        rect.Width = rc2.Width;
                        merged = 1;
                    }
                    else if (prevHeader == s)
                    {
                        merged = (short)(merged + 1);
                        rect.Width = rect.Width + rc2.Width;

                        if (c == c1FG.Cols.Count - 1)
                        {
                            e.Graphics.DrawString(s, font, System.Drawing.Brushes.Black, rect, sf);
                        }
                    }
                }


                prevHeader = s;
                rc2.Offset(rc2.Width, 0);
            }

            rc.Offset(0, rc2.Height);



            return rc;
        }
        #endregion

        #region RenderGridRow
        /// <summary>
        /// Print counterpart of the PDF row renderer, with the same padding, numeric alignment and
        /// borders, but with no check against the page bottom.
        /// </summary>
        private RectangleF RenderGridRow(Font font, Font hdrFont, RectangleF rcPage, RectangleF rc, int row, C1FlexGrid c1FG, float[] colWidth,
            System.Drawing.Printing.PrintPageEventArgs e)
        {
            RectangleF rc2 = rc;
            String s;

            rc2.Width = rc.Width / c1FG.Cols.Count;
            rc2.Height = 0;

            rc2.Inflate(-4, 0);
            // Get Max Height in Row of any column
            for (int c = 0; c < c1FG.Cols.Count; c++)
            {
                s = c1FG[row, c] != null ? c1FG[row, c].ToString() : "   ";
                float h = e.Graphics.MeasureString(s, font, (int)rc2.Width).Height;
                rc2.Height = Math.Max(rc2.Height, h);
            }
            rc2.Inflate(4, 0);

            // Now draw the row
            StringFormat sf = new StringFormat();
            sf.LineAlignment = StringAlignment.Center;

            Pen p = new Pen(Brushes.Gray, 0.1F);
            for (int c = 0; c < c1FG.Cols.Count && c < colWidth.Length; c++)
            {
                s = c1FG[row, c] != null ? c1FG[row, c].ToString() : "   ";
                rc2.Width = colWidth[c];
                double d = 0;

                if (Double.TryParse(s, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.CurrentCulture, out d))
                    sf.Alignment = StringAlignment.Far;
                else
                    sf.Alignment = StringAlignment.Near;

                e.Graphics.DrawRectangle(p, rc2.X, rc2.Y, rc2.Width, rc2.Height);
                rc2.Inflate(-4, 0);
                e.Graphics.DrawString(s, font, System.Drawing.Brushes.Black, rc2, sf);

                rc2.Inflate(4, 0);
                rc2.Offset(rc2.Width, 0);
            }

            p.Dispose();
            rc.Offset(0, rc2.Height);

            return rc;
        }
        #endregion

        #region CalculateFontSize
        /// <summary>
        /// Same font search as the PDF version, measured with the printer Graphics, so print and
        /// PDF can choose different sizes for the same grid.
        /// </summary>
        private float CalculateFontSize(RectangleF rc, RectangleF rcPage, C1FlexGrid c1FG,
            System.Drawing.Printing.PrintPageEventArgs e)
        {
            Font fontHeader = new System.Drawing.Font("Tahoma", 10, FontStyle.Bold);
            Font fontBody = new System.Drawing.Font("Tahoma", 8);

            float[] colWidth = new float[c1FG.Cols.Count];
            float width = float.MaxValue;
            float size = 13;

            while (width > rc.Width && size > 4)
            {
                width = 0;
                size = size - 1;
                fontBody = new System.Drawing.Font("Tahoma", size);

                // Pass 1...measure column width
                for (int c = 0; c < c1FG.Cols.Count; c++)
                {
                    colWidth[c] = 0;
                    for (int r = 1; r < c1FG.Rows.Count; r++)
                    {
                        if (c1FG[r, c] != null)
                        {
                            String s = c1FG[r, c] + "WW";
                            float m = e.Graphics.MeasureString(s, fontBody).Width;
                            colWidth[c] = Math.Max(colWidth[c], m);
                        }
                    }
                }

                for (int c = 0; c < colWidth.Length; c++)
                    width = width + colWidth[c];
            }
            return size;
        }
        #endregion

        #region Properties
        /// <summary>
        /// A document set here gets no handlers from DrawTheDocument once m_bEvent is true;
        /// DrawTheDocument still applies page and printer settings to it.
        /// </summary>
        public System.Drawing.Printing.PrintDocument Document { get { return this.m_DocToPrint; } set { this.m_DocToPrint = value; } }
        /// <summary>
        /// Applied to the print document by every later DrawTheDocument call.
        /// </summary>
        public PrinterSettings PrinterSettings { get { return this.m_PrinterSettings; } set { this.m_PrinterSettings = value; } }
        /// <summary>
        /// Set to null, DrawTheDocument falls back to landscape, monochrome defaults.
        /// </summary>
        public PageSettings PageSettings { get { return this.m_PageSettings; } set { this.m_PageSettings = value; } }
        #endregion
    }
}
