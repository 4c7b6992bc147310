/*
 * Firmware-update (IAP) frames the window exchanges with the board's bootloader, in Board's frame
 * layout: head, code, data length, data, CRC16. The bootloader answers under its own head, which no
 * Board reply uses. Program-flash frames carry the chunk index (u16), the byte count and up to 56
 * image bytes, so a full chunk fills one 64-byte report; the reply echoes the index and count and
 * adds a status byte (1 = send the next chunk, 2 = image complete). Set-app-length replies echo the
 * length (u32). Multi-byte fields are big-endian.
 */
namespace SensorControl.Communication
{
    public static class IAP
    {
        /// <summary>
        /// 升级帧头
        /// </summary>
        private const byte HEAD_IAP = 0x66;

        /// <summary>
        /// 升级命令码
        /// </summary>
        private enum IAPCode : byte
        {
            START = 0x01,
            SET_APP_LENGTH = 0x02,
            ERASE_FLASH = 0x03,
            PROGRAM_FLASH = 0x04,
            JUMP_APP = 0x05,
        }

        public static byte[] GetStartCommand()
        {
            return GetIAPCommand(IAPCode.START);
        }

        public static byte[] GetSetAppLengthCommand(uint len)
        {
            return GetIAPCommand(IAPCode.SET_APP_LENGTH, (byte)(len >> 24), (byte)(len >> 16), (byte)(len >> 8), (byte)len);
        }

        public static byte[] GetEraseFlashCommand()
        {
            return GetIAPCommand(IAPCode.ERASE_FLASH);
        }

        /// <summary>
        /// addr is the chunk index; len bytes of data follow it.
        /// </summary>
        public static byte[] GetProgramFlashCommand(ushort addr, byte len, byte[] data)
        {
            var payload = new byte[len + 3];
            payload[0] = (byte)(addr >> 8);
            payload[1] = (byte)addr;
            payload[2] = len;
            System.Array.Copy(data, 0, payload, 3, len);
            return GetIAPCommand(IAPCode.PROGRAM_FLASH, payload);
        }

        public static byte[] GetJumpAppCommand()
        {
            return GetIAPCommand(IAPCode.JUMP_APP);
        }

        public static bool IsStartOK(byte[] response) { return IsIAPResponseOK(response, IAPCode.START); }

        public static bool IsSetAppLengthOK(byte[] response) { return IsIAPResponseOK(response, IAPCode.SET_APP_LENGTH); }

        public static bool IsEraseFlashOK(byte[] response) { return IsIAPResponseOK(response, IAPCode.ERASE_FLASH); }

        public static bool IsProgramFlashOK(byte[] response) { return IsIAPResponseOK(response, IAPCode.PROGRAM_FLASH); }

        public static bool IsJumpAppOK(byte[] response) { return IsIAPResponseOK(response, IAPCode.JUMP_APP); }

        private static byte[] GetIAPCommand(IAPCode code, params byte[] data)
        {
            var command = new byte[data.Length + 5];
            command[0] = HEAD_IAP;
            command[1] = (byte)code;
            command[2] = (byte)data.Length;
            data.CopyTo(command, 3);
            return Board.GetCommandAfterCRC(command, data.Length + 3);
        }

        private static bool IsIAPResponseOK(byte[] response, IAPCode code)
        {
            return Board.IsCheckResponseOK(response, (Board.DataFrameHead)HEAD_IAP, code);
        }
    }
}
