/*
 * Builds a DevExpress bank fund-transfer letter from a payment list stored in a serialized file.
 * The constructor lays out the bands and hooks DataSourceDemanded. That handler resolves
 * paramFilePath inside the download folder, deserializes the payments and fills paramFrom, paramTo
 * and paramPaymentTotal from them. It then binds the payments, sorted by account name, as the data
 * source. GetNoInWords and GetDigitInWords turn the total into the words shown in the header text.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.IO;
using DevExpress.Drawing;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
namespace FenraTo.Web.Reports {
    /// <summary>
    /// Bank fund-transfer letter. Its data comes from a serialized payment list, loaded when the
    /// data source is demanded, and the header parameters are filled in at the same time.
    /// </summary>
    public class RptFundTransferLetter : DevExpress.XtraReports.UI.XtraReport {
        /// <summary>
        /// The handler is only registered here, and it runs when the report asks for data.
        /// paramFilePath must hold its value before the document is built.
        /// </summary>
        public RptFundTransferLetter() {
            InitializeComponent();
            // Parameters are never prompted for, because the handler below sets their values from
            // the file.
            RequestParameters = false;
            DataSourceDemanded += (s, e) => {
                // The whole path is lower-cased before the segment is removed, so the returned
                // base path is compared in lower case. The comparison ignores case anyway.
                var serverPath=BLL.bllBase.getDownloadPath("",false).ToLower().Replace("/AldeRia/BankPaymentRequest/".ToLower(),"");
                // paramFilePath.Value is appended as-is, with no separator added. If the value is
                // empty, combinedPath equals the base, and its full form lacks the trailing
                // separator that fullBase gets, so GetPathUnderBase throws.
                var filePath=GetPathUnderBase(serverPath, serverPath + paramFilePath.Value);

                List<Model.PaymentDetailsSC> listPayment = new List<Model.PaymentDetailsSC>();
                // The empty list created above is replaced here. If the file does not hold a
                // List<Model.PaymentDetailsSC>, the cast throws.
                listPayment = (List<Model.PaymentDetailsSC>)Serialization.Server.Deserialize(System.IO.File.ReadAllBytes(filePath));

                // The letter text uses the sum of NDEBITAMOUNT, while the detail and total cells
                // are bound to NAMOUNT.
                var lnTotalAmount = listPayment.Sum(p=>p.NDEBITAMOUNT);

                // Account details come from the first payment only. An empty list makes
                // FirstOrDefault return null, and the member access then throws.
                string lcBankAccount = listPayment.FirstOrDefault().BankAcNumber;
                // BankCity feeds paramTo and FIBSACCT feeds paramFrom. A null value in either
                // throws at IndexOf below.
                string lcCreditBankAccount = listPayment.FirstOrDefault().BankCity;
                string lcCompanyBankAccount = listPayment.FirstOrDefault().FIBSACCT;
                // Keeps the text before the first '-'. When there is no '-', or it is at index 0,
                // the whole value is kept.
                int lnCompanyIndex =  lcCompanyBankAccount.IndexOf('-');
                int lnBankIndex =  lcCreditBankAccount.IndexOf('-');
                // For "ABC-123" the index is 3, so paramFrom becomes "ABC".
                paramFrom.Value = lnCompanyIndex > 0 ? lcCompanyBankAccount.Substring(0, lcCompanyBankAccount.IndexOf('-')) : lcCompanyBankAccount ;
                paramTo.Value = lnBankIndex > 0 ? lcCreditBankAccount.Substring(0, lcCreditBankAccount.IndexOf('-')) : lcCreditBankAccount ; 
                
                // These are the same objects that are sorted and bound below, so the change
                // reaches the printed rows.
                foreach(var singlePayment in listPayment)
                {
                    // "EFT" is rewritten to "NEFT" on the loaded objects before binding, so the
                    // detail rows print the new value.
                    if(singlePayment.CACCEPTEDMODE == "EFT")
                        singlePayment.CACCEPTEDMODE = "NEFT";
                }
                
                // This text is bound to the rich-text control's Rtf property in the group header.
                paramPaymentTotal.Value = "Amount << " + $"{lnTotalAmount} " +
                                  $">> Amount in words <<" +
                                  GetNoInWords(Convert.ToDouble(lnTotalAmount)) + " " +
                                  $">> CY." +
                                  paramFrom.Value?.ToString() + $".\n\nPayment Rails << " +
                                  $". Charges - 0 & (To be debited form our Bank A/c > {lcBankAccount})";
                // Sorted by account name, so the running serial number (RecordNumber per group)
                // follows name order.
                DataSource=listPayment.OrderBy(p=>p.CACCOUNTNAME);
           
            };
        }

        /// <summary>
        /// calcTotalAmount adds to this field, and nothing in this class resets it. A second pass
        /// over the rows on the same instance adds to the first total.
        /// </summary>
        public double lnTotalAmount = 0;
        public double lnTotAmt;

        /// <summary>
        /// Holds the path, relative to the download folder, of the serialized payment file that the
        /// handler reads.
        /// </summary>
        private Parameter paramFilePath;
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private ReportHeaderBand ReportHeader;
        private PageHeaderBand PageHeader;
        private PageFooterBand PageFooter;
        /// <summary>
        /// The letter header, with date, addressee, From/To labels and the rich-text total. It has
        /// Level 1, so it sits outside GroupHeader2.
        /// </summary>
        internal GroupHeaderBand GroupHeader1;
        private GroupFooterBand GroupFooter1;
        internal XRTable tblTotal;
        internal XRTableRow rowTotal;
        internal XRTableCell cellTotalCaption;
        internal XRTableCell cellTotalAmount;
        internal XRLabel lblSignature;
        internal XRLabel lblClosing2;
        internal XRLabel lblClosing1;
        private FormattingRule formattingRule1;
        internal XRLabel lblFor;
        private ReportFooterBand ReportFooter;
        private GroupHeaderBand GroupHeader2;
        internal XRTable tblHeader;
        internal XRTableRow rowHeader;
        internal XRTableCell cellHeaderSerialNo;
        internal XRTableCell cellHeaderAccountName;
        internal XRTableCell cellHeaderAccountNumber;
        private Parameter paramCurrency;
        private XRTableCell cellHeaderAmount;
        internal XRLabel lblAddressee;
        internal XRLabel lblHeading;
        internal XRLabel lblTo;
        internal XRLabel lblFrom;
        internal XRLabel lblSubject;
        internal XRLabel lblSignatory;
        internal XRPageInfo pageInfoDate;
        internal XRLabel lblIntro;
        private Parameter paramTotalAmount;
        /// <summary>
        /// The handler fills this with the composed total text, which is bound to
        /// richTextPaymentTotal.
        /// </summary>
        private Parameter paramPaymentTotal;
        private XRTable tblDetail;
        private XRTableRow rowDetail;
        private XRTableCell cellSerialNo;
        private XRTableCell cellAccountName;
        private XRTableCell cellAccountNumber;
        private XRTableCell cellAmount;
        private XRRichText richTextPaymentTotal;
        private Parameter paramFrom;
        private Parameter paramTo;
        private Parameter paramReference;
        private XRControlStyle styleTitle;
        private XRControlStyle styleFieldCaption;
        private XRControlStyle stylePageInfo;
        private XRControlStyle styleDataField;
        private XRControlStyle styleGroup;
        private XRControlStyle styleTableHeader;
        private XRControlStyle styleHeader;
        private XRControlStyle styleTotal;
        private XRControlStyle styleEven;
        private XRControlStyle styleOdd;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Resolves both paths to absolute form and throws UnauthorizedAccessException unless the
        /// file lies inside basePath. The separator appended to the base stops a sibling such as
        /// "base2" from matching "base".
        /// </summary>
        private static string GetPathUnderBase(string basePath, string combinedPath) {
            // An empty basePath falls back to the current directory. Trimming first and then
            // appending one separator makes "/d/x" and "/d/x/" both become "/d/x/".
            string fullBase = Path.GetFullPath(string.IsNullOrEmpty(basePath) ? "." : basePath)
                .TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            // GetFullPath collapses ".." segments, so "/d/x/../y.bin" becomes "/d/y.bin" and then
            // fails the check below.
            string fullPath = Path.GetFullPath(string.IsNullOrEmpty(combinedPath) ? "." : combinedPath);
            // The comparison ignores case, matching the base path that was lower-cased in the
            // handler.
            if (!fullPath.StartsWith(fullBase, StringComparison.OrdinalIgnoreCase))
                throw new UnauthorizedAccessException("The requested file is outside the download folder.");
            return fullPath;
        }

        /// <summary>
        /// Adds each row's NAMOUNT to a field that persists for the lifetime of the report
        /// instance.
        /// </summary>
        void calcTotalAmount(object sender, EventArgs e) {
             // GetCurrentColumnValue reads the current row. A null value converts to 0 and adds
             // nothing.
             lnTotalAmount += Convert.ToDouble(GetCurrentColumnValue("NAMOUNT"));
        }
        
        /// <summary>
        /// Words for 1-99. Larger values keep only their last two digits (345 -&gt; 45 -&gt;
        /// "Fourty Five"). Zero and negative values return an empty string.
        /// </summary>
        public string GetDigitInWords(int i) {
            // Returns "" for 0, so callers can skip zero slices without a check.
            if (i < 1) return "";
            string s = "";
            if (i.ToString().Length > 2) //For more than 2 digits
            {
                // Keeps the last two characters of the number: 345 becomes "45", and 1200 becomes
                // "00", which is 0 and so returns units[0], the empty string.
                i = Convert.ToInt32(i.ToString().Substring(i.ToString().Length - 2, 2));
            }
            string[] units = { "", "One", "Two", "Three", "Four",
                                      "Five", "Six", "Seven", "Eigth", "Nine", "Ten",
                                      "Eleven", "Twelve", "Thirteen", "Fourteen", "Fifteen",
                                      "Sixteen", "Seventeen", "Eighteen", "Nineteen" };
            string[] tenths = { "", "", "Twenty", "Thirty", "Fourty", "Fifty", "Sixty", "Seventy", "Eighty", "Ninety" };
            // 1-19 index units directly, because these words do not split into tens and units.
            if (i < 20)
                s = units[i];
            else {
                // For 20-99 the first digit picks the tens word and the second digit picks the
                // units word. A units digit of 0 leaves a trailing space.
                string j = i.ToString().Substring(0, 1);
                // For 45, "4" selects tenths[4] and "5" below appends " Five".
                s = tenths[Convert.ToInt32(j)];
                string k = i.ToString().Substring(1, 1);
                s += " " + units[Convert.ToInt32(k)];
            }
            return s;
        }
        /// <summary>
        /// Writes the whole part of d in words and adds up to two fractional digits as "Smallest
        /// Unit". The whole part is cut to its last 13 digits and zero-padded to 13.
        /// </summary>
        public string GetNoInWords(double d) {
            string s = "";
            string smilsec;
            // The cast drops the fraction toward zero, so 1234567.89 becomes "1234567".
            string srupees = ((long)d).ToString();
            if (srupees.Length > 13) //For more than 13 digits
            {
                // Anything above 13 digits keeps only the last 13, so the leading digits are lost.
                srupees = srupees.Substring(srupees.Length - 13, 13);
            }
            if (srupees.Length < 13)
                srupees = srupees.PadLeft(13, '0');
            // Fixed slices of the 13 characters, taken in order: 2, 2, 2, 2, 2, 1 and 2 characters
            // (positions 11-12 for the last slice). For 1234567 the padded text is
            // "0000001234567", which gives 00, 00, 00, 12, 34, 5 and 67.
            var billions = srupees.Substring(0, 2);
            var crore = srupees.Substring(2, 2);
            var lakhs = srupees.Substring(4, 2);
            var thousands = srupees.Substring(6, 2);
            var hundreds = srupees.Substring(8, 2);
            var ones = srupees.Substring(10, 1);
            var hones = srupees.Substring(11, 2);

            // The invariant '.' separator is used. 12.5 yields "50", while 12 yields "0", which adds
            // no fraction text.
            string sd = d.ToString(System.Globalization.CultureInfo.InvariantCulture);
            // The fraction is read from the invariant text of d rather than computed, so
            // 1234567.89 gives "89".
            if (sd.Contains(".")) smilsec = sd.Substring(sd.IndexOf('.') + 1).PadRight(2, '0');
            else smilsec = "0";
            // Only two fractional digits are kept: "1234" becomes "12".
            if (smilsec.Length > 2)
                smilsec = smilsec.Substring(0, 2);

            // Each slice is at most two digits, so Convert.ToInt16 cannot overflow. A zero slice
            // adds nothing.
            int temp = Convert.ToInt16(billions);
            // Each non-zero slice appends its words plus a fixed label, with no separator between
            // slices. For 1234567, thousands "12" gives "Twelve Lakhs" and hundreds "34" gives
            // "Thirty Four Thousands". The ones slice "5" gives "Five Hundreds" and hones "67"
            // gives "Sixty Seven ". These are joined directly.
            if (temp > 0)
                s = GetDigitInWords(temp) + (temp > 1 ? " Hundred Billions" : " Hundred Billions");
            temp = Convert.ToInt16(crore);
            if (temp > 0)
                s = s + GetDigitInWords(temp) + (temp > 1 ? " Billions" : " Billions");
            temp = Convert.ToInt16(lakhs);
            if (temp > 0)
                s = s + GetDigitInWords(temp) + (temp > 1 ? " Crore" : " Crore");
            temp = Convert.ToInt16(thousands);
            if (temp > 0)
                s = s + GetDigitInWords(temp) + (temp > 1 ? " Lakhs" : " Lakhs");
            temp = Convert.ToInt16(hundreds);
            if (temp > 0)
                s = s + GetDigitInWords(temp) + (temp > 1 ? " Thousands" : " Thousands");
            temp = Convert.ToInt16(ones);
            if (temp > 0)
                s = s + GetDigitInWords(temp) + (temp > 1 ? " Hundreds" : " Hundreds");
            // The last two digits carry no label, only a trailing space.
            temp = Convert.ToInt16(hones);
            if (temp > 0)
                s = s + GetDigitInWords(temp) + " ";
            temp = Convert.ToInt16(smilsec);
            // A fraction of 89 adds " and Remaining Eighty Nine Smallest Unit only". A zero
            // fraction adds nothing.
            if (temp > 0)
                s = s + " and Remaining " + GetDigitInWords(temp) + (temp > 0 ? " Smallest Unit only" : " Smallest Unit only");
            s = s + "";
            return s;
        }

        /// <summary>
        /// Releases the designer's component container when one exists, then lets the base report
        /// release its bands and controls.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates every band, control, parameter and style. Each one is configured between the
        /// BeginInit and EndInit calls, then added to the report. GroupHeader2 repeats the table
        /// header on every page, and the Detail serial number counts rows within the group.
        /// </summary>
        private void InitializeComponent() {
            XRSummary serialNoSummary = new XRSummary();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RptFundTransferLetter));
            XRSummary totalAmountSummary = new XRSummary();
            Detail = new DetailBand();
            tblDetail = new XRTable();
            rowDetail = new XRTableRow();
            cellSerialNo = new XRTableCell();
            cellAccountName = new XRTableCell();
            cellAccountNumber = new XRTableCell();
            cellAmount = new XRTableCell();
            TopMargin = new TopMarginBand();
            BottomMargin = new BottomMarginBand();
            ReportHeader = new ReportHeaderBand();
            PageHeader = new PageHeaderBand();
            PageFooter = new PageFooterBand();
            lblSignature = new XRLabel();
            lblFor = new XRLabel();
            lblClosing2 = new XRLabel();
            lblClosing1 = new XRLabel();
            GroupHeader1 = new GroupHeaderBand();
            richTextPaymentTotal = new XRRichText();
            paramPaymentTotal = new Parameter();
            pageInfoDate = new XRPageInfo();
            lblSubject = new XRLabel();
            lblTo = new XRLabel();
            paramTo = new Parameter();
            lblFrom = new XRLabel();
            paramFrom = new Parameter();
            lblAddressee = new XRLabel();
            lblHeading = new XRLabel();
            lblIntro = new XRLabel();
            paramTotalAmount = new Parameter();
            GroupFooter1 = new GroupFooterBand();
            lblSignatory = new XRLabel();
            tblTotal = new XRTable();
            rowTotal = new XRTableRow();
            cellTotalCaption = new XRTableCell();
            cellTotalAmount = new XRTableCell();
            formattingRule1 = new FormattingRule();
            ReportFooter = new ReportFooterBand();
            GroupHeader2 = new GroupHeaderBand();
            tblHeader = new XRTable();
            rowHeader = new XRTableRow();
            cellHeaderSerialNo = new XRTableCell();
            cellHeaderAccountName = new XRTableCell();
            cellHeaderAccountNumber = new XRTableCell();
            cellHeaderAmount = new XRTableCell();
            paramFilePath = new Parameter();
            paramCurrency = new Parameter();
            paramReference = new Parameter();
            styleTitle = new XRControlStyle();
            styleFieldCaption = new XRControlStyle();
            stylePageInfo = new XRControlStyle();
            styleDataField = new XRControlStyle();
            styleGroup = new XRControlStyle();
            styleTableHeader = new XRControlStyle();
            styleHeader = new XRControlStyle();
            styleTotal = new XRControlStyle();
            styleEven = new XRControlStyle();
            styleOdd = new XRControlStyle();
            ((System.ComponentModel.ISupportInitialize)tblDetail).BeginInit();
            ((System.ComponentModel.ISupportInitialize)richTextPaymentTotal).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tblTotal).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tblHeader).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this).BeginInit();
            // Detail
            Detail.Controls.AddRange(new XRControl[] { tblDetail });
            Detail.HeightF = 25F;
            Detail.KeepTogether = true;
            Detail.Name = "Detail";
            Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // tblDetail
            tblDetail.BorderColor = SystemColors.ControlDarkDark;
            tblDetail.Borders = DevExpress.XtraPrinting.BorderSide.All;
            tblDetail.EvenStyleName = "styleEven";
            tblDetail.LocationFloat = new DevExpress.Utils.PointFloat(6.999985F, 0F);
            tblDetail.Name = "tblDetail";
            tblDetail.OddStyleName = "styleOdd";
            tblDetail.Rows.AddRange(new XRTableRow[] { rowDetail });
            tblDetail.SizeF = new SizeF(709.9997F, 25F);
            tblDetail.StylePriority.UseBorderColor = false;
            tblDetail.StylePriority.UseBorders = false;
            // rowDetail
            rowDetail.Cells.AddRange(new XRTableCell[] { cellSerialNo, cellAccountName, cellAccountNumber, cellAmount });
            rowDetail.Name = "rowDetail";
            rowDetail.Weight = 1D;
            // cellSerialNo
            cellSerialNo.Font = new DXFont("", 9F);
            cellSerialNo.Name = "cellSerialNo";
            cellSerialNo.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 100F);
            cellSerialNo.StylePriority.UseFont = false;
            cellSerialNo.StylePriority.UsePadding = false;
            cellSerialNo.StylePriority.UseTextAlignment = false;
            serialNoSummary.Func = SummaryFunc.RecordNumber;
            serialNoSummary.Running = SummaryRunning.Group;
            cellSerialNo.Summary = serialNoSummary;
            cellSerialNo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            cellSerialNo.Weight = 0.4985620019946796D;
            // cellAccountName
            cellAccountName.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "") });
            cellAccountName.Font = new DXFont("", 9F);
            cellAccountName.Name = "cellAccountName";
            cellAccountName.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            cellAccountName.StylePriority.UseFont = false;
            cellAccountName.StylePriority.UsePadding = false;
            cellAccountName.StylePriority.UseTextAlignment = false;
            cellAccountName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            cellAccountName.Weight = 2.721541630857045D;
            // cellAccountNumber
            cellAccountNumber.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "") });
            cellAccountNumber.Font = new DXFont("", 9F);
            cellAccountNumber.Name = "cellAccountNumber";
            cellAccountNumber.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 100F);
            cellAccountNumber.StylePriority.UseFont = false;
            cellAccountNumber.StylePriority.UsePadding = false;
            cellAccountNumber.StylePriority.UseTextAlignment = false;
            cellAccountNumber.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            cellAccountNumber.Weight = 1.435858156416975D;
            // cellAmount
            cellAmount.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "NAMOUNT", "") });
            cellAmount.Font = new DXFont("", 9F);
            cellAmount.Name = "cellAmount";
            cellAmount.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 100F);
            cellAmount.StylePriority.UseFont = false;
            cellAmount.StylePriority.UsePadding = false;
            cellAmount.StylePriority.UseTextAlignment = false;
            cellAmount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            cellAmount.Weight = 1.1209733176235261D;
            // TopMargin
            TopMargin.HeightF = 126.625F;
            TopMargin.Name = "TopMargin";
            TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // BottomMargin
            BottomMargin.HeightF = 46F;
            BottomMargin.Name = "BottomMargin";
            BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // ReportHeader
            ReportHeader.Expanded = false;
            ReportHeader.HeightF = 0F;
            ReportHeader.Name = "ReportHeader";
            // PageHeader
            PageHeader.Expanded = false;
            PageHeader.HeightF = 0F;
            PageHeader.Name = "PageHeader";
            // PageFooter
            PageFooter.HeightF = 0F;
            PageFooter.Name = "PageFooter";
            // lblSignature
            lblSignature.Font = new DXFont("", 11F);
            lblSignature.LocationFloat = new DevExpress.Utils.PointFloat(8F, 200.1667F);
            lblSignature.Name = "lblSignature";
            lblSignature.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lblSignature.SizeF = new SizeF(238.3333F, 18F);
            lblSignature.StylePriority.UseFont = false;
            lblSignature.Text = "";
            // lblFor
            lblFor.AutoWidth = true;
            lblFor.Font = new DXFont("", 11F, DXFontStyle.Bold);
            lblFor.LocationFloat = new DevExpress.Utils.PointFloat(9.999998F, 135.3334F);
            lblFor.Name = "lblFor";
            lblFor.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lblFor.SizeF = new SizeF(33.5209F, 18.00002F);
            lblFor.StylePriority.UseFont = false;
            lblFor.Text = "";
            // lblClosing2
            lblClosing2.Font = new DXFont("", 11F);
            lblClosing2.LocationFloat = new DevExpress.Utils.PointFloat(8F, 114F);
            lblClosing2.Name = "lblClosing2";
            lblClosing2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lblClosing2.SizeF = new SizeF(238.3333F, 18F);
            lblClosing2.StylePriority.UseFont = false;
            lblClosing2.Text = "";
            // lblClosing1
            lblClosing1.Font = new DXFont("", 11F);
            lblClosing1.LocationFloat = new DevExpress.Utils.PointFloat(8F, 70F);
            lblClosing1.Name = "lblClosing1";
            lblClosing1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lblClosing1.SizeF = new SizeF(238.3333F, 18F);
            lblClosing1.StylePriority.UseFont = false;
            lblClosing1.Text = "";
            // GroupHeader1
            GroupHeader1.Controls.AddRange(new XRControl[] { richTextPaymentTotal, pageInfoDate, lblSubject, lblTo, lblFrom, lblAddressee, lblHeading, lblIntro });
            GroupHeader1.GroupUnion = GroupUnion.WholePage;
            GroupHeader1.HeightF = 228.4166F;
            GroupHeader1.Level = 1;
            GroupHeader1.Name = "GroupHeader1";
            // richTextPaymentTotal
            richTextPaymentTotal.DataBindings.AddRange(new XRBinding[] { new XRBinding(paramPaymentTotal, "Rtf", "") });
            richTextPaymentTotal.Font = new DXFont("", 11.25F);
            richTextPaymentTotal.LocationFloat = new DevExpress.Utils.PointFloat(6.999985F, 183F);
            richTextPaymentTotal.Name = "richTextPaymentTotal";
            richTextPaymentTotal.SerializableRtfString = resources.GetString("richTextPaymentTotal.SerializableRtfString");
            richTextPaymentTotal.SizeF = new SizeF(709.9997F, 22.99998F);
            richTextPaymentTotal.StylePriority.UseFont = false;
            // paramPaymentTotal
            paramPaymentTotal.Description = "paramPaymentTotal";
            paramPaymentTotal.Name = "paramPaymentTotal";
            paramPaymentTotal.Visible = false;
            // pageInfoDate
            pageInfoDate.BorderColor = Color.Black;
            pageInfoDate.Font = new DXFont("", 10.2F, DXFontStyle.Bold);
            pageInfoDate.ForeColor = Color.FromArgb(64, 64, 64);
            pageInfoDate.Format = "";
            pageInfoDate.LocationFloat = new DevExpress.Utils.PointFloat(569.5F, 10.00001F);
            pageInfoDate.Name = "pageInfoDate";
            pageInfoDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            pageInfoDate.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            pageInfoDate.SizeF = new SizeF(147.5F, 16F);
            pageInfoDate.StylePriority.UseBorderColor = false;
            pageInfoDate.StylePriority.UseFont = false;
            pageInfoDate.StylePriority.UseForeColor = false;
            // lblSubject
            lblSubject.AutoWidth = true;
            lblSubject.CanShrink = true;
            lblSubject.Font = new DXFont("", 11F, DXFontStyle.Bold);
            lblSubject.LocationFloat = new DevExpress.Utils.PointFloat(9.999998F, 107.0833F);
            lblSubject.Name = "lblSubject";
            lblSubject.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lblSubject.SizeF = new SizeF(161.0416F, 17.99997F);
            lblSubject.StylePriority.UseFont = false;
            lblSubject.StylePriority.UseTextAlignment = false;
            lblSubject.Text = "";
            lblSubject.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // lblTo
            lblTo.AutoWidth = true;
            lblTo.CanShrink = true;
            lblTo.DataBindings.AddRange(new XRBinding[] { new XRBinding(paramTo, "Text", "") });
            lblTo.Font = new DXFont("", 11F);
            lblTo.LocationFloat = new DevExpress.Utils.PointFloat(9.999998F, 64.99991F);
            lblTo.Name = "lblTo";
            lblTo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lblTo.SizeF = new SizeF(161.0416F, 17.99997F);
            lblTo.StylePriority.UseFont = false;
            lblTo.StylePriority.UseTextAlignment = false;
            lblTo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // paramTo
            paramTo.Description = "paramTo";
            paramTo.Name = "paramTo";
            paramTo.Visible = false;
            // lblFrom
            lblFrom.AutoWidth = true;
            lblFrom.CanShrink = true;
            lblFrom.DataBindings.AddRange(new XRBinding[] { new XRBinding(paramFrom, "Text", "") });
            lblFrom.Font = new DXFont("", 11F);
            lblFrom.LocationFloat = new DevExpress.Utils.PointFloat(9.999998F, 45.99994F);
            lblFrom.Name = "lblFrom";
            lblFrom.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lblFrom.SizeF = new SizeF(161.0416F, 17.99997F);
            lblFrom.StylePriority.UseFont = false;
            lblFrom.StylePriority.UseTextAlignment = false;
            lblFrom.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // paramFrom
            paramFrom.Description = "paramFrom";
            paramFrom.Name = "paramFrom";
            paramFrom.Visible = false;
            // lblAddressee
            lblAddressee.AutoWidth = true;
            lblAddressee.CanShrink = true;
            lblAddressee.Font = new DXFont("", 11F, DXFontStyle.Bold);
            lblAddressee.LocationFloat = new DevExpress.Utils.PointFloat(9.999998F, 27.99997F);
            lblAddressee.Name = "lblAddressee";
            lblAddressee.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lblAddressee.SizeF = new SizeF(161.0416F, 17.99997F);
            lblAddressee.StylePriority.UseFont = false;
            lblAddressee.StylePriority.UseTextAlignment = false;
            lblAddressee.Text = "";
            lblAddressee.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // lblHeading
            lblHeading.AutoWidth = true;
            lblHeading.CanShrink = true;
            lblHeading.Font = new DXFont("", 11F, DXFontStyle.Bold);
            lblHeading.LocationFloat = new DevExpress.Utils.PointFloat(9.999998F, 10.00001F);
            lblHeading.Name = "lblHeading";
            lblHeading.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lblHeading.SizeF = new SizeF(98.54164F, 17.99997F);
            lblHeading.StylePriority.UseFont = false;
            lblHeading.StylePriority.UseTextAlignment = false;
            lblHeading.Text = "";
            lblHeading.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // lblIntro
            lblIntro.Font = new DXFont("", 11F, DXFontStyle.Bold);
            lblIntro.LocationFloat = new DevExpress.Utils.PointFloat(6.999985F, 152F);
            lblIntro.Name = "lblIntro";
            lblIntro.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lblIntro.SizeF = new SizeF(709.9997F, 17.99997F);
            lblIntro.StylePriority.UseFont = false;
            lblIntro.StylePriority.UseTextAlignment = false;
            lblIntro.Text = "";
            lblIntro.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            lblIntro.TextTrimming = DXStringTrimming.None;
            // paramTotalAmount
            paramTotalAmount.Description = "paramTotalAmount";
            paramTotalAmount.Name = "paramTotalAmount";
            paramTotalAmount.Type = typeof(long);
            paramTotalAmount.ValueInfo = "0";
            paramTotalAmount.Visible = false;
            // GroupFooter1
            GroupFooter1.Controls.AddRange(new XRControl[] { lblSignatory, lblClosing1, lblClosing2, lblFor, lblSignature, tblTotal });
            GroupFooter1.HeightF = 225.5F;
            GroupFooter1.Level = 1;
            GroupFooter1.Name = "GroupFooter1";
            GroupFooter1.PageBreak = PageBreak.BeforeBandExceptFirstEntry;
            GroupFooter1.RepeatEveryPage = true;
            // lblSignatory
            lblSignatory.AutoWidth = true;
            lblSignatory.Font = new DXFont("", 11F, DXFontStyle.Bold);
            lblSignatory.LocationFloat = new DevExpress.Utils.PointFloat(43.52091F, 135.3334F);
            lblSignatory.Name = "lblSignatory";
            lblSignatory.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lblSignatory.SizeF = new SizeF(350.1666F, 18F);
            lblSignatory.StylePriority.UseFont = false;
            lblSignatory.Text = "";
            // tblTotal
            tblTotal.BorderColor = SystemColors.ControlDarkDark;
            tblTotal.Borders = DevExpress.XtraPrinting.BorderSide.All;
            tblTotal.LocationFloat = new DevExpress.Utils.PointFloat(402.7588F, 0F);
            tblTotal.Name = "tblTotal";
            tblTotal.Rows.AddRange(new XRTableRow[] { rowTotal });
            tblTotal.SizeF = new SizeF(314.2408F, 25.33333F);
            tblTotal.StyleName = "styleTableHeader";
            tblTotal.StylePriority.UseBorderColor = false;
            tblTotal.StylePriority.UseBorders = false;
            // rowTotal
            rowTotal.Cells.AddRange(new XRTableCell[] { cellTotalCaption, cellTotalAmount });
            rowTotal.Font = new DXFont("", 9.75F, DXFontStyle.Bold);
            rowTotal.Name = "rowTotal";
            rowTotal.StylePriority.UseFont = false;
            rowTotal.Weight = 1D;
            // cellTotalCaption
            cellTotalCaption.BackColor = Color.White;
            cellTotalCaption.BorderColor = SystemColors.ControlDarkDark;
            cellTotalCaption.Font = new DXFont("", 9.75F, DXFontStyle.Bold);
            cellTotalCaption.ForeColor = Color.Black;
            cellTotalCaption.Name = "cellTotalCaption";
            cellTotalCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            cellTotalCaption.StyleName = "styleTableHeader";
            cellTotalCaption.StylePriority.UseBorderColor = false;
            cellTotalCaption.StylePriority.UseFont = false;
            cellTotalCaption.StylePriority.UsePadding = false;
            cellTotalCaption.StylePriority.UseTextAlignment = false;
            cellTotalCaption.Text = "";
            cellTotalCaption.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            cellTotalCaption.Weight = 0.7733256207849303D;
            // cellTotalAmount
            cellTotalAmount.BackColor = Color.White;
            cellTotalAmount.BorderColor = SystemColors.ControlDarkDark;
            cellTotalAmount.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "NAMOUNT") });
            cellTotalAmount.Font = new DXFont("", 10F, DXFontStyle.Bold);
            cellTotalAmount.Name = "cellTotalAmount";
            cellTotalAmount.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 100F);
            cellTotalAmount.ProcessNullValues = ValueSuppressType.Suppress;
            cellTotalAmount.StyleName = "styleTableHeader";
            cellTotalAmount.StylePriority.UseBorderColor = false;
            cellTotalAmount.StylePriority.UseFont = false;
            cellTotalAmount.StylePriority.UsePadding = false;
            cellTotalAmount.StylePriority.UseTextAlignment = false;
            totalAmountSummary.FormatString = "";
            totalAmountSummary.Running = SummaryRunning.Report;
            cellTotalAmount.Summary = totalAmountSummary;
            cellTotalAmount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            cellTotalAmount.Weight = 0.6037338969816557D;
            // formattingRule1
            formattingRule1.Name = "formattingRule1";
            // ReportFooter
            ReportFooter.HeightF = 0F;
            ReportFooter.Name = "ReportFooter";
            // GroupHeader2
            GroupHeader2.Controls.AddRange(new XRControl[] { tblHeader });
            GroupHeader2.HeightF = 37.00002F;
            GroupHeader2.Name = "GroupHeader2";
            GroupHeader2.RepeatEveryPage = true;
            // tblHeader
            tblHeader.BorderColor = SystemColors.ControlDarkDark;
            tblHeader.Borders = DevExpress.XtraPrinting.BorderSide.All;
            tblHeader.LocationFloat = new DevExpress.Utils.PointFloat(6.999985F, 12.00002F);
            tblHeader.Name = "tblHeader";
            tblHeader.Rows.AddRange(new XRTableRow[] { rowHeader });
            tblHeader.SizeF = new SizeF(709.9997F, 25F);
            tblHeader.StyleName = "styleTableHeader";
            tblHeader.StylePriority.UseBorderColor = false;
            // rowHeader
            rowHeader.BorderColor = Color.White;
            rowHeader.Cells.AddRange(new XRTableCell[] { cellHeaderSerialNo, cellHeaderAccountName, cellHeaderAccountNumber, cellHeaderAmount });
            rowHeader.ForeColor = Color.White;
            rowHeader.Name = "rowHeader";
            rowHeader.StylePriority.UseBorderColor = false;
            rowHeader.StylePriority.UseForeColor = false;
            rowHeader.Weight = 1D;
            // cellHeaderSerialNo
            cellHeaderSerialNo.BackColor = Color.FromArgb(84, 132, 213);
            cellHeaderSerialNo.BorderColor = Color.Black;
            cellHeaderSerialNo.Font = new DXFont("", 9.75F, DXFontStyle.Bold);
            cellHeaderSerialNo.Name = "cellHeaderSerialNo";
            cellHeaderSerialNo.StyleName = "styleTableHeader";
            cellHeaderSerialNo.StylePriority.UseBorderColor = false;
            cellHeaderSerialNo.StylePriority.UseFont = false;
            cellHeaderSerialNo.StylePriority.UseTextAlignment = false;
            cellHeaderSerialNo.Text = "";
            cellHeaderSerialNo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            cellHeaderSerialNo.Weight = 0.12684668204183144D;
            // cellHeaderAccountName
            cellHeaderAccountName.BackColor = Color.FromArgb(84, 132, 213);
            cellHeaderAccountName.BorderColor = Color.Black;
            cellHeaderAccountName.Font = new DXFont("", 9.75F, DXFontStyle.Bold);
            cellHeaderAccountName.Name = "cellHeaderAccountName";
            cellHeaderAccountName.StyleName = "styleTableHeader";
            cellHeaderAccountName.StylePriority.UseBorderColor = false;
            cellHeaderAccountName.StylePriority.UseFont = false;
            cellHeaderAccountName.StylePriority.UseTextAlignment = false;
            cellHeaderAccountName.Text = "";
            cellHeaderAccountName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            cellHeaderAccountName.Weight = 0.6924283977069521D;
            // cellHeaderAccountNumber
            cellHeaderAccountNumber.BackColor = Color.FromArgb(84, 132, 213);
            cellHeaderAccountNumber.BorderColor = Color.Black;
            cellHeaderAccountNumber.Font = new DXFont("", 9.75F, DXFontStyle.Bold);
            cellHeaderAccountNumber.Name = "cellHeaderAccountNumber";
            cellHeaderAccountNumber.StyleName = "styleTableHeader";
            cellHeaderAccountNumber.StylePriority.UseBorderColor = false;
            cellHeaderAccountNumber.StylePriority.UseFont = false;
            cellHeaderAccountNumber.StylePriority.UseTextAlignment = false;
            cellHeaderAccountNumber.Text = "";
            cellHeaderAccountNumber.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            cellHeaderAccountNumber.Weight = 0.36531843246994633D;
            // cellHeaderAmount
            cellHeaderAmount.BackColor = Color.FromArgb(84, 132, 213);
            cellHeaderAmount.BorderColor = Color.Black;
            cellHeaderAmount.Font = new DXFont("", 9.75F, DXFontStyle.Bold);
            cellHeaderAmount.Name = "cellHeaderAmount";
            cellHeaderAmount.StyleName = "styleTableHeader";
            cellHeaderAmount.StylePriority.UseBorderColor = false;
            cellHeaderAmount.StylePriority.UseFont = false;
            cellHeaderAmount.StylePriority.UseTextAlignment = false;
            cellHeaderAmount.Text = "";
            cellHeaderAmount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            cellHeaderAmount.Weight = 0.28520352919646663D;
            // paramFilePath
            paramFilePath.Name = "paramFilePath";
            paramFilePath.Visible = false;
            // paramCurrency
            paramCurrency.Description = "paramCurrency";
            paramCurrency.Name = "paramCurrency";
            paramCurrency.Visible = false;
            // paramReference
            paramReference.Description = "paramReference";
            paramReference.Name = "paramReference";
            paramReference.Visible = false;
            // styleTitle
            styleTitle.ForeColor = Color.FromArgb(19, 99, 168);
            styleTitle.Name = "styleTitle";
            // styleFieldCaption
            styleFieldCaption.BackColor = Color.White;
            styleFieldCaption.ForeColor = Color.FromArgb(31, 98, 140);
            styleFieldCaption.Name = "styleFieldCaption";
            // stylePageInfo
            stylePageInfo.BackColor = Color.White;
            stylePageInfo.ForeColor = Color.Black;
            stylePageInfo.Name = "stylePageInfo";
            // styleDataField
            styleDataField.BackColor = Color.FromArgb(85, 101, 138);
            styleDataField.ForeColor = Color.White;
            styleDataField.Name = "styleDataField";
            // styleGroup
            styleGroup.BackColor = Color.FromArgb(224, 224, 224);
            styleGroup.ForeColor = Color.Black;
            styleGroup.Name = "styleGroup";
            // styleTableHeader
            styleTableHeader.BackColor = Color.FromArgb(85, 101, 138);
            styleTableHeader.ForeColor = Color.White;
            styleTableHeader.Name = "styleTableHeader";
            // styleHeader
            styleHeader.BackColor = Color.FromArgb(85, 101, 138);
            styleHeader.ForeColor = Color.White;
            styleHeader.Name = "styleHeader";
            // styleTotal
            styleTotal.BackColor = Color.FromArgb(203, 203, 203);
            styleTotal.ForeColor = Color.White;
            styleTotal.Name = "styleTotal";
            // styleEven
            styleEven.BackColor = Color.White;
            styleEven.ForeColor = Color.Black;
            styleEven.Name = "styleEven";
            // styleOdd
            styleOdd.BackColor = Color.FromArgb(224, 224, 224);
            styleOdd.ForeColor = Color.Black;
            styleOdd.Name = "styleOdd";
            // RptFundTransferLetter
            Bands.AddRange(new Band[] { Detail, TopMargin, BottomMargin, ReportHeader, PageHeader, PageFooter, GroupHeader1, GroupFooter1, ReportFooter, GroupHeader2 });
            FormattingRuleSheet.AddRange(new FormattingRule[] { formattingRule1 });
            Margins = new DXMargins(49F, 50F, 127F, 46F);
            PageHeight = 1169;
            PageWidth = 827;
            PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
            Parameters.AddRange(new Parameter[] { paramCurrency, paramFilePath, paramTotalAmount, paramPaymentTotal, paramFrom, paramTo, paramReference });
            StyleSheet.AddRange(new XRControlStyle[] { styleTitle, styleFieldCaption, stylePageInfo, styleDataField, styleGroup, styleTableHeader, styleHeader, styleTotal, styleEven, styleOdd });
            Version = "23.1";
            ((System.ComponentModel.ISupportInitialize)tblDetail).EndInit();
            ((System.ComponentModel.ISupportInitialize)richTextPaymentTotal).EndInit();
            ((System.ComponentModel.ISupportInitialize)tblTotal).EndInit();
            ((System.ComponentModel.ISupportInitialize)tblHeader).EndInit();
            ((System.ComponentModel.ISupportInitialize)this).EndInit();
        }
    }
}
