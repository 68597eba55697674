-- 002_FenraTo (SolvoRa.Report): tables the business layer BLL reads and writes.
CREATE SCHEMA IF NOT EXISTS ldbo;
CREATE TABLE IF NOT EXISTS companymaster (firmnumber varchar(10));
ALTER TABLE companymaster ADD COLUMN IF NOT EXISTS logo bytea;
ALTER TABLE companymaster ADD COLUMN IF NOT EXISTS companyname varchar(200);
ALTER TABLE companymaster ADD COLUMN IF NOT EXISTS branch varchar(50);
ALTER TABLE companymaster ADD COLUMN IF NOT EXISTS businessaddress varchar(500);
ALTER TABLE companymaster ADD COLUMN IF NOT EXISTS pan varchar(20);
ALTER TABLE companymaster ADD COLUMN IF NOT EXISTS factslip varchar(50);
CREATE TABLE IF NOT EXISTS tbladsreportimage (cfirmnumber varchar(10), ccardid varchar(20), ncardnumber numeric, cimagename varchar(200),
  cimagelocation varchar(500), cprintside varchar(10), norientation numeric, dfromdate date, dtodate date,
  cstartclientcode varchar(20), cendclientcode varchar(20), cstartbranchcode varchar(20), cendbranchcode varchar(20),
  cstartfamilycode varchar(20), cendfamilycode varchar(20), cspecialmessage varchar(500));
CREATE TABLE IF NOT EXISTS tbloptionhistory (cfirmnumber varchar(10), cuserid varchar(50), coptionname varchar(200), csearchtext varchar(2000),
  nactioncode numeric, cmodule varchar(100), coldvalue varchar(2000), cnewvalue varchar(2000), nserial numeric, csuccess char(1),
  naccessfrom numeric, dentrydate timestamp);
-- MyService: report style templates (bllUserConfig.SaveTemplate)
CREATE TABLE IF NOT EXISTS tblreporttemplate (cfirmnumber varchar(10), ctemplatename varchar(100), cuserid varchar(50), csetting text, dcreated timestamp);
-- DP instruction slips: serial prefix per key, firm/DP and value (bllSerialPrefix.GetSerialPrefix)
CREATE TABLE IF NOT EXISTS ldserialprefix (cserial varchar(50), cfirmid varchar(50), cvalue varchar(50), cprefix varchar(20));
