using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Miteza;
using Xunit;

using static Miteza.Tests.Bedienung;

namespace Miteza.Tests
{
    // System-Setup, Experten, Datum/Uhrzeit, Speicherkarte: die Knöpfe der Formulare
    // wie vom Benutzer gedrückt (ihre Click-Methoden), Systemstellvertreter coredll im Programmordner.
    public class EinrichtungSystemTests : IClassFixture<Programm>
    {
        // Setup > System-Setup > RFID-Leser / PC-Schnittstelle zeigen ihre eigenen Einstellungen
        [Fact]
        public void PortEinstellungenJeSchnittstelle()
        {
            // Three different rates are set so that each interface page shows a value that can be
            // told apart from the others.
            IniConfig.BaudrateScanerPort = 9600;
            IniConfig.BaudrateRFIDPort = 19200;
            IniConfig.BaudratePcPort = 38400;
            using (SetupForm frm = new SetupForm())
            {
                Klick(frm, "button_rfid_einst_Click");
                // Both interface pages share the one comboBox_baudrate, so each settings click
                // must reload it from its own port's setting.
                Assert.Equal("19200", Feld<ComboBox>(frm, "comboBox_baudrate").Text);
                Klick(frm, "button_pc_einst_Click");
                Assert.Equal("38400", Feld<ComboBox>(frm, "comboBox_baudrate").Text);
            }
            IniConfig.BaudratePcPort = 9600;
        }

        // Setup > System-Setup > Sprache (Gebietsschema über coredll, ohne Neustart) und
        // Experten > Herstellerdaten > Landeskennung (IniST750)
        [Fact]
        public void GebietsschemaUndLandeskennung()
        {
            File.Delete("lcid");
            try
            {
                // No is given to any message the save raises. The user locale must still have
                // changed at the check right after, matching the header's "without restart".
                Programm.Antwort = DialogResult.No;
                using (LanguageRegionForm frm = new LanguageRegionForm("panel_system_setup1"))
                {
                    frm.Show();
                    Assert.Equal(0x407, Feld<ListBox>(frm, "listBox_language").SelectedValue);
                    Feld<ListBox>(frm, "listBox_language").SelectedValue = 0xc07;
                    Klick(frm, "button_save_Click");
                }
                Assert.Equal(0xc07, Win32ApiPInvoke.GetUserDefaultLCID());
                // A fresh form must preselect the saved value, which shows the list is initialised
                // from the current user locale.
                using (LanguageRegionForm frm = new LanguageRegionForm("panel_system_setup1"))
                {
                    frm.Show();
                    Assert.Equal(0xc07, Feld<ListBox>(frm, "listBox_language").SelectedValue);
                }

                Programm.Antwort = DialogResult.Yes;
                // The panel name passed to the constructor selects the variant. With the
                // manufacturer-data panel, saving sets the country code and identifier in
                // IniST750.
                using (LanguageRegionForm frm = new LanguageRegionForm("panel_hersteller_dat"))
                {
                    frm.Show();
                    Feld<ListBox>(frm, "listBox_language").SelectedValue = 0x807;
                    Klick(frm, "button_save_Click");
                }
                Assert.Equal((ushort)0x807, IniST750.IniST750LandesCode);
                Assert.Equal("DES", IniST750.IniST750LandesKenner);
            }
            finally
            {
                File.Delete("lcid");
            }
        }

        // Setup > Experten: ein falsches Passwort wird abgewiesen, das eingestellte angenommen
        [Fact]
        public void ExpertenPasswortWirdGeprueft()
        {
            // A known password is set, and the status is cleared so the first check can prove a
            // rejected attempt leaves it at 0.
            IniConfig.SystemPasswort = "Werkstatt7";
            MainForm.passwort_status = 0;
            using (MainForm haupt = new MainForm())
            using (PasswordForm frm = new PasswordForm(false) { DasHauptfenster = haupt })
            {
                // Cleared here so the Contains check sees only messages raised by this attempt.
                Programm.Meldungen.Clear();
                frm.Passwort1 = "Telveren";
                Klick(frm, "button_ok_Click");
                Assert.NotEqual(DialogResult.OK, frm.DialogResult);
                Assert.Contains(Texte.msg_str_37, Programm.Meldungen);
                Assert.Equal(0, MainForm.passwort_status);

                // The same dialog instance is reused after the rejection, so it must accept a
                // second try.
                frm.Passwort1 = "Werkstatt7";
                Klick(frm, "button_ok_Click");
                Assert.Equal(DialogResult.OK, frm.DialogResult);
                Assert.Equal((int)SysPasswortStatus.SYS_PASS_PLC, MainForm.passwort_status);
            }
            // passwort_status is static and shared, so it is reset to 0 for the other tests.
            MainForm.passwort_status = 0;
        }

        // Setup > System-Setup > Passwort: das alte über die Tastatur, dann fragt derselbe Dialog beim
        // zweiten Zeigen (Activated) nach dem neuen
        [Fact]
        public void PasswortAendernFragtNachDemNeuen()
        {
            // Steps of the timer. In step 0 it presses the keyboard button once the password box
            // has focus. In step 1 it types the current system password into the on-screen
            // keyboard egFrm and presses Next. In step 2 it waits for the password form to show
            // again and reads its label. In step 3 it presses Back to leave.
            string frage = null;
            int schritt = 0;
            DateTime seit = DateTime.MaxValue;
            // The click below runs modal dialogs and only returns once they close. This timer
            // ticks inside those loops, and each press goes through BeginInvoke so it runs after
            // the tick returns and the timer keeps working inside any dialog that press opens.
            Timer bediener = new Timer { Interval = 100 };
            bediener.Tick += delegate
            {
                PasswordForm pw = Application.OpenForms.OfType<PasswordForm>().FirstOrDefault(f => f.Visible);
                if (schritt == 0 && pw != null && Feld<TextBox>(pw, "textBox_password1").Focused)
                {
                    schritt = 1;
                    pw.BeginInvoke(new Action(() => Klick(pw, "button_eingabe_Click")));
                }
                else if (schritt == 1 && MainForm.egFrm != null && MainForm.egFrm.Visible)
                {
                    schritt = 2;
                    Feld<TextBox>(MainForm.egFrm, "textBoxEingabe").Text = IniConfig.SystemPasswort;
                    MainForm.egFrm.BeginInvoke(new Action(() => Klick(MainForm.egFrm, "button_next_Click")));
                }
                else if (schritt == 2 && pw != null)      // zweites Zeigen
                {
                    // MaxValue marks that the wait has not begun; the three-second limit counts
                    // from the first tick of step 2.
                    if (seit == DateTime.MaxValue) seit = DateTime.Now;
                    frage = Feld<Label>(pw, "label_password1").Text;
                    // Leaves once the new-password prompt appears, or after three seconds. In the
                    // second case the test fails at the final assertion instead of hanging in the
                    // dialog.
                    if (frage == Texte.pass_frm_str_label_passwort1_2 || DateTime.Now > seit.AddSeconds(3))
                    {
                        schritt = 3;
                        pw.BeginInvoke(new Action(() => Klick(pw, "button_back_Click")));
                    }
                }
            };
            using (MainForm haupt = new MainForm())
            using (SetupForm frm = new SetupForm { DasHauptfenster = haupt })
            {
                bediener.Start();
                Klick(frm, "button_passwort_Click");
                // Disposed only after the click has returned, that is after every dialog it opened
                // has closed.
                bediener.Dispose();
            }
            Assert.Equal(Texte.pass_frm_str_label_passwort1_2, frage);
        }

        // Setup > Datum/Uhrzeit: gestellt über coredll (./clock_offset), beim nächsten Öffnen angezeigt
        [Fact]
        public void UhrWirdGestelltUndWiederAngezeigt()
        {
            // The date lies 400 days in the past at 10:15. Reopening cannot show it by chance from
            // the real clock.
            DateTime gestellt = DateTime.Today.AddDays(-400).AddHours(10).AddMinutes(15);
            try
            {
                using (DatumZeitForm frm = new DatumZeitForm())
                {
                    // Both pickers get the same value: the date is checked from one picker and the
                    // time of day from the other.
                    Feld<DateTimePicker>(frm, "dateTimePicker_datum").Value = gestellt;
                    Feld<DateTimePicker>(frm, "dateTimePicker_uhrzeit").Value = gestellt;
                    Klick(frm, "button_save_Click");
                }
                using (DatumZeitForm frm = new DatumZeitForm())
                {
                    Assert.Equal(gestellt.Date, Feld<DateTimePicker>(frm, "dateTimePicker_datum").Value.Date);
                    // Allows 0 to 5 seconds of difference for the time that passes between saving
                    // and reopening.
                    Assert.InRange(Feld<DateTimePicker>(frm, "dateTimePicker_uhrzeit").Value.TimeOfDay - gestellt.TimeOfDay, TimeSpan.Zero, TimeSpan.FromSeconds(5));
                }
            }
            finally
            {
                // Deleting the offset file gives later tests the real time again.
                File.Delete("clock_offset");
            }
        }

        // Karte gezogen und mit einer Datenbank wieder gesteckt (Gerätemeldung "DSK2:"): geöffnet und wählbar
        [Fact]
        public void GesteckteKarteMachtIhreDatenbankWaehlbar()
        {
            // The handler is private and static, so it is fetched by reflection. It is called with
            // false for a removed card and then with true for an inserted one.
            MethodInfo karte = typeof(DeviceNotifications).GetMethod("SDCardStateChanged", BindingFlags.Static | BindingFlags.NonPublic);
            karte.Invoke(null, new object[] { false });
            // Between removal and insertion the empty template database is put on the card as
            // Karte.sdf.
            File.Copy(Konstanten.DB_LeerPathName + "Miteza.sdf", Path.Combine(Konstanten.LW_StorageCard, "Karte.sdf"), true);
            // The flag is cleared so the check below proves that the insertion set it.
            SetupForm.change_db_daten = false;
            karte.Invoke(null, new object[] { true });

            Assert.Equal(MainForm.akt_db_name, IniConfig.DatenbankName);
            Assert.True(File.Exists(Path.Combine(Konstanten.LW_StorageCard, IniConfig.DatenbankName + Konstanten.DB_Ext)));
            Assert.True(SetupForm.change_db_daten);
            ComboBox datenbank = new ComboBox(), kunde = new ComboBox();
            // Fills both combo boxes from the databases that are available. The card's database
            // must be listed under its name without the extension.
            Assert.True(MainForm.myMitezaDB.DBSelectComboBox(datenbank, kunde, false));
            Assert.Contains("Karte", datenbank.Items.Cast<object>());
        }
    }
}
