-- 002 MyService *.svc.cs pieces (MyServiceDeliveryContracts.props): firm master the ultimate-delivery PDF reads its company name and address from.
CREATE TABLE IF NOT EXISTS ldfirmmst (mfirmno varchar(10));
ALTER TABLE ldfirmmst ADD COLUMN IF NOT EXISTS mcompname varchar(100), ADD COLUMN IF NOT EXISTS mcompaddrl1 varchar(100), ADD COLUMN IF NOT EXISTS mcompaddrl2 varchar(100),
  ADD COLUMN IF NOT EXISTS mpord varchar(100), ADD COLUMN IF NOT EXISTS mcity varchar(50), ADD COLUMN IF NOT EXISTS mstate varchar(50), ADD COLUMN IF NOT EXISTS mcountry varchar(50);
-- Firm master rows of the WhatsApp span margin PDF (its client alias and the firm's name and address lines).
CREATE TABLE IF NOT EXISTS ldfirmmaster (firm varchar(10));
ALTER TABLE ldfirmmaster ADD COLUMN IF NOT EXISTS clientcode varchar(20), ADD COLUMN IF NOT EXISTS alias varchar(20), ADD COLUMN IF NOT EXISTS telephone varchar(30),
  ADD COLUMN IF NOT EXISTS fax varchar(30), ADD COLUMN IF NOT EXISTS firmname varchar(100), ADD COLUMN IF NOT EXISTS firmaddress varchar(200), ADD COLUMN IF NOT EXISTS firmaddress2 varchar(200),
  ADD COLUMN IF NOT EXISTS bdeleted numeric;
