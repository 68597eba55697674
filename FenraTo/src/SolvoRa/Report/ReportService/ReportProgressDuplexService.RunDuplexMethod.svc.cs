/*
 * Dispatches a report request by comparing the report-type code in RequestInputs[0] against a set
 * of BLL.Constants values and running the one matching branch. Each branch turns positional
 * strings from INPUTS into typed arguments with Convert and passes them to the generator method
 * for that report. Some branches also take the first element of BankSumParams or FilterCriteria,
 * or pass ClientBills through. The BeFunds branch sets CurrentUser.cWebsite just before its call,
 * and the contract-note branch re-splits the raw strInput and forwards it to DuplexMethod.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.ServiceModel.Web;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using System.Data.OleDb;
using Model;
using BLL;
using System.Web.ApplicationServices;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.API.Native;
namespace SolvoRa.Report.ReportService
{
    public partial class ReportProgressDuplexService : IReportProgressService
    {
        /// <summary>
        /// Generates the requested report type from the given inputs
        /// </summary>
        private void RunDuplexMethod(string[] RequestInputs, string[] INPUTS, string strInput, List<ModBankSumParamSC> BankSumParams, List<NotionalPrfLossFilterCriteria> FilterCriteria, List<GetClientBill> ClientBills)
        {
            // Shared target for the branches whose callees hand back a SQL string through an out
            // parameter.
            string SqlString;
            // Only the first matching branch runs, and a type code that matches none of them
            // returns without doing anything; arguments are read from INPUTS starting at index 1.
            if (RequestInputs[0] == BLL.Constants.REPORTTYPE_CLIENT_MASTER)
            {
                // INPUTS[3] and INPUTS[6] hold pipe-delimited lists, so "A|B" becomes ["A","B"],
                // while an empty string yields a single empty element.
                string[] AccountMapping = INPUTS[3].Split('|');
                string[] Exchanges = INPUTS[6].Split('|');
                // Arguments are positional, so the index order must match the callee's parameter
                // order; Convert.ToInt32 throws FormatException on non-numeric text and returns 0
                // for null.
                GeneratePdf(INPUTS[1], INPUTS[2], AccountMapping, INPUTS[4], Convert.ToInt32(INPUTS[5]), Exchanges, INPUTS[7], Convert.ToInt32(INPUTS[8]), INPUTS[9], Convert.ToInt32(INPUTS[10]), Convert.ToInt32(INPUTS[11]), INPUTS[12], INPUTS[13], INPUTS[14], INPUTS[15], INPUTS[16], INPUTS[17]);
            }
            else if (RequestInputs[0] == BLL.Constants.REPORTTYPE_GET_SEBI_MTF)
            {
                string strErr = string.Empty;
                // Convert.ToDateTime parses with the current culture, and Convert.ToBoolean
                // accepts only "True" or "False" in any casing and throws on anything else.
                Model.clsZipFile objclsZipFile = getSebiMtf(INPUTS[1], Convert.ToDateTime(INPUTS[2]), Convert.ToDateTime(INPUTS[3]), Convert.ToDateTime(INPUTS[4]), INPUTS[5], Convert.ToBoolean(INPUTS[6]), INPUTS[7], out strErr, "");
            }
            else if (RequestInputs[0] == BLL.Constants.REPORTTYPE_Weekly_Ledger_PDF)
            {
                // Logs the raw request string before any parsing, so it is recorded even if a
                // conversion below throws.
                BLL.bllBase.WriteLog("Weekly Ledger", strInput, "---------------------------------------", true, true);
                // Logs the converted values rather than the raw text, so a bad date or number
                // throws here before the ledger is generated; INPUTS needs at least 22 elements.
                BLL.bllBase.WriteLog("Weekly Ledger", INPUTS[1] + "|" + INPUTS[2] + "|" + INPUTS[3] + "|" + Convert.ToDateTime(INPUTS[4]).ToString() + "|" + Convert.ToDateTime(INPUTS[5]).ToString() + "|" + INPUTS[6] + "|" + Convert.ToInt32(INPUTS[7]).ToString() + "|" + Convert.ToInt32(INPUTS[8]).ToString() + "|" + Convert.ToInt32(INPUTS[9]).ToString() + "|" + Convert.ToDateTime(INPUTS[10]).ToString() + "|" + Convert.ToInt32(INPUTS[11]).ToString() + "|" + Convert.ToInt32(INPUTS[12]).ToString() + "|" + Convert.ToInt32(INPUTS[13]).ToString() + "|" + Convert.ToInt32(INPUTS[14]).ToString() + "|" + Convert.ToInt32(INPUTS[15]).ToString() + "|" + INPUTS[16] + "|" + INPUTS[17] + "|" + INPUTS[18] + "|" + INPUTS[19] + "|" + INPUTS[20] + "|" + INPUTS[21], "---------------------------------------", true, true);
                getWeeklyLedgerPDF(INPUTS[1], INPUTS[2], INPUTS[3], Convert.ToDateTime(INPUTS[4]), Convert.ToDateTime(INPUTS[5]), INPUTS[6], Convert.ToInt32(INPUTS[7]), Convert.ToInt32(INPUTS[8]), Convert.ToInt32(INPUTS[9]), Convert.ToDateTime(INPUTS[10]), Convert.ToInt32(INPUTS[11]), Convert.ToInt32(INPUTS[12]), Convert.ToInt32(INPUTS[13]), Convert.ToInt32(INPUTS[14]), Convert.ToInt32(INPUTS[15]), INPUTS[16], INPUTS[17], INPUTS[18], INPUTS[19], INPUTS[20], INPUTS[21]);

            }
            else if (RequestInputs[0] == BLL.Constants.REPORTTYPE_BeFunds)
            {
                // The website value comes from RequestInputs[17], not INPUTS, and is assigned on
                // CurrentUser before BEFS_LinkDataUpload is called.
                this.CurrentUser.cWebsite = RequestInputs[17];
                BEFS_LinkDataUpload(INPUTS[1], INPUTS[2], out SqlString);
            }
            else if (RequestInputs[0] == BLL.Constants.REPORTTYPE_Benimpo)
            {
                // Reads INPUTS[1] through INPUTS[27], so the array needs at least 28 elements.
                PoaBenimpo(Convert.ToDateTime(INPUTS[1]), INPUTS[2], INPUTS[3], INPUTS[4], INPUTS[5], INPUTS[6], Convert.ToInt32(INPUTS[7]), Convert.ToInt32(INPUTS[8]), INPUTS[9], Convert.ToInt32(INPUTS[10]), INPUTS[11], INPUTS[12], Convert.ToInt32(INPUTS[13]), Convert.ToInt32(INPUTS[14]), Convert.ToInt32(INPUTS[15]), Convert.ToInt32(INPUTS[16]), Convert.ToInt32(INPUTS[17]), Convert.ToInt32(INPUTS[18]), Convert.ToInt32(INPUTS[19]), Convert.ToInt32(INPUTS[20]), Convert.ToInt32(INPUTS[21]), INPUTS[22], INPUTS[23], Convert.ToInt32(INPUTS[24]), Convert.ToInt32(INPUTS[25]), Convert.ToInt32(INPUTS[26]), Convert.ToInt32(INPUTS[27]));
            }
            else if (RequestInputs[0] == BLL.Constants.REPORTTYPE_FOR_ODIN_MARGIN_UPLOAD)
            {
                getOdinMarginUploadExport(INPUTS[1], INPUTS[2]);
            }
            else if (RequestInputs[0] == BLL.Constants.REPORTTYPE_GET_DR_CR_DUP)
            {
                this.getDrCrDup(INPUTS[1], INPUTS[2], Convert.ToDateTime(INPUTS[3]), Convert.ToDateTime(INPUTS[4]), Convert.ToBoolean(INPUTS[5]), out SqlString);
            }
            else if (RequestInputs[0] == BLL.Constants.REPORTTYPE_GET_ALL_TRADE_BY_CLIENTATGS)
            {
                Model.clsZipFile objclsZipFile = getClientATGS(INPUTS[1], INPUTS[2], Convert.ToDateTime(INPUTS[3]), Convert.ToDateTime(INPUTS[4]), INPUTS[5], Convert.ToBoolean(INPUTS[6]), out SqlString, "");
            }
            else if (RequestInputs[0] == BLL.Constants.REPORTTYPE_Bank_Reco_Summary)
            {
                string SqlString2, SqlString3;
                SqlString2 = string.Empty;
                SqlString3 = string.Empty;
                // Only the first BankSumParams entry is used, so an empty list throws
                // ArgumentOutOfRangeException.
                Model.clsZipFile objclsZipFile = getBankrecoSummaryDetails(BankSumParams[0], out SqlString2, out SqlString3);
            }
            else if (RequestInputs[0] == BLL.Constants.REPORTTYPE_Excess_Bank_Balance_Statement_REPORT)
            {
                Model.clsZipFile objclsZipFile = new Model.clsZipFile();
                // Empty strings fill the fourth and sixth arguments, and INPUTS[4] is passed as
                // the fifth; the zip file also comes back through the out parameter.
                Model.clsZipFile objExport = this.ExportExcBankAccBal(Convert.ToDateTime(INPUTS[1]), INPUTS[2], INPUTS[3], "", INPUTS[4], "", Convert.ToInt32(INPUTS[5]), BankSumParams[0], out objclsZipFile);

            }
            else if (RequestInputs[0] == BLL.Constants.REPORTTYPE_GET_TRADAY_SUB_BRK)
            {
                Model.clsZipFile objclsZipFile = getSubBrokerage(INPUTS[1], Convert.ToInt32(INPUTS[2]), INPUTS[3], Convert.ToInt32(INPUTS[4]));

            }
            else if (RequestInputs[0] == BLL.Constants.REPORTTYPE_VELVORO)
            {
                // The first three arguments are passed as null, and only INPUTS[1] to INPUTS[3]
                // are supplied.
                getVelvoroLetters(null, null, null, INPUTS[1], INPUTS[2], INPUTS[3]);
            }
            else if (RequestInputs[0] == BLL.Constants.REPORTTYPE_Contract_Note_PDF)
            {
                // Re-splits the raw request on '~' and drops the leading token, so "X~a~b" is
                // forwarded as ["a","b"].
                List<string> InputString = strInput.Split('~').ToList<string>();
                InputString.RemoveAt(0);
                DuplexMethod(InputString.ToArray());
            }
            else if (RequestInputs[0] == BLL.Constants.REPORTTYPE_Confirmation_Letter_PDF)
            {
                // Uses only the first FilterCriteria entry alongside three INPUTS values.
                GenerateConfirationPDF(INPUTS[1], INPUTS[2], INPUTS[3], FilterCriteria[0]);
            }
            else if (RequestInputs[0] == BLL.Constants.REPORTTYPE_Backofffice_Billing)
            {
                // The list is replaced by the callee through the out parameter.
                List<string> ExportPath = new List<string>();
                // INPUTS[22] and INPUTS[24] are skipped because FilterCriteria[0] and ClientBills
                // fill those positions, and indices run to 30, so INPUTS needs at least 31
                // elements.
                GenerateClientBillPDF(Convert.ToInt32(INPUTS[1]), INPUTS[2], Convert.ToInt32(INPUTS[3]), INPUTS[4], Convert.ToInt32(INPUTS[5]), Convert.ToInt32(INPUTS[6]), Convert.ToInt32(INPUTS[7]), Convert.ToInt32(INPUTS[8]), Convert.ToInt32(INPUTS[9]), INPUTS[10], INPUTS[11], INPUTS[12], INPUTS[13], Convert.ToBoolean(INPUTS[14]), INPUTS[15], INPUTS[16], INPUTS[17], INPUTS[18], INPUTS[19], INPUTS[20], Convert.ToInt32(INPUTS[21]), FilterCriteria[0], INPUTS[23], ClientBills, INPUTS[25], out ExportPath, INPUTS[26], INPUTS[27], INPUTS[28], INPUTS[29], INPUTS[30]);
            }

        }



    }
}
