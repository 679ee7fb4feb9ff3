/*
 * Drives two serial links, each with a polling thread that calls its receive handler. The RFID
 * link sends a command with WriteString, which arms a 3-second timer. Its receive handler reads
 * one 'S' frame, checks the checksum and stores the UID, transponder type and message in a static
 * record, which WaitEmpfang and the lock-guarded properties read; if no valid frame comes, the
 * timer tick marks a time-out instead. The PC link reads one line framed by 0x02 and 0x03 per
 * reception and passes the text to whichever of three forms is set, on that form's UI thread. Each
 * port's constructor starts SeriellerEmpfang, whose thread calls the handler while bytes wait and
 * ends once Dispose clears the port field.
 */
using System;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;
using System.Collections.Generic;

namespace Miteza
{
    public class SeriellerRFIDPort : System.IDisposable
    {
        bool disposed;
        /// <summary>
        /// Static, so every instance shares the buffers, flags and parsed values. The receive
        /// handler, the timer tick and WaitEmpfang use these fields without thisLock; only the
        /// properties take it.
        /// </summary>
        static SerDatRFIDPort mySerDatRFIDPort; //Struktur mySerDat
        private System.IO.Ports.SerialPort SerRFIDPort;
        /// <summary>
        /// Created stopped. StartEmpfTimer arms it for 3 s when a command goes out, and either a
        /// valid reply frame or the first tick stops it again.
        /// </summary>
        private System.Threading.Timer EmpfTimer; //Timer für Daetemfang RFID-Port

        private delegate void ControlUpdater(string text);

        //lock für Threadübergreifenden Zugriff
        private object thisLock = new object();

        //Konstruktor
        public SeriellerRFIDPort()
        {
            // Any exception here is swallowed. Fields that would have been assigned after the
            // failing step stay null, and later members that use SerRFIDPort end in their own
            // catch blocks.
            try
            {
                Program.frmSplash.IncProgressBar();
                // A frame is at most 'S', two hex length digits (up to ff = 255), 255 payload
                // bytes, CR and four checksum bytes. That is 263 bytes, so one frame always fits
                // in 512.
                mySerDatRFIDPort.r_buf = new Byte[512];
                mySerDatRFIDPort.t_buf = new Byte[512];

                //RFID-PORT COM8:_19200,P,8,1, Hardware
                SerRFIDPort = new System.IO.Ports.SerialPort(@"COM8", (int)19200,
                              System.IO.Ports.Parity.None, (int)8, System.IO.Ports.StopBits.One);
                // A frame that breaks off while it is read holds the receive up for at most 0.5 s.
                SerRFIDPort.ReadTimeout = 500;
                //Timer
                EmpfTimer = new System.Threading.Timer(
                            new System.Threading.TimerCallback(OnEmpfTimerTick), this, Timeout.Infinite, Timeout.Infinite);

                //Ereignisse
                SerRFIDPort.DataReceived += 
                              new SerialDataReceivedEventHandler(OnSerialDataReceived);
                SerRFIDPort.PinChanged +=
                              new SerialPinChangedEventHandler(OnSerialPinChanged);
                SerRFIDPort.ErrorReceived +=
                              new SerialErrorReceivedEventHandler(OnSerialErrorReceived);
                // The lambda reads the field on every poll, so the thread leaves its loop once
                // Dispose sets SerRFIDPort to null.
                SeriellerEmpfang.Starten(() => SerRFIDPort, OnSerialDataReceived);
            }
            catch (System.Exception)
            {
            }
        }

        public bool IsOpen
        {
            get
            {
                lock (thisLock)
                {
                    return SerRFIDPort.IsOpen;
                }
            }
        }

        public String PortName
        {
            get
            {
                lock (thisLock)
                {
                    return SerRFIDPort.PortName;
                }
            }

            set
            {
                lock (thisLock)
                {
                    SerRFIDPort.PortName = value;
                }
            }
        }

        ~SeriellerRFIDPort()
        {
            // Runs only if Dispose was never called, because Dispose suppresses finalization.
            Dispose();
        }

        /// <summary>
        /// Close also releases the port, so only a port that is not open needs an explicit Dispose.
        /// Setting the field to null ends the polling thread, and the disposed flag turns a second
        /// call into a no-op.
        /// </summary>
        public void Dispose()
        {
            if (!disposed)
            {
                if (SerRFIDPort != null)
                {
                    if (SerRFIDPort.IsOpen) SerRFIDPort.Close();
                    else SerRFIDPort.Dispose();
                    SerRFIDPort = null;
                }
                disposed = true;
                GC.SuppressFinalize(this);
            }
        }

        //Empfang indem der Type für das Ereignis DataReceived übergeben wird.
        private void OnSerialDataReceived(object sender, System.IO.Ports.SerialDataReceivedEventArgs e)
        {
            try
            {
                // A frame is 'S', its payload length in two hex digits, the payload, CR and four
                // checksum characters. Once its length is read, the loop waits for the rest of the
                // frame, so a frame that arrives in pieces is still read whole.
                int BTrd = SerRFIDPort.BytesToRead;

                //von serial buffer in internen Buffer einlesen
                int i;
                // BTrd grows while the loop runs: after bytes 0 and 1 it is at least 3, and from
                // index 2 on it is the header length plus 8. Example: the header 'S0A' gives 10 +
                // 8 = 18, so indices up to 17 are read even if fewer bytes were waiting. ReadByte
                // then waits up to ReadTimeout, and a time-out throws into the outer catch.
                for (i = 0; i < BTrd; i++)
                {
                    mySerDatRFIDPort.r_buf[i] = (byte)SerRFIDPort.ReadByte();
                    // Only input whose first byte is 'S' is extended; any other input is read just
                    // as far as BytesToRead reported.
                    if (mySerDatRFIDPort.r_buf[0] == 'S')
                        BTrd = Math.Max(BTrd, (i < 2) ? 3 : Convert.ToInt32(MainForm.ByteArrayToString(mySerDatRFIDPort.r_buf, 3).Substring(1, 2), 16) + 8);
                }

                //restlichen r_buffer zurücksetzen
                for (i = BTrd; i < mySerDatRFIDPort.r_buf.Length; i++)
                    mySerDatRFIDPort.r_buf[i] = 0x00;
                // Bytes behind the frame are discarded.
                SerRFIDPort.DiscardInBuffer();

                // Zeroing the tail above keeps bytes of an earlier, longer frame out of this
                // string, which spans the whole buffer.
                string empfString = MainForm.ByteArrayToString(mySerDatRFIDPort.r_buf, mySerDatRFIDPort.r_buf.Length);

                if (empfString.IndexOf('S') == 0)
                {
                    // len counts the payload only. Example: for 'S05' the checksum covers the
                    // first 9 characters ('S', two digits, five payload characters, CR) and must
                    // equal characters 9 to 12.
                    int len = Convert.ToInt32(empfString.Substring(1, 2),16);
                    string chksum = MainForm.myRfid.BuildChecksum(empfString.Substring(0, len + 4));
                    // On a mismatch nothing changes and the timer keeps running, so a waiting
                    // command ends in a time-out unless a valid frame follows.
                    if (empfString.Substring(len + 4, 4) == chksum)
                    {
                       //Empfang Timer aus                       
                       StopEmpfTimer();
                       
                       //Preappe remove
                       empfString = empfString.Remove(0,3);
                        
                       //Transponder Typen aus Daten holen
                       if (mySerDatRFIDPort.t_ready)
                       {
                           //mySerDatRFIDPort.t_ready ist true, der Empfang kommt von Milfare
                           try
                           {
                               // A reply that cannot be parsed ends in the catch below, which
                               // clears t_ready, so WriteString sends the next command; r_ready
                               // stays false, so WaitEmpfang reports the failed reception.
                               switch (empfString.Substring(0, 1))
                               {
                                   // Offsets count from the payload start because 'S' and the
                                   // length were removed. The type is characters 7 and 8, which
                                   // are also the third and fourth characters of the UID.
                                   case "m":
                                       mySerDatRFIDPort.uid = empfString.Substring(5, 16);
                                       mySerDatRFIDPort.trp_type = Convert.ToByte(empfString.Substring(7, 2), 16);
                                       break;

                               }
                               // Everything from the last carriage return onward is cut off, so
                               // the reply must contain a '\r'. Without one, LastIndexOf returns
                               // -1 and Remove throws.
                               mySerDatRFIDPort.empf_message = empfString.Remove(empfString.LastIndexOf('\r'), empfString.Length - empfString.LastIndexOf('\r'));
                               // This is the only place that sets r_ready to true, and that is
                               // what ends WaitEmpfang with success. Clearing t_ready lets
                               // WriteString send again.
                               mySerDatRFIDPort.t_ready = false;
                               mySerDatRFIDPort.r_ready = true;
                           }
                           catch (System.Exception){ mySerDatRFIDPort.t_ready = false; }
                       }
                       else
                       {
                           // This branch takes frames that arrive while no answer is awaited, and
                           // replies to commands sent with t_ready false. None of its cases sets
                           // r_ready. The valid frame has stopped the timer, so WaitEmpfang for
                           // such a command runs out its own 3 seconds and returns false.
                           switch (empfString.Substring(0,1))
                           {
                               case "m":
                                    try
                                    {
                                        // These offsets are three higher than in the awaited 'm'
                                        // case (8 and 10 instead of 5 and 7). The message is len
                                        // characters starting at offset 7.
                                        mySerDatRFIDPort.uid = empfString.Substring(8, 16);
                                        mySerDatRFIDPort.trp_type = Convert.ToByte(empfString.Substring(10, 2), 16);
                                        mySerDatRFIDPort.empf_message = empfString.Substring(7, len);
                                    }
                                    catch (System.Exception){ }
                                    break;

                               case "p":
                                    try
                                    {
                                        // A 'p' reply to a command starting with P01C makes the
                                        // handler send F01C at once, from the polling thread; the
                                        // 'f' case below takes the reply to it.
                                        if (mySerDatRFIDPort.send_message.Substring(0, 4) == "P01C")
                                        {
                                          // The 'f' case accepts its reply only while send_message
                                          // starts with F01C.
                                          MainForm.myRFIDPort.SendeMessage = "F01C";
                                          MainForm.myRfid.SendCmd(MainForm.myRFIDPort.SendeMessage, false);
                                          mySerDatRFIDPort.empf_message = null;
                                        }
                                    }
                                    catch (System.Exception){ }
                                    break;

                               case "f":
                                    try
                                    {
                                        if (mySerDatRFIDPort.send_message.Substring(0, 4) == "F01C")
                                        {
                                            // The 'f' and three more characters are removed. The
                                            // next two hex characters become scan_typ, which the
                                            // 'R' case tests.
                                            empfString = empfString.Remove(0, 4);
                                            MainForm.myRfid.myRfidDat.scan_typ = (byte)Convert.ToUInt16(empfString.Substring(0, 2), 16);
                                            mySerDatRFIDPort.empf_message = null;
                                        }
                                    }
                                    catch (System.Exception){ }
                                    break;

                               case "R":
                                    try
                                    {
                                        // After six characters are dropped, scan_typ 16 reads the
                                        // UID from the next 16 characters and the type from
                                        // characters 2 and 3. scan_typ 32 reads two hex digits as
                                        // the page, two more as data_len, then that many
                                        // characters. Example for 32: '0304ABCD' gives page 3,
                                        // data_len 4 and message 'ABCD'. Any other scan_typ
                                        // changes nothing.
                                        empfString = empfString.Remove(0, 6);
                                        if (MainForm.myRfid.myRfidDat.scan_typ == 16)
                                        {
                                            mySerDatRFIDPort.empf_message = empfString.Substring(0, 16);
                                            mySerDatRFIDPort.uid = empfString.Substring(0, 16);
                                            mySerDatRFIDPort.trp_type = Convert.ToByte(empfString.Substring(2, 2), 16);
                                            MainForm.myRfid.StartRfidTimer();
                                        }
                                        else if (MainForm.myRfid.myRfidDat.scan_typ == 32)
                                        {
                                          mySerDatRFIDPort.read_page = Convert.ToInt32(empfString.Substring(0, 2), 16);
                                          mySerDatRFIDPort.data_len = Convert.ToInt32(empfString.Substring(2, 2), 16);
                                          empfString = empfString.Remove(0, 4);
                                          mySerDatRFIDPort.empf_message = empfString.Substring(0, mySerDatRFIDPort.data_len);
                                        }
                                    }
                                    catch (System.Exception){ }
                                    break;

                               default:
                                   // Any other reply type sets the message to an empty string,
                                   // while the 'p' and 'f' cases set it to null.
                                   mySerDatRFIDPort.empf_message = "";
                                break; 
                           }
                       }
                    }
                }   
            }
            catch (System.Exception){ SerRFIDPort.DiscardInBuffer(); }
        }

        /// <summary>
        /// Every case only breaks, so pin changes have no effect.
        /// </summary>
        private void OnSerialPinChanged(object sender, System.IO.Ports.SerialPinChangedEventArgs e)
        {
            try
            {
                System.IO.Ports.SerialPinChange PinChange = e.EventType;

                switch (PinChange)
                {
                    case System.IO.Ports.SerialPinChange.DsrChanged:
                        break;

                    case System.IO.Ports.SerialPinChange.Break:
                        break;

                    case System.IO.Ports.SerialPinChange.CDChanged:
                        break;

                    case System.IO.Ports.SerialPinChange.CtsChanged:
                        break;
                }
            }
            catch (System.Exception){ }
        }

        private void OnSerialErrorReceived(object sender, System.IO.Ports.SerialErrorReceivedEventArgs e)
        {
            try
            {
                switch (e.EventType)
                {
                    case System.IO.Ports.SerialError.Frame:
                        //die Hardware hat einen Framing-Fehler erkannt
                        break;

                    case System.IO.Ports.SerialError.Overrun:
                        //ein Zeichen-Buffer Overflow-Fehler ist passiert
                        break;

                    case System.IO.Ports.SerialError.RXOver:
                        //ein Input Buffer Overflow-Fehler ist passiert
                        break;

                    case System.IO.Ports.SerialError.RXParity:
                        //die Hardware hat einen Paritäts-Fehler erkannt
                        break;

                }
                // Whatever the error type, pending input is dropped, so the next receive call does
                // not parse a damaged frame.
                SerRFIDPort.DiscardInBuffer();
            }
            catch (System.Exception){ }
        }

        //Timer-Routinen

        //Empfangs-Timeout
        void OnEmpfTimerTick(Object sender)
        {
            // Runs on a thread-pool thread 3 s after StartEmpfTimer unless a valid frame stopped
            // it first. Clearing t_ready frees WriteString, and r_timeout makes WaitEmpfang return
            // false.
            StopEmpfTimer();
          	mySerDatRFIDPort.t_ready = false;
          	mySerDatRFIDPort.r_timeout = true;
        }

        //Start Timer
        void StartEmpfTimer()
        {
            // Due time and period are both 3000 ms, but the tick stops the timer at once, so it
            // fires at most once per command.
            EmpfTimer.Change(3000,3000); // 3 Sek
        }

        //Stop Timer
        void StopEmpfTimer()
        {
            EmpfTimer.Change(Timeout.Infinite, Timeout.Infinite);
        }

        //Struktur-Element r_ready == false gibt es erst, wenn
        //ein Paket erfolgreich empfangen wurde und Timout
        //nicht abgefertigt war.
        public bool WaitEmpfang()
        {
            //max 3 Sek warten, wenn kein Paket empfangen
            long times = DateTime.Now.Ticks + 30000000L;    //10^7 ist eine Sek
            // 30,000,000 ticks of 100 ns are 3 s. The loop spins on the calling thread and calls
            // Application.DoEvents, so forms keep handling messages while the polling thread
            // parses the reply.
            while (!mySerDatRFIDPort.r_ready               //Empfang O.K.
                   && !mySerDatRFIDPort.r_timeout          //Timeout
                   && times > DateTime.Now.Ticks)          //max 3 Sek Warten
            {
               Application.DoEvents();
            }
            // True only if the awaited-reply branch of the receive handler parsed a frame. A
            // time-out, the 3 s limit or a frame handled by the other branch gives false.
            return mySerDatRFIDPort.r_ready;              //false = Fehler im Empfang
        }

        //FeldZugriff
        public bool R_Ready
       {
            get
            {
                // The lock only orders accesses made through these properties; the receive handler
                // and the timer tick write the same fields directly.
                lock(thisLock)
                {
                  return mySerDatRFIDPort.r_ready;
                }
            }  
        
            set
            {
                lock(thisLock)
                {
                  if(mySerDatRFIDPort.r_ready!=value)
                      mySerDatRFIDPort.r_ready = value;
                }
            }
       }


       //FeldZugriff
       public String UID
       {
            get
            {
                lock(thisLock)
                {
                    return mySerDatRFIDPort.uid;
                }
            }  
        
            set
            {
                lock(thisLock)
                {
                    if(mySerDatRFIDPort.uid!=value)
                        mySerDatRFIDPort.uid = value;
                }
            }
        }

        //FeldZugriff
        public byte TranspTyp
        {
            get
            {
                lock (thisLock)
                {
                    return mySerDatRFIDPort.trp_type;
                }
            }

            set
            {
                lock (thisLock)
                {
                    if (mySerDatRFIDPort.trp_type != value)
                    mySerDatRFIDPort.trp_type = value;
                }
            }
        }

       //FeldZugriff
       public String EmpfMessage
       {
           get
           {
               lock (thisLock)
               {
                   // Null after the 'p' and 'f' cases, empty after an unknown reply type, and
                   // otherwise the parsed text. There is no setter, so only the receive handler
                   // changes it.
                   return mySerDatRFIDPort.empf_message;
               }
           }
       }

       //FeldZugriff
       public String SendeMessage
       {
            get
            {
                lock(thisLock)
                {
                    return mySerDatRFIDPort.send_message;
                }
            }
            set
            {
                lock (thisLock)
                {
                    if (mySerDatRFIDPort.send_message != value)
                        mySerDatRFIDPort.send_message = value;
                }
            }
        }

       /// <summary>
       /// While a command sent with t_ready true still waits for its reply, text is dropped without
       /// notice. Otherwise the text is sent, r_ready and r_timeout are cleared and the 3-second
       /// timer restarts, so WaitEmpfang must follow WriteString. The t_ready argument decides
       /// which branch of the receive handler takes the next valid frame.
       /// </summary>
       public void WriteString(String text, bool t_ready)
       {
           try
           {
               if (SerRFIDPort.IsOpen)
               {
                   if (mySerDatRFIDPort.t_ready == false)
                   {
                      SerRFIDPort.Write(text);
                      mySerDatRFIDPort.t_ready = t_ready;
                      mySerDatRFIDPort.r_ready = false;
                      mySerDatRFIDPort.r_timeout = false;
                      StartEmpfTimer();
                   }
               }
           }
           catch (System.Exception){ }
       }

       private void SerRFIDParse(String massage)
       {
            
       }

       /// <summary>
       /// Errors from Open, such as a port that is missing or in use, are swallowed; IsOpen shows
       /// the outcome.
       /// </summary>
       public void OpenRFIDPort()
       {
            try
            {
                SerRFIDPort.Open();   
            }
            catch(System.Exception)
            { }
        }

       public void CloseRFIDPort()
       {
            try
            {
              SerRFIDPort.Close();
            }
            catch (System.Exception)
            { }
        }

        /// <summary>
        /// Unlike OpenRFIDPort, this also clears t_ready and r_ready, but only if Open succeeded.
        /// r_timeout keeps its value.
        /// </summary>
        public void InitRFIDPort()
        {
            try
            {
                SerRFIDPort.Open();
                mySerDatRFIDPort.t_ready = false;
                mySerDatRFIDPort.r_ready = false;
            }
            catch (System.Exception) { }
        }
    }

    public class SeriellerPcPort : System.IDisposable
    {
        bool disposed;
        private System.IO.Ports.SerialPort SerPcPort;

        /// <summary>
        /// Matches the forms' SetIdentNr methods and is used to build the delegates passed to
        /// Invoke.
        /// </summary>
        private delegate void ControlUpdater(string text);

        /// <summary>
        /// The receive handler gives each line only to the first of these forms that is not null,
        /// in the order PrueflingsAuswahl, AutoForm, SetupForm. The handler never reads myMainForm.
        /// </summary>
        public MainForm myMainForm = null;
        public PrueflingsAuswahl myPrueflingsAuswahlForm = null;
        public AutoForm myAutoForm = null;
        public SetupForm mySetupForm = null;

        //Konstruktor
        public SeriellerPcPort()
        {
            try
            {
                Program.frmSplash.IncProgressBar();

                // If the stored settings are invalid, the port keeps its default values for the
                // rejected and remaining settings, as the scanner port does.
                SerPcPort = new System.IO.Ports.SerialPort();
                
                SerPcPort.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(OnSerialDataReceived);
                SerPcPort.PinChanged += new System.IO.Ports.SerialPinChangedEventHandler(OnSerialPinChanged);
                SerPcPort.ErrorReceived += new System.IO.Ports.SerialErrorReceivedEventHandler(OnSerialErrorReceived);
                // Starten runs before the settings below. The thread keeps the same SerialPort
                // object and calls the handler only once the port is open and bytes wait.
                SeriellerEmpfang.Starten(() => SerPcPort, OnSerialDataReceived);
                SerPcPort.PortName = IniConfig.PortNamePcPort;
                SerPcPort.BaudRate = IniConfig.BaudratePcPort;
                SerPcPort.Parity = IniConfig.ParityPcPort;
                SerPcPort.DataBits = IniConfig.DatenBitsPcPort;
                SerPcPort.StopBits = IniConfig.StopBitsPcPort;
            }
            catch (System.Exception){ }
        }

        ~SeriellerPcPort()
        {
            Dispose();
        }

        /// <summary>
        /// Same pattern as the RFID port: clearing SerPcPort ends the polling thread, and the flag
        /// makes repeated calls do nothing.
        /// </summary>
        public void Dispose()
        {
            if (!disposed)
            {
                if (SerPcPort != null)
                {
                    if (SerPcPort.IsOpen) SerPcPort.Close();
                    else SerPcPort.Dispose();
                    SerPcPort = null;
                }
                disposed = true;
                GC.SuppressFinalize(this);
            }
        }

        public bool IsOpen
        {
            get { return SerPcPort.IsOpen; }
        }

        public String PortName
        {
            get { return SerPcPort.PortName; }

            set { SerPcPort.PortName = value; }
        }

        /// <summary>
        /// ReadLine returns the text up to the port's NewLine, without it, and holds the polling
        /// thread until that sequence arrives. The first and last characters are then cut off.
        /// Example: 0x02, '1234', 0x03 gives '1234'.
        /// </summary>
        private void OnSerialDataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            try
            {
                //Port lesen
                string empfString = SerPcPort.ReadLine();
                //Leading 0x02
                empfString = empfString.Remove(0, 1);
                //Ending 0x03
                empfString = empfString.Remove(empfString.Length - 1, 1);
                 
                //von serial port in Textfield empfString einlesen
                if (this.myPrueflingsAuswahlForm != null)
                {
                    // Invoke runs SetIdentNr on the thread that owns the form and blocks the
                    // polling thread until it returns.
                    SeriellerPcPort.ControlUpdater SetIdentNr = new SeriellerPcPort.ControlUpdater(myPrueflingsAuswahlForm.SetIdentNr);
                    this.myPrueflingsAuswahlForm.Invoke(SetIdentNr, new object[] { empfString });
                }
                else if (this.myAutoForm != null)
                {
                    SeriellerPcPort.ControlUpdater SetIdentNr = new SeriellerPcPort.ControlUpdater(myAutoForm.SetIdentNr);
                    this.myAutoForm.Invoke(SetIdentNr, new object[] { empfString });
                }
                else if (this.mySetupForm != null)
                {
                    SeriellerPcPort.ControlUpdater SetIdentNr = new SeriellerPcPort.ControlUpdater(mySetupForm.SetIdentNr);
                    this.mySetupForm.Invoke(SetIdentNr, new object[] { empfString });
                }
            }
            // An empty or one-character line makes Remove throw: like a time-out, the line is lost
            // and the port thread goes on.
            catch (System.Exception){ }
        }

        private void OnSerialPinChanged(object sender, System.IO.Ports.SerialPinChangedEventArgs e)
        {
            try
            {
                System.IO.Ports.SerialPinChange PinChange = e.EventType;

                switch (PinChange)
                {
                    case System.IO.Ports.SerialPinChange.DsrChanged:
                        break;

                    case System.IO.Ports.SerialPinChange.Break:
                        break;

                    case System.IO.Ports.SerialPinChange.CDChanged:
                        break;

                    case System.IO.Ports.SerialPinChange.CtsChanged:
                        break;
                }
            }
            catch (System.Exception){ }
        }

        private void OnSerialErrorReceived(object sender, System.IO.Ports.SerialErrorReceivedEventArgs e)
        {
            try
            {
                switch (e.EventType)
                {
                    case System.IO.Ports.SerialError.Frame:
                        break;

                    case System.IO.Ports.SerialError.Overrun:
                        break;

                    case System.IO.Ports.SerialError.RXOver:
                        break;

                    case System.IO.Ports.SerialError.RXParity:
                        break;
                }
                // Every error type drops the pending input, as on the RFID port.
                SerPcPort.DiscardInBuffer();
            }
            catch (System.Exception){ }
        }

        private void WriteString(String text)
        {
            SerPcPort.Write(text);
        }

        private void SerPcParse(String massage)
        {
            
        }

        /// <summary>
        /// Opening errors are swallowed; IsOpen shows whether the port opened.
        /// </summary>
        public void OpenPcPort()
        {
            try
            {
                SerPcPort.Open();
            }
            catch (System.Exception) { }
        }

        public void ClosePcPort()
        {
            try
            {
                SerPcPort.Close();
            }
            catch (System.Exception) { }
        }

        /// <summary>
        /// PortName cannot be changed while the port is open, so the port is closed first; Close on
        /// a port that is not open throws nothing. If a setting throws, the later settings are not
        /// applied and the port stays closed.
        /// </summary>
        public void InitPcPort()
        {
            try
            {
                SerPcPort.Close();
                SerPcPort.PortName = IniConfig.PortNamePcPort;
                SerPcPort.BaudRate = IniConfig.BaudratePcPort;
                SerPcPort.Parity = IniConfig.ParityPcPort;
                SerPcPort.DataBits = IniConfig.DatenBitsPcPort;
                SerPcPort.StopBits = IniConfig.StopBitsPcPort;

                SerPcPort.Open();
            }
            catch (System.Exception) { }
        }
    }

    // Mono löst SerialPort.DataReceived nie aus: dieser Hintergrund-Thread fragt BytesToRead ab
    // und ruft den Empfangs-Handler des Ports auf, sobald Bytes warten. aktuellerPort liest das
    // Port-Feld des Besitzers: zeigt es nicht mehr auf den Port vom Start (Dispose setzt es auf
    // null, ein neuer Port bekommt seinen eigenen Thread), endet der Thread. Ein geschlossener
    // Port bleibt im Feld und wird nach Open wieder gelesen.
    public static class SeriellerEmpfang
    {
        /// <summary>
        /// The port is read once here and compared on every pass. The handler gets the port as
        /// sender and null event args, so it must not read e; neither handler in this class reads
        /// it.
        /// </summary>
        public static void Starten(Func<System.IO.Ports.SerialPort> aktuellerPort, SerialDataReceivedEventHandler handler)
        {
            System.IO.Ports.SerialPort port = aktuellerPort();
            Thread empfang = new Thread(delegate()
            {
                // If the owner's field is null at start, the loop never runs. The field is checked
                // again on every pass, about every 5 ms plus the handler's run time.
                while (port != null && aktuellerPort() == port)
                {
                    try
                    {
                        // Exceptions from IsOpen, BytesToRead or the handler are swallowed, so the
                        // thread keeps polling.
                        if (port.IsOpen && port.BytesToRead > 0)
                            handler(port, null);
                    }
                    catch (System.Exception) { }
                    Thread.Sleep(5);
                }
            });
            // A background thread does not keep the process alive once all foreground threads have
            // ended.
            empfang.IsBackground = true;
            empfang.Start();
        }
    }
}
