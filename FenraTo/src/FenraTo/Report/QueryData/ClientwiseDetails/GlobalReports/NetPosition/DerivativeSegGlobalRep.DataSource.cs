/*
 * Builds the net-position report's data each time DevExpress asks for it. Account rows and
 * cash-segment rows come from the first two tables of an XML file in the download folder. The
 * first comma-separated value of CustomeParameter picks the layout mode: "Total", "Segment",
 * "Column", "OrderId" or any other value. That mode sets which labels are visible, the title
 * parameters, the group fields and which fields feed each label's Tag. The fourth value, when it
 * is "True", turns on a page break for each group. The cash-segment rows are matched against the
 * account rows and then become the report's data source.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using BLL;
using System.Data;

namespace FenraTo.Report.QueryData.ClientwiseDetails.GlobalReports.NetPosition
{
    public partial class DerivativeSegGlobalRep : SolvoRa.Report.ReportBase
    {
        #region Designer Events
        private void BhavcopyOptionsNSEFOReports_DataSourceDemanded(object sender, EventArgs e)
        {
            if (ReportHeader.FirmNumber == "12402")
            {
                this.xrLabel115.Visible = true;
                this.xrLabel116.Visible = true;
            }

            DataSet ds = new DataSet();
            // Split always returns at least one element, so index 0 of both arrays exists even
            // when a parameter is empty.
            string[] filePath = lcFileName.Value.ToString().Split(',');
            string[] customValue = CustomeParameter.Value.ToString().Split(',');
            // Only the first comma-separated entry of lcFileName is used. It names an XML file in
            // the download folder (getCashSegmentDetails writes it there), so "abc,xyz" reads "...\abc.xml".
            string strFilePath = BLL.bllBase.getDownloadPath() + "\\" + Convert.ToString(filePath.GetValue(0)) + ".xml";
            // ReadXml throws if the file is absent, and the code below indexes Tables[0] and
            // Tables[1], so the file must yield at least two tables.
            ds.ReadXml(strFilePath);

            string strimgLogoPath = ExtensionMethods.HelperMethods.ClientLogoUrl(ReportHeader.FirmNumber);
            // With a blank logo path, the picture box keeps whatever image it already had.
            if (!string.IsNullOrWhiteSpace(strimgLogoPath))
                this.xrPictureBox1.ImageUrl = strimgLogoPath;

            DataTable dt = new DataTable();
            dt = ds.Tables[0];
            // Table 0 holds the account rows that each cash-segment row is later matched against.
            var dataSourceAccountInfo = new bllCashSegmentCumulative(ReportHeader).FillAccounts(dt);

            dt = ds.Tables[1];
            // Table 1 becomes the list that is bound as the data source at the end of this method.
            // The column renames further down also act on this table.
            List<Model.CashSegmentCumulativeSC> lstcontact = new bllCashSegmentCumulative(ReportHeader).FillCashSegment(dt);
            // Column mode hides the total/share labels and shows the extra table row and cells.
            // The caption parameters for this mode are set in the final else branch below.
            if (customValue.GetValue(0).ToString() == "Column")
            {
                this.lblTotalcolumn.Visible = false;
                this.lblshare.Visible = false;
                this.xrTableCell34.Visible = true;
                this.xrTableCell33.Visible = true;
                this.xrLabel80.Visible = false;
                this.xrTableRow3.Visible = true;

                this.xrTableCell12.Visible = true;
                this.xrTableCell11.Visible = true;
                this.lblCashColumn.Visible = true;
                this.lblModel.Visible = true;
                this.xrTableCell2.Visible = true;
            }
            // Total mode uses its own matching routine. Every other mode uses the standard one.
            // Either way, each list element is updated in place before binding.
            if (customValue.GetValue(0).ToString() == "Total")
            {
                lstcontact.ForEach((o) =>
                {
                    //Find Match and set percentage for a given object
                    FindMatchandSetPercentageTotal(o, dataSourceAccountInfo);
                });
            }
            else
            {
                lstcontact.ForEach((o) =>
                {
                    //Find Match and set percentage for a given object
                    FindMatchandSetPercentage(o, dataSourceAccountInfo);
                });
            }
            // The count check guards GetValue(3). With only three values, for example "Total,a,b",
            // no page-break setting is applied.
            if (customValue.Count() > 3)
            {
                if (customValue.GetValue(3).ToString() == "True")
                {
                    // Each group starts a new page, with no blank page before the first group.
                    this.GroupHeader2.PageBreak = PageBreak.BeforeBandExceptFirstEntry;
                    if (customValue.GetValue(0).ToString() == "OrderId")
                    {
                        sss = "OrderId";
                        // Page numbers run per GroupHeader1 group, so each order group restarts
                        // its own page count.
                        this.xrPageInfo1.RunningBand = this.GroupHeader1;
                    }
                }
            }
            // The three branches below differ mainly in which fields feed the same labels' Tags.
            // Total mode groups by ClientCode, then ExpoMargin. The other modes group by Model.
            if (customValue.GetValue(0).ToString() == "Total")
            {
                Parameters["PTitle"].Value = "NetPosition";
                Parameters["PSharePer"].Value = "Total";
                Parameters["StrCash"].Value = "Cash";
                Parameters["StrExp"].Value = "Exposure";

                GroupField grpField = new GroupField("ClientCode");
                this.GroupHeader1.GroupFields.Add(grpField);
                GroupField grpFields = new GroupField("ExpoMargin");
                this.GroupHeader1.GroupFields.Add(grpFields);

                // In Total mode, Model feeds the total/cash column labels and CashMargin feeds the
                // share labels. The Segment and default branches swap these, using ClientCode and
                // ExpoMargin.
                this.lblTotalcolumn.DataBindings.AddRange(new XRBinding[] { new XRBinding("Tag", null, "Model") });
                this.lblCashColumn.DataBindings.AddRange(new XRBinding[] { new XRBinding("Tag", null, "Model") });
                this.lblshare.DataBindings.AddRange(new XRBinding[] { new XRBinding("Tag", null, "CashMargin") });
                this.lblModel.DataBindings.AddRange(new XRBinding[] { new XRBinding("Tag", null, "CashMargin") });
                this.lblModels.DataBindings.AddRange(new XRBinding[] { new XRBinding("Tag", null, "ClientCode") });
                this.xrshare.DataBindings.AddRange(new XRBinding[] { new XRBinding("Tag", null, "ExpoMargin") });
                // Caption text swaps with the Segment and default branches: here the headings show
                // percentage wording, which the other branches put into the PTitle/PSharePer
                // parameters instead.
                this.xrLabel11.Text = "% of Unrealised M2M Profit to MTM Loss";
                this.xrLabel41.Text = "% of Unrealised M2M Loss to MTM Loss";
                this.xrLabel80.Visible = false;
                this.xrLabel40.Visible = false;
            }
            else if (customValue.GetValue(0).ToString() == "Segment")
            {
                Parameters["PTitle"].Value = "% of Unrealised M2M Profit to MTM Loss";
                Parameters["PSharePer"].Value = "% of Unrealised M2M Loss to MTM Loss";
                Parameters["StrCash"].Value = "Cash";
                Parameters["StrExp"].Value = "Exposure";

                // Renames the table's columns to Segment and Account. The list was already filled
                // from this table before the rename.
                dt.Columns["ClientCode"].ColumnName = "Segment";
                dt.Columns["ExpoMargin"].ColumnName = "Account";
                GroupField grpFields = new GroupField("Model");
                this.GroupHeader1.GroupFields.Add(grpFields);

                this.lblTotalcolumn.DataBindings.AddRange(new XRBinding[] { new XRBinding("Tag", null, "ClientCode") });
                this.lblCashColumn.DataBindings.AddRange(new XRBinding[] { new XRBinding("Tag", null, "ClientCode") });
                this.lblshare.DataBindings.AddRange(new XRBinding[] { new XRBinding("Tag", null, "ExpoMargin") });
                this.lblModel.DataBindings.AddRange(new XRBinding[] { new XRBinding("Tag", null, "ExpoMargin") });
                this.lblModels.DataBindings.AddRange(new XRBinding[] { new XRBinding("Tag", null, "Model") });
                this.xrshare.DataBindings.AddRange(new XRBinding[] { new XRBinding("Tag", null, "CashMargin") });

                this.xrLabel11.Text = "Net Position";
                this.xrLabel11.WordWrap = false;
                // Segment mode turns off word wrap and sets a fixed 9pt Tahoma font on the two
                // caption labels, with bold for the group value labels.
                this.xrLabel11.Font = new System.Drawing.Font("Tahoma", 9, System.Drawing.FontStyle.Regular);
                this.xrLabel41.Text = "Cash";
                this.xrLabel41.WordWrap = false;
                this.xrLabel41.Font = new System.Drawing.Font("Tahoma", 9, System.Drawing.FontStyle.Regular);
                this.xrshare.Font = new System.Drawing.Font("Tahoma", 9, System.Drawing.FontStyle.Bold);
                this.lblModels.Font = new System.Drawing.Font("Tahoma", 9, System.Drawing.FontStyle.Bold);
                this.xrLabel80.Visible = false;
                this.xrLabel40.Visible = false;
            }
            else
            {
                Parameters["PTitle"].Value = "% of Unrealised M2M Profit to MTM Loss";
                Parameters["PSharePer"].Value = "% of Unrealised M2M Loss to MTM Loss";
                Parameters["StrCash"].Value = "Cash";
                // Column mode keeps the same title parameters as the default branch but relabels
                // the cash caption as "Net Position".
                if (customValue.GetValue(0).ToString() == "Column")
                    Parameters["StrCash"].Value = "Net Position";

                if (customValue.GetValue(0).ToString() == "OrderId")
                {
                    sss = "OrderId";
                    Parameters["StrExp"].Value = "Order";
                    // The order-date and order-client expressions are added only for these two
                    // firm numbers.
                    if ((ReportHeader.FirmNumber == "11300" || ReportHeader.FirmNumber == "11300_NCL") && sss == "OrderId")
                    {
                        // A row whose OrderId prints as "0" shows blanks. For any other OrderId,
                        // ExpoMargin is read as a yyyy-MM-dd date, so a value such as "2020-01-31"
                        // becomes a DateTime.
                        this.lblOrderDate.ExpressionBindings.AddRange(new ExpressionBinding[] {
                            new ExpressionBinding("BeforePrint", "Tag", "iif(ToStr([OrderId]) = '0', '  ', ToDateTime([ExpoMargin], 'yyyy-MM-dd'))")});
                        this.lblOrderClient.ExpressionBindings.AddRange(new ExpressionBinding[] {
                            new ExpressionBinding("BeforePrint", "Tag", "iif(ToStr([OrderId]) = '0', '  ', [ClientCode])")});

                        this.lblOrderNoCaption.Text = "Order No.";
                        this.xrLabel12.Text = "Updated LTP";
                    }
                }
                else if (customValue.GetValue(0).ToString() == "Column")
                    Parameters["StrExp"].Value = "FF-MTM Loss";
                else
                    Parameters["StrExp"].Value = "Exposure";

                // The default, Column and OrderId modes share the Segment-style renaming, grouping
                // and bindings. They also bind xrLabel40's Tag to ModelOld, which the Total and
                // Segment branches hide instead.
                dt.Columns["ClientCode"].ColumnName = "Segment";
                dt.Columns["ExpoMargin"].ColumnName = "Account";
                GroupField grpFields = new GroupField("Model");
                this.GroupHeader1.GroupFields.Add(grpFields);

                this.lblTotalcolumn.DataBindings.AddRange(new XRBinding[] { new XRBinding("Tag", null, "ClientCode") });
                this.lblCashColumn.DataBindings.AddRange(new XRBinding[] { new XRBinding("Tag", null, "ClientCode") });
                this.lblshare.DataBindings.AddRange(new XRBinding[] { new XRBinding("Tag", null, "ExpoMargin") });
                this.lblModel.DataBindings.AddRange(new XRBinding[] { new XRBinding("Tag", null, "ExpoMargin") });
                this.lblModels.DataBindings.AddRange(new XRBinding[] { new XRBinding("Tag", null, "Model") });
                this.xrshare.DataBindings.AddRange(new XRBinding[] { new XRBinding("Tag", null, "CashMargin") });
                this.xrLabel40.DataBindings.AddRange(new XRBinding[] { new XRBinding("Tag", null, "ModelOld") });
                this.xrLabel11.Text = "NetPosition";
                this.xrLabel41.Text = "Total";

                if (customValue.GetValue(0).ToString() == "OrderId")
                {
                    sss = "OrderId";
                    // The group title shown above each order group comes from the PGroupTitle
                    // parameter, read as a string.
                    this.lblGroupTitle.Text = Convert.ToString(Parameters["PGroupTitle"].Value);
                    this.lblGroupTitle.Visible = true;
                    // The group header repeats on every page only when the page-break flag is also
                    // set, so a group that runs over a page keeps its heading.
                    if (customValue.Count() > 3 && customValue.GetValue(3).ToString() == "True")
                    {
                        this.GroupHeader1.RepeatEveryPage = true;
                    }
                }
            }

            // The bindings set above resolve against the properties of the CashSegmentCumulativeSC
            // elements in this list, not against the DataSet tables.
            this.DataSource = lstcontact;
        }
        #endregion
    }
}
