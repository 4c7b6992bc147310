/*
 * Describes the OSD device to the rest of the program: its name, version, send and receive command
 * bytes, CRC and selftest texts. Each instance owns a hidden OSDGui form; getConfig and getDataLen
 * cast that form to ConfigForm, so they work only while the form implements it. The selftest
 * dictionary is static, so every instance shares it.
 */
using SensorControl.osd;
using System;
using System.Windows.Forms;

namespace SensorControl
{
    class OSD : Sensor
    {
        /// <summary>
        /// Built once by the static constructor before any instance exists.
        /// </summary>
        static SelftestResultDict selftestTexts;

        /// <summary>
        /// The command, the eight texts and 500 are passed straight to SelftestResultDict.
        /// </summary>
        static OSD()
        {
            byte command = 0x88;
            string[] texts = { "I2C no Ack", "Wrong Voltage","Button pressed", "SDA low", "SCL low",
                "OW no presence", "OW wrong family", "15<temp<35"};
            selftestTexts = new SelftestResultDict(command, texts, 500);
        }

        /// <summary>
        /// Creates the config form hidden; getForm hands out this instance.
        /// </summary>
        public OSD()
        {
            form = new OSDGui();
            form.Visible = false;
        }

        System.Windows.Forms.Form form;

        public String getName()
        {
            return "M-Link OSD";
        }

        public byte getVersion()
        {
            return 100;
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
            return 0x45;
        }

        public byte getReceiveCommand()
        {
            return 0x46;
        }

        /// <summary>
        /// Reads the byte count from the form's config on every call instead of caching it.
        /// </summary>
        public int getDataLen()
        {
            return ((ConfigForm)form).getConfig().getByteCount();
        }

        public Form getForm()
        {
            return form;
        }

        public bool hasSelftest()
        {
            return false;
        }

        /// <summary>
        /// Returns the shared dictionary even though hasSelftest reports false.
        /// </summary>
        public SelftestResult selftestResults()
        {
            return selftestTexts;
        }

        public bool hasBootloader()
        {
            return false;
        }

        public BLInfo bootloaderInfos()
        {
            // Null matches hasBootloader returning false.
            return null;
        }
    }
}
