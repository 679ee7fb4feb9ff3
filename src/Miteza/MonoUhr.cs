using System;
using System.Collections;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace Miteza
{
/// <summary>
/// Mono-Anbindung: Monos Forms-Timer planen nach DateTime.UtcNow, hier der Geräteuhr
/// (stubs/coredll). Wird die Uhr zurückgestellt, warten sie, bis die alte Zeit wieder erreicht
/// ist; unter Windows CE laufen sie weiter. Der Filter stellt die Timer des UI-Threads dann auf
/// die neue Zeit. Ohne Monos X11-Treiber tut er nichts.
/// </summary>
    public class MonoUhr : IMessageFilter
    {
        private static FieldInfo warteschlangen = typeof(Form).Assembly.GetType("System.Windows.Forms.XplatUIX11") == null ? null :
            typeof(Form).Assembly.GetType("System.Windows.Forms.XplatUIX11").GetField("MessageQueues", BindingFlags.NonPublic | BindingFlags.Static);
        private static DateTime zuletzt = DateTime.UtcNow;

        public bool PreFilterMessage(ref Message m)
        {
            DateTime jetzt = DateTime.UtcNow;
            object warteschlange = warteschlangen == null ? null : ((Hashtable)warteschlangen.GetValue(null))[Thread.CurrentThread];
            if (warteschlange != null && jetzt < zuletzt.AddSeconds(-1))      //Uhr zurückgestellt
                foreach (System.Windows.Forms.Timer timer in (ArrayList)warteschlange.GetType().GetField("timer_list", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(warteschlange))
                    typeof(System.Windows.Forms.Timer).GetMethod("Update", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(timer, new object[] { jetzt });
            zuletzt = jetzt;
            return false;
        }
    }
}
