-- ValnoFen database (MariaDB). Loaded once, when the database is missing:
--   mariadb < db/schema.sql
-- The forms read columns by position, so the column order below is part of the program.
CREATE DATABASE valnofen CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci;
CREATE USER IF NOT EXISTS 'valnofen'@'localhost' IDENTIFIED BY 'valnofen';
GRANT ALL PRIVILEGES ON valnofen.* TO 'valnofen'@'localhost';
USE valnofen;

CREATE TABLE TblUsers (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  name VARCHAR(100),
  family VARCHAR(100),
  username VARCHAR(50),
  password VARCHAR(100)
);

-- One row a user; columns 2 to 79 are read by position (57-71 and 73-75 hold the places of parts
-- this program does not have yet).
CREATE TABLE TblPermission (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  username VARCHAR(50),
  hgroup BOOLEAN NOT NULL DEFAULT 0,
  hgroup_new BOOLEAN NOT NULL DEFAULT 0,
  hgroup_edit BOOLEAN NOT NULL DEFAULT 0,
  hgroup_delete BOOLEAN NOT NULL DEFAULT 0,
  hgroup_print BOOLEAN NOT NULL DEFAULT 0,
  hcol BOOLEAN NOT NULL DEFAULT 0,
  hcol_new BOOLEAN NOT NULL DEFAULT 0,
  hcol_edit BOOLEAN NOT NULL DEFAULT 0,
  hcol_delete BOOLEAN NOT NULL DEFAULT 0,
  hcol_print BOOLEAN NOT NULL DEFAULT 0,
  hmoin BOOLEAN NOT NULL DEFAULT 0,
  hmoin_new BOOLEAN NOT NULL DEFAULT 0,
  hmoin_edit BOOLEAN NOT NULL DEFAULT 0,
  hmoin_delete BOOLEAN NOT NULL DEFAULT 0,
  hmoin_print BOOLEAN NOT NULL DEFAULT 0,
  htafsili BOOLEAN NOT NULL DEFAULT 0,
  htafsili_new BOOLEAN NOT NULL DEFAULT 0,
  htafsili_edit BOOLEAN NOT NULL DEFAULT 0,
  htafsili_delete BOOLEAN NOT NULL DEFAULT 0,
  htafsili_print BOOLEAN NOT NULL DEFAULT 0,
  hesabs BOOLEAN NOT NULL DEFAULT 0,
  hesabs_new BOOLEAN NOT NULL DEFAULT 0,
  hesabs_edit BOOLEAN NOT NULL DEFAULT 0,
  hesabs_delete BOOLEAN NOT NULL DEFAULT 0,
  hesabs_print BOOLEAN NOT NULL DEFAULT 0,
  sell BOOLEAN NOT NULL DEFAULT 0,
  sell_new BOOLEAN NOT NULL DEFAULT 0,
  sell_edit BOOLEAN NOT NULL DEFAULT 0,
  sell_delete BOOLEAN NOT NULL DEFAULT 0,
  sell_print BOOLEAN NOT NULL DEFAULT 0,
  sell_add BOOLEAN NOT NULL DEFAULT 0,
  sell_update BOOLEAN NOT NULL DEFAULT 0,
  sell_remove BOOLEAN NOT NULL DEFAULT 0,
  buy BOOLEAN NOT NULL DEFAULT 0,
  buy_new BOOLEAN NOT NULL DEFAULT 0,
  buy_edit BOOLEAN NOT NULL DEFAULT 0,
  buy_delete BOOLEAN NOT NULL DEFAULT 0,
  buy_print BOOLEAN NOT NULL DEFAULT 0,
  buy_add BOOLEAN NOT NULL DEFAULT 0,
  buy_update BOOLEAN NOT NULL DEFAULT 0,
  buy_remove BOOLEAN NOT NULL DEFAULT 0,
  sanad BOOLEAN NOT NULL DEFAULT 0,
  sanad_new BOOLEAN NOT NULL DEFAULT 0,
  sanad_edit BOOLEAN NOT NULL DEFAULT 0,
  sanad_delete BOOLEAN NOT NULL DEFAULT 0,
  sanad_print BOOLEAN NOT NULL DEFAULT 0,
  sanad_taid BOOLEAN NOT NULL DEFAULT 0,
  list_sell BOOLEAN NOT NULL DEFAULT 0,
  list_buy BOOLEAN NOT NULL DEFAULT 0,
  list_sanad BOOLEAN NOT NULL DEFAULT 0,
  anbar BOOLEAN NOT NULL DEFAULT 0,
  anbar_new BOOLEAN NOT NULL DEFAULT 0,
  anbar_edit BOOLEAN NOT NULL DEFAULT 0,
  anbar_delete BOOLEAN NOT NULL DEFAULT 0,
  anbar_print BOOLEAN NOT NULL DEFAULT 0,
  place57 BOOLEAN NOT NULL DEFAULT 0,
  place58 BOOLEAN NOT NULL DEFAULT 0,
  place59 BOOLEAN NOT NULL DEFAULT 0,
  place60 BOOLEAN NOT NULL DEFAULT 0,
  place61 BOOLEAN NOT NULL DEFAULT 0,
  place62 BOOLEAN NOT NULL DEFAULT 0,
  place63 BOOLEAN NOT NULL DEFAULT 0,
  place64 BOOLEAN NOT NULL DEFAULT 0,
  place65 BOOLEAN NOT NULL DEFAULT 0,
  place66 BOOLEAN NOT NULL DEFAULT 0,
  place67 BOOLEAN NOT NULL DEFAULT 0,
  place68 BOOLEAN NOT NULL DEFAULT 0,
  place69 BOOLEAN NOT NULL DEFAULT 0,
  place70 BOOLEAN NOT NULL DEFAULT 0,
  place71 BOOLEAN NOT NULL DEFAULT 0,
  new_user BOOLEAN NOT NULL DEFAULT 0,
  place73 BOOLEAN NOT NULL DEFAULT 0,
  place74 BOOLEAN NOT NULL DEFAULT 0,
  place75 BOOLEAN NOT NULL DEFAULT 0,
  report_hesab BOOLEAN NOT NULL DEFAULT 0,
  report_kharid BOOLEAN NOT NULL DEFAULT 0,
  report_forosh BOOLEAN NOT NULL DEFAULT 0,
  report_taraz BOOLEAN NOT NULL DEFAULT 0
);

CREATE TABLE TblHesabGroup (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  code_group VARCHAR(20),
  name_group VARCHAR(200)
);

CREATE TABLE TblHesabCol (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  code_col VARCHAR(20),
  code_group VARCHAR(20),
  name_col VARCHAR(200)
);

CREATE TABLE TblHesabMoin (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  code_moin VARCHAR(20),
  code_group VARCHAR(20),
  code_col VARCHAR(20),
  name_moin VARCHAR(200),
  descript_moin VARCHAR(500)
);

CREATE TABLE TblHesabTafsili (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  code_tafsili1 VARCHAR(20),
  code_tafsili2 VARCHAR(20),
  HesabType VARCHAR(200),
  code_moin VARCHAR(20),
  code_asli VARCHAR(40)
);

CREATE TABLE TblSanad (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  sh_sanad VARCHAR(20),
  date_sanad VARCHAR(10),
  descript_sanad VARCHAR(500),
  pbedehkar INT,
  pbestankar INT
);

CREATE TABLE TblSanad_Details (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  radif INT,
  sh_sanad VARCHAR(20),
  code_asli VARCHAR(40),
  code_moin VARCHAR(20),
  name_hesab VARCHAR(200),
  sharh VARCHAR(500),
  price_bed INT,
  price_bes INT
);

-- Rebuilt by the voucher form at each final approval; ID is written as 0.
CREATE TABLE TblTaraz (
  ID INT,
  code_moin VARCHAR(20),
  name_moin VARCHAR(200),
  price_bed INT,
  price_bes INT
);

CREATE TABLE TblSellFactor (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  code_seller VARCHAR(20),
  name_seller VARCHAR(200),
  sh_factor VARCHAR(20),
  date_factor VARCHAR(10),
  descript_factor VARCHAR(500)
);

CREATE TABLE TblSellFactor_Details (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  radif INT,
  sh_factor VARCHAR(20),
  code_cala VARCHAR(20),
  name_cala VARCHAR(200),
  descript_cala VARCHAR(500),
  count INT,
  price INT,
  price_col INT,
  percents INT,
  malyat INT,
  price_result INT
);

CREATE TABLE TblBuyFactor LIKE TblSellFactor;
CREATE TABLE TblBuyFactor_Details LIKE TblSellFactor_Details;

CREATE TABLE TblAnbar (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  code_cala VARCHAR(20),
  mojodi INT,
  name_cala VARCHAR(200)
);

CREATE VIEW View_Moin AS
  SELECT m.ID, m.code_moin, m.code_group, m.code_col, c.name_col, m.name_moin, g.name_group
  FROM TblHesabMoin m
  LEFT JOIN TblHesabCol c ON c.code_col = m.code_col AND c.code_group = m.code_group
  LEFT JOIN TblHesabGroup g ON g.code_group = m.code_group;

CREATE VIEW View_Tafsili2 AS
  SELECT ID, code_tafsili1, code_tafsili2, HesabType, code_moin, code_asli FROM TblHesabTafsili;

CREATE VIEW View_MoinTafsili AS
  SELECT t.ID, t.code_tafsili1, t.code_tafsili2, t.HesabType, t.code_moin, t.code_asli, m.name_moin
  FROM TblHesabTafsili t LEFT JOIN TblHesabMoin m ON m.code_moin = t.code_moin;

CREATE VIEW View_Sanad AS
  SELECT d.ID, d.radif, d.sh_sanad, d.code_asli, d.code_moin, m.name_moin, d.name_hesab, d.sharh, d.price_bed, d.price_bes,
         s.date_sanad, s.descript_sanad, s.pbedehkar, s.pbestankar
  FROM TblSanad_Details d
  JOIN TblSanad s ON s.sh_sanad = d.sh_sanad
  LEFT JOIN TblHesabMoin m ON m.code_moin = d.code_moin;

CREATE VIEW View_FaktorSell AS
  SELECT d.ID, d.radif, d.sh_factor, d.code_cala, d.name_cala, d.descript_cala, d.count, d.price, d.price_col, d.percents,
         d.malyat, d.price_result, f.code_seller, f.name_seller, f.date_factor, f.descript_factor
  FROM TblSellFactor_Details d JOIN TblSellFactor f ON f.sh_factor = d.sh_factor;

CREATE VIEW View_FaktorKharid AS
  SELECT d.ID, d.radif, d.sh_factor, d.code_cala, d.name_cala, d.descript_cala, d.count, d.price, d.price_col, d.percents,
         d.malyat, d.price_result, f.code_seller, f.name_seller, f.date_factor, f.descript_factor
  FROM TblBuyFactor_Details d JOIN TblBuyFactor f ON f.sh_factor = d.sh_factor;

CREATE VIEW View_Anbar AS
  SELECT code_cala, name_cala, mojodi FROM TblAnbar;

-- The first user: admin / admin (the password as its salted hash, see src/Class/Password.cs), with
-- every permission.
INSERT INTO TblUsers (name, family, username, password) VALUES ('مدیر', 'سیستم', 'admin', 'UukP7Ao4AhJXNhNOhZVMyA==:0Plq/HsjyJAGAQrakGnC8Q/ct3ZAFyFH9pbbz/GyTfg=');
INSERT INTO TblPermission VALUES (1, 'admin', 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1);
