/*
 * Performs the firmware transfer on a BackgroundWorker thread. It switches a running application
 * into the bootloader and sends a header. It then sends each page as an STX start byte followed by
 * the page data and its CRC, and ends with EOT. Each step goes through trySendingWithSync, which
 * retries, resynchronises and throws BootloaderException when the device never confirms.
 * worker_DoWork catches every exception and stores either its message or the success text in the
 * worker's Result. The constructor must run before performUpdate because it attaches DoWork.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Threading;

namespace Bootloader
{
    class UpdateEngine
    {
        
        //Commands
        private const byte ACK = 0x06;
        private const byte NAK = 0x15;
        /// <summary>
        /// Reply that confirms an STX, meaning the device is ready for page data.
        /// </summary>
        private const byte SYN = 0x16;
        private const byte SOH = 0x01;  //start of header
        private const byte STX = 0x02;  //start of paket
        private const byte ETX = 0x03;  //end of packet        
        private const byte EOT = 0x04;  //end of transmission



        private FWFile newFW;
        private FWDevice devFW;
        private BLParameter bl;
        private IOAdapter io;
        private BackgroundWorker worker;


        public UpdateEngine(FWFile newFW, FWDevice devFW, BLParameter bl, IOAdapter io, 
            BackgroundWorker worker)
        {            
            this.newFW = newFW;
            this.devFW = devFW;
            this.bl = bl;
            this.io = io;
            this.worker = worker;

            // Each engine attaches its own DoWork handler, so FWDiag pairs every engine with a
            // freshly created worker.
            worker.DoWork += new DoWorkEventHandler(worker_DoWork);

        }

        public void performUpdate()
        {
            worker.RunWorkerAsync();
        }

        private void deb(string s)
        {
            Console.WriteLine(s);
        }

        /// <summary>
        /// Debug helper only. No reply (null) shows as an empty list, so the caller's retry and
        /// sync logic still runs.
        /// </summary>
        private string bytesToHex(byte[] ba) {
          
            
            string hex = "[";

            foreach (byte b in ba ?? new byte[0])
            {
                hex = hex + Convert.ToString(b, 16).ToUpper()+",";
            }

            hex +="]";

             return hex;
             
        }
      
        /**
         * Sends a request to the device and compares the first answer byte with ok
         * */
        private bool responseOK(byte[] req, byte ok, int delay)
        {
            Console.WriteLine("\t --> Sending: [" + String.Join(",", req) + "]");

            byte[] resp = io.request(req, delay);

            Console.WriteLine("\t <-- Answer: " + String.Join(",", resp ?? new byte[0]));            

            // Unlike isExp, this checks only the first byte, so longer replies can pass.
            return (resp!=null && resp.Length > 0 && resp[0] == ok);
        }
        /**
         *  Sends a request to the device and checks for an ACK
         * */
        private bool responseACK(byte[] req, int delay)
        {
            return responseOK(req, ACK, delay);
        }
        /**
         *  Tries a request for a given time with given time in between the requests.
         *  returns true if any of requests succeded
         * */
        private bool tryResponseOK(byte[] req, byte ok, int times, int delay)
        {
            // Makes up to times attempts, pausing 100 ms after each failed one.
            for (int i = 0; i < times; i++)
            {

                if (responseOK(req, ok, delay))
                {
                    return true;
                }
                else
                {
                    Thread.Sleep(100);
                }

            }

            return false;
        }

        private static bool isExp(byte[] ans, byte exp)
        {
            // True only for a reply of exactly one byte that equals exp.
            return ans != null && ans.Length == 1 && ans[0] == exp;
        }

        private static bool isAck(byte[] ans)
        {
            return isExp(ans, ACK);            
        }

        private static bool isNak(byte[] ans)
        {
            return isExp(ans, NAK);            
        }

        /// <summary>
        /// Each attempt has three outcomes. The ok byte returns at once, and the nak byte resends
        /// at once. Anything else first needs a successful findSync, except on the last attempt,
        /// and then waits 2 s. With trys 3 and no reply at all, the sequence is sync, wait, sync,
        /// wait, a third silence, a wait, and then the throw.
        /// </summary>
        private void trySendingWithSync(byte[] data, byte ok, byte nak, int trys, int delay)
        {
            //send paket and wait for Ok-Answer
            //resend
            //sending failed --> Sync with nak
            for (int i = 0; i < trys; i++)
            {
                byte[] ans = io.request(data, delay);

                deb("--> trySendWithSync: " + bytesToHex(data));
                deb("<-- Response: " + bytesToHex(ans));


                if (isExp(ans, ok))
                {
                    deb("\tOK");
                    return;
                }

                if (isExp(ans, nak))
                {
                    deb("\tNAK recevied");
                }
                else
                {
                    deb("\tNo Answer or invalid");
                    //sync
                    if (i < trys - 1) {                        
                        bool sync = findSync(nak);
                        if (!sync)
                        {
                            // A failed resync ends the whole update at once.
                            throw new BootloaderException("Communication failed");
                        }
                    }
                    Thread.Sleep(2000);

                }
            }

            //did not get an answer
            throw new BootloaderException("Communication failed");
        }

        private bool findSync(byte sync)
        {
            deb("\t\tSyncing... Wait for: " + sync);

            // Probe byte sent repeatedly until the device answers with the awaited byte.
            byte[] syn = { 0x55 };

            // Up to 30 probes, each with 50 as the request delay and followed by a 100 ms pause.
            for (int i = 0; i < 30; i++) {

                deb("\t\t\t Try Sync: " + bytesToHex(syn));

                byte[] ans = io.request(syn, 50);

                deb("\t\t\t Repsonse Sync: " + bytesToHex(ans));

                if (isExp(ans, sync)) {
                    return true;
                }
                Thread.Sleep(100);
            }

            return false;
        }

        private byte[] buildHeader(byte flags)
        {
            // The CRC covers only 'B', 'L' and flags, and the framed result is SOH, 'B', 'L',
            // flags, ETX, CRC.
            byte[] id = { (byte)'B', (byte)'L', flags };                
            List<byte> h = new List<byte>(id);
            byte crc = Utils.calcCRCChecksum(h);

            h.Insert(0, SOH);
            h.Add(ETX);
            h.Add(crc);
            return h.ToArray();
        }


        private void worker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                deb("Start Update");

                //if device has FW then it must be in application
                if (!devFW.hasNoFW())
                {
                    deb("Enter Bootloader from Application");

                    byte[] enterBootloaderCom = { 0x4A /* 'J' */};
                    // The reply to this byte is ignored; only the ACK to the identification bytes
                    // that follow decides whether the bootloader was reached.
                    io.request(enterBootloaderCom, 50);
                    byte[] identification = { 0xE6, 0x06 };
                    if (!responseACK(identification, bl.initDelay()))
                    {
                        throw new BootloaderException("Cannot enter Bootloader from App");
                    }                    
                    
                }

                deb("Sending Header");
                
                //header
                byte[] h = buildHeader(newFW.getFlags());
                trySendingWithSync(h, ACK, NAK, 3, bl.initDelay());

                deb("Header OK. Sending FW");

                //send fw
                byte[] data = new byte[bl.pagesize()+1];
                // Page bytes fill data[0] to data[datasize-1] and the CRC goes in data[datasize],
                // so one buffer serves every page.
                int datasize = bl.pagesize();
                
                byte[] fw = newFW.getFW();
                int size = fw.Length;
                int bytesSent = 0;
                while (bytesSent < size)
                {
                    deb("Starting new page. bytesSent: " +bytesSent);
                    //Send SYN
                    byte[] dataSyn = { STX };

                    trySendingWithSync(dataSyn, SYN, NAK, 3, bl.newPageDelay());
                    deb("Page started. Sending page data");


                    //send page

                    int b = Math.Min(bl.pagesize(), size - bytesSent);

                    // With a page size of 128 and 300 firmware bytes, b is 128, 128 and then 44,
                    // so the last page clears 84 trailing bytes.
                    Array.Copy(fw, bytesSent, data, 0, b);
                    // A short last page is padded with zeros, not the previous page's bytes.
                    Array.Clear(data, b, datasize - b);
                    // The CRC covers the full padded page, not just the b real bytes.
                    byte checksum = Utils.calcCRCChecksum(data, 0, bl.pagesize());
                    data[datasize] = checksum;

                    // A rejected page is answered with 0x07 instead of NAK, so the resync for
                    // pages waits for 0x07.
                    trySendingWithSync(data, ACK, 0x07, 3, bl.afterPageDelay());
                    bytesSent += b;

                    // Percent of firmware bytes sent: 256 of 300 gives 85.33, rounded to 85, and
                    // the last page gives 100.
                    double p = bytesSent;
                    p /= size;
                    p *= 100.0;
                    worker.ReportProgress(Convert.ToInt32(p));                    
                }

                //Update finished 
                byte[] dataFin = { EOT };
                // EOT must be acknowledged like the header, using the init delay.
                trySendingWithSync(dataFin, ACK, NAK, 3, bl.initDelay());


                deb("Finished OK");
                e.Result = "FW Update successful. Please power cycle the device";

            }
            catch (Exception ex)
            {
                deb("Error: " + ex.Message);
                // Storing the message keeps the exception out of the worker, so RunWorkerCompleted
                // always receives a string Result.
                e.Result = ex.Message;
            }
        }
    }
}
