/*
 * Static helpers that copy short values and bus addresses between settings and WinForms controls.
 */
using System.Windows.Forms;

namespace SensorControl
{
    class InOut
    {
        // common access methods between sensors and gui
        public static short intFromNumeric(NumericUpDown num)
        {
            decimal n = num.Value;
            return (short)n;
        }
        public static void intToNumeric(short value, NumericUpDown num)
        {
            num.Value = value;
        }

        /// <summary>
        /// The control shows tenths, so 12.3 becomes 123; the cast to short drops any further
        /// fraction.
        /// </summary>
        public static short intFromDiv10Numeric(NumericUpDown num)
        {
            decimal n = num.Value;
            n *= 10;
            return (short)n;
        }
        /// <summary>
        /// Reverse of intFromDiv10Numeric: 123 shows as 12.3.
        /// </summary>
        public static void intToDiv10Numeric(short value, NumericUpDown num)
        {
            decimal n = value;
            n /= 10;
            num.Value = n;
        }

        public static byte adressFromCombo(ComboBox box)
        {
            int index = box.SelectedIndex;
            if (index >=0 && index < ADRESS_COUNT)
                return (byte)index;
            else
                return 255; // error-Wert
        }
        /// <summary>
        /// Out-of-range addresses select index ADRESS_COUNT, so the combo needs an item at index 15
        /// or setting SelectedIndex throws.
        /// </summary>
        public static void adressToCombo(byte adress, ComboBox box)
        {
            if (adress < ADRESS_COUNT && adress >= 0)
                box.SelectedIndex = adress;
            else
                box.SelectedIndex = ADRESS_COUNT;
        }
        public const int ADRESS_COUNT = 15;
    }
}
