/*
 * Describes one sensor model through the Sensor interface: its name, version byte 0x20, command
 * letters 'E' and 'F' for send and receive, a 23-byte block, and a CRC from the shared iButton
 * checksum. Each instance creates a hidden Form1 and takes the configuration from that form. The
 * static constructor builds the self-test texts and bootloader info once, so every instance
 * returns the same shared objects.
 */
using System;
using System.Windows.Forms;

namespace SensorControl
{
    /// <summary>
    /// Form1 must implement ConfigForm, since getConfig casts it.
    /// </summary>
    class Altimeter2BL : Sensor
    {
        Form form;
        private static SelftestResultDict selftestTexts;
        private static BLInfo blInfos; 

        public Altimeter2BL()
        {
            // Every instance creates its own form, and getForm and getConfig both use it.
            form = new Form1();
            form.Visible = false;
        }

        public string getName()
        {
            return "M-Link Altimeter R3";
        }

        public byte getVersion()
        {
            return 0x20;
        }

        public byte calcCRC(byte[] data)
        {
            // The checksum covers the whole array, running from offset 0 up to data.Length.
            return Utils.calcCRCChecksum(data);
        }

        public SensorConfig getConfig()
        {
            return ((ConfigForm)form).getConfig();
        }

        public byte getSendCommand()
        {
            return (byte)'E';
        }

        public byte getReceiveCommand()
        {
            return (byte)'F';
        }

        public int getDataLen()
        {
            // Block length in bytes, one more than the GPS block.
            return 23;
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
            // The SelftestResultDict is returned as a SelftestResult, so it must be usable as one.
            return selftestTexts;
        }

        public bool hasBootloader()
        {
            return true;
        }

        public BLInfo bootloaderInfos()
        {
            return blInfos;
        }

        static Altimeter2BL()
        {
            // The command byte 0x88 is passed to SelftestResultDict together with the texts.
            int command = 0x88;
            // Result codes 1 to 4 follow this order, so "VSense>0" is code 4.
            String[] texts = new String[]{
                "I2C NAK received", "Pressure Sensor wrong ID",
                "Temp<15 or >35", "VSense>0"};
            selftestTexts = new SelftestResultDict(command, texts, 500);
            // 448 pages of 16 bytes gives 7168 bytes.
            blInfos = new BLInfo(448, 16, 100);
        }
    }
}
