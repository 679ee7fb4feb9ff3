/*
 * Shows a help browser two or three levels deep. The user steps through lists of help topics with
 * the left and right buttons, OK opens a sub-list or the topic's text, and Back climbs up again or
 * closes the dialog. Each list row carries a numeric topic id in listen_kenner. Selecting a row
 * copies that id and the row position into hilfe_kenner and hilfe_index at the current level
 * hilfe_stufe, and button_ok either builds the next list or hands the id to SetAusgabeText, which
 * fills the text box, picks an image and swaps the list panel for the text panel. A nonzero id
 * passed to the constructor skips the lists and shows that topic when the form is activated. The
 * navigation state sits in static fields, so all instances share it and it outlives each form.
 */
using System;
using System.Windows.Forms;

namespace Miteza
{
	public partial class HilfeForm : Form
	{
		public MainForm DasHauptfenster;

		/// <summary>
		/// Topic id chosen at each level, indexed by hilfe_stufe; the navigation in this class goes
		/// no deeper than level 2.
		/// </summary>
		private static int[] hilfe_kenner = new int[5];
		/// <summary>
		/// Row position selected at each level, kept so Back can rebuild the parent list with the
		/// same row highlighted.
		/// </summary>
		private static int[] hilfe_index = new int[5];
		/// <summary>
		/// Maps each row of the list now on screen to its topic id. Every Set...AuswahlListe method
		/// rewrites it from row 0 up; the longest list has 12 rows, well inside the 50 slots.
		/// </summary>
		private static int[] listen_kenner = new int[50];


		/// <summary>
		/// Current depth: 0 for the main list, 1 for a sub-list, 2 for a list opened from the setup
		/// sub-list.
		/// </summary>
		private static int hilfe_stufe = 0;
		/// <summary>
		/// True when the form was opened for one given topic instead of the browsable lists;
		/// Activated and button_back_Click both branch on it.
		/// </summary>
		private static bool text_direckt = false;

		/// <summary>
		/// Builds the form for a single topic (text_index nonzero) or for browsing from the main
		/// list (text_index zero).
		/// </summary>
		public HilfeForm(int text_index)
		{
			InitializeComponent();
			// InitializeComponent lays the form out at 638 by 455 and maximized; the lines below
			// shrink it to 320 by 240 and move every control into that space.
			this.Width = 320;
			this.Height = 240;
			this.Text = Texte.hilfs_frm_str;

			listBox_hilfe_auswahl.Bounds = new System.Drawing.Rectangle(0, 0, 320, 180);
			// The button row starts at y 179, one pixel inside the 180-pixel list area, and is 36
			// high, so it ends at 215.
			panel_main_tasten.Bounds = new System.Drawing.Rectangle(0, 179, 320, 36);

			gradientFilledButton_back.Bounds = new System.Drawing.Rectangle(0, 0, 107, 36);
			gradientFilledButton_back.StartColor = Konstanten.BackButtonStartColor;
			gradientFilledButton_back.EndColor = Konstanten.BackButtonEndColor;
			gradientFilledButton_back.Text = Texte.button_back_str;

			// The picture toggle spans x 250 to 320 and overlaps the OK and right buttons (177 to
			// 248 and 248 to 318). AuswahlButtonOn and AuswahlButtonOff never show both groups at
			// once.
			gradientFilledButton_bild_text.Bounds = new System.Drawing.Rectangle(250, 0, 70, 36);
			gradientFilledButton_bild_text.StartColor = Konstanten.BildTextButtonStartColor;
			gradientFilledButton_bild_text.EndColor = Konstanten.BildTextButtonEndColor;
			gradientFilledButton_bild_text.Text = Texte.button_bild_str;

			gradientFilledButton_left.Bounds = new System.Drawing.Rectangle(107, 0, 70, 36);
			gradientFilledButton_left.StartColor = Konstanten.LeftButtonStartColor;
			gradientFilledButton_left.EndColor = Konstanten.LeftButtonEndColor;

			gradientFilledButton_ok.Bounds = new System.Drawing.Rectangle(177, 0, 71, 36);
			gradientFilledButton_ok.StartColor = Konstanten.OkButtonStartColor;
			gradientFilledButton_ok.EndColor = Konstanten.OkButtonEndColor;

			gradientFilledButton_right.Bounds = new System.Drawing.Rectangle(248, 0, 70, 36);
			gradientFilledButton_right.StartColor = Konstanten.RightButtonStartColor;
			gradientFilledButton_right.EndColor = Konstanten.RightButtonEndColor;

			// The list panel and the text panel share one rectangle. Only one of them is visible
			// at a time, starting with the list.
			panel_main_auswahl.Bounds = new System.Drawing.Rectangle(0, 0, 320, 180);
			panel_text_box.Bounds = new System.Drawing.Rectangle(0, 0, 320, 180);
			panel_text_box.Visible = false;

			// The picture box covers the same 320 by 180 area and starts hidden until the picture
			// toggle shows it.
			hilfe_pictureBox.Bounds = new System.Drawing.Rectangle(0, 0, 320, 180);
			hilfe_pictureBox.Visible = false;

			// Stores the requested topic in the slot of the current level. Because hilfe_stufe is
			// static, that is the level the last form left behind, and 0 on first use.
			hilfe_kenner[hilfe_stufe] = text_index;
			hilfe_index[hilfe_stufe] = 0;
			
			// With a nonzero id, Activated shows that topic's text. With zero, the main list is
			// built with row 0 selected, and the selection event then overwrites hilfe_kenner for
			// this level with that row's id (0).
			if(text_index != 0)
			{
				text_direckt = true;
			}
			else
			{
				text_direckt = false;
				SetMainAuswahlListe(0);
			}
		}

		/// <summary>
		/// Passes false, so the designer's Dispose skips the components container and only calls
		/// the base class.
		/// </summary>
		~HilfeForm()
		{
			this.Dispose(false);
		}

		/// <summary>
		/// Runs every time the form gains focus. In direct mode the topic text is rebuilt and the
		/// navigation hidden on each activation; otherwise the list buttons come back. Back is
		/// re-enabled here because button_back_Click disables it at level 0.
		/// </summary>
		private void HilfeForm_Activated(object sender, EventArgs e)
		{
			MainForm.WaitCursorClr();

			gradientFilledButton_back.Enabled = true;
			gradientFilledButton_back.Visible = true;

			if(text_direckt)
			{
				SetAusgabeText(hilfe_kenner[hilfe_stufe]);
				AuswahlButtonOff();
			}
			else
			{
				AuswahlButtonOn();
			}
		}

		private void HilfeForm_Deactivate(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// After each Add, Items.Count - 1 is the index of the row just added, so listen_kenner
		/// gets that row's id. For example, after the second Add the count is 2 and
		/// listen_kenner[1] = 22. Setting SelectedIndex at the end raises SelectedIndexChanged,
		/// which records listen_kenner[listen_index] and listen_index for the current level. In
		/// button_ok, ids 17, 21, 33, 40, 46, 56, 5, 9 and 12 open sub-lists, and 0, 22 and 4 show
		/// text.
		/// </summary>
		private void SetMainAuswahlListe(int listen_index)
		{
			listBox_hilfe_auswahl.Items.Clear();
			listBox_hilfe_auswahl.Items.Add(Texte.hilfs_frm_str_liste_allgem);
			listen_kenner[listBox_hilfe_auswahl.Items.Count - 1] = 0;
			listBox_hilfe_auswahl.Items.Add(Texte.hilfs_frm_str_liste_geraet_in_betrieb);
			listen_kenner[listBox_hilfe_auswahl.Items.Count - 1] = 22;
			listBox_hilfe_auswahl.Items.Add(Texte.hilfs_frm_str_liste_messungen_701_702);
			listen_kenner[listBox_hilfe_auswahl.Items.Count - 1] = 17;
			listBox_hilfe_auswahl.Items.Add(Texte.hilfs_frm_str_liste_messungen);
			listen_kenner[listBox_hilfe_auswahl.Items.Count - 1] = 21;
			listBox_hilfe_auswahl.Items.Add(Texte.hilfs_frm_str_liste_auto_messungen);
			listen_kenner[listBox_hilfe_auswahl.Items.Count - 1] = 33;
			listBox_hilfe_auswahl.Items.Add(Texte.hilfs_frm_str_liste_pruefablaeufe);
			listen_kenner[listBox_hilfe_auswahl.Items.Count - 1] = 40;
			listBox_hilfe_auswahl.Items.Add(Texte.hilfs_frm_str_liste_auswahl_setup);
			listen_kenner[listBox_hilfe_auswahl.Items.Count - 1] = 46;
			listBox_hilfe_auswahl.Items.Add(Texte.hilfs_frm_str_liste_auswahl_datenbank);
			listen_kenner[listBox_hilfe_auswahl.Items.Count - 1] = 56;
			listBox_hilfe_auswahl.Items.Add(Texte.hilfs_frm_str_liste_auswahl_pc);
			listen_kenner[listBox_hilfe_auswahl.Items.Count - 1] = 4;
			listBox_hilfe_auswahl.Items.Add(Texte.hilfs_frm_str_liste_auswahl_barcode_leser);
			listen_kenner[listBox_hilfe_auswahl.Items.Count - 1] = 5;
			listBox_hilfe_auswahl.Items.Add(Texte.hilfs_frm_str_liste_auswahl_rfid_leser);
			listen_kenner[listBox_hilfe_auswahl.Items.Count - 1] = 9;
			listBox_hilfe_auswahl.Items.Add(Texte.hilfs_frm_str_liste_auswahl_drucker);
			listen_kenner[listBox_hilfe_auswahl.Items.Count - 1] = 12;
			listBox_hilfe_auswahl.SelectedIndex = listen_index;
		}

		/// <summary>
		/// Sub-list opened by main id 17 at level 1. None of its ids are among the three that open
		/// a level-2 list, so every row here leads to text.
		/// </summary>
		private void SetMessungenAuswahlListe(int listen_index)
		{
			listBox_hilfe_auswahl.Items.Clear();
			listBox_hilfe_auswahl.Items.Add(Texte.hilfs_frm_str_liste_messung_allgemein);
			listen_kenner[listBox_hilfe_auswahl.Items.Count - 1] = 1;
			listBox_hilfe_auswahl.Items.Add(Texte.hilfs_frm_str_liste_sichtkont);
			listen_kenner[listBox_hilfe_auswahl.Items.Count - 1] = 2;
			listBox_hilfe_auswahl.Items.Add(Texte.hilfs_frm_str_liste_anschluss_test);
			listen_kenner[listBox_hilfe_auswahl.Items.Count - 1] = 3;
			listBox_hilfe_auswahl.Items.Add(Texte.hilfs_frm_str_liste_rpe_701_702);
			listen_kenner[listBox_hilfe_auswahl.Items.Count - 1] = 18;
			listBox_hilfe_auswahl.Items.Add(Texte.hilfs_frm_str_liste_riso_701_702);
			listen_kenner[listBox_hilfe_auswahl.Items.Count - 1] = 19;
			listBox_hilfe_auswahl.Items.Add(Texte.hilfs_frm_str_liste_iabl_701_702);
			listen_kenner[listBox_hilfe_auswahl.Items.Count - 1] = 20;
			listBox_hilfe_auswahl.SelectedIndex = listen_index;
		}

		/// <summary>
		/// Sub-list opened by main id 21. Each row leads straight to a text, mostly with an image
		/// chosen by device state in SetAusgabeText.
		/// </summary>
		private void SetMessungenManuellAuswahlListe(int listen_index)
		{
			listBox_hilfe_auswahl.Items.Clear();
			listBox_hilfe_auswahl.Items.Add(Texte.hilfs_frm_str_liste_manuelle_messung);
			listen_kenner[listBox_hilfe_auswahl.Items.Count - 1] = 23;
			listBox_hilfe_auswahl.Items.Add(Texte.hilfs_frm_str_liste_rpe);
			listen_kenner[listBox_hilfe_auswahl.Items.Count - 1] = 24;
			listBox_hilfe_auswahl.Items.Add(Texte.hilfs_frm_str_liste_riso);
			listen_kenner[listBox_hilfe_auswahl.Items.Count - 1] = 25;
			listBox_hilfe_auswahl.Items.Add(Texte.hilfs_frm_str_liste_ipe);
			listen_kenner[listBox_hilfe_auswahl.Items.Count - 1] = 26;
			listBox_hilfe_auswahl.Items.Add(Texte.hilfs_frm_str_liste_iber);
			listen_kenner[listBox_hilfe_auswahl.Items.Count - 1] = 27;
			listBox_hilfe_auswahl.Items.Add(Texte.hilfs_frm_str_liste_iabl);
			listen_kenner[listBox_hilfe_auswahl.Items.Count - 1] = 28;
			listBox_hilfe_auswahl.Items.Add(Texte.hilfs_frm_str_liste_pabl);
			listen_kenner[listBox_hilfe_auswahl.Items.Count - 1] = 29;
			listBox_hilfe_auswahl.Items.Add(Texte.hilfs_frm_str_liste_funkt);
			listen_kenner[listBox_hilfe_auswahl.Items.Count - 1] = 30;
			listBox_hilfe_auswahl.Items.Add(Texte.hilfs_frm_str_liste_kabel);
			listen_kenner[listBox_hilfe_auswahl.Items.Count - 1] = 31;
			listBox_hilfe_auswahl.Items.Add(Texte.hilfs_frm_str_liste_pelv);
			listen_kenner[listBox_hilfe_auswahl.Items.Count - 1] = 32;
			listBox_hilfe_auswahl.SelectedIndex = listen_index;
		}

		/// <summary>
		/// Sub-list opened by main id 33. Its first row repeats 33, and at level 1 that id falls to
		/// the default branch in button_ok, so OK on it shows the section's text instead of
		/// reopening the list. The lists for 40, 46, 56, 5, 9 and 12 begin the same way.
		/// </summary>
		private void SetAutoAuswahlListe(int listen_index)
		{
			listBox_hilfe_auswahl.Items.Clear();
			listBox_hilfe_auswahl.Items.Add(Texte.hilfs_frm_str_liste_auto);
			listen_kenner[listBox_hilfe_auswahl.Items.Count - 1] = 33;
			listBox_hilfe_auswahl.Items.Add(Texte.hilfs_frm_str_liste_suche_ger);
			listen_kenner[listBox_hilfe_auswahl.Items.Count - 1] = 34;
			listBox_hilfe_auswahl.Items.Add(Texte.hilfs_frm_str_liste_new_ger_db);
			listen_kenner[listBox_hilfe_auswahl.Items.Count - 1] = 62;
			listBox_hilfe_auswahl.Items.Add(Texte.hilfs_frm_str_liste_new_pruefer);
			listen_kenner[listBox_hilfe_auswahl.Items.Count - 1] = 36;
			listBox_hilfe_auswahl.Items.Add(Texte.hilfs_frm_str_liste_kunden_auswahl);
			listen_kenner[listBox_hilfe_auswahl.Items.Count - 1] = 37;
			listBox_hilfe_auswahl.SelectedIndex = listen_index;
		}

		private void SetPruefablaufAuswahlListe(int listen_index)
		{
			listBox_hilfe_auswahl.Items.Clear();
			listBox_hilfe_auswahl.Items.Add(Texte.hilfs_frm_str_liste_pruefablauf);
			listen_kenner[listBox_hilfe_auswahl.Items.Count - 1] = 40;
			listBox_hilfe_auswahl.Items.Add(Texte.hilfs_frm_str_liste_pruefabl_701_sk1);
			listen_kenner[listBox_hilfe_auswahl.Items.Count - 1] = 41;
			listBox_hilfe_auswahl.Items.Add(Texte.hilfs_frm_str_liste_pruefabl_701_sk2);
			listen_kenner[listBox_hilfe_auswahl.Items.Count - 1] = 42;
			listBox_hilfe_auswahl.Items.Add(Texte.hilfs_frm_str_liste_pruefabl_701_sk3);
			listen_kenner[listBox_hilfe_auswahl.Items.Count - 1] = 43;
			listBox_hilfe_auswahl.Items.Add(Texte.hilfs_frm_str_liste_pruefabl_751_sk1);
			listen_kenner[listBox_hilfe_auswahl.Items.Count - 1] = 44;
			listBox_hilfe_auswahl.Items.Add(Texte.hilfs_frm_str_liste_pruefabl_751_sk2);
			listen_kenner[listBox_hilfe_auswahl.Items.Count - 1] = 45;
			listBox_hilfe_auswahl.SelectedIndex = listen_index;
		}

		/// <summary>
		/// Setup sub-list at level 1. In button_ok, ids 57, 68 and 76 open the database, system and
		/// expert lists at level 2; the other rows show text.
		/// </summary>
		private void SetSetupAuswahlListe(int listen_index)
		{
			listBox_hilfe_auswahl.Items.Clear();
			listBox_hilfe_auswahl.Items.Add(Texte.hilfs_frm_str_liste_setup);
			listen_kenner[listBox_hilfe_auswahl.Items.Count - 1] = 46;
			listBox_hilfe_auswahl.Items.Add(Texte.hilfs_frm_str_liste_grenzw_setup);
			listen_kenner[listBox_hilfe_auswahl.Items.Count - 1] = 47;
			listBox_hilfe_auswahl.Items.Add(Texte.hilfs_frm_str_liste_sys_setup);
			listen_kenner[listBox_hilfe_auswahl.Items.Count - 1] = 68;
			listBox_hilfe_auswahl.Items.Add(Texte.hilfs_frm_str_liste_db_setup);
			listen_kenner[listBox_hilfe_auswahl.Items.Count - 1] = 57;
			listBox_hilfe_auswahl.Items.Add(Texte.hilfs_frm_str_liste_exp_sys_setup);
			listen_kenner[listBox_hilfe_auswahl.Items.Count - 1] = 76;
			listBox_hilfe_auswahl.Items.Add(Texte.hilfs_frm_str_liste_sys_date_time);
			listen_kenner[listBox_hilfe_auswahl.Items.Count - 1] = 74;
			listBox_hilfe_auswahl.Items.Add(Texte.hilfs_frm_str_liste_sys_kalibrierung);
			listen_kenner[listBox_hilfe_auswahl.Items.Count - 1] = 75;
			listBox_hilfe_auswahl.SelectedIndex = listen_index;
		}

		/// <summary>
		/// Reached at level 1 from main id 56, or at level 2 from setup id 57. At level 2, OK on
		/// any row shows text. Row id 62 shares its text with id 35 in SetAusgabeText.
		/// </summary>
		private void SetDBAuswahlListe(int listen_index)
		{
			listBox_hilfe_auswahl.Items.Clear();
			listBox_hilfe_auswahl.Items.Add(Texte.hilfs_frm_str_liste_datenbank);
			listen_kenner[listBox_hilfe_auswahl.Items.Count - 1] = 56;
			listBox_hilfe_auswahl.Items.Add(Texte.hilfs_frm_str_liste_db_inhalt);
			listen_kenner[listBox_hilfe_auswahl.Items.Count - 1] = 58;
			listBox_hilfe_auswahl.Items.Add(Texte.hilfs_frm_str_liste_db_anlegen);
			listen_kenner[listBox_hilfe_auswahl.Items.Count - 1] = 59;
			listBox_hilfe_auswahl.Items.Add(Texte.hilfs_frm_str_liste_new_db);
			listen_kenner[listBox_hilfe_auswahl.Items.Count - 1] = 60;
			listBox_hilfe_auswahl.Items.Add(Texte.hilfs_frm_str_liste_new_kunde);
			listen_kenner[listBox_hilfe_auswahl.Items.Count - 1] = 61;
			listBox_hilfe_auswahl.Items.Add(Texte.hilfs_frm_str_liste_new_ger_db);
			listen_kenner[listBox_hilfe_auswahl.Items.Count - 1] = 62;
			listBox_hilfe_auswahl.Items.Add(Texte.hilfs_frm_str_liste_db_bearbeiten);
			listen_kenner[listBox_hilfe_auswahl.Items.Count - 1] = 63;
			listBox_hilfe_auswahl.Items.Add(Texte.hilfs_frm_str_liste_db_kunde);
			listen_kenner[listBox_hilfe_auswahl.Items.Count - 1] = 64;
			listBox_hilfe_auswahl.Items.Add(Texte.hilfs_frm_str_liste_db_pruefling);
			listen_kenner[listBox_hilfe_auswahl.Items.Count - 1] = 65;
			listBox_hilfe_auswahl.Items.Add(Texte.hilfs_frm_str_liste_db_empfehlung);
			listen_kenner[listBox_hilfe_auswahl.Items.Count - 1] = 66;
			listBox_hilfe_auswahl.Items.Add(Texte.hilfs_frm_str_liste_db_sichern);
			listen_kenner[listBox_hilfe_auswahl.Items.Count - 1] = 67;
			listBox_hilfe_auswahl.SelectedIndex = listen_index;
		}

		/// <summary>
		/// Opened only at level 2 from setup id 68, so each row shows its text on OK.
		/// </summary>
		private void SetSystemAuswahlListe(int listen_index)
		{
			listBox_hilfe_auswahl.Items.Clear();
			listBox_hilfe_auswahl.Items.Add(Texte.hilfs_frm_str_liste_sys_setup);
			listen_kenner[listBox_hilfe_auswahl.Items.Count - 1] = 68;
			listBox_hilfe_auswahl.Items.Add(Texte.hilfs_frm_str_liste_sys_dat);
			listen_kenner[listBox_hilfe_auswahl.Items.Count - 1] = 69;
			listBox_hilfe_auswahl.Items.Add(Texte.hilfs_frm_str_liste_default_werte);
			listen_kenner[listBox_hilfe_auswahl.Items.Count - 1] = 70;
			listBox_hilfe_auswahl.Items.Add(Texte.hilfs_frm_str_liste_sprach_setup);
			listen_kenner[listBox_hilfe_auswahl.Items.Count - 1] = 71;
			listBox_hilfe_auswahl.Items.Add(Texte.hilfs_frm_str_liste_passwort_setup);
			listen_kenner[listBox_hilfe_auswahl.Items.Count - 1] = 72;
			listBox_hilfe_auswahl.SelectedIndex = listen_index;
		}

		/// <summary>
		/// Opened at level 2 from setup id 76. The ids do not run in order (81 before 80), and each
		/// row only selects which text SetAusgabeText shows.
		/// </summary>
		private void SetExpertenAuswahlListe(int listen_index)
		{
			listBox_hilfe_auswahl.Items.Clear();
			listBox_hilfe_auswahl.Items.Add(Texte.hilfs_frm_str_liste_exp_sys_setup);
			listen_kenner[listBox_hilfe_auswahl.Items.Count - 1] = 76;
			listBox_hilfe_auswahl.Items.Add(Texte.hilfs_frm_str_liste_sys_gw);
			listen_kenner[listBox_hilfe_auswahl.Items.Count - 1] = 77;
			listBox_hilfe_auswahl.Items.Add(Texte.hilfs_frm_str_liste_pruefabl);
			listen_kenner[listBox_hilfe_auswahl.Items.Count - 1] = 78;
			listBox_hilfe_auswahl.Items.Add(Texte.hilfs_frm_str_liste_pruef_firma);
			listen_kenner[listBox_hilfe_auswahl.Items.Count - 1] = 79;
			listBox_hilfe_auswahl.Items.Add(Texte.hilfs_frm_str_liste_boot_contr);
			listen_kenner[listBox_hilfe_auswahl.Items.Count - 1] = 81;
			listBox_hilfe_auswahl.Items.Add(Texte.hilfs_frm_str_liste_boot_ce);
			listen_kenner[listBox_hilfe_auswahl.Items.Count - 1] = 80;
			listBox_hilfe_auswahl.Items.Add(Texte.hilfs_frm_str_liste_sys_reset);
			listen_kenner[listBox_hilfe_auswahl.Items.Count - 1] = 82;
			listBox_hilfe_auswahl.SelectedIndex = listen_index;
		}

		/// <summary>
		/// Opened by main id 5. Every row ends in text, and SetAusgabeText pairs all four ids with
		/// image 15.
		/// </summary>
		private void SetBarcodeLeserAuswahlListe(int listen_index)
		{
			listBox_hilfe_auswahl.Items.Clear();
			listBox_hilfe_auswahl.Items.Add(Texte.hilfs_frm_str_liste_barcode_leser);
			listen_kenner[listBox_hilfe_auswahl.Items.Count - 1] = 5;
			listBox_hilfe_auswahl.Items.Add(Texte.hilfs_frm_str_liste_barcode_spez);
			listen_kenner[listBox_hilfe_auswahl.Items.Count - 1] = 6;
			listBox_hilfe_auswahl.Items.Add(Texte.hilfs_frm_str_liste_barcode_bedienung);
			listen_kenner[listBox_hilfe_auswahl.Items.Count - 1] = 7;
			listBox_hilfe_auswahl.Items.Add(Texte.hilfs_frm_str_liste_barcode_prog);
			listen_kenner[listBox_hilfe_auswahl.Items.Count - 1] = 8;
			listBox_hilfe_auswahl.SelectedIndex = listen_index;
		}

		/// <summary>
		/// Opened by main id 9; SetAusgabeText pairs all three ids with image 16.
		/// </summary>
		private void SetRfidLeserAuswahlListe(int listen_index)
		{
			listBox_hilfe_auswahl.Items.Clear();
			listBox_hilfe_auswahl.Items.Add(Texte.hilfs_frm_str_liste_rfid_leser);
			listen_kenner[listBox_hilfe_auswahl.Items.Count - 1] = 9;
			listBox_hilfe_auswahl.Items.Add(Texte.hilfs_frm_str_liste_rfid_spez);
			listen_kenner[listBox_hilfe_auswahl.Items.Count - 1] = 10;
			listBox_hilfe_auswahl.Items.Add(Texte.hilfs_frm_str_liste_rfid_bedienung);
			listen_kenner[listBox_hilfe_auswahl.Items.Count - 1] = 11;
			listBox_hilfe_auswahl.SelectedIndex = listen_index;
		}

		/// <summary>
		/// Opened by main id 12; SetAusgabeText pairs all five ids with image 17.
		/// </summary>
		private void SetDruckerAuswahlListe(int listen_index)
		{
			listBox_hilfe_auswahl.Items.Clear();
			listBox_hilfe_auswahl.Items.Add(Texte.hilfs_frm_str_liste_drucker);
			listen_kenner[listBox_hilfe_auswahl.Items.Count - 1] = 12;
			listBox_hilfe_auswahl.Items.Add(Texte.hilfs_frm_str_liste_drucker_batt);
			listen_kenner[listBox_hilfe_auswahl.Items.Count - 1] = 13;
			listBox_hilfe_auswahl.Items.Add(Texte.hilfs_frm_str_liste_drucker_papier);
			listen_kenner[listBox_hilfe_auswahl.Items.Count - 1] = 14;
			listBox_hilfe_auswahl.Items.Add(Texte.hilfs_frm_str_liste_drucker_spez);
			listen_kenner[listBox_hilfe_auswahl.Items.Count - 1] = 15;
			listBox_hilfe_auswahl.Items.Add(Texte.hilfs_frm_str_liste_drucker_bedienung);
			listen_kenner[listBox_hilfe_auswahl.Items.Count - 1] = 16;
			listBox_hilfe_auswahl.SelectedIndex = listen_index;
		}

		/// <summary>
		/// Back hides the picture and resets its toggle label first. In list view or direct mode it
		/// climbs one level. From a text reached through the lists, it returns to that list without
		/// changing the level.
		/// </summary>
		private void button_back_Click(object sender, EventArgs e)
		{
			hilfe_pictureBox.Visible = false;
			gradientFilledButton_bild_text.Text = Texte.button_bild_str;
			if(panel_main_auswahl.Visible || text_direckt)
			{
				// Level 0 has nothing above it, so the dialog ends with Abort; a DialogResult set
				// on a form shown with ShowDialog closes it. Back stays disabled until the next
				// Activated enables it again.
				if(hilfe_stufe == 0)
				{
					gradientFilledButton_back.Enabled = false;
					this.DialogResult = DialogResult.Abort;
				}
				else
				{
					// Level 2 is only ever opened from the setup list, so its parent is rebuilt
					// from hilfe_index[1]. A level-1 list's parent is the main list, restored at
					// row hilfe_index[0].
					if(hilfe_stufe == 1)
					{
						SetMainAuswahlListe(hilfe_index[hilfe_stufe - 1]);
					}
					else if(hilfe_stufe == 2)
					{
						SetSetupAuswahlListe(hilfe_index[hilfe_stufe - 1]);
					}

					// The rebuild comes before the decrement, so its selection event writes the
					// restored row into the slots of the level being left. The parent's slots
					// still hold what they held when OK was pressed, which names the same row.
					// Example: main row 2 (id 17), then OK to level 1, then Back calls
					// SetMainAuswahlListe(2), which writes 17 and 2 into slot 1; the level becomes
					// 0, where hilfe_kenner[0] is already 17.
					hilfe_stufe--;
				}
			}
			else
			{
				// Returns from a topic text to the list it came from. Level and selection are
				// untouched, so OK reopens the same topic.
				AuswahlButtonOn();
				panel_main_auswahl.Visible = true;
				panel_text_box.Visible = false;
			}
		}

		/// <summary>
		/// Moves the selection up one row. It does nothing on row 0 or with no selection (-1). Each
		/// change raises SelectedIndexChanged, which updates the current level's topic.
		/// </summary>
		private void button_left_Click(object sender, EventArgs e)
		{
			if(listBox_hilfe_auswahl.SelectedIndex > 0)
			{
				listBox_hilfe_auswahl.SelectedIndex--;
			}
		}

		/// <summary>
		/// Moves down one row and stops at the last: with 6 rows, a selection of 5 stays put. With
		/// rows but no selection (-1), it moves to row 0.
		/// </summary>
		private void button_rihgt_Click(object sender, EventArgs e)
		{
			if((listBox_hilfe_auswahl.Items.Count > 0) && ((listBox_hilfe_auswahl.SelectedIndex) < (listBox_hilfe_auswahl.Items.Count - 1)))
			{
				listBox_hilfe_auswahl.SelectedIndex++;
			}
		}

		/// <summary>
		/// Shows or hides the picture over the text area. The label reads button_text_str while the
		/// picture is up and button_bild_str while it is hidden, matching what button_back_Click
		/// restores.
		/// </summary>
		private void gradientFilledButton_bild_Click(object sender, EventArgs e)
		{
			if(hilfe_pictureBox.Visible == true)
			{
				gradientFilledButton_bild_text.Text = Texte.button_bild_str;
				hilfe_pictureBox.Visible = false;
			}
			else
			{
				gradientFilledButton_bild_text.Text = Texte.button_text_str;
				hilfe_pictureBox.Visible = true;
			}
		}

		/// <summary>
		/// Acts on the topic id selected at the current level. hilfe_stufe is raised before the
		/// next list is built, so the selection event fired by the builder writes into the new
		/// level's slots. Built the other way round, the event would overwrite the parent's
		/// hilfe_kenner and set its hilfe_index to 0, and Back could not restore the parent row.
		/// </summary>
		private void button_ok_Click(object sender, EventArgs e)
		{
			switch(hilfe_stufe)
			{
				// At level 0, nine ids open a sub-list; any other id switches the buttons to text
				// mode and shows the topic.
				case 0:
					switch(hilfe_kenner[hilfe_stufe])
					{
						case 17:
							hilfe_stufe++;
							SetMessungenAuswahlListe(0);
							break;
						case 21:
							hilfe_stufe++;
							SetMessungenManuellAuswahlListe(0);
							break;
						case 33:
							hilfe_stufe++;
							SetAutoAuswahlListe(0);
							break;
						case 40:
							hilfe_stufe++;
							SetPruefablaufAuswahlListe(0);
							break;
						case 46:
							hilfe_stufe++;
							SetSetupAuswahlListe(0);
							break;
						case 5:
							hilfe_stufe++;
							SetBarcodeLeserAuswahlListe(0);
							break;
						case 9:
							hilfe_stufe++;
							SetRfidLeserAuswahlListe(0);
							break;
						case 12:
							hilfe_stufe++;
							SetDruckerAuswahlListe(0);
							break;
						case 56:
							hilfe_stufe++;
							SetDBAuswahlListe(0);
							break;
						default:
							AuswahlButtonOff();
							SetAusgabeText(hilfe_kenner[hilfe_stufe]);
							break;
					}
					break;
				// At level 1, only the three setup entries 57, 68 and 76 go one level deeper;
				// every other id, including a sub-list's repeated first id, shows its text.
				case 1:
					switch(hilfe_kenner[hilfe_stufe])
					{
						case 57:
							hilfe_stufe++;
							SetDBAuswahlListe(0);
							break;
						case 68:
							hilfe_stufe++;
							SetSystemAuswahlListe(0);
							break;
						case 76:
							hilfe_stufe++;
							SetExpertenAuswahlListe(0);
							break;
						default:
							AuswahlButtonOff();
							SetAusgabeText(hilfe_kenner[hilfe_stufe]);
							break;
					}
					break;
				// Level 2 never opens another list, so hilfe_stufe cannot pass 2 through this
				// method.
				case 2:
					switch(hilfe_kenner[hilfe_stufe])
					{
						default:
							AuswahlButtonOff();
							SetAusgabeText(hilfe_kenner[hilfe_stufe]);
							break;
					}
					break;
			}
		}

		/// <summary>
		/// Keeps the current level's id and row in step with the list. It runs for user taps, the
		/// arrow buttons and every SelectedIndex assignment in the list builders.
		/// </summary>
		private void listBox_main_auswahl_SelectedIndexChanged(object sender, EventArgs e)
		{
			hilfe_kenner[hilfe_stufe] = listen_kenner[listBox_hilfe_auswahl.SelectedIndex];
			hilfe_index[hilfe_stufe] = listBox_hilfe_auswahl.SelectedIndex;
		}

		/// <summary>
		/// Maps a topic id to its text and, for many ids, an image, then shows the text panel in
		/// place of the list. Ids without a case get an empty text. Most imaged cases first set
		/// image 0 and then may override it from device state. Ids from 33 up set no image, so the
		/// picture box keeps whatever image was set last.
		/// </summary>
		private void SetAusgabeText(int mytext_index)
		{
			switch(mytext_index)
			{
				// Joins the general text and a second topic with a dashed separator line. No list
				// in this class assigns 99, so it arrives through the constructor's text_index.
				case 99:
					textBox_hilfe.Text = Texte.hilfs_frm_str_text_allgem + "\r\n-----\r\n" + Texte.hilfs_frm_str_text_rpe_701_702;
					SetPictureBox(0);
					break;
				case 0:
					textBox_hilfe.Text = Texte.hilfs_frm_str_text_allgem;
					SetPictureBox(0);
					break;
				case 4:
					textBox_hilfe.Text = Texte.hilfs_frm_str_text_pc;
					SetPictureBox(0);
					break;
				case 5:
					textBox_hilfe.Text = Texte.hilfs_frm_str_text_barcode_leser;
					SetPictureBox(15);
					break;
				case 6:
					textBox_hilfe.Text = Texte.hilfs_frm_str_text_barcode_spez;
					SetPictureBox(15);
					break;
				case 7:
					textBox_hilfe.Text = Texte.hilfs_frm_str_text_barcode_bedienung;
					SetPictureBox(15);
					break;
				case 8:
					textBox_hilfe.Text = Texte.hilfs_frm_str_text_barcode_prog;
					SetPictureBox(15);
					break;
				case 9:
					textBox_hilfe.Text = Texte.hilfs_frm_str_text_rfid_leser;
					SetPictureBox(16);
					break;
				case 10:
					textBox_hilfe.Text = Texte.hilfs_frm_str_text_rfid_spez;
					SetPictureBox(16);
					break;
				case 11:
					textBox_hilfe.Text = Texte.hilfs_frm_str_text_rfid_bedienung;
					SetPictureBox(16);
					break;
				case 12:
					textBox_hilfe.Text = Texte.hilfs_frm_str_text_drucker;
					SetPictureBox(17);
					break;
				case 13:
					textBox_hilfe.Text = Texte.hilfs_frm_str_text_drucker_batt;
					SetPictureBox(17);
					break;
				case 14:
					textBox_hilfe.Text = Texte.hilfs_frm_str_text_drucker_papier;
					SetPictureBox(17);
					break;
				case 15:
					textBox_hilfe.Text = Texte.hilfs_frm_str_text_drucker_spez;
					SetPictureBox(17);
					break;
				case 16:
					textBox_hilfe.Text = Texte.hilfs_frm_str_text_drucker_bedienung;
					SetPictureBox(17);
					break;
				case 17:
					textBox_hilfe.Text = Texte.hilfs_frm_str_text_messungen;
					SetPictureBox(0);
					break;
				case 1:
					textBox_hilfe.Text = Texte.hilfs_frm_str_text_messung_allgemein;
					SetPictureBox(0);
					break;
				case 2:
					textBox_hilfe.Text = Texte.hilfs_frm_str_text_sichtkont;
					SetPictureBox(0);
					// Flag 8 is checked first. With it set, flag 1 gives image 8 and flag 2 gives
					// image 9. Without it, flags 1, 2 and 4 give images 0, 1 and 6 in that order
					// of precedence. If no branch matches, image 0 from above stays.
					if(MainForm.myDaten.CheckSklStatus(8) == true)
					{
						if(MainForm.myDaten.CheckSklStatus(1) == true)
						{
							SetPictureBox(8);
						}
						else if(MainForm.myDaten.CheckSklStatus(2) == true)
						{
							SetPictureBox(9);
						}
					}
					else if(MainForm.myDaten.CheckSklStatus(1) == true)
					{
						SetPictureBox(0);
					}
					else if(MainForm.myDaten.CheckSklStatus(2) == true)
					{
						SetPictureBox(1);
					}
					else if(MainForm.myDaten.CheckSklStatus(4) == true)
					{
						SetPictureBox(6);
					}
					break;
				case 3:
					textBox_hilfe.Text = Texte.hilfs_frm_str_text_anschlusstest;
					SetPictureBox(0);
					break;
				case 18:
					textBox_hilfe.Text = Texte.hilfs_frm_str_text_rpe_701_702;
					// Image 2 without flag 8, image 9 with it; case 24 below picks the same pair.
					if(MainForm.myDaten.CheckSklStatus(8) == false)
					{
						SetPictureBox(2);
					}
					else
					{
						SetPictureBox(9);
					}
					break;
				case 19:
					textBox_hilfe.Text = Texte.hilfs_frm_str_text_riso_701_702;
					if(MainForm.myDaten.CheckSklStatus(8) == false)
					{
						SetPictureBox(0);
					}
					else
					{
						SetPictureBox(8);
					}
					break;
				case 20:
					textBox_hilfe.Text = Texte.hilfs_frm_str_text_iabl_701_702;
					if(MainForm.myDaten.CheckSklStatus(8) == false)
					{
						SetPictureBox(0);
					}
					else
					{
						SetPictureBox(8);
					}
					break;
				case 22:
					textBox_hilfe.Text = Texte.hilfs_frm_str_text_ger_in_betrieb;
					SetPictureBox(0);
					break;
				case 23:
					textBox_hilfe.Text = Texte.hilfs_frm_str_text_man_test;
					SetPictureBox(3);
					break;
				case 24:
					textBox_hilfe.Text = Texte.hilfs_frm_str_text_rpe;
					if(MainForm.myDaten.CheckSklStatus(8) == false)
					{
						SetPictureBox(2);
					}
					else
					{
						SetPictureBox(9);
					}
					break;
				case 25:
					textBox_hilfe.Text = Texte.hilfs_frm_str_text_riso;
					SetPictureBox(0);
					// Precedence: the sequence bit 0x20000000 first, then flags 1, 2 and 4, each
					// split by flag 8 and then by Riso status 2 before 4. Example: bit clear, flag
					// 1 clear, flag 2 set, flag 8 clear, Riso 2 clear, Riso 4 set gives image 5.
					// With the bit clear and none of flags 1, 2 and 4 set, image 0 stays.
					if(MainForm.myDaten.CheckGerPruefAblauf(0x20000000ul) == true)
					{
						if(MainForm.myDaten.CheckSklStatus(8) == true)
						{
							SetPictureBox(10);
						}
						else
						{
							SetPictureBox(5);
						}
					}
					else if(MainForm.myDaten.CheckSklStatus(1) == true)
					{
						if(MainForm.myDaten.CheckSklStatus(8) == true)
						{
							if(MainForm.myDaten.CheckRisoStatus(2) == true)
							{
								SetPictureBox(10);
							}
							else if(MainForm.myDaten.CheckRisoStatus(4) == true)
							{
								SetPictureBox(10);
							}
							else
							{
								SetPictureBox(8);
							}
						}
						else
						{
							if(MainForm.myDaten.CheckRisoStatus(2) == true)
							{
								SetPictureBox(4);
							}
							else if(MainForm.myDaten.CheckRisoStatus(4) == true)
							{
								SetPictureBox(5);
							}
							else
							{
								SetPictureBox(0);
							}
						}
					}
					else if(MainForm.myDaten.CheckSklStatus(2) == true)
					{
						if(MainForm.myDaten.CheckSklStatus(8) == true)
						{
							if(MainForm.myDaten.CheckRisoStatus(2) == true)
							{
								SetPictureBox(11);
							}
							else if(MainForm.myDaten.CheckRisoStatus(4) == true)
							{
								SetPictureBox(10);
							}
							else
							{
								SetPictureBox(9);
							}
						}
						else
						{
							if(MainForm.myDaten.CheckRisoStatus(2) == true)
							{
								SetPictureBox(4);
							}
							else if(MainForm.myDaten.CheckRisoStatus(4) == true)
							{
								SetPictureBox(5);
							}
							else
							{
								SetPictureBox(3);
							}
						}
					}
					else if(MainForm.myDaten.CheckSklStatus(4) == true)
					{
						if(MainForm.myDaten.CheckSklStatus(8) == true)
						{
							SetPictureBox(9);
						}
						else
						{
							if(MainForm.myDaten.CheckRisoStatus(2) == true)
							{
								SetPictureBox(13);
							}
							else if(MainForm.myDaten.CheckRisoStatus(4) == true)
							{
								SetPictureBox(14);
							}
							else
							{
								SetPictureBox(12);
							}
						}
					}
					break;
				case 26:
					textBox_hilfe.Text = Texte.hilfs_frm_str_text_ipe;
					SetPictureBox(0);
					break;
				case 28:
					textBox_hilfe.Text = Texte.hilfs_frm_str_text_iabl;
					SetPictureBox(9);
					break;
				case 29:
					textBox_hilfe.Text = Texte.hilfs_frm_str_text_pabl;
					SetPictureBox(10);
					break;
				case 27:
					textBox_hilfe.Text = Texte.hilfs_frm_str_text_iber;
					SetPictureBox(1);
					break;
				case 30:
					textBox_hilfe.Text = Texte.hilfs_frm_str_text_funkt;
					SetPictureBox(0);
					// Flag 1 takes precedence over flag 2, and flag 8 picks the second image of
					// each pair (8 or 9 instead of 0 or 1). Neither flag leaves image 0.
					if(MainForm.myDaten.CheckSklStatus(1) == true)
					{
						if(MainForm.myDaten.CheckSklStatus(8) == true)
						{
							SetPictureBox(8);
						}
						else
						{
							SetPictureBox(0);
						}
					}
					else if(MainForm.myDaten.CheckSklStatus(2) == true)
					{
						if(MainForm.myDaten.CheckSklStatus(8) == true)
						{
							SetPictureBox(9);
						}
						else
						{
							SetPictureBox(1);
						}
					}
					break;
				case 32:
					textBox_hilfe.Text = Texte.hilfs_frm_str_text_pelv;
					// No base image is set for this id, so with none of flags 1, 2 and 4 set the
					// previous topic's image remains.
					if(MainForm.myDaten.CheckSklStatus(1) == true)
					{
						SetPictureBox(18);
					}
					else if(MainForm.myDaten.CheckSklStatus(2) == true)
					{
						SetPictureBox(18);
					}
					else if(MainForm.myDaten.CheckSklStatus(4) == true)
					{
						SetPictureBox(6);
					}
					break;
				case 31:
					textBox_hilfe.Text = Texte.hilfs_frm_str_text_kabel;
					SetPictureBox(7);
					break;
				// From here on the cases set text only and leave the current image in place.
				case 33:
					textBox_hilfe.Text = Texte.hilfs_frm_str_text_auto;
					break;
				case 34:
					textBox_hilfe.Text = Texte.hilfs_frm_str_text_suche_ger;
					break;
				// 35 and 62 share one text; the lists in this class hand out 62.
				case 35:
				case 62:
					textBox_hilfe.Text = Texte.hilfs_frm_str_text_new_ger;
					break;
				case 36:
					textBox_hilfe.Text = Texte.hilfs_frm_str_text_new_pruefer;
					break;
				case 37:
					textBox_hilfe.Text = Texte.hilfs_frm_str_text_kunden_auswahl;
					break;
				case 40:
					textBox_hilfe.Text = Texte.hilfs_frm_str_text_pruefabl;
					break;
				case 41:
					textBox_hilfe.Text = Texte.hilfs_frm_str_text_pruefabl_701_sk1;
					break;
				case 42:
					textBox_hilfe.Text = Texte.hilfs_frm_str_text_pruefabl_701_sk2;
					break;
				case 43:
					textBox_hilfe.Text = Texte.hilfs_frm_str_text_pruefabl_701_sk3;
					break;
				case 44:
					textBox_hilfe.Text = Texte.hilfs_frm_str_text_pruefabl_751_sk1;
					break;
				case 45:
					textBox_hilfe.Text = Texte.hilfs_frm_str_text_pruefabl_751_sk2;
					break;
				case 46:
					textBox_hilfe.Text = Texte.hilfs_frm_str_text_setup;
					break;
				case 47:
					textBox_hilfe.Text = Texte.hilfs_frm_str_text_grenzw_setup;
					break;
				case 48:
					textBox_hilfe.Text = Texte.hilfs_frm_str_text_rpe_setup;
					break;
				case 49:
					textBox_hilfe.Text = Texte.hilfs_frm_str_text_riso_setup;
					break;
				case 50:
					textBox_hilfe.Text = Texte.hilfs_frm_str_text_iea_setup;
					break;
				case 51:
					textBox_hilfe.Text = Texte.hilfs_frm_str_text_iabl_setup;
					break;
				case 52:
					textBox_hilfe.Text = Texte.hilfs_frm_str_text_iber_setup;
					break;
				case 53:
					textBox_hilfe.Text = Texte.hilfs_frm_str_text_funkt_setup;
					break;
				case 54:
					textBox_hilfe.Text = Texte.hilfs_frm_str_text_pelv_setup;
					break;
				case 55:
					textBox_hilfe.Text = Texte.hilfs_frm_str_text_kabel_setup;
					break;
				case 57:
					textBox_hilfe.Text = Texte.hilfs_frm_str_text_db_setup;
					break;
				case 56:
					textBox_hilfe.Text = Texte.hilfs_frm_str_text_datenbank;
					break;
				case 58:
					textBox_hilfe.Text = Texte.hilfs_frm_str_text_db_inhalt;
					break;
				case 59:
					textBox_hilfe.Text = Texte.hilfs_frm_str_text_db_anlegen;
					break;
				case 60:
					textBox_hilfe.Text = Texte.hilfs_frm_str_text_new_db;
					break;
				case 61:
					textBox_hilfe.Text = Texte.hilfs_frm_str_text_new_kunde;
					break;
				case 63:
					textBox_hilfe.Text = Texte.hilfs_frm_str_text_db_bearbeiten;
					break;
				case 64:
					textBox_hilfe.Text = Texte.hilfs_frm_str_text_db_kunde;
					break;
				case 65:
					textBox_hilfe.Text = Texte.hilfs_frm_str_text_db_pruefling;
					break;
				case 66:
					textBox_hilfe.Text = Texte.hilfs_frm_str_text_db_empfehlung;
					break;
				case 67:
					textBox_hilfe.Text = Texte.hilfs_frm_str_text_db_sichern;
					break;
				case 68:
					textBox_hilfe.Text = Texte.hilfs_frm_str_text_sys_setup;
					break;
				case 76:
					textBox_hilfe.Text = Texte.hilfs_frm_str_text_exp_setup;
					break;
				case 74:
					textBox_hilfe.Text = Texte.hilfs_frm_str_text_sys_date_time;
					break;
				case 75:
					textBox_hilfe.Text = Texte.hilfs_frm_str_text_sys_kalibrierung;
					break;
				case 69:
					textBox_hilfe.Text = Texte.hilfs_frm_str_text_sys_dat;
					break;
				case 73:
					textBox_hilfe.Text = Texte.hilfs_frm_str_text_rs232_setup;
					break;
				case 71:
					textBox_hilfe.Text = Texte.hilfs_frm_str_text_sprach_setup;
					break;
				case 72:
					textBox_hilfe.Text = Texte.hilfs_frm_str_text_passwort_setup;
					break;
				case 77:
					textBox_hilfe.Text = Texte.hilfs_frm_str_text_sys_gw;
					break;
				case 78:
					textBox_hilfe.Text = Texte.hilfs_frm_str_text_pruef_abl;
					break;
				case 79:
					textBox_hilfe.Text = Texte.hilfs_frm_str_text_pruef_firma;
					break;
				case 82:
					textBox_hilfe.Text = Texte.hilfs_frm_str_text_sys_reset;
					break;
				case 70:
					textBox_hilfe.Text = Texte.hilfs_frm_str_text_default_werte;
					break;
				case 80:
					textBox_hilfe.Text = Texte.hilfs_frm_str_text_boot_ce;
					break;
				case 81:
					textBox_hilfe.Text = Texte.hilfs_frm_str_text_boot_contr;
					break;
				default:
					textBox_hilfe.Text = "";
					break;
			}
			// The panel swap happens for every id, including those that fell to the default.
			panel_main_auswahl.Visible = false;
			panel_text_box.Visible = true;
		}

		/// <summary>
		/// Disposes the image now shown before assigning imageList_hilfe entry index, which runs
		/// from 0 to 18 for the 19 images loaded by InitializeComponent. Any exception here is
		/// caught and discarded, so callers carry on whether or not the image changed.
		/// </summary>
		public void SetPictureBox(byte index)
		{
			try
			{
				hilfe_pictureBox.Image.Dispose();
				hilfe_pictureBox.Image = imageList_hilfe.Images[index];
			}
			catch
			{
			}
		}

		private void SetMessungenAusgabeText(int mytext_index)
		{
			switch(mytext_index)
			{
				case 17:
					textBox_hilfe.Text = Texte.hilfs_frm_str_text_messungen;
					break;
				case 2:
					textBox_hilfe.Text = Texte.hilfs_frm_str_text_sichtkont;
					break;
				case 18:
					textBox_hilfe.Text = Texte.hilfs_frm_str_text_rpe_701_702;
					break;
				case 19:
					textBox_hilfe.Text = Texte.hilfs_frm_str_text_riso_701_702;
					break;
				default:
					textBox_hilfe.Text = "";
					break;
			}
		}

		private void SetAutoAusgabeText(int mytext_index)
		{
			switch(mytext_index)
			{
				case 33:
					textBox_hilfe.Text = Texte.hilfs_frm_str_text_auto;
					break;
				case 35:
					textBox_hilfe.Text = Texte.hilfs_frm_str_text_new_ger;
					break;
				case 36:
					textBox_hilfe.Text = Texte.hilfs_frm_str_text_new_pruefer;
					break;
				case 37:
					textBox_hilfe.Text = Texte.hilfs_frm_str_text_kunden_auswahl;
					break;
				default:
					textBox_hilfe.Text = "";
					break;
			}
		}

		/// <summary>
		/// List mode: Back shrinks to 107 pixels so left, OK and right fit from 107 to 318, and the
		/// picture toggle is hidden. Refresh repaints Back at its new size straight away.
		/// </summary>
		private void AuswahlButtonOn()
		{
			gradientFilledButton_back.Bounds = new System.Drawing.Rectangle(0, 0, 107, 36);
			gradientFilledButton_back.Refresh();

			gradientFilledButton_bild_text.Enabled = false;
			gradientFilledButton_bild_text.Visible = false;

			gradientFilledButton_left.Enabled = true;
			gradientFilledButton_left.Visible = true;

			gradientFilledButton_ok.Enabled = true;
			gradientFilledButton_ok.Visible = true;

			gradientFilledButton_right.Enabled = true;
			gradientFilledButton_right.Visible = true;
		}

		/// <summary>
		/// Text mode: Back widens to 250, reaching the picture toggle at x 250, and 250 + 70 = 320,
		/// the form width. The arrows and OK are hidden, so the selection cannot change while a
		/// text is shown.
		/// </summary>
		private void AuswahlButtonOff()
		{
			gradientFilledButton_back.Bounds = new System.Drawing.Rectangle(0, 0, 250, 36);
			gradientFilledButton_back.Refresh();

			gradientFilledButton_bild_text.Enabled = true;
			gradientFilledButton_bild_text.Visible = true;

			gradientFilledButton_left.Enabled = false;
			gradientFilledButton_left.Visible = false;

			gradientFilledButton_ok.Enabled = false;
			gradientFilledButton_ok.Visible = false;

			gradientFilledButton_right.Enabled = false;
			gradientFilledButton_right.Visible = false;
		}
	}
}
