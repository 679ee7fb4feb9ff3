/*
 * Runs device selection, device data entry and the start of a test run on a 320×240 screen: five
 * panels share one rectangle and only the visible one decides what the bottom buttons do. The
 * selection panel fills the ident list from the database, filtered by customer, search text and an
 * optional next-test date. Start loads a device into the device panel, and a second Start hands
 * its test bit mask to PruefAblauf, which shows InfoFrm once per enabled step and then
 * MessWertAnzeige. New devices pass through the VDE and protection-class panels, which build
 * selekt_maske_pr_ablauf before saving. While the form is active, the scanner, PC port and RFID
 * objects hold a reference to it.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using System.Threading;
using System.Data;
using Microsoft.WindowsCE.Forms;

namespace Miteza
{
    /// <summary>
    /// Shared state lives in a few fields plus the static MainForm members (myDaten, myMitezaDB,
    /// InfoFrm, the port objects). The Visible flags of the five panels stand in for a state
    /// variable, so the back, setup, info and start handlers all branch on which panel is visible.
    /// </summary>
    public class AutoForm : Form
    {

        #region Klassen Variablen

        /// <summary>
        /// Input target for the Eingabe button: the last TextBox that got focus, or whose text
        /// changed. textBox_GotFocus sets it and clears comboBoxObj, so at most one of the two is
        /// non-null after a focus event.
        /// </summary>
        private System.Windows.Forms.TextBox textBoxObj;
        /// <summary>
        /// Combo counterpart of textBoxObj. When this is set, button_eingabe_Click edits a combo's
        /// text and then runs the handler that matches that combo.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBoxObj;
        /// <summary>
        /// Becomes true on the first Activated, so MainForm.SetDefaultPruefOpt runs once per
        /// session rather than on every reactivation. Leaving via back on the selection panel
        /// resets it. The RFID branch of SetIdentNr ignores read data while it is false.
        /// </summary>
        private bool form_in_aktion;
        /// <summary>
        /// True when the device panel was reached through the new-device path (new-device button,
        /// or an ident unknown to the database or read from RFID). Back from the device panel then
        /// returns to the protection-class panel instead of the selection panel.
        /// </summary>
        private bool button_neues_geraet;
        /// <summary>
        /// Filter mask for the test-sequence list. The VDE buttons replace it with 0x1000000 or
        /// 0x2000000, and the protection-class buttons OR in 0x200000, 0x400000 or 0x800000.
        /// Example: 701 then sk2 gives 0x1400000. Back from the device panel clears 0x00E00000,
        /// leaving 0x1000000, and back from the class panel clears 0x03000000, leaving 0.
        /// </summary>
        private UInt64 selekt_maske_pr_ablauf;
        /// <summary>
        /// Static, so other code can force a reload. ReadDatenbank treats true as a reason to
        /// refill all three combos and then resets it. SetIdentNr sets it when the requested ident
        /// is missing from the current list.
        /// </summary>
        public static bool change_db_daten;
        /// <summary>
        /// Main window reference. It is only passed on to the SetupForm and MessWertAnzeige
        /// instances this form creates.
        /// </summary>
        public MainForm DasHauptfenster;
        /// <summary>
        /// Last next-test date already used for a query. dateTimePicker_next_test_GotFocus compares
        /// against it, so focusing the picker without changing the date does not query again.
        /// </summary>
        private DateTime date_time_save = DateTime.MinValue;
        /// <summary>
        /// Lock object for SetIdentNr. SetIdentNr is public and reachable from outside the form, so
        /// concurrent calls run one after another.
        /// </summary>
        private object thisLock = new object();

        #endregion Klassen Variablen

        #region Windows Form-Designer

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panel_main_tasten;
        private System.Windows.Forms.Panel panel_auswahl;
        private System.Windows.Forms.Button button_new_ger;
        private System.Windows.Forms.Label label_ident_nr;
        private System.Windows.Forms.Panel panel_new_ger;
        private System.Windows.Forms.TextBox textBox_ger_abteilung;
        private System.Windows.Forms.TextBox textBox_ger_ident_nr;
        private System.Windows.Forms.Label label_ger_abteilung;
        private System.Windows.Forms.Label label_ger_ident_nr;
        private System.Windows.Forms.Label label_ger_bemerkung;
        private System.Windows.Forms.TextBox textBox_ger_bemerkung;
        private System.Windows.Forms.Label label_ger_bezeichnung;
        private System.Windows.Forms.TextBox textBox_ger_bezeichnung;
        private System.Windows.Forms.Label label_ger_pr_ablauf;
        private System.Windows.Forms.ComboBox comboBox_ger_pr_ablauf;
        private System.Windows.Forms.Panel panel_new_kunde;
        private System.Windows.Forms.Label label_kunde_rufnummer;
        private System.Windows.Forms.TextBox textBox_kunde_rufnummer;
        private System.Windows.Forms.Label label_kunde_strasse;
        private System.Windows.Forms.TextBox textBox_kunde_adresse;
        private System.Windows.Forms.Label label_kunde_wohnort;
        private System.Windows.Forms.Label label_kunde_name;
        private System.Windows.Forms.TextBox textBox_kunde_wohnort;
        private System.Windows.Forms.TextBox textBox_kunde_name;
        private System.Windows.Forms.Label label_kunde_bemerkung;
        private System.Windows.Forms.TextBox textBox_kunde_bemerkung;
        private System.Windows.Forms.Label label_kunde_plz;
        private System.Windows.Forms.TextBox textBox_kunde_plz;
        private System.Windows.Forms.Label label_datenbank;
        private System.Windows.Forms.Label label_ger_datum;
        private System.Windows.Forms.DateTimePicker dateTimePicker_ger;
        private System.Windows.Forms.Label label_kunde;
        private System.Windows.Forms.ComboBox comboBox_ident_nr;
        private System.Windows.Forms.ComboBox comboBox_kunde;
        private GradientFilledButton gradientFilledButton_start;
        private GradientFilledButton gradientFilledButton_setup;
        private GradientFilledButton gradientFilledButton_back;
        private GradientFilledButton gradientFilledButton_left;
        private GradientFilledButton gradientFilledButton_save;
        private GradientFilledButton gradientFilledButton_eingabe;
        private GradientFilledButton gradientFilledButton_ok;
        private GradientFilledButton gradientFilledButton_rihgt;
        private GradientFilledButton gradientFilledButton_info;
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
        private System.Windows.Forms.Label label_anspr_email;
        private System.Windows.Forms.TextBox textBox_anspr_email;
        private System.Windows.Forms.Label label_next_test;
        private System.Windows.Forms.Label label_ger_next_pruefung;
        private System.Windows.Forms.Label label_ger_pruefintervall;
        private System.Windows.Forms.TextBox textBox_ger_pruefintervall;
        private System.Windows.Forms.Label label_ger_pnenn;
        private System.Windows.Forms.TextBox textBox_ger_pnenn;
        private GradientFilledButton gradientFilledButton_zusatz_pruefung;
        /// <summary>
        /// Read-only. Its text is derived from the test date plus the interval in months (see
        /// textBox_ger_pruefintervall_TextChanged), or copied from stored device data.
        /// </summary>
        private System.Windows.Forms.TextBox textBox_ger_next_pruefung;
        private System.Windows.Forms.Label label_ger_serien_nr;
        private System.Windows.Forms.TextBox textBox_ger_serien_nr;
        private System.Windows.Forms.Label label_ger_hersteller;
        private System.Windows.Forms.TextBox textBox_ger_hersteller;
        /// <summary>
        /// Next-test filter for the ident list. It is enabled only while checkBox_alle_anzeigen is
        /// unchecked.
        /// </summary>
        private System.Windows.Forms.DateTimePicker dateTimePicker_next_test;
        private System.Windows.Forms.CheckBox checkBox_alle_anzeigen;
        /// <summary>
        /// Read-only count box. ReadDatenbank, FindIdentNr and the customer handler write the count
        /// returned by the database call here. textBox_anz_pruefl gets the number of entries
        /// actually in the ident combo.
        /// </summary>
        private System.Windows.Forms.TextBox textBox_anz_pruefl_ges;
        private System.Windows.Forms.TextBox textBox_anz_pruefl;
        private System.Windows.Forms.Label label_anz_pruefl;
        private System.Windows.Forms.Label label_von;
        /// <summary>
        /// Search text passed to the ident-list queries. Enter or an Eingabe edit runs FindIdentNr
        /// with it.
        /// </summary>
        private System.Windows.Forms.TextBox textBox_suchfeld;
        private System.Windows.Forms.Label label_suchfeld;
        private System.Windows.Forms.Label label_ger_leit_quersch;
        private System.Windows.Forms.TextBox textBox_ger_leit_quersch;
        private System.Windows.Forms.Label label_ger_anz_leiter;
        private System.Windows.Forms.TextBox textBox_ger_anz_leiter;
        private System.Windows.Forms.Label label_ger_leit_laenge;
        private System.Windows.Forms.TextBox textBox_ger_leit_laenge;
        private GradientFilledButton gradientFilledButton_drucken;
        private System.Windows.Forms.TextBox textBox_ger_pr_ablauf;
        /// <summary>
        /// This button and button_pr_ablauf_701 sit on panel_vde_auswahl. They pick the VDE bit of
        /// selekt_maske_pr_ablauf and open the protection-class panel.
        /// </summary>
        private System.Windows.Forms.Button button_pr_ablauf_751;
        private System.Windows.Forms.Button button_pr_ablauf_701;
        private System.Windows.Forms.Label label_ger_u_ausg;
        private System.Windows.Forms.TextBox textBox_ger_u_ausg;
        private System.Windows.Forms.Panel panel_vde_auswahl;
        /// <summary>
        /// The three protection-class buttons on panel_sk_auswahl. Each ORs its bit into
        /// selekt_maske_pr_ablauf and opens the device panel in edit mode. sk3 is hidden after the
        /// 751 choice.
        /// </summary>
        private System.Windows.Forms.Button button_pr_ablauf_sk3;
        private System.Windows.Forms.Button button_pr_ablauf_sk2;
        private System.Windows.Forms.Button button_pr_ablauf_sk1;
        private System.Windows.Forms.Panel panel_sk_auswahl;
        /// <summary>
        /// Polls whether the test-sequence combo has dropped down, so that combo can be widened.
        /// Focus on the combo starts it and the first detected drop stops it.
        /// </summary>
        private System.Windows.Forms.Timer timer_combobox;
        private System.Windows.Forms.ComboBox comboBox_datenbank;

        /// <summary>
        /// With disposing true the components container is released before the base class releases
        /// the controls. The finalizer passes false, which skips the container and goes straight to
        /// the base.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds every control, applies layout from the resource file and wires events. The
        /// constructor then overrides sizes, positions and texts. Most input fields share
        /// textBox_GotFocus, which records the Eingabe target. The numeric device fields also share
        /// textBox_num_KeyPress to filter keys and textBox_TextChanged to check the text parses as
        /// a number.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AutoForm));
            this.panel_main_tasten = new System.Windows.Forms.Panel();
            this.button_new_ger = new System.Windows.Forms.Button();
            this.panel_auswahl = new System.Windows.Forms.Panel();
            this.label_suchfeld = new System.Windows.Forms.Label();
            this.textBox_suchfeld = new System.Windows.Forms.TextBox();
            this.label_von = new System.Windows.Forms.Label();
            this.textBox_anz_pruefl_ges = new System.Windows.Forms.TextBox();
            this.textBox_anz_pruefl = new System.Windows.Forms.TextBox();
            this.label_anz_pruefl = new System.Windows.Forms.Label();
            this.checkBox_alle_anzeigen = new System.Windows.Forms.CheckBox();
            this.dateTimePicker_next_test = new System.Windows.Forms.DateTimePicker();
            this.label_next_test = new System.Windows.Forms.Label();
            this.label_kunde = new System.Windows.Forms.Label();
            this.comboBox_kunde = new System.Windows.Forms.ComboBox();
            this.label_datenbank = new System.Windows.Forms.Label();
            this.comboBox_datenbank = new System.Windows.Forms.ComboBox();
            this.label_ident_nr = new System.Windows.Forms.Label();
            this.comboBox_ident_nr = new System.Windows.Forms.ComboBox();
            this.panel_new_ger = new System.Windows.Forms.Panel();
            this.label_ger_u_ausg = new System.Windows.Forms.Label();
            this.textBox_ger_u_ausg = new System.Windows.Forms.TextBox();
            this.textBox_ger_pr_ablauf = new System.Windows.Forms.TextBox();
            this.label_ger_leit_quersch = new System.Windows.Forms.Label();
            this.textBox_ger_leit_quersch = new System.Windows.Forms.TextBox();
            this.label_ger_anz_leiter = new System.Windows.Forms.Label();
            this.textBox_ger_anz_leiter = new System.Windows.Forms.TextBox();
            this.label_ger_leit_laenge = new System.Windows.Forms.Label();
            this.textBox_ger_leit_laenge = new System.Windows.Forms.TextBox();
            this.label_ger_hersteller = new System.Windows.Forms.Label();
            this.textBox_ger_hersteller = new System.Windows.Forms.TextBox();
            this.label_ger_serien_nr = new System.Windows.Forms.Label();
            this.textBox_ger_serien_nr = new System.Windows.Forms.TextBox();
            this.textBox_ger_next_pruefung = new System.Windows.Forms.TextBox();
            this.label_ger_pnenn = new System.Windows.Forms.Label();
            this.textBox_ger_pnenn = new System.Windows.Forms.TextBox();
            this.label_ger_pruefintervall = new System.Windows.Forms.Label();
            this.textBox_ger_pruefintervall = new System.Windows.Forms.TextBox();
            this.label_ger_next_pruefung = new System.Windows.Forms.Label();
            this.label_ger_datum = new System.Windows.Forms.Label();
            this.dateTimePicker_ger = new System.Windows.Forms.DateTimePicker();
            this.label_ger_pr_ablauf = new System.Windows.Forms.Label();
            this.label_ger_bemerkung = new System.Windows.Forms.Label();
            this.textBox_ger_bemerkung = new System.Windows.Forms.TextBox();
            this.label_ger_bezeichnung = new System.Windows.Forms.Label();
            this.textBox_ger_bezeichnung = new System.Windows.Forms.TextBox();
            this.label_ger_abteilung = new System.Windows.Forms.Label();
            this.label_ger_ident_nr = new System.Windows.Forms.Label();
            this.textBox_ger_abteilung = new System.Windows.Forms.TextBox();
            this.textBox_ger_ident_nr = new System.Windows.Forms.TextBox();
            this.comboBox_ger_pr_ablauf = new System.Windows.Forms.ComboBox();
            this.button_pr_ablauf_751 = new System.Windows.Forms.Button();
            this.button_pr_ablauf_701 = new System.Windows.Forms.Button();
            this.panel_new_kunde = new System.Windows.Forms.Panel();
            this.label_anspr_rufnummer = new System.Windows.Forms.Label();
            this.textBox_anspr_rufnummer = new System.Windows.Forms.TextBox();
            this.label_abteilung = new System.Windows.Forms.Label();
            this.textBox_abteilung = new System.Windows.Forms.TextBox();
            this.label_anspr_partner = new System.Windows.Forms.Label();
            this.textBox_anspr_partner = new System.Windows.Forms.TextBox();
            this.label_kunden_email = new System.Windows.Forms.Label();
            this.textBox_kunden_email = new System.Windows.Forms.TextBox();
            this.label_kunden_fax = new System.Windows.Forms.Label();
            this.textBox_kunden_fax = new System.Windows.Forms.TextBox();
            this.label_anspr_email = new System.Windows.Forms.Label();
            this.textBox_anspr_email = new System.Windows.Forms.TextBox();
            this.label_kunde_plz = new System.Windows.Forms.Label();
            this.textBox_kunde_plz = new System.Windows.Forms.TextBox();
            this.label_kunde_bemerkung = new System.Windows.Forms.Label();
            this.textBox_kunde_bemerkung = new System.Windows.Forms.TextBox();
            this.label_kunde_rufnummer = new System.Windows.Forms.Label();
            this.textBox_kunde_rufnummer = new System.Windows.Forms.TextBox();
            this.label_kunde_strasse = new System.Windows.Forms.Label();
            this.textBox_kunde_adresse = new System.Windows.Forms.TextBox();
            this.label_kunde_wohnort = new System.Windows.Forms.Label();
            this.label_kunde_name = new System.Windows.Forms.Label();
            this.textBox_kunde_wohnort = new System.Windows.Forms.TextBox();
            this.textBox_kunde_name = new System.Windows.Forms.TextBox();
            this.panel_vde_auswahl = new System.Windows.Forms.Panel();
            this.button_pr_ablauf_sk1 = new System.Windows.Forms.Button();
            this.button_pr_ablauf_sk2 = new System.Windows.Forms.Button();
            this.button_pr_ablauf_sk3 = new System.Windows.Forms.Button();
            this.panel_sk_auswahl = new System.Windows.Forms.Panel();
            this.timer_combobox = new System.Windows.Forms.Timer();
            this.gradientFilledButton_zusatz_pruefung = new GradientFilledButton();
            this.gradientFilledButton_drucken = new GradientFilledButton();
            this.gradientFilledButton_info = new GradientFilledButton();
            this.gradientFilledButton_ok = new GradientFilledButton();
            this.gradientFilledButton_rihgt = new GradientFilledButton();
            this.gradientFilledButton_left = new GradientFilledButton();
            this.gradientFilledButton_save = new GradientFilledButton();
            this.gradientFilledButton_eingabe = new GradientFilledButton();
            this.gradientFilledButton_start = new GradientFilledButton();
            this.gradientFilledButton_setup = new GradientFilledButton();
            this.gradientFilledButton_back = new GradientFilledButton();
            this.panel_main_tasten.SuspendLayout();
            this.panel_auswahl.SuspendLayout();
            this.panel_new_ger.SuspendLayout();
            this.panel_new_kunde.SuspendLayout();
            this.panel_vde_auswahl.SuspendLayout();
            this.panel_sk_auswahl.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_main_tasten
            // 
            this.panel_main_tasten.Controls.Add(this.gradientFilledButton_drucken);
            this.panel_main_tasten.Controls.Add(this.gradientFilledButton_info);
            this.panel_main_tasten.Controls.Add(this.gradientFilledButton_ok);
            this.panel_main_tasten.Controls.Add(this.gradientFilledButton_rihgt);
            this.panel_main_tasten.Controls.Add(this.gradientFilledButton_left);
            this.panel_main_tasten.Controls.Add(this.gradientFilledButton_save);
            this.panel_main_tasten.Controls.Add(this.gradientFilledButton_eingabe);
            this.panel_main_tasten.Controls.Add(this.gradientFilledButton_start);
            this.panel_main_tasten.Controls.Add(this.gradientFilledButton_setup);
            this.panel_main_tasten.Controls.Add(this.gradientFilledButton_back);
            resources.ApplyResources(this.panel_main_tasten, "panel_main_tasten");
            this.panel_main_tasten.Name = "panel_main_tasten";
            // 
            // button_new_ger
            // 
            this.button_new_ger.BackColor = System.Drawing.Color.LemonChiffon;
            resources.ApplyResources(this.button_new_ger, "button_new_ger");
            this.button_new_ger.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.button_new_ger.Name = "button_new_ger";
            this.button_new_ger.Click += new System.EventHandler(this.button_new_ger_Click);
            // 
            // panel_auswahl
            // 
            this.panel_auswahl.BackColor = System.Drawing.Color.LemonChiffon;
            this.panel_auswahl.Controls.Add(this.label_suchfeld);
            this.panel_auswahl.Controls.Add(this.textBox_suchfeld);
            this.panel_auswahl.Controls.Add(this.label_von);
            this.panel_auswahl.Controls.Add(this.textBox_anz_pruefl_ges);
            this.panel_auswahl.Controls.Add(this.textBox_anz_pruefl);
            this.panel_auswahl.Controls.Add(this.label_anz_pruefl);
            this.panel_auswahl.Controls.Add(this.checkBox_alle_anzeigen);
            this.panel_auswahl.Controls.Add(this.dateTimePicker_next_test);
            this.panel_auswahl.Controls.Add(this.label_next_test);
            this.panel_auswahl.Controls.Add(this.label_kunde);
            this.panel_auswahl.Controls.Add(this.comboBox_kunde);
            this.panel_auswahl.Controls.Add(this.label_datenbank);
            this.panel_auswahl.Controls.Add(this.comboBox_datenbank);
            this.panel_auswahl.Controls.Add(this.label_ident_nr);
            this.panel_auswahl.Controls.Add(this.button_new_ger);
            this.panel_auswahl.Controls.Add(this.comboBox_ident_nr);
            resources.ApplyResources(this.panel_auswahl, "panel_auswahl");
            this.panel_auswahl.Name = "panel_auswahl";
            // 
            // label_suchfeld
            // 
            resources.ApplyResources(this.label_suchfeld, "label_suchfeld");
            this.label_suchfeld.Name = "label_suchfeld";
            // 
            // textBox_suchfeld
            // 
            this.textBox_suchfeld.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.textBox_suchfeld, "textBox_suchfeld");
            this.textBox_suchfeld.Name = "textBox_suchfeld";
            this.textBox_suchfeld.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            this.textBox_suchfeld.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_suchfeld_KeyPress);
            // 
            // label_von
            // 
            resources.ApplyResources(this.label_von, "label_von");
            this.label_von.Name = "label_von";
            // 
            // textBox_anz_pruefl_ges
            // 
            this.textBox_anz_pruefl_ges.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.textBox_anz_pruefl_ges, "textBox_anz_pruefl_ges");
            this.textBox_anz_pruefl_ges.Name = "textBox_anz_pruefl_ges";
            this.textBox_anz_pruefl_ges.ReadOnly = true;
            // 
            // textBox_anz_pruefl
            // 
            this.textBox_anz_pruefl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.textBox_anz_pruefl, "textBox_anz_pruefl");
            this.textBox_anz_pruefl.Name = "textBox_anz_pruefl";
            this.textBox_anz_pruefl.ReadOnly = true;
            // 
            // label_anz_pruefl
            // 
            resources.ApplyResources(this.label_anz_pruefl, "label_anz_pruefl");
            this.label_anz_pruefl.Name = "label_anz_pruefl";
            // 
            // checkBox_alle_anzeigen
            // 
            this.checkBox_alle_anzeigen.Checked = true;
            this.checkBox_alle_anzeigen.CheckState = System.Windows.Forms.CheckState.Checked;
            resources.ApplyResources(this.checkBox_alle_anzeigen, "checkBox_alle_anzeigen");
            this.checkBox_alle_anzeigen.Name = "checkBox_alle_anzeigen";
            this.checkBox_alle_anzeigen.CheckStateChanged += new System.EventHandler(this.checkBox_alle_anzeigen_CheckStateChanged);
            // 
            // dateTimePicker_next_test
            // 
            resources.ApplyResources(this.dateTimePicker_next_test, "dateTimePicker_next_test");
            this.dateTimePicker_next_test.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker_next_test.Name = "dateTimePicker_next_test";
            this.dateTimePicker_next_test.GotFocus += new System.EventHandler(this.dateTimePicker_next_test_GotFocus);
            // 
            // label_next_test
            // 
            resources.ApplyResources(this.label_next_test, "label_next_test");
            this.label_next_test.Name = "label_next_test";
            // 
            // label_kunde
            // 
            resources.ApplyResources(this.label_kunde, "label_kunde");
            this.label_kunde.Name = "label_kunde";
            // 
            // comboBox_kunde
            // 
            resources.ApplyResources(this.comboBox_kunde, "comboBox_kunde");
            this.comboBox_kunde.Name = "comboBox_kunde";
            this.comboBox_kunde.SelectedIndexChanged += new System.EventHandler(this.comboBox_Kunde_SelectedIndexChanged);
            this.comboBox_kunde.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            // 
            // label_datenbank
            // 
            resources.ApplyResources(this.label_datenbank, "label_datenbank");
            this.label_datenbank.Name = "label_datenbank";
            // 
            // comboBox_datenbank
            // 
            resources.ApplyResources(this.comboBox_datenbank, "comboBox_datenbank");
            this.comboBox_datenbank.Name = "comboBox_datenbank";
            this.comboBox_datenbank.SelectedIndexChanged += new System.EventHandler(this.comboBox_datenbank_SelectedIndexChanged);
            this.comboBox_datenbank.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            // 
            // label_ident_nr
            // 
            resources.ApplyResources(this.label_ident_nr, "label_ident_nr");
            this.label_ident_nr.Name = "label_ident_nr";
            // 
            // comboBox_ident_nr
            // 
            resources.ApplyResources(this.comboBox_ident_nr, "comboBox_ident_nr");
            this.comboBox_ident_nr.Name = "comboBox_ident_nr";
            this.comboBox_ident_nr.SelectedIndexChanged += new System.EventHandler(this.comboBox_ident_nr_SelectedIndexChanged);
            this.comboBox_ident_nr.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            // 
            // panel_new_ger
            // 
            resources.ApplyResources(this.panel_new_ger, "panel_new_ger");
            this.panel_new_ger.BackColor = System.Drawing.Color.LemonChiffon;
            this.panel_new_ger.Controls.Add(this.label_ger_u_ausg);
            this.panel_new_ger.Controls.Add(this.textBox_ger_u_ausg);
            this.panel_new_ger.Controls.Add(this.textBox_ger_pr_ablauf);
            this.panel_new_ger.Controls.Add(this.label_ger_leit_quersch);
            this.panel_new_ger.Controls.Add(this.textBox_ger_leit_quersch);
            this.panel_new_ger.Controls.Add(this.label_ger_anz_leiter);
            this.panel_new_ger.Controls.Add(this.textBox_ger_anz_leiter);
            this.panel_new_ger.Controls.Add(this.label_ger_leit_laenge);
            this.panel_new_ger.Controls.Add(this.textBox_ger_leit_laenge);
            this.panel_new_ger.Controls.Add(this.label_ger_hersteller);
            this.panel_new_ger.Controls.Add(this.textBox_ger_hersteller);
            this.panel_new_ger.Controls.Add(this.label_ger_serien_nr);
            this.panel_new_ger.Controls.Add(this.textBox_ger_serien_nr);
            this.panel_new_ger.Controls.Add(this.gradientFilledButton_zusatz_pruefung);
            this.panel_new_ger.Controls.Add(this.textBox_ger_next_pruefung);
            this.panel_new_ger.Controls.Add(this.label_ger_pnenn);
            this.panel_new_ger.Controls.Add(this.textBox_ger_pnenn);
            this.panel_new_ger.Controls.Add(this.label_ger_pruefintervall);
            this.panel_new_ger.Controls.Add(this.textBox_ger_pruefintervall);
            this.panel_new_ger.Controls.Add(this.label_ger_next_pruefung);
            this.panel_new_ger.Controls.Add(this.label_ger_datum);
            this.panel_new_ger.Controls.Add(this.dateTimePicker_ger);
            this.panel_new_ger.Controls.Add(this.label_ger_pr_ablauf);
            this.panel_new_ger.Controls.Add(this.label_ger_bemerkung);
            this.panel_new_ger.Controls.Add(this.textBox_ger_bemerkung);
            this.panel_new_ger.Controls.Add(this.label_ger_bezeichnung);
            this.panel_new_ger.Controls.Add(this.textBox_ger_bezeichnung);
            this.panel_new_ger.Controls.Add(this.label_ger_abteilung);
            this.panel_new_ger.Controls.Add(this.label_ger_ident_nr);
            this.panel_new_ger.Controls.Add(this.textBox_ger_abteilung);
            this.panel_new_ger.Controls.Add(this.textBox_ger_ident_nr);
            this.panel_new_ger.Controls.Add(this.comboBox_ger_pr_ablauf);
            this.panel_new_ger.Name = "panel_new_ger";
            // 
            // label_ger_u_ausg
            // 
            resources.ApplyResources(this.label_ger_u_ausg, "label_ger_u_ausg");
            this.label_ger_u_ausg.Name = "label_ger_u_ausg";
            // 
            // textBox_ger_u_ausg
            // 
            this.textBox_ger_u_ausg.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.textBox_ger_u_ausg, "textBox_ger_u_ausg");
            this.textBox_ger_u_ausg.Name = "textBox_ger_u_ausg";
            this.textBox_ger_u_ausg.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            this.textBox_ger_u_ausg.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            this.textBox_ger_u_ausg.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_num_KeyPress);
            // 
            // textBox_ger_pr_ablauf
            // 
            this.textBox_ger_pr_ablauf.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.textBox_ger_pr_ablauf, "textBox_ger_pr_ablauf");
            this.textBox_ger_pr_ablauf.Name = "textBox_ger_pr_ablauf";
            // 
            // label_ger_leit_quersch
            // 
            resources.ApplyResources(this.label_ger_leit_quersch, "label_ger_leit_quersch");
            this.label_ger_leit_quersch.Name = "label_ger_leit_quersch";
            // 
            // textBox_ger_leit_quersch
            // 
            this.textBox_ger_leit_quersch.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.textBox_ger_leit_quersch, "textBox_ger_leit_quersch");
            this.textBox_ger_leit_quersch.Name = "textBox_ger_leit_quersch";
            this.textBox_ger_leit_quersch.ReadOnly = true;
            this.textBox_ger_leit_quersch.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            this.textBox_ger_leit_quersch.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            this.textBox_ger_leit_quersch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_num_KeyPress);
            // 
            // label_ger_anz_leiter
            // 
            resources.ApplyResources(this.label_ger_anz_leiter, "label_ger_anz_leiter");
            this.label_ger_anz_leiter.Name = "label_ger_anz_leiter";
            // 
            // textBox_ger_anz_leiter
            // 
            this.textBox_ger_anz_leiter.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.textBox_ger_anz_leiter, "textBox_ger_anz_leiter");
            this.textBox_ger_anz_leiter.Name = "textBox_ger_anz_leiter";
            this.textBox_ger_anz_leiter.ReadOnly = true;
            this.textBox_ger_anz_leiter.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            this.textBox_ger_anz_leiter.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            this.textBox_ger_anz_leiter.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_num_KeyPress);
            // 
            // label_ger_leit_laenge
            // 
            resources.ApplyResources(this.label_ger_leit_laenge, "label_ger_leit_laenge");
            this.label_ger_leit_laenge.Name = "label_ger_leit_laenge";
            // 
            // textBox_ger_leit_laenge
            // 
            this.textBox_ger_leit_laenge.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.textBox_ger_leit_laenge, "textBox_ger_leit_laenge");
            this.textBox_ger_leit_laenge.Name = "textBox_ger_leit_laenge";
            this.textBox_ger_leit_laenge.ReadOnly = true;
            this.textBox_ger_leit_laenge.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            this.textBox_ger_leit_laenge.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            this.textBox_ger_leit_laenge.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_num_KeyPress);
            // 
            // label_ger_hersteller
            // 
            resources.ApplyResources(this.label_ger_hersteller, "label_ger_hersteller");
            this.label_ger_hersteller.Name = "label_ger_hersteller";
            // 
            // textBox_ger_hersteller
            // 
            this.textBox_ger_hersteller.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.textBox_ger_hersteller, "textBox_ger_hersteller");
            this.textBox_ger_hersteller.Name = "textBox_ger_hersteller";
            this.textBox_ger_hersteller.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            // 
            // label_ger_serien_nr
            // 
            resources.ApplyResources(this.label_ger_serien_nr, "label_ger_serien_nr");
            this.label_ger_serien_nr.Name = "label_ger_serien_nr";
            // 
            // textBox_ger_serien_nr
            // 
            this.textBox_ger_serien_nr.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.textBox_ger_serien_nr, "textBox_ger_serien_nr");
            this.textBox_ger_serien_nr.Name = "textBox_ger_serien_nr";
            this.textBox_ger_serien_nr.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            // 
            // textBox_ger_next_pruefung
            // 
            this.textBox_ger_next_pruefung.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.textBox_ger_next_pruefung, "textBox_ger_next_pruefung");
            this.textBox_ger_next_pruefung.Name = "textBox_ger_next_pruefung";
            this.textBox_ger_next_pruefung.ReadOnly = true;
            // 
            // label_ger_pnenn
            // 
            resources.ApplyResources(this.label_ger_pnenn, "label_ger_pnenn");
            this.label_ger_pnenn.Name = "label_ger_pnenn";
            // 
            // textBox_ger_pnenn
            // 
            this.textBox_ger_pnenn.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.textBox_ger_pnenn, "textBox_ger_pnenn");
            this.textBox_ger_pnenn.Name = "textBox_ger_pnenn";
            this.textBox_ger_pnenn.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            this.textBox_ger_pnenn.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            this.textBox_ger_pnenn.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_num_KeyPress);
            // 
            // label_ger_pruefintervall
            // 
            resources.ApplyResources(this.label_ger_pruefintervall, "label_ger_pruefintervall");
            this.label_ger_pruefintervall.Name = "label_ger_pruefintervall";
            // 
            // textBox_ger_pruefintervall
            // 
            this.textBox_ger_pruefintervall.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.textBox_ger_pruefintervall, "textBox_ger_pruefintervall");
            this.textBox_ger_pruefintervall.Name = "textBox_ger_pruefintervall";
            this.textBox_ger_pruefintervall.TextChanged += new System.EventHandler(this.textBox_ger_pruefintervall_TextChanged);
            this.textBox_ger_pruefintervall.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            this.textBox_ger_pruefintervall.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_num_KeyPress);
            // 
            // label_ger_next_pruefung
            // 
            resources.ApplyResources(this.label_ger_next_pruefung, "label_ger_next_pruefung");
            this.label_ger_next_pruefung.Name = "label_ger_next_pruefung";
            // 
            // label_ger_datum
            // 
            resources.ApplyResources(this.label_ger_datum, "label_ger_datum");
            this.label_ger_datum.Name = "label_ger_datum";
            // 
            // dateTimePicker_ger
            // 
            resources.ApplyResources(this.dateTimePicker_ger, "dateTimePicker_ger");
            this.dateTimePicker_ger.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker_ger.Name = "dateTimePicker_ger";
            // 
            // label_ger_pr_ablauf
            // 
            resources.ApplyResources(this.label_ger_pr_ablauf, "label_ger_pr_ablauf");
            this.label_ger_pr_ablauf.Name = "label_ger_pr_ablauf";
            // 
            // label_ger_bemerkung
            // 
            resources.ApplyResources(this.label_ger_bemerkung, "label_ger_bemerkung");
            this.label_ger_bemerkung.Name = "label_ger_bemerkung";
            // 
            // textBox_ger_bemerkung
            // 
            this.textBox_ger_bemerkung.AcceptsReturn = true;
            this.textBox_ger_bemerkung.AcceptsTab = true;
            this.textBox_ger_bemerkung.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.textBox_ger_bemerkung, "textBox_ger_bemerkung");
            this.textBox_ger_bemerkung.Name = "textBox_ger_bemerkung";
            this.textBox_ger_bemerkung.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            // 
            // label_ger_bezeichnung
            // 
            resources.ApplyResources(this.label_ger_bezeichnung, "label_ger_bezeichnung");
            this.label_ger_bezeichnung.Name = "label_ger_bezeichnung";
            // 
            // textBox_ger_bezeichnung
            // 
            this.textBox_ger_bezeichnung.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.textBox_ger_bezeichnung, "textBox_ger_bezeichnung");
            this.textBox_ger_bezeichnung.Name = "textBox_ger_bezeichnung";
            this.textBox_ger_bezeichnung.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            // 
            // label_ger_abteilung
            // 
            resources.ApplyResources(this.label_ger_abteilung, "label_ger_abteilung");
            this.label_ger_abteilung.Name = "label_ger_abteilung";
            // 
            // label_ger_ident_nr
            // 
            resources.ApplyResources(this.label_ger_ident_nr, "label_ger_ident_nr");
            this.label_ger_ident_nr.Name = "label_ger_ident_nr";
            // 
            // textBox_ger_abteilung
            // 
            this.textBox_ger_abteilung.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.textBox_ger_abteilung, "textBox_ger_abteilung");
            this.textBox_ger_abteilung.Name = "textBox_ger_abteilung";
            this.textBox_ger_abteilung.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            // 
            // textBox_ger_ident_nr
            // 
            this.textBox_ger_ident_nr.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.textBox_ger_ident_nr, "textBox_ger_ident_nr");
            this.textBox_ger_ident_nr.Name = "textBox_ger_ident_nr";
            this.textBox_ger_ident_nr.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            // 
            // comboBox_ger_pr_ablauf
            // 
            resources.ApplyResources(this.comboBox_ger_pr_ablauf, "comboBox_ger_pr_ablauf");
            this.comboBox_ger_pr_ablauf.Name = "comboBox_ger_pr_ablauf";
            this.comboBox_ger_pr_ablauf.LostFocus += new System.EventHandler(this.comboBox_ger_pr_ablauf_LostFocus);
            this.comboBox_ger_pr_ablauf.SelectedIndexChanged += new System.EventHandler(this.comboBox_ger_pr_ablauf_SelectedIndexChanged);
            this.comboBox_ger_pr_ablauf.GotFocus += new System.EventHandler(this.comboBox_ger_pr_ablauf_GotFocus);
            // 
            // button_pr_ablauf_751
            // 
            this.button_pr_ablauf_751.BackColor = System.Drawing.Color.LemonChiffon;
            resources.ApplyResources(this.button_pr_ablauf_751, "button_pr_ablauf_751");
            this.button_pr_ablauf_751.Name = "button_pr_ablauf_751";
            this.button_pr_ablauf_751.Click += new System.EventHandler(this.button_pr_ablauf_751_Click);
            // 
            // button_pr_ablauf_701
            // 
            this.button_pr_ablauf_701.BackColor = System.Drawing.Color.LemonChiffon;
            resources.ApplyResources(this.button_pr_ablauf_701, "button_pr_ablauf_701");
            this.button_pr_ablauf_701.Name = "button_pr_ablauf_701";
            this.button_pr_ablauf_701.Click += new System.EventHandler(this.button_pr_ablauf_701_Click);
            // 
            // panel_new_kunde
            // 
            resources.ApplyResources(this.panel_new_kunde, "panel_new_kunde");
            this.panel_new_kunde.BackColor = System.Drawing.Color.LemonChiffon;
            this.panel_new_kunde.Controls.Add(this.label_anspr_rufnummer);
            this.panel_new_kunde.Controls.Add(this.textBox_anspr_rufnummer);
            this.panel_new_kunde.Controls.Add(this.label_abteilung);
            this.panel_new_kunde.Controls.Add(this.textBox_abteilung);
            this.panel_new_kunde.Controls.Add(this.label_anspr_partner);
            this.panel_new_kunde.Controls.Add(this.textBox_anspr_partner);
            this.panel_new_kunde.Controls.Add(this.label_kunden_email);
            this.panel_new_kunde.Controls.Add(this.textBox_kunden_email);
            this.panel_new_kunde.Controls.Add(this.label_kunden_fax);
            this.panel_new_kunde.Controls.Add(this.textBox_kunden_fax);
            this.panel_new_kunde.Controls.Add(this.label_anspr_email);
            this.panel_new_kunde.Controls.Add(this.textBox_anspr_email);
            this.panel_new_kunde.Controls.Add(this.label_kunde_plz);
            this.panel_new_kunde.Controls.Add(this.textBox_kunde_plz);
            this.panel_new_kunde.Controls.Add(this.label_kunde_bemerkung);
            this.panel_new_kunde.Controls.Add(this.textBox_kunde_bemerkung);
            this.panel_new_kunde.Controls.Add(this.label_kunde_rufnummer);
            this.panel_new_kunde.Controls.Add(this.textBox_kunde_rufnummer);
            this.panel_new_kunde.Controls.Add(this.label_kunde_strasse);
            this.panel_new_kunde.Controls.Add(this.textBox_kunde_adresse);
            this.panel_new_kunde.Controls.Add(this.label_kunde_wohnort);
            this.panel_new_kunde.Controls.Add(this.label_kunde_name);
            this.panel_new_kunde.Controls.Add(this.textBox_kunde_wohnort);
            this.panel_new_kunde.Controls.Add(this.textBox_kunde_name);
            this.panel_new_kunde.Name = "panel_new_kunde";
            // 
            // label_anspr_rufnummer
            // 
            resources.ApplyResources(this.label_anspr_rufnummer, "label_anspr_rufnummer");
            this.label_anspr_rufnummer.Name = "label_anspr_rufnummer";
            // 
            // textBox_anspr_rufnummer
            // 
            this.textBox_anspr_rufnummer.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.textBox_anspr_rufnummer, "textBox_anspr_rufnummer");
            this.textBox_anspr_rufnummer.Name = "textBox_anspr_rufnummer";
            this.textBox_anspr_rufnummer.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            // 
            // label_abteilung
            // 
            resources.ApplyResources(this.label_abteilung, "label_abteilung");
            this.label_abteilung.Name = "label_abteilung";
            // 
            // textBox_abteilung
            // 
            this.textBox_abteilung.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.textBox_abteilung, "textBox_abteilung");
            this.textBox_abteilung.Name = "textBox_abteilung";
            this.textBox_abteilung.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            // 
            // label_anspr_partner
            // 
            resources.ApplyResources(this.label_anspr_partner, "label_anspr_partner");
            this.label_anspr_partner.Name = "label_anspr_partner";
            // 
            // textBox_anspr_partner
            // 
            this.textBox_anspr_partner.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.textBox_anspr_partner, "textBox_anspr_partner");
            this.textBox_anspr_partner.Name = "textBox_anspr_partner";
            this.textBox_anspr_partner.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            // 
            // label_kunden_email
            // 
            resources.ApplyResources(this.label_kunden_email, "label_kunden_email");
            this.label_kunden_email.Name = "label_kunden_email";
            // 
            // textBox_kunden_email
            // 
            this.textBox_kunden_email.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.textBox_kunden_email, "textBox_kunden_email");
            this.textBox_kunden_email.Name = "textBox_kunden_email";
            this.textBox_kunden_email.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            // 
            // label_kunden_fax
            // 
            resources.ApplyResources(this.label_kunden_fax, "label_kunden_fax");
            this.label_kunden_fax.Name = "label_kunden_fax";
            // 
            // textBox_kunden_fax
            // 
            this.textBox_kunden_fax.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.textBox_kunden_fax, "textBox_kunden_fax");
            this.textBox_kunden_fax.Name = "textBox_kunden_fax";
            this.textBox_kunden_fax.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            // 
            // label_anspr_email
            // 
            resources.ApplyResources(this.label_anspr_email, "label_anspr_email");
            this.label_anspr_email.Name = "label_anspr_email";
            // 
            // textBox_anspr_email
            // 
            this.textBox_anspr_email.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.textBox_anspr_email, "textBox_anspr_email");
            this.textBox_anspr_email.Name = "textBox_anspr_email";
            this.textBox_anspr_email.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            // 
            // label_kunde_plz
            // 
            resources.ApplyResources(this.label_kunde_plz, "label_kunde_plz");
            this.label_kunde_plz.Name = "label_kunde_plz";
            // 
            // textBox_kunde_plz
            // 
            this.textBox_kunde_plz.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.textBox_kunde_plz, "textBox_kunde_plz");
            this.textBox_kunde_plz.Name = "textBox_kunde_plz";
            this.textBox_kunde_plz.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            // 
            // label_kunde_bemerkung
            // 
            resources.ApplyResources(this.label_kunde_bemerkung, "label_kunde_bemerkung");
            this.label_kunde_bemerkung.Name = "label_kunde_bemerkung";
            // 
            // textBox_kunde_bemerkung
            // 
            this.textBox_kunde_bemerkung.AcceptsReturn = true;
            this.textBox_kunde_bemerkung.AcceptsTab = true;
            this.textBox_kunde_bemerkung.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.textBox_kunde_bemerkung, "textBox_kunde_bemerkung");
            this.textBox_kunde_bemerkung.Name = "textBox_kunde_bemerkung";
            this.textBox_kunde_bemerkung.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            // 
            // label_kunde_rufnummer
            // 
            resources.ApplyResources(this.label_kunde_rufnummer, "label_kunde_rufnummer");
            this.label_kunde_rufnummer.Name = "label_kunde_rufnummer";
            // 
            // textBox_kunde_rufnummer
            // 
            this.textBox_kunde_rufnummer.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.textBox_kunde_rufnummer, "textBox_kunde_rufnummer");
            this.textBox_kunde_rufnummer.Name = "textBox_kunde_rufnummer";
            this.textBox_kunde_rufnummer.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            // 
            // label_kunde_strasse
            // 
            resources.ApplyResources(this.label_kunde_strasse, "label_kunde_strasse");
            this.label_kunde_strasse.Name = "label_kunde_strasse";
            // 
            // textBox_kunde_adresse
            // 
            this.textBox_kunde_adresse.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.textBox_kunde_adresse, "textBox_kunde_adresse");
            this.textBox_kunde_adresse.Name = "textBox_kunde_adresse";
            this.textBox_kunde_adresse.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            // 
            // label_kunde_wohnort
            // 
            resources.ApplyResources(this.label_kunde_wohnort, "label_kunde_wohnort");
            this.label_kunde_wohnort.Name = "label_kunde_wohnort";
            // 
            // label_kunde_name
            // 
            resources.ApplyResources(this.label_kunde_name, "label_kunde_name");
            this.label_kunde_name.Name = "label_kunde_name";
            // 
            // textBox_kunde_wohnort
            // 
            this.textBox_kunde_wohnort.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.textBox_kunde_wohnort, "textBox_kunde_wohnort");
            this.textBox_kunde_wohnort.Name = "textBox_kunde_wohnort";
            this.textBox_kunde_wohnort.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            // 
            // textBox_kunde_name
            // 
            this.textBox_kunde_name.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.textBox_kunde_name, "textBox_kunde_name");
            this.textBox_kunde_name.Name = "textBox_kunde_name";
            this.textBox_kunde_name.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            // 
            // panel_vde_auswahl
            // 
            this.panel_vde_auswahl.BackColor = System.Drawing.Color.LemonChiffon;
            this.panel_vde_auswahl.Controls.Add(this.button_pr_ablauf_701);
            this.panel_vde_auswahl.Controls.Add(this.button_pr_ablauf_751);
            resources.ApplyResources(this.panel_vde_auswahl, "panel_vde_auswahl");
            this.panel_vde_auswahl.Name = "panel_vde_auswahl";
            // 
            // button_pr_ablauf_sk1
            // 
            this.button_pr_ablauf_sk1.BackColor = System.Drawing.Color.LemonChiffon;
            resources.ApplyResources(this.button_pr_ablauf_sk1, "button_pr_ablauf_sk1");
            this.button_pr_ablauf_sk1.Name = "button_pr_ablauf_sk1";
            this.button_pr_ablauf_sk1.Click += new System.EventHandler(this.button_pr_ablauf_sk1_Click);
            // 
            // button_pr_ablauf_sk2
            // 
            this.button_pr_ablauf_sk2.BackColor = System.Drawing.Color.LemonChiffon;
            resources.ApplyResources(this.button_pr_ablauf_sk2, "button_pr_ablauf_sk2");
            this.button_pr_ablauf_sk2.Name = "button_pr_ablauf_sk2";
            this.button_pr_ablauf_sk2.Click += new System.EventHandler(this.button_pr_ablauf_sk2_Click);
            // 
            // button_pr_ablauf_sk3
            // 
            this.button_pr_ablauf_sk3.BackColor = System.Drawing.Color.LemonChiffon;
            resources.ApplyResources(this.button_pr_ablauf_sk3, "button_pr_ablauf_sk3");
            this.button_pr_ablauf_sk3.Name = "button_pr_ablauf_sk3";
            this.button_pr_ablauf_sk3.Click += new System.EventHandler(this.button_pr_ablauf_sk3_Click);
            // 
            // panel_sk_auswahl
            // 
            this.panel_sk_auswahl.BackColor = System.Drawing.Color.LemonChiffon;
            this.panel_sk_auswahl.Controls.Add(this.button_pr_ablauf_sk3);
            this.panel_sk_auswahl.Controls.Add(this.button_pr_ablauf_sk1);
            this.panel_sk_auswahl.Controls.Add(this.button_pr_ablauf_sk2);
            resources.ApplyResources(this.panel_sk_auswahl, "panel_sk_auswahl");
            this.panel_sk_auswahl.Name = "panel_sk_auswahl";
            // 
            // timer_combobox
            // 
            this.timer_combobox.Tick += new System.EventHandler(this.timercombobox_Tick);
            // 
            // gradientFilledButton_zusatz_pruefung
            // 
            resources.ApplyResources(this.gradientFilledButton_zusatz_pruefung, "gradientFilledButton_zusatz_pruefung");
            this.gradientFilledButton_zusatz_pruefung.EndColor = System.Drawing.Color.Green;
            this.gradientFilledButton_zusatz_pruefung.Name = "gradientFilledButton_zusatz_pruefung";
            this.gradientFilledButton_zusatz_pruefung.StartColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.gradientFilledButton_zusatz_pruefung.Click += new System.EventHandler(this.gradientFilledButton_zusatz_pruefung_Click);
            // 
            // gradientFilledButton_drucken
            // 
            this.gradientFilledButton_drucken.EndColor = System.Drawing.Color.Green;
            resources.ApplyResources(this.gradientFilledButton_drucken, "gradientFilledButton_drucken");
            this.gradientFilledButton_drucken.Name = "gradientFilledButton_drucken";
            this.gradientFilledButton_drucken.StartColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.gradientFilledButton_drucken.Click += new System.EventHandler(this.button_drucken_Click);
            // 
            // gradientFilledButton_info
            // 
            this.gradientFilledButton_info.EndColor = System.Drawing.Color.Blue;
            resources.ApplyResources(this.gradientFilledButton_info, "gradientFilledButton_info");
            this.gradientFilledButton_info.Name = "gradientFilledButton_info";
            this.gradientFilledButton_info.StartColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.gradientFilledButton_info.Click += new System.EventHandler(this.button_info_Click);
            // 
            // gradientFilledButton_ok
            // 
            this.gradientFilledButton_ok.EndColor = System.Drawing.Color.Green;
            resources.ApplyResources(this.gradientFilledButton_ok, "gradientFilledButton_ok");
            this.gradientFilledButton_ok.Name = "gradientFilledButton_ok";
            this.gradientFilledButton_ok.StartColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.gradientFilledButton_ok.Click += new System.EventHandler(this.button_ok_Click);
            // 
            // gradientFilledButton_rihgt
            // 
            this.gradientFilledButton_rihgt.EndColor = System.Drawing.Color.Green;
            resources.ApplyResources(this.gradientFilledButton_rihgt, "gradientFilledButton_rihgt");
            this.gradientFilledButton_rihgt.Name = "gradientFilledButton_rihgt";
            this.gradientFilledButton_rihgt.ShowTextIn3D = false;
            this.gradientFilledButton_rihgt.StartColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.gradientFilledButton_rihgt.Click += new System.EventHandler(this.button_rihgt_Click);
            // 
            // gradientFilledButton_left
            // 
            this.gradientFilledButton_left.EndColor = System.Drawing.Color.Green;
            resources.ApplyResources(this.gradientFilledButton_left, "gradientFilledButton_left");
            this.gradientFilledButton_left.Name = "gradientFilledButton_left";
            this.gradientFilledButton_left.StartColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.gradientFilledButton_left.Click += new System.EventHandler(this.button_left_Click);
            // 
            // gradientFilledButton_save
            // 
            this.gradientFilledButton_save.EndColor = System.Drawing.Color.Green;
            resources.ApplyResources(this.gradientFilledButton_save, "gradientFilledButton_save");
            this.gradientFilledButton_save.Name = "gradientFilledButton_save";
            this.gradientFilledButton_save.StartColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.gradientFilledButton_save.Click += new System.EventHandler(this.button_save_Click);
            // 
            // gradientFilledButton_eingabe
            // 
            this.gradientFilledButton_eingabe.EndColor = System.Drawing.Color.Green;
            resources.ApplyResources(this.gradientFilledButton_eingabe, "gradientFilledButton_eingabe");
            this.gradientFilledButton_eingabe.Name = "gradientFilledButton_eingabe";
            this.gradientFilledButton_eingabe.StartColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.gradientFilledButton_eingabe.Click += new System.EventHandler(this.button_eingabe_Click);
            // 
            // gradientFilledButton_start
            // 
            this.gradientFilledButton_start.EndColor = System.Drawing.Color.Green;
            resources.ApplyResources(this.gradientFilledButton_start, "gradientFilledButton_start");
            this.gradientFilledButton_start.Name = "gradientFilledButton_start";
            this.gradientFilledButton_start.StartColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.gradientFilledButton_start.Click += new System.EventHandler(this.button_start_Click);
            // 
            // gradientFilledButton_setup
            // 
            this.gradientFilledButton_setup.EndColor = System.Drawing.Color.Green;
            resources.ApplyResources(this.gradientFilledButton_setup, "gradientFilledButton_setup");
            this.gradientFilledButton_setup.Name = "gradientFilledButton_setup";
            this.gradientFilledButton_setup.StartColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.gradientFilledButton_setup.Click += new System.EventHandler(this.button_setup_Click);
            // 
            // gradientFilledButton_back
            // 
            this.gradientFilledButton_back.EndColor = System.Drawing.Color.Green;
            resources.ApplyResources(this.gradientFilledButton_back, "gradientFilledButton_back");
            this.gradientFilledButton_back.Name = "gradientFilledButton_back";
            this.gradientFilledButton_back.StartColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.gradientFilledButton_back.Click += new System.EventHandler(this.button_back_Click);
            // 
            // AutoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.RoyalBlue;
            resources.ApplyResources(this, "$this");
            this.ControlBox = false;
            this.Controls.Add(this.panel_sk_auswahl);
            this.Controls.Add(this.panel_vde_auswahl);
            this.Controls.Add(this.panel_new_kunde);
            this.Controls.Add(this.panel_new_ger);
            this.Controls.Add(this.panel_auswahl);
            this.Controls.Add(this.panel_main_tasten);
            this.Name = "AutoForm";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Deactivate += new System.EventHandler(this.AutoForm_Deactivate);
            this.Load += new System.EventHandler(this.AutoForm_Load);
            this.LostFocus += new System.EventHandler(this.AutoForm_LostFocus);
            this.Activated += new System.EventHandler(this.AutoForm_Activated);
            this.GotFocus += new System.EventHandler(this.AutoForm_GotFocus);
            this.panel_main_tasten.ResumeLayout(false);
            this.panel_auswahl.ResumeLayout(false);
            this.panel_new_ger.ResumeLayout(false);
            this.panel_new_kunde.ResumeLayout(false);
            this.panel_vde_auswahl.ResumeLayout(false);
            this.panel_sk_auswahl.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion Windows Form-Designer

        #region Programmteil Form-Basic

        /// <summary>
        /// Fixes the form to 320×240 and places the bottom buttons in four 80-pixel slots. Several
        /// buttons share a slot (setup, save and print at x 80; start and Eingabe at x 160), so the
        /// SetButton* methods and OpenNewGeraetPanal decide which one is visible.
        /// </summary>
        public AutoForm()
        {
            InitializeComponent();
            // Bildschirmgröße einstellen
            this.Width = 320;
            this.Height = 240;

            // Formtitel
            this.Text = Texte.auto_frm_str;

            // Taste
            panel_main_tasten.Bounds = new Rectangle(0, 179, 320, 36);
            // Back takes the first slot here. SetButtonBackInfo widens it to 240 pixels when only
            // back and info are offered.
            this.gradientFilledButton_back.Bounds = new Rectangle(0, 0, 80, 36);
            gradientFilledButton_back.StartColor = Konstanten.BackButtonStartColor;
            gradientFilledButton_back.EndColor = Konstanten.BackButtonEndColor;
            gradientFilledButton_back.Text = Texte.button_back_str;
            this.gradientFilledButton_setup.Bounds = new Rectangle(80, 0, 80, 36);
            gradientFilledButton_setup.StartColor = Konstanten.SetupButtonStartColor;
            gradientFilledButton_setup.EndColor = Konstanten.SetupButtonEndColor;
            gradientFilledButton_setup.Text = Texte.button_datenbank_str;
            this.gradientFilledButton_start.Bounds = new Rectangle(160, 0, 80, 36);
            gradientFilledButton_start.StartColor = Konstanten.StartButtonStartColor;
            gradientFilledButton_start.EndColor = Konstanten.StartButtonEndColor;
            gradientFilledButton_start.Text = Texte.button_start_str;
            this.gradientFilledButton_info.Bounds = new Rectangle(240, 0, 80, 36);
            gradientFilledButton_info.StartColor = Konstanten.InfoButtonStartColor;
            gradientFilledButton_info.EndColor = Konstanten.InfoButtonEndColor;
            gradientFilledButton_info.Text = Texte.button_info_str;
            // Same rectangle as setup. Only one of the two is made visible at a time.
            this.gradientFilledButton_save.Bounds = new Rectangle(80, 0, 80, 36);
            gradientFilledButton_save.StartColor = Konstanten.SaveButtonStartColor;
            gradientFilledButton_save.EndColor = Konstanten.SaveButtonEndColor;
            gradientFilledButton_save.Text = Texte.button_save_str;
            // Shares the x 160 slot with start.
            this.gradientFilledButton_eingabe.Bounds = new Rectangle(160, 0, 80, 36);
            gradientFilledButton_eingabe.StartColor = Konstanten.EingabeButtonStartColor;
            gradientFilledButton_eingabe.EndColor = Konstanten.EingabeButtonEndColor;
            gradientFilledButton_eingabe.Text = Texte.button_eingabe_str;
            // Print also sits in the x 80 slot. SetGerDatenFelder shows it only in view mode,
            // where setup is hidden.
            this.gradientFilledButton_drucken.Bounds = new Rectangle(80, 0, 80, 36);
            gradientFilledButton_drucken.StartColor = Konstanten.SaveButtonStartColor;
            gradientFilledButton_drucken.EndColor = Konstanten.SaveButtonEndColor;
            gradientFilledButton_drucken.Text = Texte.button_drucken_str;
            // The middle 160 pixels (x 80 to 240) are split for customer browsing: left 80–133, ok
            // 133–187, right 187–240, that is widths 53 + 54 + 53 = 160.
            this.gradientFilledButton_left.Bounds = new Rectangle(80, 0, 53, 36);
            gradientFilledButton_left.StartColor = Konstanten.LeftButtonStartColor;
            gradientFilledButton_left.EndColor = Konstanten.LeftButtonEndColor;
            this.gradientFilledButton_ok.Bounds = new Rectangle(133, 0, 54, 36);
            gradientFilledButton_ok.StartColor = Konstanten.OkButtonStartColor;
            gradientFilledButton_ok.EndColor = Konstanten.OkButtonEndColor;
            this.gradientFilledButton_rihgt.Bounds = new Rectangle(187, 0, 53, 36);
            gradientFilledButton_rihgt.StartColor = Konstanten.RightButtonStartColor;
            gradientFilledButton_rihgt.EndColor = Konstanten.RightButtonEndColor;
            // Placed in panel_new_ger coordinates, not the button bar, because the button was
            // added to the device panel.
            this.gradientFilledButton_zusatz_pruefung.Bounds = new Rectangle(188, 128, 100, 28);
            gradientFilledButton_zusatz_pruefung.StartColor = Konstanten.ZusatzPrButtonStartColor;
            gradientFilledButton_zusatz_pruefung.EndColor = Konstanten.ZusatzPrButtonEndColor;

            // Auswahlmaske
            button_new_ger.Text = Texte.auto_frm_button_new_ger;
            // The VDE buttons and the protection-class buttons use the same x 50 and 220 width,
            // stacked 42 pixels apart (y 13, 55, 97) on their own panels.
            button_pr_ablauf_701.Bounds = new Rectangle(50, 13, 220, 36);
            button_pr_ablauf_701.Text = Texte.button_vde_701_702_str;
            button_pr_ablauf_751.Bounds = new Rectangle(50, 55, 220, 36);
            button_pr_ablauf_751.Text = Texte.button_vde_751_str;
            button_pr_ablauf_sk1.Bounds = new Rectangle(50, 13, 220, 36);
            button_pr_ablauf_sk1.Text = Texte.button_sk1_str;
            button_pr_ablauf_sk2.Bounds = new Rectangle(50, 55, 220, 36);
            button_pr_ablauf_sk2.Text = Texte.button_sk2_str;
            button_pr_ablauf_sk3.Bounds = new Rectangle(50, 97, 220, 36);
            button_pr_ablauf_sk3.Text = Texte.button_sk3_str;
            label_ident_nr.Text = Texte.auto_frm_label_ident_nr;
            label_datenbank.Text = Texte.auto_frm_label_datenbank;
            label_kunde.Text = Texte.auto_frm_label_kunde;
            label_anz_pruefl.Text = Texte.auto_frm_label_anz_pruefl;
            label_von.Text = Texte.auto_frm_label_von_str;
            label_suchfeld.Text = Texte.auto_frm_label_suchfeld_str;
            label_next_test.Text = Texte.auto_frm_label_next_test;
            checkBox_alle_anzeigen.Text = Texte.auto_frm_alle_anzeigen;

            // Geräte-Daten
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
            label_ger_pr_ablauf.Text = Texte.setup_frm_label_ger_pr_ablauf;
            // The next-test label on the device panel reuses the selection panel's next-test text.
            label_ger_next_pruefung.Text = Texte.auto_frm_label_next_test;
            label_ger_bemerkung.Text = Texte.setup_frm_label_ger_bemerkung;

            // Kunden-Daten
            label_kunde_name.Text = Texte.auto_frm_label_kunde_name;
            label_kunde_strasse.Text = Texte.auto_frm_label_kunde_strasse;
            label_kunde_plz.Text = Texte.auto_frm_label_kunde_plz;
            label_kunde_wohnort.Text = Texte.auto_frm_label_kunde_wohnort;
            label_kunde_rufnummer.Text = Texte.auto_frm_label_kunde_rufnummer;
            label_kunden_fax.Text = Texte.auto_frm_label_kunden_fax;
            label_kunden_email.Text = Texte.auto_frm_label_kunden_email;
            label_anspr_partner.Text = Texte.auto_frm_label_anspr_partner;
            label_abteilung.Text = Texte.auto_frm_label_abteilung;
            label_anspr_rufnummer.Text = Texte.auto_frm_label_anspr_rufnummer;
            label_anspr_email.Text = Texte.auto_frm_label_anspr_email;
            label_kunde_bemerkung.Text = Texte.auto_frm_label_kunde_bemerkung;

            // Panels
            this.panel_auswahl.Bounds = new Rectangle(0, 0, 320, 180);
            // All five panels get the identical 320×180 rectangle above the button bar and start
            // hidden. Load calls SetGrundstellungIdentAuswahl, which shows the selection panel.
            this.panel_auswahl.Visible = false;

            this.panel_new_ger.Bounds = new Rectangle(0, 0, 320, 180);
            this.panel_new_ger.Visible = false;

            this.panel_new_kunde.Bounds = new Rectangle(0, 0, 320, 180);
            this.panel_new_kunde.Visible = false;

            this.panel_vde_auswahl.Bounds = new Rectangle(0, 0, 320, 180);
            this.panel_vde_auswahl.Visible = false;

            this.panel_sk_auswahl.Bounds = new Rectangle(0, 0, 320, 180);
            this.panel_sk_auswahl.Visible = false;

        }

        // Formhintergrund zeichnen: Farbverlauf setzen (in das JEDE (sic!) Form kommt)
        protected override void OnPaintBackground(PaintEventArgs e)
        {
            // Paints the white-to-gray gradient into an offscreen bitmap of the form's size and
            // copies it in one draw. Both the Graphics and the bitmap are disposed on each paint.
            Bitmap image = new Bitmap(this.Width, this.Height);
            Graphics g = Graphics.FromImage(image);
            GradientFill.Fill(g, this.ClientRectangle, Color.White, Color.DarkGray, GradientFill.FillDirection.TopToBottom);
            e.Graphics.DrawImage(image, 0, 0);
            g.Dispose();
            image.Dispose();
        }

        /// <summary>
        /// Calls Dispose(false), so only the base-class cleanup runs from the finalizer.
        /// </summary>
        ~AutoForm()
        {
            this.Dispose(false);
        }

        #endregion Programmteil Form-Basic

        #region Programmteil Ereignis-Steuerung

        /// <summary>
        /// Sets labels and filter controls from IniConfig, resets the form to the selection panel
        /// and fills the lists when the storage card is present. Any exception is swallowed, and
        /// the finally block clears the wait cursor whether or not loading succeeded.
        /// </summary>
        private void AutoForm_Load(object sender, EventArgs e)
        {// haupt Form ist geladen
            try
            {
                // Cleared at entry and again in finally, so a wait cursor left by the caller does
                // not stay on.
                MainForm.WaitCursorClr();

                // Ausgabe-Texte
                label_ident_nr.Text = Texte.auto_frm_str_label_ident_nr;
                // Overrides the label texts the constructor set. The ident label and six customer
                // labels end up with these strings.
                label_kunde_name.Text = Texte.setup_frm_str_label_kunde_name;
                label_kunde_strasse.Text = Texte.setup_frm_str_label_kunde_strasse;
                label_kunde_plz.Text = Texte.setup_frm_str_label_kunde_plz;
                label_kunde_wohnort.Text = Texte.setup_frm_str_label_kunde_wohnort;
                label_kunde_rufnummer.Text = Texte.setup_frm_str_label_kunde_rufnummer;
                label_kunde_bemerkung.Text = Texte.setup_frm_str_label_kunde_bemerkung;

                // The handler is detached while Checked is loaded from IniConfig. Otherwise the
                // assignment would write the ini value back and run FindIdentNr before the
                // database lists are read.
                checkBox_alle_anzeigen.CheckStateChanged -= new System.EventHandler(this.checkBox_alle_anzeigen_CheckStateChanged);
                checkBox_alle_anzeigen.Checked = IniConfig.SystemAlleAnzeigen;
                checkBox_alle_anzeigen.CheckStateChanged += new System.EventHandler(this.checkBox_alle_anzeigen_CheckStateChanged);
                // The date filter applies only when "show all" is off, so the picker is enabled
                // exactly then.
                dateTimePicker_next_test.Enabled = !checkBox_alle_anzeigen.Checked;
                dateTimePicker_next_test.Value = IniConfig.SystemDateNextTest;
                // Seeding the saved date makes the first picker focus requery only if the user has
                // actually changed the date.
                date_time_save = dateTimePicker_next_test.Value;

                // Without a focused field, button_eingabe_Click shows the "no field selected"
                // message instead of opening the input form.
                textBoxObj = null;      // Input Textbox löschen
                comboBoxObj = null;     // Input Combobox löschen

                // Form Grundausrichtung vorgeben
                SetGrundstellungIdentAuswahl();

                // Makes the form visible before the database read that follows.
                this.Show();

                // Datenstatus der Speicherkarte abfragen
                if (Directory.Exists(Konstanten.LW_StorageCard))
                {
                    // The storage-card folder must exist before any database access. Without it
                    // the three lists are emptied and both counters read "0".
                    ReadDatenbank();
                }
                else
                {
                    comboBox_datenbank.Items.Clear();
                    comboBox_kunde.Items.Clear();
                    comboBox_ident_nr.Items.Clear();
                    textBox_anz_pruefl.Text = "0";
                    textBox_anz_pruefl_ges.Text = "0";
                }

                // PruefAblauf and the option setters call into InfoFrm without a null check, so it
                // is created here if no earlier form did.
                if (MainForm.InfoFrm == null)
                    MainForm.InfoFrm = new InfoForm();       // Info Dialog

            }
            catch (Exception)
            {
            }
            finally
            {
                MainForm.WaitCursorClr();
            }
        }

        // load datenban vars
        private void ReadDatenbank()
        {
            // Refills the database, customer and ident combos only when something is out of date.
            // That is the case when the combo texts differ from the ini names, no ident is
            // selected, the customer count in the combo differs from the database count, or
            // change_db_daten is set. Otherwise it returns without touching the database.
            DataRow myKunde = null;
            Int64 db_prueflings_anz = 0;

            // Example: the combo holds 5 customers but DBGetKundenCount returns 6, so the lists
            // are rebuilt even though the names still match the ini values.
            if (comboBox_datenbank.Text != IniConfig.DatenbankName || comboBox_kunde.Text != IniConfig.DatenbankKundenName || comboBox_ident_nr.Text == "" || comboBox_kunde.Items.Count != MainForm.myMitezaDB.DBGetKundenCount() || change_db_daten == true)
            {
                MainForm.WaitCursorOn();
                textBox_anz_pruefl.Text = "0";
                textBox_anz_pruefl_ges.Text = "0";

                // Update Datenbankliste
                if (change_db_daten == true)
                    comboBox_datenbank.Text = "";

                // Datenbankadmin auslesen
                comboBox_kunde.SelectedIndexChanged -= new System.EventHandler(this.comboBox_Kunde_SelectedIndexChanged);
                // The customer handler is detached during the fill. Selecting a customer inside
                // DBSelectComboBox would otherwise run the full customer lookup and a second ident
                // query.
                MainForm.myMitezaDB.DBSelectComboBox(comboBox_datenbank, comboBox_kunde, true);
                comboBox_kunde.SelectedIndexChanged += new System.EventHandler(this.comboBox_Kunde_SelectedIndexChanged);
                // Current customer row, looked up by the shared row index DBCountKundenRow and the
                // displayed name. It feeds the ident query below.
                myKunde = MainForm.myMitezaDB.DBGetKundenRowsIndexByName(MainForm.myMitezaDB.DBCountKundenRow, comboBox_kunde.Text);

                // Detached for the same reason as the customer handler: filling the list must not
                // open a device.
                comboBox_ident_nr.SelectedIndexChanged -= new System.EventHandler(this.comboBox_ident_nr_SelectedIndexChanged);
                if (IniConfig.SystemAlleAnzeigen == true)
                {
                    // DateTime.MinValue is passed as the next-test limit when every device is to
                    // be listed. The other branch passes the picker's date with the time part
                    // removed.
                    db_prueflings_anz = MainForm.myMitezaDB.DBSetComboBoxIdentNr(ref comboBox_ident_nr, comboBox_datenbank.Text, null, DateTime.MinValue, DateTime.MinValue, myKunde, textBox_suchfeld.Text, 0, true, true);
                }
                else
                {
                    db_prueflings_anz = MainForm.myMitezaDB.DBSetComboBoxIdentNr(ref comboBox_ident_nr, comboBox_datenbank.Text, null, dateTimePicker_next_test.Value.Date, DateTime.MinValue, myKunde, textBox_suchfeld.Text, 0, true, true);
                }
                comboBox_ident_nr.SelectedIndexChanged += new System.EventHandler(this.comboBox_ident_nr_SelectedIndexChanged);

                // Two different counts: the entries now in the combo, and the number the database
                // call returned.
                textBox_anz_pruefl.Text = comboBox_ident_nr.Items.Count.ToString();
                textBox_anz_pruefl_ges.Text = db_prueflings_anz.ToString();
                change_db_daten = false;
                MainForm.WaitCursorClr();
            }
        }

        private void AutoForm_Activated(object sender, EventArgs e)
        {
            // Registers this form with the scanner, PC port and RFID objects so their input
            // reaches it while it is active. Deactivate removes these references again.
            MainForm.myScanerPort.myAutoForm = this;
            MainForm.myPcPort.myAutoForm = this;
            MainForm.myRfid.myAutoForm = this;
            // Default test options are set once per session. Later activations, for example after
            // a modal child closes, keep the current options.
            if (form_in_aktion == false)
            {
                MainForm.SetDefaultPruefOpt();
                form_in_aktion = true;
            }
        }

        private void AutoForm_Deactivate(object sender, EventArgs e)
        {
            // Unregisters from the three input sources so scanned or received data is not
            // delivered to an inactive form.
            MainForm.myScanerPort.myAutoForm = null;
            MainForm.myPcPort.myAutoForm = null;
            MainForm.myRfid.myAutoForm = null;
            // Lets pending window messages run before another form takes over.
            System.Windows.Forms.Application.DoEvents();
        }

        private void AutoForm_GotFocus(object sender, EventArgs e)
        {

        }

        private void AutoForm_LostFocus(object sender, EventArgs e)
        {
        }

        // Form Ausrichtung
        #region Form Ausrichtung
        private void SetGrundstellungIdentAuswahl()
        {// Grundausrichtung einstellen ident_auswahl
            // Resets the form to the selection screen: selection button layout, only panel_auswahl
            // visible, no protection-class filter, no new-device path. It also re-registers the
            // input sources, which the back handler may have cleared. Focus goes to the ident
            // combo, which comboBox_ident_nr_SelectedIndexChanged requires before it acts.
            SetButtonBackSetupEingabeInfo();
            button_new_ger.Enabled = true;
            button_new_ger.Visible = true;

            this.Text = Texte.auto_frm_str;
            panel_new_ger.Visible = false;
            panel_new_kunde.Visible = false;
            panel_vde_auswahl.Visible = false;
            panel_sk_auswahl.Visible = false;
            panel_auswahl.Visible = true;
            selekt_maske_pr_ablauf = 0;
            button_neues_geraet = false;
            MainForm.myScanerPort.myAutoForm = this;
            MainForm.myPcPort.myAutoForm = this;
            MainForm.myRfid.myAutoForm = this;
            comboBox_ident_nr.Focus();
        }
        #endregion Form Ausrichtung


        /// <summary>
        /// Back walks one level up: VDE panel → selection, class panel → VDE panel, new-device data
        /// panel → class panel, existing-device panel → selection. On the selection panel it leaves
        /// the form. The RFID return call at the end runs on every path.
        /// </summary>
        private void button_back_Click(object sender, EventArgs e)
        {
            if (panel_auswahl.Visible == true)
            {//AusAufruf ident_auswahl --> menu
                // Disables back so a second tap cannot trigger the exit again, then resets the
                // form for the next opening.
                gradientFilledButton_back.Enabled = false;
                SetGrundstellungIdentAuswahl();
                MainForm.myScanerPort.myAutoForm = null;
                MainForm.myPcPort.myAutoForm = null;
                MainForm.myRfid.myAutoForm = null;
                // Cleared so the next activation runs SetDefaultPruefOpt again.
                form_in_aktion = false;
                // Setting DialogResult ends the form when it is shown modally. Abort tells the
                // caller the user backed out.
                this.DialogResult = DialogResult.Abort;
            }
            else
            {
                if (panel_new_ger.Visible == true)
                {// AufAufruf panel_new_ger --> pr_ablauf auswahl
                    if (button_neues_geraet == true)
                    {
                        panel_new_ger.Visible = false;
                        panel_sk_auswahl.Visible = true;
                        // Removes the protection-class bits (0x200000 | 0x400000 | 0x800000 =
                        // 0x00E00000) so a different class can be chosen. Example: 0x1400000
                        // becomes 0x1000000.
                        selekt_maske_pr_ablauf = selekt_maske_pr_ablauf & ~0x00E00000UL;
                        SetButtonBackInfo();
                    }
                    else
                    {
                        SetGrundstellungIdentAuswahl();
                        MainForm.SetDefaultPruefOpt();
                    }
                }
                else
                {
                    if (panel_sk_auswahl.Visible == true)
                    {
                        panel_sk_auswahl.Visible = false;
                        panel_vde_auswahl.Visible = true;
                        // Removes both VDE bits (0x1000000 | 0x2000000 = 0x03000000), which leaves
                        // the mask at 0 after the class bits were already cleared.
                        selekt_maske_pr_ablauf = selekt_maske_pr_ablauf & ~0x03000000UL;
                    }
                    else
                    {
                        SetGrundstellungIdentAuswahl();
                        MainForm.SetDefaultPruefOpt();
                    }
                }
            }
            MainForm.myRfid.SetRfidReturn();
        }

        private void button_setup_Click(object sender, EventArgs e)
        {
            // The setup dialog learns from setup_parameter which screen it was called from. The
            // values follow the visible panel, and any panel other than selection or device gives
            // 0.
            MainForm.WaitCursorOn();
            if (panel_auswahl.Visible == true)
                MainForm.setup_parameter = 5;  // ident_nr_auswahl
            else
                if (panel_new_ger.Visible == true)
                    MainForm.setup_parameter = 1; // new_geraet_aufruf
                else
                    MainForm.setup_parameter = 0;       // setup


            // The SetupForm is created once and kept in MainForm, so later calls reuse the same
            // instance.
            if (MainForm.setupFrm == null)
            {
                MainForm.setupFrm = new SetupForm();
                MainForm.setupFrm.DasHauptfenster = this.DasHauptfenster;
            }
            MainForm.setupFrm.ShowDialog();
        }

        private void button_eingabe_Click(object sender, EventArgs e)
        {
            // The input dialog is created on first use and reused afterwards.
            if (MainForm.egFrm == null)
            {
                MainForm.egFrm = new EingabeForm();
            }

            // Auswahl der notwendigen Eingabeform
            TextBox myTextbox = textBoxObj;
            ComboBox myCombobox = comboBoxObj;
            // Works on local copies of the target fields, so a focus change during the modal
            // dialog does not redirect the result.
            if (myTextbox != null || myCombobox != null)
            {
                #region form von der Widgets abhängig machen
                if (myTextbox != null)
                {
                    MainForm.egFrm.PutInputText(textBoxObj.Text, textBoxObj.MaxLength, textBoxObj.PasswordChar);
                    // The six numeric device fields get input mode 'N', ident fields get 'n' and
                    // everything else 'A'. The same ident mode is used for the ident combo below.
                    if (textBoxObj.Name == textBox_ger_pruefintervall.Name || textBoxObj.Name == textBox_ger_pnenn.Name || textBoxObj.Name == textBox_ger_leit_laenge.Name || textBoxObj.Name == textBox_ger_leit_quersch.Name || textBoxObj.Name == textBox_ger_anz_leiter.Name || textBoxObj.Name == textBox_ger_u_ausg.Name)
                        MainForm.egFrm.SetInputForm('N', 0, 0);
                    else
                        if (textBoxObj.Name == textBox_ger_ident_nr.Name)
                            MainForm.egFrm.SetInputForm('n', 0, 0);
                        else
                            MainForm.egFrm.SetInputForm('A', 0, 0);
                }
                else
                    if (myCombobox != null)
                    {
                        // Combo text is edited with a fixed length limit of 500 and no password
                        // character, because a ComboBox has neither property.
                        MainForm.egFrm.PutInputText(comboBoxObj.Text, 500, '\0');
                        if (comboBoxObj.Name == comboBox_ident_nr.Name)
                            MainForm.egFrm.SetInputForm('n', 0, 0);
                        else
                            MainForm.egFrm.SetInputForm('A', 0, 0);
                    }
                    else
                        MainForm.egFrm.SetInputForm('A', 0, 0);
                #endregion form von der Widgets abhängig machen

                if (MainForm.egFrm.ShowDialog() == DialogResult.OK)
                {
                    // Lets the dialog's closing messages run before the field is written.
                    System.Windows.Forms.Application.DoEvents();
                    if (myTextbox != null)
                    {
                        myTextbox.Text = MainForm.egFrm.GetInputText;
                        // Moves the caret to the end of the new text.
                        myTextbox.SelectionStart += textBoxObj.Text.Length;
                        // A search-box edit runs the search at once, just as pressing Enter in it
                        // does.
                        if (myTextbox.Name == textBox_suchfeld.Name)
                            FindIdentNr(myTextbox.Text);
                    }
                    else
                    {
                        if (myCombobox != null)
                        {
                            // The text is assigned only when it changed. The matching handler is
                            // then called explicitly in any case, so the follow-up work does not
                            // depend on whether the assignment raised an event.
                            if (myCombobox.Text != MainForm.egFrm.GetInputText)
                                myCombobox.Text = MainForm.egFrm.GetInputText;
                            // An ident goes through SetIdentNr, which checks the storage card,
                            // reloads the list if needed and opens the device.
                            if (myCombobox.Name == comboBox_ident_nr.Name)
                                SetIdentNr(MainForm.egFrm.GetInputText);
                            else
                                if (myCombobox.Name == comboBox_kunde.Name)
                                    this.comboBox_Kunde_SelectedIndexChanged(this, e);
                                else
                                    if (myCombobox.Name == comboBox_datenbank.Name)
                                        this.comboBox_datenbank_SelectedIndexChanged(this, e);
                            // Cleared after a combo edit, so the focus step below returns instead
                            // of refocusing the combo.
                            myCombobox = null;
                        }
                    }
                }
                if (myTextbox != null)
                    myTextbox.Focus();
                else
                    if (myCombobox != null)
                        myCombobox.Focus();
                    else
                        return;
            }
            else
                MainForm.myMessageBox.Show(Texte.msg_str_2, Texte.msg_str_caption_3, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
        }

        private void button_info_Click(object sender, EventArgs e)
        {
            // Help page 33 is the default. The device panel uses 35, and the customer, VDE and
            // class panels use 37.
            int help_page = 33;             // keine zugewiesene Hilfeseite

            if (panel_new_ger.Visible == true)
            {
                help_page = 35;
            }
            else
                if (panel_new_kunde.Visible == true)
                {
                    help_page = 37;
                }
                else
                    if (panel_vde_auswahl.Visible == true)
                    {
                        help_page = 37;
                    }
                    else
                        if (panel_sk_auswahl.Visible == true)
                        {
                            help_page = 37;
                        }


            HilfeForm myHelpForm;
            myHelpForm = new HilfeForm(help_page);
            // A new help dialog is shown modally and disposed each time.
            myHelpForm.ShowDialog();
            myHelpForm.Dispose();
        }

        private void button_drucken_Click(object sender, EventArgs e)
        {
            // The existing comment says the port is closed after the measurement display, so it is
            // reopened before printing.
            MainForm.myDruckerPort.OpenDruckerPort();     // nach der Messwertanzeige ist der Port zu
            // A barcode is printed only for a non-empty ident. The three line feeds are sent in
            // any case.
            if (textBox_ger_ident_nr.Text != "") MainForm.myDrucker.BarCode(textBox_ger_ident_nr.Text);
            MainForm.myDrucker.WriteString("\n\n\n");
        }

        private void textBox_GotFocus(object sender, EventArgs e)
        {
            // Records the focused control as the Eingabe target and clears the other kind, so a
            // combo focus overrides an earlier text box and the reverse.
            if (sender is TextBox)
            {
                TextBox myTextBox = (TextBox)sender;
                if (myTextBox != null)
                    textBoxObj = myTextBox;
                comboBoxObj = null;
            }
            else
                if (sender is ComboBox)
                {
                    ComboBox myComboBox = (ComboBox)sender;
                    if (myComboBox != null)
                        comboBoxObj = myComboBox;
                    textBoxObj = null;
                }
        }


        private void button_start_Click(object sender, EventArgs e)
        {
            // Start works in two stages. From any other panel it loads the selected device (or a
            // blank form when no ident is chosen) and shows it read-only. On the device panel it
            // starts the test run.
            if (!panel_new_ger.Visible)
            {
                if (comboBox_ident_nr.Text != "")
                {
                    // Reuses the ident combo handler to load the device data for the current text.
                    this.comboBox_ident_nr_SelectedIndexChanged(this, EventArgs.Empty);
                }
                else
                {
                    // With no ident selected, the device form is blanked and the test-sequence
                    // list emptied.
                    GrundstellungGerDatenForm("");
                    comboBox_ger_pr_ablauf.Items.Clear();
                }
                OpenNewGeraetPanal(false, false);
                return;
            }
            else
            {
                // Error status 4 blocks the run: the user is warned and the form goes back to the
                // selection screen with default options.
                if (MainForm.myDaten.CheckErrStatus(4))
                {
                    MainForm.myMessageBox.Show(Texte.msg_str_42, Texte.msg_str_caption_2, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    SetGrundstellungIdentAuswahl();
                    MainForm.SetDefaultPruefOpt();
                    return;
                }
                MainForm.myDaten.SetSlStatus(2);
                PruefAblauf();
            }
        }

        private void PruefAblauf()
        {
            // Set true as soon as a step ends with anything other than OK. Every later step checks
            // it and is skipped, so the run stops at the first failed step but still reaches the
            // final display.
            bool test_ok_1 = false;
            // Clears status, measured values and results from any earlier run before the new
            // device's steps begin.
            MainForm.myDaten.ClrSklStatus(255);
            MainForm.myDaten.ClrSlStatus(253);
            MainForm.myDaten.ClrMessStatus(255);
            MainForm.myDaten.ClrRisoStatus(255);
            MainForm.myDaten.ClrErrStatus(255);
            MainForm.myDaten.ClrMessWerte();
            MainForm.myDaten.ClrErgebnissDat();

            GeraeteDat myGeraet = MainForm.myDaten.GetGeraeteDat();
            // Starts with every step bit of the device marked not OK. The mask 0xCC1FFFFF drops
            // the VDE, protection-class and option bits. Example: pr_ablauf 0x01200007 gives
            // 0x00000007. Steps that pass clear their own bit (the visual check and connection
            // test do so here).
            MainForm.pr_ablauf_not_ok = (myGeraet.pr_ablauf & 0xCC1FFFFFUL);
            // Tested-steps mask handed to the display later. In this method only the visual check
            // adds its bit.
            MainForm.pr_ablauf_getestet = 0;
            MainForm.myDaten.ClrSlStatus(8);

            // Prüfung Sichtkontrolle
            if ((myGeraet.pr_ablauf & 0x01UL) == 0x01UL)
            {
                // The test tag tells the shared InfoFrm/TestFrm which step is being run. Each
                // later step sets its own tag before showing the dialog.
                MainForm.myDaten.SetTestKenner(MainForm.myDaten.StringToByteArray("Sichtk"));
                // Abort from any step leaves the method at once, without the measurement display
                // and without resetting the form.
                if (MainForm.InfoFrm.ShowDialog() == DialogResult.Abort)
                {
                    return;
                }
                else
                {
                    // OK clears bit 0x01 in the not-OK mask. Any other result sets it and stops
                    // the remaining steps.
                    if (MainForm.InfoFrm.DialogResult != DialogResult.OK)
                    {
                        MainForm.pr_ablauf_not_ok |= 0x01UL;
                        test_ok_1 = true;
                    }
                    else
                        MainForm.pr_ablauf_not_ok &= ~0x01UL;
                    MainForm.pr_ablauf_getestet |= 0x01UL;
                }
            }
            // Prüfung Anschlusstest
            if (test_ok_1 != true && (myGeraet.pr_ablauf & 0x02UL) == 0x02UL)
            {
                // The connection test has its own call. OK clears bit 0x02, No ends the run
                // immediately, and any other result counts as a failure.
                DialogResult iDisp = MainForm.InfoFrm.AnschlussTest();
                switch (iDisp)
                {
                    case DialogResult.OK:
                        MainForm.pr_ablauf_not_ok &= ~0x02UL;
                        break;

                    case DialogResult.No:
                        return;

                    default:
                        // The result is copied into InfoFrm.DialogResult because the final check
                        // reads that property. If the connection test returned Abort, the
                        // measurement display is then skipped.
                        MainForm.InfoFrm.DialogResult = iDisp;
                        MainForm.pr_ablauf_not_ok |= 0x02UL;
                        test_ok_1 = true;
                        break;
                }
            }

            // Prüfung RSL
            if (test_ok_1 != true)
            {
                // RSL-Messwert
                if ((myGeraet.pr_ablauf & 0x04UL) == 0x04UL)
                {
                    // RSL with bit 0x04. When both the manufacturer and the system setting with
                    // index 1 are enabled, status 8 is set and 4 cleared before the dialog opens.
                    MainForm.myDaten.SetTestKenner(MainForm.myDaten.StringToByteArray("RSL"));
                    SetPruefOptRSL(myGeraet.pr_ablauf);
                    if (MainForm.myDaten.CheckHerstEinstellung(1) && MainForm.myDaten.CheckSysEinstellung(1) == true)
                    {
                        MainForm.myDaten.SetSlStatus(8);
                        MainForm.myDaten.ClrSlStatus(4);
                    }
                    if (MainForm.InfoFrm.ShowDialog() == DialogResult.Abort)
                    {
                        return;
                    }
                    else
                        if (MainForm.TestFrm.DialogResult != DialogResult.OK)
                            test_ok_1 = true;
                }
                // RSL-10
                if (test_ok_1 != true && (myGeraet.pr_ablauf & 0x08UL) == 0x08UL)
                {
                    // Second RSL variant (bit 0x08). Status 8 is cleared here without the setting
                    // check, and the step runs only if the first RSL step did not fail.
                    MainForm.myDaten.SetTestKenner(MainForm.myDaten.StringToByteArray("RSL"));
                    SetPruefOptRSL(myGeraet.pr_ablauf);
                    MainForm.myDaten.ClrSlStatus(8);
                    if (MainForm.InfoFrm.ShowDialog() == DialogResult.Abort)
                    {
                        return;
                    }
                    else
                        if (MainForm.TestFrm.DialogResult != DialogResult.OK)
                            test_ok_1 = true;
                }
            }

            // Prüfung RISO
            if (test_ok_1 != true)
            {
                // RISO-Messungen RE, RC
                if ((myGeraet.pr_ablauf & 0x10UL) == 0x10UL)
                {
                    // Three insulation variants, each with its own bit (0x10, 0x40000000,
                    // 0x80000000). The mask passed on makes SetPruefOptRISO select insulation
                    // status 1, 2 or 4.
                    MainForm.myDaten.SetTestKenner(MainForm.myDaten.StringToByteArray("RIso"));
                    SetPruefOptRISO(myGeraet.pr_ablauf, 0x10UL);
                    MainForm.myDaten.ClrSlStatus(8);
                    if (MainForm.InfoFrm.ShowDialog() == DialogResult.Abort)
                    {
                        return;
                    }
                    else
                        if (MainForm.TestFrm.DialogResult != DialogResult.OK)
                            test_ok_1 = true;
                }
                // RISO-Messungen RS 
                if (test_ok_1 != true && (myGeraet.pr_ablauf & 0x40000000UL) == 0x40000000UL)
                {
                    MainForm.myDaten.SetTestKenner(MainForm.myDaten.StringToByteArray("RIso"));
                    SetPruefOptRISO(myGeraet.pr_ablauf, 0x40000000UL);
                    MainForm.myDaten.ClrSlStatus(8);
                    if (MainForm.InfoFrm.ShowDialog() == DialogResult.Abort)
                    {
                        return;
                    }
                    else
                        if (MainForm.TestFrm.DialogResult != DialogResult.OK)
                            test_ok_1 = true;
                }
                // RISO-Messungen Ua 
                if (test_ok_1 != true && (myGeraet.pr_ablauf & 0x80000000UL) == 0x80000000UL)
                {
                    MainForm.myDaten.SetTestKenner(MainForm.myDaten.StringToByteArray("RIso"));
                    SetPruefOptRISO(myGeraet.pr_ablauf, 0x80000000UL);
                    MainForm.myDaten.ClrSlStatus(8);
                    if (MainForm.InfoFrm.ShowDialog() == DialogResult.Abort)
                    {
                        return;
                    }
                    else
                        if (MainForm.TestFrm.DialogResult != DialogResult.OK)
                            test_ok_1 = true;
                }
            }

            // Prüfung IPE
            if (test_ok_1 != true && (((myGeraet.pr_ablauf & 0x20UL) == 0x20UL)
                || ((myGeraet.pr_ablauf & 0x40UL) == 0x40UL)
                || ((myGeraet.pr_ablauf & 0x80UL) == 0x80UL)
                || ((myGeraet.pr_ablauf & 0x100UL) == 0x100UL)))
            {
                // Runs when any of the bits 0x20, 0x40, 0x80 or 0x100 is set. SetPruefOptIPE picks
                // one measuring method. The status-8 setup is skipped when bit 0x80 is among them.
                MainForm.myDaten.SetTestKenner(MainForm.myDaten.StringToByteArray("IPE"));
                SetPruefOptIPE(myGeraet.pr_ablauf);
                if (MainForm.myDaten.CheckHerstEinstellung(1) && MainForm.myDaten.CheckSysEinstellung(1) && (myGeraet.pr_ablauf & 0x80UL) != 0x80UL)
                {
                    MainForm.myDaten.SetSlStatus(8);
                    MainForm.myDaten.ClrSlStatus(4);
                }
                if (MainForm.InfoFrm.ShowDialog() == DialogResult.Abort)
                {
                    return;
                }
                else
                    if (MainForm.TestFrm.DialogResult != DialogResult.OK)
                        test_ok_1 = true;
            }

            // Prüfung IABL
            if (test_ok_1 != true && (((myGeraet.pr_ablauf & 0x2000UL) == 0x2000UL)
                || ((myGeraet.pr_ablauf & 0x4000UL) == 0x4000UL)
                || ((myGeraet.pr_ablauf & 0x8000UL) == 0x8000UL)
                || ((myGeraet.pr_ablauf & 0x10000UL) == 0x10000UL)))
            {
                // Same pattern for bits 0x2000–0x10000. Bit 0x8000 suppresses the status-8 setup.
                MainForm.myDaten.SetTestKenner(MainForm.myDaten.StringToByteArray("IABL"));
                SetPruefOptIABL(myGeraet.pr_ablauf);
                if (MainForm.myDaten.CheckHerstEinstellung(1) && MainForm.myDaten.CheckSysEinstellung(1) && (myGeraet.pr_ablauf & 0x8000UL) != 0x8000UL)
                {
                    MainForm.myDaten.SetSlStatus(8);
                    MainForm.myDaten.ClrSlStatus(4);
                }
                if (MainForm.InfoFrm.ShowDialog() == DialogResult.Abort)
                {
                    return;
                }
                else
                    if (MainForm.TestFrm.DialogResult != DialogResult.OK)
                        test_ok_1 = true;
            }

            // Prüfung PABL
            if (test_ok_1 != true && (((myGeraet.pr_ablauf & 0x4000000UL) == 0x4000000UL)
                || ((myGeraet.pr_ablauf & 0x8000000UL) == 0x8000000UL)))
            {
                // Uses two bits, 0x4000000 and 0x8000000. The second one suppresses the status-8
                // setup.
                MainForm.myDaten.SetTestKenner(MainForm.myDaten.StringToByteArray("PABL"));
                SetPruefOptPABL(myGeraet.pr_ablauf);
                if (MainForm.myDaten.CheckHerstEinstellung(1) && MainForm.myDaten.CheckSysEinstellung(1) && (myGeraet.pr_ablauf & 0x8000000UL) != 0x8000000UL)
                {
                    MainForm.myDaten.SetSlStatus(8);
                    MainForm.myDaten.ClrSlStatus(4);
                }
                if (MainForm.InfoFrm.ShowDialog() == DialogResult.Abort)
                {
                    return;
                }
                else
                    if (MainForm.TestFrm.DialogResult != DialogResult.OK)
                        test_ok_1 = true;
            }

            // Prüfung IBer
            if (test_ok_1 != true && (((myGeraet.pr_ablauf & 0x200UL) == 0x200UL)
                || ((myGeraet.pr_ablauf & 0x400UL) == 0x400UL)
                || ((myGeraet.pr_ablauf & 0x800UL) == 0x800UL)
                || ((myGeraet.pr_ablauf & 0x1000UL) == 0x1000UL)))
            {
                // Bits 0x200–0x1000. Bit 0x800 suppresses the status-8 setup.
                MainForm.myDaten.SetTestKenner(MainForm.myDaten.StringToByteArray("IBer"));
                SetPruefOptIBer(myGeraet.pr_ablauf);
                if (MainForm.myDaten.CheckHerstEinstellung(1) && MainForm.myDaten.CheckSysEinstellung(1) && (myGeraet.pr_ablauf & 0x800UL) != 0x800UL)
                {
                    MainForm.myDaten.SetSlStatus(8);
                    MainForm.myDaten.ClrSlStatus(4);
                }
                if (MainForm.InfoFrm.ShowDialog() == DialogResult.Abort)
                {
                    return;
                }
                else
                    if (MainForm.TestFrm.DialogResult != DialogResult.OK)
                        test_ok_1 = true;
            }

            // Prüfung Funkt
            if (test_ok_1 != true && (((myGeraet.pr_ablauf & 0x20000UL) == 0x20000UL)
                || ((myGeraet.pr_ablauf & 0x40000UL) == 0x40000UL)))
            {
                // Bits 0x20000 or 0x40000. Here the status-8 setup depends only on the two
                // settings.
                MainForm.myDaten.SetTestKenner(MainForm.myDaten.StringToByteArray("Funkt"));
                SetPruefOptFunkt(myGeraet.pr_ablauf);
                if (MainForm.myDaten.CheckHerstEinstellung(1) && MainForm.myDaten.CheckSysEinstellung(1))
                {
                    MainForm.myDaten.SetSlStatus(8);
                    MainForm.myDaten.ClrSlStatus(4);
                }
                if (MainForm.InfoFrm.ShowDialog() == DialogResult.Abort)
                {
                    return;
                }
                else
                    if (MainForm.TestFrm.DialogResult != DialogResult.OK)
                        test_ok_1 = true;
            }


            // Prüfung Kabel
            if (test_ok_1 != true && (myGeraet.pr_ablauf & 0x80000UL) == 0x80000UL)
            {
                // Bit 0x80000. No options are set before the dialog, only the tag and status 8
                // cleared.
                MainForm.myDaten.SetTestKenner(MainForm.myDaten.StringToByteArray("Kabel"));
                MainForm.myDaten.ClrSlStatus(8);
                if (MainForm.InfoFrm.ShowDialog() == DialogResult.Abort)
                {
                    return;
                }
                else
                    if (MainForm.TestFrm.DialogResult != DialogResult.OK)
                        test_ok_1 = true;
            }


            // Prüfung PELV
            if (test_ok_1 != true && (myGeraet.pr_ablauf & 0x100000UL) == 0x100000UL)
            {
                // Bit 0x100000. Handled like the cable step.
                MainForm.myDaten.SetTestKenner(MainForm.myDaten.StringToByteArray("PELV"));
                MainForm.myDaten.ClrSlStatus(8);
                if (MainForm.InfoFrm.ShowDialog() == DialogResult.Abort)
                {
                    return;
                }
                else
                    if (MainForm.TestFrm.DialogResult != DialogResult.OK)
                        test_ok_1 = true;
            }

            // Fertig 
            if (MainForm.InfoFrm.DialogResult != DialogResult.Abort)
            {
                // The display form is created once and reused, and it gets the main window
                // reference each time.
                if (MainForm.MessWertAnzeigeFrm == null)
                    MainForm.MessWertAnzeigeFrm = new MessWertAnzeige();       // PrGeraet-Anzeige
                MainForm.MessWertAnzeigeFrm.DasHauptfenster = this.DasHauptfenster;
                // Static fields of MessWertAnzeige carry the device mask, the tested mask and the
                // not-OK mask. They must be set before ShowDialog.
                MessWertAnzeige.mypr_ablauf = myGeraet.pr_ablauf;
                MessWertAnzeige.mypr_ablauf_test = MainForm.pr_ablauf_getestet;
                MessWertAnzeige.mypr_ablauf_not_ok = MainForm.pr_ablauf_not_ok;
                MessWertAnzeige.mysel_identnr = false;
                MessWertAnzeige.form_in_aktion = false;
                MainForm.MessWertAnzeigeFrm.ShowDialog();
                // After the display closes, the form returns to the selection screen with default
                // options for the next device.
                SetGrundstellungIdentAuswahl();
                MainForm.SetDefaultPruefOpt();
            }
        }

        private void button_new_ger_Click(object sender, EventArgs e)
        {
            // Starts the new-device path with an empty ident. The form is blanked before the VDE
            // panel opens, so the later panels edit fresh defaults.
            GrundstellungGerDatenForm("");
            button_neues_geraet = true;
            panel_auswahl.Visible = false;
            panel_vde_auswahl.Visible = true;
            SetButtonBackInfo();
        }

        private void button_left_Click(object sender, EventArgs e)
        {
            // Steps back one entry among customers that share the displayed name, using the shared
            // row index DBCountKundenRow. At index 0 nothing happens. If the address lookup finds
            // no record, the fields are cleared but the index still moves.
            if (panel_new_kunde.Visible == true)
            {
                KundenDat myKundenDat = new KundenDat();

                if (MainForm.myMitezaDB.DBCountKundenRow > 0)
                {
                    MainForm.myMitezaDB.DBCountKundenRow--;
                    DataRow myKunde = MainForm.myMitezaDB.DBGetKundenRowsIndexByName(MainForm.myMitezaDB.DBCountKundenRow, comboBox_kunde.Text);
                    // The full customer record is looked up by the name, street and postcode of
                    // the indexed row. A result above 0 means a record was filled.
                    if (MainForm.myMitezaDB.DBGetZalsazoKundenByAnschrift(ref myKundenDat, Convert.ToString(myKunde["Kunden_Name"]), Convert.ToString(myKunde["Kunden_Strasse"]), Convert.ToString(myKunde["Kunden_PLZ"])) > 0)
                    {
                        // The chosen customer is stored in myDaten as well as shown.
                        MainForm.myDaten.SetKundenDat(myKundenDat);
                        textBox_kunde_name.Text = myKundenDat.name;
                        textBox_kunde_adresse.Text = myKundenDat.strasse;
                        textBox_kunde_plz.Text = myKundenDat.plz;
                        textBox_kunde_wohnort.Text = myKundenDat.wohnort;
                        textBox_kunde_rufnummer.Text = myKundenDat.ruf_nummer;
                        textBox_kunden_fax.Text = myKundenDat.kunden_fax;
                        textBox_kunden_email.Text = myKundenDat.kunden_email;
                        textBox_anspr_partner.Text = myKundenDat.anspr_partner;
                        textBox_abteilung.Text = myKundenDat.abteilung;
                        textBox_anspr_rufnummer.Text = myKundenDat.anspr_rufnummer;
                        textBox_anspr_email.Text = myKundenDat.anspr_email;
                        textBox_kunde_bemerkung.Text = myKundenDat.bemerkung;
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


        private void button_rihgt_Click(object sender, EventArgs e)
        {
            if (panel_new_kunde.Visible == true)
            {
                KundenDat myKundenDat = new KundenDat();

                // Upper bound is DBMaxKundenAnz − 1. Example: 3 customers with the same name give
                // indices 0–2, so right works while the index is 0 or 1.
                if (MainForm.myMitezaDB.DBCountKundenRow < MainForm.myMitezaDB.DBMaxKundenAnz - 1)
                {
                    MainForm.myMitezaDB.DBCountKundenRow++;
                    DataRow myKunde = MainForm.myMitezaDB.DBGetKundenRowsIndexByName(MainForm.myMitezaDB.DBCountKundenRow, comboBox_kunde.Text);
                    if (MainForm.myMitezaDB.DBGetZalsazoKundenByAnschrift(ref myKundenDat, Convert.ToString(myKunde["Kunden_Name"]), Convert.ToString(myKunde["Kunden_Strasse"]), Convert.ToString(myKunde["Kunden_PLZ"])) > 0)
                    {
                        MainForm.myDaten.SetKundenDat(myKundenDat);
                        textBox_kunde_name.Text = myKundenDat.name;
                        textBox_kunde_adresse.Text = myKundenDat.strasse;
                        textBox_kunde_plz.Text = myKundenDat.plz;
                        textBox_kunde_wohnort.Text = myKundenDat.wohnort;
                        textBox_kunde_rufnummer.Text = myKundenDat.ruf_nummer;
                        textBox_kunden_fax.Text = myKundenDat.kunden_fax;
                        textBox_kunden_email.Text = myKundenDat.kunden_email;
                        textBox_anspr_partner.Text = myKundenDat.anspr_partner;
                        textBox_abteilung.Text = myKundenDat.abteilung;
                        textBox_anspr_rufnummer.Text = myKundenDat.anspr_rufnummer;
                        textBox_anspr_email.Text = myKundenDat.anspr_email;
                        textBox_kunde_bemerkung.Text = myKundenDat.bemerkung;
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

        private void button_ok_Click(object sender, EventArgs e)
        {

            if (panel_new_kunde.Visible == true)
            {
                // Leaves customer browsing: the arrow and ok buttons are hidden, the ident list is
                // queried again with the current search text, and the form goes back to selection.
                gradientFilledButton_left.Enabled = false;
                gradientFilledButton_left.Visible = false;
                gradientFilledButton_ok.Enabled = false;
                gradientFilledButton_ok.Visible = false;
                gradientFilledButton_rihgt.Enabled = false;
                gradientFilledButton_rihgt.Visible = false;
                FindIdentNr(textBox_suchfeld.Text);
                SetGrundstellungIdentAuswahl();
            }
        }


        /// <summary>
        /// Clears all four measuring-method flags on InfoFrm, then sets at most one: the first
        /// whose mask is non-zero and fully contained in pr_ablauf, checked in the order diff,
        /// direct, substitute, clamp. Example for IPE with 0x40 and 0x80 set: only the direct flag
        /// becomes true. A zero mask disables that method.
        /// </summary>
        private void SetMessArt(UInt64 pr_ablauf, UInt64 maske_diff, UInt64 maske_dir, UInt64 maske_ers, UInt64 maske_zange)
        {
            MainForm.InfoFrm.SetIDiff(false);
            MainForm.InfoFrm.SetIDir(false);
            MainForm.InfoFrm.SetIErs(false);
            MainForm.InfoFrm.SetIZange(false);
            if (maske_diff > 0 && (pr_ablauf & maske_diff) == maske_diff)
                MainForm.InfoFrm.SetIDiff(true);
            else
                if (maske_dir > 0 && (pr_ablauf & maske_dir) == maske_dir)
                    MainForm.InfoFrm.SetIDir(true);
                else
                    if (maske_ers > 0 && (pr_ablauf & maske_ers) == maske_ers)
                        MainForm.InfoFrm.SetIErs(true);
                    else
                        if (maske_zange > 0 && (pr_ablauf & maske_zange) == maske_zange)
                            MainForm.InfoFrm.SetIZange(true);
        }

        /// <summary>
        /// Copies the VDE 751 bit, the protection-class bits and the two RSL variant bits of the
        /// device mask onto the InfoFrm options for the RSL dialog.
        /// </summary>
        private void SetPruefOptRSL(UInt64 pr_ablauf)
        {
            // Prüfoptionen einstellen
            if ((pr_ablauf & 0x2000000UL) == 0x2000000UL)
                MainForm.InfoFrm.SetVDE_751(true);
            else
                MainForm.InfoFrm.SetVDE_751(false);

            if ((pr_ablauf & 0x200000UL) == 0x200000UL)
                MainForm.InfoFrm.SetSkl_1(true);
            else
                MainForm.InfoFrm.SetSkl_1(false);

            if ((pr_ablauf & 0x400000UL) == 0x400000UL)
                MainForm.InfoFrm.SetSkl_2(true);
            else
                MainForm.InfoFrm.SetSkl_2(false);

            if ((pr_ablauf & 0x100000UL) == 0x100000UL)
                MainForm.InfoFrm.SetSkl_3(true);
            else
                MainForm.InfoFrm.SetSkl_3(false);

            if ((pr_ablauf & 0x04UL) == 0x04UL)
                MainForm.InfoFrm.SetRSL_200(true);
            else
                MainForm.InfoFrm.SetRSL_200(false);

            if ((pr_ablauf & 0x08UL) == 0x08UL)
                MainForm.InfoFrm.SetRSL_10(true);
            else
                MainForm.InfoFrm.SetRSL_10(false);
        }

        /// <summary>
        /// Sets the VDE and protection-class options like the other setters, then marks which
        /// insulation variant runs. The masked value is compared with each of the three variant
        /// bits, and the match sets its status bit while clearing the other two. Example:
        /// riso_maske 0x40000000 with that bit set gives status 2 and clears 1 and 4.
        /// </summary>
        private void SetPruefOptRISO(UInt64 pr_ablauf, UInt64 riso_maske)
        {
            // Prüfoptionen einstellen
            if ((pr_ablauf & 0x2000000UL) == 0x2000000UL)
                MainForm.InfoFrm.SetVDE_751(true);
            else
                MainForm.InfoFrm.SetVDE_751(false);

            if ((pr_ablauf & 0x200000UL) == 0x200000UL)
                MainForm.InfoFrm.SetSkl_1(true);
            else
                MainForm.InfoFrm.SetSkl_1(false);

            if ((pr_ablauf & 0x400000UL) == 0x400000UL)
                MainForm.InfoFrm.SetSkl_2(true);
            else
                MainForm.InfoFrm.SetSkl_2(false);

            // Class 3 is shown when either 0x800000 or 0x100000 is set.
            if ((pr_ablauf & 0x800000UL) == 0x800000UL || (pr_ablauf & 0x100000UL) == 0x100000UL)
                MainForm.InfoFrm.SetSkl_3(true);
            else
                MainForm.InfoFrm.SetSkl_3(false);

            if ((pr_ablauf & riso_maske) == 0x10UL)
            {
                MainForm.myDaten.SetRisoStatus(1);
                MainForm.myDaten.ClrRisoStatus(2);
                MainForm.myDaten.ClrRisoStatus(4);
            }
            else
                if ((pr_ablauf & riso_maske) == 0x40000000UL)
                {
                    MainForm.myDaten.SetRisoStatus(2);
                    MainForm.myDaten.ClrRisoStatus(1);
                    MainForm.myDaten.ClrRisoStatus(4);
                }
                else
                    if ((pr_ablauf & riso_maske) == 0x80000000UL)
                    {
                        MainForm.myDaten.SetRisoStatus(4);
                        MainForm.myDaten.ClrRisoStatus(1);
                        MainForm.myDaten.ClrRisoStatus(2);
                    }

            // The last option comes from bit 0x20000000.
            if ((pr_ablauf & 0x20000000UL) == 0x20000000UL)
                MainForm.InfoFrm.SetRISO_CF_751(true);
            else
                MainForm.InfoFrm.SetRISO_CF_751(false);
        }

        /// <summary>
        /// Always marks the step as not VDE 751, then sets the protection classes and one of the
        /// four methods from bits 0x20–0x100.
        /// </summary>
        private void SetPruefOptIPE(UInt64 pr_ablauf)
        {
            // Prüfoption einstellen
            MainForm.InfoFrm.SetVDE_751(false);

            if ((pr_ablauf & 0x200000UL) == 0x200000UL)
                MainForm.InfoFrm.SetSkl_1(true);
            else
                MainForm.InfoFrm.SetSkl_1(false);

            if ((pr_ablauf & 0x400000UL) == 0x400000UL)
                MainForm.InfoFrm.SetSkl_2(true);
            else
                MainForm.InfoFrm.SetSkl_2(false);

            if ((pr_ablauf & 0x800000UL) == 0x800000UL || (pr_ablauf & 0x100000UL) == 0x100000UL)
                MainForm.InfoFrm.SetSkl_3(true);
            else
                MainForm.InfoFrm.SetSkl_3(false);

            SetMessArt(pr_ablauf, 0x20UL, 0x40UL, 0x80UL, 0x100UL);
        }

        /// <summary>
        /// Marks the step as VDE 751 and copies the two options from bits 0x10000000 and
        /// 0x20000000, then chooses the method from bits 0x2000–0x10000.
        /// </summary>
        private void SetPruefOptIABL(UInt64 pr_ablauf)
        {
            // Prüfoption einstellen
            MainForm.InfoFrm.SetVDE_751(true);

            if ((pr_ablauf & 0x200000UL) == 0x200000UL)
                MainForm.InfoFrm.SetSkl_1(true);
            else
                MainForm.InfoFrm.SetSkl_1(false);

            if ((pr_ablauf & 0x400000UL) == 0x400000UL)
                MainForm.InfoFrm.SetSkl_2(true);
            else
                MainForm.InfoFrm.SetSkl_2(false);

            if ((pr_ablauf & 0x800000UL) == 0x800000UL || (pr_ablauf & 0x100000UL) == 0x100000UL)
                MainForm.InfoFrm.SetSkl_3(true);
            else
                MainForm.InfoFrm.SetSkl_3(false);

            if ((pr_ablauf & 0x10000000UL) == 0x10000000UL)
                MainForm.InfoFrm.SetBF_751(true);
            else
                MainForm.InfoFrm.SetBF_751(false);

            if ((pr_ablauf & 0x20000000UL) == 0x20000000UL)
                MainForm.InfoFrm.SetCF_751(true);
            else
                MainForm.InfoFrm.SetCF_751(false);

            SetMessArt(pr_ablauf, 0x2000UL, 0x4000UL, 0x8000UL, 0x10000UL);
        }

        /// <summary>
        /// Same options as IABL. Only the direct and substitute methods exist here, so zero masks
        /// disable diff and clamp.
        /// </summary>
        private void SetPruefOptPABL(UInt64 pr_ablauf)
        {
            // Prüfoption einstellen
            MainForm.InfoFrm.SetVDE_751(true);

            if ((pr_ablauf & 0x200000UL) == 0x200000UL)
                MainForm.InfoFrm.SetSkl_1(true);
            else
                MainForm.InfoFrm.SetSkl_1(false);

            if ((pr_ablauf & 0x400000UL) == 0x400000UL)
                MainForm.InfoFrm.SetSkl_2(true);
            else
                MainForm.InfoFrm.SetSkl_2(false);

            if ((pr_ablauf & 0x800000UL) == 0x800000UL || (pr_ablauf & 0x100000UL) == 0x100000UL)
                MainForm.InfoFrm.SetSkl_3(true);
            else
                MainForm.InfoFrm.SetSkl_3(false);

            if ((pr_ablauf & 0x10000000UL) == 0x10000000UL)
                MainForm.InfoFrm.SetBF_751(true);
            else
                MainForm.InfoFrm.SetBF_751(false);

            if ((pr_ablauf & 0x20000000UL) == 0x20000000UL)
                MainForm.InfoFrm.SetCF_751(true);
            else
                MainForm.InfoFrm.SetCF_751(false);

            SetMessArt(pr_ablauf, 0x00, 0x4000000UL, 0x8000000UL, 0x00);
        }

        /// <summary>
        /// Not VDE 751. The method comes from bits 0x200–0x1000.
        /// </summary>
        private void SetPruefOptIBer(UInt64 pr_ablauf)
        {
            // Prüfoption einstellen
            MainForm.InfoFrm.SetVDE_751(false);

            if ((pr_ablauf & 0x200000UL) == 0x200000UL)
                MainForm.InfoFrm.SetSkl_1(true);
            else
                MainForm.InfoFrm.SetSkl_1(false);

            if ((pr_ablauf & 0x400000UL) == 0x400000UL)
                MainForm.InfoFrm.SetSkl_2(true);
            else
                MainForm.InfoFrm.SetSkl_2(false);

            if ((pr_ablauf & 0x800000UL) == 0x800000UL || (pr_ablauf & 0x100000UL) == 0x100000UL)
                MainForm.InfoFrm.SetSkl_3(true);
            else
                MainForm.InfoFrm.SetSkl_3(false);

            if ((pr_ablauf & 0x10000000UL) == 0x10000000UL)
                MainForm.InfoFrm.SetBF_751(true);
            else
                MainForm.InfoFrm.SetBF_751(false);

            if ((pr_ablauf & 0x20000000UL) == 0x20000000UL)
                MainForm.InfoFrm.SetCF_751(true);
            else
                MainForm.InfoFrm.SetCF_751(false);

            SetMessArt(pr_ablauf, 0x200UL, 0x400UL, 0x800UL, 0x1000UL);
        }

        /// <summary>
        /// Sets VDE and protection classes from the mask. For the method it chooses clamp when bit
        /// 0x10000 is set and diff otherwise, without going through SetMessArt.
        /// </summary>
        private void SetPruefOptFunkt(UInt64 pr_ablauf)
        {
            // Prüfoption einstellen
            if ((pr_ablauf & 0x2000000UL) == 0x2000000UL)
                MainForm.InfoFrm.SetVDE_751(true);
            else
                MainForm.InfoFrm.SetVDE_751(false);

            if ((pr_ablauf & 0x200000UL) == 0x200000UL)
                MainForm.InfoFrm.SetSkl_1(true);
            else
                MainForm.InfoFrm.SetSkl_1(false);

            if ((pr_ablauf & 0x400000UL) == 0x400000UL)
                MainForm.InfoFrm.SetSkl_2(true);
            else
                MainForm.InfoFrm.SetSkl_2(false);

            if ((pr_ablauf & 0x800000UL) == 0x800000UL || (pr_ablauf & 0x100000UL) == 0x100000UL)
                MainForm.InfoFrm.SetSkl_3(true);
            else
                MainForm.InfoFrm.SetSkl_3(false);

            MainForm.InfoFrm.SetIDiff(false);
            MainForm.InfoFrm.SetIDir(false);
            MainForm.InfoFrm.SetIErs(false);
            if ((pr_ablauf & 0x10000UL) == 0x10000UL)
                MainForm.InfoFrm.SetIZange(true);
            else
                MainForm.InfoFrm.SetIDiff(true);
        }

        /// <summary>
        /// Rebuilds the working device data from the form whenever another test sequence is picked.
        /// The sequence is looked up by name among the fixed sequences first and the variable ones
        /// second. Only a successful read replaces the device data and limit values in myDaten;
        /// otherwise both stay as they were.
        /// </summary>
        private void comboBox_ger_pr_ablauf_SelectedIndexChanged(object sender, EventArgs e)
        {
            bool db_read = false;

            // Current limit values serve as the starting point that the sequence read overwrites.
            GwDat myGwDat = MainForm.myDaten.GetGwDat();

            // Gerätedaten lesen
            GeraeteDat myGeraetDat = new GeraeteDat();
            myGeraetDat.ident_nr = textBox_ger_ident_nr.Text;
            myGeraetDat.bezeichnung = textBox_ger_bezeichnung.Text;
            myGeraetDat.serien_nr = textBox_ger_serien_nr.Text;
            myGeraetDat.abteilung = textBox_ger_abteilung.Text;
            myGeraetDat.bemerkung = textBox_ger_bemerkung.Text;
            myGeraetDat.pr_datum = dateTimePicker_ger.Value;
            myGeraetDat.pr_ablauf_name = comboBox_ger_pr_ablauf.Text;

            // Prüfablauf lesen
            if (MainForm.myMitezaDB.DBCheckPruefAblaufFest(comboBox_ger_pr_ablauf.Text, 0) == true)
                db_read = MainForm.myMitezaDB.DBGetPruefAblaufFest(comboBox_ger_pr_ablauf.Text, ref myGeraetDat.pr_ablauf, ref myGwDat);
            else
                if (MainForm.myMitezaDB.DBCheckPruefAblaufVar(comboBox_ger_pr_ablauf.Text, 0) == true)
                    db_read = MainForm.myMitezaDB.DBGetPruefAblaufVar(comboBox_ger_pr_ablauf.Text, ref myGeraetDat.pr_ablauf, ref myGwDat);

            if (db_read == true)
            {
                MainForm.myDaten.SetGeraeteDat(myGeraetDat);
                MainForm.myDaten.SetGwDat(myGwDat);
            }
        }
        
        /// <summary>
        /// Reacts to a customer selection. Zero matches by name leave both counters at "0". Exactly
        /// one match resets the row index, refills the ident list and stores the customer. Several
        /// matches show the first record on the customer panel so the arrows can pick the right
        /// one. Exceptions are swallowed and the wait cursor is cleared in finally.
        /// </summary>
        private void comboBox_Kunde_SelectedIndexChanged(object sender, EventArgs e)
        {
            DataRow myKunde = null;
            Int64 db_prueflings_anz = 0;
            KundenDat myKundenDat = new KundenDat();
            int anz;

            try
            {
                // Processes pending messages before the wait cursor appears.
                System.Windows.Forms.Application.DoEvents();
                MainForm.WaitCursorOn();
                 
                textBox_anz_pruefl.Text = "0";
                textBox_anz_pruefl_ges.Text = "0";
                anz = MainForm.myMitezaDB.DBGetKundenCountByName(comboBox_kunde.Text);
                if (anz == 0) return;
                if (anz == 1)
                {
                    // DBMaxKundenAnz and DBCountKundenRow define the browsing range that the arrow
                    // buttons use.
                    MainForm.myMitezaDB.DBMaxKundenAnz = anz;
                    MainForm.myMitezaDB.DBCountKundenRow = 0;
                    myKunde = MainForm.myMitezaDB.DBGetKundenRowsByName(comboBox_kunde.Text);
                    if (IniConfig.SystemAlleAnzeigen == true)
                    {
                        db_prueflings_anz = MainForm.myMitezaDB.DBSetComboBoxIdentNr(ref comboBox_ident_nr, comboBox_datenbank.Text, null, DateTime.MinValue, DateTime.MinValue, myKunde, textBox_suchfeld.Text, 0, true, true);
                    }
                    else
                    {
                        db_prueflings_anz = MainForm.myMitezaDB.DBSetComboBoxIdentNr(ref comboBox_ident_nr, comboBox_datenbank.Text, null, dateTimePicker_next_test.Value.Date, DateTime.MinValue, myKunde, textBox_suchfeld.Text, 0, true, true);
                    }

                    if (MainForm.myMitezaDB.DBGetZalsazoKundenByAnschrift(ref myKundenDat, Convert.ToString(myKunde["Kunden_Name"]), Convert.ToString(myKunde["Kunden_Strasse"]), Convert.ToString(myKunde["Kunden_PLZ"])) > 0)
                        MainForm.myDaten.SetKundenDat(myKundenDat);
                }
                else
                {
                    MainForm.myMitezaDB.DBMaxKundenAnz = anz;
                    MainForm.myMitezaDB.DBCountKundenRow = 0;
                    myKunde = MainForm.myMitezaDB.DBGetKundenRowsIndexByName(0, comboBox_kunde.Text);
                    if (MainForm.myMitezaDB.DBGetZalsazoKundenByAnschrift(ref myKundenDat, Convert.ToString(myKunde["Kunden_Name"]), Convert.ToString(myKunde["Kunden_Strasse"]), Convert.ToString(myKunde["Kunden_PLZ"])) > 0)
                    {
                        MainForm.myDaten.SetKundenDat(myKundenDat);
                        textBox_kunde_name.Text = myKundenDat.name;
                        textBox_kunde_adresse.Text = myKundenDat.strasse;
                        textBox_kunde_plz.Text = myKundenDat.plz;
                        textBox_kunde_wohnort.Text = myKundenDat.wohnort;
                        textBox_kunde_rufnummer.Text = myKundenDat.ruf_nummer;
                        textBox_kunden_fax.Text = myKundenDat.kunden_fax;
                        textBox_kunden_email.Text = myKundenDat.kunden_email;
                        textBox_anspr_partner.Text = myKundenDat.anspr_partner;
                        textBox_abteilung.Text = myKundenDat.abteilung;
                        textBox_anspr_rufnummer.Text = myKundenDat.anspr_rufnummer;
                        textBox_anspr_email.Text = myKundenDat.anspr_email;
                        textBox_kunde_bemerkung.Text = myKundenDat.bemerkung;
                        OpenKundenAuswahlPanal();
                    }
                }
                textBox_anz_pruefl.Text = comboBox_ident_nr.Items.Count.ToString();
                textBox_anz_pruefl_ges.Text = db_prueflings_anz.ToString();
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
        /// Opens the device chosen in the ident combo. It acts only while the selection panel is
        /// visible and the ident combo itself has focus (not the database or customer combo), so
        /// list refills and programmatic text changes do not open a device.
        /// </summary>
        private void comboBox_ident_nr_SelectedIndexChanged(object sender, EventArgs e)
        {
            GeraeteDat myGeraetDat = new GeraeteDat();
            DataRow myKunde = null;

            try
            {
                System.Windows.Forms.Application.DoEvents();
                MainForm.WaitCursorOn();
                if (panel_auswahl.Visible == true && !comboBox_datenbank.Focused && !comboBox_kunde.Focused && comboBox_ident_nr.Focused)
                {
                    MainForm.myRfid.SetRfidReturn();
                    myKunde = MainForm.myMitezaDB.DBGetKundenRowsIndexByName(MainForm.myMitezaDB.DBCountKundenRow, comboBox_kunde.Text);
                    // The device is looked up by ident and the Kunden_Index of the current
                    // customer row, so the same ident under another customer is not found.
                    if (MainForm.myMitezaDB.DBGetZalsazoGeraete(ref myGeraetDat, comboBox_ident_nr.Text, Convert.ToInt32(myKunde["Kunden_Index"])))
                    {
                        try
                        {
                            // A device without a test sequence (pr_ablauf 0) or a call while the
                            // customer panel is visible gets the editable form. The sequence combo
                            // turns red for 0, and the VDE panel is shown so a sequence can be
                            // chosen.
                            if (panel_new_kunde.Visible == true || myGeraetDat.pr_ablauf == 0)
                            {
                                if (myGeraetDat.pr_ablauf == 0) comboBox_ger_pr_ablauf.BackColor = Color.Red;
                                else comboBox_ger_pr_ablauf.BackColor = Color.White;
                                SetGerDatenForm(myGeraetDat, true);
                                panel_vde_auswahl.Visible = true;
                            }
                            else
                            {
                                // A device with a sequence is shown read-only, and Start is
                                // offered on the device panel.
                                SetGerDatenForm(myGeraetDat, false);
                                OpenNewGeraetPanal(false, false);
                            }
                            MainForm.myDaten.SetGeraeteDat(myGeraetDat);
                        }
                        catch (Exception)
                        {
                            // If building the form fails, the user still gets the VDE panel unless
                            // the customer panel is showing.
                            if (!panel_new_kunde.Visible)
                                panel_vde_auswahl.Visible = true;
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

        private void comboBox_datenbank_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Datenbank aktivieren
            try
            {
                System.Windows.Forms.Application.DoEvents();
                MainForm.WaitCursorOn();
                // Opens the chosen database by name, then fills the customer combo and preselects
                // the ini customer. A failed customer fill shows a message, and a failed open does
                // nothing visible.
                if (MainForm.myMitezaDB.DBZalsazoOpen(comboBox_datenbank.Text, true))
                {
                    if (MainForm.myMitezaDB.DBSetComboBoxKunde(ref comboBox_kunde, IniConfig.DatenbankKundenName) != true)
                        MainForm.myMessageBox.Show(Texte.msg_str_20, Texte.msg_str_caption_3, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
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

        private void button_save_Click(object sender, EventArgs e)
        {
            try
            {
                // Acts only on the device panel. DialogResult.None from SaveGerDaten (invalid
                // ident, or nothing stored) keeps the editable form open. OK or a declined save
                // switches to the read-only view of what myDaten now holds.
                if (panel_new_ger.Visible == true)
                {
                    DialogResult result = SaveGerDaten();

                    GeraeteDat myGeraetDat = MainForm.myDaten.GetGeraeteDat();
                    if (result == DialogResult.None)
                    {
                        OpenNewGeraetPanal(true, false);
                    }
                    else
                    {
                        SetGerDatenForm(myGeraetDat, false);
                        SetGerDatenFelder(false);
                        OpenNewGeraetPanal(false, false);
                    }
                }
            }
            catch (Exception)
            {
                MainForm.WaitCursorOff();
                MainForm.myMessageBox.Show(Texte.msg_str_50, Texte.msg_str_caption_3, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Returns No when the user declines the confirmation, OK when the database add or an RFID
        /// write succeeded, and None otherwise. It starts from the device data in myDaten, so
        /// fields not set here (for example next_pruefung when its box is empty) keep their
        /// previous values.
        /// </summary>
        private DialogResult SaveGerDaten()
        {
            DialogResult result = DialogResult.None;
            GeraeteDat myGeraetDat = MainForm.myDaten.GetGeraeteDat();

            if (MainForm.myMessageBox.Show(Texte.msg_str_30, Texte.msg_str_caption_3, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                textBox_anz_pruefl.Text = "0";
                textBox_anz_pruefl_ges.Text = "0";
                // The ident must be non-empty and start with a letter or digit. Example: "-12" is
                // rejected with a message.
                if ((textBox_ger_ident_nr.Text != "") && (Char.IsLetterOrDigit(textBox_ger_ident_nr.Text, 0)))
                {
                    MainForm.WaitCursorOn();
                    myGeraetDat.ident_nr = textBox_ger_ident_nr.Text;
                    myGeraetDat.bezeichnung = textBox_ger_bezeichnung.Text;
                    myGeraetDat.hersteller = textBox_ger_hersteller.Text;
                    myGeraetDat.serien_nr = textBox_ger_serien_nr.Text;
                    myGeraetDat.abteilung = textBox_ger_abteilung.Text;
                    myGeraetDat.bemerkung = textBox_ger_bemerkung.Text;

                    // Convert.ToUInt32 and Convert.ToSingle throw on text that does not parse. The
                    // exception leaves this method and is reported by button_save_Click. Float
                    // fields parse with the current culture, so the default "1,5" reads as 1.5
                    // only where the comma is the decimal separator.
                    if (textBox_ger_pruefintervall.Text != "")
                        myGeraetDat.pruefintervall = Convert.ToUInt32(textBox_ger_pruefintervall.Text);
                    else
                        myGeraetDat.pruefintervall = 0;
                    if (textBox_ger_pnenn.Text != "")
                        myGeraetDat.p_nenn = Convert.ToSingle(textBox_ger_pnenn.Text);
                    else
                        myGeraetDat.p_nenn = 0;

                    // An empty cable field is stored as 0, as it is shown empty when loaded with 0.
                    if (textBox_ger_leit_laenge.Text != "")
                        myGeraetDat.leit_laenge = Convert.ToSingle(textBox_ger_leit_laenge.Text);
                    else
                        myGeraetDat.leit_laenge = 0;
                    if (textBox_ger_anz_leiter.Text != "")
                        myGeraetDat.anz_leiter = Convert.ToSingle(textBox_ger_anz_leiter.Text);
                    else
                        myGeraetDat.anz_leiter = 0;
                    if (textBox_ger_leit_quersch.Text != "")
                        myGeraetDat.leit_quersch = Convert.ToSingle(textBox_ger_leit_quersch.Text);
                    else
                        myGeraetDat.leit_quersch = 0;
                    if (textBox_ger_u_ausg.Text != "")
                        myGeraetDat.u_ausg = Convert.ToSingle(textBox_ger_u_ausg.Text);
                    else
                        myGeraetDat.u_ausg = 0;


                    // Test date comes from the picker. The next test date is parsed from the
                    // read-only box, which holds the date plus interval.
                    myGeraetDat.pr_datum = dateTimePicker_ger.Value;
                    if (textBox_ger_next_pruefung.Text != "")
                        myGeraetDat.next_pruefung = Convert.ToDateTime(textBox_ger_next_pruefung.Text);
                    myGeraetDat.pr_ablauf_name = comboBox_ger_pr_ablauf.Text;
                    // Index and bit mask of the sequence are read from the database by the
                    // selected name, not taken from the combo's items.
                    myGeraetDat.pr_ablauf_index = MainForm.myMitezaDB.DBGetPruefAblaufIndex(comboBox_ger_pr_ablauf.Text);
                    myGeraetDat.pr_ablauf = MainForm.myMitezaDB.DBGetPruefAblauf(comboBox_ger_pr_ablauf.Text);
                    // Extra-test options come from the values last confirmed in the extra-test
                    // setup.
                    myGeraetDat.pr_optionen = MainForm.eingabe_zusatzdat.zusatz_pruef;
                    MainForm.myDaten.SetGeraeteDat(myGeraetDat);
                    // The new device is stored under the current database, customer row index and
                    // customer name. The call also receives the ident combo.
                    if (MainForm.myMitezaDB.DBAddNewGeraetDB(comboBox_ident_nr, comboBox_datenbank.Text, MainForm.myMitezaDB.DBCountKundenRow, comboBox_kunde.Text, myGeraetDat) == true)
                    {
                        if (myGeraetDat.pr_ablauf == 0) comboBox_ger_pr_ablauf.BackColor = Color.Red;
                        else comboBox_ger_pr_ablauf.BackColor = Color.White;

                        // Both counters show the list size after the add.
                        textBox_anz_pruefl_ges.Text = textBox_anz_pruefl.Text = comboBox_ident_nr.Items.Count.ToString();
                        // Flags the setup and device-selection forms so they reload their lists.
                        SetupForm.change_db_daten = true;
                        PrueflingsAuswahl.change_db_daten = true;
                        result = DialogResult.OK;
                    }
                    // With an RFID reader present (Com8) the user may also write the device to a
                    // tag. The call waits until the reader finishes, and OK is returned even if
                    // the database add failed.
                    if (MainForm.myDeviceNotifications.Com8 == true && MainForm.myMessageBox.Show(Texte.msg_str_62, Texte.msg_str_caption_1, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        MainForm.myRfid.SetGeraeteDat(myGeraetDat);
                        MainForm.myRfid.SetReadWriteKennung(13, true);
                        MainForm.myRfid.WaitReadWriteChange(13);

                        result = DialogResult.OK;
                    }

                    MainForm.WaitCursorOff();
                }
                else
                {
                    MainForm.myMessageBox.Show(Texte.msg_str_18, Texte.msg_str_caption_3, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                }
            }
            else
            {
                result = DialogResult.No;
            }
            // Focus returns to the ident field whatever the outcome.
            textBox_ger_ident_nr.Focus();
            return result;
        }

        /// <summary>
        /// Opens the setup dialog for extra tests on a temporary copy. The current limit and extra
        /// data are saved, the form's extra values are loaded into myDaten, and after the dialog
        /// both saved values are restored. An OK from the dialog survives only in
        /// MainForm.eingabe_zusatzdat and the power field.
        /// </summary>
        private void gradientFilledButton_zusatz_pruefung_Click(object sender, EventArgs e)
        {
            MainForm.WaitCursorOn();
            MainForm.save_gwdat = MainForm.myDaten.GetGwDat();
            MainForm.save_zusatzdat = MainForm.myDaten.GetZusatzDat();

            MainForm.myDaten.SetZusatzDat(MainForm.eingabe_zusatzdat);

            // The setup button is disabled while the extra-test dialog is used.
            gradientFilledButton_setup.Enabled = false;
            MainForm.setup_parameter = 6; // Zusatzprüfung
            // Clears the test tag, so the setup dialog is not tied to a measurement step.
            MainForm.myDaten.SetTestKenner(MainForm.myDaten.StringToByteArray(null));

            if (MainForm.setupFrm == null)
            {
                MainForm.setupFrm = new SetupForm();
                MainForm.setupFrm.DasHauptfenster = this.DasHauptfenster;
            }
            MainForm.setupFrm.ShowDialog();
            if (MainForm.setupFrm.DialogResult == DialogResult.OK)
            {
                ZusatzDat myZusatzDat = MainForm.myDaten.GetZusatzDat();
                // A power of 0 is shown as an empty field, which SaveGerDaten turns back into 0.
                if (myZusatzDat.p_nenn == 0)
                    textBox_ger_pnenn.Text = "";
                else
                    textBox_ger_pnenn.Text = myZusatzDat.p_nenn.ToString();
                MainForm.eingabe_zusatzdat = MainForm.myDaten.GetZusatzDat();
            }
            MainForm.myDaten.SetGwDat(MainForm.save_gwdat);
            MainForm.myDaten.SetZusatzDat(MainForm.save_zusatzdat);
        }

        /// <summary>
        /// Entry point for an ident from the Eingabe dialog or from any other caller holding this
        /// form. The lock makes concurrent calls run one after another. Without the storage card it
        /// can only read a device from RFID. With the card it reloads the lists if needed and
        /// either selects a known ident or offers to create a new device.
        /// </summary>
        public void SetIdentNr(string ident_nr)
        {
            lock (thisLock)
            {
                GeraeteDat myGeraetDat = new GeraeteDat();

                MainForm.WaitCursorOn();

                // Datenstatus der Speicherkarte abfragen
                if (MainForm.CheckStorageCard(!MainForm.myDeviceNotifications.Com8, true) != 0)
                {
                    comboBox_datenbank.Items.Clear();
                    comboBox_kunde.Items.Clear();
                    comboBox_ident_nr.Items.Clear();
                    textBox_anz_pruefl.Text = "";
                    textBox_anz_pruefl_ges.Text = "";

                    // wenn RFID angeschlossen, dann RFID auslesen
                    if (MainForm.myDeviceNotifications.Com8 == true && MainForm.myMessageBox.Show(Texte.msg_str_63, Texte.msg_str_caption_1, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        // Starts an RFID read and waits for it. The result is used only while the
                        // form is active.
                        MainForm.myRfid.SetReadWriteKennung(5, true);
                        MainForm.myRfid.WaitReadWriteChange(5);

                        if (form_in_aktion == true)
                        {
                            myGeraetDat = MainForm.myRfid.GetGeraeteDat();
                            MainForm.myDaten.SetGeraeteDat(myGeraetDat);
                            // An empty ident leads to the new-device path with the RFID data
                            // stored in myDaten. Otherwise the read device is shown read-only.
                            if (ident_nr == "")
                            {
                                GrundstellungGerDatenForm(ident_nr);
                                button_neues_geraet = true;
                                panel_auswahl.Visible = false;
                                panel_vde_auswahl.Visible = true;
                                SetButtonBackInfo();
                            }
                            else
                            {
                                SetGerDatenForm(myGeraetDat, false);
                                OpenNewGeraetPanal(false, false);
                            }
                        }
                    }
                }
                else
                {
                    // After a search the list holds only the hits: the customer's whole list is read again.
                    change_db_daten |= !comboBox_ident_nr.Items.Contains(ident_nr);
                    // Datenstatus der Datenbank abfragen
                    ReadDatenbank();
                    // A result above 0 means the ident exists in the database.
                    if (MainForm.myMitezaDB.DBFindZalsazoGeraete_ID(ident_nr) > 0)
                    {
                        if ((this.comboBox_ident_nr.Items.Contains(ident_nr)) == true)
                        {
                            // Focus is set first because the ident handler acts only while the
                            // combo has focus.
                            comboBox_ident_nr.Focus();
                            if (comboBox_ident_nr.Text != ident_nr)
                            {
                                // When the text already equals the ident, the handler is called
                                // directly instead of changing the text.
                                comboBox_ident_nr.Text = ident_nr;
                            }
                            else
                            {
                                this.comboBox_ident_nr_SelectedIndexChanged(this, EventArgs.Empty);
                            }
                        }
                        else
                        {
                            // The ident is in the database but not in the current list, for
                            // example because of the customer or date filter, so it is reported
                            // rather than opened.
                            MainForm.myMessageBox.Show(Texte.msg_str_56, Texte.msg_str_caption_3, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                        }
                    }
                    else
                    {
                        // Unknown idents can be created. Yes opens the new-device path with the
                        // ident already filled in.
                        if (MainForm.myMessageBox.Show(Texte.msg_str_55, Texte.msg_str_caption_3, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                        {
                            GrundstellungGerDatenForm(ident_nr);
                            button_neues_geraet = true;
                            panel_auswahl.Visible = false;
                            panel_vde_auswahl.Visible = true;
                            SetButtonBackInfo();
                        }
                    }
                }

                MainForm.WaitCursorClr();
            }
        }

        /// <summary>
        /// Shows the device panel. With mode true it is an editable new record (save and Eingabe
        /// offered, start hidden). With false it is a read-only view with Start offered and a white
        /// sequence combo. The selection button is hidden and back is reset to one 80-pixel slot.
        /// </summary>
        private void OpenNewGeraetPanal(bool mode, bool err_mode)
        {
            button_new_ger.Enabled = false;
            button_new_ger.Visible = false;
            this.gradientFilledButton_back.Bounds = new Rectangle(0, 0, 80, 36);
            gradientFilledButton_back.Refresh();
            if (mode)
            {
                this.Text = Texte.setup_frm_str_new_dat;
                gradientFilledButton_start.Enabled = false;
                gradientFilledButton_start.Visible = false;
                gradientFilledButton_save.Enabled = true;
                gradientFilledButton_save.Visible = true;
                gradientFilledButton_eingabe.Enabled = true;
                gradientFilledButton_eingabe.Visible = true;
            }
            else
            {
                this.Text = Texte.auto_frm_str_prueflings_dat;
                gradientFilledButton_start.Enabled = true;
                gradientFilledButton_start.Visible = true;
                gradientFilledButton_save.Enabled = false;
                gradientFilledButton_save.Visible = false;
                gradientFilledButton_eingabe.Enabled = false;
                gradientFilledButton_eingabe.Visible = false;
                comboBox_ger_pr_ablauf.BackColor = Color.White;
            }
            panel_auswahl.Visible = false;
            panel_new_ger.Visible = true;
            textBox_ger_ident_nr.Focus();
        }

        private void GrundstellungGerDatenForm(string ident_nr)
        {
            // Fills the device form with defaults for a new device: 12-month interval, 5 for the
            // cable length, "1,5" for the cross-section, 3 conductors when the sk1 bit is set and
            // 2 otherwise, the default PELV voltage and the null date. It also clears the
            // extra-test values and enables every field.
            DefaultGwDat myDefaultGwDat = MainForm.myDaten.GetDefaultGwDat();

            textBox_ger_ident_nr.Text = ident_nr;
            textBox_ger_bezeichnung.Text = "";
            textBox_ger_hersteller.Text = "";
            textBox_ger_serien_nr.Text = "";
            textBox_ger_abteilung.Text = "";
            textBox_ger_bemerkung.Text = "";
            textBox_ger_pruefintervall.Text = "12";
            textBox_ger_pnenn.Text = "";
            // These assignments raise textBox_TextChanged, which also makes the changed box the
            // Eingabe target.
            textBox_ger_leit_laenge.Text = "5";
            if ((selekt_maske_pr_ablauf & 0x200000UL) == 0x200000UL)
                textBox_ger_anz_leiter.Text = "3";
            else
                textBox_ger_anz_leiter.Text = "2";
            textBox_ger_leit_quersch.Text = "1,5";
            textBox_ger_u_ausg.Text = myDefaultGwDat.PelvGwDat.gw_pelv_upe.ToString();
            dateTimePicker_ger.Value = Konstanten.MYNULLDATE;
            textBox_ger_next_pruefung.Text = DateTime.Now.Date.ToShortDateString();
            MainForm.eingabe_zusatzdat.p_nenn = 0;
            MainForm.eingabe_zusatzdat.zusatz_pruef = 0;

            textBox_ger_ident_nr.Enabled = true;
            textBox_ger_bezeichnung.Enabled = true;
            textBox_ger_hersteller.Enabled = true;
            textBox_ger_serien_nr.Enabled = true;
            textBox_ger_abteilung.Enabled = true;
            textBox_ger_bemerkung.Enabled = true;
            textBox_ger_pruefintervall.Enabled = true;
            textBox_ger_pnenn.Enabled = true;
            textBox_ger_leit_laenge.Enabled = true;
            textBox_ger_anz_leiter.Enabled = true;
            textBox_ger_leit_quersch.Enabled = true;
            textBox_ger_u_ausg.Enabled = true;
            dateTimePicker_ger.Enabled = true;
            textBox_ger_next_pruefung.Enabled = true;
            comboBox_ger_pr_ablauf.Enabled = true;
            comboBox_ger_pr_ablauf.Visible = true;
            comboBox_ger_pr_ablauf.BackColor = Color.White;
            textBox_ger_pr_ablauf.Enabled = true;
            textBox_ger_pr_ablauf.Visible = false;

        }

        /// <summary>
        /// Switches the device fields between edit and view. In view mode the sequence combo is
        /// hidden and the read-only text box is moved onto its location. Setup is offered only in
        /// edit mode and print only in view mode.
        /// </summary>
        private void SetGerDatenFelder(bool mode)
        {
            textBox_ger_ident_nr.Enabled = mode;
            textBox_ger_bezeichnung.Enabled = mode;
            textBox_ger_hersteller.Enabled = mode;
            textBox_ger_serien_nr.Enabled = mode;
            textBox_ger_abteilung.Enabled = mode;
            textBox_ger_bemerkung.Enabled = mode;
            textBox_ger_pruefintervall.Enabled = mode;
            textBox_ger_pnenn.Enabled = mode;
            textBox_ger_leit_laenge.Enabled = mode;
            textBox_ger_anz_leiter.Enabled = mode;
            textBox_ger_leit_quersch.Enabled = mode;
            textBox_ger_u_ausg.Enabled = mode;
            dateTimePicker_ger.Enabled = mode;
            textBox_ger_next_pruefung.Enabled = mode;
            comboBox_ger_pr_ablauf.Enabled = mode;
            comboBox_ger_pr_ablauf.Visible = mode;
            textBox_ger_pr_ablauf.Location = comboBox_ger_pr_ablauf.Location;
            textBox_ger_pr_ablauf.Enabled = mode;
            textBox_ger_pr_ablauf.Visible = !mode;
            gradientFilledButton_setup.Enabled = mode;
            gradientFilledButton_setup.Visible = mode;
            if (mode == true)
            {
                gradientFilledButton_drucken.Enabled = false;
                gradientFilledButton_drucken.Visible = false;
            }
            else
            {
                gradientFilledButton_drucken.Enabled = true;
                gradientFilledButton_drucken.Visible = true;
            }
        }

        /// <summary>
        /// Copies a device record into the form. Zero values for power, cable length, conductors,
        /// cross-section and voltage appear as empty fields, which SaveGerDaten turns back into 0.
        /// Edit mode fills the sequence combo filtered by selekt_maske_pr_ablauf. View mode reloads
        /// the sequence bits and limits by name into myDaten.
        /// </summary>
        private void SetGerDatenForm(GeraeteDat mygeraeteDat, bool mode)
        {
            #region Form
            try
            {
                textBox_ger_ident_nr.Text = mygeraeteDat.ident_nr;
                textBox_ger_bezeichnung.Text = mygeraeteDat.bezeichnung;
                textBox_ger_hersteller.Text = mygeraeteDat.hersteller;
                textBox_ger_serien_nr.Text = mygeraeteDat.serien_nr;
                textBox_ger_abteilung.Text = mygeraeteDat.abteilung;
                textBox_ger_bemerkung.Text = mygeraeteDat.bemerkung;
                // "####0" prints whole numbers without grouping, so an interval of 12 shows "12"
                // and 0 shows "0". "##0.#" keeps at most one decimal, so 5 shows "5" and 1.5 shows
                // "1,5" or "1.5" by culture.
                textBox_ger_pruefintervall.Text = mygeraeteDat.pruefintervall.ToString("####0");
                if (mygeraeteDat.p_nenn == 0)
                    textBox_ger_pnenn.Text = "";
                else
                    textBox_ger_pnenn.Text = mygeraeteDat.p_nenn.ToString("##0.#");
                if (mygeraeteDat.leit_laenge == 0)
                    textBox_ger_leit_laenge.Text = "";
                else
                    textBox_ger_leit_laenge.Text = mygeraeteDat.leit_laenge.ToString("##0.#");
                if (mygeraeteDat.anz_leiter == 0)
                    textBox_ger_anz_leiter.Text = "";
                else
                    textBox_ger_anz_leiter.Text = mygeraeteDat.anz_leiter.ToString("####0");
                if (mygeraeteDat.leit_quersch == 0)
                    textBox_ger_leit_quersch.Text = "";
                else
                    textBox_ger_leit_quersch.Text = mygeraeteDat.leit_quersch.ToString("##0.#");
                if (mygeraeteDat.u_ausg == 0)
                    textBox_ger_u_ausg.Text = "";
                else
                    textBox_ger_u_ausg.Text = mygeraeteDat.u_ausg.ToString("####0");
                dateTimePicker_ger.Value = mygeraeteDat.pr_datum;
                textBox_ger_next_pruefung.Text = mygeraeteDat.next_pruefung.ToShortDateString();
            }
            catch (Exception)
            {
            }
            if (mode)
                MainForm.myMitezaDB.DBSetComboBoxGerPruefAblauf(ref comboBox_ger_pr_ablauf, mygeraeteDat.pr_ablauf_name, mygeraeteDat.pr_ablauf_index, selekt_maske_pr_ablauf);
            else
            {
                bool db_read = false;
                GwDat myGwDat = MainForm.myDaten.GetGwDat();

                // The read-only box shows the sequence name. The lookup order (fixed, then
                // variable) matches comboBox_ger_pr_ablauf_SelectedIndexChanged.
                textBox_ger_pr_ablauf.Text = mygeraeteDat.pr_ablauf_name;
                // Prüfablauf lesen
                if (MainForm.myMitezaDB.DBCheckPruefAblaufFest(textBox_ger_pr_ablauf.Text, 0) == true)
                    db_read = MainForm.myMitezaDB.DBGetPruefAblaufFest(textBox_ger_pr_ablauf.Text, ref mygeraeteDat.pr_ablauf, ref myGwDat);
                else
                    if (MainForm.myMitezaDB.DBCheckPruefAblaufVar(textBox_ger_pr_ablauf.Text, 0) == true)
                        db_read = MainForm.myMitezaDB.DBGetPruefAblaufVar(textBox_ger_pr_ablauf.Text, ref mygeraeteDat.pr_ablauf, ref myGwDat);

                if (db_read == true)
                {
                    MainForm.myDaten.SetGeraeteDat(mygeraeteDat);
                    MainForm.myDaten.SetGwDat(myGwDat);
                }
            }
            #endregion Form
            // Extra-test values follow the displayed device, so a later save or extra-test setup
            // starts from them.
            MainForm.eingabe_zusatzdat.p_nenn = mygeraeteDat.p_nenn;
            MainForm.eingabe_zusatzdat.zusatz_pruef = mygeraeteDat.pr_optionen;
            SetGerDatenFelder(mode);
        }

        private void OpenNewKundenPanal()
        {
            // Shows the customer panel for entering a new customer, with save and Eingabe offered
            // and start and setup hidden.
            gradientFilledButton_start.Enabled = false;
            gradientFilledButton_start.Visible = false;
            gradientFilledButton_setup.Enabled = false;
            gradientFilledButton_setup.Visible = false;
            gradientFilledButton_save.Enabled = true;
            gradientFilledButton_save.Visible = true;
            gradientFilledButton_eingabe.Enabled = true;
            gradientFilledButton_eingabe.Visible = true;
            panel_auswahl.Visible = false;
            this.Text = Texte.setup_frm_str_new_kunde;
            panel_new_kunde.Visible = true;
            textBox_kunde_name.Focus();
        }

        private void OpenKundenAuswahlPanal()
        {
            // Shows the customer panel for choosing among same-name customers. The left, ok and
            // right buttons take the middle slots, and save and start stay hidden.
            gradientFilledButton_start.Enabled = false;
            gradientFilledButton_start.Visible = false;
            gradientFilledButton_save.Enabled = false;
            gradientFilledButton_save.Visible = false;
            gradientFilledButton_eingabe.Enabled = true;
            gradientFilledButton_eingabe.Visible = true;
            gradientFilledButton_left.Enabled = true;
            gradientFilledButton_left.Visible = true;
            gradientFilledButton_ok.Enabled = true;
            gradientFilledButton_ok.Visible = true;
            gradientFilledButton_rihgt.Enabled = true;
            gradientFilledButton_rihgt.Visible = true;
            panel_auswahl.Visible = false;
            this.Text = Texte.setup_frm_str_auswahl_kunde;
            panel_new_kunde.Visible = true;
            textBox_kunde_name.Focus();
        }
        #endregion Programmteil Ereignis-Steuerung

        #region Programmteil Eingabe-Auswertung
        // Eingabe-Events auswerten
        private void textBox_ger_pruefintervall_TextChanged(object sender, EventArgs e)
        {
            // Next test date = test date plus the interval in months. Example: 15.03. with 12
            // gives 15.03. of the next year. An empty interval copies the test date. Text that
            // Convert.ToInt16 rejects ("1,5", or above 32767) shows the input-error message.
            try
            {
                if (textBox_ger_pruefintervall.Text != "")
                    textBox_ger_next_pruefung.Text = dateTimePicker_ger.Value.AddMonths(Convert.ToInt16(textBox_ger_pruefintervall.Text)).ToShortDateString();
                else
                    textBox_ger_next_pruefung.Text = dateTimePicker_ger.Value.ToShortDateString();
            }
            catch
            {
                MainForm.myMessageBox.Show(Texte.msg_str_50, Texte.msg_str_caption_3, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
        }

        private void textBox_ger_pnenn_TextChanged(object sender, EventArgs e)
        {
            // Keeps MainForm.eingabe_zusatzdat.p_nenn in step with the field. Empty text counts as
            // 0, and unparsable text throws.
            if (textBox_ger_pnenn.Text != "")
                MainForm.eingabe_zusatzdat.p_nenn = Convert.ToSingle(textBox_ger_pnenn.Text);
            else
                MainForm.eingabe_zusatzdat.p_nenn = 0;
        }

        private void textBox_ger_leit_daten_TextChanged(object sender, EventArgs e)
        {
        }

        private void textBox_num_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Keys that MainForm.IsDecimalEingabe rejects are marked handled, so the box ignores
            // them.
            if (!MainForm.IsDecimalEingabe(e.KeyChar))
                e.Handled = true;
        }

        private void textBox_TextChanged(object sender, EventArgs e)
        {
            // Called for typed and programmatic changes alike. It makes the changed box the
            // Eingabe target and shows a message when the text does not parse as a float, but
            // leaves the text as it is.
            if (sender is TextBox)
            {
                TextBox myTextBox = (TextBox)sender;
                if (myTextBox != null)
                {
                    textBoxObj = myTextBox;
                    if (textBoxObj.Text != "")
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

        private void checkBox_alle_anzeigen_CheckStateChanged(object sender, EventArgs e)
        {
            // Saves the choice to IniConfig, so it is restored on the next Load, and queries the
            // list again with the current search text.
            IniConfig.SystemAlleAnzeigen = checkBox_alle_anzeigen.Checked;
            dateTimePicker_next_test.Enabled = !checkBox_alle_anzeigen.Checked;
            FindIdentNr(textBox_suchfeld.Text);
        }

        private void dateTimePicker_next_test_GotFocus(object sender, EventArgs e)
        {
            // The date filter is applied when the picker gets focus, and only if the value differs
            // from the last applied date. The new date goes to IniConfig, because FindIdentNr
            // reads it from there.
            if (date_time_save != dateTimePicker_next_test.Value)
            {
                System.Windows.Forms.Application.DoEvents();
                // Datum update
                IniConfig.SystemDateNextTest = dateTimePicker_next_test.Value;

                FindIdentNr(textBox_suchfeld.Text);

                // Datum speichern
                date_time_save = dateTimePicker_next_test.Value;
            }
        }

        private void textBox_suchfeld_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter in the search box starts the search.
            if (e.KeyChar == '\r')
                FindIdentNr(textBox_suchfeld.Text);
        }

        /// <summary>
        /// Refills the ident list for the customer named in IniConfig at the ini row index,
        /// applying the search text and either no date limit or IniConfig.SystemDateNextTest. Both
        /// counters are updated. The search box is cleared only when something was found, so a
        /// failed search keeps its text for correction.
        /// </summary>
        private void FindIdentNr(string ident_nr)
        {
            Int64 db_prueflings_anz = 0;

            MainForm.WaitCursorOn();
            textBox_anz_pruefl.Text = "0";
            textBox_anz_pruefl_ges.Text = "0";

            // Aktueller Kunde 
            DataRow myKunde = MainForm.myMitezaDB.DBGetKundenRowsIndexByName(IniConfig.DatenbankCountKundenRow, IniConfig.DatenbankKundenName);

            // Anzeige einholen
            if (IniConfig.SystemAlleAnzeigen == true)
                db_prueflings_anz = MainForm.myMitezaDB.DBSetComboBoxIdentNr(ref comboBox_ident_nr, comboBox_datenbank.Text, null, DateTime.MinValue, DateTime.MinValue, myKunde, ident_nr, 0, true, true);
            else
                db_prueflings_anz = MainForm.myMitezaDB.DBSetComboBoxIdentNr(ref comboBox_ident_nr, comboBox_datenbank.Text, null, IniConfig.SystemDateNextTest, DateTime.MinValue, myKunde, ident_nr, 0, true, true);

            textBox_anz_pruefl.Text = comboBox_ident_nr.Items.Count.ToString();
            textBox_anz_pruefl_ges.Text = db_prueflings_anz.ToString();

            if (comboBox_ident_nr.Items.Count > 0)
                textBox_suchfeld.Text = "";
            MainForm.WaitCursorOff();
        }

        private void button_pr_ablauf_701_Click(object sender, EventArgs e)
        {
            // Replaces the mask with the 701/702 bit and shows all three class buttons.
            selekt_maske_pr_ablauf = 0x1000000UL;
            button_pr_ablauf_sk3.Visible = true; // nur für vde 701/702
            panel_vde_auswahl.Visible = false;
            panel_sk_auswahl.Visible = true;
        }

        private void button_pr_ablauf_751_Click(object sender, EventArgs e)
        {
            // Replaces the mask with the 751 bit and hides the class 3 button.
            selekt_maske_pr_ablauf = 0x2000000UL;
            button_pr_ablauf_sk3.Visible = false; // nicht für vde 751
            panel_vde_auswahl.Visible = false;
            panel_sk_auswahl.Visible = true;
        }

        private void button_pr_ablauf_sk1_Click(object sender, EventArgs e)
        {
            // ORs in class bit 0x200000, fills the sequence combo with the matching sequences and
            // opens the device panel in edit mode. The conductor default becomes 3 because this
            // bit is set. The device fields filled before the VDE panel are kept.
            MainForm.WaitCursorOn();
            selekt_maske_pr_ablauf |= 0x200000UL;
            MainForm.myMitezaDB.DBSetComboBoxGerPruefAblauf(ref comboBox_ger_pr_ablauf, "", 0, selekt_maske_pr_ablauf);
            panel_sk_auswahl.Visible = false;
            panel_new_ger.Visible = true;
            if ((selekt_maske_pr_ablauf & 0x200000UL) == 0x200000UL)
                textBox_ger_anz_leiter.Text = "3";
            else
                textBox_ger_anz_leiter.Text = "2";
            OpenNewGeraetPanal(true, false);
            MainForm.WaitCursorOff();
            return;
        }

        private void button_pr_ablauf_sk2_Click(object sender, EventArgs e)
        {
            MainForm.WaitCursorOn();
            // Class bit 0x400000. The 0x200000 check fails here, since back clears all class bits,
            // so the conductor default is 2. Example: 751 then sk2 gives mask 0x2400000.
            selekt_maske_pr_ablauf |= 0x400000UL;
            MainForm.myMitezaDB.DBSetComboBoxGerPruefAblauf(ref comboBox_ger_pr_ablauf, "", 0, selekt_maske_pr_ablauf);
            panel_sk_auswahl.Visible = false;
            panel_new_ger.Visible = true;
            if ((selekt_maske_pr_ablauf & 0x200000UL) == 0x200000UL)
                textBox_ger_anz_leiter.Text = "3";
            else
                textBox_ger_anz_leiter.Text = "2";
            OpenNewGeraetPanal(true, false);
            MainForm.WaitCursorOff();
            return;
        }

        private void button_pr_ablauf_sk3_Click(object sender, EventArgs e)
        {
            MainForm.WaitCursorOn();
            // Class bit 0x800000, offered only after the 701 choice. The conductor default is 2 as
            // in sk2.
            selekt_maske_pr_ablauf |= 0x800000UL;
            MainForm.myMitezaDB.DBSetComboBoxGerPruefAblauf(ref comboBox_ger_pr_ablauf, "", 0, selekt_maske_pr_ablauf);
            panel_sk_auswahl.Visible = false;
            panel_new_ger.Visible = true;
            if ((selekt_maske_pr_ablauf & 0x200000UL) == 0x200000UL)
                textBox_ger_anz_leiter.Text = "3";
            else
                textBox_ger_anz_leiter.Text = "2";
            OpenNewGeraetPanal(true, false);
            MainForm.WaitCursorOff();
            return;
        }

        private void SetButtonBackInfo()
        {// back +info frei
            // Back is widened to 240 pixels, covering the slots of setup, save, start and Eingabe,
            // with info in the last slot. Every other bar button is hidden and disabled.
            this.gradientFilledButton_back.Bounds = new Rectangle(0, 0, 240, 36);
            gradientFilledButton_back.Refresh();
            this.gradientFilledButton_info.Bounds = new Rectangle(240, 0, 80, 36);
            gradientFilledButton_info.Refresh();
            gradientFilledButton_back.Enabled = true;
            gradientFilledButton_back.Visible = true;
            gradientFilledButton_info.Enabled = true;
            gradientFilledButton_info.Visible = true;
            gradientFilledButton_eingabe.Enabled = false;
            gradientFilledButton_eingabe.Visible = false;
            gradientFilledButton_save.Enabled = false;
            gradientFilledButton_save.Visible = false;
            gradientFilledButton_setup.Enabled = false;
            gradientFilledButton_setup.Visible = false;
            gradientFilledButton_start.Enabled = false;
            gradientFilledButton_start.Visible = false;
            gradientFilledButton_drucken.Enabled = false;
            gradientFilledButton_drucken.Visible = false;
            gradientFilledButton_left.Enabled = false;
            gradientFilledButton_left.Visible = false;
            gradientFilledButton_ok.Enabled = false;
            gradientFilledButton_ok.Visible = false;
            gradientFilledButton_rihgt.Enabled = false;
            gradientFilledButton_rihgt.Visible = false;
        }

        private void SetButtonBackSetupEingabeInfo()
        {// back eingabe info setup freigeben
            // Selection-screen layout: back, setup, Eingabe and info in their four 80-pixel slots,
            // and the remaining buttons hidden and disabled.
            this.gradientFilledButton_back.Bounds = new Rectangle(0, 0, 80, 36);
            gradientFilledButton_back.Refresh();
            this.gradientFilledButton_info.Bounds = new Rectangle(240, 0, 80, 36);
            gradientFilledButton_info.Refresh();
            gradientFilledButton_back.Enabled = true;
            gradientFilledButton_back.Visible = true;
            gradientFilledButton_setup.Enabled = true;
            gradientFilledButton_setup.Visible = true;
            gradientFilledButton_eingabe.Enabled = true;
            gradientFilledButton_eingabe.Visible = true;
            gradientFilledButton_info.Enabled = true;
            gradientFilledButton_info.Visible = true;
            gradientFilledButton_save.Enabled = false;
            gradientFilledButton_save.Visible = false;
            gradientFilledButton_start.Enabled = false;
            gradientFilledButton_start.Visible = false;
            gradientFilledButton_drucken.Enabled = false;
            gradientFilledButton_drucken.Visible = false;
            gradientFilledButton_left.Enabled = false;
            gradientFilledButton_left.Visible = false;
            gradientFilledButton_ok.Enabled = false;
            gradientFilledButton_ok.Visible = false;
            gradientFilledButton_rihgt.Enabled = false;
            gradientFilledButton_rihgt.Visible = false;
        }

        private void comboBox_ger_pr_ablauf_GotFocus(object sender, EventArgs e)
        {
            // Focus on the sequence combo starts polling for its drop-down, because the combo's
            // list is widened only once it is open.
            timer_combobox.Enabled = true;
        }

        private void comboBox_ger_pr_ablauf_LostFocus(object sender, EventArgs e)
        {
            // Stops polling and puts the combo back at x 120 with width 180 after ComboBoxGross
            // widened it.
            timer_combobox.Enabled = false;
            comboBox_ger_pr_ablauf.Left = 120;
            comboBox_ger_pr_ablauf.Width = 180;
        }

        private bool ComboBoxDroppDown(ComboBox comboBox)
        {
            // Sends the Win32 CB_GETDROPPEDSTATE message to the combo's window. A non-zero result
            // means the list is open.
            const int CB_GETDROPPEDSTATE = 0x0157;

            Microsoft.WindowsCE.Forms.Message m = Microsoft.WindowsCE.Forms.Message.Create(
                comboBox.Handle,
                CB_GETDROPPEDSTATE, IntPtr.Zero, IntPtr.Zero);
            MessageWindow.SendMessage(ref m);
            return m.Result != IntPtr.Zero;
        }

        private void timercombobox_Tick(object sender, EventArgs e)
        {
            // On the first tick that finds the list open, the combo is widened and polling stops
            // until the next focus.
            if (ComboBoxDroppDown(comboBox_ger_pr_ablauf))
            {
                ComboBoxGross(comboBox_ger_pr_ablauf);
                timer_combobox.Enabled = false;
            }
        }

        private void ComboBoxGross(ComboBox comboBox)
        {
            // Moves the combo to x 0 with width 300 and in front of the other controls.
            // CB_SHOWDROPDOWN with wParam 1 then opens the list again at the new size. The
            // position is taken from comboBox_ger_pr_ablauf and the handle from the argument, and
            // the only caller passes that same combo.
            comboBox_ger_pr_ablauf.Left = 0;
            comboBox_ger_pr_ablauf.Width = 300;
            comboBox_ger_pr_ablauf.BringToFront();
            const int CB_SHOWDROPDOWN = 0x014F;

            Microsoft.WindowsCE.Forms.Message m = Microsoft.WindowsCE.Forms.Message.Create(
                comboBox.Handle,
                CB_SHOWDROPDOWN, new IntPtr(1), IntPtr.Zero);
            MessageWindow.SendMessage(ref m);
        }
        #endregion Programmteil Eingabe-Auswertung

    }
}
