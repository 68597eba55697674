-- Demo rows for examples/AldeRia (firm DEMO), loaded after run/db: runs again safely.
INSERT INTO tbltempoperationstatistics (nopercode, coperationname) SELECT -1, '127.0.0.1' WHERE NOT EXISTS (SELECT 1 FROM tbltempoperationstatistics WHERE nopercode = -1);
DELETE FROM tblbenmaster WHERE cfirmnumber = 'DEMO';
INSERT INTO tblbenmaster (cfirmnumber, cbendpcode, cbendpid, cdescription, cmarginaccount, csegment) VALUES ('DEMO', '1201', 'IN300123', 'Pool account', 'Y', 'CM');
DELETE FROM actualdel WHERE firmnumber = 'DEMO';
INSERT INTO actualdel (firmnumber, code, compcode, quantity, exchange, booktype, vallan) VALUES ('DEMO', 'C001', 'INFY', 100, 'NSE', 'N', 1), ('DEMO', 'C002', 'TCS', 25, 'NSE', 'N', 1);
