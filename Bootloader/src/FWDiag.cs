/*
 * Dialog that reads a module's firmware info over the IOAdapter, loads a firmware file and, when
 * both fit a known Device, runs the update. Three fields carry the state: fwdev comes from the
 * device reply, device from the ID lookup or the combo box, and fwfile from the chosen file. Each
 * handler that changes one of them calls the matching show method and then showUpdateInfos, which
 * recomputes the Update button and message from all three. The update runs in UpdateEngine on a
 * BackgroundWorker while the form is disabled, and the completion handler reports the result and
 * re-enables the form.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

namespace Bootloader
{
    public partial class FWDiag : Form
    {
      
        //everything that can be updated (input)
        private Dictionary<UInt16, Device> devs;
        /// <summary>
        /// Snapshot of the devs values in the same order as the combo box items, so a selected
        /// index maps straight to a Device.
        /// </summary>
        private List<Device> devList;

        //update options
        private bool allowChoose;        

        //information
        private IOAdapter io;
        /// <summary>
        /// Device matched by the read ID or picked from the list; it is null when the read ID is
        /// unknown, which keeps Update disabled.
        /// </summary>
        private Device device;        
        private FWDevice fwdev;
        private FWFile fwfile;        
        private string ofdFilter;
        

        /// <summary>
        /// Only stores the inputs; on Load, allowChooseDev decides whether the module is picked
        /// from the list or read from the device at once.
        /// </summary>
        public FWDiag(Dictionary<UInt16, Device> devs, bool allowChooseDev, IOAdapter io, string ofdFilter)
        {
            this.devs = devs;            
            this.allowChoose = allowChooseDev;
            this.io = io;
            this.ofdFilter = ofdFilter;

            InitializeComponent();
        }

        private void FWDiag_Load(object sender, EventArgs e)
        {
            messageClear();

            if (allowChoose)
            {
                cmbModules.Visible = true;
                fillModulesList();
                
            }
            else {
                readModuleInfos();
                showModuleInfos();
            }
        }

        private void showModuleInfos()
        {
            // Without a device reply both labels are blanked, even when a module was picked from
            // the list.
            if (fwdev == null)
            {
                this.lblModuleName.Text = "";
                this.lblDevVersion.Text = "";
                return;
            }

            // A reply whose ID and version bytes are all 0xFF counts as an empty module.
            if (fwdev.hasNoFW())
            {
                this.lblModuleName.Text = "No FW";
                this.lblDevVersion.Text = "-";
            }
            else
            {
                if (device != null)
                {
                    this.lblModuleName.Text = device.getName();
                }
                else
                {
                    this.lblModuleName.Text = "-invalid-";
                }
                this.lblDevVersion.Text = fwdev.versionString();
            }


        }

        /**
         *  Sends the request to get module informations
         *  Check for an invalid answer
         *  if successful then fwdev is valid
         * */
        private void readModuleInfos()
        {
            try
            {
                // fwdev is cleared first so that if the request or parsing throws, it stays null
                // and showModuleInfos shows empty fields instead of the old device.
                fwdev = null;
                // FWDevice throws unless the reply has exactly five bytes, so a bad reply ends in
                // the catch below.
                byte[] answer = io.request(new byte[] { (byte)'I' }, 200);
                fwdev = new FWDevice(answer);
                // The read ID replaces any module chosen in the combo box, and an unknown ID sets
                // device to null.
                if (devs.ContainsKey(fwdev.getID()))
                {
                    this.device = devs[fwdev.getID()];
                }
                else
                {
                    device = null;
                }
                this.lblDevErr.Text = "";
            }
            catch (Exception ex)
            {
                // Any failure, from the IO layer or from parsing, shows only its message and a
                // beep, and device keeps its previous value.
                lblDevErr.Text = ex.Message;
                System.Media.SystemSounds.Beep.Play();
            }

        }
     

        private void fillModulesList()
        {
           
            devList = devs.Values.ToList();

            this.cmbModules.Items.Clear();
                
            foreach(Device d in devList ){
                cmbModules.Items.Add(d.getName());
            }
        }

        /// <summary>
        /// The order matters because showUpdateInfos reads fwdev and device, so both must be
        /// refreshed first.
        /// </summary>
        private void cmdReadDev_Click(object sender, EventArgs e)
        {
            readModuleInfos();
            showModuleInfos();
            showUpdateInfos();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();          
            ofd.Filter = ofdFilter;
            DialogResult dr = ofd.ShowDialog(this);
            ofd.Dispose();
            // Cancelling keeps the previous file and its labels.
            if (dr == DialogResult.Cancel) return;
            string fn = ofd.FileName;
            this.lblFilename.Text = fn;
            try
            {
                // Only BootloaderException is caught here; lblFilename already shows the new name
                // even if loading fails.
                fwfile = new FWFile(fn);
                showFileInfos();
                showUpdateInfos();
            }
            catch (BootloaderException be)
            {
                MessageBox.Show(be.Message);
                // A file that fails to load leaves fwfile null, which disables the Update button.
                fwfile = null;
                showFileInfos();
                showUpdateInfos();
            }
        }

        private void messageGreen(string s)
        {
            this.lblUpdateInfo.Text = s;
            this.lblUpdateInfo.ForeColor = Color.DarkGreen;
        }

        private void messageRed(string s)
        {
            this.lblUpdateInfo.Text = s;
            this.lblUpdateInfo.ForeColor = Color.Red;
        }

        private void messageClear()
        {
            this.lblUpdateInfo.Text = "";
        }

        /// <summary>
        /// Update is enabled only when both sides are present, the IDs fit and the module is known;
        /// an equal or older file still enables it, but with a red warning.
        /// </summary>
        private void showUpdateInfos()
        {

            if (fwdev != null && fwfile != null)
            {
                if (fwdev.canUpdatedWith(fwfile))
                {
                    //only allow if we know the device name
                    if (device != null)
                    {
                        this.cmdUpdate.Enabled = true;
                        if (!fwdev.shouldUpdatedWith(fwfile))
                        {
                            messageRed("Firmware is not newer. Update not recommended");
                        }
                        else
                        {
                            
                                messageGreen("Ready for Update");
                            
                        }
                    }
                    else {
                        messageRed("No Module found.");
                        this.cmdUpdate.Enabled = false;
                    }
                }
                else
                {
                    // An ID mismatch disables Update but leaves the last message shown.
                    this.cmdUpdate.Enabled = false;
                }
            }
            else
            {
                messageClear();
                this.cmdUpdate.Enabled = false;
            }
        }

        private void showFileInfos()
        {
            if (fwfile != null)
            {
                this.lblFWVersion.Text = fwfile.versionString();
                // Encrypted files are marked with the letter C next to the version.
                if (fwfile.isEncrypted())
                {
                    this.lblEncrypted.Text = "C";
                }
                else
                {
                    this.lblEncrypted.Text = "";
                }

                // The name comes from the file's own ID, so a file for an unlisted module shows
                // -invalid-.
                if (devs.ContainsKey(fwfile.getID()))
                {
                    this.lblFWName.Text = devs[fwfile.getID()].getName();
                }
                else
                {
                    this.lblFWName.Text = "-invalid-";
                }

            }
            else {
                this.lblFWName.Text = "";
                this.lblFWVersion.Text = "";
                this.lblEncrypted.Text = "";
            }
        }

        private void cmdUpdate_Click(object sender, EventArgs e)
        {
            // Disabling the whole form blocks every button until worker_RunWorkerCompleted
            // re-enables it.
            this.Enabled = false;                                                                                                                    
            messageGreen("Updating...");

            BackgroundWorker worker = new BackgroundWorker();
            worker.ProgressChanged += new ProgressChangedEventHandler(worker_ProgressChanged);
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(worker_RunWorkerCompleted);
            worker.WorkerReportsProgress = true;
            // device is non-null here because showUpdateInfos enables Update only when it is set;
            // its getBL supplies the bootloader timing and page size.
            UpdateEngine upd = new UpdateEngine(fwfile, fwdev, device.getBL(), io, worker);
            // Returns at once; progress and the result come back through the worker events.
            upd.performUpdate();

        }

        void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            this.Enabled = true;

            // UpdateEngine sets Result to a string on both success and failure, so this cast holds
            // for every outcome it produces.
            MessageBox.Show((string)e.Result);
            messageClear();
        }

        void worker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Percent values from UpdateEngine run from 0 to 100, matching the bar's default
            // range.
            this.barUpdate.Value = e.ProgressPercentage;
        }

        private void cmbModules_SelectedIndexChanged(object sender, EventArgs e)
        {
            int index = this.cmbModules.SelectedIndex;
            
            // SelectedIndex is -1 when nothing is selected.
            if(index < 0) return;

            device = devList[index];

            showModuleInfos();
            showUpdateInfos();
        }

        private void cmdClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
