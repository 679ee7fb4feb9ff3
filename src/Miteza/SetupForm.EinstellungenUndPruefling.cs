/*
 * Packs setup checkboxes and radio buttons into bit masks and unpacks them again, keeps the
 * dependent test-sequence checkboxes consistent, and handles an ident number either from an RFID
 * tag or from the database. It also fills the device and customer panels and derives resistance
 * values as the user types. Each packing method has an unpacking counterpart that must use the
 * same bit positions. Unpacking the test sequence ends with SetCheckBox751, which can clear boxes
 * it has just loaded, so packing after unpacking may not give back the original value.
 */
#region Using Directives

using System;
using System.Drawing;
using System.Windows.Forms;

using InTheHand.Net;

#endregion

namespace Miteza
{
    public partial class SetupForm : Form
    {
               
        #region Methoden

        /// <summary>
        /// Builds the system-settings word from the form. Bits 0–5 come from the six checkboxes,
        /// bits 6 and 7 stay zero, and bits 8–11 come from the four radio buttons. Convert.ToUInt16
        /// turns each bool into 1 or 0 before the shift. For example, if only checkBox_netz_umpol
        /// and radioButton_pc are checked, the result is 0x0001 | 0x0400 = 0x0401.
        /// SetRadioButtonSysEinstellung reads the same layout back.
        /// </summary>
        private UInt16 SetSysEinstellung()
        {
            UInt16 sys_einstellung = 0;

            sys_einstellung |= Convert.ToUInt16(checkBox_netz_umpol.Checked);
            // The shift produces an int, so each shifted term is cast back to UInt16 before the
            // compound OR into the UInt16 word.
            sys_einstellung |= (UInt16)(Convert.ToUInt16(checkBox_hupe.Checked) << 1);
            sys_einstellung |= (UInt16)(Convert.ToUInt16(checkBox_short_test.Checked) << 2);
            sys_einstellung |= (UInt16)(Convert.ToUInt16(checkBox_stand_pr_ablauf.Checked) << 3);
            sys_einstellung |= (UInt16)(Convert.ToUInt16(checkBox_kunden_pr_ablauf.Checked) << 4);
            sys_einstellung |= (UInt16)(Convert.ToUInt16(checkBox_wiederholung.Checked) << 5);
            sys_einstellung |= (UInt16)(Convert.ToUInt16(radioButton_barcode.Checked) << 8);
            sys_einstellung |= (UInt16)(Convert.ToUInt16(radioButton_rifd.Checked) << 9);
            sys_einstellung |= (UInt16)(Convert.ToUInt16(radioButton_pc.Checked) << 10);
            sys_einstellung |= (UInt16)(Convert.ToUInt16(radioButton_drucker.Checked) << 11);

            return sys_einstellung;
        }

        /// <summary>
        /// Reverses SetSysEinstellung by setting each control from its bit, so these positions must
        /// match the packer. Shift binds tighter than &amp;, so each expression is (value &gt;&gt;
        /// n) &amp; 1, and Convert.ToBoolean maps any nonzero result to true. For example, 0x0401
        /// checks checkBox_netz_umpol and radioButton_pc and clears the other eight controls. Bits
        /// 6, 7 and 12–15 are ignored.
        /// </summary>
        private void SetRadioButtonSysEinstellung(UInt16 sys_einstellung)
        {
            checkBox_netz_umpol.Checked = Convert.ToBoolean(sys_einstellung & 0x0001);
            checkBox_hupe.Checked = Convert.ToBoolean(sys_einstellung >> 1 & 0x0001);
            checkBox_short_test.Checked = Convert.ToBoolean(sys_einstellung >> 2 & 0x0001);
            checkBox_stand_pr_ablauf.Checked = Convert.ToBoolean(sys_einstellung >> 3 & 0x0001);
            checkBox_kunden_pr_ablauf.Checked = Convert.ToBoolean(sys_einstellung >> 4 & 0x0001);
            checkBox_wiederholung.Checked = Convert.ToBoolean(sys_einstellung >> 5 & 0x0001);

            radioButton_barcode.Checked = Convert.ToBoolean(sys_einstellung >> 8 & 0x0001);
            radioButton_rifd.Checked = Convert.ToBoolean(sys_einstellung >> 9 & 0x0001);
            radioButton_pc.Checked = Convert.ToBoolean(sys_einstellung >> 10 & 0x0001);
            radioButton_drucker.Checked = Convert.ToBoolean(sys_einstellung >> 11 & 0x0001);
        }

        /// <summary>
        /// Manufacturer settings use only bit 0, which comes from checkBox_netz_umpol_herst_dat.
        /// Every other bit of the returned value is zero.
        /// </summary>
        private uint SetHerstellerEinstellung()
        {
            UInt32 herst_einstellung = 0;

            herst_einstellung |= Convert.ToUInt16(checkBox_netz_umpol_herst_dat.Checked);

            return herst_einstellung;
        }

        /// <summary>
        /// Reads back only bit 0 of the manufacturer settings. Higher bits have no effect on the
        /// form.
        /// </summary>
        private void SetRadioButtonHerstellerEinstellung(UInt32 herst_einstellung)
        {
            checkBox_netz_umpol_herst_dat.Checked = Convert.ToBoolean(herst_einstellung & 0x0001);
        }

        private void SetZusatzPruef(ref UInt32 zusatz_pruef)
        {
        }

        private void SetRadioButtonZusatzPruef(UInt32 zusatz_pruef)
        {
        }

        /// <summary>
        /// Replaces the caller's value with the test-sequence mask, built from 32 checkboxes, one
        /// for each of bits 0–31. Bits 32–63 stay zero. The shifts run on UInt64, so bit 31
        /// (checkBox_pr_abl_riso_prim_sek) does not turn into a sign bit. Bits 24 and 25
        /// (checkBox_pr_abl_701_702 and checkBox_pr_abl_751) are the ones OpenNewGeraetPanal keeps
        /// with the mask 0x03000000.
        /// </summary>
        private void SetPruefAblauf(ref UInt64 pr_ablauf)
        {
            // The parameter is passed by ref and may still hold an earlier value, which the OR
            // steps below would otherwise keep, so it is zeroed first.
            pr_ablauf = 0;
            
            // Prüfablauf SIA
            pr_ablauf |= Convert.ToUInt64(checkBox_pr_abl_sichtpr.Checked);
            pr_ablauf |= Convert.ToUInt64(checkBox_pr_abl_anschl_test.Checked) << 1;
            pr_ablauf |= Convert.ToUInt64(checkBox_pr_abl_rpe_200.Checked) << 2;
            pr_ablauf |= Convert.ToUInt64(checkBox_pr_abl_rpe_10.Checked) << 3;
            pr_ablauf |= Convert.ToUInt64(checkBox_pr_abl_riso_prim_pe.Checked) << 4;
            pr_ablauf |= Convert.ToUInt64(checkBox_pr_abl_ipe_diff.Checked) << 5;
            pr_ablauf |= Convert.ToUInt64(checkBox_pr_abl_ipe_dir.Checked) << 6;
            pr_ablauf |= Convert.ToUInt64(checkBox_pr_abl_ipe_ers.Checked) << 7;
            pr_ablauf |= Convert.ToUInt64(checkBox_pr_abl_ipe_zange.Checked) << 8;
            pr_ablauf |= Convert.ToUInt64(checkBox_pr_abl_iber_diff.Checked) << 9;
            pr_ablauf |= Convert.ToUInt64(checkBox_pr_abl_iber_dir.Checked) << 10;
            pr_ablauf |= Convert.ToUInt64(checkBox_pr_abl_iber_ers.Checked) << 11;
            pr_ablauf |= Convert.ToUInt64(checkBox_pr_abl_iber_zange.Checked) << 12;
            pr_ablauf |= Convert.ToUInt64(checkBox_pr_abl_iabl_diff.Checked) << 13;
            pr_ablauf |= Convert.ToUInt64(checkBox_pr_abl_iabl_dir.Checked) << 14;
            pr_ablauf |= Convert.ToUInt64(checkBox_pr_abl_iabl_ers.Checked) << 15;
            pr_ablauf |= Convert.ToUInt64(checkBox_pr_abl_iabl_zange.Checked) << 16;
            pr_ablauf |= Convert.ToUInt64(checkBox_pr_abl_funkt_diff.Checked) << 17;
            pr_ablauf |= Convert.ToUInt64(checkBox_pr_abl_funkt_zange.Checked) << 18;
            pr_ablauf |= Convert.ToUInt64(checkBox_pr_abl_kabel.Checked) << 19;
            pr_ablauf |= Convert.ToUInt64(checkBox_pr_abl_pelv.Checked) << 20;
            pr_ablauf |= Convert.ToUInt64(checkBox_pr_abl_sk1.Checked) << 21;
            pr_ablauf |= Convert.ToUInt64(checkBox_pr_abl_sk2.Checked) << 22;
            pr_ablauf |= Convert.ToUInt64(checkBox_pr_abl_sk3.Checked) << 23;
            pr_ablauf |= Convert.ToUInt64(checkBox_pr_abl_701_702.Checked) << 24;
            pr_ablauf |= Convert.ToUInt64(checkBox_pr_abl_751.Checked) << 25;
            pr_ablauf |= Convert.ToUInt64(checkBox_pr_abl_pabl_dir.Checked) << 26;
            pr_ablauf |= Convert.ToUInt64(checkBox_pr_abl_pabl_ers.Checked) << 27;
            pr_ablauf |= Convert.ToUInt64(checkBox_pr_abl_bf.Checked) << 28;
            pr_ablauf |= Convert.ToUInt64(checkBox_pr_abl_cf.Checked) << 29;
            pr_ablauf |= Convert.ToUInt64(checkBox_pr_abl_riso_sek_pe.Checked) << 30;
            pr_ablauf |= Convert.ToUInt64(checkBox_pr_abl_riso_prim_sek.Checked) << 31;
        }


        /// <summary>
        /// Loads the test-sequence checkboxes from bits 0–31 of pr_ablauf and ignores the higher
        /// bits. The final step applies the rules of SetCheckBox751, so a box can be set and then
        /// cleared again. For example, if bits 5 and 25 are both set, checkBox_pr_abl_ipe_diff is
        /// first checked and then unchecked, because checkBox_pr_abl_751 is checked.
        /// </summary>
        private void SetCheckBoxPruefAblauf(UInt64 pr_ablauf)
        {
            // The 701/702 and 751 boxes are disabled here, so in this view they only display bits
            // 24 and 25 and the user cannot change them.
            checkBox_pr_abl_701_702.Enabled = false;
            checkBox_pr_abl_751.Enabled = false;

            // Prüfablauf SIA
            checkBox_pr_abl_sichtpr.Checked = Convert.ToBoolean(pr_ablauf & 0x0000000000000001L);
            checkBox_pr_abl_anschl_test.Checked = Convert.ToBoolean((pr_ablauf >> 1) & 0x0000000000000001L);
            checkBox_pr_abl_rpe_200.Checked = Convert.ToBoolean((pr_ablauf >> 2) & 0x0000000000000001L);
            checkBox_pr_abl_rpe_10.Checked = Convert.ToBoolean((pr_ablauf >> 3) & 0x0000000000000001L);
            checkBox_pr_abl_riso_prim_pe.Checked = Convert.ToBoolean((pr_ablauf >> 4) & 0x0000000000000001L);

            checkBox_pr_abl_ipe_diff.Checked = Convert.ToBoolean((pr_ablauf >> 5) & 0x0000000000000001L);
            checkBox_pr_abl_ipe_dir.Checked = Convert.ToBoolean((pr_ablauf >> 6) & 0x0000000000000001L);
            checkBox_pr_abl_ipe_ers.Checked = Convert.ToBoolean((pr_ablauf >> 7) & 0x0000000000000001L);
            checkBox_pr_abl_ipe_zange.Checked = Convert.ToBoolean((pr_ablauf >> 8) & 0x0000000000000001L);

            checkBox_pr_abl_iber_diff.Checked = Convert.ToBoolean((pr_ablauf >> 9) & 0x0000000000000001L);
            checkBox_pr_abl_iber_dir.Checked = Convert.ToBoolean((pr_ablauf >> 10) & 0x0000000000000001L);
            checkBox_pr_abl_iber_ers.Checked = Convert.ToBoolean((pr_ablauf >> 11) & 0x0000000000000001L);
            checkBox_pr_abl_iber_zange.Checked = Convert.ToBoolean((pr_ablauf >> 12) & 0x0000000000000001L);

            checkBox_pr_abl_iabl_diff.Checked = Convert.ToBoolean((pr_ablauf >> 13) & 0x0000000000000001L);
            checkBox_pr_abl_iabl_dir.Checked = Convert.ToBoolean((pr_ablauf >> 14) & 0x0000000000000001L);
            checkBox_pr_abl_iabl_ers.Checked = Convert.ToBoolean((pr_ablauf >> 15) & 0x0000000000000001L);
            checkBox_pr_abl_iabl_zange.Checked = Convert.ToBoolean((pr_ablauf >> 16) & 0x0000000000000001L);

            checkBox_pr_abl_funkt_diff.Checked = Convert.ToBoolean((pr_ablauf >> 17) & 0x0000000000000001L);
            checkBox_pr_abl_funkt_zange.Checked = Convert.ToBoolean((pr_ablauf >> 18) & 0x0000000000000001L);

            checkBox_pr_abl_kabel.Checked = Convert.ToBoolean((pr_ablauf >> 19) & 0x0000000000000001L);
            checkBox_pr_abl_pelv.Checked = Convert.ToBoolean((pr_ablauf >> 20) & 0x0000000000000001L);

            checkBox_pr_abl_sk1.Checked = Convert.ToBoolean((pr_ablauf >> 21) & 0x0000000000000001L);
            checkBox_pr_abl_sk2.Checked = Convert.ToBoolean((pr_ablauf >> 22) & 0x0000000000000001L);
            checkBox_pr_abl_sk3.Checked = Convert.ToBoolean((pr_ablauf >> 23) & 0x0000000000000001L);

            checkBox_pr_abl_701_702.Checked = Convert.ToBoolean((pr_ablauf >> 24) & 0x0000000000000001L);
            checkBox_pr_abl_751.Checked = Convert.ToBoolean((pr_ablauf >> 25) & 0x0000000000000001L);

            checkBox_pr_abl_pabl_dir.Checked = Convert.ToBoolean((pr_ablauf >> 26) & 0x0000000000000001L);
            checkBox_pr_abl_pabl_ers.Checked = Convert.ToBoolean((pr_ablauf >> 27) & 0x0000000000000001L);

            checkBox_pr_abl_bf.Checked = Convert.ToBoolean((pr_ablauf >> 28) & 0x0000000000000001L);
            checkBox_pr_abl_cf.Checked = Convert.ToBoolean((pr_ablauf >> 29) & 0x0000000000000001L);

            checkBox_pr_abl_riso_sek_pe.Checked = Convert.ToBoolean((pr_ablauf >> 30) & 0x0000000000000001L);
            checkBox_pr_abl_riso_prim_sek.Checked = Convert.ToBoolean((pr_ablauf >> 31) & 0x0000000000000001L);

            // This call must come after bit 25 is loaded, because the enabled and cleared states
            // it sets all depend on checkBox_pr_abl_751.Checked.
            SetCheckBox751();
        }

        /// <summary>
        /// Switches between two groups of boxes based on checkBox_pr_abl_751. When it is checked,
        /// the ipe, iber and pelv boxes are disabled and the iabl, pabl, bf and cf boxes are
        /// enabled; when it is unchecked, the reverse applies. Boxes in the disabled group are also
        /// unchecked, except checkBox_pr_abl_pelv, which is disabled but keeps its checked state.
        /// </summary>
        private void SetCheckBox751()
        {
            checkBox_pr_abl_ipe_diff.Enabled = !checkBox_pr_abl_751.Checked;
            checkBox_pr_abl_ipe_dir.Enabled = !checkBox_pr_abl_751.Checked;
            checkBox_pr_abl_ipe_ers.Enabled = !checkBox_pr_abl_751.Checked;
            checkBox_pr_abl_ipe_zange.Enabled = !checkBox_pr_abl_751.Checked;
            checkBox_pr_abl_iber_diff.Enabled = !checkBox_pr_abl_751.Checked;
            checkBox_pr_abl_iber_dir.Enabled = !checkBox_pr_abl_751.Checked;
            checkBox_pr_abl_iber_ers.Enabled = !checkBox_pr_abl_751.Checked;
            checkBox_pr_abl_iber_zange.Enabled = !checkBox_pr_abl_751.Checked;
            checkBox_pr_abl_pelv.Enabled = !checkBox_pr_abl_751.Checked;
            
            // Unchecking this group means a later SetPruefAblauf packs none of bits 5–12 while 751
            // is selected, because the packer reads Checked regardless of Enabled.
            if (checkBox_pr_abl_751.Checked)
            {
                checkBox_pr_abl_ipe_diff.Checked = false;
                checkBox_pr_abl_ipe_dir.Checked = false;
                checkBox_pr_abl_ipe_ers.Checked = false;
                checkBox_pr_abl_ipe_zange.Checked = false;
                checkBox_pr_abl_iber_diff.Checked = false;
                checkBox_pr_abl_iber_dir.Checked = false;
                checkBox_pr_abl_iber_ers.Checked = false;
                checkBox_pr_abl_iber_zange.Checked = false;
            }

            checkBox_pr_abl_iabl_diff.Enabled = checkBox_pr_abl_751.Checked;
            checkBox_pr_abl_iabl_dir.Enabled = checkBox_pr_abl_751.Checked;
            checkBox_pr_abl_iabl_ers.Enabled = checkBox_pr_abl_751.Checked;
            checkBox_pr_abl_iabl_zange.Enabled = checkBox_pr_abl_751.Checked;
            checkBox_pr_abl_pabl_dir.Enabled = checkBox_pr_abl_751.Checked;
            checkBox_pr_abl_pabl_ers.Enabled = checkBox_pr_abl_751.Checked;
            checkBox_pr_abl_bf.Enabled = checkBox_pr_abl_751.Checked;
            checkBox_pr_abl_cf.Enabled = checkBox_pr_abl_751.Checked;
            
            // In the same way, bits 13–16 and 26–29 are unchecked whenever 751 is not selected, so
            // they do not reach the packed mask in that state.
            if (!checkBox_pr_abl_751.Checked)
            {
                checkBox_pr_abl_iabl_diff.Checked = false;
                checkBox_pr_abl_iabl_dir.Checked = false;
                checkBox_pr_abl_iabl_ers.Checked = false;
                checkBox_pr_abl_iabl_zange.Checked = false;
                checkBox_pr_abl_pabl_dir.Checked = false;
                checkBox_pr_abl_pabl_ers.Checked = false;
                
                checkBox_pr_abl_bf.Checked = false;
                checkBox_pr_abl_cf.Checked = false;
            }
        }

        /// <summary>
        /// Click handler for the two RPE checkboxes, so user clicks leave at most one of them
        /// checked. Clicking one unchecks the other, while the clicked box keeps whatever state the
        /// click gave it. A sender that is neither box changes nothing.
        /// </summary>
        private void checkBox_rpe_Click(object sender, EventArgs e)
        {
            if(checkBox_pr_abl_rpe_200.Equals(sender))
            {
                checkBox_pr_abl_rpe_10.Checked = false;
            }
            else if (checkBox_pr_abl_rpe_10.Equals(sender))
            {
                checkBox_pr_abl_rpe_200.Checked = false;
            }
        }

        /// <summary>
        /// Handles an ident number while holding thisLock, with the wait cursor shown. If
        /// MainForm.CheckStorageCard returns nonzero, the selection lists are emptied, and data are
        /// read from the RFID tag only when Com8 is set and the user answers Yes. Otherwise the
        /// database is read, and the number is either selected in comboBox_ident_nr or, after
        /// confirmation, used to start a new device entry.
        /// </summary>
        public void SetIdentNr(String ident_nr)
        {
            GeraeteDat myGeraeteDat = default(GeraeteDat);
            lock (thisLock)
            {
                MainForm.WaitCursorOn();

                // Prüfung ob eine Speicherkarte gesteckt ist
                if (0 != MainForm.CheckStorageCard(!MainForm.myDeviceNotifications.Com8, true))
                {
                    // On this path the lists and the count field are emptied and are not refilled
                    // by this method.
                    comboBox_datenbank.Items.Clear();
                    comboBox_kunde.Items.Clear();
                    comboBox_ident_nr.Items.Clear();
                    textBox_anz_pruefl.Text = "";

                    // Wenn eine SpeicherKarte gesteckt ist, soll geprüft werden,
                    //     welche Prüfung auf dem RFID Tag stehen.
                    if (MainForm.myDeviceNotifications.Com8)
                    {
                        // No is the default button, so confirming with Enter skips the tag read
                        // entirely.
                        if (MainForm.myMessageBox.Show(Texte.msg_str_63, Texte.msg_str_caption_1,
                                                       MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                                       MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                        {
                            
                            // Messdaten von RFiD.
                            if (comboBox_pruef_datum.Visible) // Messdaten
                            {
                                // The visibility of comboBox_pruef_datum decides which block is
                                // read: kennung 8 for measurement data here, and kennung 5 for
                                // device data in the else branch.
                                MainForm.myRfid.SetReadWriteKennung(8, true);  // Messdaten
                                MainForm.myRfid.WaitReadWriteChange(8);  // warteschleife max 3,6 sek.
                                // The data are used only if the database setup panel and the
                                // measurement date picker are both still visible after the wait.
                                // Otherwise nothing read from the tag is applied.
                                if (panel_db_setup.Visible && dateTimePicker_datum_messwert.Visible)
                                {
                                    //  Einlesen der Daten von RFiD.
                                    myGeraeteDat = MainForm.myRfid.GetGeraeteDat();
                                    // Device data, results and measurement data are all stored
                                    // into myDaten first. The combined record is then read back
                                    // from myDaten with GetZalsazoDat.
                                    Ergebnisse myErg = MainForm.myRfid.GetErgebnisse();
                                    MwDat mySetMwDat = MainForm.myRfid.GetMwDat();

                                    //  Daten in den DB-Dateispeicher schreiben
                                    MainForm.myDaten.SetGeraeteDat(myGeraeteDat);
                                    MainForm.myDaten.SetErgebnisse(myErg);
                                    MainForm.myDaten.SetMwDat(mySetMwDat);

                                    ZalsazoDat myGetZalsazoDat = MainForm.myDaten.GetZalsazoDat();

                                    // Aufrufen der MesswertAnzeigeForm.
                                    if (MainForm.MessWertAnzeigeFrm == null)
                                        MainForm.MessWertAnzeigeFrm = new MessWertAnzeige();

                                    // Variablenübergabe.
                                    MainForm.MessWertAnzeigeFrm.DasHauptfenster = DasHauptfenster;
                                    // The display form receives its inputs through static members
                                    // of MessWertAnzeige, so these must be set before ShowDialog.
                                    // The form instance is created only when MessWertAnzeigeFrm is
                                    // null and is reused on later calls.
                                    MessWertAnzeige.mypr_ablauf = myGetZalsazoDat.Ergebnisse.pr_ablauf;
                                    MessWertAnzeige.mypr_ablauf_test = myGetZalsazoDat.Ergebnisse.pr_ablauf_gestestet;
                                    MessWertAnzeige.mypr_ablauf_not_ok = myGetZalsazoDat.Ergebnisse.pr_ablauf_ok;
                                    MessWertAnzeige.mysel_identnr = false;
                                    MessWertAnzeige.no_save = true;
                                    MessWertAnzeige.form_in_aktion = false;

                                    // weiter mit Form MessWertanzeige
                                    MainForm.MessWertAnzeigeFrm.ShowDialog();
                                }
                            }


                            // Gerätedaten von RFiD.
                            else  // RFiD-Tag
                            {
                                // On the device-data path, the tag data are applied only while
                                // panel_db_setup is visible after the wait.
                                MainForm.myRfid.SetReadWriteKennung(5, true);  // Gerätedaten
                                MainForm.myRfid.WaitReadWriteChange(5);  // warteschleife max 3,6 sek.

                                if (panel_db_setup.Visible)
                                {
                                    // Parameter von RFiD.
                                    myGeraeteDat = MainForm.myRfid.GetGeraeteDat();

                                    MainForm.myDaten.SetGeraeteDat(myGeraeteDat);

                                    // The form is filled from the tag data. The device panel then
                                    // opens with the delete button layout and the test-sequence
                                    // combo filled from myDaten, which SetGeraeteDat has just
                                    // given the same record.
                                    SetGerDatenForm(myGeraeteDat);
                                    OpenNewGeraetPanal(true, true, false);
                                }
                            }
                        }
                    }
                }


                else
                {
                    // lese die Datenbank
                    ReadDatenbank();

                    // check ident Nr.
                    if (comboBox_ident_nr.Items.Contains(ident_nr))
                    {
                        // If the number exists, the combo gets focus and the number is selected.
                        // Assigning a different Text goes through the combo's own change handling,
                        // but an unchanged Text would trigger nothing, so in that case
                        // comboBox_ident_nr_SelectedIndexChanged is called directly.
                        comboBox_ident_nr.Focus();
                        if (comboBox_ident_nr.Text != ident_nr)
                        {
                            comboBox_ident_nr.Text = ident_nr;
                        }
                        else
                        {
                            comboBox_ident_nr_SelectedIndexChanged(this, EventArgs.Empty);
                        }
                    }
                    else
                    {
                        // Frage lege neues Gerät an ? wenn nicht kehre zurück.
                        if (MainForm.myMessageBox.Show(Texte.msg_str_55, Texte.msg_str_caption_3, MessageBoxButtons.YesNo,
                                                       MessageBoxIcon.Information, MessageBoxDefaultButton.Button2) ==
                            DialogResult.Yes)
                        {
                            // The number is unknown and the user chose Yes. The device form is
                            // reset to defaults with this number, the entry is flagged as a new
                            // device, and the view switches from the database panel to the VDE
                            // selection panel.
                            GrundstellungGerDatenForm(ident_nr);
                            button_neues_geraet = true;

                            // Gehe auf Gerätedaten anzeigen form
                            panel_db_setup.Visible = false;
                            panel_vde_auswahl.Visible = true;
                            SetButtonBackInfo();
                        }
                    }
                }
                // Restores the cursor set at the start. This line is reached on every path that
                // does not throw.
                MainForm.WaitCursorClr();
            }
        }

        /// <summary>
        /// Resets the device form for a new entry. The descriptive text fields are cleared, the
        /// given ident number is kept, and fixed defaults are filled in: interval 12, length 5,
        /// cross-section 1,5. The conductor count is 3 when the SK_1 bits are all present in
        /// selekt_maske_pr_ablauf and 2 otherwise; other bits in the mask do not affect this test.
        /// The output voltage comes from the default PELV limit in myDaten.
        /// </summary>
        private void GrundstellungGerDatenForm(String ident_nr)
        {
            DefaultGwDat myDefaultGwDat = new DefaultGwDat();

            myDefaultGwDat = MainForm.myDaten.GetDefaultGwDat();

            textBox_ger_ident_nr.Text = ident_nr;
            textBox_ger_bezeichnung.Text = "";
            textBox_ger_hersteller.Text = "";
            textBox_ger_serien_nr.Text = "";
            textBox_ger_abteilung.Text = "";
            textBox_ger_bemerkung.Text = "";

            textBox_ger_pruefintervall.Text = "12";
            textBox_ger_pnenn.Text = "";
            textBox_ger_leit_laenge.Text = "5";
            if ((selekt_maske_pr_ablauf & ConstPruefablauf.SK_1) == ConstPruefablauf.SK_1)
            {
                textBox_ger_anz_leiter.Text = "3";
            }
            else
            {
                textBox_ger_anz_leiter.Text = "2";
            }

            textBox_ger_leit_quersch.Text = "1,5";
            textBox_ger_u_ausg.Text = myDefaultGwDat.PelvGwDat.gw_pelv_upe.ToString();

            // The test date starts at Konstanten.MYNULLDATE, while the next-test field is set to
            // today's date.
            dateTimePicker_ger.Value = Konstanten.MYNULLDATE;
            textBox_ger_next_pruefung.Text = DateTime.Now.Date.ToShortDateString();

            // Prüfablauf vorgabe
            comboBox_ger_pr_ablauf.Items.Clear();


            // Eingabe Zusatzdaten
            MainForm.eingabe_zusatzdat.p_nenn = 0;
            // The additional input data are zeroed so that values from the previous device do not
            // carry over into the new one.
            MainForm.eingabe_zusatzdat.zusatz_pruef = 0;
        }

        /// <summary>
        /// Fills the device form from a GeraeteDat record. Numeric fields holding 0 are shown as
        /// empty text, which matches textBox_ger_pnenn_TextChanged turning empty text back into 0.
        /// Decimal values use "##0.#", so 12.34 shows as 12.3 with the current culture's separator;
        /// whole numbers use "####0".
        /// </summary>
        private void SetGerDatenForm(GeraeteDat mygeraeteDat)
        {
            // Any exception stops filling at the failing field and is swallowed. Fields after that
            // point keep their old text, but the combo and the additional data below are still
            // set. For example, a pr_datum outside the picker's MinDate/MaxDate makes the Value
            // setter throw, so the next-test text is not updated.
            try
            {
                // Gerätedaten anzeigen und ändern
                textBox_ger_ident_nr.Text = mygeraeteDat.ident_nr;
                textBox_ger_bezeichnung.Text = mygeraeteDat.bezeichnung;
                textBox_ger_hersteller.Text = mygeraeteDat.hersteller;
                textBox_ger_serien_nr.Text = mygeraeteDat.serien_nr;
                textBox_ger_abteilung.Text = mygeraeteDat.abteilung;
                textBox_ger_bemerkung.Text = mygeraeteDat.bemerkung;
                textBox_ger_pruefintervall.Text = mygeraeteDat.pruefintervall.ToString("####0");
                if (mygeraeteDat.p_nenn == 0)
                {
                    textBox_ger_pnenn.Text = "";
                }
                else
                {
                    textBox_ger_pnenn.Text = mygeraeteDat.p_nenn.ToString("##0.#");
                }
                if (mygeraeteDat.leit_laenge == 0)
                {
                    textBox_ger_leit_laenge.Text = "";
                }
                else
                {
                    textBox_ger_leit_laenge.Text = mygeraeteDat.leit_laenge.ToString("##0.#");
                }
                if (mygeraeteDat.anz_leiter == 0)
                {
                    textBox_ger_anz_leiter.Text = "";
                }
                else
                {
                    textBox_ger_anz_leiter.Text = mygeraeteDat.anz_leiter.ToString("####0");
                }
                if (mygeraeteDat.leit_quersch == 0)
                {
                    textBox_ger_leit_quersch.Text = "";
                }
                else
                {
                    textBox_ger_leit_quersch.Text = mygeraeteDat.leit_quersch.ToString("##0.#");
                }
                if (mygeraeteDat.u_ausg == 0)
                {
                    textBox_ger_u_ausg.Text = "";
                }
                else
                {
                    textBox_ger_u_ausg.Text = mygeraeteDat.u_ausg.ToString("####0");
                }
                dateTimePicker_ger.Value = mygeraeteDat.pr_datum;
                textBox_ger_next_pruefung.Text = mygeraeteDat.next_pruefung.ToShortDateString();
            }
            catch (Exception)
            {

            }

            // Prüfablauf vorgabe
            MainForm.myMitezaDB.DBSetComboBoxGerPruefAblauf(ref comboBox_ger_pr_ablauf, mygeraeteDat.pr_ablauf_name,
                                                                    mygeraeteDat.pr_ablauf_index, 0);

            // Eingabe Zusatzdaten
            MainForm.eingabe_zusatzdat.p_nenn = mygeraeteDat.p_nenn;
            // p_nenn and pr_optionen are copied into MainForm.eingabe_zusatzdat, the same record
            // that GrundstellungGerDatenForm zeroes for a new device.
            MainForm.eingabe_zusatzdat.zusatz_pruef = mygeraeteDat.pr_optionen;
        }

        /// <summary>
        /// Shows the customer panel filled from kundenDat. The mode flag only chooses which of two
        /// button layouts is set. The database panel is hidden and the title changed before the
        /// customer panel becomes visible, and focus then goes to the name field.
        /// </summary>
        private void OpenKundenAuswahlPanal(KundenDat kundenDat, bool mode)
        {
            if (mode)
            {
                SetButtonBackEingabeSaveDel();
            }
            else
            {
                SetButtonBackLeftOkRightInfo();
            }

            panel_db_setup.Visible = false;
            Text = Texte.setup_frm_str_auswahl_kunde;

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
            panel_kunde.Visible = true;
            textBox_kunde_name.Focus();
        }

        /// <summary>
        /// Switches to the device panel for data entry. del_taste chooses the button layout with
        /// delete instead of info, combo_eintrag fills the test-sequence combo, and msg_kunde shows
        /// a warning once the panel is visible. SetIdentNr's RFID path calls this with true, true,
        /// false.
        /// </summary>
        private void OpenNewGeraetPanal(Boolean del_taste, Boolean combo_eintrag, Boolean msg_kunde)
        {
            GeraeteDat dummyGeraeteDat = MainForm.myDaten.GetGeraeteDat();

            if (del_taste)
            {
                SetButtonBackEingabeSaveDel();
            }
            else
            {
                SetButtonBackEingabeSaveInfo();
            }

            panel_db_setup.Visible = false;
            Text = Texte.setup_frm_str_new_dat;
            panel_ger.Visible = true;

            // Refresh repaints the panel immediately, before the combo fill and any modal message
            // box run.
            panel_ger.Refresh();

            // Prüfablauf vorgabe
            if (combo_eintrag)
            {
                // The value passed keeps only bits 24 and 25 of the stored pr_ablauf, which are
                // the checkBox_pr_abl_701_702 and checkBox_pr_abl_751 bits in SetPruefAblauf's
                // layout. For example, 0x02000021 becomes 0x02000000. An empty name is passed
                // here.
                MainForm.myMitezaDB.DBSetComboBoxGerPruefAblauf(ref comboBox_ger_pr_ablauf, "", dummyGeraeteDat.pr_ablauf_index,
                                                                (dummyGeraeteDat.pr_ablauf &
                                                                 0x0000000003000000UL));
            }

            if (msg_kunde)
            {
                MainForm.myMessageBox.Show(Texte.msg_str_25, Texte.msg_str_caption_2, MessageBoxButtons.OK,
                                           MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
            }
            textBox_ger_ident_nr.Focus();
       }

        /// <summary>
        /// Colors a limit-value text box by comparing the entered value with its default: above
        /// turns it red, below turns it yellow, and equal turns it white. The comparison is exact
        /// on Single, so 0.3001 against a default of 0.3 already counts as above and turns red.
        /// </summary>
        private void CheckGW(TextBox myTextBox, Single new_gw, Single def_gw)
        {
            if (new_gw > def_gw)
            {
                myTextBox.BackColor = Color.Red;
            }

            else if (new_gw < def_gw)
            {
                myTextBox.BackColor = Color.Yellow;
            }
            else
            {
                myTextBox.BackColor = Color.White;
            }

        }

        #endregion

        #region Ereignisse

        /// <summary>
        /// Recomputes the next test date as the picker's date plus the interval in months, and
        /// empty text shows the picker date itself. AddMonths keeps the day where it can and
        /// otherwise uses the last day of the target month, so the 31st plus one month can land on
        /// the 30th. Negative intervals move the date backwards.
        /// </summary>
        private void textBox_ger_pruefintervall_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (textBox_ger_pruefintervall.Text != "")
                {
                    textBox_ger_next_pruefung.Text =
                        dateTimePicker_ger.Value.AddMonths(Convert.ToInt16(textBox_ger_pruefintervall.Text)).
                            ToShortDateString();
                }
                else
                {
                    textBox_ger_next_pruefung.Text = dateTimePicker_ger.Value.ToShortDateString();
                }
            }
            catch
            {
                MainForm.myMessageBox.Show(Texte.msg_str_50, Texte.msg_str_caption_3, MessageBoxButtons.OK,
                           MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Keeps MainForm.eingabe_zusatzdat.p_nenn in step with the text box, parsing with the
        /// current culture. Clearing the box sets the value to 0, the same value that
        /// SetGerDatenForm displays as empty text.
        /// </summary>
        private void textBox_ger_pnenn_TextChanged(object sender, EventArgs e)
        {
            if (textBox_ger_pnenn.Text != "")
            {
                // Text that is not a number is ignored and the previous value stays.
                try
                {
                    MainForm.eingabe_zusatzdat.p_nenn = Convert.ToSingle(textBox_ger_pnenn.Text);
                }
                catch (Exception)
                {
                }
            }
            else
            {
                MainForm.eingabe_zusatzdat.p_nenn = 0;
            }
        }
  
        #endregion

        /// <summary>
        /// Derives the line resistance as length × conductor count / (56 × cross-section). For
        /// example, length 5 with 2 conductors and cross-section 1.5 gives 10 / 84 ≈ 0.119, written
        /// with default float formatting. Nothing is written unless all three fields are filled and
        /// the cross-section is above 0, which also rules out a division by zero. In those cases,
        /// or when a field fails to parse, textBox_gw_rleitung keeps its previous text.
        /// </summary>
        private void textBox_gw_leit_laenge_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (textBox_gw_leit_laenge.Text != "" &&
                    textBox_gw_leit_quersch.Text != "" &&
                    textBox_gw_anz_leiter.Text != "" &&
                    Convert.ToSingle(textBox_gw_leit_quersch.Text) > 0.0)
                {
                    Single gw_rleitung = (Convert.ToSingle(textBox_gw_leit_laenge.Text) *
                                                 Convert.ToSingle(textBox_gw_anz_leiter.Text)) /
                                                (56f *
                                                 Convert.ToSingle(textBox_gw_leit_quersch.Text));
                    textBox_gw_rleitung.Text = gw_rleitung.ToString();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Derives a resistance as length / (56 × cross-section) and writes it to both the 701/702
        /// box and the 751 box with up to three decimals. For example, length 10 with cross-section
        /// 2.5 gives 10 / 140 ≈ 0.0714, shown as 0.071. An empty field, or a cross-section of
        /// exactly 1.5 or less, writes 0.3 to both boxes instead.
        /// </summary>
        private void textBox_gw_rsl_leit_quersch_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // A field that fails to parse throws inside this condition, so neither the
                // computed value nor the 0.3 fallback is written, and both boxes keep their text.
                if (textBox_gw_rsl_laeng.Text != "" &&
                    textBox_gw_rsl_leit_quersch.Text != "" &&
                    Convert.ToSingle(textBox_gw_rsl_leit_quersch.Text) > (Single)1.5)
                {
                    Single r_sl_lk = Convert.ToSingle(textBox_gw_rsl_laeng.Text) /
                                          (56f *
                                           Convert.ToSingle(textBox_gw_rsl_leit_quersch.Text));
                    textBox_gw_rsl_701_702.Text = r_sl_lk.ToString("0.###");
                    textBox_gw_rsl_751.Text = r_sl_lk.ToString("0.###");
                }
                else
                {
                    textBox_gw_rsl_701_702.Text = 0.3f.ToString("0.###");
                    textBox_gw_rsl_751.Text = 0.3f.ToString("0.###");
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
