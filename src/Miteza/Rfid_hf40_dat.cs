/*
 * Defines constants and a small record for reading and writing data pages on an RFID transponder.
 * These cover page addresses of stored data sets, an enum of read and write commands, frame
 * positions and head lengths, field sizes for device and result data, timer values, and a record
 * of reader version, tag UID and type. All members are enums, constants or plain fields, with no
 * behaviour of their own.
 */
using System;

namespace Miteza
{
    // Pageadressen fuer Speicher-Daten (im Tag-Transponder)
    public enum DatenPage {
        /// <summary>
        /// Page numbers are explicit and must stay as given. PAGE_GER_ID (3) equals
        /// ConstRfidHF40Dat.START_PAGE.
        /// </summary>
        PAGE_GER_ID             = 3,
        PAGE_PRUEF_DATUM        = 6,
        PAGE_PRUEF_ABLAUF       = 8,
        PAGE_GER_GW_DATEN       = 17,
        PAGE_INVENTAR_DATEN     = 21,
	    PAGE_ERGEBNISSE         = 60,
        PAGE_MESSWERTE          = 109,

    }

    public enum RfidBefehle
    {
        /// <summary>
        /// Values are implicit: READ_UID is 0, the eight READ_ commands are 1 to 8 and the eight
        /// WRITE_ commands are 9 to 16. Each WRITE_ therefore sits exactly 8 above its READ_
        /// counterpart, a spacing that reordering would break.
        /// </summary>
        READ_UID,
        READ_GER_ID, READ_PRUEF_DATUM, READ_PRUEF_ABLAUF, READ_INVENTAR_DATEN, READ_GER_DATEN, READ_ERGEBNISS_DATEN,READ_MESS_DATEN, READ_ALL_MESSDATEN,
        WRITE_GER_ID, WRITE_PRUEF_DATUM, WRITE_PRUEF_ABLAUF, WRITE_INVENTAR_DATEN, WRITE_GER_DATEN, WRITE_ERGEBNISS_DATEN, WRITE_MESS_DATEN, WRITE_ALL_MESSDATEN
    }

    //----------------------------
    public struct ConstRfidHF40Dat
    {
        public const int START_PAGE             = 3;
        /// <summary>
        /// PAGE_LEN times MAX_PAGE gives MAX_LEN: 8 × 12 = 96.
        /// </summary>
        public const int PAGE_LEN               = 8;
        public const int MAX_LEN                = 96;
        public const int MAX_PAGE               = 12;

        public const int HEAD_POS               = 0;
        public const int CMD_POS                = 3;

        public const int HEAD_SCAN_TYP          = 4;
        public const int SCAN_TYP_LEN           = 2;
        /// <summary>
        /// DATA_POS has the same value, 7, as HEAD_LEN_READ_DAT.
        /// </summary>
        public const int DATA_POS               = 7;
        public const int CHECK_SUM_LEN          = 4;
        public const int HEAD_LEN               = 4;                // Kopflaenge fuer UID und READ_DATA
        public const int HEAD_LEN_READ_DAT      = 7;                // Kopflaenge fuer Lesebefehle Messdaten
        public const int R_READ_HEAD_LEN        = 6;                // empfangskopflaenge fuer Lesebefehle
        public const int HEAD_LEN_READ_UID      = 5;                // Kopflaenge fuer Lesebefehle UID
        public const int UID_LEN                = 16;
        public const int TRP_TYP_POS            = 2;
        public const int TRP_TYP_LEN            = 2;
        public const int SCAN_TYP_UID           = 16;
        public const int SCAN_TYP_DATA          = 32;

        public const int RFID_TIMER_START       = 100;             // 100 bedeutet 0,1 sek.
        public const int RFID_TIMER_INTERVALL   = 250;
        public const int UEBERWACHUNGS_TIMEOUT_START    = 30000;
        public const int UEBERWACHUNGS_TIMEOUT_INTERVALL   = 30000;
       
        //---------------------
        public const int GER_IDENT_NR   = 20;       
        public const int GER_HERSTELLER = 50;  
        public const int GER_SERIEN_NR  = 50;   
        public const int GER_ABTEILUNG  = 50;    
        public const int GER_BEZEICHNUNG= 50;   
        public const int GER_BEMERKUNG  = 50;
        public const int GER_PR_ABLAUF_NAME = 50;
        public const int GER_DATEN_LAENGE = 384;
 
        public const int ERG_PR_ABLAUF_NAME = 50;
        public const int ERG_AUFTRAGS_NR    = 50;
        public const int ERG_MESSGERAET     = 20;
        public const int ERG_SN_MESSGERAET  = 20;
        public const int ERG_SOFTW_VERSION  = 20;
        public const int ERG_PRUEFER_NAME   = 50;
        public const int ERG_PRUEF_FIRMA    = 50;
        public const int ERG_ORT_DATUM  = 20;  
        public const int ERG_BEMERKUNG = 50;
        public const int ERG_DATEN_LAENGE = 382;      

        public const int MESS_DATEN_LAENGE = 116;
    }

   	 //----------------------------
    public struct RfidHF40Dat
    {
        /// <summary>
        /// uid and trp_type repeat the types of the same-named fields in SerDatRFIDPort. scan_typ
        /// is a byte and can hold SCAN_TYP_UID (16) or SCAN_TYP_DATA (32).
        /// </summary>
        public string reader_version;
        public string uid;
        public byte trp_type;
        public byte scan_typ;
        public Int32 read_write;
    }

  

}
