/*
 * Drives the main window's handlers for connecting, reading and writing registers, angle,
 * position, trims, magnet, version and language by reflection, against a board process reached
 * through a socat link, and asserts on control texts, on register values read back, and on the
 * message boxes a timer captures. The static constructor touches the link path before the single
 * window is first built, then shows that window once. Each test instance starts the box closer and
 * Dispose stops it. Connected plugs and connects lazily, so later tests reuse a board an earlier
 * test left connected. The class fixture unplugs whatever board remains once every test has run.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using SensorControl.Common;
using SensorControl.Communication;
using SensorControl.ControlAbout;
using Sunny.UI;
using Xunit;

namespace SensorControl.Tests
{
    /// <summary>
    /// The angle-sensor window's connect, read and write jobs on the board stand-in, begun behind
    /// the expiry check (no Valid value is shipped): the tests call its handlers directly. Most
    /// tests share one connected board; the plug, removal and fault tests plug boards of their own.
    /// </summary>
    public class BoardJobTests : IDisposable, IClassFixture<BoardJobTests.UnplugAfterAll>
    {
        /// <summary>
        /// xunit builds this fixture once for the class and disposes it after the last test, so the
        /// shared board and its socat pair do not outlive the run.
        /// </summary>
        public sealed class UnplugAfterAll : IDisposable
        {
            public void Dispose() => Unplug();
        }

        /// <summary>
        /// GetInstance hands back the one window that every test drives, so register values and
        /// control states carry over from test to test.
        /// </summary>
        static readonly FormMain Form;
        /// <summary>
        /// Holds the texts of the boxes the timer has closed since the last Call cleared the list;
        /// tests compare it with resource strings.
        /// </summary>
        static readonly List<string> Boxes = new List<string>();
        /// <summary>
        /// Ticks every 50 ms and closes open boxes, so a handler waiting on a modal box can return.
        /// </summary>
        static readonly System.Windows.Forms.Timer BoxCloser = new System.Windows.Forms.Timer { Interval = 50 };
        /// <summary>
        /// Null while nothing is plugged; only Plug, Unplug and the removal test replace it.
        /// </summary>
        static BoardStandInProcess board;
        /// <summary>
        /// Set when the current board was plugged with options; Dispose then unplugs it, so the
        /// next test's Connected plugs a plain board instead of reusing a misbehaving one.
        /// </summary>
        static bool faulty;

        static BoardJobTests()
        {
            // Without a message loop here, a WinForms synchronization context would stall xunit.
            WindowsFormsSynchronizationContext.AutoInstall = false;
            // The window's device notifier reads the link's variable once, when it is created.
            _ = BoardStandInProcess.Link;
            Form = FormMain.GetInstance();
            // Show runs only when the window is not yet visible, because another test class may
            // already have shown this same instance.
            if (!Form.Visible) Logo.Await(Form.Show);
            // Closes each message box, keeping its text.
            BoxCloser.Tick += (s, e) =>
            {
                // ToList copies the open forms first, because Close removes a form from the
                // collection being enumerated; boxes are matched by type name.
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    // The text comes from the box's private msgbox_text field.
                    Boxes.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                    box.Close();
                }
            };
        }

        // The closer runs only while a test of this class runs: other classes close their own.
        public BoardJobTests()
        {
            // Starting the timer per instance and stopping it in Dispose keeps it idle between
            // this class's tests.
            BoxCloser.Start();
        }

        /// <summary>
        /// Reads a private instance field of the window by name; a misspelt name makes GetField
        /// return null, and the call then fails with a NullReferenceException.
        /// </summary>
        static T Get<T>(string field) =>
            (T)typeof(FormMain).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);

        static string Text(string control) => Get<Control>(control).Text;

        /// <summary>
        /// Looks the text up in the window's resources, so the assertions follow whichever language
        /// is active.
        /// </summary>
        static string Msg(string key) => Config.CrmMain.GetString(key);

        static RegMapManager Map => Get<RegMapManager>("_regMapManager");

        /// <summary>
        /// The HID object's Opened flag is the connection state these tests check.
        /// </summary>
        static bool Opened => Get<USBDevice.HID.Hid>("_hid").Opened;

        static void Call(string handler)
        {
            // Clearing first means Boxes holds only the boxes this handler raised.
            Boxes.Clear();
            // Handlers get the window as sender and EventArgs.Empty, as on a click; an exception
            // inside one comes out wrapped in a TargetInvocationException.
            typeof(FormMain).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Form, new object[] { Form, EventArgs.Empty });
            Board.Delay(100);
        }

        /// <summary>
        /// The Enter key, raised by the box to the handlers wired to it.
        /// </summary>
        static void Enter(Control box)
        {
            // OnKeyDown is protected on Control, so it is invoked by reflection; it raises KeyDown
            // to every handler wired to the box.
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(box, new object[] { new KeyEventArgs(Keys.Return) });
            Board.Delay(100);
        }

        /// <summary>
        /// Whether cond turns true within two seconds, while the window handles its events.
        /// </summary>
        static bool Until(Func<bool> cond)
        {
            // At most 100 checks 20 ms apart, about two seconds; the final check also counts a
            // condition that turned true during the last delay.
            for (int i = 0; i < 100 && !cond(); i++) Board.Delay(20);
            return cond();
        }

        /// <summary>
        /// Sends the write and returns without waiting for the reply; tests confirm the value
        /// afterwards through Read.
        /// </summary>
        static void Write(Board.KTH71_RegIdEnum id, uint value) => Form.SendCommand(Board.GetWriteSpecificRegCommand(id, value));

        /// <summary>
        /// A register as the board holds it, read the way the window reads registers: under
        /// IsReadingReg (so the boxes it fills write nothing back), into the register map (the link
        /// keeps order, so every earlier reply is in by then).
        /// </summary>
        static uint Read(Board.KTH71_RegIdEnum id)
        {
            UITextBox box = Map.tbRegValueDic[(int)id];
            // Emptying the box first makes non-empty text a sign of a fresh reply rather than a
            // leftover value.
            box.Text = "";
            PropertyInfo reading = typeof(FormMain).GetProperty("IsReadingReg");
            reading.SetValue(Form, true);
            bool read = Form.CallFuncUntilConditionTrue(() => Form.SendCommand(Board.GetReadSpecificRegCommand(id)),
                () => box.Text != "", 40, 25);
            // The flag is reset before the assertion, so a failed read cannot leave the window
            // suppressing writes in later tests.
            reading.SetValue(Form, false);
            Assert.True(read);
            // uint.Parse throws if the box holds anything other than digits.
            return uint.Parse(box.Text);
        }

        static void Plug(params string[] options)
        {
            // Only one socat pair can hold the link path, so the old board goes first.
            Unplug();
            board = new BoardStandInProcess(options);
            // Any option marks the board as faulty; Plug("silent"), for example, sets faulty.
            faulty = options.Length > 0;
        }

        static void Unplug()
        {
            // Disconnecting through the toggle handler before the board process is killed keeps
            // the window from holding a link that has gone.
            if (Opened) Call("btConnect_Click");
            board?.Dispose();
            board = null;
        }

        /// <summary>
        /// The shared board, plugged in and connected.
        /// </summary>
        static void Connected()
        {
            if (board == null) Plug();
            if (!Opened) Call("btConnect_Click");
            Assert.True(Opened);
        }

        /// <summary>
        /// Only faulty boards are unplugged here; a plain board stays connected for the next test.
        /// </summary>
        public void Dispose()
        {
            if (faulty) Unplug();
            faulty = false;
            BoxCloser.Stop();
        }

        [Fact]
        public void ConnectAndDisconnectOverUsbWithStatusFollowingPlugIn()
        {
            // The status panel should fall back to no device within Until's two seconds of the
            // link disappearing.
            Unplug();
            Assert.True(Until(() => Text("panelUSBConn") == Msg("NoDetectedDevice.Text")));
            Plug();
            Assert.True(Until(() => Text("panelUSBConn") == Msg("DetectedDevice.Text")));
            Call("btConnect_Click");
            Assert.True(Opened);
            Assert.Empty(Boxes);
            Assert.Equal(Msg("ConnectedDevice.Text"), Text("panelUSBConn"));
            Assert.Equal(Msg("Disconnect.Text"), Text("btConnect"));
            // The register group is enabled only while a connection is open.
            Assert.True(Get<Control>("gbRegWR").Enabled);
            Call("btConnect_Click");
            Assert.False(Opened);
            Assert.Equal(Msg("Connect.Text"), Text("btConnect"));
            Assert.False(Get<Control>("gbRegWR").Enabled);
        }

        [Fact]
        public void RemovalOfTheLinkDisconnects()
        {
            Connected();
            // Killing the board without the disconnect handler is what a pulled cable looks like
            // to the window.
            board.Dispose();
            board = null;
            Assert.True(Until(() => Text("panelUSBConn") == Msg("NoDetectedDevice.Text")));
            Assert.Equal(Msg("Connect.Text"), Text("btConnect"));
            Assert.False(Get<Control>("gbRegWR").Enabled);
        }

        [Fact]
        public void ReadAngleDirectlyAndFromPwm()
        {
            Connected();
            var source = Get<UIComboBox>("cbbAngleSource");
            // Source index 0 is read at a resolution of 65536 and index 1 at 16384.
            foreach (int resolution in new[] { 65536, 16384 })
            {
                source.SelectedIndex = resolution == 65536 ? 0 : 1;
                Call("btReadAngle_Click");
                string first = Text("labelAngle");
                Board.Delay(100);
                Call("btReadAngle_Click");
                // Replies arrive in order, so once NPP has been read, the angle replies sent
                // before it are in.
                Read(Board.KTH71_RegIdEnum.NPP); // the last angle replies are in
                ushort angle = Form.Angle;
                Assert.NotEqual(first, Text("labelAngle"));
                Assert.Equal(angle.ToString(), Text("labelAngle"));
                // At 16384, an angle of 8192 gives 8192 × 360 / 16384 = 180°; at 65536, the same
                // angle gives 45°. Both are rounded to two decimals.
                double degrees = Math.Round(angle * 360.0 / resolution, 2);
                Assert.Equal(degrees + "°", Text("labelAngleToDegree"));
                Assert.Equal(angle, Get<UILineOption>("_angleLineOption").Series["Angle"].YData.Last());
                Assert.Equal(degrees, Assert.Single(Get<UIDoughnutOption>("_angleDoughnutOption").Series).Data[0].Value);
            }
            source.SelectedIndex = 0;
            // The last reading came from source index 1, and the assertion expects it to be under
            // 16384.
            Assert.True(Form.Angle < 16384);
            // The degrees label is centred on the dial: it must lie in front of it.
            Control group = Get<Control>("gbAngleRead");
            // In WinForms z-order a lower child index lies in front, so the label must come before
            // the chart.
            Assert.True(group.Controls.GetChildIndex(Get<Control>("labelAngleToDegree")) < group.Controls.GetChildIndex(Get<Control>("doughnutChartAngle")));
        }

        [Fact]
        public void ReadPosition()
        {
            Connected();
            Call("btReadPos_Click");
            string first = Text("labelPos");
            Board.Delay(100);
            Call("btReadPos_Click");
            Read(Board.KTH71_RegIdEnum.NPP); // the last position replies are in
            Assert.NotEqual(first, Text("labelPos"));
            Assert.True(uint.Parse(Text("labelPos")) > 0);
        }

        [Fact]
        public void SetCurrentAngleAsZero()
        {
            Connected();
            Call("btReadAngle_Click");
            Call("btReadAngle_Click");
            // Z is set to a known base of 1000 before the handler shifts it by the current angle.
            Write(Board.KTH71_RegIdEnum.Z, 1000);
            // The RD flag decides whether the angle is subtracted or added.
            bool rd = Read(Board.KTH71_RegIdEnum.RD) == 1; // the last angle replies are in
            ushort angle = Form.Angle;
            Call("btSetCurAngleZero_Click");
            Assert.Empty(Boxes);
            // With RD set, angle 300 gives 700 and angle 1500 gives 1000u − 1500 = 2^32 − 500,
            // which is 65036 modulo 65536; without RD, angle 300 gives 1300.
            uint expected = (rd ? 1000u - angle : 1000u + angle) % 65536;
            Assert.Equal(expected.ToString(), Text("tbZero"));
            Assert.Equal(expected, Read(Board.KTH71_RegIdEnum.Z));
        }

        [Fact]
        public void TrimBoxesWriteOneTrimAtATime()
        {
            Connected();
            var x = Get<UICheckBox>("ckbXTrim");
            var y = Get<UICheckBox>("ckbYTrim");
            // Both boxes start unchecked, so checking Y writes YTRIM = 1 alone.
            x.Checked = y.Checked = false;
            y.Checked = true;
            Board.Delay(100);
            Assert.Equal(1u, Read(Board.KTH71_RegIdEnum.YTRIM));
            // The board's acknowledgment unchecks Y: on the window's thread.
            var offThread = new List<bool>();
            // InvokeRequired is false when the handler runs on the window's thread.
            EventHandler seen = (s, e) => offThread.Add(Form.InvokeRequired);
            y.CheckedChanged += seen;
            x.Checked = true;
            Board.Delay(100);
            y.CheckedChanged -= seen;
            // Exactly one change of Y is seen, and it ran on the window's thread.
            Assert.Equal(new[] { false }, offThread);
            Assert.False(y.Checked);
            Assert.Equal(1u, Read(Board.KTH71_RegIdEnum.XTRIM));
            Assert.Equal(0u, Read(Board.KTH71_RegIdEnum.YTRIM));
        }

        [Fact]
        public void GainTrimAndZeroBoxesWriteOnEnter()
        {
            Connected();
            Get<UITextBox>("tbGainTrim").Text = "77";
            Enter(Get<UITextBox>("tbGainTrim"));
            Get<UITextBox>("tbZero").Text = "1234";
            Enter(Get<UITextBox>("tbZero"));
            Assert.Equal(77u, Read(Board.KTH71_RegIdEnum.GAIN_TRIM));
            Assert.Equal(1234u, Read(Board.KTH71_RegIdEnum.Z));
        }

        [Fact]
        public void ReadAllRegisters()
        {
            Connected();
            // Box 5 and the value in row 6 are made stale on purpose; the read-all must refresh
            // them from the values written just below.
            Map.ckbRegValueDic[5].Checked = false;
            Write(Board.KTH71_RegIdEnum.RD, 1);
            Write(Board.KTH71_RegIdEnum.PPT, 4000);
            // Reading NPP waits until both writes have been answered.
            Read(Board.KTH71_RegIdEnum.NPP);
            Map.tbRegValueDic[6].Text = "1";
            Call("btReadReg_Click");
            Assert.Equal(new[] { Msg("ReadRegComplete") }, Boxes);
            Assert.Equal("4000", Map.tbRegValueDic[6].Text);
            Assert.True(Map.ckbRegValueDic[5].Checked);
        }

        [Fact]
        public void WriteAllRegisters()
        {
            Connected();
            // Rows 13 and 15 are the FILTER_DEEPTH and GAIN_TRIM registers that the asserts read
            // back.
            Map.tbRegValueDic[13].Text = "42";
            Map.tbRegValueDic[15].Text = "99";
            Call("btWriteReg_Click");
            Assert.Equal(new[] { Msg("WriteRegComplete") }, Boxes);
            Assert.Equal(42u, Read(Board.KTH71_RegIdEnum.FILTER_DEEPTH));
            Assert.Equal(99u, Read(Board.KTH71_RegIdEnum.GAIN_TRIM));
        }

        [Fact]
        public void SingleRegisterWritesOnEnterOrItsCheckbox()
        {
            Connected();
            Map.tbRegValueDic[13].Text = "9";
            Enter(Map.tbRegValueDic[13]);
            Assert.Equal(9u, Read(Board.KTH71_RegIdEnum.FILTER_DEEPTH));
            var autoZero = Map.ckbRegValueDic[4];
            // Toggling works whatever state earlier tests left the box in.
            autoZero.Checked = !autoZero.Checked;
            Board.Delay(100);
            Assert.Equal(autoZero.Checked ? 1u : 0u, Read(Board.KTH71_RegIdEnum.AUTO_ZERO_SET));
        }

        [Fact]
        public void ScrollBarMovesTheRegisterMap()
        {
            var map = Get<Control>("panelRegMap");
            Get<UIScrollBar>("scrollBarRegMap").Value = 50;
            // Integer arithmetic: with a map height of 400, value 50 gives −(50 × 400 / 100) / 2 =
            // −100.
            Assert.Equal(-(50 * map.Height / 100) / 2, map.Location.Y);
            Get<UIScrollBar>("scrollBarRegMap").Value = 0;
            Assert.Equal(0, map.Location.Y);
            // At the scroll's end the last row, REG_CAL, lies inside the map and in view.
            Get<UIScrollBar>("scrollBarRegMap").Value = 100;
            Control last = Map.tbRegValueDic[(int)Board.KTH71_RegIdEnum.REG_CAL];
            Assert.True(last.Bottom <= map.Height && map.Top + last.Bottom <= Get<Control>("panelRegShow").Height);
        }

        [Fact]
        public void RegisterMapIsClearedAndBuiltAgain()
        {
            var map = Get<Control>("panelRegMap");
            UITextBox old = Map.tbRegValueDic[13];
            // Clearing disposes the old text boxes, so references held from before become
            // unusable.
            Map.ClearRegMap(map);
            Assert.True(old.IsDisposed);
            Map.CreateRegMap(map);
            // A rebuilt map has 20 register rows.
            Assert.Equal(20, Map.tbRegValueDic.Count);
            Assert.Same(map, Map.tbRegValueDic[13].Parent);
            Assert.Same(Map.tbRegValueDic[5], Map.ckbRegValueDic[5].Parent);
        }

        [Fact]
        public void MagnetCheckLightsTheHighLamp()
        {
            Connected();
            // The lamps start in the opposite states, so the check has to change both of them.
            Get<UILight>("lightMagnHigh").State = UILightState.Off;
            Get<UILight>("lightMagnLow").State = UILightState.On;
            Call("btCheckMagn_Click");
            Assert.True(Until(() => Get<UILight>("lightMagnHigh").State == UILightState.On));
            Assert.Equal(UILightState.Off, Get<UILight>("lightMagnLow").State);
        }

        [Fact]
        public void SaveRegisterConfig()
        {
            Connected();
            Call("btSaveRegConfig_Click");
            Assert.True(Until(() => Boxes.Count > 0));
            Assert.Equal(new[] { Msg("SaveRegConfigSuccess") }, Boxes);
        }

        [Fact]
        public void WriteEnableIsAnswered()
        {
            Connected();
            Call("btWriteEnable_Click");
            // The window sets _responStatus once the board answers.
            Assert.True(Until(() => Get<bool>("_responStatus")));
        }

        [Fact]
        public void ReadVersion()
        {
            Connected();
            Call("btReadVersionMsg_Click");
            Assert.True(Until(() => Text("labelHardwareVersion") == "2.1"));
            Assert.Equal("1.5", Text("labelSoftwareVersion"));
        }

        [Fact]
        public void LanguageSwitchOnTheConnectedWindow()
        {
            Connected();
            var sw = Get<UISwitch>("switchLanguageChange");
            bool was = sw.Active;
            foreach (bool en in new[] { !was, was })
            {
                Logo.Await(() => sw.Active = en);
                Assert.True(Opened);
                // An active switch means the English texts; the connection must survive the switch
                // both ways.
                Assert.Equal(en ? "Disconnect" : "断开", Text("btConnect"));
                Assert.Equal(en ? "Device connected" : "已连接设备", Text("panelUSBConn"));
            }
        }

        [Fact]
        public void NoReplyRefusesTheConnection()
        {
            // The silent board never answers, so the connect handler gives up with a read error.
            Plug("silent");
            Call("btConnect_Click");
            Assert.Equal(new[] { Msg("ReadConnectMsgError") }, Boxes);
            Assert.False(Opened);
        }

        [Fact]
        public void CorruptedCrcRefusesTheConnection()
        {
            Plug("badcrc");
            Call("btConnect_Click");
            Assert.Equal(new[] { Msg("ReadConnectMsgError") }, Boxes);
            Assert.False(Opened);
        }

        [Fact]
        public void WrongChipTypeRefusesTheConnection()
        {
            // The board reports a different chip type, so the handler refuses it and the button
            // keeps its Connect text.
            Plug("chip=7801");
            Call("btConnect_Click");
            Assert.Equal(new[] { Msg("ReadChipTypeError") }, Boxes);
            Assert.False(Opened);
            Assert.Equal(Msg("Connect.Text"), Text("btConnect"));
        }
    }
}
