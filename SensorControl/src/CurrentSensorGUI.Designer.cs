namespace SensorControl
{
    partial class CurrentSensorGUI
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose( bool disposing )
        {
            if( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.grpAlerts = new System.Windows.Forms.GroupBox();
            this.alertVoltMaxOff = new System.Windows.Forms.CheckBox();
            this.alertVoltMinOff = new System.Windows.Forms.CheckBox();
            this.label14 = new System.Windows.Forms.Label();
            this.numVoltMax = new System.Windows.Forms.NumericUpDown();
            this.label15 = new System.Windows.Forms.Label();
            this.numVoltMin = new System.Windows.Forms.NumericUpDown();
            this.label16 = new System.Windows.Forms.Label();
            this.alertTempMaxOff = new System.Windows.Forms.CheckBox();
            this.alertTempMinOff = new System.Windows.Forms.CheckBox();
            this.label7 = new System.Windows.Forms.Label();
            this.numTempMax = new System.Windows.Forms.NumericUpDown();
            this.label8 = new System.Windows.Forms.Label();
            this.numTempMin = new System.Windows.Forms.NumericUpDown();
            this.label9 = new System.Windows.Forms.Label();
            this.alertCurrMaxOff = new System.Windows.Forms.CheckBox();
            this.alertCurrMinOff = new System.Windows.Forms.CheckBox();
            this.label20 = new System.Windows.Forms.Label();
            this.numCurrMax = new System.Windows.Forms.NumericUpDown();
            this.label19 = new System.Windows.Forms.Label();
            this.numCurrMin = new System.Windows.Forms.NumericUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.cmbAdrMaxTemp = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.cmbAdrTemp = new System.Windows.Forms.ComboBox();
            this.grpAdresses = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cmbAdrMaxCurrent = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cmbAdrMinVolt = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.cmbAdrCap = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbAdrCurrent = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbAdrVolt = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.serial1 = new System.IO.Ports.SerialPort( this.components );
            this.grpAccuManagement = new System.Windows.Forms.GroupBox();
            this.label17 = new System.Windows.Forms.Label();
            this.button5 = new System.Windows.Forms.Button();
            this.cmdImportAccus = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.cmdFindID = new System.Windows.Forms.Button();
            this.cmdDelete = new System.Windows.Forms.Button();
            this.accuView = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.cmbAdrRestPercent = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.cmbAdrRest = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.chkAccuManagementEnabled = new System.Windows.Forms.CheckBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip( this.components );
            this.grpAlerts.SuspendLayout();
            ( (System.ComponentModel.ISupportInitialize)( this.numVoltMax ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.numVoltMin ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.numTempMax ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.numTempMin ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.numCurrMax ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.numCurrMin ) ).BeginInit();
            this.grpAdresses.SuspendLayout();
            this.grpAccuManagement.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpAlerts
            // 
            this.grpAlerts.Controls.Add( this.alertVoltMaxOff );
            this.grpAlerts.Controls.Add( this.alertVoltMinOff );
            this.grpAlerts.Controls.Add( this.label14 );
            this.grpAlerts.Controls.Add( this.numVoltMax );
            this.grpAlerts.Controls.Add( this.label15 );
            this.grpAlerts.Controls.Add( this.numVoltMin );
            this.grpAlerts.Controls.Add( this.label16 );
            this.grpAlerts.Controls.Add( this.alertTempMaxOff );
            this.grpAlerts.Controls.Add( this.alertTempMinOff );
            this.grpAlerts.Controls.Add( this.label7 );
            this.grpAlerts.Controls.Add( this.numTempMax );
            this.grpAlerts.Controls.Add( this.label8 );
            this.grpAlerts.Controls.Add( this.numTempMin );
            this.grpAlerts.Controls.Add( this.label9 );
            this.grpAlerts.Controls.Add( this.alertCurrMaxOff );
            this.grpAlerts.Controls.Add( this.alertCurrMinOff );
            this.grpAlerts.Controls.Add( this.label20 );
            this.grpAlerts.Controls.Add( this.numCurrMax );
            this.grpAlerts.Controls.Add( this.label19 );
            this.grpAlerts.Controls.Add( this.numCurrMin );
            this.grpAlerts.Controls.Add( this.label6 );
            this.grpAlerts.Location = new System.Drawing.Point( 224, 3 );
            this.grpAlerts.Name = "grpAlerts";
            this.grpAlerts.Size = new System.Drawing.Size( 222, 233 );
            this.grpAlerts.TabIndex = 7;
            this.grpAlerts.TabStop = false;
            this.grpAlerts.Text = "Alerts";
            this.grpAlerts.Enter += new System.EventHandler( this.grpAlerts_Enter );
            // 
            // alertVoltMaxOff
            // 
            this.alertVoltMaxOff.AutoSize = true;
            this.alertVoltMaxOff.Location = new System.Drawing.Point( 174, 91 );
            this.alertVoltMaxOff.Name = "alertVoltMaxOff";
            this.alertVoltMaxOff.Size = new System.Drawing.Size( 38, 17 );
            this.alertVoltMaxOff.TabIndex = 33;
            this.alertVoltMaxOff.Text = "off";
            this.alertVoltMaxOff.UseVisualStyleBackColor = true;
            // 
            // alertVoltMinOff
            // 
            this.alertVoltMinOff.AutoSize = true;
            this.alertVoltMinOff.Location = new System.Drawing.Point( 174, 68 );
            this.alertVoltMinOff.Name = "alertVoltMinOff";
            this.alertVoltMinOff.Size = new System.Drawing.Size( 38, 17 );
            this.alertVoltMinOff.TabIndex = 32;
            this.alertVoltMinOff.Text = "off";
            this.alertVoltMinOff.UseVisualStyleBackColor = true;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point( 80, 88 );
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size( 29, 13 );
            this.label14.TabIndex = 31;
            this.label14.Text = "max:";
            // 
            // numVoltMax
            // 
            this.numVoltMax.DecimalPlaces = 1;
            this.numVoltMax.Location = new System.Drawing.Point( 111, 86 );
            this.numVoltMax.Maximum = new decimal( new int[] {
            36,
            0,
            0,
            0} );
            this.numVoltMax.Name = "numVoltMax";
            this.numVoltMax.Size = new System.Drawing.Size( 56, 20 );
            this.numVoltMax.TabIndex = 30;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point( 80, 67 );
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size( 26, 13 );
            this.label15.TabIndex = 29;
            this.label15.Text = "min:";
            // 
            // numVoltMin
            // 
            this.numVoltMin.DecimalPlaces = 1;
            this.numVoltMin.Location = new System.Drawing.Point( 111, 65 );
            this.numVoltMin.Maximum = new decimal( new int[] {
            36,
            0,
            0,
            0} );
            this.numVoltMin.Name = "numVoltMin";
            this.numVoltMin.Size = new System.Drawing.Size( 56, 20 );
            this.numVoltMin.TabIndex = 28;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point( 6, 78 );
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size( 62, 13 );
            this.label16.TabIndex = 27;
            this.label16.Text = "Voltage (V):";
            // 
            // alertTempMaxOff
            // 
            this.alertTempMaxOff.AutoSize = true;
            this.alertTempMaxOff.Location = new System.Drawing.Point( 174, 140 );
            this.alertTempMaxOff.Name = "alertTempMaxOff";
            this.alertTempMaxOff.Size = new System.Drawing.Size( 38, 17 );
            this.alertTempMaxOff.TabIndex = 26;
            this.alertTempMaxOff.Text = "off";
            this.alertTempMaxOff.UseVisualStyleBackColor = true;
            // 
            // alertTempMinOff
            // 
            this.alertTempMinOff.AutoSize = true;
            this.alertTempMinOff.Location = new System.Drawing.Point( 174, 117 );
            this.alertTempMinOff.Name = "alertTempMinOff";
            this.alertTempMinOff.Size = new System.Drawing.Size( 38, 17 );
            this.alertTempMinOff.TabIndex = 25;
            this.alertTempMinOff.Text = "off";
            this.alertTempMinOff.UseVisualStyleBackColor = true;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point( 80, 137 );
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size( 29, 13 );
            this.label7.TabIndex = 24;
            this.label7.Text = "max:";
            // 
            // numTempMax
            // 
            this.numTempMax.DecimalPlaces = 1;
            this.numTempMax.Location = new System.Drawing.Point( 111, 135 );
            this.numTempMax.Maximum = new decimal( new int[] {
            125,
            0,
            0,
            0} );
            this.numTempMax.Minimum = new decimal( new int[] {
            55,
            0,
            0,
            -2147483648} );
            this.numTempMax.Name = "numTempMax";
            this.numTempMax.Size = new System.Drawing.Size( 56, 20 );
            this.numTempMax.TabIndex = 23;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point( 80, 116 );
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size( 26, 13 );
            this.label8.TabIndex = 22;
            this.label8.Text = "min:";
            // 
            // numTempMin
            // 
            this.numTempMin.DecimalPlaces = 1;
            this.numTempMin.Location = new System.Drawing.Point( 111, 114 );
            this.numTempMin.Maximum = new decimal( new int[] {
            125,
            0,
            0,
            0} );
            this.numTempMin.Minimum = new decimal( new int[] {
            55,
            0,
            0,
            -2147483648} );
            this.numTempMin.Name = "numTempMin";
            this.numTempMin.Size = new System.Drawing.Size( 56, 20 );
            this.numTempMin.TabIndex = 21;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point( 6, 127 );
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size( 57, 13 );
            this.label9.TabIndex = 20;
            this.label9.Text = "Temp (°C):";
            // 
            // alertCurrMaxOff
            // 
            this.alertCurrMaxOff.AutoSize = true;
            this.alertCurrMaxOff.Location = new System.Drawing.Point( 174, 44 );
            this.alertCurrMaxOff.Name = "alertCurrMaxOff";
            this.alertCurrMaxOff.Size = new System.Drawing.Size( 38, 17 );
            this.alertCurrMaxOff.TabIndex = 19;
            this.alertCurrMaxOff.Text = "off";
            this.alertCurrMaxOff.UseVisualStyleBackColor = true;
            // 
            // alertCurrMinOff
            // 
            this.alertCurrMinOff.AutoSize = true;
            this.alertCurrMinOff.Location = new System.Drawing.Point( 174, 21 );
            this.alertCurrMinOff.Name = "alertCurrMinOff";
            this.alertCurrMinOff.Size = new System.Drawing.Size( 38, 17 );
            this.alertCurrMinOff.TabIndex = 18;
            this.alertCurrMinOff.Text = "off";
            this.alertCurrMinOff.UseVisualStyleBackColor = true;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point( 80, 41 );
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size( 29, 13 );
            this.label20.TabIndex = 17;
            this.label20.Text = "max:";
            // 
            // numCurrMax
            // 
            this.numCurrMax.DecimalPlaces = 1;
            this.numCurrMax.Location = new System.Drawing.Point( 111, 39 );
            this.numCurrMax.Minimum = new decimal( new int[] {
            100,
            0,
            0,
            -2147483648} );
            this.numCurrMax.Name = "numCurrMax";
            this.numCurrMax.Size = new System.Drawing.Size( 56, 20 );
            this.numCurrMax.TabIndex = 15;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point( 80, 20 );
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size( 26, 13 );
            this.label19.TabIndex = 14;
            this.label19.Text = "min:";
            // 
            // numCurrMin
            // 
            this.numCurrMin.DecimalPlaces = 1;
            this.numCurrMin.Location = new System.Drawing.Point( 111, 18 );
            this.numCurrMin.Minimum = new decimal( new int[] {
            100,
            0,
            0,
            -2147483648} );
            this.numCurrMin.Name = "numCurrMin";
            this.numCurrMin.Size = new System.Drawing.Size( 56, 20 );
            this.numCurrMin.TabIndex = 4;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point( 6, 31 );
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size( 54, 13 );
            this.label6.TabIndex = 2;
            this.label6.Text = "Current(A)";
            // 
            // cmbAdrMaxTemp
            // 
            this.cmbAdrMaxTemp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAdrMaxTemp.FormattingEnabled = true;
            this.cmbAdrMaxTemp.Items.AddRange( new object[] {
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
            "- OFF -"} );
            this.cmbAdrMaxTemp.Location = new System.Drawing.Point( 88, 193 );
            this.cmbAdrMaxTemp.Name = "cmbAdrMaxTemp";
            this.cmbAdrMaxTemp.Size = new System.Drawing.Size( 83, 21 );
            this.cmbAdrMaxTemp.TabIndex = 14;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point( 6, 196 );
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size( 62, 13 );
            this.label13.TabIndex = 13;
            this.label13.Text = "max. Temp:";
            // 
            // cmbAdrTemp
            // 
            this.cmbAdrTemp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAdrTemp.FormattingEnabled = true;
            this.cmbAdrTemp.Items.AddRange( new object[] {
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
            "- OFF -"} );
            this.cmbAdrTemp.Location = new System.Drawing.Point( 88, 166 );
            this.cmbAdrTemp.Name = "cmbAdrTemp";
            this.cmbAdrTemp.Size = new System.Drawing.Size( 83, 21 );
            this.cmbAdrTemp.TabIndex = 12;
            // 
            // grpAdresses
            // 
            this.grpAdresses.Controls.Add( this.cmbAdrMaxTemp );
            this.grpAdresses.Controls.Add( this.label13 );
            this.grpAdresses.Controls.Add( this.cmbAdrTemp );
            this.grpAdresses.Controls.Add( this.label4 );
            this.grpAdresses.Controls.Add( this.cmbAdrMaxCurrent );
            this.grpAdresses.Controls.Add( this.label5 );
            this.grpAdresses.Controls.Add( this.cmbAdrMinVolt );
            this.grpAdresses.Controls.Add( this.label10 );
            this.grpAdresses.Controls.Add( this.cmbAdrCap );
            this.grpAdresses.Controls.Add( this.label1 );
            this.grpAdresses.Controls.Add( this.cmbAdrCurrent );
            this.grpAdresses.Controls.Add( this.label3 );
            this.grpAdresses.Controls.Add( this.cmbAdrVolt );
            this.grpAdresses.Controls.Add( this.label2 );
            this.grpAdresses.Location = new System.Drawing.Point( 4, 2 );
            this.grpAdresses.Name = "grpAdresses";
            this.grpAdresses.Size = new System.Drawing.Size( 214, 234 );
            this.grpAdresses.TabIndex = 6;
            this.grpAdresses.TabStop = false;
            this.grpAdresses.Text = "Sensor Adresses";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point( 6, 169 );
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size( 70, 13 );
            this.label4.TabIndex = 11;
            this.label4.Text = "Temperature:";
            // 
            // cmbAdrMaxCurrent
            // 
            this.cmbAdrMaxCurrent.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAdrMaxCurrent.FormattingEnabled = true;
            this.cmbAdrMaxCurrent.Items.AddRange( new object[] {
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
            "- OFF -"} );
            this.cmbAdrMaxCurrent.Location = new System.Drawing.Point( 88, 139 );
            this.cmbAdrMaxCurrent.Name = "cmbAdrMaxCurrent";
            this.cmbAdrMaxCurrent.Size = new System.Drawing.Size( 83, 21 );
            this.cmbAdrMaxCurrent.TabIndex = 10;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point( 6, 142 );
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size( 66, 13 );
            this.label5.TabIndex = 9;
            this.label5.Text = "max.Current:";
            // 
            // cmbAdrMinVolt
            // 
            this.cmbAdrMinVolt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAdrMinVolt.FormattingEnabled = true;
            this.cmbAdrMinVolt.Items.AddRange( new object[] {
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
            "- OFF -"} );
            this.cmbAdrMinVolt.Location = new System.Drawing.Point( 88, 112 );
            this.cmbAdrMinVolt.Name = "cmbAdrMinVolt";
            this.cmbAdrMinVolt.Size = new System.Drawing.Size( 83, 21 );
            this.cmbAdrMinVolt.TabIndex = 8;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point( 6, 115 );
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size( 68, 13 );
            this.label10.TabIndex = 7;
            this.label10.Text = "min. Voltage:";
            // 
            // cmbAdrCap
            // 
            this.cmbAdrCap.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAdrCap.FormattingEnabled = true;
            this.cmbAdrCap.Items.AddRange( new object[] {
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
            "- OFF -"} );
            this.cmbAdrCap.Location = new System.Drawing.Point( 88, 85 );
            this.cmbAdrCap.Name = "cmbAdrCap";
            this.cmbAdrCap.Size = new System.Drawing.Size( 83, 21 );
            this.cmbAdrCap.TabIndex = 6;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point( 6, 88 );
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size( 81, 13 );
            this.label1.TabIndex = 5;
            this.label1.Text = "Capacity (mAh):";
            // 
            // cmbAdrCurrent
            // 
            this.cmbAdrCurrent.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAdrCurrent.FormattingEnabled = true;
            this.cmbAdrCurrent.Items.AddRange( new object[] {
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
            "- OFF -"} );
            this.cmbAdrCurrent.Location = new System.Drawing.Point( 88, 58 );
            this.cmbAdrCurrent.Name = "cmbAdrCurrent";
            this.cmbAdrCurrent.Size = new System.Drawing.Size( 83, 21 );
            this.cmbAdrCurrent.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point( 6, 61 );
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size( 60, 13 );
            this.label3.TabIndex = 3;
            this.label3.Text = "Current (A):";
            // 
            // cmbAdrVolt
            // 
            this.cmbAdrVolt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAdrVolt.FormattingEnabled = true;
            this.cmbAdrVolt.Items.AddRange( new object[] {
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
            "- OFF -"} );
            this.cmbAdrVolt.Location = new System.Drawing.Point( 88, 31 );
            this.cmbAdrVolt.Name = "cmbAdrVolt";
            this.cmbAdrVolt.Size = new System.Drawing.Size( 83, 21 );
            this.cmbAdrVolt.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point( 6, 34 );
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size( 46, 13 );
            this.label2.TabIndex = 1;
            this.label2.Text = "Voltage:";
            // 
            // grpAccuManagement
            // 
            this.grpAccuManagement.Controls.Add( this.label17 );
            this.grpAccuManagement.Controls.Add( this.button5 );
            this.grpAccuManagement.Controls.Add( this.cmdImportAccus );
            this.grpAccuManagement.Controls.Add( this.button3 );
            this.grpAccuManagement.Controls.Add( this.cmdFindID );
            this.grpAccuManagement.Controls.Add( this.cmdDelete );
            this.grpAccuManagement.Controls.Add( this.accuView );
            this.grpAccuManagement.Controls.Add( this.cmbAdrRestPercent );
            this.grpAccuManagement.Controls.Add( this.label12 );
            this.grpAccuManagement.Controls.Add( this.cmbAdrRest );
            this.grpAccuManagement.Controls.Add( this.label11 );
            this.grpAccuManagement.Location = new System.Drawing.Point( 4, 258 );
            this.grpAccuManagement.Name = "grpAccuManagement";
            this.grpAccuManagement.Size = new System.Drawing.Size( 595, 213 );
            this.grpAccuManagement.TabIndex = 8;
            this.grpAccuManagement.TabStop = false;
            this.grpAccuManagement.Text = "Accu Management";
            this.grpAccuManagement.Enter += new System.EventHandler( this.grpAccuManagement_Enter );
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point( 402, 21 );
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size( 131, 13 );
            this.label17.TabIndex = 21;
            this.label17.Text = "(Double click to edit accu)";
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point( 504, 132 );
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size( 75, 23 );
            this.button5.TabIndex = 20;
            this.button5.Text = "Bulk Assign";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler( this.button5_Click );
            // 
            // cmdImportAccus
            // 
            this.cmdImportAccus.Location = new System.Drawing.Point( 504, 103 );
            this.cmdImportAccus.Name = "cmdImportAccus";
            this.cmdImportAccus.Size = new System.Drawing.Size( 75, 23 );
            this.cmdImportAccus.TabIndex = 19;
            this.cmdImportAccus.Text = "Import List";
            this.cmdImportAccus.UseVisualStyleBackColor = true;
            this.cmdImportAccus.Click += new System.EventHandler( this.cmdImportAccus_Click );
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point( 504, 74 );
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size( 75, 23 );
            this.button3.TabIndex = 18;
            this.button3.Text = "Export List";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler( this.button3_Click );
            // 
            // cmdFindID
            // 
            this.cmdFindID.Location = new System.Drawing.Point( 504, 45 );
            this.cmdFindID.Name = "cmdFindID";
            this.cmdFindID.Size = new System.Drawing.Size( 75, 23 );
            this.cmdFindID.TabIndex = 17;
            this.cmdFindID.Text = "Find by ID";
            this.toolTip1.SetToolTip( this.cmdFindID, "Finds and highlights you currently attached accu in accu list on the left" );
            this.cmdFindID.UseVisualStyleBackColor = true;
            this.cmdFindID.Click += new System.EventHandler( this.cmdFindID_Click );
            // 
            // cmdDelete
            // 
            this.cmdDelete.Location = new System.Drawing.Point( 504, 161 );
            this.cmdDelete.Name = "cmdDelete";
            this.cmdDelete.Size = new System.Drawing.Size( 75, 23 );
            this.cmdDelete.TabIndex = 16;
            this.cmdDelete.Text = "Delete Accu";
            this.cmdDelete.UseVisualStyleBackColor = true;
            this.cmdDelete.Click += new System.EventHandler( this.button1_Click_1 );
            // 
            // accuView
            // 
            this.accuView.AutoArrange = false;
            this.accuView.BackColor = System.Drawing.SystemColors.Window;
            this.accuView.Columns.AddRange( new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6} );
            this.accuView.FullRowSelect = true;
            this.accuView.GridLines = true;
            this.accuView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.accuView.HideSelection = false;
            this.accuView.LabelWrap = false;
            this.accuView.Location = new System.Drawing.Point( 9, 45 );
            this.accuView.MultiSelect = false;
            this.accuView.Name = "accuView";
            this.accuView.ShowGroups = false;
            this.accuView.Size = new System.Drawing.Size( 480, 154 );
            this.accuView.TabIndex = 15;
            this.accuView.UseCompatibleStateImageBehavior = false;
            this.accuView.View = System.Windows.Forms.View.Details;
            this.accuView.SelectedIndexChanged += new System.EventHandler( this.accuView_SelectedIndexChanged_1 );
            this.accuView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler( this.accuView_dblClick );
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "No.";
            this.columnHeader1.Width = 30;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Total Capacity";
            this.columnHeader2.Width = 80;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Alert Capacity";
            this.columnHeader3.Width = 80;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "min. Volts";
            this.columnHeader4.Width = 80;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "max. Volts";
            this.columnHeader5.Width = 80;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "ID";
            this.columnHeader6.Width = 120;
            // 
            // cmbAdrRestPercent
            // 
            this.cmbAdrRestPercent.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAdrRestPercent.FormattingEnabled = true;
            this.cmbAdrRestPercent.Items.AddRange( new object[] {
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
            "- OFF -"} );
            this.cmbAdrRestPercent.Location = new System.Drawing.Point( 261, 18 );
            this.cmbAdrRestPercent.Name = "cmbAdrRestPercent";
            this.cmbAdrRestPercent.Size = new System.Drawing.Size( 83, 21 );
            this.cmbAdrRestPercent.TabIndex = 10;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point( 237, 21 );
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size( 18, 13 );
            this.label12.TabIndex = 9;
            this.label12.Text = "%:";
            // 
            // cmbAdrRest
            // 
            this.cmbAdrRest.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAdrRest.FormattingEnabled = true;
            this.cmbAdrRest.Items.AddRange( new object[] {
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
            "- OFF -"} );
            this.cmbAdrRest.Location = new System.Drawing.Point( 124, 18 );
            this.cmbAdrRest.Name = "cmbAdrRest";
            this.cmbAdrRest.Size = new System.Drawing.Size( 83, 21 );
            this.cmbAdrRest.TabIndex = 8;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point( 6, 21 );
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size( 112, 13 );
            this.label11.TabIndex = 7;
            this.label11.Text = "Remaining Cap (mAh):";
            // 
            // chkAccuManagementEnabled
            // 
            this.chkAccuManagementEnabled.AutoSize = true;
            this.chkAccuManagementEnabled.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.chkAccuManagementEnabled.Location = new System.Drawing.Point( 158, 243 );
            this.chkAccuManagementEnabled.Name = "chkAccuManagementEnabled";
            this.chkAccuManagementEnabled.Size = new System.Drawing.Size( 216, 20 );
            this.chkAccuManagementEnabled.TabIndex = 0;
            this.chkAccuManagementEnabled.Text = "Accu Management Enabled";
            this.chkAccuManagementEnabled.UseVisualStyleBackColor = true;
            this.chkAccuManagementEnabled.CheckedChanged += new System.EventHandler( this.chkAccuManagementEnabled_CheckedChanged );
            // 
            // CurrentSensorGUI
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size( 611, 475 );
            this.Controls.Add( this.chkAccuManagementEnabled );
            this.Controls.Add( this.grpAccuManagement );
            this.Controls.Add( this.grpAlerts );
            this.Controls.Add( this.grpAdresses );
            this.Name = "CurrentSensorGUI";
            this.Text = "Current Sensor";
            this.Load += new System.EventHandler( this.CurrentSensorGUI_Load );
            this.grpAlerts.ResumeLayout( false );
            this.grpAlerts.PerformLayout();
            ( (System.ComponentModel.ISupportInitialize)( this.numVoltMax ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.numVoltMin ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.numTempMax ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.numTempMin ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.numCurrMax ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.numCurrMin ) ).EndInit();
            this.grpAdresses.ResumeLayout( false );
            this.grpAdresses.PerformLayout();
            this.grpAccuManagement.ResumeLayout( false );
            this.grpAccuManagement.PerformLayout();
            this.ResumeLayout( false );
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox grpAlerts;
        private System.Windows.Forms.CheckBox alertVoltMaxOff;
        private System.Windows.Forms.CheckBox alertVoltMinOff;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.NumericUpDown numVoltMax;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.NumericUpDown numVoltMin;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.CheckBox alertTempMaxOff;
        private System.Windows.Forms.CheckBox alertTempMinOff;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.NumericUpDown numTempMax;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.NumericUpDown numTempMin;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.CheckBox alertCurrMaxOff;
        private System.Windows.Forms.CheckBox alertCurrMinOff;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.NumericUpDown numCurrMax;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.NumericUpDown numCurrMin;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cmbAdrMaxTemp;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ComboBox cmbAdrTemp;
        private System.Windows.Forms.GroupBox grpAdresses;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cmbAdrMaxCurrent;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cmbAdrMinVolt;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox cmbAdrCap;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbAdrCurrent;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cmbAdrVolt;
        private System.Windows.Forms.Label label2;
        private System.IO.Ports.SerialPort serial1;
        private System.Windows.Forms.GroupBox grpAccuManagement;
        private System.Windows.Forms.CheckBox chkAccuManagementEnabled;
        private System.Windows.Forms.ComboBox cmbAdrRestPercent;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ComboBox cmbAdrRest;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ListView accuView;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.Button cmdFindID;
        private System.Windows.Forms.Button cmdDelete;
        private System.Windows.Forms.Button cmdImportAccus;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label label17;

    }
}
