/*
 * Describes the current sensor to the rest of the program through the Sensor interface: command
 * bytes 0x45 and 0x46, a 182-byte config block, a version byte and the shared CRC helper. The
 * static constructor builds the self-test texts and the bootloader data once for all instances.
 * Each instance creates its own hidden form, whose getConfig supplies the SensorConfig.
 */
using System;

using System.Windows.Forms;
using SensorControl.Properties;
namespace SensorControl
{
    class CurrentSensor : Sensor
    {
        private static SelftestResultDict selftestTexts;

        static CurrentSensor()
        {
            int command = 0x88;
            String[] texts = new String[]{
                "I2C no Ack", "Wrong Voltage", "Button pressed", "SDA low",
                "SCL low", "OW no presence", "OW wrong family", "15<temp<35" };
            // SelftestResultDict numbers these texts from 1, so result code 4 reads SDA low and
            // code 8 reads 15<temp<35.
            selftestTexts = new SelftestResultDict(command, texts, 1200);
            bl = new BLInfo(0x1e8, 16, 30);
        }

        private Form form;
        private static BLInfo bl;

        public CurrentSensor()
        {
            form = new CurrentSensorGUI();
            form.Visible = false;
        }

        public String getName()
        {
            return "M-Link Current";
        }

        public byte getVersion()
        {
            return 0x5a;
        }

        public byte calcCRC(byte[] data)
        {
            return Utils.calcCRCChecksum(data);
        }

        public SensorConfig getConfig()
        {
            // The form must implement ConfigForm, otherwise this cast throws InvalidCastException.
            return ((ConfigForm)form).getConfig();
        }

        public byte getSendCommand()
        {
            return 0x45;
        }

        public byte getReceiveCommand()
        {
            return 0x46;
        }

        public int getDataLen()
        {
            return 182;
        }

        public Form getForm()
        {
            return form;
        }

        public bool hasSelftest()
        {
            return true;
        }

        public SelftestResult selftestResults()
        {
            return selftestTexts;
        }

        public bool hasBootloader()
        {
            return true;
        }

        public BLInfo bootloaderInfos()
        {
            return bl;
        }
    }
}
