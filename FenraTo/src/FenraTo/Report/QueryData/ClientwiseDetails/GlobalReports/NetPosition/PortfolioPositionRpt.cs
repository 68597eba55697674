/*
 * Renders a DevExpress report from a table that was saved earlier as an XML file in the download
 * folder. The constructors read the current user and set up the run-date and run-time controls.
 * They also hook xtraReport1_DataSourceDemanded, which does the real work when the report asks for
 * data. That handler loads the table and chooses one of two header layouts from tcOptionType. It
 * groups rows by ProductCode and binds the group labels. When tcReportType is "PDF", it also
 * writes the report to a PDF file. Any exception in the handler is written to a text file in the
 * download folder instead of being rethrown.
 */
using DevExpress.XtraReports.UI;
using System;
using System.Data;
using System.IO;
using System.Web.UI;
using System.Collections.Generic;

namespace FenraTo.Report.QueryData.ClientwiseDetails.GlobalReports.NetPosition
{


    public partial class PortfolioPositionRpt : DevExpress.XtraReports.UI.XtraReport
    {
        private DevExpress.XtraReports.Parameters.Parameter parameter1;
        private DevExpress.XtraReports.Parameters.Parameter parameter2;
        private DevExpress.XtraReports.Parameters.Parameter parameter3;
        private DevExpress.XtraReports.Parameters.Parameter parameter4;
        private DevExpress.XtraReports.Parameters.Parameter parameter5;
        /// <summary>
        /// Public so the caller can fill it before the report runs. Its value is split on commas
        /// when the data is demanded.
        /// </summary>
        public DevExpress.XtraReports.Parameters.Parameter CustomeParameter;
        private DevExpress.XtraReports.Parameters.Parameter parameter6;
        private DevExpress.XtraReports.Parameters.Parameter parameter7;
        private DevExpress.XtraReports.Parameters.Parameter parameter8;
        public DevExpress.XtraReports.Parameters.Parameter CompanyAdd1;
        public DevExpress.XtraReports.Parameters.Parameter CompanyAdd2;
        /// <summary>
        /// Used twice: as the prefix of the XML input file name and as the base name of the
        /// exported PDF. In both cases it must not contain a directory part, or RequireFileName
        /// throws.
        /// </summary>
        public DevExpress.XtraReports.Parameters.Parameter tcFileName;
        public DevExpress.XtraReports.Parameters.Parameter tcFileExt;
        public DevExpress.XtraReports.Parameters.Parameter pcCompanyName;
        public DevExpress.XtraReports.Parameters.Parameter lcFinancialYear;
        /// <summary>
        /// The handler compares this with "Xml" and "Pdf" exactly, including case. Any other value,
        /// such as "xml", selects the strategy layout.
        /// </summary>
        public DevExpress.XtraReports.Parameters.Parameter tcOptionType;
        public DevExpress.XtraReports.Parameters.Parameter tdFromdate;
        public DevExpress.XtraReports.Parameters.Parameter tdTodate;
        public DevExpress.XtraReports.Parameters.Parameter tcExchange;
        public DevExpress.XtraReports.Parameters.Parameter tcBookType;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader2;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
        internal DevExpress.XtraReports.UI.XRPageInfo xrRunDateTime;
        internal DevExpress.XtraReports.UI.XRLabel xrRunDateTimeLabel;
        internal DevExpress.XtraReports.UI.XRLabel xrRunTimeLabel;
        internal DevExpress.XtraReports.UI.XRPageInfo xrRunTime;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox1;
        internal DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel5;
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel6;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel7;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel9;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel11;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel12;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel13;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel14;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel15;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel16;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel17;
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel8;
        private DevExpress.XtraReports.UI.XRLabel xrLabel10;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel23;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel25;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel24;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel2;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel18;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel19;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel20;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel21;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel22;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel26;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel27;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel28;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel29;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel30;
        private DevExpress.XtraReports.UI.XRPanel xrPanel1;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel31;
        private DevExpress.XtraReports.UI.XRLine xrLine2;
        private DevExpress.XtraReports.UI.XRLine xrLine3;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel32;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel33;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel34;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel35;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel36;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel37;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel38;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel39;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel40;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel41;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel42;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel43;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader3;
        private DevExpress.XtraReports.UI.XRLabel xrLabel44;
        private DevExpress.XtraReports.UI.XRLabel xrLabel45;
        private DevExpress.XtraReports.UI.XRLabel xrLabel46;
        private DevExpress.XtraReports.UI.XRLabel xrLabel47;
        private DevExpress.XtraReports.UI.XRLabel xrLabel48;
        private DevExpress.XtraReports.UI.XRLabel xrLabel49;
        private DevExpress.XtraReports.UI.XRLabel xrLabel50;
        private DevExpress.XtraReports.UI.XRLabel xrLabel51;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRTable xrTable2;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
        /// <summary>
        /// Compared with "PDF" in upper case. This is separate from tcOptionType, which uses "Pdf".
        /// </summary>
        public DevExpress.XtraReports.Parameters.Parameter tcReportType;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel52;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel53;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle1;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle2;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle3;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle4;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle5;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle6;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle7;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle8;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle9;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle10;
        /// <summary>
        /// Holds the company details string passed to the second constructor. It stays empty when
        /// the parameterless constructor is used.
        /// </summary>
        string CompanyDetail = "";
        /// <summary>
        /// The default instance is replaced by Web.AppUser.GetUserObj() in both constructors before
        /// anything reads it.
        /// </summary>
        Model.modUser objUser = new Model.modUser();
        private System.ComponentModel.IContainer components = null;

        public PortfolioPositionRpt()
        {
            // InitializeComponent must run first, because the steps below reference controls it
            // creates.
            InitializeComponent();
            // The user must be loaded before HideShowReportCriteria, which reads its ShowRunDate
            // and ShowRunTime flags.
            objUser = Web.AppUser.GetUserObj();
            DataSourceDemanded += xtraReport1_DataSourceDemanded;
            HideShowReportCriteria();
        }

        /// <summary>
        /// Accepts a print settings object and a logo stream as well. Of these arguments, only
        /// loCompanyDetails is kept, in CompanyDetail.
        /// </summary>
        public PortfolioPositionRpt(Model.PrintRunDateTime objPrint, MemoryStream logo, string loCompanyDetails)
        {
            InitializeComponent();
            objUser = Web.AppUser.GetUserObj();
            HideShowReportCriteria();
            CompanyDetail = loCompanyDetails;
            DataSourceDemanded += xtraReport1_DataSourceDemanded;

        }

        /// <summary>
        /// Each flag controls both the value control and its caption label, so a caption is never
        /// shown without its value.
        /// </summary>
        void HideShowReportCriteria()
        {
            xrRunDateTime.Visible = xrRunDateTimeLabel.Visible = objUser.ShowRunDate;
            xrRunTime.Visible = xrRunTimeLabel.Visible = objUser.ShowRunTime;
        }

        /// <summary>
        /// Runs when the report needs its data source, for example before preview or export. It
        /// must set DataSource, grouping and bindings before the report renders.
        /// </summary>
        void xtraReport1_DataSourceDemanded(object sender, EventArgs e)
        {
            try
            {
                DataSet ds = new DataSet();

                // The logo URL is looked up from the user's firm number. It is assigned only when
                // it is not blank, so otherwise the picture box keeps its designer image.
                string url = ExtensionMethods.HelperMethods.ClientLogoUrl(objUser.FirmNumber);
                if (!string.IsNullOrWhiteSpace(url))
                    xrPictureBox1.ImageUrl = url;


                // Fails with an exception if CustomeParameter.Value is null. That exception lands
                // in the catch block below.
                string[] companielist = CustomeParameter.Value.ToString().Split(',');
                // For tcFileName "abc" the file name becomes "abcTempDataXml.xml". A value like
                // "x/abc" throws here, before any file is read.
                string fileName = RequireFileName(tcFileName.Value + "TempDataXml.xml");
                DataTable dtPrint = new DataTable();
                // The folder and file name are joined directly with no separator added. The folder
                // string must therefore end with one, or the read fails and falls to the catch
                // block.
                dtPrint.ReadXml(BLL.bllBase.getDownloadPath("") + fileName);
                // The table is renamed after reading, so it carries this name whatever name the
                // XML held.
                dtPrint.TableName = "C4plStrategy";
                DataSource = dtPrint;

                // The Xml and Pdf options show the report and folder names with product name
                // columns. Every other option shows strategy code and name columns.
                if (tcOptionType.Value.ToString() == "Xml" || tcOptionType.Value.ToString() == "Pdf")
                {
                    // These parameters are looked up by name in the report's Parameters
                    // collection. A name that is not registered there would throw.
                    Parameters["cbFundParam"].Value = "VisualAndText";
                    Parameters["CompanyAdd1"].Value = "NA";
                    Parameters["CompanyAdd2"].Value = "NA";
                    Parameters["pcCompanyName"].Value = "Report";

                    #region Grouping

                    // The group header is keyed on ProductCode. Consecutive rows with the same
                    // code share one header showing that code and a name.
                    DevExpress.XtraReports.UI.GroupField clientCodegrp = new DevExpress.XtraReports.UI.GroupField("ProductCode");
                    this.GroupHeader2.GroupFields.Add(clientCodegrp);
                    xrLabel24.DataBindings.AddRange(new[]
                        {
                            new XRBinding("Text", null, "ReportName")
                        });
                    xrLabel2.DataBindings.AddRange(new[]
                        {
                            new XRBinding("Text", null, "FolderName")
                        });
                    xrLabel23.DataBindings.AddRange(new[]
                        {
                            new XRBinding("Text", null, "ProductCode")
                        });
                    xrLabel25.DataBindings.AddRange(new[]
                        {
                            new XRBinding("Text", null, "ProductName")
                        });
                    // Header captions are set as literal text here, not bound to data. The two
                    // branches differ only in these captions and in what xrLabel25 shows.
                    xrLabel10.Text = "ProductName";
                    xrLabel10.WordWrap = false;
                    xrLabel10.Font = new System.Drawing.Font("Tahoma", 9, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
                    xrLabel8.Text = "ProductShortName";
                    xrLabel8.WordWrap = false;
                    xrLabel8.Font = new System.Drawing.Font("Tahoma", 9, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
                    xrLabel25.Font = new System.Drawing.Font("Tahoma", 9, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
                    xrLabel23.Font = new System.Drawing.Font("Tahoma", 9, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
                    #endregion
                }
                else
                {
                    // In this layout the parameters carry column names and a "Product" heading
                    // instead of the "NA" placeholders.
                    Parameters["cbFundParam"].Value = "ProductName";
                    Parameters["CompanyAdd1"].Value = "ProductShortName";
                    Parameters["CompanyAdd2"].Value = "NA";
                    Parameters["pcCompanyName"].Value = "Product";

                    // The same ProductCode grouping as the other branch. Only the labels around it
                    // change.
                    DevExpress.XtraReports.UI.GroupField clientCodegrp = new DevExpress.XtraReports.UI.GroupField("ProductCode");
                    this.GroupHeader2.GroupFields.Add(clientCodegrp);

                    xrLabel24.DataBindings.AddRange(new[]
                        {
                            new XRBinding("Text", null, "ReportName")
                        });
                    xrLabel2.DataBindings.AddRange(new[]
                        {
                            new XRBinding("Text", null, "FolderName")
                        });
                    xrLabel23.DataBindings.AddRange(new[]
                        {
                            new XRBinding("Text", null, "ProductCode")
                        });
                    // Here the group header's second label shows FolderName, where the other
                    // branch shows ProductName.
                    xrLabel25.DataBindings.AddRange(new[]
                        {
                            new XRBinding("Text", null, "FolderName")
                        });

                    // Captions for the strategy layout. They are unbound, plain 9 pt regular
                    // Tahoma without wrapping.
                    xrLabel10.Text = "StrategyCode";
                    xrLabel10.WordWrap = false;
                    xrLabel10.Font = new System.Drawing.Font("Tahoma", 9, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
                    xrLabel8.Text = "StrategyName";
                    xrLabel8.WordWrap = false;
                    xrLabel8.Font = new System.Drawing.Font("Tahoma", 9, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
                    // The group header labels are bold so each product group stands out from its
                    // detail rows.
                    xrLabel25.Font = new System.Drawing.Font("Tahoma", 9, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
                    xrLabel23.Font = new System.Drawing.Font("Tahoma", 9, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
                }

                // Value is an object, so Equals is true only when it holds the exact string "PDF".
                // A null Value throws, and the error is logged below.
                if (base.Parameters["tcReportType"].Value.Equals("PDF"))
                {
                    // The PDF name is built as file name, dot, then extension, in that order, and
                    // is checked by RequireFileName so the file lands directly in the application
                    // base directory.
                    string strpath = string.Format(@"{0}{1}", System.AppDomain.CurrentDomain.BaseDirectory, RequireFileName(string.Format("{0}.{1}", tcFileName.Value, tcFileExt.Value)));
                    // ExportToPdf is called inside the data-source event, after DataSource and
                    // grouping are set, so the file contains the loaded rows. For "rep" and "pdf"
                    // it writes "rep.pdf" under the base directory.
                    ExportToPdf(strpath);
                }
            }
            catch (Exception ex)
            {
                // The exception is swallowed and the report carries on with whatever state it has
                // reached. The message goes to a file named by getFileName in the download folder,
                // and WriteAllText replaces any earlier content of that file.
                File.WriteAllText(string.Format("{0}{1}", BLL.bllBase.getDownloadPath(""), BLL.bllBase.getFileName()), string.Format("Error For Blank Print Pdf {0} Method Failed : {1}", tcFileExt.Value, ex.Message));
            }
        }

        /// <summary>
        /// Path.GetFileName returns the text after the last directory separator. "report.pdf" comes
        /// back unchanged and is returned. "dir/report.pdf" gives "report.pdf", which differs from
        /// the input, so an ArgumentException is thrown.
        /// </summary>
        private static string RequireFileName(string name)
        {
            if (name != Path.GetFileName(name))
                throw new ArgumentException("File name must not contain a directory part.");
            return name;
        }

        /// <summary>
        /// Disposes the designer container only on an explicit dispose, not from a finalizer, then
        /// lets the base report release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
