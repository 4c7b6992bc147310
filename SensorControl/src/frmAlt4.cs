/*
 * Builds the settings form for an altitude, temperature and voltage sensor: the constructor wraps
 * each address drop-down, and each alert limit box with its off check box, as an element of one
 * SensorConfig, which getConfig hands out.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;
using Bootloader;

namespace SensorControl
{
    public partial class frmAlt4 : Form, ConfigForm
    {
        /// <summary>
        /// Created once in the constructor and never replaced, so every getConfig call returns this
        /// same object.
        /// </summary>
        private SensorConfig config;
        

        public frmAlt4()
        {
            // Must run first, because the elements below wrap the controls it creates.
            InitializeComponent();

            config = new SensorConfig();

            // Each drop-down offers addresses 0 to 14 plus an OFF entry.
            config.addElement(new AdressConfig(cmbAdrAlt));
            config.addElement(new AdressConfig(cmbAdrMinAlt));
            config.addElement(new AdressConfig(cmbAdrMaxAlt));
            config.addElement(new AdressConfig(cmbAdrTemp));
            config.addElement(new AdressConfig(cmbAdrMinTemp));
            config.addElement(new AdressConfig(cmbAdrMaxTemp));
            config.addElement(new AdressConfig(cmbAdrVolt));
            config.addElement(new AdressConfig(cmbAdrMinVolt));
            config.addElement(new AdressConfig(cmbAdrMaxVolt));

            // The last argument is false for the altitude pair, whose boxes show whole numbers,
            // and true for temperature and voltage, whose boxes show one decimal place.
            config.addElement(new AlertElement(alertAltMin, alertAltMinOff, AlertElement.ALERT_ELEMENT_TYP.MIN, false));
            config.addElement(new AlertElement(alertAltMax, alertAltMaxOff, AlertElement.ALERT_ELEMENT_TYP.MAX, false));

            config.addElement(new AlertElement(numTempMin, alertTempMinOff, AlertElement.ALERT_ELEMENT_TYP.MIN, true));
            config.addElement(new AlertElement(numTempMax, alertTempMaxOff, AlertElement.ALERT_ELEMENT_TYP.MAX, true));
           
            config.addElement(new AlertElement(numVoltMin, alertVoltMinOff, AlertElement.ALERT_ELEMENT_TYP.MIN, true));
            config.addElement(new AlertElement(numVoltMax, alertVoltMaxOff, AlertElement.ALERT_ELEMENT_TYP.MAX, true));
        }

        private void frmAlt4_Load(object sender, EventArgs e)
        {

        }

        public SensorConfig getConfig()
        {
            return config;
        }

    }
}
