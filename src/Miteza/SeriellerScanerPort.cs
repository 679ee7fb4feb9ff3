/*
 * Wraps a serial port for a scanner and turns each received line into an ident number for
 * whichever form is set. The constructor creates the port, subscribes the data, pin and error
 * handlers, passes a port accessor and the data handler to SeriellerEmpfang.Starten, and copies
 * the IniConfig settings onto the port. Callers assign the form fields and open the port through
 * OpenScanerPort or InitScanerPort. Each received line is cleaned and marshalled to the UI thread
 * through Control.Invoke. Nearly every member catches and discards its exceptions, so callers
 * should check IsOpen to see whether opening worked.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO.Ports;

namespace Miteza
{
    public class SeriellerScanerPort : IDisposable
    {
        private Boolean disposed;
        private SerialPort SerScanerPort;
        public MainForm myMainForm;
        public PrueflingsAuswahl myPrueflingsAuswahlForm;
        public AutoForm myAutoForm;
        public SetupForm mySetupForm;

        public SeriellerScanerPort()
        {
            try
            {
                Program.frmSplash.IncProgressBar();
                // If the stored settings are invalid, the port keeps its default values for the
                // rejected and remaining settings, so later members still have a port to work on.
                SerScanerPort = new SerialPort();
                SerScanerPort.DataReceived += new SerialDataReceivedEventHandler(OnSerialDataReceived);
                SerScanerPort.PinChanged += new SerialPinChangedEventHandler(OnSerialPinChanged);
                SerScanerPort.ErrorReceived += new SerialErrorReceivedEventHandler(OnSerialErrorReceived);
                // The lambda reads the field each time it is called, so it yields whatever port
                // the field holds at that moment, including null after Dispose.
                SeriellerEmpfang.Starten(() => SerScanerPort, OnSerialDataReceived);
                // The port is not opened here, so no data arrives until OpenScanerPort or
                // InitScanerPort is called.
                SerScanerPort.PortName = IniConfig.PortNameScanerPort;
                SerScanerPort.BaudRate = IniConfig.BaudrateScanerPort;
                SerScanerPort.Parity = IniConfig.ParityScanerPort;
                SerScanerPort.DataBits = IniConfig.DatenBitsScanerPort;
                SerScanerPort.StopBits = IniConfig.StopBitsScanerPort;
            }
            catch (Exception /* ex */ )
            {
            }
        }

        /// <summary>
        /// Runs only when Dispose was never called, because Dispose suppresses finalization.
        /// </summary>
        ~SeriellerScanerPort()
        {
            this.Dispose();
        }

        public void Dispose()
        {
            if (!this.disposed)
            {
                if (SerScanerPort != null)
                {
                    // SerialPort.Close also disposes the port, so both branches release it.
                    if (SerScanerPort.IsOpen)
                    {
                        SerScanerPort.Close();
                    }
                    else
                    {
                        SerScanerPort.Dispose();
                    }
                    // After this, IsOpen, PortName, WriteString and the open and close methods
                    // must not be used, since they dereference the now null field.
                    SerScanerPort = null;
                }
                //Freigabe dieses Objekts
                this.disposed = true;

                // Verhindern das der Garbage Collector diese Object nochmals freigibt
                GC.SuppressFinalize(this);
            }
        }

        public Boolean IsOpen
        {
            get
            {
                return SerScanerPort.IsOpen;
            }
        }

        public String PortName
        {
            get
            {
                return SerScanerPort.PortName;
            }
            set
            {
                SerScanerPort.PortName = value;
            }
        }
        // individual methods for SerScanerPort events
        private void OnSerialDataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            try
            {
                
                // DataReceived is raised on a secondary thread. ReadLine blocks until the port's
                // NewLine arrives. For example, ">>  12345\r" loses both '>' in the loop and is
                // then trimmed to "12345".
                String h = SerScanerPort.ReadLine();
                // An empty line, or one made only of '>', makes Substring throw; the catch drops
                // that line.
                while (h.Substring(0,1) == ">")
                {
                    h = h.Remove(0, 1);
                }
                h = h.Trim();
                //control updater delegate
                if (myPrueflingsAuswahlForm != null)
                {
                    ControlUpdater controlUpdaterRtbPort1 = new ControlUpdater(myPrueflingsAuswahlForm.SetIdentNr);
                    // Invoke runs SetIdentNr on the form's UI thread and blocks this receive
                    // thread until it returns.
                    myPrueflingsAuswahlForm.Invoke(controlUpdaterRtbPort1, new object[] { h });
                }
                else if (myAutoForm != null)
                {
                    ControlUpdater controlUpdaterRtbPort1 = new ControlUpdater(myAutoForm.SetIdentNr);
                    myAutoForm.Invoke(controlUpdaterRtbPort1, new object[] { h });
                }
                else
                    if (mySetupForm != null)
                    {
                        ControlUpdater controlUpdaterRtbPort1 = new ControlUpdater(mySetupForm.SetIdentNr);
                        mySetupForm.Invoke(controlUpdaterRtbPort1, new object[] { h });
                    }
            }

            catch (Exception /* ex */ )
            {

            }
        }

        private void OnSerialPinChanged(object sender, SerialPinChangedEventArgs e)
        {
            try
            {
                SerialPinChange SerialPinChange1 = e.EventType;
                // Pin changes are recognized but cause no action.
                switch (SerialPinChange1)
                {
                    case SerialPinChange.Break:
                        break;
                    case SerialPinChange.CDChanged:
                        break;
                    case SerialPinChange.CtsChanged:
                        break;
                    case SerialPinChange.DsrChanged:
                        break;

                }
            }

            catch (Exception /* ex */ )
            {

            }
        }

        private void OnSerialErrorReceived(object sender, SerialErrorReceivedEventArgs e)
        {
            try
            {
                switch (e.EventType)
                {
                    case SerialError.Frame:
                        break;
                    case SerialError.Overrun:
                        break;
                    case SerialError.RXOver:
                        break;
                    case SerialError.RXParity:
                        break;
                    case SerialError.TXFull:
                        break;
                }
                // Whatever the error type, the input buffer is emptied, so data received around
                // the error is dropped.
                SerScanerPort.DiscardInBuffer();
            }

            catch (Exception /* ex */ )
            {

            }
        }

        // Methode zum Senden von Werten über den COM Port
        public void WriteString(String text)
        {
            // Unlike the other port methods, this one does not catch exceptions, so writing to a
            // closed port throws to the caller.
            SerScanerPort.Write(text);
        }

        private void SerScannerParse(string massage)
        {

        }


       // delegate used for write received data from serialport
        private delegate void ControlUpdater(String text);

        public void OpenScanerPort()
        {
            try
            {
                // Failures such as a missing or busy port are swallowed; the port then stays
                // closed.
                SerScanerPort.Open();
            }
            catch (Exception /* ex */ )
            {
            }
        }

        public void CloseScanerPort()
        {
            try
            {
                SerScanerPort.Close();
            }
            catch (Exception /* ex */ )
            {
            }
        }

        public void InitScanerPort()
        {
            try
            {
                // SerialPort rejects a new PortName while open, so the port is closed before the
                // settings are reapplied.
                SerScanerPort.Close();
                // If any setting or the reopen throws, the remaining steps are skipped and the
                // port can stay closed.
                SerScanerPort.PortName = IniConfig.PortNameScanerPort;
                SerScanerPort.BaudRate = IniConfig.BaudrateScanerPort;
                SerScanerPort.Parity = IniConfig.ParityScanerPort;
                SerScanerPort.DataBits = IniConfig.DatenBitsScanerPort;
                SerScanerPort.StopBits = IniConfig.StopBitsScanerPort;
                SerScanerPort.Open();
            }
            catch (Exception /* ex */ )
            {
            }
        }
    }
}
