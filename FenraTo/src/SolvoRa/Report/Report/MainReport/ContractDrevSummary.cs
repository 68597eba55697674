/*
 * Defines a DevExpress XtraReport that filters its data by an initiation-date range and adjusts a
 * few table rows and cells after the designer layout is built. Each constructor gives four table
 * rows a Visible expression that is evaluated before each print. The expression is driven by the
 * FIRM_NUMBER column and by the pMCSFormat and AlternateColors report parameters. The first
 * constructor can also suppress xrTableRow6 through a BeforePrint handler. The second records a
 * firm number and type and may recolour ten cells through SetColumnColors. Both constructors hook
 * DataSourceDemanded, so the date filter is built from pStartDate and pEndDate when data is
 * requested, not at construction.
 */
#region

using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Web;

using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;

#endregion

namespace SolvoRa.Report.Report.MainReport
{
    public partial class ContractDrevSummary : XtraReport
    {
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private ReportFooterBand ReportFooter;
        private XRControlStyle Title;
        private ReportHeaderBand ReportHeader;
        private FormattingRule ZeroBalance;
        private CalculatedField calculatedField;
        private CalculatedField calFCONTRACT_ID;
        private CalculatedField calFCONTRACT_AMENDMENT;
        private CalculatedField calFPARTICIPANT_NAME;
        private CalculatedField calFINSTRUMENT_TITLE;
        private CalculatedField calFCONTRACT_STATUS;
        private CalculatedField calFCONTRACT_ARCHIVED_ON;
        private CalculatedField calFAGENT;
        private CalculatedField calFASSIGNED_TO;
        private CalculatedField calFINITIATED_BY;
        private CalculatedField calculatedField1;
        private CalculatedField calculatedField2;
        private CalculatedField calculatedField3;
        private XRTable xrTable2;
        private XRTableRow xrTableRow13;
        private XRTableCell xrTableCell22;
        private XRTableCell xrTableCell23;
        private XRTableCell xrTableCell24;
        private XRTableCell xrTableCell39;
        private XRTableCell xrTableCell41;
        private XRTableCell xrTableCell43;
        private XRTableCell xrTableCell45;
        private XRTableCell xrTableCell47;
        private XRTableCell xrTableCell49;
        private XRTableCell xrTableCell52;
        private XRTableRow xrTableRow12;
        private XRTableCell xrTableCell40;
        private XRTableCell xrTableCell42;
        private XRTableCell xrTableCell44;
        private XRTableCell xrTableCell46;
        private XRTableCell xrTableCell48;
        private XRTableCell xrTableCell50;
        private XRTableCell xrTableCell53;
        private XRTableCell xrTableCell56;
        private XRTableCell xrTableCell58;
        private XRTableCell xrTableCell60;
        private XRTableRow xrTableRow14;
        private XRTableCell xrTableCell26;
        private XRTableCell xrTableCell27;
        private XRTableCell xrTableCell28;
        private XRTableCell xrTableCell29;
        private XRTableCell xrTableCell30;
        private XRTableCell xrTableCell31;
        private XRTableCell xrTableCell32;
        private XRTableCell xrTableCell34;
        private XRTableCell xrTableCell35;
        private XRTableCell xrTableCell37;
        /// <summary>
        /// This row gets the same Visible binding as the other three, and the first constructor can
        /// also cancel its printing outright through Contract_BeforePrint.
        /// </summary>
        private XRTableRow xrTableRow6;
        private XRTableCell xrTableCell86;
        private XRTableCell xrTableCell88;
        private XRTableCell xrTableCell90;
        private XRTableCell xrTableCell92;
        private XRTableCell xrTableCell94;
        private XRTableCell xrTableCell96;
        private XRTableCell xrTableCell98;
        private XRTableCell xrTableCell100;
        private XRTableCell xrTableCell102;
        private XRTableCell xrTableCell109;
        private CalculatedField calFINITIATED_DATE;
        /// <summary>
        /// Read only inside XtraReportDRev_DataSourceDemanded, so values changed after construction
        /// still reach the filter.
        /// </summary>
        private Parameter pStartDate;
        private Parameter pEndDate;
        private GroupHeaderBand GroupHeader2;
        private XRLabel xrLabel_ReportHeader;
        private XRTable xrTable1;
        private XRTableRow xrTableRow7;
        private XRTableCell xrTableCell8;
        private XRTableCell xrTableCell9;
        private XRTableCell xrTableCell10;
        private XRTableCell xrTableCell11;
        private XRTableCell xrTableCell12;
        private XRTableCell xrTableCell97;
        private XRTableCell xrTableCell99;
        private XRTableCell xrTableCell103;
        private XRTableCell xrTableCell104;
        private XRTableCell xrTableCell108;
        private GroupFooterBand GroupFooter1;
        private XRLabel xrLabel_ReportFooter;
        private GroupHeaderBand GroupHeader3;
        private string lcFirmName = string.Empty;
        /// <summary>
        /// Set only by the second constructor; SetColumnColors compares it with
        /// AppConstants.cgFirmNumber to decide whether to recolour any cells.
        /// </summary>
        private string lcFirmNumber = string.Empty;

        private string lcSummaryOrDetail = string.Empty;
        private string lcType = string.Empty;
        /// <summary>
        /// Set only by the first constructor; when the second constructor is used it stays empty
        /// and the suppression handler is never attached.
        /// </summary>
        private string lcInstutionalContract = "";
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// - pinstutionalcontract = 'Y"   "N"
        /// </summary>
        /// <param name="AlternateColors"></param>
        /// <param name="pMCSFormat"></param>
        /// <param name="pInstutionalContract">Should there be an Institional Contract and Contract ROW</param>
        public ContractDrevSummary(string AlternateColors, string pMCSFormat, string pInstutionalContract = "N")
        {
            // Must come first, because the lines below dereference row fields that hold null until
            // they are assigned.
            InitializeComponent();

            lcInstutionalContract = pInstutionalContract;
            // This is an exact, case-sensitive string comparison, so any other flag value leaves
            // row 6 printing normally.
            if (lcInstutionalContract == AppConstants.cgFalse.ToString())
                xrTableRow6.BeforePrint += Contract_BeforePrint;

            // For a record whose FIRM_NUMBER is 1, the row is visible only when the pMCSFormat
            // parameter equals the text of AppConstants.cgTrue; for any other firm number,
            // visibility takes the AlternateColors parameter. AppConstants.cgTrue is pasted into
            // the expression inside single quotes, so its text must not contain a quote character.
            xrTableRow13.ExpressionBindings.Add(new ExpressionBinding("BeforePrint", "Visible", "IIF([FIRM_NUMBER]=1, iif(?pMCSFormat='" + AppConstants.cgTrue + "','True','False'),?AlternateColors)"));
            xrTableRow12.ExpressionBindings.Add(new ExpressionBinding("BeforePrint", "Visible", "IIF([FIRM_NUMBER]=1, iif(?pMCSFormat='" + AppConstants.cgTrue + "','True','False'),?AlternateColors)"));
            xrTableRow14.ExpressionBindings.Add(new ExpressionBinding("BeforePrint", "Visible", "IIF([FIRM_NUMBER]=1, iif(?pMCSFormat='" + AppConstants.cgTrue + "','True','False'),?AlternateColors)"));
            xrTableRow6.ExpressionBindings.Add(new ExpressionBinding("BeforePrint", "Visible", "IIF([FIRM_NUMBER]=1, iif(?pMCSFormat='" + AppConstants.cgTrue + "','True','False'),?AlternateColors)"));

            // Subscribing here means the filter is computed per data request from the current
            // parameter values.
            this.DataSourceDemanded += XtraReportDRev_DataSourceDemanded;
        }



        /// <summary>
        /// - This will add backagound colors to the columns
        /// </summary>
        /// <param name="AlternateColors"></param>
        /// <param name="pMCSFormat"></param>
        /// <param name="tcFirmNumber"></param>
        /// <param name="tcFINITYorGALVINIA">what firm is it ther Galnovex or GALVINIA "" both is the default because reporting started
        /// before this split took place.</param>
        public ContractDrevSummary(string AlternateColors, string pMCSFormat, string tcFirmNumber, string tcFINITYorGALVINIA = "")
        {
            // With three positional strings, C# binds the call to the other constructor, because
            // that one needs no default filled in. This constructor is reached only with a fourth
            // argument or a named tcFirmNumber, and it never hooks the row 6 suppression.
            InitializeComponent();

            // This is the same visibility rule as in the other constructor; the rows are bound in
            // reverse order, which changes nothing because each binding reads only its own row's
            // record.
            xrTableRow6.ExpressionBindings.Add(new ExpressionBinding("BeforePrint", "Visible", "IIF([FIRM_NUMBER]=1, iif(?pMCSFormat='" + AppConstants.cgTrue + "','True','False'),?AlternateColors)"));
            xrTableRow14.ExpressionBindings.Add(new ExpressionBinding("BeforePrint", "Visible", "IIF([FIRM_NUMBER]=1, iif(?pMCSFormat='" + AppConstants.cgTrue + "','True','False'),?AlternateColors)"));
            xrTableRow12.ExpressionBindings.Add(new ExpressionBinding("BeforePrint", "Visible", "IIF([FIRM_NUMBER]=1, iif(?pMCSFormat='" + AppConstants.cgTrue + "','True','False'),?AlternateColors)"));
            xrTableRow13.ExpressionBindings.Add(new ExpressionBinding("BeforePrint", "Visible", "IIF([FIRM_NUMBER]=1, iif(?pMCSFormat='" + AppConstants.cgTrue + "','True','False'),?AlternateColors)"));

            // Both fields must be set before SetColumnColors runs, since it reads lcFirmNumber;
            // left empty, the comparison would fail and no cell would be recoloured.
            lcFirmNumber = tcFirmNumber;
            lcType = tcFINITYorGALVINIA;
            SetColumnColors(lcType);

            this.DataSourceDemanded += XtraReportDRev_DataSourceDemanded;
        }

        /// <summary>
        /// Convert.ToDateTime turns a null parameter value into DateTime.MinValue and parses a
        /// string value with the current culture. For example, a start value at 08:30 keeps that
        /// time and drops earlier rows of that day, while an end value at 15:00 becomes midnight at
        /// the start of the next day. An end value on the last representable day makes AddDays
        /// throw.
        /// </summary>
        void XtraReportDRev_DataSourceDemanded(object sender, EventArgs e)
        {
            // The filter is rebuilt each time data is demanded, so it follows the current start
            // and end parameter values; the start is inclusive and the whole end day is included,
            // with the values formatted into the string independent of culture.
            this.FilterString = $"FINITIATED_DATE >= #{ Convert.ToDateTime(this.pStartDate.Value).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) }# AND FINITIATED_DATE < #{ Convert.ToDateTime(this.pEndDate.Value).Date.AddDays(1).ToString("yyyy-MM-dd", CultureInfo.InvariantCulture) }#";
        }

        /// <summary>
        /// The parameter shadows the lcType field but receives the same value from the constructor.
        /// Unless the firm number matches, the cells keep whatever appearance they were given
        /// before.
        /// </summary>
        private void SetColumnColors(string lcType)
        {
            // This is a plain string equality, so a firm number that differs in spacing or case
            // skips all recolouring.
            if (lcFirmNumber == AppConstants.cgFirmNumber)
            {
                System.Drawing.Color lcDarkColor = System.Drawing.Color.FromArgb(51, 28, 107);
                System.Drawing.Color lcMediumColor = System.Drawing.Color.FromArgb(75, 45, 143);
                System.Drawing.Color lcLightColor = System.Drawing.Color.FromArgb(87, 57, 152);
                System.Drawing.Color lcFontColor = System.Drawing.Color.White;
                // The type is upper-cased before comparison, so this branch is taken only if
                // AppConstants.cgLowerGALVINIA itself compares equal to an upper-case string; an
                // empty type keeps the first colour set.
                if (lcType.ToUpper() == AppConstants.cgLowerGALVINIA)
                {
                    lcDarkColor = System.Drawing.Color.FromArgb(79, 71, 186);
                    lcDarkColor = System.Drawing.Color.FromArgb(100, 84, 212);
                    lcMediumColor = System.Drawing.Color.FromArgb(79, 68, 208);
                    lcLightColor = System.Drawing.Color.FromArgb(98, 86, 234);
                    lcFontColor = System.Drawing.Color.White;
                }

                // Clearing each cell's assigned style leaves the colours and font set below as
                // that cell's own appearance, rather than values shared through a style object.
                this.xrTableCell8.Styles.Style = null;
                this.xrTableCell9.Styles.Style = null;
                this.xrTableCell10.Styles.Style = null;
                this.xrTableCell11.Styles.Style = null;
                this.xrTableCell12.Styles.Style = null;
                this.xrTableCell97.Styles.Style = null;
                this.xrTableCell99.Styles.Style = null;
                this.xrTableCell103.Styles.Style = null;
                this.xrTableCell104.Styles.Style = null;
                this.xrTableCell108.Styles.Style = null;

                // Only the medium colour is applied, and all ten cells receive it, so the block
                // decides one background for the whole set.
                this.xrTableCell8.BackColor = lcMediumColor;
                this.xrTableCell9.BackColor = lcMediumColor;
                this.xrTableCell10.BackColor = lcMediumColor;
                this.xrTableCell11.BackColor = lcMediumColor;
                this.xrTableCell12.BackColor = lcMediumColor;
                this.xrTableCell97.BackColor = lcMediumColor;
                this.xrTableCell99.BackColor = lcMediumColor;
                this.xrTableCell103.BackColor = lcMediumColor;
                this.xrTableCell104.BackColor = lcMediumColor;
                this.xrTableCell108.BackColor = lcMediumColor;

                // White is chosen in both branches, so the text colour is the same whatever the
                // type.
                this.xrTableCell8.ForeColor = lcFontColor;
                this.xrTableCell9.ForeColor = lcFontColor;
                this.xrTableCell10.ForeColor = lcFontColor;
                this.xrTableCell11.ForeColor = lcFontColor;
                this.xrTableCell12.ForeColor = lcFontColor;
                this.xrTableCell97.ForeColor = lcFontColor;
                this.xrTableCell99.ForeColor = lcFontColor;
                this.xrTableCell103.ForeColor = lcFontColor;
                this.xrTableCell104.ForeColor = lcFontColor;
                this.xrTableCell108.ForeColor = lcFontColor;

                // Each cell gets its own 6-point regular Verdana Font instance instead of sharing
                // one object.
                this.xrTableCell8.Font = new Font("Verdana", 6, FontStyle.Regular);
                this.xrTableCell9.Font = new Font("Verdana", 6, FontStyle.Regular);
                this.xrTableCell10.Font = new Font("Verdana", 6, FontStyle.Regular);
                this.xrTableCell11.Font = new Font("Verdana", 6, FontStyle.Regular);
                this.xrTableCell12.Font = new Font("Verdana", 6, FontStyle.Regular);
                this.xrTableCell97.Font = new Font("Verdana", 6, FontStyle.Regular);
                this.xrTableCell99.Font = new Font("Verdana", 6, FontStyle.Regular);
                this.xrTableCell103.Font = new Font("Verdana", 6, FontStyle.Regular);
                this.xrTableCell104.Font = new Font("Verdana", 6, FontStyle.Regular);
                this.xrTableCell108.Font = new Font("Verdana", 6, FontStyle.Regular);
            }
        }

        /// <summary>
        /// Cancelling BeforePrint stops xrTableRow6 from printing for every record it would appear
        /// in, whatever its Visible binding evaluates to.
        /// </summary>
        void Contract_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The handler is attached only under this same condition, so the check repeats the
            // constructor's test on the stored flag.
            if (this.lcInstutionalContract == AppConstants.cgFalse.ToString())
                e.Cancel = true;

        }



        /// <param name="disposing">bool</param>
        protected override void Dispose(bool disposing)
        {
            // The components container may never have been created, hence the null test before
            // disposing it on the managed path.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
