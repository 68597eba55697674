/*
 * Builds a DevExpress client break-up report from a DataSet that is either passed to the
 * constructor or loaded from an XML file named by the cJsonPath parameter. Both constructors pick
 * up the current user, and the report attaches IXVATOClientBreakUpDerv_DataSourceDemanded as its
 * data source handler. That handler loads the data when a file name is given, places the firm
 * logo, fills the header, adds grouping on client_code and other fields, and binds the main report
 * and its detail band. Two BeforePrint handlers share the lnGrandTotal field:
 * xrLabel81_BeforePrint sets it to zero, and xrLabel87_BeforePrint adds each row's amount and
 * writes the running total into a table cell.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using DevExpress.XtraReports.UI;

using SolvoRa.Report;
using BLL;
using DevExpress.XtraPrinting;
namespace FenraTo.Web.Reports
{
    public partial class IXVATOClientBreakUpDerv : ReportBase
    {
        #region Variables

        /// <summary>
        /// Running sum of the row amounts added in xrLabel87_BeforePrint; it is reset only by
        /// xrLabel81_BeforePrint.
        /// </summary>
        double lnGrandTotal = 0.00;
        /// <summary>
        /// Report data. It is set by the second constructor or replaced in the DataSourceDemanded
        /// handler, and it must contain an "oclientheader" table with at least one row and an
        /// "oclientdetail" table.
        /// </summary>
        public DataSet moRpt;
        private MemoryStream ioLogo = null;
        private Model.modUser moUser = new Model.modUser();
        string lcLogoPath = string.Empty;
        string lcFinancialYear = string.Empty;
        string lcHeaderName = string.Empty;
        #endregion Variables

        #region Controls

        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private GroupHeaderBand groupHeaderBand3;
        internal XRPageInfo xrPageInfo1;
        internal XRLabel lblRunTime;
        internal XRLabel lblRunDate;
        internal XRPageInfo xrPageInfo2;
        internal XRPageInfo xrPageInfo3;
        internal XRLabel xrLabel2;
        private XRLine xrLine1;
        private DevExpress.XtraReports.Parameters.Parameter parameter1;
        private XRLabel xrLabel3;
        internal XRLabel xrLabel4;
        private XRPanel xrPanel1;
        internal XRLabel xrLabel12;
        private DevExpress.XtraReports.Parameters.Parameter parameter2;
        private DevExpress.XtraReports.Parameters.Parameter parameter3;
        private DevExpress.XtraReports.Parameters.Parameter parameter4;
        private DevExpress.XtraReports.Parameters.Parameter parameter5;
        private XRLabel xrLabel5;
        internal XRLabel xrLabel6;
        private XRLabel xrLabel7;
        private DevExpress.XtraReports.Parameters.Parameter cJsonPath;
        private DevExpress.XtraReports.Parameters.Parameter parameter6;
        private DevExpress.XtraReports.Parameters.Parameter parameter7;
        internal XRLabel xrLabel8;
        internal XRLabel xrLabel9;
        internal XRLabel xrLabel10;
        internal XRLabel xrLabel11;
        internal XRLabel xrLabel13;
        internal XRLabel xrLabel14;
        internal XRLabel xrLabel15;
        internal XRLabel xrLabel16;
        internal XRLabel xrLabel17;
        internal XRLabel xrLabel18;
        internal XRLabel xrLabel19;
        internal XRLabel xrLabel20;
        internal XRLabel xrLabel21;
        internal XRLabel xrLabel22;
        private XRLabel xrLabel23;
        private XRLabel xrLabel24;
        private XRLabel xrLabel25;
        private XRLabel xrLabel26;
        public XRLabel xrLabel43;
        internal XRLabel xrLabel27;
        public XRLabel xrLabel45;
        internal XRLabel xrLabel28;
        internal XRLabel xrLabel29;
        public XRLabel xrLabel51;
        private XRLabel xrLabel30;
        private XRLabel xrLabel31;
        private XRLabel xrLabel32;
        private XRLabel xrLabel33;
        private CalculatedField calculatedField1;
        private CalculatedField calculatedField2;
        private CalculatedField calculatedField3;
        private CalculatedField calculatedField4;
        private GroupFooterBand groupFooterBand1;
        private DetailReportBand detailReportBand2;
        private DetailBand detailBand2;
        private GroupHeaderBand groupHeaderBand4;
        private GroupHeaderBand groupHeaderBand5;
        private XRLabel xrLabel34;
        private XRLabel xrLabel35;
        private XRLabel xrLabel36;
        private XRLabel xrLabel37;
        internal XRLabel xrLabel38;
        private XRLabel xrLabel39;
        private XRLabel xrLabel40;
        internal XRLabel xrLabel41;
        private GroupHeaderBand groupHeaderBand1;
        internal XRLabel xrLabel42;
        internal XRLabel xrLabel44;
        internal XRLabel xrLabel46;
        internal XRLabel xrLabel47;
        internal XRLabel xrLabel48;
        internal XRLabel xrLabel49;
        internal XRLabel xrLabel50;
        internal XRLabel xrLabel52;
        private XRTable xrTable1;
        private XRTableRow xrTableRow1;
        private XRTableCell xrTableCell1;
        private XRTableCell xrTableCell2;
        private XRTableCell xrTableCell3;
        private XRTableCell xrTableCell4;
        private XRTableCell xrTableCell5;
        private XRTableCell xrTableCell6;
        private XRTableCell xrTableCell7;
        private XRTableCell xrTableCell8;
        private XRTable xrTable2;
        private XRTableRow xrTableRow2;
        private XRTableCell xrTableCell9;
        private XRTableCell xrTableCell10;
        private XRTableCell xrTableCell11;
        private XRTableCell xrTableCell12;
        private XRTableCell xrTableCell13;
        private XRTableCell xrTableCell14;
        private XRTableCell xrTableCell15;
        private XRTableCell xrTableCell16;
        private XRTableCell xrTableCell17;
        private XRTableCell xrTableCell18;
        private XRTableCell xrTableCell19;
        private XRTableCell xrTableCell20;
        private XRTableCell xrTableCell21;
        private GroupFooterBand groupFooterBand2;
        private XRTable xrTable3;
        private XRTableRow xrTableRow3;
        private XRTableCell xrTableCell22;
        private XRTableCell xrTableCell23;
        private XRTableCell xrTableCell24;
        private XRTableCell xrTableCell25;
        private XRTableCell xrTableCell26;
        private XRTableCell xrTableCell27;
        private XRTableCell xrTableCell28;
        private XRTableCell xrTableCell29;
        private XRTableCell xrTableCell30;
        private XRTableCell xrTableCell31;
        private DevExpress.XtraReports.Parameters.Parameter parameter8;
        private DevExpress.XtraReports.Parameters.Parameter parameter9;
        private XRLabel xrLabel54;
        private XRLabel xrLabel55;
        private XRLabel xrLabel53;
        internal XRLabel xrLabel56;
        internal XRPageInfo xrPageInfo4;
        internal XRLabel xrLabel57;
        private CalculatedField calculatedField5;
        private CalculatedField calculatedField6;
        internal XRLabel xrLabel58;
        internal XRLabel xrLabel59;
        private DevExpress.XtraReports.Parameters.Parameter parameter10;
        private XRPictureBox xrPictureBox1;
        internal XRLabel xrLabel60;
        private XRLabel xrLabel61;
        private XRLabel xrLabel62;
        private XRTableCell xrTableCell32;
        private XRTableCell xrTableCell33;
        private XRControlStyle xrControlStyle1;
        private XRControlStyle xrControlStyle2;
        private XRControlStyle xrControlStyle3;
        private XRControlStyle xrControlStyle4;
        private XRControlStyle xrControlStyle5;
        private XRControlStyle xrControlStyle6;
        private XRControlStyle xrControlStyle7;
        private XRControlStyle xrControlStyle8;
        private XRControlStyle xrControlStyle9;
        private XRControlStyle xrControlStyle10;
        private XRLine xrLine2;
        private System.ComponentModel.IContainer components = null;
        #endregion Controls

        #region Constructor
        /// <summary>
        /// Parameterless constructor: takes the financial year from the current user object and
        /// applies that user's run date and time visibility settings.
        /// </summary>
        public IXVATOClientBreakUpDerv()
        {

            InitializeComponent();

            // The user is fetched after InitializeComponent because SetReportSettings writes to
            // designer-created controls.
            moUser = AppUser.GetUserObj();
            lcFinancialYear = moUser.FinancialYear;
            SetReportSettings();
            DataSourceDemanded += new EventHandler<EventArgs>(IXVATOClientBreakUpDerv_DataSourceDemanded);
        }


        /// <summary>
        /// Constructor for callers that already hold the data: it stores the DataSet and the
        /// financial year as given. It does not call SetReportSettings, so the run date and time
        /// labels keep their designer visibility.
        /// </summary>
        public IXVATOClientBreakUpDerv(DataSet moRpt, string path, MemoryStream logo, string tcFinancialYear)
        {
            InitializeComponent();
            moUser = AppUser.GetUserObj();
            ioLogo = logo;

            this.moRpt = moRpt;
            lcFinancialYear = tcFinancialYear;
            DataSourceDemanded += new EventHandler<EventArgs>(IXVATOClientBreakUpDerv_DataSourceDemanded);

        }

        /// <summary>
        /// Each flag controls a pair of controls, a page-info field and its caption label, so both
        /// are shown or hidden together.
        /// </summary>
        private void SetReportSettings()
        {
            xrPageInfo2.Visible = lblRunDate.Visible = moUser.ShowRunDate;
            xrPageInfo1.Visible = lblRunTime.Visible = moUser.ShowRunTime;
        }

        /// <summary>
        /// Runs when the report needs data. Any later code that reads moRpt depends on the steps
        /// here having completed first.
        /// </summary>
        void IXVATOClientBreakUpDerv_DataSourceDemanded(object sender, EventArgs e)
        {

            // A non-blank cJsonPath replaces any DataSet passed to the constructor with the file
            // contents. When it is blank, moRpt must already have been supplied through the second
            // constructor.
            if (cJsonPath.Value.ToString().Trim() != string.Empty)
            {
                moRpt = new DataSet();
                // The file name goes through GetDownloadFilePath, which throws
                // UnauthorizedAccessException if the resolved path falls outside the download
                // folder.
                XmlReadMode loMde = moRpt.ReadXml(GetDownloadFilePath(BLL.bllBase.getDownloadPath(string.Empty), cJsonPath.Value.ToString()));
            }

            //Read Logo url
            string lcLogo = ExtensionMethods.HelperMethods.ClientLogoUrl(moUser.FirmNumber);

            // If the firm has no logo URL, the picture box keeps its designer settings.
            if (!string.IsNullOrWhiteSpace(lcLogo))
            {
                xrPictureBox1.ImageUrl = lcLogo;
                // FirmNumber is a string, so the enum constant is converted to its integer value
                // and then to text before the comparison. The matching firm gets a wider logo
                // area.
                if (moUser.FirmNumber == Convert.ToInt32(Model.Constants.FirmNames.LanreRel).ToString())
                {
                    xrPictureBox1.LocationFloat = new DevExpress.Utils.PointFloat(624.7122F, 38.70831F);
                    xrPictureBox1.SizeF = new System.Drawing.SizeF(181.29F, 52F);
                    xrPictureBox1.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
                }
                else
                {
                    xrPictureBox1.LocationFloat = new DevExpress.Utils.PointFloat(725.7122F, 38.70831F);
                    xrPictureBox1.SizeF = new System.Drawing.SizeF(80.68372F, 42.5F);
                    xrPictureBox1.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
                }
            }



            // Only the first header row is read for the client name.
            lcHeaderName = moRpt.Tables["oclientheader"].Rows[0]["client_name"].ToString().Trim();
            xrLabel53.Text = lcHeaderName;

            xrLabel12.Text = "Financial Year :" + lcFinancialYear;

            // With lGroupReport false, groupFooterBand1 does not force a new page after each
            // group. With it true, the band keeps its designer page-break setting.
            if (Convert.ToBoolean(Parameters["lGroupReport"].Value) == false)
            {
                groupFooterBand1.PageBreak = PageBreak.None;
            }


            // Three group headers split on client_code alone. groupHeaderBand1 nests six fields,
            // so it starts a new group whenever any of them changes, for example when due_date
            // changes within the same folder.
            groupHeaderBand3.GroupFields.AddRange(new GroupField[] { new GroupField("client_code") });
            groupHeaderBand4.GroupFields.AddRange(new GroupField[] { new GroupField("client_code") });
            groupHeaderBand5.GroupFields.AddRange(new GroupField[] { new GroupField("client_code") });
            groupHeaderBand1.GroupFields.AddRange(new GroupField[] {
                                                                        new GroupField("client_code"), 
                                                                        new GroupField("TypeWise"),
                                                                        new GroupField("groupwise"),
                                                                        new GroupField("SubGroupwise"),
                                                                        new GroupField("folderseq"),
                                                                        new GroupField("due_date")
            });


            DataSource = moRpt;

            // The detail report band reads rows from the "oclientdetail" table of the same
            // DataSet.
            detailReportBand2.DataMember = "oclientdetail";
            detailReportBand2.DataSource = moRpt;
        }



        /// <summary>
        /// Resolves tcName against tcBase and requires the result to lie under the root. An empty
        /// base uses the current directory. For example, base "C:\dl\" and name "a.xml" give root
        /// "C:\dl\" and file "C:\dl\a.xml", which is accepted, while name "..\a.xml" resolves to
        /// "C:\a.xml", which is rejected.
        /// </summary>
        private static string GetDownloadFilePath(string tcBase, string tcName)
        {
            string lcRoot = Path.GetFullPath(string.IsNullOrEmpty(tcBase) ? "." : tcBase);
            // A trailing separator is added to the root when the base ended with one or was empty.
            // Without it, a sibling folder such as "C:\dl2" could pass the prefix test against
            // "C:\dl".
            if ((string.IsNullOrEmpty(tcBase) || tcBase.EndsWith("\\") || tcBase.EndsWith("/"))
                && !lcRoot.EndsWith(Path.DirectorySeparatorChar.ToString()))
            {
                lcRoot += Path.DirectorySeparatorChar;
            }

            string lcFile = Path.GetFullPath((tcBase ?? string.Empty) + tcName);
            // A path equal to the root itself, as with an empty name, fails the length check. The
            // comparison ignores case.
            if (lcFile.Length <= lcRoot.Length || !lcFile.StartsWith(lcRoot, StringComparison.OrdinalIgnoreCase))
            {
                throw new UnauthorizedAccessException("The requested file is outside the download folder.");
            }
            return lcFile;
        }

        /// <summary>
        /// Writes the rendered report to the given file as PDF.
        /// </summary>
        public void ExportPdf(String FileName)
        {
            this.ExportToPdf(FileName);
        }
        #endregion Constructor



        #region ClientTotalPrice
        /// <summary>
        /// Runs for each printed row. Depending on the code in xrTableCell15, it clears one pair of
        /// amount cells, copies the remaining amount into xrTableCell7, adds xrTableCell33 to it,
        /// and adds the result to the running total.
        /// </summary>
        private void xrLabel87_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            string lcCode = xrTableCell15.Text.Trim();
            // The test requires a non-blank code of more than three characters before the first
            // three characters, upper-cased, are compared.
            bool llPrefixMatch = !string.IsNullOrWhiteSpace(lcCode) && lcCode.Length > 3 && lcCode.Substring(0, 3).ToUpper() == "";

            if (llPrefixMatch)
            {
                xrTableCell6.Text = string.Empty;
                xrTableCell8.Text = string.Empty;
                // In this branch the amount comes from xrTableCell5. In the else branch it comes
                // from xrTableCell8.
                xrTableCell7.Text = xrTableCell5.Text.Trim() == "" ? string.Empty : xrTableCell5.Text;
            }
            else
            {
                xrTableCell4.Text = string.Empty;
                xrTableCell5.Text = string.Empty;
                xrTableCell7.Text = xrTableCell8.Text.Trim() == "" ? string.Empty : xrTableCell8.Text;
            }

            double lnExtra = Convert.ToDouble(xrTableCell33.Text.Trim() == string.Empty ? "" + xrTableCell33.Text : xrTableCell33.Text);
            // If xrTableCell7 is blank, it takes the extra amount alone. For example, xrTableCell8
            // "100" and xrTableCell33 "5" give xrTableCell7 "105".
            xrTableCell7.Text = (xrTableCell7.Text.Trim() == "" ? lnExtra : Convert.ToDouble(xrTableCell7.Text) + lnExtra).ToString();

            double lnAmount = Convert.ToDouble(xrTableCell7.Text.Trim() == string.Empty ? "" + xrTableCell7.Text : xrTableCell7.Text);
            // Continuing that example, a total of 200 becomes 305. The total keeps full precision,
            // and only the displayed value passed to the format call is rounded.
            lnGrandTotal += lnAmount;
            xrTableCell31.Text = string.Format("", Math.Round(lnGrandTotal));
        }

        /// <summary>
        /// Sets the running total back to zero, so amounts counted before this handler runs are not
        /// carried into the totals printed after it.
        /// </summary>
        private void xrLabel81_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {

            lnGrandTotal = 0.00;

        }
        #endregion ClientTotalPrice

        /// <summary>
        /// Standard designer disposal: the component container is released before the base report
        /// is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
