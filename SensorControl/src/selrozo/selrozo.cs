/*
 * Turns a telemetry frame into a SensorValue. The constructor fills a table that maps each class
 * nibble to a unit string and one of three shared converters. decode splits the first byte into
 * instance and class nibbles and builds a 16-bit word from the next two bytes. It takes bit 0 of
 * that word as the alert flag and the remaining bits as a signed value, then asks the matching
 * ValueClass to format it.
 */
using System;
using System.Collections.Generic;

namespace SensorControl.selrozo
{
    public class SELROZO
    {
        /// <summary>
        /// These converters are static, so every SELROZO instance shares the same three objects.
        /// </summary>
        private static Converter div10Conv = new Div10Conv();
        private static Converter normalConv = new NormalConv();
        private static Converter rpmConf = new rpmConv();

     
        Dictionary<byte, ValueClass> classes = null;

        public SELROZO()
        {
            // Dictionary.Add throws on a repeated key, so each enum value added below must be
            // distinct.
            this.classes = new Dictionary<byte, ValueClass>();

            this.classes.Add((byte)FrSkySELROZO.ValueClassType.VOLTAGE, new ValueClass("V", div10Conv));
            this.classes.Add((byte)FrSkySELROZO.ValueClassType.CURRENT, new ValueClass("A", div10Conv));
            this.classes.Add((byte)FrSkySELROZO.ValueClassType.VARIO, new ValueClass("m/s", div10Conv));
            this.classes.Add((byte)FrSkySELROZO.ValueClassType.SPEED, new ValueClass("km/h", div10Conv));
            this.classes.Add((byte)FrSkySELROZO.ValueClassType.RPM, new ValueClass("1/min", rpmConf));
            this.classes.Add((byte)FrSkySELROZO.ValueClassType.TEMP, new ValueClass("°C", div10Conv));
            this.classes.Add((byte)FrSkySELROZO.ValueClassType.GFORCE, new ValueClass("°", div10Conv));
            this.classes.Add((byte)FrSkySELROZO.ValueClassType.ALTITUDE, new ValueClass("m", normalConv));
            this.classes.Add((byte)FrSkySELROZO.ValueClassType.FUELLEVEL, new ValueClass("% Tank", normalConv));
            this.classes.Add((byte)FrSkySELROZO.ValueClassType.RSQI, new ValueClass("% LQI", normalConv));
            this.classes.Add((byte)FrSkySELROZO.ValueClassType.CONSUMPTON, new ValueClass("mAh", normalConv));
            this.classes.Add((byte)FrSkySELROZO.ValueClassType.FUELUSED, new ValueClass("ml", normalConv));
            this.classes.Add((byte)FrSkySELROZO.ValueClassType.DISTANCE, new ValueClass("km", div10Conv));
        }
     

        /// <summary>
        /// Decodes a frame of at least 3 bytes. Bytes past the third are ignored. An unknown class
        /// nibble throws SELROZOException.
        /// </summary>
        public SensorValue decode(byte[] raw)
        {
            if (raw.Length < 3)
            {
                throw new SELROZOException("Too less raw bytes to decode");
            }

            byte instanceid = (byte)(raw[0] >> 4);
            // Bytes 1 and 2 form a little-endian word: for raw {0x23, 0x65, 0x00}, instance is 2,
            // class is 3 and the word is 0x0065.
            byte[] clsid = { (byte)(raw[0] & 0x0f), raw[1], raw[2] };
            bool alert = false;

            ushort mag = clsid[2];
            short val = 0;

            mag <<= 8;
            mag += clsid[1];

            /**
            * special case for 0x8000
            */
            if (mag == (ushort) 0x8000)
            {
                alert = false;
            }
            else
            {
                // Bit 0 carries the alert flag; for 0x0065 it is set, so alert is true.
                alert = (mag & 1) > 0;
            }

            val = (short)mag;
            // The arithmetic shift drops the flag bit and keeps the sign: a word of 0xFFFF yields
            // -1, and 0xFFFD yields -2.
            val >>= 1;

            // The class check runs only after the value is computed, so an unknown class throws
            // here. In the example, 0x0065 has already become 50 before class 3 formats it.
            if (!classes.ContainsKey(clsid[0]))
            {
                throw new SELROZOException("Class not found");
            }
            string decoded = classes[clsid[0]].decode(val);

            return new SensorValue(instanceid, clsid[0], decoded, alert, val);
        }
    }

}
