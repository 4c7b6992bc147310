/*
 * Serializes a min/max limit pair by handing each half to its own AlertElement, min first and then
 * max. takeFromQueue and putOnList keep that same order, so each value lands in the right control.
 * The raw controls are kept as well, for the minMaxOK check. Random fill and hash both add up the
 * two elements.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace SensorControl
{
    /// <summary>
    /// A min/max alert pair: two AlertElements, min first, 4 bytes.
    /// </summary>
    class AlertConfig : ConfigElement
    {
        private NumericUpDown min;
        private NumericUpDown max;
        private CheckBox minOff;
        private CheckBox maxOff;
        private AlertElement minElement;
        private AlertElement maxElement;

        public AlertConfig(NumericUpDown min, NumericUpDown max, CheckBox minOff, CheckBox maxOff, bool div10)
        {
            this.min = min;
            this.max = max;
            this.minOff = minOff;
            this.maxOff = maxOff;
            minElement = new AlertElement(min, minOff, AlertElement.ALERT_ELEMENT_TYP.MIN, div10);
            // Both elements get the same div10 flag, so min and max always use the same scaling.
            maxElement = new AlertElement(max, maxOff, AlertElement.ALERT_ELEMENT_TYP.MAX, div10);
        }

        /// <summary>
        /// False only when both limits are on and min is higher than max.
        /// </summary>
        public bool minMaxOK()
        {
            return minOff.Checked || maxOff.Checked || min.Value <= max.Value;
        }

        public void takeFromQueue(Queue<byte> data)
        {
            minElement.takeFromQueue(data);
            maxElement.takeFromQueue(data);
        }

        public void putOnList(List<byte> data)
        {
            minElement.putOnList(data);
            maxElement.putOnList(data);
        }

        public int getByteCount()
        {
            // The fixed 4 must match what the two putOnList calls add, or later fields in the
            // block would shift.
            return 4;
        }

        public int setToRandom(Random rnd)
        {
            // The sum has the same form as getHash, which adds the two element hashes in the same
            // way.
            return minElement.setToRandom(rnd) + maxElement.setToRandom(rnd);
        }

        public int getHash()
        {
            return minElement.getHash() + maxElement.getHash();
        }
    }
}
