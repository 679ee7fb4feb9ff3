/*
 * Saves whatever the setup form is currently showing and opens context help for it.
 * button_save_Click finds the first visible panel and saves that panel's input: test limit data
 * through GetTabSetupValue, test sequences, databases, customers and devices through myMitezaDB,
 * tester and serial-port settings into IniConfig, and manufacturer settings into IniST750. Most
 * branches ask a yes/no question first and switch on the wait cursor. The outer finally block
 * clears the cursor again, even after an early return. SetReturnStellung and
 * SetGrundstellungPanelDBAuswahl reset panels and form state after a save. button_info_Click maps
 * the visible panel or tab to a help index and opens HilfeForm with it.
 */
using System;
using System.Windows.Forms;
using Microsoft.WindowsCE.Forms;

namespace Miteza
{
	/// <summary>
	/// Zusammenfassung für SetupForm.
	/// </summary>
	public partial class SetupForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Dispatches on whichever panel is visible; the first match wins, so the order of the
		/// checks decides which save runs when several panels are visible. Any exception is
		/// shown in a message box and the finally block always clears the wait cursor.
		/// </summary>
		private void button_save_Click(object sender, System.EventArgs e)
		{
			DialogResult result;
			GwDat gw_dat;
            GeraeteDat ger_dat;
			ZusatzDat zusatz_dat;
			// Starts at zero and is filled by SetPruefAblauf through ref just before the sequence
			// is stored, so only the sequence branch uses it.
			UInt64 pruef_ablauf = 0;

			try
			{
				if(tabSetup.Visible == true)
				{
					result = MainForm.myMessageBox.Show(Miteza.Texte.msg_str_9, Miteza.Texte.msg_str_caption_3,
						MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2);
					if(result == DialogResult.Yes)
					{
						MainForm.WaitCursorOn();

						// The data source and the mode number handed to GetTabSetupValue depend on
						// save_panel_name: a default copy with 3 for panel_system_setup2, the
						// current data with 0 for the sequence panel, and the current data with 1
						// in every other case.
						if(save_panel_name == panel_system_setup2.Name) // save Hersteller Datensatz
							GetTabSetupValue(tabSetup.SelectedIndex, MainForm.myDaten.CopyDefaultGwDat(), 3, true);
						else if(save_panel_name == panel_pr_ablauf.Name) // // save Prüfablauf setup
							GetTabSetupValue(tabSetup.SelectedIndex, MainForm.myDaten.GetGwDat(), 0, true);
						else
						{   // GW-Daten anpassung
							GetTabSetupValue(tabSetup.SelectedIndex, MainForm.myDaten.GetGwDat(), 1, true);

						    // When the tabs were opened from the device master panel, the nominal
						    // power box is refilled first, with 0 shown as an empty box. The
						    // adjusted additional data is kept in eingabe_zusatzdat, which later
						    // becomes pr_optionen when the device is saved. After that, GwDat and
						    // ZusatzDat are set back to MainForm.save_gwdat and save_zusatzdat,
						    // and panel_ger is shown again.
						    if(save_panel_name == panel_ger.Name) // save Prüfling Stammdaten
						    {
                                zusatz_dat = MainForm.myDaten.GetZusatzDat();
								if(zusatz_dat.p_nenn == 0)
									this.textBox_ger_pnenn.Text = "";
								else				    
								    this.textBox_ger_pnenn.Text = zusatz_dat.p_nenn.ToString();

								SetZusatzPruef(ref zusatz_dat.zusatz_pruef);
								MainForm.eingabe_zusatzdat = MainForm.myDaten.GetZusatzDat();

								MainForm.myDaten.SetGwDat(MainForm.save_gwdat);
								MainForm.myDaten.SetZusatzDat(MainForm.save_zusatzdat);

								this.save_panel_name = null;
								tabSetup.Visible = false;
								panel_ger.Visible = true;
						    }
						    else if(MainForm.setup_parameter == 6) // save Gerät / Prüfablauf 6 = Prüfen EIN/AUS
							    SetReturnStellung(DialogResult.OK);
						}
					}
				}
				else if(panel_pr_ablauf.Visible == true)
				{
					// The current data is captured here because it is what DBSetPruefAblaufVar
					// stores. The default copy is put in place before the question is asked, so it
					// stays in place whichever answer is given.
					gw_dat = MainForm.myDaten.GetGwDat();

					MainForm.myDaten.SetGwDat(MainForm.myDaten.CopyDefaultGwDat());

					result = MainForm.myMessageBox.Show(Miteza.Texte.msg_str_28, Miteza.Texte.msg_str_caption_3,
						MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2);
					if(result == DialogResult.Yes)
					{
						MainForm.WaitCursorOn();

						// An empty sequence name is never stored and gets msg_str_19 instead.
						if((this.textBox_pr_ablauf.Text != null) && (this.textBox_pr_ablauf.Text != ""))
						{
							// In copy mode, a name that already exists as a fixed or a variable
							// sequence (both checked with index 0) is rejected. Otherwise a fixed
							// name is rejected, and a variable match for save_pr_ablauf_index only
							// asks a warning question that No aborts.
							if(copy_vorgang == true)
							{
								if((MainForm.myMitezaDB.DBCheckPruefAblaufFest(this.textBox_pr_ablauf.Text, 0) == true)
								  || (MainForm.myMitezaDB.DBCheckPruefAblaufVar(this.textBox_pr_ablauf.Text, 0) == true))
								{
									MainForm.myMessageBox.Show(Miteza.Texte.msg_str_53, Miteza.Texte.msg_str_caption_3, 
										MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
									// Returning here still runs the outer finally, so the wait
									// cursor is cleared.
									return;
								}
							}
							else
							{
								if(MainForm.myMitezaDB.DBCheckPruefAblaufFest(this.textBox_pr_ablauf.Text, 0) == true)
								{
									MainForm.myMessageBox.Show(Miteza.Texte.msg_str_23, Miteza.Texte.msg_str_caption_3,
										MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
									return;
								}
                                if (MainForm.myMitezaDB.DBCheckPruefAblaufVar(this.textBox_pr_ablauf.Text, save_pr_ablauf_index) == true)
                                {
									result = MainForm.myMessageBox.Show(Miteza.Texte.msg_str_12, Miteza.Texte.msg_str_caption_2,
										MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
									if(result == DialogResult.No)
										return;
								}
							}

							// The panel choices are packed into pruef_ablauf. Only if the store
							// succeeds is the sequence combo box refilled with the typed name and
							// selekt_maske_pr_ablauf. A failed store shows msg_str_21.
							SetPruefAblauf(ref pruef_ablauf);

							if(MainForm.myMitezaDB.DBSetPruefAblaufVar(this.textBox_pr_ablauf.Text, save_pr_ablauf_index, pruef_ablauf, gw_dat) == true)
								MainForm.myMitezaDB.DBSetComboBoxGerPruefAblauf(ref this.comboBox_pr_ablauf, this.textBox_pr_ablauf.Text, 0, selekt_maske_pr_ablauf);
							else
								MainForm.myMessageBox.Show(Miteza.Texte.msg_str_21, Miteza.Texte.msg_str_caption_3,
									MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
						}
						else
							MainForm.myMessageBox.Show(Miteza.Texte.msg_str_19, Miteza.Texte.msg_str_caption_3,
								MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
					}
				}
				else if(panel_pruefer.Visible == true)
				{
					result = MainForm.myMessageBox.Show(Miteza.Texte.msg_str_31, Miteza.Texte.msg_str_caption_3,
						MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2);
					if(result == DialogResult.Yes)
					{
						MainForm.WaitCursorOn();
						// Tester details go straight into IniConfig without any check of their
						// content.
						IniConfig.PrueferFirma = this.textBox_pruefer_firma.Text;
						IniConfig.PrueferPLZOrt = this.textBox_pruefer_ort.Text;
						IniConfig.PrueferAuftragsNr = this.textBox_pruefer_auftrag.Text;
						IniConfig.PrueferPruefer = this.textBox_pruefer_pruefer.Text;
					}
				}
				else if(panel_kalibr.Visible == false)
				{
					if(panel_sys_daten.Visible == true)
					{
						result = MainForm.myMessageBox.Show(Miteza.Texte.msg_str_9, Miteza.Texte.msg_str_caption_3,
							MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2);
						if(result == DialogResult.Yes)
						{
							MainForm.WaitCursorOn();
							// Standard speichern oder System anpassen
							GetTabSetupValue(9, MainForm.myDaten.GetGwDat(), 3, true);
						}
					}
					else if(panel_rs232.Visible == true)
					{
						// These port settings are saved without a question. A non-numeric baud
						// rate or data-bit text makes Convert.ToInt32 throw into the outer catch,
						// after the fields before it have already been assigned. An index outside
						// 0 to 3 saves nothing.
						switch(index_com_einst)
						{
							case 0: // Sacnner Port
								// The scanner port is reinitialised right away, like the PC port.
								// The RFID port gets only new IniConfig values here.
								IniConfig.BaudrateScanerPort = Convert.ToInt32(this.comboBox_baudrate.Text);
								IniConfig.ParityScanerPort = IniConfig.ParityAnalysis(this.comboBox_parity.Text);
								IniConfig.DatenBitsScanerPort = Convert.ToInt32(this.comboBox_daten_bit.Text);
								IniConfig.StopBitsScanerPort = IniConfig.StopBitsAnalysis(this.comboBox_stop_bit.Text);
								MainForm.myScanerPort.InitScanerPort();
							break;
							case 1: // RFID Port
								IniConfig.BaudrateRFIDPort = Convert.ToInt32(this.comboBox_baudrate.Text);
								IniConfig.ParityRFIDPort = IniConfig.ParityAnalysis(this.comboBox_parity.Text);
								IniConfig.DatenBitsRFIDPort = Convert.ToInt32(this.comboBox_daten_bit.Text);
								IniConfig.StopBitsRFIDPort = IniConfig.StopBitsAnalysis(this.comboBox_stop_bit.Text);
								break;
							case 2: //PC-Port
								IniConfig.BaudratePcPort = Convert.ToInt32(this.comboBox_baudrate.Text);
								IniConfig.ParityPcPort = IniConfig.ParityAnalysis(this.comboBox_parity.Text);
								IniConfig.DatenBitsPcPort = Convert.ToInt32(this.comboBox_daten_bit.Text);
								IniConfig.StopBitsPcPort = IniConfig.StopBitsAnalysis(this.comboBox_stop_bit.Text);
								MainForm.myPcPort.InitPcPort();
							break;
							case 3: // Drucker Port
								IniConfig.BaudrateDruckerPort = Convert.ToInt32(this.comboBox_baudrate.Text);
								IniConfig.ParityDruckerPort = IniConfig.ParityAnalysis(this.comboBox_parity.Text);
								IniConfig.DatenBitsDruckerPort = Convert.ToInt32(this.comboBox_daten_bit.Text);
								IniConfig.StopBitsDruckerPort = IniConfig.StopBitsAnalysis(this.comboBox_stop_bit.Text);
								IniConfig.BTDeviceNameDruckerPort = this.comboBox_device_name.Text;
								IniConfig.BTDeviceAdresseDruckerPort = this.textBox_bt_adr.Text;
								IniConfig.BTDevicePinCodeDruckerPort = this.textBox_pin_code.Text;
								// The printer port is cleared and reopened only if it currently
								// runs on COM2. On any other port the new values just stay in
								// IniConfig.
								if(MainForm.myDruckerPort.PortName == "COM2")
								{
									MainForm.myDruckerPort.ClearDruckerPort();
									MainForm.myDruckerPort.InitDruckerPort("COM2");
								}
							break;
						}
					}
					else if(panel_datenbank.Visible == true)
					{
						// No question is asked. The name must be non-empty, and its first
						// character must be a letter or digit according to Char.IsLetterOrDigit.
						// On success the name is added and selected, and the panels are not reset.
						// On failure or an invalid name the database selection is restored.
						MainForm.WaitCursorOn();
						// Create anlegen
						if((this.textBox_db_name.Text != "") && (Char.IsLetterOrDigit(this.textBox_db_name.Text, 0) == true))
						{				
							if(MainForm.myMitezaDB.DBCreateNewDatenbank(this.textBox_db_name.Text) == true)
							{
								this.AddNewDBComboBox(this.textBox_db_name.Text);
							}
							else
								SetGrundstellungPanelDBAuswahl();
						}
						else
						{
							MainForm.myMessageBox.Show(Miteza.Texte.msg_str_19, Miteza.Texte.msg_str_caption_3,
								MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
							SetGrundstellungPanelDBAuswahl();
						}
					}
					else if(panel_kunde.Visible == true)
					{
						result = MainForm.myMessageBox.Show(Miteza.Texte.msg_str_29, Miteza.Texte.msg_str_caption_3,
							MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2);
						if(result == DialogResult.Yes)
						{
							MainForm.WaitCursorOn();

							// Same first-character rule as for database names. For example,
							// "Meier" passes, while " Meier" and "-Meier" give msg_str_19.
							if((this.textBox_kunde_name.Text != "") && (Char.IsLetterOrDigit(this.textBox_kunde_name.Text, 0) == true))
							{							
								setup_kundenDat.name = this.textBox_kunde_name.Text;
								setup_kundenDat.strasse = this.textBox_kunde_adresse.Text;
								setup_kundenDat.plz = this.textBox_kunde_plz.Text;
								setup_kundenDat.wohnort = this.textBox_kunde_wohnort.Text;
								setup_kundenDat.ruf_nummer = this.textBox_kunde_rufnummer.Text;
								
								setup_kundenDat.kunden_fax = this.textBox_kunden_fax.Text;
								setup_kundenDat.kunden_email = this.textBox_kunden_email.Text;

                                setup_kundenDat.anspr_partner = this.textBox_anspr_partner.Text;
								setup_kundenDat.abteilung = this.textBox_abteilung.Text;
								setup_kundenDat.anspr_rufnummer = this.textBox_anspr_rufnummer.Text;						
								setup_kundenDat.anspr_email = this.textBox_anspr_email.Text;
			
								setup_kundenDat.bemerkung = this.textBox_kunde_bemerkung.Text;

                                // The new data, the previously saved data in save_kundenDat and
                                // the current customer row count go to the database. Only on
                                // success are both other forms flagged to reload their database
                                // data.
                                if (MainForm.myMitezaDB.DBAddNewKundeDB(ref comboBox_kunde, setup_kundenDat, save_kundenDat, 
									MainForm.myMitezaDB.DBCountKundenRow) == true)
								{
									AutoForm.change_db_daten = true; 
									PrueflingsAuswahl.change_db_daten = true;
								}
							}
							else
								MainForm.myMessageBox.Show(Miteza.Texte.msg_str_19, Miteza.Texte.msg_str_caption_3,
									MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);

							// zugehöriges Gerät nachträglich anlegen
							if(this.panel_vde_auswahl.Visible == false)
								SetGrundstellungPanelDBAuswahl();
						}
					}
					else if(panel_ger.Visible == true)
					{
						result = MainForm.myMessageBox.Show(Miteza.Texte.msg_str_30, Miteza.Texte.msg_str_caption_3,
							MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2);
						if(result == DialogResult.Yes)
						{
							MainForm.WaitCursorOn();
							// A fresh record per save, so no values from an earlier device carry
							// over.
							ger_dat = new GeraeteDat();

							if((this.textBox_ger_ident_nr.Text != "") && (Char.IsLetterOrDigit(this.textBox_ger_ident_nr.Text, 0) == true))
							{							
								// A bad number or date aborts the field copy with a message, and
								// the device is not saved.
								try
								{
									ger_dat.ident_nr = this.textBox_ger_ident_nr.Text;
									ger_dat.bezeichnung = this.textBox_ger_bezeichnung.Text;
									ger_dat.hersteller = this.textBox_ger_hersteller.Text;
									ger_dat.serien_nr = this.textBox_ger_serien_nr.Text;
									ger_dat.abteilung = this.textBox_ger_abteilung.Text;
									ger_dat.bemerkung = this.textBox_ger_bemerkung.Text;

									// Each empty numeric box becomes 0. A non-empty box that does
									// not convert jumps to the inner catch. For example, "12"
									// gives a test interval of 12, while "12x" shows msg_str_50
									// and saves nothing.
									if(this.textBox_ger_pruefintervall.Text != "")
										ger_dat.pruefintervall = Convert.ToUInt32(textBox_ger_pruefintervall.Text);
									else
										ger_dat.pruefintervall = 0;

									if(this.textBox_ger_pnenn.Text != "")
										ger_dat.p_nenn = Convert.ToSingle(textBox_ger_pnenn.Text);
									else
										ger_dat.p_nenn = 0;

									if(this.textBox_ger_leit_laenge.Text != "")
										ger_dat.leit_laenge = Convert.ToSingle(textBox_ger_leit_laenge.Text);
									else
										ger_dat.leit_laenge = 0;

									if(this.textBox_ger_anz_leiter.Text != "")
										ger_dat.anz_leiter = Convert.ToSingle(textBox_ger_anz_leiter.Text);
									else
										ger_dat.anz_leiter = 0;

									if(this.textBox_ger_leit_quersch.Text != "")
										ger_dat.leit_quersch = Convert.ToSingle(textBox_ger_leit_quersch.Text);
									else
										ger_dat.leit_quersch = 0;

									if(this.textBox_ger_u_ausg.Text != "")
										ger_dat.u_ausg = Convert.ToSingle(textBox_ger_u_ausg.Text);
									else
										ger_dat.u_ausg = 0;

									ger_dat.pr_datum = this.dateTimePicker_ger.Value;

									// An empty next-test box leaves next_pruefung at whatever new
									// GeraeteDat() put there.
									if(this.textBox_ger_next_pruefung.Text != "")
										ger_dat.next_pruefung = Convert.ToDateTime(this.textBox_ger_next_pruefung.Text);

									ger_dat.pr_ablauf_name = this.comboBox_ger_pr_ablauf.Text;
									// The sequence name, its index and its packed bits are all
									// looked up by the combo box text. The test options come from
									// eingabe_zusatzdat, which the tabSetup branch fills.
									ger_dat.pr_ablauf_index = MainForm.myMitezaDB.DBGetPruefAblaufIndex
										(this.comboBox_ger_pr_ablauf.Text);
									ger_dat.pr_ablauf = MainForm.myMitezaDB.DBGetPruefAblauf(this.comboBox_ger_pr_ablauf.Text);
									ger_dat.pr_optionen = MainForm.eingabe_zusatzdat.zusatz_pruef;
								}
								catch(Exception)
								{
									MainForm.myMessageBox.Show(Miteza.Texte.msg_str_50, Miteza.Texte.msg_str_caption_3,
										MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
									// This return skips SetGrundstellungPanelDBAuswahl, so the
									// device panel stays open with its input for correction.
									return;
								}

							   // neuen ged.Prüfling in Datenbank schreiben
							   if(MainForm.myMitezaDB.DBAddNewGeraetDB(this.comboBox_ident_nr, this.comboBox_datenbank.Text,
									MainForm.myMitezaDB.DBCountKundenRow, this.comboBox_kunde.Text, ger_dat) == true)
								{
									// DBAddNewGeraetDB receives comboBox_ident_nr, and the device
									// counter is then read from that box's item count.
									this.textBox_anz_pruefl.Text = comboBox_ident_nr.Items.Count.ToString();
									AutoForm.change_db_daten = true; 
									PrueflingsAuswahl.change_db_daten = true;
								}

								// Because of the short-circuit &&, the RFID question is only shown
								// when MainForm.myDeviceNotifications.Com8 is true. The tag is
								// written only on Yes, even if the database add failed.
								if((MainForm.myDeviceNotifications.Com8 == true) &&
									(MainForm.myMessageBox.Show(Miteza.Texte.msg_str_62, Miteza.Texte.msg_str_caption_1,
									MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes))
								{	
									// Geräte Dat im RFID ablegen
									MainForm.myRfid.SetGeraeteDat(ger_dat);
									MainForm.myRfid.SetReadWriteKennung(13, true); //Geräte Dat schreiben
									// Waits on the same value 13 that was set just before.
									MainForm.myRfid.WaitReadWriteChange(13); // READER_WRITE
								}
							}
							else
								MainForm.myMessageBox.Show(Miteza.Texte.msg_str_18, Miteza.Texte.msg_str_caption_3,
									MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);

							// Runs after a save attempt and after an invalid ident number, but not
							// after a field conversion error.
							SetGrundstellungPanelDBAuswahl();
						}
					}
					else if(panel_hersteller_dat.Visible == true)
					{
						result = MainForm.myMessageBox.Show(Miteza.Texte.msg_str_9, Miteza.Texte.msg_str_caption_3,
							MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2);
						if(result == DialogResult.Yes)
						{
							MainForm.WaitCursorOn();

							// After the new manufacturer settings are stored, the mains polarity
							// checkbox is shown only while CheckHerstEinstellung(1) returns true.
							IniST750.IniST750Einstellungen = SetHerstellerEinstellung();

							if(MainForm.myDaten.CheckHerstEinstellung(1) == true)
								this.checkBox_netz_umpol.Visible = true;
							else
								this.checkBox_netz_umpol.Visible = false;
						}
					}
				} 
			}
			catch(Exception)
			{
				// Any exception thrown in the branches above ends up here as msg_str_21, including
				// exceptions from database calls and port initialisation.
				MainForm.myMessageBox.Show(Miteza.Texte.msg_str_21, Miteza.Texte.msg_str_caption_3,
					MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
			}
			finally
			{
				MainForm.WaitCursorClr();
			}
		}
		/// <summary>
		/// IndexOf returns the first match, so if the name is already in the list, the earlier
		/// entry is the one selected.
		/// </summary>
		private void AddNewDBComboBox(string db_name)
		{
			comboBox_datenbank.Items.Add(db_name);
			comboBox_datenbank.SelectedIndex = comboBox_datenbank.Items.IndexOf(db_name);
		}

		/// <summary>
		/// Hides every setup and database panel, clears the stored text box, combo box and panel
		/// name, and resets setup_parameter to 0. Setting DialogResult last closes the form when it
		/// was shown with ShowDialog.
		/// </summary>
		private void SetReturnStellung(DialogResult result)
		{
			SetButtonBackInfo();
			textBoxObj = null;
			comboBoxObj = null;
			form_in_aktion = false;
			panel_system_setup1.Visible = false;
			panel_system_setup2.Visible = false;
			save_panel_name = null;
			panel_datenbank.Visible = false;
			panel_kunde.Visible = false;
			panel_ger.Visible = false;
			panel_db_setup.Visible = false;
			tabSetup.Visible = false;
			panel_setup_auswahl.Visible = true;
			MainForm.setup_parameter = 0;
			this.DialogResult = result;
		}
		/// <summary>
		/// Returns to the database selection view: the entry panels are hidden, the sequence mask
		/// and new-device and new-sequence flags are cleared, and the form title is set. The ident
		/// combo box gets the focus, and the RFID reader is reset through SetRfidReturn.
		/// </summary>
		private void SetGrundstellungPanelDBAuswahl()
		{
			SetButtonBackEingabeInfo();
			this.panel_kunde.Visible = false;
			this.panel_datenbank.Visible = false;
			this.panel_ger.Visible = false;
			this.panel_vde_auswahl.Visible = false;
			this.panel_sk_auswahl.Visible = false;

			selekt_maske_pr_ablauf = 0;
			button_neues_geraet = false;
			button_neuer_pr_ablauf = false;
			this.Text = Miteza.Texte.setup_frm_db_str;
			comboBox_ident_nr.Focus();
			panel_db_setup.Visible = true;
			panel_db_setup.Refresh();

			MainForm.myRfid.SetRfidReturn();
		}
		/// <summary>
		/// The panels are checked in a fixed order and the first visible one picks the help page,
		/// so the setup selection panel wins over anything shown with it. The device, VDE and SK
		/// panels share page 62, both system setup panels share 68, and 999 is the fallback.
		/// </summary>
		private void button_info_Click(object sender, System.EventArgs e)
		{
			int index;
			HilfeForm HilfeForm;

			if(this.panel_setup_auswahl.Visible == true)
				index = 46;	
			else if(this.tabSetup.Visible == true)
				index = SetTabSetupHilfeText(this.tabSetup.SelectedIndex);
			else if(this.panel_db_setup.Visible == true)
				index = 57; 
			else if((this.panel_ger.Visible == true)||(this.panel_vde_auswahl.Visible == true)||(this.panel_sk_auswahl.Visible == true))
				index = 62;			
			else if(this.panel_kunde.Visible == true)
				index = 61;
			else if(this.panel_datenbank.Visible == true)
				index = 60;
			else if(this.panel_system_setup1.Visible == true)
				index = 68;
			else if(this.panel_system_setup2.Visible == true)
				index = 68;
			else if(this.panel_sys_daten.Visible == true)
				index = 69;
			else if(this.panel_rs232.Visible == true)
			{
				// The port help page follows the port chosen for editing. An index outside 0 to 3
				// falls back to 999.
				switch(index_com_einst)
				{
					case 0:
						index = 7; // Scanner Port
					break;
					case 1:
						index = 11; // RFID Port
					break;
					case 2:
						index = 4; // PC-Port
					break;
					case 3:
						index = 16; // Drucker/PC-Port
					break;
					default:
						index = 999;
					break;
				}
			}
			else if(this.panel_pruefer.Visible == true)
				index = 36;
			else if(this.panel_kalibr.Visible == true)
			{
				index = 75;
			}
			else
				index = 999;			

			// The help dialog is modal and is disposed as soon as it closes.
			HilfeForm = new HilfeForm(index);	
			HilfeForm.ShowDialog();
			HilfeForm.Dispose();
		}
		/// <summary>
		/// Maps a setup tab to its help page. Tabs 0 to 7 map to pages 48 to 55, so tab 3 (test
		/// steps) gives 51, and any other tab gives 999.
		/// </summary>
		private int SetTabSetupHilfeText(int index)
		{
			switch(index)
			{
				case 0: // Prüfparameter
					return(48); 
				case 1: // Überwachungs Einstellungen
					return(49);
				case 2: // Prüfzeiten
					 return(50);
				case 3: // Einstellung Prüfschnitte
					 return(51);
				case 4: // Einstellung Messwerte
					 return(52);
				case 5: // Einstellung Kommunikation
					 return(53);
				case 6: // Einstellung Barcode Prüf.
					 return(54);
                case 7: // Einstellung Max/Min Prüf.
                     return (55);
				default:
					return(999);
			}
		}
	}
}
