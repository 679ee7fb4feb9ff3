-- Leere Kundendatenbank (Vorlage Miteza.sdf): Kunden, Geraete, Ergebnisse, variable Pruefablaeufe
-- (Pruefung, Grenzwerte) und Systemdaten. SQL-Server-Compact-Typnamen, als SQLite-DDL lesbar.
-- Ein geloeschter Kunde nimmt seine Geraete mit, ein Geraet seine Ergebnisse (DatenBank.DBDelKundeDB
-- loescht nur die Kundenzeile).
-- Erzeugen: cat Pruefablauf.sql Miteza.sql | sqlite3 Miteza.sdf
CREATE TABLE Kunden (
   Kunden_Index INTEGER PRIMARY KEY AUTOINCREMENT, Kunden_Name nvarchar(50),
   Kunden_Strasse nvarchar(50), Kunden_PLZ nvarchar(10), Kunden_Wohnort nvarchar(50),
   Kunden_Rufnummer nvarchar(30), Kunden_Bemerkung nvarchar(500), Kunden_Fax nvarchar(30),
   Kunden_Email nvarchar(50), Kunden_Ansprechpartner nvarchar(50),
   Ansprechpartner_Abteilung nvarchar(50), Ansprechpartner_Rufnummer nvarchar(30),
   Ansprechpartner_Email nvarchar(50)
);
CREATE TABLE Geraete (
   Geraete_Index INTEGER PRIMARY KEY AUTOINCREMENT, Geraete_ID nvarchar(50),
   Geraete_Kunden_Index bigint REFERENCES Kunden ON DELETE CASCADE,
   Geraete_Bezeichnung nvarchar(50), Geraete_Bemerkung nvarchar(500),
   Geraete_Abteilung nvarchar(50), Geraete_Pruefablauf bigint, Geraete_Pruefoptionen int,
   Geraete_Pruefdatum datetime, Geraete_Pruefablauf_Name nvarchar(50),
   Geraete_Datum_Naechste_Pruefung datetime, Geraete_Pruefintervall int, Geraete_Nennleistung real,
   Geraete_SN nvarchar(50), Geraete_Hersteller nvarchar(50), Geraete_Pruefablauf_Index bigint,
   Geraete_Leitungslaenge real, Geraete_Anz_Leiter real, Geraete_Leitungsquerschnitt real,
   Geraete_U_Ausgang real
);
CREATE TABLE Ergebnisse (
   Ergebnisse_Index INTEGER PRIMARY KEY AUTOINCREMENT,
   Ergebnisse_Geraete_Index bigint NOT NULL REFERENCES Geraete ON DELETE CASCADE,
   Ergebnisse_Datum datetime NOT NULL, Ergebnisse_Pruefablauf bigint,
   Ergebnisse_Auftragsnummer nvarchar(20), Ergebnisse_Messgeraet nvarchar(20),
   Ergebnisse_Pruefername nvarchar(50), Ergebnisse_Prueffirma nvarchar(100),
   Ergebnisse_Zusatzpruefungen int, Ergebnisse_Ort nvarchar(50),
   Ergebnisse_Bemerkung nvarchar(500), Ergebnisse_RSL_mw_usl real, Ergebnisse_RSL_mw_isl real,
   Ergebnisse_RSL_mw_rsl real, Ergebnisse_RSL_gw_rsl real, Ergebnisse_RSL_leit_laenge real,
   Ergebnisse_RISO_mw_uiso real, Ergebnisse_RISO_mw_iiso real, Ergebnisse_RISO_mw_riso real,
   Ergebnisse_RISO_gw_uiso real, Ergebnisse_RISO_gw_riso real, Ergebnisse_IEA_mw_uea real,
   Ergebnisse_IEA_mw_iea real, Ergebnisse_IEA_gw_iea real, Ergebnisse_IABL_mw_iabl real,
   Ergebnisse_IABL_mw_uvers real, Ergebnisse_IABL_gw_iabl real, Ergebnisse_IB_mw_ib real,
   Ergebnisse_IB_mw_uvers real, Ergebnisse_IB_gw_ib real, Ergebnisse_FM_mw_ufunkt real,
   Ergebnisse_FM_mw_ifunkt real, Ergebnisse_FM_mw_ifehler real, Ergebnisse_FM_mw_pfunkt real,
   Ergebnisse_FM_gw_ifehler real, Ergebnisse_KM_mw_ileitung real, Ergebnisse_KM_mw_rleitung real,
   Ergebnisse_KM_mw_uleitung real, Ergebnisse_KM_leit_laenge real, Ergebnisse_KM_gw_rleitung real,
   Ergebnisse_GRSL_rsl real, Ergebnisse_GRSL_rsl_751 real, Ergebnisse_GRSL_rslx real,
   Ergebnisse_GRSL_isl real, Ergebnisse_GRSL_leit_laenge real, Ergebnisse_GRISO_sk1 real,
   Ergebnisse_GRISO_sk2 real, Ergebnisse_GRISO_sk3 real, Ergebnisse_GRISO_sk1_751 real,
   Ergebnisse_GRISO_sk2_751 real, Ergebnisse_GRISO_751_cf real, Ergebnisse_GRISO_uiso real,
   Ergebnisse_GIEA_sk1 real, Ergebnisse_GIEA_sk2 real, Ergebnisse_GIEA_sk1_751 real,
   Ergebnisse_GIEA_sk2_751 real, Ergebnisse_GIABL_sk1 real, Ergebnisse_GIABL_sk2 real,
   Ergebnisse_GIABL_sk1_751 real, Ergebnisse_GIABL_sk2_751 real, Ergebnisse_GIB_sk1 real,
   Ergebnisse_GIB_sk2 real, Ergebnisse_GIB_ib real, Ergebnisse_GFG_ifehler_sk1 real,
   Ergebnisse_GFG_ifehler_sk2 real, Ergebnisse_GFG_ifehler_sk1_751 real,
   Ergebnisse_GFG_ifehler_sk2_751 real, Ergebnisse_GK_rleitung real,
   Ergebnisse_GK_leit_laenge real, Ergebnisse_GK_leit_quersch real, Ergebnisse_GP_upe real,
   Ergebnisse_Pelv_mw_upe real, Ergebnisse_Pelv_gw_upe real, Ergebnisse_GIEA_bf real,
   Ergebnisse_GIEA_cf real, Ergebnisse_GIABL_bf_dc real, Ergebnisse_GIABL_cf_dc real,
   Ergebnisse_GIABL_bf_ac real, Ergebnisse_GIABL_cf_ac real, Ergebnisse_GIABL_anm_1_3 real,
   Ergebnisse_GIABL_anm_2 real, Ergebnisse_GIEA_pabl_defi real, Ergebnisse_GIEA_751_anm_1 real,
   Ergebnisse_GIEA_751_anm_2 real, Ergebnisse_GIEA_751_roent_m_sl real,
   Ergebnisse_GIEA_751_roent_o_sl real, Ergebnisse_GRISO_sk1_heitz real,
   Ergebnisse_GRSL_rsl_fest real, Ergebnisse_GRSL_rsl_diff real,
   Ergebnisse_Pruefablauf_Name nvarchar(50), Ergebnisse_Pruefablauf_Ok bigint,
   Ergebnisse_Softversion_Messgeraet nvarchar(20), Ergebnisse_GK_anz_leiter real,
   Ergebnisse_RSL_mw_rsl_peak real, Ergebnisse_RISO_mw_riso_peak real,
   Ergebnisse_IEA_mw_iea_peak real, Ergebnisse_IABL_mw_iabl_peak real,
   Ergebnisse_IABL_mw_ifehler real, Ergebnisse_IABL_mw_ifehler_peak real,
   Ergebnisse_IABL_gw_ib real, Ergebnisse_IB_mw_ib_peak real, Ergebnisse_IB_mw_ifehler real,
   Ergebnisse_IB_mw_ifehler_peak real, Ergebnisse_FM_mw_ifehler_peak real,
   Ergebnisse_KM_mw_rleitung_peak real, Ergebnisse_Pelv_mw_upe_peak real,
   Ergebnisse_GRSL_leit_quersch real, Ergebnisse_RISO_mw_riso_peak_sek_pe real,
   Ergebnisse_RISO_mw_riso_peak_prim_sek real, Ergebnisse_RISO_gw_uiso_sek_pe real,
   Ergebnisse_RISO_gw_riso_sek_pe real, Ergebnisse_RISO_gw_uiso_prim_sek real,
   Ergebnisse_RISO_gw_riso_prim_sek real, Ergebnisse_GRISO_uiso_sek_pe real,
   Ergebnisse_GRISO_uiso_prim_sek real, Ergebnisse_FM_mw_ufunkt_l2 real,
   Ergebnisse_FM_mw_ufunkt_l3 real, Ergebnisse_FM_mw_ifunkt_l2 real,
   Ergebnisse_FM_mw_ifunkt_l3 real, Ergebnisse_RSL_mw_reserve1 real,
   Ergebnisse_RSL_mw_reserve2 real, Ergebnisse_RSL_mw_reserve3 real,
   Ergebnisse_RSL_mw_reserve4 real, Ergebnisse_RISO_mw_reserve1 real,
   Ergebnisse_RISO_mw_reserve2 real, Ergebnisse_RISO_mw_reserve3 real,
   Ergebnisse_RISO_mw_reserve4 real, Ergebnisse_IEA_mw_reserve1 real,
   Ergebnisse_IEA_mw_reserve2 real, Ergebnisse_IEA_mw_reserve3 real,
   Ergebnisse_IEA_mw_reserve4 real, Ergebnisse_IABL_mw_reserve1 real,
   Ergebnisse_IABL_mw_reserve2 real, Ergebnisse_IABL_mw_reserve3 real,
   Ergebnisse_IABL_mw_reserve4 real, Ergebnisse_IB_mw_reserve1 real,
   Ergebnisse_IB_mw_reserve2 real, Ergebnisse_IB_mw_reserve3 real, Ergebnisse_IB_mw_reserve4 real,
   Ergebnisse_FM_mw_reserve1 real, Ergebnisse_FM_mw_reserve2 real, Ergebnisse_FM_mw_reserve3 real,
   Ergebnisse_FM_mw_reserve4 real, Ergebnisse_KM_mw_reserve1 real, Ergebnisse_KM_mw_reserve2 real,
   Ergebnisse_KM_mw_reserve3 real, Ergebnisse_KM_mw_reserve4 real,
   Ergebnisse_Pelv_mw_reserve1 real, Ergebnisse_Pelv_mw_reserve2 real,
   Ergebnisse_Pelv_mw_reserve3 real, Ergebnisse_Pelv_mw_reserve4 real,
   Ergebnisse_GRSL_reserve1 real, Ergebnisse_GRSL_reserve2 real, Ergebnisse_GRSL_reserve3 real,
   Ergebnisse_GRSL_reserve4 real, Ergebnisse_GRISO_reserve1 real, Ergebnisse_GRISO_reserve2 real,
   Ergebnisse_GRISO_reserve3 real, Ergebnisse_GRISO_reserve4 real, Ergebnisse_GIEA_reserve1 real,
   Ergebnisse_GIEA_reserve2 real, Ergebnisse_GIEA_reserve3 real, Ergebnisse_GIEA_reserve4 real,
   Ergebnisse_GIABL_reserve1 real, Ergebnisse_GIABL_reserve2 real, Ergebnisse_GIABL_reserve3 real,
   Ergebnisse_GIABL_reserve4 real, Ergebnisse_GIB_reserve1 real, Ergebnisse_GIB_reserve2 real,
   Ergebnisse_GIB_reserve3 real, Ergebnisse_GIB_reserve4 real, Ergebnisse_GFG_reserve1 real,
   Ergebnisse_GFG_reserve2 real, Ergebnisse_GFG_reserve3 real, Ergebnisse_GFG_reserve4 real,
   Ergebnisse_GK_reserve1 real, Ergebnisse_GK_reserve2 real, Ergebnisse_GK_reserve3 real,
   Ergebnisse_GK_reserve4 real, Ergebnisse_GP_reserve1 real, Ergebnisse_GP_reserve2 real,
   Ergebnisse_GP_reserve3 real, Ergebnisse_GP_reserve4 real, Ergebnisse_Pruefablauf_Index bigint,
   Ergebnisse_SN_Messgerae nvarchar(20), Ergebnisse_Pruefung int,
   Ergebnisse_Pruefablauf_getestet bigint, Landeskenner int
);
CREATE TABLE Pruefung (
   Pruefung_ID INTEGER PRIMARY KEY AUTOINCREMENT, Pruefung_Name nvarchar(50) NOT NULL,
   Pruefung_Ablauf bigint, Ungueltig bit, Pruefung_Nr int
);
CREATE TABLE Systemdaten (
   Datenbankversion int, MindestVersion_PC int, MindestVersion_Pruefgeraet int,
   AktuelleVersion_PC int, Reserver1 nvarchar(50), Reserve2 nvarchar(50), Reserve3 nvarchar(50),
   Reserver4 nvarchar(50), Reserver5 nvarchar(50), AktuelleVersion_Pruefgeraet int
);
-- MindestVersion_Pruefgeraet <= 100: DatenBank.DBZalsazoOpen nimmt die Datenbank an.
INSERT INTO Systemdaten (Datenbankversion, MindestVersion_PC, MindestVersion_Pruefgeraet, AktuelleVersion_PC, AktuelleVersion_Pruefgeraet)
   VALUES (100, 100, 100, 100, 107);
-- Variable Pruefablaeufe zaehlen ab 1000: DatenBank sucht eine Pruefung_ID in beiden Tabellen
-- (Geraete_Pruefablauf_Index, Ablauf loeschen), die IDs der festen Ablaeufe duerfen nicht vorkommen.
INSERT INTO sqlite_sequence (name, seq) VALUES ('Pruefung', 999);
