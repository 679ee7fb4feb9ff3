/*
 * Startup splash form that paints a white-to-dark-gray gradient behind transparent labels and
 * shows a progress bar that callers step forward with IncProgressBar. Label texts and progress
 * range are set after InitializeComponent, so they replace whatever the resources supplied.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Miteza
{
    public class Splash : Form
    {
        public ProgressBar ProgStart_progressBar;

        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Splash));
            this.ProgStart_progressBar = new System.Windows.Forms.ProgressBar();
            this.transparentLabel_progressbar = new Miteza.TransparentLabel();
            this.transparentLabel_splash_3 = new Miteza.TransparentLabel();
            this.transparentLabel_splash_2 = new Miteza.TransparentLabel();
            this.transparentLabel_splash_1 = new Miteza.TransparentLabel();
            this.SuspendLayout();
            //
            // ProgStart_progressBar
            //
            resources.ApplyResources(this.ProgStart_progressBar, "ProgStart_progressBar");
            this.ProgStart_progressBar.Name = "ProgStart_progressBar";
            //
            // transparentLabel_progressbar
            //
            resources.ApplyResources(this.transparentLabel_progressbar, "transparentLabel_progressbar");
            this.transparentLabel_progressbar.Name = "transparentLabel_progressbar";
            this.transparentLabel_progressbar.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // transparentLabel_splash_3
            //
            resources.ApplyResources(this.transparentLabel_splash_3, "transparentLabel_splash_3");
            this.transparentLabel_splash_3.ForeColor = System.Drawing.Color.RoyalBlue;
            this.transparentLabel_splash_3.Name = "transparentLabel_splash_3";
            this.transparentLabel_splash_3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // transparentLabel_splash_2
            //
            resources.ApplyResources(this.transparentLabel_splash_2, "transparentLabel_splash_2");
            this.transparentLabel_splash_2.ForeColor = System.Drawing.Color.RoyalBlue;
            this.transparentLabel_splash_2.Name = "transparentLabel_splash_2";
            this.transparentLabel_splash_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // transparentLabel_splash_1
            //
            resources.ApplyResources(this.transparentLabel_splash_1, "transparentLabel_splash_1");
            this.transparentLabel_splash_1.ForeColor = System.Drawing.Color.RoyalBlue;
            this.transparentLabel_splash_1.Name = "transparentLabel_splash_1";
            this.transparentLabel_splash_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // Splash
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            resources.ApplyResources(this, "$this");
            this.ControlBox = false;
            this.Controls.Add(this.transparentLabel_progressbar);
            this.Controls.Add(this.transparentLabel_splash_3);
            this.Controls.Add(this.transparentLabel_splash_2);
            this.Controls.Add(this.transparentLabel_splash_1);
            this.Controls.Add(this.ProgStart_progressBar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Splash";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.ResumeLayout(false);

        }

        public Splash()
        {
            //
            // Erforderlich für die Windows Form-Designerunterstützung
            //
            InitializeComponent();

            this.Width = 320;
            this.Height = 240;

            transparentLabel_splash_1.Text = "TELVEREN ST 750";
            transparentLabel_splash_2.Text = Texte.splash_frm_str_label_splash_2;
            transparentLabel_splash_3.Text = "Version 1.07"; 
        
            transparentLabel_progressbar.Text = Texte.splash_frm_str_label_progressbar;


            // With range 1 to 14 and a start at 1 there are 13 steps, so after 13 IncProgressBar
            // calls Value reaches 14.
            ProgStart_progressBar.Minimum = 1;
            ProgStart_progressBar.Maximum = 14;
            ProgStart_progressBar.Value = 1;
            ProgStart_progressBar.Visible = true;
        }

        ~Splash()
        {
            // Passing false skips disposing components and only runs base cleanup.
            this.Dispose(false);
        }

        private TransparentLabel transparentLabel_splash_1;
        private TransparentLabel transparentLabel_splash_2;
        private TransparentLabel transparentLabel_progressbar;
        private TransparentLabel transparentLabel_splash_3;

        static bool exitFlag = false;

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            // The gradient is drawn into an off-screen bitmap of the form's size and copied in one
            // DrawImage; both objects are disposed afterwards.
            Bitmap bmp = new Bitmap(this.Width, this.Height);
            Graphics g = Graphics.FromImage(bmp);
            GradientFill.Fill(g, this.ClientRectangle, Color.White,
                              Color.DarkGray, GradientFill.FillDirection.TopToBottom);

            e.Graphics.DrawImage(bmp, 0, 0);
            g.Dispose();
            bmp.Dispose();
        }

        public void IncProgressBar()
        {
            // Stops at Maximum, so extra calls are ignored rather than pushing Value outside the
            // range.
            if (ProgStart_progressBar.Value < ProgStart_progressBar.Maximum)
            {
                ProgStart_progressBar.Value++;
            }
        }

        private void delay()
        {
            while (!exitFlag)
            {
                Application.DoEvents();
            }
        }
    }
}
