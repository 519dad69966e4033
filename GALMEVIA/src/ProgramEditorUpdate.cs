/*
 * Manages the form's OPC DA server connection, keeps the status bar up to date, and loads KS108
 * recipes. A shutdown event, a failed status request or the form closing all go through
 * OnDisconnect. statusTimer_Tick runs once per timer tick. It asks for server status in the
 * background at most every 10 seconds, and OnGetStatus stores the reply in fields that the next
 * tick reads. When the connection is lost, the tick counts down and tries to reconnect every 30
 * seconds. A new recipe is either copied from the current one or filled with defaults, then saved.
 * A recipe can also be downloaded from the KS108 in chunks through a command item on the server;
 * ParseRezeptFile turns the text file into the analog and digital segment arrays.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Resources;
using System.Security;
using System.Security.Cryptography;
using System.IO;
using Opc;
using Convert = System.Convert;
using Opc.Da;
using Opc.Cpx;
using TordeVel;
using C1.Win.C1Chart;
using C1.Win.C1FlexGrid;

namespace GALMEVIA
{
    partial class ProgramEditor : Form
    {
        /// <summary>
        /// Handler for the server's shutdown event. It logs the reason the server gives and drops
        /// the server for good, with no automatic reconnect.
        /// </summary>
        private void Server_ServerShutdown(string reason)
        {
            if (InvokeRequired)
            {
                // The event can arrive on a thread other than the UI thread, so the call is posted
                // back to the UI thread and repeated there. InvokeRequired is then false, so that
                // second call goes on to log and disconnect.
                BeginInvoke(new Opc.ServerShutdownEventHandler(Server_ServerShutdown), new object[] { reason });
                return;
            }
            TordeVel.DebugInfo.AddMessageToLogFile((Int16)DebugInfo.DbgLevel.DBG_ERROR, "(NI-MD36) " + reason + m_Server.Name + m_Res.GetString("SERVER_SHUTDOWN"));
            // DISCONNECT_NO_RECONNECT disposes m_Server and leaves m_TimeToRetryServerConnection
            // as it is. If no retry time is set, the status bar then shows NO_SERVER.
            OnDisconnect((Int16)DisConnectReason.DISCONNECT_NO_RECONNECT);
        }
        /// <summary>
        /// Releases a server connection in one of three ways. NO_RECONNECT tears m_Server down.
        /// OLDSERVER only parks m_Server in m_PrevServer. CLOSE_FORM tears down the parked
        /// m_PrevServer, and only if it is still connected. Any other reason value does nothing.
        /// </summary>
        internal void OnDisconnect(Int16 Reason)
        {
            // CLOSE_FORM is let through even when m_Server is null, because it works on
            // m_PrevServer, which may still hold a connection.
            if ((m_Server != null) || (Reason == (Int16)DisConnectReason.DISCONNECT_CLOSE_FORM))
            {
                if (Reason == (Int16)DisConnectReason.DISCONNECT_NO_RECONNECT)
                {
                    try
                    {
                        // The handler is unhooked first so that Disconnect below cannot raise a
                        // shutdown event back into this form.
                        m_Server.ServerShutdown -= this.Server_ServerShutdown;
                        foreach (Subscription subscription in m_Server.Subscriptions)
                        {
                            m_Server.CancelSubscription(subscription);
                        }
                        m_Server.Disconnect();
                        m_Server.Dispose();
                        // ComplexTypeCache.Server is cleared together with m_Server, so the cache
                        // never keeps a server that this form has disposed.
                        ComplexTypeCache.Server = m_Server = null;
                    }
                    catch (Exception ex)
                    {
                        TordeVel.DebugInfo.AddMessageToLogFile((Int16)(DebugInfo.DbgLevel.DBG_ERROR), "(NI-MD31) Exception: " + ex.Message);
                        MessageBox.Show(ex.Message, "Exception", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        LastExceptionText = ex.Message;
                    }

                }
                else if (Reason == (Int16)DisConnectReason.DISCONNECT_OLDSERVER)
                {
                    try
                    {
                        // OLDSERVER runs from OnGetStatus after a failed status call, off the UI
                        // thread. It does not talk to the server or show a message box; it only
                        // moves the reference so that a later CLOSE_FORM can disconnect and
                        // dispose it.
                        m_PrevServer = m_Server;
                        ComplexTypeCache.Server = m_Server = null;
                    }
                    catch (Exception ex)
                    {
                        TordeVel.DebugInfo.AddMessageToLogFile((Int16)(DebugInfo.DbgLevel.DBG_ERROR), "(NI-MD32) Exception: " + ex.Message);
                    }
                }
                else if ((Reason == (Int16)DisConnectReason.DISCONNECT_CLOSE_FORM) &&
                            (m_PrevServer != null) && m_PrevServer.IsConnected)
                {
                    // Unhooking, cancelling subscriptions and disconnecting each have their own
                    // try block. If one step throws, it is logged, and the later steps still run
                    // during form close.
                    try
                    {
                        m_PrevServer.ServerShutdown -= this.Server_ServerShutdown;
                    }
                    catch (Exception ex)
                    {
                        TordeVel.DebugInfo.AddMessageToLogFile((Int16)(DebugInfo.DbgLevel.DBG_ERROR), "(NI-MD33) Exception: " + ex.Message);
                        LastExceptionText = ex.Message;
                    }
                    try
                    {
                        foreach (Subscription subscription in m_PrevServer.Subscriptions)
                        {
                            m_PrevServer.CancelSubscription(subscription);
                        }
                    }
                    catch (Exception ex)
                    {
                        TordeVel.DebugInfo.AddMessageToLogFile((Int16)(DebugInfo.DbgLevel.DBG_ERROR), "(NI-MD34) Exception: " + ex.Message);
                        LastExceptionText = ex.Message;
                    }
                    try
                    {
                        m_PrevServer.Disconnect();
                        m_PrevServer.Dispose();
                        // m_PrevServer is set to null only if Disconnect and Dispose both succeed.
                        // If they throw, the reference stays.
                        m_PrevServer = null;
                    }
                    catch (Exception ex)
                    {
                        TordeVel.DebugInfo.AddMessageToLogFile((Int16)(DebugInfo.DbgLevel.DBG_ERROR), "(NI-MD35) Exception: " + ex.Message);
                        LastExceptionText = ex.Message;
                    }
                }
            }
        }

        /// <summary>
        /// Refreshes the status bar each tick. The timer is stopped for the length of the handler
        /// and restarted at the end, so a slow tick (a server read or a reconnect attempt) is never
        /// re-entered by the next one.
        /// </summary>
        private void statusTimer_Tick(object sender, EventArgs e)
        {
            Int64 diff=0;
            statusTimer.Enabled = false;
            // When bStopTimer is set, the handler returns while the timer is still disabled, so
            // ticking stops until something re-enables statusTimer.
            if (bStopTimer)
            {
                return;
            }

            try
            {
                StatePN.ForeColor = Color.Black;
                InfoPN.Text = m_Res.GetString("LBL_ACTIVEPROJECT") + m_szProjectName;                
                // The server counts as usable only if m_Server is set and the last status request
                // did not fail. Otherwise the else branch below shows the reconnect countdown.
                if ((m_Server != null) && (m_bOnGetStatusException == false))
                {
                    if (m_bMSIServerType != 0)
                    {
                        this.Cursor = Cursors.WaitCursor;
                        this.Cursor = Cursors.Default;
                    }
                    if (status != null)
                    {
                        // LastExceptionText takes priority over the server state. It is shown once
                        // in red and then set to an empty string, so the next tick shows the
                        // normal state again.
                        if ((LastExceptionText == null) || (LastExceptionText.Trim() == ""))
                        {
                            // StatusInfo is preferred when the server supplies it. Otherwise the
                            // server state enum name is shown, followed by the server's current
                            // time.
                            StatePN.Text = (status.StatusInfo == null ? status.ServerState.ToString() : status.StatusInfo) + "  " + status.CurrentTime.ToString();

                            if (status.ServerState == serverState.running)
                            {
                                StatePN.BackColor = Color.Green;
                            }
                            else if (status.ServerState == serverState.test)
                            {
                                StatePN.BackColor = Color.Lime;
                            }
                            else if (status.ServerState == serverState.noConfig)
                            {
                                StatePN.BackColor = Color.LightPink;
                            }
                            else if (status.ServerState == serverState.suspended)
                            {
                                StatePN.BackColor = Color.LightSalmon;
                            }
                            else if ((status.ServerState == serverState.commFault) ||
                                    (status.ServerState == serverState.failed) ||
                                    (status.ServerState == serverState.unknown))
                            {
                                StatePN.BackColor = Color.Black;
                                StatePN.ForeColor = Color.White;
                            }

                        }
                        else
                        {
                            StatePN.Text = LastExceptionText;
                            StatePN.BackColor = Color.Red; 
                            LastExceptionText = "";
                        }
                    }
                    // DateTime ticks are 100 ns each, so 100,000,000 ticks = 10 s. With
                    // m_lastUpdate at 12:00:00, ticks before 12:00:10 skip the request, and the
                    // first tick at or after 12:00:10 sends one.
                    diff = DateTime.Now.Ticks - m_lastUpdate.Ticks;
                    if (diff >= 100000000)
                    {
                        // every 10 seconds
                        if ((m_Server != null) && m_Server .IsConnected )
                        {
                            GetStatusAsyncDelegate Del;
                            // m_lastUpdate is set before the request goes out. This keeps the
                            // ticks during the next 10 s from starting a second request while this
                            // one is still pending. OnGetStatus sets it again when the reply
                            // arrives.
                            m_lastUpdate = DateTime.Now;
                            Del = new GetStatusAsyncDelegate(m_Server.GetStatus);
                            // GetStatus runs through the delegate's BeginInvoke, so a slow server
                            // does not block the UI thread. The delegate is passed as the async
                            // state so that OnGetStatus can call EndInvoke on it.
                            Del.BeginInvoke(new System.AsyncCallback(OnGetStatus), Del);
                        }
                    }
                    // Any exception from DoReadCommstatus, such as a failed read or an unparsable
                    // status number, is caught below and shown on StatePN.
                    if (m_bMSIServerType != 0)
                        DoReadCommstatus();
                }
                else
                {
                    StatePN.BackColor = Color.Red;
                    // DateTime.MinValue means no retry is scheduled, which is the state after a
                    // shutdown or an explicit disconnect. In that case only NO_SERVER is shown.
                    if (m_TimeToRetryServerConnection == DateTime.MinValue)
                    {
                        StatePN.Text = m_Res.GetString("NO_SERVER");
                    }
                    else
                    {
                        TimeSpan TSpansecs;

                        // Seconds is just the seconds part of the TimeSpan, which is enough for a
                        // 30-second retry window. For example, a retry due 12 s from now shows "12
                        // s". Once the retry time has passed, the value is zero or negative.
                        TSpansecs = m_TimeToRetryServerConnection.Subtract(DateTime.Now);
                        StatePN.Text = m_Res.GetString("NOMORE_SERVER") + TSpansecs.Seconds + " s";
                        if (m_TimeToRetryServerConnection <= DateTime.Now)
                        {
                            // When the retry time is reached, the reconnect is attempted inside
                            // this tick, on the UI thread.
                            if (ReOpenServerConnection())
                            {
                                TordeVel.DebugInfo.AddMessageToLogFile((Int16)(DebugInfo.DbgLevel.DBG_ERROR), m_Res.GetString("RECONNECTED_SERVER"));
                                // new DateTime(0) equals DateTime.MinValue, so after a reconnect
                                // the countdown is cleared. Clearing m_bOnGetStatusException lets
                                // the next tick use the server again.
                                m_TimeToRetryServerConnection = new DateTime(0);
                                m_bOnGetStatusException = false;
                            }
                            else
                            {
                                // A failed reconnect schedules the next attempt 30 s later. The
                                // countdown therefore repeats until a connection succeeds.
                                m_TimeToRetryServerConnection = DateTime.Now.AddSeconds(30);
                            }
                        }
                    }
                }
                // The axis labels are rebuilt only when the grid spacing differs from MajorSpace
                // or MinorSpace.
                // Only the KS108 chart has the percent axis; the ISO 1745 chart keeps its value axes.
                if (m_bKS108Active && ((c1Chart1.ChartArea.AxisY.GridMajor.Spacing != MajorSpace) || (c1Chart1.ChartArea.AxisY.GridMinor.Spacing != MinorSpace)))
                {
                    // nur bei Änderung neu ausführen
                    SetToNewAxisYLabels();
                }
            }
            catch (Exception ex)
            {
                // Any exception in the tick ends up here and is shown in red on StatePN. The clock
                // update and the timer restart below still run.
                string t = ex.Message;
                StatePN.Text = t;
                StatePN.BackColor = Color.Red;
            }

            TimePN.Text = DateTime.Now.ToString();
            // The timer restarts only if no stop was requested during this tick.
            if (!bStopTimer)
            {
                statusTimer.Enabled = true;
            }

        }
        /// <summary>
        /// Completion callback for the async GetStatus. It runs on the thread where the delegate
        /// finishes, not the UI thread. It therefore only sets fields (status, m_lastUpdate, the
        /// exception flag, the retry time), and statusTimer_Tick reads them on its next run.
        /// </summary>
        private void OnGetStatus(System.IAsyncResult result)
        {
            try
            {
                GetStatusAsyncDelegate cancelDelegate = (GetStatusAsyncDelegate)result.AsyncState;
                // EndInvoke returns the status, or rethrows any exception GetStatus raised on the
                // worker thread.
                status = cancelDelegate.EndInvoke(result);
                m_lastUpdate = DateTime.Now;
            }
            catch (Exception ex)
            {
                // A failed status call clears status, so the next tick does not show the old
                // state. It also raises the flag that sends the tick into its reconnect branch.
                status = null;
                m_bOnGetStatusException = true;
                LastExceptionText = ex.Message;
                TordeVel.DebugInfo.AddMessageToLogFile((Int16)DebugInfo.DbgLevel.DBG_ERROR, m_Res.GetString("LOSTSERVER_CONNECTION"));
                // The retry time is set before the disconnect, so that the first tick that sees
                // m_Server as null shows the 30-second countdown instead of NO_SERVER.
                m_TimeToRetryServerConnection = DateTime.Now.AddSeconds(30);
                OnDisconnect((Int16)DisConnectReason.DISCONNECT_OLDSERVER);
            }
        }

        /// <summary>
        /// Counts the communication status items and shows the totals in the OK, error and wait
        /// panels. Each item value is a string containing "Status=&lt;number&gt;;". The number 0
        /// counts as OK, -1707 as wait, and -7 or any other number as an error.
        /// </summary>
        private void DoReadCommstatus()
        {
            Int32 nOk = 0;
            Int32 nError = 0;
            Int32 nWait = 0;

            if (m_Server == null)
                return;
            ArrayList[] statusItemIdentifiers = null;
            // The item list is built once from the first list returned by
            // ComStatusUtil.GetStatusItems and kept in m_ComstatusItems. Later calls read the same
            // items again without asking for the list.
            if (m_ComstatusItems == null)
            {
                statusItemIdentifiers = ComStatusUtil.GetStatusItems(m_Server);
                if ((statusItemIdentifiers != null) && (statusItemIdentifiers.Length > 0) && (statusItemIdentifiers[0].Count > 0))
                {
                    m_ComstatusItems = new Opc.Da.Item[statusItemIdentifiers[0].Count];
                    Int32 i = 0;
                    foreach (Opc.ItemIdentifier itm in statusItemIdentifiers[0])
                    {
                        m_ComstatusItems[i] = new Item();
                        m_ComstatusItems[i].ItemName = itm.ItemName;
                        m_ComstatusItems[i].ItemPath = itm.ItemPath;
                        m_ComstatusItems[i].ClientHandle = itm.ClientHandle;
                        m_ComstatusItems[i].ServerHandle = itm.ServerHandle;
                        i++;
                    }
                }
                // If no status items exist, the method returns before the panels are touched, so
                // they keep their previous text.
                if ((m_ComstatusItems == null) || (m_ComstatusItems.Length < 1))
                {
                    return;
                }
            }

            Opc.Da.ItemValueResult[] results = m_Server.Read(m_ComstatusItems);
            foreach (Opc.Da.ItemValueResult calRes in results)
            {
                // Values that are not strings are skipped and do not count toward any total.
                if (calRes.Value.GetType() == typeof(string))
                {
                    string ss = (string)calRes.Value;
                    if (!string.IsNullOrEmpty(ss))
                    {
                        // Only the first "Status=" in each value is used, so each item adds at
                        // most one to a single counter.
                        int posstart = ss.IndexOf("Status=");
                        if (posstart != -1)
                        {
                            Int32 iValue = -2;
                            // posend is measured from the '=' of "Status=", so the digits are
                            // posend - 1 characters long. For "Status=-7;" the substring from the
                            // '=' is "=-7;", posend is 3, and the two characters "-7" are read
                            // starting at posstart + 7.
                            int posend = ss.Substring(posstart + 6).IndexOf(";");
                            if (posend != -1)
                            {
                                string newstr = ss.Substring(posstart + 7, posend - 1);
                                // Convert.ToInt32 throws if the text between '=' and ';' is not a
                                // whole number. The exception reaches the tick's catch block.
                                iValue = Convert.ToInt32(newstr);
                                ss = ss.Substring(posend + 7);
                                switch (iValue)
                                {
                                    case 0:
                                        nOk++;
                                        break;

                                    case -7:
                                        nError++;
                                        break;

                                    case -1707:
                                        nWait++;
                                        break;

                                    default:
                                        nError++;
                                        break;
                                }
                            }
                        }
                    }
                }
            }
            // Neuer Wert
            if (nError == 0)
            {
                // For each counter, zero blanks the panel and gives it the status strip's own
                // background colour, so an empty panel does not stand out. A non-zero count shows
                // the count on red (errors), green (OK) or yellow (wait).
                ComErrorPN.Text = "";
                ComErrorPN.BackColor = statusStrip1.BackColor;
            }
            else
            {
                ComErrorPN.Text = "Err:" + nError.ToString();
                ComErrorPN.BackColor = Color.Red;
            }
            // Neuer Wert
            if (nOk == 0)
            {
                ComOkPN.Text = "";
                ComOkPN.BackColor = statusStrip1.BackColor;
            }
            else
            {
                ComOkPN.Text = "OK:" + nOk.ToString();
                ComOkPN.BackColor = Color.Green;
            }
            // Neuer Wert
            if (nWait == 0)
            {
                ComWaitPN.Text = "";
                ComWaitPN.BackColor = statusStrip1.BackColor;
            }
            else
            {
                ComWaitPN.Text = "Wait:" + nWait.ToString();
                ComWaitPN.BackColor = Color.Yellow;
            }

        }

        /// <summary>
        /// Reads the project name from the server item "PELRAVEL_Internals/ProjectName" into
        /// m_szProjectName. The name is replaced only if the read returns S_OK with a string value.
        /// In every other case, including exceptions, the previous name is kept.
        /// </summary>
        private void GetProjectName()
        {
            if (m_Server != null)
            {
                try
                {
                    Opc.Da.Item[] item = new Opc.Da.Item[1];
                    item[0] = new Opc.Da.Item();
                    item[0].ItemName = "PELRAVEL_Internals/ProjectName";
                    item[0].ItemPath = null;
                    // The client handle is taken from the hash code of the item name, so it stays
                    // the same for every read of this item.
                    item[0].ClientHandle = (Int32)item[0].ItemName.GetHashCode();
                    Opc.Da.ItemValueResult[] Runresult = m_Server.Read(item);
                    if (Runresult != null)
                    {
                        if ((Runresult.Length > 0) && (Runresult[0].ResultID == Opc.ResultID.S_OK) &&
                            (Runresult[0].Value != null) && (Runresult[0].Value.GetType() == typeof(string)))
                        {
                            m_szProjectName = (string)((object)Runresult[0].Value);
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Read errors are only logged, with no message box, so a missing project item
                    // does not interrupt the user.
                    TordeVel.DebugInfo.AddMessageToLogFile((Int16)(DebugInfo.DbgLevel.DBG_ERROR), "(NI-MD31) Exception: " + ex.Message);
                } 
              
            }
        }

        /// <summary>
        /// Opens the communication status window as a modal dialog for the current server. m_Server
        /// may be null here, and the dialog's Init receives it as it is.
        /// </summary>
        private void ShowCommStatus()
        {
            CommStatusForm _CommStatusForm = new CommStatusForm(m_CultureString, m_ConfigData, m_Res);
            _CommStatusForm.Init(m_Server);
            _CommStatusForm.ShowDialog();
        }

        /// <summary>
        /// Single-click on the error panel and double-click on the OK or error panel all open the
        /// same communication status dialog.
        /// </summary>
        private void ComOkPN_DoubleClick(object sender, EventArgs e)
        {
            ShowCommStatus();
        }
        private void ComErrorPN_Click(object sender, EventArgs e)
        {
            ShowCommStatus();
        }
        /// <summary>
        /// Shows the server status dialog modally for the current server.
        /// </summary>
        private void StatePN_DoubleClick(object sender, EventArgs e)
        {
            ServerStatusFrm _ServerStatusFrm = new ServerStatusFrm();
            _ServerStatusFrm.ShowDialog(m_Server, m_Res);
        }
        private void ComErrorPN_DoubleClick(object sender, EventArgs e)
        {
            ShowCommStatus();
        }

        /// <summary>
        /// 'MI:Neues Rezept anlegen
        /// </summary>
        private void toolStripButtonNewRezept_Click(object sender, EventArgs e)
        {
            // Creates a new KS108 recipe under a number that is not yet used. It offers to save
            // unsaved changes first, then asks whether to copy the current recipe or start from
            // defaults. Any exception, for example when no program or programmer is selected, goes
            // to MESSAGE.Exception.
            try
            {
                // Recipes are only handled while the KS108 editor is active. Otherwise the button
                // does nothing.
                if (!m_bKS108Active)
                {
                    return;
                }
                SEGMENTKS108ANALOG[,] tmpsegmASpurenKS108=null;
                SEGMENTKS108DIGITAL[,] tmpsegmDSpurenKS108=null;
                bool bCopyRezept = false;
                NewRezeptNrForm newRezeptForm = new NewRezeptNrForm(m_CultureString);
                newRezeptForm.RezeptNrComboBox.Items.Clear();
                string szActProgram = (string)ProgramComboBox.Items[ProgramComboBox.SelectedIndex];
                string szProgrammer = (string)ProgrammerComboBox.Items[ProgrammerComboBox.SelectedIndex];
                string szTempRezeptNr;
                Int16 siRezeptNr = 0;
                // Offers every number from 001 to 999 that is missing from PNrComboBox, formatted
                // with three digits. For example, if 001 and 002 exist, the list starts at 003.
                for (Int16 i = 1; i < 1000; i++)
                {
                    szTempRezeptNr = i.ToString("000");

                    if (PNrComboBox.FindStringExact(szTempRezeptNr) == -1)
                    {
                        newRezeptForm.RezeptNrComboBox.Items.Add(szTempRezeptNr);
                    }
                }
                if ((newRezeptForm.ShowDialog() == DialogResult.OK) && (newRezeptForm.RezeptNrComboBox.SelectedIndex >= 0))
                {
                    // neues Rezept
                    siRezeptNr = Convert.ToInt16(newRezeptForm.RezeptNrComboBox.Items[newRezeptForm.RezeptNrComboBox.SelectedIndex]);
                    // bInitDone is false while the combo box, the segment data and the editor are
                    // rebuilt, and set to true again once InitProgramEditor has run.
                    bInitDone = false;
                    PNrComboBox.Items.Add(siRezeptNr.ToString("000"));
                    // The number is looked up again after being added, because the combo box's
                    // position for it is needed to select it below.
                    int nRowIndex = PNrComboBox.FindStringExact(siRezeptNr.ToString("000"));
                    if (nRowIndex >= 0)
                    {
                        // The save question comes before the combo box selection changes, so
                        // SaveMI_Click stores the edits under the old recipe number.
                        if (bCellsChanged)
                        {
                            // vorher speichern?
                            if (MessageBox.Show(m_Res.GetString("ASK_SAVEPROG"), m_Res.GetString("MSG_SAFETY"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                            {
                                // neue Daten speichern unter alter Rezeptnummer
                                SaveMI_Click(sender, e);
                            }
                        }
                        // Kopie?
                        if (MessageBox.Show(m_Res.GetString("ASK_USEPROGRAM"), m_Res.GetString("MSG_SAFETY"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                        {
                            // Kopie des aktuellen Rezepts erzeugen
                            tmpsegmASpurenKS108 = new SEGMENTKS108ANALOG[m_nAnalogeSpuren, m_AnzSegmente];
                            // The copy uses the current sizes m_nAnalogeSpuren × m_AnzSegmente and
                            // m_nDigitaleSpuren × m_AnzSegmente. It is taken before the selection
                            // moves to the new number.
                            tmpsegmDSpurenKS108 = new SEGMENTKS108DIGITAL[m_nDigitaleSpuren, m_AnzSegmente];
                            CopyKS108Data(SegmASpurenKS108,SegmDSpurenKS108, ref tmpsegmASpurenKS108, ref tmpsegmDSpurenKS108);
                            bCopyRezept = true;
                        }
                        else
                        {
                            // Rezept löschen; und Fenster löschen
                            ClearKS108Program();
                            // neues Rezept muss mit DefaultDaten gefüllt werden
                            InitDefaultSegments(11);
                        }
                        // The selection moves to the new number before saving. A copied recipe is
                        // written into SegmASpurenKS108/SegmDSpurenKS108 after this point, so it
                        // replaces whatever the selection change left in them.
                        PNrComboBox.SelectedIndex = nRowIndex;
                        if (bCopyRezept)
                        {
                            // und neue Datensätze einsetzen
                            CopyKS108Data(tmpsegmASpurenKS108, tmpsegmDSpurenKS108, ref SegmASpurenKS108, ref SegmDSpurenKS108);
                        }
                        // Rezept speichern
                        SaveKS108ToDatabase(szActProgram, siRezeptNr);
                        // The recipe is saved under the program name and the new number, and then
                        // reloaded into the editor from those values.
                        InitProgramEditor(szActProgram,szProgrammer, siRezeptNr);
                    }
                    bInitDone = true;
                }
            }
            catch (Exception ex)
            {
                MESSAGE.Exception(ex.Message);
            }
        }

        /// <summary>
        /// Loads the selected recipe from the KS108 and parses it into the segment arrays. In
        /// simulation mode it reads the file from the simulation folder. Otherwise it downloads the
        /// file in chunks through the server command item. It returns true only after a successful
        /// parse. A "No" answer, any error and any exception return false.
        /// </summary>
        private bool ReadRezeptFromKS108()
        {
            try
            {
                string szActProgram = (string)ProgramComboBox.Items[ProgramComboBox.SelectedIndex];
                string szProgrammer = (string)ProgrammerComboBox.Items[ProgrammerComboBox.SelectedIndex];
                Int16 siRezeptNr = Convert.ToInt16(PNrComboBox.Items[PNrComboBox.SelectedIndex]);
                // The file name is the three-digit recipe number, an underscore, the trimmed
                // program name and ".prf". Recipe 7 of program "ABC" gives "007_ABC.prf".
                string filterName = siRezeptNr.ToString("000")  + "_" + szActProgram.Trim()+".prf";
                string destdir = SpurenKS108.Path.Trim();
                string szMsg = m_Res.GetString("ASK_DOWNLOADKS108");
                if (simCommMI.Checked)
                {
                    szMsg = m_Res.GetString("ASK_DOWNLOADKS108SIM");
                }
                // The $REZEPT$ placeholder in the question text is replaced by the file name.
                szMsg = szMsg.Replace("$REZEPT$", filterName);
                if (MessageBox.Show(szMsg, "Info", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == System.Windows.Forms.DialogResult.Yes)
                {
                    Int32 iRet;
                    // Rezept von KS108 laden
                    if (simCommMI.Checked)
                    {
                        destdir = m_SimulationPath.Trim() + @"\" + SpurenKS108.RecDir.Trim();
                        iRet = ParseRezeptFile(destdir + @"\" + filterName);
                        // A non-zero result from ParseRezeptFile is reported as the line where the
                        // format failed.
                        if (iRet != 0)
                        {
                            MessageBox.Show("Rezeptdatei hat falsches Format. Zeile "+ iRet.ToString(), "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return false;
                        }
                        MessageBox.Show(m_Res.GetString("MSG_DOWNLOADSIM108OK"), "Download", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return true;
                    }
                    else
                        if (m_Server != null)
                        {
                            // Rezept so holen
                            filterName = siRezeptNr.ToString("000") + "_" + szActProgram.Trim() + ".prf";
                            // The command names the file as RecDir/file with a forward slash. The
                            // local copy below is built with a backslash.
                            string szCmd = "StartDownloadFile: " + SpurenKS108.RecDir.Trim() + '/' + filterName;
                            // Command-Item erzeugen
                            Opc.Da.Item[] itemCmd = new Opc.Da.Item[1];
                            itemCmd[0] = new Opc.Da.Item();
                            Opc.Da.ItemValue[] cmdItems = new Opc.Da.ItemValue[1];
                            cmdItems[0] = new Opc.Da.ItemValue();
                            // The same item is written with commands and read for the data. Its
                            // name ends in the interface number m_nIfc, so each interface has its
                            // own channel. The command item and the read item share name, path and
                            // client handle.
                            itemCmd[0].ItemName = cmdItems[0].ItemName = "PELRAVEL_Internals/KS108EngTool_" + m_nIfc.ToString();
                            itemCmd[0].ItemPath = cmdItems[0].ItemPath = null;
                            itemCmd[0].ClientHandle = cmdItems[0].ClientHandle = cmdItems[0].ItemName.GetHashCode();
                            // DownloadCommand starten
                            cmdItems[0].Value = System.Text.Encoding.Default.GetBytes(szCmd);
                            // Download protocol: StartDownloadFile: <path>, then DownloadNextBytes
                            // followed by a read, repeated for each chunk, and finally
                            // EndDownloadFile. Each command is sent as bytes in Encoding.Default.
                            Opc.IdentifiedResult[] results = m_Server.Write(cmdItems);
                            if ((results != null) && (results.Length > 0) && (results[0].ResultID == Opc.ResultID.S_OK))
                            {
                                // Datei erzeugen
                                destdir = SpurenKS108.Path.Trim();
                                // Any earlier local copy is deleted first. The StreamWriter below
                                // is opened with append set to false, so it also creates a new
                                // file.
                                if (System.IO.File.Exists(destdir + @"\" + filterName))
                                {
                                    System.IO.File.Delete(destdir + @"\" + filterName);
                                }
                                System.IO.StreamWriter bw = new System.IO.StreamWriter(destdir + @"\" + filterName, false, System.Text.Encoding.Default);
                                Boolean bReadNext = true;
                                // Each pass asks for the next chunk and then reads it. The loop
                                // ends only at the end marker. Any failed write or read leaves the
                                // method with false after sending EndDownloadFile and closing the
                                // local file.
                                while (bReadNext)
                                {
                                    // DownloadCommand auf 'Next file Bytes' gesetzt
                                    cmdItems[0].Value = System.Text.Encoding.Default.GetBytes("DownloadNextBytes");
                                    results = m_Server.Write(cmdItems);
                                    if ((results == null) || (results.Length < 1) || (results[0].ResultID != Opc.ResultID.S_OK))
                                    {
                                        // Lesefehler
                                        String szTmp = m_Res.GetString("MSG_ERRORDOWNLOADING");
                                        MessageBox.Show(szTmp, m_Res.GetString("ERROR"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        cmdItems[0].Value = System.Text.Encoding.Default.GetBytes("EndDownloadFile");
                                        results = m_Server.Write(cmdItems);
                                        bw.Flush();
                                        bw.Close();
                                        return false;
                                    }
                                    // Daten holen
                                    Opc.Da.ItemValueResult[] Runresult = m_Server.Read(itemCmd);
                                    // A chunk is accepted only if the read returns S_OK with a
                                    // byte[] value of Good quality. Anything else ends the
                                    // download as a read error.
                                    if ((Runresult != null) && (Runresult.Length > 0) && (Runresult[0].ResultID == Opc.ResultID.S_OK))
                                    {
                                        if ((Runresult[0].Value != null) && (Runresult[0].Value.GetType() == typeof(byte[])) &&
                                            (Runresult[0].Quality == Opc.Da.Quality.Good))
                                        {
                                            string szTmp = System.Text.Encoding.Default.GetString((byte[])Runresult[0].Value);
                                            // End of file is detected either by the text
                                            // "NoMoreBytesToDownload" or by a chunk that begins
                                            // with five NUL characters. The marker chunk is not
                                            // written to the file.
                                            if ((szTmp.IndexOf("NoMoreBytesToDownload") != -1) || szTmp.StartsWith("\0\0\0\0\0", StringComparison.Ordinal))
                                            {
                                                // letzter Record
                                                cmdItems[0].Value = System.Text.Encoding.Default.GetBytes("EndDownloadFile");
                                                results = m_Server.Write(cmdItems);
                                                bReadNext = false;
                                            }
                                            else
                                            {
                                                // Chunks are decoded with Encoding.Default and
                                                // appended as text in the order they arrive.
                                                bw.Write(szTmp);
                                            }
                                        }
                                        else
                                        {
                                            // Lesefehler
                                            String szTmp = m_Res.GetString("MSG_ERRORDOWNLOADING");
                                            if ((Runresult != null) && (Runresult.Length > 0))
                                            {
                                                if (!string.IsNullOrEmpty(Runresult[0].DiagnosticInfo))
                                                {
                                                    szTmp += "\n\r" + Runresult[0].DiagnosticInfo;
                                                }
                                                szTmp += "\n\rResultID= " + Runresult[0].ResultID.ToString();
                                            }
                                            MessageBox.Show(szTmp, m_Res.GetString("ERROR"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                            // EndDownloadFile is sent on this error path too, so
                                            // the server's download is closed before the method
                                            // returns false.
                                            cmdItems[0].Value = System.Text.Encoding.Default.GetBytes("EndDownloadFile");
                                            results = m_Server.Write(cmdItems);
                                            bw.Flush();
                                            bw.Close();
                                            return false;
                                        }
                                    }
                                    else
                                    {
                                        // Lesefehler
                                        String szTmp = m_Res.GetString("MSG_ERRORDOWNLOADING");
                                        if ((results != null) && (results.Length > 0))
                                        {
                                            if (!string.IsNullOrEmpty(results[0].DiagnosticInfo))
                                            {
                                                szTmp += "\n\r" + results[0].DiagnosticInfo;
                                            }
                                            szTmp += "\n\rResultID= " + results[0].ResultID.ToString();
                                        }
                                        MessageBox.Show(szTmp, m_Res.GetString("ERROR"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        cmdItems[0].Value = System.Text.Encoding.Default.GetBytes("EndDownloadFile");
                                        results = m_Server.Write(cmdItems);
                                        bw.Flush();
                                        bw.Close();
                                        return false;
                                    }
                                }
                                // The file is flushed and closed before EndDownloadFile is checked
                                // and before ParseRezeptFile opens the file again.
                                bw.Flush();
                                bw.Close();
                                // DownloadCommand auf 'EndDownloadFile' gesetzt
                                cmdItems[0].Value = System.Text.Encoding.Default.GetBytes("EndDownloadFile");
                                results = m_Server.Write(cmdItems);
                                // If the final EndDownloadFile fails, the method returns false and
                                // the file is not parsed, although it was written completely.
                                if ((results == null) || (results.Length < 1) || (results[0].ResultID != Opc.ResultID.S_OK))
                                {
                                    // Lesefehler
                                    String szTmp = m_Res.GetString("MSG_ERRORENDDOWNLOAD");
                                    if ((results != null) && (results.Length > 0))
                                    {
                                        if (!string.IsNullOrEmpty(results[0].DiagnosticInfo))
                                        {
                                            szTmp += "\n\r" + results[0].DiagnosticInfo;
                                        }
                                        szTmp += "\n\rResultID= " + results[0].ResultID.ToString();
                                    }
                                    MessageBox.Show(szTmp, m_Res.GetString("ERROR"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return false;
                                }
                                // File decodieren
                                iRet = ParseRezeptFile(destdir + @"\" + filterName);
                                if (iRet != 0)
                                {
                                    MessageBox.Show("Rezeptdatei hat falsches Format. Zeile " + iRet.ToString(), "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return false;
                                }
                                MessageBox.Show(m_Res.GetString("MSG_DOWNLOADOK"), "Download", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                return true;
                            }                            
                            else
                            {
                                // Downloaderror
                                String szTmp = m_Res.GetString("MSG_ERRORSTARTDOWNLOAD");
                                if ((results != null) && (results.Length > 0))
                                {
                                    if (!string.IsNullOrEmpty(results[0].DiagnosticInfo))
                                    {
                                        szTmp += "\n\r" + results[0].DiagnosticInfo;
                                    }
                                    szTmp += "\n\rResultID= " + results[0].ResultID.ToString();
                                }
                                MessageBox.Show(szTmp, m_Res.GetString("ERROR"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                        else
                        {
                            MessageBox.Show(m_Res.GetString("NO_SERVER"), "Download", MessageBoxButtons.OK, MessageBoxIcon.Error);            
                        }
                }
            }
            catch (Exception ex)
            {
                TordeVel.DebugInfo.AddMessageToLogFile((Int16)(DebugInfo.DbgLevel.DBG_ERROR), "(NI-PED19) Exception: " + ex.Message);
                MessageBox.Show(ex.Message, "Exception", MessageBoxButtons.OK, MessageBoxIcon.Error);            
            }
            // Reached when the user declines, the start command fails, no server is connected, or
            // an exception was caught.
            return false;
        }

        /// <summary>
        /// Parses a recipe text file into SegmASpurenKS108 and SegmDSpurenKS108. The result is 0 on
        /// success and 1 for a missing, negative or too-short header. It is -2 when the file dialog
        /// is cancelled and -1 after a caught exception. Any other value is the zero-based index of
        /// the line where an expected key was missing.
        /// </summary>
        private Int32 ParseRezeptFile(string szFileName)
        {
            Int16 nAtracks = -1;
            Int16 nDtracks = -1;
            Int16 nSegments = -1;
            try
            {
                // With no file name given, the user picks a .txt file from <szBaseDir>\Export. The
                // folder is created if it does not exist, so the dialog always opens there.
                if (string.IsNullOrEmpty(szFileName))
                {
                    OpenFileDialog fdlg = new OpenFileDialog();
                    fdlg.InitialDirectory = m_ConfigData.CnfData.szBaseDir + @"\Export";
                    if (!System.IO.Directory.Exists(fdlg.InitialDirectory))
                    {
                        System.IO.Directory.CreateDirectory(fdlg.InitialDirectory);
                    }

                    fdlg.RestoreDirectory = true;
                    fdlg.CheckFileExists = true;
                    fdlg.CheckPathExists = true;
                    fdlg.DefaultExt = ".txt";
                    fdlg.Filter = m_Res.GetString("RECEIPEFILES") + @" (*.txt)|*.txt";
                    fdlg.Title = m_Res.GetString("IMPORT_RECEIPE");
                    fdlg.Multiselect = false;
                    fdlg.ValidateNames = true;
                    fdlg.FileName = "";
                    // A chosen file name must be longer than one character after trimming.
                    // Otherwise the result is the same as cancelling.
                    if ((fdlg.ShowDialog() == DialogResult.OK) && (fdlg.FileName != null) && (fdlg.FileName.Trim().Length > 1))
                    {
                        szFileName = fdlg.FileName;
                    }
                    else
                    {
                        return -2;
                    }
                }
                // Datei decodieren
                string[] szTemp = System.IO.File.ReadAllLines(szFileName, System.Text.Encoding.Default);
                Int32 i = 0;
                // At least four lines are needed: three header lines and one more. A shorter file
                // returns 1.
                if ((szTemp != null) && (szTemp.Length > 3))
                {
                    // NumberofAnalogeTracks auslesen
                    if (szTemp[0].IndexOf("ATRACKS=") != -1)
                    {
                        // Substring(8) skips the eight characters of "ATRACKS=", so the count is
                        // read correctly only when the key starts the line. DTRACKS= and SEGMENTS=
                        // below work the same way with 8 and 9 characters.
                        nAtracks = Convert.ToInt16(szTemp[0].Substring(8));
                    }
                    // NumberofDigitaleTracks auslesen
                    if (szTemp[1].IndexOf("DTRACKS=") != -1)
                    {
                        nDtracks = Convert.ToInt16(szTemp[1].Substring(8));
                    }
                    // NumberofSegments auslesen
                    if (szTemp[2].IndexOf("SEGMENTS=") != -1)
                    {
                        nSegments = Convert.ToInt16(szTemp[2].Substring(9));
                    }
                    // A header key that is missing leaves its count at -1, and the method returns
                    // 1.
                    if ((nAtracks < 0) || (nDtracks < 0) || (nSegments < 0))
                    {
                        return 1;
                    }
                    // Two extra segment columns are allocated beyond the header count. SEGMENTS=5
                    // gives 7 columns, [SEG0] to [SEG6], and the existing comment says the last
                    // one is all zero.
                    nSegments++;
                    nSegments++; //letztes Segm. mit allem auf 0

                    SEGMENTKS108ANALOG[,] segmASpuren = new SEGMENTKS108ANALOG[nAtracks, nSegments];
                    SEGMENTKS108DIGITAL[,] segmDSpuren = new SEGMENTKS108DIGITAL[nDtracks, nSegments];
                    i = 3;
                    for (Int32 s = 0; (s < nSegments) && (i < szTemp.Length); s++)
                    {
                        // Each pass takes one line as the [SEGn] header. If that line does not
                        // match, the line is used up and segment s stays at its defaults.
                        if (szTemp[i++].ToUpper().Trim() == "[SEG" + s.ToString("0") + "]")
                        {
                            // The segment name is only expected on the line right after the
                            // header. If that line does not start with "SEG=", the whole segment
                            // stays at defaults.
                            if (szTemp[i].ToUpper().Substring(0, 4) == "SEG=")
                            {
                                // The name is stored only in analog track 0 of the segment. The
                                // other tracks keep a default name.
                                segmASpuren[0, s].Name = szTemp[i++].Substring(4).Trim();
                                // Analoge Spuren auslesen
                                for (Int32 j = 0; (j < nAtracks) && (i < (szTemp.Length + 5)); j++)
                                {
                                    // Each analog track takes five lines in this order: [ATRACKn],
                                    // TYPE=, TIME=, SP=, BW=. Track numbers in the file start at
                                    // 1.
                                    String szTmp = "[ATRACK" + (j + 1).ToString("0") + "]";
                                    if (GetValueString(szTemp[i++], szTmp) == null)
                                    {
                                        // i has already moved past the failing line, so i - 1 is
                                        // that line's zero-based index.
                                        return i - 1;
                                    }
                                    szTmp = GetValueString(szTemp[i++], "TYPE=");
                                    if (szTmp == null)
                                    {
                                        return i - 1;
                                    }
                                    segmASpuren[j, s].Type = Convert.ToInt16(szTmp);
                                    szTmp = GetValueString(szTemp[i++], "TIME=");
                                    if (szTmp == null)
                                    {
                                        return i - 1;
                                    }
                                    // The meaning of TIME= depends on the type. For ramps it is
                                    // the gradient. For every other type it is a duration in
                                    // minutes.
                                    if ((segmASpuren[j, s].Type != (Int16)SegmentTypeE.RAMP) &&
                                         (segmASpuren[j, s].Type != (Int16)SegmentTypeE.RAMPWITHTIME))
                                    {
                                        // Minutes become whole seconds. If TIME=1.5 converts to
                                        // 1.5, SegmTime is 90.
                                        segmASpuren[j, s].SegmTime = (Int32)(ConvertToSingleValue(szTmp) * 60);     // in Minuten _> in Sekunden
                                    }
                                    else
                                    {
                                        segmASpuren[j, s].grad = ConvertToSingleValue(szTmp);
                                    }
                                    szTmp = GetValueString(szTemp[i++], "SP=");
                                    if (szTmp == null)
                                    {
                                        return i - 1;
                                    }
                                    segmASpuren[j, s].SetValue = ConvertToSingleValue(szTmp);
                                    // A ramp's gradient is read without a sign. It is made
                                    // negative when the set value is below the previous segment's
                                    // value on the same track, so SP 80 after SP 100 with gradient
                                    // 5 gives -5. Segment 0 has no previous segment and is never
                                    // negated.
                                    if (((segmASpuren[j, s].Type == (Int16)SegmentTypeE.RAMP) || (segmASpuren[j, s].Type == (Int16)SegmentTypeE.RAMPWITHTIME)) && (s > 0))
                                    {
                                        if (segmASpuren[j, s].SetValue < segmASpuren[j, s - 1].SetValue)
                                        {
                                            // negativer Verlauf (Gradient < 0)
                                            segmASpuren[j, s].grad = segmASpuren[j, s].grad * (-1);
                                        }
                                    }
                                    szTmp = GetValueString(szTemp[i++], "BW=");
                                    if (szTmp == null)
                                    {
                                        return i - 1;
                                    }
                                    segmASpuren[j, s].BandW = ConvertToSingleValue(szTmp);
                                }// for (Int32 j=0
                                // Digitale Spuren auslesen
                                for (Int32 j = 0; (j < nDtracks) && (i < (szTemp.Length + 4)); j++)
                                {
                                    // Each digital track takes four lines: [DTRACKn], COUT=,
                                    // DTIME=, OTIME=. A missing key returns the index of that
                                    // line, as for analog tracks.
                                    String szTmp = "[DTRACK" + (j + 1).ToString("0") + "]";
                                    if (GetValueString(szTemp[i++], szTmp) == null)
                                    {
                                        return i - 1;
                                    }
                                    szTmp = GetValueString(szTemp[i++], "COUT=");
                                    if (szTmp == null)
                                    {
                                        return i - 1;
                                    }
                                    // COUT must be a whole number from 0 to 255. Any other value
                                    // makes Convert.ToByte throw, and the method returns -1.
                                    segmDSpuren[j, s].SetValue = Convert.ToByte(szTmp);
                                    szTmp = GetValueString(szTemp[i++], "DTIME=");
                                    if (szTmp == null)
                                    {
                                        return i - 1;
                                    }
                                    // DTIME and OTIME are both converted from minutes to whole
                                    // seconds, in the same way as the analog TIME.
                                    segmDSpuren[j, s].DTime = (Int32)(ConvertToSingleValue(szTmp) * 60);    // in Minuten => in Sekunden
                                    szTmp = GetValueString(szTemp[i++], "OTIME=");
                                    if (szTmp == null)
                                    {
                                        return i - 1;
                                    }
                                    segmDSpuren[j, s].OTime = (Int32)(ConvertToSingleValue(szTmp) * 60);
                                }// for (Int32 j=0..
                            }
                        }
                    }
                    // und ins Rezept kopieren
                    SegmASpurenKS108 = new SEGMENTKS108ANALOG[nAtracks, nSegments];
                    SegmDSpurenKS108 = new SEGMENTKS108DIGITAL[nDtracks, nSegments];
                    // The editor's arrays are replaced only after the whole file has parsed. Every
                    // early return leaves the current recipe as it was. Fields are copied one by
                    // one into newly sized arrays, so the analog and digital arrays end up with
                    // the same number of segments.
                    for (Int32 s = 0; s < nSegments; s++)
                    {
                        for (Int32 j = 0; j < nAtracks; j++)
                        {
                            SegmASpurenKS108[j, s].BandW = segmASpuren[j, s].BandW;      
                            SegmASpurenKS108[j, s].grad = segmASpuren[j, s].grad;      
                            SegmASpurenKS108[j, s].Name = segmASpuren[j, s].Name;      
                            SegmASpurenKS108[j, s].SegmTime = segmASpuren[j, s].SegmTime;      
                            SegmASpurenKS108[j, s].SetValue = segmASpuren[j, s].SetValue;      
                            SegmASpurenKS108[j, s].Type = segmASpuren[j, s].Type;      
                        }// for (Int32 j=0
                        for (Int32 j = 0; j < nDtracks; j++)
                        {
                            SegmDSpurenKS108[j, s].DTime = segmDSpuren[j, s].DTime;      
                            SegmDSpurenKS108[j, s].OTime = segmDSpuren[j, s].OTime;      
                            SegmDSpurenKS108[j, s].SetValue = segmDSpuren[j, s].SetValue;      
                        }// for (Int32 j=0
                    }
                }
                else
                {
                    // This branch handles a file with three lines or fewer.
                    return 1;
                }
                return 0;
            }
            catch (Exception ex)
            {
                MESSAGE.Exception(ex.Message);
            }
            // Reached only after an exception has been reported through MESSAGE.Exception.
            return -1;
        }

        /// <summary>
        /// Returns the trimmed text after the first occurrence of subStr anywhere in orgStr, or
        /// null if either argument is null or the key is not found. For example, "  SP= 12.5 " with
        /// "SP=" gives "12.5", and a key with nothing after it gives an empty string. Because the
        /// key may appear anywhere, "TIME=" also matches inside "DTIME=".
        /// </summary>
        private string GetValueString(string orgStr, string subStr)
        {
            if ((orgStr == null) || (subStr == null))
            {
                return null;
            }
            Int32 iPos = orgStr.IndexOf(subStr);
            if (iPos == -1)
            {
                return null;
            }
            string szret = orgStr.Substring(iPos + subStr.Length).Trim();
            if (szret == null)
            {
                szret = "";
            }
            return szret;
        }
    }
}
