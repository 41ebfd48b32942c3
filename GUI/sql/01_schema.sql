-- Paieškos lango klasifikatorių lentelės ir rodiniai (stulpeliai ir jų tvarka kaip Dataset1).
-- SQL, kurį priima ir SQL Server, ir SQLite; paketai atskirti GO eilutėmis.

CREATE TABLE Saltinis (SaltKodas INT NOT NULL PRIMARY KEY, SaltSantr NVARCHAR(20) NULL, SaltPav NVARCHAR(200) NULL, SaltBiblio NVARCHAR(1000) NULL, ReiksmSkl INT NULL);
CREATE TABLE Kalba (KlbKodas INT NOT NULL PRIMARY KEY, KlbSantr NVARCHAR(20) NULL, KlbPavad NVARCHAR(50) NULL);
CREATE TABLE Z_SALTINIS_KALBA (SaltKodas INT NOT NULL, KlbKodas INT NOT NULL);
CREATE TABLE Kirciuotes (kirckodas INT NOT NULL PRIMARY KEY, kircpavad NVARCHAR(50) NULL, tvarka INT NULL);
CREATE TABLE Z_SALTINIS_KIRCIUOTES (saltkodas INT NOT NULL, kirckodas INT NOT NULL);
CREATE TABLE Sritis (SrKodas INT NOT NULL PRIMARY KEY, SritisTrump NVARCHAR(20) NULL, SritisIlg NVARCHAR(100) NULL);
CREATE TABLE Z_SALTINIS_SRITIS (SaltKodas INT NOT NULL, SrKodas INT NOT NULL);
CREATE TABLE Tinkamumas (TinKodas INT NOT NULL PRIMARY KEY, TinTrump NVARCHAR(20) NULL, TinKateg NVARCHAR(100) NULL, TinPozymis INT NULL);
CREATE TABLE Z_SALTINIS_TINKAMUMAS (SaltKodas INT NOT NULL, TinKodas INT NOT NULL);
CREATE TABLE Z_CHBOX (IDchBoxActive INT NOT NULL, IDchBoxPossible INT NOT NULL, paieskosNr INT NOT NULL);
CREATE TABLE NuorZymos (NuorZyma TINYINT NOT NULL PRIMARY KEY, ZymPavad NVARCHAR(50) NULL);
CREATE TABLE KilmesKlb (klbKodas INT NOT NULL PRIMARY KEY, kilmklb NVARCHAR(50) NULL);
-- Šaltinio terminų kilmės kalbos; paieškos langas jas skaito per rodinį zv_saltinis_kilmes_kalba.
CREATE TABLE Z_SALTINIS_KILMES_KALBA (SaltKodas INT NOT NULL, klbKodas INT NOT NULL);
CREATE TABLE sistema (SistKodas INT NOT NULL PRIMARY KEY, SistPav NVARCHAR(200) NULL);
CREATE TABLE Nuorodos (NuorPoz NVARCHAR(10) NOT NULL PRIMARY KEY, Nuoroda NVARCHAR(100) NULL);
GO
CREATE VIEW zv_sritis_unikali AS SELECT DISTINCT SrKodas, SritisIlg FROM Sritis;
GO
CREATE VIEW zv_saltinis_kilmes_kalba AS SELECT DISTINCT SaltKodas, klbKodas FROM Z_SALTINIS_KILMES_KALBA;
GO
