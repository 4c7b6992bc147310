using System;
using System.Windows.Forms;

namespace SensorControl
{
    /// <summary>
    /// Starts the configurator; CurrentSensorGUI reaches the running window through com.
    /// </summary>
    static class Program
    {
        public static Com com;

        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            com = new Com();
            Application.Run(com);
        }
    }
}
