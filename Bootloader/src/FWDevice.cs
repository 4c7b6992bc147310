/*
 * Turns a device's five-byte info reply into an FWInfo and answers every update question by
 * handing that FWInfo the file's FWInfo to compare against.
 */
using System;

namespace Bootloader
{
    class FWDevice
    {
        private FWInfo fwinfo;
        
        /// <summary>
        /// A null reply, or a reply of any length other than five, is refused.
        /// </summary>
        private bool isValid(byte[] d){
            return d != null && d.Length == 5;
        }

        public FWDevice(byte[] deviceResponse)
        {
            if (!isValid(deviceResponse))
            {
                throw new BootloaderException("Device info not valid");
            }

            // Bytes 0 and 1 are the ID, low byte first, and bytes 2 to 4 are the major, minor and
            // revision numbers.
            UInt16 id = Utils.bytesToID(deviceResponse[0], deviceResponse[1]);

            this.fwinfo = new FWInfo(id, deviceResponse[2], deviceResponse[3], deviceResponse[4]);
        }

        public bool canUpdatedWith(FWFile fw)
        {
            return this.fwinfo.canUpdatedTo(fw.getFWInfo());
        }

        public bool shouldUpdatedWith(FWFile fw)
        {
            return this.fwinfo.shouldUpdatedTo(fw.getFWInfo());
        }

        public bool hasNoFW()
        {
            return this.fwinfo.hasNoFW();
        }

        public UInt16 getID()
        {
            return this.fwinfo.getID();
        }

        public string versionString()
        {
            return fwinfo.ToString();
        }

    }
}
