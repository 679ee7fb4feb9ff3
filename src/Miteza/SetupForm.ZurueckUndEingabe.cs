/*
 * Handles the setup form's Back button, the on-screen text-entry button and tab switching. Back
 * navigation works out the current screen from which panel is visible, testing panels in a fixed
 * order. It then shows the previous panel, or closes the form with DialogResult.Abort when
 * MainForm.setup_parameter holds the value tied to that panel. Text entry relies on
 * textBox_GotFocus having stored the last focused TextBox or ComboBox, edits its text in the
 * shared EingabeForm and writes the result back. save_panel_name is shared by all three paths:
 * when it names panel_system_setup2, tab values are read from and written to a default GwDat copy
 * instead of the current GwDat.
 */
using InTheHand.Net.Sockets;
using System;
using System.Windows.Forms;
using System.Data.SqlServerCe;

namespace Miteza
{
	public partial class SetupForm : Form
	{
		/// <summary>
		/// Panels are tested in the order below and only the first visible one is handled, so a new
		/// panel must go before any panel that can be visible at the same time. Branches that end
		/// in return skip the closing SetRfidReturn and SetButtonBackInfo calls.
		/// </summary>
		private void button_back_Click(object sender, EventArgs e)
		{
			// Zurück vom Auswahl-Panel
			if (panel_setup_auswahl.Visible == true)
				SetReturnStellung(DialogResult.Abort);

			else if (tabSetup.Visible == true)
			{
				// zurück im tabSetup TabControl
				if (MainForm.setup_parameter == 1 || MainForm.setup_parameter == 6)
					SetReturnStellung(DialogResult.Abort);

				else
				{
					// Jede einzelnes Panel vom TabControl
					tabSetup.Visible = false;
					// save_panel_name holds the panel that opened the tab control. The panel_ger
					// and panel_pr_ablauf cases clear it and return at once, while the system
					// setup 2 case keeps it set.
					if (save_panel_name == panel_ger.Name)
					{
						panel_ger.Visible = true;
						save_panel_name = null;
						return;
					}
					else if (save_panel_name == panel_pr_ablauf.Name)
					{
						panel_pr_ablauf.Visible = true;
						save_panel_name = null;
						return;
					}
					else if (save_panel_name == panel_system_setup2.Name)
					{
						this.Text = Texte.setup_frm_system2_str;
						panel_system_setup2.Visible = true;
					}
					else
					{
						this.Text = Texte.setup_frm_auswahl_str;
						panel_setup_auswahl.Visible = true;
					}
				}
			}
		
			// Zurück vom "neuer Prüfablauf Panel"
			else if (panel_new_pr_ablauf.Visible == true)
			{
				// Puts back the GwDat saved in MainForm.save_gwdat, discarding changes made on the
				// new test sequence panel.
				MainForm.myDaten.SetGwDat(MainForm.save_gwdat);			// Letzte Sonderkennzeichen wieder einkopieren.
				this.Text = Texte.setup_frm_system2_str;
				panel_new_pr_ablauf.Visible = false;
				panel_sk_auswahl.Visible = true;
				// Clears bits 21 to 23 of the selection mask and leaves all other bits as they
				// are, e.g. 0xE00001 becomes 0x000001.
				selekt_maske_pr_ablauf &= ~((1UL << 21) | (1UL << 22) | (1UL << 23));	// Maske löschen
				SetButtonBackInfo();
			}

			// Zurück vom Selektor Prüfablauf
			else if (panel_pr_ablauf.Visible == true)
			{
				// With setup_parameter 2 the form closes with Abort instead of going back to the
				// new test sequence panel.
				if (MainForm.setup_parameter == 2)
					SetReturnStellung(DialogResult.Abort);
				else
				{
					panel_pr_ablauf.Visible = false;
					panel_new_pr_ablauf.Visible = true;
				}
				// copy_vorgang is reset on both paths.
				copy_vorgang = false;
			}

			// Zurück vom Kalibrierungs Panel
			else if (panel_kalibr.Visible == true)
			{
				if (MainForm.setup_parameter == 4)
					SetReturnStellung(DialogResult.Abort);
				else
				{
					panel_kalibr.Visible = false;
					this.Text = Texte.setup_frm_auswahl_str;
					panel_setup_auswahl.Visible = true;
				}
			}

			// Zurück vom System Setup 1 Panel
			else if (panel_system_setup1.Visible == true)
			{
				if (MainForm.setup_parameter == 3)
					SetReturnStellung(DialogResult.Abort);
				else
				{
					panel_system_setup1.Visible = false;
					this.Text = Texte.setup_frm_auswahl_str;
					panel_setup_auswahl.Visible = true;
					save_panel_name = null;
				}
			}

			// Zurück vom System Setup 2 Panel
			else if (panel_system_setup2.Visible == true)
			{
				panel_system_setup2.Visible = false;
				this.Text = Texte.setup_frm_auswahl_str;
				panel_setup_auswahl.Visible = true;
				save_panel_name = null;
			}

			// Zurück vom System-Daten Panel
			else if (panel_sys_daten.Visible == true)
			{
				panel_sys_daten.Visible = false;
				this.Text = Texte.setup_frm_system1_str;
				panel_system_setup1.Visible = true;
			}

			// Zurück vom Prüfer Panel
			else if (panel_pruefer.Visible == true)
			{
				panel_pruefer.Visible = false;
				this.Text = Texte.setup_frm_system2_str;
				panel_system_setup2.Visible = true;
				save_panel_name = null;
			}

			// Zurück vom COM Port Panel
			else if (panel_rs232.Visible == true)
			{
				panel_rs232.Visible = false;
				this.Text = Texte.setup_frm_system1_str;
				panel_system_setup1.Visible = true;
			}

			// Zurück vom Panel Setup Datenbank
			else if (panel_db_setup.Visible == true)
			{
				// Called here and, unless the measurement branch returns, again at the end of the
				// method.
				MainForm.myRfid.SetRfidReturn();
				// Zurück von Setup Messwert
				if (dateTimePicker_datum_messwert.Visible == true)
				{
					// Leaving the measurement view restores the four buttons and hides the date
					// controls. The return keeps panel_db_setup visible.
					button_messwert_anzeige.Visible = true;
					button_new_datenbank.Visible = true;
					button_new_kunde.Visible = true;
					button_new_geraet.Visible = true;
					label_pruef_datum.Visible = false;
					comboBox_pruef_datum.Visible = false;
					label_datum_messwert.Visible = false;
					dateTimePicker_datum_messwert.Visible = false;
					checkBox_alle_anzeigen.Visible = false;
					return;
				}
				// Zurück vom Datenbankauswahl Panel
				else
				{
					if (MainForm.setup_parameter == 5)
						SetReturnStellung(DialogResult.Abort);
					else
					{
						panel_db_setup.Visible = false;
						this.Text = Texte.setup_frm_auswahl_str;
						panel_setup_auswahl.Visible = true;
					}
				}
			}

			// Zurück vom Kunden Panel
			else if (panel_kunde.Visible == true)
			{
				SetGrundstellungPanelDBAuswahl();
				return;
			}

			// Zurück vom Datenbank Panel
			else if (panel_datenbank.Visible == true)
			{
				SetGrundstellungPanelDBAuswahl();
				return;
			}

			// Zurück vom Geräte Panel
			else if (panel_ger.Visible == true)
			{
				// button_neues_geraet decides between going back to special-mark selection and
				// resetting the database selection panel.
				if (button_neues_geraet == true)
				{
					panel_ger.Visible = false;
					panel_sk_auswahl.Visible = true;
					selekt_maske_pr_ablauf &= ~((1UL << 21) | (1UL << 22) | (1UL << 23));	// Maske löschen
					SetButtonBackInfo();
				}
				else
				{
					SetGrundstellungPanelDBAuswahl();
					return;
				}
			}

			// Sonderkennzeichen auswählen
			else if (panel_sk_auswahl.Visible == true)
			{
				panel_sk_auswahl.Visible = false;
				panel_vde_auswahl.Visible = true;
				// Clears bits 24 and 25 of the selection mask.
				selekt_maske_pr_ablauf &= ~((1UL << 24) | (1UL << 25));		// Maske löschen
			}

			// VDE Zuordnung zurück
			else if (panel_vde_auswahl.Visible == true)
			{
				if (button_neuer_pr_ablauf == true)
				{
					panel_vde_auswahl.Visible = false;
					panel_system_setup2.Visible = true;
					return;
				}
				else
				{
					SetGrundstellungPanelDBAuswahl();
					return;
				}
			}

			// Hersteller Datei zurück
			else if (panel_hersteller_dat.Visible == true)
			{
				panel_hersteller_dat.Visible = false;
				this.Text = Texte.setup_frm_system2_str;
				panel_system_setup2.Visible = true;
			}

			// Reached by every branch that does not return early, and also when no tested panel is
			// visible.
			MainForm.myRfid.SetRfidReturn();
			SetButtonBackInfo();
		}

		/// <summary>
		/// Edits whichever control textBox_GotFocus stored last in the shared EingabeForm, creating
		/// that form on first use. If no control is stored, a message box is shown instead.
		/// </summary>
		private void button_eingabe_Click(object sender, EventArgs e)
		{
			// Set EingabeFenster Textbox or ComboBox
			if (null == MainForm.egFrm)
				MainForm.egFrm = new EingabeForm();

			TextBox txtBox = textBoxObj;
			ComboBox cmbBox = comboBoxObj;

			eing_text = "";
			if (txtBox != null || cmbBox != null)
			{
				if (txtBox != null)
				{
					// The text box's own MaxLength and PasswordChar are passed on, so the entry
					// form keeps the same length limit and masking.
					MainForm.egFrm.PutInputText(textBoxObj.Text, textBoxObj.MaxLength, textBoxObj.PasswordChar);
					
					// Eingabezeichen einstellen
					if ((tabSetup.Visible == true) || (panel_kalibr.Visible == true) || (panel_sys_daten.Visible == true) ||
							(txtBox != null && txtBox.Name == textBox_ger_pruefintervall.Name) ||
							(txtBox != null && txtBox.Name == textBox_ger_pnenn.Name) ||
							(textBoxObj.Name == textBox_ger_leit_laenge.Name) ||
							(textBoxObj.Name == textBox_ger_leit_quersch.Name) ||
							(textBoxObj.Name == textBox_ger_anz_leiter.Name) ||
							(textBoxObj.Name == textBox_ger_u_ausg.Name))
						MainForm.egFrm.SetInputForm('N', 0.0f, 0.0f);
					else if (panel_ger.Visible == true && textBoxObj.Name == textBox_ger_ident_nr.Name)
						MainForm.egFrm.SetInputForm('n', 0.0f, 0.0f);
					else
						MainForm.egFrm.SetInputForm('A', 0.0f, 0.0f);
				}
				else if (cmbBox != null)
				{
					// Combo boxes take a fixed limit of 500 characters and no password character.
					MainForm.egFrm.PutInputText(comboBoxObj.Text, 500, (char)0);
					// Eingabe forcieren mit SPS
					if (cmbBox.Name == comboBox_ident_nr.Name)
						MainForm.egFrm.SetInputForm('n', 0.0f, 0.0f);
					else
						MainForm.egFrm.SetInputForm('A', 0.0f, 0.0f);
				}
				else
				{
					MainForm.egFrm.SetInputForm('A', 0.0f, 0.0f);
				}

				// On cancel nothing is written back and focus only returns to the control.
				if (MainForm.egFrm.ShowDialog() == DialogResult.OK)
				{ 
					if (txtBox != null)
					{
						eing_text = MainForm.egFrm.GetInputText;
						txtBox.Text = MainForm.egFrm.GetInputText;
						// Moves the caret forward by the new text length so it lands after the
						// entered text.
						txtBox.SelectionStart += textBoxObj.Text.Length;

						// Writes the edited tab back into GwDat. From system setup 2 it goes into
						// a default copy with arguments 2 and true, otherwise into the current
						// GwDat with 1 and false. This matches the source that
						// tabSetup_SelectedIndexChanged reads from.
						if (tabSetup.Visible == true )
						{
							if (save_panel_name == panel_system_setup2.Name)
								GetTabSetupValue(tabSetup.SelectedIndex, MainForm.myDaten.CopyDefaultGwDat(), 2, true);
							else
								GetTabSetupValue(tabSetup.SelectedIndex, MainForm.myDaten.GetGwDat(), 1, false);
						}
					}
					else if (cmbBox != null)
					{
						comboBox_eing_text = MainForm.egFrm.GetInputText;
						// Assigns the text only when it differs.
						if (cmbBox.Text != MainForm.egFrm.GetInputText)
							cmbBox.Text = MainForm.egFrm.GetInputText;

						if (cmbBox.Name == comboBox_ident_nr.Name)
						{
							SetIdentNr(MainForm.egFrm.GetInputText);
						}
						else if (cmbBox.Name == comboBox_kunde.Name)
						{
							cmbBox.Focus();
							comboBox_Kunde_SelectedIndexChanged(this, e);
						}
						else if (cmbBox.Name == comboBox_datenbank.Name)
						{
							comboBox_datenbank_SelectedIndexChanged(this, e);
						}
						else if (cmbBox.Name == comboBox_pr_ablauf.Name)
						{
							// nicht in Verwendung !!!!
						}
						// Clearing cmbBox skips the focus step below after a confirmed combo box
						// entry. Only the customer box gets focus, earlier in this branch.
						cmbBox = null;
					}
				}

				if(txtBox != null)
					txtBox.Focus();
				else if(cmbBox != null)
					cmbBox.Focus();
			}
			else
			{
				MainForm.myMessageBox.Show(Texte.msg_str_2, Texte.msg_str_caption_3, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
			}
		}

		/// <summary>
		/// Keeps one of textBoxObj and comboBoxObj set and the other null, so button_eingabe_Click
		/// knows which kind of control to edit. Senders of other types leave both fields unchanged.
		/// </summary>
		private void textBox_GotFocus(object sender, EventArgs e)
		{
			if (sender is TextBox)
			{
				if (sender != null)
					textBoxObj = (TextBox)sender;
				comboBoxObj = null;
			}
			else if (sender is ComboBox)
			{
				if (sender != null)
					comboBoxObj = (ComboBox)sender;
				textBoxObj = null;
			}
		}

		private void button_datei_Click(object sender, EventArgs e)
		{
			OpenFileDialog dlg = new OpenFileDialog();
			dlg.InitialDirectory = @"c:\";
			dlg.Filter = "txt files (*.txt)|*.txt|All files (*.*)|*.*";
			// FilterIndex is 1-based, so 2 preselects the "All files" pattern.
			dlg.FilterIndex = 2;
			dlg.ShowDialog();
		}

		/// <summary>
		/// Fills the newly selected tab from the same GwDat source that button_eingabe_Click writes
		/// to, chosen by save_panel_name.
		/// </summary>
		private void tabSetup_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (save_panel_name == panel_system_setup2.Name)
			{
				GwDat gwDat = MainForm.myDaten.CopyDefaultGwDat();
				SetTabSetupValue(tabSetup.SelectedIndex, gwDat);
			}
			else
			{
				GwDat gwDat = MainForm.myDaten.GetGwDat();
				SetTabSetupValue(tabSetup.SelectedIndex, gwDat);
			}
		}

	}
}
