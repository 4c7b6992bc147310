using System.Collections.Generic;

namespace SensorControl
{
    /// <summary>
    /// 16-bit values are little-endian, low byte first, like the other words on the wire; the CRC
    /// comes from Bootloader.Utils.
    /// </summary>
    static class Utils
    {
        public static short bytesToInt(Queue<byte> data)
        {
            int lo = data.Dequeue();
            int hi = data.Dequeue();
            return (short)(lo | (hi << 8));
        }

        public static void appendInt(List<byte> data, short val)
        {
            appendUInt(data, (ushort)val);
        }

        public static void appendUInt(List<byte> data, ushort val)
        {
            data.Add((byte)val);
            data.Add((byte)(val >> 8));
        }

        public static byte calcCRCChecksum(byte[] data)
        {
            return Bootloader.Utils.calcCRCChecksum(data);
        }

        public static byte crc_ibutton_update(byte crc, byte data)
        {
            return Bootloader.Utils.crc_ibutton_update(crc, data);
        }
    }
}
