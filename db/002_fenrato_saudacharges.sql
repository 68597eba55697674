-- FenraTo, MyService.TurnoverLiquidation (bllCashCollateral): the status of a collateral, which GetCashEquivalents chooses by.
CREATE TABLE IF NOT EXISTS collateral (firmnumber varchar(100));
ALTER TABLE collateral ADD COLUMN IF NOT EXISTS ccollateralstatus varchar(20);
-- MyService.TurnoverLiquidation getExtraCharges (BLLCrossMonth): the GST of each trade.
CREATE TABLE IF NOT EXISTS sauda (firmnumber varchar(10));
ALTER TABLE sauda ADD COLUMN IF NOT EXISTS ngst numeric;
