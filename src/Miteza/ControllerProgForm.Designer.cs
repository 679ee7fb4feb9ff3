namespace Miteza
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;
    using System.Threading;

    public class ControllerProgForm : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components = null;
        private TransparentLabel transparentLabel_progressbar;
        public System.Windows.Forms.ProgressBar ProgStart_progressBar;
        private System.Windows.Forms.Timer flash_timer;

        public ControllerProgForm()
        {
            this.InitializeComponent();

            this.Text = Texte.flash_frm_str;

            this.Width = 320;
            this.Height = 240;

            this.transparentLabel_progressbar.Text = Texte.flash_frm_str_label_progressbar;

            this.ProgStart_progressBar.Minimum = 1;
            this.ProgStart_progressBar.Maximum = 2600;
            this.ProgStart_progressBar.Value = 1;
            this.ProgStart_progressBar.Visible = true;

            this.flash_timer.Enabled = true;
        }

        ~ControllerProgForm()
        {
            this.Dispose(false); 
        }

        private void ControllerProgForm_Activated(object sender, EventArgs e)
        {
        }

        private void flash_timer_Tick(object sender, EventArgs e)
        {
            this.flash_timer.Enabled = false;

            if (MainForm.myMessageBox.Show(Texte.msg_str_35, Texte.msg_str_caption_2, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                MainForm.WaitCursorOn();
                System.Windows.Forms.Application.DoEvents();

                if (this.Flash_MessContr())
                {
                    MainForm.myMessageBox.Show(Texte.msg_str_40, Texte.msg_str_caption_1, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);

                    string s = ":00000004FC\r\n";

                    MainForm.myMessPort.WriteString(s);
                    Thread.Sleep(50);

                    for (byte i = 5; i > 0; i--)
                    {
                        if (MainForm.myMessPort.Flash_OK())
                        {
                            this.DialogResult = System.Windows.Forms.DialogResult.OK;
                            break;
                        }
                        else
                        {
                            MainForm.myMessPort.WriteString(s);
                        }
                        System.Windows.Forms.Application.DoEvents();
                    }

                    if (this.DialogResult != System.Windows.Forms.DialogResult.OK)
                    {
                        this.DialogResult = System.Windows.Forms.DialogResult.Abort;
                    }
                }
                else
                {
                    MainForm.myMessageBox.Show(Texte.msg_str_41, Texte.msg_str_caption_1, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    this.DialogResult = System.Windows.Forms.DialogResult.Abort;
                }

                MainForm.myMessPort.FlashFlag = false;
            }
            else
            {
                this.DialogResult = System.Windows.Forms.DialogResult.Abort;
            }

            MainForm.WaitCursorClr();
        }


        private Boolean Flash_MessContr()
        {
            Boolean ret = false;
            byte i;

            string tmp = null;
            string strLine;

            try
            {
                GerVersDat gvdat = MainForm.myDaten.GetGerVersDat();

                MainForm.myMessPort.SendComand(125);
                Thread.Sleep(2000);

                if (Directory.Exists(Konstanten.LW_StorageCard) && Path.HasExtension(Konstanten.HEX_Path + Konstanten.HEX_Ext))
                {
                    float vers;

                    System.Globalization.NumberFormatInfo dbl = new System.Globalization.CultureInfo("en-US", false).NumberFormat;

                    vers = Convert.ToSingle(MainForm.myDaten.ByteArrayToString(gvdat.s_vers), dbl);

                    if (vers < 2d)
                    {
                        tmp = Konstanten.HEX_Path + Path.GetFileName(Konstanten.HEX_File_1);
                    }
                    else
                    {
                        tmp = Konstanten.HEX_Path + Path.GetFileName(Konstanten.HEX_File_2);
                    }

                    StreamReader sr = new StreamReader(tmp);

                    try
                    {
                        MainForm.myMessPort.FlashFlag = true;

                        ProgStart_progressBar.Maximum = (int)(sr.BaseStream.Length);
                        ProgStart_progressBar.Value = 1;

                        while (sr.Peek() >= 0)
                        {
                            if (Konstanten.WatchDog)
                            {
                                Win32ApiPInvoke.RefreshWatchDogTimer(MainForm.m_hwndWatchDog, 0);
                            }

                            strLine = sr.ReadLine();

                            IncProgressBar(strLine.Length);

                            strLine = strLine + "\r\n";

                            MainForm.myMessPort.WriteString(strLine);
                         
                            Thread.Sleep(20);

                            for (i = 5; i > 0; i--)
                            {
                                if (MainForm.myMessPort.Flash_OK())
                                {
                                    break;
                                }
                                else
                                {
                                    MainForm.myMessPort.WriteString(strLine);
                                }
                                System.Windows.Forms.Application.DoEvents();
                            }

                            if (i == 0)
                            {
                                return ret;
                            }
                        }
                        sr.Close();

                        ret = true;
                    }
                    finally
                    {
                        if (sr != null)
                        {
                            sr.Dispose();
                        }
                    }
                }
            }
            catch (Exception)
            {
                MainForm.myMessageBox.Show(Texte.msg_str_64 , Texte.msg_str_caption_1, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
            }
            finally
            {
                Thread.Sleep(3000);
            }

            return ret;
        }


        public void IncProgressBar(int pos)
        {
            if (ProgStart_progressBar.Value < ProgStart_progressBar.Maximum)
            {
                ProgStart_progressBar.Value += pos;
            }
        }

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
            this.ProgStart_progressBar = new System.Windows.Forms.ProgressBar();
            this.flash_timer = new System.Windows.Forms.Timer();
            this.transparentLabel_progressbar = new TransparentLabel();
            this.SuspendLayout();
            // 
            // ProgStart_progressBar
            // 
            this.ProgStart_progressBar.Location = new System.Drawing.Point(27, 102);
            this.ProgStart_progressBar.Name = "ProgStart_progressBar";
            this.ProgStart_progressBar.Size = new System.Drawing.Size(264, 20);
            // 
            // flash_timer
            // 
            this.flash_timer.Tick += new System.EventHandler(this.flash_timer_Tick);
            // 
            // transparentLabel_progressbar
            // 
            this.transparentLabel_progressbar.Font = new System.Drawing.Font("Arial", 12f, FontStyle.Bold);
            this.transparentLabel_progressbar.Location = new System.Drawing.Point(3, 76);
            this.transparentLabel_progressbar.Name = "transparentLabel_progressbar";
            this.transparentLabel_progressbar.Size = new System.Drawing.Size(312, 20);
            this.transparentLabel_progressbar.TabIndex = 10;
            this.transparentLabel_progressbar.Text = "Programm wird initialisiert";
            this.transparentLabel_progressbar.TextAlign = ContentAlignment.TopRight; 
            // 
            // ControllerProgForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(638, 455);
            this.ControlBox = false;
            this.Controls.Add(this.transparentLabel_progressbar);
            this.Controls.Add(this.ProgStart_progressBar);
            this.Name = "ControllerProgForm";
            this.Text = "Firmware-Update";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Activated += new System.EventHandler(this.ControllerProgForm_Activated);
            this.ResumeLayout(false);
        }
    }
}
