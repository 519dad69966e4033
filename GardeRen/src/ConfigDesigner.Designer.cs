using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Threading;
using System.Management;
using Microsoft.Win32;
using C1.Win.C1FlexGrid;

namespace GardeRen
{
	public partial class ConfigDesigner : System.Windows.Forms.Form
	{
		/// <summary>
		/// Controls are added in reverse docking order, so reordering the Controls.Add calls
		/// changes the panel layout.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConfigDesigner));
			this.toolBar1 = new System.Windows.Forms.ToolBar();
			this.NewTLB = new System.Windows.Forms.ToolBarButton();
			this.OpenTLB = new System.Windows.Forms.ToolBarButton();
			this.DelProjectTLB = new System.Windows.Forms.ToolBarButton();
			this.SaveTLB = new System.Windows.Forms.ToolBarButton();
			this.Sep1 = new System.Windows.Forms.ToolBarButton();
			this.CopyTLB = new System.Windows.Forms.ToolBarButton();
			this.PasteTLB = new System.Windows.Forms.ToolBarButton();
			this.DeleteTLB = new System.Windows.Forms.ToolBarButton();
			this.Sep2 = new System.Windows.Forms.ToolBarButton();
			this.ActivateConfigTLB = new System.Windows.Forms.ToolBarButton();
			this.Sep6 = new System.Windows.Forms.ToolBarButton();
			this.BarTLB = new System.Windows.Forms.ToolBarButton();
			this.LineTLB = new System.Windows.Forms.ToolBarButton();
			this.LineDiaATracks = new System.Windows.Forms.ToolBarButton();
			this.LineDiaDTracks = new System.Windows.Forms.ToolBarButton();
			this.Sep3 = new System.Windows.Forms.ToolBarButton();
			this.ImportTLB = new System.Windows.Forms.ToolBarButton();
			this.Sep4 = new System.Windows.Forms.ToolBarButton();
			this.ViewerTLB = new System.Windows.Forms.ToolBarButton();
			this.toolBarButton1 = new System.Windows.Forms.ToolBarButton();
			this.Sep5 = new System.Windows.Forms.ToolBarButton();
			this.AboutTLB = new System.Windows.Forms.ToolBarButton();
			this.ToolBarImageList = new System.Windows.Forms.ImageList(this.components);
			this.ToolBoxImageList = new System.Windows.Forms.ImageList(this.components);
			this.BottomPN = new System.Windows.Forms.Panel();
			this.c1FG2 = new C1.Win.C1FlexGrid.C1FlexGrid();
			this.contextMenuFG2 = new System.Windows.Forms.ContextMenu();
			this.addItemMI = new System.Windows.Forms.MenuItem();
			this.copyItemMI = new System.Windows.Forms.MenuItem();
			this.deleteItemMI = new System.Windows.Forms.MenuItem();
			this.SearchAndReplaceMI = new System.Windows.Forms.MenuItem();
			this.label1 = new System.Windows.Forms.Label();
			this.c1FG4 = new C1.Win.C1FlexGrid.C1FlexGrid();
			this.splitterBottom = new System.Windows.Forms.Splitter();
			this.LeftPN = new System.Windows.Forms.Panel();
			this.ToolboxBTN = new System.Windows.Forms.Button();
			this.RightPN = new System.Windows.Forms.Panel();
			this.txtHelpInfo = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.splitter4 = new System.Windows.Forms.Splitter();
			this.c1FG3 = new C1.Win.C1FlexGrid.C1FlexGrid();
			this.c1FG1 = new C1.Win.C1FlexGrid.C1FlexGrid();
			this.splitterRight = new System.Windows.Forms.Splitter();
			this.MiddlePN = new System.Windows.Forms.Panel();
			this.helpProvider1 = new System.Windows.Forms.HelpProvider();
			this.toolboxPN = new System.Windows.Forms.Panel();
			this.mainMenu1 = new System.Windows.Forms.MainMenu(this.components);
			this.FileMI = new System.Windows.Forms.MenuItem();
			this.newProjectMI = new System.Windows.Forms.MenuItem();
			this.openProjectMI = new System.Windows.Forms.MenuItem();
			this.delProjectMI = new System.Windows.Forms.MenuItem();
			this.saveProjectMI = new System.Windows.Forms.MenuItem();
			this.menuItem6 = new System.Windows.Forms.MenuItem();
			this.ImportMI = new System.Windows.Forms.MenuItem();
			this.menuItem1 = new System.Windows.Forms.MenuItem();
			this.ExportMI = new System.Windows.Forms.MenuItem();
			this.CSVExportMI = new System.Windows.Forms.MenuItem();
			this.XMLExportMI = new System.Windows.Forms.MenuItem();
			this.menuItem3 = new System.Windows.Forms.MenuItem();
			this.ExitMI = new System.Windows.Forms.MenuItem();
			this.ViewMI = new System.Windows.Forms.MenuItem();
			this.ToolboxMI = new System.Windows.Forms.MenuItem();
			this.menuItem7 = new System.Windows.Forms.MenuItem();
			this.explorerMI = new System.Windows.Forms.MenuItem();
			this.menuItem8 = new System.Windows.Forms.MenuItem();
			this.ViewerMI = new System.Windows.Forms.MenuItem();
			this.EditMI = new System.Windows.Forms.MenuItem();
			this.GeneralConfigMI = new System.Windows.Forms.MenuItem();
			this.HisGroupMI = new System.Windows.Forms.MenuItem();
			this.AlarmZoneMI = new System.Windows.Forms.MenuItem();
			this.menuItem2 = new System.Windows.Forms.MenuItem();
			this.LinediaConfMI = new System.Windows.Forms.MenuItem();
			this.LineATracksMI = new System.Windows.Forms.MenuItem();
			this.LineDTracksMI = new System.Windows.Forms.MenuItem();
			this.BardiaConfMI = new System.Windows.Forms.MenuItem();
			this.menuItem5 = new System.Windows.Forms.MenuItem();
			this.SelectServerMI = new System.Windows.Forms.MenuItem();
			this.EmailMI = new System.Windows.Forms.MenuItem();
			this.HelpMI = new System.Windows.Forms.MenuItem();
			this.HlpContentMI = new System.Windows.Forms.MenuItem();
			this.HlpIndexMI = new System.Windows.Forms.MenuItem();
			this.HlpSearchMI = new System.Windows.Forms.MenuItem();
			this.menuItem4 = new System.Windows.Forms.MenuItem();
			this.AboutMI = new System.Windows.Forms.MenuItem();
			this.LicenseMI = new System.Windows.Forms.MenuItem();
			this.toolboxTimer = new System.Windows.Forms.Timer(this.components);
			this.contextMenuProgrammer = new System.Windows.Forms.ContextMenu();
			this.addProgrammerMI = new System.Windows.Forms.MenuItem();
			this.CopyProgrammerMI = new System.Windows.Forms.MenuItem();
			this.DelProgrammerMI = new System.Windows.Forms.MenuItem();
			this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
			this.BottomPN.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.c1FG2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.c1FG4)).BeginInit();
			this.LeftPN.SuspendLayout();
			this.RightPN.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.c1FG3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.c1FG1)).BeginInit();
			this.SuspendLayout();
			// 
			// toolBar1
			// 
			this.toolBar1.Appearance = System.Windows.Forms.ToolBarAppearance.Flat;
			this.toolBar1.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
						this.NewTLB,
						this.OpenTLB,
						this.DelProjectTLB,
						this.SaveTLB,
						this.Sep1,
						this.CopyTLB,
						this.PasteTLB,
						this.DeleteTLB,
						this.Sep2,
						this.ActivateConfigTLB,
						this.Sep6,
						this.BarTLB,
						this.LineTLB,
						this.LineDiaATracks,
						this.LineDiaDTracks,
						this.Sep3,
						this.ImportTLB,
						this.Sep4,
						this.ViewerTLB,
						this.toolBarButton1,
						this.Sep5,
						this.AboutTLB});
			this.toolBar1.ButtonSize = new System.Drawing.Size(16, 16);
			this.toolBar1.DropDownArrows = true;
			this.toolBar1.ImageList = this.ToolBarImageList;
			this.toolBar1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.toolBar1.Location = new System.Drawing.Point(0, 0);
			this.toolBar1.Name = "toolBar1";
			this.toolBar1.ShowToolTips = true;
			this.toolBar1.Size = new System.Drawing.Size(992, 30);
			this.toolBar1.TabIndex = 17;
			this.toolBar1.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.toolBar1_ButtonClick);
			// 
			// NewTLB
			// 
			this.NewTLB.ImageIndex = 14;
			this.NewTLB.Name = "NewTLB";
			this.NewTLB.Tag = "Res=NewTLB";
			this.NewTLB.ToolTipText = "Legt ein neues Projekt an";
			// 
			// OpenTLB
			// 
			this.OpenTLB.ImageIndex = 2;
			this.OpenTLB.Name = "OpenTLB";
			this.OpenTLB.Tag = "Res=OpenTLB";
			this.OpenTLB.ToolTipText = "Öffnet ein bestehendes Projekt";
			// 
			// DelProjectTLB
			// 
			this.DelProjectTLB.ImageIndex = 28;
			this.DelProjectTLB.Name = "DelProjectTLB";
			this.DelProjectTLB.Tag = "Res=DelProjectTLB";
			this.DelProjectTLB.ToolTipText = "Projekt löschen";
			// 
			// SaveTLB
			// 
			this.SaveTLB.Enabled = false;
			this.SaveTLB.ImageIndex = 3;
			this.SaveTLB.Name = "SaveTLB";
			this.SaveTLB.Tag = "Res=SaveTLB";
			this.SaveTLB.ToolTipText = "Speichert das aktuelle Projekt";
			// 
			// Sep1
			// 
			this.Sep1.Name = "Sep1";
			this.Sep1.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			// 
			// CopyTLB
			// 
			this.CopyTLB.Enabled = false;
			this.CopyTLB.ImageIndex = 23;
			this.CopyTLB.Name = "CopyTLB";
			this.CopyTLB.Tag = "Res=CopyTLB";
			// 
			// PasteTLB
			// 
			this.PasteTLB.Enabled = false;
			this.PasteTLB.ImageIndex = 24;
			this.PasteTLB.Name = "PasteTLB";
			this.PasteTLB.Tag = "Res=PasteTLB";
			// 
			// DeleteTLB
			// 
			this.DeleteTLB.Enabled = false;
			this.DeleteTLB.ImageIndex = 25;
			this.DeleteTLB.Name = "DeleteTLB";
			this.DeleteTLB.Tag = "Res=DeleteTLB";
			// 
			// Sep2
			// 
			this.Sep2.Name = "Sep2";
			this.Sep2.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			// 
			// ActivateConfigTLB
			// 
			this.ActivateConfigTLB.ImageIndex = 22;
			this.ActivateConfigTLB.Name = "ActivateConfigTLB";
			this.ActivateConfigTLB.Pushed = true;
			this.ActivateConfigTLB.Style = System.Windows.Forms.ToolBarButtonStyle.ToggleButton;
			this.ActivateConfigTLB.Tag = "Res=ActivateConfigTLB";
			// 
			// Sep6
			// 
			this.Sep6.Name = "Sep6";
			this.Sep6.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			// 
			// BarTLB
			// 
			this.BarTLB.ImageIndex = 29;
			this.BarTLB.Name = "BarTLB";
			this.BarTLB.Tag = "Res=BardiaConfMI";
			this.BarTLB.ToolTipText = "Balkendiagramm konfigurieren";
			// 
			// LineTLB
			// 
			this.LineTLB.ImageIndex = 30;
			this.LineTLB.Name = "LineTLB";
			this.LineTLB.Tag = "Res=LinediaConfMI";
			this.LineTLB.ToolTipText = "Liniendiagramm konfigurieren";
			// 
			// LineDiaATracks
			// 
			this.LineDiaATracks.ImageIndex = 30;
			this.LineDiaATracks.Name = "LineDiaATracks";
			this.LineDiaATracks.Tag = "Res=LineDiaATracks";
			this.LineDiaATracks.ToolTipText = "Analoge Spuren";
			// 
			// LineDiaDTracks
			// 
			this.LineDiaDTracks.ImageIndex = 31;
			this.LineDiaDTracks.Name = "LineDiaDTracks";
			this.LineDiaDTracks.Tag = "LineDiaDTracks";
			this.LineDiaDTracks.ToolTipText = "Digitale Spuren";
			// 
			// Sep3
			// 
			this.Sep3.Name = "Sep3";
			this.Sep3.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			// 
			// ImportTLB
			// 
			this.ImportTLB.Enabled = false;
			this.ImportTLB.ImageIndex = 17;
			this.ImportTLB.Name = "ImportTLB";
			this.ImportTLB.Tag = "Res=ImportTLB";
			this.ImportTLB.ToolTipText = "Importiert Konfiguration aus PELRAVEL-WPCI";
			// 
			// Sep4
			// 
			this.Sep4.Enabled = false;
			this.Sep4.Name = "Sep4";
			// 
			// ViewerTLB
			// 
			this.ViewerTLB.ImageIndex = 18;
			this.ViewerTLB.Name = "ViewerTLB";
			this.ViewerTLB.Tag = "Res=ViewerTLB";
			this.ViewerTLB.ToolTipText = "Öffnet den Viewer (OPC-Client)";
			// 
			// toolBarButton1
			// 
			this.toolBarButton1.Enabled = false;
			this.toolBarButton1.Name = "toolBarButton1";
			// 
			// Sep5
			// 
			this.Sep5.Name = "Sep5";
			this.Sep5.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			// 
			// AboutTLB
			// 
			this.AboutTLB.ImageIndex = 13;
			this.AboutTLB.Name = "AboutTLB";
			this.AboutTLB.Tag = "Res=AboutTLB";
			this.AboutTLB.ToolTipText = "Zeigt die Produktinformation an";
			// 
			// ToolBarImageList
			// 
			this.ToolBarImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ToolBarImageList.ImageStream")));
			this.ToolBarImageList.TransparentColor = System.Drawing.Color.Teal;
			this.ToolBarImageList.Images.SetKeyName(0, "");
			this.ToolBarImageList.Images.SetKeyName(1, "");
			this.ToolBarImageList.Images.SetKeyName(2, "");
			this.ToolBarImageList.Images.SetKeyName(3, "");
			this.ToolBarImageList.Images.SetKeyName(4, "");
			this.ToolBarImageList.Images.SetKeyName(5, "");
			this.ToolBarImageList.Images.SetKeyName(6, "");
			this.ToolBarImageList.Images.SetKeyName(7, "");
			this.ToolBarImageList.Images.SetKeyName(8, "");
			this.ToolBarImageList.Images.SetKeyName(9, "");
			this.ToolBarImageList.Images.SetKeyName(10, "");
			this.ToolBarImageList.Images.SetKeyName(11, "");
			this.ToolBarImageList.Images.SetKeyName(12, "");
			this.ToolBarImageList.Images.SetKeyName(13, "");
			this.ToolBarImageList.Images.SetKeyName(14, "");
			this.ToolBarImageList.Images.SetKeyName(15, "");
			this.ToolBarImageList.Images.SetKeyName(16, "");
			this.ToolBarImageList.Images.SetKeyName(17, "");
			this.ToolBarImageList.Images.SetKeyName(18, "");
			this.ToolBarImageList.Images.SetKeyName(19, "");
			this.ToolBarImageList.Images.SetKeyName(20, "");
			this.ToolBarImageList.Images.SetKeyName(21, "");
			this.ToolBarImageList.Images.SetKeyName(22, "");
			this.ToolBarImageList.Images.SetKeyName(23, "");
			this.ToolBarImageList.Images.SetKeyName(24, "");
			this.ToolBarImageList.Images.SetKeyName(25, "");
			this.ToolBarImageList.Images.SetKeyName(26, "");
			this.ToolBarImageList.Images.SetKeyName(27, "");
			this.ToolBarImageList.Images.SetKeyName(28, "");
			this.ToolBarImageList.Images.SetKeyName(29, "Bar16.BMP");
			this.ToolBarImageList.Images.SetKeyName(30, "Line.bmp");
			this.ToolBarImageList.Images.SetKeyName(31, "DigitalTracks.bmp");
			// 
			// ToolBoxImageList
			// 
			this.ToolBoxImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ToolBoxImageList.ImageStream")));
			this.ToolBoxImageList.TransparentColor = System.Drawing.Color.Teal;
			this.ToolBoxImageList.Images.SetKeyName(0, "");
			this.ToolBoxImageList.Images.SetKeyName(1, "");
			this.ToolBoxImageList.Images.SetKeyName(2, "");
			this.ToolBoxImageList.Images.SetKeyName(3, "");
			this.ToolBoxImageList.Images.SetKeyName(4, "");
			this.ToolBoxImageList.Images.SetKeyName(5, "");
			this.ToolBoxImageList.Images.SetKeyName(6, "");
			this.ToolBoxImageList.Images.SetKeyName(7, "");
			this.ToolBoxImageList.Images.SetKeyName(8, "");
			this.ToolBoxImageList.Images.SetKeyName(9, "");
			this.ToolBoxImageList.Images.SetKeyName(10, "");
			this.ToolBoxImageList.Images.SetKeyName(11, "");
			this.ToolBoxImageList.Images.SetKeyName(12, "");
			this.ToolBoxImageList.Images.SetKeyName(13, "");
			this.ToolBoxImageList.Images.SetKeyName(14, "");
			this.ToolBoxImageList.Images.SetKeyName(15, "");
			this.ToolBoxImageList.Images.SetKeyName(16, "");
			this.ToolBoxImageList.Images.SetKeyName(17, "");
			this.ToolBoxImageList.Images.SetKeyName(18, "");
			this.ToolBoxImageList.Images.SetKeyName(19, "");
			this.ToolBoxImageList.Images.SetKeyName(20, "");
			this.ToolBoxImageList.Images.SetKeyName(21, "Dig280.bmp");
			this.ToolBoxImageList.Images.SetKeyName(22, "Dig380-front.bmp");
			this.ToolBoxImageList.Images.SetKeyName(23, "digital 280-1.bmp");
			this.ToolBoxImageList.Images.SetKeyName(24, "KS40-1front.bmp");
			this.ToolBoxImageList.Images.SetKeyName(25, "Ks40-front.bmp");
			this.ToolBoxImageList.Images.SetKeyName(26, "ks45-front.bmp");
			this.ToolBoxImageList.Images.SetKeyName(27, "ks50-1_tCont-front.bmp");
			this.ToolBoxImageList.Images.SetKeyName(28, "KS50-1front.bmp");
			this.ToolBoxImageList.Images.SetKeyName(29, "ks90-1front.bmp");
			this.ToolBoxImageList.Images.SetKeyName(30, "ks90-1prog-front.bmp");
			this.ToolBoxImageList.Images.SetKeyName(31, "Ks90front.bmp");
			this.ToolBoxImageList.Images.SetKeyName(32, "ks92-1front.bmp");
			this.ToolBoxImageList.Images.SetKeyName(33, "ks92.bmp");
			this.ToolBoxImageList.Images.SetKeyName(34, "ks94-front.bmp");
			this.ToolBoxImageList.Images.SetKeyName(35, "KS98-1.bmp");
			this.ToolBoxImageList.Images.SetKeyName(36, "KS98.bmp");
			this.ToolBoxImageList.Images.SetKeyName(37, "ks3000-front.bmp");
			this.ToolBoxImageList.Images.SetKeyName(38, "KS3010-front.bmp");
			this.ToolBoxImageList.Images.SetKeyName(39, "ks3012front.bmp");
			this.ToolBoxImageList.Images.SetKeyName(40, "KS4290.bmp");
			this.ToolBoxImageList.Images.SetKeyName(41, "ks 3005-front.bmp");
			this.ToolBoxImageList.Images.SetKeyName(42, "RM200.bmp");
			this.ToolBoxImageList.Images.SetKeyName(43, "TB40-1-front.bmp");
			this.ToolBoxImageList.Images.SetKeyName(44, "ci45-front.bmp");
			this.ToolBoxImageList.Images.SetKeyName(45, "Arithm.bmp");
			this.ToolBoxImageList.Images.SetKeyName(46, "OPCServer.bmp");
			this.ToolBoxImageList.Images.SetKeyName(47, "ebloxx.bmp");
			this.ToolBoxImageList.Images.SetKeyName(48, "KS816-front.bmp");
			this.ToolBoxImageList.Images.SetKeyName(49, "KS800-front.bmp");
			this.ToolBoxImageList.Images.SetKeyName(50, "KS108.bmp");
			this.ToolBoxImageList.Images.SetKeyName(51, "KS108.jpg");
			// 
			// BottomPN
			// 
			this.BottomPN.BackColor = System.Drawing.Color.White;
			this.BottomPN.Controls.Add(this.c1FG2);
			this.BottomPN.Controls.Add(this.label1);
			this.BottomPN.Controls.Add(this.c1FG4);
			this.BottomPN.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.BottomPN.Location = new System.Drawing.Point(0, 482);
			this.BottomPN.Name = "BottomPN";
			this.BottomPN.Size = new System.Drawing.Size(992, 100);
			this.BottomPN.TabIndex = 18;
			// 
			// c1FG2
			// 
			this.c1FG2.AllowDelete = true;
			this.c1FG2.AutoSearchDelay = 2;
			this.c1FG2.ColumnInfo = "10,1,0,0,0,85,Columns:";
			this.c1FG2.ContextMenu = this.contextMenuFG2;
			this.c1FG2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.helpProvider1.SetHelpKeyword(this.c1FG2, "HID_ITEMCONFIG.html");
			this.helpProvider1.SetHelpNavigator(this.c1FG2, System.Windows.Forms.HelpNavigator.Topic);
			this.c1FG2.Location = new System.Drawing.Point(0, 56);
			this.c1FG2.Name = "c1FG2";
			this.c1FG2.Rows.DefaultSize = 17;
			this.helpProvider1.SetShowHelp(this.c1FG2, true);
			this.c1FG2.Size = new System.Drawing.Size(992, 44);
			this.c1FG2.TabIndex = 3;
			this.c1FG2.AfterSelChange += new C1.Win.C1FlexGrid.RangeEventHandler(this.c1FG2_AfterSelChange);
			this.c1FG2.BeforeDeleteRow += new C1.Win.C1FlexGrid.RowColEventHandler(this.c1FG2_BeforeDeleteRow);
			this.c1FG2.AfterEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.c1FG2_AfterEdit);
			this.c1FG2.CellButtonClick += new C1.Win.C1FlexGrid.RowColEventHandler(this.c1FG2_CellButtonClick);
			this.c1FG2.AfterDeleteRow += new C1.Win.C1FlexGrid.RowColEventHandler(this.c1FG2_AfterDeleteRow);
			this.c1FG2.BeforeEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.c1FG2_BeforeEdit);
			// 
			// contextMenuFG2
			// 
			this.contextMenuFG2.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
						this.addItemMI,
						this.copyItemMI,
						this.deleteItemMI,
						this.SearchAndReplaceMI});
			// 
			// addItemMI
			// 
			this.addItemMI.Index = 0;
			this.addItemMI.Text = "Item hinzufügen";
			this.addItemMI.Click += new System.EventHandler(this.addItemMI_Click);
			// 
			// copyItemMI
			// 
			this.copyItemMI.Enabled = false;
			this.copyItemMI.Index = 1;
			this.copyItemMI.Text = "Item kopieren";
			this.copyItemMI.Click += new System.EventHandler(this.copyItemMI_Click);
			// 
			// deleteItemMI
			// 
			this.deleteItemMI.Enabled = false;
			this.deleteItemMI.Index = 2;
			this.deleteItemMI.Text = "Item löschen";
			this.deleteItemMI.Click += new System.EventHandler(this.deleteItemMI_Click);
			// 
			// SearchAndReplaceMI
			// 
			this.SearchAndReplaceMI.Enabled = false;
			this.SearchAndReplaceMI.Index = 3;
			this.SearchAndReplaceMI.Text = "Suchen und Ersetzen";
			this.SearchAndReplaceMI.Click += new System.EventHandler(this.SearchAndReplaceMI_Click);
			// 
			// label1
			// 
			this.label1.BackColor = System.Drawing.SystemColors.Control;
			this.label1.Dock = System.Windows.Forms.DockStyle.Top;
			this.label1.Location = new System.Drawing.Point(0, 39);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(992, 17);
			this.label1.TabIndex = 2;
			// 
			// c1FG4
			// 
			this.c1FG4.ColumnInfo = "10,1,0,0,0,85,Columns:";
			this.c1FG4.Dock = System.Windows.Forms.DockStyle.Top;
			this.c1FG4.Location = new System.Drawing.Point(0, 0);
			this.c1FG4.Name = "c1FG4";
			this.c1FG4.Rows.Count = 2;
			this.c1FG4.Rows.DefaultSize = 17;
			this.c1FG4.Size = new System.Drawing.Size(992, 39);
			this.c1FG4.TabIndex = 0;
			this.c1FG4.AfterEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.c1FG4_AfterEdit);
			// 
			// splitterBottom
			// 
			this.splitterBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.splitterBottom.Location = new System.Drawing.Point(0, 466);
			this.splitterBottom.Name = "splitterBottom";
			this.splitterBottom.Size = new System.Drawing.Size(992, 16);
			this.splitterBottom.TabIndex = 19;
			this.splitterBottom.TabStop = false;
			// 
			// LeftPN
			// 
			this.LeftPN.BackColor = System.Drawing.Color.White;
			this.LeftPN.Controls.Add(this.ToolboxBTN);
			this.LeftPN.Dock = System.Windows.Forms.DockStyle.Left;
			this.LeftPN.Location = new System.Drawing.Point(0, 30);
			this.LeftPN.Name = "LeftPN";
			this.LeftPN.Size = new System.Drawing.Size(33, 436);
			this.LeftPN.TabIndex = 20;
			// 
			// ToolboxBTN
			// 
			this.ToolboxBTN.BackColor = System.Drawing.Color.Silver;
			this.ToolboxBTN.Image = ((System.Drawing.Image)(resources.GetObject("ToolboxBTN.Image")));
			this.ToolboxBTN.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.ToolboxBTN.Location = new System.Drawing.Point(0, 8);
			this.ToolboxBTN.Name = "ToolboxBTN";
			this.ToolboxBTN.Size = new System.Drawing.Size(32, 114);
			this.ToolboxBTN.TabIndex = 4;
			this.ToolboxBTN.UseVisualStyleBackColor = false;
			this.ToolboxBTN.MouseHover += new System.EventHandler(this.ToolboxBTN_MouseHover);
			// 
			// RightPN
			// 
			this.RightPN.BackColor = System.Drawing.Color.White;
			this.RightPN.Controls.Add(this.txtHelpInfo);
			this.RightPN.Controls.Add(this.label2);
			this.RightPN.Controls.Add(this.splitter4);
			this.RightPN.Controls.Add(this.c1FG3);
			this.RightPN.Controls.Add(this.c1FG1);
			this.RightPN.Dock = System.Windows.Forms.DockStyle.Right;
			this.RightPN.Location = new System.Drawing.Point(848, 30);
			this.RightPN.Name = "RightPN";
			this.RightPN.Size = new System.Drawing.Size(144, 436);
			this.RightPN.TabIndex = 22;
			// 
			// txtHelpInfo
			// 
			this.txtHelpInfo.BackColor = System.Drawing.SystemColors.Control;
			this.txtHelpInfo.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtHelpInfo.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtHelpInfo.Location = new System.Drawing.Point(0, 224);
			this.txtHelpInfo.Multiline = true;
			this.txtHelpInfo.Name = "txtHelpInfo";
			this.helpProvider1.SetShowHelp(this.txtHelpInfo, false);
			this.txtHelpInfo.Size = new System.Drawing.Size(144, 212);
			this.txtHelpInfo.TabIndex = 9;
			// 
			// label2
			// 
			this.label2.BackColor = System.Drawing.SystemColors.Control;
			this.label2.Dock = System.Windows.Forms.DockStyle.Top;
			this.label2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label2.Location = new System.Drawing.Point(0, 200);
			this.label2.Name = "label2";
			this.helpProvider1.SetShowHelp(this.label2, false);
			this.label2.Size = new System.Drawing.Size(144, 24);
			this.label2.TabIndex = 8;
			this.label2.Tag = "Res=LBL_HELPINFOHEADER";
			this.label2.Text = "Hilfsinformation";
			// 
			// splitter4
			// 
			this.splitter4.BackColor = System.Drawing.SystemColors.Control;
			this.splitter4.Dock = System.Windows.Forms.DockStyle.Top;
			this.splitter4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.splitter4.Location = new System.Drawing.Point(0, 184);
			this.splitter4.Name = "splitter4";
			this.helpProvider1.SetShowHelp(this.splitter4, false);
			this.splitter4.Size = new System.Drawing.Size(144, 16);
			this.splitter4.TabIndex = 7;
			this.splitter4.TabStop = false;
			// 
			// c1FG3
			// 
			this.c1FG3.ColumnInfo = "2,1,0,0,0,85,Columns:";
			this.c1FG3.Dock = System.Windows.Forms.DockStyle.Top;
			this.c1FG3.Location = new System.Drawing.Point(0, 96);
			this.c1FG3.Name = "c1FG3";
			this.c1FG3.Rows.Count = 4;
			this.c1FG3.Rows.DefaultSize = 17;
			this.c1FG3.ShowButtons = C1.Win.C1FlexGrid.ShowButtonsEnum.Always;
			this.c1FG3.Size = new System.Drawing.Size(144, 88);
			this.c1FG3.TabIndex = 1;
			this.c1FG3.AfterEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.c1FG3_AfterEdit);
			this.c1FG3.BeforeEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.c1FG3_BeforeEdit);
			// 
			// c1FG1
			// 
			this.c1FG1.ColumnInfo = "2,1,0,0,0,85,Columns:";
			this.c1FG1.Dock = System.Windows.Forms.DockStyle.Top;
			this.c1FG1.Location = new System.Drawing.Point(0, 0);
			this.c1FG1.Name = "c1FG1";
			this.c1FG1.Rows.Count = 4;
			this.c1FG1.Rows.DefaultSize = 17;
			this.c1FG1.Size = new System.Drawing.Size(144, 96);
			this.c1FG1.TabIndex = 0;
			this.c1FG1.AfterSelChange += new C1.Win.C1FlexGrid.RangeEventHandler(this.c1FG1_AfterSelChange);
			this.c1FG1.AfterEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.c1FG1_AfterEdit);
			this.c1FG1.CellButtonClick += new C1.Win.C1FlexGrid.RowColEventHandler(this.c1FG1_CellButtonClick);
			this.c1FG1.BeforeEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.c1FG1_BeforeEdit);
			// 
			// splitterRight
			// 
			this.splitterRight.Dock = System.Windows.Forms.DockStyle.Right;
			this.splitterRight.Location = new System.Drawing.Point(832, 30);
			this.splitterRight.Name = "splitterRight";
			this.splitterRight.Size = new System.Drawing.Size(16, 436);
			this.splitterRight.TabIndex = 23;
			this.splitterRight.TabStop = false;
			// 
			// MiddlePN
			// 
			this.MiddlePN.AllowDrop = true;
			this.MiddlePN.AutoScroll = true;
			this.MiddlePN.BackColor = System.Drawing.SystemColors.Info;
			this.MiddlePN.Dock = System.Windows.Forms.DockStyle.Fill;
			this.MiddlePN.Location = new System.Drawing.Point(33, 30);
			this.MiddlePN.Name = "MiddlePN";
			this.MiddlePN.Size = new System.Drawing.Size(799, 436);
			this.MiddlePN.TabIndex = 24;
			this.MiddlePN.Click += new System.EventHandler(this.MiddlePN_Click);
			this.MiddlePN.DragDrop += new System.Windows.Forms.DragEventHandler(this.MiddlePN_DragDrop);
			this.MiddlePN.DragEnter += new System.Windows.Forms.DragEventHandler(this.MiddlePN_DragEnter);
			this.MiddlePN.MouseEnter += new System.EventHandler(this.MiddlePN_MouseEnter);
			// 
			// toolboxPN
			// 
			this.toolboxPN.Dock = System.Windows.Forms.DockStyle.Left;
			this.toolboxPN.Location = new System.Drawing.Point(33, 30);
			this.toolboxPN.Name = "toolboxPN";
			this.toolboxPN.Size = new System.Drawing.Size(24, 436);
			this.toolboxPN.TabIndex = 25;
			// 
			// mainMenu1
			// 
			this.mainMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
						this.FileMI,
						this.ViewMI,
						this.EditMI,
						this.HelpMI});
			// 
			// FileMI
			// 
			this.FileMI.Index = 0;
			this.FileMI.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
						this.newProjectMI,
						this.openProjectMI,
						this.delProjectMI,
						this.saveProjectMI,
						this.menuItem6,
						this.ImportMI,
						this.menuItem1,
						this.ExportMI,
						this.menuItem3,
						this.ExitMI});
			this.FileMI.Tag = "FileMI";
			this.FileMI.Text = "Datei";
			this.FileMI.Click += new System.EventHandler(this.FileMI_Click);
			// 
			// newProjectMI
			// 
			this.newProjectMI.Index = 0;
			this.newProjectMI.Tag = "newProjectMI";
			this.newProjectMI.Text = "Neues Projekt";
			this.newProjectMI.Click += new System.EventHandler(this.newProjectMI_Click);
			// 
			// openProjectMI
			// 
			this.openProjectMI.Index = 1;
			this.openProjectMI.Tag = "openProjectMI";
			this.openProjectMI.Text = "Projekt öffnen";
			this.openProjectMI.Click += new System.EventHandler(this.openProjectMI_Click);
			// 
			// delProjectMI
			// 
			this.delProjectMI.Index = 2;
			this.delProjectMI.Tag = "delProjectMI";
			this.delProjectMI.Text = "Projekt löschen";
			this.delProjectMI.Click += new System.EventHandler(this.delProjectMI_Click);
			// 
			// saveProjectMI
			// 
			this.saveProjectMI.Enabled = false;
			this.saveProjectMI.Index = 3;
			this.saveProjectMI.Tag = "saveProjectMI";
			this.saveProjectMI.Text = "Projekt speichern";
			this.saveProjectMI.Click += new System.EventHandler(this.saveProjectMI_Click);
			// 
			// menuItem6
			// 
			this.menuItem6.Index = 4;
			this.menuItem6.Text = "-";
			// 
			// ImportMI
			// 
			this.ImportMI.Index = 5;
			this.ImportMI.Tag = "ImportMI";
			this.ImportMI.Text = "Konfiguration importieren";
			this.ImportMI.Click += new System.EventHandler(this.ImportMI_Click);
			// 
			// menuItem1
			// 
			this.menuItem1.Index = 6;
			this.menuItem1.Text = "-";
			// 
			// ExportMI
			// 
			this.ExportMI.Index = 7;
			this.ExportMI.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
						this.CSVExportMI,
						this.XMLExportMI});
			this.ExportMI.Tag = "ExportMI";
			this.ExportMI.Text = "Konfiguration exportieren";
			// 
			// CSVExportMI
			// 
			this.CSVExportMI.Index = 0;
			this.CSVExportMI.Tag = "CSVExportMI";
			this.CSVExportMI.Text = "CSV - Export";
			this.CSVExportMI.Click += new System.EventHandler(this.CSVExportMI_Click);
			// 
			// XMLExportMI
			// 
			this.XMLExportMI.Index = 1;
			this.XMLExportMI.Tag = "XMLExportMI";
			this.XMLExportMI.Text = "XML - Export";
			this.XMLExportMI.Click += new System.EventHandler(this.XMLExportMI_Click);
			// 
			// menuItem3
			// 
			this.menuItem3.Index = 8;
			this.menuItem3.Text = "-";
			// 
			// ExitMI
			// 
			this.ExitMI.Index = 9;
			this.ExitMI.Tag = "ExitMI";
			this.ExitMI.Text = "Beenden";
			this.ExitMI.Click += new System.EventHandler(this.ExitMI_Click);
			// 
			// ViewMI
			// 
			this.ViewMI.Index = 1;
			this.ViewMI.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
						this.ToolboxMI,
						this.menuItem7,
						this.explorerMI,
						this.menuItem8,
						this.ViewerMI});
			this.ViewMI.Tag = "ViewMI";
			this.ViewMI.Text = "Ansicht";
			// 
			// ToolboxMI
			// 
			this.ToolboxMI.Checked = true;
			this.ToolboxMI.Index = 0;
			this.ToolboxMI.Tag = "ToolboxMI";
			this.ToolboxMI.Text = "Toolbox";
			this.ToolboxMI.Click += new System.EventHandler(this.ToolboxMI_Click);
			// 
			// menuItem7
			// 
			this.menuItem7.Index = 1;
			this.menuItem7.Text = "-";
			// 
			// explorerMI
			// 
			this.explorerMI.Index = 2;
			this.explorerMI.Tag = "explorerMI";
			this.explorerMI.Text = "Explorer";
			this.explorerMI.Click += new System.EventHandler(this.explorerMI_Click);
			// 
			// menuItem8
			// 
			this.menuItem8.Index = 3;
			this.menuItem8.Text = "-";
			// 
			// ViewerMI
			// 
			this.ViewerMI.Index = 4;
			this.ViewerMI.Text = "Viewer";
			this.ViewerMI.Click += new System.EventHandler(this.ViewerMI_Click);
			// 
			// EditMI
			// 
			this.EditMI.Index = 2;
			this.EditMI.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
						this.GeneralConfigMI,
						this.HisGroupMI,
						this.AlarmZoneMI,
						this.menuItem2,
						this.LinediaConfMI,
						this.LineATracksMI,
						this.LineDTracksMI,
						this.BardiaConfMI,
						this.menuItem5,
						this.SelectServerMI,
						this.EmailMI});
			this.EditMI.Tag = "EditMI";
			this.EditMI.Text = "Bearbeiten";
			// 
			// GeneralConfigMI
			// 
			this.GeneralConfigMI.Index = 0;
			this.GeneralConfigMI.Tag = "GeneralConfigMI";
			this.GeneralConfigMI.Text = "Allgemeine Konfiguration";
			this.GeneralConfigMI.Click += new System.EventHandler(this.GeneralConfigMI_Click);
			// 
			// HisGroupMI
			// 
			this.HisGroupMI.Index = 1;
			this.HisGroupMI.Tag = "HisGroupMI";
			this.HisGroupMI.Text = "Historiengruppen";
			this.HisGroupMI.Click += new System.EventHandler(this.HisGroupMI_Click);
			// 
			// AlarmZoneMI
			// 
			this.AlarmZoneMI.Index = 2;
			this.AlarmZoneMI.Tag = "AlarmZoneMI";
			this.AlarmZoneMI.Text = "Alarmzone - Polygon";
			this.AlarmZoneMI.Click += new System.EventHandler(this.AlarmZoneMI_Click);
			// 
			// menuItem2
			// 
			this.menuItem2.Index = 3;
			this.menuItem2.Text = "-";
			// 
			// LinediaConfMI
			// 
			this.LinediaConfMI.Index = 4;
			this.LinediaConfMI.Tag = "LinediaConfMI";
			this.LinediaConfMI.Text = "Liniendiagramm-Konfiguration";
			this.LinediaConfMI.Click += new System.EventHandler(this.LinediaConfMI_Click);
			// 
			// LineATracksMI
			// 
			this.LineATracksMI.Index = 5;
			this.LineATracksMI.Tag = "LineATracksMI";
			this.LineATracksMI.Text = "Linien analoge Spuren";
			this.LineATracksMI.Visible = false;
			this.LineATracksMI.Click += new System.EventHandler(this.LineATracksMI_Click);
			// 
			// LineDTracksMI
			// 
			this.LineDTracksMI.Index = 6;
			this.LineDTracksMI.Tag = "LineDTracksMI";
			this.LineDTracksMI.Text = "Linien digitale Spuren";
			this.LineDTracksMI.Visible = false;
			this.LineDTracksMI.Click += new System.EventHandler(this.LineDTracksMI_Click);
			// 
			// BardiaConfMI
			// 
			this.BardiaConfMI.Index = 7;
			this.BardiaConfMI.Tag = "BardiaConfMI";
			this.BardiaConfMI.Text = "Bardiagramm-Konfiguration";
			this.BardiaConfMI.Click += new System.EventHandler(this.BardiaConfMI_Click);
			// 
			// menuItem5
			// 
			this.menuItem5.Index = 8;
			this.menuItem5.Text = "-";
			// 
			// SelectServerMI
			// 
			this.SelectServerMI.Index = 9;
			this.SelectServerMI.Tag = "SelectServerMI";
			this.SelectServerMI.Text = "OPC-Server wählen";
			this.SelectServerMI.Click += new System.EventHandler(this.SelectServerMI_Click);
			// 
			// EmailMI
			// 
			this.EmailMI.Index = 10;
			this.EmailMI.Tag = "EmailMI";
			this.EmailMI.Text = "E-Mail";
			this.EmailMI.Click += new System.EventHandler(this.EmailMI_Click);
			// 
			// HelpMI
			// 
			this.HelpMI.Index = 3;
			this.HelpMI.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
						this.HlpContentMI,
						this.HlpIndexMI,
						this.HlpSearchMI,
						this.menuItem4,
						this.AboutMI,
						this.LicenseMI});
			this.HelpMI.Tag = "HelpMI";
			this.HelpMI.Text = "&Hilfe";
			// 
			// HlpContentMI
			// 
			this.HlpContentMI.Index = 0;
			this.HlpContentMI.Tag = "HlpContentMI";
			this.HlpContentMI.Text = "Inhalt";
			this.HlpContentMI.Click += new System.EventHandler(this.HlpContentMI_Click);
			// 
			// HlpIndexMI
			// 
			this.HlpIndexMI.Index = 1;
			this.HlpIndexMI.Tag = "HlpIndexMI";
			this.HlpIndexMI.Text = "Index";
			this.HlpIndexMI.Click += new System.EventHandler(this.HlpIndexMI_Click);
			// 
			// HlpSearchMI
			// 
			this.HlpSearchMI.Index = 2;
			this.HlpSearchMI.Tag = "HlpSearchMI";
			this.HlpSearchMI.Text = "Suchen";
			this.HlpSearchMI.Visible = false;
			this.HlpSearchMI.Click += new System.EventHandler(this.HlpSearchMI_Click);
			// 
			// menuItem4
			// 
			this.menuItem4.Index = 3;
			this.menuItem4.Text = "-";
			// 
			// AboutMI
			// 
			this.AboutMI.Index = 4;
			this.AboutMI.Tag = "AboutMI";
			this.AboutMI.Text = "&Produktinformation";
			this.AboutMI.Click += new System.EventHandler(this.AboutMI_Click);
			// 
			// LicenseMI
			// 
			this.LicenseMI.Index = 5;
			this.LicenseMI.Tag = "LicenseMI";
			this.LicenseMI.Text = "&Lizenzinfo";
			this.LicenseMI.Click += new System.EventHandler(this.LicenseMI_Click);
			// 
			// toolboxTimer
			// 
			this.toolboxTimer.Tick += new System.EventHandler(this.toolboxTimer_Tick);
			// 
			// contextMenuProgrammer
			// 
			this.contextMenuProgrammer.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
						this.addProgrammerMI,
						this.CopyProgrammerMI,
						this.DelProgrammerMI});
			// 
			// addProgrammerMI
			// 
			this.addProgrammerMI.Index = 0;
			this.addProgrammerMI.Text = "Programmgeber hinzufügen";
			// 
			// CopyProgrammerMI
			// 
			this.CopyProgrammerMI.Enabled = false;
			this.CopyProgrammerMI.Index = 1;
			this.CopyProgrammerMI.Text = "Programmgeber kopieren";
			// 
			// DelProgrammerMI
			// 
			this.DelProgrammerMI.Enabled = false;
			this.DelProgrammerMI.Index = 2;
			this.DelProgrammerMI.Text = "Programmgeber löschen";
			this.DelProgrammerMI.Click += new System.EventHandler(this.DelProgrammerMI_Click);
			// 
			// ConfigDesigner
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(992, 582);
			this.Controls.Add(this.toolboxPN);
			this.Controls.Add(this.MiddlePN);
			this.Controls.Add(this.splitterRight);
			this.Controls.Add(this.RightPN);
			this.Controls.Add(this.LeftPN);
			this.Controls.Add(this.splitterBottom);
			this.Controls.Add(this.BottomPN);
			this.Controls.Add(this.toolBar1);
			this.helpProvider1.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.Index);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Menu = this.mainMenu1;
			this.Name = "ConfigDesigner";
			this.helpProvider1.SetShowHelp(this, true);
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Tag = "Res=FRM_DESIGNER";
			this.Text = "ConfigDesigner";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.Load += new System.EventHandler(this.ConfigDesigner_Load);
			this.Closed += new System.EventHandler(this.ConfigDesigner_Closed);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ConfigDesigner_FormClosing);
			this.Resize += new System.EventHandler(this.ConfigDesigner_Resize);
			this.BottomPN.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.c1FG2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.c1FG4)).EndInit();
			this.LeftPN.ResumeLayout(false);
			this.RightPN.ResumeLayout(false);
			this.RightPN.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.c1FG3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.c1FG1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
