/*
 * Test helpers that drive forms by reflection: they fetch a private field or a named control,
 * raise a control's Click as a tap would, and call a form's private click handler.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

namespace Miteza.Tests
{
    // Bedienung wie vom Benutzer: Steuerelemente eines Formulars, Tasten tippen (ihr OnClick),
    // Click-Methoden der Formulare aufrufen.
    static class Bedienung
    {
        public static T Feld<T>(object form, string name)
        {
            // A non-public instance field is tried first. Without one, the control tree is
            // searched recursively by Name and the first match is taken, and no match throws
            // IndexOutOfRangeException.
            FieldInfo feld = form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic);
            return feld != null ? (T)feld.GetValue(form) : (T)(object)((Control)form).Controls.Find(name, true)[0];
        }

        public static void Tippen(Control taste)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(taste, new object[] { EventArgs.Empty });
        }

        public static void Tippen(object form, params string[] tasten)
        {
            foreach (string taste in tasten) Tippen(Feld<Control>(form, taste));
        }

        public static void Klick(object form, string methode)
        {
            // The handler must be a non-public instance method taking (object, EventArgs), and the
            // form itself is passed as sender.
            form.GetType().GetMethod(methode, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { form, EventArgs.Empty });
        }
    }
}
