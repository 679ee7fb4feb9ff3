/*
 * Stores device records, test results and measured values on an RFID tag and reads them back
 * through the reader behind MainForm.myRFIDPort. Each request is framed by BuildCmdString and
 * AddChecksum and sent by SendCmd. It is accepted only when the reply in EmpfMessage has no E
 * error code and starts as the method expects, mostly with a lower-case echo of the command.
 * Records are packed one character per byte, hex-encoded and moved in chunks of at most 96 bytes,
 * 12 pages apart. OnRfidTimerTick runs the operation whose code SetReadWriteKennung stored and
 * resets it to 0 on success, which WaitReadWriteChange polls for.
 */
using System;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using System.Text;

namespace Miteza
{
    public class RfidHF40 
    {
        private const int cRBUFFLEN = 1024;

	    /// <summary>
	    /// Set by Dispose. Once it is true, later Dispose calls, including the one from the
	    /// finalizer, fall through without effect.
	    /// </summary>
	    private bool disposed = false;
        /// <summary>
        /// Shared state for the current operation. read_write holds the pending operation code that
        /// OnRfidTimerTick switches on and WaitReadWriteChange polls. uid, trp_type, scan_typ and
        /// reader_version are filled from the reader. The object is public, and ScanTag also writes
        /// to it through MainForm.myRfid.
        /// </summary>
        public RfidHF40Dat myRfidDat = new RfidHF40Dat();

	    /// <summary>
	    /// Runs OnRfidTimerTick on a thread-pool thread. It is created disarmed and armed only by
	    /// StartRfidTimer. The handler disarms it on entry, so one arming normally leads to one
	    /// handler run.
	    /// </summary>
	    private System.Threading.Timer RfidTimer;
        /// <summary>
        /// Runs UeberwachungsTimeOutTick. Init arms it through StartUeberwachungsTimeOut.
        /// </summary>
        private System.Threading.Timer UeberwachungsTimer;

	    /// <summary>
	    /// Guards read_write and the three data buffers. C# lock is re-entrant for the owning
	    /// thread. That matters here because locked methods such as SetReadWriteKennung and
	    /// OnRfidTimerTick call other locked methods like SetLED_On and CeckError.
	    /// </summary>
	    private object thisLock = new object();
        /// <summary>
        /// Public form references assigned from outside. Ausgabe_Ident_Nr reads the selection, auto
        /// and setup forms and skips any that are null.
        /// </summary>
        public MainForm myMainForm;
        public PrueflingsAuswahl myPrueflingsAuswahlForm;
        public AutoForm myAutoForm;
        public SetupForm mySetupForm;
        
        /// <summary>
        /// Working buffers. Read operations in OnRfidTimerTick fill them. Write operations store
        /// whatever they hold at tick time, as placed there by SetGeraeteDat, SetErgebnisse,
        /// SetMwDat or an earlier read.
        /// </summary>
        private GeraeteDat GeraeteDat = new GeraeteDat();
        private Ergebnisse Ergebnisse = new Ergebnisse();
        private MwDat MwDat = new MwDat();

	    /// <summary>
	    /// Advances the splash screen's progress bar, then clears the operation code.
	    /// SetReadWriteKennung(0) only stores the code: code 0 reaches the default case and sends
	    /// nothing to the reader. Both timers are created with Timeout.Infinite as due time and
	    /// period, so neither fires until its Start method is called.
	    /// </summary>
	    public RfidHF40() 
	    {
            Program.frmSplash.IncProgressBar();
		    SetReadWriteKennung(0, false);
            RfidTimer = new System.Threading.Timer(new TimerCallback(OnRfidTimerTick), null, Timeout.Infinite, Timeout.Infinite);
            UeberwachungsTimer = new System.Threading.Timer(new TimerCallback(UeberwachungsTimeOutTick), null, Timeout.Infinite, Timeout.Infinite);
        }

        /// <summary>
        /// Finalizer. It runs Dispose, which here only sets the disposed flag.
        /// </summary>
        ~RfidHF40()
        {
            Dispose();
        }

        public void Dispose()
        {
            if (!disposed)
            {
                disposed = true;
                // Dispose pattern tells the Garbage Collector this has already
                // been destroyed and it need not finalise it.
                GC.SuppressFinalize(this);
            }
        }

        /// <summary>
        /// Brings the reader into a known state and starts the watchdog. With the port open it
        /// sends, in order: LED off, SetHupe_Off, start page 3 with length 100, UID scanning on,
        /// and a version query, each a full request and reply round trip. With the port closed it
        /// sends nothing and only clears reader_version. The uid, trp_type and scan_typ defaults
        /// are set in both cases, after the reader commands.
        /// </summary>
        public void Init()
        {
            if (MainForm.myRFIDPort.IsOpen)
            {
                SetLED_Off();
                SetHupe_Off();
                // Sends P02103 and then P02264, because both values are formatted as two hex
                // digits and 100 is 0x64.
                SetStartPage(3, 100);
                UIDScanning(true);
                myRfidDat.reader_version = GetReaderVersion();               
            }
            else
            {
                myRfidDat.reader_version = string.Empty;
            }
            myRfidDat.uid = string.Empty;
            myRfidDat.trp_type = 0x05;
            myRfidDat.scan_typ = 0x10;

    
            // Started in both branches, so the reader check runs every 30 s from here on.
            StartUeberwachungsTimeOut();
        }


        /// <summary>
        /// Contacts the reader only when no operation is pending (code 0) and the Com8 device flag
        /// is set. If the version query then comes back empty, the port is closed and false is
        /// returned; every other case returns true. Holding thisLock keeps the query from
        /// interleaving with a running OnRfidTimerTick. An empty reply can make CeckError throw,
        /// which the watchdog caller swallows.
        /// </summary>
        public bool CheckRfidReader()
        {
            lock (thisLock)
            {
                if (myRfidDat.read_write == 0x00)
                {
                    if (MainForm.myDeviceNotifications.Com8)
                    {
                        if (GetReaderVersion() == string.Empty)
                        {
                            MainForm.myRFIDPort.CloseRFIDPort();
                            return false;
                        }
                    }
                }
                return true;
            }
	    }

        /// <summary>
        /// Cancels a pending operation when the Com8 flag is set. Resetting the code to 0 ends a
        /// running WaitReadWriteChange loop, and the LED is turned off. Without the flag nothing
        /// changes, so a waiting loop keeps running.
        /// </summary>
        public void SetRfidReturn()
        {
            lock (thisLock)
            {
                if (MainForm.myDeviceNotifications.Com8)
                {
                    SetReadWriteKennung(0x00, false);
                    SetLED_Off();
                }
            }
        }


	    /// <summary>
	    /// Stores the operation code for the next OnRfidTimerTick and sets the LED to match. Codes
	    /// 1 to 8 (reads) send SetLED_On, codes 9 to 16 (writes) send SetLED_Flash, and 0 or any
	    /// other value sends nothing. Both LED calls are made while thisLock is held, which is
	    /// possible because the lock is re-entrant.
	    /// </summary>
	    public void SetReadWriteKennung(int kennung, bool timeout) 
	    {
		    lock(thisLock)
		    {
                myRfidDat.read_write = kennung;
                switch (myRfidDat.read_write)
                {
                    case 0x01: // RFID-READ: Ger-ID
                    case 0x02: // RFID-READ: Pruef-Datum
                    case 0x03: // RFID-READ: Pruef-Ablauf
                    case 0x04: // RFID-READ: Inventar-Daten
                    case 0x05: // RFID-READ: Geraete-Dat
                    case 0x06: // RFID-READ: Ergebnisse
                    case 0x07: // RFID-READ: Messwerte
                    case 0x08: // RFID-READ: alle Daten
                        SetLED_On();
                        break;
                    case 0x09: // RFID-WRITE: Ger-ID
                    case 0x0A: // RFID-WRITE: Pruef-Datum
                    case 0x0B: // RFID-WRITE: Pruef-Ablauf
                    case 0x0C: // RFID-WRITE: Inventar-Daten
                    case 0x0D: // RFID-WRITE: Geraete-Dat
                    case 0x0E: // RFID-WRITE: Ergebnisse
                    case 0x0F: // RFID-WRITE: Messwerte
                    case 0x10: // RFID-WRITE: alle Daten
                        SetLED_Flash();
                        break;
                    default : // 0x00
                        break;
                }
		    }
	    }

        /// <summary>
        /// Runs on the UI thread. It shows the wait cursor and spins Application.DoEvents so the
        /// forms keep processing messages until read_write differs from kennung. There is no time
        /// limit; it returns when something changes the code, such as a successful OnRfidTimerTick,
        /// SetRfidReturn or another SetReadWriteKennung call.
        /// </summary>
        public void WaitReadWriteChange(int kennung)
        {
            MainForm.WaitCursorOn();
            while (myRfidDat.read_write == kennung)
                Application.DoEvents();
            MainForm.WaitCursorOff();
        }

        /// <summary>
        /// Performs one operation per arming of RfidTimer. It disarms the timer before taking
        /// thisLock, copies the UID and transponder type last held by the port object into
        /// myRfidDat, and sends that type back with SetTranspTyp. It then dispatches on read_write.
        /// Only success resets the code to 0 and turns the LED off. A failure leaves the code set,
        /// so WaitReadWriteChange keeps waiting and the timer stays disarmed until it is started
        /// again.
        /// </summary>
        private void OnRfidTimerTick(object sender)
        {
            bool write_ok = false;

            StopRfidTimer();
            lock (thisLock)
            {
            myRfidDat.uid = MainForm.myRFIDPort.UID;
            myRfidDat.trp_type = MainForm.myRFIDPort.TranspTyp;
            SetTranspTyp(myRfidDat.trp_type);
            switch (myRfidDat.read_write)
            {
                // Code 0 reads only the identity block and shows the number on a form, just like
                // code 1. Afterwards the code is 0 either way.
                case 0x00: // Control TAG: lesen
                    if (ReadGerID(ref GeraeteDat, true) == true)
                    {
                        Ausgabe_Ident_Nr(GeraeteDat.ident_nr);
                        write_ok = true;
                    }
                    break;

                case 0x01: // RFID-READ: Ger-ID
                    if(ReadGerID(ref GeraeteDat, true) == true)
                    {
                        Ausgabe_Ident_Nr(GeraeteDat.ident_nr);
                        write_ok = true;
                    }
                    break;

                case 0x02: // RFID-READ: Pruef-Datum
                    if(ReadPruefDatum(ref GeraeteDat, true) == true)
                    {
                        write_ok = true;
                    }
                    break;

                case 0x03: // RFID-READ: Pruef-Ablauf
                    if(ReadPruefAblauf(ref GeraeteDat, true) == true)
                    {
                        write_ok = true;
                    }
                    break;

                case 0x04: // RFID-READ: Inventar-Daten
                    if(ReadInventarDaten(ref GeraeteDat, true) == true)
                    {
                        write_ok = true;
                    }
                    break;

                // Each full read clears its buffer first. If a later part fails, the fields of
                // that part and the parts after it keep the Clr defaults rather than values from
                // an earlier tag.
                case 0x05: // RFID-READ: Geraete-Dat
                    ClrGeraeteDat();
                    if(ReadGerDat(ref GeraeteDat, true))
                    {
                        write_ok = true;
                    }
                    break;

                case 0x06: // RFID-READ: Ergebnisse
                    ClrErgebnissDat();
                    if (ReadErgebnissDat(ref Ergebnisse, true) == true)
                    {
                        write_ok = true;
                    }
                    break;

                case 0x07: // RFID-READ: Messwerte
                    ClrMessWerte();
                    if (ReadMessDat(ref MwDat, true) == true)
                    {
                        write_ok = true;
                    }
                    break;

                // The three reads run with signal false and stop at the first failure through &&.
                // A single OK_Signal or Not_OK_Signal then reports the combined result. An
                // exception inside a part can add that part's own Not_OK_Signal before this one.
                case 0x08: // RFID-READ: alle Daten
                    ClrGeraeteDat();
                    ClrErgebnissDat();
                    ClrMessWerte();

                    if (ReadGerDat(ref GeraeteDat, false) == true && ReadErgebnissDat(ref Ergebnisse, false) == true && ReadMessDat(ref MwDat, false) == true)
                    {
                        write_ok = true;
                        OK_Signal();
                    }
                    else
                    {
                        Not_OK_Signal();
                    }
                    break;

                // The write cases take the buffers through the locked getters, so the tag receives
                // whatever the buffers hold at this moment.
                case 0x09: // RFID-WRITE: Ger-ID
                    if (WriteGerID(GetGeraeteDat(), true) == true)
                    {
                        write_ok = true;
                    }
                    break;

                case 0x0A: // RFID-WRITE: Pruef-Datum
                    if (WritePruefDatum(GetGeraeteDat(), true) == true)
                    {
                        write_ok = true;
                    }
                    break;

                case 0x0B: // RFID-WRITE: Pruef-Ablauf
                    if (WritePruefAblauf(GetGeraeteDat(), true) == true)
                    {
                        write_ok = true;
                    }
                    break;

                case 0x0C: // RFID-WRITE: Inventar-Daten
                    if (WriteInventarDaten(GetGeraeteDat(), true) == true)
                    {
                        write_ok = true;
                    }
                    break;

                case 0x0D: // RFID-WRITE: Geraete-Dat
                    if (WriteGerDat(GetGeraeteDat(), true) == true)
                    {
                        write_ok = true;
                    }
                    break;

                case 0x0E: // RFID-WRITE: Ergebnisse
                    if (WriteErgebnissDat(GetErgebnisse(), true) == true)
                    {
                        write_ok = true;
                    }
                    break;

                case 0x0F: // RFID-WRITE: Messwerte
                    if (WriteMessDat(GetMwDat(), true) == true)
                    {
                        write_ok = true;
                    }
                    break;

                // Writes the test dates from GeraeteDat, then the results, then the measured
                // values, stopping at the first failure. Blocks written before a failing one
                // remain on the tag. The GerID, PruefAblauf, GerGwDaten and Inventar blocks are
                // not written by this code.
                case 0x10: // RFID-WRITE: alle Daten
                    if (WritePruefDatum(GetGeraeteDat(), false) == true &&
                            WriteErgebnissDat(GetErgebnisse(), false) == true &&
                            WriteMessDat(GetMwDat(), false) == true)
                    {
                        write_ok = true;
                        OK_Signal();
                    }
                    else
                    {
                        Not_OK_Signal();
                    }

                    break;
            }
            // SetReadWriteKennung(0) sends nothing for code 0, so the LED is switched off by the
            // explicit call after it.
            if (write_ok == true)
            {
                SetReadWriteKennung(0x00, false); // kein READ / WRITE
                SetLED_Off();
            }
            }
        }


        /// <summary>
        /// Watchdog callback on a thread-pool thread. It disarms its own timer so a slow reader
        /// query cannot overlap the next tick, runs CheckRfidReader with every exception swallowed,
        /// and re-arms. Because of the stop and restart, each 30 s wait counts from the end of the
        /// previous check.
        /// </summary>
        private void UeberwachungsTimeOutTick(object sender)
        {
            StopUeberwachungsTimeOut();
            try
            {
                CheckRfidReader();
            }
            catch (System.Exception)
            {
            }
            StartUeberwachungsTimeOut();
        }


        /// <summary>
        /// Arms the timer with a 100 ms delay and a 250 ms period. Since OnRfidTimerTick disarms it
        /// on entry, the period rarely comes into play.
        /// </summary>
        public void StartRfidTimer()
	    {
		    RfidTimer.Change(100, 250);
	    }

	    /// <summary>
	    /// -1 equals Timeout.Infinite for both values, which disarms the timer without disposing
	    /// it.
	    /// </summary>
	    public void StopRfidTimer()
	    {
		    RfidTimer.Change(-1, -1);
	    }

        public void StartUeberwachungsTimeOut()
        {
            UeberwachungsTimer.Change(30000, 30000);
        }

        public void StopUeberwachungsTimeOut()
        {
            UeberwachungsTimer.Change(-1, -1);
        }



        /// <summary>
        /// Matches the SetIdentNr(string) methods of the three forms, so they can be queued through
        /// BeginInvoke.
        /// </summary>
        delegate void ControlUpdater(string text);
        
        /// <summary>
        /// Called from the timer thread, so the update goes through Control.BeginInvoke onto the form's
        /// UI thread. Only the first non-null form in the order selection, auto, setup receives the
        /// number. Returns false for a null number or when no form is set.
        /// </summary>
        public bool Ausgabe_Ident_Nr(string ident_nr)
        {
           bool ok = false;
			if(ident_nr != null)
			{
                ControlUpdater cud;

                if (myPrueflingsAuswahlForm != null)
                {
                    cud = new ControlUpdater(myPrueflingsAuswahlForm.SetIdentNr);
                    myPrueflingsAuswahlForm.BeginInvoke(cud, new object[] { ident_nr });
                    ok = true;
                }
                else if (myAutoForm != null)
                {
                    cud = new ControlUpdater(myAutoForm.SetIdentNr);
                    myAutoForm.BeginInvoke(cud, new object[] { ident_nr });
                    ok = true;
                }
                else if (mySetupForm != null)
                {
                    cud = new ControlUpdater(mySetupForm.SetIdentNr);
                    mySetupForm.BeginInvoke(cud, new object[] { ident_nr });
                    ok = true;
                }
			}
            return ok;
        }

        /// <summary>
        /// UIDScanning and AutoDatenReading send different values for the same parameter number
        /// 0x1C. t_ready is passed through to the port's WriteString.
        /// </summary>
        public bool UIDScanning(bool t_ready)
        {
            return SetParameter(0x1C, 0x10, t_ready);
        }

        public bool AutoDatenReading(bool t_ready)
        {
             return SetParameter(0x1C, 0x20, t_ready);
        }

        /// <summary>
        /// Called by every OnRfidTimerTick with the type just read from the port, before the
        /// operation itself.
        /// </summary>
        public bool SetTranspTyp(int transp_typ)
        {
            return SetParameter(0x20, transp_typ, true);
        }

        /// <summary>
        /// Sets two parameters in turn. The second is sent only when the first succeeds, so the
        /// result is true only if both replies are accepted.
        /// </summary>
        public bool SetStartPage(int page, int length)
        {
            if (SetParameter(0x21, page, true) && SetParameter(0x22, length, true))
            {
                return true;
            }
            return false;
        }


        /// <summary>
        /// Returns the error code of the last reply, or 0 when the reply does not start with E. The
        /// code is the two hex digits after the first E, so a reply E1F gives 31. A reply E00
        /// returns 0 and is therefore treated like success by every caller. An empty reply makes
        /// Substring throw.
        /// </summary>
        public int CeckError()
        {
            lock (thisLock)
            {
                if (MainForm.myRFIDPort.EmpfMessage.Substring(0, 1) == "E")
                {
                    return Convert.ToByte(MainForm.myRFIDPort.EmpfMessage.Substring(MainForm.myRFIDPort.EmpfMessage.IndexOf('E') + 1, 2), 16);
                }
            }
            return 0;
        }


        /// <summary>
        /// Sends V0. On a reply starting with v0, it converts the 20 hex digits after that prefix
        /// into a 10-character string. An error reply, a wrong prefix or no reply gives an empty
        /// string, which CheckRfidReader treats as an absent reader. A reply shorter than 22
        /// characters makes Substring throw.
        /// </summary>
        public string GetReaderVersion()
        {
            MainForm.myRFIDPort.SendeMessage = "V0";
            SendCmd(MainForm.myRFIDPort.SendeMessage, true);

            if (MainForm.myRFIDPort.WaitEmpfang() == true)
            {
                if (CeckError() == 0x00 && MainForm.myRFIDPort.EmpfMessage.Substring(0, 2) == "v0")
                {
                    return HexStringToASCIIString(MainForm.myRFIDPort.EmpfMessage.Substring(2, 20));
                }
                else
                {
                    return string.Empty;
                }
            }
            else
            {
                return string.Empty;
            }
        }


        /// <summary>
        /// Sends M01. Unless the reply begins with m0100, it takes 16 characters from offset 5 as
        /// the UID. Both values go into the object held by MainForm.myRfid rather than into this
        /// instance's myRfidDat. Returns the UID, or an empty string for a rejected or missing
        /// reply.
        /// </summary>
        public string ScanTag()
        {
            MainForm.myRFIDPort.SendeMessage = "M01";
            SendCmd(MainForm.myRFIDPort.SendeMessage, true);

            if (MainForm.myRFIDPort.WaitEmpfang() == true)
            {
                if (CeckError() == 0x00 && MainForm.myRFIDPort.EmpfMessage.Substring(0, 5) != "m0100")
                {
                    MainForm.myRfid.myRfidDat.uid = MainForm.myRFIDPort.EmpfMessage.Substring(5, 16);
                    // Characters 7-8 are parsed as hex. Non-hex characters there throw, and nothing
                    // in this method catches that.
                    MainForm.myRfid.myRfidDat.trp_type = Convert.ToByte(MainForm.myRFIDPort.EmpfMessage.Substring(7, 2), 16);
                    return (MainForm.myRFIDPort.EmpfMessage.Substring(5, 16));
                }
                else
                {
                    return string.Empty;
                }
            }
            else
            {
                return string.Empty;
            }
        }


       /// <summary>
       /// The reader's reply echoes the 7-character command header. The payload of length bytes
       /// follows as length*2 hex digits.
       /// </summary>
       public string ReadRfidDat(int page, int length)
        {
            // Example: page 3 and length 24 give X010318, and the expected echo becomes x010318
            // after the Replace below.
            MainForm.myRFIDPort.SendeMessage = "X01" + page.ToString("X2") + length.ToString("X2");
            SendCmd(MainForm.myRFIDPort.SendeMessage, true);
            string sendeMessage = MainForm.myRFIDPort.SendeMessage.Replace('X', 'x');


            if (MainForm.myRFIDPort.WaitEmpfang() == true)
            {
                if (CeckError() == 0x00 && MainForm.myRFIDPort.EmpfMessage.Substring(0, 7) == sendeMessage)
                {
                    // A reply shorter than 7 + length*2 characters makes Substring throw; nothing
                    // in this method catches it.
                    int str_laenge = length * 2;
                    return (MainForm.myRFIDPort.EmpfMessage.Substring(7, str_laenge));
                }
                else
                {
                    return string.Empty;
                }
            }
            else
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Layout at page 3: the ident number as 20 NUL-padded characters (40 hex digits), then
        /// geraete_index as 4 bytes (8 digits), 24 bytes in all, matching ReadGerID. Unlike the
        /// other write methods, its catch returns false without Not_OK_Signal.
        /// </summary>
        public bool WriteGerID(GeraeteDat ger_daten, bool signal)
        {
            bool ok = false;
            try
            {
                string daten = StringToHex(ger_daten.ident_nr, 20);
                daten += Int32ToHex((int)ger_daten.geraete_index);

                ok = WriteHexString(daten, 3); // Ident-Nr
                if (signal)
                {
                    if (ok)
                    {
                        OK_Signal();
                    }
                    else
                    {
                        Not_OK_Signal();
                    }
                }
                return ok;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Reads the same 24 bytes from page 3 that WriteGerID stores. ReadHexString returns hex
        /// digits, and HexStringToASCIIString turns them into one character per byte for ReadString
        /// and ReadInt32. An empty result means the read failed. The catch sounds Not_OK_Signal
        /// even when signal is false.
        /// </summary>
        public bool ReadGerID(ref GeraeteDat ger_daten, bool signal)
        {
            bool ok = false;
            try
            {
                string dat = HexStringToASCIIString(ReadHexString(24, 3) ); // page=3; len = 24
                if ((dat != null) && (dat != string.Empty))
                {
                    ger_daten.ident_nr = ReadString(dat, 0, 20);     // page 3-4
                    ger_daten.geraete_index = (uint)ReadInt32(dat, 20);

                    ok = true;
                }
                if (signal)
                {
                    if (ok)
                    {
                        OK_Signal();
                    }
                    else
                    {
                        Not_OK_Signal();
                    }
                }
            }
            catch
            {
                Not_OK_Signal();

                return ok;
            }
            return ok;
        }

        /// <summary>
        /// Produces the same 24-byte block at page 3 as WriteGerID. WriteGerDat uses this variant,
        /// and its catch does sound Not_OK_Signal.
        /// </summary>
        public bool WriteGerIdent(GeraeteDat ger_daten, bool signal)
        {
            bool ok = false;
            string daten = "";
            try
            {
                daten = StringToHex(ger_daten.ident_nr, 20);
                daten += Int32ToHex((int)ger_daten.geraete_index); //GeraeteIndex

                ok = WriteHexString(daten, 3); // Ident-Nr
                if (signal)
                {
                    if (ok)
                    {
                        OK_Signal();
                    }
                    else
                    {
                        Not_OK_Signal();
                    }
                }
                
                return ok;
            }
            catch (System.Exception)
            {
                Not_OK_Signal();
                return false;
            }
        }

      /// <summary>
      /// Page 6, 16 bytes: the Ticks of pr_datum and next_pruefung as two 8-byte integers, read
      /// back by ReadPruefDatum.
      /// </summary>
      public bool WritePruefDatum(GeraeteDat ger_daten, bool signal)
        {
            bool ok = false;
            string daten = "";
            try
            {
                daten += Int64ToHex(ger_daten.pr_datum.Ticks);
                daten += Int64ToHex(ger_daten.next_pruefung.Ticks);

                ok = WriteHexString(daten, 6); // Pruefdatum
                if (signal)
                {
                    if (ok)
                    {
                        OK_Signal();
                    }
                    else
                    {
                        Not_OK_Signal();
                    }
                }
                return ok;
            }
            catch (System.Exception)
            {
                Not_OK_Signal();
                return false;
            }
        }


        /// <summary>
        /// Page 8, 66 bytes: pr_ablauf_name as 50 NUL-padded characters, then pr_ablauf_index and
        /// pr_ablauf, each cast to Int64 and stored as 8 bytes. In the default unchecked context
        /// the casts keep the bit pattern, so ReadPruefAblauf's cast back to ulong restores values
        /// above Int64.MaxValue.
        /// </summary>
        public bool WritePruefAblauf(GeraeteDat ger_daten, bool signal)
        {
            bool ok = false;
            string daten = "";
            try
            {
                daten += StringToHex(ger_daten.pr_ablauf_name, 50);
                daten += Int64ToHex((Int64)(ger_daten.pr_ablauf_index));
                daten += Int64ToHex((Int64)(ger_daten.pr_ablauf));

                ok = WriteHexString(daten, 8); // Pruefablauf
                if (signal)
                {
                    if (ok)
                    {
                        OK_Signal();
                    }
                    else
                    {
                        Not_OK_Signal();
                    }
                }
                return ok;
            }
            catch (System.Exception)
            {
                Not_OK_Signal();
                return false;
            }
        }



        /// <summary>
        /// Page 17, 28 bytes: pr_optionen and pruefintervall as 4-byte integers, then five 4-byte
        /// floats. The order must stay identical to ReadGerGwDaten, which decodes by fixed offsets.
        /// </summary>
        public bool WriteGerGwDaten(GeraeteDat ger_daten, bool signal)
        {
            bool ok = false;
            string daten = "";
            try
            {
                daten += Int32ToHex((int)ger_daten.pr_optionen);
                daten += Int32ToHex((int)ger_daten.pruefintervall);

                daten += FloatToHex(ger_daten.p_nenn);
                daten += FloatToHex(ger_daten.leit_laenge);
                daten += FloatToHex(ger_daten.anz_leiter);
                daten += FloatToHex(ger_daten.leit_quersch);
                daten += FloatToHex(ger_daten.u_ausg);

                ok = WriteHexString(daten, 17); // GW-Daten
                if (signal)
                {
                    if (ok)
                    {
                        OK_Signal();
                    }
                    else
                    {
                        Not_OK_Signal();
                    }
                }
                return ok;
            }
            catch (System.Exception)
            {
                Not_OK_Signal();
                return false;
            }
        }

        /// <summary>
        /// Page 21, 250 bytes: five text fields of 50 characters each. WriteHexString splits the
        /// 500 hex digits into chunks of 96, 96 and 58 bytes at pages 21, 33 and 45.
        /// </summary>
        public bool WriteInventarDaten(GeraeteDat ger_daten, bool signal)
        {
            bool ok = false;
            string daten = "";
            try
            {
                daten += StringToHex(ger_daten.hersteller, 50);
                daten += StringToHex(ger_daten.serien_nr, 50);
                daten += StringToHex(ger_daten.abteilung, 50);
                daten += StringToHex(ger_daten.bezeichnung, 50);
                daten += StringToHex(ger_daten.bemerkung, 50);

                ok = WriteHexString(daten, 21); // Inventar-Daten
                if (signal)
                {
                    if (ok)
                    {
                        OK_Signal();
                    }
                    else
                    {
                        Not_OK_Signal();
                    }
                }
                return ok;
            }
            catch (System.Exception)
            {
                Not_OK_Signal();
                return false;
            }
        }


        /// <summary>
        /// Writes the five GeraeteDat blocks in page order 3, 6, 8, 17, 21 with signals suppressed,
        /// then reports once. &amp;&amp; stops at the first failing block, and the blocks written
        /// before it stay on the tag.
        /// </summary>
        public bool WriteGerDat(GeraeteDat ger_daten, bool signal)
        {
            bool ok = false;
            try
            {
                if (WriteGerID(ger_daten, false) && WritePruefDatum(ger_daten, false) && WritePruefAblauf(ger_daten, false)
                    && WriteGerGwDaten(ger_daten, false) && WriteInventarDaten(ger_daten, false))
                {
                    ok = true;
                }
                if (signal)
                {
                    if (ok)
                    {
                        OK_Signal();
                    }
                    else
                    {
                        Not_OK_Signal();
                    }
                }
                return ok;
            }
            catch (System.Exception)
            {
                Not_OK_Signal();
                return false;
            }
        }


        /// <summary>
        /// Same read as ReadGerID, but written with a running offset; ReadGerDat uses this one.
        /// </summary>
        public bool ReadGerIdent(ref GeraeteDat ger_daten, bool signal)
        {
            bool ok = false;
            try
            {
                string dat = HexStringToASCIIString(ReadHexString(24, 3)); // page = 3; len = 24
                if ((dat != null) && (dat != string.Empty))
                {
                    int pos = 0;
                    ger_daten.ident_nr = ReadString(dat, pos, 20);
                    pos += 20;
                    ger_daten.geraete_index = (uint)ReadInt32(dat, pos);
                    pos += 4;
                    ok = true;
                }
                if (signal)
                {
                    if (ok)
                    {
                        OK_Signal();
                    }
                    else
                    {
                        Not_OK_Signal();
                    }
                }
                return ok;
            }
            catch (System.Exception)
            {
                Not_OK_Signal();
                return false;
            }
        }

        /// <summary>
        /// Reads page 6. A stored tick count outside the DateTime range throws in the constructor
        /// and is replaced by DateTime.Now without failing the read, so ok stays true. An example
        /// is eight 0xFF bytes, which ReadInt64 gives as -1.
        /// </summary>
        public bool ReadPruefDatum(ref GeraeteDat ger_daten, bool signal)
        {
            bool ok = false;
            try
            {
                string dat = HexStringToASCIIString(ReadHexString(16, 6)); // page=6; len = 16
                if ((dat != null) && (dat != string.Empty))
                {
                    int pos = 0;
                    try
                    {
                        ger_daten.pr_datum = new DateTime(ReadInt64(dat, pos));
                    }
                    catch
                    {
                        ger_daten.pr_datum = DateTime.Now;
                    }
                    pos += 8;
                    try
                    {
                        ger_daten.next_pruefung = new DateTime(ReadInt64(dat, pos));
                    }
                    catch
                    {
                        ger_daten.next_pruefung = DateTime.Now;
                    }
                    pos += 8;

                    ok = true;
                }
                if (signal)
                {
                    if (ok)
                    {
                        OK_Signal();
                    }
                    else
                    {
                        Not_OK_Signal();
                    }
                }
                return ok;
            }
            catch (System.Exception)
            {
                Not_OK_Signal();
                return false;
            }
        }

        /// <summary>
        /// Reads 66 bytes from page 8 as laid out by WritePruefAblauf. This fits in one chunk,
        /// since ReadHexString only splits above 96 bytes.
        /// </summary>
        public bool ReadPruefAblauf(ref GeraeteDat ger_daten, bool signal)
        {
            bool ok = false;
            try
            {
                string dat = HexStringToASCIIString(ReadHexString(66, 8)); // page=8; len = 66
                if ((dat != null) && (dat != string.Empty))
                {
                    int pos = 0;
                    ger_daten.pr_ablauf_name = ReadString(dat, pos, 50);
                    pos += 50;
                    ger_daten.pr_ablauf_index = (ulong)ReadInt64(dat, pos);
                    pos += 8;
                    ger_daten.pr_ablauf = (ulong)ReadInt64(dat, pos);
                    pos += 8;
                    ok = true;
                }
                if (signal)
                {
                    if (ok)
                    {
                        OK_Signal();
                    }
                    else
                    {
                        Not_OK_Signal();
                    }
                }
                return ok;
            }
            catch (System.Exception)
            {
                Not_OK_Signal();
                return false;
            }
        }

        /// <summary>
        /// Reads 28 bytes from page 17, which the trailing comment gives as 0x11. ReadFloat already
        /// returns float, so the casts change nothing.
        /// </summary>
        public bool ReadGerGwDaten(ref GeraeteDat ger_daten, bool signal)
        {
            bool ok = false;
            try
            {
                string dat = HexStringToASCIIString(ReadHexString(28, 17)); // page=0x11; len = 28
                if ((dat != null) && (dat != string.Empty))
                {
                    int pos = 0;
                    ger_daten.pr_optionen = (uint)ReadInt32(dat, pos);
                    pos += 4;
                    ger_daten.pruefintervall = (uint)ReadInt32(dat, pos);
                    pos += 4;
                    ger_daten.p_nenn = (float)ReadFloat(dat, pos);
                    pos += 4;
                    ger_daten.leit_laenge = (float)ReadFloat(dat, pos);
                    pos += 4;
                    ger_daten.anz_leiter = (float)ReadFloat(dat, pos);
                    pos += 4;
                    ger_daten.leit_quersch = (float)ReadFloat(dat, pos);
                    pos += 4;
                    ger_daten.u_ausg = (float)ReadFloat(dat, pos);
                    pos += 4;

                    ok = true;
                }
                if (signal)
                {
                    if (ok)
                    {
                        OK_Signal();
                    }
                    else
                    {
                        Not_OK_Signal();
                    }
                }
                return ok;
            }
            catch (System.Exception)
            {
                Not_OK_Signal();
                return false;
            }
        }


        /// <summary>
        /// Reads the 250-byte block from pages 21, 33 and 45 in three chunks. A failed chunk
        /// empties the whole result, and the read then fails.
        /// </summary>
        public bool ReadInventarDaten(ref GeraeteDat ger_daten, bool signal)
        {
            bool ok = false;
            try
            {
                string dat = HexStringToASCIIString(ReadHexString(250, 21)); // page=0x15; len = 250
                if ((dat != null) && (dat != string.Empty))
                {
                    int pos = 0;

                    ger_daten.hersteller = ReadString(dat, pos, 50);
                    pos += 50;
                    ger_daten.serien_nr = ReadString(dat, pos, 50);
                    pos += 50;
                    ger_daten.abteilung = ReadString(dat, pos, 50);
                    pos += 50;
                    ger_daten.bezeichnung = ReadString(dat, pos, 50);
                    pos += 50;
                    ger_daten.bemerkung = ReadString(dat, pos, 50);
                    pos += 50;

                    ok = true;
                }
                if (signal)
                {
                    if (ok)
                    {
                        OK_Signal();
                    }
                    else
                    {
                        Not_OK_Signal();
                    }
                }
                return ok;
            }
            catch (System.Exception)
            {
                Not_OK_Signal();
                return false;
            }
        }

        /// <summary>
        /// Reads the five GeraeteDat blocks in page order into the same object. &amp;&amp; stops at
        /// the first failure: fields of earlier blocks hold tag values, while later ones keep what
        /// the caller set before, such as the ClrGeraeteDat defaults in OnRfidTimerTick.
        /// </summary>
        public bool ReadGerDat(ref GeraeteDat ger_daten, bool signal)
        {
            bool ok = false;
            try
            {
                if (ReadGerIdent(ref ger_daten, false) && ReadPruefDatum(ref ger_daten, false) && ReadPruefAblauf(ref ger_daten, false) &&
                           ReadGerGwDaten(ref ger_daten, false) && ReadInventarDaten(ref ger_daten, false))
                {
                    ok = true;
                }
                if (signal)
                {
                    if (ok)
                    {
                        OK_Signal();
                    }
                    else
                    {
                        Not_OK_Signal();
                    }
                }
                return ok;
            }
            catch (System.Exception)
            {
                Not_OK_Signal();
                return ok;
            }
        }
        
        /// <summary>
        /// Page 60, 382 bytes: 8 + 50 + 4*8 + 2*4 + 50 + 3*20 + 2*50 + 20 + 50 + 4. ger_ident_nr is
        /// not part of the block. WriteHexString sends it as 96-byte chunks at pages 60, 72 and 84
        /// and a 94-byte rest at page 96.
        /// </summary>
        public bool WriteErgebnissDat(Ergebnisse ergebnisse, bool signal)
        {   
            bool ok = false;
            string daten = "";
            try
            {
                daten = Int64ToHex(ergebnisse.pr_datum.Ticks);
                daten += StringToHex(ergebnisse.pr_ablauf_name, 50);
                daten += Int64ToHex((Int64)ergebnisse.pr_ablauf_index);
                daten += Int64ToHex((Int64)ergebnisse.pr_ablauf);
                daten += Int64ToHex((Int64)ergebnisse.pr_ablauf_gestestet);
                daten += Int64ToHex((Int64)ergebnisse.pr_ablauf_ok);
                daten += Int32ToHex((int)ergebnisse.pruefung);
                daten += Int32ToHex((int)ergebnisse.zusatz_pruefung);
                daten += StringToHex(ergebnisse.auftrags_nr, 50);
                daten += StringToHex(ergebnisse.messgeraet, 20);
                daten += StringToHex(ergebnisse.sn_messgeraet, 20);
                daten += StringToHex(ergebnisse.soft_version, 20);
                daten += StringToHex(ergebnisse.pruef_firma, 50);
                daten += StringToHex(ergebnisse.pruefer_name, 50);
                daten += StringToHex(ergebnisse.ort_datum, 20);
                daten += StringToHex(ergebnisse.bemerkung, 50);
                daten += Int32ToHex((int)ergebnisse.landeskenner);

                ok = WriteHexString(daten, 60); // Pruefergebnisse
                if (signal)
                {
                    if (ok)
                    {
                        OK_Signal();
                    }
                    else
                    {
                        Not_OK_Signal();
                    }
                }
                return ok;
            }
            catch (System.Exception)
            {
                Not_OK_Signal();
                return false;
            }
        }


        /// <summary>
        /// Decodes the 382 bytes by the same offsets WriteErgebnissDat uses. Unlike ReadPruefDatum,
        /// an out-of-range tick count for pr_datum is not replaced here. Its exception reaches the
        /// outer catch, and the whole read returns false.
        /// </summary>
        public bool ReadErgebnissDat(ref Ergebnisse ergebnisse, bool signal)
        {
            bool ok = false;
            try
            {
                string dat = HexStringToASCIIString(ReadHexString(382, 60)); // page = 60d; len = 382
                if ((dat != null) && (dat != string.Empty))
                {
                    int pos = 0;
                    ergebnisse.pr_datum = new DateTime(ReadInt64(dat, pos));
                    pos += 8;
                    ergebnisse.pr_ablauf_name = ReadString(dat, pos, 50);
                    pos += 50;
                    ergebnisse.pr_ablauf_index = (ulong)ReadInt64(dat, pos);
                    pos += 8;
                    ergebnisse.pr_ablauf = (ulong)ReadInt64(dat, pos);
                    pos += 8;
                    ergebnisse.pr_ablauf_gestestet = (ulong)ReadInt64(dat, pos);
                    pos += 8;
                    ergebnisse.pr_ablauf_ok = (ulong)ReadInt64(dat, pos);
                    pos += 8;
                    ergebnisse.pruefung = (uint)ReadInt32(dat, pos);
                    pos += 4;
                    ergebnisse.zusatz_pruefung = (uint)ReadInt32(dat, pos);
                    pos += 4;
                    ergebnisse.auftrags_nr = ReadString(dat, pos, 50);
                    pos += 50;
                    ergebnisse.messgeraet = ReadString(dat, pos, 20);
                    pos += 20;
                    ergebnisse.sn_messgeraet = ReadString(dat, pos, 20);
                    pos += 20;
                    ergebnisse.soft_version = ReadString(dat, pos, 20);
                    pos += 20;
                    ergebnisse.pruef_firma = ReadString(dat, pos, 50);
                    pos += 50;
                    ergebnisse.pruefer_name = ReadString(dat, pos, 50);
                    pos += 50;
                    ergebnisse.ort_datum = ReadString(dat, pos, 20);
                    pos += 20;
                    ergebnisse.bemerkung = ReadString(dat, pos, 50);
                    pos += 50;
                    ergebnisse.landeskenner = (uint)ReadInt32(dat, pos);
                    pos += 4;

                    ok = true;
                }
                if (signal)
                {
                    if (ok)
                    {
                        OK_Signal();
                    }
                    else
                    {
                        Not_OK_Signal();
                    }
                }
                return ok;
            }
            catch (System.Exception)
            {
                Not_OK_Signal();
                return ok;
            }
        }

        /// <summary>
        /// Page 109, 116 bytes: 29 floats of 4 bytes, in the order given here. mw_kabel_u_verpolt
        /// sits between the PELV values at offset 108, so ReadMessDat must read it at that same
        /// position.
        /// </summary>
        public bool WriteMessDat(MwDat mwdat, bool signal)
        {
            bool ok = false;
            string daten = "";
            //MW_RES
            try
            {
                daten = FloatToHex(mwdat.RSLMwDat.mw_rsl_peak);
                daten += FloatToHex(mwdat.RSLMwDat.mw_rsl_leit_laenge);
                daten += FloatToHex(mwdat.RSLMwDat.gw_rsl);
                //MW_ISO
                daten += FloatToHex(mwdat.RIsoMwDat.mw_riso_peak_prim_pe);
                daten += FloatToHex(mwdat.RIsoMwDat.mw_riso_peak_sek_pe);
                daten += FloatToHex(mwdat.RIsoMwDat.mw_riso_peak_prim_sek);
                daten += FloatToHex(mwdat.RIsoMwDat.mw_uiso);
                daten += FloatToHex(mwdat.RIsoMwDat.gw_riso_prim_pe);
                daten += FloatToHex(mwdat.RIsoMwDat.gw_riso_sek_pe);
                daten += FloatToHex(mwdat.RIsoMwDat.gw_riso_prim_sek);
                //MW_IA
                daten += FloatToHex(mwdat.IABLMwDat.mw_iabl_peak);
                daten += FloatToHex(mwdat.IABLMwDat.mw_pabl_peak);
                daten += FloatToHex(mwdat.IABLMwDat.gw_iabl);
                daten += FloatToHex(mwdat.IABLMwDat.gw_pabl);
                //MW_IB
                daten += FloatToHex(mwdat.IBMwDat.mw_ib_peak);
                daten += FloatToHex(mwdat.IBMwDat.mw_ifehler_peak);
                daten += FloatToHex(mwdat.IBMwDat.gw_ib);
                //MW_FKT :
                daten += FloatToHex(mwdat.FunktMwDat.mw_funkt_ifehler_peak);
                daten += FloatToHex(mwdat.FunktMwDat.mw_funkt_u_l1);
                daten += FloatToHex(mwdat.FunktMwDat.mw_funkt_i_l1);
                daten += FloatToHex(mwdat.FunktMwDat.mw_funkt_p);
                daten += FloatToHex(mwdat.FunktMwDat.gw_funkt_ifehler);
                //MW_CABLE:
                daten += FloatToHex(mwdat.KabelMwDat.mw_kabel_rleitung_peak);
                daten += FloatToHex(mwdat.KabelMwDat.kabel_leit_laenge);
                daten += FloatToHex(mwdat.KabelMwDat.gw_kabel_rleitung);

                //MW_PELV:
                daten += FloatToHex(mwdat.PelvMwDat.mw_pelv_upe_peak);
                daten += FloatToHex(mwdat.PelvMwDat.gw_pelv_upe);
                daten += FloatToHex(mwdat.KabelMwDat.mw_kabel_u_verpolt);

                daten += FloatToHex(mwdat.PelvMwDat.mw_pelv_reserve4);
             
                ok = WriteHexString(daten, 109); // Messwerte
                if (signal)
                {
                    if (ok)
                    {
                        OK_Signal();
                    }
                    else
                    {
                        Not_OK_Signal();
                    }
                }
                return ok;
            }
            catch (System.Exception)
            {
                Not_OK_Signal();
                return false;
            }
        }

        /// <summary>
        /// Reads 116 bytes from page 109: a 96-byte chunk, then a 20-byte chunk at page 121. It
        /// takes 29 floats at offsets 0, 4, and so on up to 112, in the same order as WriteMessDat.
        /// </summary>
        public bool ReadMessDat(ref MwDat mwdat, bool signal)
        {
            bool ok = false;
            try
            {
                string dat = HexStringToASCIIString(ReadHexString(116, 109)); // page = 109; len = 116
                if ((dat != null) && (dat != string.Empty))
                {
                    int pos = 0;
                    //MW_RES
                    mwdat.RSLMwDat.mw_rsl_peak = (float)ReadFloat(dat, pos);
                    pos += 4;
                    mwdat.RSLMwDat.mw_rsl_leit_laenge = (float)ReadFloat(dat, pos);
                    pos += 4;
                    mwdat.RSLMwDat.gw_rsl = (float)ReadFloat(dat, pos);
                    pos += 4;
                    //MW_ISO
                    mwdat.RIsoMwDat.mw_riso_peak_prim_pe = (float)ReadFloat(dat, pos);
                    pos += 4;
                    mwdat.RIsoMwDat.mw_riso_peak_sek_pe = (float)ReadFloat(dat, pos);
                    pos += 4;
                    mwdat.RIsoMwDat.mw_riso_peak_prim_sek = (float)ReadFloat(dat, pos);
                    pos += 4;
                    mwdat.RIsoMwDat.mw_uiso = (float)ReadFloat(dat, pos);
                    pos += 4;
                    mwdat.RIsoMwDat.gw_riso_prim_pe = (float)ReadFloat(dat, pos);
                    pos += 4;
                    mwdat.RIsoMwDat.gw_riso_sek_pe = (float)ReadFloat(dat, pos);
                    pos += 4;
                    mwdat.RIsoMwDat.gw_riso_prim_sek = (float)ReadFloat(dat, pos);
                    pos += 4;
                    //MW_IA
                    mwdat.IABLMwDat.mw_iabl_peak = (float)ReadFloat(dat, pos);
                    pos += 4;
                    mwdat.IABLMwDat.mw_pabl_peak = (float)ReadFloat(dat, pos);
                    pos += 4;
                    mwdat.IABLMwDat.gw_iabl = (float)ReadFloat(dat, pos);
                    pos += 4;
                    mwdat.IABLMwDat.gw_pabl = (float)ReadFloat(dat, pos);
                    pos += 4;
                    //MW_IB
                    mwdat.IBMwDat.mw_ib_peak = (float)ReadFloat(dat, pos);
                    pos += 4;
                    mwdat.IBMwDat.mw_ifehler_peak = (float)ReadFloat(dat, pos);
                    pos += 4;
                    mwdat.IBMwDat.gw_ib = (float)ReadFloat(dat, pos);
                    pos += 4;
                    //MW_FKT :
                    mwdat.FunktMwDat.mw_funkt_ifehler_peak = (float)ReadFloat(dat, pos);
                    pos += 4;
                    mwdat.FunktMwDat.mw_funkt_u_l1 = (float)ReadFloat(dat, pos);
                    pos += 4;
                    mwdat.FunktMwDat.mw_funkt_i_l1 = (float)ReadFloat(dat, pos);
                    pos += 4;
                    mwdat.FunktMwDat.mw_funkt_p = (float)ReadFloat(dat, pos);
                    pos += 4;
                    mwdat.FunktMwDat.gw_funkt_ifehler = (float)ReadFloat(dat, pos);
                    pos += 4;
                    //MW_CABLE:
                    mwdat.KabelMwDat.mw_kabel_rleitung_peak = (float)ReadFloat(dat, pos);
                    pos += 4;
                    mwdat.KabelMwDat.kabel_leit_laenge = (float)ReadFloat(dat, pos);
                    pos += 4;
                    mwdat.KabelMwDat.gw_kabel_rleitung = (float)ReadFloat(dat, pos);
                    pos += 4;

                    //MW_PELV:
                    mwdat.PelvMwDat.mw_pelv_upe_peak = (float)ReadFloat(dat, pos);
                    pos += 4;
                    mwdat.PelvMwDat.gw_pelv_upe = (float)ReadFloat(dat, pos);
                    pos += 4;
                    mwdat.KabelMwDat.mw_kabel_u_verpolt = (float)ReadFloat(dat, pos);
                    pos += 4;
                    mwdat.PelvMwDat.mw_pelv_reserve4 = (float)ReadFloat(dat, pos);
                    pos += 4;

                    ok = true;
                }
                if (signal)
                {
                    if (ok)
                    {
                        OK_Signal();
                    }
                    else
                    {
                        Not_OK_Signal();
                    }
                }
                return ok;
            }
            catch (System.Exception)
            {
                Not_OK_Signal();
                return ok;
            }
        }

        

        /// <summary>
        /// The four converters here emit the value's bytes in BitConverter order, which is
        /// little-endian on common hosts, as uppercase hex pairs. On such a host FloatToHex(1.0f)
        /// gives 0000803F.
        /// </summary>
        private string FloatToHex(float value)
        {
            string hex_float = "";
            byte[] value_bytes = BitConverter.GetBytes(value);
            foreach (byte value_byte in value_bytes)
            {
                hex_float += value_byte.ToString("X2");
            }
            return hex_float;
        }

        private string DoubleToHex(double value)
        {
            string hex_double = "";
            byte[] value_bytes = BitConverter.GetBytes(value);
            foreach (byte value_byte in value_bytes)
            {
                hex_double += value_byte.ToString("X2");
            }
            return hex_double;
        }

        /// <summary>
        /// Always 16 digits per value; the date and sequence fields rely on this fixed width for
        /// their offsets.
        /// </summary>
        private string Int64ToHex(Int64 value)
        {
            string hex_int64 = "";
            byte[] value_bytes = BitConverter.GetBytes(value);
            foreach (byte value_byte in value_bytes)
            {
                hex_int64 += value_byte.ToString("X2");
            }
            return hex_int64;
        }


        private string Int32ToHex(int value)
        {
            string hex_int32 = "";
            byte[] value_bytes = BitConverter.GetBytes(value);
            foreach (byte value_byte in value_bytes)
            {
                hex_int32 += value_byte.ToString("X2");
            }
            return hex_int32;
        }

        /// <summary>
        /// ReadFloat, ReadInt64 and ReadInt32 undo the hex converters on the decoded string, taking
        /// each character's low byte in BitConverter order. A position too close to the end makes
        /// the indexer throw, which the calling Read methods catch as a failed read.
        /// </summary>
        private float ReadFloat(string str, int pos)
        {
            int index;
            byte[] bys_float = new byte[4];
            for (index = pos; index < (pos + 4); index++)
            {
                bys_float[index - pos] = (byte)str[index];
            }
            return BitConverter.ToSingle(bys_float, 0);
        }


        private Int64 ReadInt64(string str, int pos)
        {
            int index;
            byte[] bys_int64 = new byte[8];
            for (index = pos; index < (pos + 8); index++)
            {
                bys_int64[index - pos] = (byte)str[index];
            }
            return BitConverter.ToInt64(bys_int64, 0);
        }

        private int ReadInt32(string str, int pos)
        {
            int index;
            byte[] bys_int32 = new byte[4];
            for (index = pos; index < (pos + 4); index++)
            {
                bys_int32[index - pos] = (byte)str[index];
            }
            return BitConverter.ToInt32(bys_int32, 0);
        }


        /// <summary>
        /// Returns the text of a fixed-width field up to its first NUL, or the full width if there
        /// is none. For example, a 20-wide field holding AB followed by NULs gives AB. IndexOf
        /// throws when pos + str_laenge runs past the end of str.
        /// </summary>
        private string ReadString(string str, int pos, int str_laenge)
        {
            int index = str.IndexOf('\0', pos, str_laenge);
            if (index < 0)
            {
                index = pos + str_laenge;
            }
            return (str.Substring(pos, index - pos));
        }



        /// <summary>
        /// Encodes the text as two hex digits per character and pads with 00 pairs up to buf_len
        /// characters; longer text is cut to buf_len. Example: AB with buf_len 4 gives 41420000. A
        /// null string throws inside and yields an empty string.
        /// </summary>
        private string StringToHex(string Hexstring, int buf_len)
        {
            int fill;

            StringBuilder hex = new StringBuilder();
            try
            {
                if (Hexstring.Length > buf_len)
                {
                    fill = buf_len;
                }
                else
                {
                    fill = Hexstring.Length;
                }

                for (int i = 0; i < fill; i++)
                {
                    hex.Append(Convert.ToInt16(Hexstring[i]).ToString("X2"));
                }
                for (int i = Hexstring.Length; i < buf_len; i++)
                {
                    hex.Append(Convert.ToInt16('\0').ToString("X2"));
                }
                return hex.ToString();
            }
            catch
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Turns each pair of hex digits into one character with that code, so 4142 becomes AB.
        /// Binary bytes survive as characters 0 to 255, which the Read helpers rely on. An odd last
        /// digit is ignored, and any non-hex pair makes the whole result empty.
        /// </summary>
        private string HexStringToASCIIString(string Hexstring)
        {
            try
            { 
                StringBuilder textstring = new StringBuilder();
                for (int i = 0; i < (Hexstring.Length / 2); i++)
                {
                    textstring.Append(Convert.ToChar(Convert.ToInt16(Hexstring.Substring(i * 2, 2), 16)));
                }
                return textstring.ToString();
            }
            catch
            {
                return string.Empty;
            }
        }


        /// <summary>
        /// Sends F0 plus the two-digit parameter number and accepts a reply whose first four
        /// characters repeat it in lower case; for example F020 expects f020. Replace changes every
        /// F, so parameter 0x1F expects f01f. The value is the two hex digits at offset 7. Every
        /// failure, including exceptions, gives -1.
        /// </summary>
        public int GetParameter(int p_nr)
        {
            try
            {
                MainForm.myRFIDPort.SendeMessage = "F0" + p_nr.ToString("X2");
                SendCmd(MainForm.myRFIDPort.SendeMessage, true);
                string sendeMessage = MainForm.myRFIDPort.SendeMessage.Replace('F', 'f');

                if (MainForm.myRFIDPort.WaitEmpfang() == true)
                {
                    if (CeckError() == 0x00 && MainForm.myRFIDPort.EmpfMessage.Substring(0, 4) == sendeMessage)
                    {
                        return Convert.ToUInt16(MainForm.myRFIDPort.EmpfMessage.Substring(7, 2), 16);
                    }
                    else
                    {
                        return -1;
                    }
                }
                else
                {
                    return -1;
                }
            }
            catch
            {
                return -1;
            }
        }


        /// <summary>
        /// Sends P0, the parameter number and the value, each as at least two hex digits. It
        /// succeeds only on an error-free reply starting with p0. t_ready is handed to the port's
        /// WriteString. Exceptions, such as one from a short reply, give false.
        /// </summary>
        public bool SetParameter(int p_nr, int p_value, bool t_ready)
        {
            try
            {
                MainForm.myRFIDPort.SendeMessage = "P0" + p_nr.ToString("X2") + p_value.ToString("X2");
                SendCmd(MainForm.myRFIDPort.SendeMessage, t_ready);

                if (MainForm.myRFIDPort.WaitEmpfang() == true)
                {
                    if (CeckError() == 0x00 && MainForm.myRFIDPort.EmpfMessage.Substring(0, 2) == "p0")
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// The six output methods below differ only in the fixed command they send. Each takes
        /// thisLock, waits for the reply, and returns true only when the reply is error-free and
        /// begins with o01. Any exception becomes false.
        /// </summary>
        public bool SetLED_On()
        {
            lock(thisLock)
            {
                try
                {
                    MainForm.myRFIDPort.SendeMessage = "O0111";
                    SendCmd(MainForm.myRFIDPort.SendeMessage, true);
                    if (MainForm.myRFIDPort.WaitEmpfang() == true)
                    {
                        if (CeckError() == 0x00 && MainForm.myRFIDPort.EmpfMessage.Substring(0, 3) == "o01")
                            return true;
                        return false;
                    }
                    return false;
                }
                catch (System.Exception )
                {
                    return false;
                }
            }
        }

        public bool SetLED_Flash()
        {
            lock (thisLock)
            {
                try
                {
                    MainForm.myRFIDPort.SendeMessage = "O0112";
                    SendCmd(MainForm.myRFIDPort.SendeMessage, true);
                    if (MainForm.myRFIDPort.WaitEmpfang() == true)
                    {
                        if (CeckError() == 0x00 && MainForm.myRFIDPort.EmpfMessage.Substring(0, 3) == "o01")
                            return true;
                        return false;
                    }
                    return false;
                }
                catch (System.Exception )
                {
                    return false;
                }
            }
        }

        public bool SetLED_Off()
        {
            lock (thisLock)
            {
                try
                {
                    MainForm.myRFIDPort.SendeMessage = "O0110";
                    SendCmd(MainForm.myRFIDPort.SendeMessage, true);
                    if (MainForm.myRFIDPort.WaitEmpfang() == true)
                    {
                        if (CeckError() == 0x00 && MainForm.myRFIDPort.EmpfMessage.Substring(0, 3) == "o01")
                            return true;
                        return false;
                    }
                    return false;
                }
                catch (System.Exception )
                {
                    return false;
                }
            }
        }

        public bool SetHupe_On()
        {
            lock (thisLock)
            {
                try
                {
                    MainForm.myRFIDPort.SendeMessage = "O0151";
                    SendCmd(MainForm.myRFIDPort.SendeMessage, true);
                    if (MainForm.myRFIDPort.WaitEmpfang() == true)
                    {
                        if (CeckError() == 0x00 && MainForm.myRFIDPort.EmpfMessage.Substring(0, 3) == "o01")
                            return true;
                        return false;
                    }
                    return false;
                }
                catch (System.Exception )
                {
                    return false;
                }
            }
        }

        public bool SetHupe_Flash()
        {
            lock (thisLock)
            {
                try
                {
                    MainForm.myRFIDPort.SendeMessage = "O0152";
                    SendCmd(MainForm.myRFIDPort.SendeMessage, true);
                    if (MainForm.myRFIDPort.WaitEmpfang() == true)
                    {
                        if (CeckError() == 0x00 && MainForm.myRFIDPort.EmpfMessage.Substring(0, 3) == "o01")
                            return true;
                        return false;
                    }
                    return false;
                }
                catch (System.Exception )
                {
                    return false;
                }
            }
        }

        public bool SetHupe_Off()
        {
            lock (thisLock)
            {
                try
                {
                    MainForm.myRFIDPort.SendeMessage = "O0150";
                    SendCmd(MainForm.myRFIDPort.SendeMessage, true);
                    if (MainForm.myRFIDPort.WaitEmpfang() == true)
                    {
                        if (CeckError() == 0x00 && MainForm.myRFIDPort.EmpfMessage.Substring(0, 3) == "o01")
                            return true;
                        return false;
                    }
                    return false;
                }
                catch (System.Exception )
                {
                    return false;
                }
            }
        }


        /// <summary>
        /// One pulse via SetHupe_On and SetHupe_Off. It blocks the calling thread for about 100 ms
        /// plus two reader round trips, and the return values are ignored.
        /// </summary>
        public void OK_Signal()
        {
            SetHupe_On();
            Thread.Sleep(100);
            SetHupe_Off();
        }

        /// <summary>
        /// Two 50 ms pulses with a 50 ms gap, which differs from OK_Signal's single 100 ms pulse.
        /// It blocks the caller for at least 150 ms plus four round trips.
        /// </summary>
        public void Not_OK_Signal()
        {
            SetHupe_On();
            Thread.Sleep(50);
            SetHupe_Off();
            Thread.Sleep(50);
            SetHupe_On();
            Thread.Sleep(50);
            SetHupe_Off();
        }




        /// <summary>
        /// Reads the field under thisLock. OnRfidTimerTick passes the result straight to the write
        /// methods.
        /// </summary>
        public GeraeteDat GetGeraeteDat()
        {
            GeraeteDat daten;
            lock (thisLock)
            {
                daten = GeraeteDat;
            }
            return daten;
        }

        public void SetGeraeteDat(GeraeteDat daten)
        {
            lock (thisLock)
            {
                GeraeteDat = daten;
            }
        }

        /// <summary>
        /// Resets the device buffer to defaults: texts empty, both dates to now, pruefintervall 12,
        /// leit_laenge 5.0, leit_quersch 1.5, anz_leiter 3.0, and the other numbers 0. u_ausg is
        /// not among the reset fields, so it keeps its previous value. It takes no lock itself;
        /// OnRfidTimerTick calls it while holding thisLock.
        /// </summary>
        public void ClrGeraeteDat()
        {
            GeraeteDat.ident_nr = "";
            GeraeteDat.hersteller = "";
            GeraeteDat.serien_nr = "";
            GeraeteDat.abteilung = "";
            GeraeteDat.bezeichnung = "";
            GeraeteDat.bemerkung = "";
            GeraeteDat.pr_ablauf_name = "";
            GeraeteDat.pr_ablauf_index = 0;
            GeraeteDat.pr_ablauf = 0;
            GeraeteDat.geraete_index = 0;
            GeraeteDat.pr_optionen = 0;
            GeraeteDat.pr_datum = DateTime.Now;
            GeraeteDat.next_pruefung = DateTime.Now;
            GeraeteDat.pruefintervall = 12;
            GeraeteDat.p_nenn = 0.0f;
            GeraeteDat.leit_laenge = 5.0f;
            GeraeteDat.leit_quersch = 1.5f;
            GeraeteDat.anz_leiter = 3.0f;
        }

        public Ergebnisse GetErgebnisse()
        {
            Ergebnisse daten;
            lock (thisLock)
            {
                daten = Ergebnisse;
            }
            return daten;
        }

        public void SetErgebnisse(Ergebnisse daten)
        {
            lock (thisLock)
            {
                Ergebnisse = daten;
            }
        }

        /// <summary>
        /// Resets the result buffer: texts empty, date to now, pruefung to 1, and all other numbers
        /// to 0.
        /// </summary>
        public void ClrErgebnissDat()
        {
            Ergebnisse.ger_ident_nr = "";
            Ergebnisse.pr_datum = DateTime.Now;
            Ergebnisse.landeskenner = 0x00;
            Ergebnisse.pr_ablauf_index = 0;
            Ergebnisse.pr_ablauf_name = "";
            Ergebnisse.pr_ablauf = 0;
            Ergebnisse.pr_ablauf_gestestet = 0;
            Ergebnisse.pr_ablauf_ok = 0;
            Ergebnisse.zusatz_pruefung = 0;
            Ergebnisse.auftrags_nr = "";
            Ergebnisse.ort_datum = "";
            Ergebnisse.messgeraet = "";
            Ergebnisse.sn_messgeraet = "";
            Ergebnisse.soft_version = "";
            Ergebnisse.pruef_firma = "";
            Ergebnisse.pruefer_name = "";
            Ergebnisse.pruefung = 1;
            Ergebnisse.bemerkung = "";
        }


        public MwDat GetMwDat()
        {
            MwDat daten;
            lock (thisLock)
            {
                daten = MwDat;
            }
            return daten;
        }

        public void SetMwDat(MwDat daten)
        {
            lock (thisLock)
            {
                MwDat = daten;
            }
        }


        /// <summary>
        /// Clears every measurement group through its own method. The two IABL methods share the
        /// reserve fields and mw_uvers, and both set them to 0.
        /// </summary>
        public void ClrMessWerte()
        {
            ClrMessWerteRSL();
            ClrMessWerteRISO();
            ClrMessWerteIEA();
            ClrMessWerteIABL();
            ClrMessWerteIPABL();
            ClrMessWerteIBER();
            ClrMessWerteFUNKT();
            ClrMessWertePELV();
            ClrMessWerteKABEL();
        }

        public void ClrMessWerteRSL()
        {
            MwDat.RSLMwDat.mw_usl = 0.0f;
            MwDat.RSLMwDat.mw_isl = 0.0f;
            MwDat.RSLMwDat.mw_rsl = 0.0f;
            MwDat.RSLMwDat.mw_rsl_peak = 0.0f;
            MwDat.RSLMwDat.gw_rsl = 0.0f;
            MwDat.RSLMwDat.mw_rsl_leit_laenge = 0.0f;
            MwDat.RSLMwDat.mw_rsl_reserve1 = 0.0f;
            MwDat.RSLMwDat.mw_rsl_reserve2 = 0.0f;
            MwDat.RSLMwDat.mw_rsl_reserve3 = 0.0f;
            MwDat.RSLMwDat.mw_rsl_reserve4 = 0.0f;
        }

        /// <summary>
        /// The three insulation peak values start at 100.0 instead of 0, unlike every other value
        /// the Clr methods reset.
        /// </summary>
        public void ClrMessWerteRISO()
        {
            MwDat.RIsoMwDat.mw_uiso = 0.0f;
            MwDat.RIsoMwDat.mw_iiso = 0.0f;
            MwDat.RIsoMwDat.mw_riso = 0.0f;
            MwDat.RIsoMwDat.mw_riso_peak_prim_pe = 100.0f;
            MwDat.RIsoMwDat.mw_riso_peak_sek_pe = 100.0f;
            MwDat.RIsoMwDat.mw_riso_peak_prim_sek = 100.0f;
            MwDat.RIsoMwDat.gw_uiso_prim_pe = 0.0f;
            MwDat.RIsoMwDat.gw_riso_prim_pe = 0.0f;
            MwDat.RIsoMwDat.gw_uiso_sek_pe = 0.0f;
            MwDat.RIsoMwDat.gw_riso_sek_pe = 0.0f;
            MwDat.RIsoMwDat.gw_uiso_prim_sek = 0.0f;
            MwDat.RIsoMwDat.gw_riso_prim_sek = 0.0f;
            MwDat.RIsoMwDat.mw_riso_reserve1 = 0.0f;
            MwDat.RIsoMwDat.mw_riso_reserve2 = 0.0f;
            MwDat.RIsoMwDat.mw_riso_reserve3 = 0.0f;
            MwDat.RIsoMwDat.mw_riso_reserve4 = 0.0f;
        }

        public void ClrMessWerteIEA()
        {
            MwDat.IEAMwDat.mw_uea = 0.0f;
            MwDat.IEAMwDat.mw_iea = 0.0f;
            MwDat.IEAMwDat.mw_iea_peak = 0.0f;
            MwDat.IEAMwDat.gw_iea = 0.0f;
            MwDat.IEAMwDat.mw_iea_reserve1 = 0.0f;
            MwDat.IEAMwDat.mw_iea_reserve2 = 0.0f;
            MwDat.IEAMwDat.mw_iea_reserve3 = 0.0f;
            MwDat.IEAMwDat.mw_iea_reserve4 = 0.0f;
        }

        public void ClrMessWerteIABL()
        {
            MwDat.IABLMwDat.mw_iabl = 0.0f;
            MwDat.IABLMwDat.mw_iabl_peak = 0.0f;
            MwDat.IABLMwDat.mw_uvers = 0.0f;
            MwDat.IABLMwDat.gw_iabl = 0.0f;
            MwDat.IABLMwDat.mw_iabl_reserve1 = 0.0f;
            MwDat.IABLMwDat.mw_iabl_reserve2 = 0.0f;
            MwDat.IABLMwDat.mw_iabl_reserve3 = 0.0f;
            MwDat.IABLMwDat.mw_iabl_reserve4 = 0.0f;
        }

        public void ClrMessWerteIPABL()
        {
            MwDat.IABLMwDat.mw_pabl = 0.0f;
            MwDat.IABLMwDat.mw_pabl_peak = 0.0f;
            MwDat.IABLMwDat.mw_uvers = 0.0f;
            MwDat.IABLMwDat.gw_pabl = 0.0f;
            MwDat.IABLMwDat.mw_iabl_reserve1 = 0.0f;
            MwDat.IABLMwDat.mw_iabl_reserve2 = 0.0f;
            MwDat.IABLMwDat.mw_iabl_reserve3 = 0.0f;
            MwDat.IABLMwDat.mw_iabl_reserve4 = 0.0f;
        }

        public void ClrMessWerteIBER()
        {
            MwDat.IBMwDat.mw_ib = 0.0f;
            MwDat.IBMwDat.mw_ib_peak = 0.0f;
            MwDat.IBMwDat.mw_ifehler = 0.0f;
            MwDat.IBMwDat.mw_ifehler_peak = 0.0f;
            MwDat.IBMwDat.mw_uvers = 0.0f;
            MwDat.IBMwDat.gw_ib = 0.0f;
            MwDat.IBMwDat.mw_ib_reserve1 = 0.0f;
            MwDat.IBMwDat.mw_ib_reserve2 = 0.0f;
            MwDat.IBMwDat.mw_ib_reserve3 = 0.0f;
            MwDat.IBMwDat.mw_ib_reserve4 = 0.0f;
        }

        public void ClrMessWerteFUNKT()
        {
            MwDat.FunktMwDat.mw_funkt_u_l1 = 0.0f;
            MwDat.FunktMwDat.mw_funkt_u_l2 = 0.0f;
            MwDat.FunktMwDat.mw_funkt_u_l3 = 0.0f;
            MwDat.FunktMwDat.mw_funkt_i_l1 = 0.0f;
            MwDat.FunktMwDat.mw_funkt_i_l2 = 0.0f;
            MwDat.FunktMwDat.mw_funkt_i_l3 = 0.0f;
            MwDat.FunktMwDat.mw_funkt_ifehler = 0.0f;
            MwDat.FunktMwDat.mw_funkt_ifehler_peak = 0.0f;
            MwDat.FunktMwDat.mw_funkt_p = 0.0f;
            MwDat.FunktMwDat.gw_funkt_ifehler = 0.0f;
            MwDat.FunktMwDat.mw_funkt_reserve1 = 0.0f;
            MwDat.FunktMwDat.mw_funkt_reserve2 = 0.0f;
            MwDat.FunktMwDat.mw_funkt_reserve3 = 0.0f;
            MwDat.FunktMwDat.mw_funkt_reserve4 = 0.0f;
        }

        public void ClrMessWertePELV()
        {
            MwDat.PelvMwDat.mw_pelv_upe = 0.0f;
            MwDat.PelvMwDat.mw_pelv_upe_peak = 0.0f;
            MwDat.PelvMwDat.gw_pelv_upe = 0.0f;
            MwDat.PelvMwDat.mw_pelv_reserve1 = 0.0f;
            MwDat.PelvMwDat.mw_pelv_reserve2 = 0.0f;
            MwDat.PelvMwDat.mw_pelv_reserve3 = 0.0f;
            MwDat.PelvMwDat.mw_pelv_reserve4 = 0.0f;
        }

        public void ClrMessWerteKABEL()
        {
            MwDat.KabelMwDat.mw_kabel_ileitung = 0.0f;
            MwDat.KabelMwDat.mw_kabel_rleitung = 0.0f;
            MwDat.KabelMwDat.mw_kabel_rleitung_peak = 0.0f;
            MwDat.KabelMwDat.mw_kabel_uleitung = 0.0f;
            MwDat.KabelMwDat.kabel_leit_laenge = 0.0f;
            MwDat.KabelMwDat.gw_kabel_rleitung = 0.0f;
            MwDat.KabelMwDat.mw_kabel_u_verpolt = 0.0f;
            MwDat.KabelMwDat.mw_kabel_reserve2 = 0.0f;
            MwDat.KabelMwDat.mw_kabel_reserve3 = 0.0f;
            MwDat.KabelMwDat.mw_kabel_reserve4 = 0.0f;
        }


        /// <summary>
        /// Splits hex_str into chunks of at most 96 bytes and writes each with WriteDaten, moving
        /// 12 pages on per chunk. Example: 232 digits (116 bytes) at page 109 become 96 bytes at
        /// 109, then 20 at 121. An empty string still makes one call with length 0, which writes
        /// eight zero bytes. The first failed chunk returns false, and earlier chunks stay written.
        /// </summary>
        public bool WriteHexString(string hex_str, int start_page)
        {
            int pg = start_page;
            int pos = 0;
            Int32 laenge;

            Int32 len = (hex_str.Length / 2);
            do
            {
                if (len > 96)
                {
                    laenge = 96;
                    len -= 96;
                }
                else
                {
                    laenge = len;
                    len = 0;
                }
                // Substring(pos) passes everything that is left; WriteDaten cuts it to laenge
                // bytes unless laenge is below 8.
                if (WriteDaten(hex_str.Substring(pos), pg, laenge) == false)
                {
                    return false;
                }
                pg += 12;
                pos += laenge*2;
            } while (len > 0);
            return true;
        }


        /// <summary>
        /// Reads dat_len bytes from start_page in chunks of at most 96 bytes, 12 pages apart, and
        /// concatenates the hex digits. If any chunk returns empty, what was read so far is
        /// discarded and the result is empty. dat_len 0 also ends that way, because ReadDaten then
        /// returns an empty substring.
        /// </summary>
        public string ReadHexString(int dat_len, int start_page)
        {
            string rdat_str = string.Empty;
            string dat_str = string.Empty;
            int pg = start_page;
            int laenge = 0;

            do
            {
                if (dat_len > 96)
                {
                    laenge = 96;
                    dat_len -= 96;
                }
                else
                {
                    laenge = dat_len;
                    dat_len = 0;
                }
                dat_str = ReadDaten(pg, laenge);
                if (dat_str == string.Empty)
                {
                    return string.Empty;
                }
                rdat_str += dat_str;
                pg += 12;
            } while (dat_len > 0);
            return (rdat_str);
        }

        /// <summary>
        /// Works like WriteDaten, but pads short data with zero bytes up to page_len and cuts
        /// longer data to page_len bytes. The reply must begin with w01.
        /// </summary>
        public bool WritePage(string dat_str, int page, int page_len)
        {
            MainForm.myRFIDPort.SendeMessage = "W01" + page.ToString("X2") + page_len.ToString("X2");

            int str_len = (dat_str.Length / 2);
            if (str_len < page_len)
            {
                MainForm.myRFIDPort.SendeMessage += dat_str;
                while (str_len++ < page_len)
                {
                    MainForm.myRFIDPort.SendeMessage += Convert.ToByte(0).ToString("X2");
                }
            }
            else
            {
                MainForm.myRFIDPort.SendeMessage += dat_str.Substring(0, page_len * 2);
            }

            SendCmd(MainForm.myRFIDPort.SendeMessage, true);
            if (MainForm.myRFIDPort.WaitEmpfang() == true)
            {
                if (CeckError() == 0x00 && MainForm.myRFIDPort.EmpfMessage.Substring(0, 3) == "w01")
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }


        /// <summary>
        /// Sends W01, then page and length as two hex digits each, then the data. Below 8 bytes,
        /// the whole dat_str is appended and zero bytes are added up to 8 bytes in all, while the
        /// length field keeps the original count. So WriteDaten with AABB, page 6 and length 2
        /// sends W010602AABB followed by six 00 pairs. WriteHexString reaches that branch only with
        /// its final chunk, where the rest of the string is exactly laenge bytes.
        /// </summary>
        public bool WriteDaten(string dat_str, int page, int laenge)
        {
            MainForm.myRFIDPort.SendeMessage = "W01" + page.ToString("X2") + laenge.ToString("X2");
            if (laenge < 8) // Rest-Inhalt mit 00-en füllen
            {
                MainForm.myRFIDPort.SendeMessage += dat_str;
                while (laenge++ < 8)
                {
                    MainForm.myRFIDPort.SendeMessage += Convert.ToByte(0).ToString("X2");
                }
            }
            else
            {
                MainForm.myRFIDPort.SendeMessage += dat_str.Substring(0, laenge * 2);
            }

            SendCmd(MainForm.myRFIDPort.SendeMessage, true);
            if (MainForm.myRFIDPort.WaitEmpfang() == true)
            {
                if (CeckError() == 0x00 && MainForm.myRFIDPort.EmpfMessage.Substring(0, 3) == "w01")
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }



        /// <summary>
        /// ReadPage and ReadDaten send the same X01 request. They check only the x01 prefix, not
        /// the echoed page and length as ReadRfidDat does, and return page_len*2 hex digits from
        /// offset 7. A shorter reply makes Substring throw, which the Read methods above catch.
        /// </summary>
        public string ReadPage(int page, int page_len)
        {
            MainForm.myRFIDPort.SendeMessage = "X01" + page.ToString("X2") + page_len.ToString("X2");
            SendCmd(MainForm.myRFIDPort.SendeMessage, true);

            if (MainForm.myRFIDPort.WaitEmpfang() == true)
            {
                if (CeckError() == 0x00 && MainForm.myRFIDPort.EmpfMessage.Substring(0, 3) == "x01")
                {
                    return (MainForm.myRFIDPort.EmpfMessage.Substring(7, (page_len * 2)));
                }
                else
                {
                    return string.Empty;
                }
            }
            else
            {
                return string.Empty;
            }
        }

        public string ReadDaten(int page, int laenge)
        {
            MainForm.myRFIDPort.SendeMessage = "X01" + page.ToString("X2") + laenge.ToString("X2");
            SendCmd(MainForm.myRFIDPort.SendeMessage, true);

            if (MainForm.myRFIDPort.WaitEmpfang() == true)
            {
                if (CeckError() == 0x00 && MainForm.myRFIDPort.EmpfMessage.Substring(0, 3) == "x01")
                {
                    return (MainForm.myRFIDPort.EmpfMessage.Substring(7, (laenge * 2)));
                }
                else
                {
                    return string.Empty;
                }
            }
            else
            {
                return string.Empty;
            }
        }


        /// <summary>
        /// Builds a string from the bytes up to the first zero or the end of the array, one
        /// character per byte. For example, 0x41, 0x42, 0x00, 0x43 gives AB.
        /// </summary>
        public static string ByteArrayToString(byte[] arr, int laenge)
        {
            string str = "";
            int index = 0;
            while ((index < arr.Length) && (arr[index] != 0x00))
            {
                str += Convert.ToChar(arr[index++]);
            }
            return str;
        }

        /// <summary>
        /// Copies each character's low byte into arr and zero-fills the rest. str must not be
        /// longer than arr, or the index write throws.
        /// </summary>
        public static void StringToByteArray(ref byte[] arr, string str)
        {
            int index;
            int str_len = str.Length;
            for (index = 0; index < str_len; index++)
            {
                arr[index] = (byte)str[index];
            }
            for (index = str_len; index < arr.Length; index++)
            {
                arr[index] = 0x00;
            }
        }

        

        /// <summary>
        /// Frames cmd with BuildCmdString and AddChecksum and hands it to the port. It returns true
        /// once WriteString returns, so callers judge success only from WaitEmpfang and the reply.
        /// </summary>
        public bool SendCmd(string cmd, bool t_ready)
        {
            string cmdStr;

            cmdStr = AddChecksum(BuildCmdString(cmd));
            MainForm.myRFIDPort.WriteString(cmdStr, t_ready);
            return true;
        }

        
        /// <summary>
        /// Prefixes S and the command length in uppercase hex, with a leading 0 below 16, and
        /// appends a carriage return. V0 becomes S02V0 plus CR, and a 7-character X01 request gets
        /// S07. A 96-byte write has 199 characters and gets SC7.
        /// </summary>
        private string BuildCmdString(string cmd)
        {
	        try
	        {
		        string cmdStr;
		        if (cmd.Length < 16) 
                    cmdStr = "S0" + Convert.ToString(cmd.Length, 16).ToUpper() + cmd + '\x0D';
		        else
                    cmdStr = "S" + Convert.ToString(cmd.Length, 16).ToUpper() + cmd + '\x0D';
		        return cmdStr;
	        }
	        catch
	        {
		        return string.Empty;
	        }
	    }

	    /// <summary>
	    /// Appends the XOR and the wrapping 8-bit sum of every character, including the carriage
	    /// return, as two hex pairs with the XOR first. Each character counts by its low byte. For
	    /// S02V0 plus CR the XOR is 0x3A and the sum 0x148 wraps to 0x48, so 3A48 follows the CR.
	    /// </summary>
	    private string AddChecksum(string cmdStr)
	    {
	        try
	        {
		        string retvalue;
		        char buf;
		        byte xor = 0;
		        byte sum = 0;
		        for (int i = 0; i < cmdStr.Length; i++)			//CheckSums bilden
		        {
			        buf = cmdStr[i];
			        sum += (byte)buf;
			        xor ^= (byte)buf;
		        }												
		        retvalue = cmdStr;
		        retvalue = retvalue + xor.ToString("X2") + sum.ToString("X2");
		        return retvalue;
	        }
	        catch
	        {
		        return string.Empty;
	        }
        }


        /// <summary>
        /// Returns only the four checksum digits that AddChecksum would append, without the input
        /// string.
        /// </summary>
        public string BuildChecksum(string cmdStr)
        {
            string retvalue = string.Empty;
            try
            {
                char buf;
                byte xor = 0;
                byte sum = 0;
                for (int i = 0; i < cmdStr.Length; i++)			//CheckSums bilden
                {
                    buf = cmdStr[i];
                    sum += (byte)buf;
                    xor ^= (byte)buf;
                }
                retvalue += xor.ToString("X2") + sum.ToString("X2");
                return retvalue;
            }
            catch
            {
                return string.Empty;
            }
        }





    }
}
