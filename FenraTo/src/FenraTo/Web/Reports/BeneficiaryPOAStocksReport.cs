/*
 * Builds a DevExpress report of beneficiary or POA stock holdings. Each constructor hooks
 * DataSourceDemanded; when the report asks for data, the handler sets the logo, adds one
 * sort/group field to GroupHeader1 chosen from the rpDataset and rpPortion parameters, and then
 * binds a DataTable. That table is either the one passed to the constructor or, when none with
 * rows was given, one read from an XML file in the download folder, whose path is first checked by
 * ResolveDownloadFile. setInTable fills the header cells from parameter values and from the entity
 * passed to it.
 */
using System;
using Model;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;

namespace FenraTo.Web.Reports
{
    public partial class BeneficiaryPOAStocksReport : SolvoRa.Report.ReportBase
    {
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private PageHeaderBand PageHeader;
        private XRPageInfo piRunTime;
        private XRLabel lbcRunTime;
        private XRPageInfo piRunDate;
        private XRLabel lbcRunDate;
        private XRPageInfo piPageNumber;
        private XRLabel lbcPage;
        private XRLabel lblReportTitle;
        private XRTable xrTable1;
        private XRTableRow xrTableRow1;
        private XRTableCell xrTableCell1;
        private XRTableCell xrTableCell2;
        private XRTableRow xrTableRow2;
        private XRTableCell xrTableCell3;
        private XRTableCell xrTableCell4;
        internal XRLabel lblFirmName;
        private XRTable xrTable2;
        private XRTableRow xrTableRow3;
        private XRTableCell xrTableCell5;
        private XRTableCell xrTableCell6;
        private XRTableCell xrTableCell7;
        private XRTableCell xrTableCell8;
        private XRTableCell xrTableCell9;
        private XRTableCell xrTableCell10;
        private XRTableCell xrTableCell11;
        private XRTableCell xrTableCell12;
        private XRTableCell xrTableCell13;
        private XRTableCell xrTableCell14;
        private XRTable xrTable3;
        private XRTableRow xrTableRow4;
        private XRTableCell xrTableCell15;
        private XRTableCell xrTableCell16;
        private XRTableCell xrTableCell17;
        private XRTableCell xrTableCell18;
        private XRTableCell xrTableCell19;
        private XRTableCell xrTableCell20;
        private XRTableCell xrTableCell21;
        private XRTableCell xrTableCell22;
        private XRTableCell xrTableCell23;
        private XRTableCell xrTableCell24;
        private GroupFooterBand GroupFooter1;
        private GroupHeaderBand GroupHeader2;
        private XRTableCell xrTableCell25;
        private XRTableCell xrTableCell26;
        private XRTableCell xrTableCell27;
        private XRTableCell xrTableCell28;
        private XRTableRow xrTableRow5;
        private XRTable xrTable4;
        private GroupFooterBand GroupFooter2;
        private XRTableCell xrTableCell29;
        private XRTableCell xrTableCell30;
        private XRTableRow xrTableRow6;
        private XRTable xrTable5;
        private GroupHeaderBand GroupHeader1;
        private XRTableCell xrTableCell31;
        private XRTableCell xrTableCell32;
        private GroupHeaderBand GroupHeader3;
        private XRTable xrTable6;
        private XRTableRow xrTableRow7;
        private XRTableCell xrtCellExchTitle;
        private XRTableCell xrtCellExchName;
        private XRTableCell xrtCellDPCodeTitle;
        private XRTableCell xrtCellDPCode;
        private XRTableCell xrtCellQtyTitle;
        private XRTableCell xrtCellQty;
        private XRTableCell xrtCellTotalValueTitle;
        private XRTableCell xrtCellTotalValue;
        private XRTableRow xrTableRow8;
        private XRTableCell xrtCellDPFolioTitle;
        private XRTableCell xrtCellDPFolio;
        private XRTableCell xrtCellFundTitle;
        private XRTableCell xrtCellFund;
        private XRTableCell xrtCellNavDateTitle;
        private XRTableCell xrtCellNavDate;
        private XRTableCell xrtCellNavAmountTitle;
        private XRTableCell xrtCellNavAmount;
        private FormattingRule formattingRule1;
        private XRTableRow xrTableRow9;
        private XRTableCell xrtCellBOCaption;
        private XRTableCell xrtCellBOTitle;
        private XRTableCell xrtCellDPClientIdTitle;
        private XRTableCell xrtCellDPClientId;
        private XRTableCell xrtCellFreeQtyTitle;
        private XRTableCell xrtCellFreeQty;
        private XRTableCell xrTableCell33;
        private XRTableCell xrTableCell34;
        private XRLine xrLine1;
        private XRPictureBox pbLogo;
        private XRLabel lblTitle;
        private Parameter rpTitle;
        private XRLabel lblSubTitle;
        private Parameter rpSubTitle;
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
        private XRTableCell xrTableCell35;
        private XRTableCell xrTableCell36;
        private XRTableCell xrTableCell37;
        private XRTableCell xrTableCell38;
        private Parameter rpPortion;
        private Parameter rpDataset;
        private Parameter cbHideExchange;
        private Parameter rpRegistration;
        private Parameter rpDPFolio;
        private Parameter cbIsPOA;
        private Parameter rpClientId;
        private Parameter rpClientName;
        private Parameter cbDataset;
        private Parameter cbShowFreeQty;
        private Parameter rpFreeQty;
        private Parameter rpBalanceUnit;
        private Parameter rpValue;
        private Parameter rpNAVDate;
        private Parameter rpNAVAmount;
        private Parameter rpXmlData;

        /// <summary>
        /// Replaced in every constructor, so this initial instance only stands until the
        /// constructor body runs.
        /// </summary>
        private readonly modUser CurrentUser = new modUser();
        private readonly System.IO.MemoryStream Logo;
        private readonly int FirmNumber = 0;
        /// <summary>
        /// Starts as an empty table; only the DataTable constructor replaces it, and while it has
        /// no rows the data-source handler falls back to the XML file.
        /// </summary>
        private readonly System.Data.DataTable dtblBeneficiaryPOAStocks = new System.Data.DataTable();
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Takes the user from AppUser, turns off the parameter prompt and applies that user's run
        /// date and time visibility.
        /// </summary>
        public BeneficiaryPOAStocksReport()
        {
            InitializeComponent();
            CurrentUser = AppUser.GetUserObj();
            RequestParameters = false;
            setRunTimeDate();
            DataSourceDemanded += BeneficiaryPOAStocksReport_DataSourceDemanded;
        }

        /// <summary>
        /// Unlike the other constructors this one does not call setRunTimeDate, so the run date and
        /// time controls keep their designer visibility.
        /// </summary>
        public BeneficiaryPOAStocksReport(System.IO.MemoryStream mLogo, modUser loCurrentUser)
        {
            InitializeComponent();
            Logo = mLogo;
            CurrentUser = loCurrentUser;
            RequestParameters = false;
            DataSourceDemanded += BeneficiaryPOAStocksReport_DataSourceDemanded;
        }

        /// <summary>
        /// Does not set RequestParameters to false, so the parameter prompt keeps its default
        /// setting here.
        /// </summary>
        public BeneficiaryPOAStocksReport(System.Data.DataTable dtable)
        {
            InitializeComponent();
            CurrentUser = AppUser.GetUserObj();
            dtblBeneficiaryPOAStocks = dtable;
            DataSourceDemanded += BeneficiaryPOAStocksReport_DataSourceDemanded;
            setRunTimeDate();
        }

        /// <summary>
        /// Each label and its page-info control are switched together, so a caption never shows
        /// without its value.
        /// </summary>
        private void setRunTimeDate()
        {
            lbcRunDate.Visible = piRunDate.Visible = CurrentUser.ShowRunDate;
            lbcRunTime.Visible = piRunTime.Visible = CurrentUser.ShowRunTime;

        }

        private void BeneficiaryPOAStocksReport_DataSourceDemanded(object sender, EventArgs e)
        {
            // ImageUrl is only replaced when the firm's logo URL is non-blank; otherwise the
            // picture box keeps whatever image it already has.
            string logoUrl = ExtensionMethods.HelperMethods.ClientLogoUrl(CurrentUser.FirmNumber);
            if (!string.IsNullOrWhiteSpace(logoUrl))
                pbLogo.ImageUrl = logoUrl;

            // Convert.ToString turns a null value into an empty string, and ToUpper makes the
            // match case-insensitive: "poa" selects Nominee grouping, while null or any other
            // value selects SharingType.
            if (Convert.ToString(rpDataset.Value).ToUpper() == "POA")
            {
                // Only the exact string "1" sorts ascending; "0", an empty value or anything else
                // sorts descending.
                if (Convert.ToString(rpPortion.Value) == "1")
                {
                    var group = new DevExpress.XtraReports.UI.GroupField("Nominee", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending);
                    GroupHeader1.GroupFields.Add(group);
                }
                else
                {
                    var group = new DevExpress.XtraReports.UI.GroupField("Nominee", DevExpress.XtraReports.UI.XRColumnSortOrder.Descending);
                    GroupHeader1.GroupFields.Add(group);
                }
            }
            else
            {
                if (Convert.ToString(rpPortion.Value) == "1")
                {
                    var group = new DevExpress.XtraReports.UI.GroupField("SharingType", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending);
                    GroupHeader1.GroupFields.Add(group);
                }
                else
                {
                    var group = new DevExpress.XtraReports.UI.GroupField("SharingType", DevExpress.XtraReports.UI.XRColumnSortOrder.Descending);
                    GroupHeader1.GroupFields.Add(group);
                }
            }

            // A passed-in table with at least one row takes priority; a null or empty table sends
            // the report to the XML file instead.
            if (dtblBeneficiaryPOAStocks != null && dtblBeneficiaryPOAStocks.Rows.Count > 0)
            {
                // Both branches give the bound table the same name, so the report sees one table
                // name whichever source is used.
                dtblBeneficiaryPOAStocks.TableName = "POAStockMF";
                DataSource = dtblBeneficiaryPOAStocks;
            }
            else
            {
                var dtable = new System.Data.DataTable();
                // The file name comes from the parameter named "xmlData" in the Parameters
                // collection and is resolved against the download path before ReadXml loads it;
                // the returned read mode is kept but not used afterwards.
                var xmdread = dtable.ReadXml(ResolveDownloadFile(BLL.bllBase.getDownloadPath("", false), Convert.ToString(Parameters["xmlData"].Value)));
                dtable.TableName = "POAStockMF";
                DataSource = dtable;
            }
        }

        /// <summary>
        /// Returns the absolute path of fileName inside basePath and throws
        /// UnauthorizedAccessException when the resolved path leaves that folder.
        /// </summary>
        private static string ResolveDownloadFile(string basePath, string fileName)
        {
            // A null or empty basePath makes the current directory the root, and the file name is
            // then resolved relative to it.
            string root = System.IO.Path.GetFullPath(string.IsNullOrEmpty(basePath) ? "." : basePath);
            // The trailing separator stops a sibling folder from passing the prefix test: a root
            // of "C:\dl" would otherwise accept "C:\dl2\a.xml".
            if (!root.EndsWith(System.IO.Path.DirectorySeparatorChar.ToString()))
                root += System.IO.Path.DirectorySeparatorChar;
            // The parts are joined by plain concatenation, so basePath must end with a separator:
            // "C:\dl" plus "x.xml" gives "C:\dlx.xml", which fails the check below. GetFullPath
            // also collapses "..", so "C:\dl\" plus "..\a.xml" becomes "C:\a.xml" and throws.
            string fullPath = System.IO.Path.GetFullPath((basePath ?? string.Empty) + fileName);
            // The comparison ignores case, so "c:\DL\x.xml" is accepted for a root of "C:\dl\".
            if (!fullPath.StartsWith(root, StringComparison.OrdinalIgnoreCase))
                throw new UnauthorizedAccessException("The requested file is outside the download folder.");
            return fullPath;
        }

        /// <summary>
        /// Only ExchangeName and DPCode are taken from desc; every other cell is filled from report
        /// parameter values.
        /// </summary>
        private void setInTable(Model.BeneficiaryPOAStockEntity desc)
        {

            // When cbHideExchange is "1" the cell gets a single space instead of the name;
            // cbDataset does the same for the DP code below.
            xrtCellExchName.Text = Convert.ToString(cbHideExchange.Value) == "1" ? " " : desc.ExchangeName;
            xrtCellDPCode.Text = Convert.ToString(cbDataset.Value) == "1" ? " " : desc.DPCode;
            // A blank or whitespace-only folio parameter is also shown as a single space.
            xrtCellDPFolio.Text = string.IsNullOrWhiteSpace(Convert.ToString(rpDPFolio.Value)) ? " " : Convert.ToString(rpDPFolio.Value);
            xrtCellFund.Text = Convert.ToString(rpDataset.Value);
            // "1" labels the row POA; any other value, including an empty one, labels it BO.
            xrtCellBOTitle.Text = Convert.ToString(cbIsPOA.Value) == "1" ? "POA" : "BO";
            xrtCellDPClientId.Text = Convert.ToString(rpClientId.Value);

            // The free quantity value and its title are shown or hidden together, and the value
            // text is only set when they are shown.
            if (Convert.ToString(cbShowFreeQty.Value) == "1")
            {
                xrtCellFreeQty.Visible = xrtCellFreeQtyTitle.Visible = true;
                xrtCellFreeQty.Text = Convert.ToString(rpFreeQty.Value);
            }
            else
                xrtCellFreeQty.Visible = xrtCellFreeQtyTitle.Visible = false;

            xrtCellQty.Text = Convert.ToString(rpBalanceUnit.Value);
            xrtCellTotalValue.Text = Convert.ToString(rpValue.Value);
            xrtCellNavDate.Text = Convert.ToString(rpNAVDate.Value);
            xrtCellNavAmount.Text = Convert.ToString(rpNAVAmount.Value);
        }

        /// <summary>
        /// Disposes the designer container, if one was created, before the base report is disposed.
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
