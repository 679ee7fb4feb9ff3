using System;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Miteza;
using Xunit;

using static Miteza.Tests.Bedienung;

namespace Miteza.Tests
{
    // Setup am Messcontroller-Stellvertreter: Systemgrenzwerte, Kalibrierung, Firmware.
    // Bedient wird SetupForm wie vom Hauptfenster geöffnet; Meldungen beantwortet Programm mit Ja.
    public class EinrichtungControllerTests : IClassFixture<Geraete>
    {
        /// <summary>
        /// Reuses the existing MainForm instance when there is one. Show followed by DoEvents lets
        /// pending window messages be processed before the caller starts pressing buttons.
        /// setup_parameter is reset to 0 because RslEinzeln in PruefungTests sets it to 1.
        /// </summary>
        static SetupForm Oeffnen()
        {
            MainForm.setup_parameter = 0;
            SetupForm frm = new SetupForm();
            frm.DasHauptfenster = MainForm.MainFormInstance ?? new MainForm();
            frm.Show();
            Application.DoEvents();
            return frm;
        }

        // Experten: Passwortabfrage mit dem Systempasswort aus IniConfig
        static void Experten(SetupForm frm)
        {
            // The timer has to be started before the experts button is pressed, because that press
            // opens a modal PasswordForm and does not return until it closes. The WinForms timer
            // keeps ticking inside the dialog's loop and polls every 100 ms for a visible
            // PasswordForm.
            System.Windows.Forms.Timer t = new System.Windows.Forms.Timer { Interval = 100 };
            t.Tick += delegate
            {
                foreach (Form f in Application.OpenForms)
                    if (f is PasswordForm && f.Visible)
                    {
                        // The timer is disposed before the OK press, so no later tick can fill in
                        // and confirm the password a second time.
                        t.Dispose();
                        Feld<TextBox>(f, "textBox_password1").Text = IniConfig.SystemPasswort;
                        Tippen(f, "gradientFilledButton_ok");
                        return;
                    }
            };
            t.Start();
            Tippen(frm, "button_experten");
        }

        // Experten > System-Grenzwerte: Wert ändern, speichern; beim nächsten Öffnen aus dem Controller
        [Fact]
        public void SystemGrenzwertGespeichertUndBeimOeffnenAusDemControllerGelesen()
        {
            using (SetupForm frm = Oeffnen())
            {
                Experten(frm);
                Tippen(frm, "button_sys_grenzw");
                TextBox rsl = Feld<TextBox>(frm, "textBox_gw_rsl_701_702");
                // The limit field must already be filled when the page opens; this is the
                // precondition for the read-back check below.
                Assert.NotEqual("", rsl.Text);
                // Written with a decimal comma; the assertion on the stored GwDat expects it to be
                // parsed to 0.42f.
                rsl.Text = "0,42";
                Tippen(frm, "gradientFilledButton_save");

                // Replacing the default limits in memory with an empty GwDat means the 0,42 seen
                // after reopening can only come from the controller.
                MainForm.myDaten.SetDefaultGwDat(new GwDat());
                Tippen(frm, "gradientFilledButton_back");
                Tippen(frm, "button_sys_grenzw");
                // The same TextBox instance is checked again, so the form must refill it when the
                // limits page is opened a second time.
                Assert.Equal("0,42", rsl.Text);
                Assert.Equal(0.42f, MainForm.myDaten.CopyDefaultGwDat().RSLGwDat.gw_rsl);
            }
        }

        // Kalibrierung > Sondenkalibrierung; Kalibrierdaten lesen und schreiben wie KalibrierForm
        [Fact]
        public void SondenkalibrierungUndKalibrierdatenImController()
        {
            using (SetupForm frm = Oeffnen())
            {
                Tippen(frm, "button_kalibr");
                Tippen(frm, "button_sonden_kalibr");
                Assert.True(Feld<CheckBox>(frm, "checkBox_sondenkalibr").Checked);
            }
            Assert.True(MainForm.myMessPort.ReadDaten(47, 0x800));
            KalibrDat k = MainForm.myDaten.GetKalibrDat();
            Assert.Equal(0.03f, k.ref_r_sonde);      // r_sonde in geraet.txt

            // 230/225 is about 1.0222. The assertion repeats the same float expression, so the two
            // sides compare equal without a tolerance.
            k.kor_faktor_u_verbr = 230.0f / 225.0f;
            MainForm.myDaten.SetKalibrDat(k);
            MainForm.myMessPort.SendKalibrDat(47);
            // The local copy is blanked before the second read, so the assertion proves a round
            // trip through the controller.
            MainForm.myDaten.SetKalibrDat(new KalibrDat());
            Assert.True(MainForm.myMessPort.ReadDaten(47, 0x800));
            Assert.Equal(230.0f / 225.0f, MainForm.myDaten.GetKalibrDat().kor_faktor_u_verbr);
        }

        // Experten > Firmware-Update: jede Zeile der Hex-Datei auf der Karte quittiert, danach Controller neu gelesen.
        // Eine Zeile mit falscher Prüfsumme quittiert der Controller nie: Abbruch ohne Endesatz, nichts neu gelesen.
        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void FirmwareZeilenweiseGesendetUndQuittiert(bool falscheZeile)
        {
            // Three data records followed by the end record. When falscheZeile is set, the final
            // two characters of the second record, its checksum, are replaced.
            string[] zeilen = { ":10000000000102030405060708090A0B0C0D0E0F78", ":10001000101112131415161718191A1B1C1D1E1F68",
                ":10002000202122232425262728292A2B2C2D2E2F58", ":00000001FF" };
            if (falscheZeile) zeilen[1] = zeilen[1].Replace("1F68", "1F00");
            // Written to HEX_File_1, the file chosen for a controller version below 2, as noted at
            // the read below.
            File.WriteAllLines(Konstanten.HEX_File_1, zeilen);
            string log = Path.Combine(Geraete.Ordner, "devices.log");
            // The current log length marks where this test's entries begin. Only text after that
            // offset is checked, so output from earlier tests cannot satisfy the assertions.
            long vorher = new FileInfo(log).Length;
            GwDat gw = MainForm.myDaten.CopyDefaultGwDat();
            // Serves as a marker. A completed upload re-reads the controller, and the assertion at
            // the end then expects 0.3 there; an aborted upload leaves the 0.9.
            gw.RSLGwDat.gw_rsl = 0.9f;
            MainForm.myDaten.SetDefaultGwDat(gw);

            using (SetupForm frm = Oeffnen())
            {
                Assert.True(MainForm.myMessPort.ReadDaten(0x10, 0x40000));   // Version < 2: erste Hex-Datei
                Experten(frm);
                Tippen(frm, "button_boot_load_contr");
            }
            string neu;
            // FileShare.ReadWrite lets the log be opened even while another handle still has it
            // open for writing.
            using (StreamReader r = new StreamReader(new FileStream(log, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
            {
                r.BaseStream.Seek(vorher, SeekOrigin.Begin);
                neu = r.ReadToEnd();
            }
            if (falscheZeile)
            {
                // On abort, no summary line starting with "Firmware:" is written at all.
                Assert.DoesNotContain("Firmware:", neu);
                Assert.Equal(0.9f, MainForm.myDaten.CopyDefaultGwDat().RSLGwDat.gw_rsl);
                return;
            }
            Assert.Contains("Firmware: 48 Bytes geladen", neu);     // jede Datenzeile genau einmal
            Assert.Equal(0.3f, MainForm.myDaten.CopyDefaultGwDat().RSLGwDat.gw_rsl);   // nach OK neu gelesen
        }
    }
}
