/*
 * Reads a whole firmware file into memory, checks the three-byte signature and splits off the
 * 9-byte header into flags and an FWInfo built from the id and version bytes; the remaining bytes
 * become the image. The constructor does all the parsing and turns read errors into
 * BootloaderException, so a built object always holds a parsed header and the getters only return
 * stored values.
 */
using System;
using System.IO;

namespace Bootloader
{
    /// <summary>
    /// A firmware file (.fws): 'F' 'W' 'S', flags (bit 0 = image encrypted), id low, id high,
    /// major, minor, revision, then the image as the bootloader takes it.
    /// </summary>
    class FWFile
    {
        private const int HEADER = 9;
        private byte flags;
        private FWInfo info;
        private byte[] fw;

        public FWFile(string path)
        {
            byte[] d;
            try
            {
                d = File.ReadAllBytes(path);
            }
            catch (Exception ex)
            {
                throw new BootloaderException(ex.Message);
            }
            // Using <= rejects a file that is only a header: 9 bytes fail, while 10 bytes give a
            // one-byte image. The length test comes first, so the signature bytes are read only
            // when they exist.
            if (d.Length <= HEADER || d[0] != 'F' || d[1] != 'W' || d[2] != 'S')
            {
                throw new BootloaderException("Not a valid firmware file");
            }
            flags = d[3];
            // Byte 4 is the low id byte and byte 5 the high one, so 0x34, 0x12 gives id 0x1234.
            info = new FWInfo(Utils.bytesToID(d[4], d[5]), d[6], d[7], d[8]);
            fw = new byte[d.Length - HEADER];
            Array.Copy(d, HEADER, fw, 0, fw.Length);
        }

        public FWInfo getFWInfo()
        {
            return info;
        }

        public UInt16 getID()
        {
            return info.getID();
        }

        public string versionString()
        {
            return info.ToString();
        }

        public byte getFlags()
        {
            return flags;
        }

        public bool isEncrypted()
        {
            return (flags & 0x01) != 0;
        }

        /// <summary>
        /// The stored array itself is returned, so changes by a caller show in later calls.
        /// </summary>
        public byte[] getFW()
        {
            return fw;
        }
    }
}
