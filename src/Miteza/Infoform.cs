/*
 * Shows the instructions and limit values for one device test, chosen by a kenner string read from
 * MainForm.myDaten, and starts that test in the shared TestForm. InfoForm_Load copies the radio
 * button states into the status bit fields in myDaten and applies presets from the device data's
 * pr_ablauf bits. It then shows the panels, title and buttons that the kenner needs. Each radio
 * handler writes its bit back and calls SetInfoBox and SetGrenzWerteBox, which build text, picture
 * and limits from those bits. Start runs AnschlussTest first unless SlStatus bit 2 is set or the
 * connection test has passed, then copies the TestForm result into this form's DialogResult.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Miteza
{
    /// <summary>
    /// The constructor places every control at a fixed pixel position over the designer resources,
    /// giving a 320 by 240 screen with a 36-pixel button strip along the bottom.
    /// </summary>
    public class InfoForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Filled from the kenner bytes in InfoForm_Load, and every switch in this form keys on it;
        /// a value not listed in a switch, null before the first load included, reaches the default
        /// branch and changes nothing.
        /// </summary>
        private string test_kenn;
        /// <summary>
        /// Keeps the global test kenner while AnschlussTest or SpgPE_NetzTest put their own kenner
        /// in place for TestForm; it is written back after each ShowDialog.
        /// </summary>
        private string save_test_kenn;
        /// <summary>
        /// Set once the msg_str_3 question has been answered Yes in button_start_Click; while
        /// SlStatus bit 2 is set it stops that question from coming again, and InfoForm_Load clears
        /// it.
        /// </summary>
        private bool msg_netz_spg;

        /// <summary>
        /// Handed to SetupForm when button_setup_Click creates it; this form does not read it
        /// otherwise.
        /// </summary>
        public MainForm DasHauptfenster;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Bottom button strip; ok uses the setup slot and error uses the start slot, so only one
        /// button of each pair is shown at a time.
        /// </summary>
        private System.Windows.Forms.Panel panel_main_tasten;
        /// <summary>
        /// Row of class buttons; it is also the container, and so the radio group, of riso_cf, b
        /// and defi.
        /// </summary>
        private System.Windows.Forms.Panel skl_panel;
        private System.Windows.Forms.RadioButton radioButton_sk2;
        private System.Windows.Forms.RadioButton radioButton_sk1;
        private System.Windows.Forms.PictureBox info_pictureBox;
        /// <summary>
        /// Sixteen images loaded in InitializeComponent, so SetPictureBox can take indexes 0 to 15.
        /// </summary>
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.TextBox info_textBox;
        private System.Windows.Forms.TextBox gw_textBox;
        private System.Windows.Forms.Panel info_panel;
        private System.Windows.Forms.RadioButton radioButton_sk3;
        private System.Windows.Forms.RadioButton radioButton_rsl200;
        private System.Windows.Forms.RadioButton radioButton_rsl10;
        private System.Windows.Forms.Panel rsl_panel;
		private GradientFilledButton gradientFilledButton_setup;
		private GradientFilledButton gradientFilledButton_back;
		private GradientFilledButton gradientFilledButton_error;
		private GradientFilledButton gradientFilledButton_ok;
		private GradientFilledButton gradientFilledButton_start;
		private System.Windows.Forms.Panel hilfe_panel;
        private System.Windows.Forms.TextBox textBox_hilfe;
		private GradientFilledButton gradientFilledButton_info;
        /// <summary>
        /// Holds only bf and cf as its own radio group, while b and defi sit in skl_panel.
        /// </summary>
        private System.Windows.Forms.Panel pabl_panel;
        private System.Windows.Forms.RadioButton radioButton_bf;
        private System.Windows.Forms.RadioButton radioButton_cf;
        private System.Windows.Forms.RadioButton radioButton_b;
        private System.Windows.Forms.RadioButton radioButton_defi;
        /// <summary>
        /// Radio group of the four measuring types, all wired to
        /// radioButton_mess_art_CheckedChanged.
        /// </summary>
        private System.Windows.Forms.Panel panel_mess_art;
        private System.Windows.Forms.RadioButton radioButton_idiff;
        private System.Windows.Forms.RadioButton radioButton_idir;
        private System.Windows.Forms.RadioButton radioButton_iers;
        private System.Windows.Forms.RadioButton radioButton_i_zange;
        private System.Windows.Forms.RadioButton radioButton_riso_cf;
        /// <summary>
        /// Radio group prim_pe, sek_pe and prim_sek, which map to RisoStatus bits 1, 2 and 4.
        /// </summary>
        private System.Windows.Forms.Panel riso_panel;
        private System.Windows.Forms.RadioButton radioButton_prim_pe;
        private System.Windows.Forms.RadioButton radioButton_prim_sek;
        private System.Windows.Forms.RadioButton radioButton_sek_pe;
        
        /// <summary>
        /// Needs MainForm.myDaten to exist already: setting radioButton_bf.Checked below raises its
        /// handler, which writes a 751Status bit and refreshes both boxes. At that point test_kenn
        /// is still null, so SetInfoBox and SetGrenzWerteBox take their default branches and only
        /// the bit changes.
        /// </summary>
        public InfoForm()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            //
            // Control initialisation
            //
            Width = 320;
            Height = 240;

            // The strip sits at y 179 and is 36 high, with four 80-pixel buttons: back at 0, setup
            // at 80, start at 160 and info at 240.
            panel_main_tasten.Bounds = new Rectangle(0, 179, 320, 36);
			gradientFilledButton_back.Bounds = new Rectangle(0, 0, 80, 36);
			gradientFilledButton_back.StartColor = Konstanten.BackButtonStartColor;
			gradientFilledButton_back.EndColor = Konstanten.BackButtonEndColor;
			gradientFilledButton_back.Text = Texte.button_back_str;
			gradientFilledButton_setup.Bounds = new Rectangle(80, 0, 80, 36);
			gradientFilledButton_setup.StartColor = Konstanten.SetupButtonStartColor;
			gradientFilledButton_setup.EndColor = Konstanten.SetupButtonEndColor;
			gradientFilledButton_setup.Text = Texte.button_grenzwerte_str;
			gradientFilledButton_start.Bounds = new Rectangle(160, 0, 80, 36);
			gradientFilledButton_start.StartColor = Konstanten.StartButtonStartColor;
			gradientFilledButton_start.EndColor = Konstanten.StartButtonEndColor;
			gradientFilledButton_start.Text = Texte.button_start_str;
			gradientFilledButton_info.Bounds = new Rectangle(240, 0, 80, 36);
			gradientFilledButton_info.StartColor = Konstanten.InfoButtonStartColor;
			gradientFilledButton_info.EndColor = Konstanten.InfoButtonEndColor;
			gradientFilledButton_info.Text = Texte.button_info_str;
			// ok and error reuse the setup and start slots at x 80 and 160; InfoForm_Load and
			// InfoForm_Activated switch visibility so only the pair that fits the test shows. ok
			// gets no Text here and keeps its resource text.
			gradientFilledButton_ok.Bounds = new Rectangle(80, 0, 80, 36);
			gradientFilledButton_ok.StartColor = Konstanten.OkButtonStartColor;
			gradientFilledButton_ok.EndColor = Konstanten.OkButtonEndColor;
			gradientFilledButton_error.Bounds = new Rectangle(160, 0, 80, 36);
			gradientFilledButton_error.StartColor = Konstanten.ErrorButtonStartColor;
			gradientFilledButton_error.EndColor = Konstanten.ErrorButtonEndColor;
			gradientFilledButton_error.Text = Texte.button_error_str;


            // The info area fills the upper 180 pixels: the guide text is 90 high below the
            // 30-pixel option row, then the picture (120 wide) and the limit text (200 wide) sit
            // side by side.
            info_panel.Bounds = new Rectangle(0, 0, 320, 180);
            info_panel.Visible = true;
            info_textBox.Bounds = new Rectangle(0, 30, 320, 90);
            info_pictureBox.Bounds = new Rectangle(0, 120, 120, 60);
            gw_textBox.Bounds = new Rectangle(120, 120, 200, 60);

            // All option panels share the 30-pixel row at y 0; InfoForm_Load decides per test
            // which ones show, and PABL_PanelOn and PanelMessArtOn move theirs again.
            skl_panel.Bounds = new Rectangle(0, 0, 320, 30);
            rsl_panel.Bounds = new Rectangle(0, 0, 210, 30);
            pabl_panel.Bounds = new Rectangle(100, 0, 132, 30);
            riso_panel.Bounds = new Rectangle(144, 0, 184, 30);

            // info_pictureBox must hold an image at this point, because SetPictureBox disposes the
            // current image before assigning the new one.
            SetPictureBox(0);
            radioButton_sk1.Bounds = new Rectangle(0, 3, 64, 25);
            radioButton_sk1.Enabled = false;
            radioButton_sk1.Checked = true;
            radioButton_sk1.Text = Texte.info_frm_radioButton_sk1_str;
            
            // Each class button starts where the one before it ends: sk2 at x 64, sk3 at 64 + 68 =
            // 132.
            radioButton_sk2.Bounds = new Rectangle(radioButton_sk1.Width, 3, 68, 25);
            radioButton_sk2.Enabled = false;
            radioButton_sk2.Checked = false;
            radioButton_sk2.Text = Texte.info_frm_radioButton_sk2_str;

            radioButton_sk3.Bounds = new Rectangle(radioButton_sk1.Width + radioButton_sk2.Width, 3, 72, 25);
            radioButton_sk3.Enabled = false;
            radioButton_sk3.Checked = false;
            radioButton_sk3.Text = Texte.info_frm_radioButton_sk3_str;

            // riso_cf takes the same x as sk3 (132); InfoForm_Load shows it in that slot only for
            // RIso when SklStatus bit 8 is set.
            radioButton_riso_cf.Bounds = new Rectangle(radioButton_sk1.Width + radioButton_sk2.Width, 3, 52, 25);
            radioButton_riso_cf.Enabled = false;
            radioButton_riso_cf.Visible = false;
            radioButton_riso_cf.BackColor = skl_panel.BackColor;

            SK_PanelOn();

            // rsl200 is the default; radioButton_rsl_Changed turns it into a cleared SlStatus bit
            // 1 and gw_isl 0.2.
            radioButton_rsl200.Enabled = true;
            radioButton_rsl200.Checked = true;
            radioButton_rsl10.Enabled = true;
            radioButton_rsl10.Checked = false;
            
            RSL_PanelOff();

            radioButton_idiff.Enabled = true;
            radioButton_idiff.Text = Texte.info_frm_radioButton_idiff_str;
            radioButton_idir.Enabled = true;
            radioButton_idir.Text = Texte.info_frm_radioButton_idir_str;
            radioButton_iers.Enabled = true;
            radioButton_iers.Text = Texte.info_frm_radioButton_iers_str;
            radioButton_i_zange.Enabled = true;
            radioButton_i_zange.Text = Texte.info_frm_radioButton_i_zange_str;
            radioButton_idiff.Checked = true;

            PanelMessArtOff();

            // b is disabled and unchecked, so bf is the default choice; checking bf raises
            // radioButton_bf_CheckedChanged, which sets 751Status bit 2.
            radioButton_b.Enabled = false;
            radioButton_b.Checked = false;
            radioButton_bf.Enabled = true;
            radioButton_bf.Checked = true;
            radioButton_cf.Enabled = true;
            radioButton_cf.Checked = false;
            radioButton_defi.Enabled = true;
            radioButton_defi.Checked = false;

            // prim_pe stays the default RIso path, RisoStatus bit 1.
            RISO_PanelOff();
            radioButton_prim_pe.Checked = true;
            radioButton_sek_pe.Enabled = true;
            radioButton_prim_sek.Enabled = true;
            radioButton_prim_pe.Enabled = true;

            PABL_PanelOff();

            PanelMessArtOff();

            // Both boxes start empty; SetInfoBox and SetGrenzWerteBox fill them once a kenner is
            // known.
            info_textBox.Text = null;
            gw_textBox.Text = null;
        }
        //---------------------------------------------------------------
        //		Destructor
        //---------------------------------------------------------------
        ~InfoForm()
        {
            Dispose(false);
        }
        //---------------------------------------------------------------
        //		Info Frm Load Event
        //---------------------------------------------------------------
        private void InfoForm_Load(object sender, System.EventArgs e)
        {
            GeraeteDat geraete_dat;

            // Rebuilds the whole screen from the current kenner and status bits each time Load
            // runs, starting from a neutral panel state.
            MainForm.WaitCursorClr();

            geraete_dat = MainForm.myDaten.GetGeraeteDat();
            // The later branches compare against this copy of the kenner, not against the value
            // held in myDaten.
            test_kenn = MainForm.myDaten.ByteArrayToString(MainForm.myDaten.GetTestKenner());
            msg_netz_spg = false;

            // Neutral state: class row shown, riso_cf and every other option panel hidden, and
            // SklStatus bit 32 cleared, so nothing from the previous test stays on screen. The
            // switch below turns on only what this kenner needs.
            SK_PanelOn();
            radioButton_riso_cf.Visible = false;
            SetPABL_751(false);

            RSL_PanelOff();
            RISO_PanelOff();
            PABL_PanelOff();
            PanelMessArtOff();
            // Without SlStatus bit 2 the texts are cleared and the choices go back to their
            // defaults: idir for PABL, and for IBer when SklStatus bit 1 is set, idiff otherwise,
            // and prim_pe. With the bit set, the earlier choices stay.
            if (!MainForm.myDaten.CheckSlStatus(2))
            {
                info_textBox.Text = null;
                gw_textBox.Text = null;
                if ((test_kenn == "PABL") || ((test_kenn == "IBer") && MainForm.myDaten.CheckSklStatus(1)))
                    radioButton_idir.Checked = true;
                else
                    radioButton_idiff.Checked = true;
                
                radioButton_prim_pe.Checked = true;
            }
            // Copies the current radio states into the status bits, so the bits match the controls
            // even where no CheckedChanged event fired. Setting Checked to the value it already
            // has raises no event. cf and riso_cf share 751Status bit 4.
            if (radioButton_rsl200.Checked) MainForm.myDaten.ClrSlStatus(1);
            if (radioButton_rsl10.Checked) MainForm.myDaten.SetSlStatus(1);

            if (radioButton_b.Checked) MainForm.myDaten.Set751Status(1);
            else										 MainForm.myDaten.Clr751Status(1);

            if (radioButton_bf.Checked) MainForm.myDaten.Set751Status(2);
            else										MainForm.myDaten.Clr751Status(2);

            if ((radioButton_cf.Checked) || (radioButton_riso_cf.Checked)) MainForm.myDaten.Set751Status(4);
            else										MainForm.myDaten.Clr751Status(4);

            if (radioButton_idiff.Checked) MainForm.myDaten.SetMessStatus(1);
            else										MainForm.myDaten.ClrMessStatus(1);

            if (radioButton_idir.Checked) MainForm.myDaten.SetMessStatus(2);
            else										MainForm.myDaten.ClrMessStatus(2);

            if (radioButton_iers.Checked) MainForm.myDaten.SetMessStatus(4);
            else										MainForm.myDaten.ClrMessStatus(4);

            if (radioButton_i_zange.Checked) MainForm.myDaten.SetMessStatus(8);
            else                        MainForm.myDaten.ClrMessStatus(8);

            if (radioButton_sk1.Checked) MainForm.myDaten.SetSklStatus(1);
            else                        MainForm.myDaten.ClrSklStatus(1);

            if (radioButton_sk2.Checked) MainForm.myDaten.SetSklStatus(2);
            else                        MainForm.myDaten.ClrSklStatus(2);

            if (radioButton_sk3.Checked) MainForm.myDaten.SetSklStatus(4);
            else                        MainForm.myDaten.ClrSklStatus(4);

            // Presets from bits of the device data's pr_ablauf, tested in this order so only the
            // first match applies. For RIso, bit 0x20000000 checks riso_cf; otherwise 0x00200000
            // picks sk1, 0x00400000 sk2, and 0x00800000 or 0x00100000 sk3. For example 0x00600000
            // gives sk1. Each check raises that button's handler.
            if ((test_kenn == "RIso") && ((geraete_dat.pr_ablauf & 0x20000000) == 0x20000000)) MainForm.InfoFrm.SetRISO_CF_751(true); 
            else if ((geraete_dat.pr_ablauf & 0x00200000) == 0x00200000) MainForm.InfoFrm.SetSkl_1(true);
            else if ((geraete_dat.pr_ablauf & 0x00400000) == 0x00400000) MainForm.InfoFrm.SetSkl_2(true);
            else if (((geraete_dat.pr_ablauf & 0x00800000) == 0x00800000)||((geraete_dat.pr_ablauf & 0x00100000) == 0x00100000)) MainForm.InfoFrm.SetSkl_3(true);

            // With SlStatus bit 2 set, every option panel is disabled, and with it the radio
            // buttons inside, so the presets cannot be changed on screen.
            if (MainForm.myDaten.CheckSlStatus(2))
            {
                skl_panel.Enabled = false;
                rsl_panel.Enabled = false;
                riso_panel.Enabled = false;
                panel_mess_art.Enabled = false;
                pabl_panel.Enabled = false;
            }
            else
            {
                skl_panel.Enabled = true;
                rsl_panel.Enabled = true;
                riso_panel.Enabled = true;
                panel_mess_art.Enabled = true;
                pabl_panel.Enabled = true;
            }
            // Per-test layout: the title comes from Texte and the needed panels are shown. IEA and
            // kenners not listed keep the neutral state set above.
            switch (test_kenn)
            {
                // Sichtk has no measurement, so setup and start give way to ok and error, whose
                // DialogResult values OK and No close the form with that result.
                case "Sichtk":
                    Text = Texte.info_frm_sicht_tst_str;
                    gradientFilledButton_setup.Enabled = false;
                    gradientFilledButton_setup.Visible = false;
                    gradientFilledButton_start.Enabled = false;
                    gradientFilledButton_start.Visible = false;
                    gradientFilledButton_ok.Enabled = true;
                    gradientFilledButton_ok.Visible = true;
                    gradientFilledButton_error.Enabled = true;
                    gradientFilledButton_error.Visible = true;
                    SK_PanelOff();
                    RSL_PanelOff();
                    break;
                case "RSL":
                    radioButton_sk1.Visible = true;
                    radioButton_sk2.Visible = true;
                    // sk3 is hidden when SklStatus bit 8 is set, and the same bit picks between
                    // the 751 and 701_702 titles.
                    radioButton_sk3.Visible = (MainForm.myDaten.CheckSklStatus(8)) ? false : true;
                    if (MainForm.myDaten.CheckSklStatus(8)) Text = Texte.info_frm_rsl_tst_751_str;
                    else                                      Text = Texte.info_frm_rsl_tst_701_702_str;

                    RSL_PanelOn();
                    break;
                case "RIso":
                    radioButton_sk1.Visible = true;
                    radioButton_sk2.Visible = true;
                    radioButton_sk3.Visible = (MainForm.myDaten.CheckSklStatus(8)) ? false : true;
                    // When bit 8 is set, riso_cf is shown in sk3's place (same x).
                    radioButton_riso_cf.Visible = (MainForm.myDaten.CheckSklStatus(8)) ? true : false;
                    if (MainForm.myDaten.CheckSklStatus(8)) Text = Texte.info_frm_riso_tst_751_str;
                    else                                      Text = Texte.info_frm_riso_tst_701_702_str;
                    RISO_PanelOn();
                    break;
                case "IEA":
                    break;
                case "IPE":
                    // IPE and IBer hide all three class buttons, so PanelMessArtOn adds no width
                    // and places the measuring panel at sk1's x, 0.
                    Text = Texte.info_frm_ipe_tst_701_702_str; 
                    radioButton_sk1.Visible = false;
                    radioButton_sk2.Visible = false;
                    radioButton_sk3.Visible = false;
                    PanelMessArtOn();
                    break;
                case "IABL":
                    Text = Texte.info_frm_iabl_tst_751_str; 
                    radioButton_sk1.Visible = true;
                    radioButton_sk2.Visible = true;
                    radioButton_sk3.Visible = (MainForm.myDaten.CheckSklStatus(8)) ? false : true;
                    PanelMessArtOn();
                    break;
                // SetPABL_751(true) must come before PanelMessArtOn, which reads SklStatus bit 32
                // to place its panel after pabl_panel and to disable idiff and i_zange.
                case "PABL":
                    Text = Texte.info_frm_iabl_pab_tst_str; 
                    radioButton_sk1.Visible = false;
                    radioButton_sk2.Visible = false;
                    SetPABL_751(true);
                    PABL_PanelOn();
                    PanelMessArtOn();
                    break;
                case "IBer":
                        Text = Texte.info_frm_ib_tst_str;
                        radioButton_sk1.Visible = false;
                        radioButton_sk2.Visible = false;
                        radioButton_sk3.Visible = false;
                        PanelMessArtOn();
                    break;
                // The title depends on SklStatus bits 8 and 2, giving four texts.
                case "Funkt":
                        radioButton_sk1.Visible = true;
                        radioButton_sk2.Visible = true;
                        radioButton_sk3.Visible = (MainForm.myDaten.CheckSklStatus(8)) ? false : true;
                        if (MainForm.myDaten.CheckSklStatus(8)){
                             if(MainForm.myDaten.CheckSklStatus(2))Text =     Texte.info_frm_funkt_tst_751_str_sk2;
                            else                                    Text =     Texte.info_frm_funkt_tst_751_str_sk1;}
                        else{
                             if(MainForm.myDaten.CheckSklStatus(2))Text =     Texte.info_frm_funkt_tst_701_702_str_sk2;
                            else                                    Text =     Texte.info_frm_funkt_tst_701_702_str_sk1;}
                    break;
                case "PELV":
                    Text = Texte.info_frm_pelv_tst_str; 
                    SK_PanelOff();
                    break;
                // PELV and Kabel hide the class row; SetInfoBox still reads the class buttons for
                // PELV.
                case "Kabel":
                    Text = Texte.info_frm_kabel_tst_str;
                    SK_PanelOff();
                    break;
                 case "Durchg": 
                    Text = Texte.info_frm_durchg_tst_str; 
                    break;
                default: break;
            }
            // The boxes are filled after the switch because SetInfoBox reads the checked and
            // visible states the switch has just set.
            SetInfoBox();
            SetGrenzWerteBox();
            // With SlStatus bit 2 set, two cases start the test at once without the start button:
            // IPE with iers checked, and RIso with RisoStatus bit 1 set and neither sk2 nor sk3
            // checked. For example RIso with prim_pe and sk1 starts; RIso with sk2 does not.
            if (MainForm.myDaten.CheckSlStatus(2))
            {
                if (((test_kenn == "IPE") && radioButton_iers.Checked) ||
                    ((test_kenn == "RIso") && MainForm.myDaten.CheckRisoStatus(1) && !radioButton_sk2.Checked && !radioButton_sk3.Checked))
                {
                    button_start_Click(this, EventArgs.Empty);
                }
            }
        }

        private void InfoForm_Activated(object sender, EventArgs e)
        {
			// Restores the buttons whenever the form is activated, which re-enables back, setup
			// and start after their click handlers disabled them. For Sichtk, start, info, ok and
			// error keep the state Load gave them, while setup is enabled and shown in every case.
			gradientFilledButton_back.Enabled = true;
			gradientFilledButton_back.Visible = true;
			gradientFilledButton_setup.Enabled = true;
			gradientFilledButton_setup.Visible = true;
			if (test_kenn != "Sichtk")
			{
				gradientFilledButton_start.Enabled = true;
				gradientFilledButton_start.Visible = true;
				gradientFilledButton_info.Enabled = true;
				gradientFilledButton_info.Visible = true;
				gradientFilledButton_ok.Enabled = false;
				gradientFilledButton_ok.Visible = false;
				gradientFilledButton_error.Enabled = false;
				gradientFilledButton_error.Visible = false;
			}
			
        }

        private void InfoForm_Deactivate(object sender, EventArgs e)
        {
            // Processes pending window messages when the form loses activation.
            Application.DoEvents();
        }
        //---------------------------------------------------------------
        //		Anschluss Test
        //---------------------------------------------------------------
        public DialogResult AnschlussTest()
        {
            // 0 is DialogResult.None; every path that reaches a return after the first step sets a
            // real value.
            DialogResult result = 0;

            // Runs up to two TestForm steps, VerbrSpg and then Durchg, each under its own kenner,
            // and restores the saved kenner after each one. Bit 0x00000002 of pr_ablauf_getestet
            // is set before the first step, whatever its outcome.
            save_test_kenn = MainForm.myDaten.ByteArrayToString(MainForm.myDaten.GetTestKenner());
            MainForm.pr_ablauf_getestet |= 0x00000002;
            MainForm.myDaten.SetTestKenner(MainForm.myDaten.StringToByteArray("VerbrSpg"));

            // TestForm is created once and reused; form_in_aktion is reset before each ShowDialog.
            if (MainForm.TestFrm == null) MainForm.TestFrm = new TestForm();
            MainForm.TestFrm.form_in_aktion = false;
            MainForm.TestFrm.ShowDialog();
            MainForm.InfoFrm.Refresh();
            MainForm.myDaten.SetTestKenner(MainForm.myDaten.StringToByteArray(save_test_kenn));

            // If the first step ends in No, bit 0x02 of pr_ablauf_not_ok is set and msg_str_45 is
            // shown. Any result other than OK is returned as it is, and the second step does not
            // run.
            if (MainForm.TestFrm.DialogResult != DialogResult.OK)
            {
                if (MainForm.TestFrm.DialogResult == DialogResult.No)
                {
                    MainForm.pr_ablauf_not_ok |= 0x02;
                    MainForm.myMessageBox.Show(Texte.msg_str_45, Texte.msg_str_caption_2, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                }
                return MainForm.TestFrm.DialogResult;
            }

            // PELV needs only the first step and returns OK; this path does not set
            // anschl_test_ok.
            if (save_test_kenn == "PELV")
            {
                result = DialogResult.OK;
                return result;
            }

            {
                // After a 250 ms pause the same TestForm runs again under the Durchg kenner.
                System.Threading.Thread.Sleep(250);
                MainForm.myDaten.SetTestKenner(MainForm.myDaten.StringToByteArray("Durchg"));
                MainForm.TestFrm.form_in_aktion = false;
                MainForm.TestFrm.ShowDialog();
                MainForm.InfoFrm.Refresh();
                MainForm.myDaten.SetTestKenner(MainForm.myDaten.StringToByteArray(save_test_kenn));

                // Only an Abort of the second step is passed straight through; any other result
                // goes on to the check of mw_durchg_r.
                if (MainForm.TestFrm.DialogResult != DialogResult.Abort)
                {
                    // For any kenner except Kabel, a value of 100.0 or more asks msg_str_13 with
                    // No as default, and No gives No. Otherwise, with bit 0x04 of
                    // IniConfig.SystemEinstellung set, a value under 0.01 asks msg_str_38, and No
                    // sets bit 0x02 of pr_ablauf_not_ok and gives Abort. For example 150 under RSL
                    // asks msg_str_13; 150 under Kabel gives OK.
                    float m_wert = MainForm.myDaten.GetDurchGangMwDat().mw_durchg_r;
                    if ((save_test_kenn != "Kabel") && (m_wert >= 100.0))
                    {
                        if (MainForm.myMessageBox.Show(Texte.msg_str_13, Texte.msg_str_caption_3,
                            MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.No)
                        {
                            result = DialogResult.No;
                        }
                        else result = DialogResult.OK;
                    }
                    else if ((IniConfig.SystemEinstellung & 0x04) == 0x04)
                    {
                        if (m_wert < 0.01f)
                        {
                            if (MainForm.myMessageBox.Show(Texte.msg_str_38, Texte.msg_str_caption_2,
                                MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2) == DialogResult.No)
                            {
                                MainForm.pr_ablauf_not_ok |= 0x02;
                                result = DialogResult.Abort;
                            }
                            else result = DialogResult.OK;
                        }
                        else result = DialogResult.OK;
                    }
                    else
                        result = DialogResult.OK;

                    // Only an OK outcome sets anschl_test_ok, which lets button_start_Click skip
                    // this test on later starts.
                    if (result == DialogResult.OK)
                    {
                        MainForm.anschl_test_ok = true;
                    }
                    return result;
                }
                else
                    return MainForm.TestFrm.DialogResult;
            }
        }

        public DialogResult SpgPE_NetzTest()
        {
            // Runs one TestForm step under the SpgPENetz kenner, then restores the saved kenner.
            // Any result other than Abort goes to the check of mw_spg_u: under 5.0, for example
            // 3.2, shows msg_str_42 and returns Abort; 5.0 or more, for example 230, returns OK.
            DialogResult result = 0;

            save_test_kenn = MainForm.myDaten.ByteArrayToString(MainForm.myDaten.GetTestKenner());
            MainForm.myDaten.SetTestKenner(MainForm.myDaten.StringToByteArray("SpgPENetz"));

            if (MainForm.TestFrm == null) MainForm.TestFrm = new TestForm();
            MainForm.TestFrm.form_in_aktion = false;
            MainForm.TestFrm.ShowDialog();
            MainForm.myDaten.SetTestKenner(MainForm.myDaten.StringToByteArray(save_test_kenn));

            if (MainForm.TestFrm.DialogResult != DialogResult.Abort)
            {
                if (MainForm.myDaten.GetSpgPE_NetzMwDat().mw_spg_u < 5.0F)
                {
                    MainForm.myMessageBox.Show(Texte.msg_str_42, Texte.msg_str_caption_2, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    result = DialogResult.Abort;
                }
                else result = DialogResult.OK;

                return result;
            }
            else
                return MainForm.TestFrm.DialogResult;
        }


        private void button_setup_Click(object sender, System.EventArgs e)
        {
            // The button is disabled against a second click and re-enabled by InfoForm_Activated.
            // MainForm.setup_parameter is set to 1 before the dialog opens.
            gradientFilledButton_setup.Enabled = false;
            MainForm.setup_parameter = 1;
            MainForm.WaitCursorOn();

            // SetupForm is created once and kept in MainForm.setupFrm; it gets DasHauptfenster
            // only at creation.
            if (MainForm.setupFrm == null)
            {
                MainForm.setupFrm = new SetupForm();
                MainForm.setupFrm.DasHauptfenster = DasHauptfenster;
            }
            GwDat gw_dat = MainForm.myDaten.GetGwDat();
            // Loads the current limit data into tabs 0 to 8 (nine calls) before the modal dialog
            // opens; after it closes, SetGrenzWerteBox reads the limits again, so edits show at
            // once.
            for (int i = 0; i < 9; i++)
                MainForm.setupFrm.SetTabSetupValue(i, gw_dat);
            MainForm.setupFrm.ShowDialog();
            SetGrenzWerteBox();
        }

        private void button_back_Click(object sender, System.EventArgs e)
        {
            // The designer gives this button DialogResult Abort, so the click itself closes the
            // modal form with Abort; the handler only blocks a second click.
            gradientFilledButton_back.Enabled = false;
        }

        private void button_start_Click(object sender, System.EventArgs e)
        {
            // Disabled at once, and every early return below leaves it disabled until
            // InfoForm_Activated enables it again.
            gradientFilledButton_start.Enabled = false;
            // Test auf Fehlerstatus Netzspannung vorhanden
            if (MainForm.myDaten.CheckErrStatus(0x04))
            {
                MainForm.myMessageBox.Show(Texte.msg_str_42, Texte.msg_str_caption_2, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                return;
            }
            // The terms are checked left to right and stop at the first true one, so AnschlussTest
            // runs only when SlStatus bit 2 is clear and anschl_test_ok is false. When it runs and
            // does not return OK, the handler does nothing more.
            if (MainForm.myDaten.CheckSlStatus(2) || ((!MainForm.anschl_test_ok) && (AnschlussTest() == DialogResult.OK)) || (MainForm.anschl_test_ok))
            {
                // For these kenners, when MessStatus bit 4 is clear, the error bit is checked
                // again and msg_str_3 is asked with No as default. Without SlStatus bit 2 the
                // question comes at every start; with it, only until it has been answered Yes once
                // since the last load.
                if ((test_kenn == "Funkt") || (test_kenn == "IPE") || (test_kenn == "IABL") || (test_kenn == "PABL") || (test_kenn == "IBer"))
                {
                    if (!MainForm.myDaten.CheckMessStatus(0x04)) // Test IErs nicht vorhanden
                    {
                        if (MainForm.myDaten.CheckErrStatus(0x04)) // Netzspannungsfehler vorhanden ?
                        {
                            MainForm.myMessageBox.Show(Texte.msg_str_42, Texte.msg_str_caption_2, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                            return;
                        }
                        else
                        {
                            if ((!MainForm.myDaten.CheckSlStatus(0x02)) || ((MainForm.myDaten.CheckSlStatus(0x02)) && !msg_netz_spg))
                            {
                                if (MainForm.myMessageBox.Show(Texte.msg_str_3, Texte.msg_str_caption_2,
                                                            MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2) == DialogResult.No)
                                {
                                    return;
                                }
                                msg_netz_spg = true;
                            }
                        }
                    }
                }
                // For RSL, when SysStatus bit 0x0080 is clear, msg_str_43 must be answered Yes
                // before the test runs.
                if (test_kenn == "RSL")
                {
                    if (!MainForm.myDaten.CheckSysStatus(0x0080))
                    {
                        DialogResult msgresult = MainForm.myMessageBox.Show(Texte.msg_str_43, Texte.msg_str_caption_2,
                            MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2);
                        if (msgresult == DialogResult.No) return;
                    }
                }
                if (MainForm.TestFrm == null)
                    MainForm.TestFrm = new TestForm();

                MainForm.TestFrm.form_in_aktion = false;
                MainForm.TestFrm.ShowDialog();
                // Setting DialogResult on this modal form closes it, so the caller of ShowDialog
                // receives the TestForm result.
                DialogResult = MainForm.TestFrm.DialogResult;
            }
        }

        private void button_info_Click(object sender, EventArgs e)
        {
            // Maps the kenner to a HilfeForm type number; kenners not listed, such as IEA or
            // Durchg, pass 0. The help form is disposed right after it closes, since a form shown
            // with ShowDialog is not disposed when it closes.
            int type = 0;

            switch (test_kenn)
            {
                case "Sichtk":
                    type = 2;
                    break;
                case "RSL":
                    type = 24;
                    break;
                case "RIso":
                    type = 25;
                    break;
                case "IPE":
                    type = 26;
                    break;
                case "IABL":
                    type = 28;
                    break;
                case "PABL":
                    type = 29;
                    break;
                case "IBer":
                    type = 27;
                    break;
                case "Funkt":
                    type = 30;
                    break;
                case "PELV":
                    type = 32;
                    break;
                case "Kabel":
                    type = 31;
                    break;
                case "Auto":
                    type = 33;
                    break;
                default:
                    break;
            }

            HilfeForm frm = new HilfeForm(type);
            frm.ShowDialog();
            frm.Dispose();

        }

        
        /// <summary>
        /// Public setters for the radio buttons. Setting Checked to a new value raises the matching
        /// CheckedChanged handler, which writes the status bit and refreshes both boxes; setting
        /// the value it already has raises nothing. Checking sk1, sk2 or sk3 unchecks the other
        /// buttons in skl_panel.
        /// </summary>
        public void SetSkl_1(bool mode)
        {
            radioButton_sk1.Checked = mode;
        }
        public void SetSkl_2(bool mode)
        {
            radioButton_sk2.Checked = mode;
        }
        public void SetSkl_3(bool mode)
        {
            radioButton_sk3.Checked = mode;
        }
        /// <summary>
        /// Has no radio button behind it: it writes SklStatus bit 32 directly, which
        /// SetErsAblStrom, SetAblStrom and PanelMessArtOn read, and it does not refresh the boxes.
        /// </summary>
        public void SetPABL_751(bool mode)
        {
            if (mode) MainForm.myDaten.SetSklStatus(32);
            else MainForm.myDaten.ClrSklStatus(32);
        }
        public void SetB_751(bool mode)
        {
            radioButton_b.Checked = mode;
        }
        public void SetBF_751(bool mode)
        {
            radioButton_bf.Checked = mode;
        }
        public void SetCF_751(bool mode)
        {
            radioButton_cf.Checked = mode;
        }
        public void SetDefi_751(bool mode)
        {
            radioButton_defi.Checked = mode;
        }
        public void SetIDiff(bool mode)
        {
            radioButton_idiff.Checked = mode;
        }
        public void SetIDir(bool mode)
        {
            radioButton_idir.Checked = mode;
        }
        public void SetIErs(bool mode)
        {
            radioButton_iers.Checked = mode;
        }
        public void SetIZange(bool mode)
        {
            radioButton_i_zange.Checked = mode;
        }
        /// <summary>
        /// Keeps SklStatus bits 0x08 and 0x10 exclusive: true sets 0x08 and clears 0x10, false does
        /// the reverse. Bit 0x08 is the one the rest of this form tests to choose the 751 texts,
        /// pictures and limits. Neither box is refreshed here.
        /// </summary>
        public void SetVDE_751(bool mode)
        {
            if (mode)
            {
                MainForm.myDaten.SetSklStatus(0x08);
                MainForm.myDaten.ClrSklStatus(0x10);
            }
            else
            {
                MainForm.myDaten.SetSklStatus(0x10);
                MainForm.myDaten.ClrSklStatus(0x08);
            }
        }
        public void SetRISO_CF_751(bool mode)
        {
            radioButton_riso_cf.Checked = mode;
        }
        public void SetRSL_200(bool mode)
        {
            radioButton_rsl200.Checked = mode;
        }
        public void SetRSL_10(bool mode)
        {
            radioButton_rsl10.Checked = mode;
        }
        //---------------------------------------------------------------
        //		Skl 1  Changed Event
        //---------------------------------------------------------------
        private void radioButton_sk1_CheckedChanged(object sender, System.EventArgs e)
        {
            // When checked, sets SklStatus bit 1, updates title and measuring panel for IPE and
            // IABL, then refreshes both boxes. When unchecked it only clears the bit; in a switch,
            // the handler of the newly checked button does the refresh.
            if (radioButton_sk1.Checked)
            {
                MainForm.myDaten.SetSklStatus(1);
                switch (test_kenn)
                {
                    case "IEA":
                        break;
                    case "IPE":
                        Text = Texte.info_frm_ipe_tst_701_702_str;
                        PanelMessArtOn();
                        break;
                    case "IABL":
                        Text = Texte.info_frm_iabl_tst_751_str;
                        PanelMessArtOn();
                        break;
                    default:
                        break;
                }
                SetInfoBox();
                SetGrenzWerteBox();
            }
            else MainForm.myDaten.ClrSklStatus(1);
        }
        //---------------------------------------------------------------
        //		Skl 2  Changed Event
        //---------------------------------------------------------------
        private void radioButton_sk2_CheckedChanged(object sender, System.EventArgs e)
        {
            // Same pattern as sk1, with SklStatus bit 2; only IABL changes the title here.
            if (radioButton_sk2.Checked)
            {
                MainForm.myDaten.SetSklStatus(2);
                switch (test_kenn)
                {
                    case "IEA":
                        break;
                    case "IABL":
                        Text = Texte.info_frm_iabl_tst_751_str;
                        PanelMessArtOn();
                        break;
                    default:
                        break;
                }
                SetInfoBox();
                SetGrenzWerteBox();
            }
            else MainForm.myDaten.ClrSklStatus(2);
        }
        //---------------------------------------------------------------
        //		Skl 3  Changed Event
        //---------------------------------------------------------------
        private void radioButton_sk3_CheckedChanged(object sender, System.EventArgs e)
        {
            // sk3 maps to SklStatus bit 4 and changes no title.
            if (radioButton_sk3.Checked)
            {
                MainForm.myDaten.SetSklStatus(4);
                SetInfoBox();
                SetGrenzWerteBox();
            }
            else
                MainForm.myDaten.ClrSklStatus(4);
        }
        //---------------------------------------------------------------
        //		Prim_PE  Changed Event
        //---------------------------------------------------------------
        private void radioButton_prim_pe_CheckedChanged(object sender, System.EventArgs e)
        {
            // Unlike the class buttons, the RIso path buttons refresh both boxes on check and on
            // uncheck, so a switch refreshes twice, and the later call sees both bits updated.
            if (radioButton_prim_pe.Checked)
                MainForm.myDaten.SetRisoStatus(1);
            else
                MainForm.myDaten.ClrRisoStatus(1);
            SetInfoBox();
            SetGrenzWerteBox();
        }
        //---------------------------------------------------------------
        //		Sek_PE  Changed Event
        //---------------------------------------------------------------
        private void radioButton_sek_pe_CheckedChanged(object sender, System.EventArgs e)
        {
            // sek_pe maps to RisoStatus bit 2, which SetInfoBox and SetGrenzWerteBox test before
            // bit 4.
            if (radioButton_sek_pe.Checked)
                MainForm.myDaten.SetRisoStatus(2);
            else
                MainForm.myDaten.ClrRisoStatus(2);
            SetInfoBox();
            SetGrenzWerteBox();
        }
        //---------------------------------------------------------------
        //		Sek_Prim  Changed Event
        //---------------------------------------------------------------
        private void radioButton_prim_sek_CheckedChanged(object sender, System.EventArgs e)
        {
            // prim_sek maps to RisoStatus bit 4.
            if (radioButton_prim_sek.Checked)
                MainForm.myDaten.SetRisoStatus(4);
            else
                MainForm.myDaten.ClrRisoStatus(4);
            SetInfoBox();
            SetGrenzWerteBox();
        }
        
        //---------------------------------------------------------------
        //		PABL B Changed Event
        //---------------------------------------------------------------
        private void radioButton_b_CheckedChanged(object sender, System.EventArgs e)
        {
            // b, bf, cf and defi map to 751Status bits 1, 2, 4 and 8; b and defi belong to
            // skl_panel's group, bf and cf to pabl_panel's.
            if (radioButton_b.Checked)
                MainForm.myDaten.Set751Status(1);
            else
                MainForm.myDaten.Clr751Status(1);
            SetInfoBox();
            SetGrenzWerteBox();
        }
        //---------------------------------------------------------------
        //		PABL BF Changed Event
        //---------------------------------------------------------------
        private void radioButton_bf_CheckedChanged(object sender, System.EventArgs e)
        {
            if (radioButton_bf.Checked)
                MainForm.myDaten.Set751Status(2);
            else
                MainForm.myDaten.Clr751Status(2);
            SetInfoBox();
            SetGrenzWerteBox();
        }
        //---------------------------------------------------------------
        //		PABL CF Changed Event
        //---------------------------------------------------------------
        private void radioButton_cf_CheckedChanged(object sender, System.EventArgs e)
        {
            // cf shares 751Status bit 4 with riso_cf, so whichever of the two handlers runs last
            // decides that bit.
            if (radioButton_cf.Checked)
                MainForm.myDaten.Set751Status(4);
            else
                MainForm.myDaten.Clr751Status(4);
            SetInfoBox();
            SetGrenzWerteBox();
        }
        //---------------------------------------------------------------
        //		PABL Defi Changed Event
        //---------------------------------------------------------------
        private void radioButton_defi_CheckedChanged(object sender, System.EventArgs e)
        {
            if (radioButton_defi.Checked)
                MainForm.myDaten.Set751Status(8);
            else
                MainForm.myDaten.Clr751Status(8);
            SetInfoBox();
            SetGrenzWerteBox();
        }
        //---------------------------------------------------------------
        //		RISO CF Changed Event
        //---------------------------------------------------------------
        private void radioButton_riso_cf_CheckedChanged(object sender, System.EventArgs e)
        {
            // In 751 mode SetGrenzWerteBox tests this bit first for RIso, which selects gw_751_cf.
            if (radioButton_riso_cf.Checked) MainForm.myDaten.Set751Status(4);
            else MainForm.myDaten.Clr751Status(4);
            SetInfoBox();
            SetGrenzWerteBox();
        }
        //---------------------------------------------------------------
        //		Mess Art Changed Event
        //---------------------------------------------------------------
        private void radioButton_mess_art_CheckedChanged(object sender, System.EventArgs e)
        {
            // Shared by all four measuring buttons, so a switch raises it once for the button
            // losing the check and once for the one gaining it. Each call reads which button is
            // checked now, sets its MessStatus bit (idiff 1, idir 2, iers 4, i_zange 8) and clears
            // the other three, so both calls leave the same bits. With none checked the bits stay
            // as they were.
            if (radioButton_idiff.Checked)
            {
                MainForm.myDaten.SetMessStatus(1);
                MainForm.myDaten.ClrMessStatus(2);
                MainForm.myDaten.ClrMessStatus(4);
                MainForm.myDaten.ClrMessStatus(8);
            }
            else if (radioButton_idir.Checked)
            {
                MainForm.myDaten.SetMessStatus(2);
                MainForm.myDaten.ClrMessStatus(1);
                MainForm.myDaten.ClrMessStatus(4);
                MainForm.myDaten.ClrMessStatus(8);
            }
            else if (radioButton_iers.Checked)
            {
                MainForm.myDaten.SetMessStatus(4);
                MainForm.myDaten.ClrMessStatus(1);
                MainForm.myDaten.ClrMessStatus(2);
                MainForm.myDaten.ClrMessStatus(8);
            }
            else if (radioButton_i_zange.Checked)
            {
                MainForm.myDaten.SetMessStatus(8);
                MainForm.myDaten.ClrMessStatus(4);
                MainForm.myDaten.ClrMessStatus(1);
                MainForm.myDaten.ClrMessStatus(2);
            }
            SetInfoBox();
            SetGrenzWerteBox();
        }

        private void checkBox_zange_CheckStateChanged(object sender, EventArgs e)
        {
            if (radioButton_idir.Checked) MainForm.myDaten.SetMessStatus(8);
            else MainForm.myDaten.ClrMessStatus(8);
            SetInfoBox();
            SetGrenzWerteBox();
        }

        private void radioButton_rsl_Changed(object sender, EventArgs e)
        {
            // Shared by rsl200 and rsl10, so it runs for both sides of a switch. rsl200 clears
            // SlStatus bit 1 and sets gw_isl to 0.2; rsl10 sets the bit and 10.0. The data is
            // stored through SetRSLGwDat before SetGrenzWerteBox reads it again, and with neither
            // checked gw_isl keeps its stored value.
            RSLGwDat rsl_gw_dat = MainForm.myDaten.GetRSLGwDat();
            if (radioButton_rsl200.Checked)
            {
                MainForm.myDaten.ClrSlStatus(1);
                rsl_gw_dat.gw_isl = 0.2F;
            }
            else if (radioButton_rsl10.Checked)
            {
                MainForm.myDaten.SetSlStatus(1);
                rsl_gw_dat.gw_isl = 10.0F;
            }
            MainForm.myDaten.SetRSLGwDat(rsl_gw_dat);
            SetInfoBox();
            SetGrenzWerteBox();
        }
        //---------------------------------------------------------------
        //		Set I n f o B o x
        //---------------------------------------------------------------
        public void SetInfoBox()
        {
            // Chooses the guide text and picture index for the current test from test_kenn, the
            // checked radios and the status bits, and reads the bits without changing them, so
            // callers update the bits first. Where no listed condition matches, the text or
            // picture stays as it was.
            switch (test_kenn)
            {
                case "Sichtk":
                    info_textBox.Text = Texte.info_frm_sicht;
                    // In 751 mode (SklStatus bit 8) sk1 and sk2 give pictures 5 and 6 and sk3
                    // changes nothing; otherwise sk1, sk2 and sk3 give 0, 1 and 4.
                    if (MainForm.myDaten.CheckSklStatus(8))
                    {
                        if (radioButton_sk1.Checked) SetPictureBox(5);
                        else if (radioButton_sk2.Checked) SetPictureBox(6);
                    }
                    else
                    {
                        if (radioButton_sk1.Checked) SetPictureBox(0);
                        else if (radioButton_sk2.Checked) SetPictureBox(1);
                        else if (radioButton_sk3.Checked) SetPictureBox(4);
                    }
                    break;
                case "RSL":
                    // The text follows SlStatus bit 2; the picture is 6 with SklStatus bit 8 and 3
                    // without it.
                    if(MainForm.myDaten.CheckSlStatus(2))info_textBox.Text = Texte.info_frm_rsl_autom;
                    else                                 info_textBox.Text = Texte.info_frm_rsl;
                    if (MainForm.myDaten.CheckSklStatus(8)) SetPictureBox(6);
                    else                                   SetPictureBox(3);
                    break;
                case "RIso":
                    // riso_cf is tested first, then sk1, sk2 and sk3; within each, RisoStatus bit
                    // 2 comes before bit 4, and the prim_pe text is the fallback. For example sk2
                    // outside 751 mode with bit 4 gives riso3_sk2 and picture 10.
                    if (radioButton_riso_cf.Checked)
                    {
                        info_textBox.Text = Texte.info_frm_riso3_sk1;
                        if (MainForm.myDaten.CheckSklStatus(8)) SetPictureBox(7);
                        else SetPictureBox(10);
                    }
                    else if (radioButton_sk1.Checked)
                    {
                        if (MainForm.myDaten.CheckSklStatus(8))
                        {
                            if (MainForm.myDaten.CheckRisoStatus(2))
                            {
                                info_textBox.Text = Texte.info_frm_riso2_sk1;
                                SetPictureBox(7);
                            }
                            else if (MainForm.myDaten.CheckRisoStatus(4))
                            {
                                info_textBox.Text = Texte.info_frm_riso3_sk1;
                                SetPictureBox(7);
                            }
                            else
                            {
                                info_textBox.Text = Texte.info_frm_riso1_sk1;
                                SetPictureBox(5);
                            }
                        }
                        else
                        {
                            if (MainForm.myDaten.CheckRisoStatus(2))
                            {
                                info_textBox.Text = Texte.info_frm_riso2_sk1;
                                SetPictureBox(9);
                            }
                            else if (MainForm.myDaten.CheckRisoStatus(4))
                            {
                                info_textBox.Text = Texte.info_frm_riso3_sk1;
                                SetPictureBox(10);
                            }
                            else
                            {
                                info_textBox.Text = Texte.info_frm_riso1_sk1;
                                SetPictureBox(0);
                            }
                        }
                    }
                    else if (radioButton_sk2.Checked)
                    {
                        if (MainForm.myDaten.CheckSklStatus(8))
                        {
                            if (MainForm.myDaten.CheckRisoStatus(2))
                            {
                                info_textBox.Text = Texte.info_frm_riso2_sk2;
                                SetPictureBox(14);
                            }
                            else if (MainForm.myDaten.CheckRisoStatus(4))
                            {
                                info_textBox.Text = Texte.info_frm_riso3_sk2;
                                SetPictureBox(7);
                            }
                            else
                            {
                                info_textBox.Text = Texte.info_frm_riso1_sk2;
                                SetPictureBox(6);
                            }
                        }
                        else
                        {
                            if (MainForm.myDaten.CheckRisoStatus(2))
                            {
                                info_textBox.Text = Texte.info_frm_riso2_sk2;
                                SetPictureBox(9);
                            }
                            else if (MainForm.myDaten.CheckRisoStatus(4))
                            {
                                info_textBox.Text = Texte.info_frm_riso3_sk2;
                                SetPictureBox(10);
                            }
                            else
                            {
                                info_textBox.Text = Texte.info_frm_riso1_sk2;
                                SetPictureBox(8);
                            }
                        }
                    }
                    else if (radioButton_sk3.Checked)
                    {
                        // In 751 mode sk3 uses picture 6 for every path, and only the text
                        // changes.
                        if (MainForm.myDaten.CheckSklStatus(8))
                        {
                            SetPictureBox(6);
                            if (MainForm.myDaten.CheckRisoStatus(2))
                                info_textBox.Text = Texte.info_frm_riso2_sk3;
                            else if (MainForm.myDaten.CheckRisoStatus(4))
                                info_textBox.Text = Texte.info_frm_riso3_sk3;
                            else
                                info_textBox.Text = Texte.info_frm_riso1_sk3;
                        }
                        else
                        {
                            if (MainForm.myDaten.CheckRisoStatus(2))
                            {
                                info_textBox.Text = Texte.info_frm_riso2_sk3;
                                SetPictureBox(12);
                            }
                            else if (MainForm.myDaten.CheckRisoStatus(4))
                            {
                                info_textBox.Text = Texte.info_frm_riso3_sk3;
                                SetPictureBox(13);
                            }
                            else
                            {
                                info_textBox.Text = Texte.info_frm_riso1_sk3;
                                SetPictureBox(11);
                            }
                        }
                    }
                    break;
                case "IEA":
                    // Only sk1 and sk2 are handled here; with sk3 or riso_cf checked the box keeps
                    // its content.
                    if (radioButton_sk1.Checked)
                    {
                        info_textBox.Text = Texte.info_frm_iea_sk1;
                        SetPictureBox(0);
                    }
                    else if (radioButton_sk2.Checked)
                    {
                        info_textBox.Text = Texte.info_frm_iea_sk2;
                        SetPictureBox(1);
                    }
                    break;
                case "IPE":
                    // IPE ignores the class choice and uses picture 0; only SlStatus bit 2 changes
                    // the text.
                    if (MainForm.myDaten.CheckSlStatus(2))info_textBox.Text = Texte.info_frm_ipe_sk1_autom;
                    else                                  info_textBox.Text = Texte.info_frm_ipe_sk1;
                    SetPictureBox(0);
                    break;
                case "IABL":
                    // sk2 and a visible, checked riso_cf share the sk2 text; the picture is 6 in
                    // 751 mode, otherwise 0 for sk1 and 1 for sk2.
                    if (radioButton_sk1.Checked)
                    {
                        if (MainForm.myDaten.CheckSlStatus(2))info_textBox.Text = Texte.info_frm_iabl_sk1_autom;
                        else                                info_textBox.Text = Texte.info_frm_iabl_sk1;
                        if (MainForm.myDaten.CheckSklStatus(8)) SetPictureBox(6);
                        else SetPictureBox(0);
                    }
                    else if (radioButton_sk2.Checked || ((radioButton_riso_cf.Visible && radioButton_riso_cf.Checked)))
                    {
                        if (MainForm.myDaten.CheckSlStatus(2)) info_textBox.Text = Texte.info_frm_iabl_sk2_autom;
                        else info_textBox.Text = Texte.info_frm_iabl_sk2;
                        if (MainForm.myDaten.CheckSklStatus(8)) SetPictureBox(6);
                        else SetPictureBox(1);
                    }
                    break;
                case "PABL":
                    // PABL has one fixed text and picture 7, whatever the class or type choice.
                    info_textBox.Text = Texte.info_frm_pabl;
                    SetPictureBox(7);
                    break;
                case "IBer":
                    if (MainForm.myDaten.CheckSlStatus(2))info_textBox.Text = Texte.info_frm_ib_vde701_702_autom;
                    else                                info_textBox.Text = Texte.info_frm_ib_vde701_702;
                    SetPictureBox(1);
                    break;
                
                case "Funkt":
                    // sk2 and sk3 share the sk2 text; the picture is 5 or 6 in 751 mode, otherwise
                    // 0 or 1.
                    if (radioButton_sk1.Checked)
                    {
                        info_textBox.Text = Texte.info_frm_funkt_sk1;
                        if (MainForm.myDaten.CheckSklStatus(8)) SetPictureBox(5);
                        else      SetPictureBox(0);
                    }
                    else if (radioButton_sk2.Checked || radioButton_sk3.Checked)
                    {
                       info_textBox.Text = Texte.info_frm_funkt_sk2;
                        if (MainForm.myDaten.CheckSklStatus(8)) SetPictureBox(6);
                        else            SetPictureBox(1);
                    }
                    break;
                case "PELV":
                    info_textBox.Text = Texte.info_frm_pelv;
                    // sk1 and sk2 both give picture 15, sk3 gives 4.
                    if (radioButton_sk1.Checked) SetPictureBox(15);
                    else if (radioButton_sk2.Checked) SetPictureBox(15);
                    else if (radioButton_sk3.Checked) SetPictureBox(4);
                    break;
                case "Kabel":
                    // Kabel has one fixed text and picture 2.
                    info_textBox.Text = Texte.info_frm_kabel;
                    SetPictureBox(2);
                    break;
                default:
                    break;
            }
        }
        //---------------------------------------------------------------
        //		Set G r e n z W e r t e B o x
        //---------------------------------------------------------------
        public void SetGrenzWerteBox()
        {
            // Looks up the limits for the current test and stores them through SetGrenzWert1, plus
            // SetGrenzWert2 for RSL, RIso and Kabel. It also writes them with units into
            // gw_textBox. The numbers use custom ToString formats, so the current culture's
            // decimal separator appears. Kenners not listed leave the box and the stored limits
            // unchanged.
            float gw1;
            GeraeteDat geraete_dat = MainForm.myDaten.GetGeraeteDat();
            switch (test_kenn)
            {
                case "Sichtk":
                    gw_textBox.Text="";
                    break;
                case "RSL":
                    // Without SlStatus bit 2, conductor length and cross-section come from the RSL
                    // limit data; with it, MainForm.SetRSLWert gets rsl_gw_dat by ref and may
                    // change it using the device data.
                    RSLGwDat rsl_gw_dat = MainForm.myDaten.GetRSLGwDat();
                    if (!MainForm.myDaten.CheckSlStatus(2))
                    {
                        geraete_dat.leit_laenge = rsl_gw_dat.gw_leit_laenge;
                        geraete_dat.leit_quersch = rsl_gw_dat.gw_leit_quersch;
                    }
                    else
                        MainForm.SetRSLWert(ref rsl_gw_dat, geraete_dat);

                    // gw1 is gw_rsl_751 in 751 mode, gw_rsl otherwise. Format 0.## keeps up to two
                    // decimals and drops trailing zeros, so 0.3 shows 0.3 and 0.256 shows 0.26;
                    // the length uses ##0.# (12.34 shows 12.3), and gw_isl uses #0.#, so 0.2 and
                    // 10 show as 0.2 and 10.
                    if (MainForm.myDaten.CheckSklStatus(8)) gw1 = rsl_gw_dat.gw_rsl_751;
                    else                             gw1 = rsl_gw_dat.gw_rsl;
                    MainForm.myDaten.SetGrenzWert1(gw1);
                    MainForm.myDaten.SetGrenzWert2(geraete_dat.leit_laenge);
                    gw_textBox.Text = Texte.info_frm_gw_rsl_str + " = " +
                                        gw1.ToString("0.##") + " " + Texte.general_text_siemens_omega_1_str + "\r\n" +
                                        Texte.info_frm_gw_sl_laenge_str + " = " +
                                        geraete_dat.leit_laenge.ToString("##0.#") + " " + Texte.general_text_m_str + "\r\n" +
                                        Texte.info_frm_gw_isl_str + " = " +
                                        rsl_gw_dat.gw_isl.ToString("#0.#") + " " + Texte.general_text_a_str;
                    break;
                case "RIso":
                    RIsoGwDat riso_gw_dat;
                    riso_gw_dat = MainForm.myDaten.GetRIsoGwDat();
                    float gw_iso;
                    float gw_uiso;
                    String label;

                    // Insulation limit, first match wins. Outside 751 mode: SklStatus bit 4 gives
                    // gw_sk3, RisoStatus bit 2 or 4 gives gw_sk2, SklStatus bit 2 gives gw_sk2,
                    // else gw_sk1, so sk1 with sek_pe already uses gw_sk2. In 751 mode: 751Status
                    // bit 4 gives gw_751_cf, RisoStatus bit 2 or 4 gives gw_sk2_751, else
                    // gw_sk1_751.
                    if (!MainForm.myDaten.CheckSklStatus(8))
                    {
                        if (MainForm.myDaten.CheckSklStatus(4)) gw_iso = riso_gw_dat.gw_sk3;
                        else if (MainForm.myDaten.CheckRisoStatus(2) || MainForm.myDaten.CheckRisoStatus(4)) gw_iso = riso_gw_dat.gw_sk2;
                        else if (MainForm.myDaten.CheckSklStatus(2)) gw_iso = riso_gw_dat.gw_sk2;
                        else gw_iso = riso_gw_dat.gw_sk1;
                    }
                    else
                    {
                        if (MainForm.myDaten.Check751Status(4)) gw_iso = riso_gw_dat.gw_751_cf;
                        else if (MainForm.myDaten.CheckRisoStatus(2) || MainForm.myDaten.CheckRisoStatus(4)) gw_iso = riso_gw_dat.gw_sk2_751;
                        else gw_iso = riso_gw_dat.gw_sk1_751;
                    }
                    // Label and test voltage follow the path, RisoStatus bit 2 before bit 4, with
                    // prim_pe as the fallback; the class part of the label tests SklStatus bit 4
                    // before bit 2.
                    if (MainForm.myDaten.CheckRisoStatus(2))
                    {
                        if (MainForm.myDaten.CheckSklStatus(4)) label = Texte.info_frm_str_label_riso2_sk3;
                        else if (MainForm.myDaten.CheckSklStatus(2)) label = Texte.info_frm_str_label_riso2_sk2;
                        else label = Texte.info_frm_str_label_riso2_sk1;
                        gw_uiso = riso_gw_dat.gw_uiso_sek_pe;
                    }
                    else if (MainForm.myDaten.CheckRisoStatus(4))
                    {
                        if (MainForm.myDaten.CheckSklStatus(4)) label = Texte.info_frm_str_label_riso3_sk3;
                        else if (MainForm.myDaten.CheckSklStatus(2)) label = Texte.info_frm_str_label_riso3_sk2;
                        else label = Texte.info_frm_str_label_riso3_sk1;
                        gw_uiso = riso_gw_dat.gw_uiso_prim_sek;
                    }
                    else
                    {
                        if (MainForm.myDaten.CheckSklStatus(4)) label = Texte.info_frm_str_label_riso1_sk3;
                        else if (MainForm.myDaten.CheckSklStatus(2)) label = Texte.info_frm_str_label_riso1_sk2;
                        else label = Texte.info_frm_str_label_riso1_sk1;
                        gw_uiso = riso_gw_dat.gw_uiso_prim_pe;
                    }
                    MainForm.myDaten.SetGrenzWert1(gw_iso);
                    MainForm.myDaten.SetGrenzWert2(gw_uiso);

                    gw_textBox.Text = label + "\r\n";
                    if (MainForm.myDaten.CheckRisoStatus(2)) gw_textBox.Text += Texte.info_frm_gw_riso2_str;
                    else if (MainForm.myDaten.CheckRisoStatus(4)) gw_textBox.Text += Texte.info_frm_gw_riso3_str;
                    else gw_textBox.Text += Texte.info_frm_gw_riso1_str;
                    // The resistance uses ##0.## (2 shows 2, 0.256 shows 0.26) and the voltage
                    // ##0, so 499.6 shows 500.
                    gw_textBox.Text += " = " + gw_iso.ToString("##0.##") + " " + Texte.general_text_megaohm_str + "\r\n" +
                        Texte.info_frm_gw_uiso_str + " = " + gw_uiso.ToString("##0") + " " + Texte.general_text_v002_str;
                    break;
                 case "IEA":
                    // The limit comes from SetErsAblStrom; the label is the IEA text when
                    // SklStatus bit 1 is set and the IB text otherwise. #0.0## keeps one to three
                    // decimals: 5 shows 5.0 and 0.1234 shows 0.123.
                    float ea_gw1 = SetErsAblStrom();
                    MainForm.myDaten.SetGrenzWert1(ea_gw1);
                    if (MainForm.myDaten.CheckSklStatus(1)) gw_textBox.Text = Texte.info_frm_gw_iea_str + " = " + ea_gw1.ToString("#0.0##") + " " + Texte.general_text_ma_str;
                    else gw_textBox.Text = Texte.info_frm_gw_ib_str + " = " + ea_gw1.ToString("#0.0##") + " " + Texte.general_text_ma_str;
                    break;
                case "IPE":
                    float pe_gw1;
                    // iers uses SetErsAblStrom, every other type SetAblStrom; the second line
                    // names the type from the radio that is checked.
                    if (radioButton_iers.Checked) pe_gw1 = SetErsAblStrom();
                    else pe_gw1 = SetAblStrom();
                    MainForm.myDaten.SetGrenzWert1(pe_gw1);
                    gw_textBox.Text = Texte.info_frm_gw_ipe_str + " = " + pe_gw1.ToString("#0.0##") + " " + Texte.general_text_ma_str + "\r\n";
                    if (radioButton_idiff.Checked) gw_textBox.Text += Texte.info_frm_gw_diff_mess_str;
                    else if (radioButton_idir.Checked) gw_textBox.Text += Texte.info_frm_gw_dir_mess_str;
                    else if (radioButton_iers.Checked) gw_textBox.Text += Texte.info_frm_gw_iers_mess_str;
                    else if (radioButton_i_zange.Checked) gw_textBox.Text += Texte.info_frm_gw_zangen_diff_mess_str;
                    break;
                case "IABL":
                    float abl_gw1;
                    if (radioButton_iers.Checked) abl_gw1 = SetErsAblStrom();
                    else abl_gw1 = SetAblStrom();

                    MainForm.myDaten.SetGrenzWert1(abl_gw1);
                    // Same label rule as IEA: the IABL text with SklStatus bit 1, the IB text
                    // otherwise.
                    if (MainForm.myDaten.CheckSklStatus(1)) gw_textBox.Text = Texte.info_frm_gw_iabl_str + " = " + abl_gw1.ToString("#0.0##") + " " + Texte.general_text_ma_str + "\r\n";
                    else gw_textBox.Text = Texte.info_frm_gw_ib_str + " = " + abl_gw1.ToString("#0.0##") + " " + Texte.general_text_ma_str + "\r\n";
                    if (radioButton_idiff.Checked) gw_textBox.Text += Texte.info_frm_gw_diff_mess_str;
                    else if (radioButton_idir.Checked) gw_textBox.Text += Texte.info_frm_gw_dir_mess_str;
                    else if (radioButton_iers.Checked) gw_textBox.Text += Texte.info_frm_gw_iers_mess_str;
                    else if (radioButton_i_zange.Checked) gw_textBox.Text += Texte.info_frm_gw_zangen_diff_mess_str;
                    break;
                case "PABL":
                    float pabl_gw1;
                    if (radioButton_iers.Checked) pabl_gw1 = SetErsAblStrom();
                    else pabl_gw1 = SetAblStrom();

                    MainForm.myDaten.SetGrenzWert1(pabl_gw1);
                    gw_textBox.Text = Texte.info_frm_gw_pabl_str + " = " + pabl_gw1.ToString("#0.0##") + " " + Texte.general_text_ma_str + "\r\n";
                    if (radioButton_idiff.Checked) gw_textBox.Text += Texte.info_frm_gw_diff_mess_str;
                    else if (radioButton_idir.Checked) gw_textBox.Text += Texte.info_frm_gw_dir_mess_str;
                    else if (radioButton_iers.Checked) gw_textBox.Text += Texte.info_frm_gw_iers_mess_str;
                    else if (radioButton_i_zange.Checked) gw_textBox.Text += Texte.info_frm_gw_zangen_diff_mess_str;
                    break;
                case "IBer":
                    // IBer takes gw_ib directly, with no class or 751 choice.
                    IBGwDat ib_gw_dat = MainForm.myDaten.GetIBGwDat();
                    gw1 = ib_gw_dat.gw_ib;
                    
                    MainForm.myDaten.SetGrenzWert1(gw1);
                    gw_textBox.Text = Texte.info_frm_gw_ib_str + " = " + gw1.ToString("#0.0##") + " " + Texte.general_text_ma_str + "\r\n";
                    if (radioButton_idiff.Checked)
                    {
                        if (radioButton_i_zange.Checked) gw_textBox.Text += Texte.info_frm_gw_zangen_diff_mess_str;
                        else                            gw_textBox.Text += Texte.info_frm_gw_diff_mess_str;
                    }
                    else if (radioButton_idir.Checked) gw_textBox.Text += Texte.info_frm_gw_dir_mess_str;
                    else if (radioButton_iers.Checked) gw_textBox.Text += Texte.info_frm_gw_iers_mess_str;
                    break;
                case "Funkt":
                    float funkt_gw1;
                    // iers uses SetErsAblStrom. Otherwise FunktGwDat applies: outside 751 mode
                    // SklStatus bit 1 gives gw_ifehler_sk1 and anything else gw_ifehler_sk2; in
                    // 751 mode SklStatus bit 2 gives gw_ifehler_sk2_751 and anything else
                    // gw_ifehler_sk1_751. With neither bit set, that gives the sk2 value outside
                    // 751 mode and the sk1 value inside it.
                    if (radioButton_iers.Checked)
                        funkt_gw1 = SetErsAblStrom();
                    else
                    {
                        FunktGwDat funkt_gw_dat = MainForm.myDaten.GetFunktGwDat();
                        if (!MainForm.myDaten.CheckSklStatus(8))
                        {
                            if (MainForm.myDaten.CheckSklStatus(1)) funkt_gw1 = SetSK1AblStrom(funkt_gw_dat.gw_ifehler_sk1);
                            else funkt_gw1 = funkt_gw_dat.gw_ifehler_sk2;
                        }
                        else
                        {
                            if (MainForm.myDaten.CheckSklStatus(2)) funkt_gw1 = funkt_gw_dat.gw_ifehler_sk2_751;
                            else funkt_gw1 = funkt_gw_dat.gw_ifehler_sk1_751;
                        }
                    }
                    MainForm.myDaten.SetGrenzWert1(funkt_gw1);
                    if (MainForm.myDaten.CheckSklStatus(1)) gw_textBox.Text = Texte.info_frm_gw_funkt_str + " = " + funkt_gw1.ToString("#0.0##") + " " + Texte.general_text_ma_str + "\r\n";
                    else gw_textBox.Text = Texte.info_frm_gw_ib_str + " = " + funkt_gw1.ToString("#0.0##") + " " + Texte.general_text_ma_str + "\r\n";
                    if (radioButton_i_zange.Checked) gw_textBox.Text += Texte.info_frm_gw_zangen_diff_mess_str;
                    else gw_textBox.Text += Texte.info_frm_gw_diff_mess_str;
                    break;
                case "PELV":
                    PelvGwDat pelv_gw_dat = MainForm.myDaten.GetPelvGwDat();
                    // Without SlStatus bit 2 the output voltage is replaced by gw_pelv_upe before
                    // it is stored; with it, the device data's own u_ausg is the limit, shown in
                    // whole volts by ##0.
                    if (!MainForm.myDaten.CheckSlStatus(2)) geraete_dat.u_ausg = pelv_gw_dat.gw_pelv_upe;
                    MainForm.myDaten.SetGrenzWert1(geraete_dat.u_ausg);
                    gw_textBox.Text = Texte.info_frm_gw_pelv_str1 + " = " + geraete_dat.u_ausg.ToString("##0") + " " + Texte.general_text_v002_str;
                    break;
                case "Kabel":
                    KabelGwDat kabel_gw_dat = MainForm.myDaten.GetKabelGwDat();
                    SysGwDat sys_gw_dat = MainForm.myDaten.GetSysGwDat();
                    // Without SlStatus bit 2, length, cross-section and conductor count come from
                    // the cable limit data. gw_kabel_rleitung is read after the by-ref
                    // BerechneLeitungswiderstand call, and the limit adds gw_r_stecker_konst: for
                    // example 0.3 + 0.1 = 0.4, shown by ##0.### as 0.4.
                    if (!MainForm.myDaten.CheckSlStatus(2))
                    {
                        geraete_dat.leit_laenge = kabel_gw_dat.gw_kabel_leit_laenge;
                        geraete_dat.leit_quersch = kabel_gw_dat.gw_kabel_leit_quersch;
                        geraete_dat.anz_leiter = kabel_gw_dat.gw_kabel_anz_leiter;
                    }
                    MainForm.BerechneLeitungswiderstand(ref kabel_gw_dat , geraete_dat);
                    MainForm.myDaten.SetGrenzWert1(kabel_gw_dat.gw_kabel_rleitung + sys_gw_dat.gw_r_stecker_konst);
                    MainForm.myDaten.SetGrenzWert2(geraete_dat.leit_laenge);
                    gw_textBox.Text = Texte.info_frm_gw_kabel_str + "\r\n = " +
                                        (kabel_gw_dat.gw_kabel_rleitung + sys_gw_dat.gw_r_stecker_konst).ToString("##0.###")
                                        + " " + Texte.general_text_omega_00_str;
                    break;
                default:
                    break;
            }
        }
        
        /// <summary>
        /// Returns gw_iabl as passed; the sk1 lookups in SetErsAblStrom, SetAblStrom and the Funkt
        /// branch all go through it.
        /// </summary>
        public float SetSK1AblStrom(float gw_iabl)
        {
            MainForm.myDaten.GetGeraeteDat();
            return(gw_iabl);
        }

        /// <summary>
        /// Limit for the iers type, taken from IEAGwDat by status bits, first match wins. Outside
        /// 751 mode: SklStatus bit 2 gives gw_sk2, else gw_sk1. In 751 mode: bit 32 picks by
        /// 751Status bit 8, then bit 4, else bf; next SklStatus bit 2; then zusatz_pruef bits 0x01,
        /// 0x02, 0x04 and 0x08; else gw_sk1_751. For example zusatz_pruef 0x06 matches 0x02 first
        /// and gives gw_751_anm_2.
        /// </summary>
        public float SetErsAblStrom()
        {
            ZusatzDat zusatz_dat = MainForm.myDaten.GetZusatzDat();
            IEAGwDat iea_gw_dat = MainForm.myDaten.GetIEAGwDat();
            float iea_gw1;
            if (!MainForm.myDaten.CheckSklStatus(8))
            {
                if (MainForm.myDaten.CheckSklStatus(2)) iea_gw1 = iea_gw_dat.gw_sk2;
                else iea_gw1 = SetSK1AblStrom(iea_gw_dat.gw_sk1);
            }
            else
            {
                if (MainForm.myDaten.CheckSklStatus(32)) //PABL751
                {
                    if (MainForm.myDaten.Check751Status(8)) iea_gw1 = iea_gw_dat.gw_pabl_defi;
                    else if (MainForm.myDaten.Check751Status(4)) iea_gw1 = iea_gw_dat.gw_pabl_cf;
                    else iea_gw1 = iea_gw_dat.gw_pabl_bf;
                }
                else if (MainForm.myDaten.CheckSklStatus(2)) iea_gw1 = iea_gw_dat.gw_sk2_751;
                else if ((zusatz_dat.zusatz_pruef & 0x01u) == 0x01u) iea_gw1 = iea_gw_dat.gw_751_anm_1;
                else if ((zusatz_dat.zusatz_pruef & 0x02u) == 0x02u) iea_gw1 = iea_gw_dat.gw_751_anm_2;
                else if ((zusatz_dat.zusatz_pruef & 0x04u) == 0x04u) iea_gw1 = iea_gw_dat.gw_751_roent_m_sl;
                else if ((zusatz_dat.zusatz_pruef & 0x08u) == 0x08u) iea_gw1 = iea_gw_dat.gw_751_roent_o_sl;
                else iea_gw1 = iea_gw_dat.gw_sk1_751;
            }
            return (iea_gw1);
        }

        /// <summary>
        /// Same scheme over IABLGwDat, used for every type except iers. In the bit 32 branch,
        /// 751Status bit 1 gives gw_iabl_sk2_751, bit 2 the bf value, else the cf value. Only
        /// zusatz_pruef bits 0x01 and 0x02 are tested, so 0x04 in 751 mode falls through to
        /// gw_iabl_sk1_751.
        /// </summary>
        public float SetAblStrom()
        {
            ZusatzDat zusatz_dat = MainForm.myDaten.GetZusatzDat();
            IABLGwDat iabl_gw_dat = MainForm.myDaten.GetIABLGwDat();
            float iabl_gw1;
            if (!MainForm.myDaten.CheckSklStatus(8))
            {
                if (MainForm.myDaten.CheckSklStatus(2)) iabl_gw1 = iabl_gw_dat.gw_iabl_sk2;
                else iabl_gw1 = SetSK1AblStrom(iabl_gw_dat.gw_iabl_sk1);
            }
            else
            {
                if (MainForm.myDaten.CheckSklStatus(32)) // PABL 751
                {
                    if (MainForm.myDaten.Check751Status(1)) iabl_gw1 = iabl_gw_dat.gw_iabl_sk2_751;
                    else if (MainForm.myDaten.Check751Status(2)) iabl_gw1 = iabl_gw_dat.gw_iabl_pabl_bf_ac;
                    else iabl_gw1 = iabl_gw_dat.gw_iabl_pabl_cf_ac;
                }
                else if (MainForm.myDaten.CheckSklStatus(2)) iabl_gw1 = iabl_gw_dat.gw_iabl_sk2_751;
                else if ((zusatz_dat.zusatz_pruef & 0x01u) == 0x01u) iabl_gw1 = iabl_gw_dat.gw_iabl_751_anm_1_3;
                else if ((zusatz_dat.zusatz_pruef & 0x02u) == 0x02u) iabl_gw1 = iabl_gw_dat.gw_iabl_751_anm_2;
                else iabl_gw1 = iabl_gw_dat.gw_iabl_sk1_751;
            }
            return (iabl_gw1);
        }

        /// <summary>
        /// index must be 0 to 15. ImageList hands out a copy of the image on each indexer read, so
        /// the shown image belongs to the picture box until the next call disposes it.
        /// </summary>
        public void SetPictureBox(byte index)
        {
            info_pictureBox.Image.Dispose();
            info_pictureBox.Image = imageList1.Images[index];
        }

        public void SK_PanelOn()
        {
            // BringToFront puts the class row above the other option panels that share its row.
            skl_panel.Visible = true;
            skl_panel.BringToFront();
        }
        public void SK_PanelOff()
        {
            skl_panel.Visible = false;
        }
        public void PABL_PanelOn()
        {
            // Shows bf and cf, hides b and defi, and places pabl_panel after the last visible
            // class button. Starting from sk1 at x 0 with widths 64, 68 and 72, a visible sk3
            // gives 204, sk2 as the last visible 132, sk1 alone 64, none 0. If defi is checked, or
            // none of the four is, bf gets checked, which raises its handler.
            radioButton_b.Enabled = false; radioButton_b.Visible = false;
            radioButton_bf.Enabled = true; radioButton_bf.Visible = true;
            radioButton_cf.Enabled = true; radioButton_cf.Visible = true;
            radioButton_defi.Enabled = false; radioButton_defi.Visible = false;
            int loc_x = radioButton_sk1.Location.X;
            if (radioButton_sk3.Visible)        loc_x += (radioButton_sk1.Width + radioButton_sk2.Width + radioButton_sk3.Width);
            else if (radioButton_sk2.Visible) loc_x += (radioButton_sk1.Width + radioButton_sk2.Width);
            else if (radioButton_sk1.Visible) loc_x += radioButton_sk1.Width;
            pabl_panel.Bounds = new Rectangle(loc_x, 0, 132, 30);
            if (radioButton_defi.Checked || (!radioButton_b.Checked && !radioButton_bf.Checked && !radioButton_cf.Checked && !radioButton_defi.Checked)) radioButton_bf.Checked = true;
            radioButton_bf.Visible = true;
            radioButton_bf.Bounds = new Rectangle(0, 3, 36, 25);
            radioButton_cf.Bounds = new Rectangle(44, 3, 36, 25);
            pabl_panel.Visible = true;
            pabl_panel.BringToFront();
        }
        public void PABL_PanelOff()
        {
            pabl_panel.Visible = false;
        }
        public void PanelMessArtOn()
        {
            // Enables all four types, then disables idiff and i_zange for IBer with SklStatus bit
            // 1 and for the PABL case. A checked button stays checked when disabled, so
            // InfoForm_Load checks idir first for these cases when SlStatus bit 2 is clear.
            radioButton_idiff.Enabled = true;
            radioButton_idiff.Visible = true;
            radioButton_idir.Enabled = true;
            radioButton_idir.Visible = true;
            radioButton_iers.Enabled = true;
            radioButton_iers.Visible = true;
            radioButton_i_zange.Enabled = true;
            radioButton_i_zange.Visible = true;

            if ((test_kenn == "IBer") && MainForm.myDaten.CheckSklStatus(1))
            {
                radioButton_idiff.Enabled = false;
                radioButton_i_zange.Enabled = false;
            }

            int loc_x;
            // In the PABL case the panel starts at the pabl_panel width, 132; otherwise it goes
            // right after the last visible class button, worked out as in PABL_PanelOn.
            if (MainForm.myDaten.CheckSklStatus(32)) //PABL751
            {
                loc_x = pabl_panel.Width;
                radioButton_idiff.Enabled = false;
                radioButton_i_zange.Enabled = false;
            }
            else
            {
                loc_x = radioButton_sk1.Location.X;
                if (radioButton_sk3.Visible)        loc_x += (radioButton_sk1.Width + radioButton_sk2.Width + radioButton_sk3.Width);
                else if (radioButton_sk2.Visible) loc_x += (radioButton_sk1.Width + radioButton_sk2.Width);
                else if (radioButton_sk1.Visible) loc_x += radioButton_sk1.Width;
            }
            panel_mess_art.Bounds = new Rectangle(loc_x, 0, 205, 30);
            panel_mess_art.Visible = true;
            panel_mess_art.BringToFront();
        }
        public void PanelMessArtOff()
        {
            panel_mess_art.Visible = false;
        }
        public void RSL_PanelOn()
        {
            rsl_panel.Visible = true;
            rsl_panel.BringToFront();
        }
        public void RSL_PanelOff()
        {
            rsl_panel.Visible = false;
        }
        public void RISO_PanelOn()
        {
            riso_panel.Visible = true;
            riso_panel.BringToFront();
        }
        public void RISO_PanelOff()
        {
            riso_panel.Visible = false;
        }
        //=================================================================================================================

        protected override void Dispose(bool disposing)
        {
            // Form.Dispose calls this with true and the finalizer with false; only the true path
            // disposes the components container before the base class cleans up.
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls, applies texts, sizes and images from the form's resources, and
        /// wires the handlers; the constructor then overrides the positions. The containers set the
        /// radio groups: skl_panel, pabl_panel, rsl_panel, panel_mess_art and riso_panel. Error, ok
        /// and back carry DialogResult No, OK and Abort, so a click on them closes the modal form
        /// with that value.
        /// </summary>
        private void InitializeComponent()
        {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InfoForm));
			this.panel_main_tasten = new System.Windows.Forms.Panel();
			this.skl_panel = new System.Windows.Forms.Panel();
			this.radioButton_defi = new System.Windows.Forms.RadioButton();
			this.radioButton_riso_cf = new System.Windows.Forms.RadioButton();
			this.radioButton_b = new System.Windows.Forms.RadioButton();
			this.radioButton_sk3 = new System.Windows.Forms.RadioButton();
			this.radioButton_sk2 = new System.Windows.Forms.RadioButton();
			this.radioButton_sk1 = new System.Windows.Forms.RadioButton();
			this.info_panel = new System.Windows.Forms.Panel();
			this.gw_textBox = new System.Windows.Forms.TextBox();
			this.info_textBox = new System.Windows.Forms.TextBox();
			this.info_pictureBox = new System.Windows.Forms.PictureBox();
			this.rsl_panel = new System.Windows.Forms.Panel();
			this.radioButton_rsl200 = new System.Windows.Forms.RadioButton();
			this.radioButton_rsl10 = new System.Windows.Forms.RadioButton();
			this.imageList1 = new System.Windows.Forms.ImageList();
			this.hilfe_panel = new System.Windows.Forms.Panel();
			this.textBox_hilfe = new System.Windows.Forms.TextBox();
			this.pabl_panel = new System.Windows.Forms.Panel();
			this.radioButton_bf = new System.Windows.Forms.RadioButton();
			this.radioButton_cf = new System.Windows.Forms.RadioButton();
			this.panel_mess_art = new System.Windows.Forms.Panel();
			this.radioButton_i_zange = new System.Windows.Forms.RadioButton();
			this.radioButton_idiff = new System.Windows.Forms.RadioButton();
			this.radioButton_idir = new System.Windows.Forms.RadioButton();
			this.radioButton_iers = new System.Windows.Forms.RadioButton();
			this.riso_panel = new System.Windows.Forms.Panel();
			this.radioButton_prim_sek = new System.Windows.Forms.RadioButton();
			this.radioButton_sek_pe = new System.Windows.Forms.RadioButton();
			this.radioButton_prim_pe = new System.Windows.Forms.RadioButton();
			this.gradientFilledButton_info = new GradientFilledButton();
			this.gradientFilledButton_error = new GradientFilledButton();
			this.gradientFilledButton_ok = new GradientFilledButton();
			this.gradientFilledButton_start = new GradientFilledButton();
			this.gradientFilledButton_back = new GradientFilledButton();
			this.gradientFilledButton_setup = new GradientFilledButton();
			this.panel_main_tasten.SuspendLayout();
			this.skl_panel.SuspendLayout();
			this.info_panel.SuspendLayout();
			this.rsl_panel.SuspendLayout();
			this.hilfe_panel.SuspendLayout();
			this.pabl_panel.SuspendLayout();
			this.panel_mess_art.SuspendLayout();
			this.riso_panel.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel_main_tasten
			// 
			this.panel_main_tasten.Controls.Add(this.gradientFilledButton_info);
			this.panel_main_tasten.Controls.Add(this.gradientFilledButton_error);
			this.panel_main_tasten.Controls.Add(this.gradientFilledButton_ok);
			this.panel_main_tasten.Controls.Add(this.gradientFilledButton_start);
			this.panel_main_tasten.Controls.Add(this.gradientFilledButton_back);
			this.panel_main_tasten.Controls.Add(this.gradientFilledButton_setup);
			resources.ApplyResources(this.panel_main_tasten, "panel_main_tasten");
			this.panel_main_tasten.Name = "panel_main_tasten";
			// 
			// skl_panel
			// 
			this.skl_panel.BackColor = System.Drawing.Color.Orange;
			this.skl_panel.Controls.Add(this.radioButton_defi);
			this.skl_panel.Controls.Add(this.radioButton_riso_cf);
			this.skl_panel.Controls.Add(this.radioButton_b);
			this.skl_panel.Controls.Add(this.radioButton_sk3);
			this.skl_panel.Controls.Add(this.radioButton_sk2);
			this.skl_panel.Controls.Add(this.radioButton_sk1);
			resources.ApplyResources(this.skl_panel, "skl_panel");
			this.skl_panel.Name = "skl_panel";
			// 
			// radioButton_defi
			// 
			resources.ApplyResources(this.radioButton_defi, "radioButton_defi");
			this.radioButton_defi.Name = "radioButton_defi";
			this.radioButton_defi.TabStop = false;
			this.radioButton_defi.CheckedChanged += new System.EventHandler(this.radioButton_defi_CheckedChanged);
			// 
			// radioButton_riso_cf
			// 
			resources.ApplyResources(this.radioButton_riso_cf, "radioButton_riso_cf");
			this.radioButton_riso_cf.Name = "radioButton_riso_cf";
			this.radioButton_riso_cf.TabStop = false;
			this.radioButton_riso_cf.CheckedChanged += new System.EventHandler(this.radioButton_riso_cf_CheckedChanged);
			// 
			// radioButton_b
			// 
			resources.ApplyResources(this.radioButton_b, "radioButton_b");
			this.radioButton_b.Name = "radioButton_b";
			this.radioButton_b.TabStop = false;
			this.radioButton_b.CheckedChanged += new System.EventHandler(this.radioButton_b_CheckedChanged);
			// 
			// radioButton_sk3
			// 
			resources.ApplyResources(this.radioButton_sk3, "radioButton_sk3");
			this.radioButton_sk3.Name = "radioButton_sk3";
			this.radioButton_sk3.TabStop = false;
			this.radioButton_sk3.CheckedChanged += new System.EventHandler(this.radioButton_sk3_CheckedChanged);
			// 
			// radioButton_sk2
			// 
			resources.ApplyResources(this.radioButton_sk2, "radioButton_sk2");
			this.radioButton_sk2.Name = "radioButton_sk2";
			this.radioButton_sk2.TabStop = false;
			this.radioButton_sk2.CheckedChanged += new System.EventHandler(this.radioButton_sk2_CheckedChanged);
			// 
			// radioButton_sk1
			// 
			this.radioButton_sk1.Checked = true;
			resources.ApplyResources(this.radioButton_sk1, "radioButton_sk1");
			this.radioButton_sk1.Name = "radioButton_sk1";
			this.radioButton_sk1.TabStop = false;
			this.radioButton_sk1.CheckedChanged += new System.EventHandler(this.radioButton_sk1_CheckedChanged);
			// 
			// info_panel
			// 
			this.info_panel.Controls.Add(this.gw_textBox);
			this.info_panel.Controls.Add(this.info_textBox);
			this.info_panel.Controls.Add(this.info_pictureBox);
			this.info_panel.Controls.Add(this.skl_panel);
			resources.ApplyResources(this.info_panel, "info_panel");
			this.info_panel.Name = "info_panel";
			// 
			// gw_textBox
			// 
			this.gw_textBox.BackColor = System.Drawing.SystemColors.Info;
			resources.ApplyResources(this.gw_textBox, "gw_textBox");
			this.gw_textBox.Name = "gw_textBox";
			this.gw_textBox.ReadOnly = true;
			// 
			// info_textBox
			// 
			this.info_textBox.BackColor = System.Drawing.SystemColors.Info;
			resources.ApplyResources(this.info_textBox, "info_textBox");
			this.info_textBox.Name = "info_textBox";
			this.info_textBox.ReadOnly = true;
			this.info_textBox.TabStop = false;
			// 
			// info_pictureBox
			// 
			this.info_pictureBox.BackColor = System.Drawing.SystemColors.Window;
			resources.ApplyResources(this.info_pictureBox, "info_pictureBox");
			this.info_pictureBox.Name = "info_pictureBox";
			// 
			// rsl_panel
			// 
			this.rsl_panel.BackColor = System.Drawing.Color.Orange;
			this.rsl_panel.Controls.Add(this.radioButton_rsl200);
			this.rsl_panel.Controls.Add(this.radioButton_rsl10);
			resources.ApplyResources(this.rsl_panel, "rsl_panel");
			this.rsl_panel.Name = "rsl_panel";
			// 
			// radioButton_rsl200
			// 
			this.radioButton_rsl200.Checked = true;
			resources.ApplyResources(this.radioButton_rsl200, "radioButton_rsl200");
			this.radioButton_rsl200.Name = "radioButton_rsl200";
			this.radioButton_rsl200.TabStop = false;
			this.radioButton_rsl200.CheckedChanged += new System.EventHandler(this.radioButton_rsl_Changed);
			// 
			// radioButton_rsl10
			// 
			resources.ApplyResources(this.radioButton_rsl10, "radioButton_rsl10");
			this.radioButton_rsl10.Name = "radioButton_rsl10";
			this.radioButton_rsl10.TabStop = false;
			this.radioButton_rsl10.CheckedChanged += new System.EventHandler(this.radioButton_rsl_Changed);
			// 
			// imageList1
			// 
			resources.ApplyResources(this.imageList1, "imageList1");
			this.imageList1.Images.Clear();
			this.imageList1.Images.Add(((System.Drawing.Image)(resources.GetObject("resource"))));
			this.imageList1.Images.Add(((System.Drawing.Image)(resources.GetObject("resource1"))));
			this.imageList1.Images.Add(((System.Drawing.Image)(resources.GetObject("resource2"))));
			this.imageList1.Images.Add(((System.Drawing.Image)(resources.GetObject("resource3"))));
			this.imageList1.Images.Add(((System.Drawing.Image)(resources.GetObject("resource4"))));
			this.imageList1.Images.Add(((System.Drawing.Image)(resources.GetObject("resource5"))));
			this.imageList1.Images.Add(((System.Drawing.Image)(resources.GetObject("resource6"))));
			this.imageList1.Images.Add(((System.Drawing.Image)(resources.GetObject("resource7"))));
			this.imageList1.Images.Add(((System.Drawing.Image)(resources.GetObject("resource8"))));
			this.imageList1.Images.Add(((System.Drawing.Image)(resources.GetObject("resource9"))));
			this.imageList1.Images.Add(((System.Drawing.Image)(resources.GetObject("resource10"))));
			this.imageList1.Images.Add(((System.Drawing.Image)(resources.GetObject("resource11"))));
			this.imageList1.Images.Add(((System.Drawing.Image)(resources.GetObject("resource12"))));
			this.imageList1.Images.Add(((System.Drawing.Image)(resources.GetObject("resource13"))));
			this.imageList1.Images.Add(((System.Drawing.Image)(resources.GetObject("resource14"))));
			this.imageList1.Images.Add(((System.Drawing.Image)(resources.GetObject("resource15"))));
			// 
			// hilfe_panel
			// 
			this.hilfe_panel.Controls.Add(this.textBox_hilfe);
			resources.ApplyResources(this.hilfe_panel, "hilfe_panel");
			this.hilfe_panel.Name = "hilfe_panel";
			// 
			// textBox_hilfe
			// 
			this.textBox_hilfe.BackColor = System.Drawing.SystemColors.Info;
			resources.ApplyResources(this.textBox_hilfe, "textBox_hilfe");
			this.textBox_hilfe.Name = "textBox_hilfe";
			this.textBox_hilfe.ReadOnly = true;
			this.textBox_hilfe.TabStop = false;
			// 
			// pabl_panel
			// 
			this.pabl_panel.BackColor = System.Drawing.Color.Orange;
			this.pabl_panel.Controls.Add(this.radioButton_bf);
			this.pabl_panel.Controls.Add(this.radioButton_cf);
			resources.ApplyResources(this.pabl_panel, "pabl_panel");
			this.pabl_panel.Name = "pabl_panel";
			// 
			// radioButton_bf
			// 
			resources.ApplyResources(this.radioButton_bf, "radioButton_bf");
			this.radioButton_bf.Name = "radioButton_bf";
			this.radioButton_bf.TabStop = false;
			this.radioButton_bf.CheckedChanged += new System.EventHandler(this.radioButton_bf_CheckedChanged);
			// 
			// radioButton_cf
			// 
			resources.ApplyResources(this.radioButton_cf, "radioButton_cf");
			this.radioButton_cf.Name = "radioButton_cf";
			this.radioButton_cf.TabStop = false;
			this.radioButton_cf.CheckedChanged += new System.EventHandler(this.radioButton_cf_CheckedChanged);
			// 
			// panel_mess_art
			// 
			this.panel_mess_art.BackColor = System.Drawing.Color.Orange;
			this.panel_mess_art.Controls.Add(this.radioButton_i_zange);
			this.panel_mess_art.Controls.Add(this.radioButton_idiff);
			this.panel_mess_art.Controls.Add(this.radioButton_idir);
			this.panel_mess_art.Controls.Add(this.radioButton_iers);
			resources.ApplyResources(this.panel_mess_art, "panel_mess_art");
			this.panel_mess_art.Name = "panel_mess_art";
			// 
			// radioButton_i_zange
			// 
			resources.ApplyResources(this.radioButton_i_zange, "radioButton_i_zange");
			this.radioButton_i_zange.Name = "radioButton_i_zange";
			this.radioButton_i_zange.TabStop = false;
			this.radioButton_i_zange.CheckedChanged += new System.EventHandler(this.radioButton_mess_art_CheckedChanged);
			// 
			// radioButton_idiff
			// 
			this.radioButton_idiff.Checked = true;
			resources.ApplyResources(this.radioButton_idiff, "radioButton_idiff");
			this.radioButton_idiff.Name = "radioButton_idiff";
			this.radioButton_idiff.TabStop = false;
			this.radioButton_idiff.CheckedChanged += new System.EventHandler(this.radioButton_mess_art_CheckedChanged);
			// 
			// radioButton_idir
			// 
			resources.ApplyResources(this.radioButton_idir, "radioButton_idir");
			this.radioButton_idir.Name = "radioButton_idir";
			this.radioButton_idir.TabStop = false;
			this.radioButton_idir.CheckedChanged += new System.EventHandler(this.radioButton_mess_art_CheckedChanged);
			// 
			// radioButton_iers
			// 
			resources.ApplyResources(this.radioButton_iers, "radioButton_iers");
			this.radioButton_iers.Name = "radioButton_iers";
			this.radioButton_iers.TabStop = false;
			this.radioButton_iers.CheckedChanged += new System.EventHandler(this.radioButton_mess_art_CheckedChanged);
			// 
			// riso_panel
			// 
			this.riso_panel.BackColor = System.Drawing.Color.Orange;
			this.riso_panel.Controls.Add(this.radioButton_prim_sek);
			this.riso_panel.Controls.Add(this.radioButton_sek_pe);
			this.riso_panel.Controls.Add(this.radioButton_prim_pe);
			resources.ApplyResources(this.riso_panel, "riso_panel");
			this.riso_panel.Name = "riso_panel";
			// 
			// radioButton_prim_sek
			// 
			resources.ApplyResources(this.radioButton_prim_sek, "radioButton_prim_sek");
			this.radioButton_prim_sek.Name = "radioButton_prim_sek";
			this.radioButton_prim_sek.TabStop = false;
			this.radioButton_prim_sek.CheckedChanged += new System.EventHandler(this.radioButton_prim_sek_CheckedChanged);
			// 
			// radioButton_sek_pe
			// 
			resources.ApplyResources(this.radioButton_sek_pe, "radioButton_sek_pe");
			this.radioButton_sek_pe.Name = "radioButton_sek_pe";
			this.radioButton_sek_pe.TabStop = false;
			this.radioButton_sek_pe.CheckedChanged += new System.EventHandler(this.radioButton_sek_pe_CheckedChanged);
			// 
			// radioButton_prim_pe
			// 
			this.radioButton_prim_pe.Checked = true;
			resources.ApplyResources(this.radioButton_prim_pe, "radioButton_prim_pe");
			this.radioButton_prim_pe.Name = "radioButton_prim_pe";
			this.radioButton_prim_pe.TabStop = false;
			this.radioButton_prim_pe.CheckedChanged += new System.EventHandler(this.radioButton_prim_pe_CheckedChanged);
			// 
			// gradientFilledButton_info
			// 
			this.gradientFilledButton_info.EndColor = System.Drawing.Color.Blue;
			resources.ApplyResources(this.gradientFilledButton_info, "gradientFilledButton_info");
			this.gradientFilledButton_info.Name = "gradientFilledButton_info";
			this.gradientFilledButton_info.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
			this.gradientFilledButton_info.Click += new System.EventHandler(this.button_info_Click);
			// 
			// gradientFilledButton_error
			// 
			this.gradientFilledButton_error.DialogResult = System.Windows.Forms.DialogResult.No;
			this.gradientFilledButton_error.EndColor = System.Drawing.Color.Red;
			resources.ApplyResources(this.gradientFilledButton_error, "gradientFilledButton_error");
			this.gradientFilledButton_error.Name = "gradientFilledButton_error";
			this.gradientFilledButton_error.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
			// 
			// gradientFilledButton_ok
			// 
			this.gradientFilledButton_ok.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.gradientFilledButton_ok.EndColor = System.Drawing.Color.Green;
			resources.ApplyResources(this.gradientFilledButton_ok, "gradientFilledButton_ok");
			this.gradientFilledButton_ok.Name = "gradientFilledButton_ok";
			this.gradientFilledButton_ok.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			// 
			// gradientFilledButton_start
			// 
			this.gradientFilledButton_start.EndColor = System.Drawing.Color.Green;
			resources.ApplyResources(this.gradientFilledButton_start, "gradientFilledButton_start");
			this.gradientFilledButton_start.Name = "gradientFilledButton_start";
			this.gradientFilledButton_start.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.gradientFilledButton_start.Click += new System.EventHandler(this.button_start_Click);
			// 
			// gradientFilledButton_back
			// 
			this.gradientFilledButton_back.DialogResult = System.Windows.Forms.DialogResult.Abort;
			this.gradientFilledButton_back.EndColor = System.Drawing.Color.Green;
			resources.ApplyResources(this.gradientFilledButton_back, "gradientFilledButton_back");
			this.gradientFilledButton_back.Name = "gradientFilledButton_back";
			this.gradientFilledButton_back.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.gradientFilledButton_back.Click += new System.EventHandler(this.button_back_Click);
			// 
			// gradientFilledButton_setup
			// 
			this.gradientFilledButton_setup.EndColor = System.Drawing.Color.Green;
			resources.ApplyResources(this.gradientFilledButton_setup, "gradientFilledButton_setup");
			this.gradientFilledButton_setup.Name = "gradientFilledButton_setup";
			this.gradientFilledButton_setup.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.gradientFilledButton_setup.Click += new System.EventHandler(this.button_setup_Click);
			// 
			// InfoForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.BackColor = System.Drawing.Color.RoyalBlue;
			resources.ApplyResources(this, "$this");
			this.ControlBox = false;
			this.Controls.Add(this.riso_panel);
			this.Controls.Add(this.panel_mess_art);
			this.Controls.Add(this.pabl_panel);
			this.Controls.Add(this.hilfe_panel);
			this.Controls.Add(this.info_panel);
			this.Controls.Add(this.rsl_panel);
			this.Controls.Add(this.panel_main_tasten); 
			this.Name = "InfoForm";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.Deactivate += new System.EventHandler(this.InfoForm_Deactivate);
			this.Load += new System.EventHandler(this.InfoForm_Load);
			this.Activated += new System.EventHandler(this.InfoForm_Activated);
			this.panel_main_tasten.ResumeLayout(false);
			this.skl_panel.ResumeLayout(false);
			this.info_panel.ResumeLayout(false);
			this.rsl_panel.ResumeLayout(false);
			this.hilfe_panel.ResumeLayout(false);
			this.pabl_panel.ResumeLayout(false);
			this.panel_mess_art.ResumeLayout(false);
			this.riso_panel.ResumeLayout(false);
			this.ResumeLayout(false);
        }

    }
}
