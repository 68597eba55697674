-- FenraTo (SolvoRa.Report): tables the business layer BLL reads and writes.
CREATE SCHEMA IF NOT EXISTS ldbo;
CREATE TABLE IF NOT EXISTS companymaster (firmnumber varchar(10));
ALTER TABLE companymaster ADD COLUMN IF NOT EXISTS logo bytea;
ALTER TABLE companymaster ADD COLUMN IF NOT EXISTS companyname varchar(200);
ALTER TABLE companymaster ADD COLUMN IF NOT EXISTS branch varchar(50);
ALTER TABLE companymaster ADD COLUMN IF NOT EXISTS businessaddress varchar(500);
ALTER TABLE companymaster ADD COLUMN IF NOT EXISTS pan varchar(20);
ALTER TABLE companymaster ADD COLUMN IF NOT EXISTS factslip varchar(50);
CREATE TABLE IF NOT EXISTS tbladsreportimage (cfirmnumber varchar(10), ccardid varchar(20), ncardnumber numeric, cimagename varchar(200),
  cimagelocation varchar(500), cprintside varchar(10), norientation numeric, dfromdate date, dtodate date,
  cstartclientcode varchar(20), cendclientcode varchar(20), cstartbranchcode varchar(20), cendbranchcode varchar(20),
  cstartfamilycode varchar(20), cendfamilycode varchar(20), cspecialmessage varchar(500));
CREATE TABLE IF NOT EXISTS tbloptionhistory (cfirmnumber varchar(10), cuserid varchar(50), coptionname varchar(200), csearchtext varchar(2000),
  nactioncode numeric, cmodule varchar(100), coldvalue varchar(2000), cnewvalue varchar(2000), nserial numeric, csuccess char(1),
  naccessfrom numeric, dentrydate timestamp);
-- MyService: report style templates (bllUserConfig.SaveTemplate)
CREATE TABLE IF NOT EXISTS tblreporttemplate (cfirmnumber varchar(10), ctemplatename varchar(100), cuserid varchar(50), csetting text, dcreated timestamp);
-- DP instruction slips: serial prefix per key, firm/DP and value (bllSerialPrefix.GetSerialPrefix)
CREATE TABLE IF NOT EXISTS ldserialprefix (cserial varchar(50), cfirmid varchar(50), cvalue varchar(50), cprefix varchar(20));
-- DP dash board (bllDashBoard): DP accounts of trading clients, holdings, transactions, ledger, instructions, slip books
CREATE TABLE IF NOT EXISTS ldclientdp (cfirmnumber varchar(10), oowncode varchar(20), cboid varchar(16), cdpid varchar(16), ndpfirmnumber numeric);
CREATE TABLE IF NOT EXISTS ldfibs (firmnumber varchar(10));
ALTER TABLE ldfibs ADD COLUMN IF NOT EXISTS oowncode varchar(20), ADD COLUMN IF NOT EXISTS fibsacct varchar(100);
CREATE TABLE IF NOT EXISTS tblboholdingnew (nfirmnumber numeric);
ALTER TABLE tblboholdingnew ADD COLUMN IF NOT EXISTS cclientboid varchar(16), ADD COLUMN IF NOT EXISTS cisincode varchar(12), ADD COLUMN IF NOT EXISTS nholdingqty numeric, ADD COLUMN IF NOT EXISTS nholdingtype numeric, ADD COLUMN IF NOT EXISTS dholdingdate timestamp;
CREATE TABLE IF NOT EXISTS tblisin (cisincode varchar(12));
ALTER TABLE tblisin ADD COLUMN IF NOT EXISTS cisinshortname varchar(60);
CREATE TABLE IF NOT EXISTS tbldptransaction (nfirmnumber numeric, cclientboid varchar(16), dtransactiondate timestamp, ctransno varchar(20), cisincode varchar(12), ctrantype varchar(20), cnarration varchar(200), ncreditqty numeric, ndebitqty numeric);
CREATE TABLE IF NOT EXISTS tbldpledger (nfirmnumber numeric, cclientboid varchar(16), dvoucherdate timestamp, cvoucherno varchar(20), cnarration varchar(200), ndebit numeric, ncredit numeric);
CREATE TABLE IF NOT EXISTS tbldpinstruction (nfirmnumber numeric, cclientboid varchar(16), cslipno varchar(20), dexecutiondate timestamp, cisincode varchar(12), ctrantype varchar(20), nqty numeric, cstatus varchar(20), ccounterboid varchar(16));
CREATE TABLE IF NOT EXISTS tbldpslipbook (nfirmnumber numeric, cclientboid varchar(16), cslipfrom varchar(20), cslipto varchar(20), dissuedate timestamp);
-- Trading side (bllNotionalProfitLossDer, bllShortageDelivery, bllTransactions, bllTransactionBook, bllBeneficiaryPOAStock, bllRunningBalance)
CREATE TABLE IF NOT EXISTS sauda (firmnumber varchar(10));
ALTER TABLE sauda ADD COLUMN IF NOT EXISTS oowncode varchar(20), ADD COLUMN IF NOT EXISTS dtoftran date, ADD COLUMN IF NOT EXISTS exchcode varchar(10), ADD COLUMN IF NOT EXISTS compcode varchar(20), ADD COLUMN IF NOT EXISTS buysell varchar(2), ADD COLUMN IF NOT EXISTS quantity numeric, ADD COLUMN IF NOT EXISTS final_rat1 numeric, ADD COLUMN IF NOT EXISTS vallan varchar(20);
CREATE TABLE IF NOT EXISTS settle (firmnumber varchar(100));
ALTER TABLE settle ADD COLUMN IF NOT EXISTS exchcode varchar(100), ADD COLUMN IF NOT EXISTS groupcode varchar(100), ADD COLUMN IF NOT EXISTS vallan numeric, ADD COLUMN IF NOT EXISTS groupname varchar(100), ADD COLUMN IF NOT EXISTS op_date date, ADD COLUMN IF NOT EXISTS cl_date date;
CREATE TABLE IF NOT EXISTS ledger (firmnumber varchar(10));
ALTER TABLE ledger ADD COLUMN IF NOT EXISTS oowncode varchar(20), ADD COLUMN IF NOT EXISTS voucher varchar(20), ADD COLUMN IF NOT EXISTS dtoftran timestamp, ADD COLUMN IF NOT EXISTS damount numeric, ADD COLUMN IF NOT EXISTS camount numeric;
CREATE TABLE IF NOT EXISTS ldclosingrate (firmnumber varchar(10), compcode varchar(20), drate date, nrate numeric);
CREATE TABLE IF NOT EXISTS ldbenstock (firmnumber varchar(10), oowncode varchar(20), compcode varchar(20), ccategory varchar(20), quantity numeric, dtoftran date);
CREATE TABLE IF NOT EXISTS ldilliquidscrip (firmnumber varchar(10), compcode varchar(20), cscripname varchar(100), cisincode varchar(12), cstatus varchar(2), dfromdate date, dtodate date);
CREATE TABLE IF NOT EXISTS ldclientmargin (firmnumber varchar(10), oowncode varchar(20), dtoftran date, nmarginrequired numeric, nmarginavailable numeric);
CREATE TABLE IF NOT EXISTS ldinterestrate (firmnumber varchar(10), oowncode varchar(20), ndebitrate numeric, ncreditrate numeric);
ALTER TABLE ledger ADD COLUMN IF NOT EXISTS cnarration varchar(200);
ALTER TABLE sauda ADD COLUMN IF NOT EXISTS nstt numeric;
-- BLL: finance screen, request tokens, cheque setup, user audit, firm process, settlement master
ALTER TABLE companymaster ADD COLUMN IF NOT EXISTS cinnumber varchar(30);
ALTER TABLE ldfibs ADD COLUMN IF NOT EXISTS ctermcode varchar(20), ADD COLUMN IF NOT EXISTS emailid varchar(100);
CREATE TABLE IF NOT EXISTS collateral (firmnumber varchar(100));
ALTER TABLE collateral ADD COLUMN IF NOT EXISTS oowncode varchar(100), ADD COLUMN IF NOT EXISTS exchcode varchar(100), ADD COLUMN IF NOT EXISTS instrumenttype varchar(100), ADD COLUMN IF NOT EXISTS instnumber varchar(100),
  ADD COLUMN IF NOT EXISTS instdate date, ADD COLUMN IF NOT EXISTS expirydate date, ADD COLUMN IF NOT EXISTS issuebank varchar(100), ADD COLUMN IF NOT EXISTS collvalue numeric, ADD COLUMN IF NOT EXISTS colrecdate date;
CREATE TABLE IF NOT EXISTS tblreportrequesttoken (cfirmnumber varchar(10), cclientcode varchar(20), csoftwaretype varchar(20), creportname varchar(100), crequesttoken varchar(200), dexpiry timestamp);
CREATE TABLE IF NOT EXISTS tblprechqsetup (cfirmnumber varchar(10), cbinno varchar(50), cbranchcode varchar(20));
ALTER TABLE tblprechqsetup ADD COLUMN IF NOT EXISTS caccountpayableprint varchar(10), ADD COLUMN IF NOT EXISTS caccountpayablexposition varchar(10), ADD COLUMN IF NOT EXISTS caccountpayableyposition varchar(10),
  ADD COLUMN IF NOT EXISTS cchequeamtxposition varchar(10), ADD COLUMN IF NOT EXISTS cchequeamtyposition varchar(10), ADD COLUMN IF NOT EXISTS cchequeamtinwordxposition varchar(10),
  ADD COLUMN IF NOT EXISTS cchequeamtinwordxposition1 varchar(10), ADD COLUMN IF NOT EXISTS cchequeamtinwordyposition varchar(10), ADD COLUMN IF NOT EXISTS cchequeamtinwordyposition1 varchar(10),
  ADD COLUMN IF NOT EXISTS cchequebearerprint varchar(10), ADD COLUMN IF NOT EXISTS cchequebearerxposition varchar(10), ADD COLUMN IF NOT EXISTS cchequebeareryposition varchar(10),
  ADD COLUMN IF NOT EXISTS cchequedtxposition varchar(10), ADD COLUMN IF NOT EXISTS cchequedtyposition varchar(10), ADD COLUMN IF NOT EXISTS cchequeheight varchar(10),
  ADD COLUMN IF NOT EXISTS cchequepayeexposition varchar(10), ADD COLUMN IF NOT EXISTS cchequepayeeyposition varchar(10), ADD COLUMN IF NOT EXISTS cchequewidth varchar(10);
-- BLL: classes the duplex service needs (letters, run statistics, register setup, cash/bank log, bank reco,
-- POA holdings, sub-brokerage, digital clients, WhatsApp/mail flags, MTF positions, client bills)
CREATE TABLE IF NOT EXISTS ldletter (cfirmnumber varchar(10), cgroupname varchar(50), nserial numeric, bletter bytea);
CREATE TABLE IF NOT EXISTS ldreportgenstats (cfirmnumber varchar(10), cusername varchar(50), creportname varchar(100), dstarttime timestamp, dendtime timestamp, nid numeric, ninvalid numeric, ntotal numeric, nsuccess numeric);
CREATE TABLE IF NOT EXISTS ldregistersetup (cfirmnumber varchar(10), cname varchar(100), ctitlensdl varchar(60), ctitlecdsl varchar(60), ctitlefolio varchar(60), clabel varchar(60), ctitledpid varchar(60), ctitlebenac varchar(60), ctitleclientid varchar(60), cbored varchar(60), cbodemat varchar(60), cpincode varchar(10));
CREATE TABLE IF NOT EXISTS ldcashbanklog (cfirmnumber varchar(10), cvoucherno varchar(20), dvoucherdate date, oowncode varchar(20), cbankcode varchar(20), namount numeric, cnarration varchar(200), coption varchar(50));
CREATE TABLE IF NOT EXISTS ldbankaccount (cfirmnumber varchar(10), cbankcode varchar(20), cbankname varchar(100), caccountno varchar(30));
CREATE TABLE IF NOT EXISTS ldbenholding (cfirmnumber varchar(10), cdepository varchar(10), cbenaccount varchar(20), oowncode varchar(20), cisincode varchar(12), nquantity numeric, dholdingdate date);
CREATE TABLE IF NOT EXISTS ldpoamaster (cfirmnumber varchar(10), cpoacode varchar(20), cbenaccount varchar(20));
CREATE TABLE IF NOT EXISTS ldmtfposition (firmnumber varchar(10), oowncode varchar(20), compcode varchar(20), dtoftran date, nquantity numeric, nfundedamount numeric);
CREATE TABLE IF NOT EXISTS ldclientbill (firmnumber varchar(10), oowncode varchar(20), cclientname varchar(100), cbillnumber varchar(30), dbilldate date, cexch varchar(10), namount numeric);
ALTER TABLE ledger ADD COLUMN IF NOT EXISTS oowncode varchar(20), ADD COLUMN IF NOT EXISTS voucher varchar(20), ADD COLUMN IF NOT EXISTS dtoftran timestamp, ADD COLUMN IF NOT EXISTS damount numeric, ADD COLUMN IF NOT EXISTS camount numeric, ADD COLUMN IF NOT EXISTS cnarration varchar(200), ADD COLUMN IF NOT EXISTS dclearingdate date;
ALTER TABLE sauda ADD COLUMN IF NOT EXISTS oowncode varchar(20), ADD COLUMN IF NOT EXISTS dtoftran date, ADD COLUMN IF NOT EXISTS exchcode varchar(10), ADD COLUMN IF NOT EXISTS compcode varchar(20), ADD COLUMN IF NOT EXISTS buysell varchar(2), ADD COLUMN IF NOT EXISTS quantity numeric, ADD COLUMN IF NOT EXISTS final_rat1 numeric, ADD COLUMN IF NOT EXISTS vallan varchar(20), ADD COLUMN IF NOT EXISTS cgroupcode varchar(10), ADD COLUMN IF NOT EXISTS nbrokerage numeric;
ALTER TABLE ldfibs ADD COLUMN IF NOT EXISTS oowncode varchar(20), ADD COLUMN IF NOT EXISTS fibsacct varchar(100), ADD COLUMN IF NOT EXISTS emailid varchar(100), ADD COLUMN IF NOT EXISTS cpanno varchar(10), ADD COLUMN IF NOT EXISTS cbranchcode varchar(10), ADD COLUMN IF NOT EXISTS csubbrokercode varchar(20), ADD COLUMN IF NOT EXISTS nportfolio numeric, ADD COLUMN IF NOT EXISTS cdigital varchar(1), ADD COLUMN IF NOT EXISTS ntradingclient numeric, ADD COLUMN IF NOT EXISTS cwhatsapp varchar(1), ADD COLUMN IF NOT EXISTS cmail varchar(1), ADD COLUMN IF NOT EXISTS cmobile varchar(20);
ALTER TABLE ldclientmargin ADD COLUMN IF NOT EXISTS nmarginavailable numeric;
-- Company headings of the mobile service's CDSL/NSDL statements (ClsLDMobClient.generateCDSLReportsPDF, GenerateSELVOTECReportsPDF)
CREATE TABLE IF NOT EXISTS tblcompanyhimalaya (firmnumber numeric);
ALTER TABLE tblcompanyhimalaya ADD COLUMN IF NOT EXISTS companyname varchar(200), ADD COLUMN IF NOT EXISTS address1 varchar(200), ADD COLUMN IF NOT EXISTS address2 varchar(200), ADD COLUMN IF NOT EXISTS address3 varchar(200),
  ADD COLUMN IF NOT EXISTS correspondenceaddress1 varchar(200), ADD COLUMN IF NOT EXISTS correspondenceaddress2 varchar(200), ADD COLUMN IF NOT EXISTS correspondenceaddress3 varchar(200),
  ADD COLUMN IF NOT EXISTS complianceofficeremailid varchar(100), ADD COLUMN IF NOT EXISTS begindate varchar(4), ADD COLUMN IF NOT EXISTS enddate varchar(4);
-- LDMirorelService.AutoContractGeneration: the GST flag of the commodity contracts
CREATE TABLE IF NOT EXISTS ddcontrol (nrecno numeric);
ALTER TABLE ddcontrol ADD COLUMN IF NOT EXISTS cvalue2 varchar(100);
-- The mobile service's headings: getGlobalReport (a_clientmaster), getNotionalProfitLoss's client (clientmaster), getTransactionReport (firmmast)
CREATE TABLE IF NOT EXISTS a_clientmaster (companycode varchar(20));
ALTER TABLE a_clientmaster ADD COLUMN IF NOT EXISTS companyname varchar(200), ADD COLUMN IF NOT EXISTS address1 varchar(200), ADD COLUMN IF NOT EXISTS address2 varchar(200), ADD COLUMN IF NOT EXISTS tradingflag numeric;
CREATE TABLE IF NOT EXISTS clientmaster (firmnumber varchar(20));
ALTER TABLE clientmaster ADD COLUMN IF NOT EXISTS clientcode varchar(20), ADD COLUMN IF NOT EXISTS firmname varchar(200), ADD COLUMN IF NOT EXISTS term varchar(20), ADD COLUMN IF NOT EXISTS branch varchar(20), ADD COLUMN IF NOT EXISTS displayfirmname varchar(200);
CREATE TABLE IF NOT EXISTS firmmast (firmnumber numeric);
ALTER TABLE firmmast ADD COLUMN IF NOT EXISTS orgname varchar(200), ADD COLUMN IF NOT EXISTS address1 varchar(200), ADD COLUMN IF NOT EXISTS address2 varchar(200), ADD COLUMN IF NOT EXISTS finyear varchar(20);
-- MyService.getCDSLHoldingPDF and getGalbeNixForm10DBPDF: the company heading (s_company) and the form's CDSL client (m_clientcdslmaster)
CREATE TABLE IF NOT EXISTS s_company (nfirmno numeric);
ALTER TABLE s_company ADD COLUMN IF NOT EXISTS ccompanyname varchar(200), ADD COLUMN IF NOT EXISTS caddress1 varchar(200), ADD COLUMN IF NOT EXISTS caddress2 varchar(200);
CREATE TABLE IF NOT EXISTS m_clientcdslmaster (nfirmno numeric);
ALTER TABLE m_clientcdslmaster ADD COLUMN IF NOT EXISTS ccltcode varchar(20), ADD COLUMN IF NOT EXISTS ccltname varchar(200), ADD COLUMN IF NOT EXISTS cdpcode varchar(10);
-- MyService.getUltimateStatusPDFApi (General.fnSPParam): the client's stored code, name and PAN (the firm's company name and
-- address: SP_GET_FIRMSETTINGS_UTIL in 002_fenrato_duplex.sql, beside contractmst).
CREATE OR REPLACE FUNCTION SP_V_GETCLIENTINFORMATION(Report_CurrentFirmCode varchar, Report_clientcode varchar) RETURNS TABLE (oowncode varchar, fibsacct varchar, cpanno varchar) AS $$
  SELECT oowncode, fibsacct, cpanno FROM ldfibs WHERE firmnumber = Report_CurrentFirmCode AND oowncode = Report_clientcode
$$ LANGUAGE sql;
