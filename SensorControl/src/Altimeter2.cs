/*
 * Presents the altimeter as a Sensor by creating a hidden Form1 and drawing its version and data
 * length from Form1's static fields and its configuration from that form. It uses command bytes
 * 'E' and 'F' with the shared CRC helper, and reports neither selftest nor bootloader, so both
 * query methods throw.
 */
using System;
using System.Windows.Forms;

namespace SensorControl
{
    /// <summary>
    /// The altimeter without bootloader; it shares Form1 with Altimeter2BL.
    /// </summary>
    class Altimeter2 : Sensor
    {
        Form form;

        public Altimeter2()
        {
            form = new Form1();
            // The same hidden instance is returned by getForm().
            form.Visible = false;
        }

        public string getName()
        {
            return "M-Link Altimeter";
        }

        public byte getVersion()
        {
            return Form1.expected_version;
        }

        public byte calcCRC(byte[] data)
        {
            return Utils.calcCRCChecksum(data);
        }

        public SensorConfig getConfig()
        {
            // Form1 must implement ConfigForm for this cast to succeed.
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
            return Form1.total_len;
        }

        public Form getForm()
        {
            return form;
        }

        public bool hasSelftest()
        {
            return false;
        }

        public SelftestResult selftestResults()
        {
            // Callers must check hasSelftest() first.
            throw new NotSupportedException();
        }

        public bool hasBootloader()
        {
            return false;
        }

        public BLInfo bootloaderInfos()
        {
            throw new NotSupportedException();
        }
    }
}
