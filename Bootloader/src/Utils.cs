/*
 * Helpers that build a 16-bit ID from two bytes and compute an 8-bit CRC bit by bit with the
 * reflected polynomial 0x8C, starting from 0.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Bootloader
{
    public class Utils
    {
        public static UInt16 bytesToID(byte lo, byte hi)
        {
            // hi becomes the upper byte, so lo 0x34 and hi 0x12 give 0x1234.
            UInt16 id = hi;
            id <<= 8;
            id += lo;
   
            return id;
        }

        public static byte crc_ibutton_update(byte crc, byte data)
        {           
            crc ^= data;
            for (int i = 0; i < 8; i++)
            {
                if ((crc & 0x01) > 0)
                    crc = (byte)((crc >> 1) ^ 0x8C);
                else
                    crc >>= 1;
            }

            return crc;
        }

        public static byte calcCRCChecksum(byte[] data, int offset, int len)
        {
            byte crc = 0;
            // The loop runs from offset up to len, so len acts as an end index; every caller here
            // passes offset 0.
            for(int i=offset; i < len; i++){
                crc = crc_ibutton_update(crc, data[i]);
            }
            return crc;
        }
        public static byte calcCRCChecksum(byte[] data)
        {
            return calcCRCChecksum(data, 0, data.Length);
        }

        public static byte calcCRCChecksum(List<byte> data)
        {
            return calcCRCChecksum(data.ToArray());
        }
    }
}
