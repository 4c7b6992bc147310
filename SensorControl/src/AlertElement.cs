/*
 * Binds a numeric field and an off checkbox to one 16-bit alert threshold. takeFromQueue reads a
 * short and shows it, or ticks off when it equals the sentinel for this element's MIN or MAX kind.
 * putOnList writes back through calcAlertValue, which turns a ticked box into that same sentinel.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
namespace SensorControl
{
    class AlertElement : ConfigElement
    {
	    /// <summary>
	    /// These are the sentinels for a disabled threshold: 32767 / 2 = 16383, and 0 - 16383 - 1 =
	    /// -16384.
	    /// </summary>
	    public const short ALERT_MAX = 32767 / 2;
	    public const short ALERT_MIN = 0 - ALERT_MAX - 1;

	    private NumericUpDown num;
        private CheckBox off;

        public enum ALERT_ELEMENT_TYP
        {
		    MIN, MAX
	    }

	    private ALERT_ELEMENT_TYP typ;
	    private bool div10;
	    public AlertElement(NumericUpDown num, CheckBox off, ALERT_ELEMENT_TYP typ, bool div10)
	    {
		    this.num = num;
		    this.off = off;
		    this.typ = typ;
		    this.div10 = div10;
	    }

        public void takeFromQueue(Queue<byte> data)
	    {
            short val = Utils.bytesToInt(data);
		    // A MIN element treats only -16384 as off, and a MAX element only 16383. The other
		    // kind's sentinel is shown as an ordinary value.
		    if ((typ == ALERT_ELEMENT_TYP.MIN && val == ALERT_MIN) ||
				    (typ == ALERT_ELEMENT_TYP.MAX && val == ALERT_MAX))
		    {
				
		        InOut.intToNumeric(0,num);
			    off.Checked =  true;
		    }
		    else
		    {
			    if (div10)
			    {
				    InOut.intToDiv10Numeric(val, num);
			    }
			    else
			    {
				    InOut.intToNumeric(val, num);
			    }
			    off.Checked = false;
		    }
	    }
	
	    private short calcAlertValue()
	    {
		    short val;
		    if (off.Checked)
		    {
			    if (typ == ALERT_ELEMENT_TYP.MIN)
			    {
				    val = ALERT_MIN;
			    }
			    else
			    {
				    val = ALERT_MAX;
			    }
		    }
		    else
		    {
			    if (div10)
			    {
				    val = InOut.intFromDiv10Numeric(num);
			    }
			    else
			    {
                    val = InOut.intFromNumeric(num);
			    }
		    }
		    return val;
	    }

        public void putOnList(List<byte> data)
        {
            short val = calcAlertValue();
            Utils.appendInt(data, val);
        }

	    public  int getByteCount()
	    {
		    return 2;
	    }

	    public  int setToRandom(Random rnd)
	    {
		    off.Checked = false;
		    if (num.Maximum > 1)
		    {
				// Random.Next excludes its upper bound, so Maximum itself is never drawn. Fields
				// whose Maximum is 1 or less get a value in [0, 1) instead.
				int val = rnd.Next((int)num.Minimum, (int)num.Maximum);
				num.Value = val;
		    }
		    else
		    {
			    decimal val = Convert.ToDecimal(rnd.NextDouble());
				num.Value = val;
		    }
				
		    return num.Value.GetHashCode();
	    }

	    public  int getHash()
	    {
		    return num.Value.GetHashCode();
	    }

	    public  int getAlertValue()
	    {
		    return calcAlertValue();
	    }
    }
}
