// Stand-in for a sensor module (a device for tests and trials, not part of the product). It serves
// the device end of a pseudo-terminal pair made by socat and answers SensorIO's protocol (see
// SensorIO.cs) and UpdateEngine's bootloader dialogue as a module of the type its version byte names.
// Usage: mono SensorModule.exe <device pty> <version byte> [self-test result code]
// Version 0xFF is a blank module: only its bootloader, which reports no firmware.
using System;
using System.Collections.Generic;
using System.IO;

static class SensorModule
{
    const byte ACK = 0x06, NAK = 0x15, SYN = 0x16, SOH = 0x01, STX = 0x02, ETX = 0x03, EOT = 0x04;
    const int PAGESIZE = 16;

    // Block length of each sensor type, by version byte: the byte count of its editor's config,
    // which a real module answers in full. An unknown type has an empty block.
    static readonly Dictionary<byte, int> blockLen = new Dictionary<byte, int> {
        { 30, 21 }, { 0x20, 21 }, { 0x28, 46 }, { 50, 28 }, { 0x3C, 5 }, { 0x29, 78 }, { 0x21, 21 },
        { 0x5A, 182 }, { 45, 20 }, { 0xAA, 34 }, { 100, 34 } };

    // Live view (value classes of FrSkySELROZO): 12.6 V at address 0, 3.5 A at 1, 120 m with its
    // alert flag at 2.
    static readonly Dictionary<int, byte[]> live = new Dictionary<int, byte[]> {
        { 0, new byte[] { 1, 252, 0 } }, { 1, new byte[] { 2, 70, 0 } }, { 2, new byte[] { 8, 241, 0 } } };

    static FileStream rd, wr;
    static byte version;
    static byte[] config;
    static int selftest;
    static bool bootloader;

    static void Main(string[] args)
    {
        version = (byte)number(args[1]);
        bootloader = version == 0xFF;
        selftest = args.Length > 2 ? number(args[2]) : 0;
        int len;
        blockLen.TryGetValue(version, out len);
        config = new byte[len];
        // Separate streams: Mono's FileStream would send its read buffer back on a write.
        rd = new FileStream(args[0], FileMode.Open, FileAccess.Read, FileShare.ReadWrite, 1);
        wr = new FileStream(args[0], FileMode.Open, FileAccess.Write, FileShare.ReadWrite, 1);
        Console.WriteLine("ready");
        int c;
        while ((c = rd.ReadByte()) >= 0)
        {
            if (bootloader) boot(c); else app(c);
        }
    }

    static void app(int c)
    {
        byte[] d;
        switch (c)
        {
            case 'F':
                d = block();
                answer((byte)d.Length);
                answer(d);
                answer(crc(d, d.Length));
                break;
            case 'E':
                d = read(read(1)[0] + 1);
                bool ok = d[0] == version && crc(d, d.Length - 1) == d[d.Length - 1];
                if (ok) Array.Copy(d, 1, config, 0, Math.Min(d.Length - 2, config.Length));
                answer(ok ? ACK : NAK);
                break;
            case 'R':
                config = new byte[config.Length];
                answer(ACK);
                break;
            case 0x88:
                answer((byte)selftest);
                break;
            case 117:
                byte[] rom = { 0x28, 0x11, 0x22, 0x33, 0x44, 0x55, 0x66, 0 };
                rom[7] = crc(rom, 7);
                answer(rom);
                break;
            case 'I':
                answer(identity());
                break;
            case 'J':
                bootloader = true;
                break;
            default:
                if (live.ContainsKey(c)) answer(live[c]);
                break;
        }
    }

    static void boot(int c)
    {
        byte[] d;
        switch (c)
        {
            case 'I':
                answer(identity());
                break;
            case 0xE6:
                answer(read(1)[0] == 0x06 ? ACK : NAK);
                break;
            case SOH:
                d = read(5);
                answer(d[0] == 'B' && d[1] == 'L' && d[3] == ETX && crc(d, 3) == d[4] ? ACK : NAK);
                break;
            case STX:
                answer(SYN);
                // A page with a bad CRC gets 0x07 and is sent again.
                while (true)
                {
                    d = read(PAGESIZE + 1);
                    if (crc(d, PAGESIZE) == d[PAGESIZE]) break;
                    answer(0x07);
                }
                answer(ACK);
                break;
            case EOT:
                bootloader = false;
                Console.WriteLine("firmware update done");
                answer(ACK);
                break;
            default:
                answer(NAK);
                break;
        }
    }

    static byte[] identity()
    {
        return version == 0xFF ? new byte[] { 255, 255, 255, 255, 255 } : new byte[] { version, 0, 1, 0, 0 };
    }

    static byte[] block()
    {
        byte[] d = new byte[config.Length + 1];
        d[0] = version;
        config.CopyTo(d, 1);
        return d;
    }

    // The CRC-8 the product uses (1-Wire, reflected polynomial 0x8C) over the first n bytes.
    static byte crc(byte[] d, int n)
    {
        return Bootloader.Utils.calcCRCChecksum(d, 0, n);
    }

    static byte[] read(int n)
    {
        byte[] d = new byte[n];
        for (int got = 0; got < n; )
        {
            int k = rd.Read(d, got, n - got);
            if (k <= 0) throw new EndOfStreamException();
            got += k;
        }
        return d;
    }

    static void answer(params byte[] d)
    {
        wr.Write(d, 0, d.Length);
        wr.Flush();
    }

    static int number(string s)
    {
        return s.StartsWith("0x") ? Convert.ToInt32(s.Substring(2), 16) : int.Parse(s);
    }
}
