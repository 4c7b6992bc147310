/*
 * Maps a combo box to one config byte holding its selected index, read from and written to the
 * same single-byte form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace SensorControl
{
    /// <summary>
    /// One combo box as one byte holding its selected index.
    /// </summary>
    class ByteConfigCombo : ConfigElement
    {
        private ComboBox box;

        public ByteConfigCombo(ComboBox box)
        {
            this.box = box;
        }

        public void takeFromQueue(Queue<byte> data)
        {
            // An index past the item count makes SelectedIndex throw.
            box.SelectedIndex = data.Dequeue();
        }

        public void putOnList(List<byte> data)
        {
            // With nothing selected the index is -1, and the cast gives 255.
            data.Add((byte)box.SelectedIndex);
        }

        public int getByteCount()
        {
            return 1;
        }

        public int setToRandom(Random rnd)
        {
            // The upper bound is excluded, so any item may be picked, but never no selection.
            box.SelectedIndex = rnd.Next(0, box.Items.Count);
            return getHash();
        }

        public int getHash()
        {
            return box.SelectedIndex.GetHashCode();
        }
    }
}
