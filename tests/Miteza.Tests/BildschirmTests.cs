/*
 * Runs the on-screen keyboard, a custom label and the help form as real modal dialogs, presses
 * their buttons inside the dialog's own message loop, and then asserts on the text, visibility and
 * dialog results they leave behind. Bedienen is the hub: each test that needs a live form passes
 * it a delegate, which runs once the form is visible, and any exception from that delegate is
 * carried out of ShowDialog and rethrown. Controls are looked up and pressed through Feld and
 * Tippen from Bedienung.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Miteza;
using Xunit;

using static Miteza.Tests.Bedienung;

namespace Miteza.Tests
{
    // Bildschirmtastatur und Hilfe, modal geöffnet wie vom Programm; Tasten werden wie ein
    // Tipp ausgelöst (Button.PerformClick, bei GradientFilledButton dessen OnClick).
    public class BildschirmTests : IClassFixture<Programm>
    {
        // Zeigt das Formular modal; die Bedienung läuft, sobald es sichtbar ist.
        static DialogResult Bedienen(Form form, Action bedienung)
        {
            // The delegate runs inside the dialog's message loop, so a failure is stored here and
            // rethrown only after ShowDialog has returned.
            Exception fehler = null;
            // The handler is declared before it is assigned so that the delegate can unsubscribe
            // itself.
            EventHandler sichtbar = null;
            sichtbar = delegate
            {
                // VisibleChanged also fires when the form hides, and only the change to visible
                // may start the actions.
                if (!form.Visible) return;
                // Each call subscribes anew, so unsubscribing keeps an earlier delegate from
                // running again when the same form is shown a second time, as the uppercase test
                // does.
                form.VisibleChanged -= sichtbar;
                // BeginInvoke defers the actions until ShowDialog's message loop is pumping, after
                // the form's own show-time handlers have run.
                form.BeginInvoke(new Action(delegate
                {
                    // Setting Abort on failure closes the modal form, so ShowDialog returns
                    // instead of waiting for a press that never comes.
                    try { bedienung(); }
                    catch (Exception ex) { fehler = ex; form.DialogResult = DialogResult.Abort; }
                }));
            };
            form.VisibleChanged += sichtbar;
            DialogResult ergebnis = form.ShowDialog();
            // The exception is wrapped rather than rethrown, so the original stack trace survives
            // as the inner exception.
            if (fehler != null) throw new Exception("Bedienung", fehler);
            return ergebnis;
        }

        [Fact]
        public void TastaturGibtDenTextAnsFeldZurueck()
        {
            // wie SetupForm.button_eingabe_Click mit einem Textfeld
            TextBox feld = new TextBox { Text = "", MaxLength = 100 };
            // The keyboard is prepared as a caller would prepare it: current text, maximum length
            // and password char, then the input mode.
            EingabeForm eg = new EingabeForm();
            eg.PutInputText(feld.Text, feld.MaxLength, feld.PasswordChar);
            eg.SetInputForm('A', 0.0f, 0.0f);
            string komma = null, ohneWeiter = null;

            DialogResult ergebnis = Bedienen(eg, delegate
            {
                Tippen(eg, "button_alp_7", "button_alp_18");                  // G, danach klein: r
                Tippen(eg, "gradientFilledButton_umlaute", "button_alp_21");  // ü
                Tippen(eg, "gradientFilledButton_umlaute", "button_alp_14", "button_alp_27");   // n, Leerzeichen
                Tippen(eg, "gradientFilledButton_shift", "gradientFilledButton_umlaute", "button_alp_15");  // Ö
                // The separator is read from the key's label rather than written into the test, so
                // the assertions hold whatever separator the key shows.
                komma = Feld<Button>(eg, "button_num_11").Text;
                // Worked: "Grün Ö" plus 1, the separator and 5, then backspace removes the 5 and
                // button_num_10 adds "0", giving "Grün Ö1" + separator + "0".
                Tippen(eg, "gradientFilledButton_alp_num", "button_num_1", "button_num_11", "button_num_5",
                       "button_back_space", "button_num_10");
                Tippen(eg, "gradientFilledButton_sonder", "button_sond_6", "button_sond_24");     // & @
                // The text is captured before the next key, because that press closes the dialog.
                ohneWeiter = eg.GetInputText;
                Tippen(eg, "gradientFilledButton_next");
            });
            // The text is copied back only on OK, matching the caller pattern.
            if (ergebnis == DialogResult.OK) feld.Text = eg.GetInputText;

            // This checks the keyboard's own text, independent of the copy into the field.
            Assert.Equal("Grün Ö1" + komma + "0&@", ohneWeiter);
            Assert.Equal(DialogResult.OK, ergebnis);
            Assert.Equal("Grün Ö1" + komma + "0&@", feld.Text);
        }

        // Die Tastatur wird wiederverwendet (MainForm.egFrm): jedes Öffnen beginnt mit Großbuchstaben
        // (EingabeForm_GotFocus), auch wenn sie zuletzt klein stand.
        [Fact]
        public void TastaturBeginntMitGrossbuchstaben()
        {
            // One instance is opened twice, as the program reuses it.
            EingabeForm eg = new EingabeForm();
            string[] anfang = new string[2];
            for (int i = 0; i < 2; i++)
            {
                // The loop variable is copied so that each delegate writes its own slot instead of
                // sharing i.
                int offen = i;
                eg.PutInputText("", 10, '\0');
                eg.SetInputForm('A', 0.0f, 0.0f);
                Bedienen(eg, delegate
                {
                    Button taste = Feld<Button>(eg, "button_alp_1");
                    // The label may turn uppercase only after the form's focus handling has run,
                    // so messages are pumped for up to two seconds until the first letter key
                    // reads "A".
                    for (DateTime ende = DateTime.Now.AddSeconds(2); taste.Text != "A" && DateTime.Now < ende; System.Threading.Thread.Sleep(20))
                        Application.DoEvents();
                    anfang[offen] = taste.Text;
                    // The keyboard is left in lower case before closing, so the second opening has
                    // to switch back by itself.
                    Tippen(eg, "button_alp_2", "gradientFilledButton_back");     // B, danach klein
                });
            }
            Assert.Equal(new[] { "A", "A" }, anfang);
        }

        [Fact]
        public void JedeTasteSchreibtIhrZeichen()
        {
            EingabeForm eg = new EingabeForm();
            // The limit of 200 is above the 67 characters typed, so no key press is dropped for
            // length.
            eg.PutInputText("", 200, '\0');
            eg.SetInputForm('A', 0.0f, 0.0f);
            string erwartet = "", geschrieben = null;

            Bedienen(eg, delegate
            {
                foreach (string panel in new[] { "gradientFilledButton_shift", "gradientFilledButton_alp_num", "gradientFilledButton_sonder" })
                {
                    // The switch button is pressed before each panel so that its keys are the
                    // active ones, and each expected character is taken from the key's label at
                    // that moment.
                    Tippen(eg, panel);
                    foreach (Control taste in Feld<Panel>(eg, panel == "gradientFilledButton_shift" ? "eing_panel_alp"
                             : panel == "gradientFilledButton_alp_num" ? "eing_panel_num" : "eing_panel_sonder").Controls)
                    {
                        // The delete keys remove characters instead of writing one, so they are
                        // left out of both the typing and the expectation.
                        if (taste.Name == "button_alp_del" || taste.Name == "button_num_del") continue;
                        // Only button_sond_6 and the key labelled Space write something other than
                        // their label.
                        erwartet += taste.Name == "button_sond_6" ? "&" : taste.Text == "Space" ? " " : taste.Text;
                        Tippen(taste);
                    }
                }
                // The text is read before the back button closes the form.
                geschrieben = eg.GetInputText;
                Tippen(eg, "gradientFilledButton_back");
            });

            // Worked: 26 + 1 + 12 + 28 = 67 keys, so a key added to or dropped from any panel
            // fails here before the text comparison.
            Assert.Equal(26 + 1 + 12 + 28, erwartet.Length);
            Assert.Equal(erwartet, geschrieben);
        }

        // Beschriftung (TransparentLabel, z. B. neben den Prüfungstasten): ein Wort, breiter als das
        // Feld, wird vor dem Zeichen umbrochen, das nicht mehr passt
        [Fact]
        public void BeschriftungBrichtLangesWortUm()
        {
            using (Form form = new Form())
            using (Bitmap bild = new Bitmap(60, 100))
            {
                // A single word far wider than 60 pixels forces a break inside the word.
                TransparentLabel label = new TransparentLabel { Text = "Schutzleiterwiderstand", Bounds = new Rectangle(0, 0, 60, 100) };
                form.Controls.Add(label);
                form.Show();
                // OnPaint is protected, so reflection calls it to paint straight into the bitmap.
                MethodInfo malen = typeof(TransparentLabel).GetMethod("OnPaint", BindingFlags.Instance | BindingFlags.NonPublic);
                for (int i = 0; i < 2; i++)     // erst Hintergrund des Formulars, dann der Text
                    malen.Invoke(label, new object[] { new PaintEventArgs(Graphics.FromImage(bild), label.ClientRectangle) });

                // A new bitmap starts fully transparent, so any pixel with alpha in the band
                // between one and two font heights shows that text reached a second line.
                bool zweiteZeile = false;
                for (int x = 0; x < bild.Width; x++)
                    for (int y = label.Font.Height; y < 2 * label.Font.Height; y++)
                        zweiteZeile |= bild.GetPixel(x, y).A != 0;
                Assert.True(zweiteZeile);
            }
        }

        [Fact]
        public void HilfeThemaZeigtTextUndBild()
        {
            // wie MainForm Info: Themenliste
            HilfeForm hilfe = new HilfeForm(0);
            // The controls are fetched by their field names, so renaming a field in the form
            // breaks this test.
            ListBox liste = Feld<ListBox>(hilfe, "listBox_hilfe_auswahl");
            TextBox text = Feld<TextBox>(hilfe, "textBox_hilfe");
            PictureBox bild = Feld<PictureBox>(hilfe, "hilfe_pictureBox");
            Panel textPanel = Feld<Panel>(hilfe, "panel_text_box");
            // These locals are filled inside the dialog and asserted only after it has closed.
            int themen = 0, unterThemen = 0, zeile = 0;
            string seite = null, nachZurueck = null;
            bool textSichtbar = false, bildSichtbar = false, nurText = false;

            DialogResult ergebnis = Bedienen(hilfe, delegate
            {
                themen = liste.Items.Count;
                // Worked: twelve presses reach the last of the 12 topics, index 11, and the two
                // left presses land on index 9.
                for (int i = 0; i < 12; i++) Tippen(hilfe, "gradientFilledButton_right");   // blättert bis zum Ende
                Tippen(hilfe, "gradientFilledButton_left", "gradientFilledButton_left");
                zeile = liste.SelectedIndex;                                        // Barcodeleser
                // OK opens the selected topic's sub-list, which the test expects to hold 4
                // entries.
                Tippen(hilfe, "gradientFilledButton_ok");
                unterThemen = liste.Items.Count;
                Tippen(hilfe, "gradientFilledButton_right", "gradientFilledButton_ok");     // Spezifikation
                seite = text.Text;
                // On a text page the text panel is shown and the list is hidden.
                textSichtbar = textPanel.Visible && !liste.Visible;
                // The picture/text button toggles: the first press shows the picture with an
                // image, the second hides it again.
                Tippen(hilfe, "gradientFilledButton_bild_text");
                bildSichtbar = bild.Visible && bild.Image != null;
                Tippen(hilfe, "gradientFilledButton_bild_text");
                nurText = !bild.Visible;
                // Back returns to the sub-list with the opened entry still selected.
                Tippen(hilfe, "gradientFilledButton_back");                         // zur Liste
                nachZurueck = (string)liste.SelectedItem;
                Tippen(hilfe, "gradientFilledButton_back", "gradientFilledButton_back");     // Hauptliste, schließen
            });

            Assert.Equal(12, themen);
            Assert.Equal(9, zeile);
            Assert.Equal(4, unterThemen);
            Assert.Equal(Texte.hilfs_frm_str_text_barcode_spez, seite);
            Assert.True(textSichtbar);
            Assert.True(bildSichtbar);
            Assert.True(nurText);
            Assert.Equal(Texte.hilfs_frm_str_liste_barcode_spez, nachZurueck);
            // Abort is also what Bedienen sets on failure, but a failure would have been rethrown,
            // so Abort here means the back button closed the form.
            Assert.Equal(DialogResult.Abort, ergebnis);
        }
    }
}
