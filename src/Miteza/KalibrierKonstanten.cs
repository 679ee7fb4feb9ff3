/*
 * Gives names to protocol identifiers taken from NachKennerConst and to single bits of status
 * words. A received value can then be cast to one of these enums and compared or masked.
 */
namespace Miteza
{
    // Kennungen der Messdaten, die KalibrierForm vom Messcontroller liest (Antwortkennung = Anfragekennung)
    public enum MessModus
    {
        /// <summary>
        /// Casting a received identifier to MessModus only attaches a name. A value not listed here
        /// still casts without error, so check for it before relying on the name.
        /// </summary>
        GerStatus = NachKennerConst.STEUER_DAT,
        RSLMode = NachKennerConst.RSL_DAT,
        RisoMode = NachKennerConst.RISO_DAT,
        IablMode = NachKennerConst.IABL_DAT,
        FunktMode = NachKennerConst.FUNKT_DAT,
        PelVMode = NachKennerConst.PELV_DAT,
        DCContMode = NachKennerConst.DURCHG_DAT,
        KalibrMode = NachKennerConst.KALIBR_DAT,
    }

    // Kommandos der Kalibrierung
    public enum ComStatus
    {
        AKF = NachKennerConst.KENN_IVERBR_KALIBR,
        AKI = NachKennerConst.KENN_IISO_KALIBR,
        AKIA = NachKennerConst.KENN_IEA_KALIBR,
        AKRSL = NachKennerConst.KENN_IRSL_KALIBR,
        AKPELV = NachKennerConst.KENN_PELV_KALIBR,
        AKDur = NachKennerConst.KENN_DURCHG_KALIBR,
        Get_Sollwert = NachKennerConst.START_MESS,  // Messung mit dem eingegebenen Sollwert fortsetzen
        Clear_Kalibr = NachKennerConst.KALIBR_RESET,
    }

    // err_status-Bits
    public enum ErrorStatus
    {
        Ifehler = 0x01,
    }

    // sl_status-Bits
    public enum SollwertStatus
    {
        Fehler = 0x04,   // Polarität L-N / N-L
    }

    // mess_status-Bits der Ableitstrom-Messart
    public enum MessStatus
    {
        /// <summary>
        /// Each member is a distinct bit, so several can be set at once. For example, Sched and
        /// Keran together give 0x05, and one bit is tested with a check such as (status &amp;
        /// (int)MessStatus.Keran) != 0.
        /// </summary>
        Sched = 0x01,
        Wtrr = 0x02,
        Keran = 0x04,
        Hoff = 0x08,
    }

    // MainForm.passwort_status
    public enum SysPasswortStatus
    {
        SYS_PASS_PLC = 1,
        SYS_PASS_MASTER = 2,
    }
}
