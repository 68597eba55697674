/*
 * Builds a two-sided comparative balance sheet table for one firm by running four queries in
 * parallel: current and previous period account balances, and current and previous period profit
 * or loss. BalanceSheet first stores its inputs in instance fields, derives the previous year
 * label and dates, and authenticates. Each private task then reads those fields, assembles its
 * query from string-table pieces, and writes only its own result table and error field. After all
 * four finish, BalanceSheet joins their error fields. Only if all are blank does it merge the four
 * results into one eight-column table keyed by left and right account code.
 */
using sydaRio.Class.Utility;
using Support;
using System;
using System.Data;
using System.Threading.Tasks;

namespace sydaRio.Class.Reports
{
	/// <summary>
	/// ExecuteQuery and BranchList are not declared here; they come from DALDARA_Connection, and
	/// every query task uses both.
	/// </summary>
	public sealed class DALDARA_BalanceSheet : DALDARA_Connection
	{
		#region " Global Variable(s)(IN) "
		/// <summary>
		/// Appended to every query's firm filter; BalanceSheet sets it before any task starts.
		/// </summary>
		int gintFirm_Number = 0;
		DateTime gdtmFrom_BSDate;
		DateTime gdtmTo_BSDate;
		/// <summary>
		/// The previous-period dates are the current dates shifted by day offsets read from
		/// embedded resources, not values derived from the financial year label.
		/// </summary>
		DateTime gdtmPreviousFrom_BSDate;
		DateTime gdtmPreviousTo_BSDate;
		string gstrFinancial_Year = string.Empty;
		/// <summary>
		/// Built from the first part of gstrFinancial_Year minus one; only the two previous-period
		/// tasks use it.
		/// </summary>
		string gstrPrevious_FinancialYear = string.Empty;
		/// <summary>
		/// Each table is replaced by its task's ExecuteQuery result. BalanceSheet reads these
		/// tables using the same column names it gives its own output, so the queries must return
		/// those names.
		/// </summary>
		DataTable gdtbBalance_SheetAccounts = new DataTable();
		DataTable gdtbPrevious_BalanceSheetAccounts = new DataTable();
		DataTable gdtbProfit_Loss = new DataTable();
		DataTable gdtbPrevious_ProfitLoss = new DataTable();
		#endregion " Global Variable(s)(IN) "

		#region " Global Variable(s)(OUT) "
		/// <summary>
		/// Each task writes only its own error field, so no two tasks write the same field. Any
		/// non-blank value after WaitAll stops the merge.
		/// </summary>
		string gstrBSAccountsErrorMessage = string.Empty;
		string gstrPBSAccountsErrorMessage = string.Empty;
		string gstrPLErrorMessage = string.Empty;
		string gstrPPLErrorMessage = string.Empty;
		#endregion " Global Variable(s)(OUT) "

		#region " Query Part(s) "
		/// <summary>
		/// String-table IDs concatenated in this order form the fixed body of both balance-sheet
		/// queries. Some IDs repeat because the same piece is used more than once, so both order
		/// and repeats matter.
		/// </summary>
		static readonly int[] garrBalanceSheetQuery = new int[]
		{
			132960, 132987, 133121, 48036, 48071, 133170, 47565, 132987, 133235, 133316,
			47565, 132987, 133381, 48036, 133488, 133519, 47565, 133582, 133121, 48036,
			48071, 133716, 47565, 133582, 133235, 133771, 47565, 133582, 133381, 48036,
			133488, 133826, 133877, 133980, 134099, 134222, 134333
		};

		/// <summary>
		/// Fixed body of both profit-and-loss queries, built the same way; it shares three IDs with
		/// the balance-sheet list.
		/// </summary>
		static readonly int[] garrProfitLossQuery = new int[]
		{
			135215, 133877, 133980, 134099, 135439, 135581
		};
		#endregion " Query Part(s) "

		#region " BalanceSheet "

		#region " Function(s) "
		/// <summary>
		/// There are four outcomes. It returns null when authentication fails, and a table with no
		/// columns when any task reports an error. It returns the partly built table on an
		/// exception, and the full table with BalanceSheet_ErrorMessage set to string 205 on
		/// success. Callers must tell these apart.
		/// </summary>
		public DataTable BalanceSheet(string UserName, string Password, string DataString, int FirmNumber, DateTime FromBSDate, DateTime ToBSDate,
																	string FinancialYear, String FiredFrom, ref string BalanceSheet_ErrorMessage)
		{
			DataTable dtbBalanceSheet = new DataTable();

			try
			{
				#region " Setting Global Variable(s)(IN) "
				// Credentials are passed with this instance before any field is set; any exception
				// thrown here is caught below and yields the empty table.
				LoomHolder.ValidateUserName(this, UserName);

				DahliaHolder.ValidatePassword(this, Password);

				SingletonHolder087.ValidateDataString(this, DataString);

				gintFirm_Number = FirmNumber;

				gdtmFrom_BSDate = FromBSDate;

				gdtmTo_BSDate = ToBSDate;

				gstrFinancial_Year = FinancialYear;

				// For FinancialYear "10-11", the trimmed prefix 10 gives 9, so the label becomes
				// 9, then string 132553, then the untrimmed prefix 10. A prefix that is not a
				// number makes Convert.ToInt32 throw, and the catch turns that into an error
				// message and an empty table.
				int intPreviousYear = Convert.ToInt32(FinancialYear.Split('-')[0].Trim()) - 1;
				gstrPrevious_FinancialYear = intPreviousYear.ToString();
				gstrPrevious_FinancialYear = string.Concat(gstrPrevious_FinancialYear, StringTable.ReadString(132553), FinancialYear.Split('-')[0]);

				gdtmPreviousFrom_BSDate = FromBSDate.AddDays(EmbeddedResourceReader.ReadDouble(6756));

				gdtmPreviousTo_BSDate = ToBSDate.AddDays(EmbeddedResourceReader.ReadDouble(6764));
				#endregion " Setting Global Variable(s)(IN) "

				#region " Check Connections "
				// On failure the method returns null rather than an empty table, leaving
				// Authenticate's message in BalanceSheet_ErrorMessage.
				bool blnStatus_Code = InventoryLedger.Authenticate(this, FiredFrom, ref BalanceSheet_ErrorMessage);

				if (!blnStatus_Code)
				{
					return null;
				}
				#endregion " Check Connections "

				#region " Executing Task(s) For Getting Data n Transactions "
				// The four tasks run at once and each only reads the IN fields set above. They
				// therefore must all be set before this point.
				Task[] ArrTask = new Task[]
				{
					#region " Task(1) "
					Task.Factory.StartNew(() => DALDARA_Get_Balance_Sheet_Accounts()),
					#endregion " Task(1) "

					#region " Task(2) "
					Task.Factory.StartNew(() => DALDARA_Get_Previous_Balance_Sheet_Accounts()),
					#endregion " Task(2) "

					#region " Task(3) "
					Task.Factory.StartNew(() => DALDARA_Get_Profit_Loss()),
					#endregion " Task(3) "

					#region " Task(4) "
					Task.Factory.StartNew(() => DALDARA_Get_Previous_Profit_Loss())
					#endregion " Task(4) "
				};

				// Each task body catches its own exceptions into its error field. The fields below
				// are therefore read only after all four have finished writing them.
				Task.WaitAll(ArrTask);

				// Messages are joined in task order; any non-blank part marks failure.
				BalanceSheet_ErrorMessage = gstrBSAccountsErrorMessage;
				BalanceSheet_ErrorMessage = BalanceSheet_ErrorMessage + gstrPBSAccountsErrorMessage;
				BalanceSheet_ErrorMessage = BalanceSheet_ErrorMessage + gstrPLErrorMessage;
				BalanceSheet_ErrorMessage = BalanceSheet_ErrorMessage + gstrPPLErrorMessage;

				blnStatus_Code = string.IsNullOrWhiteSpace(BalanceSheet_ErrorMessage);

				if (!blnStatus_Code)
				{
					// The table returned here has no columns yet.
					BalanceSheet_ErrorMessage = "No Data In " + BalanceSheet_ErrorMessage;
					return dtbBalanceSheet;
				}
				#endregion " Executing Task(s) For Getting Data n Transactions "

				#region " Creating Instance Of Columns "
				// These names label the output columns and are also used to read the query
				// results.
				string strLeftCode = StringTable.ReadString(132565);
				string strLeftName = StringTable.ReadString(132596);
				string strLeftAmount = StringTable.ReadString(132627);
				string strRightCode = StringTable.ReadString(132665);
				string strRightName = StringTable.ReadString(132686);
				string strRightAmount = StringTable.ReadString(132707);
				string strPLAmount = StringTable.ReadString(132810);
				string strPLCode = StringTable.ReadString(132821);
				string strPLName = StringTable.ReadString(132834);

				// Column order fixes positions used later by index. Column 0 is the previous left
				// amount, 1 to 3 the current left code, name and amount, 4 the previous right
				// amount, and 5 to 7 the current right side. Columns.Add with only a name creates
				// string columns, so amounts are stored as text.
				dtbBalanceSheet.Columns.Add(StringTable.ReadString(132556) + gstrPrevious_FinancialYear);
				dtbBalanceSheet.Columns.Add(strLeftCode);
				dtbBalanceSheet.Columns.Add(strLeftName);
				dtbBalanceSheet.Columns.Add(strLeftAmount);
				dtbBalanceSheet.Columns.Add(StringTable.ReadString(132656) + gstrPrevious_FinancialYear);
				dtbBalanceSheet.Columns.Add(strRightCode);
				dtbBalanceSheet.Columns.Add(strRightName);
				dtbBalanceSheet.Columns.Add(strRightAmount);
				#endregion " Creating Instance Of Columns "

				#region " Grouping Columns For Primary Key "
				// Each pair of left and right codes must be unique. Adding a row with an existing
				// pair throws, which ends in the catch and returns the partly built table.
				dtbBalanceSheet.PrimaryKey = new DataColumn[] { dtbBalanceSheet.Columns[strLeftCode], dtbBalanceSheet.Columns[strRightCode] };
				#endregion " Grouping Columns For Primary Key "

				#region " Adding Current Year Account(s) "
				// The first source row decides which side leads. If it has a left code, every
				// left-coded row gets a new row and right-only rows are paired into existing rows;
				// otherwise the mirror rule applies. If the first row has neither code, no current
				// account row is added.
				if (gdtbBalance_SheetAccounts.Rows.Count > 0)
				{
					if (!string.IsNullOrEmpty(gdtbBalance_SheetAccounts.Rows[0].Field<string>(strLeftCode)))
					{
						foreach (DataRow drwBSAccounts in gdtbBalance_SheetAccounts.Rows)
						{
							// A right-only row takes the first output row whose right code is
							// still empty, or else gets a row of its own. For example, source rows
							// A (left only), B (left only), X (right only) give A with X on its
							// right, and B alone.
							if (string.IsNullOrEmpty(drwBSAccounts.Field<string>(strLeftCode)))
							{
								bool blnFound = false;

								foreach (DataRow drwBalanceSheet in dtbBalanceSheet.Rows)
								{
									if (string.IsNullOrEmpty(drwBalanceSheet.Field<string>(strRightCode)))
									{
										drwBalanceSheet[strRightCode] = drwBSAccounts.Field<string>(strRightCode);
										drwBalanceSheet[strRightName] = drwBSAccounts.Field<string>(strRightName);
										// Left amounts are stored as absolute values throughout;
										// right amounts keep their sign.
										drwBalanceSheet[strRightAmount] = drwBSAccounts.Field<decimal>(strRightAmount);
										blnFound = true;
										break;
									}
								}

								if (!blnFound)
								{
									object[] ObjArrBS = new object[]
									{
										0,
										drwBSAccounts.Field<string>(strLeftCode),
										drwBSAccounts.Field<string>(strLeftName),
										Math.Abs(drwBSAccounts.Field<decimal>(strLeftAmount)),
										0,
										drwBSAccounts.Field<string>(strRightCode),
										drwBSAccounts.Field<string>(strRightName),
										drwBSAccounts.Field<decimal>(strRightAmount)
									};

									dtbBalanceSheet.Rows.Add(ObjArrBS);
								}
							}
							else
							{
								object[] ObjArrBS = new object[]
								{
									0,
									drwBSAccounts.Field<string>(strLeftCode),
									drwBSAccounts.Field<string>(strLeftName),
									Math.Abs(drwBSAccounts.Field<decimal>(strLeftAmount)),
									0,
									drwBSAccounts.Field<string>(strRightCode),
									drwBSAccounts.Field<string>(strRightName),
									drwBSAccounts.Field<decimal>(strRightAmount)
								};

								dtbBalanceSheet.Rows.Add(ObjArrBS);
							}
						}
					}
					else if (!string.IsNullOrEmpty(gdtbBalance_SheetAccounts.Rows[0].Field<string>(strRightCode)))
					{
						foreach (DataRow drwBSAccounts in gdtbBalance_SheetAccounts.Rows)
						{
							// Mirror of the branch above: left-only rows fill the first output row
							// that still lacks a left code.
							if (string.IsNullOrEmpty(drwBSAccounts.Field<string>(strRightCode)))
							{
								bool blnFound = false;

								foreach (DataRow drwBalanceSheet in dtbBalanceSheet.Rows)
								{
									if (string.IsNullOrEmpty(drwBalanceSheet.Field<string>(strLeftCode)))
									{
										drwBalanceSheet[strLeftCode] = drwBSAccounts.Field<string>(strLeftCode);
										drwBalanceSheet[strLeftName] = drwBSAccounts.Field<string>(strLeftName);
										drwBalanceSheet[strLeftAmount] = Math.Abs(drwBSAccounts.Field<decimal>(strLeftAmount));
										blnFound = true;
										break;
									}
								}

								if (!blnFound)
								{
									object[] ObjArrBS = new object[]
									{
										0,
										drwBSAccounts.Field<string>(strLeftCode),
										drwBSAccounts.Field<string>(strLeftName),
										Math.Abs(drwBSAccounts.Field<decimal>(strLeftAmount)),
										0,
										drwBSAccounts.Field<string>(strRightCode),
										drwBSAccounts.Field<string>(strRightName),
										drwBSAccounts.Field<decimal>(strRightAmount)
									};

									dtbBalanceSheet.Rows.Add(ObjArrBS);
								}
							}
							else
							{
								object[] ObjArrBS = new object[]
								{
									0,
									drwBSAccounts.Field<string>(strLeftCode),
									drwBSAccounts.Field<string>(strLeftName),
									Math.Abs(drwBSAccounts.Field<decimal>(strLeftAmount)),
									0,
									drwBSAccounts.Field<string>(strRightCode),
									drwBSAccounts.Field<string>(strRightName),
									drwBSAccounts.Field<decimal>(strRightAmount)
								};

								dtbBalanceSheet.Rows.Add(ObjArrBS);
							}
						}
					}
				}
				#endregion " Adding Current Year Account(s) "

				#region " Adding Previous Year Account(s) "
				// A matched account only gets its previous amount filled in, so no duplicate row
				// is created. If the filter built from string 132726 finds the left code, column 0
				// of the first match is set. Otherwise a new row carries the previous amounts in
				// columns 0 and 4 and zeros for the current ones.
				foreach (DataRow drwPreviousAccounts in gdtbPrevious_BalanceSheetAccounts.Rows)
				{
					if (!string.IsNullOrEmpty(drwPreviousAccounts.Field<string>(strLeftCode)))
					{
						DataRow[] ArrDRW = dtbBalanceSheet.Select(string.Format(StringTable.ReadString(132726), drwPreviousAccounts.Field<string>(strLeftCode)));

						if (ArrDRW.Length > 0)
						{
							ArrDRW[0][0] = Math.Abs(drwPreviousAccounts.Field<decimal>(strLeftAmount));
						}
						else
						{
							object[] ObjArrPBS = new object[]
							{
								Math.Abs(drwPreviousAccounts.Field<decimal>(strLeftAmount)),
								drwPreviousAccounts.Field<string>(strLeftCode),
								drwPreviousAccounts.Field<string>(strLeftName),
								0,
								drwPreviousAccounts.Field<decimal>(strRightAmount),
								drwPreviousAccounts.Field<string>(strRightCode),
								drwPreviousAccounts.Field<string>(strRightName),
								0
							};

							dtbBalanceSheet.Rows.Add(ObjArrPBS);
						}
					}

					// This check runs independently of the left check, so a row with both codes is
					// handled once for each side.
					if (!string.IsNullOrEmpty(drwPreviousAccounts.Field<string>(strRightCode)))
					{
						DataRow[] ArrDRW = dtbBalanceSheet.Select(string.Format(StringTable.ReadString(132773), drwPreviousAccounts.Field<string>(strRightCode)));

						if (ArrDRW.Length > 0)
						{
							// The previous right amount keeps its sign, like the current right
							// amounts.
							ArrDRW[0][4] = drwPreviousAccounts.Field<decimal>(strRightAmount);
						}
						else
						{
							object[] ObjArrPBS = new object[]
							{
								Math.Abs(drwPreviousAccounts.Field<decimal>(strLeftAmount)),
								drwPreviousAccounts.Field<string>(strLeftCode),
								drwPreviousAccounts.Field<string>(strLeftName),
								0,
								drwPreviousAccounts.Field<decimal>(strRightAmount),
								drwPreviousAccounts.Field<string>(strRightCode),
								drwPreviousAccounts.Field<string>(strRightName),
								0
							};

							dtbBalanceSheet.Rows.Add(ObjArrPBS);
						}
					}
				}
				#endregion " Adding Previous Year Account(s) "

				#region " Adding Current Year Profit Or Loss "
				// Only the first profit-and-loss row is used. A negative amount goes to the left
				// side and anything else, zero included, goes to the right, both as absolute
				// values; for example, -500 becomes 500 in column 3.
				if (gdtbProfit_Loss.Rows.Count > 0)
				{
					DataRow drwProfitLoss = gdtbProfit_Loss.Rows[0];

					if (drwProfitLoss.Field<decimal>(strPLAmount) < decimal.Zero)
					{
						object[] ObjArrPL = new object[]
						{
							0,
							drwProfitLoss.Field<string>(strPLCode),
							drwProfitLoss.Field<string>(strPLName),
							Math.Abs(drwProfitLoss.Field<decimal>(strPLAmount)),
							0,
							string.Empty,
							string.Empty,
							0
						};

						dtbBalanceSheet.Rows.Add(ObjArrPL);
					}
					else
					{
						object[] ObjArrPL = new object[]
						{
							0,
							string.Empty,
							string.Empty,
							0,
							0,
							drwProfitLoss.Field<string>(strPLCode),
							drwProfitLoss.Field<string>(strPLName),
							Math.Abs(drwProfitLoss.Field<decimal>(strPLAmount))
						};

						dtbBalanceSheet.Rows.Add(ObjArrPL);
					}
				}
				#endregion " Adding Current Year Profit Or Loss "

				#region " Adding Previous Year Profit Or Loss "
				// The previous figure is looked up by code with a side-specific filter, so it
				// lands beside the current-year figure when one exists. Otherwise it gets its own
				// row on the same side, with the current amounts at zero.
				if (gdtbPrevious_ProfitLoss.Rows.Count > 0)
				{
					DataRow drwPreviousProfitLoss = gdtbPrevious_ProfitLoss.Rows[0];

					if (drwPreviousProfitLoss.Field<decimal>(strPLAmount) < decimal.Zero)
					{
						DataRow[] ArrDRW = dtbBalanceSheet.Select(string.Format(StringTable.ReadString(132847), drwPreviousProfitLoss.Field<string>(strPLCode)));

						if (ArrDRW.Length > 0)
						{
							ArrDRW[0][0] = Math.Abs(drwPreviousProfitLoss.Field<decimal>(strPLAmount));
						}
						else
						{
							object[] ObjArrPPL = new object[]
							{
								Math.Abs(drwPreviousProfitLoss.Field<decimal>(strPLAmount)),
								drwPreviousProfitLoss.Field<string>(strPLCode),
								drwPreviousProfitLoss.Field<string>(strPLName),
								0,
								0,
								string.Empty,
								string.Empty,
								0
							};

							dtbBalanceSheet.Rows.Add(ObjArrPPL);
						}
					}
					else
					{
						DataRow[] ArrDRW = dtbBalanceSheet.Select(string.Format(StringTable.ReadString(132896), drwPreviousProfitLoss.Field<string>(strPLCode)));

						if (ArrDRW.Length > 0)
						{
							// The sign was already tested, so the absolute value here equals the
							// amount itself.
							ArrDRW[0][4] = Math.Abs(drwPreviousProfitLoss.Field<decimal>(strPLAmount));
						}
						else
						{
							object[] ObjArrPPL = new object[]
							{
								0,
								string.Empty,
								string.Empty,
								0,
								Math.Abs(drwPreviousProfitLoss.Field<decimal>(strPLAmount)),
								drwPreviousProfitLoss.Field<string>(strPLCode),
								drwPreviousProfitLoss.Field<string>(strPLName),
								0
							};

							dtbBalanceSheet.Rows.Add(ObjArrPPL);
						}
					}
				}
				#endregion " Adding Previous Year Profit Or Loss "

				dtbBalanceSheet.TableName = StringTable.ReadString(132935);

				#region " Final Return Messages "
				// On success the message is set to the same string 205 that each task's status
				// check compares against.
				BalanceSheet_ErrorMessage = StringTable.ReadString(205);
				#endregion " Final Return Messages "

				return dtbBalanceSheet;
			}
			catch (Exception ex)
			{
				// An exception after columns exist returns whatever rows were added so far along
				// with the formatted message.
				BalanceSheet_ErrorMessage = VoucherBook.FormatExceptionMessage(StringTable.ReadString(6428), InstanceHolder049.GetExceptionDetail(ex),
						SingletonHolder128.GetCurrentTime(), SharedHolder015.FormatStackTrace(InstanceHolder0952.GetCallStack()));

				return dtbBalanceSheet;
			}
		}
		#endregion " Function(s) "

		#region " Private Task(s) "

		/// <summary>
		/// Builds and runs the current-period accounts query on a pool thread. It reads only IN
		/// fields and writes only gdtbBalance_SheetAccounts and gstrBSAccountsErrorMessage.
		/// </summary>
		private void DALDARA_Get_Balance_Sheet_Accounts()
		{
			string QueryCondition = string.Empty;
			string ErrorMessage = string.Empty;

			try
			{
				// The fixed body comes first, then the firm filter, optional branch filter, year,
				// both dates and two closing pieces. The order of the appends forms the query
				// text.
				foreach (int intQueryPart in garrBalanceSheetQuery)
				{
					QueryCondition = QueryCondition + StringTable.ReadString(intQueryPart);
				}
				QueryCondition = string.Concat(QueryCondition, StringTable.ReadString(134408), gintFirm_Number);

				// BranchList is inserted only when non-empty, after one table string in it is
				// replaced with another.
				if (!string.IsNullOrEmpty(BranchList))
				{
					QueryCondition = QueryCondition + string.Format(StringTable.ReadString(18757),
						BranchList.Replace(StringTable.ReadString(18780), StringTable.ReadString(134473)));
				}

				// Single quotes in the year label are doubled before the label is placed in the
				// query text.
				QueryCondition = QueryCondition + string.Format(StringTable.ReadString(134518), gstrFinancial_Year.Replace("'", "''"));
				QueryCondition = QueryCondition + string.Format(StringTable.ReadString(134581), gdtmFrom_BSDate);
				QueryCondition = QueryCondition + string.Format(StringTable.ReadString(134664), gdtmTo_BSDate);
				QueryCondition = QueryCondition + StringTable.ReadString(134747);
				QueryCondition = QueryCondition + StringTable.ReadString(134877);

				gdtbBalance_SheetAccounts = ExecuteQuery(QueryCondition, ref ErrorMessage);

				// Status comes from a slice of ErrorMessage compared with string 205; the slice's
				// offset and length and the case flag are read from embedded resources. A message
				// shorter than that slice makes Substring throw, and the catch records that as
				// this task's error.
				bool blnStatus_Code = string.Compare(ErrorMessage.Substring(EmbeddedResourceReader.ReadInt32(7480), EmbeddedResourceReader.ReadInt32(7484)),
					StringTable.ReadString(205), EmbeddedResourceReader.ReadInt32(7488) != 0) == 0;

				if (!blnStatus_Code)
				{
					gstrBSAccountsErrorMessage = ShipmentTracker.FormatReconciliationMessage(StringTable.ReadString(134922), ErrorMessage, SingletonHolder128.GetCurrentTime());
					return;
				}

				// The table is named only on success; on failure the error field alone stops the
				// merge.
				gdtbBalance_SheetAccounts.TableName = StringTable.ReadString(134981);
			}
			catch (Exception ex)
			{
				// All four tasks use string 135028 as the prefix for exception messages.
				gstrBSAccountsErrorMessage = VoucherBook.FormatExceptionMessage(StringTable.ReadString(135028), InstanceHolder049.GetExceptionDetail(ex),
						SingletonHolder128.GetCurrentTime(), SharedHolder015.FormatStackTrace(InstanceHolder0952.GetCallStack()));
			}
		}

		/// <summary>
		/// Same query shape as the current-period task, but with the previous label and shifted
		/// dates and its own result and error fields.
		/// </summary>
		private void DALDARA_Get_Previous_Balance_Sheet_Accounts()
		{
			string QueryCondition = string.Empty;
			string ErrorMessage = string.Empty;

			try
			{
				foreach (int intQueryPart in garrBalanceSheetQuery)
				{
					QueryCondition = QueryCondition + StringTable.ReadString(intQueryPart);
				}
				QueryCondition = string.Concat(QueryCondition, StringTable.ReadString(134408), gintFirm_Number);

				if (!string.IsNullOrEmpty(BranchList))
				{
					QueryCondition = QueryCondition + string.Format(StringTable.ReadString(18757),
						BranchList.Replace(StringTable.ReadString(18780), StringTable.ReadString(134473)));
				}

				QueryCondition = QueryCondition + string.Format(StringTable.ReadString(134518), gstrPrevious_FinancialYear.Replace("'", "''"));
				QueryCondition = QueryCondition + string.Format(StringTable.ReadString(134581), gdtmPreviousFrom_BSDate);
				QueryCondition = QueryCondition + string.Format(StringTable.ReadString(134664), gdtmPreviousTo_BSDate);
				QueryCondition = QueryCondition + StringTable.ReadString(134747);
				QueryCondition = QueryCondition + StringTable.ReadString(134877);

				gdtbPrevious_BalanceSheetAccounts = ExecuteQuery(QueryCondition, ref ErrorMessage);

				// Uses its own resource offsets and case flag for the status slice.
				bool blnStatus_Code = string.Compare(ErrorMessage.Substring(EmbeddedResourceReader.ReadInt32(7496), EmbeddedResourceReader.ReadInt32(7500)),
					StringTable.ReadString(205), EmbeddedResourceReader.ReadInt32(7504) != 0) == 0;

				if (!blnStatus_Code)
				{
					gstrPBSAccountsErrorMessage = ShipmentTracker.FormatReconciliationMessage(StringTable.ReadString(135105), ErrorMessage, SingletonHolder128.GetCurrentTime());
					return;
				}

				gdtbPrevious_BalanceSheetAccounts.TableName = StringTable.ReadString(135166);
			}
			catch (Exception ex)
			{
				gstrPBSAccountsErrorMessage = VoucherBook.FormatExceptionMessage(StringTable.ReadString(135028), InstanceHolder049.GetExceptionDetail(ex),
						SingletonHolder128.GetCurrentTime(), SharedHolder015.FormatStackTrace(InstanceHolder0952.GetCallStack()));
			}
		}

		/// <summary>
		/// Current-period profit-and-loss query. It differs from the accounts query in its fixed
		/// body and in leaving out the 134747 piece.
		/// </summary>
		private void DALDARA_Get_Profit_Loss()
		{
			string QueryCondition = string.Empty;
			string ErrorMessage = string.Empty;

			try
			{
				foreach (int intQueryPart in garrProfitLossQuery)
				{
					QueryCondition = QueryCondition + StringTable.ReadString(intQueryPart);
				}
				QueryCondition = string.Concat(QueryCondition, StringTable.ReadString(134408), gintFirm_Number);

				if (!string.IsNullOrEmpty(BranchList))
				{
					QueryCondition = QueryCondition + string.Format(StringTable.ReadString(18757),
						BranchList.Replace(StringTable.ReadString(18780), StringTable.ReadString(134473)));
				}

				QueryCondition = QueryCondition + string.Format(StringTable.ReadString(134518), gstrFinancial_Year.Replace("'", "''"));
				QueryCondition = QueryCondition + string.Format(StringTable.ReadString(134581), gdtmFrom_BSDate);
				QueryCondition = QueryCondition + string.Format(StringTable.ReadString(134664), gdtmTo_BSDate);
				QueryCondition = QueryCondition + StringTable.ReadString(134877);

				// BalanceSheet reads only the first row of this result.
				gdtbProfit_Loss = ExecuteQuery(QueryCondition, ref ErrorMessage);

				bool blnStatus_Code = string.Compare(ErrorMessage.Substring(EmbeddedResourceReader.ReadInt32(7512), EmbeddedResourceReader.ReadInt32(7516)),
					StringTable.ReadString(205), EmbeddedResourceReader.ReadInt32(7520) != 0) == 0;

				if (!blnStatus_Code)
				{
					gstrPLErrorMessage = ShipmentTracker.FormatReconciliationMessage(StringTable.ReadString(135654), ErrorMessage, SingletonHolder128.GetCurrentTime());
					return;
				}

				gdtbProfit_Loss.TableName = StringTable.ReadString(135693);
			}
			catch (Exception ex)
			{
				gstrPLErrorMessage = VoucherBook.FormatExceptionMessage(StringTable.ReadString(135028), InstanceHolder049.GetExceptionDetail(ex),
						SingletonHolder128.GetCurrentTime(), SharedHolder015.FormatStackTrace(InstanceHolder0952.GetCallStack()));
			}
		}

		/// <summary>
		/// Previous-period counterpart of DALDARA_Get_Profit_Loss, using the previous label and
		/// shifted dates and writing its own table and error field.
		/// </summary>
		private void DALDARA_Get_Previous_Profit_Loss()
		{
			string QueryCondition = string.Empty;
			string ErrorMessage = string.Empty;

			try
			{
				foreach (int intQueryPart in garrProfitLossQuery)
				{
					QueryCondition = QueryCondition + StringTable.ReadString(intQueryPart);
				}
				QueryCondition = string.Concat(QueryCondition, StringTable.ReadString(134408), gintFirm_Number);

				if (!string.IsNullOrEmpty(BranchList))
				{
					QueryCondition = QueryCondition + string.Format(StringTable.ReadString(18757),
						BranchList.Replace(StringTable.ReadString(18780), StringTable.ReadString(134473)));
				}

				QueryCondition = QueryCondition + string.Format(StringTable.ReadString(134518), gstrPrevious_FinancialYear.Replace("'", "''"));
				QueryCondition = QueryCondition + string.Format(StringTable.ReadString(134581), gdtmPreviousFrom_BSDate);
				QueryCondition = QueryCondition + string.Format(StringTable.ReadString(134664), gdtmPreviousTo_BSDate);
				QueryCondition = QueryCondition + StringTable.ReadString(134877);

				gdtbPrevious_ProfitLoss = ExecuteQuery(QueryCondition, ref ErrorMessage);

				// Same status check as the other tasks, with this task's own resource offsets and
				// case flag.
				bool blnStatus_Code = string.Compare(ErrorMessage.Substring(EmbeddedResourceReader.ReadInt32(7528), EmbeddedResourceReader.ReadInt32(7532)),
					StringTable.ReadString(205), EmbeddedResourceReader.ReadInt32(7536) != 0) == 0;

				if (!blnStatus_Code)
				{
					gstrPPLErrorMessage = ShipmentTracker.FormatReconciliationMessage(StringTable.ReadString(135720), ErrorMessage, SingletonHolder128.GetCurrentTime());
					return;
				}

				gdtbPrevious_ProfitLoss.TableName = StringTable.ReadString(135761);
			}
			catch (Exception ex)
			{
				gstrPPLErrorMessage = VoucherBook.FormatExceptionMessage(StringTable.ReadString(135028), InstanceHolder049.GetExceptionDetail(ex),
						SingletonHolder128.GetCurrentTime(), SharedHolder015.FormatStackTrace(InstanceHolder0952.GetCallStack()));
			}
		}

		#endregion " Private Task(s) "

		#endregion " BalanceSheet "

	}
}
