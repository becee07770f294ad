-- The compendium database: every table and column the program reads, with a small sample of data.
-- The build turns this file into HereticMansion.db next to the exe (sqlite3 HereticMansion.db < HereticMansion.sql).
-- fusable: 1 a normal fusion result; 0 made only by special fusion, evolution or a Death Stone; -3 hidden.

CREATE TABLE families (ID INT PRIMARY KEY, name TEXT NOT NULL, highest_rank INT NOT NULL, fusion_type TEXT NOT NULL);
CREATE TABLE demons (ID INT PRIMARY KEY, name TEXT NOT NULL, family INT NOT NULL REFERENCES families(ID),
	level INT NOT NULL, rank INT NOT NULL, str INT NOT NULL, ma INT NOT NULL, vi INT NOT NULL,
	agi INT NOT NULL, lu INT NOT NULL, fusable INT NOT NULL, screenshot BLOB);
CREATE TABLE spells (ID INT PRIMARY KEY, name TEXT NOT NULL);
CREATE TABLE demon_spells (DEMON_ID INT NOT NULL, SPELL_ID INT NOT NULL, level INT NOT NULL);
CREATE TABLE Elements (ID INT PRIMARY KEY, name TEXT NOT NULL);
CREATE TABLE Resistance_types (TYPE_ID INT PRIMARY KEY, name TEXT NOT NULL);
CREATE TABLE Resistances (DEMON_ID INT NOT NULL, element_id INT NOT NULL, resist_type INT NOT NULL);
CREATE TABLE Extra_info (DEMON_ID INT PRIMARY KEY, notes TEXT NOT NULL);
CREATE TABLE Fusion_normal (first_family INT NOT NULL, second_family INT NOT NULL, resulted_family INT NOT NULL, cursed INT NOT NULL);
CREATE TABLE Fusion_self (family_id INT PRIMARY KEY, element_id INT NOT NULL);
CREATE TABLE Fusion_rankup (family_id INT NOT NULL, element_id INT NOT NULL, direction INT NOT NULL);
CREATE TABLE Fusion_powerup (demon_id INT NOT NULL, stat2boost TEXT NOT NULL, increament REAL NOT NULL);
CREATE TABLE Fusion_fiends (resulted_family INT NOT NULL, phase INT NOT NULL, fiend_id INT NOT NULL);
CREATE TABLE Fusion_special (demon1_id INT NOT NULL DEFAULT 0, demon2_id INT, sacrificed_id INT,
	resulted_demon INT NOT NULL, normal_fuse_fam INT, sacrificed_fam_id INT, normal_fuse_demon INT);
CREATE TABLE Fusion_evolve (demon_id INT NOT NULL, evo_demon_id INT NOT NULL, base_evo_lvl INT NOT NULL);

INSERT INTO families VALUES
	(1, 'Deity', 4, 'normal'), (2, 'Megami', 3, 'normal'), (3, 'Fairy', 4, 'normal'), (4, 'Yoma', 3, 'normal'),
	(5, 'Element', 4, 'rankup'), (6, 'Mitama', 2, 'powerup'), (7, 'Fiend', 2, 'normal');

INSERT INTO demons (ID, name, family, level, rank, str, ma, vi, agi, lu, fusable) VALUES
	(1, 'Horus', 1, 15, 1, 10, 9, 8, 9, 6, 1),
	(2, 'Mitra', 1, 28, 2, 14, 15, 13, 10, 9, 1),
	(3, 'Osiris', 1, 40, 3, 18, 20, 17, 13, 12, 1),
	(4, 'Odin', 1, 60, 4, 30, 28, 25, 20, 16, 1),
	(5, 'Uzume', 2, 12, 1, 5, 10, 7, 8, 9, 1),
	(6, 'Sarasvati', 2, 30, 2, 9, 20, 12, 13, 14, 1),
	(7, 'Lakshmi', 2, 45, 3, 12, 26, 16, 17, 24, 1),
	(8, 'Pixie', 3, 2, 1, 3, 5, 3, 4, 3, 1),
	(9, 'High Pixie', 3, 10, 2, 5, 9, 6, 8, 6, 1),
	(10, 'Kelpie', 3, 20, 3, 11, 10, 10, 12, 8, 1),
	(11, 'Titania', 3, 35, 4, 12, 24, 14, 16, 15, 1),
	(12, 'Isora', 4, 6, 1, 6, 4, 6, 5, 4, 1),
	(13, 'Koppa', 4, 14, 2, 9, 7, 9, 11, 6, 1),
	(14, 'Dis', 4, 26, 3, 12, 14, 12, 13, 11, 1),
	(15, 'Kurama', 4, 40, 4, 20, 17, 16, 22, 14, 0),
	(16, 'Erthys', 5, 7, 1, 6, 6, 8, 5, 4, 1),
	(17, 'Aeros', 5, 11, 2, 7, 9, 7, 10, 5, 1),
	(18, 'Aquans', 5, 15, 3, 9, 12, 10, 9, 7, 1),
	(19, 'Flaemis', 5, 20, 4, 12, 14, 11, 11, 8, 1),
	(20, 'Ara Mitama', 6, 25, 1, 16, 10, 14, 11, 9, 1),
	(21, 'Nigi Mitama', 6, 29, 2, 10, 17, 12, 13, 12, 1),
	(22, 'Daisoujou', 7, 37, 1, 15, 22, 16, 12, 15, 0),
	(23, 'Hell Biker', 7, 42, 2, 22, 15, 18, 24, 13, 0),
	(24, 'Amaterasu', 2, 50, 4, 18, 30, 20, 22, 26, 0),
	(25, 'Baal', 1, 70, 5, 36, 34, 30, 28, 22, 0),
	(26, 'Oberon', 3, 38, 5, 20, 18, 18, 17, 16, 0),
	(185, 'Holy Entity', 1, 99, 6, 40, 40, 40, 40, 40, -3);
-- One stored screenshot; every other demon falls back to the placeholder in MainForm's resources.
UPDATE demons SET screenshot = X'89504E470D0A1A0A0000000D49484452000000080000000808020000004B6D29DC000000114944415478DA63A85870072B62185A1200BE987D01A3049F410000000049454E44AE426082' WHERE ID = 8;

INSERT INTO spells VALUES (1, 'Agi'), (2, 'Bufu'), (3, 'Zio'), (4, 'Zan'), (5, 'Dia'), (6, 'Hama'), (7, 'Mudo'),
	(8, 'Tarukaja'), (9, 'Megido'), (10, 'Bufula'), (11, 'Ziodyne'), (12, 'Agidyne'), (13, 'Media'), (14, 'Mamudo');
INSERT INTO demon_spells VALUES
	(1, 1, 0), (1, 5, 17), (2, 6, 0), (2, 8, 30), (3, 14, 0), (3, 13, 42), (4, 11, 0), (4, 9, 63),
	(5, 5, 0), (5, 4, 14), (6, 10, 0), (6, 13, 33), (7, 13, 0), (7, 10, 0), (8, 3, 0), (8, 5, 4),
	(9, 3, 0), (9, 4, 12), (10, 2, 0), (11, 13, 0), (11, 12, 38), (12, 7, 0), (13, 4, 0), (13, 3, 16),
	(14, 14, 0), (15, 4, 0), (16, 8, 0), (17, 4, 0), (18, 2, 0), (19, 1, 0), (20, 8, 0), (21, 13, 0),
	(22, 14, 0), (23, 12, 0), (24, 12, 0), (24, 13, 52), (25, 9, 0), (26, 11, 0), (185, 9, 0);

INSERT INTO Elements VALUES (1, 'Phys'), (2, 'Fire'), (3, 'Ice'), (4, 'Elec'), (5, 'Force'), (6, 'Expel'),
	(7, 'Death'), (8, 'Almighty'), (9, 'Support');
INSERT INTO Resistance_types VALUES (1, 'Drain'), (2, 'Repel'), (3, 'Null'), (4, 'Resist'), (5, 'Weak');
INSERT INTO Resistances VALUES
	(1, 2, 3), (1, 7, 5), (2, 6, 3), (3, 7, 2), (4, 4, 1), (4, 7, 3), (4, 1, 4),
	(5, 7, 5), (6, 3, 4), (7, 3, 2), (7, 2, 4), (8, 4, 4), (8, 3, 5), (9, 4, 4), (9, 1, 5),
	(10, 3, 3), (10, 4, 5), (11, 2, 4), (11, 3, 4), (11, 4, 4), (11, 5, 4), (11, 6, 3),
	(12, 6, 5), (13, 5, 4), (14, 7, 3), (14, 6, 5), (15, 5, 2), (16, 1, 4), (17, 5, 1), (18, 3, 1), (18, 4, 5),
	(19, 2, 1), (19, 3, 5), (22, 7, 3), (22, 6, 3), (23, 7, 2), (23, 6, 5), (24, 6, 2), (24, 2, 1), (25, 1, 2), (26, 4, 3);
INSERT INTO Extra_info VALUES
	(4, 'The highest Deity of the sample data.'),
	(13, 'Evolves into Kurama at level 32.'),
	(15, 'Evolved from Koppa; it is not made by fusion.'),
	(22, 'A fiend: fuse a Yoma with a Death Stone at FULL Kagutsuchi.'),
	(23, 'A fiend: fuse a Fairy with a Death Stone at NONE Kagutsuchi.'),
	(24, 'Special fusion: Sarasvati and Titania.'),
	(25, 'Special fusion: Mitra and Lakshmi, with Kelpie sacrificed at FULL Kagutsuchi.'),
	(26, 'Special fusion: any fusion that gives Uzume, with a Yoma sacrificed at FULL Kagutsuchi.');

-- Families are listed with the lower ID first; resulted_family 0 means that the pair does not fuse.
INSERT INTO Fusion_normal VALUES
	(1, 2, 4, 0), (1, 2, 3, 1), (1, 3, 2, 0), (1, 4, 3, 0), (2, 3, 1, 0), (2, 4, 0, 0), (3, 4, 2, 0),
	(1, 7, 0, 0), (2, 7, 0, 0), (3, 7, 0, 0), (4, 7, 0, 0), (5, 5, 6, 0);
-- Two demons of one family give that family's element; Yoma and Fiend have none.
INSERT INTO Fusion_self VALUES (1, 16), (2, 17), (3, 18);
-- An element moves a demon one rank up (1) or down (-1) within its family, or gives nothing (0).
INSERT INTO Fusion_rankup VALUES
	(1, 16, 1), (1, 17, -1), (1, 18, 0), (1, 19, -1),
	(2, 16, -1), (2, 17, 1), (2, 18, 0), (2, 19, 1),
	(3, 16, 1), (3, 17, -1), (3, 18, 0), (3, 19, 1),
	(4, 16, -1), (4, 17, 1), (4, 18, 0), (4, 19, -1),
	(6, 16, 0), (6, 17, 0), (6, 18, 0), (6, 19, 0),
	(7, 16, 0), (7, 17, 0), (7, 18, 0), (7, 19, 0);
INSERT INTO Fusion_powerup VALUES
	(20, 'str', 0.25), (20, 'vit', 0.25), (21, 'ma', 0.25), (21, 'agi', 0.25), (21, 'lu', 0.25);
-- phase: 0 NONE to 8 FULL Kagutsuchi.
INSERT INTO Fusion_fiends VALUES (4, 8, 22), (3, 0, 23);
-- A pair (lower ID first), a pair with a sacrifice at FULL, and a normal result with a sacrificed family at FULL.
INSERT INTO Fusion_special (demon1_id, demon2_id, sacrificed_id, resulted_demon) VALUES (6, 11, 0, 24), (2, 7, 10, 25);
INSERT INTO Fusion_special (resulted_demon, sacrificed_fam_id, normal_fuse_demon) VALUES (26, 4, 5);
INSERT INTO Fusion_evolve VALUES (13, 15, 32);
