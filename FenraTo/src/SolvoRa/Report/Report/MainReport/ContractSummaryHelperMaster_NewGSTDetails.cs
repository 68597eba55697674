/*
 * Builds a DevExpress report whose layout is chosen when it is constructed, from a format code
 * string. The constructor first maps code 2.39 to 17.2 and picks a layout routine. Then, for
 * specific codes, it removes table cells, hides or shows tables and rows, rewrites header captions
 * and adds Text bindings to data fields. A summary text-format handler turns each calculated
 * summary's text into a number kept in the num field. The controls are declared as fields, and the
 * constructor touches them only after InitializeComponent has run.
 */
using DevExpress.XtraReports.UI;
using System;
using System.ComponentModel;
using System.Windows.Forms;
namespace SolvoRa.Report.Report.MainReport
{
	public partial class ContractSummaryHelperMaster_NewGSTDetails : XtraReport
	{
		/// <summary>
		/// Holds the last summary value parsed by Summary_SummaryCalculated; it is 0 when that text
		/// was not a number.
		/// </summary>
		private double num;
		private DetailBand Detail;
		private TopMarginBand TopMargin;
		private BottomMarginBand BottomMargin;
		private GroupHeaderBand GroupHeader1;
		private XRTable xrTable2;
		private XRTableRow xrTableRow2;
		private XRTableCell xrTableCell10;
		private XRTableCell xrTableCell44;
		private XRTableCell xrTableCell45;
		private XRTableCell xrTableCell47;
		private XRTableCell xrTableCell50;
		private XRTableCell xrTableCell51;
		private XRTableCell xrTableCell59;
		private XRTableCell xrTableCell60;
		private GroupFooterBand GroupFooter1;
		private CalculatedField AcDescCalc;
		private XRTable xrTable7;
		private XRTableRow xrTableRow7;
		private XRTableCell xrTableCell1;
		private XRTableCell xrTableCell2;
		private XRTableCell xrTableCell4;
		private XRTableCell xrTableCell5;
		private XRTableCell xrTableCell11;
		private XRTableCell xrTableCell19;
		private XRTableCell xrTableCell20;
		private XRTableCell xrTableCell21;
		private XRTable xrTable6;
		private XRTableRow xrTableRow6;
		private XRTableCell xrTableCell3;
		private XRTableCell xrTableCell8;
		private XRTableCell xrTableCell9;
		private XRTableCell xrTableCell12;
		private XRTableCell xrTableCell13;
		private XRTableCell xrTableCell16;
		private XRTableCell xrTableCell17;
		private XRTableCell xrTableCell78;
		private XRTableRow xrTableRow9;
		private XRTableCell xrTableCell22;
		private XRTableCell xrTableCell24;
		private XRTableCell xrTableCell25;
		private XRTableCell xrTableCell26;
		private XRTableCell xrTableCell27;
		private XRTableCell xrTableCell28;
		private XRTableCell xrTableCell29;
		private XRTableCell xrTableCell79;
		private XRTableRow xrTableRow8;
		private XRTableCell xrTableCell23;
		private XRControlStyle Style1;
		private XRLabel xrgstexemptionamount;
		private ReportFooterBand ReportFooter;
		private XRLabel xrLabel1;
		private XRTable xrTable11;
		private XRTableRow xrTableRow11;
		private XRTableCell xrTableCell53;
		private XRTableCell xrTableCell54;
		private XRTableCell xrTableCell76;
		private XRLabel xrLabel2;
		private XRTableRow xrTableRow12;
		private XRTableCell xrTableCell80;
		private XRTableCell xrTableCell81;
		private XRTableCell xrTableCell82;
		private XRTableCell xrTableCell83;
		private XRTableCell xrTableCell84;
		private XRTableCell xrTableCell85;
		private XRTableCell xrTableCell86;
		private XRTableCell xrTableCell87;
		private XRTable xrTable12;
		private XRTableRow xrTableRow14;
		private XRTableCell xrTableCell96;
		private XRTableCell xrTableCell97;
		private XRTableCell xrTableCell98;
		private XRTableCell xrTableCell99;
		private XRTableCell xrTableCell100;
		private XRTableCell xrTableCell101;
		private XRTableCell xrTableCell102;
		private XRTableCell xrTableCell103;
		private XRTable xrTable13;
		private XRTableRow xrTableRow13;
		private XRTableCell xrTableCell88;
		private XRTableCell xrTableCell89;
		private XRTableCell xrTableCell90;
		private XRTableCell xrTableCell91;
		private XRTableCell xrTableCell92;
		private XRTableCell xrTableCell93;
		private XRTableCell xrTableCell94;
		private XRTableCell xrTableCell95;
		/// <summary>
		/// Holds the format code after normalization: the code as passed, except that 2.39 is
		/// stored as 17.2.
		/// </summary>
		private string fixDI = string.Empty;
		private IContainer components = null;

		/// <summary>
		/// pMCSFormat selects the layout, and AlternateColors turns on even-row styling only for
		/// the exact string "Yes".
		/// </summary>
		public ContractSummaryHelperMaster_NewGSTDetails(string pMCSFormat, string AlternateColors, string FirmNumber = "")
		{
			InitializeComponent();
			fixDI = pMCSFormat;
			// Both the parameter and fixDI are rewritten, so every later check sees 17.2 for an
			// input of 2.39 and takes the 17.2 path.
			if (pMCSFormat == "2.39")
			{
				pMCSFormat = (fixDI = "17.2");
			}
			if (AlternateColors == "Yes")
			{
				// Even rows of the detail band take the EvenStyle1 style; with any other
				// AlternateColors value the band keeps its designer style.
				Detail.EvenStyleName = "EvenStyle1";
			}
			// These two checks are complementary, so exactly one of the two layout routines runs.
			// For 8.3, for example, the default routine runs and then the format-8 routine below
			// also runs.
			if (pMCSFormat != "11.2")
			{
				ApplyDefaultLayout();
			}
			if (pMCSFormat == "11.2")
			{
				ApplyFormat11Layout();
			}
			if (pMCSFormat == "8.3" || pMCSFormat == "8.5" || pMCSFormat == "8.6")
			{
				ApplyFormat8Layout(pMCSFormat);
			}
			// For 16.9 and 15.10, four cells are bound to BINFirmTradingName, and cells 60 and 21
			// are then given a further Text binding to INFirmTradingName.
			if (pMCSFormat == "16.9" || pMCSFormat == "15.10")
			{
				xrTableCell44.DataBindings.AddRange(new XRBinding[1]
				{
					new XRBinding("Text", null, "[BINFirmTradingName]")
				});
				xrTableCell2.DataBindings.AddRange(new XRBinding[1]
				{
					new XRBinding("Text", null, "[BINFirmTradingName]")
				});
				xrTableCell60.DataBindings.AddRange(new XRBinding[1]
				{
					new XRBinding("Text", null, "[BINFirmTradingName]")
				});
				xrTableCell21.DataBindings.AddRange(new XRBinding[1]
				{
					new XRBinding("Text", null, "[BINFirmTradingName]")
				});
				xrTableCell60.DataBindings.AddRange(new XRBinding[1]
				{
					new XRBinding("Text", null, "[INFirmTradingName]")
				});
				xrTableCell21.DataBindings.AddRange(new XRBinding[1]
				{
					new XRBinding("Text", null, "[INFirmTradingName]")
				});
			}
			else if (pMCSFormat == "2.39" || pMCSFormat == "17.2")
			{
				if (pMCSFormat == "2.39")
				{
					xrTableRow6.Cells.Remove(xrTableCell3);
					xrTableRow9.Cells.Remove(xrTableCell22);
					xrTableRow2.Cells.Remove(xrTableCell10);
					xrTableRow7.Visible = false;
					xrTableRow12.Visible = false;
					xrTable13.Visible = true;
					xrTable12.Visible = false;
				}
				if (pMCSFormat == "17.2")
				{
					// Format 17.2 swaps xrTable7 for xrTable12 and renames header captions. It
					// also drops one cell from each of rows 14, 7 and 12 while making row 12
					// visible.
					xrTableCell25.Text = "Contract Date";
					xrTable7.Visible = false;
					xrTable12.Visible = true;
					xrTable13.Visible = false;
					xrTableRow14.Cells.Remove(xrTableCell103);
					xrTableRow7.Cells.Remove(xrTableCell2);
					xrTableCell3.Text = "Contract No";
					xrTableCell22.Text = "";
					xrTableRow12.Visible = true;
					xrTableRow12.Cells.Remove(xrTableCell81);
					xrTableCell60.DataBindings.AddRange(new XRBinding[1]
					{
						new XRBinding("Text", null, "")
					});
					xrTableCell5.DataBindings.AddRange(new XRBinding[1]
					{
						new XRBinding("Text", null, "")
					});
					xrTableCell11.DataBindings.AddRange(new XRBinding[1]
					{
						new XRBinding("Text", null, "")
					});
					xrTableCell19.DataBindings.AddRange(new XRBinding[1]
					{
						new XRBinding("Text", null, "")
					});
					xrTableCell20.DataBindings.AddRange(new XRBinding[1]
					{
						new XRBinding("Text", null, "")
					});
					xrTableCell21.DataBindings.AddRange(new XRBinding[1]
					{
						new XRBinding("Text", null, "")
					});
				}
				// This part is shared by the whole 2.39/17.2 branch: one cell leaves each of rows
				// 6, 9 and 2, so those three rows lose a column together.
				xrTableRow6.Cells.Remove(xrTableCell8);
				xrTableRow9.Cells.Remove(xrTableCell24);
				xrTableRow2.Cells.Remove(xrTableCell44);
				// Row 8 and the exemption-amount label are hidden, and xrLabel2 is shown.
				xrTableRow8.Visible = false;
				xrgstexemptionamount.Visible = false;
				xrLabel2.Visible = true;
				xrgstexemptionamount.Visible = false;
				// The first two remaining header cells of row 6 and row 9 are recaptioned for this
				// branch.
				xrTableCell78.Text = "Date";
				xrTableCell79.Text = "Description";
				xrTableCell60.DataBindings.AddRange(new XRBinding[1]
				{
					new XRBinding("Text", null, "")
				});
			}
			// Only 16.9 changes the footer caption; 15.10 shares the binding block above but keeps
			// the designer text.
			if (pMCSFormat == "16.9")
			{
				xrLabel1.Text = "Other Contracts(Not Included in Yearly Amounts)";
			}
		}

		private void ApplyFormat11Layout()
		{
		}

		private void ApplyDefaultLayout()
		{
		}

		private void ApplyFormat8Layout(string pMCSFormat)
		{
		}

		private void Summary_GetResult(object sender, SummaryGetResultEventArgs e)
		{
		}

		/// <summary>
		/// Runs once a summary has been calculated. TryParse uses the current culture and writes 0
		/// into num when the text is empty, null or not numeric, so a failed parse never leaves an
		/// earlier value in place.
		/// </summary>
		private void Summary_SummaryCalculated(object sender, TextFormatEventArgs e)
		{
			double.TryParse(Convert.ToString(e.Text), out num);
		}

		private void Control_BeforePrint(object sender, CancelEventArgs e)
		{
		}

		private void Summary_Reset(object sender, EventArgs e)
		{
		}
	}
}
