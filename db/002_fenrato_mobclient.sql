-- 002 MyService / LDMobClientService (getGlobalReport): the firm's logins MyService.CheckUserExistsOrNot and MyService.GlobalCashFoStatement read.
CREATE TABLE IF NOT EXISTS tbluser (cu_firm varchar(200));
ALTER TABLE tbluser ADD COLUMN IF NOT EXISTS tc_usercode varchar(30), ADD COLUMN IF NOT EXISTS e_mail varchar(100), ADD COLUMN IF NOT EXISTS in_entity varchar(100), ADD COLUMN IF NOT EXISTS tx_dpid varchar(20);
-- The trade book getGlobalReport (MyService.GlobalReport) and MyService.GlobalCashFoStatement sort (bllCashSegmentCumulative.getCashPlustTransReport): the trade's
-- clearing firm, product, contract (instrument, maturity, call/put, exercise date, strike price) and the VS and CCALV keys.
CREATE TABLE IF NOT EXISTS sauda (firmnumber varchar(10));
ALTER TABLE sauda ADD COLUMN IF NOT EXISTS clearing_firm varchar(20), ADD COLUMN IF NOT EXISTS product varchar(10), ADD COLUMN IF NOT EXISTS inst varchar(10), ADD COLUMN IF NOT EXISTS maturity_date date,
  ADD COLUMN IF NOT EXISTS call_put varchar(2), ADD COLUMN IF NOT EXISTS exercise_date date, ADD COLUMN IF NOT EXISTS strike_price numeric, ADD COLUMN IF NOT EXISTS vs varchar(10), ADD COLUMN IF NOT EXISTS ccalv varchar(20);
-- The firm's company name and address MyService.GlobalCashFoStatement heads its PDF with (tblcompany, keyed as 006's file creates it).
CREATE TABLE IF NOT EXISTS tblcompany (nfirmnumber numeric);
ALTER TABLE tblcompany ADD COLUMN IF NOT EXISTS firmno varchar(10), ADD COLUMN IF NOT EXISTS companyname varchar(200), ADD COLUMN IF NOT EXISTS companyaddress1 varchar(200), ADD COLUMN IF NOT EXISTS companyaddress2 varchar(200);
