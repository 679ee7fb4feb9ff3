-- Tabellen, die beide Vorlagen gleich haben: Grenzwerte (je Pruefablauf ein Satz). Wird vor
-- Miteza.sql und Pruefablauf_fest.sql in sqlite3 gegeben (Target DatenbankVorlagen in Miteza.csproj).
CREATE TABLE Grenzwerte (
   Grenzwerte_Index INTEGER PRIMARY KEY AUTOINCREMENT, Pruefung_Index bigint NOT NULL,
   RSL_gw_rsl real, RSL_gw_rsl_751 real, RSL_gw_rslx real, RSL_gw_isl real,
   RSL_gw_leit_laenge real, RISO_gw_sk1 real, RISO_gw_sk2 real, RISO_gw_sk3 real,
   RISO_gw_sk1_751 real, RISO_gw_sk2_751 real, RISO_gw_751_cf real, RISO_gw_uiso real,
   IEA_gw_sk1 real, IEA_gw_sk2 real, IEA_gw_sk1_751 real, IEA_gw_sk2_751 real, IABL_gw_sk1 real,
   IABL_gw_sk2 real, IABL_gw_sk1_751 real, IABL_gw_sk2_751 real, IBER_gw_sk1 real,
   IBER_gw_sk2 real, IBER_gw_ib real, FUNKT_gw_sk1 real, FUNKT_gw_sk2 real, FUNKT_gw_sk1_751 real,
   FUNKT_gw_sk2_751 real, PELV_gw_upe real, KABEL_gw_rleitung real, KABEL_gw_leit_laenge real,
   KABEL_gw_leit_quersch real, IEA_gw_bf real, IEA_gw_cf real, RSL_gw_fest real, RSL_gw_diff real,
   IEA_gw_751_anm_1 real, IEA_gw_751_anm_2 real, IEA_gw_751_roent_m_sl real,
   IEA_gw_751_roent_o_sl real, IEA_gw_pabl_defi real, IABL_gw_anm_1_3 real, IABL_gw_anm_2 real,
   IABL_gw_bf_ac real, IABL_gw_cf_ac real, IABL_gw_bf_dc real, IABL_gw_cf_dc real,
   KABEL_gw_anz_leiter real, RSL_gw_leit_quersch real, RISO_gw_uiso_sek_pe real,
   RISO_gw_uiso_prim_sek real, RSL_gw_reserve1 real, RSL_gw_reserve2 real, RSL_gw_reserve3 real,
   RSL_gw_reserve4 real, RISO_gw_reserve1 real, RISO_gw_reserve2 real, RISO_gw_reserve3 real,
   RISO_gw_reserve4 real, IEA_gw_reserve1 real, IEA_gw_reserve2 real, IEA_gw_reserve3 real,
   IEA_gw_reserve4 real, IABL_gw_reserve1 real, IABL_gw_reserve2 real, IABL_gw_reserve3 real,
   IABL_gw_reserve4 real, IBER_gw_reserve1 real, IBER_gw_reserve2 real, IBER_gw_reserve3 real,
   IBER_gw_reserve4 real, FUNKT_gw_reserve1 real, FUNKT_gw_reserve2 real, FUNKT_gw_reserve3 real,
   FUNKT_gw_reserve4 real, KABEL_gw_reserve1 real, KABEL_gw_reserve2 real, KABEL_gw_reserve3 real,
   KABEL_gw_reserve4 real, PELV_gw_reserve1 real, PELV_gw_reserve2 real, PELV_gw_reserve3 real,
   PELV_gw_reserve4 real, RISO_gw_sk1_heitz real
);
