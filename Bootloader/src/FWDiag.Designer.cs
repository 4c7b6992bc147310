namespace Bootloader
{
    partial class FWDiag
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button cmdReadDev;
        private System.Windows.Forms.Label lblDevVersion;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblModuleName;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label lblFilename;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label lblFWVersion;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lblFWName;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button cmdUpdate;
        private System.Windows.Forms.ProgressBar barUpdate;
        private System.Windows.Forms.Button cmdClose;
        private System.Windows.Forms.Label lblDevErr;
        private System.Windows.Forms.ComboBox cmbModules;
        private System.Windows.Forms.Label lblUpdateInfo;
        private System.Windows.Forms.Label lblEncrypted;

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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cmbModules = new System.Windows.Forms.ComboBox();
            this.lblDevErr = new System.Windows.Forms.Label();
            this.cmdReadDev = new System.Windows.Forms.Button();
            this.lblDevVersion = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblModuleName = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lblEncrypted = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.lblFilename = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.lblFWVersion = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lblFWName = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.cmdUpdate = new System.Windows.Forms.Button();
            this.barUpdate = new System.Windows.Forms.ProgressBar();
            this.cmdClose = new System.Windows.Forms.Button();
            this.lblUpdateInfo = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cmbModules);
            this.groupBox1.Controls.Add(this.lblDevErr);
            this.groupBox1.Controls.Add(this.cmdReadDev);
            this.groupBox1.Controls.Add(this.lblDevVersion);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.lblModuleName);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(25, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(540, 176);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Device";
            // 
            // cmbModules
            // 
            this.cmbModules.FormattingEnabled = true;
            this.cmbModules.Location = new System.Drawing.Point(216, 19);
            this.cmbModules.Name = "cmbModules";
            this.cmbModules.Size = new System.Drawing.Size(247, 21);
            this.cmbModules.TabIndex = 6;
            this.cmbModules.Visible = false;
            this.cmbModules.SelectedIndexChanged += new System.EventHandler(this.cmbModules_SelectedIndexChanged);
            // 
            // lblDevErr
            // 
            this.lblDevErr.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDevErr.ForeColor = System.Drawing.Color.Red;
            this.lblDevErr.Location = new System.Drawing.Point(261, 141);
            this.lblDevErr.Name = "lblDevErr";
            this.lblDevErr.Size = new System.Drawing.Size(259, 18);
            this.lblDevErr.TabIndex = 6;
            // 
            // cmdReadDev
            // 
            this.cmdReadDev.Location = new System.Drawing.Point(312, 101);
            this.cmdReadDev.Name = "cmdReadDev";
            this.cmdReadDev.Size = new System.Drawing.Size(122, 23);
            this.cmdReadDev.TabIndex = 2;
            this.cmdReadDev.Text = "Read from Module";
            this.cmdReadDev.UseVisualStyleBackColor = true;
            this.cmdReadDev.Click += new System.EventHandler(this.cmdReadDev_Click);
            // 
            // lblDevVersion
            // 
            this.lblDevVersion.BackColor = System.Drawing.Color.LightGray;
            this.lblDevVersion.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblDevVersion.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDevVersion.Location = new System.Drawing.Point(11, 117);
            this.lblDevVersion.Name = "lblDevVersion";
            this.lblDevVersion.Size = new System.Drawing.Size(187, 27);
            this.lblDevVersion.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(12, 92);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(128, 16);
            this.label3.TabIndex = 2;
            this.label3.Text = "Firmware Version";
            // 
            // lblModuleName
            // 
            this.lblModuleName.BackColor = System.Drawing.Color.LightGray;
            this.lblModuleName.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblModuleName.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblModuleName.Location = new System.Drawing.Point(11, 52);
            this.lblModuleName.Name = "lblModuleName";
            this.lblModuleName.Size = new System.Drawing.Size(452, 27);
            this.lblModuleName.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(12, 27);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "Module";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.lblEncrypted);
            this.groupBox2.Controls.Add(this.button1);
            this.groupBox2.Controls.Add(this.lblFilename);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.lblFWVersion);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.lblFWName);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Location = new System.Drawing.Point(25, 194);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(540, 233);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Firmware";
            // 
            // lblEncrypted
            // 
            this.lblEncrypted.AutoSize = true;
            this.lblEncrypted.Location = new System.Drawing.Point(213, 193);
            this.lblEncrypted.Name = "lblEncrypted";
            this.lblEncrypted.Size = new System.Drawing.Size(0, 13);
            this.lblEncrypted.TabIndex = 6;
            // 
            // button1
            // 
            this.button1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button1.Location = new System.Drawing.Point(478, 55);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(42, 27);
            this.button1.TabIndex = 2;
            this.button1.Text = "...";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // lblFilename
            // 
            this.lblFilename.BackColor = System.Drawing.Color.LightGray;
            this.lblFilename.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblFilename.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFilename.Location = new System.Drawing.Point(11, 55);
            this.lblFilename.Name = "lblFilename";
            this.lblFilename.Size = new System.Drawing.Size(452, 27);
            this.lblFilename.TabIndex = 5;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(12, 30);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(61, 16);
            this.label9.TabIndex = 4;
            this.label9.Text = "FW File";
            // 
            // lblFWVersion
            // 
            this.lblFWVersion.BackColor = System.Drawing.Color.LightGray;
            this.lblFWVersion.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblFWVersion.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFWVersion.Location = new System.Drawing.Point(11, 185);
            this.lblFWVersion.Name = "lblFWVersion";
            this.lblFWVersion.Size = new System.Drawing.Size(187, 27);
            this.lblFWVersion.TabIndex = 3;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(12, 160);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(128, 16);
            this.label5.TabIndex = 2;
            this.label5.Text = "Firmware Version";
            // 
            // lblFWName
            // 
            this.lblFWName.BackColor = System.Drawing.Color.LightGray;
            this.lblFWName.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblFWName.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFWName.Location = new System.Drawing.Point(11, 120);
            this.lblFWName.Name = "lblFWName";
            this.lblFWName.Size = new System.Drawing.Size(452, 27);
            this.lblFWName.TabIndex = 1;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(12, 95);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(59, 16);
            this.label7.TabIndex = 0;
            this.label7.Text = "Module";
            // 
            // cmdUpdate
            // 
            this.cmdUpdate.Enabled = false;
            this.cmdUpdate.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdUpdate.Location = new System.Drawing.Point(405, 446);
            this.cmdUpdate.Name = "cmdUpdate";
            this.cmdUpdate.Size = new System.Drawing.Size(127, 30);
            this.cmdUpdate.TabIndex = 3;
            this.cmdUpdate.Text = "Update";
            this.cmdUpdate.UseVisualStyleBackColor = true;
            this.cmdUpdate.Click += new System.EventHandler(this.cmdUpdate_Click);
            // 
            // barUpdate
            // 
            this.barUpdate.Location = new System.Drawing.Point(25, 499);
            this.barUpdate.Name = "barUpdate";
            this.barUpdate.Size = new System.Drawing.Size(540, 23);
            this.barUpdate.TabIndex = 4;
            // 
            // cmdClose
            // 
            this.cmdClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdClose.Location = new System.Drawing.Point(240, 544);
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.Size = new System.Drawing.Size(122, 23);
            this.cmdClose.TabIndex = 5;
            this.cmdClose.Text = "Close";
            this.cmdClose.UseVisualStyleBackColor = true;
            this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
            // 
            // lblUpdateInfo
            // 
            this.lblUpdateInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUpdateInfo.ForeColor = System.Drawing.Color.Red;
            this.lblUpdateInfo.Location = new System.Drawing.Point(36, 446);
            this.lblUpdateInfo.Name = "lblUpdateInfo";
            this.lblUpdateInfo.Size = new System.Drawing.Size(356, 50);
            this.lblUpdateInfo.TabIndex = 7;
            // 
            // FWDiag
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(589, 579);
            this.Controls.Add(this.lblUpdateInfo);
            this.Controls.Add(this.cmdClose);
            this.Controls.Add(this.barUpdate);
            this.Controls.Add(this.cmdUpdate);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Name = "FWDiag";
            this.Text = "Firmware Update";
            this.Load += new System.EventHandler(this.FWDiag_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
