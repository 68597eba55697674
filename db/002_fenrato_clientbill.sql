-- 002 MyService (MyService.ClientBill.cs: client bill report getClientBillRpt / ExportClientBillRpt)
CREATE TABLE IF NOT EXISTS ldclientbill (firmnumber varchar(10), oowncode varchar(20), cclientname varchar(100), cbillnumber varchar(30), dbilldate date, cexch varchar(10), namount numeric);
ALTER TABLE ldclientbill ADD COLUMN IF NOT EXISTS csegment varchar(10);
CREATE TABLE IF NOT EXISTS ldfibs (firmnumber varchar(10));
ALTER TABLE ldfibs ADD COLUMN IF NOT EXISTS oowncode varchar(20), ADD COLUMN IF NOT EXISTS fibsacct varchar(100), ADD COLUMN IF NOT EXISTS cbranchcode varchar(10);
CREATE TABLE IF NOT EXISTS billsum (firmnumber varchar(100));
ALTER TABLE billsum ADD COLUMN IF NOT EXISTS code varchar(100), ADD COLUMN IF NOT EXISTS vallan numeric, ADD COLUMN IF NOT EXISTS billnumber varchar(100), ADD COLUMN IF NOT EXISTS billdate date, ADD COLUMN IF NOT EXISTS billdamount numeric, ADD COLUMN IF NOT EXISTS billcamount numeric;
