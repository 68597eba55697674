-- 002 MyService client passwords (MyService.PasswordsCollateral.svc.cs / MyService.PledgeDormantVolumes.cs, bllSegmentClosure.PasswordsBranchShift.cs): the password each client was last given.
CREATE TABLE IF NOT EXISTS ldclientpwd (cfirmnumber varchar(10));
ALTER TABLE ldclientpwd ADD COLUMN IF NOT EXISTS cclientcode varchar(20), ADD COLUMN IF NOT EXISTS cpassword varchar(50), ADD COLUMN IF NOT EXISTS dgenerated timestamp;
