/*
 * Turns the designer's address pickers, alert spinners and vario threshold spinners into one
 * SensorConfig, which other code reads through the ConfigForm interface's getConfig. The
 * constructor builds the config and registers the elements in a fixed order: seven addresses, six
 * alerts, then two threshold bytes.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;
using Bootloader;


namespace SensorControl
{
    public partial class Form1 : Form, ConfigForm
    {
        public const byte expected_version = 30;
        public const int config_len = 21;
        public const int total_len = 23;

        public Form1()
        {
            // Must run first, or the control fields passed to the elements below are still null.
            InitializeComponent();

            config = new SensorConfig();
            config.addElement(new AdressConfig(cmbAdrAlt));
            config.addElement(new AdressConfig(cmbAdrMaxAlt));
            config.addElement(new AdressConfig(cmbAdrTemp));
            config.addElement(new AdressConfig(cmbAdrVolt));
            config.addElement(new AdressConfig(cmbAdrVario));
            config.addElement(new AdressConfig(cmbAdrMinVario));
            config.addElement(new AdressConfig(cmbAdrMaxVario));

            // The last argument is false only for the altitude pair, whose spinners show whole
            // metres; the temperature and voltage spinners show one decimal place.
            config.addElement(new AlertElement(alertAltMin, alertAltMinOff, AlertElement.ALERT_ELEMENT_TYP.MIN, false));
            config.addElement(new AlertElement(alertAltMax, alertAltMaxOff, AlertElement.ALERT_ELEMENT_TYP.MAX, false));
            config.addElement(new AlertElement(alertTempMin, alertTempMinOff, AlertElement.ALERT_ELEMENT_TYP.MIN, true));
            config.addElement(new AlertElement(alertTempMax, alertTempMaxOff, AlertElement.ALERT_ELEMENT_TYP.MAX, true));
            config.addElement(new AlertElement(alertVoltMin, alertVoltMinOff, AlertElement.ALERT_ELEMENT_TYP.MIN, true));
            config.addElement(new AlertElement(alertVoltMax, alertVoltMaxOff, AlertElement.ALERT_ELEMENT_TYP.MAX, true));

            // These spinners range from 0 to 10 m/s in 0.1 steps.
            config.addElement(new ByteConfig(numVarioDeadHi, true));
            config.addElement(new ByteConfig(numVarioDeadLo, true));
        }

        public SensorConfig config;
        

        private void Form1_Load(object sender, EventArgs e)
        {

        }

        public SensorConfig getConfig() { return config; }
        
    }
}
