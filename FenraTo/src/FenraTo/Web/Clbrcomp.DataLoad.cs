/*
 * Loads a report's rows from an XML file named in a comma-separated parameter, then reshapes the
 * report layout around a type code in that same parameter before binding the data.
 * ResolveDownloadFile turns the file name into a full path and refuses any path that falls outside
 * the download folder. Calbrcompt, an event handler, reads the parameter in a fixed order: the
 * file name, then the type code, and for type "S" a sort option. Most type codes rename source
 * columns to CustomerCode and CustomerName so one shared layout can bind to them. The first table
 * of the loaded set becomes the report's DataSource.
 */
using DevExpress.XtraReports.UI;
using ExtensionMethods;
using Model;
using SolvoRa.Report;
using System;
using System.ComponentModel;
using System.Data;
using System.IO;

namespace FenraTo.Web
{
    public partial class Clbrcomp : SolvoRa.Report.ReportBase
    {
        /// <summary>
        /// Folder and name are joined by plain concatenation rather than Path.Combine, so the name
        /// lands inside the folder only when the folder ends with a separator. For example,
        /// "C:\dl\" plus "a.xml" gives "C:\dl\a.xml" and passes the check, while "C:\dl\" plus
        /// "..\x.xml" resolves to "C:\x.xml" and throws.
        /// </summary>
        private static string ResolveDownloadFile(string folder, string fileName)
        {
            // An empty or null folder means the process's current directory.
            string root = Path.GetFullPath(string.IsNullOrEmpty(folder) ? "." : folder);
            // Appending a separator stops the prefix check from accepting sibling folders: root
            // "C:\app\" rejects "C:\application\x.xml", which "C:\app" would accept.
            if (string.IsNullOrEmpty(folder) && !root.EndsWith(Path.DirectorySeparatorChar.ToString()))
                root += Path.DirectorySeparatorChar;
            // GetFullPath collapses any ".." segments before the check, so an escaping name is
            // seen in its final resolved form.
            string full = Path.GetFullPath((folder ?? string.Empty) + fileName);
            // The comparison ignores case, so a differently cased path under the same root is
            // still accepted.
            if (!full.StartsWith(root, StringComparison.OrdinalIgnoreCase))
                throw new UnauthorizedAccessException("The requested file is outside the download folder.");
            return full;
        }
        /// <summary>
        /// Every later step depends on the dataset read here and on the parts of Parameter39, so
        /// the file must load before any column renaming runs.
        /// </summary>
        void Calbrcompt(object sender, EventArgs e)
        {
            DataSet ds = new DataSet();
            // Index 0 holds the file name, index 1 the type code and index 4 a sort option. A
            // value with fewer parts makes GetValue throw IndexOutOfRangeException.
            string[] DataSetInformation = Parameter39.Value.ToString().Split(',');
            // ReadXml builds the tables from the file, and the code below expects one of them to
            // be named "data".
            ds.ReadXml(ResolveDownloadFile(BLL.bllBase.getDownloadPath("", false), DataSetInformation.GetValue(0).ToString()));
            xrt.HeightF = (float)51.916667938232422;

            // The design-time picture is replaced only when a non-blank logo URL comes back for
            // the user's firm.
            string logoUrl = ExtensionMethods.HelperMethods.ClientLogoUrl(CurrentUser.FirmNumber);
            if (!string.IsNullOrWhiteSpace(logoUrl))
                xrPictureBox1.ImageUrl = logoUrl;

            // A column named "vat" widens two cells to 130 and reveals two labels. Repeated
            // matches just set the same values again.
            for (int i = 0; i < ds.Tables["data"].Columns.Count - 1; i++)
                if (ds.Tables["data"].Columns[i].ColumnName == "vat")
                {
                    xrTableCell56.WidthF = 130;
                    xrTableCell12.WidthF = 130;
                    xrLabel11.Visible = true;
                    xrLabel20.Visible = true;
                }

            // The extra heading fields are shown only when both section headings are non-empty,
            // and the header grows to hold the added row.
            if (Sectionheading4.Value.ToString() != string.Empty && Sectionheading5.Value.ToString() != string.Empty)
            {
                xrLabel21.Visible = true;
                SectionHeadingField4.Visible = true;
                xrLabel16.Visible = true;
                SectionHeadingField5.Visible = true;
                xrt.HeightF = (float)75.875099182128906;
            }

            // The type checks are separate ifs, not else-ifs. Renaming a column that is missing
            // fails, because the name indexer returns null, and renaming to a name that already
            // exists throws DuplicateNameException.
            if (DataSetInformation.GetValue(1).ToString() == "C")
            {
                ds.Tables["data"].Columns["BPCode"].ColumnName = "CustomerCode";
                ds.Tables["data"].Columns["BPName"].ColumnName = "CustomerName";
            }
            if (DataSetInformation.GetValue(1).ToString() == "VC")
            {
                ds.Tables["data"].Columns["VatNumber"].ColumnName = "CustomerCode";
                ds.Tables["data"].Columns["Name"].ColumnName = "CustomerName";
            }
            if (DataSetInformation.GetValue(1).ToString() == "PC")
            {
                ds.Tables["data"].Columns["ProdId"].ColumnName = "CustomerCode";
                ds.Tables["data"].Columns["Description"].ColumnName = "CustomerName";
            }
            if (DataSetInformation.GetValue(1).ToString() == "SPC")
            {
                ds.Tables["data"].Columns["StoreProdId"].ColumnName = "CustomerCode";
                ds.Tables["data"].Columns["Description"].ColumnName = "CustomerName";
            }
            if (DataSetInformation.GetValue(1).ToString() == "PH")
            {
                // reportType is assigned only in the PH, TX and S branches. For every other code
                // it keeps whatever value it already held.
                reportType = DataSetInformation.GetValue(1).ToString();
                ds.Tables["data"].Columns["POSId"].ColumnName = "CustomerCode";
                ds.Tables["data"].Columns["POSName"].ColumnName = "CustomerName";
                // PH hides the customer identity, VAT and address blocks and shows the group bands
                // in their place.
                lcName.Visible = false;
                lcScrip2.Visible = true;
                lcCode.Visible = false;
                xrTableCell12.Visible = false;
                xrLabel20.Visible = false;
                CustomerName.Visible = false;
                Customerspace.Visible = false;
                vat.Visible = false;
                TinHeading.Visible = false;
                vat2.Visible = false;
                vatheading.Visible = false;
                CustomerCode.Visible = false;
                customStreetBlock.Visible = false;
                customStreetNameBlock.Visible = false;
                customZipCodeBlock.Visible = false;
                Home6.Visible = false;
                HomeHeading6.Visible = false;
                customStreetBlocklcodetot.Visible = false;
                customState.Visible = false;
                customCountry.Visible = false;
                customState.Visible = false;
                customCity.Visible = false;
                customStreetBlockTot.Visible = false;
                customStreetlcodetot.Visible = false;
                XrTableCell17.Visible = false;
                XrTableCell18.Visible = false;
                XrTableCell30.Visible = false;
                XrTableCell46.Visible = false;
                XrTableCell69.Visible = false;
                XrTableCell70.Visible = false;
                XrTableCell71.Visible = false;
                this.ReportHeader.Visible = false;
                this.GrpHead.Visible = true;
                this.GrpFoot.Visible = true;
                this.GrpDetail.Visible = true;
                // Clearing page breaks on these bands and tables lets the grouped output run on
                // without forced new pages.
                Detail.PageBreak = PageBreak.None;
                xrt.PageBreak = PageBreak.None;
                lcName.PageBreak = PageBreak.None;
                xrtblech.PageBreak = PageBreak.None;
                this.ReportHeader.PageBreak = PageBreak.None;
            }
            // TX mirrors PH but also renames the Tax column. It shows rich text and the TX
            // customer header line while hiding the group footer and group detail bands.
            if (DataSetInformation.GetValue(1).ToString() == "TX")
            {
                reportType = DataSetInformation.GetValue(1).ToString();
                ds.Tables["data"].Columns["SourceColumnA"].ColumnName = "TargetColumnA";
                ds.Tables["data"].Columns["Tax"].ColumnName = "TargetColumnB";
                ds.Tables["data"].Columns["POSId"].ColumnName = "CustomerCode";
                ds.Tables["data"].Columns["POSName"].ColumnName = "CustomerName";
                lcName.Visible = false;
                lcScrip2.Visible = false;
                xrRichText1.Visible = true;
                lcCode.Visible = false;
                xrTableCell12.Visible = false;
                xrLabel20.Visible = false;
                CustomerName.Visible = false;
                Customerspace.Visible = false;
                vat.Visible = false;
                TinHeading.Visible = false;
                vat2.Visible = false;
                vatheading.Visible = false;
                CustomerCode.Visible = false;
                customStreetBlock.Visible = false;
                customStreetNameBlock.Visible = false;
                customZipCodeBlock.Visible = false;
                Home6.Visible = false;
                HomeHeading6.Visible = false;
                customStreetBlocklcodetot.Visible = false;
                customState.Visible = false;
                customCountry.Visible = false;
                customState.Visible = false;
                customCity.Visible = false;
                customStreetBlockTot.Visible = false;
                customStreetlcodetot.Visible = false;
                XrTableCell17.Visible = false;
                XrTableCell18.Visible = false;
                XrTableCell30.Visible = false;
                XrTableCell46.Visible = false;
                XrTableCell69.Visible = false;
                XrTableCell70.Visible = false;
                XrTableCell71.Visible = false;
                this.ReportHeader.Visible = false;
                this.GrpHead.Visible = true;
                this.GrpFoot.Visible = false;
                this.GrpDetail.Visible = false;
                CustomerHeaderLine_TXCode.Visible = true;
                lcxrCustomer.Visible = true;
                Detail.PageBreak = PageBreak.None;
                xrt.PageBreak = PageBreak.None;
                lcName.PageBreak = PageBreak.None;
                xrtblech.PageBreak = PageBreak.None;
                this.ReportHeader.PageBreak = PageBreak.None;
            }
            if (DataSetInformation.GetValue(1).ToString() == "TypeA")
            {
                ds.Tables["data"].Columns["POSId"].ColumnName = "CustomerCode";
                ds.Tables["data"].Columns["POSName"].ColumnName = "CustomerName";
            }
            if (DataSetInformation.GetValue(1).ToString() == "TypeB")
            {
                ds.Tables["data"].Columns["ProdId"].ColumnName = "CustomerCode";
                ds.Tables["data"].Columns["Description"].ColumnName = "CustomerName";
            }
            // For P, the posting date fills the code slot and Stateno fills the name slot, so the
            // shared layout shows them under the customer fields.
            if (DataSetInformation.GetValue(1).ToString() == "P")
            {
                ds.Tables["data"].Columns["PostingDate"].ColumnName = "CustomerCode";
                ds.Tables["data"].Columns["Stateno"].ColumnName = "CustomerName";
            }
            if (DataSetInformation.GetValue(1).ToString() == "TypeC")
            {
                ds.Tables["data"].Columns["SourceColumnC"].ColumnName = "CustomerCode";
                ds.Tables["data"].Columns["SourceColumnD"].ColumnName = "CustomerName";
            }
            if (DataSetInformation.GetValue(1).ToString() == "TypeD")
            {
                ds.Tables["data"].Columns["BPCode"].ColumnName = "CustomerCode";
                ds.Tables["data"].Columns["BPName"].ColumnName = "CustomerName";
            }
            if (DataSetInformation.GetValue(1).ToString() == "VCC")
            {
                ds.Tables["data"].Columns["VatNumber"].ColumnName = "CustomerCode";
                ds.Tables["data"].Columns["Name"].ColumnName = "CustomerName";
            }
            // S shows the xrtblech table and groups it by the sort option at index 4. Each of the
            // four options picks a column and a direction, and any other value adds no group
            // field.
            if (DataSetInformation.GetValue(1).ToString() == "S")
            {
                xrtblech.Visible = true;
                reportType = DataSetInformation.GetValue(1).ToString();
                ds.Tables["data"].Columns["Code"].ColumnName = "CustomerCode";
                ds.Tables["data"].Columns["PeopleName"].ColumnName = "CustomerName";
                this.ReportHeader.Visible = false;
                this.GrpHead.Visible = true;
                if (DataSetInformation.GetValue(4).ToString() == "SortOption1")
                {
                    GroupField groupField = new GroupField("GroupColumn1", XRColumnSortOrder.Ascending);
                    xrtblech.GroupFields.Add(groupField);
                }
                else if (DataSetInformation.GetValue(4).ToString() == "SortOption2")
                {
                    GroupField groupField = new GroupField("GroupColumn1", XRColumnSortOrder.Descending);
                    xrtblech.GroupFields.Add(groupField);
                }
                else if (DataSetInformation.GetValue(4).ToString() == "SortOption3")
                {
                    GroupField groupField = new GroupField("GroupColumn2", XRColumnSortOrder.Ascending);
                    xrtblech.GroupFields.Add(groupField);
                }
                else if (DataSetInformation.GetValue(4).ToString() == "SortOption4")
                {
                    GroupField groupField = new GroupField("GroupColumn2", XRColumnSortOrder.Descending);
                    xrtblech.GroupFields.Add(groupField);
                }
                // lcScrip is set only in this branch.
                lcScrip = true;
            }
            if (DataSetInformation.GetValue(1).ToString() == "TypeE")
            {
                ds.Tables["data"].Columns["Code"].ColumnName = "CustomerCode";
                ds.Tables["data"].Columns["PeopleName"].ColumnName = "CustomerName";
            }
            if (DataSetInformation.GetValue(1).ToString() == "TypeF")
            {
                ds.Tables["data"].Columns["StoreProdId"].ColumnName = "CustomerCode";
                ds.Tables["data"].Columns["Description"].ColumnName = "CustomerName";
            }
            // This runs after the per-type renames, so TypeB, TypeD, VCC and TypeF get both their
            // own code and name renames and these three extra ones. TypeG and TypeH receive only
            // these.
            if (DataSetInformation.GetValue(1).ToString() == "TypeG"
                || DataSetInformation.GetValue(1).ToString() == "TypeB"
                || DataSetInformation.GetValue(1).ToString() == "TypeD"
                || DataSetInformation.GetValue(1).ToString() == "VCC"
                || DataSetInformation.GetValue(1).ToString() == "TypeH"
                || DataSetInformation.GetValue(1).ToString() == "TypeF")
            {
                ds.Tables["data"].Columns["SourceColumnE"].ColumnName = "TargetColumnE";
                ds.Tables["data"].Columns["SourceColumnF"].ColumnName = "TargetColumnF";
                ds.Tables["data"].Columns["SourceColumnG"].ColumnName = "TargetColumnG";
            }

            DataTable dt = new DataTable();
            // DefaultView.ToTable copies the rows of the first table into a new table. The renames
            // made on "data" show up here only when "data" is that first table.
            dt = ds.Tables[0].DefaultView.ToTable();
            // Binding happens last, so the report sees the renamed columns and the layout changes
            // made above.
            this.DataSource = dt;
        }
    }
}
