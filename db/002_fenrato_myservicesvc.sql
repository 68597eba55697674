-- 002 MyService *.svc.cs pieces (MyServiceSvc.props): firm master the ultimate-delivery PDF reads its company name and address from.
CREATE TABLE IF NOT EXISTS ldfirmmst (mfirmno varchar(10));
ALTER TABLE ldfirmmst ADD COLUMN IF NOT EXISTS mcompname varchar(100), ADD COLUMN IF NOT EXISTS mcompaddrl1 varchar(100), ADD COLUMN IF NOT EXISTS mcompaddrl2 varchar(100),
  ADD COLUMN IF NOT EXISTS mpord varchar(100), ADD COLUMN IF NOT EXISTS mcity varchar(50), ADD COLUMN IF NOT EXISTS mstate varchar(50), ADD COLUMN IF NOT EXISTS mcountry varchar(50);
