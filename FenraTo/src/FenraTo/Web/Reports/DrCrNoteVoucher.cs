/*
 * Fills a debit/credit note voucher report from a DataTable, and the handlers share per-group
 * counters. The table is either passed in or read from an XML file chosen by a report parameter.
 * When the data source is first demanded, the report sets up remarks, the logo, title texts chosen
 * by voucher name, and grouping. Only after that does it bind the table. During printing, a group
 * header resets a row counter and a running amount total. Row-level handlers then increment the
 * counter, choose whether tax or penalty is shown, and add each printed amount into the group
 * subtotal and its amount-in-words label.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using FenraTo.Web.Reports;
using BLL;
using System.Data;
using System.IO;
using System.Web;
using BLL;
using System.Runtime.Remoting.Contexts;

using System.Web.Services.Description;
using Model;


namespace FenraTo.Web.Reports
{
    public partial class DrCrNoteVoucher: SolvoRa.Report.ReportBase
    {
        /// <summary>
        /// Starts as a fresh instance, but both constructors replace it: from the application user
        /// store or from the caller.
        /// </summary>
        Model.modUser objUser = new Model.modUser();
        /// <summary>
        /// Report data; the data-source handler replaces it with a new table whenever
        /// prmDataFileName is non-blank, so a table passed to the constructor is then discarded.
        /// </summary>
        public DataTable moRpt;
        private MemoryStream logo = null;
        string orgName = string.Empty;
        string FinancialYr = string.Empty;
        string sRptSize = string.Empty;
        /// <summary>
        /// Rows counted in the current group; reset in mGroupHeader_BeforePrint and incremented in
        /// moHeader_BeforePrint.
        /// </summary>
        int totCount = 0;
        /// <summary>
        /// Running sum of printed txtTax amounts for the current group; reset with totCount and
        /// shown in txtSubTot and lblAmtWords.
        /// </summary>
        double totSaleDR = 0;
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.GroupHeaderBand mGroupHeader;
        internal DevExpress.XtraReports.UI.XRPageInfo lblDtTm;
        internal DevExpress.XtraReports.UI.XRLabel lblDtTmCaption;
        internal DevExpress.XtraReports.UI.XRLabel lblRunDate;
        internal DevExpress.XtraReports.UI.XRPageInfo lblRunTime;
        internal DevExpress.XtraReports.UI.XRPageInfo pageInfoPageNo;
        internal DevExpress.XtraReports.UI.XRLabel lblPageNo;
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        private DevExpress.XtraReports.Parameters.Parameter prmFirmName;
        private DevExpress.XtraReports.Parameters.Parameter prmDataFileName;
        private DevExpress.XtraReports.Parameters.Parameter prmFromDate;
        private DevExpress.XtraReports.Parameters.Parameter prmToDate;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel21;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel22;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel23;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel24;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel25;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel26;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel27;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel28;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel29;
        private DevExpress.XtraReports.UI.CalculatedField calculatedField1;
        private DevExpress.XtraReports.UI.CalculatedField calculatedField2;
        private DevExpress.XtraReports.UI.CalculatedField calculatedField3;
        private DevExpress.XtraReports.UI.CalculatedField calculatedField4;
        private DevExpress.XtraReports.Parameters.Parameter prmVchName;
        private DevExpress.XtraReports.Parameters.Parameter prmReportTitle;
        internal DevExpress.XtraReports.UI.XRLabel lblRptTitle;
        internal DevExpress.XtraReports.UI.XRLabel lblRptSubTitle;
        internal DevExpress.XtraReports.UI.XRLabel txtPrevTax;
        private DevExpress.XtraReports.UI.GroupHeaderBand xrGroupFields;
        private DevExpress.XtraReports.UI.XRLabel lblTaxHead;
        private DevExpress.XtraReports.UI.XRLabel xrLabel30;
        private DevExpress.XtraReports.UI.XRLabel xrLabel31;
        private DevExpress.XtraReports.UI.XRLabel xrLabel32;
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell txtCount;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
        private DevExpress.XtraReports.UI.XRTableCell txtTax;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
        private DevExpress.XtraReports.UI.XRTable xrTable2;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell lblAmtWords;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell6;
        private DevExpress.XtraReports.UI.XRTableCell txtSubTot;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel33;
        private DevExpress.XtraReports.UI.XRLabel xrLabel34;
        private DevExpress.XtraReports.UI.XRLabel xrLabel35;
        private DevExpress.XtraReports.UI.XRTable xrTable3;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell9;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell10;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell11;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell12;
        private DevExpress.XtraReports.UI.XRTable xrTable4;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell13;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell14;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell15;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell16;
        private DevExpress.XtraReports.UI.XRTable xrTable5;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell17;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell18;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell19;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell20;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel36;
        internal DevExpress.XtraReports.UI.XRLabel lblCheckReplacement;
        private DevExpress.XtraReports.UI.XRPictureBox pictureBoxLogo;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel37;
        private DevExpress.XtraReports.UI.XRLabel xrLabel38;
        private DevExpress.XtraReports.Parameters.Parameter prmUserName;
        private DevExpress.XtraReports.Parameters.Parameter prmFilter;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel39;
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
        private DevExpress.XtraReports.Parameters.Parameter rptRemarks;
        private DevExpress.XtraReports.UI.XRRichText txtRemarks;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel1;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel2;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel12;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel3;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel4;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel5;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel6;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel7;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel8;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel9;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel20;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel13;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel17;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel19;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel18;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel10;

        /// <summary>
        /// InitializeComponent must run first because ApplyRunDate touches the designer-created
        /// labels.
        /// </summary>
        public DrCrNoteVoucher()
            : base()
        {
            InitializeComponent();            
            objUser = FenraTo.Web.AppUser.GetUserObj();
            ApplyRunDate();
            DataSourceDemanded += DrCrNoteVoucher_DataSourceDemanded;
        }

        /// <summary>
        /// Takes the user and data from the caller instead of the application user store;
        /// ApplyRunDate is not called here, so run date/time label visibility stays as designed.
        /// </summary>
        public DrCrNoteVoucher(DataTable moRpt, string path, MemoryStream logo, Model.modUser CurrentUser)
            : base()
        {
            InitializeComponent();
            objUser = CurrentUser;
            this.logo = logo;
            this.moRpt = moRpt;
            this.FinancialYr = CurrentUser.FinancialYear;
            DataSourceDemanded += DrCrNoteVoucher_DataSourceDemanded;
        }
        void ApplyRunDate()
        {
            // Chained assignment sets both the caption and the value control from the same user
            // flag.
            lblRunDate.Visible = lblRunTime.Visible = objUser.ShowRunDate;
            lblDtTmCaption.Visible = lblDtTm.Visible = objUser.ShowRunTime;
        }
        /// <summary>
        /// Order matters: remarks, data loading, logo and titles are set up before grouping, and
        /// DataSource is assigned last. Any exception skips all remaining steps, including the
        /// DataSource assignment.
        /// </summary>
        void DrCrNoteVoucher_DataSourceDemanded(object sender, EventArgs e)
        {
            try
            {
                // Unsubscribing on first entry makes the setup run once; a second run would append
                // the group fields again through AddRange.
                DataSourceDemanded -= DrCrNoteVoucher_DataSourceDemanded;
                // The remarks rich-text control is only made visible when the rptRemarks parameter
                // has non-blank text.
                if (!string.IsNullOrWhiteSpace(Convert.ToString(this.rptRemarks.Value)))
                {
                    txtRemarks.Visible = true;
                    txtRemarks.Text = Convert.ToString(this.rptRemarks.Value);
                }
                // Overwrites any financial year set by the constructor with the current user's
                // value.
                FinancialYr = objUser.FinancialYear;

                // A null parameter value throws here and ends the handler through the catch.
                if ((prmDataFileName.Value).ToString().Trim() != "")
                {
                    moRpt = new DataTable();
                    // If the file resolves outside the download folder, the path is null and moRpt
                    // stays an empty new table.
                    string dataFilePath = ResolveDataFilePath(BLL.bllBase.getDownloadPath("", false), (prmDataFileName.Value).ToString());
                    if (dataFilePath != null)
                    {
                        System.Data.XmlReadMode mode = moRpt.ReadXml(dataFilePath);
                    }
                }
                // To Show logo
                string strLogo1 = ExtensionMethods.HelperMethods.ClientLogoUrl(objUser.FirmNumber);
                // Keeps the designer image when no client logo URL is returned; stretch sizing is
                // applied either way.
                if (!string.IsNullOrWhiteSpace(strLogo1))
                this.pictureBoxLogo.ImageUrl = strLogo1;
                pictureBoxLogo.Sizing = DevExpress.XtraPrinting
                    .ImageSizeMode.StretchImage;

                // The voucher name parameter picks the title texts below; names that match none of
                // the branches keep the designer texts.
                orgName = this.Parameters["prmVchName"].Value.ToString().Trim();
                if (orgName == "Property Tax Direct Debit Direction Form")
                {
                    // For the matching firm number, or when the user's myCondition flag is set,
                    // the cheque-replacement note replaces the financial year line.
                    if (objUser.FirmNumber == "7" || objUser.myCondition)
                    {
                        lblRptTitle.Text = "For Property Tax";
                        lblCheckReplacement.Text = "(Not Valid for Cheque Replacement)";
                    }
                    else
                    {
                        lblRptTitle.Text = "For Property Tax";
                        lblCheckReplacement.Text = "Financial Year " + FinancialYr;
                    }
                }
                // These two checks are separate ifs. The if at the next check also opens the
                // else-if chain for the remaining names, so at most one of those later branches
                // applies.
                if (orgName == "Waste Water Tax Direct Debit Direction Form")
                {
                    lblRptTitle.Text = "For Property Tax";
                    lblCheckReplacement.Text = "Financial Year " + FinancialYr;
                }
                if (orgName == "Professional Tax Direct Debit Direction Form")
                {
                    lblRptTitle.Text = "For Property Tax";
                    lblCheckReplacement.Text = "Financial Year " + FinancialYr;
                }
                else if (orgName == "Monthly Sale Direct Debit Direction Form")
                {
                    lblRptTitle.Text = "For Advance Payment";
                    // Appends FinancialYr directly after a fixed literal with no separator.
                    lblCheckReplacement.Text = "2023-2024" + FinancialYr;
                }
                else if (orgName == "electricity Direct Debit Direction Form")
                {
                    lblRptTitle.Text = "For electricity";
                    lblCheckReplacement.Text = "2023-2024" + FinancialYr;
                }
                else if (orgName == "Fee Direct Debit Direction Form")
                {
                    lblRptTitle.Text = "For Collection Fee";
                    lblCheckReplacement.Text = "2023-2024" + FinancialYr;
                }
                // Property Tax vouchers group on both voucher number and name; all others group on
                // voucher number only. The grouping is defined before the table is bound.
                if (orgName == "Property Tax Direct Debit Direction Form") xrGroupFields.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] { new DevExpress.XtraReports.UI.GroupField("vchnumber"), new DevExpress.XtraReports.UI.GroupField("vchname") }); else xrGroupFields.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] { new DevExpress.XtraReports.UI.GroupField("vchnumber") }); DataSource = this.moRpt;
            }
            catch (Exception)
            {

            }

        }
        public void ExportPdf(string FileName)
        {
            this.ExportToPdf(FileName);
        }

        /// <summary>
        /// Returns the full path only when it stays inside the base folder, else null. For example,
        /// base "C:\dl\" with "a.xml" gives "C:\dl\a.xml", while "..\x.xml" gives "C:\x.xml", which
        /// is rejected.
        /// </summary>
        private static string ResolveDataFilePath(string basePath, string fileName)
        {
            string prefix = basePath ?? string.Empty;
            // Appending "_" before taking the directory name makes a trailing separator count.
            // "C:\dl\" gives root "C:\dl", but "C:\dl" without a separator gives root "C:\".
            string root = Path.GetDirectoryName(Path.GetFullPath(prefix + "_"));
            // The separator is added so "C:\dl" does not also match a sibling such as
            // "C:\dl2\...".
            if (!root.EndsWith(Path.DirectorySeparatorChar.ToString()))
                root += Path.DirectorySeparatorChar;
            // The file name is concatenated, not combined, so a base without a trailing separator
            // joins straight onto the name.
            string fullPath = Path.GetFullPath(prefix + fileName);
            // The comparison ignores case, so differences in letter case alone do not reject a
            // path.
            return fullPath.StartsWith(root, StringComparison.OrdinalIgnoreCase) ? fullPath : null;
        }

        #region Report_Events

        #region moHeader_BeforePrint
        /// <summary>
        /// Increments totCount each time the wired band prints. The count restarts from 1 in each
        /// group because mGroupHeader_BeforePrint zeroes it.
        /// </summary>
        private void moHeader_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            #region
            try
            {
                totCount++;
                // Width 5 right-aligns with no decimals, so 3 prints as "    3".
                txtCount.Text = string.Format("{0,5:N0}", totCount);
            }
            catch (Exception)
            {
            }
            #endregion
        }
        #endregion


        #region GetCurrentRowNo_BeforePrint
        /// <summary>
        /// Picks which amount txtTax shows for the current row. A zero tax amount binds the penalty
        /// column, and a zero penalty amount binds the tax column. When both are zero the second
        /// check wins, giving "Tax Amount". When neither is zero, the binding from an earlier row
        /// or the designer stays.
        /// </summary>
        private void GetCurrentRowNo_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            #region
            try
            {
                // A DBNull or non-numeric value throws here, so the row keeps the previous heading
                // and binding.
                double TaxAmt = Convert.ToDouble(base.GetCurrentColumnValue("taxbalancecramt"));
                double PenaltyAmt = Convert.ToDouble(base.GetCurrentColumnValue("taxpenaltybalancecramt"));
                if (TaxAmt == 0)
                {
                    txtPrevTax.Text = "-";
                    lblTaxHead.Text = "Penalty Amount";
                    // Bindings are replaced on each row that takes this branch.
                    txtTax.DataBindings.Clear();
                    txtTax.DataBindings.AddRange(
                         new DevExpress.XtraReports.UI.XRBinding[] {
                                new DevExpress.XtraReports.UI.XRBinding("Text", null, "taxpenaltybalancecramt", "{0:0.00}")});
                }
                if (PenaltyAmt == 0)
                {
                    txtPrevTax.Text = "-";
                    lblTaxHead.Text = "Tax Amount";
                    txtTax.DataBindings.Clear();
                    txtTax.DataBindings.AddRange(
                          new DevExpress.XtraReports.UI.XRBinding[] {
                                new DevExpress.XtraReports.UI.XRBinding("Text", null, "taxbalancecramt", "{0:0.00}")});
                }
            }
            catch (Exception)
            {
            }
            #endregion
        }
        #endregion

        #region txtAmt_BeforePrint
        /// <summary>
        /// Adds the printed txtTax value into the group total. It relies on the "{0:0.00}" binding
        /// format producing parseable text.
        /// </summary>
        private void txtAmt_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            #region
            try
            {
                // Blank text counts as zero instead of failing the conversion.
                txtTax.Text = !string.IsNullOrWhiteSpace(txtTax.Text.Trim()) ? txtTax.Text : "0";
                double Amt = Convert.ToDouble(txtTax.Text);
                // Example: rows 100.50 and 200 give 300.5, shown as "300.50" and in words; a parse
                // failure leaves the total unchanged.
                totSaleDR += Amt;

              txtSubTot.Text = string.Format("{0,5:N2}", totSaleDR);
                lblAmtWords.Text = "In Words Rs. : " + BLL.MyReportExtn.GetNoInWords(totSaleDR);
            }
            catch (Exception)
            {
            }
            #endregion
        }
        #endregion

        #region mGroupHeader_BeforePrint
        /// <summary>
        /// Must print before the group's rows so the count and subtotal cover one group only.
        /// </summary>
        private void mGroupHeader_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            #region
            try
            {
                totCount = 0;
                totSaleDR = 0;
            }
            catch (Exception)
            {
            }
            #endregion
        }
        #endregion


        #region xrLabel17_BeforePrint
        /// <summary>
        /// Writes xrLabel12 from this row's utility name and month. A month of 0 prints an empty
        /// month, so "X" with month 0 gives "X For Month Of ", and month 4 gives "X For Month Of
        /// 4".
        /// </summary>
        private void xrLabel17_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            #region
            try
            {
                // A null utilitymonth throws on ToString, leaving xrLabel12 unchanged for this
                // row.
                double UtilityMonth = Convert.ToDouble(base.GetCurrentColumnValue("utilitymonth").ToString());
                string sUtilityMonth = UtilityMonth.ToString().Trim() == "0" ? "" : UtilityMonth.ToString().Trim();
                xrLabel12.Text = base.GetCurrentColumnValue("utilityname").ToString() + " " + "For Month Of " + sUtilityMonth;
            }
            catch (Exception)
            {
            }
            #endregion
        }
        #endregion

        #region xrLabel13_BeforePrint
        private void xrLabel13_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            #region
            try
            {
                // Copies the current row's vchname into xrLabel20; a null value throws and leaves
                // the label unchanged.
                xrLabel20.Text = System.Convert.ToString(base.GetCurrentColumnValue("vchname").ToString());
            }
            catch (Exception)
            {
            }
            #endregion
        }
        #endregion

        #region xrLabel19_BeforePrint
        private void xrLabel19_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Copies the current row's vchnumber into xrLabel18; a null value is handled the
                // same way as in the vchname handler.
                xrLabel18.Text = System.Convert.ToString(base.GetCurrentColumnValue("vchnumber").ToString());
            }
            catch (Exception)
            {
            }
        }
        #endregion

        #endregion
    }
}
