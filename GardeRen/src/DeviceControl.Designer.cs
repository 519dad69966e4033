namespace GardeRen
{
    partial class DeviceControl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DeviceControl));
            this.panel1 = new System.Windows.Forms.Panel();
            this.DevContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.DelDeviceMI = new System.Windows.Forms.ToolStripMenuItem();
            this.CopyDevMI = new System.Windows.Forms.ToolStripMenuItem();
            this.ChangeDevAddrMI = new System.Windows.Forms.ToolStripMenuItem();
            this.lblDescr = new System.Windows.Forms.Label();
            this.lblAddr = new System.Windows.Forms.Label();
            this.lblDevice = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.panel1.SuspendLayout();
            this.DevContextMenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.ContextMenuStrip = this.DevContextMenuStrip;
            this.panel1.Controls.Add(this.lblDescr);
            this.panel1.Controls.Add(this.lblAddr);
            this.panel1.Controls.Add(this.lblDevice);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(101, 109);
            this.panel1.TabIndex = 1;
            this.panel1.MouseLeave += new System.EventHandler(this.panel1_MouseLeave);
            this.panel1.Click += new System.EventHandler(this.panel1_Click);
            this.panel1.MouseEnter += new System.EventHandler(this.panel1_MouseEnter);
            // 
            // DevContextMenuStrip
            // 
            this.DevContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.DelDeviceMI,
            this.CopyDevMI,
            this.ChangeDevAddrMI});
            this.DevContextMenuStrip.Name = "DevContextMenuStrip";
            this.DevContextMenuStrip.Size = new System.Drawing.Size(162, 70);
            this.DevContextMenuStrip.Opening += new System.ComponentModel.CancelEventHandler(this.DevContextMenuStrip_Opening);
            // 
            // DelDeviceMI
            // 
            this.DelDeviceMI.Name = "DelDeviceMI";
            this.DelDeviceMI.Size = new System.Drawing.Size(161, 22);
            this.DelDeviceMI.Text = "Gerät löschen";
            this.DelDeviceMI.Click += new System.EventHandler(this.DelDeviceMI_Click);
            // 
            // CopyDevMI
            // 
            this.CopyDevMI.Name = "CopyDevMI";
            this.CopyDevMI.Size = new System.Drawing.Size(161, 22);
            this.CopyDevMI.Text = "Gerät kopieren";
            this.CopyDevMI.Click += new System.EventHandler(this.CopyDevMI_Click);
            // 
            // ChangeDevAddrMI
            // 
            this.ChangeDevAddrMI.Name = "ChangeDevAddrMI";
            this.ChangeDevAddrMI.Size = new System.Drawing.Size(161, 22);
            this.ChangeDevAddrMI.Text = "Adresse ändern";
            this.ChangeDevAddrMI.Click += new System.EventHandler(this.ChangeDevAddrMI_Click);
            // 
            // lblDescr
            // 
            this.lblDescr.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDescr.ForeColor = System.Drawing.Color.Blue;
            this.lblDescr.Location = new System.Drawing.Point(3, 61);
            this.lblDescr.Margin = new System.Windows.Forms.Padding(0);
            this.lblDescr.MinimumSize = new System.Drawing.Size(72, 0);
            this.lblDescr.Name = "lblDescr";
            this.lblDescr.Size = new System.Drawing.Size(80, 17);
            this.lblDescr.TabIndex = 3;
            this.lblDescr.Text = "Description";
            this.lblDescr.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblDescr.Click += new System.EventHandler(this.lblDevice_Click);
            // 
            // lblAddr
            // 
            this.lblAddr.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAddr.Location = new System.Drawing.Point(1, 80);
            this.lblAddr.Name = "lblAddr";
            this.lblAddr.Size = new System.Drawing.Size(97, 15);
            this.lblAddr.TabIndex = 2;
            this.lblAddr.Text = "Adr.: 1";
            this.lblAddr.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblAddr.Click += new System.EventHandler(this.lblAddr_Click);
            // 
            // lblDevice
            // 
            this.lblDevice.AutoSize = true;
            this.lblDevice.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDevice.Location = new System.Drawing.Point(6, 48);
            this.lblDevice.Margin = new System.Windows.Forms.Padding(0);
            this.lblDevice.MinimumSize = new System.Drawing.Size(72, 0);
            this.lblDevice.Name = "lblDevice";
            this.lblDevice.Size = new System.Drawing.Size(72, 13);
            this.lblDevice.TabIndex = 1;
            this.lblDevice.Text = "KS98";
            this.lblDevice.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblDevice.Click += new System.EventHandler(this.lblDevice_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.White;
            this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox1.ContextMenuStrip = this.DevContextMenuStrip;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(17, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(48, 48);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "TB40-1-front.bmp");
            this.imageList1.Images.SetKeyName(1, "Dig280.bmp");
            this.imageList1.Images.SetKeyName(2, "Dig380-front.bmp");
            this.imageList1.Images.SetKeyName(3, "digital 280-1.bmp");
            this.imageList1.Images.SetKeyName(4, "KS40-1front.bmp");
            this.imageList1.Images.SetKeyName(5, "Ks40-front.bmp");
            this.imageList1.Images.SetKeyName(6, "ks45-front.bmp");
            this.imageList1.Images.SetKeyName(7, "ks50-1_tCont-front.bmp");
            this.imageList1.Images.SetKeyName(8, "KS50-1front.bmp");
            this.imageList1.Images.SetKeyName(9, "ks90-1front.bmp");
            this.imageList1.Images.SetKeyName(10, "ks90-1prog-front.bmp");
            this.imageList1.Images.SetKeyName(11, "Ks90front.bmp");
            this.imageList1.Images.SetKeyName(12, "ks92-1front.bmp");
            this.imageList1.Images.SetKeyName(13, "ks92.bmp");
            this.imageList1.Images.SetKeyName(14, "ks94-front.bmp");
            this.imageList1.Images.SetKeyName(15, "KS98-1.bmp");
            this.imageList1.Images.SetKeyName(16, "KS98.bmp");
            this.imageList1.Images.SetKeyName(17, "ks3000-front.bmp");
            this.imageList1.Images.SetKeyName(18, "KS3010-front.bmp");
            this.imageList1.Images.SetKeyName(19, "ks3012front.bmp");
            this.imageList1.Images.SetKeyName(20, "KS4290.bmp");
            this.imageList1.Images.SetKeyName(21, "ks 3005-front.bmp");
            this.imageList1.Images.SetKeyName(22, "RM200.bmp");
            // 
            // DeviceControl
            // 
            this.AutoSize = true;
            this.ContextMenuStrip = this.DevContextMenuStrip;
            this.Controls.Add(this.panel1);
            this.Name = "DeviceControl";
            this.Size = new System.Drawing.Size(101, 109);
            this.MouseLeave += new System.EventHandler(this.DeviceControl_MouseLeave);
            this.BackColorChanged += new System.EventHandler(this.DeviceControl_BackColorChanged);
            this.MouseEnter += new System.EventHandler(this.DeviceControl_MouseEnter);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.DevContextMenuStrip.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblAddr;
        public System.Windows.Forms.Label lblDevice;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ContextMenuStrip DevContextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem DelDeviceMI;
        private System.Windows.Forms.ToolStripMenuItem CopyDevMI;
        private System.Windows.Forms.ToolStripMenuItem ChangeDevAddrMI;
        public HorizontalLine hLine1;
        public HorizontalLine hLine2;
        public VerticalLine vLine1;
        public System.Windows.Forms.Label lblDescr;
        private System.Windows.Forms.ToolTip toolTip1;
        public VerticalLine vLine2;
    }
}
