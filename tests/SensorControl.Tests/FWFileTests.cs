/*
 * Checks that FWFile reads a "FWS" header (a flags byte, a two-byte ID and three version bytes)
 * before the image, and that it refuses a file without that header.
 */
using System.IO;
using Bootloader;
using Xunit;

namespace SensorControl.Tests
{
    public class FWFileTests
    {
        [Fact]
        public void ReadsHeaderAndImage()
        {
            string fn = Path.GetTempFileName();
            // Flags 1 reads as encrypted, the ID bytes 0x5A, 0 give 0x5A, the version is 1.2.3,
            // and the last two bytes are the image.
            File.WriteAllBytes(fn, new byte[] { (byte)'F', (byte)'W', (byte)'S', 1, 0x5A, 0, 1, 2, 3, 0xAA, 0xBB });
            FWFile f = new FWFile(fn);
            Assert.Equal(0x5A, f.getID());
            Assert.Equal("1.2.3", f.versionString());
            Assert.True(f.isEncrypted());
            Assert.Equal(1, f.getFlags());
            Assert.Equal(new byte[] { 0xAA, 0xBB }, f.getFW());
            // A device with the same ID and version bytes 1, 2, 2 should take this 1.2.3 file.
            Assert.True(new FWDevice(new byte[] { 0x5A, 0, 1, 2, 2 }).shouldUpdatedWith(f));
        }

        [Fact]
        public void RefusesFileWithoutHeader()
        {
            string fn = Path.GetTempFileName();
            File.WriteAllBytes(fn, new byte[] { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10 });
            Assert.Throws<BootloaderException>(() => new FWFile(fn));
        }
    }
}
