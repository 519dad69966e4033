/*
 * Builds the designer's picture of interfaces and devices on MiddlePN and keeps the interface,
 * device and item tables in step with edits made there. AddIfcControlToPictureBox stacks interface
 * controls downward and draws their connector lines, and AddDeviceControlToPictureBox hangs
 * devices on one or two horizontal lines of their interface. The m_bInitDone flag separates
 * loading from the database, when controls are only placed, from interactive editing. During
 * editing, dialogs ask for addresses, CheckForNewDeviceIfcNr allocates OPC interface rows (which
 * UndoNewDeviceIfcNr rolls back on cancel) and the panel scrolls to the new control. The toolbar
 * handler routes copy, paste and delete through the selection fields m_dev, m_ifc and m_prog,
 * which the click handlers set and highlight. Table change flags, together with the enabled Save
 * button and menu item, mark unsaved work.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Data.SqlClient;
using System.Collections;
using System.Text;
using TordeVel;
using System.Data;
using System.Data.OleDb;
using System.Drawing.Printing;
using C1.Win.C1FlexGrid;


namespace GardeRen
{
public partial class ConfigDesigner : System.Windows.Forms.Form 
{
/// <summary>
/// Creates an interface control below all existing ones on MiddlePN, gives it a number and draws
/// its connector lines; after a warning it returns null when a second OPC interface is requested.
/// Numbers 1 to 32 already used by interface controls (m_IfcNr) or by devices (m_DevIfcNr) count as
/// taken.
/// </summary>
private IfcControl AddIfcControlToPictureBox(short ifcType, byte nIfcNr, byte nComPort)
{			
IfcControl ucIfc = new IfcControl(m_CultureString, ifcType);
// This device control is built only to read its Height for the spacing below each interface, and
// it is disposed before the new control is added.
DeviceControl ucDev = new DeviceControl(m_CultureString, 1, 1, null, null);
	
int		curY = 0;
bool[] bIfcNumber = new bool[33];
short j;
	
	for(j=0 ; j<32 ; j++) {
		bIfcNumber[j] = false;
	}

	foreach(System.Windows.Forms.Control ctrl in MiddlePN.Controls) {
		if(ctrl.GetType() == typeof(IfcControl)) {
			if(ifcType == (short)IFCTYPE.e_IFCTYPE.OPC && ifcType == ((IfcControl)ctrl).m_ifcType) {
				ucIfc.Dispose();
				ucDev.Dispose();
				MessageBox.Show(res.GetString("MSG_ONLYONEIFC"), res.GetString("MSG_INFO"),
						MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return(null);
			}
			// Each existing interface reserves 150 pixels plus two device heights below its top
			// line, room for the two rows of devices that AddDeviceControlToPictureBox can place;
			// curY ends as the lowest such bottom edge.
			int nH = 150 + 2*ucDev.Height;
			// AutoScrollPosition reads back negative offsets, so subtracting it turns the
			// on-screen Top into a position in the scrolled content; the new control's coordinates
			// are converted back by adding it further down.
			int nY = ((IfcControl)ctrl).hLine1.Top - MiddlePN.AutoScrollPosition.Y;
			if((nY + nH) > curY) {
				curY = nY + nH;
			}
			if(((IfcControl)ctrl).m_IfcNr > 0 && ((IfcControl)ctrl).m_IfcNr <= 32) {
				bIfcNumber[((IfcControl)ctrl).m_IfcNr] = true;
			}
		}
		else if(ctrl.GetType() == typeof(DeviceControl)) {
			if(((DeviceControl)ctrl).m_DevIfcNr > 0 && ((DeviceControl)ctrl).m_DevIfcNr <= 32) {
				bIfcNumber[((DeviceControl)ctrl).m_DevIfcNr] = true;
			}
		}
	}

	ucDev.Dispose();

	// A number above zero from the caller is used as it stands; otherwise the lowest free number
	// from 1 upward is taken, e.g. with 1, 2 and 4 in use the new interface gets 3.
	if(nIfcNr > 0) {
		ucIfc.m_IfcNr = nIfcNr;
	}
	else {
		ucIfc.m_IfcNr = 0;
		for(j=1; j<=32; j++) {
			if(bIfcNumber[j] == false) {
				ucIfc.m_IfcNr = (byte)j;
				break;
			}
		}
		// When all 32 numbers are in use, m_IfcNr stays 0 after the warning.
		if(ucIfc.m_IfcNr == 0) {
			MessageBox.Show(res.GetString("MSG_TOOMANYIFC1"), res.GetString("MSG_INFO"),
					MessageBoxButtons.OK, MessageBoxIcon.Warning);
		}
		// An OPC interface ends with number 0 when no number was passed; its devices get their own
		// interface numbers from CheckForNewDeviceIfcNr.
		if(ifcType == (short)IFCTYPE.e_IFCTYPE.OPC) {
			ucIfc.m_IfcNr = 0;
		}
	}
	ucIfc.IFCNR = ucIfc.m_IfcNr;				// set IFC-Nr in combobox
	ucIfc.ComPort = nComPort;					// set COM-Port in combobox
	
	ucIfc.Left = 30 + MiddlePN.AutoScrollPosition.X;
	ucIfc.Top = curY + 100 + MiddlePN.AutoScrollPosition.Y;

	ucIfc.DeleteIfcControl += new System.EventHandler(ifc_DeleteIfcControl);
	
	MiddlePN.Controls.Add(ucIfc);
	ucIfc.BackColor = SystemColors.Control;
	ucIfc.Click += new System.EventHandler(ifc_Click);

	HorizontalLine hLineIfc = new HorizontalLine();
	VerticalLine vLineIfc = new VerticalLine();
			
	// The top line sits 50 pixels above the interface, starts at its horizontal center and runs
	// half its width to the right; the vertical line drops from it to the interface's top edge.
	// Devices are later hung on hLine1.
	hLineIfc.Top = curY + 50 + MiddlePN.AutoScrollPosition.Y;
	hLineIfc.Left = 30 + ucIfc.Width/2 + MiddlePN.AutoScrollPosition.X;
	hLineIfc.Width = ucIfc.Width/2;
	MiddlePN.Controls.Add(hLineIfc);
	vLineIfc.Left = hLineIfc.Left;
	vLineIfc.Top = hLineIfc.Top;
	vLineIfc.Height = ucIfc.Top - hLineIfc.Top;
	MiddlePN.Controls.Add(vLineIfc);

	ucIfc.hLine1 = hLineIfc;
	ucIfc.vLine1 = vLineIfc;

	// During interactive editing the panel scrolls so the new interface is visible with about 50
	// pixels of margin, and horizontal scrolling goes back to 0; while loading no scrolling takes
	// place.
	if(m_bInitDone) {
		if((ucIfc.Top + ucIfc.Height) > MiddlePN.Height - MiddlePN.Top) {
			MiddlePN.AutoScrollPosition = new Point(0, ((ucIfc.Top + ucIfc.Height) - MiddlePN.AutoScrollPosition.Y) - (MiddlePN.Height - MiddlePN.Top - 50));
		}
	}
	return(ucIfc);
}

/// <summary>
/// Places a device under the given interface and returns it, or returns null when ifc is null, the
/// user cancels, no interface number is free, or an exception is reported. When m_bInitDone is set,
/// the address and description come from a dialog instead of the arguments, and the change flags
/// are raised.
/// </summary>
private DeviceControl AddDeviceControlToPictureBox(short deviceType, ushort usAddr, IfcControl ifc, string szIpAddress, byte nDevIfcNr, string szDescr)
{
try {
	DeviceControl ucDev = new DeviceControl(m_CultureString, deviceType, usAddr, szIpAddress, szDescr);
	bool bNewLine = true;
	ushort	addr = usAddr;
	
	if(ifc == null) {
		return(null);
	}
	
	ucDev.m_IfcNr = ifc.m_IfcNr;
	ucDev.m_DevIfcNr = nDevIfcNr;
	ucDev.m_ParentIfcCtrl = ifc;
	ucDev.SetParentIfc(ifc);
	
	HorizontalLine hLineDev = null;
	VerticalLine vLineDev = null;
		
	if(m_bInitDone) {
		ReadDeviceItems();	// check for new Items after starting programmer
		
		// The flag is saved before CheckForNewDeviceIfcNr may set it, so a cancelled dialog can
		// restore it through UndoNewDeviceIfcNr.
		bool bIfcChangedSav = m_bIfcTableChanged;
		// Non-OPC parents get the device's own interface number back; for OPC a fresh number is
		// picked, and a result of 0 aborts the insert unless the parent is OPC.
		nDevIfcNr = CheckForNewDeviceIfcNr(ucDev, nDevIfcNr);
		if(nDevIfcNr > 0) {
			ucDev.m_DevIfcNr = nDevIfcNr;
		}
		else if(ifc.m_ifcType == (short)IFCTYPE.e_IFCTYPE.OPC) {
			ucDev.m_DevIfcNr = 0;
		}
		else {
			return(null);
		}
		
		if(deviceType != (short)DEVTYPE.e_DEVTYPE.OPCITEMS) {
			AddNewDeviceFrm dlg = new AddNewDeviceFrm(m_CultureString, m_cnfData, ucDev.lblDevice.Text.Trim(), (byte)ifc.m_ifcType, nDevIfcNr, deviceType);
				
			dlg.adrComboB.Items.Clear();
			dlg.adrComboB.Text = "";
			// new address for device calculate
			if(ifc.m_ifcType == (short)IFCTYPE.e_IFCTYPE.OPC) {
				dlg.adrComboB.Items.Add((byte)1);
				dlg.adrComboB.Visible = false;
				dlg.adrComboB.SelectedIndex = 0;
			}			
			else {
				// The offered addresses are those not yet used on this interface number, lowest
				// first, and the first one is preselected.
				byte[] addrList = GetFreeDeviceAddresses(nDevIfcNr, (byte)ifc.m_ifcType);
				foreach(byte nAddr in addrList) {
					dlg.adrComboB.Items.Add(nAddr);
				}
				if(dlg.adrComboB.Items.Count > 0) {
					dlg.adrComboB.SelectedIndex = 0;
				}					
				if(deviceType == (short)DEVTYPE.e_DEVTYPE.TG1500_PROGRAMMER) {	// for Programmer addr is always Null
					dlg.adrComboB.Visible = false;
				}
			}
				
			if(dlg.ShowDialog(m_dtItem, m_dtDev, m_drPid, 0, false) != 
					System.Windows.Forms.DialogResult.OK) {
				UndoNewDeviceIfcNr(ifc, nDevIfcNr, bIfcChangedSav);
				return(null);
			}
			// A selected list entry takes precedence over the typed text, which is used only while
			// SelectedIndex is -1.
			if(!String.IsNullOrEmpty(dlg.adrComboB.Text)) {
				addr = System.Convert.ToUInt16(dlg.adrComboB.Text);
			}
			if(dlg.adrComboB.SelectedIndex >= 0) {
				addr = System.Convert.ToUInt16(dlg.adrComboB.Items[dlg.adrComboB.SelectedIndex]);
			}
			szDescr = dlg.descriptionTXT.Text;
		}
		else {	// OPC-Items are added
			// For OPC items the interface's row supplies the current server and node. The dialog
			// may change them through ref, and any change is written back to that row and flags
			// the interface table. The address is fixed at 1.
			int intIfcNr = ifc.m_IfcNr;
			string str = "Nr = " + intIfcNr.ToString();
			string strOPCserver = null;
			string strOPCnode = null;
			DataRow[] rows = m_dtIfc.Select(str);
			DataRow drIfc = null;
			if(rows.Length > 0) {
				drIfc = rows[0];
				strOPCserver = System.Convert.ToString(drIfc["OPCserver"]);
				strOPCnode = System.Convert.ToString(drIfc["OPCNode"]);
			}
			AddNewOPCItemsFrm dlg1 = new AddNewOPCItemsFrm(m_CultureString, m_cnfData, ucDev.lblDevice.Text.Trim(), (byte)ifc.m_ifcType, ifc.m_IfcNr, deviceType);
				
			if(dlg1.ShowDialog(m_dtItem, m_dtDev, m_drPid, ref strOPCserver, ref strOPCnode, false) != 
					System.Windows.Forms.DialogResult.OK) {
				UndoNewDeviceIfcNr(ifc, nDevIfcNr, bIfcChangedSav);
				return(null);
			}
			szDescr = dlg1.descriptionTXT.Text;
			if(drIfc != null) {
				if(System.Convert.ToString(drIfc["OPCserver"]) != strOPCserver) {
					drIfc["OPCserver"] = strOPCserver;
					m_bIfcTableChanged = true;
				}
				if(System.Convert.ToString(drIfc["OPCNode"]) != strOPCnode) {
					drIfc["OPCNode"] = strOPCnode;
					m_bIfcTableChanged = true;
				}
			}
			addr = 1;
		}
			
		// These flags and buttons mark unsaved device, item and Pid table changes.
		SaveTLB.Enabled = true;
		saveProjectMI.Enabled = true;
		m_bDevTableChanged = true;
		m_bItemTableChanged = true;
		m_bPidTableChanged = true;
	}	// m_bInitDone
	
	// bNewLine stays true only for the first device of this interface number; that device extends
	// hLine1 instead of starting a second row.
	foreach(System.Windows.Forms.Control ctrl in MiddlePN.Controls) {
		if(ctrl.GetType() == typeof(DeviceControl)) {
			if(((DeviceControl)ctrl).m_IfcNr == ucDev.m_IfcNr) {
				bNewLine = false;
			}
		}
	}

	if(bNewLine) {
		hLineDev = ifc.hLine1;
		// The device is centered 30 pixels past the current line end, and the line is stretched to
		// its center. Example: line Left 80, Width 50 and device Width 60 give device Left 190 and
		// line Width 140, ending at 220.
		ucDev.Left = hLineDev.Left + hLineDev.Width + 30 + ucDev.Width/2;
		hLineDev.Width = (ucDev.Left + ucDev.Width/2) - hLineDev.Left;
	}
	else {
		// The second device opens a second row: a vertical line starts 15 pixels right of the
		// interface and drops 75 pixels plus one device height. hLine2 then runs right to where
		// hLine1 ends, and the device is centered on that end.
		if(ifc.hLine2 == null) {
			vLineDev = new VerticalLine();
			vLineDev.Left = ifc.Left + ifc.Width + 15;
			vLineDev.Top = ifc.hLine1.Top;
			vLineDev.Height = 75 + ucDev.Height;
			hLineDev = new HorizontalLine();
			hLineDev.Top = vLineDev.Top + vLineDev.Height;
			hLineDev.Left = vLineDev.Left;
			hLineDev.Width = ifc.hLine1.Left + ifc.hLine1.Width - hLineDev.Left;
			ucDev.Left = hLineDev.Left + hLineDev.Width - ucDev.Width/2;		// starting right			
			ifc.hLine2 = hLineDev;
			ifc.vLine2 = vLineDev;
			MiddlePN.Controls.Add(vLineDev);
			MiddlePN.Controls.Add(hLineDev);
		}
		else {
			// Later devices go on whichever row ends further left, so the two rows grow in turns.
			if((ifc.hLine1.Left + ifc.hLine1.Width) > (ifc.hLine2.Left + ifc.hLine2.Width)) {
				hLineDev = ifc.hLine2;
			}
			else {
				hLineDev = ifc.hLine1;
			}
			ucDev.Left = hLineDev.Left + hLineDev.Width + 30 + ucDev.Width/2;
			hLineDev.Width = (ucDev.Left + ucDev.Width/2) - hLineDev.Left;
		}
	}
	
	// Each device gets its own vertical drop of 25 pixels from its row line to its top center.
	vLineDev = new VerticalLine();
	ucDev.Top = hLineDev.Top + 25;
	ucDev.Click += new System.EventHandler(dev_Click);
	MiddlePN.Controls.Add(ucDev);
	ucDev.BackColor = SystemColors.Control;

	vLineDev.Left = ucDev.Left + ucDev.Width/2;
	vLineDev.Top = hLineDev.Top;
	vLineDev.Height = ucDev.Top - vLineDev.Top;
	// Non-OPC devices show the bus address; OPC devices show the IP address passed in.
	if(ucDev.m_ParentIfcCtrl.m_ifcType != (short)IFCTYPE.e_IFCTYPE.OPC) {
		ucDev.ChangeAddr(addr);
	}
	else {
		ucDev.ChangeIpAddr(szIpAddress);
	}
	ucDev.ChangeDescription(szDescr);
	
	ucDev.DeleteDevice += new System.EventHandler(dev_DeleteDevice);
	ucDev.CopyDevice += new System.EventHandler(dev_CopyDevice);
	ucDev.ChangeDeviceAddr += new System.EventHandler(dev_ChangeDeviceAddr);

	MiddlePN.Controls.Add(vLineDev);		// after resize
	
	// Scrolls so the device's right and bottom edges fall inside the panel with 30 and 50 pixels
	// of margin; an axis that already fits is scrolled back to 0.
	if(m_bInitDone) {
		int nScrollX = 0;
		int nScrollY = 0;
		if((ucDev.Left + ucDev.Width) > MiddlePN.Width - MiddlePN.Left) {
			nScrollX = (ucDev.Left + ucDev.Width) - MiddlePN.AutoScrollPosition.X - (MiddlePN.Width - MiddlePN.Left - 30);
		}
		if((ucDev.Top + ucDev.Height) > MiddlePN.Height - MiddlePN.Top) {
			nScrollY = (ucDev.Top + ucDev.Height) - MiddlePN.AutoScrollPosition.Y - (MiddlePN.Height - MiddlePN.Top - 50);
		}
		MiddlePN.AutoScrollPosition = new Point(nScrollX, nScrollY);	// extend edit area
	}

	return(ucDev);
}
catch(Exception exc) {
	MESSAGE.Exception(exc.Message);
}
return(null);
}

/// <summary>
/// Reverts the interface row that CheckForNewDeviceIfcNr created or edited for an OPC device when
/// the add dialog is cancelled. Nothing happens unless the parent is OPC and the number differs
/// from the interface's own. An added row is removed, a modified row gets its original values back,
/// and the saved change flag is restored.
/// </summary>
private void UndoNewDeviceIfcNr(IfcControl ifc, byte nDevIfcNr, bool bIfcChangedSav)
{
	if(ifc == null || ifc.m_ifcType != (short)IFCTYPE.e_IFCTYPE.OPC || m_dtIfc == null || nDevIfcNr == ifc.m_IfcNr) {
		return;
	}
	DataRow[] rows = m_dtIfc.Select("Nr = " + nDevIfcNr.ToString());
	if(rows.Length == 1) {
		if(rows[0].RowState == DataRowState.Added) {
			m_dtIfc.Rows.Remove(rows[0]);
		}
		else if(rows[0].RowState == DataRowState.Modified) {
			rows[0].RejectChanges();
		}
	}
	m_bIfcTableChanged = bIfcChangedSav;
}

/// <summary>
/// Returns the interface number a new device should use. With no parent or a non-OPC parent it is
/// simply the device's interface number. For OPC, the lowest number not used by any interface or
/// device control is chosen, and an interface table row for it is created or repurposed.
/// </summary>
private byte CheckForNewDeviceIfcNr(DeviceControl dev, byte nDevIfcNr)
{
  if(dev.m_ParentIfcCtrl == null || dev.m_ParentIfcCtrl.m_ifcType != (short)IFCTYPE.e_IFCTYPE.OPC) {
    return(dev.m_IfcNr);
  }

  try {
    SortedList	DevIfcNrList = new SortedList();
    byte nIfcNr = 0;
    byte nNewDevNr = 0;

    // The numbers are gathered into a SortedList so the keys come out in ascending order for the
    // gap search below.
    foreach(System.Windows.Forms.Control ctrl in MiddlePN.Controls) {
      if(ctrl.GetType() == typeof(IfcControl)) {
        nIfcNr = ((IfcControl)ctrl).m_IfcNr;
      }
      else if(ctrl.GetType() == typeof(DeviceControl)) {
        nIfcNr = ((DeviceControl)ctrl).m_DevIfcNr;
      }

      if(nIfcNr >= 0 && !DevIfcNrList.Contains(nIfcNr)) {
        DevIfcNrList.Add(nIfcNr, nIfcNr);
      }
    }

    if(DevIfcNrList.Count < 1) {
      return(dev.m_IfcNr);											// no device yet in list
    }

    // Counting from 0 against the sorted keys finds the first gap; e.g. keys 0, 1, 2, 5 give 3. If
    // the counter reaches 32 while keys remain, a warning is shown and 0 is returned.
    foreach(byte nKey in DevIfcNrList.Keys) {
      if(nNewDevNr >= 32){
        MessageBox.Show(res.GetString("MSG_TOOMANYIFC"), res.GetString("MSG_INFO"),
            MessageBoxButtons.OK, MessageBoxIcon.Warning);		// no new IFC Nr available
        return(0);
      }
      if(nNewDevNr != nKey) {
        break;
      }
      nNewDevNr++;
    }

    ReadInterface();						// read each time to get actual changes
    if(m_dtIfc != null) {
      byte bNr = nNewDevNr;
      string str = "Nr = " + bNr.ToString();
      DataRow[] rows = m_dtIfc.Select(str);
      // An existing row with that number is switched to OPC and gets the device's IP address, a
      // fixed port and block address, and empty server and node fields. Otherwise a new row is
      // added with the same values plus timeout, retries and interface fields.
      if(rows.Length == 1) {	// if tg is already a part of IfcNr
        DataRow dr = rows[0];
        byte	bProtoc = (byte)dr["Protokoll"];
        dr["Protokoll"] = (byte)IFCTYPE.e_IFCTYPE.OPC;	// change protocol and parameters of new IFC for TG1500
        dr["IPAdresse"] = dev.m_IpAddress;
        dr["Port"] = 502;
        dr["BlockAdresse"] = 0;
        dr["OPCServer"] = "";
        dr["OPCNode"] = "";
        m_bIfcTableChanged = true;
        SaveTLB.Enabled = true;
        saveProjectMI.Enabled = true;
      }
      else if(rows.Length < 1) {	// add new IFC
        DataRow dr = m_dtIfc.NewRow();
        dr["Nr"] = bNr;
        dr["Protokoll"] = (byte)IFCTYPE.e_IFCTYPE.OPC;	// change protocol and parameters of new IFC for TG1500
        dr["IPAdresse"] = dev.m_IpAddress;
        dr["Port"] = 502;
        dr["BlockAdresse"] = 0;
        dr["OPCServer"] = "";
        dr["OPCNode"] = "";
        dr["Timeout"] = 500;
        dr["Retries"] = 1;
        dr["Schnittstelle"] = 0;
        m_dtIfc.Rows.Add(dr);
        m_bIfcTableChanged = true;
        SaveTLB.Enabled = true;
        saveProjectMI.Enabled = true;
            
      }
    }

    return(nNewDevNr);

  }
  catch(Exception exc){
    MESSAGE.Exception(exc.Message);
  }

  return(nDevIfcNr);
}

/// <summary>
/// Handles a device's request to change its address. It finds the protocol of the device's
/// interface by m_IfcNr and offers that interface's free addresses. On OK it applies the dialog's
/// m_nAddr, flags the device and item tables and redraws via SetToDesignView. Nothing happens if no
/// interface row matches.
/// </summary>
private void dev_ChangeDeviceAddr(object sender, System.EventArgs e)
{
try {
	DeviceControl ucDev = (DeviceControl)sender;
	short sDev = (short)ucDev.m_usAddr;
	short sIfc = ucDev.m_IfcNr;
	string str = "Nr = " + sIfc.ToString();
	DataRow[] rows = m_dtIfc.Select(str);

	if(rows.Length > 0) {
		DataRow dr = rows[0];
		byte bProt = System.Convert.ToByte(dr["Protokoll"]);
		ChangeDeviceAddrFrm dlg = new ChangeDeviceAddrFrm(m_CultureString, m_cnfData, (byte)sIfc, sDev);
		dlg.adrComboB.Items.Clear();
		dlg.adrComboB.Text = "";

		byte[] addrList = GetFreeDeviceAddresses((byte)sIfc, bProt);
		foreach(byte nAddr in addrList) {
			dlg.adrComboB.Items.Add(nAddr);
		}
		if(dlg.adrComboB.Items.Count > 0) {
			dlg.adrComboB.SelectedIndex = 0;
		}
		
		if(dlg.ShowDialog(m_dtItem, m_dtDev) != DialogResult.OK) {
			return;
		}
		
		ucDev.ChangeAddr((ushort)dlg.m_nAddr);
		SaveTLB.Enabled = true;
		saveProjectMI.Enabled = true;
		m_bDevTableChanged = true;
		m_bItemTableChanged = true;
		
		SetToDesignView();
	}
}
catch(Exception exc) {
	MESSAGE.Exception(exc.Message);
}
}

/// <summary>
/// Lists the free addresses on one interface number, in ascending order, within the range its
/// protocol allows. The first group and unknown types use 0 to 99, the second group 0 to 254, ABB
/// and MOBILE_RTU only 1, and GREENHOUSE only 100. Example: a MODBUS interface with devices at 0
/// and 2 yields 1, 3, 4 and so on up to 254.
/// </summary>
private byte[] GetFreeDeviceAddresses(byte IfcNr, byte ifcType)
{
byte	bBegin = 0, bEnd = 99;
ArrayList addrList = new ArrayList();
string str = "Interfacenummer = " + IfcNr.ToString();
DataRow[] rows = m_dtDev.Select(str);
bool bFirstDev = false;

	if(rows.Length <= 0) {
		bFirstDev = true;					// no other Devices in this Interface
	}
	
	switch(ifcType) {
		case (byte)IFCTYPE.e_IFCTYPE.BA2:
		case (byte)IFCTYPE.e_IFCTYPE.BA2_TCP:
		case (byte)IFCTYPE.e_IFCTYPE.BA2_TURBO:
		case (byte)IFCTYPE.e_IFCTYPE.SISTO:
		case (byte)IFCTYPE.e_IFCTYPE.LSV:
			bBegin = 0; bEnd = 99; break;
		case (byte)IFCTYPE.e_IFCTYPE.IEC61850:
		case (byte)IFCTYPE.e_IFCTYPE.MODBUS:
		case (byte)IFCTYPE.e_IFCTYPE.LSV2:
		case (byte)IFCTYPE.e_IFCTYPE.LSV2_TCP:
		case (byte)IFCTYPE.e_IFCTYPE.OPC:
			bBegin = 0; bEnd = 254; break;
		case (byte)IFCTYPE.e_IFCTYPE.ABB:
		case (byte)IFCTYPE.e_IFCTYPE.MOBILE_RTU:
			bBegin = 1; bEnd = 1; break;
		case (byte)IFCTYPE.e_IFCTYPE.GREENHOUSE:
			bBegin = 100; bEnd = 100; break;
		default: break;
	}
	
	// The loop variable is a byte, so every range end here stays at 254 or lower; at 255, b would
	// wrap to 0 instead of exceeding bEnd.
	for(byte b = bBegin; b <= bEnd; b++) {
		// With no devices on the interface, the whole range is free and no per-address query is
		// run.
		if(bFirstDev) {	// no other object in this interface
			addrList.Add(b);
			continue;
		}
		str = "Interfacenummer = " + IfcNr.ToString() + " AND Adresse = " + b.ToString();
		rows = m_dtDev.Select(str);
		if(rows.Length <= 0) {
			addrList.Add(b);
		}
	}
	
	// ToArray(typeof(byte)) needs every element to be a boxed byte, which holds because only b is
	// added.
	byte[] baRes = (byte[])(addrList.ToArray(typeof(byte)));
	return(baRes);
}

/// <summary>
/// Returns the protocol byte of interface row Nr, loading the interface table first if it is
/// missing. BA2 is returned when no row matches or an exception was reported.
/// </summary>
private byte GetInterfaceTypeForIFC(short IfcNr)
{
	try {
		if(m_daIfc == null || m_dtIfc == null) {
			ReadInterface();
		}
		DataRow[] rows = m_dtIfc.Select("Nr=" + IfcNr.ToString());
		if(rows.Length > 0) {
			DataRow dr = rows[0];
			byte bProtoc = (byte)dr["Protokoll"];
			return(bProtoc);
		}
	}
	catch(Exception exc) {
		MESSAGE.Exception(exc.Message);
	}

	return((byte)IFCTYPE.e_IFCTYPE.BA2);
}

/// <summary>
/// Offers to save pending changes, then runs the import dialog. On OK the designer is
/// re-initialised and redrawn from the database with m_bInitDone false, so controls are added
/// without dialogs or scrolling.
/// </summary>
private void ImportConfig()
{
	DialogResult dr = DialogResult.OK;
		
	CheckForSavingChanges();
	ImportConfigFrm dlg = new ImportConfigFrm(m_CultureString);
	dr = dlg.ShowDialog();
		
	if(dr == DialogResult.OK) {
		m_bInitDone = false;
		if(InitDesigner()) {
			ReadConfigDatabase();
		}
		m_bInitDone = true;
	}
}

/// <summary>
/// Dispatches toolbar clicks, mostly to the matching menu handlers.
/// </summary>
private void toolBar1_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
{
	if(e.Button == AboutTLB) {
		AboutMI_Click(sender, e);
	}
	else if(e.Button == OpenTLB || e.Button == NewTLB) {
		// Pending changes are offered for saving before another project is opened or created.
		CheckForSavingChanges();
		
		if(e.Button == OpenTLB) {
			openProjectMI_Click(sender, e);
		}
		else if(e.Button == NewTLB) {
			newProjectMI_Click(sender, e);
		}
	}
	else if(e.Button == DelProjectTLB) {
		delProjectMI_Click(sender, e);
	}	
	else if(e.Button == ActivateConfigTLB) {
		if(e.Button.Pushed == true) {
			this.ToolboxMI.Checked = true;
			this.LeftPN.Visible = true;
		}
		else {
			this.LeftPN.Visible = false;
			this.ToolboxMI.Checked = false;
		}
	}
	else if(e.Button == ImportTLB) {
		ImportConfig();
	}
	else if(e.Button == ViewerTLB) {
		ViewerMI_Click(sender, e);
	}
	else if(e.Button == SaveTLB) {
		SaveDatabaseChanges();
	}
	else if(e.Button == CopyTLB) {
		// Copy keeps a reference to the selected device, interface or programmer, in that order of
		// priority. For a device, Clone copies only the table structures, and the device's rows
		// (matched by m_DevIfcNr and m_usAddr) are copied value by value into them, so later
		// pastes use this snapshot.
		PasteTLB.Enabled = true;

		if(m_dev != null) {
			m_ObjectToCopy = m_dev;
			
			m_dtItemClone = m_dtItem.Clone();
			m_dtDevClone = m_dtDev.Clone();
			
			DataRow[] rows = m_dtDev.Select("Interfacenummer=" + m_dev.m_DevIfcNr + 
						" AND Adresse=" + m_dev.m_usAddr);
			foreach(DataRow dr in rows) {
				DataRow cloneDevRow = m_dtDevClone.NewRow();
				for(int i = 0; i < dr.ItemArray.Length; ++i)
					cloneDevRow[i] = dr[i];
				m_dtDevClone.Rows.Add(cloneDevRow);
			}
			
			rows = m_dtItem.Select("Interfacenummer=" + m_dev.m_DevIfcNr + 
						" AND Adresse=" + m_dev.m_usAddr);
			foreach(DataRow dr in rows) {
				DataRow cloneItemRow = m_dtItemClone.NewRow();
				for(int i = 0; i < dr.ItemArray.Length; ++i)
					cloneItemRow[i] = dr[i];
				m_dtItemClone.Rows.Add(cloneItemRow);
			}
		}
		else if(m_ifc != null) {
			m_ObjectToCopy = m_ifc;
		}
		else if(m_prog != null) {
			m_ObjectToCopy = m_prog;
		}
		else {
			PasteTLB.Enabled = false;
		}
	}
	else if(e.Button == PasteTLB) {
		if(m_ObjectToCopy != null) {
			if(m_ObjectToCopy.GetType() == typeof(DeviceControl)) {
				DeviceControl dev = (DeviceControl)m_ObjectToCopy;

				// With no interface selected, a device is pasted back into its own interface,
				// passing 0 for OPC. With one selected, both interfaces must belong to the same
				// family, otherwise an error is shown.
				if(m_ifc == null) {
					if(dev.m_ParentIfcCtrl.m_ifcType == (short)IFCTYPE.e_IFCTYPE.OPC) {
						this.CopyDevice(dev, 0, m_dtDevClone, m_dtItemClone, true);
					}
					else {
						this.CopyDevice(dev, dev.m_IfcNr, m_dtDevClone, m_dtItemClone, true);
					}
				}
				else {
					if(IFCTYPE.GetFamilyType(dev.m_ParentIfcCtrl.m_ifcType) == 
							IFCTYPE.GetFamilyType(m_ifc.m_ifcType)) {
						if(dev.m_ParentIfcCtrl.m_ifcType == (short)IFCTYPE.e_IFCTYPE.OPC) {
							this.CopyDevice(dev, m_ifc.m_IfcNr, m_dtDevClone, m_dtItemClone, true);
						}
						else {
							this.CopyDevice(dev, m_ifc.m_IfcNr, m_dtDevClone, m_dtItemClone, false);
						}
					}
					else {
					MessageBox.Show(res.GetString("MSG_WRONGIFC"), res.GetString("MSG_COPY"),
						MessageBoxButtons.OK, MessageBoxIcon.Error);
					}
				}
			}
			else if(m_ObjectToCopy.GetType() == typeof(IfcControl)) {
				// Pasting an interface adds a new one of the same type on COM port 1 with the next
				// free number, then copies every device whose m_IfcNr matches the source interface
				// onto it.
				IfcControl ifc = (IfcControl)m_ObjectToCopy;
				short nType = ifc.m_ifcType;
				IfcControl newIfc = this.AddIfcControlToPictureBox(nType, 0, 1);
				if(newIfc == null) {
					return;
				}
				CheckIfcParameterInDatabase(newIfc);
					
				foreach(System.Windows.Forms.Control ctrl in MiddlePN.Controls) {
					if(ctrl.GetType() == typeof(DeviceControl)) {
						DeviceControl dev = (DeviceControl)ctrl;
						if(dev.m_IfcNr == ifc.m_IfcNr) {
							this.CopyDevice(dev, newIfc.m_IfcNr, true);
						}
					}
				}
			}
			else if(m_ObjectToCopy.GetType() == typeof(ProgrammerControl)) {
				// A programmer is pasted onto the selected device. m_bInitDone is cleared for the
				// duration, and while it is false AddDeviceControlToPictureBox shows no dialogs.
				if(m_dev != null) {
					m_bInitDone = false;
					ProgrammerControl ucProg = (ProgrammerControl)m_ObjectToCopy;
					this.CopyProgrammerKS108(m_dev, ucProg.m_ParentDevCtrl.m_DevIfcNr, -1);
					m_bInitDone = true;
				}
			}
		}
		else {
			PasteTLB.Enabled = false;
		}
	}
	else if(e.Button == DeleteTLB) {
		if(m_dev != null) {
			short sAddr = (short)m_dev.m_usAddr;
			short sIfcNr = m_dev.m_DevIfcNr;
			// After a successful delete the whole panel is cleared and rebuilt from the database,
			// so lines and positions are laid out again.
			if(this.DeleteDevice(sIfcNr, sAddr, true)) {
				MiddlePN.Controls.Remove(m_dev);
				m_dev = null;
				MiddlePN.Controls.Clear();
			m_bInitDone = false;
			ReadConfigDatabase();
			m_bInitDone = true;
				SaveTLB.Enabled = true;
				saveProjectMI.Enabled = true;
				m_bDevTableChanged = true;
				m_bItemTableChanged = true;
				SetToDesignView();
			}
		}
		else if(m_ifc != null) {
			DeleteIfc(m_ifc);
		}
		else if(m_prog != null) {
			progCtrl_DeleteDevice(m_prog, e);
		}
		// After any delete the copy reference is dropped, and copy, delete and paste stay disabled
		// until something is selected again.
		m_ObjectToCopy = null;
		CopyTLB.Enabled = false;
		DeleteTLB.Enabled = false;
		PasteTLB.Enabled = false;
	}
	else if(e.Button == BarTLB) {
		BardiaConfMI_Click(sender, e);
	}
	else if(e.Button == LineTLB) {
		LinediaForm frm = new LinediaForm(m_CultureString, m_ConfigData, res);
		frm.ShowDialog();
		// After the dialog closes, Init reloads m_ConfigData through its ref parameter so the
		// designer uses the edited settings.
		ProgramConfig pc = new ProgramConfig();
		pc.Init(ref m_ConfigData, Application.StartupPath, CONSTANTS.GetSwType(), m_CultureString);
	}
	else if(e.Button == LineDiaATracks) {
		LinediaAnalogTracks LDATracks = new LinediaAnalogTracks(m_CultureString, m_ConfigData, res);
		LDATracks.ShowDialog();
		ProgramConfig pc = new ProgramConfig();
		pc.Init(ref m_ConfigData, Application.StartupPath, CONSTANTS.GetSwType(), m_CultureString);
	}
	else if(e.Button == LineDiaDTracks) {
		LinediaDigitalTracks LDDTracks = new LinediaDigitalTracks(m_CultureString, m_ConfigData, res);
		LDDTracks.ShowDialog();
		ProgramConfig pc = new ProgramConfig();
		pc.Init(ref m_ConfigData, Application.StartupPath, CONSTANTS.GetSwType(), m_CultureString);
	}
}

/// <summary>
/// Selects an interface: the previously selected one gets its saved colour back, and the new one is
/// painted black with white text. Any selected device or programmer is restored and deselected.
/// Black is the highlight colour, so a saved colour of Black is never restored.
/// </summary>
private void ifc_Click(object sender, System.EventArgs e)
{
	this.SetToDesignView();

	PasteTLB.Enabled = false;
	
	m_ActiveControl = sender;

	if(m_ifcSavColor != System.Drawing.Color.Black && m_ifc != null) {
		m_ifc.BackColor = m_ifc.mainPN.BackColor = m_ifcSavColor;
		m_ifc.ForeColor = System.Drawing.Color.Black;
	}
	
	m_ifc = (IfcControl)sender;

	// Only non-OPC interfaces can be copied or deleted here and show their parameters in the
	// right-hand grid, whose panel is widened to the last column plus 30 pixels. For OPC the panel
	// shrinks to 4 pixels and its splitter is hidden.
	if(m_ifc.m_ifcType != (byte)IFCTYPE.e_IFCTYPE.OPC) {
		CopyTLB.Enabled = true;
		DeleteTLB.Enabled = true;

		ReadInterfaceToFlexGrid(m_ifc.m_IfcNr);
		RightPN.Width = c1FG1.Cols[c1FG1.Cols.Count - 1].Right + 30;
		splitterRight.Visible = true;
	}
	else {
		RightPN.Width = 4;
		splitterRight.Visible = false;
	}
	
	m_ifcSavColor = m_ifc.mainPN.BackColor;
	m_ifc.BackColor = m_ifc.mainPN.BackColor = System.Drawing.Color.Black;
	m_ifc.ForeColor = System.Drawing.Color.White;

	if(m_savColor != System.Drawing.Color.Black && m_dev != null) {
		m_dev.BackColor = m_savColor;
		m_dev.ForeColor = System.Drawing.Color.Black;
		m_dev.lblDescr.ForeColor = System.Drawing.Color.Blue;
		m_dev = null;
	}

	// A copied device can be pasted onto the newly selected interface.
	if(m_ObjectToCopy != null && m_ObjectToCopy.GetType() == typeof(DeviceControl)) {
		PasteTLB.Enabled = true;;
	}

	if(m_progSavColor != System.Drawing.Color.Black && m_prog != null) {
		m_prog.BackColor = m_progSavColor;
		m_prog.ForeColor = System.Drawing.Color.Black;
		m_prog = null;
	}
}

/// <summary>
/// The toolbox is built on the first hover only; later hovers find m_ToolBox set and do nothing.
/// </summary>
private void ToolboxBTN_MouseHover(object sender, System.EventArgs e)
{
	if(m_ToolBox == null) {
		toolboxPN.Width = 200;
		this.CreateToolBox();
	}	
}

private void dlg_Closed(object sender, EventArgs e)
{
	toolBar1.Visible = true;
}

}
}
