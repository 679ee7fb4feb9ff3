/*
 * Holds the program's fixed settings: file and drive paths built from the assembly's folder, a
 * switchable watchdog flag, colour pairs per button kind, default serial port settings in nested
 * structs, numeric limits, test identifiers and the text names of table columns. Every field but
 * disposed is static or const, so callers read them through the type name and need no instance.
 * The static path fields build on one another through initializers that run in textual order
 * before any static field is first read, so each may only use fields declared above it. The only
 * behaviour is the WatchDog setter, which starts or stops a timer when the flag changes.
 */
using System;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Reflection;

namespace Miteza
{
    /// <summary>
    /// Instances carry only the disposed flag, and every setting lives in static or const members,
    /// so creating or disposing an instance changes none of them. The IDisposable members here
    /// release nothing beyond that flag.
    /// </summary>
    class Konstanten : IDisposable
    {
        // Fields
        private bool disposed;
        /// <summary>
        /// Backing store for WatchDog. It starts true, so the first assignment of true does
        /// nothing, and the first assignment that reaches the timer API is one of false. Writing
        /// this field directly would skip the start and stop calls the setter makes.
        /// </summary>
        private static bool bWatchDog = true;
        /// <summary>
        /// Built with a hex year literal. As a public static field that is not readonly, any code
        /// can replace it, and every later reader then sees the new value rather than this one.
        /// </summary>
        public static DateTime MYNULLDATE = new DateTime(0x76c, 1, 1);
        /// <summary>
        /// Location is the full path of the loaded assembly file, and GetDirectoryName strips the
        /// file name. For a file at X\Y\app.exe this holds X\Y with no trailing separator, which is
        /// why every path below that starts here appends a backslash before the file name. It is
        /// evaluated once during type initialization, so later changes to the working directory do
        /// not affect it.
        /// </summary>
        public static string ApplicationPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
        /// <summary>
        /// The only drive name with a leading backslash, which makes it a rooted path; none of the
        /// fields shown here build on it.
        /// </summary>
        public static string LW_FFSDISK = @"\FFSDISK";
        public static string LW_StorageCard = "SDCard";
        /// <summary>
        /// The initializer copies the value of LW_StorageCard when the type is set up, so assigning
        /// LW_StorageCard later changes neither DB_LW nor the paths built from it; HEX_LW works the
        /// same way. Moving this line above LW_StorageCard would make it copy null, because static
        /// initializers run in textual order.
        /// </summary>
        public static string DB_LW = LW_StorageCard;
        public static string DB_Ext = ".sdf";
        public static string DB_FileName = "Miteza";
        public static string DB_PR_FestName = "Pruefablauf_fest";
        public static string DB_PR_VarName = "Pruefablauf_var";
        /// <summary>
        /// Ends in a separator so that a bare file name can be appended directly. With
        /// ApplicationPath X\Y this is X\Y\, and adding DB_FileName plus DB_Ext would give
        /// X\Y\Miteza.sdf.
        /// </summary>
        public static string DB_LeerPathName = ApplicationPath + @"\";
        /// <summary>
        /// Uses Path.DirectorySeparatorChar where its neighbours use a literal backslash; on
        /// Windows both are the same character, so this holds SDCard\. It has neither a leading
        /// separator nor ApplicationPath in front, so it is a relative path, resolved against the
        /// current directory when a file API opens it.
        /// </summary>
        public static string DB_PathName = DB_LW + Path.DirectorySeparatorChar;
        /// <summary>
        /// Joined from the pieces above with a literal backslash. For ApplicationPath X\Y this is
        /// X\Y\Pruefablauf_fest.sdf, and the next line gives X\Y\Pruefablauf_var.sdf. Changing
        /// DB_PR_FestName or DB_Ext at runtime does not rebuild either one, because the
        /// concatenation ran once during type initialization.
        /// </summary>
        public static string DB_PruefablaufFest = ApplicationPath + "\\" + DB_PR_FestName + DB_Ext;
        public static string DB_PruefablaufVar = ApplicationPath + "\\" + DB_PR_VarName + DB_Ext;
        public static string HEX_LW = LW_StorageCard;
        public static string HEX_Ext = ".hex";
        public static string HEX_FileName_1 = "Telveren750";
        public static string HEX_FileName_2 = "Telveren750_V200";
        /// <summary>
        /// Has the same shape as DB_PathName but uses a literal backslash. The two file fields
        /// below append a name and the extension, giving SDCard\ followed by HEX_FileName_1 or
        /// HEX_FileName_2 and then .hex. Like the database paths, they are fixed once type
        /// initialization has run.
        /// </summary>
        public static string HEX_Path = HEX_LW + @"\";
        public static string HEX_File_1 = HEX_Path + HEX_FileName_1 + HEX_Ext;
        public static string HEX_File_2 = HEX_Path + HEX_FileName_2 + HEX_Ext;
        // INiDatei
        public static string PathXSDSchemaIniST750 = ApplicationPath + @"\" + "IniST750.xsd";
        /// <summary>
        /// Each .xml settings path has a matching .xsd path with the same base name, and all four
        /// files sit in the application folder.
        /// </summary>
        public static string PathXMLIniST750 = ApplicationPath + @"\" + "IniST750.xml";
        public static string PathXSDSchemaIniConfig = ApplicationPath + @"\" + "IniConfig.xsd";
        public static string PathXMLIniConfig = ApplicationPath + @"\" + "IniConfig.xml";

        /// <summary>
        /// Does nothing; beyond the default of false for the disposed flag, no instance state needs
        /// setting up.
        /// </summary>
        public Konstanten()
        {
        }

        /// <summary>
        /// Runs only if Dispose was never called, because Dispose removes the object from
        /// finalization; when it does run, it only sets the flag.
        /// </summary>
        ~Konstanten()
        {
            Dispose();
        }

        /// <summary>
        /// Idempotent. The first call sets disposed and calls GC.SuppressFinalize, so the finalizer
        /// will not run; later calls find the flag set and return at once. No other resource is
        /// released.
        /// </summary>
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
            set
            {
                // Acts only on a real change, so assigning the current value again makes no call
                // out; two assignments of false in a row stop the timer once.
                if (value != bWatchDog)
                {
                    bWatchDog = value;
                    // True starts the timer and false stops it, and both calls pass
                    // MainForm.WatchDog and 0 as arguments. The flag is stored before either call
                    // is made.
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
        /// Each button kind has a StartColor and EndColor pair. FromArgb with three arguments sets
        /// alpha to 255, so these colours are opaque. Here 192,255,192 is a pale green paired with
        /// Green, and the Stop, Del and Error pairs share 255,192,192 with Red.
        /// </summary>
        public static Color StartButtonStartColor = Color.FromArgb(192, 255, 192);
        public static Color StartButtonEndColor = Color.Green;
        public static Color StopButtonStartColor = Color.FromArgb(255, 192, 192);
        public static Color StopButtonEndColor = Color.Red;
        public static Color DelButtonStartColor = Color.FromArgb(255, 192, 192);
        public static Color DelButtonEndColor = Color.Red;
        public static Color ErrorButtonStartColor = Color.FromArgb(255, 192, 192);
        public static Color ErrorButtonEndColor = Color.Red;
        /// <summary>
        /// Back and Reset share a pale blue start with Blue as the end colour. Like every pair here
        /// they are separate fields, so changing one button kind leaves the others as they are.
        /// </summary>
        public static Color BackButtonStartColor = Color.FromArgb(192, 192, 255);
        public static Color BackButtonEndColor = Color.Blue;
        public static Color ResetButtonStartColor = Color.FromArgb(192, 192, 255);
        public static Color ResetButtonEndColor = Color.Blue;
        /// <summary>
        /// From here down every pair goes from White to DimGray, one pair per button kind, so a
        /// shared change of that look means editing each pair.
        /// </summary>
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
            /// <summary>
            /// These structs hold nothing but const members, so they are read through the type
            /// name, as in Konstanten.ConstDruckerPort.BAUD_RATE, and an instance carries no data.
            /// With 8 data bits, no parity and one stop bit, each byte takes 10 bit times including
            /// the start bit, so 9600 baud moves about 960 bytes a second.
            /// </summary>
            public const int BAUD_RATE = 9600;
            public const int DATA_BIT = 8;
            public const Parity PARITY_BIT = Parity.None;
            public const StopBits STOP_BIT = StopBits.One;
            /// <summary>
            /// The BT_ entries sit beside the serial settings in the same struct; no member of this
            /// class reads them.
            /// </summary>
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
            /// <summary>
            /// Even parity adds one bit to each frame, so a byte takes 11 bit times here, and 57600
            /// baud carries about 5236 bytes a second.
            /// </summary>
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
            /// <summary>
            /// The PC port and the scanner port further down both name COM2 with identical
            /// settings.
            /// </summary>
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
            /// <summary>
            /// At 19200 baud with 8 data bits, no parity and one stop bit, this port carries about
            /// 1920 bytes a second.
            /// </summary>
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
            /// <summary>
            /// Same port name and frame as ConstPcPort; a change to one of the two structs does not
            /// carry over to the other.
            /// </summary>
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
        /// Kept in step with Pruefgeraete_Version by hand. 107 divided by 100 reads as 1.07, so a
        /// new release changes both constants.
        /// </summary>
        public const short SOFTWARE_VERSION = 107;
        public const string Pruefgeraete_Version = "Version 1.07";
        public const short DB_MINDESTVERSION_GERAET = 100;
        public const ushort GerEinstellungen = 1;
        public const string GeheimPasswort = "<MASTER_PASSWORD>";
        public const string DefaultPasswort = "<DEFAULT_PASSWORD>";
        public const ushort TestIntervall = 0;
        public const bool AlleAnzeigen = true;
        public const ushort Einstellung = 287;
        /// <summary>
        /// The F suffix makes each of these a float literal. Where a caller widens one to double,
        /// the binary rounding shows: 0.2F becomes about 0.200000003 and 0.01F about 0.00999999978.
        /// </summary>
        public const float P_NENN = 3.5F;
        public const float KAPPA = 56.0F;
        public const float RSL_MAX_LAENGE = 50.0F;
        public const float RSL_RES_UEBERG = 0.2F;
        public const float GW_EING_RES = 100.0F;
        public const float GW_SHORT = 0.01F;
        public const float GW_BER_SPG = 50.0F;
        public const float GW_SPG_PE_LN = 5.0F;
        public const float KALIBR_KONST = 0.005F;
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
        /// <summary>
        /// These identifier texts are const, so each use compiles the literal in. Renaming a
        /// constant touches only code, but changing its text changes the string everywhere the
        /// constant is used. Casing is mixed, as in RIso and IBer, and string comparison in .NET is
        /// case-sensitive by default, so the texts must be copied exactly.
        /// </summary>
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

        // Spaltennamen der Datenbanktabellen
        // Tabelle Kunden
        public const string KUS_INDEX = "Kunden_Index";
        /// <summary>
        /// Each text carries the table prefix Kunden_, except the three ANSPR_ columns, which start
        /// with Ansprechpartner_ even though they sit in the same block.
        /// </summary>
        public const string KUS_NAME = "Kunden_Name";
        public const string KUS_STRASSE = "Kunden_Strasse";
        public const string KUS_PLZ = "Kunden_PLZ";
        public const string KUS_WHNT = "Kunden_Wohnort";
        public const string KUS_RUFNR = "Kunden_Rufnummer";
        public const string KUS_BEM = "Kunden_Bemerkung";
        public const string KUS_FAX = "Kunden_Fax";
        public const string KUS_EMAIL = "Kunden_Email";
        public const string KUS_ANSPR_PARTNER = "Kunden_Ansprechpartner";
        public const string ANSPR_ABT = "Ansprechpartner_Abteilung";
        public const string ANSPR_RUFNR = "Ansprechpartner_Rufnummer";
        public const string ANSPR_EMAIL = "Ansprechpartner_Email";
        // Tabelle Geraete
        public const string GER_INDEX = "Geraete_Index";
        /// <summary>
        /// Each GER_ constant maps to a text starting with Geraete_. GER_KUNDEN_INDEX holds
        /// Geraete_Kunden_Index, whose text joins the two table prefixes.
        /// </summary>
        public const string GER_ID = "Geraete_ID";
        public const string GER_KUNDEN_INDEX = "Geraete_Kunden_Index";
        public const string GER_BEZEICHNUNG = "Geraete_Bezeichnung";
        public const string GER_BEMERKUNG = "Geraete_Bemerkung";
        public const string GER_ABTEIL = "Geraete_Abteilung";
        public const string GER_TEST_ABLAUF = "Geraete_Pruefablauf";
        public const string GER_OPTIONEN = "Geraete_Pruefoptionen";
        public const string GER_TEST_DATUM = "Geraete_Pruefdatum";
        public const string GER_TEST_NAME = "Geraete_Pruefablauf_Name";
        public const string GER_NEXT_TEST_DATUM = "Geraete_Datum_Naechste_Pruefung";
        public const string GER_PR_INTERVALL = "Geraete_Pruefintervall";
        public const string GER_P_NENN = "Geraete_Nennleistung";
        public const string GER_SN = "Geraete_SN";
        public const string GER_HERSTELLER = "Geraete_Hersteller";
        public const string GER_TEST_INDEX = "Geraete_Pruefablauf_Index";
        public const string GER_LEIT_LAENGE = "Geraete_Leitungslaenge";
        public const string GER_ANZ_LEITER = "Geraete_Anz_Leiter";
        public const string GER_LEIT_QUERSCH = "Geraete_Leitungsquerschnitt";
        public const string GER_U_AUSG = "Geraete_U_Ausgang";
        // Tabelle Ergebnisse
        public const string ERG_GER_INDEX = "Ergebnisse_Geraete_Index";
        public const string ERG_DATUM = "Ergebnisse_Datum";
        public const string ERG_PR_ABLAUF = "Ergebnisse_Pruefablauf";
        public const string ERG_AUFTR_NR = "Ergebnisse_Auftragsnummer";
        public const string ERG_PRUEFER_NAME = "Ergebnisse_Pruefername";
        public const string ERG_PRUEF_FIRMA = "Ergebnisse_Prueffirma";
        public const string ERG_PRUEFUNG_ZUSATZ = "Ergebnisse_Zusatzpruefungen";
        public const string ERG_ORT = "Ergebnisse_Ort";
        public const string ERG_BEM = "Ergebnisse_Bemerkung";
        public const string ERG_RSL_MW_USL = "Ergebnisse_RSL_mw_usl";
        public const string ERG_RSL_MW_ISL = "Ergebnisse_RSL_mw_isl";
        public const string ERG_RSL_MW_RSL = "Ergebnisse_RSL_mw_rsl";
        public const string ERG_RSL_GW_RSL = "Ergebnisse_RSL_gw_rsl";
        public const string ERG_RSL_LEITUNGSLAENGE = "Ergebnisse_RSL_leit_laenge";
        public const string ERG_RISO_MW_U_ISO = "Ergebnisse_RISO_mw_uiso";
        public const string ERG_RISO_MW_I_ISO = "Ergebnisse_RISO_mw_iiso";
        public const string ERG_RISO_MW_RISO = "Ergebnisse_RISO_mw_riso";
        public const string ERG_RISO_GW_UISO = "Ergebnisse_RISO_gw_uiso";
        public const string ERG_RISO_GW_RISO = "Ergebnisse_RISO_gw_riso";
        public const string ERG_IEA_MW_UEA = "Ergebnisse_IEA_mw_uea";
        public const string ERG_IEA_MW_IEA = "Ergebnisse_IEA_mw_iea";
        public const string ERG_IEA_GW_IEA = "Ergebnisse_IEA_gw_iea";
        public const string ERG_IABL_MW_IABL = "Ergebnisse_IABL_mw_iabl";
        public const string ERG_IABL_MW_UVERS = "Ergebnisse_IABL_mw_uvers";
        public const string ERG_IABL_GW_IABL = "Ergebnisse_IABL_gw_iabl";
        public const string ERG_IB_MW_IB = "Ergebnisse_IB_mw_ib";
        public const string ERG_IB_MW_UVERS = "Ergebnisse_IB_mw_uvers";
        public const string ERG_IB_GW_IB = "Ergebnisse_IB_gw_ib";
        /// <summary>
        /// The constant names in this run use FG while their texts use FM, as in
        /// Ergebnisse_FM_mw_ufunkt. The same holds for the FG reserve columns further down, so
        /// search by text when matching a name to a column.
        /// </summary>
        public const string ERG_FG_MW_UFUNKT = "Ergebnisse_FM_mw_ufunkt";
        public const string ERG_FG_MW_IFUNKT = "Ergebnisse_FM_mw_ifunkt";
        public const string ERG_FG_MW_IPFEHLER = "Ergebnisse_FM_mw_ifehler";
        public const string ERG_FG_MW_PFUNKT = "Ergebnisse_FM_mw_pfunkt";
        public const string ERG_FG_GW_IPFEHLER = "Ergebnisse_FM_gw_ifehler";
        public const string ERG_KM_MW_ILEITUNG = "Ergebnisse_KM_mw_ileitung";
        public const string ERG_KM_MW_RLEITUNG = "Ergebnisse_KM_mw_rleitung";
        public const string ERG_KM_MW_ULEITUNG = "Ergebnisse_KM_mw_uleitung";
        public const string ERG_KM_LEITUNGS_LAENGE = "Ergebnisse_KM_leit_laenge";
        public const string ERG_KM_GW_RLEITUNG = "Ergebnisse_KM_gw_rleitung";
        /// <summary>
        /// The ERG_G entries share their tail with the GW_G constants in the Grenzwerte block but
        /// not their text form. ERG_GRSL_RSL is Ergebnisse_GRSL_rsl while GW_GRSL_RSL is
        /// RSL_gw_rsl, so a simple prefix swap cannot turn one text into the other.
        /// </summary>
        public const string ERG_GRSL_RSL = "Ergebnisse_GRSL_rsl";
        public const string ERG_GRSL_RSL_751 = "Ergebnisse_GRSL_rsl_751";
        public const string ERG_GRSL_RSLX = "Ergebnisse_GRSL_rslx";
        public const string ERG_GRSL_ISL = "Ergebnisse_GRSL_isl";
        public const string ERG_GRSL_LEITUNG_LAENGE = "Ergebnisse_GRSL_leit_laenge";
        public const string ERG_GRISO_SK1 = "Ergebnisse_GRISO_sk1";
        public const string ERG_GRISO_SK2 = "Ergebnisse_GRISO_sk2";
        public const string ERG_GRISO_SK3 = "Ergebnisse_GRISO_sk3";
        public const string ERG_GRISO_SK1_751 = "Ergebnisse_GRISO_sk1_751";
        public const string ERG_GRISO_SK2_751 = "Ergebnisse_GRISO_sk2_751";
        public const string ERG_GRISO_751_CF = "Ergebnisse_GRISO_751_cf";
        public const string ERG_GRISO_UISO = "Ergebnisse_GRISO_uiso";
        public const string ERG_GIEA_SK1 = "Ergebnisse_GIEA_sk1";
        public const string ERG_GIEA_SK2 = "Ergebnisse_GIEA_sk2";
        public const string ERG_GIEA_SK1_751 = "Ergebnisse_GIEA_sk1_751";
        public const string ERG_GIEA_SK2_751 = "Ergebnisse_GIEA_sk2_751";
        public const string ERG_GIABL_SK1 = "Ergebnisse_GIABL_sk1";
        public const string ERG_GIABL_SK2 = "Ergebnisse_GIABL_sk2";
        public const string ERG_GIABL_SK1_751 = "Ergebnisse_GIABL_sk1_751";
        public const string ERG_GIABL_SK2_751 = "Ergebnisse_GIABL_sk2_751";
        public const string ERG_GIB_SK1 = "Ergebnisse_GIB_sk1";
        public const string ERG_GIB_SK2 = "Ergebnisse_GIB_sk2";
        public const string ERG_GIB_IB = "Ergebnisse_GIB_ib";
        public const string ERG_GFG_IPFEHLER_SK1 = "Ergebnisse_GFG_ifehler_sk1";
        public const string ERG_GFG_IPFEHLER_SK2 = "Ergebnisse_GFG_ifehler_sk2";
        public const string ERG_GFG_IPFEHLER_SK1_751 = "Ergebnisse_GFG_ifehler_sk1_751";
        public const string ERG_GFG_IPFEHLER_SK2_751 = "Ergebnisse_GFG_ifehler_sk2_751";
        public const string ERG_GK_RLEITUNG = "Ergebnisse_GK_rleitung";
        public const string ERG_GK_LEITUNGS_LAENGE = "Ergebnisse_GK_leit_laenge";
        public const string ERG_GK_LEITUNGS_QUERSCH = "Ergebnisse_GK_leit_quersch";
        public const string ERG_GP_UPE = "Ergebnisse_GP_upe";
        /// <summary>
        /// The PM constants have texts with Pelv in place of PM.
        /// </summary>
        public const string ERG_PM_MW_UPE = "Ergebnisse_Pelv_mw_upe";
        public const string ERG_PM_GW_UPE = "Ergebnisse_Pelv_gw_upe";
        public const string ERG_GIEA_BF = "Ergebnisse_GIEA_bf";
        public const string ERG_GIEA_CF = "Ergebnisse_GIEA_cf";
        public const string ERG_GIABL_PABL_BF_DC = "Ergebnisse_GIABL_bf_dc";
        public const string ERG_GIABL_PABL_CF_DC = "Ergebnisse_GIABL_cf_dc";
        public const string ERG_GIABL_PABL_BF_AC = "Ergebnisse_GIABL_bf_ac";
        public const string ERG_GIABL_PABL_CF_AC = "Ergebnisse_GIABL_cf_ac";
        public const string ERG_GIABL_751_ANM_1_3 = "Ergebnisse_GIABL_anm_1_3";
        public const string ERG_GIABL_751_ANM_2 = "Ergebnisse_GIABL_anm_2";
        public const string ERG_GIEA_PABL_DEFI = "Ergebnisse_GIEA_pabl_defi";
        public const string ERG_GIEA_751_ANM_1_3 = "Ergebnisse_GIEA_751_anm_1";
        public const string ERG_GIEA_751_ANM_2 = "Ergebnisse_GIEA_751_anm_2";
        public const string ERG_GIEA_751_ROENT_M_SL = "Ergebnisse_GIEA_751_roent_m_sl";
        public const string ERG_GIEA_751_ROENT_O_SL = "Ergebnisse_GIEA_751_roent_o_sl";
        public const string ERG_GRISO_SK1_HEITZ = "Ergebnisse_GRISO_sk1_heitz";
        public const string ERG_PR_ABL_NAME = "Ergebnisse_Pruefablauf_Name";
        public const string ERG_PR_ABL_OK = "Ergebnisse_Pruefablauf_Ok";
        public const string ERG_SOFT_VERS = "Ergebnisse_Softversion_Messgeraet";
        public const string ERG_GK_ANZ_LEITER = "Ergebnisse_GK_anz_leiter";
        /// <summary>
        /// Each _PEAK entry adds _peak to the text of the matching column above, so
        /// Ergebnisse_RSL_mw_rsl becomes Ergebnisse_RSL_mw_rsl_peak.
        /// </summary>
        public const string ERG_RSL_MW_RSL_PEAK = "Ergebnisse_RSL_mw_rsl_peak";
        public const string ERG_RISO_MW_RISO_PEAK = "Ergebnisse_RISO_mw_riso_peak";
        public const string ERG_IEA_MW_IEA_PEAK = "Ergebnisse_IEA_mw_iea_peak";
        public const string ERG_IABL_MW_IABL_PEAK = "Ergebnisse_IABL_mw_iabl_peak";
        public const string ERG_IABL_MW_IPFEHLER = "Ergebnisse_IABL_mw_ifehler";
        public const string ERG_IABL_MW_IPFEHLER_PEAK = "Ergebnisse_IABL_mw_ifehler_peak";
        public const string ERG_IABL_GW_IPFEHLER = "Ergebnisse_IABL_gw_ib";
        public const string ERG_IB_MW_IB_PEAK = "Ergebnisse_IB_mw_ib_peak";
        public const string ERG_IB_MW_IPFEHLER = "Ergebnisse_IB_mw_ifehler";
        public const string ERG_IB_MW_IPFEHLER_PEAK = "Ergebnisse_IB_mw_ifehler_peak";
        public const string ERG_FG_MW_IPFEHLER_PEAK = "Ergebnisse_FM_mw_ifehler_peak";
        public const string ERG_KM_MW_RLEITUNG_PEAK = "Ergebnisse_KM_mw_rleitung_peak";
        public const string ERG_PM_MW_UPE_PEAK = "Ergebnisse_Pelv_mw_upe_peak";
        public const string ERG_GRSL_LEITUNG_QUERSCHNITT = "Ergebnisse_GRSL_leit_quersch";
        /// <summary>
        /// The SEK_PE and PRIM_SEK entries extend the RISO columns the same way, with _sek_pe or
        /// _prim_sek appended to the text.
        /// </summary>
        public const string ERG_RISO_MW_RISO_PEAK_SEK_PE = "Ergebnisse_RISO_mw_riso_peak_sek_pe";
        public const string ERG_RISO_MW_RISO_PEAK_PRIM_SEK = "Ergebnisse_RISO_mw_riso_peak_prim_sek";
        public const string ERG_RISO_GW_UISO_SEK_PE = "Ergebnisse_RISO_gw_uiso_sek_pe";
        public const string ERG_RISO_GW_RISO_SEK_PE = "Ergebnisse_RISO_gw_riso_sek_pe";
        public const string ERG_RISO_GW_UISO_PRIM_SEK = "Ergebnisse_RISO_gw_uiso_prim_sek";
        public const string ERG_RISO_GW_RISO_PRIM_SEK = "Ergebnisse_RISO_gw_riso_prim_sek";
        /// <summary>
        /// Each of the sixteen groups from here has four reserve columns numbered 1 to 4, which
        /// makes 64 entries through ERG_GP_RESERVE4.
        /// </summary>
        public const string ERG_RSL_MW_RESERVE1 = "Ergebnisse_RSL_mw_reserve1";
        public const string ERG_RSL_MW_RESERVE2 = "Ergebnisse_RSL_mw_reserve2";
        public const string ERG_RSL_MW_RESERVE3 = "Ergebnisse_RSL_mw_reserve3";
        public const string ERG_RSL_MW_RESERVE4 = "Ergebnisse_RSL_mw_reserve4";
        public const string ERG_RISO_MW_RESERVE1 = "Ergebnisse_RISO_mw_reserve1";
        public const string ERG_RISO_MW_RESERVE2 = "Ergebnisse_RISO_mw_reserve2";
        public const string ERG_RISO_MW_RESERVE3 = "Ergebnisse_RISO_mw_reserve3";
        public const string ERG_RISO_MW_RESERVE4 = "Ergebnisse_RISO_mw_reserve4";
        public const string ERG_IEA_MW_RESERVE1 = "Ergebnisse_IEA_mw_reserve1";
        public const string ERG_IEA_MW_RESERVE2 = "Ergebnisse_IEA_mw_reserve2";
        public const string ERG_IEA_MW_RESERVE3 = "Ergebnisse_IEA_mw_reserve3";
        public const string ERG_IEA_MW_RESERVE4 = "Ergebnisse_IEA_mw_reserve4";
        public const string ERG_IABL_MW_RESERVE1 = "Ergebnisse_IABL_mw_reserve1";
        public const string ERG_IABL_MW_RESERVE2 = "Ergebnisse_IABL_mw_reserve2";
        public const string ERG_IABL_MW_RESERVE3 = "Ergebnisse_IABL_mw_reserve3";
        public const string ERG_IABL_MW_RESERVE4 = "Ergebnisse_IABL_mw_reserve4";
        public const string ERG_IB_MW_RESERVE1 = "Ergebnisse_IB_mw_reserve1";
        public const string ERG_IB_MW_RESERVE2 = "Ergebnisse_IB_mw_reserve2";
        public const string ERG_IB_MW_RESERVE3 = "Ergebnisse_IB_mw_reserve3";
        public const string ERG_IB_MW_RESERVE4 = "Ergebnisse_IB_mw_reserve4";
        public const string ERG_FG_MW_RESERVE1 = "Ergebnisse_FM_mw_reserve1";
        public const string ERG_FG_MW_RESERVE2 = "Ergebnisse_FM_mw_reserve2";
        public const string ERG_FG_MW_RESERVE3 = "Ergebnisse_FM_mw_reserve3";
        public const string ERG_FG_MW_RESERVE4 = "Ergebnisse_FM_mw_reserve4";
        public const string ERG_KM_MW_RESERVE1 = "Ergebnisse_KM_mw_reserve1";
        public const string ERG_KM_MW_RESERVE2 = "Ergebnisse_KM_mw_reserve2";
        public const string ERG_KM_MW_RESERVE3 = "Ergebnisse_KM_mw_reserve3";
        public const string ERG_KM_MW_RESERVE4 = "Ergebnisse_KM_mw_reserve4";
        public const string ERG_PM_MW_RESERVE1 = "Ergebnisse_Pelv_mw_reserve1";
        public const string ERG_PM_MW_RESERVE2 = "Ergebnisse_Pelv_mw_reserve2";
        public const string ERG_PM_MW_RESERVE3 = "Ergebnisse_Pelv_mw_reserve3";
        public const string ERG_PM_MW_RESERVE4 = "Ergebnisse_Pelv_mw_reserve4";
        public const string ERG_GRSL_RESERVE1 = "Ergebnisse_GRSL_reserve1";
        public const string ERG_GRSL_RESERVE2 = "Ergebnisse_GRSL_reserve2";
        public const string ERG_GRSL_RESERVE3 = "Ergebnisse_GRSL_reserve3";
        public const string ERG_GRSL_RESERVE4 = "Ergebnisse_GRSL_reserve4";
        public const string ERG_GRISO_RESERVE1 = "Ergebnisse_GRISO_reserve1";
        public const string ERG_GRISO_RESERVE2 = "Ergebnisse_GRISO_reserve2";
        public const string ERG_GRISO_RESERVE3 = "Ergebnisse_GRISO_reserve3";
        public const string ERG_GRISO_RESERVE4 = "Ergebnisse_GRISO_reserve4";
        public const string ERG_GIEA_RESERVE1 = "Ergebnisse_GIEA_reserve1";
        public const string ERG_GIEA_RESERVE2 = "Ergebnisse_GIEA_reserve2";
        public const string ERG_GIEA_RESERVE3 = "Ergebnisse_GIEA_reserve3";
        public const string ERG_GIEA_RESERVE4 = "Ergebnisse_GIEA_reserve4";
        public const string ERG_GIABL_RESERVE1 = "Ergebnisse_GIABL_reserve1";
        public const string ERG_GIABL_RESERVE2 = "Ergebnisse_GIABL_reserve2";
        public const string ERG_GIABL_RESERVE3 = "Ergebnisse_GIABL_reserve3";
        public const string ERG_GIABL_RESERVE4 = "Ergebnisse_GIABL_reserve4";
        public const string ERG_GIB_RESERVE1 = "Ergebnisse_GIB_reserve1";
        public const string ERG_GIB_RESERVE2 = "Ergebnisse_GIB_reserve2";
        public const string ERG_GIB_RESERVE3 = "Ergebnisse_GIB_reserve3";
        public const string ERG_GIB_RESERVE4 = "Ergebnisse_GIB_reserve4";
        public const string ERG_GFG_RESERVE1 = "Ergebnisse_GFG_reserve1";
        public const string ERG_GFG_RESERVE2 = "Ergebnisse_GFG_reserve2";
        public const string ERG_GFG_RESERVE3 = "Ergebnisse_GFG_reserve3";
        public const string ERG_GFG_RESERVE4 = "Ergebnisse_GFG_reserve4";
        public const string ERG_GK_RESERVE1 = "Ergebnisse_GK_reserve1";
        public const string ERG_GK_RESERVE2 = "Ergebnisse_GK_reserve2";
        public const string ERG_GK_RESERVE3 = "Ergebnisse_GK_reserve3";
        public const string ERG_GK_RESERVE4 = "Ergebnisse_GK_reserve4";
        public const string ERG_GP_RESERVE1 = "Ergebnisse_GP_reserve1";
        public const string ERG_GP_RESERVE2 = "Ergebnisse_GP_reserve2";
        public const string ERG_GP_RESERVE3 = "Ergebnisse_GP_reserve3";
        public const string ERG_GP_RESERVE4 = "Ergebnisse_GP_reserve4";
        public const string ERG_PR_ABL_INDEX = "Ergebnisse_Pruefablauf_Index";
        public const string ERG_PRUEFUNG = "Ergebnisse_Pruefung";
        public const string ERG_PR_ABL_TESTED = "Ergebnisse_Pruefablauf_getestet";
        /// <summary>
        /// The only text in this block without the Ergebnisse_ prefix.
        /// </summary>
        public const string LK = "Landeskenner";
        // Tabelle Pruefung
        public const string PR_INDEX = "Pruefung_ID";
        /// <summary>
        /// The PR_ texts start with Pruefung_, except PR_UNGUELTIG, whose text is Ungueltig with no
        /// prefix.
        /// </summary>
        public const string PR_NAME = "Pruefung_Name";
        public const string PR_ENG_NAME = "Pruefung_Name_EN";
        public const string PR_ABLAUF = "Pruefung_Ablauf";
        public const string PR_UNGUELTIG = "Ungueltig";
        // Tabelle Grenzwerte
        public const string GW_INDEX = "Pruefung_Index";
        /// <summary>
        /// GW_INDEX holds Pruefung_Index, which differs from PR_INDEX's Pruefung_ID, so the two
        /// constants are not interchangeable. The other GW_ texts have no table prefix; each starts
        /// with a test group tag followed by _gw_, as in RSL_gw_rsl.
        /// </summary>
        public const string GW_GRSL_RSL = "RSL_gw_rsl";
        public const string GW_GRSL_RSL_751 = "RSL_gw_rsl_751";
        public const string GW_GRSL_RSLX = "RSL_gw_rslx";
        public const string GW_GRSL_ISL = "RSL_gw_isl";
        public const string GW_GRSL_LEITUNG_LAENGE = "RSL_gw_leit_laenge";
        public const string GW_GRISO_SK1 = "RISO_gw_sk1";
        public const string GW_GRISO_SK2 = "RISO_gw_sk2";
        public const string GW_GRISO_SK3 = "RISO_gw_sk3";
        public const string GW_GRISO_SK1_751 = "RISO_gw_sk1_751";
        public const string GW_GRISO_SK2_751 = "RISO_gw_sk2_751";
        public const string GW_GRISO_751_CF = "RISO_gw_751_cf";
        public const string GW_GRISO_UISO = "RISO_gw_uiso";
        public const string GW_GIEA_SK1 = "IEA_gw_sk1";
        public const string GW_GIEA_SK2 = "IEA_gw_sk2";
        public const string GW_GIEA_SK1_751 = "IEA_gw_sk1_751";
        public const string GW_GIEA_SK2_751 = "IEA_gw_sk2_751";
        public const string GW_GIABL_SK1 = "IABL_gw_sk1";
        public const string GW_GIABL_SK2 = "IABL_gw_sk2";
        public const string GW_GIABL_SK1_751 = "IABL_gw_sk1_751";
        public const string GW_GIABL_SK2_751 = "IABL_gw_sk2_751";
        /// <summary>
        /// The GIBER constants use IBER in their texts, while the matching results constants are
        /// named GIB and use GIB in theirs, as in Ergebnisse_GIB_sk1 against IBER_gw_sk1.
        /// </summary>
        public const string GW_GIBER_SK1 = "IBER_gw_sk1";
        public const string GW_GIBER_SK2 = "IBER_gw_sk2";
        public const string GW_GIBER_IB = "IBER_gw_ib";
        /// <summary>
        /// The GFG constants use FUNKT in their texts; likewise GK uses KABEL and GP uses PELV.
        /// </summary>
        public const string GW_GFG_IPFEHLER_SK1 = "FUNKT_gw_sk1";
        public const string GW_GFG_IPFEHLER_SK2 = "FUNKT_gw_sk2";
        public const string GW_GFG_IPFEHLER_SK1_751 = "FUNKT_gw_sk1_751";
        public const string GW_GFG_IPFEHLER_SK2_751 = "FUNKT_gw_sk2_751";
        public const string GW_GP_UPE = "PELV_gw_upe";
        public const string GW_GK_RLEITUNG = "KABEL_gw_rleitung";
        public const string GW_GK_LEITUNGS_LAENGE = "KABEL_gw_leit_laenge";
        public const string GW_GK_LEITUNGS_QUERSCH = "KABEL_gw_leit_quersch";
        public const string GW_GIEA_BF = "IEA_gw_bf";
        public const string GW_GIEA_CF = "IEA_gw_cf";
        public const string GW_GIEA_751_ANM_1 = "IEA_gw_751_anm_1";
        public const string GW_GIEA_751_ANM_2 = "IEA_gw_751_anm_2";
        public const string GW_GIEA_751_ROENT_M_SL = "IEA_gw_751_roent_m_sl";
        public const string GW_GIEA_751_ROENT_O_SL = "IEA_gw_751_roent_o_sl";
        public const string GW_GIEA_PABL_DEFI = "IEA_gw_pabl_defi";
        public const string GW_GEA_751_ANM_1_3 = "IABL_gw_anm_1_3";
        public const string GW_GIABL_751_ANM_2 = "IABL_gw_anm_2";
        public const string GW_GIABL_PABL_BF_AC = "IABL_gw_bf_ac";
        public const string GW_GIABL_PABL_CF_AC = "IABL_gw_cf_ac";
        public const string GW_GIABL_PABL_BF_DC = "IABL_gw_bf_dc";
        public const string GW_GIABL_PABL_CF_DC = "IABL_gw_cf_dc";
        public const string GW_GK_ANZ_LEITER = "KABEL_gw_anz_leiter";
        public const string GW_GRSL_LEITUNG_QUERSCHNITT = "RSL_gw_leit_quersch";
        public const string GW_GRISO_UISO_SEK_PE = "RISO_gw_uiso_sek_pe";
        public const string GW_GRISO_UISO_PRIM_SEK = "RISO_gw_uiso_prim_sek";
        /// <summary>
        /// The reserve limit columns follow the results pattern of four per group, numbered 1 to 4.
        /// Here there are eight groups, which makes 32 entries through GW_GP_RESERVE4.
        /// </summary>
        public const string GW_GRSL_RESERVE1 = "RSL_gw_reserve1";
        public const string GW_GRSL_RESERVE2 = "RSL_gw_reserve2";
        public const string GW_GRSL_RESERVE3 = "RSL_gw_reserve3";
        public const string GW_GRSL_RESERVE4 = "RSL_gw_reserve4";
        public const string GW_GRISO_RESERVE1 = "RISO_gw_reserve1";
        public const string GW_GRISO_RESERVE2 = "RISO_gw_reserve2";
        public const string GW_GRISO_RESERVE3 = "RISO_gw_reserve3";
        public const string GW_GRISO_RESERVE4 = "RISO_gw_reserve4";
        public const string GW_GIEA_RESERVE1 = "IEA_gw_reserve1";
        public const string GW_GIEA_RESERVE2 = "IEA_gw_reserve2";
        public const string GW_GIEA_RESERVE3 = "IEA_gw_reserve3";
        public const string GW_GIEA_RESERVE4 = "IEA_gw_reserve4";
        public const string GW_GIABL_RESERVE1 = "IABL_gw_reserve1";
        public const string GW_GIABL_RESERVE2 = "IABL_gw_reserve2";
        public const string GW_GIABL_RESERVE3 = "IABL_gw_reserve3";
        public const string GW_GIABL_RESERVE4 = "IABL_gw_reserve4";
        public const string GW_GIBER_RESERVE1 = "IBER_gw_reserve1";
        public const string GW_GIBER_RESERVE2 = "IBER_gw_reserve2";
        public const string GW_GIBER_RESERVE3 = "IBER_gw_reserve3";
        public const string GW_GIBER_RESERVE4 = "IBER_gw_reserve4";
        public const string GW_GFG_RESERVE1 = "FUNKT_gw_reserve1";
        public const string GW_GFG_RESERVE2 = "FUNKT_gw_reserve2";
        public const string GW_GFG_RESERVE3 = "FUNKT_gw_reserve3";
        public const string GW_GFG_RESERVE4 = "FUNKT_gw_reserve4";
        public const string GW_GK_RESERVE1 = "KABEL_gw_reserve1";
        public const string GW_GK_RESERVE2 = "KABEL_gw_reserve2";
        public const string GW_GK_RESERVE3 = "KABEL_gw_reserve3";
        public const string GW_GK_RESERVE4 = "KABEL_gw_reserve4";
        public const string GW_GP_RESERVE1 = "PELV_gw_reserve1";
        public const string GW_GP_RESERVE2 = "PELV_gw_reserve2";
        public const string GW_GP_RESERVE3 = "PELV_gw_reserve3";
        public const string GW_GP_RESERVE4 = "PELV_gw_reserve4";
        /// <summary>
        /// Declared after the reserve entries, whereas its results counterpart ERG_GRISO_SK1_HEITZ
        /// sits among the value columns. The text RISO_gw_sk1_heitz keeps the usual group-then-gw_
        /// form.
        /// </summary>
        public const string GW_GRISO_SK1_HEITZ = "RISO_gw_sk1_heitz";
    }
}
