using System;
using System.Data.SqlServerCe;
using System.Windows.Forms;

namespace Miteza
{
	/// <summary>
	/// Meine Erweiterungsklasse
	/// </summary>
	public class DruckerCMP10
	{
		/// <summary>
		/// The order matters: character set, then print mode, then the start command. Everything
		/// goes through MainForm.myDruckerPort.
		/// </summary>
		public void Init() {
			// Zeichensatz Deutschland <ESC>R<STX>
			MainForm.myDruckerPort.WriteString("\x001BR\x002");

			// <ESC>S3 --> Druckmodus: CMP20, Normal, Empfangspuffer ein
			MainForm.myDruckerPort.WriteString("\x001BS3");

			// 1.0.0.28
			MainForm.myDruckerPort.WriteString("\x001BS\x0003");	// immer Leerzeile und richtige Parameter bei Tabulattordruck

			// Drucken starten <ESC>x<LF>
			MainForm.myDruckerPort.WriteString("\x001Bx\n");
		}

		public void GetStatus() {
			// Device Status anfordern <ESC>v
			MainForm.myDruckerPort.WriteString("\x001Bv");
		}

		/// <summary>
		/// The German character set prints umlauts at these ASCII bracket positions. ß is not
		/// mapped, and real brackets in the text will print as umlauts. The string passed in is not
		/// changed.
		/// </summary>
		public void WriteString(string text) {

			// 1.0.0.25a - Umlaute Ersetzung
			string text2 = text.Replace('Ä', '[');
			text2 = text2.Replace('ä', '{');
			text2 = text2.Replace('Ö', '\\');
			text2 = text2.Replace('ö', '|');
			text2 = text2.Replace('Ü', ']');
			text2 = text2.Replace('ü', '}');

			MainForm.myDruckerPort.WriteString(text2);
		}

		public void SetCharGermany() {
			// Zeichensatz Deutschland <ESC>R<STX>
			MainForm.myDruckerPort.WriteString("\x001BR\x002");
		}

		/// <summary>
		/// The position is sent as one raw character. Convert.ToChar throws for negative values or
		/// values above 65535. The TAB that follows moves the print head to the new stop.
		/// </summary>
		public void SetHorizTab(int pos) {
			// H-Tabulator setzen <ESC>D<STX><0>
			MainForm.myDruckerPort.WriteString("\x001BD" +
				System.Convert.ToChar(pos) +
				"k\x0");

			// Ausfuehren
			MainForm.myDruckerPort.WriteString("\x09");	// Tabulator = <TAB>
		}

		// Justierung von links
		public void SetLeft() {
			MainForm.myDruckerPort.WriteString("\x001Ba" +
				System.Convert.ToChar(0x0));
		}

		// Justierung von center
		public void SetCenter() {
			MainForm.myDruckerPort.WriteString("\x001Ba" +
				System.Convert.ToChar(0x1));
		}

		// Justierung von rechts
		public void SetRight() {
			MainForm.myDruckerPort.WriteString("\x001Ba" +
				System.Convert.ToChar(0x2));
		}

		// <ESC><E>0
		// Normaldruck setzen
		public void SetNormalDruck() {
			MainForm.myDruckerPort.WriteString("\x001BE" +
				System.Convert.ToChar(0x0));
		}

		// <ESC><E>1
		// Fettdruck ein
		public void SetFettDruck() {
			MainForm.myDruckerPort.WriteString("\x001BE" +
				System.Convert.ToChar(0x1));
		}

		// <ESC>-<0>
		// Underlining aus
		public void SetNotUnderline() {
			MainForm.myDruckerPort.WriteString("\x001B-" +
				System.Convert.ToChar(0x0));
		}

		// <ESC>-<2>
		// Underlining ein
		public void SetUnderline() {
			MainForm.myDruckerPort.WriteString("\x001B-" +
				System.Convert.ToChar(0x2));
		}

		/// <summary>
		/// BarCode Druck
		/// </summary>
		/// <param name="str">Barcode Daten, werden auf 8 Zeichen mit Leerzeichen aufgefuellt.</param>
		public void BarCode(string str) {
			// <ESC>f<NUL>
			MainForm.myDruckerPort.WriteString("\x001Df" +
				System.Convert.ToChar(0x0));

			// <ESC>h<data>
			// Barcode Hoehe: 80 Bits
			MainForm.myDruckerPort.WriteString("\x001Dh" +
				System.Convert.ToChar(0x0050));

			// <ESC>w<data>
			// Barcode narrow Bits: 3 Bits
			MainForm.myDruckerPort.WriteString("\x001Dw" +
				System.Convert.ToChar(0x0003));

			// <ESC>H<NUL>
			// Barcode HRI Code activ
			MainForm.myDruckerPort.WriteString("\x001DH" +
				System.Convert.ToChar(0x0002));

			// Justierung von center
			SetCenter();

			// <ESC>k<data><LF><data>
			// Print Barcode
			MainForm.myDruckerPort.WriteString("\x001Dk" +
				System.Convert.ToChar(0x0049) +
				System.Convert.ToChar(0x000A) +
				"{B");

			// Short data is padded to 8 characters. Longer data is sent in full, not cut.
			MainForm.myDruckerPort.WriteString(str.PadRight(8));

			// restore with justierung von links
			SetLeft();
		}
	}

	/// <summary>
	/// Hornsteuerung
	/// </summary>
	public class Horn
	{
		/// <summary>
		/// The timer, the flags and the IO port are static, so all Horn instances share them. Each
		/// constructor adds another Tick handler and switches line 6 off.
		/// </summary>
		private static System.Windows.Forms.Timer horn_timer = new System.Windows.Forms.Timer();
		private static bool m_bHornTouchOn = false;
		private static bool m_bHornErrorOn = false;
		private static DigitalIO m_myDigitalIOPort1 = new DigitalIO(Win32ApiPInvoke.DigitalIOPort.DIO1, Win32ApiPInvoke.DigitalIOAccessMode.GENERIC_WRITE | Win32ApiPInvoke.DigitalIOAccessMode.GENERIC_READ);

		public Horn() {

			// Dauerton: Horn aus
			m_myDigitalIOPort1.DigitalIOLine6 = false;

			m_bHornErrorOn = false;
			m_bHornTouchOn = false;

			horn_timer.Tick += new EventHandler(horn_timer_Tick);
		}

		~Horn() {
			Dispose();
		}

		private bool disposed;

		public void Dispose() {
			if (!disposed) {
				disposed = true;
				GC.SuppressFinalize(this);
			}
		}

		public bool HornTouchOn {
			get {
				return m_bHornTouchOn;
			}
			set {
				// Line 6 is driven only when bit 0x02 of SystemEinstellung is set. The flags are
				// tracked either way.
				if (m_bHornTouchOn != value) {
					if (value == true) {
						if ((IniConfig.SystemEinstellung & 0x02) == 2) {
							m_myDigitalIOPort1.DigitalIOLine6 = true;
						}
					}
					else {
						// Switching touch off does not silence a running error beep. In the same
						// way, the tick does not silence the horn while touch is on.
						if (m_bHornErrorOn == false) {
							m_myDigitalIOPort1.DigitalIOLine6 = false;
						}
					}
					m_bHornTouchOn = value;
				}
			}
		}	

		public void HornErrOn(int zeit) {		//提示运行故障时鸣叫zeit 毫秒。
			// A call made while an error beep is running is ignored. It does not extend the time.
			if (m_bHornErrorOn == false) {
				m_bHornErrorOn = true;
				if ((IniConfig.SystemEinstellung & 0x02) == 2) {
					m_myDigitalIOPort1.DigitalIOLine6 = true;
				}
				// zeit is the beep length in milliseconds.
				horn_timer.Interval = zeit;
				horn_timer.Enabled = true;
			}
		}

		private void horn_timer_Tick(object sender, EventArgs e) {
			horn_timer.Enabled = false;
			m_bHornErrorOn = false;
			if (m_bHornTouchOn == false) {
				m_myDigitalIOPort1.DigitalIOLine6 = false;
			}
		}
	}
}
