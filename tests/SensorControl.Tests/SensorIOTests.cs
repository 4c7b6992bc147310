/*
 * Drives the Com form's private handlers through reflection against a ModuleStandIn, then returns
 * the status label text as the outcome of a read. Each test sets up one kind of reply (none, too
 * short, wrong checksum, unknown version) and checks the exact status message that results.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace SensorControl.Tests
{
    /// <summary>
    /// Read from Module against a faulty or silent module: each fault ends as the status message.
    /// </summary>
    public class SensorIOTests
    {
        /// <summary>
        /// Reads a private instance field of Com by name through reflection.
        /// </summary>
        static object field(Com com, string name)
        {
            return typeof(Com).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(com);
        }

        static void call(Com com, string handler)
        {
            typeof(Com).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(com, new object[] { null, EventArgs.Empty });
        }

        /// <summary>
        /// Order matters: Com_Load runs first, then the port name goes into txtCom, then
        /// cmdLoad_Click. The status text is read inside the using block, before the form is
        /// disposed.
        /// </summary>
        static string read(ModuleStandIn module)
        {
            using (Com com = new Com())
            {
                call(com, "Com_Load");
                ((ToolStripComboBox)field(com, "txtCom")).Text = module.Port;
                call(com, "cmdLoad_Click");
                return ((ToolStripStatusLabel)field(com, "lblStatus")).Text;
            }
        }

        [Fact]
        public void NoAnswer()
        {
            using (ModuleStandIn m = new ModuleStandIn())
                Assert.Equal("No answer from module", read(m));
        }

        [Fact]
        public void AnswerTooShort()
        {
            using (ModuleStandIn m = new ModuleStandIn())
            {
                m.AnswerOnce(new byte[] { 183, 0x5A, 0 });
                Assert.Equal("Answer too short (2<184)", read(m));
            }
        }

        [Fact]
        public void BadCrc()
        {
            using (ModuleStandIn m = new ModuleStandIn())
            {
                // XOR with 1 flips the lowest bit of the correct checksum for the bytes 0x5A, 0,
                // so the checksum can never match.
                m.AnswerOnce(new byte[] { 2, 0x5A, 0, (byte)(Utils.calcCRCChecksum(new byte[] { 0x5A, 0 }) ^ 1) });
                Assert.Equal("CRC error in answer", read(m));
            }
        }

        [Fact]
        public void UnknownVersion()
        {
            // 0x99 is 153 in decimal, the number the expected message shows.
            using (ModuleStandIn m = new ModuleStandIn("0x99"))
                Assert.Equal("Sensor not found (153)", read(m));
        }
    }
}
