/*
 * Supplies the constructor, data binding and PDF export of MarginDeclStatus, along with its field
 * declarations and a layout built in code. Construction builds the layout, turns off parameter
 * prompting and hooks DataSourceDemanded, so the data set is read only when the report asks for
 * data. At that point the tcClient and companyName parameters must already hold the data file and
 * company name. GenerateSinglePDF then exports the bound report to a PDF under the application's
 * PDF folder and zips every PDF this instance has exported so far.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using BLL;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;
using Model;

namespace FenraTo.Web.Reports
{
    // Members of MarginDeclStatus: the controls and fields its handlers use that no piece declares, the members
    // MyService.MarginDeclEntirePDF calls (constructor, AttachDatasource, GenerateSinglePDF), written after
    // MarginDeclStatusFast, and the designer half (its layout is not in the repository) in its plainest form.
    public partial class MarginDeclStatus
    {
        private modUser currentUser;
        /// <summary>
        /// GenerateSinglePDF appends one path per call, and each zip receives the whole list. A
        /// second export on the same instance therefore zips both the first and the second PDF.
        /// </summary>
        private List<string> zipFilePaths = new List<string>();
        private XRPanel xrPanel1;
        private XRLabel xrLabel30, xrLabel19m, xrLabel24m, xrLabel29m, xrLabel34m, xrLabel39m, xrLabel44m, xrLabel49m, XrtblCompanyCode,
            XrLabel38, XrLabel32, c8a1a1b1c553da15180e279086e9ab073;
        private GroupHeaderBand Band3, Band11, Band17, Band23, Band29, Band35;
        private XRTable xrTable1, xrTable5, xrTable2, xrTable6, xrTable7, xrTable3, xrTable8, xrTable4, xrTable9, xrTable10, xrTable11,
            xrTable12, xrTable13, xrTable14, xrTable15, xrTable16, xrTableCashMarginLedger, xrTableCashDarkPoolledger,
            xrTableStockPledgeLedger, xrTableBodPledgeLedger;
        private double TotalAmt, TotalAmt7, TotalAmt14, TotalOpen_Amt, TotalClose_Amt, TotalDiff_Amt, Close_Amt7, Open_Amt7, Amt7,
            Charge_Amt7, TotalMv_Amt, TotalClose_Amt7, TotalOpen_Amt7, TotalAmt37, TotalDiff_Amt7, TotalMv_Amt7, TotalOpen_Amt14,
            TotalClose_Amt14, c83f3b077ee17034a1843f2a09a1d23f8, balanceTotal, cbd4dbffe5c8ad57d9ed9fd7f3667fd20,
            c2ef08755feb1b34a64605185f336a2e0, ce10c3f7ba08eef74b7fb8a391c734204, printedRowCount,
            netBalanceTotal, c4e7bb54dcf8877150d1e7d1046da2b05, c4a68d89aa367fbd639dc1fc3a90993b1,
            c52653e6e3f316f40c6a75c380e5bb399, cf93277ebff67f185f470c6f74cc87848, c65794d6aadb90f0ec9e4a8c3307da7e9, componentOne,
            componentTwo, rowTotal, componentThree, reversedAmount, adjustmentAmount, rowTotalSum, marginAmount, marginTotal,
            balanceAmount, balanceWithMargin, balanceWithMarginTotal, combinedAmount, combinedTotal, reversedAmountTotal, releaseAmount,
            releaseTotal, firstSummaryAmount, secondSummaryAmount, adjustmentTotal, grandTotal,
            cb9197747fe05be8d4294870a7a5228cc, caeef95d112b7d7478c729b31e3e7246a, c205fd12aca9020bbfa07e57bea1f40c2,
            cd58ecf642fbc55454455098871c99ec3, c73efec2cb04d1963db4b1434d610ebcb, c72aa8683855b811f518c5ae05482bf5f,
            feeTotal;
        private XRTableCell xrTableCellCloseAmt7, cf2a921093c6caab8458f4acf84186286, cbce1fedb762b50d7296109233e6f9ade,
            cbfc0a752f4c5935eacbde581e56761f9, c537d518123606c11ea679aeb4d5b19e6, c11aa282f29e22a0b8a01d2fb4e372c7c,
            c540207731fcc49db57c87e2bc1778fbc, c211bfb78e65b394fd17dabab6d7ecf16, cec708570c6eac9822e8cb75918139049,
            cb71333cd7f30febc442e3c780918d6ff, cca376c8a6c99dd1eb0896030e21f0642, rowTotalCell, marginCell, reversedAmountCell,
            declaredMarginCell, limitCell, requiredCell, exposureCell, collateralCell, marketValueCell, releaseCell, capCell, statusCell,
            balanceWithMarginCell, combinedCell, firstSummaryCell, secondSummaryCell, adjustmentSourceCell, openingCell,
            adjustmentCell, c7bc341db2eb3f9441d861b704562cc22, cadc995edbe5b57fbb34b40cc6e25af75, c9bd877b81f84710345834414d09b6c09,
            c5cb986a8ba116d0f5ec5dbdfd93045fe, c213a07108e8100f1a444eaf0eef908d0, cbc852c4d7d950f1364c70af44cc60b35,
            c6cdf9cd6d3c196f4e54f2e292302d7ba, c9a7937e8d01e7500d6cea0aaf038f940, c7be2eb486ff0e1a9f68b73fe18dc53fd,
            c82faacfb8e4a84a1e65d583de6bd3b92, xrDrCrAmount, c013fa4be402703eb73bf3efd4493ec50,
            c2494718b98fa97955ad776a2e84b2efb, c23da66acbec437e2b9b641ba9eb3c0e5, cd2b00c3816dca2fb8c269ba6f7893e08,
            c6d496b9c0a5c9e354e35f64f0a5dedce;
        private string boid = "", ctz_no = "";
        /// <summary>
        /// Assigned afresh by each AttachDatasource call, and the same object becomes the report's
        /// DataSource.
        /// </summary>
        private DataSet ds;
        private int rowCount, currentPageIndex;
        private string[] ced3827955229c63eb2625c137ce6ba73, processCCAmount, c52e8eff6b05713dbcffd0a224fae2a30,
            c1a9a10a479588f1185790cf95e8e624b, cc2969cf025c6f7edee77c900f1525ae6;
        private XRPanel xrDetailTablePanel;

        public MarginDeclStatus()
        {
            // Builds the layout first, because the lines after it and AttachDatasource read
            // controls and parameters that the layout creates.
            InitializeComponent();
            // The report viewer does not prompt for parameter values, so the calling service has
            // to set tcClient and companyName in code.
            this.RequestParameters = false;
            currentUser = AppUser.GetUserObj();
            // The data file is resolved from tcClient when data is demanded, not at construction.
            // A value set after construction is therefore still used. Convert.ToString turns a
            // null parameter value into an empty string instead of throwing.
            this.DataSourceDemanded += (sender, e) => AttachDatasource(Convert.ToString(Parameters["tcClient"].Value));
        }

        // The client's data file (the service's "tcClient"): read as given when it names the data file
        // itself, else from the download folder, as MarginDeclStatusFast does.
        public void AttachDatasource(string FilePath)
        {
            ds = new DataSet();
            // A path that already contains the data-file suffix is read as given. Otherwise the
            // value is treated as a prefix: tcClient "ABC" reads the download path plus
            // "ABCxmlTablenew.xml".
            if (FilePath.Contains("xmlTablenew.xml"))
                ds.ReadXml(FilePath);
            else
                ds.ReadXml(bllBase.getDownloadPath("", false) + FilePath + "xmlTablenew.xml");
            this.DataSource = ds;
            // The heading's company name is taken from the companyName parameter each time data is
            // bound.
            ctxtCompanyName.Text = Convert.ToString(Parameters["companyName"].Value);
        }

        // Exports the PDF named after the data file into BaseDirectory + "PDF/" and zips it, as MarginDeclStatusFast does.
        public string GenerateSinglePDF(string DataFile)
        {
            // The name falls back to "Report" plus a new GUID when no data file is given, so blank
            // input still produces a unique file name.
            string lcPDFName = "Report" + Guid.NewGuid().ToString();
            if (!string.IsNullOrWhiteSpace(DataFile))
                lcPDFName = Path.GetFileNameWithoutExtension(DataFile);
            string lcPDFPath = string.Format(@"{0}PDF/{1}.pdf", AppDomain.CurrentDomain.BaseDirectory, lcPDFName);
            this.ExportToPdf(lcPDFPath);
            zipFilePaths.Add(lcPDFPath);
            // The zip is named after this PDF but receives every path collected so far.
            clsZipFile loZip = Compressor.createZip(lcPDFName, zipFilePaths.ToArray());
            // Returns the bare name, not the full PDF path.
            return lcPDFName;
        }

        /// <summary>
        /// Builds the layout in code. CreateControls comes first, then the tcClient and companyName
        /// parameters that the constructor and AttachDatasource read, then the remaining service
        /// parameters by name. After that it sets a 600-unit width on three labels, nests the
        /// client panel in the detail band and wires three BeforePrint handlers. The last line
        /// fixes the band order from top margin to bottom margin.
        /// </summary>
        private void InitializeComponent()
        {
            ReportLayoutFill.CreateControls(this);
            ReportLayoutFill.AddServiceParameters(this, new string[] { "tcClient", "companyName" }, "Format_Option", "VPSubTotal", "VPshowCreditDebit", "VPShowDetail");
            this.ctxtCompanyName.WidthF = this.ctxtReportHeading.WidthF = this.ctxtClientCodeName.WidthF = 600F;
            this.pageHeaderBand1.Controls.AddRange(new XRControl[] { ctxtCompanyName, ctxtReportHeading });
            this.xrPanel1.Controls.AddRange(new XRControl[] { ctxtClientCodeName, XrtblCompanyCode, XrLabel38, ctxtClientAddress3, xrLabel31, XrLabel32 });
            this.detailBand1.Controls.AddRange(new XRControl[] { xrPanel1 });
            this.xrTableCellCloseAmt7.BeforePrint += xrTableCellCloseAmt7_BeforePrint;
            this.xrPanel1.BeforePrint += cUC_SendEmail_BeforePrint;
            this.groupHeaderBand1.BeforePrint += XrTableCell29_BeforePrint;
            this.Bands.AddRange(new Band[] { topMarginBand1, pageHeaderBand1, groupHeaderBand1, detailBand1, bottomMarginBand1 });
        }
    }
}
