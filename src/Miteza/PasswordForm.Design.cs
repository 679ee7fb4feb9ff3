/*
 * Shows a modal password dialog with two modes: it either checks a login password or, when
 * passwort_check is set, collects a new password typed twice. Pressing OK, pressing Enter in a
 * text box, or finishing the shared on-screen input form all lead to button_ok_Click. What that
 * method does depends on passwort_check and the read_passwort2 step flag. textBox_GotFocus
 * remembers the last focused box, so the Eingabe button knows which text to edit through
 * MainForm.egFrm. A successful login writes the access level into MainForm.passwort_status and
 * needs DasHauptfenster to be assigned beforehand.
 */
namespace Miteza
{
    using System;
    using System.Windows.Forms;
    using System.ComponentModel;
    using System.Drawing;

    public class PasswordForm :System.Windows.Forms.Form 
    {
        private System.Windows.Forms.TextBox textBoxObj;
        private bool passwort_check;
        /// <summary>
        /// Set by the first OK in check mode, so the next OK compares both boxes instead of
        /// revealing the second one.
        /// </summary>
        private bool read_passwort2;
        public MainForm DasHauptfenster;

        /// <summary>
        /// The designer's label texts and button colors are overwritten here from Texte and
        /// Konstanten. The second label and box start hidden and disabled.
        /// </summary>
        public PasswordForm(bool mypasswort_check)
        {
            passwort_check = mypasswort_check;
            read_passwort2 = false;
            InitializeComponent();
            Text = Texte.pass_frm_str;
            gradientFilledButton_back.StartColor = Konstanten.BackButtonStartColor;
            gradientFilledButton_back.EndColor = Konstanten.BackButtonEndColor;
            gradientFilledButton_back.Text = Texte.button_back_str;
            gradientFilledButton_eingabe.StartColor = Konstanten.EingabeButtonStartColor;
            gradientFilledButton_eingabe.EndColor = Konstanten.EingabeButtonEndColor;
            gradientFilledButton_eingabe.Text = Texte.button_eingabe_str;
            gradientFilledButton_info.StartColor = Konstanten.InfoButtonStartColor;
            gradientFilledButton_info.EndColor = Konstanten.InfoButtonEndColor;
            gradientFilledButton_info.Text = Texte.button_info_str;
            label_password2.Enabled = false;
            label_password2.Visible = false;
            textBox_password2.Enabled = false;
            textBox_password2.Visible = false;
            label_password1.Text = Texte.pass_frm_str_label_passwort1_1;
            label_password2.Text = Texte.pass_frm_str_label_passwort2;

        }
        /// <summary>
        /// Dispose(false) skips the components container and leaves only the base cleanup.
        /// </summary>
        ~PasswordForm()
        {
            Dispose(false);
        }

        private void Password_Activated(object sender, EventArgs e)
        {
            // In check mode the first label switches to its second text every time the form is
            // activated.
            if (passwort_check)
            {
                label_password1.Text = Texte.pass_frm_str_label_passwort1_2;

            }
            textBox_password1.Focus();
        }
        private void PasswordForm_Deactivate(object sender, EventArgs e)
        {
            // Processes pending window messages whenever the dialog loses activation.
            System.Windows.Forms.Application.DoEvents();
        }
        private void button_back_Click(object sender, System.EventArgs e)
        {
            // Before cancelling, the back button is widened to cover the first 240 pixels of the
            // button bar and the Eingabe button is hidden.
            gradientFilledButton_back.Bounds = new Rectangle(0, 0, 240, 36);
            gradientFilledButton_back.Refresh();
            gradientFilledButton_eingabe.Bounds = new Rectangle(160, 0, 80, 36);
            gradientFilledButton_eingabe.Refresh();
            gradientFilledButton_info.Bounds = new Rectangle(240, 0, 80, 36);
            gradientFilledButton_info.Refresh();
            gradientFilledButton_eingabe.Enabled = false;
            gradientFilledButton_eingabe.Visible = false;
            this.DialogResult = DialogResult.Cancel;
        }

        private void button_eingabe_Click(object sender, System.EventArgs e)
        {
            // The input form is created once and kept in the static MainForm.egFrm, so later
            // dialogs reuse the same instance.
            if (MainForm.egFrm == null)
            {
                MainForm.egFrm = new EingabeForm();
            }
            // textBoxObj stays null until one of the password boxes has received focus; until then
            // only the message is shown.
            if (textBoxObj != null)
            {
                if (textBoxObj != null)
                {
                    // The text, length limit and masking character are passed over so the input
                    // form edits the box's content with the same limit and masking.
                    MainForm.egFrm.PutInputText(textBoxObj.Text, textBoxObj.MaxLength, textBoxObj.PasswordChar);
                }
                MainForm.egFrm.SetInputForm('A', 0.0f, 0.0f);
                if (MainForm.egFrm.ShowDialog() == DialogResult.OK)
                {
                    if (textBoxObj != null)
                    {
                        textBoxObj.Text = MainForm.egFrm.GetInputText;
                        // Adding the text length moves the caret to the end of the new text.
                        textBoxObj.SelectionStart += textBoxObj.Text.Length;
                    }
                }
                if (textBoxObj != null)
                {
                    textBoxObj.Focus();
                }
                // This runs whether or not the input was confirmed, so even a cancelled entry
                // counts as an OK press on the unchanged text.
                button_ok_Click(this, System.EventArgs.Empty);
            }
            else
            {
                MainForm.myMessageBox.Show(Texte.msg_str_2, Texte.msg_str_caption_3
                    , System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk,
                    System.Windows.Forms.MessageBoxDefaultButton.Button1);
            }

        }
        private void button_info_Click(object sender, EventArgs e)
        {
            Int32 Seite = 72;
            // The fixed value 72 is passed to HilfeForm. A form shown with ShowDialog is not
            // disposed when it closes, so it is disposed here.
            HilfeForm hlfFrm = new HilfeForm(Seite);
            hlfFrm.ShowDialog();
            hlfFrm.Dispose();

        }

        private void button_ok_Click(object sender, System.EventArgs e)
        {
            try
            {
                // First OK in check mode: the second box is shown and focused and the first is
                // locked, so the first entry cannot change before the comparison.
                if (passwort_check && !read_passwort2)
                {
                    this.label_password2.Enabled = true;
                    this.label_password2.Visible = true;
                    this.textBox_password2.Enabled = true;
                    this.textBox_password2.Visible = true;
                    this.textBox_password1.Enabled = false;
                    this.label_password1.Enabled = false;
                    this.textBox_password2.Focus();
                    read_passwort2 = true;
                }
                else if (passwort_check)
                {
                    // Only a non-empty password typed the same way in both boxes is accepted. For
                    // example, "abc" and "abc" closes with OK, while "" and "", or "abc" and
                    // "abd", shows msg_str_37 and keeps the dialog open.
                    if (textBox_password1.Text != "" && textBox_password1.Text == textBox_password2.Text)
                    {
                        this.DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        MainForm.myMessageBox.Show(Texte.msg_str_37, Texte.msg_str_caption_3,
                            MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                        this.textBox_password2.Focus();
                    }
                }
                else if ((textBox_password1.Text == "<MASTER_PASSWORD>") || textBox_password1.Text == IniConfig.SystemPasswort)
                {
                    // A match with the literal sets master status and Control_Box true. A match
                    // with IniConfig.SystemPasswort sets PLC status and Control_Box false. The
                    // literal is tested first, so it wins if both values are equal.
                    if (textBox_password1.Text == "<MASTER_PASSWORD>")
                    {
                        DasHauptfenster.Control_Box = true;
                        MainForm.passwort_status = (Byte)SysPasswortStatus.SYS_PASS_MASTER;
                    }
                    else
                    {
                        DasHauptfenster.Control_Box = false;
                        MainForm.passwort_status = (Byte)SysPasswortStatus.SYS_PASS_PLC;
                    }
                    DialogResult = DialogResult.OK;
                }
                else
                {
                    MainForm.myMessageBox.Show(Texte.msg_str_37, Texte.msg_str_caption_3,
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    this.textBox_password1.Focus();
                }

            }
            catch
            {
                // Any exception, for example from an unassigned DasHauptfenster, closes the dialog
                // as cancelled.
                this.DialogResult = DialogResult.Cancel;
            }
        }
        private void textBox_GotFocus(object sender, System.EventArgs e)
        {
            // Only TextBox senders are stored; both password boxes share this handler.
            if ((sender is System.Windows.Forms.TextBox) && (sender as System.Windows.Forms.TextBox != null))
            {
                textBoxObj = sender as System.Windows.Forms.TextBox;
            }
        }

        #region Properties
        public string Passwort1
        {
            set
            {
                // Text is assigned only when it differs from the current value.
                if (this.textBox_password1.Text != value)
                {
                    this.textBox_password1.Text = (value);
                }
            }
            get
            {
                return this.textBox_password1.Text;
            }
        }
        public string Passwort2
        {
            set
            {
                if (this.textBox_password2.Text != value)
                {
                    this.textBox_password2.Text = (value);
                }
            }
            get
            {
                return this.textBox_password2.Text;
            }
        }
        public bool PasswortCheck
        {
            set
            {
                // Changing this after construction does not reset the label texts or the box
                // visibility set in the constructor. It does affect the next activation and the
                // next OK press.
                if (passwort_check != value)
                {
                    passwort_check = value;
                }
            }
            get
            {
                return passwort_check;
            }
        }
        #endregion

        #region Methoden
        private void textBox_num_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Both password boxes share this handler, so Enter runs whichever step of
            // button_ok_Click is current, no matter which box had the key.
            if (e.KeyChar == (char)13) // senden bei ENTER
            {
                this.button_ok_Click(this, e);
            }
        }
        #endregion

        /// <summary>
        /// Bereinigung aller verwendeten Ressourcen.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Vom Windows Form-Designer generierter Code
        private System.Windows.Forms.TextBox textBox_password1;
        private System.Windows.Forms.Label label_password1;
        private System.Windows.Forms.Panel panelKeySetup;
        private GradientFilledButton gradientFilledButton_info;
        private GradientFilledButton gradientFilledButton_ok;
        private GradientFilledButton gradientFilledButton_eingabe;
        private GradientFilledButton gradientFilledButton_back;
        /// <summary>
        /// These two controls stay hidden until the first OK in check mode.
        /// </summary>
        private System.Windows.Forms.Label label_password2;
        private System.Windows.Forms.TextBox textBox_password2;

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>

        private void InitializeComponent()
        {
            this.textBox_password1 = new System.Windows.Forms.TextBox();
            this.label_password1 = new System.Windows.Forms.Label();
            this.panelKeySetup = new System.Windows.Forms.Panel();
            this.gradientFilledButton_info = new Miteza.GradientFilledButton();
            this.gradientFilledButton_ok = new Miteza.GradientFilledButton();
            this.gradientFilledButton_eingabe = new Miteza.GradientFilledButton();
            this.gradientFilledButton_back = new Miteza.GradientFilledButton();
            this.label_password2 = new System.Windows.Forms.Label();
            this.textBox_password2 = new System.Windows.Forms.TextBox();
            this.panelKeySetup.SuspendLayout();
            this.SuspendLayout();
            // 
            // textBox_password1
            // 
            this.textBox_password1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox_password1.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.textBox_password1.Location = new System.Drawing.Point(80, 45);
            this.textBox_password1.Name = "textBox_password1";
            this.textBox_password1.PasswordChar = '*';
            this.textBox_password1.Size = new System.Drawing.Size(160, 22);
            this.textBox_password1.TabIndex = 0;
            this.textBox_password1.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            this.textBox_password1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_num_KeyPress);
            // 
            // label_password1
            // 
            this.label_password1.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.label_password1.Location = new System.Drawing.Point(35, 25);
            this.label_password1.Name = "label_password1";
            this.label_password1.Size = new System.Drawing.Size(250, 20);
            this.label_password1.Text = "Bitte Passwort eingeben";
            this.label_password1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelKeySetup
            // 
            this.panelKeySetup.Controls.Add(this.gradientFilledButton_info);
            this.panelKeySetup.Controls.Add(this.gradientFilledButton_ok);
            this.panelKeySetup.Controls.Add(this.gradientFilledButton_eingabe);
            this.panelKeySetup.Controls.Add(this.gradientFilledButton_back);
            this.panelKeySetup.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelKeySetup.Location = new System.Drawing.Point(0, 179);
            this.panelKeySetup.Name = "panelKeySetup";
            this.panelKeySetup.Size = new System.Drawing.Size(318, 36);
            // 
            // gradientFilledButton_info
            // 
            this.gradientFilledButton_info.EndColor = System.Drawing.Color.Blue;
            this.gradientFilledButton_info.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.gradientFilledButton_info.Location = new System.Drawing.Point(240, 0);
            this.gradientFilledButton_info.Name = "gradientFilledButton_info";
            this.gradientFilledButton_info.Size = new System.Drawing.Size(80, 36);
            this.gradientFilledButton_info.StartColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(192)), ((System.Byte)(255)));
            this.gradientFilledButton_info.TabIndex = 46;
            this.gradientFilledButton_info.Text = "Info";
            this.gradientFilledButton_info.Click += new System.EventHandler(this.button_info_Click);
            // 
            // gradientFilledButton_ok
            // 
            this.gradientFilledButton_ok.EndColor = System.Drawing.Color.Green;
            this.gradientFilledButton_ok.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.gradientFilledButton_ok.Location = new System.Drawing.Point(80, 0);
            this.gradientFilledButton_ok.Name = "gradientFilledButton_ok";
            this.gradientFilledButton_ok.Size = new System.Drawing.Size(80, 36);
            this.gradientFilledButton_ok.StartColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(255)), ((System.Byte)(192)));
            this.gradientFilledButton_ok.TabIndex = 44;
            this.gradientFilledButton_ok.Text = "OK";
            this.gradientFilledButton_ok.Click += new System.EventHandler(this.button_ok_Click);
            // 
            // gradientFilledButton_eingabe
            // 
            this.gradientFilledButton_eingabe.EndColor = System.Drawing.Color.Green;
            this.gradientFilledButton_eingabe.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.gradientFilledButton_eingabe.Location = new System.Drawing.Point(160, 0);
            this.gradientFilledButton_eingabe.Name = "gradientFilledButton_eingabe";
            this.gradientFilledButton_eingabe.Size = new System.Drawing.Size(80, 36);
            this.gradientFilledButton_eingabe.StartColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(255)), ((System.Byte)(192)));
            this.gradientFilledButton_eingabe.TabIndex = 29;
            this.gradientFilledButton_eingabe.Text = "Eingabe";
            this.gradientFilledButton_eingabe.Click += new System.EventHandler(this.button_eingabe_Click);
            // 
            // gradientFilledButton_back
            // 
            this.gradientFilledButton_back.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.gradientFilledButton_back.EndColor = System.Drawing.Color.Green;
            this.gradientFilledButton_back.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.gradientFilledButton_back.Location = new System.Drawing.Point(0, 0);
            this.gradientFilledButton_back.Name = "gradientFilledButton_back";
            this.gradientFilledButton_back.Size = new System.Drawing.Size(80, 36);
            this.gradientFilledButton_back.StartColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(255)), ((System.Byte)(192)));
            this.gradientFilledButton_back.TabIndex = 27;
            this.gradientFilledButton_back.Text = "Zurück";
            this.gradientFilledButton_back.Click += new System.EventHandler(this.button_back_Click);
            // 
            // label_password2
            // 
            this.label_password2.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.label_password2.Location = new System.Drawing.Point(35, 86);
            this.label_password2.Name = "label_password2";
            this.label_password2.Size = new System.Drawing.Size(250, 20);
            this.label_password2.Text = "Bitte Passwort wiederholen";
            this.label_password2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBox_password2
            // 
            this.textBox_password2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox_password2.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.textBox_password2.Location = new System.Drawing.Point(79, 106);
            this.textBox_password2.Name = "textBox_password2";
            this.textBox_password2.PasswordChar = '*';
            this.textBox_password2.Size = new System.Drawing.Size(160, 22);
            this.textBox_password2.TabIndex = 3;
            this.textBox_password2.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            this.textBox_password2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_num_KeyPress);
            // 
            // PasswordForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(318, 215);
            this.ControlBox = false;
            this.Controls.Add(this.label_password2);
            this.Controls.Add(this.textBox_password2);
            this.Controls.Add(this.panelKeySetup);
            this.Controls.Add(this.label_password1);
            this.Controls.Add(this.textBox_password1);
            this.Name = "PasswordForm";
            this.Text = "Passwort Eingabe";
            this.Deactivate += new System.EventHandler(this.PasswordForm_Deactivate);
            this.Activated += new System.EventHandler(this.Password_Activated);
            this.panelKeySetup.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion        
    }
}
