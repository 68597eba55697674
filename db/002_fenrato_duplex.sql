-- 002 duplex report service, LDMirorelService and LDMobClientService: the columns their jobs read.
CREATE TABLE IF NOT EXISTS ldfibs (firmnumber varchar(10));
ALTER TABLE ldfibs ADD COLUMN IF NOT EXISTS oowncode varchar(20), ADD COLUMN IF NOT EXISTS fibsacct varchar(100), ADD COLUMN IF NOT EXISTS caddress1 varchar(100), ADD COLUMN IF NOT EXISTS caddress2 varchar(100), ADD COLUMN IF NOT EXISTS caddress3 varchar(100);
CREATE TABLE IF NOT EXISTS sauda (firmnumber varchar(10));
ALTER TABLE sauda ADD COLUMN IF NOT EXISTS oowncode varchar(20), ADD COLUMN IF NOT EXISTS dtoftran date, ADD COLUMN IF NOT EXISTS exchcode varchar(10), ADD COLUMN IF NOT EXISTS buysell varchar(2), ADD COLUMN IF NOT EXISTS quantity numeric, ADD COLUMN IF NOT EXISTS final_rat1 numeric, ADD COLUMN IF NOT EXISTS nbrokerage numeric;
CREATE TABLE IF NOT EXISTS ldemaillogger (cfirmnumber varchar(10), cclientcode varchar(20), ccategory varchar(50), cemail varchar(200), cemailcc varchar(200), cemailbcc varchar(200), cfilename varchar(400), creportcode varchar(100), csender varchar(200), csendstatus varchar(50), dmailerdate varchar(10), dsenddate varchar(10), dtransactiondate varchar(10));
CREATE TABLE IF NOT EXISTS ldschedulerjob (cfirmnumber varchar(10), cjobname varchar(100), cjobtype varchar(20), djobstart timestamp, djobend timestamp, curl varchar(1000));
-- 002 the dashboard's WhatsApp send (DashboardReports): each client's mobile number and CLIENT1.
CREATE TABLE IF NOT EXISTS client_details (firm_number numeric, cl_code varchar(20), mobile_no varchar(20), client1 varchar(20));
-- 002 GenerateClientBillPDF: the firm's number of parallel PDF tasks (row 'ParallelPdf', read as short).
CREATE TABLE IF NOT EXISTS ldsetup (id varchar(50), vfirmnumber numeric, valueflag smallint, valueused smallint);
-- 002 getCashSegmentDetailsPDF: the mail address the user's firm receives (RECEMAILID).
CREATE TABLE IF NOT EXISTS cmm_mst (ccode varchar(50), cfirmnumber varchar(50), ctype varchar(50), cvalue varchar(200));
-- 002 GetFinanceDematReportPDF: the firm's password settings (read as short).
CREATE TABLE IF NOT EXISTS modclinformation (strbr varchar(20), strsub varchar(10), passwordprod smallint, usepan smallint);
-- 002 getSebiMtf: the annex record counts of the SEBI MTF report and the user's mail addresses.
CREATE TABLE IF NOT EXISTS ldsetupparameters (firmnumber numeric, keywords varchar(100), rpt_annex_person_record numeric, rpt_annex_firm_record numeric);
CREATE TABLE IF NOT EXISTS clientemailmaster (firmnumber numeric, csusrid varchar(50), cemail varchar(200));
-- 002 getClientATGS: the login's custom report names and the firm's mail address.
CREATE TABLE IF NOT EXISTS ld_clientcustom_report_name (firmnumber numeric, loginid varchar(50));
CREATE TABLE IF NOT EXISTS ld_firm (firmnumber numeric, cemail varchar(200));
-- 002 getWeeklyLedgerFinalPDF (print batch and wait) and MyService.getWeeklyLedgerEntirePDF (the firm's opening month, days).
CREATE TABLE IF NOT EXISTS firm (firmnumber numeric, reportprintbatch numeric, reportbatchwaittime numeric, firmmonthopen numeric, dayscalender numeric);
-- 002 MyService.getWASpanMarginConc: the heading's company name and office address.
CREATE TABLE IF NOT EXISTS contractmst (firmnumber numeric, companyname varchar(200), officeaddr1 varchar(200), officeaddr2 varchar(200));
-- MyService.getUltimateStatusPDFApi (General.fnSPParam): the firm's company name and address.
CREATE OR REPLACE FUNCTION SP_GET_FIRMSETTINGS_UTIL(COMPANYCODE numeric) RETURNS TABLE (companyname varchar, officeaddr1 varchar, officeaddr2 varchar) AS $$
  SELECT companyname, officeaddr1, officeaddr2 FROM contractmst WHERE firmnumber = COMPANYCODE
$$ LANGUAGE sql;
-- 002 MyService.getBritevanFinancialstatementPDF: the heading (CIN) of the firm's year and the product's name.
CREATE TABLE IF NOT EXISTS tbl_fin_cnhead (firmnumber numeric, financialyear numeric, f46 varchar(200), hoffice varchar(200), lhoffice varchar(200), lhoffice2 varchar(200), lhoffice3 varchar(200), regoffice varchar(200), rlhoffice varchar(200), rlhoffice2 varchar(200), cinno varchar(50), corpoffice varchar(200), bbo varchar(200), sebiid varchar(50), cdslid varchar(50));
CREATE SCHEMA IF NOT EXISTS choice_s1;
CREATE TABLE IF NOT EXISTS choice_s1.tbl_rep_product (firmnumber numeric, pname1 varchar(200));
