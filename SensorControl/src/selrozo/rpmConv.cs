/*
 * Turns a raw signed reading into decimal text: non-negative values are scaled by 100, negative
 * ones become their magnitude times 10.
 */
using System;

namespace SensorControl.selrozo
{
    class rpmConv : Converter
    {
        public string  convert(short rawValue){
            int tmp = rawValue;
            if(rawValue>=0){
                tmp *= 100;
                return Convert.ToString(tmp);
            }
            else{
                // For example, -7 becomes 70, while 7 would give 700.
                tmp = Math.Abs(tmp*10);
                return Convert.ToString(tmp);
            }
        }
    }
}
