/*
 * Describes the QuadVolt sensor through the Sensor interface: a fixed name and protocol version,
 * the shared checksum, and a config read from its form. Its command getters, selftestResults and
 * bootloaderInfos throw, so callers must check hasSelftest and hasBootloader first.
 */
using System;
using System.Windows.Forms;

namespace SensorControl
{
    class QuadVolt_Sensor : Sensor
    {

        Form f;

        public QuadVolt_Sensor()
        {
            f = new QuadVolt();
        }
        public string getName()
        {
            return "M-Link QuadVolt";
        }
        public byte getVersion()
        {
            return 0x28;
        }
        public byte getSendCommand()
        {
            throw new NotImplementedException();
        }
        public byte getReceiveCommand()
        {
            throw new NotImplementedException();
        }
        public byte calcCRC(byte[] data)
        {
            return Utils.calcCRCChecksum(data);
        }
        public SensorConfig getConfig()
        {
            // The cast needs the form to implement ConfigForm, or it throws InvalidCastException.
            return ((ConfigForm)f).getConfig();
        }
        /// <summary>
        /// The length is recomputed from the form's current settings on every call.
        /// </summary>
        public int getDataLen()
        {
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
