-- 002 MyService (MyService.MarginDeclStockRegister.cs: stock register; MyService.DematContractRegisters.cs: pledge / delivery DOS files, delivery of shares to demat)
CREATE TABLE IF NOT EXISTS demat (firmnumber varchar(100));
ALTER TABLE demat ADD COLUMN IF NOT EXISTS clientocode varchar(20), ADD COLUMN IF NOT EXISTS compcode varchar(20), ADD COLUMN IF NOT EXISTS isincode varchar(12), ADD COLUMN IF NOT EXISTS exchcode varchar(10), ADD COLUMN IF NOT EXISTS dpcode varchar(20), ADD COLUMN IF NOT EXISTS dpid varchar(20), ADD COLUMN IF NOT EXISTS givqty numeric, ADD COLUMN IF NOT EXISTS recqty numeric, ADD COLUMN IF NOT EXISTS dtoftran date;
CREATE TABLE IF NOT EXISTS ldfibs (firmnumber varchar(10));
ALTER TABLE ldfibs ADD COLUMN IF NOT EXISTS oowncode varchar(20), ADD COLUMN IF NOT EXISTS fibsacct varchar(100), ADD COLUMN IF NOT EXISTS cbranchcode varchar(10), ADD COLUMN IF NOT EXISTS caddress1 varchar(100), ADD COLUMN IF NOT EXISTS caddress2 varchar(100);
-- dishonoured cheques (bllChequeDishonour; no table of the repository holds them)
CREATE TABLE IF NOT EXISTS ldchequedishonour (firmnumber varchar(10), oowncode varchar(20), cchequeno varchar(20), dchequedate date, ddishonourdate date, namount numeric, creason varchar(100));
CREATE TABLE IF NOT EXISTS tbldpinstruction (nfirmnumber numeric, cclientboid varchar(16), cslipno varchar(20), dexecutiondate timestamp, cisincode varchar(12), ctrantype varchar(20), nqty numeric, cstatus varchar(20), ccounterboid varchar(16));
CREATE TABLE IF NOT EXISTS ldpoamaster (cfirmnumber varchar(10), cpoacode varchar(20), cbenaccount varchar(20));
CREATE TABLE IF NOT EXISTS ldclientmargin (firmnumber varchar(10), oowncode varchar(20), dtoftran date, nmarginrequired numeric, nmarginavailable numeric);
CREATE TABLE IF NOT EXISTS companymaster (firmnumber varchar(10));
ALTER TABLE companymaster ADD COLUMN IF NOT EXISTS companyname varchar(200), ADD COLUMN IF NOT EXISTS pan varchar(20);
CREATE TABLE IF NOT EXISTS sauda (firmnumber varchar(10));
ALTER TABLE sauda ADD COLUMN IF NOT EXISTS oowncode varchar(20), ADD COLUMN IF NOT EXISTS dtoftran date, ADD COLUMN IF NOT EXISTS exchcode varchar(10), ADD COLUMN IF NOT EXISTS compcode varchar(20), ADD COLUMN IF NOT EXISTS buysell varchar(2), ADD COLUMN IF NOT EXISTS quantity numeric, ADD COLUMN IF NOT EXISTS final_rat1 numeric, ADD COLUMN IF NOT EXISTS nbrokerage numeric;
CREATE TABLE IF NOT EXISTS contract (firmnumber varchar(10));
ALTER TABLE contract ADD COLUMN IF NOT EXISTS code varchar(20), ADD COLUMN IF NOT EXISTS exchange varchar(10), ADD COLUMN IF NOT EXISTS vallan varchar(20), ADD COLUMN IF NOT EXISTS contract varchar(20), ADD COLUMN IF NOT EXISTS contractdate date;
CREATE TABLE IF NOT EXISTS tblclientsmsdetails (csendsms varchar(100));
ALTER TABLE tblclientsmsdetails ADD COLUMN IF NOT EXISTS cclientcode varchar(20), ADD COLUMN IF NOT EXISTS cfirmnumber varchar(10), ADD COLUMN IF NOT EXISTS nsmsreportcode numeric, ADD COLUMN IF NOT EXISTS cindicator varchar(10), ADD COLUMN IF NOT EXISTS nvalue numeric;
