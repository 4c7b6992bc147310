/*
 * Describes the M-Link OctoVolt sensor to the configurator: its name, version byte, read and write
 * command bytes, and the CRC from Utils. The OctoVolt form built in the constructor holds the
 * settings, and both getConfig and getDataLen go through it. Neither self test nor bootloader is
 * offered.
 */
using System;
using System.Windows.Forms;

namespace SensorControl
{
    class OctoVolt_Sensor : Sensor
    {

        Form f;

        public OctoVolt_Sensor()
        {
            f = new OctoVolt();
        }
        public string getName()
        {
            return "M-Link OctoVolt";
        }
        /// <summary>
        /// Next to QuadVolt's 0x28; no other sensor uses it.
        /// </summary>
        public byte getVersion()
        {
            return 0x29;
        }
        public byte getSendCommand()
        {
            // 0x45 is 'E', the write command; 0x46 below is 'F', the read command.
            return 0x45;
        }
        public byte getReceiveCommand()
        {
            return 0x46;
        }
        public byte calcCRC(byte[] data)
        {
            return Utils.calcCRCChecksum(data);
        }
        public SensorConfig getConfig()
        {
            return ((ConfigForm)f).getConfig();
        }
        public int getDataLen()
        {
            // The length comes from the form's current settings, so it changes as the user edits
            // them.
            return getConfig().getByteCount();
        }
        public Form getForm()
        {
            return f;
        }
        public bool hasSelftest()
        {
            return false;
        }
        public SelftestResult selftestResults()
        {
            throw new NotImplementedException();
        }
        public bool hasBootloader()
        {
            return false;
        }
        public BLInfo bootloaderInfos()
        {
            throw new NotImplementedException();
        }
    }
}
