/*
 * Maps one checkbox to one config byte. Any nonzero value reads as checked and writing gives 1 or
 * 0, so a received 5 goes back out as 1.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace SensorControl
{
    class CheckBoxConfig: ConfigElement
    {
	    private CheckBox box;
	    public CheckBoxConfig(CheckBox box)
    	{
		    this.box = box;
	    }
	
        public void takeFromQueue(Queue<byte> data)
    	{
    		byte val = data.Dequeue();
    		box.Checked = val != 0 ? true : false;
    	}

        public void putOnList(List<byte> data)
        {
            if (box.Checked)
            {
                data.Add(1);
            }
            else
            {
                data.Add(0);
            }
        }

	    public int getByteCount() 
	    {
		    return 1;
	    }

	    public int setToRandom(Random rnd)
	    {
		    int select = rnd.Next(0, 2);
		    // Next(0, 2) yields 0 or 1 with equal chance, and 0 ticks the box.
		    box.Checked = select == 0 ? true : false;
		    return box.Checked.GetHashCode();
	    }

	    public int getHash()
	    {
		    return box.Checked.GetHashCode();
	    }
    }
}
