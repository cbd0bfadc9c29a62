-- Schema of the save database: Db_TPV/<fce.dbSaveName()> (file "_845109233", no extension).
-- Saved calculations of 007/008/010 (listed by frmLoad) and the tolerance history of 009.

-- Typ is 'Paleni', 'Profily' or 'Svarovani'; a new head's Id is read back with MAX(id)
CREATE TABLE tb_SaveHead (Id INTEGER PRIMARY KEY, Typ TEXT NOT NULL, Cis_Zak TEXT, Cis_Vykr TEXT, Nazev TEXT,
  Poznamka TEXT, MachineName TEXT, UserName TEXT, LogonName TEXT, Datum DATETIME,
  H_Col1 TEXT, H_Col2 TEXT, H_Col3 TEXT, H_Col4 TEXT, H_Col5 TEXT,
  H_Col6 TEXT, H_Col7 TEXT, H_Col8 TEXT, H_Col9 TEXT, H_Col10 TEXT);
-- one row per grid row; colN holds "gridColumnName@value" (Profily 20, Paleni 17, Svarovani 10 columns)
CREATE TABLE tb_SaveGrid (fk_Head INTEGER NOT NULL,
  col1 TEXT, col2 TEXT, col3 TEXT, col4 TEXT, col5 TEXT, col6 TEXT, col7 TEXT, col8 TEXT, col9 TEXT, col10 TEXT,
  col11 TEXT, col12 TEXT, col13 TEXT, col14 TEXT, col15 TEXT, col16 TEXT, col17 TEXT, col18 TEXT, col19 TEXT,
  col20 TEXT);

CREATE TABLE tb_ToleranceHistorie (Id INTEGER PRIMARY KEY, Rozmer REAL, TolPoleD TEXT, TolPoleH TEXT,
  HorTolD TEXT, HorTolH TEXT, DolTolD TEXT, DolTolH TEXT,
  HorMezRozD TEXT, HorMezRozH TEXT, DolMezRozD TEXT, DolMezRozH TEXT,
  Datum DATETIME, MachineName TEXT, UserName TEXT, LogonName TEXT);

