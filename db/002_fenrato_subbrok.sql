-- 002 duplex jobs: the firm's broker options the sub-brokerage job reads (ReportProgressDuplexService.getSubBrokerage).
CREATE TABLE IF NOT EXISTS vbroker (firmnumber varchar(10), opt_othset varchar(1), cexchcode varchar(10), defaultseriescode varchar(20));
ALTER TABLE vbroker ADD COLUMN IF NOT EXISTS firmnumber varchar(10), ADD COLUMN IF NOT EXISTS opt_othset varchar(1), ADD COLUMN IF NOT EXISTS cexchcode varchar(10), ADD COLUMN IF NOT EXISTS defaultseriescode varchar(20);
