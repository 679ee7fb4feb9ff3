/*
 * Tests the program's serial device handling end to end against device processes run by a shell
 * script: they write bytes into the device-side files COM2dev, COM3dev and COM8dev, then watch
 * program data, form fields, collected messages and the printer output file. Geraete is a shared
 * class fixture. Its constructor creates the main form's ports, stops device notifications,
 * removes leftover reader and controller files, starts the script, and opens the measurement,
 * RFID, printer and COM2 ports in that order; Dispose closes ports and stops the script. Because
 * all tests share that state, several restore settings or close ports they changed. Warten polls
 * while pumping window messages, so messages posted to forms get processed.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Miteza;
using Xunit;

using static Miteza.Tests.Bedienung;

namespace Miteza.Tests
{
    // Programmordner mit den Geräte-Stellvertretern (stubs/start-devices.sh). Die Ports öffnet der
    // Test wie das Programm: Messport und Drucker wie MainForm_Load, RFID wie die Meldung "COM8:"
    // (DeviceNotifications), COM2 wie InitRS232Port. Die Gerätemeldungen selbst sind aus, damit
    // nichts nebenläufig dieselben Ports öffnet.
    public class Geraete : Programm, IDisposable
    {
        /// <summary>
        /// The script is given this folder, and the device files, tag file and printer output all
        /// live in it.
        /// </summary>
        public static readonly string Ordner = Konstanten.ApplicationPath;

        public Geraete()
        {
            // Reading a static field of MainForm forces its static initialisation, which creates
            // the ports; the GetType call itself only discards the value.
            MainForm.myDaten.GetType();     // MainForm anlegen: Ports, Gerätemeldungen
            // Notifications are stopped before any port is opened below.
            DeviceNotificationsThread.StopThread();
            // Deleting these files lets each run start with no tag on the reader and the
            // controller's factory data, whatever a previous run left behind.
            File.Delete(Path.Combine(Ordner, "rfid-tag.bin"));      // kein Tag auf dem Leser
            File.Delete(Path.Combine(Ordner, "rfid-tag.bin.weg"));
            File.Delete(Path.Combine(Ordner, "messcontroller.json"));     // Controller ab Werk
            // An empty argument starts the devices and "stop" in Dispose ends them; the call waits
            // for the script, so the devices exist before the ports open.
            Skript("");
            MainForm.myMessPort.OpenMessPort();
            MainForm.myRFIDPort.InitRFIDPort();
            MainForm.myRfid.Init();
            MainForm.myDruckerPort.InitDruckerPort("");
            // InitRS232Port chooses what runs on COM2 from the system settings, so the setting has
            // to be made before the call.
            MainForm.myDaten.SetSysEinstellung(Daten.SYSOPT_SERIELLE_SCHNITTST2);
            MainForm.InitRS232Port();
        }

        static void Skript(string arg)
        {
            // The script path is relative to the program folder, five levels up.
            using (Process p = Process.Start("bash", "\"" + Path.Combine(Ordner, "../../../../../stubs/start-devices.sh") + "\" \"" + Ordner + "\" " + arg))
                p.WaitForExit();
        }

        /// <summary>
        /// Because Geraete lists IDisposable again, the interface maps to this new method rather
        /// than the hidden base one, and base.Dispose is called last.
        /// </summary>
        public new void Dispose()
        {
            MainForm.myMessPort.CloseMessPort();
            MainForm.myRFIDPort.CloseRFIDPort();
            MainForm.myScanerPort.CloseScanerPort();
            // The devices are stopped only after the program's ports are closed.
            Skript("stop");
            base.Dispose();
        }
    }

    public class GeraeteTests : IClassFixture<Geraete>
    {
        // wie ein Gerät am anderen Ende der Leitung: Bytes in ./COM2dev, ./COM3dev
        static void Senden(string geraet, byte[] daten)
        {
            // FileMode.Open fails if the script has not created the device file.
            using (FileStream f = new FileStream(Path.Combine(Geraete.Ordner, geraet), FileMode.Open, FileAccess.Write))
                f.Write(daten, 0, daten.Length);
        }

        static bool Warten(Func<bool> bedingung)
        {
            // The condition is checked first, then every 10 ms for at most five seconds with
            // messages pumped between checks; false means a timeout.
            for (DateTime ende = DateTime.Now.AddSeconds(5); !bedingung(); Thread.Sleep(10))
            {
                if (DateTime.Now > ende) return false;
                Application.DoEvents();
            }
            return true;
        }

        // Start (MainForm_Load): Geräteversion; Setup > Grenzwerte speichern und Werkseinstellung
        // lesen (SetupForm.GrenzwerteUndKalibrierung.cs, SetupForm.Designer.cs)
        [Fact]
        public void ControllerSatzLesenGrenzwerteSchreibenUndZuruecklesen()
        {
            // ReadDaten reports success, after which the version bytes are compared as a string.
            Assert.True(MainForm.myMessPort.ReadDaten(0x10, 0x40000));
            Assert.Equal("1.05", MainForm.myDaten.ByteArrayToString(MainForm.myDaten.GetGerVersDat().s_vers));

            GwDat gw = MainForm.myDaten.GetGwDat();
            gw.RSLGwDat.gw_rsl = 0.42f;
            gw.RIsoGwDat.gw_sk1 = 1.5f;
            MainForm.myDaten.SetGwDat(gw);
            MainForm.myMessPort.SendGwDat(31);
            // The local default set is cleared first, so the values checked afterwards can only
            // have come from the controller's reply.
            MainForm.myDaten.SetDefaultGwDat(new GwDat());
            Assert.True(MainForm.myMessPort.ReadDaten(31, 0x8000));
            Assert.Equal(0.42f, MainForm.myDaten.CopyDefaultGwDat().RSLGwDat.gw_rsl);
            Assert.Equal(1.5f, MainForm.myDaten.CopyDefaultGwDat().RIsoGwDat.gw_sk1);
        }

        // Antwort auf die zuletzt gesendete Anfrage (RSL-Messwerte), einmal mit falscher Summe
        [Fact]
        public void RahmenMitFalscherPruefsummeWirdVerworfen()
        {
            // A real request is sent first, so a frame of this type is awaited as its answer.
            Assert.True(MainForm.myMessPort.ReadDaten(0x03, 0x02));
            float gelesen = MainForm.myDaten.GetRSLMwDat().mw_rsl;
            // Frame layout: byte 0 type, byte 2 length 40, data from byte 3, and bytes 43 and 44
            // hold the sum of bytes 0 to 42, high byte first.
            byte[] rahmen = new byte[45];
            rahmen[0] = 0x03;
            rahmen[2] = 40;
            BitConverter.GetBytes(0.77f).CopyTo(rahmen, 3 + 8);    // mw_rsl
            int summe = 0;
            for (int i = 0; i < 43; i++) summe += rahmen[i];
            rahmen[43] = (byte)(summe >> 8);
            // The low byte is one too high, so the checksum no longer matches.
            rahmen[44] = (byte)(summe + 1);

            Senden("COM3dev", rahmen);
            // A dropped frame changes nothing observable, so a fixed wait stands in for polling.
            Thread.Sleep(300);
            Assert.Equal(gelesen, MainForm.myDaten.GetRSLMwDat().mw_rsl);     // verworfen: der gelesene Wert bleibt

            // This is the correct low byte, so the same frame is now accepted.
            rahmen[44] = (byte)summe;
            Senden("COM3dev", rahmen);
            Assert.True(Warten(() => MainForm.myDaten.GetRSLMwDat().mw_rsl == 0.77f));
        }

        // Tag wird auf den Leser gelegt, während der Auftrag wartet (PrueflingsAuswahl, AutoForm)
        static void TagAuflegen(int kennung)
        {
            string tag = Path.Combine(Geraete.Ordner, "rfid-tag.bin");
            // The code is set before the tag appears; in the test below 13 writes the data to the
            // tag and 5 reads it back.
            MainForm.myRfid.SetReadWriteKennung(kennung, true);
            // A tag moved away earlier is put back with its content, and otherwise an empty tag
            // appears.
            if (File.Exists(tag + ".weg")) File.Move(tag + ".weg", tag);
            else File.WriteAllBytes(tag, new byte[0]);
            // The timer clears the request after eight seconds, guarding the wait against a tag
            // that never answers.
            using (new System.Threading.Timer(delegate { MainForm.myRfid.SetReadWriteKennung(0, false); }, null, 8000, Timeout.Infinite))
                MainForm.myRfid.WaitReadWriteChange(kennung);
            // Moving the file away removes the tag but keeps its content for inspection and for
            // the next placement.
            File.Move(tag, tag + ".weg");
            Thread.Sleep(600);
        }

        [Fact]
        public void RfidTagSchreibenUndLesen()
        {
            GeraeteDat ger = new GeraeteDat { ident_nr = "RF-0815", bezeichnung = "Kaffeemaschine", hersteller = "Müller",
                serien_nr = "", abteilung = "Küche", bemerkung = "", pr_ablauf_name = "VDE 0701-0702 Schutzklasse I",
                pr_ablauf = 0x13, pruefintervall = 24, pr_datum = new DateTime(2024, 5, 6), next_pruefung = new DateTime(2026, 5, 6),
                leit_laenge = 2.5f, anz_leiter = 3, leit_quersch = 1.5f };
            MainForm.myRfid.SetGeraeteDat(ger);
            TagAuflegen(13);
            // A single-byte code page maps each byte to one char, so the identifier is found
            // whatever the surrounding bytes are.
            string tag = Encoding.GetEncoding(28591).GetString(File.ReadAllBytes(Path.Combine(Geraete.Ordner, "rfid-tag.bin.weg")));
            Assert.Contains("RF-0815", tag);

            // The data is cleared, so after reading it can only equal ger if it came from the tag.
            MainForm.myRfid.SetGeraeteDat(new GeraeteDat());
            TagAuflegen(5);
            Assert.Equal(ger, MainForm.myRfid.GetGeraeteDat());
        }

        // Rahmen des Lesers: eine Meldung, die in zwei Stücken ankommt, wird ganz gelesen; eine
        // Antwort ohne CR sperrt die folgenden Befehle nicht
        [Fact]
        public void RfidRahmenInStueckenUndAntwortOhneCr()
        {
            string rahmen = "S18m0101000E004015000000042\r";
            // The checksum is appended after the CR, as BuildChecksum computes it.
            rahmen += MainForm.myRfid.BuildChecksum(rahmen);
            // The frame is split after ten chars with a gap, so the reader must join both pieces.
            Senden("COM8dev", Encoding.ASCII.GetBytes(rahmen.Substring(0, 10)));
            Thread.Sleep(50);
            Senden("COM8dev", Encoding.ASCII.GetBytes(rahmen.Substring(10)));
            Assert.True(Warten(() => MainForm.myRFIDPort.UID == "E004015000000042"));

            // The request has no CR and gets no answer; the next frame and the version query show
            // the port still accepts commands.
            MainForm.myRFIDPort.WriteString("x", true);         // Anfrage ohne CR: der Leser schweigt
            Senden("COM8dev", Encoding.ASCII.GetBytes("S02abZ" + MainForm.myRfid.BuildChecksum("S02abZ")));
            Thread.Sleep(300);
            Assert.NotEqual(string.Empty, MainForm.myRfid.GetReaderVersion());
        }

        // Prüflingsauswahl aktiv, Scanner liest eine unbekannte Ident-Nr.: neuer Prüfling mit dieser Nr.
        [Fact]
        public void ScannerZeileKommtAlsIdentNrAn()
        {
            // The test works on its own copy of the database, so Miteza.sdf stays unchanged.
            File.Copy(Path.Combine(Geraete.Ordner, "Miteza.sdf"), Path.Combine(Konstanten.LW_StorageCard, "Scanner.sdf"), true);
            IniConfig.DatenbankName = "Scanner";
            // Yes is preset as the answer to the program's question.
            Programm.Antwort = DialogResult.Yes;
            using (PrueflingsAuswahl frm = new PrueflingsAuswahl())
            {
                frm.Show();
                // The scanner port learns of the form asynchronously, so the line is sent only
                // after it has registered.
                Assert.True(Warten(() => MainForm.myScanerPort.myPrueflingsAuswahlForm == frm));
                // Messages are cleared so the assertion sees only what this scan produced.
                Programm.Meldungen.Clear();
                Senden("COM2dev", Encoding.ASCII.GetBytes(">G-4711\r\n"));
                Control ident = frm.Controls.Find("textBox_ger_ident_nr", true)[0];
                Assert.True(Warten(() => ident.Text == "G-4711"));
                Assert.Contains(Texte.msg_str_55, Programm.Meldungen);
            }
        }

        // Automatik, Kunde mit zwei Prüflingen, die Suche "%4712" engt die Liste ein: der Scanner
        // liest einen anderen Prüfling des Kunden (öffnet) und einen eines anderen Kunden (öffnet nicht)
        [Fact]
        public void ScannerNachSucheOeffnetPrueflingDesKunden()
        {
            const string Ablauf = "VDE 0701-0702 Schutzklasse I";
            DatenBank db = MainForm.myMitezaDB;
            File.Delete(Path.Combine(Konstanten.LW_StorageCard, "Suche" + Konstanten.DB_Ext));
            // A fresh database holds one customer with one device and a second with two.
            Assert.True(db.DBCreateNewDatenbank("Suche"));
            ComboBox kunden = new ComboBox(), idents = new ComboBox();
            foreach (string[] kunde in new[] { new[] { "Maier", "4713" }, new[] { "Huber", "4711", "4712" } })
            {
                Assert.True(db.DBAddNewKundeDB(ref kunden, new KundenDat { name = kunde[0], strasse = "", plz = "", wohnort = "" }, new KundenDat(), 0));
                db.DBCountKundenRow = 0;
                for (int i = 1; i < kunde.Length; i++)
                    Assert.True(db.DBAddNewGeraetDB(idents, "Suche", 0, kunde[0], new GeraeteDat { ident_nr = kunde[i], pr_ablauf_name = Ablauf,
                        pr_ablauf_index = db.DBGetPruefAblaufIndex(Ablauf), pruefintervall = 12, pr_datum = new DateTime(2024, 3, 3), next_pruefung = new DateTime(2025, 3, 3) }));
            }
            Programm.Antwort = DialogResult.Yes;
            using (AutoForm frm = new AutoForm())
            {
                frm.Show();
                Assert.True(Warten(() => MainForm.myScanerPort.myAutoForm == frm));
                ComboBox liste = (ComboBox)frm.Controls.Find("comboBox_ident_nr", true)[0];
                // The two entries match the second customer's two devices.
                Assert.Equal(2, liste.Items.Count);
                TextBox suche = (TextBox)frm.Controls.Find("textBox_suchfeld", true)[0];
                suche.Text = "%4712";
                // The private key handler is called with CR, as pressing Enter in the search box
                // would.
                typeof(AutoForm).GetMethod("textBox_suchfeld_KeyPress", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .Invoke(frm, new object[] { suche, new KeyPressEventArgs('\r') });
                Assert.Equal(new object[] { "4712" }, liste.Items.Cast<object>());

                Programm.Meldungen.Clear();
                Senden("COM2dev", Encoding.ASCII.GetBytes(">4711\r\n"));
                Control ident = frm.Controls.Find("textBox_ger_ident_nr", true)[0];
                Assert.True(Warten(() => ident.Text == "4711"));
                // 4711 belongs to the same customer, so the device opens without a question.
                Assert.Empty(Programm.Meldungen);
                Senden("COM2dev", Encoding.ASCII.GetBytes(">4713\r\n"));
                Assert.True(Warten(() => Programm.Meldungen.Contains(Texte.msg_str_55)));     // für diesen Kunden unbekannt: neuer Prüfling?
            }
        }

        // PC-Verbindung statt Scanner an COM2 (InitRS232Port): eine Zeile STX ... ETX kommt als Ident-Nr. an
        [Fact]
        public void PcZeileKommtAlsIdentNrAn()
        {
            File.Copy(Path.Combine(Geraete.Ordner, "Miteza.sdf"), Path.Combine(Konstanten.LW_StorageCard, "Pc.sdf"), true);
            IniConfig.DatenbankName = "Pc";
            Programm.Antwort = DialogResult.Yes;
            // COM2 is switched to the PC connection, and the finally block switches it back so
            // later tests find the scanner again.
            MainForm.myDaten.ClrSysEinstellung(Daten.SYSOPT_SERIELLE_SCHNITTST2);
            MainForm.myDaten.SetSysEinstellung(Daten.SYSOPT_COM_SERVER);
            MainForm.InitRS232Port();
            try
            {
                using (PrueflingsAuswahl frm = new PrueflingsAuswahl())
                {
                    frm.Show();
                    Assert.True(Warten(() => MainForm.myPcPort.myPrueflingsAuswahlForm == frm));
                    // The identifier sits between STX and ETX.
                    Senden("COM2dev", Encoding.ASCII.GetBytes("\x02G-4712\x03\n"));
                    Control ident = frm.Controls.Find("textBox_ger_ident_nr", true)[0];
                    Assert.True(Warten(() => ident.Text == "G-4712"));
                }
            }
            finally
            {
                MainForm.myDaten.ClrSysEinstellung(Daten.SYSOPT_COM_SERVER);
                MainForm.myDaten.SetSysEinstellung(Daten.SYSOPT_SERIELLE_SCHNITTST2);
                MainForm.InitRS232Port();
            }
        }

        // neue Bytes in drucker.txt hinter der Länge vorher
        static byte[] Gedruckt(long vorher, int anzahl)
        {
            // Returns everything appended after vorher once at least anzahl bytes exist, possibly
            // more, so extra printed bytes make the equality check fail.
            string datei = Path.Combine(Geraete.Ordner, "drucker.txt");
            byte[] neu = null;
            Assert.True(Warten(delegate
            {
                byte[] alle = File.ReadAllBytes(datei);
                neu = new byte[alle.Length - vorher];
                Array.Copy(alle, vorher, neu, 0, neu.Length);
                return neu.Length >= anzahl;
            }));
            return neu;
        }

        // Messwerte > Drucken (MessWertAnzeige): Port auf, Drucker einstellen, Text, Port zu; der
        // schon gemeldete Port (COM7:) bleibt offen, wenn MainForm_Load ihn danach neu anlegt
        [Fact]
        public void GedrucktesLandetImDrucker()
        {
            // The file is shared by the tests, so only bytes added from here on count.
            long vorher = new FileInfo(Path.Combine(Geraete.Ordner, "drucker.txt")).Length;
            MainForm.myDruckerPort.OpenDruckerPort();
            MainForm.myDruckerPort.InitDruckerPort("");
            Assert.True(MainForm.myDruckerPort.IsOpen);
            MainForm.myDrucker.Init();
            MainForm.myDrucker.WriteString("Prüfung gut, R = 0,12 Ω\r\n");
            MainForm.myDruckerPort.CloseDruckerPort();

            // The expected bytes are built with a single-byte encoding so that each char becomes
            // exactly one byte.
            byte[] erwartet = Encoding.GetEncoding(28591).GetBytes("\x1BX\x04" + "9600,N,8,1\x1BX\x0b´\0Pr\x81" + "fung gut, R = 0,12 \xea\r\n");
            Assert.Equal(erwartet, Gedruckt(vorher, erwartet.Length));
        }

        // Automatik > Drucken bei geschlossenem Port (nach der Messwertanzeige): Barcode der Ident-Nr.
        [Fact]
        public void AutomatikDrucktBarcode()
        {
            long vorher = new FileInfo(Path.Combine(Geraete.Ordner, "drucker.txt")).Length;
            // The port is closed first, so printing has to open it by itself.
            MainForm.myDruckerPort.CloseDruckerPort();
            using (AutoForm frm = new AutoForm())
            {
                frm.Controls.Find("textBox_ger_ident_nr", true)[0].Text = "4711";
                Control taste = frm.Controls.Find("gradientFilledButton_drucken", true)[0];
                Tippen(taste);
            }
            byte[] erwartet = Encoding.ASCII.GetBytes("\x1Dhd\x1Dw\x02\x1DH\x02\x1Dk\x04" + "4711\0\n\n\n");
            Assert.Equal(erwartet, Gedruckt(vorher, erwartet.Length));
            // Closed again so that later tests start with the port closed.
            MainForm.myDruckerPort.CloseDruckerPort();
        }
    }
}
