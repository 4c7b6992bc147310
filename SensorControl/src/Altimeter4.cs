/*
 * Describes one sensor type to the rest of the program through the Sensor members: a name, a
 * version byte, send and receive command bytes, a 16-byte data length and the shared CRC routine.
 * Settings live in one hidden form made in the constructor, which getForm returns and getConfig
 * reads back, so both work on the same object.
 */
using System.Windows.Forms;
namespace SensorControl
{
    class Altimeter4 : Sensor
    {

        private Form form;
        public Altimeter4()
        {
            // Built once per instance and hidden at once; getConfig casts this same object to
            // ConfigForm.
            form = new frmAlt4();
            form.Visible = false; 
        }

        public string getName()
        {
            return "M-Link Altimeter r4";
        }

        public byte getVersion()
        {
            return 0x21;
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

        public int getDataLen()
        {
            return 16;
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
        /// Callers must check hasSelftest first because this always throws.
        /// </summary>
        public SelftestResult selftestResults()
        {
            throw new System.NotSupportedException();
        }

        public bool hasBootloader()
        {
            return false;
        }

        /// <summary>
        /// Always throws, since hasBootloader returns false, so callers should check that first.
        /// </summary>
        public BLInfo bootloaderInfos()
        {
            throw new System.NotSupportedException();
        }
    }
}
