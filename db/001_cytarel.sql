-- 001's Cytarel lookups (AldeRia/src/Cytarel) (built into 008's AldeRia.dll): tables their SQL reads (plainest form).
-- Cytarel.getAnalystmaster (managers of the firm, contrano = the login firm; angle 1 only sales and active ones).
CREATE TABLE IF NOT EXISTS smast (contrano varchar(10));
ALTER TABLE smast ADD COLUMN IF NOT EXISTS managercode varchar(20), ADD COLUMN IF NOT EXISTS managername varchar(100), ADD COLUMN IF NOT EXISTS handledcategory varchar(20), ADD COLUMN IF NOT EXISTS primarycategory varchar(20), ADD COLUMN IF NOT EXISTS segmentation varchar(20), ADD COLUMN IF NOT EXISTS activeflag varchar(1), ADD COLUMN IF NOT EXISTS salesflag varchar(1), ADD COLUMN IF NOT EXISTS okflag varchar(1), ADD COLUMN IF NOT EXISTS defaultflag varchar(1), ADD COLUMN IF NOT EXISTS inactivereason varchar(100), ADD COLUMN IF NOT EXISTS category varchar(20);
-- Cytarel.getCouriermaster (couriers, atype C or K, status 9, of the login firm).
CREATE TABLE IF NOT EXISTS otheseco (frno varchar(10));
ALTER TABLE otheseco ADD COLUMN IF NOT EXISTS coucode varchar(20), ADD COLUMN IF NOT EXISTS cour_des varchar(100), ADD COLUMN IF NOT EXISTS baddr1 varchar(100), ADD COLUMN IF NOT EXISTS baddr2 varchar(100), ADD COLUMN IF NOT EXISTS baddr3 varchar(100), ADD COLUMN IF NOT EXISTS bpin varchar(10), ADD COLUMN IF NOT EXISTS mphone varchar(30), ADD COLUMN IF NOT EXISTS atype varchar(1), ADD COLUMN IF NOT EXISTS compname varchar(100), ADD COLUMN IF NOT EXISTS hsnno varchar(20), ADD COLUMN IF NOT EXISTS rmk1 varchar(100), ADD COLUMN IF NOT EXISTS status numeric;
-- Cytarel.getTeamleadermaster (angle 1 searches the team leaders, their reference numbers and documents; 2 one code; 3 the empty form; 4 the caller's condition).
CREATE TABLE IF NOT EXISTS teamleadermaster (firmnumber varchar(10));
ALTER TABLE teamleadermaster ADD COLUMN IF NOT EXISTS code varchar(20), ADD COLUMN IF NOT EXISTS name varchar(100), ADD COLUMN IF NOT EXISTS ownername varchar(100), ADD COLUMN IF NOT EXISTS address1 varchar(100), ADD COLUMN IF NOT EXISTS address2 varchar(100), ADD COLUMN IF NOT EXISTS address3 varchar(100), ADD COLUMN IF NOT EXISTS address4 varchar(100), ADD COLUMN IF NOT EXISTS creationdate date;
CREATE TABLE IF NOT EXISTS teamleader_refnos (code varchar(20), reference varchar(100), location varchar(100));
CREATE TABLE IF NOT EXISTS teamleader_docs (code varchar(20), docdescription varchar(100), location varchar(100), subject varchar(100), documentdate date);
-- Cytarel.getZonalmaster (zones of a numeric firm id; a head-office login sees every zone, a sub-H.O. login its own).
CREATE TABLE IF NOT EXISTS zonal_master (firm_id numeric, zonal_code varchar(20), zonal_name varchar(100), ho_consolidate varchar(1), expiry_date date);
-- Cytarel.getderivunderlyingposlimit (position limits of the contracts expiring on a date: the product master joined to
-- the firm's futures, options, MKT/A and MKT/G contracts).
CREATE TABLE IF NOT EXISTS derivproductmaster (exchcode varchar(10));
ALTER TABLE derivproductmaster ADD COLUMN IF NOT EXISTS contractgroup varchar(20), ADD COLUMN IF NOT EXISTS contracttype varchar(20), ADD COLUMN IF NOT EXISTS span numeric, ADD COLUMN IF NOT EXISTS exposure numeric, ADD COLUMN IF NOT EXISTS delivery numeric, ADD COLUMN IF NOT EXISTS wc_strikeprice numeric, ADD COLUMN IF NOT EXISTS valueatrisk numeric, ADD COLUMN IF NOT EXISTS wc_exposure numeric, ADD COLUMN IF NOT EXISTS wc_strikepricerisk numeric, ADD COLUMN IF NOT EXISTS nonstd_deliveryrisk numeric, ADD COLUMN IF NOT EXISTS spanpremium numeric, ADD COLUMN IF NOT EXISTS exposurepremium numeric;
CREATE TABLE IF NOT EXISTS dideriveproduct (firmnumber varchar(10), exchcode varchar(10), contractgroup varchar(20), contracttype varchar(20), expirydate date, circuitlimit numeric);
CREATE TABLE IF NOT EXISTS diderivoption (firmnumber varchar(10), exchcode varchar(10), contractgroup varchar(20), contracttype varchar(20), expirydate date, circuitlimit numeric);
CREATE TABLE IF NOT EXISTS dideriveproduct_amt (firmnumber varchar(10), exchcode varchar(10), contractgroup varchar(20), contracttype varchar(20), expirydate date, circuitlimit numeric);
CREATE TABLE IF NOT EXISTS dideriveproduct_gsec (firmnumber varchar(10), exchcode varchar(10), contractgroup varchar(20), contracttype varchar(20), expirydate date, circuitlimit numeric);
