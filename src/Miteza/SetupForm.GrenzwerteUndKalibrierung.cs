/*
 * Reads, checks and saves the limit and system values on the setup form's tabs, and runs the
 * calibration, reset and language buttons. GetTabSetupValue parses one tab's text boxes into a
 * GwDat, stores it through MainForm.myDaten and, when writing, saves it as default, sends it
 * through MainForm.myMessPort, or both. The two calibration handlers clear a status bit, send a
 * command and then poll status data until the instrument sets that bit or a read fails, with the
 * watchdog stopped while they poll. The reset handlers replace the current limit data with the
 * default copy and set system values to fixed numbers. Other buttons open the full-scale
 * calibration form, the manufacturer panel or the language dialog. State is shared only through
 * MainForm's myDaten, myMessPort and IniConfig.
 */
using System;
using System.Windows.Forms;

namespace Miteza
{
    public partial class SetupForm : Form
    {
        #region Tabcontrol

        /// <summary>
        /// Copies the text boxes of the tab chosen by index into mygwdat and then always stores it
        /// with SetGwDat. When write is false, each value is also written back to its box in a
        /// fixed format and passed to CheckGW, and nothing is saved. When write is true, save_mode
        /// picks the target: 1 stores it as the default data, 2 sends it to the instrument, 3 does
        /// both, and any other value only stores it. An index with no case, such as 8, leaves
        /// mygwdat as it is but still stores it and saves it by save_mode.
        /// </summary>
        private void GetTabSetupValue(int index, GwDat mygwdat, byte save_mode, bool write)
        {
            #region Call

            // Fetched once per call, and only the CheckGW calls of the display path use it.
            DefaultGwDat def_gwdat = MainForm.myDaten.GetDefaultGwDat();
            #endregion

            #region Funktion

            // Any text that does not parse makes Convert throw, and the catch drops the rest
            // of the case, SetGwDat and the save and shows the error. Fields assigned before the bad box are
            // already changed in mygwdat but are never stored.
            try
            {
                // Convert.ToSingle and Convert.ToUInt16 parse with the current culture, and
                // ToString formats with it, so the decimal separator shown is also the one that
                // parses back.
                switch (index)
                {
                    case 0: // RSL + RSL751 Widerstandsmessung
                        #region case 0
                        // If the cross-section box reads exactly 1.5 and this differs from the
                        // stored value, both RSL limit boxes are reset to 0.3 before they are
                        // read. Example: stored 2.5, user types 1.5, so gw_rsl and gw_rsl_751
                        // become 0.3 and any values typed into those boxes are lost. If 1.5 was
                        // already stored, the typed limits are kept. This test has to come before
                        // the reads below, or the old box text would be stored.
                        if (Convert.ToSingle(textBox_gw_rsl_leit_quersch.Text) == 1.5f && Convert.ToSingle(textBox_gw_rsl_leit_quersch.Text) != mygwdat.RSLGwDat.gw_leit_quersch)
                        {
                            textBox_gw_rsl_701_702.Text = 0.3f.ToString("0.###");
                            textBox_gw_rsl_751.Text = 0.3f.ToString("0.###");
                        }
                        // The cross-section value is read last, so the comparison above still sees
                        // the old stored value.
                        mygwdat.RSLGwDat.gw_rsl = Convert.ToSingle(textBox_gw_rsl_701_702.Text);
                        mygwdat.RSLGwDat.gw_rsl_751 = Convert.ToSingle(textBox_gw_rsl_751.Text);
                        mygwdat.RSLGwDat.gw_rslx = Convert.ToSingle(textBox_gw_rsl_x.Text);
                        mygwdat.RSLGwDat.gw_leit_laenge = Convert.ToSingle(textBox_gw_rsl_laeng.Text);
                        mygwdat.RSLGwDat.gw_leit_quersch = Convert.ToSingle(textBox_gw_rsl_leit_quersch.Text);
                        if (!write)
                        {
                            // The struct is passed by ref, so whatever BerechneRSL_Wert changes
                            // goes straight into mygwdat.RSLGwDat before the boxes are refilled
                            // from it. The SetGwDat call after the switch then stores these
                            // values.
                            MainForm.BerechneRSL_Wert(ref mygwdat.RSLGwDat);
                            textBox_gw_rsl_701_702.Text = mygwdat.RSLGwDat.gw_rsl.ToString("0.###");
                            textBox_gw_rsl_701_702.Text = mygwdat.RSLGwDat.gw_rsl.ToString("0.###");
                            // "0.###" shows at most three decimals. The stored float keeps full
                            // precision, but the next call parses the rounded text back.
                            textBox_gw_rsl_751.Text = mygwdat.RSLGwDat.gw_rsl_751.ToString("0.###");
                            textBox_gw_rsl_x.Text = mygwdat.RSLGwDat.gw_rslx.ToString("0.###");
                            // Each call passes CheckGW the box, the value just parsed and the
                            // matching value from the default data.
                            CheckGW(textBox_gw_rsl_701_702, mygwdat.RSLGwDat.gw_rsl, def_gwdat.RSLGwDat.gw_rsl);
                            CheckGW(textBox_gw_rsl_751, mygwdat.RSLGwDat.gw_rsl_751, def_gwdat.RSLGwDat.gw_rsl_751);
                            CheckGW(textBox_gw_rsl_x, mygwdat.RSLGwDat.gw_rslx, def_gwdat.RSLGwDat.gw_rslx);
                            CheckGW(textBox_gw_rsl_laeng, mygwdat.RSLGwDat.gw_leit_laenge, def_gwdat.RSLGwDat.gw_leit_laenge);
                            CheckGW(textBox_gw_rsl_leit_quersch, mygwdat.RSLGwDat.gw_leit_quersch, def_gwdat.RSLGwDat.gw_leit_quersch);
                        }
                        #endregion
                        break;
                    case 1: // RISO + RISO751 Isolationsmessung
                        // For every other case, the parse and write-back order is the same as for
                        // case 0, but there is no recalculation step. A parse failure part way
                        // through still leaves the earlier fields changed in mygwdat.
                        mygwdat.RIsoGwDat.gw_sk1 = Convert.ToSingle(textBox_gw_riso_skl1.Text);
                        mygwdat.RIsoGwDat.gw_sk1_heitz = Convert.ToSingle(textBox_gw_riso_skl1_heitz.Text);
                        mygwdat.RIsoGwDat.gw_sk2 = Convert.ToSingle(textBox_gw_riso_skl2.Text);
                        mygwdat.RIsoGwDat.gw_sk3 = Convert.ToSingle(textBox_gw_riso_skl3.Text);
                        mygwdat.RIsoGwDat.gw_sk1_751 = Convert.ToSingle(textBox_gw_riso_vde751_skl1.Text);
                        mygwdat.RIsoGwDat.gw_sk2_751 = Convert.ToSingle(textBox_gw_riso_vde751_skl2.Text);
                        mygwdat.RIsoGwDat.gw_751_cf = Convert.ToSingle(textBox_gw_riso_vde751_cf.Text);
                        mygwdat.RIsoGwDat.gw_uiso_prim_pe = Convert.ToSingle(textBox_gw_riso_spg_prim_pe.Text);
                        mygwdat.RIsoGwDat.gw_uiso_sek_pe = Convert.ToSingle(textBox_gw_riso_spg_sek_pe.Text);
                        mygwdat.RIsoGwDat.gw_uiso_prim_sek = Convert.ToSingle(textBox_gw_riso_spg_prim_sek.Text);
                        if (!write)
                        {
                            // "##0.##" rounds to two decimals. Example: typed 1.256 is stored as
                            // 1.256 but the box then shows 1.26.
                            textBox_gw_riso_skl1.Text = mygwdat.RIsoGwDat.gw_sk1.ToString("##0.##");
                            textBox_gw_riso_skl1_heitz.Text = mygwdat.RIsoGwDat.gw_sk1_heitz.ToString("##0.##");
                            textBox_gw_riso_skl2.Text = mygwdat.RIsoGwDat.gw_sk2.ToString("##0.##");
                            textBox_gw_riso_skl3.Text = mygwdat.RIsoGwDat.gw_sk3.ToString("##0.##");
                            textBox_gw_riso_vde751_skl1.Text = mygwdat.RIsoGwDat.gw_sk1_751.ToString("##0.##");
                            textBox_gw_riso_vde751_skl2.Text = mygwdat.RIsoGwDat.gw_sk2_751.ToString("##0.##");
                            textBox_gw_riso_vde751_cf.Text = mygwdat.RIsoGwDat.gw_751_cf.ToString("##0.##");
                            // The three voltage fields show only one decimal ("##0.#").
                            textBox_gw_riso_spg_prim_pe.Text = mygwdat.RIsoGwDat.gw_uiso_prim_pe.ToString("##0.#");
                            textBox_gw_riso_spg_sek_pe.Text = mygwdat.RIsoGwDat.gw_uiso_sek_pe.ToString("##0.#");
                            textBox_gw_riso_spg_prim_sek.Text = mygwdat.RIsoGwDat.gw_uiso_prim_sek.ToString("##0.#");
                            CheckGW(textBox_gw_riso_skl1, mygwdat.RIsoGwDat.gw_sk1, def_gwdat.RIsoGwDat.gw_sk1);
                            CheckGW(textBox_gw_riso_skl1_heitz, mygwdat.RIsoGwDat.gw_sk1_heitz, def_gwdat.RIsoGwDat.gw_sk1_heitz);
                            CheckGW(textBox_gw_riso_skl2, mygwdat.RIsoGwDat.gw_sk2, def_gwdat.RIsoGwDat.gw_sk2);
                            CheckGW(textBox_gw_riso_skl3, mygwdat.RIsoGwDat.gw_sk3, def_gwdat.RIsoGwDat.gw_sk3);
                            CheckGW(textBox_gw_riso_vde751_skl1, mygwdat.RIsoGwDat.gw_sk1_751, def_gwdat.RIsoGwDat.gw_sk1_751);
                            CheckGW(textBox_gw_riso_vde751_skl2, mygwdat.RIsoGwDat.gw_sk2_751, def_gwdat.RIsoGwDat.gw_sk2_751);
                            CheckGW(textBox_gw_riso_vde751_cf, mygwdat.RIsoGwDat.gw_751_cf, def_gwdat.RIsoGwDat.gw_751_cf);
                            // These three fields are compared against a fixed 500.0f, not against
                            // values from def_gwdat.
                            CheckGW(textBox_gw_riso_spg_prim_pe, mygwdat.RIsoGwDat.gw_uiso_prim_pe, 500.0f);
                            CheckGW(textBox_gw_riso_spg_sek_pe, mygwdat.RIsoGwDat.gw_uiso_sek_pe, 500.0f);
                            CheckGW(textBox_gw_riso_spg_prim_sek, mygwdat.RIsoGwDat.gw_uiso_prim_sek, 500.0f);
                        }
                        break;
                    case 2: // IEA + IEA751 Schutzleiterstrommessung
                        // The same ten fields are read in the same order in which they are written
                        // back and checked below.
                        mygwdat.IEAGwDat.gw_sk1 = Convert.ToSingle(textBox_gw_iea_skl1.Text);
                        mygwdat.IEAGwDat.gw_sk2 = Convert.ToSingle(textBox_gw_iea_skl2.Text);
                        mygwdat.IEAGwDat.gw_sk1_751 = Convert.ToSingle(textBox_gw_iea_vde751_skl1.Text);
                        mygwdat.IEAGwDat.gw_sk2_751 = Convert.ToSingle(textBox_gw_iea_vde751_skl2.Text);
                        mygwdat.IEAGwDat.gw_751_anm_1 = Convert.ToSingle(textBox_gw_iea_vde751_anm_1.Text);
                        mygwdat.IEAGwDat.gw_751_anm_2 = Convert.ToSingle(textBox_gw_iea_vde751_anm_2.Text);
                        mygwdat.IEAGwDat.gw_751_roent_m_sl = Convert.ToSingle(textBox_gw_iea_vde751_roent_m_sl.Text);
                        mygwdat.IEAGwDat.gw_751_roent_o_sl = Convert.ToSingle(textBox_gw_iea_vde751_roent_o_sl.Text);
                        mygwdat.IEAGwDat.gw_pabl_bf = Convert.ToSingle(textBox_gw_iea_pabl_bf.Text);
                        mygwdat.IEAGwDat.gw_pabl_cf = Convert.ToSingle(textBox_gw_iea_pabl_cf.Text);
                        if (!write)
                        {
                            textBox_gw_iea_skl1.Text = mygwdat.IEAGwDat.gw_sk1.ToString("##0.##");
                            textBox_gw_iea_skl2.Text = mygwdat.IEAGwDat.gw_sk2.ToString("##0.##");
                            textBox_gw_iea_vde751_skl1.Text = mygwdat.IEAGwDat.gw_sk1_751.ToString("##0.##");
                            textBox_gw_iea_vde751_skl2.Text = mygwdat.IEAGwDat.gw_sk2_751.ToString("##0.##");
                            textBox_gw_iea_vde751_anm_1.Text = mygwdat.IEAGwDat.gw_751_anm_1.ToString("##0.##");
                            textBox_gw_iea_vde751_anm_2.Text = mygwdat.IEAGwDat.gw_751_anm_2.ToString("##0.##");
                            textBox_gw_iea_vde751_roent_m_sl.Text = mygwdat.IEAGwDat.gw_751_roent_m_sl.ToString("##0.##");
                            textBox_gw_iea_vde751_roent_o_sl.Text = mygwdat.IEAGwDat.gw_751_roent_o_sl.ToString("##0.##");
                            textBox_gw_iea_pabl_bf.Text = mygwdat.IEAGwDat.gw_pabl_bf.ToString("##0.##");
                            textBox_gw_iea_pabl_cf.Text = mygwdat.IEAGwDat.gw_pabl_cf.ToString("##0.##");
                            CheckGW(textBox_gw_iea_skl1, mygwdat.IEAGwDat.gw_sk1, def_gwdat.IEAGwDat.gw_sk1);
                            CheckGW(textBox_gw_iea_skl2, mygwdat.IEAGwDat.gw_sk2, def_gwdat.IEAGwDat.gw_sk2);
                            CheckGW(textBox_gw_iea_vde751_skl1, mygwdat.IEAGwDat.gw_sk1_751, def_gwdat.IEAGwDat.gw_sk1_751);
                            CheckGW(textBox_gw_iea_vde751_skl2, mygwdat.IEAGwDat.gw_sk2_751, def_gwdat.IEAGwDat.gw_sk2_751);
                            CheckGW(textBox_gw_iea_vde751_anm_1, mygwdat.IEAGwDat.gw_751_anm_1, def_gwdat.IEAGwDat.gw_751_anm_1);
                            CheckGW(textBox_gw_iea_vde751_anm_2, mygwdat.IEAGwDat.gw_751_anm_2, def_gwdat.IEAGwDat.gw_751_anm_2);
                            CheckGW(textBox_gw_iea_vde751_roent_m_sl, mygwdat.IEAGwDat.gw_751_roent_m_sl, def_gwdat.IEAGwDat.gw_751_roent_m_sl);
                            CheckGW(textBox_gw_iea_vde751_roent_o_sl, mygwdat.IEAGwDat.gw_751_roent_o_sl, def_gwdat.IEAGwDat.gw_751_roent_o_sl);
                            CheckGW(textBox_gw_iea_pabl_bf, mygwdat.IEAGwDat.gw_pabl_bf, def_gwdat.IEAGwDat.gw_pabl_bf);
                            CheckGW(textBox_gw_iea_pabl_cf, mygwdat.IEAGwDat.gw_pabl_cf, def_gwdat.IEAGwDat.gw_pabl_cf);
                        }
                        break;
                    case 3: // IABL + IABL751 Differenzstrommessung
                        // Eight fields, with the same parse, write-back and check pattern as the
                        // cases above.
                        mygwdat.IABLGwDat.gw_iabl_sk1 = Convert.ToSingle(textBox_gw_iabl_skl1.Text);
                        mygwdat.IABLGwDat.gw_iabl_sk2 = Convert.ToSingle(textBox_gw_iabl_skl2.Text);
                        mygwdat.IABLGwDat.gw_iabl_sk1_751 = Convert.ToSingle(textBox_gw_iabl_vde751_skl1.Text);
                        mygwdat.IABLGwDat.gw_iabl_sk2_751 = Convert.ToSingle(textBox_gw_iabl_vde751_skl2.Text);
                        mygwdat.IABLGwDat.gw_iabl_751_anm_1_3 = Convert.ToSingle(textBox_gw_iabl_vde751_anm_1_3.Text);
                        mygwdat.IABLGwDat.gw_iabl_751_anm_2 = Convert.ToSingle(textBox_gw_iabl_vde751_anm_2.Text);
                        mygwdat.IABLGwDat.gw_iabl_pabl_bf_ac = Convert.ToSingle(textBox_gw_iabl_pabl_bf_ac.Text);
                        mygwdat.IABLGwDat.gw_iabl_pabl_cf_ac = Convert.ToSingle(textBox_gw_iabl_pabl_cf_ac.Text);
                        if (!write)
                        {
                            textBox_gw_iabl_skl1.Text = mygwdat.IABLGwDat.gw_iabl_sk1.ToString("##0.##");
                            textBox_gw_iabl_skl2.Text = mygwdat.IABLGwDat.gw_iabl_sk2.ToString("##0.##");
                            textBox_gw_iabl_vde751_skl1.Text = mygwdat.IABLGwDat.gw_iabl_sk1_751.ToString("##0.##");
                            textBox_gw_iabl_vde751_skl2.Text = mygwdat.IABLGwDat.gw_iabl_sk2_751.ToString("##0.##");
                            textBox_gw_iabl_vde751_anm_1_3.Text = mygwdat.IABLGwDat.gw_iabl_751_anm_1_3.ToString("##0.##");
                            textBox_gw_iabl_vde751_anm_2.Text = mygwdat.IABLGwDat.gw_iabl_751_anm_2.ToString("##0.##");
                            textBox_gw_iabl_pabl_bf_ac.Text = mygwdat.IABLGwDat.gw_iabl_pabl_bf_ac.ToString("##0.##");
                            textBox_gw_iabl_pabl_cf_ac.Text = mygwdat.IABLGwDat.gw_iabl_pabl_cf_ac.ToString("##0.##");
                            CheckGW(textBox_gw_iabl_skl1, mygwdat.IABLGwDat.gw_iabl_sk1, def_gwdat.IABLGwDat.gw_iabl_sk1);
                            CheckGW(textBox_gw_iabl_skl2, mygwdat.IABLGwDat.gw_iabl_sk2, def_gwdat.IABLGwDat.gw_iabl_sk2);
                            CheckGW(textBox_gw_iabl_vde751_skl1, mygwdat.IABLGwDat.gw_iabl_sk1_751, def_gwdat.IABLGwDat.gw_iabl_sk1_751);
                            CheckGW(textBox_gw_iabl_vde751_skl2, mygwdat.IABLGwDat.gw_iabl_sk2_751, def_gwdat.IABLGwDat.gw_iabl_sk2_751);
                            CheckGW(textBox_gw_iabl_vde751_anm_1_3, mygwdat.IABLGwDat.gw_iabl_751_anm_1_3, def_gwdat.IABLGwDat.gw_iabl_751_anm_1_3);
                            CheckGW(textBox_gw_iabl_vde751_anm_2, mygwdat.IABLGwDat.gw_iabl_751_anm_2, def_gwdat.IABLGwDat.gw_iabl_751_anm_2);
                            CheckGW(textBox_gw_iabl_pabl_bf_ac, mygwdat.IABLGwDat.gw_iabl_pabl_bf_ac, def_gwdat.IABLGwDat.gw_iabl_pabl_bf_ac);
                            CheckGW(textBox_gw_iabl_pabl_cf_ac, mygwdat.IABLGwDat.gw_iabl_pabl_cf_ac, def_gwdat.IABLGwDat.gw_iabl_pabl_cf_ac);
                        }
                        break;
                    case 4: // IB + IB751 Berührungsstrommessung im Betrieb
                        // Only three fields here. The write-back still rounds to two decimals
                        // before CheckGW gets the unrounded value.
                        mygwdat.IBGwDat.gw_ib_sk1 = Convert.ToSingle(textBox_gw_ib_id_skl1.Text);
                        mygwdat.IBGwDat.gw_ib_sk2 = Convert.ToSingle(textBox_gw_ib_id_skl2.Text);
                        mygwdat.IBGwDat.gw_ib = Convert.ToSingle(textBox_gw_ib.Text);
                        if (!write)
                        {
                            textBox_gw_ib_id_skl1.Text = mygwdat.IBGwDat.gw_ib_sk1.ToString("##0.##");
                            textBox_gw_ib_id_skl2.Text = mygwdat.IBGwDat.gw_ib_sk2.ToString("##0.##");
                            textBox_gw_ib.Text = mygwdat.IBGwDat.gw_ib.ToString("##0.##");
                            CheckGW(textBox_gw_ib_id_skl1, mygwdat.IBGwDat.gw_ib_sk1, def_gwdat.IBGwDat.gw_ib_sk1);
                            CheckGW(textBox_gw_ib_id_skl2, mygwdat.IBGwDat.gw_ib_sk2, def_gwdat.IBGwDat.gw_ib_sk2);
                            CheckGW(textBox_gw_ib, mygwdat.IBGwDat.gw_ib, def_gwdat.IBGwDat.gw_ib);
                        }
                        break;
                    case 5: // Funktionsstrom + Differenzstrom
                        // Four fields, each checked against the field of the same name in
                        // def_gwdat.
                        mygwdat.FunktGwDat.gw_ifehler_sk1 = Convert.ToSingle(textBox_gw_funkt_skl1.Text);
                        mygwdat.FunktGwDat.gw_ifehler_sk2 = Convert.ToSingle(textBox_gw_funkt_skl2.Text);
                        mygwdat.FunktGwDat.gw_ifehler_sk1_751 = Convert.ToSingle(textBox_gw_funkt_vde751_skl1.Text);
                        mygwdat.FunktGwDat.gw_ifehler_sk2_751 = Convert.ToSingle(textBox_gw_funkt_vde751_skl2.Text);
                        if (!write)
                        {
                            textBox_gw_funkt_skl1.Text = mygwdat.FunktGwDat.gw_ifehler_sk1.ToString("##0.##");
                            textBox_gw_funkt_skl2.Text = mygwdat.FunktGwDat.gw_ifehler_sk2.ToString("##0.##");
                            textBox_gw_funkt_vde751_skl1.Text = mygwdat.FunktGwDat.gw_ifehler_sk1_751.ToString("##0.##");
                            textBox_gw_funkt_vde751_skl2.Text = mygwdat.FunktGwDat.gw_ifehler_sk2_751.ToString("##0.##");
                            CheckGW(textBox_gw_funkt_skl1, mygwdat.FunktGwDat.gw_ifehler_sk1, def_gwdat.FunktGwDat.gw_ifehler_sk1);
                            CheckGW(textBox_gw_funkt_skl2, mygwdat.FunktGwDat.gw_ifehler_sk2, def_gwdat.FunktGwDat.gw_ifehler_sk2);
                            CheckGW(textBox_gw_funkt_vde751_skl1, mygwdat.FunktGwDat.gw_ifehler_sk1_751, def_gwdat.FunktGwDat.gw_ifehler_sk1_751);
                            CheckGW(textBox_gw_funkt_vde751_skl2, mygwdat.FunktGwDat.gw_ifehler_sk2_751, def_gwdat.FunktGwDat.gw_ifehler_sk2_751);
                        }
                        break;
                    case 6: // UPE Spannung
                        // A single field, formatted with "#0.#", which gives one decimal and at
                        // least one integer digit.
                        mygwdat.PelvGwDat.gw_pelv_upe = Convert.ToSingle(textBox_gw_upe.Text);
                        if (!write)
                        {
                            textBox_gw_upe.Text = mygwdat.PelvGwDat.gw_pelv_upe.ToString("#0.#");
                            CheckGW(textBox_gw_upe, mygwdat.PelvGwDat.gw_pelv_upe, def_gwdat.PelvGwDat.gw_pelv_upe);
                        }
                        break;
                    case 7: // Kabel Kalbrierung
                        // The four cable values are parsed and stored, but this case never writes
                        // them back or calls CheckGW.
                        mygwdat.KabelGwDat.gw_kabel_rleitung = Convert.ToSingle(textBox_gw_rleitung.Text);
                        mygwdat.KabelGwDat.gw_kabel_leit_laenge = Convert.ToSingle(textBox_gw_leit_laenge.Text);
                        mygwdat.KabelGwDat.gw_kabel_leit_quersch = Convert.ToSingle(textBox_gw_leit_quersch.Text);
                        mygwdat.KabelGwDat.gw_kabel_anz_leiter = Convert.ToSingle(textBox_gw_anz_leiter.Text);
                        if (!write)
                        {
                            break;
                        }
                        break;
                    case 9: // System
                        // The serial number is only taken over while its box is editable. Device
                        // version data is fetched, its s_nr is replaced only when the box has
                        // text, and the result is stored and sent before any limit field of this
                        // tab is parsed. Because of this order, a bad time value below still
                        // leaves the new serial number sent.
                        if (!textBox_sys_ger_snr.ReadOnly)
                        {
                            GerVersDat myger = new GerVersDat();
                            myger = MainForm.myDaten.GetGerVersDat();
                            if ((textBox_sys_ger_snr.Text != null) && (textBox_sys_ger_snr.Text != ""))
                            {
                                myger.s_nr = MainForm.myDaten.StringToByteArray(textBox_sys_ger_snr.Text);
                            }
                            MainForm.myDaten.SetGerVersDat(myger);
                            MainForm.myMessPort.SendGerVersDat();
                        }
                        // Convert.ToUInt16 throws on negative input or input above 65535, for
                        // example "70000". The catch below then shows the warning and skips
                        // SetGwDat.
                        mygwdat.SysGwDat.gw_test_zeit = Convert.ToUInt16(textBox_gw_test_zeit.Text);
                        mygwdat.SysGwDat.gw_sabsch_zeit = Convert.ToUInt16(textBox_gw_sabsch_zeit.Text);
                        mygwdat.SysGwDat.gw_r_stecker_konst = Convert.ToSingle(textBox_gw_r_stecker_konst.Text);
                        // The setting from the radio buttons goes into IniConfig before the serial
                        // port is set up again, and the same happens for both write and display
                        // calls of this tab.
                        IniConfig.SystemEinstellung = SetSysEinstellung();
                        MainForm.InitRS232Port();
                        break;
                }
                // Runs for every index, including the display path, so showing a tab also stores
                // what was parsed from it.
                MainForm.myDaten.SetGwDat(mygwdat);
                if (write)
                {
                    if (save_mode == 1)
                    {
                        MainForm.myDaten.SetDefaultGwDat(mygwdat);
                    }
                    else if (save_mode == 2)
                    {
                        // Mode 3 sends before it stores the default, so if SendGwDat throws, the
                        // default data stays unchanged.
                        MainForm.myMessPort.SendGwDat(31);
                    }
                    else if (save_mode == 3)
                    {
                        MainForm.myMessPort.SendGwDat(31);
                        MainForm.myDaten.SetDefaultGwDat(mygwdat);
                    }
                }
            }
            catch (Exception)
            {
                // Exceptions from sending, saving or reopening the port also end up here, not just
                // parse errors, and they all show the same warning.
                MainForm.myMessageBox.Show(Texte.msg_str_50, Texte.msg_str_caption_2, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
            }

            #endregion
        }

        #endregion

        #region Event-Stuff

        /// <summary>
        /// Needs confirmation, and the dialog defaults to No. On Yes, the code clears status bit
        /// 64, sends command 48 and polls until the bit is set. The checkbox then shows whether it
        /// succeeded.
        /// </summary>
        private void button_null_kalibr_Click(object sender, EventArgs e)
        {
            if (MainForm.myMessageBox.Show(Texte.msg_str_4, Texte.msg_str_caption_1, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                // 120 steps at one step per 250 ms poll.
                progressBar_kalibr.Minimum = 1;
                progressBar_kalibr.Maximum = 120;
                progressBar_kalibr.Value = 1;
                label_fortschrittanzeige.Text = Texte.msg_str_6;
                progressBar_kalibr.Visible = true;
                label_fortschrittanzeige.Visible = true;
                // The bit is cleared before the command is sent, so a bit left set by an earlier
                // run cannot end the loop before the new calibration has reported.
                MainForm.myDaten.ClrSysStatus(64);
                MainForm.myMessPort.SendComand(48);
                // The watchdog stays stopped for the whole polling loop and is started again only
                // after the loop exits.
                MainForm.StopWatchDog();
                this.checkBox_nullkalibr.Checked = false;
                // The loop waits until the instrument sets bit 64 or a status request gets no answer within 1 s. The bar
                // stops at 120 steps of 250 ms, about 30 s, even if it takes longer. DoEvents
                // keeps the UI painting, but it also lets other handlers run during the wait.
                while (!MainForm.myDaten.CheckSysStatus(64))
                {
                    System.Windows.Forms.Application.DoEvents();
                    System.Threading.Thread.Sleep(250);
                    if (!MainForm.myMessPort.ReadDaten(NachKennerConst.STEUER_DAT, NachKennerOkConst.STEUER_DAT_OK))
                    {
                        break;
                    }
                    if (this.progressBar_kalibr.Value < this.progressBar_kalibr.Maximum)
                    {
                        this.progressBar_kalibr.Value++;
                    }
                }
                MainForm.StartWatchDog();
                // Shows the final state of bit 64, which stays clear if a status read failed.
                this.checkBox_nullkalibr.Checked = MainForm.myDaten.CheckSysStatus(64);
                progressBar_kalibr.Visible = false;
                label_fortschrittanzeige.Visible = false;
            }
            // Runs on both Yes and No, so the wait cursor is cleared either way.
            MainForm.WaitCursorClr();
        }

        /// <summary>
        /// Same flow as the null calibration, but with status bit 128, command 63 and an 8-step
        /// bar. Here the first status read comes right after the command, before the first 250 ms
        /// sleep, and the bar is full after about 2 s.
        /// </summary>
        private void button_sonden_kalibr_Click(object sender, EventArgs e)
        {
            if (MainForm.myMessageBox.Show(Texte.msg_str_5, Texte.msg_str_caption_1, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                this.progressBar_kalibr.Minimum = 1;
                this.progressBar_kalibr.Maximum = 8;
                this.progressBar_kalibr.Value = 1;
                this.label_fortschrittanzeige.Text = Texte.msg_str_7;
                this.progressBar_kalibr.Visible = true;
                this.label_fortschrittanzeige.Visible = true;
                MainForm.myDaten.ClrSysStatus(128);
                MainForm.myMessPort.SendComand(63);
                MainForm.StopWatchDog();
                this.checkBox_sondenkalibr.Checked = false;
                while (!MainForm.myDaten.CheckSysStatus(128))
                {
                    System.Windows.Forms.Application.DoEvents();
                    if (!MainForm.myMessPort.ReadDaten(NachKennerConst.STEUER_DAT, NachKennerOkConst.STEUER_DAT_OK))
                    {
                        break;
                    }
                    System.Threading.Thread.Sleep(250);
                    if (this.progressBar_kalibr.Value < this.progressBar_kalibr.Maximum)
                    {
                        this.progressBar_kalibr.Value++;
                    }
                }
                MainForm.StartWatchDog();
                // As with the null calibration, a failed read leaves bit 128 clear, so the
                // checkbox shows unchecked.
                this.checkBox_sondenkalibr.Checked = MainForm.myDaten.CheckSysStatus(128);
                progressBar_kalibr.Visible = false;
                label_fortschrittanzeige.Visible = false;
            }
            MainForm.WaitCursorClr();
        }

        /// <summary>
        /// Shows a warning dialog that defaults to No. The reset only happens if ReadDaten(31,
        /// 32768ul) returns true. If that read fails, nothing changes and no message is shown.
        /// </summary>
        private void button_default_Click(object sender, EventArgs e)
        {
            if (MainForm.myMessageBox.Show(Texte.msg_str_8, Texte.msg_str_caption_2, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                if (MainForm.myMessPort.ReadDaten(31, 32768ul))
                {
                    // Replaces the current limit data with the copy returned by CopyDefaultGwDat.
                    MainForm.myDaten.SetGwDat(MainForm.myDaten.CopyDefaultGwDat());

                    // The three system values are set after the default copy is stored, so the
                    // fixed 5, 30 and 1.0 are what SetSysGwDat receives last.
                    SysGwDat mysys = MainForm.myDaten.GetSysGwDat();
                    mysys.gw_test_zeit = 5;
                    mysys.gw_sabsch_zeit = 30;
                    mysys.gw_r_stecker_konst = 1.0f;
                    // The same setting number is assigned in button_sys_reset_Click. The radio
                    // buttons are updated from it right away so the form matches IniConfig.
                    IniConfig.SystemEinstellung = 287;
                    SetRadioButtonSysEinstellung(IniConfig.SystemEinstellung);
                    MainForm.myDaten.SetSysGwDat(mysys);
                    // This send passes 15, while GetTabSetupValue passes 31.
                    MainForm.myMessPort.SendGwDat(15);
                }
            }
        }

        /// <summary>
        /// Creates the calibration form only on the first click and keeps it in MainForm.KalibrFrm.
        /// Later clicks show the same instance again, and DasHauptfenster is set only when it is
        /// created.
        /// </summary>
        private void button_full_scall_kalibr_Click(object sender, EventArgs e)
        {
            if (MainForm.KalibrFrm == null)
            {
                MainForm.KalibrFrm = new KalibrierForm();
                MainForm.KalibrFrm.DasHauptfenster = DasHauptfenster;
            }
            // Modal, so this handler returns only after the calibration form is closed.
            MainForm.KalibrFrm.ShowDialog();
        }

        /// <summary>
        /// Switches the form from the second system panel to the manufacturer panel. It sets the
        /// title and buttons and loads the stored manufacturer setting into the radio buttons.
        /// </summary>
        private void button_hersteller_dat_Click(object sender, EventArgs e)
        {
            this.Text = Texte.setup_frm_hersteller_dat_str;
            this.SetButtonBackEingabeSaveInfo();
            panel_system_setup2.Visible = false;
            this.panel_hersteller_dat.Visible = true;
            UInt32 target_value;
            // The stored setting is cast to UInt32 because SetRadioButtonHerstellerEinstellung
            // takes that type.
            target_value = (UInt32)IniST750.IniST750Einstellungen;
            SetRadioButtonHerstellerEinstellung(target_value);
            // Repaints at once so the panel switch is visible before the handler returns.
            this.Refresh();
        }

        /// <summary>
        /// After confirmation, sends command 126 to the instrument and resets the program's
        /// IniConfig values. The IniConfig values are reset even when the command is not accepted.
        /// </summary>
        private void button_sys_reset_Click(object sender, EventArgs e)
        {
            if (MainForm.myMessageBox.Show(Texte.msg_str_48, Texte.msg_str_caption_1, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                MainForm.WaitCursorOn();
                if (MainForm.myMessPort.SendComand(126))
                {
                    // Blocks the UI thread for 5 s between the command and the reads. The form
                    // does not repaint or respond during this time.
                    System.Threading.Thread.Sleep(5000);
                    // The limit data is replaced with the default copy only if this read succeeds.
                    // The result of the second read is ignored.
                    if (MainForm.myMessPort.ReadDaten(31, 32768ul))
                    {
                        MainForm.myDaten.SetGwDat(MainForm.myDaten.CopyDefaultGwDat());
                    }
                    MainForm.myMessPort.ReadDaten(1, 0x0L);
                }
                // These assignments run whether or not the instrument part succeeded. They reset
                // the stored password, language, test interval, display flag and next test date,
                // and set the same setting number as the default button.
                IniConfig.SystemPasswort = "Telveren";
                IniConfig.SystemSprache = "deutsch";
                IniConfig.SystemTestintervall = 0;
                IniConfig.SystemAlleAnzeigen = true;
                IniConfig.SystemDateNextTest = DateTime.Now;
                IniConfig.SystemEinstellung = 287;
                MainForm.WaitCursorClr();
            }
        }

        /// <summary>
        /// Passes the name of the first system panel to the language dialog and shows it modally.
        /// </summary>
        private void button_sprache_Click(object sender, EventArgs e)
        {
            LanguageRegionForm sprache = new LanguageRegionForm(panel_system_setup1.Name);
            sprache.ShowDialog();
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here
            // after the dialog returns.
            sprache.Dispose();
        }

        #endregion
    }
}
