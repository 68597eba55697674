/*
 * Just before the report renders, this handler sets up a cash segment cumulative report. It shows
 * or hides header parts and places the logo according to the firm number. It then loads an XML
 * dataset from the download folder under the name in lcFileName, and takes the report type from
 * the first comma-separated value of CustomeParameter. Trade-type reports add a looked-up name
 * column to the first table and bind to that table. Every other type sets the header parameters
 * and binds to the list that bllCashSegmentCumulative builds. The reportType and reportDataSet
 * members are assigned here for the rest of the class to read.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System.Data;
using BLL;
using System.Data.SqlClient;
using Model;
using System.Web;

namespace FenraTo.Report.QueryData.ClientwiseDetails.GlobalReports.NetPosition
{
    public partial class CashSegCumReport : SolvoRa.Report.ReportBase
    {
        /// <summary>
        /// Runs on each DataSourceDemanded event. Layout, parameters and DataSource are all set
        /// here, so they match the data that this call reads.
        /// </summary>
        private void Report_DataSourceDemanded(object sender, EventArgs e)
        {

            // Firm 12402 shows topLine and panel1 here, and the check at the firm switch below
            // repeats this and also hides totalHeader.
            if (BLLMaster.UserFillData.FirmNumber == "12402")
            {
                topLine.Visible = true;
                panel1.Visible = true;
            }
            DataSet ds = new DataSet();

            // A null, empty or whitespace URL leaves the picture control as designed, with no
            // image.
            string fileurl = ExtensionMethods.HelperMethods.ClientLogoUrl(BLLMaster.UserFillData.FirmNumber);
            if (!String.IsNullOrWhiteSpace(fileurl))
            {
                // The second test reads lcLicVal, not FirmNumber. The first two branches use
                // ZoomImage, which keeps the logo's aspect ratio inside its box, while the default
                // branch stretches it to fill a 155 by 54 box.
                if (BLLMaster.UserFillData.FirmNumber == "392712" || BLLMaster.UserFillData.lcLicVal == "269111")
                {
                    picCompLogo.SizeF = new System.Drawing.SizeF(165.6644F, 60.29169F);
                    picCompLogo.Sizing = ImageSizeMode.ZoomImage;
                    picCompLogo.ImageUrl = fileurl;
                    picCompLogo.LocationFloat = new DevExpress.Utils.PointFloat(615.3348F, 50F);
                }
                else if (BLLMaster.UserFillData.FirmNumber == "12591")
                {
                    picCompLogo.LocationFloat = new DevExpress.Utils.PointFloat(615.3348F, 53F);
                    picCompLogo.SizeF = new System.Drawing.SizeF(181.2894F, 52F);
                    picCompLogo.Sizing = ImageSizeMode.ZoomImage;
                    picCompLogo.ImageUrl = fileurl;
                }
                else
                {
                    picCompLogo.LocationFloat = new DevExpress.Utils.PointFloat(635.1666F, 53F);
                    picCompLogo.SizeF = new System.Drawing.SizeF(155F, 54F);
                    picCompLogo.Sizing = ImageSizeMode.StretchImage;
                    picCompLogo.ImageUrl = fileurl;
                }
            }

            String Pathname, file_name;
            file_name = lcFileName.Value.ToString();
            // For example, file name abc gives "<download path>/abc.xml".
            Pathname = $"{bllBase.getDownloadPath("")}/{Convert.ToString(file_name)}.xml";

            // Index 0 holds the report type and index 3 holds the page-break flag. A value with no
            // commas yields a one-element array.
            String[] strlist = CustomeParameter.Value.ToString().Split(',');

            reportType = strlist[0];
            // ReadXml throws if the file is missing or is not valid XML, and nothing here catches
            // it.
            ds.ReadXml(Pathname);
            CashSegmentCumulativeDetails cs = new CashSegmentCumulativeDetails();
            List<CashSegmentCumulativeSC> data = null;

            if (BLLMaster.UserFillData.FirmNumber == "12402")
            {
                topLine.Visible = true;
                panel1.Visible = true;
                totalHeader.Visible = false;
            }
            else if (BLLMaster.UserFillData.FirmNumber == "12969" || BLLMaster.UserFillData.FirmNumber == "12990" || BLLMaster.UserFillData.FirmNumber == "269111")
            {
                if (strlist.GetValue(0).ToString() == "Segment wise Cumulative Net + Options Premium")
                {
                    panel1.Visible = true;
                    topLine.Visible = false;
                    totalHeader.Visible = true;
                }
                else
                    panel1.Visible = false;
            }
            else
                panel1.Visible = false;

            

            // With two or more tables, table 0 holds the accounts and table 1 the segment rows. A
            // single table is treated as the segment rows.
            if (ds.Tables.Count >= 2)
            {
                cs.Accounts = new bllCashSegmentCumulative(BLLMaster.UserFillData).FillAccounts(ds.Tables[0]);
                data = new bllCashSegmentCumulative(BLLMaster.UserFillData).FillCashSegment(ds.Tables[1]);
            }
            else
                data = new bllCashSegmentCumulative(BLLMaster.UserFillData).FillCashSegment(ds.Tables[0]);

            // Both cumulative types show the lower line and a "Total <AccountName>" label, so
            // account ABC gives "Total ABC". Other types label it "<AccountName> CASHSEGMENTWISE".
            if (strlist.GetValue(0).ToString() == "Segment wise Cumulative Net + Options Premium" ||
                strlist.GetValue(0).ToString() == "Seg Wise Scrip Wise Cumulative") 
            {
                topLine2.Visible = true;
                xrLabel11.Visible = true;
                xrLabel11.ExpressionBindings.AddRange(new ExpressionBinding[] {
                                new ExpressionBinding("Text", "'Total ' + [AccountName]") });
            }
            else
            {
                topLine2.Visible = false;
                xrLabel11.Visible = false;
                xrLabel11.ExpressionBindings.AddRange(new ExpressionBinding[] {
                            new ExpressionBinding("Text", "[AccountName] + ' CASHSEGMENTWISE'") });
            }

            // The length check keeps strlist[3] from throwing IndexOutOfRangeException when fewer
            // than four values are passed. For example, "type,a,b,on" starts each GroupHeader1 on
            // a new page.
            if (strlist.Count() > 3)
            {
               
                if ((strlist.GetValue(3)).ToString() == "on")
                {
                    GroupHeader1.PageBreak = DevExpress.XtraReports.UI.PageBreak.BeforeBand;
                }
            }
            // The two trade types hide the cumulative columns, labels, panels and totals, then
            // bind straight to the first DataTable instead of the business list.
            if (strlist.GetValue(0).ToString() == "Seg Wise Scrip Wise Trades" || strlist.GetValue(0).ToString() == "Scrip and Cash Segment Wise Trades")
            {
                lbl5.Visible = lbl1.Visible = lbl2.Visible = lbl3.Visible = lbl4.Visible = lbl6.Visible = lbl7.Visible = lbl8.Visible = lbl9.Visible = lbl10.Visible = lbl11.Visible = lbl12.Visible = panel2.Visible = panel3.Visible = false;

                if (strlist.GetValue(0).ToString() == "Scrip and Cash Segment Wise Trades" || strlist.GetValue(0).ToString() == "Seg Wise Scrip Wise Trades")
                {
                    lblTrades.Visible = false;
                    totalCol.Visible = false;
                    totalCol1.Visible = false;
                    totalCol2.Visible = false;
                }

                totalPanel.Visible = false;

                if (strlist.GetValue(0).ToString() == "Seg Wise Scrip Wise Trades")
                {
                    // Groups the detail rows by segment code and fills the criteria line with the
                    // date range.
                    GroupField Seg = new GroupField("SegCode");
                    GroupHeader2.GroupFields.Add(Seg);
                    groupHeader2.Text = "Segment Wise Trade Details";
                    groupHeader1.Text = "Segment Wise Summary";
                    Parameters["pmFilteredCriteria"].Value = "Custom Parameter Report";
                    // Both dates are written as dd/MM/yyyy. Convert.ToDateTime throws if either
                    // hidden value cannot be read as a date.
                    Parameters["pmCriteria"].Value = $"From Date : {Convert.ToDateTime(hdFromDate.Value).ToString("dd/MM/yyyy")} To Date : {Convert.ToDateTime(hdToDate.Value).ToString("dd/MM/yyyy")}";
                    reportDataSet = ds;
                }
                else
                {
                    // The scrip trade report groups the detail rows by the Scrip column instead of
                    // by segment.
                    GroupField Scrip = new GroupField("Scrip");
                    GroupHeader2.GroupFields.Add(Scrip);                 
                    if (strlist.GetValue(0).ToString() == "Scrip and Cash Segment Wise Trades")
                    {
                        groupHeader2.Text = "Scrip Wise Trade Details";
                        groupHeader1.Text = "Scrip Wise Summary";
                        groupHeader2.Visible = true;
                        groupHeader1.Visible = true;
                        // The group header repeats on every page. A new page starts before each
                        // group except the first, and this replaces any BeforeBand setting made by
                        // the "on" flag above.
                        GroupHeader1.RepeatEveryPage = true;
                        GroupHeader1.PageBreak = DevExpress.XtraReports.UI.PageBreak.BeforeBandExceptFirstEntry;
                        reportDataSet = ds;
                    }
                }

                // reportType was taken from strlist[0], so this test matches the one on the
                // enclosing branch.
                if (reportType == "Scrip and Cash Segment Wise Trades" || reportType == "Seg Wise Scrip Wise Trades")
                {
                    if (reportType == "Scrip and Cash Segment Wise Trades")
                    {
                        // This lookup needs a second table, so the trade types require the XML to
                        // hold at least two tables. Columns.Add throws DuplicateNameException if a
                        // PartyCode column already exists.
                        DataColumn col1 = ds.Tables[0].Columns.Add("PartyCode", typeof(string));
                      
                        // Each row does a linear scan of table 1, so the work grows with the row
                        // counts of both tables.
                        for (int count = 0; count < ds.Tables[0].Rows.Count; count++)
                        {
                            // Each row takes the name of the first table 1 row whose ScripCode
                            // matches its Scrip; a scrip with no match gets no name.
                            ds.Tables[0].Rows[count].SetField<string>("PartyCode", ds.Tables[1].AsEnumerable().Where(bank => bank.Field<string>("ScripCode") != null && bank.Field<string>("ScripCode") == ds.Tables[0].Rows[count].Field<string>("Scrip")).Select(bank => bank.Field<string>("Name")).FirstOrDefault());
                        }
                        // xrLabel15 shows the code and xrLabel12 shows the name just looked up.
                        xrLabel15.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scrip")});

                        xrLabel12.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding("Text", null, "PartyCode")});
                    }

                    else
                    {
                        // Same precondition as the scrip branch: table 1 must exist, and
                        // Columns.Add fails if SegmentName is already present.
                        DataColumn col1 = ds.Tables[0].Columns.Add("SegmentName", typeof(string));
                        for (int count = 0; count < ds.Tables[0].Rows.Count; count++)
                        {
                            // Same per-row lookup as the scrip branch: the first table 1 row whose
                            // SegmentCode matches the SegCode gives the name.
                            ds.Tables[0].Rows[count].SetField<string>("SegmentName", ds.Tables[1].AsEnumerable().Where(bank => bank.Field<string>("SegmentCode") != null && bank.Field<string>("SegmentCode") == ds.Tables[0].Rows[count].Field<string>("SegCode")).Select(bank => bank.Field<string>("SegmentName")).FirstOrDefault());
                        }
                        // The segment code goes to xrLabel15 and the looked-up segment name to
                        // xrLabel12.
                        xrLabel15.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding("Text", null, "SegCode")});

                        xrLabel12.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding("Text", null, "SegmentName")});
                    }
                                      
                }

                // The first table now carries the added name column, so bindings to PartyCode or
                // SegmentName resolve.
                DataSource = ds.Tables[0];
            }
            else
            {
                if (strlist.GetValue(0).ToString() == "Segment wise Cumulative Net + Options Premium" ||
                    strlist.GetValue(0).ToString() == "Seg Wise Scrip Wise Cumulative")
                {
                    // The report type string itself becomes the filter caption, and the quantity
                    // column header is renamed.
                    Parameters["pmFilteredCriteria"].Value = $"{strlist[0]}";
                    Parameters["pmCriteria"].Value = "";
                    Parameters["pmFinancial"].Value = "As On : ";
                    xrLabel1.Text = "To be S. T. (In Qty)";
                    totalRow.Visible = true;
                    // For either cumulative type the criteria reads "From <FinancialYear> to
                    // Date".
                    if (strlist.GetValue(0).ToString() == "Seg Wise Scrip Wise Cumulative")
                        Parameters["pmCriteria"].Value = "From " + BLLMaster.UserFillData.FinancialYear + " to Date";
                    else
                        Parameters["pmCriteria"].Value = "From " + BLLMaster.UserFillData.FinancialYear + " to Date";
                }
                else
                {
                    // "Seg Cumulative" is shown under the caption "Seg Wise Cumulative" with no
                    // date criteria.
                    if (strlist.GetValue(0).ToString() == "Seg Cumulative")
                    {
                        Parameters["pmFilteredCriteria"].Value = "Seg Wise Cumulative";
                        Parameters["pmCriteria"].Value = "";
                        Parameters["pmFinancial"].Value = "As On : ";
                        xrLabel1.Text = "To be S. T. (In Qty)";
                    }
                    else
                    {
                        // Any other type uses its own name as the caption and starts with blank
                        // criteria.
                        Parameters["pmFilteredCriteria"].Value = $"{strlist[0]}";

                        Parameters["pmCriteria"].Value = "";
                        if(strlist.GetValue(0).ToString() != "Seg Wise Scrip Wise Trades")
                        {
                            // The criteria line shows the hidden from and to dates in dd/MM/yyyy
                            // form.
                            Parameters["pmCriteria"].Value = $"From Date : {Convert.ToDateTime(hdFromDate.Value).ToString("dd/MM/yyyy")} To Date : {Convert.ToDateTime(hdToDate.Value).ToString("dd/MM/yyyy")}";
                        }
                        
                        Parameters["pmFinancial"].Value = $"As On : ";
                        // The comparison is exact and case-sensitive, so only "SegWise Scrip Wise
                        // Cumulative" written with no space is relabelled.
                        if (strlist.GetValue(0).ToString() == "SegWise Scrip Wise Cumulative")
                            Parameters["pmFilteredCriteria"].Value = "Scrip Wise Cumulative";
                    }
                }

                // Non-trade types bind to the list that bllCashSegmentCumulative built from the
                // segment table.
                DataSource = data;
            }

        }

    }
}
