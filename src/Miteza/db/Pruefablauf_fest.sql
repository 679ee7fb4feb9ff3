-- Feste Pruefablaeufe (Vorlage Pruefablauf_fest.sdf): je Norm und Schutzklasse ein Ablauf, die
-- Bits aus ConstPruefablauf, die Grenzwerte aus Daten.SetDefaultWerte.
-- Erzeugen: cat Pruefablauf.sql Pruefablauf_fest.sql | sqlite3 Pruefablauf_fest.sdf
CREATE TABLE Pruefung (
   Pruefung_ID INTEGER PRIMARY KEY AUTOINCREMENT, Pruefung_Name nvarchar(50) NOT NULL,
   Pruefung_Name_EN nvarchar(50), Pruefung_Ablauf bigint, Ungueltig bit, Pruefung_Nr int
);
-- SICHK | ANSCHL_TEST | RPE_200 | RISO_PRIM_PE | IPE_DIFF | FUNKT_DIFF | SK_1 | VDE_701_702
INSERT INTO Pruefung (Pruefung_Name, Pruefung_Name_EN, Pruefung_Ablauf, Ungueltig, Pruefung_Nr) VALUES ('VDE 0701-0702 Schutzklasse I', 'VDE 0701-0702 Protection class I', 19005495, 0, 1);
-- SICHK | ANSCHL_TEST | RISO_PRIM_PE | IBER_DIFF | FUNKT_DIFF | SK_2 | VDE_701_702
INSERT INTO Pruefung (Pruefung_Name, Pruefung_Name_EN, Pruefung_Ablauf, Ungueltig, Pruefung_Nr) VALUES ('VDE 0701-0702 Schutzklasse II', 'VDE 0701-0702 Protection class II', 21103123, 0, 2);
-- SICHK | ANSCHL_TEST | RISO_PRIM_PE | SK_3 | VDE_701_702
INSERT INTO Pruefung (Pruefung_Name, Pruefung_Name_EN, Pruefung_Ablauf, Ungueltig, Pruefung_Nr) VALUES ('VDE 0701-0702 Schutzklasse III', 'VDE 0701-0702 Protection class III', 25165843, 0, 3);
-- SICHK | ANSCHL_TEST | RPE_200 | RISO_PRIM_PE | IABL_DIFF | FUNKT_DIFF | SK_1 | VDE_751
INSERT INTO Pruefung (Pruefung_Name, Pruefung_Name_EN, Pruefung_Ablauf, Ungueltig, Pruefung_Nr) VALUES ('VDE 0751 Schutzklasse I', 'VDE 0751 Protection class I', 35790871, 0, 4);
-- SICHK | ANSCHL_TEST | RISO_PRIM_PE | IABL_DIFF | FUNKT_DIFF | SK_2 | VDE_751
INSERT INTO Pruefung (Pruefung_Name, Pruefung_Name_EN, Pruefung_Ablauf, Ungueltig, Pruefung_Nr) VALUES ('VDE 0751 Schutzklasse II', 'VDE 0751 Protection class II', 37888019, 0, 5);
-- Jeder Ablauf bekommt die Standardgrenzwerte.
INSERT INTO Grenzwerte (Pruefung_Index,
   RSL_gw_rsl, RSL_gw_rsl_751, RSL_gw_rslx, RSL_gw_isl, RSL_gw_leit_laenge, RSL_gw_leit_quersch,
   RSL_gw_reserve1, RSL_gw_reserve2, RSL_gw_reserve3, RSL_gw_reserve4, RISO_gw_sk1,
   RISO_gw_sk1_heitz, RISO_gw_sk2, RISO_gw_sk3, RISO_gw_sk1_751, RISO_gw_sk2_751, RISO_gw_751_cf,
   RISO_gw_uiso, RISO_gw_uiso_sek_pe, RISO_gw_uiso_prim_sek, RISO_gw_reserve1, RISO_gw_reserve2,
   RISO_gw_reserve3, RISO_gw_reserve4, IEA_gw_sk1, IEA_gw_sk2, IEA_gw_sk1_751, IEA_gw_sk2_751,
   IEA_gw_751_anm_1, IEA_gw_751_anm_2, IEA_gw_751_roent_m_sl, IEA_gw_751_roent_o_sl, IEA_gw_bf,
   IEA_gw_cf, IEA_gw_pabl_defi, IEA_gw_reserve1, IEA_gw_reserve2, IEA_gw_reserve3, IEA_gw_reserve4,
   IABL_gw_sk1, IABL_gw_sk2, IABL_gw_sk1_751, IABL_gw_sk2_751, IABL_gw_anm_1_3, IABL_gw_anm_2,
   IABL_gw_bf_ac, IABL_gw_cf_ac, IABL_gw_bf_dc, IABL_gw_cf_dc, IABL_gw_reserve1, IABL_gw_reserve2,
   IABL_gw_reserve3, IABL_gw_reserve4, IBER_gw_sk1, IBER_gw_sk2, IBER_gw_ib, IBER_gw_reserve1,
   IBER_gw_reserve2, IBER_gw_reserve3, IBER_gw_reserve4, FUNKT_gw_sk1, FUNKT_gw_sk2,
   FUNKT_gw_sk1_751, FUNKT_gw_sk2_751, FUNKT_gw_reserve1, FUNKT_gw_reserve2, FUNKT_gw_reserve3,
   FUNKT_gw_reserve4, PELV_gw_upe, PELV_gw_reserve1, PELV_gw_reserve2, PELV_gw_reserve3,
   PELV_gw_reserve4, KABEL_gw_rleitung, KABEL_gw_leit_laenge, KABEL_gw_leit_quersch,
   KABEL_gw_anz_leiter, KABEL_gw_reserve1, KABEL_gw_reserve2, KABEL_gw_reserve3, KABEL_gw_reserve4)
SELECT Pruefung_ID,
   0.3, 0.3, 0.1, 0.2, 5, 1.5, 0, 0, 0, 0, 1, 0.3, 2, 0.25, 2, 7, 70, 500, 500, 500, 0, 0, 0, 0,
   3.5, 0.5, 1, 0.5, 5, 10, 5, 2, 5, 0.05, 0.1, 0, 0, 0, 0, 3.5, 0.5, 0.5, 0.1, 2.5, 5, 0.1, 0.01,
   0.01, 0.01, 0, 0, 0, 0, 3.5, 0.5, 0.5, 0, 0, 0, 0, 3.5, 0.5, 0.5, 0.1, 0, 0, 0, 0, 25, 0, 0, 0,
   0, 0.179, 5, 1.5, 3, 0, 0, 0, 0
FROM Pruefung;
