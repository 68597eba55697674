/*
 * Runs one operation, chosen from a drop-down, against report and contract-generation services and
 * writes the result straight into the HTTP response. Submit_Click builds a modUser from the
 * credential text boxes, then switches on the selected option name. Each branch calls one service
 * or BLL method with values taken from the form. Any exception from parsing or from these calls is
 * caught and written to the response. Page_Load does nothing, so all work happens when the button
 * posts back.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using BLL;
using Model;
using System.Data;
using System.ServiceModel;
using SolvoRa.Report.ReportService;

namespace SolvoRa.Report
{
    public partial class SchedulerCheck : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
        }

        protected void Submit_Click(object sender, EventArgs e)
        {
            try
            {
                // The user object carries the form's credentials and firm and year values; it is
                // passed to the BLL classes and MyService in the branches below.
                modUser objUser = new modUser();
                objUser.UserName = Username.Text;
                objUser.Password = Password.Text;
                objUser.DataString = Datastr.Text;
                objUser.FirmNumber = Firmnumber.Text;
                objUser.FinancialYear = Finyear.Text;
                objUser.OleClass = false;
                objUser.IISDownloadPath = "";

                // Option names are matched exactly and case-sensitively; a name with no matching
                // case writes nothing.
                switch (OptName.Text)
                {
                    case "GetToken":
                        string filename = string.Empty;
                        // Convert.ToDateTime and Convert.ToInt16 throw FormatException on text
                        // they cannot parse, and the catch below reports it.
                        byte[] arrByteArrayOfqueries = new MyService(objUser).getBritevanContractFilePDF(Clientcode.Text, Convert.ToDateTime(trdDate.Text), Convert.ToDateTime(trdEndDate.Text), objUser.UserName, objUser.Password, objUser.DataString, objUser.FirmNumber, objUser.FinancialYear, Convert.ToInt16(CDSLFirmNo.Text), 1, "");

                        string urlComplaints = "";

                        break;
                    case "GetConfig":
                        Response.Write(new BLL.bllBeneficiaryHolding(objUser).getToken("CUSTOMERAPIDOWNLOADCOMPLAINTREPORT"));

                        break;
                    case "AutoContractGeneration":
                        Response.Write(new LDMirorelService().AutoContractGeneration(Username.Text, Password.Text, Datastr.Text, Firmnumber.Text, Finyear.Text, 0, 1, 0, trdDate.Text, "I", 0));

                        break;
                    case "AutoPartailPayInContractGeneration":
                        // This is the same call as the branch above, with the seventh and eighth
                        // arguments changed from 1,0 to 0,1; the date goes in as raw text.
                        Response.Write(new LDMirorelService().AutoContractGeneration(Username.Text, Password.Text, Datastr.Text, Firmnumber.Text, Finyear.Text, 0, 0, 1, trdDate.Text, "I", 0));

                        break;
                    case "ClientScanUploadResp":
                        // Each row of the returned table is written as one CSV line.
                        DataTable dtClientScanUpload = new BLL.bllLDClassLibrary(objUser).LD_DataTable(CDSLFirmNo.Text);
                        string strCSV = "";
                        foreach (DataRow dr in dtClientScanUpload.Rows)
                        {
                            // The string is reset for each row, so each Response.Write sends only
                            // that row.
                            strCSV = "";
                            for (int i = 0; i < dtClientScanUpload.Columns.Count; i++)
                            {
                                // A DBNull cell yields an empty field, but its separator is still
                                // added so later columns stay aligned.
                                if (!Convert.IsDBNull(dr[i]))
                                {
                                    string strcom = dr[i].ToString();
                                    // A value containing a comma, such as 12,5, is written as
                                    // "12,5" so it stays one field.
                                    if (strcom.Contains(','))
                                    {
                                        strcom = string.Format("\"{0}\"", strcom);
                                        strCSV += strcom;
                                    }
                                    else
                                    {
                                        strCSV += dr[i].ToString();
                                    }
                                }
                                // Commas go only between fields: with 3 columns, i = 0 and i = 1
                                // add one, and i = 2 does not.
                                if (i < dtClientScanUpload.Columns.Count - 1)
                                {
                                    strCSV += ",".ToString();
                                }
                            }
                            strCSV += Environment.NewLine;
                            Response.Write(strCSV);
                        }

                        break;
                    case "ClientPledge":
                        Response.Write(new LDMirorelService().ClientPledge(Username.Text, Password.Text, Datastr.Text, Firmnumber.Text, Finyear.Text, trdDate.Text, "I"));

                        break;
                    case "AutoFinanceDemat":
                        Response.Write(new LDMirorelService().AutoFinanceDemat(Username.Text, Password.Text, Datastr.Text, Firmnumber.Text, Finyear.Text, trdDate.Text, "I"));

                        break;
                    case "CDSLHoldingPDF":
                        // Only the return value is written here; the out string response is not.
                        Response.Write(new MyService().getCDSLHoldingPDF(Clientcode.Text, Convert.ToDateTime(trdDate.Text), Convert.ToDateTime(trdEndDate.Text), Username.Text, Password.Text, Datastr.Text, Firmnumber.Text, Finyear.Text, true, false, out string response, ""));

                        break;
                }
            }
            catch (Exception ex)
            {
                // The message and the stack trace are joined with '#' and written in place of the
                // result.
                Response.Write(ex.Message + "#" + ex.StackTrace);
            }
        }
    }
}
