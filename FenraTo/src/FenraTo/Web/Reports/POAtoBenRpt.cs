/*
 * Builds a printable report: a header with the firm's logo and company name and the depository's
 * name and address, followed by a table of rows read from a saved XML extract. When the report
 * demands its data source, one handler loads the logo, adjusts the layout from the POType and
 * DummyMode parameters, looks up the depository row by DpId and firm, and then reads the XML file
 * into the report's DataTable. While rows print, two BeforePrint handlers fill computed cells. One
 * numbers each row from the shared counter iSrNo, which the data-source handler resets. The other
 * writes the amount from xrTableCell41 in words into xrTableCell73.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using DevExpress.Drawing;
using System.IO;
using DevExpress.XtraReports.UI;
using BLL;
using Model;
using System.Linq;
using SolvoRa.Report;

namespace FenraTo.Web.Reports {
    /// <summary>
    /// Report bound at run time to a DataTable named "POAIssuerBen". Its header labels come from a
    /// database query and from hidden, unprompted parameters.
    /// </summary>
    public class POAtoBenRpt : ReportBase {
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private PageHeaderBand PageHeader;
        private XRLabel lblTitle;
        private XRLabel lblAddress;
        private XRLabel lblDepositoryName;
        internal XRPictureBox picLogo;
        private XRPageInfo xrPageInfo1;
        private XRLabel lblPrintDate;
        private XRLine xrLine1;
        private GroupHeaderBand GroupHeader1;
        private XRLabel lblDummyMode;
        private XRLabel lblCaption4;
        private XRLabel lblValue4;
        private XRLabel lblCaption2;
        private XRLabel lblValue2;
        private XRLabel lblCaption3;
        private XRLabel lblValue3;
        private XRLabel lblDpIdCaption;
        private XRLabel lblValue1;
        private XRLabel lblCaption1;
        private XRLabel lblDpId;
        private GroupHeaderBand GroupHeader2;
        private XRTable tblDetail;
        private XRTableRow rowDetail;
        private XRTableCell xrTableCell1;
        private XRTableCell xrTableCell2;
        private XRTableCell xrTableCell3;
        private XRTableCell xrTableCell4;
        private XRTableCell xrTableCell5;
        private XRTableCell xrTableCell6;
        private XRTableCell xrTableCell41;
        private XRTableCell xrTableCell73;
        private XRTable tblHeader;
        private XRTableRow rowHeader1;
        private XRTableCell hdrCell1;
        private XRTableCell hdrCell2;
        private XRTableCell hdrCell3;
        private XRTableCell hdrCell4;
        private XRTableRow rowHeader2;
        private XRTableCell hdrColumn1;
        private XRTableCell hdrColumn2;
        private XRTableCell hdrColumn3;
        private XRTableCell hdrColumn4;
        private XRTableCell hdrColumn5;
        private XRTableCell hdrColumn6;
        private XRTableCell hdrColumn7;
        private XRTableCell hdrColumn8;
        private DevExpress.XtraReports.Parameters.Parameter prmXmlFileName;
        private DevExpress.XtraReports.Parameters.Parameter prmValue2;
        private DevExpress.XtraReports.Parameters.Parameter prmDpID;
        private DevExpress.XtraReports.Parameters.Parameter prmValue3;
        private DevExpress.XtraReports.Parameters.Parameter prmValue4;
        private DevExpress.XtraReports.Parameters.Parameter prmValue1;
        private DevExpress.XtraReports.Parameters.Parameter prmDummyMode;
        private GroupFooterBand GroupFooter1;
        private GroupFooterBand GroupFooter2;
        private XRLabel lblTotalCaption;
        private XRLabel lblTotal;
        private XRLabel lblFooterNote;
        private XRLabel lblCompanyName;
        private XRLabel lblForCaption;
        private XRLine xrLine2;
        private DevExpress.XtraReports.Parameters.Parameter prmPOType;
        private XRControlStyle styleTitle;
        private XRControlStyle styleWhite1;
        private XRControlStyle styleWhite2;
        private XRControlStyle styleCaption;
        private XRControlStyle styleData;
        private XRControlStyle styleHeader1;
        private XRControlStyle styleHeader2;
        private XRControlStyle styleOrange;
        private XRControlStyle styleEven;
        private XRControlStyle styleOdd;
        /// <summary>
        /// Running serial number for detail rows. It is incremented in xrTableCell1_BeforePrint.
        /// </summary>
        private int iSrNo = 0;
        private System.ComponentModel.IContainer components = null;

        public POAtoBenRpt() {
            InitializeComponent();
            // Parameters are not prompted for. The caller must set POType, DummyMode, pDpID and
            // XmlFileName before the data source is demanded, because the handler calls ToString
            // on each value.
            RequestParameters = false;
            // The data is built lazily in this handler, not in the constructor, so parameter
            // values set after construction are still seen when the document is created.
            this.DataSourceDemanded += new EventHandler<System.EventArgs>(this.POAtoBenRpt_DataSourceDemanded);
        }
        /// <summary>
        /// Fills the header controls and sets DataSource in a fixed order: logo, layout flags,
        /// depository lookup, then the XML rows. An exception at any step, such as a failed lookup
        /// or an unreadable file, stops the whole data load.
        /// </summary>
        private void POAtoBenRpt_DataSourceDemanded(object sender, System.EventArgs e) {

            System.Data.DataTable dt = new System.Data.DataTable();
            iSrNo = 0;
            string sqlqry = string.Empty;
            MemoryStream ms = new MemoryStream();
            // The stream stays empty when there is no current user, so the logo keeps its designer
            // ZoomImage sizing.
            if (CurrentUser != null) ms = new bllLDClassLibrary(CurrentUser).GetCompanyLogo(CurrentUser.FirmNumber, CurrentUser.FinancialYear);
            if (ms != null && ms.Length > 0)
            {
                picLogo.Image = System.Drawing.Image.FromStream(ms);
                // A loaded logo is stretched to fill the picture box, replacing the designer's
                // zoom sizing.
                picLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            }

            lblCompanyName.Text = CurrentUser.CompanyName;

            // POType "I" gives the detail table a 40-unit height instead of the designed 20.
            if (Parameters["POType"].Value.ToString().Equals("I"))
            {
                tblDetail.HeightF = 40;
            }

            // The banner is shown only for the exact string "True", which is how a bool value
            // converts with ToString.
            if (Parameters["DummyMode"].Value.ToString().Equals("True"))
            {
                lblDummyMode.Visible = true;
            }

            // The LEFT OUTER JOIN keeps a depository whose state code has no StateMaster match;
            // State is then null. RTRIM strips trailing padding from the name and address fields.
            sqlqry += "SELECT RTRIM(a.DepositoryName) AS DepositoryName, RTRIM(a.Address1) AS Address1, RTRIM(Address2) AS Address2, rtrim(a.Address3) AS Address3, rtrim(a.City) As City, a.PinCode as PinCode, rtrim(b.Name) As State";
            sqlqry += " FROM DpMasterSC a LEFT OUTER JOIN StateMaster b ON a.State = b.StateCode";
            // Single quotes in the DpId are doubled so the value stays inside the SQL string
            // literal.
            sqlqry = sqlqry + " WHERE DpId = '" + Parameters["pDpID"].Value.ToString().Trim().Replace("'", "''") + "' AND FirmNumber = " + CurrentUser.FirmNumber + " AND a.IsActive = '1'";
            dt = new bllLDClassLibrary(CurrentUser).LD_DataTable(sqlqry);

            List<DpMasterSC> lst = bllCommon.FillDpMasterSC(dt);
            // First() throws if no active depository row matches the DpId and firm.
            lblDepositoryName.Text = lst.First().DepositoryName;
            // Parts are joined with ", " even when empty. For example, an empty Address2 gives
            // "A1, , A3, City, Pin, State".
            lblAddress.Text = lst.First().Address1 + ", " + lst.First().Address2 + ", " + lst.First().Address3 + ", " + lst.First().City + ", " + lst.First().PinCode.ToString() + ", " + lst.First().State;

            // A fresh table is used so the depository columns from the query do not mix with the
            // XML rows.
            dt = new System.Data.DataTable();
            // ReadXml infers the columns from the file. A null XmlFileName becomes a null string,
            // so the path resolves to the base path followed by ".xml".
            System.Data.XmlReadMode mode = dt.ReadXml(ResolveXmlPath(BLL.bllBase.getDownloadPath("", false), Parameters["XmlFileName"].Value?.ToString()));
            // The table name is set after ReadXml, so report bindings refer to it as
            // "POAIssuerBen".
            dt.TableName = "POAIssuerBen";

            DataSource = dt;

        }

        /// <summary>
        /// Builds the full path of the saved extract and refuses any name that resolves outside the
        /// download folder, such as one holding "..\" segments; the ArgumentException names the
        /// XmlFileName parameter.
        /// </summary>
        private static string ResolveXmlPath(string basePath, string fileName) {
            // An empty base path resolves against the process's current directory.
            string baseFull = Path.GetFullPath(string.IsNullOrEmpty(basePath) ? "." : basePath);
            // A base path without a trailing separator is treated as ending in a file-name prefix,
            // so only its parent directory counts as the allowed root.
            if (!string.IsNullOrEmpty(basePath) && !basePath.EndsWith("\\") && !basePath.EndsWith("/"))
                baseFull = Path.GetDirectoryName(baseFull) ?? baseFull;
            // The trailing separator stops a sibling folder with the same prefix from passing the
            // check. For example, "C:\dl2\x.xml" does not start with "C:\dl\".
            if (!baseFull.EndsWith(Path.DirectorySeparatorChar.ToString()))
                baseFull += Path.DirectorySeparatorChar;
            // The name is appended to the base path without adding a separator. Example: "C:\dl\"
            // + "po1" gives "C:\dl\po1.xml".
            string fullPath = Path.GetFullPath(basePath + fileName + ".xml");
            // Case is ignored in the comparison, in line with Windows path rules.
            if (!fullPath.StartsWith(baseFull, StringComparison.OrdinalIgnoreCase))
                throw new ArgumentException("The XML file name does not refer to a file in the download folder.", "XmlFileName");
            return fullPath;
        }

        /// <summary>
        /// Wired to xrTableCell73's BeforePrint, not to xrTableCell41's. It reads the text already
        /// bound into xrTableCell41 in the same row and puts the wording into xrTableCell73.
        /// </summary>
        private void xrTableCell41_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
            double val = Convert.ToDouble(xrTableCell41.Text);
            DosPrinting dp = new DosPrinting();
            // The sign is dropped before wording. For example, -1500 and 1500 give the same text.
            string amountInwords = dp.GetNoInWords(Math.Abs(val));
            xrTableCell73.Text = amountInwords;
        }

        /// <summary>
        /// Numbers rows from the instance field iSrNo. It is set back to zero each time the data
        /// source is demanded, so every document the instance creates numbers its rows from one.
        /// </summary>
        private void xrTableCell1_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
            iSrNo = iSrNo + 1;
            xrTableCell1.Text = Convert.ToString(iSrNo);
        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Parameters["..."] in the handler looks up each parameter by its Name, not its field. For
        /// example, prmDpID is found under "pDpID". The detail cells use the same column weights as
        /// the second header row, so the data columns line up under the headers. GroupHeader1 and
        /// GroupFooter2 sit at level 1 and repeat on every page, and lblTotal's summary restarts
        /// for each group.
        /// </summary>
        private void InitializeComponent() {
            XRSummary xrSummary1 = new XRSummary();
            this.Detail = new DetailBand();
            this.tblDetail = new XRTable();
            this.rowDetail = new XRTableRow();
            this.xrTableCell1 = new XRTableCell();
            this.xrTableCell2 = new XRTableCell();
            this.xrTableCell3 = new XRTableCell();
            this.xrTableCell4 = new XRTableCell();
            this.xrTableCell5 = new XRTableCell();
            this.xrTableCell6 = new XRTableCell();
            this.xrTableCell41 = new XRTableCell();
            this.xrTableCell73 = new XRTableCell();
            this.TopMargin = new TopMarginBand();
            this.BottomMargin = new BottomMarginBand();
            this.PageHeader = new PageHeaderBand();
            this.lblTitle = new XRLabel();
            this.prmDummyMode = new DevExpress.XtraReports.Parameters.Parameter();
            this.lblAddress = new XRLabel();
            this.lblDepositoryName = new XRLabel();
            this.picLogo = new XRPictureBox();
            this.xrPageInfo1 = new XRPageInfo();
            this.lblPrintDate = new XRLabel();
            this.xrLine1 = new XRLine();
            this.GroupHeader1 = new GroupHeaderBand();
            this.lblDummyMode = new XRLabel();
            this.lblCaption4 = new XRLabel();
            this.lblValue4 = new XRLabel();
            this.prmValue4 = new DevExpress.XtraReports.Parameters.Parameter();
            this.lblCaption2 = new XRLabel();
            this.lblValue2 = new XRLabel();
            this.prmValue2 = new DevExpress.XtraReports.Parameters.Parameter();
            this.lblCaption3 = new XRLabel();
            this.lblValue3 = new XRLabel();
            this.prmValue3 = new DevExpress.XtraReports.Parameters.Parameter();
            this.lblDpIdCaption = new XRLabel();
            this.lblValue1 = new XRLabel();
            this.prmValue1 = new DevExpress.XtraReports.Parameters.Parameter();
            this.lblCaption1 = new XRLabel();
            this.lblDpId = new XRLabel();
            this.prmDpID = new DevExpress.XtraReports.Parameters.Parameter();
            this.GroupHeader2 = new GroupHeaderBand();
            this.tblHeader = new XRTable();
            this.rowHeader1 = new XRTableRow();
            this.hdrCell1 = new XRTableCell();
            this.hdrCell2 = new XRTableCell();
            this.hdrCell3 = new XRTableCell();
            this.hdrCell4 = new XRTableCell();
            this.rowHeader2 = new XRTableRow();
            this.hdrColumn1 = new XRTableCell();
            this.hdrColumn2 = new XRTableCell();
            this.hdrColumn3 = new XRTableCell();
            this.hdrColumn4 = new XRTableCell();
            this.hdrColumn5 = new XRTableCell();
            this.hdrColumn6 = new XRTableCell();
            this.hdrColumn7 = new XRTableCell();
            this.hdrColumn8 = new XRTableCell();
            this.prmXmlFileName = new DevExpress.XtraReports.Parameters.Parameter();
            this.GroupFooter1 = new GroupFooterBand();
            this.lblTotalCaption = new XRLabel();
            this.lblTotal = new XRLabel();
            this.GroupFooter2 = new GroupFooterBand();
            this.lblFooterNote = new XRLabel();
            this.lblCompanyName = new XRLabel();
            this.lblForCaption = new XRLabel();
            this.xrLine2 = new XRLine();
            this.prmPOType = new DevExpress.XtraReports.Parameters.Parameter();
            this.styleTitle = new XRControlStyle();
            this.styleWhite1 = new XRControlStyle();
            this.styleWhite2 = new XRControlStyle();
            this.styleCaption = new XRControlStyle();
            this.styleData = new XRControlStyle();
            this.styleHeader1 = new XRControlStyle();
            this.styleHeader2 = new XRControlStyle();
            this.styleOrange = new XRControlStyle();
            this.styleEven = new XRControlStyle();
            this.styleOdd = new XRControlStyle();
            ((System.ComponentModel.ISupportInitialize)(this.tblDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new XRControl[] {
            this.tblDetail});
            this.Detail.HeightF = 20F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // tblDetail
            // 
            this.tblDetail.BackColor = System.Drawing.Color.Empty;
            this.tblDetail.BorderColor = System.Drawing.Color.WhiteSmoke;
            this.tblDetail.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.tblDetail.EvenStyleName = "styleEven";
            this.tblDetail.Font = new DXFont("", 7.5F);
            this.tblDetail.ForeColor = System.Drawing.Color.Black;
            this.tblDetail.LocationFloat = new DevExpress.Utils.PointFloat(2.999997F, 0F);
            this.tblDetail.Name = "tblDetail";
            this.tblDetail.OddStyleName = "styleOdd";
            this.tblDetail.Rows.AddRange(new XRTableRow[] {
            this.rowDetail});
            this.tblDetail.SizeF = new System.Drawing.SizeF(809.1667F, 20F);
            this.tblDetail.StylePriority.UseBorderColor = false;
            this.tblDetail.StylePriority.UseBorders = false;
            this.tblDetail.StylePriority.UseFont = false;
            // 
            // rowDetail
            // 
            this.rowDetail.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell1,
            this.xrTableCell2,
            this.xrTableCell3,
            this.xrTableCell4,
            this.xrTableCell5,
            this.xrTableCell6,
            this.xrTableCell41,
            this.xrTableCell73});
            this.rowDetail.Name = "rowDetail";
            this.rowDetail.Weight = 1D;
            // 
            // xrTableCell1
            // 
            this.xrTableCell1.BorderColor = System.Drawing.Color.Black;
            this.xrTableCell1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell1.CanGrow = false;
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 1, 0, 100F);
            this.xrTableCell1.StylePriority.UseBorderColor = false;
            this.xrTableCell1.StylePriority.UseBorders = false;
            this.xrTableCell1.StylePriority.UsePadding = false;
            this.xrTableCell1.StylePriority.UseTextAlignment = false;
            this.xrTableCell1.Text = "";
            this.xrTableCell1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xrTableCell1.Weight = 0.09698396386199278D;
            this.xrTableCell1.WordWrap = false;
            this.xrTableCell1.BeforePrint += new BeforePrintEventHandler(this.xrTableCell1_BeforePrint);
            // 
            // xrTableCell2
            // 
            this.xrTableCell2.BorderColor = System.Drawing.Color.Black;
            this.xrTableCell2.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell2.CanGrow = false;
            this.xrTableCell2.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "")});
            this.xrTableCell2.Name = "xrTableCell2";
            this.xrTableCell2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 1, 0, 100F);
            this.xrTableCell2.StylePriority.UseBorderColor = false;
            this.xrTableCell2.StylePriority.UseBorders = false;
            this.xrTableCell2.StylePriority.UsePadding = false;
            this.xrTableCell2.StylePriority.UseTextAlignment = false;
            this.xrTableCell2.Text = "";
            this.xrTableCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrTableCell2.Weight = 0.16972192689971607D;
            this.xrTableCell2.WordWrap = false;
            // 
            // xrTableCell3
            // 
            this.xrTableCell3.BorderColor = System.Drawing.Color.Black;
            this.xrTableCell3.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell3.CanGrow = false;
            this.xrTableCell3.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "")});
            this.xrTableCell3.Name = "xrTableCell3";
            this.xrTableCell3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 1, 0, 100F);
            this.xrTableCell3.StylePriority.UseBorderColor = false;
            this.xrTableCell3.StylePriority.UseBorders = false;
            this.xrTableCell3.StylePriority.UsePadding = false;
            this.xrTableCell3.StylePriority.UseTextAlignment = false;
            this.xrTableCell3.Text = "";
            this.xrTableCell3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrTableCell3.Weight = 0.16972192511302536D;
            this.xrTableCell3.WordWrap = false;
            // 
            // xrTableCell4
            // 
            this.xrTableCell4.BorderColor = System.Drawing.Color.Black;
            this.xrTableCell4.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell4.CanGrow = false;
            this.xrTableCell4.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "")});
            this.xrTableCell4.Name = "xrTableCell4";
            this.xrTableCell4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 1, 0, 100F);
            this.xrTableCell4.StylePriority.UseBorderColor = false;
            this.xrTableCell4.StylePriority.UseBorders = false;
            this.xrTableCell4.StylePriority.UsePadding = false;
            this.xrTableCell4.StylePriority.UseTextAlignment = false;
            this.xrTableCell4.Text = "";
            this.xrTableCell4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrTableCell4.Weight = 0.29095188127698907D;
            this.xrTableCell4.WordWrap = false;
            // 
            // xrTableCell5
            // 
            this.xrTableCell5.BorderColor = System.Drawing.Color.Black;
            this.xrTableCell5.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell5.CanGrow = false;
            this.xrTableCell5.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "")});
            this.xrTableCell5.Name = "xrTableCell5";
            this.xrTableCell5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 1, 0, 100F);
            this.xrTableCell5.StylePriority.UseBorderColor = false;
            this.xrTableCell5.StylePriority.UseBorders = false;
            this.xrTableCell5.StylePriority.UsePadding = false;
            this.xrTableCell5.StylePriority.UseTextAlignment = false;
            this.xrTableCell5.Text = "";
            this.xrTableCell5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrTableCell5.Weight = 0.21821390493942838D;
            this.xrTableCell5.WordWrap = false;
            // 
            // xrTableCell6
            // 
            this.xrTableCell6.BorderColor = System.Drawing.Color.Black;
            this.xrTableCell6.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell6.CanGrow = false;
            this.xrTableCell6.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "")});
            this.xrTableCell6.Name = "xrTableCell6";
            this.xrTableCell6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 1, 0, 100F);
            this.xrTableCell6.StylePriority.UseBorderColor = false;
            this.xrTableCell6.StylePriority.UseBorders = false;
            this.xrTableCell6.StylePriority.UsePadding = false;
            this.xrTableCell6.StylePriority.UseTextAlignment = false;
            this.xrTableCell6.Text = "";
            this.xrTableCell6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrTableCell6.Weight = 0.25458289662923156D;
            this.xrTableCell6.WordWrap = false;
            // 
            // xrTableCell41
            // 
            this.xrTableCell41.BorderColor = System.Drawing.Color.Black;
            this.xrTableCell41.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell41.CanGrow = false;
            this.xrTableCell41.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "", "")});
            this.xrTableCell41.Name = "xrTableCell41";
            this.xrTableCell41.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 1, 0, 100F);
            this.xrTableCell41.StylePriority.UseBorderColor = false;
            this.xrTableCell41.StylePriority.UseBorders = false;
            this.xrTableCell41.StylePriority.UsePadding = false;
            this.xrTableCell41.StylePriority.UseTextAlignment = false;
            this.xrTableCell41.Text = "";
            this.xrTableCell41.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xrTableCell41.Weight = 0.23033691010976884D;
            this.xrTableCell41.WordWrap = false;
            // 
            // xrTableCell73
            // 
            this.xrTableCell73.BorderColor = System.Drawing.Color.Black;
            this.xrTableCell73.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell73.Multiline = true;
            this.xrTableCell73.Name = "xrTableCell73";
            this.xrTableCell73.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 1, 0, 100F);
            this.xrTableCell73.StylePriority.UseBorderColor = false;
            this.xrTableCell73.StylePriority.UseBorders = false;
            this.xrTableCell73.StylePriority.UseFont = false;
            this.xrTableCell73.StylePriority.UsePadding = false;
            this.xrTableCell73.StylePriority.UseTextAlignment = false;
            this.xrTableCell73.Text = "";
            this.xrTableCell73.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrTableCell73.Weight = 0.5313913250602125D;
            this.xrTableCell73.BeforePrint += new BeforePrintEventHandler(this.xrTableCell41_BeforePrint);
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 9F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 14.37486F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new XRControl[] {
            this.lblTitle,
            this.lblAddress,
            this.lblDepositoryName,
            this.picLogo,
            this.xrPageInfo1,
            this.lblPrintDate,
            this.xrLine1});
            this.PageHeader.HeightF = 110.125F;
            this.PageHeader.Name = "PageHeader";
            // 
            // lblTitle
            // 
            this.lblTitle.AnchorVertical = VerticalAnchorStyles.Bottom;
            this.lblTitle.BorderColor = System.Drawing.Color.Transparent;
            this.lblTitle.CanGrow = false;
            this.lblTitle.DataBindings.AddRange(new XRBinding[] {
            new XRBinding(this.prmDummyMode, "Text", "")});
            this.lblTitle.Font = new DXFont("", 11F, DXFontStyle.Bold);
            this.lblTitle.ForeColor = System.Drawing.Color.FromArgb(243, 120, 0);
            this.lblTitle.LocationFloat = new DevExpress.Utils.PointFloat(11.89588F, 75.12505F);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblTitle.SizeF = new System.Drawing.SizeF(519.375F, 22.99999F);
            this.lblTitle.StyleName = "styleTitle";
            this.lblTitle.StylePriority.UseBorderColor = false;
            this.lblTitle.StylePriority.UseFont = false;
            this.lblTitle.StylePriority.UseTextAlignment = false;
            this.lblTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.lblTitle.WordWrap = false;
            // 
            // prmDummyMode
            // 
            this.prmDummyMode.Name = "DummyMode";
            this.prmDummyMode.Visible = false;
            // 
            // lblAddress
            // 
            this.lblAddress.BorderColor = System.Drawing.Color.Transparent;
            this.lblAddress.Font = new DXFont("", 6.75F);
            this.lblAddress.ForeColor = System.Drawing.Color.Black;
            this.lblAddress.LocationFloat = new DevExpress.Utils.PointFloat(11.89588F, 41.44279F);
            this.lblAddress.Multiline = true;
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblAddress.SizeF = new System.Drawing.SizeF(519.375F, 21F);
            this.lblAddress.StyleName = "styleTitle";
            this.lblAddress.StylePriority.UseBorderColor = false;
            this.lblAddress.StylePriority.UseFont = false;
            // 
            // lblDepositoryName
            // 
            this.lblDepositoryName.BorderColor = System.Drawing.Color.Transparent;
            this.lblDepositoryName.Font = new DXFont("", 11F, DXFontStyle.Bold);
            this.lblDepositoryName.ForeColor = System.Drawing.Color.MediumOrchid;
            this.lblDepositoryName.LocationFloat = new DevExpress.Utils.PointFloat(11.89588F, 18.44278F);
            this.lblDepositoryName.Name = "lblDepositoryName";
            this.lblDepositoryName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblDepositoryName.SizeF = new System.Drawing.SizeF(519.375F, 21F);
            this.lblDepositoryName.StyleName = "styleTitle";
            this.lblDepositoryName.StylePriority.UseBorderColor = false;
            this.lblDepositoryName.StylePriority.UseFont = false;
            // 
            // picLogo
            // 
            this.picLogo.LocationFloat = new DevExpress.Utils.PointFloat(626.2709F, 28.94279F);
            this.picLogo.Name = "picLogo";
            this.picLogo.SizeF = new System.Drawing.SizeF(156.8333F, 69.18225F);
            this.picLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // xrPageInfo1
            // 
            this.xrPageInfo1.Font = new DXFont("", 8F);
            this.xrPageInfo1.ForeColor = System.Drawing.Color.Black;
            this.xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(418.6252F, 0F);
            this.xrPageInfo1.Name = "xrPageInfo1";
            this.xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo1.SizeF = new System.Drawing.SizeF(84.9183F, 18F);
            this.xrPageInfo1.StylePriority.UseFont = false;
            this.xrPageInfo1.StylePriority.UseForeColor = false;
            // 
            // lblPrintDate
            // 
            this.lblPrintDate.CanGrow = false;
            this.lblPrintDate.Font = new DXFont("", 8F);
            this.lblPrintDate.ForeColor = System.Drawing.Color.Black;
            this.lblPrintDate.LocationFloat = new DevExpress.Utils.PointFloat(351.2743F, 0F);
            this.lblPrintDate.Name = "lblPrintDate";
            this.lblPrintDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblPrintDate.SizeF = new System.Drawing.SizeF(65.62F, 18F);
            this.lblPrintDate.StylePriority.UseFont = false;
            this.lblPrintDate.StylePriority.UseForeColor = false;
            this.lblPrintDate.Text = "";
            this.lblPrintDate.WordWrap = false;
            // 
            // xrLine1
            // 
            this.xrLine1.ForeColor = System.Drawing.Color.FromArgb(79, 129, 189);
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 104.5F);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.SizeF = new System.Drawing.SizeF(817F, 5.624992F);
            this.xrLine1.StylePriority.UseForeColor = false;
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.Controls.AddRange(new XRControl[] {
            this.lblDummyMode,
            this.lblCaption4,
            this.lblValue4,
            this.lblCaption2,
            this.lblValue2,
            this.lblCaption3,
            this.lblValue3,
            this.lblDpIdCaption,
            this.lblValue1,
            this.lblCaption1,
            this.lblDpId});
            this.GroupHeader1.HeightF = 100F;
            this.GroupHeader1.Level = 1;
            this.GroupHeader1.Name = "GroupHeader1";
            this.GroupHeader1.RepeatEveryPage = true;
            // 
            // lblDummyMode
            // 
            this.lblDummyMode.CanGrow = false;
            this.lblDummyMode.Font = new DXFont("", 8F);
            this.lblDummyMode.LocationFloat = new DevExpress.Utils.PointFloat(15.31273F, 76.99998F);
            this.lblDummyMode.Name = "lblDummyMode";
            this.lblDummyMode.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblDummyMode.SizeF = new System.Drawing.SizeF(498.6058F, 23F);
            this.lblDummyMode.StyleName = "styleData";
            this.lblDummyMode.StylePriority.UseFont = false;
            this.lblDummyMode.Text = "";
            this.lblDummyMode.Visible = false;
            this.lblDummyMode.WordWrap = false;
            // 
            // lblCaption4
            // 
            this.lblCaption4.AnchorVertical = VerticalAnchorStyles.Bottom;
            this.lblCaption4.BackColor = System.Drawing.Color.Empty;
            this.lblCaption4.BorderColor = System.Drawing.Color.DarkGray;
            this.lblCaption4.CanGrow = false;
            this.lblCaption4.Font = new DXFont("", 8F);
            this.lblCaption4.ForeColor = System.Drawing.Color.Black;
            this.lblCaption4.LocationFloat = new DevExpress.Utils.PointFloat(328.3945F, 44.95831F);
            this.lblCaption4.Name = "lblCaption4";
            this.lblCaption4.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 1, 0, 0, 100F);
            this.lblCaption4.SizeF = new System.Drawing.SizeF(61.45828F, 21F);
            this.lblCaption4.StyleName = "styleCaption";
            this.lblCaption4.StylePriority.UseBorderColor = false;
            this.lblCaption4.StylePriority.UseFont = false;
            this.lblCaption4.StylePriority.UsePadding = false;
            this.lblCaption4.StylePriority.UseTextAlignment = false;
            this.lblCaption4.Text = "";
            this.lblCaption4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.lblCaption4.WordWrap = false;
            // 
            // lblValue4
            // 
            this.lblValue4.AnchorVertical = VerticalAnchorStyles.Bottom;
            this.lblValue4.BackColor = System.Drawing.Color.Transparent;
            this.lblValue4.BorderColor = System.Drawing.Color.Transparent;
            this.lblValue4.CanGrow = false;
            this.lblValue4.DataBindings.AddRange(new XRBinding[] {
            new XRBinding(this.prmValue4, "Text", "")});
            this.lblValue4.Font = new DXFont("", 8F);
            this.lblValue4.ForeColor = System.Drawing.Color.Black;
            this.lblValue4.LocationFloat = new DevExpress.Utils.PointFloat(391.0853F, 44.95832F);
            this.lblValue4.Name = "lblValue4";
            this.lblValue4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblValue4.SizeF = new System.Drawing.SizeF(120.8332F, 21F);
            this.lblValue4.StyleName = "styleData";
            this.lblValue4.StylePriority.UseBorderColor = false;
            this.lblValue4.StylePriority.UseFont = false;
            this.lblValue4.StylePriority.UseTextAlignment = false;
            this.lblValue4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.lblValue4.WordWrap = false;
            // 
            // prmValue4
            // 
            this.prmValue4.Name = "prmValue4";
            this.prmValue4.Visible = false;
            // 
            // lblCaption2
            // 
            this.lblCaption2.AnchorVertical = VerticalAnchorStyles.Bottom;
            this.lblCaption2.BackColor = System.Drawing.Color.Empty;
            this.lblCaption2.BorderColor = System.Drawing.Color.DarkGray;
            this.lblCaption2.CanGrow = false;
            this.lblCaption2.Font = new DXFont("", 8F);
            this.lblCaption2.ForeColor = System.Drawing.Color.Black;
            this.lblCaption2.LocationFloat = new DevExpress.Utils.PointFloat(11.87494F, 22.45833F);
            this.lblCaption2.Name = "lblCaption2";
            this.lblCaption2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 2, 0, 0, 100F);
            this.lblCaption2.SizeF = new System.Drawing.SizeF(91.97977F, 21.00001F);
            this.lblCaption2.StyleName = "styleCaption";
            this.lblCaption2.StylePriority.UseBorderColor = false;
            this.lblCaption2.StylePriority.UseFont = false;
            this.lblCaption2.StylePriority.UsePadding = false;
            this.lblCaption2.StylePriority.UseTextAlignment = false;
            this.lblCaption2.Text = "";
            this.lblCaption2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.lblCaption2.WordWrap = false;
            // 
            // lblValue2
            // 
            this.lblValue2.AnchorVertical = VerticalAnchorStyles.Bottom;
            this.lblValue2.BackColor = System.Drawing.Color.Transparent;
            this.lblValue2.BorderColor = System.Drawing.Color.Transparent;
            this.lblValue2.CanGrow = false;
            this.lblValue2.DataBindings.AddRange(new XRBinding[] {
            new XRBinding(this.prmValue2, "Text", "")});
            this.lblValue2.Font = new DXFont("", 8F);
            this.lblValue2.ForeColor = System.Drawing.Color.Black;
            this.lblValue2.LocationFloat = new DevExpress.Utils.PointFloat(103.8547F, 23.45835F);
            this.lblValue2.Name = "lblValue2";
            this.lblValue2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblValue2.SizeF = new System.Drawing.SizeF(281.7906F, 21.00001F);
            this.lblValue2.StyleName = "styleData";
            this.lblValue2.StylePriority.UseBorderColor = false;
            this.lblValue2.StylePriority.UseFont = false;
            this.lblValue2.StylePriority.UseTextAlignment = false;
            this.lblValue2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.lblValue2.WordWrap = false;
            // 
            // prmValue2
            // 
            this.prmValue2.Name = "prmValue2";
            this.prmValue2.Visible = false;
            // 
            // lblCaption3
            // 
            this.lblCaption3.AnchorVertical = VerticalAnchorStyles.Bottom;
            this.lblCaption3.BackColor = System.Drawing.Color.Empty;
            this.lblCaption3.BorderColor = System.Drawing.Color.DarkGray;
            this.lblCaption3.CanGrow = false;
            this.lblCaption3.Font = new DXFont("", 8F);
            this.lblCaption3.ForeColor = System.Drawing.Color.Black;
            this.lblCaption3.LocationFloat = new DevExpress.Utils.PointFloat(11.87494F, 43.95831F);
            this.lblCaption3.Name = "lblCaption3";
            this.lblCaption3.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 1, 0, 0, 100F);
            this.lblCaption3.SizeF = new System.Drawing.SizeF(91.97977F, 21F);
            this.lblCaption3.StyleName = "styleCaption";
            this.lblCaption3.StylePriority.UseBorderColor = false;
            this.lblCaption3.StylePriority.UseFont = false;
            this.lblCaption3.StylePriority.UsePadding = false;
            this.lblCaption3.StylePriority.UseTextAlignment = false;
            this.lblCaption3.Text = "";
            this.lblCaption3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.lblCaption3.WordWrap = false;
            // 
            // lblValue3
            // 
            this.lblValue3.AnchorVertical = VerticalAnchorStyles.Bottom;
            this.lblValue3.BackColor = System.Drawing.Color.Transparent;
            this.lblValue3.BorderColor = System.Drawing.Color.Transparent;
            this.lblValue3.CanGrow = false;
            this.lblValue3.DataBindings.AddRange(new XRBinding[] {
            new XRBinding(this.prmValue3, "Text", "")});
            this.lblValue3.Font = new DXFont("", 8F);
            this.lblValue3.ForeColor = System.Drawing.Color.Black;
            this.lblValue3.LocationFloat = new DevExpress.Utils.PointFloat(103.8547F, 44.95832F);
            this.lblValue3.Name = "lblValue3";
            this.lblValue3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblValue3.SizeF = new System.Drawing.SizeF(120.8332F, 21F);
            this.lblValue3.StyleName = "styleData";
            this.lblValue3.StylePriority.UseBorderColor = false;
            this.lblValue3.StylePriority.UseFont = false;
            this.lblValue3.StylePriority.UseTextAlignment = false;
            this.lblValue3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.lblValue3.WordWrap = false;
            // 
            // prmValue3
            // 
            this.prmValue3.Name = "prmValue3";
            this.prmValue3.Visible = false;
            // 
            // lblDpIdCaption
            // 
            this.lblDpIdCaption.AnchorVertical = VerticalAnchorStyles.Bottom;
            this.lblDpIdCaption.BackColor = System.Drawing.Color.Empty;
            this.lblDpIdCaption.BorderColor = System.Drawing.Color.DarkGray;
            this.lblDpIdCaption.CanGrow = false;
            this.lblDpIdCaption.Font = new DXFont("", 8F);
            this.lblDpIdCaption.ForeColor = System.Drawing.Color.Black;
            this.lblDpIdCaption.LocationFloat = new DevExpress.Utils.PointFloat(328.3945F, 1F);
            this.lblDpIdCaption.Name = "lblDpIdCaption";
            this.lblDpIdCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 1, 0, 0, 100F);
            this.lblDpIdCaption.SizeF = new System.Drawing.SizeF(61.45825F, 21F);
            this.lblDpIdCaption.StyleName = "styleCaption";
            this.lblDpIdCaption.StylePriority.UseBorderColor = false;
            this.lblDpIdCaption.StylePriority.UseFont = false;
            this.lblDpIdCaption.StylePriority.UsePadding = false;
            this.lblDpIdCaption.StylePriority.UseTextAlignment = false;
            this.lblDpIdCaption.Text = "";
            this.lblDpIdCaption.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.lblDpIdCaption.WordWrap = false;
            // 
            // lblValue1
            // 
            this.lblValue1.AnchorVertical = VerticalAnchorStyles.Bottom;
            this.lblValue1.BackColor = System.Drawing.Color.Transparent;
            this.lblValue1.BorderColor = System.Drawing.Color.Transparent;
            this.lblValue1.CanGrow = false;
            this.lblValue1.DataBindings.AddRange(new XRBinding[] {
            new XRBinding(this.prmValue1, "Text", "")});
            this.lblValue1.Font = new DXFont("", 8F);
            this.lblValue1.ForeColor = System.Drawing.Color.Black;
            this.lblValue1.LocationFloat = new DevExpress.Utils.PointFloat(103.8547F, 1F);
            this.lblValue1.Name = "lblValue1";
            this.lblValue1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblValue1.SizeF = new System.Drawing.SizeF(120.8332F, 21F);
            this.lblValue1.StyleName = "styleData";
            this.lblValue1.StylePriority.UseBorderColor = false;
            this.lblValue1.StylePriority.UseFont = false;
            this.lblValue1.StylePriority.UseTextAlignment = false;
            this.lblValue1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.lblValue1.WordWrap = false;
            // 
            // prmValue1
            // 
            this.prmValue1.Name = "prmValue1";
            this.prmValue1.Visible = false;
            // 
            // lblCaption1
            // 
            this.lblCaption1.AnchorVertical = VerticalAnchorStyles.Bottom;
            this.lblCaption1.BackColor = System.Drawing.Color.Empty;
            this.lblCaption1.BorderColor = System.Drawing.Color.DarkGray;
            this.lblCaption1.CanGrow = false;
            this.lblCaption1.Font = new DXFont("", 8F);
            this.lblCaption1.ForeColor = System.Drawing.Color.Black;
            this.lblCaption1.LocationFloat = new DevExpress.Utils.PointFloat(11.87494F, 1.000023F);
            this.lblCaption1.Name = "lblCaption1";
            this.lblCaption1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 2, 0, 0, 100F);
            this.lblCaption1.SizeF = new System.Drawing.SizeF(91.97977F, 21F);
            this.lblCaption1.StyleName = "styleCaption";
            this.lblCaption1.StylePriority.UseBorderColor = false;
            this.lblCaption1.StylePriority.UseFont = false;
            this.lblCaption1.StylePriority.UsePadding = false;
            this.lblCaption1.StylePriority.UseTextAlignment = false;
            this.lblCaption1.Text = "";
            this.lblCaption1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.lblCaption1.WordWrap = false;
            // 
            // lblDpId
            // 
            this.lblDpId.AnchorVertical = VerticalAnchorStyles.Bottom;
            this.lblDpId.BackColor = System.Drawing.Color.Transparent;
            this.lblDpId.BorderColor = System.Drawing.Color.Transparent;
            this.lblDpId.CanGrow = false;
            this.lblDpId.DataBindings.AddRange(new XRBinding[] {
            new XRBinding(this.prmDpID, "Text", "")});
            this.lblDpId.Font = new DXFont("", 8F);
            this.lblDpId.ForeColor = System.Drawing.Color.Black;
            this.lblDpId.LocationFloat = new DevExpress.Utils.PointFloat(391.0853F, 1F);
            this.lblDpId.Name = "lblDpId";
            this.lblDpId.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblDpId.SizeF = new System.Drawing.SizeF(120.8332F, 21F);
            this.lblDpId.StyleName = "styleData";
            this.lblDpId.StylePriority.UseBorderColor = false;
            this.lblDpId.StylePriority.UseFont = false;
            this.lblDpId.StylePriority.UseTextAlignment = false;
            this.lblDpId.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.lblDpId.WordWrap = false;
            // 
            // prmDpID
            // 
            this.prmDpID.Name = "pDpID";
            this.prmDpID.Visible = false;
            // 
            // GroupHeader2
            // 
            this.GroupHeader2.Controls.AddRange(new XRControl[] {
            this.tblHeader});
            this.GroupHeader2.HeightF = 50F;
            this.GroupHeader2.Name = "GroupHeader2";
            this.GroupHeader2.RepeatEveryPage = true;
            // 
            // tblHeader
            // 
            this.tblHeader.BackColor = System.Drawing.Color.FromArgb(79, 129, 189);
            this.tblHeader.BorderColor = System.Drawing.Color.White;
            this.tblHeader.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.tblHeader.Font = new DXFont("", 8F, DXFontStyle.Bold);
            this.tblHeader.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.tblHeader.LocationFloat = new DevExpress.Utils.PointFloat(3F, 0F);
            this.tblHeader.Name = "tblHeader";
            this.tblHeader.Rows.AddRange(new XRTableRow[] {
            this.rowHeader1,
            this.rowHeader2});
            this.tblHeader.SizeF = new System.Drawing.SizeF(809.1667F, 50F);
            this.tblHeader.StylePriority.UseBackColor = false;
            this.tblHeader.StylePriority.UseBorderColor = false;
            this.tblHeader.StylePriority.UseBorders = false;
            this.tblHeader.StylePriority.UseFont = false;
            this.tblHeader.StylePriority.UseForeColor = false;
            // 
            // rowHeader1
            // 
            this.rowHeader1.Cells.AddRange(new XRTableCell[] {
            this.hdrCell1,
            this.hdrCell2,
            this.hdrCell3,
            this.hdrCell4});
            this.rowHeader1.Name = "rowHeader1";
            this.rowHeader1.Weight = 1D;
            // 
            // hdrCell1
            // 
            this.hdrCell1.BackColor = System.Drawing.Color.FromArgb(243, 120, 0);
            this.hdrCell1.BorderColor = System.Drawing.Color.Black;
            this.hdrCell1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            this.hdrCell1.CanGrow = false;
            this.hdrCell1.Name = "hdrCell1";
            this.hdrCell1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.hdrCell1.StyleName = "styleHeader1";
            this.hdrCell1.StylePriority.UseBorderColor = false;
            this.hdrCell1.StylePriority.UseBorders = false;
            this.hdrCell1.StylePriority.UsePadding = false;
            this.hdrCell1.StylePriority.UseTextAlignment = false;
            this.hdrCell1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.hdrCell1.Weight = 0.10077645089806433D;
            this.hdrCell1.WordWrap = false;
            // 
            // hdrCell2
            // 
            this.hdrCell2.BackColor = System.Drawing.Color.FromArgb(243, 120, 0);
            this.hdrCell2.BorderColor = System.Drawing.Color.Black;
            this.hdrCell2.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.hdrCell2.CanGrow = false;
            this.hdrCell2.Name = "hdrCell2";
            this.hdrCell2.StyleName = "styleHeader1";
            this.hdrCell2.StylePriority.UseBorderColor = false;
            this.hdrCell2.StylePriority.UseBorders = false;
            this.hdrCell2.StylePriority.UseTextAlignment = false;
            this.hdrCell2.Text = "";
            this.hdrCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.hdrCell2.Weight = 0.4229370190328108D;
            this.hdrCell2.WordWrap = false;
            // 
            // hdrCell3
            // 
            this.hdrCell3.BackColor = System.Drawing.Color.FromArgb(243, 120, 0);
            this.hdrCell3.BorderColor = System.Drawing.Color.Black;
            this.hdrCell3.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.hdrCell3.CanGrow = false;
            this.hdrCell3.Name = "hdrCell3";
            this.hdrCell3.StyleName = "styleHeader1";
            this.hdrCell3.StylePriority.UseBorderColor = false;
            this.hdrCell3.StylePriority.UseBorders = false;
            this.hdrCell3.StylePriority.UseTextAlignment = false;
            this.hdrCell3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.hdrCell3.Weight = 1.2106840025694163D;
            this.hdrCell3.WordWrap = false;
            // 
            // hdrCell4
            // 
            this.hdrCell4.BackColor = System.Drawing.Color.FromArgb(243, 120, 0);
            this.hdrCell4.BorderColor = System.Drawing.Color.Black;
            this.hdrCell4.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.hdrCell4.CanGrow = false;
            this.hdrCell4.Name = "hdrCell4";
            this.hdrCell4.StyleName = "styleHeader1";
            this.hdrCell4.StylePriority.UseBorderColor = false;
            this.hdrCell4.StylePriority.UseBorders = false;
            this.hdrCell4.StylePriority.UseTextAlignment = false;
            this.hdrCell4.Text = "";
            this.hdrCell4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.hdrCell4.Weight = 0.22750726139007288D;
            this.hdrCell4.WordWrap = false;
            // 
            // rowHeader2
            // 
            this.rowHeader2.Cells.AddRange(new XRTableCell[] {
            this.hdrColumn1,
            this.hdrColumn2,
            this.hdrColumn3,
            this.hdrColumn4,
            this.hdrColumn5,
            this.hdrColumn6,
            this.hdrColumn7,
            this.hdrColumn8});
            this.rowHeader2.Name = "rowHeader2";
            this.rowHeader2.Weight = 1D;
            // 
            // hdrColumn1
            // 
            this.hdrColumn1.BorderColor = System.Drawing.Color.Black;
            this.hdrColumn1.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.hdrColumn1.CanGrow = false;
            this.hdrColumn1.Name = "hdrColumn1";
            this.hdrColumn1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.hdrColumn1.StyleName = "styleHeader2";
            this.hdrColumn1.StylePriority.UseBorderColor = false;
            this.hdrColumn1.StylePriority.UseBorders = false;
            this.hdrColumn1.StylePriority.UsePadding = false;
            this.hdrColumn1.StylePriority.UseTextAlignment = false;
            this.hdrColumn1.Text = "";
            this.hdrColumn1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.hdrColumn1.Weight = 0.09698396386199278D;
            this.hdrColumn1.WordWrap = false;
            // 
            // hdrColumn2
            // 
            this.hdrColumn2.BorderColor = System.Drawing.Color.Black;
            this.hdrColumn2.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.hdrColumn2.CanGrow = false;
            this.hdrColumn2.Name = "hdrColumn2";
            this.hdrColumn2.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 0, 0, 0, 100F);
            this.hdrColumn2.StyleName = "styleHeader2";
            this.hdrColumn2.StylePriority.UseBorderColor = false;
            this.hdrColumn2.StylePriority.UseBorders = false;
            this.hdrColumn2.StylePriority.UsePadding = false;
            this.hdrColumn2.StylePriority.UseTextAlignment = false;
            this.hdrColumn2.Text = "";
            this.hdrColumn2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.hdrColumn2.Weight = 0.1697219268997161D;
            this.hdrColumn2.WordWrap = false;
            // 
            // hdrColumn3
            // 
            this.hdrColumn3.BorderColor = System.Drawing.Color.Black;
            this.hdrColumn3.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.hdrColumn3.CanGrow = false;
            this.hdrColumn3.Name = "hdrColumn3";
            this.hdrColumn3.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
            this.hdrColumn3.StyleName = "styleHeader2";
            this.hdrColumn3.StylePriority.UseBorderColor = false;
            this.hdrColumn3.StylePriority.UseBorders = false;
            this.hdrColumn3.StylePriority.UsePadding = false;
            this.hdrColumn3.StylePriority.UseTextAlignment = false;
            this.hdrColumn3.Text = "";
            this.hdrColumn3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.hdrColumn3.Weight = 0.16972192511302533D;
            this.hdrColumn3.WordWrap = false;
            // 
            // hdrColumn4
            // 
            this.hdrColumn4.BorderColor = System.Drawing.Color.Black;
            this.hdrColumn4.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.hdrColumn4.CanGrow = false;
            this.hdrColumn4.Name = "hdrColumn4";
            this.hdrColumn4.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 0, 0, 0, 100F);
            this.hdrColumn4.StyleName = "styleHeader2";
            this.hdrColumn4.StylePriority.UseBorderColor = false;
            this.hdrColumn4.StylePriority.UseBorders = false;
            this.hdrColumn4.StylePriority.UsePadding = false;
            this.hdrColumn4.StylePriority.UseTextAlignment = false;
            this.hdrColumn4.Text = "";
            this.hdrColumn4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.hdrColumn4.Weight = 0.29095188127698907D;
            this.hdrColumn4.WordWrap = false;
            // 
            // hdrColumn5
            // 
            this.hdrColumn5.BorderColor = System.Drawing.Color.Black;
            this.hdrColumn5.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.hdrColumn5.CanGrow = false;
            this.hdrColumn5.Name = "hdrColumn5";
            this.hdrColumn5.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 0, 0, 0, 100F);
            this.hdrColumn5.StyleName = "styleHeader2";
            this.hdrColumn5.StylePriority.UseBorderColor = false;
            this.hdrColumn5.StylePriority.UseBorders = false;
            this.hdrColumn5.StylePriority.UsePadding = false;
            this.hdrColumn5.StylePriority.UseTextAlignment = false;
            this.hdrColumn5.Text = "";
            this.hdrColumn5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.hdrColumn5.Weight = 0.21821390493942838D;
            this.hdrColumn5.WordWrap = false;
            // 
            // hdrColumn6
            // 
            this.hdrColumn6.BorderColor = System.Drawing.Color.Black;
            this.hdrColumn6.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.hdrColumn6.CanGrow = false;
            this.hdrColumn6.Name = "hdrColumn6";
            this.hdrColumn6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.hdrColumn6.StyleName = "styleHeader2";
            this.hdrColumn6.StylePriority.UseBorderColor = false;
            this.hdrColumn6.StylePriority.UseBorders = false;
            this.hdrColumn6.StylePriority.UsePadding = false;
            this.hdrColumn6.StylePriority.UseTextAlignment = false;
            this.hdrColumn6.Text = "";
            this.hdrColumn6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.hdrColumn6.Weight = 0.25458289662923156D;
            this.hdrColumn6.WordWrap = false;
            // 
            // hdrColumn7
            // 
            this.hdrColumn7.BorderColor = System.Drawing.Color.Black;
            this.hdrColumn7.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.hdrColumn7.CanGrow = false;
            this.hdrColumn7.Name = "hdrColumn7";
            this.hdrColumn7.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.hdrColumn7.StyleName = "styleHeader2";
            this.hdrColumn7.StylePriority.UseBorderColor = false;
            this.hdrColumn7.StylePriority.UseBorders = false;
            this.hdrColumn7.StylePriority.UsePadding = false;
            this.hdrColumn7.StylePriority.UseTextAlignment = false;
            this.hdrColumn7.Text = "";
            this.hdrColumn7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.hdrColumn7.Weight = 0.23033691010976884D;
            this.hdrColumn7.WordWrap = false;
            // 
            // hdrColumn8
            // 
            this.hdrColumn8.BorderColor = System.Drawing.Color.Black;
            this.hdrColumn8.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.hdrColumn8.CanGrow = false;
            this.hdrColumn8.Name = "hdrColumn8";
            this.hdrColumn8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.hdrColumn8.StyleName = "styleHeader2";
            this.hdrColumn8.StylePriority.UseBorderColor = false;
            this.hdrColumn8.StylePriority.UseBorders = false;
            this.hdrColumn8.StylePriority.UsePadding = false;
            this.hdrColumn8.StylePriority.UseTextAlignment = false;
            this.hdrColumn8.Text = "";
            this.hdrColumn8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.hdrColumn8.Weight = 0.5313913250602125D;
            this.hdrColumn8.WordWrap = false;
            // 
            // prmXmlFileName
            // 
            this.prmXmlFileName.Name = "XmlFileName";
            this.prmXmlFileName.Visible = false;
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.Controls.AddRange(new XRControl[] {
            this.lblTotalCaption,
            this.lblTotal});
            this.GroupFooter1.HeightF = 20.83333F;
            this.GroupFooter1.Name = "GroupFooter1";
            // 
            // lblTotalCaption
            // 
            this.lblTotalCaption.CanGrow = false;
            this.lblTotalCaption.Font = new DXFont("", 9F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] {
            new DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.lblTotalCaption.LocationFloat = new DevExpress.Utils.PointFloat(2.999997F, 0F);
            this.lblTotalCaption.Name = "lblTotalCaption";
            this.lblTotalCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblTotalCaption.SizeF = new System.Drawing.SizeF(109.5F, 19.08333F);
            this.lblTotalCaption.StyleName = "styleCaption";
            this.lblTotalCaption.StylePriority.UseFont = false;
            this.lblTotalCaption.Text = "";
            this.lblTotalCaption.WordWrap = false;
            // 
            // lblTotal
            // 
            this.lblTotal.BorderColor = System.Drawing.Color.Black;
            this.lblTotal.CanGrow = false;
            this.lblTotal.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "", "")});
            this.lblTotal.Font = new DXFont("", 9F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] {
            new DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.lblTotal.ForeColor = System.Drawing.Color.Black;
            this.lblTotal.LocationFloat = new DevExpress.Utils.PointFloat(112.5F, 0F);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblTotal.SizeF = new System.Drawing.SizeF(335.545F, 19.08332F);
            this.lblTotal.StyleName = "styleData";
            this.lblTotal.StylePriority.UseBorderColor = false;
            this.lblTotal.StylePriority.UseFont = false;
            xrSummary1.FormatString = "";
            xrSummary1.Running = SummaryRunning.Group;
            this.lblTotal.Summary = xrSummary1;
            this.lblTotal.WordWrap = false;
            // 
            // GroupFooter2
            // 
            this.GroupFooter2.Controls.AddRange(new XRControl[] {
            this.lblFooterNote,
            this.lblCompanyName,
            this.lblForCaption,
            this.xrLine2});
            this.GroupFooter2.HeightF = 101.2501F;
            this.GroupFooter2.Level = 1;
            this.GroupFooter2.Name = "GroupFooter2";
            this.GroupFooter2.RepeatEveryPage = true;
            // 
            // lblFooterNote
            // 
            this.lblFooterNote.BorderColor = System.Drawing.Color.Black;
            this.lblFooterNote.CanGrow = false;
            this.lblFooterNote.Font = new DXFont("", 9F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] {
            new DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.lblFooterNote.ForeColor = System.Drawing.Color.Black;
            this.lblFooterNote.LocationFloat = new DevExpress.Utils.PointFloat(8.769197F, 83.20844F);
            this.lblFooterNote.Name = "lblFooterNote";
            this.lblFooterNote.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblFooterNote.SizeF = new System.Drawing.SizeF(146.9652F, 17.04165F);
            this.lblFooterNote.StylePriority.UseBorderColor = false;
            this.lblFooterNote.StylePriority.UseFont = false;
            this.lblFooterNote.StylePriority.UseForeColor = false;
            this.lblFooterNote.Text = "";
            this.lblFooterNote.WordWrap = false;
            // 
            // lblCompanyName
            // 
            this.lblCompanyName.BorderColor = System.Drawing.Color.Black;
            this.lblCompanyName.CanGrow = false;
            this.lblCompanyName.Font = new DXFont("", 9F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] {
            new DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.lblCompanyName.ForeColor = System.Drawing.Color.MediumOrchid;
            this.lblCompanyName.LocationFloat = new DevExpress.Utils.PointFloat(39.10587F, 8F);
            this.lblCompanyName.Name = "lblCompanyName";
            this.lblCompanyName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblCompanyName.SizeF = new System.Drawing.SizeF(416.2083F, 19.08331F);
            this.lblCompanyName.StylePriority.UseBorderColor = false;
            this.lblCompanyName.StylePriority.UseFont = false;
            this.lblCompanyName.StylePriority.UseForeColor = false;
            this.lblCompanyName.WordWrap = false;
            // 
            // lblForCaption
            // 
            this.lblForCaption.BorderColor = System.Drawing.Color.Black;
            this.lblForCaption.Font = new DXFont("", 9F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] {
            new DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.lblForCaption.ForeColor = System.Drawing.Color.Black;
            this.lblForCaption.LocationFloat = new DevExpress.Utils.PointFloat(8.769197F, 8F);
            this.lblForCaption.Name = "lblForCaption";
            this.lblForCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblForCaption.SizeF = new System.Drawing.SizeF(30.33667F, 19.08331F);
            this.lblForCaption.StylePriority.UseBorderColor = false;
            this.lblForCaption.StylePriority.UseFont = false;
            this.lblForCaption.StylePriority.UseForeColor = false;
            this.lblForCaption.Text = "";
            // 
            // xrLine2
            // 
            this.xrLine2.ForeColor = System.Drawing.Color.FromArgb(79, 129, 189);
            this.xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLine2.Name = "xrLine2";
            this.xrLine2.SizeF = new System.Drawing.SizeF(817F, 5.624991F);
            this.xrLine2.StylePriority.UseForeColor = false;
            // 
            // prmPOType
            // 
            this.prmPOType.Name = "POType";
            this.prmPOType.Visible = false;
            // 
            // styleTitle
            // 
            this.styleTitle.ForeColor = System.Drawing.Color.FromArgb(68, 110, 162);
            this.styleTitle.Name = "styleTitle";
            // 
            // styleWhite1
            // 
            this.styleWhite1.BackColor = System.Drawing.Color.White;
            this.styleWhite1.ForeColor = System.Drawing.Color.Black;
            this.styleWhite1.Name = "styleWhite1";
            // 
            // styleWhite2
            // 
            this.styleWhite2.BackColor = System.Drawing.Color.White;
            this.styleWhite2.ForeColor = System.Drawing.Color.Black;
            this.styleWhite2.Name = "styleWhite2";
            // 
            // styleCaption
            // 
            this.styleCaption.BackColor = System.Drawing.Color.White;
            this.styleCaption.ForeColor = System.Drawing.Color.FromArgb(31, 73, 125);
            this.styleCaption.Name = "styleCaption";
            // 
            // styleData
            // 
            this.styleData.BackColor = System.Drawing.Color.White;
            this.styleData.ForeColor = System.Drawing.Color.Black;
            this.styleData.Name = "styleData";
            // 
            // styleHeader1
            // 
            this.styleHeader1.BackColor = System.Drawing.Color.FromArgb(243, 120, 0);
            this.styleHeader1.ForeColor = System.Drawing.Color.Black;
            this.styleHeader1.Name = "styleHeader1";
            // 
            // styleHeader2
            // 
            this.styleHeader2.BackColor = System.Drawing.Color.CornflowerBlue;
            this.styleHeader2.ForeColor = System.Drawing.Color.Black;
            this.styleHeader2.Name = "styleHeader2";
            // 
            // styleOrange
            // 
            this.styleOrange.BackColor = System.Drawing.Color.Orange;
            this.styleOrange.ForeColor = System.Drawing.Color.White;
            this.styleOrange.Name = "styleOrange";
            // 
            // styleEven
            // 
            this.styleEven.BackColor = System.Drawing.Color.White;
            this.styleEven.ForeColor = System.Drawing.Color.Black;
            this.styleEven.Name = "styleEven";
            // 
            // styleOdd
            // 
            this.styleOdd.BackColor = System.Drawing.Color.FromArgb(229, 227, 216);
            this.styleOdd.ForeColor = System.Drawing.Color.Black;
            this.styleOdd.Name = "styleOdd";
            // 
            // POAtoBenRpt
            // 
            this.Bands.AddRange(new Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.PageHeader,
            this.GroupHeader1,
            this.GroupHeader2,
            this.GroupFooter1,
            this.GroupFooter2});
            this.Margins = new DXMargins(17F, 16F, 9F, 14F);
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            this.prmXmlFileName,
            this.prmValue2,
            this.prmDpID,
            this.prmValue3,
            this.prmValue4,
            this.prmValue1,
            this.prmDummyMode,
            this.prmPOType});
            this.StyleSheet.AddRange(new XRControlStyle[] {
            this.styleTitle,
            this.styleWhite1,
            this.styleWhite2,
            this.styleCaption,
            this.styleData,
            this.styleHeader1,
            this.styleHeader2,
            this.styleOrange,
            this.styleEven,
            this.styleOdd});
            this.Version = "23.1";
            ((System.ComponentModel.ISupportInitialize)(this.tblDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
