/*
 * One row of the register map: the register's id, name, width in bits, reset value and its
 * description in Chinese and English.
 */
namespace SensorControl.ControlAbout
{
    public class RegInformation
    {
        public RegInformation(int id, string regName, int regBitNum, uint regResetValue, string regDescription, string regDescriptionEn)
        {
            Id = id;
            RegName = regName;
            RegBitNum = regBitNum;
            RegResetValue = regResetValue;
            RegDescription = regDescription;
            RegDescriptionEn = regDescriptionEn;
        }

        public int Id { get; }
        public string RegName { get; }
        public int RegBitNum { get; }
        public uint RegResetValue { get; }
        public string RegDescription { get; }
        public string RegDescriptionEn { get; }
    }
}
