-- quavalor: tables read by the jobs the tests run (plainest form).
CREATE TABLE IF NOT EXISTS ft_m_exchange (exch_uniq_code varchar(10), zalvitro_code varchar(10), nse_code varchar(10), nfo_code varchar(10), cde_code varchar(10), ncdexpr_code varchar(10), mcx_code varchar(10), ncomdex_code varchar(10), ncx_code varchar(10), ngx_code varchar(10), logo_path varchar(200), exch_seg char(1), srno numeric);

CREATE TABLE IF NOT EXISTS zonalmaster (recordnumber numeric, zonalcode varchar(20), zonaldescription varchar(100), fiscalid numeric);
CREATE TABLE IF NOT EXISTS regionmaster (recordnumber numeric, regioncode varchar(20), regionname varchar(100));
CREATE TABLE IF NOT EXISTS agentgstin (recordnumber numeric, heardquarter char(1), gstin varchar(20), state numeric, cstate numeric);
CREATE TABLE IF NOT EXISTS dealermaster (recordnumber numeric, dealercode varchar(20), dealername varchar(100), isdisabled numeric, firmnumber varchar(10), subbrokercode varchar(20));
CREATE TABLE IF NOT EXISTS subbrokermaster (recordnumber numeric, subbrokername varchar(100), branchrecordnumber numeric, isdisabled numeric, subbrokercode varchar(20), branchcode varchar(20), typeofaccount numeric);

CREATE TABLE IF NOT EXISTS wmclogin (firm_id numeric, co_code varchar(20), co_name varchar(100), fssregno varchar(30), drugsregno varchar(30), add1 varchar(100), add2 varchar(100), add3 varchar(100), add4 varchar(100), reg_date date, regexpiry_date varchar(20), pharmacist varchar(100), regno varchar(30), minimum_amt numeric, bank_act_no varchar(30), bank_swift_code varchar(20), membersin1 numeric, membersin2 numeric, membersout1 numeric, membersout2 numeric, membersoth1 numeric, membersoth2 numeric, membersothers numeric, memberscommercial numeric, membersbuy1 numeric, membersbuy2 numeric, membersbuy3 numeric, membersbuy4 numeric, remarks varchar(200), buyer_comp1 varchar(100), buyer_comp2 varchar(100), buyer_comp3 varchar(100), rerp_data varchar(100), bank_name varchar(100), localcurr varchar(10), wms_account varchar(30), emails varchar(200), updatedon date, lastupdated date);
CREATE TABLE IF NOT EXISTS drm_beneficary_accounts (firm_id numeric, co_code varchar(20), bank_id varchar(20), beneficary_account varchar(30), beneficary_name varchar(100), beneficary_branch_code varchar(20), beneficary_swift_code varchar(20), active char(1));
CREATE TABLE IF NOT EXISTS drm_bank_acc (firm_id numeric, co_code varchar(20), code varchar(20), description varchar(100), localcurr varchar(10));

-- Ledger statement of the global HoldingExporter.getFinancialstatement (financialstatement.financestmt):
-- the caller names the account code transaction.df8109 and the product code office.df128.
CREATE TABLE IF NOT EXISTS transaction (cfirmnumber varchar(10), df8109 varchar(20), nofficecode numeric, dtrandate date, cvoucher varchar(20), cnarration varchar(200), ndebit numeric, ncredit numeric, cexchcode varchar(10));
CREATE TABLE IF NOT EXISTS office (cfirmnumber varchar(10), nofficecode numeric, df128 varchar(20));

-- Cash and F&O trades of globalreports.globaldetails.globalcashplusfotransaction.
CREATE TABLE IF NOT EXISTS sauda (firmnumber varchar(10), oowncode varchar(20));
ALTER TABLE sauda ADD COLUMN IF NOT EXISTS dtoftran date, ADD COLUMN IF NOT EXISTS exchcode varchar(10), ADD COLUMN IF NOT EXISTS compcode varchar(20), ADD COLUMN IF NOT EXISTS buysell varchar(2), ADD COLUMN IF NOT EXISTS quantity numeric, ADD COLUMN IF NOT EXISTS final_rat1 numeric;
CREATE TABLE IF NOT EXISTS fosauda (firmnumber varchar(10), oowncode varchar(20));
ALTER TABLE fosauda ADD COLUMN IF NOT EXISTS dtoftran date, ADD COLUMN IF NOT EXISTS exchcode varchar(10), ADD COLUMN IF NOT EXISTS compcode varchar(20), ADD COLUMN IF NOT EXISTS buysell varchar(2), ADD COLUMN IF NOT EXISTS quantity numeric, ADD COLUMN IF NOT EXISTS final_rat1 numeric;

-- Receipt span save (dalderia.SaveReceiptentries) and pay request reinitialise (dalderia.Payrequestreinitialize).
CREATE TABLE IF NOT EXISTS expfrtrecpt (firmname varchar(10), receipt_id varchar(14), code varchar(10), code1 varchar(10), columnname varchar(30), columnvalue varchar(100), fin_year numeric);
CREATE TABLE IF NOT EXISTS uni_loaninfo (uni_account varchar(10), payrequestamt numeric);

-- Premises export of Sydalia.utinew.getNorkom.
CREATE TABLE IF NOT EXISTS psparam (pspareg varchar(10), psparkey varchar(15), psparni varchar(20), psparco varchar(5), psparo1 varchar(20), psparch varchar(10), psparpr varchar(10), psparps varchar(10), psparpo varchar(60), psparad varchar(100), psparna varchar(100), psparjo varchar(100), pspardt varchar(10), psparfkt date);
CREATE TABLE IF NOT EXISTS psparam_gestbrangrp (psparka varchar(10), psbranch varchar(10), psbrangest varchar(60), psregion varchar(10), psregiongest varchar(60), cprocess varchar(10));
CREATE TABLE IF NOT EXISTS plphon (onoma varchar(100), trima varchar(10));
CREATE TABLE IF NOT EXISTS plerg (onomaf varchar(100), quest1 varchar(20));
CREATE TABLE IF NOT EXISTS ptorders (mtrline_v varchar(20));

-- Journal bifurcation of Jaldaro.Ralvono.getJournalacctbifur.
CREATE TABLE IF NOT EXISTS jv (firmnumber varchar(10), branchid varchar(10), fyear numeric, trncode varchar(10), doccode varchar(10), lineno_ numeric, docnumber numeric, coacode numeric, totallinex numeric, referenceno varchar(20), tdate date, status1 numeric, sgrpcode varchar(10), rpgroup varchar(10), rpfirmnumber varchar(10), rpbranchid varchar(10), rpfyear numeric, rpdocnumber numeric, rpdoccode varchar(10));
CREATE TABLE IF NOT EXISTS jvd (firmnumber varchar(10), branchid varchar(10), fyear numeric, trncode varchar(10), doccode varchar(10), lineno_ numeric, docnumber numeric, coacode numeric, areacode1 varchar(10), status1 numeric, invoiceno varchar(20), amount1 numeric, vatamt numeric, fmstdoccode varchar(10), id numeric);
CREATE TABLE IF NOT EXISTS apm (firmnumber varchar(10), branchid varchar(10), fyear numeric, trncode varchar(10), doccode varchar(10), lineno_ numeric, docnumber numeric, coacode numeric, status1 numeric, rpfirmnumber varchar(10), dorc varchar(1), id numeric, groupcode varchar(10));
CREATE TABLE IF NOT EXISTS rpcashier (firmnumber varchar(10), branchid varchar(10), fyear numeric, doctype varchar(10), docnumber numeric, doccode varchar(10), status1 numeric);
CREATE TABLE IF NOT EXISTS rpcashierd (firmnumber varchar(10), branchid varchar(10), fyear numeric, doctype varchar(10), docnumber numeric, doccode varchar(10), lineno_ numeric, ticode varchar(10), status1 numeric);
CREATE TABLE IF NOT EXISTS rpcashiertm (firmnumber varchar(10), branchid varchar(10), fyear numeric, doctype varchar(10), docnumber numeric, doccode varchar(10), lineno_ numeric, ticode varchar(10), status1 numeric);
