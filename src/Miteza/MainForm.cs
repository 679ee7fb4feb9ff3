/*
 * Runs the main window of the test program. At load it opens the serial ports, creates and starts
 * a watchdog timer, starts the background test loop and opens the databases on the storage card;
 * at close it stops these and releases them. Three panels share one area below the top button bar:
 * the start panel picks a standard or the automatic test, the class panel picks a protection
 * class, and the manual test panel opens single tests through one shared InfoForm dialog. The
 * screens must be passed in that order, because the class handlers build the test flow in myDaten
 * and reset the result masks that the test buttons later change. Static fields hold the devices,
 * data store, dialogs and bit masks that other forms read, and static helpers compute conductor
 * resistance limits and count nested wait-cursor requests.
 */
using System;
using System.Data;
using System.Data.SqlServerCe;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace Miteza
{
    public class MainForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Name, without extension, of the database file CheckStorageCard picked on the storage
        /// card; set to null when the card directory is missing, and reopened by button3.
        /// </summary>
        public static string akt_db_name = null;
        /// <summary>
        /// Bit mask of failed test steps: the class buttons reset it to 0, each manual test button
        /// clears only its own bits before its run, and the visual check sets or clears
        /// PR_ABLAUF_SICHT; button_messwerte_Click hands it to MessWertAnzeige.
        /// </summary>
        public static ulong pr_ablauf_not_ok = 0;
        /// <summary>
        /// Bit mask of test steps that were run; the class buttons reset it to 0 and, in this
        /// class, only a visual check that is not aborted adds a bit.
        /// </summary>
        public static ulong pr_ablauf_getestet = 0;

        /// <summary>
        /// Reset to false by Back and by each class button, so a new class or screen starts without
        /// an accepted connection result.
        /// </summary>
        public static bool anschl_test_ok = false;
        public static bool wait_cursor_on = false;
        public static int passwort_status = 0;
        /// <summary>
        /// Selection built up across screens: a standard button assigns 0x1000002 or 0x2000002, a
        /// class button ORs in its class bit, and Back or an aborted visual check strips bits
        /// again; the class handlers pass it to myDaten.SetGerPruefAblauf.
        /// </summary>
        public static ulong selekt_maske_pr_ablauf = 0;
        /// <summary>
        /// Nesting depth of WaitCursorOn calls; the wait cursor goes back to default only when
        /// WaitCursorOff brings it to 0 or below.
        /// </summary>
        private static int wait_cursor_count = 0;

        /// <summary>
        /// True while the test loop thread should run: set before PruefSchleife.Start and cleared
        /// in MainForm_Closing before the thread is aborted.
        /// </summary>
        public static bool pruef_schleife_ready = false;
        /// <summary>
        /// ErzeugeFormulare keeps pumping messages for as long as this stays true.
        /// </summary>
        public static bool erzeuge_formular_ready = false;
        /// <summary>
        /// These three combo boxes are never added to a Controls collection here; ReadDatenbank
        /// uses them as holders of the database, customer and ident number lists and compares their
        /// text with IniConfig.
        /// </summary>
        public static ComboBox cb_datenbank = new ComboBox();
        public static ComboBox cb_kunde = new ComboBox();
        public static ComboBox cb_ident_nr = new ComboBox();

        /// <summary>
        /// Handle from CreateWatchDogTimer in MainForm_Load; StartWatchDog, StopWatchDog and the
        /// one-second timer tick pass it back to the Win32ApiPInvoke calls.
        /// </summary>
        public static nint m_hwndWatchDog;
        /// <summary>
        /// Set to 0 just before the Setup and Auto dialogs open and to 1 just before the visual
        /// check and every manual test dialog opens.
        /// </summary>
        public static int setup_parameter = 0;
        public static GwDat save_gwdat;
        public static ZusatzDat save_zusatzdat;

        public static ZusatzDat eingabe_zusatzdat;
        public static MyTime myTime = new MyTime();
        public static Daten myDaten = new Daten();
        /// <summary>
        /// Created when the type initialises, opened with both read and write access.
        /// </summary>
        public static DigitalIO m_myDigitalIOPort1 = new DigitalIO(Win32ApiPInvoke.DigitalIOPort.DIO1, Win32ApiPInvoke.DigitalIOAccessMode.GENERIC_WRITE | Win32ApiPInvoke.DigitalIOAccessMode.GENERIC_READ);
        public static Horn myHorn = new Horn();
        public static MyMessageBox myMessageBox = new MyMessageBox();

        public static DruckerAP1300 myDrucker = new DruckerAP1300();

        public static RfidHF40 myRfid = new RfidHF40();
        public static SeriellerMessPort myMessPort = new SeriellerMessPort();
        public static SeriellerScanerPort myScanerPort = new SeriellerScanerPort();
        public static SeriellerDruckerPort myDruckerPort = new SeriellerDruckerPort();
        public static SeriellerRFIDPort myRFIDPort = new SeriellerRFIDPort();
        public static SeriellerPcPort myPcPort = new SeriellerPcPort();
        public static DatenBank myMitezaDB = new DatenBank();
        public static DeviceNotifications myDeviceNotifications = new DeviceNotifications();
        /// <summary>
        /// Created when the type initialises; its Pruefen method is the body of the PruefSchleife
        /// thread started in MainForm_Load.
        /// </summary>
        public static TestForm TestFrm = new TestForm();
        public static EingabeForm egFrm = null;
        public static SetupForm setupFrm = null;
        /// <summary>
        /// One InfoForm serves the visual check and every manual test: it is created on first need,
        /// kept and reused, and its DialogResult is read after ShowDialog; SetDefaultPruefOpt sets
        /// its options.
        /// </summary>
        public static InfoForm InfoFrm = null;
        public static KalibrierForm KalibrFrm = null;
        public static AutoForm AutoFrm = null;
        public static PrueflingsAuswahl PrueflAuswahlFrm = null;
        public static MessWertAnzeige MessWertAnzeigeFrm = null;
        /// <summary>
        /// Set in the constructor so MainFormInstance returns the running form.
        /// </summary>
        private static MainForm m_mainFormInstance = null;
        /// <summary>
        /// Background thread running TestFrm.Pruefen; started in MainForm_Load, aborted and joined
        /// in MainForm_Closing.
        /// </summary>
        public static System.Threading.Thread PruefSchleife = null;
        /// <summary>
        /// False until the first Activated event; nothing in this class sets it back, so the button
        /// re-enable and the START command in MainForm_Activated run once.
        /// </summary>
        private bool form_in_aktion;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panel_main_tasten;
        private GradientFilledButton gradientFilledButton_rpe;
        private GradientFilledButton gradientFilledButton_riso1;
        private GradientFilledButton gradientFilledButton_iabl;
        private GradientFilledButton gradientFilledButton_iber;
        private GradientFilledButton gradientFilledButton_funkt;
        private GradientFilledButton gradientFilledButton_pelv;
        private GradientFilledButton gradientFilledButton_kabel;
        private GradientFilledButton gradientFilledButton_setup;
        private GradientFilledButton gradientFilledButton_auto;
        private GradientFilledButton gradientFilledButton_info;
        private TransparentLabel transparentLabel_rpe;
        private TransparentLabel transparentLabel_riso1;
        private TransparentLabel transparentLabel_iabl;
        private TransparentLabel transparentLabel_iber;
        private TransparentLabel transparentLabel_funkt;
        private TransparentLabel transparentLabel_pelv;
        private TransparentLabel transparentLabel_kabel;
        private System.Windows.Forms.Timer timer_date_time;
        private System.Windows.Forms.Label label_time;
        private System.Windows.Forms.Label label_date;
        private TransparentLabel transparentLabel_ipe;
        private GradientFilledButton gradientFilledButton_ipe;

        public static MainForm MainFormInstance { get { return m_mainFormInstance; } }
        private System.Windows.Forms.Panel panel_man_test;
        private System.Windows.Forms.Panel main_panel;
        private GradientFilledButton gradientFilledButton_vde_701_702;
        private GradientFilledButton gradientFilledButton_vde_751;
        private GradientFilledButton gradientFilledButton_back;
        private GradientFilledButton gradientFilledButton_pabl;
        private TransparentLabel transparentLabel_pabl;
        private GradientFilledButton gradientFilledButton_messwerte;
        private GradientFilledButton gradientFilledButton_riso2;
        private TransparentLabel transparentLabel_riso2;
        private GradientFilledButton gradientFilledButton_riso3;
        private TransparentLabel transparentLabel_riso3;

        /// <summary>
        /// Reports the flag kept by WaitCursorOn, WaitCursorOff and WaitCursorClr; setting it
        /// changes only the flag, while the counter and Cursor.Current stay as they are.
        /// </summary>
        public static bool GetWaitCursorOn { get { return wait_cursor_on; } set { if (wait_cursor_on != value) { wait_cursor_on = value; } } }
        private System.Windows.Forms.Panel sk_panel;
        private GradientFilledButton gradientFilledButton_sk2;
        private GradientFilledButton gradientFilledButton_sk3;
        private GradientFilledButton gradientFilledButton_sk1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button3;
        /// <summary>
        /// 9999.9 marks that BerechneRSL_Wert has not run yet; after each run these two hold the
        /// length and cross-section it last saw, shared by every RSLGwDat passed in.
        /// </summary>
        private static float save_leit_laenge = 9999.9f;
        private static float save_leit_quersch = 9999.9f;

        /// <summary>
        /// InitializeComponent places the controls from resources first; the code after it sets
        /// every position, colour and text again, so the values here decide the layout.
        /// </summary>
        public MainForm()
        {
            Program.frmSplash.IncProgressBar();
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // Set only after InitializeComponent, so MainFormInstance never hands out a form whose
            // controls don't exist yet.
            m_mainFormInstance = this;

            MainForm.myHorn.HornTouchOn = false;

            this.Text = "TELVEREN ST 750 Version 1.07";

            // The form is fixed at 320 by 240; the three panels below take the same rectangle,
            // starting 18 pixels down, and the handlers show one of them at a time.
            this.Width = 320;
            this.Height = 240;

            // The start panel is the only one shown at first; MainForm_Load hides the other two
            // again.
            main_panel.Bounds = new Rectangle(0, 18, 320, 160);
            main_panel.Visible = true;

            panel_man_test.Bounds = new Rectangle(0, 18, 320, 160);

            sk_panel.Bounds = new Rectangle(0, 18, 320, 160);

            // The top bar starts with the Setup and Info halves; the SetButton methods below move
            // and resize these four buttons for each screen.
            gradientFilledButton_back.Bounds = new Rectangle(0, 0, 80, 36);
            gradientFilledButton_back.StartColor = Konstanten.BackButtonStartColor;
            gradientFilledButton_back.EndColor = Konstanten.BackButtonEndColor;
            gradientFilledButton_back.Text = Texte.button_back_str;

            gradientFilledButton_setup.Bounds = new Rectangle(0, 0, 160, 36);
            gradientFilledButton_setup.StartColor = Konstanten.SetupButtonStartColor;
            gradientFilledButton_setup.EndColor = Konstanten.SetupButtonEndColor;
            gradientFilledButton_setup.Text = Texte.button_setup_str;

            gradientFilledButton_messwerte.Bounds = new Rectangle(80, 0, 80, 36);
            gradientFilledButton_messwerte.StartColor = Konstanten.SaveButtonStartColor;
            gradientFilledButton_messwerte.EndColor = Konstanten.SaveButtonEndColor;
            gradientFilledButton_messwerte.Text = Texte.button_messwerte_str;

            gradientFilledButton_info.Bounds = new Rectangle(160, 0, 160, 36);
            gradientFilledButton_info.StartColor = Konstanten.InfoButtonStartColor;
            gradientFilledButton_info.EndColor = Konstanten.InfoButtonEndColor;
            gradientFilledButton_info.Text = Texte.button_info_str;

            // The three class buttons and the three buttons of the start panel use the same three
            // slots, 42 pixels apart, on different panels.
            gradientFilledButton_sk1.Bounds = new Rectangle(50, 13, 220, 36);
            gradientFilledButton_sk1.StartColor = Konstanten.AutoButtonStartColor;
            gradientFilledButton_sk1.EndColor = Konstanten.AutoButtonEndColor;
            gradientFilledButton_sk1.Text = Texte.button_sk1_str;

            gradientFilledButton_sk2.Bounds = new Rectangle(50, 55, 220, 36);
            gradientFilledButton_sk2.StartColor = Konstanten.AutoButtonStartColor;
            gradientFilledButton_sk2.EndColor = Konstanten.AutoButtonEndColor;
            gradientFilledButton_sk2.Text = Texte.button_sk2_str;

            gradientFilledButton_sk3.Bounds = new Rectangle(50, 97, 220, 36);
            gradientFilledButton_sk3.StartColor = Konstanten.AutoButtonStartColor;
            gradientFilledButton_sk3.EndColor = Konstanten.AutoButtonEndColor;
            gradientFilledButton_sk3.Text = Texte.button_sk3_str;

            gradientFilledButton_vde_701_702.Bounds = new Rectangle(50, 13, 220, 36);
            gradientFilledButton_vde_701_702.StartColor = Konstanten.AutoButtonStartColor;
            gradientFilledButton_vde_701_702.EndColor = Konstanten.AutoButtonEndColor;
            gradientFilledButton_vde_701_702.Text = Texte.button_vde_701_702_str;

            gradientFilledButton_vde_751.Bounds = new Rectangle(50, 55, 220, 36);
            gradientFilledButton_vde_751.StartColor = Konstanten.AutoButtonStartColor;
            gradientFilledButton_vde_751.EndColor = Konstanten.AutoButtonEndColor;
            gradientFilledButton_vde_751.Text = Texte.button_vde_751_str;

            gradientFilledButton_auto.Bounds = new Rectangle(50, 97, 220, 36);
            gradientFilledButton_auto.StartColor = Konstanten.AutoButtonStartColor;
            gradientFilledButton_auto.EndColor = Konstanten.AutoButtonEndColor;
            gradientFilledButton_auto.Text = Texte.button_auto_str;

            // Manual test grid: left column at x 4, right column at x 160, rows 32 pixels apart;
            // each label sits just right of its button at x 66 or 222.
            gradientFilledButton_rpe.Bounds = new Rectangle(4, 0, 60, 30);
            gradientFilledButton_rpe.Text = Texte.main_button_rpe_str;

            gradientFilledButton_riso1.Bounds = new Rectangle(4, 32, 60, 30);
            gradientFilledButton_riso1.Text = Texte.main_button_riso1_str;

            gradientFilledButton_riso2.Bounds = new Rectangle(4, 64, 60, 30);
            gradientFilledButton_riso2.Text = Texte.main_button_riso2_str;

            gradientFilledButton_riso3.Bounds = new Rectangle(4, 96, 60, 30);
            gradientFilledButton_riso3.Text = Texte.main_button_riso3_str;

            gradientFilledButton_ipe.Bounds = new Rectangle(4, 128, 60, 30);
            gradientFilledButton_ipe.Text = Texte.main_button_ipe_str;

            gradientFilledButton_iber.Bounds = new Rectangle(160, 0, 60, 30);
            gradientFilledButton_iber.Text = Texte.main_button_iber_str;

            // Same slot as the IPE button; the standard buttons show one of the two and hide the
            // other.
            gradientFilledButton_iabl.Bounds = new Rectangle(4, 128, 60, 30);
            gradientFilledButton_iabl.Text = Texte.main_button_iabl_str;

            // Same slot as the IBer button, and likewise only one of the two is visible for a
            // chosen standard.
            gradientFilledButton_pabl.Bounds = new Rectangle(160, 0, 60, 30);
            gradientFilledButton_pabl.Text = Texte.main_button_pabl_str;

            gradientFilledButton_funkt.Bounds = new Rectangle(160, 32, 60, 30);
            gradientFilledButton_funkt.Text = Texte.main_button_funkt_str;

            gradientFilledButton_kabel.Bounds = new Rectangle(160, 64, 60, 30);
            gradientFilledButton_kabel.Text = Texte.main_button_kabel_str;

            gradientFilledButton_pelv.Bounds = new Rectangle(160, 96, 60, 30);
            gradientFilledButton_pelv.Text = Texte.main_button_pelv_str;

            transparentLabel_rpe.Text = Texte.main_frm_str_label_rpe;
            transparentLabel_rpe.Bounds = new Rectangle(66, 0, 92, 30);

            transparentLabel_ipe.Text = Texte.main_frm_str_label_ipe;
            transparentLabel_ipe.Bounds = new Rectangle(66, 128, 92, 30);

            transparentLabel_iber.Text = Texte.main_frm_str_label_iber;
            transparentLabel_iber.Bounds = new Rectangle(222, 0, 92, 30);

            transparentLabel_iabl.Text = Texte.main_frm_str_label_iabl;
            transparentLabel_iabl.Bounds = new Rectangle(66, 128, 92, 30);


            transparentLabel_pabl.Text = Texte.main_frm_str_label_pabl;
            transparentLabel_pabl.Bounds = new Rectangle(222, 0, 92, 30);

            transparentLabel_funkt.Text = Texte.main_frm_str_label_funkt;
            transparentLabel_funkt.Bounds = new Rectangle(222, 32, 92, 30);

            transparentLabel_kabel.Text = Texte.main_frm_str_label_kabel;
            transparentLabel_kabel.Bounds = new Rectangle(222, 64, 92, 30);

            transparentLabel_pelv.Text = Texte.main_frm_str_label_pelv;
            transparentLabel_pelv.Bounds = new Rectangle(222, 96, 92, 30);

            // Fills the splash bar at the end of construction; the splash itself is closed at the
            // end of MainForm_Load.
            Program.frmSplash.ProgStart_progressBar.Value = Program.frmSplash.ProgStart_progressBar.Maximum;
        }

        /// <summary>
        /// Paints the white-to-dark-gray gradient into an off-screen bitmap and copies it to the
        /// screen in one draw call.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs e)
        {
            //set image to draw with
            Bitmap bmpTmp = new Bitmap(this.Width, this.Height);
            // The bitmap has the size of the whole form, while the gradient covers the client
            // rectangle only.
            Graphics bmpGraphics = Graphics.FromImage(bmpTmp);
            //fill background
            GradientFill.Fill(bmpGraphics, this.ClientRectangle, Color.White, Color.DarkGray, GradientFill.FillDirection.TopToBottom);
            //draw bmp

            e.Graphics.DrawImage(bmpTmp, 0, 0);
            //release resources
            bmpGraphics.Dispose();
            // The Graphics object is disposed before its bitmap; both are made anew on each paint.
            bmpTmp.Dispose();
        }

        /// <summary>
        /// The finalizer calls Dispose(false), so components are skipped and only the base class
        /// cleans up.
        /// </summary>
        ~MainForm()
        {
            Dispose(false);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Components are disposed only on an explicit Dispose, never from the finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Exits the message loop, which closes the form and runs MainForm_Closing.
        /// </summary>
        public static void ProgEnde()
        {
            System.Windows.Forms.Application.Exit();
        }

        /// <summary>
        /// Start-up order: ports first, then the watchdog, then the test loop thread, then the
        /// screen, and last the clock, database and device status checks with their messages.
        /// </summary>
        private void MainForm_Load(object sender, System.EventArgs e)
        {
            // Hides the window control box at run time as well, so the program can't be closed
            // from the title bar.
            ControlBox = false;

            MainForm.myMessPort.OpenMessPort();
            MainForm.myRfid.Init();
            MainForm.myDruckerPort.InitDruckerPort("");
            // InitRS232Port decides what COM2 serves, based on the system settings in myDaten.
            InitRS232Port();

            // The timeout values are passed as they stand to the platform call; the handle is kept
            // in m_hwndWatchDog.
            m_hwndWatchDog = Win32ApiPInvoke.CreateWatchDogTimer("Telveren WatchDog",
                                                                        5000,
                                                                        7000,
                                                                        2,
                                                                        0,
                                                                        0);
            // Starts the watchdog only when Konstanten.WatchDog is set; the one-second tick then
            // keeps it refreshed.
            StartWatchDog();

            PruefSchleife = new System.Threading.Thread(new System.Threading.ThreadStart(MainForm.TestFrm.Pruefen));
            // The flag is set before Start, so the loop in TestFrm.Pruefen sees it as true from
            // its first pass.
            pruef_schleife_ready = true;
            PruefSchleife.Start();

            label_date.Text = DateTime.Now.ToShortDateString();
            label_time.Text = DateTime.Now.ToLongTimeString();
            // One-second tick keeps the clock labels current and refreshes the watchdog.
            timer_date_time.Interval = 1000;
            timer_date_time.Enabled = true;

            main_panel.Visible = true;
            panel_man_test.Visible = false;
            sk_panel.Visible = false;

            // There is no Back button on the start panel.
            gradientFilledButton_back.Visible = false;
            try
            {
                // When the device clock is earlier than the fixed date, the date and time dialog
                // runs modally before anything else.
                if (DateTime.Now.Date < Convert.ToDateTime("01.01.2008"))
                {
                    DatumZeitForm dzfrm = new DatumZeitForm();
                    dzfrm.ShowDialog();
                    dzfrm.Dispose();
                }

                // Silent check at start: no messages for a missing card or database; it only sets
                // akt_db_name and opens the database if one is found.
                CheckStorageCard(false, false);
                // Opening the test flow database failing shows a message but doesn't stop the
                // start.
                if (!MainForm.myMitezaDB.DBPruefablaufOpen())
                {
                    MainForm.myMessageBox.Show(Texte.msg_str_22, Texte.msg_str_caption_3, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                }

                // The result of the structure request is not used; only the status request's
                // result decides whether the default limit values are loaded.
                MainForm.myMessPort.ReadDaten((byte)SeriellerMessPort.Command.SYSTEM_STRUKTUR, 0x0000);
                if (MainForm.myMessPort.ReadDaten((byte)SeriellerMessPort.Command.SYSTEM_STATUS, 0x8000))
                {
                    MainForm.myDaten.SetGwDat(MainForm.myDaten.CopyDefaultGwDat());
                }

                if (InfoFrm == null)
                {
                    InfoFrm = new InfoForm();
                    InfoFrm.DasHauptfenster = this;
                }
                // The flash error bit is checked 250 ms after this request, and a message is shown
                // if it is set.
                MainForm.myMessPort.ReadDaten(1, 0x0001);
                System.Threading.Thread.Sleep(250);
                if (MainForm.myDaten.CheckErrStatus(Daten.STATUS_ERR_FLASH))
                {
                    MainForm.myMessageBox.Show(Texte.msg_str_42, Texte.msg_str_caption_2, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                }
                // The splash is hidden and disposed only after every step above completes.
                Program.frmSplash.Hide();
                Program.frmSplash.Dispose();
            }
            catch (Exception err) { }
        }

        /// <summary>
        /// Shutdown order: watchdog, test loop thread, every serial port, cached dialogs, the
        /// device notification thread, and last the Explorer start.
        /// </summary>
        private void MainForm_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Stopped first: the Join below blocks the UI thread, and with it the tick that
            // refreshes the watchdog.
            StopWatchDog();
            pruef_schleife_ready = false;
            // Join waits for the test loop to end before the ports are closed below.
            PruefSchleife.Abort();
            PruefSchleife.Join();

            MainForm.myMessPort.CloseMessPort();
            MainForm.myMessPort.Dispose();

            MainForm.myScanerPort.CloseScanerPort();
            MainForm.myScanerPort.Dispose();

            MainForm.myDruckerPort.CloseDruckerPort();
            MainForm.myDruckerPort.Dispose();

            MainForm.myRFIDPort.CloseRFIDPort();
            MainForm.myRFIDPort.Dispose();

            MainForm.myPcPort.ClosePcPort();
            MainForm.myPcPort.Dispose();

            // Mono-Anbindung: Mono ruft beim Beenden auch die Finalizer noch gemerkter Forms auf
            // (~Form -> Dispose ohne X-Anzeige); sie werden daher hier freigegeben.
            foreach (Form frm in new Form[] { egFrm, setupFrm, InfoFrm, KalibrFrm, AutoFrm, PrueflAuswahlFrm, MessWertAnzeigeFrm, TestFrm })
                if (frm != null) frm.Dispose();

            DeviceNotificationsThread.StopThread();

            // Starts Explorer as the program ends.
            System.Diagnostics.Process.Start(@"Explorer.exe", "");
        }
        /// <summary>
        /// Gives the scanner and RFID objects a link back to this form while it is active;
        /// MainForm_Deactivate removes it.
        /// </summary>
        private void MainForm_Activated(object sender, EventArgs e)
        {
            MainForm.myScanerPort.myMainForm = this;
            MainForm.myRfid.myMainForm = this;

            // Runs only on the first activation: enables every test button, resets the top bar,
            // sends START to the measuring port and, after 100 ms, clears STATUS_SL_START.
            if (!form_in_aktion)
            {
                gradientFilledButton_rpe.Enabled = true;
                gradientFilledButton_riso1.Enabled = true;
                gradientFilledButton_riso2.Enabled = true;
                gradientFilledButton_riso3.Enabled = true;
                gradientFilledButton_ipe.Enabled = true;
                gradientFilledButton_iabl.Enabled = true;
                gradientFilledButton_pabl.Enabled = true;
                gradientFilledButton_iber.Enabled = true;
                gradientFilledButton_funkt.Enabled = true;
                gradientFilledButton_pelv.Enabled = true;
                gradientFilledButton_kabel.Enabled = true;

                gradientFilledButton_vde_701_702.Enabled = true;
                gradientFilledButton_vde_751.Enabled = true;
                gradientFilledButton_auto.Enabled = true;

                SetButtonSetupInfo();
                MainForm.myMessPort.SendComand((byte)SeriellerMessPort.Command.START);
                System.Threading.Thread.Sleep(100);
                MainForm.myDaten.ClrSlStatus(Daten.STATUS_SL_START);
                form_in_aktion = true;
            }
        }
        /// <summary>
        /// While another form is active, scanner and RFID have no link to this form.
        /// </summary>
        private void MainForm_Deactivate(object sender, EventArgs e)
        {
            MainForm.myScanerPort.myMainForm = null;
            MainForm.myRfid.myMainForm = null;
        }

        /// <summary>
        /// Refills the three static combo boxes only when they are stale: database or customer text
        /// differs from IniConfig, the ident list is empty, or its count differs from
        /// DBGetKundenCount.
        /// </summary>
        public static void ReadDatenbank()
        {
            DataRow daten_row = null;

            if ((MainForm.cb_datenbank.Text != IniConfig.DatenbankName) || (MainForm.cb_kunde.Text != IniConfig.DatenbankKundenName) || MainForm.cb_ident_nr.Text == "" || MainForm.cb_ident_nr.Items.Count != MainForm.myMitezaDB.DBGetKundenCount())
            {
                // The order matters: the database and customer boxes are filled first, the
                // customer row is looked up by the customer box's text, and that row filters the
                // ident number list.
                MainForm.myMitezaDB.DBSelectComboBox(MainForm.cb_datenbank, MainForm.cb_kunde, true);
                daten_row = MainForm.myMitezaDB.DBGetKundenRowsIndexByName(MainForm.myMitezaDB.DBCountKundenRow, MainForm.cb_kunde.Text);
                MainForm.myMitezaDB.DBSetComboBoxIdentNr(ref MainForm.cb_ident_nr, MainForm.cb_datenbank.Text, null, DateTime.MinValue, DateTime.MinValue, daten_row, "", 0, true, false);
            }
        }
        /// <summary>
        /// Returns 0 when a database on the card was opened, 1 when the card exists but no database
        /// was opened, -1 when the card directory is missing or an exception occurs; msg_sdcard and
        /// msg_db choose which of the two messages may show.
        /// </summary>
        public static int CheckStorageCard(bool msg_sdcard, bool msg_db)
        {
            int ret = -1;

            // Paired with WaitCursorOff in finally, so each return path, the exception one
            // included, lowers the wait-cursor count again.
            MainForm.WaitCursorOn();
            try
            {
                if (System.IO.Directory.Exists(Konstanten.LW_StorageCard))
                {
                    // With the card present, 1 stays the result unless a database is opened below.
                    ret = 1;
                    if (Path.HasExtension(Konstanten.DB_PathName + Konstanten.DB_Ext))
                    {
                        string[] sFiles = null;
                        // Lists the files in the database folder whose names end in the database
                        // extension.
                        sFiles = System.IO.Directory.GetFiles(Konstanten.DB_PathName, "*" + Konstanten.DB_Ext);
                        // Each file not named like the two fixed test flow databases becomes
                        // akt_db_name; the loop stops on the configured name, else the last file
                        // listed wins. Example: files Alpha and Beta with configured Beta gives
                        // Beta; configured Gamma gives whichever of the two comes last.
                        foreach (string str in sFiles)
                        {
                            string sub_db = Path.GetFileNameWithoutExtension(str);
                            if ((sub_db.CompareTo(Konstanten.DB_PR_FestName) != 0) && (sub_db.CompareTo(Konstanten.DB_PR_VarName) != 0))
                            {
                                akt_db_name = sub_db;
                                if (akt_db_name == IniConfig.DatenbankName)
                                {
                                    break;
                                }
                            }
                        }
                        // With no qualifying file in this call, akt_db_name keeps whatever an
                        // earlier call stored in it.
                        if (akt_db_name != null)
                        {
                            // Opening succeeded as a call, so the result becomes 0.
                            MainForm.myMitezaDB.DBZalsazoOpen(akt_db_name, true);
                            ret = 0;
                        }
                        else
                        {
                            // No database: the path is reset to the default folder and the
                            // configured name emptied.
                            IniConfig.DatebbankPath = Konstanten.DB_PathName;
                            IniConfig.DatenbankName = "";
                            if (msg_db)
                            {
                                MainForm.myMessageBox.Show(Texte.msg_str_16, Texte.msg_str_caption_3, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                            }
                        }
                    }
                }
                else
                {
                    // No card: path reset, name emptied and akt_db_name cleared, so later code
                    // sees no database.
                    IniConfig.DatebbankPath = Konstanten.DB_PathName;
                    IniConfig.DatenbankName = "";
                    akt_db_name = null;

                    if (msg_sdcard)
                    {
                        MainForm.myMessageBox.Show(Texte.msg_str_17, Texte.msg_str_caption_3, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    }
                }
                return ret;
            }
            catch (Exception e)
            {
                return -1;
            }
            finally
            {
                MainForm.WaitCursorOff();
            }
        }
        /// <summary>
        /// Lighter check than CheckStorageCard: opens nothing and only needs the card directory
        /// plus a configured database name that is neither null nor empty; msg shows the matching
        /// message.
        /// </summary>
        public static bool CheckStorageCard_DB(bool msg)
        {
            bool ret = false;

            try
            {
                if (System.IO.Directory.Exists(Konstanten.LW_StorageCard))
                {
                    if (IniConfig.DatenbankName != "" && IniConfig.DatenbankName != null)
                    {
                        ret = true;
                    }
                    else
                    {
                        if (msg)
                        {
                            MainForm.myMessageBox.Show(Texte.msg_str_16, Texte.msg_str_caption_3, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                        }
                    }
                }
                else
                {
                    if (msg)
                    {
                        MainForm.myMessageBox.Show(Texte.msg_str_17, Texte.msg_str_caption_3, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    }
                }
                return ret;
            }
            catch (Exception e)
            {
                return false;
            }
        }

        public static nint WatchDog { get { return m_hwndWatchDog; } }

        /// <summary>
        /// Closes whichever of the scanner, PC and printer ports holds COM2, then gives COM2 to one
        /// user by system setting, the scanner option first, then COM server, then printer; errors
        /// in either step are swallowed.
        /// </summary>
        public static void InitRS232Port()
        {
            try
            {
                try
                {
                    // Each close has its own check, but one exception skips the closes after it
                    // and goes to the inner catch.
                    if (MainForm.myScanerPort.PortName == "COM2") { MainForm.myScanerPort.CloseScanerPort(); }
                    if (MainForm.myPcPort.PortName == "COM2") { MainForm.myPcPort.ClosePcPort(); }
                    if (MainForm.myDruckerPort.PortName == "COM2") { MainForm.myDruckerPort.CloseDruckerPort(); }
                }
                catch (Exception err) { }

                // Only the first option that is set opens a port, even when more than one is set.
                if (MainForm.myDaten.CheckSysEinstellung(Daten.SYSOPT_SERIELLE_SCHNITTST2))
                {
                    MainForm.myScanerPort.OpenScanerPort();
                }
                else if (MainForm.myDaten.CheckSysEinstellung(Daten.SYSOPT_COM_SERVER))
                {
                    MainForm.myPcPort.OpenPcPort();
                }
                else if (MainForm.myDaten.CheckSysEinstellung(Daten.SYSOPT_DRUCKER))
                {
                    // The printer gets COM2 only when Bt is false in myDeviceNotifications.
                    if (!MainForm.myDeviceNotifications.Bt)
                    {
                        MainForm.myDruckerPort.ClearDruckerPort();
                        MainForm.myDruckerPort.InitDruckerPort("COM2");
                    }
                }
            }
            catch (Exception err) { }
        }
        /// <summary>
        /// Updates gw_rsl and gw_rsl_751 from conductor length and cross-section. Up to 1.5 it
        /// changes the stored values by gw_rslx per step of 7.5 length units past 5, relative to
        /// the last call; above 1.5 it computes a fresh value. The result depends on the previous
        /// call, so each change of length or cross-section must pass through here.
        /// </summary>
        public static void BerechneRSL_Wert(ref RSLGwDat mygwdat)
        {
            // On the first call the sentinel is replaced by the current values, so the delta
            // branch below finds no change and leaves the values as they come in.
            if (save_leit_laenge == 9999.9f)
            {
                save_leit_laenge = mygwdat.gw_leit_laenge;
            }

            if (save_leit_quersch == 9999.9f)
            {
                save_leit_quersch = mygwdat.gw_leit_quersch;
            }

            // The step count (int)((length - 5) / 7.5) truncates toward zero: length 3 gives 0, 12
            // gives 0, 12.5 gives 1, 20 gives 2.
            if (mygwdat.gw_leit_quersch <= 1.5f)
            {
                // Nothing is added when neither value changed; a cross-section change to a value
                // other than 1.5 at the same length only passes through the cap and rounding
                // below.
                if (save_leit_laenge != mygwdat.gw_leit_laenge || save_leit_quersch != mygwdat.gw_leit_quersch)
                {
                    int result_count;

                    // Longer conductor: adds the step difference. Example: last length 10 and new
                    // 20 give steps 2 - 0 = 2, so gw_rsl rises by 2 × gw_rslx.
                    if (save_leit_laenge < mygwdat.gw_leit_laenge)
                    {
                        result_count = (int)((mygwdat.gw_leit_laenge - 5) / 7.5f);
                        result_count -= (int)((save_leit_laenge - 5) / 7.5f);
                        mygwdat.gw_rsl += (mygwdat.gw_rslx * result_count);
                        mygwdat.gw_rsl_751 += (mygwdat.gw_rslx * result_count);
                    }
                    else if (save_leit_laenge > mygwdat.gw_leit_laenge)
                    {
                        result_count = (int)((save_leit_laenge - 5) / 7.5f);
                        result_count -= (int)((mygwdat.gw_leit_laenge - 5) / 7.5f);
                        // Shorter conductor: subtracts the same step difference, but only when the
                        // result rounded to three places is below the current value, so a rounding
                        // to the same value leaves it unchanged.
                        if (Convert.ToSingle(Math.Round(mygwdat.gw_rsl - (mygwdat.gw_rslx * result_count), 3)) < mygwdat.gw_rsl)
                        {
                            mygwdat.gw_rsl -= (mygwdat.gw_rslx * result_count);
                        }
                        if (Convert.ToSingle(Math.Round(mygwdat.gw_rsl_751 - (mygwdat.gw_rslx * result_count), 3)) < mygwdat.gw_rsl_751)
                        {
                            mygwdat.gw_rsl_751 -= (mygwdat.gw_rslx * result_count);
                        }
                    }
                    else if (save_leit_quersch != mygwdat.gw_leit_quersch && mygwdat.gw_leit_quersch == 1.5f)
                    {
                        // Same length, cross-section changed to exactly 1.5: adds the steps of the
                        // full length. Example: length 12.5 gives 1 step of gw_rslx.
                        result_count = (int)((mygwdat.gw_leit_laenge - 5) / 7.5f);
                        mygwdat.gw_rsl += (mygwdat.gw_rslx * result_count);
                        mygwdat.gw_rsl_751 += (mygwdat.gw_rslx * result_count);
                    }

                    // Caps each value at 1, and forces 1 for any length above 50, whatever the
                    // steps gave.
                    if (mygwdat.gw_rsl > 1 || mygwdat.gw_leit_laenge > 50)
                    {
                        mygwdat.gw_rsl = 1;
                    }
                    if (mygwdat.gw_rsl_751 > 1 || mygwdat.gw_leit_laenge > 50)
                    {
                        mygwdat.gw_rsl_751 = 1;
                    }

                    // Rounded to three decimals after the cap.
                    mygwdat.gw_rsl = Convert.ToSingle(Math.Round(mygwdat.gw_rsl, 3));
                    mygwdat.gw_rsl_751 = Convert.ToSingle(Math.Round(mygwdat.gw_rsl_751, 3));
                }
            }
            else if (mygwdat.gw_leit_quersch > 0)
            {
                // Above 1.5 the value is computed from scratch: length / (56 × cross-section),
                // rounded to three places, plus 0.2. Example: length 10 and cross-section 2.5 give
                // 10 / 140 = 0.0714, rounded 0.071, result 0.271.
                float rsl_wert = mygwdat.gw_leit_laenge / (56 * mygwdat.gw_leit_quersch);
                rsl_wert = Convert.ToSingle(Math.Round(rsl_wert, 3));
                rsl_wert += 0.2f;
                mygwdat.gw_rsl = rsl_wert;
                mygwdat.gw_rsl_751 = rsl_wert;
            }
            else
            {
                // Fixed 0.3 for a cross-section that passes neither test above.
                mygwdat.gw_rsl = 0.3f;
                mygwdat.gw_rsl_751 = 0.3f;
            }

            // Stored on every path, so the next call measures its delta from these values.
            save_leit_laenge = mygwdat.gw_leit_laenge;
            save_leit_quersch = mygwdat.gw_leit_quersch;
        }
        /// <summary>
        /// Absolute version of the step rule, driven by GeraeteDat: adds gw_rslx per step to
        /// whatever gw_rsl holds, with no memory of earlier calls, so calling it twice on the same
        /// data adds twice.
        /// </summary>
        public static void SetRSLWert(ref RSLGwDat mygwdat, GeraeteDat mygerdat)
        {
            if (mygerdat.leit_quersch <= 1.5f)
            {
                // Example: length 20 gives (int)(15 / 7.5) = 2 steps; unlike BerechneRSL_Wert, the
                // values here are rounded before the cap to 1.
                int result_count = (int)((mygerdat.leit_laenge - 5) / 7.5f);
                mygwdat.gw_rsl += (mygwdat.gw_rslx * result_count);
                mygwdat.gw_rsl = Convert.ToSingle(Math.Round(mygwdat.gw_rsl, 3));
                mygwdat.gw_rsl_751 += (mygwdat.gw_rslx * result_count);
                mygwdat.gw_rsl_751 = Convert.ToSingle(Math.Round(mygwdat.gw_rsl_751, 3));
                if (mygwdat.gw_rsl > 1 || mygerdat.leit_laenge > 50)
                {
                    mygwdat.gw_rsl = 1;
                }
                if (mygwdat.gw_rsl_751 > 1 || mygerdat.leit_laenge > 50)
                {
                    mygwdat.gw_rsl_751 = 1;
                }
            }
            else if (mygerdat.leit_quersch > 0)
            {
                // Same formula as above 1.5 in BerechneRSL_Wert: length 10, cross-section 4 gives
                // 10 / 224 = 0.0446, rounded 0.045, result 0.245.
                float rsl_wert = mygerdat.leit_laenge / (56 * mygerdat.leit_quersch);
                rsl_wert = Convert.ToSingle(Math.Round(rsl_wert, 3));
                rsl_wert += 0.2f;
                mygwdat.gw_rsl = rsl_wert;
                mygwdat.gw_rsl_751 = rsl_wert;
            }
            else
            {
                mygwdat.gw_rsl = 0.3f;
                mygwdat.gw_rsl_751 = 0.3f;
            }
        }
        /// <summary>
        /// Conductor resistance = length × number of conductors / (56 × cross-section), rounded to
        /// three decimals; 0 when the cross-section is zero or negative.
        /// </summary>
        public static void BerechneLeitungswiderstand(ref KabelGwDat mygwdat, GeraeteDat mygerdat)
        {
            if (mygerdat.leit_quersch > 0)
            {
                // Example: length 10, 3 conductors, cross-section 1.5 give 30 / 84 = 0.35714.
                mygwdat.gw_kabel_rleitung = (mygerdat.leit_laenge * mygerdat.anz_leiter) / (56 * mygerdat.leit_quersch);
                // Scaled by 1000, rounded with Math.Round's default midpoint-to-even rule and
                // scaled back, so 0.35714 becomes 0.357.
                mygwdat.gw_kabel_rleitung = Convert.ToSingle(Math.Round(mygwdat.gw_kabel_rleitung * 1000) / 1000);
            }
            else
            {
                mygwdat.gw_kabel_rleitung = 0;
            }
        }

        /// <summary>
        /// Show and hide the pointer; both also reset it to the default arrow, and neither touches
        /// the wait-cursor count.
        /// </summary>
        public static void CursorOn()
        {
            Cursor.Current = Cursors.Default;
            Cursor.Show();
        }
        public static void CursorOff()
        {
            Cursor.Current = Cursors.Default;
            Cursor.Hide();
        }
        /// <summary>
        /// Sets the wait cursor directly, without the count kept by WaitCursorOn and WaitCursorOff.
        /// </summary>
        public static void CursorWaitOn()
        {
            Cursor.Current = Cursors.WaitCursor;
        }
        public static void CursorWaitOff()
        {
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Counted wait cursor: two On calls need two Off calls. Example: On, On, Off leaves the
        /// count at 1 and the wait cursor shown; the second Off brings it to 0 and restores the
        /// default.
        /// </summary>
        public static void WaitCursorOn()
        {
            wait_cursor_count++;
            if (Cursor.Current != Cursors.WaitCursor)
            {
                Cursor.Current = Cursors.WaitCursor;
                wait_cursor_on = true;
            }
        }

        /// <summary>
        /// Extra Off calls can't drive the count below 0: it is reset to 0 once it reaches 0 or
        /// less.
        /// </summary>
        public static void WaitCursorOff()
        {
            if (--wait_cursor_count <= 0)
            {
                Cursor.Current = Cursors.Default;
                wait_cursor_on = false;
                wait_cursor_count = 0;
            }
        }

        /// <summary>
        /// Drops all pending On calls at once; the class buttons call it before starting a new
        /// test.
        /// </summary>
        public static void WaitCursorClr()
        {
            wait_cursor_count = 0;
            wait_cursor_on = false;
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Lets other forms show or hide this form's control box; writes only on a change.
        /// </summary>
        public bool Control_Box
        {
            get { return ControlBox; }
            set { if (ControlBox != value) { ControlBox = value; } }
        }

        /// <summary>
        /// Decodes the first laenge bytes as ASCII; the ASCIIEncoding class turns bytes above 127
        /// into '?'.
        /// </summary>
        public static string ByteArrayToString(byte[] arr, int laenge)
        {
            ASCIIEncoding enc = new ASCIIEncoding();
            return enc.GetString(arr, 0, laenge);
        }

        /// <summary>
        /// ASCII bytes of str; GetBytes throws on a null string.
        /// </summary>
        public static byte[] StringToByteArray(string str)
        {
            ASCIIEncoding enc = new ASCIIEncoding();
            return enc.GetBytes(str);
        }
        /// <summary>
        /// Start panel top bar: Setup and Info as two 160-pixel halves; Back and Measured values
        /// hidden and disabled.
        /// </summary>
        private void SetButtonSetupInfo()
        {
            gradientFilledButton_setup.Bounds = new Rectangle(0, 0, 160, 36);
            gradientFilledButton_setup.Refresh();

            gradientFilledButton_info.Bounds = new Rectangle(160, 0, 160, 36);
            gradientFilledButton_info.Refresh();

            gradientFilledButton_setup.Enabled = true;
            gradientFilledButton_setup.Visible = true;
            gradientFilledButton_info.Enabled = true;
            gradientFilledButton_info.Visible = true;
            gradientFilledButton_back.Enabled = false;
            gradientFilledButton_back.Visible = false;
            gradientFilledButton_messwerte.Enabled = false;
            gradientFilledButton_messwerte.Visible = false;
            Application.DoEvents();
        }
        /// <summary>
        /// Test panel top bar: Back, Setup, Measured values and Info as four 80-pixel quarters.
        /// </summary>
        private void SetButtonBackSetupSaveInfo()
        {
            gradientFilledButton_back.Bounds = new Rectangle(0, 0, 80, 36);
            gradientFilledButton_back.Refresh();

            gradientFilledButton_setup.Bounds = new Rectangle(80, 0, 80, 36);
            gradientFilledButton_setup.Refresh();

            gradientFilledButton_messwerte.Bounds = new Rectangle(160, 0, 80, 36);
            gradientFilledButton_messwerte.Refresh();

            gradientFilledButton_info.Bounds = new Rectangle(240, 0, 80, 36);
            gradientFilledButton_info.Refresh();

            gradientFilledButton_back.Enabled = true;
            gradientFilledButton_back.Visible = true;
            gradientFilledButton_setup.Enabled = true;
            gradientFilledButton_setup.Visible = true;
            gradientFilledButton_messwerte.Enabled = true;
            gradientFilledButton_messwerte.Visible = true;
            gradientFilledButton_info.Enabled = true;
            gradientFilledButton_info.Visible = true;
            Application.DoEvents();
        }
        /// <summary>
        /// Class panel top bar: Back, Setup and Info in thirds at 0, 106 and 213, with Measured
        /// values hidden.
        /// </summary>
        private void SetButtonBackSetupInfo()
        {
            gradientFilledButton_back.Bounds = new Rectangle(0, 0, 106, 36);
            gradientFilledButton_back.Refresh();

            gradientFilledButton_setup.Bounds = new Rectangle(106, 0, 107, 36);
            gradientFilledButton_setup.Refresh();

            gradientFilledButton_info.Bounds = new Rectangle(213, 0, 106, 36);
            gradientFilledButton_info.Refresh();

            gradientFilledButton_back.Enabled = true;
            gradientFilledButton_back.Visible = true;
            gradientFilledButton_setup.Enabled = true;
            gradientFilledButton_setup.Visible = true;
            gradientFilledButton_info.Enabled = true;
            gradientFilledButton_info.Visible = true;
            gradientFilledButton_messwerte.Enabled = false;
            gradientFilledButton_messwerte.Visible = false;
            Application.DoEvents();
        }
        /// <summary>
        /// Steps back one screen: class panel to start panel, test panel to class panel; on the
        /// start panel itself only the top bar is reset. All three standard buttons are enabled
        /// again since their own click disabled them.
        /// </summary>
        private void button_back_Click(object sender, System.EventArgs e)
        {
            gradientFilledButton_vde_701_702.Enabled = true;
            gradientFilledButton_vde_751.Enabled = true;
            gradientFilledButton_auto.Enabled = true;

            if (sk_panel.Visible == true)
            {
                this.Text = "TELVEREN ST 750 Version 1.07";
                SetButtonSetupInfo();
                sk_panel.Visible = false;
                main_panel.Visible = true;
                // 0x3000000 covers the two high bits the standard buttons put into the mask
                // (0x1000000 and 0x2000000), so only 0x2 is left.
                selekt_maske_pr_ablauf &= ~0x3000000UL;
            }
            else if (panel_man_test.Visible == true)
            {
                // The class button appended its name to the title; this resets it to the
                // standard's own title, chosen by the PR_ABLAUF_751 bit.
                if (MainForm.myDaten.CheckGerPruefAblauf(Daten.PR_ABLAUF_751))
                {
                    this.Text = Texte.main_frm_vde_751_str;
                }
                else
                {
                    this.Text = Texte.main_frm_vde_701_702_str;
                }
                SetButtonBackSetupInfo();
                panel_man_test.Visible = false;

                sk_panel.Visible = true;
                // Removes the class bit so the next class button starts from the standard's mask
                // alone.
                selekt_maske_pr_ablauf &= ~((ulong)Daten.PR_ABLAUF_SK1 | Daten.PR_ABLAUF_SK2 | Daten.PR_ABLAUF_SK3);
            }
            else
            {
                SetButtonSetupInfo();
                panel_man_test.Visible = false;

                sk_panel.Visible = false;
            }
            anschl_test_ok = false;
        }

        private void button_setup_Click(object sender, System.EventArgs e)
        {
            gradientFilledButton_setup.Enabled = false;

            MainForm.WaitCursorOn();
            setup_parameter = 0;
            // Setup is opened with setup_parameter 0 and a test identifier built from null.
            MainForm.myDaten.SetTestKenner(MainForm.myDaten.StringToByteArray(null));
            if (setupFrm == null)
            {
                setupFrm = new SetupForm();
                setupFrm.DasHauptfenster = this;
            }
            setupFrm.ShowDialog();

            gradientFilledButton_setup.Enabled = true;
        }
        /// <summary>
        /// Starts class 1: clears measured, device and result data, builds the test flow from the
        /// mask with only SK1 among the class bits, resets the result masks and fills the test
        /// panel. The labels of the three insulation tests get class 1 texts.
        /// </summary>
        private void gradientFilledButton_sk1_Click(object sender, System.EventArgs e)
        {
            // Appends the class name to the standard's title; Back and an aborted visual check
            // restore it.
            this.Text += " " + Texte.main_frm_sk1_str;
            WaitCursorClr();
            myDaten.ClrMessWerte();
            myDaten.ClrGerDat();
            myDaten.ClrErgebnissDat();
            // Applies the selection mask first, then clears the three class bits and RISO72_751,
            // then sets the SK1 bit.
            myDaten.SetGerPruefAblauf(selekt_maske_pr_ablauf);
            myDaten.ClrGerPruefAblauf(Daten.PR_ABLAUF_SK1 | Daten.PR_ABLAUF_SK2 | Daten.PR_ABLAUF_SK3 |
                                    Daten.PR_ABLAUF_RISO72_751);
            myDaten.SetGerPruefAblauf(Daten.PR_ABLAUF_SK1);
            // The bit is also kept in the selection mask, which Back and an aborted visual check
            // remove again.
            selekt_maske_pr_ablauf |= Daten.PR_ABLAUF_SK1;
            // Each new class starts with no test run and no test failed.
            pr_ablauf_getestet = 0;
            pr_ablauf_not_ok = 0;
            anschl_test_ok = false;

            SetButtonBackSetupSaveInfo();
            sk_panel.Visible = false;
            transparentLabel_riso1.Text = Texte.main_frm_str_label_riso1_sk1;
            transparentLabel_riso1.Bounds = new Rectangle(66,
                                                            32,
                                                            92,
                                                            30);

            transparentLabel_riso2.Text = Texte.main_frm_str_label_riso2_sk1;
            transparentLabel_riso2.Bounds = new Rectangle(66,
                                                            64,
                                                            92,
                                                            30);

            transparentLabel_riso3.Text = Texte.main_frm_str_label_riso3_sk1;
            transparentLabel_riso3.Bounds = new Rectangle(66,
                                                            96,
                                                            92,
                                                            30);

            gradientFilledButton_rpe.Visible = true;
            transparentLabel_rpe.Visible = true;
            // 0x1000000 is the bit the 701/702 standard button puts into the mask, so IPE and IBer
            // appear only for that standard.
            if (myDaten.CheckGerPruefAblauf(0x1000000UL))
            {
                gradientFilledButton_ipe.Visible = true;
                transparentLabel_ipe.Visible = true;
                gradientFilledButton_iber.Visible = true;
                transparentLabel_iber.Visible = true;
            }
            gradientFilledButton_funkt.Visible = true;
            transparentLabel_funkt.Visible = true;
            gradientFilledButton_kabel.Visible = true;
            transparentLabel_kabel.Visible = true;
            // The visual inspection runs before the test panel is shown; after an aborted one the
            // class panel stays.
            button_sichtkontrolle_Click(this, System.EventArgs.Empty);
            panel_man_test.Visible = (InfoFrm.DialogResult != DialogResult.Abort);
        }
        /// <summary>
        /// Class 2 follows the class 1 sequence, but the protective conductor tests (RPE button and
        /// IPE) are hidden on the test panel.
        /// </summary>
        private void gradientFilledButton_sk2_Click(object sender, System.EventArgs e)
        {
            this.Text += " " + Texte.main_frm_sk2_str;
            WaitCursorClr();
            myDaten.ClrMessWerte();
            myDaten.ClrGerDat();
            myDaten.ClrErgebnissDat();
            myDaten.SetGerPruefAblauf(selekt_maske_pr_ablauf);
            myDaten.ClrGerPruefAblauf(Daten.PR_ABLAUF_SK1 | Daten.PR_ABLAUF_SK2 | Daten.PR_ABLAUF_SK3 |
                                    Daten.PR_ABLAUF_RISO72_751);
            myDaten.SetGerPruefAblauf(Daten.PR_ABLAUF_SK2);
            selekt_maske_pr_ablauf |= Daten.PR_ABLAUF_SK2;
            pr_ablauf_getestet = 0;
            pr_ablauf_not_ok = 0;
            anschl_test_ok = false;

            SetButtonBackSetupSaveInfo();
            sk_panel.Visible = false;
            transparentLabel_riso1.Text = Texte.main_frm_str_label_riso1_sk2;
            transparentLabel_riso1.Bounds = new Rectangle(66,
                                                            32,
                                                            92,
                                                            30);

            transparentLabel_riso2.Text = Texte.main_frm_str_label_riso2_sk2;
            transparentLabel_riso2.Bounds = new Rectangle(66,
                                                            64,
                                                            92,
                                                            30);

            transparentLabel_riso3.Text = Texte.main_frm_str_label_riso3_sk2;
            transparentLabel_riso3.Bounds = new Rectangle(66,
                                                            96,
                                                            92,
                                                            30);

            gradientFilledButton_rpe.Visible = false;
            transparentLabel_rpe.Visible = false;
            gradientFilledButton_ipe.Visible = false;
            transparentLabel_ipe.Visible = false;
            // IBer only for the standard with mask bit 0x1000000, as in class 1.
            if (myDaten.CheckGerPruefAblauf(0x1000000UL))
            {
                gradientFilledButton_iber.Visible = true;
                transparentLabel_iber.Visible = true;
            }
            gradientFilledButton_funkt.Visible = true;
            transparentLabel_funkt.Visible = true;
            gradientFilledButton_kabel.Visible = true;
            transparentLabel_kabel.Visible = true;
            button_sichtkontrolle_Click(this, System.EventArgs.Empty);
            panel_man_test.Visible = (InfoFrm.DialogResult != DialogResult.Abort);
        }
        /// <summary>
        /// Class 3 follows the same sequence and hides RPE, IPE, IBer, function and cable tests,
        /// leaving the three insulation tests and the buttons the standard showed (IABL and PABL,
        /// or PELV). Its button is shown only for the 701/702 standard.
        /// </summary>
        private void gradientFilledButton_sk3_Click(object sender, System.EventArgs e)
        {
            this.Text += " " + Texte.main_frm_sk3_str;
            WaitCursorClr();
            myDaten.ClrMessWerte();
            myDaten.ClrGerDat();
            myDaten.ClrErgebnissDat();
            myDaten.SetGerPruefAblauf(selekt_maske_pr_ablauf);
            myDaten.ClrGerPruefAblauf(Daten.PR_ABLAUF_SK1 | Daten.PR_ABLAUF_SK2 | Daten.PR_ABLAUF_SK3 |
                                    Daten.PR_ABLAUF_RISO72_751);
            myDaten.SetGerPruefAblauf(Daten.PR_ABLAUF_SK3);
            selekt_maske_pr_ablauf |= Daten.PR_ABLAUF_SK3;
            pr_ablauf_getestet = 0;
            pr_ablauf_not_ok = 0;
            anschl_test_ok = false;

            SetButtonBackSetupSaveInfo();
            sk_panel.Visible = false;
            transparentLabel_riso1.Text = Texte.main_frm_str_label_riso1_sk3;
            transparentLabel_riso1.Bounds = new Rectangle(66,
                                                            32,
                                                            92,
                                                            30);

            transparentLabel_riso2.Text = Texte.main_frm_str_label_riso2_sk3;
            transparentLabel_riso2.Bounds = new Rectangle(66,
                                                            64,
                                                            92,
                                                            30);

            transparentLabel_riso3.Text = Texte.main_frm_str_label_riso3_sk3;
            transparentLabel_riso3.Bounds = new Rectangle(66,
                                                            96,
                                                            92,
                                                            30);

            gradientFilledButton_rpe.Visible = false;
            transparentLabel_rpe.Visible = false;
            gradientFilledButton_ipe.Visible = false;
            transparentLabel_ipe.Visible = false;
            gradientFilledButton_iber.Visible = false;
            transparentLabel_iber.Visible = false;
            gradientFilledButton_funkt.Visible = false;
            transparentLabel_funkt.Visible = false;
            gradientFilledButton_kabel.Visible = false;
            transparentLabel_kabel.Visible = false;
            button_sichtkontrolle_Click(this, System.EventArgs.Empty);
            panel_man_test.Visible = (InfoFrm.DialogResult != DialogResult.Abort);
        }
        /// <summary>
        /// Chooses the 701/702 standard: shows IPE, IBer and PELV, hides IABL and PABL, loads the
        /// default limit values and test options, and moves to the class panel with all three
        /// classes.
        /// </summary>
        private void button_vde_701_702_Click(object sender, System.EventArgs e)
        {
            gradientFilledButton_vde_701_702.Enabled = false;
            this.Text = Texte.main_frm_vde_701_702_str;

            SetButtonBackSetupInfo();
            gradientFilledButton_iabl.Visible = false;
            transparentLabel_iabl.Visible = false;
            gradientFilledButton_pabl.Visible = false;
            transparentLabel_pabl.Visible = false;
            gradientFilledButton_ipe.Visible = true;
            transparentLabel_ipe.Visible = true;
            gradientFilledButton_iber.Visible = true;
            transparentLabel_iber.Visible = true;
            gradientFilledButton_pelv.Visible = true;
            transparentLabel_pelv.Visible = true;

            // Clears STATUS_SL_START before the defaults are loaded.
            MainForm.myDaten.ClrSlStatus(Daten.STATUS_SL_START);

            MainForm.myDaten.SetGwDat(MainForm.myDaten.CopyDefaultGwDat());
            SetDefaultPruefOpt();

            // Assigns, not ORs: any bits left from an earlier round are dropped.
            selekt_maske_pr_ablauf = 0x1000002UL;

            main_panel.Visible = false;
            gradientFilledButton_sk3.Visible = true;
            sk_panel.Visible = true;
        }
        /// <summary>
        /// Chooses the 751 standard: shows IABL and PABL, hides IPE, IBer and PELV, loads defaults,
        /// then switches InfoForm to 751 mode, and offers only classes 1 and 2.
        /// </summary>
        private void button_vde_751_Click(object sender, System.EventArgs e)
        {
            gradientFilledButton_vde_751.Enabled = false;
            this.Text = Texte.main_frm_vde_751_str;

            SetButtonBackSetupInfo();
            gradientFilledButton_iabl.Visible = true;
            transparentLabel_iabl.Visible = true;
            gradientFilledButton_pabl.Visible = true;
            transparentLabel_pabl.Visible = true;
            gradientFilledButton_ipe.Visible = false;
            transparentLabel_ipe.Visible = false;
            gradientFilledButton_iber.Visible = false;
            transparentLabel_iber.Visible = false;
            gradientFilledButton_pelv.Visible = false;
            transparentLabel_pelv.Visible = false;

            MainForm.myDaten.ClrSlStatus(Daten.STATUS_SL_START);
            MainForm.myDaten.SetGwDat(MainForm.myDaten.CopyDefaultGwDat());
            SetDefaultPruefOpt();
            // Must come after SetDefaultPruefOpt, which sets SetVDE_751(false).
            MainForm.InfoFrm.SetVDE_751(true);

            selekt_maske_pr_ablauf = 0x2000002UL;
            main_panel.Visible = false;
            gradientFilledButton_sk3.Visible = false;
            sk_panel.Visible = true;
        }

        /// <summary>
        /// Automatic test: loads default limits and options, checks the RFID reader, and opens
        /// AutoForm only if a database on the card was opened or Com8 is set; the card check may
        /// show its messages.
        /// </summary>
        private void button_auto_Click(object sender, System.EventArgs e)
        {
            gradientFilledButton_auto.Enabled = false;
            MainForm.myDaten.SetGwDat(MainForm.myDaten.CopyDefaultGwDat());
 
            SetDefaultPruefOpt();

            MainForm.myRfid.CheckRfidReader();

            if (CheckStorageCard(true, true) == 0 || MainForm.myDeviceNotifications.Com8)
            {
                // Raises the wait-cursor count before the dialog; WaitCursorClr after the if
                // clears it on both paths.
                MainForm.WaitCursorOn();

                MainForm.myDaten.SetTestKenner(MainForm.myDaten.StringToByteArray("Auto"));
                setup_parameter = 0;
                if (AutoFrm == null)
                {
                    AutoFrm = new AutoForm();
                    AutoFrm.DasHauptfenster = this;
                }
                AutoFrm.ShowDialog();
                // Leaving the automatic test ends automatic mode (SlStatus bit 2), so manual tests
                // run the connection test again.
                MainForm.myDaten.ClrSlStatus(2);
            }
            WaitCursorClr();
            gradientFilledButton_auto.Enabled = true;
        }
        /// <summary>
        /// Runs the visual check through InfoForm. Any result other than OK marks it failed; Abort
        /// leads back to the class panel, any other result marks it as run. The class handlers call
        /// it before showing the test panel.
        /// </summary>
        private void button_sichtkontrolle_Click(object sender, System.EventArgs e)
        {
            MainForm.myDaten.SetGerPruefAblauf(Daten.PR_ABLAUF_SICHT);
            MainForm.myDaten.SetTestKenner(MainForm.myDaten.StringToByteArray("Sichtk"));
            setup_parameter = 1;
            if (InfoFrm == null)
            {
                InfoFrm = new InfoForm();
                InfoFrm.DasHauptfenster = this;
            }
            InfoFrm.ShowDialog();

            // Abort counts as failed too, since it is not OK.
            if (InfoFrm.DialogResult != DialogResult.OK)
            {
                pr_ablauf_not_ok |= Daten.PR_ABLAUF_SICHT;
            }
            else
            {
                pr_ablauf_not_ok &= ~(ulong)Daten.PR_ABLAUF_SICHT;
            }

            if (InfoFrm.DialogResult == DialogResult.Abort)
            {
                // as Back from the test panel: the standard's title and no class bit remain
                this.Text = myDaten.CheckGerPruefAblauf(Daten.PR_ABLAUF_751) ? Texte.main_frm_vde_751_str : Texte.main_frm_vde_701_702_str;
                selekt_maske_pr_ablauf &= ~((ulong)Daten.PR_ABLAUF_SK1 | Daten.PR_ABLAUF_SK2 | Daten.PR_ABLAUF_SK3);
                SetButtonBackSetupInfo();
                panel_man_test.Visible = false;

                sk_panel.Visible = true;
            }
            else
            {
                // Cancel or a failing result still marks the visual check as run.
                pr_ablauf_getestet |= Daten.PR_ABLAUF_SICHT;
            }
        }
        /// <summary>
        /// Protective conductor test: each manual test button disables itself during the modal
        /// dialog, sets its test identifier and setup_parameter 1, and clears only its own failure
        /// bits (0xC here) so other results stay.
        /// </summary>
        private void button_rsl_Click(object sender, System.EventArgs e)
        {
            gradientFilledButton_rpe.Enabled = false;
            MainForm.myDaten.SetTestKenner(MainForm.myDaten.StringToByteArray("RSL"));
            pr_ablauf_not_ok &= ~0xCUL;
            setup_parameter = 1;
            if (InfoFrm == null)
            {
                InfoFrm = new InfoForm();
                InfoFrm.DasHauptfenster = this;
            }
            InfoFrm.ShowDialog();
            gradientFilledButton_rpe.Enabled = true;
        }
        private void button_riso1_Click(object sender, System.EventArgs e)
        {
            gradientFilledButton_riso1.Enabled = false;
            MainForm.myDaten.SetTestKenner(MainForm.myDaten.StringToByteArray("RIso"));
            pr_ablauf_not_ok &= ~0x10UL;
            setup_parameter = 1;
            // Exactly one of the three insulation positions is selected: L1 set, L2 and L3
            // cleared.
            MainForm.myDaten.SetRisoStatus(Daten.RISO_POS_L1);
            MainForm.myDaten.ClrRisoStatus(Daten.RISO_POS_L2);
            MainForm.myDaten.ClrRisoStatus(Daten.RISO_POS_L3);
            // Under the 751 standard the RISO72_751 step is removed for this measurement.
            if (MainForm.myDaten.CheckGerPruefAblauf(Daten.PR_ABLAUF_751))
            {
                MainForm.myDaten.ClrGerPruefAblauf(Daten.PR_ABLAUF_RISO72_751);
            }
            if (InfoFrm == null)
            {
                InfoFrm = new InfoForm();
                InfoFrm.DasHauptfenster = this;
            }
            InfoFrm.ShowDialog();
            gradientFilledButton_riso1.Enabled = true;
        }
        private void button_riso2_Click(object sender, System.EventArgs e)
        {
            gradientFilledButton_riso2.Enabled = false;
            MainForm.myDaten.SetTestKenner(MainForm.myDaten.StringToByteArray("RIso"));
            pr_ablauf_not_ok &= ~0x40000000UL;
            setup_parameter = 1;
            // Position L2 only; for 751, RISO72_751 is cleared as in the first insulation test.
            MainForm.myDaten.SetRisoStatus(Daten.RISO_POS_L2);
            MainForm.myDaten.ClrRisoStatus(Daten.RISO_POS_L1);
            MainForm.myDaten.ClrRisoStatus(Daten.RISO_POS_L3);
            if (MainForm.myDaten.CheckGerPruefAblauf(Daten.PR_ABLAUF_751))
            {
                MainForm.myDaten.ClrGerPruefAblauf(Daten.PR_ABLAUF_RISO72_751);
            }
            if (InfoFrm == null)
            {
                InfoFrm = new InfoForm();
                InfoFrm.DasHauptfenster = this;
            }
            InfoFrm.ShowDialog();
            gradientFilledButton_riso2.Enabled = true;
        }
        private void button_riso3_Click(object sender, System.EventArgs e)
        {
            gradientFilledButton_riso3.Enabled = false;
            MainForm.myDaten.SetTestKenner(MainForm.myDaten.StringToByteArray("RIso"));
            pr_ablauf_not_ok &= ~0x80000000UL;
            setup_parameter = 1;
            MainForm.myDaten.SetRisoStatus(Daten.RISO_POS_L3);
            MainForm.myDaten.ClrRisoStatus(Daten.RISO_POS_L1);
            MainForm.myDaten.ClrRisoStatus(Daten.RISO_POS_L2);
            // Unlike the other two positions, L3 under the 751 standard adds RISO72_751 to the
            // test flow.
            if (MainForm.myDaten.CheckGerPruefAblauf(Daten.PR_ABLAUF_751))
            {
                MainForm.myDaten.SetGerPruefAblauf(Daten.PR_ABLAUF_RISO72_751);
            }
            if (InfoFrm == null)
            {
                InfoFrm = new InfoForm();
                InfoFrm.DasHauptfenster = this;
            }
            InfoFrm.ShowDialog();
            gradientFilledButton_riso3.Enabled = true;
        }
        private void gradientFilledButton_ipe_Click(object sender, System.EventArgs e)
        {
            gradientFilledButton_ipe.Enabled = false;
            MainForm.myDaten.SetTestKenner(MainForm.myDaten.StringToByteArray("IPE"));
            pr_ablauf_not_ok &= ~0x1E0UL;
            setup_parameter = 1;
            if (InfoFrm == null)
            {
                InfoFrm = new InfoForm();
                InfoFrm.DasHauptfenster = this;
            }
            InfoFrm.ShowDialog();
            gradientFilledButton_ipe.Enabled = true;
        }

        private void button_iabl_Click(object sender, System.EventArgs e)
        {
            gradientFilledButton_iabl.Enabled = false;
            MainForm.myDaten.SetTestKenner(MainForm.myDaten.StringToByteArray("IABL"));
            pr_ablauf_not_ok &= ~0x1E000UL;
            setup_parameter = 1;
            // The leakage current test also removes RISO72_751 for the 751 standard, so a third
            // insulation test run before it no longer leaves that step set.
            if (MainForm.myDaten.CheckGerPruefAblauf(Daten.PR_ABLAUF_751))
            {
                MainForm.myDaten.ClrGerPruefAblauf(Daten.PR_ABLAUF_RISO72_751);
            }
            if (InfoFrm == null)
            {
                InfoFrm = new InfoForm();
                InfoFrm.DasHauptfenster = this;
            }
            InfoFrm.ShowDialog();
            gradientFilledButton_iabl.Enabled = true;
        }

        private void button_pabl_Click(object sender, System.EventArgs e)
        {
            gradientFilledButton_pabl.Enabled = false;
            MainForm.myDaten.SetTestKenner(MainForm.myDaten.StringToByteArray("PABL"));
            pr_ablauf_not_ok &= ~0xC000000UL;
            setup_parameter = 1;
            if (InfoFrm == null)
            {
                InfoFrm = new InfoForm();
                InfoFrm.DasHauptfenster = this;
            }
            InfoFrm.ShowDialog();
            gradientFilledButton_pabl.Enabled = true;
        }

        private void button_ib_Click(object sender, System.EventArgs e)
        {
            gradientFilledButton_iber.Enabled = false;
            MainForm.myDaten.SetTestKenner(MainForm.myDaten.StringToByteArray("IBer"));
            pr_ablauf_not_ok &= ~0x1E00UL;
            setup_parameter = 1;
            if (InfoFrm == null)
            {
                InfoFrm = new InfoForm();
                InfoFrm.DasHauptfenster = this;
            }
            InfoFrm.ShowDialog();
            gradientFilledButton_iber.Enabled = true;
        }

        private void button_funkt_Click(object sender, System.EventArgs e)
        {
            gradientFilledButton_funkt.Enabled = false;
            MainForm.myDaten.SetTestKenner(MainForm.myDaten.StringToByteArray("Funkt"));
            pr_ablauf_not_ok &= ~0x60000UL;
            setup_parameter = 1;
            if (InfoFrm == null)
            {
                InfoFrm = new InfoForm();
                InfoFrm.DasHauptfenster = this;
            }
            InfoFrm.ShowDialog();
            gradientFilledButton_funkt.Enabled = true;
        }

        private void button_pelv_Click(object sender, System.EventArgs e)
        {
            gradientFilledButton_pelv.Enabled = false;
            MainForm.myDaten.SetTestKenner(MainForm.myDaten.StringToByteArray("PELV"));
            pr_ablauf_not_ok &= ~0x100000UL;
            setup_parameter = 1;
            if (InfoFrm == null)
            {
                InfoFrm = new InfoForm();
                InfoFrm.DasHauptfenster = this;
            }
            InfoFrm.ShowDialog();
            gradientFilledButton_pelv.Enabled = true;
        }

        private void button_kabel_Click(object sender, System.EventArgs e)
        {
            gradientFilledButton_kabel.Enabled = false;
            MainForm.myDaten.SetTestKenner(MainForm.myDaten.StringToByteArray("Kabel"));
            pr_ablauf_not_ok &= ~0x80000UL;
            setup_parameter = 1;
            if (InfoFrm == null)
            {
                InfoFrm = new InfoForm();
                InfoFrm.DasHauptfenster = this;
            }
            InfoFrm.ShowDialog();
            gradientFilledButton_kabel.Enabled = true;
        }

        /// <summary>
        /// Opens help at index 23 while the test panel is visible and at 0 otherwise; unlike
        /// InfoForm, the help form is created and disposed on each click.
        /// </summary>
        private void button_info_Click(object sender, System.EventArgs e)
        {
            gradientFilledButton_info.Enabled = false;
            int help_index;
            if (panel_man_test.Visible == true)
            {
                help_index = 23;
            }
            else
            {
                help_index = 0;
            }

            HilfeForm hlfForm = new HilfeForm(help_index);
            hlfForm.DasHauptfenster = this;
            hlfForm.ShowDialog();
            hlfForm.Dispose();
            gradientFilledButton_info.Enabled = true;
        }
        /// <summary>
        /// Sets the default test options on InfoForm, creating it if needed; a form made here gets
        /// no DasHauptfenster, though MainForm_Load normally creates it earlier. The 751 switch is
        /// off by default and set again by button_vde_751_Click.
        /// </summary>
        public static void SetDefaultPruefOpt()
        {
            if (InfoFrm == null)
            {
                InfoFrm = new InfoForm();
            }
            InfoFrm.SetSkl_1(true);
            InfoFrm.SetVDE_751(false);
            InfoFrm.SetRSL_200(true);
            InfoFrm.SetIDiff(true);
            InfoFrm.SetPABL_751(false);
            InfoFrm.SetRISO_CF_751(false);
            InfoFrm.SetBF_751(true);
        }

        /// <summary>
        /// Each one-second tick refreshes the watchdog when enabled, so a UI thread blocked longer
        /// than the watchdog allows stops the refreshes.
        /// </summary>
        private void timer_date_time_Tick(object sender, System.EventArgs e)
        {
            if (Konstanten.WatchDog)
            {
                Win32ApiPInvoke.RefreshWatchDogTimer(m_hwndWatchDog, 0);
            }
            // Labels are written only when the text changes, so the date label redraws once a day.
            if (label_date.Text != DateTime.Now.ToShortDateString())
            {
                label_date.Text = DateTime.Now.ToShortDateString();
            }
            if (label_time.Text != DateTime.Now.ToLongTimeString())
            {
                label_time.Text = DateTime.Now.ToLongTimeString();
            }
        }
        /// <summary>
        /// First character of the current culture's decimal separator, such as ',' or '.'.
        /// </summary>
        public static char DecimalSeparator()
        {
            return System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.ToCharArray()[0];
        }

        /// <summary>
        /// Accepts digits, control keys such as Backspace, and the decimal separator; '-' or
        /// letters are rejected. Each key is judged alone, without looking at text already entered.
        /// </summary>
        public static bool IsDecimalEingabe(char c)
        {
            if (char.IsDigit(c) || char.IsControl(c) || (c == DecimalSeparator()))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Last text box or combo box that got focus through textBox_GotFocus; only one of the two
        /// is set at a time.
        /// </summary>
        System.Windows.Forms.TextBox textBoxObj;
        System.Windows.Forms.ComboBox comboBoxObj;
        /// <summary>
        /// Pumps the message queue every 250 ms while erzeuge_formular_ready is true and returns at
        /// once when it is false; exceptions end the wait.
        /// </summary>
        public void ErzeugeFormulare()
        {
            try
            {
                while (erzeuge_formular_ready)
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(250);
                }
            }
            catch (Exception err) { }
        }

        /// <summary>
        /// Keeps the focused control in the matching field and clears the other one.
        /// </summary>
        private void textBox_GotFocus(object sender, EventArgs e)
        {
            if (sender is System.Windows.Forms.TextBox)
            {
                if ((System.Windows.Forms.TextBox)sender != null)
                {
                    textBoxObj = (System.Windows.Forms.TextBox)sender;
                }
                comboBoxObj = null;
            }
            else if (sender is System.Windows.Forms.ComboBox)
            {
                if ((System.Windows.Forms.ComboBox)sender != null)
                {
                    comboBoxObj = (System.Windows.Forms.ComboBox)sender;
                }
                textBoxObj = null;
            }
        }

        /// <summary>
        /// Shows the measured values: the device's test flow, the run mask and the failure mask are
        /// copied into MessWertAnzeige's static fields before the dialog opens, with ident number
        /// selection on.
        /// </summary>
        private void button_messwerte_Click(object sender, EventArgs e)
        {
            try
            {
                WaitCursorOn();
                GeraeteDat mygerdat = MainForm.myDaten.GetGeraeteDat();

                if (MessWertAnzeigeFrm == null)
                {
                    MessWertAnzeigeFrm = new MessWertAnzeige();
                }
                MessWertAnzeigeFrm.DasHauptfenster = this;

                MessWertAnzeige.mypr_ablauf = mygerdat.pr_ablauf;
                MessWertAnzeige.mypr_ablauf_test = pr_ablauf_getestet;
                MessWertAnzeige.mypr_ablauf_not_ok = pr_ablauf_not_ok;
                MessWertAnzeige.mysel_identnr = true;
                MessWertAnzeige.form_in_aktion = false;

                MessWertAnzeigeFrm.ShowDialog();
            }
            catch (Exception err) { }
        }

        /// <summary>
        /// Blocks keys that IsDecimalEingabe rejects by marking them handled.
        /// </summary>
        private void textBox_num_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!MainForm.IsDecimalEingabe(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Starts and refreshes the watchdog at once, only when Konstanten.WatchDog is set.
        /// </summary>
        public static void StartWatchDog()
        {
            if (Konstanten.WatchDog)
            {
                Win32ApiPInvoke.StartWatchDogTimer(m_hwndWatchDog, 0);
                Win32ApiPInvoke.RefreshWatchDogTimer(m_hwndWatchDog, 0);
            }
        }

        /// <summary>
        /// Stops the watchdog only when it is enabled in Konstanten, so the calls match
        /// StartWatchDog.
        /// </summary>
        public static void StopWatchDog()
        {
            if (Konstanten.WatchDog)
            {
                Win32ApiPInvoke.StopWatchDogTimer(m_hwndWatchDog, 0);
            }
        }
        /// <summary>
        /// Reads MindestVersion_Pruefgeraet from the first row of Systemdaten in the given SQL CE
        /// database file and returns it as a number.
        /// </summary>
        public static int GetMindestVersionGerSoftware(string Datenbank)
        {
            try
            {
                SqlCeConnection dbConn = new SqlCeConnection();
                dbConn.ConnectionString = "DataSource=" + Datenbank;
                SqlCeCommand cmd = new SqlCeCommand();
                SqlCeDataReader rs;
                string Mindest_Version = "";

                cmd.Connection = dbConn;
                cmd.CommandText = "Select * FROM [Systemdaten];";
                dbConn.Open();
                rs = cmd.ExecuteReader();
                if (rs.Read())
                {
                    Mindest_Version = rs["MindestVersion_Pruefgeraet"].ToString();
                }
                rs.Close();
                dbConn.Close();

                // A missing row or a value that isn't a 16-bit integer ends in the catch and
                // returns 0; for example "40000" overflows Int16 and also gives 0.
                return Convert.ToInt16(Mindest_Version);
            }
            catch (Exception err) { return 0; }
        }
        /// <summary>
        /// Writes the device version into AktuelleVersion_Pruefgeraet through a parameter; errors
        /// are swallowed.
        /// </summary>
        public static void SetAktuelleGerVersion(int GerVersion, string Datenbank)
        {
            try
            {
                SqlCeConnection dbConn = new SqlCeConnection();
                dbConn.ConnectionString = "DataSource=" + Datenbank;
                SqlCeCommand cmd = new SqlCeCommand();

                cmd.Connection = dbConn;
                // The UPDATE has no WHERE clause, so it sets the column in every row of
                // Systemdaten.
                cmd.CommandText = "UPDATE Systemdaten SET AktuelleVersion_Pruefgeraet = @version";
                cmd.Parameters.AddWithValue("@version", GerVersion);

                dbConn.Open();
                cmd.ExecuteNonQuery();
                dbConn.Close();
            }
            catch (Exception err) {  }
        }

        /// <summary>
        /// Shows the pointer; button2 hides it again.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                CursorOn();
            }
            catch (Exception err) { }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            try
            {
                CursorOff();
            }
            catch (Exception err) { }
        }

        /// <summary>
        /// Reopens the database named by akt_db_name and refreshes the three static combo boxes if
        /// they are stale.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            MainForm.myMitezaDB.DBZalsazoOpen(akt_db_name, true);
            ReadDatenbank();
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.panel_main_tasten = new System.Windows.Forms.Panel();
            this.gradientFilledButton_messwerte = new GradientFilledButton();
            this.gradientFilledButton_back = new GradientFilledButton();
            this.gradientFilledButton_info = new GradientFilledButton();
            this.gradientFilledButton_setup = new GradientFilledButton();
            this.timer_date_time = new System.Windows.Forms.Timer();
            this.label_time = new System.Windows.Forms.Label();
            this.label_date = new System.Windows.Forms.Label();
            this.panel_man_test = new System.Windows.Forms.Panel();
            this.gradientFilledButton_riso3 = new GradientFilledButton();
            this.transparentLabel_riso3 = new TransparentLabel();
            this.gradientFilledButton_riso2 = new GradientFilledButton();
            this.transparentLabel_riso2 = new TransparentLabel();
            this.gradientFilledButton_pabl = new GradientFilledButton();
            this.transparentLabel_pabl = new TransparentLabel();
            this.transparentLabel_rpe = new TransparentLabel();
            this.transparentLabel_ipe = new TransparentLabel();
            this.gradientFilledButton_rpe = new GradientFilledButton();
            this.gradientFilledButton_ipe = new GradientFilledButton();
            this.gradientFilledButton_riso1 = new GradientFilledButton();
            this.gradientFilledButton_iabl = new GradientFilledButton();
            this.gradientFilledButton_iber = new GradientFilledButton();
            this.gradientFilledButton_funkt = new GradientFilledButton();
            this.gradientFilledButton_pelv = new GradientFilledButton();
            this.transparentLabel_kabel = new TransparentLabel();
            this.gradientFilledButton_kabel = new GradientFilledButton();
            this.transparentLabel_pelv = new TransparentLabel();
            this.transparentLabel_riso1 = new TransparentLabel();
            this.transparentLabel_funkt = new TransparentLabel();
            this.transparentLabel_iabl = new TransparentLabel();
            this.transparentLabel_iber = new TransparentLabel();
            this.main_panel = new System.Windows.Forms.Panel();
            this.button3 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.gradientFilledButton_vde_751 = new GradientFilledButton();
            this.gradientFilledButton_auto = new GradientFilledButton();
            this.gradientFilledButton_vde_701_702 = new GradientFilledButton();
            this.sk_panel = new System.Windows.Forms.Panel();
            this.gradientFilledButton_sk2 = new GradientFilledButton();
            this.gradientFilledButton_sk3 = new GradientFilledButton();
            this.gradientFilledButton_sk1 = new GradientFilledButton();
            this.panel_main_tasten.SuspendLayout();
            this.panel_man_test.SuspendLayout();
            this.main_panel.SuspendLayout();
            this.sk_panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_main_tasten
            // 
            this.panel_main_tasten.Controls.Add(this.gradientFilledButton_messwerte);
            this.panel_main_tasten.Controls.Add(this.gradientFilledButton_back);
            this.panel_main_tasten.Controls.Add(this.gradientFilledButton_info);
            this.panel_main_tasten.Controls.Add(this.gradientFilledButton_setup);
            resources.ApplyResources(this.panel_main_tasten, "panel_main_tasten");
            this.panel_main_tasten.Name = "panel_main_tasten";
            // 
            // gradientFilledButton_messwerte
            // 
            this.gradientFilledButton_messwerte.EndColor = System.Drawing.Color.Green;
            resources.ApplyResources(this.gradientFilledButton_messwerte, "gradientFilledButton_messwerte");
            this.gradientFilledButton_messwerte.Name = "gradientFilledButton_messwerte";
            this.gradientFilledButton_messwerte.StartColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.gradientFilledButton_messwerte.Click += new System.EventHandler(this.button_messwerte_Click);
            // 
            // gradientFilledButton_back
            // 
            this.gradientFilledButton_back.EndColor = System.Drawing.Color.Green;
            resources.ApplyResources(this.gradientFilledButton_back, "gradientFilledButton_back");
            this.gradientFilledButton_back.Name = "gradientFilledButton_back";
            this.gradientFilledButton_back.StartColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.gradientFilledButton_back.Click += new System.EventHandler(this.button_back_Click);
            // 
            // gradientFilledButton_info
            // 
            this.gradientFilledButton_info.EndColor = System.Drawing.Color.Blue;
            resources.ApplyResources(this.gradientFilledButton_info, "gradientFilledButton_info");
            this.gradientFilledButton_info.Name = "gradientFilledButton_info";
            this.gradientFilledButton_info.StartColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.gradientFilledButton_info.Click += new System.EventHandler(this.button_info_Click);
            // 
            // gradientFilledButton_setup
            // 
            this.gradientFilledButton_setup.EndColor = System.Drawing.Color.Green;
            resources.ApplyResources(this.gradientFilledButton_setup, "gradientFilledButton_setup");
            this.gradientFilledButton_setup.Name = "gradientFilledButton_setup";
            this.gradientFilledButton_setup.StartColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.gradientFilledButton_setup.Click += new System.EventHandler(this.button_setup_Click);
            // 
            // timer_date_time
            // 
            this.timer_date_time.Interval = 1000;
            this.timer_date_time.Tick += new System.EventHandler(this.timer_date_time_Tick);
            // 
            // label_time
            // 
            this.label_time.BackColor = System.Drawing.Color.Gainsboro;
            resources.ApplyResources(this.label_time, "label_time");
            this.label_time.Name = "label_time";
            // 
            // label_date
            // 
            this.label_date.BackColor = System.Drawing.Color.Gainsboro;
            resources.ApplyResources(this.label_date, "label_date");
            this.label_date.Name = "label_date";
            // 
            // panel_man_test
            // 
            this.panel_man_test.BackColor = System.Drawing.Color.Gainsboro;
            this.panel_man_test.Controls.Add(this.gradientFilledButton_riso3);
            this.panel_man_test.Controls.Add(this.transparentLabel_riso3);
            this.panel_man_test.Controls.Add(this.gradientFilledButton_riso2);
            this.panel_man_test.Controls.Add(this.transparentLabel_riso2);
            this.panel_man_test.Controls.Add(this.gradientFilledButton_pabl);
            this.panel_man_test.Controls.Add(this.transparentLabel_pabl);
            this.panel_man_test.Controls.Add(this.transparentLabel_rpe);
            this.panel_man_test.Controls.Add(this.transparentLabel_ipe);
            this.panel_man_test.Controls.Add(this.gradientFilledButton_rpe);
            this.panel_man_test.Controls.Add(this.gradientFilledButton_ipe);
            this.panel_man_test.Controls.Add(this.gradientFilledButton_riso1);
            this.panel_man_test.Controls.Add(this.gradientFilledButton_iabl);
            this.panel_man_test.Controls.Add(this.gradientFilledButton_iber);
            this.panel_man_test.Controls.Add(this.gradientFilledButton_funkt);
            this.panel_man_test.Controls.Add(this.gradientFilledButton_pelv);
            this.panel_man_test.Controls.Add(this.transparentLabel_kabel);
            this.panel_man_test.Controls.Add(this.gradientFilledButton_kabel);
            this.panel_man_test.Controls.Add(this.transparentLabel_pelv);
            this.panel_man_test.Controls.Add(this.transparentLabel_riso1);
            this.panel_man_test.Controls.Add(this.transparentLabel_funkt);
            this.panel_man_test.Controls.Add(this.transparentLabel_iabl);
            this.panel_man_test.Controls.Add(this.transparentLabel_iber);
            resources.ApplyResources(this.panel_man_test, "panel_man_test");
            this.panel_man_test.Name = "panel_man_test";
            // 
            // gradientFilledButton_riso3
            // 
            this.gradientFilledButton_riso3.EndColor = System.Drawing.Color.DimGray;
            resources.ApplyResources(this.gradientFilledButton_riso3, "gradientFilledButton_riso3");
            this.gradientFilledButton_riso3.Name = "gradientFilledButton_riso3";
            this.gradientFilledButton_riso3.StartColor = System.Drawing.Color.White;
            this.gradientFilledButton_riso3.Click += new System.EventHandler(this.button_riso3_Click);
            // 
            // transparentLabel_riso3
            // 
            this.transparentLabel_riso3.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.transparentLabel_riso3, "transparentLabel_riso3");
            this.transparentLabel_riso3.Name = "transparentLabel_riso3";
            this.transparentLabel_riso3.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            // 
            // gradientFilledButton_riso2
            // 
            this.gradientFilledButton_riso2.EndColor = System.Drawing.Color.DimGray;
            resources.ApplyResources(this.gradientFilledButton_riso2, "gradientFilledButton_riso2");
            this.gradientFilledButton_riso2.Name = "gradientFilledButton_riso2";
            this.gradientFilledButton_riso2.StartColor = System.Drawing.Color.White;
            this.gradientFilledButton_riso2.Click += new System.EventHandler(this.button_riso2_Click);
            // 
            // transparentLabel_riso2
            // 
            this.transparentLabel_riso2.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.transparentLabel_riso2, "transparentLabel_riso2");
            this.transparentLabel_riso2.Name = "transparentLabel_riso2";
            this.transparentLabel_riso2.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            // 
            // gradientFilledButton_pabl
            // 
            this.gradientFilledButton_pabl.EndColor = System.Drawing.Color.DimGray;
            resources.ApplyResources(this.gradientFilledButton_pabl, "gradientFilledButton_pabl");
            this.gradientFilledButton_pabl.Name = "gradientFilledButton_pabl";
            this.gradientFilledButton_pabl.StartColor = System.Drawing.Color.White;
            this.gradientFilledButton_pabl.Click += new System.EventHandler(this.button_pabl_Click);
            // 
            // transparentLabel_pabl
            // 
            this.transparentLabel_pabl.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.transparentLabel_pabl, "transparentLabel_pabl");
            this.transparentLabel_pabl.Name = "transparentLabel_pabl";
            this.transparentLabel_pabl.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            // 
            // transparentLabel_rpe
            // 
            this.transparentLabel_rpe.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.transparentLabel_rpe, "transparentLabel_rpe");
            this.transparentLabel_rpe.Name = "transparentLabel_rpe";
            this.transparentLabel_rpe.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            // 
            // transparentLabel_ipe
            // 
            this.transparentLabel_ipe.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.transparentLabel_ipe, "transparentLabel_ipe");
            this.transparentLabel_ipe.Name = "transparentLabel_ipe";
            this.transparentLabel_ipe.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            // 
            // gradientFilledButton_rpe
            // 
            this.gradientFilledButton_rpe.EndColor = System.Drawing.Color.DimGray;
            resources.ApplyResources(this.gradientFilledButton_rpe, "gradientFilledButton_rpe");
            this.gradientFilledButton_rpe.Name = "gradientFilledButton_rpe";
            this.gradientFilledButton_rpe.StartColor = System.Drawing.Color.White;
            this.gradientFilledButton_rpe.Click += new System.EventHandler(this.button_rsl_Click);
            // 
            // gradientFilledButton_ipe
            // 
            this.gradientFilledButton_ipe.EndColor = System.Drawing.Color.DimGray;
            resources.ApplyResources(this.gradientFilledButton_ipe, "gradientFilledButton_ipe");
            this.gradientFilledButton_ipe.Name = "gradientFilledButton_ipe";
            this.gradientFilledButton_ipe.StartColor = System.Drawing.Color.White;
            this.gradientFilledButton_ipe.Click += new System.EventHandler(this.gradientFilledButton_ipe_Click);
            // 
            // gradientFilledButton_riso1
            // 
            this.gradientFilledButton_riso1.EndColor = System.Drawing.Color.DimGray;
            resources.ApplyResources(this.gradientFilledButton_riso1, "gradientFilledButton_riso1");
            this.gradientFilledButton_riso1.Name = "gradientFilledButton_riso1";
            this.gradientFilledButton_riso1.StartColor = System.Drawing.Color.White;
            this.gradientFilledButton_riso1.Click += new System.EventHandler(this.button_riso1_Click);
            // 
            // gradientFilledButton_iabl
            // 
            this.gradientFilledButton_iabl.EndColor = System.Drawing.Color.DimGray;
            resources.ApplyResources(this.gradientFilledButton_iabl, "gradientFilledButton_iabl");
            this.gradientFilledButton_iabl.Name = "gradientFilledButton_iabl";
            this.gradientFilledButton_iabl.StartColor = System.Drawing.Color.White;
            this.gradientFilledButton_iabl.Click += new System.EventHandler(this.button_iabl_Click);
            // 
            // gradientFilledButton_iber
            // 
            this.gradientFilledButton_iber.EndColor = System.Drawing.Color.DimGray;
            resources.ApplyResources(this.gradientFilledButton_iber, "gradientFilledButton_iber");
            this.gradientFilledButton_iber.Name = "gradientFilledButton_iber";
            this.gradientFilledButton_iber.StartColor = System.Drawing.Color.White;
            this.gradientFilledButton_iber.Click += new System.EventHandler(this.button_ib_Click);
            // 
            // gradientFilledButton_funkt
            // 
            this.gradientFilledButton_funkt.EndColor = System.Drawing.Color.DimGray;
            resources.ApplyResources(this.gradientFilledButton_funkt, "gradientFilledButton_funkt");
            this.gradientFilledButton_funkt.Name = "gradientFilledButton_funkt";
            this.gradientFilledButton_funkt.StartColor = System.Drawing.Color.White;
            this.gradientFilledButton_funkt.Click += new System.EventHandler(this.button_funkt_Click);
            // 
            // gradientFilledButton_pelv
            // 
            this.gradientFilledButton_pelv.EndColor = System.Drawing.Color.DimGray;
            resources.ApplyResources(this.gradientFilledButton_pelv, "gradientFilledButton_pelv");
            this.gradientFilledButton_pelv.Name = "gradientFilledButton_pelv";
            this.gradientFilledButton_pelv.StartColor = System.Drawing.Color.White;
            this.gradientFilledButton_pelv.Click += new System.EventHandler(this.button_pelv_Click);
            // 
            // transparentLabel_kabel
            // 
            this.transparentLabel_kabel.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.transparentLabel_kabel, "transparentLabel_kabel");
            this.transparentLabel_kabel.Name = "transparentLabel_kabel";
            this.transparentLabel_kabel.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            // 
            // gradientFilledButton_kabel
            // 
            this.gradientFilledButton_kabel.EndColor = System.Drawing.Color.DimGray;
            resources.ApplyResources(this.gradientFilledButton_kabel, "gradientFilledButton_kabel");
            this.gradientFilledButton_kabel.Name = "gradientFilledButton_kabel";
            this.gradientFilledButton_kabel.StartColor = System.Drawing.Color.White;
            this.gradientFilledButton_kabel.Click += new System.EventHandler(this.button_kabel_Click);
            // 
            // transparentLabel_pelv
            // 
            this.transparentLabel_pelv.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.transparentLabel_pelv, "transparentLabel_pelv");
            this.transparentLabel_pelv.Name = "transparentLabel_pelv";
            this.transparentLabel_pelv.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            // 
            // transparentLabel_riso1
            // 
            this.transparentLabel_riso1.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.transparentLabel_riso1, "transparentLabel_riso1");
            this.transparentLabel_riso1.Name = "transparentLabel_riso1";
            this.transparentLabel_riso1.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            // 
            // transparentLabel_funkt
            // 
            this.transparentLabel_funkt.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.transparentLabel_funkt, "transparentLabel_funkt");
            this.transparentLabel_funkt.Name = "transparentLabel_funkt";
            this.transparentLabel_funkt.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            // 
            // transparentLabel_iabl
            // 
            this.transparentLabel_iabl.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.transparentLabel_iabl, "transparentLabel_iabl");
            this.transparentLabel_iabl.Name = "transparentLabel_iabl";
            this.transparentLabel_iabl.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            // 
            // transparentLabel_iber
            // 
            this.transparentLabel_iber.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.transparentLabel_iber, "transparentLabel_iber");
            this.transparentLabel_iber.Name = "transparentLabel_iber";
            this.transparentLabel_iber.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            // 
            // main_panel
            // 
            this.main_panel.BackColor = System.Drawing.Color.Gainsboro;
            this.main_panel.Controls.Add(this.button3);
            this.main_panel.Controls.Add(this.button2);
            this.main_panel.Controls.Add(this.button1);
            this.main_panel.Controls.Add(this.gradientFilledButton_vde_751);
            this.main_panel.Controls.Add(this.gradientFilledButton_auto);
            this.main_panel.Controls.Add(this.gradientFilledButton_vde_701_702);
            resources.ApplyResources(this.main_panel, "main_panel");
            this.main_panel.Name = "main_panel";
            // 
            // button3
            // 
            resources.ApplyResources(this.button3, "button3");
            this.button3.Name = "button3";
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // button2
            // 
            resources.ApplyResources(this.button2, "button2");
            this.button2.Name = "button2";
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button1
            // 
            resources.ApplyResources(this.button1, "button1");
            this.button1.Name = "button1";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // gradientFilledButton_vde_751
            // 
            this.gradientFilledButton_vde_751.EndColor = System.Drawing.Color.DimGray;
            resources.ApplyResources(this.gradientFilledButton_vde_751, "gradientFilledButton_vde_751");
            this.gradientFilledButton_vde_751.Name = "gradientFilledButton_vde_751";
            this.gradientFilledButton_vde_751.StartColor = System.Drawing.Color.White;
            this.gradientFilledButton_vde_751.StartOffset = 0;
            this.gradientFilledButton_vde_751.Click += new System.EventHandler(this.button_vde_751_Click);
            // 
            // gradientFilledButton_auto
            // 
            this.gradientFilledButton_auto.EndColor = System.Drawing.Color.DimGray;
            resources.ApplyResources(this.gradientFilledButton_auto, "gradientFilledButton_auto");
            this.gradientFilledButton_auto.Name = "gradientFilledButton_auto";
            this.gradientFilledButton_auto.StartColor = System.Drawing.Color.White;
            this.gradientFilledButton_auto.Click += new System.EventHandler(this.button_auto_Click);
            // 
            // gradientFilledButton_vde_701_702
            // 
            this.gradientFilledButton_vde_701_702.EndColor = System.Drawing.Color.DimGray;
            resources.ApplyResources(this.gradientFilledButton_vde_701_702, "gradientFilledButton_vde_701_702");
            this.gradientFilledButton_vde_701_702.Name = "gradientFilledButton_vde_701_702";
            this.gradientFilledButton_vde_701_702.StartColor = System.Drawing.Color.White;
            this.gradientFilledButton_vde_701_702.Click += new System.EventHandler(this.button_vde_701_702_Click);
            // 
            // sk_panel
            // 
            this.sk_panel.BackColor = System.Drawing.Color.Gainsboro;
            this.sk_panel.Controls.Add(this.gradientFilledButton_sk2);
            this.sk_panel.Controls.Add(this.gradientFilledButton_sk3);
            this.sk_panel.Controls.Add(this.gradientFilledButton_sk1);
            resources.ApplyResources(this.sk_panel, "sk_panel");
            this.sk_panel.Name = "sk_panel";
            // 
            // gradientFilledButton_sk2
            // 
            this.gradientFilledButton_sk2.EndColor = System.Drawing.Color.DimGray;
            resources.ApplyResources(this.gradientFilledButton_sk2, "gradientFilledButton_sk2");
            this.gradientFilledButton_sk2.Name = "gradientFilledButton_sk2";
            this.gradientFilledButton_sk2.StartColor = System.Drawing.Color.White;
            this.gradientFilledButton_sk2.Click += new System.EventHandler(this.gradientFilledButton_sk2_Click);
            // 
            // gradientFilledButton_sk3
            // 
            this.gradientFilledButton_sk3.EndColor = System.Drawing.Color.DimGray;
            resources.ApplyResources(this.gradientFilledButton_sk3, "gradientFilledButton_sk3");
            this.gradientFilledButton_sk3.Name = "gradientFilledButton_sk3";
            this.gradientFilledButton_sk3.StartColor = System.Drawing.Color.White;
            this.gradientFilledButton_sk3.Click += new System.EventHandler(this.gradientFilledButton_sk3_Click);
            // 
            // gradientFilledButton_sk1
            // 
            this.gradientFilledButton_sk1.EndColor = System.Drawing.Color.DimGray;
            resources.ApplyResources(this.gradientFilledButton_sk1, "gradientFilledButton_sk1");
            this.gradientFilledButton_sk1.Name = "gradientFilledButton_sk1";
            this.gradientFilledButton_sk1.StartColor = System.Drawing.Color.White;
            this.gradientFilledButton_sk1.Click += new System.EventHandler(this.gradientFilledButton_sk1_Click);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.Gainsboro;
            resources.ApplyResources(this, "$this");
            this.ControlBox = false;
            this.Controls.Add(this.sk_panel);
            this.Controls.Add(this.main_panel);
            this.Controls.Add(this.panel_man_test);
            this.Controls.Add(this.panel_main_tasten);
            this.Controls.Add(this.label_date);
            this.Controls.Add(this.label_time);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MainForm";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Deactivate += new System.EventHandler(this.MainForm_Deactivate);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.Activated += new System.EventHandler(this.MainForm_Activated);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.MainForm_Closing);
            this.panel_main_tasten.ResumeLayout(false);
            this.panel_man_test.ResumeLayout(false);
            this.main_panel.ResumeLayout(false);
            this.sk_panel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
