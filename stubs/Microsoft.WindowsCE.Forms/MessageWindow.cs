// Stand-in for Microsoft.WindowsCE.Forms.Message and MessageWindow.SendMessage of the .NET Compact
// Framework. Mono has no Win32 SendMessage, so the combo-box messages the program sends are
// carried out on the ComboBox that owns the window handle.
using System;
using System.Windows.Forms;

namespace Microsoft.WindowsCE.Forms
{
    public struct Message
    {
        public IntPtr HWnd;
        public int Msg;
        public IntPtr WParam;
        public IntPtr LParam;
        public IntPtr Result;

        public static Message Create(IntPtr hWnd, int msg, IntPtr wparam, IntPtr lparam)
        {
            return new Message { HWnd = hWnd, Msg = msg, WParam = wparam, LParam = lparam };
        }
    }

    public class MessageWindow
    {
        private const int CB_SHOWDROPDOWN = 0x014F;
        private const int CB_GETDROPPEDSTATE = 0x0157;

        public static void SendMessage(ref Message m)
        {
            m.Result = IntPtr.Zero;
            ComboBox box = Control.FromHandle(m.HWnd) as ComboBox;
            if (box == null)
                return;
            if (m.Msg == CB_GETDROPPEDSTATE)
                m.Result = box.DroppedDown ? new IntPtr(1) : IntPtr.Zero;
            else if (m.Msg == CB_SHOWDROPDOWN)
            {
                box.DroppedDown = m.WParam != IntPtr.Zero;
                m.Result = new IntPtr(1);
            }
        }
    }
}
