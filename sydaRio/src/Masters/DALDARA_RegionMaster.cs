/*
 * Reads and changes region master records for one firm through the query and procedure calls
 * inherited from DALDARA_Connection. Each public method first copies the caller's credentials,
 * data string and firm number onto the instance, because the inherited calls and the user check
 * read them from there. RegionMaster checks the user, builds a nested parameter tag string that
 * selects all records, runs it and logs the read. AddEditDelete builds an ordered list of tags for
 * the operation and the region fields and passes it to the alter procedure. Failures come back
 * through the ref message string, not as thrown exceptions.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.Common;
using System.Text;
using sydaRio.Class.Utility;
namespace sydaRio.Class.Masters
{
    public sealed class DALDARA_RegionMaster : DALDARA_Connection
    {
        /// <summary>
        /// Set at the start of each public method and read only when the firm number tag is built.
        /// </summary>
        Int32 FirmNumber;
        public DALDARA_RegionMaster()
        {
        }
        /// <summary>
        /// Returns the region table on success, or the table from CReturnHelper.ReturnError on any
        /// failure; the message is set to Tags.Success, the user check's message, an Oracle error
        /// message, or a zerror tag.
        /// </summary>
        public DataTable RegionMaster(string UserName, string Password, string DataString, Int32 FirmNumber, string FiredFrom, ref string RegionMaster_ErrorMessage)
        {
            try
            {
                DataTable DtTable = new DataTable();
                string rXml = "";
                string sMsg = "";
                this.UserName = UserName; this.Password = Password; this.DataString = DataString;
                this.FirmNumber = FirmNumber;

                CFuncHelper objFunc = new CFuncHelper();

                // The user check receives this instance after the credentials are set, so it sees
                // this call's values; on failure its out message goes straight to the caller.
                if (!objFunc.ValidateUser(this, FiredFrom, out RegionMaster_ErrorMessage))
                {

                    DtTable = CReturnHelper.ReturnError();
                    return DtTable;
                }

                // Tags are concatenated in this order: select operation, firm number, all-records
                // option, descflag true and an empty type tag; the whole string is then wrapped in
                // one parameters tag.
                rXml = "";
                rXml = rXml + Functions.BuildTag(Tags.operation, Tags.operation_select);
                rXml = rXml + Functions.BuildTag(Tags.firmnumber, Functions.GetString(this.FirmNumber));
                rXml = rXml + Functions.BuildTag(Tags.option_, Tags.Select_All_Records);
                rXml = rXml + Functions.BuildTag(Tags.descflag, Tags.Value_True);
                rXml = rXml + Functions.BuildTag(Tags.type_);
                rXml = Functions.BuildTag(Tags.parameters, rXml);
                DtTable = ExecuteQuery(rXml, ref sMsg);
                // A nonzero result from this check on sMsg with the code -20101 sends back the
                // error table instead of the queried one.
                if(Functions.IsServerConnected(sMsg, "-20101") != 0)
                {
                    RegionMaster_ErrorMessage = Functions.GetOracleErrorMessage(Tags.region, sMsg, CFuncHelper.GetLocalDate());
                    return CReturnHelper.ReturnError();
                }
                RegionMaster_ErrorMessage = Tags.Success;
                // The history entry is written only after a successful read; if logging throws,
                // the catch below replaces the success message and the table with the error
                // result.
                CVoucherLog.LogVoucherHistory(DataString, UserName, Tags.region, Tags.select, FiredFrom);
                return DtTable;
            }
            catch(Exception Ex)
            {
                // The error text holds the exception, the local time and the full name of the type
                // whose method is in the exception's top stack frame.
                RegionMaster_ErrorMessage = Functions.BuildTag(Tags.zerror, Functions.GetString(Ex), Functions.GetLocalDate(), Functions.GetString(new System.Diagnostics.StackTrace(Ex, true).GetFrame(0).GetMethod().ReflectedType.FullName));
                return CReturnHelper.ReturnError();
            }
        }
        /// <summary>
        /// Returns the same string it stores in the ref message. Every region field is sent for all
        /// three modes, including delete.
        /// </summary>
        public string AddEditDelete(string UserName, string Password, string DataString, Int32 FirmNumber, string EntryMode, 
            string RegionCode, string RegionName, string RegionAddress1, string RegionAddress2, string RegionAddress3, 
            string RegionState, string RegionCity, string RegionPin, string ZoneCode, ref string RegionMaster_ErrorMessage)
        {
                try
                {
                string rXml = "";
                string sMsg = "";
                this.UserName = UserName; this.Password = Password; this.DataString = DataString;
                this.FirmNumber = FirmNumber;
                ArrayList Alter = new ArrayList();
                // The list always starts with a line tag whose index is -1; the positions returned
                // by AddToArrayList are not read.
                Int32 iLine = Functions.AddToArrayList(Alter, Functions.BuildTag(Tags.line, Tags.index, Functions.GetString(-1)));
                // EntryMode must equal one of the three Tags constants; any other value, including
                // null, returns InvalidParameters before any procedure runs.
                switch(EntryMode)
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
                            RegionMaster_ErrorMessage = Tags.InvalidParameters;
                            return RegionMaster_ErrorMessage;
                        }
                }
                // Fields are appended in the order shown here, so zone code comes before city,
                // state and pin.
                Int32 INFirmNumber = Functions.AddToArrayList(Alter, Functions.BuildTag(Tags.zfirmnumber, Functions.GetString(this.FirmNumber)));

                Int32 IVRegionCode = Functions.AddToArrayList(Alter, Functions.BuildTag(Tags.regioncode, RegionCode));
                Int32 IVRegionName = Functions.AddToArrayList(Alter, Functions.BuildTag(Tags.name_, RegionName));
                Int32 IVRegionAddress1 = Functions.AddToArrayList(Alter, Functions.BuildTag(Tags.address1, RegionAddress1));
                Int32 IVRegionAddress2 = Functions.AddToArrayList(Alter, Functions.BuildTag(Tags.address2, RegionAddress2));
                Int32 IVRegionAddress3 = Functions.AddToArrayList(Alter, Functions.BuildTag(Tags.address3, RegionAddress3));
                Int32 IVZoneCode = Functions.AddToArrayList(Alter, Functions.BuildTag(Tags.zonecode, ZoneCode));
                Int32 IVRegionCity = Functions.AddToArrayList(Alter, Functions.BuildTag(Tags.city, RegionCity));
                Int32 IVRegionState = Functions.AddToArrayList(Alter, Functions.BuildTag(Tags.state, RegionState));
                Int32 IVRegionPin = Functions.AddToArrayList(Alter, Functions.BuildTag(Tags.pin, RegionPin));


                rXml = ExecuteProcedure(Tags.alter, Alter, ref sMsg);
                // The outcome passed back to the caller is the message that the procedure left in
                // sMsg.
                RegionMaster_ErrorMessage = sMsg;
                return RegionMaster_ErrorMessage;
            }
                catch (Exception Ex)
                {
                    RegionMaster_ErrorMessage = Functions.BuildTag(Tags.zerror, Functions.GetString(Ex), Functions.GetLocalDate(), Functions.GetString(new System.Diagnostics.StackTrace(Ex, true).GetFrame(0).GetMethod().ReflectedType.FullName));
                    return RegionMaster_ErrorMessage;
                }
        }

    }
}
