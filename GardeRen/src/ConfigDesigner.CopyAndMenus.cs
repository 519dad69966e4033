/*
 * Copies devices between interfaces, deletes interfaces with their devices, and handles the
 * designer's menu, grid-button and context-menu commands. Project commands follow one order: open
 * the program configuration, set the project active, call Update, run InitDesigner, then
 * ReadConfigDatabase and SetToDesignView, and finally raise ProjectNameEvent. Rebuilds of the
 * MiddlePN panel and added controls are bracketed by clearing m_bInitDone and setting it back to
 * true. Edits enable SaveTLB and saveProjectMI and set the matching m_b…TableChanged flags, which
 * later saving works from. CheckAllItemsAndPids scans modified and added item rows for duplicate
 * names and PIDs.
 */
using System;
using System.Xml.XPath;
using System.IO;
using System.Management;


using System.Data;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using TordeVel;

namespace GardeRen
{
  public partial class ConfigDesigner : Form
  {
    /// <summary>
    /// Looks up the source interface row in m_dtIfc and returns false with no message if there is
    /// none. It then checks the target interface, lets the user pick a description and address in
    /// CopyDeviceFrm, adds the new control under the matching IfcControl and copies the programmer
    /// data. It returns true once the dialog is accepted, even if no IfcControl matched and nothing
    /// was added. Any exception is shown through MESSAGE.Exception and gives false.
    /// </summary>
    private bool CopyDevice(DeviceControl dev, short nNewIfcNr, bool bUseSameAddr)
    {
      try
      {
        short usDevAddr;
        short usDevIfcNr;
        short usDevFamily;
        string sDevDescription;
        string szFind;
        DeviceControl CopyOfdev = null;
        DataRow[] drIfc;
        DataRow drI;
        byte ucProtokoll;
        byte ucNewIfc;

        usDevAddr = (short)dev.m_usAddr;

        // The source interface number is m_IfcNr when positive; otherwise it is m_DevIfcNr.
        if (dev.m_IfcNr > 0)
          usDevIfcNr = dev.m_IfcNr;
        else
          usDevIfcNr = dev.m_DevIfcNr;
        usDevFamily = dev.m_deviceType;
        sDevDescription = dev.m_Description;

        // DataTable.Select filter: source interface 3 gives "Nr = 3". Only the first matching
        // row's Protokoll is used.
        szFind = "Nr = " + usDevIfcNr.ToString();
        drIfc = m_dtIfc.Select(szFind);
        if (drIfc.Length > 0)
        {
          drI = drIfc[0];
          ucProtokoll = Convert.ToByte(drI["Protokoll"]);

          // A copy on the same interface (no positive target) is refused for protocols whose
          // family type is 10, 12 or 9.
          if (nNewIfcNr <= 0)
          {
            if ((
                 IFCTYPE.GetFamilyType(ucProtokoll) == 10 ||
                 IFCTYPE.GetFamilyType(ucProtokoll) == 12 ||
                 IFCTYPE.GetFamilyType(ucProtokoll) == 9
                 ))
            {
              MessageBox.Show(res.GetString("MSG_ONLYONEDEV"),
                        res.GetString("MSG_COPY"),
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
              return false; //copy not allowed
            }// if(//PLC);
          }// if (nNewIfcNr <= 0)

          // With target 5, ucNewIfc is 5. With target 0 or below, it is the device's own
          // m_DevIfcNr.
          ucNewIfc = nNewIfcNr > 0 ? (byte)nNewIfcNr : dev.m_DevIfcNr;

          // The flag is saved before CheckForNewDeviceIfcNr runs so that UndoNewDeviceIfcNr can
          // get it back if the dialog is cancelled.
          bool bIfcChangedSav = m_bIfcTableChanged;
          ucNewIfc = CheckForNewDeviceIfcNr(dev, ucNewIfc);
          // ucChkIfc keeps the checked number, because ucNewIfc may be replaced just below. The
          // undo call uses this kept value.
          byte ucChkIfc = ucNewIfc;
          // A checked number of 0 ends the copy before any dialog is shown.
          if (ucNewIfc == 0)
            return false;

          // For a VIRTUELL family, when the checked number equals the device's own number and no
          // target was given, ucNewIfc becomes nNewIfcNr cast to byte (0 for a target of 0). That
          // value goes to the dialog and to AddDeviceControlToPictureBox.
          if ((dev.m_DevIfcNr == ucNewIfc) && (nNewIfcNr <= 0) && (IFCTYPE.GetFamilyType(ucProtokoll) == IFCTYPE.VIRTUELL))
            ucNewIfc = (byte)nNewIfcNr;

          // The dialog receives the trimmed label text, protocol, source interface, family,
          // address and new interface number.
          CopyDeviceFrm frm = new CopyDeviceFrm(m_CultureString, m_cnfData, dev.lblDevice.Text.Trim(), ucProtokoll, (byte)usDevIfcNr, usDevFamily, usDevAddr, ucNewIfc);

          frm.adrComboB.Items.Clear();
          frm.adrComboB.Text = "";
          byte[] FreeAdrArray;
          // Without bUseSameAddr the list holds the free addresses of the target interface. With
          // it, the list holds only the current address and the combo box is hidden.
          if (!bUseSameAddr)
          {
            // Both queries use the source protocol. Only the interface number differs, depending
            // on whether the target equals the source.
            if (ucNewIfc == usDevIfcNr)
            {
              FreeAdrArray = GetFreeDeviceAddresses((byte)usDevIfcNr, ucProtokoll);
            }
            else
            {
              FreeAdrArray = GetFreeDeviceAddresses(ucNewIfc, ucProtokoll);
            }//else
            foreach (byte b in FreeAdrArray)
            {
              frm.adrComboB.Items.Add(b);
            }//foreach;
          }
          else
          {
            frm.adrComboB.Items.Add(usDevAddr);
            frm.adrComboB.Visible = false;
          }//else

          // The first entry is preselected so the read after OK has a valid index. With an empty
          // list SelectedIndex stays -1, Items[-1] throws, and the catch returns false.
          if (frm.adrComboB.Items.Count > 0)
          {
            frm.adrComboB.SelectedIndex = 0;
          }//if

          // Any result other than OK reverses the interface check through UndoNewDeviceIfcNr and
          // ends with false.
          if (frm.ShowDialog(m_dtItem, m_dtDev, m_drPid) != DialogResult.OK)
          {
            UndoNewDeviceIfcNr(dev.m_ParentIfcCtrl, ucChkIfc, bIfcChangedSav);
            return false;
          }// if (frm.ShowDialog() != DialogResult.OK);
          else
          {
            sDevDescription = frm.descriptionTXT.Text;
            // The chosen entry is a byte, or a short when the same address is kept;
            // Convert.ToInt16 handles both.
            usDevAddr = Convert.ToInt16(frm.adrComboB.Items[frm.adrComboB.SelectedIndex]);
          }//else;

          // A positive target replaces the source number for finding the parent control and for
          // copying the programmer.
          if (nNewIfcNr > 0)
            usDevIfcNr = nNewIfcNr;

          // The copy goes under the first IfcControl in MiddlePN whose number matches or which is
          // the device's own parent. The loop stops there.
          foreach (Control ct in this.MiddlePN.Controls)
          {
            if (ct.GetType() == typeof(IfcControl))
            {
              IfcControl ifc1 = (IfcControl)ct;

              if ((ifc1.m_IfcNr) == usDevIfcNr ||
                  ifc1 == dev.m_ParentIfcCtrl)
              {
                // m_bInitDone is false only while the control is added. This is the same bracket
                // used around the panel rebuilds in this file.
                m_bInitDone = false;
                CopyOfdev = AddDeviceControlToPictureBox(usDevFamily, (ushort)usDevAddr, ifc1, dev.m_IpAddress, ucNewIfc, sDevDescription);
                m_bInitDone = true;
                break;
              }//if
            }// if (ct.GetType() == typeof(IfcControl));
          }//foreach (Control ct in this.MiddlePN.Controls);

          // Programmer data is copied only when a control was created. DEVTYPE_KS108 devices use
          // their own copy routine, and both calls pass -1 as the last argument.
          if (CopyOfdev != null)
          {
            m_bInitDone = false;
            if (dev.m_deviceType == DEVTYPE_KS108)
            {
              CopyProgrammerKS108(CopyOfdev, usDevIfcNr, -1);
            }//if
            else
            {
              CopyProgrammer(CopyOfdev, usDevIfcNr, -1);
            }//else
            // If a programmer is current, its grid is reloaded from its interface number and
            // address so it shows the copied data.
            if (m_prog != null)
              ReadProgrammerToGrid(m_prog, m_prog.m_IfcNr, m_prog.m_usAddr);
            m_bInitDone = true;
          }
          // Device, item and PID tables are marked changed. The interface table flag is left as
          // CheckForNewDeviceIfcNr set it.
          SaveTLB.Enabled = true;
          saveProjectMI.Enabled = true;
          m_bDevTableChanged = true;
          m_bItemTableChanged = true;
          m_bPidTableChanged = true;

          SetToDesignView();
          return true;
        }//if (drIfc.Length > 0);
      }//try
      catch (Exception ex)
      {
        MESSAGE.Exception(ex.Message);
      }//catch
      return false;
    }//copyDevice
    /// <summary>
    /// Same flow as the overload above, with these differences: the interface row is looked up by
    /// the target number, the dialog also gets dtDevClone and dtItemClone, the KS108 copy uses the
    /// device's m_DevIfcNr, and no programmer grid is reloaded.
    /// </summary>
    private bool CopyDevice(DeviceControl dev, short nNewIfcNr, DataTable dtDevClone, DataTable dtItemClone, bool bUseSameAddr)
    {
      try
      {
        short usDevAddr;
        short usDevIfcNr;
        short usDevFamily;
        string sDevDescription;
        string szFind;
        DeviceControl CopyOfdev = null;
        DataRow[] drIfc;
        DataRow drI;
        byte ucProtokoll;
        byte ucNewIfc;

        usDevAddr = (short)dev.m_usAddr;

        if (dev.m_IfcNr > 0)
          usDevIfcNr = dev.m_IfcNr;
        else
          usDevIfcNr = dev.m_DevIfcNr;
        usDevFamily = dev.m_deviceType;
        sDevDescription = dev.m_Description;

        // The source number computed above is replaced here. With target 4 the filter is "Nr = 4",
        // and the protocol comes from that row.
        usDevIfcNr = nNewIfcNr;

        szFind = "Nr = " + usDevIfcNr.ToString();
        drIfc = m_dtIfc.Select(szFind);
        if (drIfc.Length > 0)
        {
          drI = drIfc[0];
          ucProtokoll = Convert.ToByte(drI["Protokoll"]);

          if (nNewIfcNr <= 0)
          {
            if ((
                 IFCTYPE.GetFamilyType(ucProtokoll) == 10 ||
                 IFCTYPE.GetFamilyType(ucProtokoll) == 12 ||
                 IFCTYPE.GetFamilyType(ucProtokoll) == 9
                 ))
            {
              MessageBox.Show(res.GetString("MSG_ONLYONEDEV"),
                        res.GetString("MSG_COPY"),
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
              return false; //copy not allowed
            }// if(//PLC);
          }// if (nNewIfcNr <= 0)

          ucNewIfc = nNewIfcNr > 0 ? (byte)nNewIfcNr : dev.m_DevIfcNr;

          bool bIfcChangedSav = m_bIfcTableChanged;
          ucNewIfc = CheckForNewDeviceIfcNr(dev, ucNewIfc);
          byte ucChkIfc = ucNewIfc;
          if (ucNewIfc == 0)
            return false;

          if ((dev.m_DevIfcNr == ucNewIfc) && (nNewIfcNr <= 0) && (IFCTYPE.GetFamilyType(ucProtokoll) == IFCTYPE.VIRTUELL))
            ucNewIfc = (byte)nNewIfcNr;

          // Here (byte)usDevIfcNr is the target number, not the source interface.
          CopyDeviceFrm frm = new CopyDeviceFrm(m_CultureString, m_cnfData, dev.lblDevice.Text.Trim(), ucProtokoll, (byte)usDevIfcNr, usDevFamily, usDevAddr, ucNewIfc);

          frm.adrComboB.Items.Clear();
          frm.adrComboB.Text = "";
          byte[] FreeAdrArray;
          if (!bUseSameAddr)
          {
            if (ucNewIfc == usDevIfcNr)
            {
              FreeAdrArray = GetFreeDeviceAddresses((byte)usDevIfcNr, ucProtokoll);
            }
            else
            {
              FreeAdrArray = GetFreeDeviceAddresses(ucNewIfc, ucProtokoll);
            }//else
            foreach (byte b in FreeAdrArray)
            {
              frm.adrComboB.Items.Add(b);
            }//foreach;
          }
          else
          {
            frm.adrComboB.Items.Add(usDevAddr);
            frm.adrComboB.Visible = false;
          }//else

          if (frm.adrComboB.Items.Count > 0)
          {
            frm.adrComboB.SelectedIndex = 0;
          }//if

          // This ShowDialog overload also receives the two clone tables passed in by the caller.
          if (frm.ShowDialog(m_dtItem, m_dtDev, m_drPid, dtDevClone, dtItemClone) != DialogResult.OK)
          {
            UndoNewDeviceIfcNr(dev.m_ParentIfcCtrl, ucChkIfc, bIfcChangedSav);
            return false;
          }// if (frm.ShowDialog() != DialogResult.OK);
          else
          {
            sDevDescription = frm.descriptionTXT.Text;
            usDevAddr = Convert.ToInt16(frm.adrComboB.Items[frm.adrComboB.SelectedIndex]);
          }//else;

          if (nNewIfcNr > 0)
            usDevIfcNr = nNewIfcNr;

          foreach (Control ct in this.MiddlePN.Controls)
          {
            if (ct.GetType() == typeof(IfcControl))
            {
              IfcControl ifc1 = (IfcControl)ct;

              if ((ifc1.m_IfcNr) == usDevIfcNr ||
                  ifc1 == dev.m_ParentIfcCtrl)
              {
                m_bInitDone = false;
                CopyOfdev = AddDeviceControlToPictureBox(usDevFamily, (ushort)usDevAddr, ifc1, dev.m_IpAddress, ucNewIfc, sDevDescription);
                m_bInitDone = true;
                break;
              }//if
            }// if (ct.GetType() == typeof(IfcControl));
          }//foreach (Control ct in this.MiddlePN.Controls);

          if (CopyOfdev != null)
          {
            m_bInitDone = false;
            // The KS108 copy reads from the device's own m_DevIfcNr; the other copy uses the
            // target number.
            if (dev.m_deviceType == DEVTYPE_KS108)
              CopyProgrammerKS108(CopyOfdev, dev.m_DevIfcNr, -1);
            else
              CopyProgrammer(CopyOfdev, usDevIfcNr, -1);
            m_bInitDone = true;
          }
          SaveTLB.Enabled = true;
          saveProjectMI.Enabled = true;
          m_bDevTableChanged = true;
          m_bItemTableChanged = true;
          m_bPidTableChanged = true;

          SetToDesignView();
          return true;
        }//if (drIfc.Length > 0);
      }//try
      catch (Exception ex)
      {
        MESSAGE.Exception(ex.Message);
      }//catch
      return false;
    }//copyDevice
    /// <summary>
    /// The sender must be an IfcControl. A failed cast is reported through MESSAGE.Exception.
    /// </summary>
    private void ifc_DeleteIfcControl(object sender, EventArgs e)
    {
      try
      {
        IfcControl ifc = (IfcControl)sender;
        DeleteIfc(ifc);
      }//try
      catch (Exception ex)
      {
        MESSAGE.Exception(ex.Message);
      }//catch
    }// ifc_DeleteIfcControl
    /// <summary>
    /// Collects the device rows of the interface. If there are any, it asks once, then deletes each
    /// through DeleteDevice and rebuilds the panel from the database. Answering No changes nothing
    /// except the final SetToDesignView. If no device rows exist, the panel is rebuilt without a
    /// prompt and without setting change flags.
    /// </summary>
    void DeleteIfc(IfcControl ifc)
    {
      try
      {
        short usIfcNr = ifc.m_IfcNr;
        short usDevAdr = 0;
        string strfind;
        DataRow[] drDevice;

        // A VIRTUELL interface numbered 0 takes every device whose GeraeteFamilie is VIRTUELL,
        // whatever interface number the device stores.
        if ((ifc.m_ifcType == IFCTYPE.VIRTUELL) && usIfcNr == 0) //Search after Family == 15;
        {
          strfind = "GeraeteFamilie = " + IFCTYPE.VIRTUELL.ToString();
          drDevice = m_dtDev.Select(strfind);
        }// if(ifc.m_ifcType == 15);
        else
        {
          // Other interfaces match on Interfacenummer: interface 2 gives "Interfacenummer = 2".
          strfind = "Interfacenummer = " + usIfcNr.ToString();
          drDevice = m_dtDev.Select(strfind);
        }//else nicht Virtuell;
        if (drDevice.Length > 0)
        {
          DialogResult Result = MessageBox.Show(res.GetString("MSG_DELIFC"),
                          res.GetString("MSG_DEL"),
                          MessageBoxButtons.YesNo,
                          MessageBoxIcon.Question);
          if (Result == DialogResult.Yes)
          {
            for (int i = 0; i < drDevice.Length; i++)
            {
              DataRow dr = drDevice[i];
              usDevAdr = Convert.ToInt16(dr["Adresse"]);
              short usDelIfcNr = usIfcNr;
              // In the virtual case each device is deleted under its own stored interface number.
              // That number is read row by row.
              if ((ifc.m_ifcType == IFCTYPE.VIRTUELL) && usIfcNr == 0) //Virtuell
                usDelIfcNr = Convert.ToInt16(dr["Interfacenummer"]);
              // Each device is identified by its interface number and address; false is passed as
              // the third argument.
              DeleteDevice(usDelIfcNr, usDevAdr, false);
            }//for
            // The panel is cleared and rebuilt once, after all deletions, rather than once per
            // device.
            MiddlePN.Controls.Clear();
            m_bInitDone = false;
            ReadConfigDatabase();
            SaveTLB.Enabled = true;
            saveProjectMI.Enabled = true;
            m_bDevTableChanged = true;
            m_bItemTableChanged = true;
            m_bInitDone = true;
          }//if (Result == DialogResult.Yes);
        }// if (drDevice.Length > 0);
        else
        {
          // With no device rows only a rebuild is done, and the change flags are left as they
          // were.
          MiddlePN.Controls.Clear();
          m_bInitDone = false;
          ReadConfigDatabase();
          m_bInitDone = true;
        }//else
        SetToDesignView();
      }//try
      catch (Exception ex)
      {
        MESSAGE.Exception(ex.Message);
      }//catch
    } //DeleteIfc

    /// <summary>
    /// The three help items open the file in helpProvider1.HelpNamespace at its contents, index and
    /// search pages.
    /// </summary>
    private void HlpContentMI_Click(object sender, EventArgs e)
    {
      Help.ShowHelp(this, helpProvider1.HelpNamespace, HelpNavigator.TableOfContents);
    }// HlpContentMI_Click

    private void HlpIndexMI_Click(object sender, EventArgs e)
    {
      Help.ShowHelp(this, helpProvider1.HelpNamespace, HelpNavigator.Index);
    }// HlpIndexMI_Click

    private void HlpSearchMI_Click(object sender, EventArgs e)
    {
      Help.ShowHelp(this, helpProvider1.HelpNamespace, HelpNavigator.Find);
    }// HlpSearchMI_Click

    private void saveProjectMI_Click(object sender, EventArgs e)
    {
      SaveDatabaseChanges();
    }//saveProjectMI_Click

    /// <summary>
    /// GetProjectName returns null on cancel. A project database is created from
    /// StartupPath\Templates, then the program configuration is opened and the new project is made
    /// active.
    /// </summary>
    private void newProjectMI_Click(object sender, EventArgs e)
    {
      NewProjectDlg dlg = new NewProjectDlg(m_CultureString,CONSTANTS.GetSwType());
      string name = dlg.GetProjectName();
      if (name != null)
      {
        MSIConfDB data = new MSIConfDB();
        string szSource = Application.StartupPath + "\\Templates";
        if (data.CreateNewProjectDatabase(szSource, name) == true)
        {
          ProgramConfig cnf = new ProgramConfig();
          if (cnf.Open(MSIFILES.CONFIG(CONSTANTS.GetSwType())) == true)
          {
            m_bInitDone = false;
            // Only the text after the last backslash is stored as the active project:
            // "Projects\Plant1" gives "Plant1". With no backslash, LastIndexOf gives -1 and the
            // whole name is kept.
            cnf.SetProjectAsActive(name.Substring(name.LastIndexOf('\\') + 1));
            cnf.Update();
            // A pending copied IfcControl is dropped when the project changes; any other copied
            // object is kept.
            if (m_ObjectToCopy != null)
              if (m_ObjectToCopy.GetType() == typeof(IfcControl))
                m_ObjectToCopy = null;
            // ReadConfigDatabase runs only if InitDesigner succeeds; SetToDesignView runs in
            // either case.
            if (InitDesigner() == true)
            {
              ReadConfigDatabase();
            }//if(InitDesigner() == true);
            SetToDesignView();

            m_bInitDone = true;
            // The event receives the full name returned by the dialog, not the shortened one.
            this.ProjectNameEvent?.Invoke(name);
            ActivateConfigTLB.Enabled = true;
            ToolboxMI.Enabled = true;
          }//if (cnf.Open(MSIFILES.CONFIG(CONSTANTS.GetSwType())) == true);
        }//if (data.CreateNewProjectDatabase(szSource, name) == true);
      }//if (name != null);
    }// newProjectMI_Click

    /// <summary>
    /// Same switch sequence as for a new project, but no database is created. The dialog is given
    /// the current project name, and null means cancelled.
    /// </summary>
    private void openProjectMI_Click(object sender, EventArgs e)
    {
      ProjectSelection frm = new ProjectSelection(m_CultureString);
      string ProjectName = frm.GetProjectName(m_cnfData.szName);
      if (ProjectName != null)
      {
        ProgramConfig cnf = new ProgramConfig();
        if (cnf.Open(MSIFILES.CONFIG(CONSTANTS.GetSwType())) == true)
        {
          m_bInitDone = false;
          cnf.SetProjectAsActive(ProjectName);
          cnf.Update();
          if (m_ObjectToCopy != null)
            if (m_ObjectToCopy.GetType() == typeof(IfcControl))
              m_ObjectToCopy = null;
          if (InitDesigner() == true)
          {
            ReadConfigDatabase();
          }//if(InitDesigner() == true);
          SetToDesignView();

          m_bInitDone = true;
          this.ProjectNameEvent?.Invoke(ProjectName);
          ActivateConfigTLB.Enabled = true;
          ToolboxMI.Enabled = true;
        }//if (cnf.Open(MSIFILES.CONFIG(CONSTANTS.GetSwType())) == true);
      }//if (ProjectName != null);
    }//openProjectMI_Click
    /// <summary>
    /// The dialog opens only for a single-row selection below the first two rows and right of
    /// column 0. m_bDontDoCellBeforeEdit is set for the duration and reset after the try, so an
    /// exception still clears it.
    /// </summary>
    private void SearchAndReplaceMI_Click(object sender, EventArgs e)
    {
      try
      {
        int usRowOfItems;
        int usCol;
        int usRow2;
        int usCol2;

        usRowOfItems = c1FG2.Selection.r1;
        usCol = c1FG2.Selection.c1;
        usRow2 = c1FG2.Selection.r2;
        usCol2 = c1FG2.Selection.c2;
        m_bDontDoCellBeforeEdit = true;
        if (usRowOfItems > 1 && usCol > 0 && usRowOfItems == usRow2)
        {
          SearchAndChange frm = new SearchAndChange(c1FG2, usRowOfItems, usCol, m_dtItem, m_CultureString);
          // Only an OK result marks the item table changed and enables saving.
          if (frm.ShowDialog() == DialogResult.OK)
          {
            SaveTLB.Enabled = true;
            saveProjectMI.Enabled = true;
            m_bItemTableChanged = true;
          }//if (frm.ShowDialog() == DialogResult.OK);
        }//if (usRowOfItems > 1 && usCol > 0);
      }//try
      catch (Exception ex)
      {
        MESSAGE.Exception(ex.Message);
      }//catch
      m_bDontDoCellBeforeEdit = false;
    }//SearchAndReplaceMI_Click

    /// <summary>
    /// Writes every row of the item table. The wait cursor is shown while Export works.
    /// </summary>
    private void CSVExportMI_Click(object sender, EventArgs e)
    {
      this.Cursor = Cursors.WaitCursor;
      Export ex = new Export(m_CultureString);
      ex.WriteToCSV(m_dtItem.Rows);
      this.Cursor = Cursors.Default;
    }//CSVExportMI_Click

    private void XMLExportMI_Click(object sender, EventArgs e)
    {
      this.Cursor = Cursors.WaitCursor;
      Export ex = new Export(m_CultureString);
      ex.WriteToXML(m_dtItem.Rows);
      this.Cursor = Cursors.Default;
    }//XMLExportMI_Click
    /// <summary>
    /// Column 1's UserData of the clicked row names the editor type. Only "Directory" is handled: a
    /// folder browser opens at the base directory's Programs folder, and the chosen path is written
    /// into the clicked cell.
    /// </summary>
    private void c1FG1_CellButtonClick(object sender, RowColEventArgs e)
    {
      CellRange cr;
      cr = c1FG1.GetCellRange(e.Row, 1, e.Row, 1);
      string Type = (string)cr.UserData;

      if (Type == "Directory")
      {
        try
        {
          folderBrowserDialog1.SelectedPath = m_cnfData.szBaseDir + "\\Programs";
          if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            c1FG1[e.Row, e.Col] = folderBrowserDialog1.SelectedPath;
        }//try
        catch (Exception ex)
        {
          MESSAGE.Exception(ex.Message);
        }//catch
      }//if (Type == Directory);
    }//c1FG1_CellButtonClick

    private void c1FG2_CellButtonClick(object sender, RowColEventArgs e)
    {
      // The Formel and PELRAVELFunktion cells: the accepted text goes into the cell and, as after
      // an edit, into the item row.
      string szText = MakeFormelOrFunction(c1FG2.Cols[e.Col].Name, Convert.ToString(c1FG2[e.Row, e.Col]), Convert.ToInt32(c1FG2[e.Row, "PID"]));
      if (szText != null)
      {
        // The old value is stored in m_CellBeforeEdit before the cell is overwritten, because
        // c1FG2_AfterEdit is then called directly with that value in place.
        m_CellBeforeEdit = c1FG2[e.Row, e.Col];
        c1FG2[e.Row, e.Col] = szText;
        c1FG2_AfterEdit(sender, e);
      }//if
    }//c1FG2_CellButtonClick

    /// <summary>
    /// Opens the function editor over the items with the cell's text; null when it is cancelled.
    /// </summary>
    private string MakeFormelOrFunction(string szName, string szFormelOrFunction, int nPid)
    {
      // The editor gets the whole item table. The text passed by ref comes back changed when the
      // dialog returns OK.
      FunctionEditor dlg = new FunctionEditor(m_dtItem, m_CultureString);
      if (dlg.ShowDialog(ref szFormelOrFunction) != DialogResult.OK)
        return null;
      return szFormelOrFunction;
    }//MakeFormelOrFunction

    /// <summary>
    /// Pending changes are handled before a project is chosen. After confirmation, the project's
    /// database files and its configuration entry are removed. Then the previously active project
    /// is restored, or, if the deleted one was active, the first remaining project is loaded.
    /// </summary>
    private void delProjectMI_Click(object sender, EventArgs e)
    {
      CheckForSavingChanges();
      ProjectSelection frm = new ProjectSelection(m_CultureString);
      string ProjectName = frm.GetProjectName(null);
      try
      {
        if (ProjectName != null)
        {
          DialogResult dr = MessageBox.Show(res.GetString("MSG_DELPROJECT"), res.GetString("MSG_DELETE") + " " + ProjectName, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
          if (dr == DialogResult.No)
          {
            return;
          }// if (dr == DialogResult.No);

          ProgramConfig cnf = new ProgramConfig();
          if (cnf.Open(MSIFILES.CONFIG(CONSTANTS.GetSwType())) == true)
          {
            //is Project the active project
            string szActiveProject = null;
            CONFIG data = new CONFIG();
            // The active project is recorded before anything changes, so it can be restored later.
            if (cnf.GetActiveProject(ref data))
            {
              szActiveProject = data.szName;

            }//if(cnf.GetActiveProject(ref data));

            // Making the chosen project active is how its directories are read into data. This
            // overwrites what GetActiveProject filled in above.
            if (cnf.SetProjectAsActive(ProjectName) && (cnf.GetActiveProject(ref data) == true))
            {
              //Delete Databases
              string szPathAndFileName = data.szBaseDir + "\\" + data.szDataDir + "\\" + ProjectName + ".cdb";
              if (File.Exists(szPathAndFileName))
              {
                File.Delete(szPathAndFileName);//delete confdatabase
              }//if (File.Exists(szPathAndFileName));

              szPathAndFileName = data.szBaseDir + "\\" + data.szDataDir + "\\" + ProjectName + "_Progr.cdb";
              if (File.Exists(szPathAndFileName))
              {
                File.Delete(szPathAndFileName);//delete program database
              }//if (File.Exists(szPathAndFileName));
            }//if(cnf.GetActiveProject(ref data) == true);
            // After a successful removal the file is saved, closed and opened again before the
            // active project is set.
            if (cnf.DeleteProject(ProjectName) == true)
            {
              cnf.Update();
              cnf.Close();
              cnf.Open(MSIFILES.CONFIG(CONSTANTS.GetSwType()));
            }//if (cnf.DeleteProject(ProjectName) == true);
            // If no active project was known, only Update runs. If another project was active, it
            // becomes active again without reloading the designer.
            if (szActiveProject != null)
              if (szActiveProject != ProjectName)
              {
                cnf.SetProjectAsActive(szActiveProject);
                cnf.Update();
              }
              else
              {
                // The deleted project was active, so the first row of GetProjects takes over and
                // the designer is reloaded. With no rows left, only Update runs.
                DataTable dt = cnf.GetProjects();
                string szProject = null;
                if (dt != null && dt.Rows.Count > 0)
                {
                  DataRow drProject = dt.Rows[0];
                  szProject = (string)drProject["ProjectName"];
                }//if (dt != null);
                if (szProject != null)
                {
                  if (cnf.SetProjectAsActive(szProject) == true)
                  {
                    m_bInitDone = false;
                    cnf.Update();
                    if (InitDesigner() == true)
                    {
                      ReadConfigDatabase();
                    }//if(InitDesigner() == true);

                    m_bInitDone = true;
                    this.ProjectNameEvent?.Invoke(szProject);
                  }//if (cnf.SetProjectAsActive(szProject) == true);
                  else
                    cnf.Update();
                }//if(szProject !(null);
                else
                  cnf.Update();
              }//else
            else
              cnf.Update();
          }//if (cnf.Open(CONSTANTS.CONFIGFILENAME) == true);
        }//if (ProjectName != null);
      }//Try
      catch (Exception ex)
      {
        MESSAGE.Exception(ex.Message);
      }//Catch
    }//delProjectMI_Click;

    /// <summary>
    /// Returns true at the first modified or added row that duplicates a name or PID; a message has
    /// already been shown by then. Modified rows are checked before added ones, and deleted rows
    /// are not checked. Returns false when nothing is found or an exception occurs.
    /// </summary>
    private bool CheckAllItemsAndPids()
    {
      DataTable dtChanges = null;
      try
      {
        // GetChanges returns null when no row has that state, hence the null checks.
        dtChanges = m_dtItem.GetChanges(DataRowState.Modified);
        if (dtChanges != null)
        {
          for (int i = 0; i < dtChanges.Rows.Count; i++)
          {
            if (CheckItemAndPidOfDataRow(dtChanges.Rows[i]) == true)
              return true;
          }//for
        }//if (dtChanges != null);

        dtChanges = m_dtItem.GetChanges(DataRowState.Added);
        if (dtChanges != null)
        {
          for (int i = 0; i < dtChanges.Rows.Count; i++)
          {
            if (CheckItemAndPidOfDataRow(dtChanges.Rows[i]) == true)
              return true;
          }//for
        }//if (dtChanges != null);
      }//try
      catch (Exception ex)
      {
        MESSAGE.Exception(ex.Message);
      }//catch
      return false;
    }//CheckAllItemsAndPids
    /// <summary>
    /// Returns true and shows a message if the row's Hierachie and Itemname pair, or its PID,
    /// occurs more than once in m_dtItem. The row's own entry in the table is counted, so more than
    /// one match means a duplicate. The name check runs first.
    /// </summary>
    private bool CheckItemAndPidOfDataRow(DataRow dr)
    {
      string szItemName;
      string sHierachie;
      int nPid;
      string szItemFind;
      string szPidFind;
      DataRow[] Rows;
      string szMessage;
      string szText;
      try
      {
        szItemName = Convert.ToString(dr["Itemname"]);
        sHierachie = Convert.ToString(dr["Hierachie"]);
        nPid = Convert.ToInt32(dr["PID"]);
        // Single quotes are doubled for the Select filter: A'B becomes 'A''B'.
        szItemFind = "Hierachie = '" + sHierachie.Replace("'", "''") + "' AND " + "Itemname = '" + szItemName.Replace("'", "''") + "'";
        szPidFind = "PID = " + nPid.ToString();
        Rows = m_dtItem.Select(szItemFind);
        if (Rows.Length > 1)
        {
          szMessage = res.GetString("ITEM_CHECKERROR");
          szMessage = szMessage.Replace("%ITEM%", szItemName);
          szMessage = szMessage.Replace("%HIERARCHIE%", sHierachie);
          // %n% becomes the number of rows sharing the pair, the row itself included.
          szMessage = szMessage.Replace("%n%", Rows.Length.ToString());
          MessageBox.Show(szMessage, res.GetString("ERROR"), MessageBoxButtons.OK, MessageBoxIcon.Error);
          return true;
        }//if(Rows.Length > 1);
        Rows = m_dtItem.Select(szPidFind);
        if (Rows.Length > 1)
        {
          szMessage = res.GetString("PID_CHECKERROR");
          szText = null;
          // szText starts as null, and concatenation treats it as empty. Two rows give "Temp (
          // Hall )\nFlow ( Hall )\n".
          for (int i = 0; i < Rows.Length; i++)
          {
            DataRow dr1 = Rows[i];
            szText = szText + Convert.ToString(dr1["Itemname"]) + " ( " + Convert.ToString(dr1["Hierachie"]) + " )\n";
          }//for
          szMessage = szMessage.Replace("%PID%", nPid.ToString());
          szMessage = szMessage.Replace("%ITEMLIST%", szText);
          MessageBox.Show(szMessage, res.GetString("ERROR"), MessageBoxButtons.OK, MessageBoxIcon.Error);
          return true;
        }//if(Rows.Length > 1);
      }//try
      catch (Exception ex)
      {
        MESSAGE.Exception(ex.Message);
      }//catch
      return false;
    }//CheckItemAndPidOfDataRow
    private void AlarmZoneMI_Click(object sender, EventArgs e)
    {
      // The dialog's result is not used here.
      Polygon frm = new Polygon(m_CultureString, m_cnfData);
      frm.ShowDialog();
    }//AlarmZoneMI_Click
    private void GeneralConfigMI_Click(object sender, EventArgs e)
    {
      try
      {
        // Only a language change has an effect here. The configuration is reloaded, resources are
        // rebuilt for the new locale, and the form, its context menus and each panel control's
        // context menus are translated.
        GeneralConfiguration frm = new GeneralConfiguration(m_CultureString, m_cnfData);
        frm.ShowDialog();
        if (frm.LanguageChanged == true)
        {
          ProgramConfig cnf = new ProgramConfig();
          if (cnf.Init(ref m_ConfigData, Application.StartupPath, CONSTANTS.GetSwType(), m_CultureString) == true)
          {
            m_cnfData = m_ConfigData.CnfData;
            m_CultureString = m_ConfigData.CnfConfig.DefaultLocale;
            res = new MSIResources(m_CultureString);
            res.ChangeTextInForm(this);
            this.ChangeTextInContextMenus(res);
            // Only direct children of MiddlePN whose exact type is DeviceControl or IfcControl are
            // updated; GetType comparison skips subclasses.
            foreach (Control ct in this.MiddlePN.Controls)
            {
              if (ct.GetType() == typeof(DeviceControl))
                ((DeviceControl)ct).ChangeTextInContextMenus(res);
              if (ct.GetType() == typeof(IfcControl))
                ((IfcControl)ct).ChangeTextInContextMenus(res);
            }//foreach
          }//if(cnf.Init(ref m_cnfData,textBox1.Text,CONSTANTS.GetSwTyp(),sCulture));
        }//if(frm.LanguageChanged == true);
      }//try
      catch (Exception ex)
      {
        MESSAGE.Exception(ex.Message);
      }//catch
    }//GeneralConfigMI_Click
    private void HisGroupMI_Click(object sender, EventArgs e)
    {
      HisGroupForm frm = new HisGroupForm(m_CultureString, m_conn, false);
      frm.ShowDialog();
    }//HisGroupMI_Click
    private void LinediaConfMI_Click(object sender, EventArgs e)
    {
      // After each Linedia dialog closes, Init reloads m_ConfigData whatever the dialog returned.
      LinediaForm frm = new LinediaForm(m_CultureString, m_ConfigData, res);
      frm.ShowDialog();
      ProgramConfig cnf = new ProgramConfig();
      cnf.Init(ref m_ConfigData, Application.StartupPath, CONSTANTS.GetSwType(), m_CultureString);
    }//LinediaConfMI_Click
    private void LineATracksMI_Click(object sender, EventArgs e)
    {
      LinediaAnalogTracks frm = new LinediaAnalogTracks(m_CultureString, m_ConfigData, res);
      frm.ShowDialog();
      ProgramConfig cnf = new ProgramConfig();
      cnf.Init(ref m_ConfigData, Application.StartupPath, CONSTANTS.GetSwType(), m_CultureString);
    }//LineATracksMI_Click
    private void LineDTracksMI_Click(object sender, EventArgs e)
    {
      LinediaDigitalTracks frm = new LinediaDigitalTracks(m_CultureString, m_ConfigData, res);
      frm.ShowDialog();
      ProgramConfig cnf = new ProgramConfig();
      cnf.Init(ref m_ConfigData, Application.StartupPath, CONSTANTS.GetSwType(), m_CultureString);
    }//LineDTracksMI_Click
    private void BardiaConfMI_Click(object sender, EventArgs e)
    {
      // Unlike the Linedia dialogs, no reload follows this one.
      new BardiaForm(m_CultureString, m_ConfigData, res).ShowDialog();
    }//BardiaConfMI_Click
    private void SelectServerMI_Click(object sender, EventArgs e)
    {
      // The wait cursor is reset after the catch, so it returns to default whether or not an
      // exception occurs.
      this.Cursor = Cursors.WaitCursor;
      try
      {
        SelectServerDlg dlg = new SelectServerDlg(m_CultureString);

        // select remote host running the server.
        Opc.Server server = dlg.ShowDialog(Opc.Specification.COM_DA_30);

        if (server != null)
        {
          string sTmp;

          // A server with no host name is stored as "localhost".
          sTmp = server.Url.HostName;
          if (String.IsNullOrEmpty(sTmp))
            sTmp = "localhost";
          m_ConfigData.GeneralData.MachineName = sTmp;
          m_ConfigData.GeneralData.ProgID_URL = server.Url.Path;
          m_ConfigData.GeneralData.szName = m_cnfData.szName;	// Init reads no client data for this software type; the row is the active project's

          // The choice is written only after Yes. Open uses the full path under StartupPath, and
          // Init reloads m_ConfigData even if Open failed.
          if (MessageBox.Show("Soll " + m_ConfigData.GeneralData.MachineName + "//" + m_ConfigData.GeneralData.ProgID_URL + " übernommen werden?", "Speichern", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
          {
            ProgramConfig Cnf = new ProgramConfig();
            string szFullFileName = Application.StartupPath + "\\" + MSIFILES.CONFIG(CONSTANTS.GetSwType());
            if (Cnf.Open(szFullFileName) == true)
            {
              Cnf.AddGeneralDataToProject(m_ConfigData.GeneralData);
              Cnf.Update();
            }//if(Cnf.Open(szFullFileName) == true);
            Cnf.Init(ref m_ConfigData, Application.StartupPath, CONSTANTS.GetSwType(), m_CultureString);
            Cnf.Close();
          }//if (MessageBox.Show(...) == DialogResult.Yes);

        }//if (server != null);
      }//try
      catch (Exception e1)
      {
        MessageBox.Show(e1.Message, "Exception", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }//catch
      this.Cursor = Cursors.Default;
    }//SelectServerMI_Click

    //*****************Programmer Context Menu****************
    private void addProgrammerMI_Click(object sender, EventArgs e)
    {
      // Adds a programmer of m_ActiveDeviceType at the active programmer control's address, under
      // that control's parent device; 0 is passed as the last argument.
      AddProgrammerDeviceToPictureBox(m_ActiveDeviceType, m_ActiveProgControl.m_usAddr, m_ActiveProgControl.m_ParentDevCtrl, 0);
    }//addProgrammerMI_Click
    private void CopyProgrammerMI_Click(object sender, EventArgs e)
    {
      // Forwards to the CopyProgrammer overload that takes the event arguments.
      CopyProgrammer(sender, e);
    }//CopyProgrammerMI_Click

    private void DelProgrammerMI_Click(object sender, EventArgs e)
    {
      DelProgrammer(sender, e);
    }//DelProgrammerMI_Click

    //*****************************************************Mail******************************************/
    private void EmailMI_Click(object sender, EventArgs e)
    {
    }//EmailMI_Click;
    //***********************************Toolbox*******************************
    private void ToolboxMI_Click(object sender, EventArgs e)
    {
      // The menu check mark and the visibility of LeftPN are always switched together, so the
      // check mark shows whether the toolbox is visible.
      if (ToolboxMI.Checked == false)
      {
        ToolboxMI.Checked = true;
        LeftPN.Visible = true;
      }//if (ToolboxMenue.Checked == false);
      else
      {
        ToolboxMI.Checked = false;
        LeftPN.Visible = false;
      }//else
    }//ToolboxMI_Click;

  } //ConfigDesigner
}//MSINetDB
