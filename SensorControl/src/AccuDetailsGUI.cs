/*
 * Builds a fixed-size dialog in code with four label and number rows plus OK and Cancel, fills the
 * rows from the given Accu and, on OK, writes all four values back into that same object. Because
 * the object is edited in place, the caller already holds the new values when the dialog closes;
 * the result only tells whether they differ. The two voltage rows go through InOut's tenth
 * conversions in both directions.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SensorControl
{
    /// <summary>
    /// Edits one accu of the current sensor's list in place. ShowDialog returns OK only when a
    /// value changed, otherwise Cancel.
    /// </summary>
    class AccuDetailsGUI : Form
    {
        private Accu acc;
        private NumericUpDown numCap;
        private NumericUpDown numMinCap;
        private NumericUpDown numMinVolt;
        private NumericUpDown numMaxVolt;

        public AccuDetailsGUI(Accu acc, int number)
        {
            this.acc = acc;
            this.Text = "Accu #" + number;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ClientSize = new Size(250, 160);

            // Volts are kept in tenths; the range also holds the "OFF" values 16383 and -16384.
            numCap = addRow("Capacity (mAh):", 0, 0, 65535, 0);
            numMinCap = addRow("Min. capacity (mAh):", 1, 0, 65535, 0);
            numMinVolt = addRow("Min. voltage (V):", 2, -1638.4m, 1638.3m, 1);
            numMaxVolt = addRow("Max. voltage (V):", 3, -1638.4m, 1638.3m, 1);
            // The values are set only after addRow has set Minimum and Maximum, because
            // NumericUpDown throws when Value is outside its range; 0 to 65535 covers every
            // ushort.
            numCap.Value = acc.cap;
            numMinCap.Value = acc.minCap;
            InOut.intToDiv10Numeric(acc.minVolt, numMinVolt);
            InOut.intToDiv10Numeric(acc.maxVolt, numMaxVolt);

            Button cmdOK = new Button();
            cmdOK.Text = "OK";
            cmdOK.Location = new Point(80, 125);
            // OK gets no DialogResult of its own, so cmdOK_Click chooses it, and setting it there
            // closes the dialog. Cancel closes with Cancel and writes nothing back.
            cmdOK.Click += new EventHandler(cmdOK_Click);
            Button cmdCancel = new Button();
            cmdCancel.Text = "Cancel";
            cmdCancel.Location = new Point(165, 125);
            cmdCancel.DialogResult = DialogResult.Cancel;
            this.Controls.Add(cmdOK);
            this.Controls.Add(cmdCancel);
            this.AcceptButton = cmdOK;
            this.CancelButton = cmdCancel;
        }

        /// <summary>
        /// Rows are 27 pixels apart and each label sits 4 pixels below its box, so row 2 puts the
        /// box at y 64 and the label at 68.
        /// </summary>
        private NumericUpDown addRow(string text, int row, decimal min, decimal max, int decimals)
        {
            Label label = new Label();
            label.Text = text;
            label.AutoSize = true;
            label.Location = new Point(10, 14 + row * 27);
            NumericUpDown num = new NumericUpDown();
            num.Minimum = min;
            num.Maximum = max;
            num.DecimalPlaces = decimals;
            num.Location = new Point(150, 10 + row * 27);
            num.Size = new Size(90, 20);
            this.Controls.Add(label);
            this.Controls.Add(num);
            return num;
        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            ushort cap = (ushort)numCap.Value;
            ushort minCap = (ushort)numMinCap.Value;
            short minVolt = InOut.intFromDiv10Numeric(numMinVolt);
            short maxVolt = InOut.intFromDiv10Numeric(numMaxVolt);
            // The comparison has to come before the writes below, since afterwards every field
            // would equal itself and changed would always be false.
            bool changed = cap != acc.cap || minCap != acc.minCap || minVolt != acc.minVolt || maxVolt != acc.maxVolt;
            // All four fields are written even when nothing changed, which leaves the values as
            // they were.
            acc.cap = cap;
            acc.minCap = minCap;
            acc.minVolt = minVolt;
            acc.maxVolt = maxVolt;
            this.DialogResult = changed ? DialogResult.OK : DialogResult.Cancel;
        }
    }
}
