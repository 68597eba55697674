/*
 * Builds the payment report by running the DALDARA_CashBankReceipt report with ReceiptSelector set
 * to "P", after copying this instance's UserBranch onto it, and renames the returned table; status
 * goes back through the ref message string.
 */
using System.Diagnostics;
using System.Data;
using System.Data.SqlClient;
using System;
using sydaRio.Class.Utility;

namespace sydaRio.Class.Reports
{
	public sealed class DALDARA_CashBankPayment : DALDARA_Connection
	{
		public DataTable CashBankPayment(string UserName, string Password, string DataString, int FirmNumber, DateTime FromCBDate, DateTime ToCBDate, string FromAccountNumber, string ToAccountNumber, string FromAccountName, string ToAccountName, string FromVoucherNumber, string ToVoucherNumber, string UDSAccountNumber, string FinancialYear, string FiredFrom, ref string CashBankPayment_ErrorMessage)
		{
			DataTable CashBankPayment = new DataTable();
			try
			{
				DALDARA_CashBankReceipt Me = new DALDARA_CashBankReceipt
				{
					ReceiptSelector = "P"
				};
				// Copied before the call so the delegated builder runs with this instance's
				// branch.
				Me.UserBranch = this.UserBranch;
				CashBankPayment = Me.CashBankReceipt(UserName, Password, DataString, FirmNumber, FromCBDate, ToCBDate, FromAccountNumber, ToAccountNumber, FromAccountName, ToAccountName, FromVoucherNumber, ToVoucherNumber, UDSAccountNumber, FinancialYear, FiredFrom, ref CashBankPayment_ErrorMessage);
				CashBankPayment.TableName = "DALDARA_CashBankPayment";
				// Set to "0" on any normal return, replacing whatever CashBankReceipt wrote into
				// the message.
				CashBankPayment_ErrorMessage = "0";
				return CashBankPayment;
			}
			catch (Exception ex)
			{
				// The message combines code "272", the exception text, time and stack trace; the
				// table returned is whatever was assigned so far, empty if the failure came first.
				CashBankPayment_ErrorMessage = MessageText.APP("272", ex.Message, DateTime.Now, new StackTrace().ToString());
				return CashBankPayment;
			}
		}
	}
}
