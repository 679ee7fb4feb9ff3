using System;

/// <summary>
/// Bundles all records of one device exchange. Assigning it copies every nested struct, while
/// strings and the GerVersDat arrays are references and end up shared. The byte counts noted here
/// are not enforced by these declarations, since strings have no fixed length.
/// </summary>
public struct ZalsazoDat
{
	public KundenDat 		KundenDat;			// 136 B
	public	GeraeteDat 		GeraeteDat;			// 150 B 
	/// <summary>
	/// ZusatzDat holds its own KundenDat and Ergebnisse, so this struct carries two copies of each
	/// that are not kept in step.
	/// </summary>
	public Ergebnisse		Ergebnisse;			// max Länge 210?
	public ZusatzDat 		ZusatzDat;			// max Länge 130

	/// <summary>
	/// 36 is ConstDat.GER_TYPE_LEN + GER_VERS_LEN + GER_S_NR_LEN = 10 + 6 + 20.
	/// </summary>
	public GerVersDat 		GerVersDat;			// 36 + CRC = 37 B
	public MwDat 		  	MwDat;
	public GwDat 		  	GwDat;
}

/******************************************************************************
* Class:		FormKennung
* Description:	Prüfbereiche - Prüfbereich für Menues einstellen
*				Parameter erst nach Verlassen aktualisiert
**				SK1-SK3 für Kennung der Bilder mit der passenien Eingabemöglichkeit
* Refer:		HandbuchHaupt Seite A23 Gliederung 1.4.
******************************************************************************/
public enum FormKennung
{	
	/// <summary>
	/// Implicit values 0 to 10 in the same order as GWPages, so a cast between the two keeps the
	/// page. A new member has to go at the same position in both.
	/// </summary>
	RSL, RIS0, IEA, IABL, IBER, FUNKT, PELV, KABEL, ZUSATZ_DAT, SYSTEM, KALIBR
};

/******************************************************************************
* Class:		GWPages
* Description:	Grenzwertseiten Aufrufkennung aus Prüfablauf des PC heraus 
* Refer:		HandbuchHaupt Seite A23 Gliederung 1.4.
******************************************************************************/
public enum GWPages
{
	/// <summary>
	/// These explicit values must stay equal to the FormKennung positions.
	/// </summary>
	RSL=0,
	RISO = 1,
	IEA = 2,
	IABL = 3,
	IBER = 4,
	FUNKT = 5,
	PELV = 6,
	KABEL = 7,
	ZUSATZ_DAT = 8,
	SYSTEM = 9,
	KALIBR = 10
};

/******************************************************************************
* Class:		HilfeBilder
* Description:	Hilfebilder 320x240
* Refer:		HandbuchHaupt Seite A22 Gliederung 1.4.
******************************************************************************/
public enum HilfeBilder
{
	// Bilder 320x240
	BILD_SK1_320,
	/// <summary>
	/// Values are positional from 0 (BILD_SK1_320) to 18 (BILD_UA_320). Inserting a member shifts
	/// all later ones.
	/// </summary>
	BILD_SK2_320,
	
	BILD_RPE_TEST_320,
	BILD_RISO1_320, BILD_RISO2_320, BILD_RISO3_320,
	BILD_PELV_TEST_320, BILD_KABEL_TEST_320,
	BILD_MED_SK1_320, BILD_MED_SK2_320, BILD_MED_PABL_320,
	BILD_MED_RISO2_SK2_320,
	BILD_RISO1_SK3_320, BILD_RISO2_SK3_320, BILD_RISO3_SK3_320,

	BILD_BARCODE_LESER, BILD_RFID_LESER, BILD_DRUCKER,

	BILD_UA_320
};
	
/******************************************************************************
* Class:		InfoBilder
* Description:	Infobilder 120x120
* Refer:		HandbuchHaupt Seite A22 Gliederung 1.4.
******************************************************************************/
public enum InfoBilder
{	// Bilder 120x120
	/// <summary>
	/// The order differs from HilfeBilder, so matching names do not share values:
	/// BILD_KABEL_TEST_120 is 2, BILD_KABEL_TEST_320 is 7. Map by name, not by cast.
	/// </summary>
	BILD_SK1_120, BILD_SK2_120,
	BILD_KABEL_TEST_120,
	BILD_RPE_TEST_120, BILD_PELV_TEST_120,
	BILD_MED_SK1_120, BILD_MED_SK2_120, BILD_MED_PABL_120,
	BILD_RISO1_120, BILD_RISO2_120, BILD_RISO3_120,
	BILD_RISO1_SK3_120, BILD_RISO2_SK3_120, BILD_RISO3_SK3_120,
	BILD_MED_RISO2_SK2_120,

	BILD_UA_120
};
	
/******************************************************************************
* Class:		HilfeKennung
* Description:	Hilfe Datei Texte ID
* Refer:		HandbuchHaupt Seite A22 Gliederung 1.4.
******************************************************************************/
public enum HilfeKennung
{
	// Allgemeine Einführung

	ALLGEMEIN,			//	Einfuerung und Thumb 

	// Allgemeine Prüfinfos
	PRUEFUNG_ALLGEMEIN,	//	Enfuerung und Allgemeiner Prüfalgorythmus

	// Prüfung 750.4 aus 701 gemäss VDE 751////////////////////
	SICHTKONT,
	ANSCHLUSS_TEST,	// 751.22.8 Test Anschlussklemme
	
	ANSCHLUSS_PC ,
	
	BARCODE_LESER,
	BARCODE_SPEZ,
	BARCODE_BEDIENUNG,
	BARCODE_PROG,
	
	RFID_LESER,
	RFID_SPEZ,
	RFID_BEDIENUNG,

	DRUCKER,
	DRUCKER_BATT,
	DRUCKER_PAPIER,
	DRUCKER_SPEZ,
	DRUCKER_BEDIENUNG,
	
	MESSUNGEN_701_702,
	RPE_MESS_701_702,			//	751.26
	RISO_MESS_701_702,		//	751.27	Messung des Isolationswiederstandes
	IABL_MESS_701_702,

	DURCHF_VON_MESSUNGEN,
	GERAET_IN_BETRIEB,
	MANUELLER_TEST,

	RPE_MESS,					//	751.26
	RISO_MESS,					//	751.27
	IPE_MESS,					//	751.28.1 Ableitstromsmessung
	IBER_MESS,					//	751.28.16 Ableitstromsmessung
	IABL_MESS,					//	751.28.18.2 Ableitstromsmessung
	PABL_MESS,					//	751.28.18.3 Ableitstromsmessung
	FUNKT_MESS,					//	751.28.20.2 Funktionstest Schutzeinrichtungen Differenzstrommess.
	KABEL_MESS,					//	751.41 Kabel-und Steckverbindungen
	PELV_MESS,					//	751.74 Steuerstromkreise
	AUTO_MESS,					// automatisch die Prüfung nach dem Prüfablauf abarbeiten

	// Routine SETUP///////////////////////////////////////
	SUCHEN_GER,
	
	NEW_PRUEFLING,
	NEW_PRUEFER,
	
	KUNDEN_AUSWAHL,
	VDE_AUSWAHL,
	SK_AUSWAHL,
	PRUEFABLAEUFE,
	PRUEFABL_701_SK1,
	PRUEFABL_701_SK2,
	PRUEFABL_701_SK3,
	PRUEFABL_751_SK1,
	PRUEFABL_751_SK2,
	
	SETUP,
	GRENZW_SETUP,
	RPE_SETUP,
	RISO_SETUP,
	IPE_SETUP,
	IABL_SETUP,
	IBER_SETUP,
	FUNKT_SETUP,
	PELV_SETUP,
	KABEL_SETUP,
	
	DATENBANK,
	DB_SETUP,
	DB_INHALT,
	DB_ANLEGEN,
	NEW_DB,
	NEW_KUNDE,
	NEW_PRUEFLING_DB,
	DB_BEARBEITEN,
	DB_KUNDE_DATEN,
	DB_PRUEFLING_DATEN,
	DB_EMPFEHLUNG,
	DB_SICHERN,

	SYS_SETUP,
	SYS_DAT,
	DEFAULT_SETUP,
	SPRACH_SETUP,
	PASSWORT_SETUP,
	RS232_DAT,
	SYS_DATE_TIME,
	KALIBRUNG,
	EXP_SETUP,
	SYS_GW_DAT,
	PRUEF_ABL,
	PRUEF_FIRMA,
	BOOT_LOAD_CE ,
	BOOT_LOAD_CONTR,
	SYS_RESET,
	/// <summary>
	/// The implicit members run from 0 (ALLGEMEIN) to 82 (SYS_RESET). Adding more than 16 members
	/// before ALLE would give one of them 99, and C# accepts duplicate enum values without an
	/// error.
	/// </summary>
	ALLE = 99,
	/// <summary>
	/// 999 does not fit in a byte.
	/// </summary>
	LEER =999
};

/******************************************************************************
* Class:		GeraeteDat
* Description:	Geräteschnittstelle typspezifischer Teil
	Geräteparameter in Schnittstellendatenstruktur
* Refer:		HandbuchHaupt Seite A76 Gliederung 7.4
******************************************************************************/
public struct GeraeteDat
{
	/// <summary>
	/// Strings are null in a default value. The length limits noted on the fields are not checked
	/// here.
	/// </summary>
	public uint geraete_index;
	
	public string ident_nr;       // SH.B. 9.1
	public string hersteller;
	public string serien_nr;     // max. 25 Zeichen
	public string abteilung;
	public string bezeichnung;
	public string bemerkung;
	
	public string pr_ablauf_name;
	public ulong  pr_ablauf_index;
	/// <summary>
	/// ulong, the same type as the ConstPruefablauf flags.
	/// </summary>
	public ulong   pr_ablauf;
	
	public uint   pr_optionen;      // Ausfüllungsstand der folgenden Daten Merkmale bitweise
	/// <summary>
	/// Both dates are DateTime.MinValue until set.
	/// </summary>
	public DateTime	pr_datum;
	public DateTime	next_pruefung;
	public uint		pruefintervall;

	public float	p_nenn;			// Nennleistung Max. P in W
	public float	leit_laenge;	// Leitungslänge Max. L in m
	public float	anz_leiter;
	public float	leit_quersch;	// Leitungsquerschnitt1.5 mm²
	public float    u_ausg;			// Ausgangsspannung bei aktiven Steckdosen in V
};

/******************************************************************************
* Class:		KundenDat
* Description:	Kundendaten in Schnittstellendatenstruktur
* Refer:		HandbuchHaupt Seite A76 Gliederung 7.4
******************************************************************************/
public struct KundenDat
{
	/// <summary>
	/// The length limits noted on the fields are not enforced by this struct.
	/// </summary>
	public uint   kunden_index;
	public string name;
	public string strasse;         // max. 25 Zeichen
	public string plz;             // max. 25 Zeichen
	public string wohnort;         // max. 25 Zeichen
	public string ruf_nummer;      // max. 25 Zeichen
	public string kunden_fax;
	public string kunden_email;

	public string anspr_partner;
	public string abteilung;
	public string anspr_rufnummer; // max. 25 Zeichen
	public string anspr_email;
	public string bemerkung;
};

/******************************************************************************
* Class:		ZusatzDat
* Description:	Geräteschnittstelle typspezifischer Teil
* Histoory:		Common to HWD809 / Miteza
*				Zusätzliche Daten in Schnittstellendatenstruktur 
******************************************************************************/
#if KOPIE_GLOBALE_VARIABLE // gleiche Struktur steht in GLOBALE_VARIABLE.cs, jene wird gebaut
public struct	ZusatzDat
{
	public KundenDat	KundenDat;
	public Ergebnisse	Ergebnisse;
};
#endif

/******************************************************************************
* Class:		SteuerDat
* Description:	Geräteschnittstelle typspezifischer Teil
*				Steuerdaten
* Histoory:		Common to HWD809 / Miteza
******************************************************************************/
#if KOPIE_GLOBALE_VARIABLE // gleiche Struktur steht in GLOBALE_VARIABLE.cs, jene wird gebaut
public struct SteuerDat
{
	/// <summary>
	/// Twelve single bytes, two UInt32 and one ushort: 12 + 8 + 2 = 22 bytes without padding.
	/// </summary>
	public byte     steuer_byte;	// 1 Byte Status		
	public byte     test_mode; 		// 1 Byte
	public UInt32 	akt_test_command; // 4 Bytes Command-Wort
	public UInt32 	akt_test;		// 4 Bytes
	public byte     ret_key; 		// 1 Byte
	public ushort	meas_value_store; // 2 Byte Messwerte speichern
	public byte     green_volt;		// 1 Byte
	public byte     stop_test;		// 1 Byte
	public byte     netz_status;	// 1 Byte
	public byte     mess_status; 	// 1 Byte
	public byte     SetUpMenu;     // 1 Byte
	public byte     AktFont; 		// 1 Font
	public byte     MessPage;      // 1 Page Kennung Messseite
	public byte     GwPage;        // 1 Page 
	public byte     HelpPage;      // 1 Page
};
#endif

/******************************************************************************
* Class:		RSLMwDat
* Description:	Geräteschnittstelle typspezifischer Teil Messwerte
* Histoory:		Common to HWD809 / Miteza
******************************************************************************/
#if KOPIE_GLOBALE_VARIABLE // gleiche Struktur steht in GLOBALE_VARIABLE.cs, jene wird gebaut
public struct RSLMwDat
{
	/// <summary>
	/// Ten 4-byte floats, 40 bytes.
	/// </summary>
	public float mw_rsl;
	public float mw_rsl_peak;
	public float mw_rsl_ref;
	public float mw_ursl;
	public float mw_uvers;
	public float gw_rsl;
	public float mw_rsl_reserve1;
	public float mw_rsl_reserve2;
	public float mw_rsl_reserve3;
	public float mw_rsl_reserve4;
};
#endif

/******************************************************************************
* Class:		RIsoMwDat
* Description:	Geräteschnittstelle typspezifischer Teil Messwerte
* Histoory:		Common to HWD809 / Miteza
******************************************************************************/
#if KOPIE_GLOBALE_VARIABLE // gleiche Struktur steht in GLOBALE_VARIABLE.cs, jene wird gebaut
public struct RIsoMwDat
{
	/// <summary>
	/// Ten floats, 40 bytes.
	/// </summary>
	public float mw_riso;
	public float mw_uiso;
	
	public float mw_riso_sek;
	public float mw_uiso_sek;
	
	public float mw_uvers;
	public float gw_riso;
	public float mw_riso_reserve1;
	public float mw_riso_reserve2;
	public float mw_riso_reserve3;
	public float mw_riso_reserve4;
};
#endif

/******************************************************************************
* Class:		IEAMwDat
* Description:	Geräteschnittstelle typspezifischer Teil Messwerte
* Histoory:		Common to HWD809 / Miteza
******************************************************************************/
public struct IEAMwDat
{
	/// <summary>
	/// Eight floats, 32 bytes.
	/// </summary>
	public float mw_uea;
	public float mw_iea;
	public float mw_iea_peak;
	public float gw_iea;
	public float mw_iea_reserve1;
	public float mw_iea_reserve2;
	public float mw_iea_reserve3;
	public float mw_iea_reserve4;
};

/******************************************************************************
* Class:		IABLMwDat 
* Description:	Geräteschnittstelle typspezifischer Teil Messwerte
* Histoory:		Common to HWD809 / Miteza
******************************************************************************/
public struct IABLMwDat
{
	#region Variablen
	/// <summary>
	/// Eleven floats, 44 bytes.
	/// </summary>
	public float mw_iabl;
	public float mw_iabl_peak;
	
	public float mw_pabl;
	public float mw_pabl_peak;
	
	public float mw_uvers;
	public float gw_iabl;
	public float gw_pabl;
	
	public float mw_iabl_reserve1;
	public float mw_iabl_reserve2;
	public float mw_iabl_reserve3;
	public float mw_iabl_reserve4;
	#endregion
};

/******************************************************************************
* Class:		IBMwDat
* Description:	Geräteschnittstelle typspezifischer Teil Messwerte
* Histoory:		Common to HWD809 / Miteza
******************************************************************************/
public struct IBMwDat
{
	/// <summary>
	/// Ten floats, 40 bytes.
	/// </summary>
	public float mw_ib;
	public float mw_ib_peak;
	public float mw_ifehler;
	public float mw_ifehler_peak;
	public float mw_uvers;
	public float gw_ib;
	public float mw_ib_reserve1;
	public float mw_ib_reserve2;
	public float mw_ib_reserve3;
	public float mw_ib_reserve4;
};

/******************************************************************************
* Class:		FunktMwDat
* Description:	Geräteschnittstelle typspezifischer Teil Messwerte
* Histoory:		Common to HWD809 / Miteza
******************************************************************************/
public struct FunktMwDat
{
	/// <summary>
	/// Fourteen floats, 56 bytes. Per-phase values come in L1, L2, L3 order.
	/// </summary>
	public float mw_funkt_u_l1;
	public float mw_funkt_u_l2;
	public float mw_funkt_u_l3;
	public float mw_funkt_i_l1;
	public float mw_funkt_i_l2;
	public float mw_funkt_i_l3;
	public float mw_funkt_ifehler;
	public float mw_funkt_ifehler_peak;
	public float mw_funkt_p;
	public float gw_funkt_ifehler;
	public float mw_funkt_reserve1;
	public float mw_funkt_reserve2;
	public float mw_funkt_reserve3;
	public float mw_funkt_reserve4;
};

/******************************************************************************
* Class:		PelvMwDat
* Description:	Geräteschnittstelle typspezifischer Teil Messwerte
* Histoory:		Common to HWD809 / Miteza
******************************************************************************/
#if KOPIE_GLOBALE_VARIABLE // gleiche Struktur steht in GLOBALE_VARIABLE.cs, jene wird gebaut
public struct PelvMwDat
{
	/// <summary>
	/// Six floats, 24 bytes.
	/// </summary>
	public float mw_uprot;
	public float gw_uprot;
	public float mw_uprot_reserve1;
	public float mw_uprot_reserve2;
	public float mw_uprot_reserve3;
	public float mw_uprot_reserve4;
};
#endif

/******************************************************************************
* Class:		KabelMwDat
* Description:	Geräteschnittstelle typspezifischer Teil Messwerte
* Histoory:		Common to HWD809 / Miteza
******************************************************************************/
public struct  KabelMwDat
{
	/// <summary>
	/// Ten floats, 40 bytes.
	/// </summary>
	public float mw_kabel_ileitung;
	public float mw_kabel_rleitung;
	public float mw_kabel_rleitung_peak; 
	public float mw_kabel_uleitung;
	
	public float kabel_leit_laenge;
	public float gw_kabel_rleitung;
	public float mw_kabel_u_verpolt;
	public float mw_kabel_reserve2;
	public float mw_kabel_reserve3;
	public float mw_kabel_reserve4;
};

/******************************************************************************
* Class:		DurchGangMwDat
* Description:	Geräteschnittstelle typspezifischer Teil Messwerte
* Histoory:		Common to HWD809 / Miteza
******************************************************************************/
public struct DurchGangMwDat
{
	/// <summary>
	/// Seven floats, 28 bytes.
	/// </summary>
	public float mw_durchg_u;
	public float mw_durchg_i;
	public float mw_durchg_r;
	public float mw_durchg_reserve1;
	public float mw_durchg_reserve2;
	public float mw_durchg_reserve3;
	public float mw_durchg_reserve4;
};

/******************************************************************************
* Class:		ShortLN_PEMwDat
* Description:	Geräteschnittstelle typspezifischer Teil Messwerte
* Histoory:		Common to HWD809 / Miteza
******************************************************************************/
#if KOPIE_GLOBALE_VARIABLE // gleiche Struktur steht in GLOBALE_VARIABLE.cs, jene wird gebaut
public struct ShortLN_PEMwDat
{
	/// <summary>
	/// Seven floats, 28 bytes.
	/// </summary>
	public float mw_short_ln_pe_u;
	public float mw_short_ln_pe_i;
	public float mw_short_ln_pe_r;
	public float mw_shortlnpe_reserve1;
	public float mw_shortlnpe_reserve2;
	public float mw_shortlnpe_reserve3;
	public float mw_shortlnpe_reserve4;
};
#endif

/******************************************************************************
* Class:		Spg_PE_Netz_MwDat
* Description:	Geräteschnittstelle typspezifischer Teil Messwerte
* Histoory:		Common to HWD809 / Miteza
******************************************************************************/
#if KOPIE_GLOBALE_VARIABLE // gleiche Struktur steht in GLOBALE_VARIABLE.cs, jene wird gebaut
public struct Spg_PE_Netz_MwDat
{
	/// <summary>
	/// Five floats, 20 bytes.
	/// </summary>
	public float mw_spgnct_pe;
	public float mw_spgnct_pe_reserve1;
	public float mw_spgnct_pe_reserve2;
	public float mw_spgnct_pe_ref_gnd_reserve3;
	public float mw_spgnct_pe_reserve4;
};
#endif

/******************************************************************************
* Class:		KalibrDat
* Description:	Geräteschnittstelle typspezifischer Teil Messwerte
* Histoory:		Common to HWD809 / Miteza
******************************************************************************/
public struct KalibrDat
{
	/// <summary>
	/// 38 floats (152 bytes) plus kalibr_flag, reserve_4 and kenn_verst_rsl (4 bytes) make 156
	/// bytes without padding.
	/// </summary>
	public byte kalibr_flag; // 1 Kennung

	public float kor_faktor_i_rsl_200ma; // SK1
	public float kor_faktor_u_rsl_200ma; // SK1
	public float kor_faktor_i_iso; // SK1
	public float kor_faktor_u_iso; // SK1
	public float kor_faktor_u_eabl_str; // SK2
	public float kor_faktor_i_eabl_verst_1; // SK2
	public float kor_faktor_i_eabl_verst_10; // SK2
	public float kor_faktor_i_eabl_verst_100; // SK2
	public float kor_faktor_i_verbr; // SK2
	public float kor_faktor_u_verbr; // SK2
	public float kor_faktor_i_diff_verst_l_1; // SK2
	public float kor_faktor_i_diff_verst_l_10; // SK2
	public float kor_faktor_i_diff_verst_l_100; // SK2
	public float kor_faktor_i_diff_verst_n_1; // SK2
	public float kor_faktor_i_diff_verst_n_10; // SK2
	public float kor_faktor_i_diff_verst_n_100; // SK2
	public float kor_faktor_u_pelv; // SK3
	public float kor_faktor_str_zange; // SK3
	public float kor_faktor_riso_verst_1; // SK1
	public float kor_faktor_riso_verst_10; // SK1
	public float kor_faktor_riso_verst_100; // SK1

	// Für Test
	public float fehler_irsl; // SK1
	public float fehler_ursl; // SK1
	public float fehler_iiso; // SK1
	public float fehler_uiso; // SK1
	public float fehler_iea; // SK2
	public float fehler_uea; // SK2
	public float fehler_iverbr; // SK2
	public float fehler_uverbr; // SK2
	public float fehler_idiff; // SK2

	public float ref_durchg; // SK1
	public float ref_r_sonde; // SK1
	public float ref_r_sonde_10; // SK1
	public float kor_faktor_u_rsl_verst_10; // SK1
	public float kor_faktor_u_rsl_verst_100; // SK1

	public float reserve_1;
	public float reserve_2;
	public float reserve_3;
	public ushort reserve_4; // byte
	public byte kenn_verst_rsl;
};

/******************************************************************************
* Class:		MwDat
* Description:	Messwerte RAM
* Histoory:		Common to HWD809 / Miteza
******************************************************************************/
public struct	MwDat
{
		/// <summary>
		/// The members are struct fields, so writing mw.RSLMwDat.mw_rsl changes mw in place, while
		/// through a copy of MwDat it changes only that copy.
		/// </summary>
		public SteuerDat		SteuerDat;			// 17 Bytes
		public RSLMwDat			RSLMwDat;			// 36 Bytes
		public RIsoMwDat		RIsoMwDat;			// 36 
		public IEAMwDat			IEAMwDat;			// 20 
		public IABLMwDat		IABLMwDat;			// 28 
		public IBMwDat			IBMwDat;			// 28 
		public FunktMwDat		FunktMwDat;			// 52 
		public PelvMwDat		PelvMwDat;			// 24 
		public KabelMwDat		KabelMwDat;			// 28 
		public DurchGangMwDat	DurchGangMwDat;		// 28 
		public ShortLN_PEMwDat	ShortLN_PEMwDat;	// 28 
		public Spg_PE_Netz_MwDat Spg_PE_Netz_MwDat; 	// 20
		public KalibrDat		KalibrDat;			//123
};

/******************************************************************************
* Class:		RSL-GwDat
* Description:	Geräteschnittstelle typspezifischer Teil Grenzwerte RAM
* Histoory:		Common to HWD809 / Miteza
******************************************************************************/
#if KOPIE_GLOBALE_VARIABLE // gleiche Struktur steht in GLOBALE_VARIABLE.cs, jene wird gebaut
public struct RSLGwDat
{
	/// <summary>
	/// Seven floats, 28 bytes.
	/// </summary>
	public float gw_rsl;
	public float gw_rsl_sk2;
	public float gw_rsl_sk2_751;
	public float gw_rsl_reserve1;
    public float gw_rsl_reserve2;
    public float gw_rsl_reserve3;
    public float gw_rsl_reserve4;
};
#endif

/******************************************************************************
* Class:		RIsoGwDat
* Description:	Geräteschnittstelle typspezifischer Teil Grenzwerte RAM
* Histoory:		Common to HWD809 / Miteza
******************************************************************************/
#if KOPIE_GLOBALE_VARIABLE // gleiche Struktur steht in GLOBALE_VARIABLE.cs, jene wird gebaut
public struct RIsoGwDat
{
	/// <summary>
	/// Five floats, 20 bytes.
	/// </summary>
	public float gw_riso;
	public float gw_riso_reserve1;
    public float gw_riso_reserve2;
    public float gw_riso_reserve3;
    public float gw_riso_reserve4;

};
#endif

/******************************************************************************
* Class:		IEA-GwDat
* Description:	Geräteschnittstelle typspezifischer Teil Grenzwerte RAM
* Histoory:		Common to HWD809 / Miteza
******************************************************************************/
public struct IEAGwDat
{
	/// <summary>
	/// Fifteen floats, 60 bytes, in IEAConst order.
	/// </summary>
	public float gw_sk1;
	public float gw_sk2;
	public float gw_sk1_751;
	public float gw_sk2_751;
	public float gw_751_anm_1;
	public float gw_751_anm_2;
	public float gw_751_roent_m_sl;
	public float gw_751_roent_o_sl;
	
	public float gw_pabl_bf;
	public float gw_pabl_cf;
	public float gw_pabl_defi;

	public float gw_iea_reserve1;
	public float gw_iea_reserve2;
	public float gw_iea_reserve3;		
	public float gw_iea_reserve4;
};

/******************************************************************************
* Class:		IABL-GwDat
* Description:	Geräteschnittstelle typspezifischer Teil Grenzwerte RAM
* Histoory:		Common to HWD809 / Miteza
******************************************************************************/
public struct IABLGwDat
{
	/// <summary>
	/// Fourteen floats, 56 bytes.
	/// </summary>
	public float gw_iabl_sk1;
	public float gw_iabl_sk2;
	public float gw_iabl_sk1_751;
	public float gw_iabl_sk2_751;
	
	public float gw_iabl_751_anm_1_3;
	public float gw_iabl_751_anm_2;
	
	public float gw_iabl_pabl_bf_ac;
	public float gw_iabl_pabl_cf_ac;
	public float gw_iabl_pabl_bf_dc;
	public float gw_iabl_pabl_cf_dc;
	
	public float gw_iabl_reserve1;
	public float gw_iabl_reserve2;
	public float gw_iabl_reserve3;		
	public float gw_iabl_reserve4;
};

/******************************************************************************
* Class:		IB-GwDat
* Description:	Geräteschnittstelle typspezifischer Teil Grenzwerte RAM
* Histoory:		Common to HWD809 / Miteza
******************************************************************************/
public struct IBGwDat
{
	/// <summary>
	/// Seven floats, 28 bytes.
	/// </summary>
	public float gw_ib_sk1;
	public float gw_ib_sk2;
	
	public float gw_ib;
	
	public float gw_ib_reserve1;
	public float gw_ib_reserve2;
	public float gw_ib_reserve3;		
	public float gw_ib_reserve4;
};

/******************************************************************************
* Class:		FunktGwDat
* Description:	Geräteschnittstelle typspezifischer Teil Grenzwerte RAM
* Histoory:		Common to HWD809 / Miteza
******************************************************************************/
public struct FunktGwDat
{
	/// <summary>
	/// Eight floats, 32 bytes.
	/// </summary>
	public float gw_ifehler_sk1;
	public float gw_ifehler_sk2;
	public float gw_ifehler_sk1_751;
	public float gw_ifehler_sk2_751;
	
	public float gw_funkt_reserve1;
	public float gw_funkt_reserve2;
	public float gw_funkt_reserve3;		
	public float gw_funkt_reserve4;
};

/******************************************************************************
* Class:		PelvGwDat
* Description:	Geräteschnittstelle typspezifischer Teil Grenzwerte RAM
* Histoory:		Common to HWD809 / Miteza
******************************************************************************/
#if KOPIE_GLOBALE_VARIABLE // gleiche Struktur steht in GLOBALE_VARIABLE.cs, jene wird gebaut
public struct PelvGwDat
{
	/// <summary>
	/// Five floats, 20 bytes.
	/// </summary>
	public float gw_u_pelv;
	
	public float gw_pelv_reserve1;
	public float gw_pelv_reserve2;
	public float gw_pelv_reserve3;		
	public float gw_pelv_reserve4;
};
#endif

/******************************************************************************
* Class:		KabelGwDat
* Description:	Geräteschnittstelle typspezifischer Teil Grenzwerte RAM
* Histoory:		Common to HWD809 / Miteza
******************************************************************************/
public struct KabelGwDat
{
	/// <summary>
	/// Eight floats, 32 bytes, in KabelConst order.
	/// </summary>
	public float gw_kabel_rleitung;
	public float gw_kabel_leit_laenge;
	public float gw_kabel_leit_quersch;
	public float gw_kabel_anz_leiter;
	
	public float gw_kabel_reserve1;
	public float gw_kabel_reserve2;
	public float gw_kabel_reserve3;
	public float gw_kabel_reserve4;
};

/******************************************************************************
* Class:		GwDat
* Description:	Geräteschnittstelle typspezifischer Teil Grenzwerte RAM
* Histoory:		Common to HWD809 / Miteza
******************************************************************************/
public struct GwDat
{
	/// <summary>
	/// Same members as DefaultGwDat. The two are distinct types, so values move between them member
	/// by member, not by assignment.
	/// </summary>
	public SysGwDat		SysGwDat; 	// 20 Byte
	public RSLGwDat		RSLGwDat; 	// 16 Byte
	public RIsoGwDat	RIsoGwDat;	// 16 Byte
	public IEAGwDat		IEAGwDat; 	// 32 Byte
	public IABLGwDat	IABLGwDat; 	// 36 Byte
	public IBGwDat		IBGwDat; 	// 20 Byte
	public FunktGwDat	FunktGwDat; // 20 Byte
	public PelvGwDat	PelvGwDat; 	// 20 Byte
	public KabelGwDat	KabelGwDat; // 24 byte
};

/******************************************************************************
* Class:		DefaultGwDat
* Description:	Geräteschnittstelle typspezifischer Teil Grenzwerte RAM
* Histoory:		Common to HWD809 / Miteza
******************************************************************************/
public struct	DefaultGwDat
{
	/// <summary>
	/// Mirrors GwDat member for member. A member added to one is missing from the other.
	/// </summary>
	public SysGwDat			SysGwDat; 	// 20 Byte
	public RSLGwDat			RSLGwDat; 		// 16 Byte
	public RIsoGwDat		RIsoGwDat;		// 16 Byte
	public IEAGwDat			IEAGwDat; 		// 32 Byte
	public IABLGwDat		IABLGwDat; 		// 36 Byte
	public IBGwDat			IBGwDat; 		// 20 Byte
	public FunktGwDat		FunktGwDat; 	// 20 Byte
	public PelvGwDat		PelvGwDat; 		// 20 Byte
	public KabelGwDat		KabelGwDat; 	// 24 byte
};

/******************************************************************************
* Class:		GerVersDat
* Description:	Geräteschnittstelle typspezifischer Teil Versionsnummer u.Type RAM
* Histoory:		Common to HWD809 / Miteza
******************************************************************************/
public struct	GerVersDat
{
	/// <summary>
	/// These arrays are null in a default value and are shared, not copied, when the struct is
	/// assigned.
	/// </summary>
	public byte[] g_type;
	public byte[] s_vers; 
	public byte[] s_nr;
	public const int _g_type_max = ConstDat.GER_TYPE_LEN;
	public const int _s_vers_max = ConstDat.GER_VERS_LEN;
	public const int _s_nr_max = ConstDat.GER_S_NR_LEN;

};
