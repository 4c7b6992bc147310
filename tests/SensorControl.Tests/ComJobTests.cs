/*
 * Drives the Com window the way a user would, by invoking its private click handlers through
 * reflection. The window talks over a pty pair to a ModuleStandIn process, and the tests check the
 * status label, the editor's controls and the bytes the module holds. Each test builds and shows a
 * fresh Com window; read starts a module and loads it, after which block() returns what the editor
 * would write. Handlers that open modal dialogs run inside dialogs(), whose WinForms timer answers
 * those dialogs in order from inside their own message loops, using the on, box and file step
 * builders. Temporary files all share one random prefix, and Dispose deletes them.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Bootloader;
using SensorControl.selrozo;
using Xunit;

namespace SensorControl.Tests
{
    /// <summary>
    /// Each job of the Com window, through its handlers, against the sensor-module stand-in.
    /// The stand-in's blocks start as zeros, so every address of a fresh module is slot 0.
    /// </summary>
    public class ComJobTests : IDisposable
    {
        /// <summary>
        /// Every reflection helper here uses these flags, so private handlers, private fields and
        /// the file dialog's internals are all reachable.
        /// </summary>
        const BindingFlags ANY = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;
        Com com = new Com();
        ModuleStandIn module;
        /// <summary>
        /// A random prefix for each test. Tests add suffixes such as .scfg, .fws, .bad.fws and
        /// .accuList, and Dispose removes every file that starts with it.
        /// </summary>
        string tmp = Path.Combine(Path.GetTempPath(), "sc-job-" + Guid.NewGuid().ToString("N"));

        /// <summary>
        /// Each test gets its own window, shown at once so that its Load handler has run before any
        /// handler is clicked.
        /// </summary>
        public ComJobTests()
        {
            Program.com = com;
            // Load registers the sensors.
            com.Show();
        }

        public void Dispose()
        {
            com.Dispose();
            // The module is null when a test never started one, or when it already disposed of it
            // and cleared the field, as FirmwareDialogForgetsAFailedFileAndALostDevice does.
            if (module != null) module.Dispose();
            // The pattern is tmp's file name plus any suffix, so every file a test wrote under the
            // prefix is removed.
            foreach (string f in Directory.GetFiles(Path.GetTempPath(), Path.GetFileName(tmp) + "*")) File.Delete(f);
        }

        /// <summary>
        /// Runs an event handler as a click would.
        /// </summary>
        static void click(object o, string handler)
        {
            // Handlers get a null sender and EventArgs.Empty.
            call(o, handler, null, EventArgs.Empty);
        }

        static object call(object o, string name, params object[] args)
        {
            try
            {
                return o.GetType().GetMethod(name, ANY).Invoke(o, args);
            }
            catch (TargetInvocationException e)
            {
                // Rethrows the handler's own exception, so a failing test reports it rather than
                // the reflection wrapper.
                throw e.InnerException;
            }
        }

        static T get<T>(object o, string name)
        {
            // Reads a field of the object's runtime type. The cast fails if the field's value is
            // not a T.
            return (T)o.GetType().GetField(name, ANY).GetValue(o);
        }

        string status { get { return get<ToolStripStatusLabel>(com, "lblStatus").Text; } }

        /// <summary>
        /// After a failed read, sensor is null, so reading this property throws a
        /// NullReferenceException.
        /// </summary>
        Form editor { get { return get<Sensor>(com, "sensor").getForm(); } }

        T ctl<T>(string name) where T : Control
        {
            return get<T>(editor, name);
        }

        /// <summary>
        /// Starts a module of this version, types its port and reads it.
        /// </summary>
        void read(byte version, int selftest = 0)
        {
            // The version is passed as 0x plus two hex digits, e.g. 45 becomes "0x2D" and 0x3C
            // stays "0x3C".
            module = new ModuleStandIn("0x" + version.ToString("X2"), selftest);
            port(module.Port);
            click(com, "cmdLoad_Click");
            // Every later step assumes a successful load, so a failed read stops the test here.
            Assert.Equal("OK", status);
        }

        void port(string name)
        {
            // The port is whatever text the combo box holds, so a pty path works even though it is
            // not listed.
            get<ToolStripComboBox>(com, "txtCom").Text = name;
        }

        /// <summary>
        /// Production mode: `test` typed as the port, then the module's port again.
        /// </summary>
        void production(byte version, int selftest)
        {
            // The load with "test" as the port runs before any module is started, so that load
            // talks to no module; the real port is typed afterwards for the handler the test
            // clicks next.
            port("test");
            click(com, "cmdLoad_Click");
            module = new ModuleStandIn("0x" + version.ToString("X2"), selftest);
            port(module.Port);
        }

        byte[] block()
        {
            // These are the editor's current settings as raw bytes, without the version byte. For
            // the GPS that is 20 bytes, as WriteRefusesDuplicateAddressesAndMinAboveMax compares.
            return get<Sensor>(com, "sensor").getConfig().generateRawData();
        }

        /// <summary>
        /// Runs act while a timer deals with the dialogs it opens, in order: each step waits for
        /// the topmost modal form to match, then acts on it. An unexpected message box, or a
        /// dialog still open after 20 s, is cancelled and fails the test.
        /// </summary>
        static void dialogs(Action act, params Tuple<Func<Form, bool>, Action<Form>>[] steps)
        {
            // Index of the next step still to match. Steps are consumed strictly in order, and
            // each one only once.
            int next = 0;
            List<string> stray = new List<string>();
            Stopwatch sw = Stopwatch.StartNew();
            // A WinForms timer ticks on this thread only while messages are pumped, which happens
            // inside the modal loops that act opens. That lets the handler inspect dialogs while
            // act is blocked.
            Timer t = new Timer();
            t.Interval = 20;
            t.Tick += (s, e) =>
            {
                // The last visible modal form in OpenForms is taken as the topmost dialog. When
                // none is open, the tick does nothing.
                Form top = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
                if (top == null) return;
                // Message boxes are recognised by the runtime's internal form class name. With no
                // steps, as in AccuDelete, any message box during act is cancelled and fails the
                // test.
                bool box = top.GetType().Name == "MessageBoxForm";
                // Acting after the tick lets the timer go on through a dialog the step opens.
                if (next < steps.Length && steps[next].Item1(top)) top.BeginInvoke(steps[next++].Item2, top);
                else if (box || sw.ElapsedMilliseconds > 20000)
                {
                    // Keeps the title and, for a message box, its text, so the failure shows what
                    // appeared.
                    stray.Add(top.Text + " " + (box ? get<string>(top, "msgbox_text") : ""));
                    // Cancelling closes the dialog, so act can return and the assertions below can
                    // report it.
                    top.DialogResult = DialogResult.Cancel;
                }
            };
            t.Start();
            // The timer is disposed even when act throws, so it cannot act on a later test's
            // dialogs.
            try { act(); }
            finally { t.Dispose(); }
            // A stray dialog fails first. Otherwise every step must have been used, so an expected
            // dialog that never opened also fails.
            Assert.Empty(stray);
            Assert.Equal(steps.Length, next);
        }

        static Tuple<Func<Form, bool>, Action<Form>> on<T>(Action<T> act, Func<T, bool> when = null) where T : Form
        {
            // A step can match on the type alone or also wait for a condition, so it can let the
            // same dialog stay on top until, for example, a button becomes enabled.
            return Tuple.Create<Func<Form, bool>, Action<Form>>(f => f is T && (when == null || when((T)f)), f => act((T)f));
        }

        /// <summary>
        /// Answers a message box, keeping its text.
        /// </summary>
        static Tuple<Func<Form, bool>, Action<Form>> box(DialogResult answer, List<string> texts = null)
        {
            // Matches any message box, whatever its text. The text is only recorded for the caller
            // to check.
            return Tuple.Create<Func<Form, bool>, Action<Form>>(f => f.GetType().Name == "MessageBoxForm", f =>
            {
                if (texts != null) texts.Add(get<string>(f, "msgbox_text"));
                f.DialogResult = answer;
            });
        }

        /// <summary>
        /// Types a file name into an open or save dialog and confirms it.
        /// </summary>
        static Tuple<Func<Form, bool>, Action<Form>> file(string path)
        {
            return Tuple.Create<Func<Form, bool>, Action<Form>>(f => f.GetType().Name == "DialogForm", f =>
            {
                // owner holds the CommonDialog that the internal DialogForm shows. Its private
                // file-name box and open/save button are then driven directly, as this runtime's
                // FileDialog lays them out.
                CommonDialog d = (CommonDialog)f.GetType().GetField("owner", ANY).GetValue(f);
                ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", ANY).GetValue(d)).Text = path;
                ((Button)typeof(FileDialog).GetField("openSaveButton", ANY).GetValue(d)).PerformClick();
            });
        }

        /// <summary>
        /// Each version byte, given in decimal or in hex, must show its module name after a read.
        /// </summary>
        [Theory]
        [InlineData(30, "M-Link Altimeter")]
        [InlineData(0x20, "M-Link Altimeter R3")]
        [InlineData(0x28, "M-Link QuadVolt")]
        [InlineData(50, "M-Link Temperature/Voltage")]
        [InlineData(0x3C, "Smart Diode")]
        [InlineData(0x29, "M-Link OctoVolt")]
        [InlineData(0x21, "M-Link Altimeter r4")]
        [InlineData(0x5A, "M-Link Current")]
        [InlineData(45, "M-Link GPS")]
        [InlineData(0xAA, "Modellfinder MF2")]
        [InlineData(100, "M-Link OSD")]
        public void ReadFromModule(byte version, string name)
        {
            read(version);
            Assert.Equal(name, get<ToolStripLabel>(com, "lblModuleName").Text);
            Assert.True(editor.Visible);
            // A fresh module holds zeros, so the editor must reproduce an all-zero block of
            // whatever length its sensor uses.
            Assert.Equal(new byte[block().Length], block());
        }

        [Fact]
        public void WriteToModule()
        {
            read(45);
            // A fresh module has every address at slot 0, so the addresses would clash. Six go to
            // index 15, which several may share: the next test sets seven to it and gets past the
            // duplicate check. MaxAlt gets 7.
            foreach (string c in new[] { "cmbAdrVario", "cmbAdrSpeed", "cmbAdrCourse", "cmbAdrDir", "cmbAdrDist2D", "cmbAdrDist3D" })
                ctl<ComboBox>(c).SelectedIndex = 15;
            ctl<ComboBox>("cmbAdrMaxAlt").SelectedIndex = 7;
            ctl<NumericUpDown>("alertAltMax").Value = 1500;
            click(com, "cmdSave_Click");
            Assert.Equal("OK", status);
            // Clearing the field before reloading proves that 1500 comes back from the module, not
            // from the editor.
            ctl<NumericUpDown>("alertAltMax").Value = 0;
            click(com, "cmdLoad_Click");
            Assert.Equal(7, ctl<ComboBox>("cmbAdrMaxAlt").SelectedIndex);
            Assert.Equal(1500, ctl<NumericUpDown>("alertAltMax").Value);
        }

        [Fact]
        public void WriteRefusesDuplicateAddressesAndMinAboveMax()
        {
            read(45);
            // Saving straight after reading a fresh module is refused, because all of its
            // addresses share slot 0.
            click(com, "cmdSave_Click");
            Assert.Equal("There are duplicate adresses", status);
            foreach (string c in new[] { "cmbAdrVario", "cmbAdrSpeed", "cmbAdrCourse", "cmbAdrDir", "cmbAdrDist2D", "cmbAdrDist3D", "cmbAdrMaxAlt" })
                ctl<ComboBox>(c).SelectedIndex = 15;
            // With the addresses fixed, a minimum of 100 above the maximum as read trips the alert
            // check instead.
            ctl<NumericUpDown>("alertAltMin").Value = 100;
            click(com, "cmdSave_Click");
            Assert.Equal("There are invalid alerts (min higher than max)", status);
            click(com, "cmdLoad_Click");
            // Neither refused save reached the module: it still holds its 20 zero bytes.
            Assert.Equal(new byte[20], block());
        }

        [Fact]
        public void ResetAfterConfirmation()
        {
            read(0x3C);
            // Settings are changed and saved first, so the reset has something to undo.
            ctl<ComboBox>("cmbAdrVoltB").SelectedIndex = 1;
            ctl<ComboBox>("cmbAdrMinVolt").SelectedIndex = 2;
            click(com, "cmdSave_Click");
            Assert.Equal("OK", status);
            List<string> texts = new List<string>();
            // The reset asks for confirmation in a message box. Yes lets it go on, and the box
            // text is kept for the check below.
            dialogs(() => click(com, "cmdReset_Click"), box(DialogResult.Yes, texts));
            Assert.Equal("This action resets the module to its default configuration. Continue?", texts[0]);
            Assert.Equal("Sensor reset", status);
            click(com, "cmdLoad_Click");
            // After the reset, reloading gives this sensor's 5-byte block as zeros again.
            Assert.Equal(new byte[5], block());
        }

        [Fact]
        public void ShortAnswerOfAnotherTypeLeavesNothingToSave()
        {
            // A sensor is loaded first, so the test also shows that a failed read drops it.
            read(0x5A);
            // Without a version no process answers, so the test writes the reply itself.
            using (ModuleStandIn gps = new ModuleStandIn())
            {
                // A reply for id 45 with its checksum over the two bytes 45 and 0. Its first byte,
                // 2, is the length the status quotes.
                gps.AnswerOnce(new byte[] { 2, 45, 0, Utils.calcCRCChecksum(new byte[] { 45, 0 }) });
                port(gps.Port);
                click(com, "cmdLoad_Click");
                Assert.Equal("Answer too short (2<21)", status);
                // No sensor remains, so Save has nothing to write.
                Assert.Null(get<Sensor>(com, "sensor"));
            }
        }

        [Fact]
        public void Close()
        {
            read(0x3C);
            Form f = editor;
            // Closing hides the editor, clears the module name and disables the Close button
            // itself.
            click(com, "cmdClose_Click");
            Assert.False(f.Visible);
            Assert.Equal("", get<ToolStripLabel>(com, "lblModuleName").Text);
            Assert.False(get<ToolStripButton>(com, "cmdClose").Enabled);
        }

        [Fact]
        public void SaveAndOpenConfigFile()
        {
            read(0x3C);
            // Three settings are changed from what was read, so the file and the reload have
            // non-zero values to carry.
            ctl<ComboBox>("cmbAdrVoltB").SelectedIndex = 1;
            ctl<ComboBox>("cmbAdrMinVolt").SelectedIndex = 15;
            ctl<NumericUpDown>("alertVoltMin").Value = 10.5m;
            dialogs(() => click(com, "menuSave_Click"), file(tmp + ".scfg"));
            Assert.Equal("Config saved", status);
            // The file starts with the module version 0x3C, followed by the five config bytes that
            // ResetAfterConfirmation shows this sensor uses.
            Assert.Equal(new byte[] { 0x3C, 0, 1, 255, 105, 0 }, File.ReadAllBytes(tmp + ".scfg"));
            // Closing first makes the values shown after Open come from the file alone.
            click(com, "cmdClose_Click");
            dialogs(() => click(com, "menuOpen_Click"), file(tmp + ".scfg"));
            Assert.Equal("Config loaded", status);
            Assert.Equal(10.5m, ctl<NumericUpDown>("alertVoltMin").Value);
            Assert.Equal(1, ctl<ComboBox>("cmbAdrVoltB").SelectedIndex);
        }

        [Fact]
        public void SensorViewShowsLiveValues()
        {
            // There is no read first: the view talks to the module on the typed port itself.
            module = new ModuleStandIn("0x5A");
            port(module.Port);
            string[] values = null;
            Color alert = Color.Empty;
            // The step waits until the first three rows show values, because they fill only once
            // the module has answered.
            dialogs(() => click(com, "menuSELROZOView_Click"), on<SELROZOView>(v =>
            {
                DataGridView grid = get<DataGridView>(v, "data");
                values = grid.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[1].Value).ToArray();
                // Keeps the back colour of the third row's third cell.
                alert = grid.Rows[2].Cells[2].Style.BackColor;
                v.Close();
            }, v => get<DataGridView>(v, "data").Rows.Cast<DataGridViewRow>().Take(3).All(r => !string.IsNullOrEmpty((string)r.Cells[1].Value))));
            // The fourth row has no value; only the first four rows are compared.
            Assert.Equal(new[] { "12.6 V", "3.5 A", "120 m", "" }, values.Take(4));
            Assert.Equal(Color.Red, alert);
        }

        /// <summary>
        /// A firmware file for the GPS (id 45), version 1.1.0, of 3.5 pages.
        /// </summary>
        string fws()
        {
            // 56 bytes counting up from 0; 56 is 3.5 × 16.
            byte[] image = Enumerable.Range(0, 56).Select(i => (byte)i).ToArray();
            // The header follows the layout FWFileTests checks: "FWS", a flags byte, a two-byte ID
            // (45, 0) and three version bytes (1, 1, 0), then the image.
            File.WriteAllBytes(tmp + ".fws", new byte[] { (byte)'F', (byte)'W', (byte)'S', 0, 45, 0, 1, 1, 0 }.Concat(image).ToArray());
            return tmp + ".fws";
        }

        /// <summary>
        /// Drives the firmware dialog: first (on the open dialog), the file, Update; returns the
        /// result box's text, then the module name and version the dialog showed.
        /// </summary>
        string[] update(Action<FWDiag> first)
        {
            // texts gets the module name and version first, then the result box text; the return
            // reorders them.
            List<string> texts = new List<string>();
            string path = fws();
            // The first FWDiag step matches at once. The later ones wait on conditions, because
            // the same dialog stays on top while it loads the file and while it updates.
            dialogs(() => click(com, "cmdFWUpdate_Click_1"),
                on<FWDiag>(d => { first(d); click(d, "button1_Click"); }),
                file(path),
                on<FWDiag>(d =>
                {
                    texts.Add(get<Label>(d, "lblModuleName").Text);
                    texts.Add(get<Label>(d, "lblDevVersion").Text);
                    click(d, "cmdUpdate_Click");
                }, d => get<Button>(d, "cmdUpdate").Enabled),
                box(DialogResult.OK, texts),
                on<FWDiag>(d => d.Close(), d => d.Enabled));
            // For the GPS this yields the success text, "M-Link GPS" and "1.0.0".
            return new[] { texts[2], texts[0], texts[1] };
        }

        /// <summary>
        /// Update stays refused once the file or the device is lost: after a file that does not
        /// load, and after a device read that fails.
        /// </summary>
        [Fact]
        public void FirmwareDialogForgetsAFailedFileAndALostDevice()
        {
            read(45);
            string good = fws(), bad = tmp + ".bad.fws";
            // Ten zero bytes have no "FWS" header, which FWFile refuses, as
            // RefusesFileWithoutHeader shows.
            File.WriteAllBytes(bad, new byte[10]);
            bool[] enabled = new bool[3];
            string[] device = null;
            // The steps open the file dialog, pick the good file and note Update's state, then
            // open again, pick the bad file and accept the error box. Once the label shows the bad
            // file, they note Update again, kill the module and read the device.
            dialogs(() => click(com, "cmdFWUpdate_Click_1"),
                on<FWDiag>(d => click(d, "button1_Click")),
                file(good),
                on<FWDiag>(d => { enabled[0] = get<Button>(d, "cmdUpdate").Enabled; click(d, "button1_Click"); },
                    d => get<Label>(d, "lblFilename").Text == good),
                file(bad),
                box(DialogResult.OK),
                on<FWDiag>(d =>
                {
                    enabled[1] = get<Button>(d, "cmdUpdate").Enabled;
                    // Killing the module makes the device read fail. The field is nulled so that
                    // Dispose skips it.
                    module.Dispose();
                    module = null;
                    click(d, "cmdReadDev_Click");
                    enabled[2] = get<Button>(d, "cmdUpdate").Enabled;
                    device = new[] { get<Label>(d, "lblModuleName").Text, get<Label>(d, "lblDevVersion").Text };
                    d.Close();
                }, d => get<Label>(d, "lblFilename").Text == bad && d.Enabled));
            // Update is enabled only after the good file. Both the bad file and the failed read
            // leave it disabled, and the failed read blanks both device labels.
            Assert.Equal(new[] { true, false, false }, enabled);
            Assert.Equal(new[] { "", "" }, device);
        }

        [Fact]
        public void FirmwareUpdate()
        {
            read(45);
            // Available, unlike Visible, gives the item's own setting even while its menu is
            // closed.
            Assert.True(get<ToolStripMenuItem>(com, "cmdFWUpdate").Available);
            // The dialog shows the device as 1.0.0 while the file is 1.1.0. No step is needed
            // before choosing the file.
            Assert.Equal(new[] { "FW Update successful. Please power cycle the device", "M-Link GPS", "1.0.0" }, update(d => { }));
        }

        /// <summary>
        /// A blank module (no firmware) can't tell its type: production mode lets it be chosen.
        /// </summary>
        [Fact]
        public void FirmwareUpdateOfBlankModuleChosenInProductionMode()
        {
            // Version 0xFF: the device read shows "No FW" and "-", and the type is picked in
            // cmbModules before choosing the file.
            production(0xFF, 0);
            Assert.Equal(new[] { "FW Update successful. Please power cycle the device", "No FW", "-" }, update(d =>
            {
                click(d, "cmdReadDev_Click");
                ComboBox modules = get<ComboBox>(d, "cmbModules");
                modules.SelectedIndex = modules.Items.IndexOf("M-Link GPS");
            }));
        }

        [Theory]
        [InlineData(0, "Selftest OK!")]
        [InlineData(2, "Selftest: Wrong Voltage")]
        public void FullTest(int selftest, string result)
        {
            production(0x5A, selftest);
            click(com, "menuFullTest_Click");
            Timer tmrTest = get<Timer>(com, "tmrTest");
            List<string> seen = new List<string>();
            // The test timer is ticked by hand, up to 20 times while it stays enabled, so the test
            // neither waits on it nor loops forever.
            for (int i = 0; i < 20 && tmrTest.Enabled; i++)
            {
                click(com, "tmrTest_Tick");
                seen.Add(status);
            }
            // Only the last two statuses count: the config test, then the self-test result for the
            // given code.
            Assert.Equal(new[] { "Config Test OK", result }, seen.Skip(seen.Count - 2));
        }

        [Theory]
        [InlineData(0x5A, 0, "Selftest OK!")]
        [InlineData(0x5A, 3, "Selftest: Button pressed")]
        [InlineData(0x99, 0, "Sensor not found (153)")]
        public void Selftest(byte version, int selftest, string result)
        {
            production(version, selftest);
            click(com, "menuSelfTest_Click");
            // An unknown version is reported in decimal: 0x99 shows as 153.
            Assert.Equal(result, status);
        }

        /// <summary>
        /// The current sensor's accu list, read from a module; accu 1 given 40000 mAh (more than
        /// a short holds).
        /// </summary>
        ListView accus()
        {
            read(0x5A);
            get<CheckBox>(editor, "chkAccuManagementEnabled").Checked = true;
            // Index 0 is accu 1. 40000 is above 32767, so AccuExportAndImport shows the value
            // survives whole.
            accu(0).cap = 40000;
            // refreshList redraws the list from the accus, so the new capacity is shown.
            call(alc, "refreshList");
            return ctl<ListView>("accuView");
        }

        object alc { get { return get<object>(editor, "alc"); } }

        Accu accu(int i)
        {
            return (Accu)call(alc, "getAccu", i);
        }

        /// <summary>
        /// The stand-in's ROM code, as the list shows it.
        /// </summary>
        const string ROM = "66554433221128";

        [Fact]
        public void AccuEditByDoubleClick()
        {
            ListView list = accus();
            // The double-click handler acts on the selected row. Row 1 holds the second accu,
            // numbered 2 in its first cell.
            list.Items[1].Selected = true;
            dialogs(() => call(editor, "accuView_dblClick", null, null), on<AccuDetailsGUI>(d =>
            {
                get<NumericUpDown>(d, "numCap").Value = 2200;
                get<NumericUpDown>(d, "numMaxVolt").Value = 12.6m;
                click(d, "cmdOK_Click");
            }));
            // Only the first five cells of the row are compared.
            Assert.Equal(new[] { "2", "2200 mAh", "OFF", "0 V", "12.6 V" }, list.Items[1].SubItems.Cast<ListViewItem.ListViewSubItem>().Take(5).Select(i => i.Text));
        }

        [Fact]
        public void AccuFindID()
        {
            ListView list = accus();
            // The list shows these seven bytes in reverse order, 66 55 44 33 22 11 28, as ROM. The
            // eighth byte is their checksum.
            byte[] rom = { 0x28, 0x11, 0x22, 0x33, 0x44, 0x55, 0x66, 0 };
            rom[7] = Utils.calcCRCChecksum(rom.Take(7).ToArray());
            // Accu 4 gets the module's code, so Find ID must select row 4. It runs with no steps,
            // so any message box fails the test.
            accu(4).id = new ROMCode(rom);
            dialogs(() => click(editor, "cmdFindID_Click"));
            Assert.True(list.Items[4].Selected);
        }

        [Fact]
        public void AccuBulkAssign()
        {
            ListView list = accus();
            List<string> texts = new List<string>();
            // Yes assigns the module's ID to accu #1. Cancel on the second prompt ends the run, so
            // no third prompt appears.
            dialogs(() => click(editor, "button5_Click"), box(DialogResult.Yes, texts), box(DialogResult.Cancel, texts));
            Assert.Equal(new[] { "Assign Accu-ID for Accu #1 ?", "Assign Accu-ID for Accu #2 ?" }, texts);
            // Cell 5 of the first row now holds the module's ROM code.
            Assert.Equal(ROM, list.Items[0].SubItems[5].Text);
        }

        [Fact]
        public void AccuDelete()
        {
            ListView list = accus();
            list.Items[0].Selected = true;
            // No dialog is expected, and the first row's second cell turns INACTIVE.
            dialogs(() => click(editor, "button1_Click_1"));
            Assert.Equal("INACTIVE", list.Items[0].SubItems[1].Text);
        }

        [Fact]
        public void AccuExportAndImport()
        {
            ListView list = accus();
            dialogs(() => click(editor, "button3_Click"), file(tmp + ".accuList"));
            // Only the exported file's size is checked here, not its contents.
            Assert.Equal(160, new FileInfo(tmp + ".accuList").Length);
            // The capacity is cleared before the import, so the 40000 shown afterwards came from
            // the file.
            accu(0).cap = 0;
            dialogs(() => click(editor, "cmdImportAccus_Click"), file(tmp + ".accuList"));
            Assert.Equal("40000 mAh", list.Items[0].SubItems[1].Text);
        }

        [Fact]
        public void OctoVoltSetAllOff()
        {
            read(0x29);
            // After the two editor buttons, a save and a reload, all 35 address bytes must be 255
            // (off), two OFF boxes checked and showLowestCellAlert cleared.
            click(editor, "button1_Click");
            click(editor, "button2_Click");
            click(com, "cmdSave_Click");
            Assert.Equal("OK", status);
            click(com, "cmdLoad_Click");
            byte[] b = block();
            Assert.Equal(Enumerable.Repeat((byte)255, 35), b.Take(35));
            Assert.True(ctl<CheckBox>("minAOff").Checked && ctl<CheckBox>("totalMaxOff").Checked);
            Assert.False(ctl<CheckBox>("showLowestCellAlert").Checked);
        }
    }
}
