/*
 * Builds the Smart Diode settings window in code, without a designer: three address drop-downs
 * stacked in rows, then an alert spinner with an off box. All four controls are registered in one
 * SensorConfig, created once in the constructor, and getConfig returns that same instance every
 * time.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SensorControl
{
    /// <summary>
    /// Editor of the Smart Diode, which feeds the receiver from two accus. Its 5-byte block: the
    /// addresses of voltage A, voltage B and the lower of both, then the low voltage alert.
    /// </summary>
    public class SmartDiode : Form, ConfigForm
    {
        private ComboBox cmbAdrVoltA;
        private ComboBox cmbAdrVoltB;
        private ComboBox cmbAdrMinVolt;
        private NumericUpDown alertVoltMin;
        private CheckBox alertVoltMinOff;
        SensorConfig config;

        public SmartDiode()
        {
            this.Text = "Smart Diode";
            this.ClientSize = new Size(260, 140);
            cmbAdrVoltA = addAdressCombo("Voltage A:", 0);
            cmbAdrVoltB = addAdressCombo("Voltage B:", 1);
            cmbAdrMinVolt = addAdressCombo("Min. voltage:", 2);
            Label label = new Label();
            label.Text = "Alert min (V):";
            label.AutoSize = true;
            // The alert row sits below the third address row, which begins at y 64.
            label.Location = new Point(10, 98);
            alertVoltMin = new NumericUpDown();
            // The alert takes values from the NumericUpDown default minimum of 0 up to 36 V, shown
            // to tenths.
            alertVoltMin.DecimalPlaces = 1;
            alertVoltMin.Maximum = 36;
            alertVoltMin.Location = new Point(100, 95);
            alertVoltMin.Size = new Size(56, 20);
            alertVoltMinOff = new CheckBox();
            alertVoltMinOff.Text = "off";
            alertVoltMinOff.Location = new Point(165, 95);
            this.Controls.Add(label);
            this.Controls.Add(alertVoltMin);
            this.Controls.Add(alertVoltMinOff);

            // The addElement order sets the block order: the three addresses first, then the
            // alert.
            config = new SensorConfig();
            config.addElement(new AdressConfig(cmbAdrVoltA));
            config.addElement(new AdressConfig(cmbAdrVoltB));
            config.addElement(new AdressConfig(cmbAdrMinVolt));
            config.addElement(new AlertElement(alertVoltMin, alertVoltMinOff, AlertElement.ALERT_ELEMENT_TYP.MIN, true));
        }

        /// <summary>
        /// Lists slots "0" to "14", then "- OFF -" at index 15.
        /// </summary>
        private ComboBox addAdressCombo(string text, int row)
        {
            Label label = new Label();
            label.Text = text;
            label.AutoSize = true;
            // The label sits 4 pixels below its combo so the text lines up. For row 2, the label
            // is at y 68 and the combo at y 64.
            label.Location = new Point(10, 14 + row * 27);
            ComboBox combo = new ComboBox();
            // DropDownList blocks typed text, so the selection is always a listed slot or "- OFF
            // -".
            combo.DropDownStyle = ComboBoxStyle.DropDownList;
            for (int i = 0; i < InOut.ADRESS_COUNT; i++)
            {
                combo.Items.Add(Convert.ToString(i));
            }
            // "- OFF -" lands at index InOut.ADRESS_COUNT, just after the last slot.
            combo.Items.Add("- OFF -");
            combo.Location = new Point(100, 10 + row * 27);
            combo.Size = new Size(83, 21);
            this.Controls.Add(label);
            this.Controls.Add(combo);
            return combo;
        }

        public SensorConfig getConfig()
        {
            return config;
        }
    }
}
