using System;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Reflection;
using HS.CommonML.BL;

namespace Miteza
{
    /// <summary>
    /// Fixed settings for the device: paths, ports, limits, colours and test codes. Nearly
    /// everything is static or const, so instances hold no state.
    /// </summary>
    class Konstanten : IDisposable
    {
        // Fields
        private bool disposed;
        private static bool bWatchDog = true;
        /// <summary>
        /// The smallest date used as "no date" in place of null.
        /// </summary>
        public static DateTime MYNULLDATE = new DateTime(0x76c, 1, 1);
        /// <summary>
        /// The directory of the running assembly. Every path below that uses ApplicationPath is
        /// built from it when the type is first used.
        /// </summary>
        public static string ApplicationPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().GetName().CodeBase.ToString());
        public static string LW_FFSDISK = @"\FFSDISK";
        public static string LW_StorageCard = "SDCard";
        /// <summary>
        /// The database and hex file paths are relative to the storage card name and not rooted,
        /// unlike LW_FFSDISK.
        /// </summary>
        public static string DB_LW = LW_StorageCard;
        public static string DB_Ext = ".sdf";
        public static string DB_FileName = "Miteza";
        public static string DB_PR_FestName = "Pruefablauf_fest";
        public static string DB_PR_VarName = "Pruefablauf_var";
        public static string DB_LeerPathName = ApplicationPath + @"\";
        public static string DB_PathName = DB_LW + @"\";
        /// <summary>
        /// The fixed and variable test sequence databases live next to the program, while
        /// DB_PathName points to the card.
        /// </summary>
        public static string DB_PruefablaufFest = ApplicationPath + "\\" + DB_PR_FestName + DB_Ext;
        public static string DB_PruefablaufVar = ApplicationPath + "\\" + DB_PR_VarName + DB_Ext;
        public static string HEX_LW = LW_StorageCard;
        public static string HEX_Ext = ".hex";
        public static string HEX_FileName_1 = "Telveren750";
        public static string HEX_FileName_2 = "Telveren750_V200";
        public static string HEX_Path = HEX_LW + @"\";
        public static string HEX_File_1 = HEX_Path + HEX_FileName_1 + HEX_Ext;
        public static string HEX_File_2 = HEX_Path + HEX_FileName_2 + HEX_Ext;
        // INiDatei
        public static string PathXSDSchemaIniST750 = ApplicationPath + @"\" + "IniST750.xsd";
        public static string PathXMLIniST750 = ApplicationPath + @"\" + "IniST750.xml";
        public static string PathXSDSchemaIniConfig = ApplicationPath + @"\" + "IniConfig.xsd";
        public static string PathXMLIniConfig = ApplicationPath + @"\" + "IniConfig.xml";

        public Konstanten()
        {
        }

        /// <summary>
        /// The finalizer only sets the flag, because no resources are held.
        /// </summary>
        ~Konstanten()
        {
            Dispose();
        }

        public void Dispose()
        {
            if (!disposed)
            {
                disposed = true;
                GC.SuppressFinalize(this);
            }
        }

        // Hardware Ports bzw. externe Systemschnittstellen
        public static bool WatchDog
        {
            get { return bWatchDog; }
            // The watchdog timer is only started or stopped when the value actually changes, so
            // assigning the same value twice has no effect on the hardware.
            set
            {
                if (value != bWatchDog)
                {
                    bWatchDog = value;
                    if (value)
                    {
                        Win32ApiPInvoke.StartWatchDogTimer(Miteza.MainForm.WatchDog, 0);
                    }
                    else
                    {
                        Win32ApiPInvoke.StopWatchDogTimer(Miteza.MainForm.WatchDog, 0);
                    }
                }
            }
        }
        /// <summary>
        /// Button gradients run from the Start colour to the End colour. Red is used for stop,
        /// delete and error, blue for back and reset, and grey for everything else.
        /// </summary>
        public static Color StartButtonStartColor = Color.FromArgb(192, 255, 192);
        public static Color StartButtonEndColor = Color.Green;
        public static Color StopButtonStartColor = Color.FromArgb(255, 192, 192);
        public static Color StopButtonEndColor = Color.Red;
        public static Color DelButtonStartColor = Color.FromArgb(255, 192, 192);
        public static Color DelButtonEndColor = Color.Red;
        public static Color ErrorButtonStartColor = Color.FromArgb(255, 192, 192);
        public static Color ErrorButtonEndColor = Color.Red;
        public static Color BackButtonStartColor = Color.FromArgb(192, 192, 255);
        public static Color BackButtonEndColor = Color.Blue;
        public static Color ResetButtonStartColor = Color.FromArgb(192, 192, 255);
        public static Color ResetButtonEndColor = Color.Blue;
        public static Color SetupButtonStartColor = Color.White;
        public static Color SetupButtonEndColor = Color.DimGray;
        public static Color SaveButtonStartColor = Color.White;
        public static Color SaveButtonEndColor = Color.DimGray;
        public static Color EingabeButtonStartColor = Color.White;
        public static Color EingabeButtonEndColor = Color.DimGray;
        public static Color AutoButtonStartColor = Color.White;
        public static Color AutoButtonEndColor = Color.DimGray;
        public static Color ZusatzPrButtonStartColor = Color.White;
        public static Color ZusatzPrButtonEndColor = Color.DimGray;
        public static Color GrenzWerteButtonStartColor = Color.White;
        public static Color GrenzWerteButtonEndColor = Color.DimGray;
        public static Color PauseButtonStartColor = Color.White;
        public static Color PauseButtonEndColor = Color.DimGray;
        public static Color MesswerteButtonStartColor = Color.White;
        public static Color MesswerteButtonEndColor = Color.DimGray;
        public static Color PolarityButtonStartColor = Color.White;
        public static Color PolarityButtonEndColor = Color.DimGray;
        public static Color InfoButtonStartColor = Color.White;
        public static Color InfoButtonEndColor = Color.DimGray;
        public static Color BildTextButtonStartColor = Color.White;
        public static Color BildTextButtonEndColor = Color.DimGray;
        public static Color LeftButtonStartColor = Color.White;
        public static Color LeftButtonEndColor = Color.DimGray;
        public static Color RightButtonStartColor = Color.White;
        public static Color RightButtonEndColor = Color.DimGray;
        public static Color OkButtonStartColor = Color.White;
        public static Color OkButtonEndColor = Color.DimGray;
        public static Color NextButtonStartColor = Color.White;
        public static Color NextButtonEndColor = Color.DimGray;
        public static Color ShiftButtonStartColor = Color.White;
        public static Color ShiftButtonEndColor = Color.DimGray;
        public static Color UmlauteButtonStartColor = Color.White;
        public static Color UmlauteButtonEndColor = Color.DimGray;
        public static Color SonderButtonStartColor = Color.White;
        public static Color SonderButtonEndColor = Color.DimGray;
        public static Color AlphaNumButtonStartColor = Color.White;
        public static Color AlphaNumButtonEndColor = Color.DimGray;
        // Standardport, Externer Drucker
        public struct ConstDruckerPort
        {
            //DRUCKERSCHNITTSTELLEN
            public const string PORT_NAME = "COM7";
            public const int BAUD_RATE = 9600;
            public const int DATA_BIT = 8;
            public const Parity PARITY_BIT = Parity.None;
            public const StopBits STOP_BIT = StopBits.One;
            public const string BT_DEVICE_NAME = "Drucker";
            public const string BT_DEVICE_ADRESSE = @"00:00:00:00:00:00";
            public const string BT_DEVICE_PIN_CODE = "";
        }
        //	DRUCKERSCHNITTSTELLEN

        // Standardport, Messmodul
        public struct ConstMessPort
        {
            //MESSPORT
            public const string PORT_NAME = "COM3";
            public const int BAUD_RATE = 57600;
            public const int DATA_BIT = 8;
            public const Parity PARITY_BIT = Parity.Even;
            public const StopBits STOP_BIT = StopBits.One;
        }
        //	MESSPORT

        // Standardport, RS232/RS485
        public struct ConstPcPort
        {
            //PCPORT
            public const string PORT_NAME = "COM2";
            public const int BAUD_RATE = 9600;
            public const int DATA_BIT = 8;
            public const Parity PARITY_BIT = Parity.None;
            public const StopBits STOP_BIT = StopBits.One;
         }
        //	PCPORT

        // Standardport, RFID 
        public struct ConstRFIDPort
        {
            //RFIDPORT
            public const string PORT_NAME = "COM8";
            public const int BAUD_RATE = 19200;
            public const int DATA_BIT = 8;
            public const Parity PARITY_BIT = Parity.None;
            public const StopBits STOP_BIT = StopBits.One;
         }
        //	RFIDPORT

        // Standardport, Scaner
        public struct ConstScanerPort
        {
            //SCANERPORT
            public const string PORT_NAME = "COM2";
            public const int BAUD_RATE = 9600;
            public const int DATA_BIT = 8;
            public const Parity PARITY_BIT = Parity.None;
            public const StopBits STOP_BIT = StopBits.One;
         }
        //	SCANERPORT

        // Globale Datenbankkonstanten
        public const string DefaultNamespace = "Miteza";
        public const string Pruefgeraete_Name = "TELVEREN ST 750";
        /// <summary>
        /// SOFTWARE_VERSION and Pruefgeraete_Version must be kept in step: 107 corresponds to
        /// "Version 1.07".
        /// </summary>
        public const short SOFTWARE_VERSION = 107;
        public const string Pruefgeraete_Version = "Version 1.07";
        /// <summary>
        /// The oldest device database version this software accepts.
        /// </summary>
        public const short DB_MINDESTVERSION_GERAET = 100;
        public const ushort GerEinstellungen = 1;
        public const string GeheimPasswort = "<MASTER_PASSWORD>";
        public const string DefaultPasswort = "<DEFAULT_PASSWORD>";
        public const ushort TestIntervall = 0;
        public const bool AlleAnzeigen = true;
        public const ushort Einstellung = 287;
        public const float P_NENN = 3.5F;
        public const float KAPPA = 56.0F;
        public const float RSL_MAX_LAENGE = 50.0F;
        public const float RSL_RES_UEBERG = 0.2F;
        public const float GW_EING_RES = 100.0F;
        public const float GW_SHORT = 0.01F;
        public const float GW_BER_SPG = 50.0F;
        public const float GW_SPG_PE_LN = 5.0F;
        public const float KALIBR_KONST = 0.005F;
        /// <summary>
        /// The number of 100-nanosecond ticks in one millisecond, as used by DateTime and TimeSpan.
        /// </summary>
        public const int m_Sek = 10000;
        // Breite der Wiedergabefläche im Screendesigner
        public const int SREEN_WIDTH = 320;
        // Höhe der Wiedergabefläche im Screendesigner
        public const int SREEN_HIGHT = 240;
        // Höhe des Hauptpaneels im Screendesigner
        public const int PANEL_HIGHT = 180;

        //GLOBALE DATENBANKKONSTANTEN

        // Prüfkennungen
        public const string TEST_KENN_SICHTK = "Sichtk";
        public const string TEST_KENN_RSL = "RSL";
        public const string TEST_KENN_RISO = "RIso";
        public const string TEST_KENN_IEA = "IEA";
        public const string TEST_KENN_IPE = "IPE";
        public const string TEST_KENN_IABL = "IABL";
        public const string TEST_KENN_PABL = "PABL";
        public const string TEST_KENN_IBER = "IBer";
        public const string TEST_KENN_FUNKT = "Funkt";
        public const string TEST_KENN_PELV = "PELV";
        public const string TEST_KENN_KABEL = "Kabel";
        public const string TEST_KENN_KABEL_POLUNG = "Kabelpolung";
        public const string TEST_KENN_LN_PE = "LNPE";
        public const string TEST_KENN_ANSCHL_TEST = "Durchg";
        public const string TEST_KENN_VERBR_SPG_LN = "VerbrSpg";
        public const string TEST_KENN_SPG_PE_NETZ = "SpgPENetz";
        public const string TEST_KENN_AUTO = "Auto";
    }
}
