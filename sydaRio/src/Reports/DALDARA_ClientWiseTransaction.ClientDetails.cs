/*
 * Builds and runs one Oracle query that lists client holdings per security, returned as a
 * DataTable. When AllHolding is false, a first query finds the latest record date among the firm's
 * transactions in the period. That date caps corporate action records in a holdings branch, which
 * is joined by UNION ALL to a transaction branch. When AllHolding is true, only the transaction
 * branch runs. Optional branch, family and group codes are bound through BindCode into one shared
 * parameter list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using sydaRio.Class.Utility;
using Oracle.ManagedDataAccess.Client;

namespace sydaRio.Class.Reports
{
    public sealed partial class DALDARA_ClientWiseTransaction : DALDARA_Connection
    {
        /// <summary>
        /// Returns null when Check_Cons fails. Returns an empty table when a query's message does
        /// not start with "Success" (case ignored) or when an exception is caught. SortOrder 1 to 4
        /// orders by BO_ID, Si_ISIN, BO_Name or family_code; any other value adds no ORDER BY.
        /// </summary>
        public DataTable ClientDetails(
            string UserName,
            string Password,
            string DataString,
            DateTime FromTransactionDate,
            DateTime ToTransactionDate,
            string BranchCode,
            string FromFamilyCode,
            string ToFamilyCode,
            string GroupCode,
            bool AllHolding,
            int FirmNumber,
            int SortOrder,
            string FiredFrom,
            ref string ErrorMessage)
        {
            string strQuery;
            DataTable dtbl;
            // Both branches add to this list, and BindCode names each placeholder from the list's
            // count. Codes bound in the holdings branch therefore come first and the transaction
            // branch continues the numbering, e.g. :code0 to :code2, then :code3 onward.
            List<OracleParameter> loParameters = new List<OracleParameter>();
            try 
	        {
                // Stored on the instance before Check_Cons and either ExecuteQuery call run.
                this.UserName = UserName;
                this.Password = Password;
                this.DataString = DataString;

                dtbl = new DataTable();
                strQuery = string.Empty;

                if (Check_Cons(FiredFrom, ref ErrorMessage) == false)
                {
                    return null;
                }

                strQuery = "";

                // The first query takes MAX of the non-null RecordDate over the firm's
                // transactions between the two dates. Being an aggregate, it yields one row even
                // when nothing matches.
                if (AllHolding == false)
                {
                    strQuery = strQuery + string.Format(" SELECT MAX(a.RecordDate) AS RecordDate FROM SELVOTEC_LDTransaction a INNER JOIN MAHSBO Holding ON a.ClientID = Holding.BO_ID WHERE a.TransactionDate >= '{0}'", FromTransactionDate);
                    strQuery = strQuery + " AND a.RecordDate IS NOT NULL";
                    strQuery = strQuery + " and Holding.Firm_Number=" + FirmNumber;
                    strQuery = strQuery + string.Format(" AND a.TransactionDate <= '{0}'", ToTransactionDate);

                    // No codes are bound yet, so this query is sent without parameters.
                    dtbl = ExecuteQuery(strQuery, ref ErrorMessage);

                    // Only the first seven characters of the message are compared.
                    if (string.Compare(ErrorMessage.Substring(0, 7), "Success", true) != 0) return new DataTable();

                    strQuery = "";

                    // Holdings branch covers firm clients whose BO_ID starts with D and securities
                    // whose ISIN starts with INE and whose broker flag is 0. Corporate action rows
                    // must have a closing window that spans the current date or has a null bound.
                    strQuery = strQuery + " SELECT Holding.BO_ID, BO.BO_Name, SI.Si_ISIN, securityproperties.si_descr,";
                    strQuery = strQuery + " Holding.family_code, Holding.FamilyCode2, BO.Branch_Code, CAMaster.ReasonOfPayment, to_char(CAMaster.RecordDate, 'dd-MM-yyyy') AS RecordDate, BO.Participant_BOID";
                    strQuery = strQuery + " FROM MAHSBO Holding INNER JOIN MAHSBO BO ON Holding.serialno = BO.serialno AND Holding.Firm_Number = BO.Firm_number INNER JOIN MAHSSI SI ON Holding.firm_number = SI.FirmNumber AND Holding.serialno = SI.BoSerialnumber INNER JOIN SecurityProperties securityproperties ON SI.FirmNumber = securityproperties.firmNumber AND SI.BoSerialnumber = securityproperties.BoSerialnumber AND SI.Si_ISIN = securityproperties.Si_ISIN LEFT OUTER JOIN camaster CAMaster ON SI.Si_ISIN = CAMaster.isin";
                    strQuery = strQuery + " WHERE Holding.Firm_Number =" + FirmNumber;
                    strQuery = strQuery + " AND BO.BO_ID LIKE 'D%'";
                    strQuery = strQuery + " AND SI.FirmNumber = Holding.Firm_Number";
                    strQuery = strQuery + " AND SI.Si_ISIN like 'INE%'";
                    strQuery = strQuery + " AND securityproperties.isitinactivebroker = 0";
                    strQuery = strQuery + " AND ((CAMaster.casecurityclosingfinalfromdate <= sysdate AND CAMaster.casecurityclosingfinaltodate >= sysdate)";
                    strQuery = strQuery + " OR CAMaster.casecurityclosingfinalfromdate IS NULL OR CAMaster.casecurityclosingfinaltodate IS NULL)";

                    if (!string.IsNullOrEmpty(BranchList)) strQuery = strQuery + string.Format(" AND BO.Branch_Code IN ({0})", BranchList);

                    // Reads row 0 of the first query's result, which the MAX aggregate always
                    // supplies.
                    strQuery = strQuery + string.Format(" AND CAMaster.RecordDate <= '{0}'", dtbl.Rows[0]["RecordDate"]);

                    // Accepts a list such as "('B1','B2')" or "B1,B2". Outer parentheses are
                    // trimmed, the rest is split on commas, and each part is bound separately.
                    // "('B1','B2')" gives " and BO.Branch_code in (:code0,:code1)" with values B1
                    // and B2.
                    if (!string.IsNullOrWhiteSpace(BranchCode)) strQuery = strQuery + string.Format(" and BO.Branch_code in ({0})", string.Join(",", Array.ConvertAll(BranchCode.Trim().TrimStart('(').TrimEnd(')').Split(','), lcCode => BindCode(lcCode, loParameters))));
                    if (!string.IsNullOrWhiteSpace(FromFamilyCode)) strQuery = strQuery + string.Format(" and HOLDING.FAMILY_CODE >= {0}", BindCode(FromFamilyCode, loParameters));
                    if (!string.IsNullOrWhiteSpace(ToFamilyCode)) strQuery = strQuery + string.Format(" and HOLDING.FAMILY_CODE <= {0}", BindCode(ToFamilyCode, loParameters));
                    if (!string.IsNullOrWhiteSpace(GroupCode)) strQuery = strQuery + string.Format(" and HOLDING.GROUP_CODE  = {0}", BindCode(GroupCode, loParameters));

                    // Both branches select the same ten columns in the same order, as UNION ALL
                    // requires, and duplicate rows are kept.
                    strQuery = strQuery + " UNION ALL";
                }

                // Transaction branch matches each transaction in the date range to the client's
                // holding of the same ISIN. When AllHolding is true, it is the whole query.
                strQuery = strQuery + " SELECT c.ClientID AS BO_ID, BO.BO_Name, c.ISIN AS Si_ISIN, securityproperties.si_descr,";
                strQuery = strQuery + " Holding.family_code, Holding.FamilyCode2, BO.Branch_Code, CAMaster.ReasonOfPayment, to_char(CAMaster.RecordDate, 'dd-MM-yyyy') AS RecordDate, BO.Participant_BOID";
                strQuery = strQuery + " FROM SELVOTEC_LDTransaction c INNER JOIN MAHSBO Holding ON c.ClientID = Holding.BO_ID";
                strQuery = strQuery + " INNER JOIN MAHSBO BO ON Holding.serialno = BO.serialno AND Holding.Firm_Number = BO.Firm_number INNER JOIN MAHSSI SI ON Holding.firm_number = SI.FirmNumber AND Holding.serialno = SI.BoSerialnumber";
                strQuery = strQuery + " INNER JOIN SecurityProperties securityproperties ON SI.FirmNumber = securityproperties.firmNumber AND SI.BoSerialnumber = securityproperties.BoSerialnumber AND SI.Si_ISIN = securityproperties.Si_ISIN LEFT OUTER JOIN camaster CAMaster ON SI.Si_ISIN = CAMaster.isin WHERE c.ISIN = SI.Si_ISIN";
                strQuery = strQuery + " AND SI.Si_ISIN like 'INE%'";
                strQuery = strQuery + " AND securityproperties.isitinactivebroker = 0";
                strQuery = strQuery + " AND ((CAMaster.casecurityclosingfinalfromdate <= sysdate AND CAMaster.casecurityclosingfinaltodate >= sysdate)";
                strQuery = strQuery + " OR CAMaster.casecurityclosingfinalfromdate IS NULL OR CAMaster.casecurityclosingfinaltodate IS NULL)";
                strQuery = strQuery + " AND Holding.Firm_Number =" + FirmNumber;

                // BranchList is inserted as text, and BranchCode below narrows the result further.
                if (!string.IsNullOrEmpty(BranchList)) strQuery = strQuery + string.Format(" AND BO.Branch_Code IN ({0})", BranchList);

                strQuery = strQuery + string.Format(" AND c.TransactionDate >= '{0}'", FromTransactionDate);
                strQuery = strQuery + string.Format(" AND c.TransactionDate <= '{0}'", ToTransactionDate);

                // The same codes are bound again under new names. With both branches built, each
                // code appears twice in loParameters.
                if (!string.IsNullOrWhiteSpace(BranchCode)) strQuery = strQuery + string.Format(" and BO.Branch_code in ({0})", string.Join(",", Array.ConvertAll(BranchCode.Trim().TrimStart('(').TrimEnd(')').Split(','), lcCode => BindCode(lcCode, loParameters))));
                if (!string.IsNullOrWhiteSpace(FromFamilyCode)) strQuery = strQuery + string.Format(" and HOLDING.FAMILY_CODE >= {0}", BindCode(FromFamilyCode, loParameters));
                if (!string.IsNullOrWhiteSpace(ToFamilyCode)) strQuery = strQuery + string.Format(" and HOLDING.FAMILY_CODE <= {0}", BindCode(ToFamilyCode, loParameters));
                if (!string.IsNullOrWhiteSpace(GroupCode)) strQuery = strQuery + string.Format(" and HOLDING.GROUP_CODE  = {0}", BindCode(GroupCode, loParameters));

                // ORDER BY applies to the whole union and uses the output column names.
                if (SortOrder == 1) strQuery = strQuery + " ORDER BY BO_ID";
                else if (SortOrder == 2) strQuery = strQuery + " ORDER BY Si_ISIN";
                else if (SortOrder == 3) strQuery = strQuery + " ORDER BY BO_Name";
                else if (SortOrder == 4) strQuery = strQuery + " ORDER BY family_code";

                // Every placeholder from both branches is matched by a parameter in this array.
                dtbl = ExecuteQuery(strQuery, ref ErrorMessage, loParameters.ToArray());

                if (string.Compare(ErrorMessage.Substring(0, 7), "Success", true) != 0) return new DataTable();

                return dtbl;
	        }
	        catch (Exception ex)
	        {
                // Records the exception message, the current time, this method's name and the last
                // frame of the exception's stack trace.
                ErrorMessage = string.Format("Error: {0}; Time: {1}; Method: {2}; At: {3}", new object[] { ex.Message, DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().Name, new System.Diagnostics.StackTrace(ex, true).GetFrame(new System.Diagnostics.StackTrace(ex, true).FrameCount - 1) });
                return new DataTable();
	        }
        }

        /// <summary>
        /// Binds a code that the caller sends as SQL text as the next parameter and returns its placeholder; a quoted
        /// code ('F01', 'O''B') is bound as the code it quotes.
        /// </summary>
        private static string BindCode(string Code, List<OracleParameter> Parameters)
        {
            // Trimming first lets " 'F01' " still count as quoted.
            string lcCode = Code.Trim();
            // A quoted code loses its outer quotes and has doubled quotes halved, so 'O''B'
            // (length 6) binds as O'B. A lone ' has length 1 and is bound as it stands. The
            // parameter name has no colon, while the placeholder returned below does.
            Parameters.Add(new OracleParameter("code" + Parameters.Count, lcCode.Length > 1 && lcCode.StartsWith("'") && lcCode.EndsWith("'") ? lcCode.Substring(1, lcCode.Length - 2).Replace("''", "'") : lcCode));
            // Count minus one is the index of the parameter just added, so the placeholder matches
            // its name, e.g. the first call gives :code0.
            return ":code" + (Parameters.Count - 1);
        }
    }
}
