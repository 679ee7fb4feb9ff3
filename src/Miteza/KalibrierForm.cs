/*
 * Runs a calibration screen for an attached measuring device. The user picks one of six
 * measurement kinds, and the form switches the device into that mode. A background thread then
 * polls every 250 ms and marshals each pass to the UI thread, which shows raw values next to
 * factor-corrected ones. Correction data changes in three ways: saving typed reference values
 * (factor = reference / raw, or a zero offset for continuity), stepping a factor by 0.005 with the
 * left/right buttons and sending it with OK, or a device-side reset. The UI thread and the poll
 * loop share the static run flag, kalibr_gestartet, kalibr_kenn and mykalibrdat. Load starts the
 * loop, and Closing aborts and joins it.
 */
using System;
using System.Data.SqlServerCe;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace Miteza
{
  /// <summary>
  /// A fixed 320×240 window whose footer strip swaps between two layouts: a single full-width back
  /// button in the selection view, and stop, save and input buttons in the measuring view. Each row
  /// of messwerte_panel pairs a typed reference box, a raw device value box and a corrected value
  /// box.
  /// </summary>
  public class KalibrierForm : System.Windows.Forms.Form
  {
    private object thisLock = new Object();
    /// <summary>
    /// Runs InitializeComponent first, because that creates the controls and applies the resource
    /// layout; the fixed pixel bounds set afterwards therefore override the resource values. The
    /// footer strip starts at y=179, 36 pixels high, and is split into three columns: 0–107,
    /// 107–213 and 213–320.
    /// </summary>
    public  KalibrierForm()
    {
      //
      // Erforderlich für die Designerunterstützung
      //
      InitializeComponent();
      // Bentuzer vordefinierte Einstellungen
      this.Width = 320;
      this.Height = 240;
      this.Text = Texte.kalibr_frm_str;

      // Main-Tasten-Panel
      this.panel_main_tasten.Bounds = new Rectangle(0, 179, 320, 36);

      this.gradientFilledButton_back.Bounds = new Rectangle(0, 0, 107, 36);
      this.gradientFilledButton_back.StartColor = Konstanten.BackButtonStartColor;
      this.gradientFilledButton_back.EndColor = Konstanten.BackButtonEndColor;
      this.gradientFilledButton_back.Text = Texte.button_back_str;

      this.gradientFilledButton_save.Bounds = new Rectangle(107, 0, 106, 36);
      this.gradientFilledButton_save.StartColor = Konstanten.SaveButtonStartColor;
      this.gradientFilledButton_save.EndColor = Konstanten.SaveButtonEndColor;
      this.gradientFilledButton_save.Text = Texte.button_save_str;

      this.gradientFilledButton_eingabe.Bounds = new Rectangle(213, 0, 107, 36);
      this.gradientFilledButton_eingabe.StartColor = Konstanten.EingabeButtonStartColor;
      this.gradientFilledButton_eingabe.EndColor = Konstanten.EingabeButtonEndColor;
      this.gradientFilledButton_eingabe.Text = Texte.button_eingabe_str;

      // Stop takes exactly the back button's slot, so only one of the two may be visible at a
      // time; SetButtonBack and SetButtonStopEingabeSave keep that pairing.
      this.gradientFilledButton_stop.Bounds = new Rectangle(0, 0, 107, 36);
      this.gradientFilledButton_stop.StartColor = Konstanten.StopButtonStartColor;
      this.gradientFilledButton_stop.EndColor = Konstanten.StopButtonEndColor;
      this.gradientFilledButton_stop.Text = Texte.button_stop_str;

      // Hidden here and shown only by the consumer ("Funkt") mode button. CheckKalibrWert later
      // rewrites its text from the device's polarity bit.
      this.gradientFilledButton_polarity.Bounds = new Rectangle(50, 141, 53, 36);
      this.gradientFilledButton_polarity.StartColor = Konstanten.PolarityButtonStartColor;
      this.gradientFilledButton_polarity.EndColor = Konstanten.PolarityButtonEndColor;
      this.gradientFilledButton_polarity.Text = "L-N";
      this.gradientFilledButton_polarity.Visible = false;

      // Panels
      this.button_verbr_kalibr.Text = Texte.kalibr_frm_button_verbr_str;
      this.button_iso_kalibr.Text = Texte.kalibr_frm_button_iso_str;
      this.button_iea_kalibr.Text = Texte.kalibr_frm_button_iea_str;
      this.button_rsl_kalibr.Text = Texte.kalibr_frm_button_rsl_str;
      this.button_pelv_kalibr.Text = Texte.kalibr_frm_button_pelv_str;
      this.button_durchg_kalibr.Text = Texte.kalibr_frm_button_durchg_str;
      this.button_kalibr_reset.Text = Texte.kalibr_frm_button_reset_str;
      // Fills the whole area above the footer strip (rows 0–177, the footer begins at 179). Its
      // visibility alternates with the mode selection buttons.
      this.messwerte_panel.Bounds = new Rectangle(0, 0, 320, 178);

    }
    /// <summary>
    /// Passes false, so Dispose skips the components container and only the base class cleanup
    /// runs.
    /// </summary>
    ~KalibrierForm()
    {
      Dispose(false);
    }

    #region Vom Windows Form-Designer generierter Code              que: Setup

    /// <summary>
    /// Erforderliche Designervariable.
    /// </summary>
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.MainMenu mainMenu1;
    private System.Windows.Forms.Panel panel_main_tasten;
    private System.Windows.Forms.Button button_verbr_kalibr;
    private System.Windows.Forms.Button button_iso_kalibr;
    private System.Windows.Forms.Button button_iea_kalibr;
    private System.Windows.Forms.Button button_rsl_kalibr;
    private System.Windows.Forms.Panel messwerte_panel;
    /// <summary>
    /// Reference value inputs ("soll"), filled through the input dialog and read by save as the
    /// numerator of a new factor. Only boxes 1–3 are wired to textBox_GotFocus, so only they can
    /// become the target of the input and step buttons.
    /// </summary>
    private System.Windows.Forms.TextBox textBox_sollw3;
    private System.Windows.Forms.TextBox textBox_sollw2;
    private System.Windows.Forms.TextBox textBox_sollw1;
    private System.Windows.Forms.Label label_sollwert;
    private System.Windows.Forms.Label label_istwert;
    /// <summary>
    /// Read-only raw device values. Save parses this displayed, already rounded text as the
    /// denominator, not the full float value.
    /// </summary>
    private System.Windows.Forms.TextBox textBox_messw3;
    private System.Windows.Forms.Label mw_label3;
    private System.Windows.Forms.TextBox textBox_messw2;
    private System.Windows.Forms.Label mw_label2;
    private System.Windows.Forms.TextBox textBox_messw1;
    private System.Windows.Forms.Label mw_label1;
    private System.Windows.Forms.Label panal_label1;
    private System.Windows.Forms.Button button_pelv_kalibr;
    private GradientFilledButton gradientFilledButton_back;
    private GradientFilledButton gradientFilledButton_save;
    private GradientFilledButton gradientFilledButton_eingabe;
    private System.Windows.Forms.Button button_durchg_kalibr;
    private System.Windows.Forms.TextBox textBox_sollw4;
    private System.Windows.Forms.TextBox textBox_messw4;
    private System.Windows.Forms.Label mw_label4;
    private System.Windows.Forms.Button button_kalibr_reset;
    private System.Windows.Forms.Label label1;
    /// <summary>
    /// Read-only corrected values: raw value × the matching factor in mykalibrdat. Continuity mode
    /// instead shows raw values and a resistance minus the stored offset.
    /// </summary>
    private System.Windows.Forms.TextBox textBox_istw4;
    private System.Windows.Forms.TextBox textBox_istw3;
    private System.Windows.Forms.TextBox textBox_istw2;
    private System.Windows.Forms.TextBox textBox_istw1;
    private GradientFilledButton gradientFilledButton_ok;
    private GradientFilledButton gradientFilledButton_right;
    private GradientFilledButton gradientFilledButton_left;
    private GradientFilledButton gradientFilledButton_stop;
    /// <summary>
    /// Holds the left, OK and right buttons that step a single factor and send it to the device.
    /// </summary>
    private System.Windows.Forms.Panel panel_sel_button;
    private GradientFilledButton gradientFilledButton_polarity;

    /// <summary>
    /// Disposes the designer container only on the explicit path (disposing true); the finalizer
    /// passes false, so only the base call runs then.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        if (components != null)
        {
          components.Dispose();
        }
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Erforderliche Methode für die Designerunterstützung.
    /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(KalibrierForm));
      this.mainMenu1 = new System.Windows.Forms.MainMenu();
      this.panel_main_tasten = new System.Windows.Forms.Panel();
      this.gradientFilledButton_stop = new Miteza.GradientFilledButton();
      this.gradientFilledButton_save = new Miteza.GradientFilledButton();
      this.gradientFilledButton_eingabe = new Miteza.GradientFilledButton();
      this.gradientFilledButton_back = new Miteza.GradientFilledButton();
      this.button_verbr_kalibr = new System.Windows.Forms.Button();
      this.button_iso_kalibr = new System.Windows.Forms.Button();
      this.button_iea_kalibr = new System.Windows.Forms.Button();
      this.button_rsl_kalibr = new System.Windows.Forms.Button();
      this.messwerte_panel = new System.Windows.Forms.Panel();
      this.panel_sel_button = new System.Windows.Forms.Panel();
      this.gradientFilledButton_right = new Miteza.GradientFilledButton();
      this.gradientFilledButton_ok = new Miteza.GradientFilledButton();
      this.gradientFilledButton_left = new Miteza.GradientFilledButton();
      this.label1 = new System.Windows.Forms.Label();
      this.textBox_istw4 = new System.Windows.Forms.TextBox();
      this.textBox_istw3 = new System.Windows.Forms.TextBox();
      this.textBox_istw2 = new System.Windows.Forms.TextBox();
      this.textBox_istw1 = new System.Windows.Forms.TextBox();
      this.textBox_sollw4 = new System.Windows.Forms.TextBox();
      this.textBox_messw4 = new System.Windows.Forms.TextBox();
      this.mw_label4 = new System.Windows.Forms.Label();
      this.panal_label1 = new System.Windows.Forms.Label();
      this.textBox_sollw3 = new System.Windows.Forms.TextBox();
      this.textBox_sollw2 = new System.Windows.Forms.TextBox();
      this.textBox_sollw1 = new System.Windows.Forms.TextBox();
      this.label_sollwert = new System.Windows.Forms.Label();
      this.label_istwert = new System.Windows.Forms.Label();
      this.textBox_messw3 = new System.Windows.Forms.TextBox();
      this.mw_label3 = new System.Windows.Forms.Label();
      this.textBox_messw2 = new System.Windows.Forms.TextBox();
      this.mw_label2 = new System.Windows.Forms.Label();
      this.textBox_messw1 = new System.Windows.Forms.TextBox();
      this.mw_label1 = new System.Windows.Forms.Label();
      this.button_pelv_kalibr = new System.Windows.Forms.Button();
      this.button_durchg_kalibr = new System.Windows.Forms.Button();
      this.button_kalibr_reset = new System.Windows.Forms.Button();
      this.gradientFilledButton_polarity = new Miteza.GradientFilledButton();
      this.panel_main_tasten.SuspendLayout();
      this.messwerte_panel.SuspendLayout();
      this.panel_sel_button.SuspendLayout();
      this.SuspendLayout();
      // 
      // panel_main_tasten
      // 
      this.panel_main_tasten.Controls.Add(this.gradientFilledButton_stop);
      this.panel_main_tasten.Controls.Add(this.gradientFilledButton_save);
      this.panel_main_tasten.Controls.Add(this.gradientFilledButton_eingabe);
      this.panel_main_tasten.Controls.Add(this.gradientFilledButton_back);
      resources.ApplyResources(this.panel_main_tasten, "panel_main_tasten");
      this.panel_main_tasten.Name = "panel_main_tasten";
      // 
      // gradientFilledButton_stop
      // 
      this.gradientFilledButton_stop.EndColor = System.Drawing.Color.Red;
      resources.ApplyResources(this.gradientFilledButton_stop, "gradientFilledButton_stop");
      this.gradientFilledButton_stop.Name = "gradientFilledButton_stop";
      this.gradientFilledButton_stop.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
      this.gradientFilledButton_stop.Click += new System.EventHandler(this.gradientFilledButton_stop_Click);
      // 
      // gradientFilledButton_save
      // 
      this.gradientFilledButton_save.EndColor = System.Drawing.Color.Green;
      resources.ApplyResources(this.gradientFilledButton_save, "gradientFilledButton_save");
      this.gradientFilledButton_save.Name = "gradientFilledButton_save";
      this.gradientFilledButton_save.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
      this.gradientFilledButton_save.Click += new System.EventHandler(this.gradientFilledButton_save_Click);
      // 
      // gradientFilledButton_eingabe
      // 
      this.gradientFilledButton_eingabe.EndColor = System.Drawing.Color.Green;
      resources.ApplyResources(this.gradientFilledButton_eingabe, "gradientFilledButton_eingabe");
      this.gradientFilledButton_eingabe.Name = "gradientFilledButton_eingabe";
      this.gradientFilledButton_eingabe.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
      this.gradientFilledButton_eingabe.Click += new System.EventHandler(this.gradientFilledButton_eingabe_Click);
      // 
      // gradientFilledButton_back
      // 
      this.gradientFilledButton_back.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.gradientFilledButton_back.EndColor = System.Drawing.Color.Green;
      resources.ApplyResources(this.gradientFilledButton_back, "gradientFilledButton_back");
      this.gradientFilledButton_back.Name = "gradientFilledButton_back";
      this.gradientFilledButton_back.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
      this.gradientFilledButton_back.Click += new System.EventHandler(this.gradientFilledButton_back_Click);
      // 
      // button_verbr_kalibr
      // 
      this.button_verbr_kalibr.BackColor = System.Drawing.Color.LemonChiffon;
      resources.ApplyResources(this.button_verbr_kalibr, "button_verbr_kalibr");
      this.button_verbr_kalibr.Name = "button_verbr_kalibr";
      this.button_verbr_kalibr.Click += new System.EventHandler(this.button_verbr_kalibr_Click);
      // 
      // button_iso_kalibr
      // 
      this.button_iso_kalibr.BackColor = System.Drawing.Color.LemonChiffon;
      resources.ApplyResources(this.button_iso_kalibr, "button_iso_kalibr");
      this.button_iso_kalibr.Name = "button_iso_kalibr";
      this.button_iso_kalibr.Click += new System.EventHandler(this.button_iso_kalibr_Click);
      // 
      // button_iea_kalibr
      // 
      this.button_iea_kalibr.BackColor = System.Drawing.Color.LemonChiffon;
      resources.ApplyResources(this.button_iea_kalibr, "button_iea_kalibr");
      this.button_iea_kalibr.Name = "button_iea_kalibr";
      this.button_iea_kalibr.Click += new System.EventHandler(this.button_iea_kalibr_Click);
      // 
      // button_rsl_kalibr
      // 
      this.button_rsl_kalibr.BackColor = System.Drawing.Color.LemonChiffon;
      resources.ApplyResources(this.button_rsl_kalibr, "button_rsl_kalibr");
      this.button_rsl_kalibr.Name = "button_rsl_kalibr";
      this.button_rsl_kalibr.Click += new System.EventHandler(this.button_rsl_kalibr_Click);
      // 
      // messwerte_panel
      // 
      this.messwerte_panel.BackColor = System.Drawing.Color.LemonChiffon;
      this.messwerte_panel.Controls.Add(this.gradientFilledButton_polarity);
      this.messwerte_panel.Controls.Add(this.panel_sel_button);
      this.messwerte_panel.Controls.Add(this.label1);
      this.messwerte_panel.Controls.Add(this.textBox_istw4);
      this.messwerte_panel.Controls.Add(this.textBox_istw3);
      this.messwerte_panel.Controls.Add(this.textBox_istw2);
      this.messwerte_panel.Controls.Add(this.textBox_istw1);
      this.messwerte_panel.Controls.Add(this.textBox_sollw4);
      this.messwerte_panel.Controls.Add(this.textBox_messw4);
      this.messwerte_panel.Controls.Add(this.mw_label4);
      this.messwerte_panel.Controls.Add(this.panal_label1);
      this.messwerte_panel.Controls.Add(this.textBox_sollw3);
      this.messwerte_panel.Controls.Add(this.textBox_sollw2);
      this.messwerte_panel.Controls.Add(this.textBox_sollw1);
      this.messwerte_panel.Controls.Add(this.label_sollwert);
      this.messwerte_panel.Controls.Add(this.label_istwert);
      this.messwerte_panel.Controls.Add(this.textBox_messw3);
      this.messwerte_panel.Controls.Add(this.mw_label3);
      this.messwerte_panel.Controls.Add(this.textBox_messw2);
      this.messwerte_panel.Controls.Add(this.mw_label2);
      this.messwerte_panel.Controls.Add(this.textBox_messw1);
      this.messwerte_panel.Controls.Add(this.mw_label1);
      resources.ApplyResources(this.messwerte_panel, "messwerte_panel");
      this.messwerte_panel.Name = "messwerte_panel";
      // 
      // panel_sel_button
      // 
      this.panel_sel_button.Controls.Add(this.gradientFilledButton_right);
      this.panel_sel_button.Controls.Add(this.gradientFilledButton_ok);
      this.panel_sel_button.Controls.Add(this.gradientFilledButton_left);
      resources.ApplyResources(this.panel_sel_button, "panel_sel_button");
      this.panel_sel_button.Name = "panel_sel_button";
      // 
      // gradientFilledButton_right
      // 
      this.gradientFilledButton_right.EndColor = System.Drawing.Color.DimGray;
      resources.ApplyResources(this.gradientFilledButton_right, "gradientFilledButton_right");
      this.gradientFilledButton_right.Name = "gradientFilledButton_right";
      this.gradientFilledButton_right.StartColor = System.Drawing.Color.White;
      this.gradientFilledButton_right.Click += new System.EventHandler(this.button_rihgt_Click);
      // 
      // gradientFilledButton_ok
      // 
      this.gradientFilledButton_ok.EndColor = System.Drawing.Color.DimGray;
      resources.ApplyResources(this.gradientFilledButton_ok, "gradientFilledButton_ok");
      this.gradientFilledButton_ok.Name = "gradientFilledButton_ok";
      this.gradientFilledButton_ok.StartColor = System.Drawing.Color.White;
      this.gradientFilledButton_ok.Click += new System.EventHandler(this.button_ok_Click);
      // 
      // gradientFilledButton_left
      // 
      this.gradientFilledButton_left.EndColor = System.Drawing.Color.DimGray;
      resources.ApplyResources(this.gradientFilledButton_left, "gradientFilledButton_left");
      this.gradientFilledButton_left.Name = "gradientFilledButton_left";
      this.gradientFilledButton_left.StartColor = System.Drawing.Color.White;
      this.gradientFilledButton_left.Click += new System.EventHandler(this.button_left_Click);
      // 
      // label1
      // 
      resources.ApplyResources(this.label1, "label1");
      this.label1.Name = "label1";
      // 
      // textBox_istw4
      // 
      resources.ApplyResources(this.textBox_istw4, "textBox_istw4");
      this.textBox_istw4.Name = "textBox_istw4";
      this.textBox_istw4.ReadOnly = true;
      // 
      // textBox_istw3
      // 
      resources.ApplyResources(this.textBox_istw3, "textBox_istw3");
      this.textBox_istw3.Name = "textBox_istw3";
      this.textBox_istw3.ReadOnly = true;
      // 
      // textBox_istw2
      // 
      resources.ApplyResources(this.textBox_istw2, "textBox_istw2");
      this.textBox_istw2.Name = "textBox_istw2";
      this.textBox_istw2.ReadOnly = true;
      // 
      // textBox_istw1
      // 
      resources.ApplyResources(this.textBox_istw1, "textBox_istw1");
      this.textBox_istw1.Name = "textBox_istw1";
      this.textBox_istw1.ReadOnly = true;
      // 
      // textBox_sollw4
      // 
      resources.ApplyResources(this.textBox_sollw4, "textBox_sollw4");
      this.textBox_sollw4.Name = "textBox_sollw4";
      this.textBox_sollw4.TabStop = false;
      // 
      // textBox_messw4
      // 
      resources.ApplyResources(this.textBox_messw4, "textBox_messw4");
      this.textBox_messw4.Name = "textBox_messw4";
      this.textBox_messw4.ReadOnly = true;
      // 
      // mw_label4
      // 
      resources.ApplyResources(this.mw_label4, "mw_label4");
      this.mw_label4.Name = "mw_label4";
      // 
      // panal_label1
      // 
      resources.ApplyResources(this.panal_label1, "panal_label1");
      this.panal_label1.Name = "panal_label1";
      // 
      // textBox_sollw3
      // 
      resources.ApplyResources(this.textBox_sollw3, "textBox_sollw3");
      this.textBox_sollw3.Name = "textBox_sollw3";
      this.textBox_sollw3.TabStop = false;
      this.textBox_sollw3.GotFocus += new System.EventHandler(this.textBox_GotFocus);
      // 
      // textBox_sollw2
      // 
      resources.ApplyResources(this.textBox_sollw2, "textBox_sollw2");
      this.textBox_sollw2.Name = "textBox_sollw2";
      this.textBox_sollw2.TabStop = false;
      this.textBox_sollw2.GotFocus += new System.EventHandler(this.textBox_GotFocus);
      // 
      // textBox_sollw1
      // 
      resources.ApplyResources(this.textBox_sollw1, "textBox_sollw1");
      this.textBox_sollw1.Name = "textBox_sollw1";
      this.textBox_sollw1.TabStop = false;
      this.textBox_sollw1.GotFocus += new System.EventHandler(this.textBox_GotFocus);
      // 
      // label_sollwert
      // 
      resources.ApplyResources(this.label_sollwert, "label_sollwert");
      this.label_sollwert.Name = "label_sollwert";
      // 
      // label_istwert
      // 
      resources.ApplyResources(this.label_istwert, "label_istwert");
      this.label_istwert.Name = "label_istwert";
      // 
      // textBox_messw3
      // 
      resources.ApplyResources(this.textBox_messw3, "textBox_messw3");
      this.textBox_messw3.Name = "textBox_messw3";
      this.textBox_messw3.ReadOnly = true;
      // 
      // mw_label3
      // 
      resources.ApplyResources(this.mw_label3, "mw_label3");
      this.mw_label3.Name = "mw_label3";
      // 
      // textBox_messw2
      // 
      resources.ApplyResources(this.textBox_messw2, "textBox_messw2");
      this.textBox_messw2.Name = "textBox_messw2";
      this.textBox_messw2.ReadOnly = true;
      // 
      // mw_label2
      // 
      resources.ApplyResources(this.mw_label2, "mw_label2");
      this.mw_label2.Name = "mw_label2";
      // 
      // textBox_messw1
      // 
      resources.ApplyResources(this.textBox_messw1, "textBox_messw1");
      this.textBox_messw1.Name = "textBox_messw1";
      this.textBox_messw1.ReadOnly = true;
      // 
      // mw_label1
      // 
      resources.ApplyResources(this.mw_label1, "mw_label1");
      this.mw_label1.Name = "mw_label1";
      // 
      // button_pelv_kalibr
      // 
      this.button_pelv_kalibr.BackColor = System.Drawing.Color.LemonChiffon;
      resources.ApplyResources(this.button_pelv_kalibr, "button_pelv_kalibr");
      this.button_pelv_kalibr.Name = "button_pelv_kalibr";
      this.button_pelv_kalibr.Click += new System.EventHandler(this.button_pelv_kalibr_Click);
      // 
      // button_durchg_kalibr
      // 
      this.button_durchg_kalibr.BackColor = System.Drawing.Color.LemonChiffon;
      resources.ApplyResources(this.button_durchg_kalibr, "button_durchg_kalibr");
      this.button_durchg_kalibr.Name = "button_durchg_kalibr";
      this.button_durchg_kalibr.Click += new System.EventHandler(this.button_durchg_kalibr_Click);
      // 
      // button_kalibr_reset
      // 
      this.button_kalibr_reset.BackColor = System.Drawing.Color.LemonChiffon;
      resources.ApplyResources(this.button_kalibr_reset, "button_kalibr_reset");
      this.button_kalibr_reset.Name = "button_kalibr_reset";
      this.button_kalibr_reset.Click += new System.EventHandler(this.button_kalibr_reset_Click);
      // 
      // gradientFilledButton_polarity
      // 
      this.gradientFilledButton_polarity.EndColor = System.Drawing.Color.Green;
      resources.ApplyResources(this.gradientFilledButton_polarity, "gradientFilledButton_polarity");
      this.gradientFilledButton_polarity.Name = "gradientFilledButton_polarity";
      this.gradientFilledButton_polarity.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
      this.gradientFilledButton_polarity.Click += new System.EventHandler(this.button_polarity_Click);
      // 
      // KalibrierForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      this.BackColor = System.Drawing.Color.LemonChiffon;
      resources.ApplyResources(this, "$this");
      this.ControlBox = false;
      this.Controls.Add(this.button_kalibr_reset);
      this.Controls.Add(this.button_durchg_kalibr);
      this.Controls.Add(this.button_pelv_kalibr);
      this.Controls.Add(this.messwerte_panel);
      this.Controls.Add(this.button_rsl_kalibr);
      this.Controls.Add(this.button_iea_kalibr);
      this.Controls.Add(this.button_iso_kalibr);
      this.Controls.Add(this.button_verbr_kalibr);
      this.Controls.Add(this.panel_main_tasten);
      this.Name = "KalibrierForm";
      this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
      this.Load += new System.EventHandler(this.KalibrierForm_Load);
      this.Activated += new System.EventHandler(this.KalibrierForm_Activated);
      this.Closing += new System.ComponentModel.CancelEventHandler(this.KalibrierForm_Closing);
      this.panel_main_tasten.ResumeLayout(false);
      this.messwerte_panel.ResumeLayout(false);
      this.panel_sel_button.ResumeLayout(false);
      this.ResumeLayout(false);

    }
    #endregion

    /// <summary>
    /// Static, so shared by every instance of this form. Load sets it true before starting the
    /// thread, and Closing sets it false. The loop tests it once per pass.
    /// </summary>
    public static bool kalibr_schleife_ready;

    /// <summary>
    /// Gate for the poll loop. Each mode button sets it only after reloading factors and sending
    /// the mode command. Stop clears it, and save and OK clear it briefly while factors are being
    /// sent.
    /// </summary>
    private bool kalibr_gestartet = false;
    public bool test_unterbrochen = false;
    /// <summary>
    /// First-activation flag. Later activations, such as after a modal dialog closes, re-enable the
    /// back button but leave the footer layout alone.
    /// </summary>
    private bool form_in_aktion = false;

    /// <summary>
    /// Working set of correction factors and the continuity offset. It is refreshed from the device
    /// on Load, on each mode start and after reset, and changed by save, left and right. It reaches
    /// the device only through SetKalibrDat followed by SendKalibrDat(47).
    /// </summary>
    KalibrDat mykalibrdat;

    /// <summary>
    /// Last reference box that received focus; null until one does. The input button checks for
    /// null, but the step buttons read its Name directly.
    /// </summary>
    TextBox textBoxObj;
    /// <summary>
    /// Current mode key: one of "Funkt", "RIso", "IEA", "RSL", "PELV" or "Durchg", set by the mode
    /// buttons. It is null before the first selection, which makes every switch on it take no case,
    /// or the default.
    /// </summary>
    public string kalibr_kenn;
    public MainForm DasHauptfenster;

    /// <summary>
    /// Signature matching CheckKalibrWert, so the worker thread can hand kalibr_kenn to it through
    /// Control.Invoke.
    /// </summary>
    private delegate void ControlUpdater(string text);
    /// <summary>
    /// Worker running Kalibrieren. It is created and started in Load, and aborted and joined in
    /// Closing.
    /// </summary>
    System.Threading.Thread KalibrSchleife;

    /// <summary>
    /// The order matters. Footer and view states are set first, then the shared input form is
    /// created if absent. Next the device is read in calibration mode and the factors are loaded
    /// under a wait cursor. Only then does the poll thread start, so it never runs before
    /// mykalibrdat exists.
    /// </summary>
    private void KalibrierForm_Load(object sender, System.EventArgs e)
    {
      // Menu-Button-Setup
      this.gradientFilledButton_back.Enabled = true;
      this.gradientFilledButton_stop.Enabled = false;
      this.gradientFilledButton_stop.Visible = false;
      this.gradientFilledButton_eingabe.Enabled = false;
      this.gradientFilledButton_eingabe.Visible = false;
      this.gradientFilledButton_save.Enabled = true;

      // Standart Setup

      this.messwerte_panel.Visible = false;
      this.button_verbr_kalibr.Visible = true;
      this.button_verbr_kalibr.Enabled = true;
      this.button_iso_kalibr.Visible = true;
      this.button_iso_kalibr.Enabled = true;
      this.button_iea_kalibr.Visible = true;
      this.button_iea_kalibr.Enabled = true;
      this.button_rsl_kalibr.Visible = true;
      this.button_rsl_kalibr.Enabled = true;
      this.button_pelv_kalibr.Visible = true;
      this.button_pelv_kalibr.Enabled = true;
      this.button_durchg_kalibr.Visible = true;
      this.button_durchg_kalibr.Enabled = true;
      this.button_kalibr_reset.Visible = true;
      this.button_kalibr_reset.Enabled = true;

      // Eingabe-Fenster initialisieren
      if (MainForm.egFrm == null)
        MainForm.egFrm = new EingabeForm();

      // Kalibr-Daten-Struktur von Mess-System mit vorgewählter Meß-Methode holen
      MainForm.WaitCursorOn();
      // Both requests run before GetKalibrDat, so mykalibrdat reflects the data the second request
      // (block 47) just fetched from the device.
      MainForm.myMessPort.ReadDaten((int)MessModus.KalibrMode, 0);
      MainForm.myMessPort.ReadDaten(47, 47); // Kalibrierungsdaten holen
      mykalibrdat = MainForm.myDaten.GetKalibrDat();
      MainForm.WaitCursorClr();

      // Kalibrierschleife starten
      KalibrSchleife = new System.Threading.Thread(new System.Threading.ThreadStart(this.Kalibrieren));
      // Must be set before Start; otherwise the loop's while test could fail on its first check
      // and the thread would end at once.
      kalibr_schleife_ready = true;
      KalibrSchleife.Start();
    }
    /// <summary>
    /// Re-enables back on every activation. SetButtonBack runs only the first time and hides the
    /// save button that Load had enabled, so the initial footer is a single full-width back button.
    /// </summary>
    private void KalibrierForm_Activated(object sender, System.EventArgs e)
    {
      this.gradientFilledButton_back.Enabled = true;
      this.gradientFilledButton_back.Visible = true;
      if (!form_in_aktion)  // nur bei Erst-Aufruf
      {
        form_in_aktion = true;
        SetButtonBack();
      }
    }
    /// <summary>
    /// Clears the run flag, then aborts the worker and waits for it to end. The abort surfaces in
    /// Kalibrieren as an exception that its empty catch absorbs. Join keeps further Invoke calls
    /// from reaching the form once it has closed. Afterwards the test form's kalibr_aktiv flag, set
    /// by InitMessPanal, is cleared.
    /// </summary>
    private void KalibrierForm_Closing(object sender, System.ComponentModel.CancelEventArgs e)
    {
      // Q: Auswschleife 
      kalibr_schleife_ready = false;
      KalibrSchleife.Abort();
      KalibrSchleife.Join();
      // die Prüfschleife hält den Status wieder aktuell
      MainForm.TestFrm.kalibr_aktiv = false;
    }

    /// <summary>
    /// Each pass sleeps 250 ms. Only while kalibr_gestartet is true does it read the device status,
    /// and only if that read reports success does it update the display. Control.Invoke is
    /// synchronous, so the worker waits for CheckKalibrWert to finish on the UI thread, and a pass
    /// lasts at least 250 ms plus the read time. Any exception, including the abort from Closing,
    /// ends the loop silently.
    /// </summary>
    public void Kalibrieren()
    {
      try
      {
        while (kalibr_schleife_ready)
        {
          if (kalibr_gestartet)
          {
            // The status read with argument 1 acts as the gate: a false result skips the display
            // update for this pass.
            if (MainForm.myMessPort.ReadDaten((int)MessModus.GerStatus, 1))
            {
              System.Windows.Forms.Application.DoEvents();
              // Passes kalibr_kenn as it is at this moment. All mode-specific device reads then
              // happen inside CheckKalibrWert on the UI thread.
              this.Invoke(new ControlUpdater(CheckKalibrWert), new object[] { kalibr_kenn });
            }
          }
          System.Windows.Forms.Application.DoEvents();
          System.Threading.Thread.Sleep(250);
        }
      }
      catch { }
    }

    /// <summary>
    /// For the current mode, it reads measurement data and requires CheckNachrOk with a
    /// mode-specific bit (64, 4, 16, 2, 128, 512). If either call fails, the boxes keep their
    /// previous text. Raw values go to the messw boxes and raw × factor to the istw boxes. Where a
    /// quantity has three factors, the raw value's band picks one, and values in the gaps between
    /// bands show "---".
    /// </summary>
    private void CheckKalibrWert(string kalibr_kenn)
    {
      switch (kalibr_kenn)
      {
        default:
          // No mode selected yet (null or unknown key): nothing to read or show.
          return;
        case "Funkt":
          if ((MainForm.myMessPort.ReadDaten((int)MessModus.FunktMode, 0)) &&
              (MainForm.myMessPort.CheckNachrOk(64)))
          {
            FunktMwDat myfunktMwDat = MainForm.myDaten.GetFunktMwDat();
            // "##0.0" gives one decimal place, "#0.00" two and "#0.000" three. Because save parses
            // this text, a raw 228.04 V becomes 228.0 in the factor calculation.
            this.textBox_messw1.Text = myfunktMwDat.mw_funkt_u_l1.ToString("##0.0");
            this.textBox_messw2.Text = myfunktMwDat.mw_funkt_i_l1.ToString("#0.00");
            this.textBox_messw3.Text = myfunktMwDat.mw_funkt_ifehler.ToString("#0.000");

            this.textBox_istw1.Text = (myfunktMwDat.mw_funkt_u_l1 * mykalibrdat.kor_faktor_u_verbr).ToString("##0.0" );
            this.textBox_istw2.Text = (myfunktMwDat.mw_funkt_i_l1 * mykalibrdat.kor_faktor_i_verbr).ToString("#0.00");
            // The text follows the SollwertStatus.Fehler bit toggled by button_polarity_Click: set
            // gives "N-L", clear gives "L-N". Refresh repaints the button at once.
            if (MainForm.myDaten.CheckSlStatus((int)SollwertStatus.Fehler))
                this.gradientFilledButton_polarity.Text = "N-L";
            else
                this.gradientFilledButton_polarity.Text = "L-N";
            this.gradientFilledButton_polarity.Refresh();

            // Band selection for the fault current, with open bounds. For example, 3.0 picks the
            // _1 factor, 1.0 the _10 factor and 0.1 the _100 factor, while 2.2, 2.5, 0.25 or 5.0
            // fall in no band and show "---". The ErrorStatus.Ifehler bit chooses between the l
            // and n factor sets.
            if ((myfunktMwDat.mw_funkt_ifehler < 5.0) && (myfunktMwDat.mw_funkt_ifehler > 2.5))
            {
              if (MainForm.myDaten.CheckErrStatus((int)ErrorStatus.Ifehler))
                this.textBox_istw3.Text = (myfunktMwDat.mw_funkt_ifehler * mykalibrdat.kor_faktor_i_diff_verst_l_1).ToString("#0.000");
              else
                this.textBox_istw3.Text = (myfunktMwDat.mw_funkt_ifehler * mykalibrdat.kor_faktor_i_diff_verst_n_1).ToString("#0.000");
            }
            else if ((myfunktMwDat.mw_funkt_ifehler < 2.0) && (myfunktMwDat.mw_funkt_ifehler > 0.3))
            {
              if (MainForm.myDaten.CheckErrStatus((int)ErrorStatus.Ifehler))
                this.textBox_istw3.Text = (myfunktMwDat.mw_funkt_ifehler * mykalibrdat.kor_faktor_i_diff_verst_l_10).ToString("#0.000");
              else
                this.textBox_istw3.Text = (myfunktMwDat.mw_funkt_ifehler * mykalibrdat.kor_faktor_i_diff_verst_n_10).ToString("#0.000");
            }
            else if ((myfunktMwDat.mw_funkt_ifehler < 0.20))
            {
              if (MainForm.myDaten.CheckErrStatus((int)ErrorStatus.Ifehler))
                this.textBox_istw3.Text = (myfunktMwDat.mw_funkt_ifehler * mykalibrdat.kor_faktor_i_diff_verst_l_100).ToString("#0.000");
              else
                this.textBox_istw3.Text = (myfunktMwDat.mw_funkt_ifehler * mykalibrdat.kor_faktor_i_diff_verst_n_100).ToString("#0.000");
            }
            else
              this.textBox_istw3.Text = "---";
          }
          break;
        case "RIso":
          if ((MainForm.myMessPort.ReadDaten((int)MessModus.RisoMode, 0)) &&
              (MainForm.myMessPort.CheckNachrOk(4)))
          {
            RIsoMwDat myrisoMwDat = MainForm.myDaten.GetRIsoMwDat();
            this.textBox_messw1.Text = myrisoMwDat.mw_uiso.ToString("##0.0");
            this.textBox_messw2.Text = myrisoMwDat.mw_iiso.ToString("#0.000");
            this.textBox_messw3.Text = myrisoMwDat.mw_riso.ToString("#0.000");

            this.textBox_istw1.Text = (myrisoMwDat.mw_uiso * mykalibrdat.kor_faktor_u_iso).ToString("##0.0");
            this.textBox_istw2.Text = (myrisoMwDat.mw_iiso * mykalibrdat.kor_faktor_i_iso).ToString("#0.000");
            // Resistance bands (0.5,1.5), (1.5,2.5) and (6.5,75.0). For example, 1.0 uses verst_1,
            // 2.0 uses verst_10 and 10.0 uses verst_100, while 4.0 or exactly 1.5 shows "---".
            if ((myrisoMwDat.mw_riso < 1.5) && (myrisoMwDat.mw_riso > 0.5))
              this.textBox_istw3.Text = (myrisoMwDat.mw_riso * mykalibrdat.kor_faktor_riso_verst_1).ToString("#0.000");
            else if ((myrisoMwDat.mw_riso < 2.5) && (myrisoMwDat.mw_riso > 1.5))
              this.textBox_istw3.Text = (myrisoMwDat.mw_riso * mykalibrdat.kor_faktor_riso_verst_10).ToString("#0.000");
            else if ((myrisoMwDat.mw_riso < 75.0) && (myrisoMwDat.mw_riso > 6.5))
              this.textBox_istw3.Text = (myrisoMwDat.mw_riso * mykalibrdat.kor_faktor_riso_verst_100).ToString("#0.000");
            else
              this.textBox_istw3.Text = "---";
          }
          break;
        case "IEA":
          if ((MainForm.myMessPort.ReadDaten((int)MessModus.IablMode, 0)) &&
              (MainForm.myMessPort.CheckNachrOk(16)))
          {
            IABLMwDat myiablMwDat = MainForm.myDaten.GetIABLMwDat();
            this.textBox_messw1.Text = myiablMwDat.mw_uvers.ToString("##0.0");
            this.textBox_messw2.Text = myiablMwDat.mw_iabl.ToString("#0.000");

            this.textBox_istw1.Text = (myiablMwDat.mw_uvers * mykalibrdat.kor_faktor_u_eabl_str).ToString("##0.0");
            // Current bands (2.5,5.0), (0.25,2.0) and below 0.15. For example, 3.0 uses verst_1,
            // 1.0 verst_10 and 0.1 verst_100, while 0.2 shows "---".
            if ((myiablMwDat.mw_iabl < 5.0) && (myiablMwDat.mw_iabl > 2.5))
              this.textBox_istw2.Text = (myiablMwDat.mw_iabl * mykalibrdat.kor_faktor_i_eabl_verst_1).ToString("#0.000");
            else if ((myiablMwDat.mw_iabl < 2.0) && (myiablMwDat.mw_iabl > 0.25))
              this.textBox_istw2.Text = (myiablMwDat.mw_iabl * mykalibrdat.kor_faktor_i_eabl_verst_10).ToString("#0.000");
            else if ((myiablMwDat.mw_iabl < 0.15))
              this.textBox_istw2.Text = (myiablMwDat.mw_iabl * mykalibrdat.kor_faktor_i_eabl_verst_100).ToString("#0.000");
            else
              this.textBox_istw2.Text = "---";
          }
          break;
        case "RSL":
          if ((MainForm.myMessPort.ReadDaten((int)MessModus.RSLMode, 0)) &&
              (MainForm.myMessPort.CheckNachrOk(2)))
          {
            RSLMwDat myrslMwDat = MainForm.myDaten.GetRSLMwDat();
            GerVersDat mygervDat = MainForm.myDaten.GetGerVersDat();
            this.textBox_messw1.Text = myrslMwDat.mw_usl.ToString("##0.000");
            this.textBox_messw2.Text = myrslMwDat.mw_isl.ToString("#0.000");

            // The loop current has a single factor and no band selection.
            this.textBox_istw2.Text = (myrslMwDat.mw_isl * mykalibrdat.kor_faktor_i_rsl_200ma).ToString("#0.000");

            // HACK; für Software-Versionen vor V1.02 wurde der USL-Kalibr-Wert im 'mw_usl' übermittelt!
            //
            if (String.Compare(MainForm.myDaten.ByteArrayToString(mygervDat.s_vers), "1.02") > 0)
            {
              // Above 3.5 uses the 200 mA factor; (0.1,0.5) uses verst_10; below 0.1 uses
              // verst_100. Values from 0.5 to 3.5, or exactly 0.1, write nothing, so istw1 keeps
              // its last text.
              if (myrslMwDat.mw_usl > 3.5)
                this.textBox_istw1.Text = (myrslMwDat.mw_usl * mykalibrdat.kor_faktor_u_rsl_200ma).ToString("#0.000");
              else if ((myrslMwDat.mw_usl < 0.5) && (myrslMwDat.mw_usl > 0.1))
                this.textBox_istw1.Text = (myrslMwDat.mw_usl * mykalibrdat.kor_faktor_u_rsl_verst_10).ToString("#0.000");
              else if ((myrslMwDat.mw_usl < 0.1))
                this.textBox_istw1.Text = (myrslMwDat.mw_usl * mykalibrdat.kor_faktor_u_rsl_verst_100).ToString("#0.000");
            }
            else
              this.textBox_istw1.Text = (myrslMwDat.mw_usl * mykalibrdat.kor_faktor_u_rsl_200ma).ToString("##0.000");
          }
          break;
        case "PELV":
          if ((MainForm.myMessPort.ReadDaten((int)MessModus.PelVMode, 0)) &&
              (MainForm.myMessPort.CheckNachrOk(128)))
          {
            PelvMwDat mypelvMwDat = MainForm.myDaten.GetPelvMwDat();
            this.textBox_messw1.Text = mypelvMwDat.mw_pelv_upe.ToString("##0.0");

            // Protective-low-voltage mode shows one voltage with one factor.
            this.textBox_istw1.Text = (mypelvMwDat.mw_pelv_upe * mykalibrdat.kor_faktor_u_pelv).ToString("##0.0");
          }
          break;
        case "Durchg":
          if ((MainForm.myMessPort.ReadDaten((int)MessModus.DCContMode, 0)) &&
              (MainForm.myMessPort.CheckNachrOk(512)))
          {
            DurchGangMwDat mydurchgMwDat = MainForm.myDaten.GetDurchGangMwDat();
            this.textBox_messw1.Text = mydurchgMwDat.mw_durchg_u.ToString("##0.0##");
            this.textBox_messw2.Text = mydurchgMwDat.mw_durchg_i.ToString("##0.0##");
            this.textBox_messw3.Text = mydurchgMwDat.mw_durchg_r.ToString("##0.0###");

            // Voltage and current are shown uncorrected. The corrected resistance subtracts the
            // stored offset: a raw 0.050 with ref_durchg 0.020 shows "0.03", and any raw value at
            // or below the offset shows "0.0".
            this.textBox_istw1.Text = mydurchgMwDat.mw_durchg_u.ToString("##0.0##");
            this.textBox_istw2.Text = mydurchgMwDat.mw_durchg_i.ToString("##0.0##");
            if (mydurchgMwDat.mw_durchg_r > mykalibrdat.ref_durchg)
              this.textBox_istw3.Text = (mydurchgMwDat.mw_durchg_r - mykalibrdat.ref_durchg).ToString("##0.0###");
            else
              this.textBox_istw3.Text = "0.0";
          }
          break;
      }
    }

    #region Eingabe-Buttons              que: Eingabe-Form-Buttons
    /// <summary>
    /// Does nothing unless WaitMessUnterbrechung(3000) returns true. Then it opens the shared
    /// numeric input dialog, seeded with the focused reference box's text, length limit and
    /// password character. On OK the box receives the new text. Afterwards a Get_Sollwert command
    /// is sent and focus returns to the box. Without a focused reference box, only a message is
    /// shown.
    /// </summary>
    private void gradientFilledButton_eingabe_Click(object sender, System.EventArgs e)
    {
      if (MainForm.myTime.WaitMessUnterbrechung(3000))
      {
        // Eingabe-Fenster initialisieren
        if (MainForm.egFrm == null)
          MainForm.egFrm = new EingabeForm();
        if (textBoxObj != null)
        {
          // Keeps the target box in a local, because refocusing during the modal dialog could
          // reassign textBoxObj through textBox_GotFocus.
          TextBox tmpobj = textBoxObj;

          MainForm.egFrm.PutInputText(textBoxObj.Text, textBoxObj.MaxLength, textBoxObj.PasswordChar);
          MainForm.egFrm.SetInputForm('N', 0.0F, 0.0F);
          if (MainForm.egFrm.ShowDialog() == DialogResult.OK)
          {
            tmpobj.Text = MainForm.egFrm.GetInputText;
            // Moves the caret forward by the length of the newly entered text.
            tmpobj.SelectionStart += textBoxObj.Text.Length;
          }

          // ClrNachrOK(1) runs only when the command was sent successfully.
          if (MainForm.myMessPort.SendComand((int)ComStatus.Get_Sollwert))
            MainForm.myMessPort.ClrNachrOK(1);
          tmpobj.Focus();
        }
        else
          MainForm.myMessageBox.Show(Texte.msg_str_2, Texte.msg_str_caption_2, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
      }
    }

    /// <summary>
    /// Stop is disabled while WaitMessStop(3000) runs, which blocks repeated clicks. On success the
    /// view returns to mode selection, and clearing kalibr_gestartet halts polling. On failure the
    /// measuring view stays. The button is re-enabled in both cases, and SetButtonStopEingabeSave
    /// shows it again on the next mode start.
    /// </summary>
    private void gradientFilledButton_stop_Click(object sender, System.EventArgs e)
    {
      this.gradientFilledButton_stop.Enabled = false;
      if (MainForm.myTime.WaitMessStop(3000))
      {
        this.gradientFilledButton_stop.Visible = false;
        SetButtonBack();

        this.button_verbr_kalibr.Enabled = true;
        this.button_iso_kalibr.Enabled = true;
        this.button_iea_kalibr.Enabled = true;
        this.button_rsl_kalibr.Enabled = true;
        this.button_pelv_kalibr.Enabled = true;
        this.button_durchg_kalibr.Enabled = true;
        this.button_kalibr_reset.Enabled = true;

        this.button_verbr_kalibr.Visible = true;
        this.button_iso_kalibr.Visible = true;
        this.button_iea_kalibr.Visible = true;
        this.button_rsl_kalibr.Visible = true;
        this.button_pelv_kalibr.Visible = true;
        this.button_durchg_kalibr.Visible = true;
        this.button_kalibr_reset.Visible = true;

        this.gradientFilledButton_polarity.Visible = false;
        this.messwerte_panel.Visible = false;
        kalibr_gestartet = false;
      }
      this.gradientFilledButton_stop.Enabled = true;
    }
    #endregion
    #region Menü-Buttons              que: Menü-Buttons
    /// <summary>
    /// Close raises KalibrierForm_Closing, which stops the poll thread.
    /// </summary>
    private void gradientFilledButton_back_Click(object sender, System.EventArgs e)
    {
      this.Close();
    }

    /// <summary>
    /// Asks for confirmation, with No as the default. Each mode's block sits in its own try.
    /// Convert.ToSingle uses the current culture, so text that is empty or not a number throws and
    /// skips the rest of that block. Factors already assigned are kept, and the send below still
    /// runs. Each factor is reference / displayed raw value, for example 230.0 / 228.0 ≈ 1.00877.
    /// Because it divides by the raw value, a second save replaces the factor rather than
    /// compounding it.
    /// </summary>
    private void gradientFilledButton_save_Click(object sender, System.EventArgs e)
    {
      // true return = 'JA', false return = 'NEIN'
      if (MainForm.myMessageBox.Show(Texte.msg_str_10, Texte.msg_str_caption_1, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
        return;

      float fsoll, fist;

      switch (kalibr_kenn)
      {
        case "Funkt":
          try
          {
            FunktMwDat myfunktMwDat = MainForm.myDaten.GetFunktMwDat();

            fsoll = System.Convert.ToSingle(this.textBox_sollw1.Text);
            fist = System.Convert.ToSingle(this.textBox_messw1.Text);
            // Adds a 10 % window around the raw value. With raw 228.0 the window is ±22.8, so a
            // reference of 230 is taken and 260 is ignored. A negative raw value gives a negative
            // window and is never taken.
            if ((Math.Abs(fsoll - fist) <= (fist * 0.1)) && (fsoll > 0.0) && (fist != 0.0))
              mykalibrdat.kor_faktor_u_verbr = (fsoll / fist);

            fsoll = System.Convert.ToSingle(this.textBox_sollw2.Text);
            fist = System.Convert.ToSingle(this.textBox_messw2.Text);
            if ((Math.Abs(fsoll - fist) <= (fist * 0.1)) && (fsoll > 0.0) && (fist != 0.0))
              mykalibrdat.kor_faktor_i_verbr = (fsoll / fist);

            fsoll = System.Convert.ToSingle(this.textBox_sollw3.Text);
            fist = System.Convert.ToSingle(this.textBox_messw3.Text);
            // The band is chosen from the device's current fault current (GetFunktMwDat) at the
            // moment of saving, not from the displayed text. A value in a gap stores nothing.
            if ((myfunktMwDat.mw_funkt_ifehler < 5.0) && (myfunktMwDat.mw_funkt_ifehler > 2.5))
            {
              if (MainForm.myDaten.CheckErrStatus((int)ErrorStatus.Ifehler))
              {
                if (CheckEingValue(fsoll, fist))
                  mykalibrdat.kor_faktor_i_diff_verst_l_1 = (fsoll / fist);
              }
              else
              {
                if (CheckEingValue(fsoll, fist))
                  mykalibrdat.kor_faktor_i_diff_verst_n_1 = (fsoll / fist);
              }
            }
            else if ((myfunktMwDat.mw_funkt_ifehler < 2.0) && (myfunktMwDat.mw_funkt_ifehler > 0.3))
            {
              if (MainForm.myDaten.CheckErrStatus((int)ErrorStatus.Ifehler))
              {
                if (CheckEingValue(fsoll, fist))
                  mykalibrdat.kor_faktor_i_diff_verst_l_10 = (fsoll / fist);
              }
              else
              {
                if (CheckEingValue(fsoll, fist))
                  mykalibrdat.kor_faktor_i_diff_verst_n_10 = (fsoll / fist);
              }
            }
            else if ((myfunktMwDat.mw_funkt_ifehler < 0.20))
            {
              if (MainForm.myDaten.CheckErrStatus((int)ErrorStatus.Ifehler))
              {
                if (CheckEingValue(fsoll, fist))
                  mykalibrdat.kor_faktor_i_diff_verst_l_100 = (fsoll / fist);
              }
              else
              {
                if (CheckEingValue(fsoll, fist))
                  mykalibrdat.kor_faktor_i_diff_verst_n_100 = (fsoll / fist);
              }
            }
          }
          catch { }
          break;
        case "RIso":
          try
          {
            RIsoMwDat myrisoMwDat = MainForm.myDaten.GetRIsoMwDat();

            // Insulation factors are checked only by CheckEingValue, with no 10 % window.
            fsoll = System.Convert.ToSingle(this.textBox_sollw1.Text);
            fist = System.Convert.ToSingle(this.textBox_messw1.Text);
            if (CheckEingValue(fsoll, fist))
              mykalibrdat.kor_faktor_u_iso = (fsoll / fist);

            fsoll = System.Convert.ToSingle(this.textBox_sollw2.Text);
            fist = System.Convert.ToSingle(this.textBox_messw2.Text);
            if (CheckEingValue(fsoll, fist))
              mykalibrdat.kor_faktor_i_iso = (fsoll / fist);

            fsoll = System.Convert.ToSingle(this.textBox_sollw3.Text);
            fist = System.Convert.ToSingle(this.textBox_messw3.Text);
            if ((myrisoMwDat.mw_riso < 1.5) && (myrisoMwDat.mw_riso > 0.5))
            {
              if (CheckEingValue(fsoll, fist))
                mykalibrdat.kor_faktor_riso_verst_1 = (fsoll / fist);
            }
            else if ((myrisoMwDat.mw_riso < 2.5) && (myrisoMwDat.mw_riso > 1.5))
            {
              if (CheckEingValue(fsoll, fist))
                mykalibrdat.kor_faktor_riso_verst_10 = (fsoll / fist);
            }
            else if ((myrisoMwDat.mw_riso < 75.0) && (myrisoMwDat.mw_riso > 6.5))
            {
              if (CheckEingValue(fsoll, fist))
                mykalibrdat.kor_faktor_riso_verst_100 = (fsoll / fist);
            }
          }
          catch { }
          break;
        case "IEA":
          try
          {
            IABLMwDat myiablMwDat = MainForm.myDaten.GetIABLMwDat();

            fsoll = System.Convert.ToSingle(this.textBox_sollw1.Text);
            fist = System.Convert.ToSingle(this.textBox_messw1.Text);
            if (CheckEingValue(fsoll, fist))
              mykalibrdat.kor_faktor_u_eabl_str = (fsoll / fist);

            fsoll = System.Convert.ToSingle(this.textBox_sollw2.Text);
            fist = System.Convert.ToSingle(this.textBox_messw2.Text);
            if ((myiablMwDat.mw_iabl < 5.0) && (myiablMwDat.mw_iabl > 2.5))
            {
              if (CheckEingValue(fsoll, fist))
                mykalibrdat.kor_faktor_i_eabl_verst_1 = (fsoll / fist);
            }
            else if ((myiablMwDat.mw_iabl < 2.0) && (myiablMwDat.mw_iabl > 0.25))
            {
              if (CheckEingValue(fsoll, fist))
                mykalibrdat.kor_faktor_i_eabl_verst_10 = (fsoll / fist);
            }
            else if ((myiablMwDat.mw_iabl < 0.15))
            {
              if (CheckEingValue(fsoll, fist))
                mykalibrdat.kor_faktor_i_eabl_verst_100 = (fsoll / fist);
            }
          }
          catch { }
          break;
        case "RSL":
          try
          {
            RSLMwDat myrslMwDat = MainForm.myDaten.GetRSLMwDat();
            GerVersDat mygervDat = MainForm.myDaten.GetGerVersDat();

            // The current factor is stored before the voltage text is parsed, so a bad voltage
            // text still leaves the new current factor in place.
            fsoll = System.Convert.ToSingle(this.textBox_sollw2.Text);
            fist = System.Convert.ToSingle(this.textBox_messw2.Text);
            if (CheckEingValue(fsoll, fist))
              mykalibrdat.kor_faktor_i_rsl_200ma = (fsoll / fist);

            fsoll = System.Convert.ToSingle(this.textBox_sollw1.Text);
            fist = System.Convert.ToSingle(this.textBox_messw1.Text);

            // HACK; für Software-Versionen vor V1.02 wurde der USL-Kalibr-Wert im 'mw_usl' übermittelt!
            //
            if (String.Compare(MainForm.myDaten.ByteArrayToString(mygervDat.s_vers), "1.02") > 0)
            {
              // Bands here: above 5.0 uses the 200 mA factor, (0.1,0.5) verst_10, below 0.1
              // verst_100. Anything else stores nothing.
              if (myrslMwDat.mw_usl > 5.0)
              {
                if (CheckEingValue(fsoll, fist))
                  mykalibrdat.kor_faktor_u_rsl_200ma = (fsoll / fist);
              }
              else if ((myrslMwDat.mw_usl < 0.5) && (myrslMwDat.mw_usl > 0.1))
              {
                if (CheckEingValue(fsoll, fist))
                  mykalibrdat.kor_faktor_u_rsl_verst_10 = (fsoll / fist);
              }
              else if (myrslMwDat.mw_usl < 0.1)
              {
                if (CheckEingValue(fsoll, fist))
                  mykalibrdat.kor_faktor_u_rsl_verst_100 = (fsoll / fist);
              }
            }
            else
            {
              if (CheckEingValue(fsoll, fist))
                mykalibrdat.kor_faktor_u_rsl_200ma = (fsoll / fist);
            }
          }
          catch { }
          break;
        case "PELV":
          try
          {
            fsoll = System.Convert.ToSingle(this.textBox_sollw1.Text);
            fist = System.Convert.ToSingle(this.textBox_messw1.Text);
            // With a raw value of 0 the window becomes 0, and since the reference must be
            // positive, no factor is stored.
            if ((Math.Abs(fsoll - fist) <= (fist * 0.1)) && (fsoll > 0.0))
              mykalibrdat.kor_faktor_u_pelv = (fsoll / fist);
          }
          catch { }
          break;
        case "Durchg":
          try
          {
            // Continuity takes the displayed raw resistance itself as the new offset, ignoring the
            // reference boxes: "0.025" is stored, while "0.05" is above 0.03 and ignored.
            fist = System.Convert.ToSingle(this.textBox_messw3.Text);
            if (fist <= 0.03)
              mykalibrdat.ref_durchg = (fist);
          }
          catch { }
          break;
      }

      // Pauses polling so the loop starts no device read during the transfer. It then hands the
      // factors to the data layer, sends block 47 and waits 1 s on the UI thread. Resetting the
      // reference boxes to "0" keeps a later save from parsing empty text. Polling then resumes.
      MainForm.WaitCursorOn();
      kalibr_gestartet = false;
      MainForm.myDaten.SetKalibrDat(mykalibrdat);
      MainForm.myMessPort.SendKalibrDat(47);
      System.Threading.Thread.Sleep(1000);
      this.textBox_sollw1.Text = "0";
      this.textBox_sollw2.Text = "0";
      this.textBox_sollw3.Text = "0";
      this.textBox_sollw4.Text = "0";
      kalibr_gestartet = true;
      MainForm.WaitCursorClr();
    }
    #endregion
    #region Kalibr-Werte-Eingabe-Box              que: Kalibr-Incl-Decl-Panel
    // dekrementiere Kalibr-Wert
    private void button_left_Click(object sender, System.EventArgs e)
    {
      // Lowers by 0.005 the factor tied to the last focused reference box and, for banded factors,
      // to the band of the device's current raw value. Nothing is sent; istw boxes reflect the
      // change on the next poll, for example raw 200.0 with 1.000 → 0.995 shows 199.0. The device
      // gets it via OK or save. textBoxObj must be set; InitMessPanal's Focus on textBox_sollw1
      // normally does that through textBox_GotFocus.
      switch (kalibr_kenn)
      {
        default:
          break;
        case "Funkt":
          {
            FunktMwDat myfunktMwDat = MainForm.myDaten.GetFunktMwDat();
            // Boxes are matched by Name, so a non-reference box would match no branch and change
            // nothing.
            if (textBoxObj.Name == this.textBox_sollw1.Name)
              mykalibrdat.kor_faktor_u_verbr -= 0.005F;
            else if (textBoxObj.Name == this.textBox_sollw2.Name)
              mykalibrdat.kor_faktor_i_verbr -= 0.005F;
            else if (textBoxObj.Name == this.textBox_sollw3.Name)
            {
              if (MainForm.myDaten.CheckErrStatus((int)ErrorStatus.Ifehler))
              {
                if ((myfunktMwDat.mw_funkt_ifehler < 5.0) && (myfunktMwDat.mw_funkt_ifehler > 2.5))
                  mykalibrdat.kor_faktor_i_diff_verst_l_1 -= 0.005F;
                else if ((myfunktMwDat.mw_funkt_ifehler < 2.0) && (myfunktMwDat.mw_funkt_ifehler > 0.3))
                  mykalibrdat.kor_faktor_i_diff_verst_l_10 -= 0.005F;
                else if ((myfunktMwDat.mw_funkt_ifehler < 0.20))
                  mykalibrdat.kor_faktor_i_diff_verst_l_100 -= 0.005F;
              }
              else
              {
                if ((myfunktMwDat.mw_funkt_ifehler < 5.0) && (myfunktMwDat.mw_funkt_ifehler > 2.5))
                  mykalibrdat.kor_faktor_i_diff_verst_n_1 -= 0.005F;
                else if ((myfunktMwDat.mw_funkt_ifehler < 2.0) && (myfunktMwDat.mw_funkt_ifehler > 0.3))
                  mykalibrdat.kor_faktor_i_diff_verst_n_10 -= 0.005F;
                else if ((myfunktMwDat.mw_funkt_ifehler < 0.20))
                  mykalibrdat.kor_faktor_i_diff_verst_n_100 -= 0.005F;
              }
            }
          }
          break;
        case "RIso":
          {
            RIsoMwDat myrisoMwDat = MainForm.myDaten.GetRIsoMwDat();
            if (textBoxObj.Name == this.textBox_sollw1.Name)
              mykalibrdat.kor_faktor_u_iso -= 0.005F;
            else if (textBoxObj.Name == this.textBox_sollw2.Name)
              mykalibrdat.kor_faktor_i_iso -= 0.005F;
            else if (textBoxObj.Name == this.textBox_sollw3.Name)
            {
              if ((myrisoMwDat.mw_riso < 1.5) && (myrisoMwDat.mw_riso > 0.5))
                mykalibrdat.kor_faktor_riso_verst_1 -= 0.005F;
              else if ((myrisoMwDat.mw_riso < 2.5) && (myrisoMwDat.mw_riso > 1.5))
                mykalibrdat.kor_faktor_riso_verst_10 -= 0.005F;
              else if ((myrisoMwDat.mw_riso < 75.0) && (myrisoMwDat.mw_riso > 6.5))
                mykalibrdat.kor_faktor_riso_verst_100 -= 0.005F;
            }
          }
          break;
        case "IEA":
          {
            IABLMwDat myiablMwDat = MainForm.myDaten.GetIABLMwDat();
            if (textBoxObj.Name == this.textBox_sollw1.Name)
              mykalibrdat.kor_faktor_u_eabl_str -= 0.005F;
            else if (textBoxObj.Name == this.textBox_sollw2.Name)
            {
              if ((myiablMwDat.mw_iabl < 5.0) && (myiablMwDat.mw_iabl > 2.5))
                mykalibrdat.kor_faktor_i_eabl_verst_1 -= 0.005F;
              else if ((myiablMwDat.mw_iabl < 2.0) && (myiablMwDat.mw_iabl > 0.25))
                mykalibrdat.kor_faktor_i_eabl_verst_10 -= 0.005F;
              else if ((myiablMwDat.mw_iabl < 0.15))
                mykalibrdat.kor_faktor_i_eabl_verst_100 -= 0.005F;
            }
          }
          break;
        case "RSL":
          {
            // Only the voltage box needs the device version and raw value, so they are fetched
            // inside this branch.
            if (textBoxObj.Name == this.textBox_sollw1.Name)
            {
              RSLMwDat myrslMwDat = MainForm.myDaten.GetRSLMwDat();
              GerVersDat mygervDat = MainForm.myDaten.GetGerVersDat();
              // HACK; für Software-Versionen vor V1.02 wurde der USL-Kalibr-Wert im 'mw_usl' übermittelt!
              //
              if (String.Compare(MainForm.myDaten.ByteArrayToString(mygervDat.s_vers), "1.02") > 0)
              {
                // Bands here: above 5.0 adjusts the 200 mA factor, (0.1,0.5) verst_10, below 0.1
                // verst_100. Anything else changes nothing.
                if (myrslMwDat.mw_usl > 5.0)
                  mykalibrdat.kor_faktor_u_rsl_200ma -= 0.005F;
                else if ((myrslMwDat.mw_usl < 0.5) && (myrslMwDat.mw_usl > 0.1))
                  mykalibrdat.kor_faktor_u_rsl_verst_10 -= 0.005F;
                else if ((myrslMwDat.mw_usl < 0.1))
                  mykalibrdat.kor_faktor_u_rsl_verst_100 -= 0.005F;
              }
              else
                mykalibrdat.kor_faktor_u_rsl_200ma -= 0.005F;
            }
            else if (textBoxObj.Name == this.textBox_sollw2.Name)
              mykalibrdat.kor_faktor_i_rsl_200ma -= 0.005F;
          }
          break;
        case "PELV":
          {
            if (textBoxObj.Name == this.textBox_sollw1.Name)
              mykalibrdat.kor_faktor_u_pelv -= 0.005F;
          }
          break;
      }
    }
    // inkrementiere Kalibr-Wert
    private void button_rihgt_Click(object sender, System.EventArgs e)
    {
      // Mirror of button_left_Click, raising the same factor by 0.005 under the same box and band
      // rules. Continuity and no mode do nothing.
      switch (kalibr_kenn)
      {
        default:
          break;
        case "Funkt":
          {
            FunktMwDat myfunktMwDat = MainForm.myDaten.GetFunktMwDat();
            if (textBoxObj.Name == this.textBox_sollw1.Name)
              mykalibrdat.kor_faktor_u_verbr += 0.005F;
            else if (textBoxObj.Name == this.textBox_sollw2.Name)
              mykalibrdat.kor_faktor_i_verbr += 0.005F;
            else if (textBoxObj.Name == this.textBox_sollw3.Name)
            {
              if (MainForm.myDaten.CheckErrStatus((int)ErrorStatus.Ifehler))
              {
                if ((myfunktMwDat.mw_funkt_ifehler < 5.0) && (myfunktMwDat.mw_funkt_ifehler > 2.5))
                  mykalibrdat.kor_faktor_i_diff_verst_l_1 += 0.005F;
                else if ((myfunktMwDat.mw_funkt_ifehler < 2.0) && (myfunktMwDat.mw_funkt_ifehler > 0.3))
                  mykalibrdat.kor_faktor_i_diff_verst_l_10 += 0.005F;
                else if ((myfunktMwDat.mw_funkt_ifehler < 0.20))
                  mykalibrdat.kor_faktor_i_diff_verst_l_100 += 0.005F;
              }
              else
              {
                if ((myfunktMwDat.mw_funkt_ifehler < 5.0) && (myfunktMwDat.mw_funkt_ifehler > 2.5))
                  mykalibrdat.kor_faktor_i_diff_verst_n_1 += 0.005F;
                else if ((myfunktMwDat.mw_funkt_ifehler < 2.0) && (myfunktMwDat.mw_funkt_ifehler > 0.3))
                  mykalibrdat.kor_faktor_i_diff_verst_n_10 += 0.005F;
                else if ((myfunktMwDat.mw_funkt_ifehler < 0.20))
                  mykalibrdat.kor_faktor_i_diff_verst_n_100 += 0.005F;
              }
            }
          }
          break;
        case "RIso":
          {
            RIsoMwDat myrisoMwDat = MainForm.myDaten.GetRIsoMwDat();
            if (textBoxObj.Name == this.textBox_sollw1.Name)
              mykalibrdat.kor_faktor_u_iso += 0.005F;
            else if (textBoxObj.Name == this.textBox_sollw2.Name)
              mykalibrdat.kor_faktor_i_iso += 0.005F;
            else if (textBoxObj.Name == this.textBox_sollw3.Name)
            {
              // Resistance bands for stepping here: (0.5,1.5), (1.5,2.5) and (6.5,75.5).
              if ((myrisoMwDat.mw_riso < 1.5) && (myrisoMwDat.mw_riso > 0.5))
                mykalibrdat.kor_faktor_riso_verst_1 += 0.005F;
              else if ((myrisoMwDat.mw_riso < 2.5) && (myrisoMwDat.mw_riso > 1.5))
                mykalibrdat.kor_faktor_riso_verst_10 += 0.005F;
              else if ((myrisoMwDat.mw_riso < 75.5) && (myrisoMwDat.mw_riso > 6.5))
                mykalibrdat.kor_faktor_riso_verst_100 += 0.005F;
            }
          }
          break;
        case "IEA":
          {
            IABLMwDat myiablMwDat = MainForm.myDaten.GetIABLMwDat();
            if (textBoxObj.Name == this.textBox_sollw1.Name)
              mykalibrdat.kor_faktor_u_eabl_str += 0.005F;
            else if (textBoxObj.Name == this.textBox_sollw2.Name)
            {
              if ((myiablMwDat.mw_iabl < 5.0) && (myiablMwDat.mw_iabl > 2.5))
                mykalibrdat.kor_faktor_i_eabl_verst_1 += 0.005F;
              else if ((myiablMwDat.mw_iabl < 2.0) && (myiablMwDat.mw_iabl > 0.25))
                mykalibrdat.kor_faktor_i_eabl_verst_10 += 0.005F;
              else if ((myiablMwDat.mw_iabl < 0.15))
                mykalibrdat.kor_faktor_i_eabl_verst_100 += 0.005F;
            }
          }
          break;
        case "RSL":
          {
            if (textBoxObj.Name == this.textBox_sollw1.Name)
            {
              RSLMwDat myrslMwDat = MainForm.myDaten.GetRSLMwDat();
              GerVersDat mygervDat = MainForm.myDaten.GetGerVersDat();
              // HACK; für Software-Versionen vor V1.02 wurde der USL-Kalibr-Wert im 'mw_usl' übermittelt!
              //
              if (String.Compare(MainForm.myDaten.ByteArrayToString(mygervDat.s_vers), "1.02") > 0)
              {
                if (myrslMwDat.mw_usl > 5.0)
                  mykalibrdat.kor_faktor_u_rsl_200ma += 0.005F;
                else if ((myrslMwDat.mw_usl < 0.5) && (myrslMwDat.mw_usl > 0.1))
                  mykalibrdat.kor_faktor_u_rsl_verst_10 += 0.005F;
                else if ((myrslMwDat.mw_usl < 0.1))
                  mykalibrdat.kor_faktor_u_rsl_verst_100 += 0.005F;
              }
              else
                mykalibrdat.kor_faktor_u_rsl_200ma += 0.005F;
            }
            else if (textBoxObj.Name == this.textBox_sollw2.Name)
              mykalibrdat.kor_faktor_i_rsl_200ma += 0.005F;
          }
          break;
        case "PELV":
          {
            if (textBoxObj.Name == this.textBox_sollw1.Name)
              mykalibrdat.kor_faktor_u_pelv += 0.005F;
          }
          break;
      }
    }

    // Transferiere Wert
    private void button_ok_Click(object sender, System.EventArgs e)
    {
      // Sends the current factors without asking, with a 500 ms pause and no reset of the
      // reference boxes. Continuity mode and no mode return at once.
      switch (kalibr_kenn)
      {
        default:
          return;
        case "Funkt":
        case "RIso":
        case "IEA":
        case "RSL":
        case "PELV":
          MainForm.WaitCursorOn();
          // Same pause-send-resume pattern as save, so the loop starts no device read while block
          // 47 is transferred.
          kalibr_gestartet = false;
          MainForm.myDaten.SetKalibrDat(mykalibrdat);
          MainForm.myMessPort.SendKalibrDat(47);
          System.Threading.Thread.Sleep(500);
          kalibr_gestartet = true;
          MainForm.WaitCursorClr();
          break;
      }
    }
    #endregion
    #region Kallibrier-Fenster-Funktionen - Test-Messung-Starten              que: kalibr-Funktionen

    /// <summary>
    /// Guards the division soll / ist. The reference must be positive and the raw value non-zero:
    /// (230, 228) passes, while (0, 5) and (230, 0) fail. There is no tolerance check here.
    /// </summary>
    bool CheckEingValue(float soll_w, float ist_w)
    {
      if ((soll_w > 0.0) && (ist_w != 0.0))
        return true;
      return false;
    }
    // Löschen der Anzeigefelder
    private void ClrTextbox()
    {
      // Clears all twelve value boxes. InitMessPanal immediately writes "0" back into the
      // reference boxes, so save never meets them empty after a mode start.
      this.textBox_messw1.Text = "";
      this.textBox_messw2.Text = "";
      this.textBox_messw3.Text = "";
      this.textBox_messw4.Text = "";
      this.textBox_sollw1.Text = "";
      this.textBox_sollw2.Text = "";
      this.textBox_sollw3.Text = "";
      this.textBox_sollw4.Text = "";
      this.textBox_istw1.Text = "";
      this.textBox_istw2.Text = "";
      this.textBox_istw3.Text = "";
      this.textBox_istw4.Text = "";
    }
    #region Kalibr-Panels-Setup
    /// <summary>
    /// Pattern shared by all six mode buttons. It hides selection, shows the measuring footer,
    /// records the mode key and builds the panel. It then repaints, reloads factors from the
    /// device, sends the mode command and only then opens the polling gate. The clicked button
    /// stays disabled until stop re-enables all of them.
    /// </summary>
    private void button_verbr_kalibr_Click(object sender, System.EventArgs e)
    {
      this.button_verbr_kalibr.Enabled = false;
      this.messwerte_panel.Visible = true;
      // Only this mode shows the polarity button; stop hides it again.
      this.gradientFilledButton_polarity.Visible = true;
      SetButtonStopEingabeSave();

      // Must precede InitMessPanal, which switches on the key and sends it to the device.
      kalibr_kenn = "Funkt";
      InitMessPanal();
      // Lets the new panel paint before the blocking device reads below.
      System.Windows.Forms.Application.DoEvents();
      MainForm.WaitCursorOn();
      MainForm.myMessPort.ReadDaten(47, 47); // Kalibrierungsdaten holen
      mykalibrdat = MainForm.myDaten.GetKalibrDat();
      MainForm.WaitCursorClr();
      // The mode command goes out after the factors are loaded, so the first poll already uses
      // fresh factors.
      MainForm.myMessPort.SendComand((int)ComStatus.AKF);
      // Set last, so the loop never polls a half-prepared mode.
      kalibr_gestartet = true; // KalibrSchleife ist aktiv !
    }
    private void button_iso_kalibr_Click(object sender, System.EventArgs e)
    {
      // Same sequence as the consumer button, with the insulation key and command and without the
      // polarity button.
      this.button_iso_kalibr.Enabled = false;
      this.messwerte_panel.Visible = true;
      SetButtonStopEingabeSave();

      kalibr_kenn = "RIso";
      InitMessPanal();
      System.Windows.Forms.Application.DoEvents();
      MainForm.WaitCursorOn();
      MainForm.myMessPort.ReadDaten(47, 47); // Kalibrierungsdaten holen
      mykalibrdat = MainForm.myDaten.GetKalibrDat();
      MainForm.WaitCursorClr();
      MainForm.myMessPort.SendComand((int)ComStatus.AKI);
      kalibr_gestartet = true; // KalibrSchleife ist aktiv !
    }
    private void button_iea_kalibr_Click(object sender, System.EventArgs e)
    {
      this.button_iea_kalibr.Enabled = false;
      this.messwerte_panel.Visible = true;
      SetButtonStopEingabeSave();

      kalibr_kenn = "IEA";

      // Schaltzustände initialisieren
      MainForm.myDaten.SetMessStatus((int)MessStatus.Sched);
      MainForm.myDaten.ClrMessStatus((int)MessStatus.Wtrr);
      MainForm.myDaten.ClrMessStatus((int)MessStatus.Keran);
      MainForm.myDaten.ClrMessStatus((int)MessStatus.Hoff);

      InitMessPanal();
      System.Windows.Forms.Application.DoEvents();
      MainForm.WaitCursorOn();
      MainForm.myMessPort.ReadDaten(47, 47); // Kalibrierungsdaten holen
      mykalibrdat = MainForm.myDaten.GetKalibrDat();
      MainForm.WaitCursorClr();
      MainForm.myMessPort.SendComand((int)ComStatus.AKIA);
      kalibr_gestartet = true; // KalibrSchleife ist aktiv !
    }

    private void button_rsl_kalibr_Click(object sender, System.EventArgs e)
    {
      // Same sequence with the loop-resistance key and command.
      this.button_rsl_kalibr.Enabled = false;
      this.messwerte_panel.Visible = true;
      SetButtonStopEingabeSave();

      kalibr_kenn = "RSL";
      InitMessPanal();
      System.Windows.Forms.Application.DoEvents();
      MainForm.WaitCursorOn();
      MainForm.myMessPort.ReadDaten(47, 47); // Kalibrierungsdaten holen
      mykalibrdat = MainForm.myDaten.GetKalibrDat();
      MainForm.WaitCursorClr();
      MainForm.myMessPort.SendComand((int)ComStatus.AKRSL);
      kalibr_gestartet = true; // KalibrSchleife ist aktiv !
    }

    private void button_pelv_kalibr_Click(object sender, System.EventArgs e)
    {
      // Same sequence with the protective-low-voltage key and command.
      this.button_pelv_kalibr.Enabled = false;
      this.messwerte_panel.Visible = true;
      SetButtonStopEingabeSave();

      kalibr_kenn = "PELV";
      InitMessPanal();
      System.Windows.Forms.Application.DoEvents();
      MainForm.WaitCursorOn();
      MainForm.myMessPort.ReadDaten(47, 47); // Kalibrierungsdaten holen
      mykalibrdat = MainForm.myDaten.GetKalibrDat();
      MainForm.WaitCursorClr();
      MainForm.myMessPort.SendComand((int)ComStatus.AKPELV);
      kalibr_gestartet = true; // KalibrSchleife ist aktiv !
    }

    private void button_durchg_kalibr_Click(object sender, System.EventArgs e)
    {
      // Same sequence with the continuity key and command, followed by an information message.
      this.button_durchg_kalibr.Enabled = false;
      this.messwerte_panel.Visible = true;
      SetButtonStopEingabeSave();

      kalibr_kenn = "Durchg";
      InitMessPanal();
      System.Windows.Forms.Application.DoEvents();
      MainForm.WaitCursorOn();
      MainForm.myMessPort.ReadDaten(47, 47); // Kalibrierungsdaten holen
      mykalibrdat = MainForm.myDaten.GetKalibrDat();
      MainForm.WaitCursorClr();
      MainForm.myMessPort.SendComand((int)ComStatus.AKDur);
      kalibr_gestartet = true; // KalibrSchleife ist aktiv !

      // Always true here, since the key was set just above, so the message shows on every
      // continuity start.
      if (kalibr_kenn == "Durchg")
      {
        MainForm.myMessageBox.Show(Texte.msg_str_46, Texte.msg_str_caption_1, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
      }
    }

    /// <summary>
    /// Disabled during the confirmation (default No) and the device reset, and re-enabled whether
    /// or not the reset ran. After a successful clear command, it waits 5 s on the UI thread,
    /// unchecks two setup checkboxes, reloads the factors and rereads the device status.
    /// </summary>
    private void button_kalibr_reset_Click(object sender, System.EventArgs e)
    {
      this.button_kalibr_reset.Enabled = false;
      if (MainForm.myMessageBox.Show(Texte.msg_str_47, Texte.msg_str_caption_1, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
      {
        if (MainForm.myMessPort.SendComand((int)ComStatus.Clear_Kalibr))
        {
          MainForm.WaitCursorOn();
          // Blocks the UI thread for the whole pause; no paint or input is processed meanwhile.
          System.Threading.Thread.Sleep(5000);
          MainForm.setupFrm.checkBox_nullkalibr.Checked = false;
          MainForm.setupFrm.checkBox_sondenkalibr.Checked = false;
          MainForm.myMessPort.ReadDaten(47, 47); // Kalibrierungsdaten holen
          mykalibrdat = MainForm.myDaten.GetKalibrDat();
          MainForm.myMessPort.ReadDaten((int)MessModus.GerStatus, 0);
          MainForm.WaitCursorClr();
        }
      }
      this.button_kalibr_reset.Enabled = true;
    }
    /// <summary>
    /// Hides the mode buttons, clears the panel, resets the reference boxes to "0" and hides every
    /// row. It then shows only the rows and labels the mode needs and sets two limit values for the
    /// data layer. Finally it tells the device the mode key and marks calibration active on the
    /// test form. Any exception is swallowed, leaving whatever was set so far.
    /// </summary>
    private void InitMessPanal()
    {
      try
      {
        this.button_verbr_kalibr.Visible = false;
        this.button_iso_kalibr.Visible = false;
        this.button_iea_kalibr.Visible = false;
        this.button_rsl_kalibr.Visible = false;
        this.button_pelv_kalibr.Visible = false;
        this.button_durchg_kalibr.Visible = false;
        this.button_kalibr_reset.Visible = false;

        this.ClrTextbox();
        this.textBox_sollw1.Text = "0";
        this.textBox_sollw2.Text = "0";
        this.textBox_sollw3.Text = "0";
        this.textBox_sollw4.Text = "0";
        this.textBox_messw1.Visible = false;
        this.textBox_sollw1.Visible = false;
        this.textBox_istw1.Visible = false;

        this.textBox_messw2.Visible = false;
        this.textBox_sollw2.Visible = false;
        this.textBox_istw2.Visible = false;

        this.textBox_messw3.Visible = false;
        this.textBox_sollw3.Visible = false;
        this.textBox_istw3.Visible = false;

        this.textBox_messw4.Visible = false;
        this.textBox_sollw4.Visible = false;
        this.textBox_istw4.Visible = false;

        this.mw_label1.Visible = true;
        this.mw_label2.Visible = true;
        this.mw_label3.Visible = true;
        this.mw_label4.Visible = true;

        switch (kalibr_kenn)
        {
          case "Funkt":
            // Limit values per mode: insulation 0 / 500, loop resistance 0 / 5, all others 0 / 0.
            MainForm.myDaten.SetGrenzWert1(0.0F);
            MainForm.myDaten.SetGrenzWert2(0.0F);
            this.panal_label1.Text = Texte.kalibr_frm_str_verbr;
            this.mw_label1.Text = Texte.kalibr_frm_str_verbr_spg;
            this.mw_label2.Text = Texte.kalibr_frm_str_verbr_str;
            this.mw_label3.Text = Texte.kalibr_frm_str_verbr_ifehler;

            this.mw_label3.Visible = true;
            this.mw_label4.Visible = false;

            this.textBox_messw1.Visible = true;
            this.textBox_sollw1.Visible = true;
            this.textBox_istw1.Visible = true;

            this.textBox_messw2.Visible = true;
            this.textBox_sollw2.Visible = true;
            this.textBox_istw2.Visible = true;

            this.textBox_messw3.Visible = true;
            this.textBox_sollw3.Visible = true;
            this.textBox_istw3.Visible = true;
            break;
          case "RIso":
            MainForm.myDaten.SetGrenzWert1(0.0F);
            MainForm.myDaten.SetGrenzWert2(500.0F);
            this.panal_label1.Text = Texte.kalibr_frm_str_riso;
            this.mw_label1.Text = Texte.kalibr_frm_str_riso_spg;
            this.mw_label2.Text = Texte.kalibr_frm_str_riso_str;
            this.mw_label3.Text = Texte.kalibr_frm_str_riso_res;

            this.mw_label4.Visible = false;
            this.textBox_messw1.Visible = true;
            this.textBox_sollw1.Visible = true;
            this.textBox_istw1.Visible = true;

            this.textBox_messw2.Visible = true;
            this.textBox_sollw2.Visible = true;
            this.textBox_istw2.Visible = true;

            this.textBox_messw3.Visible = true;
            this.textBox_sollw3.Visible = true;
            this.textBox_istw3.Visible = true;
            break;
          case "IEA":
            MainForm.myDaten.SetGrenzWert1(0.0F);
            MainForm.myDaten.SetGrenzWert2(0.0F);
            this.panal_label1.Text = Texte.kalibr_frm_str_iea;
            this.mw_label1.Text = Texte.kalibr_frm_str_iea_spg;
            this.mw_label2.Text = Texte.kalibr_frm_str_iea_str;

            this.mw_label3.Visible = false;
            this.mw_label4.Visible = false;
            this.textBox_messw1.Visible = true;
            this.textBox_sollw1.Visible = true;
            this.textBox_istw1.Visible = true;

            this.textBox_messw2.Visible = true;
            this.textBox_sollw2.Visible = true;
            this.textBox_istw2.Visible = true;
            break;
          case "RSL":
            MainForm.myDaten.SetGrenzWert1(0.0F);
            MainForm.myDaten.SetGrenzWert2(5.0F);
            this.panal_label1.Text = Texte.kalibr_frm_str_rsl;
            this.mw_label1.Text = Texte.kalibr_frm_str_rsl_spg;
            this.mw_label2.Text = Texte.kalibr_frm_str_rsl_str;

            this.mw_label3.Visible = false;
            this.mw_label4.Visible = false;
            this.textBox_messw1.Visible = true;
            this.textBox_sollw1.Visible = true;
            this.textBox_istw1.Visible = true;

            this.textBox_messw2.Visible = true;
            this.textBox_sollw2.Visible = true;
            this.textBox_istw2.Visible = true;
            break;
          case "PELV":
            MainForm.myDaten.SetGrenzWert1(0.0F);
            MainForm.myDaten.SetGrenzWert2(0.0F);
            // Protective-low-voltage mode reuses the consumer header and voltage label texts.
            this.panal_label1.Text = Texte.kalibr_frm_str_verbr;
            this.mw_label1.Text = Texte.kalibr_frm_str_verbr_spg;
            this.mw_label2.Visible = false;
            this.mw_label3.Visible = false;
            this.mw_label4.Visible = false;
            this.textBox_messw1.Visible = true;
            this.textBox_sollw1.Visible = true;
            this.textBox_istw1.Visible = true;
            break;
          case "Durchg":
            MainForm.myDaten.SetGrenzWert1(0.0F);
            MainForm.myDaten.SetGrenzWert2(0.0F);
            this.panal_label1.Text = Texte.kalibr_frm_str_durchg;
            this.mw_label1.Text = Texte.kalibr_frm_str_durchg_spg;
            this.mw_label2.Text = Texte.kalibr_frm_str_durchg_str;
            this.mw_label3.Text = Texte.kalibr_frm_str_durchg_widerst;

            this.mw_label4.Visible = false;
            this.textBox_messw1.Visible = true;
            this.textBox_sollw1.Visible = true;
            this.textBox_istw1.Visible = true;

            this.textBox_messw2.Visible = true;
            this.textBox_sollw2.Visible = true;
            this.textBox_istw2.Visible = true;

            this.textBox_messw3.Visible = true;
            this.textBox_sollw3.Visible = true;
            this.textBox_istw3.Visible = true;
            break;
        }
        // Focusing the first reference box fires textBox_GotFocus, which makes it the target for
        // input and stepping.
        this.textBox_sollw1.Focus();
        // The mode key's bytes become the test identifier, which SendSteuerDat then transmits.
        MainForm.myDaten.SetTestKenner(MainForm.myDaten.StringToByteArray(kalibr_kenn));
        MainForm.myMessPort.SendSteuerDat(); // Senden der Configkanal-Nummer an das Messgeraet
        // KalibrierForm_Closing resets this flag.
        MainForm.TestFrm.kalibr_aktiv = true;
      }
      catch { }
    }
    #endregion

    //           que: Ref-and-Other-Funktions
    private void textBox_GotFocus(object sender, System.EventArgs e)
    {
      // Only reference boxes 1–3 subscribe to this handler, so the cast always meets a TextBox.
      this.textBoxObj = (TextBox)sender;
    }

    // ändert die Farbe der Buttons um
    private void SetButtonBack()
    {
      // Back spans the full 320-pixel footer while stop, input and save are hidden. DoEvents
      // repaints immediately.
      this.gradientFilledButton_back.Bounds = new Rectangle(0, 0, 320, 36);
      this.gradientFilledButton_back.Refresh();
      this.gradientFilledButton_back.Enabled = true;
      this.gradientFilledButton_back.Visible = true;
      this.gradientFilledButton_stop.Enabled = false;
      this.gradientFilledButton_stop.Visible = false;
      this.gradientFilledButton_eingabe.Enabled = false;
      this.gradientFilledButton_eingabe.Visible = false;
      this.gradientFilledButton_save.Enabled = false;
      this.gradientFilledButton_save.Visible = false;
      System.Windows.Forms.Application.DoEvents();
    }
    private void SetButtonStopEingabeSave()
    {
      // Restores the three-column layout and hides back. Bounds are reset here because
      // SetButtonBack widened back over the same strip.
      this.gradientFilledButton_stop.Bounds = new Rectangle(0, 0, 107, 36);
      this.gradientFilledButton_stop.Refresh();
      this.gradientFilledButton_save.Bounds = new Rectangle(107, 0, 106, 36);
      this.gradientFilledButton_save.Refresh();
      this.gradientFilledButton_eingabe.Bounds = new Rectangle(213, 0, 107, 36);
      this.gradientFilledButton_eingabe.Refresh();

      this.gradientFilledButton_stop.Enabled = true;
      this.gradientFilledButton_stop.Visible = true;
      this.gradientFilledButton_eingabe.Enabled = true;
      this.gradientFilledButton_eingabe.Visible = true;
      this.gradientFilledButton_save.Enabled = true;
      this.gradientFilledButton_save.Visible = true;

      this.gradientFilledButton_back.Enabled = false;
      this.gradientFilledButton_back.Visible = false;
      System.Windows.Forms.Application.DoEvents();
    }

    /// <summary>
    /// Toggles SollwertStatus.Fehler and sends it, with the button disabled meanwhile to block
    /// double clicks. The "L-N"/"N-L" text changes on the next poll, not here.
    /// </summary>
    private void button_polarity_Click(object sender, System.EventArgs e)
    {
      this.gradientFilledButton_polarity.Enabled = false;
      if (!MainForm.myDaten.CheckSlStatus((int)SollwertStatus.Fehler))
        MainForm.myDaten.SetSlStatus((int)SollwertStatus.Fehler);
      else
        MainForm.myDaten.ClrSlStatus((int)SollwertStatus.Fehler);
      MainForm.myMessPort.SendSteuerDat();  // sende Statusbyte mit gesetztem bzw. gelöschtem Bit 'SlStatus.Fehler'
      this.gradientFilledButton_polarity.Enabled = true;
    }
    #endregion
  }
}
