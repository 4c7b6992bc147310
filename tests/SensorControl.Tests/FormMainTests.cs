using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using SensorControl.Common;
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
            Form.Show(); // runs FormMain_Load
        }

        [Fact]
        public void StartWithoutValidHidesThePages()
        {
            Assert.True(Form.Visible);
            Assert.False(Get<Control>("tcmMain").Visible);
            Assert.StartsWith("KTH71", Form.Text);
        }

        [Fact]
        public void LanguageSwitchChangesTextsAndIsSavedOnClose()
        {
            var sw = Get<Sunny.UI.UISwitch>("switchLanguageChange");
            // Mono's PictureBox refuses to start loading the other logo while one load still runs.
            void Switch(bool en) { Thread.Sleep(300); sw.Active = en; }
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
}
