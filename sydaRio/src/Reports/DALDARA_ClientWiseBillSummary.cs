/*
 * Builds Oracle SQL text for a client bill summary from the caller's filter arguments, runs it
 * through the inherited ExecuteQuery, and returns the results in a DataSet. ClientList mode runs
 * one query for outstanding bills and returns a single table named BillInfo. Report mode builds a
 * bill query and a voucher query that share one filter suffix, runs them on two parallel tasks,
 * and returns the VoucherDetail table followed by the BillDetail table. The two worker methods
 * report back only through the instance fields tds, main and the two table fields, so these are
 * reset before the tasks start and read only after both have finished.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using sydaRio.Class.Utility;
namespace sydaRio.Class.Reports
{
	/// <summary>
	/// Data access class for this report; the UserName, Password and DataString members and
	/// ExecuteQuery it uses are not declared here and come from DALDARA_Connection.
	/// </summary>
	public sealed class DALDARA_ClientWiseBillSummary : DALDARA_Connection
	{
		/// <summary>
		/// Error text from the bill query worker; it stays empty when that query succeeds.
		/// </summary>
		private string tds = string.Empty;
		/// <summary>
		/// Error text from the voucher query worker; it stays empty when that query succeeds.
		/// </summary>
		private string main = string.Empty;
		/// <summary>
		/// Bill query result in Report mode, filled by pClientWiseBillSummary_FillDataTable and
		/// renamed BillDetail on success.
		/// </summary>
		private DataTable ClientWiseBillSummary_BillDataTable = new DataTable();
		/// <summary>
		/// Voucher query result in Report mode, filled by
		/// pClientWiseBillSummary_VoucherdetailsFillDataTable and renamed VoucherDetail on success.
		/// </summary>
		private DataTable ClientWiseBillSummary_DataTable1 = new DataTable();

		public DALDARA_ClientWiseBillSummary()
		{
		}

		/// <summary>
		/// Returns null when credential validation fails or a query reports an error, with the
		/// reason in the ref message. On success the message is set to Success and the filled
		/// DataSet is returned. If an exception is caught, the message holds the handled error text
		/// but the DataSet is still returned, so callers must check the message rather than test
		/// only for null.
		/// </summary>
		public DataSet ClientWiseBillSummary(string UserName, string Password, string DataString, int FirmNumber, DateTime FromDate, DateTime ToDate, string BranchCode, string FromFamilyCode, string ToFamilyCode, string UDSClientId, string FromClientName, string ToClientName, string FromClientCode, string ToClientCode, BillSummaryReportType ReportType, string FiredFrom, ref string ClientWiseBillSummary_ErrorMessage)
		{
			string MessageString = string.Empty;
			string QueryString = string.Empty;
			DataSet ClientWiseBillSummary_DataSet = new DataSet();
			DataTable ClientWiseBillSummary_DataTable = new DataTable();
			try
			{
                // The credentials are stored on this instance before validation because the
                // validator receives this object and the later queries run through it.
                this.UserName = UserName;
                this.Password = Password;
                this.DataString = DataString;

                // On failure the validator fills the ref message and the method stops before any
                // SQL is built.
                if (!Helper_Class_Default_Error_Handler.HDEH_ValidateLoginCredentials(this, FiredFrom, ref ClientWiseBillSummary_ErrorMessage))
                    return null;

                MessageString = string.Empty;

                switch (ReportType)
                {
                    case BillSummaryReportType.ClientList:
                        {
                            //Code to Get Client List
                            QueryString = string.Empty;
                            MessageString = string.Empty;
                            ClientWiseBillSummary_DataTable = new DataTable();

                            // Selects BL notes that are still open: either the balance is positive
                            // and the net amount differs from paid amount plus charges, or the
                            // settlement flag is unsettled (a null flag counts as 'NA') and the
                            // received amount differs from paid amount plus charges.
                            QueryString = QueryString + @"SELECT com_compcd, tnb_noteno, Nvl(Sum(tnb_purvalamt),0.00) BILLAMT, Nvl(Sum(tnb_balamt),0.00) BALANCEAMT,mcl_clientcd cl_cd, mcl_clientname cl_name,mfm_fmcd fm_cd, mfm_fmname fm_name,mun_uniqueid udscd, mun_clientname udsname
                                            FROM tcl_noteledger,mcl_clients,mfm_family,member_system.mun_uniqueno,com_parameter
                                            WHERE tnb_compcd = com_compcd
                                            AND mfm_compcd = tnb_compcd
                                            AND mcl_compcd = tnb_compcd
                                            AND tnb_notetypecd = 'BL'
                                            AND ((TNB_BALAMT > 0  And tnb_NetAmt <> (TNB_PAYAMT + TNB_PAYCHRG))
													Or   (Upper(Nvl(TNB_BALSETT,'NA')) = 'NA' And TNB_RECVAMT <> (TNB_PAYAMT + TNB_PAYCHRG))
													) ";          
                          
                            // For an unsettled bill, this CASE keeps the row when its purchase
                            // value exceeds the total CR plus DR receipts that reference the bill
                            // number. For example, a purchase value of 1000 with 300 in CR and 200
                            // in DR receipts gives 1000 > 500, so the bill is kept. Otherwise the
                            // outcome depends on TNB_BALAMT.
                            QueryString = QueryString + @"AND '1' = case
                                                        when tnb_purvalamt > ((Select Nvl(Sum(tncr.tnb_recvamt), 0) from tcl_noteledger tncr where tncr.tnb_compcd = tnb_compcd and tncr.tnb_refnoteno = tnb_noteno and tncr.tnb_notetypecd = 'CR') +
                                                         (Select Nvl(Sum(tnd.tnb_recvamt), 0) from tcl_noteledger tnd where tnd.tnb_compcd = tnb_compcd and tnd.tnb_refnoteno = tnb_noteno and tnd.tnb_notetypecd = 'DR')) and Upper(Nvl(tnb_balsett,'NA'))='NA' then '1'
                                                            else TNB_BALAMT end";


                            // Joins use concatenated company and code keys. The (+) marks an
                            // Oracle outer join on the unique-number table, so clients without an
                            // entry there still appear, with null udscd and udsname.
                            QueryString = QueryString + @" AND tnb_srtrancd = com_cmbrcd 
                                            AND tnb_compcd ||tnb_sbcd = mcl_compcd ||mcl_clientcd 
                                            AND mcl_compcd ||mcl_famcd = mfm_compcd || mfm_fmcd 
                                            AND tnb_compcd = com_compcd  
                                            And mcl_compcd ||mcl_clientcd = mun_dmcd(+) || mun_dpclientcd(+)";

                            // FirmNumber is an int, so it is appended unquoted.
                            QueryString = QueryString + " And tnb_compcd = " + FirmNumber;
                            // The slashes are escaped so the current culture's date separator is
                            // not substituted, keeping the text in line with the DD/MM/YYYY mask.
                            // Only the date part of FromDate is used, and BETWEEN includes both
                            // bounds.
                            QueryString = QueryString + string.Format(" And tnb_notedt between  To_Date('{0:dd\\/MM\\/yyyy}','DD/MM/YYYY')", FromDate);
                            QueryString = QueryString + string.Format(" And To_Date('{0:dd\\/MM\\/yyyy}','DD/MM/YYYY')", ToDate);

                            // BranchList is inserted between the parentheses as it stands, so it
                            // must already be a comma-separated list of quoted codes.
                            if (!string.IsNullOrEmpty(BranchList))
                                QueryString = QueryString + string.Format(" And com_cmbrcd In ({0})", BranchList);

                            // Each optional filter is added only when its argument is non-empty,
                            // so an empty or null argument means no restriction. Values are passed
                            // through ReplaceSingleQuotes before being placed inside quotes.
                            if (!string.IsNullOrEmpty(BranchCode))
                                QueryString = QueryString + string.Format(" and com_cmbrcd = '{0}'", Cls_Helper_Codes.ReplaceSingleQuotes(BranchCode));

                            if (!string.IsNullOrEmpty(BranchCode))
                                QueryString = QueryString + string.Format(" and com_cmbrcd = '{0}'", Cls_Helper_Codes.ReplaceSingleQuotes(BranchCode));

                            // From and To bounds are inclusive string comparisons and are
                            // independent, so either bound can be given alone to get an open-ended
                            // range.
                            if (!string.IsNullOrEmpty(FromFamilyCode))
                                QueryString = QueryString + string.Format(" and mfm_fmcd >= '{0}'", Cls_Helper_Codes.ReplaceSingleQuotes(FromFamilyCode));

                            if (!string.IsNullOrEmpty(ToFamilyCode))
                                QueryString = QueryString + string.Format(" and mfm_fmcd <= '{0}'", Cls_Helper_Codes.ReplaceSingleQuotes(ToFamilyCode));

                            if (!string.IsNullOrEmpty(UDSClientId))
                                QueryString = QueryString + string.Format(" and mun_uniqueid = '{0}'", Cls_Helper_Codes.ReplaceSingleQuotes(UDSClientId));

                            if (!string.IsNullOrEmpty(FromClientName))
                                QueryString = QueryString + string.Format(" and mcl_clientname >= '{0}'", Cls_Helper_Codes.ReplaceSingleQuotes(FromClientName));

                            if (!string.IsNullOrEmpty(ToClientName))
                                QueryString = QueryString + string.Format(" and mcl_clientname <= '{0}'", Cls_Helper_Codes.ReplaceSingleQuotes(ToClientName));

                            if (!string.IsNullOrEmpty(FromClientCode))
                                QueryString = QueryString + string.Format(" and mcl_clientcd >= '{0}'", Cls_Helper_Codes.ReplaceSingleQuotes(FromClientCode));

                            if (!string.IsNullOrEmpty(ToClientCode))
                                QueryString = QueryString + string.Format(" and mcl_clientcd <= '{0}'", Cls_Helper_Codes.ReplaceSingleQuotes(ToClientCode));
                        

                            // ExecuteQuery returns the table and writes a status into
                            // MessageString. Success is detected by a case-insensitive match of
                            // the status prefix against Helper_Constants_String.Success, so a
                            // longer status that starts with it still passes.
                            ClientWiseBillSummary_DataTable = ExecuteQuery(QueryString, ref MessageString);

                            //If Exception Found
                            if (string.Compare(MessageString.Substring(0, Helper_Constants_String.Success.Length), Helper_Constants_String.Success, true) != 0)
                            {
                                // The handler formats the status with code ERR_001 and the current
                                // function name, and no table is added to the DataSet.
                                ClientWiseBillSummary_ErrorMessage = Helper_Class_Default_Error_Handler.HDEH_Exception_Handled_Function(Helper_Constants_ErrorMessage.ERR_001, MessageString, Helper_Class_Default_Error_Handler.HDEM_GetFunctionName());
                                return null;
                            }

                            // The table is named so that callers can look it up in the DataSet by
                            // name.
                            ClientWiseBillSummary_DataTable.TableName = "BillInfo";
                            ClientWiseBillSummary_DataSet.Tables.Add(ClientWiseBillSummary_DataTable);
                            break;
                        }
                    // Report mode builds three SQL pieces: the bill query, the voucher query and
                    // the open-bill CASE filter. It then appends the shared filter suffix to both
                    // queries.
                    case BillSummaryReportType.Report:
                        {
                            //Local Variable
                            string SBCD = string.Empty;
                            // SBCDDesc is the voucher query: CR and DR notes, each carrying in
                            // bill_no the number of the bill it refers to.
                            string SBCDDesc = string.Empty;
                            // TNB_PurValAmt holds the same open-bill CASE filter used in
                            // ClientList mode, kept apart so that only the bill query gets it.
                            string TNB_PurValAmt = string.Empty;

                            //Voucher Query
                            SBCDDesc = SBCDDesc + @"SELECT tnb_compcd, tnb_refnoteno bill_no, tnb_noteno vch_no, tnb_notetypecd vch_type,
                                        tnb_notedt vch_dt, tnb_recvamt vch_amt, mcl_clientcd cl_cd, mcl_clientname cl_name
                                    FROM tcl_noteledger, mcl_clients, mfm_family, com_parameter, mun_uniqueno ";
                            // The unique-number table is outer-joined here too, so that a
                            // UDSClientId filter can still be applied to voucher rows.
                            SBCDDesc = SBCDDesc + @"WHERE tnb_compcd = com_compcd
                                    AND mcl_compcd = tnb_compcd
                                    AND mcl_clientcd = tnb_sbcd
                                    AND mfm_compcd = mcl_compcd
                                    AND mfm_fmcd = mcl_famcd
                                    AND mcl_compcd = mun_dmcd(+)
                                    AND mcl_clientcd = mun_dpclientcd(+)
                                    AND tnb_notetypecd In ('CR','DR')";

                            //Query
                            SBCD = SBCD + @"SELECT mcl_compcd,tnb_clientcd cl_cd, mcl_clientname cl_name,
                                        mfm_fmcd fm_cd, mfm_fmname fm_name,
                                        com_cmbrcd br_cd, com_cmbrname ctve_name,
                                        mcl_contperson cont_name, mcl_add1 add1,
                                        mcl_add2 add2, mcl_add3 add3, mcl_add4 add4,
                                        mcl_add5 add5, mcl_city city, mcl_pincode pin,
                                        mcl_panno pan_no, MCL_Telmobl1 mobile,
                                        hcl_detlemail email,
                                        tnb_noteno bill_no,
                                        tnb_typcd bill_cd,
                                        tnb_recvamt bill_amt, tnb_PurValamt,
                                        tnb_refnoteno refbill_no, tnb_pagecuramt,
                                        tnb_refscripamt, tnb_duedt due_on,
                                        desp_name, desp_addr1, desp_addr2, desp_addr3,
                                        desp_addr4, desp_addr5, desp_city, desp_pin, SBCODE, sbname,trim(tnb_sdtcd) Designation, mcl_famcd
                                    FROM tcl_noteledger,   mcl_clients,mcl_despparam, mfm_family,hcl_clientindemailid, com_parameter,mun_uniqueno  
                                    WHERE tnb_compcd = com_compcd
                                    AND mfm_compcd = tnb_compcd
                                    AND mcl_compcd = tnb_compcd
                                    AND mcl_clientcd = tnb_sbcd
                                    AND tnb_notetypecd = 'BL' 
                                    AND ((TNB_BALAMT > 0 And tnb_NetAmt <> (TNB_PAYAMT + TNB_PAYCHRG))   Or
                                             (Upper(Nvl(TNB_BALSETT,'NA')) = 'NA' And TNB_RECVAMT <> (TNB_PAYAMT + TNB_PAYCHRG)) )";

                            // Email and the sb_ and mde_ columns are outer-joined so that missing
                            // rows do not drop a client. However, the plain condition mde_sbtypecd
                            // = 'BP' on an outer-joined column keeps only rows whose mde_ entry
                            // has type BP.
                            SBCD = SBCD + @"AND mcl_compcd = hcl_compcd(+)
                                    AND mcl_clientcd = hcl_clientcd(+)
                                    AND mcl_compcd = mde_Compcd(+)
                                    AND mcl_clientcd =mde_Clientcd (+)
                                    AND mde_compcd = sb_compcd(+)
                                    AND mde_sbtypecd =sb_subtype(+)
                                    AND mde_sbcd = sb_cd(+)
	                                AND mcl_compcd = mun_dmcd(+)
                                    AND mcl_clientcd = mun_dpclientcd(+)
                                    AND mde_sbtypecd = 'BP'";

                            // This filter is appended after the shared suffix and only to the bill
                            // query, so voucher rows are not subject to it.
                            TNB_PurValAmt = TNB_PurValAmt + @"AND '1' = case
                                                        when tnb_purvalamt > ((Select Nvl(Sum(tncr.tnb_recvamt), 0) from tcl_noteledger tncr where tncr.tnb_compcd = tnb_compcd and tncr.tnb_refnoteno = tnb_noteno and tncr.tnb_notetypecd = 'CR') +
                                                         (Select Nvl(Sum(tnd.tnb_recvamt), 0) from tcl_noteledger tnd where tnd.tnb_compcd = tnb_compcd and tnd.tnb_refnoteno = tnb_noteno and tnd.tnb_notetypecd = 'DR')) and Upper(Nvl(tnb_balsett,'NA')) ='NA' then '1'
                                                            else TNB_BALAMT end";

                            // QueryString becomes the shared suffix added to both queries, so
                            // bills and vouchers are limited by the same firm, branch, date,
                            // family, UDS and client filters. In the voucher query, the date range
                            // therefore applies to voucher dates.
                            QueryString = string.Empty;
                            QueryString = QueryString + " AND tnb_srtrancd = com_cmbrcd";

                            //Other Query String
                            QueryString = QueryString + " And tnb_compcd = " + FirmNumber;
                            // Double quotes in BranchList are turned into single quotes so the
                            // codes become SQL string literals inside IN.
                            if (!string.IsNullOrEmpty(BranchList))
                                QueryString = QueryString + string.Format(" And com_cmbrcd In ({0})", BranchList.Replace("\"", "'"));

                            QueryString = QueryString + string.Format(" And tnb_notedt between  To_Date('{0:dd\\/MM\\/yyyy}','DD/MM/YYYY')", FromDate);
                            QueryString = QueryString + string.Format(" And To_Date('{0:dd\\/MM\\/yyyy}','DD/MM/YYYY')", ToDate);

                            if (!string.IsNullOrEmpty(BranchCode))
                                QueryString = QueryString + string.Format(" and com_cmbrcd = '{0}'", Cls_Helper_Codes.ReplaceSingleQuotes(BranchCode));

                            if (!string.IsNullOrEmpty(BranchCode))
                                QueryString = QueryString + string.Format(" and com_cmbrcd = '{0}'", Cls_Helper_Codes.ReplaceSingleQuotes(BranchCode));

                            if (!string.IsNullOrEmpty(FromFamilyCode))
                                QueryString = QueryString + string.Format(" and mfm_fmcd >= '{0}'", Cls_Helper_Codes.ReplaceSingleQuotes(FromFamilyCode));

                            if (!string.IsNullOrEmpty(ToFamilyCode))
                                QueryString = QueryString + string.Format(" and mfm_fmcd <= '{0}'", Cls_Helper_Codes.ReplaceSingleQuotes(ToFamilyCode));

                            if (!string.IsNullOrEmpty(UDSClientId))
                                QueryString = QueryString + string.Format(" and mun_uniqueid = '{0}'", Cls_Helper_Codes.ReplaceSingleQuotes(UDSClientId));

                            if (!string.IsNullOrEmpty(FromClientName))
                                QueryString = QueryString + string.Format(" and mcl_clientname >= '{0}'", Cls_Helper_Codes.ReplaceSingleQuotes(FromClientName));

                            if (!string.IsNullOrEmpty(ToClientName))
                                QueryString = QueryString + string.Format(" and mcl_clientname <= '{0}'", Cls_Helper_Codes.ReplaceSingleQuotes(ToClientName));

                            if (!string.IsNullOrEmpty(FromClientCode))
                                QueryString = QueryString + string.Format(" and mcl_clientcd >= '{0}'", Cls_Helper_Codes.ReplaceSingleQuotes(FromClientCode));

                            if (!string.IsNullOrEmpty(ToClientCode))
                                QueryString = QueryString + string.Format(" and mcl_clientcd <= '{0}'", Cls_Helper_Codes.ReplaceSingleQuotes(ToClientCode));

                            // The error fields are reset before the tasks start, so text from an
                            // earlier call on this instance is not mistaken for a new failure.
                            tds = string.Empty;
                            main = string.Empty;

                            // The two queries run concurrently, and each worker writes only its
                            // own table field and error field.
                            Task[] Child_Tasks = new Task[2];

                            Child_Tasks[0] = Task.Factory.StartNew(new Action(() =>
                            {
                                // Bill query: SBCD, then the shared filters, then the open-bill
                                // CASE filter. The CASE text starts with AND, so it must come
                                // after the WHERE clause.
                                pClientWiseBillSummary_FillDataTable(SBCD + QueryString + TNB_PurValAmt);
                            }));

                            Child_Tasks[1] = Task.Factory.StartNew(new Action(() =>
                            {
                                // Voucher query: SBCDDesc followed by the shared filters, with no
                                // CASE filter.
                                pClientWiseBillSummary_VoucherdetailsFillDataTable(SBCDDesc + QueryString);
                            }));

                            // Both tasks must finish before the fields are read. The workers catch
                            // their own exceptions, so errors arrive here as text in tds and main.
                            Task.WaitAll(Child_Tasks);
                            // Both error texts are appended to the ref message, so failures in
                            // both queries are reported together.
                            if (!string.IsNullOrEmpty(tds))
                                ClientWiseBillSummary_ErrorMessage = ClientWiseBillSummary_ErrorMessage + tds;

                            if (!string.IsNullOrEmpty(main))
                                ClientWiseBillSummary_ErrorMessage = ClientWiseBillSummary_ErrorMessage + main;

                            // Any text left in the message is treated as failure, and no tables
                            // are returned.
                            if (!string.IsNullOrEmpty(ClientWiseBillSummary_ErrorMessage))
                                return null;

                            // Table order is VoucherDetail at index 0 and BillDetail at index 1;
                            // callers that index by position depend on this order.
                            ClientWiseBillSummary_DataSet.Tables.Add(ClientWiseBillSummary_DataTable1);
                            ClientWiseBillSummary_DataSet.Tables.Add(ClientWiseBillSummary_BillDataTable);

                            break;
                        }
                }

                // The caller reads this value as the success signal for both report types.
                ClientWiseBillSummary_ErrorMessage = Helper_Constants_String.Success;

                return ClientWiseBillSummary_DataSet;
            }
            catch (Exception ex)
            {
                // The class name is passed here as well as the function name, to locate where the
                // exception came from.
                ClientWiseBillSummary_ErrorMessage = Helper_Class_Default_Error_Handler.HDEH_Exception_Handled_Function(Helper_Constants_ErrorMessage.ERR_001, ex.Message, Helper_Class_Default_Error_Handler.HDEM_GetFunctionName(), Helper_Class_Default_Error_Handler.HDEM_GetClassName());
                return ClientWiseBillSummary_DataSet;   
            }
		}

        /// <summary>
        /// Task body for the bill query. On failure it leaves the error text in tds and does not
        /// rename the table, so the caller discards the result.
        /// </summary>
        private void pClientWiseBillSummary_FillDataTable(string TableString)
        {
            string MessageString = string.Empty;
            try
            {
                // Same status check as in ClientList mode: a case-insensitive prefix match against
                // Success.
                ClientWiseBillSummary_BillDataTable = ExecuteQuery(TableString, ref MessageString);

                //If Exception Found
                if (string.Compare(MessageString.Substring(0, Helper_Constants_String.Success.Length), Helper_Constants_String.Success, true) != 0)
                {
                    tds = Helper_Class_Default_Error_Handler.HDEH_Exception_Handled_Function(Helper_Constants_ErrorMessage.ERR_001, MessageString, Helper_Class_Default_Error_Handler.HDEM_GetFunctionName());
                    return;
                }

                // The table is renamed only after the status check passes.
                ClientWiseBillSummary_BillDataTable.TableName = "BillDetail";
            }
            catch (Exception ex)
            {
                // The exception is caught here so the task does not fault and Task.WaitAll does
                // not throw; the error reaches the caller only through tds.
                tds = Helper_Class_Default_Error_Handler.HDEH_Exception_Handled_Function(Helper_Constants_ErrorMessage.ERR_001, ex.Message, Helper_Class_Default_Error_Handler.HDEM_GetFunctionName(), Helper_Class_Default_Error_Handler.HDEM_GetClassName());
            }
        }

        /// <summary>
        /// Task body for the voucher query; it mirrors the bill worker but writes main and
        /// ClientWiseBillSummary_DataTable1.
        /// </summary>
        private void pClientWiseBillSummary_VoucherdetailsFillDataTable(string TableString)
        {
            string MessageString = string.Empty;
            try
            {
                // The result replaces the field's previous table, so data from an earlier call is
                // not reused.
                ClientWiseBillSummary_DataTable1 = ExecuteQuery(TableString, ref MessageString);

                //If Exception Found
                if (string.Compare(MessageString.Substring(0, Helper_Constants_String.Success.Length), Helper_Constants_String.Success, true) != 0)
                {
                    main = Helper_Class_Default_Error_Handler.HDEH_Exception_Handled_Function(Helper_Constants_ErrorMessage.ERR_001, MessageString, Helper_Class_Default_Error_Handler.HDEM_GetFunctionName());
                    return;
                }

                // The table is renamed only after the status check passes.
                ClientWiseBillSummary_DataTable1.TableName = "VoucherDetail";
            }
            catch (Exception ex)
            {
                // The exception is caught and stored in main, so the caller sees it after both
                // tasks have finished.
                main = Helper_Class_Default_Error_Handler.HDEH_Exception_Handled_Function(Helper_Constants_ErrorMessage.ERR_001, ex.Message, Helper_Class_Default_Error_Handler.HDEM_GetFunctionName(), Helper_Class_Default_Error_Handler.HDEM_GetClassName());
            }

        }

		//Declaration
		#region "Class Declaration"



		public	enum BillSummaryReportType
		{
			/// <summary>
			/// Runs one outstanding-bill query and returns the BillInfo table.
			/// </summary>
			ClientList,
			/// <summary>
			/// Runs the bill and voucher queries in parallel and returns the VoucherDetail and
			/// BillDetail tables.
			/// </summary>
			Report
		}

		#endregion



	}

}
