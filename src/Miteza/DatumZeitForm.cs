/*
 * Shows a small dialog with a date picker and a time picker, and writes their combined value to
 * the device's local clock. The constructor places the form, then replaces the designer's colours
 * and captions with values from Konstanten and Texte. Saving joins the date part of one picker
 * with the time of day of the other and passes the result to SetzeSystemzeit. SetzeSystemzeit
 * fills a SYSTEMTIME-shaped struct for SetLocalTime in Coredll. Both buttons then close the dialog
 * with the same Abort result.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace Miteza
{
    public partial class DatumZeitForm : Form
    {
        /// <summary>
        /// Read once, when the form is created, and used only to place the form.
        /// </summary>
        int prscreen_width = Screen.PrimaryScreen.Bounds.Width;
        int prscreen_height = Screen.PrimaryScreen.Bounds.Height;

        public DatumZeitForm()
        {
            InitializeComponent();

            // The form is centred horizontally and set a third of the way down the screen. For
            // example, a 240x320 screen and a 238x155 form give Left 1 and Top 55.
            this.Left = (int)((prscreen_width - this.Width) / 2);
            this.Top = (int)((prscreen_height - this.Height) / 3);

            this.gradientFilledButton_back.Bounds = new System.Drawing.Rectangle(0, 0, 119, 36);
            this.gradientFilledButton_back.StartColor = Konstanten.BackButtonStartColor;
            this.gradientFilledButton_back.EndColor = Konstanten.BackButtonEndColor;
            this.gradientFilledButton_back.Text = Texte.button_back_str;

            this.gradientFilledButton_save.Bounds = new System.Drawing.Rectangle(119, 0, 119, 36);
            this.gradientFilledButton_save.StartColor = Konstanten.SaveButtonStartColor;
            this.gradientFilledButton_save.EndColor = Konstanten.SaveButtonEndColor;
            this.gradientFilledButton_save.Text = Texte.button_save_str;

            this.Text = Texte.datunZeit_frm_str;
            this.transparentLabel_datum.Text = Texte.datumZeit_frm_label_datum_str;
            this.transparentLabel_uhrzeit.Text = Texte.datumZeit_frm_label_uhrzeit_str;

            this.transparentLabel_datum.Visible = true;
            this.transparentLabel_uhrzeit.Visible = true;

        }
        ~DatumZeitForm()
        {
            this.Dispose(false);
        }

        private void DatumZeitForm_Activated(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Draws a top-to-bottom gradient from white to dark gray into an offscreen bitmap, then
        /// copies the bitmap onto the form.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs e)
        {
            /* Fill the Rectangle */
            Bitmap imgOff = new Bitmap(this.Width, this.Height);
            Graphics g = Graphics.FromImage(imgOff);
            GradientFill.Fill(g, this.ClientRectangle, Color.White, Color.DarkGray,
                    GradientFill.FillDirection.TopToBottom);
            e.Graphics.DrawImage(imgOff, 0, 0);

            g.Dispose();
            imgOff.Dispose();
        }

        #region Systemzeitanzeige

        /// <summary>
        /// The eight 16-bit fields match the native SYSTEMTIME layout in order, so the field order
        /// must not change.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        private struct str_Zeit
        {
            public Int16 Jahr;
            public Int16 Monat;
            public Int16 TagInDerWoche;
            public Int16 Tag;
            public Int16 Stunde;
            public Int16 Minute;
            public Int16 Sekunde;
            public Int16 Millisekunde;
        };

        [DllImport("Coredll", SetLastError = true)]
        static extern void GetLocalTime(ref str_Zeit SystemZeit);

        [DllImport("Coredll", SetLastError = true)]
        static extern UInt32 SetLocalTime(ref str_Zeit SystemZeit);

        public DateTime LeseSystemzeit()
        {
            str_Zeit LZeit = new str_Zeit();

            GetLocalTime(ref LZeit);

            return DateTime.Now;
        }

        public void SetzeSystemzeit(DateTime NeueZeit)
        {
            str_Zeit LZeit = new str_Zeit();

            LZeit.Jahr = (Int16)NeueZeit.Year;
            LZeit.Monat = (Int16)NeueZeit.Month;
            // DayOfWeek casts to 0 for Sunday through 6 for Saturday.
            LZeit.TagInDerWoche = (Int16)NeueZeit.DayOfWeek;
            LZeit.Tag = (Int16)NeueZeit.Day;
            LZeit.Stunde = (Int16)NeueZeit.Hour;
            LZeit.Minute = (Int16)NeueZeit.Minute;
            LZeit.Sekunde = (Int16)NeueZeit.Second;
            LZeit.Millisekunde = (Int16)NeueZeit.Millisecond;

            SetLocalTime(ref LZeit);
        }

        #endregion

        private void button_save_Click(object sender, EventArgs e)
        {
            // Date takes the date picker's value at midnight, and TimeOfDay adds the hours,
            // minutes and seconds shown in the time picker.
            SetzeSystemzeit(dateTimePicker_datum.Value.Date + dateTimePicker_uhrzeit.Value.TimeOfDay);
            // Abort closes a modal dialog, and the back button returns the same result.
            this.DialogResult = DialogResult.Abort;
        }

        private void button_back_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Abort;
        }
    }
}
