/*
 * Builds the report's cross-tab and restyles its header at print time. The cross-tab container's
 * BeforePrint handler discards any earlier table and builds a new one from parallel field arrays,
 * one row per index below rowCount, each row made of six fixed-width cells. The print handlers
 * read the current row's IRATYPE column into strIrethType. For two firm numbers, that value picks
 * the logos, colours, visible controls and label texts. logo1 to logo3 and strIrethType are shared
 * fields that each handler overwrites before use.
 */
using System;
using System.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using ExtensionMethods;
using AldeRia;
namespace SolvoRa.Report.Report
{
	public partial class ClientATGSDerRpt : ReportBase
	{
		private void crossTabContainer_BeforePrint(object sender, CancelEventArgs e)
		{
			try
			{
				crossTabContainer.HeightF = 0;
				if (crossTabContainer.Controls.Count > 0)
				{
					// Removing from the last index down keeps the indexes still to be visited
					// valid. Counting upward would skip every other child as the list shifts.
					for (int i = crossTabContainer.Controls.Count - 1; i >= 0; i--)
					{
						crossTabContainer.Controls.RemoveAt(i);
					}
				}
				// The container is emptied of any earlier table before the new table is added.
				crossTabContainer.Controls.Add(this.GetCrossTab());
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}

		/// <summary>
		/// Builds one XRTable from shared fields. For each index i below rowCount it takes element
		/// i of arrCommon, arrUnitPrice, arrTotalPrem, db and arrABC, so each must hold at least
		/// rowCount entries or the indexing throws. With rowCount 0 the table has no rows.
		/// </summary>
		private XRTable GetCrossTab()
		{
			XRTable ctProposal;
			ctProposal = new XRTable();
			ctProposal.BeginInit();
			for (int i = 0; i < rowCount; i++)
			{
				ctProposal.Rows.Add(SwapRecProdRows(arrCommon[i], arrUnitPrice[i], arrTotalPrem[i], db[i], arrABC[i]));
			}
			ctProposal.BeforePrint += ctProposal_BeforePrint;
			// AdjustSize runs after every row has been added, so the size covers all of them. It
			// sits inside the BeginInit/EndInit bracket opened above.
			ctProposal.AdjustSize();
			ctProposal.EndInit();
			return ctProposal;
		}
		private void ctProposal_BeforePrint(object sender, CancelEventArgs e)
		{
		}

		/// <summary>
		/// Lays out one data row of height 10: a fixed resource caption followed by the five passed
		/// strings, in argument order. The cell widths 25, 42, 78, 260, 242 and 147 sum to 794, so
		/// widening one cell widens the row unless another cell shrinks by the same amount.
		/// </summary>
		private XRTableRow SwapRecProdRows(string arrCommon, string arrUnitPrice, string arrTotalPrem, string db, string arrABC)
		{
			//Data Rows and column for the Crosstab
			XRTableRow myReursiveRow;
			myReursiveRow = new XRTableRow();
			((XRControl)(myReursiveRow)).HeightF = 10;
			myReursiveRow.Cells.Add(GetRecCellLngth(25, DevExpress.XtraPrinting.TextAlignment.MiddleLeft, Resource.GetString("mlpetこの保険会社をご面談いただく機会のないご家族とされます。")));
			myReursiveRow.Cells.Add(GetRecCellLngth(42, DevExpress.XtraPrinting.TextAlignment.MiddleLeft, arrCommon));
			myReursiveRow.Cells.Add(GetRecCellLngth(78, DevExpress.XtraPrinting.TextAlignment.MiddleLeft, arrUnitPrice));
			myReursiveRow.Cells.Add(GetRecCellLngth(260, DevExpress.XtraPrinting.TextAlignment.MiddleLeft, arrTotalPrem));
			myReursiveRow.Cells.Add(GetRecCellLngth(242, DevExpress.XtraPrinting.TextAlignment.MiddleLeft, db));
			myReursiveRow.Cells.Add(GetRecCellLngth(147, DevExpress.XtraPrinting.TextAlignment.MiddleLeft, arrABC));
			return myReursiveRow;
		}
		/// <summary>
		/// Creates one unbordered cell with the given width, alignment and text, in a 6-point
		/// regular font whose family name is read from resources.
		/// </summary>
		private XRTableCell GetRecCellLngth(float width, DevExpress.XtraPrinting.TextAlignment textAlign, string tableCellText)
		{
			//Common method to set the Table cell
			XRTableCell myRecursiveCell;
			myRecursiveCell = new XRTableCell();
			((XRControl)(myRecursiveCell)).Borders = DevExpress.XtraPrinting.BorderSide.None;
			((XRControl)(myRecursiveCell)).BorderWidth = 1;
			((XRControl)(myRecursiveCell)).CanGrow = false;
			((XRControl)(myRecursiveCell)).CanShrink = true;
			((XRControl)(myRecursiveCell)).WidthF = width;
			((XRControl)(myRecursiveCell)).StylePriority.UseBorders = false;
			((XRControl)(myRecursiveCell)).StylePriority.UseBorderWidth = false;
			((XRControl)(myRecursiveCell)).StylePriority.UsePadding = false;
			((XRControl)(myRecursiveCell)).StylePriority.UseTextAlignment = false;
			((XRControl)(myRecursiveCell)).TextAlignment = textAlign;
			((XRControl)(myRecursiveCell)).Text = tableCellText;
			((XRControl)(myRecursiveCell)).Font = new System.Drawing.Font(Resource.GetString("mlpetMS Mincho"), 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			return myRecursiveCell;
		}
		/// <summary>
		/// Switches the report to its alternate layout. It chooses colours and logos, hides the
		/// standard headings and the cross-tab container, shows the fax header, and recolours 18
		/// header labels. The colours and the cover and page logos start from one set and are
		/// replaced when the upper-cased serialValue matches the second resource key. The closing
		/// label texts depend on strIrethType instead, so the caller must set that field first.
		/// </summary>
		private void MaybeSetForAio(string serialValue)
		{
			xrAzaleaFax.Visible = true;
			Color kalnmlandcolor = Color.FromArgb(51, 28, 107);
			Color kalnmlandlight = Color.FromArgb(75, 45, 143);
			Color kalnmlandlite = Color.FromArgb(87, 57, 152);
			Color lmltre = Color.White;
	           // The three logo URLs come from the current user's firm number. They are stored in
	           // shared fields that ReportPrintEventHandler1 and ReportPrintEventHandler2 also
	           // reassign.
	           logo1 =  HelperMethods.ClientLogoUrl1(CurrentUser.FirmNumber);
					logo2 =  HelperMethods.ClientLogoUrl2(CurrentUser.FirmNumber);
					logo3 =  HelperMethods.ClientLogoUrl3(CurrentUser.FirmNumber);
					this.coverLogo.ImageUrl = logo2;
					this.coverLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
					this.pageLogo.ImageUrl = logo2;
					this.pageLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
					this.xrPictureBox4.ImageUrl = logo3;
			// Example: ReportPrintEventHandler passes this key only when IRATYPE does not match
			// the first key. In that case the cover and page show logo1 instead of logo2.
			if (serialValue.ToUpper() == Resource.GetString("mlpetAXA"))
			{
				kalnmlandcolor = Color.FromArgb(79, 71, 186);
				kalnmlandcolor = Color.FromArgb(100, 84, 212);
				kalnmlandlight = Color.FromArgb(79, 68, 208);
				kalnmlandlite = Color.FromArgb(98, 86, 234);
				lmltre = Color.White;
				this.coverLogo.ImageUrl = logo1;
				this.coverLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
				this.pageLogo.ImageUrl = logo1;
				this.pageLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
				this.xrPictureBox4.ImageUrl = logo3;
			}
			rtxtReportHeading1.Visible = false;
			ctxtReportHeading3.Visible = true;
			// Hiding the container means the table built in crossTabContainer_BeforePrint is not
			// shown in this layout.
			crossTabContainer.Visible = false;
			ctxtReportHeading2.Visible = false;
			ctxtReportHeading5.Visible = false;
			ctxtReportHeading4.Visible = false;
			xrAzaleaFaxHeader.Visible = true;
			Color backgroundAio = Color.Black;
			// Each label's style is cleared first, so the back, fore and border colours assigned
			// below are the ones shown rather than the style's values.
			this.xrLabel113.Styles.Style = null;
			this.xrLabel114.Styles.Style = null;
			this.xrLabel115.Styles.Style = null;
			this.xrLabel116.Styles.Style = null;
			this.xrLabel117.Styles.Style = null;
			this.xrLabel68.Styles.Style = null;
			this.xrLabel69.Styles.Style = null;
			this.xrLabel70.Styles.Style = null;
			this.xrLabel101.Styles.Style = null;
			this.xrLabel102.Styles.Style = null;
			this.xrLabel103.Styles.Style = null;
			this.xrLabel108.Styles.Style = null;
			this.xrLabel109.Styles.Style = null;
			this.xrLabel110.Styles.Style = null;
			this.xrLabel111.Styles.Style = null;
			this.xrLabel5.Styles.Style = null;
			this.xrLabel118.Styles.Style = null;
			this.xrLabel119.Styles.Style = null;
			this.xrLabel113.BackColor = kalnmlandcolor;
			this.xrLabel114.BackColor = kalnmlandcolor;
			this.xrLabel115.BackColor = kalnmlandcolor;
			this.xrLabel116.BackColor = kalnmlandcolor;
			this.xrLabel117.BackColor = kalnmlandcolor;
			this.xrLabel68.BackColor = kalnmlandcolor;
			this.xrLabel69.BackColor = kalnmlandcolor;
			this.xrLabel70.BackColor = kalnmlandcolor;
			this.xrLabel101.BackColor = kalnmlandcolor;
			this.xrLabel102.BackColor = kalnmlandcolor;
			this.xrLabel103.BackColor = kalnmlandcolor;
			this.xrLabel108.BackColor = kalnmlandcolor;
			this.xrLabel109.BackColor = kalnmlandcolor;
			this.xrLabel110.BackColor = kalnmlandcolor;
			this.xrLabel111.BackColor = kalnmlandcolor;
			this.xrLabel5.BackColor = kalnmlandcolor;
			this.xrLabel118.BackColor = kalnmlandcolor;
			this.xrLabel119.BackColor = kalnmlandcolor;
			this.xrLabel113.ForeColor = lmltre;
			this.xrLabel114.ForeColor = lmltre;
			this.xrLabel115.ForeColor = lmltre;
			this.xrLabel116.ForeColor = lmltre;
			this.xrLabel117.ForeColor = lmltre;
			this.xrLabel68.ForeColor = lmltre;
			this.xrLabel69.ForeColor = lmltre;
			this.xrLabel70.ForeColor = lmltre;
			this.xrLabel101.ForeColor = lmltre;
			this.xrLabel102.ForeColor = lmltre;
			this.xrLabel103.ForeColor = lmltre;
			this.xrLabel108.ForeColor = lmltre;
			this.xrLabel109.ForeColor = lmltre;
			this.xrLabel110.ForeColor = lmltre;
			this.xrLabel111.ForeColor = lmltre;
			this.xrLabel5.ForeColor = lmltre;
			this.xrLabel118.ForeColor = lmltre;
			this.xrLabel119.ForeColor = lmltre;
			this.xrLabel113.BorderColor = kalnmlandlite;
			this.xrLabel114.BorderColor = kalnmlandlite;
			this.xrLabel115.BorderColor = kalnmlandlite;
			this.xrLabel116.BorderColor = kalnmlandlite;
			this.xrLabel117.BorderColor = kalnmlandlite;
			this.xrLabel68.BorderColor = kalnmlandlite;
			this.xrLabel69.BorderColor = kalnmlandlite;
			this.xrLabel70.BorderColor = kalnmlandlite;
			this.xrLabel101.BorderColor = kalnmlandlite;
			this.xrLabel102.BorderColor = kalnmlandlite;
			this.xrLabel103.BorderColor = kalnmlandlite;
			this.xrLabel108.BorderColor = kalnmlandlite;
			this.xrLabel109.BorderColor = kalnmlandlite;
			this.xrLabel110.BorderColor = kalnmlandlite;
			this.xrLabel111.BorderColor = kalnmlandlite;
			this.xrLabel5.BorderColor = kalnmlandlite;
			this.xrLabel118.BorderColor = kalnmlandlite;
			this.xrLabel119.BorderColor = kalnmlandlite;
			xrLabel11.Visible = false;
			xrLabel12.Visible = false;
			xrLabel13.Visible = false;
			xrLabel15.Visible = false;
			ctxtReportHeading.Visible = false;
			xrAzaleaAIO.Visible = false;
			ctxtCompanyName.Visible = false;
			ctxtCompanyName2.Visible = true;
			txtCompanyAddress.Visible = true;
			xrLabel30.Visible = true;
			xrLabel35.Visible = true;
			xrLabel40.Visible = true;
			xrLabel44.Visible = true;
			xrLabel47.Visible = true;


			this.xrLine13.Visible = true;
			// For this layout the line is made visible and moved to a fixed position.
			this.xrLine13.LocationFloat = new DevExpress.Utils.PointFloat(16.79167F, 194.5417F);
			this.xrAzaleaFaxDot1.Visible = false;
			// These label texts follow the row's type field, not serialValue.
			// reportHeader_PrintOnPage sets the same pair of labels.
			if (strIrethType.ToUpper() == Resource.GetString("mlpetAXA"))
			{
				xrLabel30.Text = string.Format(Resource.GetString("mlpet{0}　御中"));
				xrLabel44.Text = Resource.GetString("mlpetFAXをみて先手を打って備えます。");
			}
			else
			{
				xrLabel30.Text = string.Format(Resource.GetString("mlpet{0}　ご担当者"));
				xrLabel44.Text = Resource.GetString("mlpet５分でみて先手をうちます。");
			}

		}
		/// <summary>
		/// Applies the alternate layout only for the two listed firm numbers; any other firm keeps
		/// the designed layout. strIrethType is set here before MaybeSetForAio reads it.
		/// </summary>
		private void ReportPrintEventHandler(object sender, CancelEventArgs e)
		{
			if (CurrentUser.FirmNumber == "165185" || CurrentUser.FirmNumber == "166562")
			{
				// Example: a column value of " aio " becomes "aio" after Trim and "AIO" after
				// ToUpper before it is compared with the resource string.
				strIrethType = Convert.ToString(GetCurrentColumnValue("IRATYPE")).Trim();
				if (strIrethType.ToUpper() == Resource.GetString("mlpetAIO"))
				{
					MaybeSetForAio(Resource.GetString("mlpetAIO"));
				}
				else {
					MaybeSetForAio(Resource.GetString("mlpetAXA"));
				}
			}
		}
		/// <summary>
		/// Sets only the cover logo for the same two firms, reloading the three logo URLs first. It
		/// uses logo2 when the row's type matches the first resource key and logo1 otherwise,
		/// stretched in both cases.
		/// </summary>
		private void ReportPrintEventHandler1(object sender, CancelEventArgs e)
		{
			if (CurrentUser.FirmNumber == "165185" || CurrentUser.FirmNumber == "166562")
			{
				strIrethType = Convert.ToString(GetCurrentColumnValue("IRATYPE")).Trim();
				logo1 =  HelperMethods.ClientLogoUrl1(CurrentUser.FirmNumber);
				logo2 =  HelperMethods.ClientLogoUrl2(CurrentUser.FirmNumber);
				logo3 =  HelperMethods.ClientLogoUrl3(CurrentUser.FirmNumber);
				if (strIrethType.ToUpper() == Resource.GetString("mlpetAIO"))
				{
					this.coverLogo.ImageUrl = logo2;
					this.coverLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
				}
				else {
					this.coverLogo.ImageUrl = logo1;
					this.coverLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
				}
			}
		}

		/// <summary>
		/// Mirrors ReportPrintEventHandler1 for the page logo, with the same firm check and the
		/// same choice between logo2 and logo1.
		/// </summary>
		private void ReportPrintEventHandler2(object sender, CancelEventArgs e)
		{
			if (CurrentUser.FirmNumber == "165185" || CurrentUser.FirmNumber == "166562")
			{
				strIrethType = Convert.ToString(GetCurrentColumnValue("IRATYPE")).Trim();
				logo1 =  HelperMethods.ClientLogoUrl1(CurrentUser.FirmNumber);
				logo2 =  HelperMethods.ClientLogoUrl2(CurrentUser.FirmNumber);
				logo3 =  HelperMethods.ClientLogoUrl3(CurrentUser.FirmNumber);
				if (strIrethType.ToUpper() == Resource.GetString("mlpetAIO"))
				{
					this.pageLogo.ImageUrl = logo2;
					this.pageLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
				}
				else {
					this.pageLogo.ImageUrl = logo1;
					this.pageLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
				}
			}
		}
		/// <summary>
		/// Unlike the handlers above, this runs for every firm. It sets the two header label texts
		/// from the current row's type each time the header prints, replacing whatever
		/// MaybeSetForAio last wrote.
		/// </summary>
		private void reportHeader_PrintOnPage( object sender, CancelEventArgs e )

		{
			strIrethType = Convert.ToString(GetCurrentColumnValue("IRATYPE")).Trim();
			if (strIrethType.ToUpper() == Resource.GetString("mlpetAXA"))
			{
				xrLabel30.Text = string.Format( Resource.GetString("mlpet{0}　御中") );
				xrLabel44.Text = Resource.GetString("mlpetFAXをみて先手を打って備えます。");
		  	}
			else
			{
				xrLabel30.Text = string.Format( Resource.GetString("mlpet{0}　ご担当者") );
				xrLabel44.Text = Resource.GetString("mlpet５分でみて先手をうちます。");
			}
		}
	}
}
