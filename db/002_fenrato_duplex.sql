-- 002 duplex report service, LDMirorelService and LDMobClientService (issue 12): the columns their jobs read.
CREATE TABLE IF NOT EXISTS ldfibs (firmnumber varchar(10));
ALTER TABLE ldfibs ADD COLUMN IF NOT EXISTS oowncode varchar(20), ADD COLUMN IF NOT EXISTS fibsacct varchar(100), ADD COLUMN IF NOT EXISTS caddress1 varchar(100), ADD COLUMN IF NOT EXISTS caddress2 varchar(100), ADD COLUMN IF NOT EXISTS caddress3 varchar(100);
CREATE TABLE IF NOT EXISTS sauda (firmnumber varchar(10));
ALTER TABLE sauda ADD COLUMN IF NOT EXISTS oowncode varchar(20), ADD COLUMN IF NOT EXISTS dtoftran date, ADD COLUMN IF NOT EXISTS exchcode varchar(10), ADD COLUMN IF NOT EXISTS buysell varchar(2), ADD COLUMN IF NOT EXISTS quantity numeric, ADD COLUMN IF NOT EXISTS final_rat1 numeric, ADD COLUMN IF NOT EXISTS nbrokerage numeric;
CREATE TABLE IF NOT EXISTS ldemaillogger (cfirmnumber varchar(10), cclientcode varchar(20), ccategory varchar(50), cemail varchar(200), cemailcc varchar(200), cemailbcc varchar(200), cfilename varchar(400), creportcode varchar(100), csender varchar(200), csendstatus varchar(50), dmailerdate varchar(10), dsenddate varchar(10), dtransactiondate varchar(10));
CREATE TABLE IF NOT EXISTS ldschedulerjob (cfirmnumber varchar(10), cjobname varchar(100), cjobtype varchar(20), djobstart timestamp, djobend timestamp, curl varchar(1000));
