using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace Miteza
{
	public partial class SetupForm : Form
	{
		private void button_Landeskennung_Click(object sender, EventArgs e)
		{
			LanguageRegionForm languageRegionForm = new LanguageRegionForm(this.panel_hersteller_dat.Name);
			languageRegionForm.ShowDialog();
			languageRegionForm.Dispose();
		}

		private void button_gr_werte_Click(object sender, EventArgs e)
		{
			Text = Texte.setup_frm_grenzwerte_str;
			SetButtonBackEingabeSaveInfo();
			if (panel_setup_auswahl.Visible && MainForm.setup_parameter != 6)
			{
				tabSetup.SelectedIndex = 0;
			}
			else if (MainForm.setup_parameter == 6)
			{
				tabSetup.SelectedIndex = 8;
			}
			panel_setup_auswahl.Visible = false;
			tabSetup.Visible = true;
			tabSetup_SelectedIndexChanged(this, EventArgs.Empty);	// gewählten Tab füllen, auch wenn der Index gleich bleibt
			if (MainForm.setup_parameter != 6)
			{
				test_kenn = MainForm.myDaten.ByteArrayToString(MainForm.myDaten.GetTestKenner());
				if (test_kenn != null)
				{
					string text = test_kenn;
					switch (text)
					{
					case "Durchg":
					case "LNPE":
						return;
					case "RSL":
						tabSetup.SelectedIndex = 0;
						return;
					case "RIso":
						tabSetup.SelectedIndex = 1;
						return;
					case "IEA":
						tabSetup.SelectedIndex = 2;
						return;
					case "IPE":
						tabSetup.SelectedIndex = 3;
						return;
					case "IABL":
						tabSetup.SelectedIndex = 3;
						return;
					case "IBer":
						tabSetup.SelectedIndex = 4;
						return;
					case "Funkt":
						tabSetup.SelectedIndex = 5;
						return;
					case "PELV":
						tabSetup.SelectedIndex = 6;
						return;
					case "Kabel":
						tabSetup.SelectedIndex = 7;
						return;
					default:
						if (tabSetup.SelectedIndex < 0)
						{
							tabSetup.SelectedIndex = 0;
						}
						return;
					}
				}
				else
				{
					tabSetup.SelectedIndex = 0;
				}
			}
		}

		private void button_sys_gr_werte_Click(object sender, EventArgs e)
		{
			if (MainForm.myMessPort.ReadDaten(31, 32768UL))
			{
				MainForm.myDaten.SetGwDat(MainForm.myDaten.CopyDefaultGwDat());
			}
			Text = Texte.setup_frm_grenzwerte_str;
			SetButtonBackEingabeSaveInfo();
			save_panel_name = panel_system_setup2.Name;	// Speichern und Zurück gehören zu System-Setup 2
			panel_system_setup2.Visible = false;
			tabSetup.Visible = true;
			tabSetup_SelectedIndexChanged(this, EventArgs.Empty);	// gewählten Tab füllen, auch wenn der Index gleich bleibt
			test_kenn = MainForm.myDaten.ByteArrayToString(MainForm.myDaten.GetTestKenner());
			if (test_kenn != null)
			{
				string text = test_kenn;
				switch (text)
				{
				case "Durchg":
				case "LNPE":
					break;
				case "RSL":
					tabSetup.SelectedIndex = 0;
					return;
				case "RIso":
					tabSetup.SelectedIndex = 1;
					return;
				case "IEA":
					tabSetup.SelectedIndex = 2;
					return;
				case "IPE":
					tabSetup.SelectedIndex = 3;
					return;
				case "IABL":
					tabSetup.SelectedIndex = 3;
					return;
				case "IBer":
					tabSetup.SelectedIndex = 4;
					return;
				case "Funkt":
					tabSetup.SelectedIndex = 5;
					return;
				case "PELV":
					tabSetup.SelectedIndex = 6;
					return;
				case "Kabel":
					tabSetup.SelectedIndex = 7;
					return;
				default:
					tabSetup.SelectedIndex = 0;
					break;
				}
			}
			else
			{
				tabSetup.SelectedIndex = 0;
			}
		}

		private void button_pr_ablauf_Click(object sender, EventArgs e)
		{
			Text = Texte.setup_frm_prueablauf_str;
			SetButtonBackInfo();
			selekt_maske_pr_ablauf = 0UL;
			button_neuer_pr_ablauf = true;
			copy_vorgang = false;
			panel_system_setup2.Visible = false;
			panel_vde_auswahl.Visible = true;
			Refresh();
			MainForm.save_gwdat = MainForm.myDaten.GetGwDat();
		}

		private void button_pr_ablauf_701_Click(object sender, EventArgs e)
		{
			label_pr_ablauf.Text = Texte.setup_frm_label_pr_ablauf + " VDE 0701-0702";
			selekt_maske_pr_ablauf = 16777216UL;
			button_pr_ablauf_sk3.Visible = true;
			panel_vde_auswahl.Visible = false;
			panel_sk_auswahl.Visible = true;
		}

		private void button_pr_ablauf_751_Click(object sender, EventArgs e)
		{
			label_pr_ablauf.Text = Texte.setup_frm_label_pr_ablauf + " VDE 0751";
			selekt_maske_pr_ablauf = 33554432UL;
			button_pr_ablauf_sk3.Visible = false;
			panel_vde_auswahl.Visible = false;
			panel_sk_auswahl.Visible = true;
		}

		private void button_pr_ablauf_sk1_Click(object sender, EventArgs e)
		{
			MainForm.WaitCursorOn();
			selekt_maske_pr_ablauf |= 2097152UL;
			panel_sk_auswahl.Visible = false;
			if ((selekt_maske_pr_ablauf & 2097152UL) == 2097152UL)
			{
				textBox_ger_anz_leiter.Text = "3";
			}
			else
			{
				textBox_ger_anz_leiter.Text = "2";
			}
			if (button_neuer_pr_ablauf)
			{
				panel_new_pr_ablauf.Visible = true;
				panel_new_pr_ablauf.Refresh();
				MainForm.myMitezaDB.DBSetComboBoxGerPruefAblauf(ref comboBox_pr_ablauf, "", 0UL, selekt_maske_pr_ablauf);
			}
			else
			{
				OpenNewGeraetPanal(false, false, false);
				MainForm.myMitezaDB.DBSetComboBoxGerPruefAblauf(ref comboBox_ger_pr_ablauf, "", 0UL, selekt_maske_pr_ablauf);
			}
			MainForm.WaitCursorClr();
		}

		private void button_pr_ablauf_sk2_Click(object sender, EventArgs e)
		{
			MainForm.WaitCursorOn();
			selekt_maske_pr_ablauf |= 4194304UL;
			panel_sk_auswahl.Visible = false;
			if ((selekt_maske_pr_ablauf & 2097152UL) == 2097152UL)
			{
				textBox_ger_anz_leiter.Text = "3";
			}
			else
			{
				textBox_ger_anz_leiter.Text = "2";
			}
			if (button_neuer_pr_ablauf)
			{
				panel_new_pr_ablauf.Visible = true;
				panel_new_pr_ablauf.Refresh();
				MainForm.myMitezaDB.DBSetComboBoxGerPruefAblauf(ref comboBox_pr_ablauf, "", 0UL, selekt_maske_pr_ablauf);
			}
			else
			{
				OpenNewGeraetPanal(false, false, false);
				MainForm.myMitezaDB.DBSetComboBoxGerPruefAblauf(ref comboBox_ger_pr_ablauf, "", 0UL, selekt_maske_pr_ablauf);
			}
			MainForm.WaitCursorClr();
		}

		private void button_pr_ablauf_sk3_Click(object sender, EventArgs e)
		{
			MainForm.WaitCursorOn();
			selekt_maske_pr_ablauf |= 8388608UL;
			panel_sk_auswahl.Visible = false;
			if ((selekt_maske_pr_ablauf & 2097152UL) == 2097152UL)
			{
				textBox_ger_anz_leiter.Text = "3";
			}
			else
			{
				textBox_ger_anz_leiter.Text = "2";
			}
			if (button_neuer_pr_ablauf)
			{
				panel_new_pr_ablauf.Visible = true;
				panel_new_pr_ablauf.Refresh();
				MainForm.myMitezaDB.DBSetComboBoxGerPruefAblauf(ref comboBox_pr_ablauf, "", 0UL, selekt_maske_pr_ablauf);
			}
			else
			{
				OpenNewGeraetPanal(false, false, false);
				MainForm.myMitezaDB.DBSetComboBoxGerPruefAblauf(ref comboBox_ger_pr_ablauf, "", 0UL, selekt_maske_pr_ablauf);
			}
			MainForm.WaitCursorClr();
		}

		private void button_new_pr_ablauf_Click(object sender, EventArgs e)
		{
			MainForm.myDaten.SetGwDat(MainForm.myDaten.CopyDefaultGwDat());
			textBox_pr_ablauf.Text = "";
			save_pr_ablauf_index = 0L;
			SetCheckBoxPruefAblauf(selekt_maske_pr_ablauf);
			Text = Texte.setup_frm_prueablauf_str;
			SetButtonBackEingabeSaveInfo();
			panel_new_pr_ablauf.Visible = false;
			panel_pr_ablauf.Visible = true;
			textBox_pr_ablauf.Focus();
			Refresh();
		}

		private void button_edit_pr_ablauf_Click(object sender, EventArgs e)
		{
			textBox_pr_ablauf.Text = comboBox_pr_ablauf.Text;
			save_pr_ablauf_index = (long)((ulong)MainForm.myMitezaDB.DBGetPruefAblaufIndex(textBox_pr_ablauf.Text));
			SetCheckBoxPruefAblauf(MainForm.myMitezaDB.DBGetPruefAblauf(textBox_pr_ablauf.Text));
			Text = Texte.setup_frm_prueablauf_str;
			SetButtonBackEingabeSaveInfo();
			panel_new_pr_ablauf.Visible = false;
			panel_pr_ablauf.Visible = true;
			textBox_pr_ablauf.Focus();
			Refresh();
		}

		private void button_copy_pr_ablauf_Click(object sender, EventArgs e)
		{
			copy_vorgang = true;
			textBox_pr_ablauf.Text = comboBox_pr_ablauf.Text;
			save_pr_ablauf_index = 0L;
			SetCheckBoxPruefAblauf(MainForm.myMitezaDB.DBGetPruefAblauf(textBox_pr_ablauf.Text));
			Text = Texte.setup_frm_prueablauf_str;
			SetButtonBackEingabeSaveInfo();
			panel_new_pr_ablauf.Visible = false;
			panel_pr_ablauf.Visible = true;
			textBox_pr_ablauf.Focus();
			Refresh();
		}

		private void button_del_pr_ablauf_Click(object sender, EventArgs e)
		{
			if (MainForm.myMessageBox.Show(Texte.msg_str_54, Texte.msg_str_caption_3, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
			{
				long num = (long)((ulong)MainForm.myMitezaDB.DBGetPruefAblaufIndex(comboBox_pr_ablauf.Text));
				if (MainForm.myMitezaDB.DBCheckPruefAblaufFest(comboBox_pr_ablauf.Text, num))
				{
					MainForm.myMessageBox.Show(Texte.msg_str_23, Texte.msg_str_caption_3, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
					MainForm.WaitCursorClr();
					return;
				}
				else
				{
					MainForm.myMitezaDB.DBDelPruefAblaufVar(comboBox_pr_ablauf.Text, num);
					MainForm.myMitezaDB.DBSetComboBoxGerPruefAblauf(ref comboBox_pr_ablauf, "", 0UL, selekt_maske_pr_ablauf);
				}
			}
			MainForm.WaitCursorClr();
		}

		private void button_pruefer_Click(object sender, EventArgs e)
		{
			save_panel_name = panel_pruefer.Name;
			textBox_pruefer_firma.Text = IniConfig.PrueferFirma;
			textBox_pruefer_ort.Text = IniConfig.PrueferPLZOrt;
			textBox_pruefer_auftrag.Text = IniConfig.PrueferAuftragsNr;
			textBox_pruefer_pruefer.Text = IniConfig.PrueferPruefer;
			panel_system_setup2.Visible = false;
			Text = Texte.setup_frm_str_new_pruefer;
			SetButtonBackEingabeSaveInfo();
			panel_pruefer.Visible = true;
			textBox_pruefer_firma.Focus();
		}

		private void gradientFilledButton_gwerte_Click(object sender, EventArgs e)
		{
			if (panel_pr_ablauf.Visible)
			{
				save_panel_name = panel_pr_ablauf.Name;
				panel_pr_ablauf.Visible = false;
				tabSetup.Visible = true;
				tabSetup.SelectedIndex = 0;
			}
		}

		private void button_db_Click(object sender, EventArgs e)
		{
			try
			{
				int storageCardStatus = MainForm.CheckStorageCard(true, false);
				if (storageCardStatus >= 0 || MainForm.myDeviceNotifications.Com8)
				{
					Text = Texte.setup_frm_db_str;
					button_new_datenbank.Visible = true;
					button_new_kunde.Visible = true;
					button_new_geraet.Visible = true;
					label_pruef_datum.Visible = false;
					comboBox_pruef_datum.Visible = false;
					label_datum_messwert.Visible = false;
					dateTimePicker_datum_messwert.Visible = false;
					panel_setup_auswahl.Visible = false;
					SetGrundstellungPanelDBAuswahl();
					MainForm.WaitCursorOn();
					if (Directory.Exists(Konstanten.LW_StorageCard))
					{
						ReadDatenbank();
						if (storageCardStatus == 1)
						{
							comboBox_datenbank.Items.Clear();
							comboBox_kunde.Items.Clear();
							comboBox_ident_nr.Items.Clear();
							if (MainForm.myMessageBox.Show(Texte.msg_str_57, Texte.msg_str_caption_3, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
							{
								button_new_datenbank_Click(this, EventArgs.Empty);
							}
							else
							{
								panel_db_setup.Visible = false;
								Text = Texte.setup_frm_auswahl_str;
								panel_setup_auswahl.Visible = true;
								SetButtonBackInfo();
							}
						}
						else if (comboBox_kunde.Text == null || comboBox_kunde.Text == "")
						{
							if (MainForm.myMessageBox.Show(Texte.msg_str_36, Texte.msg_str_caption_3, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
							{
								button_new_kunde_Click(this, EventArgs.Empty);
							}
						}
						else if ((comboBox_ident_nr.Text == null || comboBox_ident_nr.Text == "") && MainForm.myMessageBox.Show(Texte.msg_str_58, Texte.msg_str_caption_3, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
						{
							button_new_geraet_Click(this, EventArgs.Empty);
						}
					}
					else
					{
						comboBox_datenbank.Items.Clear();
						comboBox_kunde.Items.Clear();
						comboBox_ident_nr.Items.Clear();
						textBox_anz_pruefl.Text = "0";
					}
				}
			}
			catch (Exception)
			{
			}
			finally
			{
				MainForm.WaitCursorClr();
			}
		}

		private void ReadDatenbank()
		{
			DataRow dataRow = null;
			if (comboBox_datenbank.Text != IniConfig.DatenbankName || comboBox_kunde.Text != IniConfig.DatenbankKundenName || comboBox_ident_nr.Text == "" || comboBox_kunde.Items.Count != MainForm.myMitezaDB.DBGetKundenCount() ||
				change_db_daten)
			{
				MainForm.WaitCursorOn();
				textBox_anz_pruefl.Text = "0";
				comboBox_kunde.SelectedIndexChanged -= comboBox_Kunde_SelectedIndexChanged;
				MainForm.myMitezaDB.DBSelectComboBox(comboBox_datenbank, comboBox_kunde, false);
				comboBox_kunde.SelectedIndexChanged += comboBox_Kunde_SelectedIndexChanged;
				dataRow = MainForm.myMitezaDB.DBGetKundenRowsIndexByName(MainForm.myMitezaDB.DBCountKundenRow, comboBox_kunde.Text);
				comboBox_ident_nr.SelectedIndexChanged -= comboBox_ident_nr_SelectedIndexChanged;
				MainForm.myMitezaDB.DBSetComboBoxIdentNr(ref comboBox_ident_nr, comboBox_datenbank.Text, null, DateTime.MinValue, DateTime.MinValue, dataRow, "", 0UL, true, false);
				comboBox_ident_nr.SelectedIndexChanged += comboBox_ident_nr_SelectedIndexChanged;
				textBox_anz_pruefl.Text = comboBox_ident_nr.Items.Count.ToString();
				change_db_daten = false;
				MainForm.WaitCursorClr();
			}
		}

		private void button_new_datenbank_Click(object sender, EventArgs e)
		{
			Text = Texte.setup_frm_str_new_datenbank;
			SetButtonBackEingabeSaveInfo();
			textBox_db_name.Text = "";
			panel_db_setup.Visible = false;
			panel_datenbank.Visible = true;
			textBox_db_name.Focus();
		}

		private void button_new_kunde_Click(object sender, EventArgs e)
		{
			Text = Texte.setup_frm_str_new_kunde;
			SetButtonBackEingabeSaveInfo();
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
			panel_db_setup.Visible = false;
			panel_datenbank.Visible = false;
			panel_kunde.Visible = true;
			textBox_kunde_name.Focus();
		}

		private void button_messwerte_Click(object sender, EventArgs e)
		{
			MainForm.myDaten.GetZalsazoDat();
			MainForm.WaitCursorOn();
			button_messwert_anzeige.Visible = false;
			button_new_datenbank.Visible = false;
			button_new_kunde.Visible = false;
			button_new_geraet.Visible = false;
			label_pruef_datum.Visible = true;
			comboBox_pruef_datum.Visible = true;
			label_datum_messwert.Visible = true;
			dateTimePicker_datum_messwert.Visible = true;
			checkBox_alle_anzeigen.Visible = true;
			SelectPruefDatum();
			comboBox_pruef_datum.Focus();
			MainForm.WaitCursorClr();
		}

		private void button_new_geraet_Click(object sender, EventArgs e)
		{
			Text = Texte.setup_frm_str_new_geraet;
			save_panel_name = panel_ger.Name;
			button_neues_geraet = true;
			GrundstellungGerDatenForm("");
			panel_db_setup.Visible = false;
			panel_kunde.Visible = false;
			panel_datenbank.Visible = false;
			panel_vde_auswahl.Visible = true;
			SetButtonBackInfo();
		}

		private void button_kalibr_Click(object sender, EventArgs e)
		{
			Text = Texte.setup_frm_kalibrierung_str;
			gradientFilledButton_back.Bounds = new Rectangle(0, 0, 240, 36);
			gradientFilledButton_back.Refresh();
			MainForm.myMessPort.ClrNachrOK(1UL);
			MainForm.myMessPort.ReadDaten(1, 0UL);
			MainForm.myTime.WaitSteuerDat(1000);
			checkBox_nullkalibr.Checked = MainForm.myDaten.CheckSysStatus(64);
			checkBox_sondenkalibr.Checked = MainForm.myDaten.CheckSysStatus(128);
			panel_setup_auswahl.Visible = false;
			panel_kalibr.Visible = true;
		}

		private void button_sys_dat_Click(object sender, EventArgs e)
		{
			Text = Texte.setup_frm_system_str_daten;
			SetButtonBackEingabeSaveInfo();
			panel_system_setup1.Visible = false;
			panel_sys_daten.Visible = true;
			MainForm.myMessPort.ReadDaten(16, 1UL);
			Thread.Sleep(100);
			GwDat gwDat = MainForm.myDaten.GetGwDat();
			SetTabSetupValue(9, gwDat);
			textBox_GotFocus(textBox_gw_test_zeit, EventArgs.Empty);
		}

		private void button_sys_einst_Click(object sender, EventArgs e)
		{
			Text = Texte.setup_frm_system1_str;
			panel_setup_auswahl.Visible = false;
			save_panel_name = panel_system_setup1.Name;
			panel_system_setup1.Visible = true;
		}

		private void button_scaner_einst_Click(object sender, EventArgs e)
		{
			Text = Texte.setup_frm_scaner_str_daten;
			panel_bluetooth.Visible = false;
			index_com_einst = 0;
			if (comboBox_baudrate.Items.Contains(Convert.ToString(IniConfig.BaudrateScanerPort)))
			{
				comboBox_baudrate.SelectedIndex = comboBox_baudrate.Items.IndexOf(Convert.ToString(IniConfig.BaudrateScanerPort));
			}
			if (comboBox_parity.Items.Contains(Convert.ToString(IniConfig.ParityScanerPort)))
			{
				comboBox_parity.SelectedIndex = comboBox_parity.Items.IndexOf(Convert.ToString(IniConfig.ParityScanerPort));
			}
			if (comboBox_daten_bit.Items.Contains(Convert.ToString(IniConfig.DatenBitsScanerPort)))
			{
				comboBox_daten_bit.SelectedIndex = comboBox_daten_bit.Items.IndexOf(Convert.ToString(IniConfig.DatenBitsScanerPort));
			}
			if (comboBox_stop_bit.Items.Contains(Convert.ToString(IniConfig.StopBitsScanerPort)))
			{
				comboBox_stop_bit.SelectedIndex = comboBox_stop_bit.Items.IndexOf(Convert.ToString(IniConfig.StopBitsScanerPort));
			}
			SetButtonBackSaveInfo();
			panel_system_setup1.Visible = false;
			panel_rs232.Visible = true;
			panel_rs232.Refresh();
		}

		private void button_rfid_einst_Click(object sender, EventArgs e)
		{
			Text = Texte.setup_frm_rfid_str_daten;
			panel_bluetooth.Visible = false;
			index_com_einst = 1;
			if (comboBox_baudrate.Items.Contains(Convert.ToString(IniConfig.BaudrateRFIDPort)))
			{
				comboBox_baudrate.SelectedIndex = comboBox_baudrate.Items.IndexOf(Convert.ToString(IniConfig.BaudrateRFIDPort));
			}
			if (comboBox_parity.Items.Contains(Convert.ToString(IniConfig.ParityRFIDPort)))
			{
				comboBox_parity.SelectedIndex = comboBox_parity.Items.IndexOf(Convert.ToString(IniConfig.ParityRFIDPort));
			}
			if (comboBox_daten_bit.Items.Contains(Convert.ToString(IniConfig.DatenBitsRFIDPort)))
			{
				comboBox_daten_bit.SelectedIndex = comboBox_daten_bit.Items.IndexOf(Convert.ToString(IniConfig.DatenBitsRFIDPort));
			}
			if (comboBox_stop_bit.Items.Contains(Convert.ToString(IniConfig.StopBitsRFIDPort)))
			{
				comboBox_stop_bit.SelectedIndex = comboBox_stop_bit.Items.IndexOf(Convert.ToString(IniConfig.StopBitsRFIDPort));
			}
			SetButtonBackSaveInfo();
			panel_system_setup1.Visible = false;
			panel_rs232.Visible = true;
			panel_rs232.Refresh();
		}

		private void button_pc_einst_Click(object sender, EventArgs e)
		{
			Text = Texte.setup_frm_pc_str_daten;
			panel_bluetooth.Visible = false;
			index_com_einst = 2;
			if (comboBox_baudrate.Items.Contains(Convert.ToString(IniConfig.BaudratePcPort)))
			{
				comboBox_baudrate.SelectedIndex = comboBox_baudrate.Items.IndexOf(Convert.ToString(IniConfig.BaudratePcPort));
			}
			if (comboBox_parity.Items.Contains(Convert.ToString(IniConfig.ParityPcPort)))
			{
				comboBox_parity.SelectedIndex = comboBox_parity.Items.IndexOf(Convert.ToString(IniConfig.ParityPcPort));
			}
			if (comboBox_daten_bit.Items.Contains(Convert.ToString(IniConfig.DatenBitsPcPort)))
			{
				comboBox_daten_bit.SelectedIndex = comboBox_daten_bit.Items.IndexOf(Convert.ToString(IniConfig.DatenBitsPcPort));
			}
			if (comboBox_stop_bit.Items.Contains(Convert.ToString(IniConfig.StopBitsPcPort)))
			{
				comboBox_stop_bit.SelectedIndex = comboBox_stop_bit.Items.IndexOf(Convert.ToString(IniConfig.StopBitsPcPort));
			}
			SetButtonBackSaveInfo();
			panel_system_setup1.Visible = false;
			panel_rs232.Visible = true;
			panel_rs232.Refresh();
		}
	}
}
