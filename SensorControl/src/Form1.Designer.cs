namespace SensorControl
{
    partial class Form1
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
            this.serial1 = new System.IO.Ports.SerialPort(this.components);
            this.grpAdresses = new System.Windows.Forms.GroupBox();
            this.cmbAdrMaxVario = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.cmbAdrMinVario = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.cmbAdrVario = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.cmbAdrVolt = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cmbAdrTemp = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cmbAdrMaxAlt = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbAdrAlt = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.grpAlerts = new System.Windows.Forms.GroupBox();
            this.alertVoltMaxOff = new System.Windows.Forms.CheckBox();
            this.alertVoltMinOff = new System.Windows.Forms.CheckBox();
            this.label10 = new System.Windows.Forms.Label();
            this.alertVoltMax = new System.Windows.Forms.NumericUpDown();
            this.label11 = new System.Windows.Forms.Label();
            this.alertVoltMin = new System.Windows.Forms.NumericUpDown();
            this.label21 = new System.Windows.Forms.Label();
            this.alertTempMaxOff = new System.Windows.Forms.CheckBox();
            this.alertTempMinOff = new System.Windows.Forms.CheckBox();
            this.label7 = new System.Windows.Forms.Label();
            this.alertTempMax = new System.Windows.Forms.NumericUpDown();
            this.label8 = new System.Windows.Forms.Label();
            this.alertTempMin = new System.Windows.Forms.NumericUpDown();
            this.label9 = new System.Windows.Forms.Label();
            this.alertAltMaxOff = new System.Windows.Forms.CheckBox();
            this.alertAltMinOff = new System.Windows.Forms.CheckBox();
            this.label20 = new System.Windows.Forms.Label();
            this.alertAltMax = new System.Windows.Forms.NumericUpDown();
            this.label19 = new System.Windows.Forms.Label();
            this.alertAltMin = new System.Windows.Forms.NumericUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.grpMisc = new System.Windows.Forms.GroupBox();
            this.label17 = new System.Windows.Forms.Label();
            this.numVarioDeadLo = new System.Windows.Forms.NumericUpDown();
            this.label18 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.numVarioDeadHi = new System.Windows.Forms.NumericUpDown();
            this.label16 = new System.Windows.Forms.Label();
            this.grpAdresses.SuspendLayout();
            this.grpAlerts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alertVoltMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alertVoltMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alertTempMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alertTempMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alertAltMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alertAltMin)).BeginInit();
            this.grpMisc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numVarioDeadLo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numVarioDeadHi)).BeginInit();
            this.SuspendLayout();
            // 
            // grpAdresses
            // 
            this.grpAdresses.Controls.Add(this.cmbAdrMaxVario);
            this.grpAdresses.Controls.Add(this.label14);
            this.grpAdresses.Controls.Add(this.cmbAdrMinVario);
            this.grpAdresses.Controls.Add(this.label12);
            this.grpAdresses.Controls.Add(this.cmbAdrVario);
            this.grpAdresses.Controls.Add(this.label13);
            this.grpAdresses.Controls.Add(this.cmbAdrVolt);
            this.grpAdresses.Controls.Add(this.label5);
            this.grpAdresses.Controls.Add(this.cmbAdrTemp);
            this.grpAdresses.Controls.Add(this.label4);
            this.grpAdresses.Controls.Add(this.cmbAdrMaxAlt);
            this.grpAdresses.Controls.Add(this.label3);
            this.grpAdresses.Controls.Add(this.cmbAdrAlt);
            this.grpAdresses.Controls.Add(this.label2);
            this.grpAdresses.Location = new System.Drawing.Point(12, 12);
            this.grpAdresses.Name = "grpAdresses";
            this.grpAdresses.Size = new System.Drawing.Size(214, 234);
            this.grpAdresses.TabIndex = 2;
            this.grpAdresses.TabStop = false;
            this.grpAdresses.Text = "Sensor Adresses";
            // 
            // cmbAdrMaxVario
            // 
            this.cmbAdrMaxVario.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAdrMaxVario.FormattingEnabled = true;
            this.cmbAdrMaxVario.Items.AddRange(new object[] {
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
            this.cmbAdrMaxVario.Location = new System.Drawing.Point(88, 194);
            this.cmbAdrMaxVario.Name = "cmbAdrMaxVario";
            this.cmbAdrMaxVario.Size = new System.Drawing.Size(83, 21);
            this.cmbAdrMaxVario.TabIndex = 14;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(6, 197);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(57, 13);
            this.label14.TabIndex = 13;
            this.label14.Text = "Max. Vario";
            // 
            // cmbAdrMinVario
            // 
            this.cmbAdrMinVario.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAdrMinVario.FormattingEnabled = true;
            this.cmbAdrMinVario.Items.AddRange(new object[] {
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
            this.cmbAdrMinVario.Location = new System.Drawing.Point(88, 167);
            this.cmbAdrMinVario.Name = "cmbAdrMinVario";
            this.cmbAdrMinVario.Size = new System.Drawing.Size(83, 21);
            this.cmbAdrMinVario.TabIndex = 12;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(6, 170);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(54, 13);
            this.label12.TabIndex = 11;
            this.label12.Text = "Min. Vario";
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
            this.cmbAdrVario.Location = new System.Drawing.Point(88, 140);
            this.cmbAdrVario.Name = "cmbAdrVario";
            this.cmbAdrVario.Size = new System.Drawing.Size(83, 21);
            this.cmbAdrVario.TabIndex = 10;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(6, 143);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(34, 13);
            this.label13.TabIndex = 9;
            this.label13.Text = "Vario:";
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
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 115);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(46, 13);
            this.label5.TabIndex = 7;
            this.label5.Text = "Voltage:";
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
            this.cmbAdrTemp.Location = new System.Drawing.Point(88, 85);
            this.cmbAdrTemp.Name = "cmbAdrTemp";
            this.cmbAdrTemp.Size = new System.Drawing.Size(83, 21);
            this.cmbAdrTemp.TabIndex = 6;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 88);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(37, 13);
            this.label4.TabIndex = 5;
            this.label4.Text = "Temp:";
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
            this.cmbAdrMaxAlt.Location = new System.Drawing.Point(88, 58);
            this.cmbAdrMaxAlt.Name = "cmbAdrMaxAlt";
            this.cmbAdrMaxAlt.Size = new System.Drawing.Size(83, 21);
            this.cmbAdrMaxAlt.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 61);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(71, 13);
            this.label3.TabIndex = 3;
            this.label3.Text = "Max. Altitude:";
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
            // grpAlerts
            // 
            this.grpAlerts.Controls.Add(this.alertVoltMaxOff);
            this.grpAlerts.Controls.Add(this.alertVoltMinOff);
            this.grpAlerts.Controls.Add(this.label10);
            this.grpAlerts.Controls.Add(this.alertVoltMax);
            this.grpAlerts.Controls.Add(this.label11);
            this.grpAlerts.Controls.Add(this.alertVoltMin);
            this.grpAlerts.Controls.Add(this.label21);
            this.grpAlerts.Controls.Add(this.alertTempMaxOff);
            this.grpAlerts.Controls.Add(this.alertTempMinOff);
            this.grpAlerts.Controls.Add(this.label7);
            this.grpAlerts.Controls.Add(this.alertTempMax);
            this.grpAlerts.Controls.Add(this.label8);
            this.grpAlerts.Controls.Add(this.alertTempMin);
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
            this.grpAlerts.Size = new System.Drawing.Size(294, 182);
            this.grpAlerts.TabIndex = 3;
            this.grpAlerts.TabStop = false;
            this.grpAlerts.Text = "Alerts";
            // 
            // alertVoltMaxOff
            // 
            this.alertVoltMaxOff.AutoSize = true;
            this.alertVoltMaxOff.Location = new System.Drawing.Point(173, 137);
            this.alertVoltMaxOff.Name = "alertVoltMaxOff";
            this.alertVoltMaxOff.Size = new System.Drawing.Size(38, 17);
            this.alertVoltMaxOff.TabIndex = 33;
            this.alertVoltMaxOff.Text = "off";
            this.alertVoltMaxOff.UseVisualStyleBackColor = true;
            // 
            // alertVoltMinOff
            // 
            this.alertVoltMinOff.AutoSize = true;
            this.alertVoltMinOff.Location = new System.Drawing.Point(173, 114);
            this.alertVoltMinOff.Name = "alertVoltMinOff";
            this.alertVoltMinOff.Size = new System.Drawing.Size(38, 17);
            this.alertVoltMinOff.TabIndex = 32;
            this.alertVoltMinOff.Text = "off";
            this.alertVoltMinOff.UseVisualStyleBackColor = true;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(79, 134);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(29, 13);
            this.label10.TabIndex = 31;
            this.label10.Text = "max:";
            // 
            // alertVoltMax
            // 
            this.alertVoltMax.DecimalPlaces = 1;
            this.alertVoltMax.Location = new System.Drawing.Point(110, 132);
            this.alertVoltMax.Maximum = new decimal(new int[] {
            26,
            0,
            0,
            0});
            this.alertVoltMax.Name = "alertVoltMax";
            this.alertVoltMax.Size = new System.Drawing.Size(56, 20);
            this.alertVoltMax.TabIndex = 30;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(79, 113);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(26, 13);
            this.label11.TabIndex = 29;
            this.label11.Text = "min:";
            // 
            // alertVoltMin
            // 
            this.alertVoltMin.DecimalPlaces = 1;
            this.alertVoltMin.Location = new System.Drawing.Point(110, 111);
            this.alertVoltMin.Maximum = new decimal(new int[] {
            26,
            0,
            0,
            0});
            this.alertVoltMin.Name = "alertVoltMin";
            this.alertVoltMin.Size = new System.Drawing.Size(56, 20);
            this.alertVoltMin.TabIndex = 28;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(5, 124);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(59, 13);
            this.label21.TabIndex = 27;
            this.label21.Text = "Voltage (V)";
            // 
            // alertTempMaxOff
            // 
            this.alertTempMaxOff.AutoSize = true;
            this.alertTempMaxOff.Location = new System.Drawing.Point(173, 91);
            this.alertTempMaxOff.Name = "alertTempMaxOff";
            this.alertTempMaxOff.Size = new System.Drawing.Size(38, 17);
            this.alertTempMaxOff.TabIndex = 26;
            this.alertTempMaxOff.Text = "off";
            this.alertTempMaxOff.UseVisualStyleBackColor = true;
            // 
            // alertTempMinOff
            // 
            this.alertTempMinOff.AutoSize = true;
            this.alertTempMinOff.Location = new System.Drawing.Point(173, 68);
            this.alertTempMinOff.Name = "alertTempMinOff";
            this.alertTempMinOff.Size = new System.Drawing.Size(38, 17);
            this.alertTempMinOff.TabIndex = 25;
            this.alertTempMinOff.Text = "off";
            this.alertTempMinOff.UseVisualStyleBackColor = true;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(79, 88);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(29, 13);
            this.label7.TabIndex = 24;
            this.label7.Text = "max:";
            // 
            // alertTempMax
            // 
            this.alertTempMax.DecimalPlaces = 1;
            this.alertTempMax.Location = new System.Drawing.Point(110, 86);
            this.alertTempMax.Maximum = new decimal(new int[] {
            70,
            0,
            0,
            0});
            this.alertTempMax.Minimum = new decimal(new int[] {
            25,
            0,
            0,
            -2147483648});
            this.alertTempMax.Name = "alertTempMax";
            this.alertTempMax.Size = new System.Drawing.Size(56, 20);
            this.alertTempMax.TabIndex = 23;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(79, 67);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(26, 13);
            this.label8.TabIndex = 22;
            this.label8.Text = "min:";
            // 
            // alertTempMin
            // 
            this.alertTempMin.DecimalPlaces = 1;
            this.alertTempMin.Location = new System.Drawing.Point(110, 65);
            this.alertTempMin.Maximum = new decimal(new int[] {
            70,
            0,
            0,
            0});
            this.alertTempMin.Minimum = new decimal(new int[] {
            25,
            0,
            0,
            -2147483648});
            this.alertTempMin.Name = "alertTempMin";
            this.alertTempMin.Size = new System.Drawing.Size(56, 20);
            this.alertTempMin.TabIndex = 21;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(5, 78);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(54, 13);
            this.label9.TabIndex = 20;
            this.label9.Text = "Temp (°C)";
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
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 31);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(62, 13);
            this.label6.TabIndex = 2;
            this.label6.Text = "Altitude (m):";
            // 
            // grpMisc
            // 
            this.grpMisc.Controls.Add(this.label17);
            this.grpMisc.Controls.Add(this.numVarioDeadLo);
            this.grpMisc.Controls.Add(this.label18);
            this.grpMisc.Controls.Add(this.label15);
            this.grpMisc.Controls.Add(this.numVarioDeadHi);
            this.grpMisc.Controls.Add(this.label16);
            this.grpMisc.Location = new System.Drawing.Point(232, 206);
            this.grpMisc.Name = "grpMisc";
            this.grpMisc.Size = new System.Drawing.Size(294, 71);
            this.grpMisc.TabIndex = 4;
            this.grpMisc.TabStop = false;
            this.grpMisc.Text = "Misc";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(211, 47);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(25, 13);
            this.label17.TabIndex = 19;
            this.label17.Text = "m/s";
            // 
            // numVarioDeadLo
            // 
            this.numVarioDeadLo.DecimalPlaces = 1;
            this.numVarioDeadLo.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numVarioDeadLo.Location = new System.Drawing.Point(149, 45);
            this.numVarioDeadLo.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numVarioDeadLo.Name = "numVarioDeadLo";
            this.numVarioDeadLo.Size = new System.Drawing.Size(56, 20);
            this.numVarioDeadLo.TabIndex = 18;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(6, 47);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(130, 13);
            this.label18.TabIndex = 17;
            this.label18.Text = "Vario Threshold Descend:";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(211, 21);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(25, 13);
            this.label15.TabIndex = 16;
            this.label15.Text = "m/s";
            // 
            // numVarioDeadHi
            // 
            this.numVarioDeadHi.DecimalPlaces = 1;
            this.numVarioDeadHi.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numVarioDeadHi.Location = new System.Drawing.Point(149, 19);
            this.numVarioDeadHi.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numVarioDeadHi.Name = "numVarioDeadHi";
            this.numVarioDeadHi.Size = new System.Drawing.Size(56, 20);
            this.numVarioDeadHi.TabIndex = 15;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(6, 21);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(112, 13);
            this.label16.TabIndex = 14;
            this.label16.Text = "Vario Threshold Climb:";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(556, 301);
            this.ControlBox = false;
            this.Controls.Add(this.grpMisc);
            this.Controls.Add(this.grpAlerts);
            this.Controls.Add(this.grpAdresses);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.Text = "M-Link Altimeter Sensor Config";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.grpAdresses.ResumeLayout(false);
            this.grpAdresses.PerformLayout();
            this.grpAlerts.ResumeLayout(false);
            this.grpAlerts.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alertVoltMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alertVoltMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alertTempMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alertTempMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alertAltMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alertAltMin)).EndInit();
            this.grpMisc.ResumeLayout(false);
            this.grpMisc.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numVarioDeadLo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numVarioDeadHi)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.IO.Ports.SerialPort serial1;

        private System.Windows.Forms.GroupBox grpAdresses;
        private System.Windows.Forms.ComboBox cmbAdrAlt;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbAdrVolt;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cmbAdrTemp;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cmbAdrMaxAlt;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.GroupBox grpAlerts;
        private System.Windows.Forms.NumericUpDown alertAltMin;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cmbAdrMaxVario;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ComboBox cmbAdrMinVario;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ComboBox cmbAdrVario;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.GroupBox grpMisc;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.NumericUpDown numVarioDeadHi;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.NumericUpDown numVarioDeadLo;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.CheckBox alertAltMaxOff;
        private System.Windows.Forms.CheckBox alertAltMinOff;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.NumericUpDown alertAltMax;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.CheckBox alertVoltMaxOff;
        private System.Windows.Forms.CheckBox alertVoltMinOff;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.NumericUpDown alertVoltMax;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.NumericUpDown alertVoltMin;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.CheckBox alertTempMaxOff;
        private System.Windows.Forms.CheckBox alertTempMinOff;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.NumericUpDown alertTempMax;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.NumericUpDown alertTempMin;
        private System.Windows.Forms.Label label9;
        
        
    }
}
