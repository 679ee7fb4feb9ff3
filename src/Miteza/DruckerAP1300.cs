/*
 * Builds printer commands and text and writes each at once to the shared MainForm.myDruckerPort.
 * The class keeps no state, so bytes reach the printer in call order, and the empty methods send
 * nothing.
 */
namespace Miteza
{
    using System;

    public class DruckerAP1300
    {
        public void Init()
        {
            // Two escape sequences are sent in this order; the first ends with the literal text
            // 9600,N,8,1.
            MainForm.myDruckerPort.WriteString("\x1B" + "X" + Convert.ToChar(4) + "9600,N,8,1");
            MainForm.myDruckerPort.WriteString("\x1B" + "X" + "\u000b" + "´" + "\0");
        }

        public void GetStatus()
        {
            MainForm.myDruckerPort.WriteString("\x1B" + "v");
        }

        public void WriteString(string text)
        {
            // Each Replace returns a new string, so the chain swaps the umlauts and Ω for fixed
            // single characters before sending; a null text throws before the port is touched.
            string strg = text.Replace('Ä', '\u008E');
            strg = strg.Replace('ä', '\u0084');
            strg = strg.Replace('Ö', '\u0099');
            strg = strg.Replace('ö', '\u0094');
            strg = strg.Replace('Ü', '\u009A');
            strg = strg.Replace('ü', '\u0081');
            strg = strg.Replace('Ω', 'ê');

            MainForm.myDruckerPort.WriteString(strg);
        }

        public void SetCharGermany()
        {
        }

        public void SetHorizTab(int pos)
        {
            // Convert.ToChar throws OverflowException for pos outside 0 to 65535; otherwise pos
            // goes out as one character, so 12 becomes the character with code 12, and the tab is
            // a separate write.
            MainForm.myDruckerPort.WriteString("\x1B" + "D" + Convert.ToChar(pos) + "k" + "\0");
            MainForm.myDruckerPort.WriteString("\t");
        }

        public void SetLeft()
        {
        }

        public void SetCenter()
        {
        }


        public void SetRight()
        {
        }

        public void SetNormalMode()
        {
            MainForm.myDruckerPort.WriteString("\x1B" + "!" + "\0");
        }

        public void SetHeightMode()
        {
            MainForm.myDruckerPort.WriteString("\x1B" + "!" + "\x10");
        }

        public void SetNotUnderline()
        {
            MainForm.myDruckerPort.WriteString("\x1B" + "-" + Convert.ToChar(0x00));
        }

        public void SetUnderline()
        {
            MainForm.myDruckerPort.WriteString("\x1B" + "-" + Convert.ToChar(0x02));
        }

        public void BarCode(string str)
        {
            MainForm.myDruckerPort.WriteString("\x1D" + "h" + Convert.ToChar(100));     // Höhe
            MainForm.myDruckerPort.WriteString("\x1D" + "w" + Convert.ToChar(2));       // Breite
            MainForm.myDruckerPort.WriteString("\x1D" + "H" + Convert.ToChar(2));       // Text

            SetCenter();
            // The data follows the type byte as plain text, closed by a zero character.
            MainForm.myDruckerPort.WriteString("\x1D" + "k" + Convert.ToChar(0x04) + str + "\0");

            SetLeft();
        }

    }
}
