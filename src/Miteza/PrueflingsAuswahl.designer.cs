namespace Miteza
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Summary description for PrueflingsAuswahl.
    /// </summary>
    public partial class PrueflingsAuswahl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel_main_tasten = new System.Windows.Forms.Panel();
            this.gradientFilledButton_ok = new GradientFilledButton();
            this.gradientFilledButton_right = new GradientFilledButton();
            this.gradientFilledButton_left = new GradientFilledButton();
            this.gradientFilledButton_info = new GradientFilledButton();
            this.gradientFilledButton_eingabe = new GradientFilledButton();
            this.gradientFilledButton_save = new GradientFilledButton();
            this.gradientFilledButton_back = new GradientFilledButton();

            this.panel_auswahl = new System.Windows.Forms.Panel();
            this.textBox_anz_pruefl = new System.Windows.Forms.TextBox();
            this.label_anz_pruefl = new System.Windows.Forms.Label();
            this.label_kunde = new System.Windows.Forms.Label();
            this.comboBox_kunde = new System.Windows.Forms.ComboBox();
            this.label_datenbank = new System.Windows.Forms.Label();
            this.comboBox_datenbank = new System.Windows.Forms.ComboBox();
            this.label_ident_nr = new System.Windows.Forms.Label();
            this.button_new_ger = new System.Windows.Forms.Button();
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
            this.gradientFilledButton_zusatz_pruefung = new GradientFilledButton();
            this.textBox_ger_next_pruefung = new System.Windows.Forms.TextBox();
            this.label_ger_pnenn = new System.Windows.Forms.Label();
            this.textBox_ger_pnenn = new System.Windows.Forms.TextBox();
            this.label_ger_pruefintervall = new System.Windows.Forms.Label();
            this.textBox_ger_pruefintervall = new System.Windows.Forms.TextBox();
            this.label_ger_next_pruefung = new System.Windows.Forms.Label();
            this.label_ger_datum = new System.Windows.Forms.Label();
            this.dateTimePicker_ger = new System.Windows.Forms.DateTimePicker();
            this.label_ger_pr_ablauf = new System.Windows.Forms.Label();
            this.comboBox_ger_pr_ablauf = new System.Windows.Forms.ComboBox();
            this.label_ger_bemerkung = new System.Windows.Forms.Label();
            this.textBox_ger_bemerkung = new System.Windows.Forms.TextBox();
            this.label_ger_bezeichnung = new System.Windows.Forms.Label();
            this.textBox_ger_bezeichnung = new System.Windows.Forms.TextBox();
            this.label_ger_abteilung = new System.Windows.Forms.Label();
            this.label_ger_ident_nr = new System.Windows.Forms.Label();
            this.textBox_ger_abteilung = new System.Windows.Forms.TextBox();
            this.textBox_ger_ident_nr = new System.Windows.Forms.TextBox();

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
            this.timer_combobox = new System.Windows.Forms.Timer();

            this.panel_main_tasten.SuspendLayout();
            this.panel_auswahl.SuspendLayout();
            this.panel_new_ger.SuspendLayout();
            this.panel_new_kunde.SuspendLayout();

            this.SuspendLayout();

            // 
            // panel_main_tasten
            // 
            this.panel_main_tasten.Controls.Add(this.gradientFilledButton_ok);
            this.panel_main_tasten.Controls.Add(this.gradientFilledButton_right);
            this.panel_main_tasten.Controls.Add(this.gradientFilledButton_left);
            this.panel_main_tasten.Controls.Add(this.gradientFilledButton_info);
            this.panel_main_tasten.Controls.Add(this.gradientFilledButton_eingabe);
            this.panel_main_tasten.Controls.Add(this.gradientFilledButton_save);
            this.panel_main_tasten.Controls.Add(this.gradientFilledButton_back);

            this.panel_main_tasten.Location = new System.Drawing.Point(0, 372);
            this.panel_main_tasten.Dock = DockStyle.Bottom;
            this.panel_main_tasten.Name = "panel_main_tasten";
            this.panel_main_tasten.Size = new System.Drawing.Size(955, 36);

            // 
            // gradientFilledButton_ok
            // 
            this.gradientFilledButton_ok.EndColor = System.Drawing.Color.Green;
            this.gradientFilledButton_ok.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.gradientFilledButton_ok.Location = new System.Drawing.Point(442, 0);
            this.gradientFilledButton_ok.Name = "gradientFilledButton_ok";
            this.gradientFilledButton_ok.Size = new System.Drawing.Size(70, 36);
            this.gradientFilledButton_ok.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.gradientFilledButton_ok.TabIndex = 49;
            this.gradientFilledButton_ok.Text = "OK";
            this.gradientFilledButton_ok.Click += new System.EventHandler(this.button_ok_Click);
            // 
            // gradientFilledButton_right
            // 
            this.gradientFilledButton_right.EndColor = System.Drawing.Color.Green;
            this.gradientFilledButton_right.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.gradientFilledButton_right.Location = new System.Drawing.Point(513, 0);
            this.gradientFilledButton_right.Name = "gradientFilledButton_right";
            this.gradientFilledButton_right.ShowTextIn3D = false;
            this.gradientFilledButton_right.Size = new System.Drawing.Size(70, 36);
            this.gradientFilledButton_right.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.gradientFilledButton_right.TabIndex = 48;
            this.gradientFilledButton_right.Text = ">";
            this.gradientFilledButton_right.Click += new System.EventHandler(this.button_rihgt_Click);
            // 
            // gradientFilledButton_left
            // 
            this.gradientFilledButton_left.EndColor = System.Drawing.Color.Green;
            this.gradientFilledButton_left.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.gradientFilledButton_left.Location = new System.Drawing.Point(372, 0);
            this.gradientFilledButton_left.Name = "gradientFilledButton_left";
            this.gradientFilledButton_left.Size = new System.Drawing.Size(70, 36);
            this.gradientFilledButton_left.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.gradientFilledButton_left.TabIndex = 47;
            this.gradientFilledButton_left.Text = "<";
            this.gradientFilledButton_left.Click += new System.EventHandler(this.button_left_Click);
            // 
            // gradientFilledButton_info
            // 
            this.gradientFilledButton_info.EndColor = System.Drawing.Color.Blue;
            this.gradientFilledButton_info.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.gradientFilledButton_info.Location = new System.Drawing.Point(240, 0);
            this.gradientFilledButton_info.Name = "gradientFilledButton_info";
            this.gradientFilledButton_info.Size = new System.Drawing.Size(80, 36);
            this.gradientFilledButton_info.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.gradientFilledButton_info.TabIndex = 46;
            this.gradientFilledButton_info.Text = "Info";
            this.gradientFilledButton_info.Click += new System.EventHandler(this.button_info_Click);
            // 
            // gradientFilledButton_eingabe
            // 
            this.gradientFilledButton_eingabe.EndColor = System.Drawing.Color.Green;
            this.gradientFilledButton_eingabe.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.gradientFilledButton_eingabe.Location = new System.Drawing.Point(160, 0);
            this.gradientFilledButton_eingabe.Name = "gradientFilledButton_eingabe";
            this.gradientFilledButton_eingabe.Size = new System.Drawing.Size(80, 36);
            this.gradientFilledButton_eingabe.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.gradientFilledButton_eingabe.TabIndex = 29;
            this.gradientFilledButton_eingabe.Text = "Eingabe";
            this.gradientFilledButton_eingabe.Click += new System.EventHandler(this.button_eingabe_Click);
            // 
            // gradientFilledButton_save
            // 
            this.gradientFilledButton_save.EndColor = System.Drawing.Color.Green;
            this.gradientFilledButton_save.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.gradientFilledButton_save.Location = new System.Drawing.Point(80, 0);
            this.gradientFilledButton_save.Name = "gradientFilledButton_save";
            this.gradientFilledButton_save.Size = new System.Drawing.Size(80, 36);
            this.gradientFilledButton_save.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.gradientFilledButton_save.TabIndex = 28;
            this.gradientFilledButton_save.Text = "Speichern";
            this.gradientFilledButton_save.Click += new System.EventHandler(this.button_save_Click);
            // 
            // gradientFilledButton_back
            // 
            this.gradientFilledButton_back.EndColor = System.Drawing.Color.Green;
            this.gradientFilledButton_back.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.gradientFilledButton_back.Location = new System.Drawing.Point(0, 0);
            this.gradientFilledButton_back.Name = "gradientFilledButton_back";
            this.gradientFilledButton_back.Size = new System.Drawing.Size(80, 36);
            this.gradientFilledButton_back.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.gradientFilledButton_back.TabIndex = 27;
            this.gradientFilledButton_back.Text = "Zurück";
            this.gradientFilledButton_back.Click += new System.EventHandler(this.button_back_Click);
            // 
            // panel_auswahl
            // 
            this.panel_auswahl.BackColor = System.Drawing.Color.LemonChiffon;
            this.panel_auswahl.Controls.Add(this.textBox_anz_pruefl);
            this.panel_auswahl.Controls.Add(this.label_anz_pruefl);
            this.panel_auswahl.Controls.Add(this.label_kunde);
            this.panel_auswahl.Controls.Add(this.comboBox_kunde);
            this.panel_auswahl.Controls.Add(this.label_datenbank);
            this.panel_auswahl.Controls.Add(this.comboBox_datenbank);
            this.panel_auswahl.Controls.Add(this.label_ident_nr);
            this.panel_auswahl.Controls.Add(this.button_new_ger);
            this.panel_auswahl.Controls.Add(this.comboBox_ident_nr);
            this.panel_auswahl.Location = new System.Drawing.Point(3, 3);
            this.panel_auswahl.Name = "panel_auswahl";
            this.panel_auswahl.Size = new System.Drawing.Size(320, 178);
            // 
            // textBox_anz_pruefl
            // 
            this.textBox_anz_pruefl.BorderStyle = BorderStyle.Fixed3D;
            this.textBox_anz_pruefl.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.textBox_anz_pruefl.Location = new System.Drawing.Point(113, 148);
            this.textBox_anz_pruefl.MaxLength = 10;
            this.textBox_anz_pruefl.Name = "textBox_anz_pruefl";
            this.textBox_anz_pruefl.Size = new System.Drawing.Size(50, 19);
            this.textBox_anz_pruefl.TabIndex = 28;
            // 
            // label_anz_pruefl
            // 
            this.label_anz_pruefl.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.label_anz_pruefl.Location = new System.Drawing.Point(7, 148);
            this.label_anz_pruefl.Name = "label_anz_pruefl";
            this.label_anz_pruefl.Size = new System.Drawing.Size(100, 15);
            this.label_anz_pruefl.Text = "Anz.-Prüflinge";
            // 
            // label_kunde
            // 
            this.label_kunde.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.label_kunde.Location = new System.Drawing.Point(7, 44);
            this.label_kunde.Name = "label_kunde";
            this.label_kunde.Size = new System.Drawing.Size(126, 15);
            this.label_kunde.Text = "Kunde";
            // 
            // comboBox_kunde
            // 
            this.comboBox_kunde.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.comboBox_kunde.Location = new System.Drawing.Point(5, 61);
            this.comboBox_kunde.Name = "comboBox_kunde";
            this.comboBox_kunde.Size = new System.Drawing.Size(170, 22);
            this.comboBox_kunde.TabIndex = 2;
            this.comboBox_kunde.SelectedIndexChanged += new EventHandler(this.comboBox_Kunde_SelectedIndexChanged);
            this.comboBox_kunde.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            // 
            // label_datenbank
            // 
            this.label_datenbank.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.label_datenbank.Location = new System.Drawing.Point(7, 3);
            this.label_datenbank.Name = "label_datenbank";
            this.label_datenbank.Size = new System.Drawing.Size(126, 15);
            this.label_datenbank.Text = "Datenbank";
            // 
            // comboBox_datenbank
            // 
            this.comboBox_datenbank.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.comboBox_datenbank.Location = new System.Drawing.Point(7, 20);
            this.comboBox_datenbank.Name = "comboBox_datenbank";
            this.comboBox_datenbank.Size = new System.Drawing.Size(170, 22);
            this.comboBox_datenbank.TabIndex = 1;
            this.comboBox_datenbank.SelectedIndexChanged += new EventHandler(this.comboBox_datenbank_SelectedIndexChanged);
            this.comboBox_datenbank.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            // 
            // label_ident_nr
            // 
            this.label_ident_nr.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.label_ident_nr.Location = new System.Drawing.Point(7, 86);
            this.label_ident_nr.Name = "label_ident_nr";
            this.label_ident_nr.Size = new System.Drawing.Size(126, 15);
            this.label_ident_nr.Text = "Ident-Nr. Prüfling";
            // 
            // button_new_ger
            // 
            this.button_new_ger.BackColor = System.Drawing.Color.LemonChiffon;
            this.button_new_ger.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.button_new_ger.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.button_new_ger.Location = new System.Drawing.Point(187, 10);
            this.button_new_ger.Name = "button_new_ger";
            this.button_new_ger.Size = new System.Drawing.Size(130, 36);
            this.button_new_ger.TabIndex = 3;
            this.button_new_ger.Text = "neuer Prüfling";
            this.button_new_ger.Click += new System.EventHandler(this.button_new_ger_Click);
            // 
            // comboBox_ident_nr
            // 
            this.comboBox_ident_nr.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.comboBox_ident_nr.Location = new System.Drawing.Point(7, 103);
            this.comboBox_ident_nr.Name = "comboBox_ident_nr";
            this.comboBox_ident_nr.Size = new System.Drawing.Size(170, 22);
            this.comboBox_ident_nr.TabIndex = 0;
            this.comboBox_ident_nr.SelectedIndexChanged += new EventHandler(this.comboBox_ident_nr_SelectedIndexChanged);
            this.comboBox_ident_nr.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            // 
            // panel_new_ger
            // 
            this.panel_new_ger.AutoScroll = true;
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
            this.panel_new_ger.Controls.Add(this.comboBox_ger_pr_ablauf);
            this.panel_new_ger.Controls.Add(this.label_ger_bemerkung);
            this.panel_new_ger.Controls.Add(this.textBox_ger_bemerkung);
            this.panel_new_ger.Controls.Add(this.label_ger_bezeichnung);
            this.panel_new_ger.Controls.Add(this.textBox_ger_bezeichnung);
            this.panel_new_ger.Controls.Add(this.label_ger_abteilung);
            this.panel_new_ger.Controls.Add(this.label_ger_ident_nr);
            this.panel_new_ger.Controls.Add(this.textBox_ger_abteilung);
            this.panel_new_ger.Controls.Add(this.textBox_ger_ident_nr);
            this.panel_new_ger.Location = new System.Drawing.Point(329, 3);
            this.panel_new_ger.Name = "panel_new_ger";
            this.panel_new_ger.Size = new System.Drawing.Size(320, 178);
            // 
            // label_ger_u_ausg
            // 
            this.label_ger_u_ausg.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.label_ger_u_ausg.Location = new System.Drawing.Point(166, 143);
            this.label_ger_u_ausg.Name = "label_ger_u_ausg";
            this.label_ger_u_ausg.Size = new System.Drawing.Size(85, 19);
            this.label_ger_u_ausg.Text = "U-Ausgang";
            // 
            // textBox_ger_u_ausg
            // 
            this.textBox_ger_u_ausg.BorderStyle = BorderStyle.Fixed3D;
            this.textBox_ger_u_ausg.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.textBox_ger_u_ausg.Location = new System.Drawing.Point(255, 143);
            this.textBox_ger_u_ausg.MaxLength = 5;
            this.textBox_ger_u_ausg.Name = "textBox_ger_u_ausg";
            this.textBox_ger_u_ausg.Size = new System.Drawing.Size(45, 19);
            this.textBox_ger_u_ausg.TabIndex = 9;
            this.textBox_ger_u_ausg.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            this.textBox_ger_u_ausg.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            this.textBox_ger_u_ausg.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_num_KeyPress);
            // 
            // textBox_ger_pr_ablauf
            // 
            this.textBox_ger_pr_ablauf.BorderStyle = BorderStyle.Fixed3D;
            this.textBox_ger_pr_ablauf.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.textBox_ger_pr_ablauf.Location = new System.Drawing.Point(120, 93);
            this.textBox_ger_pr_ablauf.MaxLength = 50;
            this.textBox_ger_pr_ablauf.Name = "textBox_ger_pr_ablauf";
            this.textBox_ger_pr_ablauf.Size = new System.Drawing.Size(180, 19);
            this.textBox_ger_pr_ablauf.TabIndex = 50;
            // 
            // label_ger_leit_quersch
            // 
            this.label_ger_leit_quersch.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.label_ger_leit_quersch.Location = new System.Drawing.Point(3, 163);
            this.label_ger_leit_quersch.Name = "label_ger_leit_quersch";
            this.label_ger_leit_quersch.Size = new System.Drawing.Size(115, 19);
            this.label_ger_leit_quersch.Text = "L.-Quersch. (mm²)";
            // 
            // textBox_ger_leit_quersch
            // 
            this.textBox_ger_leit_quersch.BorderStyle = BorderStyle.Fixed3D;
            this.textBox_ger_leit_quersch.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.textBox_ger_leit_quersch.Location = new System.Drawing.Point(120, 163);
            this.textBox_ger_leit_quersch.MaxLength = 5;
            this.textBox_ger_leit_quersch.Name = "textBox_ger_leit_quersch";
            this.textBox_ger_leit_quersch.Size = new System.Drawing.Size(45, 19);
            this.textBox_ger_leit_quersch.TabIndex = 10;
            this.textBox_ger_leit_quersch.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            this.textBox_ger_leit_quersch.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            this.textBox_ger_leit_quersch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_num_KeyPress);
            // 
            // label_ger_anz_leiter
            // 
            this.label_ger_anz_leiter.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.label_ger_anz_leiter.Location = new System.Drawing.Point(166, 163);
            this.label_ger_anz_leiter.Name = "label_ger_anz_leiter";
            this.label_ger_anz_leiter.Size = new System.Drawing.Size(85, 19);
            this.label_ger_anz_leiter.Text = "Anzahl Leiter";
            // 
            // textBox_ger_anz_leiter
            // 
            this.textBox_ger_anz_leiter.BorderStyle = BorderStyle.Fixed3D;
            this.textBox_ger_anz_leiter.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.textBox_ger_anz_leiter.Location = new System.Drawing.Point(255, 163);
            this.textBox_ger_anz_leiter.MaxLength = 5;
            this.textBox_ger_anz_leiter.Name = "textBox_ger_anz_leiter";
            this.textBox_ger_anz_leiter.Size = new System.Drawing.Size(45, 19);
            this.textBox_ger_anz_leiter.TabIndex = 11;
            this.textBox_ger_anz_leiter.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            this.textBox_ger_anz_leiter.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            this.textBox_ger_anz_leiter.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_num_KeyPress);
            // 
            // label_ger_leit_laenge
            // 
            this.label_ger_leit_laenge.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.label_ger_leit_laenge.Location = new System.Drawing.Point(3, 143);
            this.label_ger_leit_laenge.Name = "label_ger_leit_laenge";
            this.label_ger_leit_laenge.Size = new System.Drawing.Size(115, 19);
            this.label_ger_leit_laenge.Text = "Leitungslänge (m)";
            // 
            // textBox_ger_leit_laenge
            // 
            this.textBox_ger_leit_laenge.BorderStyle = BorderStyle.Fixed3D;
            this.textBox_ger_leit_laenge.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.textBox_ger_leit_laenge.Location = new System.Drawing.Point(120, 143);
            this.textBox_ger_leit_laenge.MaxLength = 5;
            this.textBox_ger_leit_laenge.Name = "textBox_ger_leit_laenge";
            this.textBox_ger_leit_laenge.Size = new System.Drawing.Size(45, 19);
            this.textBox_ger_leit_laenge.TabIndex = 8;
            this.textBox_ger_leit_laenge.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            this.textBox_ger_leit_laenge.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            this.textBox_ger_leit_laenge.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_num_KeyPress);
            // 
            // label_ger_hersteller
            // 
            this.label_ger_hersteller.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.label_ger_hersteller.Location = new System.Drawing.Point(3, 43);
            this.label_ger_hersteller.Name = "label_ger_hersteller";
            this.label_ger_hersteller.Size = new System.Drawing.Size(115, 19);
            this.label_ger_hersteller.Text = "Hersteller";
            // 
            // textBox_ger_hersteller
            // 
            this.textBox_ger_hersteller.BorderStyle = BorderStyle.Fixed3D;
            this.textBox_ger_hersteller.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.textBox_ger_hersteller.Location = new System.Drawing.Point(120, 42);
            this.textBox_ger_hersteller.MaxLength = 50;
            this.textBox_ger_hersteller.Name = "textBox_ger_hersteller";
            this.textBox_ger_hersteller.Size = new System.Drawing.Size(180, 19);
            this.textBox_ger_hersteller.TabIndex = 2;
            this.textBox_ger_hersteller.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            // 
            // label_ger_serien_nr
            // 
            this.label_ger_serien_nr.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.label_ger_serien_nr.Location = new System.Drawing.Point(3, 63);
            this.label_ger_serien_nr.Name = "label_ger_serien_nr";
            this.label_ger_serien_nr.Size = new System.Drawing.Size(115, 19);
            this.label_ger_serien_nr.Text = "Serien-Nr.";
            // 
            // textBox_ger_serien_nr
            // 
            this.textBox_ger_serien_nr.BorderStyle = BorderStyle.Fixed3D;
            this.textBox_ger_serien_nr.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.textBox_ger_serien_nr.Location = new System.Drawing.Point(120, 62);
            this.textBox_ger_serien_nr.MaxLength = 50;
            this.textBox_ger_serien_nr.Name = "textBox_ger_serien_nr";
            this.textBox_ger_serien_nr.Size = new System.Drawing.Size(180, 19);
            this.textBox_ger_serien_nr.TabIndex = 3;
            this.textBox_ger_serien_nr.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            // 
            // gradientFilledButton_zusatz_pruefung
            // 
            this.gradientFilledButton_zusatz_pruefung.Enabled = false;
            this.gradientFilledButton_zusatz_pruefung.EndColor = System.Drawing.Color.Green;
            this.gradientFilledButton_zusatz_pruefung.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.gradientFilledButton_zusatz_pruefung.Location = new System.Drawing.Point(200, 281);
            this.gradientFilledButton_zusatz_pruefung.Name = "gradientFilledButton_zusatz_pruefung";
            this.gradientFilledButton_zusatz_pruefung.Size = new System.Drawing.Size(100, 28);
            this.gradientFilledButton_zusatz_pruefung.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.gradientFilledButton_zusatz_pruefung.TabIndex = 40;
            this.gradientFilledButton_zusatz_pruefung.Text = "Zusatzprüfung";
            this.gradientFilledButton_zusatz_pruefung.Visible = false;
            this.gradientFilledButton_zusatz_pruefung.Click += new System.EventHandler(this.gradientFilledButton_zusatz_pruefung_Click);
            // 
            // textBox_ger_next_pruefung
            // 
            this.textBox_ger_next_pruefung.BorderStyle = BorderStyle.Fixed3D;
            this.textBox_ger_next_pruefung.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.textBox_ger_next_pruefung.Location = new System.Drawing.Point(120, 205);
            this.textBox_ger_next_pruefung.MaxLength = 20;
            this.textBox_ger_next_pruefung.Name = "textBox_ger_next_pruefung";
            this.textBox_ger_next_pruefung.ReadOnly = true;
            this.textBox_ger_next_pruefung.Size = new System.Drawing.Size(85, 19);
            this.textBox_ger_next_pruefung.TabIndex = 13;
            // 
            // label_ger_pnenn
            // 
            this.label_ger_pnenn.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.label_ger_pnenn.Location = new System.Drawing.Point(166, 123);
            this.label_ger_pnenn.Name = "label_ger_pnenn";
            this.label_ger_pnenn.Size = new System.Drawing.Size(85, 19);
            this.label_ger_pnenn.Text = "P-Nenn (kW)";
            // 
            // textBox_ger_pnenn
            // 
            this.textBox_ger_pnenn.BorderStyle = BorderStyle.Fixed3D;
            this.textBox_ger_pnenn.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.textBox_ger_pnenn.Location = new System.Drawing.Point(255, 122);
            this.textBox_ger_pnenn.MaxLength = 5;
            this.textBox_ger_pnenn.Name = "textBox_ger_pnenn";
            this.textBox_ger_pnenn.Size = new System.Drawing.Size(45, 19);
            this.textBox_ger_pnenn.TabIndex = 7;
            this.textBox_ger_pnenn.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            this.textBox_ger_pnenn.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            this.textBox_ger_pnenn.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_num_KeyPress);
            // 
            // label_ger_pruefintervall
            // 
            this.label_ger_pruefintervall.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.label_ger_pruefintervall.Location = new System.Drawing.Point(3, 123);
            this.label_ger_pruefintervall.Name = "label_ger_pruefintervall";
            this.label_ger_pruefintervall.Size = new System.Drawing.Size(115, 19);
            this.label_ger_pruefintervall.Text = "Prüfintervall (Mon.)";
            // 
            // textBox_ger_pruefintervall
            // 
            this.textBox_ger_pruefintervall.BorderStyle = BorderStyle.Fixed3D;
            this.textBox_ger_pruefintervall.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.textBox_ger_pruefintervall.Location = new System.Drawing.Point(120, 122);
            this.textBox_ger_pruefintervall.MaxLength = 5;
            this.textBox_ger_pruefintervall.Name = "textBox_ger_pruefintervall";
            this.textBox_ger_pruefintervall.Size = new System.Drawing.Size(45, 19);
            this.textBox_ger_pruefintervall.TabIndex = 6;
            this.textBox_ger_pruefintervall.TextChanged += new System.EventHandler(this.textBox_ger_pruefintervall_TextChanged);
            this.textBox_ger_pruefintervall.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            this.textBox_ger_pruefintervall.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_num_KeyPress);
            // 
            // label_ger_next_pruefung
            // 
            this.label_ger_next_pruefung.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.label_ger_next_pruefung.Location = new System.Drawing.Point(3, 204);
            this.label_ger_next_pruefung.Name = "label_ger_next_pruefung";
            this.label_ger_next_pruefung.Size = new System.Drawing.Size(115, 19);
            this.label_ger_next_pruefung.Text = "Nächste Prüf.";
            // 
            // label_ger_datum
            // 
            this.label_ger_datum.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.label_ger_datum.Location = new System.Drawing.Point(3, 184);
            this.label_ger_datum.Name = "label_ger_datum";
            this.label_ger_datum.Size = new System.Drawing.Size(115, 19);
            this.label_ger_datum.Text = "Prüfdatum";
            // 
            // dateTimePicker_ger
            // 
            this.dateTimePicker_ger.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.dateTimePicker_ger.Format = DateTimePickerFormat.Short;
            this.dateTimePicker_ger.Location = new System.Drawing.Point(120, 184);
            this.dateTimePicker_ger.Name = "dateTimePicker_ger";
            this.dateTimePicker_ger.Size = new System.Drawing.Size(110, 20);
            this.dateTimePicker_ger.TabIndex = 12;
            // 
            // label_ger_pr_ablauf
            // 
            this.label_ger_pr_ablauf.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.label_ger_pr_ablauf.Location = new System.Drawing.Point(3, 103);
            this.label_ger_pr_ablauf.Name = "label_ger_pr_ablauf";
            this.label_ger_pr_ablauf.Size = new System.Drawing.Size(115, 19);
            this.label_ger_pr_ablauf.Text = "Prüfablauf";
            // 
            // comboBox_ger_pr_ablauf
            // 
            this.comboBox_ger_pr_ablauf.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.comboBox_ger_pr_ablauf.Location = new System.Drawing.Point(120, 102);
            this.comboBox_ger_pr_ablauf.Name = "comboBox_ger_pr_ablauf";
            this.comboBox_ger_pr_ablauf.Size = new System.Drawing.Size(180, 19);
            this.comboBox_ger_pr_ablauf.TabIndex = 5;
            this.comboBox_ger_pr_ablauf.LostFocus += new System.EventHandler(this.comboBox_ger_pr_ablauf_LostFocus);
            this.comboBox_ger_pr_ablauf.GotFocus += new System.EventHandler(this.comboBox_ger_pr_ablauf_GotFocus);
            // 
            // label_ger_bemerkung
            // 
            this.label_ger_bemerkung.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.label_ger_bemerkung.Location = new System.Drawing.Point(3, 225);
            this.label_ger_bemerkung.Name = "label_ger_bemerkung";
            this.label_ger_bemerkung.Size = new System.Drawing.Size(115, 19);
            this.label_ger_bemerkung.Text = "Bemerkung";
            // 
            // textBox_ger_bemerkung
            // 
            this.textBox_ger_bemerkung.AcceptsReturn = true;
            this.textBox_ger_bemerkung.AcceptsTab = true;
            this.textBox_ger_bemerkung.BorderStyle = BorderStyle.Fixed3D;
            this.textBox_ger_bemerkung.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.textBox_ger_bemerkung.Location = new System.Drawing.Point(120, 225);
            this.textBox_ger_bemerkung.MaxLength = 500;
            this.textBox_ger_bemerkung.Multiline = true;
            this.textBox_ger_bemerkung.Name = "textBox_ger_bemerkung";
            this.textBox_ger_bemerkung.Size = new System.Drawing.Size(180, 50);
            this.textBox_ger_bemerkung.TabIndex = 14;
            this.textBox_ger_bemerkung.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            // 
            // label_ger_bezeichnung
            // 
            this.label_ger_bezeichnung.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.label_ger_bezeichnung.Location = new System.Drawing.Point(3, 23);
            this.label_ger_bezeichnung.Name = "label_ger_bezeichnung";
            this.label_ger_bezeichnung.Size = new System.Drawing.Size(115, 19);
            this.label_ger_bezeichnung.Text = "Bezeichnung";
            // 
            // textBox_ger_bezeichnung
            // 
            this.textBox_ger_bezeichnung.BorderStyle = BorderStyle.Fixed3D;
            this.textBox_ger_bezeichnung.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.textBox_ger_bezeichnung.Location = new System.Drawing.Point(120, 22);
            this.textBox_ger_bezeichnung.MaxLength = 50;
            this.textBox_ger_bezeichnung.Name = "textBox_ger_bezeichnung";
            this.textBox_ger_bezeichnung.Size = new System.Drawing.Size(180, 19);
            this.textBox_ger_bezeichnung.TabIndex = 1;
            this.textBox_ger_bezeichnung.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            // 
            // label_ger_abteilung
            // 
            this.label_ger_abteilung.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.label_ger_abteilung.Location = new System.Drawing.Point(3, 83);
            this.label_ger_abteilung.Name = "label_ger_abteilung";
            this.label_ger_abteilung.Size = new System.Drawing.Size(115, 19);
            this.label_ger_abteilung.Text = "Abteilung";
            // 
            // label_ger_ident_nr
            // 
            this.label_ger_ident_nr.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.label_ger_ident_nr.Location = new System.Drawing.Point(3, 3);
            this.label_ger_ident_nr.Name = "label_ger_ident_nr";
            this.label_ger_ident_nr.Size = new System.Drawing.Size(115, 19);
            this.label_ger_ident_nr.Text = "Ident-Nr.";
            // 
            // textBox_ger_abteilung
            // 
            this.textBox_ger_abteilung.BorderStyle = BorderStyle.Fixed3D;
            this.textBox_ger_abteilung.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.textBox_ger_abteilung.Location = new System.Drawing.Point(120, 82);
            this.textBox_ger_abteilung.MaxLength = 50;
            this.textBox_ger_abteilung.Name = "textBox_ger_abteilung";
            this.textBox_ger_abteilung.Size = new System.Drawing.Size(180, 19);
            this.textBox_ger_abteilung.TabIndex = 4;
            this.textBox_ger_abteilung.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            // 
            // textBox_ger_ident_nr
            // 
            this.textBox_ger_ident_nr.BorderStyle = BorderStyle.Fixed3D;
            this.textBox_ger_ident_nr.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.textBox_ger_ident_nr.Location = new System.Drawing.Point(120, 2);
            this.textBox_ger_ident_nr.MaxLength = 20;
            this.textBox_ger_ident_nr.Name = "textBox_ger_ident_nr";
            this.textBox_ger_ident_nr.Size = new System.Drawing.Size(180, 19);
            this.textBox_ger_ident_nr.TabIndex = 0;
            this.textBox_ger_ident_nr.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            // 
            // panel_new_kunde
            // 
            this.panel_new_kunde.AutoScroll = true;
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
            this.panel_new_kunde.Location = new System.Drawing.Point(3, 187);
            this.panel_new_kunde.Name = "panel_new_kunde";
            this.panel_new_kunde.Size = new System.Drawing.Size(320, 178);
            // 
            // label_anspr_rufnummer
            // 
            this.label_anspr_rufnummer.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.label_anspr_rufnummer.Location = new System.Drawing.Point(3, 218);
            this.label_anspr_rufnummer.Name = "label_anspr_rufnummer";
            this.label_anspr_rufnummer.Size = new System.Drawing.Size(100, 20);
            this.label_anspr_rufnummer.Text = "Anspr.-Rufn.";
            // 
            // textBox_anspr_rufnummer
            // 
            this.textBox_anspr_rufnummer.BorderStyle = BorderStyle.Fixed3D;
            this.textBox_anspr_rufnummer.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.textBox_anspr_rufnummer.Location = new System.Drawing.Point(110, 217);
            this.textBox_anspr_rufnummer.MaxLength = 30;
            this.textBox_anspr_rufnummer.Name = "textBox_anspr_rufnummer";
            this.textBox_anspr_rufnummer.Size = new System.Drawing.Size(190, 19);
            this.textBox_anspr_rufnummer.TabIndex = 9;
            this.textBox_anspr_rufnummer.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            // 
            // label_abteilung
            // 
            this.label_abteilung.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.label_abteilung.Location = new System.Drawing.Point(3, 194);
            this.label_abteilung.Name = "label_abteilung";
            this.label_abteilung.Size = new System.Drawing.Size(100, 20);
            this.label_abteilung.Text = "Abteilung";
            // 
            // textBox_abteilung
            // 
            this.textBox_abteilung.BorderStyle = BorderStyle.Fixed3D;
            this.textBox_abteilung.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.textBox_abteilung.Location = new System.Drawing.Point(110, 193);
            this.textBox_abteilung.MaxLength = 50;
            this.textBox_abteilung.Name = "textBox_abteilung";
            this.textBox_abteilung.Size = new System.Drawing.Size(190, 19);
            this.textBox_abteilung.TabIndex = 8;
            this.textBox_abteilung.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            // 
            // label_anspr_partner
            // 
            this.label_anspr_partner.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.label_anspr_partner.Location = new System.Drawing.Point(3, 170);
            this.label_anspr_partner.Name = "label_anspr_partner";
            this.label_anspr_partner.Size = new System.Drawing.Size(100, 20);
            this.label_anspr_partner.Text = "Anspr.-Partn.";
            // 
            // textBox_anspr_partner
            // 
            this.textBox_anspr_partner.BorderStyle = BorderStyle.Fixed3D;
            this.textBox_anspr_partner.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.textBox_anspr_partner.Location = new System.Drawing.Point(110, 169);
            this.textBox_anspr_partner.MaxLength = 50;
            this.textBox_anspr_partner.Name = "textBox_anspr_partner";
            this.textBox_anspr_partner.Size = new System.Drawing.Size(190, 19);
            this.textBox_anspr_partner.TabIndex = 7;
            this.textBox_anspr_partner.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            // 
            // label_kunden_email
            // 
            this.label_kunden_email.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.label_kunden_email.Location = new System.Drawing.Point(3, 146);
            this.label_kunden_email.Name = "label_kunden_email";
            this.label_kunden_email.Size = new System.Drawing.Size(100, 20);
            this.label_kunden_email.Text = "Kunden-Email";
            // 
            // textBox_kunden_email
            // 
            this.textBox_kunden_email.BorderStyle = BorderStyle.Fixed3D;
            this.textBox_kunden_email.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.textBox_kunden_email.Location = new System.Drawing.Point(110, 145);
            this.textBox_kunden_email.MaxLength = 50;
            this.textBox_kunden_email.Name = "textBox_kunden_email";
            this.textBox_kunden_email.Size = new System.Drawing.Size(190, 19);
            this.textBox_kunden_email.TabIndex = 6;
            this.textBox_kunden_email.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            // 
            // label_kunden_fax
            // 
            this.label_kunden_fax.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.label_kunden_fax.Location = new System.Drawing.Point(3, 122);
            this.label_kunden_fax.Name = "label_kunden_fax";
            this.label_kunden_fax.Size = new System.Drawing.Size(100, 20);
            this.label_kunden_fax.Text = "Kunden-Fax";
            // 
            // textBox_kunden_fax
            // 
            this.textBox_kunden_fax.BorderStyle = BorderStyle.Fixed3D;
            this.textBox_kunden_fax.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.textBox_kunden_fax.Location = new System.Drawing.Point(110, 121);
            this.textBox_kunden_fax.MaxLength = 30;
            this.textBox_kunden_fax.Name = "textBox_kunden_fax";
            this.textBox_kunden_fax.Size = new System.Drawing.Size(190, 19);
            this.textBox_kunden_fax.TabIndex = 5;
            this.textBox_kunden_fax.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            // 
            // label_anspr_email
            // 
            this.label_anspr_email.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.label_anspr_email.Location = new System.Drawing.Point(3, 242);
            this.label_anspr_email.Name = "label_anspr_email";
            this.label_anspr_email.Size = new System.Drawing.Size(100, 20);
            this.label_anspr_email.Text = "Anspr.-Email";
            // 
            // textBox_anspr_email
            // 
            this.textBox_anspr_email.BorderStyle = BorderStyle.Fixed3D;
            this.textBox_anspr_email.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.textBox_anspr_email.Location = new System.Drawing.Point(110, 241);
            this.textBox_anspr_email.MaxLength = 50;
            this.textBox_anspr_email.Name = "textBox_anspr_email";
            this.textBox_anspr_email.Size = new System.Drawing.Size(190, 19);
            this.textBox_anspr_email.TabIndex = 10;
            this.textBox_anspr_email.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            // 
            // label_kunde_plz
            // 
            this.label_kunde_plz.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.label_kunde_plz.Location = new System.Drawing.Point(3, 53);
            this.label_kunde_plz.Name = "label_kunde_plz";
            this.label_kunde_plz.Size = new System.Drawing.Size(100, 20);
            this.label_kunde_plz.Text = "PLZ";
            // 
            // textBox_kunde_plz
            // 
            this.textBox_kunde_plz.BorderStyle = BorderStyle.Fixed3D;
            this.textBox_kunde_plz.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.textBox_kunde_plz.Location = new System.Drawing.Point(110, 52);
            this.textBox_kunde_plz.MaxLength = 10;
            this.textBox_kunde_plz.Name = "textBox_kunde_plz";
            this.textBox_kunde_plz.Size = new System.Drawing.Size(110, 19);
            this.textBox_kunde_plz.TabIndex = 2;
            this.textBox_kunde_plz.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            // 
            // label_kunde_bemerkung
            // 
            this.label_kunde_bemerkung.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.label_kunde_bemerkung.Location = new System.Drawing.Point(3, 265);
            this.label_kunde_bemerkung.Name = "label_kunde_bemerkung";
            this.label_kunde_bemerkung.Size = new System.Drawing.Size(100, 20);
            this.label_kunde_bemerkung.Text = "Bemerkung";
            // 
            // textBox_kunde_bemerkung
            // 
            this.textBox_kunde_bemerkung.AcceptsReturn = true;
            this.textBox_kunde_bemerkung.AcceptsTab = true;
            this.textBox_kunde_bemerkung.BorderStyle = BorderStyle.Fixed3D;
            this.textBox_kunde_bemerkung.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.textBox_kunde_bemerkung.Location = new System.Drawing.Point(110, 264);
            this.textBox_kunde_bemerkung.MaxLength = 500;
            this.textBox_kunde_bemerkung.Multiline = true;
            this.textBox_kunde_bemerkung.Name = "textBox_kunde_bemerkung";
            this.textBox_kunde_bemerkung.Size = new System.Drawing.Size(190, 50);
            this.textBox_kunde_bemerkung.TabIndex = 11;
            this.textBox_kunde_bemerkung.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            // 
            // label_kunde_rufnummer
            // 
            this.label_kunde_rufnummer.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.label_kunde_rufnummer.Location = new System.Drawing.Point(3, 99);
            this.label_kunde_rufnummer.Name = "label_kunde_rufnummer";
            this.label_kunde_rufnummer.Size = new System.Drawing.Size(100, 20);
            this.label_kunde_rufnummer.Text = "Rufnummer";
            // 
            // textBox_kunde_rufnummer
            // 
            this.textBox_kunde_rufnummer.BorderStyle = BorderStyle.Fixed3D;
            this.textBox_kunde_rufnummer.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.textBox_kunde_rufnummer.Location = new System.Drawing.Point(110, 98);
            this.textBox_kunde_rufnummer.MaxLength = 30;
            this.textBox_kunde_rufnummer.Name = "textBox_kunde_rufnummer";
            this.textBox_kunde_rufnummer.Size = new System.Drawing.Size(190, 19);
            this.textBox_kunde_rufnummer.TabIndex = 4;
            this.textBox_kunde_rufnummer.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            // 
            // label_kunde_strasse
            // 
            this.label_kunde_strasse.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.label_kunde_strasse.Location = new System.Drawing.Point(3, 30);
            this.label_kunde_strasse.Name = "label_kunde_strasse";
            this.label_kunde_strasse.Size = new System.Drawing.Size(100, 20);
            this.label_kunde_strasse.Text = "Strasse";
            // 
            // textBox_kunde_adresse
            // 
            this.textBox_kunde_adresse.BorderStyle = BorderStyle.Fixed3D;
            this.textBox_kunde_adresse.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.textBox_kunde_adresse.Location = new System.Drawing.Point(110, 29);
            this.textBox_kunde_adresse.MaxLength = 50;
            this.textBox_kunde_adresse.Name = "textBox_kunde_adresse";
            this.textBox_kunde_adresse.Size = new System.Drawing.Size(190, 19);
            this.textBox_kunde_adresse.TabIndex = 1;
            this.textBox_kunde_adresse.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            // 
            // label_kunde_wohnort
            // 
            this.label_kunde_wohnort.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.label_kunde_wohnort.Location = new System.Drawing.Point(3, 77);
            this.label_kunde_wohnort.Name = "label_kunde_wohnort";
            this.label_kunde_wohnort.Size = new System.Drawing.Size(100, 20);
            this.label_kunde_wohnort.Text = "Wohnort";
            // 
            // label_kunde_name
            // 
            this.label_kunde_name.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.label_kunde_name.Location = new System.Drawing.Point(3, 7);
            this.label_kunde_name.Name = "label_kunde_name";
            this.label_kunde_name.Size = new System.Drawing.Size(100, 20);
            this.label_kunde_name.Text = "Name";
            // 
            // textBox_kunde_wohnort
            // 
            this.textBox_kunde_wohnort.BorderStyle = BorderStyle.Fixed3D;
            this.textBox_kunde_wohnort.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.textBox_kunde_wohnort.Location = new System.Drawing.Point(110, 75);
            this.textBox_kunde_wohnort.MaxLength = 50;
            this.textBox_kunde_wohnort.Name = "textBox_kunde_wohnort";
            this.textBox_kunde_wohnort.Size = new System.Drawing.Size(190, 19);
            this.textBox_kunde_wohnort.TabIndex = 3;
            this.textBox_kunde_wohnort.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            // 
            // textBox_kunde_name
            // 
            this.textBox_kunde_name.BorderStyle = BorderStyle.Fixed3D;
            this.textBox_kunde_name.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.textBox_kunde_name.Location = new System.Drawing.Point(110, 6);
            this.textBox_kunde_name.MaxLength = 50;
            this.textBox_kunde_name.Name = "textBox_kunde_name";
            this.textBox_kunde_name.Size = new System.Drawing.Size(190, 19);
            this.textBox_kunde_name.TabIndex = 0;
            this.textBox_kunde_name.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            // 
            // timer_combobox
            // 
            this.timer_combobox.Tick += new System.EventHandler(this.timercombobox_Tick);
            // 
            // PrueflingsAuswahl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(955, 408);
            this.ControlBox = false;
            this.Controls.Add(this.panel_new_kunde);
            this.Controls.Add(this.panel_new_ger);
            this.Controls.Add(this.panel_auswahl);
            this.Controls.Add(this.panel_main_tasten);
            this.Name = "PrueflingsAuswahl";
            this.Text = "PrueflingsAuswahl";
            this.Deactivate += new System.EventHandler(this.PrueflingsAuswahl_Deactivate);
            this.Load += new System.EventHandler(this.PrueflingsAuswahl_Load);
            this.Activated += new System.EventHandler(this.PrueflingsAuswahl_Activated);
            this.panel_main_tasten.ResumeLayout(false);
            this.panel_auswahl.ResumeLayout(false);
            this.panel_new_ger.ResumeLayout(false);
            this.panel_new_kunde.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        private Panel panel_main_tasten;
        private GradientFilledButton gradientFilledButton_info;
        private GradientFilledButton gradientFilledButton_eingabe;
        private GradientFilledButton gradientFilledButton_save;
        private GradientFilledButton gradientFilledButton_back;

        private Panel panel_auswahl;
        private Label label_kunde;
        private ComboBox comboBox_kunde;
        private Label label_datenbank;
        private Label label_ident_nr;
        private Button button_new_ger;
        private ComboBox comboBox_ident_nr;

        private Panel panel_new_ger;
        private Label label_ger_hersteller;
        private TextBox textBox_ger_hersteller;
        private Label label_ger_serien_nr;
        private TextBox textBox_ger_serien_nr;

        private GradientFilledButton gradientFilledButton_zusatz_pruefung;
        private TextBox textBox_ger_next_pruefung;
        private Label label_ger_pnenn;
        private TextBox textBox_ger_pnenn;
        private Label label_ger_pruefintervall;
        private TextBox textBox_ger_pruefintervall;
        private Label label_ger_next_pruefung;
        private Label label_ger_datum;
        private DateTimePicker dateTimePicker_ger;
        private Label label_ger_pr_ablauf;
        private ComboBox comboBox_ger_pr_ablauf;
        private Label label_ger_bemerkung;
        private TextBox textBox_ger_bemerkung;
        private Label label_ger_bezeichnung;
        private TextBox textBox_ger_bezeichnung;
        private Label label_ger_abteilung;
        private Label label_ger_ident_nr;
        private TextBox textBox_ger_abteilung;
        private TextBox textBox_ger_ident_nr;

        private Panel panel_new_kunde;
        private Label label_anspr_rufnummer;
        private TextBox textBox_anspr_rufnummer;
        private Label label_abteilung;
        private TextBox textBox_abteilung;
        private Label label_anspr_partner;
        private TextBox textBox_anspr_partner;
        private Label label_kunden_email;
        private TextBox textBox_kunden_email;
        private Label label_kunden_fax;
        private TextBox textBox_kunden_fax;
        private Label label_anspr_email;
        private TextBox textBox_anspr_email;

        private Label label_kunde_plz;
        private TextBox textBox_kunde_plz;
        private Label label_kunde_bemerkung;
        private TextBox textBox_kunde_bemerkung;
        private Label label_kunde_rufnummer;
        private TextBox textBox_kunde_rufnummer;
        private Label label_kunde_strasse;
        private TextBox textBox_kunde_adresse;
        private Label label_kunde_wohnort;
        private Label label_kunde_name;
        private TextBox textBox_kunde_wohnort;
        private TextBox textBox_kunde_name;

        private GradientFilledButton gradientFilledButton_ok;
        private GradientFilledButton gradientFilledButton_right;
        private GradientFilledButton gradientFilledButton_left;

        private TextBox textBox_anz_pruefl;
        private Label label_anz_pruefl;
        private Label label_ger_leit_quersch;
        private TextBox textBox_ger_leit_quersch;
        private Label label_ger_anz_leiter;
        private TextBox textBox_ger_anz_leiter;
        private Label label_ger_leit_laenge;
        private TextBox textBox_ger_leit_laenge;
        private TextBox textBox_ger_pr_ablauf;

        private Label label_ger_u_ausg;
        private TextBox textBox_ger_u_ausg;
        private System.Windows.Forms.Timer timer_combobox;
        private ComboBox comboBox_datenbank;
        private TextBox textBoxObj;
        private ComboBox comboBoxObj;
    }
}
