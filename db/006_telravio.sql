-- 006_TelraVio: tables read by the jobs the tests run (plainest form). Oracle NUMBER -> numeric, DATE -> timestamp.
-- dba_role_privs stands for Oracle's dictionary view of granted roles (ValidateConnection.checkRoles).
CREATE TABLE IF NOT EXISTS dba_role_privs (grantee varchar(128), granted_role varchar(128));
CREATE TABLE IF NOT EXISTS tblmenuroles (crolecode varchar(30));
CREATE TABLE IF NOT EXISTS tblappsetting (cldconnectionstring varchar(200));
CREATE TABLE IF NOT EXISTS tblinternetuser (nfirmnumber numeric);
ALTER TABLE tblinternetuser ADD COLUMN IF NOT EXISTS cfinancialyear varchar(10), ADD COLUMN IF NOT EXISTS coperator varchar(30), ADD COLUMN IF NOT EXISTS cbranchcode varchar(10), ADD COLUMN IF NOT EXISTS nsubho numeric, ADD COLUMN IF NOT EXISTS callowdplogin char(1), ADD COLUMN IF NOT EXISTS ncdsldiet numeric;
CREATE TABLE IF NOT EXISTS tbliesubbranch (nfirmnumber numeric);
ALTER TABLE tbliesubbranch ADD COLUMN IF NOT EXISTS coperator varchar(30), ADD COLUMN IF NOT EXISTS cbranchcode varchar(10), ADD COLUMN IF NOT EXISTS callowdplogin char(1);

CREATE TABLE IF NOT EXISTS tblcompany (nfirmnumber numeric);
ALTER TABLE tblcompany ADD COLUMN IF NOT EXISTS ndpid integer, ADD COLUMN IF NOT EXISTS cdptype varchar(5);
CREATE TABLE IF NOT EXISTS tblbrmast (nfirmnumber numeric);
ALTER TABLE tblbrmast ADD COLUMN IF NOT EXISTS cbranchcode varchar(10), ADD COLUMN IF NOT EXISTS cbranchname varchar(60), ADD COLUMN IF NOT EXISTS cbranchaddress1 varchar(60), ADD COLUMN IF NOT EXISTS cbranchaddress2 varchar(60), ADD COLUMN IF NOT EXISTS cbranchaddress3 varchar(60), ADD COLUMN IF NOT EXISTS cbranchcity varchar(40), ADD COLUMN IF NOT EXISTS cbranchstate varchar(40), ADD COLUMN IF NOT EXISTS cbranchcountry varchar(40), ADD COLUMN IF NOT EXISTS cbranchzip varchar(10), ADD COLUMN IF NOT EXISTS cbranchphone1 varchar(20), ADD COLUMN IF NOT EXISTS cbranchfax varchar(20), ADD COLUMN IF NOT EXISTS cbranchemail varchar(60), ADD COLUMN IF NOT EXISTS crocode varchar(10);
CREATE TABLE IF NOT EXISTS tblfamily (nfirmnumber numeric);
ALTER TABLE tblfamily ADD COLUMN IF NOT EXISTS cfamilycode varchar(10), ADD COLUMN IF NOT EXISTS cbranchcode varchar(10), ADD COLUMN IF NOT EXISTS cfamilyname varchar(60);
CREATE TABLE IF NOT EXISTS tblclmast (nfirmnumber numeric);
ALTER TABLE tblclmast ADD COLUMN IF NOT EXISTS cclientboid varchar(16), ADD COLUMN IF NOT EXISTS cclientname varchar(100), ADD COLUMN IF NOT EXISTS cbranchcode varchar(10), ADD COLUMN IF NOT EXISTS cfamilycode varchar(10), ADD COLUMN IF NOT EXISTS cgroupcode varchar(10), ADD COLUMN IF NOT EXISTS cclientstatus char(1), ADD COLUMN IF NOT EXISTS cldclientcode varchar(20);
CREATE TABLE IF NOT EXISTS tblcldetails (nfirmnumber numeric);
ALTER TABLE tblcldetails ADD COLUMN IF NOT EXISTS cclientboid varchar(16), ADD COLUMN IF NOT EXISTS cclientaddress1 varchar(60), ADD COLUMN IF NOT EXISTS cclientaddress2 varchar(60), ADD COLUMN IF NOT EXISTS cclientaddress3 varchar(60), ADD COLUMN IF NOT EXISTS cclientcity varchar(40), ADD COLUMN IF NOT EXISTS cclientstate varchar(40), ADD COLUMN IF NOT EXISTS cclientcountry varchar(40), ADD COLUMN IF NOT EXISTS cclientpincode varchar(10), ADD COLUMN IF NOT EXISTS cclienttelephoneno varchar(20), ADD COLUMN IF NOT EXISTS cclientfaxno varchar(20), ADD COLUMN IF NOT EXISTS cemailaddress varchar(60), ADD COLUMN IF NOT EXISTS daccountopeningdate timestamp;
CREATE TABLE IF NOT EXISTS tblclflagdetails (nfirmnumber numeric);
ALTER TABLE tblclflagdetails ADD COLUMN IF NOT EXISTS cclientboid varchar(16), ADD COLUMN IF NOT EXISTS cbsdaaccount char(1);
CREATE TABLE IF NOT EXISTS tblisin (cisincode varchar(12));
ALTER TABLE tblisin ADD COLUMN IF NOT EXISTS cisinshortname varchar(60), ADD COLUMN IF NOT EXISTS cisinstatusdesc varchar(30), ADD COLUMN IF NOT EXISTS nrtaid numeric;
CREATE TABLE IF NOT EXISTS tblrtamast (nrtaid numeric);
ALTER TABLE tblrtamast ADD COLUMN IF NOT EXISTS crtafirstname varchar(100), ADD COLUMN IF NOT EXISTS crtastatus char(1);
CREATE TABLE IF NOT EXISTS tblparameter (nfirmnumber numeric);
ALTER TABLE tblparameter ADD COLUMN IF NOT EXISTS cgetfacevalue char(1), ADD COLUMN IF NOT EXISTS cgetlastclrate char(1);

-- MIS: DRF dispatch list, suspended-ISIN holdings, bill analysis
CREATE TABLE IF NOT EXISTS tblcourier (ccouriercode varchar(10));
ALTER TABLE tblcourier ADD COLUMN IF NOT EXISTS ccouriername varchar(60);
CREATE TABLE IF NOT EXISTS tblphyshare (nfirmnumber numeric);
ALTER TABLE tblphyshare ADD COLUMN IF NOT EXISTS cdrfnumber varchar(20), ADD COLUMN IF NOT EXISTS ccouriercode varchar(10), ADD COLUMN IF NOT EXISTS ddispatchdate timestamp;
CREATE TABLE IF NOT EXISTS tblboholdingnew (nfirmnumber numeric);
ALTER TABLE tblboholdingnew ADD COLUMN IF NOT EXISTS cclientboid varchar(16), ADD COLUMN IF NOT EXISTS cisincode varchar(12), ADD COLUMN IF NOT EXISTS nholdingqty numeric, ADD COLUMN IF NOT EXISTS nholdingtype numeric, ADD COLUMN IF NOT EXISTS dholdingdate timestamp;
CREATE TABLE IF NOT EXISTS tblbillsummary (nfirmnumber numeric);
ALTER TABLE tblbillsummary ADD COLUMN IF NOT EXISTS cclientboid varchar(16), ADD COLUMN IF NOT EXISTS cbillnumber varchar(20), ADD COLUMN IF NOT EXISTS nbillamount numeric, ADD COLUMN IF NOT EXISTS dbilldate timestamp, ADD COLUMN IF NOT EXISTS dstarttransactiondate timestamp, ADD COLUMN IF NOT EXISTS dendtransactiondate timestamp;

-- Letters: pledge, demat requests, demat internal rejections
CREATE TABLE IF NOT EXISTS tblpledgedtl (nfirmnumber numeric);
ALTER TABLE tblpledgedtl ADD COLUMN IF NOT EXISTS nserialno numeric, ADD COLUMN IF NOT EXISTS cpledgorboid varchar(16), ADD COLUMN IF NOT EXISTS nunpledgequantity numeric, ADD COLUMN IF NOT EXISTS ddateofpledge timestamp;
CREATE TABLE IF NOT EXISTS tblphysicaltodemat (nfirmnumber numeric);
ALTER TABLE tblphysicaltodemat ADD COLUMN IF NOT EXISTS cclientboid varchar(16), ADD COLUMN IF NOT EXISTS cisincode varchar(12), ADD COLUMN IF NOT EXISTS ndematrequestnumber numeric, ADD COLUMN IF NOT EXISTS cdrnstatus char(1), ADD COLUMN IF NOT EXISTS cdematpendingstatus varchar(20), ADD COLUMN IF NOT EXISTS ddrnsetupdate timestamp;
CREATE TABLE IF NOT EXISTS tbldematreject (nfirmnumber numeric);
ALTER TABLE tbldematreject ADD COLUMN IF NOT EXISTS cdrfnumber varchar(20), ADD COLUMN IF NOT EXISTS cclientboid varchar(16), ADD COLUMN IF NOT EXISTS drejectdate timestamp, ADD COLUMN IF NOT EXISTS drevokeddate timestamp;

-- Inspection: holding value; transactions: document and POD lookups; utility: LD financial JV status
CREATE TABLE IF NOT EXISTS tblclholdingvalue (nfirmnumber numeric);
ALTER TABLE tblclholdingvalue ADD COLUMN IF NOT EXISTS cclientboid varchar(16), ADD COLUMN IF NOT EXISTS dholdingdate timestamp, ADD COLUMN IF NOT EXISTS nholdingvalue numeric, ADD COLUMN IF NOT EXISTS nholdingvaluendebt numeric;
CREATE TABLE IF NOT EXISTS tbldocument (ndocumentcode numeric, cdocumentdesc varchar(60));
CREATE TABLE IF NOT EXISTS tblpodstatuslookup (npodstatus numeric, cpodstatusdesc varchar(60));
CREATE TABLE IF NOT EXISTS tblfnjvstatus (nfirmnumber numeric);
ALTER TABLE tblfnjvstatus ADD COLUMN IF NOT EXISTS cclientboid varchar(16), ADD COLUMN IF NOT EXISTS cclientname varchar(100), ADD COLUMN IF NOT EXISTS dentrydate timestamp, ADD COLUMN IF NOT EXISTS cremarks varchar(200), ADD COLUMN IF NOT EXISTS cstatus varchar(10);

-- Masters for the spreadsheets: the family's address (FamilyMst), the financial year's dates and the holidays (MastersHoliday)
ALTER TABLE tblfamily ADD COLUMN IF NOT EXISTS caddress1 varchar(60), ADD COLUMN IF NOT EXISTS caddress2 varchar(60), ADD COLUMN IF NOT EXISTS caddress3 varchar(60), ADD COLUMN IF NOT EXISTS ccountry varchar(40), ADD COLUMN IF NOT EXISTS cstate varchar(40), ADD COLUMN IF NOT EXISTS ccity varchar(40), ADD COLUMN IF NOT EXISTS cpin varchar(10);
CREATE TABLE IF NOT EXISTS tblsetup (nfirmnumber numeric);
ALTER TABLE tblsetup ADD COLUMN IF NOT EXISTS cfinancialyear varchar(10), ADD COLUMN IF NOT EXISTS dstartdate timestamp, ADD COLUMN IF NOT EXISTS denddate timestamp;
CREATE TABLE IF NOT EXISTS tblholiday (nfirmnumber numeric);
ALTER TABLE tblholiday ADD COLUMN IF NOT EXISTS dholidaydate timestamp, ADD COLUMN IF NOT EXISTS cholidaydescription varchar(60), ADD COLUMN IF NOT EXISTS coperator varchar(30), ADD COLUMN IF NOT EXISTS dlastmodifieddate timestamp;

-- Masters (MastersGeneralAccounts) and bank reconciliation lists (Transaction.GetListForBankReco): general accounts, category codes
CREATE TABLE IF NOT EXISTS tblgeneralacct (nfirmnumber numeric);
ALTER TABLE tblgeneralacct ADD COLUMN IF NOT EXISTS caccountcode varchar(20), ADD COLUMN IF NOT EXISTS caccountname varchar(100), ADD COLUMN IF NOT EXISTS cgroupcode varchar(20), ADD COLUMN IF NOT EXISTS cbranchcode varchar(10), ADD COLUMN IF NOT EXISTS cdpaccount char(1);
CREATE TABLE IF NOT EXISTS tblgencat (ncatcd numeric, ccatdesc varchar(60));
-- MIS: DP performance (with the closing date of tblcldetails), sub-broker tracker sub-zoom; the billed transactions' pick lists (Transaction.GetListData)
CREATE TABLE IF NOT EXISTS tbltrnhistorynew (nfirmnumber numeric);
ALTER TABLE tbltrnhistorynew ADD COLUMN IF NOT EXISTS cclientboid varchar(16), ADD COLUMN IF NOT EXISTS cisincode varchar(12), ADD COLUMN IF NOT EXISTS dtransactiondate timestamp, ADD COLUMN IF NOT EXISTS nfeescode numeric, ADD COLUMN IF NOT EXISTS nserialno numeric, ADD COLUMN IF NOT EXISTS ntransactiontype numeric, ADD COLUMN IF NOT EXISTS cdrcr char(1), ADD COLUMN IF NOT EXISTS nquantity numeric, ADD COLUMN IF NOT EXISTS ccounterdp varchar(16), ADD COLUMN IF NOT EXISTS ccounterbenid varchar(16), ADD COLUMN IF NOT EXISTS cincludetransaction char(1), ADD COLUMN IF NOT EXISTS ctransactionbilled char(1), ADD COLUMN IF NOT EXISTS nbillnumber numeric;
ALTER TABLE tblcldetails ADD COLUMN IF NOT EXISTS daccountclosingdate timestamp;
-- MIS: SMS/e-mail status lists (GetListForDPSMSEmailSTATUS), clients holding only inactive ISINs (GetDataForAmcIsinActiveInactive), demat request types
CREATE TABLE IF NOT EXISTS tblsmstype (nsmsoutputtype numeric, csmsoutputdesc varchar(60));
CREATE TABLE IF NOT EXISTS tbldpstatus (cdpstatus varchar(5), cdpstatusdescription varchar(60));
ALTER TABLE tblisin ADD COLUMN IF NOT EXISTS cisinstatus varchar(5);
-- MIS: a digitally signed file's images (GetCertificateImageData), import/export log (GetListForImportExport)
CREATE TABLE IF NOT EXISTS tbldigifiles (nfirmnumber numeric);
ALTER TABLE tbldigifiles ADD COLUMN IF NOT EXISTS dimportdate timestamp, ADD COLUMN IF NOT EXISTS nfiletype numeric, ADD COLUMN IF NOT EXISTS cimportfilename varchar(100), ADD COLUMN IF NOT EXISTS pfileimage bytea, ADD COLUMN IF NOT EXISTS psignimage bytea;
CREATE TABLE IF NOT EXISTS tblimpexp (nfirmnumber numeric);
ALTER TABLE tblimpexp ADD COLUMN IF NOT EXISTS coption varchar(60), ADD COLUMN IF NOT EXISTS cfilecode varchar(20), ADD COLUMN IF NOT EXISTS cfiletype char(1), ADD COLUMN IF NOT EXISTS cfiledescription varchar(100), ADD COLUMN IF NOT EXISTS cimpexpdate timestamp;
-- Utility.GetClientData's ParamData: every additional-parameter row of the firm (select *)
CREATE TABLE IF NOT EXISTS tbladdlparam (nfirmnumber numeric);
