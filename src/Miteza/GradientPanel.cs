/*
 * Paints the panel background as a top-to-bottom gradient from StartColor to EndColor.
 * OnPaintBackground draws the gradient into a temporary bitmap through GradientFill.Fill, then
 * copies that bitmap onto the screen in one call. Either color setter invalidates the panel, so
 * the next paint uses the new color.
 */
namespace Miteza
{
    using System.ComponentModel;
    using System.Windows;
    using System.Windows.Forms;
    using System.Drawing;
    using System.Drawing.Drawing2D;

    public class GradientPanel : Panel
    {
        private System.ComponentModel.IContainer components;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        Color startColorValue = Color.White;
        Color endColorValue = Color.DarkGray;


        public GradientPanel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Adding itself to the given container means that disposing the container also disposes
        /// this panel.
        /// </summary>
        public GradientPanel(IContainer container)
        {
            container.Add(this);
            InitializeComponent();
        }

        public Color StartColor
        {
            get { return this.startColorValue; }
            set
            {
                this.startColorValue = value;
                this.Invalidate();
            }
        }

        public Color EndColor
        {
            get { return this.endColorValue; }
            set
            {
                this.endColorValue = value;
                this.Invalidate();
            }
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            Bitmap bmp;
            Graphics g;

            // The bitmap is sized to the full control while the fill uses ClientRectangle.
            // base.OnPaintBackground is never called, so the gradient replaces the default
            // background. Both the bitmap and its Graphics are released at the end of every paint.
            bmp = new Bitmap(this.Width, this.Height);
            g = Graphics.FromImage(bmp);

            // gradient
            GradientFill.Fill(g, this.ClientRectangle, this.startColorValue, this.endColorValue, GradientFill.FillDirection.TopToBottom);

            // draw to screen
            e.Graphics.DrawImage(bmp, 0, 0);

            // cleanup
            g.Dispose();
            bmp.Dispose();
        }
    }
}
