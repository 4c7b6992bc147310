/*
 * Describes the GPS sensor through the Sensor interface in the same shape as the current sensor. A
 * hidden GPSGui form owned by each instance supplies the configuration. A static constructor fills
 * the shared self-test texts and bootloader data of 448 pages of 16.
 */
using System;
using System.Windows.Forms;

namespace SensorControl
{
    class GPSSensor : Sensor
    {

        private Form form;
        private static SelftestResultDict selftestTexts;
        private static BLInfo blInfos;

        public GPSSensor()
        {
            form = new SensorControl.gps.GPSGui();
            form.Visible = false;
        }

        public String getName()
        {
            return "M-Link GPS";
        }

        public byte getVersion()
        {
            // Decimal 45, which is 0x2d.
            return 45;
        }

        public byte calcCRC(byte[] data)
        {
            return Utils.calcCRCChecksum(data);
        }

        public SensorConfig getConfig()
        {
            return ((ConfigForm)form).getConfig();
        }

        public byte getSendCommand()
        {
            // 'E' and 'F' are 0x45 and 0x46, the same command bytes that CurrentSensor returns.
            return(byte) 'E';
        }

        public byte getReceiveCommand()
        {
            return (byte)'F';
        }

        public int getDataLen()
        {
            return 22;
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
            return blInfos;
        }

        static GPSSensor()
        {
            int command = 0x88;
            String[] texts = new String[]{
                "GPS RX failed", "GPS TX failed"};
            // Result codes 1 and 2 map to RX and TX failure, and any other code gets
            // SelftestResultDict's fallback text.
            selftestTexts = new SelftestResultDict(command, texts, 1000);
            blInfos = new BLInfo(448, 16, 100);
        }
    }
}
