namespace SensorControl.gps
{
    partial class GPSGui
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
            this.grpAlerts = new System.Windows.Forms.GroupBox();
            this.alertDist2DMaxOff = new System.Windows.Forms.CheckBox();
            this.alertDist2DMinOff = new System.Windows.Forms.CheckBox();
            this.label14 = new System.Windows.Forms.Label();
            this.numAlertDist2DMax = new System.Windows.Forms.NumericUpDown();
            this.label15 = new System.Windows.Forms.Label();
            this.numAlertDist2DMin = new System.Windows.Forms.NumericUpDown();
            this.label16 = new System.Windows.Forms.Label();
            this.alertDist3DMaxOff = new System.Windows.Forms.CheckBox();
            this.alertDist3DMinOff = new System.Windows.Forms.CheckBox();
            this.label7 = new System.Windows.Forms.Label();
            this.numAlertDist3DMax = new System.Windows.Forms.NumericUpDown();
            this.label8 = new System.Windows.Forms.Label();
            this.numAlertDist3DMin = new System.Windows.Forms.NumericUpDown();
            this.alertAltMaxOff = new System.Windows.Forms.CheckBox();
            this.alertAltMinOff = new System.Windows.Forms.CheckBox();
            this.label20 = new System.Windows.Forms.Label();
            this.alertAltMax = new System.Windows.Forms.NumericUpDown();
            this.label19 = new System.Windows.Forms.Label();
            this.alertAltMin = new System.Windows.Forms.NumericUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.cmbAdrDist3D = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.cmbAdrDist2D = new System.Windows.Forms.ComboBox();
            this.grpAdresses = new System.Windows.Forms.GroupBox();
            this.cmbAdrMaxAlt = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.cmbAdrDir = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cmbAdrCourse = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.cmbAdrSpeed = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbAdrVario = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbAdrAlt = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.grpAlerts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numAlertDist2DMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAlertDist2DMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAlertDist3DMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAlertDist3DMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alertAltMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alertAltMin)).BeginInit();
            this.grpAdresses.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpAlerts
            // 
            this.grpAlerts.Controls.Add(this.label9);
            this.grpAlerts.Controls.Add(this.alertDist2DMaxOff);
            this.grpAlerts.Controls.Add(this.alertDist2DMinOff);
            this.grpAlerts.Controls.Add(this.label14);
            this.grpAlerts.Controls.Add(this.numAlertDist2DMax);
            this.grpAlerts.Controls.Add(this.label15);
            this.grpAlerts.Controls.Add(this.numAlertDist2DMin);
            this.grpAlerts.Controls.Add(this.label16);
            this.grpAlerts.Controls.Add(this.alertDist3DMaxOff);
            this.grpAlerts.Controls.Add(this.alertDist3DMinOff);
            this.grpAlerts.Controls.Add(this.label7);
            this.grpAlerts.Controls.Add(this.numAlertDist3DMax);
            this.grpAlerts.Controls.Add(this.label8);
            this.grpAlerts.Controls.Add(this.numAlertDist3DMin);
            this.grpAlerts.Controls.Add(this.alertAltMaxOff);
            this.grpAlerts.Controls.Add(this.alertAltMinOff);
            this.grpAlerts.Controls.Add(this.label20);
            this.grpAlerts.Controls.Add(this.alertAltMax);
            this.grpAlerts.Controls.Add(this.label19);
            this.grpAlerts.Controls.Add(this.alertAltMin);
            this.grpAlerts.Controls.Add(this.label6);
            this.grpAlerts.Location = new System.Drawing.Point(232, 13);
            this.grpAlerts.Name = "grpAlerts";
            this.grpAlerts.Size = new System.Drawing.Size(307, 181);
            this.grpAlerts.TabIndex = 7;
            this.grpAlerts.TabStop = false;
            this.grpAlerts.Text = "Alerts";
            // 
            // alertDist2DMaxOff
            // 
            this.alertDist2DMaxOff.AutoSize = true;
            this.alertDist2DMaxOff.Location = new System.Drawing.Point(199, 94);
            this.alertDist2DMaxOff.Name = "alertDist2DMaxOff";
            this.alertDist2DMaxOff.Size = new System.Drawing.Size(38, 17);
            this.alertDist2DMaxOff.TabIndex = 33;
            this.alertDist2DMaxOff.Text = "off";
            this.alertDist2DMaxOff.UseVisualStyleBackColor = true;
            // 
            // alertDist2DMinOff
            // 
            this.alertDist2DMinOff.AutoSize = true;
            this.alertDist2DMinOff.Location = new System.Drawing.Point(199, 71);
            this.alertDist2DMinOff.Name = "alertDist2DMinOff";
            this.alertDist2DMinOff.Size = new System.Drawing.Size(38, 17);
            this.alertDist2DMinOff.TabIndex = 32;
            this.alertDist2DMinOff.Text = "off";
            this.alertDist2DMinOff.UseVisualStyleBackColor = true;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(105, 91);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(29, 13);
            this.label14.TabIndex = 31;
            this.label14.Text = "max:";
            // 
            // numAlertDist2DMax
            // 
            this.numAlertDist2DMax.Location = new System.Drawing.Point(136, 89);
            this.numAlertDist2DMax.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numAlertDist2DMax.Name = "numAlertDist2DMax";
            this.numAlertDist2DMax.Size = new System.Drawing.Size(56, 20);
            this.numAlertDist2DMax.TabIndex = 30;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(105, 70);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(26, 13);
            this.label15.TabIndex = 29;
            this.label15.Text = "min:";
            // 
            // numAlertDist2DMin
            // 
            this.numAlertDist2DMin.Location = new System.Drawing.Point(136, 68);
            this.numAlertDist2DMin.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numAlertDist2DMin.Name = "numAlertDist2DMin";
            this.numAlertDist2DMin.Size = new System.Drawing.Size(56, 20);
            this.numAlertDist2DMin.TabIndex = 28;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(6, 78);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(86, 13);
            this.label16.TabIndex = 27;
            this.label16.Text = "Distance 2D (m):";
            // 
            // alertDist3DMaxOff
            // 
            this.alertDist3DMaxOff.AutoSize = true;
            this.alertDist3DMaxOff.Location = new System.Drawing.Point(199, 143);
            this.alertDist3DMaxOff.Name = "alertDist3DMaxOff";
            this.alertDist3DMaxOff.Size = new System.Drawing.Size(38, 17);
            this.alertDist3DMaxOff.TabIndex = 26;
            this.alertDist3DMaxOff.Text = "off";
            this.alertDist3DMaxOff.UseVisualStyleBackColor = true;
            // 
            // alertDist3DMinOff
            // 
            this.alertDist3DMinOff.AutoSize = true;
            this.alertDist3DMinOff.Location = new System.Drawing.Point(199, 120);
            this.alertDist3DMinOff.Name = "alertDist3DMinOff";
            this.alertDist3DMinOff.Size = new System.Drawing.Size(38, 17);
            this.alertDist3DMinOff.TabIndex = 25;
            this.alertDist3DMinOff.Text = "off";
            this.alertDist3DMinOff.UseVisualStyleBackColor = true;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(105, 140);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(29, 13);
            this.label7.TabIndex = 24;
            this.label7.Text = "max:";
            // 
            // numAlertDist3DMax
            // 
            this.numAlertDist3DMax.Location = new System.Drawing.Point(136, 138);
            this.numAlertDist3DMax.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numAlertDist3DMax.Name = "numAlertDist3DMax";
            this.numAlertDist3DMax.Size = new System.Drawing.Size(56, 20);
            this.numAlertDist3DMax.TabIndex = 23;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(105, 119);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(26, 13);
            this.label8.TabIndex = 22;
            this.label8.Text = "min:";
            // 
            // numAlertDist3DMin
            // 
            this.numAlertDist3DMin.Location = new System.Drawing.Point(136, 117);
            this.numAlertDist3DMin.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numAlertDist3DMin.Name = "numAlertDist3DMin";
            this.numAlertDist3DMin.Size = new System.Drawing.Size(56, 20);
            this.numAlertDist3DMin.TabIndex = 21;
            // 
            // alertAltMaxOff
            // 
            this.alertAltMaxOff.AutoSize = true;
            this.alertAltMaxOff.Location = new System.Drawing.Point(199, 47);
            this.alertAltMaxOff.Name = "alertAltMaxOff";
            this.alertAltMaxOff.Size = new System.Drawing.Size(38, 17);
            this.alertAltMaxOff.TabIndex = 19;
            this.alertAltMaxOff.Text = "off";
            this.alertAltMaxOff.UseVisualStyleBackColor = true;
            // 
            // alertAltMinOff
            // 
            this.alertAltMinOff.AutoSize = true;
            this.alertAltMinOff.Location = new System.Drawing.Point(199, 24);
            this.alertAltMinOff.Name = "alertAltMinOff";
            this.alertAltMinOff.Size = new System.Drawing.Size(38, 17);
            this.alertAltMinOff.TabIndex = 18;
            this.alertAltMinOff.Text = "off";
            this.alertAltMinOff.UseVisualStyleBackColor = true;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(105, 44);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(29, 13);
            this.label20.TabIndex = 17;
            this.label20.Text = "max:";
            // 
            // alertAltMax
            // 
            this.alertAltMax.Location = new System.Drawing.Point(136, 42);
            this.alertAltMax.Maximum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.alertAltMax.Minimum = new decimal(new int[] {
            500,
            0,
            0,
            -2147483648});
            this.alertAltMax.Name = "alertAltMax";
            this.alertAltMax.Size = new System.Drawing.Size(56, 20);
            this.alertAltMax.TabIndex = 15;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(105, 23);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(26, 13);
            this.label19.TabIndex = 14;
            this.label19.Text = "min:";
            // 
            // alertAltMin
            // 
            this.alertAltMin.Location = new System.Drawing.Point(136, 21);
            this.alertAltMin.Maximum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.alertAltMin.Minimum = new decimal(new int[] {
            500,
            0,
            0,
            -2147483648});
            this.alertAltMin.Name = "alertAltMin";
            this.alertAltMin.Size = new System.Drawing.Size(56, 20);
            this.alertAltMin.TabIndex = 4;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 31);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(62, 13);
            this.label6.TabIndex = 2;
            this.label6.Text = "Altitude (m):";
            // 
            // cmbAdrDist3D
            // 
            this.cmbAdrDist3D.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAdrDist3D.FormattingEnabled = true;
            this.cmbAdrDist3D.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "- OFF -"});
            this.cmbAdrDist3D.Location = new System.Drawing.Point(88, 193);
            this.cmbAdrDist3D.Name = "cmbAdrDist3D";
            this.cmbAdrDist3D.Size = new System.Drawing.Size(83, 21);
            this.cmbAdrDist3D.TabIndex = 14;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(6, 196);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(69, 13);
            this.label13.TabIndex = 13;
            this.label13.Text = "Distance 3D:";
            // 
            // cmbAdrDist2D
            // 
            this.cmbAdrDist2D.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAdrDist2D.FormattingEnabled = true;
            this.cmbAdrDist2D.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "- OFF -"});
            this.cmbAdrDist2D.Location = new System.Drawing.Point(88, 166);
            this.cmbAdrDist2D.Name = "cmbAdrDist2D";
            this.cmbAdrDist2D.Size = new System.Drawing.Size(83, 21);
            this.cmbAdrDist2D.TabIndex = 12;
            // 
            // grpAdresses
            // 
            this.grpAdresses.Controls.Add(this.cmbAdrMaxAlt);
            this.grpAdresses.Controls.Add(this.label12);
            this.grpAdresses.Controls.Add(this.cmbAdrDist3D);
            this.grpAdresses.Controls.Add(this.label13);
            this.grpAdresses.Controls.Add(this.cmbAdrDist2D);
            this.grpAdresses.Controls.Add(this.label4);
            this.grpAdresses.Controls.Add(this.cmbAdrDir);
            this.grpAdresses.Controls.Add(this.label5);
            this.grpAdresses.Controls.Add(this.cmbAdrCourse);
            this.grpAdresses.Controls.Add(this.label10);
            this.grpAdresses.Controls.Add(this.cmbAdrSpeed);
            this.grpAdresses.Controls.Add(this.label1);
            this.grpAdresses.Controls.Add(this.cmbAdrVario);
            this.grpAdresses.Controls.Add(this.label3);
            this.grpAdresses.Controls.Add(this.cmbAdrAlt);
            this.grpAdresses.Controls.Add(this.label2);
            this.grpAdresses.Location = new System.Drawing.Point(12, 12);
            this.grpAdresses.Name = "grpAdresses";
            this.grpAdresses.Size = new System.Drawing.Size(214, 257);
            this.grpAdresses.TabIndex = 6;
            this.grpAdresses.TabStop = false;
            this.grpAdresses.Text = "Sensor Adresses";
            // 
            // cmbAdrMaxAlt
            // 
            this.cmbAdrMaxAlt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAdrMaxAlt.FormattingEnabled = true;
            this.cmbAdrMaxAlt.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "- OFF -"});
            this.cmbAdrMaxAlt.Location = new System.Drawing.Point(88, 220);
            this.cmbAdrMaxAlt.Name = "cmbAdrMaxAlt";
            this.cmbAdrMaxAlt.Size = new System.Drawing.Size(83, 21);
            this.cmbAdrMaxAlt.TabIndex = 16;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(6, 223);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(47, 13);
            this.label12.TabIndex = 15;
            this.label12.Text = "max. Alt:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 169);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(69, 13);
            this.label4.TabIndex = 11;
            this.label4.Text = "Distance 2D:";
            // 
            // cmbAdrDir
            // 
            this.cmbAdrDir.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAdrDir.FormattingEnabled = true;
            this.cmbAdrDir.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "- OFF -"});
            this.cmbAdrDir.Location = new System.Drawing.Point(88, 139);
            this.cmbAdrDir.Name = "cmbAdrDir";
            this.cmbAdrDir.Size = new System.Drawing.Size(83, 21);
            this.cmbAdrDir.TabIndex = 10;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 142);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(52, 13);
            this.label5.TabIndex = 9;
            this.label5.Text = "Direction:";
            // 
            // cmbAdrCourse
            // 
            this.cmbAdrCourse.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAdrCourse.FormattingEnabled = true;
            this.cmbAdrCourse.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "- OFF -"});
            this.cmbAdrCourse.Location = new System.Drawing.Point(88, 112);
            this.cmbAdrCourse.Name = "cmbAdrCourse";
            this.cmbAdrCourse.Size = new System.Drawing.Size(83, 21);
            this.cmbAdrCourse.TabIndex = 8;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(6, 115);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(43, 13);
            this.label10.TabIndex = 7;
            this.label10.Text = "Course:";
            // 
            // cmbAdrSpeed
            // 
            this.cmbAdrSpeed.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAdrSpeed.FormattingEnabled = true;
            this.cmbAdrSpeed.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "- OFF -"});
            this.cmbAdrSpeed.Location = new System.Drawing.Point(88, 85);
            this.cmbAdrSpeed.Name = "cmbAdrSpeed";
            this.cmbAdrSpeed.Size = new System.Drawing.Size(83, 21);
            this.cmbAdrSpeed.TabIndex = 6;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 88);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 13);
            this.label1.TabIndex = 5;
            this.label1.Text = "Speed:";
            // 
            // cmbAdrVario
            // 
            this.cmbAdrVario.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAdrVario.FormattingEnabled = true;
            this.cmbAdrVario.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "- OFF -"});
            this.cmbAdrVario.Location = new System.Drawing.Point(88, 58);
            this.cmbAdrVario.Name = "cmbAdrVario";
            this.cmbAdrVario.Size = new System.Drawing.Size(83, 21);
            this.cmbAdrVario.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 61);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(34, 13);
            this.label3.TabIndex = 3;
            this.label3.Text = "Vario:";
            // 
            // cmbAdrAlt
            // 
            this.cmbAdrAlt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAdrAlt.FormattingEnabled = true;
            this.cmbAdrAlt.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "- OFF -"});
            this.cmbAdrAlt.Location = new System.Drawing.Point(88, 31);
            this.cmbAdrAlt.Name = "cmbAdrAlt";
            this.cmbAdrAlt.Size = new System.Drawing.Size(83, 21);
            this.cmbAdrAlt.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 34);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(45, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Altitude:";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(7, 129);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(86, 13);
            this.label9.TabIndex = 34;
            this.label9.Text = "Distance 3D (m):";
            // 
            // GPSGui
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(555, 273);
            this.Controls.Add(this.grpAlerts);
            this.Controls.Add(this.grpAdresses);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "GPSGui";
            this.Text = "GPSGui";
            this.Load += new System.EventHandler(this.GPSGui_Load);
            this.grpAlerts.ResumeLayout(false);
            this.grpAlerts.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numAlertDist2DMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAlertDist2DMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAlertDist3DMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAlertDist3DMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alertAltMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alertAltMin)).EndInit();
            this.grpAdresses.ResumeLayout(false);
            this.grpAdresses.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox grpAlerts;
        private System.Windows.Forms.CheckBox alertDist2DMaxOff;
        private System.Windows.Forms.CheckBox alertDist2DMinOff;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.NumericUpDown numAlertDist2DMax;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.NumericUpDown numAlertDist2DMin;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.CheckBox alertDist3DMaxOff;
        private System.Windows.Forms.CheckBox alertDist3DMinOff;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.NumericUpDown numAlertDist3DMax;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.NumericUpDown numAlertDist3DMin;
        private System.Windows.Forms.CheckBox alertAltMaxOff;
        private System.Windows.Forms.CheckBox alertAltMinOff;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.NumericUpDown alertAltMax;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.NumericUpDown alertAltMin;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cmbAdrDist3D;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ComboBox cmbAdrDist2D;
        private System.Windows.Forms.GroupBox grpAdresses;
        private System.Windows.Forms.ComboBox cmbAdrMaxAlt;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cmbAdrDir;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cmbAdrCourse;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox cmbAdrSpeed;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbAdrVario;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cmbAdrAlt;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label9;
    }
}
