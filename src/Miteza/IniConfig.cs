/*
 * Holds the application's settings in static fields, loads them from an XML file and writes all of
 * them back after loading and after every change. On first use the static constructor runs
 * ReadIniFile. ReadIniFile parses the file with a schema added to its reader settings, copies each
 * element it finds into its field and then calls WriteIniFile, so the saved file ends up holding
 * every element. Each property setter stores a changed value and saves the whole document again.
 * ParityAnalysis and StopBitsAnalysis turn the saved enum names back into serial-port values, and
 * two nested lists keep per-user passwords in memory only, one of them as SHA-256 hashes.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Windows.Forms;
using System.Xml;
using System.Security.Cryptography;
using System.Text;

namespace Miteza
{
    /// <summary>
    /// All members are static and the constructor is private, so the class is used only through its
    /// static properties and methods. The static constructor loads the file before the first member
    /// is used.
    /// </summary>
    public sealed class IniConfig
    {
        /// <summary>
        /// Serves as the namespace prefix of every written element, as the local name of the root
        /// element and as the alias registered for the XPath queries in ReadIniFile. The query
        /// strings spell the alias out as the literal "IniConfig:". If this value changed, those
        /// literals would name an unregistered prefix, SelectSingleNode would throw and the catch
        /// in ReadIniFile would keep every default.
        /// </summary>
        public const string PREFIX = "IniConfig";
        /// <summary>
        /// Size of both password lists, so valid user indexes run from 0 to 5.
        /// </summary>
        public const int MAX_NUMBER_OF_USERS = 6;

        /******************************************************************
        * M e m b e r                                                     *
        ******************************************************************/
        private static PasswordList m_lApplicationConfig_User_Password = new PasswordList();
        /// <summary>
        /// The single static instance that GenerateSecretPassword and CompareSecretPassword of any
        /// SecretPasswordList write and read. WriteIniFile writes neither this list nor the plain
        /// one, so their entries last only as long as the process.
        /// </summary>
        private static SecretPasswordList m_lApplicationConfig_User_SecretPassword = new SecretPasswordList();
        /// <summary>
        /// These static initializers run before the static constructor. Their values are therefore
        /// what ReadIniFile starts from, and they stay in place for any element that is missing,
        /// empty or never reached.
        /// </summary>
        private static String System_Sprache = "deutsch";
        private static String System_Passwort = "Telveren";
        private static UInt16 System_Testintervall = 0;
        private static Boolean System_AlleAnzeigen = true;
        /// <summary>
        /// Defaults to the local time at which the class is first used.
        /// </summary>
        private static DateTime System_DateNextTest = DateTime.Now;
        private static UInt16 System_Einstellung = 287;
        private static String DB_Path = "";
        private static String DB_Name = "";
        private static String DB_KundenName = "";
        private static Int64 DB_KundenIndex = 0;
        private static Int32 DB_CountKundenRow = 0;
        private static String Pruefer_Firma = "";
        private static String Pruefer_PLZ_Ort = "";
        private static String Pruefer_Auftrags_Nr = "";
        private static String Pruefer_Pruefer = "";
        /// <summary>
        /// Five serial-port groups follow: measuring, scanner, printer, RFID and PC. Each group has
        /// a baud rate, parity, data bits, stop bits and a port name. Parity and stop bits are kept
        /// as System.IO.Ports enums and saved by their enum name.
        /// </summary>
        private static Int32 Baudrate_MessPort = 57600;
        private static Parity Parity_MessPort = Parity.Even;
        private static Int32 DatenBits_MessPort = 8;
        private static StopBits StopBits_MessPort = StopBits.One;
        private static String PortName_MessPort = "COM3";
        private static Int32 Baudrate_ScanerPort = 9600;
        private static Parity Parity_ScanerPort = Parity.None;
        private static Int32 DatenBits_ScanerPort = 8;
        private static StopBits StopBits_ScanerPort = StopBits.One;
        private static String PortName_ScanerPort = "COM2";
        private static Int32 Baudrate_DruckerPort = 9600;
        private static Parity Parity_DruckerPort = Parity.None;
        private static Int32 DatenBits_DruckerPort = 8;
        private static StopBits StopBits_DruckerPort = StopBits.One;
        private static String PortName_DruckerPort = "COM7";
        /// <summary>
        /// Only the printer group has these three string fields. They are saved and read back as
        /// plain text, without UnEscapeXML.
        /// </summary>
        private static String BTDeviceName_DruckerPort = "";
        private static String BTDeviceAdresse_DruckerPort = "";
        private static String BTDevicePinCode_DruckerPort = "";
        private static Int32 Baudrate_RFIDPort = 19200;
        private static Parity Parity_RFIDPort = Parity.None;
        private static Int32 DatenBits_RFIDPort = 8;
        private static StopBits StopBits_RFIDPort = StopBits.One;
        private static String PortName_RFIDPort = "COM8";
        private static Int32 Baudrate_PcPort = 9600;
        private static Parity Parity_PcPort = Parity.None;
        private static Int32 DatenBits_PcPort = 8;
        private static StopBits StopBits_PcPort = StopBits.One;
        private static String PortName_PcPort = "COM2";

        /******************************************************************
        * p u b l i c   P r o p e r t y                                   *
        ******************************************************************/
        public static String SystemSprache
        {
            get { return System_Sprache; }
            // Every setter in this class follows the same pattern: it compares first, so assigning
            // the value already held does not touch the file. Each real change rewrites the whole
            // document, so setting ten properties in a row saves the file ten times.
            set
            {
                if (System_Sprache != value)
                {
                    System_Sprache = value;
                    WriteIniFile();
                }
            }
        }
        /// <summary>
        /// Stored in memory and saved in the Passwort element as the plain string. It is separate
        /// from the two per-user password lists below.
        /// </summary>
        public static String SystemPasswort
        {
            get { return System_Passwort; }
            set
            {
                if (System_Passwort != value)
                {
                    System_Passwort = value;
                    WriteIniFile();
                }
            }
        }
        /// <summary>
        /// Held as UInt16, 0 to 65535. On reading, a larger number in the file makes
        /// Convert.ToUInt16 throw, and that ends the whole read.
        /// </summary>
        public static UInt16 SystemTestintervall
        {
            get { return System_Testintervall; }
            set
            {
                if (System_Testintervall != value)
                {
                    System_Testintervall = value;
                    WriteIniFile();
                }
            }
        }
        /// <summary>
        /// DateTime inequality compares ticks only, so a value with a different Kind but the same
        /// ticks counts as unchanged and is not saved.
        /// </summary>
        public static DateTime SystemDateNextTest
        {
            get { return System_DateNextTest; }
            set
            {
                if (System_DateNextTest != value)
                {
                    System_DateNextTest = value;
                    WriteIniFile();
                }
            }
        }
        /// <summary>
        /// Saved as "true" or "false" in lower case.
        /// </summary>
        public static Boolean SystemAlleAnzeigen
        {
            get { return System_AlleAnzeigen; }
            set
            {
                if (System_AlleAnzeigen != value)
                {
                    System_AlleAnzeigen = value;
                    WriteIniFile();
                }
            }
        }
        public static UInt16 SystemEinstellung
        {
            get { return System_Einstellung; }
            set
            {
                if (System_Einstellung != value)
                {
                    System_Einstellung = value;
                    WriteIniFile();
                }
            }
        }
        /// <summary>
        /// Saved through InnerText, so XmlDocument escapes characters such as ampersand or
        /// less-than in the path itself when writing.
        /// </summary>
        public static String DatebbankPath
        {
            get { return DB_Path; }
            set
            {
                if (DB_Path != value)
                {
                    DB_Path = value;
                    WriteIniFile();
                }
            }
        }
        public static String DatenbankName
        {
            get { return DB_Name; }
            set
            {
                if (DB_Name != value)
                {
                    DB_Name = value;
                    WriteIniFile();
                }
            }
        }
        public static String DatenbankKundenName
        {
            get { return DB_KundenName; }
            set
            {
                if (DB_KundenName != value)
                {
                    DB_KundenName = value;
                    WriteIniFile();
                }
            }
        }
        /// <summary>
        /// Held as Int64 and read back with Convert.ToInt64, so any long value survives the round
        /// trip.
        /// </summary>
        public static Int64 DatenbankKundenIndex
        {
            get { return DB_KundenIndex; }
            set
            {
                if (DB_KundenIndex != value)
                {
                    DB_KundenIndex = value;
                    WriteIniFile();
                }
            }
        }
        public static Int32 DatenbankCountKundenRow
        {
            get { return DB_CountKundenRow; }
            set
            {
                if (DB_CountKundenRow != value)
                {
                    DB_CountKundenRow = value;
                    WriteIniFile();
                }
            }
        }
        /// <summary>
        /// The four Pruefer strings are saved under PrueferDat and read back through UnEscapeXML.
        /// </summary>
        public static String PrueferFirma
        {
            get { return Pruefer_Firma; }
            set
            {
                if (Pruefer_Firma != value)
                {
                    Pruefer_Firma = value;
                    WriteIniFile();
                }
            }
        }
        public static String PrueferPLZOrt
        {
            get { return Pruefer_PLZ_Ort; }
            set
            {
                if (Pruefer_PLZ_Ort != value)
                {
                    Pruefer_PLZ_Ort = value;
                    WriteIniFile();
                }
            }
        }
        public static String PrueferAuftragsNr
        {
            get { return Pruefer_Auftrags_Nr; }
            set
            {
                if (Pruefer_Auftrags_Nr != value)
                {
                    Pruefer_Auftrags_Nr = value;
                    WriteIniFile();
                }
            }
        }
        public static String PrueferPruefer
        {
            get { return Pruefer_Pruefer; }
            set
            {
                if (Pruefer_Pruefer != value)
                {
                    Pruefer_Pruefer = value;
                    WriteIniFile();
                }
            }
        }
        /// <summary>
        /// Port names are saved unchanged and read back without UnEscapeXML.
        /// </summary>
        public static String PortNameMessPort
        {
            get { return PortName_MessPort; }
            set
            {
                if (PortName_MessPort != value)
                {
                    PortName_MessPort = value;
                    WriteIniFile();
                }
            }
        }
        public static Int32 BaudrateMessPort
        {
            get { return Baudrate_MessPort; }
            set
            {
                if (Baudrate_MessPort != value)
                {
                    Baudrate_MessPort = value;
                    WriteIniFile();
                }
            }
        }
        /// <summary>
        /// Mark and Space can be set here and are saved by name. On the next read, however,
        /// ParityAnalysis maps them to Parity.None.
        /// </summary>
        public static Parity ParityMessPort
        {
            get { return Parity_MessPort; }
            set
            {
                if (Parity_MessPort != value)
                {
                    Parity_MessPort = value;
                    WriteIniFile();
                }
            }
        }
        public static Int32 DatenBitsMessPort
        {
            get { return DatenBits_MessPort; }
            set
            {
                if (DatenBits_MessPort != value)
                {
                    DatenBits_MessPort = value;
                    WriteIniFile();
                }
            }
        }
        /// <summary>
        /// StopBits.OnePointFive is saved as "OnePointFive". On the next read, StopBitsAnalysis
        /// maps it to StopBits.None.
        /// </summary>
        public static StopBits StopBitsMessPort
        {
            get { return StopBits_MessPort; }
            set
            {
                if (StopBits_MessPort != value)
                {
                    StopBits_MessPort = value;
                    WriteIniFile();
                }
            }
        }

        /// <summary>
        /// The scanner group behaves like the measuring group: each change saves the whole file,
        /// and the name is stored as given.
        /// </summary>
        public static String PortNameScanerPort
        {
            get { return PortName_ScanerPort; }
            set
            {
                if (PortName_ScanerPort != value)
                {
                    PortName_ScanerPort = value;
                    WriteIniFile();
                }
            }
        }
        public static Int32 BaudrateScanerPort
        {
            get { return Baudrate_ScanerPort; }
            set
            {
                if (Baudrate_ScanerPort != value)
                {
                    Baudrate_ScanerPort = value;
                    WriteIniFile();
                }
            }
        }
        public static Parity ParityScanerPort
        {
            get { return Parity_ScanerPort; }
            set
            {
                if (Parity_ScanerPort != value)
                {
                    Parity_ScanerPort = value;
                    WriteIniFile();
                }
            }
        }
        public static Int32 DatenBitsScanerPort
        {
            get { return DatenBits_ScanerPort; }
            set
            {
                if (DatenBits_ScanerPort != value)
                {
                    DatenBits_ScanerPort = value;
                    WriteIniFile();
                }
            }
        }
        public static StopBits StopBitsScanerPort
        {
            get { return StopBits_ScanerPort; }
            set
            {
                if (StopBits_ScanerPort != value)
                {
                    StopBits_ScanerPort = value;
                    WriteIniFile();
                }
            }
        }

        /// <summary>
        /// The printer group adds the three Bluetooth fields below; all eight printer values live
        /// under SerDruckerPort.
        /// </summary>
        public static String PortNameDruckerPort
        {
            get { return PortName_DruckerPort; }
            set
            {
                if (PortName_DruckerPort != value)
                {
                    PortName_DruckerPort = value;
                    WriteIniFile();
                }
            }
        }
        public static Int32 BaudrateDruckerPort
        {
            get { return Baudrate_DruckerPort; }
            set
            {
                if (Baudrate_DruckerPort != value)
                {
                    Baudrate_DruckerPort = value;
                    WriteIniFile();
                }
            }
        }
        public static Parity ParityDruckerPort
        {
            get { return Parity_DruckerPort; }
            set
            {
                if (Parity_DruckerPort != value)
                {
                    Parity_DruckerPort = value;
                    WriteIniFile();
                }
            }
        }
        public static Int32 DatenBitsDruckerPort
        {
            get { return DatenBits_DruckerPort; }
            set
            {
                if (DatenBits_DruckerPort != value)
                {
                    DatenBits_DruckerPort = value;
                    WriteIniFile();
                }
            }
        }
        public static StopBits StopBitsDruckerPort
        {
            get { return StopBits_DruckerPort; }
            set
            {
                if (StopBits_DruckerPort != value)
                {
                    StopBits_DruckerPort = value;
                    WriteIniFile();
                }
            }
        }
        /// <summary>
        /// Printer Bluetooth name, saved and read as plain text with no conversion.
        /// </summary>
        public static String BTDeviceNameDruckerPort
        {
            get { return BTDeviceName_DruckerPort; }
            set
            {
                if (BTDeviceName_DruckerPort != value)
                {
                    BTDeviceName_DruckerPort = value;
                    WriteIniFile();
                }
            }
        }
        public static String BTDeviceAdresseDruckerPort
        {
            get { return BTDeviceAdresse_DruckerPort; }
            set
            {
                if (BTDeviceAdresse_DruckerPort != value)
                {
                    BTDeviceAdresse_DruckerPort = value;
                    WriteIniFile();
                }
            }
        }
        /// <summary>
        /// Kept and saved as the plain string, like the other printer Bluetooth fields.
        /// </summary>
        public static String BTDevicePinCodeDruckerPort
        {
            get { return BTDevicePinCode_DruckerPort; }
            set
            {
                if (BTDevicePinCode_DruckerPort != value)
                {
                    BTDevicePinCode_DruckerPort = value;
                    WriteIniFile();
                }
            }
        }

        /// <summary>
        /// The RFID group uses the same five settings and the same parsing as the other serial
        /// groups.
        /// </summary>
        public static String PortNameRFIDPort
        {
            get { return PortName_RFIDPort; }
            set
            {
                if (PortName_RFIDPort != value)
                {
                    PortName_RFIDPort = value;
                    WriteIniFile();
                }
            }
        }
        public static Int32 BaudrateRFIDPort
        {
            get { return Baudrate_RFIDPort; }
            set
            {
                if (Baudrate_RFIDPort != value)
                {
                    Baudrate_RFIDPort = value;
                    WriteIniFile();
                }
            }
        }
        public static Parity ParityRFIDPort
        {
            get { return Parity_RFIDPort; }
            set
            {
                if (Parity_RFIDPort != value)
                {
                    Parity_RFIDPort = value;
                    WriteIniFile();
                }
            }
        }
        public static Int32 DatenBitsRFIDPort
        {
            get { return DatenBits_RFIDPort; }
            set
            {
                if (DatenBits_RFIDPort != value)
                {
                    DatenBits_RFIDPort = value;
                    WriteIniFile();
                }
            }
        }
        public static StopBits StopBitsRFIDPort
        {
            get { return StopBits_RFIDPort; }
            set
            {
                if (StopBits_RFIDPort != value)
                {
                    StopBits_RFIDPort = value;
                    WriteIniFile();
                }
            }
        }

        /// <summary>
        /// The PC group is the last element group in the file, both when it is written and when it
        /// is read.
        /// </summary>
        public static String PortNamePcPort
        {
            get { return PortName_PcPort; }
            set
            {
                if (PortName_PcPort != value)
                {
                    PortName_PcPort = value;
                    WriteIniFile();
                }
            }
        }
        public static Int32 BaudratePcPort
        {
            get { return Baudrate_PcPort; }
            set
            {
                if (Baudrate_PcPort != value)
                {
                    Baudrate_PcPort = value;
                    WriteIniFile();
                }
            }
        }
        public static Parity ParityPcPort
        {
            get { return Parity_PcPort; }
            set
            {
                if (Parity_PcPort != value)
                {
                    Parity_PcPort = value;
                    WriteIniFile();
                }
            }
        }
        public static Int32 DatenBitsPcPort
        {
            get { return DatenBits_PcPort; }
            set
            {
                if (DatenBits_PcPort != value)
                {
                    DatenBits_PcPort = value;
                    WriteIniFile();
                }
            }
        }
        public static StopBits StopBitsPcPort
        {
            get { return StopBits_PcPort; }
            set
            {
                if (StopBits_PcPort != value)
                {
                    StopBits_PcPort = value;
                    WriteIniFile();
                }
            }
        }
        
        /******************************************************************
        * c o n s t r u c t o r                                           *
        ******************************************************************/
        static IniConfig()
        {
            // Runs once, before the first access to any static member. Because ReadIniFile ends
            // with WriteIniFile, that first access also rewrites the file.
            ReadIniFile();
        }

        /******************************************************************
       * p u b l i c   M e t h o d                                       *
       ******************************************************************/
        public static void ReadIniFile()
        {
            // Parses the file, copies each found value into its field and finally rewrites the
            // file. Fields are assigned directly rather than through the properties, so the
            // setters do not save the file once per value during loading.
            XmlDocument xDoc = new XmlDocument();
            System.Xml.XmlReader reader = null;
            try
            {
                System.Xml.XmlReaderSettings settings = new XmlReaderSettings();
                // The schema from Konstanten is attached to the reader settings. A document that
                // cannot be loaded with these settings throws inside Load and ends up in the
                // catch.
                settings.ValidationType = ValidationType.Auto;
                settings.Schemas.Add(null, Konstanten.PathXSDSchemaIniConfig);

                System.Xml.XmlTextReader textReader = new System.Xml.XmlTextReader(Konstanten.PathXMLIniConfig);
                // With no resolver, external resources referenced by the file are not fetched
                // while reading.
                textReader.XmlResolver = null;
                reader = System.Xml.XmlReader.Create(textReader, settings);

                // Loads the whole document before any value is copied. If this throws, no field
                // changes and WriteIniFile saves the defaults.
                xDoc.Load(reader);
                XmlNamespaceManager nsmgr = new XmlNamespaceManager(xDoc.NameTable);
                // The prefix is only a local alias; the paths match on the namespace "Miteza",
                // which WriteIniFile uses for every element.
                nsmgr.AddNamespace(IniConfig.PREFIX, "Miteza");

                // SelectSingleNode returns the first match, or null if the path does not exist.
                // The elements are read in the same group order WriteIniFile writes them:
                // SystemDat, SerMessPort, SerScanerPort, DatenbankDat, PrueferDat, SerDruckerPort,
                // SerRFIDPort, SerPcPort.
                XmlNode attr = xDoc.SelectSingleNode("/IniConfig:IniConfig/IniConfig:SystemDat/IniConfig:Sprache", nsmgr);
                // An empty element keeps the current default. If the element is missing, attr is
                // null and only that field keeps its default; reading goes on with the next one.
                if (attr != null && attr.InnerText != "")
                {
                    System_Sprache = UnEscapeXML(attr.InnerText);
                }
                attr = xDoc.SelectSingleNode("/IniConfig:IniConfig/IniConfig:SystemDat/IniConfig:Passwort", nsmgr);
                if (attr != null && attr.InnerText != "")
                {
                    System_Passwort = UnEscapeXML(attr.InnerText);
                }
                attr = xDoc.SelectSingleNode("/IniConfig:IniConfig/IniConfig:SystemDat/IniConfig:Testintervall", nsmgr);
                if (attr != null && attr.InnerText != "")
                {
                    // A bad number stops the read at this point. For example, "70000" throws an
                    // OverflowException. Sprache and Passwort have already been taken, every later
                    // field keeps its default, and the final WriteIniFile then saves those
                    // defaults over the values that were not read.
                    System_Testintervall = Convert.ToUInt16(attr.InnerText);
                }
                attr = xDoc.SelectSingleNode("/IniConfig:IniConfig/IniConfig:SystemDat/IniConfig:Einstellung", nsmgr);
                if (attr != null && attr.InnerText != "")
                {
                    System_Einstellung = Convert.ToUInt16(attr.InnerText);
                }
                attr = xDoc.SelectSingleNode("/IniConfig:IniConfig/IniConfig:SystemDat/IniConfig:DateNextTest", nsmgr);
                if (attr != null && attr.InnerText != "")
                {
                    // The text is the UTC time written with format "s", which carries no zone, so
                    // Convert.ToDateTime yields an unspecified Kind. ToLocalTime treats an
                    // unspecified Kind as UTC. Example: local 10:00 at UTC+1 is written as 09:00,
                    // read as 09:00 and shown again as 10:00.
                    System_DateNextTest = Convert.ToDateTime(attr.InnerText).ToLocalTime();
                }
                attr = xDoc.SelectSingleNode("/IniConfig:IniConfig/IniConfig:SystemDat/IniConfig:AlleAnzeigen", nsmgr);
                if (attr != null && attr.InnerText != "")
                {
                    // Convert.ToBoolean accepts "true" and "false" in any letter case. Other text
                    // throws and ends the read.
                    System_AlleAnzeigen = Convert.ToBoolean(attr.InnerText);
                }

                attr = xDoc.SelectSingleNode("/IniConfig:IniConfig/IniConfig:SerMessPort/IniConfig:BaudrateMessPort", nsmgr);
                if (attr != null && attr.InnerText != "")
                {
                    // No range check is applied. Any text that parses as an Int32 becomes the baud
                    // rate, and text that does not parse ends the read.
                    Baudrate_MessPort = Convert.ToInt32(attr.InnerText);
                }
                attr = xDoc.SelectSingleNode("/IniConfig:IniConfig/IniConfig:SerMessPort/IniConfig:ParityMessPort", nsmgr);
                if (attr != null && attr.InnerText != "")
                {
                    // The comparison is exact and case-sensitive, so "even" in the file becomes
                    // Parity.None, not Even.
                    Parity_MessPort = ParityAnalysis(attr.InnerText);
                }
                attr = xDoc.SelectSingleNode("/IniConfig:IniConfig/IniConfig:SerMessPort/IniConfig:DatenBitsMessPort", nsmgr);
                if (attr != null && attr.InnerText != "")
                {
                    DatenBits_MessPort = Convert.ToInt32(attr.InnerText);
                }
                attr = xDoc.SelectSingleNode("/IniConfig:IniConfig/IniConfig:SerMessPort/IniConfig:StopBitsMessPort", nsmgr);
                if (attr != null && attr.InnerText != "")
                {
                    // Only "None", "One" and "Two" are recognised; any other name becomes
                    // StopBits.None.
                    StopBits_MessPort = StopBitsAnalysis(attr.InnerText);
                }
                attr = xDoc.SelectSingleNode("/IniConfig:IniConfig/IniConfig:SerMessPort/IniConfig:PortNameMessPort", nsmgr);
                if (attr != null && attr.InnerText != "")
                {
                    // Unlike the text fields of SystemDat, DatenbankDat and PrueferDat, the port
                    // name is taken from InnerText as it stands.
                    PortName_MessPort = attr.InnerText;
                }

                attr = xDoc.SelectSingleNode("/IniConfig:IniConfig/IniConfig:SerScanerPort/IniConfig:BaudrateScanerPort", nsmgr);
                if (attr != null && attr.InnerText != "")
                {
                    Baudrate_ScanerPort = Convert.ToInt32(attr.InnerText);
                }
                attr = xDoc.SelectSingleNode("/IniConfig:IniConfig/IniConfig:SerScanerPort/IniConfig:ParityScanerPort", nsmgr);
                if (attr != null && attr.InnerText != "")
                {
                    Parity_ScanerPort = ParityAnalysis(attr.InnerText);
                }
                attr = xDoc.SelectSingleNode("/IniConfig:IniConfig/IniConfig:SerScanerPort/IniConfig:DatenBitsScanerPort", nsmgr);
                if (attr != null && attr.InnerText != "")
                {
                    DatenBits_ScanerPort = Convert.ToInt32(attr.InnerText);
                }
                attr = xDoc.SelectSingleNode("/IniConfig:IniConfig/IniConfig:SerScanerPort/IniConfig:StopBitsScanerPort", nsmgr);
                if (attr != null && attr.InnerText != "")
                {
                    StopBits_ScanerPort = StopBitsAnalysis(attr.InnerText);
                }
                attr = xDoc.SelectSingleNode("/IniConfig:IniConfig/IniConfig:SerScanerPort/IniConfig:PortNameScanerPort", nsmgr);
                if (attr != null && attr.InnerText != "")
                {
                    PortName_ScanerPort = attr.InnerText;
                }

                attr = xDoc.SelectSingleNode("/IniConfig:IniConfig/IniConfig:DatenbankDat/IniConfig:DBPath", nsmgr);
                if (attr != null && attr.InnerText != "")
                {
                    // The database, customer and Pruefer strings go through UnEscapeXML before
                    // they are stored.
                    DB_Path = UnEscapeXML(attr.InnerText);
                }
                attr = xDoc.SelectSingleNode("/IniConfig:IniConfig/IniConfig:DatenbankDat/IniConfig:DBName", nsmgr);
                if (attr != null && attr.InnerText != "")
                {
                    DB_Name = UnEscapeXML(attr.InnerText);
                }
                attr = xDoc.SelectSingleNode("/IniConfig:IniConfig/IniConfig:DatenbankDat/IniConfig:KundenName", nsmgr);
                if (attr != null && attr.InnerText != "")
                {
                    DB_KundenName = UnEscapeXML(attr.InnerText);
                }
                attr = xDoc.SelectSingleNode("/IniConfig:IniConfig/IniConfig:DatenbankDat/IniConfig:KundenIndex", nsmgr);
                if (attr != null && attr.InnerText != "")
                {
                    // A value beyond the Int64 range throws an OverflowException and ends the read
                    // here.
                    DB_KundenIndex = Convert.ToInt64(attr.InnerText);
                }
                attr = xDoc.SelectSingleNode("/IniConfig:IniConfig/IniConfig:DatenbankDat/IniConfig:CountKundenRow", nsmgr);
                if (attr != null && attr.InnerText != "")
                {
                    DB_CountKundenRow = Convert.ToInt32(attr.InnerText);
                }


                attr = xDoc.SelectSingleNode("/IniConfig:IniConfig/IniConfig:PrueferDat/IniConfig:Firma", nsmgr);
                if (attr != null && attr.InnerText != "")
                {
                    Pruefer_Firma = UnEscapeXML(attr.InnerText);
                }
                attr = xDoc.SelectSingleNode("/IniConfig:IniConfig/IniConfig:PrueferDat/IniConfig:PLZ_Ort", nsmgr);
                if (attr != null && attr.InnerText != "")
                {
                    Pruefer_PLZ_Ort = UnEscapeXML(attr.InnerText);
                }
                attr = xDoc.SelectSingleNode("/IniConfig:IniConfig/IniConfig:PrueferDat/IniConfig:Auftrags_Nr", nsmgr);
                if (attr != null && attr.InnerText != "")
                {
                    Pruefer_Auftrags_Nr = UnEscapeXML(attr.InnerText);
                }
                attr = xDoc.SelectSingleNode("/IniConfig:IniConfig/IniConfig:PrueferDat/IniConfig:Pruefer", nsmgr);
                if (attr != null && attr.InnerText != "")
                {
                    Pruefer_Pruefer = UnEscapeXML(attr.InnerText);
                }

                attr = xDoc.SelectSingleNode("/IniConfig:IniConfig/IniConfig:SerDruckerPort/IniConfig:BaudrateDruckerPort", nsmgr);
                if (attr != null && attr.InnerText != "")
                {
                    Baudrate_DruckerPort = Convert.ToInt32(attr.InnerText);
                }
                attr = xDoc.SelectSingleNode("/IniConfig:IniConfig/IniConfig:SerDruckerPort/IniConfig:ParityDruckerPort", nsmgr);
                if (attr != null && attr.InnerText != "")
                {
                    Parity_DruckerPort = ParityAnalysis(attr.InnerText);
                }
                attr = xDoc.SelectSingleNode("/IniConfig:IniConfig/IniConfig:SerDruckerPort/IniConfig:DatenBitsDruckerPort", nsmgr);
                if (attr != null && attr.InnerText != "")
                {
                    DatenBits_DruckerPort = Convert.ToInt32(attr.InnerText);
                }
                attr = xDoc.SelectSingleNode("/IniConfig:IniConfig/IniConfig:SerDruckerPort/IniConfig:StopBitsDruckerPort", nsmgr);
                if (attr != null && attr.InnerText != "")
                {
                    StopBits_DruckerPort = StopBitsAnalysis(attr.InnerText);
                }
                attr = xDoc.SelectSingleNode("/IniConfig:IniConfig/IniConfig:SerDruckerPort/IniConfig:PortNameDruckerPort", nsmgr);
                if (attr != null && attr.InnerText != "")
                {
                    PortName_DruckerPort = attr.InnerText;
                }
                attr = xDoc.SelectSingleNode("/IniConfig:IniConfig/IniConfig:SerDruckerPort/IniConfig:BTDeviceNameDruckerPort", nsmgr);
                if (attr != null && attr.InnerText != "")
                {
                    // The Bluetooth values are taken as they stand, like the port names.
                    BTDeviceName_DruckerPort = attr.InnerText;
                }
                attr = xDoc.SelectSingleNode("/IniConfig:IniConfig/IniConfig:SerDruckerPort/IniConfig:BTDeviceAdresseDruckerPort", nsmgr);
                if (attr != null && attr.InnerText != "")
                {
                    BTDeviceAdresse_DruckerPort = attr.InnerText;
                }
                attr = xDoc.SelectSingleNode("/IniConfig:IniConfig/IniConfig:SerDruckerPort/IniConfig:BTDevicePinCodeDruckerPort", nsmgr);
                if (attr != null && attr.InnerText != "")
                {
                    BTDevicePinCode_DruckerPort = attr.InnerText;
                }

                attr = xDoc.SelectSingleNode("/IniConfig:IniConfig/IniConfig:SerRFIDPort/IniConfig:BaudrateRFIDPort", nsmgr);
                if (attr != null && attr.InnerText != "")
                {
                    Baudrate_RFIDPort = Convert.ToInt32(attr.InnerText);
                }
                attr = xDoc.SelectSingleNode("/IniConfig:IniConfig/IniConfig:SerRFIDPort/IniConfig:ParityRFIDPort", nsmgr);
                if (attr != null && attr.InnerText != "")
                {
                    Parity_RFIDPort = ParityAnalysis(attr.InnerText);
                }
                attr = xDoc.SelectSingleNode("/IniConfig:IniConfig/IniConfig:SerRFIDPort/IniConfig:DatenBitsRFIDPort", nsmgr);
                if (attr != null && attr.InnerText != "")
                {
                    DatenBits_RFIDPort = Convert.ToInt32(attr.InnerText);
                }
                attr = xDoc.SelectSingleNode("/IniConfig:IniConfig/IniConfig:SerRFIDPort/IniConfig:StopBitsRFIDPort", nsmgr);
                if (attr != null && attr.InnerText != "")
                {
                    StopBits_RFIDPort = StopBitsAnalysis(attr.InnerText);
                }
                attr = xDoc.SelectSingleNode("/IniConfig:IniConfig/IniConfig:SerRFIDPort/IniConfig:PortNameRFIDPort", nsmgr);
                if (attr != null && attr.InnerText != "")
                {
                    PortName_RFIDPort = attr.InnerText;
                }

                attr = xDoc.SelectSingleNode("/IniConfig:IniConfig/IniConfig:SerPcPort/IniConfig:BaudratePcPort", nsmgr);
                if (attr != null && attr.InnerText != "")
                {
                    Baudrate_PcPort = Convert.ToInt32(attr.InnerText);
                }
                attr = xDoc.SelectSingleNode("/IniConfig:IniConfig/IniConfig:SerPcPort/IniConfig:ParityPcPort", nsmgr);
                if (attr != null && attr.InnerText != "")
                {
                    // Parity for the PC port uses the same exact-name mapping as the other ports.
                    Parity_PcPort = ParityAnalysis(attr.InnerText);
                }
                attr = xDoc.SelectSingleNode("/IniConfig:IniConfig/IniConfig:SerPcPort/IniConfig:DatenBitsPcPort", nsmgr);
                if (attr != null && attr.InnerText != "")
                {
                    DatenBits_PcPort = Convert.ToInt32(attr.InnerText);
                }
                attr = xDoc.SelectSingleNode("/IniConfig:IniConfig/IniConfig:SerPcPort/IniConfig:StopBitsPcPort", nsmgr);
                if (attr != null && attr.InnerText != "")
                {
                    StopBits_PcPort = StopBitsAnalysis(attr.InnerText);
                }
                attr = xDoc.SelectSingleNode("/IniConfig:IniConfig/IniConfig:SerPcPort/IniConfig:PortNamePcPort", nsmgr);
                if (attr != null && attr.InnerText != "")
                {
                    // Last value read. Any exception before this point leaves this and all later
                    // fields at their defaults.
                    PortName_PcPort = attr.InnerText;
                }

            }
            catch (Exception)
            {
                // On error the values read so far and the defaults stay in use.
            }
            // The reader is closed also after an exception, so WriteIniFile can write the file.
            finally { if (reader != null) reader.Close(); }
            // Rewrite IniConfig.xml file with (again) or new added items, for backward compatibility!!
            WriteIniFile();
        }


        public static void WriteIniFile()
        {
            // Builds a new document from the current fields on every call. It never merges with
            // the existing file, so elements that this code does not write disappear from the file
            // after the first save.
            XmlDocument doc = new XmlDocument();

            XmlDeclaration xmldecl = doc.CreateXmlDeclaration("1.0", "utf-8", string.Empty);
            doc.AppendChild(xmldecl);
            // Creates the root as IniConfig:IniConfig in the namespace "Miteza". Every child uses
            // the same prefix and namespace, which is what the XPath queries in ReadIniFile
            // expect.
            XmlElement ini = doc.CreateElement(IniConfig.PREFIX, IniConfig.PREFIX, "Miteza");
            doc.AppendChild(ini);

            XmlElement system = doc.CreateElement(IniConfig.PREFIX, "SystemDat", "Miteza");
            ini.AppendChild(system);
            XmlElement systemSprache = doc.CreateElement(IniConfig.PREFIX, "Sprache", "Miteza");
            // Every element is written even when its value is empty. Example: after SystemSprache
            // = "" the Sprache element is empty, and the next ReadIniFile leaves the field at its
            // default. If the field was set to null, ToString throws a NullReferenceException
            // here, outside the try around Save, so the exception reaches the setter's caller.
            systemSprache.InnerText = System_Sprache.ToString();
            system.AppendChild(systemSprache);
            XmlElement systempasswort = doc.CreateElement(IniConfig.PREFIX, "Passwort", "Miteza");
            systempasswort.InnerText = System_Passwort.ToString();
            system.AppendChild(systempasswort);
            XmlElement systemTestintervall = doc.CreateElement(IniConfig.PREFIX, "Testintervall", "Miteza");
            systemTestintervall.InnerText = System_Testintervall.ToString();
            system.AppendChild(systemTestintervall);
            XmlElement systemEinstellung = doc.CreateElement(IniConfig.PREFIX, "Einstellung", "Miteza");
            systemEinstellung.InnerText = System_Einstellung.ToString();
            system.AppendChild(systemEinstellung);
            XmlElement systemDateNextTest = doc.CreateElement(IniConfig.PREFIX, "DateNextTest", "Miteza");
            // Converted to UTC and written in the sortable format "s", for example
            // "2000-01-01T09:00:00", without a zone suffix. ReadIniFile relies on this when it
            // converts the value back with ToLocalTime.
            systemDateNextTest.InnerText = System_DateNextTest.ToUniversalTime().ToString("s");
            system.AppendChild(systemDateNextTest);
            XmlElement systemAlleAnzeigen = doc.CreateElement(IniConfig.PREFIX, "AlleAnzeigen", "Miteza");
            // Boolean.ToString gives "True" or "False"; lower-casing stores "true" or "false".
            systemAlleAnzeigen.InnerText = System_AlleAnzeigen.ToString().ToLower();
            system.AppendChild(systemAlleAnzeigen);

            XmlElement serMessPort = doc.CreateElement(IniConfig.PREFIX, "SerMessPort", "Miteza");
            ini.AppendChild(serMessPort);
            XmlElement serMessPortBaudrate = doc.CreateElement(IniConfig.PREFIX, "BaudrateMessPort", "Miteza");
            serMessPortBaudrate.InnerText = Baudrate_MessPort.ToString();
            serMessPort.AppendChild(serMessPortBaudrate);
            XmlElement serMessPortParity = doc.CreateElement(IniConfig.PREFIX, "ParityMessPort", "Miteza");
            // Enum ToString writes the member name, for example "Even". ParityAnalysis expects
            // exactly these names when reading.
            serMessPortParity.InnerText = Parity_MessPort.ToString();
            serMessPort.AppendChild(serMessPortParity);
            XmlElement serMessPortDatenBits = doc.CreateElement(IniConfig.PREFIX, "DatenBitsMessPort", "Miteza");
            serMessPortDatenBits.InnerText = DatenBits_MessPort.ToString();
            serMessPort.AppendChild(serMessPortDatenBits);
            XmlElement serMessPortStopBits = doc.CreateElement(IniConfig.PREFIX, "StopBitsMessPort", "Miteza");
            // Written as "One", "Two", "None" or "OnePointFive"; StopBitsAnalysis maps all but the
            // first three to None.
            serMessPortStopBits.InnerText = StopBits_MessPort.ToString();
            serMessPort.AppendChild(serMessPortStopBits);
            XmlElement serMessPortPort = doc.CreateElement(IniConfig.PREFIX, "PortNameMessPort", "Miteza");
            // The string is assigned as given; XmlDocument escapes markup characters itself on
            // save.
            serMessPortPort.InnerText = PortName_MessPort;
            serMessPort.AppendChild(serMessPortPort);

            XmlElement serScanerPort = doc.CreateElement(IniConfig.PREFIX, "SerScanerPort", "Miteza");
            ini.AppendChild(serScanerPort);
            XmlElement serScanerPortBaudrate = doc.CreateElement(IniConfig.PREFIX, "BaudrateScanerPort", "Miteza");
            serScanerPortBaudrate.InnerText = Baudrate_ScanerPort.ToString();
            serScanerPort.AppendChild(serScanerPortBaudrate);
            XmlElement serScanerPortParity = doc.CreateElement(IniConfig.PREFIX, "ParityScanerPort", "Miteza");
            serScanerPortParity.InnerText = Parity_ScanerPort.ToString();
            serScanerPort.AppendChild(serScanerPortParity);
            XmlElement serScanerPortDatenBits = doc.CreateElement(IniConfig.PREFIX, "DatenBitsScanerPort", "Miteza");
            serScanerPortDatenBits.InnerText = DatenBits_ScanerPort.ToString();
            serScanerPort.AppendChild(serScanerPortDatenBits);
            XmlElement serScanerPortStopBits = doc.CreateElement(IniConfig.PREFIX, "StopBitsScanerPort", "Miteza");
            serScanerPortStopBits.InnerText = StopBits_ScanerPort.ToString();
            serScanerPort.AppendChild(serScanerPortStopBits);
            XmlElement serScanerPortPort = doc.CreateElement(IniConfig.PREFIX, "PortNameScanerPort", "Miteza");
            serScanerPortPort.InnerText = PortName_ScanerPort;
            serScanerPort.AppendChild(serScanerPortPort);

            // The database group comes after the two serial groups here and in ReadIniFile.
            XmlElement datenbank = doc.CreateElement(IniConfig.PREFIX, "DatenbankDat", "Miteza");
            ini.AppendChild(datenbank);
            XmlElement datenbankDBPath = doc.CreateElement(IniConfig.PREFIX, "DBPath", "Miteza");
            datenbankDBPath.InnerText = DB_Path.ToString();
            datenbank.AppendChild(datenbankDBPath);
            XmlElement datenbankDBName = doc.CreateElement(IniConfig.PREFIX, "DBName", "Miteza");
            datenbankDBName.InnerText = DB_Name.ToString();
            datenbank.AppendChild(datenbankDBName);
            XmlElement datenbankKundenName = doc.CreateElement(IniConfig.PREFIX, "KundenName", "Miteza");
            datenbankKundenName.InnerText = DB_KundenName.ToString();
            datenbank.AppendChild(datenbankKundenName);
            XmlElement datenbankKundenIndex = doc.CreateElement(IniConfig.PREFIX, "KundenIndex", "Miteza");
            datenbankKundenIndex.InnerText = DB_KundenIndex.ToString();
            datenbank.AppendChild(datenbankKundenIndex);
            XmlElement datenbankCountKundenRow = doc.CreateElement(IniConfig.PREFIX, "CountKundenRow", "Miteza");
            datenbankCountKundenRow.InnerText = DB_CountKundenRow.ToString();
            datenbank.AppendChild(datenbankCountKundenRow);

            XmlElement pruefer = doc.CreateElement(IniConfig.PREFIX, "PrueferDat", "Miteza");
            ini.AppendChild(pruefer);
            XmlElement prueferFirma = doc.CreateElement(IniConfig.PREFIX, "Firma", "Miteza");
            prueferFirma.InnerText = Pruefer_Firma.ToString();
            pruefer.AppendChild(prueferFirma);
            XmlElement prueferPLZ_Ort = doc.CreateElement(IniConfig.PREFIX, "PLZ_Ort", "Miteza");
            prueferPLZ_Ort.InnerText = Pruefer_PLZ_Ort.ToString();
            pruefer.AppendChild(prueferPLZ_Ort);
            XmlElement prueferAuftrags_Nr = doc.CreateElement(IniConfig.PREFIX, "Auftrags_Nr", "Miteza");
            prueferAuftrags_Nr.InnerText = Pruefer_Auftrags_Nr.ToString();
            pruefer.AppendChild(prueferAuftrags_Nr);
            XmlElement prueferPruefer = doc.CreateElement(IniConfig.PREFIX, "Pruefer", "Miteza");
            prueferPruefer.InnerText = Pruefer_Pruefer.ToString();
            pruefer.AppendChild(prueferPruefer);
            
            // The printer group is written with all eight values, including empty Bluetooth
            // strings.
            XmlElement serDruckerPort = doc.CreateElement(IniConfig.PREFIX, "SerDruckerPort", "Miteza");
            ini.AppendChild(serDruckerPort);
            XmlElement serDruckerPortBaudrate = doc.CreateElement(IniConfig.PREFIX, "BaudrateDruckerPort", "Miteza");
            serDruckerPortBaudrate.InnerText = Baudrate_DruckerPort.ToString();
            serDruckerPort.AppendChild(serDruckerPortBaudrate);
            XmlElement serDruckerPortParity = doc.CreateElement(IniConfig.PREFIX, "ParityDruckerPort", "Miteza");
            serDruckerPortParity.InnerText = Parity_DruckerPort.ToString();
            serDruckerPort.AppendChild(serDruckerPortParity);
            XmlElement serDruckerPortDatenBits = doc.CreateElement(IniConfig.PREFIX, "DatenBitsDruckerPort", "Miteza");
            serDruckerPortDatenBits.InnerText = DatenBits_DruckerPort.ToString();
            serDruckerPort.AppendChild(serDruckerPortDatenBits);
            XmlElement serDruckerPortStopBits = doc.CreateElement(IniConfig.PREFIX, "StopBitsDruckerPort", "Miteza");
            serDruckerPortStopBits.InnerText = StopBits_DruckerPort.ToString();
            serDruckerPort.AppendChild(serDruckerPortStopBits);
            XmlElement serDruckerPortPort = doc.CreateElement(IniConfig.PREFIX, "PortNameDruckerPort", "Miteza");
            serDruckerPortPort.InnerText = PortName_DruckerPort;
            serDruckerPort.AppendChild(serDruckerPortPort);
            XmlElement serDruckerPortBTName = doc.CreateElement(IniConfig.PREFIX, "BTDeviceNameDruckerPort", "Miteza");
            serDruckerPortBTName.InnerText = BTDeviceName_DruckerPort;
            serDruckerPort.AppendChild(serDruckerPortBTName);
            XmlElement serDruckerPortBTAdresse = doc.CreateElement(IniConfig.PREFIX, "BTDeviceAdresseDruckerPort", "Miteza");
            serDruckerPortBTAdresse.InnerText = BTDeviceAdresse_DruckerPort;
            serDruckerPort.AppendChild(serDruckerPortBTAdresse);
            XmlElement serDruckerPortBTPinCode = doc.CreateElement(IniConfig.PREFIX, "BTDevicePinCodeDruckerPort", "Miteza");
            serDruckerPortBTPinCode.InnerText = BTDevicePinCode_DruckerPort;
            serDruckerPort.AppendChild(serDruckerPortBTPinCode);

            XmlElement serRFIDPort = doc.CreateElement(IniConfig.PREFIX, "SerRFIDPort", "Miteza");
            ini.AppendChild(serRFIDPort);
            XmlElement serRFIDPortBaudrate = doc.CreateElement(IniConfig.PREFIX, "BaudrateRFIDPort", "Miteza");
            serRFIDPortBaudrate.InnerText = Baudrate_RFIDPort.ToString();
            serRFIDPort.AppendChild(serRFIDPortBaudrate);
            XmlElement serRFIDPortParity = doc.CreateElement(IniConfig.PREFIX, "ParityRFIDPort", "Miteza");
            serRFIDPortParity.InnerText = Parity_RFIDPort.ToString();
            serRFIDPort.AppendChild(serRFIDPortParity);
            XmlElement serRFIDPortDatenBits = doc.CreateElement(IniConfig.PREFIX, "DatenBitsRFIDPort", "Miteza");
            serRFIDPortDatenBits.InnerText = DatenBits_RFIDPort.ToString();
            serRFIDPort.AppendChild(serRFIDPortDatenBits);
            XmlElement serRFIDPortStopBits = doc.CreateElement(IniConfig.PREFIX, "StopBitsRFIDPort", "Miteza");
            serRFIDPortStopBits.InnerText = StopBits_RFIDPort.ToString();
            serRFIDPort.AppendChild(serRFIDPortStopBits);
            XmlElement serRFIDPortPort = doc.CreateElement(IniConfig.PREFIX, "PortNameRFIDPort", "Miteza");
            serRFIDPortPort.InnerText = PortName_RFIDPort;
            serRFIDPort.AppendChild(serRFIDPortPort);

            // The PC group is appended last, after the RFID group.
            XmlElement serPcPort = doc.CreateElement(IniConfig.PREFIX, "SerPcPort", "Miteza");
            ini.AppendChild(serPcPort);
            XmlElement serPcPortBaudrate = doc.CreateElement(IniConfig.PREFIX, "BaudratePcPort", "Miteza");
            serPcPortBaudrate.InnerText = Baudrate_PcPort.ToString();
            serPcPort.AppendChild(serPcPortBaudrate);
            XmlElement serPcPortParity = doc.CreateElement(IniConfig.PREFIX, "ParityPcPort", "Miteza");
            serPcPortParity.InnerText = Parity_PcPort.ToString();
            serPcPort.AppendChild(serPcPortParity);
            XmlElement serPcPortDatenBits = doc.CreateElement(IniConfig.PREFIX, "DatenBitsPcPort", "Miteza");
            serPcPortDatenBits.InnerText = DatenBits_PcPort.ToString();
            serPcPort.AppendChild(serPcPortDatenBits);
            XmlElement serPcPortStopBits = doc.CreateElement(IniConfig.PREFIX, "StopBitsPcPort", "Miteza");
            serPcPortStopBits.InnerText = StopBits_PcPort.ToString();
            serPcPort.AppendChild(serPcPortStopBits);
            XmlElement serPcPortPort = doc.CreateElement(IniConfig.PREFIX, "PortNamePcPort", "Miteza");
            serPcPortPort.InnerText = PortName_PcPort;
            serPcPort.AppendChild(serPcPortPort);

            try
            {
                // A failure to save, for example on a locked or read-only file, is swallowed. The
                // new values stay in memory only, and the file keeps its previous content.
                doc.Save(Konstanten.PathXMLIniConfig);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Maps a saved parity name back to the enum with exact, case-sensitive comparisons.
        /// "None", "Odd" and "Even" map to themselves, and any other text, including null, "Mark"
        /// and "Space", returns Parity.None.
        /// </summary>
        public static Parity ParityAnalysis(String analyze)
        {
            if (analyze == "None") return Parity.None;
            else if (analyze == "Odd") return Parity.Odd;
            else if (analyze == "Even") return Parity.Even;
            else return Parity.None;
        }

        /// <summary>
        /// Maps a saved stop-bits name back to the enum with exact, case-sensitive comparisons.
        /// "None", "One" and "Two" map to themselves, and everything else returns StopBits.None.
        /// </summary>
        public static StopBits StopBitsAnalysis(String analyze)
        {
            if (analyze == "None") return StopBits.None;
            else if (analyze == "One") return StopBits.One;
            else if (analyze == "Two") return StopBits.Two;
            else return StopBits.None;
        }

        /// <summary>
        /// Replaces the five markup characters with entity strings. The double quote becomes the
        /// string "&amp;qout;", which UnEscapeXML turns back into a quote, so the two methods
        /// reverse each other. Example: say "hi" becomes say &amp;qout;hi&amp;qout;. A null
        /// argument throws on the first Replace.
        /// </summary>
        public static String EscapeXML(String writestring)
        {
            // The ampersand is replaced first; done later, it would also turn the ampersands of
            // the entities just inserted into "&amp;". Example: "a<b" gives "a&lt;b", not
            // "a&amp;lt;b".
            writestring = writestring.Replace("&", "&amp;");
            writestring = writestring.Replace("<", "&lt;");
            writestring = writestring.Replace(">", "&gt;");
            writestring = writestring.Replace("\"", "&qout;");
            writestring = writestring.Replace("'", "&apos;");
            return writestring;
        }

        /// <summary>
        /// Reverses EscapeXML with the same entity strings. Example: "&amp;lt;b&amp;gt;" becomes
        /// "&lt;b&gt;". Text that contains no entities is returned unchanged.
        /// </summary>
        public static String UnEscapeXML(String readstring)
        {
            readstring = readstring.Replace("&lt;", "<");
            readstring = readstring.Replace("&gt;", ">");
            readstring = readstring.Replace("&qout;", "\"");
            readstring = readstring.Replace("&apos;", "'");
            // The ampersand entity is replaced last, so text such as "&amp;lt;" becomes "&lt;" and
            // is not decoded twice into "<".
            readstring = readstring.Replace("&amp;", "&");
            return readstring;
        }
        private IniConfig()
        {
        } // we don't want someone instantiating this class
        /// <summary>
        /// Six plain-text password slots, all starting as the empty string. Only the instance in
        /// the static field of the outer class is created here.
        /// </summary>
        public class PasswordList
        {
            private String[] m_astrPassword;

            public String this[int index]
            {
                get
                {
                    // The getter does no bounds check, so an index outside 0 to 5 throws an
                    // IndexOutOfRangeException from the array.
                    return (m_astrPassword[index]);
                }
                set
                {
                    // The setter, unlike the getter, silently ignores an out-of-range index, so
                    // writing to slot 6 has no effect and raises no error.
                    if ((index >= 0) && (index < MAX_NUMBER_OF_USERS))
                    {
                        if (m_astrPassword[index] != value)
                        {
                            m_astrPassword[index] = value;
                        }
                    }
                }
            }

            public PasswordList()
            {
                m_astrPassword = new string[MAX_NUMBER_OF_USERS];
                for (int i = 0; i < MAX_NUMBER_OF_USERS; i++)
                {
                    m_astrPassword[i] = "";
                }
            }
        }
        /// <summary>
        /// Keeps per-user password hashes as Base64 strings in six slots that start empty. Its two
        /// methods hash a password and write or compare the result in the outer class's static
        /// instance, not in the instance they are called on.
        /// </summary>
        public class SecretPasswordList
        {
            private String[] m_astrPassword;
            /// <summary>
            /// These two fields hold the hash bytes and Base64 text of the last call only. Each
            /// method recomputes them before use.
            /// </summary>
            private Byte[] m_abytPassword;
            private String m_strPassword;
            /// <summary>
            /// One hash object is created per instance and shared by both methods. HashAlgorithm
            /// instances are not meant for overlapping calls, so one list should not be used from
            /// several threads at once.
            /// </summary>
            SHA256 hasher;

            public String this[int index]
            {
                get
                {
                    return (m_astrPassword[index]);
                }
                set
                {
                    if ((index >= 0) && (index < MAX_NUMBER_OF_USERS))
                    {
                        if (m_astrPassword[index] != value)
                        {
                            m_astrPassword[index] = value;
                        }
                    }
                }
            }

            public SecretPasswordList()
            {
                m_astrPassword = new string[MAX_NUMBER_OF_USERS];
                for (int i = 0; i < MAX_NUMBER_OF_USERS; i++)
                {
                    m_astrPassword[i] = "";
                }
                hasher = SHA256.Create();
            }
            public void GenerateSecretPassword(String password, int index)
            {
                // Encoding.Default decides which bytes are hashed, so the same password gives the
                // same hash only under the same default encoding. A null password throws an
                // ArgumentNullException.
                m_abytPassword = hasher.ComputeHash(Encoding.Default.GetBytes(password));
                // SHA-256 yields 32 bytes, and Base64 turns them into 44 characters ending in one
                // "=".
                m_strPassword = Convert.ToBase64String(m_abytPassword);
                // Goes through the indexer of the static instance, so an index outside 0 to 5 is
                // ignored and nothing is stored.
                m_lApplicationConfig_User_SecretPassword[index] = m_strPassword;
            }

            /// <summary>
            /// Hashes the candidate the same way as GenerateSecretPassword and compares the Base64
            /// text with the stored slot. A slot that was never set still holds "", which never
            /// equals a 44-character hash, so the result is false. An index outside 0 to 5 throws
            /// from the getter.
            /// </summary>
            public bool CompareSecretPassword(String password, int index)
            {
                m_abytPassword = hasher.ComputeHash(Encoding.Default.GetBytes(password));
                m_strPassword = Convert.ToBase64String(m_abytPassword);
                if (m_lApplicationConfig_User_SecretPassword[index] == m_strPassword)
                {
                    return (true);
                }
                return (false);
            }
        }
    }
}
