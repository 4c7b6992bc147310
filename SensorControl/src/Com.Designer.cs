namespace SensorControl
{
    partial class Com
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Com));
            this.tmrMessage = new System.Windows.Forms.Timer(this.components);
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.txtCom = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.cmdLoad = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.cmdSave = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.cmdReset = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.dropTools = new System.Windows.Forms.ToolStripDropDownButton();
            this.menuSave = new System.Windows.Forms.ToolStripMenuItem();
            this.menuOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.menuSELROZOView = new System.Windows.Forms.ToolStripMenuItem();
            this.lblModuleName = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.cmdClose = new System.Windows.Forms.ToolStripButton();
            this.dropTest = new System.Windows.Forms.ToolStripDropDownButton();
            this.menuFullTest = new System.Windows.Forms.ToolStripMenuItem();
            this.menuSelfTest = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.lblStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.tmrTest = new System.Windows.Forms.Timer(this.components);
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.cmdFWUpdate = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tmrMessage
            // 
            this.tmrMessage.Interval = 2500;
            this.tmrMessage.Tick += new System.EventHandler(this.tmrMessage_Tick);
            // 
            // toolStrip1
            // 
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1,
            this.txtCom,
            this.toolStripSeparator1,
            this.cmdLoad,
            this.toolStripSeparator3,
            this.cmdSave,
            this.toolStripSeparator4,
            this.cmdReset,
            this.toolStripSeparator2,
            this.dropTools,
            this.lblModuleName,
            this.toolStripSeparator5,
            this.cmdClose,
            this.dropTest});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(951, 36);
            this.toolStrip1.TabIndex = 7;
            this.toolStrip1.Text = "toolStrip1";
            this.toolStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.toolStrip1_ItemClicked);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(58, 33);
            this.toolStripLabel1.Text = "ComPort:";
            this.toolStripLabel1.Click += new System.EventHandler(this.toolStripLabel1_Click);
            // 
            // txtCom
            // 
            this.txtCom.Name = "txtCom";
            this.txtCom.Size = new System.Drawing.Size(121, 36);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 36);
            // 
            // cmdLoad
            // 
            this.cmdLoad.Image = global::SensorControl.Properties.Resources.download;
            this.cmdLoad.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdLoad.Name = "cmdLoad";
            this.cmdLoad.Size = new System.Drawing.Size(126, 33);
            this.cmdLoad.Text = "&Read from Module";
            this.cmdLoad.Click += new System.EventHandler(this.cmdLoad_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 36);
            // 
            // cmdSave
            // 
            this.cmdSave.Enabled = false;
            this.cmdSave.Image = global::SensorControl.Properties.Resources.upload;
            this.cmdSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdSave.Name = "cmdSave";
            this.cmdSave.Size = new System.Drawing.Size(116, 33);
            this.cmdSave.Text = "&Write To Module";
            this.cmdSave.Click += new System.EventHandler(this.cmdSave_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 36);
            // 
            // cmdReset
            // 
            this.cmdReset.Image = global::SensorControl.Properties.Resources.reset;
            this.cmdReset.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdReset.Name = "cmdReset";
            this.cmdReset.Size = new System.Drawing.Size(99, 33);
            this.cmdReset.Text = "Reset Module";
            this.cmdReset.Click += new System.EventHandler(this.cmdReset_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 36);
            // 
            // dropTools
            // 
            this.dropTools.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.dropTools.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuSave,
            this.menuOpen,
            this.toolStripSeparator6,
            this.menuSELROZOView,
            this.toolStripSeparator7,
            this.cmdFWUpdate});
            this.dropTools.Image = ((System.Drawing.Image)(resources.GetObject("dropTools.Image")));
            this.dropTools.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.dropTools.Name = "dropTools";
            this.dropTools.Size = new System.Drawing.Size(29, 33);
            this.dropTools.Text = "Tools";
            this.dropTools.Click += new System.EventHandler(this.dropTools_Click);
            // 
            // menuSave
            // 
            this.menuSave.Enabled = false;
            this.menuSave.Image = global::SensorControl.Properties.Resources.save;
            this.menuSave.Name = "menuSave";
            this.menuSave.Size = new System.Drawing.Size(180, 22);
            this.menuSave.Text = "Save";
            this.menuSave.Click += new System.EventHandler(this.menuSave_Click);
            // 
            // menuOpen
            // 
            this.menuOpen.Image = global::SensorControl.Properties.Resources.open;
            this.menuOpen.Name = "menuOpen";
            this.menuOpen.Size = new System.Drawing.Size(180, 22);
            this.menuOpen.Text = "Open";
            this.menuOpen.Click += new System.EventHandler(this.menuOpen_Click);
            // 
            // menuSELROZOView
            // 
            this.menuSELROZOView.Image = ((System.Drawing.Image)(resources.GetObject("menuSELROZOView.Image")));
            this.menuSELROZOView.Name = "menuSELROZOView";
            this.menuSELROZOView.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.V)));
            this.menuSELROZOView.Size = new System.Drawing.Size(180, 22);
            this.menuSELROZOView.Text = "Sensor View";
            this.menuSELROZOView.Click += new System.EventHandler(this.menuSELROZOView_Click);
            // 
            // lblModuleName
            // 
            this.lblModuleName.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblModuleName.Name = "lblModuleName";
            this.lblModuleName.Size = new System.Drawing.Size(0, 33);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 36);
            // 
            // cmdClose
            // 
            this.cmdClose.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.cmdClose.Enabled = false;
            this.cmdClose.Image = global::SensorControl.Properties.Resources.close;
            this.cmdClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.Size = new System.Drawing.Size(23, 33);
            this.cmdClose.Text = "Close";
            this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
            // 
            // dropTest
            // 
            this.dropTest.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.dropTest.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuFullTest,
            this.menuSelfTest});
            this.dropTest.Image = ((System.Drawing.Image)(resources.GetObject("dropTest.Image")));
            this.dropTest.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.dropTest.Name = "dropTest";
            this.dropTest.Size = new System.Drawing.Size(42, 33);
            this.dropTest.Text = "Test";
            this.dropTest.Visible = false;
            this.dropTest.Click += new System.EventHandler(this.dropTest_Click);
            // 
            // menuFullTest
            // 
            this.menuFullTest.Name = "menuFullTest";
            this.menuFullTest.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.T)));
            this.menuFullTest.Size = new System.Drawing.Size(161, 22);
            this.menuFullTest.Text = "Full Test";
            this.menuFullTest.Click += new System.EventHandler(this.menuFullTest_Click);
            // 
            // menuSelfTest
            // 
            this.menuSelfTest.Name = "menuSelfTest";
            this.menuSelfTest.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.T)));
            this.menuSelfTest.Size = new System.Drawing.Size(161, 22);
            this.menuSelfTest.Text = "Selftest";
            this.menuSelfTest.Click += new System.EventHandler(this.menuSelfTest_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.AllowMerge = false;
            this.statusStrip1.AutoSize = false;
            this.statusStrip1.BackColor = System.Drawing.SystemColors.Control;
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblStatus});
            this.statusStrip1.Location = new System.Drawing.Point(0, 590);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(951, 44);
            this.statusStrip1.SizingGrip = false;
            this.statusStrip1.TabIndex = 8;
            this.statusStrip1.Text = "statusStrip1";
            this.statusStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.statusStrip1_ItemClicked);
            // 
            // lblStatus
            // 
            this.lblStatus.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(0, 39);
            // 
            // tmrTest
            // 
            this.tmrTest.Interval = 800;
            this.tmrTest.Tick += new System.EventHandler(this.tmrTest_Tick);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(177, 6);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(177, 6);
            // 
            // cmdFWUpdate
            // 
            this.cmdFWUpdate.Name = "cmdFWUpdate";
            this.cmdFWUpdate.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F)));
            this.cmdFWUpdate.Size = new System.Drawing.Size(180, 22);
            this.cmdFWUpdate.Text = "FW Update";
            this.cmdFWUpdate.Visible = false;
            this.cmdFWUpdate.Click += new System.EventHandler(this.cmdFWUpdate_Click_1);
            // 
            // Com
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(951, 634);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.MaximizeBox = false;
            this.Name = "Com";
            this.Text = "Sensor Control by lantadex (www.talvotia.lantadex.example)";
            this.Load += new System.EventHandler(this.Com_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Timer tmrMessage;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton cmdLoad;
        private System.Windows.Forms.ToolStripButton cmdSave;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton cmdReset;
        private System.Windows.Forms.ToolStripLabel lblModuleName;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel lblStatus;
        private System.Windows.Forms.ToolStripButton cmdClose;
        private System.Windows.Forms.Timer tmrTest;
        private System.Windows.Forms.ToolStripComboBox txtCom;
        private System.Windows.Forms.ToolStripDropDownButton dropTest;
        private System.Windows.Forms.ToolStripMenuItem menuFullTest;
        private System.Windows.Forms.ToolStripMenuItem menuSelfTest;
        private System.Windows.Forms.ToolStripDropDownButton dropTools;
        private System.Windows.Forms.ToolStripMenuItem menuSave;
        private System.Windows.Forms.ToolStripMenuItem menuOpen;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem menuSELROZOView;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripMenuItem cmdFWUpdate;
    }
}
