-- 10_hallgatoi_ossz.sql: az a04 táblák a hallgatói adatokból (HallgatoiOssz): a04t13 és a ne_Hallgatoi_* lekérdezések

-- Végzettek (sta4tagokl): végzettségenként egy sor, a végzettségpár második sora o02=2 és közös sorparID
CREATE TABLE a04t13 (int_id INT NOT NULL, l_id INT NOT NULL, s_id INT NOT NULL, o01 INT NOT NULL DEFAULT 0, o02 INT NOT NULL DEFAULT 0, o03 INT NOT NULL DEFAULT 0, o04 INT NOT NULL DEFAULT 0, o05 TEXT, o06 TEXT, o07 INT NOT NULL DEFAULT 0, o08 INT NOT NULL DEFAULT 0, o09 INT NOT NULL DEFAULT 0, o10 INT NOT NULL DEFAULT 0, o11 INT NOT NULL DEFAULT 0, o12 INT NOT NULL DEFAULT 0, o13 INT NOT NULL DEFAULT 0, o14 INT NOT NULL DEFAULT 0, o15 INT NOT NULL DEFAULT 0, sorparID INT NOT NULL DEFAULT 0, PRIMARY KEY (int_id, l_id, s_id));
INSERT INTO def_Tablak (TablaNev, TablaSzerkezet, LapTipKod, OsszSorrend, Oszlopok, FixSor) VALUES ('a04t13', 1, 5, 0, 15, 0);

-- A hallgatók a tagozati adatlapjukkal (képzési hely és tagozat), a képzési szintjük betűjelével (doktori: 'p') és a finanszírozásukkal
CREATE VIEW ne_Hallgatoi_Hallgatok AS
 SELECT t.l_id, h.*,
  CASE WHEN h.tud_AgKod <> -1 THEN 'p' ELSE IFNULL(s.KepzesSzint, '-') END AS Szint,
  CASE WHEN h.tud_AgKod <> -1 THEN h.tud_Finanszirozas ELSE h.szak1_Finanszirozas END AS Fin
 FROM Hallgatok h INNER JOIN sta4tag t ON t.a04g01c02 = h.KepzHelyAzon AND t.a04g02c01 = h.TagozatAzon
  LEFT JOIN Szakok s ON s.Sorszam = h.szak1_SzakKod;

-- A végzettek a képzési helyük és az első végzettségük tagozatának végzettségi (sta4tagokl) adatlapjával
CREATE VIEW ne_Hallgatoi_Vegzettek AS
 SELECT o.l_id, v.*
 FROM HallgatoVegzettsegek v INNER JOIN sta4tag t ON t.a04g01c02 = v.KepzHelyAzon AND t.a04g02c01 = v.vegz1_TagozatAzon INNER JOIN sta4tagokl o ON o.kapcs1 = t.l_id;

-- A hallgatói adatokból frissíthető adatlapok: azok, amelyek képzési helyéről vannak hallgatói (sta4tag) vagy végzettségi (sta4tagokl) adatok
CREATE VIEW ne_Hallgatoi_FrissithetoLapok AS
 SELECT l_id FROM sta4tag WHERE a04g01c02 IN (SELECT KepzHelyAzon FROM Hallgatok)
 UNION SELECT o.l_id FROM sta4tagokl o INNER JOIN sta4tag t ON t.l_id = o.kapcs1 WHERE t.a04g01c02 IN (SELECT KepzHelyAzon FROM HallgatoVegzettsegek);

-- a04t01: szakonként (szakpáronként) egy sor; a szak2_ oszlopok a pár második sorába kerülnek
CREATE VIEW ne_Hallgatoi_a04t01 AS
 SELECT h.l_id, MIN(h.ElsoBeirEv) AS ElsoBeirEv, MIN(h.szak2_ElsoBeirEv) AS ElsoBeirEvSzak2,
  CASE WHEN h.szak2_SzakKod = -1 THEN 1 WHEN h.szak1_TanarSzak = 1 AND h.szak2_TanarSzak = 1 THEN 3 ELSE 2 END AS Szak_KepzesTipus,
  SUM(h.Neme = 2) AS no, SUM(h.ElsoDiploma = 1) AS elsodiploma, SUM(h.Kulfoldi1 <> 348) AS kulfoldiOsszesen, SUM(h.Kulfoldi1 <> 348 AND h.KulfoldiAllando = 1) AS kulfoldiAllando,
  h.szak1_ProgramTipus, h.szak1_SzakKod, h.szak1_TanarSzak, IFNULL(k1.Azonosito, -1) AS szakok_1_KepzesSzint, h.szak1_KepzesNyelv,
  SUM(h.szak1_Evfolyam = 1) AS szak1_evfolyam1, SUM(h.szak1_Evfolyam = 2) AS szak1_evfolyam2, SUM(h.szak1_Evfolyam = 3) AS szak1_evfolyam3,
  SUM(h.szak1_Evfolyam = 4) AS szak1_evfolyam4, SUM(h.szak1_Evfolyam = 5) AS szak1_evfolyam5, SUM(h.szak1_Evfolyam = 6) AS szak1_evfolyam6, COUNT(*) AS szak1_evfolyamossz,
  SUM(h.szak1_Belepes = 1) AS szak1_ujbelepo, SUM(h.szak1_Belepes = 2) AS szak1_visszalepo, SUM(h.szak1_Belepes = 3) AS szak1_folytato,
  SUM(h.szak1_UtolsoEves = 1) AS szak1_utolsoeves, SUM(h.szak1_Finanszirozas = 1) AS szak1_allamilagtamogatott,
  SUM(h.szak1_Evfolyam = 1 AND h.szak1_Finanszirozas = 1) AS szak1_elsoEvfAllamilagFin,
  SUM(h.szak1_Atsorolas = 1) AS szak1_tamogAtsoroltKoltsTer, SUM(h.szak1_Atsorolas = 2) AS szak1_tamogAtsoroltAllami, SUM(h.szak1_Atsorolas = 3) AS szak1_TulfutoKtsTerit,
  SUM(h.szak1_Evfolyam = 1 AND h.szak1_Finanszirozas = 3) AS szak1_ElsoevfAllamiOsztondijas, SUM(h.szak1_Evfolyam = 1 AND h.szak1_Finanszirozas = 4) AS szak1_ElsoevfAllamiReszOsztondijas,
  SUM(h.szak1_Evfolyam = 1 AND h.szak1_Finanszirozas = 5) AS szak1_ElsoevfKozszolgOsztondijas, SUM(h.szak1_Evfolyam = 1 AND h.szak1_Finanszirozas = 2) AS szak1_ElsoevfKoltsegteriteses,
  SUM(h.szak1_Evfolyam = 1 AND h.szak1_Finanszirozas = 6) AS szak1_ElsoevfOnkoltseges,
  SUM(h.szak1_Finanszirozas = 3) AS szak1_AllamiOsztondijas, SUM(h.szak1_Finanszirozas = 4) AS szak1_AllamiReszOsztondijas, SUM(h.szak1_Finanszirozas = 5) AS szak1_KozszolgOsztondijas,
  SUM(h.szak1_Finanszirozas = 2) AS szak1_Koltsegteriteses, SUM(h.szak1_Finanszirozas = 6) AS szak1_Onkoltseges,
  h.szak2_ProgramTipus, h.szak2_SzakKod, h.szak2_TanarSzak, IFNULL(k2.Azonosito, -1) AS szakok_2_KepzesSzint, h.szak2_KepzesNyelv,
  SUM(h.szak2_Evfolyam = 1) AS szak2_evfolyam1, SUM(h.szak2_Evfolyam = 2) AS szak2_evfolyam2, SUM(h.szak2_Evfolyam = 3) AS szak2_evfolyam3,
  SUM(h.szak2_Evfolyam = 4) AS szak2_evfolyam4, SUM(h.szak2_Evfolyam = 5) AS szak2_evfolyam5, SUM(h.szak2_Evfolyam = 6) AS szak2_evfolyam6, COUNT(*) AS szak2_evfolyamossz,
  SUM(h.szak2_Belepes = 1) AS szak2_ujbelepo, SUM(h.szak2_Belepes = 2) AS szak2_visszalepo, SUM(h.szak2_Belepes = 3) AS szak2_folytato,
  SUM(h.szak2_UtolsoEves = 1) AS szak2_utolsoeves, SUM(h.szak2_Finanszirozas = 1) AS szak2_allamilagtamogatott,
  SUM(h.szak2_Evfolyam = 1 AND h.szak2_Finanszirozas = 1) AS szak2_elsoEvfAllamilagFin,
  SUM(h.szak2_Atsorolas = 1) AS szak2_tamogAtsoroltKoltsTer, SUM(h.szak2_Atsorolas = 2) AS szak2_tamogAtsoroltAllami, SUM(h.szak2_Atsorolas = 3) AS szak2_TulfutoKtsTerit,
  SUM(h.szak2_Evfolyam = 1 AND h.szak2_Finanszirozas = 3) AS szak2_ElsoevfAllamiOsztondijas, SUM(h.szak2_Evfolyam = 1 AND h.szak2_Finanszirozas = 4) AS szak2_ElsoevfAllamiReszOsztondijas,
  SUM(h.szak2_Evfolyam = 1 AND h.szak2_Finanszirozas = 5) AS szak2_ElsoevfKozszolgOsztondijas, SUM(h.szak2_Evfolyam = 1 AND h.szak2_Finanszirozas = 2) AS szak2_ElsoevfKoltsegteriteses,
  SUM(h.szak2_Evfolyam = 1 AND h.szak2_Finanszirozas = 6) AS szak2_ElsoevfOnkoltseges,
  SUM(h.szak2_Finanszirozas = 3) AS szak2_AllamiOsztondijas, SUM(h.szak2_Finanszirozas = 4) AS szak2_AllamiReszOsztondijas, SUM(h.szak2_Finanszirozas = 5) AS szak2_KozszolgOsztondijas,
  SUM(h.szak2_Finanszirozas = 2) AS szak2_Koltsegteriteses, SUM(h.szak2_Finanszirozas = 6) AS szak2_Onkoltseges
 FROM ne_Hallgatoi_Hallgatok h
  LEFT JOIN Szakok s1 ON s1.Sorszam = h.szak1_SzakKod LEFT JOIN KepzesSzintek k1 ON k1.RovNev = s1.KepzesSzint
  LEFT JOIN Szakok s2 ON s2.Sorszam = h.szak2_SzakKod LEFT JOIN KepzesSzintek k2 ON k2.RovNev = s2.KepzesSzint
 WHERE h.szak1_SzakKod <> -1
 GROUP BY h.l_id, h.szak1_SzakKod, h.szak1_TanarSzak, h.szak1_ProgramTipus, h.szak1_KepzesNyelv, h.szak2_SzakKod, h.szak2_TanarSzak, h.szak2_ProgramTipus, h.szak2_KepzesNyelv
 ORDER BY h.l_id, h.szak1_SzakKod, h.szak2_SzakKod;

-- a04t02: doktori képzés tudományáganként és finanszírozási módonként
CREATE VIEW ne_Hallgatoi_a04t02 AS
 SELECT l_id, tud_AgKod, tud_Finanszirozas, MIN(ElsoBeirEv) AS ElsoBeirEv,
  SUM(tud_Evfolyam = 1) AS tud_evfolyam1, SUM(tud_Evfolyam = 2) AS tud_evfolyam2, SUM(tud_Evfolyam = 3) AS tud_evfolyam3, COUNT(*) AS tud_evfolyamossz,
  SUM(tud_Belepes = 1) AS tud_ujbelepo, SUM(tud_Belepes = 2) AS tud_visszalepo, SUM(tud_Belepes = 3) AS tud_folytato, SUM(Neme = 2) AS no,
  SUM(tud_UtolsoEves = 1) AS tud_utolsoeves, SUM(Kulfoldi1 <> 348) AS kulfoldiOsszesen, SUM(Kulfoldi1 <> 348 AND KulfoldiAllando = 1) AS kulfoldiAllando
 FROM ne_Hallgatoi_Hallgatok WHERE tud_AgKod <> -1
 GROUP BY l_id, tud_AgKod, tud_Finanszirozas ORDER BY l_id, tud_AgKod, tud_Finanszirozas;

-- a04t03: külföldi állampolgárok állampolgárságonként, képzési szintenként
CREATE VIEW ne_Hallgatoi_a04t03 AS
 SELECT l_id, MIN(ElsoBeirEv) AS ElsoBeirEv, Kulfoldi1,
  SUM(Szint = 'b') AS Hallg_Felsofoku, SUM(Szint = 'f') AS Hallg_Foiskolai, SUM(Szint = 'e') AS Hallg_Egyetemi, SUM(Szint = 'a') AS Hallg_AlapKepzes,
  SUM(Szint = 'm') AS Hallg_MesterKepzes, SUM(Szint = 'o') AS Hallg_Osztatlan, SUM(Szint = 's') AS Hallg_Szakiranyu, SUM(Szint = 'p') AS Hallg_PHD, COUNT(*) AS Hallg_Ossz,
  SUM(Neme = 2) AS no, SUM(KulfoldiAllando = 1) AS Hallg_KulfoldiAllando, SUM(Fin = 1) AS Hallg_AllamilagTamogatott, SUM(Miniszteri = 1) AS Hallg_Miniszteri,
  SUM(Fin = 3) AS Hallg_AllamiOsztondijas, SUM(Fin = 4) AS Hallg_AllamiReszOsztondijas, SUM(Fin = 5) AS Hallg_KozszolgOsztondijas, SUM(Fin = 2) AS Hallg_Koltsegteriteses,
  SUM(Fin = 6) AS Hallg_Onkoltseges, SUM(Kulfoldi2 = 348) AS Hallg_MagyarKettosAllampolgar
 FROM ne_Hallgatoi_Hallgatok WHERE Kulfoldi1 <> 348
 GROUP BY l_id, Kulfoldi1 ORDER BY l_id, Kulfoldi1;

-- a04t10: a tanult idegen nyelvek nyelvenként (első és második idegen nyelv)
CREATE VIEW ne_Hallgatoi_a04t10 AS
 SELECT l_id, Azonosito, SUM(n1) AS nyelv_Idegen1, SUM(n2) AS nyelv_Idegen2, SUM(n1) + SUM(n2) AS nyelv_Ossz, 0 AS Oktato
 FROM (SELECT l_id, IdegenNyelv1 AS Azonosito, 1 AS n1, 0 AS n2 FROM ne_Hallgatoi_Hallgatok WHERE IdegenNyelv1 <> -1
  UNION ALL SELECT l_id, IdegenNyelv2, 0, 1 FROM ne_Hallgatoi_Hallgatok WHERE IdegenNyelv2 <> -1)
 GROUP BY l_id, Azonosito ORDER BY l_id, Azonosito;

-- a04t40: külföldi lakóhelyű hallgatók lakóhely szerinti országonként
CREATE VIEW ne_Hallgatoi_a04t40 AS
 SELECT l_id, LakhelyOrszag,
  SUM(Szint = 'b') AS Hallg_Felsofoku, SUM(Szint = 'f') AS Hallg_Foiskolai, SUM(Szint = 'e') AS Hallg_Egyetemi, SUM(Szint = 'a') AS Hallg_AlapKepzes,
  SUM(Szint = 'm') AS Hallg_MesterKepzes, SUM(Szint = 'o') AS Hallg_Osztatlan, SUM(Szint = 's') AS Hallg_Szakiranyu, SUM(Szint = 'p') AS Hallg_PHD, COUNT(*) AS Hallg_Ossz,
  SUM(Neme = 2) AS no, SUM(Kulfoldi1 <> 348) AS Hallg_KulfoldiOsszesen
 FROM ne_Hallgatoi_Hallgatok WHERE LakhelyOrszag <> 348
 GROUP BY l_id, LakhelyOrszag ORDER BY l_id, LakhelyOrszag;

-- a04t41: külföldön előképzettséget szerzett hallgatók az előképzettség országa szerint
CREATE VIEW ne_Hallgatoi_a04t41 AS
 SELECT l_id, ElovegzOrszag,
  SUM(Szint = 'b') AS Hallg_Felsofoku, SUM(Szint = 'f') AS Hallg_Foiskolai, SUM(Szint = 'e') AS Hallg_Egyetemi, SUM(Szint = 'a') AS Hallg_AlapKepzes,
  SUM(Szint = 'm') AS Hallg_MesterKepzes, SUM(Szint = 'o') AS Hallg_Osztatlan, SUM(Szint = 's') AS Hallg_Szakiranyu, SUM(Szint = 'p') AS Hallg_PHD, COUNT(*) AS Hallg_Ossz,
  SUM(Neme = 2) AS no, SUM(Kulfoldi1 <> 348) AS Hallg_KulfoldiOsszesen
 FROM ne_Hallgatoi_Hallgatok WHERE ElovegzOrszag <> 348
 GROUP BY l_id, ElovegzOrszag ORDER BY l_id, ElovegzOrszag;

-- a04t13: végzettségenként (végzettségpáronként) egy sor; a vegz2_ oszlopok a pár második sorába kerülnek
CREATE VIEW ne_Hallgatoi_a04t13 AS
 SELECT v.l_id,
  v.vegz1_VegzKod, IFNULL(k1.Azonosito, -1) AS szakok_1_KepzesSzint, v.vegz1_Honositott, v.vegz1_TanarSzak,
  SUM(v.vegz1_ZVizsgMegjelent = 1) AS vegz1_zVizsgMegjelent, SUM(v.vegz1_OklSzerzett = 1) AS vegz1_OklSzerzett,
  SUM(v.vegz1_OklSzerzett = 1 AND v.Neme = 2) AS vegz1_OklNo, SUM(v.vegz1_OklSzerzett = 1 AND v.Kulfoldi1 <> 348) AS vegz1_OklKulfoldi,
  SUM(v.vegz1_OklSzerzett = 1 AND v.ElsoDiploma = 1) AS vegz1_OklElsoDiploma, SUM(v.vegz1_OklSzerzett = 1 AND v.vegz1_AllamilagTamogatott = 1) AS vegz1_OklAllamilagTamogatott,
  SUM(v.vegz1_OklSzerzett = 1 AND v.vegz1_AllamilagTamogatott = 0) AS vegz1_OklKoltsegTeriteses, SUM(v.vegz1_NeylvizsgMiattOklNem = 1) AS Vegz1_NeylvizsgMiattOklNem,
  SUM(v.vegz1_KreditMobilitas = 1) AS vegz1_KreditMobilitas,
  v.vegz2_VegzKod, IFNULL(k2.Azonosito, -1) AS szakok_2_KepzesSzint, v.vegz2_Honositott, v.vegz2_TanarSzak,
  SUM(v.vegz2_ZVizsgMegjelent = 1) AS vegz2_zVizsgMegjelent, SUM(v.vegz2_OklSzerzett = 1) AS vegz2_OklSzerzett,
  SUM(v.vegz2_OklSzerzett = 1 AND v.Neme = 2) AS vegz2_OklNo, SUM(v.vegz2_OklSzerzett = 1 AND v.Kulfoldi1 <> 348) AS vegz2_OklKulfoldi,
  SUM(v.vegz2_OklSzerzett = 1 AND v.ElsoDiploma = 1) AS vegz2_OklElsoDiploma, SUM(v.vegz2_OklSzerzett = 1 AND v.vegz2_AllamilagTamogatott = 1) AS vegz2_OklAllamilagTamogatott,
  SUM(v.vegz2_OklSzerzett = 1 AND v.vegz2_AllamilagTamogatott = 0) AS vegz2_OklKoltsegTeriteses, SUM(v.vegz2_NeylvizsgMiattOklNem = 1) AS Vegz2_NeylvizsgMiattOklNem,
  SUM(v.vegz2_KreditMobilitas = 1) AS vegz2_KreditMobilitas
 FROM ne_Hallgatoi_Vegzettek v
  LEFT JOIN Szakok s1 ON s1.Sorszam = v.vegz1_VegzKod LEFT JOIN KepzesSzintek k1 ON k1.RovNev = s1.KepzesSzint
  LEFT JOIN Szakok s2 ON s2.Sorszam = v.vegz2_VegzKod LEFT JOIN KepzesSzintek k2 ON k2.RovNev = s2.KepzesSzint
 WHERE v.vegz1_VegzKod <> -1
 GROUP BY v.l_id, v.vegz1_VegzKod, v.vegz1_Honositott, v.vegz1_TanarSzak, v.vegz2_VegzKod, v.vegz2_Honositott, v.vegz2_TanarSzak
 ORDER BY v.l_id, v.vegz1_VegzKod, v.vegz2_VegzKod;
