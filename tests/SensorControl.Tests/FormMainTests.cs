using System;
using System.ComponentModel;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using SensorControl.Common;
using SensorControl.Communication;
using Xunit;

namespace SensorControl.Tests
{
    /// <summary>
    /// The angle-sensor window, begun behind its expiry check (no Valid value is shipped): the
    /// tests call its handlers directly.
    /// </summary>
    public class FormMainTests
    {
        static readonly FormMain Form;
        static readonly string TitleAtStart;

        static T Get<T>(string field) =>
            (T)typeof(FormMain).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);

        static void Call(string handler, params object[] args) =>
            typeof(FormMain).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Form, args);

        static FormMainTests()
        {
            // Without a message loop here, a WinForms synchronization context would stall xunit.
            WindowsFormsSynchronizationContext.AutoInstall = false;
            Config.UpdateConfig("Language", "zh");
            _ = BoardStandInProcess.Link; // the window's notifier reads the link path once
            Form = FormMain.GetInstance();
            Logo.Await(Form.Show); // runs FormMain_Load
            TitleAtStart = Form.Text;
        }

        [Fact]
        public void StartWithoutValidHidesThePages()
        {
            Assert.True(Form.Visible);
            Assert.False(Get<Control>("tcmMain").Visible);
            Assert.StartsWith("KTH71", Form.Text);
            Assert.Equal(1, Regex.Matches(TitleAtStart, " V[0-9]").Count);
        }

        [Fact]
        public void LanguageSwitchChangesTextsAndIsSavedOnClose()
        {
            var sw = Get<Sunny.UI.UISwitch>("switchLanguageChange");
            void Switch(bool en) => Logo.Await(() => sw.Active = en);
            Switch(true);
            Assert.Equal("Home", Get<TabPage>("tpIndex").Text);
            Assert.Equal("Connect", Get<Button>("btConnect").Text);
            Call("FormMain_FormClosed", Form, new FormClosedEventArgs(CloseReason.UserClosing));
            Assert.Equal("en", Config.GetConfigValue("Language"));

            Switch(false);
            Assert.Equal("首页", Get<TabPage>("tpIndex").Text);
            Assert.Equal("连接", Get<Button>("btConnect").Text);
            Call("FormMain_FormClosed", Form, new FormClosedEventArgs(CloseReason.UserClosing));
            Assert.Equal("zh", Config.GetConfigValue("Language"));
        }
    }

    /// <summary>
    /// The window's logo, which Mono loads in the background and refuses to start loading again
    /// while one load still runs.
    /// </summary>
    static class Logo
    {
        /// <summary>
        /// Runs begin and, if it set another logo, waits for that load to complete while the
        /// window handles its events.
        /// </summary>
        internal static void Await(Action begin)
        {
            var logo = (PictureBox)typeof(FormMain).GetField("pictureBoxLogo", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(FormMain.GetInstance());
            string was = logo.ImageLocation;
            bool loaded = false;
            AsyncCompletedEventHandler done = (s, e) => loaded = true;
            logo.LoadCompleted += done;
            begin();
            for (int i = 0; i < 250 && logo.ImageLocation != was && !loaded; i++) Board.Delay(20);
            logo.LoadCompleted -= done;
        }
    }
}
