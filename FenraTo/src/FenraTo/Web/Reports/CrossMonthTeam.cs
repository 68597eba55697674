/*
 * Defines a DevExpress report, derived from ReportBase, that keeps running sums of two time
 * columns and limits how many detail rows print before a forced page break. ResetTotals zeroes the
 * two partial sums. AccumulateTotals adds the current row's values to them and rederives their
 * total. Detail_BeforePrint counts printed rows to set the detail band's page break. The sums and
 * the row counter are instance fields shared by these handlers, so their values carry from one
 * band event to the next until reset.
 */
using System;
using System.ComponentModel;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using SolvoRa.Report;

namespace FenraTo.Web.Reports
{
  public partial class CrossMonthTeam : ReportBase
  {
    /// <summary>
    /// Running sum of the column whose name is held in xrLabel15's text.
    /// </summary>
    private double firstTimeSum;
    private double accumulateTimeSum;
    /// <summary>
    /// Equals firstTimeSum plus accumulateTimeSum as of the last AccumulateTotals call.
    /// </summary>
    private double totalTimeSum;
    private DetailBand Detail;
    private TopMarginBand TopMargin;
    private BottomMarginBand BottomMargin;
    private FormattingRule formattingRule1;
    internal XRLabel xrLabel1;
    internal XRLabel xrLabel2;
    internal XRLabel xrLabel3;
    internal XRLabel xrLabel4;
    internal XRLabel xrLabel5;
    private GroupHeaderBand GroupHeader1;
    private GroupHeaderBand GroupHeader2;
    internal XRLabel xrLabel6;
    internal XRLabel xrLabel7;
    internal XRLabel xrLabel8;
    internal XRLabel xrLabel9;
    internal XRPageInfo xrPageInfo1;
    internal XRPageInfo xrPageInfo2;
    internal XRPageInfo xrPageInfo3;
    private XRLabel xrLabel10;
    private Parameter parameter1;
    private Parameter parameter2;
    private Parameter parameter3;
    private Parameter parameter4;
    private Parameter parameter5;
    private Parameter parameter6;
    private Parameter parameter7;
    private Parameter parameter8;
    private Parameter parameter9;
    public Parameter lcClientCode;
    public Parameter lcClientName;
    private Parameter parameter10;
    private Parameter parameter11;
    private Parameter parameter12;
    internal XRLabel xrLabel11;
    internal XRLabel xrLabel12;
    private GroupFooterBand GroupFooter1;
    internal XRLabel xrLabel13;
    internal XRLabel xrLabel14;
    internal XRLabel xrLabel15;
    internal XRLabel xrLabel16;
    private GroupHeaderBand GroupHeader3;
    internal XRLabel xrLabel17;
    internal XRLabel xrLabel18;
    internal XRLabel xrLabel19;
    internal XRLabel xrLabel20;
    internal XRLabel xrLabel21;
    internal XRLabel xrLabel22;
    internal XRLabel xrLabel23;
    internal XRLabel xrLabel24;
    internal XRLabel xrLabel25;
    internal XRLabel xrLabel26;
    internal XRLabel xrLabel27;
    internal XRLabel xrLabel28;
    internal XRLabel xrLabel29;
    internal XRLabel xrLabel30;
    internal XRLabel xrLabel31;
    internal XRLabel xrLabel32;
    internal XRLabel xrLabel33;
    internal XRLabel xrLabel34;
    internal XRLabel xrLabel35;
    internal XRLabel xrLabel36;
    internal XRLabel xrLabel37;
    internal XRLabel xrLabel38;
    internal XRLabel xrLabel43;
    internal XRLabel xrLabel44;
    internal XRLabel xrLabel45;
    internal XRLabel xrLabel46;
    internal XRLabel xrLabel47;
    internal XRLabel xrLabel48;
    internal XRLabel xrLabel49;
    internal XRLabel xrLabel50;
    internal XRLabel xrLabel51;
    internal XRLabel xrLabel52;
    internal XRLabel xrLabel53;
    internal XRLabel xrLabel54;
    internal XRLabel xrLabel55;
    internal XRLabel xrLabel56;
    internal XRLabel xrLabel57;
    internal XRLabel xrLabel58;
    internal XRLabel xrLabel59;
    internal XRLabel xrLabel60;
    internal XRLabel xrLabel61;
    internal XRLabel xrLabel62;
    internal XRLabel xrLabel63;
    internal XRLabel xrLabel64;
    internal XRLabel xrLabel65;
    internal XRLabel xrLabel66;
    internal XRLabel xrLabel67;
    internal XRLabel xrLabel68;
    internal XRLabel xrLabel69;
    internal XRLabel xrLabel70;
    internal XRLabel xrLabel71;
    internal XRLabel xrLabel72;
    internal XRLabel xrLabel73;
    internal XRLabel xrLabel74;
    internal XRLabel xrLabel75;
    internal XRLabel xrLabel76;
    internal XRLabel xrLabel77;
    internal XRLabel xrLabel78;
    internal XRLabel xrLabel79;
    internal XRLabel xrLabel80;
    internal XRLabel xrLabel81;
    internal XRLabel xrLabel82;
    private XRLabel xrLabel83;
    private XRLabel xrLabel84;
    private XRLine xrLine1;
    internal XRLabel xrLabel85;
    internal XRLabel xrLabel86;
    internal XRPictureBox xrPictureBox1;
    private XRLine xrLine2;
    internal XRLabel xrLabel87;
    private XRLabel xrLabel88;
    internal XRLabel xrLabel89;
    internal XRLabel xrLabel90;
    internal XRLabel xrLabel91;
    private XRControlStyle xrControlStyle1;
    private XRControlStyle xrControlStyle2;
    private XRLine xrLine3;
    private XRControlStyle xrControlStyle3;
    private XRControlStyle xrControlStyle4;
    private XRControlStyle xrControlStyle5;
    private XRControlStyle xrControlStyle6;
    private XRControlStyle xrControlStyle7;
    private XRControlStyle xrControlStyle8;
    private XRControlStyle xrControlStyle9;
    private XRControlStyle xrControlStyle10;
    private XRLabel xrLabel92;
    private XRLabel xrLabel93;
    public XRLabel xrLabel39;
    public XRLabel xrLabel40;
    private XRLabel xrLabel94;
    public XRLabel xrLabel41;
    private XRLabel xrLabel95;
    public XRLabel xrLabel42;
    private XRLabel xrLabel96;
    private XRLabel xrLabel97;
    private XRLabel xrLabel98;
    private XRLabel xrLabel99;
    private XRLabel xrLabel100;
    private XRLabel xrLabel101;
    /// <summary>
    /// Detail rows counted since the last forced page break; read and reset only by
    /// Detail_BeforePrint.
    /// </summary>
    private int rowCount = 0;
    /// <summary>
    /// Holds designer components; disposed together with the report in Dispose.
    /// </summary>
    private IContainer components = null;

    public CrossMonthTeam()
    {
      this.InitializeComponent();
    }

    /// <summary>
    /// Clears only the two partial sums; totalTimeSum keeps its old value until the next
    /// AccumulateTotals call rederives it.
    /// </summary>
    private void ResetTotals(
      object sender,
      EventArgs e)
    {
      this.firstTimeSum = 0.0;
      this.accumulateTimeSum = 0.0;
    }

    private void AccumulateTotals(
      object sender,
      EventArgs e)
    {
      this.firstTimeSum += Convert.ToDouble(this.GetCurrentColumnValue(this.xrLabel15.Text));
      this.accumulateTimeSum += Convert.ToDouble(this.GetCurrentColumnValue("HAccumulateTime"));
      // The total is recomputed from scratch on every row rather than incremented, so it always
      // matches the two partial sums; for example, 1.5 and 2.25 give 3.75.
      this.totalTimeSum = this.firstTimeSum + this.accumulateTimeSum;
    }

    private void Detail_BeforePrint(
      object sender,
      CancelEventArgs e)
    {
      // The count includes the row about to print, so the 33rd row sees rowCount equal to 33.
      ++this.rowCount;
      // The loop runs index from 0 to rowCount - 1, so index 32 is reached only once rowCount is
      // 33 or more. Each earlier index sets the break to None, so the last value written wins.
      for (int index = 0; index <= this.rowCount - 1; ++index)
      {
        if (index == 32)
        {
          // Worked case: on the 33rd row the break goes before this band, so that row opens a new
          // page. Rows 1 to 32 fill the first page.
          this.Detail.PageBreak = PageBreak.BeforeBand;
          // Resetting to 0 also ends the loop, since its bound becomes -1. The breaking row
          // therefore counts as 0, and the next break falls on the row whose count reaches 33
          // again, so later pages hold 33 rows.
          this.rowCount = 0;
        }
        else
          this.Detail.PageBreak = PageBreak.None;
      }
    }

    protected override void Dispose(bool disposing)
    {
      // Components are released only on an explicit dispose, not during finalization, and only
      // when the container was created.
      if (disposing && this.components != null)
        this.components.Dispose();
      base.Dispose(disposing);
    }
  }
}
