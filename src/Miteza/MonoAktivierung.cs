using System;
using System.Reflection;
using System.Windows.Forms;

namespace Miteza
{
/// <summary>
/// Mono-Anbindung: Mono verwirft WM_ACTIVATE an ein gesperrtes Form (Besitzer eines offenen
/// Dialogs) und verliert das aktive Fenster, wenn ein Deactivate-Handler DoEvents ruft; dann
/// bleibt Form.IsActive falsch und Activated/Deactivate kommen nicht. Der Filter setzt Monos
/// internes IsActive selbst; ein verstecktes Form gilt als nicht mehr aktiv, damit es beim
/// nächsten Zeigen wieder Activated bekommt. Wie unter Windows CE bekommt ein aktiviertes Form
/// GotFocus, und ein angetipptes Kombinationsfeld den Fokus auch über seine Pfeiltaste. Ohne
/// diese Eigenschaft (Windows CE) tut er nichts.
/// </summary>
    public class MonoAktivierung : IMessageFilter
    {
        private static PropertyInfo isActive = typeof(Form).GetProperty("IsActive", BindingFlags.NonPublic | BindingFlags.Instance);
        private static MethodInfo onGotFocus = typeof(Control).GetMethod("OnGotFocus", BindingFlags.NonPublic | BindingFlags.Instance);
        private static Form aktiv;      //zuletzt aktiviertes Form

        private static void Versteckt(object sender, EventArgs e)
        {
            Form frm = (Form)sender;
            if (!frm.Visible && (bool)isActive.GetValue(frm, null))
                isActive.SetValue(frm, false, null);
        }

        public bool PreFilterMessage(ref Message m)
        {
            if (isActive != null && m.Msg == 0x0201)    //WM_LBUTTONDOWN
            {
                ComboBox feld = Control.FromHandle(m.HWnd) as ComboBox;
                if (feld != null && !feld.Focused)
                    feld.Focus();
                return false;
            }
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
                frm.VisibleChanged -= Versteckt;
                frm.VisibleChanged += Versteckt;
            }
            if (frm.Enabled)
            {
                if (m.WParam != IntPtr.Zero)
                    onGotFocus.Invoke(frm, new object[] { EventArgs.Empty });
                return false;
            }
            isActive.SetValue(frm, m.WParam != IntPtr.Zero, null);
            return true;
        }
    }
}
