/******************************************************************************
* Class:		NachKennerConst
* Description:	Kennerliste für Nachrichten von der Datenlogger an PC
*				
******************************************************************************/
public struct NachKennerConst
{
	/// <summary>
	/// Bit 7. Every other code in this set lies in 0 to 127, so none of them sets this bit.
	/// </summary>
	public const byte PROG = 0x80;				//128 PROG-Mode - Bootloader

	/// <summary>
	/// These codes are exchanged with the other side of the link, and renumbering one breaks the
	/// exchange. The gaps 17–18, 27–29, 32–46 and 56–62 are not assigned here.
	/// </summary>
	public const byte ANTWORT 		= 0;		// Trigger für Antwort der Message
	public const byte STEUER_DAT 	= 1;		// Messwerte STEUER_DAT
	public const byte ALL_MW_DAT 	= 2;		// Messwerte All_MW_DAT
	public const byte RSL_DAT 		= 3;		// Messwerte RSL_DAT
	public const byte RISO_DAT 		= 4;		// Messwerte RISO_DAT
	public const byte IEA_DAT 		= 5;		// Messwerte IEA_DAT
	public const byte IABL_DAT 		= 6;		// Messwerte IABL_DAT
	public const byte IB_DAT 		= 7;		// Messwerte IB_DAT
	public const byte FUNKT_DAT 	= 8;		// Messwerte FUNKT_DAT
	public const byte PELV_DAT 		= 9;		// Messwerte PELV_DAT
	public const byte KABEL_DAT 	= 10;		// Messwerte KABEL_DAT
	public const byte DURCHG_DAT 	= 11;		// Messwerte DURCHG_DAT
	public const byte SHORT_LN_PE_DAT 	= 12;	// Messwerte SHORT_LN_PE_DAT
	public const byte SPG_PE_NETZ_DAT 	= 13;	// Messwerte SPG_PE_NETZ_DAT
	public const byte SYSTEM_DAT 	= 14;		// Messwerte SYSTEM_DAT
	public const byte ALL_GW_DAT 	= 15;		// Messwerte All_GW_DAT
	public const byte G_VERS_DAT 	= 16;		// Messwerte All_GV_DAT
	
	/// <summary>
	/// Each EEPROM limit code is its data code plus 16: RSL_DAT 3 gives 19, SYSTEM_DAT 14 gives 30,
	/// ALL_GW_DAT 15 gives 31.
	/// </summary>
	public const byte GW_EEP_RSL_DAT 		= 19;// Grenzwerte RSL EEProm
	public const byte GW_EEP_RISO_DAT 	= 20;	// Grenzwerte RISO EEProm
	public const byte GW_EEP_IEA_DAT 		= 21;// Grenzwerte IEA EEProm
	public const byte GW_EEP_IABL_DAT 	= 22;	// Grenzwerte IABL EEProm
	public const byte GW_EEP_IB_DAT 		= 23;// Grenzwerte IB EEProm
	public const byte GW_EEP_FUNKT_DAT 	= 24;	// Grenzwerte FUNKT EEProm
	public const byte GW_EEP_PELV_DAT 	= 25;	// Grenzwerte PELV EEProm
	public const byte GW_EEP_KABEL_DAT 	= 26;	// Grenzwerte KABEL EEProm
	public const byte GW_EEP_SYSTEM_DAT 	= 30;// Grenzwerte SYSTEM EEProm
	public const byte ALL_EEP_GW_DAT 		= 31;// Grenzwerte ALL_EEP_GW_DAT EEProm

	public const byte KALIBR_DAT 	= 47;// Messwerte KalibrDat
	/// <summary>
	/// Calibration codes 48 to 55 are consecutive; the probe code stands apart at 63.
	/// </summary>
	public const byte KENN_SYS_NULL_KALIBR 	= 48;// Kalibrierung
	public const byte KENN_IDIFF_KALIBR 	= 49;// Kalibrierung
	public const byte KENN_IVERBR_KALIBR 	= 50;// Kalibrierung
	public const byte KENN_IISO_KALIBR 	= 51;// Kalibrierung
	public const byte KENN_IEA_KALIBR 	= 52;// Kalibrierung
	public const byte KENN_IRSL_KALIBR 	= 53;// Kalibrierung
	public const byte KENN_PELV_KALIBR 	= 54;// Kalibrierung
	public const byte KENN_DURCHG_KALIBR = 55;// Kalibrierung
	public const byte KENN_PRUEF_SONDE_KALIBR = 63;// Kalibrierung


	/// <summary>
	/// Commands from the PC occupy the top of the 7-bit range, 121 to 127.
	/// </summary>
	public const byte PEAK_WERT_RESET 		= 121;	// Von PC Peak Wert Reset löschen

	public const byte START_MESS 	= 122;	// Von PC Startkommando eines bestimmten Test Start
	public const byte STOP_MESS 	= 123;	// Von PC Abbrechen
	public const byte UNTERBR_MESS	= 124;	// Von PC Unterbrochen

	public const byte START_BOOTLOADER 	= 125;	// Von PC Startkommando Bootloader
	
	public const byte SYSTEM_RESET 		= 126;	// Punkreset
	public const byte KALIBR_RESET 		= 127;	// KalibrierModus
}

/******************************************************************************
* Class:		COMPort
* Description:	Kennung der seriellen Schnittstellen
******************************************************************************/
public enum COMPort
{
	SCANER = 0,
	RFID = 1,
	PC = 2,
	DRUCKER = 3
};

/******************************************************************************
* Class:		ConstPruefablauf
* Description:	Prüfablauf
* Histoory:		Common to HWD809 and Miteza
******************************************************************************/
public struct ConstPruefablauf
{
	// Bitkonstanten für den Prüfablauf
	// gemäss ABl-BGV A3 / EN 60204
	public const ulong SICHK		= 0x0000000000000001; //1	// Sicherheitskontrollen 1.17 -
	
	// Vorprüfabläufe 1.21 
	public const ulong ANSCHL_TEST	= 0x0000000000000002; //2	// Anschlusstestung vor Messungen
	
	// Messungen an Geräten 1.74
	public const ulong RPE_200		= 0x0000000000000004; //4	// Schutzleiterwiderstand 200 mA 1.74 - Leitungswider. DIN EN 60204
	/// <summary>
	/// Each flag is a single bit, bits 0 to 31. A test sequence is the OR of its flags, e.g. SICHK
	/// | RPE_200 | RISO_PRIM_PE = 0x15 = 21.
	/// </summary>
	public const ulong RPE_10		= 0x0000000000000008; //8	// Schutzleiterwiderstand 10 mA  1.74 - Leitungswider. DIN EN 60204
	public const ulong RISO_PRIM_PE	= 0x0000000000000010;//16	// Isolationswiderstand an  HW
	public const ulong IPE_DIFF		= 0x0000000000000020;//32	// Schutzleiterstrom an PE-Leiter gem. Diferenzmess. 
	public const ulong IPE_DIR		= 0x0000000000000040;//64	// Schutzleiterstrom an PE-Leiter gem. Direktmessung
	public const ulong IPE_ERS		= 0x0000000000000080; //128	// Schutzleiterstrom an PE-Leiter gem. Ersatzableiteerstrommess.
	public const ulong IPE_ZANGE	= 0x0000000000000100; //256	// Zangenstrommessung PE-Strom gem. DIN EN 60204 (effektiver)
	public const ulong IBER_DIFF	= 0x0000000000000200; // 512	// Berührungsstrom direkt gem. Diferenzmess.
	public const ulong IBER_DIR		= 0x0000000000000400;//1024	// Berührungsstrom direkt gem. Direktmessung. 
	public const ulong IBER_ERS		= 0x0000000000000800;//2048	// Berührungsstrom direkt gem. Ersatzableiteerstrommess.
	public const ulong IBER_ZANGE	= 0x0000000000001000;//4096	// Zangenstrommessung Berührungsstrom 
	public const ulong IABL_DIFF	= 0x0000000000002000;//8192	// Ableitstrom gem. Differenzmess.
	public const ulong IABL_DIR		= 0x0000000000004000;//16384	// Ableitstrom gem. DIN EN 60204 
	public const ulong IABL_ERS		= 0x0000000000008000;//32768	// Ersatzableiteerstrom  gem. DIN EN 60204
	public const ulong IABL_ZANGE	= 0x0000000000010000;//65536	// Effektivwert Ableitstrom 
	public const ulong FUNKT_DIFF	= 0x0000000000020000;//131072	// Funktionsleistung der Schutzleitereinrichtung gem. Diferenzmess.
	public const ulong FUNKT_ZANGE	= 0x0000000000040000;//262144	// Funktionsleistung der Schutzleitereinrichtung gem. Zangen-Strommess.
	public const ulong KABEL		= 0x0000000000080000;//524288	// Kabelmessung mit Kabeltrommel indirekte Messung
	public const ulong PELV			= 0x0000000000100000;//1048576	// Spannung gegen PE-Messung 752.55.4
	
	// EL-Teil der Maschinen 1.75
	public const ulong SK_1			= 0x0000000000200000;//2097152		// EL-Teil Anschluss bis  16 A 1.75.4
	/// <summary>
	/// SK_1 to SK_3 are bits 21 to 23 and lie outside TEST_OK.
	/// </summary>
	public const ulong SK_2			= 0x0000000000400000;//4194304		// EL-Teil Anschluss bis 250 A 1.75.4
	public const ulong SK_3			= 0x0000000000800000;//8388608		// EL-Teil Anschluss über 250 A 1.75.4

	public const ulong VDE_701_702 = 0x0000000001000000; //16777216
	public const ulong VDE_751 		= 0x0000000002000000; //33554432

	public const ulong PABL_DIR		= 0x0000000004000000;//67108864	// Leistungsableitstrom
	public const ulong PABL_ERS		= 0x0000000008000000;//134217728	// Leistungsableitstrom

	public const ulong BF			= 0x0000000010000000;//268435456	//%	Ripple Faktor
	public const ulong CF			= 0x0000000020000000;//536870912	//%	Scheitelfaktor

	public const ulong RISO_SEK_PE	= 0x0000000040000000;//1073741824	//	Isolationswiderstand seitig
	/// <summary>
	/// Bit 31. The whole set fits 32 bits but needs an unsigned type to stay positive.
	/// </summary>
	public const ulong RISO_PRIM_SEK= 0x0000000080000000;//2147483648	//	Isolationswiderstand seitig
	
	/// <summary>
	/// Bits 0 to 20 (SICHK to PELV) plus 26, 27, 30 and 31 (PABL_DIR, PABL_ERS, RISO_SEK_PE,
	/// RISO_PRIM_SEK): 0x001FFFFF | 0x0C000000 | 0xC0000000. SK_1 to SK_3, VDE_701_702, VDE_751, BF
	/// and CF are left out. A new test flag is not covered unless it is added here.
	/// </summary>
	public const ulong TEST_OK		= 0xCC1FFFFF;//3424649215
	
	/// <summary>
	/// Only bits 24 and 25, VDE_701_702 | VDE_751. The SK bits 21 to 23 are not part of it.
	/// </summary>
	public const ulong MASKE_VDE_SK	= 0x03000000; //50331648
}

/******************************************************************************
* Class:		ConstZusatzPruef
* Description:	Zusatzprüfungen
* Histoory:		Common to HWD809 and Miteza
******************************************************************************/
public struct ConstZusatzPruef
{
	/// <summary>
	/// Single-bit flags ORed into a uint, the type of Ergebnisse.zusatz_pruefung.
	/// </summary>
	public const uint ANM_1_3 	= 0x0001;	// ab hier VDE 751
	public const uint ANM_2 	= 0x0002;
	public const uint ROENT_M_SL= 0x0004;
	public const uint ROENT_O_SL= 0x0008;
}

/******************************************************************************
* Class:		ConstGerPruefung
* Description:	Gerätemodus
* Histoory:		Common to HWD809 and Miteza
******************************************************************************/
public struct ConstGerPruefung
{
	/// <summary>
	/// Single-bit flags, so several can be set in one word.
	/// </summary>
	public const uint GER_WIEDERHOLUNGS_PRUEFUNG_ON = 0x00000001;
	public const uint GER_AENDERUNGS_PRUEFUNG_ON 	= 0x00000002;
	public const uint GER_INSTANDSETZUNGS_PRUEFUNG_ON = 0x00000004;
	public const uint GER_EINGANGS_PRUEFUNG_ON 		=0x00000008;
}

/******************************************************************************
* Class:		ConstDat
* Description:	Konstante definitionen für Gerätedaten im EEPOM
* Histoory:		Common to HWD809 and Miteza
******************************************************************************/
public struct ConstDat
{
	public const int TEST_KENN_LEN  = 10;
	
	/// <summary>
	/// Lengths in bytes: 10 + 6 + 20 = 36, the count noted for GerVersDat without its CRC byte.
	/// </summary>
	public const int GER_TYPE_LEN 	= 10;
	public const int GER_VERS_LEN 	= 6;
	public const int GER_S_NR_LEN 	= 20;
}

/******************************************************************************
* Class:		ConstGerEinstellung
* Description:	Gerätemodus
* Histoory:		Spezial to Miteza
******************************************************************************/
public struct ConstGerEinstellung
{
	/// <summary>
	/// Bits 0 to 5 and 8 to 11 are used. Bits 6, 7 and 12 to 15 are free.
	/// </summary>
	public const ushort SYS_NETZ_UMPOL_ON 	= 0x0001;
	public const ushort SYS_HUPE_ON 		= 0x0002;
	public const ushort SYS_SHORT_TEST_ON 	= 0x0004;
	public const ushort STAND_PR_ABLAUF_ON 	= 0x0008;
	public const ushort KUNDEN_PR_ABLAUF_ON = 0x0010;
	public const ushort TEST_WIEDERHOLUNG_ON = 0x0020;

	public const ushort SYS_BAR_CODE_ON 	= 0x0100;
	public const ushort SYS_RIFD_ON 		= 0x0200;
	public const ushort SYS_PC_ON 			= 0x0400;
	public const ushort SYS_DRUCKER_ON 		= 0x0800;
}

/******************************************************************************
* Class:		ConstHerstEinstellung
* Description:	Herstellereinstellungen
******************************************************************************/
public struct ConstHerstEinstellung
{
	/// <summary>
	/// Same bit value as ConstGerEinstellung.SYS_NETZ_UMPOL_ON, but for a separate settings word.
	/// </summary>
	public const ushort SYS_NETZ_UMPOL_ON 	= 0x0001;
}

/******************************************************************************
* Class:		IEAConst
* Description:	Standard-Grenzwerte Ersatzableitstrom
******************************************************************************/
public struct IEAConst
{
	/// <summary>
	/// Default limits, one per IEAGwDat field in the same order, 15 each. GW_BF, GW_CF and GW_DEFI
	/// line up with gw_pabl_bf, gw_pabl_cf and gw_pabl_defi. The reserve entries are 0.
	/// </summary>
	public const float GW_SK1 				= 3.5f;
	public const float GW_SK2 				= 0.5f;
	public const float GW_SK1_751 			= 1.0f;
	public const float GW_SK2_751 			= 0.5f;
	public const float GW_751_ANM_1 		= 5.0f;
	public const float GW_751_ANM_2 		= 10.0f;
	public const float GW_751_ROENT_M_SL 	= 5.0f;
	public const float GW_751_ROENT_O_SL 	= 2.0f;
	public const float GW_BF 				= 5.0f;
	public const float GW_CF 				= 0.05f;
	public const float GW_DEFI 				= 0.1f;
	public const float GW_IEA_RESERVE1 		= 0.0f;
	public const float GW_IEA_RESERVE2 		= 0.0f;
	public const float GW_IEA_RESERVE3 		= 0.0f;
	public const float GW_IEA_RESERVE4 		= 0.0f;
}

/******************************************************************************
* Class:		IABLConst
* Description:	Standard-Grenzwerte Ableitstrom
******************************************************************************/
public struct IABLConst
{
	/// <summary>
	/// IABLGwDat has no field for GW_IABL_MAX or GW_IABL_DIFF_MIN. The other 14 constants follow
	/// its field order.
	/// </summary>
	public const float GW_IABL_MAX 			= 25.0f;
	public const float GW_IABL_DIFF_MIN 	= 0.085f;
	public const float GW_IGA_SK1 			= 3.5f;
	public const float GW_IGA_SK2 			= 0.5f;
	public const float GW_IGA_SK1_751 		= 0.5f;
	public const float GW_IGA_SK2_751 		= 0.1f;
	public const float GW_IGA_751_ANM_1_3 	= 2.5f;
	public const float GW_IGA_751_ANM_2 	= 5.0f;
	public const float GW_PABL_B_BF_AC 		= 0.1f;
	public const float GW_PABL_CF_AC 		= 0.01f;
	public const float GW_PABL_B_BF_DC 		= 0.01f;
	public const float GW_PABL_CF_DC 		= 0.01f;
	public const float GW_IABL_RESERVE1 	= 0.0f;
	public const float GW_IABL_RESERVE2 	= 0.0f;
	public const float GW_IABL_RESERVE3 	= 0.0f;
	public const float GW_IABL_RESERVE4 	= 0.0f;
}

/******************************************************************************
* Class:		IBConst
* Description:	Standard-Grenzwerte Berührungsstrom
******************************************************************************/
public struct IBConst
{
	/// <summary>
	/// IBGwDat has no fields for the first two. GW_ID_SK1, GW_ID_SK2 and GW_IB line up with
	/// gw_ib_sk1, gw_ib_sk2 and gw_ib.
	/// </summary>
	public const float GW_IB_MAX 			= 25.0f;
	public const float GW_IB_DIFF_MIN 		= 0.085f;
	public const float GW_ID_SK1 			= 3.5f;
	public const float GW_ID_SK2 			= 0.5f;
	public const float GW_IB 				= 0.5f;
	public const float GW_IB_RESERVE1 		= 0.0f;
	public const float GW_IB_RESERVE2 		= 0.0f;
	public const float GW_IB_RESERVE3 		= 0.0f;
	public const float GW_IB_RESERVE4 		= 0.0f;
}

/******************************************************************************
* Class:		FunktConst
* Description:	Standard-Grenzwerte Funktionsprüfung
******************************************************************************/
public struct FunktConst
{
	/// <summary>
	/// FunktGwDat has no fields for the first two. The SK limits and reserves follow its order.
	/// </summary>
	public const float GW_IFEHLER_MAX 		= 25.0f;
	public const float GW_IFEHLER_DIFF_MIN 	= 0.085f;
	public const float GW_IFEHLER_SK1 		= 3.5f;
	public const float GW_IFEHLER_SK2 		= 0.5f;
	public const float GW_IFEHLER_SK1_751 	= 0.5f;
	public const float GW_IFEHLER_SK2_751 	= 0.1f;
	public const float GW_FUNKT_RESERVE1 	= 0.0f;
	public const float GW_FUNKT_RESERVE2 	= 0.0f;
	public const float GW_FUNKT_RESERVE3 	= 0.0f;
	public const float GW_FUNKT_RESERVE4 	= 0.0f;
}

/******************************************************************************
* Class:		KabelConst
* Description:	Standard-Grenzwerte Kabelmessung
******************************************************************************/
public struct KabelConst
{
	/// <summary>
	/// Same order as KabelGwDat. The conductor count is a float to match gw_kabel_anz_leiter.
	/// </summary>
	public const float GW_R_LEITUNG 		= 0.179f;
	public const float GW_LEIT_LAENGE 		= 5.0f;
	public const float GW_LEIT_QUERSCH 		= 1.5f;
	public const float GW_ANZ_LEITER 		= 3.0f;
	public const float GW_KABEL_RESERVE1 	= 0.0f;
	public const float GW_KABEL_RESERVE2 	= 0.0f;
	public const float GW_KABEL_RESERVE3 	= 0.0f;
	public const float GW_KABEL_RESERVE4 	= 0.0f;
}
