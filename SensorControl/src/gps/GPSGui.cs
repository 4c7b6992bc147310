/*
 * Builds the form's SensorConfig from its controls: eight address drop-downs, then three alert
 * min/max pairs with their off checkboxes (altitude, 2D distance, 3D distance). getConfig returns
 * that single object, so callers see it track the controls.
 */
using System;
using System.Windows.Forms;

namespace SensorControl.gps
{
    public partial class GPSGui : Form, ConfigForm
    {
        SensorConfig config;

        public GPSGui()
        {
            InitializeComponent();
            // Must follow InitializeComponent, since the controls passed below are created there.
            config = new SensorConfig();
            config.addElement(new AdressConfig(cmbAdrAlt));
            config.addElement(new AdressConfig(cmbAdrVario));
            config.addElement(new AdressConfig(cmbAdrSpeed));
            config.addElement(new AdressConfig(cmbAdrCourse));
            config.addElement(new AdressConfig(cmbAdrDir));
            config.addElement(new AdressConfig(cmbAdrDist2D));
            config.addElement(new AdressConfig(cmbAdrDist3D));
            config.addElement(new AdressConfig(cmbAdrMaxAlt));
            // Elements are added in a fixed order: addresses first, then alerts.
            config.addElement(new AlertConfig(alertAltMin, alertAltMax, alertAltMinOff, alertAltMaxOff, false));
            config.addElement(new AlertConfig(numAlertDist2DMin, numAlertDist2DMax, alertDist2DMinOff, alertDist2DMaxOff, false));
            config.addElement(new AlertConfig(numAlertDist3DMin, numAlertDist3DMax, alertDist3DMinOff, alertDist3DMaxOff, false));
        }

        private void GPSGui_Load(object sender, EventArgs e)
        {

        }

        public SensorConfig getConfig()
        {
            return this.config;
        }


    }
}
