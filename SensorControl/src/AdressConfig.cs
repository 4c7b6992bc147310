using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace SensorControl
{
    /// <summary>
    /// One address combo as one byte: the slot 0 to 14, or 255 for "- OFF -".
    /// </summary>
    class AdressConfig : ConfigElement
    {
        private ComboBox box;

        public AdressConfig(ComboBox box)
        {
            this.box = box;
        }

        public byte getAdress()
        {
            return InOut.adressFromCombo(box);
        }

        public void takeFromQueue(Queue<byte> data)
        {
            InOut.adressToCombo(data.Dequeue(), box);
        }

        public void putOnList(List<byte> data)
        {
            data.Add(getAdress());
        }

        public int getByteCount()
        {
            return 1;
        }

        public int setToRandom(Random rnd)
        {
            // The upper bound is excluded, so this picks a slot or "- OFF -".
            box.SelectedIndex = rnd.Next(0, InOut.ADRESS_COUNT + 1);
            return getHash();
        }

        public int getHash()
        {
            return box.SelectedIndex.GetHashCode();
        }
    }
}
