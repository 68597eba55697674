-- 002 MyService (issue 12) and the business-layer classes only its pieces call (issue 11): the tables they read.
CREATE TABLE IF NOT EXISTS narrmast (firmnumber varchar(10), ncode numeric, cnarration varchar(200));
