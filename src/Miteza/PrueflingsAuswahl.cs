/*
 * Lets an operator pick a test item by database, customer and ident number, then shows its stored
 * device record or takes a new one. Three content panels share one area: selection lists, device
 * data (read-only for a stored record, editable for a new one) and a customer view for stepping
 * through customers that share a name. Load, Activated and SetIdentNr go through ReadDatenbank,
 * which refills the lists via MainForm.myMitezaDB. Choosing an ident number loads the record into
 * MainForm.myDaten and opens the device panel. Save then closes with OK or writes a new record
 * through SaveGerDaten. State is shared through static MainForm members (selekt_maske_pr_ablauf,
 * eingabe_zusatzdat, DBCountKundenRow, DBMaxKundenAnz) and this class's static change_db_daten
 * flag.
 */
namespace Miteza
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Summary description for PrueflingsAuswahl.
    /// </summary>
    public partial class PrueflingsAuswahl : Form
    {
        /// <summary>
        /// Copy of MainForm.selekt_maske_pr_ablauf taken at the last list refill. ReadDatenbank
        /// compares the two to detect a changed mask, and GrundstellungGerDatenForm tests bit 21 of
        /// this copy rather than MainForm's value. It starts at 0, so the first check against a
        /// nonzero mask forces a refill.
        /// </summary>
        private ulong selekt_maske_pr_ablauf = 0;
        /// <summary>
        /// Set by Activated once it has reset the panels, so later activations keep whatever panel
        /// is showing. Back from the selection panel and Save on a read-only record clear it, so
        /// the next activation starts at the selection panel again. SetIdentNr only puts RFID data
        /// into the form while it is true.
        /// </summary>
        private bool form_in_aktion = false;
        /// <summary>
        /// Read and cleared only in ReadDatenbank here; while true it forces a full refill even
        /// when database, customer and mask are unchanged.
        /// </summary>
        public static bool change_db_daten = false;
        public MainForm DasHauptfenster;

        #region HauptForm Event handlers

        /// <summary>
        /// Shows the selection panel with the Back/Eingabe/Info bar, then fills the lists only if
        /// the storage check passes and its directory exists. Any exception is swallowed, and the
        /// finally block always clears the wait cursor.
        /// </summary>
        private void PrueflingsAuswahl_Load(object sender, System.EventArgs e)
        {
            try
            {
                MainForm.WaitCursorOn();
                this.Text = Texte.prl_ausw_frm_str;
                this.panel_auswahl.Visible = true;
                SetButtonBackEingabeInfo();

                //USB-Stick auf dem Telveren-Gerät?
                int StorageCardReturn = MainForm.CheckStorageCard(false, true);
                // Goes on when CheckStorageCard returns 0 or the Com8 flag is set. In any other
                // case the lists keep their previous contents.
                if ((StorageCardReturn == 0) || (MainForm.myDeviceNotifications.Com8))
                {
                    // falls ein USB-Storage an wurde ist das Directory vorhanden
                    if (System.IO.Directory.Exists(Konstanten.LW_StorageCard))
                    {
                        // Reloads only if ReadDatenbank's change test finds a difference, so
                        // repeated loads with the same settings keep the current lists.
                        this.ReadDatenbank();
                    }
                    else
                    {
                        // The storage directory is gone, so all three lists are emptied and the
                        // count shows 0, leaving no entries from earlier data selectable.
                        comboBox_datenbank.Items.Clear();
                        comboBox_kunde.Items.Clear();
                        comboBox_ident_nr.Items.Clear();
                        this.textBox_anz_pruefl.Text = "0";
                    }
                }
             }
            catch (Exception) { }
            finally
            {
                MainForm.WaitCursorClr();
            }
        }

        #endregion

        /// <summary>
        /// Rebuilds the database, customer and ident lists only when at least one of six tests
        /// fires. Example: names and counts all match but MainForm.selekt_maske_pr_ablauf went from
        /// 1 to 3; the last test fires, the local copy becomes 3, and a second call right after
        /// does nothing. Nothing here catches exceptions, so a failing database call propagates to
        /// the caller.
        /// </summary>
        private void ReadDatenbank()
        {
            System.Data.DataRow myRow = null;


            // An empty ident text always forces a reload, which covers the first call after the
            // form is created.
            if (this.comboBox_datenbank.Text != IniConfig.DatenbankName ||
                this.comboBox_kunde.Text != IniConfig.DatenbankKundenName ||
                this.comboBox_ident_nr.Text == "" ||
                comboBox_kunde.Items.Count != MainForm.myMitezaDB.DBGetKundenCount() ||
                PrueflingsAuswahl.change_db_daten || 
                selekt_maske_pr_ablauf != MainForm.selekt_maske_pr_ablauf)
            {
                MainForm.WaitCursorOn();
                // Stored before the refill, so the next call compares against the mask this refill
                // used.
                selekt_maske_pr_ablauf = MainForm.selekt_maske_pr_ablauf;
                this.textBox_anz_pruefl.Text = "0";

                // The customer handler is detached while DBSelectComboBox fills the list, so
                // filling does not trigger customer lookups or open the customer panel. The -= and
                // += must stay paired: += adds a second subscription if the first was never
                // removed, and the handler would then run twice per change.
                comboBox_kunde.SelectedIndexChanged -= this.comboBox_Kunde_SelectedIndexChanged;        //!!! Event Handler ausdekl
                MainForm.myMitezaDB.DBSelectComboBox(this.comboBox_datenbank, this.comboBox_kunde, true);
                comboBox_kunde.SelectedIndexChanged += new EventHandler(this.comboBox_Kunde_SelectedIndexChanged);       //!!! Event Handler einkl

                // Takes the row at DBCountKundenRow among the customers with the shown name. This
                // row limits the ident list below, so the index must already point at the intended
                // customer.
                myRow = MainForm.myMitezaDB.DBGetKundenRowsIndexByName(MainForm.myMitezaDB.DBCountKundenRow, comboBox_kunde.Text);

                // Same detach-and-reattach for the ident list, so the refill does not run
                // comboBox_ident_nr_SelectedIndexChanged and switch to the device panel.
                this.comboBox_ident_nr.SelectedIndexChanged -= this.comboBox_ident_nr_SelectedIndexChanged;        //!!! Event Handler ausdekl
                MainForm.myMitezaDB.DBSetComboBoxIdentNr(ref this.comboBox_ident_nr, this.comboBox_datenbank.Text, null, DateTime.MinValue, DateTime.MinValue, myRow, "", MainForm.selekt_maske_pr_ablauf, true, true);
                this.comboBox_ident_nr.SelectedIndexChanged += new EventHandler(this.comboBox_ident_nr_SelectedIndexChanged);       //!!! Event Handler einkl

                // The displayed count is simply the number of ident entries after the refill.
                this.textBox_anz_pruefl.Text = comboBox_ident_nr.Items.Count.ToString();
                // Reached only when every call above succeeded. If one throws, the flag stays set
                // and the next call tries the refill again.
                PrueflingsAuswahl.change_db_daten = false;

                MainForm.WaitCursorClr();
            }
        }

        /// <summary>
        /// Registers this form with the scanner, PC port and RFID objects each time it becomes
        /// active, so they hold a reference to it while it is in front.
        /// </summary>
        private void PrueflingsAuswahl_Activated(object sender, System.EventArgs e)
        {
            MainForm.myScanerPort.myPrueflingsAuswahlForm = this;
            MainForm.myPcPort.myPrueflingsAuswahlForm = this;
            MainForm.myRfid.myPrueflingsAuswahlForm = this;

            // Only the first activation after a reset forces the selection panel. Returning from
            // the help or input dialog leaves the current panel as it was.
            if (!form_in_aktion)
            {
                form_in_aktion = true;
                this.panel_auswahl.Visible = true;
                this.panel_new_ger.Visible = false;
                this.panel_new_kunde.Visible = false;
            }
        }

        /// <summary>
        /// Clears the references Activated set, so while another window is active those objects do
        /// not hold this form. DoEvents then processes pending messages.
        /// </summary>
        private void PrueflingsAuswahl_Deactivate(object sender, System.EventArgs e)
        {
            MainForm.myScanerPort.myPrueflingsAuswahlForm = null;
            MainForm.myPcPort.myPrueflingsAuswahlForm = null;
            MainForm.myRfid.myPrueflingsAuswahlForm = null;
            System.Windows.Forms.Application.DoEvents();
        }

        #region Controll Event handlers

        /// <summary>
        /// Records which control last got focus, for button_eingabe_Click. After a text box gets
        /// focus, comboBoxObj is null, and the other way round. A sender of any other type leaves
        /// both fields unchanged. InitializeComponent wires this handler to most text boxes and to
        /// the three selection lists.
        /// </summary>
        private void textBox_GotFocus(object sender, System.EventArgs e)
        {
            if (sender is TextBox)
            {
                if ((TextBox)sender != null)
                {
                    textBoxObj = (TextBox)sender;
                }
                comboBoxObj = null;
            }
            else
            {
                if (sender is ComboBox)
                {
                    if ((ComboBox)sender != null)
                    {
                        comboBoxObj = (ComboBox)sender;
                    }
                    textBoxObj = null;
                }
            }
        }
        #endregion

        #region button Event handlers

        /// <summary>
        /// The Info button stays disabled while the modal HilfeForm is open and is re-enabled once
        /// that form is disposed; index 33 is passed to it as given.
        /// </summary>
        private void button_info_Click(object sender, EventArgs e)
        {
            this.gradientFilledButton_info.Enabled = false;
            System.Int32 _info_index = 33;
            HilfeForm _Form = new HilfeForm(_info_index);
            _Form.ShowDialog();
            _Form.Dispose();
            this.gradientFilledButton_info.Enabled = true;
        }

        /// <summary>
        /// Opens the shared input form MainForm.egFrm (created once, then reused) for the last
        /// focused field, choosing the input mode from that field. On OK the entered text is
        /// written back. For a list, the matching handler also runs: ident numbers go through
        /// SetIdentNr, and customer and database go to their SelectedIndexChanged handlers. If no
        /// field has had focus yet, msg_str_2 is shown instead.
        /// </summary>
        private void button_eingabe_Click(object sender, System.EventArgs e)
        {
            this.gradientFilledButton_eingabe.Enabled = false;

            if (MainForm.egFrm == null)
            {
                MainForm.egFrm = new EingabeForm();
            }
            // Locals keep the target fixed, because focus events during the dialog can change
            // textBoxObj and comboBoxObj.
            TextBox EditObj = this.textBoxObj;
            ComboBox CommObj = this.comboBoxObj;
            if ((EditObj != null) || (CommObj != null))
            {
                if (EditObj != null)
                {
                    MainForm.egFrm.PutInputText(this.textBoxObj.Text, this.textBoxObj.MaxLength, this.textBoxObj.PasswordChar);
                    // The six numeric device fields get mode 'N'. The ident field gets 'n' and all
                    // other text boxes 'A'; controls are matched by Name, not by reference.
                    if ((this.textBoxObj.Name == this.textBox_ger_pruefintervall.Name) ||
                        (this.textBoxObj.Name == this.textBox_ger_pnenn.Name) ||
                        (this.textBoxObj.Name == this.textBox_ger_leit_laenge.Name) ||
                        (this.textBoxObj.Name == this.textBox_ger_leit_quersch.Name) ||
                        (this.textBoxObj.Name == this.textBox_ger_anz_leiter.Name) ||
                        (this.textBoxObj.Name == this.textBox_ger_u_ausg.Name))
                    {
                        MainForm.egFrm.SetInputForm('N', 0, 0);
                    }
                    else
                    {
                        if (this.textBoxObj.Name == this.textBox_ger_ident_nr.Name)
                        {
                            MainForm.egFrm.SetInputForm('n', 0, 0);
                        }
                        else
                        {
                            MainForm.egFrm.SetInputForm('A', 0, 0);
                        }
                    }
                }
                else
                {
                    if (CommObj != null)
                    {
                        // List fields get a maximum length of 500 and no password character, since
                        // a ComboBox has neither property.
                        MainForm.egFrm.PutInputText(this.comboBoxObj.Text, 500, '\0');
                        if (this.comboBoxObj.Name == this.comboBox_ident_nr.Name) 
                        {
                            MainForm.egFrm.SetInputForm('n', 0, 0);
                        }
                        else
                        {
                            MainForm.egFrm.SetInputForm('A', 0, 0);
                        }

                    }
                    else
                    {
                        MainForm.egFrm.SetInputForm('A', 0, 0);
                    }
                }
                // Only OK writes text back. On cancel the field keeps its value, but focus still
                // returns to it below.
                if (MainForm.egFrm.ShowDialog() == DialogResult.OK)
                {
                    if (EditObj != null)
                    {
                        EditObj.Text = MainForm.egFrm.GetInputText;
                        EditObj.SelectionStart += this.textBoxObj.Text.Length;
                    }
                    else
                    {
                        if (CommObj != null)
                        { 
                            // Text is assigned only when it differs, so an unchanged entry is not
                            // set again.
                            if (CommObj.Text != MainForm.egFrm.GetInputText)
                            {
                                CommObj.Text = MainForm.egFrm.GetInputText;
                            }
                            if (CommObj.Name == this.comboBox_ident_nr.Name)
                            {
                                // An ident number typed here takes the same route as an externally
                                // delivered one: storage check, reload, then select, or offer to
                                // create.
                                this.SetIdentNr(MainForm.egFrm.GetInputText);
                            }
                            else
                            {
                                if (CommObj.Name == this.comboBox_kunde.Name)
                                {
                                    this.comboBox_Kunde_SelectedIndexChanged(this, e);
                                }
                                else
                                {
                                    if (CommObj.Name == this.comboBox_datenbank.Name)
                                    {
                                        this.comboBox_datenbank_SelectedIndexChanged(this, e);
                                    }
                                }
                            }
                            // With CommObj cleared, the focus block below skips the list and
                            // leaves focus where the called handler put it; SetIdentNr, for
                            // example, may have moved it to the device panel.
                            CommObj = null;
                        }
                    }
                }
                if (EditObj != null)
                {
                    EditObj.Focus();
                }
                else
                {
                    if (CommObj != null)
                    {
                        CommObj.Focus();
                    }
                }
            }
            else
            {
                MainForm.myMessageBox.Show(Texte.msg_str_2, Texte.msg_str_caption_3, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
            this.gradientFilledButton_eingabe.Enabled = true;
        }

        /// <summary>
        /// Save depends on the visible panel. On the device panel, if the ident and name fields are
        /// disabled, a stored record is on show and the form closes with OK at once; otherwise
        /// SaveGerDaten must return OK first. With the device panel hidden and the selection panel
        /// also hidden, it returns to the selection panel and rebuilds the lists.
        /// </summary>
        private void button_save_Click(object sender, EventArgs e)
        {
            this.gradientFilledButton_save.Enabled = false;
            try
            {
                MainForm.WaitCursorOn();
                if (this.panel_new_ger.Visible)
                {
                    if (!this.textBox_ger_ident_nr.Enabled && !this.textBox_ger_bezeichnung.Enabled)
                    {
                        form_in_aktion = false;
                        // Setting DialogResult on a modally shown form closes it. Clearing
                        // form_in_aktion makes the next activation start from the selection panel.
                        base.DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        if (SaveGerDaten() == DialogResult.OK)
                        {
                            base.DialogResult = DialogResult.OK;
                        }
                    }
                }
                else
                {
                    if (!this.panel_auswahl.Visible)
                    {
                        this.Text = Texte.prl_ausw_frm_str;
                        this.panel_auswahl.Visible = true;
                        SetButtonBackEingabeInfo();

                        // Same detach-fill-reattach sequence as in ReadDatenbank, run here without
                        // its change test.
                        comboBox_kunde.SelectedIndexChanged -= this.comboBox_Kunde_SelectedIndexChanged;        //!!! Event Handler ausdekl
                        MainForm.myMitezaDB.DBSelectComboBox(this.comboBox_datenbank, this.comboBox_kunde, true);
                        comboBox_kunde.SelectedIndexChanged += new EventHandler(this.comboBox_Kunde_SelectedIndexChanged);       //!!! Event Handler einkl

                        System.Data.DataRow myRow = MainForm.myMitezaDB.DBGetKundenRowsIndexByName(MainForm.myMitezaDB.DBCountKundenRow, comboBox_kunde.Text);

                        this.comboBox_ident_nr.SelectedIndexChanged -= this.comboBox_ident_nr_SelectedIndexChanged;        //!!! Event Handler ausdekl
                        MainForm.myMitezaDB.DBSetComboBoxIdentNr(ref this.comboBox_ident_nr, this.comboBox_datenbank.Text, null, DateTime.MinValue, DateTime.MinValue, myRow, "", MainForm.selekt_maske_pr_ablauf, true, true);
                        this.comboBox_ident_nr.SelectedIndexChanged += new EventHandler(this.comboBox_ident_nr_SelectedIndexChanged);       //!!! Event Handler einkl

                        this.textBox_anz_pruefl.Text = comboBox_ident_nr.Items.Count.ToString();
                        this.comboBox_ident_nr.Focus();
                    }
                }
            }
            catch (Exception)
            {
                // Any exception from saving or refilling, including a number-parsing failure in
                // SaveGerDaten, ends up here as message msg_str_50. The finally block then
                // re-enables Save and clears the cursor.
                MainForm.WaitCursorOff();
                MainForm.myMessageBox.Show(Texte.msg_str_50, Texte.msg_str_caption_3, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
            finally
            {
                this.gradientFilledButton_save.Enabled = true;
                MainForm.WaitCursorOff();
            }
        }

        /// <summary>
        /// Back moves up one level: from the device panel to the selection panel, from the customer
        /// panel via SetGrundstellungGerAuswahl, and from the selection panel it closes the form
        /// with Abort. SetRfidReturn runs at the end in every case, so the device branch calls it
        /// twice.
        /// </summary>
        private void button_back_Click(object sender, EventArgs e)
        {
            if (this.panel_new_ger.Visible)
            {
                this.panel_auswahl.Visible = true;
                this.panel_new_ger.Visible = false;
                SetButtonBackEingabeInfo();
                MainForm.myRfid.SetRfidReturn();
                this.Text = Texte.prl_ausw_frm_str;
                this.comboBox_ident_nr.Focus();
            }
            else
            {
                if (panel_new_kunde.Visible)
                {
                    SetGrundstellungGerAuswahl();
                    this.Text = Texte.prl_ausw_frm_str;
                }
                else
                {
                    // Unregisters from the three input objects before closing, since Deactivate
                    // might otherwise run only after the form is already gone.
                    form_in_aktion = false;
                    MainForm.myScanerPort.myPrueflingsAuswahlForm = null;
                    MainForm.myPcPort.myPrueflingsAuswahlForm = null;
                    MainForm.myRfid.myPrueflingsAuswahlForm = null;
                    base.DialogResult = DialogResult.Abort;

                }
            }
            MainForm.myRfid.SetRfidReturn();
        }
        #endregion

        #region comboBox Event handlers

        /// <summary>
        /// Acts only when the selection panel is visible and the ident list, not the database or
        /// customer list, has focus, so refills and programmatic changes do nothing. It looks up
        /// the current customer's row, fetches the device by ident number and that customer's
        /// Kunden_Index, shows it read-only, stores it in myDaten and opens the device panel.
        /// </summary>
        private void comboBox_ident_nr_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            GeraeteDat geraeteDat = new GeraeteDat();
            System.Data.DataRow myRow = null;
            try
            {
                System.Windows.Forms.Application.DoEvents();
                MainForm.WaitCursorOn();
                // SetIdentNr focuses the ident list before it calls this handler directly, so this
                // focus test can pass on that path too.
                if (panel_auswahl.Visible && 
                    !comboBox_datenbank.Focused &&
                    !comboBox_kunde.Focused &&
                    comboBox_ident_nr.Focused)
                {
                    MainForm.myRfid.SetRfidReturn();
                    myRow = MainForm.myMitezaDB.DBGetKundenRowsIndexByName(MainForm.myMitezaDB.DBCountKundenRow, this.comboBox_kunde.Text);
                    // If no customer row is found, indexing myRow throws and the outer catch ends
                    // the handler silently; the finally still clears the cursor.
                    if (MainForm.myMitezaDB.DBGetZalsazoGeraete(ref geraeteDat, this.comboBox_ident_nr.Text, Convert.ToInt32(myRow["Kunden_Index"])))
                    {
                        try
                        {
                            SetGerDatenForm(geraeteDat, false);
                            MainForm.myDaten.SetGeraeteDat(geraeteDat);
                            // While the customer panel is showing, the record is loaded but the
                            // panels are not switched.
                            if (!this.panel_new_kunde.Visible)
                            {
                                OpenNewGeraetPanal(false, false);
                            }
                        }
                        catch (Exception) { }
                    }
                }
            }
            catch (Exception) { }
            finally
           {
               MainForm.WaitCursorOff();
            }
        }

        /// <summary>
        /// Opens the chosen database. On success both list bindings are cleared and the customer
        /// list is refilled, preselecting IniConfig.DatenbankKundenName; if that fill fails,
        /// msg_str_20 is shown. The ident list is not refilled here.
        /// </summary>
        private void comboBox_datenbank_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                System.Windows.Forms.Application.DoEvents();
                MainForm.WaitCursorOn();
                if (MainForm.myMitezaDB.DBZalsazoOpen(this.comboBox_datenbank.Text, true))
                {
                    this.comboBox_ident_nr.DataSource = null;
                    this.comboBox_kunde.DataSource = null;
                    if (!MainForm.myMitezaDB.DBSetComboBoxKunde(ref this.comboBox_kunde, IniConfig.DatenbankKundenName))
                    {
                        MainForm.myMessageBox.Show(Texte.msg_str_20, Texte.msg_str_caption_3, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    }
                }
           }
            catch (Exception) { }
            finally
            {
                MainForm.WaitCursorOff();
            }
        }

        /// <summary>
        /// Counts customers with the chosen name. With 0, nothing changes. With 1, that customer's
        /// address record goes to myDaten and the ident list is rebuilt for it. With more than 1,
        /// the first match is shown in the customer panel, where the arrow buttons step through the
        /// matches and OK rebuilds the ident list.
        /// </summary>
        private void comboBox_Kunde_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            System.Data.DataRow myRow = null;
            KundenDat kundenDat = new KundenDat();
            int count = 0;

            try
            {
                System.Windows.Forms.Application.DoEvents();
                MainForm.WaitCursorOn();
                count = MainForm.myMitezaDB.DBGetKundenCountByName(this.comboBox_kunde.Text);
                if (count == 0)
                {
                    // Returning inside try still runs the finally block, so the cursor is cleared
                    // here as well.
                    return;
                }
                else
                {
                    if (count == 1)
                    {
                        // ein Datenatz mit dem gesuchten Kundennamen in Tabelle Kunde enthalten
                        MainForm.myMitezaDB.DBMaxKundenAnz = count;
                        // DBMaxKundenAnz and DBCountKundenRow define the range that the left and
                        // right buttons move through: 0 up to count minus 1.
                        MainForm.myMitezaDB.DBCountKundenRow = 0;
                        myRow = MainForm.myMitezaDB.DBGetKundenRowsByName(this.comboBox_kunde.Text);
                        // The full customer record is looked up by name, street and postcode from
                        // the row, and stored only when the lookup returns a positive count.
                        if (MainForm.myMitezaDB.DBGetZalsazoKundenByAnschrift(ref kundenDat, Convert.ToString(myRow["Kunden_Name"]), Convert.ToString(myRow["Kunden_Strasse"]), Convert.ToString(myRow["Kunden_PLZ"])) > 0)
                        {
                            MainForm.myDaten.SetKundenDat(kundenDat);
                        }
                        MainForm.myMitezaDB.DBSetComboBoxIdentNr(ref this.comboBox_ident_nr, this.comboBox_datenbank.Text, null, DateTime.MinValue, DateTime.MinValue, MainForm.myMitezaDB.DBGetKundenRowsByName(this.comboBox_kunde.Text), "", MainForm.selekt_maske_pr_ablauf, true, true);
                        this.textBox_anz_pruefl.Text = comboBox_ident_nr.Items.Count.ToString();
                    }
                    else
                    {
                        // mehr als ein Datenatz mit dem gesuchten Kundennamen in Tabelle Kunde enthalten
                        MainForm.myMitezaDB.DBMaxKundenAnz = count;
                        MainForm.myMitezaDB.DBCountKundenRow = 0;
                        // Index 0 is the first of the customers sharing this name, matching the
                        // DBCountKundenRow reset just above.
                        myRow = MainForm.myMitezaDB.DBGetKundenRowsIndexByName(0, comboBox_kunde.Text);
                        if (MainForm.myMitezaDB.DBGetZalsazoKundenByAnschrift(ref kundenDat, Convert.ToString(myRow["Kunden_Name"]), Convert.ToString(myRow["Kunden_Strasse"]), Convert.ToString(myRow["Kunden_PLZ"])) > 0)
                        {
                            MainForm.myDaten.SetKundenDat(kundenDat);
                            textBox_kunde_name.Text = kundenDat.name;
                            textBox_kunde_adresse.Text = kundenDat.strasse;
                            textBox_kunde_plz.Text = kundenDat.plz;
                            textBox_kunde_wohnort.Text = kundenDat.wohnort;
                            textBox_kunde_rufnummer.Text = kundenDat.ruf_nummer;
                            textBox_kunden_fax.Text = kundenDat.kunden_fax;
                            textBox_kunden_email.Text = kundenDat.kunden_email;
                            textBox_anspr_partner.Text = kundenDat.anspr_partner;
                            textBox_abteilung.Text = kundenDat.abteilung;
                            textBox_anspr_rufnummer.Text = kundenDat.anspr_rufnummer;
                            textBox_anspr_email.Text = kundenDat.anspr_email;
                            textBox_kunde_bemerkung.Text = kundenDat.bemerkung;
                            // The customer panel opens only if the address lookup found the first
                            // match; otherwise the selection panel stays.
                            OpenKundenAuswahlPanal();
                        }
                    }
                }
            }
            catch (Exception) { }
            finally
            {
                MainForm.WaitCursorOff();
            }
        }
        #endregion

        #region button Event handlers
        /// <summary>
        /// Resets the device fields to new-device defaults with an empty ident number, opens the
        /// editable device panel with the Eingabe button, and fills the test sequence list for the
        /// current mask.
        /// </summary>
        private void button_new_ger_Click(object sender, EventArgs e)
        {
            this.GrundstellungGerDatenForm("");
            this.OpenNewGeraetPanal(true, false);
            MainForm.myMitezaDB.DBSetComboBoxGerPruefAblauf(ref this.comboBox_ger_pr_ablauf, "", 0, MainForm.selekt_maske_pr_ablauf);
        }
        #endregion

        #region Form handling-Funktionen
        /// <summary>
        /// Returns from the customer panel to the selection panel and registers with the three
        /// input objects again. The device panel's visibility is not changed.
        /// </summary>
        private void SetGrundstellungGerAuswahl()
        {
            this.panel_auswahl.Visible = true;
            this.panel_new_kunde.Visible = false;
            this.SetButtonBackEingabeInfo();
            MainForm.myScanerPort.myPrueflingsAuswahlForm = this;
            MainForm.myPcPort.myPrueflingsAuswahlForm = this;
            MainForm.myRfid.myPrueflingsAuswahlForm = this;
        }

        //buttonbar Funktionen
        private void SetButtonBackInfo()
        {
            this.gradientFilledButton_back.Bounds = new Rectangle(0, 0, 240, 36);
            this.gradientFilledButton_back.Refresh();
            this.gradientFilledButton_info.Bounds = new Rectangle(240, 0, 80, 36);
            this.gradientFilledButton_info.Refresh();
  
            this.gradientFilledButton_back.Enabled = true;
            this.gradientFilledButton_back.Visible = true;
            this.gradientFilledButton_info.Enabled = true;
            this.gradientFilledButton_info.Visible = true;

            this.gradientFilledButton_save.Enabled = false;
            this.gradientFilledButton_save.Visible = false;

            this.gradientFilledButton_eingabe.Enabled = false;
            this.gradientFilledButton_eingabe.Visible = false;

            this.gradientFilledButton_left.Enabled = false;
            this.gradientFilledButton_left.Visible = false;
            this.gradientFilledButton_ok.Enabled = false;
            this.gradientFilledButton_ok.Visible = false;
            this.gradientFilledButton_right.Enabled = false;
            this.gradientFilledButton_right.Visible = false;

            System.Windows.Forms.Application.DoEvents();
        }

        private void SetButtonBackSetupSaveInfo()
        {
            this.gradientFilledButton_back.Bounds = new Rectangle(0, 0, 80, 36);
            this.gradientFilledButton_back.Refresh();
            this.gradientFilledButton_save.Bounds = new Rectangle(160, 0, 80, 36);
            this.gradientFilledButton_save.Refresh();
            this.gradientFilledButton_info.Bounds = new Rectangle(240, 0, 80, 36);
            this.gradientFilledButton_info.Refresh();

            this.gradientFilledButton_back.Enabled = true;
            this.gradientFilledButton_back.Visible = true;
            this.gradientFilledButton_save.Enabled = true;
            this.gradientFilledButton_save.Visible = true;
            this.gradientFilledButton_info.Enabled = true;
            this.gradientFilledButton_info.Visible = true;

            this.gradientFilledButton_eingabe.Enabled = false;
            this.gradientFilledButton_eingabe.Visible = false;

            this.gradientFilledButton_left.Enabled = false;
            this.gradientFilledButton_left.Visible = false;
            this.gradientFilledButton_ok.Enabled = false;
            this.gradientFilledButton_ok.Visible = false;
            this.gradientFilledButton_right.Enabled = false;
            this.gradientFilledButton_right.Visible = false;

            System.Windows.Forms.Application.DoEvents();
        }

        /// <summary>
        /// Selection-panel bar: Back 0–106, Eingabe 106–213, Info 213–319 (106+107+106 = 319 of the
        /// 320 px). Save and the arrow/OK buttons are hidden and disabled. Refresh repaints each
        /// moved button, and DoEvents at the end processes pending messages.
        /// </summary>
        private void SetButtonBackEingabeInfo()
        {
            this.gradientFilledButton_back.Bounds = new System.Drawing.Rectangle(0, 0, 106, 36);
            this.gradientFilledButton_back.Refresh();
            this.gradientFilledButton_eingabe.Bounds = new System.Drawing.Rectangle(106, 0, 107, 36);
            this.gradientFilledButton_eingabe.Refresh();
            this.gradientFilledButton_info.Bounds = new Rectangle(213, 0, 106, 36);
            this.gradientFilledButton_info.Refresh();

            this.gradientFilledButton_back.Enabled = true;
            this.gradientFilledButton_back.Visible = true;
            this.gradientFilledButton_eingabe.Enabled = true;
            this.gradientFilledButton_eingabe.Visible = true;
            this.gradientFilledButton_info.Enabled = true;
            this.gradientFilledButton_info.Visible = true;

            this.gradientFilledButton_save.Enabled = false;
            this.gradientFilledButton_save.Visible = false;

            this.gradientFilledButton_left.Enabled = false;
            this.gradientFilledButton_left.Visible = false;
            this.gradientFilledButton_ok.Enabled = false;
            this.gradientFilledButton_ok.Visible = false;
            this.gradientFilledButton_right.Enabled = false;
            this.gradientFilledButton_right.Visible = false;

            System.Windows.Forms.Application.DoEvents();
        }

        /// <summary>
        /// Same three-slot layout with Save in the middle instead of Eingabe. OpenNewGeraetPanal
        /// uses it for a stored record shown read-only, where there is nothing to edit.
        /// </summary>
        private void SetButtonBackSaveInfo()
        {
            this.gradientFilledButton_back.Bounds = new System.Drawing.Rectangle(0, 0, 106, 36);
            this.gradientFilledButton_back.Refresh();
            this.gradientFilledButton_save.Bounds = new System.Drawing.Rectangle(106, 0, 107, 36);
            this.gradientFilledButton_save.Refresh();
            this.gradientFilledButton_info.Bounds = new Rectangle(213, 0, 106, 36);
            this.gradientFilledButton_info.Refresh();

            this.gradientFilledButton_back.Enabled = true;
            this.gradientFilledButton_back.Visible = true;
            this.gradientFilledButton_save.Enabled = true;
            this.gradientFilledButton_save.Visible = true;
            this.gradientFilledButton_info.Enabled = true;
            this.gradientFilledButton_info.Visible = true;

            this.gradientFilledButton_eingabe.Enabled = false;
            this.gradientFilledButton_eingabe.Visible = false;

            this.gradientFilledButton_left.Enabled = false;
            this.gradientFilledButton_left.Visible = false;
            this.gradientFilledButton_ok.Enabled = false;
            this.gradientFilledButton_ok.Visible = false;
            this.gradientFilledButton_right.Enabled = false;
            this.gradientFilledButton_right.Visible = false;

            System.Windows.Forms.Application.DoEvents();
        }

        /// <summary>
        /// Four equal 80 px slots: Back at 0, Save at 80, Eingabe at 160, Info at 240 (4 × 80 =
        /// 320). Used for an editable new device.
        /// </summary>
        private void SetButtonBackEingabeSaveInfo()
        {
            this.gradientFilledButton_back.Bounds = new Rectangle(0, 0, 80, 36);
            this.gradientFilledButton_back.Refresh();
            this.gradientFilledButton_save.Bounds = new Rectangle(80, 0, 80, 36);
            this.gradientFilledButton_save.Refresh();
            this.gradientFilledButton_eingabe.Bounds = new Rectangle(160, 0, 80, 36);
            this.gradientFilledButton_eingabe.Refresh();
            this.gradientFilledButton_info.Bounds = new Rectangle(240, 0, 80, 36);
            this.gradientFilledButton_info.Refresh();

            this.gradientFilledButton_back.Enabled = true;
            this.gradientFilledButton_back.Visible = true;
            this.gradientFilledButton_eingabe.Enabled = true;
            this.gradientFilledButton_eingabe.Visible = true;
            this.gradientFilledButton_save.Enabled = true;
            this.gradientFilledButton_save.Visible = true;
            this.gradientFilledButton_info.Enabled = true;
            this.gradientFilledButton_info.Visible = true;

            this.gradientFilledButton_left.Enabled = false;
            this.gradientFilledButton_left.Visible = false;
            this.gradientFilledButton_ok.Enabled = false;
            this.gradientFilledButton_ok.Visible = false;
            this.gradientFilledButton_right.Enabled = false;
            this.gradientFilledButton_right.Visible = false;

            System.Windows.Forms.Application.DoEvents();
        }

        /// <summary>
        /// Customer-panel bar: Back at 0–80; then left, OK and right share 80–240 as 53+54+53 = 160
        /// px; Info at 240–320. Eingabe and Save are hidden.
        /// </summary>
        private void SetButtonBackLeftOkRightInfo()
        {
            this.gradientFilledButton_left.Bounds = new Rectangle(80, 0, 53, 36);
            this.gradientFilledButton_left.Refresh();
            this.gradientFilledButton_ok.Bounds = new Rectangle(133, 0, 54, 36);
            this.gradientFilledButton_ok.Refresh();
            this.gradientFilledButton_right.Bounds = new Rectangle(187, 0, 53, 36);
            this.gradientFilledButton_right.Refresh();
            this.gradientFilledButton_info.Bounds = new Rectangle(240, 0, 80, 36);
            this.gradientFilledButton_info.Refresh();

            this.gradientFilledButton_left.Enabled = true;
            this.gradientFilledButton_left.Visible = true;
            this.gradientFilledButton_ok.Enabled = true;
            this.gradientFilledButton_ok.Visible = true;
            this.gradientFilledButton_right.Enabled = true;
            this.gradientFilledButton_right.Visible = true;

            this.gradientFilledButton_back.Bounds = new Rectangle(0, 0, 80, 36);
            this.gradientFilledButton_back.Refresh();
            this.gradientFilledButton_back.Enabled = true;
            this.gradientFilledButton_back.Visible = true;
            this.gradientFilledButton_info.Enabled = true;
            this.gradientFilledButton_info.Visible = true;

            this.gradientFilledButton_eingabe.Enabled = false;
            this.gradientFilledButton_eingabe.Visible = false;
            this.gradientFilledButton_save.Enabled = false;
            this.gradientFilledButton_save.Visible = false;
            System.Windows.Forms.Application.DoEvents();
        }

        /// <summary>
        /// mode true gives the bar with Eingabe (new, editable device); false gives it without
        /// (read-only record). The title is the same in both modes. The selection panel is hidden
        /// and the device panel shown; DoEvents processes that change before the test sequence list
        /// is refilled for the current mask. Focus always ends on the ident text box.
        /// </summary>
        private void OpenNewGeraetPanal(bool mode, bool err_mode)
        {
            this.Text = Texte.setup_frm_str_new_dat;
            if (mode)
            {
                SetButtonBackEingabeSaveInfo();
            }
            else
            {
                SetButtonBackSaveInfo();
            }
            this.panel_auswahl.Visible = false;
            this.panel_new_ger.Visible = true;
            System.Windows.Forms.Application.DoEvents();
            MainForm.myMitezaDB.DBSetComboBoxGerPruefAblauf(ref this.comboBox_ger_pr_ablauf, "", 0, MainForm.selekt_maske_pr_ablauf);
            if (err_mode)
            {
                MainForm.myMessageBox.Show(Texte.msg_str_25, Texte.msg_str_caption_2, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
            }
            this.textBox_ger_ident_nr.Focus();
        }

        /// <summary>
        /// Fills the device panel with defaults for a new record: interval 12, cable length 5,
        /// cross-section "1,5", output voltage from the default PELV limit data, test date
        /// MYNULLDATE and next test today. It resets eingabe_zusatzdat's p_nenn and zusatz_pruef to
        /// 0 and enables every input. Setting the interval triggers its TextChanged handler, but
        /// the next-test date it computes is overwritten by today's date a few steps later.
        /// </summary>
        private void GrundstellungGerDatenForm(String ident_nr)
        {
            DefaultGwDat defaultGwDat;
            defaultGwDat =MainForm.myDaten.GetDefaultGwDat();

            this.textBox_ger_ident_nr.Text = ident_nr;
            this.textBox_ger_bezeichnung.Text = "";
            this.textBox_ger_hersteller.Text = "";
            this.textBox_ger_serien_nr.Text = "";
            this.textBox_ger_abteilung.Text = "";
            this.textBox_ger_bemerkung.Text = "";
            this.textBox_ger_pruefintervall.Text = "12";
            this.textBox_ger_pnenn.Text = "";
            this.textBox_ger_leit_laenge.Text = "5";
            // 2097152 is 2^21, so this tests bit 21 of the local mask copy. Example: mask 0x200001
            // has the bit set and gives "3" conductors; mask 0x1 gives "2".
            if ((selekt_maske_pr_ablauf & 2097152ul) == 2097152ul)
            {
                this.textBox_ger_anz_leiter.Text = "3";
            }
            else
            {
                this.textBox_ger_anz_leiter.Text = "2";
            }
            this.textBox_ger_leit_quersch.Text = "1,5";
            this.textBox_ger_u_ausg.Text = defaultGwDat.PelvGwDat.gw_pelv_upe.ToString();
 
            this.dateTimePicker_ger.Value = Konstanten.MYNULLDATE;
            this.textBox_ger_next_pruefung.Text = System.DateTime.Now.Date.ToShortDateString();            
            MainForm.eingabe_zusatzdat.p_nenn = 0;
            MainForm.eingabe_zusatzdat.zusatz_pruef = 0;

            this.textBox_ger_ident_nr.Enabled = true;
            this.textBox_ger_bezeichnung.Enabled = true;
            this.textBox_ger_hersteller.Enabled = true;
            this.textBox_ger_serien_nr.Enabled = true;
            this.textBox_ger_abteilung.Enabled = true;
            this.textBox_ger_bemerkung.Enabled = true;
            this.textBox_ger_pruefintervall.Enabled = true;
            this.textBox_ger_pnenn.Enabled = true;
            this.textBox_ger_leit_laenge.Enabled = true;
            this.textBox_ger_anz_leiter.Enabled = true;
            this.textBox_ger_leit_quersch.Enabled = true;
            this.textBox_ger_u_ausg.Enabled = true;
            this.dateTimePicker_ger.Enabled = true;
            this.textBox_ger_next_pruefung.Enabled = true;
            this.comboBox_ger_pr_ablauf.Enabled = true;
            this.comboBox_ger_pr_ablauf.BackColor = System.Drawing.Color.White;
            this.textBox_ger_pr_ablauf.Enabled = true;
            // The read-only sequence text box is hidden so the editable list is what the operator
            // sees.
            textBox_ger_pr_ablauf.Visible = false;

        }
        /// <summary>
        /// Copies a device record into the fields. Zero values in power, cable length, conductor
        /// count, cross-section and voltage show as empty boxes. With "##0.#", 12.34 shows as 12.3
        /// and 2.0 as 2. A formatting exception stops the remaining field assignments silently, but
        /// the steps after the try block still run.
        /// </summary>
        private void SetGerDatenForm(GeraeteDat mygeraeteDat, bool mode)
        {
            try
            {
                this.textBox_ger_ident_nr.Text = mygeraeteDat.ident_nr;
                this.textBox_ger_bezeichnung.Text = mygeraeteDat.bezeichnung;
                this.textBox_ger_hersteller.Text = mygeraeteDat.hersteller;
                this.textBox_ger_serien_nr.Text = mygeraeteDat.serien_nr;
                this.textBox_ger_abteilung.Text = mygeraeteDat.abteilung;
                this.textBox_ger_bemerkung.Text = mygeraeteDat.bemerkung;
                // "####0" always writes at least one digit, so an interval of 0 shows as 0 and is
                // not left empty like the fields below.
                this.textBox_ger_pruefintervall.Text = mygeraeteDat.pruefintervall.ToString("####0");
                if (mygeraeteDat.p_nenn == 0)
                {
                    this.textBox_ger_pnenn.Text = "";
                }
                else
                {
                    this.textBox_ger_pnenn.Text = mygeraeteDat.p_nenn.ToString("##0.#");
                }
                if (mygeraeteDat.leit_laenge == 0)
                {
                    this.textBox_ger_leit_laenge.Text = "";
                }
                else
                {
                    this.textBox_ger_leit_laenge.Text = mygeraeteDat.leit_laenge.ToString("##0.#");
                }
                if (mygeraeteDat.anz_leiter == 0)
                {
                    this.textBox_ger_anz_leiter.Text = "";
                }
                else
                {
                    this.textBox_ger_anz_leiter.Text = mygeraeteDat.anz_leiter.ToString("####0");
                }
                if (mygeraeteDat.leit_quersch == 0)
                {
                    this.textBox_ger_leit_quersch.Text = "";
                }
                else
                {
                    this.textBox_ger_leit_quersch.Text = mygeraeteDat.leit_quersch.ToString("##0.#");
                }
                if (mygeraeteDat.u_ausg == 0)
                {
                    this.textBox_ger_u_ausg.Text = "";
                }
                else
                {
                    this.textBox_ger_u_ausg.Text = mygeraeteDat.u_ausg.ToString("####0");
                }
                // Interval, test date and next-test date are set in this order: the interval's
                // TextChanged result is overwritten by the record's own next_pruefung on the next
                // line.
                this.dateTimePicker_ger.Value = mygeraeteDat.pr_datum;
                this.textBox_ger_next_pruefung.Text = mygeraeteDat.next_pruefung.ToShortDateString();
            }
            catch (Exception) { }

            // mode true fills the list and preselects the record's sequence; false only puts the
            // sequence name into the read-only text box.
            if (mode)
            {
                MainForm.myMitezaDB.DBSetComboBoxGerPruefAblauf(ref this.comboBox_ger_pr_ablauf, mygeraeteDat.pr_ablauf_name, mygeraeteDat.pr_ablauf_index, MainForm.selekt_maske_pr_ablauf);
            }
            else
            {
                this.textBox_ger_pr_ablauf.Text = mygeraeteDat.pr_ablauf_name;
            }
            // eingabe_zusatzdat takes over the record's rated power and test options. SaveGerDaten
            // later reads p_nenn and pr_optionen from there.
            MainForm.eingabe_zusatzdat.p_nenn = mygeraeteDat.p_nenn;
            MainForm.eingabe_zusatzdat.zusatz_pruef = mygeraeteDat.pr_optionen;

            SetGerDatenFelder(mode);
        }

        /// <summary>
        /// Enables or disables every device input together. The read-only sequence text box is
        /// moved onto the list's position and shown only when mode is false, so a stored record
        /// displays its sequence as plain text. button_save_Click uses the disabled state of the
        /// ident and name fields to recognise a read-only record.
        /// </summary>
        private void SetGerDatenFelder(bool mode)
        {
            this.textBox_ger_ident_nr.Enabled = mode;
            this.textBox_ger_bezeichnung.Enabled = mode;
            this.textBox_ger_hersteller.Enabled = mode;
            this.textBox_ger_serien_nr.Enabled = mode;
            this.textBox_ger_abteilung.Enabled = mode;
            this.textBox_ger_bemerkung.Enabled = mode;
            this.textBox_ger_pruefintervall.Enabled = mode;
            this.textBox_ger_pnenn.Enabled = mode;
            this.textBox_ger_leit_laenge.Enabled = mode;
            this.textBox_ger_anz_leiter.Enabled = mode;
            this.textBox_ger_leit_quersch.Enabled = mode;
            this.textBox_ger_u_ausg.Enabled = mode;
            this.dateTimePicker_ger.Enabled = mode;
            this.textBox_ger_next_pruefung.Enabled = mode;
            this.comboBox_ger_pr_ablauf.Enabled = mode;
            this.textBox_ger_pr_ablauf.Location = this.comboBox_ger_pr_ablauf.Location;
            this.textBox_ger_pr_ablauf.Enabled = false;
            textBox_ger_pr_ablauf.Visible = !mode;

        }
        /// <summary>
        /// Entry point for an ident number from outside the ident list, used here by the Eingabe
        /// button. If the storage check fails, the lists are cleared and, with Com8 set, reading
        /// from RFID is offered. Otherwise the lists are refreshed and the number is either
        /// selected in the ident list or, if it is missing, offered as a new device.
        /// </summary>
        public void SetIdentNr(String ident_nr)
        {
            // Achtung!!!! hier wird der USB-Stick auf dem Telveren-Gerät benutzt
            //         falls die Versorgungsspannung einbricht, während der USB Stick mit der Datenbank
            //         auf dem Telveren-Gerät liegt kann er zerstört werden.
            lock (thisLock)
            {
                // thisLock only excludes other threads; a nested call on the same thread enters
                // again, because Monitor locks are reentrant.
                GeraeteDat geraeteDat = new GeraeteDat();
                MainForm.WaitCursorOn();
                // The first argument is the negated Com8 flag, so the check is called differently
                // depending on whether Com8 is set.
                if (MainForm.CheckStorageCard(!MainForm.myDeviceNotifications.Com8, true) != 0)
                {
                    this.comboBox_datenbank.Items.Clear();
                    this.comboBox_kunde.Items.Clear();
                    this.comboBox_ident_nr.Items.Clear();
                    this.textBox_anz_pruefl.Text = "";
                    if (MainForm.myDeviceNotifications.Com8)
                    {
                        // Button2 (No) is the default, so confirming without choosing does not
                        // start an RFID read.
                        if (MainForm.myMessageBox.Show(Texte.msg_str_63, Texte.msg_str_caption_1, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                        {
                            MainForm.myRfid.SetReadWriteKennung(5, true);
                            MainForm.myRfid.WaitReadWriteChange(5);
                            // Checked after the wait: if the form was left meanwhile, the RFID
                            // data is not put into the panels.
                            if (form_in_aktion)
                            {
                                geraeteDat = MainForm.myRfid.GetGeraeteDat();
                                MainForm.myDaten.SetGeraeteDat(geraeteDat);
                                SetGerDatenForm(geraeteDat, false);
                                OpenNewGeraetPanal(false, false);
                            }
                        }
                    }
                }
                else
                {
                    this.ReadDatenbank();
                    // Contains compares against the entries ReadDatenbank has just refreshed, so
                    // only ident numbers of the current customer and mask match.
                    if (comboBox_ident_nr.Items.Contains(ident_nr))
                    {
                        this.comboBox_ident_nr.Focus();
                        // Assigning a different text changes the selection, which runs the ident
                        // handler. When the text already equals the number, assigning it again
                        // would change nothing, so the handler is called directly instead.
                        if (this.comboBox_ident_nr.Text != ident_nr)
                        {
                            this.comboBox_ident_nr.Text = ident_nr;
                        }
                        else
                        {
                            this.comboBox_ident_nr_SelectedIndexChanged(this, System.EventArgs.Empty);
                        }
                    }
                    else
                    {
                        if (MainForm.myMessageBox.Show(Texte.msg_str_55, Texte.msg_str_caption_3, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                        {
                            // Starts a new record with the delivered ident number prefilled and
                            // the other fields at their defaults, then opens the editable device
                            // panel.
                            GrundstellungGerDatenForm(ident_nr);
                            MainForm.myMitezaDB.DBSetComboBoxGerPruefAblauf(ref this.comboBox_ger_pr_ablauf, null, geraeteDat.pr_ablauf_index, MainForm.selekt_maske_pr_ablauf);
                            OpenNewGeraetPanal(true, false);
                        }
                    }
                }

                MainForm.WaitCursorOff();
            }
        }

        /// <summary>
        /// Switches to the customer panel with the left/OK/right bar and puts focus on the name
        /// field. The selection panel is hidden and the device panel is left as it was.
        /// </summary>
        private void OpenKundenAuswahlPanal()
        {
            SetButtonBackLeftOkRightInfo();
            this.panel_auswahl.Visible = false;
            this.Text = Texte.setup_frm_str_auswahl_kunde;
            this.panel_new_kunde.Visible = true;
            this.textBox_kunde_name.Focus();
        }

        /// <summary>
        /// Asks for confirmation with No as the default; No returns DialogResult.No. After Yes, the
        /// ident number must be non-empty and start with a letter or digit, otherwise msg_str_18 is
        /// shown and None is returned. A field that fails to parse throws out of this method to the
        /// catch in button_save_Click. OK is returned whether or not DBAddNewGeraetDB reports
        /// success; only the two change flags depend on that result.
        /// </summary>
        private DialogResult SaveGerDaten()
        {
            DialogResult ret_mess = DialogResult.None;
            GeraeteDat geraeteDat = new GeraeteDat();
            if (MainForm.myMessageBox.Show(Texte.msg_str_30, Texte.msg_str_caption_3, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                // The empty check comes first so index 0 exists when IsLetterOrDigit runs.
                // Example: "A12" and "7" pass, "-12" and " 12" fail.
                if ((this.textBox_ger_ident_nr.Text != "") &&
                    (char.IsLetterOrDigit(this.textBox_ger_ident_nr.Text, 0)))
                {
                    MainForm.WaitCursorOn();
                    geraeteDat.ident_nr = this.textBox_ger_ident_nr.Text;
                    geraeteDat.bezeichnung = this.textBox_ger_bezeichnung.Text;
                    geraeteDat.hersteller = this.textBox_ger_hersteller.Text;
                    geraeteDat.serien_nr = this.textBox_ger_serien_nr.Text;
                    geraeteDat.abteilung = this.textBox_ger_abteilung.Text;
                    geraeteDat.bemerkung = this.textBox_ger_bemerkung.Text;
                    if (this.textBox_ger_pruefintervall.Text != "")
                    {
                        // Convert.ToUInt32 throws on "1.5", "-3" or letters. Empty text is stored
                        // as 0.
                        geraeteDat.pruefintervall = Convert.ToUInt32(this.textBox_ger_pruefintervall.Text);
                    }
                    else
                    {
                        geraeteDat.pruefintervall = 0;
                    }

                    if (this.textBox_ger_pnenn.Text != "")
                    {
                        geraeteDat.p_nenn = Convert.ToSingle(this.textBox_ger_pnenn.Text);
                    }
                    else
                    {
                        geraeteDat.p_nenn = 0;
                    }
                    // An empty cable field is stored as 0, as it is shown empty when loaded with 0.
                    if (this.textBox_ger_leit_laenge.Text != "")
                        geraeteDat.leit_laenge = Convert.ToSingle(this.textBox_ger_leit_laenge.Text);
                    else
                        geraeteDat.leit_laenge = 0;
                    // The conductor count is parsed as a float like the other cable fields, so "3"
                    // becomes 3.0.
                    if (this.textBox_ger_anz_leiter.Text != "")
                        geraeteDat.anz_leiter = Convert.ToSingle(this.textBox_ger_anz_leiter.Text);
                    else
                        geraeteDat.anz_leiter = 0;
                    if (this.textBox_ger_leit_quersch.Text != "")
                        geraeteDat.leit_quersch = Convert.ToSingle(this.textBox_ger_leit_quersch.Text);
                    else
                        geraeteDat.leit_quersch = 0;
                    if (this.textBox_ger_u_ausg.Text != "")
                    {
                        geraeteDat.u_ausg = Convert.ToSingle(this.textBox_ger_u_ausg.Text);
                    }
                    else
                    {
                        geraeteDat.u_ausg = 0;
                    }
				
					// For a new record, the test date is whatever the picker holds: MYNULLDATE
					// from GrundstellungGerDatenForm unless the operator changed it.
					geraeteDat.pr_datum = 
						this.dateTimePicker_ger.Value;
                    // The next-test box is read-only and filled by code with ToShortDateString, so
                    // parsing it with the same culture gets the date back.
                    if (this.textBox_ger_next_pruefung.Text != "")
                    {
                        geraeteDat.next_pruefung =
                             Convert.ToDateTime(this.textBox_ger_next_pruefung.Text);
                    }
                    geraeteDat.pr_ablauf_name = this.comboBox_ger_pr_ablauf.Text;
                    // Sequence name, index and sequence data are all looked up from the list's
                    // current text.
                    geraeteDat.pr_ablauf_index = MainForm.myMitezaDB.DBGetPruefAblaufIndex(this.comboBox_ger_pr_ablauf.Text);
                    geraeteDat.pr_ablauf = MainForm.myMitezaDB.DBGetPruefAblauf(this.comboBox_ger_pr_ablauf.Text);
                    // p_nenn is taken from eingabe_zusatzdat, replacing the value parsed from the
                    // power field above. pr_optionen comes from the same place.
                    geraeteDat.p_nenn = MainForm.eingabe_zusatzdat.p_nenn;
                    geraeteDat.pr_optionen = MainForm.eingabe_zusatzdat.zusatz_pruef;

                    MainForm.myDaten.SetGeraeteDat(geraeteDat);
                    // The record goes to the database chosen in the selection list and to the
                    // customer at DBCountKundenRow with the shown name; the ident list is passed
                    // along as well.
                    if (MainForm.myMitezaDB.DBAddNewGeraetDB(this.comboBox_ident_nr, this.comboBox_datenbank.Text,
                                                                MainForm.myMitezaDB.DBCountKundenRow, this.comboBox_kunde.Text, geraeteDat))
                    {
                        // Sets the same-named static flags on AutoForm and SetupForm. This class's
                        // own change_db_daten is not set here.
                        AutoForm.change_db_daten = true;
                        SetupForm.change_db_daten = true;
                    }
                    if (MainForm.myDeviceNotifications.Com8)
                    {
                        // With Com8 set, the operator may also have the record written via RFID;
                        // No is the default button.
                        if (MainForm.myMessageBox.Show(Texte.msg_str_62, Texte.msg_str_caption_1, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                        {
                            MainForm.myRfid.SetGeraeteDat(geraeteDat);
                            MainForm.myRfid.SetReadWriteKennung(13, true);
                            MainForm.myRfid.WaitReadWriteChange(13);
                        }
                    }
                    ret_mess = DialogResult.OK;
                    MainForm.WaitCursorOff();
                }
                else
                {
                    MainForm.myMessageBox.Show(Texte.msg_str_18, Texte.msg_str_caption_3, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                }
            }
            else
            {
                ret_mess = DialogResult.No;
            }
            // Focus returns to the ident field on every path, including the error and No cases.
            this.textBox_ger_ident_nr.Focus();
            return ret_mess;
        }
        #endregion

        /// <summary>
        /// OK on the customer panel: rebuilds the ident list for the customer the arrows currently
        /// point at (DBCountKundenRow), updates the count, then returns to the selection panel.
        /// </summary>
        private void button_ok_Click(object sender, EventArgs e)
        {
            if (this.panel_new_kunde.Visible)
            {
                MainForm.WaitCursorOn();
                System.Data.DataRow myRow = MainForm.myMitezaDB.DBGetKundenRowsIndexByName(MainForm.myMitezaDB.DBCountKundenRow, this.comboBox_kunde.Text);
                MainForm.myMitezaDB.DBSetComboBoxIdentNr(ref this.comboBox_ident_nr, this.comboBox_datenbank.Text, null, DateTime.MinValue, DateTime.MinValue, myRow, "", MainForm.selekt_maske_pr_ablauf, true, true);
                this.textBox_anz_pruefl.Text = comboBox_ident_nr.Items.Count.ToString();
                SetGrundstellungGerAuswahl();
                MainForm.WaitCursorOff();
            }
        }

        /// <summary>
        /// Steps to the next customer with the same name while the index is below DBMaxKundenAnz -
        /// 1. Example with 3 matches: clicks move the index 0 → 1 → 2, and further clicks do
        /// nothing. If the address lookup finds nothing, all fields are cleared, but the index has
        /// still advanced, so OK uses that row.
        /// </summary>
        private void button_rihgt_Click(object sender, EventArgs e)
        {
            if (this.panel_new_kunde.Visible)
            {
                System.Data.DataRow  myRow;
                KundenDat kundenDat = new KundenDat();
                if (MainForm.myMitezaDB.DBCountKundenRow < MainForm.myMitezaDB.DBMaxKundenAnz - 1)
                {
                    MainForm.myMitezaDB.DBCountKundenRow++;
                    myRow = MainForm.myMitezaDB.DBGetKundenRowsIndexByName(MainForm.myMitezaDB.DBCountKundenRow, comboBox_kunde.Text);
                    if (MainForm.myMitezaDB.DBGetZalsazoKundenByAnschrift(ref kundenDat, Convert.ToString(myRow["Kunden_Name"]), Convert.ToString(myRow["Kunden_Strasse"]), Convert.ToString(myRow["Kunden_PLZ"])) > 0)
                    {
                        MainForm.myDaten.SetKundenDat(kundenDat);
                        textBox_kunde_name.Text = kundenDat.name;
                        textBox_kunde_adresse.Text = kundenDat.strasse;
                        textBox_kunde_plz.Text = kundenDat.plz;
                        textBox_kunde_wohnort.Text = kundenDat.wohnort;
                        textBox_kunde_rufnummer.Text = kundenDat.ruf_nummer;
                        textBox_kunden_fax.Text = kundenDat.kunden_fax;
                        textBox_kunden_email.Text = kundenDat.kunden_email;
                        textBox_anspr_partner.Text = kundenDat.anspr_partner;
                        textBox_abteilung.Text = kundenDat.abteilung;
                        textBox_anspr_rufnummer.Text = kundenDat.anspr_rufnummer;
                        textBox_anspr_email.Text = kundenDat.anspr_email;
                        textBox_kunde_bemerkung.Text = kundenDat.bemerkung;
                    }
                    else
                    {
                        textBox_kunde_name.Text = "";
                        textBox_kunde_adresse.Text = "";
                        textBox_kunde_plz.Text = "";
                        textBox_kunde_wohnort.Text = "";
                        textBox_kunde_rufnummer.Text = "";
                        textBox_kunden_fax.Text = "";
                        textBox_kunden_email.Text = "";
                        textBox_anspr_partner.Text = "";
                        textBox_abteilung.Text = "";
                        textBox_anspr_rufnummer.Text = "";
                        textBox_anspr_email.Text = "";
                        textBox_kunde_bemerkung.Text = "";
                    }
                }
            }
        }

        /// <summary>
        /// Mirror of the right button: steps back while the index is above 0, loads that customer's
        /// address record into the fields, or clears them if the lookup returns 0.
        /// </summary>
        private void button_left_Click(object sender, EventArgs e)
        {
            if (this.panel_new_kunde.Visible)
            {
                System.Data.DataRow myRow;
                KundenDat kundenDat = new KundenDat();
                if (MainForm.myMitezaDB.DBCountKundenRow > 0)
                {
                    MainForm.myMitezaDB.DBCountKundenRow--;
                    myRow = MainForm.myMitezaDB.DBGetKundenRowsIndexByName(MainForm.myMitezaDB.DBCountKundenRow, this.comboBox_kunde.Text);
                    if (MainForm.myMitezaDB.DBGetZalsazoKundenByAnschrift(ref kundenDat, Convert.ToString(myRow["Kunden_Name"]), Convert.ToString(myRow["Kunden_Strasse"]), Convert.ToString(myRow["Kunden_PLZ"])) > 0)
                    {
                        MainForm.myDaten.SetKundenDat(kundenDat);
                        textBox_kunde_name.Text = kundenDat.name;
                        textBox_kunde_adresse.Text = kundenDat.strasse;
                        textBox_kunde_plz.Text = kundenDat.plz;
                        textBox_kunde_wohnort.Text = kundenDat.wohnort;
                        textBox_kunde_rufnummer.Text = kundenDat.ruf_nummer;
                        textBox_kunden_fax.Text = kundenDat.kunden_fax;
                        textBox_kunden_email.Text = kundenDat.kunden_email;
                        textBox_anspr_partner.Text = kundenDat.anspr_partner;
                        textBox_abteilung.Text = kundenDat.abteilung;
                        textBox_anspr_rufnummer.Text = kundenDat.anspr_rufnummer;
                        textBox_anspr_email.Text = kundenDat.anspr_email;
                        textBox_kunde_bemerkung.Text = kundenDat.bemerkung;
                    }
                    else
                    {
                        textBox_kunde_name.Text = "";
                        textBox_kunde_adresse.Text = "";
                        textBox_kunde_plz.Text = "";
                        textBox_kunde_wohnort.Text = "";
                        textBox_kunde_rufnummer.Text = "";
                        textBox_kunden_fax.Text = "";
                        textBox_kunden_email.Text = "";
                        textBox_anspr_partner.Text = "";
                        textBox_abteilung.Text = "";
                        textBox_anspr_rufnummer.Text = "";
                        textBox_anspr_email.Text = "";
                        textBox_kunde_bemerkung.Text = "";
                    }
                }
            }
        }

        /// <summary>
        /// Saves the current limit and extra-test data, hands eingabe_zusatzdat to myDaten, and
        /// opens the shared SetupForm with setup_parameter 6. On OK, the edited extra data becomes
        /// the new eingabe_zusatzdat and its p_nenn is shown (empty when 0). The saved data is
        /// restored in every case.
        /// </summary>
        private void gradientFilledButton_zusatz_pruefung_Click(object sender, EventArgs e)
        {
            MainForm.save_gwdat = MainForm.myDaten.GetGwDat();
            MainForm.save_zusatzdat = MainForm.myDaten.GetZusatzDat();
            MainForm.myDaten.SetZusatzDat(MainForm.eingabe_zusatzdat);
            MainForm.setup_parameter = 6;

            if (MainForm.setupFrm == null)
            {
                MainForm.setupFrm = new SetupForm();
            }
            MainForm.setupFrm.ShowDialog();
            if (MainForm.setupFrm.DialogResult == DialogResult.OK)
            {
                ZusatzDat myzusatzdat = new ZusatzDat();

                myzusatzdat = MainForm.myDaten.GetZusatzDat();
                if (myzusatzdat.p_nenn == 0)
                {
                    this.textBox_ger_pnenn.Text = "";
                }
                else
                {
                    this.textBox_ger_pnenn.Text = myzusatzdat.p_nenn.ToString();
                }
                MainForm.eingabe_zusatzdat = MainForm.myDaten.GetZusatzDat();
            }
            MainForm.myDaten.SetGwDat(MainForm.save_gwdat);
            MainForm.myDaten.SetZusatzDat(MainForm.save_zusatzdat);
        }

        private void textBox_ger_pnenn_TextChanged(object sender, EventArgs e)
        {
            if (this.textBox_ger_pnenn.Text != "")
            {
                try
                {
                    MainForm.eingabe_zusatzdat.p_nenn =
                        Convert.ToSingle(this.textBox_ger_pnenn.Text);
                }
                catch (Exception) { }
            }
            else
            {
                MainForm.eingabe_zusatzdat.p_nenn = 0;
            }
        }

        /// <summary>
        /// Next test date = picker date plus the interval in months. Example: 31 Jan with interval
        /// 1 gives 28 or 29 Feb, because AddMonths clamps the day. Text that Convert.ToInt16
        /// rejects ("1.5", over 32767) or a date out of range ends in msg_str_50. An empty interval
        /// gives the picker date itself. Changing only the picker does not run this handler.
        /// </summary>
        private void textBox_ger_pruefintervall_TextChanged(object sender, EventArgs e)
        {
           try
            {
                if (this.textBox_ger_pruefintervall.Text != "")
                {
                    this.textBox_ger_next_pruefung.Text = this.dateTimePicker_ger.Value.AddMonths(Convert.ToInt16(this.textBox_ger_pruefintervall.Text)).ToShortDateString();
                }
                else
                {
                    this.textBox_ger_next_pruefung.Text = this.dateTimePicker_ger.Value.ToShortDateString();
                }
            }
            catch
            {
                MainForm.myMessageBox.Show(Texte.msg_str_50, Texte.msg_str_caption_3, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Any key that MainForm.IsDecimalEingabe rejects is marked handled, so it never reaches
        /// the text box.
        /// </summary>
        private void textBox_num_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (!MainForm.IsDecimalEingabe(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Wired to the numeric device fields: after each change the whole text is test-parsed as a
        /// float, and msg_str_50 appears if that fails; nothing is stored. It also makes the box
        /// the Eingabe target without clearing comboBoxObj, and button_eingabe_Click prefers
        /// textBoxObj when both are set. Empty text is accepted.
        /// </summary>
        private void textBox_TextChanged(object sender, System.EventArgs e)
        {
            if (sender is TextBox)
            {
                if ((TextBox)sender != null)
                {
                    textBoxObj = (TextBox)sender;
                    if (textBoxObj.Text != "")
                    {
                        try
                        {
                            Convert.ToSingle(textBoxObj.Text);
                        }
                        catch
                        {
                            MainForm.myMessageBox.Show(Texte.msg_str_50, Texte.msg_str_caption_3, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Focus starts the polling timer. Each tick checks whether the sequence list has dropped
        /// down and widens it once it has.
        /// </summary>
        private void comboBox_ger_pr_ablauf_GotFocus(object sender, EventArgs e)
        {
            this.timer_combobox.Enabled = true;
        }

        /// <summary>
        /// Stops polling and restores the list to x 120, width 180. The read-only sequence text box
        /// is brought to the front, so it covers the list again when visible.
        /// </summary>
        private void comboBox_ger_pr_ablauf_LostFocus(object sender, EventArgs e)
        {
            this.timer_combobox.Enabled = false;
            this.comboBox_ger_pr_ablauf.Left = 120;
            this.comboBox_ger_pr_ablauf.Width = 180;
            this.textBox_ger_pr_ablauf.BringToFront();
        }
        /// <summary>
        /// Sends message 343 synchronously to the list's window handle and treats a nonzero result
        /// as the list being open.
        /// </summary>
        private bool ComboBoxDroppDown(System.Windows.Forms.ComboBox comboBox)
        {
            Microsoft.WindowsCE.Forms.Message m = Microsoft.WindowsCE.Forms.Message.Create(comboBox.Handle, 343, IntPtr.Zero, IntPtr.Zero);
            Microsoft.WindowsCE.Forms.MessageWindow.SendMessage(ref m);
            return (m.Result != new IntPtr(0));
        }
        /// <summary>
        /// Polling stops after the first tick that finds the list open, so the widening happens
        /// once per focus.
        /// </summary>
        private void timercombobox_Tick(object sender, EventArgs e)
        {
            if (ComboBoxDroppDown(this.comboBox_ger_pr_ablauf))
            {
                ComboBoxGross(this.comboBox_ger_pr_ablauf);
                timer_combobox.Enabled = false;
            }
        }
        /// <summary>
        /// Moves the list to x 0 with width 300 and brings it to the front, then sends message 335
        /// with wParam 1 to the passed list's handle.
        /// </summary>
        private void ComboBoxGross(System.Windows.Forms.ComboBox comboBox)
        {
            this.comboBox_ger_pr_ablauf.Left = 0;
            this.comboBox_ger_pr_ablauf.Width = 300;
            this.comboBox_ger_pr_ablauf.BringToFront();
            Microsoft.WindowsCE.Forms.Message m = Microsoft.WindowsCE.Forms.Message.Create(comboBox.Handle, 335, new IntPtr(1), IntPtr.Zero);
            Microsoft.WindowsCE.Forms.MessageWindow.SendMessage(ref m);
        }

        #region Constructor
        /// <summary>
        /// Instance lock object, used only by SetIdentNr to serialize calls from different threads.
        /// </summary>
        private object thisLock = new Object();
        /// <summary>
        /// Fixes the form at 320×240 and overrides InitializeComponent's positions. All three
        /// content panels get the same 320×180 rectangle at the origin, so only their Visible flags
        /// decide which one is seen; all start hidden until Load or Activated shows the selection
        /// panel. Buttons get their colours from Konstanten and their captions from Texte.
        /// </summary>
        public PrueflingsAuswahl()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            //Bildschirmaufbau
            this.Width = 320;
            this.Height = 240;
            this.Text = Texte.mwanz_frm_str;

            this.panel_auswahl.Bounds = new Rectangle(0, 0, 320, 180);
            this.panel_auswahl.Visible = false;

            this.panel_new_ger.Bounds = new Rectangle(0, 0, 320, 180);
            this.panel_new_ger.Visible = false;

            this.panel_new_kunde.Bounds = new Rectangle(0, 0, 320, 180);
            this.panel_new_kunde.Visible = false;

            // The button bar starts at y 179, one pixel into the content panels' 0–180 range, and
            // ends at 179 + 36 = 215.
            this.panel_main_tasten.Bounds = new Rectangle(0, 179, 320, 36); ;

            // These button bounds are only a starting layout; each SetButton helper replaces them
            // for the current panel.
            this.gradientFilledButton_back.Bounds = new Rectangle(0, 0, 80, 36);
            this.gradientFilledButton_back.StartColor = Konstanten.BackButtonStartColor;
            this.gradientFilledButton_back.EndColor = Konstanten.BackButtonEndColor;
            this.gradientFilledButton_back.Text = Texte.button_back_str;

            this.gradientFilledButton_info.Bounds = new Rectangle(240, 0, 80, 36);
            this.gradientFilledButton_info.StartColor = Konstanten.InfoButtonStartColor;
            this.gradientFilledButton_info.EndColor = Konstanten.InfoButtonEndColor;
            this.gradientFilledButton_info.Text = Texte.button_info_str;

            this.gradientFilledButton_save.Bounds = new Rectangle(80, 0, 80, 36);
            this.gradientFilledButton_save.StartColor = Konstanten.SaveButtonStartColor;
            this.gradientFilledButton_save.EndColor = Konstanten.SaveButtonEndColor;
            this.gradientFilledButton_save.Text = Texte.button_save_str;

            this.gradientFilledButton_eingabe.Bounds = new Rectangle(160, 0, 80, 36);
            this.gradientFilledButton_eingabe.StartColor = Konstanten.EingabeButtonStartColor;
            this.gradientFilledButton_eingabe.EndColor = Konstanten.EingabeButtonEndColor;
            this.gradientFilledButton_eingabe.Text = Texte.button_eingabe_str;

            this.gradientFilledButton_left.Bounds = new Rectangle(80, 0, 53, 36);
            this.gradientFilledButton_left.StartColor = Konstanten.LeftButtonStartColor;
            this.gradientFilledButton_left.EndColor = Konstanten.LeftButtonEndColor;

            this.gradientFilledButton_ok.Bounds = new Rectangle(133, 0, 54, 36);
            this.gradientFilledButton_ok.StartColor = Konstanten.OkButtonStartColor;
            this.gradientFilledButton_ok.EndColor = Konstanten.OkButtonEndColor;

            this.gradientFilledButton_right.Bounds = new Rectangle(187, 0, 53, 36);
            this.gradientFilledButton_right.StartColor = Konstanten.RightButtonStartColor;
            this.gradientFilledButton_right.EndColor = Konstanten.RightButtonEndColor;

            this.gradientFilledButton_zusatz_pruefung.Bounds = new Rectangle(188, 128, 100, 28);
            this.gradientFilledButton_zusatz_pruefung.StartColor = Konstanten.ZusatzPrButtonStartColor;
            this.gradientFilledButton_zusatz_pruefung.EndColor = Konstanten.ZusatzPrButtonEndColor;

            this.button_new_ger.Text = Texte.setup_frm_button_new_geraet_str;
            this.label_ger_ident_nr.Text = Texte.setup_frm_label_ger_ident_nr;
            this.label_ger_bezeichnung.Text = Texte.setup_frm_label_ger_bezeichnung;
            this.label_ger_hersteller.Text = Texte.setup_frm_label_ger_hersteller;
            this.label_ger_serien_nr.Text = Texte.setup_frm_label_ger_serien_nr;
            this.label_ger_abteilung.Text = Texte.setup_frm_label_ger_abteilung;
            this.label_ger_pruefintervall.Text = Texte.setup_frm_label_ger_pruef_intervall;
            this.label_ger_pnenn.Text = Texte.setup_frm_label_ger_q_nenn;
            this.label_ger_leit_laenge.Text = Texte.setup_frm_label_ger_leit_laenge;
            this.label_ger_leit_quersch.Text = Texte.setup_frm_label_ger_leit_quersch;
            this.label_ger_anz_leiter.Text = Texte.setup_frm_label_ger_anz_leiter;
            this.label_ger_u_ausg.Text = Texte.setup_frm_label_ger_u_ausg;
            this.label_ger_datum.Text = Texte.setup_frm_label_ger_datum;
            this.label_ger_next_pruefung.Text = Texte.setup_frm_label_ger_next_pruefung;
            this.label_ger_pr_ablauf.Text = Texte.setup_frm_label_ger_pr_ablauf;
            this.label_ger_bemerkung.Text = Texte.setup_frm_label_ger_bemerkung;

            this.label_ident_nr.Text = Texte.auto_frm_label_ident_nr;

            this.label_datenbank.Text = Texte.auto_frm_label_datenbank;
            this.label_kunde.Text = Texte.auto_frm_label_kunde;
            this.label_anz_pruefl.Text = Texte.auto_frm_label_anz_pruefl;
        }
        #endregion

        #region kunden Event handlers
        /// <summary>
        /// Paints a vertical white-to-dark-gray gradient into a bitmap the size of the form and
        /// draws that bitmap in one step. Bitmap and Graphics are created and disposed on every
        /// call. The base implementation is not called, so the default background fill does not
        /// run.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs e)
        {
            Bitmap backgroundImage = new Bitmap(this.Width, this.Height);
            Graphics of = Graphics.FromImage(backgroundImage);
            GradientFill.Fill(of, this.ClientRectangle, Color.White, Color.DarkGray, GradientFill.FillDirection.TopToBottom);
            e.Graphics.DrawImage(backgroundImage, 0, 0);
            of.Dispose();
            backgroundImage.Dispose();
        }


        /// <summary>
        /// Finalizer path: Dispose(false) skips the components container and passes only false on
        /// to the base class.
        /// </summary>
        ~PrueflingsAuswahl()
        {
            Dispose(false);
        }
        #endregion
    }
}
