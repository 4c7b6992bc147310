using System;
using System.Windows.Forms;
using SensorControl;

namespace AngleSensor
{
    /// <summary>
    /// Starts the angle-sensor window as a program of its own. It runs the single instance,
    /// because RegMapManager calls back into the window through FormMain.GetInstance.
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(FormMain.GetInstance());
        }
    }
}
