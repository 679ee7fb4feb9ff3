/*
 * Provides a touch keyboard dialog for editing one text value. It has a text box with a backspace
 * key, three key panels (letters, digits, special characters) that share one rectangle and show
 * one at a time, and a bottom bar that switches panels and closes the dialog. A caller picks the
 * mode with SetInputForm, loads text, length limit and mask with PutInputText, shows the form, and
 * reads GetInputText after Next sets DialogResult.OK or Back sets DialogResult.Abort. The caption
 * of button_alp_1 holds the letter case and umlaut state that several handlers read.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Miteza
{
	/// <summary>
	/// Beschreibung für EingabeForm.
	/// </summary>
	public partial class EingabeForm : Form
	{
		private float my_min_wert;
		private float my_max_wert;
		/// <summary>
		/// Caret index read from SelectionStart before each edit. The handlers replace Text as a
		/// whole and then put the caret back from this value.
		/// </summary>
		private int my_cursor_pos;
        /// <summary>
        /// Input mode set by SetInputForm. 'N' means digits with at most one decimal separator, 'n'
        /// opens the digit panel with the other panels still reachable, and 'A' means letters.
        /// DezimalPunktOnOff acts only on 'N'.
        /// </summary>
        private Char my_form = 'A';
        public EingabeForm()
		{
			//
			// Erforderlich für die Windows Form-Designerunterstützung
			//
			InitializeComponent();

            // The form size is fixed at 320 by 240 here, whatever the resource file says.
            this.Width = 320;
            this.Height = 240;

			this.Text = Texte.eingabe_frm_str;

			// Tastatur-Panel
			//---------------
			panel_main_tasten.Bounds = new Rectangle(0, 177, 320, 36);
			// The bottom bar starts at y 177, so it overlaps this 180-pixel-high input panel by 3
			// pixels. The three key panels below all get the same rectangle at (3,30), so
			// switching panels only means toggling Visible.
			this.eing_panel.Bounds = new Rectangle(0, 0, 320, 180);

            // Alpha-Panel
            //------------ 
            this.eing_panel_alp.Bounds = new Rectangle(3, 30, 314, 150);

            // Nummerisch-Panel
            //------------- 
            this.eing_panel_num.Bounds = new Rectangle(3, 30, 314, 150);

            // Sonderzeichen-Panel
            //--------------------
            this.eing_panel_sonder.Bounds = new Rectangle(3, 30, 314, 150);

            // The bar widths add up to 63 + 4 × 48 + 63 = 318, so Next ends at x 318.
            // button_back_Click, button_next_Click and SetInputForm set these same rectangles
            // again, so a change here must be repeated there.
            gradientFilledButton_back.Bounds = new Rectangle(0, 0, 63, 36);
            gradientFilledButton_back.StartColor = Konstanten.BackButtonStartColor;
            gradientFilledButton_back.EndColor = Konstanten.BackButtonEndColor;
            gradientFilledButton_back.Text = Texte.button_back_str;

            gradientFilledButton_next.Bounds = new Rectangle(255, 0, 63, 36);
            gradientFilledButton_next.StartColor = Konstanten.NextButtonStartColor;
            gradientFilledButton_next.EndColor = Konstanten.NextButtonEndColor;
            gradientFilledButton_next.Text = Texte.button_next_str;

            gradientFilledButton_shift.Bounds = new Rectangle(63, 0, 48, 36);
            gradientFilledButton_shift.StartColor = Konstanten.ShiftButtonStartColor;
            gradientFilledButton_shift.EndColor = Konstanten.ShiftButtonEndColor;

            gradientFilledButton_umlaute.Bounds = new Rectangle(111, 0, 48, 36);
            gradientFilledButton_umlaute.StartColor = Konstanten.UmlauteButtonStartColor;
            gradientFilledButton_umlaute.EndColor = Konstanten.UmlauteButtonEndColor;

            gradientFilledButton_sonder.Bounds = new Rectangle(159, 0, 48, 36);
            gradientFilledButton_sonder.StartColor = Konstanten.SonderButtonStartColor;
            gradientFilledButton_sonder.EndColor = Konstanten.SonderButtonEndColor;

            gradientFilledButton_alp_num.Bounds = new Rectangle(207, 0, 48, 36);
            gradientFilledButton_alp_num.StartColor = Konstanten.AlphaNumButtonStartColor;
            gradientFilledButton_alp_num.EndColor = Konstanten.AlphaNumButtonEndColor;
		}

		/// <summary>
		/// The finalizer calls Dispose(false), which in the designer's Dispose skips the components
		/// container and only calls base.Dispose.
		/// </summary>
		~EingabeForm()
		{
			Dispose(false);
		}

        private void EingabeForm_Load(object sender, EventArgs e)
        {
            // Chooses the separator caption for button_num_11 from the user's default locale
            // identifier. Only the three listed values get a point, and every other locale gets a
            // comma. DezimalPunktOnOff searches the text for this same caption, so the separator
            // typed and the one that gets locked always match.
            int l = Win32ApiPInvoke.GetUserDefaultLCID();

            if (l == 0x809 || l == 0xC09 || l == 0x1409)
            {
                button_num_11.Text = ".";
            }
            else
            {
                button_num_11.Text = ",";
            }
        }

        private void EingabeForm_Activated(object sender, EventArgs e)
        {
            // Back and Next are disabled by their own click handlers and by Deactivate, and they
            // become usable again here on each activation.
            MainForm.WaitCursorClr();

            gradientFilledButton_back.Enabled   = true;
            gradientFilledButton_next.Enabled   = true;
        }

        private void EingabeForm_Deactivate(object sender, EventArgs e)
        {
            gradientFilledButton_back.Enabled = false;
            gradientFilledButton_next.Enabled = false;

            // Processes pending messages so the disabled Back and Next buttons take effect while
            // the form is losing activation.
            Application.DoEvents();
        }

        /// <summary>
        /// Shared handler of every digit, letter and special-character key. The caption of the
        /// clicked key is the text inserted, so changing a caption changes what is typed.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            Button but = (Button)sender;

            my_cursor_pos = textBoxEingabe.SelectionStart;

            // Input is refused once the text reaches MaxLength. The check uses the text length,
            // not the cursor position.
            if (textBoxEingabe.Text.Length < textBoxEingabe.MaxLength)
            {
                // A key captioned "Space" inserts one blank. button_sond_6 always inserts "&",
                // whatever its caption shows.
                if (but.Text != "Space")
                {
                    if (but.Name == "button_sond_6")
                    {
                        this.textBoxEingabe.Text = this.textBoxEingabe.Text.Insert(my_cursor_pos, "&");
                    }
                    else
                    {
                        // Setting Text raises TextChanged, which turns uppercase letter captions
                        // lowercase. After one capitalized letter, the keyboard therefore falls
                        // back to lowercase.
                        this.textBoxEingabe.Text = this.textBoxEingabe.Text.Insert(my_cursor_pos, but.Text);
                    }
                }
                else
                {
                    this.textBoxEingabe.Text = this.textBoxEingabe.Text.Insert(my_cursor_pos, " ");
                }

                this.DezimalPunktOnOff();

                // The caret moves one past the insert position: "ab" with caret 1 and key "X"
                // gives "aXb" with caret 2. Any selection is not replaced; the caption goes in at
                // its start.
                my_cursor_pos++;
                textBoxEingabe.SelectionStart = my_cursor_pos;
            }

            // Focus goes back to the text box even when the key was refused because the text had
            // reached MaxLength.
            textBoxEingabe.Focus();
        }

        private void button_back_space_Click(object sender, EventArgs e)
        {
            my_cursor_pos = textBoxEingabe.SelectionStart;

            // Removes the character before the caret: "abc" with caret 2 gives "ac". With the
            // caret at 0 or empty text, nothing is removed.
            if (textBoxEingabe.Text.Length > 0 && my_cursor_pos > 0)
            {
                textBoxEingabe.Text =
                        textBoxEingabe.Text.Remove(my_cursor_pos - 1, 1);
            }

            this.DezimalPunktOnOff();
            textBoxEingabe.Focus();

            // The caret is restored only when the decremented position is above 0. Otherwise
            // SelectionStart stays where replacing Text left it.
            if (--my_cursor_pos > 0)
            {
                textBoxEingabe.SelectionStart = my_cursor_pos;
            }
        }

        /// <summary>
        /// Shared by the delete keys of the letter panel and the digit panel.
        /// </summary>
        private void button_del_Click(object sender, EventArgs e)
        {
            my_cursor_pos = textBoxEingabe.SelectionStart;

            // With no selection the whole text is cleared. With a selection only that range is
            // removed: "12345" with start 1 and length 2 gives "145", with the caret back at 1.
            if (textBoxEingabe.SelectionLength == 0)
            {
                textBoxEingabe.Text = "";
            }
            else
            {
                textBoxEingabe.Text =
                        textBoxEingabe.Text.Remove(my_cursor_pos, textBoxEingabe.SelectionLength);
            }

            this.DezimalPunktOnOff();
            textBoxEingabe.Focus();
            textBoxEingabe.SelectionStart = my_cursor_pos;
        }

        private void button_num_Click(object sender, EventArgs e)
        {
            // Hides the other two panels first, so only the digit panel is left visible.
            this.eing_panel_alp.Visible = false;
            this.eing_panel_sonder.Visible = false;
            this.eing_panel_num.Visible = true;
        }

        private void button_shift_Click(object sender, EventArgs e)
        {
            // When another panel is showing, the first press only brings back the letter panel in
            // its current case. A further press toggles the case.
            if (!this.eing_panel_alp.Visible)
            {
                this.eing_panel_num.Visible = false;
                this.eing_panel_sonder.Visible = false;
                this.eing_panel_alp.Visible = true;
                return;
            }

            ConvToUpperToLower( sender, e );
        }

        private void button_umlaute_Click(object sender, EventArgs e)
        {
            // Same first-press rule as shift: from the digit or special panel this only returns to
            // the letters.
            if (!eing_panel_alp.Visible)
            {
                eing_panel_num.Visible = false;
                eing_panel_sonder.Visible = false;
                eing_panel_alp.Visible = true;
                return;
            }
            
              // The caption of button_alp_1 serves as state. "A" or "a" switches keys 1, 15 and 21
              // to umlauts in the same case, and "Ä" or "ä" switches them back. For example, "a"
              // gives "ä", "ö", "ü", and the mode key label "ä..a" names the way back.
              if (button_alp_1.Text == "A" || button_alp_1.Text == "a")
              {
                  if (button_alp_1.Text == "A")
                  {
                      button_alp_1.Text = "Ä";
                      button_alp_15.Text = "Ö";
                      button_alp_21.Text = "Ü";
                      gradientFilledButton_umlaute.Text = "Ä..A";
                  }
                  else
                  {
                      button_alp_1.Text = "ä";
                      button_alp_15.Text = "ö";
                      button_alp_21.Text = "ü";
                      gradientFilledButton_umlaute.Text = "ä..a";
                  }
              }
              else
              {
                  if (button_alp_1.Text == "Ä")
                  {
                      button_alp_1.Text = "A";
                      button_alp_15.Text = "O";
                      button_alp_21.Text = "U";
                      gradientFilledButton_umlaute.Text = "A..Ä";
                  }
                  else
                  {
                      button_alp_1.Text = "a";
                      button_alp_15.Text = "o";
                      button_alp_21.Text = "u";
                      gradientFilledButton_umlaute.Text = "a..ä";
                  }
              }
        }

        private void button_sonder_Click(object sender, EventArgs e)
        {
            // Hides the letter and digit panels so only the special-character panel shows.
            this.eing_panel_alp.Visible = false;
            this.eing_panel_num.Visible = false;
            this.eing_panel_sonder.Visible = true;
        }

        private void button_back_Click(object sender, EventArgs e)
        {
            // Disabled at once so repeated taps do nothing until Activated enables it again.
            gradientFilledButton_back.Enabled = false;

            // Resets to the letter panel and to the full bottom bar that 'N' mode narrows. The
            // next showing therefore starts from the standard layout unless SetInputForm changes
            // it.
            this.eing_panel_num.Visible = false;
            this.eing_panel_sonder.Visible = false;
            this.eing_panel_alp.Visible = true;

            gradientFilledButton_back.Bounds = new Rectangle(0, 0, 63, 36);
            gradientFilledButton_shift.Bounds = new Rectangle(63, 0, 48, 36);
            gradientFilledButton_umlaute.Bounds = new Rectangle(111, 0, 48, 36);
            gradientFilledButton_sonder.Bounds = new Rectangle(159, 0, 48, 36);
            gradientFilledButton_alp_num.Bounds = new Rectangle(207, 0, 48, 36);
            gradientFilledButton_next.Bounds = new Rectangle(255, 0, 63, 36);

            gradientFilledButton_alp_num.Enabled = true;
            gradientFilledButton_alp_num.Visible = true;

            gradientFilledButton_shift.Enabled = true;
            gradientFilledButton_shift.Visible = true;
            gradientFilledButton_umlaute.Enabled = true;
            gradientFilledButton_umlaute.Visible = true;
            gradientFilledButton_sonder.Enabled = true;
            gradientFilledButton_sonder.Visible = true;

            // Setting DialogResult on a form shown modally closes it; Abort is the result the
            // caller sees for Back.
            this.DialogResult = DialogResult.Abort;
        }

        private void button_next_Click(object sender, EventArgs e)
        {
            // Same single-press guard as Back, re-enabled on the next activation.
            gradientFilledButton_next.Enabled = false;

            this.eing_panel_num.Visible = false;
            this.eing_panel_sonder.Visible = false;
            this.eing_panel_alp.Visible = true;

            gradientFilledButton_back.Bounds = new Rectangle(0, 0, 63, 36);
            gradientFilledButton_shift.Bounds = new Rectangle(63, 0, 48, 36);
            gradientFilledButton_umlaute.Bounds = new Rectangle(111, 0, 48, 36);
            gradientFilledButton_sonder.Bounds = new Rectangle(159, 0, 48, 36);
            gradientFilledButton_alp_num.Bounds = new Rectangle(207, 0, 48, 36);
            gradientFilledButton_next.Bounds = new Rectangle(255, 0, 63, 36);

            gradientFilledButton_alp_num.Enabled = true;
            gradientFilledButton_alp_num.Visible = true;

            gradientFilledButton_shift.Enabled = true;
            gradientFilledButton_shift.Visible = true;
            gradientFilledButton_umlaute.Enabled = true;
            gradientFilledButton_umlaute.Visible = true;
            gradientFilledButton_sonder.Enabled = true;
            gradientFilledButton_sonder.Visible = true;

            // OK tells the caller to read the edited value through GetInputText.
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Switches layout for a mode. A character other than 'N', 'n' or 'A' is stored in my_form
        /// but changes nothing else on the form.
        /// </summary>
        public void SetInputForm(Char form, float min_wert, float max_wert)
        {
            my_form = form;

            if (my_form == 'N')
            {
                my_min_wert = min_wert;
                my_max_wert = max_wert;

                // Strict numeric mode shows only the digit panel and hides all four panel keys, so
                // the user cannot reach letters.
                this.eing_panel_alp.Visible = false;
                this.eing_panel_sonder.Visible = false;
                this.eing_panel_num.Visible = true;

                gradientFilledButton_alp_num.Enabled = false;
                gradientFilledButton_alp_num.Visible = false;

                gradientFilledButton_shift.Enabled = false;
                gradientFilledButton_shift.Visible = false;
                gradientFilledButton_umlaute.Enabled = false;
                gradientFilledButton_umlaute.Visible = false;
                gradientFilledButton_sonder.Enabled = false;
                gradientFilledButton_sonder.Visible = false;

                // With the panel keys hidden, Back and Next split the 320-pixel bar into two
                // halves of 160 pixels.
                gradientFilledButton_back.Bounds = new Rectangle(0, 0, 160, 36);
                gradientFilledButton_next.Bounds = new Rectangle(160, 0, 160, 36);

                // Applies the separator lock to any text already loaded, for example by an earlier
                // PutInputText.
                this.DezimalPunktOnOff();
            }
            else if (my_form == 'n')
            {
                // Opens on digits but restores every panel key and the standard Back and Next
                // widths that 'N' mode changed.
                this.eing_panel_alp.Visible = false;
                this.eing_panel_sonder.Visible = false;
                this.eing_panel_num.Visible = true;

                gradientFilledButton_alp_num.Enabled = true;
                gradientFilledButton_alp_num.Visible = true;

                gradientFilledButton_shift.Enabled = true;
                gradientFilledButton_shift.Visible = true;
                gradientFilledButton_umlaute.Enabled = true;
                gradientFilledButton_umlaute.Visible = true;
                gradientFilledButton_sonder.Enabled = true;
                gradientFilledButton_sonder.Visible = true;

                gradientFilledButton_back.Bounds = new Rectangle(0, 0, 63, 36);
                gradientFilledButton_next.Bounds = new Rectangle(255, 0, 63, 36);
            }

            else if (my_form == 'A')
            {
                // Letter mode: the letter panel is shown and the bar returns to its standard
                // layout.
                this.eing_panel_num.Visible = false;
                this.eing_panel_sonder.Visible = false;
                this.eing_panel_alp.Visible = true;

                gradientFilledButton_alp_num.Enabled = true;
                gradientFilledButton_alp_num.Visible = true;

                gradientFilledButton_shift.Enabled = true;
                gradientFilledButton_shift.Visible = true;
                gradientFilledButton_umlaute.Enabled = true;
                gradientFilledButton_umlaute.Visible = true;
                gradientFilledButton_sonder.Enabled = true;
                gradientFilledButton_sonder.Visible = true;

                gradientFilledButton_back.Bounds = new Rectangle(0, 0, 63, 36);
                gradientFilledButton_next.Bounds = new Rectangle(255, 0, 63, 36);
            }
        }

        public String GetInputText
        {
            get { return this.textBoxEingabe.Text; }
        }

        /// <summary>
        /// Loads the value to edit. laenge becomes MaxLength, which button1_Click checks before
        /// inserting. passwordChar becomes the mask character, and '\0' shows plain text.
        /// </summary>
        public void PutInputText(String text, int laenge, char passwordChar)
        {
            // MaxLength is set before Text, so the limit checked by the key handlers belongs to
            // this value.
            this.textBoxEingabe.MaxLength = laenge;
            this.textBoxEingabe.Text = text;
            this.DezimalPunktOnOff();
            this.textBoxEingabe.PasswordChar = passwordChar;
            this.textBoxEingabe.Focus();
            // The caret goes to the end so that keys append: text "12" gives caret 2, which is
            // also stored in my_cursor_pos.
            this.textBoxEingabe.SelectionStart = this.textBoxEingabe.Text.Length;
            my_cursor_pos = textBoxEingabe.SelectionStart;
        }

        private void textBoxEingabe_TextChanged(object sender, EventArgs e)
        {
            // Any change to the text, typed or loaded, drops uppercase letter keys to lowercase.
            // This handler never switches them up.
            if (button_alp_1.Text == "A" || button_alp_1.Text == "Ä")
            {
                ConvToUpperToLower(sender, e);
            }
        }

        private void ConvToUpperToLower(object sender, EventArgs e)
        { 
			// Toggles the case of letter keys 1 to 26, using button_alp_1 as the state.
			// button_alp_27 keeps its caption.
			if (button_alp_1.Text == "A" || button_alp_1.Text == "Ä")
            {
                button_alp_1.Text = button_alp_1.Text.ToLower();
                button_alp_2.Text = button_alp_2.Text.ToLower();
                button_alp_3.Text = button_alp_3.Text.ToLower();
                button_alp_4.Text = button_alp_4.Text.ToLower();
                button_alp_5.Text = button_alp_5.Text.ToLower();
                button_alp_6.Text = button_alp_6.Text.ToLower();
                button_alp_7.Text = button_alp_7.Text.ToLower();
                button_alp_8.Text = button_alp_8.Text.ToLower();
                button_alp_9.Text = button_alp_9.Text.ToLower();
                button_alp_10.Text = button_alp_10.Text.ToLower();
                button_alp_11.Text = button_alp_11.Text.ToLower();
                button_alp_12.Text = button_alp_12.Text.ToLower();
                button_alp_13.Text = button_alp_13.Text.ToLower();
                button_alp_14.Text = button_alp_14.Text.ToLower();
                button_alp_15.Text = button_alp_15.Text.ToLower();
                button_alp_16.Text = button_alp_16.Text.ToLower();
                button_alp_17.Text = button_alp_17.Text.ToLower();
                button_alp_18.Text = button_alp_18.Text.ToLower();
                button_alp_19.Text = button_alp_19.Text.ToLower();
                button_alp_20.Text = button_alp_20.Text.ToLower();
                button_alp_21.Text = button_alp_21.Text.ToLower();
                button_alp_22.Text = button_alp_22.Text.ToLower();
                button_alp_23.Text = button_alp_23.Text.ToLower();
                button_alp_24.Text = button_alp_24.Text.ToLower();
                button_alp_25.Text = button_alp_25.Text.ToLower();
                button_alp_26.Text = button_alp_26.Text.ToLower();
                // The shift label names the next switch, "a..A" while the keys are lowercase.
                gradientFilledButton_shift.Text = "a..A";

                // The umlaut label follows the same case, so its "Ä..A" and "ä..a" forms stay in
                // step with the key captions.
                gradientFilledButton_umlaute.Text = gradientFilledButton_umlaute.Text.ToLower();
            }
            else
            {
                button_alp_1.Text = button_alp_1.Text.ToUpper();
                button_alp_2.Text = button_alp_2.Text.ToUpper();
                button_alp_3.Text = button_alp_3.Text.ToUpper();
                button_alp_4.Text = button_alp_4.Text.ToUpper();
                button_alp_5.Text = button_alp_5.Text.ToUpper();
                button_alp_6.Text = button_alp_6.Text.ToUpper();
                button_alp_7.Text = button_alp_7.Text.ToUpper();
                button_alp_8.Text = button_alp_8.Text.ToUpper();
                button_alp_9.Text = button_alp_9.Text.ToUpper();
                button_alp_10.Text = button_alp_10.Text.ToUpper();
                button_alp_11.Text = button_alp_11.Text.ToUpper();
                button_alp_12.Text = button_alp_12.Text.ToUpper();
                button_alp_13.Text = button_alp_13.Text.ToUpper();
                button_alp_14.Text = button_alp_14.Text.ToUpper();
                button_alp_15.Text = button_alp_15.Text.ToUpper();
                button_alp_16.Text = button_alp_16.Text.ToUpper();
                button_alp_17.Text = button_alp_17.Text.ToUpper();
                button_alp_18.Text = button_alp_18.Text.ToUpper();
                button_alp_19.Text = button_alp_19.Text.ToUpper();
                button_alp_20.Text = button_alp_20.Text.ToUpper();
                button_alp_21.Text = button_alp_21.Text.ToUpper();
                button_alp_22.Text = button_alp_22.Text.ToUpper();
                button_alp_23.Text = button_alp_23.Text.ToUpper();
                button_alp_24.Text = button_alp_24.Text.ToUpper();
                button_alp_25.Text = button_alp_25.Text.ToUpper();
                button_alp_26.Text = button_alp_26.Text.ToUpper();
                gradientFilledButton_shift.Text = "A..a";

                gradientFilledButton_umlaute.Text = gradientFilledButton_umlaute.Text.ToUpper();
            }
        }

        private void DezimalPunktOnOff()
        {
            // Acts only in 'N' mode. The separator key is disabled while the text already contains
            // it and enabled once it is gone: "3,5" disables it, and backspacing to "3" enables it
            // again.
            if (my_form == 'N')
            {
                if (textBoxEingabe.Text.LastIndexOf(button_num_11.Text) != -1)
                {
                    button_num_11.Enabled = false;
                }
                else
                {
                    button_num_11.Enabled = true;
                }
            }
        }

        private void EingabeForm_GotFocus(object sender, EventArgs e)
        {
            // When the form gains focus with lowercase letter keys, they switch to uppercase.
            // Together with TextChanged, this capitalizes only the next letter typed.
            if (button_alp_1.Text == "a" || button_alp_1.Text == "ä")
            {
                ConvToUpperToLower(sender, e);
            }
        }
    }
}
