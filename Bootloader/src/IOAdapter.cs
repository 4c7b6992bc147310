namespace Bootloader
{
    /// <summary>
    /// The link to the device: sends data, waits delay ms and returns the raw answer (empty when
    /// nothing came back).
    /// </summary>
    public interface IOAdapter
    {
        byte[] request(byte[] data, int delay);
    }
}
