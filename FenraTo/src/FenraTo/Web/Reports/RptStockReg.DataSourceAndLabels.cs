/*
 * Sets up a stock register report and fills its labels row by row. AttachDatasource picks the
 * logo, and if no data source is set it loads an exported XML file, renames its columns and fills
 * the company parameters from a second table. It then switches controls between long and short
 * layouts and groups rows by Office, Type and SubType. The BeforePrint handlers read the renamed
 * columns through GetCurrentColumnValue, so AttachDatasource must run before the report prints.
 * Detail_PrintOnPage keeps a running row count in pageRowCount to force page breaks.
 */
using System;
using DevExpress.XtraReports.UI;

namespace FenraTo.Web.Reports
{


    public partial class RptStockReg : SolvoRa.Report.ReportBase
    {

        public void AttachDatasource()
        {
            // Any exception stops setup at that step and is not reported, so every step after it
            // is skipped, including the grouping at the end.
            try
            {
                // A non-blank URL from the firm's number takes priority; the stored mRegLogo image
                // is used only when no URL comes back.
                string logoUrl = ExtensionMethods.HelperMethods.ClientLogoUrl(CurrentUser.FirmNumber);
                if (!string.IsNullOrWhiteSpace(logoUrl)) { c8d880851beb67da0973c654eea7491b7.ImageUrl = logoUrl; }
                else if (mRegLogo != null) c8d880851beb67da0973c654eea7491b7.Image = mRegLogo;

                FormatFields();

                // The check is on the parameter existing, not on its value; a null value adds
                // nothing to the path, so the bare download path is read.
                if (DataSource == null && Parameters["ExportResultUrl"] != null)
                {

                    System.Data.DataSet dataSet = new System.Data.DataSet();
                    dataSet.ReadXml(BLL.bllBase.getDownloadPath("", false) + Parameters["ExportResultUrl"].Value?.ToString());
                    // The table is assigned before its columns are renamed; it is the same
                    // DataTable object, so the report binds to the new names.
                    this.DataSource = dataSet.Tables[0];
                    if (dataSet.Tables[0].Columns.Contains("Office")) dataSet.Tables[0].Columns["Office"].ColumnName = "Office";
                    if (dataSet.Tables[0].Columns.Contains("DeviceTypeID")) dataSet.Tables[0].Columns["DeviceTypeID"].ColumnName = "Type";
                    if (dataSet.Tables[0].Columns.Contains("TypeMk")) dataSet.Tables[0].Columns["TypeMk"].ColumnName = "Make";
                    if (dataSet.Tables[0].Columns.Contains("TypeMdl")) dataSet.Tables[0].Columns["TypeMdl"].ColumnName = "Mdl";
                    if (dataSet.Tables[0].Columns.Contains("Reg")) dataSet.Tables[0].Columns["Reg"].ColumnName = "RegNum";
                    // The BeforePrint handlers look up columns by these target names, for example
                    // "Street", "Unit", "SFC", "RevRegDate" and "OldDate1", so a target changed
                    // here must also change in the handler that reads it.
                    if (dataSet.Tables[0].Columns.Contains("SerialNumber")) dataSet.Tables[0].Columns["SerialNumber"].ColumnName = "Street";
                    if (dataSet.Tables[0].Columns.Contains("assetnumber")) dataSet.Tables[0].Columns["assetnumber"].ColumnName = "Unit";
                    if (dataSet.Tables[0].Columns.Contains("termnumber")) dataSet.Tables[0].Columns["termnumber"].ColumnName = "TermNum";
                    if (dataSet.Tables[0].Columns.Contains("changedate")) dataSet.Tables[0].Columns["changedate"].ColumnName = "ChangeDate";
                    // "ActDesc" must be renamed away before "olddate" takes that name two lines
                    // below; a DataTable rejects a second column with the same name.
                    if (dataSet.Tables[0].Columns.Contains("ActDesc")) dataSet.Tables[0].Columns["ActDesc"].ColumnName = "NewActDesc";
                    if (dataSet.Tables[0].Columns.Contains("changef")) dataSet.Tables[0].Columns["changef"].ColumnName = "LateRevRegDate";
                    if (dataSet.Tables[0].Columns.Contains("olddate")) dataSet.Tables[0].Columns["olddate"].ColumnName = "ActDesc";
                    if (dataSet.Tables[0].Columns.Contains("revregdate")) dataSet.Tables[0].Columns["revregdate"].ColumnName = "RevRegDate";
                    if (dataSet.Tables[0].Columns.Contains("oldf")) dataSet.Tables[0].Columns["oldf"].ColumnName = "OldDate1";
                    if (dataSet.Tables[0].Columns.Contains("changenotified")) dataSet.Tables[0].Columns["changenotified"].ColumnName = "OldDate";
                    if (dataSet.Tables[0].Columns.Contains("servicetype")) dataSet.Tables[0].Columns["servicetype"].ColumnName = "OldDate2";
                    if (dataSet.Tables[0].Columns.Contains("outsourcedf")) dataSet.Tables[0].Columns["outsourcedf"].ColumnName = "Work";
                    if (dataSet.Tables[0].Columns.Contains("fire")) dataSet.Tables[0].Columns["fire"].ColumnName = "Service";
                    if (dataSet.Tables[0].Columns.Contains("fsn")) dataSet.Tables[0].Columns["fsn"].ColumnName = "FSN";
                    if (dataSet.Tables[0].Columns.Contains("searchrecno")) dataSet.Tables[0].Columns["searchrecno"].ColumnName = "CID";
                    if (dataSet.Tables[0].Columns.Contains("oldactdesc")) dataSet.Tables[0].Columns["oldactdesc"].ColumnName = "OldActDesc";
                    if (dataSet.Tables[0].Columns.Contains("csfc")) dataSet.Tables[0].Columns["csfc"].ColumnName = "SFC";
                    if (dataSet.Tables[0].Columns.Contains("expdate")) dataSet.Tables[0].Columns["expdate"].ColumnName = "ExpDate";
                    if (dataSet.Tables[0].Columns.Contains("installed")) dataSet.Tables[0].Columns["installed"].ColumnName = "Install";
                    Parameters["CINNumber"].Value = CurrentUser.CINNumber;
                    // The second table supplies company details by column position, not by name,
                    // so its column order must match indexes 0 to 10; only its first row is read.
                    if (dataSet != null && dataSet.Tables.Count >= 2 && dataSet.Tables[1].Rows.Count > 0)
                    {
                        Parameters["CompanyName"].Value = dataSet.Tables[1].Rows[0][0].ToString();
                        Parameters["CompanyAddress1"].Value = dataSet.Tables[1].Rows[0][1].ToString();
                        Parameters["CompanyAddress2"].Value = dataSet.Tables[1].Rows[0][2].ToString();
                        Parameters["CompanyAddress3"].Value = dataSet.Tables[1].Rows[0][3].ToString();
                        Parameters["CompanyAddress4"].Value = dataSet.Tables[1].Rows[0][4].ToString();
                        Parameters["CompanyTel"].Value = dataSet.Tables[1].Rows[0][5].ToString();
                        Parameters["CompanyFax"].Value = dataSet.Tables[1].Rows[0][6].ToString();
                        Parameters["CompanyEmail"].Value = dataSet.Tables[1].Rows[0][7].ToString();
                        Parameters["CompanyWeb"].Value = dataSet.Tables[1].Rows[0][8].ToString();
                        Parameters["UserTel"].Value = dataSet.Tables[1].Rows[0][9].ToString();
                        Parameters["UserEmail"].Value = dataSet.Tables[1].Rows[0][10].ToString();
                    }
                }
                // Only the exact lowercase string "long" selects the long layout; any other value,
                // including "Long", gives the short one.
                string format = Parameters["DetailFormat"].Value.ToString();
                isLongFormat = (format.Equals("long"));
                if (isLongFormat)
                {
                    // The two layouts swap which pair of controls is shown: one pair is hidden and
                    // the other shown, and the short branch does the reverse.
                    cd6cd99df3e7a35ccd9a0002e9b88bc29.Visible = ca8a10ea96116d83d7769d8f75cc82a74.Visible = false;
                    c555fea050d53684909458c774f483f48.Visible = c9b1fd72bbd092e22d38f89804477c896.Visible = true;

                }
                else
                {
                    cd6cd99df3e7a35ccd9a0002e9b88bc29.Visible = ca8a10ea96116d83d7769d8f75cc82a74.Visible = true;
                    c555fea050d53684909458c774f483f48.Visible = c9b1fd72bbd092e22d38f89804477c896.Visible = false;
                }

                // Groups nest in the order they are added: Office, then Type within Office, then
                // SubType, each sorted ascending.
                GroupField groupField1 = new GroupField("Office", XRColumnSortOrder.Ascending);
                GroupField groupField2 = new GroupField("Type", XRColumnSortOrder.Ascending);
                GroupField groupField3 = new GroupField("SubType", XRColumnSortOrder.Ascending);
                c9be709545d68f90b324abedf75bb58da.GroupFields.Add(groupField1);
                c9be709545d68f90b324abedf75bb58da.GroupFields.Add(groupField2);
                c9be709545d68f90b324abedf75bb58da.GroupFields.Add(groupField3);
            }
            catch (Exception)
            {
                // ignored
            }
        }

        /// <summary>
        /// pageRowCount is a field that keeps counting across calls, so it runs over the whole
        /// print rather than one page.
        /// </summary>
        private void Detail_PrintOnPage(Object sender, DevExpress.XtraReports.UI.PrintOnPageEventArgs e)
        {
            
            pageRowCount++;
            // With this counter, calls 1 to 31 clear the break; call 32 sets a break before the
            // band and resets the count to 0, so a forced break comes every 32 rows.
            if (pageRowCount == 32)
            {
                this.c84c2de18c434843e8e4fbb88f71ce638.PageBreak = DevExpress.XtraReports.UI.PageBreak.BeforeBand;
                pageRowCount = 0;
            }
            else
            {
                this.c84c2de18c434843e8e4fbb88f71ce638.PageBreak = DevExpress.XtraReports.UI.PageBreak.None;
            }
        }

        /// <summary>
        /// Builds "Street[,Address3][  Unit]"; for example "12 High St", "Leeds" and unit 4 give
        /// "12 High St,Leeds  4".
        /// </summary>
        private void unitNumberXrLabel_BeforePrint(Object sender, System.ComponentModel.CancelEventArgs e)
        {
            var address = Convert.ToString(GetCurrentColumnValue("Street"));
            var address2 = Convert.ToString(GetCurrentColumnValue("Address3"));
            var unitNumber = Convert.ToDouble(GetCurrentColumnValue("Unit"));

            unitNumberXrLabel.Text = string.Empty;
            unitNumberXrLabel.Text = address;

            if (!string.IsNullOrEmpty(address2))
            {
                unitNumberXrLabel.Text = unitNumberXrLabel.Text + "," + address2;
            }

            // A unit of zero adds nothing, so rows with no unit show only the address parts.
            if (unitNumber != 0.0)
            {
                unitNumberXrLabel.Text = unitNumberXrLabel.Text + "  " + unitNumber.ToString().Trim();
            }
        }

        private void contractFaxNumberXrLabel_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The text is cleared before the append below; otherwise each print would add another
            // "Fax :" part to the old text.
            this.xrlRegCompanyFax.Text = string.Empty;
            this.xrlRegCompanyFax.Text += "    Fax : " + this.c9fce3b0ba2b377250cacb9ed31b88aa0.Value.ToString().Trim();
        }

        private void contractAddressXrLabel_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            this.xrlRegCompanyAdd1.Text = string.Empty;
            // The three parts are joined even when one is empty, so a blank second line gives "A,
            // , C".
            this.xrlRegCompanyAdd1.Text = this.paramCompanyAddress1.Value.ToString().Trim() + ", " + this.companyAddress2.Value.ToString().Trim() + ", " + this.paramCompanyAddress3.Value.ToString().Trim();
        }

        private void revRegDateXrLabel_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            var sFc = Convert.ToString(GetCurrentColumnValue("SFC"));
            var revRegDate = Convert.ToString(GetCurrentColumnValue("RevRegDate"));
            var actDesc = Convert.ToString(GetCurrentColumnValue("ActDesc"));

            // The comparison is exact and case-sensitive; only "NOT REGISTERED" blanks both
            // labels, and any other SFC value shows the row's dates and description.
            if (sFc == "NOT REGISTERED")
            {
                this.xrRevRegDate.Text = this.xrActDesc.Text = "";
            }
            else
            {
                this.xrRevRegDate.Text = revRegDate;
                this.xrActDesc.Text = actDesc;
            }
        }

        /// <summary>
        /// Each of the three columns holds a number shown as a date; zero leaves its label blank.
        /// </summary>
        private void lateNewDateXrLabel_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            var newDate = Convert.ToDouble(GetCurrentColumnValue("OldDate"));
            var newDateForDate1 = Convert.ToDouble(GetCurrentColumnValue("OldDate1"));
            var newDateForDate2 = Convert.ToDouble(GetCurrentColumnValue("OldDate2"));

            if (newDateForDate1 == 0)
                this.c49a443ac233bf6ec5f7139e5b90386df.Text = "";
            else
                this.c49a443ac233bf6ec5f7139e5b90386df.Text = string.Format("{0:00/00/0000}", newDateForDate1);
            if (newDate == 0)
                this.c0ffadf7cb516adc7d1badfa4206146ec.Text = "";
            else
                this.c0ffadf7cb516adc7d1badfa4206146ec.Text = string.Format("{0:00/00/0000}", newDate);
            if (newDateForDate2 == 0)
                this.c0fd129243fcbd24cc1daef300ca56d83.Text = "";
            else
                this.c0fd129243fcbd24cc1daef300ca56d83.Text = string.Format("{0:00/00/0000}", newDateForDate2);
        }

        /// <summary>
        /// Reads the same three columns as lateNewDateXrLabel_BeforePrint and applies the same
        /// zero-to-blank rule and format, but writes to a different set of labels.
        /// </summary>
        private void expiryDateXrLabel_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            var oldDate = Convert.ToDouble(GetCurrentColumnValue("OldDate"));
            var oldDateForDate1 = Convert.ToDouble(GetCurrentColumnValue("OldDate1"));
            var oldDateForDate2 = Convert.ToDouble(GetCurrentColumnValue("OldDate2"));

            if (oldDateForDate1 == 0)
                this.cb95f43a406af091f9aca7cf8cd17322d.Text = "";
            else
                this.cb95f43a406af091f9aca7cf8cd17322d.Text = string.Format("{0:00/00/0000}", oldDateForDate1);
            if (oldDate == 0)
                this.ca2333022a3e1c7bf68be83d3eb641678.Text = "";
            else
                this.ca2333022a3e1c7bf68be83d3eb641678.Text = string.Format("{0:00/00/0000}", oldDate);
            if (oldDateForDate2 == 0)
                this.c7ec532922590e1f8b316699e28ffc288.Text = "";
            else
                this.c7ec532922590e1f8b316699e28ffc288.Text = string.Format("{0:00/00/0000}", oldDateForDate2);
        }

        /// <summary>
        /// Frees the components container built by the designer, then lets the base report release
        /// its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
