/*
 * Holds a firmware ID and a major.minor.revision version, and decides whether another firmware may
 * or should replace it. An ID of 0xFFFF accepts any firmware; otherwise the IDs must match, and a
 * recommended update also needs a strictly newer version.
 */
using System;

namespace Bootloader
{
    class FWInfo
    { 
        private UInt16 id;
        private byte maj;
        private byte min;
        private byte rev;

        public FWInfo(UInt16 id, byte maj, byte min, byte rev)
        {
            this.id = id;
            this.maj = maj;
            this.min = min;
            this.rev = rev;
        }


        public bool canUpdatedTo(FWInfo newFW)
        {
            return newFW.id == this.id || this.id == 0xFFFF;
        }

        public bool shouldUpdatedTo(FWInfo newFW)
        {
            return canUpdatedTo(newFW) && isOlderThan(newFW);
        }


        private uint getVersion()
        {
            // Packs the version into one number, so 1.2.3 becomes 0x010203 and major outranks
            // minor, which outranks revision.
            uint v = maj;
            v <<= 8;
            v += min;
            v <<= 8;
            v += rev;

            return v;
        }


        /*
         * Compares this with newFW and returns true
         * if this is older then newFW
         * */
        private bool isOlderThan(FWInfo newFW)
        {
            uint myVersion = getVersion();
            uint newVersion = newFW.getVersion();

            return myVersion < newVersion;
        }

        internal UInt16 getID()
        {
            return this.id;
        }

        public override string ToString()
        {
            return Convert.ToString(maj) + "." +
                        Convert.ToString(min) + "." +
                        Convert.ToString(rev);

        }

        public bool hasNoFW()
        {
            // Only all-0xFF fields count as empty, while canUpdatedTo needs only the 0xFFFF ID.
            return id == 0xFFFF && maj == 0xFF && min == 0xFF && rev == 0xFF;
        }
    }
}
