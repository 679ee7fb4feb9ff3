/*
 * Declares the state of the setup form, and no logic. A few private scalar fields hold its working
 * state: edit flags, a saved panel name, a mask and two saved indices. Two public members can be
 * reached from outside the form. A long run of fields holds one reference per tab page, panel,
 * text box, label, combo box, check box, radio button, button, picker and timer. Because the class
 * is partial, every field here is shared by all parts of SetupForm. None of the fields has an
 * initializer, so references start as null, flags as false and numbers as 0 until code assigns
 * them.
 */
using System;
using System.Windows.Forms;

using System.Data.SqlServerCe;


namespace Miteza
{   
    /// <summary>
    /// Das Setup-Menue, erscheint ueber den Button "Einst." im Startmenue
    /// </summary>
    public partial class SetupForm : System.Windows.Forms.Form
    {
        #region "Private Feldvariablen"

        /// <summary>
        /// A general TextBox reference, separate from the named text boxes below; it holds null
        /// until it is assigned.
        /// </summary>
        private TextBox textBoxObj;
        /// <summary>
        /// It has no initializer, so until it is assigned it is null, and anything reading it from
        /// the timer's Tick before that gets null.
        /// </summary>
        private ComboBox comboBoxObj; // das ComboBox Object das bei einem user event von timer_combobox aufrufen

        /// <summary>
        /// Both strings start as null, not as an empty string, so a comparison or a length check on
        /// them before the first assignment sees null.
        /// </summary>
        private string test_kenn;
        private string save_panel_name;
        
        /// <summary>
        /// Two flags that start as false when the form is constructed and keep their value until
        /// code sets them.
        /// </summary>
        private bool form_in_aktion;
        private bool copy_vorgang;

        /// <summary>
        /// Being unsigned 64-bit, it starts at 0 and cannot hold a negative value, so a signed long
        /// has to be cast explicitly to be stored here.
        /// </summary>
        private ulong selekt_maske_pr_ablauf;   // speichert den Loadparameter beim Waehlen einer Pruef.Ablaufmaske
        /// <summary>
        /// Its default of 0 is a valid ComboBox index, the first entry, and not the -1 that
        /// ComboBox.SelectedIndex uses for no selection.
        /// </summary>
        private int index_com_einst;            // Speicher fuer das comboBox_device_name
        /// <summary>
        /// Like the flags above, both start as false.
        /// </summary>
        private bool button_neues_geraet;
        private bool button_neuer_pr_ablauf;

     

        #endregion "Private Feldvariablen"

        #region "public Felicitaeten"

        /// <summary>
        /// wird in MainForm auf True gesetzt, in SetupForm wird abgefragt ob geandert werden darf
        /// wird Dynamisch gesetzt, je nach Inhalt der Firmeninfo-Datenbank
        /// </summary>
        public static bool change_db_daten;
        /// <summary>
        /// Referenz zum Hauptfenster. 
        /// </summary>
        public MainForm DasHauptfenster;
        /// <summary>
        /// A public signed 64-bit field, so any code holding a reference to the form can read or
        /// overwrite it; storing it into an int property such as ComboBox.SelectedIndex needs an
        /// explicit cast.
        /// </summary>
        public long save_pr_ablauf_index;
       
        
        #endregion "public Felicitaeten"




        /// <summary>
        /// It has no access modifier, so it is private by default; it is the usual Windows Forms
        /// container for components such as the Timer, and it is null until it is created.
        /// </summary>
        System.ComponentModel.IContainer components;
        /// <summary>
        /// The eight TabPage fields that follow, with panelKeySetup declared among them, are only
        /// declared here; which pages end up in this TabControl depends on where they are added.
        /// </summary>
        private System.Windows.Forms.TabControl tabSetup;
        private System.Windows.Forms.TabPage tabPage_IEA;
        private System.Windows.Forms.TabPage tabPage_IABL;
        private System.Windows.Forms.TabPage tabPage_IBER;
        /// <summary>
        /// A Panel declared between the tab pages, with no pairing shown here.
        /// </summary>
        private System.Windows.Forms.Panel panelKeySetup;
        private System.Windows.Forms.TabPage tabPage_RSL;
        private System.Windows.Forms.TabPage tabPage_RISO;
        private System.Windows.Forms.TabPage tabPage_Funkt;
        private System.Windows.Forms.TabPage tabPage_PELV;
        private System.Windows.Forms.TabPage tabPage_Kabel;

        /// <summary>
        /// From here the fields mostly come in pairs: a TextBox followed by its Label, both with
        /// the same name suffix, so a renamed text box usually means renaming its label too.
        /// </summary>
        private System.Windows.Forms.TextBox textBox_gw_rsl_701_702;
        private System.Windows.Forms.Label label_gw_rsl_701_702;

        private System.Windows.Forms.TextBox textBox_gw_rsl_laeng;
        private System.Windows.Forms.Label label_gw_rsl_laeng;

        private System.Windows.Forms.TextBox textBox_gw_rsl_x;
        private System.Windows.Forms.Label label_gw_rsl_x;

        private System.Windows.Forms.TextBox textBox_gw_rsl_751;
        private System.Windows.Forms.Label label_gw_rsl_751;

        /// <summary>
        /// The riso group runs down to label_gw_riso_spg_prim_sek; its vde751 and plain skl entries
        /// are separate pairs, each with its own text box.
        /// </summary>
        private System.Windows.Forms.TextBox textBox_gw_riso_vde751_cf;
        private System.Windows.Forms.Label label_gw_riso_vde751_cf;

        private System.Windows.Forms.TextBox textBox_gw_riso_vde751_skl2;
        private System.Windows.Forms.Label label_gw_riso_vde751_skl2;

        private System.Windows.Forms.TextBox textBox_gw_riso_vde751_skl1;
        private System.Windows.Forms.Label label_gw_riso_vde751_skl1;

        private System.Windows.Forms.TextBox textBox_gw_riso_skl3;
        private System.Windows.Forms.Label label_gw_riso_skl3;

        private System.Windows.Forms.TextBox textBox_gw_riso_skl2;
        private System.Windows.Forms.Label label_gw_riso_skl2;

        private System.Windows.Forms.TextBox textBox_gw_riso_skl1;
        private System.Windows.Forms.Label label_gw_riso_skl1;

        private System.Windows.Forms.TextBox textBox_gw_riso_spg_prim_sek;
        private System.Windows.Forms.Label label_gw_riso_spg_prim_sek;

        /// <summary>
        /// The iea and iabl groups repeat the same four-pair pattern: vde751_skl2, vde751_skl1,
        /// skl2 and skl1.
        /// </summary>
        private System.Windows.Forms.TextBox textBox_gw_iea_vde751_skl2;
        private System.Windows.Forms.Label label_gw_iea_vde751_skl2;

        private System.Windows.Forms.TextBox textBox_gw_iea_vde751_skl1;
        private System.Windows.Forms.Label label_gw_iea_vde751_skl1;

        private System.Windows.Forms.TextBox textBox_gw_iea_skl2;
        private System.Windows.Forms.Label label_gw_iea_skl2;

        private System.Windows.Forms.TextBox textBox_gw_iea_skl1;
        private System.Windows.Forms.Label label_gw_iea_skl1;

        private System.Windows.Forms.TextBox textBox_gw_iabl_vde751_skl2;
        private System.Windows.Forms.Label label_gw_iabl_vde751_skl2;

        private System.Windows.Forms.TextBox textBox_gw_iabl_vde751_skl1;
        private System.Windows.Forms.Label label_gw_iabl_vde751_skl1;

        private System.Windows.Forms.TextBox textBox_gw_iabl_skl2;
        private System.Windows.Forms.Label label_gw_iabl_skl2;

        private System.Windows.Forms.TextBox textBox_gw_iabl_skl1;
        private System.Windows.Forms.Label label_gw_iabl_skl1;

        /// <summary>
        /// Three pairs whose text boxes are named ib, ib_id_skl2 and ib_id_skl1.
        /// </summary>
        private System.Windows.Forms.TextBox textBox_gw_ib;
        private System.Windows.Forms.Label label_gw_ib;

        private System.Windows.Forms.TextBox textBox_gw_ib_id_skl2;
        private System.Windows.Forms.Label label_gw_ib_id_skl2;

        private System.Windows.Forms.TextBox textBox_gw_ib_id_skl1;
        private System.Windows.Forms.Label label_gw_ib_id_skl1;

        /// <summary>
        /// In the last two pairs of this funkt group the labels carry an extra _if_
        /// (label_gw_funkt_if_skl2 and label_gw_funkt_if_skl1), so a search using the text box
        /// suffix alone does not find them.
        /// </summary>
        private System.Windows.Forms.TextBox textBox_gw_funkt_vde751_skl2;
        private System.Windows.Forms.Label label_gw_funkt_vde751_skl2;

        private System.Windows.Forms.TextBox textBox_gw_funkt_vde751_skl1;
        private System.Windows.Forms.Label label_gw_funkt_vde751_skl1;

        private System.Windows.Forms.TextBox textBox_gw_funkt_skl2;
        private System.Windows.Forms.Label label_gw_funkt_if_skl2;

        private System.Windows.Forms.TextBox textBox_gw_funkt_skl1;
        private System.Windows.Forms.Label label_gw_funkt_if_skl1;

        /// <summary>
        /// These six pairs run from leit_quersch to test_zeit and each follows the text box then
        /// label order.
        /// </summary>
        private System.Windows.Forms.TextBox textBox_gw_leit_quersch;
        private System.Windows.Forms.Label label_gw_leit_quersch;

        private System.Windows.Forms.TextBox textBox_gw_leit_laenge;
        private System.Windows.Forms.Label label_gw_leit_laenge;

        private System.Windows.Forms.TextBox textBox_gw_rleitung;
        private System.Windows.Forms.Label label_gw_rleitung;

        private System.Windows.Forms.TextBox textBox_gw_r_stecker_konst;
        private System.Windows.Forms.Label label_gw_r_stecker_konst;

        private System.Windows.Forms.TextBox textBox_gw_sabsch_zeit;
        private System.Windows.Forms.Label label_gw_sabsch_zeit;

        private System.Windows.Forms.TextBox textBox_gw_test_zeit;
        private System.Windows.Forms.Label label_gw_test_zeit;

        /// <summary>
        /// Two calibration buttons, followed by a ProgressBar and a Label declared next to them.
        /// </summary>
        private System.Windows.Forms.Button button_sonden_kalibr;
        private System.Windows.Forms.Button button_null_kalibr;

        private System.Windows.Forms.ProgressBar progressBar_kalibr;

        private System.Windows.Forms.Label label_fortschrittanzeige;

        /// <summary>
        /// Another text box and label pair.
        /// </summary>
        private System.Windows.Forms.TextBox textBox_gw_upe;
        private System.Windows.Forms.Label label_gw_upe;

        /// <summary>
        /// Two panels declared one after the other; the check boxes that follow share the
        /// checkBox_pr_abl_ prefix.
        /// </summary>
        private System.Windows.Forms.Panel panel_pr_ablauf;

        private System.Windows.Forms.Panel panel_pr_ablauf_dat;

        /// <summary>
        /// Eleven check boxes in a row with the checkBox_pr_abl_ prefix; more with the same prefix
        /// are declared further down, for example at 266 to 274, 348, 353, 389 and 410 to 420.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBox_pr_abl_rpe_200;
        private System.Windows.Forms.CheckBox checkBox_pr_abl_sichtpr;
        private System.Windows.Forms.CheckBox checkBox_pr_abl_sk3;
        private System.Windows.Forms.CheckBox checkBox_pr_abl_751;
        private System.Windows.Forms.CheckBox checkBox_pr_abl_sk2;
        private System.Windows.Forms.CheckBox checkBox_pr_abl_sk1;
        private System.Windows.Forms.CheckBox checkBox_pr_abl_iber_diff;
        private System.Windows.Forms.CheckBox checkBox_pr_abl_iabl_diff;
        private System.Windows.Forms.CheckBox checkBox_pr_abl_ipe_diff;
        private System.Windows.Forms.CheckBox checkBox_pr_abl_riso_prim_pe;
        private System.Windows.Forms.CheckBox checkBox_pr_abl_rpe_10;

        /// <summary>
        /// A panel followed by three buttons declared with it.
        /// </summary>
        private System.Windows.Forms.Panel panel_setup_auswahl;

        private System.Windows.Forms.Button button_sys_setup;
        private System.Windows.Forms.Button button_kalibr;
        private System.Windows.Forms.Button button_gr_werte;

        private System.Windows.Forms.Label label_pr_abl_name;

        /// <summary>
        /// Four panels in a row, each declared on its own.
        /// </summary>
        private System.Windows.Forms.Panel panel_kalibr;

        private System.Windows.Forms.Panel panel_abgl_value;

        private System.Windows.Forms.Panel panel_sys_daten;

        /// <summary>
        /// The kunde fields alternate Label then TextBox, but label_kunde_strasse is followed by
        /// textBox_kunde_adresse, so the suffixes do not match for that pair.
        /// </summary>
        private System.Windows.Forms.Panel panel_kunde;

        private System.Windows.Forms.Label label_kunde_plz;

        private System.Windows.Forms.TextBox textBox_kunde_plz;

        private System.Windows.Forms.Label label_kunde_bemerkung;

        private System.Windows.Forms.TextBox textBox_kunde_bemerkung;

        private System.Windows.Forms.Label label_kunde_rufnummer;

        private System.Windows.Forms.TextBox textBox_kunde_rufnummer;

        private System.Windows.Forms.Label label_kunde_strasse;

        private System.Windows.Forms.TextBox textBox_kunde_adresse;

        /// <summary>
        /// Here the order changes: two labels first, then their two text boxes, in the same wohnort
        /// then name order.
        /// </summary>
        private System.Windows.Forms.Label label_kunde_wohnort;
        private System.Windows.Forms.Label label_kunde_name;

        private System.Windows.Forms.TextBox textBox_kunde_wohnort;
        private System.Windows.Forms.TextBox textBox_kunde_name;

        /// <summary>
        /// A database panel with a label, a text box and a button.
        /// </summary>
        private System.Windows.Forms.Panel panel_datenbank;

        private System.Windows.Forms.Label label_db_name;
        private System.Windows.Forms.TextBox textBox_db_name;
        private System.Windows.Forms.Button button_db;

        /// <summary>
        /// Two setup panels, then a label and a combo box for kunde.
        /// </summary>
        private System.Windows.Forms.Panel panel_system_setup1;
        private System.Windows.Forms.Panel panel_db_setup;
        private System.Windows.Forms.Label label_kunde;
        private System.Windows.Forms.ComboBox comboBox_kunde;

        /// <summary>
        /// label_datenbank is declared here, but the combo box with the matching name,
        /// comboBox_datenbank, is the very last field of the class.
        /// </summary>
        private System.Windows.Forms.Label label_datenbank;
        private System.Windows.Forms.Label label_ident_nr;
        private System.Windows.Forms.ComboBox comboBox_ident_nr;

        /// <summary>
        /// The ger fields below mix a DateTimePicker, a ComboBox and several label and text box
        /// pairs.
        /// </summary>
        private System.Windows.Forms.Panel panel_ger;

        private System.Windows.Forms.Label label_ger_datum;

        /// <summary>
        /// The picker value is a DateTime, unlike the text boxes around it, which hold strings.
        /// </summary>
        private System.Windows.Forms.DateTimePicker dateTimePicker_ger;

        private System.Windows.Forms.Label label_ger_pr_ablauf;
        private System.Windows.Forms.ComboBox comboBox_ger_pr_ablauf;

        private System.Windows.Forms.Label label_ger_bemerkung;
        private System.Windows.Forms.TextBox textBox_ger_bemerkung;

        private System.Windows.Forms.Label label_ger_bezeichnung;
        private System.Windows.Forms.TextBox textBox_ger_bezeichnung;

        /// <summary>
        /// Two labels are declared before their two text boxes, in the same order, abteilung then
        /// ident_nr.
        /// </summary>
        private System.Windows.Forms.Label label_ger_abteilung;
        private System.Windows.Forms.Label label_ger_ident_nr;

        private System.Windows.Forms.TextBox textBox_ger_abteilung;
        private System.Windows.Forms.TextBox textBox_ger_ident_nr;

        /// <summary>
        /// Single buttons and check boxes follow, each declared on its own with no label.
        /// </summary>
        private System.Windows.Forms.Button button_scaner_einst;

        private System.Windows.Forms.Button button_sys_daten;

        private System.Windows.Forms.CheckBox checkBox_pr_abl_701_702;

        private System.Windows.Forms.CheckBox checkBox_pr_abl_kabel;

        private System.Windows.Forms.CheckBox checkBox_pr_abl_funkt_diff;

        private System.Windows.Forms.CheckBox checkBox_pr_abl_pelv;

        private System.Windows.Forms.CheckBox checkBox_pr_abl_cf;

        private System.Windows.Forms.Button button_new_kunde;

        private System.Windows.Forms.Button button_new_datenbank;

        private System.Windows.Forms.Button button_new_geraet;

        private System.Windows.Forms.Button button_sprache;

        private System.Windows.Forms.Button button_default;

        /// <summary>
        /// The panel is followed by four label and combo box pairs named daten_bit, parity,
        /// baudrate and stop_bit.
        /// </summary>
        private System.Windows.Forms.Panel panel_rs232;
        private System.Windows.Forms.Label label_daten_bit;
        private System.Windows.Forms.ComboBox comboBox_daten_bit;
        private System.Windows.Forms.Label label_parity;
        private System.Windows.Forms.ComboBox comboBox_parity;
        private System.Windows.Forms.Label label_baudrate;
        private System.Windows.Forms.ComboBox comboBox_baudrate;
        private System.Windows.Forms.Label label_stop_bit;
        private System.Windows.Forms.ComboBox comboBox_stop_bit;

        /// <summary>
        /// Contact fields for anspr, abteilung and kunden, in the label then text box order.
        /// </summary>
        private System.Windows.Forms.Label label_anspr_email;
        private System.Windows.Forms.TextBox textBox_anspr_email;

        private System.Windows.Forms.Label label_anspr_rufnummer;
        private System.Windows.Forms.TextBox textBox_anspr_rufnummer;

        private System.Windows.Forms.Label label_abteilung;
        private System.Windows.Forms.TextBox textBox_abteilung;

        private System.Windows.Forms.Label label_anspr_partner;
        private System.Windows.Forms.TextBox textBox_anspr_partner;

        private System.Windows.Forms.Label label_kunden_email;
        private System.Windows.Forms.TextBox textBox_kunden_email;

        private System.Windows.Forms.Label label_kunden_fax;
        private System.Windows.Forms.TextBox textBox_kunden_fax;
        /// <summary>
        /// Two buttons declared between the kunden fields and the ger fields.
        /// </summary>
        private System.Windows.Forms.Button button_passwort;

        private System.Windows.Forms.Button button_date_time;

        /// <summary>
        /// label_ger_next_pruefung has no text box next to it; its textBox_ger_next_pruefung is
        /// declared further down, after checkBox_pr_abl_pabl_dir.
        /// </summary>
        private System.Windows.Forms.Label label_ger_pruefintervall;
        private System.Windows.Forms.TextBox textBox_ger_pruefintervall;
        private System.Windows.Forms.Label label_ger_next_pruefung;
        /// <summary>
        /// The text box of this pair is declared before its label, and so are the text boxes in the
        /// pairs that follow.
        /// </summary>
        private System.Windows.Forms.TextBox textBox_gw_riso_skl1_heitz;
        private System.Windows.Forms.Label label_gw_riso_skl1_heitz;

        private System.Windows.Forms.TextBox textBox_gw_rsl_leit_quersch;
        private System.Windows.Forms.Label label_gw_rsl_leit_quersch;
        private System.Windows.Forms.TextBox textBox_gw_iea_vde751_roent_o_sl;
        private System.Windows.Forms.Label label_gw_iea_vde751_roent_o_sl;
        private System.Windows.Forms.TextBox textBox_gw_iea_vde751_roent_m_sl;
        private System.Windows.Forms.Label label_gw_iea_vde751_roent_m_sl;
        private System.Windows.Forms.TextBox textBox_gw_iea_vde751_anm_2;
        private System.Windows.Forms.Label label_gw_iea_vde751_anm_2;
        private System.Windows.Forms.TextBox textBox_gw_iea_vde751_anm_1;
        private System.Windows.Forms.Label label_gw_iea_vde751_anm_1;

        /// <summary>
        /// Two pairs for bf and cf, then four iabl pairs in the same text box then label order.
        /// </summary>
        private System.Windows.Forms.TextBox textBox_gw_iea_pabl_cf;
        private System.Windows.Forms.Label label_gw_iea_pabl_cf;
        private System.Windows.Forms.TextBox textBox_gw_iea_pabl_bf;
        private System.Windows.Forms.Label label_gw_iea_pabl_bf;

        private System.Windows.Forms.TextBox textBox_gw_iabl_vde751_anm_2;
        private System.Windows.Forms.Label label_gw_iabl_vde751_anm_2;
        private System.Windows.Forms.TextBox textBox_gw_iabl_vde751_anm_1_3;
        private System.Windows.Forms.Label label_gw_iabl_vde751_anm_1_3;
        private System.Windows.Forms.TextBox textBox_gw_iabl_pabl_cf_ac;
        private System.Windows.Forms.Label label_gw_iabl_pabl_cf_ac;
        private System.Windows.Forms.TextBox textBox_gw_iabl_pabl_bf_ac;
        private System.Windows.Forms.Label label_gw_iabl_pabl_bf_ac;

        /// <summary>
        /// A single check box, then a label and text box pair for ger_pnenn.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBox_pr_abl_bf;

        private System.Windows.Forms.Label label_ger_pnenn;
        private System.Windows.Forms.TextBox textBox_ger_pnenn;

        private System.Windows.Forms.CheckBox checkBox_pr_abl_pabl_dir;

        /// <summary>
        /// The text box that belongs to label_ger_next_pruefung, declared apart from its label.
        /// </summary>
        private System.Windows.Forms.TextBox textBox_ger_next_pruefung;

        /// <summary>
        /// GradientFilledButton is used for ten fields in this class, including this one, alongside
        /// the standard Windows Forms Button fields.
        /// </summary>
        private GradientFilledButton gradientFilledButton_zusatz_pruefung;
        private System.Windows.Forms.Label label_gw_anz_leiter;
        private System.Windows.Forms.TextBox textBox_gw_anz_leiter;

        /// <summary>
        /// A panel, then radio buttons and check boxes declared in turn.
        /// </summary>
        private System.Windows.Forms.Panel panel_sys_einstellungen;

        /// <summary>
        /// A RadioButton excludes only the other radio buttons in the same parent container, so
        /// whether radioButton_barcode, radioButton_pc and radioButton_rifd act as one group
        /// depends on where they are added.
        /// </summary>
        private System.Windows.Forms.RadioButton radioButton_barcode;

        private System.Windows.Forms.CheckBox checkBox_netz_umpol;

        private System.Windows.Forms.RadioButton radioButton_pc;

        private System.Windows.Forms.RadioButton radioButton_rifd;

        private System.Windows.Forms.CheckBox checkBox_hupe;

        /// <summary>
        /// A second system setup panel, followed by single buttons whose names end in kalibr,
        /// contr, grenzw and experten.
        /// </summary>
        private System.Windows.Forms.Panel panel_system_setup2;
        private System.Windows.Forms.Button button_full_scall_kalibr;

        private System.Windows.Forms.Button button_boot_load_contr;

        private System.Windows.Forms.Button button_sys_grenzw;

        private System.Windows.Forms.Button button_experten;

        /// <summary>
        /// A label and text box pair for the serial number, then a check box and a hersteller pair.
        /// </summary>
        private System.Windows.Forms.Label label_ger_serien_nr;
        private System.Windows.Forms.TextBox textBox_ger_serien_nr;

        private System.Windows.Forms.CheckBox checkBox_short_test;
        private System.Windows.Forms.Label label_ger_hersteller;
        private System.Windows.Forms.TextBox textBox_ger_hersteller;
        /// <summary>
        /// A button, a check box and a version pair declared together.
        /// </summary>
        private System.Windows.Forms.Button button_sys_reset;
        private System.Windows.Forms.CheckBox checkBox_pr_abl_anschl_test;
        private System.Windows.Forms.Label label_sys_ger_vers;
        private System.Windows.Forms.TextBox textBox_sys_ger_vers;

        /// <summary>
        /// Two buttons and a panel, then four label and text box pairs for pruefer.
        /// </summary>
        private System.Windows.Forms.Button button_pr_ablauf;
        
        private System.Windows.Forms.Button button_pruefer;
       
        private System.Windows.Forms.Panel  panel_pruefer;
        
        private System.Windows.Forms.Label label_pruefer_auftrag;
        private System.Windows.Forms.TextBox textBox_pruefer_auftrag;
       
        private System.Windows.Forms.Label label_pruefer_ort;
        private System.Windows.Forms.TextBox textBox_pruefer_ort;
        
        /// <summary>
        /// Two labels are declared before their two text boxes, in the same order, pruefer then
        /// firma.
        /// </summary>
        private System.Windows.Forms.Label label_pruefer_pruefer;
        private System.Windows.Forms.Label label_pruefer_firma;
        private System.Windows.Forms.TextBox textBox_pruefer_pruefer;
        private System.Windows.Forms.TextBox textBox_pruefer_firma;
      
        /// <summary>
        /// Eleven check boxes, mostly grouped by ipe, iber, iabl, funkt and pabl, with the zange,
        /// ers and dir endings repeated across the groups.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBox_pr_abl_ipe_zange;
        private System.Windows.Forms.CheckBox checkBox_pr_abl_ipe_ers;
        private System.Windows.Forms.CheckBox checkBox_pr_abl_ipe_dir;
        private System.Windows.Forms.CheckBox checkBox_pr_abl_iber_ers;
        private System.Windows.Forms.CheckBox checkBox_pr_abl_iber_dir;
        private System.Windows.Forms.CheckBox checkBox_pr_abl_iber_zange;
        private System.Windows.Forms.CheckBox checkBox_pr_abl_iabl_zange;
        private System.Windows.Forms.CheckBox checkBox_pr_abl_iabl_ers;
        private System.Windows.Forms.CheckBox checkBox_pr_abl_iabl_dir;
        private System.Windows.Forms.CheckBox checkBox_pr_abl_funkt_zange;
        private System.Windows.Forms.CheckBox checkBox_pr_abl_pabl_ers;
        /// <summary>
        /// Unlike the other controls these two check boxes are public, so code outside the class
        /// can read or set their state directly.
        /// </summary>
        public System.Windows.Forms.CheckBox checkBox_sondenkalibr;
        public System.Windows.Forms.CheckBox checkBox_nullkalibr;

        /// <summary>
        /// Three riso check boxes and two riso text box and label pairs whose names end in sek_pe
        /// and prim_pe.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBox_pr_abl_riso_prim_sek;
        private System.Windows.Forms.CheckBox checkBox_pr_abl_riso_sek_pe;
        private System.Windows.Forms.TextBox textBox_gw_riso_spg_sek_pe;
        private System.Windows.Forms.Label label_gw_riso_spg_sek_pe;
        private System.Windows.Forms.TextBox textBox_gw_riso_spg_prim_pe;
        private System.Windows.Forms.Label label_gw_riso_spg_prim_pe;
        /// <summary>
        /// Pairs for anz_pruefl, sys_ger_snr and three ger_leit or ger_anz values, ending in a
        /// panel for a new pr_ablauf.
        /// </summary>
        private System.Windows.Forms.TextBox textBox_anz_pruefl;
        private System.Windows.Forms.Label label_anz_pruefl;
        private System.Windows.Forms.TextBox textBox_sys_ger_snr;
        private System.Windows.Forms.Label label_sys_ger_snr;
        private System.Windows.Forms.Label label_ger_leit_laenge;
        private System.Windows.Forms.TextBox textBox_ger_leit_laenge;
        private System.Windows.Forms.Label label_ger_leit_quersch;
        private System.Windows.Forms.TextBox textBox_ger_leit_quersch;
        private System.Windows.Forms.Label label_ger_anz_leiter;
        private System.Windows.Forms.TextBox textBox_ger_anz_leiter;
        private System.Windows.Forms.Panel panel_new_pr_ablauf;

        /// <summary>
        /// A combo box followed by buttons named for edit, copy, new and delete, plus a label and a
        /// text box.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox_pr_ablauf;
	    
        private System.Windows.Forms.Button button_edit_pr_ablauf;
		
        private System.Windows.Forms.Button button_copy_pr_ablauf;

        private System.Windows.Forms.Button button_new_pr_ablauf;

        private System.Windows.Forms.Label label_pr_ablauf;
 
        private System.Windows.Forms.TextBox textBox_pr_ablauf;

        private System.Windows.Forms.Button button_del_pr_ablauf;
        /// <summary>
        /// Two buttons, a radio button and further label and text box pairs.
        /// </summary>
        private System.Windows.Forms.Button button_pr_ablauf_751;		
        private System.Windows.Forms.Button button_pr_ablauf_701;
        private System.Windows.Forms.RadioButton radioButton_drucker;
        private System.Windows.Forms.Label label_RS232;		
        private System.Windows.Forms.Label label_ger_u_ausg;
        private System.Windows.Forms.TextBox textBox_ger_u_ausg;
        /// <summary>
        /// Two selection panels, then three buttons declared in the order sk3, sk1, sk2 rather than
        /// in numeric order.
        /// </summary>
        private System.Windows.Forms.Panel panel_vde_auswahl;
        private System.Windows.Forms.Panel panel_sk_auswahl;
        private System.Windows.Forms.Button button_pr_ablauf_sk3;
        private System.Windows.Forms.Button button_pr_ablauf_sk1;
        private System.Windows.Forms.Button button_pr_ablauf_sk2;

        /// <summary>
        /// Two check boxes, a second DateTimePicker with its label, and a label and combo box pair
        /// for pruef_datum.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBox_kunden_pr_ablauf;
        private System.Windows.Forms.CheckBox checkBox_stand_pr_ablauf;
        private System.Windows.Forms.DateTimePicker dateTimePicker_datum_messwert;
        private System.Windows.Forms.Label label_datum_messwert;
        private System.Windows.Forms.Label label_pruef_datum;
        private System.Windows.Forms.ComboBox comboBox_pruef_datum;

        private GradientFilledButton gradientFilledButton_eingabe;
        /// <summary>
        /// A panel followed by text boxes for bt_adr and pin_code and two radio buttons; which
        /// radio buttons exclude each other depends on their parent containers.
        /// </summary>
        private System.Windows.Forms.Panel panel_bluetooth;
        private System.Windows.Forms.Label label_bt_adr;
        private System.Windows.Forms.TextBox textBox_bt_adr;
        private System.Windows.Forms.RadioButton radioButton_bm;
        private System.Windows.Forms.RadioButton radioButton_cmp_10bt;
        private System.Windows.Forms.Label label_pin_code;
        private System.Windows.Forms.TextBox textBox_pin_code;
        private System.Windows.Forms.Label label_pr_typ;
        /// <summary>
        /// Two panels, then radioButton_bt and radioButton_rs232, which exclude each other only if
        /// they share one parent.
        /// </summary>
        private System.Windows.Forms.Panel panel_drucker_auswahl;
        private System.Windows.Forms.Panel panel_port;
        private System.Windows.Forms.RadioButton radioButton_bt;
        private System.Windows.Forms.RadioButton radioButton_rs232;
        private System.Windows.Forms.Label label_device_name;
        /// <summary>
        /// index_com_einst, declared near the top, is described as the store for this combo box.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox_device_name;
        private System.Windows.Forms.Button button_suchen;
        private System.Windows.Forms.Button button_verbinden;
        /// <summary>
        /// Several GradientFilledButton fields follow, mixed with plain buttons and check boxes.
        /// </summary>
        private GradientFilledButton gradientFilledButton_save;
        private GradientFilledButton gradientFilledButton_info;
        private System.Windows.Forms.Button button_messwert_anzeige;
        private System.Windows.Forms.CheckBox checkBox_alle_anzeigen;
        private GradientFilledButton gradientFilledButton_right;
        private GradientFilledButton gradientFilledButton_left;
        private GradientFilledButton gradientFilledButton_del;
        private System.Windows.Forms.Button button_rfid_einst;
        private System.Windows.Forms.Button button_drucker_einst;
        private GradientFilledButton gradientFilledButton_ok;
        private System.Windows.Forms.CheckBox checkBox_wiederholung;
        /// <summary>
        /// A Windows Forms Timer raises Tick on the UI thread, so its handler can work on
        /// comboBoxObj and the other controls without marshalling calls to another thread.
        /// </summary>
        private System.Windows.Forms.Timer timer_combobox;
        /// <summary>
        /// A button, a GradientFilledButton, a panel and a check box declared for hersteller data.
        /// </summary>
        private System.Windows.Forms.Button button_hersteller_dat;
        private GradientFilledButton gradientFilledButton_gwerte;
        private System.Windows.Forms.Panel panel_hersteller_dat;
        private System.Windows.Forms.CheckBox checkBox_netz_umpol_herst_dat;
        /// <summary>
        /// The last buttons: a GradientFilledButton and two plain buttons for pc and Landeskennung.
        /// </summary>
        private GradientFilledButton gradientFilledButton_back;
        private System.Windows.Forms.Button button_pc_einst;
        private System.Windows.Forms.Button button_Landeskennung;
        /// <summary>
        /// Declared last, away from label_datenbank, the label whose name matches it.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox_datenbank;
    }
}
