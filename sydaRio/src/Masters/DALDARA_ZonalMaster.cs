/*
 * Reads and writes the zonal master records of one firm through inherited database helpers.
 * ZonalMaster stores the connection details and firm number, runs MethodCheck, and queries a
 * per-firm table; it passes only when the returned message begins with SUCCESS. AddEditDelete
 * turns the entry mode into a single letter, builds "Name=value" strings and calls the
 * SP_ZONALMASTER_ACD procedure. Both methods report failure through the ref message instead of
 * throwing.
 */
using System;
using System.Data;
using System.Collections;
using sydaRio.Class.Utility;
using System.Reflection;


namespace sydaRio.Class.Masters
{
    public sealed class DALDARA_ZonalMaster : DALDARA_Connection
    {

        #region "Private Variable"

        /// <summary>
        /// Firm number of the latest call, overwritten by each method; it names the queried table
        /// and fills the FirmNumber parameter.
        /// </summary>
        private int _FirmNumber1;
        #endregion

        #region SP_ZONALMASTER_SELECT
        /// <summary>
        /// Retrieves the zonal master records of the given firm.
        /// </summary>
        /// <returns>It returns a Data Table containing the
        /// zonal master records</returns>
        public DataTable ZonalMaster(string UserName, string Password, string DataString, int FirmNumber, string FiredFrom, ref string ZonalMaster_ErrorMessage)
        {
            DataTable _Datatable = new DataTable();
            string _ReturnMesssage = string.Empty;
            string _SQLString = string.Empty;
            try
            {
                // The credentials are set on the base class before MethodCheck and ExecuteQuery,
                // which are inherited and run after this.
                this.OraUserName = UserName;
                this.OraPassword = Password;
                this.OraDataString = DataString;
                this._FirmNumber1 = FirmNumber;
                // When validation fails, the message set by MethodCheck is left as
                // is and an empty table is returned.
                if (!MethodCheck(FiredFrom, ref ZonalMaster_ErrorMessage))
                {
                    return _Datatable;
                }
            
                _SQLString = "";
                _SQLString = _SQLString + "Select";
                _SQLString = _SQLString + " ZONALCODE,ZONALNAME,ZONALADDRESS1,ZONALADDRESS2 , ZONALADDRESS3 ,ZONALSTATE ,ZONALCITY ,  ";
                _SQLString = _SQLString + "ZONALPIN,ENTEREDBY , to_char(DATEOFENTRY,'YYYY-MM-DD')DATEOFENTRY";
                // The firm number is appended to the table name, so firm 3 reads from
                // ZonalMaster3.
                _SQLString = _SQLString + " FROM ZonalMaster" + _FirmNumber1;
                _Datatable = ExecuteQuery(_SQLString, ref _ReturnMesssage);
                // The comparison ignores case and checks only the first seven characters, so a
                // message such as "Success: 5 rows" passes. A message shorter than seven
                // characters makes Substring throw, and the catch block below reports it.
                if (string.Compare(_ReturnMesssage.Substring(0, 7), "SUCCESS", true) != 0)
                {
                    ZonalMaster_ErrorMessage = "Error in Function ZonalMaster() : While Fetchin - " + _ReturnMesssage + Environment.NewLine;
                    // On failure a new empty table is returned instead of whatever ExecuteQuery
                    // produced.
                    return new DataTable();
                }
                ZonalMaster_ErrorMessage = "SUCCESS";
                _Datatable.TableName = "ZonalMaster";
                return _Datatable;
            }
            catch (Exception excep)
            {
                // The method name is added after a newline, following the exception text.
                ZonalMaster_ErrorMessage = "Error in Function ZonalMaster() : " + excep.Message + Environment.NewLine + MethodBase.GetCurrentMethod().Name;
                return new DataTable();
            }
        }
        public string AddEditDelete(string UserName, string Password, string DataString, int FirmNumber, string EntryMode, string ZonalCode, string ZonalName, string ZonalAddress1, string ZonalAddress2, string ZonalAddress3, string ZonalState , string ZonalCity , string ZonalPin , ref string ZonalMaster_ErrorMessage)
        {

            try
            {
                string _SQLString = string.Empty;
                string _ReturnMesssage = string.Empty;

                this.OraUserName = UserName;
                this.OraPassword = Password;
                this.OraDataString = DataString;
                this._FirmNumber1 = FirmNumber;
                ArrayList parameters = new ArrayList();
                // "ReturnMessage" goes in first, with no "=value", ahead of the entry mode and the
                // data fields.
                parameters.Add("ReturnMessage");
                // The match is case-sensitive, so "add" reaches the default branch, and the
                // procedure is never called.
                switch (EntryMode)
                {
                    case "Add":
                        {
                            parameters.Add("EntryMode=A");
                            break;
                        }
                    case "Modify":
                        {
                            parameters.Add("EntryMode=M");
                            break;
                        }
                    case "Delete":
                        {
                            parameters.Add("EntryMode=D");
                            break;
                        }
                    default:
                        {
                            ZonalMaster_ErrorMessage = "Invalid Entry Mode.";
                            return ZonalMaster_ErrorMessage;
                        }

                }
                // Values are joined as they are, so a null field becomes "ZonalCity=" with nothing
                // after it.
                parameters.Add("FirmNumber=" + _FirmNumber1);
                parameters.Add("ZonalCode=" + ZonalCode);
                parameters.Add("ZonalName=" + ZonalName);
                parameters.Add("ZonalAddress1=" + ZonalAddress1);
                parameters.Add("ZonalAddress2=" + ZonalAddress2);
                parameters.Add("ZonalAddress3=" + ZonalAddress3);
                parameters.Add("ZonalCity=" + ZonalCity);
                parameters.Add("ZonalState=" + ZonalState);
                parameters.Add("ZonalPin=" + ZonalPin);
                _SQLString = ExecuteProcedure("SP_ZONALMASTER_ACD", parameters, ref _ReturnMesssage);
                // The procedure's message is both stored in the ref argument and returned, so
                // callers can read either.
                ZonalMaster_ErrorMessage = _ReturnMesssage;
                return ZonalMaster_ErrorMessage;
            }
            catch (Exception excep)
            {
                ZonalMaster_ErrorMessage = "Error in Function AddEditDelete() : " + excep.Message + Environment.NewLine + MethodBase.GetCurrentMethod().Name;
                return ZonalMaster_ErrorMessage;
            }
        }
        #endregion
    }
}
