-- Stand-in for the pharmacy's business database (not the real one): only the tables and
-- columns that MainForm's GetCGJL, GetXSJL and GetKCJL read, with a few made-up rows, on MariaDB.
DROP DATABASE IF EXISTS pharmacy;
CREATE DATABASE pharmacy CHARACTER SET utf8mb4;
USE pharmacy;

CREATE TABLE BM_YP (BM VARCHAR(20) PRIMARY KEY, TM VARCHAR(30), MC VARCHAR(50), TYMC VARCHAR(50), GG VARCHAR(30),
  JXMC VARCHAR(20), PZWH VARCHAR(30), SCCJ VARCHAR(50), CDMC VARCHAR(30), JLDW VARCHAR(10), BJ CHAR(1));
CREATE TABLE BM_WLDW (BM VARCHAR(20) PRIMARY KEY, MC VARCHAR(50));
CREATE TABLE RKD_ZB (ID VARCHAR(20) PRIMARY KEY, RQ DATETIME, DWBM VARCHAR(20), DWMC VARCHAR(50), JBRMC VARCHAR(20), SH CHAR(1));
CREATE TABLE RKD_MX (ID VARCHAR(20), XH INT, YPBM VARCHAR(20), YPMC VARCHAR(50), YPGG VARCHAR(30), JXMC VARCHAR(20),
  SCCJ VARCHAR(50), JLDW VARCHAR(10), SL DECIMAL(12,2), SCPH VARCHAR(20), YXQZ VARCHAR(10), PRIMARY KEY (ID, XH));
CREATE TABLE XSD_ZB (ID VARCHAR(20) PRIMARY KEY, RQ DATETIME, DWBM VARCHAR(20), DWMC VARCHAR(50), SH CHAR(1));
CREATE TABLE XSD_MX LIKE RKD_MX;
CREATE TABLE KC_KCDTB (YPBM VARCHAR(20), DWBM VARCHAR(20), KCSL DECIMAL(12,2), SCPH VARCHAR(20), YXQZ VARCHAR(10), RKRQ DATETIME);

-- YP03 is marked BJ='*' and stays out of every tab.
INSERT INTO BM_YP VALUES
 ('YP01', '6901234500011', '阿莫西林胶囊', '阿莫西林', '0.25g*24粒', '胶囊剂', '国药准字H00000001', '华北制药', '河北', '盒', NULL),
 ('YP02', '6901234500028', '复方甘草片', '复方甘草片', '100片', '片剂', '国药准字H00000002', '太极集团', '重庆', '瓶', ''),
 ('YP03', '6901234500035', '停用样品', '停用样品', '10支', '注射剂', '国药准字H00000003', '某药厂', '北京', '盒', '*');
INSERT INTO BM_WLDW VALUES ('GY01', '华东医药公司'), ('GY02', '九州通医药');

-- Period 1 (purchases) is 2026-11-01 to 2026-11-30: CG0001 and CG0002 pass; CG0003 is not
-- SH='T' and CG0004 is dated outside the period.
INSERT INTO RKD_ZB VALUES
 ('CG0001', '2026-11-03 09:00:00', 'GY01', '华东医药公司', '张三', 'T'),
 ('CG0002', '2026-11-20 14:30:00', 'GY02', '九州通医药', '李四', 'T'),
 ('CG0003', '2026-11-21 10:00:00', 'GY01', '华东医药公司', '张三', 'F'),
 ('CG0004', '2026-10-15 10:00:00', 'GY01', '华东医药公司', '张三', 'T');
INSERT INTO RKD_MX VALUES
 ('CG0001', 1, 'YP01', '阿莫西林胶囊', '0.25g*24粒', '胶囊剂', '华北制药', '盒', 100, 'B2611', '2028-10'),
 ('CG0001', 2, 'YP03', '停用样品', '10支', '注射剂', '某药厂', '盒', 5, 'B2612', '2028-01'),
 ('CG0001', 3, 'YP02', '复方甘草片', '100片', '片剂', '太极集团', '瓶', 40, 'C2601', '2028-06'),
 ('CG0002', 1, 'YP02', '复方甘草片', '100片', '片剂', '太极集团', '瓶', 20, 'C2602', '2028-07'),
 ('CG0003', 1, 'YP01', '阿莫西林胶囊', '0.25g*24粒', '胶囊剂', '华北制药', '盒', 9, 'B2613', '2028-11'),
 ('CG0004', 1, 'YP01', '阿莫西林胶囊', '0.25g*24粒', '胶囊剂', '华北制药', '盒', 7, 'B2609', '2028-08');

-- Period 2 (sales) is 2026-11-15 to 2026-12-10: XS0001 passes; XS0002 is not SH='T' and
-- XS0003 is dated outside the period.
INSERT INTO XSD_ZB VALUES
 ('XS0001', '2026-12-01 11:00:00', 'KH01', '城东诊所', 'T'),
 ('XS0002', '2026-12-02 11:00:00', 'KH02', '城西诊所', NULL),
 ('XS0003', '2026-11-10 11:00:00', 'KH01', '城东诊所', 'T');
INSERT INTO XSD_MX VALUES
 ('XS0001', 1, 'YP01', '阿莫西林胶囊', '0.25g*24粒', '胶囊剂', '华北制药', '盒', 3, 'B2611', '2028-10'),
 ('XS0001', 2, 'YP03', '停用样品', '10支', '注射剂', '某药厂', '盒', 1, 'B2612', '2028-01'),
 ('XS0002', 1, 'YP02', '复方甘草片', '100片', '片剂', '太极集团', '瓶', 2, 'C2601', '2028-06'),
 ('XS0003', 1, 'YP02', '复方甘草片', '100片', '片剂', '太极集团', '瓶', 4, 'C2601', '2028-06');

INSERT INTO KC_KCDTB VALUES
 ('YP01', 'GY01', 97, 'B2611', '2028-10', '2026-11-03 09:00:00'),
 ('YP02', 'GY02', 58, 'C2601', '2028-06', '2026-11-03 09:00:00'),
 ('YP03', 'GY01', 4, 'B2612', '2028-01', '2026-11-03 09:00:00');

-- The program's login reads and never writes.
CREATE USER IF NOT EXISTS 'drugmonitor'@'%' IDENTIFIED BY 'drugmonitor';
GRANT SELECT ON pharmacy.* TO 'drugmonitor'@'%';
