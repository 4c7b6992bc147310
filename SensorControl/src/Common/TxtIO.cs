/*
 * Saves exported collection data as a text file the user picks.
 */
using System.IO;
using System.Windows.Forms;

namespace SensorControl.Common
{
    /// <summary>
    /// OutputTxtFile asks for a path through a save dialog with the caller's title and writes
    /// content there only on OK; cancelling writes nothing.
    /// </summary>
    public static class TxtIO
    {
        public static void OutputTxtFile(string content, string title)
        {
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.Title = title;
                dialog.Filter = "txt|*.txt";
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    // An existing file at the chosen path is replaced.
                    File.WriteAllText(dialog.FileName, content);
                }
            }
        }
    }
}
