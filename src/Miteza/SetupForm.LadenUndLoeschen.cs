/*
 * Prepares and tears down the setup window and deletes customer or device records. On load it
 * fills every label, check box and radio button with localized text from Texte, hides the
 * sub-panels, reads limit data through the measuring port and global data, and opens the view
 * chosen by MainForm.setup_parameter. The scanner, PC port and RFID objects hold a reference to
 * this form in mySetupForm. That reference is set on load, on activation and on reset to the
 * selection panel, and cleared on deactivation. Which panel is visible decides whether the delete
 * button removes a customer or a device. A successful delete raises change_db_daten on AutoForm
 * and PrueflingsAuswahl.
 */
using System;
using System.Windows.Forms;
using System.IO;

namespace Miteza
{
    public partial class SetupForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Runs once when the form loads. It sets all display texts first, then reads data, then
        /// picks the starting view, and finally registers the form with the three input objects.
        /// </summary>
        private void SetupForm_Load(object sender, System.EventArgs e)
        {
            // Cleared at the start and again at the end of the handler, so the wait cursor is off
            // on both sides of the long text and data setup.
            MainForm.WaitCursorClr();
            // The title is the selection text. SetGrundstellungSetUp sets the same title again
            // whenever the form returns to the selection panel.
            this.Text = Texte.setup_frm_auswahl_str;
            //----------------------------tab Grenzwerte-------------------------------------------
            //501---------------------------------------------------------------
            label_gw_rsl_701_702.Text = Texte.setup_frm_label_gw_rsl_701_702_str;
            // Limit labels, grouped by the numbered sections in the comments. Each label gets its
            // string straight from a static member of Texte, so changing a caption means changing
            // Texte, not this method.
            label_gw_rsl_751.Text = Texte.setup_frm_label_gw_rsl_751_str;
            label_gw_rsl_x.Text = Texte.setup_frm_label_gw_rsl_x_str;
            label_gw_rsl_laeng.Text = Texte.setup_frm_label_gw_rsl_laeng_str;
            label_gw_rsl_leit_quersch.Text = Texte.setup_frm_label_gw_rsl_leit_quersch_str;
            //510---------------------------------------------------------------
            label_gw_riso_skl1.Text = Texte.setup_frm_label_gw_riso_skl1_str;
            label_gw_riso_skl1_heitz.Text = Texte.setup_frm_label_gw_riso_skl1_heitz;
            label_gw_riso_skl2.Text = Texte.setup_frm_label_gw_riso_skl2_str;
            label_gw_riso_skl3.Text = Texte.setup_frm_label_gw_riso_skl3_str;
            label_gw_riso_vde751_skl1.Text = Texte.setup_frm_label_gw_riso_vde751_skl1_str;
            label_gw_riso_vde751_skl2.Text = Texte.setup_frm_label_gw_riso_vde751_skl2_str;
            label_gw_riso_vde751_cf.Text = Texte.setup_frm_label_gw_riso_vde751_cf_str;
            label_gw_riso_spg_prim_pe.Text = Texte.setup_frm_label_gw_riso_spg_prim_pe_str;
            label_gw_riso_spg_sek_pe.Text = Texte.setup_frm_label_gw_riso_spg_sek_pe_str;
            label_gw_riso_spg_prim_sek.Text = Texte.setup_frm_label_gw_riso_spg_prim_sek_str;
            //520---------------------------------------------------------------
            label_gw_iea_skl1.Text = Texte.setup_frm_label_gw_iea_skl1_str;
            label_gw_iea_skl2.Text = Texte.setup_frm_label_gw_iea_skl2_str;
            label_gw_iea_vde751_skl1.Text = Texte.setup_frm_label_gw_iea_vde751_skl1_str;
            label_gw_iea_vde751_skl2.Text = Texte.setup_frm_label_gw_iea_vde751_skl2_str;
            label_gw_iea_vde751_anm_1.Text = Texte.setup_frm_label_gw_iea_vde751_anm_1;
            label_gw_iea_vde751_anm_2.Text = Texte.setup_frm_label_gw_iea_vde751_anm_2;
            label_gw_iea_vde751_roent_m_sl.Text = Texte.setup_frm_label_gw_iea_vde751_roent_m_sl;
            label_gw_iea_vde751_roent_o_sl.Text = Texte.setup_frm_label_gw_iea_vde751_roent_o_sl;
            label_gw_iea_pabl_bf.Text = Texte.setup_frm_label_gw_iea_pabl_bf;
            label_gw_iea_pabl_cf.Text = Texte.setup_frm_label_gw_iea_pabl_cf;
            //530---------------------------------------------------------------
            label_gw_iabl_skl1.Text = Texte.setup_frm_label_gw_iabl_skl1_str;
            label_gw_iabl_skl2.Text = Texte.setup_frm_label_gw_iabl_skl2_str;
            label_gw_iabl_vde751_skl1.Text = Texte.setup_frm_label_gw_iabl_vde751_skl1_str;
            label_gw_iabl_vde751_skl2.Text = Texte.setup_frm_label_gw_iabl_vde751_skl2_str;
            label_gw_iabl_vde751_anm_1_3.Text = Texte.setup_frm_label_gw_iabl_vde751_anm_1_3;
            label_gw_iabl_vde751_anm_2.Text = Texte.setup_frm_label_gw_iabl_vde751_anm_2;
            label_gw_iabl_pabl_bf_ac.Text = Texte.setup_frm_label_gw_iabl_pabl_bf_ac;
            label_gw_iabl_pabl_cf_ac.Text = Texte.setup_frm_label_gw_iabl_pabl_cf_ac;
            //535---------------------------------------------------------------
            label_gw_ib_id_skl1.Text = Texte.setup_frm_label_gw_ib_id_skl1_str;
            label_gw_ib_id_skl2.Text = Texte.setup_frm_label_gw_ib_id_skl2_str;
            label_gw_ib.Text = Texte.setup_frm_label_gw_ib_str;
            //540---------------------------------------------------------------
            label_gw_funkt_if_skl1.Text = Texte.setup_frm_label_gw_funkt_if_skl1_str;
            label_gw_funkt_if_skl2.Text = Texte.setup_frm_label_gw_funkt_if_skl2_str;
            label_gw_funkt_vde751_skl1.Text = Texte.setup_frm_label_gw_funkt_vde751_skl1_str;
            label_gw_funkt_vde751_skl2.Text = Texte.setup_frm_label_gw_funkt_vde751_skl2_str;
            //6xx---------------------------------------------------------------
            label_gw_upe.Text = Texte.setup_frm_label_gw_pelv_upe_str;
            //700---------------------------------------------------------------
            label_gw_rleitung.Text = Texte.setup_frm_label_gw_kabel_rleitung_str;
            label_gw_leit_laenge.Text = Texte.setup_frm_label_gw_kabel_leit_laenge_str;
            label_gw_leit_quersch.Text = Texte.setup_frm_label_gw_kabel_leit_quersch_str;
            label_gw_anz_leiter.Text = Texte.setup_frm_label_gw_kabel_anz_leiter_str;
            //800---------------------------------------------------------------
            label_sys_ger_vers.Text = Texte.setup_frm_label_ger_vers_str;
            // Device version and serial number labels live on the same system tab as the test and
            // shutdown time limits.
            label_sys_ger_snr.Text = Texte.setup_frm_label_ger_snr_str;
            label_gw_test_zeit.Text = Texte.setup_frm_label_gw_system_test_zeit_str;
            label_gw_sabsch_zeit.Text = Texte.setup_frm_label_gw_system_sabsch_zeit_str;
            label_gw_r_stecker_konst.Text = Texte.setup_frm_label_gw_system_r_stecker_konst_str;
            //-------------------------------tab DB / Datenbank-------------------------------------
            label_db_name.Text = Texte.setup_frm_str_label_db_name;
            //-------------------------------tab DB / Kunde----------------------------------------
            label_kunde_name.Text = Texte.setup_frm_str_label_kunde_name;
            label_kunde_strasse.Text = Texte.setup_frm_str_label_kunde_strasse;
            label_kunde_plz.Text = Texte.setup_frm_str_label_kunde_plz;
            label_kunde_wohnort.Text = Texte.setup_frm_str_label_kunde_wohnort;
            label_kunde_rufnummer.Text = Texte.setup_frm_str_label_kunde_rufnummer;
            label_kunden_fax.Text = Texte.setup_frm_str_label_kunde_fax_str;
            label_kunden_email.Text = Texte.setup_frm_str_label_kunde_email_str;
            label_anspr_partner.Text = Texte.setup_frm_str_label_kunde_partner_str;
            label_abteilung.Text = Texte.setup_frm_str_label_abteilung_str;
            label_anspr_rufnummer.Text = Texte.setup_frm_str_label_anspr_rufnummer_str1;
            label_anspr_email.Text = Texte.setup_frm_str_label_anspr_email_str;
            label_kunde_bemerkung.Text = Texte.setup_frm_str_label_kunde_bemerkung;
            //-------------------------------tab DB / Geraet----------------------------------------
            label_ger_ident_nr.Text = Texte.setup_frm_label_ger_ident_nr;
            label_ger_bezeichnung.Text = Texte.setup_frm_label_ger_bezeichnung;
            label_ger_hersteller.Text = Texte.setup_frm_label_ger_hersteller;
            label_ger_serien_nr.Text = Texte.setup_frm_label_ger_serien_nr;
            label_ger_abteilung.Text = Texte.setup_frm_label_ger_abteilung;
            label_ger_pruefintervall.Text = Texte.setup_frm_label_ger_pruef_intervall;
            label_ger_pnenn.Text = Texte.setup_frm_label_ger_q_nenn;
            label_ger_leit_laenge.Text = Texte.setup_frm_label_ger_leit_laenge;
            label_ger_leit_quersch.Text = Texte.setup_frm_label_ger_leit_quersch;
            label_ger_anz_leiter.Text = Texte.setup_frm_label_ger_anz_leiter;
            label_ger_u_ausg.Text = Texte.setup_frm_label_ger_u_ausg;
            label_ger_datum.Text = Texte.setup_frm_label_ger_datum;
            label_ger_next_pruefung.Text = Texte.setup_frm_label_ger_next_pruefung;
            label_ger_pr_ablauf.Text = Texte.setup_frm_label_ger_pr_ablauf;
            label_ger_bemerkung.Text = Texte.setup_frm_label_ger_bemerkung;
            //-------------------------------tab DB / Pruefer-----------------------------------------
            label_pruefer_firma.Text = Texte.setup_frm_label_pruefer_firma;
            label_pruefer_ort.Text = Texte.setup_frm_label_pruefer_ort;
            label_pruefer_auftrag.Text = Texte.setup_frm_label_pruefer_auftrag;
            label_pruefer_pruefer.Text = Texte.setup_frm_label_pruefer_pruefer;
            //-------------------------------tab Sonstiges----------------------------------------
            label_bt_adr.Text = Texte.setup_frm_label_bt_adr_str;
            label_pin_code.Text = Texte.setup_frm_label_pin_code_str;
            label_pr_typ.Text = Texte.setup_frm_label_pr_typ_str;

            radioButton_bt.Text = Texte.setup_frm_radioButton_bt_str;
            radioButton_rs232.Text = Texte.setup_frm_radioButton_rs232_str;
            radioButton_cmp_10bt.Text = Texte.setup_frm_radioButton_cmp_str;
            radioButton_bm.Text = Texte.setup_frm_radioButton_bm_str;
            checkBox_nullkalibr.Text = Texte.setup_frm_checkBox_nullkalibr_str;
            checkBox_sondenkalibr.Text = Texte.setup_frm_checkBox_sondenkalibr_str;
            // Only the caption is set here. Whether this box is shown is decided further down by
            // CheckHerstEinstellung(1).
            checkBox_netz_umpol.Text = Texte.setup_frm_checkBox_netz_umpol_str;
            checkBox_hupe.Text = Texte.setup_frm_checkBox_hupe_str;
            checkBox_short_test.Text = Texte.setup_frm_checkBox_short_test_str;

            checkBox_stand_pr_ablauf.Text = Texte.setup_frm_checkBox_stand_pr_ablauf_str;

            checkBox_kunden_pr_ablauf.Text = Texte.setup_frm_checkBox_kunden_pr_ablauf_str;
            checkBox_wiederholung.Text = Texte.setup_frm_checkBox_wiederholung_str;
            radioButton_barcode.Text = Texte.setup_frm_radioButton_barcode_str;
            radioButton_rifd.Text = Texte.setup_frm_radioButton_rifd_str;

            radioButton_pc.Text = Texte.setup_frm_radioButton_pc_str;
            radioButton_drucker.Text = Texte.setup_frm_radioButton_drucker_str;
            //----------------------tab neuer Pruefablauf. Auswahl--------------------------------
            checkBox_netz_umpol_herst_dat.Text = Texte.setup_frm_checkBox_netz_umpol_str;
            // The test-sequence check boxes follow. The net-reversal box just above reuses the
            // caption string of checkBox_netz_umpol, so both boxes always show the same text.
            checkBox_pr_abl_sichtpr.Text = Texte.setup_frm_checkBox_pr_abl_sichtpr_str;
            checkBox_pr_abl_anschl_test.Text = Texte.setup_frm_checkBox_pr_abl_anschl_test_str;

            checkBox_pr_abl_rpe_200.Text = Texte.setup_frm_checkBox_pr_abl_rpe_200_str;
            checkBox_pr_abl_rpe_10.Text = Texte.setup_frm_checkBox_pr_abl_rpe_10_str;
            //--------------Isolationswiderstand 500V primär - PE-----------------------------------            
            checkBox_pr_abl_riso_prim_pe.Text = Texte.setup_frm_checkBox_pr_abl_riso_prim_pe_str;
            //--------------Isolationswiderstand 500V sekundär - PE-----------------------------------
            checkBox_pr_abl_riso_sek_pe.Text = Texte.setup_frm_checkBox_pr_abl_riso_sek_pe_str;
            //--------------Isolationswiderstand 500V primär - sekundär-----------------------------------
            checkBox_pr_abl_riso_prim_sek.Text = Texte.setup_frm_checkBox_pr_abl_riso_prim_sek_str;
            checkBox_pr_abl_ipe_diff.Text = Texte.setup_frm_checkBox_pr_abl_ipe_diff_str;
            checkBox_pr_abl_ipe_dir.Text = Texte.setup_frm_checkBox_pr_abl_ipe_dir_str;
            checkBox_pr_abl_ipe_ers.Text = Texte.setup_frm_checkBox_pr_abl_ipe_ers_str;
            checkBox_pr_abl_ipe_zange.Text = Texte.setup_frm_checkBox_pr_abl_ipe_zange_str;
            checkBox_pr_abl_iber_diff.Text = Texte.setup_frm_checkBox_pr_abl_iber_diff_str;
            checkBox_pr_abl_iber_dir.Text = Texte.setup_frm_checkBox_pr_abl_iber_dir_str;
            checkBox_pr_abl_iber_ers.Text = Texte.setup_frm_checkBox_pr_abl_iber_ers_str;
            checkBox_pr_abl_iber_zange.Text = Texte.setup_frm_checkBox_pr_abl_iber_zange_str;

            //---------------Ableitstrom---------------------------------
            checkBox_pr_abl_iabl_diff.Text = Texte.setup_frm_checkBox_pr_abl_iabl_diff_str;
            checkBox_pr_abl_iabl_dir.Text = Texte.setup_frm_checkBox_pr_abl_iabl_dir_str;
            checkBox_pr_abl_iabl_ers.Text = Texte.setup_frm_checkBox_pr_abl_iabl_ers_str;
            checkBox_pr_abl_iabl_zange.Text = Texte.setup_frm_checkBox_pr_abl_iabl_zange_str;

            checkBox_pr_abl_funkt_diff.Text = Texte.setup_frm_checkBox_pr_abl_funkt_diff_str;
            checkBox_pr_abl_funkt_zange.Text = Texte.setup_frm_checkBox_pr_abl_funkt_zange_str;

            checkBox_pr_abl_kabel.Text = Texte.setup_frm_checkBox_pr_abl_kabel_str;

            checkBox_pr_abl_pelv.Text = Texte.setup_frm_checkBox_pr_abl_pelv_str;

            // Protection-class and standard-selection boxes for a new test sequence, followed by
            // the applied-part type boxes.
            checkBox_pr_abl_sk1.Text = Texte.setup_frm_checkBox_pr_abl_skl1_str;
            checkBox_pr_abl_sk2.Text = Texte.setup_frm_checkBox_pr_abl_skl2_str;
            checkBox_pr_abl_sk3.Text = Texte.setup_frm_checkBox_pr_abl_skl3_str;
            checkBox_pr_abl_701_702.Text = Texte.setup_frm_checkBox_pr_abl_701_702_str;
            checkBox_pr_abl_751.Text = Texte.setup_frm_checkBox_pr_abl_751_str;

            checkBox_pr_abl_pabl_dir.Text = Texte.setup_frm_checkBox_pr_abl_pabl_dir_str;
            checkBox_pr_abl_pabl_ers.Text = Texte.setup_frm_checkBox_pr_abl_pabl_ers_str;


            checkBox_pr_abl_bf.Text = Texte.setup_frm_checkBox_pr_abl_bf_str;
            checkBox_pr_abl_cf.Text = Texte.setup_frm_checkBox_pr_abl_cf_str;
            //-----------------------Panels---------------------------------
            panel_pr_ablauf.Visible = false;
            // Together with panel_pr_ablauf just above, these panels start hidden.
            // SetGrundstellungSetUp hides a larger set and shows only the selection panel when the
            // tabs are not used.
            panel_kalibr.Visible = false;
            panel_sys_daten.Visible = false;
            panel_pruefer.Visible = false;
            panel_vde_auswahl.Visible = false;
            panel_sk_auswahl.Visible = false;
            //-----------------------Grenzwerte einlesen ,falls vorhanden---------------------------------
            MainForm.myMessPort.ReadDaten(16, 1);

            //***************************** parameter aus globalen dat für hersteller pruefung**********
            MainForm.myDaten.GetGwDat();
            // The limits are read first through the measuring port and global data, then this
            // check decides the net-reversal box. A true result shows the box and a false result
            // hides it, so it is never left in its designer state.
            if (MainForm.myDaten.CheckHerstEinstellung(1))
            {
                checkBox_netz_umpol.Visible = true;
            }
            else
            {
                checkBox_netz_umpol.Visible = false;
            }
            //-----------------------Setup aufrufen ohne Verlassen der Messung---------------------------------
            if ((MainForm.setup_parameter != 1) && (MainForm.setup_parameter != 6))
            {
                // Only parameter values 1 and 6 keep the tab control visible. Every other value, 5
                // included, hides the tabs and resets the form to the selection panel before the
                // dispatch below.
                tabSetup.Visible = false;
                SetGrundstellungSetUp();
            }
            // The form is shown before the switch, so the click handlers called next work on a
            // visible window.
            this.Show();
            // Starting view by parameter: 1 opens the limits view with tabs visible; 6 first
            // selects tab index 8, then opens the limits view; 5 opens the database view with the
            // tabs already hidden; any other value stays on the selection panel.
            switch (MainForm.setup_parameter)
            {
                case 1:
                    button_gr_werte_Click(this, System.EventArgs.Empty);
                    break;
                case 5:
                    button_db_Click(this, System.EventArgs.Empty);
                    break;
                case 6:
                    // The tab index is set before the limits handler runs, so that handler sees
                    // tab 8 as the current page.
                    tabSetup.SelectedIndex = 8;
                    button_gr_werte_Click(this, System.EventArgs.Empty);
                    break;
            }
            // Registration is repeated in Activated and SetGrundstellungSetUp. Deactivate clears
            // it, so these assignments restore the reference whenever the form regains the
            // foreground.
            MainForm.myScanerPort.mySetupForm = this;
            MainForm.myPcPort.mySetupForm = this;
            MainForm.myRfid.mySetupForm = this;
            MainForm.WaitCursorClr();
        }


        /// <summary>
        /// Runs each time the form becomes active, including after another window that covered it
        /// closes.
        /// </summary>
        private void SetupForm_Activated(object sender, System.EventArgs e)
        {
            // The back button is enabled and shown again on every activation, whatever state
            // another view left it in.
            gradientFilledButton_back.Enabled = true;
            gradientFilledButton_back.Visible = true;

            MainForm.myScanerPort.mySetupForm = this;
            MainForm.myPcPort.mySetupForm = this;
            MainForm.myRfid.mySetupForm = this;

            // The database is re-read only when both conditions hold: the storage card directory
            // exists and change_db_daten is set. If either is false, the lists keep their current
            // contents.
            if (Directory.Exists(Konstanten.LW_StorageCard) && change_db_daten)
            {
                ReadDatenbank();
            }

            // Only a false value is switched to true. Once set, activation never resets it.
            if (form_in_aktion == false)
            {
                form_in_aktion = true;
            }
        }

        /// <summary>
        /// Clears the form reference on all three input objects while another window is active,
        /// matching the three assignments in Activated.
        /// </summary>
        private void SetupForm_Deactivate(object sender, System.EventArgs e)
        {
            MainForm.myScanerPort.mySetupForm = null;
            MainForm.myPcPort.mySetupForm = null;
            MainForm.myRfid.mySetupForm = null;
            
            // Pending window messages are processed before the deactivation handler returns.
            Application.DoEvents();
        }

        /// <summary>
        /// Attached to LostFocus but does nothing.
        /// </summary>
        private void SetupForm_LostFocus(object sender, System.EventArgs e)
        {
        }

        //=================Funktionen=================================================
        private void SetGrundstellungSetUp()
        {

            // Returns the form to its selection state: the same title as on load, the back button
            // info, and the sequence mask selector reset to 0.
            this.Text = Texte.setup_frm_auswahl_str;
            SetButtonBackInfo();
            // 0 is the value this reset gives selekt_maske_pr_ablauf. Code that reads it sees 0
            // after every return to the selection panel.
            selekt_maske_pr_ablauf = 0;
            panel_ger.Visible = false;
            panel_kunde.Visible = false;
            panel_db_setup.Visible = false;
            panel_pruefer.Visible = false;
            panel_pr_ablauf.Visible = false;
            panel_new_pr_ablauf.Visible = false;
            panel_vde_auswahl.Visible = false;
            panel_sk_auswahl.Visible = false;
            // Every data panel above is hidden and only the selection panel is shown. Refresh
            // repaints it at once instead of waiting for the next paint message.
            panel_setup_auswahl.Visible = true;
            panel_setup_auswahl.Refresh();
            // Focus goes to the device identity list after the reset.
            comboBox_ident_nr.Focus();

            // The form registers itself with the three input objects again, as on load and
            // activation.
            MainForm.myScanerPort.mySetupForm = this;
            MainForm.myPcPort.mySetupForm = this;
            MainForm.myRfid.mySetupForm = this;
        }

        /// <summary>
        /// Deletes the record of whichever panel is visible. The customer panel is checked first.
        /// If neither the customer nor the device panel is visible, only the wait cursor is
        /// toggled.
        /// </summary>
        private void gradientFilledButton_del_Click(object sender, EventArgs e)
        {
            // Turned on here and turned off at the end of the handler after either branch.
            MainForm.WaitCursorOn();

            if (panel_kunde.Visible)
            {
                // The customer combo box is passed by ref along with setup_kundenDat. The input
                // fields are cleared only when the call returns true, and a false result leaves
                // them as they are.
                if (MainForm.myMitezaDB.DBDelKundeDB(ref comboBox_kunde, setup_kundenDat))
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

                    // Static flags on the two other forms mark the database content as changed
                    // after a successful customer delete.
                    AutoForm.change_db_daten = true;
                    PrueflingsAuswahl.change_db_daten = true;
                }
                // The database selection panel is reset whether or not the delete succeeded.
                SetGrundstellungPanelDBAuswahl();
            }
            else if (panel_ger.Visible)
            {
                // Any exception in the device branch is caught and discarded, so control still
                // reaches the wait-cursor reset below.
                try
                {
                    // A Yes/No confirmation with the second button, No, as default. Only Yes goes
                    // on to delete. No leaves the device panel and its fields unchanged.
                    if (MainForm.myMessageBox.Show(Texte.msg_str_33, Texte.msg_str_caption_3, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        // The device to delete is identified by the identity combo box together
                        // with the current texts of the database and customer combo boxes.
                        if (MainForm.myMitezaDB.DBDelGeraetDB(comboBox_ident_nr, comboBox_datenbank.Text, comboBox_kunde.Text))
                        {
                            // The device fields are reset with an empty string. Index 0 is then
                            // selected if any identities remain, so with one entry left that entry
                            // becomes the selection.
                            GrundstellungGerDatenForm("");
                            // Index 0 is selected only when the identity list still holds at
                            // least one entry after the delete.
                            if (comboBox_ident_nr.Items.Count > 0)
                                comboBox_ident_nr.SelectedIndex = 0;
                            // Same change flags as the customer branch, raised only on a
                            // successful device delete.
                            AutoForm.change_db_daten = true;
                            PrueflingsAuswahl.change_db_daten = true;
                        }
                        // The reset runs after every Yes answer, even when the delete call
                        // returned false.
                        SetGrundstellungPanelDBAuswahl();
                    }
                }
                catch (Exception)
                {
                }
            }

            // Runs after both branches and after a caught exception in the device branch.
            MainForm.WaitCursorOff();

        }

    }
}
