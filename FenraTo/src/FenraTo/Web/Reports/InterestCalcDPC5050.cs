/*
 * A DevExpress report that shows a table of rows grouped by ClientCode, with a header block for
 * the client. The layout depends on the user settings held in ooClient. Each constructor wires
 * Report_DataSourceDemanded, so every time the document is built that handler picks the layout,
 * sets the logo, and can reload the rows from an XML file under the download folder. It then binds
 * moRpt as the data source. Attachmentg drives that build once per client in dsRpt and writes one
 * PDF per client into Folderath.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Web;
using System.IO;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;

namespace FenraTo.Web.Reports
{
    public partial class InterestCalcDPC5050 : SolvoRa.Report.ReportBase
    {
        /// <summary>
        /// User settings read by IsRunTime and by the data-source handler: run date/time
        /// visibility, licence value, financial year, company name and firm number. The second
        /// constructor keeps this default instance.
        /// </summary>
        Model.modUser ooClient = new Model.modUser();
        MemoryStream loLogo = null;
        /// <summary>
        /// Rows the handler binds as DataSource. Attachmentg replaces it with each client's rows,
        /// and the handler replaces it again when it loads from XML.
        /// </summary>
        public DataTable moRpt;
        /// <summary>
        /// Must be set before calling Attachmentg. Tables[0] holds the detail rows with a
        /// ClientCode column, and Tables[1] has one row per client to export.
        /// </summary>
        public DataSet dsRpt;
        string tcClientCode = string.Empty;
        string tcFinancialYear = string.Empty;
        double fConverted = 0;
        double fAmount = 0;
        /// <summary>
        /// Output folder for Attachmentg. Each file name is appended after a backslash, so a
        /// trailing separator here gives a doubled one.
        /// </summary>
        public string Folderath = string.Empty;

        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private GroupHeaderBand GroupHeader1;
        internal XRPageInfo ctxtRunTime;
        internal XRLabel lblRunTime;
        internal XRLabel lblRunDate;
        internal XRPageInfo ctxtRunDate;
        internal XRPageInfo ctxtPageNo;
        internal XRLabel lblPageNo;
        private XRLine xrLine1;
        private Parameter parameter1;
        private Parameter parameter2;
        private Parameter parameter3;
        private Parameter parameter4;
        private CalculatedField calculatedField1;
        private CalculatedField calculatedField2;
        private CalculatedField calculatedField3;
        private CalculatedField calculatedField4;
        private Parameter parameter5;
        private Parameter parameter6;
        internal XRLabel xrLabel3;
        private GroupHeaderBand GroupHeader2;
        private XRTable xrTable1;
        private XRTableRow xrTableRow1;
        private XRTableCell xrTableCell1;
        private XRTableCell xrTableCell2;
        private XRTableCell xrTableCell3;
        private GroupFooterBand GroupFooter1;
        internal XRLabel xrLabel4;
        private XRPictureBox xrPictureBox1;
        internal XRLabel xrLabel5;
        private XRLabel xrLabel12;
        private Parameter parameter7;
        internal XRLabel xrLabel13;
        private XRTableCell xrTableCell4;
        private XRTableCell xrTableCell5;
        private XRTableCell xrTableCell6;
        private XRTableCell xrTableCell7;
        private XRTableCell xrTableCell8;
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
        private XRTableCell xrTableCell9;
        private XRTableCell xrTableCell10;
        private XRTableCell xrTableCell11;
        private XRTableCell xrTableCell12;
        private GroupFooterBand GroupFooter2;
        public XRLabel ctxtClientName;
        public XRLabel ctxtClientAddress1;
        public XRLabel ctxtClientAddress2;
        public XRLabel ctxtClientAddress3;
        private XRLabel xrLabel14;
        private CalculatedField calculatedField5;
        private XRTable xrTable2;
        private XRTableRow xrTableRow2;
        private XRTableCell xrTableCell13;
        private XRTableCell xrTableCell14;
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
        private XRLine xrLine3;
        public XRLabel xrLabel2;
        public XRLabel xrLabel1;
        public XRLabel xrLabel6;
        public XRLabel xrLabel10;
        public XRLabel xrLabel9;
        public XRLabel ctxtClientCode;
        public XRLabel xrLabel7;
        private CalculatedField calculatedField6;
        public XRLabel xrLabel8;
        public XRLabel xrLabel15;
        public XRLabel xrLabel11;
        public XRLabel xrLabel32;
        public XRLabel xrLabel31;
        public XRLabel xrLabel30;
        public XRLabel xrLabel21;
        public XRLabel ctxtEmailID;
        public XRLabel xrLabel33;
        public XRLabel ctxtPANNO;
        public XRLabel ctxtPANNoLabel;
        public XRLabel ctxtMobileNo;
        public XRLabel xrLabel36;
        public XRLabel ctxtGSTINNo;
        public XRLabel xrLabel37;
        public XRLabel xrLabel34;
        private GroupHeaderBand GHClient;
        private XRLine xrLine4;
        public XRLabel xrLabel38;
        public XRLabel xrLabel39;
        public XRLabel xrLabel40;
        private XRLabel xrLabel16;
        private XRLabel xrLabel17;
        private XRLabel xrLabel18;
        private XRLabel xrLabel19;
        private XRLabel xrLabel20;
        private XRLabel xrLabel22;
        private XRLabel xrLabel23;
        private XRLabel xrLabel24;
        private XRLabel xrLabel25;
        private XRLabel xrLabel26;
        private XRLabel xrLabel28;
        private XRLabel xrLabel29;
        private GroupHeaderBand GHClient1;
        private XRLabel xrLabel35;
        private XRLabel xrLabel41;
        private XRLabel xrLabel42;
        private XRLabel xrLabel43;
        private XRLabel xrLabel44;
        private XRLabel xrLabel45;
        private XRLabel xrLabel46;
        private XRLabel xrLabel47;
        private XRLabel xrLabel48;
        private XRLabel xrLabel49;
        public XRLabel xrLabel27;
        private XRLabel xrLabel50;
        private XRLabel xrLabel51;
        private XRLabel xrLabel52;
        private XRLabel xrLabel53;
        private XRTable tblHeader;
        private XRTableRow xrTableRow3;
        private XRTableCell xrTableCell25;
        private XRTableCell xrTableCell26;
        private XRTableCell xrTableCell27;
        private XRTableCell xrTableCell28;
        private XRTableCell xrTableCell29;
        private XRTableCell xrTableCell30;
        private XRTableCell xrTableCell31;
        private XRTableCell xrTableCell32;
        private XRTableCell xrTableCell33;
        private XRTableCell xrTableCell34;
        private XRTableCell xrTableCell35;
        private XRTableCell xrTableCell36;
        private XRTableCell xrTableCell37;
        private XRTableCell xrTableCell38;
        private XRTable xrTable3;
        private XRTableRow xrTableRow4;
        private XRTableCell xrTableCell39;
        private XRTableCell xrTableCell40;
        private XRTableCell xrTableCell41;
        private XRTableCell xrTableCell42;
        private XRTableCell xrTableCell43;
        private XRTableCell xrTableCell44;
        private XRTableCell xrTableCell45;
        private XRTableCell xrTableCell46;
        private XRTableCell xrTableCell47;
        private XRTableCell xrTableCell48;
        private XRTableCell xrTableCell49;
        private XRTableCell xrTableCell50;
        private XRTableCell xrTableCell51;
        private XRTableCell xrTableCell52;
        private XRTable tblHeader2;
        private XRTableRow xrTableRow5;
        private XRTableCell xrTableCell53;
        private XRTableCell xrTableCell54;
        private XRTableCell xrTableCell55;
        private XRTableCell xrTableCell56;
        private XRTableCell xrTableCell57;
        private XRTableCell xrTableCell58;
        private XRTableCell xrTableCell59;
        private XRTableCell xrTableCell60;
        private XRTableCell xrTableCell61;
        private XRTableCell xrTableCell62;
        private XRTableCell xrTableCell63;
        private XRTableCell xrTableCell64;
        private XRTableCell xrTableCell65;
        private XRTableCell xrTableCell66;
        private Parameter parameter8;
        private XRLabel xrLabel54;
        private XRTableCell xrTableCell67;
        private XRTableCell xrTableCell68;
        private System.ComponentModel.IContainer components = null;

        public InterestCalcDPC5050()
        {
            // InitializeComponent must run first because it creates the labels that IsRunTime
            // toggles.
            InitializeComponent();
            ooClient = AppUser.GetUserObj();
            IsRunTime();
            DataSourceDemanded += new EventHandler<EventArgs>(Report_DataSourceDemanded);

        }

        public InterestCalcDPC5050(DataTable moRpt, string path, MemoryStream logo, string tcFinancialYear)
        {
            // This overload does not call IsRunTime, so the run date and time labels keep their
            // designer visibility.
            InitializeComponent();
            loLogo = logo;
            this.moRpt = moRpt;
            this.tcFinancialYear = tcFinancialYear;
            DataSourceDemanded += new EventHandler<EventArgs>(Report_DataSourceDemanded);
        }

        public InterestCalcDPC5050(DataSet Ds, Model.modUser CurrentUser)
        {
            InitializeComponent();
            // With a null DataSet, moRpt stays null and the handler binds nothing unless the XML
            // branch loads rows.
            if (Ds != null)
                moRpt = Ds.Tables[0];
            ooClient = CurrentUser;
            // Turns off the DevExpress parameter prompt, so the report builds with the current
            // parameter values.
            RequestParameters = false;
            DataSourceDemanded += new EventHandler<EventArgs>(Report_DataSourceDemanded);
            IsRunTime();
        }

        /// <summary>
        /// Splits dsRpt by client and exports one PDF each. For every client row in Tables[1], the
        /// matching Tables[0] rows become moRpt and CreateDocument rebuilds the report, which runs
        /// the data-source handler again.
        /// </summary>
        public void Attachmentg()
        {

            foreach (DataRow RowClientId in dsRpt.Tables[1].Rows)
            {
                // object.Equals compares the boxed values, so a ClientCode stored as a number in
                // one table and as text in the other never matches.
                var FilterRowAccess = from row in dsRpt.Tables[0].AsEnumerable()
                                      where object.Equals(row["ClientCode"], RowClientId["ClientCode"])
                                      select row;

                // Clears the previous client's binding so the next build takes its rows from moRpt
                // through the handler.
                DataMember = null;
                DataSource = null;

                // The query is never null. The count check matters because CopyToDataTable throws
                // on an empty sequence, so a client with no detail rows gets no file.
                if (FilterRowAccess != null && FilterRowAccess.Count() > 0)
                {
                    DataTable dt = FilterRowAccess.CopyToDataTable();
                    moRpt = dt;
                    CreateDocument();
                    // Only the date conversion and the export are guarded. A failure in
                    // CreateDocument is not caught here and ends the whole loop.
                    try//--date and time 
                    {
                        // The name is IC_, then parameter1 formatted as ddMMyyyy, an underscore,
                        // the trimmed code and .pdf. For example, code " C01 " gives
                        // IC_<ddMMyyyy>_C01.pdf.
                        ExportToPdf(Folderath + "\\IC_" + Convert.ToDateTime(this.parameter1.Value).ToString("ddMMyyyy") + "_" + dt.Rows[0]["ClientCode"].ToString().Trim() + ".pdf");

                    }
                    catch (Exception ex)
                    {
                        // A failure is logged with the client code and the loop moves on, so one
                        // bad client does not stop the others.
                        BLL.bllBase.WriteLog("Error while processing the code for the client  " + RowClientId["ClientCode"].ToString().Trim(), ex.Message + "\n" + ex.StackTrace, "AttchmentError", true, true);
                    }
                }
            }
        }

        /// <summary>
        /// Each assignment chains the caption label and its value control, so both show or hide
        /// together.
        /// </summary>
        private void IsRunTime()
        {
            ctxtRunDate.Visible = lblRunDate.Visible = ooClient.ShowRunDate;
            ctxtRunTime.Visible = lblRunTime.Visible = ooClient.ShowRunTime;
        }

        void Report_DataSourceDemanded(object sender, EventArgs e)
        {
            // Visibility is reset to the default layout on every run, so a later build never keeps
            // the alternate layout from an earlier one.
            tcFinancialYear = ooClient.FinancialYear;
            tblHeader.Visible = false;
            tblHeader2.Visible = false;
            GHClient.Visible = true;
            GHClient1.Visible = false;

            // Only these two licence values switch to the alternate layout. That layout swaps
            // xrTable1/xrTable2 for tblHeader/tblHeader2, swaps GHClient for GHClient1, and hides
            // several labels and the GSTIN value.
            if (ooClient.lcLicVal == "GHPL" || ooClient.lcLicVal == "RPPL2")
            {
                xrLabel1.Visible = xrLabel7.Visible = xrLabel11.Visible = xrLabel15.Visible = xrLabel21.Visible = xrLabel30.Visible = xrLabel37.Visible = ctxtGSTINNo.Visible = false;
                tblHeader.Visible = true;
                tblHeader2.Visible = true;
                xrTable1.Visible = false;
                xrTable2.Visible = false;
                xrLabel32.Text = "Form: Integrated Pa yable Tax on Export Sales" + ooClient.CompanyName;
                GHClient.Visible = false;
                GHClient1.Visible = true;
            }

            #region Logo

            // A blank URL leaves whatever ImageUrl the picture box already had.
            string urlLogo = ExtensionMethods.HelperMethods.ClientLogoUrl(ooClient.FirmNumber);
            if (!string.IsNullOrWhiteSpace(urlLogo))
                xrPictureBox1.ImageUrl = urlLogo;

            xrPictureBox1.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;

            #endregion

            // When parameter2 holds non-blank text, the rows come from the XML file named by the
            // xssFilePath parameter. This replaces any table passed in or set by Attachmentg.
            if (parameter2.Value.ToString().Trim() != string.Empty)
            {
                moRpt = new DataTable();
                // The file name is resolved by GetDownloadFilePath, which throws if it points
                // outside the download folder. The returned read mode is not used.
                System.Data.XmlReadMode x = moRpt.ReadXml(GetDownloadFilePath((Parameters["xssFilePath"].Value)?.ToString()));
            }

            // Adds the ClientCode grouping to GroupHeader2 each time the handler runs.
            GroupHeader2.GroupFields.AddRange(new GroupField[] {
               new GroupField("ClientCode")});



            // If no table was supplied or loaded, DataSource is left as it was, which is null
            // after Attachmentg cleared it.
            if (moRpt != null)
            this.DataSource = moRpt;
        }

        /// <summary>
        /// Public entry for writing the current report to a PDF at FileName.
        /// </summary>
        public void ExportPdf(string FileName)
        {
            this.ExportToPdf(FileName);
        }

        /// <summary>
        /// Resolves fileName under the download folder and rejects anything outside it. The folder
        /// comes from bllBase.getDownloadPath, or the current directory when that is null or empty.
        /// </summary>
        private static string GetDownloadFilePath(string fileName)
        {
            string basePath = BLL.bllBase.getDownloadPath("", false) ?? string.Empty;
            string root = Path.GetFullPath(string.IsNullOrEmpty(basePath) ? "." : basePath);
            // The trailing separator stops a sibling folder whose name only starts with the root's
            // name, such as C:\dl2 against C:\dl, from passing the prefix check.
            if (!root.EndsWith(Path.DirectorySeparatorChar.ToString()))
                root += Path.DirectorySeparatorChar;
            // The name is appended to basePath with no separator added. With basePath C:\dl\, the
            // name a.xml gives C:\dl\a.xml and passes, while ..\a.xml normalises to C:\a.xml and
            // is rejected.
            string fullPath = Path.GetFullPath(basePath + fileName);
            // The comparison ignores case, so a root that differs from the path only in letter
            // case still matches.
            if (!fullPath.StartsWith(root, StringComparison.OrdinalIgnoreCase))
                throw new UnauthorizedAccessException("The requested file is outside the download folder.");
            return fullPath;
        }

    }
}
