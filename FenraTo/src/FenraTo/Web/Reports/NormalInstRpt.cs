/*
 * Builds a printable acknowledgement report. When the report asks for its data, it uses its
 * parameters to choose which bands, tables and labels show. It then reads the client's depository
 * details from the database to fill the header and logo. Next it loads the row data from an XML
 * file in the download folder and adds a computed reference column before binding. Per-row
 * BeforePrint handlers then reformat the net charge, write the amount in words, and prefix the
 * ISIN label with a transaction id. The data-source handler sets x_DpmSCDepository, and the
 * reference loop and the ISIN handler read it later, so data loading has to run before printing.
 */
using System;
using System.Linq;
using System.Web;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Net.NetworkInformation;
using DevExpress.XtraPrinting;
using System.Drawing.Printing;
using Model;
using ExtensionMethods;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
namespace FenraTo.Web.Reports {
    public partial class NormalInstRpt : SolvoRa.Report.ReportBase {
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private GroupFooterBand GroupFooter1;
        private GroupFooterBand GroupFooter2;
        private XRLabel xrLabel1;
        private XRLabel xrLabel2;
        private XRLabel xrLabel3;
        private XRLabel xrLabel_CompNameAck;
        private XRLabel xrLabel4;
        private GroupHeaderBand GrpFH;
        private XRTable xrTable_ForZENDABEX;
        private XRTableRow xrTableRow1;
        private XRTableCell xrTableCell1;
        private XRTableCell xrTableCell2;
        private XRTableCell xrTableCell3;
        private XRTableCell xrTableCell4;
        private XRTableCell xrGridNetCharge;
        private XRTableCell xrLabel_TotalAmt_FHF;
        private XRLine xrLine1;
        private XRLabel xrLabel5;
        private XRLabel xrLabel_ISINNo;
        private XRLabel xrLabel6;
        private XRLabel xrLabel7;
        private XRLabel xrLabel8;
        private XRLabel xrLabel9;
        private XRLabel xrLabel10;
        private XRLabel xrLabel11;
        private XRLabel xrLabel12;
        private GroupHeaderBand GroupHeader_Standard;
        private XRTable xrTable2;
        private XRTableRow xrTableRow2;
        private XRTableCell xrTableCell5;
        private XRTableCell xrTableCell6;
        private XRTableCell xrTableCell7;
        private XRTableCell xrTableCell8;
        private XRTableCell xrTableCell9;
        private XRTableCell xrTableCell10;
        private XRTableCell xrTableCell11;
        private PageHeaderBand PageHeader;
        private XRLine xrLine2;
        private XRLabel xrLabel13;
        private XRPageInfo xrPageInfo1;
        private XRLabel xrLabel14;
        private XRPageInfo xrPageInfo2;
        private XRLabel xrLabel15;
        private XRPageInfo xrPageInfo3;
        internal XRPictureBox xrClientLogo;
        private XRLabel lblDepositoryName;
        private XRLabel lblAddress;
        private XRTableCell xrTableCell12;
        private XRTableCell xrTableCell13;
        private XRTableCell xrTableCell14;
        private DevExpress.XtraReports.Parameters.Parameter parameter1;
        private DevExpress.XtraReports.Parameters.Parameter parameter2;
        private DevExpress.XtraReports.Parameters.Parameter parameter3;
        private DevExpress.XtraReports.Parameters.Parameter parameter4;
        private System.Windows.Forms.BindingSource bindingSource1;
        private XRLabel xrLabel16;
        private XRLabel xrLabel_AddrCaltenexCdsl;
        private DevExpress.XtraReports.Parameters.Parameter parameter5;
        private DevExpress.XtraReports.Parameters.Parameter parameter6;
        private XRTable xrTableCell_TransporterDetails;
        private XRTableRow xrTableRow3;
        private XRTableCell xrTableCell19;
        private XRTableCell xrLabel_TransporterName;
        private DevExpress.XtraReports.Parameters.Parameter parameter7;
        private XRTable xrLabel_ChargableNote;
        private XRTableRow xrTableRow4;
        private XRTableCell xrTableCell_CommAmtNote;
        private GroupHeaderBand GroupHeader_ForZENDABEX;
        private XRLabel xrLabel_OrderDateORPaymentDateOR;
        private XRTable xrTable_ForZENDABEX1;
        private XRTableRow xrTableRow5;
        private XRTableCell xrTableCell15;
        private XRTableCell xrTableCell16;
        private XRTableCell xrTableCell17;
        private XRTableCell xrTableCell18;
        private XRTableCell xrTableCell20;
        private XRTableCell xrTableCell21;
        private XRTableCell xrTableCell22;
        private XRTableCell xrLabel_AmountPaid;
        private XRTableCell xrTableCell23;
        private XRLabel xrLabel_OrderReferenceNOOR;
        private XRLabel xrLabel17;
        private XRLabel xrLabel_AddrCALTENEXSelvotec;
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
        private XRLabel xrLabel18;
        private XRLabel xrLabel19;
        private XRLabel xrLabel20;
        private XRLabel xrLabel21;
        private XRLabel xrLabel22;
        private XRLabel xrLabel23;
        private XRLabel xrLabel24;
        private XRLabel xrLabel25;
        private XRLabel xrLabel26;
        private XRLabel xrLabel27;
        /// <summary>
        /// Holds two things in turn: first the DpMaster query result used for the header, then the
        /// XML row data that becomes the report's data source.
        /// </summary>
        private DataTable dtGST = new DataTable();
        /// <summary>
        /// Taken from the first DpMaster row. It decides which address label shows, how references
        /// are joined, and how wide the ISIN is padded.
        /// </summary>
        private string x_DpmSCDepository = string.Empty;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// RequestParameters is false, so the viewer will not prompt; the caller must fill every
        /// parameter read below before the data is demanded.
        /// </summary>
        public NormalInstRpt() {
            InitializeComponent();
            this.RequestParameters = false;
            this.DataSourceDemanded += ReportBase_DataSourceDemanded;
        }
        /// <summary>
        /// Runs in a fixed order: layout toggles from parameters, then the header from DpMaster,
        /// then the row data from XML.
        /// </summary>
        void ReportBase_DataSourceDemanded(object sender, EventArgs e) {
            string qry = string.Empty;
            // A zero value clears the transporter texts; any other value binds the name cell to
            // the TransporterName column. Convert.ToInt16 throws if the value is not numeric or
            // does not fit in Int16.
            int IsTransporter = Convert.ToInt16(Parameters["IsTransporter"].Value);
            if (IsTransporter == 0) {
                xrTableCell_TransporterDetails.Text = string.Empty;
                xrTableCell19.Text = string.Empty;
                xrLabel_TransporterName.Text = string.Empty;
            }
            else {
                xrLabel_TransporterName.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "TransporterName") });
            }
            // A zero value blanks the note cells; any other value sets them to a single space.
            int isCharEnabled = Convert.ToInt16(Parameters["ShowNote"].Value);
            if (isCharEnabled == 0) {
                xrTableCell_CommAmtNote.Text = "";
                xrLabel_ChargableNote.Text = "";
            }
            else {
                xrTableCell_CommAmtNote.Text = " ";
                xrLabel_ChargableNote.Text = " ";
            }
            // Equals is called on the parameter value, so a null DisplayType throws here. Only the
            // exact string "Report1" selects the alternate header and table; every other value
            // gets the standard layout.
            if (((Parameters["DisplayType"].Value).Equals("Report1"))) {
                xrLabel_OrderDateORPaymentDateOR.Text = "PAYMENT RECEIVED DATE";
                xrTable_ForZENDABEX1.Visible = true;
                xrTable_ForZENDABEX.Visible = false;
                GroupHeader_ForZENDABEX.Visible = true;
                GroupHeader_Standard.Visible = false;
                xrLabel_OrderReferenceNOOR.Text = "ORDER REFERENCE NO";
            }
            else {
                xrTable_ForZENDABEX1.Visible = false;
                xrTable_ForZENDABEX.Visible = true;
                GroupHeader_ForZENDABEX.Visible = false;
                GroupHeader_Standard.Visible = true;
            }
            qry += "SELECT [Depository],[DpID],[DepositoryName],[DPName],[DPID],[CMCompanyName],[CMBPId],";
            qry += "[City],[PinCode],[State],[Address1],[Address2],[Address3], [Country],PhoneNoWork,EmailId ";
            // SqlNumber turns a non-integer ClientId or firm number into NULL, so the comparison
            // matches no rows instead of adding text to the query.
            qry += " from [DpMaster] WHERE ClientId = " + SqlNumber((Parameters["ClientId"].Value).ToString().Trim()) + " AND CmbpId = " + SqlNumber(CurrentUser.FirmNumber) + " AND Depository like 'SELVOTEC' ";
            dtGST = new BLL.bllLDClassLibrary(CurrentUser).LD_DataTable(qry);
            List<DpMasterSC> LsDpMaster = BLL.bllCommon.FillDpMasterSC(dtGST);
            // First() throws InvalidOperationException when no DpMaster row matched, which stops
            // the report before any row data is loaded.
            x_DpmSCDepository = LsDpMaster.First().Depository;
            lblDepositoryName.Text = LsDpMaster.First().DepositoryName;
            lblAddress.Text = LsDpMaster.First().Address1 + " " + LsDpMaster.First().Address2 + " " + LsDpMaster.First().Address3 + " " + LsDpMaster.First().City + " " + LsDpMaster.First().PinCode + " " + LsDpMaster.First().State;
            #region SetImage
            string sPath = ExtensionMethods.HelperMethods.ClientLogoUrl(CurrentUser.FirmNumber);
            // The logo URL is set only when the helper returns a non-blank path; otherwise the
            // picture box keeps its current image setting.
            if (!String.IsNullOrWhiteSpace(sPath))
                xrClientLogo.ImageUrl = sPath;
            if (x_DpmSCDepository == "SELVOTEC")
                xrLabel_AddrCALTENEXSelvotec.Visible = true;
            else {
                xrLabel_AddrCaltenexCdsl.Visible = true;
            }
            #endregion
            xrLabel_CompNameAck.Text = CurrentUser.CompanyName;
            // A fresh table replaces the DpMaster result, so ReadXml builds its columns from the
            // file alone.
            dtGST = new DataTable();
            // DownloadFilePath throws before anything is read if the file name would resolve
            // outside the download folder.
            System.Data.XmlReadMode dd = dtGST.ReadXml(DownloadFilePath(BLL.bllBase.getDownloadPath("", false), Parameters["DataForReport"].Value?.ToString()));
            // The view wraps the same table, so the columns added next and the values set in the
            // loop appear in dv.ToTable().
            DataView dv = new DataView(dtGST);
            dtGST.Columns.Add(ColConstants.rptFromRef, typeof(string));
            dtGST.Columns.Add(ColConstants.rptGridNtr, typeof(Double));
            foreach (DataRow dr in dtGST.Rows) {
                string SettlementFromRef = String.Empty;
                // SELVOTEC references separate client id and serial number with a space, and other
                // depositories join them. For example, "1234" and "5" give "1234 5" or "12345".
                if (x_DpmSCDepository == "SELVOTEC")
                    SettlementFromRef = BLL.bllBase.String(dr["ClientId"], true).Trim() + " " + BLL.bllBase.String(dr[ColConstants.rptSerialNo], true);
                else
                    SettlementFromRef = BLL.bllBase.String(dr["ClientId"], true).Trim() + BLL.bllBase.String(dr[ColConstants.rptSerialNo], true);
                // ClientId is trimmed but the serial number is not, so its surrounding spaces stay
                // in the reference.
                dr[ColConstants.rptFromRef] = SettlementFromRef;
            }
            // The name is set before ToTable, so the copied table carries the name the report
            // bindings expect.
            dv.Table.TableName = ColConstants.rptsdalDPData;
            DataSource = dv.ToTable();
        }
        /// <summary>
        /// Returns the full path of folder plus fileName, and throws unless it lies strictly inside
        /// the folder. With folder "C:\dl\": "a.xml" gives "C:\dl\a.xml"; "..\a.xml" resolves to
        /// "C:\a.xml" and throws; an empty name resolves to the folder itself and also throws. A
        /// null folder becomes empty, and the current directory is used as the root.
        /// </summary>
        private static string DownloadFilePath(string folder, string fileName) {
            folder = folder ?? string.Empty;
            string path = folder + fileName;
            string root = Path.GetFullPath(folder.Length == 0 ? "." : folder);
            // A trailing separator marks the folder as a directory. The root then gets a separator
            // so that its prefix match ends at a path boundary.
            bool folderIsDirectory = folder.Length == 0 || folder.EndsWith(Path.DirectorySeparatorChar.ToString()) || folder.EndsWith(Path.AltDirectorySeparatorChar.ToString());
            if (folderIsDirectory && !root.EndsWith(Path.DirectorySeparatorChar.ToString()))
                root += Path.DirectorySeparatorChar;
            string full = Path.GetFullPath(path.Length == 0 ? "." : path);
            if (!full.StartsWith(root, StringComparison.OrdinalIgnoreCase) || string.Equals(full.TrimEnd(Path.DirectorySeparatorChar), root.TrimEnd(Path.DirectorySeparatorChar), StringComparison.OrdinalIgnoreCase))
                throw new UnauthorizedAccessException("The report data file must be located in the download folder.");
            return full;
        }
        /// <summary>
        /// Returns the input unchanged when it parses as a 64-bit integer in invariant culture, and
        /// the literal NULL otherwise. For example, "42" stays "42" and "4a" becomes "NULL". The
        /// Integer style accepts a sign and surrounding whitespace, and those are kept in the
        /// returned text.
        /// </summary>
        private static string SqlNumber(string value) {
            long number;
            return long.TryParse(value, System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.InvariantCulture, out number) ? value : "NULL";
        }
        private void ReportBase_DataSourceDemanded(object sender, CancelEventArgs e) {
        }
        void GrpFHNetCharge_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
            var value = Convert.ToDouble(xrGridNetCharge.Text);
            DosPrinting _ObjDosPrinting = new DosPrinting();
            string szAmtInWords = _ObjDosPrinting.GetNoInWords(Math.Abs(value));
            if (((Parameters["DisplayType"].Value).Equals("Report1")))
                xrLabel_AmountPaid.Text = szAmtInWords;
            else
                xrLabel_TotalAmt_FHF.Text = szAmtInWords;
        }
        void GrpFHNetCharge_BeforePrint1(object sender, CancelEventArgs e) {
            // Rewrites the cell as an unsigned value with two decimals and a dot separator, so
            // "-12.5" prints as "12.50".
            var value = Math.Abs(Convert.ToDouble(xrGridNetCharge.Text));
            xrGridNetCharge.Text = value.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        }
        private void ReportBase_DataSourceDemanded1(object sender, CancelEventArgs e) {
        }
        private void GrpFH_BeforePrint(object sender, CancelEventArgs e) {
        }
        /// <summary>
        /// When the row has a transaction id, the ISIN label becomes that id padded right to four
        /// characters, followed by the ISIN left-padded with zeros. Padding is 12 for the SELVOTEC
        /// depository and 8 otherwise. For example, id "AB" and ISIN "123" outside SELVOTEC give
        /// "AB  00000123". Padding never shortens longer values. A null column value throws on
        /// ToString, and an empty id leaves the label unchanged.
        /// </summary>
        private void xrTableCell23_BeforePrint(object sender, CancelEventArgs e) {
            string mit = xrLabel_ISINNo.Text.ToString();
            string CommTransId = GetCurrentColumnValue(ColConstants.rptCommTransaction).ToString();
            if (!string.IsNullOrEmpty(CommTransId))
                xrLabel_ISINNo.Text = CommTransId.ToString().PadRight(4, ' ') + (x_DpmSCDepository == _Depository.SELVOTEC ? mit.ToString().PadLeft(12, '0') : mit.ToString().PadLeft(8, '0'));

        }
        /// <summary>
        /// Disposes the designer container only on an explicit dispose, then lets the base report
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
