/*
 * Sends ESC control sequences and text to the printer through the shared MainForm.myDruckerPort,
 * so that port must be ready before any method here is called. Init should run first, because it
 * resets the printer and selects the character set that WriteString relies on.
 */
using System;

namespace Miteza
{
    public class DruckerP58M
    {
        public void Init()
        {
            MainForm.myDruckerPort.WriteString((char)0x1b + "@");		 //Initialisieren = Drucker l?sen
            MainForm.myDruckerPort.WriteString((char)0x1b + "R" + (char)2); //2 = Deutschland
            MainForm.myDruckerPort.WriteString((char)0x1b + "S" + (char)3); //Speicher f?r Tabulator
        }
        public void GetStatus()
        {
            MainForm.myDruckerPort.WriteString((char)0x1b + "v");
        }
        public void WriteString(string text)
        {
            string drukhelp;

            // Umlauts become bracket and brace characters, which the German character set selected
            // in Init prints as umlauts; for example "Öl" is sent as "\l".
            drukhelp = text.Replace('Ä', '[');
            drukhelp = drukhelp.Replace('ä', '{');

            drukhelp = drukhelp.Replace('Ö', '\\');
            drukhelp = drukhelp.Replace('ö', '|');

            drukhelp = drukhelp.Replace('Ü', ']');
            drukhelp = drukhelp.Replace('ü', '}');

            MainForm.myDruckerPort.WriteString(drukhelp);
        }
        public void SetCharGermany()
        { }
        public void SetHorizTab(int pos)
        {
            // pos is sent as one character followed by a 0 that ends the tab-stop list;
            // Convert.ToChar throws for a negative pos.
            MainForm.myDruckerPort.WriteString((char)0x1b + "D" + Convert.ToChar(pos) + (char)0);
            // The tab moves the print position to the stop just set.
            MainForm.myDruckerPort.WriteString("\t");
        }
        public void SetLeft()
        { }
        public void SetCenter()
        { }
        public void SetRight()
        { }
        public void SetNormalDruck()
        { }
        public void SetFettDruck()
        { }
        public void SetNotUnderline()
        {
            // ESC - followed by 0 turns underlining off, and followed by 1 turns it on.
            MainForm.myDruckerPort.WriteString((char)0x1b + "-" + Convert.ToChar(0));
        }
        public void SetUnderline()
        {
            MainForm.myDruckerPort.WriteString((char)0x1b + "-" + Convert.ToChar(1));
        }
        public void BarCode(string str)
        {
        }
    }
}
