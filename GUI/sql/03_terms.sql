-- Terminų lentelės ir pavyzdiniai terminai, kuriuos skaito procedūra zp_uzklausa_2.
-- Terminas: viena eilutė kiekvienai termino reikšmei; stulpeliai TrmKodas..rk_poz eina kaip
-- rezultato lentelės Table stulpeliai 1..24, po jų KilmKlbKodas (KilmesKlb) ir KircKodas (Kirciuotes).
-- grp: 1 gimininis, 2 rūšinis, 3 porūšinis terminas lizde (lizdKodas).

CREATE TABLE Terminas (TrmKodas INT NOT NULL PRIMARY KEY, lizdKodas INT NOT NULL, TrmPavad NVARCHAR(200) NOT NULL, HomNr TINYINT NOT NULL, Kirciuote NVARCHAR(50) NULL, Gimine NVARCHAR(20) NULL, Skaicius NVARCHAR(20) NULL, Pavadinimas NVARCHAR(200) NULL, Santrumpa NVARCHAR(50) NULL, TinKodas INT NULL, Kilme NVARCHAR(200) NULL, SrKodas INT NULL, SistKodas INT NULL, TrmReiksmNr TINYINT NOT NULL, SaltKodas INT NOT NULL, Pastaba NVARCHAR(500) NULL, Formule NVARCHAR(200) NULL, KitiPateikiniai NVARCHAR(500) NULL, TrmPavadK NVARCHAR(200) NULL, SaltVieta NVARCHAR(50) NULL, KitaInfo NVARCHAR(200) NULL, HomReiksmNr INT NULL, grp INT NOT NULL, rk_poz TINYINT NULL, KilmKlbKodas INT NULL, KircKodas INT NULL);
CREATE TABLE TrmApibreztis (TrmKodas INT NOT NULL, ApibrTekstas NVARCHAR(1000) NULL, ApibrTesinys NVARCHAR(1000) NULL, ApibrTipas TINYINT NOT NULL, klbKodas INT NULL);
CREATE TABLE TrmSimbolis (TrmKodas INT NOT NULL, Simbolis NVARCHAR(50) NOT NULL);
-- NuorZyma: 1 forma, 2 sinonimas, 3 variantas; NuorPoz: raktas į Nuorodos; NuorTrmKodas: nurodomas terminas.
CREATE TABLE TrmNuoroda (TrmKodas INT NOT NULL, NuorTekstas NVARCHAR(200) NOT NULL, NuorZyma TINYINT NOT NULL, NuorPoz NVARCHAR(10) NOT NULL, NuorTrmKodas INT NULL, Papildymas NVARCHAR(200) NULL);
CREATE TABLE TrmAtitikmuo (TrmKodas INT NOT NULL, AtitKodas INT NOT NULL PRIMARY KEY, klbKodas INT NOT NULL, Atitikmuo NVARCHAR(200) NOT NULL, Gimine NVARCHAR(20) NULL, Skaicius NVARCHAR(20) NULL, Papildymas NVARCHAR(200) NULL, Santrumpa NVARCHAR(50) NULL);
CREATE TABLE TrmSantrumpa (TrmKodas INT NOT NULL, klbKodas INT NOT NULL, Santrumpa NVARCHAR(50) NOT NULL);

INSERT INTO Terminas VALUES
(401,40,'varža',0,'4','mot.',NULL,NULL,NULL,1,NULL,5,1,1,1,NULL,'R = U / I',NULL,'varža','p. 310',NULL,NULL,1,0,NULL,4),
(402,40,'aktyvioji varža',0,NULL,'mot.',NULL,NULL,NULL,1,NULL,3,NULL,1,1,'Vartojama kintamosios srovės grandinėms.',NULL,NULL,'aktyvioji varža','p. 12',NULL,NULL,2,0,NULL,NULL),
(403,41,'elektros tinklas',0,NULL,'vyr.',NULL,NULL,NULL,2,NULL,3,NULL,1,1,NULL,NULL,NULL,'elektros tinklas','p. 95',NULL,NULL,1,0,NULL,NULL),
(404,42,'rezistorius',0,'2','vyr.',NULL,NULL,NULL,2,'lot. resistere – priešintis',3,NULL,1,1,NULL,NULL,'Schemose žymimas stačiakampiu.','rezistorius','p. 287',NULL,NULL,1,0,1,2),
(101,10,'tinklas',0,'2','vyr.',NULL,NULL,NULL,1,NULL,1,NULL,1,2,NULL,NULL,NULL,'tinklas','p. 401',NULL,NULL,1,0,NULL,2),
(102,10,'kompiuterių tinklas',0,NULL,'vyr.',NULL,NULL,NULL,1,NULL,1,NULL,1,2,NULL,NULL,NULL,'kompiuterių tinklas','p. 190',NULL,NULL,2,0,NULL,NULL),
(103,10,'vietinis tinklas',0,NULL,'vyr.',NULL,NULL,'VT',1,NULL,1,NULL,1,2,NULL,NULL,NULL,'vietinis tinklas','p. 470',NULL,NULL,2,0,NULL,NULL),
(104,10,'belaidis vietinis tinklas',0,NULL,'vyr.',NULL,NULL,'BVT',1,NULL,1,NULL,1,2,NULL,NULL,NULL,'belaidis vietinis tinklas','p. 33',NULL,NULL,3,0,NULL,NULL),
(105,10,'lokalusis tinklas',0,NULL,'vyr.',NULL,NULL,NULL,3,NULL,1,NULL,1,2,'Vartotinas terminas – vietinis tinklas.',NULL,NULL,'lokalusis tinklas','p. 215',NULL,NULL,2,0,NULL,NULL),
(107,10,'skaičiavimo tinklas',0,NULL,'vyr.',NULL,NULL,NULL,3,NULL,1,NULL,1,2,NULL,NULL,NULL,'skaičiavimo tinklas','p. 380',NULL,NULL,2,0,NULL,NULL),
(108,11,'topologija',0,'1','mot.',NULL,NULL,NULL,1,'gr. topos – vieta + logos – mokslas',4,NULL,1,2,NULL,NULL,NULL,'topologija','p. 430',NULL,NULL,1,0,2,1),
(109,11,'topologija',0,'1','mot.',NULL,NULL,NULL,1,'gr. topos – vieta + logos – mokslas',1,2,2,2,NULL,NULL,NULL,'topologija','p. 430',NULL,NULL,1,0,2,1),
(110,11,'tinklinė topologija',0,'3','mot.',NULL,NULL,NULL,1,NULL,1,NULL,1,2,NULL,NULL,NULL,'tinklinė topologija','p. 402',NULL,NULL,2,0,NULL,3),
(111,12,'raktas',1,'4','vyr.',NULL,NULL,NULL,1,NULL,1,NULL,1,2,NULL,NULL,NULL,'raktas (1)','p. 350',NULL,0,1,0,NULL,4),
(112,13,'raktas',2,'4','vyr.',NULL,NULL,NULL,1,NULL,1,NULL,1,2,NULL,NULL,NULL,'raktas (2)','p. 351',NULL,0,1,0,NULL,4),
(201,20,'tinklas',0,'2','vyr.',NULL,NULL,NULL,1,NULL,2,NULL,1,3,NULL,NULL,NULL,'tinklas','p. 250',NULL,NULL,1,1,NULL,2),
(202,20,'tinklas',0,'2','vyr.',NULL,NULL,NULL,2,NULL,2,NULL,2,3,NULL,NULL,NULL,'tinklas','p. 251',NULL,NULL,1,1,NULL,2),
(203,20,'judriojo ryšio tinklas',0,NULL,'vyr.',NULL,NULL,NULL,1,NULL,2,NULL,1,3,NULL,NULL,NULL,'judriojo ryšio tinklas','p. 98',NULL,NULL,2,0,NULL,NULL),
(204,20,'mobiliojo ryšio tinklas',0,NULL,'vyr.',NULL,NULL,NULL,4,NULL,2,NULL,1,3,NULL,NULL,NULL,'mobiliojo ryšio tinklas','p. 140',NULL,NULL,2,0,NULL,NULL),
(205,21,'modemas',0,'2','vyr.',NULL,NULL,NULL,1,'angl. modem < modulator-demodulator',1,2,1,3,NULL,NULL,NULL,'modemas','p. 142',NULL,NULL,1,0,3,2),
(206,22,'decibelas',0,'3','vyr.',NULL,NULL,NULL,1,'pranc. déci- + A. G. Bell',2,1,1,3,NULL,'L = 10 lg (P2 / P1)',NULL,'decibelas','p. 61',NULL,NULL,1,0,4,3);
INSERT INTO TrmApibreztis VALUES
(401,'Dydis, apibūdinantis laidininko priešinimąsi elektros srovei.',NULL,1,1),
(401,'Opposition of a conductor to the flow of electric current.',NULL,2,2),
(402,'Varžos dalis, dėl kurios elektros energija virsta šiluma.',NULL,1,1),
(403,'Elektros energijos perdavimo ir skirstymo linijų bei pastočių visuma.',NULL,1,1),
(403,'Gesamtheit der Leitungen zur Übertragung elektrischer Energie.',NULL,2,3),
(404,'Elektronikos elementas, kurio pagrindinė savybė yra varža.',NULL,1,1),
(101,'Ryšio linijomis sujungtų kompiuterių ir kitų įrenginių visuma.',NULL,1,1),
(101,'A set of computers and other devices connected by communication links.',NULL,2,2),
(101,'Ensemble d''ordinateurs reliés entre eux.',NULL,2,5),
(102,'Tinklas, kurio mazgai yra kompiuteriai.',NULL,1,1),
(103,'Tinklas, jungiantis kompiuterius nedidelėje teritorijoje, pvz., pastate.',NULL,1,1),
(103,'A network that connects computers within a limited area.',NULL,2,2),
(104,'Vietinis tinklas, kurio mazgai jungiami radijo ryšiu.',NULL,1,1),
(108,'Matematikos šaka, tirianti figūrų savybes, nekintančias tolydžiai deformuojant.',NULL,1,1),
(109,'Tinklo mazgų ir jungčių išdėstymo schema.',NULL,1,1),
(110,'Topologija, kai kiekvienas tinklo mazgas sujungtas su keliais kitais mazgais.',NULL,1,1),
(111,'Slaptas parametras, naudojamas duomenims šifruoti ir iššifruoti.',NULL,1,1),
(112,'Laukas, kurio reikšmė vienareikšmiškai identifikuoja duomenų bazės įrašą.',NULL,1,1),
(201,'Ryšio linijomis sujungtų stočių ir mazgų visuma.',NULL,1,1),
(201,'Gesamtheit der durch Leitungen verbundenen Stationen.',NULL,2,3),
(202,'Laidų pynė, ekranuojanti kabelio laidininkus.',NULL,1,1),
(203,'Tinklas, teikiantis ryšio paslaugas judantiems abonentams.',NULL,1,1),
(205,'Įrenginys, moduliuojantis ir demoduliuojantis signalus duomenims perduoti ryšio linija.',NULL,1,1),
(206,'Santykinis logaritminis dydžių santykio matavimo vienetas, lygus dešimtadaliui belo.',NULL,1,1);
INSERT INTO TrmSimbolis VALUES
(401,'R'),(404,'R'),(206,'dB');
INSERT INTO TrmNuoroda VALUES
(102,'skaičiavimo tinklas',2,'r',107,NULL),
(103,'lokalusis tinklas',3,'v',105,NULL),
(104,'bevielis vietinis tinklas',2,'p',NULL,'(šnek.)'),
(402,'rezistyvioji varža',2,'p',NULL,NULL),
(403,'elektros tinklai',1,'f',NULL,NULL),
(203,'mobiliojo ryšio tinklas',3,'v',204,NULL);
INSERT INTO TrmAtitikmuo VALUES
(401,1,2,'resistance',NULL,NULL,NULL,NULL),
(401,2,3,'Widerstand','m',NULL,NULL,NULL),
(402,3,2,'active resistance',NULL,NULL,NULL,NULL),
(403,4,2,'power grid',NULL,NULL,NULL,NULL),
(403,5,3,'Stromnetz','n',NULL,NULL,NULL),
(404,6,2,'resistor',NULL,NULL,NULL,NULL),
(404,7,3,'Widerstand','m',NULL,NULL,NULL),
(101,8,2,'network',NULL,NULL,NULL,NULL),
(101,9,5,'réseau','m',NULL,NULL,NULL),
(102,10,2,'computer network',NULL,NULL,NULL,NULL),
(102,11,5,'réseau informatique','m',NULL,NULL,NULL),
(103,12,2,'local area network',NULL,NULL,NULL,'LAN'),
(103,13,5,'réseau local','m',NULL,NULL,'RLE'),
(104,14,2,'wireless local area network',NULL,NULL,NULL,'WLAN'),
(108,15,2,'topology',NULL,NULL,NULL,NULL),
(108,16,5,'topologie','f',NULL,NULL,NULL),
(109,17,2,'topology',NULL,NULL,NULL,NULL),
(110,18,2,'mesh topology',NULL,NULL,NULL,NULL),
(110,19,5,'topologie maillée','f',NULL,NULL,NULL),
(111,20,2,'key',NULL,NULL,NULL,NULL),
(111,21,5,'clé','f',NULL,NULL,NULL),
(112,22,2,'key',NULL,NULL,NULL,NULL),
(201,23,2,'network',NULL,NULL,NULL,NULL),
(201,24,3,'Netz','n',NULL,NULL,NULL),
(203,25,2,'mobile network',NULL,NULL,NULL,NULL),
(203,26,3,'Mobilfunknetz','n',NULL,NULL,NULL),
(205,27,2,'modem',NULL,NULL,NULL,NULL),
(205,28,3,'Modem','n',NULL,NULL,NULL),
(206,29,2,'decibel',NULL,NULL,NULL,NULL),
(206,30,3,'Dezibel','n',NULL,NULL,NULL),
(206,31,5,'décibel','m',NULL,NULL,NULL);
INSERT INTO TrmSantrumpa VALUES
(103,2,'LAN'),(103,5,'RLE'),(104,2,'WLAN');
