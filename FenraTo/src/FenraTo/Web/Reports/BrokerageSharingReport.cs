/*
 * Builds a printable A4 DevExpress report of per-client commission rows, grouped under a branch
 * header that repeats on every page. The constructor lays out the controls, loads the current
 * user, applies that user's display flags and defers data loading to the DataSourceDemanded event.
 * When that event fires, OnDataSourceDemanded may hide some columns for one firm value and sets
 * the logo. It then passes the hidden "JSON" parameter through ResolveDownloadFile to get a path
 * inside the download folder. It reads that XML file into a DataTable, binds the table and only
 * then adds the branch group field.
 */
using System;
using ExtensionMethods;

namespace FenraTo.Web.Reports
{
    /// <summary>
    /// A printable commission report that lists clients per branch group. Its layout is set up in
    /// InitializeComponent, and its data is loaded when the report demands it.
    /// </summary>
    public class BrokerageSharingReport : SolvoRa.Report.ReportBase
    {
        /// <summary>
        /// Holds one 18-unit row per data record. KeepTogether stops a row from splitting across
        /// pages.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailBand detailBand;
        private DevExpress.XtraReports.UI.TopMarginBand topMarginBand;
        private DevExpress.XtraReports.UI.BottomMarginBand bottomMarginBand;
        private DevExpress.XtraReports.UI.PageHeaderBand pageHeaderBand;
        private DevExpress.XtraReports.UI.XRLabel runDateCaptionLabel;
        private DevExpress.XtraReports.UI.XRPageInfo runDateInfo;
        private DevExpress.XtraReports.UI.XRLabel runTimeCaptionLabel;
        private DevExpress.XtraReports.UI.XRPageInfo runTimeInfo;
        private DevExpress.XtraReports.UI.XRLabel pageNumberCaptionLabel;
        private DevExpress.XtraReports.UI.XRPageInfo pageNumberInfo;
        private DevExpress.XtraReports.UI.XRLabel preparerLabel;
        /// <summary>
        /// The inner group header, repeated on every page. It gets its group field only when data
        /// is demanded, so before that it groups nothing.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupHeaderBand branchGroupHeader;
        private DevExpress.XtraReports.UI.XRLabel titleLabel;
        private DevExpress.XtraReports.UI.XRLabel subtitleLabel;
        private DevExpress.XtraReports.Parameters.Parameter subtitleParameter;
        private DevExpress.XtraReports.Parameters.Parameter titleParameter;
        /// <summary>
        /// Level 1 puts this header outside the branch header, so the title, logo and two-row
        /// column headers print above each branch group and repeat on every page. No group field is
        /// set on it in this code.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupHeaderBand titleGroupHeader;
        /// <summary>
        /// The header labels are internal, so other code in the assembly can change them the way
        /// OnDataSourceDemanded does.
        /// </summary>
        internal DevExpress.XtraReports.UI.XRLabel customerNoHeaderLabel;
        internal DevExpress.XtraReports.UI.XRLabel nameHeaderLabel;
        internal DevExpress.XtraReports.UI.XRLabel totalCommissionHeaderLabel;
        internal DevExpress.XtraReports.UI.XRLabel feeRateHeaderLabel;
        internal DevExpress.XtraReports.UI.XRLabel profitRateHeaderLabel;
        internal DevExpress.XtraReports.UI.XRLabel feeHeaderLabel;
        internal DevExpress.XtraReports.UI.XRLabel volumeHeaderLabel;
        internal DevExpress.XtraReports.UI.XRLabel executedAmountHeaderLabel;
        internal DevExpress.XtraReports.UI.XRLabel turnoverHeaderLabel;
        internal DevExpress.XtraReports.UI.XRLabel productCountHeaderLabel;
        internal DevExpress.XtraReports.UI.XRLabel feeAmountHeaderLabel;
        internal DevExpress.XtraReports.UI.XRLabel finalRateHeaderLabel;
        internal DevExpress.XtraReports.UI.XRLabel effectiveCommissionHeaderLabel;
        internal DevExpress.XtraReports.UI.XRLabel codeHeaderLabel;
        internal DevExpress.XtraReports.UI.XRLabel userNameLabel;
        internal DevExpress.XtraReports.UI.XRLabel couCountLabel;
        internal DevExpress.XtraReports.UI.XRLabel prodCountLabel;
        internal DevExpress.XtraReports.UI.XRLabel brokerCodeLabel;
        internal DevExpress.XtraReports.UI.XRLabel volumeLabel;
        internal DevExpress.XtraReports.UI.XRLabel realizeTransLabel;
        internal DevExpress.XtraReports.UI.XRLabel feeLabel;
        internal DevExpress.XtraReports.UI.XRLabel profitLabel;
        internal DevExpress.XtraReports.UI.XRLabel finalIncomeRateLabel;
        internal DevExpress.XtraReports.UI.XRLabel feeRateLabel;
        private DevExpress.XtraReports.UI.XRLabel commissionModeCaptionLabel;
        private DevExpress.XtraReports.UI.XRLabel branchCodeCaptionLabel;
        private DevExpress.XtraReports.UI.XRLabel branchCaptionLabel;
        private DevExpress.XtraReports.UI.XRLabel commissionTargetCaptionLabel;
        internal DevExpress.XtraReports.UI.XRLabel branchCodeValueLabel;
        internal DevExpress.XtraReports.UI.XRLabel branchValueLabel;
        internal DevExpress.XtraReports.UI.XRLabel commissionTargetValueLabel;
        internal DevExpress.XtraReports.UI.XRLabel commissionModeValueLabel;
        private DevExpress.XtraReports.UI.XRLabel periodLabel;
        private DevExpress.XtraReports.UI.XRLine groupFooterLine;
        private DevExpress.XtraReports.UI.PageFooterBand pageFooterBand;
        private DevExpress.XtraReports.Parameters.Parameter title3Parameter;
        private DevExpress.XtraReports.UI.GroupFooterBand branchGroupFooter;
        private DevExpress.XtraReports.UI.XRPictureBox logoPictureBox;
        private DevExpress.XtraReports.UI.XRControlStyle blueTextStyle;
        private DevExpress.XtraReports.UI.XRControlStyle evenRowStyle;
        private DevExpress.XtraReports.UI.XRControlStyle oddRowStyle;
        private DevExpress.XtraReports.UI.XRControlStyle groupCaptionStyle;
        private DevExpress.XtraReports.UI.XRControlStyle groupValueStyle;
        private DevExpress.XtraReports.UI.XRControlStyle columnHeaderStyle;
        private DevExpress.XtraReports.UI.XRControlStyle subtitleStyle;
        private DevExpress.XtraReports.UI.XRControlStyle titleStyle;
        private DevExpress.XtraReports.UI.XRControlStyle whiteStyle;
        private DevExpress.XtraReports.UI.XRControlStyle grayStyle;
        private DevExpress.XtraReports.UI.XRLine groupHeaderLine;
        /// <summary>
        /// Its Name "JSON" is the key OnDataSourceDemanded looks up in Parameters. Renaming it
        /// makes that lookup throw.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter jsonParameter;
        /// <summary>
        /// OnDataSourceDemanded compares its value as a string to a fixed value to decide whether
        /// to drop some columns.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter firmParameter;
        /// <summary>
        /// Holds a default instance until the constructor replaces it with AppUser.GetUserObj().
        /// </summary>
        private Model.modUser user = new Model.modUser();
        private System.ComponentModel.IContainer components = null;
        public BrokerageSharingReport()
        {
            // This must run first, because ApplyUserSettings and the data handler use controls
            // that only exist after it runs.
            InitializeComponent();
            // The user must be loaded before ApplyUserSettings, which reads its flags.
            user = AppUser.GetUserObj();

            // All parameters are hidden and supplied by the caller, so the viewer must not prompt
            // for them.
            this.RequestParameters = false;
            ApplyUserSettings();

            // Data is not loaded in the constructor. The handler runs when the report engine asks
            // for a data source.
            this.DataSourceDemanded += new System.EventHandler<System.EventArgs>(OnDataSourceDemanded);
        }

        /// <summary>
        /// Shows or hides the run date and run time captions together with their values, according
        /// to the user's settings.
        /// </summary>
        void ApplyUserSettings()
        {
            // The chained assignment gives the caption and its value the same visibility, so
            // neither shows without the other.
            runDateCaptionLabel.Visible = runDateInfo.Visible = user.ShowRunDate;
            runTimeCaptionLabel.Visible = runTimeInfo.Visible = user.ShowRunTime;

        }

        /// <summary>
        /// Runs when the report needs data. It adjusts columns for one firm, sets the logo, loads
        /// the XML export and adds the branch grouping.
        /// </summary>
        void OnDataSourceDemanded(object sender, System.EventArgs e)
        {
            // This is an exact, case-sensitive string match on the hidden firm parameter. Any
            // other value, including null, keeps every column.
            if (System.Convert.ToString(firmParameter.Value) == "CAC2EDFE-8EFD-4C86-8F72-EEDBE0BBD8A9")
            {
                // Replaces the period line in the title header with a fixed commission caption.
                periodLabel.Text = "实际有效佣金(元)";
                // The branch code caption gets the same text, which changes the first caption in
                // every branch header.
                branchCodeCaptionLabel.Text = "实际有效佣金";
                // The row labels and headers are hidden together so that no header is left above
                // an empty column.
                finalIncomeRateLabel.Visible = feeRateLabel.Visible = false;
                // These widths line up. feeAmountHeaderLabel runs from 498 to 646.33, over
                // feeLabel (498, width 90) and profitLabel (588, width 58.33). codeHeaderLabel
                // runs from 646.33 to 802, over the two cells hidden just above. Hiding both rows
                // of headers leaves no header over an empty span.
                profitLabel.Visible = feeLabel.Visible = finalRateHeaderLabel.Visible = effectiveCommissionHeaderLabel.Visible = codeHeaderLabel.Visible = profitRateHeaderLabel.Visible = feeHeaderLabel.Visible = feeAmountHeaderLabel.Visible = false;
            }


            // The logo comes from the current user's firm number, not from the firm parameter.
            var ClientLogoUrl = ExtensionMethods.HelperMethods.ClientLogoUrl(user.FirmNumber);
            // A blank URL leaves the picture box with no image rather than a broken link.
            if (!string.IsNullOrWhiteSpace(ClientLogoUrl))
                logoPictureBox.ImageUrl = ClientLogoUrl;


            // A new table is made on each call, so each demand replaces the data rather than
            // adding to it.
            System.Data.DataTable de = new System.Data.DataTable();
            // The "JSON" parameter holds a file name, and the file is read as XML. Parameters
            // throws if no parameter has that name.
            de.ReadXml(ResolveDownloadFile(BLL.bllBase.getDownloadPath("", false), System.Convert.ToString(Parameters["JSON"].Value)));
            // The table name is set before DataSource is assigned so that the "Rundata.*" bindings
            // resolve against it.
            de.TableName = Model.ComN.DotR_x_DataSourceDataSet();
            // Assigning DataSource after the table is filled and named lets every "Rundata.*"
            // binding and the group field below resolve against the loaded columns.
            DataSource = de;

            // Grouping is added here and not in the designer, so the branch header only groups
            // once data is bound.
            branchGroupHeader.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] { new DevExpress.XtraReports.UI.GroupField(Model.ComN.DotR_x_DataMember()) });
            return;
        }

        /// <summary>
        /// Builds the path by plain concatenation, so baseDir must end with a separator. Otherwise
        /// name is appended to the last folder name.
        /// </summary>
        private static string ResolveDownloadFile(string baseDir, string name)
        {
            // GetFullPath resolves ".." segments first. With baseDir "C:\dl\" and name "..\x.xml"
            // the result is "C:\x.xml", which fails the check below.
            string fullPath = System.IO.Path.GetFullPath((baseDir ?? "") + name);
            // An empty or null baseDir makes the current directory the allowed root.
            string root = System.IO.Path.GetFullPath(string.IsNullOrEmpty(baseDir) ? "." : baseDir);
            // The trailing separator stops a sibling folder that shares a prefix, such as
            // "C:\dl2\" against root "C:\dl", from passing the StartsWith test.
            if (!root.EndsWith(System.IO.Path.DirectorySeparatorChar.ToString()) && !root.EndsWith(System.IO.Path.AltDirectorySeparatorChar.ToString()))
                root += System.IO.Path.DirectorySeparatorChar;
            // The comparison ignores case. Any path outside root throws ArgumentException naming
            // the parameter, and no file is read.
            if (!fullPath.StartsWith(root, StringComparison.OrdinalIgnoreCase))
                throw new ArgumentException("The data file must be located inside the download folder.", nameof(name));
            // The result is absolute and normalised, and it is already known to lie under the
            // download root.
            return fullPath;
        }

        /// <summary>
        /// Frees the designer container, if there is one, before the base report releases its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Both checks are needed: disposing is false when called from a finalizer, and
            // components is null unless something assigned it.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // This is always called, so the base report disposes its bands and controls even when
            // components is null.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates every band, control, style and parameter, then sets their layout and bindings
        /// between BeginInit and EndInit. Detail labels bind Text to "Rundata.&lt;column&gt;" with
        /// format strings such as "{0:0.00}" or "{0:0.00%}", so each data table column must keep
        /// its exact name. The four group value labels have a Summary with FormatString "{0}". Row
        /// labels name evenRowStyle and oddRowStyle, which only resolve because those styles are
        /// added to StyleSheet at the end. The page is A4 at 827 by 1169 with 10-unit margins,
        /// leaving 807 units of width, so the tables end near x 802.
        /// </summary>
        void InitializeComponent()
        {
            DevExpress.XtraReports.UI.XRSummary commissionTargetSummary = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary commissionModeSummary = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary branchSummary = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary branchCodeSummary = new DevExpress.XtraReports.UI.XRSummary();
            this.detailBand = new DevExpress.XtraReports.UI.DetailBand();
            this.couCountLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.finalIncomeRateLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.profitLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.feeLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.realizeTransLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.volumeLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.brokerCodeLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.prodCountLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.feeRateLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.userNameLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.topMarginBand = new DevExpress.XtraReports.UI.TopMarginBand();
            this.bottomMarginBand = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.pageHeaderBand = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.pageNumberInfo = new DevExpress.XtraReports.UI.XRPageInfo();
            this.pageNumberCaptionLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.runTimeInfo = new DevExpress.XtraReports.UI.XRPageInfo();
            this.runTimeCaptionLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.runDateInfo = new DevExpress.XtraReports.UI.XRPageInfo();
            this.runDateCaptionLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.preparerLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.branchGroupHeader = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.groupHeaderLine = new DevExpress.XtraReports.UI.XRLine();
            this.commissionTargetValueLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.commissionModeValueLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.branchValueLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.branchCodeValueLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.commissionTargetCaptionLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.branchCaptionLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.branchCodeCaptionLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.commissionModeCaptionLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.finalRateHeaderLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.effectiveCommissionHeaderLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.codeHeaderLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.feeAmountHeaderLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.turnoverHeaderLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.productCountHeaderLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.profitRateHeaderLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.feeHeaderLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.volumeHeaderLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.executedAmountHeaderLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.totalCommissionHeaderLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.feeRateHeaderLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.customerNoHeaderLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.nameHeaderLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.titleLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.titleParameter = new DevExpress.XtraReports.Parameters.Parameter();
            this.subtitleLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.subtitleParameter = new DevExpress.XtraReports.Parameters.Parameter();
            this.titleGroupHeader = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.logoPictureBox = new DevExpress.XtraReports.UI.XRPictureBox();
            this.periodLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.groupFooterLine = new DevExpress.XtraReports.UI.XRLine();
            this.pageFooterBand = new DevExpress.XtraReports.UI.PageFooterBand();
            this.title3Parameter = new DevExpress.XtraReports.Parameters.Parameter();
            this.branchGroupFooter = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.blueTextStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.evenRowStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.oddRowStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.groupCaptionStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.groupValueStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.columnHeaderStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.subtitleStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.titleStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.whiteStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.grayStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.jsonParameter = new DevExpress.XtraReports.Parameters.Parameter();
            this.firmParameter = new DevExpress.XtraReports.Parameters.Parameter();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // detailBand
            // 
            this.detailBand.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.couCountLabel,
            this.finalIncomeRateLabel,
            this.profitLabel,
            this.feeLabel,
            this.realizeTransLabel,
            this.volumeLabel,
            this.brokerCodeLabel,
            this.prodCountLabel,
            this.feeRateLabel,
            this.userNameLabel});
            this.detailBand.HeightF = 18F;
            this.detailBand.KeepTogether = true;
            this.detailBand.Name = "detailBand";
            this.detailBand.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.detailBand.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // couCountLabel
            // 
            this.couCountLabel.BorderColor = System.Drawing.Color.Black;
            this.couCountLabel.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.couCountLabel.CanGrow = false;
            this.couCountLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Rundata.coucount", "{0:0.00%}")});
            this.couCountLabel.EvenStyleName = "evenRowStyle";
            this.couCountLabel.Font = (DevExpress.Drawing.DXFont)new System.Drawing.Font("宋体", 8F);
            this.couCountLabel.ForeColor = System.Drawing.Color.Black;
            this.couCountLabel.LocationFloat = new DevExpress.Utils.PointFloat(105F, 0F);
            this.couCountLabel.Name = "couCountLabel";
            this.couCountLabel.OddStyleName = "oddRowStyle";
            this.couCountLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.couCountLabel.SizeF = new System.Drawing.SizeF(95F, 18F);
            this.couCountLabel.StylePriority.UseBorderColor = false;
            this.couCountLabel.StylePriority.UseBorders = false;
            this.couCountLabel.StylePriority.UseFont = false;
            this.couCountLabel.StylePriority.UseForeColor = false;
            this.couCountLabel.StylePriority.UsePadding = false;
            this.couCountLabel.StylePriority.UseTextAlignment = false;
            this.couCountLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // finalIncomeRateLabel
            // 
            this.finalIncomeRateLabel.BorderColor = System.Drawing.Color.Black;
            this.finalIncomeRateLabel.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.finalIncomeRateLabel.CanGrow = false;
            this.finalIncomeRateLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Rundata.FinalInComeRate", "{0:0.00%}")});
            this.finalIncomeRateLabel.EvenStyleName = "evenRowStyle";
            this.finalIncomeRateLabel.Font = (DevExpress.Drawing.DXFont)new System.Drawing.Font("宋体", 8F);
            this.finalIncomeRateLabel.ForeColor = System.Drawing.Color.Black;
            this.finalIncomeRateLabel.LocationFloat = new DevExpress.Utils.PointFloat(646.3336F, 0F);
            this.finalIncomeRateLabel.Name = "finalIncomeRateLabel";
            this.finalIncomeRateLabel.OddStyleName = "oddRowStyle";
            this.finalIncomeRateLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.finalIncomeRateLabel.SizeF = new System.Drawing.SizeF(90F, 18F);
            this.finalIncomeRateLabel.StylePriority.UseBorderColor = false;
            this.finalIncomeRateLabel.StylePriority.UseBorders = false;
            this.finalIncomeRateLabel.StylePriority.UseFont = false;
            this.finalIncomeRateLabel.StylePriority.UseForeColor = false;
            this.finalIncomeRateLabel.StylePriority.UsePadding = false;
            this.finalIncomeRateLabel.StylePriority.UseTextAlignment = false;
            this.finalIncomeRateLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // profitLabel
            // 
            this.profitLabel.BorderColor = System.Drawing.Color.Black;
            this.profitLabel.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.profitLabel.CanGrow = false;
            this.profitLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Rundata.Profit", "{0:0.00}")});
            this.profitLabel.EvenStyleName = "evenRowStyle";
            this.profitLabel.Font = (DevExpress.Drawing.DXFont)new System.Drawing.Font("宋体", 8F);
            this.profitLabel.ForeColor = System.Drawing.Color.Black;
            this.profitLabel.LocationFloat = new DevExpress.Utils.PointFloat(588.0001F, 0F);
            this.profitLabel.Name = "profitLabel";
            this.profitLabel.OddStyleName = "oddRowStyle";
            this.profitLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.profitLabel.SizeF = new System.Drawing.SizeF(58.3335F, 18F);
            this.profitLabel.StylePriority.UseBorderColor = false;
            this.profitLabel.StylePriority.UseBorders = false;
            this.profitLabel.StylePriority.UseFont = false;
            this.profitLabel.StylePriority.UseForeColor = false;
            this.profitLabel.StylePriority.UsePadding = false;
            this.profitLabel.StylePriority.UseTextAlignment = false;
            this.profitLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // feeLabel
            // 
            this.feeLabel.BorderColor = System.Drawing.Color.Black;
            this.feeLabel.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.feeLabel.CanGrow = false;
            this.feeLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Rundata.Fee", "{0:0.00}")});
            this.feeLabel.EvenStyleName = "evenRowStyle";
            this.feeLabel.Font = (DevExpress.Drawing.DXFont)new System.Drawing.Font("宋体", 8F);
            this.feeLabel.ForeColor = System.Drawing.Color.Black;
            this.feeLabel.LocationFloat = new DevExpress.Utils.PointFloat(498.0001F, 0F);
            this.feeLabel.Name = "feeLabel";
            this.feeLabel.OddStyleName = "oddRowStyle";
            this.feeLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.feeLabel.SizeF = new System.Drawing.SizeF(90F, 18F);
            this.feeLabel.StylePriority.UseBorderColor = false;
            this.feeLabel.StylePriority.UseBorders = false;
            this.feeLabel.StylePriority.UseFont = false;
            this.feeLabel.StylePriority.UseForeColor = false;
            this.feeLabel.StylePriority.UsePadding = false;
            this.feeLabel.StylePriority.UseTextAlignment = false;
            this.feeLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // realizeTransLabel
            // 
            this.realizeTransLabel.BorderColor = System.Drawing.Color.Black;
            this.realizeTransLabel.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.realizeTransLabel.CanGrow = false;
            this.realizeTransLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Rundata.RealizeTrans", "{0:0.00}")});
            this.realizeTransLabel.EvenStyleName = "evenRowStyle";
            this.realizeTransLabel.Font = (DevExpress.Drawing.DXFont)new System.Drawing.Font("宋体", 8F);
            this.realizeTransLabel.ForeColor = System.Drawing.Color.Black;
            this.realizeTransLabel.LocationFloat = new DevExpress.Utils.PointFloat(347F, 0F);
            this.realizeTransLabel.Name = "realizeTransLabel";
            this.realizeTransLabel.OddStyleName = "oddRowStyle";
            this.realizeTransLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.realizeTransLabel.SizeF = new System.Drawing.SizeF(90F, 18F);
            this.realizeTransLabel.StylePriority.UseBackColor = false;
            this.realizeTransLabel.StylePriority.UseBorderColor = false;
            this.realizeTransLabel.StylePriority.UseBorders = false;
            this.realizeTransLabel.StylePriority.UseFont = false;
            this.realizeTransLabel.StylePriority.UseForeColor = false;
            this.realizeTransLabel.StylePriority.UsePadding = false;
            this.realizeTransLabel.StylePriority.UseTextAlignment = false;
            this.realizeTransLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // volumeLabel
            // 
            this.volumeLabel.BorderColor = System.Drawing.Color.Black;
            this.volumeLabel.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.volumeLabel.CanGrow = false;
            this.volumeLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Rundata.Volume", "{0:0.00}")});
            this.volumeLabel.EvenStyleName = "evenRowStyle";
            this.volumeLabel.Font = (DevExpress.Drawing.DXFont)new System.Drawing.Font("宋体", 8F);
            this.volumeLabel.ForeColor = System.Drawing.Color.Black;
            this.volumeLabel.LocationFloat = new DevExpress.Utils.PointFloat(437F, 0F);
            this.volumeLabel.Name = "volumeLabel";
            this.volumeLabel.OddStyleName = "oddRowStyle";
            this.volumeLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.volumeLabel.SizeF = new System.Drawing.SizeF(61.00009F, 18F);
            this.volumeLabel.StylePriority.UseBorderColor = false;
            this.volumeLabel.StylePriority.UseBorders = false;
            this.volumeLabel.StylePriority.UseFont = false;
            this.volumeLabel.StylePriority.UseForeColor = false;
            this.volumeLabel.StylePriority.UsePadding = false;
            this.volumeLabel.StylePriority.UseTextAlignment = false;
            this.volumeLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // brokerCodeLabel
            // 
            this.brokerCodeLabel.BorderColor = System.Drawing.Color.Black;
            this.brokerCodeLabel.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.brokerCodeLabel.CanGrow = false;
            this.brokerCodeLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Rundata.BrokerCode")});
            this.brokerCodeLabel.EvenStyleName = "evenRowStyle";
            this.brokerCodeLabel.Font = (DevExpress.Drawing.DXFont)new System.Drawing.Font("宋体", 8F);
            this.brokerCodeLabel.ForeColor = System.Drawing.Color.Black;
            this.brokerCodeLabel.LocationFloat = new DevExpress.Utils.PointFloat(290F, 0F);
            this.brokerCodeLabel.Name = "brokerCodeLabel";
            this.brokerCodeLabel.OddStyleName = "oddRowStyle";
            this.brokerCodeLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.brokerCodeLabel.SizeF = new System.Drawing.SizeF(57F, 18F);
            this.brokerCodeLabel.StylePriority.UseBorderColor = false;
            this.brokerCodeLabel.StylePriority.UseBorders = false;
            this.brokerCodeLabel.StylePriority.UseFont = false;
            this.brokerCodeLabel.StylePriority.UseForeColor = false;
            this.brokerCodeLabel.StylePriority.UsePadding = false;
            this.brokerCodeLabel.StylePriority.UseTextAlignment = false;
            this.brokerCodeLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // prodCountLabel
            // 
            this.prodCountLabel.BorderColor = System.Drawing.Color.Black;
            this.prodCountLabel.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.prodCountLabel.CanGrow = false;
            this.prodCountLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Rundata.prodcount")});
            this.prodCountLabel.EvenStyleName = "evenRowStyle";
            this.prodCountLabel.Font = (DevExpress.Drawing.DXFont)new System.Drawing.Font("宋体", 8F);
            this.prodCountLabel.ForeColor = System.Drawing.Color.Black;
            this.prodCountLabel.LocationFloat = new DevExpress.Utils.PointFloat(200F, 0F);
            this.prodCountLabel.Name = "prodCountLabel";
            this.prodCountLabel.OddStyleName = "oddRowStyle";
            this.prodCountLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.prodCountLabel.SizeF = new System.Drawing.SizeF(90F, 18F);
            this.prodCountLabel.StylePriority.UseBorderColor = false;
            this.prodCountLabel.StylePriority.UseBorders = false;
            this.prodCountLabel.StylePriority.UseFont = false;
            this.prodCountLabel.StylePriority.UseForeColor = false;
            this.prodCountLabel.StylePriority.UsePadding = false;
            this.prodCountLabel.StylePriority.UseTextAlignment = false;
            this.prodCountLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // feeRateLabel
            // 
            this.feeRateLabel.BorderColor = System.Drawing.Color.Black;
            this.feeRateLabel.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            this.feeRateLabel.CanGrow = false;
            this.feeRateLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Rundata.FeeRate", "{0:0.00\u2030}")});
            this.feeRateLabel.EvenStyleName = "evenRowStyle";
            this.feeRateLabel.Font = (DevExpress.Drawing.DXFont)new System.Drawing.Font("宋体", 8F);
            this.feeRateLabel.ForeColor = System.Drawing.Color.Black;
            this.feeRateLabel.LocationFloat = new DevExpress.Utils.PointFloat(736.3336F, 0F);
            this.feeRateLabel.Name = "feeRateLabel";
            this.feeRateLabel.OddStyleName = "oddRowStyle";
            this.feeRateLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.feeRateLabel.SizeF = new System.Drawing.SizeF(65.66626F, 18F);
            this.feeRateLabel.StylePriority.UseBorderColor = false;
            this.feeRateLabel.StylePriority.UseBorders = false;
            this.feeRateLabel.StylePriority.UseFont = false;
            this.feeRateLabel.StylePriority.UseForeColor = false;
            this.feeRateLabel.StylePriority.UsePadding = false;
            this.feeRateLabel.StylePriority.UseTextAlignment = false;
            this.feeRateLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // userNameLabel
            // 
            this.userNameLabel.BorderColor = System.Drawing.Color.Black;
            this.userNameLabel.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.userNameLabel.CanGrow = false;
            this.userNameLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Rundata.UserName", "{0:0.00%}")});
            this.userNameLabel.EvenStyleName = "evenRowStyle";
            this.userNameLabel.Font = (DevExpress.Drawing.DXFont)new System.Drawing.Font("宋体", 8F);
            this.userNameLabel.ForeColor = System.Drawing.Color.Black;
            this.userNameLabel.LocationFloat = new DevExpress.Utils.PointFloat(10.0033F, 0F);
            this.userNameLabel.Name = "userNameLabel";
            this.userNameLabel.OddStyleName = "oddRowStyle";
            this.userNameLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.userNameLabel.SizeF = new System.Drawing.SizeF(94.9967F, 18F);
            this.userNameLabel.StylePriority.UseBorderColor = false;
            this.userNameLabel.StylePriority.UseBorders = false;
            this.userNameLabel.StylePriority.UseFont = false;
            this.userNameLabel.StylePriority.UseForeColor = false;
            this.userNameLabel.StylePriority.UsePadding = false;
            this.userNameLabel.StylePriority.UseTextAlignment = false;
            this.userNameLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // topMarginBand
            // 
            this.topMarginBand.HeightF = 10F;
            this.topMarginBand.Name = "topMarginBand";
            this.topMarginBand.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.topMarginBand.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // bottomMarginBand
            // 
            this.bottomMarginBand.HeightF = 10F;
            this.bottomMarginBand.Name = "bottomMarginBand";
            this.bottomMarginBand.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.bottomMarginBand.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // pageHeaderBand
            // 
            this.pageHeaderBand.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.pageNumberInfo,
            this.pageNumberCaptionLabel,
            this.runTimeInfo,
            this.runTimeCaptionLabel,
            this.runDateInfo,
            this.runDateCaptionLabel,
            this.preparerLabel});
            this.pageHeaderBand.HeightF = 20F;
            this.pageHeaderBand.Name = "pageHeaderBand";
            // 
            // pageNumberInfo
            // 
            this.pageNumberInfo.Font = (DevExpress.Drawing.DXFont)new System.Drawing.Font("宋体", 8.25F);
            this.pageNumberInfo.LocationFloat = new DevExpress.Utils.PointFloat(657.5417F, 0F);
            this.pageNumberInfo.Name = "pageNumberInfo";
            this.pageNumberInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.pageNumberInfo.SizeF = new System.Drawing.SizeF(50.54156F, 20F);
            this.pageNumberInfo.StylePriority.UseFont = false;
            this.pageNumberInfo.StylePriority.UseTextAlignment = false;
            // 
            // pageNumberCaptionLabel
            // 
            this.pageNumberCaptionLabel.Font = (DevExpress.Drawing.DXFont)new System.Drawing.Font("宋体", 8.25F);
            this.pageNumberCaptionLabel.LocationFloat = new DevExpress.Utils.PointFloat(581.5F, 0F);
            this.pageNumberCaptionLabel.Name = "pageNumberCaptionLabel";
            this.pageNumberCaptionLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.pageNumberCaptionLabel.SizeF = new System.Drawing.SizeF(76.04169F, 20F);
            this.pageNumberCaptionLabel.StylePriority.UseFont = false;
            this.pageNumberCaptionLabel.StylePriority.UseTextAlignment = false;
            this.pageNumberCaptionLabel.Text = "每页记录数：";
            this.pageNumberCaptionLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // runTimeInfo
            // 
            this.runTimeInfo.Font = (DevExpress.Drawing.DXFont)new System.Drawing.Font("宋体", 8.25F);
            this.runTimeInfo.LocationFloat = new DevExpress.Utils.PointFloat(402.9167F, 0F);
            this.runTimeInfo.Name = "runTimeInfo";
            this.runTimeInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.runTimeInfo.PageInfo = DevExpress.XtraPrinting.PageInfo.NumberOfTotal;
            this.runTimeInfo.SizeF = new System.Drawing.SizeF(54.16666F, 20F);
            this.runTimeInfo.StylePriority.UseFont = false;
            this.runTimeInfo.StylePriority.UseTextAlignment = false;
            this.runTimeInfo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.runTimeInfo.TextFormatString = "第{0:d}页";
            // 
            // runTimeCaptionLabel
            // 
            this.runTimeCaptionLabel.Font = (DevExpress.Drawing.DXFont)new System.Drawing.Font("宋体", 8.25F);
            this.runTimeCaptionLabel.LocationFloat = new DevExpress.Utils.PointFloat(325.8333F, 0F);
            this.runTimeCaptionLabel.Name = "runTimeCaptionLabel";
            this.runTimeCaptionLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.runTimeCaptionLabel.SizeF = new System.Drawing.SizeF(77.08336F, 20F);
            this.runTimeCaptionLabel.StylePriority.UseFont = false;
            this.runTimeCaptionLabel.StylePriority.UseTextAlignment = false;
            this.runTimeCaptionLabel.Text = "第";
            this.runTimeCaptionLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // runDateInfo
            // 
            this.runDateInfo.Font = (DevExpress.Drawing.DXFont)new System.Drawing.Font("宋体", 8.25F);
            this.runDateInfo.LocationFloat = new DevExpress.Utils.PointFloat(87.08334F, 0F);
            this.runDateInfo.Name = "runDateInfo";
            this.runDateInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.runDateInfo.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.runDateInfo.SizeF = new System.Drawing.SizeF(67.70833F, 20F);
            this.runDateInfo.StylePriority.UseFont = false;
            this.runDateInfo.StylePriority.UseTextAlignment = false;
            this.runDateInfo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.runDateInfo.TextFormatString = "{0:d}";
            // 
            // runDateCaptionLabel
            // 
            this.runDateCaptionLabel.Font = (DevExpress.Drawing.DXFont)new System.Drawing.Font("宋体", 8.25F);
            this.runDateCaptionLabel.LocationFloat = new DevExpress.Utils.PointFloat(10F, 0F);
            this.runDateCaptionLabel.Name = "runDateCaptionLabel";
            this.runDateCaptionLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.runDateCaptionLabel.SizeF = new System.Drawing.SizeF(77.08334F, 20F);
            this.runDateCaptionLabel.StylePriority.UseFont = false;
            this.runDateCaptionLabel.StylePriority.UseTextAlignment = false;
            this.runDateCaptionLabel.Text = "制表时间：";
            this.runDateCaptionLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // preparerLabel
            // 
            this.preparerLabel.Font = (DevExpress.Drawing.DXFont)new System.Drawing.Font("宋体", 8.25F);
            this.preparerLabel.LocationFloat = new DevExpress.Utils.PointFloat(719.9166F, 0F);
            this.preparerLabel.Name = "preparerLabel";
            this.preparerLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.preparerLabel.SizeF = new System.Drawing.SizeF(82.08328F, 20F);
            this.preparerLabel.StylePriority.UseFont = false;
            this.preparerLabel.StylePriority.UseTextAlignment = false;
            this.preparerLabel.Text = "制表人：张三";
            this.preparerLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // branchGroupHeader
            // 
            this.branchGroupHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.groupHeaderLine,
            this.commissionTargetValueLabel,
            this.commissionModeValueLabel,
            this.branchValueLabel,
            this.branchCodeValueLabel,
            this.commissionTargetCaptionLabel,
            this.branchCaptionLabel,
            this.branchCodeCaptionLabel,
            this.commissionModeCaptionLabel});
            this.branchGroupHeader.HeightF = 42F;
            this.branchGroupHeader.Name = "branchGroupHeader";
            this.branchGroupHeader.RepeatEveryPage = true;
            // 
            // groupHeaderLine
            // 
            this.groupHeaderLine.LocationFloat = new DevExpress.Utils.PointFloat(10.00336F, 40F);
            this.groupHeaderLine.Name = "groupHeaderLine";
            this.groupHeaderLine.SizeF = new System.Drawing.SizeF(791.9965F, 2F);
            // 
            // commissionTargetValueLabel
            // 
            this.commissionTargetValueLabel.BorderColor = System.Drawing.Color.White;
            this.commissionTargetValueLabel.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.commissionTargetValueLabel.CanGrow = false;
            this.commissionTargetValueLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Rundata.FullName")});
            this.commissionTargetValueLabel.Font = (DevExpress.Drawing.DXFont)new System.Drawing.Font("宋体", 8F);
            this.commissionTargetValueLabel.ForeColor = System.Drawing.Color.Black;
            this.commissionTargetValueLabel.LocationFloat = new DevExpress.Utils.PointFloat(462.7498F, 20F);
            this.commissionTargetValueLabel.Name = "commissionTargetValueLabel";
            this.commissionTargetValueLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.commissionTargetValueLabel.SizeF = new System.Drawing.SizeF(339.2501F, 20F);
            this.commissionTargetValueLabel.StyleName = "groupValueStyle";
            this.commissionTargetValueLabel.StylePriority.UseBorderColor = false;
            this.commissionTargetValueLabel.StylePriority.UseBorders = false;
            this.commissionTargetValueLabel.StylePriority.UseFont = false;
            this.commissionTargetValueLabel.StylePriority.UsePadding = false;
            this.commissionTargetValueLabel.StylePriority.UseTextAlignment = false;
            commissionTargetSummary.FormatString = "{0}";
            this.commissionTargetValueLabel.Summary = commissionTargetSummary;
            this.commissionTargetValueLabel.Text = "宋体";
            this.commissionTargetValueLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // commissionModeValueLabel
            // 
            this.commissionModeValueLabel.BorderColor = System.Drawing.Color.White;
            this.commissionModeValueLabel.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.commissionModeValueLabel.CanGrow = false;
            this.commissionModeValueLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Rundata.BrokerageCommissionPutTypeName")});
            this.commissionModeValueLabel.Font = (DevExpress.Drawing.DXFont)new System.Drawing.Font("宋体", 8F);
            this.commissionModeValueLabel.ForeColor = System.Drawing.Color.Black;
            this.commissionModeValueLabel.LocationFloat = new DevExpress.Utils.PointFloat(462.7498F, 0F);
            this.commissionModeValueLabel.Name = "commissionModeValueLabel";
            this.commissionModeValueLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.commissionModeValueLabel.SizeF = new System.Drawing.SizeF(339.2501F, 20F);
            this.commissionModeValueLabel.StyleName = "groupValueStyle";
            this.commissionModeValueLabel.StylePriority.UseBorderColor = false;
            this.commissionModeValueLabel.StylePriority.UseBorders = false;
            this.commissionModeValueLabel.StylePriority.UseFont = false;
            this.commissionModeValueLabel.StylePriority.UsePadding = false;
            this.commissionModeValueLabel.StylePriority.UseTextAlignment = false;
            commissionModeSummary.FormatString = "{0}";
            this.commissionModeValueLabel.Summary = commissionModeSummary;
            this.commissionModeValueLabel.Text = "宋体";
            this.commissionModeValueLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // branchValueLabel
            // 
            this.branchValueLabel.BorderColor = System.Drawing.Color.White;
            this.branchValueLabel.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.branchValueLabel.CanGrow = false;
            this.branchValueLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Rundata.UserName")});
            this.branchValueLabel.Font = (DevExpress.Drawing.DXFont)new System.Drawing.Font("宋体", 8F);
            this.branchValueLabel.ForeColor = System.Drawing.Color.Black;
            this.branchValueLabel.LocationFloat = new DevExpress.Utils.PointFloat(161.4233F, 20F);
            this.branchValueLabel.Name = "branchValueLabel";
            this.branchValueLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.branchValueLabel.SizeF = new System.Drawing.SizeF(123.4166F, 20F);
            this.branchValueLabel.StyleName = "groupValueStyle";
            this.branchValueLabel.StylePriority.UseBorderColor = false;
            this.branchValueLabel.StylePriority.UseBorders = false;
            this.branchValueLabel.StylePriority.UseFont = false;
            this.branchValueLabel.StylePriority.UsePadding = false;
            this.branchValueLabel.StylePriority.UseTextAlignment = false;
            branchSummary.FormatString = "{0}";
            this.branchValueLabel.Summary = branchSummary;
            this.branchValueLabel.Text = "宋体";
            this.branchValueLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // branchCodeValueLabel
            // 
            this.branchCodeValueLabel.BorderColor = System.Drawing.Color.White;
            this.branchCodeValueLabel.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.branchCodeValueLabel.CanGrow = false;
            this.branchCodeValueLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Rundata.FullName")});
            this.branchCodeValueLabel.Font = (DevExpress.Drawing.DXFont)new System.Drawing.Font("宋体", 8F);
            this.branchCodeValueLabel.ForeColor = System.Drawing.Color.Black;
            this.branchCodeValueLabel.LocationFloat = new DevExpress.Utils.PointFloat(161.42F, 0F);
            this.branchCodeValueLabel.Name = "branchCodeValueLabel";
            this.branchCodeValueLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.branchCodeValueLabel.SizeF = new System.Drawing.SizeF(123.4133F, 20F);
            this.branchCodeValueLabel.StyleName = "groupValueStyle";
            this.branchCodeValueLabel.StylePriority.UseBorderColor = false;
            this.branchCodeValueLabel.StylePriority.UseBorders = false;
            this.branchCodeValueLabel.StylePriority.UseFont = false;
            this.branchCodeValueLabel.StylePriority.UsePadding = false;
            this.branchCodeValueLabel.StylePriority.UseTextAlignment = false;
            branchCodeSummary.FormatString = "{0}";
            this.branchCodeValueLabel.Summary = branchCodeSummary;
            this.branchCodeValueLabel.Text = "宋体";
            this.branchCodeValueLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // commissionTargetCaptionLabel
            // 
            this.commissionTargetCaptionLabel.Font = (DevExpress.Drawing.DXFont)new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Bold);
            this.commissionTargetCaptionLabel.LocationFloat = new DevExpress.Utils.PointFloat(360.0416F, 20F);
            this.commissionTargetCaptionLabel.Name = "commissionTargetCaptionLabel";
            this.commissionTargetCaptionLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.commissionTargetCaptionLabel.SizeF = new System.Drawing.SizeF(102.7084F, 20F);
            this.commissionTargetCaptionLabel.StyleName = "groupCaptionStyle";
            this.commissionTargetCaptionLabel.StylePriority.UseFont = false;
            this.commissionTargetCaptionLabel.StylePriority.UseTextAlignment = false;
            this.commissionTargetCaptionLabel.Text = "佣金投向";
            this.commissionTargetCaptionLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // branchCaptionLabel
            // 
            this.branchCaptionLabel.Font = (DevExpress.Drawing.DXFont)new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Bold);
            this.branchCaptionLabel.LocationFloat = new DevExpress.Utils.PointFloat(10.0033F, 20F);
            this.branchCaptionLabel.Name = "branchCaptionLabel";
            this.branchCaptionLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.branchCaptionLabel.SizeF = new System.Drawing.SizeF(151.42F, 20F);
            this.branchCaptionLabel.StyleName = "groupCaptionStyle";
            this.branchCaptionLabel.StylePriority.UseFont = false;
            this.branchCaptionLabel.StylePriority.UseTextAlignment = false;
            this.branchCaptionLabel.Text = "营业部";
            this.branchCaptionLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // branchCodeCaptionLabel
            // 
            this.branchCodeCaptionLabel.Font = (DevExpress.Drawing.DXFont)new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Bold);
            this.branchCodeCaptionLabel.LocationFloat = new DevExpress.Utils.PointFloat(10F, 0F);
            this.branchCodeCaptionLabel.Name = "branchCodeCaptionLabel";
            this.branchCodeCaptionLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.branchCodeCaptionLabel.SizeF = new System.Drawing.SizeF(151.42F, 20F);
            this.branchCodeCaptionLabel.StyleName = "groupCaptionStyle";
            this.branchCodeCaptionLabel.StylePriority.UseFont = false;
            this.branchCodeCaptionLabel.StylePriority.UseTextAlignment = false;
            this.branchCodeCaptionLabel.Text = "营业部代码";
            this.branchCodeCaptionLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // commissionModeCaptionLabel
            // 
            this.commissionModeCaptionLabel.Font = (DevExpress.Drawing.DXFont)new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Bold);
            this.commissionModeCaptionLabel.LocationFloat = new DevExpress.Utils.PointFloat(360.0416F, 0F);
            this.commissionModeCaptionLabel.Name = "commissionModeCaptionLabel";
            this.commissionModeCaptionLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.commissionModeCaptionLabel.SizeF = new System.Drawing.SizeF(102.7083F, 20F);
            this.commissionModeCaptionLabel.StyleName = "groupCaptionStyle";
            this.commissionModeCaptionLabel.StylePriority.UseFont = false;
            this.commissionModeCaptionLabel.StylePriority.UseTextAlignment = false;
            this.commissionModeCaptionLabel.Text = "佣金方式";
            this.commissionModeCaptionLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // finalRateHeaderLabel
            // 
            this.finalRateHeaderLabel.BackColor = System.Drawing.Color.FromArgb(244, 135, 54);
            this.finalRateHeaderLabel.BorderColor = System.Drawing.Color.Black;
            this.finalRateHeaderLabel.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.finalRateHeaderLabel.Font = (DevExpress.Drawing.DXFont)new System.Drawing.Font("宋体", 8.25F);
            this.finalRateHeaderLabel.ForeColor = System.Drawing.Color.White;
            this.finalRateHeaderLabel.LocationFloat = new DevExpress.Utils.PointFloat(736.3336F, 83.24999F);
            this.finalRateHeaderLabel.Name = "finalRateHeaderLabel";
            this.finalRateHeaderLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.finalRateHeaderLabel.SizeF = new System.Drawing.SizeF(65.66626F, 25F);
            this.finalRateHeaderLabel.StyleName = "columnHeaderStyle";
            this.finalRateHeaderLabel.StylePriority.UseBorderColor = false;
            this.finalRateHeaderLabel.StylePriority.UseFont = false;
            this.finalRateHeaderLabel.StylePriority.UsePadding = false;
            this.finalRateHeaderLabel.StylePriority.UseTextAlignment = false;
            this.finalRateHeaderLabel.Text = "收益率";
            this.finalRateHeaderLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // effectiveCommissionHeaderLabel
            // 
            this.effectiveCommissionHeaderLabel.BackColor = System.Drawing.Color.FromArgb(244, 135, 54);
            this.effectiveCommissionHeaderLabel.BorderColor = System.Drawing.Color.Black;
            this.effectiveCommissionHeaderLabel.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.effectiveCommissionHeaderLabel.Font = (DevExpress.Drawing.DXFont)new System.Drawing.Font("宋体", 8.25F);
            this.effectiveCommissionHeaderLabel.ForeColor = System.Drawing.Color.White;
            this.effectiveCommissionHeaderLabel.LocationFloat = new DevExpress.Utils.PointFloat(646.3336F, 83.24999F);
            this.effectiveCommissionHeaderLabel.Name = "effectiveCommissionHeaderLabel";
            this.effectiveCommissionHeaderLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.effectiveCommissionHeaderLabel.SizeF = new System.Drawing.SizeF(90F, 25F);
            this.effectiveCommissionHeaderLabel.StyleName = "columnHeaderStyle";
            this.effectiveCommissionHeaderLabel.StylePriority.UseBorderColor = false;
            this.effectiveCommissionHeaderLabel.StylePriority.UseBorders = false;
            this.effectiveCommissionHeaderLabel.StylePriority.UseFont = false;
            this.effectiveCommissionHeaderLabel.StylePriority.UsePadding = false;
            this.effectiveCommissionHeaderLabel.StylePriority.UseTextAlignment = false;
            this.effectiveCommissionHeaderLabel.Text = "实际有效佣金";
            this.effectiveCommissionHeaderLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // codeHeaderLabel
            // 
            this.codeHeaderLabel.BackColor = System.Drawing.Color.CornflowerBlue;
            this.codeHeaderLabel.BorderColor = System.Drawing.Color.Black;
            this.codeHeaderLabel.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.codeHeaderLabel.Font = (DevExpress.Drawing.DXFont)new System.Drawing.Font("宋体", 8.25F);
            this.codeHeaderLabel.ForeColor = System.Drawing.Color.White;
            this.codeHeaderLabel.LocationFloat = new DevExpress.Utils.PointFloat(646.3336F, 58.24999F);
            this.codeHeaderLabel.Name = "codeHeaderLabel";
            this.codeHeaderLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.codeHeaderLabel.SizeF = new System.Drawing.SizeF(155.6663F, 25F);
            this.codeHeaderLabel.StyleName = "columnHeaderStyle";
            this.codeHeaderLabel.StylePriority.UseBorderColor = false;
            this.codeHeaderLabel.StylePriority.UseBorders = false;
            this.codeHeaderLabel.StylePriority.UseFont = false;
            this.codeHeaderLabel.StylePriority.UsePadding = false;
            this.codeHeaderLabel.StylePriority.UseTextAlignment = false;
            this.codeHeaderLabel.Text = "代码";
            this.codeHeaderLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // feeAmountHeaderLabel
            // 
            this.feeAmountHeaderLabel.BackColor = System.Drawing.Color.CornflowerBlue;
            this.feeAmountHeaderLabel.BorderColor = System.Drawing.Color.Black;
            this.feeAmountHeaderLabel.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.feeAmountHeaderLabel.Font = (DevExpress.Drawing.DXFont)new System.Drawing.Font("宋体", 8.25F);
            this.feeAmountHeaderLabel.ForeColor = System.Drawing.Color.White;
            this.feeAmountHeaderLabel.LocationFloat = new DevExpress.Utils.PointFloat(498.0001F, 58.24999F);
            this.feeAmountHeaderLabel.Name = "feeAmountHeaderLabel";
            this.feeAmountHeaderLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.feeAmountHeaderLabel.SizeF = new System.Drawing.SizeF(148.3335F, 25F);
            this.feeAmountHeaderLabel.StyleName = "columnHeaderStyle";
            this.feeAmountHeaderLabel.StylePriority.UseBorderColor = false;
            this.feeAmountHeaderLabel.StylePriority.UseFont = false;
            this.feeAmountHeaderLabel.StylePriority.UsePadding = false;
            this.feeAmountHeaderLabel.StylePriority.UseTextAlignment = false;
            this.feeAmountHeaderLabel.Text = "手续费金额(元)";
            this.feeAmountHeaderLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // turnoverHeaderLabel
            // 
            this.turnoverHeaderLabel.BackColor = System.Drawing.Color.CornflowerBlue;
            this.turnoverHeaderLabel.BorderColor = System.Drawing.Color.Black;
            this.turnoverHeaderLabel.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.turnoverHeaderLabel.Font = (DevExpress.Drawing.DXFont)new System.Drawing.Font("宋体", 8.25F);
            this.turnoverHeaderLabel.ForeColor = System.Drawing.Color.White;
            this.turnoverHeaderLabel.LocationFloat = new DevExpress.Utils.PointFloat(347F, 58.24999F);
            this.turnoverHeaderLabel.Name = "turnoverHeaderLabel";
            this.turnoverHeaderLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.turnoverHeaderLabel.SizeF = new System.Drawing.SizeF(151.0001F, 25F);
            this.turnoverHeaderLabel.StyleName = "columnHeaderStyle";
            this.turnoverHeaderLabel.StylePriority.UseBorderColor = false;
            this.turnoverHeaderLabel.StylePriority.UseFont = false;
            this.turnoverHeaderLabel.StylePriority.UsePadding = false;
            this.turnoverHeaderLabel.StylePriority.UseTextAlignment = false;
            this.turnoverHeaderLabel.Text = "成交金额(元)";
            this.turnoverHeaderLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // productCountHeaderLabel
            // 
            this.productCountHeaderLabel.BackColor = System.Drawing.Color.CornflowerBlue;
            this.productCountHeaderLabel.BorderColor = System.Drawing.Color.Black;
            this.productCountHeaderLabel.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.productCountHeaderLabel.Font = (DevExpress.Drawing.DXFont)new System.Drawing.Font("宋体", 8.25F);
            this.productCountHeaderLabel.ForeColor = System.Drawing.Color.White;
            this.productCountHeaderLabel.LocationFloat = new DevExpress.Utils.PointFloat(200F, 58.24999F);
            this.productCountHeaderLabel.Name = "productCountHeaderLabel";
            this.productCountHeaderLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.productCountHeaderLabel.SizeF = new System.Drawing.SizeF(147F, 25F);
            this.productCountHeaderLabel.StyleName = "columnHeaderStyle";
            this.productCountHeaderLabel.StylePriority.UseBorderColor = false;
            this.productCountHeaderLabel.StylePriority.UseBorders = false;
            this.productCountHeaderLabel.StylePriority.UseFont = false;
            this.productCountHeaderLabel.StylePriority.UsePadding = false;
            this.productCountHeaderLabel.StylePriority.UseTextAlignment = false;
            this.productCountHeaderLabel.Text = "有效交易产品数";
            this.productCountHeaderLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // profitRateHeaderLabel
            // 
            this.profitRateHeaderLabel.BackColor = System.Drawing.Color.FromArgb(244, 135, 54);
            this.profitRateHeaderLabel.BorderColor = System.Drawing.Color.Black;
            this.profitRateHeaderLabel.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.profitRateHeaderLabel.Font = (DevExpress.Drawing.DXFont)new System.Drawing.Font("宋体", 8.25F);
            this.profitRateHeaderLabel.ForeColor = System.Drawing.Color.White;
            this.profitRateHeaderLabel.LocationFloat = new DevExpress.Utils.PointFloat(588.0001F, 83.24999F);
            this.profitRateHeaderLabel.Name = "profitRateHeaderLabel";
            this.profitRateHeaderLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.profitRateHeaderLabel.SizeF = new System.Drawing.SizeF(58.3335F, 25F);
            this.profitRateHeaderLabel.StyleName = "columnHeaderStyle";
            this.profitRateHeaderLabel.StylePriority.UseBorderColor = false;
            this.profitRateHeaderLabel.StylePriority.UseBorders = false;
            this.profitRateHeaderLabel.StylePriority.UseFont = false;
            this.profitRateHeaderLabel.StylePriority.UsePadding = false;
            this.profitRateHeaderLabel.StylePriority.UseTextAlignment = false;
            this.profitRateHeaderLabel.Text = "收益率";
            this.profitRateHeaderLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // feeHeaderLabel
            // 
            this.feeHeaderLabel.BackColor = System.Drawing.Color.FromArgb(244, 135, 54);
            this.feeHeaderLabel.BorderColor = System.Drawing.Color.Black;
            this.feeHeaderLabel.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.feeHeaderLabel.Font = (DevExpress.Drawing.DXFont)new System.Drawing.Font("宋体", 8.25F);
            this.feeHeaderLabel.ForeColor = System.Drawing.Color.White;
            this.feeHeaderLabel.LocationFloat = new DevExpress.Utils.PointFloat(498.0001F, 83.24999F);
            this.feeHeaderLabel.Name = "feeHeaderLabel";
            this.feeHeaderLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.feeHeaderLabel.SizeF = new System.Drawing.SizeF(90F, 25F);
            this.feeHeaderLabel.StyleName = "columnHeaderStyle";
            this.feeHeaderLabel.StylePriority.UseBorderColor = false;
            this.feeHeaderLabel.StylePriority.UseBorders = false;
            this.feeHeaderLabel.StylePriority.UseFont = false;
            this.feeHeaderLabel.StylePriority.UsePadding = false;
            this.feeHeaderLabel.StylePriority.UseTextAlignment = false;
            this.feeHeaderLabel.Text = "手续费(元)";
            this.feeHeaderLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // volumeHeaderLabel
            // 
            this.volumeHeaderLabel.BackColor = System.Drawing.Color.FromArgb(244, 135, 54);
            this.volumeHeaderLabel.BorderColor = System.Drawing.Color.Black;
            this.volumeHeaderLabel.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.volumeHeaderLabel.Font = (DevExpress.Drawing.DXFont)new System.Drawing.Font("宋体", 8.25F);
            this.volumeHeaderLabel.ForeColor = System.Drawing.Color.White;
            this.volumeHeaderLabel.LocationFloat = new DevExpress.Utils.PointFloat(437F, 83.24999F);
            this.volumeHeaderLabel.Name = "volumeHeaderLabel";
            this.volumeHeaderLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.volumeHeaderLabel.SizeF = new System.Drawing.SizeF(61.00009F, 25F);
            this.volumeHeaderLabel.StyleName = "columnHeaderStyle";
            this.volumeHeaderLabel.StylePriority.UseBorderColor = false;
            this.volumeHeaderLabel.StylePriority.UseBorders = false;
            this.volumeHeaderLabel.StylePriority.UseFont = false;
            this.volumeHeaderLabel.StylePriority.UsePadding = false;
            this.volumeHeaderLabel.StylePriority.UseTextAlignment = false;
            this.volumeHeaderLabel.Text = "交易量";
            this.volumeHeaderLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // executedAmountHeaderLabel
            // 
            this.executedAmountHeaderLabel.BackColor = System.Drawing.Color.FromArgb(244, 135, 54);
            this.executedAmountHeaderLabel.BorderColor = System.Drawing.Color.Black;
            this.executedAmountHeaderLabel.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.executedAmountHeaderLabel.Font = (DevExpress.Drawing.DXFont)new System.Drawing.Font("宋体", 8.25F);
            this.executedAmountHeaderLabel.ForeColor = System.Drawing.Color.White;
            this.executedAmountHeaderLabel.LocationFloat = new DevExpress.Utils.PointFloat(347F, 83.24999F);
            this.executedAmountHeaderLabel.Name = "executedAmountHeaderLabel";
            this.executedAmountHeaderLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.executedAmountHeaderLabel.SizeF = new System.Drawing.SizeF(90F, 25F);
            this.executedAmountHeaderLabel.StyleName = "columnHeaderStyle";
            this.executedAmountHeaderLabel.StylePriority.UseBorderColor = false;
            this.executedAmountHeaderLabel.StylePriority.UseBorders = false;
            this.executedAmountHeaderLabel.StylePriority.UseFont = false;
            this.executedAmountHeaderLabel.StylePriority.UsePadding = false;
            this.executedAmountHeaderLabel.StylePriority.UseTextAlignment = false;
            this.executedAmountHeaderLabel.Text = "执行成交额(元)";
            this.executedAmountHeaderLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // totalCommissionHeaderLabel
            // 
            this.totalCommissionHeaderLabel.BackColor = System.Drawing.Color.FromArgb(244, 135, 54);
            this.totalCommissionHeaderLabel.BorderColor = System.Drawing.Color.Black;
            this.totalCommissionHeaderLabel.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.totalCommissionHeaderLabel.Font = (DevExpress.Drawing.DXFont)new System.Drawing.Font("宋体", 8.25F);
            this.totalCommissionHeaderLabel.ForeColor = System.Drawing.Color.White;
            this.totalCommissionHeaderLabel.LocationFloat = new DevExpress.Utils.PointFloat(290F, 83.24999F);
            this.totalCommissionHeaderLabel.Name = "totalCommissionHeaderLabel";
            this.totalCommissionHeaderLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.totalCommissionHeaderLabel.SizeF = new System.Drawing.SizeF(57F, 25F);
            this.totalCommissionHeaderLabel.StyleName = "columnHeaderStyle";
            this.totalCommissionHeaderLabel.StylePriority.UseBorderColor = false;
            this.totalCommissionHeaderLabel.StylePriority.UseBorders = false;
            this.totalCommissionHeaderLabel.StylePriority.UseFont = false;
            this.totalCommissionHeaderLabel.StylePriority.UsePadding = false;
            this.totalCommissionHeaderLabel.StylePriority.UseTextAlignment = false;
            this.totalCommissionHeaderLabel.Text = "交易总佣金(元)";
            this.totalCommissionHeaderLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // feeRateHeaderLabel
            // 
            this.feeRateHeaderLabel.BackColor = System.Drawing.Color.FromArgb(244, 135, 54);
            this.feeRateHeaderLabel.BorderColor = System.Drawing.Color.Black;
            this.feeRateHeaderLabel.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.feeRateHeaderLabel.Font = (DevExpress.Drawing.DXFont)new System.Drawing.Font("宋体", 8.25F);
            this.feeRateHeaderLabel.ForeColor = System.Drawing.Color.White;
            this.feeRateHeaderLabel.LocationFloat = new DevExpress.Utils.PointFloat(200F, 83.24999F);
            this.feeRateHeaderLabel.Name = "feeRateHeaderLabel";
            this.feeRateHeaderLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.feeRateHeaderLabel.SizeF = new System.Drawing.SizeF(90F, 25F);
            this.feeRateHeaderLabel.StyleName = "columnHeaderStyle";
            this.feeRateHeaderLabel.StylePriority.UseBorderColor = false;
            this.feeRateHeaderLabel.StylePriority.UseFont = false;
            this.feeRateHeaderLabel.StylePriority.UsePadding = false;
            this.feeRateHeaderLabel.StylePriority.UseTextAlignment = false;
            this.feeRateHeaderLabel.Text = "手续费率(‰)";
            this.feeRateHeaderLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // customerNoHeaderLabel
            // 
            this.customerNoHeaderLabel.BackColor = System.Drawing.Color.CornflowerBlue;
            this.customerNoHeaderLabel.BorderColor = System.Drawing.Color.Black;
            this.customerNoHeaderLabel.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.customerNoHeaderLabel.Font = (DevExpress.Drawing.DXFont)new System.Drawing.Font("宋体", 8.25F);
            this.customerNoHeaderLabel.ForeColor = System.Drawing.Color.White;
            this.customerNoHeaderLabel.LocationFloat = new DevExpress.Utils.PointFloat(105F, 58.24999F);
            this.customerNoHeaderLabel.Name = "customerNoHeaderLabel";
            this.customerNoHeaderLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.customerNoHeaderLabel.SizeF = new System.Drawing.SizeF(95F, 50F);
            this.customerNoHeaderLabel.StyleName = "columnHeaderStyle";
            this.customerNoHeaderLabel.StylePriority.UseBorderColor = false;
            this.customerNoHeaderLabel.StylePriority.UseBorders = false;
            this.customerNoHeaderLabel.StylePriority.UseFont = false;
            this.customerNoHeaderLabel.StylePriority.UsePadding = false;
            this.customerNoHeaderLabel.StylePriority.UseTextAlignment = false;
            this.customerNoHeaderLabel.Text = "客户号";
            this.customerNoHeaderLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // nameHeaderLabel
            // 
            this.nameHeaderLabel.BackColor = System.Drawing.Color.CornflowerBlue;
            this.nameHeaderLabel.BorderColor = System.Drawing.Color.Black;
            this.nameHeaderLabel.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.nameHeaderLabel.Font = (DevExpress.Drawing.DXFont)new System.Drawing.Font("宋体", 8.25F);
            this.nameHeaderLabel.ForeColor = System.Drawing.Color.White;
            this.nameHeaderLabel.LocationFloat = new DevExpress.Utils.PointFloat(10F, 58.24999F);
            this.nameHeaderLabel.Name = "nameHeaderLabel";
            this.nameHeaderLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.nameHeaderLabel.SizeF = new System.Drawing.SizeF(95F, 50F);
            this.nameHeaderLabel.StyleName = "columnHeaderStyle";
            this.nameHeaderLabel.StylePriority.UseBorderColor = false;
            this.nameHeaderLabel.StylePriority.UseFont = false;
            this.nameHeaderLabel.StylePriority.UsePadding = false;
            this.nameHeaderLabel.StylePriority.UseTextAlignment = false;
            this.nameHeaderLabel.Text = "姓名";
            this.nameHeaderLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // titleLabel
            // 
            this.titleLabel.BorderColor = System.Drawing.Color.Transparent;
            this.titleLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.titleParameter, "Text", "")});
            this.titleLabel.Font = (DevExpress.Drawing.DXFont)new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold);
            this.titleLabel.ForeColor = System.Drawing.Color.Orchid;
            this.titleLabel.LocationFloat = new DevExpress.Utils.PointFloat(9.749794F, 0F);
            this.titleLabel.Name = "titleLabel";
            this.titleLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.titleLabel.SizeF = new System.Drawing.SizeF(647.7918F, 23F);
            this.titleLabel.StyleName = "titleStyle";
            this.titleLabel.StylePriority.UseBorderColor = false;
            this.titleLabel.StylePriority.UseFont = false;
            this.titleLabel.Text = "XRLabel";
            // 
            // titleParameter
            // 
            this.titleParameter.Description = "标题";
            this.titleParameter.Name = "标题";
            this.titleParameter.Visible = false;


            // 
            // subtitleLabel
            // 
            this.subtitleLabel.AnchorVertical = (DevExpress.XtraReports.UI.VerticalAnchorStyles)((DevExpress.XtraReports.UI.VerticalAnchorStyles.Top | DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom));
            this.subtitleLabel.BackColor = System.Drawing.Color.Transparent;
            this.subtitleLabel.BorderColor = System.Drawing.Color.Transparent;
            this.subtitleLabel.CanGrow = false;
            this.subtitleLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.subtitleParameter, "Text", "")});
            this.subtitleLabel.LocationFloat = new DevExpress.Utils.PointFloat(463F, 23.00002F);
            this.subtitleLabel.Name = "subtitleLabel";
            this.subtitleLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.subtitleLabel.SizeF = new System.Drawing.SizeF(194.7919F, 22.99998F);
            this.subtitleLabel.StyleName = "subtitleStyle";
            this.subtitleLabel.StylePriority.UseBackColor = false;
            this.subtitleLabel.StylePriority.UseBorderColor = false;
            this.subtitleLabel.StylePriority.UseTextAlignment = false;
            this.subtitleLabel.Text = "XRLabel";
            this.subtitleLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // subtitleParameter
            // 
            this.subtitleParameter.Description = "标题2";
            this.subtitleParameter.Name = "标题2";
            this.subtitleParameter.Visible = false;
            // 
            // titleGroupHeader
            // 
            this.titleGroupHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.logoPictureBox,
            this.periodLabel,
            this.subtitleLabel,
            this.customerNoHeaderLabel,
            this.nameHeaderLabel,
            this.feeRateHeaderLabel,
            this.totalCommissionHeaderLabel,
            this.executedAmountHeaderLabel,
            this.volumeHeaderLabel,
            this.feeHeaderLabel,
            this.profitRateHeaderLabel,
            this.productCountHeaderLabel,
            this.turnoverHeaderLabel,
            this.feeAmountHeaderLabel,
            this.codeHeaderLabel,
            this.effectiveCommissionHeaderLabel,
            this.finalRateHeaderLabel,
            this.titleLabel});
            this.titleGroupHeader.HeightF = 108.25F;
            this.titleGroupHeader.Level = 1;
            this.titleGroupHeader.Name = "titleGroupHeader";
            this.titleGroupHeader.RepeatEveryPage = true;
            // 
            // logoPictureBox
            // 
            this.logoPictureBox.LocationFloat = new DevExpress.Utils.PointFloat(679.6249F, 3.000005F);
            this.logoPictureBox.Name = "logoPictureBox";
            this.logoPictureBox.SizeF = new System.Drawing.SizeF(113.7087F, 52F);
            this.logoPictureBox.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // periodLabel
            // 
            this.periodLabel.AnchorVertical = (DevExpress.XtraReports.UI.VerticalAnchorStyles)((DevExpress.XtraReports.UI.VerticalAnchorStyles.Top | DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom));
            this.periodLabel.BackColor = System.Drawing.Color.Transparent;
            this.periodLabel.BorderColor = System.Drawing.Color.Transparent;
            this.periodLabel.CanGrow = false;
            this.periodLabel.LocationFloat = new DevExpress.Utils.PointFloat(10F, 23F);
            this.periodLabel.Name = "periodLabel";
            this.periodLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.periodLabel.SizeF = new System.Drawing.SizeF(453F, 22.99998F);
            this.periodLabel.StyleName = "subtitleStyle";
            this.periodLabel.StylePriority.UseBackColor = false;
            this.periodLabel.StylePriority.UseBorderColor = false;
            this.periodLabel.StylePriority.UseTextAlignment = false;
            this.periodLabel.Text = "统计时间：起2020-12-31至2020-12-31";
            this.periodLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // groupFooterLine
            // 
            this.groupFooterLine.LocationFloat = new DevExpress.Utils.PointFloat(10.0033F, 0F);
            this.groupFooterLine.Name = "groupFooterLine";
            this.groupFooterLine.SizeF = new System.Drawing.SizeF(791.9966F, 2F);
            // 
            // pageFooterBand
            // 
            this.pageFooterBand.HeightF = 14.58333F;
            this.pageFooterBand.Name = "pageFooterBand";
            // 
            // title3Parameter
            // 
            this.title3Parameter.Description = "标题3";
            this.title3Parameter.Name = "标题3";
            this.title3Parameter.Visible = false;
            // 
            // branchGroupFooter
            // 
            this.branchGroupFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.groupFooterLine});
            this.branchGroupFooter.HeightF = 2F;
            this.branchGroupFooter.Name = "branchGroupFooter";
            // 
            // blueTextStyle
            // 
            this.blueTextStyle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(162)))));
            this.blueTextStyle.Name = "blueTextStyle";
            // 
            // evenRowStyle
            // 
            this.evenRowStyle.BackColor = System.Drawing.Color.White;
            this.evenRowStyle.ForeColor = System.Drawing.Color.Black;
            this.evenRowStyle.Name = "evenRowStyle";
            // 
            // oddRowStyle
            // 
            this.oddRowStyle.BackColor = System.Drawing.Color.White;
            this.oddRowStyle.ForeColor = System.Drawing.Color.Black;
            this.oddRowStyle.Name = "oddRowStyle";
            // 
            // groupCaptionStyle
            // 
            this.groupCaptionStyle.BackColor = System.Drawing.Color.White;
            this.groupCaptionStyle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(73)))), ((int)(((byte)(125)))));
            this.groupCaptionStyle.Name = "groupCaptionStyle";
            // 
            // groupValueStyle
            // 
            this.groupValueStyle.BackColor = System.Drawing.Color.White;
            this.groupValueStyle.ForeColor = System.Drawing.Color.Black;
            this.groupValueStyle.Name = "groupValueStyle";
            // 
            // columnHeaderStyle
            // 
            this.columnHeaderStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(120)))), ((int)(((byte)(0)))));
            this.columnHeaderStyle.ForeColor = System.Drawing.Color.Black;
            this.columnHeaderStyle.Name = "columnHeaderStyle";
            // 
            // subtitleStyle
            // 
            this.subtitleStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.subtitleStyle.ForeColor = System.Drawing.Color.Black;
            this.subtitleStyle.Name = "subtitleStyle";
            // 
            // titleStyle
            // 
            this.titleStyle.BackColor = System.Drawing.Color.Orange;
            this.titleStyle.ForeColor = System.Drawing.Color.White;
            this.titleStyle.Name = "titleStyle";
            // 
            // whiteStyle
            // 
            this.whiteStyle.BackColor = System.Drawing.Color.White;
            this.whiteStyle.ForeColor = System.Drawing.Color.Black;
            this.whiteStyle.Name = "whiteStyle";
            // 
            // grayStyle
            // 
            this.grayStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(227)))), ((int)(((byte)(216)))));
            this.grayStyle.ForeColor = System.Drawing.Color.Black;
            this.grayStyle.Name = "grayStyle";
            // 
            // jsonParameter
            // 
            this.jsonParameter.Description = "JSON";
            this.jsonParameter.Name = "JSON";
            this.jsonParameter.Visible = false;
            // 
            // firmParameter
            // 
            this.firmParameter.Description = "广发证券本部";
            this.firmParameter.Name = "广发证券本部";
            this.firmParameter.Visible = false;
            // 
            // BrokerageSharingReport
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.detailBand,
            this.topMarginBand,
            this.bottomMarginBand,
            this.pageHeaderBand,
            this.branchGroupHeader,
            this.titleGroupHeader,
            this.pageFooterBand,
            this.branchGroupFooter});
            this.Margins = (DevExpress.Drawing.DXMargins)new System.Drawing.Printing.Margins(10, 10, 10, 10);
            this.PageHeight = 1169;
            this.PageWidth = 827;
            this.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            this.subtitleParameter,
            this.titleParameter,
            this.title3Parameter,
            this.jsonParameter,
            this.firmParameter});
            this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
            this.blueTextStyle,
            this.evenRowStyle,
            this.oddRowStyle,
            this.groupCaptionStyle,
            this.groupValueStyle,
            this.columnHeaderStyle,
            this.subtitleStyle,
            this.titleStyle,
            this.whiteStyle,
            this.grayStyle});
            this.Version = "22.2";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
    }
}
