/*
 * Prints a letter-style report from an XML file. When DevExpress asks for data, the handler set up
 * in the constructor reads the file named by parMemberCode from the download folder, sorts it, and
 * groups it by serial, depository and client id. Each group prints a header block (reference
 * number, address, date, name, execution date), then one detail row per record with the quantity
 * as a number and in words, then a total line. Computed cells are filled by BeforePrint handlers
 * that read the current row, while plain cells use bindings set in InitializeComponent.
 * FillInterSettlement stands apart from the printing path and maps a DataTable it is given to
 * model objects.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using DevExpress.XtraReports.UI;
using System.Drawing.Printing;
using System.Data;
using ExtensionMethods;

using Model;

namespace FenraTo.Web.Reports.QueryData.Dp_Pool_Details
{	
	/// <summary>
	/// Inherits CurrentUser and RequestParameters from the base report; the constructor wires data
	/// loading, and InitializeComponent builds the bands and controls.
	/// </summary>
	public class RptPOAtoNBFCBeneficiary : SolvoRa.Report.ReportBase
	{

             /// <summary>
             /// Rebuilt on every data request and then handed to the report as its DataSource; it
             /// stays null until the first request.
             /// </summary>
             public DataSet moRpt;
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private PageHeaderBand PageHeader;
        private XRLabel XRLabel_Heading;
        private XRTable XRTable_Detail;
        private XRTableRow XRTableRow_Detail;
        private XRTableCell XRTableCell_SerialNo;
        private XRTableCell XRTableCell2;
        private XRTableCell XRTableCell3;
        private XRTableCell XRTableCell6;
        private GroupFooterBand GroupFooter1;
        private XRLabel XRLabel_Signatory;
        private XRLabel XRLabel_FooterName;
        private XRLabel XRLabel_For;
        private FormattingRule formattingRule1;
        private FormattingRule formattingRule2;
        private XRLabel XRLabel_Title;
        private XRLine XRLine1;
        private XRTableCell XRTableCell1;
        private DevExpress.XtraReports.Parameters.Parameter parOther;
        private XRTable XRTable_Header;
        private XRTableRow XRTableRow_Header;
        private XRTableCell XRTableCell_Header1;
        private XRTableCell XRTableCell_Header2;
        private XRTableCell XRTableCell_Header3;
        private XRTableCell XRTableCell_Header6;
        private XRTableCell XRTableCell_Header7;
        /// <summary>
        /// Shown as the Execution Date in dd/MM/yyyy; the Date row above it does not use this
        /// value.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter parDate;
        /// <summary>
        /// Its value is taken as the XML file name, so it must be set before the report requests
        /// its data.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter parMemberCode;
        private GroupHeaderBand GroupHeader1;
        /// <summary>
        /// Printed after the word For in the signatory footer.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter parFooter;
        private XRPictureBox XRPictureBox1;
        /// <summary>
        /// Bound to XRLabel_Heading, which is hidden, so this value does not print unless that
        /// label is made visible.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter parHeading;
        private XRTable XRTable_Remark;
        private XRTableRow XRTableRow_Remark;
        private XRTableCell XRTableCell_Remark;
        private XRTableCell XRTableCell_Header4;
        private XRTableCell XRTableCell_Header5;
        private XRLine XRLine2;
        private XRTableCell XRTableCell73;
        private XRTableCell XRTableCell5;
        /// <summary>
        /// Both run-date and run-time fields show PageInfo.DateTime and differ only in format:
        /// dd/MM/yyyy against hh:mm tt.
        /// </summary>
        internal XRPageInfo XRLabel_RunDate_Text;
        private XRLabel XRLabel_RunDate;
        private XRLabel XRLabel_RunTime;
        internal XRPageInfo XRLabel_RunTime_Text;
        internal XRPageInfo XRPageInfo_PageNumber;
        private XRLabel XRLabel_Page;
        private XRLabel XRLabel_Total;
        private XRLabel XRLabel_TotalCaption;
        private XRLine XRLine4;
        private GroupHeaderBand GroupHeader2;
        private XRLine XRLine3;
        private XRTable XRTable_Date;
        private XRTableRow XRTableRow_Date;
        private XRTableCell XRTableCell_DateCaption;
        private XRTableCell XRTableCell_DateColon;
        private XRTableCell XRTableCell_Date;
        private XRTable XRTable_Name;
        private XRTableRow XRTableRow_Name;
        private XRTableCell XRTableCell_NameCaption;
        private XRTableCell XRTableCell_NameColon;
        private XRTableCell XRTableCell9;
        private XRTable XRTable_Today;
        private XRTableRow XRTableRow_Today;
        private XRTableCell XRTableCell_TodayCaption;
        private XRTableCell XRTableCell_TodayColon;
        private XRTableCell XRTableCell35;
        private XRTable XRTable_Address;
        private XRTableRow XRTableRow_Address;
        private XRTableCell XRTableCell_AddressCaption;
        private XRTableCell XRTableCell_AddressColon;
        private XRTableCell XRTableCell10;
        private XRTable XRTable_Reference;
        private XRTableRow XRTableRow_Reference;
        private XRTableCell XRTableCell_ReferenceCaption;
        private XRTableCell XRTableCell_ReferenceColon;
        private XRTableCell XRTableCell16;
        private GroupFooterBand GroupFooter2;
        private XRControlStyle TitleStyle;
        private XRControlStyle CaptionStyle;
        private XRControlStyle DataStyle;
        private XRControlStyle PageInfoStyle;
        private XRControlStyle FooterStyle;
        private XRControlStyle GroupStyle;
        private XRControlStyle HeaderStyle;
        private XRControlStyle HighlightStyle;
        private XRControlStyle EvenStyle;
        private XRControlStyle OddStyle;
        private XRControlStyle PaddingStyle;
        private System.ComponentModel.IContainer components = null;

		public RptPOAtoNBFCBeneficiary()
		{
            // Must run first: the lines below set Visible on controls that exist only after this
            // call, and would throw a NullReferenceException otherwise.
            InitializeComponent();
           
           // The user object supplies the firm number for the logo and the switches that show or
           // hide run date and run time.
           CurrentUser = AppUser.GetUserObj();
           // With parameter prompting off, values such as parMemberCode and parDate have to be
           // assigned by the caller before printing.
           RequestParameters = false;

            //Extra Information Visibility
            XRLabel_RunDate.Visible = XRLabel_RunDate_Text.Visible = CurrentUser.ShowRunDate;
            XRLabel_RunTime.Visible = XRLabel_RunTime_Text.Visible = CurrentUser.ShowRunTime;
			// The data set, logo and grouping are set up only when the report asks for its data,
			// not in the constructor.
			DataSourceDemanded += (sender, e) => {

                 // The logo URL is looked up from the current user's firm number.
                 string logoUrl = ExtensionMethods.HelperMethods.ClientLogoUrl(CurrentUser.FirmNumber);
                 // The logo is set only when a URL comes back, so a blank result leaves the
                 // picture box empty.
                 if (!string.IsNullOrWhiteSpace(logoUrl))
                     XRPictureBox1.ImageUrl = logoUrl;

                 // The value of parMemberCode is used as the XML file name inside the download
                 // folder.
                 string fileName = System.Convert.ToString(parMemberCode.Value);
                 // A fresh DataSet per request keeps tables from an earlier read from merging with
                 // the new file.
                 moRpt = new DataSet();
                 // ReadXml loads every table in the file, but only the first table is sorted and
                 // grouped below.
                 moRpt.ReadXml(ResolveDownloadFile(BLL.bllBase.getDownloadPath("", false), fileName));
                 // Only the client id sorts the view; the group fields below then order rows by
                 // serial, depository and client.
                 moRpt.Tables[0].DefaultView.Sort = ExtensionMethods.HelperMethods.Input_Clientid;

                 // Grouping runs in the order serial, then depository, then client, all ascending.
                 // A new group header starts whenever any one of the three values changes.
                 GroupHeader2.GroupFields.AddRange(new GroupField[] { new GroupField(ExtensionMethods.HelperMethods.Input_Serial, XRColumnSortOrder.Ascending), new GroupField(ExtensionMethods.HelperMethods.Input_Dpid, XRColumnSortOrder.Ascending), new GroupField(ExtensionMethods.HelperMethods.Input_Clientid, XRColumnSortOrder.Ascending) });
                 this.DataSource = moRpt;

			};


            
        }
           
        
        /// <summary>
        /// Builds the full path of the uploaded file and throws UnauthorizedAccessException unless
        /// it lies under the download folder. The folder and file name are joined with no separator
        /// added, so the folder value decides whether the name lands inside it or next to it.
        /// </summary>
        private static string ResolveDownloadFile(string basePath, string fileName)
        {
            // Path.GetFullPath resolves ".." segments before the check below. For example, with
            // folder "C:\dl\" the name "..\x.xml" becomes "C:\x.xml" and is rejected.
            string fullPath = Path.GetFullPath(basePath + fileName);
            // An empty folder means the current directory. If the folder does not end in a
            // separator, its parent becomes the root. For example, "C:\dl\rpt" gives the root
            // "C:\dl\", and "rptx.xml" then resolves to "C:\dl\rptx.xml", which passes the check.
            string root = Path.GetFullPath(string.IsNullOrEmpty(basePath) ? "." + Path.DirectorySeparatorChar : basePath);
            if (!root.EndsWith(Path.DirectorySeparatorChar.ToString()))
                root = Path.GetDirectoryName(root).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
            // The root always ends in a separator, so a sibling such as "C:\dlx\" cannot match the
            // prefix "C:\dl\". The comparison ignores case, as Windows paths do.
            if (!fullPath.StartsWith(root, StringComparison.OrdinalIgnoreCase))
                throw new UnauthorizedAccessException("The requested file is outside the download folder.");
            return fullPath;
        }

        /// <summary>
        /// Maps each row to one item, keeping row order; an empty table gives an empty list. If a
        /// named column is missing, or a value cannot be converted by the BLL helpers, the
        /// exception propagates to the caller.
        /// </summary>
        public static List<Model.GetInterSettlementTransfer> FillInterSettlement(DataTable vDataTable)
        {

            List<Model.GetInterSettlementTransfer> loData;

            try
            {

                // Rows needs Cast because DataRowCollection is not generic. ToList runs the
                // mapping at once, so a conversion error surfaces inside this method and not
                // later.
                loData = vDataTable.Rows.Cast<DataRow>().Select(row => new Model.GetInterSettlementTransfer {
                    Transaction = BLL.bllBase.String(row[ExtensionMethods.HelperMethods.Output_Transaction], true),
                    Subtrans = BLL.bllBase.String(row[ExtensionMethods.HelperMethods.Output_Subtrans], true),
                    Givqty = BLL.bllBase.Int32(row[ExtensionMethods.HelperMethods.Output_Givqty]),
                    Egroup = BLL.bllBase.String(row[ExtensionMethods.HelperMethods.Output_Egroup], true),
                    Vallan = BLL.bllBase.Int32(row[ExtensionMethods.HelperMethods.Output_Vallan]),
                    Givdepository = BLL.bllBase.String(row[ExtensionMethods.HelperMethods.Output_Givdepository], true),
                    Serial = BLL.bllBase.Int32(row[ExtensionMethods.HelperMethods.Output_Serial]),
                    Trfegroup = BLL.bllBase.String(row[ExtensionMethods.HelperMethods.Output_Trfegroup], true),
                    Trfvallan = BLL.bllBase.String(row[ExtensionMethods.HelperMethods.Output_Trfvallan], true),
                    Isincode = BLL.bllBase.String(row[ExtensionMethods.HelperMethods.Output_Isincode], true),
                    Compcode = BLL.bllBase.String(row[ExtensionMethods.HelperMethods.Output_Compcode], true),
                    Shortscrip = BLL.bllBase.String(row[ExtensionMethods.HelperMethods.Output_Shortscrip], true),
                    Exchcode = BLL.bllBase.String(row[ExtensionMethods.HelperMethods.Output_Exchcode], true)
                }).ToList();
            }
            finally
            {
            }

            return loData;
        }

        /// <summary>
        /// Runs for each detail row. The words come from the same Tratrx value that XRTableCell6
        /// shows as a number, and they replace the text set by the cell's Field7 binding.
        /// </summary>
        private void BeforePrint_XRTableCell1(object sender, System.ComponentModel.CancelEventArgs e)
        {
            DosPrinting objNumberToWords = new DosPrinting();
			// The quantity must convert to Int32. DBNull or a value above Int32.MaxValue throws
			// before any words are printed.
			int noInWordsInput = System.Convert.ToInt32(base.GetCurrentColumnValue(ExtensionMethods.HelperMethods.Output_Tratrx));
			XRTableCell1.Text=objNumberToWords.GetNoInWords(noInWordsInput);
        }

        /// <summary>
        /// The first operand is an object, so + here joins strings and does not add numbers. For
        /// example, serial 12 and prefix "3" give "123…", never 15.
        /// </summary>
        private void BeforePrint_XRTableCell16(object sender, System.ComponentModel.CancelEventArgs e)
        {
            BLL.bllSerialPrefix clsSerial = new BLL.bllSerialPrefix();
            // The reference number is serial + prefix + client id joined as text. For example,
            // serial 12, prefix "P" and client "100" give "12P100". The prefix is looked up from
            // the same three values.
            this.XRTableCell16.Text = System.Convert.ToString(base.GetCurrentColumnValue(ExtensionMethods.HelperMethods.Input_Serial) + clsSerial.GetSerialPrefix(System.Convert.ToString(base.GetCurrentColumnValue(ExtensionMethods.HelperMethods.Input_Serial)), System.Convert.ToString(base.GetCurrentColumnValue(ExtensionMethods.HelperMethods.Input_Dpid)), System.Convert.ToString(base.GetCurrentColumnValue(ExtensionMethods.HelperMethods.Input_Clientid))) + System.Convert.ToString(base.GetCurrentColumnValue(ExtensionMethods.HelperMethods.Input_Clientid)));
        }

        /// <summary>
        /// Wired to GroupHeader2, so it runs once per group and reads the current row, which is the
        /// group's first. The Address, Name and Date printed here stand for every row in that
        /// group.
        /// </summary>
        private void BeforePrint_XRTableCell56(object sender, System.ComponentModel.CancelEventArgs e)
        {
			// The two address lines are trimmed and joined with no space between them.
			XRTableCell10.Text=System.Convert.ToString(base.GetCurrentColumnValue(ExtensionMethods.HelperMethods.Input_CintAddress1)).Trim()+System.Convert.ToString(base.GetCurrentColumnValue(ExtensionMethods.HelperMethods.Input_CintAddress2)).Trim();
            // Name comes from Field5, the same column that the detail row's Name cell binds to.
            XRTableCell9.Text = System.Convert.ToString(base.GetCurrentColumnValue("Field5"));
            // The "Date" row always shows the server's current date in ShowDateFormat, not the
            // parDate value.
            XRTableCell35.Text = DateTime.Now.Date.ToString(ExtensionMethods.HelperMethods.ShowDateFormat);
        }

        /// <summary>
        /// Runs for each detail row in the Address column. Unlike the group header's address, it
        /// appends the state instead of the second address line.
        /// </summary>
        private void BeforePrint_XRTableCell73(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The address and state are trimmed and joined with no separator.
            XRTableCell73.Text =System.Convert.ToString(base.GetCurrentColumnValue(ExtensionMethods.HelperMethods.Input_CintAddress1)).Trim()+ System.Convert.ToString(base.GetCurrentColumnValue(ExtensionMethods.HelperMethods.cintState)).Trim();
		}

        protected override void Dispose(bool disposing)
        {
            // Only components created by the designer are disposed here; the base report releases
            // its own resources afterwards.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. The page header holds run date, run time, page x of y, logo and
        /// title. GroupHeader2 (level 1) holds the letter block and the column headings.
        /// GroupFooter2 prints the group total, with a page break before each total except the
        /// first. GroupFooter1 (level 2) holds the signatory block and repeats on every page. The
        /// serial-number cell counts records within the group, so it restarts at 1 for each group.
        /// The total label sums Tratrx within the group.
        /// </summary>
        private void InitializeComponent()
        {
            XRSummary xrSummary1 = new XRSummary();
            XRSummary xrSummary2 = new XRSummary();
            this.Detail = new DetailBand();
            this.XRTable_Detail = new XRTable();
            this.XRTableRow_Detail = new XRTableRow();
            this.XRTableCell_SerialNo = new XRTableCell();
            this.XRTableCell2 = new XRTableCell();
            this.XRTableCell3 = new XRTableCell();
            this.XRTableCell73 = new XRTableCell();
            this.XRTableCell5 = new XRTableCell();
            this.XRTableCell6 = new XRTableCell();
            this.XRTableCell1 = new XRTableCell();
            this.formattingRule2 = new FormattingRule();
            this.TopMargin = new TopMarginBand();
            this.BottomMargin = new BottomMarginBand();
            this.PageHeader = new PageHeaderBand();
            this.XRPageInfo_PageNumber = new XRPageInfo();
            this.XRLabel_Page = new XRLabel();
            this.XRLabel_RunTime = new XRLabel();
            this.XRLabel_RunTime_Text = new XRPageInfo();
            this.XRLabel_RunDate_Text = new XRPageInfo();
            this.XRLabel_RunDate = new XRLabel();
            this.XRPictureBox1 = new XRPictureBox();
            this.XRLabel_Title = new XRLabel();
            this.XRLabel_Heading = new XRLabel();
            this.parHeading = new DevExpress.XtraReports.Parameters.Parameter();
            this.XRLine2 = new XRLine();
            this.XRTable_Remark = new XRTable();
            this.XRTableRow_Remark = new XRTableRow();
            this.XRTableCell_Remark = new XRTableCell();
            this.XRLine1 = new XRLine();
            this.parDate = new DevExpress.XtraReports.Parameters.Parameter();
            this.XRTable_Header = new XRTable();
            this.XRTableRow_Header = new XRTableRow();
            this.XRTableCell_Header1 = new XRTableCell();
            this.XRTableCell_Header2 = new XRTableCell();
            this.XRTableCell_Header3 = new XRTableCell();
            this.XRTableCell_Header4 = new XRTableCell();
            this.XRTableCell_Header5 = new XRTableCell();
            this.XRTableCell_Header6 = new XRTableCell();
            this.XRTableCell_Header7 = new XRTableCell();
            this.parFooter = new DevExpress.XtraReports.Parameters.Parameter();
            this.GroupFooter1 = new GroupFooterBand();
            this.XRLabel_Signatory = new XRLabel();
            this.XRLabel_FooterName = new XRLabel();
            this.XRLabel_For = new XRLabel();
            this.formattingRule1 = new FormattingRule();
            this.parOther = new DevExpress.XtraReports.Parameters.Parameter();
            this.parMemberCode = new DevExpress.XtraReports.Parameters.Parameter();
            this.GroupHeader1 = new GroupHeaderBand();
            this.XRLabel_Total = new XRLabel();
            this.XRLabel_TotalCaption = new XRLabel();
            this.XRLine4 = new XRLine();
            this.GroupHeader2 = new GroupHeaderBand();
            this.XRLine3 = new XRLine();
            this.XRTable_Date = new XRTable();
            this.XRTableRow_Date = new XRTableRow();
            this.XRTableCell_DateCaption = new XRTableCell();
            this.XRTableCell_DateColon = new XRTableCell();
            this.XRTableCell_Date = new XRTableCell();
            this.XRTable_Name = new XRTable();
            this.XRTableRow_Name = new XRTableRow();
            this.XRTableCell_NameCaption = new XRTableCell();
            this.XRTableCell_NameColon = new XRTableCell();
            this.XRTableCell9 = new XRTableCell();
            this.XRTable_Today = new XRTable();
            this.XRTableRow_Today = new XRTableRow();
            this.XRTableCell_TodayCaption = new XRTableCell();
            this.XRTableCell_TodayColon = new XRTableCell();
            this.XRTableCell35 = new XRTableCell();
            this.XRTable_Address = new XRTable();
            this.XRTableRow_Address = new XRTableRow();
            this.XRTableCell_AddressCaption = new XRTableCell();
            this.XRTableCell_AddressColon = new XRTableCell();
            this.XRTableCell10 = new XRTableCell();
            this.XRTable_Reference = new XRTable();
            this.XRTableRow_Reference = new XRTableRow();
            this.XRTableCell_ReferenceCaption = new XRTableCell();
            this.XRTableCell_ReferenceColon = new XRTableCell();
            this.XRTableCell16 = new XRTableCell();
            this.GroupFooter2 = new GroupFooterBand();
            this.TitleStyle = new XRControlStyle();
            this.CaptionStyle = new XRControlStyle();
            this.DataStyle = new XRControlStyle();
            this.PageInfoStyle = new XRControlStyle();
            this.FooterStyle = new XRControlStyle();
            this.GroupStyle = new XRControlStyle();
            this.HeaderStyle = new XRControlStyle();
            this.HighlightStyle = new XRControlStyle();
            this.EvenStyle = new XRControlStyle();
            this.OddStyle = new XRControlStyle();
            this.PaddingStyle = new XRControlStyle();
            ((System.ComponentModel.ISupportInitialize)(this.XRTable_Detail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.XRTable_Remark)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.XRTable_Header)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.XRTable_Date)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.XRTable_Name)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.XRTable_Today)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.XRTable_Address)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.XRTable_Reference)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new XRControl[] {
            this.XRTable_Detail});
            this.Detail.HeightF = 15.39424F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // XRTable_Detail
            // 
            this.XRTable_Detail.EvenStyleName = "EvenStyle";
            this.XRTable_Detail.Font = new System.Drawing.Font("Tahoma", 7.25F);
            this.XRTable_Detail.LocationFloat = new DevExpress.Utils.PointFloat(8F, 0F);
            this.XRTable_Detail.Name = "XRTable_Detail";
            this.XRTable_Detail.OddStyleName = "OddStyle";
            this.XRTable_Detail.Rows.AddRange(new XRTableRow[] {
            this.XRTableRow_Detail});
            this.XRTable_Detail.SizeF = new System.Drawing.SizeF(806.0001F, 15.39424F);
            this.XRTable_Detail.StylePriority.UseFont = false;
            // 
            // XRTableRow_Detail
            // 
            this.XRTableRow_Detail.Cells.AddRange(new XRTableCell[] {
            this.XRTableCell_SerialNo,
            this.XRTableCell2,
            this.XRTableCell3,
            this.XRTableCell73,
            this.XRTableCell5,
            this.XRTableCell6,
            this.XRTableCell1});
            this.XRTableRow_Detail.Name = "XRTableRow_Detail";
            this.XRTableRow_Detail.Weight = 1D;
            // 
            // XRTableCell_SerialNo
            // 
            this.XRTableCell_SerialNo.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.XRTableCell_SerialNo.Font = new System.Drawing.Font("Tahoma", 7.25F);
            this.XRTableCell_SerialNo.Name = "XRTableCell_SerialNo";
            this.XRTableCell_SerialNo.StylePriority.UseBorders = false;
            this.XRTableCell_SerialNo.StylePriority.UseFont = false;
            this.XRTableCell_SerialNo.StylePriority.UseTextAlignment = false;
            xrSummary1.Func = SummaryFunc.RecordNumber;
            xrSummary1.Running = SummaryRunning.Group;
            this.XRTableCell_SerialNo.Summary = xrSummary1;
            this.XRTableCell_SerialNo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.XRTableCell_SerialNo.Weight = 0.18601550574901926D;
            this.XRTableCell_SerialNo.WordWrap = false;
            // 
            // XRTableCell2
            // 
            this.XRTableCell2.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.XRTableCell2.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "Field2")});
            this.XRTableCell2.Font = new System.Drawing.Font("Tahoma", 7.25F);
            this.XRTableCell2.Name = "XRTableCell2";
            this.XRTableCell2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.XRTableCell2.StylePriority.UseBorders = false;
            this.XRTableCell2.StylePriority.UseFont = false;
            this.XRTableCell2.StylePriority.UsePadding = false;
            this.XRTableCell2.StylePriority.UseTextAlignment = false;
            this.XRTableCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.XRTableCell2.Weight = 0.3981772332844695D;
            this.XRTableCell2.WordWrap = false;
            // 
            // XRTableCell3
            // 
            this.XRTableCell3.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.XRTableCell3.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "Field3")});
            this.XRTableCell3.Font = new System.Drawing.Font("Tahoma", 7.25F);
            this.XRTableCell3.Name = "XRTableCell3";
            this.XRTableCell3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.XRTableCell3.StylePriority.UseBorders = false;
            this.XRTableCell3.StylePriority.UseFont = false;
            this.XRTableCell3.StylePriority.UsePadding = false;
            this.XRTableCell3.StylePriority.UseTextAlignment = false;
            this.XRTableCell3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.XRTableCell3.Weight = 0.569650932752277D;
            this.XRTableCell3.WordWrap = false;
            // 
            // XRTableCell73
            // 
            this.XRTableCell73.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.XRTableCell73.Font = new System.Drawing.Font("Tahoma", 7.25F);
            this.XRTableCell73.Name = "XRTableCell73";
            this.XRTableCell73.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.XRTableCell73.StylePriority.UseBorders = false;
            this.XRTableCell73.StylePriority.UseFont = false;
            this.XRTableCell73.StylePriority.UsePadding = false;
            this.XRTableCell73.StylePriority.UseTextAlignment = false;
            this.XRTableCell73.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.XRTableCell73.Weight = 0.39817729103527816D;
            this.XRTableCell73.WordWrap = false;
            this.XRTableCell73.BeforePrint += new BeforePrintEventHandler(this.BeforePrint_XRTableCell73);
            // 
            // XRTableCell5
            // 
            this.XRTableCell5.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.XRTableCell5.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "Field5")});
            this.XRTableCell5.Font = new System.Drawing.Font("Tahoma", 7.25F);
            this.XRTableCell5.Name = "XRTableCell5";
            this.XRTableCell5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.XRTableCell5.StylePriority.UseBorders = false;
            this.XRTableCell5.StylePriority.UseFont = false;
            this.XRTableCell5.StylePriority.UsePadding = false;
            this.XRTableCell5.StylePriority.UseTextAlignment = false;
            this.XRTableCell5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.XRTableCell5.Weight = 0.7535655509970058D;
            this.XRTableCell5.WordWrap = false;
            // 
            // XRTableCell6
            // 
            this.XRTableCell6.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.XRTableCell6.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, ExtensionMethods.HelperMethods.Output_Tratrx, "{0:n0}")});
            this.XRTableCell6.Font = new System.Drawing.Font("Tahoma", 7.25F);
            this.XRTableCell6.Name = "XRTableCell6";
            this.XRTableCell6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 5, 0, 0, 100F);
            this.XRTableCell6.StylePriority.UseBorders = false;
            this.XRTableCell6.StylePriority.UseFont = false;
            this.XRTableCell6.StylePriority.UsePadding = false;
            this.XRTableCell6.StylePriority.UseTextAlignment = false;
            this.XRTableCell6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.XRTableCell6.Weight = 0.3299058137967436D;
            this.XRTableCell6.WordWrap = false;
            // 
            // XRTableCell1
            // 
            this.XRTableCell1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.XRTableCell1.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "Field7")});
            this.XRTableCell1.Font = new System.Drawing.Font("Tahoma", 7.25F);
            this.XRTableCell1.Name = "XRTableCell1";
            this.XRTableCell1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.XRTableCell1.StylePriority.UseBorders = false;
            this.XRTableCell1.StylePriority.UseFont = false;
            this.XRTableCell1.StylePriority.UsePadding = false;
            this.XRTableCell1.StylePriority.UseTextAlignment = false;
            this.XRTableCell1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.XRTableCell1.Weight = 0.930406986750643D;
            this.XRTableCell1.WordWrap = false;
            this.XRTableCell1.BeforePrint += new BeforePrintEventHandler(this.BeforePrint_XRTableCell1);
            // 
            // formattingRule2
            // 
            this.formattingRule2.Name = "formattingRule2";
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
            this.BottomMargin.HeightF = 9F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new XRControl[] {
            this.XRPageInfo_PageNumber,
            this.XRLabel_Page,
            this.XRLabel_RunTime,
            this.XRLabel_RunTime_Text,
            this.XRLabel_RunDate_Text,
            this.XRLabel_RunDate,
            this.XRPictureBox1,
            this.XRLabel_Title,
            this.XRLabel_Heading});
            this.PageHeader.HeightF = 88.63029F;
            this.PageHeader.Name = "PageHeader";
            // 
            // XRPageInfo_PageNumber
            // 
            this.XRPageInfo_PageNumber.BorderColor = System.Drawing.Color.Black;
            this.XRPageInfo_PageNumber.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.XRPageInfo_PageNumber.ForeColor = System.Drawing.Color.Black;
            this.XRPageInfo_PageNumber.LocationFloat = new DevExpress.Utils.PointFloat(751.5002F, 8.333333F);
            this.XRPageInfo_PageNumber.Name = "XRPageInfo_PageNumber";
            this.XRPageInfo_PageNumber.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.XRPageInfo_PageNumber.SizeF = new System.Drawing.SizeF(48.62201F, 16F);
            this.XRPageInfo_PageNumber.StylePriority.UseBorderColor = false;
            this.XRPageInfo_PageNumber.StylePriority.UseFont = false;
            this.XRPageInfo_PageNumber.StylePriority.UseForeColor = false;
            this.XRPageInfo_PageNumber.StylePriority.UseTextAlignment = false;
            this.XRPageInfo_PageNumber.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.XRPageInfo_PageNumber.TextFormatString = "{0} of {1}";
            // 
            // XRLabel_Page
            // 
            this.XRLabel_Page.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.XRLabel_Page.LocationFloat = new DevExpress.Utils.PointFloat(692.8333F, 8.333333F);
            this.XRLabel_Page.Name = "XRLabel_Page";
            this.XRLabel_Page.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.XRLabel_Page.SizeF = new System.Drawing.SizeF(58F, 16F);
            this.XRLabel_Page.StylePriority.UseFont = false;
            this.XRLabel_Page.StylePriority.UseTextAlignment = false;
            this.XRLabel_Page.Text = "Page :";
            this.XRLabel_Page.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // XRLabel_RunTime
            // 
            this.XRLabel_RunTime.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.XRLabel_RunTime.LocationFloat = new DevExpress.Utils.PointFloat(392.4167F, 8.333333F);
            this.XRLabel_RunTime.Name = "XRLabel_RunTime";
            this.XRLabel_RunTime.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.XRLabel_RunTime.SizeF = new System.Drawing.SizeF(60.00003F, 16F);
            this.XRLabel_RunTime.StylePriority.UseFont = false;
            this.XRLabel_RunTime.StylePriority.UseTextAlignment = false;
            this.XRLabel_RunTime.Text = "Run Time :";
            this.XRLabel_RunTime.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // XRLabel_RunTime_Text
            // 
            this.XRLabel_RunTime_Text.BorderColor = System.Drawing.Color.Black;
            this.XRLabel_RunTime_Text.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.XRLabel_RunTime_Text.ForeColor = System.Drawing.Color.Black;
            this.XRLabel_RunTime_Text.LocationFloat = new DevExpress.Utils.PointFloat(454.0833F, 8.333333F);
            this.XRLabel_RunTime_Text.Name = "XRLabel_RunTime_Text";
            this.XRLabel_RunTime_Text.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.XRLabel_RunTime_Text.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.XRLabel_RunTime_Text.SizeF = new System.Drawing.SizeF(70F, 16F);
            this.XRLabel_RunTime_Text.StylePriority.UseBorderColor = false;
            this.XRLabel_RunTime_Text.StylePriority.UseFont = false;
            this.XRLabel_RunTime_Text.StylePriority.UseForeColor = false;
            this.XRLabel_RunTime_Text.StylePriority.UseTextAlignment = false;
            this.XRLabel_RunTime_Text.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.XRLabel_RunTime_Text.TextFormatString = "{0:hh:mm tt}";
            // 
            // XRLabel_RunDate_Text
            // 
            this.XRLabel_RunDate_Text.BorderColor = System.Drawing.Color.Black;
            this.XRLabel_RunDate_Text.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.XRLabel_RunDate_Text.ForeColor = System.Drawing.Color.Black;
            this.XRLabel_RunDate_Text.LocationFloat = new DevExpress.Utils.PointFloat(66.04169F, 8.333333F);
            this.XRLabel_RunDate_Text.Name = "XRLabel_RunDate_Text";
            this.XRLabel_RunDate_Text.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.XRLabel_RunDate_Text.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.XRLabel_RunDate_Text.SizeF = new System.Drawing.SizeF(65.00003F, 16F);
            this.XRLabel_RunDate_Text.StylePriority.UseBorderColor = false;
            this.XRLabel_RunDate_Text.StylePriority.UseFont = false;
            this.XRLabel_RunDate_Text.StylePriority.UseForeColor = false;
            this.XRLabel_RunDate_Text.StylePriority.UseTextAlignment = false;
            this.XRLabel_RunDate_Text.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.XRLabel_RunDate_Text.TextFormatString = "{0:dd/MM/yyyy}";
            // 
            // XRLabel_RunDate
            // 
            this.XRLabel_RunDate.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.XRLabel_RunDate.LocationFloat = new DevExpress.Utils.PointFloat(7.999992F, 8.333333F);
            this.XRLabel_RunDate.Name = "XRLabel_RunDate";
            this.XRLabel_RunDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.XRLabel_RunDate.SizeF = new System.Drawing.SizeF(55.00001F, 16F);
            this.XRLabel_RunDate.StylePriority.UseFont = false;
            this.XRLabel_RunDate.StylePriority.UseTextAlignment = false;
            this.XRLabel_RunDate.Text = "Run Date :";
            this.XRLabel_RunDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // XRPictureBox1
            // 
            this.XRPictureBox1.LocationFloat = new DevExpress.Utils.PointFloat(714.3751F, 32F);
            this.XRPictureBox1.Name = "XRPictureBox1";
            this.XRPictureBox1.SizeF = new System.Drawing.SizeF(97.62494F, 51.73164F);
            this.XRPictureBox1.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // XRLabel_Title
            // 
            this.XRLabel_Title.BorderColor = System.Drawing.Color.Black;
            this.XRLabel_Title.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.XRLabel_Title.ForeColor = System.Drawing.Color.Black;
            this.XRLabel_Title.LocationFloat = new DevExpress.Utils.PointFloat(7.999992F, 63.33334F);
            this.XRLabel_Title.Multiline = true;
            this.XRLabel_Title.Name = "XRLabel_Title";
            this.XRLabel_Title.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.XRLabel_Title.SizeF = new System.Drawing.SizeF(583.2002F, 19.08331F);
            this.XRLabel_Title.StyleName = "TitleStyle";
            this.XRLabel_Title.StylePriority.UseBorderColor = false;
            this.XRLabel_Title.StylePriority.UseFont = false;
            this.XRLabel_Title.Text = "POA to NBFC Beneficiary";
            // 
            // XRLabel_Heading
            // 
            this.XRLabel_Heading.BorderColor = System.Drawing.Color.Black;
            this.XRLabel_Heading.DataBindings.AddRange(new XRBinding[] {
            new XRBinding(this.parHeading, "Text", "")});
            this.XRLabel_Heading.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.XRLabel_Heading.ForeColor = System.Drawing.Color.MediumOrchid;
            this.XRLabel_Heading.LocationFloat = new DevExpress.Utils.PointFloat(7.999992F, 33.00001F);
            this.XRLabel_Heading.Name = "XRLabel_Heading";
            this.XRLabel_Heading.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.XRLabel_Heading.SizeF = new System.Drawing.SizeF(694.6585F, 21.33333F);
            this.XRLabel_Heading.StyleName = "TitleStyle";
            this.XRLabel_Heading.StylePriority.UseBorderColor = false;
            this.XRLabel_Heading.StylePriority.UseFont = false;
            this.XRLabel_Heading.Visible = false;
            // 
            // parHeading
            // 
            this.parHeading.Description = "parHeading";
            this.parHeading.Name = "parHeading";
            this.parHeading.Visible = false;
            // 
            // XRLine2
            // 
            this.XRLine2.LocationFloat = new DevExpress.Utils.PointFloat(10.00015F, 159.5053F);
            this.XRLine2.Name = "XRLine2";
            this.XRLine2.SizeF = new System.Drawing.SizeF(806.0003F, 4.000015F);
            // 
            // XRTable_Remark
            // 
            this.XRTable_Remark.Font = new System.Drawing.Font("Tahoma", 8F);
            this.XRTable_Remark.LocationFloat = new DevExpress.Utils.PointFloat(10.00019F, 101.5676F);
            this.XRTable_Remark.Name = "XRTable_Remark";
            this.XRTable_Remark.Rows.AddRange(new XRTableRow[] {
            this.XRTableRow_Remark});
            this.XRTable_Remark.SizeF = new System.Drawing.SizeF(806F, 19.25519F);
            this.XRTable_Remark.StylePriority.UseFont = false;
            this.XRTable_Remark.StylePriority.UseTextAlignment = false;
            this.XRTable_Remark.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // XRTableRow_Remark
            // 
            this.XRTableRow_Remark.Cells.AddRange(new XRTableCell[] {
            this.XRTableCell_Remark});
            this.XRTableRow_Remark.Name = "XRTableRow_Remark";
            this.XRTableRow_Remark.Weight = 1D;
            // 
            // XRTableCell_Remark
            // 
            this.XRTableCell_Remark.BorderColor = System.Drawing.Color.Black;
            this.XRTableCell_Remark.Controls.AddRange(new XRControl[] {
            this.XRLine1});
            this.XRTableCell_Remark.Font = new System.Drawing.Font("Tahoma", 8F);
            this.XRTableCell_Remark.ForeColor = System.Drawing.Color.Black;
            this.XRTableCell_Remark.Multiline = true;
            this.XRTableCell_Remark.Name = "XRTableCell_Remark";
            this.XRTableCell_Remark.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.XRTableCell_Remark.StyleName = "CaptionStyle";
            this.XRTableCell_Remark.StylePriority.UseBorderColor = false;
            this.XRTableCell_Remark.StylePriority.UseFont = false;
            this.XRTableCell_Remark.Text = "Remarks";
            this.XRTableCell_Remark.Weight = 0.10653934598576134D;
            // 
            // XRLine1
            // 
            this.XRLine1.LocationFloat = new DevExpress.Utils.PointFloat(2.000157F, 15.2552F);
            this.XRLine1.Name = "XRLine1";
            this.XRLine1.SizeF = new System.Drawing.SizeF(804F, 4F);
            // 
            // parDate
            // 
            this.parDate.Name = "parDate";
            this.parDate.Type = typeof(System.DateTime);
            this.parDate.Visible = false;
            // 
            // XRTable_Header
            // 
            this.XRTable_Header.BackColor = System.Drawing.Color.CornflowerBlue;
            this.XRTable_Header.Font = new System.Drawing.Font("Tahoma", 8F);
            this.XRTable_Header.LocationFloat = new DevExpress.Utils.PointFloat(8.000006F, 124.8228F);
            this.XRTable_Header.Name = "XRTable_Header";
            this.XRTable_Header.Rows.AddRange(new XRTableRow[] {
            this.XRTableRow_Header});
            this.XRTable_Header.SizeF = new System.Drawing.SizeF(806.0001F, 34.68253F);
            this.XRTable_Header.StylePriority.UseBackColor = false;
            this.XRTable_Header.StylePriority.UseBorders = false;
            this.XRTable_Header.StylePriority.UseFont = false;
            this.XRTable_Header.StylePriority.UseTextAlignment = false;
            this.XRTable_Header.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // XRTableRow_Header
            // 
            this.XRTableRow_Header.BackColor = System.Drawing.Color.DarkOrange;
            this.XRTableRow_Header.Cells.AddRange(new XRTableCell[] {
            this.XRTableCell_Header1,
            this.XRTableCell_Header2,
            this.XRTableCell_Header3,
            this.XRTableCell_Header4,
            this.XRTableCell_Header5,
            this.XRTableCell_Header6,
            this.XRTableCell_Header7});
            this.XRTableRow_Header.Name = "XRTableRow_Header";
            this.XRTableRow_Header.StylePriority.UseBackColor = false;
            this.XRTableRow_Header.StylePriority.UseBorderColor = false;
            this.XRTableRow_Header.Weight = 0.8076924593773399D;
            // 
            // XRTableCell_Header1
            // 
            this.XRTableCell_Header1.BackColor = System.Drawing.Color.CornflowerBlue;
            this.XRTableCell_Header1.BorderColor = System.Drawing.Color.Black;
            this.XRTableCell_Header1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.XRTableCell_Header1.Font = new System.Drawing.Font("Tahoma", 8F);
            this.XRTableCell_Header1.ForeColor = System.Drawing.Color.White;
            this.XRTableCell_Header1.Name = "XRTableCell_Header1";
            this.XRTableCell_Header1.StyleName = "HeaderStyle";
            this.XRTableCell_Header1.StylePriority.UseBorderColor = false;
            this.XRTableCell_Header1.StylePriority.UseBorders = false;
            this.XRTableCell_Header1.StylePriority.UseFont = false;
            this.XRTableCell_Header1.StylePriority.UseTextAlignment = false;
            this.XRTableCell_Header1.Text = "Sr. No.";
            this.XRTableCell_Header1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.XRTableCell_Header1.Weight = 0.2184814722065089D;
            // 
            // XRTableCell_Header2
            // 
            this.XRTableCell_Header2.BackColor = System.Drawing.Color.CornflowerBlue;
            this.XRTableCell_Header2.BorderColor = System.Drawing.Color.Black;
            this.XRTableCell_Header2.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.XRTableCell_Header2.ForeColor = System.Drawing.Color.White;
            this.XRTableCell_Header2.Name = "XRTableCell_Header2";
            this.XRTableCell_Header2.StyleName = "HeaderStyle";
            this.XRTableCell_Header2.StylePriority.UseBorderColor = false;
            this.XRTableCell_Header2.StylePriority.UseBorders = false;
            this.XRTableCell_Header2.StylePriority.UseTextAlignment = false;
            this.XRTableCell_Header2.Text = "Code";
            this.XRTableCell_Header2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.XRTableCell_Header2.Weight = 0.467672858280292D;
            // 
            // XRTableCell_Header3
            // 
            this.XRTableCell_Header3.BackColor = System.Drawing.Color.CornflowerBlue;
            this.XRTableCell_Header3.BorderColor = System.Drawing.Color.Black;
            this.XRTableCell_Header3.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.XRTableCell_Header3.ForeColor = System.Drawing.Color.White;
            this.XRTableCell_Header3.Name = "XRTableCell_Header3";
            this.XRTableCell_Header3.StyleName = "HeaderStyle";
            this.XRTableCell_Header3.StylePriority.UseBorderColor = false;
            this.XRTableCell_Header3.StylePriority.UseBorders = false;
            this.XRTableCell_Header3.StylePriority.UseTextAlignment = false;
            this.XRTableCell_Header3.Text = "Description";
            this.XRTableCell_Header3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.XRTableCell_Header3.Weight = 0.6690743295852897D;
            // 
            // XRTableCell_Header4
            // 
            this.XRTableCell_Header4.BackColor = System.Drawing.Color.CornflowerBlue;
            this.XRTableCell_Header4.BorderColor = System.Drawing.Color.Black;
            this.XRTableCell_Header4.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.XRTableCell_Header4.ForeColor = System.Drawing.Color.White;
            this.XRTableCell_Header4.Name = "XRTableCell_Header4";
            this.XRTableCell_Header4.StyleName = "HeaderStyle";
            this.XRTableCell_Header4.StylePriority.UseBorderColor = false;
            this.XRTableCell_Header4.StylePriority.UseBorders = false;
            this.XRTableCell_Header4.StylePriority.UseTextAlignment = false;
            this.XRTableCell_Header4.Text = "Address";
            this.XRTableCell_Header4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.XRTableCell_Header4.Weight = 0.46767285743185727D;
            // 
            // XRTableCell_Header5
            // 
            this.XRTableCell_Header5.BackColor = System.Drawing.Color.CornflowerBlue;
            this.XRTableCell_Header5.BorderColor = System.Drawing.Color.Black;
            this.XRTableCell_Header5.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.XRTableCell_Header5.ForeColor = System.Drawing.Color.White;
            this.XRTableCell_Header5.Name = "XRTableCell_Header5";
            this.XRTableCell_Header5.StyleName = "HeaderStyle";
            this.XRTableCell_Header5.StylePriority.UseBorderColor = false;
            this.XRTableCell_Header5.StylePriority.UseBorders = false;
            this.XRTableCell_Header5.StylePriority.UseTextAlignment = false;
            this.XRTableCell_Header5.Text = "Name";
            this.XRTableCell_Header5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.XRTableCell_Header5.Weight = 0.8954808843985822D;
            // 
            // XRTableCell_Header6
            // 
            this.XRTableCell_Header6.BackColor = System.Drawing.Color.CornflowerBlue;
            this.XRTableCell_Header6.BorderColor = System.Drawing.Color.Black;
            this.XRTableCell_Header6.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.XRTableCell_Header6.ForeColor = System.Drawing.Color.White;
            this.XRTableCell_Header6.Name = "XRTableCell_Header6";
            this.XRTableCell_Header6.StyleName = "HeaderStyle";
            this.XRTableCell_Header6.StylePriority.UseBorderColor = false;
            this.XRTableCell_Header6.StylePriority.UseBorders = false;
            this.XRTableCell_Header6.StylePriority.UseTextAlignment = false;
            this.XRTableCell_Header6.Text = "Quantity";
            this.XRTableCell_Header6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.XRTableCell_Header6.Weight = 0.3770932859540268D;
            // 
            // XRTableCell_Header7
            // 
            this.XRTableCell_Header7.BackColor = System.Drawing.Color.CornflowerBlue;
            this.XRTableCell_Header7.BorderColor = System.Drawing.Color.Black;
            this.XRTableCell_Header7.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.XRTableCell_Header7.ForeColor = System.Drawing.Color.White;
            this.XRTableCell_Header7.Name = "XRTableCell_Header7";
            this.XRTableCell_Header7.StyleName = "HeaderStyle";
            this.XRTableCell_Header7.StylePriority.UseBorderColor = false;
            this.XRTableCell_Header7.StylePriority.UseBorders = false;
            this.XRTableCell_Header7.StylePriority.UseTextAlignment = false;
            this.XRTableCell_Header7.Text = "Quantity in Words";
            this.XRTableCell_Header7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.XRTableCell_Header7.Weight = 1.0927945500023826D;
            // 
            // parFooter
            // 
            this.parFooter.Name = "parFooter";
            this.parFooter.Visible = false;
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.Controls.AddRange(new XRControl[] {
            this.XRLabel_Signatory,
            this.XRLabel_FooterName,
            this.XRLabel_For});
            this.GroupFooter1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.GroupFooter1.HeightF = 117.7084F;
            this.GroupFooter1.Level = 2;
            this.GroupFooter1.Name = "GroupFooter1";
            this.GroupFooter1.PageBreak = PageBreak.BeforeBandExceptFirstEntry;
            this.GroupFooter1.RepeatEveryPage = true;
            this.GroupFooter1.StylePriority.UseFont = false;
            // 
            // XRLabel_Signatory
            // 
            this.XRLabel_Signatory.BorderColor = System.Drawing.Color.Black;
            this.XRLabel_Signatory.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.XRLabel_Signatory.ForeColor = System.Drawing.Color.Black;
            this.XRLabel_Signatory.LocationFloat = new DevExpress.Utils.PointFloat(8F, 97.0834F);
            this.XRLabel_Signatory.Name = "XRLabel_Signatory";
            this.XRLabel_Signatory.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.XRLabel_Signatory.SizeF = new System.Drawing.SizeF(146.9652F, 17.04165F);
            this.XRLabel_Signatory.StylePriority.UseBorderColor = false;
            this.XRLabel_Signatory.StylePriority.UseFont = false;
            this.XRLabel_Signatory.StylePriority.UseForeColor = false;
            this.XRLabel_Signatory.Text = "Authorised Signatory";
            // 
            // XRLabel_FooterName
            // 
            this.XRLabel_FooterName.BorderColor = System.Drawing.Color.Black;
            this.XRLabel_FooterName.DataBindings.AddRange(new XRBinding[] {
            new XRBinding(this.parFooter, "Text", "")});
            this.XRLabel_FooterName.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.XRLabel_FooterName.ForeColor = System.Drawing.Color.MediumOrchid;
            this.XRLabel_FooterName.LocationFloat = new DevExpress.Utils.PointFloat(38.33667F, 7.87499F);
            this.XRLabel_FooterName.Name = "XRLabel_FooterName";
            this.XRLabel_FooterName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.XRLabel_FooterName.SizeF = new System.Drawing.SizeF(416.2083F, 15.08331F);
            this.XRLabel_FooterName.StyleName = "TitleStyle";
            this.XRLabel_FooterName.StylePriority.UseBorderColor = false;
            this.XRLabel_FooterName.StylePriority.UseFont = false;
            this.XRLabel_FooterName.Text = "XRLabel_FooterName";
            // 
            // XRLabel_For
            // 
            this.XRLabel_For.BorderColor = System.Drawing.Color.Black;
            this.XRLabel_For.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.XRLabel_For.ForeColor = System.Drawing.Color.Black;
            this.XRLabel_For.LocationFloat = new DevExpress.Utils.PointFloat(7.999993F, 7.87499F);
            this.XRLabel_For.Name = "XRLabel_For";
            this.XRLabel_For.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.XRLabel_For.SizeF = new System.Drawing.SizeF(30.33667F, 15.08331F);
            this.XRLabel_For.StylePriority.UseBorderColor = false;
            this.XRLabel_For.StylePriority.UseFont = false;
            this.XRLabel_For.StylePriority.UseForeColor = false;
            this.XRLabel_For.Text = "For";
            // 
            // formattingRule1
            // 
            this.formattingRule1.Name = "formattingRule1";
            // 
            // parOther
            // 
            this.parOther.Name = "parOther";
            this.parOther.Visible = false;
            // 
            // parMemberCode
            // 
            this.parMemberCode.Name = "parMemberCode";
            this.parMemberCode.Visible = false;
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.GroupHeader1.HeightF = 2.083333F;
            this.GroupHeader1.Level = 2;
            this.GroupHeader1.Name = "GroupHeader1";
            this.GroupHeader1.StylePriority.UseFont = false;
            // 
            // XRLabel_Total
            // 
            this.XRLabel_Total.BorderColor = System.Drawing.Color.Black;
            this.XRLabel_Total.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, ExtensionMethods.HelperMethods.Output_Tratrx)});
            this.XRLabel_Total.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.XRLabel_Total.ForeColor = System.Drawing.Color.Black;
            this.XRLabel_Total.FormattingRules.Add(this.formattingRule1);
            this.XRLabel_Total.LocationFloat = new DevExpress.Utils.PointFloat(121.125F, 8.95834F);
            this.XRLabel_Total.Name = "XRLabel_Total";
            this.XRLabel_Total.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.XRLabel_Total.SizeF = new System.Drawing.SizeF(335.545F, 15.08333F);
            this.XRLabel_Total.StyleName = "FooterStyle";
            this.XRLabel_Total.StylePriority.UseBorderColor = false;
            this.XRLabel_Total.StylePriority.UseFont = false;
            xrSummary2.Running = SummaryRunning.Group;
            this.XRLabel_Total.Summary = xrSummary2;
            this.XRLabel_Total.Text = "XRLabel_Total";
            // 
            // XRLabel_TotalCaption
            // 
            this.XRLabel_TotalCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.XRLabel_TotalCaption.LocationFloat = new DevExpress.Utils.PointFloat(7.999992F, 8.95834F);
            this.XRLabel_TotalCaption.Name = "XRLabel_TotalCaption";
            this.XRLabel_TotalCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.XRLabel_TotalCaption.SizeF = new System.Drawing.SizeF(111.5F, 15.08333F);
            this.XRLabel_TotalCaption.StylePriority.UseFont = false;
            this.XRLabel_TotalCaption.Text = "Total Quantity :";
            // 
            // XRLine4
            // 
            this.XRLine4.LocationFloat = new DevExpress.Utils.PointFloat(7.999992F, 0F);
            this.XRLine4.Name = "XRLine4";
            this.XRLine4.SizeF = new System.Drawing.SizeF(804F, 6.791668F);
            // 
            // GroupHeader2
            // 
            this.GroupHeader2.Controls.AddRange(new XRControl[] {
            this.XRTable_Remark,
            this.XRLine3,
            this.XRLine2,
            this.XRTable_Header,
            this.XRTable_Date,
            this.XRTable_Name,
            this.XRTable_Today,
            this.XRTable_Address,
            this.XRTable_Reference});
            this.GroupHeader2.HeightF = 163.5053F;
            this.GroupHeader2.Level = 1;
            this.GroupHeader2.Name = "GroupHeader2";
            // 
            // XRLine3
            // 
            this.XRLine3.LocationFloat = new DevExpress.Utils.PointFloat(9.999998F, 120.8228F);
            this.XRLine3.Name = "XRLine3";
            this.XRLine3.SizeF = new System.Drawing.SizeF(806.0004F, 3.999992F);
            // 
            // XRTable_Date
            // 
            this.XRTable_Date.Font = new System.Drawing.Font("Tahoma", 8F);
            this.XRTable_Date.LocationFloat = new DevExpress.Utils.PointFloat(9.999998F, 80.31244F);
            this.XRTable_Date.Name = "XRTable_Date";
            this.XRTable_Date.Rows.AddRange(new XRTableRow[] {
            this.XRTableRow_Date});
            this.XRTable_Date.SizeF = new System.Drawing.SizeF(429.3357F, 19.2552F);
            this.XRTable_Date.StylePriority.UseFont = false;
            this.XRTable_Date.StylePriority.UseTextAlignment = false;
            this.XRTable_Date.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // XRTableRow_Date
            // 
            this.XRTableRow_Date.Cells.AddRange(new XRTableCell[] {
            this.XRTableCell_DateCaption,
            this.XRTableCell_DateColon,
            this.XRTableCell_Date});
            this.XRTableRow_Date.Name = "XRTableRow_Date";
            this.XRTableRow_Date.Weight = 1D;
            // 
            // XRTableCell_DateCaption
            // 
            this.XRTableCell_DateCaption.BorderColor = System.Drawing.Color.Black;
            this.XRTableCell_DateCaption.Font = new System.Drawing.Font("Tahoma", 8F);
            this.XRTableCell_DateCaption.ForeColor = System.Drawing.Color.Black;
            this.XRTableCell_DateCaption.Multiline = true;
            this.XRTableCell_DateCaption.Name = "XRTableCell_DateCaption";
            this.XRTableCell_DateCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.XRTableCell_DateCaption.StyleName = "CaptionStyle";
            this.XRTableCell_DateCaption.StylePriority.UseBorderColor = false;
            this.XRTableCell_DateCaption.StylePriority.UseFont = false;
            this.XRTableCell_DateCaption.Text = "Execution Date";
            this.XRTableCell_DateCaption.Weight = 0.10653934598576134D;
            // 
            // XRTableCell_DateColon
            // 
            this.XRTableCell_DateColon.Name = "XRTableCell_DateColon";
            this.XRTableCell_DateColon.StylePriority.UseTextAlignment = false;
            this.XRTableCell_DateColon.Text = ":";
            this.XRTableCell_DateColon.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.XRTableCell_DateColon.Weight = 0.005635080549420746D;
            // 
            // XRTableCell_Date
            // 
            this.XRTableCell_Date.BorderColor = System.Drawing.Color.Black;
            this.XRTableCell_Date.DataBindings.AddRange(new XRBinding[] {
            new XRBinding(this.parDate, "Text", "{0:dd/MM/yyyy}")});
            this.XRTableCell_Date.Font = new System.Drawing.Font("Tahoma", 8F);
            this.XRTableCell_Date.ForeColor = System.Drawing.Color.Black;
            this.XRTableCell_Date.Name = "XRTableCell_Date";
            this.XRTableCell_Date.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.XRTableCell_Date.StyleName = "DataStyle";
            this.XRTableCell_Date.StylePriority.UseBorderColor = false;
            this.XRTableCell_Date.StylePriority.UseFont = false;
            this.XRTableCell_Date.StylePriority.UsePadding = false;
            this.XRTableCell_Date.Weight = 0.2334456939594617D;
            // 
            // XRTable_Name
            // 
            this.XRTable_Name.Font = new System.Drawing.Font("Tahoma", 8F);
            this.XRTable_Name.LocationFloat = new DevExpress.Utils.PointFloat(9.999998F, 61.05724F);
            this.XRTable_Name.Name = "XRTable_Name";
            this.XRTable_Name.Rows.AddRange(new XRTableRow[] {
            this.XRTableRow_Name});
            this.XRTable_Name.SizeF = new System.Drawing.SizeF(429.3357F, 19.2552F);
            this.XRTable_Name.StylePriority.UseFont = false;
            this.XRTable_Name.StylePriority.UseTextAlignment = false;
            this.XRTable_Name.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // XRTableRow_Name
            // 
            this.XRTableRow_Name.Cells.AddRange(new XRTableCell[] {
            this.XRTableCell_NameCaption,
            this.XRTableCell_NameColon,
            this.XRTableCell9});
            this.XRTableRow_Name.Name = "XRTableRow_Name";
            this.XRTableRow_Name.Weight = 1D;
            // 
            // XRTableCell_NameCaption
            // 
            this.XRTableCell_NameCaption.BorderColor = System.Drawing.Color.Black;
            this.XRTableCell_NameCaption.Font = new System.Drawing.Font("Tahoma", 8F);
            this.XRTableCell_NameCaption.ForeColor = System.Drawing.Color.Black;
            this.XRTableCell_NameCaption.Multiline = true;
            this.XRTableCell_NameCaption.Name = "XRTableCell_NameCaption";
            this.XRTableCell_NameCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.XRTableCell_NameCaption.StyleName = "CaptionStyle";
            this.XRTableCell_NameCaption.StylePriority.UseBorderColor = false;
            this.XRTableCell_NameCaption.StylePriority.UseFont = false;
            this.XRTableCell_NameCaption.Text = "Name";
            this.XRTableCell_NameCaption.Weight = 0.10653934598576134D;
            // 
            // XRTableCell_NameColon
            // 
            this.XRTableCell_NameColon.Name = "XRTableCell_NameColon";
            this.XRTableCell_NameColon.StylePriority.UseTextAlignment = false;
            this.XRTableCell_NameColon.Text = ":";
            this.XRTableCell_NameColon.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.XRTableCell_NameColon.Weight = 0.005635080549420746D;
            // 
            // XRTableCell9
            // 
            this.XRTableCell9.BorderColor = System.Drawing.Color.Black;
            this.XRTableCell9.Font = new System.Drawing.Font("Tahoma", 8F);
            this.XRTableCell9.ForeColor = System.Drawing.Color.Black;
            this.XRTableCell9.Name = "XRTableCell9";
            this.XRTableCell9.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.XRTableCell9.StyleName = "DataStyle";
            this.XRTableCell9.StylePriority.UseBorderColor = false;
            this.XRTableCell9.StylePriority.UseFont = false;
            this.XRTableCell9.StylePriority.UsePadding = false;
            this.XRTableCell9.Weight = 0.2334456939594617D;
            // 
            // XRTable_Today
            // 
            this.XRTable_Today.Font = new System.Drawing.Font("Tahoma", 8F);
            this.XRTable_Today.LocationFloat = new DevExpress.Utils.PointFloat(9.999998F, 41.80205F);
            this.XRTable_Today.Name = "XRTable_Today";
            this.XRTable_Today.Rows.AddRange(new XRTableRow[] {
            this.XRTableRow_Today});
            this.XRTable_Today.SizeF = new System.Drawing.SizeF(429.3356F, 19.2552F);
            this.XRTable_Today.StylePriority.UseFont = false;
            this.XRTable_Today.StylePriority.UseTextAlignment = false;
            this.XRTable_Today.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // XRTableRow_Today
            // 
            this.XRTableRow_Today.Cells.AddRange(new XRTableCell[] {
            this.XRTableCell_TodayCaption,
            this.XRTableCell_TodayColon,
            this.XRTableCell35});
            this.XRTableRow_Today.Name = "XRTableRow_Today";
            this.XRTableRow_Today.Weight = 1D;
            // 
            // XRTableCell_TodayCaption
            // 
            this.XRTableCell_TodayCaption.BorderColor = System.Drawing.Color.Black;
            this.XRTableCell_TodayCaption.Font = new System.Drawing.Font("Tahoma", 8F);
            this.XRTableCell_TodayCaption.ForeColor = System.Drawing.Color.Black;
            this.XRTableCell_TodayCaption.Multiline = true;
            this.XRTableCell_TodayCaption.Name = "XRTableCell_TodayCaption";
            this.XRTableCell_TodayCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.XRTableCell_TodayCaption.StyleName = "CaptionStyle";
            this.XRTableCell_TodayCaption.StylePriority.UseBorderColor = false;
            this.XRTableCell_TodayCaption.StylePriority.UseFont = false;
            this.XRTableCell_TodayCaption.Text = "Date";
            this.XRTableCell_TodayCaption.Weight = 0.10653934598576134D;
            // 
            // XRTableCell_TodayColon
            // 
            this.XRTableCell_TodayColon.Name = "XRTableCell_TodayColon";
            this.XRTableCell_TodayColon.StylePriority.UseTextAlignment = false;
            this.XRTableCell_TodayColon.Text = ":";
            this.XRTableCell_TodayColon.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.XRTableCell_TodayColon.Weight = 0.005635080549420746D;
            // 
            // XRTableCell35
            // 
            this.XRTableCell35.BorderColor = System.Drawing.Color.Black;
            this.XRTableCell35.Font = new System.Drawing.Font("Tahoma", 8F);
            this.XRTableCell35.ForeColor = System.Drawing.Color.Black;
            this.XRTableCell35.Name = "XRTableCell35";
            this.XRTableCell35.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.XRTableCell35.StyleName = "DataStyle";
            this.XRTableCell35.StylePriority.UseBorderColor = false;
            this.XRTableCell35.StylePriority.UseFont = false;
            this.XRTableCell35.StylePriority.UsePadding = false;
            this.XRTableCell35.Weight = 0.2334456939594617D;
            // 
            // XRTable_Address
            // 
            this.XRTable_Address.Font = new System.Drawing.Font("Tahoma", 8F);
            this.XRTable_Address.LocationFloat = new DevExpress.Utils.PointFloat(9.999998F, 22.54686F);
            this.XRTable_Address.Name = "XRTable_Address";
            this.XRTable_Address.Rows.AddRange(new XRTableRow[] {
            this.XRTableRow_Address});
            this.XRTable_Address.SizeF = new System.Drawing.SizeF(429.3357F, 19.25519F);
            this.XRTable_Address.StylePriority.UseFont = false;
            this.XRTable_Address.StylePriority.UseTextAlignment = false;
            this.XRTable_Address.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // XRTableRow_Address
            // 
            this.XRTableRow_Address.Cells.AddRange(new XRTableCell[] {
            this.XRTableCell_AddressCaption,
            this.XRTableCell_AddressColon,
            this.XRTableCell10});
            this.XRTableRow_Address.Name = "XRTableRow_Address";
            this.XRTableRow_Address.Weight = 1D;
            // 
            // XRTableCell_AddressCaption
            // 
            this.XRTableCell_AddressCaption.BorderColor = System.Drawing.Color.Black;
            this.XRTableCell_AddressCaption.Font = new System.Drawing.Font("Tahoma", 8F);
            this.XRTableCell_AddressCaption.ForeColor = System.Drawing.Color.Black;
            this.XRTableCell_AddressCaption.Multiline = true;
            this.XRTableCell_AddressCaption.Name = "XRTableCell_AddressCaption";
            this.XRTableCell_AddressCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.XRTableCell_AddressCaption.StyleName = "CaptionStyle";
            this.XRTableCell_AddressCaption.StylePriority.UseBorderColor = false;
            this.XRTableCell_AddressCaption.StylePriority.UseFont = false;
            this.XRTableCell_AddressCaption.Text = "Address";
            this.XRTableCell_AddressCaption.Weight = 0.1099656838995376D;
            // 
            // XRTableCell_AddressColon
            // 
            this.XRTableCell_AddressColon.Name = "XRTableCell_AddressColon";
            this.XRTableCell_AddressColon.StylePriority.UseTextAlignment = false;
            this.XRTableCell_AddressColon.Text = ":";
            this.XRTableCell_AddressColon.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.XRTableCell_AddressColon.Weight = 0.005816293760233168D;
            // 
            // XRTableCell10
            // 
            this.XRTableCell10.BorderColor = System.Drawing.Color.Black;
            this.XRTableCell10.Font = new System.Drawing.Font("Tahoma", 8F);
            this.XRTableCell10.ForeColor = System.Drawing.Color.Black;
            this.XRTableCell10.Name = "XRTableCell10";
            this.XRTableCell10.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.XRTableCell10.StyleName = "DataStyle";
            this.XRTableCell10.StylePriority.UseBorderColor = false;
            this.XRTableCell10.StylePriority.UseFont = false;
            this.XRTableCell10.StylePriority.UsePadding = false;
            this.XRTableCell10.Weight = 0.24095342052161012D;
            // Raised by the band, before its controls print: the handler also fills the Date and
            // Name rows, which the band prints ahead of the Address row.
            this.GroupHeader2.BeforePrint += new BeforePrintEventHandler(this.BeforePrint_XRTableCell56);
            // 
            // XRTable_Reference
            // 
            this.XRTable_Reference.Font = new System.Drawing.Font("Tahoma", 8F);
            this.XRTable_Reference.LocationFloat = new DevExpress.Utils.PointFloat(9.999998F, 3.291667F);
            this.XRTable_Reference.Name = "XRTable_Reference";
            this.XRTable_Reference.Rows.AddRange(new XRTableRow[] {
            this.XRTableRow_Reference});
            this.XRTable_Reference.SizeF = new System.Drawing.SizeF(429.3357F, 19.2552F);
            this.XRTable_Reference.StylePriority.UseFont = false;
            this.XRTable_Reference.StylePriority.UseTextAlignment = false;
            this.XRTable_Reference.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // XRTableRow_Reference
            // 
            this.XRTableRow_Reference.Cells.AddRange(new XRTableCell[] {
            this.XRTableCell_ReferenceCaption,
            this.XRTableCell_ReferenceColon,
            this.XRTableCell16});
            this.XRTableRow_Reference.Name = "XRTableRow_Reference";
            this.XRTableRow_Reference.Weight = 1D;
            // 
            // XRTableCell_ReferenceCaption
            // 
            this.XRTableCell_ReferenceCaption.BorderColor = System.Drawing.Color.Black;
            this.XRTableCell_ReferenceCaption.Font = new System.Drawing.Font("Tahoma", 8F);
            this.XRTableCell_ReferenceCaption.ForeColor = System.Drawing.Color.Black;
            this.XRTableCell_ReferenceCaption.Multiline = true;
            this.XRTableCell_ReferenceCaption.Name = "XRTableCell_ReferenceCaption";
            this.XRTableCell_ReferenceCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.XRTableCell_ReferenceCaption.StyleName = "CaptionStyle";
            this.XRTableCell_ReferenceCaption.StylePriority.UseBorderColor = false;
            this.XRTableCell_ReferenceCaption.StylePriority.UseFont = false;
            this.XRTableCell_ReferenceCaption.Text = "Reference No.";
            this.XRTableCell_ReferenceCaption.Weight = 0.10653934598576134D;
            // 
            // XRTableCell_ReferenceColon
            // 
            this.XRTableCell_ReferenceColon.Name = "XRTableCell_ReferenceColon";
            this.XRTableCell_ReferenceColon.StylePriority.UseTextAlignment = false;
            this.XRTableCell_ReferenceColon.Text = ":";
            this.XRTableCell_ReferenceColon.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.XRTableCell_ReferenceColon.Weight = 0.005635080549420746D;
            // 
            // XRTableCell16
            // 
            this.XRTableCell16.BorderColor = System.Drawing.Color.Black;
            this.XRTableCell16.Font = new System.Drawing.Font("Tahoma", 8F);
            this.XRTableCell16.ForeColor = System.Drawing.Color.Black;
            this.XRTableCell16.Name = "XRTableCell16";
            this.XRTableCell16.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.XRTableCell16.StyleName = "DataStyle";
            this.XRTableCell16.StylePriority.UseBorderColor = false;
            this.XRTableCell16.StylePriority.UseFont = false;
            this.XRTableCell16.StylePriority.UsePadding = false;
            this.XRTableCell16.Weight = 0.2334456939594617D;
            this.XRTableCell16.BeforePrint += new BeforePrintEventHandler(this.BeforePrint_XRTableCell16);
            // 
            // GroupFooter2
            // 
            this.GroupFooter2.Controls.AddRange(new XRControl[] {
            this.XRLabel_Total,
            this.XRLabel_TotalCaption,
            this.XRLine4});
            this.GroupFooter2.HeightF = 28.125F;
            this.GroupFooter2.Name = "GroupFooter2";
            this.GroupFooter2.PageBreak = PageBreak.BeforeBandExceptFirstEntry;
            // 
            // TitleStyle
            // 
            this.TitleStyle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(162)))));
            this.TitleStyle.Name = "TitleStyle";
            // 
            // CaptionStyle
            // 
            this.CaptionStyle.BackColor = System.Drawing.Color.White;
            this.CaptionStyle.ForeColor = System.Drawing.Color.Black;
            this.CaptionStyle.Name = "CaptionStyle";
            // 
            // DataStyle
            // 
            this.DataStyle.BackColor = System.Drawing.Color.White;
            this.DataStyle.ForeColor = System.Drawing.Color.Black;
            this.DataStyle.Name = "DataStyle";
            // 
            // PageInfoStyle
            // 
            this.PageInfoStyle.BackColor = System.Drawing.Color.White;
            this.PageInfoStyle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(73)))), ((int)(((byte)(125)))));
            this.PageInfoStyle.Name = "PageInfoStyle";
            // 
            // FooterStyle
            // 
            this.FooterStyle.BackColor = System.Drawing.Color.White;
            this.FooterStyle.ForeColor = System.Drawing.Color.Black;
            this.FooterStyle.Name = "FooterStyle";
            // 
            // GroupStyle
            // 
            this.GroupStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(120)))), ((int)(((byte)(0)))));
            this.GroupStyle.ForeColor = System.Drawing.Color.Black;
            this.GroupStyle.Name = "GroupStyle";
            // 
            // HeaderStyle
            // 
            this.HeaderStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.HeaderStyle.ForeColor = System.Drawing.Color.Black;
            this.HeaderStyle.Name = "HeaderStyle";
            // 
            // HighlightStyle
            // 
            this.HighlightStyle.BackColor = System.Drawing.Color.Orange;
            this.HighlightStyle.ForeColor = System.Drawing.Color.White;
            this.HighlightStyle.Name = "HighlightStyle";
            // 
            // EvenStyle
            // 
            this.EvenStyle.BackColor = System.Drawing.Color.White;
            this.EvenStyle.ForeColor = System.Drawing.Color.Black;
            this.EvenStyle.Name = "EvenStyle";
            // 
            // OddStyle
            // 
            this.OddStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(227)))), ((int)(((byte)(216)))));
            this.OddStyle.ForeColor = System.Drawing.Color.Black;
            this.OddStyle.Name = "OddStyle";
            // 
            // PaddingStyle
            // 
            this.PaddingStyle.Name = "PaddingStyle";
            this.PaddingStyle.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // RptPOAtoNBFCBeneficiary
            // 
            this.Bands.AddRange(new Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.PageHeader,
            this.GroupFooter1,
            this.GroupHeader1,
            this.GroupHeader2,
            this.GroupFooter2});
            this.FormattingRuleSheet.AddRange(new FormattingRule[] {
            this.formattingRule1,
            this.formattingRule2});
            this.Margins = new DevExpress.Drawing.DXMargins(18F, 8F, 9F, 9F);
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            this.parOther,
            this.parDate,
            this.parMemberCode,
            this.parFooter,
            this.parHeading});
            this.StyleSheet.AddRange(new XRControlStyle[] {
            this.TitleStyle,
            this.CaptionStyle,
            this.DataStyle,
            this.PageInfoStyle,
            this.FooterStyle,
            this.GroupStyle,
            this.HeaderStyle,
            this.HighlightStyle,
            this.EvenStyle,
            this.OddStyle,
            this.PaddingStyle});
            this.Version = "23.1";
            ((System.ComponentModel.ISupportInitialize)(this.XRTable_Detail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.XRTable_Remark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.XRTable_Header)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.XRTable_Date)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.XRTable_Name)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.XRTable_Today)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.XRTable_Address)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.XRTable_Reference)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
	}
}
