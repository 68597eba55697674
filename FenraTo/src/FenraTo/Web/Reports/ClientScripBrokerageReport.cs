/*
 * A DevExpress report that sets up its layout and user-specific display in the constructor, then
 * loads its data only when the report engine raises DataSourceDemanded. The handler then reads
 * several report parameters, loads an XML file from the download folder into a DataTable and binds
 * it as the data source. It also fills the title and chooses the grouping of groupHeaderBand3 from
 * a sort parameter. Because parameter prompting is turned off, the caller must set these
 * parameters before data is demanded. The user object fetched in the constructor is shared state,
 * read both for run-date visibility and for the logo lookup.
 */
using System;
using System.ComponentModel;
using System.Data;
using DevExpress.XtraReports.UI;
using ExtensionMethods;
using AldeRia;
using BLL;
using Model;
namespace FenraTo.Web.Reports
{
  public partial class ClientScripBrokerageReport : SolvoRa.Report.ReportBase
  {
    private DevExpress.XtraReports.UI.DetailBand detailBand;
    private DevExpress.XtraReports.UI.TopMarginBand topMarginBand;
    private DevExpress.XtraReports.UI.BottomMarginBand bottomMarginBand;
    private DevExpress.XtraReports.UI.PageHeaderBand pageHeaderBand;
    private DevExpress.XtraReports.UI.XRLabel lblRunDate;
    private DevExpress.XtraReports.UI.XRPageInfo pageInfoRunDate;
    private DevExpress.XtraReports.UI.XRLabel lblRunTime;
    private DevExpress.XtraReports.UI.XRPageInfo pageInfoRunTime;
    private DevExpress.XtraReports.UI.XRLabel lblPageNumber;
    private DevExpress.XtraReports.UI.XRPageInfo pageInfoPageNumber;
    private DevExpress.XtraReports.UI.XRLabel xrLabel1;
    private DevExpress.XtraReports.UI.GroupHeaderBand groupHeaderBand1;
    private DevExpress.XtraReports.UI.GroupHeaderBand groupHeaderBand2;
    internal DevExpress.XtraReports.UI.XRLabel xrLabel2;
    internal DevExpress.XtraReports.UI.XRLabel xrLabel3;
    internal DevExpress.XtraReports.UI.XRLabel xrLabel4;
    internal DevExpress.XtraReports.UI.XRLabel xrLabel5;
    internal DevExpress.XtraReports.UI.XRLabel xrLabel6;
    internal DevExpress.XtraReports.UI.XRLabel xrLabel7;
    internal DevExpress.XtraReports.UI.XRLabel xrLabel8;
    internal DevExpress.XtraReports.UI.XRLabel xrLabel9;
    internal DevExpress.XtraReports.UI.XRLabel xrLabel10;
    internal DevExpress.XtraReports.UI.XRLabel xrLabel11;
    internal DevExpress.XtraReports.UI.XRLabel xrLabel12;
    internal DevExpress.XtraReports.UI.XRLabel xrLabel13;
    internal DevExpress.XtraReports.UI.XRLabel xrLabel14;
    internal DevExpress.XtraReports.UI.XRLabel xrLabel15;
    internal DevExpress.XtraReports.UI.XRLabel xrLabel16;
    internal DevExpress.XtraReports.UI.XRLabel xrLabel17;
    internal DevExpress.XtraReports.UI.XRLabel xrLabel18;
    internal DevExpress.XtraReports.UI.XRLabel xrLabel19;
    internal DevExpress.XtraReports.UI.XRLabel xrLabel20;
    internal DevExpress.XtraReports.UI.XRLabel xrLabel21;
    internal DevExpress.XtraReports.UI.XRLabel xrLabel22;
    internal DevExpress.XtraReports.UI.XRLabel xrLabel23;
    internal DevExpress.XtraReports.UI.XRLabel xrLabel24;
    internal DevExpress.XtraReports.UI.XRLabel xrLabel25;
    private DevExpress.XtraReports.UI.XRLabel xrLabel26;
    private DevExpress.XtraReports.UI.XRLabel xrLabel27;
    private DevExpress.XtraReports.UI.XRLabel xrLabel28;
    private DevExpress.XtraReports.UI.XRLabel xrLabel29;
    internal DevExpress.XtraReports.UI.XRLabel xrLabel30;
    internal DevExpress.XtraReports.UI.XRLabel xrLabel31;
    internal DevExpress.XtraReports.UI.XRLabel xrLabel32;
    internal DevExpress.XtraReports.UI.XRLabel xrLabel33;
    private DevExpress.XtraReports.UI.XRLine xrLine1;
    internal DevExpress.XtraReports.UI.XRLabel xrLabel34;
    private DevExpress.XtraReports.UI.XRLabel xrLabel35;
    private DevExpress.XtraReports.UI.XRLabel lblTitle;
    private DevExpress.XtraReports.UI.GroupHeaderBand groupHeaderBand3;
    private DevExpress.XtraReports.UI.GroupFooterBand groupFooterBand1;
    private DevExpress.XtraReports.UI.PageFooterBand pageFooterBand1;
    private DevExpress.XtraReports.UI.XRLabel xrLabel36;
    /// <summary>
    /// The handler reads some parameters by key through the Parameters collection and reads
    /// parameter19 directly through this field.
    /// </summary>
    private DevExpress.XtraReports.Parameters.Parameter parameter1;
    private DevExpress.XtraReports.Parameters.Parameter parameter2;
    private DevExpress.XtraReports.Parameters.Parameter parameter3;
    private DevExpress.XtraReports.Parameters.Parameter parameter4;
    private DevExpress.XtraReports.Parameters.Parameter parameter5;
    private DevExpress.XtraReports.Parameters.Parameter parameter6;
    private DevExpress.XtraReports.Parameters.Parameter parameter7;
    private DevExpress.XtraReports.Parameters.Parameter parameter8;
    private DevExpress.XtraReports.Parameters.Parameter parameter9;
    private DevExpress.XtraReports.Parameters.Parameter parameter10;
    private DevExpress.XtraReports.Parameters.Parameter parameter11;
    private DevExpress.XtraReports.Parameters.Parameter parameter12;
    private DevExpress.XtraReports.Parameters.Parameter parameter13;
    private DevExpress.XtraReports.Parameters.Parameter parameter14;
    private DevExpress.XtraReports.Parameters.Parameter parameter15;
    private DevExpress.XtraReports.Parameters.Parameter parameter16;
    private DevExpress.XtraReports.Parameters.Parameter parameter17;
    private DevExpress.XtraReports.UI.XRPictureBox picLogo;
    private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle1;
    private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle2;
    private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle3;
    private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle4;
    private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle5;
    private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle6;
    private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle7;
    private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle8;
    private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle9;
    private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle10;
    private DevExpress.XtraReports.UI.XRLine xrLine2;
    private DevExpress.XtraReports.Parameters.Parameter parameter18;
    private DevExpress.XtraReports.Parameters.Parameter parameter19;
    internal DevExpress.XtraReports.UI.XRLabel xrLabel37;
    private DevExpress.XtraReports.UI.XRLabel xrLabel38;
    /// <summary>
    /// The constructor replaces this with the current application user, and both
    /// SetRunDateTimeVisibility and the data handler read its flags and firm number.
    /// </summary>
    private Model.modUser currentUser = new Model.modUser();
    /// <summary>
    /// Dispose releases this container only when it is non-null.
    /// </summary>
    private System.ComponentModel.IContainer components = null;
    /// <summary>
    /// The order matters here. The user must be fetched before SetRunDateTimeVisibility reads its
    /// ShowRunDate and ShowRunTime flags. RequestParameters is false, so DevExpress shows no
    /// parameter prompt, and values must come from the caller.
    /// </summary>
    public ClientScripBrokerageReport() {
      InitializeComponent();
      currentUser = AppUser.GetUserObj();
      base.RequestParameters = false;
      SetRunDateTimeVisibility();
      // Subscribing here defers data loading until the engine asks for it, by which time the
      // caller has set the parameters.
      base.DataSourceDemanded += new System.EventHandler<System.EventArgs>(Report_DataSourceDemanded);
    }
    private void SetRunDateTimeVisibility() {
      // The chained assignment gives each label and its page-info control the same visibility. The
      // date and the time are controlled separately.
      lblRunDate.Visible = pageInfoRunDate.Visible = currentUser.ShowRunDate;
      lblRunTime.Visible = pageInfoRunTime.Visible = currentUser.ShowRunTime;
    }
    /// <summary>
    /// This runs on each data demand and sets the logo, data source, title and grouping in that
    /// order.
    /// </summary>
    private void Report_DataSourceDemanded(object sender, System.EventArgs e) {
      string logoUrl;
      System.Data.DataTable table;
      string title;
      string sortBy;
      logoUrl = HelperMethods.ClientLogoUrl(currentUser.FirmNumber);
      // A blank URL leaves picLogo with whatever image the layout already had.
      if (!string.IsNullOrWhiteSpace(logoUrl)) picLogo.ImageUrl = logoUrl;
      table = new System.Data.DataTable();
      // The path is the download folder concatenated with the file-name parameter. If that
      // parameter's value is null, the ?. makes the concatenated suffix empty, so only the folder
      // path is passed to ReadXml.
      table.ReadXml(bllBase.getDownloadPath("", false) + base.Parameters[StringTable.Get(376244)].Value?.ToString());
      // The table name is assigned after reading, so it is the name the bound report sees.
      table.TableName = StringTable.Get(161683);
      base.DataSource = table;
      // Unlike the file parameter, these two calls use plain .Value.ToString(), so a null title or
      // sort value throws here.
      title = base.Parameters[StringTable.Get(368918)].Value.ToString();
      sortBy = base.Parameters[StringTable.Get(624797)].Value.ToString();
      // This sets the default title, which is a fixed prefix plus the trimmed title parameter.
      lblTitle.Text = StringTable.Get(624816) + title.Trim();
      // Convert.ToString turns a null parameter19 into an empty string, so an unset value simply
      // fails the comparison instead of throwing.
      if (System.Convert.ToString(parameter19.Value) == StringTable.Get(624925)) {
        xrLabel38.Visible = true;
        xrLabel37.Visible = true;
        // This overwrites the title set just above with a different prefix, and only in this case
        // are xrLabel37 and xrLabel38 shown.
        lblTitle.Text = StringTable.Get(624960) + title.Trim();
      }
      // Each branch appends two ascending group fields, a branch-specific one followed by the same
      // second field in both cases. A sortBy value matching neither branch leaves GroupFields
      // untouched.
      if (sortBy == StringTable.Get(186429)) {
        groupHeaderBand3.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] { new DevExpress.XtraReports.UI.GroupField(StringTable.Get(153751), DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending), new DevExpress.XtraReports.UI.GroupField(StringTable.Get(625083), DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending) });
      } else if (sortBy == StringTable.Get(625094)) {
        groupHeaderBand3.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] { new DevExpress.XtraReports.UI.GroupField(StringTable.Get(150627), DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending), new DevExpress.XtraReports.UI.GroupField(StringTable.Get(625083), DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending) });
      }
    }
    /// <summary>
    /// This is the standard dispose pattern. Managed components are released only when disposing is
    /// true, and the base report is always disposed afterward.
    /// </summary>
    protected override void Dispose(bool disposing) {
      if (disposing && components != null) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
  }
}
