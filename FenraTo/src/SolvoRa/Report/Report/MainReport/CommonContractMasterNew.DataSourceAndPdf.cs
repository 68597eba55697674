/*
 * Fills a DevExpress contract report from an XML data set and serialized contract lists, then
 * exports it to PDF files bundled in a zip. Xrlayout_Render responds to DataSourceDemanded by
 * resolving the download file named by downloadFileNo through GetDownloadFile and handing it to
 * AttachDatasource. AttachDatasource switches table visibility and sets labels, header values,
 * logos and address lines, and it binds the GST subreport. GenerateSinglePDF detaches that handler
 * while it loads each contract file itself, and it re-attaches the handler afterwards. The methods
 * share the cpmmonContractEntities, output and multipleGSTNumber fields, and reportFile feeds
 * resultFile.
 */
namespace SolvoRa.Report.Report.MainReport;

using DevExpress.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Model;
using Model.MainReport;
using BLL;
using Serialization;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using static Model.MainReport.CpmmonContractEntity;

public partial class CommonContractMasterNew : XtraReport
{
    #region Utility Function
    /// <summary>
    /// Reads the XML at FilePath into a DataSet and copies values from named tables into report
    /// fields and controls. When masterData is false, it narrows the consignment rows to the
    /// contracts in ClientList or in the file named by qertail. Any exception stops the rest of the
    /// method, and its message is written to a text file in the download path.
    /// </summary>
    public void AttachDatasource(string FilePath, List<CpmmonContractEntity> ClientList = null)
    {

        try
        {
            // The ads logo is only shown when there is at least one ad image.
            if (AdsImageList != null && AdsImageList.Count() > 0)
            {
                dsXlogo.Visible = true;
            }
            //Tax Detail
            if (Convert.ToInt64(Parameters["IsTaxReport"].Value) == 1)
            {
                xrTable7.Text = "增值税及附加税费申报表";
            }
            else
                xrTable7.Text = "增值税及期间税费申报表";

            // IsTaxReport equal to 1 selects the tax layout. Any other value hides the tax-only
            // cells and shows xrTable68 in place of xrTable26 and xrTable27.
            if (Convert.ToInt64(Parameters["IsTaxReport"].Value) == 1)
            {
                Cell360.Visible = false;
                xrTable35.Visible = true;

                Cell369.Visible = false;
                xrTable26.Visible = true;
                xrTable27.Visible = true;
                xrTable68.Visible = false;
            }
            else
            {
                Cell366.Visible = false;
                Cell367.Visible = false;

                Cell369.Visible = true;
                xrTable35.Visible = false;

                Cell418.Visible = false;
                Cell385.Visible = false;
                Cell387.Visible = false;

                xrTable68.Visible = true;
                xrTable26.Visible = false;
                xrTable27.Visible = false;
            }

            PrepareReportLayout();

            DataSet dt = new DataSet();
            // A missing file leaves the DataSet empty, so each later table lookup returns null.
            if (System.IO.File.Exists((FilePath)))
            {
                dt.ReadXml(FilePath);
            }
            //Consignment
            if (dt.Tables["ConsignmentMasterVATUnDisclosedBillNew"] != null && !(dt.Tables["ConsignmentMasterVATUnDisclosedBillNew"].Rows.Count < 61))
            {
                // The fixed rows 36, 55 and 60 are read from column 5, which is why at least 61
                // rows are required.
                ACCD = Convert.ToString(dt.Tables["ConsignmentMasterVATUnDisclosedBillNew"].Rows[36][5]);
                REMD = Convert.ToString(dt.Tables["ConsignmentMasterVATUnDisclosedBillNew"].Rows[55][5]);
                CURR = Convert.ToString(dt.Tables["ConsignmentMasterVATUnDisclosedBillNew"].Rows[60][5]);
                // The BeforePrint handler is only attached when REMD equals this literal, so other
                // values print cell317 unchanged.
                if (REMD == "按日计算") cell317.BeforePrint += Cell200BeforePrint;
            }

            // A blank or rejected path skips this step, and financeBalance keeps its current
            // value.
            string financeBalanceFile = GetDownloadFile(qfinanceBalance.Value.ToString());
            if (!string.IsNullOrWhiteSpace(financeBalanceFile) && File.Exists(financeBalanceFile))
                financeBalance = Serialization.Server.Deserialize(File.ReadAllBytes(financeBalanceFile)) as List<CpFinanceBalance>;

            // These values are read only when the consignment and company tables have a first row.
            if (dt.Tables["ConsignmentMasterVATUnDisclosedBillNew"] != null && dt.Tables["ConsignmentMasterVATUnDisclosedBillNew"].Rows.Count > 0)
                exchange = Convert.ToDouble(dt.Tables["ConsignmentMasterVATUnDisclosedBillNew"].Rows[0]["Exchange"]);
            if (dt.Tables["CompanyInfoVATUnDisclosedBillNew"] != null && dt.Tables["CompanyInfoVATUnDisclosedBillNew"].Rows.Count > 0)
                currency = Convert.ToString(dt.Tables["CompanyInfoVATUnDisclosedBillNew"].Rows[0]["Name"]);

            // This value is replaced from the first contract entry near the end of the method
            // whenever masterData is false.
            settlementDate.Value = qSettlementDate.Value;

            DataTable dt2 = dt.Tables["VisionNo"];
            // The company table only supplies output while output is still blank, so a value set
            // earlier wins.
            if (string.IsNullOrWhiteSpace(output) && dt.Tables["CompanyInfoVATUnDisclosedBillNew"] != null && dt.Tables["CompanyInfoVATUnDisclosedBillNew"].Rows.Count > 0) output = dt.Tables["CompanyInfoVATUnDisclosedBillNew"].Rows[0]["VisionNo"].ToString();

            if (dt2.Rows.Count > 0)
            {
                Edi.Value = dt2.Rows[0]["Version"].ToString();
                logoSign.Value = dt2.Rows[0]["Logo"].ToString();
                Compony.Value = dt2.Rows[0]["CompanyName"].ToString();
                footer.Value = dt2.Rows[0]["Footer"].ToString();
                TaxIDNo.Value = dt2.Rows[0]["TaxIDNo"].ToString();
                xrLabel181.Text = (Convert.ToString(dt2.Rows[0]["GSTAddress"]) != null ? dt2.Rows[0]["GSTAddress"].ToString() : "");

                ComponyLogo = bllBase.Byte(dt2.Rows[0]["CompanyLogo"]);
                SignLogo = bllBase.Byte(dt2.Rows[0]["Sign"]);

                Phone.Value = dt2.Rows[0]["Phone"].ToString();
                Fax.Value = "Fax " + dt2.Rows[0]["Fax"].ToString();
                Email.Value = dt2.Rows[0]["Email"].ToString();
                // The cast unboxes the cell, so it only succeeds when the column holds a short.
                pageWidth = (short)dt2.Rows[0]["PageWidth"];
                pageHeight = (short)dt2.Rows[0]["PageHeight"];

                // BankAccount only changes when the detail is non-blank, and it gets a trailing
                // newline.
                if (!string.IsNullOrWhiteSpace(dt2.Rows[0]["BankAccountDetail"].ToString())) BankAccount = dt2.Rows[0]["BankAccountDetail"].ToString() + Environment.NewLine;
                xrLabel14.Text = string.Format("(For payment please transfer to): " + Environment.NewLine + "{0}", dt2.Rows[0]["BankDetails"]);
            }

            // Both images are set even when the VisionNo table had no rows, using whatever
            // ComponyLogo and SignLogo already hold.
            pictureBox.Image = byteArrayToImage(ComponyLogo);
            pictureBox2.Image = byteArrayToImage(SignLogo);

            //Multi-GST ID
            if (multipleGSTNumber != null && multipleGSTNumber.Length > 1 && !string.IsNullOrWhiteSpace(multipleGSTNumber[1])) xrLabel88.Text = multipleGSTNumber[1];

            // With masterData true, the GST subreport uses the exchange-rate table as it stands.
            // Otherwise clientB is replaced below by the filtered consignment rows.
            DataTable clientB = dt.Tables["ContractExchangeRateAllListVATUnDisclosedBillNew"];
            List<string> phoneno = new List<string>();
            if (!(bool)masterData.Value)
            {
                cpmmonContractEntities = new List<CpmmonContractEntity>();
                if (ClientList != null) cpmmonContractEntities = ClientList;
                else cpmmonContractEntities = Serialization.Server.Deserialize(File.ReadAllBytes(GetDownloadFile(qertail.Value.ToString()))) as List<CpmmonContractEntity>;

                // Contracts are deduplicated with ListComparer before building the filter, so each
                // compared-equal contract adds one clause.
                var CommonEntity = cpmmonContractEntities.Distinct(new ListComparer()).ToList();
                string strFilter = string.Empty;
                foreach (CpmmonContractEntity common in CommonEntity)
                    strFilter += string.Format(" Or Exchange  = {0}", common.Exchange);

                // Removing the first three characters drops the leading " Or". For Exchange values
                // 5 and 7 the filter becomes "Exchange  = 5 Or Exchange  = 7". With no contracts
                // the filter stays empty, and every row is kept.
                if (strFilter.Length > 3) strFilter = strFilter.Substring(3);
                dt.Tables["ConsignmentMasterVATUnDisclosedBillNew"].DefaultView.RowFilter = strFilter;
                clientB = dt.Tables["ConsignmentMasterVATUnDisclosedBillNew"].DefaultView.ToTable();
                clientB.TableName = "ConsignmentMasterVATUnDisclosedBillNew";
                // The filtered copy replaces the original table under the same name, so later
                // lookups by that name see only the matching rows.
                dt.Tables.Remove(dt.Tables["ConsignmentMasterVATUnDisclosedBillNew"]);
                dt.Tables.Add(clientB);
            }
            //Tracing
            string rptTraceNO = Parameters["tracenoRemarks"].Value.ToString().Trim();
            if (string.IsNullOrWhiteSpace(rptTraceNO)) xrTable5.Visible = false;
            //Tracing
            GSTTable.ReportSource = new ContractExchangeHelper
            {
                DataSource = clientB
            };

            Dictionary<string, string> contractList = new Dictionary<string, string>();
            DataTable seller = new DataTable();

            if (dt.Tables.Contains("SellerHasMYCompanyAddressVATUnDisclosedBillNew"))
                seller = dt.Tables["SellerHasMYCompanyAddressVATUnDisclosedBillNew"];

            if (seller != null && seller.Rows.Count > 0)
            {
                SellerAddress = Convert.ToString(seller.Rows[0]["Address"]);
                // Rows 1 to 3 are read only when the seller table has them.
                if (seller.Rows.Count > 1) SellerFax = Convert.ToString(seller.Rows[1]["Address"]);
                if (seller.Rows.Count > 2) SellerRepresentative = Convert.ToString(seller.Rows[2]["Address"]);
                if (seller.Rows.Count > 3) SellerPerwakilanJualan = Convert.ToString(seller.Rows[3]["Address"]);
            }

            // ContractAmt sums three amounts from the first row only. For example, 100 + 10 + 5
            // gives "115", or "RM 115" when output is B2BINDINM.
            if (clientB != null && clientB.Rows.Count > 0)
            {
                ContractAmt = string.Format("{0}",
                     Convert.ToDouble(clientB.Rows[0]["TotalAmount"]) +
                      Convert.ToDouble(clientB.Rows[0]["RestrationAmount"]) +
                      Convert.ToDouble(clientB.Rows[0]["HandlingAmount"]));

                if (output == "B2BIND" || output == "B2BINDIN")
                {
                    txtCommon2.Text = "Variation";
                    cellCommon2.Text = "Variation";
                }

                if (output == "B2BINDINM") ContractAmt = string.Format("RM {0}",
                     Convert.ToDouble(clientB.Rows[0]["TotalAmount"]) +
                      Convert.ToDouble(clientB.Rows[0]["RestrationAmount"]) +
                      Convert.ToDouble(clientB.Rows[0]["HandlingAmount"]));

                foreach (DataRow row in clientB.Rows)
                {
                    // This runs for every row outside the tax report, so the last row processed
                    // sets CURR2.
                    if (!(Convert.ToInt64(Parameters["IsTaxReport"].Value) == 1)) CURR2.Value = ("RM " + bllBase.String(row.Field<string>("ClientCurrency"), true).ToString());
                    // In this case only the first row contributes, and only two fields, because
                    // the loop breaks after it.
                    if (multipleGSTNumber != null && multipleGSTNumber.Length != 0 && multipleGSTNumber[0] == "ExchangeRate" && output == "B2BIND")
                    {
                        if (!string.IsNullOrWhiteSpace(bllBase.String(row.Field<string>("SellerMLAddress"), true))) phoneno.Add(bllBase.String(row.Field<string>("SellerMLAddress"), true));
                        if (!string.IsNullOrWhiteSpace(bllBase.String(row.Field<string>("SellerFaxNo"), true))) phoneno.Add(bllBase.String(row.Field<string>("SellerFaxNo"), true));
                        break;
                    }
                    else
                    {
                        // Otherwise every row adds up to four non-blank fields.
                        if (!string.IsNullOrWhiteSpace(bllBase.String(row.Field<string>("SellerMLAddress"), true))) phoneno.Add(bllBase.String(row.Field<string>("SellerMLAddress"), true));
                        if (!string.IsNullOrWhiteSpace(bllBase.String(row.Field<string>("SellerFaxNo"), true))) phoneno.Add(bllBase.String(row.Field<string>("SellerFaxNo"), true));
                        if (!string.IsNullOrWhiteSpace(bllBase.String(row.Field<string>("SellerEinvoiceAddress"), true))) phoneno.Add(bllBase.String(row.Field<string>("SellerEinvoiceAddress"), true));
                        if (!string.IsNullOrWhiteSpace(bllBase.String(row.Field<string>("BuyerCompanyName"), true))) phoneno.Add(bllBase.String(row.Field<string>("BuyerCompanyName"), true));
                    }
                }
            }

            // Duplicate lines from different rows collapse to one before the lines are joined with
            // newlines into MLAdd and the mail-merge field.
            phoneno = phoneno.Distinct().ToList();
            MLAdd.Text = string.Join(Environment.NewLine, phoneno.ToArray()); ;
            Mailmergefield = MLAdd.Text;
            GSTTable.Report.DataSource = clientB;


            // The contract list is loaded a second time because its first entry supplies the
            // settlement date. An empty list throws at index 0, and the catch writes the error to a
            // file in the download folder.
            if (!(bool)masterData.Value)
            {
                cpmmonContractEntities = new List<CpmmonContractEntity>();
                if (ClientList != null) cpmmonContractEntities = ClientList;
                else cpmmonContractEntities = Serialization.Server.Deserialize(File.ReadAllBytes(GetDownloadFile(qertail.Value.ToString()))) as List<CpmmonContractEntity>;
                // Only the first entry's SettlementDate is used, formatted as day, short month
                // name and year.
                settlementDate.Value = Convert.ToDateTime(cpmmonContractEntities[0].SettlementDate).ToString("dd MMM yyyy");
                GetSettlementDatasource();
            }
        }
        catch (Exception ex)
        { System.IO.File.WriteAllText(String.Format(@"{0}/{1}.txt", BLL.bllBase.getDownloadPath("", false), (BLL.bllBase.getFileName())), ex.Message); }
    }

    /// <summary>
    /// Handles DataSourceDemanded. No ClientList is passed, so AttachDatasource reads the contracts
    /// from the qertail file when masterData is false.
    /// </summary>
    private void Xrlayout_Render(object sender, EventArgs e)
    {
        AttachDatasource(GetDownloadFile(downloadFileNo.Value.ToString()));
    }

    /// <summary>
    /// Joins fileName onto the download base path and returns the joined path only when its full
    /// form lies inside the base folder. Otherwise it returns null, and any exception also gives
    /// null.
    /// </summary>
    private string GetDownloadFile(string fileName)
    {
        try
        {
            string basePath = bllBase.getDownloadPath("");
            string path = basePath + fileName;
            // This early return only happens when both the base path and the name are blank.
            if (string.IsNullOrWhiteSpace(path)) return path;
            char[] separators = { Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar };
            // An empty base resolves against the current directory.
            string root = Path.GetFullPath(string.IsNullOrEmpty(basePath) ? "." : basePath);
            // A trailing separator is normalised to exactly one. When basePath has no trailing
            // separator, root keeps none, and the check below is a plain prefix match.
            if (string.IsNullOrEmpty(basePath) || basePath.IndexOfAny(separators, basePath.Length - 1) >= 0)
                root = root.TrimEnd(separators) + Path.DirectorySeparatorChar;
            string fullPath = Path.GetFullPath(path);
            // For base "/data/dl/", the name "a.xml" passes. The name "../x.xml" resolves to
            // "/data/x.xml" and gives null. The length test rejects the base folder itself, and
            // the comparison ignores case.
            return fullPath.Length > root.Length && fullPath.StartsWith(root, StringComparison.OrdinalIgnoreCase) ? path : null;
        }
        catch (Exception)
        {
            return null;
        }
    }


    /// <summary>
    /// Exports one PDF per serialized contract file in DataFile, zips the collected files under a
    /// new GUID-based name and returns that name. On failure it logs the message and returns an
    /// empty string.
    /// </summary>
    public string GenerateSinglePDF(List<string> DataFile)
    {
        try
        {
            DataSource = cpmmonContractEntities;
            string destFile = "ConsignmentMasterReportAcknowledgementNew" + Guid.NewGuid().ToString();
            // The render handler is detached so that CreateDocument and ExportToPdf inside the
            // loop do not reload from downloadFileNo. It is re-attached after the zip is built,
            // or in the catch.
            DataSourceDemanded -= Xrlayout_Render;
            foreach (string file in DataFile)
            {
                cpmmonContractEntities = new List<CpmmonContractEntity>();
                cpmmonContractEntities = Serialization.Server.Deserialize(File.ReadAllBytes(file)) as List<CpmmonContractEntity>;
                // An empty list throws here, and control jumps to the catch, which skips the zip.
                settlementDate.Value = Convert.ToDateTime(cpmmonContractEntities[0].SettlementDate).ToString("dd MMM yyyy");
                DataSource = cpmmonContractEntities;

                // In this branch the PDF is rendered to a temporary file, but its path is never
                // added to reportFile, so it is left out of the zip.
                if (output == "B2BIND" || exportSingleDocument)
                {
                    CreateDocument();

                    string tempPDf = "Temp" + Guid.NewGuid().ToString();

                    tempPDf = string.Format(@"{0}ACKReport/PDF/{1}.pdf", AppDomain.CurrentDomain.BaseDirectory, tempPDf);

                    if (!File.Exists(tempPDf))
                        ExportToPdf(tempPDf);
                    ReleaseDocument();

                }
                else
                {
                    // This name is new on every pass, so each file is exported to its own path.
                    string singlePDfFile = string.Format(@"{0}ACKReport/PDF/{1}.pdf", AppDomain.CurrentDomain.BaseDirectory, destFile + Guid.NewGuid().ToString());

                    if (!File.Exists(singlePDfFile))
                        ExportToPdf(singlePDfFile);

                    reportFile.Add(singlePDfFile);
                    // Two entries are added for each file: the exported PDF and the path returned
                    // by CompressPDF.
                    reportFile.Add(CompressPDF());
                }
                // Clearing the pages and the contract list keeps one file's content from carrying
                // into the next pass.
                Pages.Clear();
                cpmmonContractEntities = null;
            }

            // resultFile receives every entry collected in reportFile, and the zip is built from
            // resultFile.
            resultFile.AddRange(reportFile);

            Compressor.createZip(destFile, resultFile.ToArray());

            DataSourceDemanded += Xrlayout_Render;
            return destFile;
        }
        catch (Exception ex)
        {
            // Removing before adding leaves exactly one subscription, whether or not the handler
            // was detached when the exception occurred.
            DataSourceDemanded -= Xrlayout_Render;
            DataSourceDemanded += Xrlayout_Render;
            // The message is appended to the log without a line break, so successive entries run
            // together.
            File.AppendAllText(string.Format($@"{string.Format($"{AppDomain.CurrentDomain.BaseDirectory}Report/LOG/log.txt")}"), $"Exception : {ex.Message}");
            return "";
        }

    }
    #endregion
}
