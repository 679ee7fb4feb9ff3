/*
 * Runs one measurement test, chosen by the test identifier in MainForm.myDaten, and reports pass,
 * fail or stop through DialogResult. On its first activation the form sets up the record, mask,
 * progress bit, display format and caption for that test, clears the old values, sends the control
 * data and waits for the measurement to start. Pruefen runs on another thread and polls every 250
 * ms. While test_laeuft is set, it invokes MessWertAnzeigen on this form's UI thread; that method
 * shows the values and, once the device reports the end, checks the result against the limit and
 * records the progress bits. The stop button ends the run by clearing test_laeuft.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Miteza
{
    /// <summary>
    /// Messfenster: führt den Test aus, den der Testkenner nennt, zeigt Messwert, Grenzwert und
    /// Testzeit und schließt mit OK (gut), No (schlecht) oder Abort (Stopp-Taste).
    /// </summary>
    public class TestForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Set on the first activation and never cleared by this class, so activating the same
        /// instance again starts no new test.
        /// </summary>
        public bool form_in_aktion;
        /// <summary>
        /// While true, Pruefen does neither measurement polling nor status reading; each new test
        /// resets it to false.
        /// </summary>
        public bool kalibr_aktiv;
        // Pruefen liest die Messwerte nur, solange eine Messung läuft.
        private volatile bool test_laeuft;
        /// <summary>
        /// The test identifier as a string; it selects the branch in TestForm_Activated, Messwert
        /// and the pass rule.
        /// </summary>
        private string test_kenn;
        /// <summary>
        /// Record number that ReadDaten fetches for this test, together with the mask below.
        /// </summary>
        private byte nach_kenn;
        private ulong maske;
        /// <summary>
        /// Progress bit of this test; 0 means the result goes into no progress mask.
        /// </summary>
        private ulong pr_bit;
        /// <summary>
        /// False for the connection and mains tests, which show no limit and judge only the device
        /// error bits.
        /// </summary>
        private bool mit_gw;
        private float gw;
        /// <summary>
        /// Shared by the measured value and the limit so both display alike.
        /// </summary>
        private string format;

        private System.Windows.Forms.Panel panel_main_tasten;
        private GradientFilledButton gradientFilledButton_stop;
        private System.Windows.Forms.Label label_test;
        private System.Windows.Forms.Label label_mw;
        private System.Windows.Forms.Label label_gw;
        private System.Windows.Forms.Label label_zeit;

        /// <summary>
        /// The layout is fixed to 320 x 240; the stop panel sits at y = 179 and fills the full
        /// width with its 36 px height.
        /// </summary>
        public TestForm()
        {
            InitializeComponent();
            Width = 320;
            Height = 240;

            panel_main_tasten.Bounds = new Rectangle(0, 179, 320, 36);
            gradientFilledButton_stop.Bounds = new Rectangle(0, 0, 320, 36);
            gradientFilledButton_stop.StartColor = Konstanten.StopButtonStartColor;
            gradientFilledButton_stop.EndColor = Konstanten.StopButtonEndColor;
            gradientFilledButton_stop.Text = Texte.button_stop_str;
        }

        private void InitializeComponent()
        {
            this.panel_main_tasten = new System.Windows.Forms.Panel();
            this.gradientFilledButton_stop = new Miteza.GradientFilledButton();
            this.label_test = NeuesLabel(0, 0, 320, 30, Color.Orange, null);
            this.label_mw = NeuesLabel(120, 45, 200, 36, Color.White, Texte.mwanz_frm_mw_label);
            this.label_gw = NeuesLabel(120, 90, 200, 36, Color.White, Texte.mwanz_frm_gw_label);
            this.label_zeit = NeuesLabel(120, 135, 200, 36, Color.White, Texte.setup_frm_label_gw_system_test_zeit_str);
            this.label_mw.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);

            this.panel_main_tasten.Controls.Add(this.gradientFilledButton_stop);
            this.gradientFilledButton_stop.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.gradientFilledButton_stop.Click += new System.EventHandler(this.button_stop_Click);

            this.BackColor = System.Drawing.Color.RoyalBlue;
            this.ControlBox = false;
            this.Controls.Add(this.panel_main_tasten);
            this.Name = "TestForm";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Activated += new System.EventHandler(this.TestForm_Activated);
        }

        // Wertfeld mit Beschriftung links davon.
        private Label NeuesLabel(int x, int y, int w, int h, Color farbe, string beschriftung)
        {
            // The value label is added to the form itself, not to a panel.
            Label label = new Label();
            label.Bounds = new Rectangle(x, y, w, h);
            label.BackColor = farbe;
            label.TextAlign = ContentAlignment.MiddleCenter;
            label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.Controls.Add(label);
            if (beschriftung != null)
            {
                Label text = new Label();
                // The caption fills the space to the left of the value, from 0 to x; with x = 120
                // it is 120 px wide at the same height.
                text.Bounds = new Rectangle(0, y, x, h);
                text.ForeColor = Color.White;
                text.TextAlign = ContentAlignment.MiddleLeft;
                text.Font = label.Font;
                text.Text = beschriftung;
                this.Controls.Add(text);
            }
            return label;
        }

        private void TestForm_Activated(object sender, System.EventArgs e)
        {
            // Activated fires again whenever the form regains focus, so this guard keeps a second
            // activation from restarting the test.
            if (!form_in_aktion)  // nur bei Erst-Aufruf
            {
                form_in_aktion = true;
                kalibr_aktiv = false;
                test_kenn = MainForm.myDaten.ByteArrayToString(MainForm.myDaten.GetTestKenner());
                gw = MainForm.myDaten.GetGrenzWert1();
                mit_gw = true;
                pr_bit = 0;
                format = "#0.000 mA";
                // sk3 takes precedence over sk2 when the RIso caption is chosen.
                bool sk2 = MainForm.myDaten.CheckSklStatus(2);
                bool sk3 = MainForm.myDaten.CheckSklStatus(4);
                byte ms = MainForm.myDaten.GetMessStatus();
                // Messart wie in AutoForm.SetMessArt: Diff, Direkt, Ersatz, Zange
                ulong art = ((ms & 1) != 0) ? 1UL : ((ms & 2) != 0) ? 2UL : ((ms & 4) != 0) ? 4UL : ((ms & 8) != 0) ? 8UL : 0UL;

                // Datensatz, Prüfablauf-Bit und Beschriftung des Tests
                switch (test_kenn)
                {
                    // For RSL the progress bit is 0x08 when CheckSlStatus(1) is set and 0x04
                    // otherwise.
                    case "RSL":
                        nach_kenn = 0x03; maske = 0x02; format = "0.000 Ω";
                        pr_bit = MainForm.myDaten.CheckSlStatus(1) ? 0x08UL : 0x04UL;
                        label_test.Text = Texte.test_frm_rsl_str;
                        MainForm.myDaten.ClrMessWerteRSL();
                        break;
                    case "RIso":
                        // Messwert maps the three RIso progress bits set here back to the matching
                        // peak field, so the two must stay in step.
                        nach_kenn = 0x04; maske = 0x04; format = "##0.0 MΩ";
                        if (MainForm.myDaten.CheckRisoStatus(2))
                        {
                            pr_bit = 0x40000000UL;
                            label_test.Text = sk3 ? Texte.test_frm_riso2_str_sk3 : sk2 ? Texte.test_frm_riso2_str_sk2 : Texte.test_frm_riso2_str_sk1;
                        }
                        else if (MainForm.myDaten.CheckRisoStatus(4))
                        {
                            pr_bit = 0x80000000UL;
                            label_test.Text = sk3 ? Texte.test_frm_riso3_str_sk3 : sk2 ? Texte.test_frm_riso3_str_sk2 : Texte.test_frm_riso3_str_sk1;
                        }
                        else
                        {
                            pr_bit = 0x10UL;
                            label_test.Text = sk3 ? Texte.test_frm_riso1_str_sk3 : sk2 ? Texte.test_frm_riso1_str_sk2 : Texte.test_frm_riso1_str_sk1;
                        }
                        MainForm.myDaten.ClrMessWerteRISO();
                        break;
                    case "IPE":
                    case "IABL":
                        nach_kenn = 0x06; maske = 0x10;
                        // Scales by the measurement type: with art = 4 IPE gives 0x80 and IABL
                        // gives 0x8000; with art = 0 the bit is 0 and nothing is recorded.
                        pr_bit = ((test_kenn == "IPE") ? 0x20UL : 0x2000UL) * art;
                        label_test.Text = Texte.test_frm_iabl_str;
                        MainForm.myDaten.ClrMessWerteIABL();
                        break;
                    case "PABL":
                        nach_kenn = 0x06; maske = 0x10;
                        // Only the type with value 4 gets 0x8000000; every other type gets
                        // 0x4000000.
                        pr_bit = (art == 4) ? 0x8000000UL : 0x4000000UL;
                        label_test.Text = Texte.test_frm_pabl_str;
                        MainForm.myDaten.ClrMessWerteIPABL();
                        break;
                    case "IBer":
                        nach_kenn = 0x07; maske = 0x20;
                        // With art = 2 this gives 0x400.
                        pr_bit = 0x200UL * art;
                        label_test.Text = Texte.test_frm_ib_str;
                        MainForm.myDaten.ClrMessWerteIBER();
                        break;
                    case "Funkt":
                        nach_kenn = 0x08; maske = 0x40;
                        pr_bit = (art == 8) ? 0x40000UL : 0x20000UL;
                        label_test.Text = MainForm.myDaten.CheckSklStatus(1) ? Texte.test_frm_ifehler_str : Texte.test_frm_ib_str;
                        MainForm.myDaten.ClrMessWerteFUNKT();
                        break;
                    case "PELV":
                        nach_kenn = 0x09; maske = 0x80; format = "##0.0 V";
                        pr_bit = 0x100000UL;
                        label_test.Text = Texte.test_frm_upelv_str;
                        MainForm.myDaten.ClrMessWertePELV();
                        break;
                    case "Kabel":
                        nach_kenn = 0x0A; maske = 0x100; format = "0.000 Ω";
                        pr_bit = 0x80000UL;
                        label_test.Text = Texte.test_frm_rleitung_str;
                        MainForm.myDaten.ClrMessWerteKABEL();
                        break;
                    // Anschlusstest und Netzprüfung: ohne Grenzwert, der Aufrufer wertet aus
                    case "VerbrSpg":
                        // The three tests without a limit keep pr_bit at 0 from above, so they
                        // record no progress.
                        nach_kenn = 0x08; maske = 0x40; format = "##0.0 V"; mit_gw = false;
                        label_test.Text = Texte.test_frm_u_eing_str;
                        MainForm.myDaten.ClrMessWerteFUNKT();
                        break;
                    case "Durchg":
                        nach_kenn = 0x0B; maske = 0x200; format = "0.000 Ω"; mit_gw = false;
                        label_test.Text = Texte.kalibr_frm_str_durchg_widerst;
                        MainForm.myDaten.ClrMessWerteDurchGang();
                        break;
                    // Any identifier that none of the cases above matches is set up here.
                    default:    // SpgPENetz
                        nach_kenn = 0x0D; maske = 0x20000; format = "##0.0 V"; mit_gw = false;
                        label_test.Text = Texte.test_frm_u_eing_str;
                        MainForm.myDaten.ClrMessWerteSpgPE_Netz();
                        break;
                }
                Text = label_test.Text;
                label_gw.Text = mit_gw ? gw.ToString(format) : "";
                label_mw.BackColor = Color.White;
                // Stays disabled until the start is confirmed, so a stop cannot come before the
                // measurement runs.
                gradientFilledButton_stop.Enabled = false;

                // The target time comes from the system limit data; the elapsed time starts at 0
                // and is shown right away with the cleared values.
                MainForm.myDaten.SetSollTestzeit(MainForm.myDaten.GetSysGwDat().gw_test_zeit);
                MainForm.myDaten.SetIstTestzeit(0);
                Anzeigen();
                // Draws the form before the blocking wait below.
                Refresh();

                // WaitMessStart is called only if sending succeeded. If either step fails,
                // test_laeuft stays false, so Pruefen never reads values, and the Abort result
                // closes a modally shown form.
                if (MainForm.myMessPort.SendSteuerDat() && MainForm.myTime.WaitMessStart(3000))
                {
                    gradientFilledButton_stop.Enabled = true;
                    test_laeuft = true;
                }
                else
                    DialogResult = DialogResult.Abort;
            }
        }

        /// <summary>
        /// Clears test_laeuft first, so a MessWertAnzeigen call that is reading returns without
        /// judging and no progress bit is written. The result of the 3000 ms stop wait does not
        /// change the outcome.
        /// </summary>
        private void button_stop_Click(object sender, System.EventArgs e)
        {
            gradientFilledButton_stop.Enabled = false;
            test_laeuft = false;
            MainForm.myTime.WaitMessStop(3000);
            DialogResult = DialogResult.Abort;
        }

        // Gemessener Wert des Tests (Peak), wie ihn MessWertAnzeige zeigt
        private float Messwert()
        {
            // Needs the same identifiers as the switch in TestForm_Activated so that the value
            // shown matches the test that was set up.
            switch (test_kenn)
            {
                case "RSL": return MainForm.myDaten.GetRSLMwDat().mw_rsl_peak;
                case "RIso":
                    RIsoMwDat riso = MainForm.myDaten.GetRIsoMwDat();
                    if (pr_bit == 0x40000000UL) return riso.mw_riso_peak_sek_pe;
                    if (pr_bit == 0x80000000UL) return riso.mw_riso_peak_prim_sek;
                    return riso.mw_riso_peak_prim_pe;
                case "PABL": return MainForm.myDaten.GetIABLMwDat().mw_pabl_peak;
                case "IBer": return MainForm.myDaten.GetIBMwDat().mw_ib_peak;
                case "Funkt": return MainForm.myDaten.GetFunktMwDat().mw_funkt_ifehler_peak;
                case "PELV": return MainForm.myDaten.GetPelvMwDat().mw_pelv_upe_peak;
                case "Kabel": return MainForm.myDaten.GetKabelMwDat().mw_kabel_rleitung_peak;
                case "VerbrSpg": return MainForm.myDaten.GetFunktMwDat().mw_funkt_u_l1;
                case "Durchg": return MainForm.myDaten.GetDurchGangMwDat().mw_durchg_r;
                case "SpgPENetz": return MainForm.myDaten.GetSpgPE_NetzMwDat().mw_spg_u;
                default: return MainForm.myDaten.GetIABLMwDat().mw_iabl_peak;    // IPE, IABL
            }
        }

        private void Anzeigen()
        {
            label_mw.Text = Messwert().ToString(format);
            // Shown as elapsed over target, for example "12 / 30".
            label_zeit.Text = MainForm.myDaten.GetIstTestzeit().ToString() + " / " + MainForm.myDaten.GetSollTestzeit().ToString();
        }

        /// <summary>
        /// Läuft im UI-Thread, nachdem Pruefen die Steuerdaten gelesen hat: liest den Messwert-
        /// Datensatz, zeigt ihn an und bewertet, sobald sys_status 0x01 (Messung läuft) fehlt.
        /// </summary>
        private void MessWertAnzeigen()
        {
            if (!test_laeuft)
                return;
            // The end flag comes from the control data that Pruefen has just read; the record is
            // read after it, so the last values shown are from after the end.
            bool ende = !MainForm.myDaten.CheckSysStatus(1);
            MainForm.myMessPort.ReadDaten(nach_kenn, maske);
            if (!test_laeuft)   // Stopp-Taste während des Lesens
                return;
            Anzeigen();
            if (!ende)
                return;

            // Cleared before judging, so the next poll does not invoke this method again for the
            // same run.
            test_laeuft = false;
            gradientFilledButton_stop.Enabled = false;
            float mw = Messwert();
            // Fehlerbits des Messgeräts (außer Netzspannungsfehler) machen jeden Test schlecht
            bool ok = (MainForm.myDaten.GetErrStatus() & ~Daten.STATUS_ERR_FLASH) == 0;
            // RIso passes at or above the limit and all other tests pass at or below it. For
            // example, an RSL limit of 0.300 with 0.250 passes, and an RIso limit of 1.0 with 0.5
            // fails.
            if (mit_gw)
                ok &= (test_kenn == "RIso") ? (mw >= gw) : (mw <= gw);
            // The cable test also fails when the reverse-polarity voltage is negative.
            if (test_kenn == "Kabel")
                ok &= MainForm.myDaten.GetKabelMwDat().mw_kabel_u_verpolt >= 0;

            if (pr_bit != 0)
            {
                // Stored on the device and in MainForm. The tested bit is always set, and the
                // not-ok bit is cleared on pass and set on fail; for example, pr_bit 0x08 turns
                // not-ok 0x0C into 0x04 when the test passes.
                MainForm.myDaten.SetGerPruefAblauf(pr_bit);
                MainForm.pr_ablauf_getestet |= pr_bit;
                if (ok) MainForm.pr_ablauf_not_ok &= ~pr_bit;
                else MainForm.pr_ablauf_not_ok |= pr_bit;
            }
            label_mw.BackColor = ok ? Color.Lime : Color.Red;
            Refresh();
            // Holds the green or red value for a second before the result closes the form.
            MainForm.myTime.Delay(1000);
            DialogResult = ok ? DialogResult.OK : DialogResult.No;
        }

        /// <summary>
        /// Läuft im UI-Thread, solange keine Messung läuft: liest die Steuerdaten des Controllers,
        /// übernimmt aber nur seinen Status (sys_status, err_status, z. B. Netzspannungsfehler);
        /// Testkenner und Optionen bleiben die eingestellten, auch wenn sie noch nicht gesendet
        /// sind. Wartet ohne DoEvents, damit keine Taste dazwischen etwas einstellt; nicht während
        /// einer anderen Nachricht oder der Firmware-Übertragung.
        /// </summary>
        private static void StatusLesen()
        {
            if (MainForm.myMessPort.FlashFlag || !MainForm.myMessPort.NotBusySend())
                return;
            // Keeps a copy of the configured control data, because the read below may replace what
            // is stored.
            SteuerDat eingestellt = MainForm.myDaten.GetSteuerDat();
            MainForm.myMessPort.ReadDaten(1, 0);
            // Polls for at most 20 x 5 ms; if the port is still busy after that, the status is
            // copied from whatever is stored by then.
            for (int i = 0; i < 20 && !MainForm.myMessPort.NotBusySend(); i++)
                System.Threading.Thread.Sleep(5);
            SteuerDat gelesen = MainForm.myDaten.GetSteuerDat();
            eingestellt.sys_status = gelesen.sys_status;
            eingestellt.err_status = gelesen.err_status;
            MainForm.myDaten.SetSteuerDat(eingestellt);
        }

        /// <summary>
        /// Prüfschleife (Thread aus MainForm_Load): alle 250 ms, solange keine Kalibrierung den
        /// Port nutzt, während einer Messung Steuerdaten lesen und die Anzeige im UI-Thread
        /// anstoßen, sonst den Status im UI-Thread des Hauptfensters aktuell halten. Der leere
        /// catch nimmt auch die ThreadAbortException beim Beenden.
        /// </summary>
        public void Pruefen()
        {
            try
            {
                while (MainForm.pruef_schleife_ready)
                {
                    // Invoke needs a window handle, so polling starts only once the form's handle
                    // exists.
                    if (test_laeuft && !kalibr_aktiv && IsHandleCreated)
                    {
                        // Invoke blocks until MessWertAnzeigen has finished, so this thread never
                        // queues two displays at once.
                        if (MainForm.myMessPort.ReadDaten(1, 1))
                            this.Invoke(new MethodInvoker(MessWertAnzeigen));
                    }
                    else if (!test_laeuft && !kalibr_aktiv && MainForm.MainFormInstance != null && MainForm.MainFormInstance.IsHandleCreated)
                        MainForm.MainFormInstance.Invoke(new MethodInvoker(StatusLesen));
                    // Each cycle takes this 250 ms plus the time spent reading and invoking.
                    System.Threading.Thread.Sleep(250);
                }
            }
            catch { }
        }
    }
}
