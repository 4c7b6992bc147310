namespace Bootloader
{
    /// <summary>
    /// A device the dialog can update: its name and its bootloader's parameters.
    /// </summary>
    public class Device
    {
        private string name;
        private BLParameter bl;

        public Device(string name, BLParameter bl)
        {
            this.name = name;
            this.bl = bl;
        }

        public string getName()
        {
            return name;
        }

        public BLParameter getBL()
        {
            return bl;
        }
    }
}
