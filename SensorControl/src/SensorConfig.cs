/*
 * Keeps an ordered list of ConfigElement objects that together form a sensor's config block. The
 * order of addElement calls defines the byte layout: generateRawData concatenates each element's
 * bytes in that order, and setElements hands one queue to each element in turn. fillAllWithRandom
 * and checkElements pair up for a round-trip test, producing and then comparing one hash per
 * element in list order. The remaining checks look for duplicate addresses and invalid alerts.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace SensorControl
{
    public class SensorConfig
    {

        private List<ConfigElement> config;

        public SensorConfig()
        {
            config = new List<ConfigElement>();
        }

        /**
         * Registriert ein neues IO-Element
         * @see #setElements
         * @see #generateRawData
         * @see #fillAllWithRandom
         * 
         * @param e
         */
        public void addElement(ConfigElement e)
        {
            config.Add(e);
        }

        public byte[] generateRawData()
        {
            // temporaers array (list)
            List<byte> data = new List<byte>(config.Count*2);

            int oldCount;
            int newCount;
            foreach (ConfigElement e in config)
            {

                oldCount = data.Count;

                e.putOnList(data);

                newCount = data.Count;

                // This guards the layout, because an element that appends a different count than
                // getByteCount reports would shift every later field; the mismatch throws instead.
                if (newCount - oldCount != e.getByteCount())
                {
                    throw new Exception("Byte count differs from added bytes");
                }
            }
            // byte array erstellen
            return data.ToArray();
        }

        public void setElements(byte[] rawData)
        {
            Queue<byte> dataQ = new Queue<byte>(rawData.ToList());

            foreach (ConfigElement e in config)
            {
                // Each element dequeues its own bytes. An array that is too short makes Dequeue
                // throw InvalidOperationException, while surplus bytes are left unread.
                e.takeFromQueue(dataQ);
            }
        }

        public int getByteCount()
        {
            int byteCount = 0;
            foreach (ConfigElement e in config)
            {
                byteCount += e.getByteCount();
            }
            return byteCount;
        }

	    public List<int> fillAllWithRandom()
	    {
            List<int> hashList = new List<int>();
		    Random rnd = new Random();
            foreach (ConfigElement e in config)
            {
                hashList.Add(e.setToRandom(rnd));
            }
            return hashList;
	    }

	
	    public bool checkElements(Queue<int> list)
	    {
		    foreach (ConfigElement el in config)
		    {
			    // This consumes the caller's queue and stops at the first mismatch. A queue
			    // shorter than the element list makes Dequeue throw.
			    if (el.getHash() != list.Dequeue())
			    {
	                Console.WriteLine("Hash-Error:"+el);
				    return false;
			    }
		    }
		
		    return true;
	    }

        public  bool hasDoubleAdresses()
	    {
		    List<byte> added = new List<byte>();
		    foreach (ConfigElement e in config)
		    {
			    if (e is AdressConfig)
			    {
			        AdressConfig adressEntry = (AdressConfig)e;
				    byte adress = adressEntry.getAdress();
				    // Address 255 counts as unused and is skipped, so several elements set to 255
				    // are not reported as duplicates.
				    if (adress < 255)
				    {
					    if (added.Contains(adress))
					    {
						    return true;
					    }
					    added.Add(adress);
				    }
			    }
		    }
		
		    return false;
	    }

        public bool hasInvalidAlerts()
        {
            foreach (ConfigElement e in config)
            {
                if (e is AlertConfig)
                {
                    AlertConfig ae = (AlertConfig)e;
                    if (!ae.minMaxOK())
                    {
                        return true;
                    }
                }
            }

            return false;
        }
    }
}
