/*
 * Builds a DevExpress contract-note report from one DataSet that holds company, master client,
 * client detail, trade and cash ledger tables. The data arrives as a copy through the second
 * constructor, or is read from an XML file named by a report parameter when the report raises
 * DataSourceDemanded. That handler fills the header labels from the first company row, links the
 * client, trade and cash ledger tables on GroupID, and binds two detail bands to those links. It
 * then adds group fields chosen by a parameter and an optional filter. A band BeforePrint handler
 * zeros the four per-lot brokerage fields.
 */
#pragma warning disable 1591

using System;
using System.Data;
using System.Drawing;
using DevExpress.XtraReports.UI;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using BLL;
using ExtensionMethods;
using DevExpress.XtraReports.Parameters;
using FenraTo.Web.Reports;

namespace FenraTo.Web.Reports {
    public partial class NCDXContract_Britevan : SolvoRa.Report.ReportBase {
        /// <summary>
        /// Holds every table the report reads: tblCompDetails, tblMClient, tblClientDetails,
        /// tblTrades and tblCashLedger. It stays empty until the second constructor copies data in
        /// or the data-source handler loads it from XML.
        /// </summary>
        private DataSet _dsPNLTrades = new DataSet();
        private string MotherCashLedger = string.Empty;
        private string strFirmName = string.Empty;
        private string strFirmId = string.Empty;
        private string strPanNo = string.Empty;
        private string strServiceTaxNo = string.Empty;
        private string strMAddress1 = string.Empty;
        private string strMAddress2 = string.Empty;
        private string strMState = string.Empty;
        private string strMCity = string.Empty;
        private string strMPinCode = string.Empty;
        private string strMCountry = string.Empty;
        private string strPlaceInstalled = string.Empty;                  
        private string strRemarks = string.Empty;
        private double dblOptionLotBrok = 0;
        private double dblETOptionLotBrok = 0;
        private double _dblTotalCommission = 0;
        private int[] _PNLRowindex = { };      
        private double dblTotalLot = 0;
        private double dblTotalQty = 0;
        private double dblFutureLotBrok = 0;
        private double dblOptionClientCharges = 0;
        private double dblFutureClientCharges = 0;
        private double dblETFutureLotBrok = 0;
        private double dblClientBrok = 0;
        private double dblInvestorBrok = 0;
        private string strCompanyDetails = "";
        /// <summary>
        /// Replaced in both constructors; the data-source handler uses its FirmNumber to look up
        /// the logo URL.
        /// </summary>
        private Model.modUser LoginUserDetails = new Model.modUser();
        NCDXContractPageTwo_Britevan LorepcomdXCS2 = new NCDXContractPageTwo_Britevan();
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Takes the user from AppUser and leaves the DataSet empty, so the data-source handler
        /// must load the tables from the XML file named by its parameter.
        /// </summary>
        public NCDXContract_Britevan()
        {
            InitializeComponent();
            // With RequestParameters off, DevExpress does not prompt for parameter values, so the
            // caller must set every parameter the handler reads before the report is built.
            RequestParameters = false;            
            LoginUserDetails = AppUser.GetUserObj();
            DataSourceDemanded += ReportRJDesignFeb2120_DataSourceDemanded;
        }

        /// <summary>
        /// DataSet.Copy copies both schema and rows. Later column renames and added relations
        /// therefore change only this copy, not the caller's DataSet.
        /// </summary>
        public NCDXContract_Britevan(Model.modUser _modUser,DataSet _dataSet,string loCompanyDetails,MemoryStream str)
        {
            InitializeComponent();
            strCompanyDetails = loCompanyDetails;
            _dsPNLTrades = new DataSet();
            _dsPNLTrades = _dataSet.Copy();
            RequestParameters = false;            
            LoginUserDetails = _modUser;            
            // A null or zero-length stream leaves the image as designed. The data-source handler
            // later sets Image again from the Logo1 bytes.
            if (str != null && str.Length > 0)
            {
                this.c1c37e8d1afac91ac8e6ce7a2f308af8e.Image = Image.FromStream(str);
                this.c1c37e8d1afac91ac8e6ce7a2f308af8e.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;               
            }           
            DataSourceDemanded += ReportRJDesignFeb2120_DataSourceDemanded;
        }

        /// <summary>
        /// Runs when the report asks for its data, so every table must be ready and linked before
        /// DevExpress binds the bands.
        /// </summary>
        void ReportRJDesignFeb2120_DataSourceDemanded(object sender,EventArgs e)
        {
            try
            {
                ResetSummary();
                string sLogoURL = HelperMethods.ClientLogoUrl(LoginUserDetails.FirmNumber);
                // A blank URL keeps whatever image is already set.
                if (!string.IsNullOrWhiteSpace(sLogoURL))
                {
                    c1c37e8d1afac91ac8e6ce7a2f308af8e.ImageUrl = sLogoURL;
                }
                // Loads only when no data was passed in and the parameter is non-empty.
                // Path.GetFileName drops any folders, so a value of "a/b/t.xml" reads "t.xml" from
                // the download path.
                if (_dsPNLTrades.Tables.Count < 1 && c7bb78d19c512dc3aa26a3d910342b0f8.Value.ToString() != "")
                {
                    _dsPNLTrades = new DataSet();
                    XmlReadMode ds = _dsPNLTrades.ReadXml(bllBase.getDownloadPath("") + Path.GetFileName(Convert.ToString(c7bb78d19c512dc3aa26a3d910342b0f8.Value.ToString())));
                }
                // With no trade rows the handler returns before DataSource is set. A missing
                // tblTrades table yields null here, and the resulting exception ends up in the
                // empty catch below.
                if (!(_dsPNLTrades.Tables["tblTrades"].Rows.Count > 0))
                {
                    return;
                }
                byte[] bytes1 = null;
                byte[] bytes2 = null;
                DataTable dtCompanyDetails = _dsPNLTrades.Tables["tblCompDetails"];
                // Without a company row both logo byte arrays stay null.
                if (dtCompanyDetails.Rows.Count > 0)
                {
                    cd8f48a3ab2bc41436d605bdabef938f8.Value = dtCompanyDetails.Rows[0]["Frm"].ToString();
                    ctxtOfficeAddress.Text = dtCompanyDetails.Rows[0]["Add"].ToString();
                    ctxtCompanyWebSite.Text = (dtCompanyDetails.Rows[0]["WebSite"].ToString().ToUpper().Contains("HTTP://") ? "" : "http://") + dtCompanyDetails.Rows[0]["WebSite"].ToString();
                    ctxtCompanyEmailID.Text = "Email: " + Convert.ToString(dtCompanyDetails.Rows[0]["Email"]);
                    bytes1 = BLL.bllBase.Byte(dtCompanyDetails.Rows[0]["Logo1"]);
                    bytes2 = BLL.bllBase.Byte(dtCompanyDetails.Rows[0]["Logo2"]);
                }
                c1c37e8d1afac91ac8e6ce7a2f308af8e.Image = byteArrayToImage(bytes1);
                c88cceeb509bc1b3f2167ffbb57b0bd4d.Image = byteArrayToImage(bytes2);
                // The renames give all three child tables a column named GroupID, which the
                // relations below depend on.
                _dsPNLTrades.Tables["tblClientDetails"].Columns["RowIndex"].ColumnName = "GroupID";
                _dsPNLTrades.Tables["tblCashLedger"].Columns["CRowIndex"].ColumnName = "GroupID";
                // This DataRelation constructor also adds constraints. GroupID must be unique in
                // tblMClient, and every child GroupID must exist there, or Relations.Add throws.
                System.Data.DataRelation relation = new System.Data.DataRelation("MClientwithTrades", _dsPNLTrades.Tables["tblMClient"].Columns["GroupID"], _dsPNLTrades.Tables["tblTrades"].Columns["GroupID"]);
                DataRelation relation1 = new DataRelation("MClientwithCashLedger", _dsPNLTrades.Tables["tblMClient"].Columns["GroupID"], _dsPNLTrades.Tables["tblClientDetails"].Columns["GroupID"]);
                DataRelation Relation2 = new DataRelation("CashLedger", _dsPNLTrades.Tables["tblMClient"].Columns["GroupID"], _dsPNLTrades.Tables["tblCashLedger"].Columns["GroupID"]);
                _dsPNLTrades.Relations.Add(relation);
                _dsPNLTrades.Relations.Add(relation1);
                _dsPNLTrades.Relations.Add(Relation2);

                // Reads Rows[0] without checking the row count, unlike the block above.
                strFirmName = _dsPNLTrades.Tables["tblCompDetails"].Rows[0]["Frm"].ToString().Trim();
                strPanNo = _dsPNLTrades.Tables["tblCompDetails"].Rows[0]["PanNo"].ToString().Trim();
                ctxtCompanyPANNo.Text = "PAN No.: " + strPanNo;
                strServiceTaxNo = _dsPNLTrades.Tables["tblCompDetails"].Rows[0]["ServiceTaxNo"].ToString().Trim();
                strMAddress1 = _dsPNLTrades.Tables["tblCompDetails"].Rows[0]["Add"].ToString().Trim();
                strMAddress2 = _dsPNLTrades.Tables["tblCompDetails"].Rows[0]["SuCity"].ToString().Trim();
                strMCity = _dsPNLTrades.Tables["tblCompDetails"].Rows[0]["CIty"].ToString().Trim();
                strMState = _dsPNLTrades.Tables["tblCompDetails"].Rows[0]["State"].ToString().Trim();
                strMCountry = _dsPNLTrades.Tables["tblCompDetails"].Rows[0]["Country"].ToString().Trim();
                strMPinCode = _dsPNLTrades.Tables["tblCompDetails"].Rows[0]["PinCode"].ToString().Trim();
                ctxtSTaxRegn.Text = "Service Tax No.: " + strServiceTaxNo;
                xrLabel52.Text = "VAT Reg. No.: " + strPanNo;
                xrLabel6.Text = "CIN No.: " + strServiceTaxNo;
                strRemarks = _dsPNLTrades.Tables["tblCompDetails"].Rows[0]["Remarks"].ToString().Trim();
                // Address1 and Address2 are joined with two spaces, e.g. "12 Main St  Sector 5,
                // Near Park".
                xrLabel7.Text = strMAddress1 + "  " + strMAddress2 + ", " + strRemarks;
                xrLabel8.Text = strMCity + " - " + strMState + ", " + strMCountry + " - " + strMPinCode;
                strPlaceInstalled = _dsPNLTrades.Tables["tblCompDetails"].Rows[0]["Country"].ToString().Trim();
                ctxtPlaceInstalled.Text = strPlaceInstalled;
                // Parameters["name"] gives null for a parameter that does not exist, so each named
                // parameter must be defined on the report.
                ctxtForCompanyName.Text = "For " + Parameters["parameterfirmname"].Value.ToString().Trim();
                ctxtSpecialMessage.Text = Parameters["parameterSpecialMsg"].Value.ToString().Trim();
                // The detail reports bind through the relation names, so each one shows only the
                // trades or ledger rows of the current master client.
                this.DataSource = _dsPNLTrades;
                c7bc839af712bc7bcc34f8a6773ddb0b8.DataMember = "MClientwithTrades";
                c7bc839af712bc7bcc34f8a6773ddb0b8.DataSource = this.DataSource;
                c759b72898b3309ad2cc6de8c5bf27ef4.DataMember = "CashLedger";
                c759b72898b3309ad2cc6de8c5bf27ef4.DataSource = this.DataSource;
                // The parameter text must match exactly after trimming; any other value adds no
                // group field. AddRange appends, so a second run of the handler would stack the
                // same fields again.
                if (Parameters["parameterGroup"].Value.ToString().Trim() == "Instrument Name")
                {
                    c74070eff9e2d2f40d7bef69a0a099c22.GroupFields.AddRange(new GroupField[] { new GroupField("GroupID", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending) });
                }
                else if (Parameters["parameterGroup"].Value.ToString().Trim() == "Scrip Name")
                {
                    c74070eff9e2d2f40d7bef69a0a099c22.GroupFields.AddRange(new GroupField[] { new GroupField("Scripname", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending) });
                }
                else if (Parameters["parameterGroup"].Value.ToString().Trim() == "Instrument-Scrip Name")
                {
                    c74070eff9e2d2f40d7bef69a0a099c22.GroupFields.AddRange(new GroupField[] { new GroupField("Instrument", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending), new GroupField("GroupID", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending) });
                }
                else if (Parameters["parameterGroup"].Value.ToString().Trim() == "Instrument-Scrip-Expiry Date")
                {
                    c74070eff9e2d2f40d7bef69a0a099c22.GroupFields.AddRange(new GroupField[] { new GroupField("Instrument", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending), new GroupField("Scripname", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending) });
                }
                else if (Parameters["parameterGroup"].Value.ToString().Trim() == "Instrument - Expiry Date")
                {
                    c74070eff9e2d2f40d7bef69a0a099c22.GroupFields.AddRange(new GroupField[] { new GroupField("Instrument", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending), new GroupField("GroupID", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending) });
                }
                else if (Parameters["parameterGroup"].Value.ToString().Trim() == "Instrument - Scrip - Expiry Date")
                {
                    c74070eff9e2d2f40d7bef69a0a099c22.GroupFields.AddRange(new GroupField[] { new GroupField("Instrument", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending), new GroupField("Scripname", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending) });
                }
                else if (Parameters["parameterGroup"].Value.ToString().Trim() == "Expiry Date")
                {
                    c74070eff9e2d2f40d7bef69a0a099c22.GroupFields.AddRange(new GroupField[] { new GroupField("ExpiryDate", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending) });
                }
                // The parameter is appended directly after "[GroupID]". For example " In (3,5)"
                // gives "[GroupID] In (3,5) AND [Transtype] = 'Contract'". A blank value leaves
                // FilterString unchanged.
                var strFilterString = Parameters["parameterPNLFilterString"].Value.ToString();
                if (!string.IsNullOrEmpty(strFilterString.Trim()))
                {
                    this.FilterString = "[GroupID]" + strFilterString + " AND [Transtype] = 'Contract'";
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Zeroing these fields before the band prints stops brokerage totals from the previous
        /// group carrying into the next one.
        /// </summary>
        void groupClientDetailsBand_BeforePrint(object sender,System.ComponentModel.CancelEventArgs e)
        {
            dblFutureLotBrok = 0;
            dblETFutureLotBrok = 0;
            dblOptionLotBrok = 0;
            dblETOptionLotBrok = 0;
        }
    }
}

#pragma warning restore 1591
