namespace SensorControl
{
    /// <summary>
    /// The bootloader's link over SensorIO, on the port Com opened before FWDiag. Silence gives
    /// an empty answer, which UpdateEngine treats as no reply.
    /// </summary>
    class FWIoAdapter : Bootloader.IOAdapter
    {
        private SensorIO io;

        public FWIoAdapter(SensorIO io)
        {
            this.io = io;
        }

        public byte[] request(byte[] data, int delay)
        {
            return io.requestKeepAlive(data, 0, data.Length, delay);
        }
    }
}
