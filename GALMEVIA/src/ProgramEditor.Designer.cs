namespace GALMEVIA
{
    partial class ProgramEditor
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.FileMI = new System.Windows.Forms.ToolStripMenuItem();
            this.NewReceipeMI = new System.Windows.Forms.ToolStripMenuItem();
            this.RenameReceipeMI = new System.Windows.Forms.ToolStripMenuItem();
            this.DeleteProgMI = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.SaveMI = new System.Windows.Forms.ToolStripMenuItem();
            this.SaveAsMI = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.DataExportMI = new System.Windows.Forms.ToolStripMenuItem();
            this.ExportTxtReceipeMI = new System.Windows.Forms.ToolStripMenuItem();
            this.ExportToSQL2005MI = new System.Windows.Forms.ToolStripMenuItem();
            this.ExportToXmlMI = new System.Windows.Forms.ToolStripMenuItem();
            this.ExportToCsvMI = new System.Windows.Forms.ToolStripMenuItem();
            this.DataImportMI = new System.Windows.Forms.ToolStripMenuItem();
            this.ImportTxtReceipeMI = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.PrintPageSetupMI = new System.Windows.Forms.ToolStripMenuItem();
            this.PrintMI = new System.Windows.Forms.ToolStripMenuItem();
            this.PrintPreviewMI = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
            this.PdfExportMI = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.ExitMI = new System.Windows.Forms.ToolStripMenuItem();
            this.EditMI = new System.Windows.Forms.ToolStripMenuItem();
            this.DownloadMI = new System.Windows.Forms.ToolStripMenuItem();
            this.UploadMI = new System.Windows.Forms.ToolStripMenuItem();
            this.devCommMI = new System.Windows.Forms.ToolStripMenuItem();
            this.simCommMI = new System.Windows.Forms.ToolStripMenuItem();
            this.ExtrasMI = new System.Windows.Forms.ToolStripMenuItem();
            this.AnpassenMI = new System.Windows.Forms.ToolStripMenuItem();
            this.OptionsMI = new System.Windows.Forms.ToolStripMenuItem();
            this.propsMI = new System.Windows.Forms.ToolStripMenuItem();
            this.SelectLanguageMI = new System.Windows.Forms.ToolStripMenuItem();
            this.GermanMI = new System.Windows.Forms.ToolStripMenuItem();
            this.EnglishMI = new System.Windows.Forms.ToolStripMenuItem();
            this.SelectProjectMI = new System.Windows.Forms.ToolStripMenuItem();
            this.HelpMI = new System.Windows.Forms.ToolStripMenuItem();
            this.HlpContentMI = new System.Windows.Forms.ToolStripMenuItem();
            this.HlpIndexMI = new System.Windows.Forms.ToolStripMenuItem();
            this.HlpSearchMI = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.LicenseMI = new System.Windows.Forms.ToolStripMenuItem();
            this.AboutMI = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.neuToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.trashToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.speichernToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.druckenToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.pdfToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.ausschneidenToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.kopierenToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.einfügenToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.downloadtoolStripButton = new System.Windows.Forms.ToolStripButton();
            this.uploadtoolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonDev = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonSim = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.ProgrammerComboBox = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
            this.ProgramComboBox = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.PNrComboBox = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripButtonNewRezept = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.AboutTLB = new System.Windows.Forms.ToolStripButton();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.c1FG = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.insertSegmMI = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteSegmMI = new System.Windows.Forms.ToolStripMenuItem();
            this.copySegmMI = new System.Windows.Forms.ToolStripMenuItem();
            this.insertCopyOfSegmMI = new System.Windows.Forms.ToolStripMenuItem();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.c1Chart1 = new C1.Win.C1Chart.C1Chart();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ShowPropMI = new System.Windows.Forms.ToolStripMenuItem();
            this.DontShowPropMI = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.Unzoom1MI = new System.Windows.Forms.ToolStripMenuItem();
            this.UnzoomAllMI = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.ResetLineMI = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.yAxisMI = new System.Windows.Forms.ToolStripMenuItem();
            this.PercentAxisMI = new System.Windows.Forms.ToolStripMenuItem();
            this.Track1AxisMI = new System.Windows.Forms.ToolStripMenuItem();
            this.Track2AxisMI = new System.Windows.Forms.ToolStripMenuItem();
            this.Track3AxisMI = new System.Windows.Forms.ToolStripMenuItem();
            this.Track4AxisMI = new System.Windows.Forms.ToolStripMenuItem();
            this.c1Chart2 = new C1.Win.C1Chart.C1Chart();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.InfoPN = new System.Windows.Forms.ToolStripStatusLabel();
            this.StatePN = new System.Windows.Forms.ToolStripStatusLabel();
            this.ComOkPN = new System.Windows.Forms.ToolStripStatusLabel();
            this.ComErrorPN = new System.Windows.Forms.ToolStripStatusLabel();
            this.ComWaitPN = new System.Windows.Forms.ToolStripStatusLabel();
            this.MessagePN = new System.Windows.Forms.ToolStripStatusLabel();
            this.TimePN = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusTimer = new System.Windows.Forms.Timer(this.components);
            this.helpProvider1 = new System.Windows.Forms.HelpProvider();
            this.pageSetupDialog1 = new System.Windows.Forms.PageSetupDialog();
            this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.menuStrip1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1FG)).BeginInit();
            this.contextMenuStrip2.SuspendLayout();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1Chart1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1Chart2)).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.FileMI,
            this.EditMI,
            this.ExtrasMI,
            this.HelpMI});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1008, 24);
            this.menuStrip1.TabIndex = 0;
            // 
            // FileMI
            // 
            this.FileMI.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.NewReceipeMI,
            this.RenameReceipeMI,
            this.DeleteProgMI,
            this.toolStripSeparator,
            this.SaveMI,
            this.SaveAsMI,
            this.toolStripSeparator1,
            this.DataExportMI,
            this.DataImportMI,
            this.toolStripSeparator12,
            this.PrintPageSetupMI,
            this.PrintMI,
            this.PrintPreviewMI,
            this.toolStripSeparator15,
            this.PdfExportMI,
            this.toolStripSeparator2,
            this.ExitMI});
            this.FileMI.Name = "FileMI";
            this.FileMI.Size = new System.Drawing.Size(46, 22);
            this.FileMI.Text = "&Datei";
            // 
            // NewReceipeMI
            // 
            this.NewReceipeMI.Name = "NewReceipeMI";
            this.NewReceipeMI.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
            this.NewReceipeMI.Size = new System.Drawing.Size(220, 22);
            this.NewReceipeMI.Text = "&Neues Programm...";
            this.NewReceipeMI.Click += new System.EventHandler(this.NewMI_Click);
            // 
            // RenameReceipeMI
            // 
            this.RenameReceipeMI.Name = "RenameReceipeMI";
            this.RenameReceipeMI.Size = new System.Drawing.Size(220, 22);
            this.RenameReceipeMI.Text = "&Umbenennen...";
            this.RenameReceipeMI.Click += new System.EventHandler(this.RenameReceipeMI_Click);
            // 
            // DeleteProgMI
            // 
            this.DeleteProgMI.Name = "DeleteProgMI";
            this.DeleteProgMI.Size = new System.Drawing.Size(220, 22);
            this.DeleteProgMI.Text = "Programm &löschen";
            this.DeleteProgMI.Click += new System.EventHandler(this.DeleteProgMI_Click);
            // 
            // toolStripSeparator
            // 
            this.toolStripSeparator.Name = "toolStripSeparator";
            this.toolStripSeparator.Size = new System.Drawing.Size(217, 6);
            // 
            // SaveMI
            // 
            this.SaveMI.Enabled = false;
            this.SaveMI.Name = "SaveMI";
            this.SaveMI.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.SaveMI.Size = new System.Drawing.Size(220, 22);
            this.SaveMI.Text = "&Speichern";
            this.SaveMI.Click += new System.EventHandler(this.SaveMI_Click);
            // 
            // SaveAsMI
            // 
            this.SaveAsMI.Name = "SaveAsMI";
            this.SaveAsMI.Size = new System.Drawing.Size(220, 22);
            this.SaveAsMI.Text = "Speichern &unter...";
            this.SaveAsMI.Click += new System.EventHandler(this.SaveAsMI_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(217, 6);
            // 
            // DataExportMI
            // 
            this.DataExportMI.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ExportTxtReceipeMI,
            this.ExportToSQL2005MI,
            this.ExportToXmlMI,
            this.ExportToCsvMI});
            this.DataExportMI.Name = "DataExportMI";
            this.DataExportMI.Size = new System.Drawing.Size(220, 22);
            this.DataExportMI.Text = "Daten&export";
            // 
            // ExportTxtReceipeMI
            // 
            this.ExportTxtReceipeMI.Name = "ExportTxtReceipeMI";
            this.ExportTxtReceipeMI.Size = new System.Drawing.Size(220, 22);
            this.ExportTxtReceipeMI.Text = "Rezept als Textdatei...";
            this.ExportTxtReceipeMI.Click += new System.EventHandler(this.ExportTxtReceipeMI_Click);
            // 
            // ExportToSQL2005MI
            // 
            this.ExportToSQL2005MI.Name = "ExportToSQL2005MI";
            this.ExportToSQL2005MI.Size = new System.Drawing.Size(220, 22);
            this.ExportToSQL2005MI.Text = "SQL Server 2005...";
            // 
            // ExportToXmlMI
            // 
            this.ExportToXmlMI.Name = "ExportToXmlMI";
            this.ExportToXmlMI.Size = new System.Drawing.Size(220, 22);
            this.ExportToXmlMI.Text = "XML-Datei...";
            // 
            // ExportToCsvMI
            // 
            this.ExportToCsvMI.Name = "ExportToCsvMI";
            this.ExportToCsvMI.Size = new System.Drawing.Size(220, 22);
            this.ExportToCsvMI.Text = "CSV-Datei...";
            // 
            // DataImportMI
            // 
            this.DataImportMI.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ImportTxtReceipeMI});
            this.DataImportMI.Name = "DataImportMI";
            this.DataImportMI.Size = new System.Drawing.Size(220, 22);
            this.DataImportMI.Text = "Daten&import";
            // 
            // ImportTxtReceipeMI
            // 
            this.ImportTxtReceipeMI.Name = "ImportTxtReceipeMI";
            this.ImportTxtReceipeMI.Size = new System.Drawing.Size(220, 22);
            this.ImportTxtReceipeMI.Text = "Rezept aus Textdatei...";
            this.ImportTxtReceipeMI.Click += new System.EventHandler(this.ImportTxtReceipeMI_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(217, 6);
            // 
            // PrintPageSetupMI
            // 
            this.PrintPageSetupMI.Name = "PrintPageSetupMI";
            this.PrintPageSetupMI.Size = new System.Drawing.Size(220, 22);
            this.PrintPageSetupMI.Text = "Seite einrichten...";
            this.PrintPageSetupMI.Click += new System.EventHandler(this.PrintPageSetupMI_Click);
            // 
            // PrintMI
            // 
            this.PrintMI.Name = "PrintMI";
            this.PrintMI.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
            this.PrintMI.Size = new System.Drawing.Size(220, 22);
            this.PrintMI.Text = "&Drucken...";
            this.PrintMI.Click += new System.EventHandler(this.PrintMI_Click);
            // 
            // PrintPreviewMI
            // 
            this.PrintPreviewMI.Name = "PrintPreviewMI";
            this.PrintPreviewMI.Size = new System.Drawing.Size(220, 22);
            this.PrintPreviewMI.Text = "Seiten&ansicht";
            this.PrintPreviewMI.Click += new System.EventHandler(this.PrintPreviewMI_Click);
            // 
            // toolStripSeparator15
            // 
            this.toolStripSeparator15.Name = "toolStripSeparator15";
            this.toolStripSeparator15.Size = new System.Drawing.Size(217, 6);
            // 
            // PdfExportMI
            // 
            this.PdfExportMI.Name = "PdfExportMI";
            this.PdfExportMI.Size = new System.Drawing.Size(220, 22);
            this.PdfExportMI.Text = "PDF-Export...";
            this.PdfExportMI.Click += new System.EventHandler(this.PdfExportMI_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(217, 6);
            // 
            // ExitMI
            // 
            this.ExitMI.Name = "ExitMI";
            this.ExitMI.Size = new System.Drawing.Size(220, 22);
            this.ExitMI.Text = "&Beenden";
            this.ExitMI.Click += new System.EventHandler(this.ExitMI_Click);
            // 
            // EditMI
            // 
            this.EditMI.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.DownloadMI,
            this.UploadMI,
            this.devCommMI,
            this.simCommMI});
            this.EditMI.Name = "EditMI";
            this.EditMI.Size = new System.Drawing.Size(75, 22);
            this.EditMI.Text = "&Bearbeiten";
            // 
            // DownloadMI
            // 
            this.DownloadMI.Name = "DownloadMI";
            this.DownloadMI.Size = new System.Drawing.Size(220, 22);
            this.DownloadMI.Text = "&Download zum Gerät";
            this.DownloadMI.Click += new System.EventHandler(this.DownloadMI_Click);
            // 
            // UploadMI
            // 
            this.UploadMI.Name = "UploadMI";
            this.UploadMI.Size = new System.Drawing.Size(220, 22);
            this.UploadMI.Text = "&Upload vom Gerät";
            this.UploadMI.Click += new System.EventHandler(this.UploadMI_Click);
            // 
            // devCommMI
            // 
            this.devCommMI.CheckOnClick = true;
            this.devCommMI.CheckState = System.Windows.Forms.CheckState.Checked;
            this.devCommMI.Checked = true;
            this.devCommMI.Name = "devCommMI";
            this.devCommMI.Size = new System.Drawing.Size(220, 22);
            this.devCommMI.Text = "Übertragung zum &Gerät";
            this.devCommMI.Click += new System.EventHandler(this.devCommMI_Click);
            this.devCommMI.CheckedChanged += new System.EventHandler(this.devCommMI_CheckedChanged);
            // 
            // simCommMI
            // 
            this.simCommMI.CheckOnClick = true;
            this.simCommMI.Name = "simCommMI";
            this.simCommMI.Size = new System.Drawing.Size(220, 22);
            this.simCommMI.Text = "Übertragung zur &Simulation";
            this.simCommMI.Click += new System.EventHandler(this.simCommMI_Click);
            this.simCommMI.CheckedChanged += new System.EventHandler(this.simCommMI_CheckedChanged);
            // 
            // ExtrasMI
            // 
            this.ExtrasMI.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AnpassenMI,
            this.OptionsMI});
            this.ExtrasMI.Name = "ExtrasMI";
            this.ExtrasMI.Size = new System.Drawing.Size(49, 22);
            this.ExtrasMI.Text = "E&xtras";
            // 
            // AnpassenMI
            // 
            this.AnpassenMI.Name = "AnpassenMI";
            this.AnpassenMI.Size = new System.Drawing.Size(220, 22);
            this.AnpassenMI.Text = "&Anpassen";
            // 
            // OptionsMI
            // 
            this.OptionsMI.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.propsMI,
            this.SelectLanguageMI,
            this.SelectProjectMI});
            this.OptionsMI.Name = "OptionsMI";
            this.OptionsMI.Size = new System.Drawing.Size(220, 22);
            this.OptionsMI.Text = "&Optionen";
            // 
            // propsMI
            // 
            this.propsMI.Name = "propsMI";
            this.propsMI.Size = new System.Drawing.Size(220, 22);
            this.propsMI.Text = "&Einstellungen...";
            this.propsMI.Click += new System.EventHandler(this.propsMI_Click);
            // 
            // SelectLanguageMI
            // 
            this.SelectLanguageMI.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.GermanMI,
            this.EnglishMI});
            this.SelectLanguageMI.Name = "SelectLanguageMI";
            this.SelectLanguageMI.Size = new System.Drawing.Size(220, 22);
            this.SelectLanguageMI.Text = "&Sprache";
            // 
            // GermanMI
            // 
            this.GermanMI.CheckOnClick = true;
            this.GermanMI.Name = "GermanMI";
            this.GermanMI.Size = new System.Drawing.Size(120, 22);
            this.GermanMI.Text = "Deutsch";
            this.GermanMI.CheckedChanged += new System.EventHandler(this.GermanMI_CheckedChanged);
            // 
            // EnglishMI
            // 
            this.EnglishMI.CheckOnClick = true;
            this.EnglishMI.Name = "EnglishMI";
            this.EnglishMI.Size = new System.Drawing.Size(120, 22);
            this.EnglishMI.Text = "English";
            this.EnglishMI.CheckedChanged += new System.EventHandler(this.EnglishMI_CheckedChanged);
            // 
            // SelectProjectMI
            // 
            this.SelectProjectMI.Name = "SelectProjectMI";
            this.SelectProjectMI.Size = new System.Drawing.Size(220, 22);
            this.SelectProjectMI.Text = "&Projekt auswählen...";
            this.SelectProjectMI.Click += new System.EventHandler(this.SelectProjectMI_Click);
            // 
            // HelpMI
            // 
            this.HelpMI.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.HlpContentMI,
            this.HlpIndexMI,
            this.HlpSearchMI,
            this.toolStripSeparator9,
            this.LicenseMI,
            this.AboutMI});
            this.HelpMI.Name = "HelpMI";
            this.HelpMI.Size = new System.Drawing.Size(44, 22);
            this.HelpMI.Text = "&Hilfe";
            // 
            // HlpContentMI
            // 
            this.HlpContentMI.Name = "HlpContentMI";
            this.HlpContentMI.Size = new System.Drawing.Size(220, 22);
            this.HlpContentMI.Text = "&Inhalt";
            this.HlpContentMI.Click += new System.EventHandler(this.HlpContentMI_Click);
            // 
            // HlpIndexMI
            // 
            this.HlpIndexMI.Name = "HlpIndexMI";
            this.HlpIndexMI.Size = new System.Drawing.Size(220, 22);
            this.HlpIndexMI.Text = "I&ndex";
            this.HlpIndexMI.Click += new System.EventHandler(this.HlpIndexMI_Click);
            // 
            // HlpSearchMI
            // 
            this.HlpSearchMI.Name = "HlpSearchMI";
            this.HlpSearchMI.Size = new System.Drawing.Size(220, 22);
            this.HlpSearchMI.Text = "&Suchen";
            this.HlpSearchMI.Click += new System.EventHandler(this.HlpSearchMI_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(217, 6);
            // 
            // LicenseMI
            // 
            this.LicenseMI.Name = "LicenseMI";
            this.LicenseMI.Size = new System.Drawing.Size(220, 22);
            this.LicenseMI.Text = "&Lizenz...";
            this.LicenseMI.Click += new System.EventHandler(this.LicenseMI_Click);
            // 
            // AboutMI
            // 
            this.AboutMI.Name = "AboutMI";
            this.AboutMI.Size = new System.Drawing.Size(220, 22);
            this.AboutMI.Text = "Inf&o...";
            this.AboutMI.Click += new System.EventHandler(this.AboutMI_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.neuToolStripButton,
            this.trashToolStripButton,
            this.speichernToolStripButton,
            this.druckenToolStripButton,
            this.pdfToolStripButton,
            this.toolStripSeparator3,
            this.ausschneidenToolStripButton,
            this.kopierenToolStripButton,
            this.einfügenToolStripButton,
            this.toolStripSeparator4,
            this.downloadtoolStripButton,
            this.uploadtoolStripButton,
            this.toolStripButtonDev,
            this.toolStripButtonSim,
            this.toolStripSeparator5,
            this.toolStripLabel1,
            this.ProgrammerComboBox,
            this.toolStripSeparator6,
            this.toolStripLabel3,
            this.ProgramComboBox,
            this.toolStripSeparator7,
            this.toolStripLabel2,
            this.PNrComboBox,
            this.toolStripButtonNewRezept,
            this.toolStripSeparator8,
            this.AboutTLB});
            this.toolStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.toolStrip1.Location = new System.Drawing.Point(0, 24);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1008, 25);
            this.toolStrip1.TabIndex = 1;
            // 
            // neuToolStripButton
            // 
            this.neuToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.neuToolStripButton.Name = "neuToolStripButton";
            this.neuToolStripButton.Text = "Neu";
            this.neuToolStripButton.Click += new System.EventHandler(this.neuToolStripButton_Click);
            // 
            // trashToolStripButton
            // 
            this.trashToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.trashToolStripButton.Name = "trashToolStripButton";
            this.trashToolStripButton.Text = "Löschen";
            this.trashToolStripButton.Click += new System.EventHandler(this.trashToolStripButton_Click);
            // 
            // speichernToolStripButton
            // 
            this.speichernToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.speichernToolStripButton.Enabled = false;
            this.speichernToolStripButton.Name = "speichernToolStripButton";
            this.speichernToolStripButton.Text = "Speichern";
            this.speichernToolStripButton.Click += new System.EventHandler(this.speichernToolStripButton_Click);
            // 
            // druckenToolStripButton
            // 
            this.druckenToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.druckenToolStripButton.Name = "druckenToolStripButton";
            this.druckenToolStripButton.Text = "Drucken";
            this.druckenToolStripButton.Click += new System.EventHandler(this.druckenToolStripButton_Click);
            // 
            // pdfToolStripButton
            // 
            this.pdfToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.pdfToolStripButton.Name = "pdfToolStripButton";
            this.pdfToolStripButton.Text = "PDF";
            this.pdfToolStripButton.Click += new System.EventHandler(this.pdfToolStripButton_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 6);
            // 
            // ausschneidenToolStripButton
            // 
            this.ausschneidenToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.ausschneidenToolStripButton.Name = "ausschneidenToolStripButton";
            this.ausschneidenToolStripButton.Text = "Ausschneiden";
            // 
            // kopierenToolStripButton
            // 
            this.kopierenToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.kopierenToolStripButton.Name = "kopierenToolStripButton";
            this.kopierenToolStripButton.Text = "Kopieren";
            // 
            // einfügenToolStripButton
            // 
            this.einfügenToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.einfügenToolStripButton.Name = "einfügenToolStripButton";
            this.einfügenToolStripButton.Text = "Einfügen";
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 6);
            // 
            // downloadtoolStripButton
            // 
            this.downloadtoolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.downloadtoolStripButton.Name = "downloadtoolStripButton";
            this.downloadtoolStripButton.Text = "Download";
            this.downloadtoolStripButton.Click += new System.EventHandler(this.downloadtoolStripButton_Click);
            // 
            // uploadtoolStripButton
            // 
            this.uploadtoolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.uploadtoolStripButton.Name = "uploadtoolStripButton";
            this.uploadtoolStripButton.Text = "Upload";
            this.uploadtoolStripButton.Click += new System.EventHandler(this.uploadtoolStripButton_Click);
            // 
            // toolStripButtonDev
            // 
            this.toolStripButtonDev.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonDev.Name = "toolStripButtonDev";
            this.toolStripButtonDev.Text = "Gerät";
            // 
            // toolStripButtonSim
            // 
            this.toolStripButtonSim.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonSim.Name = "toolStripButtonSim";
            this.toolStripButtonSim.Text = "Simulation";
            this.toolStripButtonSim.Visible = false;
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 6);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Text = "Programmgeber:";
            // 
            // ProgrammerComboBox
            // 
            this.ProgrammerComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ProgrammerComboBox.Name = "ProgrammerComboBox";
            this.ProgrammerComboBox.Size = new System.Drawing.Size(160, 25);
            this.ProgrammerComboBox.SelectedIndexChanged += new System.EventHandler(this.ProgrammerComboBox_SelectedIndexChanged);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 6);
            // 
            // toolStripLabel3
            // 
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Text = "Rezept:";
            // 
            // ProgramComboBox
            // 
            this.ProgramComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ProgramComboBox.Name = "ProgramComboBox";
            this.ProgramComboBox.Size = new System.Drawing.Size(200, 25);
            this.ProgramComboBox.SelectedIndexChanged += new System.EventHandler(this.ProgramComboBox_SelectedIndexChanged);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 6);
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Text = "Nr.:";
            // 
            // PNrComboBox
            // 
            this.PNrComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PNrComboBox.Name = "PNrComboBox";
            this.PNrComboBox.Size = new System.Drawing.Size(60, 25);
            this.PNrComboBox.SelectedIndexChanged += new System.EventHandler(this.PNrComboBox_SelectedIndexChanged);
            // 
            // toolStripButtonNewRezept
            // 
            this.toolStripButtonNewRezept.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonNewRezept.Name = "toolStripButtonNewRezept";
            this.toolStripButtonNewRezept.Text = "Neue Nr.";
            this.toolStripButtonNewRezept.Click += new System.EventHandler(this.toolStripButtonNewRezept_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(6, 6);
            // 
            // AboutTLB
            // 
            this.AboutTLB.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.AboutTLB.Name = "AboutTLB";
            this.AboutTLB.Text = "?";
            this.AboutTLB.Click += new System.EventHandler(this.AboutTLB_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 49);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.c1FG);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
            this.splitContainer1.Size = new System.Drawing.Size(1008, 658);
            this.splitContainer1.SplitterDistance = 260;
            this.splitContainer1.TabIndex = 2;
            this.splitContainer1.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.splitContainer1_SplitterMoved);
            this.splitContainer1.ClientSizeChanged += new System.EventHandler(this.splitContainer1_ClientSizeChanged);
            // 
            // c1FG
            // 
            this.c1FG.AllowDelete = true;
            this.c1FG.ContextMenuStrip = this.contextMenuStrip2;
            this.c1FG.Location = new System.Drawing.Point(0, 0);
            this.c1FG.Name = "c1FG";
            this.c1FG.Size = new System.Drawing.Size(1008, 260);
            this.c1FG.TabIndex = 0;
            this.c1FG.BeforeEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.c1FG_BeforeEdit);
            this.c1FG.AfterEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.c1FG_AfterEdit);
            this.c1FG.CellChanged += new C1.Win.C1FlexGrid.RowColEventHandler(this.c1FG_CellChanged);
            this.c1FG.CellButtonClick += new C1.Win.C1FlexGrid.RowColEventHandler(this.c1FG_CellButtonClick);
            this.c1FG.BeforeDeleteRow += new C1.Win.C1FlexGrid.RowColEventHandler(this.c1FG_BeforeDeleteRow);
            this.c1FG.AfterDeleteRow += new C1.Win.C1FlexGrid.RowColEventHandler(this.c1FG_AfterDeleteRow);
            this.c1FG.SelChange += new System.EventHandler(this.c1FG_SelChange);
            this.c1FG.RowColChange += new System.EventHandler(this.c1FG_RowColChange);
            this.c1FG.EnterCell += new System.EventHandler(this.c1FG_EnterCell);
            this.c1FG.Validating += new System.ComponentModel.CancelEventHandler(this.c1FG_Validating);
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.insertSegmMI,
            this.deleteSegmMI,
            this.copySegmMI,
            this.insertCopyOfSegmMI});
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            this.contextMenuStrip2.Size = new System.Drawing.Size(201, 92);
            // 
            // insertSegmMI
            // 
            this.insertSegmMI.Name = "insertSegmMI";
            this.insertSegmMI.Size = new System.Drawing.Size(200, 22);
            this.insertSegmMI.Text = "Segment einfügen";
            this.insertSegmMI.Click += new System.EventHandler(this.insertSegmMI_Click);
            // 
            // deleteSegmMI
            // 
            this.deleteSegmMI.Name = "deleteSegmMI";
            this.deleteSegmMI.Size = new System.Drawing.Size(200, 22);
            this.deleteSegmMI.Text = "Segment löschen";
            this.deleteSegmMI.Click += new System.EventHandler(this.deleteSegmMI_Click);
            // 
            // copySegmMI
            // 
            this.copySegmMI.Name = "copySegmMI";
            this.copySegmMI.Size = new System.Drawing.Size(200, 22);
            this.copySegmMI.Text = "Segment kopieren";
            this.copySegmMI.Click += new System.EventHandler(this.copySegmMI_Click);
            // 
            // insertCopyOfSegmMI
            // 
            this.insertCopyOfSegmMI.Enabled = false;
            this.insertCopyOfSegmMI.Name = "insertCopyOfSegmMI";
            this.insertCopyOfSegmMI.Size = new System.Drawing.Size(200, 22);
            this.insertCopyOfSegmMI.Text = "Kopie einfügen";
            this.insertCopyOfSegmMI.Click += new System.EventHandler(this.insertCopyOfSegmMI_Click);
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.c1Chart1);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.c1Chart2);
            this.splitContainer2.Size = new System.Drawing.Size(1008, 394);
            this.splitContainer2.SplitterDistance = 250;
            this.splitContainer2.TabIndex = 0;
            // 
            // c1Chart1
            // 
            this.c1Chart1.ContextMenuStrip = this.contextMenuStrip1;
            this.c1Chart1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.c1Chart1.Interaction.Enabled = true;
            this.c1Chart1.Interaction.RotateData = "AxesXY;None;None";
            this.c1Chart1.Interaction.ScaleData = "AxesXY;None;None";
            this.c1Chart1.Interaction.TranslationData = "AxesXY;Shift;Left";
            this.c1Chart1.Interaction.ZoomData = "AxesXY;Alt;Left";
            this.c1Chart1.Location = new System.Drawing.Point(0, 0);
            this.c1Chart1.Name = "c1Chart1";
            this.c1Chart1.Size = new System.Drawing.Size(1008, 250);
            this.c1Chart1.TabIndex = 0;
            this.c1Chart1.Transform += new C1.Win.C1Chart.TransformEventHandler(this.c1Chart1_Transform);
            this.c1Chart1.ShowTooltip += new C1.Win.C1Chart.ShowTooltipEventHandler(this.c1Chart1_ShowTooltip);
            this.c1Chart1.Resize += new System.EventHandler(this.c1Chart1_Resize);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ShowPropMI,
            this.DontShowPropMI,
            this.toolStripSeparator10,
            this.Unzoom1MI,
            this.UnzoomAllMI,
            this.toolStripSeparator11,
            this.ResetLineMI,
            this.toolStripSeparator13,
            this.yAxisMI});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(221, 154);
            // 
            // ShowPropMI
            // 
            this.ShowPropMI.Name = "ShowPropMI";
            this.ShowPropMI.Size = new System.Drawing.Size(220, 22);
            this.ShowPropMI.Text = "Eigenschaften anzeigen";
            this.ShowPropMI.Click += new System.EventHandler(this.ShowPropMI_Click);
            // 
            // DontShowPropMI
            // 
            this.DontShowPropMI.Name = "DontShowPropMI";
            this.DontShowPropMI.Size = new System.Drawing.Size(220, 22);
            this.DontShowPropMI.Text = "Eigenschaften nicht anzeigen";
            this.DontShowPropMI.Click += new System.EventHandler(this.DontShowPropMI_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(217, 6);
            // 
            // Unzoom1MI
            // 
            this.Unzoom1MI.Enabled = false;
            this.Unzoom1MI.Name = "Unzoom1MI";
            this.Unzoom1MI.Size = new System.Drawing.Size(220, 22);
            this.Unzoom1MI.Text = "Unzoom (ein Schritt zurück)";
            this.Unzoom1MI.Click += new System.EventHandler(this.Unzoom1MI_Click);
            // 
            // UnzoomAllMI
            // 
            this.UnzoomAllMI.Enabled = false;
            this.UnzoomAllMI.Name = "UnzoomAllMI";
            this.UnzoomAllMI.Size = new System.Drawing.Size(220, 22);
            this.UnzoomAllMI.Text = "Unzoom alles";
            this.UnzoomAllMI.Click += new System.EventHandler(this.UnzoomAllMI_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(217, 6);
            // 
            // ResetLineMI
            // 
            this.ResetLineMI.Name = "ResetLineMI";
            this.ResetLineMI.Size = new System.Drawing.Size(220, 22);
            this.ResetLineMI.Text = "Linie zurücksetzen";
            this.ResetLineMI.Click += new System.EventHandler(this.ResetLineMI_Click);
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.toolStripSeparator13.Size = new System.Drawing.Size(217, 6);
            // 
            // yAxisMI
            // 
            this.yAxisMI.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.PercentAxisMI,
            this.Track1AxisMI,
            this.Track2AxisMI,
            this.Track3AxisMI,
            this.Track4AxisMI});
            this.yAxisMI.Name = "yAxisMI";
            this.yAxisMI.Size = new System.Drawing.Size(220, 22);
            this.yAxisMI.Text = "Y-Achse";
            // 
            // PercentAxisMI
            // 
            this.PercentAxisMI.CheckOnClick = true;
            this.PercentAxisMI.CheckState = System.Windows.Forms.CheckState.Checked;
            this.PercentAxisMI.Checked = true;
            this.PercentAxisMI.Name = "PercentAxisMI";
            this.PercentAxisMI.Size = new System.Drawing.Size(120, 22);
            this.PercentAxisMI.Text = "Prozent";
            this.PercentAxisMI.Click += new System.EventHandler(this.PercentAxisMI_Click);
            // 
            // Track1AxisMI
            // 
            this.Track1AxisMI.CheckOnClick = true;
            this.Track1AxisMI.Name = "Track1AxisMI";
            this.Track1AxisMI.Size = new System.Drawing.Size(120, 22);
            this.Track1AxisMI.Text = "Spur 1";
            this.Track1AxisMI.Click += new System.EventHandler(this.Track1AxisMI_Click);
            // 
            // Track2AxisMI
            // 
            this.Track2AxisMI.CheckOnClick = true;
            this.Track2AxisMI.Name = "Track2AxisMI";
            this.Track2AxisMI.Size = new System.Drawing.Size(120, 22);
            this.Track2AxisMI.Text = "Spur 2";
            this.Track2AxisMI.Click += new System.EventHandler(this.Track2AxisMI_Click);
            // 
            // Track3AxisMI
            // 
            this.Track3AxisMI.CheckOnClick = true;
            this.Track3AxisMI.Name = "Track3AxisMI";
            this.Track3AxisMI.Size = new System.Drawing.Size(120, 22);
            this.Track3AxisMI.Text = "Spur 3";
            this.Track3AxisMI.Click += new System.EventHandler(this.Track3AxisMI_Click);
            // 
            // Track4AxisMI
            // 
            this.Track4AxisMI.CheckOnClick = true;
            this.Track4AxisMI.Name = "Track4AxisMI";
            this.Track4AxisMI.Size = new System.Drawing.Size(120, 22);
            this.Track4AxisMI.Text = "Spur 4";
            this.Track4AxisMI.Click += new System.EventHandler(this.Track4AxisMI_Click);
            // 
            // c1Chart2
            // 
            this.c1Chart2.ContextMenuStrip = this.contextMenuStrip1;
            this.c1Chart2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.c1Chart2.Interaction.Enabled = true;
            this.c1Chart2.Interaction.RotateData = "AxesXY;None;None";
            this.c1Chart2.Interaction.ScaleData = "AxesXY;None;None";
            this.c1Chart2.Interaction.TranslationData = "AxesXY;Shift;Left";
            this.c1Chart2.Interaction.ZoomData = "AxesXY;Alt;Left";
            this.c1Chart2.Location = new System.Drawing.Point(0, 0);
            this.c1Chart2.Name = "c1Chart2";
            this.c1Chart2.Size = new System.Drawing.Size(1008, 140);
            this.c1Chart2.TabIndex = 0;
            this.c1Chart2.Transform += new C1.Win.C1Chart.TransformEventHandler(this.c1Chart2_Transform);
            this.c1Chart2.ShowTooltip += new C1.Win.C1Chart.ShowTooltipEventHandler(this.c1Chart2_ShowTooltip);
            this.c1Chart2.Resize += new System.EventHandler(this.c1Chart2_Resize);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.InfoPN,
            this.StatePN,
            this.ComOkPN,
            this.ComErrorPN,
            this.ComWaitPN,
            this.MessagePN,
            this.TimePN});
            this.statusStrip1.Location = new System.Drawing.Point(0, 707);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1008, 22);
            this.statusStrip1.TabIndex = 3;
            // 
            // InfoPN
            // 
            this.InfoPN.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.InfoPN.Name = "InfoPN";
            this.InfoPN.Size = new System.Drawing.Size(250, 17);
            this.InfoPN.Text = "Aktives Projekt:";
            this.InfoPN.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // StatePN
            // 
            this.StatePN.AutoSize = false;
            this.StatePN.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.StatePN.DoubleClickEnabled = true;
            this.StatePN.Name = "StatePN";
            this.StatePN.Size = new System.Drawing.Size(250, 17);
            this.StatePN.Text = "";
            this.StatePN.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.StatePN.DoubleClick += new System.EventHandler(this.StatePN_DoubleClick);
            // 
            // ComOkPN
            // 
            this.ComOkPN.AutoSize = false;
            this.ComOkPN.DoubleClickEnabled = true;
            this.ComOkPN.Name = "ComOkPN";
            this.ComOkPN.Size = new System.Drawing.Size(60, 17);
            this.ComOkPN.Text = "";
            this.ComOkPN.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ComOkPN.DoubleClick += new System.EventHandler(this.ComOkPN_DoubleClick);
            // 
            // ComErrorPN
            // 
            this.ComErrorPN.AutoSize = false;
            this.ComErrorPN.DoubleClickEnabled = true;
            this.ComErrorPN.Name = "ComErrorPN";
            this.ComErrorPN.Size = new System.Drawing.Size(60, 17);
            this.ComErrorPN.Text = "";
            this.ComErrorPN.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ComErrorPN.Click += new System.EventHandler(this.ComErrorPN_Click);
            this.ComErrorPN.DoubleClick += new System.EventHandler(this.ComErrorPN_DoubleClick);
            // 
            // ComWaitPN
            // 
            this.ComWaitPN.AutoSize = false;
            this.ComWaitPN.DoubleClickEnabled = true;
            this.ComWaitPN.Name = "ComWaitPN";
            this.ComWaitPN.Size = new System.Drawing.Size(60, 17);
            this.ComWaitPN.Text = "";
            this.ComWaitPN.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ComWaitPN.DoubleClick += new System.EventHandler(this.ComWaitPN_DoubleClick);
            // 
            // MessagePN
            // 
            this.MessagePN.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Left;
            this.MessagePN.Name = "MessagePN";
            this.MessagePN.Size = new System.Drawing.Size(150, 17);
            this.MessagePN.Spring = true;
            this.MessagePN.Text = "";
            // 
            // TimePN
            // 
            this.TimePN.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Left;
            this.TimePN.Name = "TimePN";
            this.TimePN.Size = new System.Drawing.Size(130, 17);
            this.TimePN.Text = "";
            this.TimePN.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // statusTimer
            // 
            this.statusTimer.Enabled = true;
            this.statusTimer.Interval = 1000;
            this.statusTimer.Tick += new System.EventHandler(this.statusTimer_Tick);
            // 
            // printPreviewDialog1
            // 
            this.printPreviewDialog1.Name = "printPreviewDialog1";
            this.printPreviewDialog1.Visible = false;
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // ProgramEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 729);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "ProgramEditor";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "BlueEdit";
            this.Load += new System.EventHandler(this.ProgramEditor_Load);
            this.ResizeEnd += new System.EventHandler(this.ProgramEditor_ResizeEnd);
            this.Resize += new System.EventHandler(this.ProgramEditor_Resize);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ProgramEditor_FormClosing);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.c1FG)).EndInit();
            this.contextMenuStrip2.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.c1Chart1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.c1Chart2)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
