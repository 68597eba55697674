-- AldeRia: tables read and written by the library's jobs that the tests run (plainest form).
-- Oracle's own views and packages that the jobs read stand here as small PostgreSQL objects.
CREATE SCHEMA IF NOT EXISTS ldbo;
CREATE SCHEMA IF NOT EXISTS sys;
-- Oracle's instance parameters (Initconnection reads utl_file_dir).
CREATE TABLE IF NOT EXISTS sys.v_$parameter (name varchar(80), value varchar(512));
INSERT INTO sys.v_$parameter (name, value) SELECT 'utl_file_dir', '/tmp' WHERE NOT EXISTS (SELECT 1 FROM sys.v_$parameter WHERE name = 'utl_file_dir');

-- Log in (Velmera.Initconnection)
CREATE TABLE IF NOT EXISTS tbltempoperationstatistics (nopercode numeric);
ALTER TABLE tbltempoperationstatistics ADD COLUMN IF NOT EXISTS coperationname varchar(100);
CREATE TABLE IF NOT EXISTS tblusprofile (cfirmnumber varchar(10));
ALTER TABLE tblusprofile ADD COLUMN IF NOT EXISTS coperator varchar(30), ADD COLUMN IF NOT EXISTS creportorder varchar(50), ADD COLUMN IF NOT EXISTS cignoredecimal varchar(1), ADD COLUMN IF NOT EXISTS cprtrunbal varchar(1), ADD COLUMN IF NOT EXISTS cglobalosonly varchar(1), ADD COLUMN IF NOT EXISTS cglobalonmarket varchar(1), ADD COLUMN IF NOT EXISTS cfinancialstatement varchar(1);
CREATE TABLE IF NOT EXISTS tbliebranch (cfirmnumber varchar(10));
ALTER TABLE tbliebranch ADD COLUMN IF NOT EXISTS coperator varchar(30), ADD COLUMN IF NOT EXISTS cbranchcode varchar(10), ADD COLUMN IF NOT EXISTS cipaddress varchar(50), ADD COLUMN IF NOT EXISTS cipcheck varchar(1), ADD COLUMN IF NOT EXISTS cfileextension varchar(10), ADD COLUMN IF NOT EXISTS nsubho numeric, ADD COLUMN IF NOT EXISTS nfamily numeric, ADD COLUMN IF NOT EXISTS nsubfamily numeric, ADD COLUMN IF NOT EXISTS ndealer numeric, ADD COLUMN IF NOT EXISTS ncurdealer numeric, ADD COLUMN IF NOT EXISTS ncrossdealer numeric, ADD COLUMN IF NOT EXISTS nteamleader numeric, ADD COLUMN IF NOT EXISTS nintroducer numeric, ADD COLUMN IF NOT EXISTS nrelationshipcode numeric, ADD COLUMN IF NOT EXISTS nprocessid numeric;
CREATE TABLE IF NOT EXISTS tblsubbranch (cfirmnumber varchar(10));
ALTER TABLE tblsubbranch ADD COLUMN IF NOT EXISTS coperator varchar(30), ADD COLUMN IF NOT EXISTS cbranchcode varchar(10), ADD COLUMN IF NOT EXISTS callowldlogin varchar(1);

-- Setup parameters (getsetupparameters): the columns it reads.
CREATE TABLE IF NOT EXISTS tblsetupparameters (cfirmnumber varchar(10));
ALTER TABLE tblsetupparameters ADD COLUMN IF NOT EXISTS cfayear varchar(10), ADD COLUMN IF NOT EXISTS cbackupdrive varchar(10), ADD COLUMN IF NOT EXISTS crundate varchar(10), ADD COLUMN IF NOT EXISTS cruntime varchar(10), ADD COLUMN IF NOT EXISTS chelpon varchar(1), ADD COLUMN IF NOT EXISTS ccity varchar(50), ADD COLUMN IF NOT EXISTS cjurisdiction varchar(50), ADD COLUMN IF NOT EXISTS ccontractbillheader varchar(100), ADD COLUMN IF NOT EXISTS ctradetimeprint varchar(1), ADD COLUMN IF NOT EXISTS dfinancialstartdate date, ADD COLUMN IF NOT EXISTS dfinancialenddate date, ADD COLUMN IF NOT EXISTS cprt80132 varchar(3), ADD COLUMN IF NOT EXISTS dldstartdate date, ADD COLUMN IF NOT EXISTS dldenddate date, ADD COLUMN IF NOT EXISTS cdosprintout varchar(1), ADD COLUMN IF NOT EXISTS cpangir varchar(20), ADD COLUMN IF NOT EXISTS clastpage varchar(1),
  ADD COLUMN IF NOT EXISTS cfinstatement1 varchar(200), ADD COLUMN IF NOT EXISTS cfinstatement2 varchar(200), ADD COLUMN IF NOT EXISTS cfinstatement3 varchar(200), ADD COLUMN IF NOT EXISTS cfinstatement4 varchar(200), ADD COLUMN IF NOT EXISTS cfinstatement5 varchar(200), ADD COLUMN IF NOT EXISTS cfinstatement6 varchar(200), ADD COLUMN IF NOT EXISTS cfinstatement7 varchar(200), ADD COLUMN IF NOT EXISTS cfinstatement8 varchar(200),
  ADD COLUMN IF NOT EXISTS cspecial varchar(1), ADD COLUMN IF NOT EXISTS caspemail varchar(100), ADD COLUMN IF NOT EXISTS cnewversion varchar(1), ADD COLUMN IF NOT EXISTS cdmarksame varchar(1), ADD COLUMN IF NOT EXISTS croundoffnetamount varchar(1), ADD COLUMN IF NOT EXISTS cturnoverbrokjv varchar(1), ADD COLUMN IF NOT EXISTS cexcludeauction varchar(1), ADD COLUMN IF NOT EXISTS ccontractgenerationatend varchar(1), ADD COLUMN IF NOT EXISTS chdfcepay varchar(1), ADD COLUMN IF NOT EXISTS cignoreprodr varchar(1), ADD COLUMN IF NOT EXISTS cmarginacrosscompanies varchar(1), ADD COLUMN IF NOT EXISTS chyperthreadedmode varchar(1), ADD COLUMN IF NOT EXISTS cwebsite varchar(100), ADD COLUMN IF NOT EXISTS callowspecialjv varchar(1), ADD COLUMN IF NOT EXISTS cpoastockacrosscompanies varchar(1), ADD COLUMN IF NOT EXISTS cpartnershipfirm varchar(1), ADD COLUMN IF NOT EXISTS cldcdslbackoffice varchar(1), ADD COLUMN IF NOT EXISTS cldnsdlbackoffice varchar(1), ADD COLUMN IF NOT EXISTS cbillabove10000 varchar(1),
  ADD COLUMN IF NOT EXISTS cdemstatement1 varchar(200), ADD COLUMN IF NOT EXISTS cdemstatement2 varchar(200), ADD COLUMN IF NOT EXISTS cdemstatement3 varchar(200), ADD COLUMN IF NOT EXISTS cdemstatement4 varchar(200), ADD COLUMN IF NOT EXISTS cproductseperatebrokerage varchar(1), ADD COLUMN IF NOT EXISTS nnbfcnetworth numeric, ADD COLUMN IF NOT EXISTS nnbfcclientlimit numeric, ADD COLUMN IF NOT EXISTS nnbfcminimumbalance numeric, ADD COLUMN IF NOT EXISTS nnbfcbreakupvalue numeric, ADD COLUMN IF NOT EXISTS cnfdstarttime varchar(10), ADD COLUMN IF NOT EXISTS cnfdendtime varchar(10), ADD COLUMN IF NOT EXISTS dglobalstartdate date, ADD COLUMN IF NOT EXISTS dglobalenddate date, ADD COLUMN IF NOT EXISTS casiansegmentaccount varchar(20), ADD COLUMN IF NOT EXISTS cchangemasteracctposting varchar(1), ADD COLUMN IF NOT EXISTS cmaintainscripwisecharges varchar(1), ADD COLUMN IF NOT EXISTS cemailid varchar(100), ADD COLUMN IF NOT EXISTS cinstitutionbrokercode varchar(20),
  ADD COLUMN IF NOT EXISTS cstppathforft varchar(200), ADD COLUMN IF NOT EXISTS cstppathfornsdl varchar(200), ADD COLUMN IF NOT EXISTS cstppathfornseit varchar(200), ADD COLUMN IF NOT EXISTS ccountryname varchar(50), ADD COLUMN IF NOT EXISTS nallowmultilogin numeric, ADD COLUMN IF NOT EXISTS nallowsinglesignon numeric, ADD COLUMN IF NOT EXISTS nallowsinglesession numeric, ADD COLUMN IF NOT EXISTS nsmsprovider numeric, ADD COLUMN IF NOT EXISTS casianfosegmentaccount varchar(20), ADD COLUMN IF NOT EXISTS casiancursegmentaccount varchar(20), ADD COLUMN IF NOT EXISTS ckracompanycode varchar(20),
  ADD COLUMN IF NOT EXISTS cmarstatement1 varchar(200), ADD COLUMN IF NOT EXISTS cmarstatement2 varchar(200), ADD COLUMN IF NOT EXISTS cmarstatement3 varchar(200), ADD COLUMN IF NOT EXISTS cmarstatement4 varchar(200), ADD COLUMN IF NOT EXISTS cmarstatement5 varchar(200), ADD COLUMN IF NOT EXISTS comgeobrokeracronym varchar(20), ADD COLUMN IF NOT EXISTS cstppathforderft varchar(200), ADD COLUMN IF NOT EXISTS cstppathfordernsdl varchar(200), ADD COLUMN IF NOT EXISTS cstppathfordernseit varchar(200), ADD COLUMN IF NOT EXISTS cstppathforomgeoder varchar(200), ADD COLUMN IF NOT EXISTS cstppathforomgeocash varchar(200), ADD COLUMN IF NOT EXISTS comgeomachineid varchar(50),
  ADD COLUMN IF NOT EXISTS cselvoteckracompanycode varchar(20), ADD COLUMN IF NOT EXISTS cdotexkracompanycode varchar(20), ADD COLUMN IF NOT EXISTS cpathforcams varchar(200), ADD COLUMN IF NOT EXISTS ccinnumber varchar(30), ADD COLUMN IF NOT EXISTS cdelrequestendtime varchar(10), ADD COLUMN IF NOT EXISTS cchequepath varchar(200), ADD COLUMN IF NOT EXISTS cneftpath varchar(200), ADD COLUMN IF NOT EXISTS ctransferpath varchar(200), ADD COLUMN IF NOT EXISTS cficode varchar(20), ADD COLUMN IF NOT EXISTS cregioncode varchar(10), ADD COLUMN IF NOT EXISTS cbranchcode varchar(10), ADD COLUMN IF NOT EXISTS cipvorgcode varchar(20), ADD COLUMN IF NOT EXISTS cempcode varchar(20), ADD COLUMN IF NOT EXISTS nsebimtfnetworth numeric;

-- Period lock (checklockstatus)
CREATE TABLE IF NOT EXISTS tbllockdetails (cfirmnumber varchar(10));
ALTER TABLE tbllockdetails ADD COLUMN IF NOT EXISTS cexchange varchar(5), ADD COLUMN IF NOT EXISTS nvallan numeric, ADD COLUMN IF NOT EXISTS cbooktypecode varchar(5), ADD COLUMN IF NOT EXISTS cbillposting varchar(1), ADD COLUMN IF NOT EXISTS dcashbankreceiptentry date, ADD COLUMN IF NOT EXISTS dcashbankfinancialentry date, ADD COLUMN IF NOT EXISTS djournalentry date;

-- Closing rates (Closingmarketrate)
CREATE TABLE IF NOT EXISTS market (firmnumber varchar(10));
ALTER TABLE market ADD COLUMN IF NOT EXISTS code varchar(20), ADD COLUMN IF NOT EXISTS market numeric, ADD COLUMN IF NOT EXISTS strikeprice numeric, ADD COLUMN IF NOT EXISTS optiontype varchar(2), ADD COLUMN IF NOT EXISTS noptmethod numeric, ADD COLUMN IF NOT EXISTS nprvcloseprice numeric, ADD COLUMN IF NOT EXISTS nhighprice numeric, ADD COLUMN IF NOT EXISTS nlowprice numeric, ADD COLUMN IF NOT EXISTS nopenprice numeric, ADD COLUMN IF NOT EXISTS nlowercircuitlimit numeric, ADD COLUMN IF NOT EXISTS nuppercircuitlimit numeric, ADD COLUMN IF NOT EXISTS nnooftrades numeric, ADD COLUMN IF NOT EXISTS nvoltradedtoday numeric, ADD COLUMN IF NOT EXISTS nvolquantity numeric, ADD COLUMN IF NOT EXISTS dlastupdatedate date, ADD COLUMN IF NOT EXISTS n52weeklow numeric, ADD COLUMN IF NOT EXISTS n52weekhigh numeric;

-- File transfer host of the firm (ftpservertransfer.WebRequestput)
CREATE TABLE IF NOT EXISTS tblfirmbehaviour (cfirmnumber varchar(10));
ALTER TABLE tblfirmbehaviour ADD COLUMN IF NOT EXISTS nfinancialyear numeric, ADD COLUMN IF NOT EXISTS chostname varchar(100), ADD COLUMN IF NOT EXISTS cloginuser varchar(50), ADD COLUMN IF NOT EXISTS cloginpassword varchar(50), ADD COLUMN IF NOT EXISTS nportnumber numeric;

-- Beneficiary master (AldeRia.getBenmaster)
CREATE TABLE IF NOT EXISTS tblbenmaster (cfirmnumber varchar(10));
ALTER TABLE tblbenmaster ADD COLUMN IF NOT EXISTS cbendpcode varchar(20), ADD COLUMN IF NOT EXISTS cbendpid varchar(20), ADD COLUMN IF NOT EXISTS cdescription varchar(100), ADD COLUMN IF NOT EXISTS cmarginaccount varchar(1), ADD COLUMN IF NOT EXISTS csegment varchar(10), ADD COLUMN IF NOT EXISTS nproductcode numeric, ADD COLUMN IF NOT EXISTS nnbfcapprovedscrips numeric;

-- Actual delivery (AldeRia.getActualdeliverydetails)
CREATE TABLE IF NOT EXISTS actualdel (firmnumber varchar(10));
ALTER TABLE actualdel ADD COLUMN IF NOT EXISTS code varchar(20), ADD COLUMN IF NOT EXISTS compcode varchar(20), ADD COLUMN IF NOT EXISTS quantity numeric, ADD COLUMN IF NOT EXISTS exchange varchar(5), ADD COLUMN IF NOT EXISTS booktype varchar(5), ADD COLUMN IF NOT EXISTS vallan numeric, ADD COLUMN IF NOT EXISTS nproductcode numeric, ADD COLUMN IF NOT EXISTS nsubproductcode numeric, ADD COLUMN IF NOT EXISTS brcode varchar(10);

-- ISIN lookup of the Cytarel lookups (Cytarel.getIsinmaster), schema invsys
CREATE SCHEMA IF NOT EXISTS invsys;
CREATE TABLE IF NOT EXISTS invsys.isinmaster (isinno varchar(20));
ALTER TABLE invsys.isinmaster ADD COLUMN IF NOT EXISTS isinid numeric, ADD COLUMN IF NOT EXISTS margincalculation numeric, ADD COLUMN IF NOT EXISTS category varchar(20), ADD COLUMN IF NOT EXISTS instrument varchar(20), ADD COLUMN IF NOT EXISTS symbol varchar(20), ADD COLUMN IF NOT EXISTS series varchar(5), ADD COLUMN IF NOT EXISTS settflag numeric;
CREATE TABLE IF NOT EXISTS invsys.exchprodmaster (isinno varchar(20));
ALTER TABLE invsys.exchprodmaster ADD COLUMN IF NOT EXISTS settmode numeric, ADD COLUMN IF NOT EXISTS rangefrom varchar(10), ADD COLUMN IF NOT EXISTS rangeto varchar(10);
-- Cytarel.getdpreason (the reasons not deactivated) and getBillprefix (bill prefixes of the firm's branches for the financial year).
CREATE TABLE IF NOT EXISTS invsys.dpreason (dpreason varchar(100));
ALTER TABLE invsys.dpreason ADD COLUMN IF NOT EXISTS deactive numeric;
CREATE TABLE IF NOT EXISTS invsys.billprefix (firmnumber varchar(10));
ALTER TABLE invsys.billprefix ADD COLUMN IF NOT EXISTS billprefix varchar(20), ADD COLUMN IF NOT EXISTS branchcode varchar(10), ADD COLUMN IF NOT EXISTS billtype numeric, ADD COLUMN IF NOT EXISTS deactive numeric, ADD COLUMN IF NOT EXISTS exchangecode varchar(10), ADD COLUMN IF NOT EXISTS fromdate numeric, ADD COLUMN IF NOT EXISTS todate numeric;
CREATE TABLE IF NOT EXISTS invsys.client_accounts (firmnumber varchar(10));
ALTER TABLE invsys.client_accounts ADD COLUMN IF NOT EXISTS branchcode varchar(10), ADD COLUMN IF NOT EXISTS clientname varchar(100), ADD COLUMN IF NOT EXISTS sebiregayear varchar(10), ADD COLUMN IF NOT EXISTS seboregcode varchar(20), ADD COLUMN IF NOT EXISTS sharebrokerfirmcode varchar(20);

-- Masters and reports of AldeRia.ldclasslibrary and Velmera.CompanyForExchange_Booktype (tests/AldeRia.Tests/JobTests.cs): the columns their SQL reads.
CREATE TABLE IF NOT EXISTS accountaddressdetail (firmnumber varchar(10));
ALTER TABLE accountaddressdetail ADD COLUMN IF NOT EXISTS firmnumber varchar(10), ADD COLUMN IF NOT EXISTS nfinancialyear numeric, ADD COLUMN IF NOT EXISTS nisdnumber numeric, ADD COLUMN IF NOT EXISTS cstdno varchar(100), ADD COLUMN IF NOT EXISTS tel1 varchar(100), ADD COLUMN IF NOT EXISTS tel2 varchar(100), ADD COLUMN IF NOT EXISTS tel3 varchar(100), ADD COLUMN IF NOT EXISTS fax varchar(100);
CREATE TABLE IF NOT EXISTS billcharges (firmnumber varchar(100));
ALTER TABLE billcharges ADD COLUMN IF NOT EXISTS firmnumber varchar(100), ADD COLUMN IF NOT EXISTS oowncode varchar(100), ADD COLUMN IF NOT EXISTS exchcode varchar(100), ADD COLUMN IF NOT EXISTS dtoftran date, ADD COLUMN IF NOT EXISTS compcode varchar(100), ADD COLUMN IF NOT EXISTS quantity numeric, ADD COLUMN IF NOT EXISTS market numeric;
CREATE TABLE IF NOT EXISTS billsum (firmnumber varchar(100));
ALTER TABLE billsum ADD COLUMN IF NOT EXISTS firmnumber varchar(100), ADD COLUMN IF NOT EXISTS code varchar(100), ADD COLUMN IF NOT EXISTS exchcode varchar(100), ADD COLUMN IF NOT EXISTS egroup varchar(100), ADD COLUMN IF NOT EXISTS vallan numeric, ADD COLUMN IF NOT EXISTS billnumber varchar(100), ADD COLUMN IF NOT EXISTS billdate date, ADD COLUMN IF NOT EXISTS billdamount numeric, ADD COLUMN IF NOT EXISTS billcamount numeric, ADD COLUMN IF NOT EXISTS drmargin numeric, ADD COLUMN IF NOT EXISTS crmargin numeric, ADD COLUMN IF NOT EXISTS brcode varchar(100), ADD COLUMN IF NOT EXISTS nproductcode numeric;
CREATE TABLE IF NOT EXISTS branch (firmnumber varchar(100));
ALTER TABLE branch ADD COLUMN IF NOT EXISTS firmnumber varchar(100), ADD COLUMN IF NOT EXISTS branchcode varchar(100), ADD COLUMN IF NOT EXISTS branchname varchar(100), ADD COLUMN IF NOT EXISTS crocode varchar(100), ADD COLUMN IF NOT EXISTS active varchar(100), ADD COLUMN IF NOT EXISTS defaultcode varchar(100), ADD COLUMN IF NOT EXISTS email varchar(100), ADD COLUMN IF NOT EXISTS ftpdir varchar(100), ADD COLUMN IF NOT EXISTS authsign1 varchar(100), ADD COLUMN IF NOT EXISTS authsign2 varchar(100), ADD COLUMN IF NOT EXISTS address1 varchar(100), ADD COLUMN IF NOT EXISTS address2 varchar(100), ADD COLUMN IF NOT EXISTS address3 varchar(100), ADD COLUMN IF NOT EXISTS ctclbranchcode varchar(100), ADD COLUMN IF NOT EXISTS ctcldealercode varchar(100), ADD COLUMN IF NOT EXISTS chdfcprintlocation varchar(100), ADD COLUMN IF NOT EXISTS cutiprintlocation varchar(100), ADD COLUMN IF NOT EXISTS ccitiprintlocation varchar(100), ADD COLUMN IF NOT EXISTS tel1 varchar(100), ADD COLUMN IF NOT EXISTS branchtype varchar(100), ADD COLUMN IF NOT EXISTS contactperson varchar(100), ADD COLUMN IF NOT EXISTS opendate date, ADD COLUMN IF NOT EXISTS closedate date, ADD COLUMN IF NOT EXISTS ciciciprintlocation varchar(100), ADD COLUMN IF NOT EXISTS cscbprintlocation varchar(100), ADD COLUMN IF NOT EXISTS cidbiprintlocation varchar(100), ADD COLUMN IF NOT EXISTS cmobileno varchar(100), ADD COLUMN IF NOT EXISTS cctclipaddress varchar(100), ADD COLUMN IF NOT EXISTS cservicebranch varchar(100);
CREATE TABLE IF NOT EXISTS collateral (firmnumber varchar(100));
ALTER TABLE collateral ADD COLUMN IF NOT EXISTS firmnumber varchar(100), ADD COLUMN IF NOT EXISTS oowncode varchar(100), ADD COLUMN IF NOT EXISTS exchcode varchar(100), ADD COLUMN IF NOT EXISTS egroup varchar(100), ADD COLUMN IF NOT EXISTS ncoltype numeric, ADD COLUMN IF NOT EXISTS colrecdate date, ADD COLUMN IF NOT EXISTS instrumenttype varchar(100), ADD COLUMN IF NOT EXISTS collvalue numeric, ADD COLUMN IF NOT EXISTS instnumber varchar(100), ADD COLUMN IF NOT EXISTS instdate date, ADD COLUMN IF NOT EXISTS expirydate date, ADD COLUMN IF NOT EXISTS issuebank varchar(100), ADD COLUMN IF NOT EXISTS estvalue numeric, ADD COLUMN IF NOT EXISTS collateralremarks varchar(100);
CREATE TABLE IF NOT EXISTS company (firmnumber varchar(100));
ALTER TABLE company ADD COLUMN IF NOT EXISTS firmnumber varchar(100), ADD COLUMN IF NOT EXISTS oowncode varchar(100), ADD COLUMN IF NOT EXISTS fibsacct varchar(100), ADD COLUMN IF NOT EXISTS marklot numeric, ADD COLUMN IF NOT EXISTS multiplier numeric, ADD COLUMN IF NOT EXISTS category varchar(100), ADD COLUMN IF NOT EXISTS ccashsearchcode varchar(100), ADD COLUMN IF NOT EXISTS cunitoftrading varchar(100), ADD COLUMN IF NOT EXISTS cunitofmeasurement varchar(100), ADD COLUMN IF NOT EXISTS nbaseunit numeric, ADD COLUMN IF NOT EXISTS cbondscrip varchar(100), ADD COLUMN IF NOT EXISTS demat varchar(100), ADD COLUMN IF NOT EXISTS nhaircut numeric, ADD COLUMN IF NOT EXISTS nvalfactor numeric, ADD COLUMN IF NOT EXISTS bookdate date, ADD COLUMN IF NOT EXISTS cnbfceligible varchar(100);
CREATE TABLE IF NOT EXISTS compexist (firmnumber varchar(100));
ALTER TABLE compexist ADD COLUMN IF NOT EXISTS firmnumber varchar(100), ADD COLUMN IF NOT EXISTS oowncode varchar(100), ADD COLUMN IF NOT EXISTS exchange varchar(100), ADD COLUMN IF NOT EXISTS bookshort varchar(100), ADD COLUMN IF NOT EXISTS brokshort varchar(100), ADD COLUMN IF NOT EXISTS stkcode varchar(100);
CREATE TABLE IF NOT EXISTS dealer (fibsacct varchar(100));
ALTER TABLE dealer ADD COLUMN IF NOT EXISTS fibsacct varchar(100), ADD COLUMN IF NOT EXISTS firmnumber varchar(100), ADD COLUMN IF NOT EXISTS oowncode varchar(100), ADD COLUMN IF NOT EXISTS nfinancialyear numeric;
CREATE TABLE IF NOT EXISTS demat (firmnumber varchar(100));
ALTER TABLE demat ADD COLUMN IF NOT EXISTS firmnumber varchar(100), ADD COLUMN IF NOT EXISTS clientocode varchar(100), ADD COLUMN IF NOT EXISTS compcode varchar(100), ADD COLUMN IF NOT EXISTS isincode varchar(100), ADD COLUMN IF NOT EXISTS exchcode varchar(100), ADD COLUMN IF NOT EXISTS dpcode varchar(100), ADD COLUMN IF NOT EXISTS dpid varchar(100), ADD COLUMN IF NOT EXISTS givqty numeric, ADD COLUMN IF NOT EXISTS recqty numeric;
CREATE TABLE IF NOT EXISTS exgroup (firmnumber varchar(100));
ALTER TABLE exgroup ADD COLUMN IF NOT EXISTS firmnumber varchar(100), ADD COLUMN IF NOT EXISTS code varchar(100);
CREATE TABLE IF NOT EXISTS family (fibsacct varchar(100));
ALTER TABLE family ADD COLUMN IF NOT EXISTS fibsacct varchar(100), ADD COLUMN IF NOT EXISTS firmnumber varchar(100), ADD COLUMN IF NOT EXISTS oowncode varchar(100);
CREATE TABLE IF NOT EXISTS fosauda (parentbroker varchar(100));
ALTER TABLE fosauda ADD COLUMN IF NOT EXISTS parentbroker varchar(100), ADD COLUMN IF NOT EXISTS saudatype varchar(100), ADD COLUMN IF NOT EXISTS oldrate numeric, ADD COLUMN IF NOT EXISTS market numeric, ADD COLUMN IF NOT EXISTS brokpercontract numeric, ADD COLUMN IF NOT EXISTS nvaluebrokerage numeric, ADD COLUMN IF NOT EXISTS orignalno numeric;
CREATE TABLE IF NOT EXISTS ldfibs (firmnumber varchar(100));
ALTER TABLE ldfibs ADD COLUMN IF NOT EXISTS firmnumber varchar(100), ADD COLUMN IF NOT EXISTS subfamily varchar(100), ADD COLUMN IF NOT EXISTS dealercode varchar(100), ADD COLUMN IF NOT EXISTS cteamleader varchar(100), ADD COLUMN IF NOT EXISTS cintroducercode varchar(100), ADD COLUMN IF NOT EXISTS crelationshipcode varchar(100), ADD COLUMN IF NOT EXISTS nstockexchange numeric;
CREATE TABLE IF NOT EXISTS ledger (firmnumber varchar(100));
ALTER TABLE ledger ADD COLUMN IF NOT EXISTS firmnumber varchar(100);
-- getBillsummaryInformation views 1 and 9 (Billsum.Lastnumber) and 2, getClientlisttable views 8, 10 and 23 (Ldfibs.Subcode).
ALTER TABLE billsum ADD COLUMN IF NOT EXISTS lastnumber numeric;
ALTER TABLE ldfibs ADD COLUMN IF NOT EXISTS subcode varchar(100);
CREATE TABLE IF NOT EXISTS sauda (firmnumber varchar(10));
ALTER TABLE sauda ADD COLUMN IF NOT EXISTS firmnumber varchar(10), ADD COLUMN IF NOT EXISTS saudatype varchar(100), ADD COLUMN IF NOT EXISTS parentbroker varchar(100), ADD COLUMN IF NOT EXISTS market numeric, ADD COLUMN IF NOT EXISTS oldrate numeric, ADD COLUMN IF NOT EXISTS brokpercontract numeric, ADD COLUMN IF NOT EXISTS orignalno numeric;
CREATE TABLE IF NOT EXISTS settle (firmnumber varchar(100));
ALTER TABLE settle ADD COLUMN IF NOT EXISTS firmnumber varchar(100), ADD COLUMN IF NOT EXISTS exchcode varchar(100), ADD COLUMN IF NOT EXISTS groupcode varchar(100), ADD COLUMN IF NOT EXISTS vallan numeric, ADD COLUMN IF NOT EXISTS nfinancialyear numeric, ADD COLUMN IF NOT EXISTS payin_date_f date, ADD COLUMN IF NOT EXISTS groupname varchar(100), ADD COLUMN IF NOT EXISTS op_date date, ADD COLUMN IF NOT EXISTS cl_date date;
CREATE TABLE IF NOT EXISTS subfamily (fibsacct varchar(100));
ALTER TABLE subfamily ADD COLUMN IF NOT EXISTS fibsacct varchar(100), ADD COLUMN IF NOT EXISTS firmnumber varchar(100), ADD COLUMN IF NOT EXISTS oowncode varchar(100), ADD COLUMN IF NOT EXISTS nfinancialyear numeric;
CREATE TABLE IF NOT EXISTS tblareamanager (careamanagercode varchar(100));
ALTER TABLE tblareamanager ADD COLUMN IF NOT EXISTS careamanagercode varchar(100), ADD COLUMN IF NOT EXISTS cfirmnumber varchar(100), ADD COLUMN IF NOT EXISTS nfinancialyear numeric, ADD COLUMN IF NOT EXISTS cregionalmanagercode varchar(100), ADD COLUMN IF NOT EXISTS careamanagername varchar(100);
CREATE TABLE IF NOT EXISTS tblbranchmanager (cbranchmanagercode varchar(100));
ALTER TABLE tblbranchmanager ADD COLUMN IF NOT EXISTS cbranchmanagercode varchar(100), ADD COLUMN IF NOT EXISTS cfirmnumber varchar(100), ADD COLUMN IF NOT EXISTS nfinancialyear numeric, ADD COLUMN IF NOT EXISTS careamanagercode varchar(100), ADD COLUMN IF NOT EXISTS cbranchmanagername varchar(100);
CREATE TABLE IF NOT EXISTS tblclientsmsdetails (csendsms varchar(100));
ALTER TABLE tblclientsmsdetails ADD COLUMN IF NOT EXISTS csendsms varchar(100), ADD COLUMN IF NOT EXISTS cclientcode varchar(100), ADD COLUMN IF NOT EXISTS cfirmnumber varchar(100), ADD COLUMN IF NOT EXISTS nfinancialyear numeric, ADD COLUMN IF NOT EXISTS nsmsreportcode numeric, ADD COLUMN IF NOT EXISTS cindicator varchar(100), ADD COLUMN IF NOT EXISTS nvalue numeric;
CREATE TABLE IF NOT EXISTS tblclusterhead (cclusterheadcode varchar(100));
ALTER TABLE tblclusterhead ADD COLUMN IF NOT EXISTS cclusterheadcode varchar(100), ADD COLUMN IF NOT EXISTS cfirmnumber varchar(100), ADD COLUMN IF NOT EXISTS nfinancialyear numeric, ADD COLUMN IF NOT EXISTS cbranchmanagercode varchar(100), ADD COLUMN IF NOT EXISTS cclusterheadname varchar(100);
CREATE TABLE IF NOT EXISTS tblexchangeparameters (cfirmnumber varchar(100));
ALTER TABLE tblexchangeparameters ADD COLUMN IF NOT EXISTS cfirmnumber varchar(100), ADD COLUMN IF NOT EXISTS cexchangecode varchar(100), ADD COLUMN IF NOT EXISTS coperation varchar(100), ADD COLUMN IF NOT EXISTS creinitializedcontracton varchar(100), ADD COLUMN IF NOT EXISTS creinitializedbill varchar(100), ADD COLUMN IF NOT EXISTS cmainmember varchar(100), ADD COLUMN IF NOT EXISTS cmembershipcode varchar(100), ADD COLUMN IF NOT EXISTS cauthorizedsignatory1 varchar(100), ADD COLUMN IF NOT EXISTS cauthorizedsignatory2 varchar(100), ADD COLUMN IF NOT EXISTS csebiregistrationnumber varchar(100), ADD COLUMN IF NOT EXISTS nservicetax numeric, ADD COLUMN IF NOT EXISTS ndeliveryturnovertax numeric, ADD COLUMN IF NOT EXISTS njobbingturnovertax numeric, ADD COLUMN IF NOT EXISTS nothercharges numeric, ADD COLUMN IF NOT EXISTS cstampon varchar(100), ADD COLUMN IF NOT EXISTS njobstampcharges numeric, ADD COLUMN IF NOT EXISTS ccarryforwardtaxes varchar(100), ADD COLUMN IF NOT EXISTS cservicetaxheader varchar(100), ADD COLUMN IF NOT EXISTS cturnoverjobtaxheader varchar(100), ADD COLUMN IF NOT EXISTS cturnoverdeltaxheader varchar(100), ADD COLUMN IF NOT EXISTS cotherheader varchar(100), ADD COLUMN IF NOT EXISTS cstampheader varchar(100), ADD COLUMN IF NOT EXISTS cnsdlclientid varchar(100), ADD COLUMN IF NOT EXISTS croundofftax varchar(100), ADD COLUMN IF NOT EXISTS cfayear varchar(10), ADD COLUMN IF NOT EXISTS cfuturesclearingcode varchar(100), ADD COLUMN IF NOT EXISTS cbadlaonrealized varchar(100), ADD COLUMN IF NOT EXISTS cnsdldpcode varchar(100), ADD COLUMN IF NOT EXISTS ccdsldpid varchar(100), ADD COLUMN IF NOT EXISTS ccdsldpcode varchar(100), ADD COLUMN IF NOT EXISTS cbrokerageservtaxincl varchar(100), ADD COLUMN IF NOT EXISTS cclubtrade varchar(100), ADD COLUMN IF NOT EXISTS cclublevel varchar(100), ADD COLUMN IF NOT EXISTS npreftouse numeric, ADD COLUMN IF NOT EXISTS cparentbrokerclubtrade varchar(100), ADD COLUMN IF NOT EXISTS nderivativesothercharges numeric, ADD COLUMN IF NOT EXISTS nderivativesstampcharges numeric, ADD COLUMN IF NOT EXISTS nfuturescharges numeric, ADD COLUMN IF NOT EXISTS cotherchargesinrs varchar(100), ADD COLUMN IF NOT EXISTS cstampchargesinrs varchar(100), ADD COLUMN IF NOT EXISTS ctochargesinrs varchar(100), ADD COLUMN IF NOT EXISTS ccbldpid varchar(100), ADD COLUMN IF NOT EXISTS cenableaddition varchar(100), ADD COLUMN IF NOT EXISTS ndeliverystampcharges numeric, ADD COLUMN IF NOT EXISTS ccontractbillcombine varchar(100), ADD COLUMN IF NOT EXISTS cautocreateseries varchar(100), ADD COLUMN IF NOT EXISTS ctochargeonstkprem varchar(100), ADD COLUMN IF NOT EXISTS cprintbalance varchar(1), ADD COLUMN IF NOT EXISTS cautocreatescrip varchar(100), ADD COLUMN IF NOT EXISTS ccdslprincipalaccount varchar(100), ADD COLUMN IF NOT EXISTS cnsdlcmbpid varchar(100), ADD COLUMN IF NOT EXISTS cothercmbpid varchar(100), ADD COLUMN IF NOT EXISTS ctaxesonmarketrate varchar(100), ADD COLUMN IF NOT EXISTS callowcustodianmarkup varchar(100), ADD COLUMN IF NOT EXISTS cservicetaxregistrationnumber varchar(100), ADD COLUMN IF NOT EXISTS cearlypayinaccountnumber varchar(100), ADD COLUMN IF NOT EXISTS cinternalterminal varchar(100), ADD COLUMN IF NOT EXISTS cignoretaxesoncloseout varchar(100), ADD COLUMN IF NOT EXISTS nbatid numeric, ADD COLUMN IF NOT EXISTS ccdslclearingmemberid varchar(100), ADD COLUMN IF NOT EXISTS nsttexcashjob numeric, ADD COLUMN IF NOT EXISTS nsttexcashdel numeric, ADD COLUMN IF NOT EXISTS nsttexfutjob numeric, ADD COLUMN IF NOT EXISTS csttcashdelheader varchar(100), ADD COLUMN IF NOT EXISTS csttcashjobheader varchar(100), ADD COLUMN IF NOT EXISTS csttderjobheader varchar(100), ADD COLUMN IF NOT EXISTS coddlotdelcharge varchar(100), ADD COLUMN IF NOT EXISTS ntminus numeric, ADD COLUMN IF NOT EXISTS cglobalmarginseperate varchar(100), ADD COLUMN IF NOT EXISTS cmapinid varchar(100), ADD COLUMN IF NOT EXISTS cdirector1 varchar(100), ADD COLUMN IF NOT EXISTS cdirector2 varchar(100), ADD COLUMN IF NOT EXISTS cdirector3 varchar(100), ADD COLUMN IF NOT EXISTS cdirector4 varchar(100), ADD COLUMN IF NOT EXISTS cdirector5 varchar(100), ADD COLUMN IF NOT EXISTS cauthorizedsignatory3 varchar(100), ADD COLUMN IF NOT EXISTS cauthorizedsignatory4 varchar(100), ADD COLUMN IF NOT EXISTS njobstampocharges numeric, ADD COLUMN IF NOT EXISTS ndeliverystampocharges numeric, ADD COLUMN IF NOT EXISTS nfuturesowncharges numeric, ADD COLUMN IF NOT EXISTS cignorebillcharges varchar(100), ADD COLUMN IF NOT EXISTS nopttot numeric, ADD COLUMN IF NOT EXISTS cbookequalbrokerage varchar(100), ADD COLUMN IF NOT EXISTS cfmcmembership varchar(100), ADD COLUMN IF NOT EXISTS ctradingmemberexist varchar(100), ADD COLUMN IF NOT EXISTS ncesscharges numeric, ADD COLUMN IF NOT EXISTS nservtaxonturn numeric, ADD COLUMN IF NOT EXISTS nservtaxonothers numeric, ADD COLUMN IF NOT EXISTS ccomplianceofficer varchar(100), ADD COLUMN IF NOT EXISTS ccomplianceemailid varchar(100), ADD COLUMN IF NOT EXISTS ccompliancecontact varchar(100), ADD COLUMN IF NOT EXISTS cexchangeemailid varchar(100), ADD COLUMN IF NOT EXISTS nvatcharges numeric, ADD COLUMN IF NOT EXISTS cvatheader varchar(100), ADD COLUMN IF NOT EXISTS csqoffctclterminalid varchar(100), ADD COLUMN IF NOT EXISTS nsttexoptjob numeric, ADD COLUMN IF NOT EXISTS cixvatooptjobheader varchar(100), ADD COLUMN IF NOT EXISTS nstteqoriented numeric, ADD COLUMN IF NOT EXISTS cstteqorientedheader varchar(100), ADD COLUMN IF NOT EXISTS nagrifuturescharges numeric, ADD COLUMN IF NOT EXISTS nbondjobstampcharges numeric, ADD COLUMN IF NOT EXISTS nbonddeliverystampcharges numeric, ADD COLUMN IF NOT EXISTS nbondjobstampocharges numeric, ADD COLUMN IF NOT EXISTS nbonddeliverystampocharges numeric, ADD COLUMN IF NOT EXISTS nkkcesscharges numeric, ADD COLUMN IF NOT EXISTS cslbmearlypayinaccnumber varchar(100);
CREATE TABLE IF NOT EXISTS tblintroducer (cintroducername varchar(100));
ALTER TABLE tblintroducer ADD COLUMN IF NOT EXISTS cintroducername varchar(100), ADD COLUMN IF NOT EXISTS cfirmnumber varchar(100), ADD COLUMN IF NOT EXISTS cintroducercode varchar(100), ADD COLUMN IF NOT EXISTS nfinancialyear numeric;
CREATE TABLE IF NOT EXISTS tblnationalhead (cnationalheadcode varchar(100));
ALTER TABLE tblnationalhead ADD COLUMN IF NOT EXISTS cnationalheadcode varchar(100), ADD COLUMN IF NOT EXISTS cfirmnumber varchar(100), ADD COLUMN IF NOT EXISTS nfinancialyear numeric, ADD COLUMN IF NOT EXISTS cnationalheadname varchar(100);
CREATE TABLE IF NOT EXISTS tblregionalhead (cregionalheadcode varchar(100));
ALTER TABLE tblregionalhead ADD COLUMN IF NOT EXISTS cregionalheadcode varchar(100), ADD COLUMN IF NOT EXISTS cfirmnumber varchar(100), ADD COLUMN IF NOT EXISTS nfinancialyear numeric, ADD COLUMN IF NOT EXISTS cnationalhead varchar(100), ADD COLUMN IF NOT EXISTS cregionalheadname varchar(100);
CREATE TABLE IF NOT EXISTS tblregionalmanager (cregionalmanagercode varchar(100));
ALTER TABLE tblregionalmanager ADD COLUMN IF NOT EXISTS cregionalmanagercode varchar(100), ADD COLUMN IF NOT EXISTS cfirmnumber varchar(100), ADD COLUMN IF NOT EXISTS nfinancialyear numeric, ADD COLUMN IF NOT EXISTS cregionalhead varchar(100), ADD COLUMN IF NOT EXISTS cregionalmanagername varchar(100);
CREATE TABLE IF NOT EXISTS tblregionmaster (firmnumber varchar(100));
ALTER TABLE tblregionmaster ADD COLUMN IF NOT EXISTS firmnumber varchar(100), ADD COLUMN IF NOT EXISTS cfirmnumber varchar(100), ADD COLUMN IF NOT EXISTS crocode varchar(100), ADD COLUMN IF NOT EXISTS croname varchar(100), ADD COLUMN IF NOT EXISTS czocode varchar(100);
CREATE TABLE IF NOT EXISTS tblrelationship (crelationshipname varchar(100));
ALTER TABLE tblrelationship ADD COLUMN IF NOT EXISTS crelationshipname varchar(100), ADD COLUMN IF NOT EXISTS cfirmnumber varchar(100), ADD COLUMN IF NOT EXISTS crelationshipcode varchar(100), ADD COLUMN IF NOT EXISTS nfinancialyear numeric, ADD COLUMN IF NOT EXISTS cteammanagercode varchar(100);
CREATE TABLE IF NOT EXISTS tblsmsmessagelookup (nreportcode numeric);
ALTER TABLE tblsmsmessagelookup ADD COLUMN IF NOT EXISTS nreportcode numeric, ADD COLUMN IF NOT EXISTS csmsmessage varchar(100), ADD COLUMN IF NOT EXISTS cheadersmsmessage varchar(100), ADD COLUMN IF NOT EXISTS cfootersmsmessage varchar(100);
CREATE TABLE IF NOT EXISTS tblteamleader (cteamleadername varchar(100));
ALTER TABLE tblteamleader ADD COLUMN IF NOT EXISTS cteamleadername varchar(100), ADD COLUMN IF NOT EXISTS cfirmnumber varchar(100), ADD COLUMN IF NOT EXISTS cteamleadercode varchar(100), ADD COLUMN IF NOT EXISTS nfinancialyear numeric;
CREATE TABLE IF NOT EXISTS tblteammanager (cteammanagercode varchar(100));
ALTER TABLE tblteammanager ADD COLUMN IF NOT EXISTS cteammanagercode varchar(100), ADD COLUMN IF NOT EXISTS cfirmnumber varchar(100), ADD COLUMN IF NOT EXISTS nfinancialyear numeric, ADD COLUMN IF NOT EXISTS cclusterheadcode varchar(100), ADD COLUMN IF NOT EXISTS cteammanagername varchar(100);
CREATE TABLE IF NOT EXISTS tblzonalmaster (firmnumber varchar(100));
ALTER TABLE tblzonalmaster ADD COLUMN IF NOT EXISTS firmnumber varchar(100), ADD COLUMN IF NOT EXISTS cfirmnumber varchar(100), ADD COLUMN IF NOT EXISTS czocode varchar(100), ADD COLUMN IF NOT EXISTS czoname varchar(100);

-- Per-job tests (tests/AldeRia.Tests/MasterJobTests.cs, WhatsAppApiTests.cs): the columns their SQL reads.
ALTER TABLE tblexchangeparameters ADD COLUMN IF NOT EXISTS cixvatoeqorientedheader varchar(100);
CREATE TABLE IF NOT EXISTS tblsetupparameterchkrmkr (LIKE tblsetupparameters);
CREATE TABLE IF NOT EXISTS tblexchangeparameterschqrmkr (LIKE tblexchangeparameters);
ALTER TABLE tblexchangeparameterschqrmkr ADD COLUMN IF NOT EXISTS cixvatoeqorientedheader varchar(100), ADD COLUMN IF NOT EXISTS dverifieddate date;
CREATE TABLE IF NOT EXISTS sauda (firmnumber varchar(10));
ALTER TABLE sauda ADD COLUMN IF NOT EXISTS vallan varchar(20), ADD COLUMN IF NOT EXISTS egroup varchar(10), ADD COLUMN IF NOT EXISTS transaction numeric;
CREATE TABLE IF NOT EXISTS contract (firmnumber varchar(10));
ALTER TABLE contract ADD COLUMN IF NOT EXISTS code varchar(20), ADD COLUMN IF NOT EXISTS exchange varchar(10), ADD COLUMN IF NOT EXISTS vallan varchar(20), ADD COLUMN IF NOT EXISTS egroup varchar(10), ADD COLUMN IF NOT EXISTS contract varchar(20), ADD COLUMN IF NOT EXISTS contractdate timestamp, ADD COLUMN IF NOT EXISTS nfinancialyear numeric, ADD COLUMN IF NOT EXISTS nproductcode numeric;
CREATE TABLE IF NOT EXISTS cashorderdetails (cfirmnumber varchar(10));
ALTER TABLE cashorderdetails ADD COLUMN IF NOT EXISTS ntransactionno numeric, ADD COLUMN IF NOT EXISTS cordernumber varchar(30), ADD COLUMN IF NOT EXISTS cordertime varchar(20), ADD COLUMN IF NOT EXISTS ctradenumber varchar(30), ADD COLUMN IF NOT EXISTS ctradetime varchar(20);
CREATE TABLE IF NOT EXISTS cldetail (firmnumber varchar(10));
ALTER TABLE cldetail ADD COLUMN IF NOT EXISTS oowncode varchar(20), ADD COLUMN IF NOT EXISTS bround varchar(1), ADD COLUMN IF NOT EXISTS roundamt numeric;
CREATE TABLE IF NOT EXISTS exchange (firmnumber varchar(10));
ALTER TABLE exchange ADD COLUMN IF NOT EXISTS code varchar(10), ADD COLUMN IF NOT EXISTS exchange varchar(60), ADD COLUMN IF NOT EXISTS operation varchar(10), ADD COLUMN IF NOT EXISTS codetype varchar(10), ADD COLUMN IF NOT EXISTS wapoperation varchar(10), ADD COLUMN IF NOT EXISTS csegmentpermitted varchar(10), ADD COLUMN IF NOT EXISTS npreference numeric;
ALTER TABLE exgroup ADD COLUMN IF NOT EXISTS firmnumber varchar(10), ADD COLUMN IF NOT EXISTS downcode varchar(10), ADD COLUMN IF NOT EXISTS demprint varchar(1), ADD COLUMN IF NOT EXISTS cdslbook varchar(10), ADD COLUMN IF NOT EXISTS equider varchar(1);
CREATE TABLE IF NOT EXISTS compcomb (firmnumber varchar(10));
ALTER TABLE compcomb ADD COLUMN IF NOT EXISTS code varchar(20), ADD COLUMN IF NOT EXISTS exchcode varchar(10), ADD COLUMN IF NOT EXISTS markettype varchar(10), ADD COLUMN IF NOT EXISTS stkcode varchar(20), ADD COLUMN IF NOT EXISTS symbol varchar(20), ADD COLUMN IF NOT EXISTS series varchar(5);
CREATE TABLE IF NOT EXISTS tblfirmoper (cfirmnumber varchar(10));
ALTER TABLE tblfirmoper ADD COLUMN IF NOT EXISTS coperator varchar(30), ADD COLUMN IF NOT EXISTS crestrict varchar(1);
CREATE TABLE IF NOT EXISTS tblfirmcreation (cuserfirmcode varchar(10));
ALTER TABLE tblfirmcreation ADD COLUMN IF NOT EXISTS cfirmname varchar(100);
CREATE TABLE IF NOT EXISTS tblscripchgexcept (cfirmnumber varchar(10));
ALTER TABLE tblscripchgexcept ADD COLUMN IF NOT EXISTS cexchcode varchar(10), ADD COLUMN IF NOT EXISTS cscripcode varchar(20), ADD COLUMN IF NOT EXISTS dstartdate date, ADD COLUMN IF NOT EXISTS denddate date, ADD COLUMN IF NOT EXISTS cchargecode varchar(20), ADD COLUMN IF NOT EXISTS nfinancialyear numeric;
CREATE TABLE IF NOT EXISTS clientbank (firmnumber varchar(10));
ALTER TABLE clientbank ADD COLUMN IF NOT EXISTS oowncode varchar(20), ADD COLUMN IF NOT EXISTS bankcode varchar(20), ADD COLUMN IF NOT EXISTS bankaccountnumber varchar(30), ADD COLUMN IF NOT EXISTS bankaccounttype varchar(10), ADD COLUMN IF NOT EXISTS broktransactionno numeric, ADD COLUMN IF NOT EXISTS bankname varchar(100), ADD COLUMN IF NOT EXISTS bankbranchcode varchar(20), ADD COLUMN IF NOT EXISTS cmicrbankcode varchar(20), ADD COLUMN IF NOT EXISTS cpowerofattorney varchar(1), ADD COLUMN IF NOT EXISTS cchequeprintname varchar(100), ADD COLUMN IF NOT EXISTS cifsccode varchar(20), ADD COLUMN IF NOT EXISTS nproductcode numeric, ADD COLUMN IF NOT EXISTS nfinancialyear numeric, ADD COLUMN IF NOT EXISTS cdefaultmode varchar(10);
CREATE TABLE IF NOT EXISTS tblproduct (cfirmnumber varchar(10));
ALTER TABLE tblproduct ADD COLUMN IF NOT EXISTS nproductcode numeric, ADD COLUMN IF NOT EXISTS cproductdescription varchar(60);
CREATE TABLE IF NOT EXISTS tblslipbook (cfirmnumber varchar(10));
ALTER TABLE tblslipbook ADD COLUMN IF NOT EXISTS cbooktype varchar(10), ADD COLUMN IF NOT EXISTS cslipbook varchar(10), ADD COLUMN IF NOT EXISTS nbooknumber numeric, ADD COLUMN IF NOT EXISTS nstartslipnumber numeric, ADD COLUMN IF NOT EXISTS nendslipnumber numeric, ADD COLUMN IF NOT EXISTS nentriesallowed numeric, ADD COLUMN IF NOT EXISTS nused numeric, ADD COLUMN IF NOT EXISTS ntotalpages numeric, ADD COLUMN IF NOT EXISTS cexchcode varchar(10), ADD COLUMN IF NOT EXISTS cprefix varchar(10);
CREATE TABLE IF NOT EXISTS tblbooktypelookup (cgroupcode varchar(10));
ALTER TABLE tblbooktypelookup ADD COLUMN IF NOT EXISTS cgroupname varchar(60), ADD COLUMN IF NOT EXISTS cdownloadcode varchar(10), ADD COLUMN IF NOT EXISTS cequider varchar(1);
CREATE TABLE IF NOT EXISTS tblfamilyactivate (cfirmnumber varchar(10));
ALTER TABLE tblfamilyactivate ADD COLUMN IF NOT EXISTS nfinancialyear numeric, ADD COLUMN IF NOT EXISTS cfamilycode varchar(20), ADD COLUMN IF NOT EXISTS cexchange varchar(10), ADD COLUMN IF NOT EXISTS csegment varchar(10), ADD COLUMN IF NOT EXISTS cactivation varchar(1), ADD COLUMN IF NOT EXISTS dagreementdate date, ADD COLUMN IF NOT EXISTS dclosuredate date;
-- MelraTec.WhatsAppApi: client lookups, balance, rates, contract notes (read as CLLVL from tblscannedimage).
CREATE TABLE IF NOT EXISTS accountaddressdetail (firmnumber varchar(10));
ALTER TABLE accountaddressdetail ADD COLUMN IF NOT EXISTS oowncode varchar(20), ADD COLUMN IF NOT EXISTS mobile varchar(60), ADD COLUMN IF NOT EXISTS coraefincode numeric, ADD COLUMN IF NOT EXISTS prefix varchar(10), ADD COLUMN IF NOT EXISTS cfirstname varchar(60), ADD COLUMN IF NOT EXISTS csecondname varchar(60), ADD COLUMN IF NOT EXISTS clastname varchar(60);
CREATE TABLE IF NOT EXISTS accountgensplit (firmnumber varchar(10));
ALTER TABLE accountgensplit ADD COLUMN IF NOT EXISTS oowncode varchar(20), ADD COLUMN IF NOT EXISTS cstatus varchar(30);
CREATE TABLE IF NOT EXISTS accountgensub (firmnumber varchar(10));
ALTER TABLE accountgensub ADD COLUMN IF NOT EXISTS oowncode varchar(20), ADD COLUMN IF NOT EXISTS clifomarac varchar(20);
ALTER TABLE ledger ADD COLUMN IF NOT EXISTS bankreco numeric, ADD COLUMN IF NOT EXISTS nproductcode numeric;
CREATE TABLE IF NOT EXISTS tblrkmarket (cexchcode varchar(10));
ALTER TABLE tblrkmarket ADD COLUMN IF NOT EXISTS cscripcode varchar(20), ADD COLUMN IF NOT EXISTS cscripseries varchar(5), ADD COLUMN IF NOT EXISTS dtransactiondate timestamp, ADD COLUMN IF NOT EXISTS nclosingrate numeric, ADD COLUMN IF NOT EXISTS nprvcloseprice numeric, ADD COLUMN IF NOT EXISTS nhighprice numeric, ADD COLUMN IF NOT EXISTS nlowprice numeric, ADD COLUMN IF NOT EXISTS nopenprice numeric, ADD COLUMN IF NOT EXISTS nvoltradedtoday numeric;
CREATE TABLE IF NOT EXISTS tblrkscrip (cexchcode varchar(10));
ALTER TABLE tblrkscrip ADD COLUMN IF NOT EXISTS cscripcode varchar(20), ADD COLUMN IF NOT EXISTS cscripseries varchar(5), ADD COLUMN IF NOT EXISTS cscripname varchar(60);
CREATE TABLE IF NOT EXISTS tblrkholidaymaster (dholiday date);
ALTER TABLE tblsetupparameters ADD COLUMN IF NOT EXISTS ccinnumber varchar(30);
ALTER TABLE tblfirmcreation ADD COLUMN IF NOT EXISTS cfirmcode varchar(10), ADD COLUMN IF NOT EXISTS cstartfinancialyear varchar(4), ADD COLUMN IF NOT EXISTS cendfinancialyear varchar(4);
CREATE TABLE IF NOT EXISTS tblscannedimage (cfirmnumber varchar(10));
ALTER TABLE tblscannedimage ADD COLUMN IF NOT EXISTS cclientcode varchar(20), ADD COLUMN IF NOT EXISTS cfilename varchar(100), ADD COLUMN IF NOT EXISTS pscannedimage bytea;
DO $$ BEGIN IF NOT EXISTS (SELECT 1 FROM pg_roles WHERE rolname = 'cllvl') THEN CREATE ROLE cllvl LOGIN PASSWORD 'cllvl'; END IF; END $$;
-- WhatsAppApi.getPosition on a weekend or a tblrkholidaymaster day: the last trading day on or before the date, weekends and
-- ldholiday's days skipped. The callers pass 1, 2 after the date; nothing shows what they choose, so they are not read.
CREATE TABLE IF NOT EXISTS ldholiday (firmnumber varchar(10), dholiday date, cdescription varchar(100));
CREATE OR REPLACE FUNCTION ldbo.fn_rklasttradedate(tdDate timestamp, tnOption1 numeric, tnOption2 numeric) RETURNS timestamp AS $$
DECLARE
  ldDate date := tdDate::date;
BEGIN
  WHILE extract(isodow FROM ldDate) IN (6, 7) OR EXISTS (SELECT 1 FROM ldholiday WHERE dholiday = ldDate) LOOP
    ldDate := ldDate - 1;
  END LOOP;
  RETURN ldDate;
END;
$$ LANGUAGE plpgsql;
-- Initconnection's Sub-H.O. logins (OLE class, nSubho 1 with a family/dealer/team leader/... flag): the account codes the
-- operator may log in for, and the branches, clients, regions and zones they lead to; Branchsecurity lists them too.
CREATE TABLE IF NOT EXISTS tblsubcodes (cfirmnumber varchar(10));
ALTER TABLE tblsubcodes ADD COLUMN IF NOT EXISTS coperator varchar(30), ADD COLUMN IF NOT EXISTS caccountcode varchar(20), ADD COLUMN IF NOT EXISTS callowldlogin varchar(1);
ALTER TABLE ldfibs ADD COLUMN IF NOT EXISTS ccurdealercode varchar(100);
-- getClientlisttable 25 (clients with F&O bills, Ordnum 'ZZ'), 31/33/36 (clients of tblSaudatable), 40 (Intmkshort);
-- getAccountlisttable 35, 53, 54; Inputstringsplitter 11, 12 filter Fodbill/Focbill by Oowncode and Brcode.
CREATE TABLE IF NOT EXISTS fodbill (firmnumber varchar(10));
ALTER TABLE fodbill ADD COLUMN IF NOT EXISTS oowncode varchar(20), ADD COLUMN IF NOT EXISTS ordnum varchar(10), ADD COLUMN IF NOT EXISTS brcode varchar(10);
CREATE TABLE IF NOT EXISTS focbill (firmnumber varchar(10));
ALTER TABLE focbill ADD COLUMN IF NOT EXISTS oowncode varchar(20), ADD COLUMN IF NOT EXISTS ordnum varchar(10), ADD COLUMN IF NOT EXISTS brcode varchar(10);
CREATE TABLE IF NOT EXISTS tblsaudatable (cfirmnumber varchar(10));
ALTER TABLE tblsaudatable ADD COLUMN IF NOT EXISTS cclientcode varchar(20);
CREATE TABLE IF NOT EXISTS intmkshort (firmnumber varchar(10));
ALTER TABLE intmkshort ADD COLUMN IF NOT EXISTS oowncode varchar(20);
-- getClientlisttable 88 (clients whose digital contract note was sent, nStatus 3, and not bounced, nBouncestatus -1).
CREATE TABLE IF NOT EXISTS tbldigitalreports (cfirmnumber varchar(10));
ALTER TABLE tbldigitalreports ADD COLUMN IF NOT EXISTS cclientcode varchar(20), ADD COLUMN IF NOT EXISTS nstatus numeric, ADD COLUMN IF NOT EXISTS nbouncestatus numeric;
-- The columns those angles read beside them: Ldfibs' account type and group (getClientlisttable 25, 40), Cldetail's
-- settings (getAccountlisttable 53, 54).
ALTER TABLE ldfibs ADD COLUMN IF NOT EXISTS fibstype varchar(100), ADD COLUMN IF NOT EXISTS groupcode varchar(100);
ALTER TABLE cldetail ADD COLUMN IF NOT EXISTS fii varchar(20), ADD COLUMN IF NOT EXISTS institute varchar(20), ADD COLUMN IF NOT EXISTS warehousing varchar(20), ADD COLUMN IF NOT EXISTS active varchar(20), ADD COLUMN IF NOT EXISTS ccontractbrokerage varchar(20), ADD COLUMN IF NOT EXISTS chargevolmarg varchar(20), ADD COLUMN IF NOT EXISTS cpostmargintomarginaccount varchar(20), ADD COLUMN IF NOT EXISTS chargecf varchar(20), ADD COLUMN IF NOT EXISTS parent varchar(20), ADD COLUMN IF NOT EXISTS servicetax varchar(20), ADD COLUMN IF NOT EXISTS turnovertax varchar(20), ADD COLUMN IF NOT EXISTS stampcharges varchar(20), ADD COLUMN IF NOT EXISTS othercharges varchar(20), ADD COLUMN IF NOT EXISTS cderbfbrok varchar(20), ADD COLUMN IF NOT EXISTS cchargestt varchar(20), ADD COLUMN IF NOT EXISTS oownac varchar(20), ADD COLUMN IF NOT EXISTS chargedailmarg varchar(20), ADD COLUMN IF NOT EXISTS cturnbrok varchar(20), ADD COLUMN IF NOT EXISTS scripbill varchar(20), ADD COLUMN IF NOT EXISTS cbsealltaxes varchar(20), ADD COLUMN IF NOT EXISTS cdelexas varchar(20), ADD COLUMN IF NOT EXISTS cderbroktype varchar(20), ADD COLUMN IF NOT EXISTS cdersbroktype varchar(20), ADD COLUMN IF NOT EXISTS cderivativesnetrate4digit varchar(20), ADD COLUMN IF NOT EXISTS oneside varchar(20), ADD COLUMN IF NOT EXISTS delivery varchar(20), ADD COLUMN IF NOT EXISTS conesidebrokon varchar(20), ADD COLUMN IF NOT EXISTS coptionwriterbrokerage varchar(20);
-- getClientlisttable 71 (clients of electronic confirmation whose digital note was sent or bounced, less those pending).
ALTER TABLE cldetail ADD COLUMN IF NOT EXISTS ceconfirmation varchar(1);
-- getClientlisttable 8, 18-22, 29 (clients with rows in the financial table; a branch login's filter reads its branch and clients) and 32 (demat entries).
CREATE TABLE IF NOT EXISTS tblfintable (cfirmnumber varchar(10));
ALTER TABLE tblfintable ADD COLUMN IF NOT EXISTS cclientcode varchar(20), ADD COLUMN IF NOT EXISTS cbranchcode varchar(10);
CREATE TABLE IF NOT EXISTS tbldemtableentry (cfirmnumber varchar(10));
ALTER TABLE tbldemtableentry ADD COLUMN IF NOT EXISTS cclientcode varchar(20);
-- Clients' bank accounts: getClientlisttable 21 (with the city of the address) and 300 (the source bank of family accounts).
ALTER TABLE accountaddressdetail ADD COLUMN IF NOT EXISTS city varchar(60);
CREATE TABLE IF NOT EXISTS accountbank (firmnumber varchar(10));
ALTER TABLE accountbank ADD COLUMN IF NOT EXISTS oowncode varchar(20), ADD COLUMN IF NOT EXISTS nfinancialyear numeric, ADD COLUMN IF NOT EXISTS acnumber varchar(30), ADD COLUMN IF NOT EXISTS csourcebank varchar(20);
