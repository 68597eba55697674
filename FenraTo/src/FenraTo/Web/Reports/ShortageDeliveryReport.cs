/*
 * Builds and fills a DevExpress report of shortage deliveries. The constructor lays out the bands
 * and controls, loads the current user and subscribes to DataSourceDemanded, so no data is read
 * until the report asks for it. When that happens, the handler decodes the hidden
 * NotificationPageReport parameter into an entity that supplies the criteria line and the sort
 * order. It then reads a table from an XML file chosen by the hidden FirmCode parameter, adds
 * three group fields to the delivery header and binds a sorted view. Callers must fill the hidden
 * parameters before the document is created.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using DevExpress.XtraReports.UI;
using System.Collections.Generic;
using DevExpress.XtraReports.Parameters;
using Model;
using ExtensionMethods;
using System.IO;
using System.Web;
using BLL;

namespace FenraTo.Web.Reports
{
    /// <summary>
    /// Shortage delivery report for one firm. Rows come from a per-firm XML file, are grouped by
    /// delivery date, manufacturer and location priority, and are sorted by the user's chosen
    /// order.
    /// </summary>
    public class ShortageDeliveryReport : SolvoRa.Report.ReportBase
    {
        /// <summary>
        /// The detail band prints once per data row. Its table cells bind to columns by name, such
        /// as ProductFullName or ValueKg, so the XML file's column names have to match these
        /// bindings.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.XRPageInfo runTimeInfo;
        private DevExpress.XtraReports.UI.XRLabel pageInfoCaptionLabel;
        private DevExpress.XtraReports.UI.XRPageInfo pageNumberInfo;
        private DevExpress.XtraReports.UI.XRLabel runDateCaptionLabel;
        private DevExpress.XtraReports.UI.XRPageInfo runDateInfo;
        private DevExpress.XtraReports.UI.XRLabel runTimeCaptionLabel;
        private DevExpress.XtraReports.UI.XRLabel firmNameLabel;
        private DevExpress.XtraReports.UI.XRLabel firmBranchNameLabel;
        private DevExpress.XtraReports.UI.XRLabel titleLabel;
        /// <summary>
        /// This is the only control declared internal, so code elsewhere in the same assembly can
        /// reach it; every other control is private.
        /// </summary>
        internal DevExpress.XtraReports.UI.XRLabel sectionTitleLabel;
        /// <summary>
        /// No group fields are set in InitializeComponent; the data handler adds them at run time.
        /// The header's group table shows the DeliveryCode, WarehouseName and
        /// ProductCodeWarehouseId columns of the first row in each group.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupHeaderBand deliveryGroupHeader;
        /// <summary>
        /// The report parameters are all marked not visible, so the user is never prompted for them
        /// and the caller has to assign their values.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter titleParameter;
        /// <summary>
        /// This parameter feeds the printed firm number label. The logo is looked up from
        /// CurrentUser.FirmNumber instead, so the two values can differ.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter firmNumberParameter;
        private DevExpress.XtraReports.UI.XRTable detailTable;
        private DevExpress.XtraReports.UI.XRTableRow detailRow;
        private DevExpress.XtraReports.UI.XRTableCell productFullNameCell;
        private DevExpress.XtraReports.UI.XRTableCell productCodeCell;
        private DevExpress.XtraReports.UI.XRTableCell manufacturerFirmNameCell;
        private DevExpress.XtraReports.UI.XRTableCell toFirmNameCell;
        private DevExpress.XtraReports.UI.XRTableCell locationPriorityCell;
        private DevExpress.XtraReports.UI.XRTableCell valueKgCell;
        private DevExpress.XtraReports.UI.XRTableCell valuePcsCell;
        private DevExpress.XtraReports.UI.XRTableCell valueM2Cell;
        private DevExpress.XtraReports.UI.XRTableCell valueStockCell;
        private DevExpress.XtraReports.UI.XRTableCell valueTonCell;
        private DevExpress.XtraReports.UI.XRTableCell valueM3Cell;
        private DevExpress.XtraReports.UI.XRTableCell ownerFirmNameCell;
        /// <summary>
        /// Holds the Base64 text of a serialized ShortageDeliveryEntity, which the data handler
        /// decodes for the criteria line and the OrderBy value.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter notificationPageReportParameter;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.GroupHeaderBand columnsGroupHeader;
        private DevExpress.XtraReports.Parameters.Parameter firmNameParameter;
        private DevExpress.XtraReports.Parameters.Parameter firmBranchNameParameter;
        /// <summary>
        /// Its value becomes the suffix of the XML file name, so it decides which firm's rows are
        /// loaded.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter firmCodeParameter;
        /// <summary>
        /// The data handler overwrites this text on every run; the designer text "Label" would show
        /// only if the handler never ran.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel criteriaLabel;
        private DevExpress.XtraReports.UI.GroupHeaderBand criteriaGroupHeader;
        private DevExpress.XtraReports.UI.XRTable groupTable;
        private DevExpress.XtraReports.UI.XRTableRow groupRow;
        private DevExpress.XtraReports.UI.XRTableCell tonCaptionCell;
        private DevExpress.XtraReports.UI.XRTableCell deliveryCodeCell;
        private DevExpress.XtraReports.UI.XRTableCell firmCaptionCell;
        private DevExpress.XtraReports.UI.XRTableCell warehouseNameCell;
        private DevExpress.XtraReports.UI.XRTableCell locationPriorityCaptionCell;
        private DevExpress.XtraReports.UI.XRTableCell productCodeWarehouseIdCell;
        private DevExpress.XtraReports.UI.XRLine headerLine;
        private DevExpress.XtraReports.UI.XRLabel secondCaptionLabel;
        private DevExpress.XtraReports.UI.XRLabel firmNumberCaptionLabel;
        private DevExpress.XtraReports.UI.XRLabel firmNumberLabel;
        private DevExpress.XtraReports.UI.XRLabel pageCaptionLabel;
        private DevExpress.XtraReports.UI.XRPictureBox logoPictureBox;
        private DevExpress.XtraReports.UI.XRLabel locationPriorityHeaderLabel;
        private DevExpress.XtraReports.UI.XRLabel orderPropertiesHeaderLabel;
        private DevExpress.XtraReports.UI.XRLabel orderNumberHeaderLabel;
        private DevExpress.XtraReports.UI.XRLabel orderFirmHeaderLabel;
        private DevExpress.XtraReports.UI.XRLabel salesPersonHeaderLabel;
        private DevExpress.XtraReports.UI.XRLabel shipmentDateHeaderLabel;
        private DevExpress.XtraReports.UI.XRLabel shipmentTimeHeaderLabel;
        private DevExpress.XtraReports.UI.XRLabel shipmentPassHeaderLabel;
        private DevExpress.XtraReports.UI.XRLabel deliveryDateHeaderLabel;
        private DevExpress.XtraReports.UI.XRLabel deliveryTimeHeaderLabel;
        private DevExpress.XtraReports.UI.XRLabel deliveryPassHeaderLabel;
        private DevExpress.XtraReports.UI.XRLabel bannerHeaderLabel;
        private DevExpress.XtraReports.UI.XRLabel shipmentHeaderLabel;
        private DevExpress.XtraReports.UI.XRLabel deliveryHeaderLabel;
        /// <summary>
        /// The style fields are matched to controls by their Name string, not by field name, and
        /// the numbers differ: controlStyle3 is named "cs7" and controlStyle5 is named "cs3".
        /// Renaming a style's Name cuts its link to every control whose StyleName uses it.
        /// </summary>
        private DevExpress.XtraReports.UI.XRControlStyle controlStyle1;
        private DevExpress.XtraReports.UI.XRControlStyle controlStyle2;
        private DevExpress.XtraReports.UI.XRControlStyle controlStyle3;
        private DevExpress.XtraReports.UI.XRControlStyle controlStyle4;
        private DevExpress.XtraReports.UI.XRControlStyle controlStyle5;
        private DevExpress.XtraReports.UI.XRControlStyle controlStyle6;
        private DevExpress.XtraReports.UI.XRControlStyle controlStyle7;
        private DevExpress.XtraReports.UI.XRControlStyle controlStyle8;
        /// <summary>
        /// The detail table names "ev" and "od" as its even and odd styles, so rows alternate
        /// between white and the shaded odd colour.
        /// </summary>
        private DevExpress.XtraReports.UI.XRControlStyle evenStyle;
        private DevExpress.XtraReports.UI.XRControlStyle oddStyle;
        private DevExpress.XtraReports.UI.XRLine groupLine;
        /// <summary>
        /// Its Level is left at the default, the same as deliveryGroupHeader, so it closes each
        /// delivery group with a thin line.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupFooterBand deliveryGroupFooter;
        private DevExpress.XtraReports.UI.XRLine groupFooterLine;
        /// <summary>
        /// Dispose disposes this container only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// Creating the report does no file or parameter work; that work waits for
        /// DataSourceDemanded, so the hidden parameters may still be unset at this point.
        /// </summary>
        public ShortageDeliveryReport()
        {
            // This has to run first, because the later steps set properties on controls that are
            // created here.
            InitializeComponent();
            // CurrentUser must be assigned before InitRunInfoVisibility and the data handler run,
            // because both read it.
            CurrentUser = AppUser.GetUserObj();
            // Data is loaded only when the report demands it. This lets callers set the hidden
            // parameters after construction and before the report is built.
            this.DataSourceDemanded += new EventHandler<EventArgs>(ShortageDeliveryReport_DataSourceDemanded);
            // This must come after CurrentUser is assigned, since it reads the ShowRunDate and
            // ShowRunTime flags from it.
            InitRunInfoVisibility();
        }

        /// <summary>
        /// Each caption is shown or hidden together with its value, so a label never appears
        /// without its value.
        /// </summary>
        private void InitRunInfoVisibility()
        {
            // init showrundate from user
            runDateInfo.Visible = runDateCaptionLabel.Visible = CurrentUser.ShowRunDate;
            // init showruntime from user
            runTimeCaptionLabel.Visible = runTimeInfo.Visible = CurrentUser.ShowRunTime;
        }

        /// <summary>
        /// Builds the data source for one report run. The steps run in this order: logo, criteria
        /// line, file load, grouping, then sorting and binding.
        /// </summary>
        private void ShortageDeliveryReport_DataSourceDemanded(Object sender, System.EventArgs e)
        {
            //show logo
            string logoUrl = ExtensionMethods.HelperMethods.ClientLogoUrl(CurrentUser.FirmNumber);
            // A blank URL leaves the picture box as the designer set it rather than clearing it.
            if (!String.IsNullOrWhiteSpace(logoUrl)) logoPictureBox.ImageUrl = logoUrl;
            Model.ShortageDeliveryEntity entity = new Model.ShortageDeliveryEntity();
            // The parameter must hold Base64 text. Empty or malformed text throws a
            // FormatException here, before any data is loaded.
            byte[] entityBytes = Convert.FromBase64String(Convert.ToString(notificationPageReportParameter.Value));
            // The decoded bytes go to this deserializer, and its result is cast on the next step.
            Object deserialized = Serialization.Server.Deserialize(entityBytes);
            // The deserialized object must be a ShortageDeliveryEntity. Any other type makes this
            // cast throw an InvalidCastException.
            entity = (Model.ShortageDeliveryEntity)deserialized;
            // The month name in "dd MMMM yyyy" comes from the current thread culture. For example,
            // the date 5 March prints as "05 March 2024" under an English culture.
            criteriaLabel.Text = "İZAHAT TARİHİ: " + Convert.ToDateTime(entity.TransactionDate).ToString("dd MMMM yyyy") + " | Açıklama: " + entity.TransactionTypeName + " | Filtre: " + entity.OperatorCriteria;
            // The table starts with no columns, so every column comes from the XML file that is
            // read next.
            DataTable table = new DataTable();
            // The file name ends in the FirmCode parameter, so each firm reads its own file. An
            // example result is "<base>ReportData\\shortagedelivery_42.xml".
            string path = string.Format(@"{0}ReportData\\shortagedelivery_{1}.xml", AppDomain.CurrentDomain.BaseDirectory, Convert.ToString(firmCodeParameter.Value));
            // When the file is missing, the table stays empty with no columns. The report then
            // prints its headers but no detail rows.
            if (File.Exists(path))
            {
                // A DataTable with no columns does not infer a schema from plain XML. The file
                // therefore has to carry its own schema, or ReadXml throws an
                // InvalidOperationException.
                var readMode = table.ReadXml(path);
            }
            // Group fields also sort the rows, ascending. So the order from SortDataTable only
            // decides the order among rows that share all three group values.
            DevExpress.XtraReports.UI.GroupField deliveryDateField = new DevExpress.XtraReports.UI.GroupField("DeliveryDate", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending);
            DevExpress.XtraReports.UI.GroupField manufacturerFirmNameField = new DevExpress.XtraReports.UI.GroupField("ManufacturerFirmName", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending);
            // The column type comes from the file's schema. If LocationPriority is read as text,
            // priorities 2 and 10 sort as "10" before "2".
            DevExpress.XtraReports.UI.GroupField locationPriorityField = new DevExpress.XtraReports.UI.GroupField("LocationPriority", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending);
            // The order of these Add calls sets the grouping order: delivery date first, then
            // manufacturer, then location priority.
            this.deliveryGroupHeader.GroupFields.Add(deliveryDateField);
            this.deliveryGroupHeader.GroupFields.Add(manufacturerFirmNameField);
            this.deliveryGroupHeader.GroupFields.Add(locationPriorityField);
            // SortDataTable returns the table to use, which replaces the one read from the file.
            // It needs entity.OrderBy, so it must run after deserialization.
            table = new BLL.bllShortageDelivery(CurrentUser).SortDataTable(table, entity.OrderBy);
            // Binding to DefaultView means the sort SortDataTable applied to the view is honoured.
            DataSource = table.DefaultView;
        }

        /// <summary>
        /// This is the usual dispose pattern. Managed components are released only when disposing
        /// is true, which means it was called from Dispose() and not from a finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base report is disposed in both cases, whatever the value of disposing.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout built in code. The band Level values put the criteria header (level 2) above the
        /// column header (level 1), and both sit above the delivery group header. The column header
        /// and the delivery group header repeat on every page.
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.detailTable = new DevExpress.XtraReports.UI.XRTable();
            this.detailRow = new DevExpress.XtraReports.UI.XRTableRow();
            this.productFullNameCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.productCodeCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.manufacturerFirmNameCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.toFirmNameCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.locationPriorityCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.valueKgCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.valuePcsCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.valueM2Cell = new DevExpress.XtraReports.UI.XRTableCell();
            this.valueStockCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.valueTonCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.valueM3Cell = new DevExpress.XtraReports.UI.XRTableCell();
            this.ownerFirmNameCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.logoPictureBox = new DevExpress.XtraReports.UI.XRPictureBox();
            this.firmNumberLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.firmNumberParameter = new DevExpress.XtraReports.Parameters.Parameter();
            this.secondCaptionLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.firmNumberCaptionLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.headerLine = new DevExpress.XtraReports.UI.XRLine();
            this.firmNameLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.firmNameParameter = new DevExpress.XtraReports.Parameters.Parameter();
            this.firmBranchNameLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.firmBranchNameParameter = new DevExpress.XtraReports.Parameters.Parameter();
            this.titleLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.titleParameter = new DevExpress.XtraReports.Parameters.Parameter();
            this.runTimeInfo = new DevExpress.XtraReports.UI.XRPageInfo();
            this.pageInfoCaptionLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.pageNumberInfo = new DevExpress.XtraReports.UI.XRPageInfo();
            this.runDateCaptionLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.runDateInfo = new DevExpress.XtraReports.UI.XRPageInfo();
            this.runTimeCaptionLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.sectionTitleLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.pageCaptionLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.deliveryGroupHeader = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.groupLine = new DevExpress.XtraReports.UI.XRLine();
            this.groupTable = new DevExpress.XtraReports.UI.XRTable();
            this.groupRow = new DevExpress.XtraReports.UI.XRTableRow();
            this.tonCaptionCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.deliveryCodeCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.firmCaptionCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.warehouseNameCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.locationPriorityCaptionCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.productCodeWarehouseIdCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.notificationPageReportParameter = new DevExpress.XtraReports.Parameters.Parameter();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.columnsGroupHeader = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.locationPriorityHeaderLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.orderPropertiesHeaderLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.orderNumberHeaderLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.orderFirmHeaderLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.salesPersonHeaderLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.shipmentDateHeaderLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.shipmentTimeHeaderLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.shipmentPassHeaderLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.deliveryDateHeaderLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.deliveryTimeHeaderLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.deliveryPassHeaderLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.bannerHeaderLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.shipmentHeaderLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.deliveryHeaderLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.firmCodeParameter = new DevExpress.XtraReports.Parameters.Parameter();
            this.criteriaLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.criteriaGroupHeader = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.controlStyle1 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.controlStyle2 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.controlStyle3 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.controlStyle4 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.controlStyle5 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.controlStyle6 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.controlStyle7 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.controlStyle8 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.evenStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.oddStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.deliveryGroupFooter = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.groupFooterLine = new DevExpress.XtraReports.UI.XRLine();
            ((System.ComponentModel.ISupportInitialize)(this.detailTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.detailTable});
            this.Detail.HeightF = 20F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // detailTable
            // 
            this.detailTable.BorderColor = System.Drawing.Color.Transparent;
            this.detailTable.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            this.detailTable.EvenStyleName = "ev";
            this.detailTable.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.detailTable.LocationFloat = new DevExpress.Utils.PointFloat(10.00004F, 0F);
            this.detailTable.Name = "detailTable";
            this.detailTable.OddStyleName = "od";
            this.detailTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.detailRow});
            this.detailTable.SizeF = new System.Drawing.SizeF(787F, 20F);
            this.detailTable.StylePriority.UseBorderColor = false;
            this.detailTable.StylePriority.UseBorderDashStyle = false;
            this.detailTable.StylePriority.UseFont = false;
            this.detailTable.StylePriority.UseTextAlignment = false;
            this.detailTable.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // detailRow
            // 
            this.detailRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.productFullNameCell,
            this.productCodeCell,
            this.manufacturerFirmNameCell,
            this.toFirmNameCell,
            this.locationPriorityCell,
            this.valueKgCell,
            this.valuePcsCell,
            this.valueM2Cell,
            this.valueStockCell,
            this.valueTonCell,
            this.valueM3Cell,
            this.ownerFirmNameCell});
            this.detailRow.Name = "detailRow";
            this.detailRow.Weight = 1D;
            // 
            // productFullNameCell
            // 
            this.productFullNameCell.BorderColor = System.Drawing.Color.Black;
            this.productFullNameCell.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            this.productFullNameCell.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.productFullNameCell.CanGrow = false;
            this.productFullNameCell.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ProductFullName", "")});
            this.productFullNameCell.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.productFullNameCell.Name = "productFullNameCell";
            this.productFullNameCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.productFullNameCell.StylePriority.UseBorderColor = false;
            this.productFullNameCell.StylePriority.UseBorderDashStyle = false;
            this.productFullNameCell.StylePriority.UseBorders = false;
            this.productFullNameCell.StylePriority.UseFont = false;
            this.productFullNameCell.StylePriority.UsePadding = false;
            this.productFullNameCell.StylePriority.UseTextAlignment = false;
            this.productFullNameCell.Text = "ProductFullName";
            this.productFullNameCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.productFullNameCell.Weight = 0.59331095119537367D;
            this.productFullNameCell.WordWrap = false;
            // 
            // productCodeCell
            // 
            this.productCodeCell.BorderColor = System.Drawing.Color.Black;
            this.productCodeCell.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            this.productCodeCell.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.productCodeCell.CanGrow = false;
            this.productCodeCell.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ProductCode", "")});
            this.productCodeCell.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.productCodeCell.Name = "productCodeCell";
            this.productCodeCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.productCodeCell.StylePriority.UseBorderColor = false;
            this.productCodeCell.StylePriority.UseBorderDashStyle = false;
            this.productCodeCell.StylePriority.UseBorders = false;
            this.productCodeCell.StylePriority.UseFont = false;
            this.productCodeCell.StylePriority.UsePadding = false;
            this.productCodeCell.StylePriority.UseTextAlignment = false;
            this.productCodeCell.Text = "ProductCode";
            this.productCodeCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.productCodeCell.Weight = 0.97369486892188506D;
            this.productCodeCell.WordWrap = false;
            // 
            // manufacturerFirmNameCell
            // 
            this.manufacturerFirmNameCell.BorderColor = System.Drawing.Color.Black;
            this.manufacturerFirmNameCell.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            this.manufacturerFirmNameCell.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.manufacturerFirmNameCell.CanGrow = false;
            this.manufacturerFirmNameCell.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ManufacturerFirmName", "")});
            this.manufacturerFirmNameCell.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.manufacturerFirmNameCell.Name = "manufacturerFirmNameCell";
            this.manufacturerFirmNameCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.manufacturerFirmNameCell.StylePriority.UseBorderColor = false;
            this.manufacturerFirmNameCell.StylePriority.UseBorderDashStyle = false;
            this.manufacturerFirmNameCell.StylePriority.UseBorders = false;
            this.manufacturerFirmNameCell.StylePriority.UseFont = false;
            this.manufacturerFirmNameCell.StylePriority.UsePadding = false;
            this.manufacturerFirmNameCell.StylePriority.UseTextAlignment = false;
            this.manufacturerFirmNameCell.Text = "ManufacturerFirmName";
            this.manufacturerFirmNameCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.manufacturerFirmNameCell.Weight = 0.69104546788283659D;
            this.manufacturerFirmNameCell.WordWrap = false;
            // 
            // toFirmNameCell
            // 
            this.toFirmNameCell.BorderColor = System.Drawing.Color.Black;
            this.toFirmNameCell.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            this.toFirmNameCell.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.toFirmNameCell.CanGrow = false;
            this.toFirmNameCell.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ToFirmName", "")});
            this.toFirmNameCell.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.toFirmNameCell.Name = "toFirmNameCell";
            this.toFirmNameCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.toFirmNameCell.StylePriority.UseBorderColor = false;
            this.toFirmNameCell.StylePriority.UseBorderDashStyle = false;
            this.toFirmNameCell.StylePriority.UseBorders = false;
            this.toFirmNameCell.StylePriority.UseFont = false;
            this.toFirmNameCell.StylePriority.UsePadding = false;
            this.toFirmNameCell.StylePriority.UseTextAlignment = false;
            this.toFirmNameCell.Text = "ToFirmName";
            this.toFirmNameCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.toFirmNameCell.Weight = 1.3574833152783664D;
            this.toFirmNameCell.WordWrap = false;
            // 
            // locationPriorityCell
            // 
            this.locationPriorityCell.BorderColor = System.Drawing.Color.Black;
            this.locationPriorityCell.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            this.locationPriorityCell.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.locationPriorityCell.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "LocationPriority", "{0:###,##0}")});
            this.locationPriorityCell.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.locationPriorityCell.Name = "locationPriorityCell";
            this.locationPriorityCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.locationPriorityCell.StylePriority.UseBorderColor = false;
            this.locationPriorityCell.StylePriority.UseBorderDashStyle = false;
            this.locationPriorityCell.StylePriority.UseBorders = false;
            this.locationPriorityCell.StylePriority.UseFont = false;
            this.locationPriorityCell.StylePriority.UsePadding = false;
            this.locationPriorityCell.StylePriority.UseTextAlignment = false;
            this.locationPriorityCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.locationPriorityCell.Weight = 0.67865938222606508D;
            // 
            // valueKgCell
            // 
            this.valueKgCell.BorderColor = System.Drawing.Color.Black;
            this.valueKgCell.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            this.valueKgCell.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.valueKgCell.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ValueKg", "{0:###,##0}")});
            this.valueKgCell.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.valueKgCell.Name = "valueKgCell";
            this.valueKgCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.valueKgCell.StylePriority.UseBorderColor = false;
            this.valueKgCell.StylePriority.UseBorderDashStyle = false;
            this.valueKgCell.StylePriority.UseBorders = false;
            this.valueKgCell.StylePriority.UseFont = false;
            this.valueKgCell.StylePriority.UsePadding = false;
            this.valueKgCell.StylePriority.UseTextAlignment = false;
            this.valueKgCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.valueKgCell.Weight = 0.59001335047044941D;
            // 
            // valuePcsCell
            // 
            this.valuePcsCell.BorderColor = System.Drawing.Color.Black;
            this.valuePcsCell.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            this.valuePcsCell.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.valuePcsCell.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ValuePcs", "{0:###,##0}")});
            this.valuePcsCell.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.valuePcsCell.Name = "valuePcsCell";
            this.valuePcsCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.valuePcsCell.StylePriority.UseBorderColor = false;
            this.valuePcsCell.StylePriority.UseBorderDashStyle = false;
            this.valuePcsCell.StylePriority.UseBorders = false;
            this.valuePcsCell.StylePriority.UseFont = false;
            this.valuePcsCell.StylePriority.UsePadding = false;
            this.valuePcsCell.StylePriority.UseTextAlignment = false;
            this.valuePcsCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.valuePcsCell.Weight = 0.61339862002274023D;
            // 
            // valueM2Cell
            // 
            this.valueM2Cell.BorderColor = System.Drawing.Color.Black;
            this.valueM2Cell.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            this.valueM2Cell.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.valueM2Cell.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ValueM2", "{0:###,##0.000}")});
            this.valueM2Cell.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.valueM2Cell.Name = "valueM2Cell";
            this.valueM2Cell.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.valueM2Cell.StylePriority.UseBorderColor = false;
            this.valueM2Cell.StylePriority.UseBorderDashStyle = false;
            this.valueM2Cell.StylePriority.UseBorders = false;
            this.valueM2Cell.StylePriority.UseFont = false;
            this.valueM2Cell.StylePriority.UsePadding = false;
            this.valueM2Cell.StylePriority.UseTextAlignment = false;
            this.valueM2Cell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.valueM2Cell.Weight = 0.44258426479672226D;
            // 
            // valueStockCell
            // 
            this.valueStockCell.BorderColor = System.Drawing.Color.Black;
            this.valueStockCell.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            this.valueStockCell.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.valueStockCell.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ValueStock", "{0:###,##0.00}")});
            this.valueStockCell.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.valueStockCell.Name = "valueStockCell";
            this.valueStockCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.valueStockCell.StylePriority.UseBorderColor = false;
            this.valueStockCell.StylePriority.UseBorderDashStyle = false;
            this.valueStockCell.StylePriority.UseBorders = false;
            this.valueStockCell.StylePriority.UseFont = false;
            this.valueStockCell.StylePriority.UsePadding = false;
            this.valueStockCell.StylePriority.UseTextAlignment = false;
            this.valueStockCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.valueStockCell.Weight = 0.61945684121577338D;
            // 
            // valueTonCell
            // 
            this.valueTonCell.BorderColor = System.Drawing.Color.Black;
            this.valueTonCell.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            this.valueTonCell.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.valueTonCell.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ValueTon", "{0:###,##0.00}")});
            this.valueTonCell.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.valueTonCell.Name = "valueTonCell";
            this.valueTonCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.valueTonCell.StylePriority.UseBorderColor = false;
            this.valueTonCell.StylePriority.UseBorderDashStyle = false;
            this.valueTonCell.StylePriority.UseBorders = false;
            this.valueTonCell.StylePriority.UseFont = false;
            this.valueTonCell.StylePriority.UsePadding = false;
            this.valueTonCell.StylePriority.UseTextAlignment = false;
            this.valueTonCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.valueTonCell.Weight = 0.51945627682361951D;
            // 
            // valueM3Cell
            // 
            this.valueM3Cell.BorderColor = System.Drawing.Color.Black;
            this.valueM3Cell.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            this.valueM3Cell.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.valueM3Cell.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ValueM3", "{0:###,##0.000}")});
            this.valueM3Cell.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.valueM3Cell.Name = "valueM3Cell";
            this.valueM3Cell.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.valueM3Cell.StylePriority.UseBorderColor = false;
            this.valueM3Cell.StylePriority.UseBorderDashStyle = false;
            this.valueM3Cell.StylePriority.UseBorders = false;
            this.valueM3Cell.StylePriority.UseFont = false;
            this.valueM3Cell.StylePriority.UsePadding = false;
            this.valueM3Cell.StylePriority.UseTextAlignment = false;
            this.valueM3Cell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.valueM3Cell.Weight = 0.54070520254865275D;
            // 
            // ownerFirmNameCell
            // 
            this.ownerFirmNameCell.BorderColor = System.Drawing.Color.Black;
            this.ownerFirmNameCell.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            this.ownerFirmNameCell.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Right;
            this.ownerFirmNameCell.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "OwnerFirmName", "")});
            this.ownerFirmNameCell.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.ownerFirmNameCell.Name = "ownerFirmNameCell";
            this.ownerFirmNameCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.ownerFirmNameCell.StylePriority.UseBorderColor = false;
            this.ownerFirmNameCell.StylePriority.UseBorderDashStyle = false;
            this.ownerFirmNameCell.StylePriority.UseBorders = false;
            this.ownerFirmNameCell.StylePriority.UseFont = false;
            this.ownerFirmNameCell.StylePriority.UsePadding = false;
            this.ownerFirmNameCell.StylePriority.UseTextAlignment = false;
            this.ownerFirmNameCell.Text = "OwnerFirmName";
            this.ownerFirmNameCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.ownerFirmNameCell.Weight = 0.62820810548320565D;
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 16F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 15F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.logoPictureBox,
            this.firmNumberLabel,
            this.secondCaptionLabel,
            this.firmNumberCaptionLabel,
            this.headerLine,
            this.firmNameLabel,
            this.firmBranchNameLabel,
            this.titleLabel,
            this.runTimeInfo,
            this.pageInfoCaptionLabel,
            this.pageNumberInfo,
            this.runDateCaptionLabel,
            this.runDateInfo,
            this.runTimeCaptionLabel,
            this.sectionTitleLabel,
            this.pageCaptionLabel});
            this.PageHeader.HeightF = 101.18F;
            this.PageHeader.Name = "PageHeader";
            // 
            // logoPictureBox
            // 
            this.logoPictureBox.LocationFloat = new DevExpress.Utils.PointFloat(685.4659F, 23.50003F);
            this.logoPictureBox.Name = "logoPictureBox";
            this.logoPictureBox.SizeF = new System.Drawing.SizeF(107.8674F, 57F);
            this.logoPictureBox.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // firmNumberLabel
            // 
            this.firmNumberLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.firmNumberParameter, "Text", "")});
            this.firmNumberLabel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.firmNumberLabel.LocationFloat = new DevExpress.Utils.PointFloat(112.6438F, 80.50003F);
            this.firmNumberLabel.Name = "firmNumberLabel";
            this.firmNumberLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.firmNumberLabel.SizeF = new System.Drawing.SizeF(126.04F, 20.68F);
            this.firmNumberLabel.StyleName = "cs1";
            this.firmNumberLabel.StylePriority.UseFont = false;
            this.firmNumberLabel.StylePriority.UseTextAlignment = false;
            this.firmNumberLabel.Text = "FirmNumber";
            this.firmNumberLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // firmNumberParameter
            // 
            this.firmNumberParameter.Name = "FirmNumber";
            this.firmNumberParameter.Visible = false;
            // 
            // secondCaptionLabel
            // 
            this.secondCaptionLabel.BackColor = System.Drawing.Color.Transparent;
            this.secondCaptionLabel.BorderColor = System.Drawing.Color.Transparent;
            this.secondCaptionLabel.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.secondCaptionLabel.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.secondCaptionLabel.LocationFloat = new DevExpress.Utils.PointFloat(585.0886F, 2.666664F);
            this.secondCaptionLabel.Name = "secondCaptionLabel";
            this.secondCaptionLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.secondCaptionLabel.SizeF = new System.Drawing.SizeF(48F, 17F);
            this.secondCaptionLabel.StyleName = "cs2";
            this.secondCaptionLabel.StylePriority.UseBorderColor = false;
            this.secondCaptionLabel.StylePriority.UseBorders = false;
            this.secondCaptionLabel.StylePriority.UseFont = false;
            this.secondCaptionLabel.StylePriority.UseTextAlignment = false;
            this.secondCaptionLabel.Text = "Saniye:";
            this.secondCaptionLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // firmNumberCaptionLabel
            // 
            this.firmNumberCaptionLabel.BackColor = System.Drawing.Color.Transparent;
            this.firmNumberCaptionLabel.BorderColor = System.Drawing.Color.Transparent;
            this.firmNumberCaptionLabel.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.firmNumberCaptionLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.firmNumberCaptionLabel.LocationFloat = new DevExpress.Utils.PointFloat(10.00006F, 80.50003F);
            this.firmNumberCaptionLabel.Name = "firmNumberCaptionLabel";
            this.firmNumberCaptionLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.firmNumberCaptionLabel.SizeF = new System.Drawing.SizeF(92.6438F, 20.59716F);
            this.firmNumberCaptionLabel.StyleName = "cs2";
            this.firmNumberCaptionLabel.StylePriority.UseBorderColor = false;
            this.firmNumberCaptionLabel.StylePriority.UseBorders = false;
            this.firmNumberCaptionLabel.StylePriority.UseFont = false;
            this.firmNumberCaptionLabel.StylePriority.UseTextAlignment = false;
            this.firmNumberCaptionLabel.Text = "Firma Numarası:";
            this.firmNumberCaptionLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // headerLine
            // 
            this.headerLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(132)))), ((int)(((byte)(213)))));
            this.headerLine.BorderWidth = 2F;
            this.headerLine.LocationFloat = new DevExpress.Utils.PointFloat(10.00006F, 19.66666F);
            this.headerLine.Name = "headerLine";
            this.headerLine.SizeF = new System.Drawing.SizeF(787F, 2.000015F);
            this.headerLine.StylePriority.UseBackColor = false;
            this.headerLine.StylePriority.UseBorderWidth = false;
            // 
            // firmNameLabel
            // 
            this.firmNameLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.firmNameParameter, "Text", "")});
            this.firmNameLabel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.firmNameLabel.LocationFloat = new DevExpress.Utils.PointFloat(10.00006F, 61.66668F);
            this.firmNameLabel.Name = "firmNameLabel";
            this.firmNameLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.firmNameLabel.SizeF = new System.Drawing.SizeF(645.6982F, 17F);
            this.firmNameLabel.StyleName = "cs2";
            this.firmNameLabel.StylePriority.UseFont = false;
            this.firmNameLabel.StylePriority.UseTextAlignment = false;
            this.firmNameLabel.Text = "FirmName";
            this.firmNameLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // firmNameParameter
            // 
            this.firmNameParameter.Name = "FirmName";
            this.firmNameParameter.Visible = false;
            // 
            // firmBranchNameLabel
            // 
            this.firmBranchNameLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.firmBranchNameParameter, "Text", "")});
            this.firmBranchNameLabel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.firmBranchNameLabel.LocationFloat = new DevExpress.Utils.PointFloat(10.00006F, 44.66667F);
            this.firmBranchNameLabel.Name = "firmBranchNameLabel";
            this.firmBranchNameLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.firmBranchNameLabel.SizeF = new System.Drawing.SizeF(645.6982F, 17F);
            this.firmBranchNameLabel.StyleName = "cs2";
            this.firmBranchNameLabel.StylePriority.UseFont = false;
            this.firmBranchNameLabel.StylePriority.UseTextAlignment = false;
            this.firmBranchNameLabel.Text = "FirmBranchName";
            this.firmBranchNameLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.firmBranchNameLabel.WordWrap = false;
            // 
            // firmBranchNameParameter
            // 
            this.firmBranchNameParameter.Name = "FirmBranchName";
            this.firmBranchNameParameter.ValueInfo = "";
            this.firmBranchNameParameter.Visible = false;
            // 
            // titleLabel
            // 
            this.titleLabel.BorderColor = System.Drawing.Color.Black;
            this.titleLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.titleParameter, "Text", "")});
            this.titleLabel.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.titleLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(102)))), ((int)(((byte)(0)))));
            this.titleLabel.LocationFloat = new DevExpress.Utils.PointFloat(10.00006F, 21.66667F);
            this.titleLabel.Name = "titleLabel";
            this.titleLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.titleLabel.SizeF = new System.Drawing.SizeF(531.1255F, 23F);
            this.titleLabel.StyleName = "cs1";
            this.titleLabel.StylePriority.UseBorderColor = false;
            this.titleLabel.StylePriority.UseFont = false;
            this.titleLabel.StylePriority.UseTextAlignment = false;
            this.titleLabel.Text = "Title";
            this.titleLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // titleParameter
            // 
            this.titleParameter.Name = "Title";
            this.titleParameter.Visible = false;
            // 
            // runTimeInfo
            // 
            this.runTimeInfo.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.runTimeInfo.LocationFloat = new DevExpress.Utils.PointFloat(516.908F, 2.666664F);
            this.runTimeInfo.Name = "runTimeInfo";
            this.runTimeInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.runTimeInfo.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.runTimeInfo.SizeF = new System.Drawing.SizeF(54.55304F, 17F);
            this.runTimeInfo.StylePriority.UseFont = false;
            this.runTimeInfo.StylePriority.UseTextAlignment = false;
            this.runTimeInfo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.runTimeInfo.TextFormatString = "{0:H:mm:ss}";
            // 
            // pageInfoCaptionLabel
            // 
            this.pageInfoCaptionLabel.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.pageInfoCaptionLabel.LocationFloat = new DevExpress.Utils.PointFloat(704.7776F, 2.66666F);
            this.pageInfoCaptionLabel.Name = "pageInfoCaptionLabel";
            this.pageInfoCaptionLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.pageInfoCaptionLabel.SizeF = new System.Drawing.SizeF(50.00006F, 17F);
            this.pageInfoCaptionLabel.StylePriority.UseFont = false;
            this.pageInfoCaptionLabel.Text = "Saniye:";
            // 
            // pageNumberInfo
            // 
            this.pageNumberInfo.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.pageNumberInfo.LocationFloat = new DevExpress.Utils.PointFloat(754.7776F, 2.66666F);
            this.pageNumberInfo.Name = "pageNumberInfo";
            this.pageNumberInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.pageNumberInfo.SizeF = new System.Drawing.SizeF(42.22229F, 17F);
            this.pageNumberInfo.StylePriority.UseFont = false;
            // 
            // runDateCaptionLabel
            // 
            this.runDateCaptionLabel.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.runDateCaptionLabel.LocationFloat = new DevExpress.Utils.PointFloat(314.4335F, 2.666664F);
            this.runDateCaptionLabel.Name = "runDateCaptionLabel";
            this.runDateCaptionLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.runDateCaptionLabel.SizeF = new System.Drawing.SizeF(50F, 17F);
            this.runDateCaptionLabel.StylePriority.UseFont = false;
            this.runDateCaptionLabel.StylePriority.UseTextAlignment = false;
            this.runDateCaptionLabel.Text = "Saat:";
            this.runDateCaptionLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // runDateInfo
            // 
            this.runDateInfo.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.runDateInfo.LocationFloat = new DevExpress.Utils.PointFloat(365.4524F, 2.666664F);
            this.runDateInfo.Name = "runDateInfo";
            this.runDateInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.runDateInfo.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.runDateInfo.SizeF = new System.Drawing.SizeF(64.58334F, 17F);
            this.runDateInfo.StylePriority.UseFont = false;
            this.runDateInfo.TextFormatString = "{0:dd/MMM/yyyy}";
            // 
            // runTimeCaptionLabel
            // 
            this.runTimeCaptionLabel.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.runTimeCaptionLabel.LocationFloat = new DevExpress.Utils.PointFloat(466.2477F, 2.666664F);
            this.runTimeCaptionLabel.Name = "runTimeCaptionLabel";
            this.runTimeCaptionLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.runTimeCaptionLabel.SizeF = new System.Drawing.SizeF(50F, 17F);
            this.runTimeCaptionLabel.StylePriority.UseFont = false;
            this.runTimeCaptionLabel.StylePriority.UseTextAlignment = false;
            this.runTimeCaptionLabel.Text = "Banner:";
            this.runTimeCaptionLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // sectionTitleLabel
            // 
            this.sectionTitleLabel.BackColor = System.Drawing.Color.Transparent;
            this.sectionTitleLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.sectionTitleLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(132)))), ((int)(((byte)(213)))));
            this.sectionTitleLabel.LocationFloat = new DevExpress.Utils.PointFloat(10.00006F, 0F);
            this.sectionTitleLabel.Name = "sectionTitleLabel";
            this.sectionTitleLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.sectionTitleLabel.SizeF = new System.Drawing.SizeF(267.5839F, 19.66666F);
            this.sectionTitleLabel.StyleName = "cs1";
            this.sectionTitleLabel.StylePriority.UseFont = false;
            this.sectionTitleLabel.StylePriority.UsePadding = false;
            this.sectionTitleLabel.StylePriority.UseTextAlignment = false;
            this.sectionTitleLabel.Text = "MAMUL BİLGİLERİ";
            this.sectionTitleLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // pageCaptionLabel
            // 
            this.pageCaptionLabel.BackColor = System.Drawing.Color.Transparent;
            this.pageCaptionLabel.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.pageCaptionLabel.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.pageCaptionLabel.LocationFloat = new DevExpress.Utils.PointFloat(634.3187F, 2.666664F);
            this.pageCaptionLabel.Name = "pageCaptionLabel";
            this.pageCaptionLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.pageCaptionLabel.SizeF = new System.Drawing.SizeF(43.75F, 17F);
            this.pageCaptionLabel.StyleName = "cs1";
            this.pageCaptionLabel.StylePriority.UseBorders = false;
            this.pageCaptionLabel.StylePriority.UseFont = false;
            this.pageCaptionLabel.StylePriority.UseTextAlignment = false;
            this.pageCaptionLabel.Text = "Sayfa:";
            this.pageCaptionLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // deliveryGroupHeader
            // 
            this.deliveryGroupHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.groupLine,
            this.groupTable});
            this.deliveryGroupHeader.HeightF = 22F;
            this.deliveryGroupHeader.Name = "deliveryGroupHeader";
            this.deliveryGroupHeader.RepeatEveryPage = true;
            // 
            // groupLine
            // 
            this.groupLine.LocationFloat = new DevExpress.Utils.PointFloat(9.999878F, 20F);
            this.groupLine.Name = "groupLine";
            this.groupLine.SizeF = new System.Drawing.SizeF(787F, 2F);
            // 
            // groupTable
            // 
            this.groupTable.BackColor = System.Drawing.Color.White;
            this.groupTable.BorderColor = System.Drawing.Color.White;
            this.groupTable.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.groupTable.Font = new System.Drawing.Font("Tahoma", 9F);
            this.groupTable.LocationFloat = new DevExpress.Utils.PointFloat(10.00006F, 0F);
            this.groupTable.Name = "groupTable";
            this.groupTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.groupRow});
            this.groupTable.SizeF = new System.Drawing.SizeF(787F, 20F);
            this.groupTable.StylePriority.UseBackColor = false;
            this.groupTable.StylePriority.UseBorderColor = false;
            this.groupTable.StylePriority.UseBorders = false;
            this.groupTable.StylePriority.UseFont = false;
            this.groupTable.StylePriority.UseTextAlignment = false;
            this.groupTable.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // groupRow
            // 
            this.groupRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.tonCaptionCell,
            this.deliveryCodeCell,
            this.firmCaptionCell,
            this.warehouseNameCell,
            this.locationPriorityCaptionCell,
            this.productCodeWarehouseIdCell});
            this.groupRow.Name = "groupRow";
            this.groupRow.Weight = 1D;
            // 
            // tonCaptionCell
            // 
            this.tonCaptionCell.BackColor = System.Drawing.Color.Transparent;
            this.tonCaptionCell.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.tonCaptionCell.Font = new System.Drawing.Font("Tahoma", 8F);
            this.tonCaptionCell.Name = "tonCaptionCell";
            this.tonCaptionCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.tonCaptionCell.StyleName = "cs4";
            this.tonCaptionCell.StylePriority.UseBackColor = false;
            this.tonCaptionCell.StylePriority.UseBorders = false;
            this.tonCaptionCell.StylePriority.UseFont = false;
            this.tonCaptionCell.StylePriority.UsePadding = false;
            this.tonCaptionCell.Text = "TON";
            this.tonCaptionCell.Weight = 0.3125436150092822D;
            // 
            // deliveryCodeCell
            // 
            this.deliveryCodeCell.BackColor = System.Drawing.Color.Transparent;
            this.deliveryCodeCell.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DeliveryCode")});
            this.deliveryCodeCell.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.deliveryCodeCell.Name = "deliveryCodeCell";
            this.deliveryCodeCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.deliveryCodeCell.StyleName = "cs3";
            this.deliveryCodeCell.StylePriority.UseBackColor = false;
            this.deliveryCodeCell.StylePriority.UseFont = false;
            this.deliveryCodeCell.StylePriority.UsePadding = false;
            this.deliveryCodeCell.Weight = 0.6874563849907178D;
            // 
            // firmCaptionCell
            // 
            this.firmCaptionCell.BackColor = System.Drawing.Color.Transparent;
            this.firmCaptionCell.BorderColor = System.Drawing.Color.Transparent;
            this.firmCaptionCell.Font = new System.Drawing.Font("Tahoma", 8F);
            this.firmCaptionCell.Name = "firmCaptionCell";
            this.firmCaptionCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.firmCaptionCell.StyleName = "cs4";
            this.firmCaptionCell.StylePriority.UseBackColor = false;
            this.firmCaptionCell.StylePriority.UseBorderColor = false;
            this.firmCaptionCell.StylePriority.UseFont = false;
            this.firmCaptionCell.StylePriority.UsePadding = false;
            this.firmCaptionCell.Text = "FİRMA";
            this.firmCaptionCell.Weight = 0.3107503993658858D;
            // 
            // warehouseNameCell
            // 
            this.warehouseNameCell.BackColor = System.Drawing.Color.Transparent;
            this.warehouseNameCell.BorderColor = System.Drawing.Color.Transparent;
            this.warehouseNameCell.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "WarehouseName")});
            this.warehouseNameCell.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.warehouseNameCell.Name = "warehouseNameCell";
            this.warehouseNameCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.warehouseNameCell.StyleName = "cs3";
            this.warehouseNameCell.StylePriority.UseBackColor = false;
            this.warehouseNameCell.StylePriority.UseBorderColor = false;
            this.warehouseNameCell.StylePriority.UseFont = false;
            this.warehouseNameCell.StylePriority.UsePadding = false;
            this.warehouseNameCell.Weight = 0.6458213641749802D;
            // 
            // locationPriorityCaptionCell
            // 
            this.locationPriorityCaptionCell.BackColor = System.Drawing.Color.Transparent;
            this.locationPriorityCaptionCell.Font = new System.Drawing.Font("Tahoma", 8F);
            this.locationPriorityCaptionCell.Name = "locationPriorityCaptionCell";
            this.locationPriorityCaptionCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.locationPriorityCaptionCell.StyleName = "cs4";
            this.locationPriorityCaptionCell.StylePriority.UseBackColor = false;
            this.locationPriorityCaptionCell.StylePriority.UseFont = false;
            this.locationPriorityCaptionCell.StylePriority.UsePadding = false;
            this.locationPriorityCaptionCell.Text = "KONUM ÖNCELİK";
            this.locationPriorityCaptionCell.Weight = 0.32278643663582161D;
            // 
            // productCodeWarehouseIdCell
            // 
            this.productCodeWarehouseIdCell.BackColor = System.Drawing.Color.Transparent;
            this.productCodeWarehouseIdCell.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            this.productCodeWarehouseIdCell.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ProductCodeWarehouseId")});
            this.productCodeWarehouseIdCell.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.productCodeWarehouseIdCell.Name = "productCodeWarehouseIdCell";
            this.productCodeWarehouseIdCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.productCodeWarehouseIdCell.StyleName = "cs3";
            this.productCodeWarehouseIdCell.StylePriority.UseBackColor = false;
            this.productCodeWarehouseIdCell.StylePriority.UseBorders = false;
            this.productCodeWarehouseIdCell.StylePriority.UseFont = false;
            this.productCodeWarehouseIdCell.StylePriority.UsePadding = false;
            this.productCodeWarehouseIdCell.Weight = 0.7266897013857997D;
            // 
            // notificationPageReportParameter
            // 
            this.notificationPageReportParameter.Name = "NotificationPageReport";
            this.notificationPageReportParameter.Visible = false;
            // 
            // PageFooter
            // 
            this.PageFooter.HeightF = 7.529642F;
            this.PageFooter.Name = "PageFooter";
            // 
            // columnsGroupHeader
            // 
            this.columnsGroupHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.locationPriorityHeaderLabel,
            this.orderPropertiesHeaderLabel,
            this.orderNumberHeaderLabel,
            this.orderFirmHeaderLabel,
            this.salesPersonHeaderLabel,
            this.shipmentDateHeaderLabel,
            this.shipmentTimeHeaderLabel,
            this.shipmentPassHeaderLabel,
            this.deliveryDateHeaderLabel,
            this.deliveryTimeHeaderLabel,
            this.deliveryPassHeaderLabel,
            this.bannerHeaderLabel,
            this.shipmentHeaderLabel,
            this.deliveryHeaderLabel});
            this.columnsGroupHeader.HeightF = 50F;
            this.columnsGroupHeader.Level = 1;
            this.columnsGroupHeader.Name = "columnsGroupHeader";
            this.columnsGroupHeader.RepeatEveryPage = true;
            // 
            // locationPriorityHeaderLabel
            // 
            this.locationPriorityHeaderLabel.BackColor = System.Drawing.Color.CornflowerBlue;
            this.locationPriorityHeaderLabel.BorderColor = System.Drawing.Color.Black;
            this.locationPriorityHeaderLabel.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.locationPriorityHeaderLabel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.locationPriorityHeaderLabel.ForeColor = System.Drawing.Color.White;
            this.locationPriorityHeaderLabel.LocationFloat = new DevExpress.Utils.PointFloat(10.00006F, 0F);
            this.locationPriorityHeaderLabel.Name = "locationPriorityHeaderLabel";
            this.locationPriorityHeaderLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.locationPriorityHeaderLabel.SizeF = new System.Drawing.SizeF(59.2197F, 50F);
            this.locationPriorityHeaderLabel.StyleName = "cs5";
            this.locationPriorityHeaderLabel.StylePriority.UseBorderColor = false;
            this.locationPriorityHeaderLabel.StylePriority.UseBorders = false;
            this.locationPriorityHeaderLabel.StylePriority.UseFont = false;
            this.locationPriorityHeaderLabel.StylePriority.UseTextAlignment = false;
            this.locationPriorityHeaderLabel.Text = "KONUM ÖNCELİK";
            this.locationPriorityHeaderLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // orderPropertiesHeaderLabel
            // 
            this.orderPropertiesHeaderLabel.BackColor = System.Drawing.Color.CornflowerBlue;
            this.orderPropertiesHeaderLabel.BorderColor = System.Drawing.Color.Black;
            this.orderPropertiesHeaderLabel.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.orderPropertiesHeaderLabel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.orderPropertiesHeaderLabel.ForeColor = System.Drawing.Color.White;
            this.orderPropertiesHeaderLabel.LocationFloat = new DevExpress.Utils.PointFloat(69.21976F, 0F);
            this.orderPropertiesHeaderLabel.Name = "orderPropertiesHeaderLabel";
            this.orderPropertiesHeaderLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.orderPropertiesHeaderLabel.SizeF = new System.Drawing.SizeF(90.29905F, 50F);
            this.orderPropertiesHeaderLabel.StyleName = "cs5";
            this.orderPropertiesHeaderLabel.StylePriority.UseBorderColor = false;
            this.orderPropertiesHeaderLabel.StylePriority.UseBorders = false;
            this.orderPropertiesHeaderLabel.StylePriority.UseFont = false;
            this.orderPropertiesHeaderLabel.StylePriority.UseTextAlignment = false;
            this.orderPropertiesHeaderLabel.Text = "SİPARİŞ ÖZELLİKLERİ";
            this.orderPropertiesHeaderLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // orderNumberHeaderLabel
            // 
            this.orderNumberHeaderLabel.BackColor = System.Drawing.Color.CornflowerBlue;
            this.orderNumberHeaderLabel.BorderColor = System.Drawing.Color.Black;
            this.orderNumberHeaderLabel.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.orderNumberHeaderLabel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.orderNumberHeaderLabel.ForeColor = System.Drawing.Color.White;
            this.orderNumberHeaderLabel.LocationFloat = new DevExpress.Utils.PointFloat(159.5188F, 0F);
            this.orderNumberHeaderLabel.Name = "orderNumberHeaderLabel";
            this.orderNumberHeaderLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.orderNumberHeaderLabel.SizeF = new System.Drawing.SizeF(65.61795F, 50F);
            this.orderNumberHeaderLabel.StyleName = "cs5";
            this.orderNumberHeaderLabel.StylePriority.UseBorderColor = false;
            this.orderNumberHeaderLabel.StylePriority.UseBorders = false;
            this.orderNumberHeaderLabel.StylePriority.UseFont = false;
            this.orderNumberHeaderLabel.StylePriority.UseTextAlignment = false;
            this.orderNumberHeaderLabel.Text = "SİPARİŞ NO";
            this.orderNumberHeaderLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // orderFirmHeaderLabel
            // 
            this.orderFirmHeaderLabel.BackColor = System.Drawing.Color.CornflowerBlue;
            this.orderFirmHeaderLabel.BorderColor = System.Drawing.Color.Black;
            this.orderFirmHeaderLabel.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.orderFirmHeaderLabel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.orderFirmHeaderLabel.ForeColor = System.Drawing.Color.White;
            this.orderFirmHeaderLabel.LocationFloat = new DevExpress.Utils.PointFloat(225.1368F, 0F);
            this.orderFirmHeaderLabel.Name = "orderFirmHeaderLabel";
            this.orderFirmHeaderLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.orderFirmHeaderLabel.SizeF = new System.Drawing.SizeF(129.0585F, 50F);
            this.orderFirmHeaderLabel.StyleName = "cs5";
            this.orderFirmHeaderLabel.StylePriority.UseBorderColor = false;
            this.orderFirmHeaderLabel.StylePriority.UseBorders = false;
            this.orderFirmHeaderLabel.StylePriority.UseFont = false;
            this.orderFirmHeaderLabel.StylePriority.UseTextAlignment = false;
            this.orderFirmHeaderLabel.Text = "SİPARİŞ FİRMA";
            this.orderFirmHeaderLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // salesPersonHeaderLabel
            // 
            this.salesPersonHeaderLabel.BackColor = System.Drawing.Color.CornflowerBlue;
            this.salesPersonHeaderLabel.BorderColor = System.Drawing.Color.Black;
            this.salesPersonHeaderLabel.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.salesPersonHeaderLabel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.salesPersonHeaderLabel.ForeColor = System.Drawing.Color.White;
            this.salesPersonHeaderLabel.LocationFloat = new DevExpress.Utils.PointFloat(354.1953F, 0F);
            this.salesPersonHeaderLabel.Name = "salesPersonHeaderLabel";
            this.salesPersonHeaderLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.salesPersonHeaderLabel.SizeF = new System.Drawing.SizeF(64.52161F, 50F);
            this.salesPersonHeaderLabel.StyleName = "cs5";
            this.salesPersonHeaderLabel.StylePriority.UseBorderColor = false;
            this.salesPersonHeaderLabel.StylePriority.UseBorders = false;
            this.salesPersonHeaderLabel.StylePriority.UseFont = false;
            this.salesPersonHeaderLabel.StylePriority.UseTextAlignment = false;
            this.salesPersonHeaderLabel.Text = "SATIŞ ELEMANI";
            this.salesPersonHeaderLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // shipmentDateHeaderLabel
            // 
            this.shipmentDateHeaderLabel.BackColor = System.Drawing.Color.CornflowerBlue;
            this.shipmentDateHeaderLabel.BorderColor = System.Drawing.Color.Black;
            this.shipmentDateHeaderLabel.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom) 
            | DevExpress.XtraPrinting.BorderSide.Left)));
            this.shipmentDateHeaderLabel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.shipmentDateHeaderLabel.ForeColor = System.Drawing.Color.White;
            this.shipmentDateHeaderLabel.LocationFloat = new DevExpress.Utils.PointFloat(418.7169F, 25F);
            this.shipmentDateHeaderLabel.Name = "shipmentDateHeaderLabel";
            this.shipmentDateHeaderLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.shipmentDateHeaderLabel.SizeF = new System.Drawing.SizeF(56.09369F, 25F);
            this.shipmentDateHeaderLabel.StyleName = "cs5";
            this.shipmentDateHeaderLabel.StylePriority.UseBorderColor = false;
            this.shipmentDateHeaderLabel.StylePriority.UseBorders = false;
            this.shipmentDateHeaderLabel.StylePriority.UseFont = false;
            this.shipmentDateHeaderLabel.StylePriority.UseTextAlignment = false;
            this.shipmentDateHeaderLabel.Text = "TARİH";
            this.shipmentDateHeaderLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // shipmentTimeHeaderLabel
            // 
            this.shipmentTimeHeaderLabel.BackColor = System.Drawing.Color.CornflowerBlue;
            this.shipmentTimeHeaderLabel.BorderColor = System.Drawing.Color.Black;
            this.shipmentTimeHeaderLabel.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom) 
            | DevExpress.XtraPrinting.BorderSide.Left)));
            this.shipmentTimeHeaderLabel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.shipmentTimeHeaderLabel.ForeColor = System.Drawing.Color.White;
            this.shipmentTimeHeaderLabel.LocationFloat = new DevExpress.Utils.PointFloat(474.8106F, 25F);
            this.shipmentTimeHeaderLabel.Name = "shipmentTimeHeaderLabel";
            this.shipmentTimeHeaderLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.shipmentTimeHeaderLabel.SizeF = new System.Drawing.SizeF(60.43707F, 25F);
            this.shipmentTimeHeaderLabel.StyleName = "cs5";
            this.shipmentTimeHeaderLabel.StylePriority.UseBorderColor = false;
            this.shipmentTimeHeaderLabel.StylePriority.UseBorders = false;
            this.shipmentTimeHeaderLabel.StylePriority.UseFont = false;
            this.shipmentTimeHeaderLabel.StylePriority.UseTextAlignment = false;
            this.shipmentTimeHeaderLabel.Text = "ZAMAN";
            this.shipmentTimeHeaderLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // shipmentPassHeaderLabel
            // 
            this.shipmentPassHeaderLabel.BackColor = System.Drawing.Color.CornflowerBlue;
            this.shipmentPassHeaderLabel.BorderColor = System.Drawing.Color.Black;
            this.shipmentPassHeaderLabel.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom) 
            | DevExpress.XtraPrinting.BorderSide.Left)));
            this.shipmentPassHeaderLabel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.shipmentPassHeaderLabel.ForeColor = System.Drawing.Color.White;
            this.shipmentPassHeaderLabel.LocationFloat = new DevExpress.Utils.PointFloat(535.2477F, 25F);
            this.shipmentPassHeaderLabel.Name = "shipmentPassHeaderLabel";
            this.shipmentPassHeaderLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.shipmentPassHeaderLabel.SizeF = new System.Drawing.SizeF(42.05634F, 25F);
            this.shipmentPassHeaderLabel.StyleName = "cs5";
            this.shipmentPassHeaderLabel.StylePriority.UseBorderColor = false;
            this.shipmentPassHeaderLabel.StylePriority.UseBorders = false;
            this.shipmentPassHeaderLabel.StylePriority.UseFont = false;
            this.shipmentPassHeaderLabel.StylePriority.UseTextAlignment = false;
            this.shipmentPassHeaderLabel.Text = "GEÇİŞ";
            this.shipmentPassHeaderLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // deliveryDateHeaderLabel
            // 
            this.deliveryDateHeaderLabel.BackColor = System.Drawing.Color.CornflowerBlue;
            this.deliveryDateHeaderLabel.BorderColor = System.Drawing.Color.Black;
            this.deliveryDateHeaderLabel.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom) 
            | DevExpress.XtraPrinting.BorderSide.Left)));
            this.deliveryDateHeaderLabel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.deliveryDateHeaderLabel.ForeColor = System.Drawing.Color.White;
            this.deliveryDateHeaderLabel.LocationFloat = new DevExpress.Utils.PointFloat(577.304F, 25F);
            this.deliveryDateHeaderLabel.Name = "deliveryDateHeaderLabel";
            this.deliveryDateHeaderLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.deliveryDateHeaderLabel.SizeF = new System.Drawing.SizeF(57.01F, 25F);
            this.deliveryDateHeaderLabel.StyleName = "cs5";
            this.deliveryDateHeaderLabel.StylePriority.UseBorderColor = false;
            this.deliveryDateHeaderLabel.StylePriority.UseBorders = false;
            this.deliveryDateHeaderLabel.StylePriority.UseFont = false;
            this.deliveryDateHeaderLabel.StylePriority.UseTextAlignment = false;
            this.deliveryDateHeaderLabel.Text = "TARİH";
            this.deliveryDateHeaderLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // deliveryTimeHeaderLabel
            // 
            this.deliveryTimeHeaderLabel.BackColor = System.Drawing.Color.CornflowerBlue;
            this.deliveryTimeHeaderLabel.BorderColor = System.Drawing.Color.Black;
            this.deliveryTimeHeaderLabel.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom) 
            | DevExpress.XtraPrinting.BorderSide.Left)));
            this.deliveryTimeHeaderLabel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.deliveryTimeHeaderLabel.ForeColor = System.Drawing.Color.White;
            this.deliveryTimeHeaderLabel.LocationFloat = new DevExpress.Utils.PointFloat(634.3187F, 25F);
            this.deliveryTimeHeaderLabel.Name = "deliveryTimeHeaderLabel";
            this.deliveryTimeHeaderLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.deliveryTimeHeaderLabel.SizeF = new System.Drawing.SizeF(51.21F, 25F);
            this.deliveryTimeHeaderLabel.StyleName = "cs5";
            this.deliveryTimeHeaderLabel.StylePriority.UseBorderColor = false;
            this.deliveryTimeHeaderLabel.StylePriority.UseBorders = false;
            this.deliveryTimeHeaderLabel.StylePriority.UseFont = false;
            this.deliveryTimeHeaderLabel.StylePriority.UseTextAlignment = false;
            this.deliveryTimeHeaderLabel.Text = "ZAMAN";
            this.deliveryTimeHeaderLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // deliveryPassHeaderLabel
            // 
            this.deliveryPassHeaderLabel.BackColor = System.Drawing.Color.CornflowerBlue;
            this.deliveryPassHeaderLabel.BorderColor = System.Drawing.Color.Black;
            this.deliveryPassHeaderLabel.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom) 
            | DevExpress.XtraPrinting.BorderSide.Left)));
            this.deliveryPassHeaderLabel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.deliveryPassHeaderLabel.ForeColor = System.Drawing.Color.White;
            this.deliveryPassHeaderLabel.LocationFloat = new DevExpress.Utils.PointFloat(685.5286F, 25F);
            this.deliveryPassHeaderLabel.Name = "deliveryPassHeaderLabel";
            this.deliveryPassHeaderLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.deliveryPassHeaderLabel.SizeF = new System.Drawing.SizeF(49.36F, 25F);
            this.deliveryPassHeaderLabel.StyleName = "cs5";
            this.deliveryPassHeaderLabel.StylePriority.UseBorderColor = false;
            this.deliveryPassHeaderLabel.StylePriority.UseBorders = false;
            this.deliveryPassHeaderLabel.StylePriority.UseFont = false;
            this.deliveryPassHeaderLabel.StylePriority.UseTextAlignment = false;
            this.deliveryPassHeaderLabel.Text = "GEÇİŞ";
            this.deliveryPassHeaderLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // bannerHeaderLabel
            // 
            this.bannerHeaderLabel.BackColor = System.Drawing.Color.CornflowerBlue;
            this.bannerHeaderLabel.BorderColor = System.Drawing.Color.Black;
            this.bannerHeaderLabel.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.bannerHeaderLabel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.bannerHeaderLabel.ForeColor = System.Drawing.Color.White;
            this.bannerHeaderLabel.LocationFloat = new DevExpress.Utils.PointFloat(734.894F, 0F);
            this.bannerHeaderLabel.Name = "bannerHeaderLabel";
            this.bannerHeaderLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.bannerHeaderLabel.SizeF = new System.Drawing.SizeF(62.11F, 50F);
            this.bannerHeaderLabel.StyleName = "cs5";
            this.bannerHeaderLabel.StylePriority.UseBorderColor = false;
            this.bannerHeaderLabel.StylePriority.UseBorders = false;
            this.bannerHeaderLabel.StylePriority.UseFont = false;
            this.bannerHeaderLabel.StylePriority.UseTextAlignment = false;
            this.bannerHeaderLabel.Text = "BANNER";
            this.bannerHeaderLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // shipmentHeaderLabel
            // 
            this.shipmentHeaderLabel.BackColor = System.Drawing.Color.DarkOrange;
            this.shipmentHeaderLabel.BorderColor = System.Drawing.Color.Black;
            this.shipmentHeaderLabel.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.shipmentHeaderLabel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.shipmentHeaderLabel.ForeColor = System.Drawing.Color.Black;
            this.shipmentHeaderLabel.LocationFloat = new DevExpress.Utils.PointFloat(418.7169F, 0F);
            this.shipmentHeaderLabel.Name = "shipmentHeaderLabel";
            this.shipmentHeaderLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.shipmentHeaderLabel.SizeF = new System.Drawing.SizeF(158.5871F, 25F);
            this.shipmentHeaderLabel.StyleName = "cs6";
            this.shipmentHeaderLabel.StylePriority.UseBorderColor = false;
            this.shipmentHeaderLabel.StylePriority.UseBorders = false;
            this.shipmentHeaderLabel.StylePriority.UseFont = false;
            this.shipmentHeaderLabel.StylePriority.UseTextAlignment = false;
            this.shipmentHeaderLabel.Text = "SEVK";
            this.shipmentHeaderLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // deliveryHeaderLabel
            // 
            this.deliveryHeaderLabel.BackColor = System.Drawing.Color.DarkOrange;
            this.deliveryHeaderLabel.BorderColor = System.Drawing.Color.Black;
            this.deliveryHeaderLabel.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.deliveryHeaderLabel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.deliveryHeaderLabel.ForeColor = System.Drawing.Color.Black;
            this.deliveryHeaderLabel.LocationFloat = new DevExpress.Utils.PointFloat(577.304F, 0F);
            this.deliveryHeaderLabel.Name = "deliveryHeaderLabel";
            this.deliveryHeaderLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.deliveryHeaderLabel.SizeF = new System.Drawing.SizeF(157.59F, 25F);
            this.deliveryHeaderLabel.StyleName = "cs6";
            this.deliveryHeaderLabel.StylePriority.UseBorderColor = false;
            this.deliveryHeaderLabel.StylePriority.UseBorders = false;
            this.deliveryHeaderLabel.StylePriority.UseFont = false;
            this.deliveryHeaderLabel.StylePriority.UseTextAlignment = false;
            this.deliveryHeaderLabel.Text = "TESLİMAT";
            this.deliveryHeaderLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // firmCodeParameter
            // 
            this.firmCodeParameter.Name = "FirmCode";
            this.firmCodeParameter.Visible = false;
            // 
            // criteriaLabel
            // 
            this.criteriaLabel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.criteriaLabel.LocationFloat = new DevExpress.Utils.PointFloat(10.00006F, 0F);
            this.criteriaLabel.Name = "criteriaLabel";
            this.criteriaLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.criteriaLabel.SizeF = new System.Drawing.SizeF(785.4167F, 18.83333F);
            this.criteriaLabel.StylePriority.UseFont = false;
            this.criteriaLabel.StylePriority.UseTextAlignment = false;
            this.criteriaLabel.Text = "Label";
            this.criteriaLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // criteriaGroupHeader
            // 
            this.criteriaGroupHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.criteriaLabel});
            this.criteriaGroupHeader.HeightF = 18.83333F;
            this.criteriaGroupHeader.Level = 2;
            this.criteriaGroupHeader.Name = "criteriaGroupHeader";
            // 
            // controlStyle1
            // 
            this.controlStyle1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(162)))));
            this.controlStyle1.Name = "cs1";
            // 
            // controlStyle2
            // 
            this.controlStyle2.BackColor = System.Drawing.Color.White;
            this.controlStyle2.ForeColor = System.Drawing.Color.Black;
            this.controlStyle2.Name = "cs2";
            // 
            // controlStyle3
            // 
            this.controlStyle3.BackColor = System.Drawing.Color.White;
            this.controlStyle3.ForeColor = System.Drawing.Color.Black;
            this.controlStyle3.Name = "cs7";
            // 
            // controlStyle4
            // 
            this.controlStyle4.BackColor = System.Drawing.Color.White;
            this.controlStyle4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(73)))), ((int)(((byte)(125)))));
            this.controlStyle4.Name = "cs4";
            // 
            // controlStyle5
            // 
            this.controlStyle5.BackColor = System.Drawing.Color.White;
            this.controlStyle5.ForeColor = System.Drawing.Color.Black;
            this.controlStyle5.Name = "cs3";
            // 
            // controlStyle6
            // 
            this.controlStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(120)))), ((int)(((byte)(0)))));
            this.controlStyle6.ForeColor = System.Drawing.Color.Black;
            this.controlStyle6.Name = "cs8";
            // 
            // controlStyle7
            // 
            this.controlStyle7.BackColor = System.Drawing.Color.CornflowerBlue;
            this.controlStyle7.ForeColor = System.Drawing.Color.Black;
            this.controlStyle7.Name = "cs5";
            // 
            // controlStyle8
            // 
            this.controlStyle8.BackColor = System.Drawing.Color.Orange;
            this.controlStyle8.ForeColor = System.Drawing.Color.White;
            this.controlStyle8.Name = "cs6";
            // 
            // evenStyle
            // 
            this.evenStyle.BackColor = System.Drawing.Color.White;
            this.evenStyle.ForeColor = System.Drawing.Color.Black;
            this.evenStyle.Name = "ev";
            // 
            // oddStyle
            // 
            this.oddStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(227)))), ((int)(((byte)(216)))));
            this.oddStyle.ForeColor = System.Drawing.Color.Black;
            this.oddStyle.Name = "od";
            // 
            // deliveryGroupFooter
            // 
            this.deliveryGroupFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.groupFooterLine});
            this.deliveryGroupFooter.HeightF = 2F;
            this.deliveryGroupFooter.Name = "deliveryGroupFooter";
            // 
            // groupFooterLine
            // 
            this.groupFooterLine.LocationFloat = new DevExpress.Utils.PointFloat(10.00006F, 0F);
            this.groupFooterLine.Name = "groupFooterLine";
            this.groupFooterLine.SizeF = new System.Drawing.SizeF(787F, 2F);
            // 
            // ShortageDeliveryReport
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.PageHeader,
            this.deliveryGroupHeader,
            this.PageFooter,
            this.columnsGroupHeader,
            this.criteriaGroupHeader,
            this.deliveryGroupFooter});
            this.Margins = new System.Drawing.Printing.Margins(10, 10, 16, 15);
            this.PageHeight = 1169;
            this.PageWidth = 827;
            this.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            this.titleParameter,
            this.firmNumberParameter,
            this.notificationPageReportParameter,
            this.firmBranchNameParameter,
            this.firmNameParameter,
            this.firmCodeParameter});
            this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
            this.controlStyle1,
            this.controlStyle2,
            this.controlStyle3,
            this.controlStyle4,
            this.controlStyle5,
            this.controlStyle6,
            this.controlStyle7,
            this.controlStyle8,
            this.evenStyle,
            this.oddStyle});
            this.Version = "14.1";
            ((System.ComponentModel.ISupportInitialize)(this.detailTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
