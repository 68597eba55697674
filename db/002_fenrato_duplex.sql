-- 002 duplex report service, LDMirorelService and LDMobClientService (issue 12): the columns their jobs read.
CREATE TABLE IF NOT EXISTS ldfibs (firmnumber varchar(10));
ALTER TABLE ldfibs ADD COLUMN IF NOT EXISTS oowncode varchar(20), ADD COLUMN IF NOT EXISTS fibsacct varchar(100), ADD COLUMN IF NOT EXISTS caddress1 varchar(100), ADD COLUMN IF NOT EXISTS caddress2 varchar(100), ADD COLUMN IF NOT EXISTS caddress3 varchar(100);
CREATE TABLE IF NOT EXISTS sauda (firmnumber varchar(10));
ALTER TABLE sauda ADD COLUMN IF NOT EXISTS oowncode varchar(20), ADD COLUMN IF NOT EXISTS dtoftran date, ADD COLUMN IF NOT EXISTS exchcode varchar(10), ADD COLUMN IF NOT EXISTS buysell varchar(2), ADD COLUMN IF NOT EXISTS quantity numeric, ADD COLUMN IF NOT EXISTS final_rat1 numeric, ADD COLUMN IF NOT EXISTS nbrokerage numeric, ADD COLUMN IF NOT EXISTS nstt numeric, ADD COLUMN IF NOT EXISTS ngst numeric;
