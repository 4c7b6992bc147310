namespace SensorControl
{
    partial class frmAlt4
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
            this.alertVoltMaxOff = new System.Windows.Forms.CheckBox();
            this.alertVoltMinOff = new System.Windows.Forms.CheckBox();
            this.label14 = new System.Windows.Forms.Label();
            this.numVoltMax = new System.Windows.Forms.NumericUpDown();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.alertTempMaxOff = new System.Windows.Forms.CheckBox();
            this.serial1 = new System.IO.Ports.SerialPort(this.components);
            this.numVoltMin = new System.Windows.Forms.NumericUpDown();
            this.alertTempMinOff = new System.Windows.Forms.CheckBox();
            this.label7 = new System.Windows.Forms.Label();
            this.numTempMax = new System.Windows.Forms.NumericUpDown();
            this.label8 = new System.Windows.Forms.Label();
            this.numTempMin = new System.Windows.Forms.NumericUpDown();
            this.label9 = new System.Windows.Forms.Label();
            this.alertAltMaxOff = new System.Windows.Forms.CheckBox();
            this.alertAltMinOff = new System.Windows.Forms.CheckBox();
            this.label20 = new System.Windows.Forms.Label();
            this.alertAltMax = new System.Windows.Forms.NumericUpDown();
            this.label19 = new System.Windows.Forms.Label();
            this.alertAltMin = new System.Windows.Forms.NumericUpDown();
            this.cmbAdrMaxTemp = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.cmbAdrMinTemp = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.grpAlerts = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cmbAdrTemp = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.cmbAdrMaxVolt = new System.Windows.Forms.ComboBox();
            this.grpAdresses = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cmbAdrMinVolt = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cmbAdrVolt = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.cmbAdrMaxAlt = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbAdrMinAlt = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbAdrAlt = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.numVoltMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numVoltMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTempMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTempMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alertAltMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alertAltMin)).BeginInit();
            this.grpAlerts.SuspendLayout();
            this.grpAdresses.SuspendLayout();
            this.SuspendLayout();
            // 
            // alertVoltMaxOff
            // 
            this.alertVoltMaxOff.AutoSize = true;
            this.alertVoltMaxOff.Location = new System.Drawing.Point(174, 91);
            this.alertVoltMaxOff.Name = "alertVoltMaxOff";
            this.alertVoltMaxOff.Size = new System.Drawing.Size(38, 17);
            this.alertVoltMaxOff.TabIndex = 33;
            this.alertVoltMaxOff.Text = "off";
            this.alertVoltMaxOff.UseVisualStyleBackColor = true;
            // 
            // alertVoltMinOff
            // 
            this.alertVoltMinOff.AutoSize = true;
            this.alertVoltMinOff.Location = new System.Drawing.Point(174, 68);
            this.alertVoltMinOff.Name = "alertVoltMinOff";
            this.alertVoltMinOff.Size = new System.Drawing.Size(38, 17);
            this.alertVoltMinOff.TabIndex = 32;
            this.alertVoltMinOff.Text = "off";
            this.alertVoltMinOff.UseVisualStyleBackColor = true;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(80, 88);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(29, 13);
            this.label14.TabIndex = 31;
            this.label14.Text = "max:";
            // 
            // numVoltMax
            // 
            this.numVoltMax.DecimalPlaces = 1;
            this.numVoltMax.Location = new System.Drawing.Point(111, 86);
            this.numVoltMax.Maximum = new decimal(new int[] {
            26,
            0,
            0,
            0});
            this.numVoltMax.Name = "numVoltMax";
            this.numVoltMax.Size = new System.Drawing.Size(56, 20);
            this.numVoltMax.TabIndex = 30;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(80, 67);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(26, 13);
            this.label15.TabIndex = 29;
            this.label15.Text = "min:";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(6, 78);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(62, 13);
            this.label16.TabIndex = 27;
            this.label16.Text = "Voltage (V):";
            // 
            // alertTempMaxOff
            // 
            this.alertTempMaxOff.AutoSize = true;
            this.alertTempMaxOff.Location = new System.Drawing.Point(174, 140);
            this.alertTempMaxOff.Name = "alertTempMaxOff";
            this.alertTempMaxOff.Size = new System.Drawing.Size(38, 17);
            this.alertTempMaxOff.TabIndex = 26;
            this.alertTempMaxOff.Text = "off";
            this.alertTempMaxOff.UseVisualStyleBackColor = true;
            // 
            // numVoltMin
            // 
            this.numVoltMin.DecimalPlaces = 1;
            this.numVoltMin.Location = new System.Drawing.Point(111, 65);
            this.numVoltMin.Maximum = new decimal(new int[] {
            26,
            0,
            0,
            0});
            this.numVoltMin.Name = "numVoltMin";
            this.numVoltMin.Size = new System.Drawing.Size(56, 20);
            this.numVoltMin.TabIndex = 28;
            // 
            // alertTempMinOff
            // 
            this.alertTempMinOff.AutoSize = true;
            this.alertTempMinOff.Location = new System.Drawing.Point(174, 117);
            this.alertTempMinOff.Name = "alertTempMinOff";
            this.alertTempMinOff.Size = new System.Drawing.Size(38, 17);
            this.alertTempMinOff.TabIndex = 25;
            this.alertTempMinOff.Text = "off";
            this.alertTempMinOff.UseVisualStyleBackColor = true;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(80, 137);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(29, 13);
            this.label7.TabIndex = 24;
            this.label7.Text = "max:";
            // 
            // numTempMax
            // 
            this.numTempMax.DecimalPlaces = 1;
            this.numTempMax.Location = new System.Drawing.Point(111, 135);
            this.numTempMax.Maximum = new decimal(new int[] {
            80,
            0,
            0,
            0});
            this.numTempMax.Minimum = new decimal(new int[] {
            45,
            0,
            0,
            -2147483648});
            this.numTempMax.Name = "numTempMax";
            this.numTempMax.Size = new System.Drawing.Size(56, 20);
            this.numTempMax.TabIndex = 23;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(80, 116);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(26, 13);
            this.label8.TabIndex = 22;
            this.label8.Text = "min:";
            // 
            // numTempMin
            // 
            this.numTempMin.DecimalPlaces = 1;
            this.numTempMin.Location = new System.Drawing.Point(111, 114);
            this.numTempMin.Maximum = new decimal(new int[] {
            80,
            0,
            0,
            0});
            this.numTempMin.Minimum = new decimal(new int[] {
            45,
            0,
            0,
            -2147483648});
            this.numTempMin.Name = "numTempMin";
            this.numTempMin.Size = new System.Drawing.Size(56, 20);
            this.numTempMin.TabIndex = 21;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(6, 127);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(57, 13);
            this.label9.TabIndex = 20;
            this.label9.Text = "Temp (°C):";
            // 
            // alertAltMaxOff
            // 
            this.alertAltMaxOff.AutoSize = true;
            this.alertAltMaxOff.Location = new System.Drawing.Point(174, 44);
            this.alertAltMaxOff.Name = "alertAltMaxOff";
            this.alertAltMaxOff.Size = new System.Drawing.Size(38, 17);
            this.alertAltMaxOff.TabIndex = 19;
            this.alertAltMaxOff.Text = "off";
            this.alertAltMaxOff.UseVisualStyleBackColor = true;
            // 
            // alertAltMinOff
            // 
            this.alertAltMinOff.AutoSize = true;
            this.alertAltMinOff.Location = new System.Drawing.Point(174, 21);
            this.alertAltMinOff.Name = "alertAltMinOff";
            this.alertAltMinOff.Size = new System.Drawing.Size(38, 17);
            this.alertAltMinOff.TabIndex = 18;
            this.alertAltMinOff.Text = "off";
            this.alertAltMinOff.UseVisualStyleBackColor = true;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(80, 41);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(29, 13);
            this.label20.TabIndex = 17;
            this.label20.Text = "max:";
            // 
            // alertAltMax
            // 
            this.alertAltMax.Location = new System.Drawing.Point(111, 39);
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
            this.label19.Location = new System.Drawing.Point(80, 20);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(26, 13);
            this.label19.TabIndex = 14;
            this.label19.Text = "min:";
            // 
            // alertAltMin
            // 
            this.alertAltMin.Location = new System.Drawing.Point(111, 18);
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
            // cmbAdrMaxTemp
            // 
            this.cmbAdrMaxTemp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAdrMaxTemp.FormattingEnabled = true;
            this.cmbAdrMaxTemp.Items.AddRange(new object[] {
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
            this.cmbAdrMaxTemp.Location = new System.Drawing.Point(88, 247);
            this.cmbAdrMaxTemp.Name = "cmbAdrMaxTemp";
            this.cmbAdrMaxTemp.Size = new System.Drawing.Size(83, 21);
            this.cmbAdrMaxTemp.TabIndex = 18;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(6, 250);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(63, 13);
            this.label11.TabIndex = 17;
            this.label11.Text = "Max. Temp:";
            // 
            // cmbAdrMinTemp
            // 
            this.cmbAdrMinTemp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAdrMinTemp.FormattingEnabled = true;
            this.cmbAdrMinTemp.Items.AddRange(new object[] {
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
            this.cmbAdrMinTemp.Location = new System.Drawing.Point(88, 220);
            this.cmbAdrMinTemp.Name = "cmbAdrMinTemp";
            this.cmbAdrMinTemp.Size = new System.Drawing.Size(83, 21);
            this.cmbAdrMinTemp.TabIndex = 16;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(6, 223);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(60, 13);
            this.label12.TabIndex = 15;
            this.label12.Text = "Min. Temp:";
            // 
            // grpAlerts
            // 
            this.grpAlerts.Controls.Add(this.alertVoltMaxOff);
            this.grpAlerts.Controls.Add(this.alertVoltMinOff);
            this.grpAlerts.Controls.Add(this.label14);
            this.grpAlerts.Controls.Add(this.numVoltMax);
            this.grpAlerts.Controls.Add(this.label15);
            this.grpAlerts.Controls.Add(this.numVoltMin);
            this.grpAlerts.Controls.Add(this.label16);
            this.grpAlerts.Controls.Add(this.alertTempMaxOff);
            this.grpAlerts.Controls.Add(this.alertTempMinOff);
            this.grpAlerts.Controls.Add(this.label7);
            this.grpAlerts.Controls.Add(this.numTempMax);
            this.grpAlerts.Controls.Add(this.label8);
            this.grpAlerts.Controls.Add(this.numTempMin);
            this.grpAlerts.Controls.Add(this.label9);
            this.grpAlerts.Controls.Add(this.alertAltMaxOff);
            this.grpAlerts.Controls.Add(this.alertAltMinOff);
            this.grpAlerts.Controls.Add(this.label20);
            this.grpAlerts.Controls.Add(this.alertAltMax);
            this.grpAlerts.Controls.Add(this.label19);
            this.grpAlerts.Controls.Add(this.alertAltMin);
            this.grpAlerts.Controls.Add(this.label6);
            this.grpAlerts.Location = new System.Drawing.Point(232, 13);
            this.grpAlerts.Name = "grpAlerts";
            this.grpAlerts.Size = new System.Drawing.Size(222, 181);
            this.grpAlerts.TabIndex = 5;
            this.grpAlerts.TabStop = false;
            this.grpAlerts.Text = "Alerts";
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
            // cmbAdrTemp
            // 
            this.cmbAdrTemp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAdrTemp.FormattingEnabled = true;
            this.cmbAdrTemp.Items.AddRange(new object[] {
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
            this.cmbAdrTemp.Location = new System.Drawing.Point(88, 193);
            this.cmbAdrTemp.Name = "cmbAdrTemp";
            this.cmbAdrTemp.Size = new System.Drawing.Size(83, 21);
            this.cmbAdrTemp.TabIndex = 14;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(6, 196);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(37, 13);
            this.label13.TabIndex = 13;
            this.label13.Text = "Temp:";
            // 
            // cmbAdrMaxVolt
            // 
            this.cmbAdrMaxVolt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAdrMaxVolt.FormattingEnabled = true;
            this.cmbAdrMaxVolt.Items.AddRange(new object[] {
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
            this.cmbAdrMaxVolt.Location = new System.Drawing.Point(88, 166);
            this.cmbAdrMaxVolt.Name = "cmbAdrMaxVolt";
            this.cmbAdrMaxVolt.Size = new System.Drawing.Size(83, 21);
            this.cmbAdrMaxVolt.TabIndex = 12;
            // 
            // grpAdresses
            // 
            this.grpAdresses.Controls.Add(this.cmbAdrMaxTemp);
            this.grpAdresses.Controls.Add(this.label11);
            this.grpAdresses.Controls.Add(this.cmbAdrMinTemp);
            this.grpAdresses.Controls.Add(this.label12);
            this.grpAdresses.Controls.Add(this.cmbAdrTemp);
            this.grpAdresses.Controls.Add(this.label13);
            this.grpAdresses.Controls.Add(this.cmbAdrMaxVolt);
            this.grpAdresses.Controls.Add(this.label4);
            this.grpAdresses.Controls.Add(this.cmbAdrMinVolt);
            this.grpAdresses.Controls.Add(this.label5);
            this.grpAdresses.Controls.Add(this.cmbAdrVolt);
            this.grpAdresses.Controls.Add(this.label10);
            this.grpAdresses.Controls.Add(this.cmbAdrMaxAlt);
            this.grpAdresses.Controls.Add(this.label1);
            this.grpAdresses.Controls.Add(this.cmbAdrMinAlt);
            this.grpAdresses.Controls.Add(this.label3);
            this.grpAdresses.Controls.Add(this.cmbAdrAlt);
            this.grpAdresses.Controls.Add(this.label2);
            this.grpAdresses.Location = new System.Drawing.Point(12, 12);
            this.grpAdresses.Name = "grpAdresses";
            this.grpAdresses.Size = new System.Drawing.Size(214, 280);
            this.grpAdresses.TabIndex = 4;
            this.grpAdresses.TabStop = false;
            this.grpAdresses.Text = "Sensor Adresses";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 169);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(72, 13);
            this.label4.TabIndex = 11;
            this.label4.Text = "Max. Voltage:";
            // 
            // cmbAdrMinVolt
            // 
            this.cmbAdrMinVolt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAdrMinVolt.FormattingEnabled = true;
            this.cmbAdrMinVolt.Items.AddRange(new object[] {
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
            this.cmbAdrMinVolt.Location = new System.Drawing.Point(88, 139);
            this.cmbAdrMinVolt.Name = "cmbAdrMinVolt";
            this.cmbAdrMinVolt.Size = new System.Drawing.Size(83, 21);
            this.cmbAdrMinVolt.TabIndex = 10;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 142);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(69, 13);
            this.label5.TabIndex = 9;
            this.label5.Text = "Min. Voltage:";
            // 
            // cmbAdrVolt
            // 
            this.cmbAdrVolt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAdrVolt.FormattingEnabled = true;
            this.cmbAdrVolt.Items.AddRange(new object[] {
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
            this.cmbAdrVolt.Location = new System.Drawing.Point(88, 112);
            this.cmbAdrVolt.Name = "cmbAdrVolt";
            this.cmbAdrVolt.Size = new System.Drawing.Size(83, 21);
            this.cmbAdrVolt.TabIndex = 8;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(6, 115);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(46, 13);
            this.label10.TabIndex = 7;
            this.label10.Text = "Voltage:";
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
            this.cmbAdrMaxAlt.Location = new System.Drawing.Point(88, 85);
            this.cmbAdrMaxAlt.Name = "cmbAdrMaxAlt";
            this.cmbAdrMaxAlt.Size = new System.Drawing.Size(83, 21);
            this.cmbAdrMaxAlt.TabIndex = 6;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 88);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(68, 13);
            this.label1.TabIndex = 5;
            this.label1.Text = "Max. Altitude";
            // 
            // cmbAdrMinAlt
            // 
            this.cmbAdrMinAlt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAdrMinAlt.FormattingEnabled = true;
            this.cmbAdrMinAlt.Items.AddRange(new object[] {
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
            this.cmbAdrMinAlt.Location = new System.Drawing.Point(88, 58);
            this.cmbAdrMinAlt.Name = "cmbAdrMinAlt";
            this.cmbAdrMinAlt.Size = new System.Drawing.Size(83, 21);
            this.cmbAdrMinAlt.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 61);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 13);
            this.label3.TabIndex = 3;
            this.label3.Text = "Min. Altitude";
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
            // frmAlt4
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(480, 315);
            this.Controls.Add(this.grpAlerts);
            this.Controls.Add(this.grpAdresses);
            this.Name = "frmAlt4";
            this.Text = "frmAlt4";
            this.Load += new System.EventHandler(this.frmAlt4_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numVoltMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numVoltMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTempMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTempMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alertAltMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alertAltMin)).EndInit();
            this.grpAlerts.ResumeLayout(false);
            this.grpAlerts.PerformLayout();
            this.grpAdresses.ResumeLayout(false);
            this.grpAdresses.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.CheckBox alertVoltMaxOff;
        private System.Windows.Forms.CheckBox alertVoltMinOff;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.NumericUpDown numVoltMax;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.CheckBox alertTempMaxOff;
        private System.IO.Ports.SerialPort serial1;
        private System.Windows.Forms.NumericUpDown numVoltMin;
        private System.Windows.Forms.CheckBox alertTempMinOff;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.NumericUpDown numTempMax;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.NumericUpDown numTempMin;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.CheckBox alertAltMaxOff;
        private System.Windows.Forms.CheckBox alertAltMinOff;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.NumericUpDown alertAltMax;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.NumericUpDown alertAltMin;
        private System.Windows.Forms.ComboBox cmbAdrMaxTemp;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ComboBox cmbAdrMinTemp;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.GroupBox grpAlerts;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cmbAdrTemp;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ComboBox cmbAdrMaxVolt;
        private System.Windows.Forms.GroupBox grpAdresses;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cmbAdrMinVolt;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cmbAdrVolt;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox cmbAdrMaxAlt;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbAdrMinAlt;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cmbAdrAlt;
        private System.Windows.Forms.Label label2;
    }
}
