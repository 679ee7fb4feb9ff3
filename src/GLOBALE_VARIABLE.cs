/*
 * Declares, outside any namespace, the constants and plain value records the program shares: bit
 * masks marking which data sets are valid, default limits for each measurement, settings for five
 * serial ports, status-byte masks, and records that pair limits (gw_) with measured values (mw_).
 * Most *Const structs hold compile-time defaults whose names match, in upper case, the fields of
 * the matching *GwDat struct, so a limit record can be filled field by field from them. The port
 * records hold byte arrays that are null in a default struct, so their owner must allocate them,
 * and copying such a record copies only the array references, leaving both copies on the same
 * buffers.
 */
using System;
using System.IO.Ports;
using Miteza;


    //******************************************************************
    // Prüfablauf-Konstanten
    //******************************************************************
    public struct NachKennerOkConst
    {
        /// <summary>
        /// Each constant is one distinct bit, so flags combine with | and are tested with &amp;.
        /// For example, STEUER_DAT_OK | RSL_DAT_OK gives 0x3, and (flags &amp; RSL_DAT_OK) != 0
        /// tests only the second set. Bits 0 to 18 run in sequence, then PROG_DAT_OK sits alone at
        /// bit 28.
        /// </summary>
        public const UInt64 STEUER_DAT_OK        = 0x00000001; 
        public const UInt64 RSL_DAT_OK           = 0x00000002; 
        public const UInt64 RISO_DAT_OK          = 0x00000004; 
        public const UInt64 IEA_DAT_OK           = 0x00000008; 
        public const UInt64 IABL_DAT_OK          = 0x00000010; 
        public const UInt64 IB_DAT_OK            = 0x00000020; 
        public const UInt64 FUNKT_DAT_OK         = 0x00000040; 
        public const UInt64 PELV_DAT_OK          = 0x00000080; 
        public const UInt64 KABEL_DAT_OK         = 0x00000100; 
        public const UInt64 DURCHG_DAT_OK        = 0x00000200; 
        public const UInt64 SHORT_LN_PE_DAT_DAT_OK = 0x00000400;
        public const UInt64 KALIBR_DAT_OK        = 0x00000800;
        public const UInt64 SYS_DAT_OK           = 0x00001000;

        public const UInt64 MW_DAT_OK            = 0x00002000;
        public const UInt64 GW_DAT_OK            = 0x00004000;              
        public const UInt64 DEFAULT_GW_DAT_OK    = 0x00008000;
     
        public const UInt64 PRUEF_ABLAUF_OK      = 0x00010000;

        public const UInt64 SPG_PE_NETZ_DAT_OK   = 0x00020000;        
        public const UInt64 GER_VERS_DAT_OK      = 0x00040000;
  
        public const UInt64 PROG_DAT_OK          = 0x10000000;
        /// <summary>
        /// This mask covers only the low 32 bits of the UInt64. flags &amp; ~CLR_ALL_DAT_OK
        /// therefore clears every flag defined here while leaving bits 32 to 63 as they were.
        /// </summary>
        public const UInt64 CLR_ALL_DAT_OK       = 0xffffffff;

    };
    //******************************************************************
    // Schutzleiterwiederstands - Konstanten
    //******************************************************************
    public struct RSLConst
    {
        /// <summary>
        /// GW_RSL and GW_RSL_751 both hold 0.3, and the four reserve defaults are zero.
        /// </summary>
        public const float GW_RSL_MAX = 30;
        public const float GW_RSL = 0.3f;
        public const float GW_RSL_751 = 0.3f;
        public const float GW_RSLX = 0.1f;
        public const float GW_ISL_200 = 0.2f;
        public const float GW_ISL_10 = 10;
        public const float GW_LEIT_LAENGE = 5;
        public const float GW_LEIT_QUERSCH = 1.5f;
        public const float GW_MAX_RSL = 1;
        public const float GW_TEIL_LAENGE = 7.5f;
        public const float GW_RSL_RESERVE1 = 0f;
        public const float GW_RSL_RESERVE2 = 0f;
        public const float GW_RSL_RESERVE3 = 0f;
        public const float GW_RSL_RESERVE4 = 0f;
    }

    //******************************************************************
    public struct RSLGwDat
    {
        /// <summary>
        /// Field names follow RSLConst in lower case. GW_RSL_MAX, GW_ISL_200, GW_ISL_10, GW_MAX_RSL
        /// and GW_TEIL_LAENGE have no field of their own, and the single gw_isl has two candidate
        /// defaults, GW_ISL_200 (0.2) and GW_ISL_10 (10).
        /// </summary>
        public float gw_rsl; 
        public float gw_rsl_751;
        public float gw_rslx; 
        public float gw_isl;                    
        public float gw_leit_laenge;    
        public float gw_leit_quersch;             
        public float gw_rsl_reserve1;           
        public float gw_rsl_reserve2;      
        public float gw_rsl_reserve3;        
        public float gw_rsl_reserve4;        
    }

    //******************************************************************
    public struct RSLMwDat
    {
        /// <summary>
        /// Measured values and the limit gw_rsl sit in one record, so a stored result carries the
        /// limit it was taken against.
        /// </summary>
        public float mw_usl;
        public float mw_isl;
        public float mw_rsl;
        public float mw_rsl_peak;
        
        public float gw_rsl; 

        public float mw_rsl_leit_laenge;
        
        public float mw_rsl_reserve1;
        public float mw_rsl_reserve2;
        public float mw_rsl_reserve3;
        public float mw_rsl_reserve4;
    }
    //******************************************************************
    // Schutzleiterisolations - Konstanten
    //******************************************************************
    public struct RIsoConst
    {
        /// <summary>
        /// The _751 defaults differ from the plain ones: GW_SK1_751 is 2 against GW_SK1 at 1, and
        /// GW_SK2_751 is 7 against GW_SK2 at 2. All three GW_UISO_* voltages share the value 500.
        /// </summary>
        public const float GW_RISO_MAX = 100;
        public const float GW_SK1 = 1f;
        public const float GW_SK1_HEITZ = 0.3f;
        public const float GW_SK2 = 2f;  
        public const float GW_SK3 = 0.25f;  

        public const float GW_SK1_751   = 2f;
        public const float GW_SK2_751   = 7f;

        public const float GW_751_CF = 70;
        public const float GW_UISO_PRIM_PE = 500;
        public const float GW_UISO_SEK_PE  = 500;
        public const float GW_UISO_PRIM_SEK= 500;
        public const float GW_RISO_RESERVE1 = 0f;
        public const float GW_RISO_RESERVE2 = 0f;
        public const float GW_RISO_RESERVE3 = 0f;
        public const float GW_RISO_RESERVE4 = 0f;
    }

    //******************************************************************
    public struct RIsoGwDat
    {
        /// <summary>
        /// Each field matches the RIsoConst constant of the same upper-case name; GW_RISO_MAX is
        /// the only constant without a field.
        /// </summary>
        public float gw_sk1;                
        public float gw_sk1_heitz;            
        public float gw_sk2;              
        public float gw_sk3;         
       
        public float gw_sk1_751;                
        public float gw_sk2_751;                

        public float gw_751_cf;     
        public float gw_uiso_prim_pe; 
        public float gw_uiso_sek_pe;         
        public float gw_uiso_prim_sek; 
        public float gw_riso_reserve1;           
        public float gw_riso_reserve2;      
        public float gw_riso_reserve3;        
        public float gw_riso_reserve4;        
    }

    //******************************************************************
    public struct RIsoMwDat
    {
        public float mw_uiso; 
        
        public float mw_iiso;

        public float mw_riso;
        
        /// <summary>
        /// One peak value is kept per path (prim_pe, sek_pe, prim_sek), and each path has its own
        /// voltage and resistance limit below. The path names are the same as those of the
        /// PRIM_PE_ON, SEK_PE_ON and PRIM_SEK_ON masks in SysConst.
        /// </summary>
        public float mw_riso_peak_prim_pe; 
        
        public float mw_riso_peak_sek_pe;

        public float mw_riso_peak_prim_sek; 
        
        public float gw_uiso_prim_pe; 
        public float gw_riso_prim_pe;

        public float gw_uiso_sek_pe;
        public float gw_riso_sek_pe;

        public float gw_uiso_prim_sek; 
        public float gw_riso_prim_sek;

        public float mw_riso_reserve1; 
        
        public float mw_riso_reserve2;
       
        public float mw_riso_reserve3; 
       
        public float mw_riso_reserve4;
    }

    //******************************************************************
    // Schutzschirmsleiterstrom - Konstanten
    //******************************************************************
    public struct PelvConst
    {
        /// <summary>
        /// GW_UPE (25) is the only non-zero default and has the same name as PelvGwDat.gw_pelv_upe.
        /// </summary>
        public const float GW_UPE = 25;
        public const float GW_PELV_RESERVE1 = 0;
        public const float GW_PELV_RESERVE2 = 0;
        public const float GW_PELV_RESERVE3 = 0;
        public const float GW_PELV_RESERVE4 = 0;
    }

    //******************************************************************
    public struct PelvGwDat
    {
        public float gw_pelv_upe;
        public float gw_pelv_reserve1;
        public float gw_pelv_reserve2;
        public float gw_pelv_reserve3;
        public float gw_pelv_reserve4;
    }

    //******************************************************************
      public struct PelvMwDat
    {                
        public float mw_pelv_upe;          // Leerlaufspannung (ohne galvanischer Trennung)
        public float mw_pelv_upe_peak;
        public float gw_pelv_upe;          // Grenzwert f. Peak-Messung
        public float mw_pelv_reserve1;      // Reserve_1
        public float mw_pelv_reserve2;      // Reserve_2
        public float mw_pelv_reserve3;      // Reserve_3
        public float mw_pelv_reserve4;      // Reserv_4

    }

    //******************************************************************
    public struct SerDatMessPort
    {
        /// <summary>
        /// In a default struct every flag is false, every count zero and both buffers null.
        /// flag_nach_ok has the UInt64 type of the NachKennerOkConst masks.
        /// </summary>
        public bool t_ready;
        public bool r_ready;		// komplette Telegramm (TeleReady) empfangen
        public bool r_start;		// Startzeichen empfangen
        public bool flash_flag;
        public bool r_timeout;
        /// <summary>
        /// r_index and r_message_len are Int16, and their maximum of 32767 lies far above the 524
        /// bytes that SerConstMessPort gives each buffer.
        /// </summary>
        public Int16 r_index;
        public Int16 r_message_len;
        public Int16 check_sum;
        public Int32 anz_svers;
        public UInt64 flag_nach_ok;
        /// <summary>
        /// Must be created before use. T_BUF_LEN and R_BUF_LEN in SerConstMessPort are 524 bytes
        /// each.
        /// </summary>
        public byte[] t_buf;             // Senderingbuffer
        public byte[] r_buf;             //TeleBuffer
    }

    //******************************************************************
    public struct SerDatRFIDPort
    {
        /// <summary>
        /// Keeps both raw byte buffers and string forms of the last sent and received message.
        /// SerConstRFIDPort sizes each buffer at 512 bytes.
        /// </summary>
        public bool r_ready;     // Telegramm komplett empfangen (strg z)
        public bool r_timeout;


        public bool  t_ready;    // Handshake
        public string uid;
        public byte trp_type;
        
        public Int32 read_page;
        public Int32 data_len;
       
        public byte[] t_buf;         // Senderingbuffer
        public byte[] r_buf;         //Empfangsbuffer
        public string send_message;
        public string empf_message;
     }

    //******************************************************************
    // Schnittstellendatenstruktur
    //******************************************************************
    public struct SerConstMessPort
    {        
        /// <summary>
        /// These five constants have the types that System.IO.Ports.SerialPort uses for its name,
        /// rate, parity and stop bits, with DATA_BIT as a byte that widens implicitly to int. The
        /// settings here are 57600 baud, 8 data bits, even parity and one stop bit.
        /// </summary>
        public const string PORT_NAME = "COM3";
        public const int BAUD_RATE = 57600;
        public const byte DATA_BIT = 8;
        public const Parity PARITY_BIT = Parity.Even;
        public const StopBits STOP_BIT = StopBits.One;        
       
		public const int RXD_TIMEOUT = 250;

        public const int ANZ_SVERS = 3;
        public const byte ANZ_SENDELISTE = 10;
        public const int T_BUF_LEN = 524;
        public const int R_BUF_LEN = 524;

        /// <summary>
        /// DATKENN, DATA_LEN_HIGH, DATA_LEN_LOW and ANF_NACHR are the consecutive positions 0 to 3.
        /// HC_LEN equals ANF_NACHR, so a three-byte head ends exactly where ANF_NACHR starts.
        /// Adding CHECK_SUM_LEN (2), a frame laid out this way fits the 524-byte buffers while the
        /// part after the head holds at most 524 - 3 - 2 = 519 bytes.
        /// </summary>
        public const byte DATKENN = 0;
        public const byte DATA_LEN_HIGH = 1;
        public const byte DATA_LEN_LOW = 2;
        public const byte ANF_NACHR = 3;
        public const byte HC_LEN = 3;
        public const byte CHECK_SUM_LEN = 2;
    }

    //******************************************************************
    public struct SerConstPcPort
    {
        /// <summary>
        /// Runs at 9600 baud with no parity. PORT_NAME holds the same value as
        /// SerConstMessPort.PORT_NAME.
        /// </summary>
        public const string PORT_NAME = "COM3";
        public const int BAUD_RATE = 9600;
        public const byte DATA_BIT = 8;
        public const Parity PARITY_BIT = Parity.None;
        public const StopBits STOP_BIT = StopBits.One;
        public const int TXD_TIMEOUT = 250;
        public const int RXD_TIMEOUT = 250;
    }

    //******************************************************************
    public struct SerConstScanerPort
    {
        public const string PORT_NAME = "COM2";
        public const int BAUD_RATE = 9600;
        public const byte DATA_BIT = 8;
        public const Parity PARITY_BIT = Parity.None;
        public const StopBits STOP_BIT = StopBits.One;
        public const int TXD_TIMEOUT = 250;
        public const int RXD_TIMEOUT = 250;
    }

    //******************************************************************

    public struct SerConstDruckerPort
    {
        public const string PORT_NAME = "COM7";
        public const int BAUD_RATE = 115200;
        public const byte DATA_BIT = 8;
        public const Parity PARITY_BIT = Parity.None;
        public const StopBits STOP_BIT = StopBits.One;
        public const int TXD_TIMEOUT = 250;
        public const int RXD_TIMEOUT = 250;
    }

    //******************************************************************
    public struct SerConstRFIDPort
    {
        public const string PORT_NAME = "COM8";
        public const int BAUD_RATE = 19200;
        public const byte DATA_BIT = 8;
        public const Parity PARITY_BIT = Parity.None;
        public const StopBits STOP_BIT = StopBits.One;
        public const int TXD_TIMEOUT = 250;
        /// <summary>
        /// RXD_TIMEOUT and WAIT_EMPF_TIME are 3000, twelve times the 250 used by each other port
        /// set in this file.
        /// </summary>
        public const int RXD_TIMEOUT = 3000;
        public const int WAIT_EMPF_TIME = 3000;
        public const int T_BUF_LEN = 512;
        public const int R_BUF_LEN = 512;
    }
    //******************************************************************
    // System-Konstanten
    //******************************************************************
    public struct SysConst
    {
        // Default-Grenzwerte: 
        public const int GW_TEST_ZEIT = 5;
        /// <summary>
        /// Although SysGwDat stores these two as ushort, each int constant converts implicitly
        /// because it is a constant expression within ushort range (5 and 30). R_STECKER_KONST
        /// matches the float gw_r_stecker_konst.
        /// </summary>
        public const int GW_SABSCH_ZEIT = 30;
        public const float R_STECKER_KONST = 1.0f;

        //----------------------------
        // Byte 1 ...
        //----------------------------
        public const byte TEST_AKTIV = 0x01;
        /// <summary>
        /// Masks are grouped by the status byte they test, and values repeat between groups, so a
        /// mask carries meaning only against the byte of its own group.
        /// </summary>
        public const byte TEST_START_STOP = 0x02;
        public const byte MESSBER_ON = 0x04;
        public const byte TEST_UNTERBR = 0x08;
        public const byte NULL_KALIBR_OK = 0x40;
        public const byte SONDEN_KALIBR_OK = 0x80;
        //----------------------------
        // Byte 2 ...
        //----------------------------
        public const byte ERR_IDIFF = 0x01;
        public const byte ERR_IABL = 0x02;
        public const byte ERR_PE_NETZ = 0x04;
        public const byte ERR_IRISO = 0x08;

        public const byte PHASEN_ERKENNUNG_L_L = 0x80;

        /// <summary>
        /// Values repeat inside the Byte 2 group: SKL_1_ON, SKL_2_ON, SKL_3_ON and VDE_751_ON equal
        /// ERR_IDIFF, ERR_IABL, ERR_PE_NETZ and ERR_IRISO (0x01 to 0x08). These two sets therefore
        /// cannot share one byte, and SteuerDat has separate err_status and skl_status fields.
        /// </summary>
        public const byte SKL_1_ON = 0x01;
        public const byte SKL_2_ON = 0x02;
        public const byte SKL_3_ON = 0x04;

        public const byte VDE_751_ON = 0x08;
        public const byte VDE_701_702_ON = 0x10;


        public const byte PABL_ON = 0x20;
        //----------------------------
        // Byte 3 ...
        //----------------------------
        public const ushort B_ON = 0x0001;
        /// <summary>
        /// The Byte 3 masks are ushort because ROENT_M_SL_ON and ROENT_O_SL_ON use bits 8 and 9
        /// (0x0100 and 0x0200), past the range of a byte.
        /// </summary>
        public const ushort BF_ON = 0x0002;
        public const ushort CF_ON = 0x0004;
        public const ushort DEFI_ON = 0x0008;
        public const ushort DC_ON = 0x0010;
        public const ushort ANM_1_ON = 0x0020;
        public const ushort ANM_2_ON = 0x0040;
        public const ushort ANM_3_ON = 0x0080;


        public const ushort ROENT_M_SL_ON = 0x0100;
        public const ushort ROENT_O_SL_ON = 0x0200;
        //----------------------------
        // Byte 4  ...
        //----------------------------
        public const byte RSL_10A_ON = 0x01;
        public const byte AUTO_TEST_ON = 0x02;

        public const byte MESS_POL = 0x04;
        public const byte MESS_2_POL_ON = 0x08;
        //----------------------------
        // Byte 6  ...
        //----------------------------
        public const byte DIFF_MESS_ON = 0x01;
        public const byte IDIR_MESS_ON = 0x02;
        public const byte ERS_MESS_ON = 0x04;
        public const byte MESS_I_ZANGE_ON = 0x08;

        //----------------------------
        // Byte 7  ...
        //----------------------------

 
        public const byte PRIM_PE_ON = 0x01; 
        /// <summary>
        /// These three masks share their path names with the peak and limit fields of RIsoMwDat.
        /// </summary>
        public const byte SEK_PE_ON = 0x02; 
        public const byte PRIM_SEK_ON = 0x04; 


    }

    //******************************************************************
    public struct SysGwDat
    {   
        public ushort gw_test_zeit;
        public ushort gw_sabsch_zeit;
        public float gw_r_stecker_konst;
        
        public ushort sys_einstellung;
        public ushort reserve_1;
        public float reserve_2;
        public float reserve_3;
        public float reserve_4;
    }
    
    //******************************************************************
    public struct ZusatzDat
    {   
        /// <summary>
        /// ZusatzDatConst gives both fields 0, the same values as a default ZusatzDat.
        /// </summary>
        public float p_nenn;
		public UInt32 zusatz_pruef;

    }
    //******************************************************************
    public struct ZusatzDatConst
    {
        public const float P_NENN = 0.0f;
        public const UInt32 ZUSATZ_PRUEF = 0;

    }
    //******************************************************************
    public enum SetupKennung
    {
        /// <summary>
        /// Values are implicit, from ALLE = 0 to ZUSATZ_PRUEFUNG = 6, so reordering or inserting
        /// members changes the number behind every later name.
        /// </summary>
        ALLE,
        GRENZWERTE,
        PRUEFABLAUF,
        SYSTEMSETUP,
        KALIBRIERUNG,
        DATENBANK,
        ZUSATZ_PRUEFUNG,
    }

    //******************************************************************
    public struct SteuerDat
    {
        /// <summary>
        /// A const fixed at compile time from ConstDat.TEST_KENN_LEN. test_kenner itself stays null
        /// until an array is assigned.
        /// </summary>
        public const int _test_kenner_max = ConstDat.TEST_KENN_LEN;
        public byte[] test_kenner;
       	
        public ushort soll_test_zeit;
        public ushort ist_test_zeit;
        public float grenz_wert1;
        public float grenz_wert2;
        //-----------------------  
        public byte sys_status;
        public byte skl_status;
        public byte sl_status;

        public byte mess_status;
        public byte riso_status;
        /// <summary>
        /// vde751_status is a ushort, the width of the Byte 3 masks in SysConst, while the other
        /// status fields are single bytes.
        /// </summary>
        public ushort vde751_status;
        
        public byte err_status;
  
    }

    //******************************************************************
    public struct SerienNr
    {
        /// <summary>
        /// Null in a default struct; whoever fills the record must create the array.
        /// </summary>
        public byte[] s_nr;
    }

	//******************************************************************
    public struct ShortLN_PEMwDat
    {
        public float mw_short_u;
        public float mw_short_i;
        public float mw_short_r;
        public float mw_short_reserve1;
        public float mw_short_reserve2;
        public float mw_short_reserve3;
        public float mw_short_reserve4;
    }
    //******************************************************************
    public struct Spg_PE_Netz_MwDat
    {
        public float mw_spg_u;
        public float mw_spg_reserve1;
        public float mw_spg_reserve2;
        public float mw_spg_reserve3;
        public float mw_spg_reserve4;
    }
