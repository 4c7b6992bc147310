/*
 * Describes one module type: version byte 50, fixed send and receive command bytes, and one
 * TempVolt form, created once and reused, which holds the config.
 */
using System.Windows.Forms;

namespace SensorControl
{
    class TempVoltSensor : Sensor
    {
        Form f;
        public TempVoltSensor()
        {
            f = new TempVolt();
        }

        public string getName()
        {
            return "M-Link Temperature/Voltage";
        }

        public byte getVersion()
        {
            return 50;
        }

        public byte getSendCommand()
        {
            return 69;
        }

        public byte getReceiveCommand()
        {
            return 70;
        }

        public byte calcCRC(byte[] data)
        {
            return Utils.calcCRCChecksum(data);
        }


        public SensorConfig getConfig()
        {
            // The config comes from the form, so the values edited on screen are the ones sent or
            // saved.
            return ((ConfigForm)f).getConfig();
        }

        public int getDataLen()
        {
            return 23;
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
            return null;
        }

        public bool hasBootloader()
        {
            return false;
        }

        public BLInfo bootloaderInfos()
        {
            return null;
        }
    }
}
