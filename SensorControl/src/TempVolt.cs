/*
 * Builds a settings window in which twelve drop-down lists pick an address for each temperature
 * and voltage reading and for its min and max limits, and four rows of numeric boxes with "off"
 * check boxes set alert limits. The constructor first creates the controls, then wraps each list
 * in an AdressConfig and each alert row in an AlertConfig, collecting all sixteen in one
 * SensorConfig that getConfig hands out.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SensorControl
{
    public class TempVolt : Form, ConfigForm
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Frees the designer container only when disposing is true; base.Dispose then releases the
        /// form and its child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Each address list is a DropDownList holding "0" to "14" and then "- OFF -", so indexes
        /// 0–14 match the shown number and index 15 is the off entry. Temperature limits use
        /// decimal(new int[]{55,0,0,-2147483648}); the top bit of the last int is the sign, giving
        /// a minimum of -55. They run up to 125 in steps of {1,0,0,65536}, which is scale 1 and so
        /// 1/10 = 0.1. Voltage limits run from 0 to 26.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpAlerts = new System.Windows.Forms.GroupBox();
            this.alertVoltBMaxOff = new System.Windows.Forms.CheckBox();
            this.alertVoltBMinOff = new System.Windows.Forms.CheckBox();
            this.label22 = new System.Windows.Forms.Label();
            this.alertVoltBMax = new System.Windows.Forms.NumericUpDown();
            this.label23 = new System.Windows.Forms.Label();
            this.alertVoltBMin = new System.Windows.Forms.NumericUpDown();
            this.label24 = new System.Windows.Forms.Label();
            this.alertTempBMaxOff = new System.Windows.Forms.CheckBox();
            this.alertTempBMinOff = new System.Windows.Forms.CheckBox();
            this.label6 = new System.Windows.Forms.Label();
            this.alertTempBMax = new System.Windows.Forms.NumericUpDown();
            this.label16 = new System.Windows.Forms.Label();
            this.alertTempBMin = new System.Windows.Forms.NumericUpDown();
            this.label17 = new System.Windows.Forms.Label();
            this.alertVoltAMaxOff = new System.Windows.Forms.CheckBox();
            this.alertVoltAMinOff = new System.Windows.Forms.CheckBox();
            this.label10 = new System.Windows.Forms.Label();
            this.alertVoltAMax = new System.Windows.Forms.NumericUpDown();
            this.label11 = new System.Windows.Forms.Label();
            this.alertVoltAMin = new System.Windows.Forms.NumericUpDown();
            this.label21 = new System.Windows.Forms.Label();
            this.alertTempAMaxOff = new System.Windows.Forms.CheckBox();
            this.alertTempAMinOff = new System.Windows.Forms.CheckBox();
            this.label7 = new System.Windows.Forms.Label();
            this.alertTempAMax = new System.Windows.Forms.NumericUpDown();
            this.label8 = new System.Windows.Forms.Label();
            this.alertTempAMin = new System.Windows.Forms.NumericUpDown();
            this.label9 = new System.Windows.Forms.Label();
            this.grpAdresses = new System.Windows.Forms.GroupBox();
            this.adrMaxVoltB = new System.Windows.Forms.ComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.adrMinVoltB = new System.Windows.Forms.ComboBox();
            this.label19 = new System.Windows.Forms.Label();
            this.adrVoltB = new System.Windows.Forms.ComboBox();
            this.label20 = new System.Windows.Forms.Label();
            this.adrMaxVoltA = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.adrMinVoltA = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.adrVoltA = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.adrMaxTempB = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.adrMinTempB = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.adrTempB = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.adrMaxTempA = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.adrMinTempA = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.adrTempA = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.grpAlerts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alertVoltBMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alertVoltBMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alertTempBMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alertTempBMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alertVoltAMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alertVoltAMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alertTempAMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alertTempAMin)).BeginInit();
            this.grpAdresses.SuspendLayout();
            this.SuspendLayout();
            //
            // grpAlerts
            //
            this.grpAlerts.Controls.Add(this.alertVoltBMaxOff);
            this.grpAlerts.Controls.Add(this.alertVoltBMinOff);
            this.grpAlerts.Controls.Add(this.label22);
            this.grpAlerts.Controls.Add(this.alertVoltBMax);
            this.grpAlerts.Controls.Add(this.label23);
            this.grpAlerts.Controls.Add(this.alertVoltBMin);
            this.grpAlerts.Controls.Add(this.label24);
            this.grpAlerts.Controls.Add(this.alertTempBMaxOff);
            this.grpAlerts.Controls.Add(this.alertTempBMinOff);
            this.grpAlerts.Controls.Add(this.label6);
            this.grpAlerts.Controls.Add(this.alertTempBMax);
            this.grpAlerts.Controls.Add(this.label16);
            this.grpAlerts.Controls.Add(this.alertTempBMin);
            this.grpAlerts.Controls.Add(this.label17);
            this.grpAlerts.Controls.Add(this.alertVoltAMaxOff);
            this.grpAlerts.Controls.Add(this.alertVoltAMinOff);
            this.grpAlerts.Controls.Add(this.label10);
            this.grpAlerts.Controls.Add(this.alertVoltAMax);
            this.grpAlerts.Controls.Add(this.label11);
            this.grpAlerts.Controls.Add(this.alertVoltAMin);
            this.grpAlerts.Controls.Add(this.label21);
            this.grpAlerts.Controls.Add(this.alertTempAMaxOff);
            this.grpAlerts.Controls.Add(this.alertTempAMinOff);
            this.grpAlerts.Controls.Add(this.label7);
            this.grpAlerts.Controls.Add(this.alertTempAMax);
            this.grpAlerts.Controls.Add(this.label8);
            this.grpAlerts.Controls.Add(this.alertTempAMin);
            this.grpAlerts.Controls.Add(this.label9);
            this.grpAlerts.Location = new System.Drawing.Point(232, 13);
            this.grpAlerts.Name = "grpAlerts";
            this.grpAlerts.Size = new System.Drawing.Size(294, 214);
            this.grpAlerts.TabIndex = 5;
            this.grpAlerts.TabStop = false;
            this.grpAlerts.Text = "Alerts";
            //
            // alertVoltBMaxOff
            //
            this.alertVoltBMaxOff.AutoSize = true;
            this.alertVoltBMaxOff.Location = new System.Drawing.Point(174, 184);
            this.alertVoltBMaxOff.Name = "alertVoltBMaxOff";
            this.alertVoltBMaxOff.Size = new System.Drawing.Size(38, 17);
            this.alertVoltBMaxOff.TabIndex = 47;
            this.alertVoltBMaxOff.Text = "off";
            this.alertVoltBMaxOff.UseVisualStyleBackColor = true;
            //
            // alertVoltBMinOff
            //
            this.alertVoltBMinOff.AutoSize = true;
            this.alertVoltBMinOff.Location = new System.Drawing.Point(174, 161);
            this.alertVoltBMinOff.Name = "alertVoltBMinOff";
            this.alertVoltBMinOff.Size = new System.Drawing.Size(38, 17);
            this.alertVoltBMinOff.TabIndex = 46;
            this.alertVoltBMinOff.Text = "off";
            this.alertVoltBMinOff.UseVisualStyleBackColor = true;
            //
            // label22
            //
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(80, 181);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(29, 13);
            this.label22.TabIndex = 45;
            this.label22.Text = "max:";
            //
            // alertVoltBMax
            //
            this.alertVoltBMax.DecimalPlaces = 1;
            this.alertVoltBMax.Location = new System.Drawing.Point(111, 179);
            this.alertVoltBMax.Maximum = new decimal(new int[] {
            26,
            0,
            0,
            0});
            this.alertVoltBMax.Name = "alertVoltBMax";
            this.alertVoltBMax.Size = new System.Drawing.Size(56, 20);
            this.alertVoltBMax.TabIndex = 44;
            //
            // label23
            //
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(80, 160);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(26, 13);
            this.label23.TabIndex = 43;
            this.label23.Text = "min:";
            //
            // alertVoltBMin
            //
            this.alertVoltBMin.DecimalPlaces = 1;
            this.alertVoltBMin.Location = new System.Drawing.Point(111, 158);
            this.alertVoltBMin.Maximum = new decimal(new int[] {
            26,
            0,
            0,
            0});
            this.alertVoltBMin.Name = "alertVoltBMin";
            this.alertVoltBMin.Size = new System.Drawing.Size(56, 20);
            this.alertVoltBMin.TabIndex = 42;
            //
            // label24
            //
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(6, 171);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(69, 13);
            this.label24.TabIndex = 41;
            this.label24.Text = "Voltage B (V)";
            //
            // alertTempBMaxOff
            //
            this.alertTempBMaxOff.AutoSize = true;
            this.alertTempBMaxOff.Location = new System.Drawing.Point(174, 90);
            this.alertTempBMaxOff.Name = "alertTempBMaxOff";
            this.alertTempBMaxOff.Size = new System.Drawing.Size(38, 17);
            this.alertTempBMaxOff.TabIndex = 40;
            this.alertTempBMaxOff.Text = "off";
            this.alertTempBMaxOff.UseVisualStyleBackColor = true;
            //
            // alertTempBMinOff
            //
            this.alertTempBMinOff.AutoSize = true;
            this.alertTempBMinOff.Location = new System.Drawing.Point(174, 67);
            this.alertTempBMinOff.Name = "alertTempBMinOff";
            this.alertTempBMinOff.Size = new System.Drawing.Size(38, 17);
            this.alertTempBMinOff.TabIndex = 39;
            this.alertTempBMinOff.Text = "off";
            this.alertTempBMinOff.UseVisualStyleBackColor = true;
            //
            // label6
            //
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(80, 87);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(29, 13);
            this.label6.TabIndex = 38;
            this.label6.Text = "max:";
            //
            // alertTempBMax
            //
            this.alertTempBMax.DecimalPlaces = 1;
            this.alertTempBMax.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.alertTempBMax.Location = new System.Drawing.Point(111, 85);
            this.alertTempBMax.Maximum = new decimal(new int[] {
            125,
            0,
            0,
            0});
            this.alertTempBMax.Minimum = new decimal(new int[] {
            55,
            0,
            0,
            -2147483648});
            this.alertTempBMax.Name = "alertTempBMax";
            this.alertTempBMax.Size = new System.Drawing.Size(56, 20);
            this.alertTempBMax.TabIndex = 37;
            //
            // label16
            //
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(80, 66);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(26, 13);
            this.label16.TabIndex = 36;
            this.label16.Text = "min:";
            //
            // alertTempBMin
            //
            this.alertTempBMin.DecimalPlaces = 1;
            this.alertTempBMin.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.alertTempBMin.Location = new System.Drawing.Point(111, 64);
            this.alertTempBMin.Maximum = new decimal(new int[] {
            125,
            0,
            0,
            0});
            this.alertTempBMin.Minimum = new decimal(new int[] {
            55,
            0,
            0,
            -2147483648});
            this.alertTempBMin.Name = "alertTempBMin";
            this.alertTempBMin.Size = new System.Drawing.Size(56, 20);
            this.alertTempBMin.TabIndex = 35;
            //
            // label17
            //
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(6, 77);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(64, 13);
            this.label17.TabIndex = 34;
            this.label17.Text = "Temp B (°C)";
            //
            // alertVoltAMaxOff
            //
            this.alertVoltAMaxOff.AutoSize = true;
            this.alertVoltAMaxOff.Location = new System.Drawing.Point(174, 137);
            this.alertVoltAMaxOff.Name = "alertVoltAMaxOff";
            this.alertVoltAMaxOff.Size = new System.Drawing.Size(38, 17);
            this.alertVoltAMaxOff.TabIndex = 33;
            this.alertVoltAMaxOff.Text = "off";
            this.alertVoltAMaxOff.UseVisualStyleBackColor = true;
            //
            // alertVoltAMinOff
            //
            this.alertVoltAMinOff.AutoSize = true;
            this.alertVoltAMinOff.Location = new System.Drawing.Point(174, 114);
            this.alertVoltAMinOff.Name = "alertVoltAMinOff";
            this.alertVoltAMinOff.Size = new System.Drawing.Size(38, 17);
            this.alertVoltAMinOff.TabIndex = 32;
            this.alertVoltAMinOff.Text = "off";
            this.alertVoltAMinOff.UseVisualStyleBackColor = true;
            //
            // label10
            //
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(80, 134);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(29, 13);
            this.label10.TabIndex = 31;
            this.label10.Text = "max:";
            //
            // alertVoltAMax
            //
            this.alertVoltAMax.DecimalPlaces = 1;
            this.alertVoltAMax.Location = new System.Drawing.Point(111, 132);
            this.alertVoltAMax.Maximum = new decimal(new int[] {
            26,
            0,
            0,
            0});
            this.alertVoltAMax.Name = "alertVoltAMax";
            this.alertVoltAMax.Size = new System.Drawing.Size(56, 20);
            this.alertVoltAMax.TabIndex = 30;
            //
            // label11
            //
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(80, 113);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(26, 13);
            this.label11.TabIndex = 29;
            this.label11.Text = "min:";
            //
            // alertVoltAMin
            //
            this.alertVoltAMin.DecimalPlaces = 1;
            this.alertVoltAMin.Location = new System.Drawing.Point(111, 111);
            this.alertVoltAMin.Maximum = new decimal(new int[] {
            26,
            0,
            0,
            0});
            this.alertVoltAMin.Name = "alertVoltAMin";
            this.alertVoltAMin.Size = new System.Drawing.Size(56, 20);
            this.alertVoltAMin.TabIndex = 28;
            //
            // label21
            //
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(6, 124);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(69, 13);
            this.label21.TabIndex = 27;
            this.label21.Text = "Voltage A (V)";
            //
            // alertTempAMaxOff
            //
            this.alertTempAMaxOff.AutoSize = true;
            this.alertTempAMaxOff.Location = new System.Drawing.Point(174, 43);
            this.alertTempAMaxOff.Name = "alertTempAMaxOff";
            this.alertTempAMaxOff.Size = new System.Drawing.Size(38, 17);
            this.alertTempAMaxOff.TabIndex = 26;
            this.alertTempAMaxOff.Text = "off";
            this.alertTempAMaxOff.UseVisualStyleBackColor = true;
            //
            // alertTempAMinOff
            //
            this.alertTempAMinOff.AutoSize = true;
            this.alertTempAMinOff.Location = new System.Drawing.Point(174, 20);
            this.alertTempAMinOff.Name = "alertTempAMinOff";
            this.alertTempAMinOff.Size = new System.Drawing.Size(38, 17);
            this.alertTempAMinOff.TabIndex = 25;
            this.alertTempAMinOff.Text = "off";
            this.alertTempAMinOff.UseVisualStyleBackColor = true;
            //
            // label7
            //
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(80, 40);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(29, 13);
            this.label7.TabIndex = 24;
            this.label7.Text = "max:";
            //
            // alertTempAMax
            //
            this.alertTempAMax.DecimalPlaces = 1;
            this.alertTempAMax.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.alertTempAMax.Location = new System.Drawing.Point(111, 38);
            this.alertTempAMax.Maximum = new decimal(new int[] {
            125,
            0,
            0,
            0});
            this.alertTempAMax.Minimum = new decimal(new int[] {
            55,
            0,
            0,
            -2147483648});
            this.alertTempAMax.Name = "alertTempAMax";
            this.alertTempAMax.Size = new System.Drawing.Size(56, 20);
            this.alertTempAMax.TabIndex = 23;
            //
            // label8
            //
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(80, 19);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(26, 13);
            this.label8.TabIndex = 22;
            this.label8.Text = "min:";
            //
            // alertTempAMin
            //
            this.alertTempAMin.DecimalPlaces = 1;
            this.alertTempAMin.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.alertTempAMin.Location = new System.Drawing.Point(111, 17);
            this.alertTempAMin.Maximum = new decimal(new int[] {
            125,
            0,
            0,
            0});
            this.alertTempAMin.Minimum = new decimal(new int[] {
            55,
            0,
            0,
            -2147483648});
            this.alertTempAMin.Name = "alertTempAMin";
            this.alertTempAMin.Size = new System.Drawing.Size(56, 20);
            this.alertTempAMin.TabIndex = 21;
            //
            // label9
            //
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(6, 30);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(64, 13);
            this.label9.TabIndex = 20;
            this.label9.Text = "Temp A (°C)";
            //
            // grpAdresses
            //
            this.grpAdresses.Controls.Add(this.adrMaxVoltB);
            this.grpAdresses.Controls.Add(this.label18);
            this.grpAdresses.Controls.Add(this.adrMinVoltB);
            this.grpAdresses.Controls.Add(this.label19);
            this.grpAdresses.Controls.Add(this.adrVoltB);
            this.grpAdresses.Controls.Add(this.label20);
            this.grpAdresses.Controls.Add(this.adrMaxVoltA);
            this.grpAdresses.Controls.Add(this.label15);
            this.grpAdresses.Controls.Add(this.adrMinVoltA);
            this.grpAdresses.Controls.Add(this.label1);
            this.grpAdresses.Controls.Add(this.adrVoltA);
            this.grpAdresses.Controls.Add(this.label14);
            this.grpAdresses.Controls.Add(this.adrMaxTempB);
            this.grpAdresses.Controls.Add(this.label12);
            this.grpAdresses.Controls.Add(this.adrMinTempB);
            this.grpAdresses.Controls.Add(this.label13);
            this.grpAdresses.Controls.Add(this.adrTempB);
            this.grpAdresses.Controls.Add(this.label5);
            this.grpAdresses.Controls.Add(this.adrMaxTempA);
            this.grpAdresses.Controls.Add(this.label4);
            this.grpAdresses.Controls.Add(this.adrMinTempA);
            this.grpAdresses.Controls.Add(this.label3);
            this.grpAdresses.Controls.Add(this.adrTempA);
            this.grpAdresses.Controls.Add(this.label2);
            this.grpAdresses.Location = new System.Drawing.Point(12, 12);
            this.grpAdresses.Name = "grpAdresses";
            this.grpAdresses.Size = new System.Drawing.Size(214, 358);
            this.grpAdresses.TabIndex = 4;
            this.grpAdresses.TabStop = false;
            this.grpAdresses.Text = "Sensor Adresses";
            //
            // adrMaxVoltB
            //
            this.adrMaxVoltB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.adrMaxVoltB.FormattingEnabled = true;
            this.adrMaxVoltB.Items.AddRange(new object[] {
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
            this.adrMaxVoltB.Location = new System.Drawing.Point(95, 329);
            this.adrMaxVoltB.Name = "adrMaxVoltB";
            this.adrMaxVoltB.Size = new System.Drawing.Size(83, 21);
            this.adrMaxVoltB.TabIndex = 24;
            //
            // label18
            //
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(6, 332);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(82, 13);
            this.label18.TabIndex = 23;
            this.label18.Text = "Max. Voltage B:";
            //
            // adrMinVoltB
            //
            this.adrMinVoltB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.adrMinVoltB.FormattingEnabled = true;
            this.adrMinVoltB.Items.AddRange(new object[] {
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
            this.adrMinVoltB.Location = new System.Drawing.Point(95, 302);
            this.adrMinVoltB.Name = "adrMinVoltB";
            this.adrMinVoltB.Size = new System.Drawing.Size(83, 21);
            this.adrMinVoltB.TabIndex = 22;
            //
            // label19
            //
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(6, 305);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(79, 13);
            this.label19.TabIndex = 21;
            this.label19.Text = "Min. Voltage B:";
            //
            // adrVoltB
            //
            this.adrVoltB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.adrVoltB.FormattingEnabled = true;
            this.adrVoltB.Items.AddRange(new object[] {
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
            this.adrVoltB.Location = new System.Drawing.Point(95, 275);
            this.adrVoltB.Name = "adrVoltB";
            this.adrVoltB.Size = new System.Drawing.Size(83, 21);
            this.adrVoltB.TabIndex = 20;
            //
            // label20
            //
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(6, 278);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(56, 13);
            this.label20.TabIndex = 19;
            this.label20.Text = "Voltage B:";
            //
            // adrMaxVoltA
            //
            this.adrMaxVoltA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.adrMaxVoltA.FormattingEnabled = true;
            this.adrMaxVoltA.Items.AddRange(new object[] {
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
            this.adrMaxVoltA.Location = new System.Drawing.Point(95, 248);
            this.adrMaxVoltA.Name = "adrMaxVoltA";
            this.adrMaxVoltA.Size = new System.Drawing.Size(83, 21);
            this.adrMaxVoltA.TabIndex = 18;
            //
            // label15
            //
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(6, 251);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(82, 13);
            this.label15.TabIndex = 17;
            this.label15.Text = "Max. Voltage A:";
            //
            // adrMinVoltA
            //
            this.adrMinVoltA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.adrMinVoltA.FormattingEnabled = true;
            this.adrMinVoltA.Items.AddRange(new object[] {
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
            this.adrMinVoltA.Location = new System.Drawing.Point(95, 221);
            this.adrMinVoltA.Name = "adrMinVoltA";
            this.adrMinVoltA.Size = new System.Drawing.Size(83, 21);
            this.adrMinVoltA.TabIndex = 16;
            //
            // label1
            //
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 224);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(79, 13);
            this.label1.TabIndex = 15;
            this.label1.Text = "Min. Voltage A:";
            //
            // adrVoltA
            //
            this.adrVoltA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.adrVoltA.FormattingEnabled = true;
            this.adrVoltA.Items.AddRange(new object[] {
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
            this.adrVoltA.Location = new System.Drawing.Point(95, 194);
            this.adrVoltA.Name = "adrVoltA";
            this.adrVoltA.Size = new System.Drawing.Size(83, 21);
            this.adrVoltA.TabIndex = 14;
            //
            // label14
            //
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(6, 197);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(56, 13);
            this.label14.TabIndex = 13;
            this.label14.Text = "Voltage A:";
            //
            // adrMaxTempB
            //
            this.adrMaxTempB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.adrMaxTempB.FormattingEnabled = true;
            this.adrMaxTempB.Items.AddRange(new object[] {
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
            this.adrMaxTempB.Location = new System.Drawing.Point(95, 167);
            this.adrMaxTempB.Name = "adrMaxTempB";
            this.adrMaxTempB.Size = new System.Drawing.Size(83, 21);
            this.adrMaxTempB.TabIndex = 12;
            //
            // label12
            //
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(6, 170);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(73, 13);
            this.label12.TabIndex = 11;
            this.label12.Text = "Max. Temp B:";
            //
            // adrMinTempB
            //
            this.adrMinTempB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.adrMinTempB.FormattingEnabled = true;
            this.adrMinTempB.Items.AddRange(new object[] {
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
            this.adrMinTempB.Location = new System.Drawing.Point(95, 140);
            this.adrMinTempB.Name = "adrMinTempB";
            this.adrMinTempB.Size = new System.Drawing.Size(83, 21);
            this.adrMinTempB.TabIndex = 10;
            //
            // label13
            //
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(6, 143);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(70, 13);
            this.label13.TabIndex = 9;
            this.label13.Text = "Min. Temp B:";
            //
            // adrTempB
            //
            this.adrTempB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.adrTempB.FormattingEnabled = true;
            this.adrTempB.Items.AddRange(new object[] {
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
            this.adrTempB.Location = new System.Drawing.Point(95, 112);
            this.adrTempB.Name = "adrTempB";
            this.adrTempB.Size = new System.Drawing.Size(83, 21);
            this.adrTempB.TabIndex = 8;
            //
            // label5
            //
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 115);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(80, 13);
            this.label5.TabIndex = 7;
            this.label5.Text = "Temperature B:";
            //
            // adrMaxTempA
            //
            this.adrMaxTempA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.adrMaxTempA.FormattingEnabled = true;
            this.adrMaxTempA.Items.AddRange(new object[] {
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
            this.adrMaxTempA.Location = new System.Drawing.Point(95, 85);
            this.adrMaxTempA.Name = "adrMaxTempA";
            this.adrMaxTempA.Size = new System.Drawing.Size(83, 21);
            this.adrMaxTempA.TabIndex = 6;
            //
            // label4
            //
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 88);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(73, 13);
            this.label4.TabIndex = 5;
            this.label4.Text = "Max. Temp A:";
            //
            // adrMinTempA
            //
            this.adrMinTempA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.adrMinTempA.FormattingEnabled = true;
            this.adrMinTempA.Items.AddRange(new object[] {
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
            this.adrMinTempA.Location = new System.Drawing.Point(95, 58);
            this.adrMinTempA.Name = "adrMinTempA";
            this.adrMinTempA.Size = new System.Drawing.Size(83, 21);
            this.adrMinTempA.TabIndex = 4;
            //
            // label3
            //
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 61);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(70, 13);
            this.label3.TabIndex = 3;
            this.label3.Text = "Min. Temp A:";
            //
            // adrTempA
            //
            this.adrTempA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.adrTempA.FormattingEnabled = true;
            this.adrTempA.Items.AddRange(new object[] {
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
            this.adrTempA.Location = new System.Drawing.Point(95, 31);
            this.adrTempA.Name = "adrTempA";
            this.adrTempA.Size = new System.Drawing.Size(83, 21);
            this.adrTempA.TabIndex = 2;
            //
            // label2
            //
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 34);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(80, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Temperature A:";
            //
            // TempVolt
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(561, 382);
            this.Controls.Add(this.grpAlerts);
            this.Controls.Add(this.grpAdresses);
            this.Name = "TempVolt";
            this.Text = "TempVolt";
            this.Load += new System.EventHandler(this.TempVolt_Load);
            this.grpAlerts.ResumeLayout(false);
            this.grpAlerts.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alertVoltBMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alertVoltBMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alertTempBMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alertTempBMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alertVoltAMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alertVoltAMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alertTempAMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alertTempAMin)).EndInit();
            this.grpAdresses.ResumeLayout(false);
            this.grpAdresses.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion

        private System.Windows.Forms.GroupBox grpAlerts;
        private System.Windows.Forms.CheckBox alertVoltAMaxOff;
        private System.Windows.Forms.CheckBox alertVoltAMinOff;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.NumericUpDown alertVoltAMax;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.NumericUpDown alertVoltAMin;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.CheckBox alertTempAMaxOff;
        private System.Windows.Forms.CheckBox alertTempAMinOff;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.NumericUpDown alertTempAMax;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.NumericUpDown alertTempAMin;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.GroupBox grpAdresses;
        private System.Windows.Forms.ComboBox adrVoltA;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ComboBox adrMaxTempB;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ComboBox adrMinTempB;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ComboBox adrTempB;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox adrMaxTempA;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox adrMinTempA;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox adrTempA;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox adrMaxVoltA;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.ComboBox adrMinVoltA;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox alertTempBMaxOff;
        private System.Windows.Forms.CheckBox alertTempBMinOff;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.NumericUpDown alertTempBMax;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.NumericUpDown alertTempBMin;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.ComboBox adrMaxVoltB;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.ComboBox adrMinVoltB;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.ComboBox adrVoltB;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.CheckBox alertVoltBMaxOff;
        private System.Windows.Forms.CheckBox alertVoltBMinOff;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.NumericUpDown alertVoltBMax;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.NumericUpDown alertVoltBMin;
        private System.Windows.Forms.Label label24;

        /// <summary>
        /// Filled once in the constructor, with one element per address list and per alert row in
        /// the order they are added.
        /// </summary>
        private SensorConfig config;
        
        public TempVolt()
        {
            // Must run before the wrappers below, because they receive these control fields, which
            // stay null until this call creates them.
            InitializeComponent();

            config = new SensorConfig();

            // Reading addresses go in first, then the eight limit addresses, then the alert rows,
            // and SensorConfig receives them in exactly this order.
            config.addElement(new AdressConfig(adrVoltA));
            config.addElement(new AdressConfig(adrVoltB));
            config.addElement(new AdressConfig(adrTempA));
            config.addElement(new AdressConfig(adrTempB));

            config.addElement(new AdressConfig(adrMinVoltA));
            config.addElement(new AdressConfig(adrMinVoltB));
            config.addElement(new AdressConfig(adrMaxVoltA));
            config.addElement(new AdressConfig(adrMaxVoltB));
            config.addElement(new AdressConfig(adrMinTempA));
            config.addElement(new AdressConfig(adrMinTempB));
            config.addElement(new AdressConfig(adrMaxTempA));
            config.addElement(new AdressConfig(adrMaxTempB));

            // Arguments run min box, max box, min-off box, max-off box, so swapping them ties a
            // limit to the wrong control.
            config.addElement(new AlertConfig(alertVoltAMin, alertVoltAMax, alertVoltAMinOff, alertVoltAMaxOff, true));
            config.addElement(new AlertConfig(alertVoltBMin, alertVoltBMax, alertVoltBMinOff, alertVoltBMaxOff, true));
            config.addElement(new AlertConfig(alertTempAMin, alertTempAMax, alertTempAMinOff, alertTempAMaxOff, true));
            config.addElement(new AlertConfig(alertTempBMin, alertTempBMax, alertTempBMinOff, alertTempBMaxOff, true));
        }

        private void TempVolt_Load(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Returns the one instance built in the constructor, so repeated calls share it.
        /// </summary>
        public SensorConfig getConfig()
        {
            return config;
        }
    }
}
