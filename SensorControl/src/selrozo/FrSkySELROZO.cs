namespace SensorControl.selrozo
{
    class FrSkySELROZO
    {
        /// <summary>
        /// Value classes carried in the low nibble of a reply's first byte.
        /// </summary>
        public enum ValueClassType : byte
        {
            VOLTAGE = 1, CURRENT = 2, VARIO = 3, SPEED = 4, RPM = 5, TEMP = 6, GFORCE = 7,
            ALTITUDE = 8, FUELLEVEL = 9, RSQI = 10, CONSUMPTON = 11, FUELUSED = 12, DISTANCE = 13
        }
    }
}
