using System;
using System.Windows.Forms;
using System.Drawing;
using Microsoft.Win32.SafeHandles;



namespace Miteza
{
    public class MessWertAnzeige : Form
    {
        // Required designer variable.
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Panel panel_main_tasten;
        private GradientFilledButton gradientFilledButton_info;
        private GradientFilledButton gradientFilledButton_eingabe;
        private GradientFilledButton gradientFilledButton_save;
        private GradientFilledButton gradientFilledButton_back;

        private System.Windows.Forms.Panel panel_testende;
        private System.Windows.Forms.Label label_testende;
        private GradientFilledButton gradientFilledButton_messwerte;
        private System.Windows.Forms.Panel panel_gut_schlecht;
        private TransparentLabel transparentLabel_gut_schlecht;
        private System.Windows.Forms.Panel panel_ergebnis;
        private System.Windows.Forms.Label label_erg_bemerkung;
        private System.Windows.Forms.TextBox textBox_erg_bemerkung;
        private System.Windows.Forms.Label gw_label;
        private System.Windows.Forms.Label mw_label;        
        private System.Windows.Forms.TextBox gw_textBox7;
        private System.Windows.Forms.TextBox gw_textBox6;
        private System.Windows.Forms.TextBox gw_textBox5;
        private System.Windows.Forms.TextBox gw_textBox4;
        private System.Windows.Forms.TextBox gw_textBox3;
        private System.Windows.Forms.TextBox gw_textBox2;
        private System.Windows.Forms.TextBox gw_textBox1;
        private System.Windows.Forms.TextBox mw_textBox7;
        private System.Windows.Forms.Label mw_label7;
        private System.Windows.Forms.TextBox mw_textBox6;
        private System.Windows.Forms.Label mw_label6;
        private System.Windows.Forms.TextBox mw_textBox5;
        private System.Windows.Forms.Label mw_label5;
        private System.Windows.Forms.TextBox mw_textBox4;
        private System.Windows.Forms.Label mw_label4;
        private System.Windows.Forms.TextBox mw_textBox3;
        private System.Windows.Forms.Label mw_label3;
        private System.Windows.Forms.TextBox mw_textBox2;
        private System.Windows.Forms.Label mw_label2;
        private System.Windows.Forms.TextBox mw_textBox1;
        private System.Windows.Forms.Label mw_label1;
        private System.Windows.Forms.TextBox gw_textBox10;
        private System.Windows.Forms.TextBox mw_textBox10;
        private System.Windows.Forms.Label mw_label10;
        private System.Windows.Forms.TextBox gw_textBox9;
        private System.Windows.Forms.TextBox mw_textBox9;
        private System.Windows.Forms.Label mw_label9;
        private System.Windows.Forms.TextBox gw_textBox8;
        private System.Windows.Forms.TextBox mw_textBox8;
        private System.Windows.Forms.Label mw_label8;

        private GradientFilledButton gradientFilledButton_drucken;
        private System.Windows.Forms.RadioButton radioButton_ger_wiederholung;
        private System.Windows.Forms.RadioButton radioButton_ger_aenderung;
        private System.Windows.Forms.Panel panel_pruefung;
        private System.Windows.Forms.RadioButton radioButton_ger_instandsetzung;
        private System.Windows.Forms.RadioButton radioButton_ger_eingang;
        private System.Windows.Forms.Label label_pruefungs_art;
        private System.Windows.Forms.Label label_datum;
        private System.Windows.Forms.Label label_pruef_datum;
        private System.Windows.Forms.Label label_text_prueffirma;
        private System.Windows.Forms.Label label_pruefer;
        private System.Windows.Forms.Label label_pruefer_firma;
        private System.Windows.Forms.Label label_text_pruefer;
        private System.Windows.Forms.TextBox gw_textBox11;
        private System.Windows.Forms.TextBox mw_textBox11;
        private System.Windows.Forms.Label mw_label11;
        private System.Windows.Forms.TextBox gw_textBox14;
        private System.Windows.Forms.TextBox mw_textBox14;
        private System.Windows.Forms.Label mw_label14;
        private System.Windows.Forms.TextBox gw_textBox13;
        private System.Windows.Forms.TextBox mw_textBox13;
        private System.Windows.Forms.Label mw_label13;
        private System.Windows.Forms.TextBox gw_textBox12;
        private System.Windows.Forms.TextBox mw_textBox12;
        private System.Windows.Forms.Label mw_label12;

        public static Boolean form_in_aktion = false;        
        public static UInt64 mypr_ablauf_not_ok = 0x00000000;
        public static UInt64 mypr_ablauf_test = 0x00000000;
        public static UInt64 mypr_ablauf = 0x00000000;
        private TextBox textBoxObj = null;
        private ComboBox comboBoxObj = null;
        public static bool mysel_identnr = false;
        public static bool no_save = false;
        public MainForm DasHauptfenster;



        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        private void InitializeComponent()
        {
            this.panel_main_tasten = new System.Windows.Forms.Panel();
            this.gradientFilledButton_drucken = new GradientFilledButton();
            this.gradientFilledButton_info = new GradientFilledButton();
            this.gradientFilledButton_eingabe = new GradientFilledButton();
            this.gradientFilledButton_save = new GradientFilledButton();
            this.gradientFilledButton_back = new GradientFilledButton();
            this.panel_testende = new System.Windows.Forms.Panel();
            this.label_testende = new System.Windows.Forms.Label();
            this.gradientFilledButton_messwerte = new GradientFilledButton();
            this.panel_gut_schlecht = new System.Windows.Forms.Panel();
            this.transparentLabel_gut_schlecht = new TransparentLabel();
            this.panel_ergebnis = new System.Windows.Forms.Panel();
            this.gw_textBox14 = new System.Windows.Forms.TextBox();
            this.mw_textBox14 = new System.Windows.Forms.TextBox();
            this.mw_label14 = new System.Windows.Forms.Label();
            this.gw_textBox13 = new System.Windows.Forms.TextBox();
            this.mw_textBox13 = new System.Windows.Forms.TextBox();
            this.mw_label13 = new System.Windows.Forms.Label();
            this.gw_textBox12 = new System.Windows.Forms.TextBox();
            this.mw_textBox12 = new System.Windows.Forms.TextBox();
            this.mw_label12 = new System.Windows.Forms.Label();
            this.gw_textBox11 = new System.Windows.Forms.TextBox();
            this.mw_textBox11 = new System.Windows.Forms.TextBox();
            this.mw_label11 = new System.Windows.Forms.Label();
            this.label_text_prueffirma = new System.Windows.Forms.Label();
            this.label_pruefer = new System.Windows.Forms.Label();
            this.label_pruefer_firma = new System.Windows.Forms.Label();
            this.label_datum = new System.Windows.Forms.Label();
            this.label_pruef_datum = new System.Windows.Forms.Label();
            this.panel_pruefung = new System.Windows.Forms.Panel();
            this.label_pruefungs_art = new System.Windows.Forms.Label();
            this.radioButton_ger_eingang = new System.Windows.Forms.RadioButton();
            this.radioButton_ger_instandsetzung = new System.Windows.Forms.RadioButton();
            this.radioButton_ger_wiederholung = new System.Windows.Forms.RadioButton();
            this.radioButton_ger_aenderung = new System.Windows.Forms.RadioButton();
            this.gw_textBox10 = new System.Windows.Forms.TextBox();
            this.mw_textBox10 = new System.Windows.Forms.TextBox();
            this.mw_label10 = new System.Windows.Forms.Label();
            this.gw_textBox9 = new System.Windows.Forms.TextBox();
            this.mw_textBox9 = new System.Windows.Forms.TextBox();
            this.mw_label9 = new System.Windows.Forms.Label();
            this.gw_textBox8 = new System.Windows.Forms.TextBox();
            this.mw_textBox8 = new System.Windows.Forms.TextBox();
            this.mw_label8 = new System.Windows.Forms.Label();
            this.label_erg_bemerkung = new System.Windows.Forms.Label();
            this.textBox_erg_bemerkung = new System.Windows.Forms.TextBox();
            this.gw_label = new System.Windows.Forms.Label();
            this.mw_label = new System.Windows.Forms.Label();
            this.gw_textBox7 = new System.Windows.Forms.TextBox();
            this.gw_textBox6 = new System.Windows.Forms.TextBox();
            this.gw_textBox5 = new System.Windows.Forms.TextBox();
            this.gw_textBox4 = new System.Windows.Forms.TextBox();
            this.gw_textBox3 = new System.Windows.Forms.TextBox();
            this.gw_textBox2 = new System.Windows.Forms.TextBox();
            this.gw_textBox1 = new System.Windows.Forms.TextBox();
            this.mw_textBox7 = new System.Windows.Forms.TextBox();
            this.mw_label7 = new System.Windows.Forms.Label();
            this.mw_textBox6 = new System.Windows.Forms.TextBox();
            this.mw_label6 = new System.Windows.Forms.Label();
            this.mw_textBox5 = new System.Windows.Forms.TextBox();
            this.mw_label5 = new System.Windows.Forms.Label();
            this.mw_textBox4 = new System.Windows.Forms.TextBox();
            this.mw_label4 = new System.Windows.Forms.Label();
            this.mw_textBox3 = new System.Windows.Forms.TextBox();
            this.mw_label3 = new System.Windows.Forms.Label();
            this.mw_textBox2 = new System.Windows.Forms.TextBox();
            this.mw_label2 = new System.Windows.Forms.Label();
            this.mw_textBox1 = new System.Windows.Forms.TextBox();
            this.mw_label1 = new System.Windows.Forms.Label();
            this.label_text_pruefer = new System.Windows.Forms.Label();
            this.panel_main_tasten.SuspendLayout();
            this.panel_testende.SuspendLayout();
            this.panel_gut_schlecht.SuspendLayout();
            this.panel_ergebnis.SuspendLayout();
            this.panel_pruefung.SuspendLayout();
            this.SuspendLayout();


            // 
            // panel_main_tasten
            // 
            this.panel_main_tasten.Controls.Add(this.gradientFilledButton_drucken);
            this.panel_main_tasten.Controls.Add(this.gradientFilledButton_info);
            this.panel_main_tasten.Controls.Add(this.gradientFilledButton_eingabe);
            this.panel_main_tasten.Controls.Add(this.gradientFilledButton_save);
            this.panel_main_tasten.Controls.Add(this.gradientFilledButton_back);
            this.panel_main_tasten.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_main_tasten.Location = new System.Drawing.Point(0, 372);
            this.panel_main_tasten.Name = "panel_main_tasten";
            this.panel_main_tasten.Size = new System.Drawing.Size(955, 36);
            // 
            // gradientFilledButton_drucken
            // 
            this.gradientFilledButton_drucken.EndColor = System.Drawing.Color.Green;
            this.gradientFilledButton_drucken.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.gradientFilledButton_drucken.Location = new System.Drawing.Point(332, 0);
            this.gradientFilledButton_drucken.Name = "gradientFilledButton_drucken";
            this.gradientFilledButton_drucken.Size = new System.Drawing.Size(80, 36);
            this.gradientFilledButton_drucken.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.gradientFilledButton_drucken.TabIndex = 47;
            this.gradientFilledButton_drucken.Text = "Drucken";
            this.gradientFilledButton_drucken.Click += new System.EventHandler(this.button_drucken_Click);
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
            // panel_testende
            // 
            this.panel_testende.BackColor = System.Drawing.Color.LemonChiffon;
            this.panel_testende.Controls.Add(this.label_testende);
            this.panel_testende.Controls.Add(this.gradientFilledButton_messwerte);
            this.panel_testende.Controls.Add(this.panel_gut_schlecht);
            this.panel_testende.AutoScroll = true;
            this.panel_testende.Location = new System.Drawing.Point(3, 3);
            this.panel_testende.Name = "panel_testende";
            this.panel_testende.Size = new System.Drawing.Size(320, 178);
            // 
            // label_testende
            // 
            this.label_testende.Font = new System.Drawing.Font("Arial", 14F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))));
            this.label_testende.Location = new System.Drawing.Point(49, 13);
            this.label_testende.Name = "label_testende";
            this.label_testende.Size = new System.Drawing.Size(225, 25);
            this.label_testende.Text = "Testende";
            this.label_testende.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // gradientFilledButton_messwerte
            // 
            this.gradientFilledButton_messwerte.EndColor = System.Drawing.Color.Green;
            this.gradientFilledButton_messwerte.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.gradientFilledButton_messwerte.Location = new System.Drawing.Point(95, 132);
            this.gradientFilledButton_messwerte.Name = "gradientFilledButton_messwerte";
            this.gradientFilledButton_messwerte.Size = new System.Drawing.Size(130, 36);
            this.gradientFilledButton_messwerte.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.gradientFilledButton_messwerte.TabIndex = 39;
            this.gradientFilledButton_messwerte.Text = "Messwerte";
            this.gradientFilledButton_messwerte.Click += new System.EventHandler(this.gradientFilledButton_messwerte_Click);
            // 
            // panel_gut_schlecht
            // 
            this.panel_gut_schlecht.BackColor = System.Drawing.Color.Lime;
            this.panel_gut_schlecht.Controls.Add(this.transparentLabel_gut_schlecht);
            this.panel_gut_schlecht.Location = new System.Drawing.Point(47, 50);
            this.panel_gut_schlecht.Name = "panel_gut_schlecht";
            this.panel_gut_schlecht.Size = new System.Drawing.Size(226, 70);
            // 
            // transparentLabel_gut_schlecht
            // 
            this.transparentLabel_gut_schlecht.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.transparentLabel_gut_schlecht.Location = new System.Drawing.Point(17, 17);
            this.transparentLabel_gut_schlecht.Name = "transparentLabel_gut_schlecht";
            this.transparentLabel_gut_schlecht.Size = new System.Drawing.Size(198, 34);
            this.transparentLabel_gut_schlecht.TabIndex = 0;
            this.transparentLabel_gut_schlecht.Text = "Prüfling in Ordnung";
            this.transparentLabel_gut_schlecht.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // panel_ergebnis
            // 
            this.panel_ergebnis.BackColor = System.Drawing.Color.LemonChiffon;
            this.panel_ergebnis.AutoScroll = true;
            this.panel_ergebnis.Controls.Add(this.gw_textBox14);
            this.panel_ergebnis.Controls.Add(this.mw_textBox14);
            this.panel_ergebnis.Controls.Add(this.mw_label14);
            this.panel_ergebnis.Controls.Add(this.label_text_pruefer);
            this.panel_ergebnis.Controls.Add(this.gw_textBox13);
            this.panel_ergebnis.Controls.Add(this.mw_textBox13);
            this.panel_ergebnis.Controls.Add(this.mw_label13);
            this.panel_ergebnis.Controls.Add(this.gw_textBox12);
            this.panel_ergebnis.Controls.Add(this.mw_textBox12);
            this.panel_ergebnis.Controls.Add(this.mw_label12);
            this.panel_ergebnis.Controls.Add(this.gw_textBox11);
            this.panel_ergebnis.Controls.Add(this.mw_textBox11);
            this.panel_ergebnis.Controls.Add(this.mw_label11);
            this.panel_ergebnis.Controls.Add(this.label_text_prueffirma);
            this.panel_ergebnis.Controls.Add(this.label_pruefer);
            this.panel_ergebnis.Controls.Add(this.label_pruefer_firma);
            this.panel_ergebnis.Controls.Add(this.label_datum);
            this.panel_ergebnis.Controls.Add(this.label_pruef_datum);
            this.panel_ergebnis.Controls.Add(this.panel_pruefung);
            this.panel_ergebnis.Controls.Add(this.gw_textBox10);
            this.panel_ergebnis.Controls.Add(this.mw_textBox10);
            this.panel_ergebnis.Controls.Add(this.mw_label10);
            this.panel_ergebnis.Controls.Add(this.gw_textBox9);
            this.panel_ergebnis.Controls.Add(this.mw_textBox9);
            this.panel_ergebnis.Controls.Add(this.mw_label9);
            this.panel_ergebnis.Controls.Add(this.gw_textBox8);
            this.panel_ergebnis.Controls.Add(this.mw_textBox8);
            this.panel_ergebnis.Controls.Add(this.mw_label8);
            this.panel_ergebnis.Controls.Add(this.label_erg_bemerkung);
            this.panel_ergebnis.Controls.Add(this.textBox_erg_bemerkung);
            this.panel_ergebnis.Controls.Add(this.gw_label);
            this.panel_ergebnis.Controls.Add(this.mw_label);
            this.panel_ergebnis.Controls.Add(this.gw_textBox7);
            this.panel_ergebnis.Controls.Add(this.gw_textBox6);
            this.panel_ergebnis.Controls.Add(this.gw_textBox5);
            this.panel_ergebnis.Controls.Add(this.gw_textBox4);
            this.panel_ergebnis.Controls.Add(this.gw_textBox3);
            this.panel_ergebnis.Controls.Add(this.gw_textBox2);
            this.panel_ergebnis.Controls.Add(this.gw_textBox1);
            this.panel_ergebnis.Controls.Add(this.mw_textBox7);
            this.panel_ergebnis.Controls.Add(this.mw_label7);
            this.panel_ergebnis.Controls.Add(this.mw_textBox6);
            this.panel_ergebnis.Controls.Add(this.mw_label6);
            this.panel_ergebnis.Controls.Add(this.mw_textBox5);
            this.panel_ergebnis.Controls.Add(this.mw_label5);
            this.panel_ergebnis.Controls.Add(this.mw_textBox4);
            this.panel_ergebnis.Controls.Add(this.mw_label4);
            this.panel_ergebnis.Controls.Add(this.mw_textBox3);
            this.panel_ergebnis.Controls.Add(this.mw_label3);
            this.panel_ergebnis.Controls.Add(this.mw_textBox2);
            this.panel_ergebnis.Controls.Add(this.mw_label2);
            this.panel_ergebnis.Controls.Add(this.mw_textBox1);
            this.panel_ergebnis.Controls.Add(this.mw_label1);
            this.panel_ergebnis.Location = new System.Drawing.Point(332, 3);
            this.panel_ergebnis.Name = "panel_ergebnis";
            this.panel_ergebnis.Size = new System.Drawing.Size(320, 192);
            // 
            // gw_textBox14
            // 
            this.gw_textBox14.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.gw_textBox14.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.gw_textBox14.Location = new System.Drawing.Point(229, 283);
            this.gw_textBox14.MaxLength = 15;
            this.gw_textBox14.Name = "gw_textBox14";
            this.gw_textBox14.ReadOnly = true;
            this.gw_textBox14.Size = new System.Drawing.Size(70, 19);
            this.gw_textBox14.TabIndex = 146;
            this.gw_textBox14.TabStop = false;

            // 
            // mw_textBox14
            // 
            this.mw_textBox14.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.mw_textBox14.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.mw_textBox14.Location = new System.Drawing.Point(145, 283);
            this.mw_textBox14.MaxLength = 15;
            this.mw_textBox14.Name = "mw_textBox14";
            this.mw_textBox14.ReadOnly = true;
            this.mw_textBox14.Size = new System.Drawing.Size(80, 19);
            this.mw_textBox14.TabIndex = 145;
            this.mw_textBox14.TabStop = false;

            // 
            // mw_label14
            // 
            this.mw_label14.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.mw_label14.Location = new System.Drawing.Point(3, 283);
            this.mw_label14.Name = "mw_label14";
            this.mw_label14.Size = new System.Drawing.Size(140, 18);
            this.mw_label14.Text = "MW14";

            // 
            // gw_textBox13
            // 
            this.gw_textBox13.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.gw_textBox13.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.gw_textBox13.Location = new System.Drawing.Point(229, 263);
            this.gw_textBox13.MaxLength = 15;
            this.gw_textBox13.Name = "gw_textBox13";
            this.gw_textBox13.ReadOnly = true;
            this.gw_textBox13.Size = new System.Drawing.Size(70, 19);
            this.gw_textBox13.TabIndex = 142;
            this.gw_textBox13.TabStop = false;

            // 
            // mw_textBox13
            // 
            this.mw_textBox13.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.mw_textBox13.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.mw_textBox13.Location = new System.Drawing.Point(145, 263);
            this.mw_textBox13.MaxLength = 15;
            this.mw_textBox13.Name = "mw_textBox13";
            this.mw_textBox13.ReadOnly = true;
            this.mw_textBox13.Size = new System.Drawing.Size(80, 19);
            this.mw_textBox13.TabIndex = 141;
            this.mw_textBox13.TabStop = false;

            // 
            // mw_label13
            // 
            this.mw_label13.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.mw_label13.Location = new System.Drawing.Point(3, 263);
            this.mw_label13.Name = "mw_label13";
            this.mw_label13.Size = new System.Drawing.Size(140, 18);
            this.mw_label13.Text = "MW13";

            // 
            // gw_textBox12
            // 
            this.gw_textBox12.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.gw_textBox12.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.gw_textBox12.Location = new System.Drawing.Point(229, 243);
            this.gw_textBox12.MaxLength = 15;
            this.gw_textBox12.Name = "gw_textBox12";
            this.gw_textBox12.ReadOnly = true;
            this.gw_textBox12.Size = new System.Drawing.Size(70, 19);
            this.gw_textBox12.TabIndex = 138;
            this.gw_textBox12.TabStop = false;

            // 
            // mw_textBox12
            // 
            this.mw_textBox12.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.mw_textBox12.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.mw_textBox12.Location = new System.Drawing.Point(145, 243);
            this.mw_textBox12.MaxLength = 15;
            this.mw_textBox12.Name = "mw_textBox12";
            this.mw_textBox12.ReadOnly = true;
            this.mw_textBox12.Size = new System.Drawing.Size(80, 19);
            this.mw_textBox12.TabIndex = 137;
            this.mw_textBox12.TabStop = false;

            // 
            // mw_label12
            // 
            this.mw_label12.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.mw_label12.Location = new System.Drawing.Point(3, 243);
            this.mw_label12.Name = "mw_label12";
            this.mw_label12.Size = new System.Drawing.Size(140, 18);
            this.mw_label12.Text = "MW12";

            // 
            // gw_textBox11
            // 
            this.gw_textBox11.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.gw_textBox11.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.gw_textBox11.Location = new System.Drawing.Point(229, 223);
            this.gw_textBox11.MaxLength = 15;
            this.gw_textBox11.Name = "gw_textBox11";
            this.gw_textBox11.ReadOnly = true;
            this.gw_textBox11.Size = new System.Drawing.Size(70, 19);
            this.gw_textBox11.TabIndex = 114;
            this.gw_textBox11.TabStop = false;

            // 
            // mw_textBox11
            // 
            this.mw_textBox11.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.mw_textBox11.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.mw_textBox11.Location = new System.Drawing.Point(145, 223);
            this.mw_textBox11.MaxLength = 15;
            this.mw_textBox11.Name = "mw_textBox11";
            this.mw_textBox11.ReadOnly = true;
            this.mw_textBox11.Size = new System.Drawing.Size(80, 19);
            this.mw_textBox11.TabIndex = 113;
            this.mw_textBox11.TabStop = false;

            // 
            // mw_label11
            // 
            this.mw_label11.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.mw_label11.Location = new System.Drawing.Point(3, 223);
            this.mw_label11.Name = "mw_label11";
            this.mw_label11.Size = new System.Drawing.Size(140, 18);
            this.mw_label11.Text = "MW11";

            // 
            // label_text_prueffirma
            // 
            this.label_text_prueffirma.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.label_text_prueffirma.Location = new System.Drawing.Point(97, 431);
            this.label_text_prueffirma.Name = "label_text_prueffirma";
            this.label_text_prueffirma.Size = new System.Drawing.Size(200, 19);

            // 
            // label_pruefer
            // 
            this.label_pruefer.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.label_pruefer.Location = new System.Drawing.Point(1, 452);
            this.label_pruefer.Name = "label_pruefer";
            this.label_pruefer.Size = new System.Drawing.Size(94, 19);
            this.label_pruefer.Text = "Prüfer";

            // 
            // label_pruefer_firma
            // 
            this.label_pruefer_firma.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.label_pruefer_firma.Location = new System.Drawing.Point(1, 431);
            this.label_pruefer_firma.Name = "label_pruefer_firma";
            this.label_pruefer_firma.Size = new System.Drawing.Size(94, 19);
            this.label_pruefer_firma.Text = "Prüffirma";

            //
            // label_datum
            //
            this.label_datum.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.label_datum.Location = new System.Drawing.Point(73, 4);
            this.label_datum.Name = "label_datum";
            this.label_datum.Size = new System.Drawing.Size(70, 15);

            //
            // label_pruef_datum
            //
            this.label_pruef_datum.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.label_pruef_datum.Location = new System.Drawing.Point(3, 4);
            this.label_pruef_datum.Name = "label_pruef_datum";
            this.label_pruef_datum.Size = new System.Drawing.Size(65, 15);
            this.label_pruef_datum.Text = "Prüfdatum:";

            // 
            // panel_pruefung
            // 
            this.panel_pruefung.BackColor = System.Drawing.Color.LemonChiffon;
            this.panel_pruefung.Controls.Add(this.label_pruefungs_art);
            this.panel_pruefung.Controls.Add(this.radioButton_ger_eingang);
            this.panel_pruefung.Controls.Add(this.radioButton_ger_instandsetzung);
            this.panel_pruefung.Controls.Add(this.radioButton_ger_wiederholung);
            this.panel_pruefung.Controls.Add(this.radioButton_ger_aenderung);
            this.panel_pruefung.Location = new System.Drawing.Point(-2, 307);
            this.panel_pruefung.Name = "panel_pruefung";
            this.panel_pruefung.Size = new System.Drawing.Size(302, 60);
            // 
            // label_pruefungs_art
            // 
            this.label_pruefungs_art.Font = new System.Drawing.Font("Arial", 8F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))));
            this.label_pruefungs_art.Location = new System.Drawing.Point(3, 2);
            this.label_pruefungs_art.Name = "label_pruefungs_art";
            this.label_pruefungs_art.Size = new System.Drawing.Size(94, 20);
            this.label_pruefungs_art.Text = "Prüfungsart";

            // 
            // radioButton_ger_eingang
            // 
            this.radioButton_ger_eingang.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.radioButton_ger_eingang.Location = new System.Drawing.Point(152, 41);
            this.radioButton_ger_eingang.Name = "radioButton_ger_eingang";
            this.radioButton_ger_eingang.Size = new System.Drawing.Size(147, 15);
            this.radioButton_ger_eingang.TabIndex = 115;
            this.radioButton_ger_eingang.TabStop = false;
            this.radioButton_ger_eingang.Text = "Eingangsprüfung";
            // 
            // radioButton_ger_instandsetzung
            // 
            this.radioButton_ger_instandsetzung.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.radioButton_ger_instandsetzung.Location = new System.Drawing.Point(1, 41);
            this.radioButton_ger_instandsetzung.Name = "radioButton_ger_instandsetzung";
            this.radioButton_ger_instandsetzung.Size = new System.Drawing.Size(148, 15);
            this.radioButton_ger_instandsetzung.TabIndex = 114;
            this.radioButton_ger_instandsetzung.TabStop = false;
            this.radioButton_ger_instandsetzung.Text = "Instandsetzungsprüfung";
            // 
            // radioButton_ger_wiederholung
            // 
            this.radioButton_ger_wiederholung.Checked = true;
            this.radioButton_ger_wiederholung.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.radioButton_ger_wiederholung.Location = new System.Drawing.Point(1, 22);
            this.radioButton_ger_wiederholung.Name = "radioButton_ger_wiederholung";
            this.radioButton_ger_wiederholung.Size = new System.Drawing.Size(148, 15);
            this.radioButton_ger_wiederholung.TabIndex = 112;
            this.radioButton_ger_wiederholung.Text = "Wiederholungsprüfung";
            // 
            // radioButton_ger_aenderung
            // 
            this.radioButton_ger_aenderung.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.radioButton_ger_aenderung.Location = new System.Drawing.Point(152, 22);
            this.radioButton_ger_aenderung.Name = "radioButton_ger_aenderung";
            this.radioButton_ger_aenderung.Size = new System.Drawing.Size(147, 15);
            this.radioButton_ger_aenderung.TabIndex = 113;
            this.radioButton_ger_aenderung.TabStop = false;
            this.radioButton_ger_aenderung.Text = "Änderungsprüfung";
            // 
            // gw_textBox10
            // 
            this.gw_textBox10.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.gw_textBox10.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.gw_textBox10.Location = new System.Drawing.Point(229, 203);
            this.gw_textBox10.MaxLength = 15;
            this.gw_textBox10.Name = "gw_textBox10";
            this.gw_textBox10.ReadOnly = true;
            this.gw_textBox10.Size = new System.Drawing.Size(70, 19);
            this.gw_textBox10.TabIndex = 98;
            this.gw_textBox10.TabStop = false;
            // 
            // mw_textBox10
            // 
            this.mw_textBox10.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.mw_textBox10.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.mw_textBox10.Location = new System.Drawing.Point(145, 203);
            this.mw_textBox10.MaxLength = 15;
            this.mw_textBox10.Name = "mw_textBox10";
            this.mw_textBox10.ReadOnly = true;
            this.mw_textBox10.Size = new System.Drawing.Size(80, 19);
            this.mw_textBox10.TabIndex = 97;
            this.mw_textBox10.TabStop = false;
            // 
            // mw_label10
            // 
            this.mw_label10.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.mw_label10.Location = new System.Drawing.Point(3, 203);
            this.mw_label10.Name = "mw_label10";
            this.mw_label10.Size = new System.Drawing.Size(140, 18);
            this.mw_label10.Text = "MW10";
            // 
            // gw_textBox9
            // 
            this.gw_textBox9.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.gw_textBox9.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.gw_textBox9.Location = new System.Drawing.Point(229, 183);
            this.gw_textBox9.MaxLength = 15;
            this.gw_textBox9.Name = "gw_textBox9";
            this.gw_textBox9.ReadOnly = true;
            this.gw_textBox9.Size = new System.Drawing.Size(70, 19);
            this.gw_textBox9.TabIndex = 94;
            this.gw_textBox9.TabStop = false;
            // 
            // mw_textBox9
            // 
            this.mw_textBox9.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.mw_textBox9.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.mw_textBox9.Location = new System.Drawing.Point(145, 183);
            this.mw_textBox9.MaxLength = 15;
            this.mw_textBox9.Name = "mw_textBox9";
            this.mw_textBox9.ReadOnly = true;
            this.mw_textBox9.Size = new System.Drawing.Size(80, 19);
            this.mw_textBox9.TabIndex = 93;
            this.mw_textBox9.TabStop = false;
            // 
            // mw_label9
            // 
            this.mw_label9.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.mw_label9.Location = new System.Drawing.Point(3, 183);
            this.mw_label9.Name = "mw_label9";
            this.mw_label9.Size = new System.Drawing.Size(140, 18);
            this.mw_label9.Text = "MW9";
            // 
            // gw_textBox8
            // 
            this.gw_textBox8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.gw_textBox8.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.gw_textBox8.Location = new System.Drawing.Point(229, 163);
            this.gw_textBox8.MaxLength = 15;
            this.gw_textBox8.Name = "gw_textBox8";
            this.gw_textBox8.ReadOnly = true;
            this.gw_textBox8.Size = new System.Drawing.Size(70, 19);
            this.gw_textBox8.TabIndex = 90;
            this.gw_textBox8.TabStop = false;
            // 
            // mw_textBox8
            // 
            this.mw_textBox8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.mw_textBox8.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.mw_textBox8.Location = new System.Drawing.Point(145, 163);
            this.mw_textBox8.MaxLength = 15;
            this.mw_textBox8.Name = "mw_textBox8";
            this.mw_textBox8.ReadOnly = true;
            this.mw_textBox8.Size = new System.Drawing.Size(80, 19);
            this.mw_textBox8.TabIndex = 89;
            this.mw_textBox8.TabStop = false;
            // 
            // mw_label8
            // 
            this.mw_label8.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.mw_label8.Location = new System.Drawing.Point(3, 163);
            this.mw_label8.Name = "mw_label8";
            this.mw_label8.Size = new System.Drawing.Size(140, 18);
            this.mw_label8.Text = "MW8";
            // 
            // label_erg_bemerkung
            //
            this.label_erg_bemerkung.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.label_erg_bemerkung.Location = new System.Drawing.Point(1, 373);
            this.label_erg_bemerkung.Name = "label_erg_bemerkung";
            this.label_erg_bemerkung.Size = new System.Drawing.Size(94, 19);
            this.label_erg_bemerkung.Text = "Bemerkung";

            // 
            // textBox_erg_bemerkung
            // 
            this.textBox_erg_bemerkung.AcceptsReturn = true;
            this.textBox_erg_bemerkung.AcceptsTab = true;
            this.textBox_erg_bemerkung.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_erg_bemerkung.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.textBox_erg_bemerkung.Location = new System.Drawing.Point(98, 373);
            this.textBox_erg_bemerkung.MaxLength = 500;
            this.textBox_erg_bemerkung.Multiline = true;
            this.textBox_erg_bemerkung.Name = "textBox_erg_bemerkung";
            this.textBox_erg_bemerkung.Size = new System.Drawing.Size(200, 50);
            this.textBox_erg_bemerkung.TabIndex = 78;
            this.textBox_erg_bemerkung.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            // 
            // gw_label
            // 
            this.gw_label.Font = new System.Drawing.Font("Arial", 8F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))));
            this.gw_label.Location = new System.Drawing.Point(231, 4);
            this.gw_label.Name = "gw_label";
            this.gw_label.Size = new System.Drawing.Size(68, 18);
            this.gw_label.Text = "Grenzwerte";
            this.gw_label.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            
            //
            // mw_label
            //
            this.mw_label.Font = new System.Drawing.Font("Arial", 8F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))));
            this.mw_label.Location = new System.Drawing.Point(145, 4);
            this.mw_label.Name = "mw_label";
            this.mw_label.Size = new System.Drawing.Size(80, 18);
            this.mw_label.Text = "Messwerte";
            this.mw_label.TextAlign = System.Drawing.ContentAlignment.TopCenter;

           // 
            // gw_textBox7
            // 
            this.gw_textBox7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.gw_textBox7.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.gw_textBox7.Location = new System.Drawing.Point(229, 143);
            this.gw_textBox7.MaxLength = 15;
            this.gw_textBox7.Name = "gw_textBox7";
            this.gw_textBox7.ReadOnly = true;
            this.gw_textBox7.Size = new System.Drawing.Size(70, 19);
            this.gw_textBox7.TabIndex = 69;
            this.gw_textBox7.TabStop = false;
            // 
            // gw_textBox6
            // 
            this.gw_textBox6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.gw_textBox6.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.gw_textBox6.Location = new System.Drawing.Point(229, 123);
            this.gw_textBox6.MaxLength = 15;
            this.gw_textBox6.Name = "gw_textBox6";
            this.gw_textBox6.ReadOnly = true;
            this.gw_textBox6.Size = new System.Drawing.Size(70, 19);
            this.gw_textBox6.TabIndex = 68;
            this.gw_textBox6.TabStop = false;
            // 
            // gw_textBox5
            // 
            this.gw_textBox5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.gw_textBox5.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.gw_textBox5.Location = new System.Drawing.Point(229, 103);
            this.gw_textBox5.MaxLength = 15;
            this.gw_textBox5.Name = "gw_textBox5";
            this.gw_textBox5.ReadOnly = true;
            this.gw_textBox5.Size = new System.Drawing.Size(70, 19);
            this.gw_textBox5.TabIndex = 67;
            this.gw_textBox5.TabStop = false;
            // 
            // gw_textBox4
            // 
            this.gw_textBox4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.gw_textBox4.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.gw_textBox4.Location = new System.Drawing.Point(229, 83);
            this.gw_textBox4.MaxLength = 15;
            this.gw_textBox4.Name = "gw_textBox4";
            this.gw_textBox4.ReadOnly = true;
            this.gw_textBox4.Size = new System.Drawing.Size(70, 19);
            this.gw_textBox4.TabIndex = 66;
            this.gw_textBox4.TabStop = false;
            // 
            // gw_textBox3
            // 
            this.gw_textBox3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.gw_textBox3.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.gw_textBox3.Location = new System.Drawing.Point(229, 63);
            this.gw_textBox3.MaxLength = 15;
            this.gw_textBox3.Name = "gw_textBox3";
            this.gw_textBox3.ReadOnly = true;
            this.gw_textBox3.Size = new System.Drawing.Size(70, 19);
            this.gw_textBox3.TabIndex = 65;
            this.gw_textBox3.TabStop = false;
            // 
            // gw_textBox2
            // 
            this.gw_textBox2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.gw_textBox2.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.gw_textBox2.Location = new System.Drawing.Point(229, 43);
            this.gw_textBox2.MaxLength = 15;
            this.gw_textBox2.Name = "gw_textBox2";
            this.gw_textBox2.ReadOnly = true;
            this.gw_textBox2.Size = new System.Drawing.Size(70, 19);
            this.gw_textBox2.TabIndex = 64;
            this.gw_textBox2.TabStop = false;
            // 
            // gw_textBox1
            // 
            this.gw_textBox1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.gw_textBox1.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.gw_textBox1.Location = new System.Drawing.Point(229, 23);
            this.gw_textBox1.MaxLength = 15;
            this.gw_textBox1.Name = "gw_textBox1";
            this.gw_textBox1.ReadOnly = true;
            this.gw_textBox1.Size = new System.Drawing.Size(70, 19);
            this.gw_textBox1.TabIndex = 63;
            this.gw_textBox1.TabStop = false;
            // 
            // mw_textBox7
            // 
            this.mw_textBox7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.mw_textBox7.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.mw_textBox7.Location = new System.Drawing.Point(145, 143);
            this.mw_textBox7.MaxLength = 15;
            this.mw_textBox7.Name = "mw_textBox7";
            this.mw_textBox7.ReadOnly = true;
            this.mw_textBox7.Size = new System.Drawing.Size(80, 19);
            this.mw_textBox7.TabIndex = 60;
            this.mw_textBox7.TabStop = false;
            // 
            // mw_label7
            // 
            this.mw_label7.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.mw_label7.Location = new System.Drawing.Point(3, 143);
            this.mw_label7.Name = "mw_label7";
            this.mw_label7.Size = new System.Drawing.Size(140, 18);
            this.mw_label7.Text = "MW7";
            // 
            // mw_textBox6
            // 
            this.mw_textBox6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.mw_textBox6.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.mw_textBox6.Location = new System.Drawing.Point(145, 123);
            this.mw_textBox6.MaxLength = 15;
            this.mw_textBox6.Name = "mw_textBox6";
            this.mw_textBox6.ReadOnly = true;
            this.mw_textBox6.Size = new System.Drawing.Size(80, 19);
            this.mw_textBox6.TabIndex = 59;
            this.mw_textBox6.TabStop = false;
            // 
            // mw_label6
            // 
            this.mw_label6.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.mw_label6.Location = new System.Drawing.Point(3, 123);
            this.mw_label6.Name = "mw_label6";
            this.mw_label6.Size = new System.Drawing.Size(140, 18);
            this.mw_label6.Text = "MW6";
            // 
            // mw_textBox5
            // 
            this.mw_textBox5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.mw_textBox5.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.mw_textBox5.Location = new System.Drawing.Point(145, 103);
            this.mw_textBox5.MaxLength = 15;
            this.mw_textBox5.Name = "mw_textBox5";
            this.mw_textBox5.ReadOnly = true;
            this.mw_textBox5.Size = new System.Drawing.Size(80, 19);
            this.mw_textBox5.TabIndex = 50;
            this.mw_textBox5.TabStop = false;
            // 
            // mw_label5
            // 
            this.mw_label5.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.mw_label5.Location = new System.Drawing.Point(3, 103);
            this.mw_label5.Name = "mw_label5";
            this.mw_label5.Size = new System.Drawing.Size(140, 18);
            this.mw_label5.Text = "MW5";
            // 
            // mw_textBox4
            // 
            this.mw_textBox4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.mw_textBox4.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.mw_textBox4.Location = new System.Drawing.Point(145, 83);
            this.mw_textBox4.MaxLength = 15;
            this.mw_textBox4.Name = "mw_textBox4";
            this.mw_textBox4.ReadOnly = true;
            this.mw_textBox4.Size = new System.Drawing.Size(80, 19);
            this.mw_textBox4.TabIndex = 49;
            this.mw_textBox4.TabStop = false;
            // 
            // mw_label4
            // 
            this.mw_label4.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.mw_label4.Location = new System.Drawing.Point(3, 83);
            this.mw_label4.Name = "mw_label4";
            this.mw_label4.Size = new System.Drawing.Size(140, 18);
            this.mw_label4.Text = "MW4";
            // 
            // mw_textBox3
            // 
            this.mw_textBox3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.mw_textBox3.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.mw_textBox3.Location = new System.Drawing.Point(145, 63);
            this.mw_textBox3.MaxLength = 15;
            this.mw_textBox3.Name = "mw_textBox3";
            this.mw_textBox3.ReadOnly = true;
            this.mw_textBox3.Size = new System.Drawing.Size(80, 19);
            this.mw_textBox3.TabIndex = 48;
            this.mw_textBox3.TabStop = false;
            // 
            // mw_label3
            // 
            this.mw_label3.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.mw_label3.Location = new System.Drawing.Point(3, 63);
            this.mw_label3.Name = "mw_label3";
            this.mw_label3.Size = new System.Drawing.Size(140, 18);
            this.mw_label3.Text = "MW3";
            // 
            // mw_textBox2
            // 
            this.mw_textBox2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.mw_textBox2.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.mw_textBox2.Location = new System.Drawing.Point(145, 43);
            this.mw_textBox2.MaxLength = 15;
            this.mw_textBox2.Name = "mw_textBox2";
            this.mw_textBox2.ReadOnly = true;
            this.mw_textBox2.Size = new System.Drawing.Size(80, 19);
            this.mw_textBox2.TabIndex = 47;
            this.mw_textBox2.TabStop = false;
            // 
            // mw_label2
            // 
            this.mw_label2.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.mw_label2.Location = new System.Drawing.Point(3, 43);
            this.mw_label2.Name = "mw_label2";
            this.mw_label2.Size = new System.Drawing.Size(140, 18);
            this.mw_label2.Text = "MW2";
            // 
            // mw_textBox1
            // 
            this.mw_textBox1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.mw_textBox1.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.mw_textBox1.Location = new System.Drawing.Point(145, 23);
            this.mw_textBox1.MaxLength = 15;
            this.mw_textBox1.Name = "mw_textBox1";
            this.mw_textBox1.ReadOnly = true;
            this.mw_textBox1.Size = new System.Drawing.Size(80, 19);
            this.mw_textBox1.TabIndex = 45;
            this.mw_textBox1.TabStop = false;
            // 
            // mw_label1
            // 
            this.mw_label1.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.mw_label1.Location = new System.Drawing.Point(3, 23);
            this.mw_label1.Name = "mw_label1";
            this.mw_label1.Size = new System.Drawing.Size(140, 18);
            this.mw_label1.Text = "MW1";
            // 
            // label_text_pruefer
            // 
            this.label_text_pruefer.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.label_text_pruefer.Location = new System.Drawing.Point(97, 452);
            this.label_text_pruefer.Name = "label_text_pruefer";
            this.label_text_pruefer.Size = new System.Drawing.Size(200, 19);

            // 
            // MessWertAnzeige
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(955, 408);
            this.ControlBox = false;
            this.Controls.Add(this.panel_ergebnis);
            this.Controls.Add(this.panel_testende);
            this.Controls.Add(this.panel_main_tasten);
            this.Name = "MessWertAnzeige";
            this.Text = "Messwertanzeige";
            this.Deactivate += new System.EventHandler(this.MessWertAnzeige_Deactivate);
            this.Load += new System.EventHandler(this.MessWertAnzeige_Load);
            this.Activated += new System.EventHandler(this.MessWertAnzeige_Activated);

            this.panel_main_tasten.ResumeLayout(false);
            this.panel_testende.ResumeLayout(false);
            this.panel_gut_schlecht.ResumeLayout(false);
            this.panel_ergebnis.ResumeLayout(false);
            this.panel_pruefung.ResumeLayout(false);
            this.ResumeLayout(false);
        }


        public MessWertAnzeige()
        {
            InitializeComponent();

            Width = 320;
            Height = 240;
            this.Text = Texte.mwanz_frm_str;

            panel_main_tasten.Bounds = new Rectangle(0, 179, 320, 36);

            gradientFilledButton_back.Bounds = new Rectangle(0, 0, 80, 36);
            gradientFilledButton_back.StartColor = Konstanten.BackButtonStartColor;
            gradientFilledButton_back.EndColor = Konstanten.BackButtonEndColor;
            gradientFilledButton_back.Text = Texte.button_back_str;

            gradientFilledButton_info.Bounds = new Rectangle(240, 0, 80, 36);
            gradientFilledButton_info.StartColor = Konstanten.InfoButtonStartColor;
            gradientFilledButton_info.EndColor = Konstanten.InfoButtonEndColor;
            gradientFilledButton_info.Text = Texte.button_info_str;

            gradientFilledButton_save.Bounds = new Rectangle(80, 0, 80, 36);
            gradientFilledButton_save.StartColor = Konstanten.SaveButtonStartColor;
            gradientFilledButton_save.EndColor = Konstanten.SaveButtonEndColor;
            gradientFilledButton_save.Text = Texte.button_save_str;

            gradientFilledButton_eingabe.Bounds = new Rectangle(160, 0, 80, 36);
            gradientFilledButton_eingabe.StartColor = Konstanten.EingabeButtonStartColor;
            gradientFilledButton_eingabe.EndColor = Konstanten.EingabeButtonEndColor;
            gradientFilledButton_eingabe.Text = Texte.button_eingabe_str;

            gradientFilledButton_drucken.Bounds = new Rectangle(160, 0, 80, 36);
            gradientFilledButton_drucken.StartColor = Konstanten.EingabeButtonStartColor;
            gradientFilledButton_drucken.EndColor = Konstanten.EingabeButtonEndColor;
            gradientFilledButton_drucken.Text = Texte.button_drucken_str;

            gradientFilledButton_messwerte.Bounds = new Rectangle(100, 132, 120, 36);
            gradientFilledButton_messwerte.StartColor = Konstanten.MesswerteButtonStartColor;
            gradientFilledButton_messwerte.EndColor = Konstanten.MesswerteButtonEndColor;
            gradientFilledButton_messwerte.Text = Texte.button_messwert_anzeige_str;

            label_testende.Text = Texte.auto_frm_label_testende;
            mw_label.Text = Texte.mwanz_frm_mw_label;
            gw_label.Text = Texte.mwanz_frm_gw_label;

            label_erg_bemerkung.Text = Texte.mwanz_frm_label_bemerkung;
            label_pruefungs_art.Text = Texte.mwanz_frm_label_pruefung_art;
            radioButton_ger_wiederholung.Text =  Texte.mwanz_frm_label_wiederholung;
            radioButton_ger_aenderung.Text = Texte.mwanz_frm_label_aenderung;
            radioButton_ger_instandsetzung.Text = Texte.mwanz_frm_label_instandsetzung;
            radioButton_ger_eingang.Text = Texte.mwanz_frm_label_eingang;
            label_pruef_datum.Text = Texte.setup_frm_label_ger_datum + ":";
            label_pruefer_firma.Text = Texte.setup_frm_label_pruefer_firma + ":";
            label_pruefer.Text = Texte.setup_frm_label_pruefer_pruefer + ":";

            panel_ergebnis.Bounds = new Rectangle(0, 0, 320, 180);
            panel_ergebnis.Visible = false;

            panel_testende.Bounds = new Rectangle(0, 0, 320, 180);
            panel_testende.Visible = false;
        }


        protected override void OnPaintBackground(PaintEventArgs e)
        {
            Bitmap TempBitmap = new Bitmap(Width, Height);
            Graphics TempGraphics = Graphics.FromImage(TempBitmap);
            GradientFill.Fill(TempGraphics, ClientRectangle, Color.White, Color.DarkGray, GradientFill.FillDirection.TopToBottom);
            e.Graphics.DrawImage(TempBitmap, 0, 0);
            TempGraphics.Dispose();
            TempBitmap.Dispose();
        }


        ~MessWertAnzeige()
        {
            Dispose(false);
        }

        private void MessWertAnzeige_Load(object sender, EventArgs e)
        {            
            MainForm.WaitCursorClr();
        }

        private void MessWertAnzeige_Activated(object sender, EventArgs e)
        {            
            if (form_in_aktion == false)
            {
                GerVersDat myGerVers = MainForm.myDaten.GetGerVersDat();
                Ergebnisse myErgebnisse = MainForm.myDaten.GetErgebnisse();
                GeraeteDat myGeraeteDat = MainForm.myDaten.GetGeraeteDat();

                form_in_aktion = true;
                radioButton_ger_wiederholung.Enabled = !(no_save);
                radioButton_ger_aenderung.Enabled = !(no_save);
                radioButton_ger_eingang.Enabled = !(no_save);
                radioButton_ger_instandsetzung.Enabled = !(no_save);
                textBox_erg_bemerkung.Enabled = !(no_save);

                panel_ergebnis.Visible = false;
                panel_testende.Visible = true;

                if (no_save == false)
                {                    
                    myErgebnisse.pr_datum = DateTime.Now;

                    myErgebnisse.ger_ident_nr = myGeraeteDat.ident_nr;
                    myErgebnisse.pr_ablauf_name = myGeraeteDat.pr_ablauf_name;
                    myErgebnisse.pr_ablauf = mypr_ablauf;
                    myErgebnisse.pr_ablauf_gestestet = mypr_ablauf_test;
                    myErgebnisse.pr_ablauf_ok = mypr_ablauf_not_ok;
                                        
                    myErgebnisse.messgeraet = "TELVEREN ST 750";
                    myErgebnisse.sn_messgeraet = MainForm.myDaten.ByteArrayToString(myGerVers.s_nr);
                    myErgebnisse.soft_version = "Version 1.07";
                    myErgebnisse.pruef_firma = IniConfig.PrueferFirma;
                    myErgebnisse.pruefer_name = IniConfig.PrueferPruefer;
                    myErgebnisse.auftrags_nr = IniConfig.PrueferAuftragsNr;
                    myErgebnisse.ort_datum = IniConfig.PrueferPLZOrt;
                    myErgebnisse.landeskenner = IniST750.IniST750LandesCode;
                    MainForm.myDaten.SetErgebnisse(myErgebnisse);                    
                }
                ErgebnisAnzeige(myGeraeteDat, mypr_ablauf_not_ok, mypr_ablauf_test);                
            }
        }

        private void MessWertAnzeige_Deactivate(object sender, EventArgs e)
        {                     
            Application.DoEvents();
        }       

        private void textBox_GotFocus(object sender, EventArgs e)
        {            
            if (sender is TextBox)
            {
                if ((TextBox)sender != null)
                {
                    textBoxObj = (TextBox)sender;
                }
                comboBoxObj = null;
            }
            else if (sender is ComboBox)
            {
                if ((ComboBox)sender != null)
                {
                    comboBoxObj = (ComboBox)sender;
                }
                textBoxObj = null;
            }
        }  

        private void button_info_Click(object sender, EventArgs e)
        {
            int idx_frm = 33;
            HilfeForm hiFrm = new HilfeForm(idx_frm);
            hiFrm.ShowDialog();
            hiFrm.Dispose();
        }

        private void button_eingabe_Click(object sender, EventArgs e)
        {
            if (MainForm.egFrm == null)
            {
                MainForm.egFrm = new EingabeForm();
            }
            TextBox localTextBoxObj = textBoxObj;
            ComboBox localComboBoxObj = comboBoxObj;
            
            if ((localTextBoxObj != null) || (localComboBoxObj != null))
            {
                if (localTextBoxObj != null)
                {
                    MainForm.egFrm.PutInputText(textBoxObj.Text, textBoxObj.MaxLength, textBoxObj.PasswordChar);                    
                    MainForm.egFrm.SetInputForm((char)'A', 0.0F, 0.0F);
                }
                else if (localComboBoxObj != null)
                {
                    MainForm.egFrm.PutInputText(comboBoxObj.Text, 500, (char)0x00);                    
                    MainForm.egFrm.SetInputForm((char)'A', 0.0F, 0.0F);
                }
                else
                {
                    MainForm.egFrm.SetInputForm((char)'A', 0.0F, 0.0F);
                }

                if (MainForm.egFrm.ShowDialog() == DialogResult.OK)
                {                    
                    if (localTextBoxObj != null)
                    {
                        localTextBoxObj.Text = MainForm.egFrm.GetInputText;
                        localTextBoxObj.SelectionStart += textBoxObj.Text.Length;
                    }
                    else if (localComboBoxObj != null)
                    {
                        if (localComboBoxObj.Text != MainForm.egFrm.GetInputText)
                        {
                            localComboBoxObj.Text =  MainForm.egFrm.GetInputText;
                        }
                        localComboBoxObj = null;
                    }
                }
                if (localTextBoxObj != null)
                {
                    localTextBoxObj.Focus();
                }
                else if (localComboBoxObj != null)
                {
                    localComboBoxObj.Focus();
                }
            }
            else
            {
                MainForm.myMessageBox.Show(Texte.msg_str_2, Texte.msg_str_caption_3, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
        }

        private void button_save_Click(object sender, EventArgs e)
        {
            try
            {
                if (MainForm.myMessageBox.Show(Texte.msg_str_11, Texte.msg_str_caption_1, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {                    
                    MainForm.WaitCursorOn();
                    
                    if (panel_testende.Visible || panel_ergebnis.Visible)
                    {                        
                        DialogResult result = DialogResult.None;

                        if (mysel_identnr == true)
                        {                            
                            if (MainForm.PrueflAuswahlFrm == null)
                            {
                                MainForm.PrueflAuswahlFrm = new PrueflingsAuswahl();
                                MainForm.PrueflAuswahlFrm.DasHauptfenster = this.DasHauptfenster; 
                            }
                            result = MainForm.PrueflAuswahlFrm.ShowDialog();
                        }

                        if ((result == DialogResult.OK) || (mysel_identnr == false))
                        {                            
                            MainForm.WaitCursorOn();

                            ZalsazoDat myZalsazoDat = MainForm.myDaten.GetZalsazoDat();
                            myZalsazoDat.GeraeteDat.pr_datum = myZalsazoDat.Ergebnisse.pr_datum;

                            if ((mypr_ablauf_not_ok & 0xCC1FFFFF) == 0x00000000) // Prüfergebnis gut, nur für Grundausstattung
                            {
                                myZalsazoDat.GeraeteDat.next_pruefung = DateTime.Now.AddMonths(Convert.ToInt16(myZalsazoDat.GeraeteDat.pruefintervall));
                            }

                            myZalsazoDat.Ergebnisse.pruefung = SetMaskeGerPruefung();
                            myZalsazoDat.Ergebnisse.bemerkung = textBox_erg_bemerkung.Text;

                            if(MainForm.CheckStorageCard(true, true) == 0)
                            {
                                if(MainForm.myMitezaDB.DBAktGeraetDB(IniConfig.DatenbankKundenName, IniConfig.DatenbankCountKundenRow, myZalsazoDat.GeraeteDat))
                                {
                                    if(!MainForm.myMitezaDB.DBSetZalsazoErgebnisse(myZalsazoDat, myZalsazoDat.GeraeteDat.ident_nr, myZalsazoDat.KundenDat.kunden_index))
                                    {
                                        MainForm.myMessageBox.Show(Texte.msg_str_21, Texte.msg_str_caption_3, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                                    }
                                }
                                else
                                {
                                    MainForm.myMessageBox.Show(Texte.msg_str_21, Texte.msg_str_caption_3, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                                }
                            }

                            if(MainForm.myDeviceNotifications.Com8 == true)
                            {
                                if(MainForm.myMessageBox.Show(Texte.msg_str_62, Texte.msg_str_caption_1, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                                {
                                    MainForm.myRfid.SetGeraeteDat(myZalsazoDat.GeraeteDat);
                                    MainForm.myRfid.SetErgebnisse(myZalsazoDat.Ergebnisse);
                                    MainForm.myRfid.SetMwDat(myZalsazoDat.MwDat);
                                    MainForm.myRfid.SetReadWriteKennung(16, true);
                                    MainForm.myRfid.WaitReadWriteChange(16);
                                }
                            }

                            panel_ergebnis.Visible = false;
                            panel_testende.Visible = true;                            
                            form_in_aktion = false;
                            this.DialogResult = DialogResult.Abort;
                        }
                    }
                }
            }
            catch (Exception)
            {
                MainForm.myMessageBox.Show(Texte.msg_str_21, Texte.msg_str_caption_3, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                
            }
            finally 
            { 
                MainForm.WaitCursorClr();
            }
            
        }

        private void button_back_Click(object sender, EventArgs e)
        {            
            panel_ergebnis.Visible = false;
            panel_testende.Visible = true;            
            form_in_aktion = false;
            mypr_ablauf_not_ok = 0x00000000;
            mypr_ablauf_test = 0x00000000;
            mysel_identnr = false;
            no_save = false;
            DasHauptfenster = null; 
            MainForm.myRfid.SetRfidReturn();
            this.DialogResult = DialogResult.Abort;
        }

        private void button_drucken_Click(object sender, EventArgs e)
        {
            MainForm.myDruckerPort.OpenDruckerPort();
            if (MainForm.myDruckerPort.IsOpen == true)
            {
                MainForm.myDrucker.Init();
                ErgebnisDrucken(MainForm.myDaten.GetGeraeteDat(), mypr_ablauf_not_ok, mypr_ablauf_test);
            }
            else
            {
                MainForm.myMessageBox.Show(Texte.msg_str_52, Texte.msg_str_caption_3, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);                
            }
            MainForm.myDruckerPort.CloseDruckerPort();
        }

        private void gradientFilledButton_messwerte_Click(object sender, EventArgs e)
        {
            panel_testende.Visible = false;
            panel_ergebnis.Visible = true;

            if (no_save == true)
            {
                SetButtonBackDruckenInfo();
            }
            else
            {
                SetButtonBackSaveDruckenEingabeInfo();
            }
        }

        private void ErgebnisAnzeige(GeraeteDat myGerDaten, UInt64 mypr_ablauf_not_ok, UInt64 mypr_ablauf_test)
        {
            MwDat myMw = MainForm.myDaten.GetMwDat();
            Ergebnisse myErgebnisse = MainForm.myDaten.GetErgebnisse();
            Label myMwLabel;
            TextBox myGwTextBox, myMwTextBox;
            int idx_box = 1;

            Boolean iabl_found = false;
            Boolean ib_found = false;

            mw_label1.Visible = false;
            mw_label2.Visible = false;
            mw_label3.Visible = false;
            mw_label4.Visible = false;
            mw_label5.Visible = false;
            mw_label6.Visible = false;
            mw_label7.Visible = false;
            mw_label8.Visible = false;
            mw_label9.Visible = false;
            mw_label10.Visible = false;
            mw_label11.Visible = false;
            mw_label12.Visible = false;
            mw_label13.Visible = false;
            mw_label14.Visible = false;

            gw_textBox1.Visible = false;
            gw_textBox2.Visible = false;
            gw_textBox3.Visible = false;
            gw_textBox4.Visible = false;
            gw_textBox5.Visible = false;
            gw_textBox6.Visible = false;
            gw_textBox7.Visible = false;
            gw_textBox8.Visible = false;
            gw_textBox9.Visible = false;
            gw_textBox10.Visible = false;
            gw_textBox11.Visible = false;
            gw_textBox12.Visible = false;
            gw_textBox13.Visible = false;
            gw_textBox14.Visible = false;

            mw_textBox1.Visible = false;
            mw_textBox2.Visible = false;
            mw_textBox3.Visible = false;
            mw_textBox4.Visible = false;
            mw_textBox5.Visible = false;
            mw_textBox6.Visible = false;
            mw_textBox7.Visible = false;
            mw_textBox8.Visible = false;
            mw_textBox9.Visible = false;
            mw_textBox10.Visible = false;
            mw_textBox11.Visible = false;
            mw_textBox12.Visible = false;
            mw_textBox13.Visible = false;
            mw_textBox14.Visible = false;

            this.Text = Texte.auto_frm_str_ergebnis_anzeige;

            if (no_save == true)
            {
                SetButtonBackDruckenInfo();
            }
            else
            {
                SetButtonBackSaveDruckenInfo();
            }

            if ((mypr_ablauf_not_ok & 0xCC1FFFFF) == 0x00000000) // Prüfergebnis gut, nur für Grundausstattung
            {
                transparentLabel_gut_schlecht.Text = Texte.auto_frm_str_label_ergebnis_gut;
                panel_gut_schlecht.BackColor = System.Drawing.Color.Lime;                
            }
            else
            {
                transparentLabel_gut_schlecht.Text = Texte.auto_frm_str_label_ergebnis_schlecht;
                panel_gut_schlecht.BackColor = System.Drawing.Color.Red;                
                MainForm.myHorn.HornErrOn(500);
                
                if (MainForm.myDaten.CheckErrStatus(2) || MainForm.myDaten.CheckErrStatus(1))
                {                    
                    MainForm.myMessageBox.Show(Texte.msg_str_39, Texte.msg_str_caption_2, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                }
                else if (MainForm.myDaten.CheckErrStatus(8))
                {
                    MainForm.myMessageBox.Show(Texte.msg_str_44, Texte.msg_str_caption_2, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                }
            }

            label_datum.Text = myErgebnisse.pr_datum.ToShortDateString();
            label_text_prueffirma.Text = myErgebnisse.pruef_firma;
            label_text_pruefer.Text = myErgebnisse.pruefer_name;
            textBox_erg_bemerkung.Text = myErgebnisse.bemerkung;
            SetRadioButtonGerPruefung(myErgebnisse.pruefung);

            if ((myErgebnisse.pr_ablauf & 1) == 1 && ((mypr_ablauf_test & 1) == 1))
            {
                myMwLabel = (Label)FindMwLabel(idx_box);
                myGwTextBox = (TextBox)FindGwTextBox(idx_box);
                myMwTextBox = (TextBox)FindMwTextBox(idx_box);
                idx_box++;

                myMwLabel.Visible = true;
                myMwTextBox.Visible = true;

                myMwLabel.Text = Texte.info_frm_sicht_tst_str;
                myGwTextBox.Text = "";

                if ((mypr_ablauf_not_ok & 1) == 1)
                {
                    myMwTextBox.Text = Texte.auto_frm_str_label_schlecht;
                    myMwTextBox.BackColor = System.Drawing.Color.Red;
                }
                else
                {
                    myMwTextBox.Text = Texte.auto_frm_str_label_gut;
                    myMwTextBox.BackColor = System.Drawing.Color.Lime;
                }
            }
            if ((myErgebnisse.pr_ablauf & 2) == 2 && ((mypr_ablauf_test & 2) == 2))
            {
                myMwLabel = (Label)FindMwLabel(idx_box);
                myGwTextBox = (TextBox)FindGwTextBox(idx_box);
                myMwTextBox = (TextBox)FindMwTextBox(idx_box);
                idx_box++;

                myMwLabel.Visible = true;
                myMwTextBox.Visible = true;

                myMwLabel.Text = Texte.info_frm_anschl_tst_str;
                myGwTextBox.Text = "";
                
                if ((mypr_ablauf_not_ok & 2) == 2)
                {
                    myMwTextBox.Text = Texte.auto_frm_str_label_schlecht;
                    myMwTextBox.BackColor = System.Drawing.Color.Red;
                }
                else
                {
                    myMwTextBox.Text = Texte.auto_frm_str_label_gut;
                    myMwTextBox.BackColor = System.Drawing.Color.Lime;
                }
            }
            if ((myErgebnisse.pr_ablauf & 4) == 4 && ((mypr_ablauf_test & 4) == 4) ||
                (myErgebnisse.pr_ablauf & 8) == 8 && ((mypr_ablauf_test & 8) == 8))
            {
                myMwLabel = (Label)FindMwLabel(idx_box);
                myGwTextBox = (TextBox)FindGwTextBox(idx_box);
                myMwTextBox = (TextBox)FindMwTextBox(idx_box);
                idx_box++;

                myMwLabel.Visible = true;
                myGwTextBox.Visible = true;
                myMwTextBox.Visible = true;

                myMwLabel.Text = Texte.test_frm_rsl_str;
                if (myMw.RSLMwDat.mw_rsl_peak >= 30)
                {
                    myMwTextBox.Text = ">";
                }
                else
                {
                    myMwTextBox.Text = "";
                }
                myGwTextBox.Text = myMw.RSLMwDat.gw_rsl.ToString("0.000") + " Ω";
                myMwTextBox.Text += myMw.RSLMwDat.mw_rsl_peak.ToString("0.000") + " Ω";

                if ((mypr_ablauf_not_ok & 4) == 4 || (mypr_ablauf_not_ok & 8) == 8)
                {
                    myMwTextBox.BackColor = System.Drawing.Color.Red;
                }
                else
                {
                    myMwTextBox.BackColor = System.Drawing.Color.Lime;
                }
            }
            if ((myErgebnisse.pr_ablauf & 16) == 16 && (mypr_ablauf_test & 16) == 16)
            {
                myMwLabel = (Label)FindMwLabel(idx_box);
                myGwTextBox = (TextBox)FindGwTextBox(idx_box);
                myMwTextBox = (TextBox)FindMwTextBox(idx_box);
                idx_box++;

                myMwLabel.Visible = true;
                myGwTextBox.Visible = true;
                myMwTextBox.Visible = true;

                if((myErgebnisse.pr_ablauf & 0x00800000) == 0x00800000)
                {
                    myMwLabel.Text = Texte.test_frm_riso1_str_sk3;
                }
                else if((myErgebnisse.pr_ablauf & 0x00400000) == 0x00400000)
                {
                    myMwLabel.Text = Texte.test_frm_riso1_str_sk2;
                }
                else
                {
                    myMwLabel.Text = Texte.test_frm_riso1_str_sk1; 
                }

                if (myMw.RIsoMwDat.mw_riso_peak_prim_pe >= 100.0F)
                {
                    myMwTextBox.Text = ">";
                }
                else
                {
                    myMwTextBox.Text = "";
                }
                myGwTextBox.Text = myMw.RIsoMwDat.gw_riso_prim_pe.ToString("##0.0") + " MΩ";
                myMwTextBox.Text += myMw.RIsoMwDat.mw_riso_peak_prim_pe.ToString("##0.0") + " MΩ";

                if ((mypr_ablauf_not_ok & 16) == 16)
                {
                    myMwTextBox.BackColor = System.Drawing.Color.Red;
                }
                else
                {
                    myMwTextBox.BackColor = System.Drawing.Color.Lime;
                }
            }
            if ((myErgebnisse.pr_ablauf & 0x40000000) == 0x40000000 && (mypr_ablauf_test & 0x40000000) == 0x40000000)
            {
                myMwLabel = (Label)FindMwLabel(idx_box);
                myGwTextBox = (TextBox)FindGwTextBox(idx_box);
                myMwTextBox = (TextBox)FindMwTextBox(idx_box);
                idx_box++;

                myMwLabel.Visible = true;
                myGwTextBox.Visible = true;
                myMwTextBox.Visible = true;                
                
                if ((myErgebnisse.pr_ablauf & 0x00800000) == 0x00800000)
                {
                    myMwLabel.Text = Texte.test_frm_riso2_str_sk3;
                }
                else if ((myErgebnisse.pr_ablauf & 0x00400000) == 0x00400000)
                {
                    myMwLabel.Text = Texte.test_frm_riso2_str_sk2;
                }
                else
                {
                    myMwLabel.Text = Texte.test_frm_riso2_str_sk1;
                }

                if (myMw.RIsoMwDat.mw_riso_peak_sek_pe >= 100.0F)
                {
                    myMwTextBox.Text = ">";
                }
                else
                {
                    myMwTextBox.Text = "";
                }
                myGwTextBox.Text = myMw.RIsoMwDat.gw_riso_sek_pe.ToString("##0.0") + " MΩ";
                myMwTextBox.Text += myMw.RIsoMwDat.mw_riso_peak_sek_pe.ToString("##0.0") + " MΩ";

                if ((mypr_ablauf_not_ok & 0x40000000) == 0x40000000)
                {
                    myMwTextBox.BackColor = System.Drawing.Color.Red;
                }
                else
                {
                    myMwTextBox.BackColor = System.Drawing.Color.Lime;
                }
            }
            if ((myErgebnisse.pr_ablauf & 0x80000000) == 0x80000000 && (mypr_ablauf_test & 0x80000000) == 0x80000000)
            {
                myMwLabel = (Label)FindMwLabel(idx_box);
                myGwTextBox = (TextBox)FindGwTextBox(idx_box);
                myMwTextBox = (TextBox)FindMwTextBox(idx_box);
                idx_box++;

                myMwLabel.Visible = true;
                myGwTextBox.Visible = true;
                myMwTextBox.Visible = true;
                
                if ((myErgebnisse.pr_ablauf & 0x00800000) == 0x00800000)
                {
                    myMwLabel.Text = Texte.test_frm_riso3_str_sk3;
                }
                else if ((myErgebnisse.pr_ablauf & 0x00400000) == 0x00400000)
                {
                    myMwLabel.Text = Texte.test_frm_riso3_str_sk2;
                }
                else
                {
                    myMwLabel.Text = Texte.test_frm_riso3_str_sk1;
                }

                if (myMw.RIsoMwDat.mw_riso_peak_prim_sek >= 100.0F)
                {
                    myMwTextBox.Text = ">";
                }
                else
                {
                    myMwTextBox.Text = "";
                }
                myGwTextBox.Text = myMw.RIsoMwDat.gw_riso_prim_sek.ToString("##0.0") + " MΩ";
                myMwTextBox.Text += myMw.RIsoMwDat.mw_riso_peak_prim_sek.ToString("##0.0") + " MΩ";

                if ((mypr_ablauf_not_ok & 0x80000000) == 0x80000000)
                {
                    myMwTextBox.BackColor = System.Drawing.Color.Red;
                }
                else
                {
                    myMwTextBox.BackColor = System.Drawing.Color.Lime;
                }
            }
            if (((myErgebnisse.pr_ablauf & 32) == 32 && ((mypr_ablauf_test & 32) == 32)) ||
                ((myErgebnisse.pr_ablauf & 64) == 64 && ((mypr_ablauf_test & 64) == 64)) ||
                ((myErgebnisse.pr_ablauf & 128) == 128 && ((mypr_ablauf_test & 128) == 128)) ||
                ((myErgebnisse.pr_ablauf & 256) == 256 && ((mypr_ablauf_test & 256) == 256)))
            {
                myMwLabel = (Label)FindMwLabel(idx_box);
                myGwTextBox = (TextBox)FindGwTextBox(idx_box);
                myMwTextBox = (TextBox)FindMwTextBox(idx_box);
                idx_box++;
            
                myMwLabel.Visible = true;
                myGwTextBox.Visible = true;
                myMwTextBox.Visible = true;

                if ((myErgebnisse.pr_ablauf & 32) == 32 && ((mypr_ablauf_test & 32) == 32) && myMw.IABLMwDat.mw_iabl_peak < 0.085F)
                {
                    myMwTextBox.Text = "<";
                    myMw.IABLMwDat.mw_iabl_peak = 0.085F;
                }
                else 
                {
                    if (myMw.IABLMwDat.mw_iabl_peak >= 25.0F)
                    {
                        myMwTextBox.Text = ">";
                    }
                    else
                    {
                        myMwTextBox.Text = "";
                    }
                }
                myMwLabel.Text = Texte.test_frm_iabl_str;
                myGwTextBox.Text = myMw.IABLMwDat.gw_iabl.ToString("#0.000 mA");
                myMwTextBox.Text += myMw.IABLMwDat.mw_iabl_peak.ToString("#0.000 mA");

                if ((mypr_ablauf_not_ok & 32) == 32 || (mypr_ablauf_not_ok & 64) == 64 || (mypr_ablauf_not_ok & 128) == 128 || (mypr_ablauf_not_ok & 256) == 256)
                {
                    myMwTextBox.BackColor = System.Drawing.Color.Red;
                }
                else
                {
                    myMwTextBox.BackColor = System.Drawing.Color.Lime;
                }
                iabl_found = true;
            }
            if (((myErgebnisse.pr_ablauf & 8192) == 8192 && ((mypr_ablauf_test & 8192) == 8192)) ||
                ((myErgebnisse.pr_ablauf & 16384) == 16384 && ((mypr_ablauf_test & 16384) == 16384)) ||
                ((myErgebnisse.pr_ablauf & 32768) == 32768 && ((mypr_ablauf_test & 32768) == 32768)) ||
                ((myErgebnisse.pr_ablauf & 65536) == 65536 && ((mypr_ablauf_test & 65536) == 65536)))
            {
                myMwLabel = (Label)FindMwLabel(idx_box);
                myGwTextBox = (TextBox)FindGwTextBox(idx_box);
                myMwTextBox = (TextBox)FindMwTextBox(idx_box);
                idx_box++;

                myMwLabel.Visible = true;
                myGwTextBox.Visible = true;
                myMwTextBox.Visible = true;

                if ((myErgebnisse.pr_ablauf & 32) == 32 && ((mypr_ablauf_test & 32) == 32) && myMw.IABLMwDat.mw_iabl_peak < 0.085F)
                {
                    myMwTextBox.Text = "<";
                    myMw.IABLMwDat.mw_iabl_peak = 0.085F;
                }
                else 
                {
                    if (myMw.IABLMwDat.mw_iabl_peak >= 25.0F)
                    {
                        myMwTextBox.Text = ">";
                    }
                    else
                    {
                        myMwTextBox.Text = "";
                    }
                }
                myMwLabel.Text = Texte.test_frm_iabl_str;
                myGwTextBox.Text = myMw.IABLMwDat.gw_iabl.ToString("#0.000 mA");
                myMwTextBox.Text += myMw.IABLMwDat.mw_iabl_peak.ToString("#0.000 mA");

                if ((mypr_ablauf_not_ok & 8192) == 8192 || (mypr_ablauf_not_ok & 16384) == 16384 || (mypr_ablauf_not_ok & 32768) == 32768 || (mypr_ablauf_not_ok & 65536) == 65536)
                {
                    myMwTextBox.BackColor = System.Drawing.Color.Red;
                }
                else
                {
                    myMwTextBox.BackColor = System.Drawing.Color.Lime;
                }
                iabl_found = true;
            }
            if ((myErgebnisse.pr_ablauf & 0x04000000) == 0x04000000 && (mypr_ablauf_test & 0x04000000) == 0x04000000 ||
                (myErgebnisse.pr_ablauf & 0x08000000) == 0x08000000 && (mypr_ablauf_test & 0x08000000) == 0x08000000)
            {
                myMwLabel = (Label)FindMwLabel(idx_box);
                myGwTextBox = (TextBox)FindGwTextBox(idx_box);
                myMwTextBox = (TextBox)FindMwTextBox(idx_box);
                idx_box++;

                myMwLabel.Visible = true;
                myGwTextBox.Visible = true;
                myMwTextBox.Visible = true;
                
                if (myMw.IABLMwDat.mw_pabl_peak >= 25.0F)
                {
                    myMwTextBox.Text = ">";
                }
                else
                {
                    myMwTextBox.Text = "";
                }

                myMwLabel.Text = Texte.test_frm_pabl_str;
                myGwTextBox.Text = myMw.IABLMwDat.gw_pabl.ToString("#0.000 mA");
                myMwTextBox.Text += myMw.IABLMwDat.mw_pabl_peak.ToString("#0.000 mA");

                if ((mypr_ablauf_not_ok & 0x04000000) == 0x04000000 || (mypr_ablauf_not_ok & 0x08000000) == 0x08000000)
                {
                    myMwTextBox.BackColor = System.Drawing.Color.Red;
                }
                else
                {
                    myMwTextBox.BackColor = System.Drawing.Color.Lime;
                }
            }
            if (((myErgebnisse.pr_ablauf & 512) == 512 && ((mypr_ablauf_test & 512) == 512)) ||
                ((myErgebnisse.pr_ablauf & 1024) == 1024 && ((mypr_ablauf_test & 1024) == 1024)) ||
                ((myErgebnisse.pr_ablauf & 2048) == 2048 && ((mypr_ablauf_test & 2048) == 2048)) ||
                ((myErgebnisse.pr_ablauf & 4096) == 4096 && ((mypr_ablauf_test & 4096) == 4096)))
            {
                myMwLabel = (Label)FindMwLabel(idx_box);
                myGwTextBox = (TextBox)FindGwTextBox(idx_box);
                myMwTextBox = (TextBox)FindMwTextBox(idx_box);
                idx_box++;

                myMwLabel.Visible = true;
                myGwTextBox.Visible = true;
                myMwTextBox.Visible = true;

                if ((myErgebnisse.pr_ablauf & 512) == 512 && ((mypr_ablauf_test & 512) == 512) && myMw.IBMwDat.mw_ib_peak < 0.085F)
                {
                    myMwTextBox.Text = "<";
                    myMw.IBMwDat.mw_ib_peak = 0.085F;
                }
                else 
                {
                    if (myMw.IBMwDat.mw_ib_peak >= 25.0F)
                    {
                        myMwTextBox.Text = ">";
                    }
                    else
                    {
                        myMwTextBox.Text = "";
                    }
                }
                myMwLabel.Text = Texte.test_frm_ib_str;
                myGwTextBox.Text = myMw.IBMwDat.gw_ib.ToString("#0.000 mA");
                myMwTextBox.Text += myMw.IBMwDat.mw_ib_peak.ToString("#0.000 mA");

                if ((mypr_ablauf_not_ok & 512) == 512 || (mypr_ablauf_not_ok & 1024) == 1024 ||
                    (mypr_ablauf_not_ok & 2048) == 2048 || (mypr_ablauf_not_ok & 4096) == 4096)
                {
                    myMwTextBox.BackColor = System.Drawing.Color.Red;
                }
                else
                {
                    myMwTextBox.BackColor = System.Drawing.Color.Lime;
                }
                ib_found = true;
            }
            if ((myErgebnisse.pr_ablauf & 131072) == 131072 && ((mypr_ablauf_test & 131072) == 131072) ||
                (myErgebnisse.pr_ablauf & 262144) == 262144 && ((mypr_ablauf_test & 262144) == 262144))
            {
                if (!iabl_found && (myErgebnisse.pr_ablauf & 0x00200000) == 0x00200000 ||
                    !ib_found && (myErgebnisse.pr_ablauf & 0x00400000) == 0x00400000)
                {
                    myMwLabel = (Label)FindMwLabel(idx_box);
                    myGwTextBox = (TextBox)FindGwTextBox(idx_box);
                    myMwTextBox = (TextBox)FindMwTextBox(idx_box);
                    idx_box++;

                    myMwLabel.Visible = true;
                    myGwTextBox.Visible = true;
                    myMwTextBox.Visible = true;

                    if ((myErgebnisse.pr_ablauf & 0x00200000) == 0x00200000)
                    {
                        myMwLabel.Text = Texte.test_frm_ifehler_str;
                    }
                    else
                    {
                        myMwLabel.Text = Texte.test_frm_ib_str;
                    }

                    if ((myErgebnisse.pr_ablauf & 131072) == 131072 && ((mypr_ablauf_test & 131072) == 131072) && myMw.FunktMwDat.mw_funkt_ifehler_peak < 0.085F)
                    {
                        myMwTextBox.Text = "<";
                        myMw.FunktMwDat.mw_funkt_ifehler_peak = 0.085F;
                    }
                    else
                    {
                        if (myMw.FunktMwDat.mw_funkt_ifehler_peak >= 25.0F)
                        {
                            myMwTextBox.Text = ">";
                        }
                        else
                        {
                            myMwTextBox.Text = "";
                        }
                    }
                    myGwTextBox.Text = myMw.FunktMwDat.gw_funkt_ifehler.ToString("#0.000 mA");
                    myMwTextBox.Text += myMw.FunktMwDat.mw_funkt_ifehler_peak.ToString("#0.000 mA");

                    if ((mypr_ablauf_not_ok & 131072) == 131072 || (mypr_ablauf_not_ok & 262144) == 262144)
                    {
                        myMwTextBox.BackColor = System.Drawing.Color.Red;
                    }
                    else
                    {
                        myMwTextBox.BackColor = System.Drawing.Color.Lime;
                    }
                }

                myMwLabel = (Label)FindMwLabel(idx_box);
                myGwTextBox = (TextBox)FindGwTextBox(idx_box);
                myMwTextBox = (TextBox)FindMwTextBox(idx_box);
                idx_box++;

                myMwLabel.Visible = true;
                myMwTextBox.Visible = true;

                myMwTextBox.BackColor = System.Drawing.Color.Lime;

                myMwLabel.Text = Texte.test_frm_u_eing_str;
                myMwTextBox.Text = myMw.FunktMwDat.mw_funkt_u_l1.ToString("##0.0 V");

                myMwLabel = (Label)FindMwLabel(idx_box);
                myGwTextBox = (TextBox)FindGwTextBox(idx_box);
                myMwTextBox = (TextBox)FindMwTextBox(idx_box);
                idx_box++;

                myMwLabel.Visible = true;
                myMwTextBox.Visible = true;

                myMwTextBox.BackColor = System.Drawing.Color.Lime;

                myMwLabel.Text = Texte.test_frm_i_eing_str;
                myMwTextBox.Text = myMw.FunktMwDat.mw_funkt_i_l1.ToString("#0.00 A");

                myMwLabel = (Label)FindMwLabel(idx_box);
                myGwTextBox = (TextBox)FindGwTextBox(idx_box);
                myMwTextBox = (TextBox)FindMwTextBox(idx_box);
                idx_box++;

                myMwLabel.Visible = true;
                myMwTextBox.Visible = true;

                myMwTextBox.BackColor = System.Drawing.Color.Lime;

                myMwLabel.Text = Texte.test_frm_pverbr_str;
                myMwTextBox.Text = myMw.FunktMwDat.mw_funkt_p.ToString("###0 W");
            }
            if ((myErgebnisse.pr_ablauf & 524288) == 524288 && ((mypr_ablauf_test & 524288) == 524288))
            {
                myMwLabel = (Label)FindMwLabel(idx_box);
                myGwTextBox = (TextBox)FindGwTextBox(idx_box);
                myMwTextBox = (TextBox)FindMwTextBox(idx_box);
                idx_box++;

                myMwLabel.Visible = true;
                myGwTextBox.Visible = true;
                myMwTextBox.Visible = true;

                if (myMw.KabelMwDat.mw_kabel_rleitung_peak >= 30)
                {
                    myMwTextBox.Text = ">";
                }
                else
                {
                    myMwTextBox.Text = "";
                }
                myMwLabel.Text = Texte.test_frm_rleitung_str;
                myGwTextBox.Text = myMw.KabelMwDat.gw_kabel_rleitung.ToString("#0.000") + " Ω";
                if ((mypr_ablauf_not_ok & 524288) == 524288)
                {
                    uint key = myErgebnisse.landeskenner;
                    if ((key == 3081) || (key == 5129))
                    {
                        if (myMw.KabelMwDat.mw_kabel_u_verpolt >= 0)
                        {
                            myMwTextBox.Text += myMw.KabelMwDat.mw_kabel_rleitung_peak.ToString("#0.000") + " Ω";
                        }
                        else
                        {
                            myMwTextBox.Text = Texte.test_frm_l_n_verpolt_str;
                        }
                    }
                    myMwTextBox.BackColor = System.Drawing.Color.Red;
                }
                else
                {
                    myMwTextBox.Text += myMw.KabelMwDat.mw_kabel_rleitung_peak.ToString("#0.000") + " Ω";
                    myMwTextBox.BackColor = System.Drawing.Color.Lime;
                }
            }
            if ((myErgebnisse.pr_ablauf & 1048576) == 1048576 && ((mypr_ablauf_test & 1048576) == 1048576))
            {
                myMwLabel = (Label)FindMwLabel(idx_box);
                myGwTextBox = (TextBox)FindGwTextBox(idx_box);
                myMwTextBox = (TextBox)FindMwTextBox(idx_box);
                idx_box++;

                myMwLabel.Visible = true;
                myGwTextBox.Visible = true;
                myMwTextBox.Visible = true;

                myMwLabel.Text = Texte.test_frm_upelv_str;
                myGwTextBox.Text = myMw.PelvMwDat.gw_pelv_upe.ToString("##0.0 V");
                myMwTextBox.Text = myMw.PelvMwDat.mw_pelv_upe_peak.ToString("##0.0 V");
                if (myMw.PelvMwDat.mw_pelv_reserve4 <= 1)
                {
                    myMwTextBox.Text = myMw.PelvMwDat.mw_pelv_upe_peak.ToString("##0.0 V") + " AC";
                }
                else
                {
                    myMwTextBox.Text = myMw.PelvMwDat.mw_pelv_upe_peak.ToString("##0.0 V") + " DC";
                }

                if ((mypr_ablauf_not_ok & 1048576) == 1048576)
                {
                    myMwTextBox.BackColor = System.Drawing.Color.Red;
                }
                else
                {
                    myMwTextBox.BackColor = System.Drawing.Color.Lime;
                }
            }

            if (idx_box <= 14)
            {
                myGwTextBox = (TextBox)FindGwTextBox(idx_box);
                panel_pruefung.Bounds = new Rectangle(0, myGwTextBox.Bounds.Location.Y, 300, 60);
                label_erg_bemerkung.Bounds = new Rectangle(4, panel_pruefung.Bounds.Location.Y + panel_pruefung.Height, 94, 20);
                textBox_erg_bemerkung.Bounds = new Rectangle(100, panel_pruefung.Bounds.Location.Y + panel_pruefung.Height, 200, 50);
                label_pruefer_firma.Bounds = new Rectangle(3, textBox_erg_bemerkung.Location.Y + textBox_erg_bemerkung.Height, 94, 19);
                label_text_prueffirma.Bounds = new Rectangle(100, textBox_erg_bemerkung.Location.Y + textBox_erg_bemerkung.Height, 200, 19);
                label_pruefer.Bounds = new Rectangle(3, label_pruefer_firma.Location.Y + label_pruefer_firma.Height, 94, 19);
                label_text_pruefer.Bounds = new Rectangle(100, label_pruefer_firma.Location.Y + label_pruefer_firma.Height, 200, 19);
            }
        }

        private void ErgebnisDrucken(GeraeteDat myGerDaten, UInt64 mypr_ablauf_not_ok, UInt64 mypr_ablauf_test)
        {
            MwDat myMw = MainForm.myDaten.GetMwDat();
            Ergebnisse myErgebnisse = MainForm.myDaten.GetErgebnisse();

            Boolean iabl_found = false;

            MainForm.myDrucker.SetCharGermany();
            MainForm.myDrucker.SetCenter();
            MainForm.myDrucker.SetHeightMode();
            MainForm.myDrucker.WriteString("TELVEREN ST 750 Version 1.07");
            MainForm.myDrucker.SetLeft();
            MainForm.myDrucker.SetNormalMode();
            MainForm.myDrucker.WriteString("\r\n");
            MainForm.myDrucker.WriteString("\r\n");

            MainForm.myDrucker.WriteString(Texte.setup_frm_label_ger_ident_nr + ":");
            MainForm.myDrucker.SetHorizTab(16);
            MainForm.myDrucker.WriteString(myGerDaten.ident_nr + "\r\n");
            
            MainForm.myDrucker.WriteString(Texte.setup_frm_label_ger_bezeichnung + ":");
            MainForm.myDrucker.SetHorizTab(16);
            MainForm.myDrucker.WriteString(myGerDaten.bezeichnung + "\r\n");

            MainForm.myDrucker.WriteString(Texte.setup_frm_label_ger_datum + ":");
            MainForm.myDrucker.SetHorizTab(16);
            MainForm.myDrucker.WriteString(DateTime.Now.ToShortDateString() + "\r\n");

            MainForm.myDrucker.WriteString(Texte.setup_frm_label_ger_next_pruefung + ":");
            MainForm.myDrucker.SetHorizTab(16);
            MainForm.myDrucker.WriteString(DateTime.Now.AddMonths((int)myGerDaten.pruefintervall).ToShortDateString() + "\r\n");

            MainForm.myDrucker.WriteString("________________________________\r\n");
            MainForm.myDrucker.WriteString(Texte.auto_frm_str_ergebnis_anzeige + ":\r\n");

            if ((mypr_ablauf_not_ok & 0xCC1FFFFF) == 0x00000000) // Prüfergebnis gut, nur für Grundausstattung
            {
                MainForm.myDrucker.WriteString(Texte.auto_frm_str_label_ergebnis_gut + "\r\n");
            }
            else
            {
                MainForm.myDrucker.WriteString(Texte.auto_frm_str_label_ergebnis_schlecht + "\r\n");
            }

            if ((myErgebnisse.pr_ablauf & 1) == 1 && ((mypr_ablauf_test & 1) == 1))
            {
                MainForm.myDrucker.WriteString(Texte.info_frm_sicht_tst_str + ":");
                MainForm.myDrucker.SetHorizTab(16);

                if ((mypr_ablauf_not_ok & 1) == 1)
                {
                    MainForm.myDrucker.WriteString(Texte.auto_frm_str_label_schlecht + "\r\n");
                }
                else
                {
                    MainForm.myDrucker.WriteString(Texte.auto_frm_str_label_gut + "\r\n");
                }
            }
            if ((myErgebnisse.pr_ablauf & 2) == 2 && ((mypr_ablauf_test & 2) == 2))
            {
                MainForm.myDrucker.WriteString(Texte.info_frm_anschl_tst_str + ":");
                MainForm.myDrucker.SetHorizTab(16);

                if ((mypr_ablauf_not_ok & 2) == 2)
                {
                    MainForm.myDrucker.WriteString(Texte.auto_frm_str_label_schlecht + "\r\n");
                }
                else
                {
                    MainForm.myDrucker.WriteString(Texte.auto_frm_str_label_gut + "\r\n");
                }
            }
            MainForm.myDrucker.SetHorizTab(14);
            MainForm.myDrucker.SetUnderline();
            MainForm.myDrucker.WriteString(Texte.mwanz_frm_mw_label);
            MainForm.myDrucker.SetHorizTab(23);
            MainForm.myDrucker.WriteString(Texte.mwanz_frm_gw_label + "\r\n");
            MainForm.myDrucker.SetNotUnderline();

            if ((myErgebnisse.pr_ablauf & 4) == 4 && ((mypr_ablauf_test & 4) == 4) ||
                (myErgebnisse.pr_ablauf & 8) == 8 && ((mypr_ablauf_test & 8) == 8))
            {
                MainForm.myDrucker.WriteString(Texte.test_frm_rsl_str + ":");
                MainForm.myDrucker.SetHorizTab(15);
                if (myMw.RSLMwDat.mw_rsl_peak >= 30)
                {
                    MainForm.myDrucker.WriteString(">" + myMw.RSLMwDat.mw_rsl_peak.ToString("#0.000") + " Ω");
                }
                else
                {
                    MainForm.myDrucker.WriteString(myMw.RSLMwDat.mw_rsl_peak.ToString("#0.000") + " Ω");
                }
                MainForm.myDrucker.SetHorizTab(25);
                MainForm.myDrucker.WriteString(myMw.RSLMwDat.gw_rsl.ToString("#0.0##") + " Ω" + "\r\n");
            }
            if ((myErgebnisse.pr_ablauf & 16) == 16 && (mypr_ablauf_test & 16) == 16)
            {
                MainForm.myDrucker.WriteString(Texte.test_frm_riso1_str_sk1 + ":");
                MainForm.myDrucker.SetHorizTab(15);
                if (myMw.RIsoMwDat.mw_riso_peak_prim_pe >= 100.0F)
                {
                    MainForm.myDrucker.WriteString(">" + myMw.RIsoMwDat.mw_riso_peak_prim_pe.ToString("##0.0") + " MΩ");
                }
                else
                {
                    MainForm.myDrucker.WriteString(myMw.RIsoMwDat.mw_riso_peak_prim_pe.ToString("##0.0") + " MΩ");
                }
                MainForm.myDrucker.SetHorizTab(25);
                MainForm.myDrucker.WriteString(myMw.RIsoMwDat.gw_riso_prim_pe.ToString("##0.0") + " MΩ" + "\r\n");
            }
            if ((myErgebnisse.pr_ablauf & 0x40000000) == 0x40000000 && (mypr_ablauf_test & 0x40000000) == 0x40000000)
            {
                MainForm.myDrucker.WriteString(Texte.test_frm_riso2_str_sk1 + ":");
                MainForm.myDrucker.SetHorizTab(15);
                if (myMw.RIsoMwDat.mw_riso_peak_sek_pe >= 100.0F)
                {
                    MainForm.myDrucker.WriteString(">" + myMw.RIsoMwDat.mw_riso_peak_sek_pe.ToString("##0.0") + " MΩ");
                }
                else
                {
                    MainForm.myDrucker.WriteString(myMw.RIsoMwDat.mw_riso_peak_sek_pe.ToString("##0.0") + " MΩ");
                }
                MainForm.myDrucker.SetHorizTab(25);
                MainForm.myDrucker.WriteString(myMw.RIsoMwDat.gw_riso_sek_pe.ToString("##0.0") + " MΩ" + "\r\n");
            }
            if ((myErgebnisse.pr_ablauf & 0x80000000) == 0x80000000 && (mypr_ablauf_test & 0x80000000) == 0x80000000)
            {
                MainForm.myDrucker.WriteString(Texte.test_frm_riso3_str_sk1 + ":");
                MainForm.myDrucker.SetHorizTab(15);
                if (myMw.RIsoMwDat.mw_riso_peak_prim_sek >= 100.0F)
                {
                    MainForm.myDrucker.WriteString(">" + myMw.RIsoMwDat.mw_riso_peak_prim_sek.ToString("##0.0") + " MΩ");
                }
                else
                {
                    MainForm.myDrucker.WriteString(myMw.RIsoMwDat.mw_riso_peak_prim_sek.ToString("##0.0") + " MΩ");
                }
                MainForm.myDrucker.SetHorizTab(25);
                MainForm.myDrucker.WriteString(myMw.RIsoMwDat.gw_riso_prim_sek.ToString("##0.0") + " MΩ" + "\r\n");
            }
            if (((myErgebnisse.pr_ablauf & 32) == 32 && ((mypr_ablauf_test & 32) == 32)) ||
                ((myErgebnisse.pr_ablauf & 64) == 64 && ((mypr_ablauf_test & 64) == 64)) ||
                ((myErgebnisse.pr_ablauf & 128) == 128 && ((mypr_ablauf_test & 128) == 128)) ||
                ((myErgebnisse.pr_ablauf & 256) == 256 && ((mypr_ablauf_test & 256) == 256)))
            {
                MainForm.myDrucker.WriteString(Texte.test_frm_iabl_str + ":");
                MainForm.myDrucker.SetHorizTab(15);
                if ((myErgebnisse.pr_ablauf & 32) == 32 && ((mypr_ablauf_test & 32) == 32) && myMw.IABLMwDat.mw_iabl_peak < 0.085F)
                {
                    MainForm.myDrucker.WriteString("<" + myMw.IABLMwDat.mw_iabl_peak.ToString("#0.000 mA"));
                }
                else if (myMw.IABLMwDat.mw_iabl_peak >= 25.0F)
                {
                    MainForm.myDrucker.WriteString(">" + myMw.IABLMwDat.mw_iabl_peak.ToString("#0.000 mA"));
                }
                else
                {
                    MainForm.myDrucker.WriteString(myMw.IABLMwDat.mw_iabl_peak.ToString("#0.000 mA"));
                }
                MainForm.myDrucker.SetHorizTab(25);
                MainForm.myDrucker.WriteString(myMw.IABLMwDat.gw_iabl.ToString("#0.0## mA") + "\r\n");

                iabl_found = true;
            }
            if (((myErgebnisse.pr_ablauf & 8192) == 8192 && ((mypr_ablauf_test & 8192) == 8192)) ||
                ((myErgebnisse.pr_ablauf & 16384) == 16384 && ((mypr_ablauf_test & 16384) == 16384)) ||
                ((myErgebnisse.pr_ablauf & 32768) == 32768 && ((mypr_ablauf_test & 32768) == 32768)) ||
                ((myErgebnisse.pr_ablauf & 65536) == 65536 && ((mypr_ablauf_test & 65536) == 65536)))
            {

                MainForm.myDrucker.WriteString(Texte.test_frm_iabl_str + ":");
                MainForm.myDrucker.SetHorizTab(15);
                if ((myErgebnisse.pr_ablauf & 8192) == 8192 && ((mypr_ablauf_test & 8192) == 8192) && myMw.IABLMwDat.mw_iabl_peak < 0.085F)
                {
                    MainForm.myDrucker.WriteString("<" + myMw.IABLMwDat.mw_iabl_peak.ToString("#0.000 mA"));
                }
                else if (myMw.IABLMwDat.mw_iabl_peak >= 25.0F)
                {
                    MainForm.myDrucker.WriteString(">" + myMw.IABLMwDat.mw_iabl_peak.ToString("#0.000 mA"));
                }
                else
                {
                    MainForm.myDrucker.WriteString(myMw.IABLMwDat.mw_iabl_peak.ToString("#0.000 mA"));
                }
                MainForm.myDrucker.SetHorizTab(25);
                MainForm.myDrucker.WriteString(myMw.IABLMwDat.gw_iabl.ToString("#0.0## mA") + "\r\n");

                iabl_found = true;
            }
            if ((myErgebnisse.pr_ablauf & 0x04000000) == 0x04000000 && (mypr_ablauf_test & 0x04000000) == 0x04000000 ||
                (myErgebnisse.pr_ablauf & 0x08000000) == 0x08000000 && (mypr_ablauf_test & 0x08000000) == 0x08000000)
            {
                MainForm.myDrucker.WriteString(Texte.test_frm_pabl_str + ":");
                MainForm.myDrucker.SetHorizTab(15);
                if (myMw.IABLMwDat.mw_pabl_peak >= 25.0F)
                {
                    MainForm.myDrucker.WriteString(">" + myMw.IABLMwDat.mw_pabl_peak.ToString("#0.000 mA"));
                }
                else
                {
                    MainForm.myDrucker.WriteString(myMw.IABLMwDat.mw_pabl_peak.ToString("#0.000 mA"));
                }
                MainForm.myDrucker.SetHorizTab(25);
                MainForm.myDrucker.WriteString(myMw.IABLMwDat.gw_pabl.ToString("#0.0## mA") + "\r\n");
            }
            if (((myErgebnisse.pr_ablauf & 512) == 512 && ((mypr_ablauf_test & 512) == 512)) ||
                ((myErgebnisse.pr_ablauf & 1024) == 1024 && ((mypr_ablauf_test & 1024) == 1024)) ||
                ((myErgebnisse.pr_ablauf & 2048) == 2048 && ((mypr_ablauf_test & 2048) == 2048)) ||
                ((myErgebnisse.pr_ablauf & 4096) == 4096 && ((mypr_ablauf_test & 4096) == 4096)))
            {
                
                MainForm.myDrucker.WriteString(Texte.test_frm_ib_str + ":");
                MainForm.myDrucker.SetHorizTab(15);
                if ((myErgebnisse.pr_ablauf & 512) == 512 && ((mypr_ablauf_test & 512) == 512) && myMw.IBMwDat.mw_ib_peak < 0.085F)
                {
                    MainForm.myDrucker.WriteString("<" + myMw.IBMwDat.mw_ib_peak.ToString("#0.000 mA"));
                }
                else if (myMw.IBMwDat.mw_ib_peak >= 25.0F)
                {
                    MainForm.myDrucker.WriteString(">" + myMw.IBMwDat.mw_ib_peak.ToString("#0.000 mA"));
                }
                else
                {
                    MainForm.myDrucker.WriteString(myMw.IBMwDat.mw_ib_peak.ToString("#0.000 mA"));
                }
                MainForm.myDrucker.SetHorizTab(25);
                MainForm.myDrucker.WriteString(myMw.IBMwDat.gw_ib.ToString("#0.0## mA") + "\r\n");
            }
            if ((myErgebnisse.pr_ablauf & 131072) == 131072 && ((mypr_ablauf_test & 131072) == 131072) ||
                (myErgebnisse.pr_ablauf & 262144) == 262144 && ((mypr_ablauf_test & 262144) == 262144))
            {
                if (!iabl_found)
                {
                    MainForm.myDrucker.WriteString(Texte.test_frm_ifehler_str + ":");
                    MainForm.myDrucker.SetHorizTab(15);
                    if ((myErgebnisse.pr_ablauf & 131072) == 131072 && ((mypr_ablauf_test & 131072) == 131072) && myMw.FunktMwDat.mw_funkt_ifehler_peak < 0.085F)
                    {
                        MainForm.myDrucker.WriteString("<" + myMw.FunktMwDat.mw_funkt_ifehler_peak.ToString("#0.000 mA"));
                    }
                    else if (myMw.FunktMwDat.mw_funkt_ifehler_peak >= 25.0F)
                    {
                        MainForm.myDrucker.WriteString(">" + myMw.FunktMwDat.mw_funkt_ifehler_peak.ToString("#0.000 mA"));
                    }
                    else
                    {
                        MainForm.myDrucker.WriteString(myMw.FunktMwDat.mw_funkt_ifehler_peak.ToString("#0.000 mA"));
                    }
                    MainForm.myDrucker.SetHorizTab(25);
                    MainForm.myDrucker.WriteString(myMw.FunktMwDat.gw_funkt_ifehler.ToString("#0.0## mA") + "\r\n");
                }                
                MainForm.myDrucker.WriteString(Texte.test_frm_u_eing_str + ":");
                MainForm.myDrucker.SetHorizTab(17);
                MainForm.myDrucker.WriteString(myMw.FunktMwDat.mw_funkt_u_l1.ToString("##0.0 V") + "\r\n");

                MainForm.myDrucker.WriteString(Texte.test_frm_i_eing_str + ":");
                MainForm.myDrucker.SetHorizTab(17);
                MainForm.myDrucker.WriteString(myMw.FunktMwDat.mw_funkt_i_l1.ToString("#0.00 A") + "\r\n");

                MainForm.myDrucker.WriteString(Texte.test_frm_pverbr_str + ":");
                MainForm.myDrucker.SetHorizTab(17);
                MainForm.myDrucker.WriteString(myMw.FunktMwDat.mw_funkt_p.ToString("###0 W") + "\r\n");
            }
            if ((myErgebnisse.pr_ablauf & 524288) == 524288 && ((mypr_ablauf_test & 524288) == 524288))
            {
                MainForm.myDrucker.WriteString(Texte.test_frm_rleitung_str + ":");
                MainForm.myDrucker.SetHorizTab(15);
                if ((mypr_ablauf_not_ok & 524288) == 524288)
                {
                    uint key = myErgebnisse.landeskenner;
                    if ((key == 3081) || (key == 5129))
                    {
                        if (myMw.KabelMwDat.mw_kabel_u_verpolt >= 0)
                        {
                            if (myMw.KabelMwDat.mw_kabel_rleitung_peak >= 30)
                            {
                                MainForm.myDrucker.WriteString(">" + myMw.KabelMwDat.mw_kabel_rleitung_peak.ToString("#0.000") + " Ω");
                            }
                            else
                            {
                                MainForm.myDrucker.WriteString(myMw.KabelMwDat.mw_kabel_rleitung_peak.ToString("#0.000") + " Ω");
                            }
                        }
                        else
                        {
                            MainForm.myDrucker.WriteString(Texte.test_frm_l_n_verpolt_str);
                        }
                    }
                }
                else
                {
                    if (myMw.KabelMwDat.mw_kabel_rleitung_peak >= 30)
                    {
                        MainForm.myDrucker.WriteString(">" + myMw.KabelMwDat.mw_kabel_rleitung_peak.ToString("#0.000") + " Ω");
                    }
                    else
                    {
                        MainForm.myDrucker.WriteString(myMw.KabelMwDat.mw_kabel_rleitung_peak.ToString("#0.000") + " Ω");
                    }
                }
                MainForm.myDrucker.SetHorizTab(25);
                MainForm.myDrucker.WriteString(myMw.KabelMwDat.gw_kabel_rleitung.ToString("#0.0##") + " Ω" + "\r\n");
            }

            if ((myErgebnisse.pr_ablauf & 1048576) == 1048576 && ((mypr_ablauf_test & 1048576) == 1048576))
            {
                MainForm.myDrucker.WriteString(Texte.test_frm_upelv_str + ":");
                MainForm.myDrucker.SetHorizTab(15);
                if (myMw.PelvMwDat.mw_pelv_reserve4 <= 1)
                {
                    MainForm.myDrucker.WriteString(myMw.PelvMwDat.mw_pelv_upe_peak.ToString("##0.0 V") + " AC");
                }
                else
                {
                    MainForm.myDrucker.WriteString(myMw.PelvMwDat.mw_pelv_upe_peak.ToString("##0.0 V") + " DC");
                }
                MainForm.myDrucker.SetHorizTab(25);
                MainForm.myDrucker.WriteString(myMw.PelvMwDat.gw_pelv_upe.ToString("##0.0 V") + "\r\n");
            }
            MainForm.myDrucker.WriteString("\r\n");
            MainForm.myDrucker.WriteString(Texte.mwanz_frm_label_prueffirma + ":");
            MainForm.myDrucker.SetHorizTab(14);
            MainForm.myDrucker.WriteString(IniConfig.PrueferFirma + "\r\n");
            MainForm.myDrucker.WriteString(Texte.mwanz_frm_label_pruefer + ":");
            MainForm.myDrucker.SetHorizTab(14);
            MainForm.myDrucker.WriteString(IniConfig.PrueferPruefer + "\r\n");

            MainForm.myDrucker.WriteString("\r\n");
            MainForm.myDrucker.WriteString(Texte.mwanz_frm_label_bemerkung + ":\r\n");
            MainForm.myDrucker.WriteString(textBox_erg_bemerkung.Text + "\r\n");
            MainForm.myDrucker.SetHorizTab(8);

            if (myGerDaten.ident_nr != "") 
            {
                MainForm.myDrucker.BarCode(myGerDaten.ident_nr);
            }
            MainForm.myDrucker.WriteString("\r\n");
            MainForm.myDrucker.WriteString("\r\n");
            MainForm.myDrucker.WriteString("\r\n");
            MainForm.myDrucker.WriteString("\r\n");
            MainForm.myDrucker.WriteString("\r\n");
            MainForm.myDrucker.WriteString("\r\n");
        }

        Label FindMwLabel(int label_nr)
        {
            switch (label_nr)
            {
                case 1: return mw_label1;
                case 2: return mw_label2;
                case 3: return mw_label3;
                case 4: return mw_label4;
                case 5: return mw_label5;
                case 6: return mw_label6;
                case 7: return mw_label7;
                case 8: return mw_label8;
                case 9: return mw_label9;
                case 10: return mw_label10;
                case 11: return mw_label11;
                case 12: return mw_label12;
                case 13: return mw_label13;
                case 14: return mw_label14;
                default: return null;
            }
        }

        TextBox FindMwTextBox(int box)
        {
            switch (box)
            {
                case 1: return mw_textBox1;
                case 2: return mw_textBox2;
                case 3: return mw_textBox3;
                case 4: return mw_textBox4;
                case 5: return mw_textBox5;
                case 6: return mw_textBox6;
                case 7: return mw_textBox7;
                case 8: return mw_textBox8;
                case 9: return mw_textBox9;
                case 10: return mw_textBox10;
                case 11: return mw_textBox11;
                case 12: return mw_textBox12;
                case 13: return mw_textBox13;
                case 14: return mw_textBox14;
                default: return null;
            }
        }

        TextBox FindGwTextBox(int box)
        {
            switch (box)
            {
                case 1: return gw_textBox1;
                case 2: return gw_textBox2;
                case 3: return gw_textBox3;
                case 4: return gw_textBox4;
                case 5: return gw_textBox5;
                case 6: return gw_textBox6;
                case 7: return gw_textBox7;
                case 8: return gw_textBox8;
                case 9: return gw_textBox9;
                case 10: return gw_textBox10;
                case 11: return gw_textBox11;
                case 12: return gw_textBox12;
                case 13: return gw_textBox13;
                case 14: return gw_textBox14;
                default: return null;
            }    
        }

        private void SetButtonBackDruckenInfo()
        {
            gradientFilledButton_back.Bounds = new Rectangle(0, 0, (int)106, 36);
            gradientFilledButton_back.Refresh();
            gradientFilledButton_drucken.Bounds = new Rectangle((int)106, 0, (int)107, 36);
            gradientFilledButton_drucken.Refresh();
            gradientFilledButton_info.Bounds = new Rectangle((int)213,0, (int)106, 36);
            gradientFilledButton_info.Refresh();
 
            gradientFilledButton_back.Enabled = true;
            gradientFilledButton_back.Visible = true;
            gradientFilledButton_drucken.Enabled = true;
            gradientFilledButton_drucken.Visible = true;
            gradientFilledButton_info.Enabled = true;
            gradientFilledButton_info.Visible = true;

            gradientFilledButton_save.Enabled = false;
            gradientFilledButton_save.Visible = false;
            gradientFilledButton_eingabe.Enabled = false;
            gradientFilledButton_eingabe.Visible = false;           
            
            Application.DoEvents();
        }
        
        private void SetButtonBackSaveDruckenInfo()
        {
            gradientFilledButton_back.Bounds = new Rectangle(0, 0, (int)80, 36);
            gradientFilledButton_back.Refresh();
            gradientFilledButton_save.Bounds = new Rectangle((int)80, 0, (int)80, 36);
            gradientFilledButton_save.Refresh();
            gradientFilledButton_drucken.Bounds = new Rectangle((int)160, 0, (int)80, 36);
            gradientFilledButton_drucken.Refresh();
            gradientFilledButton_info.Bounds = new Rectangle((int)240, 0, (int)80, 36);
            gradientFilledButton_info.Refresh();

            gradientFilledButton_back.Enabled = true;
            gradientFilledButton_back.Visible = true;
            gradientFilledButton_save.Enabled = true;
            gradientFilledButton_save.Visible = true;
            gradientFilledButton_drucken.Enabled = true;
            gradientFilledButton_drucken.Visible = true;
            gradientFilledButton_info.Enabled = true;
            gradientFilledButton_info.Visible = true;
            gradientFilledButton_eingabe.Enabled = false;
            gradientFilledButton_eingabe.Visible = false;
            Application.DoEvents();
        }

        private void SetButtonBackSaveDruckenEingabeInfo()
        {
            gradientFilledButton_back.Bounds = new Rectangle(0, 0, (int)62, 36);
            gradientFilledButton_back.Refresh();
            gradientFilledButton_save.Bounds = new Rectangle((62), 0, (int)68, 36);
            gradientFilledButton_save.Refresh();
            gradientFilledButton_drucken.Bounds = new Rectangle((int)130, 0, (int)64, 36);
            gradientFilledButton_drucken.Refresh();
            gradientFilledButton_eingabe.Bounds = new Rectangle((int)194, 0, (int)64, 36);
            gradientFilledButton_eingabe.Refresh();
            gradientFilledButton_info.Bounds = new Rectangle((int)258, 0, (int)62, 36);
            gradientFilledButton_info.Refresh();

            gradientFilledButton_back.Enabled = true;
            gradientFilledButton_back.Visible = true;
            gradientFilledButton_eingabe.Enabled = true;
            gradientFilledButton_eingabe.Visible = true;
            gradientFilledButton_save.Enabled = true;
            gradientFilledButton_save.Visible = true;
            gradientFilledButton_info.Enabled = true;
            gradientFilledButton_info.Visible = true;
            Application.DoEvents();
        }

        private uint SetMaskeGerPruefung()
        {
            uint setBits = 0;

            setBits |= (uint)(Convert.ToUInt32(radioButton_ger_wiederholung.Checked) << 0);
            setBits |= (uint)(Convert.ToUInt32(radioButton_ger_aenderung.Checked) << 1);
            setBits |= (uint)(Convert.ToUInt32(radioButton_ger_instandsetzung.Checked) << 2);
            setBits |= (uint)(Convert.ToUInt32(radioButton_ger_eingang.Checked) << 3);
           
            return setBits;
        }

        private void SetRadioButtonGerPruefung(uint ger_pruefung)
        {
            radioButton_ger_wiederholung.Checked = Convert.ToBoolean(ger_pruefung >> 0 & 0x01);
            radioButton_ger_aenderung.Checked = Convert.ToBoolean(ger_pruefung >> 1 & 0x01);
            radioButton_ger_instandsetzung.Checked = Convert.ToBoolean(ger_pruefung >> 2 & 0x01);
            radioButton_ger_eingang.Checked = Convert.ToBoolean(ger_pruefung >> 3 & 0x01);                           
        }
    }
}
