/*
 * Dialog that polls addresses 0 to 14 over the given port, one per timer tick, and lists each
 * decoded reading with a red cell on alert. Load opens the port and starts the 10 ms timer. Each
 * tick clears its row, sends the address through requestKeepAlive, decodes a 3-byte reply with
 * SELROZO and advances pos. FormClosing stops the timer before closing the port.
 */
using System;

using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SensorControl.selrozo;

namespace SensorControl.selrozo
{
    public class SELROZOView : Form
    {
	    private IContainer components;
	    private DataGridView data;
        private DataGridViewTextBoxColumn Adress;
        private DataGridViewTextBoxColumn Value;
        private DataGridViewTextBoxColumn Alert;
        private Timer tmrRequest;
        private string port;
	    private SensorIO io;
	    /// <summary>
	    /// Address polled by the next tick, kept in 0 to 14, and also the grid row index.
	    /// </summary>
	    private int pos;
	    private SELROZO selrozo;
	    private Label lblPort;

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
            this.components = new System.ComponentModel.Container();
            this.data = new System.Windows.Forms.DataGridView();
            this.Adress = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Value = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Alert = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tmrRequest = new System.Windows.Forms.Timer(this.components);
            this.lblPort = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.data)).BeginInit();
            this.SuspendLayout();
            // 
            // data
            // 
            this.data.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.data.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Adress,
            this.Value,
            this.Alert});
            this.data.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.data.Location = new System.Drawing.Point(12, 56);
            this.data.MultiSelect = false;
            this.data.Name = "data";
            this.data.ReadOnly = true;
            this.data.RowHeadersVisible = false;
            this.data.RowTemplate.ReadOnly = true;
            this.data.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.data.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.data.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.data.ShowEditingIcon = false;
            this.data.Size = new System.Drawing.Size(305, 368);
            this.data.TabIndex = 4;
            // 
            // Adress
            // 
            this.Adress.Frozen = true;
            this.Adress.HeaderText = "Adress";
            this.Adress.Name = "Adress";
            this.Adress.ReadOnly = true;
            this.Adress.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Adress.Width = 50;
            // 
            // Value
            // 
            this.Value.Frozen = true;
            this.Value.HeaderText = "Value";
            this.Value.Name = "Value";
            this.Value.ReadOnly = true;
            this.Value.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Value.Width = 200;
            // 
            // Alert
            // 
            this.Alert.Frozen = true;
            this.Alert.HeaderText = "Alert";
            this.Alert.Name = "Alert";
            this.Alert.ReadOnly = true;
            this.Alert.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Alert.Width = 50;
            // 
            // tmrRequest
            // 
            this.tmrRequest.Interval = 10;
            this.tmrRequest.Tick += new System.EventHandler(this.tmrRequest_Tick);
            // 
            // lblPort
            // 
            this.lblPort.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPort.Location = new System.Drawing.Point(97, 18);
            this.lblPort.Name = "lblPort";
            this.lblPort.Size = new System.Drawing.Size(100, 23);
            this.lblPort.TabIndex = 5;
            this.lblPort.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblPort.Click += new System.EventHandler(this.lblPort_Click);
            // 
            // SELROZOView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(330, 436);
            this.Controls.Add(this.lblPort);
            this.Controls.Add(this.data);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SELROZOView";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Sensor View";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SELROZOView_FormClosing);
            this.Load += new System.EventHandler(this.SELROZOView_Load);
            ((System.ComponentModel.ISupportInitialize)(this.data)).EndInit();
            this.ResumeLayout(false);
	    }

        public SELROZOView(string comPort, SensorIO io)
            : base()
        {
            InitializeComponent();
            this.port = comPort;
            this.io = io;
            this.selrozo = new SELROZO();
            lblPort.Text = comPort;
        }

	    private void SELROZOView_Load(object sender, EventArgs e)
        {
            data.RowCount = 15;
            try
            {
                io.openPort(port);
                // The timer only starts if opening the port succeeded; otherwise the error is
                // shown and no polling happens.
                tmrRequest.Enabled = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

	    }

	    private void tmrRequest_Tick(object sender, EventArgs e)
        {
		    DataGridViewRow row = data.Rows[pos];
		
		    row.Cells[0].Value = Convert.ToString(pos);
		    row.Cells[1].Value = "";
		    row.Cells[2].Style.BackColor = Color.White;

		    // Only SELROZOException is caught here, which leaves the row blank. Any other
		    // exception escapes the tick handler.
		    try
            {
			    // Inside this block, data is the reply array, which shadows the grid field.
			    byte[] data = io.requestKeepAlive(new byte[] { (byte)pos}, 0 , 1 , 10);
			
			    if (data.Length == 3)
			    {
				    SensorValue val = selrozo.decode(data);

				    row.Cells[1].Value = val.getValueString();
				    if (val.isAlert())
				    {
					    row.Cells[2].Style.BackColor = Color.Red;
				    }
			    }
			
		    }
		    catch (SELROZOException) {}

		    pos++;
		    if (pos >= 15)
		    {
			    pos = 0;
		    }
	    }

	    private void SELROZOView_FormClosing(object sender, FormClosingEventArgs e)
        {
		    tmrRequest.Enabled = false;
		    io.closePort();
	    }

	    private void lblPort_Click(object sender, EventArgs e) {

	    }
    }
}
