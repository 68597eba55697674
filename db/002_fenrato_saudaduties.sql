-- MyService.AuditsTaxesRegisters (stamp charges, GST / service tax payable): the stamp duty and the tax charged on each trade, the client's state.
ALTER TABLE sauda ADD COLUMN IF NOT EXISTS nstampduty numeric, ADD COLUMN IF NOT EXISTS nservicetax numeric;
ALTER TABLE ldfibs ADD COLUMN IF NOT EXISTS cstate varchar(30);
