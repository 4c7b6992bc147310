/*
 * Binds one NumericUpDown to a single config byte and reads and writes it through the InOut
 * helpers. The div10 flag picks the div10 variants in both directions.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace SensorControl
{
    class ByteConfig: ConfigElement
    {
        private NumericUpDown num;
        private bool div10;
        public ByteConfig(NumericUpDown num, bool div10)
        {
            this.num = num;
            this.div10 = div10;
        }

        public void takeFromQueue(Queue<byte> data)
        {
            byte val = data.Dequeue();
            if (div10)
            {
                InOut.intToDiv10Numeric(val, num);
            }
            else
            {
                InOut.intToNumeric(val, num);
            }
        }

        public void putOnList(List<byte> data)
        {
            byte val;
            if (div10)
            {
                // The InOut result is cast to byte because this element contributes exactly the
                // one byte that getByteCount reports.
                val = (byte)InOut.intFromDiv10Numeric(num);
            }
            else
            {
                val = (byte)InOut.intFromNumeric(num);
            }
            data.Add(val);
        }

        public int getByteCount()
        {
            return 1;
        }

        public int setToRandom(Random rnd)
        {
            // Random.Next excludes its upper bound, so the value lies in [Minimum, Maximum - 1].
            // The returned hash is what getHash later compares against.
            int val = rnd.Next(Convert.ToInt32(num.Minimum), Convert.ToInt32(num.Maximum));
            num.Value = val;
            return num.Value.GetHashCode();
        }

        public int getHash()
        {
            return num.Value.GetHashCode();
        }
    }
}
