/*
 * Describes the Modellfinder sensor through the Sensor interface, with a hidden OSDGui form for
 * its configuration and static self-test texts for codes 1 to 4. Unlike the other two sensors it
 * reports no bootloader, and its config block is a single byte.
 */
using System;
using System.Windows.Forms;
using SensorControl.Properties;
using SensorControl.osd;
namespace SensorControl
{
    class MF:Sensor
    {
        private static SelftestResultDict selftestTexts;
        private Form form;

        static MF()
        {
            int command = 0x88;
            String[] texts = new String[]{
                "I2C no Ack", "Read Reg INTSU Error",        
                "Read Reg MODE Error", "No Motion noise"}; 
            // Codes 1 to 4 map to these texts in order, so code 2 is the INTSU register read
            // error.
            selftestTexts = new SelftestResultDict(command, texts, 500);
        }

        public MF()
        {
            form = new OSDGui();
            form.Visible = false;
        }

        public String getName()
        {
            return "Modellfinder MF2";
        }

        public byte getVersion()
        {
            return 0xaa;
        }

        public byte calcCRC(byte[] data)
        {
            return Utils.calcCRCChecksum(data);
        }

        public SensorConfig getConfig()
        {
            // OSDGui must implement ConfigForm for this cast to succeed.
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
            return 1;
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
            // Callers must check this before calling bootloaderInfos, which here throws
            // NotSupportedException instead of returning a BLInfo.
            return false;
        }

        public BLInfo bootloaderInfos()
        {
            throw new NotSupportedException("No bootloader available");
        }
    }
}
