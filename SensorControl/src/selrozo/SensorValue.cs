/*
 * Immutable decoded reading holding an address, class id, display string, alert flag and raw
 * 16-bit value, all fixed by the constructor.
 */
namespace SensorControl.selrozo
{
    public class SensorValue {

        private int classid;
        private int adr;
        private string value;
        private bool alert;
        private short raw;

        /// <summary>
        /// Takes the address before the class id, the reverse of the field order.
        /// </summary>
        public SensorValue(int adr, int classid, string value, bool alert, short raw)
        {
            this.classid = classid;
            this.adr = adr;
            this.value = value;
            this.alert = alert;
            this.raw = raw;
        }
            

        public int getClassID() {
            return classid;
        }
        public int getAddress() {
            return adr;
        }
        public string getValueString() {
            return value;
        }
        public bool isAlert() {
            return alert;
        }
        public short getRawValue()
        {
            return raw;
        }
    }
}
