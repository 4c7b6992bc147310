/*
 * Turns a raw short reading into text with a unit, leaving number formatting to the given
 * Converter.
 */
using System;

namespace SensorControl.selrozo
{
    class ValueClass
    {
        private string unit;
        private Converter converter;

        public ValueClass(string unit, Converter converter)
        {
            this.unit = unit;
            this.converter = converter;
        }

        public string decode(short raw)
        {
            // -16384 marks a missing reading, shown as "-.-" plus the unit without calling the
            // converter.
            if (raw == -16384)
                return "-.- " + unit;
            else
                return converter.convert(raw) + " " + unit;
        }
    }
}
