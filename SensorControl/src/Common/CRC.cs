/*
 * Checksum of board frames: CRC-16/MODBUS (polynomial 0xA001 reflected, initial 0xFFFF), low byte
 * first, as Board appends it after the data.
 */
namespace SensorControl.Common
{
    public static class CRC
    {
        /// <summary>
        /// CRC of the first len bytes of data, as two bytes: [0] low, [1] high.
        /// </summary>
        public static byte[] GetCRC16(byte[] data, int len)
        {
            ushort crc = 0xFFFF;
            for (int i = 0; i < len; i++)
            {
                crc ^= data[i];
                for (int bit = 0; bit < 8; bit++)
                {
                    crc = (crc & 1) != 0 ? (ushort)((crc >> 1) ^ 0xA001) : (ushort)(crc >> 1);
                }
            }
            return new byte[] { (byte)crc, (byte)(crc >> 8) };
        }
    }
}
