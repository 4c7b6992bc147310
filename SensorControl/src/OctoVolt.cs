/*
 * Configuration form for an eight-channel voltage sensor (A–H) plus per-cell measurement. The
 * constructor builds the designer controls, then wraps each address combo, each alert limit with
 * its "off" box, the cell-count combo and two check boxes in elements of one SensorConfig, which
 * getConfig returns. Two click handlers each reset the controls on one tab to their off state.
 */
using System;
using System.Windows.Forms;

namespace SensorControl
{
    public partial class OctoVolt : Form, ConfigForm
    {
        /// <summary>
        /// Null only until the constructor assigns it; everything added to it is built from
        /// controls of this form.
        /// </summary>
        SensorConfig config = null;

        /// <summary>
        /// Returns the instance built in the constructor, the same one on every call.
        /// </summary>
        public SensorConfig getConfig()
        {
            return config;
        }

        public OctoVolt()
        {
            // Must run first: the control fields stay null until InitializeComponent creates them,
            // and each element below is built from one of them.
            InitializeComponent();

            config = new SensorConfig();

            // Address elements come first, 35 in all: the eight channel voltage combos A–H, then
            // their min combos, then their max combos, then cells 1–8, total voltage, lowest cell
            // voltage and lowest cell number.
            config.addElement(new AdressConfig(cmbAdrA));
            config.addElement(new AdressConfig(cmbAdrB));
            config.addElement(new AdressConfig(cmbAdrC));
            config.addElement(new AdressConfig(cmbAdrD));
            config.addElement(new AdressConfig(cmbAdrE));
            config.addElement(new AdressConfig(cmbAdrF));
            config.addElement(new AdressConfig(cmbAdrG));
            config.addElement(new AdressConfig(cmbAdrH));
            config.addElement(new AdressConfig(cmbAdrMinA));
            config.addElement(new AdressConfig(cmbAdrMinB));
            config.addElement(new AdressConfig(cmbAdrMinC));
            config.addElement(new AdressConfig(cmbAdrMinD));
            config.addElement(new AdressConfig(cmbAdrMinE));
            config.addElement(new AdressConfig(cmbAdrMinF));
            config.addElement(new AdressConfig(cmbAdrMinG));
            config.addElement(new AdressConfig(cmbAdrMinH));
            config.addElement(new AdressConfig(cmbAdrMaxA));
            config.addElement(new AdressConfig(cmbAdrMaxB));
            config.addElement(new AdressConfig(cmbAdrMaxC));
            config.addElement(new AdressConfig(cmbAdrMaxD));
            config.addElement(new AdressConfig(cmbAdrMaxE));
            config.addElement(new AdressConfig(cmbAdrMaxF));
            config.addElement(new AdressConfig(cmbAdrMaxG));
            config.addElement(new AdressConfig(cmbAdrMaxH));
            config.addElement(new AdressConfig(adrCell1));
            config.addElement(new AdressConfig(adrCell2));
            config.addElement(new AdressConfig(adrCell3));
            config.addElement(new AdressConfig(adrCell4));
            config.addElement(new AdressConfig(adrCell5));
            config.addElement(new AdressConfig(adrCell6));
            config.addElement(new AdressConfig(adrCell7));
            config.addElement(new AdressConfig(adrCell8));
            config.addElement(new AdressConfig(adrTotalVoltage));
            config.addElement(new AdressConfig(adrLowCell));
            config.addElement(new AdressConfig(adrLowCellNr));

            // Each alert pairs a NumericUpDown (one decimal place, range 0–36 from the designer)
            // with the "off" box beside it, channels in order A–H and min before max.
            config.addElement(new AlertElement(alertMinA, minAOff, AlertElement.ALERT_ELEMENT_TYP.MIN, true));
            config.addElement(new AlertElement(alertMaxA, maxAOff, AlertElement.ALERT_ELEMENT_TYP.MAX, true));
            config.addElement(new AlertElement(alertMinB, minBOff, AlertElement.ALERT_ELEMENT_TYP.MIN, true));
            config.addElement(new AlertElement(alertMaxB, maxBOff, AlertElement.ALERT_ELEMENT_TYP.MAX, true));
            config.addElement(new AlertElement(alertMinC, minCOff, AlertElement.ALERT_ELEMENT_TYP.MIN, true));
            config.addElement(new AlertElement(alertMaxC, maxCOff, AlertElement.ALERT_ELEMENT_TYP.MAX, true));
            config.addElement(new AlertElement(alertMinD, minDOff, AlertElement.ALERT_ELEMENT_TYP.MIN, true));
            config.addElement(new AlertElement(alertMaxD, maxDOff, AlertElement.ALERT_ELEMENT_TYP.MAX, true));
            config.addElement(new AlertElement(alertMinE, minEOff, AlertElement.ALERT_ELEMENT_TYP.MIN, true));
            config.addElement(new AlertElement(alertMaxE, maxEOff, AlertElement.ALERT_ELEMENT_TYP.MAX, true));
            config.addElement(new AlertElement(alertMinF, minFOff, AlertElement.ALERT_ELEMENT_TYP.MIN, true));
            config.addElement(new AlertElement(alertMaxF, maxFOff, AlertElement.ALERT_ELEMENT_TYP.MAX, true));
            config.addElement(new AlertElement(alertMinG, minGOff, AlertElement.ALERT_ELEMENT_TYP.MIN, true));
            config.addElement(new AlertElement(alertMaxG, maxGOff, AlertElement.ALERT_ELEMENT_TYP.MAX, true));
            config.addElement(new AlertElement(alertMinH, minHOff, AlertElement.ALERT_ELEMENT_TYP.MIN, true));
            config.addElement(new AlertElement(alertMaxH, maxHOff, AlertElement.ALERT_ELEMENT_TYP.MAX, true));

            config.addElement(new AlertElement(alertTotalMin, totalMinOff, AlertElement.ALERT_ELEMENT_TYP.MIN, true));
            config.addElement(new AlertElement(alertTotalMax, totalMaxOff, AlertElement.ALERT_ELEMENT_TYP.MAX, true));

            // The lowest-cell limits are capped at 26 rather than 36 by the designer, and their
            // label gives them as volts per cell.
            config.addElement(new AlertElement(lowestCellAlertMin, lowestMinOff, AlertElement.ALERT_ELEMENT_TYP.MIN, true));
            config.addElement(new AlertElement(lowestCellAlertMax, lowestMaxOff, AlertElement.ALERT_ELEMENT_TYP.MAX, true));

            // cellCount lists AUTO then 1 to 8, so index 0 is AUTO and index n means n cells for n
            // from 1 to 8.
            config.addElement(new ByteConfigCombo(cellCount));

            config.addElement(new CheckBoxConfig(showLowestCellAlert));
            config.addElement(new CheckBoxConfig(lowestCellLockAlert));
        }

        /// <summary>
        /// Resets the Cell Measurement tab. Every address combo holds "0" to "14" and then "- OFF
        /// -", so index 15 is the sixteenth item, OFF; this switches off each cell, total and
        /// lowest-cell address. The total and lowest-cell off boxes are checked and the option that
        /// shows the alert in Total Voltage is cleared; lowestCellLockAlert, cellCount and the
        /// alert values are left as they are.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            adrCell1.SelectedIndex = 15;
            adrCell2.SelectedIndex = 15;
            adrCell3.SelectedIndex = 15;
            adrCell4.SelectedIndex = 15;
            adrCell5.SelectedIndex = 15;
            adrCell6.SelectedIndex = 15;
            adrCell7.SelectedIndex = 15;
            adrCell8.SelectedIndex = 15;
            adrLowCellNr.SelectedIndex = 15;
            adrLowCell.SelectedIndex = 15;
            adrTotalVoltage.SelectedIndex = 15;
            // Checking an off box leaves its NumericUpDown limit unchanged, so the limit is still
            // there if the box is unchecked later.
            lowestMaxOff.Checked = true;
            lowestMinOff.Checked = true;
            totalMaxOff.Checked = true;
            totalMinOff.Checked = true;
            showLowestCellAlert.Checked = false;
        }

        /// <summary>
        /// Resets the Octo Voltage Sensor tab the same way: all 24 channel address combos (voltage,
        /// max and min for A–H) go to index 15, "- OFF -", and all 16 min/max off boxes are
        /// checked, while the alert limit values stay unchanged.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            cmbAdrA.SelectedIndex = 15;
            cmbAdrB.SelectedIndex = 15;
            cmbAdrC.SelectedIndex = 15;
            cmbAdrD.SelectedIndex = 15;
            cmbAdrE.SelectedIndex = 15;
            cmbAdrF.SelectedIndex = 15;
            cmbAdrG.SelectedIndex = 15;
            cmbAdrH.SelectedIndex = 15;
            cmbAdrMaxA.SelectedIndex = 15;
            cmbAdrMaxB.SelectedIndex = 15;
            cmbAdrMaxC.SelectedIndex = 15;
            cmbAdrMaxD.SelectedIndex = 15;
            cmbAdrMaxE.SelectedIndex = 15;
            cmbAdrMaxF.SelectedIndex = 15;
            cmbAdrMaxG.SelectedIndex = 15;
            cmbAdrMaxH.SelectedIndex = 15;
            cmbAdrMinA.SelectedIndex = 15;
            cmbAdrMinB.SelectedIndex = 15;
            cmbAdrMinC.SelectedIndex = 15;
            cmbAdrMinD.SelectedIndex = 15;
            cmbAdrMinE.SelectedIndex = 15;
            cmbAdrMinF.SelectedIndex = 15;
            cmbAdrMinG.SelectedIndex = 15;
            cmbAdrMinH.SelectedIndex = 15;
            // Min boxes first, then max boxes; the order has no effect because each box is set on
            // its own.
            minAOff.Checked = true;
            minBOff.Checked = true;
            minCOff.Checked = true;
            minDOff.Checked = true;
            minEOff.Checked = true;
            minFOff.Checked = true;
            minGOff.Checked = true;
            minHOff.Checked = true;
            maxAOff.Checked = true;
            maxBOff.Checked = true;
            maxCOff.Checked = true;
            maxDOff.Checked = true;
            maxEOff.Checked = true;
            maxFOff.Checked = true;
            maxGOff.Checked = true;
            maxHOff.Checked = true;
        }
    }
}
