namespace SensorControl
{
    partial class QuadVolt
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.maxDOff = new System.Windows.Forms.CheckBox();
            this.minDOff = new System.Windows.Forms.CheckBox();
            this.label22 = new System.Windows.Forms.Label();
            this.alertMaxD = new System.Windows.Forms.NumericUpDown();
            this.label23 = new System.Windows.Forms.Label();
            this.alertMinD = new System.Windows.Forms.NumericUpDown();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.cmbAdrMaxD = new System.Windows.Forms.ComboBox();
            this.label26 = new System.Windows.Forms.Label();
            this.cmbAdrMinD = new System.Windows.Forms.ComboBox();
            this.label27 = new System.Windows.Forms.Label();
            this.cmbAdrD = new System.Windows.Forms.ComboBox();
            this.label28 = new System.Windows.Forms.Label();
            this.maxCOff = new System.Windows.Forms.CheckBox();
            this.minCOff = new System.Windows.Forms.CheckBox();
            this.label15 = new System.Windows.Forms.Label();
            this.alertMaxC = new System.Windows.Forms.NumericUpDown();
            this.label16 = new System.Windows.Forms.Label();
            this.alertMinC = new System.Windows.Forms.NumericUpDown();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.cmbAdrMaxC = new System.Windows.Forms.ComboBox();
            this.label19 = new System.Windows.Forms.Label();
            this.cmbAdrMinC = new System.Windows.Forms.ComboBox();
            this.label20 = new System.Windows.Forms.Label();
            this.cmbAdrC = new System.Windows.Forms.ComboBox();
            this.label21 = new System.Windows.Forms.Label();
            this.maxBOff = new System.Windows.Forms.CheckBox();
            this.minBOff = new System.Windows.Forms.CheckBox();
            this.label6 = new System.Windows.Forms.Label();
            this.alertMaxB = new System.Windows.Forms.NumericUpDown();
            this.label7 = new System.Windows.Forms.Label();
            this.alertMinB = new System.Windows.Forms.NumericUpDown();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.cmbAdrMaxB = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.cmbAdrMinB = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.cmbAdrB = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.maxAOff = new System.Windows.Forms.CheckBox();
            this.minAOff = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.alertMaxA = new System.Windows.Forms.NumericUpDown();
            this.label12 = new System.Windows.Forms.Label();
            this.alertMinA = new System.Windows.Forms.NumericUpDown();
            this.label13 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.cmbAdrMaxA = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbAdrMinA = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbAdrA = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.showLowestCellAlert = new System.Windows.Forms.CheckBox();
            this.totalMaxOff = new System.Windows.Forms.CheckBox();
            this.totalMinOff = new System.Windows.Forms.CheckBox();
            this.label41 = new System.Windows.Forms.Label();
            this.alertTotalMax = new System.Windows.Forms.NumericUpDown();
            this.label42 = new System.Windows.Forms.Label();
            this.alertTotalMin = new System.Windows.Forms.NumericUpDown();
            this.label43 = new System.Windows.Forms.Label();
            this.adrTotalVoltage = new System.Windows.Forms.ComboBox();
            this.label40 = new System.Windows.Forms.Label();
            this.cellCount = new System.Windows.Forms.ComboBox();
            this.label38 = new System.Windows.Forms.Label();
            this.lowestMaxOff = new System.Windows.Forms.CheckBox();
            this.lowestMinOff = new System.Windows.Forms.CheckBox();
            this.label35 = new System.Windows.Forms.Label();
            this.lowestCellAlertMax = new System.Windows.Forms.NumericUpDown();
            this.label36 = new System.Windows.Forms.Label();
            this.lowestCellAlertMin = new System.Windows.Forms.NumericUpDown();
            this.label37 = new System.Windows.Forms.Label();
            this.adrLowCellNr = new System.Windows.Forms.ComboBox();
            this.label34 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.adrLowCell = new System.Windows.Forms.ComboBox();
            this.label32 = new System.Windows.Forms.Label();
            this.adrCell4 = new System.Windows.Forms.ComboBox();
            this.label31 = new System.Windows.Forms.Label();
            this.adrCell3 = new System.Windows.Forms.ComboBox();
            this.label30 = new System.Windows.Forms.Label();
            this.adrCell2 = new System.Windows.Forms.ComboBox();
            this.label29 = new System.Windows.Forms.Label();
            this.adrCell1 = new System.Windows.Forms.ComboBox();
            this.lowestCellLockAlert = new System.Windows.Forms.CheckBox();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alertMaxD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alertMinD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alertMaxC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alertMinC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alertMaxB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alertMinB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alertMaxA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alertMinA)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alertTotalMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alertTotalMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lowestCellAlertMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lowestCellAlertMin)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.maxDOff);
            this.groupBox1.Controls.Add(this.minDOff);
            this.groupBox1.Controls.Add(this.label22);
            this.groupBox1.Controls.Add(this.alertMaxD);
            this.groupBox1.Controls.Add(this.label23);
            this.groupBox1.Controls.Add(this.alertMinD);
            this.groupBox1.Controls.Add(this.label24);
            this.groupBox1.Controls.Add(this.label25);
            this.groupBox1.Controls.Add(this.cmbAdrMaxD);
            this.groupBox1.Controls.Add(this.label26);
            this.groupBox1.Controls.Add(this.cmbAdrMinD);
            this.groupBox1.Controls.Add(this.label27);
            this.groupBox1.Controls.Add(this.cmbAdrD);
            this.groupBox1.Controls.Add(this.label28);
            this.groupBox1.Controls.Add(this.maxCOff);
            this.groupBox1.Controls.Add(this.minCOff);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.alertMaxC);
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Controls.Add(this.alertMinC);
            this.groupBox1.Controls.Add(this.label17);
            this.groupBox1.Controls.Add(this.label18);
            this.groupBox1.Controls.Add(this.cmbAdrMaxC);
            this.groupBox1.Controls.Add(this.label19);
            this.groupBox1.Controls.Add(this.cmbAdrMinC);
            this.groupBox1.Controls.Add(this.label20);
            this.groupBox1.Controls.Add(this.cmbAdrC);
            this.groupBox1.Controls.Add(this.label21);
            this.groupBox1.Controls.Add(this.maxBOff);
            this.groupBox1.Controls.Add(this.minBOff);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.alertMaxB);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.alertMinB);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.cmbAdrMaxB);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.cmbAdrMinB);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.cmbAdrB);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.maxAOff);
            this.groupBox1.Controls.Add(this.minAOff);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.alertMaxA);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.alertMinA);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.cmbAdrMaxA);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.cmbAdrMinA);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.cmbAdrA);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(444, 438);
            this.groupBox1.TabIndex = 81;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Quad Voltage Sensor";
            // 
            // maxDOff
            // 
            this.maxDOff.AutoSize = true;
            this.maxDOff.Location = new System.Drawing.Point(393, 404);
            this.maxDOff.Name = "maxDOff";
            this.maxDOff.Size = new System.Drawing.Size(38, 17);
            this.maxDOff.TabIndex = 136;
            this.maxDOff.Text = "off";
            this.maxDOff.UseVisualStyleBackColor = true;
            // 
            // minDOff
            // 
            this.minDOff.AutoSize = true;
            this.minDOff.Location = new System.Drawing.Point(393, 381);
            this.minDOff.Name = "minDOff";
            this.minDOff.Size = new System.Drawing.Size(38, 17);
            this.minDOff.TabIndex = 135;
            this.minDOff.Text = "off";
            this.minDOff.UseVisualStyleBackColor = true;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(300, 402);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(29, 13);
            this.label22.TabIndex = 134;
            this.label22.Text = "max:";
            // 
            // alertMaxD
            // 
            this.alertMaxD.DecimalPlaces = 1;
            this.alertMaxD.Location = new System.Drawing.Point(331, 400);
            this.alertMaxD.Maximum = new decimal(new int[] {
            26,
            0,
            0,
            0});
            this.alertMaxD.Name = "alertMaxD";
            this.alertMaxD.Size = new System.Drawing.Size(56, 20);
            this.alertMaxD.TabIndex = 133;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(300, 381);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(26, 13);
            this.label23.TabIndex = 132;
            this.label23.Text = "min:";
            // 
            // alertMinD
            // 
            this.alertMinD.DecimalPlaces = 1;
            this.alertMinD.Location = new System.Drawing.Point(331, 379);
            this.alertMinD.Maximum = new decimal(new int[] {
            26,
            0,
            0,
            0});
            this.alertMinD.Name = "alertMinD";
            this.alertMinD.Size = new System.Drawing.Size(56, 20);
            this.alertMinD.TabIndex = 131;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(328, 356);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(28, 13);
            this.label24.TabIndex = 130;
            this.label24.Text = "Alert";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(126, 413);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(30, 13);
            this.label25.TabIndex = 129;
            this.label25.Text = "Max:";
            // 
            // cmbAdrMaxD
            // 
            this.cmbAdrMaxD.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAdrMaxD.FormattingEnabled = true;
            this.cmbAdrMaxD.Items.AddRange(new object[] {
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
            this.cmbAdrMaxD.Location = new System.Drawing.Point(178, 410);
            this.cmbAdrMaxD.Name = "cmbAdrMaxD";
            this.cmbAdrMaxD.Size = new System.Drawing.Size(83, 21);
            this.cmbAdrMaxD.TabIndex = 128;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(126, 386);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(27, 13);
            this.label26.TabIndex = 127;
            this.label26.Text = "Min:";
            // 
            // cmbAdrMinD
            // 
            this.cmbAdrMinD.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAdrMinD.FormattingEnabled = true;
            this.cmbAdrMinD.Items.AddRange(new object[] {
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
            this.cmbAdrMinD.Location = new System.Drawing.Point(178, 383);
            this.cmbAdrMinD.Name = "cmbAdrMinD";
            this.cmbAdrMinD.Size = new System.Drawing.Size(83, 21);
            this.cmbAdrMinD.TabIndex = 126;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(126, 359);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(46, 13);
            this.label27.TabIndex = 125;
            this.label27.Text = "Voltage:";
            // 
            // cmbAdrD
            // 
            this.cmbAdrD.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAdrD.FormattingEnabled = true;
            this.cmbAdrD.Items.AddRange(new object[] {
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
            this.cmbAdrD.Location = new System.Drawing.Point(178, 356);
            this.cmbAdrD.Name = "cmbAdrD";
            this.cmbAdrD.Size = new System.Drawing.Size(83, 21);
            this.cmbAdrD.TabIndex = 124;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label28.Location = new System.Drawing.Point(6, 381);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(98, 20);
            this.label28.TabIndex = 123;
            this.label28.Text = "Channel D:";
            // 
            // maxCOff
            // 
            this.maxCOff.AutoSize = true;
            this.maxCOff.Location = new System.Drawing.Point(393, 301);
            this.maxCOff.Name = "maxCOff";
            this.maxCOff.Size = new System.Drawing.Size(38, 17);
            this.maxCOff.TabIndex = 122;
            this.maxCOff.Text = "off";
            this.maxCOff.UseVisualStyleBackColor = true;
            // 
            // minCOff
            // 
            this.minCOff.AutoSize = true;
            this.minCOff.Location = new System.Drawing.Point(393, 278);
            this.minCOff.Name = "minCOff";
            this.minCOff.Size = new System.Drawing.Size(38, 17);
            this.minCOff.TabIndex = 121;
            this.minCOff.Text = "off";
            this.minCOff.UseVisualStyleBackColor = true;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(300, 299);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(29, 13);
            this.label15.TabIndex = 120;
            this.label15.Text = "max:";
            // 
            // alertMaxC
            // 
            this.alertMaxC.DecimalPlaces = 1;
            this.alertMaxC.Location = new System.Drawing.Point(331, 297);
            this.alertMaxC.Maximum = new decimal(new int[] {
            26,
            0,
            0,
            0});
            this.alertMaxC.Name = "alertMaxC";
            this.alertMaxC.Size = new System.Drawing.Size(56, 20);
            this.alertMaxC.TabIndex = 119;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(300, 278);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(26, 13);
            this.label16.TabIndex = 118;
            this.label16.Text = "min:";
            // 
            // alertMinC
            // 
            this.alertMinC.DecimalPlaces = 1;
            this.alertMinC.Location = new System.Drawing.Point(331, 276);
            this.alertMinC.Maximum = new decimal(new int[] {
            26,
            0,
            0,
            0});
            this.alertMinC.Name = "alertMinC";
            this.alertMinC.Size = new System.Drawing.Size(56, 20);
            this.alertMinC.TabIndex = 117;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(328, 253);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(28, 13);
            this.label17.TabIndex = 116;
            this.label17.Text = "Alert";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(126, 310);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(30, 13);
            this.label18.TabIndex = 115;
            this.label18.Text = "Max:";
            // 
            // cmbAdrMaxC
            // 
            this.cmbAdrMaxC.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAdrMaxC.FormattingEnabled = true;
            this.cmbAdrMaxC.Items.AddRange(new object[] {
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
            this.cmbAdrMaxC.Location = new System.Drawing.Point(178, 307);
            this.cmbAdrMaxC.Name = "cmbAdrMaxC";
            this.cmbAdrMaxC.Size = new System.Drawing.Size(83, 21);
            this.cmbAdrMaxC.TabIndex = 114;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(126, 283);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(27, 13);
            this.label19.TabIndex = 113;
            this.label19.Text = "Min:";
            // 
            // cmbAdrMinC
            // 
            this.cmbAdrMinC.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAdrMinC.FormattingEnabled = true;
            this.cmbAdrMinC.Items.AddRange(new object[] {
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
            this.cmbAdrMinC.Location = new System.Drawing.Point(178, 280);
            this.cmbAdrMinC.Name = "cmbAdrMinC";
            this.cmbAdrMinC.Size = new System.Drawing.Size(83, 21);
            this.cmbAdrMinC.TabIndex = 112;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(126, 256);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(46, 13);
            this.label20.TabIndex = 111;
            this.label20.Text = "Voltage:";
            // 
            // cmbAdrC
            // 
            this.cmbAdrC.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAdrC.FormattingEnabled = true;
            this.cmbAdrC.Items.AddRange(new object[] {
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
            this.cmbAdrC.Location = new System.Drawing.Point(178, 253);
            this.cmbAdrC.Name = "cmbAdrC";
            this.cmbAdrC.Size = new System.Drawing.Size(83, 21);
            this.cmbAdrC.TabIndex = 110;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.Location = new System.Drawing.Point(6, 278);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(97, 20);
            this.label21.TabIndex = 109;
            this.label21.Text = "Channel C:";
            // 
            // maxBOff
            // 
            this.maxBOff.AutoSize = true;
            this.maxBOff.Location = new System.Drawing.Point(393, 199);
            this.maxBOff.Name = "maxBOff";
            this.maxBOff.Size = new System.Drawing.Size(38, 17);
            this.maxBOff.TabIndex = 108;
            this.maxBOff.Text = "off";
            this.maxBOff.UseVisualStyleBackColor = true;
            // 
            // minBOff
            // 
            this.minBOff.AutoSize = true;
            this.minBOff.Location = new System.Drawing.Point(393, 176);
            this.minBOff.Name = "minBOff";
            this.minBOff.Size = new System.Drawing.Size(38, 17);
            this.minBOff.TabIndex = 107;
            this.minBOff.Text = "off";
            this.minBOff.UseVisualStyleBackColor = true;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(300, 197);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(29, 13);
            this.label6.TabIndex = 106;
            this.label6.Text = "max:";
            // 
            // alertMaxB
            // 
            this.alertMaxB.DecimalPlaces = 1;
            this.alertMaxB.Location = new System.Drawing.Point(331, 195);
            this.alertMaxB.Maximum = new decimal(new int[] {
            26,
            0,
            0,
            0});
            this.alertMaxB.Name = "alertMaxB";
            this.alertMaxB.Size = new System.Drawing.Size(56, 20);
            this.alertMaxB.TabIndex = 105;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(300, 176);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(26, 13);
            this.label7.TabIndex = 104;
            this.label7.Text = "min:";
            // 
            // alertMinB
            // 
            this.alertMinB.DecimalPlaces = 1;
            this.alertMinB.Location = new System.Drawing.Point(331, 174);
            this.alertMinB.Maximum = new decimal(new int[] {
            26,
            0,
            0,
            0});
            this.alertMinB.Name = "alertMinB";
            this.alertMinB.Size = new System.Drawing.Size(56, 20);
            this.alertMinB.TabIndex = 103;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(328, 151);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(28, 13);
            this.label8.TabIndex = 102;
            this.label8.Text = "Alert";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(126, 208);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(30, 13);
            this.label9.TabIndex = 101;
            this.label9.Text = "Max:";
            // 
            // cmbAdrMaxB
            // 
            this.cmbAdrMaxB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAdrMaxB.FormattingEnabled = true;
            this.cmbAdrMaxB.Items.AddRange(new object[] {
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
            this.cmbAdrMaxB.Location = new System.Drawing.Point(178, 205);
            this.cmbAdrMaxB.Name = "cmbAdrMaxB";
            this.cmbAdrMaxB.Size = new System.Drawing.Size(83, 21);
            this.cmbAdrMaxB.TabIndex = 100;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(126, 181);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(27, 13);
            this.label10.TabIndex = 99;
            this.label10.Text = "Min:";
            // 
            // cmbAdrMinB
            // 
            this.cmbAdrMinB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAdrMinB.FormattingEnabled = true;
            this.cmbAdrMinB.Items.AddRange(new object[] {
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
            this.cmbAdrMinB.Location = new System.Drawing.Point(178, 178);
            this.cmbAdrMinB.Name = "cmbAdrMinB";
            this.cmbAdrMinB.Size = new System.Drawing.Size(83, 21);
            this.cmbAdrMinB.TabIndex = 98;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(126, 154);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(46, 13);
            this.label11.TabIndex = 97;
            this.label11.Text = "Voltage:";
            // 
            // cmbAdrB
            // 
            this.cmbAdrB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAdrB.FormattingEnabled = true;
            this.cmbAdrB.Items.AddRange(new object[] {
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
            this.cmbAdrB.Location = new System.Drawing.Point(178, 151);
            this.cmbAdrB.Name = "cmbAdrB";
            this.cmbAdrB.Size = new System.Drawing.Size(83, 21);
            this.cmbAdrB.TabIndex = 96;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(6, 176);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(97, 20);
            this.label14.TabIndex = 95;
            this.label14.Text = "Channel B:";
            // 
            // maxAOff
            // 
            this.maxAOff.AutoSize = true;
            this.maxAOff.Location = new System.Drawing.Point(393, 99);
            this.maxAOff.Name = "maxAOff";
            this.maxAOff.Size = new System.Drawing.Size(38, 17);
            this.maxAOff.TabIndex = 94;
            this.maxAOff.Text = "off";
            this.maxAOff.UseVisualStyleBackColor = true;
            // 
            // minAOff
            // 
            this.minAOff.AutoSize = true;
            this.minAOff.Location = new System.Drawing.Point(393, 76);
            this.minAOff.Name = "minAOff";
            this.minAOff.Size = new System.Drawing.Size(38, 17);
            this.minAOff.TabIndex = 93;
            this.minAOff.Text = "off";
            this.minAOff.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(300, 97);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(29, 13);
            this.label5.TabIndex = 92;
            this.label5.Text = "max:";
            // 
            // alertMaxA
            // 
            this.alertMaxA.DecimalPlaces = 1;
            this.alertMaxA.Location = new System.Drawing.Point(331, 95);
            this.alertMaxA.Maximum = new decimal(new int[] {
            26,
            0,
            0,
            0});
            this.alertMaxA.Name = "alertMaxA";
            this.alertMaxA.Size = new System.Drawing.Size(56, 20);
            this.alertMaxA.TabIndex = 91;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(300, 76);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(26, 13);
            this.label12.TabIndex = 90;
            this.label12.Text = "min:";
            // 
            // alertMinA
            // 
            this.alertMinA.DecimalPlaces = 1;
            this.alertMinA.Location = new System.Drawing.Point(331, 74);
            this.alertMinA.Maximum = new decimal(new int[] {
            26,
            0,
            0,
            0});
            this.alertMinA.Name = "alertMinA";
            this.alertMinA.Size = new System.Drawing.Size(56, 20);
            this.alertMinA.TabIndex = 89;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(328, 51);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(44, 13);
            this.label13.TabIndex = 88;
            this.label13.Text = "Alert (V)";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(126, 108);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(30, 13);
            this.label4.TabIndex = 87;
            this.label4.Text = "Max:";
            // 
            // cmbAdrMaxA
            // 
            this.cmbAdrMaxA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAdrMaxA.FormattingEnabled = true;
            this.cmbAdrMaxA.Items.AddRange(new object[] {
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
            this.cmbAdrMaxA.Location = new System.Drawing.Point(178, 105);
            this.cmbAdrMaxA.Name = "cmbAdrMaxA";
            this.cmbAdrMaxA.Size = new System.Drawing.Size(83, 21);
            this.cmbAdrMaxA.TabIndex = 86;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(126, 81);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(27, 13);
            this.label3.TabIndex = 85;
            this.label3.Text = "Min:";
            // 
            // cmbAdrMinA
            // 
            this.cmbAdrMinA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAdrMinA.FormattingEnabled = true;
            this.cmbAdrMinA.Items.AddRange(new object[] {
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
            this.cmbAdrMinA.Location = new System.Drawing.Point(178, 78);
            this.cmbAdrMinA.Name = "cmbAdrMinA";
            this.cmbAdrMinA.Size = new System.Drawing.Size(83, 21);
            this.cmbAdrMinA.TabIndex = 84;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(126, 54);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(46, 13);
            this.label1.TabIndex = 83;
            this.label1.Text = "Voltage:";
            // 
            // cmbAdrA
            // 
            this.cmbAdrA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAdrA.FormattingEnabled = true;
            this.cmbAdrA.Items.AddRange(new object[] {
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
            this.cmbAdrA.Location = new System.Drawing.Point(178, 51);
            this.cmbAdrA.Name = "cmbAdrA";
            this.cmbAdrA.Size = new System.Drawing.Size(83, 21);
            this.cmbAdrA.TabIndex = 82;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(6, 76);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(97, 20);
            this.label2.TabIndex = 81;
            this.label2.Text = "Channel A:";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.lowestCellLockAlert);
            this.groupBox2.Controls.Add(this.showLowestCellAlert);
            this.groupBox2.Controls.Add(this.totalMaxOff);
            this.groupBox2.Controls.Add(this.totalMinOff);
            this.groupBox2.Controls.Add(this.label41);
            this.groupBox2.Controls.Add(this.alertTotalMax);
            this.groupBox2.Controls.Add(this.label42);
            this.groupBox2.Controls.Add(this.alertTotalMin);
            this.groupBox2.Controls.Add(this.label43);
            this.groupBox2.Controls.Add(this.adrTotalVoltage);
            this.groupBox2.Controls.Add(this.label40);
            this.groupBox2.Controls.Add(this.cellCount);
            this.groupBox2.Controls.Add(this.label38);
            this.groupBox2.Controls.Add(this.lowestMaxOff);
            this.groupBox2.Controls.Add(this.lowestMinOff);
            this.groupBox2.Controls.Add(this.label35);
            this.groupBox2.Controls.Add(this.lowestCellAlertMax);
            this.groupBox2.Controls.Add(this.label36);
            this.groupBox2.Controls.Add(this.lowestCellAlertMin);
            this.groupBox2.Controls.Add(this.label37);
            this.groupBox2.Controls.Add(this.adrLowCellNr);
            this.groupBox2.Controls.Add(this.label34);
            this.groupBox2.Controls.Add(this.label33);
            this.groupBox2.Controls.Add(this.adrLowCell);
            this.groupBox2.Controls.Add(this.label32);
            this.groupBox2.Controls.Add(this.adrCell4);
            this.groupBox2.Controls.Add(this.label31);
            this.groupBox2.Controls.Add(this.adrCell3);
            this.groupBox2.Controls.Add(this.label30);
            this.groupBox2.Controls.Add(this.adrCell2);
            this.groupBox2.Controls.Add(this.label29);
            this.groupBox2.Controls.Add(this.adrCell1);
            this.groupBox2.Location = new System.Drawing.Point(462, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(414, 438);
            this.groupBox2.TabIndex = 82;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Single Cell Measurement";
            this.groupBox2.Enter += new System.EventHandler(this.groupBox2_Enter);
            // 
            // showLowestCellAlert
            // 
            this.showLowestCellAlert.AutoSize = true;
            this.showLowestCellAlert.Location = new System.Drawing.Point(223, 213);
            this.showLowestCellAlert.Name = "showLowestCellAlert";
            this.showLowestCellAlert.Size = new System.Drawing.Size(164, 17);
            this.showLowestCellAlert.TabIndex = 114;
            this.showLowestCellAlert.Text = "Show Alert in \"Total Voltage\"";
            this.showLowestCellAlert.UseVisualStyleBackColor = true;
            // 
            // totalMaxOff
            // 
            this.totalMaxOff.AutoSize = true;
            this.totalMaxOff.Location = new System.Drawing.Point(313, 339);
            this.totalMaxOff.Name = "totalMaxOff";
            this.totalMaxOff.Size = new System.Drawing.Size(38, 17);
            this.totalMaxOff.TabIndex = 113;
            this.totalMaxOff.Text = "off";
            this.totalMaxOff.UseVisualStyleBackColor = true;
            // 
            // totalMinOff
            // 
            this.totalMinOff.AutoSize = true;
            this.totalMinOff.Location = new System.Drawing.Point(313, 316);
            this.totalMinOff.Name = "totalMinOff";
            this.totalMinOff.Size = new System.Drawing.Size(38, 17);
            this.totalMinOff.TabIndex = 112;
            this.totalMinOff.Text = "off";
            this.totalMinOff.UseVisualStyleBackColor = true;
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(220, 337);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(29, 13);
            this.label41.TabIndex = 111;
            this.label41.Text = "max:";
            // 
            // alertTotalMax
            // 
            this.alertTotalMax.DecimalPlaces = 1;
            this.alertTotalMax.Location = new System.Drawing.Point(251, 335);
            this.alertTotalMax.Maximum = new decimal(new int[] {
            26,
            0,
            0,
            0});
            this.alertTotalMax.Name = "alertTotalMax";
            this.alertTotalMax.Size = new System.Drawing.Size(56, 20);
            this.alertTotalMax.TabIndex = 110;
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(220, 316);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(26, 13);
            this.label42.TabIndex = 109;
            this.label42.Text = "min:";
            // 
            // alertTotalMin
            // 
            this.alertTotalMin.DecimalPlaces = 1;
            this.alertTotalMin.Location = new System.Drawing.Point(251, 314);
            this.alertTotalMin.Maximum = new decimal(new int[] {
            26,
            0,
            0,
            0});
            this.alertTotalMin.Name = "alertTotalMin";
            this.alertTotalMin.Size = new System.Drawing.Size(56, 20);
            this.alertTotalMin.TabIndex = 108;
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(248, 291);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(90, 13);
            this.label43.TabIndex = 107;
            this.label43.Text = "Total volt alert (V)";
            // 
            // adrTotalVoltage
            // 
            this.adrTotalVoltage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.adrTotalVoltage.FormattingEnabled = true;
            this.adrTotalVoltage.Items.AddRange(new object[] {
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
            this.adrTotalVoltage.Location = new System.Drawing.Point(116, 324);
            this.adrTotalVoltage.Name = "adrTotalVoltage";
            this.adrTotalVoltage.Size = new System.Drawing.Size(83, 21);
            this.adrTotalVoltage.TabIndex = 106;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(6, 327);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(73, 13);
            this.label40.TabIndex = 105;
            this.label40.Text = "Total Voltage:";
            // 
            // cellCount
            // 
            this.cellCount.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cellCount.FormattingEnabled = true;
            this.cellCount.Items.AddRange(new object[] {
            "AUTO",
            "1",
            "2",
            "3",
            "4"});
            this.cellCount.Location = new System.Drawing.Point(325, 405);
            this.cellCount.Name = "cellCount";
            this.cellCount.Size = new System.Drawing.Size(83, 21);
            this.cellCount.TabIndex = 104;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(261, 408);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(58, 13);
            this.label38.TabIndex = 103;
            this.label38.Text = "Cell Count:";
            // 
            // lowestMaxOff
            // 
            this.lowestMaxOff.AutoSize = true;
            this.lowestMaxOff.Location = new System.Drawing.Point(313, 191);
            this.lowestMaxOff.Name = "lowestMaxOff";
            this.lowestMaxOff.Size = new System.Drawing.Size(38, 17);
            this.lowestMaxOff.TabIndex = 102;
            this.lowestMaxOff.Text = "off";
            this.lowestMaxOff.UseVisualStyleBackColor = true;
            // 
            // lowestMinOff
            // 
            this.lowestMinOff.AutoSize = true;
            this.lowestMinOff.Location = new System.Drawing.Point(313, 168);
            this.lowestMinOff.Name = "lowestMinOff";
            this.lowestMinOff.Size = new System.Drawing.Size(38, 17);
            this.lowestMinOff.TabIndex = 101;
            this.lowestMinOff.Text = "off";
            this.lowestMinOff.UseVisualStyleBackColor = true;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(220, 189);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(29, 13);
            this.label35.TabIndex = 100;
            this.label35.Text = "max:";
            // 
            // lowestCellAlertMax
            // 
            this.lowestCellAlertMax.DecimalPlaces = 1;
            this.lowestCellAlertMax.Location = new System.Drawing.Point(251, 187);
            this.lowestCellAlertMax.Maximum = new decimal(new int[] {
            26,
            0,
            0,
            0});
            this.lowestCellAlertMax.Name = "lowestCellAlertMax";
            this.lowestCellAlertMax.Size = new System.Drawing.Size(56, 20);
            this.lowestCellAlertMax.TabIndex = 99;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(220, 168);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(26, 13);
            this.label36.TabIndex = 98;
            this.label36.Text = "min:";
            // 
            // lowestCellAlertMin
            // 
            this.lowestCellAlertMin.DecimalPlaces = 1;
            this.lowestCellAlertMin.Location = new System.Drawing.Point(251, 166);
            this.lowestCellAlertMin.Maximum = new decimal(new int[] {
            26,
            0,
            0,
            0});
            this.lowestCellAlertMin.Name = "lowestCellAlertMin";
            this.lowestCellAlertMin.Size = new System.Drawing.Size(56, 20);
            this.lowestCellAlertMin.TabIndex = 97;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(248, 143);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(93, 13);
            this.label37.TabIndex = 96;
            this.label37.Text = "Alert (Volt per Cell)";
            // 
            // adrLowCellNr
            // 
            this.adrLowCellNr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.adrLowCellNr.FormattingEnabled = true;
            this.adrLowCellNr.Items.AddRange(new object[] {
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
            this.adrLowCellNr.Location = new System.Drawing.Point(325, 32);
            this.adrLowCellNr.Name = "adrLowCellNr";
            this.adrLowCellNr.Size = new System.Drawing.Size(83, 21);
            this.adrLowCellNr.TabIndex = 95;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(215, 35);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(104, 13);
            this.label34.TabIndex = 94;
            this.label34.Text = "Lowest Cell Number:";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(6, 177);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(103, 13);
            this.label33.TabIndex = 93;
            this.label33.Text = "Lowest Cell Voltage:";
            // 
            // adrLowCell
            // 
            this.adrLowCell.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.adrLowCell.FormattingEnabled = true;
            this.adrLowCell.Items.AddRange(new object[] {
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
            this.adrLowCell.Location = new System.Drawing.Point(116, 174);
            this.adrLowCell.Name = "adrLowCell";
            this.adrLowCell.Size = new System.Drawing.Size(83, 21);
            this.adrLowCell.TabIndex = 92;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(6, 115);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(33, 13);
            this.label32.TabIndex = 91;
            this.label32.Text = "Cell4:";
            // 
            // adrCell4
            // 
            this.adrCell4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.adrCell4.FormattingEnabled = true;
            this.adrCell4.Items.AddRange(new object[] {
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
            this.adrCell4.Location = new System.Drawing.Point(116, 113);
            this.adrCell4.Name = "adrCell4";
            this.adrCell4.Size = new System.Drawing.Size(83, 21);
            this.adrCell4.TabIndex = 90;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(6, 89);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(33, 13);
            this.label31.TabIndex = 89;
            this.label31.Text = "Cell3:";
            // 
            // adrCell3
            // 
            this.adrCell3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.adrCell3.FormattingEnabled = true;
            this.adrCell3.Items.AddRange(new object[] {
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
            this.adrCell3.Location = new System.Drawing.Point(116, 86);
            this.adrCell3.Name = "adrCell3";
            this.adrCell3.Size = new System.Drawing.Size(83, 21);
            this.adrCell3.TabIndex = 88;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(6, 62);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(33, 13);
            this.label30.TabIndex = 87;
            this.label30.Text = "Cell2:";
            // 
            // adrCell2
            // 
            this.adrCell2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.adrCell2.FormattingEnabled = true;
            this.adrCell2.Items.AddRange(new object[] {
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
            this.adrCell2.Location = new System.Drawing.Point(116, 58);
            this.adrCell2.Name = "adrCell2";
            this.adrCell2.Size = new System.Drawing.Size(83, 21);
            this.adrCell2.TabIndex = 86;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(6, 35);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(33, 13);
            this.label29.TabIndex = 85;
            this.label29.Text = "Cell1:";
            // 
            // adrCell1
            // 
            this.adrCell1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.adrCell1.FormattingEnabled = true;
            this.adrCell1.Items.AddRange(new object[] {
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
            this.adrCell1.Location = new System.Drawing.Point(116, 32);
            this.adrCell1.Name = "adrCell1";
            this.adrCell1.Size = new System.Drawing.Size(83, 21);
            this.adrCell1.TabIndex = 84;
            // 
            // lowestCellLockAlert
            // 
            this.lowestCellLockAlert.AutoSize = true;
            this.lowestCellLockAlert.Location = new System.Drawing.Point(223, 236);
            this.lowestCellLockAlert.Name = "lowestCellLockAlert";
            this.lowestCellLockAlert.Size = new System.Drawing.Size(74, 17);
            this.lowestCellLockAlert.TabIndex = 115;
            this.lowestCellLockAlert.Text = "Lock Alert";
            this.lowestCellLockAlert.UseVisualStyleBackColor = true;
            // 
            // QuadVolt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(888, 459);
            this.ControlBox = false;
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "QuadVolt";
            this.Text = "QuadVolt";
            this.Load += new System.EventHandler(this.QuadVolt_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alertMaxD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alertMinD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alertMaxC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alertMinC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alertMaxB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alertMinB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alertMaxA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alertMinA)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alertTotalMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alertTotalMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lowestCellAlertMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lowestCellAlertMin)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox maxDOff;
        private System.Windows.Forms.CheckBox minDOff;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.NumericUpDown alertMaxD;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.NumericUpDown alertMinD;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.ComboBox cmbAdrMaxD;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.ComboBox cmbAdrMinD;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.ComboBox cmbAdrD;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.CheckBox maxCOff;
        private System.Windows.Forms.CheckBox minCOff;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.NumericUpDown alertMaxC;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.NumericUpDown alertMinC;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.ComboBox cmbAdrMaxC;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.ComboBox cmbAdrMinC;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.ComboBox cmbAdrC;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.CheckBox maxBOff;
        private System.Windows.Forms.CheckBox minBOff;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.NumericUpDown alertMaxB;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.NumericUpDown alertMinB;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox cmbAdrMaxB;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox cmbAdrMinB;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ComboBox cmbAdrB;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.CheckBox maxAOff;
        private System.Windows.Forms.CheckBox minAOff;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown alertMaxA;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.NumericUpDown alertMinA;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cmbAdrMaxA;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cmbAdrMinA;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbAdrA;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox lowestMaxOff;
        private System.Windows.Forms.CheckBox lowestMinOff;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.NumericUpDown lowestCellAlertMax;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.NumericUpDown lowestCellAlertMin;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.ComboBox adrLowCellNr;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.ComboBox adrLowCell;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.ComboBox adrCell4;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.ComboBox adrCell3;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.ComboBox adrCell2;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.ComboBox adrCell1;
        private System.Windows.Forms.ComboBox cellCount;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.ComboBox adrTotalVoltage;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.CheckBox totalMaxOff;
        private System.Windows.Forms.CheckBox totalMinOff;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.NumericUpDown alertTotalMax;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.NumericUpDown alertTotalMin;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.CheckBox showLowestCellAlert;
        private System.Windows.Forms.CheckBox lowestCellLockAlert;
    }
}
