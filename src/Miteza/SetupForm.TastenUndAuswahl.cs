/*
 * Event handlers for the setup form: printer port settings, paging through customer records,
 * opening dialogs, and reacting to selections of database, customer, ident number, test date and
 * test sequence. The usual chain starts with comboBox_datenbank, which opens the database and
 * fills the customer list. Choosing a customer sets DBCountKundenRow and DBMaxKundenAnz on
 * MainForm.myMitezaDB, which the left and right buttons then move within. The ident number and
 * test date handlers read the customer row at that counter. Global device and test data live in
 * MainForm.myDaten, and some handlers save and restore it around their work. The checkbox handlers
 * keep the test sequence option groups consistent.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Threading;

namespace Miteza
{
    public partial class SetupForm : Form
    {
        /// <summary>
        /// Opens the printer port settings panel. Each serial combo box is set only when the value
        /// stored in IniConfig, converted to a string, is one of its items; otherwise it keeps
        /// whatever selection it had before.
        /// </summary>
        private void button_drucker_einst_Click(object sender, EventArgs e)
        {
            this.Text = Texte.setup_frm_drucker_str_daten;
            panel_bluetooth.Visible = true;
            index_com_einst = 3;
            // Aktuelle Einstellung Drucker
            if (comboBox_baudrate.Items.Contains(Convert.ToString(IniConfig.BaudrateDruckerPort)))
                comboBox_baudrate.SelectedIndex = comboBox_baudrate.Items.IndexOf(Convert.ToString(IniConfig.BaudrateDruckerPort));
            if (comboBox_parity.Items.Contains(Convert.ToString(IniConfig.ParityDruckerPort)))
                comboBox_parity.SelectedIndex = comboBox_parity.Items.IndexOf(Convert.ToString(IniConfig.ParityDruckerPort));
            if (comboBox_daten_bit.Items.Contains(Convert.ToString(IniConfig.DatenBitsDruckerPort)))
                comboBox_daten_bit.SelectedIndex = comboBox_daten_bit.Items.IndexOf(Convert.ToString(IniConfig.DatenBitsDruckerPort));
            if (comboBox_stop_bit.Items.Contains(Convert.ToString(IniConfig.StopBitsDruckerPort)))
                comboBox_stop_bit.SelectedIndex = comboBox_stop_bit.Items.IndexOf(Convert.ToString(IniConfig.StopBitsDruckerPort));

            // The device name list is rebuilt to hold exactly one entry, the stored device name,
            // so selecting index 0 always shows that name.
            comboBox_device_name.Items.Clear();
            comboBox_device_name.Items.Add(IniConfig.BTDeviceNameDruckerPort);
            // The SelectedIndexChanged handler is detached while index 0 is selected, so filling
            // in the stored values does not run comboBox_device_name_SelectedIndexChanged. It is
            // attached again right after.
            comboBox_device_name.SelectedIndexChanged -= new System.EventHandler(this.comboBox_device_name_SelectedIndexChanged);
            comboBox_device_name.SelectedIndex = 0;
            comboBox_device_name.SelectedIndexChanged += new System.EventHandler(this.comboBox_device_name_SelectedIndexChanged);
            textBox_bt_adr.Text = IniConfig.BTDeviceAdresseDruckerPort;
            textBox_pin_code.Text = IniConfig.BTDevicePinCodeDruckerPort;

            // Called after all fields are filled, so it acts on the stored printer values rather
            // than on the previous panel's values.
            SetButtonBackEingabeSaveInfo();

            // The system setup panel is hidden before the RS232 panel is shown and repainted.
            // Focus then goes to the Bluetooth address field.
            panel_system_setup1.Visible = false;
            panel_rs232.Visible = true;
            panel_rs232.Refresh();
            textBox_bt_adr.Focus();
        }

        /// <summary>
        /// Steps back one entry among the customers whose name matches comboBox_kunde. It does
        /// nothing unless the customer panel is visible and the counter is above zero. For example,
        /// a counter of 2 becomes 1; at 0 the click is ignored.
        /// </summary>
        private void button_left_Click(object sender, EventArgs e)
        {
            if (panel_kunde.Visible == true)
            {
                if (MainForm.myMitezaDB.DBCountKundenRow > 0)
                {
                    MainForm.myMitezaDB.DBCountKundenRow--;
                    // Datensatz lesen , wenn vorhanden
                    DataRow myKundenRow = MainForm.myMitezaDB.DBGetKundenRowsIndexByName(MainForm.myMitezaDB.DBCountKundenRow, comboBox_kunde.Text);
                    // A result above zero means a record was found and its fields are copied into
                    // the text boxes.
                    if (MainForm.myMitezaDB.DBGetZalsazoKundenByAnschrift(ref setup_kundenDat, Convert.ToString(myKundenRow["Kunden_Name"]),
                                                                     Convert.ToString(myKundenRow["Kunden_Strasse"]),
                                                                     Convert.ToString(myKundenRow["Kunden_PLZ"])) > 0)
                    {
                        textBox_kunde_name.Text = setup_kundenDat.name;
                        textBox_kunde_adresse.Text = setup_kundenDat.strasse;
                        textBox_kunde_plz.Text = setup_kundenDat.plz;
                        textBox_kunde_wohnort.Text = setup_kundenDat.wohnort;
                        textBox_kunde_rufnummer.Text = setup_kundenDat.ruf_nummer;
                        textBox_kunden_fax.Text = setup_kundenDat.kunden_fax;
                        textBox_kunden_email.Text = setup_kundenDat.kunden_email;
                        textBox_anspr_partner.Text = setup_kundenDat.anspr_partner;
                        textBox_abteilung.Text = setup_kundenDat.abteilung;
                        textBox_anspr_rufnummer.Text = setup_kundenDat.anspr_rufnummer;
                        textBox_anspr_email.Text = setup_kundenDat.anspr_email;
                        textBox_kunde_bemerkung.Text = setup_kundenDat.bemerkung;
                    }
                    else
                    {
                        // If no record matches, every field is cleared so nothing from the
                        // previous customer stays on screen.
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
        /// Steps forward one entry among customers with the same name, mirroring button_left_Click.
        /// The last valid index is DBMaxKundenAnz - 1. With 3 matching customers the counter moves
        /// through 0, 1 and 2 and stops at 2. With DBMaxKundenAnz at 0 the test 0 &lt; -1 fails, so
        /// nothing happens.
        /// </summary>
        private void button_rihgt_Click(object sender, EventArgs e)
        {
            if (panel_kunde.Visible == true)
            {
                if (MainForm.myMitezaDB.DBCountKundenRow < (MainForm.myMitezaDB.DBMaxKundenAnz - 1))
                {
                    MainForm.myMitezaDB.DBCountKundenRow++;
                    // Datensatz lesen , wenn vorhanden
                    DataRow myKundenRow = MainForm.myMitezaDB.DBGetKundenRowsIndexByName(MainForm.myMitezaDB.DBCountKundenRow, comboBox_kunde.Text);
                    if (MainForm.myMitezaDB.DBGetZalsazoKundenByAnschrift(ref setup_kundenDat, Convert.ToString(myKundenRow["Kunden_Name"]),
                                                                     Convert.ToString(myKundenRow["Kunden_Strasse"]),
                                                                     Convert.ToString(myKundenRow["Kunden_PLZ"])) > 0)
                    {
                        textBox_kunde_name.Text = setup_kundenDat.name;
                        textBox_kunde_adresse.Text = setup_kundenDat.strasse;
                        textBox_kunde_plz.Text = setup_kundenDat.plz;
                        textBox_kunde_wohnort.Text = setup_kundenDat.wohnort;
                        textBox_kunde_rufnummer.Text = setup_kundenDat.ruf_nummer;
                        textBox_kunden_fax.Text = setup_kundenDat.kunden_fax;
                        textBox_kunden_email.Text = setup_kundenDat.kunden_email;
                        textBox_anspr_partner.Text = setup_kundenDat.anspr_partner;
                        textBox_abteilung.Text = setup_kundenDat.abteilung;
                        textBox_anspr_rufnummer.Text = setup_kundenDat.anspr_rufnummer;
                        textBox_anspr_email.Text = setup_kundenDat.anspr_email;
                        textBox_kunde_bemerkung.Text = setup_kundenDat.bemerkung;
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
        /// Confirms the customer currently shown. It works only while the customer panel is
        /// visible. The count text is first set to "0", then replaced by the number of ident
        /// numbers loaded for the customer row at the current counter.
        /// </summary>
        private void button_ok_Click(object sender, EventArgs e)
        {
            if (panel_kunde.Visible == true)
            {
                MainForm.WaitCursorOn();
                textBox_anz_pruefl.Text = "0";
                // Datensatz lesen , wenn vorhanden
                DataRow myKundenRow = MainForm.myMitezaDB.DBGetKundenRowsIndexByName(MainForm.myMitezaDB.DBCountKundenRow, comboBox_kunde.Text);
                // ComboBox Geräte-Nr laden
                MainForm.myMitezaDB.DBSetComboBoxIdentNr(ref comboBox_ident_nr, comboBox_datenbank.Text, null,
                                                             DateTime.MinValue,DateTime.MinValue,myKundenRow, "", 0, true, true);
                textBox_anz_pruefl.Text = Convert.ToString(comboBox_ident_nr.Items.Count);
                // Aktuellen Kunden Daten zwischenspeichern
                save_kundenDat = setup_kundenDat;
                OpenKundenAuswahlPanal(setup_kundenDat,true);
                // Ends the wait cursor started at the start of this handler; there is no
                // try/finally, so an exception in between leaves it on.
                MainForm.WaitCursorClr();
            }
        }

        /// <summary>
        /// Shows the controller programming dialog modally. Its DialogResult is still read after
        /// the dialog has closed, and the form is disposed only after that.
        /// </summary>
        private void button_boot_load_contr_Click(object sender, EventArgs e)
        {
            ControllerProgForm frm = new ControllerProgForm();
            frm.ShowDialog();

            if(frm.DialogResult == DialogResult.OK)
            {
                // Waits five seconds on the UI thread before reading from the measuring port, so
                // the form does not respond during this time.
                Thread.Sleep(5000);
                // Kontroller Daten wurden gelöscht, Defaulteinstellung
                if (MainForm.myMessPort.ReadDaten(31, 0x8000))
                    MainForm.myDaten.SetGwDat(MainForm.myDaten.CopyDefaultGwDat());
                // Status lesen
                MainForm.myMessPort.ReadDaten(1, 0);
            }
            frm.Dispose();
        }

        /// <summary>
        /// Changes the system password in two passes of the same dialog. The first pass must end
        /// with OK. The second pass starts with Passwort1 cleared and PasswortCheck set. Only when
        /// both passes end with OK is the entered value written to IniConfig.SystemPasswort;
        /// cancelling either pass leaves it unchanged.
        /// </summary>
        private void button_passwort_Click(object sender, EventArgs e)
        {
            PasswordForm frmPassW;
            frmPassW = new PasswordForm(false);
            frmPassW.DasHauptfenster = DasHauptfenster;
            frmPassW.ShowDialog();

            if (frmPassW.DialogResult == DialogResult.OK)
            {
                frmPassW.Passwort1 = "";
                frmPassW.PasswortCheck = true;
                frmPassW.ShowDialog();
                if (frmPassW.DialogResult == DialogResult.OK)
                {
                    IniConfig.SystemPasswort = frmPassW.Passwort1;
                }
            }

            frmPassW.Dispose();
        }

        /// <summary>
        /// Opens the second system setup panel. When MainForm.passwort_status is 2 the password
        /// dialog is skipped, and the calibration and manufacturer data buttons are shown and
        /// enabled.
        /// </summary>
        private void button_experten_Click(object sender, EventArgs e)
        {
            PasswordForm frmPassW;
            frmPassW = new PasswordForm(false);
            frmPassW.DasHauptfenster = DasHauptfenster;
            // When the dialog is not shown, its DialogResult keeps the default None, so the
            // passwort_status check in the condition below is what lets a status-2 user in.
            if(MainForm.passwort_status != 2)
                frmPassW.ShowDialog();

            if (frmPassW.DialogResult == DialogResult.OK || MainForm.passwort_status == 2)
            {
                panel_setup_auswahl.Visible = false;
                this.Text = Texte.setup_frm_system2_str;
                // save_panel_name records which panel was opened, for later use by other handlers.
                save_panel_name = panel_system_setup2.Name;
                panel_system_setup2.Visible = true;
                if(MainForm.passwort_status == 2)
                {
                    button_full_scall_kalibr.Enabled = true;
                    button_full_scall_kalibr.Visible = true;
                    button_hersteller_dat.Enabled = true;
                    button_hersteller_dat.Visible = true;
                }
                else
                {
                    // With any other password status, the two buttons are hidden and disabled,
                    // even after a successful password entry.
                    button_full_scall_kalibr.Enabled = false;
                    button_full_scall_kalibr.Visible = false;
                    button_hersteller_dat.Enabled = false;
                    button_hersteller_dat.Visible = false;
                }
            }

            frmPassW.Dispose();
        }

        /// <summary>
        /// Shows the date and time dialog modally and disposes it afterwards; its result is not
        /// used.
        /// </summary>
        private void button_date_time_Click(object sender, EventArgs e)
        {
            DatumZeitForm frm = new DatumZeitForm();

            frm.ShowDialog();
            frm.Dispose();
        }

        /// <summary>
        /// Switches from the device panel to tab 8 of tabSetup for the additional test. This
        /// happens only while panel_ger is visible.
        /// </summary>
        private void gradientFilledButton_zusatz_pruefung_Click(object sender, EventArgs e)
        {
            if (panel_ger.Visible == true)
            {
                // The current GwDat and ZusatzDat are stored in MainForm.save_gwdat and
                // save_zusatzdat before ZusatzDat is replaced with MainForm.eingabe_zusatzdat, so
                // the earlier values are still available afterwards.
                MainForm.save_gwdat = MainForm.myDaten.GetGwDat();
                MainForm.save_zusatzdat = MainForm.myDaten.GetZusatzDat();
                MainForm.myDaten.SetZusatzDat(MainForm.eingabe_zusatzdat);
                save_panel_name = panel_ger.Name;
                panel_ger.Visible = false;
                tabSetup.Visible = true;
                tabSetup.SelectedIndex = 8;
            }
        }

        /// <summary>
        /// Shows the stored results for the chosen test date in the MessWertAnzeige dialog. The
        /// current GwDat is saved first and always restored in the finally block: after the dialog,
        /// after a failed lookup and after an exception.
        /// </summary>
        private void comboBox_pruef_datum_SelectedIndexChanged(object sender, EventArgs e)
        {
            ZalsazoDat tmpDat = default(ZalsazoDat);
            DataRow myKundenRow = null;
            MainForm.WaitCursorOn();
            MainForm.save_gwdat = MainForm.myDaten.GetGwDat();
            try
            {
                myKundenRow = MainForm.myMitezaDB.DBGetKundenRowsIndexByName(MainForm.myMitezaDB.DBCountKundenRow, comboBox_kunde.Text);
                // The device is looked up by ident number together with the customer's
                // Kunden_Index. The results are then searched by ident number, customer name and
                // the chosen date, taken from the list item itself: its text drops the fractions
                // of a second the stored date keeps.
                if (MainForm.myMitezaDB.DBGetZalsazoGeraete(ref tmpDat.GeraeteDat, comboBox_ident_nr.Text, Convert.ToInt32(myKundenRow["Kunden_Index"])) == true)
                {
                    // The cast of SelectedItem to DateTime throws if the item is not a DateTime.
                    // The empty catch swallows that, and only the finally block runs.
                    if (MainForm.myMitezaDB.DBGetZalsazoErgebnisse(ref tmpDat, comboBox_ident_nr.Text, comboBox_kunde.Text, (DateTime)comboBox_pruef_datum.SelectedItem) == true)
                    {
                        MainForm.myDaten.SetZalsazoDat(tmpDat);
                        MainForm.WaitCursorOn();
                        // The display form is created once and kept in
                        // MainForm.MessWertAnzeigeFrm, so later calls reuse the same instance.
                        if (MainForm.MessWertAnzeigeFrm == null)
                        {
                            MainForm.MessWertAnzeigeFrm = new MessWertAnzeige();
                        }
                        MainForm.MessWertAnzeigeFrm.DasHauptfenster = DasHauptfenster;
                        // Impuls Strom Messungen
                        MessWertAnzeige.mypr_ablauf = tmpDat.Ergebnisse.pr_ablauf;
                        MessWertAnzeige.mypr_ablauf_test = tmpDat.Ergebnisse.pr_ablauf_gestestet;
                        MessWertAnzeige.mypr_ablauf_not_ok = tmpDat.Ergebnisse.pr_ablauf_ok;
                        MessWertAnzeige.mysel_identnr = false;
                        MessWertAnzeige.no_save = true;
                        MessWertAnzeige.form_in_aktion = false;
                        MainForm.MessWertAnzeigeFrm.ShowDialog();
                    }
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                MainForm.myDaten.SetGwDat(MainForm.save_gwdat);
                MainForm.WaitCursorClr();
            }
        }

        /// <summary>
        /// Handles a customer name choice. DBGetKundenCountByName gives the number of customers
        /// with that name, and the code branches on it. For 0 the handler returns at once; the
        /// finally block still turns off the wait cursor.
        /// </summary>
        private void comboBox_Kunde_SelectedIndexChanged(object sender, EventArgs e)
        {
            DataRow myKundenRow = null;
            int row_index = 0;

            try
            {
                // Pending window messages are processed before the wait cursor is set and the
                // database is queried.
                Application.DoEvents();
                MainForm.WaitCursorOn();
                row_index = MainForm.myMitezaDB.DBGetKundenCountByName(comboBox_kunde.Text);

                // Keine Kunden vorhanden
                if (row_index == 0)
                {
                    return;
                }
                // Eine Kunde vorhanden, Datensätze lesen
                else if (row_index == 1)
                {
                    // Anzahl Kunden speichern
                    MainForm.myMitezaDB.DBMaxKundenAnz = row_index;
                    // With exactly one match, DBMaxKundenAnz becomes 1 and the counter becomes 0,
                    // so both arrow buttons have nowhere to move.
                    MainForm.myMitezaDB.DBCountKundenRow = 0;
                    textBox_anz_pruefl.Text = "0";
                    myKundenRow = MainForm.myMitezaDB.DBGetKundenRowsByName(comboBox_kunde.Text);

                    if (MainForm.myMitezaDB.DBGetZalsazoKundenByAnschrift(ref setup_kundenDat, Convert.ToString(myKundenRow["Kunden_Name"]),
                                                                 Convert.ToString(myKundenRow["Kunden_Strasse"]),
                                                                 Convert.ToString(myKundenRow["Kunden_PLZ"])) > 0)
                    {
                        // Auswahl-Kunde wurde gewechselt
                        if (comboBox_kunde.Text != IniConfig.DatenbankKundenName)
                        {
                            // ComboBox Ident-Nr laden
                            if ((MainForm.myMitezaDB.DBSetComboBoxIdentNr(ref comboBox_ident_nr, comboBox_datenbank.Text, null,
                                                                                DateTime.MinValue, DateTime.MinValue, MainForm.myMitezaDB.DBGetKundenRowsByName(comboBox_kunde.Text), "", 0, true, false) == 0) &&
                                (MainForm.myMessageBox.Show(Texte.msg_str_58, Texte.msg_str_caption_3, MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2) == DialogResult.Yes))
                            {
                                button_new_geraet_Click(this, EventArgs.Empty);
                            }
                            // Textfeld Anzahl Ident-Nr
                            textBox_anz_pruefl.Text = Convert.ToString(comboBox_ident_nr.Items.Count);
                        }
                        // The selection panel opens only when the customer box has focus and the
                        // database box does not, so a change made by code while the database box
                        // is focused does not open it.
                        if (!comboBox_datenbank.Focused && comboBox_kunde.Focused)
                        {
                            OpenKundenAuswahlPanal(setup_kundenDat,true);
                        }
                    }
                }
                // Mehrere Kunden vorhanden, Datensätze lesen
                else
                {
                    // Anzahl Kunden speichern
                    MainForm.myMitezaDB.DBMaxKundenAnz = row_index;
                    // With several matches, for example three customers of the same name,
                    // DBMaxKundenAnz becomes 3 and the counter starts at 0. The first row is read
                    // and the arrow buttons can move from 0 to 2.
                    MainForm.myMitezaDB.DBCountKundenRow = 0;
                    textBox_anz_pruefl.Text = "0";
                    myKundenRow = MainForm.myMitezaDB.DBGetKundenRowsIndexByName(0, comboBox_kunde.Text);

                    // Datensatz lesen , wenn vorhanden
                    if (MainForm.myMitezaDB.DBGetZalsazoKundenByAnschrift(ref setup_kundenDat, Convert.ToString(myKundenRow["Kunden_Name"]),
                                                                 Convert.ToString(myKundenRow["Kunden_Strasse"]),
                                                                 Convert.ToString(myKundenRow["Kunden_PLZ"])) > 0)
                    {
                        // Paneele auf Kunden set zen
                        if (!comboBox_datenbank.Focused)
                        {
                            // Here the panel opens with false instead of true. When the database
                            // box has focus, the ident number list is loaded directly instead.
                            OpenKundenAuswahlPanal(setup_kundenDat,false);
                        }
                        else
                        {
                            // ComboBox Ident-Nr laden
                            MainForm.myMitezaDB.DBSetComboBoxIdentNr(ref comboBox_ident_nr, comboBox_datenbank.Text, null,
                                                                         DateTime.MinValue, DateTime.MinValue, MainForm.myMitezaDB.DBGetKundenRowsByName(comboBox_kunde.Text), "", 0, true, true);
                        }
                        // Textfeld Anzahl Ident-Nr
                        textBox_anz_pruefl.Text = Convert.ToString(comboBox_ident_nr.Items.Count);
                    }
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                MainForm.WaitCursorOff();
            }
        }

        /// <summary>
        /// Loads the device for the chosen ident number. It runs only while the database setup
        /// panel is visible, the ident box has focus and the database box does not, so changes made
        /// by code are ignored.
        /// </summary>
        private void comboBox_ident_nr_SelectedIndexChanged(object sender, EventArgs e)
        {
            GeraeteDat tmpDat = default(GeraeteDat);
            DataRow myKundenRow = null;

            try
            {
                Application.DoEvents();
                MainForm.WaitCursorOn();
                if ((panel_db_setup.Visible == true) &&
                    (!comboBox_datenbank.Focused) &&
                    (comboBox_ident_nr.Focused))
                {
                    MainForm.myRfid.SetRfidReturn();
                    // The device is looked up by ident number together with the Kunden_Index of
                    // the customer row at the current counter.
                    myKundenRow = MainForm.myMitezaDB.DBGetKundenRowsIndexByName(MainForm.myMitezaDB.DBCountKundenRow, comboBox_kunde.Text);
                    if (MainForm.myMitezaDB.DBGetZalsazoGeraete(ref tmpDat, comboBox_ident_nr.Text, Convert.ToInt32(myKundenRow["Kunden_Index"])) == true)
                    {
                        try
                        {
                            // The form fields are filled first, then the global device data are
                            // overwritten with the loaded record.
                            SetGerDatenForm(tmpDat);
                            //Globale Daten mit geholten Daten überschreiben
                            MainForm.myDaten.SetGeraeteDat(tmpDat);
                            if (comboBox_pruef_datum.Visible)
                            {
                                // The return value of GetZalsazoDat is discarded here.
                                // SelectPruefDatum runs next while the date box is visible;
                                // otherwise the device panel opens with the arguments true, true,
                                // false.
                                MainForm.myDaten.GetZalsazoDat();
                                SelectPruefDatum();
                            }
                            else
                            {
                                OpenNewGeraetPanal(true, true, false);
                            }
                        }
                        catch (Exception)
                        {
                            // If any of these steps throws, the device panel opens with the
                            // arguments false, false, true instead. The outer catch swallows
                            // everything else, and the wait cursor is always cleared.
                            OpenNewGeraetPanal(false, false, true);
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                MainForm.WaitCursorOff();
            }
        }

        /// <summary>
        /// Opens the chosen database and fills the customer list. The stored customer index, row
        /// and name are cleared first, so the list is filled with an empty preselected name and no
        /// earlier customer stays selected.
        /// </summary>
        private void comboBox_datenbank_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                Application.DoEvents();
                MainForm.WaitCursorOn();
                IniConfig.DatenbankKundenIndex = 0;
                IniConfig.DatenbankCountKundenRow = 0;
                IniConfig.DatenbankKundenName = "";
                // DB aufmachen
                if (MainForm.myMitezaDB.DBZalsazoOpen(comboBox_datenbank.Text, true))
                {
                    // Alle Kunden des gesetzen DB-Path in ComboBox laden
                    if (MainForm.myMitezaDB.DBSetComboBoxKunde(ref comboBox_kunde, IniConfig.DatenbankKundenName) == false)
                    {
                        // ComboBox Kunde ist leer, neuen Kunden anlegen
                        if (MainForm.myMessageBox.Show(Texte.msg_str_36, Texte.msg_str_caption_3, MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                        {
                            // With "Yes", the new customer dialog opens. Any other answer resets
                            // the database selection panel and returns; the finally block still
                            // clears the wait cursor.
                            button_new_kunde_Click(this, EventArgs.Empty);
                        }
                        else
                        {
                            SetGrundstellungPanelDBAuswahl();
                            return;
                        }
                    }
                }

            }
            catch (Exception)
            {
            }
            finally
            {
                MainForm.WaitCursorOff();
            }
        }

        /// <summary>
        /// Applies the test sequence named in the combo box. The fixed sequences are checked first
        /// and the variable ones second, so a name found in both is read from the fixed table.
        /// </summary>
        private void comboBox_pr_ablauf_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                bool sel_abl_is_ok = false;
                ulong status = 0;
                // tmpGwDat starts as the current GwDat, and the DBGetPruefAblauf call that is used
                // updates it together with status.
                GwDat tmpGwDat = MainForm.myDaten.GetGwDat();

                // Ausgewählten Text zwischenspeichern
                comboBox_eing_text = comboBox_pr_ablauf.Text;
                Application.DoEvents();

                // Prüfablauf aus W700 Datenbank lesen
                if (MainForm.myMitezaDB.DBCheckPruefAblaufFest(comboBox_pr_ablauf.Text, 0))
                {
                    sel_abl_is_ok = MainForm.myMitezaDB.DBGetPruefAblaufFest(comboBox_pr_ablauf.Text, ref status, ref tmpGwDat);
                }
                else if (MainForm.myMitezaDB.DBCheckPruefAblaufVar(comboBox_pr_ablauf.Text, 0))
                {
                    sel_abl_is_ok = MainForm.myMitezaDB.DBGetPruefAblaufVar(comboBox_pr_ablauf.Text, ref status, ref tmpGwDat);
                }
                // The checkboxes and the global GwDat change only when a sequence was found and
                // read. For an unknown name the current settings stay as they are.
                if (sel_abl_is_ok)
                {
                    // Daten in Checkboxen setzen
                    SetCheckBoxPruefAblauf(status);
                    // Globale Daten speichern
                    MainForm.myDaten.SetGwDat(tmpGwDat);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Keeps the three sk checkboxes acting like radio buttons with exactly one checked.
        /// Checking one clears the other two. If a click leaves all three clear, sk1 is checked
        /// again. For example, with only sk2 checked, clicking sk2 clears it, and the final check
        /// turns sk1 back on.
        /// </summary>
        private void checkBox_skl_Click(object sender, EventArgs e)
        {
            if (checkBox_pr_abl_sk1.Equals(sender))
            {
                if (checkBox_pr_abl_sk1.Checked)
                {
                    checkBox_pr_abl_sk2.Checked = false;
                    checkBox_pr_abl_sk3.Checked = false;
                }
            }
            else if (checkBox_pr_abl_sk2.Equals(sender))
            {
                if (checkBox_pr_abl_sk2.Checked)
                {
                    checkBox_pr_abl_sk1.Checked = false;
                    checkBox_pr_abl_sk3.Checked = false;
                }
            }
            else if (checkBox_pr_abl_sk3.Equals(sender))
            {
                if (checkBox_pr_abl_sk3.Checked)
                {
                    checkBox_pr_abl_sk1.Checked = false;
                    checkBox_pr_abl_sk2.Checked = false;
                }
            }
            if ((checkBox_pr_abl_sk1.Checked == false) &&
                (checkBox_pr_abl_sk2.Checked == false) &&
                (checkBox_pr_abl_sk3.Checked == false))
            {
                checkBox_pr_abl_sk1.Checked = true;
            }
        }

        /// <summary>
        /// Makes bf and cf exclusive: checking one clears the other. Unlike the sk group, both may
        /// be left unchecked.
        /// </summary>
        private void checkBox_anw_Click(object sender, EventArgs e)
        {
            if (checkBox_pr_abl_bf.Equals(sender))
            {
                if (checkBox_pr_abl_bf.Checked)
                {
                    checkBox_pr_abl_cf.Checked = false;
                }
            }
            else if (checkBox_pr_abl_cf.Equals(sender))
            {
                if (checkBox_pr_abl_cf.Checked)
                {
                    checkBox_pr_abl_bf.Checked = false;
                }
            }
        }

        /// <summary>
        /// At most one of the four iabl checkboxes (diff, dir, ers, zange) can be checked. Checking
        /// one clears the other three, and unchecking leaves all four clear.
        /// </summary>
        private void checkBox_iabl_Click(object sender, EventArgs e)
        {
            if (checkBox_pr_abl_iabl_diff.Equals(sender))
            {
                if (checkBox_pr_abl_iabl_diff.Checked)
                {
                    checkBox_pr_abl_iabl_dir.Checked = false;
                    checkBox_pr_abl_iabl_ers.Checked = false;
                    checkBox_pr_abl_iabl_zange.Checked = false;
                }
            }
            else if (checkBox_pr_abl_iabl_dir.Equals(sender))
            {
                if (checkBox_pr_abl_iabl_dir.Checked)
                {
                    checkBox_pr_abl_iabl_diff.Checked = false;
                    checkBox_pr_abl_iabl_ers.Checked = false;
                    checkBox_pr_abl_iabl_zange.Checked = false;
                }
            }
            else if (checkBox_pr_abl_iabl_ers.Equals(sender))
            {
                if (checkBox_pr_abl_iabl_ers.Checked)
                {
                    checkBox_pr_abl_iabl_diff.Checked = false;
                    checkBox_pr_abl_iabl_dir.Checked = false;
                    checkBox_pr_abl_iabl_zange.Checked = false;
                }
            }
            else if (checkBox_pr_abl_iabl_zange.Equals(sender))
            {
                if (checkBox_pr_abl_iabl_zange.Checked)
                {
                    checkBox_pr_abl_iabl_diff.Checked = false;
                    checkBox_pr_abl_iabl_dir.Checked = false;
                    checkBox_pr_abl_iabl_ers.Checked = false;
                }
            }
        }

        /// <summary>
        /// Makes the two pabl checkboxes, dir and ers, exclusive. Both may also be left clear.
        /// </summary>
        private void checkBox_pabl_Click(object sender, EventArgs e)
        {
            if (checkBox_pr_abl_pabl_dir.Equals(sender))
            {
                if (checkBox_pr_abl_pabl_dir.Checked)
                {
                    checkBox_pr_abl_pabl_ers.Checked = false;
                }
            }
            else if (checkBox_pr_abl_pabl_ers.Equals(sender))
            {
                if (checkBox_pr_abl_pabl_ers.Checked)
                {
                    checkBox_pr_abl_pabl_dir.Checked = false;
                }
            }
        }

        /// <summary>
        /// Same rule for the iber group: checking one of diff, dir, ers or zange clears the other
        /// three, and none checked is allowed.
        /// </summary>
        private void checkBox_iber_Click(object sender, EventArgs e)
        {
            if (checkBox_pr_abl_iber_diff.Equals(sender))
            {
                if (checkBox_pr_abl_iber_diff.Checked)
                {
                    checkBox_pr_abl_iber_dir.Checked = false;
                    checkBox_pr_abl_iber_ers.Checked = false;
                    checkBox_pr_abl_iber_zange.Checked = false;
                }
            }
            else if (checkBox_pr_abl_iber_dir.Equals(sender))
            {
                if (checkBox_pr_abl_iber_dir.Checked)
                {
                    checkBox_pr_abl_iber_diff.Checked = false;
                    checkBox_pr_abl_iber_ers.Checked = false;
                    checkBox_pr_abl_iber_zange.Checked = false;
                }
            }
            else if (checkBox_pr_abl_iber_ers.Equals(sender))
            {
                if (checkBox_pr_abl_iber_ers.Checked)
                {
                    checkBox_pr_abl_iber_diff.Checked = false;
                    checkBox_pr_abl_iber_dir.Checked = false;
                    checkBox_pr_abl_iber_zange.Checked = false;
                }
            }
            else if (checkBox_pr_abl_iber_zange.Equals(sender))
            {
                if (checkBox_pr_abl_iber_zange.Checked)
                {
                    checkBox_pr_abl_iber_diff.Checked = false;
                    checkBox_pr_abl_iber_dir.Checked = false;
                    checkBox_pr_abl_iber_ers.Checked = false;
                }
            }
        }

        /// <summary>
        /// Same rule for the ipe group: at most one of diff, dir, ers and zange stays checked.
        /// </summary>
        private void checkBox_ipe_Click(object sender, EventArgs e)
        {
            if (checkBox_pr_abl_ipe_diff.Equals(sender))
            {
                if (checkBox_pr_abl_ipe_diff.Checked)
                {
                    checkBox_pr_abl_ipe_dir.Checked = false;
                    checkBox_pr_abl_ipe_ers.Checked = false;
                    checkBox_pr_abl_ipe_zange.Checked = false;
                }
            }
            else if (checkBox_pr_abl_ipe_dir.Equals(sender))
            {
                if (checkBox_pr_abl_ipe_dir.Checked)
                {
                    checkBox_pr_abl_ipe_diff.Checked = false;
                    checkBox_pr_abl_ipe_ers.Checked = false;
                    checkBox_pr_abl_ipe_zange.Checked = false;
                }
            }
            else if (checkBox_pr_abl_ipe_ers.Equals(sender))
            {
                if (checkBox_pr_abl_ipe_ers.Checked)
                {
                    checkBox_pr_abl_ipe_diff.Checked = false;
                    checkBox_pr_abl_ipe_dir.Checked = false;
                    checkBox_pr_abl_ipe_zange.Checked = false;
                }
            }
            else if (checkBox_pr_abl_ipe_zange.Equals(sender))
            {
                if (checkBox_pr_abl_ipe_zange.Checked)
                {
                    checkBox_pr_abl_ipe_diff.Checked = false;
                    checkBox_pr_abl_ipe_dir.Checked = false;
                    checkBox_pr_abl_ipe_ers.Checked = false;
                }
            }
        }

        /// <summary>
        /// Keeps exactly one of the two boxes checked at all times: each change sets the other box
        /// to the opposite state. For example, unchecking 751 checks 701_702.
        /// </summary>
        private void checkBox_vde_Click(object sender, EventArgs e)
        {
            if (checkBox_pr_abl_701_702.Equals(sender))
            {
                if (checkBox_pr_abl_701_702.Checked)
                {
                    checkBox_pr_abl_751.Checked = false;
                }
                else
                {
                    checkBox_pr_abl_751.Checked = true;
                }
            }
            else if (checkBox_pr_abl_751.Equals(sender))
            {
                if (checkBox_pr_abl_751.Checked)
                {
                    checkBox_pr_abl_701_702.Checked = false;
                }
                else
                {
                    checkBox_pr_abl_701_702.Checked = true;
                }
            }
            // Called after both boxes have their final state, in every case, so it always sees the
            // settled pair.
            SetCheckBox751();
        }
    }
}
