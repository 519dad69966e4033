/*
 * Main MDI window of the visualization. It loads the project configuration and localized resources
 * and checks the license. For license states 5, 3 or 99 only, it connects to the OPC DA server. A
 * left panel collects item names picked from the server's address space, a history group, a time
 * range and a reduction setting. Most menu entries read that shared selection when clicked. Live
 * line, XY and bar charts get the server and chart settings built from the configuration. History
 * and alarm views get PID maps and rows read from the project and alarm databases.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using TordeVel;

namespace GALMEVIA
{
    /// <summary>
    /// MDI-Hauptfenster der Visualisierung. Hält die OPC-Verbindung m_Server, die LineDiagramForm
    /// und BarDiagramForm über ihr MdiParent lesen.
    /// </summary>
    internal class GalmeViaMainForm : Form
    {
        private const String SoftwareType = "PELRAVEL-NICE";

        /// <summary>
        /// Stays null when the license state does not allow a connection or when connecting throws.
        /// The menu handlers read this field at click time, not when they are created.
        /// </summary>
        internal Opc.Da.Server m_Server = null;
        private string m_CultureString = "de";
        private MSIResources m_Res = null;
        private MSICONFIGSTRUCT m_ConfigData;
        private Int16 m_LicState;
        private Byte m_Optionen;
        private UInt16 m_MaxItems;
        private ToolStripStatusLabel StatePN;
        private BrowseTreeCtrl BrowseCTRL;
        private ListBox listBoxItems;
        private ComboBox hisGroupCB;
        private DateTimePicker startDTP;
        private DateTimePicker endDTP;
        private ComboBox redTimeCB;
        private ComboBox redValueCB;

        internal GalmeViaMainForm(string StartupPath)
        {
            IsMdiContainer = true;
            Text = "GalmeVia";
            Size = new Size(1000, 700);

            ProgramConfig ProgConfig = new ProgramConfig();
            // Init fills m_ConfigData. Only when it returns true does the configured default
            // locale replace "de".
            if (ProgConfig.Init(ref m_ConfigData, StartupPath, SoftwareType, m_CultureString))
            {
                m_CultureString = m_ConfigData.CnfConfig.DefaultLocale;
            }
            // Built after the culture is settled and before any menu caption or list text is
            // looked up, because every m_Res.GetString call below depends on it.
            m_Res = new MSIResources(m_CultureString);
            MenuStrip menu = new MenuStrip();
            ToolStripMenuItem windowMI = new ToolStripMenuItem("Fenster");
            // Diagram mode 0 gives plain time lines. The child is attached and shown before
            // SetDiagram receives the server and the chart built from the current selection.
            windowMI.DropDownItems.Add("LineDiagram", null, delegate { LineDiagramForm frm = new LineDiagramForm(m_CultureString, m_ConfigData, m_Res); ShowChild(frm); frm.SetDiagram(m_Server, GetLineChart(frm, 0)); });
            // Mode 2 makes GetLineChart use the first selected item as the X axis.
            windowMI.DropDownItems.Add(m_Res.GetString("XYLINEDIA_FRM"), null, delegate { LineDiagramForm frm = new LineDiagramForm(m_CultureString, m_ConfigData, m_Res); ShowChild(frm); frm.SetDiagram(m_Server, GetLineChart(frm, 2)); });
            windowMI.DropDownItems.Add("BarDiagram", null, delegate { BarDiagramForm frm = new BarDiagramForm(m_CultureString, m_ConfigData, m_Res); ShowChild(frm); frm.SetDiagram(m_Server, GetBarChart(frm)); });
            // Index 0 of redTimeCB means no reduction and calls the overload without reduction
            // arguments. Otherwise the time index is shifted down by one and the value index is
            // passed unchanged. For example, hour (index 1) becomes 0, which is TIMEMODE.FIX, and
            // minimum (index 1) stays 1, which is VALMODE.LEAST.
            windowMI.DropDownItems.Add(m_Res.GetString("HISLINEDIA_FRM"), null, delegate { LineDiagramForm frm = new LineDiagramForm(m_CultureString, m_ConfigData, m_Res); ShowChild(frm); Hashtable pids = GetHisGroupPids(); if (redTimeCB.SelectedIndex > 0) frm.SetHisLineDia(GetHisGroupItems(pids), startDTP.Value, endDTP.Value, hisGroupCB.Text, pids, (short)(redTimeCB.SelectedIndex - 1), (short)redValueCB.SelectedIndex);
                else frm.SetHisLineDia(GetHisGroupItems(pids), startDTP.Value, endDTP.Value, hisGroupCB.Text, pids); });
            // The XY history view takes no reduction parameters.
            windowMI.DropDownItems.Add(m_Res.GetString("HISXYLINEDIA_FRM"), null, delegate { LineDiagramForm frm = new LineDiagramForm(m_CultureString, m_ConfigData, m_Res); ShowChild(frm); Hashtable pids = GetHisGroupPids(); frm.SetXYHisLineDia(GetHisGroupItems(pids), startDTP.Value, endDTP.Value, hisGroupCB.Text, pids); });
            // Uses the same reduction mapping as the history line diagram.
            windowMI.DropDownItems.Add("HistoryTable", null, delegate { HistoryTableForm frm = new HistoryTableForm(m_CultureString, m_Res, m_ConfigData); ShowChild(frm); Hashtable pids = GetHisGroupPids(); if (redTimeCB.SelectedIndex > 0) frm.StartDia(GetHisGroupItems(pids), startDTP.Value, endDTP.Value, hisGroupCB.Text, pids, (short)(redTimeCB.SelectedIndex - 1), (short)redValueCB.SelectedIndex);
                else frm.StartDia(GetHisGroupItems(pids), startDTP.Value, endDTP.Value, hisGroupCB.Text, pids); });
            // Filled with the alarm archive rows for the chosen time range.
            windowMI.DropDownItems.Add("AlarmTable", null, delegate { AlarmTableForm frm = new AlarmTableForm(m_CultureString, m_Res); ShowChild(frm); frm.FillDiagram(GetAlarms()); });
            // Opened through the form's own ShowDialog with the ALL message type instead of
            // through ShowChild.
            windowMI.DropDownItems.Add("MessageList", null, delegate { MessageListForm frm = new MessageListForm(m_Res, m_CultureString); frm.MdiParent = this; frm.ShowDialog((short)MSGTYPE.ALL); });
            windowMI.DropDownItems.Add("ItemProperties", null, delegate { ShowItemProperties(); });
            // The program editor receives the current connection, while the standalone BlueEdit
            // start passes command line arguments instead.
            windowMI.DropDownItems.Add("BlueEdit", null, delegate { ShowChild(new ProgramEditor(m_CultureString, m_Res, m_ConfigData, m_Server)); });
            menu.Items.Add(windowMI);
            MainMenuStrip = menu;
            StatusStrip status = new StatusStrip();
            StatePN = new ToolStripStatusLabel();
            status.Items.Add(StatePN);

            // Links: Adressraum des Servers; Doppelklick auf ein Item übernimmt es in die Auswahl,
            // darunter Historiengruppe und Zeitbereich für Historie und Alarme, dann die Reduktion der
            // Historie: Intervall (keine, Stunde, Tag, Monat, Jahr) und Wert (HISUTIL: ProtType, nMode).
            Panel selectPN = new Panel { Dock = DockStyle.Left, Width = 240 };
            BrowseCTRL = new BrowseTreeCtrl { Dock = DockStyle.Fill };
            // Each picked item goes to BrowseCTRL_ItemPicked, which appends its name to
            // listBoxItems.
            BrowseCTRL.ItemPicked += new ItemPicked_EventHandler(BrowseCTRL_ItemPicked);
            listBoxItems = new ListBox { Dock = DockStyle.Bottom, Height = 120 };
            hisGroupCB = new ComboBox { Dock = DockStyle.Bottom, DropDownStyle = ComboBoxStyle.DropDownList };
            startDTP = new DateTimePicker { Dock = DockStyle.Bottom, Format = DateTimePickerFormat.Custom, CustomFormat = "dd.MM.yyyy HH:mm", Value = DateTime.Today.AddDays(-1) };
            endDTP = new DateTimePicker { Dock = DockStyle.Bottom, Format = DateTimePickerFormat.Custom, CustomFormat = "dd.MM.yyyy HH:mm", Value = DateTime.Now };
            // The entry order fixes the indices that the history handlers convert into reduction
            // parameters.
            redTimeCB = NewListCB("RED_NONE", "RED_HOUR", "RED_DAY", "RED_MONTH", "RED_YEAR");
            redValueCB = NewListCB("RED_MEAN", "RED_MIN", "RED_MAX", "RED_SUM", "RED_TIMEAVG", "RED_INTEGRAL");
            selectPN.Controls.AddRange(new Control[] { BrowseCTRL, new Label { Dock = DockStyle.Top, Text = m_Res.GetString("LBL_ITEMTREE") },
                new Label { Dock = DockStyle.Bottom, Text = m_Res.GetString("LBL_SELITEMS") }, listBoxItems, hisGroupCB, startDTP, endDTP,
                new Label { Dock = DockStyle.Bottom, Text = m_Res.GetString("LBL_REDTIME") }, redTimeCB, new Label { Dock = DockStyle.Bottom, Text = m_Res.GetString("LBL_REDVALUE") }, redValueCB });
            // Docking processes the last added control first. Because the panel is added before
            // the status strip and menu, those two take the full width and the panel fits between
            // them.
            Controls.Add(selectPN);
            Controls.Add(status);
            Controls.Add(menu);
            // Debug output is set up from the configured file name, base directory, output mode
            // and append flag before the connection attempt can log anything.
            DebugInfo DebugInfo1 = new DebugInfo(m_ConfigData.CnfConfig.DebugFileName, m_ConfigData.CnfData.szBaseDir, SoftwareType, m_ConfigData.CnfConfig.DebugOutputMode, m_ConfigData.CnfConfig.AppendToDebugFile);

            // Returns the license state and fills the maximum item count and option bits through
            // the ref parameters.
            m_LicState = NICEUTILS.CheckLicense(SoftwareType, m_Res, ref m_MaxItems, ref m_Optionen, m_CultureString);
            // Wie im ProgramEditor: nur die Lizenzzustände 5, 3 und 99 verbinden mit dem Server.
            if ((m_LicState == 5) || (m_LicState == 3) || (m_LicState == 99))
            {
                try
                {
                    m_Server = (Opc.Da.Server)Factory.GetServerForURL(new Opc.URL("opcda://" + m_ConfigData.GeneralData.MachineName + "/" + m_ConfigData.GeneralData.ProgID_URL));
                    m_Server.Connect(new Opc.ConnectData(null, null));
                }
                catch (Exception e)
                {
                    DebugInfo.AddMessageToLogFile(1, "(NI-MD3) Exception: " + e.Message);
                    m_Server = null;
                }
            }
            // The status label shows the NO_SERVER text on red when there is no connection,
            // otherwise the ProgID on green.
            StatePN.Text = (m_Server == null) ? m_Res.GetString("NO_SERVER") : m_ConfigData.GeneralData.ProgID_URL;
            StatePN.BackColor = (m_Server == null) ? Color.Red : Color.Green;
        }

        /// <summary>
        /// Zeigt den Adressraum des Servers und die Historiengruppen des Projekts (Tabelle HisGroups).
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // The address space is browsed only with a live connection. The history groups are
            // loaded from the project database either way.
            if (m_Server != null)
                BrowseCTRL.ShowSingleServer(m_Server, new Opc.Da.BrowseFilters());
            foreach (DataRow dr in GetProjectTable("SELECT Name FROM HisGroups ORDER BY Name", "HisGroups").Rows)
                hisGroupCB.Items.Add(dr["Name"]);
            // Preselecting the first group gives hisGroupCB.Text a value that GetHisGroupPids can
            // match.
            if (hisGroupCB.Items.Count > 0)
                hisGroupCB.SelectedIndex = 0;
        }

        private void BrowseCTRL_ItemPicked(Opc.ItemIdentifier itemID)
        {
            // The list holds item names as strings, unique by name. The string casts in
            // GetLineChart and GetBarChart rely on this.
            if (itemID != null && !listBoxItems.Items.Contains(itemID.ItemName))
                listBoxItems.Items.Add(itemID.ItemName);
        }

        /// <summary>
        /// Linien der gewählten Items mit den gespeicherten Einstellungen des Projekts; im XY-Modus
        /// ist das erste gewählte Item die X-Achse.
        /// </summary>
        private LINECHART GetLineChart(LineDiagramForm frm, short mode)
        {
            // Appearance comes from the project's line chart settings. Refresh and display
            // interval come from the target form.
            LINECHARTCONFIG cg = m_ConfigData.LineChartData;
            LINECHART chart = new LINECHART { szName = cg.szName, Refresh = frm.UpdateRate, DisplayIntv = frm.DisplayIntv, DiagramMode = mode,
                ChartBackColor = cg.ChartBackColor, ChartBorder = cg.ChartBorder, PlotBackcolor = cg.PlotBackcolor, FontName = cg.FontName,
                FontSize = cg.FontSize, FontUnit = cg.FontUnit, Bold = cg.Bold, GdiCharset = cg.GdiCharset, GdiVerticalFont = cg.GdiVerticalFont,
                Italic = cg.Italic, Strikeout = cg.Strikeout, Underline = cg.Underline, FooterVisible = cg.FooterVisible, FooterPosition = cg.FooterPosition,
                HeaderVisible = cg.HeaderVisible, HeaderPosition = cg.HeaderPosition, LegendVisible = cg.LegendVisible, LegendPosition = cg.LegendPosition };
            // A copy is used so that removing the X item does not change the visible selection.
            ArrayList items = new ArrayList(listBoxItems.Items);
            // In XY mode the items A, B and C give xItem A and lines for B and C only. A single
            // selected item then gives no lines.
            if (mode > 1 && items.Count > 0)
            {
                chart.xItem = (string)items[0];
                items.RemoveAt(0);
            }
            chart.LinesGrp0 = new SINGLELINE[items.Count];
            for (int i = 0; i < items.Count; i++)
            {
                // Line styles repeat cyclically. With four configured styles, the fifth item uses
                // the first one again.
                SINGLELINECONFIG line = m_ConfigData.SingleLines[i % m_ConfigData.SingleLines.Length];
                chart.LinesGrp0[i] = new SINGLELINE { ItemID = (string)items[i], LineColor = line.LineColor, LinePattern = line.LinePattern,
                    LineThickness = line.LineThickness, SymbolColor = line.SymbolColor, SymbolShape = line.SymbolShape, SymbolSize = line.SymbolSize,
                    SymbolOutline = line.SymbolOutline };
            }
            return chart;
        }

        /// <summary>
        /// Ein Balken je gewähltem Item mit den gespeicherten Balkeneinstellungen des Projekts.
        /// </summary>
        private BARCHART GetBarChart(BarDiagramForm frm)
        {
            BARCHARTCONFIG cg = m_ConfigData.BarChartData;
            BARCHART chart = new BARCHART { szName = cg.szName, Refresh = frm.UpdateRate, ChartBackColor = cg.ChartBackColor, ChartBorder = cg.ChartBorder,
                PlotBackcolor = cg.PlotBackcolor, FontName = cg.FontName, FontSize = cg.FontSize, FontUnit = cg.FontUnit, Bold = cg.Bold,
                GdiCharset = cg.GdiCharset, GdiVerticalFont = cg.GdiVerticalFont, Italic = cg.Italic, Strikeout = cg.Strikeout, Underline = cg.Underline,
                Bars = new BAR[listBoxItems.Items.Count] };
            // One bar per selected item, in list order, and every bar shares the same colours and
            // layout from BarChartData.
            for (int i = 0; i < chart.Bars.Length; i++)
                chart.Bars[i] = new BAR { ItemID = (string)listBoxItems.Items[i], StandardColor = cg.StandardColor, ErrorColor = cg.ErrorColor,
                    LoLoAlarmColor = cg.LoLoAlarmColor, LoAlarmColor = cg.LoAlarmColor, HiAlarmColor = cg.HiAlarmColor, HiHiAlarmColor = cg.HiHiAlarmColor,
                    FooterVisible = cg.FooterVisible, FooterPosition = cg.FooterPosition, HeaderVisible = cg.HeaderVisible, HeaderPosition = cg.HeaderPosition,
                    LegendVisible = cg.LegendVisible, LegendPosition = cg.LegendPosition };
            return chart;
        }

        /// <summary>
        /// Wie LineDiagramForm: Eigenschaften der Items einer Subscription, hier der gewählten Items.
        /// </summary>
        private void ShowItemProperties()
        {
            // The selected names become one group of identifiers, in the nested-group shape that
            // OPCUTILS expects.
            ArrayList[] items = new ArrayList[] { new ArrayList() };
            foreach (string item in listBoxItems.Items)
                items[0].Add(new Opc.ItemIdentifier(item));
            Opc.Da.Subscription subscription = OPCUTILS.CreateSubscription(m_Server, 1000, items, false, null);
            OPCUTILS.AddItemsToSubscription(subscription, items);
            new ShowItemPropertyForm(m_CultureString, m_ConfigData, m_Res).ShowDialog(subscription);
            // The subscription is cancelled only after the modal dialog returns, so it exists just
            // as long as the dialog.
            m_Server.CancelSubscription(subscription);
        }

        /// <summary>
        /// PID → Itemname der Items der gewählten Historiengruppe (Items.Historiengruppe).
        /// </summary>
        private Hashtable GetHisGroupPids()
        {
            Hashtable pids = new Hashtable();
            // Every item row is read and filtered here by comparing its group text with the chosen
            // group. A repeated PID keeps the last name. For example, with group G1 chosen, the
            // rows (7, Temp, G1) and (9, Druck, G2) give {7: Temp}.
            foreach (DataRow dr in GetProjectTable("SELECT PID, Itemname, Historiengruppe FROM Items", "Items").Rows)
                if (Convert.ToString(dr["Historiengruppe"]) == hisGroupCB.Text)
                    pids[Convert.ToUInt32(dr["PID"])] = (string)dr["Itemname"];
            return pids;
        }

        /// <summary>
        /// Die gewählten Items, die zur Historiengruppe gehören.
        /// </summary>
        private ArrayList[] GetHisGroupItems(Hashtable pids)
        {
            ArrayList[] items = new ArrayList[] { new ArrayList() };
            foreach (string item in listBoxItems.Items)
                if (pids.ContainsValue(item))
                    items[0].Add(item);
            return items;
        }

        private DataTable GetProjectTable(string szDbCommand, string szTable)
        {
            DataTable dt = null;
            // Opens the project database named in CnfData under base directory plus data
            // subdirectory, with the ".cdb" extension. Every call opens the database anew and
            // closes it after one query.
            DatabaseAccess db = new DatabaseAccess(new DBFILE { BaseDir = m_ConfigData.CnfData.szBaseDir, SubDir = m_ConfigData.CnfData.szDataDir,
                Path = m_ConfigData.CnfData.szBaseDir + "\\" + m_ConfigData.CnfData.szDataDir, FileName = m_ConfigData.CnfData.szName,
                ExecutingAssembly = Application.ExecutablePath }, false, 1, false, m_CultureString, ".cdb");
            db.GetDataTable(ref dt, szDbCommand, szTable);
            db.CloseDB();
            return dt;
        }

        /// <summary>
        /// Alarmarchiv des Projekts (CONFIG.szAlrDir, Datei Alarms) im gewählten Zeitbereich.
        /// </summary>
        private DataTable GetAlarms()
        {
            DataTable dt = null;
            // The alarm archive file "Alarms" lies under base directory plus alarm subdirectory.
            // It is opened in the configured database format, where 1 is Access and 2 is SQL
            // Server, in alarm mode.
            DatabaseAccess db = new DatabaseAccess(new DBFILE { Path = m_ConfigData.CnfData.szBaseDir + "\\" + m_ConfigData.CnfData.szAlrDir, FileName = "Alarms",
                ExecutingAssembly = Application.ExecutablePath }, null, false, m_ConfigData.CnfConfig.DbFormat, -1, HISMODE.ALARM, 0, m_CultureString);
            // The WHERE clause for the picker range is built to fit that database format.
            db.GetDataTable(ref dt, Global.MakeSqlStringForDateTime(startDTP.Value, endDTP.Value, m_ConfigData.CnfConfig.DbFormat, "Alarms"), "Alarms");
            db.CloseDB();
            return dt;
        }

        /// <summary>
        /// Auswahlliste mit den Texten der Schlüssel; der erste ist gewählt.
        /// </summary>
        private ComboBox NewListCB(params string[] keys)
        {
            ComboBox cb = new ComboBox { Dock = DockStyle.Bottom, DropDownStyle = ComboBoxStyle.DropDownList };
            foreach (string key in keys)
                cb.Items.Add(m_Res.GetString(key));
            // Preselecting the first entry starts the reduction lists at "none" and "mean", which
            // is index 0.
            cb.SelectedIndex = 0;
            return cb;
        }

        private void ShowChild(Form frm)
        {
            // MdiParent is set before Show so that the form opens inside the main window.
            frm.MdiParent = this;
            frm.Show();
        }
    }
}
