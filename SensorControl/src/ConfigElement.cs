using System;
using System.Collections.Generic;
using System.Windows.Forms;
namespace SensorControl
{
    /// <summary>
    /// Each implementation must read and write exactly getByteCount() bytes, and getHash() must
    /// equal what setToRandom() returned.
    /// </summary>
    public interface ConfigElement
    {
	    /**
	     * Setzt diese und alle Unter-Bedienelemente aus den gegebenen Daten. 
	     * 
	     * @param data
	     */
	
	    void takeFromQueue(Queue<byte>data);
        void putOnList(List<byte> data);
	
	    int getByteCount();
	
	    /**
	     * Setzte alle Editierelemente auf einen Zufälligen Wert und liefer dafür einene Hash-Wert
	     * @param rnd Random Zahlengenerator
	     * @return Hashwert für dieses Element
	     */
	    int setToRandom(Random rnd);
	
	    int getHash();
    }
}
