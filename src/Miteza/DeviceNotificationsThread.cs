using System;
using System.Threading;
using System.Runtime.InteropServices;

namespace Miteza
{
    /// <summary>
    /// Static watcher that raises one state event per known driver name whenever a device
    /// notification arrives. Events are raised on the caller of StartThread or on the worker
    /// thread, not on the UI thread.
    /// </summary>
    public class DeviceNotificationsThread
    {
        #region Variables

        // private member variables
        private static Thread m_thDeviceNotificationsThread;
        /// <summary>
        /// Handle of the message queue that receives device notifications; created once in the
        /// static constructor.
        /// </summary>
        private static IntPtr m_iptrDeviceNotificationsMessageQueue;
        /// <summary>
        /// Handle returned by RequestDeviceNotifications; StopThread passes it to
        /// StopDeviceNotifications.
        /// </summary>
        private static IntPtr m_iptrRequestDeviceNotificationsHandle;

        /// <summary>
        /// Written by StopThread and read by the worker loop in DoWork.
        /// </summary>
        private static bool m_bDone;

        /// <summary>
        /// Upper bound in bytes for a single message in the notification queue.
        /// </summary>
        private const ushort MAX_MESSAGE_SIZE = 96;

        #endregion

        #region P-Invoke Declarations

        // P/Invoke declaration for DeviceNotifications
        [DllImport("coredll.dll", SetLastError = true)]
        public extern static IntPtr RequestDeviceNotifications(
            Byte[] devclass,        //Name of device driver: Guid devclass,
            IntPtr hMsgQ,           //Handle to the message queue
            bool fAll);             // Flag to indicate whether to receive
        //notifications for all devices

        //Function allows caller to stop receiving event notifications
        [DllImport("coredll.dll", SetLastError = true)]
        public extern static bool StopDeviceNotifications(IntPtr msgQ);

        //Function waits until the given handle is signaled or the timeout elapses
        [DllImport("coredll.dll", SetLastError = true)]
        public extern static UInt32 WaitForSingleObject(IntPtr handle, int wait);

        #region Messageport
        // P/Invoke declaration for message queue creation
        [DllImport("coredll.dll", SetLastError = true)]
        public extern static IntPtr CreateMsgQueue(string name, ref msgQOptions options);

        /// <summary>
        /// Field order and sizes are passed as they stand to CreateMsgQueue; size must equal the
        /// marshalled size of this struct.
        /// </summary>
        public struct msgQOptions
        {
            public uint size;
            public uint flags;
            public uint maxMessages;
            public uint maxMessage;
            public bool readAccess;
        }
        #endregion

        // P/Invoke declaration for to close the message queue
        [DllImport("coredll.dll", SetLastError = true)]
        public extern static bool CloseMsgQueue(IntPtr handle);

        //This function reads a message from the message queue
        [DllImport("coredll.dll", SetLastError = true)]
        public extern static bool ReadMsgQueue(
            IntPtr msgQ,			// message queue handle
            Byte[] buffer,			// location for message data
            UInt32 bufSize,			// length of the data buffer
            ref UInt32 numRead,		// number of bytes read
            int timeout,			// wait time in ms
            ref UInt32 flags);		// event flags

        #endregion

        #region Event_Handlers
        //
        // Event Handling
        //

        // delegate used for the com7StateChanged event.
        public delegate void Com7StateChangeEventHandler(bool state);

        // delegate used for the com8StateChanged event.
        public delegate void Com8StateChangeEventHandler(bool state);

        // delegate used for the BTStateChanged event.
        public delegate void BTStateChangeEventHandler(bool state);

        // delegate used for the MemStick1StateChanged event.
        public delegate void MemStick1StateChangeEventHandler(bool state);

        // delegate used for the MemStick2 event.
        public delegate void MemStick2StateChangeEventHandler(bool state);

        // delegate used for the SD Card event.
        public delegate void SDCardStateChangeEventHandler(bool state);

        // delegate used for the Keyboard Event event.
        public delegate void KeyBoardStatechangeEventHandler(bool state);

        // delegate used for the MouseStateChanged.
        public delegate void MouseStateChangeEventHandler(bool state);

        #endregion

        //
        // Event Handling Code
        //
        public static event Com7StateChangeEventHandler Com7StateChanged;
        /// <summary>
        /// All events are static, so subscribers stay referenced until they unsubscribe.
        /// </summary>
        public static event Com8StateChangeEventHandler Com8StateChanged;
        public static event BTStateChangeEventHandler BTStateChanged;
        public static event MemStick1StateChangeEventHandler MemStick1StateChanged;
        public static event MemStick2StateChangeEventHandler MemStick2StateChanged;
        public static event SDCardStateChangeEventHandler SDCardStateChanged;
        public static event KeyBoardStatechangeEventHandler KeyBoardStatechanged;
        public static event MouseStateChangeEventHandler MouseStateChanged;

        /// <summary>
        /// static constructor, creates the message queue for device notifications
        /// </summary>
        static DeviceNotificationsThread()
        {
            try
            {
                m_thDeviceNotificationsThread = null;

                m_iptrDeviceNotificationsMessageQueue = IntPtr.Zero;
                m_iptrRequestDeviceNotificationsHandle = IntPtr.Zero;

                m_bDone = false;

                // create message queue to use with this instance of device notification class
                msgQOptions DeviceNotificationsMessageQueueOptions;
                DeviceNotificationsMessageQueueOptions = new msgQOptions();
                DeviceNotificationsMessageQueueOptions.flags = 2;
                DeviceNotificationsMessageQueueOptions.maxMessages = 0;
                DeviceNotificationsMessageQueueOptions.maxMessage = DeviceNotificationsThread.MAX_MESSAGE_SIZE;
                DeviceNotificationsMessageQueueOptions.readAccess = true;
                // size must be filled in after the other fields and hold the marshalled size of
                // this struct.
                DeviceNotificationsMessageQueueOptions.size = (uint)Marshal.SizeOf(DeviceNotificationsMessageQueueOptions);

                // A null name creates an unnamed queue, reachable only through the returned
                // handle. On failure the handle stays IntPtr.Zero, because any exception is
                // swallowed here.
                m_iptrDeviceNotificationsMessageQueue = CreateMsgQueue(null, ref DeviceNotificationsMessageQueueOptions);
            }
            catch (Exception e)
            {
            }

        }


        /// <summary>
        /// destructor for an DeviceNotifications object
        /// </summary>
        ~DeviceNotificationsThread()
        {

            // Ends the shared worker whenever any instance is finalized, because all state is
            // static.
            StopThread();
        }

        /// <summary>
        /// Start the thread
        /// </summary>
        public static void StartThread()
        {
            Byte[] bClass = new Byte[16];


            // request device notifications
            m_iptrRequestDeviceNotificationsHandle = DeviceNotificationsThread.RequestDeviceNotifications(bClass,
                                                                          m_iptrDeviceNotificationsMessageQueue,
                                                                          true);

            // Calling this before the worker starts drains any notifications queued by the request
            // above. Those are raised on the calling thread, not on the worker.
            EnumerateDevices();

            // create the thread
            m_thDeviceNotificationsThread = new Thread(new ThreadStart(DoWork));
            m_thDeviceNotificationsThread.Start();
        }

         
        /// <summary>
        /// Stop the thread
        /// </summary>
        public static void StopThread()
        {
            try
            {
                if (m_thDeviceNotificationsThread != null)
                {
                    // The flag is set first so that the worker loop exits if it wakes up while the
                    // notifications and the queue are being torn down.
                    m_bDone = true;

                    // Notifications are stopped before the queue they write into is closed.
                    StopDeviceNotifications(m_iptrRequestDeviceNotificationsHandle);
                    CloseMsgQueue(m_iptrDeviceNotificationsMessageQueue);

                    m_thDeviceNotificationsThread.Abort();
                    m_thDeviceNotificationsThread.Join();

                }
            }
            catch (Exception e)
            {
            }
        }
         
        /// <summary>
        /// DoWork function, waits for device notifications on the message queue
        /// and evaluates them.
        /// </summary>
        private static void DoWork()
        {
            try
            {
                // do work loop
                while (!m_bDone)
                {
                    // The wait returns 0 only when the queue is signaled. A 60 s timeout just
                    // loops back to check m_bDone, so a stop request is noticed within a minute
                    // even with no traffic.
                    if (WaitForSingleObject(m_iptrDeviceNotificationsMessageQueue, 60000) == 0)
                    {
                        EnumerateDevices();
                    }
                }
            }
            catch (Exception e)
            {
            }

        }

        /// <summary>
        /// EnumerateDevices function, reads the pending device notifications
        /// and raises the matching state events
        /// </summary>
        private static void EnumerateDevices()
        {
            try
            {
                Byte[] theData = new Byte[1000];
                uint iNumRead = 0;
                uint iFlags = 0;

                // A 1 ms read timeout drains every message already queued and then returns false,
                // which ends the loop. This lets one wake-up from DoWork handle a burst of
                // notifications. The 1000-byte buffer is larger than the 96-byte maximum message
                // size set for the queue.
                while (DeviceNotificationsThread.ReadMsgQueue(m_iptrDeviceNotificationsMessageQueue,
                    theData,
                    (uint)theData.Length,
                    ref iNumRead,
                    1,
                    ref iFlags))
                {
                    
                    String sDriverName = "";
                    // The driver name is rebuilt from byte 28 onward, taking every second byte, so
                    // only the low byte of each two-byte character is kept. For example, bytes
                    // 'C',0,'O',0,'M',0,'7',0,':',0 give "COM7:". The loop stops at the first zero
                    // low byte or at the byte count actually read, whichever comes first.
                    for (int i = 28; i < iNumRead; i+=2)
                    {
                        if (theData[i] == 0)
                            break;

                        sDriverName += (char)theData[i];
                    }
                    String sTest = sDriverName;

                    // get the state of the event
                    switch (sTest)
                    {
                        case "COM7:":
                            if (Com7StateChanged != null)
                            {
                                DeviceNotificationsThread.Com7StateChangeEventHandler evtHandler = Com7StateChanged;
                                // The event argument is true when byte 20 of the message is
                                // nonzero. The handler is copied into a local first, so an
                                // unsubscribe on another thread between the null check and the
                                // call cannot cause a null invocation.
                                evtHandler((theData[20] == 0) ? false : true);
                            }

                            break;

                        case "COM8:":
                            if (Com8StateChanged != null)
                            {
                                DeviceNotificationsThread.Com8StateChangeEventHandler evtHandler = Com8StateChanged;
                                evtHandler((theData[20] == 0) ? false : true);
                            }

                            break;

                        case "bthusb":
                            if (BTStateChanged != null)
                            {
                                DeviceNotificationsThread.BTStateChangeEventHandler evtHandler = BTStateChanged;
                                evtHandler((theData[20] == 0) ? false : true);
                            }

                            break;

                        case "DSK1:":
                            if (MemStick1StateChanged != null)
                            {
                                DeviceNotificationsThread.MemStick1StateChangeEventHandler evtHandler = MemStick1StateChanged;
                                evtHandler((theData[20] == 0) ? false : true);
                            }

                            break;

                        case "DSK2:":
                            if (SDCardStateChanged != null)
                            {
                                DeviceNotificationsThread.SDCardStateChangeEventHandler evtHandler = SDCardStateChanged;
                                evtHandler((theData[20] == 0) ? false : true);
                            }

                            break;

                        case "DSK3:":
                            if (MemStick2StateChanged != null)
                            {
                                DeviceNotificationsThread.MemStick2StateChangeEventHandler evtHandler = MemStick2StateChanged;
                                evtHandler((theData[20] == 0) ? false : true);
                            }

                            break;

                        case "KBD1:":
                            if (KeyBoardStatechanged != null)
                            {
                                DeviceNotificationsThread.KeyBoardStatechangeEventHandler evtHandler = KeyBoardStatechanged;
                                evtHandler((theData[20] == 0) ? false : true);
                            }

                            break;

                        case "HID1:":
                            if (MouseStateChanged != null)
                            {
                                DeviceNotificationsThread.MouseStateChangeEventHandler evtHandler = MouseStateChanged;
                                evtHandler((theData[20] == 0) ? false : true);
                            }
                            break;

                        // Names not listed here are read and then dropped, so they never stay in
                        // the queue.
                        default:
                            break;
                    }

                }
            }
            catch (Exception e)
            {
            }
        }
    }
}
