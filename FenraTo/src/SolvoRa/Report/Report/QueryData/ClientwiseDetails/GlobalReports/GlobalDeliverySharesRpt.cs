/*
 * Builds a DevExpress report of delivery share rows for the Physical or Demat form type. Before
 * printing, the report decodes a Base64 criteria object from CustomeParameter and loads rows from
 * an XML file named by lcFileName under the application's xmls folder. FillDelSharesDemat maps
 * each row to a NotionalProfitLossDerEntity, and the resulting list becomes the DataSource. The
 * criteria's form type picks which group band is shown, which field it groups on and which fields
 * the two detail cells bind to. Group handlers share groupingValue, serNo and totalvalue to keep a
 * running total of xrt36, which groupFooterBandSubGroupType_BeforePrint writes into xtable.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;

using Model;
using ExtensionMethods;

namespace SolvoRa.Report.Report.QueryData.ClientwiseDetails.GlobalReports
{
	public partial class GlobalDeliverySharesRpt : ReportBase
	{
		private DevExpress.XtraReports.Parameters.Parameter reportParameter1;
		private DevExpress.XtraReports.Parameters.Parameter reportParameter2;
		private DevExpress.XtraReports.Parameters.Parameter reportParameter3;
		private DevExpress.XtraReports.Parameters.Parameter reportParameter4;
		private DevExpress.XtraReports.Parameters.Parameter reportParameter5;
		private DevExpress.XtraReports.Parameters.Parameter reportParameter6;
		private DevExpress.XtraReports.Parameters.Parameter reportParameter7;
		private DevExpress.XtraReports.Parameters.Parameter reportParameter8;
		public DevExpress.XtraReports.Parameters.Parameter CompanyAdd1;
		public DevExpress.XtraReports.Parameters.Parameter pcCompanyName;
		public DevExpress.XtraReports.Parameters.Parameter lcFinancialYear;
		private DevExpress.XtraReports.UI.DetailBand Detail;
		private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
		private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
		private DevExpress.XtraReports.UI.GroupFooterBand groupFooterBand1;
		private DevExpress.XtraReports.UI.GroupHeaderBand groupHeaderBand1;
		internal DevExpress.XtraReports.UI.XRLabel label1;
		internal DevExpress.XtraReports.UI.XRPageInfo xrt1;
		/// <summary>
		/// Holds the criteria as Base64 text of a serialized UltimateStatusDeliveryCriteria,
		/// decoded in GlobalDeliverySharesRpt_BeforePrint.
		/// </summary>
		public DevExpress.XtraReports.Parameters.Parameter CustomeParameter;
		/// <summary>
		/// Base name, without folder or extension, of the XML file under the xmls folder that
		/// supplies the report rows.
		/// </summary>
		public DevExpress.XtraReports.Parameters.Parameter lcFileName;
		internal DevExpress.XtraReports.UI.XRLabel lblReportDate;
		internal DevExpress.XtraReports.UI.XRPageInfo xrt2;
		internal DevExpress.XtraReports.UI.XRLabel xrLabel1;
		internal DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
		private DevExpress.XtraReports.UI.XRLine xrLine1;
		private DevExpress.XtraReports.UI.XRLabel xrLabel2;
		internal DevExpress.XtraReports.UI.XRLabel xrLabel3;
		internal DevExpress.XtraReports.UI.XRPictureBox cpbLogo;
		private DevExpress.XtraReports.UI.XRPanel xrPanel1;
		internal DevExpress.XtraReports.UI.XRLabel xrLabel4;
		private DevExpress.XtraReports.UI.XRLabel xrLabel5;
		internal DevExpress.XtraReports.UI.XRLabel xrLabel6;
		internal DevExpress.XtraReports.UI.XRLabel xrLabel7;
		internal DevExpress.XtraReports.UI.XRLabel xrLabel8;
		private DevExpress.XtraReports.UI.GroupHeaderBand groupHeaderBand2;
		internal DevExpress.XtraReports.UI.XRLabel lblRateEqualsToValuesIncome;
		internal DevExpress.XtraReports.UI.XRLabel lblLessEarlyPayIncome;
		internal DevExpress.XtraReports.UI.XRLabel xrLabel9;
		internal DevExpress.XtraReports.UI.XRLabel xrLabel10;
		internal DevExpress.XtraReports.UI.XRLabel xrLabel11;
		internal DevExpress.XtraReports.UI.XRLabel xrLabel12;
		internal DevExpress.XtraReports.UI.XRLabel xrLabel13;
		internal DevExpress.XtraReports.UI.XRLabel xrLabel14;
		internal DevExpress.XtraReports.UI.XRLabel xrLabel15;
		internal DevExpress.XtraReports.UI.XRLabel xrLabel16;
		private DevExpress.XtraReports.UI.GroupHeaderBand grpFooterSubGroupType;
		private DevExpress.XtraReports.UI.XRTable xrTable1;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
		internal DevExpress.XtraReports.UI.XRLabel xrLabel17;
		internal DevExpress.XtraReports.UI.XRLabel xrLabel18;
		private DevExpress.XtraReports.UI.XRLabel xrLabel19;
		private DevExpress.XtraReports.UI.XRLabel xrLabel20;
		internal DevExpress.XtraReports.UI.XRLabel xrLabel21;
		internal DevExpress.XtraReports.UI.XRLabel xrLabel22;
		internal DevExpress.XtraReports.UI.XRLabel xrLabel23;
		internal DevExpress.XtraReports.UI.XRLabel xrLabel24;
		internal DevExpress.XtraReports.UI.XRLabel xrLabel25;
		internal DevExpress.XtraReports.UI.XRLabel xrLabel26;
		internal DevExpress.XtraReports.UI.XRLabel xrLabel27;
		internal DevExpress.XtraReports.UI.XRLabel xrLabel28;
		internal DevExpress.XtraReports.UI.XRLabel xrLabel29;
		internal DevExpress.XtraReports.UI.XRLabel xtable;
		private DevExpress.XtraReports.UI.GroupFooterBand groupFooterBand2;
		internal DevExpress.XtraReports.UI.XRLabel xrLabel30;
		internal DevExpress.XtraReports.UI.XRLabel xrLabel31;
		internal DevExpress.XtraReports.UI.XRLabel xrLabel32;
		internal DevExpress.XtraReports.UI.XRLabel xrLabel33;
		internal DevExpress.XtraReports.UI.XRLabel xrLabel34;
		internal DevExpress.XtraReports.UI.XRLabel xrLabel35;
		internal DevExpress.XtraReports.UI.XRLabel xrLabel36;
		internal DevExpress.XtraReports.UI.XRLabel xrLabel37;
		internal DevExpress.XtraReports.UI.XRLabel xrLabel38;
		internal DevExpress.XtraReports.UI.XRLabel xrLabel39;
		internal DevExpress.XtraReports.UI.XRLabel xrt36;
		internal DevExpress.XtraReports.UI.XRLabel xrLabel40;
		internal DevExpress.XtraReports.UI.XRLabel xrLabel41;
		internal DevExpress.XtraReports.UI.XRLabel xrLabel42;
		internal DevExpress.XtraReports.UI.XRLabel xrtblCellCDSL;
		internal DevExpress.XtraReports.UI.XRLabel xrtblCellDemat;
		internal DevExpress.XtraReports.UI.XRLabel xrLabel43;
		internal DevExpress.XtraReports.UI.XRLabel xrLabel44;
		private DevExpress.XtraReports.UI.GroupHeaderBand grpHdrClientCode;
		private DevExpress.XtraReports.UI.XRTable xrTable2;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
		internal DevExpress.XtraReports.UI.XRLabel xrLabel45;
		internal DevExpress.XtraReports.UI.XRLabel xrLabel46;
		private DevExpress.XtraReports.UI.XRLabel xrLabel47;
		private DevExpress.XtraReports.UI.XRLabel xrLabel48;
		private DevExpress.XtraReports.UI.XRLine xrLine2;
		private DevExpress.XtraReports.UI.PageFooterBand pageFooterBand1;
		internal DevExpress.XtraReports.UI.XRLabel xrLabel49;
		private DevExpress.XtraReports.UI.XRLabel xrLabel50;
		internal DevExpress.XtraReports.UI.XRLabel xrLabel51;
		private DevExpress.XtraReports.Parameters.Parameter reportParameter9;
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
		string _clientCode = "";
		int rowCount = 0;
		/// <summary>
		/// Sum of xrt36 values for the current group, reset to 0.0 in
		/// GrpHdrSubGroupType_BeforePrint and printed by groupFooterBandSubGroupType_BeforePrint.
		/// </summary>
		double totalvalue = 0.0;
		/// <summary>
		/// Latest xrtblCellDemat text seen by a handler, compared with groupingValue to tell
		/// whether printing is still inside the saved group.
		/// </summary>
		string serNo = string.Empty;
		/// <summary>
		/// Group value saved when a group starts; an empty string until the first group header
		/// prints.
		/// </summary>
		string groupingValue = string.Empty;
		private System.ComponentModel.IContainer components = null;
		#region Constructors

		/// <summary>
		/// Takes the user from FenraTo.Web.AppUser.GetUserObj(). CurrentUser must be assigned
		/// before ChkVisibility, because that method reads the user's ShowRunDate and ShowRunTime
		/// flags.
		/// </summary>
		public GlobalDeliverySharesRpt()
		{
			InitializeComponent();
			this.CurrentUser = FenraTo.Web.AppUser.GetUserObj();
			ChkVisibility();
		}
		/// <summary>
		/// Lets a caller supply the user whose flags decide whether the run date and time are
		/// shown.
		/// </summary>
		public GlobalDeliverySharesRpt(Model.modUser CurrentUser)
		{
			InitializeComponent();
			// A null user falls back to the user from FenraTo.Web.AppUser.GetUserObj(), the same
			// source the parameterless constructor uses.
			if (CurrentUser != null)
				this.CurrentUser = CurrentUser;
			else
				this.CurrentUser = FenraTo.Web.AppUser.GetUserObj();
			ChkVisibility();
		}

		#endregion

		#region events

		#region bindings

		private void GlobalDeliverySharesRpt_BeforePrint(object sender, EventArgs e)
		{
			var deliveryCriteria = new Model.UltimateStatusDeliveryCriteria();
			// Convert.FromBase64String throws FormatException on text that is not valid Base64.
			// The cast below throws if the deserialized object is not an
			// UltimateStatusDeliveryCriteria.
			byte[] byteArray = Convert.FromBase64String(Convert.ToString(CustomeParameter.Value));
			var data = Serialization.Server.Deserialize(byteArray);
			deliveryCriteria = (Model.UltimateStatusDeliveryCriteria)data;
			var dt = new DataTable();
			// The base directory plus "xmls\" ends in a separator, which makes IsUnderFolder's
			// prefix test match only paths inside that folder.
			string xmlFolder = String.Format(@"{0}", AppDomain.CurrentDomain.BaseDirectory) + @"xmls\";
			string path = xmlFolder + Convert.ToString(lcFileName.Value) + ".xml";
			// When the path resolves outside the folder or the file does not exist, dt stays an
			// empty table. FillDelSharesDemat then returns an empty list and no detail rows print.
			if (IsUnderFolder(xmlFolder, path) && File.Exists(path))
			{ var response = dt.ReadXml(path); }
			var logoUrl = ExtensionMethods.HelperMethods.ClientLogoUrl(CurrentUser.FirmNumber);
			// cpbLogo's ImageUrl is replaced only when the helper returns non-blank text;
			// otherwise it keeps the value it already has.
			if (!string.IsNullOrWhiteSpace(logoUrl)) cpbLogo.ImageUrl = logoUrl;
			
			// Physical shows the sub-group band, groups it by netPosition (the date parsed from
			// colTDate) and hides the client-code header. The two cells show subGroupType and
			// details.
			if (deliveryCriteria.FormType == Model.FormTypeName.Physical)
			{
				lblRateEqualsToValuesIncome.Text = "Sales Value";
				lblLessEarlyPayIncome.Text = "Sales Value / Trade";
				grpFooterSubGroupType.Visible = true;
				grpHdrClientCode.Visible = false;
				// A binding with a null data source and a field name resolves against the report's
				// DataSource. Each name must match a NotionalProfitLossDerEntity property.
				DevExpress.XtraReports.UI.GroupField groupFieldsubGroupType = new DevExpress.XtraReports.UI.GroupField("netPosition");
				grpFooterSubGroupType.GroupFields.Add(groupFieldsubGroupType);
				xrtblCellDemat.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
				 new DevExpress.XtraReports.UI.XRBinding("Text", null, "subGroupType")});
				xrtblCellCDSL.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
				 new DevExpress.XtraReports.UI.XRBinding("Text", null, "details")});
			}
			else if (deliveryCriteria.FormType == Model.FormTypeName.Demat)
			{
				// Demat shows the client-code header, groups it by subGroupType and hides the
				// sub-group band. The cells show clientGroup and netPositions. Any other form type
				// keeps the labels, band visibility and bindings as they are and adds no group
				// field.
				lblRateEqualsToValuesIncome.Text = "Sales Value";
				lblLessEarlyPayIncome.Text = "Sales Value / Trade";
				grpFooterSubGroupType.Visible = false;
				grpHdrClientCode.Visible = true;
				DevExpress.XtraReports.UI.GroupField groupFieldClientGroup = new DevExpress.XtraReports.UI.GroupField("subGroupType");
				grpHdrClientCode.GroupFields.Add(groupFieldClientGroup);
				xrtblCellDemat.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
				 new DevExpress.XtraReports.UI.XRBinding("Text", null, "clientGroup")});
				xrtblCellCDSL.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
				 new DevExpress.XtraReports.UI.XRBinding("Text", null, "netPositions")});
			}
			// dt is never null here, so the DataSource is always a list, which is empty when no
			// XML was read.
			var entity = FillDelSharesDemat(dt);
			DataSource = entity;
		}
		/// <summary>
		/// Resolves both paths to absolute form before a case-insensitive prefix test, so relative
		/// segments and letter case are settled first. Example: with base C:\App\ and file name
		/// "..\x", the path resolves to C:\App\x.xml. That does not start with C:\App\xmls\, so the
		/// method returns false. Because the root ends in a separator, C:\App\xmlsOld\a.xml also
		/// fails. Path errors thrown by GetFullPath give false.
		/// </summary>
		private static bool IsUnderFolder(string folder, string path)
		{
			try
			{
				string root = Path.GetFullPath(folder);
				return Path.GetFullPath(path).StartsWith(root, StringComparison.OrdinalIgnoreCase);
			}
			catch (Exception)
			{
				return false;
			}
		}
		/// <summary>
		/// Ties the run date label and page info to ShowRunDate, and the run time label and page
		/// info to ShowRunTime.
		/// </summary>
		private void ChkVisibility()
		{
			this.label1.Visible = this.xrt1.Visible = CurrentUser.ShowRunDate;
			this.lblReportDate.Visible = this.xrt2.Visible = CurrentUser.ShowRunTime;
		}
		/// <summary>
		/// Returns null for a null table; otherwise it returns one entity per row in row order.
		/// Most fields test for DBNull by column name but read the value by index, so every named
		/// column must exist, or row["colCode"] and the like throw ArgumentException. Numbers and
		/// dates are stored as strings and converted with Convert using the current culture.
		/// Non-numeric text throws, and DBNull gives 0 or a null date. id has no name check, so a
		/// null column 5 gives 0. The last four fields turn blank text into null. subGroupType's
		/// PascalCase form has "Zalvitro" and "Nse" written in capitals. clientGroup reads column
		/// 0, the same column as exchange.
		/// </summary>
		public List<Model.NotionalProfitLossDerEntity> FillDelSharesDemat(DataTable dt)
		{
			DateTime? emptyDate = null;
			List<Model.NotionalProfitLossDerEntity> ListData = null;
			if (dt != null)
			{
				ListData = dt.Rows.Cast<DataRow>().Select(row => new Model.NotionalProfitLossDerEntity()
				{
					id = (row.Field<string>(5) == null ? 0 : Convert.ToInt32(row.Field<string>(5))),
					clientCode = (Convert.IsDBNull(row["colCode"]) ? null : Convert.ToString(row.Field<string>(6))),
					partyName = (Convert.IsDBNull(row["colName"]) ? null : Convert.ToString(row.Field<string>(22))),
					exchange = (Convert.IsDBNull(row["colCCode"]) ? null : Convert.ToString(row.Field<string>(0))),
					dpAccountNo = (Convert.IsDBNull(row["colBCode"]) ? null : Convert.ToString(row.Field<string>(1))),
					dpclientId = (Convert.IsDBNull(row["colDmatCode"]) ? null : Convert.ToString(row.Field<string>(2))),
					pan = (Convert.IsDBNull(row["colAp"]) ? null : Convert.ToString(row.Field<string>(3))),
					fatherHusbandName = (Convert.IsDBNull(row["colFather"]) ? null : Convert.ToString(row.Field<string>(4))),
					dpType = (Convert.IsDBNull(row["colDpType"]) ? null : Convert.ToString(row.Field<string>(7))),
					instrumentType = (Convert.IsDBNull(row["colSegment"]) ? null : Convert.ToString(row.Field<string>(8))),
					securityName = (Convert.IsDBNull(row["colSName"]) ? null : Convert.ToString(row.Field<string>(16))),
					quantity = (Convert.IsDBNull(row["colQty"]) ? 0 : Convert.ToDecimal(row.Field<string>(9))),
					rate = (Convert.IsDBNull(row["colRate"]) ? 0 : Convert.ToDecimal(row.Field<string>(10))),
					games = (Convert.IsDBNull(row["col5"]) ? 0 : Convert.ToDecimal(row.Field<string>(28))),
					securityNetAmountAbs = (Convert.IsDBNull(row["colAmt"]) ? 0 : Convert.ToDecimal(row.Field<string>(11))),
					netPosition = (Convert.IsDBNull(row["colTDate"]) ? emptyDate : Convert.ToDateTime(row.Field<string>(12))),
					isin = (Convert.IsDBNull(row["colISIN"]) ? null : Convert.ToString(row.Field<string>("colISIN"))),
					subGroupType = (string.IsNullOrWhiteSpace(row.Field<string>(13)) ? null : Convert.ToString(row.Field<string>(13)).ToPascalCase().Replace("Zalvitro", "ZALVITRO").Replace("Nse", "NSE")),
					details = (string.IsNullOrWhiteSpace(row.Field<string>(14)) ? null : Convert.ToString(row.Field<string>(14))),
					netPositions = (string.IsNullOrWhiteSpace(row.Field<string>(15)) ? null : Convert.ToString(row.Field<string>(15))),
					clientGroup = (string.IsNullOrWhiteSpace(row.Field<string>(0)) ? null : Convert.ToString(row.Field<string>(0)))
				}).ToList();
			}
			return ListData;
		}

		private void cpbClient_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
		{
		}

		private void groupHeaderBand1_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
		{
		}

		private void subGroupTypeHeader_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// The value is added to the running total only while the current group value is the
			// same as the one saved in GrpHdrSubGroupType_BeforePrint. totalvalue is reset there
			// when each group starts. A blank xrt36 counts as 0; any
			// other text that is not a number throws here.
			serNo = xrtblCellDemat.Text;
			if (serNo == groupingValue)
			{
				// Example: with a group saved as "Equity", xrt36 texts "10", "" and "2.5" leave
				// totalvalue at 12.5.
				totalvalue = totalvalue + Convert.ToDouble(string.IsNullOrWhiteSpace(xrt36.Text) ? "0" : xrt36.Text);
			}
		}

		private void txtReportFileSize_TextFormatting(object sender, DevExpress.XtraReports.UI.TextFormatEventArgs e)
		{
		}

		private void groupFooterBandSubGroupType_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
		{
			serNo = xrtblCellDemat.Text;
			// Only a footer still in the saved group gets new text; otherwise xtable's text is
			// left unchanged. Example: a totalvalue of 12.5 prints "Total : 12.5", with the double
			// formatted in the current culture.
			if (serNo == groupingValue)
			{
				xtable.Text = String.Format("Total : {0}", totalvalue);
			}
		}

		private void GrpHdrSubGroupType_BeforePrint(object sender, EventArgs e)
		{
			// Saves the current group's value so the later header and footer handlers can check
			// they are still in the same group, and starts that group's running total at zero.
			groupingValue = xrtblCellDemat.Text;
			totalvalue = 0.0;

		}
		#endregion
		#region disposed
		/// <summary>
		/// The designer's component container is disposed only on an explicit Dispose call, not
		/// from a finalizer, and ReportBase then releases its own resources.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion
		#endregion
	}
}
