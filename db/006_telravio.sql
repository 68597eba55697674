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

-- MastersExcel.MastersInstructionIssueClient: slip books issued to clients and their dispatch mode
CREATE TABLE IF NOT EXISTS tblclientchq (nfirmnumber numeric);
ALTER TABLE tblclientchq ADD COLUMN IF NOT EXISTS cclientboid varchar(16), ADD COLUMN IF NOT EXISTS coperator varchar(20), ADD COLUMN IF NOT EXISTS creference varchar(20), ADD COLUMN IF NOT EXISTS cslipno varchar(20), ADD COLUMN IF NOT EXISTS cstatusflag varchar(20), ADD COLUMN IF NOT EXISTS ddispatchdate timestamp, ADD COLUMN IF NOT EXISTS dissuedon timestamp, ADD COLUMN IF NOT EXISTS nbooknumber numeric, ADD COLUMN IF NOT EXISTS ndispatchcode numeric, ADD COLUMN IF NOT EXISTS nstartchequeno numeric, ADD COLUMN IF NOT EXISTS ntotalcheques numeric;
CREATE TABLE IF NOT EXISTS tbldispatchmode (ndispatchcode numeric, cdespatchdesc varchar(60));
-- MainReport.GetFeesCodeListBillSummary: the clients' fee codes and the fee masters; Transaction.GetListData's fees-code list
CREATE TABLE IF NOT EXISTS tblclfees (nfirmnumber numeric);
ALTER TABLE tblclfees ADD COLUMN IF NOT EXISTS cfeesdescription varchar(200), ADD COLUMN IF NOT EXISTS cfeesmaincode varchar(60), ADD COLUMN IF NOT EXISTS choldingcheck varchar(60), ADD COLUMN IF NOT EXISTS cincludecdslchgsinrate varchar(60), ADD COLUMN IF NOT EXISTS csetasdefault varchar(60), ADD COLUMN IF NOT EXISTS dfromdate timestamp, ADD COLUMN IF NOT EXISTS dlastmodifieddate timestamp, ADD COLUMN IF NOT EXISTS dtodate timestamp, ADD COLUMN IF NOT EXISTS namccode numeric, ADD COLUMN IF NOT EXISTS nfeescode numeric, ADD COLUMN IF NOT EXISTS nfixedamount numeric, ADD COLUMN IF NOT EXISTS nfreeinstructions numeric, ADD COLUMN IF NOT EXISTS nmaximum numeric, ADD COLUMN IF NOT EXISTS nminimum numeric, ADD COLUMN IF NOT EXISTS npercentage numeric, ADD COLUMN IF NOT EXISTS npercertificate numeric;
CREATE TABLE IF NOT EXISTS tblcustfee (nfirmnumber numeric);
ALTER TABLE tblcustfee ADD COLUMN IF NOT EXISTS cclientboid varchar(16), ADD COLUMN IF NOT EXISTS cfeesmaincode varchar(60), ADD COLUMN IF NOT EXISTS dtodate timestamp;
CREATE TABLE IF NOT EXISTS tbldpclfees (nfeescode numeric, cfeesdescription varchar(200), cnewfeesdescription varchar(200));
-- RptLetters.GetDataClientModifyLetter(Data): uploaded client changes, the columns they touched, back-office and CDSL details, signatories
CREATE TABLE IF NOT EXISTS tblclupdated (nfirmnumber numeric);
ALTER TABLE tblclupdated ADD COLUMN IF NOT EXISTS cchecker varchar(20), ADD COLUMN IF NOT EXISTS cclientboid varchar(16), ADD COLUMN IF NOT EXISTS cmaker varchar(20), ADD COLUMN IF NOT EXISTS cstatusflag varchar(20), ADD COLUMN IF NOT EXISTS dupdatedon timestamp, ADD COLUMN IF NOT EXISTS duploadedon timestamp, ADD COLUMN IF NOT EXISTS nbatchno numeric, ADD COLUMN IF NOT EXISTS nedittrannumber numeric;
CREATE TABLE IF NOT EXISTS tblclmodifyreport (nfirmnumber numeric);
ALTER TABLE tblclmodifyreport ADD COLUMN IF NOT EXISTS cclientboid varchar(16), ADD COLUMN IF NOT EXISTS cdescription varchar(200), ADD COLUMN IF NOT EXISTS cnewvalue varchar(200), ADD COLUMN IF NOT EXISTS coldvalue varchar(200), ADD COLUMN IF NOT EXISTS nbatchno numeric;
CREATE TABLE IF NOT EXISTS tblclbackoffdetails (nfirmnumber numeric);
ALTER TABLE tblclbackoffdetails ADD COLUMN IF NOT EXISTS cadditionalphone varchar(60), ADD COLUMN IF NOT EXISTS cclearingmemberid varchar(60), ADD COLUMN IF NOT EXISTS cclientboid varchar(16), ADD COLUMN IF NOT EXISTS cclienttelephoneno2 varchar(60), ADD COLUMN IF NOT EXISTS cdigitalstatus varchar(20), ADD COLUMN IF NOT EXISTS ceasiestfacility varchar(60), ADD COLUMN IF NOT EXISTS ceasifacility varchar(60), ADD COLUMN IF NOT EXISTS cemailaddressbcc varchar(200), ADD COLUMN IF NOT EXISTS cemailaddresscc varchar(200), ADD COLUMN IF NOT EXISTS cemailforsms varchar(200), ADD COLUMN IF NOT EXISTS cemailstatus varchar(200), ADD COLUMN IF NOT EXISTS cfreezaccount varchar(60), ADD COLUMN IF NOT EXISTS cmobilenumber1 varchar(60), ADD COLUMN IF NOT EXISTS comitbill varchar(20), ADD COLUMN IF NOT EXISTS comitboholdingstatement varchar(60), ADD COLUMN IF NOT EXISTS comittransactionstatement varchar(60), ADD COLUMN IF NOT EXISTS comittranstmtwhilebillprn varchar(60), ADD COLUMN IF NOT EXISTS cpassword varchar(20), ADD COLUMN IF NOT EXISTS csmartstatus varchar(20), ADD COLUMN IF NOT EXISTS ctelindicator2 varchar(60), ADD COLUMN IF NOT EXISTS ctradingid varchar(20), ADD COLUMN IF NOT EXISTS dclosureapprovaldate timestamp, ADD COLUMN IF NOT EXISTS nclearingcorporationid numeric, ADD COLUMN IF NOT EXISTS nexchangeid numeric, ADD COLUMN IF NOT EXISTS ninitiatedbydp numeric;
CREATE TABLE IF NOT EXISTS tblcldetailscdsl (nfirmnumber numeric);
ALTER TABLE tblcldetailscdsl ADD COLUMN IF NOT EXISTS cclientboid varchar(16), ADD COLUMN IF NOT EXISTS cclientaddress1 varchar(200), ADD COLUMN IF NOT EXISTS cclientaddress2 varchar(200), ADD COLUMN IF NOT EXISTS cclientaddress3 varchar(200), ADD COLUMN IF NOT EXISTS cclientcity varchar(60), ADD COLUMN IF NOT EXISTS cclientstate varchar(60), ADD COLUMN IF NOT EXISTS cclientcountry varchar(60), ADD COLUMN IF NOT EXISTS cclientpincode varchar(60), ADD COLUMN IF NOT EXISTS cclienttelephoneno varchar(60), ADD COLUMN IF NOT EXISTS cclientfaxno varchar(60), ADD COLUMN IF NOT EXISTS cemailaddress varchar(200), ADD COLUMN IF NOT EXISTS cpclientaddress1 varchar(200), ADD COLUMN IF NOT EXISTS cpclientaddress2 varchar(200), ADD COLUMN IF NOT EXISTS cpclientaddress3 varchar(200), ADD COLUMN IF NOT EXISTS cpclientcity varchar(60), ADD COLUMN IF NOT EXISTS cpclientstate varchar(60), ADD COLUMN IF NOT EXISTS cpclientpincode varchar(60);
CREATE TABLE IF NOT EXISTS tblclupdatecols (nfirmnumber numeric);
ALTER TABLE tblclupdatecols ADD COLUMN IF NOT EXISTS cclientboid varchar(16), ADD COLUMN IF NOT EXISTS ccolumnname varchar(200), ADD COLUMN IF NOT EXISTS coldvalue varchar(200), ADD COLUMN IF NOT EXISTS ctablename varchar(200), ADD COLUMN IF NOT EXISTS cuploadstatus varchar(20), ADD COLUMN IF NOT EXISTS nedittrannumber numeric;
CREATE TABLE IF NOT EXISTS tblsignatory (nfirmnumber numeric);
ALTER TABLE tblsignatory ADD COLUMN IF NOT EXISTS cauthorisedsignatory varchar(200);
CREATE TABLE IF NOT EXISTS tblreport (nfirmnumber numeric);
ALTER TABLE tblreport ADD COLUMN IF NOT EXISTS cprintsignature varchar(60), ADD COLUMN IF NOT EXISTS nreportcode numeric;
ALTER TABLE tblcldetails ADD COLUMN IF NOT EXISTS citpannumber varchar(20);
-- Ledger, cash/bank vouchers and journals: MISReports.GetDataForDebitCreditAging, RptMainReports.GetDataForJVReg, MainReport.GetListForCBJVCLient
CREATE TABLE IF NOT EXISTS tblcashbankrp (nfirmnumber numeric);
ALTER TABLE tblcashbankrp ADD COLUMN IF NOT EXISTS caccountcode varchar(60), ADD COLUMN IF NOT EXISTS cbranchcode varchar(60), ADD COLUMN IF NOT EXISTS cchequenumber varchar(60), ADD COLUMN IF NOT EXISTS cchequeprinted varchar(60), ADD COLUMN IF NOT EXISTS ccontraentry varchar(60), ADD COLUMN IF NOT EXISTS cdebitcredit varchar(60), ADD COLUMN IF NOT EXISTS cfinancialyear varchar(10), ADD COLUMN IF NOT EXISTS cpreviousyear varchar(10), ADD COLUMN IF NOT EXISTS creceiptpayment varchar(60), ADD COLUMN IF NOT EXISTS cvouchernumber varchar(60), ADD COLUMN IF NOT EXISTS dcashbankdate timestamp, ADD COLUMN IF NOT EXISTS nbankreco numeric, ADD COLUMN IF NOT EXISTS nentrynumber numeric, ADD COLUMN IF NOT EXISTS nvoucheramount numeric;
CREATE TABLE IF NOT EXISTS tblcashbankdet (nfirmnumber numeric);
ALTER TABLE tblcashbankdet ADD COLUMN IF NOT EXISTS caccountcode varchar(60), ADD COLUMN IF NOT EXISTS cbankaccountnumber varchar(60), ADD COLUMN IF NOT EXISTS cbankcode varchar(20), ADD COLUMN IF NOT EXISTS cdebitcredit varchar(60), ADD COLUMN IF NOT EXISTS centrydescription varchar(200), ADD COLUMN IF NOT EXISTS cfinancialyear varchar(10), ADD COLUMN IF NOT EXISTS cpreviousyear varchar(10), ADD COLUMN IF NOT EXISTS creceiptchequeno varchar(60), ADD COLUMN IF NOT EXISTS cvouchernumber varchar(60), ADD COLUMN IF NOT EXISTS ncreditamount numeric, ADD COLUMN IF NOT EXISTS ndebitamount numeric, ADD COLUMN IF NOT EXISTS norderentrynumber numeric;
CREATE TABLE IF NOT EXISTS tbljournal (nfirmnumber numeric);
ALTER TABLE tbljournal ADD COLUMN IF NOT EXISTS cbranchcode varchar(60), ADD COLUMN IF NOT EXISTS cfinancialyear varchar(10), ADD COLUMN IF NOT EXISTS cjournalvoucher varchar(60), ADD COLUMN IF NOT EXISTS djournaldate timestamp, ADD COLUMN IF NOT EXISTS nentrycode numeric;
CREATE TABLE IF NOT EXISTS tbljournaldet (nfirmnumber numeric);
ALTER TABLE tbljournaldet ADD COLUMN IF NOT EXISTS caccountcode varchar(60), ADD COLUMN IF NOT EXISTS cfinancialyear varchar(10), ADD COLUMN IF NOT EXISTS cjournaldebitcredit varchar(60), ADD COLUMN IF NOT EXISTS cjournaldescription varchar(200), ADD COLUMN IF NOT EXISTS cjournalvoucher varchar(60), ADD COLUMN IF NOT EXISTS njournalcredit numeric, ADD COLUMN IF NOT EXISTS njournaldebit numeric, ADD COLUMN IF NOT EXISTS njournalorder numeric;
CREATE TABLE IF NOT EXISTS tblledger (nfirmnumber numeric);
ALTER TABLE tblledger ADD COLUMN IF NOT EXISTS caccountcode varchar(60), ADD COLUMN IF NOT EXISTS cbranchcode varchar(60), ADD COLUMN IF NOT EXISTS cfinancialyear varchar(10), ADD COLUMN IF NOT EXISTS cledgerdebitcredit varchar(60), ADD COLUMN IF NOT EXISTS cledgernarration varchar(200), ADD COLUMN IF NOT EXISTS dledgerdate timestamp, ADD COLUMN IF NOT EXISTS nentrycode numeric, ADD COLUMN IF NOT EXISTS nledgercreditamt numeric, ADD COLUMN IF NOT EXISTS nledgerdebitamt numeric;
-- Instruction slips (MISReports.GetInstscanImageData) and the on-market, off-market and inter-depository instructions
CREATE TABLE IF NOT EXISTS tblinstform (nfirmnumber numeric);
ALTER TABLE tblinstform ADD COLUMN IF NOT EXISTS ccdsluploadstatus varchar(20), ADD COLUMN IF NOT EXISTS cfilename varchar(200), ADD COLUMN IF NOT EXISTS cscantype varchar(20), ADD COLUMN IF NOT EXISTS cslipno varchar(20), ADD COLUMN IF NOT EXISTS cstatusflag varchar(20), ADD COLUMN IF NOT EXISTS nfilesize numeric, ADD COLUMN IF NOT EXISTS nfiletype numeric, ADD COLUMN IF NOT EXISTS npageno numeric, ADD COLUMN IF NOT EXISTS nserialno numeric, ADD COLUMN IF NOT EXISTS pscannedimage bytea;
CREATE TABLE IF NOT EXISTS tblonmarket (nfirmnumber numeric);
ALTER TABLE tblonmarket ADD COLUMN IF NOT EXISTS ccdslprobablestatus varchar(20), ADD COLUMN IF NOT EXISTS cchecker varchar(20), ADD COLUMN IF NOT EXISTS cclientboid varchar(16), ADD COLUMN IF NOT EXISTS ccmid varchar(20), ADD COLUMN IF NOT EXISTS cearlypayinboid varchar(16), ADD COLUMN IF NOT EXISTS cinstructionreferenceno varchar(60), ADD COLUMN IF NOT EXISTS cisincode varchar(20), ADD COLUMN IF NOT EXISTS cmaker varchar(20), ADD COLUMN IF NOT EXISTS cmarkettype varchar(60), ADD COLUMN IF NOT EXISTS crechecker varchar(20), ADD COLUMN IF NOT EXISTS crejected varchar(20), ADD COLUMN IF NOT EXISTS creverify varchar(20), ADD COLUMN IF NOT EXISTS csettlementtype varchar(60), ADD COLUMN IF NOT EXISTS cslipno varchar(20), ADD COLUMN IF NOT EXISTS cstatusflag varchar(20), ADD COLUMN IF NOT EXISTS ddateofissue timestamp, ADD COLUMN IF NOT EXISTS dexecutiondate timestamp, ADD COLUMN IF NOT EXISTS nbatchno numeric, ADD COLUMN IF NOT EXISTS nentrymethod numeric, ADD COLUMN IF NOT EXISTS nexchangeid numeric, ADD COLUMN IF NOT EXISTS nfiletype numeric, ADD COLUMN IF NOT EXISTS nquantity numeric, ADD COLUMN IF NOT EXISTS nserialno numeric, ADD COLUMN IF NOT EXISTS nsubtransaction numeric, ADD COLUMN IF NOT EXISTS ntransaction numeric;
CREATE TABLE IF NOT EXISTS tbloffmarket (nfirmnumber numeric);
ALTER TABLE tbloffmarket ADD COLUMN IF NOT EXISTS cchecker varchar(20), ADD COLUMN IF NOT EXISTS cclientboid varchar(16), ADD COLUMN IF NOT EXISTS ccountercdslboid varchar(16), ADD COLUMN IF NOT EXISTS ceasislip varchar(20), ADD COLUMN IF NOT EXISTS cerrorcode varchar(20), ADD COLUMN IF NOT EXISTS cinstructionreferenceno varchar(60), ADD COLUMN IF NOT EXISTS cisincode varchar(20), ADD COLUMN IF NOT EXISTS cmaker varchar(20), ADD COLUMN IF NOT EXISTS cmarkettype varchar(60), ADD COLUMN IF NOT EXISTS crechecker varchar(20), ADD COLUMN IF NOT EXISTS crejected varchar(20), ADD COLUMN IF NOT EXISTS creverify varchar(20), ADD COLUMN IF NOT EXISTS csettlementtype varchar(60), ADD COLUMN IF NOT EXISTS cslipno varchar(20), ADD COLUMN IF NOT EXISTS cstatusflag varchar(20), ADD COLUMN IF NOT EXISTS ddateofissue timestamp, ADD COLUMN IF NOT EXISTS dexecutiondate timestamp, ADD COLUMN IF NOT EXISTS nbatchno numeric, ADD COLUMN IF NOT EXISTS nentrymethod numeric, ADD COLUMN IF NOT EXISTS nexchangeid numeric, ADD COLUMN IF NOT EXISTS nfiletype numeric, ADD COLUMN IF NOT EXISTS ninstructiontype numeric, ADD COLUMN IF NOT EXISTS nquantity numeric, ADD COLUMN IF NOT EXISTS nrelationshipcode numeric, ADD COLUMN IF NOT EXISTS nserialno numeric, ADD COLUMN IF NOT EXISTS nsubtransaction numeric, ADD COLUMN IF NOT EXISTS ntransaction numeric, ADD COLUMN IF NOT EXISTS ntransfercode numeric;
CREATE TABLE IF NOT EXISTS tblinterdepository (nfirmnumber numeric);
ALTER TABLE tblinterdepository ADD COLUMN IF NOT EXISTS cchecker varchar(20), ADD COLUMN IF NOT EXISTS cclientboid varchar(16), ADD COLUMN IF NOT EXISTS ccounterboid varchar(16), ADD COLUMN IF NOT EXISTS ccounterdpid varchar(60), ADD COLUMN IF NOT EXISTS ceasislip varchar(20), ADD COLUMN IF NOT EXISTS cerrorcode1 varchar(60), ADD COLUMN IF NOT EXISTS cerrorcode2 varchar(60), ADD COLUMN IF NOT EXISTS cerrorcode3 varchar(60), ADD COLUMN IF NOT EXISTS cerrorcode4 varchar(60), ADD COLUMN IF NOT EXISTS cinstructionreferenceno varchar(60), ADD COLUMN IF NOT EXISTS cisincode varchar(20), ADD COLUMN IF NOT EXISTS cmaker varchar(20), ADD COLUMN IF NOT EXISTS cmarkettype varchar(60), ADD COLUMN IF NOT EXISTS crechecker varchar(20), ADD COLUMN IF NOT EXISTS crejected varchar(20), ADD COLUMN IF NOT EXISTS creverify varchar(20), ADD COLUMN IF NOT EXISTS csettlementtype varchar(60), ADD COLUMN IF NOT EXISTS cslipno varchar(20), ADD COLUMN IF NOT EXISTS cstatusflag varchar(20), ADD COLUMN IF NOT EXISTS ddateofissue timestamp, ADD COLUMN IF NOT EXISTS dexecutiondate timestamp, ADD COLUMN IF NOT EXISTS nbatchno numeric, ADD COLUMN IF NOT EXISTS nentrymethod numeric, ADD COLUMN IF NOT EXISTS nexchangeid numeric, ADD COLUMN IF NOT EXISTS nfiletype numeric, ADD COLUMN IF NOT EXISTS nquantity numeric, ADD COLUMN IF NOT EXISTS nserialno numeric, ADD COLUMN IF NOT EXISTS nsubtransaction numeric, ADD COLUMN IF NOT EXISTS ntransaction numeric, ADD COLUMN IF NOT EXISTS ntransfercode numeric;
