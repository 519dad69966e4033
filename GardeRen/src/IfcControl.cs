/*
 * A Windows Forms tile that shows one configured communication interface. The constructor takes a
 * culture string and an interface type code. From that code it picks the panel colour and the
 * protocol and interface label texts, and it fills default connection settings into the shared
 * m_ifcPara. Clicks on the panel, picture or labels are passed on to the control's own Click
 * event, so a host needs to subscribe only once. The context menu entry raises DeleteIfcControl.
 * Setting ComPort later redraws the interface label, using the m_ifcType stored by the
 * constructor.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Text;
using System.Threading;
using System.Resources;

using TordeVel;
using C1.Win.C1Chart;
using Microsoft.Win32;

// Declared as public to be accessed from CS pojects
namespace GardeRen
{
	public class IfcControl : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.Label lblProtokoll;
		private System.Windows.Forms.Label lblInterface;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Starts as "de" and is replaced by the constructor argument before the resources are
		/// loaded.
		/// </summary>
		private string m_CultureString = "de";
		/// <summary>
		/// Changes only through the ComPort setter. It is never copied into m_ifcPara.ComPort, so
		/// the two values can differ.
		/// </summary>
		private byte m_ComPort = 1;
		private MSIResources	m_res;
		/// <summary>
		/// Holds a BlueEditData.eLAN_INTERFACE value as a short. Both the constructor switch and
		/// WriteNewTextToControl branch on it.
		/// </summary>
		public short m_ifcType = 0;
		public byte m_IfcNr = 1;
		/// <summary>
		/// Only some fields are set by the Init method chosen in the constructor. The remaining
		/// fields keep whatever IFCPARAMETER's constructor gives them.
		/// </summary>
		public IFCPARAMETER m_ifcPara = new IFCPARAMETER();
		public HorizontalLine hLine1;
		public HorizontalLine hLine2;
		public VerticalLine vLine1;
		public System.Windows.Forms.Panel mainPN;
		public System.Windows.Forms.ContextMenu IfcContextMenu;
		public System.Windows.Forms.MenuItem DelIfcMI;
		private System.Windows.Forms.Label labelIFC;
		public VerticalLine vLine2;
		/// <summary>
		/// Event:DelIfc
		/// </summary>
		public event System.EventHandler DeleteIfcControl;


		public IfcControl(string CultureString, short ifcType)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			this.m_CultureString = CultureString;
			this.m_ifcType = ifcType;

			// Any exception from loading resources or from the switch is caught and dropped. The
			// control is still built, keeping whatever designer texts and colour were not yet
			// replaced.
			try
			{
				// The wait cursor lasts only for this block. It is reset to Default after the try,
				// whether or not an exception occurred.
				this.Cursor = Cursors.WaitCursor;
				m_res = new MSIResources(this.m_CultureString);
				// If MSIResources throws first, the menu item keeps the German designer text.
				ChangeTextInContextMenus(m_res);

				// A type code that matches no case leaves the designer labels ("Protokoll:
				// ISO1745", "Schnitstelle: COM1") and m_ifcPara unchanged.
				switch(ifcType)
				{
					case (short)BlueEditData.eLAN_INTERFACE.INTERFACE_1745_COM:
						mainPN.BackColor = System.Drawing.Color.Blue;
						lblProtokoll.Text = "ISO1745";
						// Always shows COM1 at construction, even though m_ComPort may differ. The
						// ComPort setter corrects this.
						lblInterface.Text = "COM1";
						
						this.InitISO1745Para();
						break;

					// Both Ethernet converter types, ISO1745 and Modbus RTU, share the converter
					// defaults: port 5201.
					case (short)BlueEditData.eLAN_INTERFACE.INTERFACE_1745_ETHERNET:
						mainPN.BackColor = System.Drawing.Color.LightBlue;
						lblProtokoll.Text = "ISO1745";
						lblInterface.Text = "Ethernet";

						this.InitEthernetConverterPara();
						break;

					case (short)BlueEditData.eLAN_INTERFACE.INTERFACE_1745_PROFIBUS:
						mainPN.BackColor = System.Drawing.Color.DarkBlue;
						lblProtokoll.Text = "ISO1745";
						lblInterface.Text = "Profibus";

						this.InitProfibusPara();
						break;

					case (short)BlueEditData.eLAN_INTERFACE.INTERFACE_MODBUS_COM:
						mainPN.BackColor = System.Drawing.Color.Green;
						lblProtokoll.Text = "Modbus RTU";
						lblInterface.Text = "COM1";

						this.InitModbusPara();
						break;

					case (short)BlueEditData.eLAN_INTERFACE.INTERFACE_MODBUS_ETHERNET:
						mainPN.BackColor = System.Drawing.Color.LightGreen;
						lblProtokoll.Text = "Modbus RTU";
						lblInterface.Text = "Ethernet";

						this.InitEthernetConverterPara();
						break;

					// Both this gateway type and the plain Modbus TCP/IP type use the same
					// defaults: port 502.
					case (short)BlueEditData.eLAN_INTERFACE.INTERFACE_MODBUS_ETHERNET_GATEWAY:
						mainPN.BackColor = System.Drawing.Color.DarkGreen;
						lblProtokoll.Text = "Modbus on TCP/IP";
						lblInterface.Text = "Ethernet Gateway";

						this.InitModbusTCPIPPara();
						break;

					case (short)BlueEditData.eLAN_INTERFACE.INTERFACE_MODBUSTCPIP_ETHERNET:
						mainPN.BackColor = System.Drawing.Color.Tomato;
						lblProtokoll.Text = "Modbus on TCP/IP";
						lblInterface.Text = "Ethernet";

						this.InitModbusTCPIPPara();
						break;

					case (short)BlueEditData.eLAN_INTERFACE.INTERFACE_MODBUS_PROFIBUS:
						mainPN.BackColor = System.Drawing.Color.DarkOliveGreen;
						lblProtokoll.Text = "Modbus PB";
						lblInterface.Text = "Buskoppler";

						this.InitModbusPara();
						break;

					case (short)BlueEditData.eLAN_INTERFACE.INTERFACE_PROF_DP:
						mainPN.BackColor = System.Drawing.Color.Lavender;
						lblProtokoll.Text = "Profibus DP";
						lblInterface.Text = "Profibus1";

						this.InitProfibusPara();
						break;

					case (short)BlueEditData.eLAN_INTERFACE.INTERFACE_ARITHM:
						mainPN.BackColor = System.Drawing.Color.Yellow;
						lblProtokoll.Text = "Arithmetic";
						lblInterface.Text = "intern";

						this.InitArithmPara();
						break;

					case (short)BlueEditData.eLAN_INTERFACE.INTERFACE_OPCSERVER:
						mainPN.BackColor = System.Drawing.Color.LimeGreen;
						lblProtokoll.Text = "OPCServer";
						lblInterface.Text = "OPC";

						this.InitOPCPara();
						break;

					case (short)BlueEditData.eLAN_INTERFACE.INTERFACE_PROGRAMMER:
						mainPN.BackColor = System.Drawing.Color.OrangeRed;
						lblProtokoll.Text = "Programmer";
						lblInterface.Text = "OPC";

						this.InitOPCPara();
						break;
				}

			}
			catch(System.Exception ex)
			{
				string msg0 = ex.Message;
			}

			this.Cursor = Cursors.Default;
		}


		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IfcControl));
			this.mainPN = new System.Windows.Forms.Panel();
			this.lblInterface = new System.Windows.Forms.Label();
			this.lblProtokoll = new System.Windows.Forms.Label();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.IfcContextMenu = new System.Windows.Forms.ContextMenu();
			this.DelIfcMI = new System.Windows.Forms.MenuItem();
			this.labelIFC = new System.Windows.Forms.Label();
			this.mainPN.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.SuspendLayout();
			// 
			// mainPN
			// 
			this.mainPN.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.mainPN.Controls.Add(this.labelIFC);
			this.mainPN.Controls.Add(this.lblInterface);
			this.mainPN.Controls.Add(this.lblProtokoll);
			this.mainPN.Controls.Add(this.pictureBox1);
			this.mainPN.Dock = System.Windows.Forms.DockStyle.Fill;
			this.mainPN.Location = new System.Drawing.Point(0, 0);
			this.mainPN.Name = "mainPN";
			this.mainPN.Size = new System.Drawing.Size(128, 193);
			this.mainPN.TabIndex = 0;
			this.mainPN.Click += new System.EventHandler(this.mainPN_Click);
			// 
			// lblInterface
			// 
			this.lblInterface.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
			this.lblInterface.Location = new System.Drawing.Point(0, 104);
			this.lblInterface.Name = "lblInterface";
			this.lblInterface.Size = new System.Drawing.Size(120, 24);
			this.lblInterface.TabIndex = 2;
			this.lblInterface.Text = "Schnitstelle: COM1";
			this.lblInterface.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblInterface.Click += new System.EventHandler(this.lblInterface_Click);
			// 
			// lblProtokoll
			// 
			this.lblProtokoll.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
			this.lblProtokoll.Location = new System.Drawing.Point(0, 80);
			this.lblProtokoll.Name = "lblProtokoll";
			this.lblProtokoll.Size = new System.Drawing.Size(120, 24);
			this.lblProtokoll.TabIndex = 1;
			this.lblProtokoll.Text = "Protokoll: ISO1745";
			this.lblProtokoll.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblProtokoll.Click += new System.EventHandler(this.lblProtokoll_Click);
			// 
			// pictureBox1
			// 
			this.pictureBox1.BackColor = System.Drawing.Color.White;
			this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.Location = new System.Drawing.Point(16, 0);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(88, 72);
			this.pictureBox1.TabIndex = 0;
			this.pictureBox1.TabStop = false;
			this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
			// 
			// IfcContextMenu
			// 
			this.IfcContextMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																							this.DelIfcMI});
			// 
			// DelIfcMI
			// 
			this.DelIfcMI.Index = 0;
			this.DelIfcMI.Text = "Alle Geräte dieses Interface  löschen";
			this.DelIfcMI.Click += new System.EventHandler(this.DelIfcMI_Click);
			// 
			// labelIFC
			// 
			this.labelIFC.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
			this.labelIFC.Location = new System.Drawing.Point(2, 140);
			this.labelIFC.Name = "labelIFC";
			this.labelIFC.Size = new System.Drawing.Size(120, 24);
			this.labelIFC.TabIndex = 3;
			this.labelIFC.Text = "Ifc: 1";
			this.labelIFC.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.labelIFC.Click += new System.EventHandler(this.labelIFC_Click);
			// 
			// IfcControl
			// 
			this.ContextMenu = this.IfcContextMenu;
			this.Controls.Add(this.mainPN);
			this.Name = "IfcControl";
			this.Size = new System.Drawing.Size(128, 193);
			this.mainPN.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion

		/// <summary>
		/// Only the context menu item is localized, read under the key "DelIfcMI". The panel labels
		/// keep the fixed texts set in the constructor.
		/// </summary>
		public void ChangeTextInContextMenus(MSIResources r)
		{
			
			DelIfcMI.Text = r.GetString("DelIfcMI");
		}
		 

		#region IFCParameter Functions
		/// <summary>
		/// Serial defaults of 19200 baud, 7 data bits, parity 1, 1 stop bit, one retry and timeout
		/// 1000. These differ from InitModbusPara only in the data bits, 7 against 8.
		/// </summary>
		private void InitISO1745Para()
		{
			m_ifcPara.Baudrate = 19200;
			m_ifcPara.ComPort = 1;
			m_ifcPara.Datenbits = 7;
			m_ifcPara.Parity = 1;
			m_ifcPara.Stopbits = 1;
			m_ifcPara.Retries = 1;
			m_ifcPara.Timeout = 1000;
		}
		private void InitModbusPara()
		{


			m_ifcPara.Baudrate = 19200;
			m_ifcPara.ComPort = 1;
			m_ifcPara.Datenbits = 8;
			m_ifcPara.Parity = 1;
			m_ifcPara.Stopbits = 1;
			m_ifcPara.Retries = 1;
			m_ifcPara.Timeout = 1000;
		}
		/// <summary>
		/// ComPort 0 marks a network interface with no serial port. The port and IP address are
		/// initial values meant to be edited.
		/// </summary>
		private void InitModbusTCPIPPara()
		{
			m_ifcPara.ComPort = 0;
			m_ifcPara.Port = 502;
			m_ifcPara.IpAdresse = "100.100.100.1";
		}

		private void InitEthernetConverterPara()
		{
			m_ifcPara.ComPort = 0;
			m_ifcPara.Port = 5201;
			m_ifcPara.IpAdresse = "100.100.100.2";
		}

		/// <summary>
		/// Sets only ComPort. Baudrate and the other serial fields are left as they were.
		/// </summary>
		private void InitProfibusPara()
		{
			m_ifcPara.ComPort = 1;
		}

		private void InitArithmPara()
		{
			m_ifcPara.ComPort = 0;
		}

		/// <summary>
		/// Node and server names start empty and are filled in elsewhere.
		/// </summary>
		private void InitOPCPara()
		{
			m_ifcPara.ComPort = 0;
			m_ifcPara.OPCNode = "";
			m_ifcPara.OPCserver = "";
		}
		#endregion

		/// <summary>
		/// A child control receives the mouse click, not the UserControl. Calling OnClick passes
		/// the click on to subscribers of this control's Click.
		/// </summary>
		private void mainPN_Click(object sender, System.EventArgs e)
		{
			OnClick(e);
		}

		private void pictureBox1_Click(object sender, System.EventArgs e)
		{
			OnClick(e);
		}

		private void lblProtokoll_Click(object sender, System.EventArgs e)
		{
			OnClick(e);
		}

		private void lblInterface_Click(object sender, System.EventArgs e)
		{
			OnClick(e);
		}

		private void DelIfcMI_Click(object sender, System.EventArgs e)
		{
			// The event is invoked directly, so it runs only what the host attached.
			DeleteIfcControl(this,e);
		}

		/// <summary>
		/// Storing the value always relabels the tile. For a Modbus COM tile, setting 3 shows
		/// "COM3", while the INTERFACE_SIMULATION value shows "Simulation".
		/// </summary>
		public byte ComPort
		{
			set
			{
				m_ComPort = value;
				WriteNewTextToControl(m_ComPort);
			}
			get
			{
				return  m_ComPort;
			}
		}
		/// <summary>
		/// Write-only and label-only; it does not update m_IfcNr. Setting 2 shows "IFC: 2", which
		/// replaces the designer's "Ifc: 1" with a different case.
		/// </summary>
		public byte IFCNR
		{
			set
			{
				labelIFC.Text = "IFC: " + value.ToString();
			}
		}
		/// <summary>
		/// Only the COM and Profibus types use the number. The Profibus cases have no simulation
		/// check, so the simulation value prints as "Profibus" followed by that number. All other
		/// types get fixed text, and an unknown type leaves the label as it is.
		/// </summary>
		private void WriteNewTextToControl(byte nComPort)
		{
			switch(m_ifcType)
			{
				case (short)BlueEditData.eLAN_INTERFACE.INTERFACE_1745_COM:
					if(nComPort != (byte)BlueEditData.ePHYSICAL_INTERFACE.INTERFACE_SIMULATION)
						lblInterface.Text = "COM" + nComPort.ToString();
					else
						lblInterface.Text = "Simulation";
					break;
	
				case (short)BlueEditData.eLAN_INTERFACE.INTERFACE_1745_ETHERNET:
					lblInterface.Text = "Ethernet";
					break;

				case (short)BlueEditData.eLAN_INTERFACE.INTERFACE_1745_PROFIBUS:
					lblInterface.Text = "Profibus" + nComPort.ToString();
					break;

				case (short)BlueEditData.eLAN_INTERFACE.INTERFACE_MODBUS_COM:
					if(nComPort != (byte)BlueEditData.ePHYSICAL_INTERFACE.INTERFACE_SIMULATION)
						lblInterface.Text = "COM" + nComPort.ToString();	
					else
						lblInterface.Text = "Simulation";
					break;

				case (short)BlueEditData.eLAN_INTERFACE.INTERFACE_MODBUS_ETHERNET:
					lblInterface.Text = "Ethernet";
					break;

				case (short)BlueEditData.eLAN_INTERFACE.INTERFACE_MODBUS_ETHERNET_GATEWAY:
					lblInterface.Text = "Ethernet Gateway";
					break;

				case (short)BlueEditData.eLAN_INTERFACE.INTERFACE_MODBUSTCPIP_ETHERNET:
					lblInterface.Text = "Ethernet";
					break;

				case (short)BlueEditData.eLAN_INTERFACE.INTERFACE_MODBUS_PROFIBUS:
					lblInterface.Text = "Buskoppler";
					break;

				case (short)BlueEditData.eLAN_INTERFACE.INTERFACE_PROF_DP:
					lblInterface.Text = "Profibus" + nComPort.ToString();
					break;

				case (short)BlueEditData.eLAN_INTERFACE.INTERFACE_ARITHM:
					lblInterface.Text = "intern";
					break;

				case (short)BlueEditData.eLAN_INTERFACE.INTERFACE_OPCSERVER:
					lblInterface.Text = "OPC";
					break;

				case (short)BlueEditData.eLAN_INTERFACE.INTERFACE_PROGRAMMER:
					lblInterface.Text = "OPC";
					break;
			}
		}

		/// <summary>
		/// Forwarded like the other child clicks so the whole tile acts as one clickable control.
		/// </summary>
		private void labelIFC_Click(object sender, System.EventArgs e)
		{
			OnClick(e);
		}
	}
}
