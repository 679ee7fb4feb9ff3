using System;
using System.IO.Ports;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;

namespace Miteza
{
  /// <summary>
  /// SerDruckerPort stays null until InitDruckerPort runs. Before that, IsOpen and PortName throw,
  /// while the other methods swallow the error.
  /// </summary>
  public class SeriellerDruckerPort : IDisposable
  {
    // member variables
    private bool disposed;                                     /* Über dispose-Methode */
    private SerialPort SerDruckerPort; /* serielle Schnittstelle für Drucker */

    // Public form variables
    public MainForm myMainForm;
    public PrueflingsAuswahl myPrueflingsAuswahlForm;
    public AutoForm myAutoForm;
    public SetupForm mySetupForm;
    /// <summary>
    /// This is built as part of construction, before the constructor body, so the IniConfig
    /// Bluetooth settings are read at that moment.
    /// </summary>
    private BluetoothPort myBluetoothPort = new BluetoothPort("COM7:", IniConfig.BTDeviceAdresseDruckerPort, IniConfig.BTDevicePinCodeDruckerPort);

    private delegate void ControlUpdater(string text);  /* delegate zur MainForm-System-Ansteuerung */

    // Constructor and destructors
    public SeriellerDruckerPort()
    {
      // This expects the splash form to exist when the port object is created.
      Program.frmSplash.IncProgressBar();
    }

    ~SeriellerDruckerPort() // destructor - garbage collector
    {
      this.Dispose();
    }

    public void Dispose() // dispose - manuel call
    {
      // The disposed flag makes repeated calls, including the one from the finalizer, do nothing.
      if (disposed == false)
      {
        if (SerDruckerPort != null)
        {
          // SerialPort.Close also disposes the port, so only a closed port needs an explicit
          // Dispose.
          if (SerDruckerPort.IsOpen)
          {
            SerDruckerPort.Close();
          }
          else
          {
            SerDruckerPort.Dispose();
          }
          SerDruckerPort = null;
        }

        disposed = true;
        GC.SuppressFinalize(this);
      }
    }

    // Property methods
    public Boolean IsOpen
    {
      get
      {
        return this.SerDruckerPort.IsOpen;
      }// end get
    }// end IsOpen
    public string PortName
    {
      get
      {
        return this.SerDruckerPort.PortName;
      }// end get
      set
      {
        this.SerDruckerPort.PortName = value;
      }// end set
    }// end PortName

    // Events
    //
    //---------------------------------------------------------------------------------
    // Diese Methode wird aufgerufen, wenn sich die serielle Schnittstelle aktiviert hat 
    //---------------------------------------------------------------------------------
    private void OnSerialDataReceived(object sender, System.IO.Ports.SerialDataReceivedEventArgs e)
    {
      // wir kˆnnen hier nicht die Datenversendung vearbeiten, 
      // da wir in einem anderen Thread sind!!!! 
      // lt. Microsoft
    }// end OnMySerialDataReceived()
    //-----------------------------------------------------------------------------
    // Diese Methode wird aufgerufen, wenn sich die Leitungen Ver‰ndern 
    //-----------------------------------------------------------------------------
    private void OnSerialPinChanged(object sender, System.IO.Ports.SerialPinChangedEventArgs e)
    {
      try
      {
        switch (e.EventType)
        {
        case SerialPinChange.CtsChanged:
          // CTS Leitung hat sich ver‰ndert
          break;
        case SerialPinChange.DsrChanged:
          // DSR Leitung hat sich ver‰ndert
          break;
        case SerialPinChange.CDChanged:
          // CD Leitung hat sich ver‰ndert
          break;
        case SerialPinChange.Break:
          // Break wurde erkannt
          break;
        }// end switch
      }// end try
      catch (Exception) { }
    }// end OnSerialPinChanged()
    //-----------------------------------------------------------------------------
    // Diese Methode wird aufgerufen, wenn die ser. Schnittstelle einen Fehler ge-
    // meldet hat.
    //-----------------------------------------------------------------------------
    private void OnSerialErrorReceived(object sender, System.IO.Ports.SerialErrorReceivedEventArgs e)
    {
      // es ist ein Fehler aufgetreten!
      // hier muss der Fehler analysiert werden.
      try
      {
        switch (e.EventType)
        {
        case SerialError.Frame:
          // Hardware framing error.
          break;
        case SerialError.Overrun:
          // Character-buffer overrun. An overrun occurred in the serial driver.
          break;
        case SerialError.RXOver:
          // Input-buffer overflow .
          break;
        case SerialError.RXParity:
          // Hardware parity error.			
          break;
        // This only matches when exactly these two flags are set together; either flag on its own
        // hits its own case.
        case SerialError.RXOver | SerialError.Overrun:
          // Input-buffer overflow and character-buffer overrun.
          break;
        }// end switch
        // Whatever the error type, pending input is thrown away. Any exception here, for example
        // on a closed port, is swallowed.
        SerDruckerPort.DiscardInBuffer();
      }// end try
      catch (Exception) { }
    }// end OnMySerialErrorReceived()
    //-----------------------------------------------------------------------------
    // din SchreibMethode Methode f¸r den Drucker 
    //-----------------------------------------------------------------------------
    public void WriteString(string text)
    {
      try
      {
        // Nothing is sent when the port is closed, and no error is raised.
        if (SerDruckerPort.IsOpen)
        {
          // Each char keeps only its low 8 bits. For example, '€' (U+20AC) is sent as 0xAC, so
          // text should stay within 0x00 to 0xFF.
          byte[] buffer = new byte[text.Length];
          for (int i = 0; i < text.Length; i++)
            buffer[i] = (byte)text[i];
          SerDruckerPort.Write(buffer, 0, text.Length);
          // Every call blocks the caller for 20 ms after the write.
          Thread.Sleep(20);
        }
      }// end try
      catch (Exception) { }
    }// end WriteString()

    private void SerDruckerParse(string massage) { }

    // Port Methods
    //--------------------------
    // The Spp-Port muss ge˙ffnet sein!
    //-------------------------
    public void OpenDruckerPort()
    {
      try
      {
        // A failed open is swallowed. Check IsOpen afterwards.
        SerDruckerPort.Open();
      }// end try
      catch (Exception) { }
    }// end OpenDruckerPort()
    //--------------------------
    // Schließe den Drucker-Port!
    //-------------------------
    public void CloseDruckerPort()
    {
      try
      {
        SerDruckerPort.Close();
      }// end try
      catch (Exception) { }
    }// end CloseDruckerPort()
    //-----------------------------------------------------------------------------
    // Hier wird der Drucker-Port angelegt.
    //-----------------------------------------------------------------------------
    public void InitDruckerPort(string port_name)
    {
      try
      {
        // An empty name falls back to the port name from the INI settings.
        if (port_name == "") port_name = IniConfig.PortNameDruckerPort;

        // The virtual Bluetooth port is created once, only for COM7 and only when Bluetooth is
        // reported present. VirtualPort is asked first: the Bluetooth report at start comes while
        // MainForm.myDeviceNotifications is still being built, after the port was created.
        if (BluetoothPort.VirtualPort == null && MainForm.myDeviceNotifications.Bt && port_name == "COM7")
          BluetoothPort.CreateVitualPort("COM7", IniConfig.BTDeviceAdresseDruckerPort, IniConfig.BTDevicePinCodeDruckerPort);

        // ein schon offener Port (COM7: gemeldet) wird ersetzt und bleibt offen
        bool offen = SerDruckerPort != null && SerDruckerPort.IsOpen;
        if (offen) SerDruckerPort.Close();
        SerDruckerPort = new SerialPort(port_name,
                                        IniConfig.BaudrateDruckerPort,
                                        IniConfig.ParityDruckerPort,
                                        IniConfig.DatenBitsDruckerPort,
                                        IniConfig.StopBitsDruckerPort);
        SerDruckerPort.DataReceived += new SerialDataReceivedEventHandler(OnSerialDataReceived);
        SerDruckerPort.PinChanged += new SerialPinChangedEventHandler(OnSerialPinChanged);
        SerDruckerPort.ErrorReceived += new SerialErrorReceivedEventHandler(OnSerialErrorReceived);
        if (offen) SerDruckerPort.Open();
        // nur, wenn Portname und Standardwert nicht in INI-File: change 11.12.2019
        if (port_name != IniConfig.PortNameDruckerPort) IniConfig.PortNameDruckerPort = port_name;
      }// end try
      catch (Exception) { if (SerDruckerPort != null) SerDruckerPort.Close(); }
    }//end InitDruckerPort
    //-----------------------------------------------------------------------------
    // hier wird der vorhandenen Druckerport-Instance gelˆscht.
    //-----------------------------------------------------------------------------
    public void ClearDruckerPort()
    {
      try
      {
        // The field still refers to the disposed port afterwards, so InitDruckerPort must run
        // before the port is used again.
        SerDruckerPort.Close();
        SerDruckerPort.Dispose();
      }// end try
      catch (Exception) { }
    }//end ClearDruckerPort
  }// end class
}// end namespace
