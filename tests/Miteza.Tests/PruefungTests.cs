using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Miteza;
using Xunit;

using static Miteza.Tests.Bedienung;

namespace Miteza.Tests
{
    // Prüfungen über InfoForm/TestForm und den automatischen Ablauf (AutoForm) gegen den
    // Messcontroller-Stellvertreter. Ein Timer spielt den Prüfer: er drückt, was der Ablauf verlangt.
    public class PruefungTests : IClassFixture<Geraete>, IDisposable
    {
        const ulong Ablauf_SK1 = 19005495;     // VDE 0701-0702 Schutzklasse I (Pruefablauf_fest.sql)
        /// <summary>
        /// The untouched template that Pruefling and the mains-fault test extend and that Dispose
        /// copies back.
        /// </summary>
        static readonly string Vorlage = Path.Combine(Geraete.Ordner, "../../../../../stubs/MessController/geraet.txt");
        /// <summary>
        /// The timer ticks on the UI thread, including inside the modal loops of ShowDialog.
        /// </summary>
        readonly System.Windows.Forms.Timer pruefer = new System.Windows.Forms.Timer { Interval = 100 };
        /// <summary>
        /// gestartet makes Start be pressed at most once per test. stoppen and zurueck are one-shot
        /// requests that are cleared as soon as they are acted on.
        /// </summary>
        bool gestartet, stoppen, zurueck;
        /// <summary>
        /// Filled by Ergebnis from the result display during the automatic test.
        /// </summary>
        string ergebnis, rsl_zeile, zeile_danach;
        Color rsl_farbe;

        public PruefungTests()
        {
            // wie MainForm_Load: Prüfschleife starten
            MainForm.pruef_schleife_ready = true;
            // TestFrm.Pruefen runs on its own thread; pruef_schleife_ready is set before it
            // starts.
            MainForm.PruefSchleife = new Thread(MainForm.TestFrm.Pruefen);
            MainForm.PruefSchleife.Start();
            Programm.Antwort = DialogResult.Yes;
            pruefer.Tick += Pruefer;
            pruefer.Start();
        }

        public void Dispose()
        {
            // The template is restored first, so the next test starts from the plain simulated
            // device.
            File.Copy(Vorlage, Path.Combine(Geraete.Ordner, "geraet.txt"), true);
            pruefer.Dispose();
            MainForm.pruef_schleife_ready = false;
            MainForm.PruefSchleife.Abort();     // wie MainForm_Closing
            // Join waits for the aborted loop to finish, so the next test's constructor does not
            // run beside an old thread.
            MainForm.PruefSchleife.Join();
        }

        // Tasten werden über BeginInvoke gedrückt, damit der Timer in den Dialogen weiterläuft.
        void Pruefer(object sender, EventArgs e)
        {
            InfoForm info = MainForm.InfoFrm;
            // Order of priority: while TestForm shows, only Stop is considered. Otherwise, on
            // InfoForm, a requested Back comes first, then OK, then a single Start.
            if (MainForm.TestFrm.Visible)
            {
                Control stopp = Feld<Control>(MainForm.TestFrm, "gradientFilledButton_stop");
                if (stoppen && stopp.Enabled)
                {
                    stoppen = false;
                    stopp.BeginInvoke(new Action(() => Tippen(stopp)));
                }
            }
            else if (info != null && info.Visible)
            {
                Control ok = Feld<Control>(info, "gradientFilledButton_ok"), start = Feld<Control>(info, "gradientFilledButton_start");
                Control zurueckTaste = Feld<Control>(info, "gradientFilledButton_back");
                if (zurueck && zurueckTaste.Visible && zurueckTaste.Enabled)
                {
                    zurueck = false;
                    info.BeginInvoke(new Action(() => Tippen(zurueckTaste)));
                }
                else if (ok.Visible && ok.Enabled)       // Sichtprüfung in Ordnung
                    info.BeginInvoke(new Action(() => Tippen(ok)));
                else if (!gestartet && start.Visible && start.Enabled)
                {
                    gestartet = true;
                    info.BeginInvoke(new Action(() => Tippen(start)));
                }
            }
        }

        // nach MessWertAnzeige_Activated, das die Zeilen füllt: Messwerte ansehen, Zurück
        void Ergebnis(object sender, EventArgs e)
        {
            MessWertAnzeige anzeige = MainForm.MessWertAnzeigeFrm;
            // The null check makes only the first activation record values. Returning from the
            // measurement view can activate the display again.
            if (ergebnis == null)
            {
                ergebnis = Feld<Control>(anzeige, "transparentLabel_gut_schlecht").Text;
                Tippen(Feld<Control>(anzeige, "gradientFilledButton_messwerte"));
                TextBox zeile = Feld<TextBox>(anzeige, "mw_textBox3");
                rsl_zeile = zeile.Text;
                rsl_farbe = zeile.BackColor;
                // null when mw_textBox4 is hidden, which means no further measurement line follows
                // the RPE line.
                zeile_danach = Feld<TextBox>(anzeige, "mw_textBox4").Visible ? Feld<TextBox>(anzeige, "mw_textBox4").Text : null;
                anzeige.BeginInvoke(new Action(() => Tippen(Feld<Control>(anzeige, "gradientFilledButton_back"))));
            }
        }

        // simulierter Prüfling ohne Schwankung; Testzeit und RPE-Grenzwert wie unter Setup eingestellt
        static void Pruefling(float rsl, ushort testzeit)
        {
            File.WriteAllText(Path.Combine(Geraete.Ordner, "geraet.txt"), File.ReadAllText(Vorlage) +
                "\nrsl=" + rsl.ToString(System.Globalization.CultureInfo.InvariantCulture) + "\nschwankung=0\n");
            GwDat gw = MainForm.myDaten.CopyDefaultGwDat();
            gw.SysGwDat.gw_test_zeit = testzeit;
            // With an RPE limit of 0.3, a device at 0.12 passes and one at 0.5 fails. Both the
            // default and the current limits are set.
            gw.RSLGwDat.gw_rsl = 0.3f;
            MainForm.myDaten.SetDefaultGwDat(gw);
            MainForm.myDaten.SetGwDat(gw);
        }

        // VDE 0701-0702, Schutzklasse I, Anschlusstest schon bestanden, Taste RPE (MainForm.button_rsl_Click)
        static DialogResult RslEinzeln()
        {
            // Clears the options, the device data and both result masks. With the connection test
            // marked as passed and the identifier "RSL", only the RPE step runs.
            MainForm.SetDefaultPruefOpt();
            MainForm.myDaten.ClrGerDat();
            MainForm.pr_ablauf_getestet = 0;
            MainForm.pr_ablauf_not_ok = 0;
            MainForm.anschl_test_ok = true;
            MainForm.myDaten.SetTestKenner(MainForm.myDaten.StringToByteArray("RSL"));
            MainForm.setup_parameter = 1;
            // Blocks until the dialog closes; meanwhile the pruefer timer presses Start.
            return MainForm.InfoFrm.ShowDialog();
        }

        [Theory]
        [InlineData(0.12f, DialogResult.OK)]
        [InlineData(0.5f, DialogResult.No)]
        public void RslWirdAmGrenzwertBewertet(float rsl, DialogResult erwartet)
        {
            Pruefling(rsl, 1);
            Assert.Equal(erwartet, RslEinzeln());
            Assert.Equal(erwartet, MainForm.TestFrm.DialogResult);
            Assert.Equal(rsl, MainForm.myDaten.GetRSLMwDat().mw_rsl_peak);
            // 0x04 is the RPE bit in the tested mask. It appears in the not-ok mask only when the
            // device fails, for example 0.5 against 0.3 gives No and 0x04.
            Assert.Equal(0x04UL, MainForm.pr_ablauf_getestet);
            Assert.Equal(erwartet == DialogResult.OK ? 0UL : 0x04UL, MainForm.pr_ablauf_not_ok);
        }

        // Netzspannungsfehler kommt und geht ohne laufende Messung: die Prüfschleife hält den
        // Status aktuell, Testkenner und Optionen bleiben, der nächste Start misst.
        [Fact]
        public void NetzfehlerVergehtMitDerNetzspannung()
        {
            using (MainForm haupt = new MainForm())
            {
                // Reading Handle forces the main window's handle to be created.
                haupt.Handle.GetType();
                foreach (bool netzfehler in new[] { true, false })
                {
                    File.WriteAllText(Path.Combine(Geraete.Ordner, "geraet.txt"), File.ReadAllText(Vorlage) + "\nnetzfehler=" + (netzfehler ? 1 : 0) + "\n");
                    MainForm.myDaten.SetTestKenner(MainForm.myDaten.StringToByteArray("IBer"));
                    // Polls for up to 5 seconds, pumping messages, until the test loop has brought
                    // the error status in line with the simulated fault.
                    for (DateTime ende = DateTime.Now.AddSeconds(5); MainForm.myDaten.CheckErrStatus(Daten.STATUS_ERR_FLASH) != netzfehler && DateTime.Now < ende; Thread.Sleep(10))
                        Application.DoEvents();
                    Assert.Equal(netzfehler, MainForm.myDaten.CheckErrStatus(Daten.STATUS_ERR_FLASH));
                    Assert.Equal("IBer", MainForm.myDaten.ByteArrayToString(MainForm.myDaten.GetTestKenner()));
                }
                // After the fault is gone, a normal RPE run must pass again.
                Pruefling(0.12f, 1);
                Assert.Equal(DialogResult.OK, RslEinzeln());
            }
        }

        // VDE 0701-0702, Schutzklasse I, Sichtprüfung mit Zurück abgebrochen, dann Schutzklasse II
        [Fact]
        public void AbgebrocheneSichtpruefungLaesstKeineSchutzklasse()
        {
            using (MainForm haupt = new MainForm())
            {
                Tippen(Feld<Control>(haupt, "gradientFilledButton_vde_701_702"));
                zurueck = true;
                Tippen(Feld<Control>(haupt, "gradientFilledButton_sk1"));
                Assert.Equal(Texte.main_frm_vde_701_702_str, haupt.Text);
                Tippen(Feld<Control>(haupt, "gradientFilledButton_sk2"));
                Assert.Equal(Texte.main_frm_vde_701_702_str + " " + Texte.main_frm_sk2_str, haupt.Text);
                Assert.Equal(0x1000002UL | Daten.PR_ABLAUF_SK2, MainForm.selekt_maske_pr_ablauf);
            }
        }

        [Fact]
        public void StoppTasteBrichtAb()
        {
            // A test time of 30 keeps the measurement running when Stop is pressed. Finishing in
            // under 10 seconds shows the abort came from Stop and not from the end of the test
            // time.
            Pruefling(0.12f, 30);
            stoppen = true;
            DateTime beginn = DateTime.Now;
            Assert.Equal(DialogResult.Abort, RslEinzeln());
            Assert.Equal(DialogResult.Abort, MainForm.TestFrm.DialogResult);
            Assert.True(DateTime.Now - beginn < TimeSpan.FromSeconds(10));
            Assert.False(MainForm.myDaten.CheckSysStatus(1));   // Messung im Controller beendet
            // An aborted measurement records no step as tested.
            Assert.Equal(0UL, MainForm.pr_ablauf_getestet);
        }

        // Automatik mit Schutzklasse-I-Ablauf: RPE zu hoch, danach läuft nichts mehr (keine RIso,
        // IPE, Funktion); die Ergebnisanzeige zeigt den gemessenen Wert rot.
        [Fact]
        public void AutomatikUeberspringtNachFehlerDenRest()
        {
            Pruefling(0.5f, 1);
            MainForm.myDaten.SetGeraeteDat(new GeraeteDat { ident_nr = "P-1", bezeichnung = "Bohrmaschine", hersteller = "", serien_nr = "",
                abteilung = "", bemerkung = "", pr_ablauf_name = "VDE 0701-0702 Schutzklasse I", pr_ablauf = Ablauf_SK1,
                pruefintervall = 12, leit_laenge = 5, leit_quersch = 1.5f, anz_leiter = 3 });
            // Created if missing, so the Activated handler is attached to the instance the
            // automatic test shows.
            if (MainForm.MessWertAnzeigeFrm == null)
                MainForm.MessWertAnzeigeFrm = new MessWertAnzeige();
            MainForm.MessWertAnzeigeFrm.Activated += Ergebnis;
            using (AutoForm frm = new AutoForm())
            {
                frm.Show();
                // Prüfling gewählt: Gerätedaten mit Start (AutoForm.comboBox_ident_nr_SelectedIndexChanged)
                typeof(AutoForm).GetMethod("OpenNewGeraetPanal", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(frm, new object[] { false, false });
                Tippen(Feld<Control>(frm, "gradientFilledButton_start"));
            }
            MainForm.MessWertAnzeigeFrm.Activated -= Ergebnis;
            // Clears status bit 2 as leaving automatic mode does, so later tests do not run in
            // automatic mode.
            MainForm.myDaten.ClrSlStatus(2);    // Automatik verlassen (MainForm.button_auto_Click)

            Assert.Equal(0x07UL, MainForm.pr_ablauf_getestet);    // Sichtprüfung, Anschlusstest, RPE
            // The procedure's bits, masked and without the two lowest (visual check and connection
            // test, which passed), so the steps skipped after the RPE failure are flagged as not
            // ok too.
            Assert.Equal(Ablauf_SK1 & 0xCC1FFFFFUL & ~0x03UL, MainForm.pr_ablauf_not_ok);
            Assert.Equal(Texte.auto_frm_str_label_ergebnis_schlecht, ergebnis);
            // Built with "0.000" in the current culture followed by " Ω", as the display shows it.
            Assert.Equal(0.5f.ToString("0.000") + " Ω", rsl_zeile);
            Assert.Equal(Color.Red, rsl_farbe);
            Assert.Null(zeile_danach);
        }
    }
}
