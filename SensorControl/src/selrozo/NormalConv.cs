using System;

namespace SensorControl.selrozo
{
    class NormalConv : Converter
    {
        /// <summary>
        /// Shows the raw value unscaled, e.g. -123 gives "-123".
        /// </summary>
        public string convert(short rawValue)
        {
            return Convert.ToString(rawValue);
        }
    }
}
