using System;
using System.Reflection;
using System.Windows.Forms;

namespace Miteza
{
/// <summary>
/// Mono-Anbindung: Mono verwirft WM_ACTIVATE an ein gesperrtes Form (Besitzer eines offenen
/// Dialogs) und verliert das aktive Fenster, wenn ein Deactivate-Handler DoEvents ruft; dann
/// bleibt Form.IsActive falsch und Activated/Deactivate kommen nicht. Der Filter setzt Monos
/// internes IsActive selbst. Ohne diese Eigenschaft (Windows CE) tut er nichts.
/// </summary>
    public class MonoAktivierung : IMessageFilter
    {
        private static PropertyInfo isActive = typeof(Form).GetProperty("IsActive", BindingFlags.NonPublic | BindingFlags.Instance);
        private static Form aktiv;      //zuletzt aktiviertes Form

        public bool PreFilterMessage(ref Message m)
        {
            if (isActive == null || m.Msg != 6)     //6 = WM_ACTIVATE
                return false;
            Form frm = Control.FromHandle(m.HWnd) as Form;
            if (frm == null)
                return false;
            if (m.WParam != IntPtr.Zero)
            {
                if (aktiv != null && aktiv != frm)
                    isActive.SetValue(aktiv, false, null);      //Deactivate des vorigen Forms
                aktiv = frm;
            }
            if (frm.Enabled)
                return false;
            isActive.SetValue(frm, m.WParam != IntPtr.Zero, null);
            return true;
        }
    }
}
