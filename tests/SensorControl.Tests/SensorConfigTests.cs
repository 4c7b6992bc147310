/*
 * Round-trips raw config blocks through a Com window that is never shown. openSensor fills the
 * editor of the sensor registered for the block's version byte, createRawData rebuilds the block
 * from that editor, and the tests compare bytes and read controls found through SensorFinder. A
 * refused block makes createRawData throw a plain Exception whose message names the case, the same
 * text Com shows as its status.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace SensorControl.Tests
{
    /// <summary>
    /// A block as Com opens it (version byte, then config) fills the sensor's editor, and Com
    /// writes the same block back, or refuses it.
    /// </summary>
    public class SensorConfigTests : IDisposable
    {
        Com com = new Com();

        public SensorConfigTests()
        {
            // Com_Load runs directly, so the sensors are registered without showing the window.
            call("Com_Load", null, EventArgs.Empty);
        }

        public void Dispose()
        {
            com.Dispose();
        }

        object call(string name, params object[] args)
        {
            try
            {
                return typeof(Com).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(com, args);
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }

        /// <summary>
        /// Opens the block and returns what Com would write for it.
        /// </summary>
        byte[] roundTrip(byte[] block)
        {
            // The block's first byte selects the sensor; its editor's controls are then read back
            // by createRawData.
            call("openSensor", block);
            return (byte[])call("createRawData");
        }

        T control<T>(byte version, string name) where T : Control
        {
            // Looks up the sensor registered for the version, searches its form recursively and
            // takes the first control with that name.
            SensorFinder finder = (SensorFinder)typeof(Com).GetField("finder", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(com);
            return (T)finder.find(version).getForm().Controls.Find(name, true)[0];
        }

        /// <summary>
        /// Altimeter (Form1): 7 addresses, 6 alerts of 2 bytes, 2 dead band bytes.
        /// </summary>
        static byte[] altimeter(byte adrAlt, byte adrMaxAlt)
        {
            // 1 + 7 + 12 + 2 = 22 bytes. The third and fourth addresses are 255 (off), and the
            // last three are slots 3, 4 and 5.
            return new byte[] { 30, adrAlt, adrMaxAlt, 255, 255, 3, 4, 5,
                0x00, 0xC0, 0xFF, 0x3F, 0x33, 0xFF, 0x7D, 0x00, 0, 0, 0, 0, 0, 0 };
        }

        [Fact]
        public void AddressesReadAndWriteSlotOrOff()
        {
            byte[] block = altimeter(0, 14);
            Assert.Equal(block, roundTrip(block));
            // Slot 14 reads as combo index 14, and a 255 address shows as the "- OFF -" entry.
            Assert.Equal(14, control<ComboBox>(30, "cmbAdrMaxAlt").SelectedIndex);
            Assert.Equal("- OFF -", control<ComboBox>(30, "cmbAdrTemp").Text);
        }

        [Fact]
        public void AlertSentinelsReadAndWriteAsOff()
        {
            // Address 1 instead of 14 keeps the addresses distinct while the alert bytes are
            // checked.
            byte[] block = altimeter(0, 1);
            Assert.Equal(block, roundTrip(block));
            Assert.True(control<CheckBox>(30, "alertAltMinOff").Checked);
            Assert.True(control<CheckBox>(30, "alertAltMaxOff").Checked);
            Assert.Equal(-20.5m, control<NumericUpDown>(30, "alertTempMin").Value);
            Assert.Equal(12.5m, control<NumericUpDown>(30, "alertTempMax").Value);
        }

        [Fact]
        public void AlertPairsReadAndWriteMinThenMax()
        {
            // TempVolt: 12 addresses, then min/max pairs; voltage A is 12.5 V with its max off.
            byte[] block = new byte[29];
            // All twelve addresses are 255 (off), so none of them clash.
            for (int i = 1; i <= 12; i++) block[i] = 255;
            block[0] = 50;
            block[13] = 0x7D; block[15] = 0xFF; block[16] = 0x3F;
            Assert.Equal(block, roundTrip(block));
            Assert.Equal(12.5m, control<NumericUpDown>(50, "alertVoltAMin").Value);
            Assert.True(control<CheckBox>(50, "alertVoltAMaxOff").Checked);
        }

        [Fact]
        public void CellCountReadsAndWritesItsIndex()
        {
            // OctoVolt: 35 addresses, 20 alerts, then the cell count and two check boxes.
            byte[] block = Enumerable.Repeat((byte)255, 36).Concat(new byte[43]).ToArray();
            block[0] = 0x29;
            // 1 + 35 + 20 × 2 = 76, so byte 76 is the cell count and bytes 77 and 78 are the check
            // boxes, 79 bytes in all.
            block[76] = 4;
            Assert.Equal(block, roundTrip(block));
            Assert.Equal(4, control<ComboBox>(0x29, "cellCount").SelectedIndex);
        }

        [Fact]
        public void DuplicateAddressIsRefused()
        {
            // Slot 3 now appears in the first, second and fifth addresses.
            call("openSensor", altimeter(3, 3));
            Exception e = Assert.Throws<Exception>(() => call("createRawData"));
            Assert.Equal("There are duplicate adresses", e.Message);
        }

        [Fact]
        public void MinAboveMaxIsRefused()
        {
            byte[] block = new byte[29];
            for (int i = 1; i <= 12; i++) block[i] = 255;
            block[0] = 50;
            // The first byte of the min holds 200 and the first byte of the max holds 100, with
            // all addresses off, so only the alert check can refuse the block.
            block[13] = 200; block[15] = 100;
            call("openSensor", block);
            Exception e = Assert.Throws<Exception>(() => call("createRawData"));
            Assert.Equal("There are invalid alerts (min higher than max)", e.Message);
        }
    }
}
