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
            // Mono-Anbindung: wie unter Windows CE gilt für den Prozess das eingestellte Gebietsschema.
            System.Globalization.CultureInfo.DefaultThreadCurrentCulture = System.Threading.Thread.CurrentThread.CurrentCulture =
                new System.Globalization.CultureInfo(Win32ApiPInvoke.GetUserDefaultLCID());
           
            frmSplash.Show();    //Splash-Form wird angezeigt
            // Lets the splash paint before the file reads block this thread.
            Application.DoEvents();

            IniST750.ReadIniFile();     //Einlesen der Konfigurationsdatei
            IniConfig.ReadIniFile();

            // Advances one step only after both settings files are read.
            frmSplash.IncProgressBar();

            Application.AddMessageFilter(new MonoAktivierung());   //Mono-Anbindung: Activated/Deactivate der Forms
            Application.AddMessageFilter(new MonoUhr());           //Mono-Anbindung: Timer nach Zurückstellen der Uhr
            Application.Run(new MainForm());    //Anzeigen des MainForm
        }
    }
}
