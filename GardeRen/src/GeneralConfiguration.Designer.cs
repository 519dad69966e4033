namespace GardeRen
{
    partial class GeneralConfiguration
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GeneralConfiguration));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.FileMI = new System.Windows.Forms.ToolStripMenuItem();
            this.SaveMI = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.GeneralDataMI = new System.Windows.Forms.ToolStripMenuItem();
            this.ProjectDataMI = new System.Windows.Forms.ToolStripMenuItem();
            this.ClientMI = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.ExitMI = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.speichernToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.helpProvider1 = new System.Windows.Forms.HelpProvider();
            this.ImageList = new System.Windows.Forms.ImageList(this.components);
            this.c1FG3 = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.menuStrip1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1FG3)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.FileMI});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(415, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // FileMI
            // 
            this.FileMI.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.SaveMI,
            this.toolStripSeparator2,
            this.GeneralDataMI,
            this.ProjectDataMI,
            this.ClientMI,
            this.toolStripSeparator1,
            this.ExitMI});
            this.FileMI.Name = "FileMI";
            this.FileMI.Size = new System.Drawing.Size(44, 20);
            this.FileMI.Tag = "FileMI";
            this.FileMI.Text = "Datei";
            // 
            // SaveMI
            // 
            this.SaveMI.Name = "SaveMI";
            this.SaveMI.Size = new System.Drawing.Size(168, 22);
            this.SaveMI.Tag = "SaveMI";
            this.SaveMI.Text = "Speichern";
            this.SaveMI.Click += new System.EventHandler(this.SaveMI_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(165, 6);
            // 
            // GeneralDataMI
            // 
            this.GeneralDataMI.Name = "GeneralDataMI";
            this.GeneralDataMI.Size = new System.Drawing.Size(168, 22);
            this.GeneralDataMI.Tag = "GeneralDataMI";
            this.GeneralDataMI.Text = "Allgemeine Daten";
            this.GeneralDataMI.Click += new System.EventHandler(this.GeneralDataMI_Click);
            // 
            // ProjectDataMI
            // 
            this.ProjectDataMI.Name = "ProjectDataMI";
            this.ProjectDataMI.Size = new System.Drawing.Size(168, 22);
            this.ProjectDataMI.Tag = "ProjectDataMI";
            this.ProjectDataMI.Text = "Projekt-Daten";
            this.ProjectDataMI.Click += new System.EventHandler(this.ProjectDataMI_Click);
            // 
            // ClientMI
            // 
            this.ClientMI.Name = "ClientMI";
            this.ClientMI.Size = new System.Drawing.Size(168, 22);
            this.ClientMI.Tag = "ClientDataMI";
            this.ClientMI.Text = "Client -Daten";
            this.ClientMI.Click += new System.EventHandler(this.ClientMI_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(165, 6);
            // 
            // ExitMI
            // 
            this.ExitMI.Name = "ExitMI";
            this.ExitMI.Size = new System.Drawing.Size(168, 22);
            this.ExitMI.Tag = "ExitMI";
            this.ExitMI.Text = "Beenden";
            this.ExitMI.Click += new System.EventHandler(this.ExitMI_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.speichernToolStripButton});
            this.toolStrip1.Location = new System.Drawing.Point(0, 24);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(415, 25);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // speichernToolStripButton
            // 
            this.speichernToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.speichernToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("speichernToolStripButton.Image")));
            this.speichernToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.speichernToolStripButton.Name = "speichernToolStripButton";
            this.speichernToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.speichernToolStripButton.Text = "&Speichern";
            this.speichernToolStripButton.Click += new System.EventHandler(this.speichernToolStripButton_Click);
            // 
            // ImageList
            // 
            this.ImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ImageList.ImageStream")));
            this.ImageList.TransparentColor = System.Drawing.Color.Teal;
            this.ImageList.Images.SetKeyName(0, "");
            this.ImageList.Images.SetKeyName(1, "");
            this.ImageList.Images.SetKeyName(2, "");
            this.ImageList.Images.SetKeyName(3, "");
            this.ImageList.Images.SetKeyName(4, "");
            this.ImageList.Images.SetKeyName(5, "");
            this.ImageList.Images.SetKeyName(6, "");
            this.ImageList.Images.SetKeyName(7, "");
            this.ImageList.Images.SetKeyName(8, "");
            this.ImageList.Images.SetKeyName(9, "");
            this.ImageList.Images.SetKeyName(10, "");
            this.ImageList.Images.SetKeyName(11, "");
            this.ImageList.Images.SetKeyName(12, "");
            // 
            // c1FG3
            // 
            this.c1FG3.ColumnInfo = "2,1,0,0,0,85,Columns:";
            this.c1FG3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.c1FG3.ExtendLastCol = true;
            this.c1FG3.Location = new System.Drawing.Point(0, 49);
            this.c1FG3.Name = "c1FG3";
            this.c1FG3.Rows.Count = 13;
            this.c1FG3.Rows.DefaultSize = 17;
            this.c1FG3.Size = new System.Drawing.Size(415, 256);
            this.c1FG3.TabIndex = 9;
            this.c1FG3.CellButtonClick += new C1.Win.C1FlexGrid.RowColEventHandler(this.c1FG3_CellButtonClick);
            this.c1FG3.AfterEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.c1FG3_AfterEdit);
            this.c1FG3.BeforeEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.c1FG3_BeforeEdit);
            // 
            // GeneralConfiguration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(415, 305);
            this.Controls.Add(this.c1FG3);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "GeneralConfiguration";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "Res=FRM_GENERAL";
            this.Text = "GeneralConfiguration";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.GeneralConfiguration_FormClosing);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1FG3)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripMenuItem FileMI;
        private System.Windows.Forms.ToolStripMenuItem SaveMI;
        private System.Windows.Forms.ToolStripMenuItem ExitMI;
        private System.Windows.Forms.ToolStripButton speichernToolStripButton;
        private System.Windows.Forms.HelpProvider helpProvider1;
        public System.Windows.Forms.ImageList ImageList;
        private C1.Win.C1FlexGrid.C1FlexGrid c1FG3;
        private System.Windows.Forms.ToolStripMenuItem GeneralDataMI;
        private System.Windows.Forms.ToolStripMenuItem ProjectDataMI;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem ClientMI;
    }
}
