-- 07_a04t01.sql: a tagozat (sta4tag) szakjainak táblája: a04t01 + a04t01_ö

-- Táblák (a04t01: sorpár két sora közös sorparID-vel; a04t01_ö s_id 1 összesen, 2-8 a ne_KepzSzintSorrend szintjei Azonosito szerint)
CREATE TABLE a04t01 (int_id INT NOT NULL, l_id INT NOT NULL, s_id INT NOT NULL, o01 INT NOT NULL DEFAULT 0, o02 INT NOT NULL DEFAULT 0, o03 INT NOT NULL DEFAULT 0, o04 INT NOT NULL DEFAULT 0, o05 INT NOT NULL DEFAULT 0, o06 TEXT, o07 INT NOT NULL DEFAULT 0, o08 INT NOT NULL DEFAULT 0, o09 INT NOT NULL DEFAULT 0, o10 INT NOT NULL DEFAULT 0, o11 INT NOT NULL DEFAULT 0, o12 INT NOT NULL DEFAULT 0, o13 INT NOT NULL DEFAULT 0, o14 INT NOT NULL DEFAULT 0, o15 INT NOT NULL DEFAULT 0, o16 INT NOT NULL DEFAULT 0, o17 INT NOT NULL DEFAULT 0, o18 INT NOT NULL DEFAULT 0, o19 INT NOT NULL DEFAULT 0, o20 INT NOT NULL DEFAULT 0, o21 INT NOT NULL DEFAULT 0, o22 INT NOT NULL DEFAULT 0, o23 INT NOT NULL DEFAULT 0, o24 INT NOT NULL DEFAULT 0, o25 INT NOT NULL DEFAULT 0, o26 INT NOT NULL DEFAULT 0, o27 INT NOT NULL DEFAULT 0, o28 INT NOT NULL DEFAULT 0, o29 INT NOT NULL DEFAULT 0, o30 INT NOT NULL DEFAULT 0, o31 INT NOT NULL DEFAULT 0, o32 INT NOT NULL DEFAULT 0, o33 INT NOT NULL DEFAULT 0, o34 INT NOT NULL DEFAULT 0, o35 INT NOT NULL DEFAULT 0, o36 INT NOT NULL DEFAULT 0, o37 INT NOT NULL DEFAULT 0, o38 INT NOT NULL DEFAULT 0, sorparID INT NOT NULL DEFAULT 0, PRIMARY KEY (int_id, l_id, s_id));
CREATE TABLE a04t01_ö (int_id INT NOT NULL, l_id INT NOT NULL, s_id INT NOT NULL, o01 INT NOT NULL DEFAULT 0, o02 INT NOT NULL DEFAULT 0, o03 INT NOT NULL DEFAULT 0, o04 INT NOT NULL DEFAULT 0, o05 INT NOT NULL DEFAULT 0, o06 INT NOT NULL DEFAULT 0, o07 INT NOT NULL DEFAULT 0, o08 INT NOT NULL DEFAULT 0, o09 INT NOT NULL DEFAULT 0, o10 INT NOT NULL DEFAULT 0, o11 INT NOT NULL DEFAULT 0, o12 INT NOT NULL DEFAULT 0, o13 INT NOT NULL DEFAULT 0, o14 INT NOT NULL DEFAULT 0, o15 INT NOT NULL DEFAULT 0, o16 INT NOT NULL DEFAULT 0, o17 INT NOT NULL DEFAULT 0, o18 INT NOT NULL DEFAULT 0, o19 INT NOT NULL DEFAULT 0, o20 INT NOT NULL DEFAULT 0, o21 INT NOT NULL DEFAULT 0, o22 INT NOT NULL DEFAULT 0, o23 INT NOT NULL DEFAULT 0, o24 INT NOT NULL DEFAULT 0, o25 INT NOT NULL DEFAULT 0, o26 INT NOT NULL DEFAULT 0, o27 INT NOT NULL DEFAULT 0, o28 INT NOT NULL DEFAULT 0, o29 INT NOT NULL DEFAULT 0, o30 INT NOT NULL DEFAULT 0, o31 INT NOT NULL DEFAULT 0, o32 INT NOT NULL DEFAULT 0, o33 INT NOT NULL DEFAULT 0, o34 INT NOT NULL DEFAULT 0, o35 INT NOT NULL DEFAULT 0, o36 INT NOT NULL DEFAULT 0, o37 INT NOT NULL DEFAULT 0, o38 INT NOT NULL DEFAULT 0, PRIMARY KEY (int_id, l_id, s_id));

-- A mintaintézmény tagozati adatlapjának (l_id 4) fix sorai
INSERT INTO a04t01_ö (int_id, l_id, s_id) VALUES (10510000, 4, 1), (10510000, 4, 2), (10510000, 4, 3), (10510000, 4, 4), (10510000, 4, 5), (10510000, 4, 6), (10510000, 4, 7), (10510000, 4, 8);

-- Mentett lekérdezések (p1 int_id, p2 l_id, p3 s_id, p4..p41 o01..o38, p42 sorparID)
INSERT INTO MSysQueries (Name, SQL) VALUES
('ne_a04t01_UjSor','INSERT INTO a04t01 (int_id,l_id,s_id,o01,o02,o03,o04,o05,o06,o07,o08,o09,o10,o11,o12,o13,o14,o15,o16,o17,o18,o19,o20,o21,o22,o23,o24,o25,o26,o27,o28,o29,o30,o31,o32,o33,o34,o35,o36,o37,o38,sorparID) VALUES (?1,?2,?3,?4,?5,?6,?7,?8,?9,?10,?11,?12,?13,?14,?15,?16,?17,?18,?19,?20,?21,?22,?23,?24,?25,?26,?27,?28,?29,?30,?31,?32,?33,?34,?35,?36,?37,?38,?39,?40,?41,?42)'),
('ne_a04t01_Modosit','UPDATE a04t01 SET o01=?4,o02=?5,o03=?6,o04=?7,o05=?8,o06=?9,o07=?10,o08=?11,o09=?12,o10=?13,o11=?14,o12=?15,o13=?16,o14=?17,o15=?18,o16=?19,o17=?20,o18=?21,o19=?22,o20=?23,o21=?24,o22=?25,o23=?26,o24=?27,o25=?28,o26=?29,o27=?30,o28=?31,o29=?32,o30=?33,o31=?34,o32=?35,o33=?36,o34=?37,o35=?38,o36=?39,o37=?40,o38=?41,sorparID=?42 WHERE int_id=?1 AND l_id=?2 AND s_id=?3');

-- Cellatípusok (1 kötelező, 2 tiltott, 0 szabad)
INSERT INTO def_CellaTipusok (UrlapNev, VezElemNev, CellaTipus) VALUES
 ('a04t01', 'cbx_s1o03', 1), ('a04t01', 'tbx_s1o05', 1), ('a04t01', 'chk_s1o06', 2), ('a04t01', 'tbx_s1o07', 2),
 ('a04t01', 'cbx_s1o08', 1), ('a04t01', 'tbx_s1o09', 0), ('a04t01', 'tbx_s1o10', 0), ('a04t01', 'tbx_s1o11', 0), ('a04t01', 'tbx_s1o12', 0), ('a04t01', 'tbx_s1o13', 0),
 ('a04t01', 'tbx_s1o14', 0), ('a04t01', 'tbx_s1o15', 2), ('a04t01', 'tbx_s1o16', 0), ('a04t01', 'tbx_s1o17', 0), ('a04t01', 'tbx_s1o18', 0), ('a04t01', 'tbx_s1o19', 0),
 ('a04t01', 'tbx_s1o20', 0), ('a04t01', 'tbx_s1o21', 0), ('a04t01', 'tbx_s1o22', 0), ('a04t01', 'tbx_s1o23', 0), ('a04t01', 'tbx_s1o24', 0), ('a04t01', 'tbx_s1o25', 0),
 ('a04t01', 'tbx_s1o26', 0), ('a04t01', 'tbx_s1o27', 0), ('a04t01', 'tbx_s1o28', 0), ('a04t01', 'tbx_s1o29', 0), ('a04t01', 'tbx_s1o30', 0), ('a04t01', 'tbx_s1o31', 0),
 ('a04t01', 'tbx_s1o32', 0), ('a04t01', 'tbx_s1o33', 0), ('a04t01', 'tbx_s1o34', 0), ('a04t01', 'tbx_s1o35', 0), ('a04t01', 'tbx_s1o36', 0), ('a04t01', 'tbx_s1o37', 0),
 ('a04t01', 'tbx_s1o38', 0),
 ('a04t01', 'cbx_s2o03', 1), ('a04t01', 'tbx_s2o05', 1), ('a04t01', 'chk_s2o06', 2), ('a04t01', 'tbx_s2o07', 2),
 ('a04t01', 'cbx_s2o08', 1), ('a04t01', 'tbx_s2o09', 0), ('a04t01', 'tbx_s2o10', 0), ('a04t01', 'tbx_s2o11', 0), ('a04t01', 'tbx_s2o12', 0), ('a04t01', 'tbx_s2o13', 0),
 ('a04t01', 'tbx_s2o14', 0), ('a04t01', 'tbx_s2o15', 2), ('a04t01', 'tbx_s2o16', 0), ('a04t01', 'tbx_s2o17', 0), ('a04t01', 'tbx_s2o18', 0), ('a04t01', 'tbx_s2o19', 0),
 ('a04t01', 'tbx_s2o20', 0), ('a04t01', 'tbx_s2o21', 0), ('a04t01', 'tbx_s2o22', 0), ('a04t01', 'tbx_s2o23', 0), ('a04t01', 'tbx_s2o24', 0), ('a04t01', 'tbx_s2o25', 0),
 ('a04t01', 'tbx_s2o26', 0), ('a04t01', 'tbx_s2o27', 0), ('a04t01', 'tbx_s2o28', 0), ('a04t01', 'tbx_s2o29', 0), ('a04t01', 'tbx_s2o30', 0), ('a04t01', 'tbx_s2o31', 0),
 ('a04t01', 'tbx_s2o32', 0), ('a04t01', 'tbx_s2o33', 0), ('a04t01', 'tbx_s2o34', 0), ('a04t01', 'tbx_s2o35', 0), ('a04t01', 'tbx_s2o36', 0), ('a04t01', 'tbx_s2o37', 0),
 ('a04t01', 'tbx_s2o38', 0);
