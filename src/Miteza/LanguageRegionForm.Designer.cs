using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Miteza
{
    public class LanguageRegionForm : Form
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelKeySetup = new System.Windows.Forms.Panel();
            this.gradientFilledButton_info = new GradientFilledButton();
            this.gradientFilledButton_save = new GradientFilledButton();
            this.gradientFilledButton_back = new GradientFilledButton();
            this.listBox_language = new System.Windows.Forms.ListBox();

            this.panelKeySetup.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelKeySetup
            //            
            this.panelKeySetup.Controls.Add(this.gradientFilledButton_info);
            this.panelKeySetup.Controls.Add(this.gradientFilledButton_save);
            this.panelKeySetup.Controls.Add(this.gradientFilledButton_back);
            this.panelKeySetup.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelKeySetup.Location = new System.Drawing.Point(0, 419);
            this.panelKeySetup.Name = "panelKeySetup";
            this.panelKeySetup.Size = new System.Drawing.Size(638, 36);            
            // 
            // gradientFilledButton_info
            //
            this.gradientFilledButton_info.EndColor = System.Drawing.Color.Blue;
            this.gradientFilledButton_info.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.gradientFilledButton_info.Location = new System.Drawing.Point(213, 0);
            this.gradientFilledButton_info.Name = "gradientFilledButton_info";
            this.gradientFilledButton_info.Size = new System.Drawing.Size(106, 36);
            this.gradientFilledButton_info.StartColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.gradientFilledButton_info.TabIndex = 47;
            this.gradientFilledButton_info.Text = "Info";
            this.gradientFilledButton_info.Click += new System.EventHandler(this.button_info_Click);
            // 
            // gradientFilledButton_save
            //
            this.gradientFilledButton_save.EndColor = System.Drawing.Color.Green;
            this.gradientFilledButton_save.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.gradientFilledButton_save.Location = new System.Drawing.Point(106, 0);
            this.gradientFilledButton_save.Name = "gradientFilledButton_save";
            this.gradientFilledButton_save.Size = new System.Drawing.Size(107, 36);
            this.gradientFilledButton_save.StartColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.gradientFilledButton_save.TabIndex = 29;
            this.gradientFilledButton_save.Text = "Speichern";
            this.gradientFilledButton_save.Click += new System.EventHandler(this.button_save_Click);
            // 
            // gradientFilledButton_back
            //
            this.gradientFilledButton_back.EndColor = System.Drawing.Color.Green;
            this.gradientFilledButton_back.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.gradientFilledButton_back.Location = new System.Drawing.Point(0, 0);
            this.gradientFilledButton_back.Name = "gradientFilledButton_back";
            this.gradientFilledButton_back.Size = new System.Drawing.Size(106, 36);
            this.gradientFilledButton_back.StartColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.gradientFilledButton_back.TabIndex = 28;
            this.gradientFilledButton_back.Text = "Zurück";
            this.gradientFilledButton_back.Click += new System.EventHandler(this.button_back_Click);
            // 
            // listBox_language
            //
            this.listBox_language.BackColor = System.Drawing.Color.LemonChiffon;
            this.listBox_language.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listBox_language.Location = new System.Drawing.Point(0, 0);
            this.listBox_language.Name = "listBox_language";
            this.listBox_language.Size = new System.Drawing.Size(638, 418);
            this.listBox_language.TabIndex = 2;
            // 
            // LanguageRegionForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(638, 455);
            this.ControlBox = false;
            this.Controls.Add(this.listBox_language);
            this.Controls.Add(this.panelKeySetup);
            this.Name = "LanguageRegionForm";
            this.Text = "Sprach- Regionseinstellung";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.LanguageRegionForm_Load);
            this.Activated += new System.EventHandler(LanguageRegionForm_Activated);
            this.panelKeySetup.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel panelKeySetup;
        
        private GradientFilledButton gradientFilledButton_back;
        private GradientFilledButton gradientFilledButton_save;
        private GradientFilledButton gradientFilledButton_info;

        public System.Data.DataTable dtabLocales = new System.Data.DataTable("Locales");

        private NLSTableEntry[] m_aNLSTableEntries;
        private System.Windows.Forms.ListBox listBox_language;
        public string local_panel_name;

        public LanguageRegionForm(string panel_name)
        {
            this.local_panel_name = panel_name;

            // Initialize the NLS table with all the supported locales
            this.m_aNLSTableEntries = new NLSTableEntry[142];
            this.m_aNLSTableEntries[0] = new NLSTableEntry(0x436, "Afrikaans", "South Africa", "AFK", false);
            this.m_aNLSTableEntries[1] = new NLSTableEntry(0x41c, "Albanian", "Albania", "SQI", false);
            this.m_aNLSTableEntries[2] = new NLSTableEntry(0x1401, "Arabic", "Algeria", "ARG", false);
            this.m_aNLSTableEntries[3] = new NLSTableEntry(0x3c01, "Arabic", "Bahrain", "ARH", false);
            this.m_aNLSTableEntries[4] = new NLSTableEntry(0xc01, "Arabic", "Egypt", "ARE", false);
            this.m_aNLSTableEntries[5] = new NLSTableEntry(0x801, "Arabic", "Iraq", "ARI", false);
            this.m_aNLSTableEntries[6] = new NLSTableEntry(0x2c01, "Arabic", "Jordan", "ARJ", false);
            this.m_aNLSTableEntries[7] = new NLSTableEntry(0x3401, "Arabic", "Kuwait", "ARK", false);
            this.m_aNLSTableEntries[8] = new NLSTableEntry(0x3001, "Arabic", "Lebanon", "ARB", false);
            this.m_aNLSTableEntries[9] = new NLSTableEntry(0x1001, "Arabic", "Libya", "ARL", false);
            this.m_aNLSTableEntries[11] = new NLSTableEntry(0x1801, "Arabic", "Morocco", "ARM", false);
            this.m_aNLSTableEntries[12] = new NLSTableEntry(0x2001, "Arabic", "Oman", "ARO", false);
            this.m_aNLSTableEntries[13] = new NLSTableEntry(0x4001, "Arabic", "Qatar", "ARQ", false);
            this.m_aNLSTableEntries[14] = new NLSTableEntry(0x401, "Arabic", "Saudi Arabia", "ARA", false);
            this.m_aNLSTableEntries[15] = new NLSTableEntry(0x2801, "Arabic", "Syria", "ARS", false);
            this.m_aNLSTableEntries[0x10] = new NLSTableEntry(0x1c01, "Arabic", "Tunisia", "ART", false);
            this.m_aNLSTableEntries[0x11] = new NLSTableEntry(0x3801, "Arabic", "U.A.E.", "ARU", false);
            this.m_aNLSTableEntries[0x12] = new NLSTableEntry(0x2401, "Arabic", "Yemen", "ARY", false);
            this.m_aNLSTableEntries[0x13] = new NLSTableEntry(0x42b, "Armenian", "Armenia", "HYE", false);
            this.m_aNLSTableEntries[20] = new NLSTableEntry(0x44d, "Assamese", "India", "ASM", false);
            this.m_aNLSTableEntries[0x15] = new NLSTableEntry(0x82c, "Azeri", "Azerbaijan (Cyrillic)", "AZE", false);
            this.m_aNLSTableEntries[0x16] = new NLSTableEntry(0x42c, "Azeri", "Azerbaijan (Latin)", "AZE ", false);
            this.m_aNLSTableEntries[0x17] = new NLSTableEntry(0x42d, "Basque", "Spain", "EUQ", false);
            this.m_aNLSTableEntries[0x18] = new NLSTableEntry(0x423, "Belarusian", "Belarus", "BEL", false);
            this.m_aNLSTableEntries[0x19] = new NLSTableEntry(0x445, "Bengali", "India", "BEN", false);
            this.m_aNLSTableEntries[0x1a] = new NLSTableEntry(0x402, "Bulgarian", "Bulgaria", "BGR", false);
            this.m_aNLSTableEntries[0x1b] = new NLSTableEntry(0x403, "Catalan", "Spain", "CAT", false);
            this.m_aNLSTableEntries[0x1c] = new NLSTableEntry(0xc04, "Chinese", "Hong Kong SAR", "ZHH", false);
            this.m_aNLSTableEntries[0x1d] = new NLSTableEntry(0x1404, "Chinese", "Macao SAR", "ZHM", false);
            this.m_aNLSTableEntries[0x1e] = new NLSTableEntry(0x804, "Chinese", "PRC", "CHS", false);
            this.m_aNLSTableEntries[0x1f] = new NLSTableEntry(0x1004, "Chinese", "Singapore", "ZHI", false);
            this.m_aNLSTableEntries[0x20] = new NLSTableEntry(0x404, "Chinese", "Taiwan", "CHT", false);
            this.m_aNLSTableEntries[0x21] = new NLSTableEntry(0x827, "Classic Lithuanian", "Lithuania", "LTC", false);
            this.m_aNLSTableEntries[0x22] = new NLSTableEntry(0x41a, "Croatian", "Croatia", "HRV", false);
            this.m_aNLSTableEntries[0x23] = new NLSTableEntry(0x405, "Czech", "Czech Republic", "CSY", false);
            this.m_aNLSTableEntries[0x24] = new NLSTableEntry(0x406, "Danish", "Denmark", "DAN", false);
            this.m_aNLSTableEntries[0x25] = new NLSTableEntry(0x465, "Divehi", "Maldives", "DIV", false);
            this.m_aNLSTableEntries[0x26] = new NLSTableEntry(0x813, "Dutch", "Belgium", "NLB", false);
            this.m_aNLSTableEntries[0x27] = new NLSTableEntry(0x413, "Dutch", "Netherlands", "NLD", false);
            this.m_aNLSTableEntries[40] = new NLSTableEntry(0xc09, "English", "Australia", "ENA", true);
            this.m_aNLSTableEntries[0x29] = new NLSTableEntry(0x2809, "English", "Belize", "ENL", false);
            this.m_aNLSTableEntries[0x2a] = new NLSTableEntry(0x1009, "English", "Canada", "ENC", false);
            this.m_aNLSTableEntries[0x2b] = new NLSTableEntry(0x2409, "English", "Caribbean", "ENB", false);
            this.m_aNLSTableEntries[0x2c] = new NLSTableEntry(0x1809, "English", "Ireland", "ENI", false);
            this.m_aNLSTableEntries[0x2d] = new NLSTableEntry(0x2009, "English", "Jamaica", "ENJ", false);
            this.m_aNLSTableEntries[0x2e] = new NLSTableEntry(0x1409, "English", "New Zealand", "ENZ", true);
            this.m_aNLSTableEntries[0x2f] = new NLSTableEntry(0x3409, "English", "Philippines", "ENP", false);
            this.m_aNLSTableEntries[0x30] = new NLSTableEntry(0x1c09, "English", "South Africa", "ENS", false);
            this.m_aNLSTableEntries[0x31] = new NLSTableEntry(0x2c09, "English", "Trinidad", "ENT", false);
            this.m_aNLSTableEntries[50] = new NLSTableEntry(0x809, "English", "United Kingdom", "ENG", true);
            this.m_aNLSTableEntries[0x33] = new NLSTableEntry(0x409, "English", "United States", "USA", false);
            this.m_aNLSTableEntries[0x34] = new NLSTableEntry(0x3009, "English", "Zimbabwe", "ENW", false);
            this.m_aNLSTableEntries[0x35] = new NLSTableEntry(0x425, "Estonian", "Estonia", "ETI", false);
            this.m_aNLSTableEntries[0x36] = new NLSTableEntry(0x438, "Faeroese", "Faeroe Islands", "FOS", false);
            this.m_aNLSTableEntries[0x37] = new NLSTableEntry(0x429, "Farsi", "Iran", "FAR", false);
            this.m_aNLSTableEntries[0x38] = new NLSTableEntry(0x40b, "Finnish", "Finland", "FIN", false);
            this.m_aNLSTableEntries[0x39] = new NLSTableEntry(0x80c, "French", "Belgium", "FRB", false);
            this.m_aNLSTableEntries[0x3a] = new NLSTableEntry(0xc0c, "French", "Canada", "FRC", false);
            this.m_aNLSTableEntries[0x3b] = new NLSTableEntry(0x40c, "French", "France", "FRA", false);
            this.m_aNLSTableEntries[60] = new NLSTableEntry(0x140c, "French", "Luxembourg", "FRL", false);
            this.m_aNLSTableEntries[0x3d] = new NLSTableEntry(0x180c, "French", "Monaco", "FRM", false);
            this.m_aNLSTableEntries[0x3e] = new NLSTableEntry(0x100c, "French", "Switzerland", "FRS", false);
            this.m_aNLSTableEntries[0x3f] = new NLSTableEntry(0x42f, "Macedonian (FYROM)", "Macedonian (FYROM)", "MKI", false);
            this.m_aNLSTableEntries[0x40] = new NLSTableEntry(0x456, "Galician", "Spain", "GLC", false);
            this.m_aNLSTableEntries[0x41] = new NLSTableEntry(0x437, "Georgian", "Georgia", "KAT", false);
            this.m_aNLSTableEntries[0x42] = new NLSTableEntry(0xc07, "German", "Austria", "DEA", true);
            this.m_aNLSTableEntries[0x43] = new NLSTableEntry(0x407, "German", "Germany", "DEU", true);
            this.m_aNLSTableEntries[0x44] = new NLSTableEntry(0x1407, "German", "Liechtenstein", "DEC", true);
            this.m_aNLSTableEntries[0x45] = new NLSTableEntry(0x1007, "German", "Luxembourg", "DEL", true);
            this.m_aNLSTableEntries[70] = new NLSTableEntry(0x807, "German", "Switzerland", "DES", true);
            this.m_aNLSTableEntries[0x47] = new NLSTableEntry(0x408, "Greek", "Greece", "ELL", false);
            this.m_aNLSTableEntries[0x48] = new NLSTableEntry(0x447, "Gujarati", "India", "GUJ", false);
            this.m_aNLSTableEntries[0x49] = new NLSTableEntry(0x40d, "Hebrew", "Israel", "HEB", false);
            this.m_aNLSTableEntries[0x4a] = new NLSTableEntry(0x439, "Hindi", "India", "HIN", false);
            this.m_aNLSTableEntries[0x4b] = new NLSTableEntry(0x40e, "Hungarian", "Hungary", "HUN", false);
            this.m_aNLSTableEntries[0x4c] = new NLSTableEntry(0x40f, "Icelandic", "Iceland", "ISL", false);
            this.m_aNLSTableEntries[0x4d] = new NLSTableEntry(0x421, "Indonesian", "Indonesia (Bahasa)", "IND", false);
            this.m_aNLSTableEntries[0x4e] = new NLSTableEntry(0x410, "Italian", "Italy", "ITA", false);
            this.m_aNLSTableEntries[0x4f] = new NLSTableEntry(0x810, "Italian", "Switzerland", "ITS", false);
            this.m_aNLSTableEntries[80] = new NLSTableEntry(0x411, "Japanese", "Japan", "JPN", false);
            this.m_aNLSTableEntries[0x51] = new NLSTableEntry(0x44b, "Kannada", "India (Kannada script)", "KAN", false);
            this.m_aNLSTableEntries[0x52] = new NLSTableEntry(0x43f, "Kazakh", "Kazakstan", "KKZ", false);
            this.m_aNLSTableEntries[0x53] = new NLSTableEntry(0x457, "Konkani", "India", "KNK", false);
            this.m_aNLSTableEntries[0x54] = new NLSTableEntry(0x412, "Korean", "Korea", "KOR", false);
            this.m_aNLSTableEntries[0x55] = new NLSTableEntry(0x440, "Kyrgyz", "Kyrgyzstan", "KYR", false);
            this.m_aNLSTableEntries[0x56] = new NLSTableEntry(0x426, "Latvian", "Latvia", "LVI", false);
            this.m_aNLSTableEntries[0x57] = new NLSTableEntry(0x427, "Lithuanian", "Lithuania", "LTH", false);
            this.m_aNLSTableEntries[0x58] = new NLSTableEntry(0x83e, "Malay", "Brunei Darussalam", "MSB", false);
            this.m_aNLSTableEntries[0x59] = new NLSTableEntry(0x43e, "Malay", "Malaysia", "MSL", false);
            this.m_aNLSTableEntries[90] = new NLSTableEntry(0x44c, "Malayalam", "India", "MAL", false);
            this.m_aNLSTableEntries[0x5b] = new NLSTableEntry(0x44e, "Marathi", "India", "MAR", false);
            this.m_aNLSTableEntries[0x5c] = new NLSTableEntry(0x450, "Mongolian (Cyrillic)", "Mongolia", "MON", false);
            this.m_aNLSTableEntries[0x5d] = new NLSTableEntry(0x414, "Norwegian", "Norway (Bokmål)", "NOR", false);
            this.m_aNLSTableEntries[0x5e] = new NLSTableEntry(0x814, "Norwegian", "Norway (Nynorsk)", "NON", false);
            this.m_aNLSTableEntries[0x5f] = new NLSTableEntry(0x448, "Oriya", "India", "ORI", false);
            this.m_aNLSTableEntries[0x60] = new NLSTableEntry(0x415, "Polish", "Poland", "PLK", false);
            this.m_aNLSTableEntries[0x61] = new NLSTableEntry(0x416, "Portuguese", "Brazil", "PTB", false);
            this.m_aNLSTableEntries[0x62] = new NLSTableEntry(0x816, "Portuguese", "Portugal", "PTG", false);
            this.m_aNLSTableEntries[0x63] = new NLSTableEntry(0x446, "Punjabi", "India (Gurmukhi script)", "PAN", false);
            this.m_aNLSTableEntries[100] = new NLSTableEntry(0x418, "Romanian", "Romania", "ROM", false);
            this.m_aNLSTableEntries[0x65] = new NLSTableEntry(0x419, "Russian", "Russia", "RUS", false);
            this.m_aNLSTableEntries[0x66] = new NLSTableEntry(0x44f, "Sanskrit", "India", "SAN", false);
            this.m_aNLSTableEntries[0x67] = new NLSTableEntry(0xc1a, "Serbian", "Serbia (Cyrillic)", "SRB", false);
            this.m_aNLSTableEntries[0x68] = new NLSTableEntry(0x81a, "Serbian", "Serbia (Latin)", "SRL", false);
            this.m_aNLSTableEntries[0x69] = new NLSTableEntry(0x41b, "Slovak", "Slovakia", "SKY", false);
            this.m_aNLSTableEntries[0x6a] = new NLSTableEntry(0x424, "Slovenian", "Slovenia", "SLV", false);
            this.m_aNLSTableEntries[0x6b] = new NLSTableEntry(0x2c0a, "Spanish", "Argentina", "ESS", false);
            this.m_aNLSTableEntries[0x6c] = new NLSTableEntry(0x400a, "Spanish", "Bolivia", "ESB", false);
            this.m_aNLSTableEntries[0x6d] = new NLSTableEntry(0x340a, "Spanish", "Chile", "ESL", false);
            this.m_aNLSTableEntries[110] = new NLSTableEntry(0x240a, "Spanish", "Colombia", "ESO", false);
            this.m_aNLSTableEntries[0x6f] = new NLSTableEntry(0x140a, "Spanish", "Costa Rica", "ESC", false);
            this.m_aNLSTableEntries[0x70] = new NLSTableEntry(0x1c0a, "Spanish", "Dominican Republic", "ESD", false);
            this.m_aNLSTableEntries[0x71] = new NLSTableEntry(0x300a, "Spanish", "Ecuador", "ESF", false);
            this.m_aNLSTableEntries[0x72] = new NLSTableEntry(0x440a, "Spanish", "El Salvador", "ESE", false);
            this.m_aNLSTableEntries[0x73] = new NLSTableEntry(0x100a, "Spanish", "Guatemala", "ESG", false);
            this.m_aNLSTableEntries[0x74] = new NLSTableEntry(0x480a, "Spanish", "Honduras", "ESH", false);
            this.m_aNLSTableEntries[0x75] = new NLSTableEntry(0x80a, "Spanish", "Mexico", "ESM", false);
            this.m_aNLSTableEntries[0x76] = new NLSTableEntry(0x4c0a, "Spanish", "Nicaragua", "ESI", false);
            this.m_aNLSTableEntries[0x77] = new NLSTableEntry(0x180a, "Spanish", "Panama", "ESA", false);
            this.m_aNLSTableEntries[120] = new NLSTableEntry(0x3c0a, "Spanish", "Paraguay", "ESZ", false);
            this.m_aNLSTableEntries[0x79] = new NLSTableEntry(0x280a, "Spanish", "Peru", "ESR", false);
            this.m_aNLSTableEntries[0x7a] = new NLSTableEntry(0x500a, "Spanish", "Puerto Rico", "ESU", false);
            this.m_aNLSTableEntries[0x7b] = new NLSTableEntry(0x40a, "Spanish", "Spain (Traditional sort)", "ESP", false);
            this.m_aNLSTableEntries[0x7c] = new NLSTableEntry(0xc0a, "Spanish", "Spain (International sort)", "ESN", false);
            this.m_aNLSTableEntries[0x7d] = new NLSTableEntry(0x380a, "Spanish", "Uruguay", "ESY", false);
            this.m_aNLSTableEntries[0x7e] = new NLSTableEntry(0x200a, "Spanish", "Venezuela", "ESV", false);
            this.m_aNLSTableEntries[0x7f] = new NLSTableEntry(0x441, "Swahili", "Kenya", "SWK", false);
            this.m_aNLSTableEntries[0x80] = new NLSTableEntry(0x81d, "Swedish", "Finland", "SVF", false);
            this.m_aNLSTableEntries[0x81] = new NLSTableEntry(0x41d, "Swedish", "Sweden", "SVE", false);
            this.m_aNLSTableEntries[130] = new NLSTableEntry(0x45a, "Syriac", "Syria", "SYR", false);
            this.m_aNLSTableEntries[0x83] = new NLSTableEntry(0x449, "Tamil", "India", "TAM", false);
            this.m_aNLSTableEntries[0x84] = new NLSTableEntry(0x444, "Tatar", "Tatarstan", "TTT", false);
            this.m_aNLSTableEntries[0x85] = new NLSTableEntry(0x44a, "Telugu", "India (Telugu script)", "TEL", false);
            this.m_aNLSTableEntries[0x86] = new NLSTableEntry(0x41e, "Thai", "Thailand", "THA", false);
            this.m_aNLSTableEntries[0x87] = new NLSTableEntry(0x41f, "Turkish", "Turkey", "TRK", false);
            this.m_aNLSTableEntries[0x88] = new NLSTableEntry(0x422, "Ukrainian", "Ukraine", "UKR", false);
            this.m_aNLSTableEntries[0x89] = new NLSTableEntry(0x420, "Urdu", "Pakistan", "URP", false);
            this.m_aNLSTableEntries[0x8a] = new NLSTableEntry(0x820, "Urdu", "India", "URI", false);
            this.m_aNLSTableEntries[0x8b] = new NLSTableEntry(0x843, "Uzbek", "Uzbekistan (Cyrillic)", "UZB", false);
            this.m_aNLSTableEntries[140] = new NLSTableEntry(0x443, "Uzbek", "Uzbekistan (Latin)", "UZB", false);
            this.m_aNLSTableEntries[0x8d] = new NLSTableEntry(0x42a, "Vietnamese", "Viet Nam", "VIT", false);

            // Now, add the columns and the rows (one per visible locale)
            DataColumn m_dcolLCID = new DataColumn("LCID");
            m_dcolLCID.DataType = System.Type.GetType("System.Int32");
            m_dcolLCID.ReadOnly = true;
            dtabLocales.Columns.Add(m_dcolLCID);
            DataColumn dataColumn2 = new DataColumn("LanguageAndRegion");
            dataColumn2.DataType = System.Type.GetType("System.String");
            dataColumn2.ReadOnly = true;
            dtabLocales.Columns.Add(dataColumn2);
            DataColumn dataColumnLanguageCenter = new DataColumn("LandesKenner");
            dataColumnLanguageCenter.DataType = System.Type.GetType("System.String");
            dataColumnLanguageCenter.ReadOnly = true;
            dtabLocales.Columns.Add(dataColumnLanguageCenter);

            for (int i = 0; i < this.m_aNLSTableEntries.Length; ++i)
            {
                if (this.m_aNLSTableEntries[i].visible)
                {
                    DataRow drow = dtabLocales.NewRow();
                    drow["LCID"] = this.m_aNLSTableEntries[i].GetLCID();
                    drow["LanguageAndRegion"] = this.m_aNLSTableEntries[i].language + " (" + this.m_aNLSTableEntries[i].sublanguageLocale + ")";
                    drow["LandesKenner"] = this.m_aNLSTableEntries[i].languageCode;
                    dtabLocales.Rows.Add(drow);
                }
            }            

            InitializeComponent();

            //resize form to real screen size
            this.Width = 320;
            this.Height = 240;

            //set language text
            this.Text = Texte.language_frm_language_str;

            //buttons
            panelKeySetup.Bounds = new Rectangle(0, 179, 320, 36);
            gradientFilledButton_back.Bounds = new System.Drawing.Rectangle(0, 0, 106, 36);
            gradientFilledButton_back.StartColor = Miteza.Konstanten.BackButtonStartColor;
            gradientFilledButton_back.EndColor = Konstanten.BackButtonEndColor;
            gradientFilledButton_back.Text = Texte.button_back_str;

            gradientFilledButton_save.Bounds = new System.Drawing.Rectangle(106, 0, 107, 36);
            gradientFilledButton_save.StartColor = Konstanten.SaveButtonStartColor;
            gradientFilledButton_save.EndColor = Konstanten.SaveButtonEndColor;
            gradientFilledButton_save.Text = Texte.button_save_str;

            gradientFilledButton_info.Bounds = new System.Drawing.Rectangle(213, 0, 106, 36);
            gradientFilledButton_info.StartColor = Konstanten.InfoButtonStartColor;
            gradientFilledButton_info.EndColor = Konstanten.InfoButtonEndColor;
            gradientFilledButton_info.Text = Texte.button_info_str;

            this.listBox_language.DataSource = dtabLocales;
            this.listBox_language.DisplayMember = "LanguageAndRegion";            
            this.listBox_language.ValueMember = "LCID";
        }

        ~LanguageRegionForm()
        {
            this.Dispose(false);
        }

        private void LanguageRegionForm_Load(object sender, System.EventArgs e)
        {
            if (this.local_panel_name == "panel_system_setup1")
            {
                //Save the default LCID for future use
                int curLCID = Win32ApiPInvoke.GetUserDefaultLCID();
                listBox_language.SelectedValue = curLCID;
            }
                
            else if (this.local_panel_name == "panel_hersteller_dat")
            {
                int curLandesCode = Miteza.IniST750.IniST750LandesCode;
                this.listBox_language.SelectedValue = curLandesCode;
            }
        }

        private void LanguageRegionForm_Activated(object sender, System.EventArgs e)
        {
        }

        
        private void button_back_Click(object sender, System.EventArgs e)
        {            
            this.Close();            
        }

        private void button_save_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (this.listBox_language.SelectedValue != null)
                {
                    Int32 lcidNew = (Int32)this.listBox_language.SelectedValue;

                    //Save the default LCID for future use
                    Int32 lcidOld = Win32ApiPInvoke.GetUserDefaultLCID();

                    if (this.local_panel_name == "panel_system_setup1")
                    {
                        if (lcidOld != lcidNew)
                        {
                            //Set the new LCID
                            Win32ApiPInvoke.SetUserDefaultLCID(lcidNew);

                            Win32ApiPInvoke.PostMessage((IntPtr)0xffff, 0x001A, IntPtr.Zero, (IntPtr)1);

                            //Save the registry (HKEY_LOCAL_MACHINE) to flash
                            Win32ApiPInvoke.RegFlushKey((IntPtr)(-2147483646L));

                            if (MainForm.myMessageBox.Show(Texte.msg_str_26, Texte.msg_str_caption_1
                                , MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                            {
                                Win32ApiPInvoke.HardReset();
                            }
                            else
                            {
                                this.Close();
                            }
                        }
                    }
                    else if (this.local_panel_name == "panel_hersteller_dat")
                    {
                        if (MainForm.myMessageBox.Show(Texte.msg_str_26, Texte.msg_str_caption_1, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2)
                        == DialogResult.Yes)
                        {
                            DataRow drow = this.dtabLocales.Rows[this.listBox_language.SelectedIndex];
                            IniST750.IniST750LandesName = Convert.ToString(drow["LanguageAndRegion"]);
                            IniST750.IniST750LandesKenner = Convert.ToString(drow["LandesKenner"]);
                            IniST750.IniST750LandesCode = Convert.ToUInt16(drow["LCID"]);
                        }
                        this.Close();
                    }
                }
            }
            catch
            {
            }
        }

        private void button_info_Click(object sender, System.EventArgs e)
        {                       
            int local_topic = 71;
            HilfeForm help_form = new HilfeForm(local_topic);
            
            help_form.ShowDialog();
            help_form.Dispose();
        }
        
    }
}
