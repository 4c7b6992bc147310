/*
 * Keeps the registered Sensor objects in insertion order and looks one up by its version byte.
 */
using System;
using System.Collections.Generic;

namespace SensorControl
{
    public class SensorFinder
    {
        List<Sensor> sensors;

        public SensorFinder()
        {
            sensors = new List<Sensor>();
        }

        public void addConfig(Sensor s)
        {
            sensors.Add(s);
        }

        public Sensor find(byte version)
        {
            foreach (Sensor s in sensors)
            {
                if (version == s.getVersion())
                    return s;
            }
            throw new Exception("Sensor not found (" + version + ")");
        }


        public List<Sensor> getList()
        {
            return sensors;
        }
    }
}
