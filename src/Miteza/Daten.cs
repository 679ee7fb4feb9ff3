/*
 * Keeps one static store for the whole measurement record: status data, measured values, limits,
 * calibration, version, device, customer and result data, plus a separate static set of default
 * limits. Other code reads and changes it through get, set, clear and bit-mask methods, and most
 * of these run inside lock (thisLock). The constructor fills the limits with SetDefaultWerte,
 * takes them as the defaults, and then copies chosen limits into the measured-value records. The
 * Write* methods move each record to or from a byte array in a fixed field order: mode false
 * writes and mode true parses. Each one returns its byte count, so callers can add it to their
 * offset and go on. The composite writers for MwDat and GwDat call the part writers in a set
 * order, and that order fixes the byte layout.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlServerCe;

namespace Miteza
{
    /// <summary>
    /// The store and the default limits are static, so every instance reads and writes the same
    /// data. Only the dispose flag and the lock object belong to the instance. The get, set and
    /// mask methods take lock (thisLock). The Clr* methods, SetDefaultWerte and the composite
    /// writers WriteMwDat, WriteGwDat and WriteDefaultGwDat do not take it themselves.
    /// </summary>
    public class Daten : IDisposable
    {
        # region *** Membervariablen ***

        /// <summary>
        /// Set by the first call to Dispose. Later calls, including the one made by the finalizer,
        /// then do nothing.
        /// </summary>
        private bool disposed = false;                  // Flag nur für Dispose()        
        /// <summary>
        /// ZalsazoDat is used as a value type. Its fields are reached without ever creating it,
        /// so every Get that returns it, or one of its parts, hands out a copy of the value fields.
        /// Arrays inside the copy still refer to the same byte arrays as the store.
        /// </summary>
        private static ZalsazoDat myZalsazoDat;         // komplette Messdaten
        /// <summary>
        /// Default limit groups. They are filled at the end of SetDefaultWerte from the live limits
        /// and can be replaced through SetDefaultGwDat. CopyDefaultGwDat builds a GwDat from them
        /// again.
        /// </summary>
        private static DefaultGwDat myDefaultGwDat;     // Vorgabewerte
        /// <summary>
        /// Monitor object for every lock block in this class. C# lock is re-entrant, so a method
        /// that holds it can call another locked method on the same thread without blocking itself.
        /// </summary>
        private object thisLock = new Object();

        // Statusbits der Steuerdaten
        public const byte STATUS_ERR_FLASH = 0x04;      // err_status: Netzspannungsfehler
        /// <summary>
        /// Bit masks for the status bytes in SteuerDat, used with the Set/Clr/Check*Status methods.
        /// For example, CheckErrStatus(STATUS_ERR_FLASH) is true when bit 2 (0x04) of err_status is
        /// set, whatever the other bits hold.
        /// </summary>
        public const byte STATUS_SL_START = 0x10;       // sl_status: Starttaste der Sonde
        /// <summary>
        /// RISO_POS_L1 to L3 are the single bits 0x01, 0x02 and 0x04 of riso_status. The
        /// constructor sets riso_status to 1, so right after construction
        /// CheckRisoStatus(RISO_POS_L1) is true and the checks for L2 and L3 are false.
        /// </summary>
        public const byte RISO_POS_L1 = 0x01;           // riso_status: Messposition
        public const byte RISO_POS_L2 = 0x02;
        public const byte RISO_POS_L3 = 0x04;
        // Systemeinstellungen: Belegung der 2. seriellen Schnittstelle
        public const ushort SYSOPT_SERIELLE_SCHNITTST2 = ConstGerEinstellung.SYS_BAR_CODE_ON;
        /// <summary>
        /// These two constants, like the one above them, are ConstGerEinstellung bits given as
        /// UInt16 masks. They are meant for SetSysEinstellung, ClrSysEinstellung and
        /// CheckSysEinstellung, which work on IniConfig.SystemEinstellung.
        /// </summary>
        public const ushort SYSOPT_COM_SERVER = ConstGerEinstellung.SYS_PC_ON;
        public const ushort SYSOPT_DRUCKER = ConstGerEinstellung.SYS_DRUCKER_ON;
        // Prüfablauf-Bits
        public const ulong PR_ABLAUF_SICHT = ConstPruefablauf.SICHK;
        /// <summary>
        /// The PR_ABLAUF_* values are ConstPruefablauf bits given as ulong masks for the pr_ablauf
        /// word of GeraeteDat. CheckGerPruefAblauf needs every bit of its mask, so passing
        /// PR_ABLAUF_SK1 | PR_ABLAUF_SK2 is true only when both steps are selected.
        /// </summary>
        public const ulong PR_ABLAUF_SK1 = ConstPruefablauf.SK_1;
        public const ulong PR_ABLAUF_SK2 = ConstPruefablauf.SK_2;
        public const ulong PR_ABLAUF_SK3 = ConstPruefablauf.SK_3;
        public const ulong PR_ABLAUF_751 = ConstPruefablauf.VDE_751;
        public const ulong PR_ABLAUF_RISO72_751 = ConstPruefablauf.CF;

        # endregion

        # region *** Konstruktoren / Destruktor ***

        /// <summary>
        /// Builds the shared store in a fixed order: it moves the splash progress bar, allocates
        /// the byte arrays, fills every limit through SetDefaultWerte, sets the status bytes and
        /// then copies chosen limits into the measured-value records. The copies must come after
        /// SetDefaultWerte, because before it the GwDat fields still hold zero or earlier values.
        /// The store is static, so building another instance resets all data already held.
        /// </summary>
        public Daten()
        {            
            // Progressbar auf Splasscreen inkrementieren
            Program.frmSplash.IncProgressBar();
            
            // Arrays instanzieren
            myZalsazoDat.MwDat.SteuerDat.test_kenner = new byte[SteuerDat._test_kenner_max];
            // g_type and s_vers get their maximum lengths, and s_nr gets 6 bytes. When serialized,
            // WriteGerVersDat pads each array with zero bytes up to its maximum.
            myZalsazoDat.GerVersDat.g_type = new byte[GerVersDat._g_type_max];
            myZalsazoDat.GerVersDat.s_vers = new byte[GerVersDat._s_vers_max];
            myZalsazoDat.GerVersDat.s_nr = new byte[6];
            // Defaultwerte setzen
            this.SetDefaultWerte();

            // Messwerte
            // Steuerflags generell löschen
            myZalsazoDat.MwDat.SteuerDat.test_kenner = null;
            // Start values of the status bytes: skl_status, mess_status and riso_status have bit 0
            // set, and sl_status and err_status are clear. test_kenner is null at this point, so
            // GetTestKenner returns null until SetTestKenner or SetSteuerDat stores an array.
            myZalsazoDat.MwDat.SteuerDat.skl_status = 1;
            myZalsazoDat.MwDat.SteuerDat.sl_status = 0;
            myZalsazoDat.MwDat.SteuerDat.mess_status = 1;
            myZalsazoDat.MwDat.SteuerDat.riso_status = 1;
            myZalsazoDat.MwDat.SteuerDat.err_status = 0;
            // Schutzleiterwiderstand
            myZalsazoDat.MwDat.RSLMwDat.mw_usl = 0;
            // The measured RSL values start at zero. gw_rsl takes the live limit RSLGwDat.gw_rsl,
            // which SetDefaultWerte has just set to 0.3.
            myZalsazoDat.MwDat.RSLMwDat.mw_rsl = 0;
            myZalsazoDat.MwDat.RSLMwDat.mw_isl = 0;
            myZalsazoDat.MwDat.RSLMwDat.gw_rsl = myZalsazoDat.GwDat.RSLGwDat.gw_rsl;
            // Isolationswiderstand
            myZalsazoDat.MwDat.RIsoMwDat.mw_uiso = 0;
            myZalsazoDat.MwDat.RIsoMwDat.mw_riso = 0;
            // All three insulation resistance limits come from RIsoGwDat.gw_sk1 (1 after
            // SetDefaultWerte). Each test voltage limit comes from its own field, and each of
            // those is 500 by default.
            myZalsazoDat.MwDat.RIsoMwDat.gw_riso_prim_pe =
                myZalsazoDat.GwDat.RIsoGwDat.gw_sk1;
            myZalsazoDat.MwDat.RIsoMwDat.gw_uiso_prim_pe =
                myZalsazoDat.GwDat.RIsoGwDat.gw_uiso_prim_pe;
            myZalsazoDat.MwDat.RIsoMwDat.gw_riso_sek_pe =
                myZalsazoDat.GwDat.RIsoGwDat.gw_sk1;
            myZalsazoDat.MwDat.RIsoMwDat.gw_uiso_sek_pe =
                myZalsazoDat.GwDat.RIsoGwDat.gw_uiso_sek_pe;
            myZalsazoDat.MwDat.RIsoMwDat.gw_riso_prim_sek =
                myZalsazoDat.GwDat.RIsoGwDat.gw_sk1;
            myZalsazoDat.MwDat.RIsoMwDat.gw_uiso_prim_sek =
                myZalsazoDat.GwDat.RIsoGwDat.gw_uiso_prim_sek;
            // Ableitstromessung EA
            myZalsazoDat.MwDat.IEAMwDat.mw_iea = 0;
            // The leakage current record takes the first IEA step limit, 3.5 after
            // SetDefaultWerte, as its comparison value.
            myZalsazoDat.MwDat.IEAMwDat.gw_iea =
                myZalsazoDat.GwDat.IEAGwDat.gw_sk1;
            // Ableitstromessung EA via 2. Potential
            myZalsazoDat.MwDat.IABLMwDat.mw_iabl = 0;
            // The IABL record takes the VDE751 first-step limit gw_iabl_sk1_751 (0.5), not
            // gw_iabl_sk1 (3.5).
            myZalsazoDat.MwDat.IABLMwDat.gw_iabl =
                myZalsazoDat.GwDat.IABLGwDat.gw_iabl_sk1_751;
            // Ersatzableitstrom
            myZalsazoDat.MwDat.IBMwDat.mw_ib = 0;
            // The IB record takes gw_ib (0.5), not gw_ib_sk1 or gw_ib_sk2.
            myZalsazoDat.MwDat.IBMwDat.gw_ib =
                myZalsazoDat.GwDat.IBGwDat.gw_ib;
            // Funktionsfehlerstrom
            myZalsazoDat.MwDat.FunktMwDat.mw_funkt_ifehler = 0;
            // The function fault current record takes the first 230 V step limit gw_ifehler_sk1
            // (3.5).
            myZalsazoDat.MwDat.FunktMwDat.gw_funkt_ifehler =
                myZalsazoDat.GwDat.FunktGwDat.gw_ifehler_sk1;
        }

        /// <summary>
        /// The finalizer goes through Dispose, which only sets the disposed flag. No other cleanup
        /// happens here.
        /// </summary>
        ~Daten()
        {
            Dispose();
        }
        
        public void Dispose() 
        {
            // Only the first call acts. SuppressFinalize keeps the finalizer from running later
            // for an instance that was disposed explicitly.
            if (!this.disposed) 
            {
                this.disposed = true;                                
                
                // Called after the flag is set. A finalizer that calls Dispose again therefore
                // returns at once.
                GC.SuppressFinalize(this);
            }                      
        }

        # endregion


        # region *** Methoden ***

        # region ... Member
        
        // Deklaration der Standardwerte im Member der lokalen Datenstruktur
        public void SetDefaultWerte()
        {
            // SYSTEMDATEN
            // Testdauer 5 Sekunden
            myZalsazoDat.GwDat.SysGwDat.gw_test_zeit = 5;
            // Anschlusszeit bis Pruefungsstart: 30 Sekunden
            myZalsazoDat.GwDat.SysGwDat.gw_sabsch_zeit = 30;
            // Steckerwiderstand zu berücksichtigen
            myZalsazoDat.GwDat.SysGwDat.gw_r_stecker_konst = 1;
            // SetDefaultWerte first writes every limit into the live GwDat and at its end copies
            // each group into myDefaultGwDat, so the defaults match the values assigned here.
            // Calling it again later restores these values in the live limits and in the default
            // set, overwriting limits loaded or edited in the meantime. It also resets p_nenn and
            // zusatz_pruef in ZusatzDat.
            myZalsazoDat.ZusatzDat.p_nenn = 0;
            myZalsazoDat.ZusatzDat.zusatz_pruef = 0;

            // SCHUTZLEITERWIDERSTAND
            // gw_rsl - halber Grenzwert -> zulässige Messung im unteren Messbereich
            myZalsazoDat.GwDat.RSLGwDat.gw_rsl = 0.3F;
            // gw_rsl_751 der einzustellende Wert für die VDE751-Messung
            myZalsazoDat.GwDat.RSLGwDat.gw_rsl_751 = 0.3f;
            // gw_rslx gets its own value, 0.1, next to gw_rsl and gw_rsl_751, which both start at
            // 0.3. WriteRSLGwDat serializes it third.
            myZalsazoDat.GwDat.RSLGwDat.gw_rslx = 0.1f;
            // gw_isl - für Ausschaltbedingung -> abhängig vom gemessenen RSL
            myZalsazoDat.GwDat.RSLGwDat.gw_isl = 0.2F;
            // Von Norm abweichende Messleitungslaenge in Meter
            myZalsazoDat.GwDat.RSLGwDat.gw_leit_laenge = 5;
            // Von Norm abweichender Messleitungsquerschnitt in mm²
            myZalsazoDat.GwDat.RSLGwDat.gw_leit_quersch = 1.5F;
            // Reserve
            myZalsazoDat.GwDat.RSLGwDat.gw_rsl_reserve1 = 0;
            // The reserve fields are part of the byte layout of WriteRSLGwDat, so they are zeroed
            // here. They would otherwise keep whatever value the store held before.
            myZalsazoDat.GwDat.RSLGwDat.gw_rsl_reserve2 = 0;
            myZalsazoDat.GwDat.RSLGwDat.gw_rsl_reserve3 = 0;
            myZalsazoDat.GwDat.RSLGwDat.gw_rsl_reserve4 = 0;            
            
            // ISOLATIONSWIDERSTAND
            // gw_sk1 - halber Grenzwert -> zulässige Messung im I-Pfad 1M
            myZalsazoDat.GwDat.RIsoGwDat.gw_sk1 = 1F;
            // gw_sk1_heitz sits between gw_sk1 and gw_sk2 in WriteRIsoGwDat's order, so its
            // serialized offset is 4 bytes after gw_sk1.
            myZalsazoDat.GwDat.RIsoGwDat.gw_sk1_heitz = 0.3f;
            // gw_sk2 - halber Grenzwert -> zulässige Messung im I-Pfad 10M
            myZalsazoDat.GwDat.RIsoGwDat.gw_sk2 = 2.0F;
            // gw_sk3 - halber Grenzwert -> zulässige Messung im I-Pfad 100M
            myZalsazoDat.GwDat.RIsoGwDat.gw_sk3 = 0.25F;
            // fuer VDE751
            myZalsazoDat.GwDat.RIsoGwDat.gw_sk1_751 = 2;
            // VDE751 insulation values: 2 and 7 for the two steps and 70 for gw_751_cf. They are
            // kept apart from the 1, 2.0 and 0.25 of gw_sk1 to gw_sk3.
            myZalsazoDat.GwDat.RIsoGwDat.gw_sk2_751 = 7;
            myZalsazoDat.GwDat.RIsoGwDat.gw_751_cf = 70;
            // gw_riso - Uiso = 500Vdc
            myZalsazoDat.GwDat.RIsoGwDat.gw_uiso_prim_pe = 500F;
            // The three test voltages are all 500. The constructor copies them into RIsoMwDat as
            // the voltage limits of the three measuring paths.
            myZalsazoDat.GwDat.RIsoGwDat.gw_uiso_sek_pe = 500F;
            myZalsazoDat.GwDat.RIsoGwDat.gw_uiso_prim_sek = 500;
            // Reserve
            myZalsazoDat.GwDat.RIsoGwDat.gw_riso_reserve1 = 0;
            myZalsazoDat.GwDat.RIsoGwDat.gw_riso_reserve2 = 0;
            myZalsazoDat.GwDat.RIsoGwDat.gw_riso_reserve3 = 0;
            myZalsazoDat.GwDat.RIsoGwDat.gw_riso_reserve4 = 0;

            // ABLEITSTROM IEA
            // gw_sk1 - halber Grenzwert -> zulässige Messung EA im I-Pfad 3,5mA
            myZalsazoDat.GwDat.IEAGwDat.gw_sk1 = 3.5F;
            // gw_sk2 - halber Grenzwert -> zulässige Messung EA im I-Pfad 500uA
            myZalsazoDat.GwDat.IEAGwDat.gw_sk2 = 0.5F;
            // fuer VDE751
            myZalsazoDat.GwDat.IEAGwDat.gw_sk1_751 = 1;
            // gw_sk1_751 and gw_sk2_751 (1 and 0.5) are the VDE751 values next to gw_sk1 and
            // gw_sk2 (3.5 and 0.5). WriteIEAGwDat writes them right after those two.
            myZalsazoDat.GwDat.IEAGwDat.gw_sk2_751 = 0.5f;
            // Grenzwerte fuer 751-Anwendung
            myZalsazoDat.GwDat.IEAGwDat.gw_751_anm_1 = 5;
            // The application limits and the PABL limits below follow the VDE751 steps in
            // WriteIEAGwDat in exactly this order. Changing the order here does not change the
            // layout, but changing it there does.
            myZalsazoDat.GwDat.IEAGwDat.gw_751_anm_2 = 10;
            myZalsazoDat.GwDat.IEAGwDat.gw_751_roent_m_sl = 5;
            myZalsazoDat.GwDat.IEAGwDat.gw_751_roent_o_sl = 2;
            // Grenzwerte fuer PABL
            myZalsazoDat.GwDat.IEAGwDat.gw_pabl_bf = 5;
            // PABL limits for the IEA group: 5 for BF, 0.05 for CF and 0.1 for defi. The IABL
            // group keeps its own AC/DC PABL limits.
            myZalsazoDat.GwDat.IEAGwDat.gw_pabl_cf = 0.05f;
            myZalsazoDat.GwDat.IEAGwDat.gw_pabl_defi = 0.1f;
            // Reserve
            myZalsazoDat.GwDat.IEAGwDat.gw_iea_reserve1 = 0;
            myZalsazoDat.GwDat.IEAGwDat.gw_iea_reserve2 = 0;
            myZalsazoDat.GwDat.IEAGwDat.gw_iea_reserve3 = 0;
            myZalsazoDat.GwDat.IEAGwDat.gw_iea_reserve4 = 0;

            // ABLEITSTROM IABL
            // Grenzwerte für 230V-Geräte
            myZalsazoDat.GwDat.IABLGwDat.gw_iabl_sk1 = 3.5f;                   // halber Grenzwert -> zulässige Messung EA im I-Pfad 3,5mA
            myZalsazoDat.GwDat.IABLGwDat.gw_iabl_sk2 = 0.5f;                   // halber Grenzwert -> zulässige Messung EA im I-Pfad 500uA
            // Grenzwerte für 751
            myZalsazoDat.GwDat.IABLGwDat.gw_iabl_sk1_751 = 0.5f;
            // The second VDE751 step (0.1) is one fifth of the first (0.5). Only the first is
            // copied into IABLMwDat.gw_iabl by the constructor.
            myZalsazoDat.GwDat.IABLGwDat.gw_iabl_sk2_751 = 0.1f;
            // Grenzwerte fuer 751-Anwendung
            myZalsazoDat.GwDat.IABLGwDat.gw_iabl_751_anm_1_3 = 2.5f;
            myZalsazoDat.GwDat.IABLGwDat.gw_iabl_751_anm_2 = 5;
            // Grenzwerte fuer PABL
            myZalsazoDat.GwDat.IABLGwDat.gw_iabl_pabl_bf_ac = 0.1f;
            // The PABL limits of the IABL group come as BF/CF pairs for AC and for DC, four values
            // in all. WriteIABLGwDat writes them after gw_iabl_751_anm_2.
            myZalsazoDat.GwDat.IABLGwDat.gw_iabl_pabl_cf_ac = 0.01f;
            myZalsazoDat.GwDat.IABLGwDat.gw_iabl_pabl_bf_dc = 0.01f;
            myZalsazoDat.GwDat.IABLGwDat.gw_iabl_pabl_cf_dc = 0.01f;
            // Reserve
            myZalsazoDat.GwDat.IABLGwDat.gw_iabl_reserve1 = 0;
            myZalsazoDat.GwDat.IABLGwDat.gw_iabl_reserve2 = 0;
            myZalsazoDat.GwDat.IABLGwDat.gw_iabl_reserve3 = 0;
            myZalsazoDat.GwDat.IABLGwDat.gw_iabl_reserve4 = 0;
                        
            // ERSATZABLEITSTROM IB
            myZalsazoDat.GwDat.IBGwDat.gw_ib_sk1 = 3.5f;                       // halber Grenzwert -> zulässige Messung EA im I-Pfad 3,5mA
            myZalsazoDat.GwDat.IBGwDat.gw_ib_sk2 = 0.5f;                       // halber Grenzwert -> zulässige Messung EA im I-Pfad 500uA            
            // This is the value the constructor copies into IBMwDat.gw_ib. The two step limits
            // above it are not copied.
            myZalsazoDat.GwDat.IBGwDat.gw_ib = 0.5f;                           // Grenzwert für Normgerät              
            // Reserve
            myZalsazoDat.GwDat.IBGwDat.gw_ib_reserve1 = 0;
            myZalsazoDat.GwDat.IBGwDat.gw_ib_reserve2 = 0;
            myZalsazoDat.GwDat.IBGwDat.gw_ib_reserve3 = 0;
            myZalsazoDat.GwDat.IBGwDat.gw_ib_reserve4 = 0;

            // FUNKTIONSFEHLERSTROM Ifehler
            // Grenzwerte für 230V-Geräte
            myZalsazoDat.GwDat.FunktGwDat.gw_ifehler_sk1 = 3.5f;               // halber Grenzwert -> zulässige Messung im I-Pfad 3,5mA
            myZalsazoDat.GwDat.FunktGwDat.gw_ifehler_sk2 = 0.5f;               // halber Grenzwert -> zulässige Messung im I-Pfad 500uA
            // Grenzwerte für 751-geräte
            myZalsazoDat.GwDat.FunktGwDat.gw_ifehler_sk1_751 = 0.5f;
            // The 751 values match those of the IABL group: 0.5 for the first step and 0.1 for the
            // second.
            myZalsazoDat.GwDat.FunktGwDat.gw_ifehler_sk2_751 = 0.1f;
            // Reserve
            myZalsazoDat.GwDat.FunktGwDat.gw_funkt_reserve1 = 0;
            myZalsazoDat.GwDat.FunktGwDat.gw_funkt_reserve2 = 0;
            myZalsazoDat.GwDat.FunktGwDat.gw_funkt_reserve3 = 0;
            myZalsazoDat.GwDat.FunktGwDat.gw_funkt_reserve4 = 0;
            
            // PEL-VERSORGUNG
            myZalsazoDat.GwDat.PelvGwDat.gw_pelv_upe = 25;
            // Reserve
            myZalsazoDat.GwDat.PelvGwDat.gw_pelv_reserve1 = 0;
            myZalsazoDat.GwDat.PelvGwDat.gw_pelv_reserve2 = 0;
            myZalsazoDat.GwDat.PelvGwDat.gw_pelv_reserve3 = 0;
            myZalsazoDat.GwDat.PelvGwDat.gw_pelv_reserve4 = 0;

            // KABELTEST
            // gw_kabel_rleitung - halber Grenzwert -> zulässige Messung im unteren Messbereich
            myZalsazoDat.GwDat.KabelGwDat.gw_kabel_rleitung = 0.179F;
            // Length 5, cross-section 1.5 and 3 conductors match what ClrGerDat puts into
            // GeraeteDat, so a cleared device record and the default cable limits agree.
            myZalsazoDat.GwDat.KabelGwDat.gw_kabel_leit_laenge = 5;            // Von Norm abweichende Messleitungslaenge in Meter
            myZalsazoDat.GwDat.KabelGwDat.gw_kabel_leit_quersch = 1.5F;        // Von Norm abweichender Messleitungsquerschnitt in mm²
            // The conductor count is kept as a float, because WriteKabelGwDat converts it with
            // ConvertSingle like every other field of this group.
            myZalsazoDat.GwDat.KabelGwDat.gw_kabel_anz_leiter = 3;
            // Reserve
            myZalsazoDat.GwDat.KabelGwDat.gw_kabel_reserve1 = 0;
            myZalsazoDat.GwDat.KabelGwDat.gw_kabel_reserve2 = 0;
            myZalsazoDat.GwDat.KabelGwDat.gw_kabel_reserve3 = 0;
            myZalsazoDat.GwDat.KabelGwDat.gw_kabel_reserve4 = 0;


            # region * Defaultwerte setzen *
            // Defaultwerte setzen
            // System
            myDefaultGwDat.SysGwDat = myZalsazoDat.GwDat.SysGwDat;

            // Schutzleiterwiderstand                                       
            myDefaultGwDat.RSLGwDat = myZalsazoDat.GwDat.RSLGwDat;

            // Isolationswiderstand
            myDefaultGwDat.RIsoGwDat = myZalsazoDat.GwDat.RIsoGwDat;

            // Ableitstrom
            myDefaultGwDat.IEAGwDat = myZalsazoDat.GwDat.IEAGwDat;

            // Ableitstrom IABL
            myDefaultGwDat.IABLGwDat = myZalsazoDat.GwDat.IABLGwDat;
            
            // Ersatzableitstrom            
            myDefaultGwDat.IBGwDat = myZalsazoDat.GwDat.IBGwDat;

            // Funktionsfehlerstrom            
            myDefaultGwDat.FunktGwDat = myZalsazoDat.GwDat.FunktGwDat;

            // PEL-Versorgung
            myDefaultGwDat.PelvGwDat = myZalsazoDat.GwDat.PelvGwDat;

            // Kabeltest
            myDefaultGwDat.KabelGwDat = myZalsazoDat.GwDat.KabelGwDat;
            # endregion
        }


        // Löschen der lokalen Geräte-Datenstruktur
        public void ClrGerDat()
        {            
            // Resets the device record for a new entry. Text fields become empty strings, not
            // null, so ByteArrayToString-style code and string compares see "" instead of a null
            // reference.
            myZalsazoDat.GeraeteDat.ident_nr = "";
            myZalsazoDat.GeraeteDat.hersteller = "";
            myZalsazoDat.GeraeteDat.serien_nr = "";
            myZalsazoDat.GeraeteDat.abteilung = "";
            myZalsazoDat.GeraeteDat.bezeichnung = "";
            myZalsazoDat.GeraeteDat.bemerkung = "";
            myZalsazoDat.GeraeteDat.pr_ablauf_name = "";
            myZalsazoDat.GeraeteDat.pr_ablauf_index = 0;
            // Zero clears every test-step bit, so CheckGerPruefAblauf returns false for any
            // non-zero mask until SetGerPruefAblauf adds bits.
            myZalsazoDat.GeraeteDat.pr_ablauf = 0;
            myZalsazoDat.GeraeteDat.geraete_index = 0;            
            myZalsazoDat.GeraeteDat.pr_optionen = 0;
            // Both dates are set to the current time. next_pruefung is not computed from
            // pruefintervall here.
            myZalsazoDat.GeraeteDat.pr_datum = System.DateTime.Now;
            myZalsazoDat.GeraeteDat.next_pruefung = System.DateTime.Now;
            // Interval 12, and the line values below repeat the cable defaults of SetDefaultWerte.
            myZalsazoDat.GeraeteDat.pruefintervall = 12;
            myZalsazoDat.GeraeteDat.p_nenn = 0;
            myZalsazoDat.GeraeteDat.leit_laenge = 5;
            myZalsazoDat.GeraeteDat.leit_quersch = 1.5F;
            myZalsazoDat.GeraeteDat.anz_leiter = 3;
        }

        // Löschen der lokalen Ergebnisse-Datenstruktur
        public void ClrErgebnissDat()
        {
            // Resets the result record. Text fields become empty strings and the test date becomes
            // the current time.
            myZalsazoDat.Ergebnisse.ger_ident_nr = "";
            myZalsazoDat.Ergebnisse.pr_datum = System.DateTime.Now;
            // The country code is read from IniST750 at the time of each call, so a change there
            // takes effect at the next clear.
            myZalsazoDat.Ergebnisse.landeskenner = IniST750.IniST750LandesCode;
            myZalsazoDat.Ergebnisse.pr_ablauf_index = 0;
            myZalsazoDat.Ergebnisse.pr_ablauf_name = "";
            myZalsazoDat.Ergebnisse.pr_ablauf = 0;
            myZalsazoDat.Ergebnisse.pr_ablauf_gestestet = 0;
            // The masks of tested and passed steps both start at zero.
            myZalsazoDat.Ergebnisse.pr_ablauf_ok = 0;
            myZalsazoDat.Ergebnisse.zusatz_pruefung = 0;
            myZalsazoDat.Ergebnisse.auftrags_nr = "";
            myZalsazoDat.Ergebnisse.ort_datum = "";
            myZalsazoDat.Ergebnisse.messgeraet = "";
            myZalsazoDat.Ergebnisse.sn_messgeraet = "";
            myZalsazoDat.Ergebnisse.soft_version = "";
            myZalsazoDat.Ergebnisse.pruef_firma = "";
            myZalsazoDat.Ergebnisse.pruefer_name = "";
            // pruefung starts at 1, so bit 0 stays set after a clear. CheckGerPruefung(1) returns
            // true and CheckGerPruefung(2) returns false until SetGerPruefung(2) adds that bit.
            myZalsazoDat.Ergebnisse.pruefung = 1;
            myZalsazoDat.Ergebnisse.bemerkung = "";
        }    
        
        /// <summary>
        /// Clears the measured values by calling the group clear methods in turn, without taking
        /// thisLock. ShortLN_PEMwDat is not part of this sequence and keeps its values. SteuerDat
        /// and KalibrDat are left as they are.
        /// </summary>
        public void ClrMessWerte()
        {
            this.ClrMessWerteRSL();
            this.ClrMessWerteRISO();
            this.ClrMessWerteIEA();
            this.ClrMessWerteIABL();
            // IABL and IPABL both work on IABLMwDat. Calling both clears the current fields, the
            // power fields and the shared supply voltage and reserves of that record.
            this.ClrMessWerteIPABL();
            this.ClrMessWerteIBER();
            this.ClrMessWerteFUNKT();
            this.ClrMessWertePELV();
            this.ClrMessWerteKABEL();
            this.ClrMessWerteDurchGang();
            this.ClrMessWerteSpgPE_Netz();
        }

        # region *** VDE751 ***
        // RSL
        public void ClrMessWerteRSL()
        {
            myZalsazoDat.MwDat.RSLMwDat.mw_usl = 0;
            myZalsazoDat.MwDat.RSLMwDat.mw_isl = 0;
            myZalsazoDat.MwDat.RSLMwDat.mw_rsl = 0;
            myZalsazoDat.MwDat.RSLMwDat.mw_rsl_peak = 0;
            // The limit copy gw_rsl is zeroed as well. After ClrMessWerte the measured records
            // carry no limits until a caller stores new ones, for example through SetRSLMwDat.
            myZalsazoDat.MwDat.RSLMwDat.gw_rsl = 0;
            myZalsazoDat.MwDat.RSLMwDat.mw_rsl_leit_laenge = 0;
            myZalsazoDat.MwDat.RSLMwDat.mw_rsl_reserve1 = 0;
            myZalsazoDat.MwDat.RSLMwDat.mw_rsl_reserve2 = 0;
            myZalsazoDat.MwDat.RSLMwDat.mw_rsl_reserve3 = 0;
            myZalsazoDat.MwDat.RSLMwDat.mw_rsl_reserve4 = 0;
        }

        // RISO
        public void ClrMessWerteRISO()
        {
            myZalsazoDat.MwDat.RIsoMwDat.mw_uiso = 0;
            myZalsazoDat.MwDat.RIsoMwDat.mw_iiso = 0;
            myZalsazoDat.MwDat.RIsoMwDat.mw_riso = 0;
            // The three peak values start at 100, not 0, unlike the peaks of the other groups,
            // which start at 0.
            myZalsazoDat.MwDat.RIsoMwDat.mw_riso_peak_prim_pe = 100;
            myZalsazoDat.MwDat.RIsoMwDat.mw_riso_peak_sek_pe = 100;
            myZalsazoDat.MwDat.RIsoMwDat.mw_riso_peak_prim_sek = 100;
            // The six limit fields that the constructor fills from RIsoGwDat are cleared here too.
            myZalsazoDat.MwDat.RIsoMwDat.gw_uiso_prim_pe = 0;
            myZalsazoDat.MwDat.RIsoMwDat.gw_riso_prim_pe = 0;
            myZalsazoDat.MwDat.RIsoMwDat.gw_uiso_sek_pe = 0;
            myZalsazoDat.MwDat.RIsoMwDat.gw_riso_sek_pe = 0;
            myZalsazoDat.MwDat.RIsoMwDat.gw_uiso_prim_sek = 0;
            myZalsazoDat.MwDat.RIsoMwDat.gw_riso_prim_sek = 0;
            myZalsazoDat.MwDat.RIsoMwDat.mw_riso_reserve1 = 0;
            myZalsazoDat.MwDat.RIsoMwDat.mw_riso_reserve2 = 0;
            myZalsazoDat.MwDat.RIsoMwDat.mw_riso_reserve3 = 0;
            myZalsazoDat.MwDat.RIsoMwDat.mw_riso_reserve4 = 0;
        }

        // IEA
        public void ClrMessWerteIEA()
        {
            myZalsazoDat.MwDat.IEAMwDat.mw_uea = 0;
            myZalsazoDat.MwDat.IEAMwDat.mw_iea = 0;
            myZalsazoDat.MwDat.IEAMwDat.mw_iea_peak = 0;
            // gw_iea, which the constructor set to 3.5, is zeroed with the measured values.
            myZalsazoDat.MwDat.IEAMwDat.gw_iea = 0;
            myZalsazoDat.MwDat.IEAMwDat.mw_iea_reserve1 = 0;
            myZalsazoDat.MwDat.IEAMwDat.mw_iea_reserve2 = 0;
            myZalsazoDat.MwDat.IEAMwDat.mw_iea_reserve3 = 0;
            myZalsazoDat.MwDat.IEAMwDat.mw_iea_reserve4 = 0;
        }

        // IABL
        public void ClrMessWerteIABL()
        {
            myZalsazoDat.MwDat.IABLMwDat.mw_iabl = 0;
            myZalsazoDat.MwDat.IABLMwDat.mw_iabl_peak = 0;
            myZalsazoDat.MwDat.IABLMwDat.mw_uvers = 0;
            // gw_iabl, which the constructor set from gw_iabl_sk1_751, is zeroed with the measured
            // values.
            myZalsazoDat.MwDat.IABLMwDat.gw_iabl = 0;
            myZalsazoDat.MwDat.IABLMwDat.mw_iabl_reserve1 = 0;
            myZalsazoDat.MwDat.IABLMwDat.mw_iabl_reserve2 = 0;
            myZalsazoDat.MwDat.IABLMwDat.mw_iabl_reserve3 = 0;
            myZalsazoDat.MwDat.IABLMwDat.mw_iabl_reserve4 = 0;
        }

        // IPABL
        public void ClrMessWerteIPABL()
        {
            // Clears the power part of IABLMwDat. mw_uvers and the four reserves are the same
            // fields that ClrMessWerteIABL clears, so either method zeroes them.
            myZalsazoDat.MwDat.IABLMwDat.mw_pabl = 0;
            myZalsazoDat.MwDat.IABLMwDat.mw_pabl_peak = 0;
            myZalsazoDat.MwDat.IABLMwDat.mw_uvers = 0;
            myZalsazoDat.MwDat.IABLMwDat.gw_pabl = 0;
            myZalsazoDat.MwDat.IABLMwDat.mw_iabl_reserve1 = 0;
            myZalsazoDat.MwDat.IABLMwDat.mw_iabl_reserve2 = 0;
            myZalsazoDat.MwDat.IABLMwDat.mw_iabl_reserve3 = 0;
            myZalsazoDat.MwDat.IABLMwDat.mw_iabl_reserve4 = 0;
        }

        // IB
        public void ClrMessWerteIBER()
        {
            myZalsazoDat.MwDat.IBMwDat.mw_ib = 0;
            myZalsazoDat.MwDat.IBMwDat.mw_ib_peak = 0;
            // The IB record also holds the fault current and its peak, which are cleared together
            // with the IB values.
            myZalsazoDat.MwDat.IBMwDat.mw_ifehler = 0;
            myZalsazoDat.MwDat.IBMwDat.mw_ifehler_peak = 0;
            myZalsazoDat.MwDat.IBMwDat.mw_uvers = 0;
            myZalsazoDat.MwDat.IBMwDat.gw_ib = 0;
            myZalsazoDat.MwDat.IBMwDat.mw_ib_reserve1 = 0;
            myZalsazoDat.MwDat.IBMwDat.mw_ib_reserve2 = 0;
            myZalsazoDat.MwDat.IBMwDat.mw_ib_reserve3 = 0;
            myZalsazoDat.MwDat.IBMwDat.mw_ib_reserve4 = 0;
        }

        // Funkt
        public void ClrMessWerteFUNKT()
        {
            // The three phase voltages and currents, L1 to L3, are cleared along with the fault
            // current, its peak and the power.
            myZalsazoDat.MwDat.FunktMwDat.mw_funkt_u_l1 = 0;
            myZalsazoDat.MwDat.FunktMwDat.mw_funkt_u_l2 = 0;
            myZalsazoDat.MwDat.FunktMwDat.mw_funkt_u_l3 = 0;
            myZalsazoDat.MwDat.FunktMwDat.mw_funkt_i_l1 = 0;
            myZalsazoDat.MwDat.FunktMwDat.mw_funkt_i_l2 = 0;
            myZalsazoDat.MwDat.FunktMwDat.mw_funkt_i_l3 = 0;
            myZalsazoDat.MwDat.FunktMwDat.mw_funkt_ifehler = 0;
            myZalsazoDat.MwDat.FunktMwDat.mw_funkt_ifehler_peak = 0;
            myZalsazoDat.MwDat.FunktMwDat.mw_funkt_p = 0;
            myZalsazoDat.MwDat.FunktMwDat.gw_funkt_ifehler = 0;
            myZalsazoDat.MwDat.FunktMwDat.mw_funkt_reserve1 = 0;
            myZalsazoDat.MwDat.FunktMwDat.mw_funkt_reserve2 = 0;
            myZalsazoDat.MwDat.FunktMwDat.mw_funkt_reserve3 = 0;
            myZalsazoDat.MwDat.FunktMwDat.mw_funkt_reserve4 = 0;
        }

        // Pelv
        public void ClrMessWertePELV()
        {
            myZalsazoDat.MwDat.PelvMwDat.mw_pelv_upe = 0;
            myZalsazoDat.MwDat.PelvMwDat.mw_pelv_upe_peak = 0;
            // gw_pelv_upe is zeroed too. The default limit of 25 stays in PelvGwDat.
            myZalsazoDat.MwDat.PelvMwDat.gw_pelv_upe = 0;
            myZalsazoDat.MwDat.PelvMwDat.mw_pelv_reserve1 = 0;
            myZalsazoDat.MwDat.PelvMwDat.mw_pelv_reserve2 = 0;
            myZalsazoDat.MwDat.PelvMwDat.mw_pelv_reserve3 = 0;
            myZalsazoDat.MwDat.PelvMwDat.mw_pelv_reserve4 = 0;
        }

        // KabelTest
        public void ClrMessWerteKABEL()
        {
            myZalsazoDat.MwDat.KabelMwDat.mw_kabel_ileitung = 0;
            myZalsazoDat.MwDat.KabelMwDat.mw_kabel_rleitung = 0;
            myZalsazoDat.MwDat.KabelMwDat.mw_kabel_rleitung_peak = 0;
            myZalsazoDat.MwDat.KabelMwDat.mw_kabel_uleitung = 0;
            // kabel_leit_laenge and the limit copy gw_kabel_rleitung are cleared with the measured
            // values. In this record mw_kabel_u_verpolt is followed by reserves 2 to 4, the same
            // order WriteKabelMwDat uses.
            myZalsazoDat.MwDat.KabelMwDat.kabel_leit_laenge = 0;
            myZalsazoDat.MwDat.KabelMwDat.gw_kabel_rleitung = 0;
            myZalsazoDat.MwDat.KabelMwDat.mw_kabel_u_verpolt = 0;
            myZalsazoDat.MwDat.KabelMwDat.mw_kabel_reserve2 = 0;
            myZalsazoDat.MwDat.KabelMwDat.mw_kabel_reserve3 = 0;
            myZalsazoDat.MwDat.KabelMwDat.mw_kabel_reserve4 = 0;
        }

        // DurchGang
        public void ClrMessWerteDurchGang()
        {
            // Voltage, current and resistance of the continuity test, plus four reserves. This
            // record has no limit field.
            myZalsazoDat.MwDat.DurchGangMwDat.mw_durchg_u = 0;
            myZalsazoDat.MwDat.DurchGangMwDat.mw_durchg_i = 0;
            myZalsazoDat.MwDat.DurchGangMwDat.mw_durchg_r = 0;
            myZalsazoDat.MwDat.DurchGangMwDat.mw_durchg_reserve1 = 0;
            myZalsazoDat.MwDat.DurchGangMwDat.mw_durchg_reserve2 = 0;
            myZalsazoDat.MwDat.DurchGangMwDat.mw_durchg_reserve3 = 0;
            myZalsazoDat.MwDat.DurchGangMwDat.mw_durchg_reserve4 = 0;
        }

        // SpgPE_Netz
        public void ClrMessWerteSpgPE_Netz()
        {
            // The mains PE voltage record has one value and four reserves.
            myZalsazoDat.MwDat.Spg_PE_Netz_MwDat.mw_spg_u = 0;
            myZalsazoDat.MwDat.Spg_PE_Netz_MwDat.mw_spg_reserve1 = 0;
            myZalsazoDat.MwDat.Spg_PE_Netz_MwDat.mw_spg_reserve2 = 0;
            myZalsazoDat.MwDat.Spg_PE_Netz_MwDat.mw_spg_reserve3 = 0;
            myZalsazoDat.MwDat.Spg_PE_Netz_MwDat.mw_spg_reserve4 = 0;
        }

        # endregion

        # region * Get *        

        // Methode rufen um die Roh-Daten zu erhalten
        public ZalsazoDat GetZalsazoDat()
        {
            // Takes the whole store under the lock, so the returned value never mixes fields from
            // before and after a setter that runs on another thread at the same time.
            ZalsazoDat tmp;            
            
            lock (thisLock)
            {
                tmp = myZalsazoDat;
            }
            
            return tmp;
        }

        /// <summary>
        /// Replaces the whole store in one assignment, including the references to its byte arrays.
        /// The default limits in myDefaultGwDat are a separate field and are not affected.
        /// </summary>
        public void SetZalsazoDat(ZalsazoDat daten)
        {            
            lock (thisLock)
            {
                myZalsazoDat = daten;
            }

        }

        // Methode rufen um Zusatzdaten zu erhalten
        public ZusatzDat GetZusatzDat()
        {
            // Like the other getters, this reads one part of the store under the lock and returns
            // it after the lock is released.
            ZusatzDat tmp;            

            lock (thisLock)
            {
                tmp = myZalsazoDat.ZusatzDat;
            }

            return tmp;
        }

        public void SetZusatzDat(ZusatzDat daten)
        {
            lock (thisLock)
            {                
                // Replaces only the additional data. p_nenn and zusatz_pruef are the fields
                // SetDefaultWerte resets.
                myZalsazoDat.ZusatzDat = daten;             
            }

        }


        // Methode rufen um Messwerte zu erhalten
        public MwDat GetMwDat()
        {
            // The returned MwDat includes SteuerDat, so it also carries the status bytes and the
            // test_kenner array of the store.
            MwDat tmp;            

            lock (thisLock)
            {
                tmp = myZalsazoDat.MwDat;    
            }      
            
            return tmp;
        }

        /// <summary>
        /// Replaces every measured-value record and SteuerDat at once, status bytes included. To
        /// keep current status bits, read them with GetMwDat first and change only what is needed.
        /// </summary>
        public void SetMwDat(MwDat daten)
        {
            lock (thisLock)
            {
                myZalsazoDat.MwDat = daten;
            }

        }


        // Methode rufen um Grenzwerte zu erhalten
        public GwDat GetGwDat()
        {
            // Returns the live limit groups. The default groups come from GetDefaultGwDat or
            // CopyDefaultGwDat.
            GwDat tmp;

            lock (thisLock)
            {
                tmp = myZalsazoDat.GwDat;
            }

            return tmp;
        }

        /// <summary>
        /// Replaces the live limits only. The default set stays as it was and can be brought back
        /// through CopyDefaultGwDat followed by this method.
        /// </summary>
        public void SetGwDat(GwDat daten)
        {
            lock (thisLock)
            {
                myZalsazoDat.GwDat = daten;
            }

        }

        // Methode rufen um Defaultgrenzwerte zu erhalten
        public DefaultGwDat GetDefaultGwDat()
        {
            // Returns the default set in its own type, DefaultGwDat. CopyDefaultGwDat gives the
            // same groups as a GwDat.
            DefaultGwDat tmp;

            lock (thisLock)
            {
                tmp = myDefaultGwDat;
            }

            return tmp;
        }

        /// <summary>
        /// Copies the nine groups of a full GwDat into the default set. Together with
        /// CopyDefaultGwDat this passes the defaults back and forth through the GwDat type that
        /// WriteDefaultGwDat works with.
        /// </summary>
        public void SetDefaultGwDat(GwDat daten)
        {
            lock (thisLock)
            {
                myDefaultGwDat.SysGwDat = daten.SysGwDat;
                myDefaultGwDat.RSLGwDat = daten.RSLGwDat;
                myDefaultGwDat.RIsoGwDat = daten.RIsoGwDat;
                myDefaultGwDat.IEAGwDat = daten.IEAGwDat;
                myDefaultGwDat.IABLGwDat = daten.IABLGwDat;
                myDefaultGwDat.IBGwDat = daten.IBGwDat;
                myDefaultGwDat.FunktGwDat = daten.FunktGwDat;
                myDefaultGwDat.PelvGwDat = daten.PelvGwDat;
                myDefaultGwDat.KabelGwDat = daten.KabelGwDat;
            }
        }

        // Methode rufen um Defaultgrenzwerte zu kopieren
        public GwDat CopyDefaultGwDat()
        {
            GwDat gwdat;

            lock (thisLock)
            {
                // Builds a new GwDat from the nine default groups. The result can go to SetGwDat
                // to reset the live limits, or to WriteDefaultGwDat to serialize the defaults.
                gwdat = new GwDat();

                gwdat.SysGwDat = myDefaultGwDat.SysGwDat;
                gwdat.RSLGwDat = myDefaultGwDat.RSLGwDat;
                gwdat.RIsoGwDat = myDefaultGwDat.RIsoGwDat;
                gwdat.IEAGwDat = myDefaultGwDat.IEAGwDat;
                gwdat.IABLGwDat = myDefaultGwDat.IABLGwDat;
                gwdat.IBGwDat = myDefaultGwDat.IBGwDat;
                gwdat.FunktGwDat = myDefaultGwDat.FunktGwDat;
                gwdat.PelvGwDat = myDefaultGwDat.PelvGwDat;
                gwdat.KabelGwDat = myDefaultGwDat.KabelGwDat;

            }
            return gwdat;
        }


        // Get GeraeteVersionsDaten
        public GerVersDat GetGerVersDat()
        {
            GerVersDat gerVersDat;
            
            lock (thisLock)
            {
                // s_vers in this value is what WriteKalibrDat compares with "1.02" to choose
                // between the short and the long calibration layout.
                gerVersDat = myZalsazoDat.GerVersDat;
            }

            return gerVersDat;
        }

        public SteuerDat GetSteuerDat()
        {
            SteuerDat tmp;
            
            lock (thisLock)
            {
                // Returns the whole control record. To test single bits, use the Check*Status
                // methods, which read the store under the lock directly.
                tmp = myZalsazoDat.MwDat.SteuerDat;
            }

            return tmp;
        }

        // Testkenner
        public byte[] GetTestKenner()
        {
            byte[] kenner;
            lock (thisLock)
            {
                // Returns the stored array itself, or null right after construction. Writing into
                // it changes the stored bytes without taking the lock.
                kenner = myZalsazoDat.MwDat.SteuerDat.test_kenner;
            }
            return kenner;
        }

        // Testzeiten
        public ushort GetIstTestzeit()
        {
            ushort time;
            lock (thisLock)
            {
                // Actual and target test times are ushort values from 0 to 65535. WriteSteuerDat
                // writes each as two bytes right after test_kenner, target first.
                time = myZalsazoDat.MwDat.SteuerDat.ist_test_zeit;
            }
            return time;
        }

        public ushort GetSollTestzeit()
        {
            ushort time;
            lock (thisLock)
            {
                // Target test time as last stored. The constructor does not set it, so it holds
                // whatever the static store had before.
                time = myZalsazoDat.MwDat.SteuerDat.soll_test_zeit;
            }
            return time;
        }

        // Grenzwert                
        public float GetGrenzWert1()
        {
            float grenzwert;
            lock (thisLock)
            {
                // The two float limits of SteuerDat are separate from the GwDat groups.
                // WriteSteuerDat writes them right after the two test times.
                grenzwert = myZalsazoDat.MwDat.SteuerDat.grenz_wert1;
            }
            return grenzwert;
        }

        public float GetGrenzWert2()
        {
            float grenzwert;
            lock (thisLock)
            {
                grenzwert = myZalsazoDat.MwDat.SteuerDat.grenz_wert2;
            }
            return grenzwert;
        }

        public byte GetSysStatus()
        {
            byte tmp;
            lock (thisLock)
            {
                // Returns the whole status byte. CheckSysStatus tests single bits instead.
                tmp = myZalsazoDat.MwDat.SteuerDat.sys_status;
            }
            return tmp;
        }

        public byte GetSklStatus()
        {
            byte tmp;
            lock (thisLock)
            {
                tmp = myZalsazoDat.MwDat.SteuerDat.skl_status;
            }
            return tmp;
        }

        public byte GetSlStatus()
        {
            byte tmp;
            lock (thisLock)
            {
                tmp = myZalsazoDat.MwDat.SteuerDat.sl_status;
            }
            return tmp;
        }


        public byte GetMessStatus()
        {
            byte tmp;
            lock (thisLock)
            {
                // mess_status is 1 after construction, so bit 0 reads as set until
                // ClrMessStatus(1) removes it.
                tmp = myZalsazoDat.MwDat.SteuerDat.mess_status;
            }
            return tmp;
        }

        public byte GetRisoStatus()
        {
            byte tmp;
            lock (thisLock)
            {
                tmp = myZalsazoDat.MwDat.SteuerDat.riso_status;
            }
            return tmp;
        }

        public byte GetErrStatus()
        {
            byte tmp;
            lock (thisLock)
            {
                // err_status is 0 after construction. STATUS_ERR_FLASH is the mask declared for
                // it.
                tmp = myZalsazoDat.MwDat.SteuerDat.err_status;
            }
            return tmp;
        }

        // Kalibrierdaten
        public KalibrDat GetKalibrDat()
        {
            KalibrDat tmp;

            lock (thisLock)
            {
                // Calibration data lives inside MwDat, so SetMwDat also replaces it.
                tmp = myZalsazoDat.MwDat.KalibrDat;
            }

            return tmp;
        }

        public void SetKalibrDat(KalibrDat daten)
        {
            lock (thisLock)
            {
                // Replaces only the calibration record. The rest of MwDat is left as it is.
                myZalsazoDat.MwDat.KalibrDat = daten;
            }
        }

        // Ergebnisse
        public Ergebnisse GetErgebnisse()
        {
            Ergebnisse tmp;

            lock (thisLock)
            {
                // Returns the result record, including the pruefung bit word that the
                // Set/Clr/CheckGerPruefung methods work on.
                tmp = myZalsazoDat.Ergebnisse;
            }

            return tmp;
        }

        public void SetErgebnisse(Ergebnisse daten)
        {
            lock (thisLock)
            {
                // Replaces the whole result record. Bits added with SetGerPruefung are lost unless
                // the given value already holds them.
                myZalsazoDat.Ergebnisse = daten;
            }
        }

        # endregion

        # region * Set *

        public void SetGerVersDat(GerVersDat daten)
        {            
            lock (thisLock)
            {
                // The version stored here decides, through the string compare in WriteKalibrDat,
                // whether calibration records use the long layout.
                myZalsazoDat.GerVersDat = daten;      
            }

        }
     
        public void SetSteuerDat(SteuerDat daten)
        {          
            lock (thisLock)
            {
                // Replaces the control record, status bytes and test_kenner reference included.
                myZalsazoDat.MwDat.SteuerDat = daten;
            }
        }

        // Testkenner
        public void SetTestKenner(byte[] arr)
        {
            lock (thisLock)
            {
                // Stores the caller's array reference; arrays are reference types, so later
                // changes by the caller show up here. WriteSteuerDat pads a shorter array with
                // zeros up to _test_kenner_max.
                myZalsazoDat.MwDat.SteuerDat.test_kenner = arr;
            }
        }

        // Testzeiten
        public void SetIstTestzeit(ushort ist_zeit)
        {
            lock (thisLock)
            {
                myZalsazoDat.MwDat.SteuerDat.ist_test_zeit = ist_zeit;
            }
        }

        public void SetSollTestzeit(ushort soll_zeit)
        {
            lock (thisLock)
            {
                myZalsazoDat.MwDat.SteuerDat.soll_test_zeit = soll_zeit;
            }
        }

        // Grenzwert
        public void SetGrenzWert1(float grenz_wert)
        {
            lock (thisLock)
            {
                // Sets the first float limit in SteuerDat. The limit groups in GwDat are not
                // touched.
                myZalsazoDat.MwDat.SteuerDat.grenz_wert1 = grenz_wert;
            }
        }

        public void SetGrenzWert2(float grenz_wert)
        {
            lock (thisLock)
            {
                myZalsazoDat.MwDat.SteuerDat.grenz_wert2 = grenz_wert;
            }
        }

        #endregion

        // ***** Herstellereinstellungen *****

        public void SetGerPruefung(uint maske)
        {
            lock (thisLock)
            {
                // OR adds the mask bits and leaves all others as they are. For example, pruefung
                // 0x1 with maske 0x4 gives 0x5.
                myZalsazoDat.Ergebnisse.pruefung |= maske;
            }
        }

        public void ClrGerPruefung(uint maske)
        {
            lock (thisLock)
            {
                // AND with the complement clears only the mask bits. For example, 0x5 with maske
                // 0x4 gives 0x1.
                myZalsazoDat.Ergebnisse.pruefung &= ~maske;
            }
        }

        public bool CheckGerPruefung(uint maske)
        {
            lock (thisLock)
            {
                // True only when every bit of the mask is set. 0x5 with maske 0x6 gives 0x4, which
                // is not 0x6, so the result is false. A mask of 0 always gives true.
                if ((myZalsazoDat.Ergebnisse.pruefung & maske) == maske)
                    return true;

                return false;
            }
        }


        public void SetHerstEinstellung(uint maske)
        {
            lock (thisLock)
            {
                // Changes the static word IniST750.IniST750Einstellungen. The lock orders only the
                // calls made through this class.
                IniST750.IniST750Einstellungen |= maske;
            }
        }

        public void ClrHerstEinstellung(uint maske)
        {
            lock (thisLock)
            {
                IniST750.IniST750Einstellungen &= ~maske;
            }
        }

        public bool CheckHerstEinstellung(uint maske)
        {
            lock (thisLock)
            {
                // Same all-bits rule as CheckGerPruefung, applied to the IniST750 settings word.
                if ((IniST750.IniST750Einstellungen & maske) == maske)
                    return true;

                return false;
            }
        }

        public void SetSysEinstellung(UInt16 maske)
        {
            lock (thisLock)
            {
                // Works on IniConfig.SystemEinstellung with the SYSOPT_* masks declared at the top
                // of the class.
                IniConfig.SystemEinstellung |= maske;
            }
        }

        public void ClrSysEinstellung(UInt16 maske)
        {
            lock (thisLock)
            {
                // ~ on a UInt16 gives an int, so the cast back is needed. For example, maske
                // 0x0004 becomes 0xFFFB, which clears only bit 2.
                IniConfig.SystemEinstellung &= (UInt16)~maske;
            }
        }

        public bool CheckSysEinstellung(UInt16 maske)
        {
            lock (thisLock)
            {
                if ((IniConfig.SystemEinstellung & maske) == maske)
                    return true;

                return false;
            }
        }


        // ***** Teststatus *****

        // Gesamtstatus

        public void SetSysStatus(byte maske)
        {
            lock (thisLock)
            {
                // OR sets the given bits of sys_status and keeps the others.
                myZalsazoDat.MwDat.SteuerDat.sys_status |= maske;
            }
        }

        public void ClrSysStatus(byte maske)
        {
            lock (thisLock)
            {
                // The byte cast is needed because ~ promotes to int. Mask 0x10 becomes 0xEF, which
                // clears only bit 4.
                myZalsazoDat.MwDat.SteuerDat.sys_status &= (byte)~maske;
            }
        }

        public bool CheckSysStatus(byte maske)
        {
            lock (thisLock)
            {
                // True only when all mask bits are set. A combined mask such as 0x03 needs both
                // bit 0 and bit 1.
                if ((myZalsazoDat.MwDat.SteuerDat.sys_status & maske) == maske)
                    return true;

                return false;
            }
        }

        // SKL-Status

        public void SetSklStatus(byte maske)
        {
            lock (thisLock)
            {
                // skl_status starts at 1 after construction, so a set here adds to bit 0, which is
                // already set.
                myZalsazoDat.MwDat.SteuerDat.skl_status |= maske;
            }
        }

        public void ClrSklStatus(byte maske)
        {
            lock (thisLock)
            {
                myZalsazoDat.MwDat.SteuerDat.skl_status &= (byte)~maske;
            }
        }

        public bool CheckSklStatus(byte maske)
        {
            lock (thisLock)
            {
                if ((myZalsazoDat.MwDat.SteuerDat.skl_status & maske) == maske)
                    return true;

                return false;
            }
        }

        // VDE751-Status

        public void Set751Status(UInt16 maske)
        {
            lock (thisLock)
            {
                // vde751_status is 16 bits wide, unlike the byte status fields, and WriteSteuerDat
                // converts it with ConvertUInt16.
                myZalsazoDat.MwDat.SteuerDat.vde751_status |= maske;
            }
        }

        public void Clr751Status(UInt16 maske)
        {
            lock (thisLock)
            {
                // (UInt16)~maske keeps the upper 8 bits intact. For example, 0x0100 becomes
                // 0xFEFF.
                myZalsazoDat.MwDat.SteuerDat.vde751_status &= (UInt16)~maske;
            }
        }

        public bool Check751Status(UInt16 maske)
        {
            lock (thisLock)
            {
                if ((myZalsazoDat.MwDat.SteuerDat.vde751_status & maske) == maske)
                    return true;

                return false;
            }
        }

        // SL-Status

        public void SetSlStatus(byte maske)
        {
            lock (thisLock)
            {
                // STATUS_SL_START (0x10) is the declared mask for this byte. sl_status starts at 0
                // after construction.
                myZalsazoDat.MwDat.SteuerDat.sl_status |= maske;
            }
        }

        public void ClrSlStatus(byte maske)
        {
            lock (thisLock)
            {
                myZalsazoDat.MwDat.SteuerDat.sl_status &= (byte)~maske;
            }
        }

        public bool CheckSlStatus(byte maske)
        {
            lock (thisLock)
            {
                if ((myZalsazoDat.MwDat.SteuerDat.sl_status & maske) == maske)
                    return true;

                return false;
            }
        }

        // Mess-Status

        public void SetMessStatus(byte maske)
        {
            lock (thisLock)
            {
                // mess_status starts at 1 after construction, so bit 0 is already set before any
                // call.
                myZalsazoDat.MwDat.SteuerDat.mess_status |= maske;
            }
        }

        public void ClrMessStatus(byte maske)
        {
            lock (thisLock)
            {
                myZalsazoDat.MwDat.SteuerDat.mess_status &= (byte)~maske;
            }
        }

        public bool CheckMessStatus(byte maske)
        {
            lock (thisLock)
            {
                if ((myZalsazoDat.MwDat.SteuerDat.mess_status & maske) == maske)
                    return true;

                return false;
            }
        }

        // RISO-Status        
        public void SetRisoStatus(byte maske)
        {
            lock (thisLock)
            {
                // The position bits do not exclude each other. Setting RISO_POS_L2 after
                // construction leaves L1 set and gives riso_status 0x03, so clear L1 first if only
                // one position should be marked.
                myZalsazoDat.MwDat.SteuerDat.riso_status |= maske;
            }
        }
        
        public void ClrRisoStatus(byte maske)
        {
            lock (thisLock)
            {
                myZalsazoDat.MwDat.SteuerDat.riso_status &= (byte)~maske;
            }
        }

        public bool CheckRisoStatus(byte maske)
        {
            lock (thisLock)
            {
                if ((myZalsazoDat.MwDat.SteuerDat.riso_status & maske) == maske)
                    return true;

                return false;
            }
        }

        // Err-Status        
        public void SetErrStatus(byte maske)
        {
            lock (thisLock)
            {
                // Error bits add up with OR. A second error condition does not remove the first
                // one.
                myZalsazoDat.MwDat.SteuerDat.err_status |= maske;
            }
        }

        public void ClrErrStatus(byte maske)
        {
            lock (thisLock)
            {
                myZalsazoDat.MwDat.SteuerDat.err_status &= (byte)~maske;
            }
        }

        public bool CheckErrStatus(byte maske)
        {
            lock (thisLock)
            {
                if ((myZalsazoDat.MwDat.SteuerDat.err_status & maske) == maske)
                    return true;

                return false;
            }
        }

        # region ... Grenzwerte / Messwerte ...        

        public SysGwDat GetSysGwDat()
        {
            SysGwDat tmp;
            
            lock (thisLock)
            {
                // The system limits: test time, connection time, plug resistance and settings, as
                // serialized by WriteSysGwDat.
                tmp = myZalsazoDat.GwDat.SysGwDat;
            }
            
            return tmp; 
        }

        public void SetSysGwDat(SysGwDat daten)
        {
            lock (thisLock)
            {
                // Updates only the system group of the live limits. Other limit groups and the
                // defaults are not changed.
                myZalsazoDat.GwDat.SysGwDat = daten;
            }

        }

        // ***** Schutzleitung *****
        public RSLMwDat GetRSLMwDat()
        {
            RSLMwDat tmp;
            
            lock (thisLock)
            {
                // RSLMwDat holds its own gw_rsl copy next to the measured values, separate from
                // RSLGwDat in GwDat.
                tmp = myZalsazoDat.MwDat.RSLMwDat;
            }
            
            return tmp;
        }

        public void SetRSLMwDat(RSLMwDat daten)
        {
            lock (thisLock)
            {
                myZalsazoDat.MwDat.RSLMwDat = daten;
            }
            
        }

        // Gw
        public RSLGwDat GetRSLGwDat()
        {
            RSLGwDat tmp;
            
            lock (thisLock)
            {
                // The live RSL limits. SetDefaultWerte, SetRSLGwDat and SetGwDat write them.
                tmp = myZalsazoDat.GwDat.RSLGwDat;
            }
            
            return tmp;
        }

        public void SetRSLGwDat(RSLGwDat daten)
        {
            lock (thisLock)
            {
                myZalsazoDat.GwDat.RSLGwDat = daten;
            }
            
        }
        

        // ***** Isolation *****
        public RIsoMwDat GetRIsoMwDat()
        {
            RIsoMwDat tmp;
            
            lock (thisLock)
            {
                // Includes the three peak values that ClrMessWerteRISO starts at 100.
                tmp = myZalsazoDat.MwDat.RIsoMwDat;
            }
            
            return tmp;
        }

        public void SetRIsoMwDat(RIsoMwDat daten)
        {
            lock (thisLock)
            {
                myZalsazoDat.MwDat.RIsoMwDat = daten;
            }
            
        }


        // Gw
        public RIsoGwDat GetRIsoGwDat()
        {
            RIsoGwDat tmp;
            
            lock (thisLock)
            {
                tmp = myZalsazoDat.GwDat.RIsoGwDat;
            }
            
            return tmp;
        }

        public void SetRIsoGwDat(RIsoGwDat daten)
        {
            lock (thisLock)
            {
                // Replaces only the live insulation limits. The constructor's copies in RIsoMwDat
                // keep their values.
                myZalsazoDat.GwDat.RIsoGwDat = daten;
            }
            
        }


        // ***** Ableitstrom *****
        public IEAMwDat GetIEAMwDat()
        {
            IEAMwDat tmp;
            
            lock (thisLock)
            {
                tmp = myZalsazoDat.MwDat.IEAMwDat;
            }
            
            return tmp;
        }

        public void SetIEAMwDat(IEAMwDat daten)
        {
            lock (thisLock)
            {
                myZalsazoDat.MwDat.IEAMwDat = daten;
            }
            
        }


        // Gw
        public IEAGwDat GetIEAGwDat()
        {
            IEAGwDat tmp;
            
            lock (thisLock)
            {
                // Holds the IEA step, VDE751 and PABL limits in the order WriteIEAGwDat serializes
                // them.
                tmp = myZalsazoDat.GwDat.IEAGwDat;
            }
            
            return tmp;
        }

        public void SetIEAGwDat(IEAGwDat daten)
        {
            lock (thisLock)
            {
                myZalsazoDat.GwDat.IEAGwDat = daten;
            }
            
        }


        // ***** IABL *****
        public IABLMwDat GetIABLMwDat()
        {
            IABLMwDat tmp;
            
            lock (thisLock)
            {
                tmp = myZalsazoDat.MwDat.IABLMwDat;
            }
            
            return tmp;
        }

        public void SetIABLMwDat(IABLMwDat daten)
        {
            lock (thisLock)
            {
                // IABLMwDat holds the IABL current values and the PABL power values together, so
                // this setter replaces both.
                myZalsazoDat.MwDat.IABLMwDat = daten;
            }
            
        }


        // Gw
        public IABLGwDat GetIABLGwDat()
        {
            IABLGwDat tmp;
            
            lock (thisLock)
            {
                tmp = myZalsazoDat.GwDat.IABLGwDat;
            }
            
            return tmp;
        }

        public void SetIABLGwDat(IABLGwDat daten)
        {
            lock (thisLock)
            {
                myZalsazoDat.GwDat.IABLGwDat = daten;
            }

        }


        // ***** Ersatzableitstrom *****
        public IBMwDat GetIBMwDat()
        {
            IBMwDat tmp;
            
            lock (thisLock)
            {
                // Besides the IB values, the record carries the fault current and its peak.
                tmp = myZalsazoDat.MwDat.IBMwDat;
            }
            
            return tmp;
        }

        public void SetIBMwDat(IBMwDat daten)
        {
            lock (thisLock)
            {
                myZalsazoDat.MwDat.IBMwDat = daten;
            }

        }


        // Gw
        public IBGwDat GetIBGwDat()
        {
            IBGwDat tmp;
            
            lock (thisLock)
            {
                tmp = myZalsazoDat.GwDat.IBGwDat;
            }
            
            return tmp;
        }

        public void SetIBGwDat(IBGwDat daten)
        {
            lock (thisLock)
            {
                // Replaces the IB limits, including gw_ib, which the constructor copies into
                // IBMwDat.
                myZalsazoDat.GwDat.IBGwDat = daten;
            }

        }
        

        // ***** Funktionsfehlerstrom *****
        public FunktMwDat GetFunktMwDat()
        {
            FunktMwDat tmp;
            
            lock (thisLock)
            {
                tmp = myZalsazoDat.MwDat.FunktMwDat;
            }
            
            return tmp;
        }

        public void SetFunktMwDat(FunktMwDat daten)
        {            
            lock (thisLock)
            {
                // Replaces the three-phase voltages and currents, the fault current and the power
                // in one step.
                myZalsazoDat.MwDat.FunktMwDat = daten;
            }

        }


        // Gw
        public FunktGwDat GetFunktGwDat()
        {
            FunktGwDat tmp;
            
            lock (thisLock)
            {
                tmp = myZalsazoDat.GwDat.FunktGwDat;
            }
            
            return tmp;
        }

        public void SetFunktGwDat(FunktGwDat daten)
        {
            lock (thisLock)
            {
                myZalsazoDat.GwDat.FunktGwDat = daten;
            }

        }


        // ***** PEL-Versorgung *****        
        public PelvMwDat GetPelvMwDat()
        {
            PelvMwDat tmp;
            
            lock (thisLock)
            {
                // The PELV record holds the PE voltage, its peak and the copied limit.
                tmp = myZalsazoDat.MwDat.PelvMwDat;
            }
            
            return tmp;
        }

        public void SetPelvMwDat(PelvMwDat daten)
        {
            lock (thisLock)
            {
                myZalsazoDat.MwDat.PelvMwDat = daten;
            }

        }


        // Gw
        public PelvGwDat GetPelvGwDat()
        {
            PelvGwDat tmp;
            
            lock (thisLock)
            {
                tmp = myZalsazoDat.GwDat.PelvGwDat;
            }
            
            return tmp;
        }

        public void SetPelvGwDat(PelvGwDat daten)
        {
            lock (thisLock)
            {
                myZalsazoDat.GwDat.PelvGwDat = daten;
            }

        }


        // ***** Kabeltest *****
        public KabelMwDat GetKabelMwDat()
        {
            KabelMwDat tmp;
            
            lock (thisLock)
            {
                // Cable test values, including the length and limit fields that ClrMessWerteKABEL
                // clears.
                tmp = myZalsazoDat.MwDat.KabelMwDat;
            }
            
            return tmp;
        }

        public void SetKabelMwDat(KabelMwDat daten)
        {
            lock (thisLock)
            {
                myZalsazoDat.MwDat.KabelMwDat = daten;
            }
        }


        // Gw
        public KabelGwDat GetKabelGwDat()
        {
            KabelGwDat tmp;
            
            lock (thisLock)
            {
                tmp = myZalsazoDat.GwDat.KabelGwDat;
            }
         
            return tmp;
        }

        public void SetKabelGwDat(KabelGwDat daten)
        {
            lock (thisLock)
            {
                // The cable limits hold the default length 5, cross-section 1.5 and count 3 until
                // replaced.
                myZalsazoDat.GwDat.KabelGwDat = daten;
            }
        }

        // ***** DurchgangTest *****
        public DurchGangMwDat GetDurchGangMwDat()
        {
            DurchGangMwDat tmp;

            lock (thisLock)
            {
                // The continuity test record has no limit field and is serialized by
                // WriteDurchGangMwDat.
                tmp = myZalsazoDat.MwDat.DurchGangMwDat;
            }

            return tmp;
        }

        public void SetDurchGangMwDat(DurchGangMwDat daten)
        {
            lock (thisLock)
            {
                myZalsazoDat.MwDat.DurchGangMwDat = daten;
            }
        }

        // Short L-N-PE
        public ShortLN_PEMwDat GetShortLN_PEMwDat()
        {
            ShortLN_PEMwDat tmp;

            lock (thisLock)
            {
                // This record is serialized by WriteMwDat between the continuity record and the
                // mains PE voltage record.
                tmp = myZalsazoDat.MwDat.ShortLN_PEMwDat;
            }

            return tmp;
        }

        public void SetShortLN_PEMwDat(ShortLN_PEMwDat daten)
        {
            lock (thisLock)
            {
                myZalsazoDat.MwDat.ShortLN_PEMwDat = daten;
            }
        }

        // Spg_PE_Netz
        public Spg_PE_Netz_MwDat GetSpgPE_NetzMwDat()
        {
            Spg_PE_Netz_MwDat tmp;

            lock (thisLock)
            {
                tmp = myZalsazoDat.MwDat.Spg_PE_Netz_MwDat;
            }

            return tmp;
        }

        public void SetSpgPE_NetzMwDat(Spg_PE_Netz_MwDat daten)
        {
            lock (thisLock)
            {
                // Replaces the mains PE voltage record, the last record that WriteMwDat
                // serializes.
                myZalsazoDat.MwDat.Spg_PE_Netz_MwDat = daten;
            }
        }
        # endregion        

        # region *** Gerätedaten ***

        public KundenDat GetKundenDat()
        {
            KundenDat tmp;
            
            lock (thisLock)
            {
                // The customer record has no clear method and no serializer in this class. It
                // changes only through SetKundenDat or SetZalsazoDat.
                tmp = myZalsazoDat.KundenDat;
            }

            return tmp;
        }

        public void SetKundenDat(KundenDat daten)
        {
            lock (thisLock)
            {
                myZalsazoDat.KundenDat = daten;
            }

        }


        public GeraeteDat GetGeraeteDat()
        {
            GeraeteDat tmp;
            
            lock (thisLock)
            {
                // The returned value holds pr_ablauf. To change single step bits, use
                // SetGerPruefAblauf or ClrGerPruefAblauf rather than a get-change-set round trip,
                // which could overwrite a change made between the two calls.
                tmp = myZalsazoDat.GeraeteDat;
            }
            
            return tmp;
        }

        public void SetGeraeteDat(GeraeteDat daten)
        {
            lock (thisLock)
            {
                myZalsazoDat.GeraeteDat = daten;
            }
        }

        public void SetGerPruefAblauf(ulong maske)
        {
            lock (thisLock)
            {
                // Adds test steps to pr_ablauf with OR. Steps already selected stay selected.
                myZalsazoDat.GeraeteDat.pr_ablauf |= maske;
            }
        }

        // maske: VarDef.PA_HERST_RSL oder VarDef.PA_PA_VDE751_RISO...
        public ulong GetGerPruefAblauf()
        {
            lock (thisLock)
            {
                // Returns the whole 64-bit step mask. Returning from inside lock releases the lock
                // on the way out.
                return myZalsazoDat.GeraeteDat.pr_ablauf;                
            }            
        }

        // maske: VarDef.PA_HERST_RSL oder VarDef.PA_PA_VDE751_RISO...
        public bool CheckGerPruefAblauf(ulong maske)
        {
            lock (thisLock)
            {
                // True only when every step in the mask is selected. A mask of 0 gives true.
                if ((myZalsazoDat.GeraeteDat.pr_ablauf & maske) == maske)
                {                
                    return true;
                }
                return false;
            }            
        }

        // maske: VarDef.PA_HERST_RSL oder VarDef.PA_PA_VDE751_RISO...
        public void ClrGerPruefAblauf(ulong maske)
        {
            lock (thisLock)
            {
                // Removes only the steps in the mask. For example, pr_ablauf 0x3 with maske 0x1
                // leaves 0x2.
                myZalsazoDat.GeraeteDat.pr_ablauf &= ~maske;                
            }
        }

        # endregion


        // ***** Konvertierungmethoden *****

        // von string nach Byte-Array        
        public byte[] StringToByteArray( string str )
        {
            lock (thisLock)
            {
                // A null string gives null, not an empty array, so callers that copy the result
                // need their own null check.
                if (str != null)
                {
                    // ASCIIEncoding gives one byte per character and replaces characters above 127
                    // with '?' (0x3F). No zero byte is added at the end, so "AB" becomes the two
                    // bytes 0x41 0x42.
                    System.Text.ASCIIEncoding enc = new System.Text.ASCIIEncoding();
                    return enc.GetBytes(str);
                }
                return null;
            }
        }

        //------------------------------------
        // von Byte-Array nach string
        public string ByteArrayToString(byte[] arr)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            lock (thisLock)
            {
                // A null array gives an empty string, not null.
                if (arr != null)
                {
                    for (int i = 0; i < arr.Length; ++i)
                    {
                        // A zero byte ends the text, so the zero padding written by
                        // WriteGerVersDat and WriteSteuerDat is dropped. For example, {0x41, 0x42,
                        // 0x00, 0x43} gives "AB".
                        if (arr[i] == 0) break;
                        // Each byte becomes the char with the same code, so bytes 0x80 to 0xFF
                        // turn into the matching Latin-1 characters rather than being decoded as a
                        // multibyte text.
                        sb.Append((char)(arr[i]));
                    }
                }
                return sb.ToString();
            }
        }


        // Writer - Testkenner.....ein/aus nach byte-Array                        
        
        public int WriteSysGwDat( ref byte[] arr, int index, ref SysGwDat gwdat, bool mode )
        {
            // Mode false writes the system limits into arr at index, and mode true reads them back
            // into gwdat. Both return 24 bytes: two UInt16, a float, two UInt16 and three floats.
            // arr must hold at least index + 24 bytes, or Array.Copy or BitConverter throws.
            int retVal;

            lock (thisLock)
            {
                retVal = index;

                // This single sequence serves both directions, so writing and parsing stay in
                // step. Reordering fields changes the layout and no longer matches data written
                // with the old order.
                retVal += ConvertUInt16(ref arr, retVal, ref gwdat.gw_test_zeit, mode);
                retVal += ConvertUInt16(ref arr, retVal, ref gwdat.gw_sabsch_zeit, mode);
                retVal += ConvertSingle(ref arr, retVal, ref gwdat.gw_r_stecker_konst, mode);
                retVal += ConvertUInt16(ref arr, retVal, ref gwdat.sys_einstellung, mode);
                retVal += ConvertUInt16(ref arr, retVal, ref gwdat.reserve_1, mode);
                retVal += ConvertSingle(ref arr, retVal, ref gwdat.reserve_2, mode);
                retVal += ConvertSingle(ref arr, retVal, ref gwdat.reserve_3, mode);
                retVal += ConvertSingle(ref arr, retVal, ref gwdat.reserve_4, mode);
            
                // Returns the byte count, not the end offset, so callers add it to their own index
                // to move on.
                return (retVal - index);                
            }            
        }
        
        /// <summary>
        /// The record is 1 flag byte plus 33 floats, 133 bytes. For instrument software versions
        /// above "1.02" it grows by 5 floats, a UInt16 and a byte, to 156 bytes.
        /// </summary>
        public int WriteKalibrDat( ref byte[] arr, int index, ref KalibrDat mwdat, bool mode )
        {
            // Which fields follow the fixed part depends on the version text in the store at the
            // time of the call. The same bytes therefore parse differently after SetGerVersDat
            // changes s_vers.
            int recLen;
            GerVersDat gerVersDat;

            lock (thisLock)
            {
                recLen = index;

                // The version is read through MainForm.myDaten. If that is this instance, the
                // nested lock in GetGerVersDat is re-entered on the same thread and does not
                // block.
                gerVersDat = MainForm.myDaten.GetGerVersDat();

                if (mode == false)
                {
                    // The flag is one byte and is copied directly, without a converter.
                    arr[recLen++] = mwdat.kalibr_flag;
                }
                else
                {
                    mwdat.kalibr_flag = arr[recLen++];
                }

                // 21 correction factors come first, then nine error values, then three reference
                // values. The layout holds only if both sides use this order.
                recLen += ConvertSingle(ref arr, recLen, ref mwdat.kor_faktor_i_rsl_200ma, mode);
                recLen += ConvertSingle(ref arr, recLen, ref mwdat.kor_faktor_u_rsl_200ma, mode);
                recLen += ConvertSingle(ref arr, recLen, ref mwdat.kor_faktor_i_iso, mode);
                recLen += ConvertSingle(ref arr, recLen, ref mwdat.kor_faktor_u_iso, mode);
                recLen += ConvertSingle(ref arr, recLen, ref mwdat.kor_faktor_u_eabl_str, mode);
                recLen += ConvertSingle(ref arr, recLen, ref mwdat.kor_faktor_i_eabl_verst_1, mode);
                recLen += ConvertSingle(ref arr, recLen, ref mwdat.kor_faktor_i_eabl_verst_10, mode);
                recLen += ConvertSingle(ref arr, recLen, ref mwdat.kor_faktor_i_eabl_verst_100, mode);
                recLen += ConvertSingle(ref arr, recLen, ref mwdat.kor_faktor_i_verbr, mode);
                recLen += ConvertSingle(ref arr, recLen, ref mwdat.kor_faktor_u_verbr, mode);
                recLen += ConvertSingle(ref arr, recLen, ref mwdat.kor_faktor_i_diff_verst_l_1, mode);
                recLen += ConvertSingle(ref arr, recLen, ref mwdat.kor_faktor_i_diff_verst_l_10, mode);
                recLen += ConvertSingle(ref arr, recLen, ref mwdat.kor_faktor_i_diff_verst_l_100, mode);
                recLen += ConvertSingle(ref arr, recLen, ref mwdat.kor_faktor_i_diff_verst_n_1, mode);
                recLen += ConvertSingle(ref arr, recLen, ref mwdat.kor_faktor_i_diff_verst_n_10, mode);
                recLen += ConvertSingle(ref arr, recLen, ref mwdat.kor_faktor_i_diff_verst_n_100, mode);
                recLen += ConvertSingle(ref arr, recLen, ref mwdat.kor_faktor_u_pelv, mode);
                recLen += ConvertSingle(ref arr, recLen, ref mwdat.kor_faktor_str_zange, mode);
                recLen += ConvertSingle(ref arr, recLen, ref mwdat.kor_faktor_riso_verst_1, mode);
                recLen += ConvertSingle(ref arr, recLen, ref mwdat.kor_faktor_riso_verst_10, mode);
                recLen += ConvertSingle(ref arr, recLen, ref mwdat.kor_faktor_riso_verst_100, mode);
                recLen += ConvertSingle(ref arr, recLen, ref mwdat.fehler_irsl, mode);
                recLen += ConvertSingle(ref arr, recLen, ref mwdat.fehler_ursl, mode);
                recLen += ConvertSingle(ref arr, recLen, ref mwdat.fehler_iiso, mode);
                recLen += ConvertSingle(ref arr, recLen, ref mwdat.fehler_uiso, mode);
                recLen += ConvertSingle(ref arr, recLen, ref mwdat.fehler_iea, mode);
                recLen += ConvertSingle(ref arr, recLen, ref mwdat.fehler_uea, mode);
                recLen += ConvertSingle(ref arr, recLen, ref mwdat.fehler_iverbr, mode);
                recLen += ConvertSingle(ref arr, recLen, ref mwdat.fehler_uverbr, mode);
                recLen += ConvertSingle(ref arr, recLen, ref mwdat.fehler_idiff, mode);
                recLen += ConvertSingle(ref arr, recLen, ref mwdat.ref_durchg, mode);
                recLen += ConvertSingle(ref arr, recLen, ref mwdat.ref_r_sonde, mode);
                recLen += ConvertSingle(ref arr, recLen, ref mwdat.ref_r_sonde_10, mode);

                // Softwareversion > 1.02

                if (string.Compare(MainForm.myDaten.ByteArrayToString(gerVersDat.s_vers), "1.02") > 0)
                {
                    // string.Compare is a culture text compare of the version up to its first zero
                    // byte. "1.03" and "1.10" sort after "1.02", while "1.02" and "1.01" do not
                    // and keep the short layout.
                    recLen += ConvertSingle(ref arr, recLen, ref mwdat.kor_faktor_u_rsl_verst_10, mode);
                    recLen += ConvertSingle(ref arr, recLen, ref mwdat.kor_faktor_u_rsl_verst_100, mode);
                    recLen += ConvertSingle(ref arr, recLen, ref mwdat.reserve_1, mode);
                    recLen += ConvertSingle(ref arr, recLen, ref mwdat.reserve_2, mode);
                    recLen += ConvertSingle(ref arr, recLen, ref mwdat.reserve_3, mode);
                    // reserve_4 is the only UInt16 in the record. The final byte, kenn_verst_rsl,
                    // follows it.
                    recLen += ConvertUInt16(ref arr, recLen, ref mwdat.reserve_4, mode);

                    if (mode == false)
                    {
                        arr[recLen++] = mwdat.kenn_verst_rsl;
                    }
                    else
                        mwdat.kenn_verst_rsl = arr[recLen++];
                }

                

                // 133 or 156 bytes, depending on which branch ran.
                return (recLen - index);
            }
        }

        public int WriteGerVersDat( ref byte[] arr, int index, ref GerVersDat mwdat, bool mode )
        {
            // In write mode each array is copied as it is and then padded with zeros up to its
            // maximum, so a shorter array still fills a fixed slot. An array longer than its
            // maximum is copied in full and moves every later field.
            int j, recLen;

            lock (thisLock)
            {
                recLen = index;

                if (mode == false)
                {                    
                    // CopyTo throws if the array does not fit into arr from recLen onward.
                    mwdat.g_type.CopyTo(arr, recLen);
                    recLen += (int)mwdat.g_type.Length;

                    //für den Fall das nicht genug Nullen da sind
                    j = (int)mwdat.g_type.Length;
                    // For example, a g_type three bytes shorter than _g_type_max is followed by
                    // three zero bytes. ByteArrayToString later stops at the first of them.
                    while (j < GerVersDat._g_type_max)
                    {
                        arr[recLen++] = 0;
                        j++;
                    }

                    mwdat.s_vers.CopyTo(arr, recLen);
                    recLen += (int)mwdat.s_vers.Length;

                    //für den Fall das nicht genug Nullen da sind
                    j = (int)mwdat.s_vers.Length;
                    while (j < GerVersDat._s_vers_max)
                    {
                        arr[recLen++] = 0;
                        j++;
                    }

                    // s_nr from the constructor has 6 bytes and is padded the same way up to
                    // _s_nr_max.
                    mwdat.s_nr.CopyTo(arr, recLen);
                    recLen += (int)mwdat.s_nr.Length;

                    //für den Fall das nicht genug Nullen da sind
                    j = (int)mwdat.s_nr.Length;
                    while (j < GerVersDat._s_nr_max)
                    {
                        arr[recLen++] = 0;
                        j++;
                    }                    
                }
                else
                {
                    // New arrays of the maximum sizes replace whatever arrays mwdat held, so the
                    // parsed record does not share arrays with the caller's earlier value.
                    mwdat.g_type = new byte[GerVersDat._g_type_max];
                    mwdat.s_vers = new byte[GerVersDat._s_vers_max];
                    mwdat.s_nr = new byte[GerVersDat._s_nr_max];
                    Array.Copy(arr, recLen, mwdat.g_type, 0, mwdat.g_type.Length);
                    recLen += (int)mwdat.g_type.Length;

                    //für den Fall das nicht genug Nullen da sind
                    j = (int)mwdat.g_type.Length;
                    while (j < GerVersDat._g_type_max)
                    {
                        arr[recLen++] = 0;
                        j++;
                    }

                    Array.Copy(arr, recLen, mwdat.s_vers, 0, mwdat.s_vers.Length);                    
                    recLen += (int)mwdat.s_vers.Length;

                    //für den Fall das nicht genug Nullen da sind
                    j = (int)mwdat.s_vers.Length;
                    while (j < GerVersDat._s_vers_max)
                    {
                        arr[recLen++] = 0;
                        j++;
                    }

                    Array.Copy(arr, recLen, mwdat.s_nr, 0, mwdat.s_nr.Length);
                    recLen += (int)mwdat.s_nr.Length;
                    
                    //für den Fall das nicht genug Nullen da sind
                    j = (int)mwdat.s_nr.Length;
                    while (j < GerVersDat._s_nr_max)
                    {
                        arr[recLen++] = 0;
                        j++;
                    }
                }       

                // For arrays no longer than their maximums, both modes return _g_type_max +
                // _s_vers_max + _s_nr_max bytes.
                return (recLen - index);
            }
        }

        public int WriteSteuerDat( ref byte[] arr, int index, ref SteuerDat mwdat, bool mode)
        {
            // Layout: test_kenner padded to _test_kenner_max, then target and actual test time (2
            // bytes each), then two floats, one byte, four status bytes, vde751_status (2 bytes)
            // and err_status. That is _test_kenner_max + 20 bytes in each mode.
            int j, recLen;

            lock (thisLock)
            {
                recLen = index;

                if (mode == false)
                {
                    // Write mode needs a non-null test_kenner, or CopyTo throws. The constructor
                    // leaves it null, so SetTestKenner or SetSteuerDat has to store an array
                    // before serializing.
                    mwdat.test_kenner.CopyTo(arr, index);
                    recLen += (int)mwdat.test_kenner.Length;

                    // für den Fall das nicht genug Nullen da sind
                    j = (int)mwdat.test_kenner.Length;
                    while (j < SteuerDat._test_kenner_max)
                    {
                        arr[recLen++] = 0;
                        j++;
                    }

                    // The two test times follow the padded test_kenner, target time first,
                    // matching the read branch.
                    recLen += ConvertUInt16(ref arr, recLen, ref mwdat.soll_test_zeit, mode);
                    recLen += ConvertUInt16(ref arr, recLen, ref mwdat.ist_test_zeit, mode);
                    recLen += ConvertSingle(ref arr, recLen, ref mwdat.grenz_wert1, mode);
                    recLen += ConvertSingle(ref arr, recLen, ref mwdat.grenz_wert2, mode);

                    recLen++;

                    arr[recLen++] = mwdat.skl_status;
                    arr[recLen++] = mwdat.sl_status;
                    arr[recLen++] = mwdat.mess_status;
                    arr[recLen++] = mwdat.riso_status;

                    // vde751_status sits between riso_status and err_status as a two-byte value.
                    recLen += ConvertUInt16(ref arr, recLen, ref mwdat.vde751_status, mode);

                    arr[recLen++] = mwdat.err_status;
                }              
                else
                {
                    // Read mode always allocates _test_kenner_max bytes and copies that many
                    // starting at index.
                    mwdat.test_kenner = new byte[SteuerDat._test_kenner_max];
                    Array.Copy(arr, index, mwdat.test_kenner, 0, mwdat.test_kenner.Length);
                    recLen += (int)mwdat.test_kenner.Length;

                    // für den Fall das nicht genug Nullen da sind
                    j = (int)mwdat.test_kenner.Length;
                    while (j < SteuerDat._test_kenner_max)
                    {
                        arr[recLen++] = 0;
                        j++;
                    }

                    recLen += ConvertUInt16(ref arr, recLen, ref mwdat.soll_test_zeit, mode);
                    recLen += ConvertUInt16(ref arr, recLen, ref mwdat.ist_test_zeit, mode);
                    recLen += ConvertSingle(ref arr, recLen, ref mwdat.grenz_wert1, mode);
                    recLen += ConvertSingle(ref arr, recLen, ref mwdat.grenz_wert2, mode);

                    // Five status bytes are read in a row, sys_status first, then skl, sl, mess
                    // and riso.
                    mwdat.sys_status = arr[recLen++];
                    mwdat.skl_status = arr[recLen++];
                    mwdat.sl_status = arr[recLen++];
                    mwdat.mess_status = arr[recLen++];
                    mwdat.riso_status = arr[recLen++];

                    recLen += ConvertUInt16(ref arr, recLen, ref mwdat.vde751_status, mode);

                    mwdat.err_status = arr[recLen++];
                 }                

                // Returns _test_kenner_max + 20, so WriteMwDat starts the RSL record at that
                // distance from its index.
                return (recLen - index);
            }
        }

        public int WriteRSLMwDat( ref byte[] arr, int index, ref RSLMwDat mwdat, bool mode )
        {
            // Ten floats, 40 bytes. ConvertSingle uses BitConverter, so the byte order is that of
            // the running machine, which is little-endian on the common platforms.
            int recLen;

            lock (thisLock)
            {
                recLen = index;
                recLen += ConvertSingle(ref arr, recLen, ref mwdat.mw_usl, mode);
                recLen += ConvertSingle(ref arr, recLen, ref mwdat.mw_isl, mode);
                recLen += ConvertSingle(ref arr, recLen, ref mwdat.mw_rsl, mode);
                recLen += ConvertSingle(ref arr, recLen, ref mwdat.mw_rsl_peak, mode);
                recLen += ConvertSingle(ref arr, recLen, ref mwdat.gw_rsl, mode);
                recLen += ConvertSingle(ref arr, recLen, ref mwdat.mw_rsl_leit_laenge, mode);
                recLen += ConvertSingle(ref arr, recLen, ref mwdat.mw_rsl_reserve1, mode);
                recLen += ConvertSingle(ref arr, recLen, ref mwdat.mw_rsl_reserve2, mode);
                recLen += ConvertSingle(ref arr, recLen, ref mwdat.mw_rsl_reserve3, mode);
                recLen += ConvertSingle(ref arr, recLen, ref mwdat.mw_rsl_reserve4, mode);
                
                return (recLen - index);
            }
        }

        public int WriteRSLGwDat( ref byte[] arr, int index, ref RSLGwDat gwdat, bool mode )
        {
            // Ten floats, 40 bytes, in the order SetDefaultWerte assigns them.
            int recLen;

            lock (thisLock)
            {
                recLen = index;
                recLen += ConvertSingle(ref arr, recLen, ref gwdat.gw_rsl, mode);
                recLen += ConvertSingle(ref arr, recLen, ref gwdat.gw_rsl_751, mode);
                recLen += ConvertSingle(ref arr, recLen, ref gwdat.gw_rslx, mode);
                recLen += ConvertSingle(ref arr, recLen, ref gwdat.gw_isl, mode);
                recLen += ConvertSingle(ref arr, recLen, ref gwdat.gw_leit_laenge, mode);
                recLen += ConvertSingle(ref arr, recLen, ref gwdat.gw_leit_quersch, mode);
                recLen += ConvertSingle(ref arr, recLen, ref gwdat.gw_rsl_reserve1, mode);
                recLen += ConvertSingle(ref arr, recLen, ref gwdat.gw_rsl_reserve2, mode);
                recLen += ConvertSingle(ref arr, recLen, ref gwdat.gw_rsl_reserve3, mode);
                recLen += ConvertSingle(ref arr, recLen, ref gwdat.gw_rsl_reserve4, mode);
                
                return (recLen - index);
            }
        }

        public int WriteRIsoMwDat( ref byte[] arr, int index, ref RIsoMwDat mwdat, bool mode )
        {
            // Sixteen floats, 64 bytes: measured values, three peaks, three voltage and resistance
            // limit pairs, and four reserves.
            int recLen;

            lock (thisLock)
            {
                recLen = index;
                recLen += ConvertSingle(ref arr, recLen, ref mwdat.mw_uiso, mode);
                recLen += ConvertSingle(ref arr, recLen, ref mwdat.mw_iiso, mode);
                recLen += ConvertSingle(ref arr, recLen, ref mwdat.mw_riso, mode);
                recLen += ConvertSingle(ref arr, recLen, ref mwdat.mw_riso_peak_prim_pe, mode);
                recLen += ConvertSingle(ref arr, recLen, ref mwdat.mw_riso_peak_sek_pe, mode);
                recLen += ConvertSingle(ref arr, recLen, ref mwdat.mw_riso_peak_prim_sek, mode);
                recLen += ConvertSingle(ref arr, recLen, ref mwdat.gw_uiso_prim_pe, mode);
                recLen += ConvertSingle(ref arr, recLen, ref mwdat.gw_riso_prim_pe, mode);
                recLen += ConvertSingle(ref arr, recLen, ref mwdat.gw_uiso_sek_pe, mode);
                recLen += ConvertSingle(ref arr, recLen, ref mwdat.gw_riso_sek_pe, mode);
                recLen += ConvertSingle(ref arr, recLen, ref mwdat.gw_uiso_prim_sek, mode);
                recLen += ConvertSingle(ref arr, recLen, ref mwdat.gw_riso_prim_sek, mode);
                recLen += ConvertSingle(ref arr, recLen, ref mwdat.mw_riso_reserve1, mode);
                recLen += ConvertSingle(ref arr, recLen, ref mwdat.mw_riso_reserve2, mode);
                recLen += ConvertSingle(ref arr, recLen, ref mwdat.mw_riso_reserve3, mode);
                recLen += ConvertSingle(ref arr, recLen, ref mwdat.mw_riso_reserve4, mode);
                
                return (recLen - index);
            }
        }

        public int WriteRIsoGwDat( ref byte[] arr, int index, ref RIsoGwDat gwdat, bool mode)
        {
            // Fourteen floats, 56 bytes. The voltage limits follow the VDE751 values.
            int recLen;

            lock (thisLock)
            {
                recLen = index;
                recLen += ConvertSingle(ref arr, recLen, ref gwdat.gw_sk1, mode);
                recLen += ConvertSingle(ref arr, recLen, ref gwdat.gw_sk1_heitz, mode);
                recLen += ConvertSingle(ref arr, recLen, ref gwdat.gw_sk2, mode);
                recLen += ConvertSingle(ref arr, recLen, ref gwdat.gw_sk3, mode);
                recLen += ConvertSingle(ref arr, recLen, ref gwdat.gw_sk1_751, mode);
                recLen += ConvertSingle(ref arr, recLen, ref gwdat.gw_sk2_751, mode);
                recLen += ConvertSingle(ref arr, recLen, ref gwdat.gw_751_cf, mode);
                recLen += ConvertSingle(ref arr, recLen, ref gwdat.gw_uiso_prim_pe, mode);
                recLen += ConvertSingle(ref arr, recLen, ref gwdat.gw_uiso_sek_pe, mode);
                recLen += ConvertSingle(ref arr, recLen, ref gwdat.gw_uiso_prim_sek, mode);
                recLen += ConvertSingle(ref arr, recLen, ref gwdat.gw_riso_reserve1, mode);
                recLen += ConvertSingle(ref arr, recLen, ref gwdat.gw_riso_reserve2, mode);
                recLen += ConvertSingle(ref arr, recLen, ref gwdat.gw_riso_reserve3, mode);
                recLen += ConvertSingle(ref arr, recLen, ref gwdat.gw_riso_reserve4, mode);
             
                return (recLen - index);
            }
        }

        public int WriteIEAMwDat( ref byte[] arr, int index, ref IEAMwDat mwdat, bool mode )
        {
            // Eight floats, 32 bytes.
            int recLen;

            lock (thisLock)
            {
                recLen = index;
                recLen += ConvertSingle(ref arr, recLen, ref mwdat.mw_uea, mode);
                recLen += ConvertSingle(ref arr, recLen, ref mwdat.mw_iea, mode);
                recLen += ConvertSingle(ref arr, recLen, ref mwdat.mw_iea_peak, mode);
                recLen += ConvertSingle(ref arr, recLen, ref mwdat.gw_iea, mode);
                recLen += ConvertSingle(ref arr, recLen, ref mwdat.mw_iea_reserve1, mode);
                recLen += ConvertSingle(ref arr, recLen, ref mwdat.mw_iea_reserve2, mode);
                recLen += ConvertSingle(ref arr, recLen, ref mwdat.mw_iea_reserve3, mode);
                recLen += ConvertSingle(ref arr, recLen, ref mwdat.mw_iea_reserve4, mode);
                
                return (recLen - index);
            }
        }

        public int WriteIEAGwDat( ref byte[] arr, int index, ref IEAGwDat gwdat, bool mode )
        {
            // Fifteen floats, 60 bytes, the largest limit group in WriteGwDat.
            int recLen;

            lock (thisLock)
            {
                recLen = index;
                recLen += ConvertSingle(ref arr, recLen, ref gwdat.gw_sk1, mode);
                recLen += ConvertSingle(ref arr, recLen, ref gwdat.gw_sk2, mode);
                recLen += ConvertSingle(ref arr, recLen, ref gwdat.gw_sk1_751, mode);
                recLen += ConvertSingle(ref arr, recLen, ref gwdat.gw_sk2_751, mode);
                recLen += ConvertSingle(ref arr, recLen, ref gwdat.gw_751_anm_1, mode);
                recLen += ConvertSingle(ref arr, recLen, ref gwdat.gw_751_anm_2, mode);
                recLen += ConvertSingle(ref arr, recLen, ref gwdat.gw_751_roent_m_sl, mode);
                recLen += ConvertSingle(ref arr, recLen, ref gwdat.gw_751_roent_o_sl, mode);
                recLen += ConvertSingle(ref arr, recLen, ref gwdat.gw_pabl_bf, mode);
                recLen += ConvertSingle(ref arr, recLen, ref gwdat.gw_pabl_cf, mode);
                recLen += ConvertSingle(ref arr, recLen, ref gwdat.gw_pabl_defi, mode);
                recLen += ConvertSingle(ref arr, recLen, ref gwdat.gw_iea_reserve1, mode);
                recLen += ConvertSingle(ref arr, recLen, ref gwdat.gw_iea_reserve2, mode);
                recLen += ConvertSingle(ref arr, recLen, ref gwdat.gw_iea_reserve3, mode);
                recLen += ConvertSingle(ref arr, recLen, ref gwdat.gw_iea_reserve4, mode);
                
                return (recLen - index);
            }
        }            
   
        public int WriteIABLMwDat( ref byte[] arr, int index, ref IABLMwDat mwdat, bool mode )
        {
            // Eleven floats, 44 bytes. The current and power values share this record.
            int recLen;

            lock (thisLock)
            {
                recLen = index;
                recLen += ConvertSingle(ref arr, recLen, ref mwdat.mw_iabl, mode);
                recLen += ConvertSingle(ref arr, recLen, ref mwdat.mw_iabl_peak, mode);
                recLen += ConvertSingle(ref arr, recLen, ref mwdat.mw_pabl, mode);
                recLen += ConvertSingle(ref arr, recLen, ref mwdat.mw_pabl_peak, mode);
                recLen += ConvertSingle(ref arr, recLen, ref mwdat.mw_uvers, mode);
                recLen += ConvertSingle(ref arr, recLen, ref mwdat.gw_iabl, mode);
                recLen += ConvertSingle(ref arr, recLen, ref mwdat.gw_pabl, mode);
                recLen += ConvertSingle(ref arr, recLen, ref mwdat.mw_iabl_reserve1, mode);
                recLen += ConvertSingle(ref arr, recLen, ref mwdat.mw_iabl_reserve2, mode);
                recLen += ConvertSingle(ref arr, recLen, ref mwdat.mw_iabl_reserve3, mode);
                recLen += ConvertSingle(ref arr, recLen, ref mwdat.mw_iabl_reserve4, mode);
  
                return (recLen - index);
            }
        }
        public int WriteIABLGwDat( ref byte[] arr, int index, ref IABLGwDat gwdat, bool mode )
        {
            // Fourteen floats, 56 bytes.
            int recLen;

            lock (thisLock)
            {
                recLen = index;
                recLen += ConvertSingle(ref arr, recLen, ref gwdat.gw_iabl_sk1, mode);
                recLen += ConvertSingle(ref arr, recLen, ref gwdat.gw_iabl_sk2, mode);
                recLen += ConvertSingle(ref arr, recLen, ref gwdat.gw_iabl_sk1_751, mode);
                recLen += ConvertSingle(ref arr, recLen, ref gwdat.gw_iabl_sk2_751, mode);
                recLen += ConvertSingle(ref arr, recLen, ref gwdat.gw_iabl_751_anm_1_3, mode);
                recLen += ConvertSingle(ref arr, recLen, ref gwdat.gw_iabl_751_anm_2, mode);
                recLen += ConvertSingle(ref arr, recLen, ref gwdat.gw_iabl_pabl_bf_ac, mode);
                recLen += ConvertSingle(ref arr, recLen, ref gwdat.gw_iabl_pabl_cf_ac, mode);
                recLen += ConvertSingle(ref arr, recLen, ref gwdat.gw_iabl_pabl_bf_dc, mode);
                recLen += ConvertSingle(ref arr, recLen, ref gwdat.gw_iabl_pabl_cf_dc, mode);
                recLen += ConvertSingle(ref arr, recLen, ref gwdat.gw_iabl_reserve1, mode);
                recLen += ConvertSingle(ref arr, recLen, ref gwdat.gw_iabl_reserve2, mode);
                recLen += ConvertSingle(ref arr, recLen, ref gwdat.gw_iabl_reserve3, mode);
                recLen += ConvertSingle(ref arr, recLen, ref gwdat.gw_iabl_reserve4, mode);
                
                return (recLen - index);
            }
        }
        
        public int WriteIBMwDat( ref byte[] arr, int index, ref IBMwDat mwdat, bool mode )
        {
            // Ten floats, 40 bytes.
            int recLen;

            lock (thisLock)
            {
                recLen = index;
                recLen += ConvertSingle(ref arr, recLen, ref mwdat.mw_ib, mode);
                recLen += ConvertSingle(ref arr, recLen, ref mwdat.mw_ib_peak, mode);                
                recLen += ConvertSingle(ref arr, recLen, ref mwdat.mw_ifehler, mode);
                recLen += ConvertSingle(ref arr, recLen, ref mwdat.mw_ifehler_peak, mode);
                recLen += ConvertSingle(ref arr, recLen, ref mwdat.mw_uvers, mode);
                recLen += ConvertSingle(ref arr, recLen, ref mwdat.gw_ib, mode);
                recLen += ConvertSingle(ref arr, recLen, ref mwdat.mw_ib_reserve1, mode);
                recLen += ConvertSingle(ref arr, recLen, ref mwdat.mw_ib_reserve2, mode);
                recLen += ConvertSingle(ref arr, recLen, ref mwdat.mw_ib_reserve3, mode);
                recLen += ConvertSingle(ref arr, recLen, ref mwdat.mw_ib_reserve4, mode);
                
                return (recLen - index);
            }
        }
                
        public int WriteIBGwDat( ref byte[] arr, int index, ref IBGwDat gwdat, bool mode )
        {
            // Seven floats, 28 bytes.
            int recLen;

            lock (thisLock)
            {
                recLen = index;
                recLen += ConvertSingle(ref arr, recLen, ref gwdat.gw_ib_sk1, mode);
                recLen += ConvertSingle(ref arr, recLen, ref gwdat.gw_ib_sk2, mode);
                recLen += ConvertSingle(ref arr, recLen, ref gwdat.gw_ib, mode);
                recLen += ConvertSingle(ref arr, recLen, ref gwdat.gw_ib_reserve1, mode);
                recLen += ConvertSingle(ref arr, recLen, ref gwdat.gw_ib_reserve2, mode);
                recLen += ConvertSingle(ref arr, recLen, ref gwdat.gw_ib_reserve3, mode);
                recLen += ConvertSingle(ref arr, recLen, ref gwdat.gw_ib_reserve4, mode);
                
                return (recLen - index);
            }
        }
             
        public int WriteFunktMwDat( ref byte[] arr, int index, ref FunktMwDat mwdat, bool mode )
        {
            // Fourteen floats, 56 bytes: three voltages, three currents, then fault current, its
            // peak, power, limit and reserves.
            int recLen;

            lock (thisLock)
            {
                recLen = index;
                recLen += ConvertSingle(ref arr, recLen, ref mwdat.mw_funkt_u_l1, mode);
                recLen += ConvertSingle(ref arr, recLen, ref mwdat.mw_funkt_u_l2, mode);
                recLen += ConvertSingle(ref arr, recLen, ref mwdat.mw_funkt_u_l3, mode);
                recLen += ConvertSingle(ref arr, recLen, ref mwdat.mw_funkt_i_l1, mode);
                recLen += ConvertSingle(ref arr, recLen, ref mwdat.mw_funkt_i_l2, mode);
                recLen += ConvertSingle(ref arr, recLen, ref mwdat.mw_funkt_i_l3, mode);                             
                recLen += ConvertSingle(ref arr, recLen, ref mwdat.mw_funkt_ifehler, mode);
                recLen += ConvertSingle(ref arr, recLen, ref mwdat.mw_funkt_ifehler_peak, mode);
                recLen += ConvertSingle(ref arr, recLen, ref mwdat.mw_funkt_p, mode);
                recLen += ConvertSingle(ref arr, recLen, ref mwdat.gw_funkt_ifehler, mode);
                recLen += ConvertSingle(ref arr, recLen, ref mwdat.mw_funkt_reserve1, mode);
                recLen += ConvertSingle(ref arr, recLen, ref mwdat.mw_funkt_reserve2, mode);
                recLen += ConvertSingle(ref arr, recLen, ref mwdat.mw_funkt_reserve3, mode);
                recLen += ConvertSingle(ref arr, recLen, ref mwdat.mw_funkt_reserve4, mode);
                
                return (recLen - index);
            }
        }
        
        public int WriteFunktGwDat( ref byte[] arr, int index, ref FunktGwDat gwdat, bool mode )
        {
            // Eight floats, 32 bytes.
            int recLen;

            lock (thisLock)
            {
                recLen = index;
                recLen += ConvertSingle(ref arr, recLen, ref gwdat.gw_ifehler_sk1, mode);
                recLen += ConvertSingle(ref arr, recLen, ref gwdat.gw_ifehler_sk2, mode);
                recLen += ConvertSingle(ref arr, recLen, ref gwdat.gw_ifehler_sk1_751, mode);
                recLen += ConvertSingle(ref arr, recLen, ref gwdat.gw_ifehler_sk2_751, mode);
                recLen += ConvertSingle(ref arr, recLen, ref gwdat.gw_funkt_reserve1, mode);
                recLen += ConvertSingle(ref arr, recLen, ref gwdat.gw_funkt_reserve2, mode);
                recLen += ConvertSingle(ref arr, recLen, ref gwdat.gw_funkt_reserve3, mode);
                recLen += ConvertSingle(ref arr, recLen, ref gwdat.gw_funkt_reserve4, mode);
                
                return (recLen - index);
            }
        }
        
        public int WritePelvMwDat( ref byte[] arr, int index, ref PelvMwDat mwdat, bool mode )
        {
            // Seven floats, 28 bytes.
            int recLen;

            lock (thisLock)
            {
                recLen = index;
                recLen += ConvertSingle(ref arr, recLen, ref mwdat.mw_pelv_upe, mode);
                recLen += ConvertSingle(ref arr, recLen, ref mwdat.mw_pelv_upe_peak, mode);
                recLen += ConvertSingle(ref arr, recLen, ref mwdat.gw_pelv_upe, mode);
                recLen += ConvertSingle(ref arr, recLen, ref mwdat.mw_pelv_reserve1, mode);
                recLen += ConvertSingle(ref arr, recLen, ref mwdat.mw_pelv_reserve2, mode);
                recLen += ConvertSingle(ref arr, recLen, ref mwdat.mw_pelv_reserve3, mode);
                recLen += ConvertSingle(ref arr, recLen, ref mwdat.mw_pelv_reserve4, mode);
                
                return (recLen - index);
            }
        }
        
        public int WritePelvGwDat( ref byte[] arr, int index, ref PelvGwDat gwdat, bool mode )
        {
            // Five floats, 20 bytes, the smallest limit group.
            int recLen;

            lock (thisLock)
            {
                recLen = index;
                recLen += ConvertSingle(ref arr, recLen, ref gwdat.gw_pelv_upe, mode);
                recLen += ConvertSingle(ref arr, recLen, ref gwdat.gw_pelv_reserve1, mode);
                recLen += ConvertSingle(ref arr, recLen, ref gwdat.gw_pelv_reserve2, mode);
                recLen += ConvertSingle(ref arr, recLen, ref gwdat.gw_pelv_reserve3, mode);
                recLen += ConvertSingle(ref arr, recLen, ref gwdat.gw_pelv_reserve4, mode);
                
                return (recLen - index);
            }
        }
       
        public int WriteKabelMwDat( ref byte[] arr, int index, ref KabelMwDat mwdat, bool mode )
        {
            // Ten floats, 40 bytes, with mw_kabel_u_verpolt before reserves 2 to 4.
            int recLen;

            lock (thisLock)
            {
                recLen = index;
                recLen += ConvertSingle(ref arr, recLen, ref mwdat.mw_kabel_ileitung, mode);
                recLen += ConvertSingle(ref arr, recLen, ref mwdat.mw_kabel_rleitung, mode);
                recLen += ConvertSingle(ref arr, recLen, ref mwdat.mw_kabel_rleitung_peak, mode);
                recLen += ConvertSingle(ref arr, recLen, ref mwdat.mw_kabel_uleitung, mode);
                recLen += ConvertSingle(ref arr, recLen, ref mwdat.kabel_leit_laenge, mode);
                recLen += ConvertSingle(ref arr, recLen, ref mwdat.gw_kabel_rleitung, mode);
                recLen += ConvertSingle(ref arr, recLen, ref mwdat.mw_kabel_u_verpolt, mode);
                recLen += ConvertSingle(ref arr, recLen, ref mwdat.mw_kabel_reserve2, mode);
                recLen += ConvertSingle(ref arr, recLen, ref mwdat.mw_kabel_reserve3, mode);
                recLen += ConvertSingle(ref arr, recLen, ref mwdat.mw_kabel_reserve4, mode);
                
                return (recLen - index);
            }
        }
        
        public int WriteKabelGwDat( ref byte[] arr, int index, ref KabelGwDat gwdat, bool mode )
        {
            // Eight floats, 32 bytes. The conductor count is written as a float too.
            int recLen;

            lock (thisLock)
            {
                recLen = index;
                recLen += ConvertSingle(ref arr, recLen, ref gwdat.gw_kabel_rleitung, mode);
                recLen += ConvertSingle(ref arr, recLen, ref gwdat.gw_kabel_leit_laenge, mode);
                recLen += ConvertSingle(ref arr, recLen, ref gwdat.gw_kabel_leit_quersch, mode);
                recLen += ConvertSingle(ref arr, recLen, ref gwdat.gw_kabel_anz_leiter, mode);
                recLen += ConvertSingle(ref arr, recLen, ref gwdat.gw_kabel_reserve1, mode);
                recLen += ConvertSingle(ref arr, recLen, ref gwdat.gw_kabel_reserve2, mode);
                recLen += ConvertSingle(ref arr, recLen, ref gwdat.gw_kabel_reserve3, mode);
                recLen += ConvertSingle(ref arr, recLen, ref gwdat.gw_kabel_reserve4, mode);
                
                return (recLen - index);
            }
        }

        public int WriteDurchGangMwDat(ref byte[] arr, int index, ref DurchGangMwDat mwdat, bool mode)
        {
            // Seven floats, 28 bytes.
            int recLen;

            lock (thisLock)
            {
                recLen = index;
                recLen += ConvertSingle(ref arr, recLen, ref mwdat.mw_durchg_u, mode);
                recLen += ConvertSingle(ref arr, recLen, ref mwdat.mw_durchg_i, mode);
                recLen += ConvertSingle(ref arr, recLen, ref mwdat.mw_durchg_r, mode);
                recLen += ConvertSingle(ref arr, recLen, ref mwdat.mw_durchg_reserve1, mode);
                recLen += ConvertSingle(ref arr, recLen, ref mwdat.mw_durchg_reserve2, mode);
                recLen += ConvertSingle(ref arr, recLen, ref mwdat.mw_durchg_reserve3, mode);
                recLen += ConvertSingle(ref arr, recLen, ref mwdat.mw_durchg_reserve4, mode);

                return (recLen - index);
            }
        }

        public int WriteShortLN_PEMwDat(ref byte[] arr, int index, ref ShortLN_PEMwDat mwdat, bool mode)
        {
            // Seven floats, 28 bytes.
            int recLen;

            lock (thisLock)
            {
                recLen = index;
                recLen += ConvertSingle(ref arr, recLen, ref mwdat.mw_short_u, mode);
                recLen += ConvertSingle(ref arr, recLen, ref mwdat.mw_short_i, mode);
                recLen += ConvertSingle(ref arr, recLen, ref mwdat.mw_short_r, mode);
                recLen += ConvertSingle(ref arr, recLen, ref mwdat.mw_short_reserve1, mode);
                recLen += ConvertSingle(ref arr, recLen, ref mwdat.mw_short_reserve2, mode);
                recLen += ConvertSingle(ref arr, recLen, ref mwdat.mw_short_reserve3, mode);
                recLen += ConvertSingle(ref arr, recLen, ref mwdat.mw_short_reserve4, mode);

                return (recLen - index);
            }
        }

        public int WriteSpgPE_NetzMwDat(ref byte[] arr, int index, ref Spg_PE_Netz_MwDat mwdat, bool mode)
        {
            // Five floats, 20 bytes, the last record of WriteMwDat.
            int recLen;

            lock (thisLock)
            {
                recLen = index;
                recLen += ConvertSingle(ref arr, recLen, ref mwdat.mw_spg_u, mode);
                recLen += ConvertSingle(ref arr, recLen, ref mwdat.mw_spg_reserve1, mode);
                recLen += ConvertSingle(ref arr, recLen, ref mwdat.mw_spg_reserve2, mode);
                recLen += ConvertSingle(ref arr, recLen, ref mwdat.mw_spg_reserve3, mode);
                recLen += ConvertSingle(ref arr, recLen, ref mwdat.mw_spg_reserve4, mode);

                return (recLen - index);
            }
        }

        public int WriteMwDat(ref byte[] arr, int index, ref MwDat mwdat, bool mode)
        {
            // Chains the part writers without a lock of its own, since each part writer takes it.
            // Total size: SteuerDat's _test_kenner_max + 20 plus 420 for the eleven value records,
            // which is _test_kenner_max + 440 bytes. KalibrDat is not part of this sequence.
            int recLen;

            recLen = index;

            // SteuerDat comes first, so the value records start _test_kenner_max + 20 bytes after
            // index.
            recLen += WriteSteuerDat(ref arr, recLen, ref mwdat.SteuerDat, mode);
            recLen +=  WriteRSLMwDat(ref arr, recLen, ref mwdat.RSLMwDat, mode);
            recLen +=  WriteRIsoMwDat(ref arr, recLen, ref mwdat.RIsoMwDat, mode);
            recLen +=  WriteIEAMwDat(ref arr, recLen, ref mwdat.IEAMwDat, mode);
            recLen +=  WriteIABLMwDat(ref arr, recLen, ref mwdat.IABLMwDat, mode);
            recLen +=  WriteIBMwDat(ref arr, recLen, ref mwdat.IBMwDat, mode);
            recLen +=  WriteFunktMwDat(ref arr, recLen, ref mwdat.FunktMwDat, mode);
            recLen +=  WritePelvMwDat(ref arr, recLen, ref mwdat.PelvMwDat, mode);
            recLen +=  WriteKabelMwDat(ref arr, recLen, ref mwdat.KabelMwDat, mode);
            recLen +=  WriteDurchGangMwDat(ref arr, recLen, ref mwdat.DurchGangMwDat, mode);
            recLen +=  WriteShortLN_PEMwDat(ref arr, recLen, ref mwdat.ShortLN_PEMwDat, mode);
            recLen +=  WriteSpgPE_NetzMwDat(ref arr, recLen, ref mwdat.Spg_PE_Netz_MwDat, mode);

            // Byte count of the whole measured-value block, for the caller to add to its offset.
            return recLen - index;
        }

        public int WriteGwDat(ref byte[] arr, int index, ref GwDat gwdat, bool mode)
        {
            // Nine groups, 348 bytes: 24 + 40 + 56 + 60 + 56 + 28 + 32 + 20 + 32.
            int recLen;

            recLen = index;

            recLen += WriteSysGwDat(ref arr, recLen, ref gwdat.SysGwDat, mode);
            recLen += WriteRSLGwDat(ref arr, recLen, ref gwdat.RSLGwDat, mode);
            recLen += WriteRIsoGwDat(ref arr, recLen, ref gwdat.RIsoGwDat, mode);
            recLen += WriteIEAGwDat(ref arr, recLen, ref gwdat.IEAGwDat, mode);
            recLen += WriteIABLGwDat(ref arr, recLen, ref gwdat.IABLGwDat, mode);
            recLen += WriteIBGwDat(ref arr, recLen, ref gwdat.IBGwDat, mode);
            recLen += WriteFunktGwDat(ref arr, recLen, ref gwdat.FunktGwDat, mode);
            recLen += WritePelvGwDat(ref arr, recLen, ref gwdat.PelvGwDat, mode);
            recLen += WriteKabelGwDat(ref arr, recLen, ref gwdat.KabelGwDat, mode);

            return recLen - index;
        }

        public int WriteDefaultGwDat(ref byte[] arr, int index, ref GwDat gwdat, bool mode)
        {
            // Same sequence and size as WriteGwDat. A default set goes in as the GwDat from
            // CopyDefaultGwDat and, after parsing, comes back through SetDefaultGwDat.
            int recLen;

            recLen = index;

            recLen += WriteSysGwDat(ref arr, recLen, ref gwdat.SysGwDat, mode);
            recLen += WriteRSLGwDat(ref arr, recLen, ref gwdat.RSLGwDat, mode);
            recLen += WriteRIsoGwDat(ref arr, recLen, ref gwdat.RIsoGwDat, mode);
            recLen += WriteIEAGwDat(ref arr, recLen, ref gwdat.IEAGwDat, mode);
            recLen += WriteIABLGwDat(ref arr, recLen, ref gwdat.IABLGwDat, mode);
            recLen += WriteIBGwDat(ref arr, recLen, ref gwdat.IBGwDat, mode);
            recLen += WriteFunktGwDat(ref arr, recLen, ref gwdat.FunktGwDat, mode);
            recLen += WritePelvGwDat(ref arr, recLen, ref gwdat.PelvGwDat, mode);
            recLen += WriteKabelGwDat(ref arr, recLen, ref gwdat.KabelGwDat, mode);

            return recLen - index;
        }

        #region *** Converter Methoden ***

        private int ConvertSingle(ref byte[] arr, int index, ref float wert, bool mode)
        {
            // Mode false copies the 4 bytes of the float into arr at index, and mode true rebuilds
            // the float from the 4 bytes found there. The bit pattern is kept exactly, so 0.3f
            // reads back as the same 0.3f. With fewer than 4 bytes left, Array.Copy or ToSingle
            // throws.
            int retVal;

            if (mode == false)
            {
                // GetBytes returns a new 4-byte array, so bArr.Length and the return value are 4
                // in both branches.
                byte[] bArr = BitConverter.GetBytes(wert);
                Array.Copy(bArr, 0, arr, index, bArr.Length);
                retVal = bArr.Length;
            }
            else
            {
                // The ref parameter receives the parsed value, so the caller's struct field is
                // updated in place.
                wert = BitConverter.ToSingle(arr, index);
                retVal = 4;
            }
            return retVal;
        }

        private int ConvertUInt16(ref byte[] arr, int index, ref UInt16 wert, bool mode)
        {
            // Two bytes in both modes. For example, 30 becomes 0x1E 0x00 on a little-endian
            // machine and reads back as 30.
            int retVal;

            if (mode == false)
            {
                // GetBytes of a UInt16 gives 2 bytes, matching the 2 returned by the read branch.
                byte[] bArr = BitConverter.GetBytes(wert);
                Array.Copy(bArr, 0, arr, index, bArr.Length);
                retVal = bArr.Length;
            }
            else
            {
                wert = BitConverter.ToUInt16(arr, index);
                retVal = 2;
            }
            return retVal;
        }

        private int ConvertUInt32(ref byte[] arr, int index, ref UInt32 wert, bool mode)
        {
            // Same pattern for 4-byte unsigned values. For example, 0x01020304 is stored as 0x04
            // 0x03 0x02 0x01 on a little-endian machine.
            int retVal;

            if (mode == false)
            {
                byte[] bArr = BitConverter.GetBytes(wert);
                Array.Copy(bArr, 0, arr, index, bArr.Length);
                retVal = bArr.Length;
            }
            else
            {
                wert = BitConverter.ToUInt32(arr, index);
                retVal = 4;
            }
            return retVal;
        }
        # endregion

        # endregion

        # endregion

    }
}
