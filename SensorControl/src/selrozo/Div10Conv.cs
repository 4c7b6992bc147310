/*
 * Turns a raw 16-bit reading into text divided by ten.
 */
using System;

namespace SensorControl.selrozo
{
    class Div10Conv : Converter
    {
        public string convert(Int16 rawValue)
        {
            // Dividing as a double keeps the fraction: 253 gives "25.3".
            double val = rawValue;
            val /= 10;
            return Convert.ToString(val);
        }
    }
}
