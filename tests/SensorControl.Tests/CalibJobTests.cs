/*
 * Runs the window's PWM, gain-trim, RPM, ANLC, data collection, export and firmware-update
 * handlers against a fresh board process in each test, and checks control texts, values the window
 * keeps in private fields after register reads, and the texts of its message boxes. A static timer
 * closes the boxes and fills file dialogs with fileAnswer, so handlers that open modal windows can
 * return. Each test instance creates a temporary directory and starts the timer; Dispose stops the
 * timer and deletes the directory. Plugged ties a board to a using block, connecting on entry when
 * asked and disconnecting before the board is killed.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using SensorControl.Common;
using SensorControl.Communication;
using Sunny.UI;
using USBDevice.HID;
using Xunit;

namespace SensorControl.Tests
{
    /// <summary>
    /// The angle-sensor window's calibration, collection and firmware-update jobs on the board
    /// stand-in, begun behind the expiry check: the tests call the window's handlers directly. A
    /// timer records and closes the window's message boxes and answers its file dialogs.
    /// </summary>
    public class CalibJobTests : IDisposable
    {
        const BindingFlags Any = BindingFlags.NonPublic | BindingFlags.Instance;
        static readonly FormMain Form;
        static readonly List<string> Boxes = new List<string>();
        /// <summary>
        /// Ticks every 100 ms while a test runs.
        /// </summary>
        static readonly Timer Answerer = new Timer { Interval = 100 };
        /// <summary>
        /// Each test that triggers a dialog sets this path first.
        /// </summary>
        static string fileAnswer; // the path typed into the next file dialog
        /// <summary>
        /// The process id keeps separate test runs out of each other's directories.
        /// </summary>
        static readonly string Dir = Path.Combine(Path.GetTempPath(), "calibjobs-" + System.Diagnostics.Process.GetCurrentProcess().Id);

        static CalibJobTests()
        {
            // Without a message loop here, a WinForms synchronization context would stall xunit.
            WindowsFormsSynchronizationContext.AutoInstall = false;
            _ = BoardStandInProcess.Link; // the window's notifier reads the link's variable once
            Form = FormMain.GetInstance();
            if (!Form.Visible) Form.Show();
            // Mono's internal dialog window type, looked up by name; GetType returns null if that
            // name does not exist.
            Type dialogForm = typeof(Form).Assembly.GetType("System.Windows.Forms.CommonDialog+DialogForm");
            Answerer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (f.GetType().Name == "MessageBoxForm")
                    {
                        Boxes.Add((string)f.GetType().GetField("msgbox_text", Any).GetValue(f));
                        f.Close();
                    }
                    else if (f.GetType() == dialogForm)
                    {
                        // The dialog window's private owner field holds the FileDialog; the path
                        // is typed into its file-name box, then its Open/Save button is clicked.
                        object dialog = dialogForm.GetField("owner", Any).GetValue(f);
                        Of<ComboBox>(dialog, "fileNameComboBox").Text = fileAnswer;
                        Of<Button>(dialog, "openSaveButton").PerformClick();
                    }
                }
            };
        }

        // The timer answers only while a test of this class runs: other classes answer their own.
        public CalibJobTests()
        {
            Directory.CreateDirectory(Dir);
            Answerer.Start();
        }

        public void Dispose()
        {
            Answerer.Stop();
            // Deleted recursively, together with any exported files and firmware images.
            Directory.Delete(Dir, true);
        }

        static T Of<T>(object dialog, string field) => (T)typeof(FileDialog).GetField(field, Any).GetValue(dialog);

        static T Get<T>(string field) => (T)typeof(FormMain).GetField(field, Any).GetValue(Form);

        static string Text(string control) => Get<Control>(control).Text;

        static string Msg(string key) => Config.CrmMain.GetString(key);

        // Mono's own flag of the control: Visible reads false while the expiry check hides the pages.
        static bool Shown(string control) => (bool)typeof(Control).GetField("is_visible", Any).GetValue(Get<Control>(control));

        /// <summary>
        /// Calls a handler as its control would and returns the texts of the boxes it showed.
        /// </summary>
        static List<string> Call(string handler, params object[] args)
        {
            Boxes.Clear();
            // Handlers with their own arguments, such as the mouse handlers, get the args as
            // given; the rest get the window and EventArgs.Empty.
            typeof(FormMain).GetMethod(handler, Any).Invoke(Form, args.Length > 0 ? args : new object[] { Form, EventArgs.Empty });
            Board.Delay(200);
            // A copy, so the next Call clearing Boxes does not change the result already returned.
            return new List<string>(Boxes);
        }

        /// <summary>
        /// A board stand-in the window is connected to; disposing disconnects and unplugs it.
        /// </summary>
        sealed class Plugged : IDisposable
        {
            readonly BoardStandInProcess board;

            public Plugged(bool connect, params string[] options)
            {
                board = new BoardStandInProcess(options);
                List<string> boxes = connect ? Call("btConnect_Click") : new List<string>();
                // The board is disposed before the assertion throws, because a constructor that
                // throws leaves the using block without an object to dispose.
                if (boxes.Count > 0) board.Dispose();
                Assert.Empty(boxes);
            }

            public void Dispose()
            {
                // Disconnects first, so the window does not keep a link open after its board is
                // gone.
                if (Get<Hid>("_hid").Opened) Call("btConnect_Click");
                board.Dispose();
            }
        }

        static void LoadImage()
        {
            // Loads a 130-byte zero image directly and skips the import dialog; the file name has
            // the shape the import check accepts.
            typeof(FormMain).GetField("_iapBinDataArr", Any).SetValue(Form, new byte[130]);
            Get<Control>("tbFilePath").Text = Path.Combine(Dir, "EncCaliTP_KTH71_t.bin");
        }

        [Fact]
        public void PwmFrequencyReadAndSet()
        {
            using (new Plugged(true))
            {
                Call("btReadPWMFreq_Click");
                // The board starts at this frequency.
                Assert.Equal("3846.15 Hz", Text("tbPWMFreq"));
                Get<UIIntegerUpDown>("intudPWMFreqSetValue").Value = 1000;
                Assert.Equal(new[] { "PWM频率设置完成" }, Call("btSetPWMFreq_Click"));
                Call("btReadPWMFreq_Click");
                // Only the number before the space is parsed, and anything from 999 to 1001 is
                // accepted instead of exactly 1000.
                Assert.InRange(double.Parse(Text("tbPWMFreq").Split(' ')[0]), 999, 1001);
            }
        }

        [Fact]
        public void GainTrimCalculatesWritesBestGainAndReadsData()
        {
            using (new Plugged(true))
            {
                string box = Assert.Single(Call("btStartCalcuCalibData_Click"));
                Assert.StartsWith(Msg("GainTrimCalcuComplete"), box);
                Assert.Equal(new[] { "131", "12.5°", "-3°", "15.5°" },
                    new[] { "labelBestGain", "labelMaxDiff", "labelMinDiff", "labelPTPDiff" }.Select(Text));
                Assert.Equal(new[] { Msg("WriteRegSuccess") }, Call("btWriteBestGain_Click"));
                // The window keeps the last single-register read in _spRegValue.
                Form.SendCommand(Board.GetReadSpecificRegCommand(Board.KTH71_RegIdEnum.GAIN_TRIM));
                Board.Delay(100);
                Assert.Equal(131u, Get<uint>("_spRegValue"));
                // Clearing the label makes the read handler's refill visible.
                Get<Control>("labelBestGain").Text = "";
                Call("btReadGainTrimCalcuData_Click");
                Assert.Equal("131", Text("labelBestGain"));
            }
        }

        [Fact]
        public void RpmTestStartsShowsTheRpmAndStops()
        {
            using (new Plugged(true))
            {
                Assert.Empty(Call("btStartTestRPM_Click"));
                Board.Delay(300);
                Assert.StartsWith("3000.", Text("labelTestRPM"));
                // The same button starts and stops the test; stopping disables the RPM timer.
                Assert.Empty(Call("btStartTestRPM_Click"));
                Assert.False(Get<Timer>("_timerReadRPM").Enabled);
            }
        }

        [Fact]
        public void AnlcSwitchRunAndClear()
        {
            using (new Plugged(true))
            {
                Boxes.Clear();
                // Flipping the switch writes ANLC_EN without raising a box.
                Get<UISwitch>("switchANLCEn").Active = true;
                Board.Delay(200);
                Assert.Empty(Boxes);
                Form.SendCommand(Board.GetReadSpecificRegCommand(Board.KTH71_RegIdEnum.ANLC_EN));
                Board.Delay(100);
                Assert.Equal(1u, Get<uint>("_spRegValue"));
                Assert.Equal(new[] { Msg("ANLCSuccess") }, Call("btStartANLC_Click"));
                Assert.Equal(new[] { "清空校准数据完成" }, Call("ClearANLCData_Click"));
                // A raw read of register 83 stores its byte in _regValue.
                Form.SendCommand(Board.GetReadRegCommand(83));
                Board.Delay(100);
                Assert.Equal(0xF0, Get<byte>("_regValue"));
            }
        }

        static void Reading(bool on) => typeof(FormMain).GetProperty("IsReadingReg").SetValue(Form, on);

        [Fact]
        public void RefusedAnlcSwitchFlipsBackOnce()
        {
            var sw = Get<UISwitch>("switchANLCEn");
            // IsReadingReg is set so this flip writes nothing to the board.
            Reading(true); // set without a write
            sw.Active = false;
            Reading(false);
            using (new Plugged(true, "refuse"))
            {
                // Ends a switch that would go on bouncing: later flips then write nothing.
                var breaker = new Timer { Interval = 4000 };
                // The setter below does not return until this tick, four seconds in, sets
                // IsReadingReg, after which the flips stop writing.
                breaker.Tick += (s, e) => { breaker.Stop(); Reading(true); };
                breaker.Start();
                Boxes.Clear();
                sw.Active = true;
                breaker.Dispose();
                Reading(false);
                // The refusal raises exactly one box and leaves the switch off.
                Assert.Equal(new[] { "设置校准开关失败" }, Boxes);
                Assert.False(sw.Active);
            }
        }

        [Fact]
        public void RefusedRpmTestLeavesTheGainTrimControlsUsable()
        {
            using (new Plugged(true, "refuse"))
            {
                Assert.Equal(new[] { Msg("SetTestRPMParamFail") }, Call("btStartTestRPM_Click"));
                // After a refused start, the gain-trim controls must still be enabled.
                Assert.True(Get<Control>("btStartCalcuCalibData").Enabled);
                Assert.True(Get<Control>("cbbRPM").Enabled);
            }
        }

        /// <summary>
        /// Collects with the given handler, then checks the chart's series and the exported file.
        /// </summary>
        static void CollectDrawExport(string collect, string chartOption, string series, string export, string header)
        {
            using (new Plugged(true))
            {
                Assert.Empty(Call(collect));
                // A collection draws 2400 points.
                Assert.Equal(2400, Get<UILineOption>(chartOption).Series[series].YData.Count);
                fileAnswer = Path.Combine(Dir, series + ".txt");
                // Deleting first ensures the file that is read is the new export.
                File.Delete(fileAnswer);
                Call(export);
                string[] lines = File.ReadAllLines(fileAnswer);
                Assert.Equal(header, lines[0]);
                // 2401 lines are the header plus one line per point.
                Assert.Equal(2401, lines.Length);
            }
        }

        [Fact]
        public void SpeedFluctuationIsCollectedDrawnAndExported()
        {
            CollectDrawExport("btStartCollectSpeedFluctuation_Click", "_speedFluctuationLineOption", "SpeedFluctuation",
                "btExportSpeedFluctuation_Click", "magnetic count, speed fluctuation");
        }

        [Fact]
        public void AngleDifferenceIsCollectedDrawnAndExported()
        {
            CollectDrawExport("btStartCollectDiff_Click", "_diffLineOption", "Diff", "btExportDiff_Click",
                "optical count, magnetic count, difference");
        }

        [Fact]
        public void CollectionWhoseStatusNeverCompletesFails()
        {
            using (new Plugged(true, "nocomplete"))
                Assert.Equal(new[] { Msg("CollectFail") }, Call("btStartCollectSpeedFluctuation_Click"));
        }

        [Fact]
        public void FirmwareImportRefusesAWrongNameThenUpdates()
        {
            using (new Plugged(true))
            {
                fileAnswer = Path.Combine(Dir, "firmware.bin");
                File.WriteAllBytes(fileAnswer, new byte[130]);
                Assert.Equal(new[] { Msg("IAPFileError") }, Call("btImportBin_Click"));
                // A file with the wrong name is refused and the path box stays empty.
                Assert.Equal("", Text("tbFilePath"));
                fileAnswer = Path.Combine(Dir, "EncCaliTP_KTH71_v2.bin");
                // A valid name with bytes 0 to 129.
                File.WriteAllBytes(fileAnswer, Enumerable.Range(0, 130).Select(i => (byte)i).ToArray());
                Assert.Empty(Call("btImportBin_Click"));
                Assert.Equal(fileAnswer, Text("tbFilePath"));
                Assert.Equal(new[] { Msg("IAPSuccess") }, Call("btStartIAP_Click"));
            }
        }

        [Fact]
        public void LogoHeldTenSecondsRevealsIntoIapWhichUpdates()
        {
            using (new Plugged(false))
            {
                var press = new MouseEventArgs(MouseButtons.Left, 1, 10, 10, 0);
                Call("pictureBoxLogo_MouseDown", Form, press);
                Call("pictureBoxLogo_MouseUp", Form, press);
                // A short press does not reveal the IAP button.
                Assert.False(Shown("btIntoIAP"));
                Call("pictureBoxLogo_MouseDown", Form, press);
                // The hold the handlers measure: the press is moved ten seconds back.
                typeof(FormMain).GetField("_mouseDownTime", Any).SetValue(Form, DateTime.Now.AddSeconds(-10));
                Call("pictureBoxLogo_MouseUp", Form, press);
                Assert.True(Shown("btIntoIAP"));
                Assert.Equal(new[] { Msg("IntoIAPSuccess") }, Call("btIntoIAP_Click"));
                LoadImage();
                Assert.Equal(new[] { Msg("IAPSuccess") }, Call("btStartIAP_Click"));
                // After the update the IAP button is hidden again.
                Assert.False(Shown("btIntoIAP"));
            }
        }

        [Fact]
        public void IntoIapWithoutABoardGivesUp()
        {
            // A board plugged in late ends a wait that would never end on its own.
            BoardStandInProcess late = null;
            var plug = new Timer { Interval = 8000 };
            // Fires at eight seconds only if the handler is still waiting by then.
            plug.Tick += (s, e) => { plug.Stop(); late = new BoardStandInProcess(); };
            plug.Start();
            List<string> boxes = Call("btIntoIAP_Click");
            plug.Dispose();
            if (Get<Hid>("_hid").Opened) Call("btConnect_Click");
            late?.Dispose();
            // A null board means the handler gave up before the timer fired, and it showed no box.
            Assert.Null(late);
            Assert.Empty(boxes);
        }

        [Fact]
        public void RefusedAppLengthFailsTheUpdate()
        {
            using (new Plugged(true, "badlength"))
            {
                LoadImage();
                // The failure box joins the general and the specific message with a CRLF.
                Assert.Equal(new[] { Msg("IAPFail") + "\r\n" + Msg("SetAPPLengthFail") }, Call("btStartIAP_Click"));
            }
        }

        [Fact]
        public void UnacknowledgedChunkFailsTheUpdate()
        {
            using (new Plugged(true, "nochunkack"))
            {
                LoadImage();
                Assert.Equal(new[] { Msg("IAPFail") + "\r\n" + Msg("ProgramFlashFail") }, Call("btStartIAP_Click"));
            }
        }
    }
}
