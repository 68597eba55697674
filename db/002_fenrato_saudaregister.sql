-- 002 MyService (MyService.SaudaMergedContract.svc.cs: sauda register, duplicate IDs, scrip exposure, bulk deals, merged contract)
CREATE TABLE IF NOT EXISTS ldfibs (firmnumber varchar(10));
ALTER TABLE ldfibs ADD COLUMN IF NOT EXISTS oowncode varchar(20), ADD COLUMN IF NOT EXISTS fibsacct varchar(100), ADD COLUMN IF NOT EXISTS cpanno varchar(10), ADD COLUMN IF NOT EXISTS cbranchcode varchar(10), ADD COLUMN IF NOT EXISTS family varchar(20);
CREATE TABLE IF NOT EXISTS sauda (firmnumber varchar(10));
ALTER TABLE sauda ADD COLUMN IF NOT EXISTS oowncode varchar(20), ADD COLUMN IF NOT EXISTS dtoftran date, ADD COLUMN IF NOT EXISTS exchcode varchar(10), ADD COLUMN IF NOT EXISTS compcode varchar(20), ADD COLUMN IF NOT EXISTS buysell varchar(2), ADD COLUMN IF NOT EXISTS quantity numeric, ADD COLUMN IF NOT EXISTS final_rat1 numeric;
CREATE TABLE IF NOT EXISTS ldbenstock (firmnumber varchar(10), oowncode varchar(20), compcode varchar(20), ccategory varchar(20), quantity numeric, dtoftran date);
CREATE TABLE IF NOT EXISTS ldclosingrate (firmnumber varchar(10), compcode varchar(20), drate date, nrate numeric);
