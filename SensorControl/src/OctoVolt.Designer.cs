namespace SensorControl
{
    partial class OctoVolt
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

        private static object[] AddressItems()
        {
            return new object[] {
                "0", "1", "2", "3", "4", "5", "6", "7",
                "8", "9", "10", "11", "12", "13", "14", "- OFF -"};
        }

        private static void SetupOffBox(System.Windows.Forms.CheckBox box, string name, int x, int y, int tabIndex)
        {
            box.AutoSize = true;
            box.Location = new System.Drawing.Point(x, y);
            box.Name = name;
            box.Size = new System.Drawing.Size(38, 17);
            box.TabIndex = tabIndex;
            box.Text = "off";
            box.UseVisualStyleBackColor = true;
        }

        private static void SetupLabel(System.Windows.Forms.Label label, string name, int x, int y, int width, int tabIndex, string text)
        {
            label.AutoSize = true;
            label.Location = new System.Drawing.Point(x, y);
            label.Name = name;
            label.Size = new System.Drawing.Size(width, 13);
            label.TabIndex = tabIndex;
            label.Text = text;
        }

        private static void SetupChannelLabel(System.Windows.Forms.Label label, string name, int x, int y, int width, int tabIndex, string text)
        {
            label.AutoSize = true;
            label.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label.Location = new System.Drawing.Point(x, y);
            label.Name = name;
            label.Size = new System.Drawing.Size(width, 20);
            label.TabIndex = tabIndex;
            label.Text = text;
        }

        private static void SetupAlert(System.Windows.Forms.NumericUpDown alert, string name, int x, int y, int maximum, int tabIndex)
        {
            alert.DecimalPlaces = 1;
            alert.Location = new System.Drawing.Point(x, y);
            alert.Maximum = new decimal(new int[] { maximum, 0, 0, 0 });
            alert.Name = name;
            alert.Size = new System.Drawing.Size(56, 20);
            alert.TabIndex = tabIndex;
        }

        private static void SetupAddressCombo(System.Windows.Forms.ComboBox combo, string name, int x, int y, int tabIndex)
        {
            combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            combo.FormattingEnabled = true;
            combo.Items.AddRange(AddressItems());
            combo.Location = new System.Drawing.Point(x, y);
            combo.Name = name;
            combo.Size = new System.Drawing.Size(83, 21);
            combo.TabIndex = tabIndex;
        }

        private void InitializeComponent()
        {
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.maxHOff = new System.Windows.Forms.CheckBox();
            this.minHOff = new System.Windows.Forms.CheckBox();
            this.label29 = new System.Windows.Forms.Label();
            this.alertMaxH = new System.Windows.Forms.NumericUpDown();
            this.label30 = new System.Windows.Forms.Label();
            this.alertMinH = new System.Windows.Forms.NumericUpDown();
            this.label31 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.cmbAdrMaxH = new System.Windows.Forms.ComboBox();
            this.label33 = new System.Windows.Forms.Label();
            this.cmbAdrMinH = new System.Windows.Forms.ComboBox();
            this.label34 = new System.Windows.Forms.Label();
            this.cmbAdrH = new System.Windows.Forms.ComboBox();
            this.label35 = new System.Windows.Forms.Label();
            this.maxGOff = new System.Windows.Forms.CheckBox();
            this.minGOff = new System.Windows.Forms.CheckBox();
            this.label36 = new System.Windows.Forms.Label();
            this.alertMaxG = new System.Windows.Forms.NumericUpDown();
            this.label37 = new System.Windows.Forms.Label();
            this.alertMinG = new System.Windows.Forms.NumericUpDown();
            this.label38 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.cmbAdrMaxG = new System.Windows.Forms.ComboBox();
            this.label40 = new System.Windows.Forms.Label();
            this.cmbAdrMinG = new System.Windows.Forms.ComboBox();
            this.label41 = new System.Windows.Forms.Label();
            this.cmbAdrG = new System.Windows.Forms.ComboBox();
            this.label42 = new System.Windows.Forms.Label();
            this.maxFOff = new System.Windows.Forms.CheckBox();
            this.minFOff = new System.Windows.Forms.CheckBox();
            this.label43 = new System.Windows.Forms.Label();
            this.alertMaxF = new System.Windows.Forms.NumericUpDown();
            this.label44 = new System.Windows.Forms.Label();
            this.alertMinF = new System.Windows.Forms.NumericUpDown();
            this.label45 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.cmbAdrMaxF = new System.Windows.Forms.ComboBox();
            this.label47 = new System.Windows.Forms.Label();
            this.cmbAdrMinF = new System.Windows.Forms.ComboBox();
            this.label48 = new System.Windows.Forms.Label();
            this.cmbAdrF = new System.Windows.Forms.ComboBox();
            this.label49 = new System.Windows.Forms.Label();
            this.maxEOff = new System.Windows.Forms.CheckBox();
            this.minEOff = new System.Windows.Forms.CheckBox();
            this.label50 = new System.Windows.Forms.Label();
            this.alertMaxE = new System.Windows.Forms.NumericUpDown();
            this.label51 = new System.Windows.Forms.Label();
            this.alertMinE = new System.Windows.Forms.NumericUpDown();
            this.label52 = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.cmbAdrMaxE = new System.Windows.Forms.ComboBox();
            this.label54 = new System.Windows.Forms.Label();
            this.cmbAdrMinE = new System.Windows.Forms.ComboBox();
            this.label55 = new System.Windows.Forms.Label();
            this.cmbAdrE = new System.Windows.Forms.ComboBox();
            this.label56 = new System.Windows.Forms.Label();
            this.maxDOff = new System.Windows.Forms.CheckBox();
            this.minDOff = new System.Windows.Forms.CheckBox();
            this.label15 = new System.Windows.Forms.Label();
            this.alertMaxD = new System.Windows.Forms.NumericUpDown();
            this.label16 = new System.Windows.Forms.Label();
            this.alertMinD = new System.Windows.Forms.NumericUpDown();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.cmbAdrMaxD = new System.Windows.Forms.ComboBox();
            this.label19 = new System.Windows.Forms.Label();
            this.cmbAdrMinD = new System.Windows.Forms.ComboBox();
            this.label20 = new System.Windows.Forms.Label();
            this.cmbAdrD = new System.Windows.Forms.ComboBox();
            this.label21 = new System.Windows.Forms.Label();
            this.maxCOff = new System.Windows.Forms.CheckBox();
            this.minCOff = new System.Windows.Forms.CheckBox();
            this.label22 = new System.Windows.Forms.Label();
            this.alertMaxC = new System.Windows.Forms.NumericUpDown();
            this.label23 = new System.Windows.Forms.Label();
            this.alertMinC = new System.Windows.Forms.NumericUpDown();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.cmbAdrMaxC = new System.Windows.Forms.ComboBox();
            this.label26 = new System.Windows.Forms.Label();
            this.cmbAdrMinC = new System.Windows.Forms.ComboBox();
            this.label27 = new System.Windows.Forms.Label();
            this.cmbAdrC = new System.Windows.Forms.ComboBox();
            this.label28 = new System.Windows.Forms.Label();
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
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.button1 = new System.Windows.Forms.Button();
            this.label71 = new System.Windows.Forms.Label();
            this.adrCell8 = new System.Windows.Forms.ComboBox();
            this.label72 = new System.Windows.Forms.Label();
            this.adrCell7 = new System.Windows.Forms.ComboBox();
            this.label73 = new System.Windows.Forms.Label();
            this.adrCell6 = new System.Windows.Forms.ComboBox();
            this.label74 = new System.Windows.Forms.Label();
            this.adrCell5 = new System.Windows.Forms.ComboBox();
            this.lowestCellLockAlert = new System.Windows.Forms.CheckBox();
            this.showLowestCellAlert = new System.Windows.Forms.CheckBox();
            this.totalMaxOff = new System.Windows.Forms.CheckBox();
            this.totalMinOff = new System.Windows.Forms.CheckBox();
            this.label57 = new System.Windows.Forms.Label();
            this.alertTotalMax = new System.Windows.Forms.NumericUpDown();
            this.label58 = new System.Windows.Forms.Label();
            this.alertTotalMin = new System.Windows.Forms.NumericUpDown();
            this.label59 = new System.Windows.Forms.Label();
            this.adrTotalVoltage = new System.Windows.Forms.ComboBox();
            this.label60 = new System.Windows.Forms.Label();
            this.cellCount = new System.Windows.Forms.ComboBox();
            this.label61 = new System.Windows.Forms.Label();
            this.lowestMaxOff = new System.Windows.Forms.CheckBox();
            this.lowestMinOff = new System.Windows.Forms.CheckBox();
            this.label62 = new System.Windows.Forms.Label();
            this.lowestCellAlertMax = new System.Windows.Forms.NumericUpDown();
            this.label63 = new System.Windows.Forms.Label();
            this.lowestCellAlertMin = new System.Windows.Forms.NumericUpDown();
            this.label64 = new System.Windows.Forms.Label();
            this.adrLowCellNr = new System.Windows.Forms.ComboBox();
            this.label65 = new System.Windows.Forms.Label();
            this.label66 = new System.Windows.Forms.Label();
            this.adrLowCell = new System.Windows.Forms.ComboBox();
            this.label67 = new System.Windows.Forms.Label();
            this.adrCell4 = new System.Windows.Forms.ComboBox();
            this.label68 = new System.Windows.Forms.Label();
            this.adrCell3 = new System.Windows.Forms.ComboBox();
            this.label69 = new System.Windows.Forms.Label();
            this.adrCell2 = new System.Windows.Forms.ComboBox();
            this.label70 = new System.Windows.Forms.Label();
            this.adrCell1 = new System.Windows.Forms.ComboBox();
            this.button2 = new System.Windows.Forms.Button();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alertMaxH)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alertMinH)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alertMaxG)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alertMinG)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alertMaxF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alertMinF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alertMaxE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alertMinE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alertMaxD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alertMinD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alertMaxC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alertMinC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alertMaxB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alertMinB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alertMaxA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alertMinA)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alertTotalMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alertTotalMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lowestCellAlertMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lowestCellAlertMin)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(12, 26);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(714, 424);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.button2);
            this.tabPage1.Controls.Add(this.maxHOff);
            this.tabPage1.Controls.Add(this.minHOff);
            this.tabPage1.Controls.Add(this.label29);
            this.tabPage1.Controls.Add(this.alertMaxH);
            this.tabPage1.Controls.Add(this.label30);
            this.tabPage1.Controls.Add(this.alertMinH);
            this.tabPage1.Controls.Add(this.label31);
            this.tabPage1.Controls.Add(this.label32);
            this.tabPage1.Controls.Add(this.cmbAdrMaxH);
            this.tabPage1.Controls.Add(this.label33);
            this.tabPage1.Controls.Add(this.cmbAdrMinH);
            this.tabPage1.Controls.Add(this.label34);
            this.tabPage1.Controls.Add(this.cmbAdrH);
            this.tabPage1.Controls.Add(this.label35);
            this.tabPage1.Controls.Add(this.maxGOff);
            this.tabPage1.Controls.Add(this.minGOff);
            this.tabPage1.Controls.Add(this.label36);
            this.tabPage1.Controls.Add(this.alertMaxG);
            this.tabPage1.Controls.Add(this.label37);
            this.tabPage1.Controls.Add(this.alertMinG);
            this.tabPage1.Controls.Add(this.label38);
            this.tabPage1.Controls.Add(this.label39);
            this.tabPage1.Controls.Add(this.cmbAdrMaxG);
            this.tabPage1.Controls.Add(this.label40);
            this.tabPage1.Controls.Add(this.cmbAdrMinG);
            this.tabPage1.Controls.Add(this.label41);
            this.tabPage1.Controls.Add(this.cmbAdrG);
            this.tabPage1.Controls.Add(this.label42);
            this.tabPage1.Controls.Add(this.maxFOff);
            this.tabPage1.Controls.Add(this.minFOff);
            this.tabPage1.Controls.Add(this.label43);
            this.tabPage1.Controls.Add(this.alertMaxF);
            this.tabPage1.Controls.Add(this.label44);
            this.tabPage1.Controls.Add(this.alertMinF);
            this.tabPage1.Controls.Add(this.label45);
            this.tabPage1.Controls.Add(this.label46);
            this.tabPage1.Controls.Add(this.cmbAdrMaxF);
            this.tabPage1.Controls.Add(this.label47);
            this.tabPage1.Controls.Add(this.cmbAdrMinF);
            this.tabPage1.Controls.Add(this.label48);
            this.tabPage1.Controls.Add(this.cmbAdrF);
            this.tabPage1.Controls.Add(this.label49);
            this.tabPage1.Controls.Add(this.maxEOff);
            this.tabPage1.Controls.Add(this.minEOff);
            this.tabPage1.Controls.Add(this.label50);
            this.tabPage1.Controls.Add(this.alertMaxE);
            this.tabPage1.Controls.Add(this.label51);
            this.tabPage1.Controls.Add(this.alertMinE);
            this.tabPage1.Controls.Add(this.label52);
            this.tabPage1.Controls.Add(this.label53);
            this.tabPage1.Controls.Add(this.cmbAdrMaxE);
            this.tabPage1.Controls.Add(this.label54);
            this.tabPage1.Controls.Add(this.cmbAdrMinE);
            this.tabPage1.Controls.Add(this.label55);
            this.tabPage1.Controls.Add(this.cmbAdrE);
            this.tabPage1.Controls.Add(this.label56);
            this.tabPage1.Controls.Add(this.maxDOff);
            this.tabPage1.Controls.Add(this.minDOff);
            this.tabPage1.Controls.Add(this.label15);
            this.tabPage1.Controls.Add(this.alertMaxD);
            this.tabPage1.Controls.Add(this.label16);
            this.tabPage1.Controls.Add(this.alertMinD);
            this.tabPage1.Controls.Add(this.label17);
            this.tabPage1.Controls.Add(this.label18);
            this.tabPage1.Controls.Add(this.cmbAdrMaxD);
            this.tabPage1.Controls.Add(this.label19);
            this.tabPage1.Controls.Add(this.cmbAdrMinD);
            this.tabPage1.Controls.Add(this.label20);
            this.tabPage1.Controls.Add(this.cmbAdrD);
            this.tabPage1.Controls.Add(this.label21);
            this.tabPage1.Controls.Add(this.maxCOff);
            this.tabPage1.Controls.Add(this.minCOff);
            this.tabPage1.Controls.Add(this.label22);
            this.tabPage1.Controls.Add(this.alertMaxC);
            this.tabPage1.Controls.Add(this.label23);
            this.tabPage1.Controls.Add(this.alertMinC);
            this.tabPage1.Controls.Add(this.label24);
            this.tabPage1.Controls.Add(this.label25);
            this.tabPage1.Controls.Add(this.cmbAdrMaxC);
            this.tabPage1.Controls.Add(this.label26);
            this.tabPage1.Controls.Add(this.cmbAdrMinC);
            this.tabPage1.Controls.Add(this.label27);
            this.tabPage1.Controls.Add(this.cmbAdrC);
            this.tabPage1.Controls.Add(this.label28);
            this.tabPage1.Controls.Add(this.maxBOff);
            this.tabPage1.Controls.Add(this.minBOff);
            this.tabPage1.Controls.Add(this.label6);
            this.tabPage1.Controls.Add(this.alertMaxB);
            this.tabPage1.Controls.Add(this.label7);
            this.tabPage1.Controls.Add(this.alertMinB);
            this.tabPage1.Controls.Add(this.label8);
            this.tabPage1.Controls.Add(this.label9);
            this.tabPage1.Controls.Add(this.cmbAdrMaxB);
            this.tabPage1.Controls.Add(this.label10);
            this.tabPage1.Controls.Add(this.cmbAdrMinB);
            this.tabPage1.Controls.Add(this.label11);
            this.tabPage1.Controls.Add(this.cmbAdrB);
            this.tabPage1.Controls.Add(this.label14);
            this.tabPage1.Controls.Add(this.maxAOff);
            this.tabPage1.Controls.Add(this.minAOff);
            this.tabPage1.Controls.Add(this.label5);
            this.tabPage1.Controls.Add(this.alertMaxA);
            this.tabPage1.Controls.Add(this.label12);
            this.tabPage1.Controls.Add(this.alertMinA);
            this.tabPage1.Controls.Add(this.label13);
            this.tabPage1.Controls.Add(this.label4);
            this.tabPage1.Controls.Add(this.cmbAdrMaxA);
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Controls.Add(this.cmbAdrMinA);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.cmbAdrA);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(706, 398);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Octo Voltage Sensor";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // channel H
            // 
            SetupOffBox(this.maxHOff, "maxHOff", 650, 340, 206);
            SetupOffBox(this.minHOff, "minHOff", 650, 317, 205);
            SetupLabel(this.label29, "label29", 557, 338, 29, 204, "max:");
            SetupAlert(this.alertMaxH, "alertMaxH", 588, 336, 36, 203);
            SetupLabel(this.label30, "label30", 557, 317, 26, 202, "min:");
            SetupAlert(this.alertMinH, "alertMinH", 588, 315, 36, 201);
            SetupLabel(this.label31, "label31", 585, 292, 44, 200, "Alert (V)");
            SetupLabel(this.label32, "label32", 383, 349, 30, 199, "Max:");
            SetupAddressCombo(this.cmbAdrMaxH, "cmbAdrMaxH", 435, 346, 198);
            SetupLabel(this.label33, "label33", 383, 322, 27, 197, "Min:");
            SetupAddressCombo(this.cmbAdrMinH, "cmbAdrMinH", 435, 319, 196);
            SetupLabel(this.label34, "label34", 383, 295, 46, 195, "Voltage:");
            SetupAddressCombo(this.cmbAdrH, "cmbAdrH", 435, 292, 194);
            SetupChannelLabel(this.label35, "label35", 354, 319, 27, 193, "H:");
            // 
            // channel G
            // 
            SetupOffBox(this.maxGOff, "maxGOff", 650, 245, 192);
            SetupOffBox(this.minGOff, "minGOff", 650, 222, 191);
            SetupLabel(this.label36, "label36", 557, 243, 29, 190, "max:");
            SetupAlert(this.alertMaxG, "alertMaxG", 588, 241, 36, 189);
            SetupLabel(this.label37, "label37", 557, 222, 26, 188, "min:");
            SetupAlert(this.alertMinG, "alertMinG", 588, 220, 36, 187);
            SetupLabel(this.label38, "label38", 585, 197, 44, 186, "Alert (V)");
            SetupLabel(this.label39, "label39", 383, 254, 30, 185, "Max:");
            SetupAddressCombo(this.cmbAdrMaxG, "cmbAdrMaxG", 435, 251, 184);
            SetupLabel(this.label40, "label40", 383, 227, 27, 183, "Min:");
            SetupAddressCombo(this.cmbAdrMinG, "cmbAdrMinG", 435, 224, 182);
            SetupLabel(this.label41, "label41", 383, 200, 46, 181, "Voltage:");
            SetupAddressCombo(this.cmbAdrG, "cmbAdrG", 435, 197, 180);
            SetupChannelLabel(this.label42, "label42", 354, 224, 28, 179, "G:");
            // 
            // channel F
            // 
            SetupOffBox(this.maxFOff, "maxFOff", 650, 150, 178);
            SetupOffBox(this.minFOff, "minFOff", 650, 127, 177);
            SetupLabel(this.label43, "label43", 557, 148, 29, 176, "max:");
            SetupAlert(this.alertMaxF, "alertMaxF", 588, 146, 36, 175);
            SetupLabel(this.label44, "label44", 557, 127, 26, 174, "min:");
            SetupAlert(this.alertMinF, "alertMinF", 588, 125, 36, 173);
            SetupLabel(this.label45, "label45", 585, 102, 44, 172, "Alert (V)");
            SetupLabel(this.label46, "label46", 383, 159, 30, 171, "Max:");
            SetupAddressCombo(this.cmbAdrMaxF, "cmbAdrMaxF", 435, 156, 170);
            SetupLabel(this.label47, "label47", 383, 132, 27, 169, "Min:");
            SetupAddressCombo(this.cmbAdrMinF, "cmbAdrMinF", 435, 129, 168);
            SetupLabel(this.label48, "label48", 383, 105, 46, 167, "Voltage:");
            SetupAddressCombo(this.cmbAdrF, "cmbAdrF", 435, 102, 166);
            SetupChannelLabel(this.label49, "label49", 354, 129, 25, 165, "F:");
            // 
            // channel E
            // 
            SetupOffBox(this.maxEOff, "maxEOff", 650, 55, 164);
            SetupOffBox(this.minEOff, "minEOff", 650, 32, 163);
            SetupLabel(this.label50, "label50", 557, 53, 29, 162, "max:");
            SetupAlert(this.alertMaxE, "alertMaxE", 588, 51, 36, 161);
            SetupLabel(this.label51, "label51", 557, 32, 26, 160, "min:");
            SetupAlert(this.alertMinE, "alertMinE", 588, 30, 36, 159);
            SetupLabel(this.label52, "label52", 585, 7, 44, 158, "Alert (V)");
            SetupLabel(this.label53, "label53", 383, 64, 30, 157, "Max:");
            SetupAddressCombo(this.cmbAdrMaxE, "cmbAdrMaxE", 435, 61, 156);
            SetupLabel(this.label54, "label54", 383, 37, 27, 155, "Min:");
            SetupAddressCombo(this.cmbAdrMinE, "cmbAdrMinE", 435, 34, 154);
            SetupLabel(this.label55, "label55", 383, 10, 46, 153, "Voltage:");
            SetupAddressCombo(this.cmbAdrE, "cmbAdrE", 435, 7, 152);
            SetupChannelLabel(this.label56, "label56", 354, 34, 26, 151, "E:");
            // 
            // channel D
            // 
            SetupOffBox(this.maxDOff, "maxDOff", 301, 337, 150);
            SetupOffBox(this.minDOff, "minDOff", 301, 314, 149);
            SetupLabel(this.label15, "label15", 208, 335, 29, 148, "max:");
            SetupAlert(this.alertMaxD, "alertMaxD", 239, 333, 36, 147);
            SetupLabel(this.label16, "label16", 208, 314, 26, 146, "min:");
            SetupAlert(this.alertMinD, "alertMinD", 239, 312, 36, 145);
            SetupLabel(this.label17, "label17", 236, 289, 44, 144, "Alert (V)");
            SetupLabel(this.label18, "label18", 34, 346, 30, 143, "Max:");
            SetupAddressCombo(this.cmbAdrMaxD, "cmbAdrMaxD", 86, 343, 142);
            SetupLabel(this.label19, "label19", 34, 319, 27, 141, "Min:");
            SetupAddressCombo(this.cmbAdrMinD, "cmbAdrMinD", 86, 316, 140);
            SetupLabel(this.label20, "label20", 34, 292, 46, 139, "Voltage:");
            SetupAddressCombo(this.cmbAdrD, "cmbAdrD", 86, 289, 138);
            SetupChannelLabel(this.label21, "label21", 5, 316, 27, 137, "D:");
            // 
            // channel C
            // 
            SetupOffBox(this.maxCOff, "maxCOff", 301, 242, 136);
            SetupOffBox(this.minCOff, "minCOff", 301, 219, 135);
            SetupLabel(this.label22, "label22", 208, 240, 29, 134, "max:");
            SetupAlert(this.alertMaxC, "alertMaxC", 239, 238, 36, 133);
            SetupLabel(this.label23, "label23", 208, 219, 26, 132, "min:");
            SetupAlert(this.alertMinC, "alertMinC", 239, 217, 36, 131);
            SetupLabel(this.label24, "label24", 236, 194, 44, 130, "Alert (V)");
            SetupLabel(this.label25, "label25", 34, 251, 30, 129, "Max:");
            SetupAddressCombo(this.cmbAdrMaxC, "cmbAdrMaxC", 86, 248, 128);
            SetupLabel(this.label26, "label26", 34, 224, 27, 127, "Min:");
            SetupAddressCombo(this.cmbAdrMinC, "cmbAdrMinC", 86, 221, 126);
            SetupLabel(this.label27, "label27", 34, 197, 46, 125, "Voltage:");
            SetupAddressCombo(this.cmbAdrC, "cmbAdrC", 86, 194, 124);
            SetupChannelLabel(this.label28, "label28", 5, 221, 26, 123, "C:");
            // 
            // channel B
            // 
            SetupOffBox(this.maxBOff, "maxBOff", 301, 147, 122);
            SetupOffBox(this.minBOff, "minBOff", 301, 124, 121);
            SetupLabel(this.label6, "label6", 208, 145, 29, 120, "max:");
            SetupAlert(this.alertMaxB, "alertMaxB", 239, 143, 36, 119);
            SetupLabel(this.label7, "label7", 208, 124, 26, 118, "min:");
            SetupAlert(this.alertMinB, "alertMinB", 239, 122, 36, 117);
            SetupLabel(this.label8, "label8", 236, 99, 44, 116, "Alert (V)");
            SetupLabel(this.label9, "label9", 34, 156, 30, 115, "Max:");
            SetupAddressCombo(this.cmbAdrMaxB, "cmbAdrMaxB", 86, 153, 114);
            SetupLabel(this.label10, "label10", 34, 129, 27, 113, "Min:");
            SetupAddressCombo(this.cmbAdrMinB, "cmbAdrMinB", 86, 126, 112);
            SetupLabel(this.label11, "label11", 34, 102, 46, 111, "Voltage:");
            SetupAddressCombo(this.cmbAdrB, "cmbAdrB", 86, 99, 110);
            SetupChannelLabel(this.label14, "label14", 5, 126, 26, 109, "B:");
            // 
            // channel A
            // 
            SetupOffBox(this.maxAOff, "maxAOff", 301, 52, 108);
            SetupOffBox(this.minAOff, "minAOff", 301, 29, 107);
            SetupLabel(this.label5, "label5", 208, 50, 29, 106, "max:");
            SetupAlert(this.alertMaxA, "alertMaxA", 239, 48, 36, 105);
            SetupLabel(this.label12, "label12", 208, 29, 26, 104, "min:");
            SetupAlert(this.alertMinA, "alertMinA", 239, 27, 36, 103);
            SetupLabel(this.label13, "label13", 236, 4, 44, 102, "Alert (V)");
            SetupLabel(this.label4, "label4", 34, 61, 30, 101, "Max:");
            SetupAddressCombo(this.cmbAdrMaxA, "cmbAdrMaxA", 86, 58, 100);
            SetupLabel(this.label3, "label3", 34, 34, 27, 99, "Min:");
            SetupAddressCombo(this.cmbAdrMinA, "cmbAdrMinA", 86, 31, 98);
            SetupLabel(this.label1, "label1", 34, 7, 46, 97, "Voltage:");
            SetupAddressCombo(this.cmbAdrA, "cmbAdrA", 86, 4, 96);
            SetupChannelLabel(this.label2, "label2", 5, 31, 26, 95, "A:");
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.button1);
            this.tabPage2.Controls.Add(this.label71);
            this.tabPage2.Controls.Add(this.adrCell8);
            this.tabPage2.Controls.Add(this.label72);
            this.tabPage2.Controls.Add(this.adrCell7);
            this.tabPage2.Controls.Add(this.label73);
            this.tabPage2.Controls.Add(this.adrCell6);
            this.tabPage2.Controls.Add(this.label74);
            this.tabPage2.Controls.Add(this.adrCell5);
            this.tabPage2.Controls.Add(this.lowestCellLockAlert);
            this.tabPage2.Controls.Add(this.showLowestCellAlert);
            this.tabPage2.Controls.Add(this.totalMaxOff);
            this.tabPage2.Controls.Add(this.totalMinOff);
            this.tabPage2.Controls.Add(this.label57);
            this.tabPage2.Controls.Add(this.alertTotalMax);
            this.tabPage2.Controls.Add(this.label58);
            this.tabPage2.Controls.Add(this.alertTotalMin);
            this.tabPage2.Controls.Add(this.label59);
            this.tabPage2.Controls.Add(this.adrTotalVoltage);
            this.tabPage2.Controls.Add(this.label60);
            this.tabPage2.Controls.Add(this.cellCount);
            this.tabPage2.Controls.Add(this.label61);
            this.tabPage2.Controls.Add(this.lowestMaxOff);
            this.tabPage2.Controls.Add(this.lowestMinOff);
            this.tabPage2.Controls.Add(this.label62);
            this.tabPage2.Controls.Add(this.lowestCellAlertMax);
            this.tabPage2.Controls.Add(this.label63);
            this.tabPage2.Controls.Add(this.lowestCellAlertMin);
            this.tabPage2.Controls.Add(this.label64);
            this.tabPage2.Controls.Add(this.adrLowCellNr);
            this.tabPage2.Controls.Add(this.label65);
            this.tabPage2.Controls.Add(this.label66);
            this.tabPage2.Controls.Add(this.adrLowCell);
            this.tabPage2.Controls.Add(this.label67);
            this.tabPage2.Controls.Add(this.adrCell4);
            this.tabPage2.Controls.Add(this.label68);
            this.tabPage2.Controls.Add(this.adrCell3);
            this.tabPage2.Controls.Add(this.label69);
            this.tabPage2.Controls.Add(this.adrCell2);
            this.tabPage2.Controls.Add(this.label70);
            this.tabPage2.Controls.Add(this.adrCell1);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(706, 398);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Cell Measurement";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(223, 310);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 156;
            this.button1.Text = "Set all off";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // cells
            // 
            SetupLabel(this.label71, "label71", 6, 207, 33, 155, "Cell8:");
            SetupAddressCombo(this.adrCell8, "adrCell8", 116, 205, 154);
            SetupLabel(this.label72, "label72", 6, 181, 33, 153, "Cell7:");
            SetupAddressCombo(this.adrCell7, "adrCell7", 116, 178, 152);
            SetupLabel(this.label73, "label73", 6, 154, 33, 151, "Cell6:");
            SetupAddressCombo(this.adrCell6, "adrCell6", 116, 150, 150);
            SetupLabel(this.label74, "label74", 6, 127, 33, 149, "Cell5:");
            SetupAddressCombo(this.adrCell5, "adrCell5", 116, 124, 148);
            // 
            // lowestCellLockAlert
            // 
            this.lowestCellLockAlert.AutoSize = true;
            this.lowestCellLockAlert.Location = new System.Drawing.Point(509, 137);
            this.lowestCellLockAlert.Name = "lowestCellLockAlert";
            this.lowestCellLockAlert.Size = new System.Drawing.Size(74, 17);
            this.lowestCellLockAlert.TabIndex = 147;
            this.lowestCellLockAlert.Text = "Lock Alert";
            this.lowestCellLockAlert.UseVisualStyleBackColor = true;
            // 
            // showLowestCellAlert
            // 
            this.showLowestCellAlert.AutoSize = true;
            this.showLowestCellAlert.Location = new System.Drawing.Point(509, 114);
            this.showLowestCellAlert.Name = "showLowestCellAlert";
            this.showLowestCellAlert.Size = new System.Drawing.Size(164, 17);
            this.showLowestCellAlert.TabIndex = 146;
            this.showLowestCellAlert.Text = "Show Alert in \"Total Voltage\"";
            this.showLowestCellAlert.UseVisualStyleBackColor = true;
            // 
            // total voltage
            // 
            SetupOffBox(this.totalMaxOff, "totalMaxOff", 599, 219, 145);
            SetupOffBox(this.totalMinOff, "totalMinOff", 599, 196, 144);
            SetupLabel(this.label57, "label57", 506, 217, 29, 143, "max:");
            SetupAlert(this.alertTotalMax, "alertTotalMax", 537, 215, 36, 142);
            SetupLabel(this.label58, "label58", 506, 196, 26, 141, "min:");
            SetupAlert(this.alertTotalMin, "alertTotalMin", 537, 194, 36, 140);
            SetupLabel(this.label59, "label59", 534, 171, 90, 139, "Total volt alert (V)");
            SetupAddressCombo(this.adrTotalVoltage, "adrTotalVoltage", 402, 204, 138);
            SetupLabel(this.label60, "label60", 292, 207, 73, 137, "Total Voltage:");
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
            "4",
            "5",
            "6",
            "7",
            "8"});
            this.cellCount.Location = new System.Drawing.Point(596, 356);
            this.cellCount.Name = "cellCount";
            this.cellCount.Size = new System.Drawing.Size(83, 21);
            this.cellCount.TabIndex = 136;
            SetupLabel(this.label61, "label61", 532, 359, 58, 135, "Cell Count:");
            // 
            // lowest cell
            // 
            SetupOffBox(this.lowestMaxOff, "lowestMaxOff", 599, 92, 134);
            SetupOffBox(this.lowestMinOff, "lowestMinOff", 599, 69, 133);
            SetupLabel(this.label62, "label62", 506, 90, 29, 132, "max:");
            SetupAlert(this.lowestCellAlertMax, "lowestCellAlertMax", 537, 88, 26, 131);
            SetupLabel(this.label63, "label63", 506, 69, 26, 130, "min:");
            SetupAlert(this.lowestCellAlertMin, "lowestCellAlertMin", 537, 67, 26, 129);
            SetupLabel(this.label64, "label64", 534, 44, 93, 128, "Alert (Volt per Cell)");
            SetupAddressCombo(this.adrLowCellNr, "adrLowCellNr", 401, 16, 127);
            SetupLabel(this.label65, "label65", 256, 19, 139, 126, "Lowest Cell Number Adress:");
            SetupLabel(this.label66, "label66", 292, 78, 103, 125, "Lowest Cell Voltage:");
            SetupAddressCombo(this.adrLowCell, "adrLowCell", 402, 75, 124);
            SetupLabel(this.label67, "label67", 6, 99, 33, 123, "Cell4:");
            SetupAddressCombo(this.adrCell4, "adrCell4", 116, 97, 122);
            SetupLabel(this.label68, "label68", 6, 73, 33, 121, "Cell3:");
            SetupAddressCombo(this.adrCell3, "adrCell3", 116, 70, 120);
            SetupLabel(this.label69, "label69", 6, 46, 33, 119, "Cell2:");
            SetupAddressCombo(this.adrCell2, "adrCell2", 116, 42, 118);
            SetupLabel(this.label70, "label70", 6, 19, 33, 117, "Cell1:");
            SetupAddressCombo(this.adrCell1, "adrCell1", 116, 16, 116);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(321, 372);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 207;
            this.button2.Text = "Set all off";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // OctoVolt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(751, 462);
            this.Controls.Add(this.tabControl1);
            this.Name = "OctoVolt";
            this.Text = "OctoVolt";
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alertMaxH)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alertMinH)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alertMaxG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alertMinG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alertMaxF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alertMinF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alertMaxE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alertMinE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alertMaxD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alertMinD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alertMaxC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alertMinC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alertMaxB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alertMinB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alertMaxA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alertMinA)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alertTotalMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alertTotalMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lowestCellAlertMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lowestCellAlertMin)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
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
        private System.Windows.Forms.CheckBox maxDOff;
        private System.Windows.Forms.CheckBox minDOff;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.NumericUpDown alertMaxD;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.NumericUpDown alertMinD;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.ComboBox cmbAdrMaxD;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.ComboBox cmbAdrMinD;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.ComboBox cmbAdrD;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.CheckBox maxCOff;
        private System.Windows.Forms.CheckBox minCOff;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.NumericUpDown alertMaxC;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.NumericUpDown alertMinC;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.ComboBox cmbAdrMaxC;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.ComboBox cmbAdrMinC;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.ComboBox cmbAdrC;
        private System.Windows.Forms.Label label28;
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
        private System.Windows.Forms.CheckBox maxHOff;
        private System.Windows.Forms.CheckBox minHOff;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.NumericUpDown alertMaxH;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.NumericUpDown alertMinH;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.ComboBox cmbAdrMaxH;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.ComboBox cmbAdrMinH;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.ComboBox cmbAdrH;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.CheckBox maxGOff;
        private System.Windows.Forms.CheckBox minGOff;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.NumericUpDown alertMaxG;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.NumericUpDown alertMinG;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.ComboBox cmbAdrMaxG;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.ComboBox cmbAdrMinG;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.ComboBox cmbAdrG;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.CheckBox maxFOff;
        private System.Windows.Forms.CheckBox minFOff;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.NumericUpDown alertMaxF;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.NumericUpDown alertMinF;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.ComboBox cmbAdrMaxF;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.ComboBox cmbAdrMinF;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.ComboBox cmbAdrF;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.CheckBox maxEOff;
        private System.Windows.Forms.CheckBox minEOff;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.NumericUpDown alertMaxE;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.NumericUpDown alertMinE;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.ComboBox cmbAdrMaxE;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.ComboBox cmbAdrMinE;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.ComboBox cmbAdrE;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.CheckBox lowestCellLockAlert;
        private System.Windows.Forms.CheckBox showLowestCellAlert;
        private System.Windows.Forms.CheckBox totalMaxOff;
        private System.Windows.Forms.CheckBox totalMinOff;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.NumericUpDown alertTotalMax;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.NumericUpDown alertTotalMin;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.ComboBox adrTotalVoltage;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.ComboBox cellCount;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.CheckBox lowestMaxOff;
        private System.Windows.Forms.CheckBox lowestMinOff;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.NumericUpDown lowestCellAlertMax;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.NumericUpDown lowestCellAlertMin;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.ComboBox adrLowCellNr;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.ComboBox adrLowCell;
        private System.Windows.Forms.Label label67;
        private System.Windows.Forms.ComboBox adrCell4;
        private System.Windows.Forms.Label label68;
        private System.Windows.Forms.ComboBox adrCell3;
        private System.Windows.Forms.Label label69;
        private System.Windows.Forms.ComboBox adrCell2;
        private System.Windows.Forms.Label label70;
        private System.Windows.Forms.ComboBox adrCell1;
        private System.Windows.Forms.Label label71;
        private System.Windows.Forms.ComboBox adrCell8;
        private System.Windows.Forms.Label label72;
        private System.Windows.Forms.ComboBox adrCell7;
        private System.Windows.Forms.Label label73;
        private System.Windows.Forms.ComboBox adrCell6;
        private System.Windows.Forms.Label label74;
        private System.Windows.Forms.ComboBox adrCell5;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
    }
}
