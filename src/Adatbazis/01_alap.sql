-- 01_alap.sql: közös objektumok (mentett lekérdezések, definíciós táblák, törzstáblák, adatlapok, mintaintézmény)

-- Mentett paraméteres lekérdezések
CREATE TABLE MSysQueries (Name TEXT PRIMARY KEY COLLATE NOCASE, SQL TEXT);

-- Mentés adatai
CREATE TABLE Mentve (int_id INT, ver TEXT, ver_wtb TEXT, Tipus SMALLINT, Ido DATETIME);
INSERT INTO Mentve (int_id, ver, ver_wtb, Tipus) VALUES (10510000, '12.0.0.0', '12.0.0', 1);

-- Táblák definíciója
CREATE TABLE def_Tablak (ID INTEGER PRIMARY KEY, TablaNev TEXT COLLATE NOCASE, TablaSzerkezet SMALLINT, LapTipKod SMALLINT, OsszSorrend SMALLINT, Oszlopok SMALLINT, FixSor SMALLINT);
INSERT INTO def_Tablak VALUES
 (1, 'mentve', 5, 0, 0, 0, 0),
 (2, 'sta1kar', 1, 1, 0, 0, 0),
 (3, 'sta2kar', 1, 2, 0, 0, 0),
 (4, 'sta3kep', 1, 3, 0, 0, 0),
 (5, 'sta4tag', 1, 4, 0, 0, 0),
 (6, 'sta4tagokl', 1, 5, 0, 0, 0),
 (7, 'intezmenyek', 6, 0, 0, 0, 0),
 (11, 'a03t17', 1, 3, 0, 10, 2),
 (12, 'a03t19', 1, 3, 0, 16, 2),
 (13, 'a03t20', 1, 3, 0, 10, 2),
 (21, 'a04t01', 1, 4, 0, 38, 0),
 (22, 'a04t01_ö', 2, 4, 1, 38, 8),
 (23, 'a04t02', 1, 4, 0, 14, 0),
 (24, 'a04t02_ö', 2, 4, 2, 14, 7),
 (25, 'a04t03', 2, 4, 3, 21, 3),
 (26, 'a04t10', 1, 4, 0, 5, 1),
 (27, 'a04t40', 1, 4, 0, 12, 1),
 (28, 'a04t41', 1, 4, 0, 12, 1);

-- Képlettel számolt mezők és az űrlapok cellatípusai
CREATE TABLE def_CalcMezok (TablaNev TEXT COLLATE NOCASE, Mezo TEXT, Keplet TEXT, OszlopCalc BIT, MezoSorrend SMALLINT);
CREATE TABLE def_CellaTipusok (UrlapNev TEXT COLLATE NOCASE, VezElemNev TEXT COLLATE NOCASE, CellaTipus SMALLINT);

-- Intézmények (az utolsó 4 jegy az intézményi egység)
CREATE TABLE Intezmenyek (Azonosito INT PRIMARY KEY, Rovid_nev TEXT, Nev TEXT, UtolagFelvett BIT NOT NULL DEFAULT 0);
INSERT INTO Intezmenyek (Azonosito, Rovid_nev, Nev, UtolagFelvett) VALUES
 (10510000, 'ELTE', 'Eötvös Loránd Tudományegyetem', 0),
 (10510001, 'ELTE BTK', 'Eötvös Loránd Tudományegyetem Bölcsészettudományi Kar', 0),
 (10510002, 'ELTE BTK Budapest', 'Eötvös Loránd Tudományegyetem Bölcsészettudományi Kar, Budapest, Múzeum krt.', 1),
 (10520000, 'BME', 'Budapesti Műszaki és Gazdaságtudományi Egyetem', 0),
 (10530000, 'DE', 'Debreceni Egyetem', 0),
 (10540000, 'SZTE', 'Szegedi Tudományegyetem', 0),
 (10550000, 'PTE', 'Pécsi Tudományegyetem', 0),
 (10560000, 'ME', 'Miskolci Egyetem', 0),
 (10570000, 'EKF', 'Eszterházy Károly Főiskola', 0),
 (10580000, 'NYF', 'Nyíregyházi Főiskola', 0);

-- Adatlapok
CREATE TABLE sta1kar (int_id INT NOT NULL, l_id INT PRIMARY KEY, kapcs1 INT NOT NULL DEFAULT 0, Ellenorizve BIT NOT NULL DEFAULT 0, Hiba BIT NOT NULL DEFAULT 0);
CREATE TABLE sta2kar (int_id INT NOT NULL, l_id INT PRIMARY KEY, kapcs1 INT NOT NULL DEFAULT 0, Ellenorizve BIT NOT NULL DEFAULT 0, Hiba BIT NOT NULL DEFAULT 0, a02g01c01 INT);
CREATE TABLE sta3kep (int_id INT NOT NULL, l_id INT PRIMARY KEY, kapcs1 INT NOT NULL DEFAULT 0, Ellenorizve BIT NOT NULL DEFAULT 0, Hiba BIT NOT NULL DEFAULT 0, a03g01c01 INT, a03g02c01 INT);
CREATE TABLE sta4tag (int_id INT NOT NULL, l_id INT PRIMARY KEY, kapcs1 INT NOT NULL DEFAULT 0, Ellenorizve BIT NOT NULL DEFAULT 0, Hiba BIT NOT NULL DEFAULT 0, a04g01c01 INT, a04g01c02 INT, a04g02c01 INT);
CREATE TABLE sta4tagokl (int_id INT NOT NULL, l_id INT PRIMARY KEY, kapcs1 INT NOT NULL DEFAULT 0, Ellenorizve BIT NOT NULL DEFAULT 0, Hiba BIT NOT NULL DEFAULT 0);

-- Lajstrom: az összes adatlap egy listában
CREATE VIEW LajstromUnion AS
 SELECT int_id, l_id, kapcs1, 'sta1kar' AS LapTipNev, int_id AS Azonosito, Ellenorizve, Hiba FROM sta1kar
 UNION ALL SELECT int_id, l_id, kapcs1, 'sta2kar', a02g01c01, Ellenorizve, Hiba FROM sta2kar
 UNION ALL SELECT int_id, l_id, kapcs1, 'sta3kep', a03g02c01, Ellenorizve, Hiba FROM sta3kep
 UNION ALL SELECT int_id, l_id, kapcs1, 'sta4tag', a04g01c01, Ellenorizve, Hiba FROM sta4tag
 UNION ALL SELECT int_id, l_id, kapcs1, 'sta4tagokl', (SELECT t.a04g02c01 FROM sta4tag t WHERE t.l_id = o.kapcs1), Ellenorizve, Hiba FROM sta4tagokl o;
CREATE VIEW ne_LajstromMaxLapID AS SELECT IFNULL(MAX(l_id), 0) AS MaxLapID FROM LajstromUnion;

-- Települések
CREATE TABLE Telepulesek (Telepules_nev TEXT PRIMARY KEY COLLATE NOCASE, Megye TEXT);
INSERT INTO Telepulesek VALUES
 ('Baja', 'Bács-Kiskun'), ('Budapest', 'Budapest'), ('Debrecen', 'Hajdú-Bihar'), ('Eger', 'Heves'),
 ('Esztergom', 'Komárom-Esztergom'), ('Gödöllő', 'Pest'), ('Győr', 'Győr-Moson-Sopron'), ('Jászberény', 'Jász-Nagykun-Szolnok'),
 ('Kaposvár', 'Somogy'), ('Kecskemét', 'Bács-Kiskun'), ('Miskolc', 'Borsod-Abaúj-Zemplén'), ('Nyíregyháza', 'Szabolcs-Szatmár-Bereg'),
 ('Pécs', 'Baranya'), ('Sopron', 'Győr-Moson-Sopron'), ('Szeged', 'Csongrád'), ('Székesfehérvár', 'Fejér'),
 ('Szekszárd', 'Tolna'), ('Szolnok', 'Jász-Nagykun-Szolnok'), ('Szombathely', 'Vas'), ('Vác', 'Pest'), ('Veszprém', 'Veszprém');

-- Országok (OECD/ISO numerikus kód; 348 = Magyarország)
CREATE TABLE Orszagok (OECDKod INT PRIMARY KEY, OrszagNev TEXT, ISOKod TEXT);
INSERT INTO Orszagok VALUES
 (348, 'Magyarország', 'HU'), (40, 'Ausztria', 'AT'), (703, 'Szlovákia', 'SK'), (642, 'Románia', 'RO'),
 (688, 'Szerbia', 'RS'), (804, 'Ukrajna', 'UA'), (191, 'Horvátország', 'HR'), (705, 'Szlovénia', 'SI'),
 (276, 'Németország', 'DE'), (250, 'Franciaország', 'FR'), (826, 'Egyesült Királyság', 'GB'), (380, 'Olaszország', 'IT'),
 (724, 'Spanyolország', 'ES'), (616, 'Lengyelország', 'PL'), (203, 'Csehország', 'CZ'), (752, 'Svédország', 'SE'),
 (578, 'Norvégia', 'NO'), (246, 'Finnország', 'FI'), (643, 'Oroszország', 'RU'), (792, 'Törökország', 'TR'),
 (364, 'Irán', 'IR'), (376, 'Izrael', 'IL'), (156, 'Kína', 'CN'), (392, 'Japán', 'JP'),
 (840, 'Amerikai Egyesült Államok', 'US'), (124, 'Kanada', 'CA');

-- Képzés típusok (<=1: egy sor, >1: sorpár)
CREATE TABLE KepzesTipusok (Azonosito INT PRIMARY KEY, Megnevezes TEXT);
INSERT INTO KepzesTipusok VALUES (-1, '-'), (1, 'Egyszakos képzés'), (2, 'Kétszakos képzés (szakpár)'), (3, 'Tanárképzés szakpárban');

-- Képzési szintek (RovNev = Szakok.KepzesSzint; TablaOszlopKod 1..7 a szint oszlopa az összesítőkben, 8 = PhD)
CREATE TABLE KepzesSzintek (Azonosito INT PRIMARY KEY, RovNev TEXT COLLATE NOCASE, Megnevezes TEXT, TablaOszlopKod INT NOT NULL DEFAULT 0);
INSERT INTO KepzesSzintek VALUES
 (-1, '-', 'Nincs megadva', 0),
 (1, 'b', 'Felsőfokú szakképzés', 1),
 (2, 'f', 'Főiskolai képzés', 2),
 (3, 'e', 'Egyetemi képzés', 3),
 (4, 's', 'Szakirányú továbbképzés', 7),
 (5, 'p', 'Doktori (PhD/DLA) képzés', 8),
 (7, 'a', 'Alapképzés', 4),
 (8, 'm', 'Mesterképzés', 5),
 (9, 'o', 'Osztatlan képzés', 6);
CREATE VIEW ne_KepzSzintSorrend AS SELECT Azonosito, RovNev, Megnevezes, TablaOszlopKod FROM KepzesSzintek WHERE TablaOszlopKod BETWEEN 1 AND 7 ORDER BY Azonosito;

-- Nyelvek (18 = magyar; Kepzesi: lehet képzési nyelv)
CREATE TABLE IdegenNyelvek (Azonosito INT PRIMARY KEY, Megnevezes TEXT, Kepzesi BIT NOT NULL DEFAULT 0);
INSERT INTO IdegenNyelvek VALUES
 (-1, '-', 0), (1, 'Angol', 1), (2, 'Arab', 0), (3, 'Bolgár', 0), (4, 'Cseh', 0), (5, 'Dán', 0),
 (6, 'Eszperantó', 0), (7, 'Finn', 0), (8, 'Francia', 1), (9, 'Görög', 0), (10, 'Héber', 0), (11, 'Holland', 0),
 (12, 'Horvát', 0), (13, 'Japán', 0), (14, 'Kínai', 0), (15, 'Latin', 0), (16, 'Lengyel', 0), (17, 'Lovári', 0),
 (18, 'Magyar', 1), (19, 'Német', 1), (20, 'Norvég', 0), (21, 'Olasz', 1), (22, 'Orosz', 1), (23, 'Portugál', 0),
 (24, 'Román', 0), (25, 'Spanyol', 1), (26, 'Svéd', 0), (27, 'Szerb', 0), (28, 'Szlovák', 0), (29, 'Szlovén', 0),
 (30, 'Török', 0), (31, 'Ukrán', 0);

-- Tagozatok
CREATE TABLE Tagozatok (Azonosito INT PRIMARY KEY, RovidNev TEXT, Megnevezes TEXT);
INSERT INTO Tagozatok VALUES (1, 'N', 'Nappali'), (2, 'E', 'Esti'), (3, 'L', 'Levelező'), (4, 'T', 'Távoktatás');

-- Nemek
CREATE TABLE Nemek (Azonosito INT PRIMARY KEY, Neme TEXT);
INSERT INTO Nemek VALUES (1, 'Férfi'), (2, 'Nő');

-- Szakok, végzettségek és tudományágak (KepzesSzint = KepzesSzintek.RovNev; a 'p' szintű sorok a tudományágak)
CREATE TABLE Szakok (Sorszam INT PRIMARY KEY, SzakNev TEXT, VegzettsegNev TEXT, KepzesSzint TEXT COLLATE NOCASE, TanarSzak BIT NOT NULL DEFAULT 0, Terulet TEXT);
INSERT INTO Szakok VALUES
 (1001, 'Gazdaságinformatikus', 'felsőfokú gazdaságinformatikus', 'b', 0, 'informatika'),
 (1002, 'Idegenforgalmi szakmenedzser', 'idegenforgalmi szakmenedzser', 'b', 0, 'gazdaságtudományok'),
 (2001, 'Tanító', 'tanító', 'f', 0, 'pedagógusképzés'),
 (2002, 'Kommunikáció', 'kommunikátor', 'f', 0, 'társadalomtudomány'),
 (3001, 'Magyar nyelv és irodalom', 'okleveles magyar nyelv és irodalom szakos bölcsész', 'e', 1, 'bölcsészettudomány'),
 (3002, 'Történelem', 'okleveles történész', 'e', 1, 'bölcsészettudomány'),
 (4001, 'Közoktatási vezető', 'szakvizsgázott pedagógus közoktatási vezető szakirányon', 's', 0, 'pedagógusképzés'),
 (4002, 'Mentortanár', 'mentortanár', 's', 0, 'pedagógusképzés'),
 (5001, 'Irodalomtudományok', 'doktori (PhD) fokozat', 'p', 0, 'bölcsészettudományok'),
 (5002, 'Nyelvtudományok', 'doktori (PhD) fokozat', 'p', 0, 'bölcsészettudományok'),
 (5003, 'Történelemtudományok', 'doktori (PhD) fokozat', 'p', 0, 'bölcsészettudományok'),
 (5004, 'Filozófiai tudományok', 'doktori (PhD) fokozat', 'p', 0, 'bölcsészettudományok'),
 (5005, 'Neveléstudományok', 'doktori (PhD) fokozat', 'p', 0, 'társadalomtudományok'),
 (5006, 'Pszichológiai tudományok', 'doktori (PhD) fokozat', 'p', 0, 'társadalomtudományok'),
 (5007, 'Állam- és jogtudományok', 'doktori (PhD) fokozat', 'p', 0, 'társadalomtudományok'),
 (5008, 'Matematika- és számítástudományok', 'doktori (PhD) fokozat', 'p', 0, 'természettudományok'),
 (5009, 'Fizikai tudományok', 'doktori (PhD) fokozat', 'p', 0, 'természettudományok'),
 (5010, 'Kémiai tudományok', 'doktori (PhD) fokozat', 'p', 0, 'természettudományok'),
 (5011, 'Biológiai tudományok', 'doktori (PhD) fokozat', 'p', 0, 'természettudományok'),
 (7001, 'Anglisztika', 'anglisztika alapszakos bölcsész', 'a', 0, 'bölcsészettudomány'),
 (7002, 'Magyar', 'magyar alapszakos bölcsész', 'a', 0, 'bölcsészettudomány'),
 (7003, 'Történelem', 'történelem alapszakos bölcsész', 'a', 0, 'bölcsészettudomány'),
 (7004, 'Programtervező informatikus', 'programtervező informatikus', 'a', 0, 'informatika'),
 (7005, 'Gazdálkodási és menedzsment', 'közgazdász gazdálkodási és menedzsment alapszakon', 'a', 0, 'gazdaságtudományok'),
 (7006, 'Pszichológia', 'pszichológia alapszakos bölcsész', 'a', 0, 'társadalomtudomány'),
 (8001, 'Angol nyelv és kultúra tanára', 'okleveles angol nyelv és kultúra tanára', 'm', 1, 'pedagógusképzés'),
 (8002, 'Történelemtanár', 'okleveles történelemtanár', 'm', 1, 'pedagógusképzés'),
 (8003, 'Anglisztika', 'okleveles anglisztika mesterszakos bölcsész', 'm', 0, 'bölcsészettudomány'),
 (8004, 'Programtervező informatikus', 'okleveles programtervező informatikus', 'm', 0, 'informatika'),
 (9001, 'Általános orvos', 'általános orvos (dr. med.)', 'o', 0, 'orvos- és egészségtudomány'),
 (9002, 'Jogász', 'jogász (dr. jur.)', 'o', 0, 'jogi és igazgatási'),
 (9003, 'Gyógyszerész', 'gyógyszerész (dr. pharm.)', 'o', 0, 'orvos- és egészségtudomány');
CREATE VIEW Tudomanyagak AS SELECT Sorszam AS Azonosito, SzakNev AS Megnevezes, Terulet AS TudomanyTerulet FROM Szakok WHERE KepzesSzint = 'p';

-- Doktori képzés finanszírozási módjai (calc_a01t54: sorrend az a01t54 blokkjaiban; 1,3,4,5 államilag finanszírozott)
CREATE TABLE PHDfinanszirozasModok (Azonosito INT PRIMARY KEY, Megnevezes TEXT, calc_a01t54 INT NOT NULL DEFAULT 0);
INSERT INTO PHDfinanszirozasModok VALUES
 (-1, '-', 0), (1, 'Államilag támogatott', 1), (2, 'Költségtérítéses', 5), (3, 'Állami ösztöndíjas', 2),
 (4, 'Állami részösztöndíjas', 3), (5, 'Közszolgálati ösztöndíjas', 4), (6, 'Önköltséges', 6);

-- Program típusok (főiskolai, egyetemi végzettségnél)
CREATE TABLE ProgramTipusok (Azonosito INT PRIMARY KEY, Megnevezes TEXT);
INSERT INTO ProgramTipusok VALUES (-1, '-'), (1, 'Alapképzés'), (2, 'Kiegészítő alapképzés');

-- Igen/nem választék
CREATE TABLE Hallg_IgenNemTabla (Azonosito SMALLINT PRIMARY KEY, Megnevezes TEXT);
INSERT INTO Hallg_IgenNemTabla VALUES (-1, '-'), (0, 'Nem'), (1, 'Igen');

-- Mintaintézmény adatlapjai
INSERT INTO sta1kar (int_id, l_id, kapcs1) VALUES (10510000, 1, 0);
INSERT INTO sta2kar (int_id, l_id, kapcs1, a02g01c01) VALUES (10510000, 2, 1, 10510001);
INSERT INTO sta3kep (int_id, l_id, kapcs1, a03g01c01, a03g02c01) VALUES (10510000, 3, 2, 10510001, 10510002);
INSERT INTO sta4tag (int_id, l_id, kapcs1, a04g01c01, a04g01c02, a04g02c01) VALUES (10510000, 4, 3, 1, 10510002, 1);
INSERT INTO sta4tagokl (int_id, l_id, kapcs1) VALUES (10510000, 5, 4);
