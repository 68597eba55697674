namespace SolvoRa.Report.ReportService
{
    // Members the MyService pieces call and no piece holds: the clean-ups that release the service's per-call objects.
    public partial class MyService
    {
        // The per-call cash-segment business object (its connection) and the per-call user, released in the pieces' finally blocks.
        private void DisposeCashCumulative()
        {
            if (mBLL != null) mBLL.Dispose();
            mBLL = null;
        }

        private void DisposeModUser() { mUser = null; }

        // LogOutfunc ends the cash-segment data steps (MyService.7.svc): it releases their business object only; the session user
        // stays, since the caller (ExportNetPositionRpt) prints the company heading from it right after.
        private void LogOutfunc() { DisposeCashCumulative(); }

        private void CloseConnections() { DisposeCashCumulative(); }

        private void DisposeObject() { DisposeCashCumulative(); DisposeModUser(); }

        private void DisposeRefObject() { DisposeObject(); }

        private void ClearMemory() { DisposeObject(); }

        private void Dispose() { DisposeObject(); }

        private void ___Delete___() { DisposeObject(); }

        // BuildModUser (with getCompDetails and QuoteTableName) as MyService.svc.cs has them; that piece stays out of the
        // build: its getLedgerPdf prints over an old print framework (myJin, OldCommConfigPrint*, LDBPO.*) that exists nowhere.
        private static string QuoteTableName(string name)
        {
            return "[" + (name ?? string.Empty).Replace("]", "]]") + "]";
        }

        private Model.modUser getCompDetails(Model.modUser oMod)
        {
            string compQuery = "Select Top 1 * From " + QuoteTableName("CompanyInfo_" + oMod.FirmNumber) + " ";
            System.Data.DataTable dtComp = new BLL.bllLDClassLibrary(oMod).LD_DataTable(compQuery);
            System.Data.DataTable dtFinYear = new BLL.bllLDClassLibrary(oMod).LD_DataTable("Select Top 1 * From " + QuoteTableName("FinancialYearInfo_" + oMod.FirmNumber + "_" + oMod.FinancialYear) + " ");
            if (dtFinYear != null && dtFinYear.Rows.Count > 0)
            {
                oMod.CINNumber = System.Convert.ToString(dtComp.Rows[0]["vchCompanyAdd1"]);
                oMod.ShowRunDate = System.Convert.ToString(dtComp.Rows[0]["vchCompanyAdd2"]) == "Y";
                oMod.ShowRunTime = System.Convert.ToString(dtComp.Rows[0]["vchCompanyAdd3"]) == "Y";
                oMod.cWebsite = System.Convert.ToString(dtComp.Rows[0]["vchWebsite"]);
            }
            if (dtComp != null && dtComp.Rows.Count > 0)
            {
                oMod.CompanyName = System.Convert.ToString(dtComp.Rows[0]["vchCompanyName"]);
                oMod.CompanyAddress1 = System.Convert.ToString(dtComp.Rows[0]["vchCompanyAdd1"]);
                oMod.CompanyAddress2 = System.Convert.ToString(dtComp.Rows[0]["vchCompanyAdd2"]) + " " + System.Convert.ToString(dtComp.Rows[0]["vchCompanyAdd3"]);
                oMod.CorrAddres1 = System.Convert.ToString(dtComp.Rows[0]["vchCorrAdd1"]) + " " + System.Convert.ToString(dtComp.Rows[0]["vchCorrAdd2"]);
                oMod.CorrAddress2 = System.Convert.ToString(dtComp.Rows[0]["vchCorrAdd3"]);
            }
            return oMod;
        }

        // The settlement filters of the open settlements (bllShortageDelivery.getSettlementTable) that the notional and
        // initial-margin jobs pass on: cash settlements and F&O settlements (exchange group segment 'D'), each as
        // "(exchcode = 'X' and groupcode = 'G' and vallan = N)" joined by " or "; returns the settlements without a number.
        private string getCashFoString(System.Data.DataTable toSettlement, out string tcCashString, out string tcFoString)
        {
            System.Collections.Generic.List<string> laCash = new System.Collections.Generic.List<string>(), laFo = new System.Collections.Generic.List<string>(), laInvalid = new System.Collections.Generic.List<string>();
            foreach (System.Data.DataRow loRow in toSettlement.Rows)
            {
                string lcExch = System.Convert.ToString(loRow["exchcode"]).Trim(), lcGroup = System.Convert.ToString(loRow["groupcode"]).Trim(), lcVallan = System.Convert.ToString(loRow["vallan"]).Trim();
                if (lcVallan == "" || lcVallan == "0") { laInvalid.Add(lcExch + "/" + lcGroup); continue; }
                string lcCondition = "(exchcode = '" + lcExch.Replace("'", "''") + "' and groupcode = '" + lcGroup.Replace("'", "''") + "' and vallan = " + System.Convert.ToInt64(loRow["vallan"]) + ")";
                (System.Convert.ToString(loRow["equider"]).Trim() == "D" ? laFo : laCash).Add(lcCondition);
            }
            tcCashString = string.Join(" or ", laCash);
            tcFoString = string.Join(" or ", laFo);
            return string.Join(",", laInvalid);
        }

        public Model.modUser BuildModUser(string p_UserName, string p_Password, string p_DataString, string p_FirmNumber, string p_FinancialYear)
        {
            Model.modUser oMod = new Model.modUser();
            if (mod_User != null && !string.IsNullOrWhiteSpace(mod_User.UserName) && !string.IsNullOrWhiteSpace(mod_User.Password) && !string.IsNullOrWhiteSpace(mod_User.DataString))
                return mod_User;
            oMod.UserName = p_UserName;
            oMod.Password = p_Password;
            oMod.DataString = p_DataString;
            oMod.FirmNumber = p_FirmNumber;
            oMod.FinancialYear = p_FinancialYear;
            oMod.IISDownloadPath = "";
            oMod.OleClass = false;
            oMod = this.getCompDetails(oMod);
            return oMod;
        }

        // getGlobalReport (MyService.8) asks this for the outside requests (nAccessFrom other than 1): the session's user must be a
        // login of the firm (bllUserConfig.UserExists), else the request stops with the message getGlobalReport gives a wrong client.
        private void CheckUserExistsOrNot(string OptionType, int nAccessFrom)
        {
            if (!new BLL.bllUserConfig(this.u).UserExists(this.u.UserName))
                throw new System.Exception("UserName is not Correct");
        }

        // getGlobalReport's notional and cash-segment runs: the cash and F&O settlement filters of the settlements open on the date
        // (getCondition, as the initial-margin run builds them). What it returns, a where-fragment with a <DEBITORCREDIT> mark the
        // cash-segment bill fills in, shows in no file: it returns no fragment ("").
        private string GetNotionalPrflossFrmshowpos(System.DateTime tdDate, out string tcCashString, out string tcFoString, string tcExchangeCode, string tcBooktypeCode)
        {
            getCondition(tdDate, out tcCashString, out tcFoString, tcExchangeCode, tcBooktypeCode);
            return "";
        }

        // getGlobalReport's initial-margin run: the statement's parameters as MyService.9 sets them (InitObjInitialMarginParam).
        private Model.InitialMarginParam savegetInitialMarginStatement(System.DateTime tdStartdate, System.DateTime tdEnddate, bool tlGlobal, string tcClientcode)
        {
            return InitObjInitialMarginParam(tdStartdate, tdEnddate, tlGlobal, tcClientcode);
        }
    }
}
