/*
 * Shows one configuration byte as a row of checkboxes, where box i holds bit i. Reading takes one
 * byte off the queue and sets the boxes from it. Writing packs the checked boxes back into one
 * byte. Random fill and the hash both use that packed byte.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace SensorControl.confElements
{
    public class BitConfig : ConfigElement
    {
        // CheckBox references used by this bit array
        private CheckBox[] boxes;

        // Sets the state of the checkboxes from a byte
        private void setBoxesFromByte(byte b)
        {
            for(int i=0;i<this.boxes.Length;i++)
            {
                // Masking with 1 shifted by i tests bit i; for a box index of eight or more the
                // mask falls outside the byte, so those boxes end up unchecked.
                this.boxes[i].Checked = (b & (1 << i)) > 0;
            }
        }

        // Creates a byte from the bits
        private byte getByteFromBoxes()
        {
            byte b = 0;
            for(int i=0;i<this.boxes.Length;i++)
            {
                if(this.boxes[i].Checked)
                {
                    // For example, if boxes 0 and 2 are checked, the result is 1 | 4 = 5.
                    b |= (byte)(1 << i);
                }
            }
            return b;
        }

        public BitConfig(CheckBox[] boxes)
        {
            this.boxes = boxes;
        }

        public void takeFromQueue(Queue<byte> data)
        {
            this.setBoxesFromByte(data.Dequeue());
        }

        public void putOnList(List<byte> data)
        {
            data.Add(getByteFromBoxes());
        }

        public int getByteCount()
        {
            return 1;
        }

        public int setToRandom(Random rnd)
        {
            byte[] buf = new byte[1];
            rnd.NextBytes(buf);
            this.setBoxesFromByte(buf[0]);
            // The hash is computed after the boxes are set, so it matches what getHash returns for
            // the same box state.
            return getHash();
        }

        public int getHash()
        {
            return getByteFromBoxes().GetHashCode();
        }
    }
}
