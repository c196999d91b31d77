-- 09_hallgatoi.sql: hallgatói adatok (Hallgatok, HallgatoVegzettsegek), importjuk és ellenőrzésük
-- Kódolt mezők: -1 (a Tagozat mezőkben 0) = nincs kitöltve.

-- Hallgatók (egy sor egy hallgató; adatlapja: sta4tag a04g01c02 = KepzHelyAzon, a04g02c01 = TagozatAzon;
-- szak1/szak2: első és párban felvett második szak, tud: doktori képzés tudományága)
CREATE TABLE Hallgatok (
 HallgID INT NOT NULL PRIMARY KEY, KepzHelyAzon INT DEFAULT -1, TagozatAzon INT DEFAULT 0, Neme INT DEFAULT -1, SzulEv INT DEFAULT -1,
 Kulfoldi1 INT DEFAULT -1, Kulfoldi2 INT DEFAULT -1, KulfoldiAllando INT DEFAULT -1, Miniszteri INT DEFAULT -1, LakhelyOrszag INT DEFAULT -1, ElovegzOrszag INT DEFAULT -1,
 ElsoDiploma INT DEFAULT -1, ElsoBeirEv INT DEFAULT -1, IdegenNyelv1 INT DEFAULT -1, IdegenNyelv2 INT DEFAULT -1,
 szak1_SzakKod INT DEFAULT -1, szak1_TanarSzak INT DEFAULT -1, szak1_ProgramTipus INT DEFAULT -1, szak1_KepzesNyelv INT DEFAULT -1, szak1_Evfolyam INT DEFAULT -1,
 szak1_Belepes INT DEFAULT -1, szak1_UtolsoEves INT DEFAULT -1, szak1_Finanszirozas INT DEFAULT -1, szak1_Atsorolas INT DEFAULT -1,
 szak2_ElsoBeirEv INT DEFAULT -1, szak2_SzakKod INT DEFAULT -1, szak2_TanarSzak INT DEFAULT -1, szak2_ProgramTipus INT DEFAULT -1, szak2_KepzesNyelv INT DEFAULT -1, szak2_Evfolyam INT DEFAULT -1,
 szak2_Belepes INT DEFAULT -1, szak2_UtolsoEves INT DEFAULT -1, szak2_Finanszirozas INT DEFAULT -1, szak2_Atsorolas INT DEFAULT -1,
 tud_AgKod INT DEFAULT -1, tud_Finanszirozas INT DEFAULT -1, tud_Evfolyam INT DEFAULT -1, tud_Belepes INT DEFAULT -1, tud_UtolsoEves INT DEFAULT -1);

-- Végzettek (egy sor egy végzett hallgató; adatlapja: a KepzHelyAzon képzési hely sta4tagokl lapja; vegz1/vegz2: végzettség és párja)
CREATE TABLE HallgatoVegzettsegek (
 HallgID INT NOT NULL PRIMARY KEY, KepzHelyAzon INT DEFAULT -1, Neme INT DEFAULT -1, SzulEv INT DEFAULT -1, ElsoDiploma INT DEFAULT -1, Kulfoldi1 INT DEFAULT -1, Kulfoldi2 INT DEFAULT -1,
 vegz1_VegzKod INT DEFAULT -1, vegz1_TanarSzak INT DEFAULT -1, vegz1_TagozatAzon INT DEFAULT 0, vegz1_ProgramTipus INT DEFAULT -1, vegz1_Honositott INT DEFAULT -1,
 vegz1_ZVizsgMegjelent INT DEFAULT -1, vegz1_OklSzerzett INT DEFAULT -1, vegz1_AllamilagTamogatott INT DEFAULT -1, vegz1_KreditMobilitas INT DEFAULT -1, vegz1_NeylvizsgMiattOklNem INT DEFAULT -1,
 vegz2_VegzKod INT DEFAULT -1, vegz2_TanarSzak INT DEFAULT -1, vegz2_TagozatAzon INT DEFAULT 0, vegz2_ProgramTipus INT DEFAULT -1, vegz2_Honositott INT DEFAULT -1,
 vegz2_ZVizsgMegjelent INT DEFAULT -1, vegz2_OklSzerzett INT DEFAULT -1, vegz2_AllamilagTamogatott INT DEFAULT -1, vegz2_KreditMobilitas INT DEFAULT -1, vegz2_NeylvizsgMiattOklNem INT DEFAULT -1);

-- Az import ellenőrzés előtti másolatai (ugyanazok az oszlopok ugyanabban a sorrendben)
CREATE TABLE Hallgatok_Temp AS SELECT * FROM Hallgatok WHERE 0;
CREATE TABLE HallgatoVegzettsegek_Temp AS SELECT * FROM HallgatoVegzettsegek WHERE 0;

-- Importáló lekérdezések (egy paraméter oszloponként, az oszlopok sorrendjében)
INSERT INTO MSysQueries (Name, SQL) VALUES
('ne_Hallgatok_Temp_Import','INSERT INTO Hallgatok_Temp (HallgID,KepzHelyAzon,TagozatAzon,Neme,SzulEv,Kulfoldi1,Kulfoldi2,KulfoldiAllando,Miniszteri,LakhelyOrszag,ElovegzOrszag,ElsoDiploma,ElsoBeirEv,IdegenNyelv1,IdegenNyelv2,szak1_SzakKod,szak1_TanarSzak,szak1_ProgramTipus,szak1_KepzesNyelv,szak1_Evfolyam,szak1_Belepes,szak1_UtolsoEves,szak1_Finanszirozas,szak1_Atsorolas,szak2_ElsoBeirEv,szak2_SzakKod,szak2_TanarSzak,szak2_ProgramTipus,szak2_KepzesNyelv,szak2_Evfolyam,szak2_Belepes,szak2_UtolsoEves,szak2_Finanszirozas,szak2_Atsorolas,tud_AgKod,tud_Finanszirozas,tud_Evfolyam,tud_Belepes,tud_UtolsoEves) VALUES (?1,?2,?3,?4,?5,?6,?7,?8,?9,?10,?11,?12,?13,?14,?15,?16,?17,?18,?19,?20,?21,?22,?23,?24,?25,?26,?27,?28,?29,?30,?31,?32,?33,?34,?35,?36,?37,?38,?39)'),
('ne_Hallgatok_Import','INSERT INTO Hallgatok (HallgID,KepzHelyAzon,TagozatAzon,Neme,SzulEv,Kulfoldi1,Kulfoldi2,KulfoldiAllando,Miniszteri,LakhelyOrszag,ElovegzOrszag,ElsoDiploma,ElsoBeirEv,IdegenNyelv1,IdegenNyelv2,szak1_SzakKod,szak1_TanarSzak,szak1_ProgramTipus,szak1_KepzesNyelv,szak1_Evfolyam,szak1_Belepes,szak1_UtolsoEves,szak1_Finanszirozas,szak1_Atsorolas,szak2_ElsoBeirEv,szak2_SzakKod,szak2_TanarSzak,szak2_ProgramTipus,szak2_KepzesNyelv,szak2_Evfolyam,szak2_Belepes,szak2_UtolsoEves,szak2_Finanszirozas,szak2_Atsorolas,tud_AgKod,tud_Finanszirozas,tud_Evfolyam,tud_Belepes,tud_UtolsoEves) VALUES (?1,?2,?3,?4,?5,?6,?7,?8,?9,?10,?11,?12,?13,?14,?15,?16,?17,?18,?19,?20,?21,?22,?23,?24,?25,?26,?27,?28,?29,?30,?31,?32,?33,?34,?35,?36,?37,?38,?39)'),
('ne_HallgatoVegzettsegek_Temp_Import','INSERT INTO HallgatoVegzettsegek_Temp (HallgID,KepzHelyAzon,Neme,SzulEv,ElsoDiploma,Kulfoldi1,Kulfoldi2,vegz1_VegzKod,vegz1_TanarSzak,vegz1_TagozatAzon,vegz1_ProgramTipus,vegz1_Honositott,vegz1_ZVizsgMegjelent,vegz1_OklSzerzett,vegz1_AllamilagTamogatott,vegz1_KreditMobilitas,vegz1_NeylvizsgMiattOklNem,vegz2_VegzKod,vegz2_TanarSzak,vegz2_TagozatAzon,vegz2_ProgramTipus,vegz2_Honositott,vegz2_ZVizsgMegjelent,vegz2_OklSzerzett,vegz2_AllamilagTamogatott,vegz2_KreditMobilitas,vegz2_NeylvizsgMiattOklNem) VALUES (?1,?2,?3,?4,?5,?6,?7,?8,?9,?10,?11,?12,?13,?14,?15,?16,?17,?18,?19,?20,?21,?22,?23,?24,?25,?26,?27)'),
('ne_HallgatoVegzettsegek_Import','INSERT INTO HallgatoVegzettsegek (HallgID,KepzHelyAzon,Neme,SzulEv,ElsoDiploma,Kulfoldi1,Kulfoldi2,vegz1_VegzKod,vegz1_TanarSzak,vegz1_TagozatAzon,vegz1_ProgramTipus,vegz1_Honositott,vegz1_ZVizsgMegjelent,vegz1_OklSzerzett,vegz1_AllamilagTamogatott,vegz1_KreditMobilitas,vegz1_NeylvizsgMiattOklNem,vegz2_VegzKod,vegz2_TanarSzak,vegz2_TagozatAzon,vegz2_ProgramTipus,vegz2_Honositott,vegz2_ZVizsgMegjelent,vegz2_OklSzerzett,vegz2_AllamilagTamogatott,vegz2_KreditMobilitas,vegz2_NeylvizsgMiattOklNem) VALUES (?1,?2,?3,?4,?5,?6,?7,?8,?9,?10,?11,?12,?13,?14,?15,?16,?17,?18,?19,?20,?21,?22,?23,?24,?25,?26,?27)');

-- A hallgatói kódok törzstáblái, amelyeket az 01_alap.sql nem hoz
CREATE TABLE Hallg_BelepesModok (Azonosito INT PRIMARY KEY, Megnevezes TEXT);
INSERT INTO Hallg_BelepesModok VALUES (-1, '-'), (1, 'Új belépő'), (2, 'Visszalépő'), (3, 'Folytató');
CREATE TABLE Hallg_Atsorolasok (Azonosito INT PRIMARY KEY, Megnevezes TEXT);
INSERT INTO Hallg_Atsorolasok VALUES (-1, '-'), (1, 'Államilag támogatottról költségtérítésesre átsorolt'), (2, 'Költségtérítésesről államilag támogatottra átsorolt'), (3, 'Túlfutó költségtérítéses');

-- Az import ellenőrzési szabályai (Tabla1: a tábla, amelynek _Temp másolatát vizsgálja; Tabla2/MezoNev2: törzstábla, '-': nincs;
-- WhereFelt: a tiltott sorok feltétele; KotelezoFelt: ha igaz, a mező kötelező ('1=1' mindig, '1=0' soha);
-- KotelezoFeltInv: ha a feltétel nem igaz, a mezőt nem szabad kitölteni. A ProgramTipus és a Honositott mezők feltételében a szak Szakok sora is látszik.)
CREATE TABLE Hallg_Ellenorzes (Tabla1 TEXT COLLATE NOCASE, MezoNev1 TEXT COLLATE NOCASE, Tabla2 TEXT COLLATE NOCASE, MezoNev2 TEXT COLLATE NOCASE, WhereFelt TEXT, KotelezoFelt TEXT, KotelezoFeltInv BIT NOT NULL DEFAULT 0);
INSERT INTO Hallg_Ellenorzes VALUES
 ('Hallgatok', 'KepzHelyAzon', 'Intezmenyek', 'Azonosito', NULL, '1=1', 0),
 ('Hallgatok', 'TagozatAzon', 'Tagozatok', 'Azonosito', NULL, '1=1', 0),
 ('Hallgatok', 'Neme', 'Nemek', 'Azonosito', NULL, '1=1', 0),
 ('Hallgatok', 'SzulEv', '-', '-', NULL, '1=1', 0),
 ('Hallgatok', 'Kulfoldi1', 'Orszagok', 'OECDKod', NULL, '1=1', 0),
 ('Hallgatok', 'Kulfoldi2', 'Orszagok', 'OECDKod', 'Kulfoldi2=Kulfoldi1', '1=0', 0),
 ('Hallgatok', 'KulfoldiAllando', 'Hallg_IgenNemTabla', 'Azonosito', NULL, 'Kulfoldi1<>348', 0),
 ('Hallgatok', 'Miniszteri', 'Hallg_IgenNemTabla', 'Azonosito', NULL, 'Kulfoldi1<>348', 0),
 ('Hallgatok', 'LakhelyOrszag', 'Orszagok', 'OECDKod', NULL, '1=1', 0),
 ('Hallgatok', 'ElovegzOrszag', 'Orszagok', 'OECDKod', NULL, '1=1', 0),
 ('Hallgatok', 'ElsoDiploma', 'Hallg_IgenNemTabla', 'Azonosito', NULL, '1=1', 0),
 ('Hallgatok', 'ElsoBeirEv', '-', '-', NULL, '1=1', 0),
 ('Hallgatok', 'IdegenNyelv1', 'IdegenNyelvek', 'Azonosito', NULL, '1=0', 0),
 ('Hallgatok', 'IdegenNyelv2', 'IdegenNyelvek', 'Azonosito', 'IdegenNyelv2<>-1 AND IdegenNyelv2=IdegenNyelv1', '1=0', 0),
 ('Hallgatok', 'szak1_SzakKod', 'Szakok', 'Sorszam', 'Szakok.KepzesSzint=''p''', '1=0', 0),
 ('Hallgatok', 'szak1_TanarSzak', 'Hallg_IgenNemTabla', 'Azonosito', NULL, 'szak1_SzakKod<>-1', 1),
 ('Hallgatok', 'szak1_ProgramTipus', 'ProgramTipusok', 'Azonosito', NULL, '(Szakok.KepzesSzint=''f'' OR Szakok.KepzesSzint=''e'')', 1),
 ('Hallgatok', 'szak1_KepzesNyelv', 'IdegenNyelvek', 'Azonosito', 'szak1_KepzesNyelv<>-1 AND IdegenNyelvek.Kepzesi=0', 'szak1_SzakKod<>-1', 1),
 ('Hallgatok', 'szak1_Evfolyam', '-', '-', 'szak1_Evfolyam<>-1 AND (szak1_Evfolyam<1 OR szak1_Evfolyam>6)', 'szak1_SzakKod<>-1', 1),
 ('Hallgatok', 'szak1_Belepes', 'Hallg_BelepesModok', 'Azonosito', NULL, 'szak1_SzakKod<>-1', 1),
 ('Hallgatok', 'szak1_UtolsoEves', 'Hallg_IgenNemTabla', 'Azonosito', NULL, 'szak1_SzakKod<>-1', 1),
 ('Hallgatok', 'szak1_Finanszirozas', 'PHDfinanszirozasModok', 'Azonosito', NULL, 'szak1_SzakKod<>-1', 1),
 ('Hallgatok', 'szak1_Atsorolas', 'Hallg_Atsorolasok', 'Azonosito', NULL, '1=0', 0),
 ('Hallgatok', 'szak2_ElsoBeirEv', '-', '-', NULL, 'szak2_SzakKod<>-1', 1),
 ('Hallgatok', 'szak2_SzakKod', 'Szakok', 'Sorszam', 'Szakok.KepzesSzint=''p''', '1=0', 0),
 ('Hallgatok', 'szak2_TanarSzak', 'Hallg_IgenNemTabla', 'Azonosito', NULL, 'szak2_SzakKod<>-1', 1),
 ('Hallgatok', 'szak2_ProgramTipus', 'ProgramTipusok', 'Azonosito', NULL, '(Szakok.KepzesSzint=''f'' OR Szakok.KepzesSzint=''e'')', 1),
 ('Hallgatok', 'szak2_KepzesNyelv', 'IdegenNyelvek', 'Azonosito', 'szak2_KepzesNyelv<>-1 AND IdegenNyelvek.Kepzesi=0', 'szak2_SzakKod<>-1', 1),
 ('Hallgatok', 'szak2_Evfolyam', '-', '-', 'szak2_Evfolyam<>-1 AND (szak2_Evfolyam<1 OR szak2_Evfolyam>6)', 'szak2_SzakKod<>-1', 1),
 ('Hallgatok', 'szak2_Belepes', 'Hallg_BelepesModok', 'Azonosito', NULL, 'szak2_SzakKod<>-1', 1),
 ('Hallgatok', 'szak2_UtolsoEves', 'Hallg_IgenNemTabla', 'Azonosito', NULL, 'szak2_SzakKod<>-1', 1),
 ('Hallgatok', 'szak2_Finanszirozas', 'PHDfinanszirozasModok', 'Azonosito', NULL, 'szak2_SzakKod<>-1', 1),
 ('Hallgatok', 'szak2_Atsorolas', 'Hallg_Atsorolasok', 'Azonosito', NULL, '1=0', 0),
 ('Hallgatok', 'tud_AgKod', 'Tudomanyagak', 'Azonosito', NULL, '1=0', 0),
 ('Hallgatok', 'tud_Finanszirozas', 'PHDfinanszirozasModok', 'Azonosito', NULL, 'tud_AgKod<>-1', 1),
 ('Hallgatok', 'tud_Evfolyam', '-', '-', 'tud_Evfolyam<>-1 AND (tud_Evfolyam<1 OR tud_Evfolyam>3)', 'tud_AgKod<>-1', 1),
 ('Hallgatok', 'tud_Belepes', 'Hallg_BelepesModok', 'Azonosito', NULL, 'tud_AgKod<>-1', 1),
 ('Hallgatok', 'tud_UtolsoEves', 'Hallg_IgenNemTabla', 'Azonosito', NULL, 'tud_AgKod<>-1', 1),
 ('HallgatoVegzettsegek', 'KepzHelyAzon', 'Intezmenyek', 'Azonosito', NULL, '1=1', 0),
 ('HallgatoVegzettsegek', 'Neme', 'Nemek', 'Azonosito', NULL, '1=1', 0),
 ('HallgatoVegzettsegek', 'SzulEv', '-', '-', NULL, '1=1', 0),
 ('HallgatoVegzettsegek', 'ElsoDiploma', 'Hallg_IgenNemTabla', 'Azonosito', NULL, '1=1', 0),
 ('HallgatoVegzettsegek', 'Kulfoldi1', 'Orszagok', 'OECDKod', NULL, '1=1', 0),
 ('HallgatoVegzettsegek', 'Kulfoldi2', 'Orszagok', 'OECDKod', 'Kulfoldi2=Kulfoldi1', '1=0', 0),
 ('HallgatoVegzettsegek', 'vegz1_VegzKod', 'Szakok', 'Sorszam', NULL, '1=1', 0),
 ('HallgatoVegzettsegek', 'vegz1_TanarSzak', 'Hallg_IgenNemTabla', 'Azonosito', NULL, '1=1', 0),
 ('HallgatoVegzettsegek', 'vegz1_TagozatAzon', 'Tagozatok', 'Azonosito', NULL, '1=1', 0),
 ('HallgatoVegzettsegek', 'vegz1_ProgramTipus', 'ProgramTipusok', 'Azonosito', NULL, '(Szakok.KepzesSzint=''f'' OR Szakok.KepzesSzint=''e'')', 1),
 ('HallgatoVegzettsegek', 'vegz1_Honositott', 'Hallg_IgenNemTabla', 'Azonosito', NULL, 'Szakok.KepzesSzint=''p''', 1),
 ('HallgatoVegzettsegek', 'vegz1_ZVizsgMegjelent', 'Hallg_IgenNemTabla', 'Azonosito', NULL, '1=1', 0),
 ('HallgatoVegzettsegek', 'vegz1_OklSzerzett', 'Hallg_IgenNemTabla', 'Azonosito', NULL, '1=1', 0),
 ('HallgatoVegzettsegek', 'vegz1_AllamilagTamogatott', 'Hallg_IgenNemTabla', 'Azonosito', NULL, '1=1', 0),
 ('HallgatoVegzettsegek', 'vegz1_KreditMobilitas', 'Hallg_IgenNemTabla', 'Azonosito', NULL, '1=1', 0),
 ('HallgatoVegzettsegek', 'vegz1_NeylvizsgMiattOklNem', 'Hallg_IgenNemTabla', 'Azonosito', NULL, '1=1', 0),
 ('HallgatoVegzettsegek', 'vegz2_VegzKod', 'Szakok', 'Sorszam', NULL, '1=0', 0),
 ('HallgatoVegzettsegek', 'vegz2_TanarSzak', 'Hallg_IgenNemTabla', 'Azonosito', NULL, 'vegz2_VegzKod<>-1', 1),
 ('HallgatoVegzettsegek', 'vegz2_TagozatAzon', 'Tagozatok', 'Azonosito', NULL, 'vegz2_VegzKod<>-1', 1),
 ('HallgatoVegzettsegek', 'vegz2_ProgramTipus', 'ProgramTipusok', 'Azonosito', NULL, '(Szakok.KepzesSzint=''f'' OR Szakok.KepzesSzint=''e'')', 1),
 ('HallgatoVegzettsegek', 'vegz2_Honositott', 'Hallg_IgenNemTabla', 'Azonosito', NULL, 'Szakok.KepzesSzint=''p''', 1),
 ('HallgatoVegzettsegek', 'vegz2_ZVizsgMegjelent', 'Hallg_IgenNemTabla', 'Azonosito', NULL, 'vegz2_VegzKod<>-1', 1),
 ('HallgatoVegzettsegek', 'vegz2_OklSzerzett', 'Hallg_IgenNemTabla', 'Azonosito', NULL, 'vegz2_VegzKod<>-1', 1),
 ('HallgatoVegzettsegek', 'vegz2_AllamilagTamogatott', 'Hallg_IgenNemTabla', 'Azonosito', NULL, 'vegz2_VegzKod<>-1', 1),
 ('HallgatoVegzettsegek', 'vegz2_KreditMobilitas', 'Hallg_IgenNemTabla', 'Azonosito', NULL, 'vegz2_VegzKod<>-1', 1),
 ('HallgatoVegzettsegek', 'vegz2_NeylvizsgMiattOklNem', 'Hallg_IgenNemTabla', 'Azonosito', NULL, 'vegz2_VegzKod<>-1', 1);
