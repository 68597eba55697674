/*
 * Reads and changes voucher series records for one firm and financial year through the query and
 * procedure calls inherited from DALDARA_Connection. Each public method first stores the caller's
 * credentials, data string and firm number on the instance, because the user check and the
 * inherited calls read them from there. VoucherSeries checks the user, builds a search parameter
 * string that matches any part of the string, runs it and logs the read. AddEditDelete sends an
 * ordered list of tags, holding the operation and series fields, to the alter procedure. Failures
 * are reported through the ref message string.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.Common;
using System.Text;
using sydaRio.Class.Utility;

namespace sydaRio.Class.Masters
{
    public sealed class DALDARA_VoucherSeries : DALDARA_Connection
    {
        /// <summary>
        /// Overwritten at the start of each public method; read only when the firm number tag is
        /// built.
        /// </summary>
        Int32 FirmNumber;
        public DALDARA_VoucherSeries()
        {
        }
        /// <summary>
        /// Returns the matching series table, or the CReturnHelper.ReturnError table on failure;
        /// the message ends as Tags.Success, the validation message, an Oracle error message or a
        /// zerror tag.
        /// </summary>
        public DataTable VoucherSeries(string UserName, string Password, string DataString, Int32 FirmNumber, string FiredFrom, string FinancialYear, ref string VoucherSeries_ErrorMessge)
        {
            try
            {
                DataTable DtTable = new DataTable();
                string rXml = "";
                string sMsg = "";
                this.UserName = UserName; this.Password = Password; this.DataString = DataString;
                this.FirmNumber = FirmNumber;

                CFuncHelper objFunc = new CFuncHelper();
                // The user check runs after the instance fields hold this call's credentials; when
                // it fails, its message reaches the caller unchanged.
                if (!objFunc.ValidateUser(this, FiredFrom, out VoucherSeries_ErrorMessge))
                {

                    DtTable = CReturnHelper.ReturnError();
                    return DtTable;
                }

                // Tags are joined in this order: search operation, firm number, financial year,
                // any-part-of-string option, descflag true and an empty type tag; the whole string
                // is then wrapped in a parameters tag.
                rXml = "";
                rXml = rXml + Functions.BuildTag(Tags.operation, Tags.operation_search);
                rXml = rXml + Functions.BuildTag(Tags.firmnumber, Functions.GetString(this.FirmNumber));
                rXml = rXml + Functions.BuildTag(Tags.finyear, FinancialYear);
                rXml = rXml + Functions.BuildTag(Tags.option_, Tags.Any_Part_Of_The_String_Only);
                rXml = rXml + Functions.BuildTag(Tags.descflag, Tags.Value_True);
                rXml = rXml + Functions.BuildTag(Tags.type_);
                rXml = Functions.BuildTag(Tags.parameters, rXml);

                DtTable = ExecuteQuery(rXml, ref sMsg);
                // A nonzero result from checking sMsg against -20101 discards the queried table
                // and returns the error table.
                if (Functions.IsServerConnected(sMsg, "-20101") != 0)
                {
                    VoucherSeries_ErrorMessge = Functions.GetOracleErrorMessage(Tags.voucherseries, sMsg, CFuncHelper.GetLocalDate());
                    return CReturnHelper.ReturnError();
                }
                VoucherSeries_ErrorMessge = Tags.Success;
                // The history entry is written only after a successful search; an exception here
                // is caught below and turns the result into the error table.
                CVoucherLog.LogVoucherHistory(DataString, UserName, Tags.voucherseries, Tags.select, FiredFrom);
                return DtTable;
            }
            catch (Exception Ex)
            {
                // The error text combines the exception, the local time and the full name of the
                // type whose method is in the exception's top stack frame.
                VoucherSeries_ErrorMessge = Functions.BuildTag(Tags.zerror, Functions.GetString(Ex), Functions.GetLocalDate(), Functions.GetString(new System.Diagnostics.StackTrace(Ex, true).GetFrame(0).GetMethod().ReflectedType.FullName));
                return CReturnHelper.ReturnError();
            }
        }

        /// <summary>
        /// The returned string and the ref message end with the same value. LastNo and Correlate
        /// are integers and are converted to strings before tagging.
        /// </summary>
        public string AddEditDelete(string UserName, string Password, string DataString, Int32 FirmNumber, string FinancialYear, string EntryMode,
            string SeriesCode, string SeriesDescription, string BranchCode, string SeriesTag, string SeriesType, string SeriesMonth,
            string SeriesDate, Int32 LastNo, Int32 Correlate, string BankCode, ref string VoucherSeries_ErrorMessge)
        {
            try
            {
                string rXml = "";
                string sMsg = "";
                this.UserName = UserName; this.Password = Password; this.DataString = DataString;
                this.FirmNumber = FirmNumber;
                ArrayList Alter = new ArrayList();
                // The list starts with a line tag whose index is -1, followed by exactly one
                // operation tag chosen below.
                Int32 iLine = Functions.AddToArrayList(Alter, Functions.BuildTag(Tags.line, Tags.index, Functions.GetString(-1)));

                // Only the three Tags entry-mode constants are accepted; anything else, including
                // null, returns InvalidParameters before the procedure is called.
                switch (EntryMode)
                {
                    case Tags.EntryModeADD:
                        {
                            Int32 INEntryMode = Functions.AddToArrayList(Alter, Functions.BuildTag(Tags.operation, Tags.operation_add));
                            break;
                        }
                    case Tags.EntryModeDELETE:
                        {
                            Int32 INEntryMode = Functions.AddToArrayList(Alter, Functions.BuildTag(Tags.operation, Tags.operation_delete));
                            break;
                        }
                    case Tags.EntryModeEDIT:
                        {
                            Int32 INEntryMode = Functions.AddToArrayList(Alter, Functions.BuildTag(Tags.operation, Tags.operation_edit));
                            break;
                        }
                    default:
                        {
                            VoucherSeries_ErrorMessge = Tags.InvalidParameters;
                            return VoucherSeries_ErrorMessge;
                        }
                }
                // Fields follow the firm number in the order shown, and the financial year is
                // appended last, after the bank code.
                Int32 INFirmNumber = Functions.AddToArrayList(Alter, Functions.BuildTag(Tags.zfirmnumber, Functions.GetString(this.FirmNumber)));
                Int32 IVSeriesCode = Functions.AddToArrayList(Alter, Functions.BuildTag(Tags.seriescode, SeriesCode));
                Int32 IVSeriesDescription = Functions.AddToArrayList(Alter, Functions.BuildTag(Tags.description, SeriesDescription));
                Int32 IVBranchCode = Functions.AddToArrayList(Alter, Functions.BuildTag(Tags.branchcode, BranchCode));
                Int32 IVSeriesTag = Functions.AddToArrayList(Alter, Functions.BuildTag(Tags.seriestag, SeriesTag));
                Int32 IVSeriesType = Functions.AddToArrayList(Alter, Functions.BuildTag(Tags.seriestype, SeriesType));
                Int32 IVSeriesMonth = Functions.AddToArrayList(Alter, Functions.BuildTag(Tags.seriesmonth, SeriesMonth));
                Int32 IVSeriesDate = Functions.AddToArrayList(Alter, Functions.BuildTag(Tags.seriesdate, SeriesDate));
                Int32 INRegionCity = Functions.AddToArrayList(Alter, Functions.BuildTag(Tags.nlastno, Functions.GetString(LastNo)));
                Int32 INRegionState = Functions.AddToArrayList(Alter, Functions.BuildTag(Tags.ncorrelateser, Functions.GetString(Correlate)));
                Int32 IVBankCode = Functions.AddToArrayList(Alter, Functions.BuildTag(Tags.bankcode, BankCode));
                Int32 INRegionPin = Functions.AddToArrayList(Alter, Functions.BuildTag(Tags.finyear, FinancialYear));

                rXml = ExecuteProcedure(Tags.alter, Alter, ref sMsg);
                // The caller receives only the message that the procedure left in sMsg.
                VoucherSeries_ErrorMessge = sMsg;
                return VoucherSeries_ErrorMessge;
            }
            catch (Exception Ex)
            {
                VoucherSeries_ErrorMessge = Functions.BuildTag(Tags.zerror, Functions.GetString(Ex), Functions.GetLocalDate(), Functions.GetString(new System.Diagnostics.StackTrace(Ex, true).GetFrame(0).GetMethod().ReflectedType.FullName));
                return VoucherSeries_ErrorMessge;
            }
        }
    }
}
