namespace Miteza {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class MitezaDataSet : global::System.Data.DataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class GrenzwerteRow : global::System.Data.DataRow {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIABL_gw_sk2Null() {
                this[this.tableGrenzwerte.IABL_gw_sk2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIABL_gw_sk1_751Null() {
                return this.IsNull(this.tableGrenzwerte.IABL_gw_sk1_751Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIABL_gw_sk1_751Null() {
                this[this.tableGrenzwerte.IABL_gw_sk1_751Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIABL_gw_sk2_751Null() {
                return this.IsNull(this.tableGrenzwerte.IABL_gw_sk2_751Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIABL_gw_sk2_751Null() {
                this[this.tableGrenzwerte.IABL_gw_sk2_751Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIBER_gw_sk1Null() {
                return this.IsNull(this.tableGrenzwerte.IBER_gw_sk1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIBER_gw_sk1Null() {
                this[this.tableGrenzwerte.IBER_gw_sk1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIBER_gw_sk2Null() {
                return this.IsNull(this.tableGrenzwerte.IBER_gw_sk2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIBER_gw_sk2Null() {
                this[this.tableGrenzwerte.IBER_gw_sk2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIBER_gw_ibNull() {
                return this.IsNull(this.tableGrenzwerte.IBER_gw_ibColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIBER_gw_ibNull() {
                this[this.tableGrenzwerte.IBER_gw_ibColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFUNKT_gw_sk1Null() {
                return this.IsNull(this.tableGrenzwerte.FUNKT_gw_sk1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFUNKT_gw_sk1Null() {
                this[this.tableGrenzwerte.FUNKT_gw_sk1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFUNKT_gw_sk2Null() {
                return this.IsNull(this.tableGrenzwerte.FUNKT_gw_sk2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFUNKT_gw_sk2Null() {
                this[this.tableGrenzwerte.FUNKT_gw_sk2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFUNKT_gw_sk1_751Null() {
                return this.IsNull(this.tableGrenzwerte.FUNKT_gw_sk1_751Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFUNKT_gw_sk1_751Null() {
                this[this.tableGrenzwerte.FUNKT_gw_sk1_751Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFUNKT_gw_sk2_751Null() {
                return this.IsNull(this.tableGrenzwerte.FUNKT_gw_sk2_751Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFUNKT_gw_sk2_751Null() {
                this[this.tableGrenzwerte.FUNKT_gw_sk2_751Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPELV_gw_upeNull() {
                return this.IsNull(this.tableGrenzwerte.PELV_gw_upeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPELV_gw_upeNull() {
                this[this.tableGrenzwerte.PELV_gw_upeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsKABEL_gw_rleitungNull() {
                return this.IsNull(this.tableGrenzwerte.KABEL_gw_rleitungColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetKABEL_gw_rleitungNull() {
                this[this.tableGrenzwerte.KABEL_gw_rleitungColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsKABEL_gw_leit_laengeNull() {
                return this.IsNull(this.tableGrenzwerte.KABEL_gw_leit_laengeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetKABEL_gw_leit_laengeNull() {
                this[this.tableGrenzwerte.KABEL_gw_leit_laengeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsKABEL_gw_leit_querschNull() {
                return this.IsNull(this.tableGrenzwerte.KABEL_gw_leit_querschColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetKABEL_gw_leit_querschNull() {
                this[this.tableGrenzwerte.KABEL_gw_leit_querschColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIEA_gw_bfNull() {
                return this.IsNull(this.tableGrenzwerte.IEA_gw_bfColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIEA_gw_bfNull() {
                this[this.tableGrenzwerte.IEA_gw_bfColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIEA_gw_cfNull() {
                return this.IsNull(this.tableGrenzwerte.IEA_gw_cfColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIEA_gw_cfNull() {
                this[this.tableGrenzwerte.IEA_gw_cfColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRSL_gw_festNull()
            {
                return this.IsNull(this.tableGrenzwerte.RSL_gw_festColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRSL_gw_festNull()
            {
                this[this.tableGrenzwerte.RSL_gw_festColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRSL_gw_diffNull()
            {
                return this.IsNull(this.tableGrenzwerte.RSL_gw_diffColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRSL_gw_diffNull()
            {
                this[this.tableGrenzwerte.RSL_gw_diffColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIEA_gw_751_anm_1Null() {
                return this.IsNull(this.tableGrenzwerte.IEA_gw_751_anm_1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIEA_gw_751_anm_1Null() {
                this[this.tableGrenzwerte.IEA_gw_751_anm_1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIEA_gw_751_anm_2Null() {
                return this.IsNull(this.tableGrenzwerte.IEA_gw_751_anm_2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIEA_gw_751_anm_2Null() {
                this[this.tableGrenzwerte.IEA_gw_751_anm_2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIEA_gw_751_roent_m_slNull() {
                return this.IsNull(this.tableGrenzwerte.IEA_gw_751_roent_m_slColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIEA_gw_751_roent_m_slNull() {
                this[this.tableGrenzwerte.IEA_gw_751_roent_m_slColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIEA_gw_751_roent_o_slNull() {
                return this.IsNull(this.tableGrenzwerte.IEA_gw_751_roent_o_slColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIEA_gw_751_roent_o_slNull() {
                this[this.tableGrenzwerte.IEA_gw_751_roent_o_slColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIEA_gw_pabl_defiNull() {
                return this.IsNull(this.tableGrenzwerte.IEA_gw_pabl_defiColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIEA_gw_pabl_defiNull() {
                this[this.tableGrenzwerte.IEA_gw_pabl_defiColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIABL_gw_anm_1_3Null() {
                return this.IsNull(this.tableGrenzwerte.IABL_gw_anm_1_3Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIABL_gw_anm_1_3Null() {
                this[this.tableGrenzwerte.IABL_gw_anm_1_3Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIABL_gw_anm_2Null() {
                return this.IsNull(this.tableGrenzwerte.IABL_gw_anm_2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIABL_gw_anm_2Null() {
                this[this.tableGrenzwerte.IABL_gw_anm_2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIABL_gw_bf_acNull() {
                return this.IsNull(this.tableGrenzwerte.IABL_gw_bf_acColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIABL_gw_bf_acNull() {
                this[this.tableGrenzwerte.IABL_gw_bf_acColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIABL_gw_cf_acNull()
            {
                return this.IsNull(this.tableGrenzwerte.IABL_gw_cf_acColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIABL_gw_cf_acNull()
            {
                this[this.tableGrenzwerte.IABL_gw_cf_acColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIABL_gw_bf_dcNull() {
                return this.IsNull(this.tableGrenzwerte.IABL_gw_bf_dcColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIABL_gw_bf_dcNull() {
                this[this.tableGrenzwerte.IABL_gw_bf_dcColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIABL_gw_cf_dcNull()
            {
                return this.IsNull(this.tableGrenzwerte.IABL_gw_cf_dcColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIABL_gw_cf_dcNull()
            {
                this[this.tableGrenzwerte.IABL_gw_cf_dcColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsKABEL_gw_anz_leiterNull() {
                return this.IsNull(this.tableGrenzwerte.KABEL_gw_anz_leiterColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetKABEL_gw_anz_leiterNull() {
                this[this.tableGrenzwerte.KABEL_gw_anz_leiterColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRSL_gw_leit_querschNull() {
                return this.IsNull(this.tableGrenzwerte.RSL_gw_leit_querschColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRSL_gw_leit_querschNull() {
                this[this.tableGrenzwerte.RSL_gw_leit_querschColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRISO_gw_uiso_sek_peNull() {
                return this.IsNull(this.tableGrenzwerte.RISO_gw_uiso_sek_peColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRISO_gw_uiso_sek_peNull() {
                this[this.tableGrenzwerte.RISO_gw_uiso_sek_peColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRISO_gw_uiso_prim_sekNull() {
                return this.IsNull(this.tableGrenzwerte.RISO_gw_uiso_prim_sekColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRISO_gw_uiso_prim_sekNull() {
                this[this.tableGrenzwerte.RISO_gw_uiso_prim_sekColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRSL_gw_reserve1Null()
            {
                return this.IsNull(this.tableGrenzwerte.RSL_gw_reserve1Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRSL_gw_reserve1Null()
            {
                this[this.tableGrenzwerte.RSL_gw_reserve1Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRSL_gw_reserve2Null()
            {
                return this.IsNull(this.tableGrenzwerte.RSL_gw_reserve2Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRSL_gw_reserve2Null()
            {
                this[this.tableGrenzwerte.RSL_gw_reserve2Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRSL_gw_reserve3Null()
            {
                return this.IsNull(this.tableGrenzwerte.RSL_gw_reserve3Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRSL_gw_reserve3Null()
            {
                this[this.tableGrenzwerte.RSL_gw_reserve3Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRSL_gw_reserve4Null()
            {
                return this.IsNull(this.tableGrenzwerte.RSL_gw_reserve4Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRSL_gw_reserve4Null()
            {
                this[this.tableGrenzwerte.RSL_gw_reserve4Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRISO_gw_reserve1Null() {
                return this.IsNull(this.tableGrenzwerte.RISO_gw_reserve1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRISO_gw_reserve1Null() {
                this[this.tableGrenzwerte.RISO_gw_reserve1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRISO_gw_reserve2Null() {
                return this.IsNull(this.tableGrenzwerte.RISO_gw_reserve2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRISO_gw_reserve2Null() {
                this[this.tableGrenzwerte.RISO_gw_reserve2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRISO_gw_reserve3Null() {
                return this.IsNull(this.tableGrenzwerte.RISO_gw_reserve3Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRISO_gw_reserve3Null() {
                this[this.tableGrenzwerte.RISO_gw_reserve3Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRISO_gw_reserve4Null() {
                return this.IsNull(this.tableGrenzwerte.RISO_gw_reserve4Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRISO_gw_reserve4Null() {
                this[this.tableGrenzwerte.RISO_gw_reserve4Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIEA_gw_reserve1Null() {
                return this.IsNull(this.tableGrenzwerte.IEA_gw_reserve1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIEA_gw_reserve1Null() {
                this[this.tableGrenzwerte.IEA_gw_reserve1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIEA_gw_reserve2Null() {
                return this.IsNull(this.tableGrenzwerte.IEA_gw_reserve2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIEA_gw_reserve2Null() {
                this[this.tableGrenzwerte.IEA_gw_reserve2Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIEA_gw_reserve3Null()
            {
                return this.IsNull(this.tableGrenzwerte.IEA_gw_reserve3Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIEA_gw_reserve3Null()
            {
                this[this.tableGrenzwerte.IEA_gw_reserve3Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIEA_gw_reserve4Null()
            {
                return this.IsNull(this.tableGrenzwerte.IEA_gw_reserve4Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIEA_gw_reserve4Null()
            {
                this[this.tableGrenzwerte.IEA_gw_reserve4Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIABL_gw_reserve1Null() {
                return this.IsNull(this.tableGrenzwerte.IABL_gw_reserve1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIABL_gw_reserve1Null() {
                this[this.tableGrenzwerte.IABL_gw_reserve1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIABL_gw_reserve2Null() {
                return this.IsNull(this.tableGrenzwerte.IABL_gw_reserve2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIABL_gw_reserve2Null() {
                this[this.tableGrenzwerte.IABL_gw_reserve2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIABL_gw_reserve3Null() {
                return this.IsNull(this.tableGrenzwerte.IABL_gw_reserve3Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIABL_gw_reserve3Null() {
                this[this.tableGrenzwerte.IABL_gw_reserve3Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIABL_gw_reserve4Null()
            {
                return this.IsNull(this.tableGrenzwerte.IABL_gw_reserve4Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIABL_gw_reserve4Null()
            {
                this[this.tableGrenzwerte.IABL_gw_reserve4Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIBER_gw_reserve1Null() {
                return this.IsNull(this.tableGrenzwerte.IBER_gw_reserve1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIBER_gw_reserve1Null() {
                this[this.tableGrenzwerte.IBER_gw_reserve1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIBER_gw_reserve2Null() {
                return this.IsNull(this.tableGrenzwerte.IBER_gw_reserve2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIBER_gw_reserve2Null() {
                this[this.tableGrenzwerte.IBER_gw_reserve2Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIBER_gw_reserve3Null()
            {
                return this.IsNull(this.tableGrenzwerte.IBER_gw_reserve3Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIBER_gw_reserve3Null()
            {
                this[this.tableGrenzwerte.IBER_gw_reserve3Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIBER_gw_reserve4Null()
            {
                return this.IsNull(this.tableGrenzwerte.IBER_gw_reserve4Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIBER_gw_reserve4Null()
            {
                this[this.tableGrenzwerte.IBER_gw_reserve4Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFUNKT_gw_reserve1Null() {
                return this.IsNull(this.tableGrenzwerte.FUNKT_gw_reserve1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFUNKT_gw_reserve1Null() {
                this[this.tableGrenzwerte.FUNKT_gw_reserve1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFUNKT_gw_reserve2Null() {
                return this.IsNull(this.tableGrenzwerte.FUNKT_gw_reserve2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFUNKT_gw_reserve2Null() {
                this[this.tableGrenzwerte.FUNKT_gw_reserve2Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFUNKT_gw_reserve3Null()
            {
                return this.IsNull(this.tableGrenzwerte.FUNKT_gw_reserve3Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFUNKT_gw_reserve3Null()
            {
                this[this.tableGrenzwerte.FUNKT_gw_reserve3Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFUNKT_gw_reserve4Null()
            {
                return this.IsNull(this.tableGrenzwerte.FUNKT_gw_reserve4Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFUNKT_gw_reserve4Null()
            {
                this[this.tableGrenzwerte.FUNKT_gw_reserve4Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsKABEL_gw_reserve1Null() {
                return this.IsNull(this.tableGrenzwerte.KABEL_gw_reserve1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetKABEL_gw_reserve1Null() {
                this[this.tableGrenzwerte.KABEL_gw_reserve1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsKABEL_gw_reserve2Null() {
                return this.IsNull(this.tableGrenzwerte.KABEL_gw_reserve2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetKABEL_gw_reserve2Null() {
                this[this.tableGrenzwerte.KABEL_gw_reserve2Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsKABEL_gw_reserve3Null()
            {
                return this.IsNull(this.tableGrenzwerte.KABEL_gw_reserve3Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetKABEL_gw_reserve3Null()
            {
                this[this.tableGrenzwerte.KABEL_gw_reserve3Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsKABEL_gw_reserve4Null()
            {
                return this.IsNull(this.tableGrenzwerte.KABEL_gw_reserve4Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetKABEL_gw_reserve4Null()
            {
                this[this.tableGrenzwerte.KABEL_gw_reserve4Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPELV_gw_reserve1Null() {
                return this.IsNull(this.tableGrenzwerte.PELV_gw_reserve1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPELV_gw_reserve1Null() {
                this[this.tableGrenzwerte.PELV_gw_reserve1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPELV_gw_reserve2Null() {
                return this.IsNull(this.tableGrenzwerte.PELV_gw_reserve2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPELV_gw_reserve2Null() {
                this[this.tableGrenzwerte.PELV_gw_reserve2Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPELV_gw_reserve3Null()
            {
                return this.IsNull(this.tableGrenzwerte.PELV_gw_reserve3Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPELV_gw_reserve3Null()
            {
                this[this.tableGrenzwerte.PELV_gw_reserve3Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPELV_gw_reserve4Null()
            {
                return this.IsNull(this.tableGrenzwerte.PELV_gw_reserve4Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPELV_gw_reserve4Null()
            {
                this[this.tableGrenzwerte.PELV_gw_reserve4Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRISO_gw_sk1_heitzNull()
            {
                return this.IsNull(this.tableGrenzwerte.RISO_gw_sk1_heitzColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRISO_gw_sk1_heitzNull()
            {
                this[this.tableGrenzwerte.RISO_gw_sk1_heitzColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class PruefungRow : global::System.Data.DataRow {
            
            private PruefungDataTable tablePruefung;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PruefungRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablePruefung = ((PruefungDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long Pruefung_ID {
                get {
                    return ((long)(this[this.tablePruefung.Pruefung_IDColumn]));
                }
                set {
                    this[this.tablePruefung.Pruefung_IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Pruefung_Name {
                get {
                    return ((string)(this[this.tablePruefung.Pruefung_NameColumn]));
                }
                set {
                    this[this.tablePruefung.Pruefung_NameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long Pruefung_Ablauf {
                get {
                    try {
                        return ((long)(this[this.tablePruefung.Pruefung_AblaufColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Pruefung_Ablauf in Tabelle Pruefung ist DBNull.", e);
                    }
                }
                set {
                    this[this.tablePruefung.Pruefung_AblaufColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Ungueltig {
                get {
                    try {
                        return ((bool)(this[this.tablePruefung.UngueltigColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Ungueltig in Tabelle Pruefung ist DBNull.", e);
                    }
                }
                set {
                    this[this.tablePruefung.UngueltigColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Pruefung_Nr {
                get {
                    try {
                        return ((int)(this[this.tablePruefung.Pruefung_NrColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Pruefung_Nr in Tabelle Pruefung ist DBNull.", e);
                    }
                }
                set {
                    this[this.tablePruefung.Pruefung_NrColumn] = value;
                }
            }
        }
    }
}
