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

        // LogOutfunc ends the cash-segment data steps (MyService.CashSegment.svc): it releases their business object only; the session user
        // stays, since the caller (ExportNetPositionRpt) prints the company heading from it right after.
        private void LogOutfunc() { DisposeCashCumulative(); }

        private void CloseConnections() { DisposeCashCumulative(); }

        private void DisposeObject()
        {
            DisposeCashCumulative();
            DisposeModUser();
        }

        private void DisposeRefObject() { DisposeObject(); }

        private void ClearMemory() { DisposeObject(); }

        private void Dispose() { DisposeObject(); }

        private void ___Delete___() { DisposeObject(); }

        // The settlement filters of the open settlements (bllShortageDelivery.getSettlementTable) that the notional and
        // initial-margin jobs pass on: cash settlements and F&O settlements (exchange group segment 'D'), each as
        // "(exchcode = 'X' and groupcode = 'G' and vallan = N)" joined by " or "; returns the settlements without a number.
        private string getCashFoString(System.Data.DataTable toSettlement, out string tcCashString, out string tcFoString)
        {
            System.Collections.Generic.List<string> laCash = new System.Collections.Generic.List<string>(), laFo = new System.Collections.Generic.List<string>(), laInvalid = new System.Collections.Generic.List<string>();
            foreach (System.Data.DataRow loRow in toSettlement.Rows)
            {
                string lcExch = System.Convert.ToString(loRow["exchcode"]).Trim(), lcGroup = System.Convert.ToString(loRow["groupcode"]).Trim(), lcVallan = System.Convert.ToString(loRow["vallan"]).Trim();
                if (lcVallan == "" || lcVallan == "0")
                {
                    laInvalid.Add(lcExch + "/" + lcGroup);
                    continue;
                }
                string lcCondition = "(exchcode = '" + lcExch.Replace("'", "''") + "' and groupcode = '" + lcGroup.Replace("'", "''") + "' and vallan = " + System.Convert.ToInt64(loRow["vallan"]) + ")";
                (System.Convert.ToString(loRow["equider"]).Trim() == "D" ? laFo : laCash).Add(lcCondition);
            }
            tcCashString = string.Join(" or ", laCash);
            tcFoString = string.Join(" or ", laFo);
            return string.Join(",", laInvalid);
        }

        // getGlobalReport (MyService.GlobalReport) asks this for the outside requests (nAccessFrom other than 1): the session's user must be a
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

        // getGlobalReport's initial-margin run: the statement's parameters as MyService.GlobalCashFoStatement sets them (InitObjInitialMarginParam).
        private Model.InitialMarginParam savegetInitialMarginStatement(System.DateTime tdStartdate, System.DateTime tdEnddate, bool tlGlobal, string tcClientcode)
        {
            return InitObjInitialMarginParam(tdStartdate, tdEnddate, tlGlobal, tcClientcode);
        }
    }
}
