/*
 * Reads multi-byte fields out of board frames. The board sends them most significant byte first,
 * as Board writes them.
 */
namespace SensorControl.Common
{
    public static class TypeChange
    {
        public static ushort TwoBytesToUInt16(byte[] buf, int start)
        {
            return (ushort)((buf[start] << 8) | buf[start + 1]);
        }

        /// <summary>
        /// len bytes (up to 4) from start, big-endian.
        /// </summary>
        public static uint BytesToUInt32(byte[] buf, int start, int len)
        {
            uint value = 0;
            for (int i = 0; i < len; i++)
            {
                value = (value << 8) | buf[start + i];
            }
            return value;
        }

        /// <summary>
        /// Signed reading of BytesToUInt32.
        /// </summary>
        public static int BytesToInt32(byte[] buf, int start, int len)
        {
            return (int)BytesToUInt32(buf, start, len);
        }
    }
}
