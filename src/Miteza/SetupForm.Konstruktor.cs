/*
 * Lays out a 320 x 240 settings form and fills in its captions. The bottom row is a 36-pixel key
 * bar at y 179 holding four 80-pixel button slots. A left/ok/right group shares that bar. Every
 * content panel except panel_setup_auswahl and panel_sys_einstellungen is sized into the 180-pixel
 * area above the bar and hidden. The fields declared here start the form's state at empty strings,
 * a minimum date, a lock object and two separate KundenDat objects, which the rest of the partial
 * class works from.
 */
using System.Windows.Forms;
using System.Drawing;
using System.Data.SqlServerCe;
using System;

namespace Miteza
{
	public partial class SetupForm : System.Windows.Forms.Form
	{
        /// <summary>
        /// Both text fields start as empty strings rather than null, so reading them before any
        /// input still yields a usable string.
        /// </summary>
        private string eing_text = "";
        private string comboBox_eing_text = "";

        /// <summary>
        /// DateTime.MinValue is the earliest value DateTime can hold, so this stays at that
        /// sentinel until something assigns a real date.
        /// </summary>
        private DateTime date_time_save = DateTime.MinValue;

        /// <summary>
        /// A private object created per instance, so a lock taken on it only serializes threads
        /// working with this one form.
        /// </summary>
        private object thisLock = new Object();

        /// <summary>
        /// Two distinct KundenDat instances are created here, so the setup object and the save
        /// object are never the same reference unless one is later reassigned.
        /// </summary>
        private KundenDat setup_kundenDat = new KundenDat();
        private KundenDat save_kundenDat = new KundenDat();

		/// <summary>
		/// Everything after InitializeComponent overrides designer values, so it must stay after
		/// that call or the designer would reset bounds, colors and texts.
		/// </summary>
		public SetupForm()
		{
			//
			// Windows Form-Designer Unterstützung
			//
			InitializeComponent();

			// Größe des Formulars einstellen
			this.Width = 320;
			// The key bar below spans y 179 to 215, which fits inside this 240-pixel height.
			this.Height = 240;

			// Position und Größe der KeySetup-Bar einstellen
			panelKeySetup.Bounds = new Rectangle (0, 179, 320, 36);
			
			// Position und Größe der Buttons in der KeySetup-Bar einstellen
			gradientFilledButton_back.Bounds = new Rectangle (0, 0, 80, 36);
			// Each bar button takes its start and end gradient colors from Konstanten and its
			// caption from Texte, so look and language change there, not here.
			gradientFilledButton_back.StartColor = Konstanten.BackButtonStartColor;
			gradientFilledButton_back.EndColor = Konstanten.BackButtonEndColor;
			gradientFilledButton_back.Text = Texte.button_back_str;

			// The four main slots sit at x 0, 80, 160 and 240, each 80 wide, filling the full
			// 320-pixel bar.
			gradientFilledButton_save.Bounds = new Rectangle (80, 0, 80, 36);
			gradientFilledButton_save.StartColor = Konstanten.SaveButtonStartColor;
			gradientFilledButton_save.EndColor = Konstanten.SaveButtonEndColor;
			gradientFilledButton_save.Text = Texte.button_save_str;

			gradientFilledButton_eingabe.Bounds = new Rectangle (160, 0, 80, 36);
			gradientFilledButton_eingabe.StartColor = Konstanten.EingabeButtonStartColor;
			gradientFilledButton_eingabe.EndColor = Konstanten.EingabeButtonEndColor;
			gradientFilledButton_eingabe.Text = Texte.button_eingabe_str;

			gradientFilledButton_info.Bounds = new Rectangle (240, 0, 80, 36);
			gradientFilledButton_info.StartColor = Konstanten.InfoButtonStartColor;
			gradientFilledButton_info.EndColor = Konstanten.InfoButtonEndColor;
			gradientFilledButton_info.Text = Texte.button_info_str;
			
			// Same rectangle as the info button, so the two overlap exactly and their Visible
			// state decides which one shows.
			gradientFilledButton_del.Bounds = new Rectangle (240, 0, 80, 36);
			gradientFilledButton_del.StartColor = Konstanten.DelButtonStartColor;
			gradientFilledButton_del.EndColor = Konstanten.DelButtonEndColor;
			gradientFilledButton_del.Text = Texte.button_del_str;

			// Position und Größe der Buttons im Eingabe Menu der KeySetup-Bar einstellen
			gradientFilledButton_left.Bounds = new Rectangle (80, 0, 53, 36);
			gradientFilledButton_left.StartColor = Konstanten.LeftButtonStartColor;
			gradientFilledButton_left.EndColor = Konstanten.LeftButtonEndColor;
			
			gradientFilledButton_ok.Bounds = new Rectangle (133, 0, 54, 36);
			gradientFilledButton_ok.StartColor = Konstanten.OkButtonStartColor;
			gradientFilledButton_ok.EndColor = Konstanten.OkButtonEndColor;
			
			gradientFilledButton_right.Bounds = new Rectangle (187, 0, 53, 36);
			gradientFilledButton_right.StartColor = Konstanten.RightButtonStartColor;
			gradientFilledButton_right.EndColor = Konstanten.RightButtonEndColor;
			
			// Position und Größe des button "Zusatz Prüfung"
			gradientFilledButton_zusatz_pruefung.Bounds = new Rectangle (188, 128, 100, 28);
			gradientFilledButton_zusatz_pruefung.StartColor = Konstanten.ZusatzPrButtonStartColor;
			gradientFilledButton_zusatz_pruefung.EndColor = Konstanten.ZusatzPrButtonEndColor;
			gradientFilledButton_zusatz_pruefung.Text = Texte.button_zusatz_pruefung_str;
			
			// Position und Größe des button "Grenzwerte"
			gradientFilledButton_gwerte.Bounds = new Rectangle (10, 1, 80, 28);
			gradientFilledButton_gwerte.StartColor = Konstanten.GrenzWerteButtonStartColor;
			gradientFilledButton_gwerte.EndColor = Konstanten.GrenzWerteButtonEndColor;
			gradientFilledButton_gwerte.Text = Texte.button_grenzwerte_str;

            // Texte der Buttons zuweisen
			button_gr_werte.Text = Texte.setup_frm_button_gr_werte_str;
            button_pr_ablauf.Text = Texte.setup_frm_button_pr_ablauf_str;
			button_sys_setup.Text = Texte.setup_frm_button_sys_setup_str;
			button_kalibr.Text = Texte.setup_frm_button_kalibr_str;
			button_db.Text = Texte.setup_frm_button_db_str;

			button_date_time.Text = Texte.setup_frm_button_date_time_str;			
			button_null_kalibr.Text = Texte.setup_frm_button_null_kalibr_str;
			button_sonden_kalibr.Text = Texte.setup_frm_button_sonden_kalibr_str;

			button_new_geraet.Text = Texte.setup_frm_button_new_geraet_str;
			button_new_datenbank.Text = Texte.setup_frm_button_new_datenbank_str;
			button_new_kunde.Text = Texte.setup_frm_button_new_kunde_str;

			button_messwert_anzeige.Text = Texte.button_messwert_anzeige_str;
			button_sys_daten.Text = Texte.setup_frm_button_sys_daten_str;
			button_scaner_einst.Text = Texte.setup_frm_button_scaner_einst_str;
			button_rfid_einst.Text = Texte.setup_frm_button_rfid_einst_str;
			button_pc_einst.Text = Texte.setup_frm_button_pc_einst_str;

			button_drucker_einst.Text = Texte.setup_frm_button_drucker_einst_str;
			button_sprache.Text = Texte.setup_frm_button_sprache_str;
			button_experten.Text = Texte.setup_frm_button_experten_str;
			button_default.Text = Texte.setup_frm_button_default_str;
			button_passwort.Text = Texte.setup_frm_button_passwort_str;
			button_sys_grenzw.Text = Texte.setup_frm_button_sys_grenzw_str;
			button_full_scall_kalibr.Text = Texte.setup_frm_button_full_scall_kalibr_str;
			button_hersteller_dat.Text = Texte.setup_frm_button_hersteller_dat_str;
			button_boot_load_contr.Text = Texte.setup_frm_button_boot_load_contr_str;
			
			button_pruefer.Text = Texte.setup_frm_button_pruefer;
			
			button_new_pr_ablauf.Text = Texte.setup_frm_button_new_pr_ablauf_str;
            button_copy_pr_ablauf.Text = Texte.setup_frm_button_copy_pr_ablauf_str;
			button_edit_pr_ablauf.Text = Texte.setup_frm_button_edit_pr_ablauf_str;
            button_del_pr_ablauf.Text = Texte.setup_frm_button_del_pr_ablauf_str;
			
			// Stacked buttons use y 13, 55 and 97, a step of 42 (36 height plus 6 gap). The
			// 701/751 pair and the sk1 to sk3 set reuse the same positions, each starting from the
			// top.
			button_pr_ablauf_701.Bounds = new Rectangle (50, 13, 220, 36);
			button_pr_ablauf_701.Text = Texte.button_vde_701_702_str;
			
			button_pr_ablauf_751.Bounds = new Rectangle (50, 55, 220, 36);
			button_pr_ablauf_751.Text = Texte.button_vde_751_str;

			button_pr_ablauf_sk1.Bounds = new Rectangle (50, 13, 220, 36);
			button_pr_ablauf_sk1.Text = Texte.button_sk1_str;

			button_pr_ablauf_sk2.Bounds = new Rectangle (50, 55, 220, 36);
			button_pr_ablauf_sk2.Text = Texte.button_sk2_str;

			button_pr_ablauf_sk3.Bounds = new Rectangle (50, 97, 220, 36);
			button_pr_ablauf_sk3.Text = Texte.button_sk3_str;

			button_suchen.Text = Texte.setup_button_suchen_str;
			button_verbinden.Text = Texte.setup_button_verbinden_str;

			button_Landeskennung.Text = Texte.setup_frm_button_landeskennung_str;

			// Position und Größe der Panels einstellen
            panel_setup_auswahl.Bounds = new Rectangle (0, 0, 320, 180);
            tabSetup.Bounds = new Rectangle (0, 0, 320, 180);
			tabPage_RSL.Text = Texte.setup_tab_rsl_str;
			tabPage_RISO.Text = Texte.setup_tab_riso_str;
			tabPage_IEA.Text = Texte.setup_tab_iea_str;
			tabPage_IABL.Text = Texte.setup_tab_iabl_str;
			tabPage_IBER.Text = Texte.setup_tab_iber_str;
			tabPage_Funkt.Text = Texte.setup_tab_funkt_str;
			tabPage_PELV.Text = Texte.setup_tab_pelv_str;
			tabPage_Kabel.Text = Texte.setup_tab_kabel_str;
			// The tab control starts hidden like the panels below, leaving the selection panel as
			// the starting view.
			tabSetup.Visible = false;

            panel_pr_ablauf.Bounds = new Rectangle (0, 0, 320, 180);
            panel_pr_ablauf.Visible = false;
            panel_new_pr_ablauf.Bounds = new Rectangle (0, 0, 320, 180);
            panel_new_pr_ablauf.Visible = false;
			panel_kalibr.Bounds = new Rectangle (0, 0, 320, 180);
			panel_kalibr.Visible = false;
			panel_sys_daten.Bounds = new Rectangle (0, 0, 320, 180);
			panel_sys_daten.Visible = false;
			// Unlike its neighbours this panel starts at y 110 with size 300 x 145 and is not
			// hidden here.
			panel_sys_einstellungen.Bounds = new Rectangle (0, 110, 300, 145);
			panel_system_setup1.Bounds = new Rectangle (0, 0, 320, 180);
			panel_system_setup1.Visible = false;
			panel_system_setup2.Bounds = new Rectangle (0, 0, 320, 180);
			panel_system_setup2.Visible = false;
			panel_datenbank.Bounds = new Rectangle (0, 0, 320, 180);
			panel_datenbank.Visible = false;
			panel_kunde.Bounds = new Rectangle (0, 0, 320, 180);
			panel_kunde.Visible = false;
			panel_ger.Bounds = new Rectangle (0, 0, 320, 180);
			panel_ger.Visible = false;
			panel_vde_auswahl.Bounds = new Rectangle (0, 0, 320, 180);
			panel_vde_auswahl.Visible = false;
			panel_sk_auswahl.Bounds = new Rectangle (0, 0, 320, 180);
			panel_sk_auswahl.Visible = false;
			panel_db_setup.Bounds = new Rectangle (0, 0, 320, 180);
			panel_db_setup.Visible = false;
			panel_rs232.Bounds = new Rectangle (0, 0, 320, 180);
			panel_rs232.Visible = false;
			panel_pruefer.Bounds = new Rectangle (0, 0, 320, 180);
			panel_pruefer.Visible = false;
			// The Bluetooth panel covers only the right side, from x 120 to 320, and is 178 high.
			panel_bluetooth.Bounds = new Rectangle (120, 0, 200, 178);
			panel_bluetooth.Visible = false;
			panel_hersteller_dat.Bounds = new Rectangle (0, 0, 320, 180);
			panel_hersteller_dat.Visible = false;

			// Position und Größe der Labels und Anzeigefelder einstellen
			label_ident_nr.Text = Texte.auto_frm_label_ident_nr;
			label_datenbank.Text = Texte.auto_frm_label_datenbank;
			label_kunde.Text = Texte.auto_frm_label_kunde;
			label_anz_pruefl.Text = Texte.auto_frm_label_anz_pruefl;
			label_device_name.Text = Texte.setup_label_device_name_str;
			label_pruef_datum.Text = Texte.setup_frm_label_ger_datum;
			// The check-date label and combo box start hidden together.
			label_pruef_datum.Visible = false;
			comboBox_pruef_datum.Visible = false;
			label_datum_messwert.Text = Texte.setup_frm_label_ger_datum_messw;
			label_datum_messwert.Visible = false;
			// The picker is preset to the construction-time clock and then hidden, so it holds
			// that moment until changed.
			dateTimePicker_datum_messwert.Value = System.DateTime.Now;
			dateTimePicker_datum_messwert.Visible = false;
			
			checkBox_alle_anzeigen.Text = Texte.auto_frm_alle_anzeigen;
			// The show-all checkbox gets its caption now but starts hidden.
			checkBox_alle_anzeigen.Visible = false;
			
			// Only captions are set for the serial-port labels; their positions come from the
			// designer.
			label_RS232.Text = Texte.setup_label_com_port_str;
			label_baudrate.Text = Texte.setup_label_baudrate_str;
			label_parity.Text = Texte.setup_label_parity_str;
			label_daten_bit.Text = Texte.setup_label_daten_bit_str;
			label_stop_bit.Text = Texte.setup_label_stop_bit_str;
		}

		~SetupForm()
		{
			// Passing false follows the dispose pattern for finalizers: only unmanaged resources
			// are released, because managed objects may already have been finalized.
			base.Dispose(false);
		}
	}
}
