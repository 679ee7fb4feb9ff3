/*
 * A Windows Forms control that paints a top-to-bottom colour gradient with centred text and acts
 * as a push button. A mouse press followed by a release inside the control, or the Enter key, goes
 * through OnClick. OnClick copies DialogResult to the parent form before raising Click. Every
 * visual setter calls Invalidate, and OnPaint draws each frame into a bitmap before copying it to
 * the screen.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Miteza
{
    /// <summary>
    /// Schaltflaeche mit Farbverlauf von StartColor (oben) nach EndColor (unten) und zentriertem
    /// Text. Ein Klick setzt wie bei einem Button das DialogResult des Formulars.
    /// </summary>
    public class GradientFilledButton : Control
    {
        private Color startColor = Color.White;
        private Color endColor = Color.DimGray;
        private int startOffset = 0;
        private bool showTextIn3D = true;
        private DialogResult dialogResult = DialogResult.None;
        /// <summary>
        /// Set on mouse down and cleared on every mouse up, so a release only counts as a click
        /// when a press on this control came first.
        /// </summary>
        private bool gedrueckt = false;

        public GradientFilledButton()
        {
            // Den Klick loest OnMouseUp aus, so ist jeder Tipp ein Klick, auch zwei schnell
            // hintereinander (Tastatur).
            SetStyle(ControlStyles.StandardClick | ControlStyles.StandardDoubleClick, false);
            // The gradient and the centred text both depend on Width and Height, so any resize
            // must repaint the whole control.
            SetStyle(ControlStyles.ResizeRedraw, true);
        }

        public Color StartColor
        {
            get { return this.startColor; }
            set { this.startColor = value; this.Invalidate(); }
        }

        public Color EndColor
        {
            get { return this.endColor; }
            set { this.endColor = value; this.Invalidate(); }
        }

        /// <summary>
        /// Pixel von oben, ab denen der Verlauf beginnt; darueber bleibt StartColor.
        /// </summary>
        public int StartOffset
        {
            get { return this.startOffset; }
            set { this.startOffset = value; this.Invalidate(); }
        }

        /// <summary>
        /// Text mit hellem, um ein Pixel versetztem Schatten.
        /// </summary>
        public bool ShowTextIn3D
        {
            get { return this.showTextIn3D; }
            set { this.showTextIn3D = value; this.Invalidate(); }
        }

        public DialogResult DialogResult
        {
            get { return this.dialogResult; }
            set { this.dialogResult = value; }
        }

        protected override void OnClick(EventArgs e)
        {
            Form form = this.FindForm();
            if (form != null)
                form.DialogResult = this.dialogResult;
            base.OnClick(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            // Enter runs the click logic before the base method raises the KeyDown event.
            if (e.KeyCode == Keys.Enter)
                this.OnClick(EventArgs.Empty);
            base.OnKeyDown(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            this.gedrueckt = true;
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            // A release outside the control cancels the click. For example, with Width 80, a
            // release at X = 80 fails Contains because the right edge is exclusive.
            bool klick = this.gedrueckt && this.ClientRectangle.Contains(e.Location);
            this.gedrueckt = false;
            // MouseUp handlers run before Click is raised.
            base.OnMouseUp(e);
            if (klick)
                this.OnClick(EventArgs.Empty);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            this.Invalidate();
            base.OnTextChanged(e);
        }

        /// <summary>
        /// Left empty because OnPaint covers every pixel itself.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs e)
        {
        }

        /// <summary>
        /// Zeichnet erst in ein Bitmap und kopiert es in einem Schritt.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            Bitmap bmp = new Bitmap(this.Width, this.Height);
            Graphics g = Graphics.FromImage(bmp);

            // Fills the band above startOffset, which the gradient rectangle does not reach.
            g.Clear(this.startColor);
            GradientFill.Fill(g, new Rectangle(0, this.startOffset, this.Width, this.Height - this.startOffset),
                              this.startColor, this.endColor, GradientFill.FillDirection.TopToBottom);
            // The pen draws to the right of and below its coordinates, so Width - 1 keeps the
            // border inside. With Width 80 it spans x 0 to 79.
            g.DrawRectangle(Pens.Black, 0, 0, this.Width - 1, this.Height - 1);

            StringFormat sf = new StringFormat();
            sf.Alignment = StringAlignment.Center;
            sf.LineAlignment = StringAlignment.Center;
            RectangleF rc = new RectangleF(0, 0, this.Width, this.Height);
            if (this.showTextIn3D)
            {
                SolidBrush schatten = new SolidBrush(Color.White);
                // The white copy is drawn first, one pixel down and right, so the main text covers
                // it and leaves only a light edge.
                g.DrawString(this.Text, this.Font, schatten, new RectangleF(1, 1, this.Width, this.Height), sf);
                schatten.Dispose();
            }
            // Disabled buttons draw their text in the system grey text colour.
            SolidBrush brush = new SolidBrush(this.Enabled ? this.ForeColor : SystemColors.GrayText);
            g.DrawString(this.Text, this.Font, brush, rc, sf);
            brush.Dispose();
            sf.Dispose();

            e.Graphics.DrawImage(bmp, 0, 0);
            g.Dispose();
            bmp.Dispose();
        }
    }
}
