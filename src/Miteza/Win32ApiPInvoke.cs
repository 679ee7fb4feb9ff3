/*
 * Declares coredll.dll calls for a Windows CE device. The digital ports are opened, read and
 * written as files through CreateFileW, ReadFile and WriteFile, and released with CloseHandle.
 * Other calls read and set the user locale, post window messages, flush a registry key, hard-reset
 * the device and run a named watchdog timer. The class keeps no state, and each handle it returns
 * belongs to the caller.
 */
using System;
using System.Runtime.InteropServices;

namespace Miteza
{
    /// <summary>
    /// Aufrufe des Windows CE Systems (coredll.dll): digitale Ein-/Ausgänge, Gebietsschema,
    /// Registry, Neustart und Watchdog.
    /// </summary>
    public class Win32ApiPInvoke
    {
        // Digitale Ein-/Ausgänge DIO1: bis DIO3:
        public enum DigitalIOPort
        {
            DIO1,
            DIO2,
            DIO3
        }

        /// <summary>
        /// Flags lets GENERIC_READ | GENERIC_WRITE open a port both ways. 0x80000000 does not fit
        /// in int, hence uint, so passing a member to the Int32 access parameter of
        /// DigitalIOCreateFile needs an unchecked cast.
        /// </summary>
        [Flags]
        public enum DigitalIOAccessMode : uint
        {
            GENERIC_WRITE = 0x40000000,
            GENERIC_READ = 0x80000000
        }

        public const int FILE_ATTRIBUTE_NORMAL = 0x80;
        /// <summary>
        /// CreateFileW reports failure with this value (-1), not with IntPtr.Zero, and SetLastError
        /// keeps the cause for Marshal.GetLastWin32Error.
        /// </summary>
        public static readonly IntPtr INVALID_HANDLE_VALUE = new IntPtr(-1);

        [DllImport("coredll.dll", EntryPoint = "CreateFileW", CharSet = CharSet.Unicode, SetLastError = true)]
        public static extern IntPtr DigitalIOCreateFile(string lpFileName, Int32 dwDesiredAccess, Int32 dwShareMode,
            IntPtr lpSecurityAttributes, Int32 dwCreationDisposition, Int32 dwFlagsAndAttributes, IntPtr hTemplateFile);

        /// <summary>
        /// Returns nonzero on success, and the number of bytes actually moved comes back through
        /// the ref argument.
        /// </summary>
        [DllImport("coredll.dll", EntryPoint = "ReadFile", SetLastError = true)]
        public static extern int DigitalIOReadFile(IntPtr hFile, sbyte[] lpBuffer, int nNumberOfBytesToRead,
            ref int lpNumberOfBytesRead, IntPtr lpOverlapped);

        [DllImport("coredll.dll", EntryPoint = "WriteFile", SetLastError = true)]
        public static extern int DigitalIOWriteFile(IntPtr hFile, sbyte[] lpBuffer, int nNumberOfBytesToWrite,
            ref int lpNumberOfBytesWritten, IntPtr lpOverlapped);

        [DllImport("coredll.dll", SetLastError = true)]
        public static extern int CloseHandle(IntPtr hObject);

        // Gebietsschema
        [DllImport("coredll.dll")]
        public static extern int GetUserDefaultLCID();

        [DllImport("coredll.dll")]
        public static extern bool SetUserDefaultLCID(int lcid);

        [DllImport("coredll.dll")]
        public static extern bool PostMessage(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam);

        [DllImport("coredll.dll")]
        public static extern int RegFlushKey(IntPtr hKey);

        [DllImport("coredll.dll")]
        public static extern void HardReset();

        // Watchdog
        [DllImport("coredll.dll", CharSet = CharSet.Unicode)]
        public static extern IntPtr CreateWatchDogTimer(string pszWatchDogName, int dwPeriod, int dwWait,
            int dwDfltAction, int dwParam, int dwFlags);

        /// <summary>
        /// These take the handle from CreateWatchDogTimer. A started timer must be refreshed within
        /// its period, or the default action set at creation runs.
        /// </summary>
        [DllImport("coredll.dll")]
        public static extern bool StartWatchDogTimer(IntPtr hWatchDog, int dwFlags);

        [DllImport("coredll.dll")]
        public static extern bool StopWatchDogTimer(IntPtr hWatchDog, int dwFlags);

        [DllImport("coredll.dll")]
        public static extern bool RefreshWatchDogTimer(IntPtr hWatchDog, int dwFlags);
    }
}
