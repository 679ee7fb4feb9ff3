using System;
using System.Windows.Forms;

namespace Miteza
{
    static class Program
    {
        /// <summary>
        /// Created in the static initializer, before Main runs.
        /// </summary>
        public static Splash frmSplash = new Splash();  //Splash-Form, welches beim Start des
                                                        //Programmes
        /// <summary>
        /// Der Haupteinstiegspunkt für die Anwendung.
        /// </summary>
        [MTAThread]
        static void Main()
        {
           
            frmSplash.Show();    //Splash-Form wird angezeigt
            // Lets the splash paint before the file reads block this thread.
            Application.DoEvents();

            IniST750.ReadIniFile();     //Einlesen der Konfigurationsdatei
            IniConfig.ReadIniFile();

            // Advances one step only after both settings files are read.
            frmSplash.IncProgressBar();

            Application.AddMessageFilter(new MonoAktivierung());   //Mono-Anbindung: Activated/Deactivate der Forms
            Application.Run(new MainForm());    //Anzeigen des MainForm
        }
    }
}
