/*
 * Builds the data for a cost-basis report and configures its layout just before the report
 * renders, from report parameters that name an option type, a file extension and a file name. Rows
 * come from a serialized list in the download folder if one exists, otherwise from an XML file
 * that is converted by the business layer. The option type, mostly Transaction versus the others,
 * decides field bindings, grouping, captions and label parameters. PathInFolder keeps every built
 * path inside its folder, and an optional PDF export and zip run at the end. Any failure is
 * written to an error file rather than thrown.
 */
using System;
using System.IO;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraRichEdit;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraPrinting;
using System.Collections.Generic;

namespace FenraTo.Report.QueryData.ClientwiseDetails.GlobalReports.NetPosition {
    /// <summary>
    /// Summary description for CashSegmentCostBasis.
    /// </summary>
    public partial class CashSegmentCostBasis : SolvoRa.Report.ReportBase {

        /// <summary>
        /// Runs when the report asks for its data, and leaves the row list as DataSource. It also
        /// adds bindings and a group field, and only the export path re-attaches it afterwards.
        /// </summary>
        private void CashSegmentCostBasis_DataSourceDemanded(object sender, EventArgs e) {
            try {
                DataSet dsReport = new DataSet();
                // The logo is replaced only when a non-blank URL comes back, so a blank one keeps
                // the picture box's existing image.
                string logoUrl = ExtensionMethods.HelperMethods.ClientLogoUrl(_currentUser.FirmNumber);
                if (!string.IsNullOrWhiteSpace(logoUrl)) {
                    logoPictureBox.ImageUrl = logoUrl;
                }

                #region "Param value"
                string[] paramValue = CustomeParameter.Value.ToString().Split(',');
                string tcFileName1 = tcFileName.Value.ToString();
                string JsonFileURLs = BLL.bllBase.getDownloadPath("", false) + "/" + System.Convert.ToString(tcFileName1) + ".json";
                // The cached file name is download path + option type + "_" + extension + file
                // name, with no separator added; for example, type "Interest", extension "A" and
                // name "B" give "<download path>Interest_AB". The null-conditional calls turn a
                // missing type or extension into an empty piece, and PathInFolder throws if the
                // result resolves outside the download folder.
                string FileNamepath = PathInFolder(BLL.bllBase.getDownloadPath("", false), String.Format(@"{0}{1}{2}{3}{4}", BLL.bllBase.getDownloadPath("", false) , tcOptionType.Value?.ToString(),"_",tcFileExt.Value?.ToString(), tcFileName.Value));
                List<Model.CashSegmentCostPriceSC> SCCashSegmentCostPriceSC = new List<Model.CashSegmentCostPriceSC>();
                // A serialized list at that path is used as is and skips the XML reading and
                // conversion below.
                if (File.Exists(FileNamepath)) {
                    SCCashSegmentCostPriceSC = (List<Model.CashSegmentCostPriceSC>)Serialization.Server
                                   .Deserialize(File.ReadAllBytes(FileNamepath)); 
                } else { 
                DataTable dtReportData = new DataTable();
                // The first XML candidate is the same name with ".xml" added. If that file is
                // absent, the plain download path + tcFileName is read instead, and that is
                // checked by PathInFolder too.
                string DocuruFileNamepath = PathInFolder(BLL.bllBase.getDownloadPath("", false), String.Format(@"{0}{1}{2}{3}{4}.xml", BLL.bllBase.getDownloadPath("", false) ,tcOptionType.Value?.ToString(),"_", tcFileExt.Value?.ToString(), tcFileName.Value));
                if (!File.Exists(DocuruFileNamepath))
                    DocuruFileNamepath = PathInFolder(BLL.bllBase.getDownloadPath("", false), String.Format(@"{0}{1}", BLL.bllBase.getDownloadPath("", false), tcFileName1));
                XmlReadMode xlreadmode = dtReportData.ReadXml(DocuruFileNamepath);
                // Unlike the path building above, the option type is dereferenced directly here,
                // so a null value throws and ends in the catch block. Only the Dividends data gets
                // its Unit, TradeDate and DateOne columns renamed, and each rename is guarded so
                // an absent column is skipped rather than throwing.
                if (tcOptionType.Value.ToString() == "Dividends") { 
                if (dtReportData.Columns.Contains("Unit"))
                    dtReportData.Columns["Unit"].ColumnName = "Quantity";
                if (dtReportData.Columns.Contains("TradeDate"))
                    dtReportData.Columns["TradeDate"].ColumnName = "TransactionDate";
                if (dtReportData.Columns.Contains("DateOne"))
                    dtReportData.Columns["DateOne"].ColumnName = "ExDate";
                }
                // The renamed table goes to the business layer with the current user, which
                // returns the row list bound below.
                SCCashSegmentCostPriceSC = new BLL.bllCashSegmentCumulative(_currentUser).FillCashSegmentCostPrice(dtReportData);
                }
                // Only these three firm numbers can show xrFundCaption, and
                // only for the Interest and Transaction views. c5ec88f829d83ac7df080b60fed976e2b
                // is never hidden here.
                if (_currentUser.FirmNumber == "F00801002" || _currentUser.FirmNumber == "F00801007" || _currentUser.FirmNumber == "F00859021") {
                    if (tcOptionType.Value.ToString() == "Interest" || tcOptionType.Value.ToString() == "Transaction") {
                        this.c5ec88f829d83ac7df080b60fed976e2b.Visible = true;
                        this.xrFundCaption.Visible = true;
                    }
                    else {
                        this.xrFundCaption.Visible = false;
                    }
                }
                else
                {
                    this.xrFundCaption.Visible = false;
                }
                // The format string shows positives with thousands separators and up to eight
                // decimals, negatives in parentheses, and zero as a blank. For example, 1234.5
                // gives "1,234.5", -1234.5 gives "(1,234.5)" and 0 gives " ". Option types other
                // than these three add none of these bindings.
                if (tcOptionType.Value.ToString() == "Interest" || tcOptionType.Value.ToString() == "Dividends" || tcOptionType.Value.ToString() == "Transaction")
                {
                    this.cc14486ac6cd390815e0f21c23899ddf1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding("Text", null, "OpeningCost", "{0:#,##0.########;(#,##0.########); }")});
                    this.c53fc7c9e6e6e073807bf294b12aff9ae.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding("Text", null, "FundDescription", "{0:#,##0.########;(#,##0.########); }")});
                    this.cd885907bbcb911ea90345e55202cc1f4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding("Text", null, "Quantity", "{0:#,##0.########;(#,##0.########); }")});
                }
                // Transaction groups rows by TransactionType. Every other type groups by
                // ReportingEntity and binds the same four controls to the fields in swapped order,
                // so each control shows a different field depending on the branch.
                if (tcOptionType.Value.ToString() == "Transaction")
                {
                    this.Parameters["pDateLable"].Value = "Transaction Date";
                    this.Parameters["pExDateLable"].Value = "ExDate";
                    // pShowExDate is the string "false" here and for every type except Dividends,
                    // which gets "Payment Date" instead.
                    this.Parameters["pShowExDate"].Value = "false";
                    this.Parameters["pCCY"].Value = "ExDate";
                    this.cc868f79ab1c0cc18dc902a1a9386d5c8.GroupFields.Add(new GroupField("TransactionType"));
                    this.ce5c0e08dcbcdf8d8056a6594365eba5e.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                    new DevExpress.XtraReports.UI.XRBinding("Text", null, "ReportingEntity")});
                    this.c2e041d4a9b3e939207a542d6d2cfe9b5.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                    new DevExpress.XtraReports.UI.XRBinding("Text", null, "FundDescription")});
                    this.cccca19f8fc21bec22a30192d03182978.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                    new DevExpress.XtraReports.UI.XRBinding("Text", null, "TransactionType")});
                    this.cb3fef57e95f40bf810a2fde4ba8a1bf2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                    new DevExpress.XtraReports.UI.XRBinding("Text", null, "Borrower")});
                    // Transaction puts "Trade Date" in xrDateCaption and "Ex Date" in the second
                    // caption; the else branch writes the same two texts the other way round.
                    this.xrDateCaption.Text = "Trade Date";
                    this.xrDateCaption.WordWrap = false;
                    this.xrDateCaption.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    this.c3f23be85acb69a327ebd3f61649338b2.Text = "Ex Date";
                    this.c3f23be85acb69a327ebd3f61649338b2.WordWrap = false;
                    this.c3f23be85acb69a327ebd3f61649338b2.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    this.cb3fef57e95f40bf810a2fde4ba8a1bf2.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    this.cccca19f8fc21bec22a30192d03182978.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                }
                else
                {
                    // In this branch only Interest gets "Trade Date"/"Ex Date" labels; Dividends
                    // and any other type get "Transaction Date"/"ExDate".
                    if (tcOptionType.Value.ToString() == "Interest")
                    {
                        this.Parameters["pDateLable"].Value = "Trade Date";
                        this.Parameters["pExDateLable"].Value = "Ex Date";
                    }
                    else
                    {
                        this.Parameters["pDateLable"].Value = "Transaction Date";
                        this.Parameters["pExDateLable"].Value = "ExDate";
                    }
                    if (tcOptionType.Value.ToString() == "Dividends")
                    {
                        this.Parameters["pShowExDate"].Value = "Payment Date";
                        this.Parameters["pCCY"].Value = "Pay CCY";
                        this.xrPaymentDateCaption.Text = "Payment Date";
                    }
                    else
                    {
                        this.Parameters["pShowExDate"].Value = "false";
                        this.Parameters["pCCY"].Value = "CCY";
                    }
                    // Grouping and bindings are added on every run of this handler rather than
                    // replaced.
                    this.cc868f79ab1c0cc18dc902a1a9386d5c8.GroupFields.Add(new GroupField("ReportingEntity"));
                    this.ce5c0e08dcbcdf8d8056a6594365eba5e.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                    new DevExpress.XtraReports.UI.XRBinding("Text", null, "TransactionType")});
                    this.c2e041d4a9b3e939207a542d6d2cfe9b5.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                    new DevExpress.XtraReports.UI.XRBinding("Text", null, "Borrower")});
                    this.cccca19f8fc21bec22a30192d03182978.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                    new DevExpress.XtraReports.UI.XRBinding("Text", null, "ReportingEntity")});
                    this.cb3fef57e95f40bf810a2fde4ba8a1bf2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                    new DevExpress.XtraReports.UI.XRBinding("Text", null, "FundDescription")});
                    this.xrDateCaption.Text = "Ex Date";
                    this.xrDateCaption.WordWrap = false;
                    this.xrDateCaption.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    this.c3f23be85acb69a327ebd3f61649338b2.Text = "Trade Date";
                    this.c3f23be85acb69a327ebd3f61649338b2.WordWrap = false;
                    this.c3f23be85acb69a327ebd3f61649338b2.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    this.cb3fef57e95f40bf810a2fde4ba8a1bf2.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    this.cccca19f8fc21bec22a30192d03182978.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                }
                // The handler is detached before the data source is set. Any DataSourceDemanded
                // raised while it is detached, such as during ExportToPdf below, does not re-enter
                // this method. Without export it stays detached.
                this.DataSourceDemanded -= new System.EventHandler<System.EventArgs>(this.CashSegmentCostBasis_DataSourceDemanded);
                this.DataSource = SCCashSegmentCostPriceSC;
                    // Export runs only when pExport equals the string "Y" exactly; the comparison
                    // is case-sensitive.
                    if (this.Parameters["pExport"].Value.Equals("Y"))
                    {
                        // The PDF path uses the application base directory, not the download
                        // folder, with the same type_extension+name pattern, and PathInFolder
                        // checks it against that directory.
                        string exportFileURLs = PathInFolder(AppDomain.CurrentDomain.BaseDirectory, String.Format(@"{0}{1}_{2}{3}", AppDomain.CurrentDomain.BaseDirectory, tcOptionType.Value, tcFileExt.Value, tcFileName.Value));
                        this.ExportToPdf(exportFileURLs, null);
                        // The zip name is the PDF's file name without its last extension, with any
                        // "_Transaction" shortened to "_Trans".
                        String OzipFileName = System.IO.Path.GetFileNameWithoutExtension(exportFileURLs).Replace("_Transaction", "_Trans");
                        Model.clsZipFile zipFile = BLL.Compressor.createZip(OzipFileName, new String[] { exportFileURLs });
                        this.DataSourceDemanded += new System.EventHandler<System.EventArgs>(this.CashSegmentCostBasis_DataSourceDemanded);
                    }
                #endregion

            }
            catch (Exception ex) {
                // Errors, including PathInFolder's ArgumentException, are not rethrown. The file
                // written is named by getFileName in the download folder and holds the extension
                // and quoted message; for example, extension "A" gives: A file Error,"Invalid
                // report file name."
                File.WriteAllText(String.Format(@"{0}{1}", BLL.bllBase.getDownloadPath("", false), BLL.bllBase.getFileName()), String.Format(@"{0} file Error,""{1}""", tcFileExt.Value, ex.Message));
            }
        }

        /// <summary>
        /// Returns path unchanged if its full form lies under baseFolder, compared
        /// case-insensitively; otherwise it throws.
        /// </summary>
        private static string PathInFolder(string baseFolder, string path) {
            // Appending "_" before taking the directory name makes a trailing separator count. For
            // example, "C:\Dl\" becomes "C:\Dl\_", whose directory is "C:\Dl". A null baseFolder
            // becomes "_", resolved against the current directory.
            string root = Path.GetDirectoryName(Path.GetFullPath((baseFolder ?? "") + "_"));
            // Adding the separator stops a sibling such as "C:\Dl2\x" from passing as a prefix
            // match of "C:\Dl".
            if (!root.EndsWith(Path.DirectorySeparatorChar.ToString()))
                root += Path.DirectorySeparatorChar;
            if (!Path.GetFullPath(path).StartsWith(root, StringComparison.OrdinalIgnoreCase))
                throw new ArgumentException("Invalid report file name.");
            return path;
        }

        /// <summary>
        /// Disposes the designer's components container, if any, before the base report.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
