/*
 * Checks text-box input on the setup form and passes it on through GetTabSetupValue, rearranges
 * the top row of gradient buttons for each screen mode, and refills the test-date combo box. It
 * also searches for Bluetooth devices and stores the chosen one, and widens two combo boxes while
 * their lists are open. Text boxes hand their value on when Enter, Tab or focus loss occurs while
 * the setup tab control is visible, always passing the selected tab index. Bluetooth discovery
 * runs with the main form's watchdog stopped and restarted around it. A shared timer is started by
 * the combo boxes' focus handlers, polls the focused box until its list opens, and is stopped
 * again on focus loss, which also restores the normal size.
 */
namespace Miteza
{
    using System;
    using System.Data;
    using System.Data.SqlServerCe;
    using System.Drawing;
    using System.Windows.Forms;
    using InTheHand.Net.Bluetooth;
    using InTheHand.Net.Sockets;

    /// <summary>
    /// Einstellungen
    /// </summary>
    public partial class SetupForm : Form
    {
        /// <summary>
        /// Prüfung der Eingabe
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBox_num_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Any character that IsDecimalEingabe rejects is marked handled, so the text box never
            // receives it.
            if (MainForm.IsDecimalEingabe(e.KeyChar) == false)
            {
                e.Handled = true;
            }

            // This check is independent of the one above, so Enter still triggers the value
            // transfer even if it was itself suppressed as a non-decimal key.
            if ((e.KeyChar == '\r') && (this.tabSetup.Visible == true))
            {
                this.GetTabSetupValue(this.tabSetup.SelectedIndex, MainForm.myDaten.GetGwDat(), 0, false);
            }
        }

        private void textBox_KeyDown(object sender, KeyEventArgs e)
        {
            // Tab is caught in KeyDown rather than KeyPress, and commits the current tab's values
            // the same way Enter does.
            if ((e.KeyCode == Keys.Tab) && (this.tabSetup.Visible == true))
            {
                this.GetTabSetupValue(this.tabSetup.SelectedIndex, MainForm.myDaten.GetGwDat(), 0, false);
            }
        }

        private void textBox_LostFocus(object sender, EventArgs e)
        {
            // Focus loss commits values too, but only while the setup tab control is visible, so
            // hiding it stops these transfers.
            if (this.tabSetup.Visible == true)
            {
                this.GetTabSetupValue(this.tabSetup.SelectedIndex, MainForm.myDaten.GetGwDat(), 0, false);
            }
        }

        private void textBox_TextChanged(object sender, EventArgs e)
        {
            // The sender is stored in the shared textBoxObj field, so later code sees the text box
            // that changed last.
            if (sender is TextBox && (TextBox)sender != null)
            {
                this.textBoxObj = (TextBox)sender;

                // Empty text is accepted without a check, so clearing a box never raises the
                // message.
                if (this.textBoxObj.Text != string.Empty)
                {
                    try
                    {
                        // The result is discarded; the call only tests whether the text parses as
                        // a float under the current culture, and any failure falls into the catch.
                        Convert.ToSingle(this.textBoxObj.Text);
                    }
                    catch
                    {
                        // LostFocus is detached while the message box is open, so focus moving to
                        // the box does not run textBox_LostFocus and its GetTabSetupValue call on
                        // the invalid text; it is reattached right after.
                        this.textBoxObj.LostFocus -= new EventHandler(this.textBox_LostFocus);

                        MainForm.myMessageBox.Show(Texte.msg_str_50, Texte.msg_str_caption_3, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);

                        this.textBoxObj.LostFocus += new EventHandler(this.textBox_LostFocus);
                    }
                }
            }
        }

        /// <summary>
        /// Back and Info share the 320-pixel-wide, 36-pixel-high row as 240 + 80; all other buttons
        /// are disabled and hidden.
        /// </summary>
        private void SetButtonBackInfo()
        {
            this.gradientFilledButton_back.Bounds = new Rectangle(0, 0, 240, 36);
            this.gradientFilledButton_back.Refresh();
            this.gradientFilledButton_info.Bounds = new Rectangle(240, 0, 80, 36);
            this.gradientFilledButton_info.Refresh();
            this.gradientFilledButton_back.Enabled = true;
            this.gradientFilledButton_back.Visible = true;
            this.gradientFilledButton_info.Enabled = true;
            this.gradientFilledButton_info.Visible = true;
            this.gradientFilledButton_eingabe.Enabled = false;
            this.gradientFilledButton_eingabe.Visible = false;
            this.gradientFilledButton_save.Enabled = false;
            this.gradientFilledButton_save.Visible = false;
            this.gradientFilledButton_del.Enabled = false;
            this.gradientFilledButton_del.Visible = false;
            this.gradientFilledButton_left.Enabled = false;
            this.gradientFilledButton_left.Visible = false;
            this.gradientFilledButton_ok.Enabled = false;
            this.gradientFilledButton_ok.Visible = false;
            this.gradientFilledButton_right.Enabled = false;
            this.gradientFilledButton_right.Visible = false;
        }

        /// <summary>
        /// Three buttons split the row as 106 + 107 + 106 = 319 pixels: Back at 0, Eingabe at 106,
        /// Info at 213.
        /// </summary>
        private void SetButtonBackEingabeInfo()
        {
            this.gradientFilledButton_back.Bounds = new Rectangle(0, 0, 106, 36);
            this.gradientFilledButton_back.Refresh();
            this.gradientFilledButton_eingabe.Bounds = new Rectangle(106, 0, 107, 36);
            this.gradientFilledButton_eingabe.Refresh();
            this.gradientFilledButton_info.Bounds = new Rectangle(213, 0, 106, 36);
            this.gradientFilledButton_info.Refresh();

            this.gradientFilledButton_back.Enabled = true;
            this.gradientFilledButton_back.Visible = true;
            this.gradientFilledButton_eingabe.Enabled = true;
            this.gradientFilledButton_eingabe.Visible = true;
            this.gradientFilledButton_info.Enabled = true;
            this.gradientFilledButton_info.Visible = true;
            this.gradientFilledButton_save.Enabled = false;
            this.gradientFilledButton_save.Visible = false;
            this.gradientFilledButton_del.Enabled = false;
            this.gradientFilledButton_del.Visible = false;
            this.gradientFilledButton_left.Enabled = false;
            this.gradientFilledButton_left.Visible = false;
            this.gradientFilledButton_ok.Enabled = false;
            this.gradientFilledButton_ok.Visible = false;
            this.gradientFilledButton_right.Enabled = false;
            this.gradientFilledButton_right.Visible = false;
        }

        /// <summary>
        /// Same three-way split as SetButtonBackEingabeInfo, with Save taking the middle slot at
        /// 106; DoEvents at the end lets the new layout be painted at once.
        /// </summary>
        private void SetButtonBackSaveInfo()
        {
            this.gradientFilledButton_back.Bounds = new Rectangle(0, 0, 106, 36);
            this.gradientFilledButton_back.Refresh();
            this.gradientFilledButton_save.Bounds = new Rectangle(106, 0, 107, 36);
            this.gradientFilledButton_save.Refresh();
            this.gradientFilledButton_info.Bounds = new Rectangle(213, 0, 106, 36);
            this.gradientFilledButton_info.Refresh();

            this.gradientFilledButton_back.Enabled = true;
            this.gradientFilledButton_back.Visible = true;
            this.gradientFilledButton_save.Enabled = true;
            this.gradientFilledButton_save.Visible = true;
            this.gradientFilledButton_info.Enabled = true;
            this.gradientFilledButton_info.Visible = true;
            this.gradientFilledButton_eingabe.Enabled = false;
            this.gradientFilledButton_eingabe.Visible = false;
            this.gradientFilledButton_del.Enabled = false;
            this.gradientFilledButton_del.Visible = false;
            this.gradientFilledButton_left.Enabled = false;
            this.gradientFilledButton_left.Visible = false;
            this.gradientFilledButton_ok.Enabled = false;
            this.gradientFilledButton_ok.Visible = false;
            this.gradientFilledButton_right.Enabled = false;
            this.gradientFilledButton_right.Visible = false;
            Application.DoEvents();
        }

        /// <summary>
        /// Four equal 80-pixel slots: Back 0, Save 80, Eingabe 160, Info 240.
        /// </summary>
        private void SetButtonBackEingabeSaveInfo()
        {
            this.gradientFilledButton_back.Bounds = new Rectangle(0, 0, 80, 36);
            this.gradientFilledButton_back.Refresh();
            this.gradientFilledButton_save.Bounds = new Rectangle(80, 0, 80, 36);
            this.gradientFilledButton_save.Refresh();
            this.gradientFilledButton_eingabe.Bounds = new Rectangle(160, 0, 80, 36);
            this.gradientFilledButton_eingabe.Refresh();
            this.gradientFilledButton_info.Bounds = new Rectangle(240, 0, 80, 36);
            this.gradientFilledButton_info.Refresh();
            this.gradientFilledButton_back.Enabled = true;
            this.gradientFilledButton_back.Visible = true;
            this.gradientFilledButton_eingabe.Enabled = true;
            this.gradientFilledButton_eingabe.Visible = true;
            this.gradientFilledButton_save.Enabled = true;
            this.gradientFilledButton_save.Visible = true;
            this.gradientFilledButton_info.Enabled = true;
            this.gradientFilledButton_info.Visible = true;
            this.gradientFilledButton_del.Enabled = false;
            this.gradientFilledButton_del.Visible = false;
            this.gradientFilledButton_left.Enabled = false;
            this.gradientFilledButton_left.Visible = false;
            this.gradientFilledButton_ok.Enabled = false;
            this.gradientFilledButton_ok.Visible = false;
            this.gradientFilledButton_right.Enabled = false;
            this.gradientFilledButton_right.Visible = false;
        }

        /// <summary>
        /// Like SetButtonBackEingabeSaveInfo, but Del takes the last slot at 240 and Info is
        /// hidden, which makes this the only layout without Info.
        /// </summary>
        private void SetButtonBackEingabeSaveDel()
        {
            this.gradientFilledButton_back.Bounds = new Rectangle(0, 0, 80, 36);
            this.gradientFilledButton_back.Refresh();
            this.gradientFilledButton_save.Bounds = new Rectangle(80, 0, 80, 36);
            this.gradientFilledButton_save.Refresh();
            this.gradientFilledButton_eingabe.Bounds = new Rectangle(160, 0, 80, 36);
            this.gradientFilledButton_eingabe.Refresh();
            this.gradientFilledButton_del.Bounds = new Rectangle(240, 0, 80, 36);
            this.gradientFilledButton_del.Refresh();

            this.gradientFilledButton_back.Enabled = true;
            this.gradientFilledButton_back.Visible = true;
            this.gradientFilledButton_eingabe.Enabled = true;
            this.gradientFilledButton_eingabe.Visible = true;
            this.gradientFilledButton_save.Enabled = true;
            this.gradientFilledButton_save.Visible = true;
            this.gradientFilledButton_del.Enabled = true;
            this.gradientFilledButton_del.Visible = true;
            this.gradientFilledButton_info.Enabled = false;
            this.gradientFilledButton_info.Visible = false;
            this.gradientFilledButton_left.Enabled = false;
            this.gradientFilledButton_left.Visible = false;
            this.gradientFilledButton_ok.Enabled = false;
            this.gradientFilledButton_ok.Visible = false;
            this.gradientFilledButton_right.Enabled = false;
            this.gradientFilledButton_right.Visible = false;
            Application.DoEvents();
        }

        /// <summary>
        /// Left, OK and Right fill the 160 pixels between Back (0–80) and Info (240–320) as 53 + 54
        /// + 53, from x = 80, 133 and 187.
        /// </summary>
        private void SetButtonBackLeftOkRightInfo()
        {
            this.gradientFilledButton_left.Bounds = new Rectangle(80, 0, 53, 36);
            this.gradientFilledButton_left.Refresh();
            this.gradientFilledButton_ok.Bounds = new Rectangle(133, 0, 54, 36);
            this.gradientFilledButton_ok.Refresh();
            this.gradientFilledButton_right.Bounds = new Rectangle(187, 0, 53, 36);
            this.gradientFilledButton_right.Refresh();
            this.gradientFilledButton_info.Bounds = new Rectangle(240, 0, 80, 36);
            this.gradientFilledButton_info.Refresh();

            this.gradientFilledButton_left.Enabled = true;
            this.gradientFilledButton_left.Visible = true;
            this.gradientFilledButton_ok.Enabled = true;
            this.gradientFilledButton_ok.Visible = true;
            this.gradientFilledButton_right.Enabled = true;
            this.gradientFilledButton_right.Visible = true;

            this.gradientFilledButton_back.Bounds = new Rectangle(0, 0, 80, 36);
            this.gradientFilledButton_back.Refresh();
            this.gradientFilledButton_back.Enabled = true;
            this.gradientFilledButton_back.Visible = true;
            this.gradientFilledButton_info.Enabled = true;
            this.gradientFilledButton_info.Visible = true;
            this.gradientFilledButton_eingabe.Enabled = false;
            this.gradientFilledButton_eingabe.Visible = false;
            this.gradientFilledButton_save.Enabled = false;
            this.gradientFilledButton_save.Visible = false;
            this.gradientFilledButton_del.Enabled = false;
            this.gradientFilledButton_del.Visible = false;
            Application.DoEvents();
        }

        /// <summary>
        /// Datum wurde gewählt
        /// </summary>
        private void SelectPruefDatum()
        {
            // Refills comboBox_pruef_datum for the customer named in comboBox_kunde, the chosen
            // database and ident number, filtered by date unless "show all" is checked.
            DataRow hRow = null;
            DateTime searchDate;

            MainForm.WaitCursorOn();
            // The customer row is looked up by the text shown in comboBox_kunde and passed on as
            // hRow together with the other filters.
            hRow = MainForm.myMitezaDB.DBGetKundenRowsIndexByName(
                MainForm.myMitezaDB.DBCountKundenRow,
                this.comboBox_kunde.Text);

            if (this.checkBox_alle_anzeigen.Checked == true)
            {
                // DateTime.MinValue is passed as the search date when all entries are to be shown.
                searchDate = DateTime.MinValue;
            }
            else
            {
                searchDate = this.dateTimePicker_datum_messwert.Value;
            }

            // The selection handler is detached while the list is rebuilt, so filling it does not
            // fire comboBox_pruef_datum_SelectedIndexChanged; it is reattached once the list is
            // rebuilt.
            this.comboBox_pruef_datum.SelectedIndexChanged -= new EventHandler(this.comboBox_pruef_datum_SelectedIndexChanged);
            MainForm.myMitezaDB.DBSetComboBoxPruefDatum(ref this.comboBox_pruef_datum, this.comboBox_datenbank.Text, this.comboBox_ident_nr.Text, searchDate, hRow, true);
            this.comboBox_pruef_datum.SelectedIndexChanged +=new EventHandler(this.comboBox_pruef_datum_SelectedIndexChanged);
            MainForm.WaitCursorOff();
        }

        /// <summary>
        /// Datum einstellen lesen
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dateTimePicker_datum_messwert_GotFocus(object sender, EventArgs e)
        {
            // date_time_save holds the last value used for a refill, so the list is reloaded only
            // when the picker value differs from it, e.g. when focus returns after a new date was
            // chosen.
            if (this.date_time_save != this.dateTimePicker_datum_messwert.Value)
            {
                Application.DoEvents();
                // The new value is saved before the refill, so a repeated GotFocus with the same
                // date does nothing.
                this.date_time_save = this.dateTimePicker_datum_messwert.Value;
                this.SelectPruefDatum();
            }
        }

        /// <summary>
        /// Verfügbare Bluetooth Geräte suchen
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_suchen_Click(object sender, EventArgs e)
        {
            MainForm.WaitCursorOn();

            // The watchdog is stopped for the whole synchronous device discovery and restarted
            // only after the list has been rebuilt.
            MainForm.StopWatchDog();
            BluetoothDeviceInfo[] mydevices = BluetoothPort.BTClient.DiscoverDevices();
            // Name, address and PIN are cleared first, so a search that finds nothing leaves all
            // three empty.
            this.comboBox_device_name.Items.Clear();
            this.comboBox_device_name.Text = string.Empty;
            this.textBox_bt_adr.Text = string.Empty;
            this.textBox_pin_code.Text = string.Empty;

            foreach (var device in mydevices)
            {
                this.comboBox_device_name.Items.Add(device.DeviceName);
            }

            if (this.comboBox_device_name.Items.Count > 0)
            {
                // The first device is preselected, then replaced by the first one whose name
                // contains "ASL"; that match also gets the fixed PIN code filled in.
                this.comboBox_device_name.SelectedIndex = 0;
                for (int i = 0; i < this.comboBox_device_name.Items.Count; i++)
                {
                    if (this.comboBox_device_name.Items[i].ToString().Contains("ASL"))
                    {
                        // Changing SelectedIndex raises comboBox_device_name_SelectedIndexChanged,
                        // which runs another discovery to fill in the address.
                        this.comboBox_device_name.SelectedIndex = i;
                        this.textBox_pin_code.Text = "1234";
                        break;
                    }
                }
            }

            MainForm.StartWatchDog();
            MainForm.WaitCursorClr();
        }

        /// <summary>
        /// Verbindung zum gewählten Gerät herstellen
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_verbinden_Click(object sender, EventArgs e)
        {
            MainForm.WaitCursorOn();

            // The three values are written to IniConfig before the question, so they are set
            // whether the user answers Yes or No.
            IniConfig.BTDeviceNameDruckerPort = this.comboBox_device_name.Text;
            IniConfig.BTDeviceAdresseDruckerPort = this.textBox_bt_adr.Text;
            IniConfig.BTDevicePinCodeDruckerPort = this.textBox_pin_code.Text;
            
            // Button2, which is No, is the default answer, so HardReset runs only on an explicit
            // Yes.
            if (MainForm.myMessageBox.Show(Texte.msg_str_60, Texte.msg_str_caption_1, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                Win32ApiPInvoke.HardReset();
            }

            MainForm.WaitCursorClr();
        }

        private void comboBox_device_name_SelectedIndexChanged(object sender, EventArgs e)
        {
            Application.DoEvents();
            MainForm.WaitCursorOn();

            MainForm.StopWatchDog();
            // A fresh discovery is run on every selection change, and the device is matched by its
            // exact display name.
            BluetoothDeviceInfo[] mydevices = BluetoothPort.BTClient.DiscoverDevices();

            foreach (var device in mydevices)
            {
                // If several devices share the name, the last one in the result wins; if none
                // matches, the address and PIN fields keep their previous values.
                if (device.DeviceName == this.comboBox_device_name.Text)
                {
                    this.textBox_bt_adr.Text = device.DeviceAddress.ToString();

                    // As in button_suchen_Click, a name containing "ASL" gets the fixed PIN code
                    // and any other name gets an empty PIN.
                    if (this.comboBox_device_name.Text.Contains("ASL"))
                    {
                        this.textBox_pin_code.Text = "1234";
                    }
                    else
                    {
                        this.textBox_pin_code.Text = string.Empty;
                    }
                }
            }

            MainForm.StartWatchDog();
            MainForm.WaitCursorClr();
        }

        private void checkBox_alle_anzeigen_CheckStateChanged(object sender, EventArgs e)
        {
            // Toggling "show all" switches the search date between DateTime.MinValue and the
            // picker value and refills the list at once.
            SelectPruefDatum();
        }

        private void comboBox_ger_pr_ablauf_GotFocus(object sender, EventArgs e)
        {
            // Starts the polling that timercombobox_Tick uses to detect the opened list.
            this.timer_combobox.Enabled = true;
        }

        private void comboBox_ger_pr_ablauf_LostFocus(object sender, EventArgs e)
        {
            // Restores the normal geometry, Left 120 and Width 180, so the box ends at x = 300 as
            // it does when enlarged to Left 0 and Width 300.
            this.timer_combobox.Enabled = false;
            this.comboBox_ger_pr_ablauf.Left = 120;
            this.comboBox_ger_pr_ablauf.Width = 180;
        }

        private void comboBox_pruef_datum_GotFocus(object sender, EventArgs e)
        {
            this.timer_combobox.Enabled = true;
        }

        private void comboBox_pruef_datum_LostFocus(object sender, EventArgs e)
        {
            // Restores Left 182 and Width 135; the enlarged box (Left 147, Width 170) ends at the
            // same x = 317, so it only grows to the left.
            this.timer_combobox.Enabled = false;
            this.comboBox_pruef_datum.Left = 182;
            this.comboBox_pruef_datum.Width = 135;
        }

        private bool ComboBoxDroppDown(ComboBox comboBox)
        {
            // Sends message 343 with zero parameters to the combo box handle; the caller treats a
            // non-zero result as an open list.
            Microsoft.WindowsCE.Forms.Message message = Microsoft.WindowsCE.Forms.Message.Create(
                comboBox.Handle,
                343,
                IntPtr.Zero,
                IntPtr.Zero);

            Microsoft.WindowsCE.Forms.MessageWindow.SendMessage(ref message);

            return message.Result != IntPtr.Zero; 
        }

        private void timercombobox_Tick(object sender, EventArgs e)
        {
            // comboBox_ger_pr_ablauf is checked first; the timer stops only once the focused box
            // reports true, otherwise it keeps polling on every tick.
            if (this.comboBox_ger_pr_ablauf.Focused == true)
            {
                if (this.ComboBoxDroppDown(this.comboBox_ger_pr_ablauf) == true)
                {
                    this.ComboBoxGross(this.comboBox_ger_pr_ablauf);
                    this.timer_combobox.Enabled = false;
                }
            }
            else if (this.comboBox_pruef_datum.Focused == true)
            {
                if (this.ComboBoxDroppDown(this.comboBox_pruef_datum) == true)
                {
                    this.ComboBoxGross(this.comboBox_pruef_datum);
                    this.timer_combobox.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Wenn die Combobox angewählt wird, dann diese als Overlay holen und Liste öffnen
        /// </summary>
        /// <param name="comboBox"></param>
        private void ComboBoxGross(ComboBox comboBox)
        {
            // Geometry is chosen by the control's Name string; any other combo box gets only the
            // message below, with no resize.
            if (comboBox.Name == "comboBox_ger_pr_ablauf")
            {
                this.comboBox_ger_pr_ablauf.Left = 0;
                this.comboBox_ger_pr_ablauf.Width = 300;
                // BringToFront lets the widened box overlay neighbouring controls it now covers.
                this.comboBox_ger_pr_ablauf.BringToFront();
            }
            else if (comboBox.Name == "comboBox_pruef_datum")
            {
                this.comboBox_pruef_datum.Left = 147;
                this.comboBox_pruef_datum.Width = 170;
                this.comboBox_pruef_datum.BringToFront();
            }

            // Sends message 335 with wParam 1 to the same handle after the resize.
            Microsoft.WindowsCE.Forms.Message message = Microsoft.WindowsCE.Forms.Message.Create(comboBox.Handle, 335, new IntPtr(1), IntPtr.Zero);
            Microsoft.WindowsCE.Forms.MessageWindow.SendMessage(ref message);
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's component container only on an explicit Dispose, not from a
            // finalizer, then lets the base Form release the rest.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
