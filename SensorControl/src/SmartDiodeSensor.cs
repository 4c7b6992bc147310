/*
 * Describes the Smart Diode sensor: a fixed name, protocol version and send and receive command
 * bytes, the shared checksum, a config read from its SmartDiode form, and bootloader details. It
 * reports no selftest.
 */
using System;
using System.Windows.Forms;

namespace SensorControl
{
    class SmartDiodeSensor : Sensor
    {
        /// <summary>
        /// Static, so every instance returns the same BLInfo object from bootloaderInfos.
        /// </summary>
        static BLInfo blInfos = new BLInfo(0x1C0, 16, 100);

        Form f;

        public SmartDiodeSensor()
        {
            f = new SmartDiode();
        }
        public string getName()
        {
            return "Smart Diode";
        }
        public byte getVersion()
        {
            return 0x3C;
        }
        public byte getSendCommand()
        {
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
        /// <summary>
        /// Not part of the Sensor interface, so only callers holding the concrete type reach it.
        /// Unlike QuadVolt, the length does not depend on the config.
        /// </summary>
        public int getDataLen()
        {
            // fix value as own fixed format
            return 5;
        }
        public Form getForm()
        {
            return f;
        }
        public bool hasSelftest()
        {
            return false;
        }
        /// <summary>
        /// Callers should check hasSelftest first; this always throws.
        /// </summary>
        public SelftestResult selftestResults()
        {
            throw new NotImplementedException();
        }

        public bool hasBootloader()
        {
            return true;
        }

        public BLInfo bootloaderInfos()
        {
            return blInfos;
        }

    }
}
