-- 002 LDMobClientService (getGalbeNixForm10DBPDF, getAgeingRunningBalPDF): the client master the client is looked up in and the
-- company master the report header comes from.
CREATE TABLE IF NOT EXISTS clientmst (firm_number varchar(20));
ALTER TABLE clientmst ADD COLUMN IF NOT EXISTS oowncode varchar(20), ADD COLUMN IF NOT EXISTS oownname varchar(100), ADD COLUMN IF NOT EXISTS ocatcode varchar(20), ADD COLUMN IF NOT EXISTS ocatcode1 varchar(20), ADD COLUMN IF NOT EXISTS deleted varchar(1);
CREATE TABLE IF NOT EXISTS companymst (firm_number varchar(20));
ALTER TABLE companymst ADD COLUMN IF NOT EXISTS compname varchar(100), ADD COLUMN IF NOT EXISTS dc3addr1 varchar(100), ADD COLUMN IF NOT EXISTS dc3addr2 varchar(100);
-- MyService.getBritevanFinancialstatementPDF (LDMobClientService.getFinancialStmtReportPDF): the statement's client list.
CREATE TABLE IF NOT EXISTS angelstatement (firmnumber numeric);
ALTER TABLE angelstatement ADD COLUMN IF NOT EXISTS cltcode varchar(20), ADD COLUMN IF NOT EXISTS oldclientcode varchar(20), ADD COLUMN IF NOT EXISTS openbalsegment varchar(100);
