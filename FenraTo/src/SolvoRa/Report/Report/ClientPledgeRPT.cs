/*
 * Builds a DevExpress report of client pledge rows, with a header showing the firm's logo, contact
 * details, registered address and financial year. Either constructor sets the current user, loads
 * the logo and a '~'-delimited text block once, and subscribes the data-source handler. When the
 * report asks for data, the handler fills header labels from that text block, from the user and
 * from a registered-address table. It then gathers tax rows into parallel lists and decompresses a
 * file named by the lcFileName parameter into the rows it binds, sorted by Yearly_Mutual_Fund. Any
 * exception in that handler is written to a text file instead of propagating.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using BLL;
using System.IO;
using System.Web.Configuration;
using System.Data.Sql;
using Model;
using System.Data;

namespace SolvoRa.Report.Report {
    public partial class ClientPledgeRPT : ReportBase {
        #region Constructor
        /// <summary>
        /// Text block filled by GetContractLogo through its ref argument; the handler splits it on
        /// '~' and reads fields 3, 4, 18 and 20 by position.
        /// </summary>
        string fileContent = "";
        int rulecode = 0;
        /// <summary>
        /// CurrentUser must be assigned before InitBeforeBind, which reads its FirmNumber and
        /// FinancialYear to load the logo.
        /// </summary>
        public ClientPledgeRPT()
        {
            InitializeComponent();
            CurrentUser = FenraTo.Web.AppUser.GetUserObj();
            InitBeforeBind();
        }
        /// <summary>
        /// Same setup with a caller-supplied user; a null user makes InitBeforeBind throw when it
        /// reads FirmNumber.
        /// </summary>
        public ClientPledgeRPT(modUser CurrentUser)
        {
            InitializeComponent();
            this.CurrentUser = CurrentUser;
            InitBeforeBind();
        }
        /// <summary>
        /// Logo stream; it is drawn into xrPictureBox1 only when it is non-null and non-empty.
        /// </summary>
        private MemoryStream _bImage = null;
        /// <summary>
        /// Loads the logo and text block, then attaches the data-source handler, which does the
        /// real filling later when the report requests data.
        /// </summary>
        private void InitBeforeBind() {
            // The field starts null, so within one instance the logo and fileContent are fetched
            // on the first call.
            if (_bImage == null)
            {
                bllContracts bContracts= new bllContracts(this.CurrentUser);
                // Returns the logo as a stream and fills fileContent through the ref argument;
                // both are kept in fields for the handler.
                _bImage = bContracts.GetContractLogo(this.CurrentUser.FirmNumber, this.CurrentUser.FinancialYear,ref fileContent);
            }
            // The handler runs only when the report demands its data source, so every label and
            // the DataSource below are set at binding time, not at construction.
            this.DataSourceDemanded += new EventHandler<EventArgs>(XtraListedIssuedArtReportRedim_DataSourceDemanded);
            InitializeCalculatedField();
        }
        /// <summary>
        /// Fills header labels in order, then the tax lists, then binds the decompressed rows; a
        /// throw at any step skips every later step.
        /// </summary>
        private void XtraListedIssuedArtReportRedim_DataSourceDemanded(object sender, EventArgs e)
        {
            try {
                // StringSplitOptions.None keeps empty fields so positions stay fixed: "a~~c" gives
                // three values with an empty middle one, and index 4 is always the fifth field.
                string[] values = fileContent.Split(new string[] { "~" }, StringSplitOptions.None);
                // Field 20 is read only when at least 21 fields exist; with fewer, the
                // special-message label keeps its designer text.
                if (values.Length > 20) {
                    ctxtSplMsg.Text = (!string.IsNullOrWhiteSpace(values[20])) ? values[20] : "";
                }

                if (_bImage != null && _bImage.Length > 0) {
                    // StretchImage scales the logo to the picture box bounds without keeping its
                    // aspect ratio.
                    this.xrPictureBox1.Image = System.Drawing.Image.FromStream(_bImage);
                    this.xrPictureBox1.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
                }

                if (CurrentUser != null) {
                    // Each pair is joined with '~', e.g. "Line A" and "Line B" become "Line A~Line
                    // B".
                    this.xrlblCinno.Text = CurrentUser.CompanyAddress1 + "~" + CurrentUser.CompanyAddress2;
                    this.ctxtCorrAdd.Text = CurrentUser.CorrAddres1 + "~" + CurrentUser.CorrAddress2;
                }
                // Fields 3, 4 and 18 are read with no length check: with fewer than 19 fields an
                // IndexOutOfRangeException goes to the catch block and nothing after it, including
                // the data source, is set.
                if (!string.IsNullOrEmpty(values[4].Trim())) this.ctxtCompEmail.Text = "Email Id : " + values[4]; else this.ctxtCompEmail.Text = "";
                if (!string.IsNullOrEmpty(values[3].Trim())) this.ctxtCompWebSite.Text = "Website  : " + values[3]; else this.ctxtCompWebSite.Text = "";
                if (!string.IsNullOrEmpty(values[18].Trim())) this.ctxtCompCIN.Text = "CIN No : " + values[18]; else this.ctxtCompCIN.Text = "";

                // Only the first row is used, by column positions 0 and 7 and by the names
                // fn_year, company_email and phone_no; an empty table throws and ends the handler
                // in the catch block.
                DataTable dtRegusterAdd = new BLL.bllBeneficaryCharges(this.CurrentUser).fnGenerateRegisterAdd();
                this.xrlblRegCompanyName.Text = Convert.ToString(dtRegusterAdd.Rows[0][0]);
                this.ctxtCINNumber.Text = this.CurrentUser.CINNumber;
                this.ctxtLocation.Text = Convert.ToString(dtRegusterAdd.Rows[0][7]);
                this.ctxtFinYear.Text = Convert.ToString(dtRegusterAdd.Rows[0]["fn_year"]);
                // With email "X" and phone "Y" this yields "( X Phone No :: Y".
                this.ctxtCompAddress.Text = "( " + Convert.ToString(dtRegusterAdd.Rows[0]["company_email"]).Trim() + " Phone No :: " + Convert.ToString(dtRegusterAdd.Rows[0]["phone_no"]).Trim();

                if (!string.IsNullOrEmpty(values[4].Trim())) this.xrlblCompanyEmail.Text = values[4]; else this.xrlblCompanyEmail.Text = string.Empty;

                BLL.bllLDClassLibrary objLDClassLibrary = new bllLDClassLibrary(this.CurrentUser);

                // Each qualifying row is appended to the five lists at the same position, so index
                // i in lstTaxType, lstKey, lstMonthValue, lstInt1Value and lstTxt2 describes one
                // row.
                DataTable dtTaxRate = objLDClassLibrary.getExchangeparameter(1, 0, string.Empty, string.Empty, "INIT", "MOA_TAX", "", "");
                for (int i = 0; i <= dtTaxRate.Rows.Count - 1; i++)
                {
                    // Substring(0, 12) needs fval to be at least 12 characters, otherwise it
                    // throws into the catch block; the trimmed parts are joined only to test
                    // whether the row has any content.
                    string ftax = dtTaxRate.Rows[i]["fval"].ToString().Substring(0, 12).Trim() + dtTaxRate.Rows[i]["monthvalue"].ToString().Trim() + dtTaxRate.Rows[i]["int1"].ToString().Trim() + dtTaxRate.Rows[i]["txt2"].ToString().Trim();
                    // A row is kept when any of the four parts is non-blank: a blank fval prefix
                    // with monthvalue "3" gives "3", so the row is kept.
                    if (ftax.Trim() != string.Empty)
                    {
                        lstTaxType.Add(Convert.ToString(dtTaxRate.Rows[i]["dispval"]).Trim());
                        lstKey.Add(Convert.ToString(dtTaxRate.Rows[i]["fval"]));
                        lstMonthValue.Add(Convert.ToString(dtTaxRate.Rows[i]["monthvalue"]).Trim());
                        lstInt1Value.Add(Convert.ToString(dtTaxRate.Rows[i]["int1"]).Trim());
                        lstTxt2.Add(Convert.ToString(dtTaxRate.Rows[i]["txt2"]).Trim());
                        iRuleCount++;
                    }
                }

                DataTable dtOwner = objLDClassLibrary.getExchangeparameter(1, 0, "BEN_OWNER_ADDRESS", string.Empty, "INIT", "MOA_TAX", "", "");
                // The path is the download folder plus the lcFileName parameter's value, so the
                // caller must set lcFileName to a file already present there; a null value leaves
                // just the folder path.
                var dataAddress = Compressor.ConvertFileToByteArr(BLL.bllBase.getDownloadPath("", false) + (lcFileName.Value)?.ToString());
                // The file's bytes are decompressed into the list of report rows.
                lstClientPledgeRptSC = Compressor.DecompExecute<List<ClientPledgeRptSC>>(dataAddress, "");

                // Rows are bound in ascending Yearly_Mutual_Fund order; OrderBy is deferred, so
                // the sort runs when the report enumerates the data source.
                DataSource = lstClientPledgeRptSC
                                .OrderBy(x => x.Yearly_Mutual_Fund);
            } catch (Exception ex) {
                // File.WriteAllText overwrites the log on each failure, so only the latest message
                // and stack trace remain; the exception is not rethrown.
                File.WriteAllText(BLL.bllBase.getDownloadPath("", false) + "ClientPledgeRPT.txt", ex.Message + Environment.NewLine + ex.StackTrace);
            }
        }
        #endregion
        public event PDFGenerated PDFGenerates;

        /// <summary>
        /// Count of tax rows kept by the handler; it grows in step with the five lists below.
        /// Neither it nor the lists are reset, so a second data-source request appends to them.
        /// </summary>
        private int iRuleCount = 0;
        private List<string> lstTaxType = new List<string>();
        private List<string> lstKey = new List<string>();
        private List<string> lstMonthValue = new List<string>();
        private List<string> lstInt1Value = new List<string>();
        private List<string> lstTxt2 = new List<string>();
        private double ftotalamount = 0;
        /// <summary>
        /// Rows decompressed from the lcFileName file; null until the handler reaches that step.
        /// </summary>
        List<ClientPledgeRptSC> lstClientPledgeRptSC = null;

        private string SearchString = string.Empty;
        private string AreaString = string.Empty;
        private string ImportString = string.Empty;
        private string UseOfString = string.Empty;
        private string _genrepcode = string.Empty;
        private List<ReportStatus> lstRuleStatus = null;


        #region Variables
        private IContainer components = null;
        DevExpress.XtraReports.UI.XRSummary xrSummarySum = new DevExpress.XtraReports.UI.XRSummary();
        DevExpress.XtraReports.UI.XRSummary xrSumCreatorRemun = new DevExpress.XtraReports.UI.XRSummary();
        DevExpress.XtraReports.UI.XRSummary xrSumGrossRevenue = new DevExpress.XtraReports.UI.XRSummary();

        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox1;
        public DevExpress.XtraReports.UI.XRLabel ctxtCompanyName;
        public DevExpress.XtraReports.UI.XRLabel ctxtReportHeading;
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        public DevExpress.XtraReports.UI.XRLabel ctxtCorrAdd;
        public DevExpress.XtraReports.UI.XRLabel xrLabel136;
        public DevExpress.XtraReports.UI.XRLabel xrLabel135;
        public DevExpress.XtraReports.UI.XRLabel ctxtCompCIN;
        public DevExpress.XtraReports.UI.XRLabel ctxtCompWebSite;
        public DevExpress.XtraReports.UI.XRLabel ctxtCompEmail;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader2;
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell6;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell7;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell8;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell9;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell10;
        private DevExpress.XtraReports.UI.XRTable xrTable2;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell11;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell12;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell13;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell14;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell15;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell16;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell17;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell18;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell19;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell20;
        /// <summary>
        /// File name, relative to the download path, from which the handler reads the report rows.
        /// </summary>
        public DevExpress.XtraReports.Parameters.Parameter lcFileName;
        public DevExpress.XtraReports.Parameters.Parameter tcCompanyName;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader3;
        public DevExpress.XtraReports.UI.XRLabel xrLabel117;
        public DevExpress.XtraReports.UI.XRLabel xrLabel114;
        public DevExpress.XtraReports.UI.XRLabel xrLabel113;
        public DevExpress.XtraReports.UI.XRLabel xrLabel116;
        public DevExpress.XtraReports.UI.XRLabel xrLabel115;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        internal DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        internal DevExpress.XtraReports.UI.XRPageInfo xrPageInfo2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel5;
        internal DevExpress.XtraReports.UI.XRPageInfo xrPageInfo3;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle1;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader4;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader5;
        private DevExpress.XtraReports.UI.XRLabel xrLabel6;
        public DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRTable xrTable3;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell21;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell22;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell23;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell24;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow6;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell25;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow7;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell26;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell27;
        private DevExpress.XtraReports.UI.XRLabel xrLabel7;
        public DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.CalculatedField calculatedField1;
        private DevExpress.XtraReports.UI.XRCrossBandBox xrCrossBandBox1;
        private DevExpress.XtraReports.UI.XRCrossBandBox xrCrossBandBox2;
        private DevExpress.XtraReports.UI.XRCrossBandBox xrCrossBandBox3;
        private DevExpress.XtraReports.UI.XRCrossBandBox xrCrossBandBox4;
        private DevExpress.XtraReports.UI.XRCrossBandBox xrCrossBandBox5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell28;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell29;
        public DevExpress.XtraReports.Parameters.Parameter ldTransDate;
        private DevExpress.XtraReports.UI.XRLine xrLine2;
        private DevExpress.XtraReports.UI.XRLabel xrlblCompanyEmail;
        private DevExpress.XtraReports.UI.XRLabel xrlblCinno;
        private DevExpress.XtraReports.UI.XRLabel ctxtCINNumber;
        private DevExpress.XtraReports.UI.XRLabel xrlblRegCompanyName;
        private DevExpress.XtraReports.UI.XRLabel xrLabel10;
        private DevExpress.XtraReports.UI.XRLabel xrLabel11;
        private DevExpress.XtraReports.UI.XRLabel xrLabel12;
        private DevExpress.XtraReports.UI.XRLabel xrLabel13;
        private DevExpress.XtraReports.UI.XRLabel xrLabel14;
        private DevExpress.XtraReports.UI.XRLabel xrLabel15;
        private DevExpress.XtraReports.UI.XRLabel xrLabel16;
        private DevExpress.XtraReports.UI.XRLabel xrLabel17;
        private DevExpress.XtraReports.UI.XRLabel ctxtLocation;
        private DevExpress.XtraReports.UI.XRLabel xrLabel18;
        private DevExpress.XtraReports.UI.XRLabel xrLabel19;
        private DevExpress.XtraReports.UI.XRLabel xrLabel20;
        private DevExpress.XtraReports.UI.XRLabel xrLabel21;
        private DevExpress.XtraReports.UI.XRLabel ctxtFinYear;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
        private DevExpress.XtraReports.UI.XRTable xrTable4;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow8;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell30;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell31;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell32;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell33;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell34;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell35;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell36;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell37;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell38;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell39;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader6;
        private DevExpress.XtraReports.UI.XRLabel xrLabel22;
        private DevExpress.XtraReports.UI.XRLabel xrLabel23;
        private DevExpress.XtraReports.UI.XRLabel xrLabel24;
        private DevExpress.XtraReports.UI.XRLabel xrLabel25;
        private DevExpress.XtraReports.UI.XRLabel xrLabel26;
        private DevExpress.XtraReports.UI.XRLabel xrLabel27;
        public DevExpress.XtraReports.UI.XRLabel ctxtClientAddress3;
        public DevExpress.XtraReports.UI.XRLabel ctxtClientCodeName;
        public DevExpress.XtraReports.UI.XRLabel ctxttelphno;
        public DevExpress.XtraReports.UI.XRLabel ctxtMobileNo;
        public DevExpress.XtraReports.UI.XRLabel xrLabel124;
        public DevExpress.XtraReports.UI.XRLabel xrLabel125;
        public DevExpress.XtraReports.UI.XRLabel xrLabel128;
        public DevExpress.XtraReports.UI.XRLabel xrLabel127;
        private DevExpress.XtraReports.UI.XRLine xrLine3;
        private DevExpress.XtraReports.UI.XRLabel xrLabel28;
        private DevExpress.XtraReports.UI.XRLabel xrLabel29;
        public DevExpress.XtraReports.UI.XRLabel xrLabel8;
        public DevExpress.XtraReports.UI.XRLabel xrLabel9;
        private DevExpress.XtraReports.UI.XRLabel ctxtCompAddress;
        private DevExpress.XtraReports.UI.XRLabel xrLabel30;
        private DevExpress.XtraReports.UI.XRLabel xrLabel31;
        private DevExpress.XtraReports.UI.XRLabel xrLabel32;
        private DevExpress.XtraReports.UI.XRLabel xrLabel33;
        private DevExpress.XtraReports.UI.XRLabel xrLabel34;
        public DevExpress.XtraReports.UI.XRLabel xrLabel35;
        private DevExpress.XtraReports.UI.XRLabel xrLabel37;
        private DevExpress.XtraReports.UI.XRLabel xrLabel38;
        private DevExpress.XtraReports.UI.XRLabel xrLabel39;
        private DevExpress.XtraReports.UI.XRTable xrTable5;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow9;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell40;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell41;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell42;
        private DevExpress.XtraReports.UI.XRTable xrTable6;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow10;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell43;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell44;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell45;
        private DevExpress.XtraReports.UI.XRLine xrLine4;
        private DevExpress.XtraReports.UI.XRLabel xrLabel40;
        public DevExpress.XtraReports.UI.XRLabel xrLabel36;
        private DevExpress.XtraReports.UI.XRLabel xrLabel41;
        public DevExpress.XtraReports.UI.XRLabel ctxtSplMsg;
        #endregion
    }
}
