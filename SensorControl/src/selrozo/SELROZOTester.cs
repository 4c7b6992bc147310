/*
 * Declares the single-value enum BLa and a SELROZOTester class with no members.
 */
using System.Windows.Forms;

namespace SensorControl.selrozo
{
    public enum BLa { blarg = 0 }

    public class SELROZOTester
    {


    }
}
