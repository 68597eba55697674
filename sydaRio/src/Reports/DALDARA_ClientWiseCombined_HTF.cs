/*
 * Builds one combined client report from up to three sections (holding, transaction and ledger),
 * each fetched on its own task by a separate report object. The public method stores every filter
 * argument in fields, sets the base connection credentials, checks the login, then starts one task
 * per requested section and waits for all of them. Each task writes only its own result DataSet
 * and error field, and those fields are read only after the wait. If any section reports an error,
 * an empty DataSet is returned; otherwise the sections are merged in a fixed order, with "Table32"
 * keyed on Short_Code.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Diagnostics;
using Oracle.ManagedDataAccess.Client;
using Oracle.ManagedDataAccess.Types;
using sydaRio.Class.Utility;
using System.Linq;

namespace sydaRio.Class.Reports
{
    public sealed class DALDARA_ClientWiseCombined_HTF : DALDARA_Connection
    {
        /// <summary>
        /// Copies of the credentials kept on this object as well as on the base, because the
        /// section tasks pass these fields to their report objects.
        /// </summary>
        string UserName;
        string Password;
        string DataString;

        int FirmNumber;

        DateTime FromTranDate;
        DateTime ToTranDate;
        DateTime HoldingDate;
        DateTime ClosingRateDate;

        /// <summary>
        /// Argument copies that let the parameterless task methods read the caller's filters; they
        /// are overwritten on each call to the public method.
        /// </summary>
        int FinancialDr_Cr;
        string FinancialCondition;
        string FinancialConditionValue;
        string FinancialYear;
        string BranchCode;
        string FromFamilyCode;
        string ToFamilyCode;
        string GroupCode;
        string UDSClientId;
        string FromClientName;
        string ToClientName;
        string FromClientCode;
        string ToClientCode;

        bool SELVOTECFormat;
        bool UnBilledClient;
        bool IsBounce;
        DateTime BounceDateFrom;
        DateTime BounceDateTo;
        string ReportOption;
        string FiredFrom;

        // Multithreaded
        DataSet Ds_ClientWiseHolding;
        /// <summary>
        /// Per-section results created in the constructor; each is filled by exactly one task
        /// method and stays empty if that section is not requested or fails.
        /// </summary>
        DataSet Ds_ClientWiseTransaction;
        DataSet Ds_ClientWiseLedger;
        /// <summary>
        /// Per-section error text, where empty means success; these are checked with IsNullOrEmpty
        /// once all tasks have finished.
        /// </summary>
        string  ClientWiseHolding_ErrorMessage;
        string  ClientWiseTransaction_ErrorMessage;
        string  ClientWiseLedger_ErrorMessage;

        public DALDARA_ClientWiseCombined_HTF()
        {
            UserName = string.Empty;
            Password = string.Empty;
            DataString = string.Empty;

            FinancialCondition = string.Empty;
            FinancialConditionValue = string.Empty;
            FinancialYear = string.Empty;
            BranchCode = string.Empty;
            FromFamilyCode = string.Empty;
            ToFamilyCode = string.Empty;
            GroupCode = string.Empty;
            UDSClientId = string.Empty;
            FromClientCode = string.Empty;
            ToClientCode = string.Empty;
            FromClientName = string.Empty;
            ToClientName = string.Empty;

            SELVOTECFormat = false;
            IsBounce = false;

            ReportOption = string.Empty;
            FiredFrom = string.Empty;

            /////////////////////////////// Multithreaded HTF 
            Ds_ClientWiseHolding               = new DataSet();
            Ds_ClientWiseTransaction            = new DataSet();
            Ds_ClientWiseLedger                 = new DataSet();

            ClientWiseHolding_ErrorMessage    = string.Empty;
            ClientWiseTransaction_ErrorMessage = string.Empty;
            ClientWiseLedger_ErrorMessage      = string.Empty;
            /////////////////////////////// Multithreaded HTF 
        }

        /// <summary>
        /// Returns an empty DataSet when the login check fails, when any section reports an error,
        /// or when an exception occurs before the merge; in each case the reason is in the ref
        /// message, so callers must inspect it rather than rely on the DataSet.
        /// </summary>
        public DataSet ClientWiseCombined_HTF(string UserName, string Password, string DataString,
                                              int FirmNumber, bool ShowHolding, bool ShowTransaction, bool ShowFinance, bool SELVOTECFormat,
                                              DateTime FromTranDate, DateTime ToTranDate, DateTime HoldingDate, DateTime ClosingRateDate,
                                              int FinancialDr_Cr, string FinancialCondition, string FinancialConditionValue,
                                              string FinancialYear, string BranchCode, string FromFamilyCode, string ToFamilyCode,
                                              string GroupCode, string UDSClientId, string FromClientName, string ToClientName, string FromClientCode, string ToClientCode,
                                              bool UnBilledClient,
                                              /////////////////////// Bounce
                                              bool IsBounce, DateTime BounceDateFrom, DateTime BounceDateTo,
                                              string ReportOption, string FiredFrom,
                                              ref string ClientWiseCombined_HTF_ErrorMessage)
        {
            DataSet Ds = new DataSet();

            try
            {
                // Credentials are placed on the base before the login check below runs.
                base.UserName = UserName;
                base.Password = Password;
                base.DataString = DataString;

                this.UserName = UserName;
                this.Password = Password;
                this.DataString = DataString;

                this.FirmNumber = FirmNumber;

                this.FromTranDate = FromTranDate;
                this.ToTranDate = ToTranDate;
                this.HoldingDate = HoldingDate;
                this.ClosingRateDate = ClosingRateDate;

                this.FinancialDr_Cr = FinancialDr_Cr;
                this.FinancialCondition = FinancialCondition;
                this.FinancialConditionValue = FinancialConditionValue;
                this.FinancialYear = FinancialYear;
                this.BranchCode = BranchCode;
                this.FromFamilyCode = FromFamilyCode;
                this.ToFamilyCode = ToFamilyCode;
                this.GroupCode = GroupCode;
                this.UDSClientId = UDSClientId;
                this.FromClientName = FromClientName;
                this.ToClientName = ToClientName;
                this.FromClientCode = FromClientCode;
                this.ToClientCode = ToClientCode;

                this.SELVOTECFormat = SELVOTECFormat;
 
                this.IsBounce = IsBounce;
                this.BounceDateFrom = BounceDateFrom;
                this.BounceDateTo = BounceDateTo;

                this.ReportOption = ReportOption;
                this.FiredFrom = FiredFrom;

                this.UnBilledClient = UnBilledClient;

                // Cleared first so the section errors appended below start from whatever the login
                // check leaves in it.
                ClientWiseCombined_HTF_ErrorMessage = string.Empty;

                if (ValidateLoginAndGetTimeStamp(FiredFrom, ref ClientWiseCombined_HTF_ErrorMessage) == false) return (Ds);

                ////////////////////////////////////   Multithreaded HTF
                var     tasks = new List<Task>();

                // One task is started for each flag that is set; if all three are false, the list
                // is empty, WaitAll returns at once, and the merges below add nothing.
                if ((ShowHolding ? 1 : 0) != 0) tasks.Add(Task.Factory.StartNew(ClientWiseHolding_MultiThreapHTF));
                if ((ShowTransaction ? 1 : 0) != 0) tasks.Add(Task.Factory.StartNew(ClientWiseTransaction_MultiThreapHTF));
                if ((ShowFinance ? 1 : 0) != 0) tasks.Add(Task.Factory.StartNew(ClientWiseLedger_MultiThreapHTF));

                // If a task throws, WaitAll raises an AggregateException, which the catch below
                // turns into the ref message.
                Task.WaitAll(tasks.ToArray());

                // Errors are appended in the order holding, transaction, ledger, with no separator
                // between them.
                if (!string.IsNullOrEmpty(ClientWiseHolding_ErrorMessage)) ClientWiseCombined_HTF_ErrorMessage = ClientWiseCombined_HTF_ErrorMessage + ClientWiseHolding_ErrorMessage;
                if (!string.IsNullOrEmpty(ClientWiseTransaction_ErrorMessage)) ClientWiseCombined_HTF_ErrorMessage = ClientWiseCombined_HTF_ErrorMessage + ClientWiseTransaction_ErrorMessage;
                if (!string.IsNullOrEmpty(ClientWiseLedger_ErrorMessage)) ClientWiseCombined_HTF_ErrorMessage = ClientWiseCombined_HTF_ErrorMessage + ClientWiseLedger_ErrorMessage;

                // A failure in any one section discards the others, even those that succeeded.
                if (!string.IsNullOrEmpty(ClientWiseCombined_HTF_ErrorMessage)) return (Ds);

                ClientWiseCombined_HTF_ErrorMessage = "Holding Details";
                // Merging an empty DataSet from an unrequested section adds no tables, which is
                // why each key assignment below is guarded by a table count.
                Ds.Merge(Ds_ClientWiseHolding);

                if (Ds_ClientWiseHolding.Tables.Count > 0)
                {
                    // Keying Table32 on Short_Code makes later merges match rows by that column
                    // instead of appending them, so a client with Short_Code "A01" in both the
                    // holding and transaction sets ends up as a single row.
                    Ds.Tables["Table32"].PrimaryKey = new DataColumn[] { Ds.Tables["Table32"].Columns["Short_Code"] };
                }

                Ds.Merge(Ds_ClientWiseTransaction);

                if (Ds_ClientWiseTransaction.Tables.Count > 0)
                {
                    // When holding was not requested, Table32 first arrives with the transaction
                    // merge and is keyed here; if it already has a key, that key is kept.
                    if (Ds.Tables["Table32"].PrimaryKey.Count() == 0)
                    {
                        Ds.Tables["Table32"].PrimaryKey = new DataColumn[] { Ds.Tables["Table32"].Columns["Short_Code"] };
                    }
                }

                Ds.Merge(Ds_ClientWiseLedger);

                // Applies the same rule for the ledger section, which covers the case where it is
                // the only section requested.
                if (Ds_ClientWiseLedger.Tables.Count > 0)
                {
                    if (Ds.Tables["Table32"].PrimaryKey.Count() == 0)
                    {
                        Ds.Tables["Table32"].PrimaryKey = new DataColumn[] { Ds.Tables["Table32"].Columns["Short_Code"] };
                    }
                }

                return (Ds);
            }
            catch (Exception Excep)
            {
                // If the exception happens partway through the merges, Ds is returned with
                // whatever has been merged so far.
                ClientWiseCombined_HTF_ErrorMessage = UtilityModule.ValidateHandler(DALDARA_Errors.Errors.HtfCombinedCatch, Excep.Message, Formatter.GetMethodName(), Formatter.CallingMethod(new StackTrace()));
                return (Ds);
            }
        }

        /// <summary>
        /// Runs on a pool thread and writes only to Ds_ClientWiseHolding or
        /// ClientWiseHolding_ErrorMessage.
        /// </summary>
        private void ClientWiseHolding_MultiThreapHTF()
        {
            DataSet             Ds_Subset;

            // Equity and commodity inclusion come from UrlParameters at run time, not from the
            // method arguments; a value of 1 includes that segment.
            bool                IncludeEquity = ((Convert.ToInt32(UrlParameters.Equity) == 1 ? true : false));
            bool                IncludeCommodity = ((Convert.ToInt32(UrlParameters.Commodity) == 1 ? true : false));

            DALDARA_ClientWiseHolding       objHolding = new DALDARA_ClientWiseHolding();

            UtilityModule.CopyObject(this, objHolding);

            // Grouping is read from UrlParameters.Groupby, and the literal false arguments fix the
            // remaining holding options for the combined report.
            Ds_Subset = objHolding.ClientWiseHolding(this.UserName, this.Password, this.DataString, this.HoldingDate, this.ClosingRateDate, IncludeEquity, IncludeCommodity, this.BranchCode,
                                                        this.FromFamilyCode, this.ToFamilyCode, this.GroupCode, this.UDSClientId,
                                                        this.FromClientName, this.ToClientName, this.FromClientCode, this.ToClientCode, this.FirmNumber,
                                                        Convert.ToInt32(UrlParameters.Groupby), this.FinancialYear, this.FiredFrom, false, false, this.ReportOption, false,
                                                        this.IsBounce, this.BounceDateFrom, this.BounceDateTo);

            // A false result from SafeToBoolean is treated as success, and only then are the two
            // tables taken; otherwise the section's own error text is stored.
            if (Formatter.SafeToBoolean(objHolding.ClientWiseHolding_ErrorMessage.Trim(), UtilityModule.ErrorSplitter()[0]) == false)
            {
                // Copies are added because a DataTable can belong to only one DataSet, and
                // Tables.Add throws for a table that is still owned by Ds_Subset.
                Ds_ClientWiseHolding.Tables.Add(Ds_Subset.Tables["Table1"].Copy());
                Ds_ClientWiseHolding.Tables.Add(Ds_Subset.Tables["Table32"].Copy());
            }
            else ClientWiseHolding_ErrorMessage = objHolding.ClientWiseHolding_ErrorMessage;
        }

        /// <summary>
        /// Unlike the other two sections, this one receives its error through a ref argument that
        /// writes directly into ClientWiseTransaction_ErrorMessage.
        /// </summary>
        private void ClientWiseTransaction_MultiThreapHTF()
        {
            DataSet                             Ds_Subset;
            DALDARA_ClientWiseTransaction           objTransaction = new DALDARA_ClientWiseTransaction();

            UtilityModule.CopyObject(this, objTransaction);

            Ds_Subset = objTransaction.ClientWiseTransaction(this.UserName, this.Password, this.DataString, this.FromTranDate, this.ToTranDate, false,
                                                             this.BranchCode, this.FromFamilyCode, this.ToFamilyCode, this.GroupCode,
                                                             this.UDSClientId, this.FromClientName, this.ToClientName, this.FromClientCode, this.ToClientCode, this.FirmNumber,
                                                             Convert.ToInt32(UrlParameters.Groupby), this.FinancialYear, this.FiredFrom, false, this.UnBilledClient, false, this.SELVOTECFormat,
                                                             false, this.ReportOption, string.Empty,
                                                             this.IsBounce, this.BounceDateFrom, this.BounceDateTo, ref ClientWiseTransaction_ErrorMessage);

            // When the check passes, the field is cleared, so any non-error text left by the call
            // does not count as a failure in the combined check; on failure the text stays in the
            // field.
            if (Formatter.SafeToBoolean(ClientWiseTransaction_ErrorMessage.Trim(), UtilityModule.ErrorSplitter()[0]) == false)
            {
                Ds_ClientWiseTransaction.Tables.Add(Ds_Subset.Tables["Table1"].Copy());
                Ds_ClientWiseTransaction.Tables.Add(Ds_Subset.Tables["Table32"].Copy());
                ClientWiseTransaction_ErrorMessage = string.Empty;
            }
        }

        /// <summary>
        /// Follows the same pattern as the holding task, reading the error from the ledger object's
        /// ClientWiseLedger_ErrorMessage property after the call.
        /// </summary>
        private void ClientWiseLedger_MultiThreapHTF()
        {
            DataSet         Ds_Subset;
            DALDARA_ClientWiseLedger    objLedger = new DALDARA_ClientWiseLedger();

            UtilityModule.CopyObject(this, objLedger);

            Ds_Subset = objLedger.ClientWiseLedger(this.UserName, this.Password, this.DataString, this.FromTranDate, this.ToTranDate, false,
                                                   this.BranchCode, this.FromFamilyCode, this.ToFamilyCode, this.GroupCode,
                                                   this.UDSClientId, this.FromClientName, this.ToClientName, this.FromClientCode, this.ToClientCode, this.FirmNumber,
                                                   Convert.ToInt32(UrlParameters.Groupby), this.FinancialYear, this.FiredFrom, false, string.Empty, false, false);

            // Only when this check passes does the ledger section contribute its "Table1" and
            // "Table32" copies to the merge.
            if (Formatter.SafeToBoolean(objLedger.ClientWiseLedger_ErrorMessage.Trim(), UtilityModule.ErrorSplitter()[0]) == false)
            {
                Ds_ClientWiseLedger.Tables.Add(Ds_Subset.Tables["Table1"].Copy());
                Ds_ClientWiseLedger.Tables.Add(Ds_Subset.Tables["Table32"].Copy());
            }
            else ClientWiseLedger_ErrorMessage = objLedger.ClientWiseLedger_ErrorMessage;
        }
    }
}
