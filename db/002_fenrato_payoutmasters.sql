-- 002 FenraTo, MyService.PayoutMastersDos (masters, DP instructions, segment closure, opening letters, span interest, initial margin exposure)
CREATE TABLE IF NOT EXISTS ldfibs (firmnumber varchar(10));
ALTER TABLE ldfibs ADD COLUMN IF NOT EXISTS oowncode varchar(20), ADD COLUMN IF NOT EXISTS fibsacct varchar(100), ADD COLUMN IF NOT EXISTS emailid varchar(100), ADD COLUMN IF NOT EXISTS cpanno varchar(10), ADD COLUMN IF NOT EXISTS caddress1 varchar(100), ADD COLUMN IF NOT EXISTS caddress2 varchar(100), ADD COLUMN IF NOT EXISTS caddress3 varchar(100), ADD COLUMN IF NOT EXISTS dopendate date;
CREATE TABLE IF NOT EXISTS cldetail (firmnumber varchar(10));
ALTER TABLE cldetail ADD COLUMN IF NOT EXISTS oowncode varchar(20), ADD COLUMN IF NOT EXISTS chargeinterest numeric, ADD COLUMN IF NOT EXISTS ncreditinterest numeric;
CREATE TABLE IF NOT EXISTS ldclientmargin (firmnumber varchar(10), oowncode varchar(20), dtoftran date, nmarginrequired numeric, nmarginavailable numeric);
CREATE TABLE IF NOT EXISTS tbldpinstruction (nfirmnumber numeric, cclientboid varchar(16), cslipno varchar(20), dexecutiondate timestamp, cisincode varchar(12), ctrantype varchar(20), nqty numeric, cstatus varchar(20), ccounterboid varchar(16));
CREATE TABLE IF NOT EXISTS ldsegmentclosure (firmnumber varchar(10), oowncode varchar(20), cexchange varchar(10), csegment varchar(10), dclosuredate date, cstatus varchar(20));
CREATE TABLE IF NOT EXISTS ldamlprofile (firmnumber varchar(10), cprofilecode varchar(20), cdescription varchar(100), crisk varchar(20));
CREATE TABLE IF NOT EXISTS ldriskprofile (firmnumber varchar(10), cprofilecode varchar(20), cdescription varchar(100));
CREATE TABLE IF NOT EXISTS ldchequebook (firmnumber varchar(10), cbankcode varchar(20), nstartchequeno numeric, nendchequeno numeric, dissuedate date);
CREATE TABLE IF NOT EXISTS ldholiday (firmnumber varchar(10), dholiday date, cdescription varchar(100));
CREATE TABLE IF NOT EXISTS ldinvestorgroup (firmnumber varchar(10), cgroupcode varchar(20), cgroupname varchar(100));
CREATE TABLE IF NOT EXISTS ldnotesprefix (firmnumber varchar(10), cprefix varchar(20), cdescription varchar(100));
CREATE TABLE IF NOT EXISTS ldpledgee (firmnumber varchar(10), cpledgeecode varchar(20), cpledgeename varchar(100), cdpid varchar(20), cboid varchar(16));
CREATE TABLE IF NOT EXISTS lddpmaster (firmnumber varchar(10), depository varchar(20), depositoryname varchar(100), address1 varchar(100), address2 varchar(100), address3 varchar(100), city varchar(40), state varchar(40), pincode varchar(10));
