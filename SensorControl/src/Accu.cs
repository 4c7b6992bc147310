/*
 * Holds one battery pack's settings (ROM id, capacity, minimum capacity, minimum and maximum
 * voltage) and moves them to and from a byte stream. The constructor reads fields in the same
 * order putOnList writes them, so both must change together.
 */
using System.Collections.Generic;
using System;
namespace SensorControl
{
    public class Accu
    {
        public ROMCode id;
        public ushort cap;
        public ushort minCap;
        public short minVolt;
        public short maxVolt;

        public Accu(Queue<byte> data)
        {
            id = new ROMCode(data);
            cap = (ushort)Utils.bytesToInt(data);
            minCap = (ushort)Utils.bytesToInt(data);
            minVolt = Utils.bytesToInt(data);
            maxVolt = Utils.bytesToInt(data);
        }
        public void putOnList(List<byte> data)
        {
            id.addBytesToList(data);
            Utils.appendUInt(data, cap);
            Utils.appendUInt(data, minCap);
            Utils.appendInt(data, minVolt);
            Utils.appendInt(data, maxVolt);
        }
        public void setToRandom(Random rnd)
        {
            id = new ROMCode();
            id.setRandom(rnd, 40);
            // rnd.Next upper bounds are exclusive, so cap and minCap fall in 0..15999 and the
            // voltages in 0..359.
            cap = (ushort) rnd.Next(0, 16000);
            minCap = (ushort)rnd.Next(0, 16000);
            minVolt = (short)rnd.Next(0, 360);
            maxVolt = (short)rnd.Next(0, 360);
        }


        internal int GetHash()
        {
            int ret = 0;
            ret += id.getHash();
            ret += cap.GetHashCode();
            ret += minCap.GetHashCode();
            ret += minVolt.GetHashCode();
            ret += maxVolt.GetHashCode();
            return ret;
        }

        /// <summary>
        /// Clearing the id and zeroing cap marks the pack unused, since isActive only tests cap
        /// &gt; 0.
        /// </summary>
        internal void setInactive()
        {
            id.clear();
            cap = 0;
        }

        internal bool isActive()
        {
            return cap > 0;
        }
    }
}
