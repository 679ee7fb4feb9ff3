/*
 * Runs the program's database layer against real database files. An xUnit class fixture copies the
 * native library and two .sdf files from the program's build output next to the tests, creates the
 * storage-card folder, and answers every message box with a preset result while recording its
 * texts. Each test builds a fresh database under its own name, then adds, finds, changes and
 * deletes customers, devices, results and test procedures through the shared DatenBank instance,
 * and checks the combo boxes it fills. Parallel runs are off because that instance, IniConfig and
 * the recorded messages are static.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlServerCe;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Miteza;
using Xunit;

// IniConfig (Datenbankname, Kunde) ist statisch und wird auch von den Einstellungs-Tests gelesen.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Miteza.Tests
{
    // Programmordner wie beim Start: Vorlagen und Systemersatz neben dem Programm, Karte "SDCard".
    public class Programm : IDisposable
    {
        /// <summary>
        /// Texts of every control of each message box shown, in order. The list is static, so
        /// NeueDatenbank clears it before a test looks for a message.
        /// </summary>
        public static readonly List<string> Meldungen = new List<string>();
        /// <summary>
        /// The result each message box receives. NeueDatenbank sets it back to Yes, which also
        /// confirms overwriting a device with the same ident.
        /// </summary>
        public static DialogResult Antwort = DialogResult.Yes;

        static Programm() { Application.AddMessageFilter(new MonoAktivierung()); }     // wie Program.Main

        public Programm()
        {
            // The program's build output, found five folders up from the tests' application path.
            // Moving either output folder breaks every test.
            string ausgabe = Path.Combine(Konstanten.ApplicationPath, "../../../../../src/bin/Debug/net48");
            // neu anlegen statt überschreiben: libcoredll.so kann schon geladen sein
            foreach (string datei in new[] { "libcoredll.so", "Miteza.sdf", "Pruefablauf_fest.sdf" })
            {
                File.Delete(Path.Combine(Konstanten.ApplicationPath, datei));
                // File.Copy here does not overwrite, so the delete before it is needed.
                // File.Delete does nothing for a missing file, so a first run also works.
                File.Copy(Path.Combine(ausgabe, datei), Path.Combine(Konstanten.ApplicationPath, datei));
            }
            Directory.CreateDirectory(Konstanten.LW_StorageCard);

            // Der Benutzer beantwortet jede Meldung mit Antwort.
            MyMessageBox box = MainForm.myMessageBox;
            box.VisibleChanged += delegate
            {
                // Hiding the box also raises VisibleChanged, and only the showing is recorded and
                // answered.
                if (!box.Visible) return;
                foreach (Control c in box.Controls) Meldungen.Add(c.Text);
                // Posted with BeginInvoke, so DialogResult is set after this handler has returned
                // rather than during the change of visibility.
                box.BeginInvoke(new Action(delegate { box.DialogResult = Antwort; }));
            };
        }

        public void Dispose() { DeviceNotificationsThread.StopThread(); }
    }

    /// <summary>
    /// xUnit builds one Programm before the first test here and shares it, but creates a new
    /// DatenBankTests for every test, so the combo boxes start empty each time.
    /// </summary>
    public class DatenBankTests : IClassFixture<Programm>
    {
        const string Ablauf_SK1 = "VDE 0701-0702 Schutzklasse I";
        /// <summary>
        /// The program's shared instance: the open database and DBCountKundenRow carry over from
        /// test to test, which is why each test begins with NeueDatenbank.
        /// </summary>
        readonly DatenBank db = MainForm.myMitezaDB;
        readonly KundenDat kunde = new KundenDat { name = "Elektro Huber", strasse = "Hauptstr. 1", plz = "80331", wohnort = "München" };
        ComboBox cbKunde = new ComboBox(), cbIdent = new ComboBox();

        // Setup > Datenbank > Neu (SetupForm.SpeichernUndInfo.cs), Kunde und Gerät wie in SetupForm.SpeichernUndInfo.cs/TastenUndAuswahl.cs.
        void NeueDatenbank(string name)
        {
            // DBCreateNewDatenbank refuses a name whose file already exists, as the first test
            // shows with msg_str_15, so an older file is removed first.
            File.Delete(Path.Combine(Konstanten.LW_StorageCard, name + Konstanten.DB_Ext));
            Programm.Antwort = DialogResult.Yes;
            Programm.Meldungen.Clear();
            Assert.True(db.DBCreateNewDatenbank(name));
        }

        void NeuerKunde()
        {
            // Adds at row DBCountKundenRow, then stores how many customers share the name and
            // returns to row 0, the first of them. The result test uses row 1 for a second
            // customer of that name.
            Assert.True(db.DBAddNewKundeDB(ref cbKunde, kunde, new KundenDat(), db.DBCountKundenRow));
            db.DBMaxKundenAnz = db.DBGetKundenCountByName(kunde.name);
            db.DBCountKundenRow = 0;
        }

        void NeuesGeraet(string name, string bezeichnung)
        {
            GeraeteDat ger = new GeraeteDat { ident_nr = "G-100", bezeichnung = bezeichnung, pruefintervall = 12, pr_datum = new DateTime(2024, 3, 3), next_pruefung = new DateTime(2025, 3, 3) };
            ger.pr_ablauf_name = Ablauf_SK1;
            ger.pr_ablauf_index = db.DBGetPruefAblaufIndex(Ablauf_SK1);
            ger.pr_ablauf = db.DBGetPruefAblauf(Ablauf_SK1);
            // Every device gets ident G-100, so a second call for one customer takes the overwrite
            // path, which Antwort answers.
            Assert.True(db.DBAddNewGeraetDB(cbIdent, name, db.DBCountKundenRow, kunde.name, ger));
        }

        [Fact]
        public void NeueDatenbankEntstehtAusDerVorlage()
        {
            NeueDatenbank("Neu");
            Assert.True(File.Exists("SDCard/Neu.sdf"));
            Assert.Equal("Neu", IniConfig.DatenbankName);
            Assert.Equal(0, db.DBGetKundenCount());

            // gleicher Name noch einmal: abgelehnt
            Assert.False(db.DBCreateNewDatenbank("Neu"));
            Assert.Contains(Texte.msg_str_15, Programm.Meldungen);
        }

        [Fact]
        public void KundeAnlegenFindenAendernLoeschen()
        {
            NeueDatenbank("Kunden");
            Assert.True(db.DBAddNewKundeDB(ref cbKunde, new KundenDat { name = "Zweiter" }, new KundenDat(), 0));
            NeuerKunde();
            // 'Zweiter', added first, stays ahead of 'Elektro Huber', so the box is not sorted
            // ascending.
            Assert.Equal(new object[] { "Zweiter", kunde.name }, cbKunde.Items.Cast<object>());

            Assert.Equal(1, db.DBGetKundenCountByName(kunde.name));
            DataRow zeile = db.DBGetKundenRowsByName(kunde.name);
            KundenDat gefunden = new KundenDat();
            // Name, street and postcode from the found row together select the customer. The call
            // returns the number of matches, 1, and fills gefunden.
            Assert.Equal(1, db.DBGetZalsazoKundenByAnschrift(ref gefunden, Convert.ToString(zeile["Kunden_Name"]),
                Convert.ToString(zeile["Kunden_Strasse"]), Convert.ToString(zeile["Kunden_PLZ"])));
            Assert.Equal("München", gefunden.wohnort);

            // ändern: alte Anschrift als Schlüssel, neue Straße
            KundenDat neu = gefunden;
            neu.strasse = "Ringstr. 7";
            Assert.True(db.DBAddNewKundeDB(ref cbKunde, neu, gefunden, db.DBCountKundenRow));
            // Still two customers: when an old address is given, the call changes the row instead
            // of adding one.
            Assert.Equal(2, db.DBGetKundenCount());
            Assert.Equal(1, db.DBGetZalsazoKundenByAnschrift(ref gefunden, kunde.name, "Ringstr. 7", kunde.plz));

            // löschen: mit seinen Prüflingen; ausgewählt ist dann der verbliebene Kunde
            NeuesGeraet("Kunden", "Bohrmaschine");
            Assert.True(db.DBDelKundeDB(ref cbKunde, gefunden));
            Assert.Equal(new object[] { "Zweiter" }, cbKunde.Items.Cast<object>());
            Assert.Equal("Zweiter", IniConfig.DatenbankKundenName);
            Assert.Equal(0, db.DBGetGeraeteCount(gefunden.kunden_index));
        }

        [Fact]
        public void GeraetAnlegenFindenAendernLoeschen()
        {
            NeueDatenbank("Geraete");
            NeuerKunde();
            NeuesGeraet("Geraete", "Bohrmaschine");
            Assert.Equal("G-100", cbIdent.Text);

            DataRow kundenZeile = db.DBGetKundenRowsIndexByName(db.DBCountKundenRow, kunde.name);
            long kundenIndex = Convert.ToInt64(kundenZeile["Kunden_Index"]);
            // G-1% is a LIKE pattern for idents starting with G-1, so the single device gives a
            // count of 1 and one list entry.
            Assert.Equal(1, db.DBSetComboBoxIdentNr(ref cbIdent, "Geraete", null, DateTime.MinValue, DateTime.MinValue, kundenZeile, "G-1%", 0, true, false));
            Assert.Equal(new object[] { "G-100" }, cbIdent.Items.Cast<object>());

            // gleiche Ident-Nr.: Überschreiben bestätigt
            NeuesGeraet("Geraete", "Schlagbohrmaschine");
            Assert.Equal(1, db.DBGetGeraeteCount(kundenIndex));
            GeraeteDat gelesen = new GeraeteDat();
            Assert.True(db.DBGetZalsazoGeraete(ref gelesen, "G-100", (int)kundenIndex));
            Assert.Equal("Schlagbohrmaschine", gelesen.bezeichnung);
            Assert.Equal(Ablauf_SK1, gelesen.pr_ablauf_name);
            Assert.Equal(new DateTime(2025, 3, 3), gelesen.next_pruefung);

            cbIdent.Text = "G-100";
            Assert.True(db.DBDelGeraetDB(cbIdent, "Geraete", kunde.name));
            Assert.Equal(0, db.DBGetGeraeteCount(kundenIndex));
        }

        // Messwerte > Speichern (MessWertAnzeige), dann Setup > Messwerte: Datum wählen (SetupForm.TastenleistenUndBluetooth.cs/TastenUndAuswahl.cs).
        [Fact]
        public void ErgebnisWirdGespeichertUndNachDatumGelistet()
        {
            NeueDatenbank("Ergebnisse");
            NeuerKunde();
            NeuesGeraet("Ergebnisse", "Wasserkocher");
            DataRow kundenZeile = db.DBGetKundenRowsIndexByName(db.DBCountKundenRow, kunde.name);
            db.DBSetComboBoxIdentNr(ref cbIdent, "Ergebnisse", null, DateTime.MinValue, DateTime.MinValue, kundenZeile, "", 0, true, false);
            KundenDat kd = new KundenDat();
            db.DBGetZalsazoKundenByAnschrift(ref kd, kunde.name, kunde.strasse, kunde.plz);
            MainForm.myDaten.SetKundenDat(kd);
            GeraeteDat gd = new GeraeteDat();
            Assert.True(db.DBGetZalsazoGeraete(ref gd, "G-100", (int)kd.kunden_index));
            MainForm.myDaten.SetGeraeteDat(gd);

            ZalsazoDat dat = MainForm.myDaten.GetZalsazoDat();
            dat.Ergebnisse.pr_datum = DateTime.Now;
            dat.GeraeteDat.pr_datum = dat.Ergebnisse.pr_datum;
            dat.MwDat.RSLMwDat.mw_rsl = 0.12f;
            Assert.Equal(0, MainForm.CheckStorageCard(true, true));
            Assert.True(db.DBAktGeraetDB(IniConfig.DatenbankKundenName, IniConfig.DatenbankCountKundenRow, dat.GeraeteDat));
            // The result is stored under the device ident and the customer's index, not the
            // customer's name.
            Assert.True(db.DBSetZalsazoErgebnisse(dat, "G-100", dat.KundenDat.kunden_index));

            ComboBox cbDatum = new ComboBox();
            kundenZeile = db.DBGetKundenRowsIndexByName(db.DBCountKundenRow, kunde.name);
            // Filtering by date: the save day lists 1 date, the day after lists 0, and
            // DateTime.MinValue lists all dates, again 1, leaving that date selected for the read
            // below.
            Assert.Equal(1, db.DBSetComboBoxPruefDatum(ref cbDatum, "Ergebnisse", "G-100", dat.Ergebnisse.pr_datum.Date, kundenZeile, true));
            Assert.Equal(0, db.DBSetComboBoxPruefDatum(ref cbDatum, "Ergebnisse", "G-100", dat.Ergebnisse.pr_datum.Date.AddDays(1), kundenZeile, false));
            Assert.Equal(1, db.DBSetComboBoxPruefDatum(ref cbDatum, "Ergebnisse", "G-100", DateTime.MinValue, kundenZeile, true));

            ZalsazoDat gelesen = new ZalsazoDat();
            Assert.True(db.DBGetZalsazoGeraete(ref gelesen.GeraeteDat, "G-100", (int)kd.kunden_index));
            Assert.True(db.DBGetZalsazoErgebnisse(ref gelesen, "G-100", kunde.name, (DateTime)cbDatum.SelectedItem));
            Assert.Equal(0.12f, gelesen.MwDat.RSLMwDat.mw_rsl);

            // zweiter Kunde gleichen Namens mit eigenem G-100: gelesen wird das Ergebnis des gewählten
            KundenDat zweiter = kunde;
            zweiter.strasse = "Ringstr. 7";
            Assert.True(db.DBAddNewKundeDB(ref cbKunde, zweiter, new KundenDat(), 0));
            // Row 1 is the second customer of that name, so NeuesGeraet attaches the Toaster to
            // it.
            db.DBCountKundenRow = 1;
            NeuesGeraet("Ergebnisse", "Toaster");
            db.DBGetZalsazoKundenByAnschrift(ref kd, kunde.name, zweiter.strasse, kunde.plz);
            Assert.True(db.DBGetZalsazoGeraete(ref dat.GeraeteDat, "G-100", (int)kd.kunden_index));
            dat.Ergebnisse.pr_datum = dat.Ergebnisse.pr_datum.AddDays(1);
            dat.MwDat.RSLMwDat.mw_rsl = 0.25f;
            Assert.True(db.DBSetZalsazoErgebnisse(dat, "G-100", kd.kunden_index));
            Assert.Equal(1, db.DBSetComboBoxPruefDatum(ref cbDatum, "Ergebnisse", "G-100", DateTime.MinValue, db.DBGetKundenRowsIndexByName(1, kunde.name), true));
            // The list for row 1 holds only the second customer's later date, and reading with it
            // returns that customer's 0.25, not the first customer's 0.12.
            Assert.True(db.DBGetZalsazoErgebnisse(ref gelesen, "G-100", kunde.name, (DateTime)cbDatum.SelectedItem));
            Assert.Equal(0.25f, gelesen.MwDat.RSLMwDat.mw_rsl);
            // Back to row 0, since db and its row outlive this test.
            db.DBCountKundenRow = 0;
        }

        // Setup > Prüfabläufe: neu, Liste, Auswahl, löschen (SetupForm.SpeichernUndInfo.cs, SetupForm.Designer.cs, SetupForm.TastenUndAuswahl.cs).
        [Fact]
        public void VariablerPruefablaufSpeichernListenLadenLoeschen()
        {
            NeueDatenbank("Ablaeufe");
            MainForm.myDaten.SetSysEinstellung(8 | 16);
            GwDat gw = MainForm.myDaten.GetGwDat();
            gw.RSLGwDat.gw_rsl = 0.25f;
            Assert.False(db.DBCheckPruefAblaufFest("Werkstatt", 0));
            Assert.False(db.DBCheckPruefAblaufVar("Werkstatt", 0));
            // Neither list knows the name before saving. The stored bit field 0x1220013 and the
            // limit 0.25 come back unchanged below.
            Assert.True(db.DBSetPruefAblaufVar("Werkstatt", 0, 0x1220013UL, gw));

            // Auswahl über den Index, wie beim Bearbeiten eines Geräts (SetupForm.EinstellungenUndPruefling.cs)
            long num = (long)db.DBGetPruefAblaufIndex("Werkstatt");
            ComboBox cbAblauf = new ComboBox();
            // Selecting by index, with an empty name, puts the new procedure's name in the box's
            // text, and the list then holds 6 names.
            Assert.True(db.DBSetComboBoxGerPruefAblauf(ref cbAblauf, "", (ulong)num, 0));
            Assert.Equal(6, cbAblauf.Items.Count);
            Assert.Equal("Werkstatt", cbAblauf.Text);

            ulong ablauf = 0;
            GwDat geladen = new GwDat();
            Assert.True(db.DBCheckPruefAblaufVar("Werkstatt", 0));
            Assert.True(db.DBGetPruefAblaufVar("Werkstatt", ref ablauf, ref geladen));
            Assert.Equal(0x1220013UL, ablauf);
            Assert.Equal(0.25f, geladen.RSLGwDat.gw_rsl);

            // The procedure is not among the fixed ones, so it is deleted as a variable one by
            // name and index.
            Assert.False(db.DBCheckPruefAblaufFest("Werkstatt", num));
            Assert.True(db.DBDelPruefAblaufVar("Werkstatt", num));
            db.DBSetComboBoxGerPruefAblauf(ref cbAblauf, "", 0, 0);
            Assert.DoesNotContain("Werkstatt", cbAblauf.Items.Cast<object>());
        }

        [Fact]
        public void UnbekannteUndZuNeueDatenbank()
        {
            NeueDatenbank("Aktuell");
            // Opening an unknown name with false does not create the file, no customers are
            // counted, and saving a customer then fails.
            db.DBZalsazoOpen("Unbekannt", false);
            Assert.False(File.Exists("SDCard/Unbekannt.sdf"));
            Assert.Equal(0, db.DBGetKundenCount());
            Assert.False(db.DBSetZalsazoKunden(kunde, new KundenDat()));

            // vom PC kopierte Datenbank, die neuere Gerätesoftware verlangt
            File.Copy(Konstanten.DB_LeerPathName + "Miteza.sdf", "SDCard/Neuer.sdf", true);
            using (SqlCeConnection con = new SqlCeConnection("Data Source=SDCard/Neuer.sdf"))
            {
                con.Open();
                // Raises MindestVersion_Pruefgeraet in the copy through a direct connection, and
                // the test expects the program to refuse the file.
                new SqlCeCommand("UPDATE Systemdaten SET MindestVersion_Pruefgeraet = 101", con).ExecuteNonQuery();
            }
            Programm.Meldungen.Clear();
            Assert.False(db.DBZalsazoOpen("Neuer", true));
            Assert.Contains(Texte.msg_str_51, Programm.Meldungen);
            // The refused database does not replace the open one, so IniConfig still names
            // Aktuell.
            Assert.Equal("Aktuell", IniConfig.DatenbankName);
        }
    }
}
