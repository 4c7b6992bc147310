using System;

namespace SensorControl.selrozo
{
    // converter interface for specific conversions
    interface Converter
    {
        /// <summary>
        /// Turns a raw reading into display text; ValueClass adds the unit.
        /// </summary>
        String convert(short rawValue);
    }
}
