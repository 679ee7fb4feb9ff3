/*
 * Replaces the standard message box with a dialog that shows a caption, text, an optional icon and
 * up to three buttons, all set by Show just before it runs modally. The five-argument Show records
 * whether the main form's wait cursor was on and turns it off. The Deactivate handler turns it
 * back on if it was recorded as on. Background painting draws a white-to-dark-gray gradient and
 * then the icon chosen by the last Show call. Callers may overwrite the public button-text fields
 * before calling Show.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Miteza
{
	/// <summary>
	/// Ersatz fuer MessageBOx
	/// </summary>
	public partial class MyMessageBox : Form
	{
		/// <summary>
		/// Screen size is read once, when the form is built, and used only by the constructor to
		/// place the dialog.
		/// </summary>
		private int prscreen_width = Screen.PrimaryScreen.Bounds.Width;
		private int prscreen_height = Screen.PrimaryScreen.Bounds.Height;
		/// <summary>
		/// OnPaintBackground reads this to pick the icon; Show overwrites it before ShowDialog, so
		/// the Information default applies only if painting happens without Show.
		/// </summary>
		private MessageBoxIcon icon_to_show = MessageBoxIcon.Information;
		public string hinweis_text = Miteza.Texte.myMessage_frm_hinweis_str;
		public string ok_text = Miteza.Texte.myMessage_frm_ok_str;
		public string cancel_text = Miteza.Texte.myMessage_frm_cancel_str;
		public string yes_text = Miteza.Texte.myMessage_frm_yes_str;
		public string no_text = Miteza.Texte.myMessage_frm_no_str;
		public string retry_text = Miteza.Texte.myMessage_frm_retrey_str;
		public string ignore_text = Miteza.Texte.myMessage_frm_ignore_str;

		/// <summary>
		/// Pixel layout values; button width shrinks as the count grows: 100 for one button, 90 for
		/// two, 68 for three.
		/// </summary>
		private const int button_height = 25;
		private const int button_width1 = 100;
		private const int button_width2 = 90;
		private const int button_width3 = 68;
		private const int button_to_border = 5;
		private const int image_x = 10;
		private const int image_y = 10;
		private const int text_to_others = 10;

		/// <summary>
		/// Set by Show and read by MyMessageBox_Deactivate to decide whether to switch the wait
		/// cursor back on.
		/// </summary>
		private bool my_wait_cursor_on;

		public MyMessageBox() {

			this.Width = 200;
			this.Height = 150;

			// The size set above may be replaced by the resources that InitializeComponent
			// applies, so placement uses the final Width and Height. For example, a 240x320 screen
			// and a 200x150 form give Left 20 and Top 56, centered horizontally and one third
			// down.
			InitializeComponent();

			this.Left = (prscreen_width - this.Width) / 2;
			this.Top = (prscreen_height - this.Height) / 3;

			gradientFilledButton1.Height = gradientFilledButton2.Height = gradientFilledButton3.Height = button_height;
			// All three buttons share one row, 5 pixels above the bottom of the client area.
			gradientFilledButton1.Top = gradientFilledButton2.Top = gradientFilledButton3.Top = this.ClientSize.Height - button_height - button_to_border;
		}

		public DialogResult Show(string text) {

			my_wait_cursor_on = MainForm.GetWaitCursorOn;
			MainForm.CursorWaitOff();

			return Show(text, hinweis_text, MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
		}

		public DialogResult Show(string text, string caption) {

			my_wait_cursor_on = MainForm.GetWaitCursorOn;
			MainForm.CursorWaitOff();

			return Show(text, caption, MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);		
		}

		/// <summary>
		/// Zeigt die Meldung in einem bestimmten Dialogfeld mit einem benutzerdefinierten Titel, bestimmten Schaltflaechen, einem bestimmten Symbol und einer bestimmten Standardschaltflaeche an.
		/// </summary>
		/// <param name="text">Der Text, der im Meldungsfeld angezeigt werden soll.</param>
		/// <param name="caption">Der auf der Titelleiste des Meldungsfelds angezeigte Titel.</param>
		/// <param name="buttons">Einer der MessageBoxButtons-Werte, der festlegt, welche Schaltflaechen im 
		/// Meldungsfeld angezeigt werden sollen.</param>
		/// <param name="icon">Einer der MessageBoxIcon-Werte, der festlegt, welches Symbol im Meldungsfeld 
		/// angezeigt wird.</param>
		/// <param name="defaultButton">Einer der MessageBoxDefaultButton-Werte, der die Standardschaltflaeche festlegt.</param>
		/// <returns>Der Dialogfeldwert des angegebenen Dialogfelds, der die von den Benutzern auf das Dialogfeld angewandte 
		/// Aktion darstellt.</returns>
		public DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton) {

			my_wait_cursor_on = MainForm.GetWaitCursorOn;
			MainForm.CursorWaitOff();

			// Sets captions and results; unknown values fall to OK. AbortRetryIgnore puts the
			// cancel text and Cancel result on the first button.
			switch (buttons) {
				case MessageBoxButtons.OK:
				default:
					gradientFilledButton1.Text = ok_text;
					gradientFilledButton1.DialogResult = DialogResult.OK;
					break;
				case MessageBoxButtons.OKCancel:
					gradientFilledButton1.Text = ok_text;
					gradientFilledButton1.DialogResult = DialogResult.OK;
					gradientFilledButton2.Text = cancel_text;
					gradientFilledButton2.DialogResult = DialogResult.Cancel;
					break;
				case MessageBoxButtons.RetryCancel:
					gradientFilledButton1.Text = retry_text;
					gradientFilledButton1.DialogResult = DialogResult.Retry;
					gradientFilledButton2.Text = cancel_text;
					gradientFilledButton2.DialogResult = DialogResult.Cancel;
					break;
				case MessageBoxButtons.YesNo:
					gradientFilledButton1.Text = yes_text;
					gradientFilledButton1.DialogResult = DialogResult.Yes;
					gradientFilledButton2.Text = no_text;
					gradientFilledButton2.DialogResult = DialogResult.No;
					break;
				case MessageBoxButtons.AbortRetryIgnore:
					gradientFilledButton1.Text = cancel_text;
					gradientFilledButton1.DialogResult = DialogResult.Cancel;
					gradientFilledButton2.Text = retry_text;
					gradientFilledButton2.DialogResult = DialogResult.Retry;
					gradientFilledButton3.Text = ignore_text;
					gradientFilledButton3.DialogResult = DialogResult.Ignore;
					break;
				case MessageBoxButtons.YesNoCancel:
					gradientFilledButton1.Text = yes_text;
					gradientFilledButton1.DialogResult = DialogResult.Yes;
					gradientFilledButton2.Text = no_text;
					gradientFilledButton2.DialogResult = DialogResult.No;
					gradientFilledButton3.Text = cancel_text;
					gradientFilledButton3.DialogResult = DialogResult.Cancel;
					break;
			}

			// Buttons are centered on equal slots across the form. With Width 200, two buttons get
			// k1 = 50 and Lefts 5 and 105; three buttons get k2 = 33 and Lefts -1, 65 and 131.
			switch (buttons) {
				case MessageBoxButtons.OK:
				default:
					gradientFilledButton1.Width = button_width1;
					gradientFilledButton2.Visible = gradientFilledButton3.Visible = false;
					gradientFilledButton1.Left = (this.Width - gradientFilledButton1.Width) / 2;
					break;
				case MessageBoxButtons.OKCancel:
				case MessageBoxButtons.YesNo:
				case MessageBoxButtons.RetryCancel:
					gradientFilledButton1.Width = gradientFilledButton2.Width = button_width2;
					gradientFilledButton2.Visible = true;
					gradientFilledButton3.Visible = false;
					int k1 = this.Width / 4;
					gradientFilledButton1.Left = k1 - gradientFilledButton1.Width / 2;
					gradientFilledButton2.Left = 3 * k1 - gradientFilledButton2.Width / 2;
					break;
				case MessageBoxButtons.YesNoCancel:
				case MessageBoxButtons.AbortRetryIgnore:
					gradientFilledButton1.Width = gradientFilledButton2.Width = gradientFilledButton3.Width = button_width3;
					gradientFilledButton1.Visible = gradientFilledButton2.Visible = gradientFilledButton3.Visible = true;
					int k2 = this.Width / 6;
					gradientFilledButton1.Left = k2 - gradientFilledButton1.Width / 2;
					gradientFilledButton2.Left = 3 * k2 - gradientFilledButton2.Width / 2;
					gradientFilledButton3.Left = 5 * k2 - gradientFilledButton3.Width / 2;
					break;
			}

			// Focus picks which button Enter activates; unknown values focus the first button.
			switch (defaultButton) {
				case MessageBoxDefaultButton.Button1:
				default:
					gradientFilledButton1.Focus();
					break;
				case MessageBoxDefaultButton.Button2:
					gradientFilledButton2.Focus();
					break;
				case MessageBoxDefaultButton.Button3:
					gradientFilledButton3.Focus();
					break;
			}

			icon_to_show = icon;
			// Without an icon the text gets a 20-pixel margin on both sides. With an icon it
			// starts 10 pixels right of the image column.
			if (icon == MessageBoxIcon.None) {
				message_label.Left = image_x * 2;
				message_label.Width = this.Width - message_label.Left - image_x * 2;
			}
			else {
				message_label.Left = image_x + imageList.ImageSize.Width + text_to_others;
				message_label.Width = this.Width - message_label.Left - text_to_others;
			}

			this.Text = caption;
			message_label.Text = text;

			// Each visible button carries a DialogResult, so clicking one closes the dialog and
			// returns that value.
			return this.ShowDialog();
		}

		// zum zeichnen des Fensterhintergrunds
		protected override void OnPaintBackground(PaintEventArgs e) {

			// Hintergrund des Fensters

			Bitmap dc1 = new Bitmap(this.Width, this.Height);
			// The gradient is drawn into an off-screen bitmap, copied to the screen in one call,
			// and both objects are released afterwards.
			Graphics dc2 = Graphics.FromImage(dc1);

			GradientFill.Fill(dc2, this.ClientRectangle, Color.White, Color.DarkGray, GradientFill.FillDirection.TopToBottom);
			// Wesentlich, damit ueberhaupt etwas angezeigt wird
			e.Graphics.DrawImage(dc1, 0, 0);

			dc2.Dispose();
			dc1.Dispose();

			// Index into imageList in its loaded order: Question 0, Information 1, Exclamation 2,
			// Error 3; -1 draws no icon.
			int iconIndex = -1;

			switch (icon_to_show) {
				case MessageBoxIcon.Question:
					iconIndex = 0;
					break;
				case MessageBoxIcon.Information:
					iconIndex = 1;
					break;
				case MessageBoxIcon.Exclamation:
					iconIndex = 2;
					break;
				case MessageBoxIcon.Error:
					iconIndex = 3;
					break;
				case MessageBoxIcon.None: // kein Symbol
					break;
				default: // kein Symbol
					break;
			}

			if (iconIndex >= 0) {

				Bitmap icon_bmp = new Bitmap(imageList.Images[iconIndex]);
				System.Drawing.Imaging.ImageAttributes attrib = new System.Drawing.Imaging.ImageAttributes();
				// The top-left pixel's color is treated as the transparent color, so the icon's
				// background lets the gradient show through.
				attrib.SetColorKey(icon_bmp.GetPixel(0, 0), icon_bmp.GetPixel(0, 0));
				Rectangle rect = new Rectangle(image_x, image_y, icon_bmp.Width, icon_bmp.Height);

				e.Graphics.DrawImage(icon_bmp, rect, 0, 0, icon_bmp.Width, icon_bmp.Height, GraphicsUnit.Pixel, attrib);

				icon_bmp.Dispose();
			}
		}

		private void MyMessageBox_Deactivate(object sender, EventArgs e) {
			// Restores the wait cursor that Show switched off, then processes pending messages so
			// the change takes effect at once.
			if (my_wait_cursor_on) {
				MainForm.CursorWaitOn();
			}

			Application.DoEvents();
		}
	}
}
