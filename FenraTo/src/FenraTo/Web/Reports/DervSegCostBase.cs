/*
 * Builds a derived-segment cost variance report from an XML file. When the report asks for data,
 * the DataSourceDemanded handler loads the file named by the xmlFilename parameter into a
 * DataTable and reads Parameter7 to pick one of three layouts. It then adds that layout's
 * grouping, titles and field bindings before binding the table. The header shows the company name,
 * the address and an optional client logo, all taken from CurrentUser. The parameterless and user
 * constructors go through InitReport, which also hooks BeforePrint to attach colour rules to two
 * cells and applies the user's run-date and run-time visibility; the logo-stream constructor only
 * hooks the data handler.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Model;
using FenraTo.Web;
using ExtensionMethods;

namespace FenraTo.Web.Reports {
	public partial class DervSegCostBase : SolvoRa.Report.ReportBase {
		DevExpress.XtraReports.UI.DetailBand Detail;
		DevExpress.XtraReports.UI.TopMarginBand TopMargin;
		DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
		DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
		DevExpress.XtraReports.UI.XRLine XrLine2;
		DevExpress.XtraReports.UI.XRLabel XrLabel6;
		DevExpress.XtraReports.UI.XRPageInfo XrPageInfo2;
		DevExpress.XtraReports.UI.XRLabel XrLabel7;
		DevExpress.XtraReports.UI.XRPageInfo XrPageInfo1;
		DevExpress.XtraReports.UI.XRLabel XrLabel20;
		DevExpress.XtraReports.UI.XRPageInfo XrPageInfo3;
		internal DevExpress.XtraReports.UI.XRPictureBox imgClientLogo;
		private DevExpress.XtraReports.UI.XRLabel lblCompanyName;
		private DevExpress.XtraReports.UI.XRLabel lblCompanyAddress;
		private DevExpress.XtraReports.UI.XRLabel repDesc;
		private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
		private DevExpress.XtraReports.UI.XRLabel lblAGridCatDesc;
		private DevExpress.XtraReports.UI.XRLabel xrLabel5;
		private DevExpress.XtraReports.UI.XRLabel xrLabel4;
		private DevExpress.XtraReports.UI.XRLabel xrLabel8;
		private DevExpress.XtraReports.UI.XRLabel xrLabel15;
		private DevExpress.XtraReports.UI.XRLabel xrLabel19;
		private DevExpress.XtraReports.UI.XRLabel xrLabel23;
		private DevExpress.XtraReports.UI.XRLabel xrLabel1;
		private DevExpress.XtraReports.UI.XRLabel xrLabel12;
		private DevExpress.XtraReports.UI.XRLabel xrLabel14;
		private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader2;
		private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader3;
		private DevExpress.XtraReports.UI.XRLabel lblAGridDesc;
		private DevExpress.XtraReports.UI.XRLabel xrLabel32;
		private DevExpress.XtraReports.UI.XRLabel lblDate;
		private DevExpress.XtraReports.UI.XRLabel xrLabel33;
		private System.Windows.Forms.BindingSource repsourceBindingSource;
		private DevExpress.XtraReports.UI.XRTable XrTable1;
		private DevExpress.XtraReports.UI.XRTableRow XrTableRow1;
		/// <summary>
		/// Upper-case XrTableCell1 and XrTableCell2 are the detail cells whose Text bindings change
		/// with the layout; they are separate fields from the lower-case xrTableCell1 and
		/// xrTableCell2 that get the colour rules in BeforePrint.
		/// </summary>
		private DevExpress.XtraReports.UI.XRTableCell XrTableCell1;
		private DevExpress.XtraReports.UI.XRTableCell XrTableCell2;
		private DevExpress.XtraReports.UI.XRTableCell XrTableCell3;
		private DevExpress.XtraReports.UI.XRTableCell XrTableCell4;
		private DevExpress.XtraReports.UI.XRTableCell XrTableCell5;
		private DevExpress.XtraReports.UI.XRTableCell XrTableCell6;
		private DevExpress.XtraReports.UI.XRTableCell XrTableCell7;
		private DevExpress.XtraReports.UI.XRTableCell XrTableCell8;
		private DevExpress.XtraReports.UI.XRTableCell XrTableCell9;
		private DevExpress.XtraReports.UI.XRTableCell XrTableCell10;
		private DevExpress.XtraReports.UI.XRTableCell XrTableCell11;
		private DevExpress.XtraReports.UI.XRTableCell XrTableCell12;
		private DevExpress.XtraReports.UI.XRTableCell XrTableCell13;
		private DevExpress.XtraReports.UI.XRTableCell XrTableCell14;
		private DevExpress.XtraReports.UI.XRTableCell XrTableCell27;
		private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
		private DevExpress.XtraReports.UI.XRTable XrTable2;
		private DevExpress.XtraReports.UI.XRTableRow XrTableRow2;
		private DevExpress.XtraReports.UI.XRTableCell XrTableCell30;
		private DevExpress.XtraReports.UI.XRTableCell XrTableCell15;
		private DevExpress.XtraReports.UI.XRTableCell XrTableCell16;
		private DevExpress.XtraReports.UI.XRTableCell XrTableCell17;
		private DevExpress.XtraReports.UI.XRTableCell XrTableCell18;
		private DevExpress.XtraReports.UI.XRTableCell XrTableCell19;
		private DevExpress.XtraReports.UI.XRTableCell XrTableCell20;
		private DevExpress.XtraReports.UI.XRTableCell XrTableCell21;
		private DevExpress.XtraReports.UI.XRTableCell XrTableCell22;
		private DevExpress.XtraReports.UI.XRTableCell XrTableCell23;
		private DevExpress.XtraReports.UI.XRTableCell XrTableCell24;
		private DevExpress.XtraReports.UI.XRTableCell XrTableCell25;
		private DevExpress.XtraReports.Parameters.Parameter Parameter1;
		private DevExpress.XtraReports.Parameters.Parameter Parameter2;
		private DevExpress.XtraReports.Parameters.Parameter Parameter3;
		private DevExpress.XtraReports.Parameters.Parameter Parameter4;
		private DevExpress.XtraReports.Parameters.Parameter Parameter6;
		/// <summary>
		/// Holds the layout key that DervSegCostBase_DataSourceDemanded compares against
		/// DervSegVarCost, DervSegGrpVarCost and DervSegAgrVarCost; any other value loads and binds
		/// the table with no grouping, titles or bindings added.
		/// </summary>
		private DevExpress.XtraReports.Parameters.Parameter Parameter7;
		private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell10;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell22;
		private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle5;
		private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle1;
		private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle2;
		private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle3;
		private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle4;
		private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle6;
		private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle7;
		private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle8;
		private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle9;
		private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle10;
		private DevExpress.XtraReports.UI.XRLabel xrLblReportTypeHeadingDerv;
		private DevExpress.XtraReports.UI.XRLabel xrLabel27;
		private DevExpress.XtraReports.UI.XRLabel xrLabel28;
		private DevExpress.XtraReports.UI.XRLabel xrLabel29;
		private DevExpress.XtraReports.UI.XRLabel xrLabel30;
		private DevExpress.XtraReports.UI.XRLabel xrLabel9;
		private DevExpress.XtraReports.UI.XRLabel xrLabel10;
		private DevExpress.XtraReports.UI.XRLabel xrLabel11;
		private DevExpress.XtraReports.UI.XRLabel xrLabel13;
		private DevExpress.XtraReports.UI.XRLabel xrLabel16;
		private DevExpress.XtraReports.UI.XRLabel xrLabel25;
		private DevExpress.XtraReports.UI.XRLabel xrLabel26;
		private DevExpress.XtraReports.UI.XRLabel xrLabel31;
		private DevExpress.XtraReports.UI.XRLabel xrLabel3;
		private DevExpress.XtraReports.UI.XRLabel xrLabel17;
		private DevExpress.XtraReports.UI.XRLabel xrLabel34;
		private DevExpress.XtraReports.UI.XRLabel xrLabel35;
		private DevExpress.XtraReports.UI.XRLabel xrLabel36;
		private DevExpress.XtraReports.UI.XRLine xrLine1;
		/// <summary>
		/// Lower-case cells that receive the two acc_sort formatting rules at print time.
		/// </summary>
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
		private DevExpress.XtraReports.UI.XRLabel xrLabel37;
		private DevExpress.XtraReports.UI.XRLabel xrLabel38;
		private DevExpress.XtraReports.UI.XRLabel xrLabel39;
		/// <summary>
		/// repCode and repName are made visible, and repName is bound, only in the aggregated and
		/// plain variance layouts.
		/// </summary>
		private DevExpress.XtraReports.UI.XRLabel repCode;
		private DevExpress.XtraReports.UI.XRLabel repName;
		private System.IO.MemoryStream  LogoStrem = null;
		/// <summary>
		/// Released in Dispose when it is not null.
		/// </summary>
		private System.ComponentModel.IContainer Components = null;
		/// <summary>
		/// Runs the shared setup in InitReport, so CurrentUser must already be readable through the
		/// base class, because InitUserSettings dereferences it.
		/// </summary>
		public DervSegCostBase() {
			InitializeComponent();
			InitReport();
		}

		/// <summary>
		/// A null user leaves the base CurrentUser in place instead of overwriting it, and
		/// InitReport then reads the run-date and run-time flags from whichever user is set.
		/// </summary>
		public DervSegCostBase(Model.modUser CurrentUser) {
			InitializeComponent();
			if ((object)CurrentUser != null) this.CurrentUser = CurrentUser;
			InitReport();
		}
		/// <summary>
		/// Unlike the other constructors, this one skips InitReport. It hooks only
		/// DataSourceDemanded, so no BeforePrint colour rules are attached and the run-date and
		/// run-time controls keep their designer visibility. The user is assigned even when null,
		/// and the logo stream is only stored.
		/// </summary>
		public DervSegCostBase(System.IO.MemoryStream mLogo, Model.modUser loCurrentUser) {
			InitializeComponent();
			LogoStrem = mLogo;
			CurrentUser = loCurrentUser;
			this.RequestParameters = false;
			this.DataSourceDemanded += new EventHandler<EventArgs>(DervSegCostBase_DataSourceDemanded);
		}

		/// <summary>
		/// Turns off the parameter prompt so values supplied in code are used, and wires the two
		/// event handlers that finish the report at run time.
		/// </summary>
		private void InitReport() {
			this.RequestParameters = false;
			this.DataSourceDemanded += new EventHandler<EventArgs>(DervSegCostBase_DataSourceDemanded);
			this.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(DervSegCostBase_BeforePrint);
			InitUserSettings();
		}

		/// <summary>
		/// Each call builds two new rules on the current DataSource and adds them to the report's
		/// rule sheet and to both cells. Rows whose acc_sort is at or above the upper threshold get
		/// a yellow background, rows at or below the lower threshold get light green, and rows
		/// between the two keep the default.
		/// </summary>
		private void DervSegCostBase_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
			#region Runtime Styling ConditionalHighlighting
			DevExpress.XtraReports.UI.FormattingRule frmtRule1 = new DevExpress.XtraReports.UI.FormattingRule();
			DevExpress.XtraReports.UI.FormattingRule frmtRule2 = new DevExpress.XtraReports.UI.FormattingRule();
			this.FormattingRuleSheet.AddRange(new DevExpress.XtraReports.UI.FormattingRule[] { frmtRule1, frmtRule2 });
			// The rules evaluate against the same source the report is bound to, which
			// DataSourceDemanded sets to the loaded table.
			frmtRule1.DataSource = frmtRule2.DataSource = this.DataSource;
			frmtRule1.Condition = "[acc_sort] >= 34235667.33 ";
			frmtRule2.Condition = "[acc_sort] <= 566.33 ";
			frmtRule1.Formatting.BackColor = System.Drawing.Color.Yellow;
			frmtRule2.Formatting.BackColor = System.Drawing.Color.LightGreen;
			this.xrTableCell1.FormattingRules.AddRange(new DevExpress.XtraReports.UI.FormattingRule[] { frmtRule1, frmtRule2 });
			this.xrTableCell2.FormattingRules.AddRange(new DevExpress.XtraReports.UI.FormattingRule[] { frmtRule1, frmtRule2 });
			#endregion
		}

		/// <summary>
		/// Run date and run time are shown or hidden as label-and-value pairs, and each pair
		/// follows one flag on the current user.
		/// </summary>
		private void InitUserSettings() {
			XrLabel6.Visible = XrPageInfo2.Visible = CurrentUser.ShowRunDate;
			XrLabel20.Visible = XrPageInfo3.Visible = CurrentUser.ShowRunTime;
		}
		/// <summary>
		/// Called when the report needs data. It fills the header, loads the XML table, then
		/// adjusts grouping, titles and bindings by Parameter7 before assigning the table as the
		/// report's data source.
		/// </summary>
		private void DervSegCostBase_DataSourceDemanded(object sender, EventArgs e) {
			System.Data.DataTable ldt = new System.Data.DataTable();
			// The logo URL is looked up by firm number; a null, empty or blank result leaves any
			// existing ImageUrl unchanged.
			string loUrl = ExtensionMethods.HelperMethods.ClientLogoUrl(CurrentUser.FirmNumber);
			if (!string.IsNullOrWhiteSpace(loUrl)) imgClientLogo.ImageUrl = loUrl;
			lblCompanyName.Text = CurrentUser.CompanyName;
			// Both address lines are joined with three spaces, so an empty second line still
			// leaves trailing spaces.
			lblCompanyAddress.Text = CurrentUser.CompanyAddress1 + "   "+ CurrentUser.CompanyAddress2;
			ldt = new System.Data.DataTable();
			// The path is the string from getDownloadPath with the xmlFilename value and .xml
			// appended; a value of Cost01 reads that path followed by Cost01.xml.
			System.Data.XmlReadMode sn = (ldt.ReadXml(BLL.bllBase.getDownloadPath("", false) + this.Parameters["xmlFilename"].Value + ".xml"));
			// For the plain variance layout, the incoming column names are mapped onto Cmp, Code
			// and Description so the bindings added below find them. Each rename happens only if
			// the source column exists, so a file that already uses the target names passes
			// through unchanged.
			if (Parameter7.Value.ToString() == "DervSegVarCost") {
				if (ldt.Columns.Contains("Company")) { ldt.Columns["Company"].ColumnName = "Cmp"; }
				if (ldt.Columns.Contains("code")) { ldt.Columns["code"].ColumnName = "Code"; }
				if (ldt.Columns.Contains("name")) { ldt.Columns["name"].ColumnName = "Description"; }
			}
			// Grouped layout: rows are grouped and sorted ascending by AcctSort, and the group
			// header shows AcctSort with Description. The detail shows Cmp with Description, the
			// reverse of the aggregated layout below.
			if (Parameter7.Value.ToString() == "DervSegGrpVarCost") {
				DevExpress.XtraReports.UI.GroupField gffi; gffi = new DevExpress.XtraReports.UI.GroupField("AcctSort", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending);
				GroupHeader3.GroupFields.Add(gffi);
				this.repDesc.Text = "Derived Segment Variance - Cost Grouping - " + CurrentUser.FinancialYear;
				this.xrLabel29.Text = "Entity"; this.xrLabel30.Text = "Company"; this.xrLabel33.Text = "Description";
				this.xrLabel32.Text = "Budget Variance";
				this.lblDate.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", null, "AcctSort"));
				this.lblAGridDesc.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", null, "Description"));
				this.XrTableCell1.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", null, "Cmp"));
				this.XrTableCell2.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", null, "Description"));
			}
			// The aggregated and plain variance layouts both group by Cmp ascending. The title is
			// set for the aggregated case and then overwritten for the plain case, which also
			// relabels the total column.
			if (Parameter7.Value.ToString() == "DervSegAgrVarCost" || Parameter7.Value.ToString() == "DervSegVarCost") {
				this.repDesc.Text = "Derived Segment Variance (AGGREGATED) - Cost " + "- " + CurrentUser.FinancialYear;
				if (Parameter7.Value.ToString() == "DervSegVarCost")
				{
					this.repDesc.Text = "Derived Segment Variance - Cost < " + "- " + CurrentUser.FinancialYear;
					this.xrLabel12.Text = "Total (lines in segment)";
				}
				DevExpress.XtraReports.UI.GroupField gffi; gffi = new DevExpress.XtraReports.UI.GroupField("Cmp", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending);
				GroupHeader3.GroupFields.Add(gffi);
				this.lblDate.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", null, "Cmp"));
				this.lblAGridDesc.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", null, "Description"));
				this.repCode.Visible = this.repName.Visible = true;
				// repName reads a column also called repName from the loaded table, unlike the
				// other bound fields, which use the Cmp, AcctSort and Description columns.
				this.repName.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", null, "repName"));
				this.XrTableCell1.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", null, "AcctSort"));
				this.XrTableCell2.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", null, "Description"));
			}

			// The table is named before it becomes the DataSource, which the BeforePrint rules
			// also read.
			ldt.TableName = "dtReport";
			this.DataSource = ldt;
		}

		private void localReport_SubreportProcessing(object sender, System.ComponentModel.CancelEventArgs e) { }

		/// <summary>
		/// Disposes the designer container when disposing, then lets the base report release its
		/// own resources.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (disposing && (Components != null)) {
				Components.Dispose();
			}
			base.Dispose(disposing);
		}

	}
}
