-- 05_a03.sql: a képzési hely (sta3kep) kollégiumi táblái: a03t17, a03t19, a03t20

-- Táblák (s_id 1: összegek, 2: átlagos térítési díj, 3-tól a diákotthonok/kollégiumok)
CREATE TABLE a03t17 (int_id INT NOT NULL, l_id INT NOT NULL, s_id INT NOT NULL, o01 TEXT, o02 TEXT, o03 INT NOT NULL DEFAULT 0, o04 INT NOT NULL DEFAULT 0, o05 INT NOT NULL DEFAULT 0, o06 DOUBLE NOT NULL DEFAULT 0, o07 TEXT, o08 TEXT COLLATE NOCASE, o09 TEXT, o10 TEXT, PRIMARY KEY (int_id, l_id, s_id));
CREATE TABLE a03t19 (int_id INT NOT NULL, l_id INT NOT NULL, s_id INT NOT NULL, o01 TEXT, o02 TEXT, o03 INT NOT NULL DEFAULT 0, o04 INT NOT NULL DEFAULT 0, o05 INT NOT NULL DEFAULT 0, o06 INT NOT NULL DEFAULT 0, o07 INT NOT NULL DEFAULT 0, o08 DOUBLE NOT NULL DEFAULT 0, o09 INT NOT NULL DEFAULT 0, o10 INT NOT NULL DEFAULT 0, o11 INT NOT NULL DEFAULT 0, o12 DOUBLE NOT NULL DEFAULT 0, o13 TEXT, o14 TEXT COLLATE NOCASE, o15 TEXT, o16 TEXT, PRIMARY KEY (int_id, l_id, s_id));
CREATE TABLE a03t20 (int_id INT NOT NULL, l_id INT NOT NULL, s_id INT NOT NULL, o01 TEXT, o02 TEXT, o03 INT NOT NULL DEFAULT 0, o04 INT NOT NULL DEFAULT 0, o05 INT NOT NULL DEFAULT 0, o06 DOUBLE NOT NULL DEFAULT 0, o07 TEXT, o08 TEXT COLLATE NOCASE, o09 TEXT, o10 TEXT, PRIMARY KEY (int_id, l_id, s_id));

-- A mintaintézmény képzési helyének (l_id 3) fix sorai
INSERT INTO a03t17 (int_id, l_id, s_id) VALUES (10510000, 3, 1), (10510000, 3, 2);
INSERT INTO a03t19 (int_id, l_id, s_id) VALUES (10510000, 3, 1), (10510000, 3, 2);
INSERT INTO a03t20 (int_id, l_id, s_id) VALUES (10510000, 3, 1), (10510000, 3, 2);

-- Mentett lekérdezések (p1 int_id, p2 l_id, p3 s_id, p4.. o01..)
INSERT INTO MSysQueries (Name, SQL) VALUES
('ne_a03t17_UjSor','INSERT INTO a03t17 (int_id,l_id,s_id,o01,o02,o03,o04,o05,o06,o07,o08,o09,o10) VALUES (?1,?2,?3,?4,?5,?6,?7,?8,?9,?10,?11,?12,?13)'),
('ne_a03t17_Modosit','UPDATE a03t17 SET o01=?4,o02=?5,o03=?6,o04=?7,o05=?8,o06=?9,o07=?10,o08=?11,o09=?12,o10=?13 WHERE int_id=?1 AND l_id=?2 AND s_id=?3'),
('ne_a03t19_UjSor','INSERT INTO a03t19 (int_id,l_id,s_id,o01,o02,o03,o04,o05,o06,o07,o08,o09,o10,o11,o12,o13,o14,o15,o16) VALUES (?1,?2,?3,?4,?5,?6,?7,?8,?9,?10,?11,?12,?13,?14,?15,?16,?17,?18,?19)'),
('ne_a03t19_Modosit','UPDATE a03t19 SET o01=?4,o02=?5,o03=?6,o04=?7,o05=?8,o06=?9,o07=?10,o08=?11,o09=?12,o10=?13,o11=?14,o12=?15,o13=?16,o14=?17,o15=?18,o16=?19 WHERE int_id=?1 AND l_id=?2 AND s_id=?3'),
('ne_a03t20_UjSor','INSERT INTO a03t20 (int_id,l_id,s_id,o01,o02,o03,o04,o05,o06,o07,o08,o09,o10) VALUES (?1,?2,?3,?4,?5,?6,?7,?8,?9,?10,?11,?12,?13)'),
('ne_a03t20_Modosit','UPDATE a03t20 SET o01=?4,o02=?5,o03=?6,o04=?7,o05=?8,o06=?9,o07=?10,o08=?11,o09=?12,o10=?13 WHERE int_id=?1 AND l_id=?2 AND s_id=?3');

-- Cellatípusok (1 kötelező, 2 tiltott, 0 szabad)
INSERT INTO def_CellaTipusok (UrlapNev, VezElemNev, CellaTipus) VALUES
 ('a03t17', 'tbx_o01', 1), ('a03t17', 'tbx_o03', 1), ('a03t17', 'tbx_o04', 0), ('a03t17', 'tbx_o05', 0), ('a03t17', 'tbx_o06', 0),
 ('a03t17', 'tbx_cim_irszam', 1), ('a03t17', 'cbx_cim_telepules', 1), ('a03t17', 'tbx_cim_utca', 1),
 ('a03t19', 'tbx_o01', 1), ('a03t19', 'tbx_o03', 1), ('a03t19', 'tbx_o04', 2), ('a03t19', 'tbx_o05', 0), ('a03t19', 'tbx_o06', 0),
 ('a03t19', 'tbx_o07', 0), ('a03t19', 'tbx_o08', 0), ('a03t19', 'tbx_o09', 0), ('a03t19', 'tbx_o10', 0), ('a03t19', 'tbx_o11', 0),
 ('a03t19', 'tbx_o12', 0), ('a03t19', 'tbx_cim_irszam', 1), ('a03t19', 'cbx_cim_telepules', 1), ('a03t19', 'tbx_cim_utca', 1),
 ('a03t20', 'tbx_o01', 1), ('a03t20', 'tbx_o03', 1), ('a03t20', 'tbx_o04', 0), ('a03t20', 'tbx_o05', 0), ('a03t20', 'tbx_o06', 0),
 ('a03t20', 'tbx_cim_irszam', 1), ('a03t20', 'cbx_cim_telepules', 1), ('a03t20', 'tbx_cim_utca', 1);
