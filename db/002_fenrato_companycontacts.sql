-- 002 business layer: the firm's contract record fields GetContractLogo hands on (website, email,
-- special message) and the register setup's financial year, email and phone (fnGenerateRegisterAdd).
ALTER TABLE companymaster ADD COLUMN IF NOT EXISTS cwebsite varchar(100);
ALTER TABLE companymaster ADD COLUMN IF NOT EXISTS cemailid varchar(100);
ALTER TABLE companymaster ADD COLUMN IF NOT EXISTS cinnumber varchar(30);
ALTER TABLE companymaster ADD COLUMN IF NOT EXISTS cspecialmessage varchar(500);
ALTER TABLE ldregistersetup ADD COLUMN IF NOT EXISTS cfnyear varchar(10);
ALTER TABLE ldregistersetup ADD COLUMN IF NOT EXISTS cemailid varchar(100);
ALTER TABLE ldregistersetup ADD COLUMN IF NOT EXISTS cphoneno varchar(30);
