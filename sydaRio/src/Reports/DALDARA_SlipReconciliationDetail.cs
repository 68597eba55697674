/*
 * Builds and runs one Oracle query that lists instruction rows for a firm, an inclusive slip-date
 * range and an instruction type, and returns them as a DataTable. The method first stores the
 * credentials and connection string on the inherited connection class, then asks it whether the
 * caller may view the report. It assembles the SQL as text: a client WITH clause, then shared
 * field and table fragments inherited from the base, then one SELECT block per activity group.
 * When the type is All, the four blocks are joined with UNION ALL; otherwise only the matching
 * block is emitted. Outcomes come back through a ref string, which holds clsDefault.DefaultString
 * on success.
 */
using System;
using System.Data;
using Oracle.ManagedDataAccess.Client;
using sydaRio.Class.Utility;

namespace sydaRio.Class.Reports
{
    /// <summary>
    /// Sealed report class. Every unqualified member it uses, such as the CommonString fragments,
    /// BranchList, ExecuteQuery and AuthorisedUserToView, comes from DALDARA_Connection.
    /// </summary>
    public sealed class DALDARA_SlipReconciliationDetail : DALDARA_Connection
    {
        public DALDARA_SlipReconciliationDetail()
        {
        }

        #region SlipReconciliationDetail with InstructionType as combo

        /// <summary>
        /// InstructionType is compared against clsISIN values to pick which SELECT blocks to emit,
        /// and FiredFrom is passed only to the authorisation check. Early exits return an empty
        /// table with the reason in the ref message; a successful run returns the query result
        /// named "DPM".
        /// </summary>
        public DataTable SlipReconciliationDetail(string UserName, string Password, string DataString, Int32 FirmNumber, DateTime FromDate, DateTime ToDate, int InstructionType, string BranchCode, string FiredFrom, ref string SlipReconciliationDetail_ErrorMessage)
        {
            // Despite its name, this holds the result table. The early returns hand back this
            // empty instance.
            DataTable DataAdapter = new DataTable();
            try
            {
                // These three setters run before both the authorisation check and ExecuteQuery, so
                // both later calls see the supplied login and data string.
                SetLoginName(UserName);
                SetPassword(Password);
                SetLocalConnectionSting(DataString);
                // The ref message goes to the check unchanged; when access is refused, the method
                // returns whatever text that call left in it.
                bool Authorised = AuthorisedUserToView(FiredFrom, ref SlipReconciliationDetail_ErrorMessage);
                if (Authorised == false)
                {
                    return DataAdapter;
                }

                string strSQL = string.Empty;
                string QueryErrorMessage = string.Empty;
                // Stays empty unless all types are requested, so the three later appends of it add
                // nothing for a single type.
                string UnionParameter = string.Empty;
                string ReceiptDeliveryActivity = string.Empty;
                string PledgeActivity = string.Empty;
                string UnPledgeActivity = string.Empty;
                string PledgeInvokedActivity = string.Empty;
                string FirmNameParameter = string.Empty;
                string FieldsParameter = string.Empty;
                string TableParameter = string.Empty;

                #region A. Activity codes

                // The default is a comma list of both codes, used for All. Only Receipt or
                // Delivery narrows it to one code; every other type leaves the pair, which then
                // matters only for All.
                ReceiptDeliveryActivity = (Int32)clsEnumTables.ActivityCdDetails.Receipt + "," + (Int32)clsEnumTables.ActivityCdDetails.Delivery;
                if (InstructionType == (Int32)clsISIN.Receipt)
                    ReceiptDeliveryActivity = ((Int32)clsEnumTables.ActivityCdDetails.Receipt).ToString();
                else if (InstructionType == (Int32)clsISIN.Delivery)
                    ReceiptDeliveryActivity = ((Int32)clsEnumTables.ActivityCdDetails.Delivery).ToString();

                // The three pledge groups each filter on a single activity code, so each is kept
                // as plain text for the IN clause.
                PledgeActivity = ((Int32)clsEnumTables.ActivityCdDetails.PledgeCreation).ToString();
                UnPledgeActivity = ((Int32)clsEnumTables.ActivityCdDetails.PledgeCancel).ToString();
                PledgeInvokedActivity = ((Int32)clsEnumTables.ActivityCdDetails.PledgeCancelCreationRevoke).ToString();
                #endregion

                #region B. Clients of the firm and the branches

                // The WITH clause must open the statement, because every SELECT block below lists
                // CL as a source and joins on it.
                strSQL += " WITH CL AS (SELECT CM.CLIENT_ID FROM CLIENT_MASTER CM ";
                // NVL maps a NULL firm number to 1. For example, FirmNumber 1 matches clients
                // whose FIRM_NO is 1 or NULL, while FirmNumber 2 matches only FIRM_NO 2.
                strSQL += string.Format(" WHERE NVL(CM.FIRM_NO, 1) = NVL({0}, 1) ", FirmNumber);
                // BranchList is inserted raw inside IN (...), so it must already be valid SQL list
                // text.
                if (!string.IsNullOrEmpty(BranchList))
                    strSQL += string.Format(" AND CM.BRANCH_CD IN ({0}) ", BranchList);
                // Both branch filters can apply together. A BranchCode outside BranchList then
                // leaves CL empty and the report has no rows.
                if (!string.IsNullOrEmpty(BranchCode))
                    strSQL += string.Format(" AND CM.BRANCH_CD = '{0}' ", BranchCode.Replace("'", "''"));
                strSQL += ") ";
                #endregion

                #region C. Fields, Tables

                // The firm name fragment is simply CommonString, placed fourth in the field list.
                FirmNameParameter = CommonString;

                // Every SELECT block starts with this same field list, so the UNION ALL parts line
                // up column for column. Changing a fragment here changes all four blocks at once.
                FieldsParameter = CommonString11;
                FieldsParameter += CommonString7;
                FieldsParameter += CommonString8;
                FieldsParameter += FirmNameParameter;
                FieldsParameter += CommonString10;
                FieldsParameter += CommonString12;
                FieldsParameter += CommonString13;
                FieldsParameter += CommonString14;
                FieldsParameter += CommonString15;
                FieldsParameter += CommonString18;
                FieldsParameter += CommonString26;
                FieldsParameter += CommonString27;
                FieldsParameter += CommonString29;
                FieldsParameter += CommonString30;
                FieldsParameter += CommonString19;
                FieldsParameter += CommonString34;
                FieldsParameter += CommonString35;
                FieldsParameter += CommonString36;
                FieldsParameter += CommonString38;
                FieldsParameter += CommonString39;
                FieldsParameter += CommonString40;
                FieldsParameter += CommonString41;
                FieldsParameter += CommonString42;
                FieldsParameter += CommonString43;
                FieldsParameter += CommonString44;
                FieldsParameter += CommonString45;
                FieldsParameter += CommonString46;
                FieldsParameter += CommonString22;
                FieldsParameter += CommonString23;
                FieldsParameter += CommonString24;
                FieldsParameter += CommonString25;
                FieldsParameter += CommonString33;
                FieldsParameter += CommonString37;

                // The table list is also shared by every block, and each block then appends its
                // own extra fragments.
                TableParameter = CommonString47;
                TableParameter += CommonString48;
                TableParameter += CommonString49;
                TableParameter += CommonString12;
                TableParameter += CommonString13;
                TableParameter += CommonString14;
                TableParameter += CommonString15;
                TableParameter += CommonString16A;
                TableParameter += CommonString17;
                TableParameter += CommonString18;
                TableParameter += CommonString19;
                TableParameter += CommonString20A;
                TableParameter += CommonString21A;
                TableParameter += CommonString22;
                TableParameter += CommonString23;
                TableParameter += CommonString24;
                TableParameter += CommonString25;
                TableParameter += CommonString26;
                TableParameter += CommonString27;
                TableParameter += CommonString29;
                TableParameter += CommonString30;
                #endregion

                // With All, the three appends between the four blocks produce three UNION ALL
                // separators. UNION ALL keeps duplicate rows across groups.
                if (InstructionType == (Int32)clsISIN.All)
                    UnionParameter = " UNION ALL ";

                #region D. Receipt / Delivery

                // This receipt and delivery block puts CommonString31A and 32A after the table
                // list and is the only block that adds the UA joins.
                if ((InstructionType == (Int32)clsISIN.All) || (InstructionType == (Int32)clsISIN.Receipt) || (InstructionType == (Int32)clsISIN.Delivery))
                {
                    strSQL += FieldsParameter;
                    strSQL += TableParameter;
                    strSQL += CommonString31A;
                    strSQL += CommonString32A;
                    strSQL += CommonString33;
                    strSQL += CommonString34;
                    strSQL += CommonString36;
                    strSQL += CommonString37;
                    strSQL += CommonString38;
                    strSQL += CommonString39;
                    strSQL += CommonString56;
                    strSQL += CommonString58;
                    strSQL += CommonString59;
                    strSQL += CommonString67;
                    strSQL += CommonString61;
                    strSQL += CommonString62;
                    strSQL += CommonString63;
                    strSQL += CommonString64;
                    strSQL += CommonString65;
                    // Adding CL as one more FROM source, joined on CLIENT_ID below, limits rows to
                    // the firm and branch clients from the WITH clause.
                    strSQL += ", CL ";
                    strSQL += " WHERE TI.SETTLEMENT_ID = TNI.SETTLEMENT_ID ";
                    strSQL += " AND TI.DP_ID = TIADDL.DP_ID (+)";
                    strSQL += " AND TI.SETTLEMENT_ID = TIADDL.SETTLEMENT_ID (+)";
                    strSQL += " AND TI.CLIENT_ID = CL.CLIENT_ID ";
                    // FirmNumber is inlined as an integer. Only the row side is wrapped in NVL, so
                    // NULL FIRM_NO rows match firm 1.
                    strSQL += " AND NVL(TI.FIRM_NO, 1) = " + FirmNumber;
                    strSQL += string.Format(" AND TI.ACTIVITY_CD IN ({0}) ", ReceiptDeliveryActivity);
                    // Both bounds are formatted as day, abbreviated month and four-digit year and
                    // parsed back with the matching Oracle mask. Any time of day in the parameters
                    // is dropped, and both ends are inclusive.
                    strSQL += string.Format(" AND TI.SLIP_DATE >= TO_DATE('{0:dd-MMM-yyyy}', 'dd-Mon-yyyy') ", FromDate);
                    strSQL += string.Format(" AND TI.SLIP_DATE <= TO_DATE('{0:dd-MMM-yyyy}', 'dd-Mon-yyyy') ", ToDate);
                    // NVL to a single space lets two NULL values compare equal, where a plain
                    // equality would reject them.
                    strSQL += " AND NVL(TI.SLIP_SERIAL_NO, ' ') = NVL(TIADDL.SLIP_SERIAL_NO, ' ') ";
                    strSQL += " AND NVL(TI.SETTLEMENT_CYCLE, ' ') = NVL(TIADDL.SETTLEMENT_CYCLE, ' ') ";
                    strSQL += " AND TI.STAFF_ID = TS.STAFF_ID(+)";
                    strSQL += " AND TI.SETTLEMENT_ID = UA.SETTLEMENT_ID (+)";
                    // DECODE picks CM_BP_ID when it is present and falls back to DP_ID, so UA is
                    // matched on whichever ID the row carries.
                    strSQL += " AND DECODE(TI.CM_BP_ID, NULL, TI.DP_ID, TI.CM_BP_ID) = UA.DP_ID (+)";
                    strSQL += " AND TI.ACTIVITY_CD = UA.ACTIVITY_CD (+)";
                }
                #endregion

                strSQL += UnionParameter;

                #region E. Pledge

                // Pledge creation uses the same firm, client and date filters, but a different
                // fragment sequence and no UA joins. The pieces are raw text, so their order must
                // be kept.
                if ((InstructionType == (Int32)clsISIN.All) || (InstructionType == (Int32)clsISIN.Pledge))
                {
                    // Here CommonString31A follows the field list directly, unlike the receipt
                    // block.
                    strSQL += FieldsParameter;
                    strSQL += CommonString31A;
                    strSQL += TableParameter;
                    strSQL += CommonString31;
                    strSQL += CommonString32;
                    strSQL += CommonString34;
                    strSQL += CommonString36;
                    strSQL += CommonString37;
                    strSQL += CommonString38;
                    strSQL += CommonString39;
                    strSQL += CommonString55;
                    strSQL += CommonString56;
                    strSQL += CommonString58;
                    strSQL += CommonString59;
                    strSQL += ", CL ";
                    strSQL += " WHERE TI.SETTLEMENT_ID = TNI.SETTLEMENT_ID ";
                    strSQL += " AND TI.DP_ID = TIADDL.DP_ID (+)";
                    strSQL += " AND TI.SETTLEMENT_ID = TIADDL.SETTLEMENT_ID (+)";
                    strSQL += " AND TI.CLIENT_ID = CL.CLIENT_ID ";
                    strSQL += " AND NVL(TI.FIRM_NO, 1) = " + FirmNumber;
                    strSQL += string.Format(" AND TI.ACTIVITY_CD IN ({0}) ", PledgeActivity);
                    strSQL += string.Format(" AND TI.SLIP_DATE >= TO_DATE('{0:dd-MMM-yyyy}', 'dd-Mon-yyyy') ", FromDate);
                    strSQL += string.Format(" AND TI.SLIP_DATE <= TO_DATE('{0:dd-MMM-yyyy}', 'dd-Mon-yyyy') ", ToDate);
                    strSQL += " AND NVL(TI.SLIP_SERIAL_NO, ' ') = NVL(TIADDL.SLIP_SERIAL_NO, ' ') ";
                    strSQL += " AND NVL(TI.SETTLEMENT_CYCLE, ' ') = NVL(TIADDL.SETTLEMENT_CYCLE, ' ') ";
                    strSQL += " AND TI.STAFF_ID = TS.STAFF_ID(+)";
                }
                #endregion

                strSQL += UnionParameter;

                #region F. UnPledge

                // Unpledge mirrors the pledge block, except that it uses CommonString32A after the
                // fields and filters on the pledge-cancel activity code.
                if ((InstructionType == (Int32)clsISIN.All) || (InstructionType == (Int32)clsISIN.UnPledge))
                {
                    strSQL += FieldsParameter;
                    strSQL += CommonString32A;
                    strSQL += TableParameter;
                    strSQL += CommonString31;
                    strSQL += CommonString32;
                    strSQL += CommonString34;
                    strSQL += CommonString36;
                    strSQL += CommonString37;
                    strSQL += CommonString38;
                    strSQL += CommonString39;
                    strSQL += CommonString55;
                    strSQL += CommonString56;
                    strSQL += CommonString58;
                    strSQL += CommonString59;
                    strSQL += ", CL ";
                    strSQL += " WHERE TI.SETTLEMENT_ID = TNI.SETTLEMENT_ID ";
                    strSQL += " AND TI.DP_ID = TIADDL.DP_ID (+)";
                    strSQL += " AND TI.SETTLEMENT_ID = TIADDL.SETTLEMENT_ID (+)";
                    strSQL += " AND TI.CLIENT_ID = CL.CLIENT_ID ";
                    strSQL += " AND NVL(TI.FIRM_NO, 1) = " + FirmNumber;
                    strSQL += string.Format(" AND TI.ACTIVITY_CD IN ({0}) ", UnPledgeActivity);
                    strSQL += string.Format(" AND TI.SLIP_DATE >= TO_DATE('{0:dd-MMM-yyyy}', 'dd-Mon-yyyy') ", FromDate);
                    strSQL += string.Format(" AND TI.SLIP_DATE <= TO_DATE('{0:dd-MMM-yyyy}', 'dd-Mon-yyyy') ", ToDate);
                    strSQL += " AND NVL(TI.SLIP_SERIAL_NO, ' ') = NVL(TIADDL.SLIP_SERIAL_NO, ' ') ";
                    strSQL += " AND NVL(TI.SETTLEMENT_CYCLE, ' ') = NVL(TIADDL.SETTLEMENT_CYCLE, ' ') ";
                    strSQL += " AND TI.STAFF_ID = TS.STAFF_ID(+)";
                }
                #endregion

                strSQL += UnionParameter;

                #region G. Pledge invoked

                // Pledge invoked is the only block that adds CommonString60A through 66 and the
                // TPR conditions below.
                if ((InstructionType == (Int32)clsISIN.All) || (InstructionType == (Int32)clsISIN.PledgeInvoked))
                {
                    strSQL += FieldsParameter;
                    strSQL += CommonString31A;
                    strSQL += TableParameter;
                    strSQL += CommonString31;
                    strSQL += CommonString32;
                    strSQL += CommonString34;
                    strSQL += CommonString36;
                    strSQL += CommonString37;
                    strSQL += CommonString38;
                    strSQL += CommonString39;
                    strSQL += CommonString60A;
                    strSQL += CommonString61;
                    strSQL += CommonString62;
                    strSQL += CommonString63;
                    strSQL += CommonString64;
                    strSQL += CommonString65;
                    strSQL += CommonString66;
                    strSQL += ", CL ";
                    strSQL += " WHERE TI.SETTLEMENT_ID = TNI.SETTLEMENT_ID ";
                    strSQL += " AND TI.DP_ID = TIADDL.DP_ID (+)";
                    strSQL += " AND TI.SETTLEMENT_ID = TIADDL.SETTLEMENT_ID (+)";
                    strSQL += " AND TI.CLIENT_ID = CL.CLIENT_ID ";
                    strSQL += " AND NVL(TI.FIRM_NO, 1) = " + FirmNumber;
                    strSQL += string.Format(" AND TI.ACTIVITY_CD IN ({0}) ", PledgeInvokedActivity);
                    strSQL += string.Format(" AND TI.SLIP_DATE >= TO_DATE('{0:dd-MMM-yyyy}', 'dd-Mon-yyyy') ", FromDate);
                    strSQL += string.Format(" AND TI.SLIP_DATE <= TO_DATE('{0:dd-MMM-yyyy}', 'dd-Mon-yyyy') ", ToDate);
                    strSQL += " AND NVL(TI.SLIP_SERIAL_NO, ' ') = NVL(TIADDL.SLIP_SERIAL_NO, ' ') ";
                    strSQL += " AND NVL(TI.SETTLEMENT_CYCLE, ' ') = NVL(TIADDL.SETTLEMENT_CYCLE, ' ') ";
                    strSQL += " AND TI.STAFF_ID = TS.STAFF_ID(+)";
                    // Serial number, date and status are outer-joined with (+), while the firm, ID
                    // and cycle conditions that follow are plain equalities using NVL.
                    strSQL += " AND TI.SLIP_SERIAL_NO = TPR.SLIP_SERIAL_NO (+)";
                    strSQL += " AND TI.SLIP_DATE = TPR.SLIP_DATE (+)";
                    strSQL += " AND TI.STATUS_INDI = TPR.STATUS_INDI (+)";
                    strSQL += " AND NVL(TI.FIRM_NO, 1) = NVL(TPR.FIRM_NO, 1) ";
                    // Each side uses CM_BP_ID when present, otherwise DP_ID, so mixed rows still
                    // match.
                    strSQL += " AND NVL(TI.CM_BP_ID, TI.DP_ID) = NVL(TPR.CM_BP_ID, TPR.DP_ID) ";
                    strSQL += " AND NVL(TI.SETTLEMENT_CYCLE, ' ') = NVL(TPR.SETTLEMENT_CYCLE, ' ') ";
                }
                #endregion

                // This guard reports the received InstructionType value and returns the empty
                // table without querying.
                if (string.IsNullOrEmpty(strSQL))
                {
                    SlipReconciliationDetail_ErrorMessage = "SlipReconciliation - Invalid InstructionType. InstructionType = " + InstructionType;
                    return DataAdapter;
                }

                // ExecuteQuery fills QueryErrorMessage through ref, and the check below reads that
                // text.
                DataAdapter = ExecuteQuery(strSQL, ref QueryErrorMessage);
                // Only the first DefaultString.Length characters are compared, ignoring case, so a
                // success message may carry extra text after that prefix. Any other start counts
                // as failure.
                if (string.Compare(QueryErrorMessage.Substring(0, clsDefault.DefaultString.Length), clsDefault.DefaultString, true) != 0)
                {
                    SlipReconciliationDetail_ErrorMessage = "SlipReconciliation Report returned by executable query is not same as the string returned by Get function directly." + QueryErrorMessage + clsGeneralMessage._NewLine;
                    // A fresh empty table is returned, so no rows from a failed run reach the
                    // caller.
                    return new DataTable();
                }

                // Naming the table "DPM" happens only on the success path.
                DataAdapter.TableName = "DPM";
                // Setting DefaultString is how callers recognise success, matching the prefix test
                // used above.
                SlipReconciliationDetail_ErrorMessage = clsDefault.DefaultString;
                return DataAdapter;

            }
            catch (Exception ex)
            {
                // The message is built from _100, the exception text, two newlines and
                // _CommonMessage_3. The returned table is whatever DataAdapter held when the
                // exception was thrown.
                SlipReconciliationDetail_ErrorMessage = clsGeneralMessage._100 +
                                   ex.Message +
                                                   clsGeneralMessage._NewLine +
                                                   clsGeneralMessage._NewLine +
                                                   clsGeneralMessage._CommonMessage_3;
                return DataAdapter;
            }
        }
        #endregion
    }
}
