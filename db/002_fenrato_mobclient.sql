-- 002 MyService / LDMobClientService (getGlobalReport): the firm's logins MyService.CheckUserExistsOrNot and MyService.9 read.
CREATE TABLE IF NOT EXISTS tbluser (cu_firm varchar(200));
ALTER TABLE tbluser ADD COLUMN IF NOT EXISTS tc_usercode varchar(30), ADD COLUMN IF NOT EXISTS e_mail varchar(100), ADD COLUMN IF NOT EXISTS in_entity varchar(100), ADD COLUMN IF NOT EXISTS tx_dpid varchar(20);
