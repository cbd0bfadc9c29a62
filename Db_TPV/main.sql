-- Schema of the main database: Db_TPV/<fce.dbName()> (file "_845109219", no extension).
-- Every table and column that the program's plain SQL uses. Numbers bound as text
-- (AddParameterAsDouble, AddParameters["@T"]) need the REAL/INTEGER types below.
-- Tables whose SQL is hidden behind ac.de(...) are not here (their names are unknown).
-- No REFERENCES: System.Data.SQLite turns foreign keys on, and several editors delete and reinsert.

-- ===== Calculation modules 007, 008, 010, 011 (and their input dialogs) =====
-- seven normatives are the tables their 001 editors write (below), read here under the calculations' names
CREATE VIEW tb_ZpusobPaleni AS SELECT id_zpusoby_paleni AS Id, nazev_zpusobu_paleni AS ZpusobPaleni
  FROM zpusob_paleni WHERE odstraneno = 0;
CREATE VIEW tb_Horaky AS SELECT ID AS id, POCET_HORAKU AS pocetHoraku, KOQ AS koeficient, 0 AS Vymaz
  FROM TBL_DEF_RADY_KOQ_POCET_HORAKU;
CREATE VIEW tb_Hustota AS SELECT ID AS id, MATERIAL AS material, HUSTOTA AS hustota, 0 AS Vymaz
  FROM TBL_DEF_HUSTOTA_MATERIALU;
CREATE TABLE tb_CasTryskani (id INTEGER PRIMARY KEY, Povrch TEXT NOT NULL, CasTryskani REAL NOT NULL,
  Vymaz INTEGER NOT NULL DEFAULT 0);
CREATE VIEW tb_Paleni AS SELECT id_pal_norm AS id, id_zpusoby_paleni AS Id_ZpusobPaleni,
  tlouska_mat_od AS tl_Mat_Od, tlouska_mat_do AS tl_Mat_Do, cas_paleni AS Cas_Pal, prubeh_paleni AS Propal,
  odstraneno AS Vymaz FROM norm_pal;
CREATE TABLE tb_Propal (id INTEGER PRIMARY KEY, tl_Mat_Od REAL, tl_Mat_Do REAL, Propal REAL,
  u_tl_Mat_Od REAL, u_tl_Mat_Do REAL, U_Propal REAL, Vymaz INTEGER NOT NULL DEFAULT 0);
CREATE VIEW tb_Brouseni AS SELECT id, tl_od AS tl_Mat_Od, tl_do AS tl_Mat_Do, cas AS Cas, 0 AS Vymaz
  FROM pn_brusenie;
CREATE VIEW tb_Pily AS SELECT ID AS id, Pila, Koeficient, 0 AS Vymaz FROM NORM_PILA;
CREATE VIEW tb_Koeficient_obrobitelnosti AS SELECT Id_NormObrab AS id, Vrstva AS Obrobitelnost, Koeficient_R,
  0 AS Vymaz FROM NormativyObrobitelnost;
CREATE TABLE tb_ProfilyS (Id INTEGER PRIMARY KEY, Profil TEXT NOT NULL, Storno INTEGER NOT NULL DEFAULT 0);
CREATE TABLE tb_Profily (Id INTEGER PRIMARY KEY, IdProfil INTEGER NOT NULL, Oznaceni TEXT NOT NULL,
  Hm1M REAL, Plocha REAL, Prorez REAL, CasRez REAL, Vymaz INTEGER NOT NULL DEFAULT 0);
CREATE TABLE tb_ProfilyOst (Id INTEGER PRIMARY KEY, ProfileName TEXT NOT NULL);
CREATE TABLE tb_Prorez (id INTEGER PRIMARY KEY, tl_Mat_Od REAL, tl_Mat_Do REAL, Prorez REAL,
  Vymaz INTEGER NOT NULL DEFAULT 0);
CREATE TABLE tb_Rezani (id INTEGER PRIMARY KEY, tl_Mat_Od REAL, tl_Mat_Do REAL, Cas REAL,
  Vymaz INTEGER NOT NULL DEFAULT 0);
CREATE TABLE tb_RezOst (id INTEGER PRIMARY KEY, RezTrubkyT REAL, RezTrubkyS REAL);
CREATE TABLE tb_Zpusobsvarovani (Id INTEGER PRIMARY KEY, ZpusobSvarovani TEXT NOT NULL);
CREATE TABLE tb_Svar (ID INTEGER PRIMARY KEY, id_Zpusobsvarovani INTEGER NOT NULL, TypSvaru TEXT NOT NULL,
  Cas REAL NOT NULL, kg_m REAL);
CREATE TABLE tb_SvarOst (id INTEGER PRIMARY KEY, SvarPlochy REAL, SvarPredehrev REAL, Kratky REAL, Svisly REAL);
CREATE TABLE tb_Format (Id INTEGER PRIMARY KEY, FormatCz TEXT NOT NULL, FormatEn TEXT NOT NULL);

-- ===== 003 NormyOceli, 004 NormySpoj, 005 Obrobitelnost =====
CREATE TABLE tb_Normy_oceli_2 (Id INTEGER PRIMARY KEY AUTOINCREMENT,
  CSN TEXT, EN TEXT, ISO TEXT, AFNOR TEXT, UPS TEXT, JIB TEXT, DIN TEXT, WNr TEXT, PN TEXT, ONORM TEXT,
  GUST TEXT, SS TEXT, BS TEXT, AISI_SAE TEXT, GB TEXT,
  datum DATETIME, MachineName TEXT, UserName TEXT, LogonName TEXT);
CREATE TABLE tb_Normy_oceli_2_H (Id INTEGER PRIMARY KEY, id_H INTEGER,
  CSN TEXT, EN TEXT, ISO TEXT, AFNOR TEXT, UPS TEXT, JIB TEXT, DIN TEXT, WNr TEXT, PN TEXT, ONORM TEXT,
  GUST TEXT, SS TEXT, BS TEXT, AISI_SAE TEXT, GB TEXT,
  datum DATETIME, MachineName TEXT, UserName TEXT, LogonName TEXT);
-- older pair: joined by frmNormyOceli2's lower grid, written only by frmNormyOceliEdit
CREATE TABLE tb_Normy_oceli (id INTEGER PRIMARY KEY AUTOINCREMENT, WNr TEXT, DIN TEXT, "EN_10027-1" TEXT,
  DIN_SEW TEXT, CSN TEXT, ISO TEXT, datum DATETIME, MachineName TEXT, UserName TEXT, LogonName TEXT);
CREATE TABLE tb_Normy_oceli_H (id INTEGER PRIMARY KEY, id_NormyOceli INTEGER, WNr TEXT, DIN TEXT,
  "EN_10027-1" TEXT, DIN_SEW TEXT, CSN TEXT, datum DATETIME, MachineName TEXT, UserName TEXT, LogonName TEXT);
CREATE TABLE tb_spojovaci (Id INTEGER PRIMARY KEY AUTOINCREMENT, NazevSpoj TEXT, CSN TEXT, DIN TEXT, ISO TEXT,
  datum DATETIME, MachineName TEXT, UserName TEXT, LogonName TEXT);
CREATE TABLE tb_spojovaci_H (id INTEGER PRIMARY KEY, id_spojovaci INTEGER, NazevSpoj TEXT, CSN TEXT, DIN TEXT,
  ISO TEXT, datum DATETIME, MachineName TEXT, UserName TEXT, LogonName TEXT);
CREATE TABLE tb_Obrobitelnost (id INTEGER PRIMARY KEY AUTOINCREMENT, Znacka_oceli TEXT NOT NULL, Stav TEXT NOT NULL,
  Pevnost_Mpa_Od REAL, Pevnost_Mpa_Do REAL, Tvrdost_HB_od REAL, Tvrdost_HB_do REAL,
  Soustruzeni TEXT, Frezovani TEXT, Brouseni TEXT, Vymaz INTEGER NOT NULL DEFAULT 0,
  datum DATETIME, MachineName TEXT, UserName TEXT, LogonName TEXT);
CREATE TABLE tb_Obrobitelnost_H (id INTEGER PRIMARY KEY, id_Obrobitelnost INTEGER, Znacka_oceli TEXT, Stav TEXT,
  Pevnost_Mpa_Od REAL, Pevnost_Mpa_Do REAL, Tvrdost_HB_od REAL, Tvrdost_HB_do REAL,
  Soustruzeni TEXT, Frezovani TEXT, Brouseni TEXT,
  datum DATETIME, MachineName TEXT, UserName TEXT, LogonName TEXT);

-- ===== 009 Tolerance (Typ 'H' = shaft, 'D' = hole; ODR/DOR size range in mm; HMU/DMU in µm) =====
CREATE TABLE tb_Tolerance (Id INTEGER PRIMARY KEY, Typ TEXT NOT NULL, Pismeno TEXT NOT NULL, Cislo INTEGER NOT NULL,
  ODR REAL NOT NULL, DOR REAL NOT NULL, HMU REAL NOT NULL, DMU REAL NOT NULL);
CREATE TABLE tb_Tol_VybrUloz (Id INTEGER PRIMARY KEY, Typ TEXT, Popis TEXT, dira TEXT, hridel TEXT,
  Prefer INTEGER NOT NULL DEFAULT 0, Pouziti TEXT);

-- ===== 001 database editors: grinding, machining hours, flame cutting, saw, burn-off =====
CREATE TABLE pn_brusenie (id INTEGER PRIMARY KEY, tl_od REAL, tl_do REAL, cas REAL, d_2d DATETIME,
  user_2u TEXT, machine_2u TEXT, user_online_2u TEXT);
CREATE TABLE pn_brusenie_zoznam (id INTEGER PRIMARY KEY, n_normativu INTEGER);
-- frmNormativyObrobitelnostEdit writes NormativyObrobitelnost; its list reads it as pn_profil joined to modelp2
CREATE TABLE NormativyObrobitelnost (Id_NormObrab INTEGER PRIMARY KEY, Vrstva TEXT, Koeficient_R REAL,
  Koeficient_S REAL, Koeficient_Sv REAL, Koeficient_V REAL, Modified_Date DATETIME, Modified_HostName TEXT,
  Modified_UserName TEXT, Modified_WindowsUserName TEXT);
CREATE TABLE NormativyObrobitelnost_hist (id INTEGER PRIMARY KEY, Id_NormObrab INTEGER, Vrstva TEXT, Koeficient_R REAL,
  Koeficient_S REAL, Koeficient_Sv REAL, Koeficient_V REAL, Modified_Date DATETIME, Modified_HostName TEXT,
  Modified_UserName TEXT, Modified_WindowsUserName TEXT);
CREATE VIEW modelp2 AS SELECT Id_NormObrab AS id, Vrstva AS nazov FROM NormativyObrobitelnost;
CREATE VIEW pn_profil AS SELECT Id_NormObrab AS id, Id_NormObrab AS data_1p, Koeficient_R AS cas_bp,
  Koeficient_S AS cas_dp, Koeficient_Sv AS cas_p, Koeficient_V AS cas_z FROM NormativyObrobitelnost;
CREATE TRIGGER pn_profil_delete INSTEAD OF DELETE ON pn_profil
  BEGIN DELETE FROM NormativyObrobitelnost WHERE Id_NormObrab = OLD.id; END;
CREATE TABLE pn_profil_zoznam (id INTEGER PRIMARY KEY, n_normativu INTEGER);
CREATE TABLE zpusob_paleni (id_zpusoby_paleni INTEGER PRIMARY KEY, nazev_zpusobu_paleni TEXT NOT NULL,
  zaznam_vytvoril DATETIME, stanice_vytvoril TEXT, uzivatel_vytvoril TEXT, odstraneno INTEGER NOT NULL DEFAULT 0);
CREATE TABLE norm_pal (id_pal_norm INTEGER PRIMARY KEY, tlouska_mat_od REAL, tlouska_mat_do REAL,
  cas_paleni REAL, prubeh_paleni REAL, id_zpusoby_paleni INTEGER,
  zaznam_vytvoril DATETIME, stanice_vytvoril TEXT, uzivatel_vytvoril TEXT,
  zaznam_zmenil DATETIME, stanice_zmenil TEXT, uzivatel_zmenil TEXT, odstraneno INTEGER NOT NULL DEFAULT 0);
-- frmNormativyPaleni lists the methods and norms that frmNormativyPaleniEdit writes (Pouziti is "from - to")
CREATE VIEW NormativyPaleniZpusoby AS SELECT id_zpusoby_paleni AS Id_PaleniTermoelementu,
  nazev_zpusobu_paleni AS Pouziti FROM zpusob_paleni WHERE odstraneno = 0;
CREATE VIEW NormativyPaleni AS SELECT id_pal_norm AS Id_NormPaleni, id_zpusoby_paleni AS Id_PaleniTermoelementu,
  tlouska_mat_od || ' - ' || tlouska_mat_do AS Pouziti, prubeh_paleni AS BrikaNedo, cas_paleni AS StrediciBritka,
  cas_paleni AS CasPaleni, zaznam_vytvoril AS Modified_Date, stanice_vytvoril AS Modified_HostName,
  uzivatel_vytvoril AS Modified_UserName, NULL AS Modified_WindowsUserName FROM norm_pal WHERE odstraneno = 0;
CREATE TRIGGER NormativyPaleni_delete INSTEAD OF DELETE ON NormativyPaleni
  BEGIN UPDATE norm_pal SET odstraneno = 1 WHERE id_pal_norm = OLD.Id_NormPaleni; END;
CREATE TABLE NormativyPaleni_Hist (id INTEGER PRIMARY KEY, Id_PaleniTermoelementu INTEGER, Pouziti TEXT,
  BrikaNedo REAL, StrediciBritka REAL, CasPaleni REAL, Modified_Date DATETIME, Modified_HostName TEXT,
  Modified_UserName TEXT, Modified_WindowsUserName TEXT);
CREATE TABLE pal_prod (id INTEGER PRIMARY KEY, id_pal_norm INTEGER, zaznam_zmenil DATETIME,
  stanice_zmenil TEXT, uzivatel_zmenil TEXT, odstraneno INTEGER NOT NULL DEFAULT 0);
CREATE TABLE NORM_PILA (ID INTEGER PRIMARY KEY, Pila TEXT, Koeficient REAL, CasZapisu DATETIME,
  NazevPocitace TEXT, Uzivatel TEXT, Prihlaseni TEXT);
-- the list shows the range Prurez ("from - to") and the flow pruml
CREATE TABLE NORM_PROPAL (ID INTEGER PRIMARY KEY, P REAL, Po REAL,
  Prurez TEXT GENERATED ALWAYS AS (P || ' - ' || Po) VIRTUAL, pruml REAL,
  CasZapisu DATETIME, NazevPocitace TEXT, Uzivatel TEXT, Prihlaseni TEXT);
CREATE TABLE NORM_PROPALTABLE (id INTEGER PRIMARY KEY, IDPROPAL INTEGER);

-- ===== 001 editors: torches, density, tack welding, company coefficients, profiles =====
CREATE TABLE HoraryCeny (id INTEGER PRIMARY KEY, HC_IdHoraky INTEGER);
CREATE TABLE TBL_DEF_RADY_KOQ_POCET_HORAKU (ID INTEGER PRIMARY KEY, POCET_HORAKU INTEGER, KOQ REAL,
  DATUM_IT DATETIME, PC_IT TEXT, USER_IT TEXT, USER TEXT);
-- frmHoraky lists what frmHorakyEdit writes: torch count as colMinuty, coefficient as colCena; it binds Id and
-- deletes by H_Id
CREATE VIEW Horaky AS SELECT ID AS Id, ID AS H_Id, POCET_HORAKU AS colMinuty, KOQ AS colCena
  FROM TBL_DEF_RADY_KOQ_POCET_HORAKU;
CREATE TRIGGER Horaky_delete INSTEAD OF DELETE ON Horaky
  BEGIN DELETE FROM TBL_DEF_RADY_KOQ_POCET_HORAKU WHERE ID = OLD.H_Id; END;
CREATE TABLE TBL_DEF_HUSTOTA_MATERIALU (ID INTEGER PRIMARY KEY, MATERIAL TEXT, HUSTOTA REAL,
  DATUM_IT DATETIME, PC_IT TEXT, USER_IT TEXT, USER TEXT);
CREATE TABLE TBL_DEF_MATERIAL_VAZBA (id INTEGER PRIMARY KEY, ID_MATERIAL INTEGER);
CREATE TABLE LG_K_Normativy_Stehovani_Zpusob (ID INTEGER PRIMARY KEY, Nazev TEXT NOT NULL,
  Datum DATETIME, PC TEXT, PC_User TEXT);
CREATE TABLE LG_K_Normativy_Stehovani (ID INTEGER PRIMARY KEY, Hmotnost REAL, Cas REAL, ID_Zpusob INTEGER,
  Datum DATETIME, PC TEXT, PC_User TEXT);
CREATE TABLE LG_K_Normativy_Stehovani_Koeficienty (ID INTEGER PRIMARY KEY,
  Hmotnostni_Koef_1_TrideNad1000 REAL, Hmotnostni_Koef_0_TrideNad1000 REAL, Hmotnostni_Koef_0 REAL,
  Ostatni_Ocen_Montaze_A_Prace REAL, Datum DATETIME, PC TEXT, PC_User TEXT, PC_Windows_User TEXT);
CREATE TABLE TPV_Konst_Parametry (Idecko INTEGER PRIMARY KEY, SvarKoef REAL, KoefPOij REAL, KoefMatL REAL,
  KoefSluzba REAL, DatIns DATETIME, UserIns TEXT, PCIns TEXT, UserNTIns TEXT, UserWinIns TEXT,
  DatUpd DATETIME, UserUpd TEXT);
-- Profily: the list and delete key on IDProfily, the edit dialog inserts id = null and reads id back
CREATE TABLE Profily (id INTEGER PRIMARY KEY, IDProfily INTEGER GENERATED ALWAYS AS (id) VIRTUAL,
  Nazev TEXT, VisItem INTEGER, Poradi INTEGER, IDPridelProfily INTEGER,
  Polozky NUMERIC, PriloznychOpened NUMERIC, PolozkningOpened NUMERIC, BezTonic NUMERIC,
  BezPoriciPolozky NUMERIC, BezPriloh NUMERIC, valid_from NUMERIC, valid_to NUMERIC,
  P_created DATETIME, PC_created TEXT, U_created TEXT, L_created TEXT);
CREATE TABLE PridelProfily (id INTEGER PRIMARY KEY, IDProfily INTEGER);
-- frmProfilyEdit writes its profiles as tyce_karoserie: they are the Profily rows of group id_profil (VisItem 1),
-- its boxes c1..c8 in the list's column order
CREATE VIEW tyce_karoserie AS SELECT id, IDPridelProfily AS id_profil, NULL AS nazev_profilu, Nazev AS oznaceni,
  Polozky AS c1, PriloznychOpened AS c2, PolozkningOpened AS c3, BezTonic AS c4, BezPoriciPolozky AS c5,
  BezPriloh AS c6, valid_from AS c7, valid_to AS c8, IDPridelProfily AS id_tyce, P_created AS created,
  PC_created, U_created, L_created FROM Profily WHERE VisItem IS NOT NULL;
CREATE TRIGGER tyce_karoserie_insert INSTEAD OF INSERT ON tyce_karoserie
  BEGIN INSERT INTO Profily (id, IDPridelProfily, Nazev, VisItem, Polozky, PriloznychOpened, PolozkningOpened,
    BezTonic, BezPoriciPolozky, BezPriloh, valid_from, valid_to, P_created, PC_created, U_created, L_created)
  VALUES (NEW.id, NEW.id_profil, NEW.oznaceni, 1, NEW.c1, NEW.c2, NEW.c3, NEW.c4, NEW.c5, NEW.c6, NEW.c7, NEW.c8,
    NEW.created, NEW.PC_created, NEW.U_created, NEW.L_created); END;
CREATE TRIGGER tyce_karoserie_delete INSTEAD OF DELETE ON tyce_karoserie
  BEGIN DELETE FROM Profily WHERE id = OLD.id; END;

-- ===== 001 editors: turning =====
CREATE TABLE TAB_SOUSTRUZNE_STROJE (ID INTEGER PRIMARY KEY, ST_NAZEV TEXT NOT NULL);
CREATE TABLE TAB_SOUSTRUZENI_DELKA (ID INTEGER PRIMARY KEY);
-- the two joined limit tables must have no ID column of their own (the joins use a bare ID)
CREATE TABLE TAB_MATERIAL_OMEZENI (MAT_STROJ INTEGER NOT NULL, MAT_MATERIAL INTEGER NOT NULL,
  MAT_ST_KOD TEXT, MAT_CIN_KOREKCE REAL, PRIMARY KEY (MAT_STROJ, MAT_MATERIAL));
CREATE TABLE TAB_SOUSTRUZENI_MAT_NAZEV (ID INTEGER PRIMARY KEY);
CREATE TABLE TAB_NASTROJE_OMEZENI (NAS_STROJ INTEGER NOT NULL, NAS_MATERIAL INTEGER NOT NULL,
  NAS_NAZEV TEXT, NAS_POPIS TEXT, NAS_HODNOTA REAL, PRIMARY KEY (NAS_STROJ, NAS_MATERIAL));
CREATE TABLE TAB_NASTROJE_NA_STROJI (ID INTEGER PRIMARY KEY, NAS_N_STROJ INTEGER NOT NULL,
  NAS_NAZEV TEXT, NAS_POPIS TEXT, NAS_HODNOTA REAL);
CREATE TABLE TAB_EXCEL_SOUBORY (EX_NASTROJ INTEGER, EX_LIST TEXT, EX_READONLY INTEGER);
-- positional INSERT of 7 values: exactly 7 columns in this order (names after the first are not in the code)
CREATE TABLE konstrukce_reziny (konstrukce_id INTEGER PRIMARY KEY, rezna_rychlost_vnejsi REAL,
  rezna_rychlost_vnitrni REAL, pc TEXT, logon TEXT, win_user TEXT, created DATETIME);
-- outer records (Je_Vnitrni 0) are keyed by material, inner ones (1) by tool on machine
CREATE TABLE Hodnoty_drsnosti_posuv_triska (R_ID INTEGER NOT NULL, Drsnost_Min REAL, Drsnost_Max REAL,
  Posuv_Min REAL, Posuv_Min_mm_ot REAL, Posuv_Max_mm_ot REAL, Triska_Min REAL, Triska_Max REAL,
  Je_Vnitrni INTEGER NOT NULL DEFAULT 0, Pomer_D_L REAL, Pr_Nadzvik_tolerance REAL, PRIMARY KEY (R_ID, Je_Vnitrni));
CREATE TABLE T_SoustrOst (Id TEXT PRIMARY KEY, ntcenadan REAL, ntdph REAL, ntsuma REAL, nzcenabdj REAL,
  nzcenadan REAL, ndj REAL, ExpOstSum REAL, ExpOstQty REAL, nzdph REAL, nzsuma REAL,
  ExpDadinSuma REAL, ExpDadinKoef REAL, Expdadindan REAL, ExpDadinImput REAL,
  csvejdatum DATETIME, csveji TEXT, sndatum DATETIME, snuzivatel TEXT);

-- ===== 001 editors: drilling =====
CREATE TABLE Vrtani (BorderID INTEGER PRIMARY KEY, BVolume REAL, VP REAL, GLength REAL, PP REAL, PV REAL,
  OverFlow REAL);
CREATE TABLE VrtaniRozmer (BorderID INTEGER PRIMARY KEY, Width REAL, Height REAL, R REAL, WidthBendPlane REAL,
  HighBendPlane REAL, BendHeight REAL, Weight REAL, Power REAL, LenOfScien REAL);
CREATE TABLE VrtaniOdjehleni (id INTEGER PRIMARY KEY, prDo REAL NOT NULL, cas REAL NOT NULL,
  aktivni INTEGER NOT NULL DEFAULT 1, inserted DATETIME, insertedFrom TEXT, insertedInComputer TEXT,
  insertedInWindows TEXT);
CREATE TABLE VrtaniKostky (id INTEGER PRIMARY KEY, idVrtaniOdjehleni INTEGER);
CREATE TABLE Skup_Art (R_ID INTEGER PRIMARY KEY, ID_Skup_Poz INTEGER);
CREATE TABLE Artikly (R_ID INTEGER PRIMARY KEY, Cislo_artiklu TEXT, Nazev_artiklu TEXT, ID_Skup_poz INTEGER,
  ID_Mat_Plast_Cele INTEGER);
CREATE TABLE Normy (R_ID INTEGER PRIMARY KEY, ID_Skup_Art INTEGER, Norma_Celkem REAL, Datum_Editace DATETIME,
  Pocitac_Editace TEXT, Uzivatel_Editace TEXT, Uzivatel_Vytvoril TEXT);
CREATE TABLE OBROBKA_TABULE (Nazev TEXT, Delka REAL, Sirka REAL, Alup TEXT, Tloustka REAL, Prumer REAL);
CREATE TABLE OBROBKA_RAM (Nazev TEXT, Delka REAL, Sirka REAL, Alup TEXT, ILD2 TEXT);
CREATE TABLE OBROBKA_POLA (Nazev TEXT, Delka REAL, Sirka REAL, Alup TEXT);

-- ===== 001 editors: milling (frmFrezy/frmFrezaMain write Frezy, frmFrezaEdit reads tb_FREZA) =====
CREATE TABLE typ_fr (ID INTEGER PRIMARY KEY, nazev TEXT NOT NULL);
-- Frezy: inserted and edited by Id, frmFrezy deletes by F_Id (one key under two names); an Id is never
-- reused, as tb_FREZA_FZO keys a cutter's rows by it (id_naz)
CREATE TABLE Frezy (Id INTEGER PRIMARY KEY AUTOINCREMENT, F_Id INTEGER GENERATED ALWAYS AS (Id) VIRTUAL,
  Id_TypFr INTEGER, NazFrezy TEXT NOT NULL, rrHrub REAL, rrHlaz REAL, prebeh_Hrub REAL, prebeh_Hlaz REAL,
  vypoctyDle INTEGER, dTime DATETIME, PcName TEXT, UsrName TEXT, LogName TEXT);
-- only Ef_IdFrezy is in the code; Ef_IdCelek/Ef_Pocet feed the list view below
CREATE TABLE EvidenceFrez (Ef_Id INTEGER PRIMARY KEY, Ef_IdFrezy INTEGER, Ef_IdCelek INTEGER, Ef_Pocet INTEGER);
-- the newest cutter, read right after frmFrezaMain inserted it
CREATE VIEW FrezyKsFk AS SELECT MAX(Id) AS FrezNo FROM Frezy;
CREATE VIEW viewEvidenceFrez AS
  SELECT F.Id AS Id, E.Ef_IdCelek AS C_IdCelek, NULL AS C_Cislo, NULL AS C_Nazev, F.NazFrezy AS F_Nazev,
    NULL AS F_Prumer, NULL AS F_Delka, NULL AS F_Zuby, E.Ef_Pocet AS F_Pocet
  FROM Frezy F LEFT JOIN EvidenceFrez E ON E.Ef_IdFrezy = F.Id;
-- frmFrezaEdit reads under these names the cutter that frmFrezaMain writes to Frezy
CREATE VIEW tb_FREZA AS SELECT Id AS ID, NULL AS vyrobce, NazFrezy AS naz_frezy, vypoctyDle AS VypDle,
  rrHrub AS rr_hrub, rrHlaz AS rr_hlaz, prebeh_Hrub AS prebeh_hrub, prebeh_Hlaz AS prebeh_hlaz, Id_TypFr AS typ_frezy
  FROM Frezy;
CREATE VIEW tb_FREZA_VYROBCE AS SELECT ID AS vyrobce_id, nazev AS vyrobce_naz FROM typ_fr;
CREATE TABLE tb_FREZA_FZO (id INTEGER PRIMARY KEY, id_naz INTEGER NOT NULL, typ_hrubovani REAL,
  typ_odlehcovani INTEGER, konst1 REAL, konst2 REAL, konst3 REAL, konst4 REAL, konst5 REAL, konst6 REAL);
CREATE TABLE tb_FREZA_FZO_PREHLED (id_my INTEGER);

-- ===== frmSeznamModelu (no caller; tables of another product, kept so its plain SQL runs) =====
CREATE TABLE model (id_model INTEGER PRIMARY KEY, kod_modelu TEXT, nazev_modelu TEXT, id_operator INTEGER,
  id_zabal INTEGER, id_karty INTEGER, odstraneno INTEGER NOT NULL DEFAULT 0,
  zaznam_vytvoril DATETIME, stanice_vytvoril TEXT, uzivatel_vytvoril TEXT);
CREATE TABLE operator (id_operator INTEGER PRIMARY KEY, kod_operatora TEXT, jmeno TEXT, prijmeni TEXT,
  id_skupina INTEGER, odstraneno INTEGER NOT NULL DEFAULT 0);
CREATE TABLE lis (id INTEGER PRIMARY KEY, id_model INTEGER, bunka INTEGER, odstraneno INTEGER NOT NULL DEFAULT 0);
CREATE TABLE druh_karty (id_karty INTEGER PRIMARY KEY, nazev TEXT, odstraneno INTEGER NOT NULL DEFAULT 0);


-- ===================================== Seed rows =====================================
-- Lookups the calculations read (no ungated job enters them) and single rows that dialogs read
-- first. Plain common values; times and coefficients are plain starting values to be edited.

INSERT INTO TBL_DEF_HUSTOTA_MATERIALU (ID, MATERIAL, HUSTOTA) VALUES
  (1, 'Ocel', 7.85), (2, 'Nerezová ocel', 7.9), (3, 'Hliník', 2.7), (4, 'Měď', 8.96), (5, 'Mosaz', 8.5);
INSERT INTO tb_CasTryskani (id, Povrch, CasTryskani) VALUES (1, 'Sa 2', 1.5), (2, 'Sa 2½', 2.0), (3, 'Sa 3', 3.0);
-- torch count: cutting and pierce times are multiplied by the coefficient
INSERT INTO TBL_DEF_RADY_KOQ_POCET_HORAKU (ID, POCET_HORAKU, KOQ) VALUES (1, 1, 1.0), (2, 2, 0.5), (3, 3, 0.34);
INSERT INTO zpusob_paleni (id_zpusoby_paleni, nazev_zpusobu_paleni) VALUES (1, 'Kyslíkem'), (2, 'Plazmou'), (3, 'Laserem');
-- thickness mm; cas_paleni (Cas_Pal) min per metre of cut, prubeh_paleni (Propal) min per pierce
INSERT INTO norm_pal (id_zpusoby_paleni, tlouska_mat_od, tlouska_mat_do, cas_paleni, prubeh_paleni) VALUES
  (1, 0, 10, 2.0, 0.3), (1, 10, 30, 3.0, 0.5), (1, 30, 100, 5.0, 1.0),
  (2, 0, 10, 0.5, 0.05), (2, 10, 30, 1.2, 0.1),
  (3, 0, 10, 0.3, 0.02), (3, 10, 25, 1.0, 0.05);
-- kerf mm by thickness (tl_* read by 011, u_tl_* by 007)
INSERT INTO tb_Propal (tl_Mat_Od, tl_Mat_Do, Propal, u_tl_Mat_Od, u_tl_Mat_Do, U_Propal) VALUES
  (0, 10, 2, 0, 10, 2), (10, 30, 3, 10, 30, 3), (30, 100, 4, 30, 100, 4);
-- grinding min per metre by thickness
INSERT INTO pn_brusenie (tl_od, tl_do, cas) VALUES (0, 10, 1.0), (10, 30, 1.5), (30, 100, 2.5);
INSERT INTO NORM_PILA (ID, Pila, Koeficient) VALUES (1, 'Pásová pila', 1.0), (2, 'Kotoučová pila', 0.6);
-- machinability classes: time coefficient 1.26 per class step, 14b = 1
INSERT INTO NormativyObrobitelnost (Id_NormObrab, Vrstva, Koeficient_R) VALUES
  (1, '12b', 1.59), (2, '13b', 1.26), (3, '14b', 1.0), (4, '15b', 0.79);
-- machinability by steel grade for the frmObrob picker (entering rows is behind the licence gate)
INSERT INTO tb_Obrobitelnost (Znacka_oceli, Stav, Pevnost_Mpa_Od, Pevnost_Mpa_Do, Soustruzeni, Frezovani, Brouseni) VALUES
  ('11 373', '.0', 360, 440, '15b', '15b', '14b'), ('12 050', '.1', 530, 680, '14b', '14b', '14b'),
  ('14 220', '.3', 500, 640, '13b', '13b', '13b');
INSERT INTO tb_ProfilyS (Id, Profil) VALUES (1, 'IPE'), (2, 'HEA'), (3, 'UPN');
-- Hm1M kg/m at 7.85, Plocha m2 per metre, Prorez mm per cut, CasRez min per cut
INSERT INTO tb_Profily (Id, IdProfil, Oznaceni, Hm1M, Plocha, Prorez, CasRez) VALUES
  (1, 1, 'IPE 100', 8.1, 0.4, 3, 1.5), (2, 1, 'IPE 120', 10.4, 0.475, 3, 1.8), (3, 1, 'IPE 140', 12.9, 0.551, 3, 2.1),
  (4, 2, 'HEA 100', 16.7, 0.561, 3, 2.2), (5, 2, 'HEA 120', 19.9, 0.677, 3, 2.6),
  (6, 3, 'UPN 100', 10.6, 0.372, 3, 1.6), (7, 3, 'UPN 120', 13.4, 0.434, 3, 1.9);
-- row order is the shape code: 1 flat bar, 2 tube, 3 round bar, 4 hexagon
INSERT INTO tb_ProfilyOst (Id, ProfileName) VALUES (1, 'PLO'), (2, 'TRKR'), (3, 'KR'), (4, '6HR');
-- kerf mm and sawing min per cut by dimension mm
INSERT INTO tb_Prorez (tl_Mat_Od, tl_Mat_Do, Prorez) VALUES (0, 50, 2), (50, 200, 3), (200, 1000, 4);
INSERT INTO tb_Rezani (tl_Mat_Od, tl_Mat_Do, Cas) VALUES (0, 50, 1.0), (50, 100, 2.0), (100, 200, 4.0), (200, 1000, 8.0);
-- tube factors on the solid-bar sawing time: thin wall (T), thick wall (S)
INSERT INTO tb_RezOst (id, RezTrubkyT, RezTrubkyS) VALUES (1, 0.4, 0.7);
INSERT INTO tb_Zpusobsvarovani (Id, ZpusobSvarovani) VALUES (1, 'MAG (135)'), (2, 'Ruční obloukové (111)');
-- Cas min per metre of weld, kg_m filler metal kg per metre
INSERT INTO tb_Svar (ID, id_Zpusobsvarovani, TypSvaru, Cas, kg_m) VALUES
  (1, 1, 'Koutový a3', 1.5, 0.3), (2, 1, 'Koutový a4', 3.0, 0.14), (3, 1, 'Koutový a5', 4.5, 0.22),
  (4, 2, 'Koutový a3', 4.0, 0.09), (5, 2, 'Koutový a4', 6.0, 0.14);
INSERT INTO tb_SvarOst (id, SvarPlochy, SvarPredehrev, Kratky, Svisly) VALUES (1, 1.1, 1.2, 1.3, 1.5);
-- FormatEn is a .NET numeric format; 011 preselects the third row
INSERT INTO tb_Format (Id, FormatCz, FormatEn) VALUES
  (1, '0', '0'), (2, '0,0', '0.0'), (3, '0,00', '0.00'), (4, '0,000', '0.000');

-- ISO 286 limit deviations (µm) for nominal sizes up to 500 mm: h6 h7 h8 g6 f7 (shafts), H6 H7 H8 (holes).
-- Ranges are inserted in ascending order, so a size on a range boundary finds the lower range first.
WITH r (ODR, DOR, IT6, IT7, IT8, g, f) AS (VALUES
  (0, 3, 6, 10, 14, -2, -6), (3, 6, 8, 12, 18, -4, -10), (6, 10, 9, 15, 22, -5, -13),
  (10, 18, 11, 18, 27, -6, -16), (18, 30, 13, 21, 33, -7, -20), (30, 50, 16, 25, 39, -9, -25),
  (50, 80, 19, 30, 46, -10, -30), (80, 120, 22, 35, 54, -12, -36), (120, 180, 25, 40, 63, -14, -43),
  (180, 250, 29, 46, 72, -15, -50), (250, 315, 32, 52, 81, -17, -56), (315, 400, 36, 57, 89, -18, -62),
  (400, 500, 40, 63, 97, -20, -68))
INSERT INTO tb_Tolerance (Typ, Pismeno, Cislo, ODR, DOR, HMU, DMU)
  SELECT 'H', 'h', 6, ODR, DOR, 0, -IT6 FROM r
  UNION ALL SELECT 'H', 'h', 7, ODR, DOR, 0, -IT7 FROM r
  UNION ALL SELECT 'H', 'h', 8, ODR, DOR, 0, -IT8 FROM r
  UNION ALL SELECT 'H', 'g', 6, ODR, DOR, g, g - IT6 FROM r
  UNION ALL SELECT 'H', 'f', 7, ODR, DOR, f, f - IT7 FROM r
  UNION ALL SELECT 'D', 'H', 6, ODR, DOR, IT6, 0 FROM r
  UNION ALL SELECT 'D', 'H', 7, ODR, DOR, IT7, 0 FROM r
  UNION ALL SELECT 'D', 'H', 8, ODR, DOR, IT8, 0 FROM r;
INSERT INTO tb_Tol_VybrUloz (Typ, Popis, dira, hridel, Prefer, Pouziti) VALUES
  ('Jednotná díra', 'Uložení s vůlí', 'H7', 'g6', 1, 'Přesné otočné a posuvné spoje, např. vřetena, posuvná kola'),
  ('Jednotná díra', 'Uložení s vůlí', 'H7', 'h6', 1, 'Posuvné spoje a středění dílů bez vůle při montáži'),
  ('Jednotná díra', 'Uložení s vůlí', 'H8', 'f7', 1, 'Otočné spoje s běžnou vůlí, kluzná ložiska'),
  ('Jednotná díra', 'Uložení s vůlí', 'H8', 'h7', 0, 'Posuvné spoje s menší přesností'),
  ('Jednotný hřídel', 'Uložení s vůlí', 'H7', 'h6', 1, 'Posuvné spoje a středění dílů bez vůle při montáži');

-- single rows that the settings dialogs read with Rows[0] (values left for the user)
INSERT INTO TPV_Konst_Parametry (Idecko) VALUES (1);
INSERT INTO LG_K_Normativy_Stehovani_Koeficienty (ID) VALUES (1);
INSERT INTO T_SoustrOst (Id) VALUES ('DPV');
INSERT INTO T_SoustrOst (Id) VALUES ('P');
INSERT INTO Vrtani (BorderID) VALUES (1);
INSERT INTO VrtaniRozmer (BorderID) VALUES (1);
-- ID 1 is the configuration machine that frmSoustruzeniEdit refuses to delete
INSERT INTO TAB_SOUSTRUZNE_STROJE (ID, ST_NAZEV) VALUES (1, 'Konfigurační stroj');
-- frmProfily's Load needs one profile group in its combo
INSERT INTO Profily (id, Nazev, Poradi) VALUES (1, 'Profily', 1);
-- cutter types: IDs 1..n without gaps, index 1 is the face mill
INSERT INTO typ_fr (ID, nazev) VALUES (1, 'Válcová fréza'), (2, 'Čelní fréza');
