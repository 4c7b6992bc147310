/*
 * Defines how a sensor's self-test is run and reported. It also provides a dictionary-backed
 * implementation that maps numeric result codes to texts supplied as an array.
 */
using System;

using System.Collections.Generic;

namespace SensorControl
{
    public interface SelftestResult {
        String resultString(int resultCode);
        int selftestCommand();
        int selftestDuration();
    }

    public class SelftestResultDict: SelftestResult {

        private Dictionary<int, String> codes;
        private int command;
        private int duration;

        public SelftestResultDict(int command, String[] texts, int duration)
        {
            this.command = command;
            this.duration = duration;
            codes = new Dictionary<int, string>();

            for (int i = 0; i < texts.Length; i++)
            {
                // Codes start at 1, so texts[0] becomes code 1.
                codes.Add(i + 1, texts[i]);
            }
        }

        public void addCode(int code, String text)
        {
            // Dictionary.Add throws ArgumentException for a code already present, including the
            // codes added from the constructor array.
            codes.Add(code, text);
        }

        public String resultString(int resultCode)
        {
            if (codes.ContainsKey(resultCode)) {
                return codes[resultCode];
            } else {
                // Unknown codes give a readable placeholder, so code 9 yields -- No Result Code
                // for 9 --.
                return "-- No Result Code for " + resultCode + " --";
            }

        }

        public int selftestCommand()
        {
            return 0x88;
        }

        public int selftestDuration()
        {
            return duration;
        }
    }
}
