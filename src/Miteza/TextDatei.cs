/*
 * Reads and writes text files on a path given with each call, and keeps no state between calls.
 * Reads use the system default encoding and return an empty string when the file is missing, so a
 * caller cannot tell a missing file from an empty one.
 */
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace Miteza
{
    class TextDatei
    {
        public string ReadFile(string sFilename)
        {
            string text = "";
            if (File.Exists(sFilename))
            {
                using (StreamReader ip = new StreamReader(sFilename, Encoding.Default))
                    text = ip.ReadToEnd();
            }
            return text;
        }
        /// <summary>
        /// FileMode.Create replaces any existing file, so earlier content is lost.
        /// </summary>
        public void WriteFile(string sFilename, string sLines)
        {
            FileStream fileStream = new FileStream(sFilename, FileMode.Create, FileAccess.Write);
            StreamWriter streamWriter = new StreamWriter(fileStream);
            try
            {
                streamWriter.Write(sLines);
            }
            finally
            {
                streamWriter.Close();
            }
        }
        public void Append(string sFilename, string sLines)
        {

            StreamWriter streamWriter = new StreamWriter(sFilename, true);
            streamWriter.Write(sLines);
            streamWriter.Close();

        }
        public string ReadLine(string sFilename, int iLine)
        {
            string text = "";
            float num = 0f;
            if (File.Exists(sFilename))
            {
                using (StreamReader streamReader = new StreamReader(sFilename, Encoding.Default))
                {
                    while (!streamReader.EndOfStream && num < iLine)
                    {
                        num += (short)1;
                        text = streamReader.ReadLine();
                        Application.DoEvents();
                    }
                }
                if (num < iLine)
                {
                    text = "";
                }
            }
            return text;
        }
        public void WriteLine(string sFilename, int iLine, string sLines, bool bReplace)
        {
            if (File.Exists(sFilename))
            {
                StreamReader streamReader = new StreamReader(sFilename, Encoding.Default);
                string fileText = streamReader.ReadToEnd();
                streamReader.Close();
            }
        }
    }
}
