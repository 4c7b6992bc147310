// Stand-in for the angle-sensor evaluation board (a device for tests and trials, not part of the
// product and not a rebuild of its firmware). It serves the device end of a pseudo-terminal pair
// made by socat; the other end is the USB link that the USBDevice.HID stand-in opens (the path in
// BOARD_USB_LINK). Each 64-byte report read holds one Board frame (head, code, data length, data,
// CRC-16 of Common.CRC); it answers with one 64-byte report holding the frame FormMain's
// DataReceived expects, and keeps its registers in memory, so a written value reads back. Frames
// with a wrong CRC and frames it does not know get no answer.
// Usage: mono BoardStandIn.exe <device pty> [chip=7101] [fault]
//   fault: silent (never answers), badcrc (every answer has a wrong CRC), badlength (the app
//   length is echoed wrong), nochunkack (program-flash frames get no answer), nocomplete (a
//   collection never completes), refuse (register writes and gain-trim parameters are refused).
using System;
using System.IO;
using System.Linq;
using SensorControl.Common;

static class BoardStandIn
{
    static FileStream rd, wr;
    static string fault = "";
    static ushort chip = 0x7101;
    static readonly uint[] spReg = new uint[21];    // registers by id (F1 09 / F1 0A)
    static readonly byte[] reg = new byte[65536];   // registers by address (F1 02 / F1 03)
    static ushort angle;
    static uint pos, lightPos, appLength, programmed;
    static byte progress, collectStatus;
    static int statusPolls;
    static byte[] collectParams = { 0xFF, 0, 0, 0, 0, 0 };

    static void Main(string[] args)
    {
        foreach (string a in args.Skip(1))
        {
            if (a.StartsWith("chip=")) chip = Convert.ToUInt16(a.Substring(5), 16);
            else fault = a;
        }
        spReg[5] = 1; spReg[6] = 4095; spReg[11] = 1; spReg[13] = 8; spReg[15] = 128; // RD PPT NPP FILTER GAIN_TRIM
        reg[27] = 0x80; // magnet field: the "high" bit
        // Separate streams: Mono's FileStream would send its read buffer back on a write.
        rd = new FileStream(args[0], FileMode.Open, FileAccess.Read, FileShare.ReadWrite, 1);
        wr = new FileStream(args[0], FileMode.Open, FileAccess.Write, FileShare.ReadWrite, 1);
        Console.WriteLine("ready");
        var buf = new byte[64];
        while (true)
        {
            for (int filled = 0; filled < 64; )
            {
                int n = rd.Read(buf, filled, 64 - filled);
                if (n <= 0) return;
                filled += n;
            }
            int len = buf[2];
            if (len > 59 || fault == "silent") continue;
            byte[] crc = CRC.GetCRC16(buf, 3 + len);
            if (crc[0] != buf[3 + len] || crc[1] != buf[4 + len]) continue;
            Answer(buf[0], buf[1], buf.Skip(3).Take(len).ToArray());
        }
    }

    static void Answer(byte head, byte code, byte[] d)
    {
        int addr = d.Length >= 2 ? d[0] << 8 | d[1] : 0;
        switch (head << 8 | code)
        {
            case 0x64AA: Send(head, code, F(1, 1)); break;                 // connect message
            case 0x64FE: Send(head, code, F(0x02010105, 4)); break;        // hardware 2.1, software 1.5
            case 0x64FF: Send(head, code, F(chip, 2)); break;
            case 0xF101: angle += 331; Send(head, code, F(angle, 2), F(1, 1)); break;
            case 0xF10C: angle += 331; Send(head, code, F(angle >> 2, 2)); break;
            case 0x6407: pos += 13; Send(head, code, F(pos, 4)); break;
            case 0x6408: pos += 13; lightPos += 1664; Send(head, code, F(lightPos, 4), F(pos, 4)); break;
            case 0xF109:                                                    // register by id; PWM_F lives in regs 9/10
                if (d[0] < spReg.Length) Send(head, code, F(d[0], 1), F(d[0] == 12 ? (uint)(reg[10] << 8 | reg[9]) : spReg[d[0]], 4));
                else Send(head, code, F(0xFF, 1), F(0, 4));
                break;
            case 0xF10A:
                if (d[0] < spReg.Length) spReg[d[0]] = (uint)(d[1] << 24 | d[2] << 16 | d[3] << 8 | d[4]);
                if (d[0] == 12) { reg[9] = d[4]; reg[10] = d[3]; }
                Send(head, code, F(d[0], 1), F(d[0] < spReg.Length && fault != "refuse" ? 1 : 0, 1));
                break;
            case 0xF102: Send(head, code, F(addr, 2), F(reg[addr], 1)); break;
            case 0xF103:
                reg[addr] = d[2];
                if (addr == 22 && d[2] == 24) reg[114] |= 0x30;           // ANLC run: status bits 5-4 reach 3, done
                Send(head, code, F(addr, 2), F(1, 1));
                break;
            case 0xF10E:                                                    // PWM capture at f = 3846 - 3725.716 * PWM_F / 65536
                double f = 3846 - 3725.716 * (reg[10] << 8 | reg[9]) / 65536;
                long cycle = (long)Math.Round(1e6 / f);
                Send(head, code, F(72, 1), F(72, 2), F(cycle * angle / 65536, 2), F(cycle, 2), F(angle >> 2, 2));
                break;
            case 0xF201: Send(head, code, d); break;                        // SPI transmit (save register config): echo
            case 0xF204: Send(head, code); break;                           // write enable
            case 0x6304: progress = 0; Send(head, code, F(fault == "refuse" ? 0 : 2, 1)); break; // gain-trim parameters accepted
            case 0x6503: Send(head, code, F(d[0], 1)); break;               // angle-diff calculation started / stopped
            case 0x6411: progress = (byte)Math.Min(100, progress + 50); Send(head, code, F(progress, 1)); break;
            case 0x6412: Send(head, code, F(131, 1), F(125, 4), F(-30, 4)); break; // best gain, max/min diff in 0.1°
            case 0x6415: Send(head, code, F(300000 + angle % 100, 4)); break;       // RPM x 100
            case 0x6419: Send(head, code, collectParams); break;
            case 0x6308: collectParams = d; Send(head, code, d); break;
            case 0x6501:
                collectStatus = (byte)(d[0] == 1 ? TestStatus.TEST_START : TestStatus.TEST_STOP);
                statusPolls = 0;
                Send(head, code, F(collectStatus, 1));
                break;
            case 0x6403:
                if (collectStatus == (byte)TestStatus.TEST_START && ++statusPolls >= 2 && fault != "nocomplete")
                    collectStatus = (byte)TestStatus.TEST_COMPLETE;
                Send(head, code, F(collectStatus, 1));
                break;
            case 0x6409:                                                    // position buffers: 2400 samples,
            case 0x640A:                                                    // 14 per frame, the last frame 6
                int n = Math.Min(56, 9600 - addr * 56);
                var samples = Enumerable.Range(addr * 14, Math.Max(0, n / 4)).Select(i =>
                    code == 0x0A ? F((i * 50 + i % 5 * 3) & 0xFFFF, 4) : F(i * 6400 % (1 << 23), 4));
                Send(head, code, new[] { F(addr, 2), F(n, 1) }.Concat(samples).Concat(new[] { new byte[56 - Math.Max(0, n)] }).ToArray());
                break;
            case 0x65FF: Send(head, code); break;                           // into IAP
            case 0x6601: programmed = 0; Send(head, code); break;           // IAP start
            case 0x6602:
                appLength = (uint)(d[0] << 24 | d[1] << 16 | d[2] << 8 | d[3]);
                Send(head, code, F(fault == "badlength" ? appLength + 1 : appLength, 4));
                break;
            case 0x6603: Send(head, code); break;                           // erase
            case 0x6604:                                                    // program one chunk
                if (fault == "nochunkack") break;
                programmed += d[2];
                Send(head, code, F(addr, 2), F(d[2], 1), F(programmed >= appLength ? 2 : 1, 1));
                break;
            case 0x6605: Send(head, code); break;                           // jump to the application
        }
    }

    /// <summary>
    /// v as n bytes, most significant first.
    /// </summary>
    static byte[] F(long v, int n)
    {
        var b = new byte[n];
        for (int i = n - 1; i >= 0; i--, v >>= 8) b[i] = (byte)v;
        return b;
    }

    static void Send(byte head, byte code, params byte[][] parts)
    {
        byte[] data = parts.SelectMany(p => p).ToArray();
        var report = new byte[64];
        report[0] = head;
        report[1] = code;
        report[2] = (byte)data.Length;
        data.CopyTo(report, 3);
        byte[] crc = CRC.GetCRC16(report, 3 + data.Length);
        report[3 + data.Length] = (byte)(crc[0] ^ (fault == "badcrc" ? 0xFF : 0));
        report[4 + data.Length] = crc[1];
        wr.Write(report, 0, 64);
        wr.Flush();
    }
}
