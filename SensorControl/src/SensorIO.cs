using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO.Ports;
using System.Threading;

namespace SensorControl
{
    /// <summary>
    /// Serial link to a sensor module, 8N1 at the given speed. The host sends one command byte:
    ///   'F' read:  answer [n][version][config, n-1 bytes][crc]
    ///   'E' write: 'E' [n][version][config][crc], answer ACK 0x06 (NAK 0x15 if refused)
    ///   'R' reset to the default config: answer ACK
    ///   0x88 self test: answer one result byte once the test is done (0 = OK)
    ///   117 ROM code: answer the 8 bytes of the 1-Wire ROM code
    ///   0..14 live view address poll: answer 3 bytes, or nothing for an unused address
    ///   'I', 'J' and the bootloader frames: passed through as UpdateEngine builds them.
    /// crc is Utils.calcCRCChecksum over version and config. Each call opens and closes the
    /// port, except requestKeepAlive, which uses the port openPort left open.
    /// </summary>
    public class SensorIO
    {
        const byte ACK = 0x06;
        const int TIMEOUT = 500;
        const int GAP = 20;
        // The shortest wait for an answer: a first answer may take more than 10 ms.
        const int LATENCY = 50;

        private int baud;
        private SerialPort sp;

        public SensorIO(int baud)
        {
            this.baud = baud;
        }

        public void openPort(string port)
        {
            closePort();
            try
            {
                sp = new SerialPort(port, baud);
                sp.Open();
            }
            catch (Exception ex)
            {
                sp = null;
                throw new SensorIOException("Cannot open " + port + ": " + ex.Message);
            }
        }

        public void closePort()
        {
            if (sp != null) sp.Close();
            sp = null;
        }

        /// <summary>
        /// Sends count bytes of req from offset on the open port and returns what arrives within
        /// delayMs (longer while bytes keep coming); empty when nothing came back.
        /// </summary>
        public byte[] requestKeepAlive(byte[] req, int offset, int count, int delayMs)
        {
            send(req, offset, count);
            return receive(int.MaxValue, delayMs);
        }

        public byte[] request(byte[] req, string port, int delayMs)
        {
            return exchange(req, port, int.MaxValue, delayMs);
        }

        /// <summary>
        /// Returns [version][config] without the length and CRC bytes.
        /// </summary>
        public byte[] readFromSensor(string port)
        {
            openPort(port);
            try
            {
                send(new byte[] { (byte)'F' }, 0, 1);
                byte[] n = receive(1, TIMEOUT);
                if (n.Length == 0) throw new SensorIOException("No answer from module");
                byte[] body = receive(n[0] + 1, TIMEOUT);
                if (body.Length < n[0] + 1)
                {
                    throw new SensorIOException("Answer too short (" + body.Length + "<" + (n[0] + 1) + ")");
                }
                byte[] data = new byte[n[0]];
                Array.Copy(body, data, data.Length);
                if (Utils.calcCRCChecksum(data) != body[data.Length])
                {
                    throw new SensorIOException("CRC error in answer");
                }
                return data;
            }
            finally
            {
                closePort();
            }
        }

        public void sendToSensor(byte[] versionPlusConfig, string port)
        {
            List<byte> frame = new List<byte>();
            frame.Add((byte)'E');
            frame.Add((byte)versionPlusConfig.Length);
            frame.AddRange(versionPlusConfig);
            frame.Add(Utils.calcCRCChecksum(versionPlusConfig));
            command(frame.ToArray(), port);
        }

        public void resetSensor(string port)
        {
            command(new byte[] { (byte)'R' }, port);
        }

        public int doSelftest(int command, string port, int durationMs)
        {
            return exchange(new byte[] { (byte)command }, port, 1, durationMs + TIMEOUT, "No selftest result from module")[0];
        }

        /// <summary>
        /// Sends a frame and expects ACK.
        /// </summary>
        private void command(byte[] frame, string port)
        {
            if (exchange(frame, port, 1, TIMEOUT)[0] != ACK) throw new SensorIOException("Module refused the command");
        }

        /// <summary>
        /// Opens the port, sends the frame, collects up to count bytes of answer and closes it
        /// again; no answer at all throws noAnswer.
        /// </summary>
        private byte[] exchange(byte[] frame, string port, int count, int ms, string noAnswer = "No answer from module")
        {
            openPort(port);
            try
            {
                send(frame, 0, frame.Length);
                byte[] answer = receive(count, ms);
                if (answer.Length == 0) throw new SensorIOException(noAnswer);
                return answer;
            }
            finally
            {
                closePort();
            }
        }

        private void send(byte[] data, int offset, int count)
        {
            if (sp == null) throw new SensorIOException("Port not open");
            try
            {
                // Drops late bytes of an earlier answer.
                sp.DiscardInBuffer();
                sp.Write(data, offset, count);
            }
            catch (Exception ex)
            {
                throw new SensorIOException(ex.Message);
            }
        }

        /// <summary>
        /// Collects up to count bytes: returns when they are all there, or once ms (at least
        /// LATENCY) have passed and no byte came for GAP ms. Answers may arrive in pieces.
        /// </summary>
        private byte[] receive(int count, int ms)
        {
            List<byte> got = new List<byte>();
            Stopwatch sw = Stopwatch.StartNew();
            long until = Math.Max(ms, LATENCY);
            try
            {
                while (got.Count < count)
                {
                    int n = Math.Min(sp.BytesToRead, count - got.Count);
                    if (n == 0)
                    {
                        // Time is checked only on an empty buffer: bytes that came while this
                        // thread was held up still count.
                        if (sw.ElapsedMilliseconds >= until) break;
                        Thread.Sleep(1);
                        continue;
                    }
                    byte[] b = new byte[n];
                    n = sp.Read(b, 0, n);
                    for (int i = 0; i < n; i++) got.Add(b[i]);
                    until = Math.Max(until, sw.ElapsedMilliseconds + GAP);
                }
            }
            catch (Exception ex)
            {
                throw new SensorIOException(ex.Message);
            }
            return got.ToArray();
        }
    }
}
