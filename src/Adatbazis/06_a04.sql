-- 06_a04.sql: a tagozat (sta4tag) táblái: a04t02 + a04t02_ö, a04t03, a04t10, a04t40, a04t41

-- Táblák (fix sorok: a04t03 s_id 1-3, a04t10/a04t40/a04t41 s_id 1; a04t02_ö s_id 1 összesen, 2-7 a PHDfinanszirozasModok 1-6)
CREATE TABLE a04t02 (int_id INT NOT NULL, l_id INT NOT NULL, s_id INT NOT NULL, o01 INT NOT NULL DEFAULT 0, o02 INT NOT NULL DEFAULT 0, o03 INT NOT NULL DEFAULT 0, o04 INT NOT NULL DEFAULT 0, o05 INT NOT NULL DEFAULT 0, o06 INT NOT NULL DEFAULT 0, o07 INT NOT NULL DEFAULT 0, o08 INT NOT NULL DEFAULT 0, o09 INT NOT NULL DEFAULT 0, o10 INT NOT NULL DEFAULT 0, o11 INT NOT NULL DEFAULT 0, o12 INT NOT NULL DEFAULT 0, o13 INT NOT NULL DEFAULT 0, o14 INT NOT NULL DEFAULT 0, PRIMARY KEY (int_id, l_id, s_id));
CREATE TABLE a04t02_ö (int_id INT NOT NULL, l_id INT NOT NULL, s_id INT NOT NULL, o01 INT NOT NULL DEFAULT 0, o02 INT NOT NULL DEFAULT 0, o03 INT NOT NULL DEFAULT 0, o04 INT NOT NULL DEFAULT 0, o05 INT NOT NULL DEFAULT 0, o06 INT NOT NULL DEFAULT 0, o07 INT NOT NULL DEFAULT 0, o08 INT NOT NULL DEFAULT 0, o09 INT NOT NULL DEFAULT 0, o10 INT NOT NULL DEFAULT 0, o11 INT NOT NULL DEFAULT 0, o12 INT NOT NULL DEFAULT 0, o13 INT NOT NULL DEFAULT 0, o14 INT NOT NULL DEFAULT 0, PRIMARY KEY (int_id, l_id, s_id));
CREATE TABLE a04t03 (int_id INT NOT NULL, l_id INT NOT NULL, s_id INT NOT NULL, o01 INT NOT NULL DEFAULT 0, o02 INT NOT NULL DEFAULT 0, o03 INT NOT NULL DEFAULT 0, o04 INT NOT NULL DEFAULT 0, o05 INT NOT NULL DEFAULT 0, o06 INT NOT NULL DEFAULT 0, o07 INT NOT NULL DEFAULT 0, o08 INT NOT NULL DEFAULT 0, o09 INT NOT NULL DEFAULT 0, o10 INT NOT NULL DEFAULT 0, o11 INT NOT NULL DEFAULT 0, o12 INT NOT NULL DEFAULT 0, o13 INT NOT NULL DEFAULT 0, o14 INT NOT NULL DEFAULT 0, o15 INT NOT NULL DEFAULT 0, o16 INT NOT NULL DEFAULT 0, o17 INT NOT NULL DEFAULT 0, o18 INT NOT NULL DEFAULT 0, o19 INT NOT NULL DEFAULT 0, o20 INT NOT NULL DEFAULT 0, o21 INT NOT NULL DEFAULT 0, PRIMARY KEY (int_id, l_id, s_id));
CREATE TABLE a04t10 (int_id INT NOT NULL, l_id INT NOT NULL, s_id INT NOT NULL, o01 INT NOT NULL DEFAULT 0, o02 INT NOT NULL DEFAULT 0, o03 INT NOT NULL DEFAULT 0, o04 INT NOT NULL DEFAULT 0, o05 INT NOT NULL DEFAULT 0, PRIMARY KEY (int_id, l_id, s_id));
CREATE TABLE a04t40 (int_id INT NOT NULL, l_id INT NOT NULL, s_id INT NOT NULL, o01 INT NOT NULL DEFAULT 0, o02 INT NOT NULL DEFAULT 0, o03 INT NOT NULL DEFAULT 0, o04 INT NOT NULL DEFAULT 0, o05 INT NOT NULL DEFAULT 0, o06 INT NOT NULL DEFAULT 0, o07 INT NOT NULL DEFAULT 0, o08 INT NOT NULL DEFAULT 0, o09 INT NOT NULL DEFAULT 0, o10 INT NOT NULL DEFAULT 0, o11 INT NOT NULL DEFAULT 0, o12 INT NOT NULL DEFAULT 0, PRIMARY KEY (int_id, l_id, s_id));
CREATE TABLE a04t41 (int_id INT NOT NULL, l_id INT NOT NULL, s_id INT NOT NULL, o01 INT NOT NULL DEFAULT 0, o02 INT NOT NULL DEFAULT 0, o03 INT NOT NULL DEFAULT 0, o04 INT NOT NULL DEFAULT 0, o05 INT NOT NULL DEFAULT 0, o06 INT NOT NULL DEFAULT 0, o07 INT NOT NULL DEFAULT 0, o08 INT NOT NULL DEFAULT 0, o09 INT NOT NULL DEFAULT 0, o10 INT NOT NULL DEFAULT 0, o11 INT NOT NULL DEFAULT 0, o12 INT NOT NULL DEFAULT 0, PRIMARY KEY (int_id, l_id, s_id));

-- A mintaintézmény tagozati adatlapjának (l_id 4) fix sorai
INSERT INTO a04t02_ö (int_id, l_id, s_id) VALUES (10510000, 4, 1), (10510000, 4, 2), (10510000, 4, 3), (10510000, 4, 4), (10510000, 4, 5), (10510000, 4, 6), (10510000, 4, 7);
INSERT INTO a04t03 (int_id, l_id, s_id) VALUES (10510000, 4, 1), (10510000, 4, 2), (10510000, 4, 3);
INSERT INTO a04t10 (int_id, l_id, s_id) VALUES (10510000, 4, 1);
INSERT INTO a04t40 (int_id, l_id, s_id) VALUES (10510000, 4, 1);
INSERT INTO a04t41 (int_id, l_id, s_id) VALUES (10510000, 4, 1);

-- Mentett lekérdezések (p1 int_id, p2 l_id, p3 s_id, p4.. o01..)
INSERT INTO MSysQueries (Name, SQL) VALUES
('ne_a04t02_UjSor','INSERT INTO a04t02 (int_id,l_id,s_id,o01,o02,o03,o04,o05,o06,o07,o08,o09,o10,o11,o12,o13,o14) VALUES (?1,?2,?3,?4,?5,?6,?7,?8,?9,?10,?11,?12,?13,?14,?15,?16,?17)'),
('ne_a04t02_Modosit','UPDATE a04t02 SET o01=?4,o02=?5,o03=?6,o04=?7,o05=?8,o06=?9,o07=?10,o08=?11,o09=?12,o10=?13,o11=?14,o12=?15,o13=?16,o14=?17 WHERE int_id=?1 AND l_id=?2 AND s_id=?3'),
('ne_a04t03_UjSor','INSERT INTO a04t03 (int_id,l_id,s_id,o01,o02,o03,o04,o05,o06,o07,o08,o09,o10,o11,o12,o13,o14,o15,o16,o17,o18,o19,o20,o21) VALUES (?1,?2,?3,?4,?5,?6,?7,?8,?9,?10,?11,?12,?13,?14,?15,?16,?17,?18,?19,?20,?21,?22,?23,?24)'),
('ne_a04t03_Modosit','UPDATE a04t03 SET o01=?4,o02=?5,o03=?6,o04=?7,o05=?8,o06=?9,o07=?10,o08=?11,o09=?12,o10=?13,o11=?14,o12=?15,o13=?16,o14=?17,o15=?18,o16=?19,o17=?20,o18=?21,o19=?22,o20=?23,o21=?24 WHERE int_id=?1 AND l_id=?2 AND s_id=?3'),
('ne_a04t10_UjSor','INSERT INTO a04t10 (int_id,l_id,s_id,o01,o02,o03,o04,o05) VALUES (?1,?2,?3,?4,?5,?6,?7,?8)'),
('ne_a04t10_Modosit','UPDATE a04t10 SET o01=?4,o02=?5,o03=?6,o04=?7,o05=?8 WHERE int_id=?1 AND l_id=?2 AND s_id=?3'),
('ne_a04t40_UjSor','INSERT INTO a04t40 (int_id,l_id,s_id,o01,o02,o03,o04,o05,o06,o07,o08,o09,o10,o11,o12) VALUES (?1,?2,?3,?4,?5,?6,?7,?8,?9,?10,?11,?12,?13,?14,?15)'),
('ne_a04t40_Modosit','UPDATE a04t40 SET o01=?4,o02=?5,o03=?6,o04=?7,o05=?8,o06=?9,o07=?10,o08=?11,o09=?12,o10=?13,o11=?14,o12=?15 WHERE int_id=?1 AND l_id=?2 AND s_id=?3'),
('ne_a04t41_UjSor','INSERT INTO a04t41 (int_id,l_id,s_id,o01,o02,o03,o04,o05,o06,o07,o08,o09,o10,o11,o12) VALUES (?1,?2,?3,?4,?5,?6,?7,?8,?9,?10,?11,?12,?13,?14,?15)'),
('ne_a04t41_Modosit','UPDATE a04t41 SET o01=?4,o02=?5,o03=?6,o04=?7,o05=?8,o06=?9,o07=?10,o08=?11,o09=?12,o10=?13,o11=?14,o12=?15 WHERE int_id=?1 AND l_id=?2 AND s_id=?3');

-- Cellatípusok (1 kötelező, 2 tiltott, 0 szabad)
INSERT INTO def_CellaTipusok (UrlapNev, VezElemNev, CellaTipus) VALUES
 ('a04t02', 'tbx_o01', 1), ('a04t02', 'cbx_o02', 1), ('a04t02', 'tbx_o04', 0), ('a04t02', 'tbx_o05', 0), ('a04t02', 'tbx_o06', 0), ('a04t02', 'tbx_o07', 2),
 ('a04t02', 'tbx_o08', 0), ('a04t02', 'tbx_o09', 0), ('a04t02', 'tbx_o10', 2), ('a04t02', 'tbx_o11', 0), ('a04t02', 'tbx_o12', 0), ('a04t02', 'tbx_o13', 0),
 ('a04t02', 'tbx_o14', 0),
 ('a04t03', 'cbx_o02', 1), ('a04t03', 'tbx_o03', 0), ('a04t03', 'tbx_o04', 0), ('a04t03', 'tbx_o05', 0), ('a04t03', 'tbx_o06', 0), ('a04t03', 'tbx_o07', 0),
 ('a04t03', 'tbx_o08', 0), ('a04t03', 'tbx_o09', 0), ('a04t03', 'tbx_o10', 0), ('a04t03', 'tbx_o11', 2), ('a04t03', 'tbx_o12', 0), ('a04t03', 'tbx_o13', 0),
 ('a04t03', 'tbx_o14', 0), ('a04t03', 'tbx_o15', 0), ('a04t03', 'tbx_o16', 0), ('a04t03', 'tbx_o17', 0), ('a04t03', 'tbx_o18', 0), ('a04t03', 'tbx_o19', 0),
 ('a04t03', 'tbx_o20', 0), ('a04t03', 'tbx_o21', 0),
 ('a04t10', 'cbx_o01', 1), ('a04t10', 'tbx_o02', 0), ('a04t10', 'tbx_o03', 0), ('a04t10', 'tbx_o04', 2), ('a04t10', 'tbx_o05', 0),
 ('a04t40', 'cbx_o01', 1), ('a04t40', 'tbx_o02', 0), ('a04t40', 'tbx_o03', 0), ('a04t40', 'tbx_o04', 0), ('a04t40', 'tbx_o05', 0), ('a04t40', 'tbx_o06', 0),
 ('a04t40', 'tbx_o07', 0), ('a04t40', 'tbx_o08', 0), ('a04t40', 'tbx_o09', 0), ('a04t40', 'tbx_o10', 2), ('a04t40', 'tbx_o11', 0), ('a04t40', 'tbx_o12', 0),
 ('a04t41', 'cbx_o01', 1), ('a04t41', 'tbx_o02', 0), ('a04t41', 'tbx_o03', 0), ('a04t41', 'tbx_o04', 0), ('a04t41', 'tbx_o05', 0), ('a04t41', 'tbx_o06', 0),
 ('a04t41', 'tbx_o07', 0), ('a04t41', 'tbx_o08', 0), ('a04t41', 'tbx_o09', 0), ('a04t41', 'tbx_o10', 2), ('a04t41', 'tbx_o11', 0), ('a04t41', 'tbx_o12', 0);
