/*
 * Exchanges framed, checksummed messages with a device over a serial port and stores each valid
 * reply in the application's data store. A frame is an id byte, a big-endian payload length, the
 * payload and a 16-bit byte sum, so every frame is the payload plus five bytes. SendMessPortDat
 * records the frame in the shared state and writes it. It also arms a 250 ms timer that writes the
 * same frame up to twice more. The receive handler assembles incoming bytes, checks the sum and
 * the echoed id, parses the reply and sets a bit in an acknowledgement mask, which callers poll
 * while pumping window messages.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;

namespace Miteza
{
	/// <summary>
	/// All protocol state sits in the static mySerDatMessPort, so every instance reads and writes
	/// the same buffers, flags, retry count and acknowledgement mask.
	/// </summary>
	public class SeriellerMessPort :IDisposable
	{
		/// <summary>
		/// Lets Dispose run its cleanup once, whether it is reached from user code or from the
		/// finalizer.
		/// </summary>
		private bool disposed =false;
		/// <summary>
		/// Guards the acknowledgement-mask helpers and the wait helpers; the receive handler
		/// changes the frame flags without taking it.
		/// </summary>
		private object thisLock = new object();
		/// <summary>
		/// Static, so it is shared by all instances and reset by each constructor.
		/// </summary>
		private static SerDatMessPort mySerDatMessPort;
		private SerialPort SerMessPort;
		/// <summary>
		/// Reply timeout: created disabled, armed after each framed write and stopped when a
		/// matching reply arrives.
		/// </summary>
		private System.Threading.Timer EmpfTimer;
		/// <summary>
		/// Queue of complete frames; WriteMessPortDat sends its first entry once the previous
		/// exchange has ended.
		/// </summary>
		private System.Collections.ArrayList SendeListe;

		public enum Command : byte
		{
			SYSTEM_STRUKTUR = NachKennerConst.G_VERS_DAT,	// Geräteversion und Typ
			SYSTEM_STATUS = NachKennerConst.ALL_EEP_GW_DAT,	// Grenzwerte EEProm
			START = NachKennerConst.START_MESS,
		}

		/// <summary>
		/// Builds the port with fixed default settings but does not open it, so OpenMessPort or
		/// InitMessPort must follow. Any exception during setup is swallowed, which can leave later
		/// fields unset.
		/// </summary>
		public SeriellerMessPort()
		{
			try
			{
				Program.frmSplash.IncProgressBar();

				SendeListe = new System.Collections.ArrayList(10);
				// Both buffers hold 524 bytes, the largest frame the receiver accepts: up to 519
				// payload bytes plus five framing bytes.
				mySerDatMessPort.r_buf = new byte[524];
				mySerDatMessPort.t_buf = new byte[524];
				mySerDatMessPort.r_start = false;
				mySerDatMessPort.r_ready = false;
				mySerDatMessPort.t_ready = false;
				mySerDatMessPort.flash_flag = false;
				mySerDatMessPort.anz_svers = 0;
				SendeListe.Clear();
				// A due time and period of -1 create the timer disabled; StartEmpfTimer arms it.
				EmpfTimer = new System.Threading.Timer(new System.Threading.TimerCallback(this.OnEmpfTimerTick), this, -1, -1);			
				SerMessPort = new SerialPort("COM3",57600,Parity.Even,8,StopBits.One);
				SerMessPort.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(OnSerialDataReceived);
				SerMessPort.PinChanged += new System.IO.Ports.SerialPinChangedEventHandler(OnSerialPinChanged);
				SerMessPort.ErrorReceived += new System.IO.Ports.SerialErrorReceivedEventHandler(OnSerialErrorReceived);
				// Also passes a port accessor and OnSerialDataReceived to
				// SeriellerEmpfang.Starten, in addition to the DataReceived subscription above.
				SeriellerEmpfang.Starten(() => SerMessPort, OnSerialDataReceived);
			}
			catch(Exception)
			{
			}
		}

		~SeriellerMessPort()
		{
			Dispose();
		}

		public void Dispose()
		{
			if(!this.disposed)
			{
				if(this.EmpfTimer != null)
				{
					// Stops the timer, then pauses 250 ms, one timer period, so a tick already in
					// progress can finish before the timer is disposed.
					EmpfTimer.Change(-1,-1);
					System.Threading.Thread.Sleep(250);
					EmpfTimer.Dispose();
					EmpfTimer = null;
				}
				if(this.SerMessPort != null)
				{
					// SerialPort.Close also disposes the port, so only one of the two calls is
					// made.
					if(SerMessPort.IsOpen)
						SerMessPort.Close();
					else
						SerMessPort.Dispose();
					SerMessPort = null;
				}
				disposed = true;
				System.GC.SuppressFinalize(this);
			}
		}

		/// <summary>
		/// The first tick comes 250 ms after this call; the tick handler stops the timer at once,
		/// so each arming yields at most one timeout event.
		/// </summary>
		private void StartEmpfTimer()
		{
			EmpfTimer.Change(250,250);
		}
		private void StopEmpfTimer()
		{
			EmpfTimer.Change(-1,-1);
		}
		/// <summary>
		/// Runs on the serial port's event thread and consumes every byte available. It drives a
		/// per-frame state machine in the shared state: r_start marks a frame in progress, r_index
		/// is the next write position, r_message_len is the expected total length and check_sum is
		/// the running sum. A frame may span several events, and the state carries over between
		/// them.
		/// </summary>
		private void OnSerialDataReceived(Object sender, SerialDataReceivedEventArgs e)
		{
			int k;
			Byte t;
			int anz = SerMessPort.BytesToRead;

			try
			{
				for(k = 0; k < anz; k++)
				{
					// At the start of a frame the length is a placeholder at the buffer limit
					// until both length bytes have been read.
					if(!mySerDatMessPort.r_start)
					{
						mySerDatMessPort.r_start	= true;
						mySerDatMessPort.r_index	= 0;
						mySerDatMessPort.r_message_len	= 523;
						mySerDatMessPort.check_sum = 0;
					}
					t = (Byte)SerMessPort.ReadByte();

					mySerDatMessPort.r_buf[mySerDatMessPort.r_index] = t;
					// Flash mode skips the length and checksum handling: any two bytes complete a
					// reply, which Flash_OK then inspects.
					if(mySerDatMessPort.flash_flag)
					{
						mySerDatMessPort.r_buf[mySerDatMessPort.r_index++] = t;
						if(mySerDatMessPort.r_index >= 2)
						{
							mySerDatMessPort.r_ready	= true;
							mySerDatMessPort.r_start	= false;
						}
					}
					else
					{
						// Total length = payload + 5. Example: length bytes 0x00, 0x02 give 0 *
						// 256, then 0 + 2 + 3 + 2 = 7 bytes for the whole frame.
						if(mySerDatMessPort.r_index == 1)
							mySerDatMessPort.r_message_len = (short)(t * 256);
						else if(mySerDatMessPort.r_index == 2)
							mySerDatMessPort.r_message_len += (short)(t+3+2);
						// Compares the index before incrementing it, so positions 0 to length-3
						// are summed and the two trailing checksum bytes are not. With length 7,
						// positions 0 to 4 are summed.
						if(mySerDatMessPort.r_index++ < (mySerDatMessPort.r_message_len - 2))
							mySerDatMessPort.check_sum += t;
						// The frame ends when the index reaches the expected length or passes the
						// buffer end. In the example that is after position 6 is stored; the
						// buffer-end case cuts off an oversized frame. The r_index > 2 term keeps
						// the frame open while the length is still being built, since after a zero
						// high byte it is briefly 0.
						if(mySerDatMessPort.r_index > 2 && mySerDatMessPort.r_index >= mySerDatMessPort.r_message_len || 
							(mySerDatMessPort.r_index > 523))
						{
							mySerDatMessPort.r_start = false;
							mySerDatMessPort.t_ready = false;
							// Subtracts the received sum, high byte first; a result of zero means
							// the byte sum matched.
							mySerDatMessPort.check_sum -= (short)(mySerDatMessPort.r_buf[mySerDatMessPort.r_index-2] * 256 +
								mySerDatMessPort.r_buf[mySerDatMessPort.r_index-1]);
							if(mySerDatMessPort.check_sum == 0)
							{
								// A reply is accepted only if its id byte equals the id of the
								// frame last sent. Any other reply is dropped, and the timer keeps
								// running toward a resend.
								if(mySerDatMessPort.t_buf[0] == mySerDatMessPort.r_buf[0])
								{
									// Accepted reply: the timeout is stopped, remaining resends
									// are cancelled, the reply is parsed, and then the next queued
									// frame is sent.
									StopEmpfTimer();
									mySerDatMessPort.anz_svers	= 0;
									mySerDatMessPort.r_ready	= true;
									MessGeraete_Handler_Parse();
									WriteMessPortDat();
								}
							}
						}
					}
				}
			}
			catch(Exception)
			{
				// Any failure abandons the partial frame and marks the transmitter idle.
				mySerDatMessPort.r_start = false;
				mySerDatMessPort.t_ready = false;
			}
		}

		/// <summary>
		/// Only reads the event type; state changes only if that read throws.
		/// </summary>
		private void OnSerialPinChanged(Object sender, SerialPinChangedEventArgs e)
		{
			try
			{
				SerialPinChange EventTyp = e.EventType;
			}
			catch(Exception)
			{
				mySerDatMessPort.r_start = false;
				mySerDatMessPort.t_ready = false;
			}
		}

		private void OnSerialErrorReceived(Object sender, SerialErrorReceivedEventArgs e)
		{
			try
			{
				// A line error abandons the frame in progress and discards buffered input, so the
				// next byte received starts a new frame at index 0.
				mySerDatMessPort.r_start = false;
				SerMessPort.DiscardInBuffer();
			}
			catch(Exception)
			{
				mySerDatMessPort.r_start = false;
				mySerDatMessPort.t_ready = false;
			}
		}
		/// <summary>
		/// Fires when no accepted reply came within 250 ms. If resends are left, it writes t_buf
		/// again using the length in bytes 1 and 2, and WriteBuffer uses up one resend. A send that
		/// starts with a count of 3 is therefore written three times in all. After that, the else
		/// branch sets r_timeout, clears t_ready and moves on to the queue.
		/// </summary>
		private void OnEmpfTimerTick(object sender)
		{
			try
			{
				this.StopEmpfTimer();
				if(!mySerDatMessPort.flash_flag)
				{
					if(mySerDatMessPort.anz_svers > 0)
					{
						int length	= mySerDatMessPort.t_buf[1] * 256;
						length		+= (mySerDatMessPort.t_buf[2]);
						this.WriteBuffer(mySerDatMessPort.t_buf, 0, length+5);
					}
					else
					{
						mySerDatMessPort.r_start	= false;
						mySerDatMessPort.r_timeout	= true;
						mySerDatMessPort.t_ready	= false;
						WriteMessPortDat();
					}
				}
				else
				{
					// Flash mode never resends; the timeout is only flagged.
					mySerDatMessPort.r_start	= false;
					mySerDatMessPort.r_timeout	= true;
					mySerDatMessPort.t_ready	= false;
				}
			}
			catch(Exception)
			{
				mySerDatMessPort.r_start	= false;
				mySerDatMessPort.r_timeout	= true;
				mySerDatMessPort.t_ready	= false;
			}
		}

		/// <summary>
		/// True only when no send awaits its reply and no received frame is still unconsumed.
		/// </summary>
		public bool NotBusySend()
		{
			lock(this.thisLock)
			{
				if(!mySerDatMessPort.t_ready && !mySerDatMessPort.r_ready)
					return true;
				return false;
			}
		}

		/// <summary>
		/// Cleared by the parser after normal replies and by Flash_OK in flash mode.
		/// </summary>
		public bool R_Ready
		{
			get{ return mySerDatMessPort.r_ready; }
			set
			{
				if(mySerDatMessPort.r_ready != value)
				{
					mySerDatMessPort.r_ready = value;
				}
			}
		}
		public bool FlashFlag
		{
			get{ return mySerDatMessPort.flash_flag; }
			set
			{
				if(mySerDatMessPort.flash_flag != value)
				{
					mySerDatMessPort.flash_flag = value;
				}
			}
		}
		/// <summary>
		/// Pumps window messages while a send is outstanding and no reply is ready, then compares
		/// the first two reply bytes with fixed values. It has no time limit of its own: the loop
		/// ends when a reply arrives or the tick handler clears t_ready. The lock is held for the
		/// whole wait. r_ready is cleared in both outcomes, so each reply is judged once.
		/// </summary>
		public bool Flash_OK()
		{
			bool retval;
			lock(this.thisLock)
			{
				while(!mySerDatMessPort.r_ready && mySerDatMessPort.t_ready)
				{
					System.Windows.Forms.Application.DoEvents();
				}
				if(mySerDatMessPort.r_ready && 
					mySerDatMessPort.r_buf[0] == (0x4F) && 
					mySerDatMessPort.r_buf[1] == (0x4B))
				{
					mySerDatMessPort.r_ready = false;
					retval = true;
				}
				else
				{
					mySerDatMessPort.r_ready = false;
					retval = false;
				}
				return retval;
			}
		}

		/// <summary>
		/// Returns at once when idle; otherwise it spins outside the lock until both flags clear.
		/// Every path returns true.
		/// </summary>
		public bool WaitBusy()
		{
			lock(this.thisLock)
			{
				if(!(mySerDatMessPort.t_ready || mySerDatMessPort.r_ready))
					return true;
			}
			while(mySerDatMessPort.t_ready || mySerDatMessPort.r_ready)
			{
				Application.DoEvents();
			}
			return true;
		}
		/// <summary>
		/// Waits at most one second (10,000,000 ticks of 100 ns) for r_ready and returns its value,
		/// so false means the time ran out.
		/// </summary>
		public bool Wait_R_Ready()
		{
			long timeout_empf;
			bool retval = false;
			lock(this.thisLock)
			{
				//Wartezeit auf Ereignis Telegramm empfangen
				timeout_empf = DateTime.Now.Ticks + 10000000; //1s
				while((!mySerDatMessPort.r_ready) && timeout_empf > DateTime.Now.Ticks)
				{
					Application.DoEvents();
				}
				retval = mySerDatMessPort.r_ready;
			}
			return retval;
		}
		/// <summary>
		/// Waits up to one second for an earlier send to finish, then claims the transmitter, uses
		/// up one resend and writes. The timer is armed only after the write, so the timeout counts
		/// from transmission. If the write throws, the transmitter is released and all resends are
		/// cancelled.
		/// </summary>
		private void WriteBuffer(byte[]buffer, int offset, int count)
		{
			try
			{
				//Wartezeit sende zulässigkeit
				long time_out;

				time_out = DateTime.Now.Ticks + 10000000; //1s
				while((mySerDatMessPort.t_ready) && time_out > DateTime.Now.Ticks)
				{
					Application.DoEvents();
				}
				mySerDatMessPort.r_timeout	= false;
				mySerDatMessPort.t_ready	= true;
				// Keeps the count at zero when nothing was pending, for example when the last
				// resend is written from the tick.
				if(mySerDatMessPort.anz_svers > 0)
					mySerDatMessPort.anz_svers--;
				SerMessPort.Write(buffer, offset, count);
				StartEmpfTimer();
			}
			catch(Exception)
			{
				mySerDatMessPort.t_ready	= false;
				mySerDatMessPort.anz_svers	= 0;
			}
		}
		/// <summary>
		/// Writes a raw text line with no framing or checksum. The armed timer still runs the tick
		/// logic against the last framed t_buf.
		/// </summary>
		public void WriteString(string text)
		{
			StartEmpfTimer();
			SerMessPort.WriteLine(text);
		}
		/// <summary>
		/// Dispatches on the reply id byte. Each case decodes the payload from offset 3, past the
		/// id and length bytes, into a fresh record, stores it and sets that message's bit in the
		/// acknowledgement mask. Ids 0x0F and 0x13 to 0x1A all set 0x00004000, so a waiter on that
		/// bit cannot tell them apart. An unknown id sets no bit. r_ready is cleared afterwards in
		/// every case, which lets NotBusySend report idle again.
		/// </summary>
		private void MessGeraete_Handler_Parse()
		{
			if(mySerDatMessPort.r_ready)
			{
				switch(mySerDatMessPort.r_buf[0])
				{
					case 0x10:	//GerVersDat
					{
						GerVersDat lgerver = default(GerVersDat);
						MainForm.myDaten.WriteGerVersDat(ref mySerDatMessPort.r_buf, 3, ref lgerver, true);
						MainForm.myDaten.SetGerVersDat(lgerver);
						SetNachrOK(0x00040000);
						break;
					}
					case 0x01:	//SteuerDat
					{
						SteuerDat lsteuer = default(SteuerDat);
						MainForm.myDaten.WriteSteuerDat(ref mySerDatMessPort.r_buf, 3, ref lsteuer, true);
						MainForm.myDaten.SetSteuerDat(lsteuer);
						SetNachrOK(0x00000001);
						break;
					}
					case 0x02:	//MwDat
					{
						MwDat lmw_dat = default(MwDat);
						MainForm.myDaten.WriteMwDat(ref mySerDatMessPort.r_buf, 3, ref lmw_dat, true);
						MainForm.myDaten.SetMwDat(lmw_dat);
						SetNachrOK(0x00002000);
						break;
					}
					case 0x03:	//RSLMwDat 
					{
						RSLMwDat lrsl = default(RSLMwDat);
						MainForm.myDaten.WriteRSLMwDat(ref mySerDatMessPort.r_buf, 3, ref lrsl, true);
						MainForm.myDaten.SetRSLMwDat(lrsl);
						SetNachrOK(0x00000002);
						break;
					}
					case 0x04:	//RIsoMwDat
					{
						RIsoMwDat lriso = default(RIsoMwDat);
						MainForm.myDaten.WriteRIsoMwDat(ref mySerDatMessPort.r_buf, 3, ref lriso, true);
						MainForm.myDaten.SetRIsoMwDat(lriso);
						SetNachrOK(0x00000004);
						break;
					}
					case 0x05:	//IEAMwDat
					{
						IEAMwDat liea = default(IEAMwDat);
						MainForm.myDaten.WriteIEAMwDat(ref mySerDatMessPort.r_buf, 3, ref liea, true);
						MainForm.myDaten.SetIEAMwDat(liea);
						SetNachrOK(0x00000008);
						break;
					}
					case 0x06:	//IABLMwDat
					{
						IABLMwDat liabl = default(IABLMwDat);
						MainForm.myDaten.WriteIABLMwDat(ref mySerDatMessPort.r_buf, 3, ref liabl, true);
						MainForm.myDaten.SetIABLMwDat(liabl);
						SetNachrOK(0x00000010);
						break;
					}
					case 0x07:	//IBMwDat
					{
						IBMwDat libms = default(IBMwDat);
						MainForm.myDaten.WriteIBMwDat(ref mySerDatMessPort.r_buf, 3, ref libms, true);
						MainForm.myDaten.SetIBMwDat(libms);
						SetNachrOK(0x00000020);
						break;
					}
					case 0x08:	//FunktMwDat
					{
						FunktMwDat lfunkt = default(FunktMwDat);
						MainForm.myDaten.WriteFunktMwDat(ref mySerDatMessPort.r_buf, 3, ref lfunkt, true);
						MainForm.myDaten.SetFunktMwDat(lfunkt);
						SetNachrOK(0x00000040);
						break;
					}
					case 0x09:	//PelvMwDat
					{
						PelvMwDat lpelv = default(PelvMwDat);
						MainForm.myDaten.WritePelvMwDat(ref mySerDatMessPort.r_buf, 3, ref lpelv, true);
						MainForm.myDaten.SetPelvMwDat(lpelv);
						SetNachrOK(0x00000080);
						break;
					}
					case 0x0A:	//KabelMwDat
					{
						KabelMwDat lfkabel = default(KabelMwDat);
						MainForm.myDaten.WriteKabelMwDat(ref mySerDatMessPort.r_buf, 3, ref lfkabel, true);
						MainForm.myDaten.SetKabelMwDat(lfkabel);
						SetNachrOK(0x00000100);
						break;
					}
					case 0x0B:	//DurchGangMwDat
					{
						DurchGangMwDat lDGO = default(DurchGangMwDat);
						MainForm.myDaten.WriteDurchGangMwDat(ref mySerDatMessPort.r_buf, 3, ref lDGO, true);
						MainForm.myDaten.SetDurchGangMwDat(lDGO);
						SetNachrOK(0x00000200);
						break;
					}

					case 0x0C:	//ShortLN_PEMwDat
					{
						ShortLN_PEMwDat lShrtLN = default(ShortLN_PEMwDat);
						MainForm.myDaten.WriteShortLN_PEMwDat(ref mySerDatMessPort.r_buf, 3, ref lShrtLN, true);
						MainForm.myDaten.SetShortLN_PEMwDat(lShrtLN);
						SetNachrOK(0x00000400);
						break;
					}
					case 0x0D:	//Spg_PE_NetzMwDat
					{
						Spg_PE_Netz_MwDat lsp_pe = default(Spg_PE_Netz_MwDat);
						MainForm.myDaten.WriteSpgPE_NetzMwDat(ref mySerDatMessPort.r_buf, 3, ref lsp_pe, true);
						MainForm.myDaten.SetSpgPE_NetzMwDat(lsp_pe);
						SetNachrOK(0x00020000);
						break;
					}
					case 0x0F:	//GwDat
					{
						GwDat lgw = default(GwDat);
						MainForm.myDaten.WriteGwDat(ref mySerDatMessPort.r_buf, 3, ref lgw, true);
						MainForm.myDaten.SetGwDat(lgw);
						SetNachrOK(0x00004000);
						break;
					}
					case 0x1F:	//DefaultGwDat
					{
						GwDat lgw = default(GwDat);
						MainForm.myDaten.WriteDefaultGwDat(ref mySerDatMessPort.r_buf, 3, ref lgw, true);
						MainForm.myDaten.SetDefaultGwDat(lgw);
						SetNachrOK(0x00008000);
						break;
					}
					case 0x13: //RSLGwDat  
					{
						RSLGwDat lrslgw = default(RSLGwDat);
						MainForm.myDaten.WriteRSLGwDat(ref mySerDatMessPort.r_buf, 3, ref lrslgw, true);
						MainForm.myDaten.SetRSLGwDat(lrslgw);
						SetNachrOK(0x00004000);
						break;
					}
					case 0x14: //RIsoGwDat
					{
						RIsoGwDat lrisogw = default(RIsoGwDat);
						MainForm.myDaten.WriteRIsoGwDat(ref mySerDatMessPort.r_buf, 3, ref lrisogw, true);
						MainForm.myDaten.SetRIsoGwDat(lrisogw);
						SetNachrOK(0x00004000);
						break;
					}
					case 0x15: //IEAGwDat
					{
						IEAGwDat lieagw = default(IEAGwDat);
						MainForm.myDaten.WriteIEAGwDat(ref mySerDatMessPort.r_buf, 3, ref lieagw, true);
						MainForm.myDaten.SetIEAGwDat(lieagw);
						SetNachrOK(0x00004000);
						break;
					}
					case 0x16: //IABLGwDat
					{
						IABLGwDat liablgw = default(IABLGwDat);
						MainForm.myDaten.WriteIABLGwDat(ref mySerDatMessPort.r_buf, 3, ref liablgw, true);
						MainForm.myDaten.SetIABLGwDat(liablgw);
						SetNachrOK(0x00004000);
						break;
					}
					case 0x17: //IBGwDat
					{
						IBGwDat libgw = default(IBGwDat);
						MainForm.myDaten.WriteIBGwDat(ref mySerDatMessPort.r_buf, 3, ref libgw, true);
						MainForm.myDaten.SetIBGwDat(libgw);
						SetNachrOK(0x00004000);
						break;
					}
					case 0x18: //FunktGwDat
					{
						FunktGwDat lfunktgw = default(FunktGwDat);
						MainForm.myDaten.WriteFunktGwDat(ref mySerDatMessPort.r_buf, 3, ref lfunktgw, true);
						MainForm.myDaten.SetFunktGwDat(lfunktgw);
						SetNachrOK(0x00004000);
						break;
					}
					case 0x19: //PelvGwDat
					{
						PelvGwDat lpelvgw = default(PelvGwDat);
						MainForm.myDaten.WritePelvGwDat(ref mySerDatMessPort.r_buf, 3, ref lpelvgw, true);
						MainForm.myDaten.SetPelvGwDat(lpelvgw);
						SetNachrOK(0x00004000);
						break;
					}
					case 0x1A: //KabelGwDat
					{
						KabelGwDat lkabelgw = default(KabelGwDat);
						MainForm.myDaten.WriteKabelGwDat(ref mySerDatMessPort.r_buf, 3, ref lkabelgw, true);
						MainForm.myDaten.SetKabelGwDat(lkabelgw);
						SetNachrOK(0x00004000);
						break;
					}
					case 0x2F:	//KalibrDat
					{
						KalibrDat lkalibr = default(KalibrDat);
						MainForm.myDaten.WriteKalibrDat(ref mySerDatMessPort.r_buf, 3, ref lkalibr, true);
						MainForm.myDaten.SetKalibrDat(lkalibr);
						SetNachrOK(0x00000800);
						break;
					}
					case 0x0E:	//SysGwDat
					{
						SysGwDat lsysgw = default(SysGwDat);
						MainForm.myDaten.WriteSysGwDat(ref mySerDatMessPort.r_buf, 3, ref lsysgw, true);
						MainForm.myDaten.SetSysGwDat(lsysgw);
						SetNachrOK(0x00001000);
						break;
					}
					// Carries no data; it only sets the bits SendSteuerDat waits for.
					case 0x81:	//Quittung SteuerDat
					{
						SetNachrOK(0x10000001);
						break;
					}
			
				}
				mySerDatMessPort.r_ready = false;
			}
		}
		/// <summary>
		/// Exceptions are swallowed, so a failed open leaves the port closed with no signal to the
		/// caller.
		/// </summary>
		public void OpenMessPort()
		{
			try
			{
				SerMessPort.Open();
			}
			catch(Exception)
			{
			}
		}
		public void CloseMessPort()
		{
			try
			{
				SerMessPort.Close();
			}
			catch(Exception)
			{
			}
		}
		/// <summary>
		/// The port is closed first because SerialPort does not allow its name to change while
		/// open. Any failure is swallowed, leaving the port closed or partly configured.
		/// </summary>
		public void InitMessPort()
		{
			try
			{
				SerMessPort.Close();
				SerMessPort.PortName	= IniConfig.PortNameMessPort;
				SerMessPort.BaudRate	= IniConfig.BaudrateMessPort;
				SerMessPort.Parity		= IniConfig.ParityMessPort;
				SerMessPort.DataBits	= IniConfig.DatenBitsMessPort;
				SerMessPort.StopBits	= IniConfig.StopBitsMessPort;
				SerMessPort.Open();
			}
			catch(Exception)
			{
			}
		}
		/// <summary>
		/// Starts the next queued frame only when nothing is outstanding: t_ready clear and no
		/// resends left. It assigns three resends, which gives three writes in total counting the
		/// first, and returns true only if it sent. An empty queue clears t_ready, ending the
		/// exchange.
		/// </summary>
		private bool WriteMessPortDat()
		{
			try
			{
				int length;
				if(SendeListe.Count > 0)
				{
					if(!mySerDatMessPort.t_ready && mySerDatMessPort.anz_svers == 0)
					{
						mySerDatMessPort.t_buf = ((Byte[])SendeListe[0]);
						SendeListe.RemoveAt(0);
						mySerDatMessPort.anz_svers = 3;
						length  = mySerDatMessPort.t_buf[1] * 256;
						length	+= mySerDatMessPort.t_buf[2];
						this.WriteBuffer(mySerDatMessPort.t_buf, 0, length+5);
						
						return true;
					}
					else
						return false;
				}
				else
					mySerDatMessPort.t_ready = false;
				return false;
			}
			catch(Exception)
			{
				mySerDatMessPort.t_ready = false;
				return false;
			}
		}
		/// <summary>
		/// laenge is the payload length, and the caller has filled bytes 0 to laenge+2. The method
		/// copies the header and payload while summing them into an int, then appends the sum's
		/// high and low byte. Example: 0x10, 0x00, 0x00 with no payload sums to 0x10, so 0x00, 0x10
		/// is appended and 5 bytes are written.
		/// </summary>
		private bool SendMessPortDat(byte [] buffer, int laenge)
		{
			int	Index,x;
			byte[] sendbuf = new byte[524];

			x=0;
			for(Index = 0; Index < (laenge+3); Index++)
			{
				x+=buffer[Index];
				sendbuf[Index]=buffer[Index];
			}
			Index = laenge+3;

			sendbuf[Index++] = (Byte)(x>> 8);
			sendbuf[Index]   = (Byte)(x & 0xFF);

			const long sektime= 10000000;
			// Waits up to one second for the previous exchange, including its pending resends;
			// after that it sends anyway and replaces t_buf.
			long wait_time = DateTime.Now.Ticks + sektime;			
			while((mySerDatMessPort.t_ready || mySerDatMessPort.anz_svers > 0) && wait_time > DateTime.Now.Ticks)
			{
				Application.DoEvents();
			}
			mySerDatMessPort.anz_svers = 3;
			// Storing the frame here lets the receive handler match the reply id and the timer
			// resend the same bytes. The method returns true whether or not a reply ever comes.
			mySerDatMessPort.t_buf = sendbuf;

			WriteBuffer(sendbuf, 0, laenge+3+2);

			return true;
		}
		/// <summary>
		/// Sends the current control data as frame 0x81 and waits up to one second for the bits
		/// that the 0x81 reply sets. The bits are cleared before sending, so an earlier
		/// acknowledgement is not counted. The result is whether both bits are set at the end.
		/// </summary>
		public bool SendSteuerDat()
		{
			long time_out;
			const long sektime= 10000000;
			int laenge;
			byte[] sendbuf = new byte[524];

			SteuerDat lsteuer;
			lsteuer = MainForm.myDaten.GetSteuerDat();
			laenge = MainForm.myDaten.WriteSteuerDat(ref sendbuf, 3, ref lsteuer, false);

			sendbuf[0] = 0x81;
			sendbuf[1] = (Byte)(laenge >> 8);
			sendbuf[2] = (Byte)(laenge & 0x00FF);

			MainForm.myMessPort.ClrNachrOK(0x10000001);
			MainForm.myMessPort.SendMessPortDat(sendbuf, laenge);
			time_out = DateTime.Now.Ticks + sektime;			
			while((!MainForm.myMessPort.CheckNachrOk(0x10000001))&&
				(time_out > DateTime.Now.Ticks))
			{
				Application.DoEvents();
			}
			mySerDatMessPort.r_timeout = false;

			return MainForm.myMessPort.CheckNachrOk(0x10000001);
		}
		public bool SendGerVersDat()
		{
			GerVersDat lgervers;
			int laenge;
			byte[] sendbuf = new byte[524];

			lock(thisLock)
			{
				lgervers = MainForm.myDaten.GetGerVersDat();
				laenge = MainForm.myDaten.WriteGerVersDat(ref sendbuf, 3, ref lgervers, false);
			
				sendbuf[0] = 0x90;
				sendbuf[1] = (Byte)(laenge >> 8);
				sendbuf[2] = (Byte)(laenge & 0x00FF);

				return MainForm.myMessPort.SendMessPortDat(sendbuf, laenge);
			}
		}
		/// <summary>
		/// Sends a request with an empty payload, using nach_kenn unchanged as the id. With mask 0
		/// it sends once and returns without waiting. Otherwise it clears the mask bits and resends
		/// about every 200 ms until all of them are set or one second has passed. A request may
		/// therefore go out several times, each time with its own resends.
		/// </summary>
		public bool ReadDaten(Byte nach_kenn, ulong maske)
		{
			long time_out;
			const long sektime= 10000000;
			byte[] sendbuf = new byte[524];
			
			sendbuf[0] = nach_kenn;
			sendbuf[1] = 0x00;
			sendbuf[2] = 0x00;
			if(maske == 0x00000000)
			{
				mySerDatMessPort.r_timeout = false;
				return MainForm.myMessPort.SendMessPortDat(sendbuf, 0);
			}
			MainForm.myMessPort.ClrNachrOK(maske);
			time_out = DateTime.Now.Ticks + (sektime);
			do
			{
				MainForm.myMessPort.SendMessPortDat(sendbuf, 0);
				Application.DoEvents();
				System.Threading.Thread.Sleep(50);
				if(MainForm.myMessPort.CheckNachrOk(maske))
					break;
				System.Threading.Thread.Sleep(150);
			}
			while(time_out > DateTime.Now.Ticks);
			mySerDatMessPort.r_timeout = false;
			return MainForm.myMessPort.CheckNachrOk(maske);
		}
		public bool SendRSLGwDat(Byte nach_kenn)
		{
			RSLGwDat lgw;
			int laenge;
			byte[] sendbuf = new byte[524];
			bool retval;
			lock(thisLock)
			{
				lgw = MainForm.myDaten.GetRSLGwDat();
				laenge = MainForm.myDaten.WriteRSLGwDat(ref sendbuf, 3, ref lgw, false);

				// Sets bit 7 of the id, and the reply must echo this byte to be accepted.
				// (Byte)laenge keeps the low eight bits, like the & 0x00FF in SendSteuerDat.
				sendbuf[0] = (Byte)(nach_kenn | 0x80);
				sendbuf[1] = (Byte)(laenge >> 8);
				sendbuf[2] = (Byte)laenge;

				// SendMessPortDat returns true even when no reply arrives, so callers have to
				// check the mask or the ready flags.
				retval = MainForm.myMessPort.SendMessPortDat(sendbuf, laenge);
			}
			return retval;
		}
		/// <summary>
		/// Same frame layout as SendRSLGwDat, with data from GetRIsoGwDat.
		/// </summary>
		public bool SendRIsoGwDat(Byte nach_kenn)
		{
			RIsoGwDat lgw;
			int laenge;
			byte[] sendbuf = new byte[524];
			bool retval;

			lock(thisLock)
			{
				lgw = MainForm.myDaten.GetRIsoGwDat();
				laenge = MainForm.myDaten.WriteRIsoGwDat(ref sendbuf, 3, ref lgw, false);

				sendbuf[0] = (Byte)(nach_kenn | 0x80);
				sendbuf[1] = (Byte)(laenge >> 8);
				sendbuf[2] = (Byte)laenge;
				retval = MainForm.myMessPort.SendMessPortDat(sendbuf, laenge);
			}
			return retval;
		}
		/// <summary>
		/// Same frame layout, with data from GetIEAGwDat.
		/// </summary>
		public bool SendIEAGwDat(Byte nach_kenn)
		{
			IEAGwDat lgw;
			int laenge;
			byte[] sendbuf = new byte[524];
			bool retval;

			lock(thisLock)
			{
				lgw = MainForm.myDaten.GetIEAGwDat();
				laenge = MainForm.myDaten.WriteIEAGwDat(ref sendbuf, 3, ref lgw, false);

				sendbuf[0] = (Byte)(nach_kenn | 0x80);
				sendbuf[1] = (Byte)(laenge >> 8);
				sendbuf[2] = (Byte)laenge;
				retval = MainForm.myMessPort.SendMessPortDat(sendbuf, laenge);
			}
			return retval;
		}
		/// <summary>
		/// Same frame layout, with data from GetIABLGwDat.
		/// </summary>
		public bool SendIABLGwDat(Byte nach_kenn)
		{
			IABLGwDat lgw;
			int laenge;
			byte[] sendbuf = new byte[524];
			bool retval;

			lock(thisLock)
			{
				lgw = MainForm.myDaten.GetIABLGwDat();
				laenge = MainForm.myDaten.WriteIABLGwDat(ref sendbuf, 3, ref lgw, false);

				sendbuf[0] = (Byte)(nach_kenn | 0x80);
				sendbuf[1] = (Byte)(laenge >> 8);
				sendbuf[2] = (Byte)laenge;
				retval = MainForm.myMessPort.SendMessPortDat(sendbuf, laenge);
			}
			return retval;
		}
		/// <summary>
		/// Same frame layout, with data from GetIBGwDat.
		/// </summary>
		public bool SendIBGwDat(Byte nach_kenn)
		{
			IBGwDat lgw;
			int laenge;
			byte[] sendbuf = new byte[524];
			bool retval;

			lock(thisLock)
			{
				lgw = MainForm.myDaten.GetIBGwDat();
				laenge = MainForm.myDaten.WriteIBGwDat(ref sendbuf, 3, ref lgw, false);

				sendbuf[0] = (Byte)(nach_kenn | 0x80);
				sendbuf[1] = (Byte)(laenge >> 8);
				sendbuf[2] = (Byte)laenge;
				retval = MainForm.myMessPort.SendMessPortDat(sendbuf, laenge);
			}
			return retval;
		}
		/// <summary>
		/// Same frame layout, with data from GetFunktGwDat.
		/// </summary>
		public bool SendFunktGwDat(Byte nach_kenn)
		{
			FunktGwDat lgw;
			int laenge;
			byte[] sendbuf = new byte[524];
			bool retval;

			lock(thisLock)
			{
				lgw = MainForm.myDaten.GetFunktGwDat();
				laenge = MainForm.myDaten.WriteFunktGwDat(ref sendbuf, 3, ref lgw, false);

				sendbuf[0] = (Byte)(nach_kenn | 0x80);
				sendbuf[1] = (Byte)(laenge >> 8);
				sendbuf[2] = (Byte)laenge;
				retval = MainForm.myMessPort.SendMessPortDat(sendbuf, laenge);
			}
			return retval;
		}
		/// <summary>
		/// Same frame layout, with data from GetPelvGwDat.
		/// </summary>
		public bool SendPelvGwDat(Byte nach_kenn)
		{
			PelvGwDat lgw;
			int laenge;
			byte[] sendbuf = new byte[524];
			bool retval;

			lock(thisLock)
			{
				lgw = MainForm.myDaten.GetPelvGwDat();
				laenge = MainForm.myDaten.WritePelvGwDat(ref sendbuf, 3, ref lgw, false);

				sendbuf[0] = (Byte)(nach_kenn | 0x80);
				sendbuf[1] = (Byte)(laenge >> 8);
				sendbuf[2] = (Byte)laenge;
				retval = MainForm.myMessPort.SendMessPortDat(sendbuf, laenge);
			}
			return retval;
		}
		/// <summary>
		/// Same frame layout, with data from GetKabelGwDat.
		/// </summary>
		public bool SendKabelGwDat(Byte nach_kenn)
		{
			KabelGwDat lgw;
			int laenge;
			byte[] sendbuf = new byte[524];
			bool retval;

			lock(thisLock)
			{
				lgw = MainForm.myDaten.GetKabelGwDat();
				laenge = MainForm.myDaten.WriteKabelGwDat(ref sendbuf, 3, ref lgw, false);

				sendbuf[0] = (Byte)(nach_kenn | 0x80);
				sendbuf[1] = (Byte)(laenge >> 8);
				sendbuf[2] = (Byte)laenge;
				retval = MainForm.myMessPort.SendMessPortDat(sendbuf, laenge);
			}
			return retval;
		}
		/// <summary>
		/// Same frame layout, with data from GetSysGwDat.
		/// </summary>
		public bool SendSysGwDat(Byte nach_kenn)
		{
			SysGwDat lgw;
			int laenge;
			byte[] sendbuf = new byte[524];
			bool retval;

			lock(thisLock)
			{
				lgw = MainForm.myDaten.GetSysGwDat();
				laenge = MainForm.myDaten.WriteSysGwDat(ref sendbuf, 3, ref lgw, false);

				sendbuf[0] = (Byte)(nach_kenn | 0x80);
				sendbuf[1] = (Byte)(laenge >> 8);
				sendbuf[2] = (Byte)laenge;

				retval = MainForm.myMessPort.SendMessPortDat(sendbuf, laenge);
			}
			return retval;
		}
		/// <summary>
		/// Same frame layout, with data from GetGwDat.
		/// </summary>
		public bool SendGwDat(Byte nach_kenn)
		{
			GwDat lgw;
			int laenge;
			byte[] sendbuf = new byte[524];
			bool retval;

			lock(thisLock)
			{
				lgw = MainForm.myDaten.GetGwDat();
				laenge = MainForm.myDaten.WriteGwDat(ref sendbuf, 3, ref lgw, false);

				sendbuf[0] = (Byte)(nach_kenn | 0x80);
				sendbuf[1] = (Byte)(laenge >> 8);
				sendbuf[2] = (Byte)laenge;

				retval = MainForm.myMessPort.SendMessPortDat(sendbuf, laenge);
			}
			return retval;
		}
		/// <summary>
		/// Takes its data from CopyDefaultGwDat rather than a Get call, and serializes it with
		/// WriteDefaultGwDat.
		/// </summary>
		public bool SendDefaultGwDat(Byte nach_kenn)
		{
			GwDat lgw;
			int laenge;
			byte[] sendbuf = new byte[524];
			bool retval;

			lock(thisLock)
			{
				lgw = MainForm.myDaten.CopyDefaultGwDat();
				laenge = MainForm.myDaten.WriteDefaultGwDat(ref sendbuf, 3, ref lgw, false);

				sendbuf[0] = (Byte)(nach_kenn | 0x80);
				sendbuf[1] = (Byte)(laenge >> 8);
				sendbuf[2] = (Byte)laenge;

				retval = MainForm.myMessPort.SendMessPortDat(sendbuf, laenge);
			}
			return retval;
		}
		/// <summary>
		/// Same frame layout, with data from GetKalibrDat.
		/// </summary>
		public bool SendKalibrDat(Byte nach_kenn)
		{
			KalibrDat lmw;
			int laenge;
			byte[] sendbuf = new byte[524];
			bool retval;

			lock(thisLock)
			{
				lmw = MainForm.myDaten.GetKalibrDat();
				laenge = MainForm.myDaten.WriteKalibrDat(ref sendbuf, 3, ref lmw, false);

				sendbuf[0] = (Byte)(nach_kenn | 0x80);
				sendbuf[1] = (Byte)(laenge >> 8);
				sendbuf[2] = (Byte)laenge;

				retval = MainForm.myMessPort.SendMessPortDat(sendbuf, laenge);
			}
			return retval;
		}
		/// <summary>
		/// Sends a bare frame, five bytes in total: the id with bit 7 set, a zero length and the
		/// checksum. It does not wait for the reply.
		/// </summary>
		public bool SendComand(Byte nach_kenn)
		{
			byte[] sendbuf = new byte[524];

			sendbuf[0] = (Byte)(nach_kenn | 0x80);
			sendbuf[1] = 0x00;
			sendbuf[2] = 0x00;
			return MainForm.myMessPort.SendMessPortDat(sendbuf, 0);
		}

		/// <summary>
		/// Adds bits to the mask; the parser calls this from the receive thread.
		/// </summary>
		public void SetNachrOK(ulong maske)
		{
			lock(thisLock)
			{
				mySerDatMessPort.flag_nach_ok |= maske;
			}
		}
		public void ClrNachrOK(ulong maske)
		{
			lock(thisLock)
			{
				mySerDatMessPort.flag_nach_ok &= ~maske;
			}
		}
		/// <summary>
		/// True only if every bit of the mask is set: 0x10000001 needs both bit 28 and bit 0. A
		/// mask of 0 is always true.
		/// </summary>
		public bool CheckNachrOk(ulong maske)
		{
			lock(thisLock)
			{
				if((mySerDatMessPort.flag_nach_ok & maske) == maske)
					return true;
				return false;
			}
		}
	}
}
