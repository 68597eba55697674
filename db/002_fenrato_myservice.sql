-- 002 MyService and the business-layer classes only its pieces call: the tables they read.
CREATE TABLE IF NOT EXISTS narrmast (firmnumber varchar(10), ncode numeric, cnarration varchar(200));
