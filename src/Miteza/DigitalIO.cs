using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace Miteza
{
  /// <summary>
  /// Wraps one handle to a DIO device. Every property access goes to the device; no line state is
  /// cached here.
  /// </summary>
  public class DigitalIO : IDisposable
  {
    // member variables
    //
    private IntPtr m_iptrDigitalIOFileHandle;
    // property methods
    //
    public IntPtr DigitalIOFileHandle
    {
      get
      {
        return m_iptrDigitalIOFileHandle;
      }// end get
    }// end DigitalIOFileHandle

    /// <summary>
    /// Each get reads the port. A set reads first and writes only if the byte differs, so one set
    /// costs one read and at most one write.
    /// </summary>
    public Byte DigitalIOLines
    {
      get
      {
        return Read();
      }// end get

      set
      {
        if (this.DigitalIOLines != value)
          Write(value);
      }// end set
    }// end property

    // Data line boolean properties
    public Boolean DigitalIOLine0
    {
      get
      {
        return (this.DigitalIOLines & 0x01) != 0;
      }// end get

      // Read-modify-write of the whole byte. The compound assignment reads all eight lines,
      // changes one bit and writes all eight back, so the other seven keep the values just read.
      set
      {
        if (this.DigitalIOLine0 != value)
        {
          // The clear masks keep every bit but one. For example, 0x0F & 0xFE = 0x0E clears line 0
          // only.
          if (value)
            this.DigitalIOLines |= 0x01;
          else
            this.DigitalIOLines &= 0xFE;
        }// end if
      }// end set
    }// end property

    public Boolean DigitalIOLine1
    {
      get
      {
        return (this.DigitalIOLines & 0x02) != 0;
      }// end get

      set
      {
        if (this.DigitalIOLine1 != value)
        {
          if (value)
            this.DigitalIOLines |= 0x02;
          else
            this.DigitalIOLines &= 0xFD;
        }// end if
      }// end set
    }// end property

    public Boolean DigitalIOLine2
    {
      get
      {
        return (this.DigitalIOLines & 0x04) != 0;
      }// end get

      set
      {
        if (this.DigitalIOLine2 != value)
        {
          if (value)
            this.DigitalIOLines |= 0x04;
          else
            this.DigitalIOLines &= 0xFB;
        }// end if
      }// end set
    }// end property

    public Boolean DigitalIOLine3
    {
      get
      {
        return (this.DigitalIOLines & 0x08) != 0;
      }// end get

      set
      {
        if (this.DigitalIOLine3 != value)
        {
          if (value)
            this.DigitalIOLines |= 0x08;
          else
            this.DigitalIOLines &= 0xF7;
        }// end if
      }// end set
    }// end property

    public Boolean DigitalIOLine4
    {
      get
      {
        return (this.DigitalIOLines & 0x10) != 0;
      }// end get

      set
      {
        if (this.DigitalIOLine4 != value)
        {
          if (value)
            this.DigitalIOLines |= 0x10;
          else
            this.DigitalIOLines &= 0xEF;
        }// end if
      }// end set
    }// end property

    public Boolean DigitalIOLine5
    {
      get
      {
        return (this.DigitalIOLines & 0x20) != 0;
      }// end get

      set
      {
        if (this.DigitalIOLine5 != value)
        {
          if (value)
            this.DigitalIOLines |= 0x20;
          else
            this.DigitalIOLines &= 0xDF;
        }// end if
      }// end set
    }// end property

    public Boolean DigitalIOLine6
    {
      get
      {
        return (this.DigitalIOLines & 0x40) != 0;
      }// end get

      set
      {
        if (this.DigitalIOLine6 != value)
        {
          if (value)
            this.DigitalIOLines |= 0x40;
          else
            this.DigitalIOLines &= 0xBF;
        }// end if
      }// end set
    }// end property

    public Boolean DigitalIOLine7
    {
      get
      {
        return (this.DigitalIOLines & 0x80) != 0;
      }// end get

      set
      {
        if (this.DigitalIOLine7 != value)
        {
          if (value)
            this.DigitalIOLines |= 0x80;
          else
            this.DigitalIOLines &= 0x7F;
        }// end if
      }// end set
    }// end property

    // constructor
    //
    public DigitalIO(Win32ApiPInvoke.DigitalIOPort deviceName, Win32ApiPInvoke.DigitalIOAccessMode desiredAccess)
    {
      // Initialize the member variables

      this.m_iptrDigitalIOFileHandle = IntPtr.Zero;

      // Open the file handle

      this.CreateFile(deviceName, desiredAccess);
    }// end constructor

    // destructor
    //
    ~DigitalIO()
    {
      // Dispose(bool) ignores its flag, so both the finalizer and Dispose close the handle the
      // same way.
      this.Dispose(false);
    }// end destructor

    // Dispose()
    //
    public void Dispose()
    {
      this.Dispose(true);
      // The handle is already closed here. CloseFile also does nothing on a zero handle, so a
      // second Dispose is harmless.
      GC.SuppressFinalize(this);
    }// end Dispose()

    // Dispose()
    //
    protected void Dispose(bool disposing)
    {
      // Since disposing has been called, we need to release all unmanaged resources
      //
      this.CloseFile();
    }// end Dispose()

    // I/O methods
    //
    protected void Write(Byte digitalIOLines)
    {
      int fWriteResult, lastErr;
      int bytesWritten = 0;
      sbyte[] buffer = new sbyte[1];
      // Values 0x80 to 0xFF become negative sbytes with the same bit pattern. For example, 0xFF
      // becomes -1, and Read casts back the same way.
      buffer[0] = (sbyte)digitalIOLines;

      fWriteResult = Win32ApiPInvoke.DigitalIOWriteFile(this.DigitalIOFileHandle, buffer, 1, ref bytesWritten, IntPtr.Zero);

      // A failed write is not reported. The exception is caught at once, so the caller cannot tell
      // it from success.
      if (fWriteResult == 0)
      {
        try
        {
          lastErr = Marshal.GetLastWin32Error();
          throw new Win32Exception(lastErr);
        }// end try
        catch { } // prevent hard for user
      }// end if
    }// end Write()

    protected Byte Read()
    {
      int fReadResult, lastErr;
      int bytesRead = 0;
      sbyte[] buffer = new sbyte[1];
      // The buffer starts at 0x00, so a read whose error is swallowed returns 0. That looks the
      // same as all lines low.
      buffer[0] = 0x00;

      fReadResult = Win32ApiPInvoke.DigitalIOReadFile(this.DigitalIOFileHandle, buffer, 1, ref bytesRead, IntPtr.Zero);

      if (fReadResult == 0)
      {
        try
        {
          lastErr = Marshal.GetLastWin32Error();
          throw new Win32Exception(lastErr);
        }// end try
        catch { } // prevent hard for user
      }// end if

      return ((Byte)buffer[0]);
    }// end Read()

    // Private methods to support I/O
    //
    private void CreateFile(Win32ApiPInvoke.DigitalIOPort deviceName, Win32ApiPInvoke.DigitalIOAccessMode desiredAccess)
    {
      // Is the file handle already opened?
      if (this.DigitalIOFileHandle != IntPtr.Zero)
        this.CloseFile();

      // Any port value other than DIO1 or DIO2 opens DIO3.
      string strDeviceName;

      // Build the DIO device name
      if (deviceName == Win32ApiPInvoke.DigitalIOPort.DIO1)
        strDeviceName = "DIO1:";
      else if (deviceName == Win32ApiPInvoke.DigitalIOPort.DIO2)
        strDeviceName = "DIO2:";
      else
        strDeviceName = "DIO3:";

      // Open a file handle to our DIO device
      this.m_iptrDigitalIOFileHandle = Win32ApiPInvoke.DigitalIOCreateFile
          (strDeviceName,
          (Int32)desiredAccess,
          0,
          IntPtr.Zero,
          3,
          Win32ApiPInvoke.FILE_ATTRIBUTE_NORMAL,
          IntPtr.Zero);

      // Make sure CreateFile() succeeded
      if (this.DigitalIOFileHandle == Win32ApiPInvoke.INVALID_HANDLE_VALUE)
      {
        // The handle is reset to zero before the swallowed throw, so CloseFile skips it. The
        // constructor still returns, and later reads and writes go to a zero handle.
        try
        {
          int lastErr = Marshal.GetLastWin32Error();
          this.m_iptrDigitalIOFileHandle = IntPtr.Zero;
          throw new Win32Exception(lastErr);
        }// end try

        catch { } // prevent hard for user
      }// end if
    }// end CreateFile()

    private void CloseFile()
    {
      // Do we have a currently open handle?
      if (this.DigitalIOFileHandle != IntPtr.Zero)
      {
        // Close the file handle
        int closeHandleResult = Win32ApiPInvoke.CloseHandle(this.DigitalIOFileHandle);

        // This throws before the handle is cleared, so the same handle stays stored and a later
        // Dispose tries to close it again.
        if (closeHandleResult == 0)
        {
          int lastErr = Marshal.GetLastWin32Error();
          throw new Win32Exception(lastErr);
        }

        m_iptrDigitalIOFileHandle = IntPtr.Zero;
      }// end if
    }// end CloseFile()

  }// end class
}// end namespace
