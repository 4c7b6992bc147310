/*
 * Binds an on-screen position entry to four config bytes: a combo-box address, a row, a column,
 * and an option byte whose bit 0 is the right-adjust flag. Combo entries 0 to 14 are addresses,
 * and entry 15 means off, which travels as 0xff. getHash packs the same four values into one int.
 */
using System;
using System.Collections;
using System.Collections.Generic;
namespace SensorControl.osd
{
    public class ScreenPosElement : ConfigElement
    {

        private const int BIT_RA = 0;
        private const int ROWS = 16;
        private const int COLS = 30;
        public const int ADRESS_COUNT = 15;
        public const int OFF_INDEX = 15;

        private System.Windows.Forms.ComboBox box;
        private System.Windows.Forms.NumericUpDown row;
        private System.Windows.Forms.NumericUpDown col;
        private System.Windows.Forms.CheckBox rightAdjust;

        private static byte adressFromCombo(System.Windows.Forms.ComboBox box)
        {
            // SelectedIndex is -1 when nothing is selected, and that case and the off entry 15
            // both give 0xff.
            int sel = box.SelectedIndex;
            if (sel >= 0 && sel < ADRESS_COUNT)
            {
                return (byte)sel;
            }
            else
            {
                return 0xff;
            }
        }

        private static void adressToCombo(byte adress, System.Windows.Forms.ComboBox box)
        {
            if (adress >= 0 && adress < ADRESS_COUNT)
            {
                box.SelectedIndex = adress;
            }
            else
            {
                // Any received byte of 15 or more, 0xff included, selects the off entry.
                box.SelectedIndex = OFF_INDEX;
            }
        }

        private void setElementsFromOptionByte(byte options) {

            // Only bit 0 is read, so an option byte of 0x02 leaves the box unticked.
            this.rightAdjust.Checked = (options & (1 << BIT_RA)) > 0;
        }
	
        private byte getOptionByteFromElements() {
            byte data = 0;

            if (this.rightAdjust.Checked)
            {
                data |= 1 << BIT_RA;
            }

            return data;
        }


        public ScreenPosElement(System.Windows.Forms.ComboBox box, System.Windows.Forms.NumericUpDown row, System.Windows.Forms.NumericUpDown col, System.Windows.Forms.CheckBox ra)
        {
            this.box = box;
            this.row = row;
            this.col = col;
            this.rightAdjust = ra;
        }

        public void takeFromQueue(Queue<byte> data)
        {

            adressToCombo(data.Dequeue(), this.box);
            // NumericUpDown.Value throws ArgumentOutOfRangeException when the byte lies outside
            // the control's Minimum and Maximum.
            row.Value = data.Dequeue();
            col.Value = data.Dequeue();
            byte opts = data.Dequeue();
            setElementsFromOptionByte(opts);
        }

        public  void putOnList(List<byte> data) {
            
            data.Add(adressFromCombo(box));
            // The decimal-to-byte conversion drops any fraction and throws OverflowException
            // outside 0 to 255.
            data.Add((byte ) row.Value);
            data.Add((byte) col.Value);
            byte opts = getOptionByteFromElements();
            data.Add(opts);
        }

        public int getByteCount() {
            return 4;
        }

        public int setToRandom(Random rnd)
        {
            // Next(0, OFF_INDEX + 1) gives 0 to 15, so the off entry can be chosen.
            box.SelectedIndex = rnd.Next(0, OFF_INDEX + 1);
            // Next excludes its upper bound, so rows 0 to 14 and columns 0 to 28 are drawn.
            row.Value = rnd.Next(0, 15);
            col.Value = rnd.Next(0, 29);
            int val = rnd.Next(0, 2);
            rightAdjust.Checked = val == 0 ? true : false;
            return getHash();
        }

        public int getHash()
        {
            byte iadress = adressFromCombo(box);
            byte irow = (byte) row.Value;
            byte icol = (byte) col.Value;

            byte iro = 0;
            if (rightAdjust.Checked)
            {
    		    iro = 1;
    	    }
		
    	    // Address 3, row 5, column 10 with right-adjust gives 0x03050A01. The off address 0xff
    	    // shifted left by 24 makes the hash negative.
    	    return (iadress << 24) + (irow<<16) + (icol<<8) + iro;
        }
    }

}
