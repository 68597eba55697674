/*
 * Builds a yearly client bill report. When the report asks for data, it reads a DataSet saved as
 * XML under the download folder and turns its tables into bill entries and exchange details. It
 * copies group bill numbers and dates onto matching entries, sums debits, credits and bill
 * balances into a shared accumulator, and binds the bill list as the data source. Rows group by
 * trading account, then by name, segment and bill number, and a page-skip parameter decides
 * whether each share group ends its page. Print-time handlers later fill registration, clearing
 * and jurisdiction labels from the first exchange entry and trim total captions from detail text.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using Model;
using DevExpress.XtraPrinting;

namespace SolvoRa.Report.Report.QueryData.ClientwiseDetails.GlobalReports {
    public partial class BillForTheYear : ReportBase {
        public DataSet moRpt;
        /// <summary>
        /// A value whose text is "SHARE" makes each share-level footer break the page except after
        /// the last one; any other value sets no page break on the grpfrIXVATO footer.
        /// </summary>
        public Parameter tcPageSkip;
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private PageHeaderBand PageHeader;
        private GroupHeaderBand GroupHeader1;
        private GroupFooterBand grpfrClientCode;
        private GroupFooterBand grpfrShare;
        private PageFooterBand PageFooter;
        internal XRLabel xrLabelRunDate;
        internal XRPageInfo xrPageInfoRunDate;
        internal XRLabel xrLabelRunTime;
        internal XRPageInfo xrPageInfoRunTime;
        internal XRLabel xrLabel1;
        internal XRPageInfo xrPageInfo1;
        internal XRLabel xrLabel2;
        internal XRLabel xrLabel3;
        private XRLine xrLine1;
        private XRLabel xrLabel9;
        private XRLabel xrLabel4;
        private XRLabel xrLabel5;
        private XRLabel xrLabel6;
        public XRPictureBox xrCompanyLogo;
        internal XRLabel xrLabel7;
        internal XRLabel xrLabel8;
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
        internal XRLabel xrLabel23;
        internal XRLabel xrLabel127;
        internal XRLabel xrLabel24;
        internal XRLabel xrLabel25;
        internal XRLabel xrLabel26;
        internal XRLabel xrLabel27;
        internal XRLabel xrLabel30;
        internal XRLabel xrLabel31;
        private XRLabel xrLabel32;
        /// <summary>
        /// Its value plus an underscore names the XML file read from the Viewer folder.
        /// </summary>
        private Parameter parFilePrefix;
        private Parameter parameter1;
        private Parameter parameter2;
        private Parameter parameter3;
        private Parameter parameter4;
        private GroupHeaderBand GroupHeaderClientCode;
        private XRTable xrTable1;
        private XRTableRow xrTableRow1;
        private XRTableCell xrTableCell1;
        private XRLabel xrLabel33;
        private XRLabel xrLabel34;
        internal XRLabel lblTradingAccountNo;
        internal XRLabel lblFrom;
        private GroupFooterBand grpfrIXVATO;
        private XRLabel xrLabel35;
        private XRLabel xrLabel100;
        private XRLabel xrLabel36;
        internal XRLabel xrLabel37;
        private XRLabel xrLabel12;
        private XRLabel xrLabel38;
        private XRLabel xrLabel118;
        internal XRLabel xrLabel39;
        internal XRLabel xrLabel40;
        internal XRLabel xrLabel41;
        internal XRLabel xrLabel42;
        private GroupHeaderBand GroupHeaderShare;
        private XRTable xrTable2;
        private XRTableRow xrTableRow2;
        private XRTableCell xrTableCell2;
        private XRTableCell xrTableCell3;
        private XRTableCell xrTableCell4;
        private XRTableCell xrTableCell5;
        private XRTableCell xrTableCell6;
        private XRTableCell xrTableCell7;
        private XRTableCell xrTableCell8;
        private XRLabel xrLabel43;
        private XRLabel lblBillDate;
        private XRLabel xrLabel44;
        private XRLabel lblBillNo;
        private XRLabel xrLabel46;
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
        private XRLabel xrLabel125;
        private XRLabel xrLabel97;
        private XRLabel xrLabel29;
        internal XRLabel labTotPag;
        internal XRLabel xrLabel28;
        internal XRLabel xrLabel232;
        private XRLabel xrLabel98;
        internal XRLabel xrLabel75;
        private string strPrevious = "";
        private int rowIndex = 0;
        /// <summary>
        /// Filled from the second saved table, it becomes the report's DataSource and feeds the
        /// totals; it stays null when the file holds fewer than three tables.
        /// </summary>
        private List<GetClientBill> CGetClientBillList1 = null;
        private List<GetClientBill> CGetClientBillByAccountNo1 = null;
        /// <summary>
        /// Read by the BeforePrint handlers, which take its first entry each time.
        /// </summary>
        private List<GetSebiRegJurisdiction> CGetSebiRegJurisdictionList1 = null;
        private List<GetClientBill> CGetClientBillList2 = null;
        private string strAccountNo = string.Empty;
        private string strBillNo = string.Empty;
        private double dblTotal1 = 0d;
        private double dblTotal2 = 0d;
        private double dblTotal3 = 0d;
        private double dblTotal4 = 0d;
        private double dblTotal5 = 0d;
        private double dblTotal6 = 0d;
        private double dblTotal7 = 0d;
        private double dblTotal8 = 0d;
        private IContainer components = null;

        /// <summary>
        /// InitializeComponent runs first so the controls exist when ReportInitialize sets their
        /// visibility.
        /// </summary>
        public BillForTheYear()
        {
            InitializeComponent();
            ReportInitialize();
        }
        /// <summary>
        /// CurrentUser is assigned before ReportInitialize because SetRunInfoVisibility reads its
        /// run date and run time flags.
        /// </summary>
        public BillForTheYear(modUser CurrentUser)
        {
            InitializeComponent();
            this.CurrentUser = CurrentUser;
            ReportInitialize();
        }
        void ReportInitialize()
        {
            // Data loading waits until the report demands its data source, by which time
            // parameters such as the file prefix and page-skip mode hold their values.
            DataSourceDemanded += OnDataSourceDemanded;
            SetRunInfoVisibility();
        }
        void OnDataSourceDemanded(object sender, EventArgs e)
        {
            #region Custom Report

            // Page total and page count labels are hidden again on every data load.
            xrLabel97.Visible = false;
            xrLabel125.Visible = false;
            xrLabel29.Visible = false;
            xrLabel232.Visible = false;
            xrLabel75.Visible = false;
            xrLabel98.Visible = false;
            xrLabel28.Visible = false;
            labTotPag.Visible = false;

            DataSet Data = new DataSet();
            string prefixFileName = Convert.ToString(parFilePrefix.Value) + "_";
            // With a prefix of "ABC" the file read is the download path followed by "Viewer\ABC_".
            string path = BLL.bllBase.getDownloadPath("", false) + "Viewer\\" + prefixFileName;

            // ReadXml adds one table per table in the file, and the table count decides which of
            // the steps below run.
            Data.ReadXml(path);

            string xrCompanyLogoUrl = ExtensionMethods.HelperMethods.ClientLogoUrl(CurrentUser.FirmNumber);

                if (!string.IsNullOrWhiteSpace(xrCompanyLogoUrl))
                    xrCompanyLogo.ImageUrl = xrCompanyLogoUrl;

                // The ImageUrl is set again here together with placement, which depends on the
                // firm number: one firm gets a 181.29 by 52 box starting further left, others a
                // 155 by about 54 box; both use ZoomImage so the image scales to fit its box.
                if (!string.IsNullOrWhiteSpace(xrCompanyLogoUrl))
                {
                    xrCompanyLogo.ImageUrl = xrCompanyLogoUrl;

                    if (CurrentUser.FirmNumber == "PMS014")
                    {
                        xrCompanyLogo.LocationFloat = new DevExpress.Utils.PointFloat(599.5426F, 55.16668F);
                        xrCompanyLogo.SizeF = new System.Drawing.SizeF(181.29F, 52F);
                        xrCompanyLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
                    }
                    else
                    {
                        xrCompanyLogo.LocationFloat = new DevExpress.Utils.PointFloat(605.934F, 55.16668F);
                        xrCompanyLogo.SizeF = new System.Drawing.SizeF(155F, 54.04167F);
                        xrCompanyLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
                    }
                }
            

            // Setting up the datasource structure ...
            if (Data.Tables.Count >= 3)
            {
                // Accounts Grouping check
                List<GetAccountlists> Accounts1 = new BLL.bllClientBill(CurrentUser).FillAccounts(Data.Tables[0]);
                // Table 1 becomes the bill list, while table 0 becomes an account list and table 2
                // the exchange details.
                CGetClientBillList1 = new BLL.bllClientBill(CurrentUser).FillClientBill(Data.Tables[1], false);
                CGetClientBillByAccountNo1 = CGetClientBillList1.Where(m => IsBillEntry(m)).ToList();

                // Data.Tables[3] is read only when the saved file holds a fourth table.
                if (Data.Tables.Count > 3)
                foreach (DataRow accgrp in Data.Tables[3].Rows)
                {
                    // Each row of table 3 stamps its CYBillNumber and CBillDate onto every entry
                    // BelongsToBillGroup matches; an entry matched by several rows keeps the
                    // values of the last one.
                    CGetClientBillList1.Where(m => BelongsToBillGroup(m, accgrp)).ToList().ForEach(m =>
                    {
                        m.CBillnumber = accgrp["CYBillNumber"].ToString();
                        m.CBillDate = Convert.ToDateTime(accgrp["CBillDate"]);
                    });
                }

                CGetSebiRegJurisdictionList1 = new BLL.bllClientBill(CurrentUser).FillExchangemaster(Data.Tables[2]);
            }

            if (CGetClientBillList1 != null)
            {
                // Keeps one entry per key from GetGroupKey, so Count is the number of distinct
                // groups; for example three entries over two keys give 2.
                List<GetClientBill> CGetClientBillListByAccountNoGrp = CGetClientBillList1.GroupBy(m => GetGroupKey(m)).Select(m => GetFirstOfGroup(m)).ToList();
                // In SHARE mode the client footer repeats on every page and each share footer ends
                // its page, except the last.
                if ((tcPageSkip.Value).ToString() == "SHARE")
                {
                    grpfrClientCode.RepeatEveryPage = true;
                    grpfrShare.PageBreak = PageBreak.AfterBandExceptLastEntry;
                }
                else
                {
                    // With more than one group the client footer is not repeated on every page;
                    // with a single group it repeats on each page.
                    if (CGetClientBillListByAccountNoGrp.Count > 1)
                        grpfrClientCode.RepeatEveryPage = false;
                    else
                        grpfrClientCode.RepeatEveryPage = true;

                    grpfrIXVATO.PageBreak = PageBreak.None;
                }
            }

            // This line runs even when the lists were never filled. A null list, an empty
            // jurisdiction list or a null CIN value leaves the label empty.
            if (String.IsNullOrWhiteSpace(Convert.ToString(CGetSebiRegJurisdictionList1?.FirstOrDefault()?.CCINNUMBER)))
                xrLabel9.Text = string.Empty;
            else
                xrLabel9.Text = "CIN NO." + CGetSebiRegJurisdictionList1.FirstOrDefault().CCINNUMBER.ToString();


            // Accounts Grouping check ....
            CGetClientBillList1?.ForEach(m =>
            {
                // The grand total holder is created on first use but is not changed inside this
                // loop.
                if (CGetClientStatementListGrandTotal == null)
                    CGetClientStatementListGrandTotal = InitializeGrandTotal();

                // The accumulator is built once by InitializeGrouping and then shared by every
                // entry. The branches below are checked in order and only the first match adds.
                // For example, a PIN entry with CDEBITAMT 100 and BillFinalAmount 100 adds 100 to
                // both CDEBITAMT and CMBILLBALAMT, while an RCT entry adds its CREDITAMT to
                // CCREDITAMT.
                if (CGetClientStatementListByAccountNo == null)
                    CGetClientStatementListByAccountNo = InitializeGrouping();

                // Service tax and the listed cess narrations return from the lambda, so these
                // entries also leave CMBILLBALAMT unchanged.
                if (m.CNARRATION.Trim().Contains("Service Tax @") || m.CNARRATION.Trim() == "Cess on Service Tax @2.0%"
                        || m.CNARRATION.Trim() == "Cess on Service Tax @0.5%" || m.CNARRATION.Trim() == "Cess on Service Tax @14.0%")
                    return;
                else if (m.CVOUCHERTYPE == "PIN" || m.CVOUCHERTYPE == "BLT")
                    CGetClientStatementListByAccountNo.CDEBITAMT += Convert.ToDouble(m.CDEBITAMT);
                else if (m.CVOUCHERTYPE == "RCT")
                    CGetClientStatementListByAccountNo.CCREDITAMT += Convert.ToDouble(m.CREDITAMT);
                else if (m.CNARRATION.ToUpper().Contains("BROKERAGE"))
                    CGetClientStatementListByAccountNo.CDEBITAMT += Convert.ToDouble(m.BROKERAGE);
                else if (m.CNARRATION.Trim() == "EXCHANGE CHARGES")
                    CGetClientStatementListByAccountNo.CDEBITAMT += Convert.ToDouble(m.CDEBITAMT);
                else if (m.CNARRATION.Trim() == "SEBI CHARGES")
                    CGetClientStatementListByAccountNo.CDEBITAMT += Convert.ToDouble(m.CDEBITAMT);
                else if (m.CNARRATION.Trim() == "Securities Transaction Tax")
                    CGetClientStatementListByAccountNo.CDEBITAMT += Convert.ToDouble(m.CDEBITAMT);
                else if (m.CNARRATION.Trim() == "BROKER NOTE CHARGES")
                    CGetClientStatementListByAccountNo.CDEBITAMT += Convert.ToDouble(m.CDEBITAMT);
                else if (m.CNARRATION.Trim() == "Stamp Duty Charges")
                    CGetClientStatementListByAccountNo.CDEBITAMT += Convert.ToDouble(m.CDEBITAMT);
                else if (m.BROKERAGE > 0 || m.CNARRATION.Trim() == "Securities Transaction Tax" || m.CNARRATION.Trim() == "GST PAYABLE ON S.TRANS TAX")
                    CGetClientStatementListByAccountNo.CDEBITAMT += Convert.ToDouble(m.CDEBITAMT);

                // Every entry not returned from above reaches this line, including entries that
                // matched no branch.
                CGetClientStatementListByAccountNo.CMBILLBALAMT += Convert.ToDouble(m.BillFinalAmount);
            });


            // Rows group first by trading account, and the share header nests full name, segment
            // code and bill number inside it.
            GroupHeaderClientCode.GroupFields.Add(new DevExpress.XtraReports.UI.GroupField("CTRADING_ACCOUNT_NO"));
            GroupHeaderShare.GroupFields.Add(new DevExpress.XtraReports.UI.GroupField("FULLNAME"));
            GroupHeaderShare.GroupFields.Add(new DevExpress.XtraReports.UI.GroupField("CSEG_CODE"));
            GroupHeaderShare.GroupFields.Add(new DevExpress.XtraReports.UI.GroupField("CBILLNO"));

            lblTradingAccountNo.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "CTRADING_ACCOUNT_NO") });
            lblFrom.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "CFROM") });
            lblBillNo.DataBindings.AddRange((new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "CYBillNumber") }));
            // The bill date is shown as two-digit day and month followed by a four-digit year,
            // separated by slashes.
            lblBillDate.DataBindings.AddRange((new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "CBILLDATE", "{0:dd/MM/yyyy}") }));

            // The group fields and bindings above name GetClientBill columns, and they are
            // evaluated against this list.
            DataSource = CGetClientBillList1;

            #endregion
        }
        void SetRunInfoVisibility()
        {
            // Each chained assignment gives the page info and its caption label the same
            // visibility flag.
            xrPageInfoRunDate.Visible = xrLabelRunDate.Visible = CurrentUser.ShowRunDate;
            xrPageInfoRunTime.Visible = xrLabelRunTime.Visible = CurrentUser.ShowRunTime;
        }
        /// <summary>
        /// Fills the SEBI registration and CDSL clearing number labels from the first exchange
        /// entry whenever the current row has a trading account number.
        /// </summary>
        private void GroupHeaderShare_BeforePrint(object sender, CancelEventArgs e)
        {
            var FirmNo = GetCurrentColumnValue("CTRADING_ACCOUNT_NO");

            if (FirmNo != null)
            {
                xrLabel118.Text = CGetSebiRegJurisdictionList1.FirstOrDefault().CSEBIREGNO.ToString();
                xrLabel12.Text = "CDSL Clearing no. : " + CGetSebiRegJurisdictionList1.FirstOrDefault().CLEARINGNO.Trim().ToString();
            }
        }
        private void GroupFooterShare_BeforePrint(object sender, CancelEventArgs e)
        {
            var FirmNo = GetCurrentColumnValue("CTRADING_ACCOUNT_NO");

            if (FirmNo != null)
            {
                // A JURIDICATION value of " X " becomes "X Jurisdiction" after trimming.
                xrLabel100.Text = CGetSebiRegJurisdictionList1.FirstOrDefault().JURIDICATION.Trim().ToString() + " Jurisdiction";
            }
        }
        private void Detail_BeforePrint(object sender, CancelEventArgs e)
        {
            // Strips the two caption phrases before each detail row prints; for example "TAX TOTAL
            // 500" becomes " 500", keeping the leading space.
            xrLabel127.Text = xrLabel127.Text.Replace("RETURN TOTAL", "").Replace("TAX TOTAL", "");
        }
    }
}
