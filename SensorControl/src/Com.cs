/*
 * Main MDI window that reads a sensor module's configuration over the chosen serial port or from a
 * file, shows the matching sensor's editor form as a child, and writes the edited configuration
 * back to the module or to a file. Incoming bytes pass through openSensor: the first byte picks a
 * Sensor from the SensorFinder filled in Com_Load, and the rest fill that sensor's SensorConfig.
 * createRawData reverses this by putting the version byte in front again. The sensor field holds
 * the one open sensor. Typing "test" in the port box unlocks production mode, whose full test is a
 * phase machine driven by tmrTest_Tick.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Media;
using System.IO.Ports;
using System.IO;
using SensorControl.selrozo;

namespace SensorControl
{
    public partial class Com : Form
    {
        /// <summary>
        /// Registry of known sensors, filled in Com_Load and searched by the first byte of each
        /// answer or file.
        /// </summary>
        SensorFinder finder;
        /// <summary>
        /// One SensorIO shared by reads, writes, resets, selftests, the sensor view and the
        /// firmware dialog; the port name is passed on each call.
        /// </summary>
        SensorIO sensorIO;
        /// <summary>
        /// Currently open sensor, or null; openSensor sets it and relaseCurrentSensor clears it.
        /// </summary>
        Sensor sensor;
        /// <summary>
        /// Step index for tmrTest_Tick, from 0 to 9; runTest sets it back to 0.
        /// </summary>
        int testPhase;
        /// <summary>
        /// Random values written in test phase 1, compared against the module's answer in phase 5.
        /// </summary>
        private List<int> testValues;
        /// <summary>
        /// Set only when "test" is entered in the port box; nothing in this class clears it again.
        /// </summary>
        bool productionMode;

        /// <summary>
        /// initialize everything
        /// </summary>
        public Com()
        {
            InitializeComponent();

            finder = new SensorFinder();
            sensorIO = new SensorIO(38400);
        }

        /// <summary>
        /// send request over sensorIO
        /// </summary>
        public byte[] sensorRequest(byte[] request, int delay)
        {
            // Uses the port text at call time, so a change in the combo box applies to the next
            // request.
            return sensorIO.request(request, txtCom.Text, delay);
        }

        #region 'events'

        /// <summary>
        /// Not wired in the designer; the Read button uses cmdLoad_Click. An unknown version from
        /// find ends as the error message too.
        /// </summary>
        private void cmdRead_Click(object sender, EventArgs e)
        {
            try
            {
                byte[] data = sensorIO.readFromSensor(txtCom.Text);
                byte version = data[0];
                if (sensor != null)
                {
                    if (sensor.getVersion() != version)
                    {
                        sensor.getForm().Hide();
                        sensor = null;
                        lblModuleName.Text = "";
                    }
                }
                sensor = finder.find(version);
                SensorConfig config = sensor.getConfig();
                // Strips the version byte, so a 24-byte answer gives 23 config bytes.
                byte[] d = new byte[data.Length - 1];
                Array.Copy(data, 1, d, 0, d.Length);
                config.setElements(d);
                lblModuleName.Text = sensor.getName();
                cmdSave.Enabled = true;
                sensor.getForm().MdiParent = this;
                sensor.getForm().Show();
                message("OK");
            }
            catch (Exception ex)
            {
                error(ex.Message);
            }
        }

        #endregion

        #region 'messages'
        private void message(string m)
        {
            lblStatus.ForeColor = Color.DarkGreen;
            lblStatus.Text = m;
            // Stop then Start restarts the 2.5 s countdown, so each new message stays fully
            // visible before tmrMessage_Tick clears it.
            tmrMessage.Stop();
            tmrMessage.Start();
        }

        private void messageClear()
        {
            // Stopping the timer makes each message a one-shot countdown.
            lblStatus.Text = "";
            tmrMessage.Stop();
        }

        private void error(string m)
        {
            lblStatus.ForeColor = Color.DarkRed;
            lblStatus.Text = m;
            tmrMessage.Stop();
            tmrMessage.Start();
            SystemSounds.Beep.Play();
        }

        private void messageTest(string s)
        {
            lblStatus.ForeColor = Color.DarkOrange;
            lblStatus.Text = s;
        }
        #endregion

        #region 'settings'
        private void fillComPortList()
        {
            string[] ports = SerialPort.GetPortNames();
            txtCom.Items.Clear();
            foreach (string p in ports)
            {
                txtCom.Items.Add(p);
            }
        }


        private void loadSettings()
        {
            txtCom.Text = SensorControl.Properties.Settings.Default.comPort;
        }

        private void saveSettings()
        {
            SensorControl.Properties.Settings.Default.comPort = txtCom.Text;
            SensorControl.Properties.Settings.Default.Save();
        }
        #endregion

        private void Com_Load(object sender, EventArgs e)
        {
            finder.addConfig(new Altimeter2());
            finder.addConfig(new Altimeter2BL());
            finder.addConfig(new QuadVolt_Sensor());
            finder.addConfig(new TempVoltSensor());
            finder.addConfig(new SmartDiodeSensor());
            finder.addConfig(new OctoVolt_Sensor());
            finder.addConfig(new Altimeter4());
            finder.addConfig(new CurrentSensor());
            finder.addConfig(new GPSSensor());
            finder.addConfig(new MF());
            finder.addConfig(new OSD());

            // Ports are listed before the saved name is restored, so the saved text stays in the
            // box.
            fillComPortList();
            loadSettings();
        }


        private void lblModule_Click(object sender, EventArgs e)
        {
        }

        private void tmrMessage_Tick(object sender, EventArgs e)
        {
            messageClear();
        }


        private void cmdWrite_Click(object sender, EventArgs e)
        {
            if (sensor == null) return;
            try
            {
                SensorConfig config = sensor.getConfig();
                byte[] raw = config.generateRawData();
                byte[] p = new byte[raw.Length + 1];
                p[0] = sensor.getVersion();
                Array.Copy(raw, 0, p, 1, raw.Length);
                sensorIO.sendToSensor(p, txtCom.Text);
                message("OK");
            }
            catch (Exception ex)
            {
                error(ex.Message);
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                sensorIO.resetSensor(txtCom.Text);
                message("Sensor reset");
            }
            catch (Exception ex)
            {
                error(ex.Message);
            }
        }

        private void toolStripLabel1_Click(object sender, EventArgs e)
        {

        }

        private void statusStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        private void relaseCurrentSensor()
        {
            if (sensor == null) return;
            sensor.getForm().Hide();
            sensor = null;
            lblModuleName.Text = "";
            cmdClose.Enabled = false;
            // Save to file and the firmware item depend on an open sensor, so both are turned off
            // here.
            menuSave.Enabled = false;
            cmdFWUpdate.Visible = false;
        }

        private void openSensor(byte[] data)
        {
            byte version = data[0];
            if (sensor != null)
            {
                // If the version is the same, the open sensor and its form are kept and refilled.
                if (sensor.getVersion() != version)
                {
                    relaseCurrentSensor();
                }
            }
            // An unknown version throws "Sensor not found"; by then a sensor of a different
            // version has already been released.
            Sensor found = finder.find(version);
            SensorConfig config = found.getConfig();
            // For example, with 23 config bytes at least 24 bytes are needed; longer data is
            // accepted, and every byte after the first goes to setElements.
            int expectedLen = config.getByteCount() + 1;
            byte[] d;
            if (data.Length < expectedLen)
            {
                throw new SensorIOException("Answer too short (" + data.Length + "<" + expectedLen + ")");
            }
            // Taken only now, so a short answer leaves no unfilled sensor for Save to write.
            sensor = found;

            d = new byte[data.Length - 1];
            Array.Copy(data, 1, d, 0, d.Length);
            config.setElements(d);
            lblModuleName.Text = sensor.getName();
            cmdSave.Enabled = true;
            menuSave.Enabled = true;
            cmdClose.Enabled = true;

            // The firmware item is offered only for sensors with a bootloader.
            cmdFWUpdate.Visible = sensor.hasBootloader();

            // Shown as a borderless MDI child at a fixed spot under the toolbar.
            sensor.getForm().MdiParent = this;
            sensor.getForm().StartPosition = FormStartPosition.Manual;
            sensor.getForm().Location = new Point(20, 20);
            sensor.getForm().FormBorderStyle = FormBorderStyle.None;
            sensor.getForm().Show();
        }

        private void readFromModule()
        {
            byte[] data = sensorIO.readFromSensor(txtCom.Text);
            openSensor(data);
        }

        private void readFromFile(string f)
        {
            FileStream fs = new FileStream(f, FileMode.Open, FileAccess.Read);
            byte[] data = new byte[fs.Length];
            fs.Read(data, 0, data.Length);
            fs.Close();
            openSensor(data);
        }

        private byte[] createRawData()
        {
            SensorConfig config = sensor.getConfig();
            // The checks are skipped while the full test runs, so randomly filled values can still
            // be written.
            if (!tmrTest.Enabled)
            {
                if (config.hasDoubleAdresses())
                {
                    throw new Exception("There are duplicate adresses");
                }
                if(config.hasInvalidAlerts()){
                    throw new Exception("There are invalid alerts (min higher than max)");
                
                }
            }
            byte[] raw = config.generateRawData();
            byte[] p = new byte[raw.Length + 1];
            p[0] = sensor.getVersion();
            Array.Copy(raw, 0, p, 1, raw.Length);
            return p;
        }
        
        private void writeToModule()
        {
            byte[] data = createRawData();
            sensorIO.sendToSensor(data, txtCom.Text);
        }

        private void writeToFile(string f)
        {
            byte[] data = createRawData();
            FileStream fs = new FileStream(f, FileMode.Create);
            foreach (byte b in data)
            {
                fs.WriteByte(b);
            }
            fs.Close();
        }

        private void cmdLoad_Click(object sender, EventArgs e)
        {

            // The magic entry "test" turns on production mode, shows the Test menu and firmware
            // item, and then restores the saved port name in place of "test".
            if (txtCom.Text.Equals("test"))
            {
                productionMode = true;
                cmdFWUpdate.Visible = true;
                dropTest.Visible = true;
                loadSettings();
                return;
            }
            try
            {
                readFromModule();
                message("OK");
                saveSettings();
            }
            catch (Exception ex)
            {
                error(ex.Message);
            }
        }

        private void cmdSave_Click(object sender, EventArgs e)
        {
            if (sensor == null) return;
            try
            {
                writeToModule();
                message("OK");
            }
            catch (Exception ex)
            {
                error(ex.Message);
            }
        }


        private void resetModule()
        {
            sensorIO.resetSensor(txtCom.Text);
        }

        /// <summary>
        /// Reset module on click
        /// </summary>
        private void cmdReset_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult d = MessageBox.Show("This action resets the module to its default configuration. Continue?", "Reset", MessageBoxButtons.YesNo);
                if (d != DialogResult.Yes) return;
                resetModule();
                message("Sensor reset");
            }
            catch (Exception ex)
            {
                error(ex.Message);
            }
        }

        /// <summary>
        /// close sensor view
        /// </summary>
        private void cmdClose_Click(object sender, EventArgs e)
        {
            relaseCurrentSensor();
        }


        /// <summary>
        /// start test
        /// </summary>
        private void runTest()
        {
            relaseCurrentSensor();
            testPhase = 0;
            tmrTest.Enabled = true;
            toolStrip1.Enabled = false;
            statusStrip1.BackColor = SystemColors.Control;
         }


        private List<int> fillAllWithRandom()
        {
            return sensor.getConfig().fillAllWithRandom();
        }


        private void toolStripButton1_Click(object sender, EventArgs e)
        {

        }


        private void tmrTest_Tick(object sender, EventArgs e)
        {
            try
            {
                switch (testPhase)
                {
                    case 0: //read element from module
                        tmrTest.Interval = 800;
                        messageTest("Read from Module");
                        readFromModule();
                        testPhase++;
                        break;

                    case 1://fill all elements with random
                        messageTest("Fill Random");
                        testValues = fillAllWithRandom();
                        testPhase++;
                        break;

                    case 2://write to module
                        messageTest("Write to Module");
                        writeToModule();
                        testPhase++;
                        break;
                    case 3://overwrite all elements with other random values
                        // The second random fill changes only memory, so the compare in phase 5
                        // proves that the values came back from the module in phase 4.
                        messageTest("Fill Random");
                        fillAllWithRandom();
                        testPhase++;
                        break;

                    case 4://read from module
                        messageTest("Read from Module");
                        // Same version, so openSensor keeps the sensor and overwrites its config
                        // with the module's bytes.
                        readFromModule();
                        testPhase++;
                        break;

                    case 5://compare elements
                        messageTest("Check Content");
                        bool r = sensor.getConfig().checkElements(new Queue<int>(testValues));

                        if (!r)
                        {
                            throw new Exception("Content differs");
                        }
                        testPhase++;
                        break;


                    case 6://reset module
                        messageTest("Reset Module");
                        resetModule();
                        testPhase++;
                        break;

                    case 7:
                        messageTest("Read From Module");
                        readFromModule();
                        testPhase++;
                        break;

                    case 8:
                        message("Config Test OK");
                        statusStrip1.BackColor = Color.LightGreen;
                        testPhase++;
                        break;
                    case 9:
                        // The timer stops before the selftest; a non-SensorIOException from it
                        // reaches the catch below and is reported as a failed test.
                        toolStrip1.Enabled = true;
                        tmrTest.Enabled = false;
                        selftest();
                        break;
                }
            }
            catch (Exception ex)
            {
                error("Test failed: " +ex.Message);
                statusStrip1.BackColor = Color.LightPink;
                toolStrip1.Enabled = true;
                tmrTest.Enabled = false;
            }
        }



        /// <summary>
        /// returns the selected com port
        /// </summary>
        private string comPort()
        {
            return txtCom.Text;
        }

        private void selftest()
        {
            if (sensor != null)
            {
                if (sensor.hasSelftest())
                {
                    int testcom = sensor.selftestResults().selftestCommand();
                    try
                    {
                        int o = sensorIO.doSelftest(testcom, txtCom.Text, sensor.selftestResults().selftestDuration());
                        if (o == 0)
                        {
                            message("Selftest OK!");
                        }
                        else
                        {
                            string s = sensor.selftestResults().resultString(o);
                            error("Selftest: " + s);
                        }
                    }
                    catch (SensorIOException ex)
                    {
                        error(ex.Message);
                    }
                }
            }
        }


        private void cmdTest_Click(object sender, EventArgs e)
        {
        }

        private void cmdReadFile_Click(object sender, EventArgs e)
        {

        }

        private void toolStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        private void cmdFWUpdate_Click(object sender, EventArgs e)
        {
        }

        private void cmdFW_Click(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// creates a dictionary of supported bootloaders
        /// </summary>
        private Dictionary<UInt16, Bootloader.Device> createDevDict()
        {
            // Keys are sensor versions. Dictionary.Add throws if two bootloader sensors share a
            // version.
            Dictionary<UInt16, Bootloader.Device> dict = new Dictionary<ushort, Bootloader.Device>();

            foreach (Sensor s in finder.getList())
            {
                if (s.hasBootloader()) 
                {
                    Bootloader.BLParameter b = new Bootloader.BLParameter(s.bootloaderInfos().getPagesize(), s.bootloaderInfos().getPages(), 100, 50, 50);
                    Bootloader.Device d = new Bootloader.Device(s.getName(), b);
                    UInt16 key = (UInt16)s.getVersion();
                    dict.Add(key, d);
                }
            }
            return dict;
        }

        private void menuFullTest_Click(object sender, EventArgs e)
        {
            // Runs only in production mode.
            if (!productionMode) return;
            runTest();
        }

        private void menuSelfTest_Click(object sender, EventArgs e)
        {
            try
            {
                if (!productionMode) return;
                // Closes any open sensor first, so the selftest runs on what the module reports
                // now.
                relaseCurrentSensor();
                readFromModule();
                selftest();
            }
            catch(Exception ex)
            {
                error(ex.Message);
            }

        }

        private void dropTest_Click(object sender, EventArgs e)
        {

        }

        private void menuSave_Click(object sender, EventArgs e)
        {
            try
            {
                SaveFileDialog sf = new SaveFileDialog();
                sf.Filter = "Sensor Config Files (*.scfg)|*.scfg|All Files (*.*)|*.*";
                sf.FilterIndex = 1;
                DialogResult dr = sf.ShowDialog(this);
                if (dr != DialogResult.OK) return;
                writeToFile(sf.FileName);
                message("Config saved");
            }
            catch (Exception ex)
            {
                error(ex.Message);
            }
        }

        private void menuOpen_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog of = new OpenFileDialog();
                of.Filter = "Sensor Config Files (*.scfg)|*.scfg|All Files (*.*)|*.*";
                DialogResult dr = of.ShowDialog();
                if (dr != DialogResult.OK) return;
                // Goes through openSensor, so the file's version byte picks the sensor and a short
                // file throws.
                readFromFile(of.FileName);
                message("Config loaded");
            }
            catch (Exception ex)
            {
                error(ex.Message);
            }
        }

        private void menuSELROZOView_Click(object sender, EventArgs e)
        {
            // Modal view that gets the current port name and the shared SensorIO.
            SELROZOView selrozo = new SELROZOView(comPort(), sensorIO);
            selrozo.ShowDialog(this);
        }

        private void dropTools_Click(object sender, EventArgs e)
        {
 
        }

        private void cmdFWUpdate_Click_1(object sender, EventArgs e)
        {
            try
            {
                Dictionary<UInt16, Bootloader.Device> devdict = createDevDict();
                sensorIO.openPort(comPort());
                Bootloader.FWDiag fw = new Bootloader.FWDiag(devdict, productionMode, new FWIoAdapter(sensorIO), "Sensor Firmware|*.fws;");
                fw.ShowDialog(this);
                sensorIO.closePort();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }
    }
}
