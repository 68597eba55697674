/*
 * Builds the report's data at run time and keeps running totals while it prints. When data is
 * demanded, a comma-separated value from lblChart names an XML file and sets options. The code
 * loads that file, renames one table and a pair of its columns to shared names, adds calculated
 * decimal columns and binds the table. BeforePrint handlers then add the text of printed controls
 * into shared fields (amounTotal, amounTotalret, Ccom, Ccomtwenty), and other handlers format
 * those fields into labels. Each label shows only what has been added before it prints. A counter
 * switches page breaks on the group header.
 */
namespace FenraTo.Web
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing.Printing;
    using DevExpress.Spreadsheet;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraReports.Parameters;
    using DevExpress.XtraReports.UI;
    using ExtensionMethods;
    using SolvoRa.Report;
    using FenraTo.Web;

    public partial class CrossMonth : ReportBase
    {
        /// <summary>
        /// lblChart's value is split on commas: element 0 is a file name added to the download
        /// path, element 1 picks the column mapping, and elements 2 and 3 must parse as booleans. A
        /// missing element makes GetValue throw. Convert.ToBoolean throws FormatException for
        /// anything other than "true" or "false" (case is ignored). For example,
        /// "data.xml,M,true,false" shows only the one-day max cells.
        /// </summary>
        private void CrossMonth_DataSourceDemanded(object sender, EventArgs e)
        {
            DataSet dataSet1 = new DataSet();
            string[] chartArgs = lblChart.Value.ToString().Split(',');
            dataSet1.ReadXml(BLL.bllBase.getDownloadPath() + chartArgs.GetValue(0));
            // Every later Tables[...] lookup and DataMember use this name. Tables[string] returns
            // null for an unknown name, so without the rename those lookups would throw
            // NullReferenceException.
            dataSet1.Tables[0].TableName = A.Str(356524);
            string strClientLogo = ExtensionMethods.HelperMethods.ClientLogoUrl(CurrentUser.FirmNumber);
            // The logo is replaced only when a non-blank URL comes back; otherwise the designer's
            // image stays.
            if (!string.IsNullOrWhiteSpace(strClientLogo))
                logo.ImageUrl = strClientLogo;
            // Both range values must be non-empty. If either is empty, the four labels keep their
            // designer visibility; they are never hidden here.
            if (lblStatisticalRangeS.Value.ToString() != string.Empty && lblStatisticalRangeE.Value.ToString() != string.Empty)
            {
                xrLabel39.Visible = true;
                xrLabel40.Visible = true;
                xrLabel41.Visible = true;
                xrLabel42.Visible = true;
            }
            // These flags can only turn the max cells on. A false value leaves the designer
            // setting unchanged.
            if (Convert.ToBoolean(chartArgs.GetValue(2)))
            {
                cellOneDMaxS.Visible = true;
                cellOneDMaxE.Visible = true;
            }
            if (Convert.ToBoolean(chartArgs.GetValue(3)))
            {
                cellTenDMaxS.Visible = true;
                cellTenDMaxE.Visible = true;
            }
            // The mode in element 1 chooses which source column pair gets the two shared names the
            // report binds to. If no mode matches, nothing is renamed. If the XML lacks the
            // expected pair, Columns[name] returns null and the assignment throws.
            if (chartArgs.GetValue(1).ToString() == A.Str(116881))
            {
                dataSet1.Tables[A.Str(356524)].Columns[A.Str(403885)].ColumnName = A.Str(153785);
                dataSet1.Tables[A.Str(356524)].Columns[A.Str(403908)].ColumnName = A.Str(160549);
            }
            if (chartArgs.GetValue(1).ToString() == A.Str(405373))
            {
                dataSet1.Tables[A.Str(356524)].Columns[A.Str(403853)].ColumnName = A.Str(153785);
                dataSet1.Tables[A.Str(356524)].Columns[A.Str(211462)].ColumnName = A.Str(160549);
            }
            if (chartArgs.GetValue(1).ToString() == A.Str(405380))
            {
                // In this mode the file already uses the shared names, so assigning the same name
                // leaves both columns unchanged.
                dataSet1.Tables[A.Str(356524)].Columns[A.Str(153785)].ColumnName = A.Str(153785);
                dataSet1.Tables[A.Str(356524)].Columns[A.Str(160549)].ColumnName = A.Str(160549);
            }
            if (chartArgs.GetValue(1).ToString() == A.Str(405387))
            {
                dataSet1.Tables[A.Str(356524)].Columns[A.Str(403980)].ColumnName = A.Str(153785);
                dataSet1.Tables[A.Str(356524)].Columns[A.Str(404011)].ColumnName = A.Str(160549);
            }
            if (chartArgs.GetValue(1).ToString() == A.Str(16686))
            {
                dataSet1.Tables[A.Str(356524)].Columns[A.Str(404049)].ColumnName = A.Str(153785);
                dataSet1.Tables[A.Str(356524)].Columns[A.Str(404080)].ColumnName = A.Str(160549);
            }
            if (chartArgs.GetValue(1).ToString() == A.Str(405394))
            {
                dataSet1.Tables[A.Str(356524)].Columns[A.Str(177019)].ColumnName = A.Str(153785);
                dataSet1.Tables[A.Str(356524)].Columns[A.Str(176996)].ColumnName = A.Str(160549);
            }
            if (chartArgs.GetValue(1).ToString() == A.Str(405401))
            {
                dataSet1.Tables[A.Str(356524)].Columns[A.Str(405408)].ColumnName = A.Str(153785);
                dataSet1.Tables[A.Str(356524)].Columns[A.Str(405423)].ColumnName = A.Str(160549);
            }
            if (chartArgs.GetValue(1).ToString() == A.Str(113849))
            {
                dataSet1.Tables[A.Str(356524)].Columns[A.Str(405438)].ColumnName = A.Str(153785);
                dataSet1.Tables[A.Str(356524)].Columns[A.Str(405453)].ColumnName = A.Str(160549);
            }
            // Each calculated column is added as decimal and then given an Expression. Setting an
            // Expression that names an unknown column throws, so the renames above must run first.
            // An expression can only use columns that already exist at that point, which makes the
            // order of these pairs matter.
            DataColumn PerBer = dataSet1.Tables[A.Str(356524)].Columns.Add(A.Str(405468), typeof (decimal));
            dataSet1.Tables[A.Str(356524)].Columns[A.Str(405468)].Expression = A.Str(405485);
            DataColumn PerComMan = dataSet1.Tables[A.Str(356524)].Columns.Add(A.Str(405604), typeof (decimal));
            dataSet1.Tables[A.Str(356524)].Columns[A.Str(405604)].Expression = A.Str(405623);
            DataColumn PerComTwenty = dataSet1.Tables[A.Str(356524)].Columns.Add(A.Str(405718), typeof (decimal));
            dataSet1.Tables[A.Str(356524)].Columns[A.Str(405718)].Expression = A.Str(405743);
            DataColumn PerComBond = dataSet1.Tables[A.Str(356524)].Columns.Add(A.Str(405828), typeof (decimal));
            dataSet1.Tables[A.Str(356524)].Columns[A.Str(405828)].Expression = A.Str(405851);
            DataColumn PerComOpt = dataSet1.Tables[A.Str(356524)].Columns.Add(A.Str(405970), typeof (decimal));
            dataSet1.Tables[A.Str(356524)].Columns[A.Str(405970)].Expression = A.Str(405995);
            DataColumn MinRatioComMan = dataSet1.Tables[A.Str(356524)].Columns.Add(A.Str(406090), typeof (decimal));
            dataSet1.Tables[A.Str(356524)].Columns[A.Str(406090)].Expression = A.Str(406121);
            DataColumn PerComManGoldCalculate = dataSet1.Tables[A.Str(356524)].Columns.Add(A.Str(406224), typeof (decimal));
            dataSet1.Tables[A.Str(356524)].Columns[A.Str(406224)].Expression = A.Str(406247);
            DataColumn PerComManOilCalculate = dataSet1.Tables[A.Str(356524)].Columns.Add(A.Str(406366), typeof (decimal));
            dataSet1.Tables[A.Str(356524)].Columns[A.Str(406366)].Expression = A.Str(406391);
            DataColumn PerMinRatioComMan = dataSet1.Tables[A.Str(356524)].Columns.Add(A.Str(406486), typeof (decimal));
            dataSet1.Tables[A.Str(356524)].Columns[A.Str(406486)].Expression = A.Str(406517);
            DataColumn CommBerAvg = dataSet1.Tables[A.Str(356524)].Columns.Add(A.Str(406620), typeof (decimal));
            dataSet1.Tables[A.Str(356524)].Columns[A.Str(406620)].Expression = A.Str(406643);
            DataColumn PerCommBer = dataSet1.Tables[A.Str(356524)].Columns.Add(A.Str(406762), typeof (decimal));
            dataSet1.Tables[A.Str(356524)].Columns[A.Str(406762)].Expression = A.Str(406787);
            DataColumn PerCommBerAvg = dataSet1.Tables[A.Str(356524)].Columns.Add(A.Str(406882), typeof (decimal));
            dataSet1.Tables[A.Str(356524)].Columns[A.Str(406882)].Expression = A.Str(406913);
            DataColumn PerPumpingRatio = dataSet1.Tables[A.Str(356524)].Columns.Add(A.Str(407016), typeof (decimal));
            dataSet1.Tables[A.Str(356524)].Columns[A.Str(407016)].Expression = A.Str(407047);
            DataColumn BochuangAvg = dataSet1.Tables[A.Str(356524)].Columns.Add(A.Str(407136), typeof (decimal));
            dataSet1.Tables[A.Str(356524)].Columns[A.Str(407136)].Expression = A.Str(407169);
            // DataMember selects the renamed table inside dataSet1 once the set is bound as the
            // data source.
            DataMember = A.Str(356524);
            DataSource = dataSet1;
        }

        /// <summary>
        /// Only these two sums are cleared. Ccombb is rebuilt from them the next time
        /// xrTableCell123 prints.
        /// </summary>
        private void ResetCommissionTotals(object sender, EventArgs e)
        {
            Ccom = 0;
            Ccomtwenty = 0;
        }

        /// <summary>
        /// The cell's own Text is used as the field name for GetCurrentColumnValue, so it must hold
        /// a column name. For example, with Ccom 10 and Ccomtwenty 3, row values 5 and 2 give Ccom
        /// 15, Ccomtwenty 5 and Ccombb 20.
        /// </summary>
        private void xrTableCell123_BeforePrint(object sender, EventArgs e)
        {
            Ccom += Convert.ToDouble(GetCurrentColumnValue(xrTableCell123.Text));
            Ccomtwenty += Convert.ToDouble(GetCurrentColumnValue(A.Str(407266)));
            Ccombb = Ccom + Ccomtwenty;
        }

        private void Detail_BeforePrint(object sender, CancelEventArgs e)
        {
        }

        /// <summary>
        /// The three labels are revealed and filled only when Pages.Count is non-zero. Otherwise
        /// they keep their designer visibility and text.
        /// </summary>
        private void xrTableCell106_BeforePrint(object sender, CancelEventArgs e)
        {
            if (Pages.Count != 0)
            {
                label148.Visible = true;
                xrLabel52.Visible = true;
                xrLabel63.Visible = true;
                xrLabel52.Text = string.Format(A.Str(5504), amounTotal);
                xrLabel63.Text = string.Format(A.Str(5504), amounTotalret);
            }
        }

        private void xrLabel52_BeforePrint(object sender, CancelEventArgs e)
        {
            // This copies whatever amounTotal holds when xrLabel52 prints, so later additions are
            // not shown.
            lblAmountTotal.Text = string.Format(A.Str(5504), amounTotal);
        }

        private void xrLabel63_BeforePrint(object sender, CancelEventArgs e)
        {
            // This copies amounTotalret as it stands when xrLabel63 prints.
            lblAmountTotalRet.Text = string.Format(A.Str(5504), amounTotalret);
        }

        private void xrLabel91_BeforePrint(object sender, CancelEventArgs e)
        {
            amounTotal += !string.IsNullOrWhiteSpace(xrLabel91.Text) ? Convert.ToDouble(xrLabel91.Text) : 0;
        }

        private void xrLabel92_BeforePrint(object sender, CancelEventArgs e)
        {
            // This adds xrTableCell1's text, not the label named by the handler, to amounTotal,
            // with the same blank and parse rules.
            amounTotal += !string.IsNullOrWhiteSpace(xrTableCell1.Text) ? Convert.ToDouble(xrTableCell1.Text) : 0;
        }

        private void xrLabel88_BeforePrint(object sender, CancelEventArgs e)
        {
            amounTotal += !string.IsNullOrWhiteSpace(xrTableCell114.Text) ? Convert.ToDouble(xrTableCell114.Text) : 0;
        }

        private void xrLabel89_BeforePrint(object sender, CancelEventArgs e)
        {
            amounTotal += !string.IsNullOrWhiteSpace(xrTableCell138.Text) ? Convert.ToDouble(xrTableCell138.Text) : 0;
        }

        private void xrLabel93_BeforePrint(object sender, CancelEventArgs e)
        {
            // The return total builds up the same way: blank adds 0 and non-numeric text throws.
            amounTotalret += !string.IsNullOrWhiteSpace(xrTableCell6.Text) ? Convert.ToDouble(xrTableCell6.Text) : 0;
        }

        private void xrLabel94_BeforePrint(object sender, CancelEventArgs e)
        {
            amounTotalret += !string.IsNullOrWhiteSpace(xrLabel285.Text) ? Convert.ToDouble(xrLabel285.Text) : 0;
        }

        private void xrLabel90_BeforePrint(object sender, CancelEventArgs e)
        {
            // xrLabel92's printed text is added to amounTotalret here.
            amounTotalret += !string.IsNullOrWhiteSpace(xrLabel92.Text) ? Convert.ToDouble(xrLabel92.Text) : 0;
        }

        private void xrLabel96_BeforePrint(object sender, CancelEventArgs e)
        {
            amounTotalret += !string.IsNullOrWhiteSpace(xrLabel88.Text) ? Convert.ToDouble(xrLabel88.Text) : 0;
        }

        private void xrLabel97_BeforePrint(object sender, CancelEventArgs e)
        {
            // The counter runs 1 to 5 across prints. On prints 1 to 4 the break is cleared. On the
            // fifth it is set to BeforeBand and the counter resets to 0, so the sixth print clears
            // it again.
            groupCounter = groupCounter + 1;
            if (groupCounter == 5)
            {
                GroupHeader1.PageBreak = PageBreak.BeforeBand;
                groupCounter = 0;
            }
            else
            {
                GroupHeader1.PageBreak = PageBreak.None;
            }
        }
    }
}
