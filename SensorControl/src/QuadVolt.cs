using Bootloader;
using System;
using System.Windows.Forms;

namespace SensorControl
{
    /**
     * QuadVoltDisplay sensor control
     */
    public partial class QuadVolt : Form, ConfigForm
    {
        /// <summary>
        /// Built once in the constructor and returned as the same instance by getConfig.
        /// </summary>
        SensorConfig config;

        /*
         ** QuadVolt Sensor support ALARM A-D (HIGH/LOW) for Quad voltage sensor
         ** support ALARM TOTAL (HIGH/LOW) for total voltage sensor
         ** support ALARM LOWEST CELL (HIGH/LOW) for the lowest cell calculation
         */
        public QuadVolt()
        {
            // The designer must run first; every control passed to a config element below is
            // created there and is null before this call.
            InitializeComponent();
            config = new SensorConfig();

            //--- ADR INPUT for CHANNEL A-D
            config.addElement(new AdressConfig(cmbAdrA));
            // Each address combo lists slots 0 to 14 and then "- OFF -" at index 15, so the
            // selected index equals the slot number while it is below 15.
            config.addElement(new AdressConfig(cmbAdrB));
            config.addElement(new AdressConfig(cmbAdrC));
            config.addElement(new AdressConfig(cmbAdrD));
            //--- MIN ADR INPUT for CHANNEL A-D
            config.addElement(new AdressConfig(cmbAdrMinA));
            config.addElement(new AdressConfig(cmbAdrMinB));
            config.addElement(new AdressConfig(cmbAdrMinC));
            config.addElement(new AdressConfig(cmbAdrMinD));
            //--- MAX ADR INPUT for CHANNEL A-D
            config.addElement(new AdressConfig(cmbAdrMaxA));
            config.addElement(new AdressConfig(cmbAdrMaxB));
            config.addElement(new AdressConfig(cmbAdrMaxC));
            config.addElement(new AdressConfig(cmbAdrMaxD));
            //---- SINGLE CELL ADR INPUT
            config.addElement(new AdressConfig(adrCell1));
            config.addElement(new AdressConfig(adrCell2));
            config.addElement(new AdressConfig(adrCell3));
            config.addElement(new AdressConfig(adrCell4));
           
            //---- TOTAL VOLTAGE ADR INPUT
            config.addElement(new AdressConfig(adrTotalVoltage));

            //---- TOTAL VOLTAGE LOWEST CELL
            config.addElement(new AdressConfig(adrLowCell));
            
            //----  LOWEST CELL NUMBER
            config.addElement(new AdressConfig(adrLowCellNr));

            //--- ALERT OPTIONS
            //---- ADR INPUT for CHANNEL A-D with min, max        
            config.addElement(new AlertElement(alertMinA, minAOff, AlertElement.ALERT_ELEMENT_TYP.MIN, true));
            // Every threshold box allows 0.0 to 26.0 in steps of one decimal; each off checkbox is
            // paired with the box beside it as one min or max element.
            config.addElement(new AlertElement(alertMaxA, maxAOff, AlertElement.ALERT_ELEMENT_TYP.MAX, true));
            config.addElement(new AlertElement(alertMinB, minBOff, AlertElement.ALERT_ELEMENT_TYP.MIN, true));
            config.addElement(new AlertElement(alertMaxB, maxBOff, AlertElement.ALERT_ELEMENT_TYP.MAX, true));
            config.addElement(new AlertElement(alertMinC, minCOff, AlertElement.ALERT_ELEMENT_TYP.MIN, true));
            config.addElement(new AlertElement(alertMaxC, maxCOff, AlertElement.ALERT_ELEMENT_TYP.MAX, true));
            config.addElement(new AlertElement(alertMinD, minDOff, AlertElement.ALERT_ELEMENT_TYP.MIN, true));
            config.addElement(new AlertElement(alertMaxD, maxDOff, AlertElement.ALERT_ELEMENT_TYP.MAX, true));

            //--- TOTAL VOLTAGE ALERT with min, max  
            config.addElement(new AlertElement(alertTotalMin, totalMinOff, AlertElement.ALERT_ELEMENT_TYP.MIN, true));
            // The total voltage alert uses the same 0.0 to 26.0 range as the single channels.
            config.addElement(new AlertElement(alertTotalMax, totalMaxOff, AlertElement.ALERT_ELEMENT_TYP.MAX, true));

            //--- LOWEST CELL ALERT with min, max  
            config.addElement(new AlertElement(lowestCellAlertMin, lowestMinOff, AlertElement.ALERT_ELEMENT_TYP.MIN, true));
            // The lowest cell alert is per cell, yet it shares the 26.0 upper limit of the other
            // boxes.
            config.addElement(new AlertElement(lowestCellAlertMax, lowestMaxOff, AlertElement.ALERT_ELEMENT_TYP.MAX, true));

            //---- NUMBER OF CELLS
            config.addElement(new ByteConfigCombo(cellCount));

            //---- SHOW / LOCKS LOWEST CELL ALERT LED
            config.addElement(new CheckBoxConfig(showLowestCellAlert));
            // The show and lock checkboxes apply only to the lowest cell alert.
            config.addElement(new CheckBoxConfig(lowestCellLockAlert));
            
        }

        /// <summary>
        /// Empty handler wired by the designer to the Load event.
        /// </summary>
        private void QuadVolt_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Returns the shared instance, so changes made through it reach these controls.
        /// </summary>
        public SensorConfig getConfig()
        {
            return config;
        }

        private void groupBox2_Enter(object sender, EventArgs e)
        {

        }
    }
}
