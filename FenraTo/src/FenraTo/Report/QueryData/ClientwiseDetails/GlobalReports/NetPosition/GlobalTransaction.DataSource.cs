/*
 * Prepares a DevExpress report's data and layout when the report asks for its data. A filter
 * object arrives base64-encoded in a report parameter. A transaction table may be loaded from an
 * XML file named by a second parameter, and a business-layer call turns it into the transaction
 * list that becomes the DataSource. The filter's OptionType text picks a layout: it adds group
 * fields to the header bands, rebinds labels to CLIENTNUMBER or TRADEDATE, and resizes tables. The
 * fields reportFilter, transactions, optionType and pageSkipPerClient are shared with the rest of
 * the partial class.
 */
namespace FenraTo.Report.QueryData.ClientwiseDetails.GlobalReports.NetPosition
{
	using System.Drawing;
	using System.Linq;
	using DevExpress.XtraReports.UI;

    // For ClientWise Global Net Position.
    public partial class GlobalTransaction : SolvoRa.Report.ReportBase
    {
        /// <summary>
        /// Handles DataSourceDemanded. The filter is decoded first because every layout branch
        /// below reads its OptionType, and DataSource is assigned only at the end, after grouping
        /// and bindings are in place.
        /// </summary>
        private void GlobalTransaction_DataSourceDemanded(object sender, System.EventArgs e)
        {
            reportFilter = new Model.CashSegmentClientEntitySC();
            // FromBase64String throws FormatException if the parameter text is not valid base64,
            // so a malformed parameter stops the report before any layout work.
            byte[] bytes = System.Convert.FromBase64String(System.Convert.ToString(CustomeParameter.Value));
            var data = Serialization.Server.Deserialize(bytes);
            // The explicit cast throws InvalidCastException when the deserialized object is not a
            // CashSegmentClientEntitySC.
            reportFilter = (Model.CashSegmentClientEntitySC)data;
            System.Data.DataTable transactionTable = new System.Data.DataTable();
            string filePath = string.Empty;
            // FileName is comma-separated. The first part is a path or a bare report name, and the
            // second part is the text for the "Show Details Between" label. For example, "Daily,X"
            // gives fileParts[0] = "Daily", which has no extension and so resolves to
            // BaseDirectory\Reports\Daily.repx. A value without a comma has no fileParts[1], so
            // the label line below throws IndexOutOfRangeException when OptionType is "All".
            string[] fileParts = FileName.Value.ToString().Split(',');
            // A first part with any extension is used as given. Only an extensionless name is
            // mapped into the Reports folder with the .repx extension.
            if (System.IO.Path.GetExtension(fileParts[0]).Trim() != string.Empty) filePath = string.Format(fileParts[0]);
            else
            {
                filePath = System.AppDomain.CurrentDomain.BaseDirectory + @"\Reports\" + fileParts[0] + @".repx";
            }
            // If the file is missing, the table stays empty with no columns, and
            // FillTransactionCashSegment receives that empty table rather than an error.
            if (System.IO.File.Exists(filePath))
                transactionTable.ReadXml(filePath);
            // The logo URL is looked up by the logged-in user's firm number, and a blank result
            // leaves picLogo's design-time image untouched.
            string logoUrl = ExtensionMethods.HelperMethods.ClientLogoUrl(loginUser.FirmNumber);
            if (!string.IsNullOrWhiteSpace(logoUrl))
                picLogo.ImageUrl = logoUrl;
            if (!string.IsNullOrWhiteSpace(logoUrl))
            {
                picLogo.ImageUrl = logoUrl;
                // One firm number gets a wider frame: 624.3852 + 181.29 puts its right edge at
                // about 805.68. The other branch places its right edge at 681.3852 + 123.4724,
                // about 804.86. Both logos therefore end near the same right edge while differing
                // in width, and ZoomImage keeps the aspect ratio inside either frame.
                if (loginUser.FirmNumber == "Raldavel")
                {
                    picLogo.LocationFloat =
                        new DevExpress.Utils.PointFloat(624.3852f, 23.63542f);
                    picLogo.SizeF = new System.Drawing.SizeF(181.29f, 52f);
                    picLogo.Sizing =
                        DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
                }
                else
                {
                    picLogo.LocationFloat =
                        new DevExpress.Utils.PointFloat(681.3852f, 23.63542f);
                    picLogo.SizeF = new System.Drawing.SizeF(123.4724f, 54f);
                    picLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
                }
            }
            // The returned collection is what the report prints, and its CLIENTNUMBER, SYMBOL and
            // SERIES members are read by the ordering in the Settlement branch.
            transactions =
                new BLL.bllCashSegmentCumulative(loginUser).FillTransactionCashSegment(
                    transactionTable);
            // The comparisons below use reportFilter.OptionType as given, so each needs an exact,
            // case-sensitive match. A value that matches none of them gets only the fallback
            // grouping in the final else branch and a hidden details label.
            optionType = reportFilter.OptionType.Trim();
            // Only "All" shows the summary band with its subreport, and only then is
            // SubreportSummary_BeforePrint attached.
            if (reportFilter.OptionType == "All")
            {
                summaryBand.Visible = true;
                subreportSummary.ReportSource = new SolvoRa.Report.Report.RptGlobalTransactionSUMM();
                subreportSummary.BeforePrint += SubreportSummary_BeforePrint;
            }

            // The label is shown only for "All" with a non-blank first file part. Every other case
            // hides it and clears its text, so stale design-time text never prints.
            if ((reportFilter.OptionType == "All") &&
                (!string.IsNullOrWhiteSpace(fileParts[0])))
            {
                lblShowDetailsBetween.Visible = true;
                lblShowDetailsBetween.Text = "Show Details Between " + System.Convert.ToString(fileParts[1]);
            }
            else
            {
                lblShowDetailsBetween.Visible = false;
                lblShowDetailsBetween.Text = string.Empty;
            }

            // "All" and "Settlement" share the client, symbol and series grouping. They differ in
            // which header carries the trade-date group and which footer takes page breaks.
            if ((reportFilter.OptionType == "All") ||
                (reportFilter.OptionType == "Settlement"))
            {
                // With PageSkipPerClient equal to 1, BeforeBandExceptFirstEntry starts each footer
                // on a new page except the first, so each group ends on its own page without a
                // blank first page. "Settlement" applies this to settlementFooter and "All" to
                // clientFooter.
                if (reportFilter.PageSkipPerClient == 1)
                {
                    pageSkipPerClient = 1;
                    if (reportFilter.OptionType == "Settlement")
                        settlementFooter.PageBreak = DevExpress.XtraReports.UI.PageBreak.BeforeBandExceptFirstEntry;
                    else
                        clientFooter.PageBreak = DevExpress.XtraReports.UI.PageBreak.BeforeBandExceptFirstEntry;
                }
                else
                {
                    if (reportFilter.OptionType == "Settlement")
                        settlementFooter.PageBreak = DevExpress.XtraReports.UI.PageBreak.None;
                    else
                        settlementFooter.PageBreak = DevExpress.XtraReports.UI.PageBreak.None;
                }

                GroupField clientGroup, symbolGroup, seriesGroup;
                // The date group goes on settlementGroupHeader for "Settlement" and on
                // dateGroupHeader for "All", and that choice decides which band starts a new date
                // section.
                if (reportFilter.OptionType == "Settlement")
                {
                    GroupField gfdate = new GroupField("TRADEDATE");
                    settlementGroupHeader.GroupFields.Add(gfdate);
                }
                else
                {
                    GroupField gfdate = new GroupField("TRADEDATE");
                    dateGroupHeader.GroupFields.Add(gfdate);
                }

                // Within scripGroupHeader the fields are applied in the order added: client, then
                // symbol, then series. Each client therefore lists its scrips by symbol, and by
                // series within a symbol.
                clientGroup = new GroupField("CLIENTNUMBER");
                scripGroupHeader.GroupFields.Add(clientGroup);
                symbolGroup = new GroupField("SYMBOL");
                scripGroupHeader.GroupFields.Add(symbolGroup);
                seriesGroup = new GroupField("SERIES");
                scripGroupHeader.GroupFields.Add(seriesGroup);
                if (reportFilter.OptionType == "Settlement")
                {
                    // The settlement title spans the full 809-unit width, and the client icon is
                    // hidden because the settlement sub-header carries client and date grouping
                    // instead.
                    lblSettlementTitle.Visible = true;
                    settlementSubHeader.Visible = true;
                    settlementSubHeader.Height = 38;
                    lblSettlementNumber.Visible = true;
                    picClientIcon.Visible = false;
                    lblSettlementTitle.SizeF = new System.Drawing.SizeF(809.0f, 25.0f);
                    GroupField dfGroup = new GroupField("CLIENTNUMBER");
                    settlementSubHeader.GroupFields.Add(dfGroup);
                    GroupField dfGroup2 = new GroupField("TRADEDATE");
                    settlementSubHeader.GroupFields.Add(dfGroup2);
                    lblGroupTotalCaption.Text = "Scheme Total";
                    var items =
                        transactions.OrderBy(c => c.CLIENTNUMBER)
                            .ThenBy(c => c.SYMBOL)
                            .ThenBy(c => c.SERIES).ToList();
                }

                // For "All" and "Settlement" the group header labels show CLIENTNUMBER and the
                // footer labels show TRADEDATE; the "Trading" branch swaps these two fields.
                lblGroupHeaderValue.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]
                {
                    new DevExpress.XtraReports.UI.XRBinding("Text", null, "CLIENTNUMBER")
                });
                lblGroupHeaderSubValue.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]
                {
                    new DevExpress.XtraReports.UI.XRBinding("Text", null, "CLIENTNUMBER")
                });
                lblGroupFooterCaption.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]
                {
                    new DevExpress.XtraReports.UI.XRBinding("Text", null, "TRADEDATE")
                });
                lblGroupFooterValue.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]
                {
                    new DevExpress.XtraReports.UI.XRBinding("Text", null, "TRADEDATE")
                });
                if (reportFilter.OptionType == "Settlement")
                {
                    // The widths of 809 for the header and detail tables match the settlement
                    // title width, and the total caption is moved to x 715.04 to sit at the right
                    // of that wider table.
                    lblShowDetails.Text = "Show Client-Wise Details";
                    lblSettlementInfo.Visible = true;
                    picPersonIcon.Visible = true;
                    dateGroupHeader.HeightF = 50;
                    tableHeader.SizeF = new System.Drawing.SizeF(809.0f, 25.29f);
                    tableDetail.SizeF = new System.Drawing.SizeF(809.0f, 17.5f);
                    lblTotalCaption.LocationF = new System.Drawing.PointF(715.04f, 0.0f);
                }
                else
                {
                    lblSettlementInfo.Visible = false;
                    picPersonIcon.Visible = false;
                    // "All" uses narrower tables, 765 for detail and footer and 761.22 for the
                    // three total tables, leaving room beside them for the instrument detail band
                    // enabled further down.
                    tableHeader.SizeF = new System.Drawing.SizeF(806.0f, 20.0f);
                    tableDetail.SizeF = new System.Drawing.SizeF(765.0f, 17.25f);
                    tableFooter.SizeF = new System.Drawing.SizeF(765.0f, 21.17f);
                    tableTotal1.SizeF = new System.Drawing.SizeF(761.22f, 18.0f);
                    tableTotal2.SizeF = new System.Drawing.SizeF(761.22f, 18.0f);
                    tableTotal3.SizeF = new System.Drawing.SizeF(761.22f, 18.0f);
                    // The format string renders the bound balance with two decimals; for example,
                    // an OpeningBalance of 1234.5 prints as "Opening: 1234.50".
                    lblOpeningBalance.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]
                    {
                        new DevExpress.XtraReports.UI.XRBinding("Text", null, "OpeningBalance", "Opening: {0:0.00}")
                    });
                    lblOpeningBalance.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]
                    {
                        new DevExpress.XtraReports.UI.XRBinding("Text", null, "OpeningBalance", "Opening: {0:0.00}")
                    });
                    lblClosingBalance.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]
                    {
                        new DevExpress.XtraReports.UI.XRBinding("Text", null, "ClosingBalance", "")
                    });
                    lblClosingBalance.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]
                    {
                        new DevExpress.XtraReports.UI.XRBinding("Text", null, "ClosingBalance", "Closing: {0:0.00}")
                    });
                    lblShowDetails.Text = "Show Settlement-Wise Details";
                }
            }
            else if (reportFilter.OptionType == "Trading")
            {
                // "Trading" inverts the grouping used by "All": the client goes on the outer
                // dateGroupHeader, and date, symbol and series go on scripGroupHeader, so each
                // client's trades are split by date and then by scrip.
                picClientIcon.Visible = true;
                lblSettlementNet.Visible = false;
                GroupField clientField = new GroupField("CLIENTNUMBER");
                dateGroupHeader.GroupFields.Add(clientField);
                GroupField dateField = new GroupField("TRADEDATE");
                scripGroupHeader.GroupFields.Add(dateField);
                GroupField symbolField = new GroupField("SYMBOL");
                scripGroupHeader.GroupFields.Add(symbolField);
                GroupField seriesField = new GroupField("SERIES");
                scripGroupHeader.GroupFields.Add(seriesField);
                // Column captions are renamed to trade and settlement open and close. The debit
                // and net columns are hidden because this layout shows no trade debit or net
                // figure.
                lblTradeOpen.Text = "Trade Open";
                lblTradeClose.Text = "Trade Close";
                lblSettlementOpen.Text = "Settl. Open";
                lblSettlementClose.Text = "Settl. Close";
                lblTradeDebit.Visible = false;
                lblTradeNet.Visible = false;
                lblGroupHeaderValue.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]
                {
                    new DevExpress.XtraReports.UI.XRBinding("Text", null, "TRADEDATE")
                });
                lblGroupHeaderSubValue.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]
                {
                    new DevExpress.XtraReports.UI.XRBinding("Text", null, "TRADEDATE")
                });
                lblGroupFooterCaption.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]
                {
                    new DevExpress.XtraReports.UI.XRBinding("Text", null, "CLIENTNUMBER")
                });
                lblGroupFooterValue.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]
                {
                    new DevExpress.XtraReports.UI.XRBinding("Text", null, "CLIENTNUMBER")
                });
                lblSettlementInfo.Visible = false;
                picPersonIcon.Visible = false;
                // Detail and footer tables are set to 787 wide, and the total caption moves to x
                // 733.79 to line up with that width.
                tableDetail.SizeF = new System.Drawing.SizeF(787.0f, 17.0f);
                tableFooter.SizeF = new System.Drawing.SizeF(787.0f, 17.0f);
                lblTotalCaption.LocationF = new System.Drawing.PointF(733.79f, 0.0f);
                lblShowDetails.Text = "Show Scrip-Wise Details";
            }
            else if ((reportFilter.OptionType == "Trading and Others") ||
                     (reportFilter.OptionType == "Settlement and Others"))
            {
                // For "Trading and Others" the total, settlement info and client name captions are
                // cleared, and lblOpening gets a binding with an empty member; "Settlement and
                // Others" keeps them.
                if (reportFilter.OptionType == "Trading and Others")
                {
                    lblTotalCaption.Text = string.Empty;
                    lblSettlementInfo.Text = string.Empty;
                    lblClientName.Text = string.Empty;
                    lblOpening.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]
                    {
                        new DevExpress.XtraReports.UI.XRBinding("Text", null, "")
                    });
                }

                lblShowDetails.Text = "Show Instrument-Wise Details";
                // The settlement columns here carry signed debit and credit captions. Word wrap is
                // turned off so these longer captions stay on one line in their cells.
                lblSettlementOpen.Text = "Sett. Debit (-)/Credit (+)";
                lblSettlementOpen.WordWrap = false;
                lblSettlementClose.Text = "Sett. Debit (+)/Credit (-)";
                lblSettlementClose.WordWrap = false;
                lblTradeDebit.WordWrap = false;
                lblTradeCredit.WordWrap = false;
                lblGroupHeaderValue.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]
                {
                    new DevExpress.XtraReports.UI.XRBinding("Text", null, "CLIENTNUMBER")
                });
                lblGroupHeaderSubValue.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]
                {
                    new DevExpress.XtraReports.UI.XRBinding("Text", null, "CLIENTNUMBER")
                });
                lblGroupFooterCaption.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]
                {
                    new DevExpress.XtraReports.UI.XRBinding("Text", null, "TRADEDATE")
                });
                lblGroupFooterValue.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]
                {
                    new DevExpress.XtraReports.UI.XRBinding("Text", null, "TRADEDATE")
                });
                // Column captions use regular 8-point Tahoma and footer labels use bold, which
                // sets these layouts apart from the design-time fonts.
                lblSettlementOpen.Font =
                    new Font("Tahoma", 8F, System.Drawing.FontStyle.Regular,
                        System.Drawing.GraphicsUnit.Point,
                        ((byte)(0)));
                lblSettlementClose.Font =
                    new Font("Tahoma", 8F, System.Drawing.FontStyle.Regular,
                        System.Drawing.GraphicsUnit.Point,
                        ((byte)(0)));
                lblTradeDebit.Font =
                    new Font("Tahoma", 8F, System.Drawing.FontStyle.Regular,
                        System.Drawing.GraphicsUnit.Point,
                        ((byte)(0)));
                lblTradeCredit.Font =
                    new Font("Tahoma", 8F, System.Drawing.FontStyle.Regular,
                        System.Drawing.GraphicsUnit.Point,
                        ((byte)(0)));
                lblGroupFooterCaption.Font =
                    new Font("Tahoma", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
                        ((byte)(0)));
                lblGroupFooterValue.Font =
                    new Font("Tahoma", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
                        ((byte)(0)));
                lblSettlementNet.Visible = false;
            }

            // For "Trading and Others" the client groups on settlementGroupHeader. Inside it, rows
            // group by description, then script name, then trade date, and the date group is
            // sorted explicitly ascending.
            if (reportFilter.OptionType == "Trading and Others")
            {
                GroupField descriptionField = new GroupField("DESCRIPTION");
                GroupField scriptField = new GroupField("SCRIPTNAME");
                GroupField clientField = new GroupField("CLIENTNUMBER");
                GroupField dateField = new GroupField("TRADEDATE", XRColumnSortOrder.Ascending);
                settlementGroupHeader.GroupFields.Add(clientField);
                detailGroupHeader.GroupFields.Add(descriptionField);
                detailGroupHeader.GroupFields.Add(scriptField);
                detailGroupHeader.GroupFields.Add(dateField);
            }
            else
            {
                if (reportFilter.OptionType == "All")
                {
                    // "All" hides the table footer and the settlement footer and shows the
                    // instrument detail band instead, binding its labels to INSTRUMENTTYPE and
                    // TRADEDATE.
                    tableFooter.Visible = false;
                    detailInstrument.Visible = true;
                    lblInstrumentType.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]
                    {
                        new DevExpress.XtraReports.UI.XRBinding("Text", null, "INSTRUMENTTYPE")
                    });
                    lblInstrumentDate.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]
                    {
                        new DevExpress.XtraReports.UI.XRBinding("Text", null, "TRADEDATE")
                    });
                    lblInstrumentValue.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]
                    {
                        new DevExpress.XtraReports.UI.XRBinding("Text", null, "TRADEDATE")
                    });
                    settlementFooter.Visible = false;
                    lblInstrumentFooter.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]
                    {
                        new DevExpress.XtraReports.UI.XRBinding("Text", null, "INSTRUMENTTYPE")
                    });
                    // In "All", settlementGroupHeader groups by client and detailGroupHeader by
                    // date, adding to the scrip grouping set earlier.
                    GroupField clientField = new GroupField("CLIENTNUMBER");
                    settlementGroupHeader.GroupFields.Add(clientField);
                    GroupField dateField = new GroupField("TRADEDATE");
                    detailGroupHeader.GroupFields.Add(dateField);
                }
                else
                {
                    // Every other option, including "Settlement", "Trading", "Settlement and
                    // Others" and unmatched values, groups by date on settlementGroupHeader and by
                    // client on detailGroupHeader.
                    GroupField clientField = new GroupField("CLIENTNUMBER");
                    GroupField dateField = new GroupField("TRADEDATE");
                    settlementGroupHeader.GroupFields.Add(dateField);
                    detailGroupHeader.GroupFields.Add(clientField);
                }
            }

            // Assigning DataSource last means the report reads the transaction list only after all
            // group fields and bindings above have been set.
            DataSource = transactions;
        }
    }
}
