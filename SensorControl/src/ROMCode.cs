using System;
using System.Collections.Generic;

namespace SensorControl
{
    /// <summary>
    /// Holds a 1-Wire ROM code as one 64-bit value, with byte 0 (family code) in the lowest 8 bits
    /// and byte 7 (CRC) in the highest.
    /// </summary>
    public class ROMCode
    {
        private UInt64 rom;

        public const byte DS18B20 = 0x28;
        public const byte DS2401 = 0x01;

        #region ctor
        public ROMCode(byte[] b)
        {
            // Any other length is rejected, so bytesToUInt64 always reads exactly indexes 0 to 7.
            if (b.Length != 8)
            {
                throw new ArgumentException("RomCode needs 8 bytes, given were: " + b.Length);
            }
            this.rom = bytesToUInt64(b);
        }

        public ROMCode()
        {
            this.rom = 0;
        }

        /// <summary>
        /// Consumes exactly 8 bytes from the queue; Dequeue throws if fewer remain, leaving the
        /// bytes already taken removed.
        /// </summary>
        public ROMCode(Queue<byte> q)
        {
            byte[] tmp = new byte[8];
            for (int i = 0; i < 8; i++)
            {
                tmp[i] = q.Dequeue();
            }
            this.rom = bytesToUInt64(tmp);
        }

        private ROMCode(UInt64 rom)
        {
            this.rom = rom;
        }
        #endregion

        public UInt64 getValue()
        {
            return rom;
        }
        /// <summary>
        /// Little-endian: bytes[0] is the lowest byte, matching the order bytesToUInt64 reads.
        /// </summary>
        public byte[] getBytes()
        {
            UInt64 romCopy = rom;
            byte[] bytes = new byte[8];
            for (int i = 0; i < 8; i++)
            {
                bytes[i] = (byte)romCopy;
                romCopy >>= 8;
            }
            return bytes;
        }

        public void addBytesToList(List<byte> l)
        {
            l.AddRange(getBytes());
        }

        public bool isValid()
        {   
            // An all-zero code would pass the CRC check, since the CRC of zeros is 0, so it is
            // rejected here.
            if (rom == 0) return false;
            // Running the CRC over all 8 bytes, including the stored CRC byte, yields 0 when the
            // code is intact.
            return rom_code_crc(getBytes()) == 0;
        }

        #region Families
        /// <summary>
        /// 0x01 - DS2401 Serial number
        /// 0x04 - 4kbit 1-Wire EEPROM
        /// 0x05 - Silicon Serial Number (64-bit serial number [48 bits unique])
        /// 0x09 - 1kbit (64 byte), 4kbit (512 byte), 16kbit (2k byte) 1-Wire EEPROM
        /// 0x10 - DS18S20 Digital thermometer
        /// 0x12 - 2 pages EEPROM with optional switches
        /// 0x14 - DS2430A 1-Wire EEPROM
        /// 0x1A - 4kbit EEPROM with SHA-1 engine authentication
        /// 0x1B - 64-bit EEPROM with 448-bit SecureEEPROM memory with SHA-1
        /// 0x1C - 4kbit EEPROM
        /// 0x1D - 4kbit EEPROM
        /// 0x1E - 64-bit EEPROM with SHA-1 engine
        /// 0x1F - 1-Wire COUNT/DBL (2kb ee, autocrc), also used by other dalla chips.
        /// 0x20 - DS2450 4 channel adc
        /// 0x21 - Digital thermometer
        /// 0x22 - DS1822 1-Wire temp
        /// 0x23 - 4k myjigga
        /// 0x26 - DS2438 (and HA7B external module)
        /// 0x27 - DS2422 1-Wire RTC
        /// 0x28 - DS18B20 Digital thermometer
        /// </summary>
        public byte getFamilyCode()
        {
            return (byte)(rom & 0xFF);
        }

        public bool belongsToFamily(byte famCode)
        {
            return getFamilyCode().Equals(famCode);
        }
        #endregion

        #region OVERRIDES
        private UInt64 bytesToUInt64(byte[] b)
        {
            UInt64 t = 0;
            // Walks from the last byte down so b[0] ends in the lowest 8 bits; b = {0x28,0,...,0}
            // gives 0x28.
            for (int i = 7; i >= 0; i--)
            {
                t <<= 8;
                t += b[i];
            }
            return t;
        }
        public override string ToString()
        {
            if (isValid())
            {
                // Masking drops the top CRC byte, so only family code and serial appear, in hex
                // without leading zeros.
                return Convert.ToString((long)(this.rom & 0xFFFFFFFFFFFFFF), 16);
            }
            return "-";
        }

        public string ToBase64()
        {
            if (isValid())
            {
                return Convert.ToBase64String(getBytes());
            }
            return "-";
        }

        public int getHash()
        {
            return rom.GetHashCode();
        }
        #endregion

        #region randomizations
        public void clear()
        {
            rom = 0;
        }

        public void setRandom(Random rnd, byte familyCode)
        {
            byte[] rb = new byte[8];
            rb[0] = familyCode;

            byte[] middle = new byte[6];
            rnd.NextBytes(middle);
            Array.Copy(middle, 0, rb, 1, 6);

            // CRC covers only the first 7 bytes; placing it in byte 7 makes isValid true for the
            // result.
            byte crc = rom_code_crc(rb, 0, 7);
            rb[7] = crc;
            rom = bytesToUInt64(rb);
        }

        /// <summary>
        /// CRC T1972 x^8 + x^5 + x^4 + 1 line:9c
        /// </summary>
        private byte rom_code_crc(byte[] data, int offset, int len)
        {
            byte crc = 0;
            byte b;
            for (int i = offset; i < (len + offset); i++)
            {
                b = data[i];

                crc = Utils.crc_ibutton_update(crc, b);
            }
            return crc;
        }
        private byte rom_code_crc(byte[] data)
        {
            return rom_code_crc(data, 0, data.Length);
        }
        #endregion

        public ROMCode copy()
        {
            return new ROMCode(this.rom);
        }
    }


}
