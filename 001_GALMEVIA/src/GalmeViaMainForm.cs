using System;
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

        internal Opc.Da.Server m_Server = null;
        private string m_CultureString = "de";
        private MSIResources m_Res = null;
        private MSICONFIGSTRUCT m_ConfigData;
        private Int16 m_LicState;
        private Byte m_Optionen;
        private UInt16 m_MaxItems;
        private ToolStripStatusLabel StatePN;

        internal GalmeViaMainForm(string StartupPath)
        {
            IsMdiContainer = true;
            Text = "GalmeVia";
            Size = new Size(1000, 700);

            MenuStrip menu = new MenuStrip();
            ToolStripMenuItem windowMI = new ToolStripMenuItem("Fenster");
            windowMI.DropDownItems.Add("LineDiagram", null, delegate { ShowChild(new LineDiagramForm(m_CultureString, m_ConfigData, m_Res)); });
            windowMI.DropDownItems.Add("BarDiagram", null, delegate { ShowChild(new BarDiagramForm(m_CultureString, m_ConfigData, m_Res)); });
            windowMI.DropDownItems.Add("HistoryTable", null, delegate { ShowChild(new HistoryTableForm(m_CultureString, m_Res, m_ConfigData)); });
            windowMI.DropDownItems.Add("AlarmTable", null, delegate { ShowChild(new AlarmTableForm(m_CultureString, m_Res)); });
            windowMI.DropDownItems.Add("MessageList", null, delegate { MessageListForm frm = new MessageListForm(m_Res, m_CultureString); frm.MdiParent = this; frm.ShowDialog((short)MSGTYPE.ALL); });
            windowMI.DropDownItems.Add("ItemProperties", null, delegate { ShowChild(new ShowItemPropertyForm(m_CultureString, m_ConfigData, m_Res)); });
            windowMI.DropDownItems.Add("BlueEdit", null, delegate { new ProgramEditor(m_CultureString, m_Res, m_ConfigData, m_Server).Show(); });
            menu.Items.Add(windowMI);
            MainMenuStrip = menu;
            StatusStrip status = new StatusStrip();
            StatePN = new ToolStripStatusLabel();
            status.Items.Add(StatePN);
            Controls.Add(status);
            Controls.Add(menu);

            ProgramConfig ProgConfig = new ProgramConfig();
            if (ProgConfig.Init(ref m_ConfigData, StartupPath, SoftwareType, m_CultureString))
            {
                m_CultureString = m_ConfigData.CnfConfig.DefaultLocale;
            }
            m_Res = new MSIResources(m_CultureString);
            DebugInfo DebugInfo1 = new DebugInfo(m_ConfigData.CnfConfig.DebugFileName, m_ConfigData.CnfData.szBaseDir, SoftwareType, m_ConfigData.CnfConfig.DebugOutputMode, m_ConfigData.CnfConfig.AppendToDebugFile);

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
            StatePN.Text = (m_Server == null) ? m_Res.GetString("NO_SERVER") : m_ConfigData.GeneralData.ProgID_URL;
            StatePN.BackColor = (m_Server == null) ? Color.Red : Color.Green;
        }

        private void ShowChild(Form frm)
        {
            frm.MdiParent = this;
            frm.Show();
        }
    }
}
