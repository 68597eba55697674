/*
 * Runs two report queries against the IPO_ALLOTMENT_DETAIL_TAB_VW view and returns the rows as a
 * DataTable. Each method copies the caller's credentials and data string into the inherited
 * connection state, checks them with ValidateLogin, builds the SQL text (dates formatted by
 * DBDateFormat) and runs it with ExecuteQuery. Outcomes come back through the ref message string:
 * a failed login returns null, while a query error or a caught exception returns an empty table. A
 * message that contains NoRecordFound still counts as success, and successful results are logged
 * through DataReaderFillerLog before they are returned.
 */
using System;
using System.Data;
using sydaRio.Class.Utility;

namespace sydaRio.Class.Reports
{
    /// <summary>
    /// Each call overwrites the base UserName, Password and DataString, so ValidateLogin and
    /// ExecuteQuery run with the values from the most recent call.
    /// </summary>
    public sealed class DALDARA_IPOAllotmentDetails : DALDARA_Connection
    {
        #region Constructor

        public DALDARA_IPOAllotmentDetails ()
        {
        }

        #endregion Constructor

        #region Methods

        /// <summary>
        /// Returns allotment rows for one firm whose correction_datetime lies between FromDate and
        /// ToDate, for every ISIN.
        /// </summary>
        public DataTable ISINIPOAllotmentDetails ( String UserName, String Password, String DataString, DateTime FromDate, DateTime ToDate, int FirmNumber, string FiredFrom, ref string ISINIPOAllotmentDetails_ErrorMessage )
        {
            try
            {
                base.UserName = UserName;
                base.Password = Password;
                base.DataString = DataString;
                DataTable dtRecords = new DataTable ();
                string sqlQuery = string.Empty;
                bool Result = base.ValidateLogin ( FiredFrom, ref ISINIPOAllotmentDetails_ErrorMessage );
                if (!Result)
                {
                    // Null is returned here, not an empty table, so callers can tell a login
                    // failure apart from a query failure; the message is whatever ValidateLogin
                    // set.
                    return null;
                }
                sqlQuery = "select";
                sqlQuery = sqlQuery + " ISIN_CD,";
                sqlQuery = sqlQuery + " ISIN_NAME,";
                sqlQuery = sqlQuery + " CORP_ACT_ID,";
                sqlQuery = sqlQuery + " DPM_DPID,";
                sqlQuery = sqlQuery + " DPAM_SBAM_NAME,";
                sqlQuery = sqlQuery + " DPAM_CLIENT_BENEF_ID,";
                // Each quantity column is converted and aliased back to its own name, so the
                // DataTable column names match the view's.
                sqlQuery = sqlQuery + " CONVERT(NUMBER,DPAM_BUY_FREE_QTY) DPAM_BUY_FREE_QTY ,";
                sqlQuery = sqlQuery + " CONVERT(NUMBER,DPAM_BUY_LOCK_QTY) DPAM_BUY_LOCK_QTY  ,";
                sqlQuery = sqlQuery + " CONVERT( NUMBER, DPAM_BUY_PLEDGE_QTY) DPAM_BUY_PLEDGE_QTY ,";
                sqlQuery = sqlQuery + " ISIN_TYPE ";
                sqlQuery = sqlQuery + " from IPO_ALLOTMENT_DETAIL_TAB_VW";
                sqlQuery = sqlQuery + " where";
                // FirmNumber is an int, so it is appended without quotes.
                sqlQuery = sqlQuery + " DPM_DPId = " + FirmNumber;
                // Both date bounds use >= and <=, so rows stamped exactly at FromDate or ToDate
                // are included.
                sqlQuery = sqlQuery + " and correction_datetime >=" + StaticData.classOracle.DBDateFormat ( FromDate );
                sqlQuery = sqlQuery + " and correction_datetime <=" + StaticData.classOracle.DBDateFormat ( ToDate );

                dtRecords = ExecuteQuery ( sqlQuery, ref ISINIPOAllotmentDetails_ErrorMessage );
                // An empty message or one containing NoRecordFound both count as success, so a "no
                // records" result returns the (possibly empty) table with the message still set.
                Result = String.IsNullOrEmpty ( ISINIPOAllotmentDetails_ErrorMessage ) || ( ISINIPOAllotmentDetails_ErrorMessage.IndexOf ( StaticData.NoRecordFound ) != -1 );
                if (!Result)
                    return new DataTable ();
                StaticData.CommonFunction.DataReaderFillerLog ( dtRecords, DataString );
                return dtRecords;
            }
            catch (Exception ex)
            {
                // The message combines ActionError, the exception text, the method name and the
                // declaring type's name; the table returned is empty.
                ISINIPOAllotmentDetails_ErrorMessage = StaticData.CommonFunction.ErrorDescription ( StaticErrorMessage.ActionError, ex.Message, System.Reflection.MethodInfo.GetCurrentMethod ().Name, Convert.ToString ( System.Reflection.MethodInfo.GetCurrentMethod ().DeclaringType ) );
                return new DataTable ();
            }
        }

        /// <summary>
        /// Same query as ISINIPOAllotmentDetails, narrowed to a single ISIN and, depending on
        /// StaticData.Acc_SELVOTEC, to a further fixed set of conditions.
        /// </summary>
        public DataTable IPOAllotmentDetails ( String UserName, String Password, String DataString, DateTime FromDate, DateTime ToDate, string ISINCode, int FirmNumber, string FiredFrom, ref string IPOAllotmentDetails_ErrorMessage )
        {
            try
            {
                base.UserName = UserName;
                base.Password = Password;
                base.DataString = DataString;
                DataTable dtRecords = new DataTable ();
                string sqlQuery = string.Empty;
                bool Result = base.ValidateLogin ( FiredFrom, ref IPOAllotmentDetails_ErrorMessage );
                if (!Result)
                {
                    return null;
                }
                sqlQuery = "select";
                sqlQuery = sqlQuery + " ISIN_CD,";
                sqlQuery = sqlQuery + " ISIN_NAME,";
                sqlQuery = sqlQuery + " CORP_ACT_ID,";
                sqlQuery = sqlQuery + " DPM_DPId,";
                sqlQuery = sqlQuery + " DPAM_SBAM_NAME,";
                sqlQuery = sqlQuery + " DPAM_CLIENT_BENEF_ID,";
                sqlQuery = sqlQuery + " CONVERT(NUMBER,DPAM_BUY_FREE_QTY) DPAM_BUY_FREE_QTY ,";
                sqlQuery = sqlQuery + " CONVERT(NUMBER,DPAM_BUY_LOCK_QTY) DPAM_BUY_LOCK_QTY ,";
                sqlQuery = sqlQuery + " CONVERT( NUMBER,DPAM_BUY_PLEDGE_QTY) DPAM_BUY_PLEDGE_QTY,";
                sqlQuery = sqlQuery + " ISIN_TYPE ";
                sqlQuery = sqlQuery + " from IPO_ALLOTMENT_DETAIL_TAB_VW";
                sqlQuery = sqlQuery + " where";
                sqlQuery = sqlQuery + " DPM_DPId = " + FirmNumber;
                sqlQuery = sqlQuery + " and correction_datetime >=" + StaticData.classOracle.DBDateFormat ( FromDate );
                sqlQuery = sqlQuery + " and correction_datetime <=" + StaticData.classOracle.DBDateFormat ( ToDate );
                // DBSingleQuote turns ISINCode into a quoted string literal for the comparison.
                sqlQuery = sqlQuery + " and ISIN_CD = " + StaticData.classOracle.DBSingleQuote ( ISINCode );
                // Any value other than -1 appends four fixed filters on PAM_ columns; -1 leaves
                // the query without them.
                if(StaticData.Acc_SELVOTEC != -1)
                    sqlQuery = sqlQuery + $@" And PAM_PAYMENT_VIA = 'Z'  And pam_security_code = 1 And pam_delivery_flag = 'C' And PAM_CA_VALUE = 'SH'";

                dtRecords = ExecuteQuery ( sqlQuery, ref IPOAllotmentDetails_ErrorMessage );
                Result = String.IsNullOrEmpty ( IPOAllotmentDetails_ErrorMessage ) || ( IPOAllotmentDetails_ErrorMessage.IndexOf ( StaticData.NoRecordFound ) != -1 );
                if (!Result)
                    return new DataTable ();
                // Logging happens only on this success path, never after an error or exception.
                StaticData.CommonFunction.DataReaderFillerLog ( dtRecords, DataString );
                return dtRecords;
            }
            catch (Exception ex)
            {
                IPOAllotmentDetails_ErrorMessage = StaticData.CommonFunction.ErrorDescription ( StaticErrorMessage.ActionError, ex.Message, System.Reflection.MethodInfo.GetCurrentMethod ().Name, Convert.ToString ( System.Reflection.MethodInfo.GetCurrentMethod ().DeclaringType ) );
                return new DataTable ();
            }
        }

        #endregion Methods
    }
}
