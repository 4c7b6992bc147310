/*
 * Builds the current-sensor settings form and registers each group of controls as a config element
 * on one SensorConfig, which getConfig hands to callers. The constructor wraps the address combo
 * boxes, the three min/max alert pairs with their "off" boxes, the accu list and the enable
 * checkbox, in that order. The accu handlers share the nested AccuListConfig: they read a ROM code
 * from the sensor through Program.com, then look up, assign, deactivate, export or import the
 * fixed slots it holds, and redraw its ListView afterwards. The alc field is set in the
 * constructor, so every handler depends on the constructor having run first.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace SensorControl
{
    public partial class CurrentSensorGUI : Form, ConfigForm
    {
        /// <summary>
        /// Number of accu slots; it sizes the AccuListConfig array and bounds every loop over it,
        /// and the bulk assign prompts once per slot.
        /// </summary>
        const int MAX_ACCU_COUNT = 10;

        SensorConfig config;
        AccuListConfig alc;

        public CurrentSensorGUI()
        {
            InitializeComponent();
            config = new SensorConfig();
            config.addElement(new AdressConfig(cmbAdrVolt));
            config.addElement( new AdressConfig( cmbAdrCurrent ) );
            config.addElement( new AdressConfig( cmbAdrCap ) );
            config.addElement( new AdressConfig( cmbAdrMinVolt ) );
            config.addElement( new AdressConfig( cmbAdrMaxCurrent ) );
            config.addElement( new AdressConfig( cmbAdrRest ) );
            config.addElement( new AdressConfig( cmbAdrRestPercent ) );
            config.addElement( new AdressConfig( cmbAdrTemp ) );
            config.addElement( new AdressConfig( cmbAdrMaxTemp ) );
            config.addElement( new AlertConfig( numVoltMin, numVoltMax, alertVoltMinOff, alertVoltMaxOff, true ) );
            config.addElement( new AlertConfig( numCurrMin, numCurrMax, alertCurrMinOff, alertCurrMaxOff, true ) );
            config.addElement( new AlertConfig( numTempMin, numTempMax, alertTempMinOff, alertTempMaxOff, true ) );

            // Kept in a field as well as registered, so the buttons and the list handlers can
            // reach the same instance that the config reads and writes.
            alc = new AccuListConfig( accuView, MAX_ACCU_COUNT );
            config.addElement( alc );

            config.addElement( new CheckBoxConfig( chkAccuManagementEnabled ) );
        }

        private void grpAlerts_Enter( object sender, EventArgs e )
        {

        }

        private void CurrentSensorGUI_Load( object sender, EventArgs e )
        {
            // The accu group is only usable while the checkbox is ticked; this sets the starting
            // state and CheckedChanged keeps it in step afterwards.
            grpAccuManagement.Enabled = chkAccuManagementEnabled.Checked;
        }

        public ROMCode readRomCode()
        {
            byte[] data;
            try
            {
                // Sends the one-byte request 117 to the sensor and builds the code from the reply;
                // 500 is passed as the request's second argument.
                data = Program.com.sensorRequest( new byte[] { 117 }, 500 );
                return new ROMCode( data );
            }
            catch ( SensorIOException ) {
                // An I/O failure yields a default ROMCode rather than an exception, so callers
                // test isValid() to tell "no sensor" apart from a real ID.
                return new ROMCode();
            }
        }

        public SensorConfig getConfig()
        {
            return config;
        }

        private void chkAccuManagementEnabled_CheckedChanged( object sender, EventArgs e )
        {
            grpAccuManagement.Enabled = chkAccuManagementEnabled.Checked;
        }

        private void accuView_SelectedIndexChanged( object sender, EventArgs e )
        {

        }

        private void txtTotalCap_MaskInputRejected( object sender, MaskInputRejectedEventArgs e )
        {

        }

        private void button1_Click( object sender, EventArgs e )
        {
            alc.refreshList();
        }

        private void accuView_SelectedIndexChanged_1( object sender, EventArgs e )
        {
            
        }

        private void button2_Click( object sender, EventArgs e )
        {

        }

        private void accuView_dblClick( object sender, MouseEventArgs e )
        {
            if ( accuView.SelectedIndices.Count == 0 )
                return;
            // With MultiSelect off there is at most one selected index, and the list rows match
            // the accu slots one to one, so the index selects the slot directly.
            int index = accuView.SelectedIndices[0];
            if ( index < 0 )
                return;

            Accu acc = alc.getAccu( index );

            // The number passed is index + 1, the same one-based number shown in the "No." column.
            AccuDetailsGUI gui = new AccuDetailsGUI( acc, (index + 1) );
            DialogResult res = gui.ShowDialog( this );
            if ( res == DialogResult.OK ) {        
                alc.refreshList();
            }

            // Runs whether the dialog was confirmed or not, so the warning appears on every
            // double-click while a duplicate valid ID is present.
            if ( alc.hasEqualIDs() )
                MessageBox.Show( "There are accus with the same id in list!", "Duplicate Accus IDs", MessageBoxButtons.OK, MessageBoxIcon.Warning );
        }

        private void grpAccuManagement_Enter( object sender, EventArgs e )
        {

        }

        private void cmdFindID_Click( object sender, EventArgs e )
        {
            ROMCode id = this.readRomCode();
            if ( id.isValid() ) {
                try {
                    // highlight throws KeyNotFoundException when no slot holds this ID, and that
                    // case becomes the message below.
                    alc.highlight( id );
                } catch ( KeyNotFoundException ) {
                    MessageBox.Show( "ID is not assigned to any accu in list" );
                }
            } else
                MessageBox.Show( "No ID detected. Check connection to sensor" );
        }

        private void button5_Click( object sender, EventArgs e )
        {
            for ( int i = 0; i < MAX_ACCU_COUNT; i++ ) {
                // Yes goes on to read the ID for this slot, No skips to the next slot, and Cancel
                // redraws the list and ends the whole run; slots assigned before the cancel keep
                // their new IDs.
                DialogResult res = MessageBox.Show( "Assign Accu-ID for Accu #" + (i + 1) + " ?",  "Bulk Assign", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1 );
                switch ( res ) {
                    case DialogResult.Cancel:
                        alc.refreshList();
                        return;
                    case DialogResult.No:
                        continue;
                }
                // Retries the read until a valid code arrives; choosing Cancel in the retry prompt
                // only gives up on this slot and moves on to the next. Example: an invalid read,
                // then Retry, then a valid read assigns slot i and breaks out.
                do {
                    ROMCode id = this.readRomCode();
                    if ( !id.isValid() )
                        res = MessageBox.Show( "No ID found. Check connection to Sensor", "Bulk Assign", MessageBoxButtons.RetryCancel ); 
                    else {
                        alc.getAccu( i ).id = id;
                        break;
                    }
                }while(res == DialogResult.Retry);
            }
            alc.refreshList();
        }

        private void button1_Click_1( object sender, EventArgs e )
        {
            if ( accuView.SelectedIndices.Count == 0 )
                return;
            int index = accuView.SelectedIndices[0];
            if ( index < 0 )
                return;
            Accu acc = alc.getAccu( index );
            // The slot is marked inactive, not removed, so the array keeps MAX_ACCU_COUNT entries
            // and the other accus keep their numbers.
            acc.setInactive();
            alc.refreshList();
        }

        private void button3_Click( object sender, EventArgs e )
        {
            try { 
                SaveFileDialog dlg = new SaveFileDialog();
                dlg.Filter = "Acculist Files (*.accuList)|*.accuList|All Files (*.*)|*.*";
                dlg.FilterIndex = 1;
                DialogResult res = dlg.ShowDialog( this );
                if ( res != DialogResult.OK )  // Retry, Ignore, Cancel pressed
                    return;
                string path = dlg.FileName;

                // getByteCount is only the starting capacity; the list grows if putOnList writes
                // more.
                List<byte> data = new List<byte>( alc.getByteCount() );
                alc.putOnList( data );
                byte[] dataArr = data.ToArray();

                // FileMode.Create replaces any existing file at the chosen path.
                System.IO.FileStream fs = new System.IO.FileStream( path, System.IO.FileMode.Create );
                fs.Write( dataArr, 0, dataArr.Length );
                fs.Close();
            } catch ( Exception ex ) {
                MessageBox.Show( ex.Message, "Export Accu List", MessageBoxButtons.OK, MessageBoxIcon.Error );
            }
        }

        private void cmdImportAccus_Click( object sender, EventArgs e )
        {
            try {
                OpenFileDialog dlg = new OpenFileDialog();
                dlg.Filter = "Acculist Files (*.accuList)|*.accuList|All Files (*.*)|*.*";
                DialogResult res = dlg.ShowDialog();
                if ( res != System.Windows.Forms.DialogResult.OK ) // Retry, Ignore, Cancel pressed
                    return;
                string path = dlg.FileName;

                System.IO.FileStream fs = new System.IO.FileStream( path, System.IO.FileMode.Open );
                byte[] dataArr = new byte[(int)fs.Length];
                fs.Read( dataArr, 0, dataArr.Length );
                fs.Close();
                Queue<byte> data = new Queue<byte>( dataArr );
                // takeFromQueue replaces every slot with an Accu built from the queued bytes, in
                // slot order, so the file has to hold data for all MAX_ACCU_COUNT accus.
                alc.takeFromQueue( data );
                alc.refreshList();            
            } catch ( Exception ex ) {
                MessageBox.Show( ex.Message, "Import Accu List", MessageBoxButtons.OK, MessageBoxIcon.Error );
            }
        }

        /// <summary>
        /// Holds the accu slots and shows them as one ListView row per slot, in slot order, so row
        /// i always stands for accus[i].
        /// </summary>
        class AccuListConfig : ConfigElement
        {
            ListView list;
            Accu[] accus;

            public AccuListConfig( ListView accuBox, int accuCount )
            {
                list = accuBox;
                // The loops below run to MAX_ACCU_COUNT and not to accus.Length, so accuCount must
                // be at least that constant; they also read every slot, which assumes every slot
                // has been filled.
                accus = new Accu[accuCount];
            }

            public Accu getAccu( int index )
            {
                return accus[index];
            }

            private string voltToString( short v )
            {
                // The alert limit sentinels show as OFF; any other value is read as tenths of a
                // volt, so 125 prints as "12.5 V".
                if ( v == AlertElement.ALERT_MAX || v == AlertElement.ALERT_MIN )
                    return "OFF";
                double dv = v;
                dv /= 10;
                return Convert.ToString( dv ) + " V";
            }

            private string capToString( ushort cap )
            {
                // A capacity of zero means the value is unused and shows as OFF.
                if ( cap == 0 )
                    return "OFF";
                return Convert.ToString( cap ) + " mAh";
            }

            public bool hasEqualIDs()
            {
                // Checks every ordered pair with i != j. A match only counts when accus[i]'s ID is
                // valid, so slots that share an invalid, unassigned code are not reported.
                for ( int i = 0; i < MAX_ACCU_COUNT; i++ )
                    for ( int j = 0; j < MAX_ACCU_COUNT; j++ )
                        if ( accus[i].id.getValue() == accus[j].id.getValue()
                            && accus[i].id.isValid()
                            && i != j )
                            return true;
                return false;
            }

            private void showAccuList()
            {
                // The list is rebuilt from scratch each time, so item positions always match slot
                // indexes.
                list.Items.Clear();
                for ( int i = 0; i < MAX_ACCU_COUNT; i++ )
                {
                    ListViewItem item;
                    if ( accus[i].isActive() ) {
                        string id = accus[i].id.ToString();
                        item = new ListViewItem( 
                            new string[] { 
                                Convert.ToString( i + 1 ), //index 
                                capToString( accus[i].cap ), 
                                capToString( accus[i].minCap ), 
                                voltToString( accus[i].minVolt ), 
                                voltToString( accus[i].maxVolt ),
                                id } );
                    } else {
                        // An inactive slot still gets a row, keeping the row numbering the same as
                        // the slot numbering.
                        item = new ListViewItem(
                            new string[] { 
                                Convert.ToString( i + 1 ), //index 
                                "INACTIVE", 
                                "", 
                                "", 
                                "",
                                "" } );
                    }                    
                    list.Items.Add( item );    
                }
                
            }

            public void takeFromQueue( Queue<byte> data )
            {
                for ( int i = 0; i < MAX_ACCU_COUNT; i++ )
                    accus[i] = new Accu( data );
                showAccuList();
            }

            public void putOnList( List<byte> data )
            {
                for ( int i = 0; i < MAX_ACCU_COUNT; i++ )
                    accus[i].putOnList( data );
            }

            public int getByteCount()
            {
                // A fixed figure handed out as the export buffer size; it does not change with the
                // number of accus.
                return 160;
            }

            public int setToRandom( Random rnd )
            {
                for ( int i = 0; i < MAX_ACCU_COUNT; i++ )
                    accus[i].setToRandom( rnd );
                refreshList();
                // getHash adds up the per-accu hashes; the int sum wraps on overflow because C#
                // arithmetic is unchecked by default.
                return getHash();
            }

            public int getHash()
            {
                int hash = 0;
                for ( int i = 0; i < MAX_ACCU_COUNT; i++ )
                    hash += accus[i].GetHash();
                return hash;
            }

            internal void refreshList()
            {
                showAccuList();
            }

            internal void highlight( ROMCode id )
            {
                for ( int i = 0; i < MAX_ACCU_COUNT; i++ ) {
                    // The IDs are compared by value, and isValid is not checked here.
                    if ( accus[i].id.getValue() == id.getValue() ) {
                        // Gives the list focus before selecting the row, so the highlighted row
                        // shows as the active selection.
                        list.Select();
                        list.Items[i].EnsureVisible();
                        list.Items[i].Selected = true;
                        return;
                    }
                }
                // Signals that no slot holds this ID; cmdFindID_Click catches it and shows a
                // message.
                throw new KeyNotFoundException();
            }

        }
    }
}
