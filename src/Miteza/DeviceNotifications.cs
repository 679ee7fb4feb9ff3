/*
 * Keeps one static flag per device (two COM ports, Bluetooth, two memory sticks, SD card,
 * keyboard, mouse) in step with state events raised by DeviceNotificationsThread, and reacts to
 * each change. The static constructor clears the flags, attaches one handler per event and only
 * then starts the thread, so no event is raised before a handler is attached. Each handler
 * compares the reported state with its flag and acts only on a real transition; repeated reports
 * of the same state do nothing. Some transitions drive MainForm's printer or RFID port, the
 * Bluetooth link, the active database or the cursor.
 */
using System;
using System.Threading;
using System.Runtime.CompilerServices;

namespace Miteza
{
    public class DeviceNotifications
    {
        /// <summary>
        /// Flags hold the last state reported for each device and are shared by every instance and
        /// handler, since all of them are static.
        /// </summary>
        private static Boolean m_bCom7;                       // bei Bluetooth
        private static Boolean m_bCom8;                       // bei Seriell
        private static Boolean m_bBt;
        private static Boolean m_bMemStick1;
        private static Boolean m_bMemStick2;
        private static Boolean m_bSDCard;
        private static Boolean m_bKeyBoard;
        private static Boolean m_bMouse;

        /// <summary>
        /// An instance property that returns a static field, so every instance reports the same
        /// state.
        /// </summary>
        public Boolean Com7
        {
            get { return m_bCom7; }
        }

        public Boolean Com8
        {
            get { return m_bCom8; }
        }

        public Boolean Bt
        {
            get { return m_bBt; }
        }


        public Boolean MemStick1
        {
            get { return m_bMemStick1; }
        }

        public Boolean MemStick2
        {
            get { return m_bMemStick2; }
        }

        public Boolean SDCard
        {
            get { return m_bSDCard; }
        }

        public Boolean KeyBoard
        {
            get { return m_bKeyBoard; }
        }

        public Boolean Mouse
        {
            get { return m_bMouse; }
        }


        /// <summary>
        /// Runs once, before the class is first used.
        /// </summary>
        static DeviceNotifications()
        {
            // Touches Program.frmSplash, so the splash form must already exist when this class is
            // first used.
            Program.frmSplash.IncProgressBar();
            m_bCom7 = false;
            m_bCom8 = false;
            m_bBt = false;
            m_bMemStick1 = false;
            m_bMemStick2 = false;
            m_bSDCard = false;
            m_bKeyBoard = false;
            m_bMouse = false;


            DeviceNotificationsThread.Com7StateChanged += new DeviceNotificationsThread.Com7StateChangeEventHandler(Com7StateChanged);
            DeviceNotificationsThread.Com8StateChanged += new DeviceNotificationsThread.Com8StateChangeEventHandler(Com8StateChanged);
            DeviceNotificationsThread.BTStateChanged += new DeviceNotificationsThread.BTStateChangeEventHandler(BTStateChanged);
            DeviceNotificationsThread.MemStick1StateChanged += new DeviceNotificationsThread.MemStick1StateChangeEventHandler(MemStick1StateChanged);
            DeviceNotificationsThread.MemStick2StateChanged += new DeviceNotificationsThread.MemStick2StateChangeEventHandler(MemStick2StateChanged);
            DeviceNotificationsThread.SDCardStateChanged += new DeviceNotificationsThread.SDCardStateChangeEventHandler(SDCardStateChanged);
            DeviceNotificationsThread.KeyBoardStatechanged += new DeviceNotificationsThread.KeyBoardStatechangeEventHandler(KeyBoardStatechanged);
            DeviceNotificationsThread.MouseStateChanged += new DeviceNotificationsThread.MouseStateChangeEventHandler(MouseStateChanged);

            // Starting the thread after all subscriptions ensures its first events reach the
            // handlers.
            DeviceNotificationsThread.StartThread();
        }

        private static void Com7StateChanged(Boolean state)
        {
            // The port is opened or closed to match the new value, and only when its
            // actual open state differs from that value.
            if (m_bCom7 != state)
            {
                    m_bCom7 = state;
                    // Closing only an open port and opening only a closed one keeps the port from
                    // being told to enter the state it is already in. For example, a report of
                    // true while the port is already open changes only the flag.
                    if (!m_bCom7 && MainForm.myDruckerPort.IsOpen)
                    {
                        MainForm.myDruckerPort.CloseDruckerPort();
                    }
                    else if (m_bCom7 && !MainForm.myDruckerPort.IsOpen)
                    {
                        MainForm.myDruckerPort.OpenDruckerPort();
                    }
            }
        }

        private static void Com8StateChanged(Boolean state)
        {
            // Only the change to true does any work: the RFID port is set up first, then the
            // reader is initialised. A change to false only records the flag.
            if (m_bCom8 != state)
            {
                m_bCom8 = state;
                if (m_bCom8==true)
                {
                 
                    MainForm.myRFIDPort.InitRFIDPort();
                    MainForm.myRfid.Init();
                }
            }
        }

        private static void BTStateChanged(Boolean state)
        {
            if (m_bBt != state)
            {
                    m_bBt = state;
                    // On connect, a virtual COM7 is created only if a device address is
                    // configured. The printer port is set up only when that yields a port name.
                    // With an empty address or a null result, m_bBt stays true but the printer
                    // port is not set up.
                    if (m_bBt)
                    {
                        if (IniConfig.BTDeviceAdresseDruckerPort != "")
                        {
                            String comName = BluetoothPort.CreateVitualPort("COM7", IniConfig.BTDeviceAdresseDruckerPort, IniConfig.BTDevicePinCodeDruckerPort)?.PortName;
                            if (comName != null)
                            {
                                MainForm.myDruckerPort.InitDruckerPort("COM7");
                            }
                        }
                    }
                    else
                    {
                        // On disconnect, the printer port is closed first and then the Bluetooth
                        // link.
                        MainForm.myDruckerPort.CloseDruckerPort();
                        BluetoothPort.Close();
                    }
            }
        }


        private static void MemStick1StateChanged(Boolean state)
        {
            if (m_bMemStick1 != state)
            {
                m_bMemStick1 = state;
            }
        }

        private static void MemStick2StateChanged(Boolean state)
        {
            if (m_bMemStick2 != state)
            {
                m_bMemStick2 = state;
            }
        }

        private static void SDCardStateChanged(Boolean state)
        {
            ControlUpdaterDB controlUpdaterDB = new ControlUpdaterDB(MainForm.ReadDatenbank);
            if (m_bSDCard != state)
            {
                m_bSDCard = state;
                if (m_bSDCard == true)
                {
                    // Blocks the thread that raised the event for one second before the storage
                    // directory is checked.
                    Thread.Sleep(1000);

                    if (System.IO.Directory.Exists(Konstanten.LW_StorageCard) == true)
                    {
                        if (System.IO.Path.HasExtension(Konstanten.DB_PathName + Konstanten.DB_Ext) == true)
                        {
                            String[] DBNames = null;
                            // Lists every file in the database directory that has the database
                            // extension.
                            DBNames = System.IO.Directory.GetFiles(Konstanten.DB_PathName, "*" + Konstanten.DB_Ext);
                            
                            // Each file whose name is not one of the two fixed databases becomes
                            // the current name in turn. The loop stops early on the configured
                            // name; otherwise the last such file stays selected. With files A, B
                            // and C and a configured name of B, B is chosen; with a configured
                            // name of X, C is chosen.
                            foreach(String DBPath in DBNames)
                            {
                                String DBName = System.IO.Path.GetFileNameWithoutExtension(DBPath);
                                if (DBName.CompareTo(Konstanten.DB_PR_FestName) != 0 && DBName.CompareTo(Konstanten.DB_PR_VarName) != 0)
                                { //nicht fest installierte Datenbanken müssen in Dir Profile liegen.
                                    MainForm.akt_db_name = DBName;
                                    if (MainForm.akt_db_name == IniConfig.DatenbankName)
                                        break;
                                }
                            }

                            // A chosen name is opened, and the change_db_daten flags of three
                            // forms are set so they pick up the new data. Without a chosen name,
                            // the configured path is reset to the database directory and the
                            // configured name is cleared.
                            if (MainForm.akt_db_name != null)
                            { //Datenbank auf SD-Karte gefunden, also benutzen.
                                MainForm.myMitezaDB.DBZalsazoOpen(MainForm.akt_db_name, true);
                                AutoForm.change_db_daten = true;
                                SetupForm.change_db_daten = true;
                                PrueflingsAuswahl.change_db_daten = true;
                            }
                            else
                            {
                                IniConfig.DatebbankPath = Konstanten.DB_PathName;
                                IniConfig.DatenbankName = "";
                            }
                            

                        }
                    }
                    else
                    { //Profilverzeichnis nicht gefunden
                        // No storage directory means there is no current database.
                        MainForm.akt_db_name = null;
                    }
                }
                else
                {
                    // When the card is removed, the current database name is cleared.
                    MainForm.akt_db_name = null;
                }
            }
        }

        private static void KeyBoardStatechanged(Boolean state)
        {
            if (m_bKeyBoard != state)
            {
                m_bKeyBoard = state;
            }
        }

        private static void MouseStateChanged(Boolean state)
        {
            if (m_bMouse != state)
            {
                m_bMouse = state;

                // The cursor is shown while a mouse is present and hidden when it goes away.
                if (m_bMouse )
                    MainForm.CursorOn();
                else
                    MainForm.CursorOff();
            }
        }

        private delegate void ControlUpdaterDB();
    }
}
