/*
 * Produces a DevExpress ledger report whose rows come from the "ACCTrnTran" table of an XML file
 * in the download folder, and shows a running debit-minus-credit balance marked Dr or Cr. The
 * constructor fills the header from the current user. Data is loaded only when the report asks for
 * it in DataSourceDemanded. Each detail row adds its amounts to the running totals and rewrites
 * loDrCrTotal. The balance summary and the account footer label both show that text, so they hold
 * whatever the last detail row computed.
 */
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using ExtensionMethods;
using Model;
using BLL;
using SolvoRa.Report;
using System;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.IO;

namespace FenraTo.Web.Reports.MainReport
{
  public partial class CashBankLogWReport : ReportBase
  {
    /// <summary>
    /// Formatted running balance, for example "50.00 Dr". Detail_BeforePrint writes it, and
    /// c_Balance_SummaryGetResult and AccountGroupFooter_PrintOnPage read it.
    /// </summary>
    public string loDrCrTotal = string.Empty;
    /// <summary>
    /// Running totals across detail rows, each kept at two decimals. diff is debit minus credit.
    /// </summary>
    private double debitamount = 0.0;
    private double creditamount = 0.0;
    private double diff = 0.0;
    private IContainer components = null;
    /// <summary>
    /// Raw debit and credit of the current detail row, before rounding.
    /// </summary>
    private double debitamount1;
    private double creditamount1;
    private DetailBand Detail;
    private TopMarginBand TopMargin;
    private BottomMarginBand BottomMargin;
    private PageHeaderBand PageHeader;
    private XRPageInfo xrPageInfo2;
    private XRLabel xrLabel1;
    private XRLine xrLine2;
    private XRLabel xrLabel28;
    private XRLabel cname;
    internal XRPictureBox CLIENTLOGO;
    private XRLabel caddress;
    private XRPageInfo xrPageInfo1;
    private XRPageInfo xrPageInfo3;
    private XRLabel xrLabel4;
    private GroupHeaderBand EntryDetailGroupHD;
    private XRLabel xrLabel6;
    private XRLabel xrLabel31;
    private XRLabel xrLabel29;
    private XRLabel xrLabel7;
    private XRLabel xrLabel5;
    private XRLabel xrLabel3;
    private XRLabel xrLabel8;
    private GroupHeaderBand AccountGroupHD;
    private XRTable xrTable3;
    private XRTableRow xrTableRow5;
    private XRTableCell c_AccuntCode;
    private XRTableCell c_AccuntName;
    private XRTableCell c_Alias;
    private XRTableCell t_Curncy;
    private XRTableCell c_ExchRate;
    private XRTableCell c_DbAmtC;
    private XRTableCell c_CrAmtC;
    private XRTableCell c_Balance;
    private XRTable xrTable1;
    private XRTableRow xrTableRow2;
    private XRTableCell d_Date;
    private XRTableCell d_DocNo;
    private XRTableCell d_Descpn;
    private XRTableCell c_Curncy;
    private XRTableCell d_ExchRate;
    private XRTableCell d_DbAmtF;
    private XRTableCell t_DbAmtC;
    private XRTableCell t_CrAmtC;
    private XRTableCell xrTableCell3;
    private XRTableCell xrTableCell11;
    private Parameter ptSlctByUpto;
    private Parameter ptDaybookSource;
    private Parameter ptIsTransact;
    private GroupFooterBand AccountGroupFooter;
    private XRTable xrTable2;
    private XRTableRow xrTableRow4;
    private XRTableCell xrTableCell1;
    private XRTableCell xrTableCell2;
    private XRTableCell xrTableCell4;
    private XRTableCell xrTableCell5;
    private XRTableCell xrTableCell6;
    private XRTableCell xrTableCell7;
    private XRTableCell xrTableCell8;
    private XRTableCell xrTableCell9;
    private XRTableCell xrTableCell10;
    private XRLabel AccountCode;
    private GroupHeaderBand AccountTypeGroupHD;
    private XRLabel xrLabel9;
    private XRLabel xrLabel10;
    private XRLabel xrLabel11;
    private GroupHeaderBand GroupHeader1;
    private XRLabel xrLabel2;
    private XRLabel xrLabel12;
    private XRLabel xrLabel13;
    private XRLabel xrLabel14;
    private XRLabel xrLabel15;
    private XRLabel xrLabel16;
    private XRLabel xrLabel17;
    private XRLabel xrLabel18;
    private XRLabel xrLabel19;
    private XRLabel xrLabel20;
    private Parameter ptIsCurncy;
    private Parameter ptIsDetail;
    private Parameter ptIsActiveAccount;
    private Parameter ptIsHeadingData;
    private Parameter ptOrderByInp;
    private XRLine xrLine1;
    private XRControlStyle xrControlStyle2;
    private XRControlStyle xrControlStyle1;
    private XRControlStyle xrControlStyle4;
    private XRControlStyle xrControlStyle3;
    private XRControlStyle xrControlStyle5;
    private XRControlStyle xrControlStyle6;
    private XRControlStyle xrControlStyle7;
    private XRControlStyle xrControlStyle8;
    private XRControlStyle xrControlStyle9;
    private XRControlStyle xrControlStyle10;

    /// <summary>
    /// RequestParameters is false, so the viewer does not prompt for parameters. p_xmlinput must
    /// already be set when DataSourceDemanded runs.
    /// </summary>
    public CashBankLogWReport()
    {
      this.InitializeComponent();
      this.CurrentUser = AppUser.GetUserObj();
      this.RequestParameters = false;
      this.DataSourceDemanded += new EventHandler<EventArgs>(this.CashBankReport_DataSourceDemanded);
      this.OnControlVisiblity();
      this.cname.Text = this.CurrentUser.CompanyName;
      this.caddress.Text = this.CurrentUser.CompanyAddress1 + ", " + this.CurrentUser.CompanyAddress2;
      this.xrLabel31.Text = this.CurrentUser.FinancialYear;
    }

    private void OnControlVisiblity()
    {
      // Each chained assignment gives a label and its page-info control the same visibility flag.
      this.xrLabel1.Visible = this.xrPageInfo2.Visible = this.CurrentUser.ShowRunDate;
      this.xrLabel28.Visible = this.xrPageInfo1.Visible = this.CurrentUser.ShowRunTime;
    }

    private void CashBankReport_DataSourceDemanded(object sender, EventArgs e)
    {
      // The designer's logo is kept unless the helper returns a non-blank URL.
      string clientLogoUrl = HelperMethods.ClientLogoUrl(this.CurrentUser.FirmNumber);
      if (!string.IsNullOrWhiteSpace(clientLogoUrl))
        this.CLIENTLOGO.ImageUrl = clientLogoUrl;
      DataSet dataSet = new DataSet();
      // The file name comes from the p_xmlinput parameter. ResolveInputPath checks it against the
      // download folder before any reading happens.
      dataSet.ReadXml(CashBankLogWReport.ResolveInputPath(BLL.bllBase.getDownloadPath("", false), this.Parameters["p_xmlinput"].Value?.ToString()));
      // Only the "ACCTrnTran" table is bound. Any other tables in the XML are ignored.
      this.DataSource = dataSet.Tables["ACCTrnTran"];
    }

    /// <summary>
    /// Joins basePath and fileName as plain strings, normalises the result, and accepts it only if
    /// it lies under the root folder; otherwise it throws UnauthorizedAccessException. The
    /// comparison ignores case. For example, "C:\dl\" with "..\x.xml" resolves to "C:\x.xml", which
    /// is outside "C:\dl\", so it throws.
    /// </summary>
    private static string ResolveInputPath(string basePath, string fileName)
    {
      string fullPath = Path.GetFullPath(basePath + fileName);
      // An empty basePath means the current directory, given with a trailing separator.
      string root = Path.GetFullPath(string.IsNullOrEmpty(basePath) ? "." + Path.DirectorySeparatorChar.ToString() : basePath);
      // Without a trailing separator, basePath is a name prefix and not a folder. For example,
      // "C:\dl" plus "x.xml" gives "C:\dlx.xml", so the root falls back to the parent, "C:\".
      if (!root.EndsWith(Path.DirectorySeparatorChar.ToString()) && !root.EndsWith(Path.AltDirectorySeparatorChar.ToString()))
        root = (Path.GetDirectoryName(root) ?? root).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar.ToString();
      if (!fullPath.StartsWith(root, StringComparison.OrdinalIgnoreCase))
        throw new UnauthorizedAccessException("The input file must be located in the download folder.");
      return fullPath;
    }

    private void Detail_BeforePrint(object sender, EventArgs e)
    {
      // Unboxing casts need the columns to hold double values. Any other type throws
      // InvalidCastException.
      this.debitamount1 = (double) this.GetCurrentColumnValue("t_DbAmtC");
      this.creditamount1 = (double) this.GetCurrentColumnValue("t_CrAmtC");
      // The running total and the new amount are each rounded to two decimals through an
      // invariant-culture string before adding. For example, 1.234 plus 2.346 becomes 1.23 plus
      // 2.35, which is 3.58.
      double num1 = Convert.ToDouble(this.debitamount.ToString("0.00", CultureInfo.InvariantCulture), CultureInfo.InvariantCulture);
      double num2 = Convert.ToDouble(this.debitamount1.ToString("0.00", CultureInfo.InvariantCulture), CultureInfo.InvariantCulture);
      this.debitamount = num1 + num2;
      double num3 = Convert.ToDouble(this.creditamount.ToString("0.00", CultureInfo.InvariantCulture), CultureInfo.InvariantCulture);
      double num4 = Convert.ToDouble(this.creditamount1.ToString("0.00", CultureInfo.InvariantCulture), CultureInfo.InvariantCulture);
      this.creditamount = num3 + num4;
      // If debits are 150 and credits 100, diff is 50 and the text is "50.00 Dr". If the figures
      // are reversed, it is "50.00 Cr".
      this.diff = this.debitamount - this.creditamount;
      // When the difference is exactly zero, the balance is shown as 0.00.
      if (this.diff > 0.0)
        this.loDrCrTotal = Math.Abs(Convert.ToDouble(this.diff)).ToString("0.00", CultureInfo.InvariantCulture) + " Dr";
      else if (this.diff < 0.0)
        this.loDrCrTotal = Math.Abs(Convert.ToDouble(this.diff * -1.0)).ToString("0.00", CultureInfo.InvariantCulture) + " Cr";
      else
        this.loDrCrTotal = 0.0.ToString("0.00", CultureInfo.InvariantCulture);
    }

    /// <summary>
    /// Returns the last running balance text instead of letting DevExpress aggregate. It also
    /// mirrors that text into xrTableCell4.
    /// </summary>
    private void c_Balance_SummaryGetResult(object sender, SummaryGetResultEventArgs e)
    {
      e.Result = this.loDrCrTotal;
      this.xrTableCell4.Text = e.Result.ToString();
      // Handled must be set, or DevExpress replaces e.Result with its own computed summary.
      e.Handled = true;
    }

    private void AccountGroupFooter_BeforePrint(object sender, CancelEventArgs e)
    {
      // While no page exists yet, both labels keep the visibility set in the designer.
      if (this.Pages.Count <= 0)
        return;
      this.xrLabel10.Visible = true;
      this.xrLabel9.Visible = true;
    }

    private void AccountGroupFooter_PrintOnPage(object sender, PrintOnPageEventArgs e)
    {
      // Shows the balance as it stands when the footer is placed on a page.
      this.xrLabel10.Text = this.loDrCrTotal.ToString();
    }

    protected override void Dispose(bool disposing)
    {
      // Disposes designer components when they exist, then lets the base report release its own
      // resources.
      if (disposing && this.components != null)
        this.components.Dispose();
      base.Dispose(disposing);
    }
  }
}
