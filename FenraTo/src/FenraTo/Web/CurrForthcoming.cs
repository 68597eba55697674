/*
 * Builds a DevExpress report from an XML file in the download folder. When the report demands
 * data, the handler reads the file named by the first comma-separated item of MasterWC into
 * masterDataSet, adds three computed total columns, renames CstName to DocumentCustomerName and
 * binds the set. ResolveDownloadFile keeps that path inside the download folder. Seven
 * SummaryRowChanged handlers add the numeric text of detail labels into sum1 to sum7, and
 * BeforePrint handlers, the group footer's among them, write those sums into other labels as whole
 * numbers. RC_BeforePrint zeroes the sums, swaps in an empty DataSet and clears the data source
 * and logo for the next load.
 */
using DevExpress.XtraReports.UI;
using System;
using System.Drawing.Printing;
using System.IO;
namespace FenraTo.Web
{
    public partial class CurrForthcoming : SolvoRa.Report.ReportBase
    {
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.GroupHeaderBand ContractGroup;
        private DevExpress.XtraReports.UI.GroupHeaderBand MasterGroup;
        /// <summary>
        /// Its value is read as a comma-separated string and only the first item is used, as a file
        /// name inside the download folder; a value with no comma is used whole.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter MasterWC;
        private DevExpress.XtraReports.Parameters.Parameter ExcelFileName;
        private DevExpress.XtraReports.Parameters.Parameter _FirmIdFrom;
        private DevExpress.XtraReports.Parameters.Parameter _FirmIdTo;
        private DevExpress.XtraReports.Parameters.Parameter _FirmNumberFrom;
        private DevExpress.XtraReports.Parameters.Parameter _FirmNumberTo;
        private DevExpress.XtraReports.Parameters.Parameter _FirmNameFrom;
        private DevExpress.XtraReports.Parameters.Parameter _FirmNameTo;
        private DevExpress.XtraReports.Parameters.Parameter _ClassCodeFrom;
        private DevExpress.XtraReports.Parameters.Parameter _ClassCodeTo;
        private DevExpress.XtraReports.Parameters.Parameter _DateFrom;
        private DevExpress.XtraReports.Parameters.Parameter _DateTo;
        private DevExpress.XtraReports.Parameters.Parameter _LocationFrom;
        private DevExpress.XtraReports.Parameters.Parameter _LocationTo;
        private DevExpress.XtraReports.Parameters.Parameter _SectionFrom;
        private DevExpress.XtraReports.Parameters.Parameter _SectionTo;
        private DevExpress.XtraReports.Parameters.Parameter _ShowDetail;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel30;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel16;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel19;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel20;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel21;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel22;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel23;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel24;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel25;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel26;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel27;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel28;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel29;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel33;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel34;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel35;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel36;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel37;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel38;
        private DevExpress.XtraReports.UI.FormattingRule TotalDetailDim;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel63;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel55;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel56;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel57;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel42;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel43;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel44;
        private XRLine xrLine2;
        private XRLabel xrLabel76;
        private XRLabel xrLabel77;
        private XRLabel xrLabel78;
        private XRLabel xrLabel79;
        private XRLabel xrLabel80;
        private XRLabel xrLabel81;
        private XRLabel xrLabel82;
        private XRLabel xrLabel83;
        private PageHeaderBand PageHeader;
        internal XRPageInfo xrPageInfo2;
        internal XRLabel xrLabel14;
        internal XRPageInfo xrPageInfo1;
        internal XRLabel xrLabel12;
        internal XRPageInfo pageInfoCtrl;
        internal XRLabel cap_Pages;
        internal XRPictureBox xrPictureBox1;
        private XRLine xrLine1;
        internal XRLabel cap_CustomerAndDateRange;
        private XRLabel xrLabel104;
        internal XRLabel xrLabel11;
        internal XRLabel xrLabel7;
        internal XRLabel xrLabel3;
        private XRLine xrLine3;
        private XRLabel xrLabel105;
        internal XRLabel xrLabel6;
        private XRLabel xrLabel106;
        private XRLabel xrLabel107;
        private GroupHeaderBand GroupHeader1;
        internal XRLabel xrLabel45;
        internal XRLabel xrLabel48;
        internal XRLabel xrLabel49;
        internal XRLabel xrLabel46;
        internal XRLabel xrLabel47;
        internal XRLabel xrLabel50;
        internal XRLabel xrLabel51;
        private XRLabel xrLabel58;
        private XRLabel xrLabel59;
        private XRLabel xrLabel60;
        private XRLabel xrLabel61;
        private XRLabel xrLabel62;
        private XRLabel xrLabel64;
        internal XRLabel xrLabel66;
        internal XRLabel xrLabel53;
        internal XRLabel xrLabel54;
        internal XRLabel xrLabel70;
        private XRControlStyle ALData_NL_Right;
        private XRControlStyle ALData_Rpt;
        private XRControlStyle ALData_Rpt_Bold;
        private XRControlStyle ALData_Rpt_Gray;
        private XRControlStyle ALData_Rpt_ReadOnly;
        private XRControlStyle ALData_Rpt_ReadOnly_Bold;
        private XRControlStyle Data_Rpt;
        private XRControlStyle Data_Rpt_Gray;
        private XRControlStyle Data_Rpt_Right;
        private XRControlStyle Data_Rpt_Right_Gray;
        private PageFooterBand PageFooter;
        private XRLine xrLine4;
        /// <summary>
        /// Filled by ReadXml in CurrForthcoming_DataSourceDemanded and replaced by an empty DataSet
        /// in RC_BeforePrint.
        /// </summary>
        private System.Data.DataSet masterDataSet = new System.Data.DataSet();

        /// <summary>
        /// Running totals: sum1 to sum7 collect xrLabel35, xrLabel34, xrLabel26, xrLabel25,
        /// xrLabel66, xrLabel28 and xrLabel27 in that order. The shown code zeroes them only in
        /// RC_BeforePrint, so they keep growing across groups until it runs.
        /// </summary>
        double sum1 = 0;
        double sum2 = 0;
        double sum3 = 0;
        double sum4 = 0;
        double sum5 = 0;
        double sum6 = 0;
        double sum7 = 0;
        private System.ComponentModel.IContainer components = null;
        public CurrForthcoming()
        {
            InitializeComponent();
            // The XML file is read only when the report demands its data source, not during
            // construction.
            this.DataSourceDemanded += CurrForthcoming_DataSourceDemanded;
            // CurrentUser must be set before InitUserDefinedInfo, which reads its ShowRunDate and
            // ShowRunTime flags.
            this.CurrentUser = AppUser.GetUserObj();
            this.InitUserDefinedInfo();
        }

        /// <summary>
        /// Shows the run date and run time according to the user's settings
        /// </summary>
        private void InitUserDefinedInfo()
        {
            xrLabel12.Visible = pageInfoCtrl.Visible = CurrentUser.ShowRunDate;
            cap_Pages.Visible = xrPageInfo2.Visible = CurrentUser.ShowRunTime;
        }

        /// <summary>
        /// Loads the data source from the downloaded XML file and adds the total columns
        /// </summary>
        private void CurrForthcoming_DataSourceDemanded(object sender, EventArgs e)
        {

            // Split always returns at least one item, so param[0] exists; an empty value gives an
            // empty file name, which makes ResolveDownloadFile throw.
            string[] param = MasterWC.Value.ToString().Split(',');

            // ReadXml infers the schema from the file, and the code below expects a table named
            // Table holding every column the expressions and the rename refer to.
            masterDataSet.ReadXml(ResolveDownloadFile(param[0]));

            System.Data.DataTable dataTable = masterDataSet.Tables["Table"];
            // Columns.Add throws DuplicateNameException if the table already has a Total column,
            // so this relies on masterDataSet holding no earlier load; RC_BeforePrint is the code
            // that replaces it.
            System.Data.DataColumn column2 = dataTable.Columns.Add("Total", typeof(decimal));
            // Len returns the length of a string in DataColumn expressions. With Pkg_Class '0',
            // Pkg_Contr 0, Sold 'AB' and empty Hold and Dep, the first case gives 2, the next two
            // give 0 and the fourth adds 2+0+0, so this part is 4 before the six Contr and Mtg
            // columns are added. With Pkg_Contr 5, the first three cases give 0 and the fourth
            // gives 5.
            dataTable.Columns["Total"].Expression = "(Case When Pkg_Class = '0' and Pkg_Contr = 0 Then Len(Sold) else 0 end) + (Case When Pkg_Class = '1' and Pkg_Contr = 0 Then Len(Hold) else 0 end) + (Case When Pkg_Class = '2' and Pkg_Contr = 0 Then Len(Dep) else 0 end) + (Case When Pkg_Contr=0 Then ((Case When Len(Sold) <> 0 Then Len(Sold) else 0 end) + (Case When Len(Hold) <> 0 Then Len(Hold) else 0 end) + (Case When Len(Dep) <> 0 Then Len(Dep) else 0 end)) Else Pkg_Contr end )" +
                                            "+ ContrSold + ContrHold + ContrDep + MtgSold + MtgHold + MtgDep ";

            System.Data.DataColumn column3 = dataTable.Columns.Add("Total_Amt", typeof(decimal));
            dataTable.Columns["Total_Amt"].Expression = "Sold_Amt + Hold_Amt + Dep_Amt + ContrSold_Amt + ContrHold_Amt + ContrDep_Amt + MtgSold_Amt + MtgHold_Amt + MtgDep_Amt";

            System.Data.DataColumn column4 = dataTable.Columns.Add("Total_ContrAmt", typeof(decimal));
            dataTable.Columns["Total_ContrAmt"].Expression = "ContrSold_Amt + ContrHold_Amt + ContrDep_Amt";

            // The logo is replaced only when the helper returns a non-blank URL; otherwise the
            // picture keeps its current ImageUrl.
            if (CurrentUser != null)
            {
                string _templateLogoUrl = ExtensionMethods.HelperMethods.ClientLogoUrl(CurrentUser.FirmNumber);
                if (!string.IsNullOrWhiteSpace(_templateLogoUrl))
                    this.xrPictureBox1.ImageUrl = _templateLogoUrl;
            }

            // The rename comes after the expressions, which do not refer to CstName, and before
            // binding, so the bound data exposes the name only as DocumentCustomerName.
            masterDataSet.Tables["Table"].Columns["CstName"].ColumnName = "DocumentCustomerName";
            this.DataSource = masterDataSet;

        }

        /// <summary>
        /// Returns the full path of a file inside the download folder
        /// </summary>
        private static string ResolveDownloadFile(string fileName)
        {
            // A null download path counts as empty, and an empty base resolves against the current
            // directory.
            string basePath = BLL.bllBase.getDownloadPath() ?? string.Empty;
            string baseFull = Path.GetFullPath(basePath.Length == 0 ? "." : basePath);
            // The trailing separator makes the prefix check below match whole folder names: C:\dl\
            // is not a prefix of C:\dl2\a.xml, while C:\dl would be. GetFullPath(".") returns no
            // trailing separator, so the empty case needs one added.
            if ((basePath.Length == 0 || basePath.EndsWith(Path.DirectorySeparatorChar.ToString()) || basePath.EndsWith(Path.AltDirectorySeparatorChar.ToString()))
                && !baseFull.EndsWith(Path.DirectorySeparatorChar.ToString()))
                baseFull += Path.DirectorySeparatorChar;
            // The name is appended to the raw base path, and GetFullPath collapses any ..
            // segments, so the check below sees the real target.
            string fullPath = Path.GetFullPath(basePath + fileName);
            // With base C:\dl\, a.xml resolves to C:\dl\a.xml and passes; ..\x.xml resolves to
            // C:\x.xml and fails the prefix test; an empty name resolves to C:\dl\ itself and
            // fails the length test. Case is ignored when comparing.
            if (!fullPath.StartsWith(baseFull, StringComparison.OrdinalIgnoreCase) || fullPath.Length == baseFull.Length)
                throw new ArgumentException("The file name does not refer to a file in the download folder.", "fileName");
            return fullPath;
        }

        private void txtDetailPDF26_SummaryRowChanged(object sender, System.ComponentModel.CancelEventArgs e)
        {

            sum1 += string.IsNullOrWhiteSpace(xrLabel35.Text) ? 0 : Convert.ToDouble(xrLabel35.Text);
        }
        private void txtDetailPDF25_SummaryRowChanged(object sender, System.ComponentModel.CancelEventArgs e)
        {

            sum2 += string.IsNullOrWhiteSpace(xrLabel34.Text) ? 0 : Convert.ToDouble(xrLabel34.Text);
        }
        private void xrLabel44_SummaryRowChanged(object sender, System.ComponentModel.CancelEventArgs e)
        {
            sum3 += string.IsNullOrWhiteSpace(xrLabel26.Text) ? 0 : Convert.ToDouble(xrLabel26.Text);
        }
        private void xrLabel18_SummaryRowChanged(object sender, System.ComponentModel.CancelEventArgs e)
        {

            sum4 += string.IsNullOrWhiteSpace(xrLabel25.Text) ? 0 : Convert.ToDouble(xrLabel25.Text);
        }
        private void xrLabel5_SummaryRowChanged(object sender, System.ComponentModel.CancelEventArgs e)
        {

            sum5 += string.IsNullOrWhiteSpace(xrLabel66.Text) ? 0 : Convert.ToDouble(xrLabel66.Text);
        }
        private void xrLabel54_SummaryRowChanged(object sender, System.ComponentModel.CancelEventArgs e)
        {
            sum6 += string.IsNullOrWhiteSpace(xrLabel28.Text) ? 0 : Convert.ToDouble(xrLabel28.Text);
        }
        private void xrLabel72_SummaryRowChanged(object sender, System.ComponentModel.CancelEventArgs e)
        {
            sum7 += string.IsNullOrWhiteSpace(xrLabel27.Text) ? 0 : Convert.ToDouble(xrLabel27.Text);
        }


        /// <summary>
        /// Fills the footer totals from the running sums once a page exists. xrLabel47 gets sum5.
        /// </summary>
        private void GroupFooter1_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The seven labels are made visible and filled only once at least one page exists;
            // otherwise they keep their current visibility and text.
            if (Pages.Count > 0)
            {
                xrLabel47.Visible = true;
                xrLabel50.Visible = true;
                xrLabel51.Visible = true;
                xrLabel46.Visible = true;
                xrLabel45.Visible = true;
                xrLabel48.Visible = true;
                xrLabel49.Visible = true;
                // #,##0 rounds to a whole number and groups thousands with the culture's
                // separator, so 1234567.6 shows as 1,234,568 in a culture that groups with commas.
                xrLabel50.Text = string.Format("{0:#,##0}", sum1);
                xrLabel51.Text = string.Format("{0:#,##0}", sum2);
                xrLabel46.Text = string.Format("{0:#,##0}", sum3);
                xrLabel45.Text = string.Format("{0:#,##0}", sum4);
                xrLabel47.Text = string.Format("{0:#,##0}", sum5);
                xrLabel48.Text = string.Format("{0:#,##0}", sum6);
                xrLabel49.Text = string.Format("{0:#,##0}", sum7);
            }

        }

        /// <summary>
        /// Each of these BeforePrint handlers writes a sum into a label other than the one whose
        /// event it handles, here sum1 into xrLabel43; the text shows the sum as it stands when the
        /// event fires.
        /// </summary>
        private void xrLabel63_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            xrLabel43.Text = string.Format("{0:#,##0}", sum1);
        }

        private void xrLabel56_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            xrLabel44.Text = string.Format("{0:#,##0}", sum2);
        }

        private void xrLabel42_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            xrLabel57.Text = string.Format("{0:#,##0}", sum3);
        }

        /// <summary>
        /// xrLabel63 gets sum4 here, and xrLabel63's own BeforePrint handler writes sum1 into
        /// xrLabel43.
        /// </summary>
        private void xrLabel20_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            xrLabel63.Text = string.Format("{0:#,##0}", sum4);
        }

        private void xrLabel51_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            xrLabel54.Text = string.Format("{0:#,##0}", sum5);
        }

        private void xrLabel70_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            xrLabel55.Text = string.Format("{0:#,##0}", sum6);
        }

        private void xrLabel23_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            xrLabel56.Text = string.Format("{0:#,##0}", sum7);
        }



        private void RC_BeforePrint(object sender, EventArgs e)
        {
            // Zeroing the sums keeps totals from an earlier run out of the next one.
            sum1 = 0;
            sum2 = 0;
            sum3 = 0;
            sum4 = 0;
            sum5 = 0;
            sum6 = 0;
            sum7 = 0;

            // A fresh DataSet is assigned for the next load, since ReadXml is called on
            // this field without a null check.
            masterDataSet = new System.Data.DataSet();
            this.DataSource = null;
            // DataSourceDemanded sets ImageUrl only for a non-blank logo URL, so clearing it here
            // keeps one run's logo from carrying into a run that has none.
            this.xrPictureBox1.ImageUrl = null;
        }

        /// <summary>
        /// Disposes the components container, when there is one, before the base report's own
        /// disposal.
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
