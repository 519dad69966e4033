/*
 * Shows one device as a tile with its type name, its bus address or IP address, a description and
 * a front-panel picture, and offers delete, copy and re-address through a context menu that raises
 * events for the owner. The constructor fills the labels, picks the picture by device type and
 * then shrinks and centres the picture box. The Change methods update the tile later. SetParentIfc
 * needs to run before ChangeIpAddr, because ChangeIpAddr reads the parent's interface type. Clicks
 * on any child are forwarded as the tile's own Click, while hovering and menu opening switch
 * individual menu items on or off.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using TordeVel;

namespace GardeRen
{
    public partial class DeviceControl : UserControl
    {

        /// <summary>
        /// Culture used to build the MSIResources that translate the context menu texts; the
        /// constructor replaces this default.
        /// </summary>
        string m_CultureString = "de";
        public string m_Description = "";
        public string m_IpAddress = "";
        /// <summary>
        /// Keeps the bare type name so ChangeIpAddr can rebuild lblDevice with an interface suffix
        /// without stacking suffixes on repeated calls.
        /// </summary>
        String m_DevTypeStr = "";
        public DeviceControl(string CultureString,short deviceType, ushort usAddr, string szIpAddress, string szDescr)
        {
            InitializeComponent();
            m_CultureString = CultureString;
            m_deviceType = deviceType;
            try
            {
                // The wait cursor is reset after the try/catch, so it is restored even when setup
                // throws.
                this.Cursor = Cursors.WaitCursor;
                MSIResources r = new MSIResources(m_CultureString);
                
                // Type numbers outside the Names table fall back to a raw label, e.g. deviceType
                // 500 beyond the table's length shows "Type=500".
                if (deviceType < DEVICETYPE.Names.Length && deviceType >= 0)
                {
                    lblDevice.Text = DEVICETYPE.Names[deviceType];
                }
                else
                {
                    lblDevice.Text = "Type=" + deviceType.ToString();
                }
                m_DevTypeStr = lblDevice.Text;
                lblAddr.Text = "Adr.: " + usAddr.ToString();
                m_usAddr = usAddr;
                m_IpAddress = szIpAddress;
                m_Description = szDescr;
                lblDescr.Text = szDescr;
                // Tooltips are only set for a non-empty description.
                if (!String.IsNullOrEmpty(szDescr))
                {
                    toolTip1.SetToolTip(lblDescr, szDescr);
                    toolTip1.SetToolTip(panel1, szDescr);
                }

                // Replaces the designer's menu captions with strings from the culture's resources.
                ChangeTextInContextMenus(r);

                // Types without a case here keep the picture loaded from the designer resources.
                switch (deviceType)
                {
                    case DEVICETYPE.CI45:
                        pictureBox1.Image = Properties.Resources.ci45_front;            // ColorIndicator
                        break;
                    case DEVICETYPE.DIG280:
                        pictureBox1.Image = Properties.Resources.Dig280;                // Printer
                        break;
                    case DEVICETYPE.DIG380:
                        pictureBox1.Image = Properties.Resources.Dig380_front;          // Printer
                        break;
                    case DEVICETYPE.DIG280_1:
                        pictureBox1.Image = Properties.Resources.digital_280_1;         // Printer
                        break;
                    case DEVICETYPE.KS3000:
                        pictureBox1.Image = Properties.Resources.ks3000_front;          // KS3000
                        break;
                    case DEVICETYPE.KS3010:
                        pictureBox1.Image = Properties.Resources.KS3010_front;          // KS3000 Materialprufmachine
                        break;
                    case DEVICETYPE.KS40:
                        pictureBox1.Image = Properties.Resources.Ks40_front;            // Tester
                        break;
                    case DEVICETYPE.TS_40_K:
                        pictureBox1.Image = Properties.Resources.KS40_1front;           // Tester
                        break;
                    case DEVICETYPE.KS40_1_T_CONT:
                        pictureBox1.Image = Properties.Resources.KS40_1front;           // Tester
                        break;
                    case DEVICETYPE.KS42_90:
                        pictureBox1.Image = Properties.Resources.KS4290;                // Tester
                        break;
                    case DEVICETYPE.KS45:
                        pictureBox1.Image = Properties.Resources.ks45_front;            // Tester
                        break;
                    case DEVICETYPE.KS45_K:
                        pictureBox1.Image = Properties.Resources.Ks40_front;            // Tester
                        break;
                    case DEVICETYPE.TS50_1K:
                        pictureBox1.Image = Properties.Resources.KS50_1front;           // Tester
                        break;
                    case DEVICETYPE.TS_50_T:
                        pictureBox1.Image = Properties.Resources.ks50_1_tCont_front;    // Tester
                        break;
                    case DEVICETYPE.KS90:
                        pictureBox1.Image = Properties.Resources.Ks90front;             // Tester
                        break;
                    case DEVICETYPE.TS_90_1K:
                        pictureBox1.Image = Properties.Resources.ks90_1front;           // Tester
                        break;
                    case DEVICETYPE.TS_90_1_TPROG:
                        pictureBox1.Image = Properties.Resources.ks90_1prog_front;      // Tester
                        break;
                    case DEVICETYPE.TS_90_1_T:
                        pictureBox1.Image = Properties.Resources.ks90_1front;           // Tester
                        break;
                    case DEVICETYPE.KS92:
                        pictureBox1.Image = Properties.Resources.ks92;                  // Tester
                        break;
                    case DEVICETYPE.KS94:
                        pictureBox1.Image = Properties.Resources.ks94_front;            // Tester
                        break;
                    case DEVICETYPE.KS98:
                        pictureBox1.Image = Properties.Resources.KS98;                  // Tester
                        break;
                    case DEVICETYPE.KS40M:
                        pictureBox1.Image = Properties.Resources.KS98;                  // Tester
                        break;
                    case DEVICETYPE.KS800:
                        pictureBox1.Image = Properties.Resources.KS800_front;           // Tester
                        break;
                    case DEVICETYPE.KS816:
                        pictureBox1.Image = Properties.Resources.KS816_front;           // Tester
                        break;
                    case DEVICETYPE.KS108:
                        pictureBox1.Image = Properties.Resources.KS108;                 // MicroFlex
                        // For this type a non-empty IP address replaces the "Adr.: n" text; with
                        // an empty one the bus address stays visible.
                        if (!String.IsNullOrEmpty(szIpAddress))
                        {
                            lblAddr.Text = szIpAddress;
                        }
                        break;
                    case DEVICETYPE.RM200:
                        pictureBox1.Image = Properties.Resources.RM200;                 // MicroFlex
                        if (!String.IsNullOrEmpty(szIpAddress))
                        {
                            lblAddr.Text = szIpAddress;
                        }
                        break;
                    case DEVICETYPE.ARITH:
                        pictureBox1.Image = Properties.Resources.Arithm;                // Arithmetic
                        // Arithmetic devices have no address to show, so the address label is
                        // hidden.
                        lblAddr.Visible = false;
                        break;

                    case DEVICETYPE.OPCSERVER_MSI:
                        pictureBox1.Image = Properties.Resources.OPCServer;             // OPC Server
                        break;

                    // These four types share one picture.
                    case DEVICETYPE.EBLOX:
                    case DEVICETYPE.WILO_PUMP:
                    case DEVICETYPE.WIFI_TEST_DEVICE:
                    case DEVICETYPE.WIFI_LAB_DEVICE:
                    {
                        pictureBox1.Image = Properties.Resources.ebloxx;                // Eblox box
                        break;
                    }
                }
                // A picture smaller than the 48x48 box shrinks the box to fit. For example, a
                // 32-pixel-wide image in the 101-wide panel gives a 32-wide box with Left =
                // (101-32)/2 = 34. A larger image leaves the box at 48 and is shown centred and
                // clipped.
                if (pictureBox1.Image.Height < pictureBox1.Height)
                {
                    pictureBox1.Height = pictureBox1.Image.Height;
                }
                if (pictureBox1.Image.Width < pictureBox1.Width)
                {
                    pictureBox1.Width = pictureBox1.Image.Width;
                }
                // The box only moves when the centred offset is positive, so a box at least as
                // wide as the panel keeps its designer position.
                if((panel1.Width - pictureBox1.Width) / 2 > 0)
                {
                    pictureBox1.Left = (panel1.Width - pictureBox1.Width) / 2;
                }
            }
            catch (Exception ecp)
            {
                // Any failure during setup, such as a null image, is shown as a message and leaves
                // the tile partly filled.
                MESSAGE.Exception(ecp.Message);
            }
            this.Cursor = System.Windows.Forms.Cursors.Default;
	        
        }

        /// <summary>
        /// Sets the address label to "Adr.: n" even for devices whose label shows an IP address.
        /// </summary>
        public void ChangeAddr(UInt16 usAddr)
        {
            m_usAddr = usAddr;
            lblAddr.Text = "Adr.: " + usAddr.ToString();
            if (m_deviceType == DEVICETYPE.ARITH)       //arithmetic device
            {
                lblAddr.Visible = false;
            }
        }

        public void ChangeIpAddr(string szIpAddress)
        {
            m_IpAddress = szIpAddress;
            lblAddr.Text = szIpAddress;
            // Under a combined TST40 interface, the type label also carries the device's interface
            // number, e.g. "KS98 (IFC:2)".
            if (m_ParentIfcCtrl.m_ifcType == SERVERTYPE.TST40_COMBINED)
            {
                lblDevice.Text = m_DevTypeStr + " (IFC:" + m_DevIfcNr.ToString() +")";
            }
            if (m_deviceType == DEVICETYPE.ARITH)       //arithmetic device
            {
                lblAddr.Visible = false;
            }
        }

        /// <summary>
        /// Stores the owning interface; under a combined TST40 interface the re-address item is
        /// hidden from then on.
        /// </summary>
        public void SetParentIfc(IfcControl ifc)
        {
            m_ParentIfcCtrl = ifc;
            if (ifc.m_ifcType == SERVERTYPE.TST40_COMBINED)
            {
                ChangeDevAddrMI.Visible = false;
            }
        }
        /// <summary>
        /// An empty description clears the label but leaves the tooltips that were set earlier.
        /// </summary>
        public void ChangeDescription(string szDescr)
        {
            m_Description = szDescr;
            lblDescr.Text = szDescr;
            if (!String.IsNullOrEmpty(szDescr))
            {
                toolTip1.SetToolTip(lblDescr, szDescr);
                toolTip1.SetToolTip(panel1, szDescr);
            }

        }

        /// <summary>
        /// Reads three resource keys, one per menu item, so the resource set must contain all
        /// three.
        /// </summary>
        public void  ChangeTextInContextMenus(MSIResources r)
        {
            DelDeviceMI.Text = r.GetString("DelDeviceMI");
            CopyDevMI.Text = r.GetString("CopyDevMI");
            ChangeDevAddrMI.Text = r.GetString("ChangeDevAddrMI");
        }

        /// <summary>
        /// Forwarding to OnClick lets subscribers of the tile's Click react to clicks on the
        /// picture, the labels or the panel alike.
        /// </summary>
        private void pictureBox1_Click(object sender, EventArgs e)
        {
            this.OnClick(e);
        }

        private void lblDevice_Click(object sender, EventArgs e)
        {
            this.OnClick(e);
        }

        private void lblAddr_Click(object sender, EventArgs e)
        {
            this.OnClick(e);
        }

        private void panel1_Click(object sender, EventArgs e)
        {
            this.OnClick(e);
        }

        /// <summary>
        /// The panel fills the whole tile, so its colour has to follow the tile's BackColor for a
        /// colour change to be visible.
        /// </summary>
        private void DeviceControl_BackColorChanged(object sender, EventArgs e)
        {
            this.panel1.BackColor = this.BackColor;
        }

        /// <summary>
        /// Bus address shown as "Adr.: n"; ChangeAddr keeps it and the label in step.
        /// </summary>
        public UInt16 m_usAddr = 0;
        public short m_deviceType;
        /// <summary>
        /// m_DevIfcNr is the number that ChangeIpAddr shows in the type label; both numbers stay 0
        /// unless the owner sets them.
        /// </summary>
        public byte m_IfcNr = 0;
        public byte m_DevIfcNr = 0;
        /// <summary>
        /// Stays null until SetParentIfc is called; DeviceControl_MouseLeave checks for null.
        /// </summary>
        public IfcControl m_ParentIfcCtrl = null;

        #region  "ContextMenu"
        /// <summary>
        /// Raised by the context menu items with the tile as sender, so the owner knows which
        /// device to act on.
        /// </summary>
        public event EventHandler DeleteDevice;
        public event EventHandler CopyDevice;
        public event EventHandler ChangeDeviceAddr;

        /// <summary>
        /// Invokes the event directly, so the owner has to subscribe before the menu can be used.
        /// </summary>
        private void DelDeviceMI_Click(object sender, EventArgs e)
        {
            DeleteDevice(this, e);
        }
        private void CopyDevMI_Click(object sender, EventArgs e)
        {
            CopyDevice(this, e);
        }
        private void ChangeDevAddrMI_Click(object sender, EventArgs e)
        {
            ChangeDeviceAddr(this, e);
        }
        private void panel1_MouseEnter(object sender, EventArgs e)
        {
        }

        private void panel1_MouseLeave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Hovering over the tile itself hides copy and re-address. Leaving it shows them again,
        /// except re-address under a combined TST40 interface.
        /// </summary>
        private void DeviceControl_MouseEnter(object sender, EventArgs e)
        {
            if (GetChildAtPoint(PointToClient(Cursor.Position)) != null) return;   // Mono also raises this when a child control is entered
            CopyDevMI.Visible = false;
            ChangeDevAddrMI.Visible = false;
        }

        /// <summary>
        /// Restores the copy item, while re-address stays hidden when the parent is a combined
        /// TST40 interface, matching SetParentIfc.
        /// </summary>
        private void DeviceControl_MouseLeave(object sender, EventArgs e)
        {
            CopyDevMI.Visible = true;
            ChangeDevAddrMI.Visible = m_ParentIfcCtrl == null || m_ParentIfcCtrl.m_ifcType != SERVERTYPE.TST40_COMBINED;
        }

        #endregion

        /// <summary>
        /// SourceControl is the control that was right-clicked. Its parent is a DeviceControl only
        /// when that control is a direct child such as panel1, so a right-click on the picture,
        /// whose parent is the panel, skips the check.
        /// </summary>
        private void DevContextMenuStrip_Opening(object sender, CancelEventArgs e)
        {
            // Any failure in this lookup, such as a null SourceControl, is swallowed and the menu
            // opens with its current items.
            try
            {
                if ((sender as ContextMenuStrip).SourceControl.Parent.GetType() == typeof(DeviceControl))
                {
                    DeviceControl d = ((sender as ContextMenuStrip).SourceControl.Parent as DeviceControl);
                    // Arithmetic devices cannot be copied or re-addressed, so both items are
                    // hidden for them before the menu shows.
                    if (d.m_deviceType == DEVICETYPE.ARITH)       //arithmetic device
                    {
                        CopyDevMI.Visible = false;
                        ChangeDevAddrMI.Visible = false;
                    }
                }
            }
            catch { }
        }
    }
}
