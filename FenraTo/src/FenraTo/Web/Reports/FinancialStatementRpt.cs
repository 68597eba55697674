/*
 * Builds an account statement report with DevExpress XtraReports. When the report asks for data,
 * it decodes two hidden Base64 parameters into a grid filter and filter criteria, fills the header
 * captions from them, and fetches the account list and the statement rows through
 * bllFinanceScreen. It then joins the two tables by account name in one DataSet that the bands
 * bind to. InitializeComponent lays out a page header with company details, a repeated column
 * header, a group header per account keyed on ACNAME, a criteria row, detail rows, and a footer
 * with per-group credit and debit totals. parameter1, parameter2 and pginstmnt are read only
 * inside the data handler, so they must hold values before the document is built.
 */
using System;
using System.Data;
using System.Drawing;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;
using SolvoRa.Report;


namespace FenraTo.Web.Reports
{
    /// <summary>
    /// Holds the report layout plus the working tables that Report_DataSourceDemanded fills and
    /// hands to DataSource.
    /// </summary>
    public class FinancialStatementRpt : ReportBase
    {
        /// <summary>
        /// User object taken once in the constructor and passed to every bllFinanceScreen instance
        /// the handler creates.
        /// </summary>
        private Model.modUser strActiveUserRights;
        /// <summary>
        /// Constructor defaults for Filter and FinanceCriteria are placeholders;
        /// Report_DataSourceDemanded replaces both with the deserialized parameter values before
        /// anything reads them.
        /// </summary>
        private Model.FinancialGridFilter Filter;
        private Model.FinanceFilterCriteria FinanceCriteria;
        /// <summary>
        /// Account list from the business layer; it becomes the parent table "Account" of the
        /// relation built in the handler.
        /// </summary>
        private DataTable tblAccounts;
        private DataTable tblClient;
        private DataTable tblPrevTxns;
        private DataTable tblOpBalance;
        /// <summary>
        /// Raw result set of getFinstatementWindow; only its first table is used.
        /// </summary>
        private DataSet ResultsFinStatement;
        /// <summary>
        /// DataSet bound as the report's DataSource, holding "FinalTxnTbl" and "Account".
        /// </summary>
        private DataSet FinStatement;

        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private PageHeaderBand PageHeader;
        public XRLabel xrLabel24;
        public XRLabel xrLabel13;
        public XRPageInfo xrPageInfo6;
        public XRPageInfo xrPageInfo5;
        public XRLabel xrLabel3;
        public XRPageInfo xrPageInfo4;
        private XRPictureBox picLogo;
        private XRLabel lblCompanyName;
        private XRLine xrLine1;
        internal XRLabel label4;
        private GroupHeaderBand GroupHeader1;
        private GroupHeaderBand GroupHeader2;
        private XRTable tblAccountHeader;
        private XRTableRow accountHeaderRow;
        private XRTableCell accountCaptionCell;
        private XRTableCell accountNameCell;
        private XRTableCell accountCodeCaptionCell;
        private XRTableCell accountCodeCell;
        private GroupHeaderBand GroupHeader3;
        private XRTable tblCriteria;
        private XRTableRow criteriaRow;
        private XRTableCell exchangeCaptionCell;
        private XRTableCell label15;
        private XRTableCell productCaptionCell;
        private XRTableCell label9;
        private XRTableCell segmentCaptionCell;
        private XRTableCell label21;
        private XRTable tblColumnHeader;
        private XRTableRow columnHeaderRow;
        private XRTableCell dateHeaderCell;
        private XRTableCell typeHeaderCell;
        private XRTableCell voucherHeaderCell;
        private XRTableCell refHeaderCell;
        private XRTableCell narrationHeaderCell;
        private XRTableCell creditHeaderCell;
        private XRTableCell debitHeaderCell;
        private XRTableCell crBalanceHeaderCell;
        private XRTableCell balanceHeaderCell;
        private XRTable tblDetail;
        private XRTableRow detailRow;
        private XRTableCell dateCell;
        private XRTableCell typeCell;
        private XRTableCell voucherCell;
        private XRTableCell refCell;
        private XRTableCell narrText;
        private XRTableCell creditCell;
        private XRTableCell debitCell;
        private XRTableCell crBalanceCell;
        private XRTableCell balanceCell;
        private GroupFooterBand GroupFooter2;
        private GroupFooterBand GroupFooter1;
        private XRTable tblTotal;
        private XRTableRow totalRow;
        private XRTableCell totalCaptionCell;
        private XRTableCell creditTotalCell;
        private XRTableCell debitTotalCell;
        private Parameter paramCompanyName;
        private Parameter parameter3;
        private XRTableCell totalBlankCell;
        private Parameter parameter2;
        private Parameter parameter1;
        private XRTableCell operationCaptionCell;
        private XRTableCell xrLabel1;
        private XRLabel xrLabel27;
        private Parameter pginstmnt;
        private XRLabel lblAddress2;
        private Parameter paramAddress2;
        private XRLabel lblAddress1;
        private Parameter paramAddress1;
        private XRControlStyle Title;
        private XRControlStyle FieldCaption;
        private XRControlStyle DataField;
        private XRControlStyle GroupCaption1;
        private XRControlStyle GroupData1;
        private XRControlStyle DetailCaption1;
        private XRControlStyle DetailCaption2;
        private XRControlStyle DetailCaption3;
        private XRControlStyle EvenStyle;
        private XRControlStyle OddStyle;
        private System.ComponentModel.IContainer components = null;

        public FinancialStatementRpt()
        {
            InitializeComponent();
            strActiveUserRights = AppUser.GetUserObj();

            Filter = new Model.FinancialGridFilter();
            FinanceCriteria = new Model.FinanceFilterCriteria();
            tblAccounts = new DataTable();
            tblClient = new DataTable();
            tblPrevTxns = new DataTable();
            tblOpBalance = new DataTable();
            ResultsFinStatement = new DataSet();
            FinStatement = new DataSet();
            // Turns off the parameter prompt, since the hidden parameters are filled in code
            // rather than by the viewer.
            this.RequestParameters = false;
            this.DataSourceDemanded += Report_DataSourceDemanded;
        }

        /// <summary>
        /// Runs when the report needs data. Order matters: deserialize the criteria, set the
        /// labels, pick the sort column, load accounts, load transactions or synthesize opening
        /// balances, relate the tables, add the group field, then bind.
        /// </summary>
        private void Report_DataSourceDemanded(object sender, EventArgs e)
        {
            // parameter2 carries a Base64-encoded serialized FinancialGridFilter and parameter1 a
            // FinanceFilterCriteria; the casts throw if the payload holds another type.
            byte[] serialized = Convert.FromBase64String(Convert.ToString(parameter2.Value));
            object frmOld = Serialization.Server.Deserialize(serialized);
            Filter = (Model.FinancialGridFilter)frmOld;

            byte[] serialized1 = Convert.FromBase64String(Convert.ToString(parameter1.Value));
            object frmOld1 = Serialization.Server.Deserialize(serialized1);
            FinanceCriteria = (Model.FinanceFilterCriteria)frmOld1;


            // Must follow the deserialization because the label texts come from Filter and
            // FinanceCriteria.
            BindReportLabels();

            // Swaps the sort key: "CNTRLNMKR" becomes "ACNAME", and any other value, including
            // "ACNAME", becomes "CNTRLNMKR". The result drives the account query order, the view
            // sort and the group field below.
            if (FinanceCriteria.SortingBy == "CNTRLNMKR")
            {
                FinanceCriteria.SortingBy = "ACNAME";
            }
            else
            {
                FinanceCriteria.SortingBy = "CNTRLNMKR";
            }
            tblAccounts = new BLL.bllFinanceScreen(strActiveUserRights).getClientlisttable(18, 0, null, FinanceCriteria.SortingBy, Filter.strSub, null);
            // With no accounts, FinStatement stays empty and the report binds to a DataSet with no
            // tables.
            if (tblAccounts.Rows.Count > 0)
            {
                // EntireAccounts == 1 clears strMain, so the statement query gets no account
                // clause.
                if (FinanceCriteria.EntireAccounts == 1)
                {
                    Filter.strMain = "";
                }
                else if ((FinanceCriteria.EntireRange == 1 || FinanceCriteria.EntireAlphabeticalSelect == 1))
                {
                    // Example: accounts A1 and O'Neil give " 'A1',  'O''Neil', "; removing the
                    // trailing ", " yields "acname in ( 'A1',  'O''Neil')". Single quotes are
                    // doubled for the SQL literal.
                    string AccountsList = string.Empty;
                    foreach (System.Data.DataRow ClientInfo in tblAccounts.Rows)
                    {
                        AccountsList += String.Format(" '{0}', ", Convert.ToString(ClientInfo["ACNAME"]).Trim().Replace("'", "''"));
                    }

                    if (AccountsList.Length > 0)
                        AccountsList = String.Format("acname in ({0})", AccountsList.Remove(AccountsList.Length - 2, 2));

                    // The clause is appended to the existing strMain text with no separator added.
                    Filter.strMain += AccountsList;
                }

                ResultsFinStatement = new BLL.bllFinanceScreen(strActiveUserRights).getFinstatementWindow(Filter.StartDate, Filter.EndDate, Filter.IgnoreFirmNumber, Filter.AngleSelection, Filter.DataSessionID, Filter.strBackEnd, Filter.strDbFalias, Filter.strMain, null, Filter.IgnoreStartDate, Filter.IgnoreExchange, Filter.PerticularExchange, Filter.ExchangeName, Filter.PerticularBranch, Filter.BranchCode, Filter.FirmCodes, Filter.tnEconfirmFlag, FinanceCriteria.PageSkipPerClient, Filter.PreFinancialYear, 0);

                // The copy lets a column be added without altering ResultsFinStatement.
                tblClient = ResultsFinStatement.Tables[0].Copy();

                // Client name shows from tblAccounts
                DataColumn ACNAME = tblClient.Columns.Add("ACNAME");

                // With no transactions and PrintWithoutTxn == 1, one opening-balance row is added
                // for each account whose getOpeningBalance query returns a row.
                if (tblClient.Rows.Count == 0)
                {
                    if (FinanceCriteria.PrintWithoutTxn == 1)
                    {
                        foreach (DataRow ClientInfo in tblAccounts.Rows)
                        {
                            string acname = string.Format(" acname = '{0}' ", Convert.ToString(ClientInfo["acname"]).Replace("'", "''"));
                            tblOpBalance = new BLL.bllFinanceScreen(strActiveUserRights).getOpeningBalance(acname, FinanceCriteria.IncludeMargin, Convert.ToString(ClientInfo["acname"]), Filter.strMain, Filter.StartDate);
                            if (tblOpBalance.Rows.Count > 0)
                            {
                                DataRow Row = tblClient.NewRow();
                                Row["acname"] = Convert.ToString(ClientInfo["acname"]);
                                Row["txndate"] = Filter.StartDate;
                                Row["trncode"] = "OP";
                                Row["trntype"] = "OB";

                                // The sign of balremain picks the column. For example, -250 fills
                                // debit and Bal with -250, while 100 (or 0) fills credit and
                                // CrBal. A DBNull balance still adds the row, with the amounts
                                // left empty.
                                if (tblOpBalance.Rows[0]["balremain"] != DBNull.Value)
                                    if (Convert.ToDouble(tblOpBalance.Rows[0]["balremain"]) < 0)
                                    {
                                        Row["debit"] = Convert.ToDouble(tblOpBalance.Rows[0]["balremain"]);
                                        Row["Bal"] = Convert.ToDouble(tblOpBalance.Rows[0]["balremain"]);
                                    }
                                    else
                                    {
                                        Row["credit"] = Convert.ToDouble(tblOpBalance.Rows[0]["balremain"]);
                                        Row["CrBal"] = Convert.ToDouble(tblOpBalance.Rows[0]["balremain"]);
                                    }


                                tblClient.Rows.Add(Row);
                                tblClient.AcceptChanges();
                            }
                        }
                    }
                }

                FinStatement.Tables.Add(tblClient);
                FinStatement.Tables[0].TableName = "FinalTxnTbl";

                FinStatement.Tables.Add(tblAccounts);
                FinStatement.Tables[1].TableName = "Account";
                // By default this relation also adds a unique constraint on the parent column and
                // a foreign-key constraint. Relations.Add therefore throws if account names repeat
                // or a transaction's acname has no matching account.
                DataColumn parentColumn = tblAccounts.Columns["acname"];
                DataColumn childColumn = tblClient.Columns["acname"];
                DataRelation relation = new DataRelation("myrelation", parentColumn, childColumn);
                FinStatement.Relations.Add(relation);
                // Copies each row's parent ACNAME into the added column, which accountNameCell and
                // the ACNAME group field read.
                foreach (DataRow child in FinStatement.Tables["FinalTxnTbl"].Rows)
                {
                    DataRow parent = child.GetParentRow(relation);
                    child["ACNAME"] = parent["ACNAME"];
                }
                FinStatement.Tables["FinalTxnTbl"].DefaultView.Sort = FinanceCriteria.SortingBy;
            }
            // GroupHeader2 groups on "acname" when sorting by account name and on the copied
            // "ACNAME" column otherwise. Each handler run adds one more GroupField.
            if (FinanceCriteria.SortingBy.ToUpperInvariant() == "ACNAME")
            {
                GroupField grField = new GroupField("acname", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending);
                GroupHeader2.GroupFields.Add(grField);
            }
            else
            {
                GroupField grField = new GroupField("ACNAME", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending);
                GroupHeader2.GroupFields.Add(grField);
            }

            this.DataSource = FinStatement;

        }

        /// <summary>
        /// Fills the criteria cells, the period title, narration wrapping and the footer page break
        /// from the deserialized objects and pginstmnt.
        /// </summary>
        private void BindReportLabels()
        {
            //Report Parameters
            label4.Text = string.Format("Account Statement From {0} To {1}", Filter.StartDate.ToString("dd/MM/yyyy"), Filter.EndDate.ToString("dd/MM/yyyy"));

            // When a whole set is chosen, fixed captions are shown instead of a name: "TOTAL" for
            // product, "Globex" for exchange and segment, and "All" for operation.
            if (FinanceCriteria.ProductName != null)
                label9.Text = FinanceCriteria.ProductName.ToString().Trim();
            else
                label9.Text = "TOTAL";

            if (FinanceCriteria.EntireExchange == 0)
                label15.Text = FinanceCriteria.ExchangeName.ToString().Trim();
            else
                label15.Text = "Globex";

            if (FinanceCriteria.EntireSegment == 0)
                label21.Text = FinanceCriteria.SegmentName;
            else
                label21.Text = "Globex";

            if (FinanceCriteria.EntireOperation == 0)
                xrLabel1.Text = FinanceCriteria.OperationName.ToString().Trim();
            else
                xrLabel1.Text = "All";

            // SingleLineNarr == 1 keeps each narration to one fixed-height line, clipping long
            // text; any other value wraps it and lets the row grow.
            if (FinanceCriteria.SingleLineNarr == 1)
            {
                narrText.Multiline = false;
                narrText.WordWrap = false;
                narrText.CanGrow = false;
            }
            else
            {
                narrText.Multiline = true;
                narrText.WordWrap = true;
                narrText.CanGrow = true;
            }
            xrLabel27.Text = FinanceCriteria.SplMsg;

            // pginstmnt == 1 starts a new page before every account footer except the first;
            // otherwise the break set in InitializeComponent is replaced with none.
            if (Convert.ToInt32(pginstmnt.Value) == 1)
                GroupFooter1.PageBreak = PageBreak.BeforeBandExceptFirstEntry;
            else
                GroupFooter1.PageBreak = PageBreak.None;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the band tree. Detail cell weights track the header cell weights so the nine
        /// columns line up. GroupHeader1 and GroupHeader2 repeat on every page, and the credit and
        /// debit totals are summaries that reset for each group.
        /// </summary>
        private void InitializeComponent()
        {
            XRSummary creditSummary = new XRSummary();
            XRSummary debitSummary = new XRSummary();
            this.Detail = new DetailBand();
            this.tblDetail = new XRTable();
            this.detailRow = new XRTableRow();
            this.dateCell = new XRTableCell();
            this.typeCell = new XRTableCell();
            this.voucherCell = new XRTableCell();
            this.refCell = new XRTableCell();
            this.narrText = new XRTableCell();
            this.creditCell = new XRTableCell();
            this.debitCell = new XRTableCell();
            this.crBalanceCell = new XRTableCell();
            this.balanceCell = new XRTableCell();
            this.TopMargin = new TopMarginBand();
            this.BottomMargin = new BottomMarginBand();
            this.PageHeader = new PageHeaderBand();
            this.lblAddress2 = new XRLabel();
            this.paramAddress2 = new Parameter();
            this.lblAddress1 = new XRLabel();
            this.paramAddress1 = new Parameter();
            this.xrLine1 = new XRLine();
            this.lblCompanyName = new XRLabel();
            this.paramCompanyName = new Parameter();
            this.picLogo = new XRPictureBox();
            this.xrLabel24 = new XRLabel();
            this.xrLabel13 = new XRLabel();
            this.xrPageInfo6 = new XRPageInfo();
            this.xrPageInfo5 = new XRPageInfo();
            this.xrLabel3 = new XRLabel();
            this.xrPageInfo4 = new XRPageInfo();
            this.label4 = new XRLabel();
            this.parameter3 = new Parameter();
            this.GroupHeader1 = new GroupHeaderBand();
            this.tblColumnHeader = new XRTable();
            this.columnHeaderRow = new XRTableRow();
            this.dateHeaderCell = new XRTableCell();
            this.typeHeaderCell = new XRTableCell();
            this.voucherHeaderCell = new XRTableCell();
            this.refHeaderCell = new XRTableCell();
            this.narrationHeaderCell = new XRTableCell();
            this.creditHeaderCell = new XRTableCell();
            this.debitHeaderCell = new XRTableCell();
            this.crBalanceHeaderCell = new XRTableCell();
            this.balanceHeaderCell = new XRTableCell();
            this.GroupHeader2 = new GroupHeaderBand();
            this.tblAccountHeader = new XRTable();
            this.accountHeaderRow = new XRTableRow();
            this.accountCaptionCell = new XRTableCell();
            this.accountNameCell = new XRTableCell();
            this.accountCodeCaptionCell = new XRTableCell();
            this.accountCodeCell = new XRTableCell();
            this.GroupHeader3 = new GroupHeaderBand();
            this.tblCriteria = new XRTable();
            this.criteriaRow = new XRTableRow();
            this.exchangeCaptionCell = new XRTableCell();
            this.label15 = new XRTableCell();
            this.operationCaptionCell = new XRTableCell();
            this.xrLabel1 = new XRTableCell();
            this.productCaptionCell = new XRTableCell();
            this.label9 = new XRTableCell();
            this.segmentCaptionCell = new XRTableCell();
            this.label21 = new XRTableCell();
            this.GroupFooter2 = new GroupFooterBand();
            this.GroupFooter1 = new GroupFooterBand();
            this.tblTotal = new XRTable();
            this.totalRow = new XRTableRow();
            this.totalCaptionCell = new XRTableCell();
            this.creditTotalCell = new XRTableCell();
            this.debitTotalCell = new XRTableCell();
            this.totalBlankCell = new XRTableCell();
            this.xrLabel27 = new XRLabel();
            this.parameter2 = new Parameter();
            this.parameter1 = new Parameter();
            this.pginstmnt = new Parameter();
            this.Title = new XRControlStyle();
            this.FieldCaption = new XRControlStyle();
            this.DataField = new XRControlStyle();
            this.GroupCaption1 = new XRControlStyle();
            this.GroupData1 = new XRControlStyle();
            this.DetailCaption1 = new XRControlStyle();
            this.DetailCaption2 = new XRControlStyle();
            this.DetailCaption3 = new XRControlStyle();
            this.EvenStyle = new XRControlStyle();
            this.OddStyle = new XRControlStyle();
            ((System.ComponentModel.ISupportInitialize)(this.tblDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblColumnHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblAccountHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblCriteria)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new XRControl[] { this.tblDetail });
            this.Detail.HeightF = 18F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // tblDetail
            // 
            this.tblDetail.BackColor = Color.Transparent;
            this.tblDetail.EvenStyleName = "EvenStyle";
            this.tblDetail.Font = new DevExpress.Drawing.DXFont("Tahoma", 6.75F);
            this.tblDetail.ForeColor = Color.Black;
            this.tblDetail.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.tblDetail.Name = "tblDetail";
            this.tblDetail.OddStyleName = "OddStyle";
            this.tblDetail.Rows.AddRange(new XRTableRow[] { this.detailRow });
            this.tblDetail.SizeF = new SizeF(823.89F, 18F);
            this.tblDetail.StylePriority.UseFont = false;
            this.tblDetail.StylePriority.UseTextAlignment = false;
            this.tblDetail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // detailRow
            // 
            this.detailRow.Cells.AddRange(new XRTableCell[] { this.dateCell, this.typeCell, this.voucherCell, this.refCell, this.narrText, this.creditCell, this.debitCell, this.crBalanceCell, this.balanceCell });
            this.detailRow.Name = "detailRow";
            this.detailRow.Weight = 1D;
            // 
            // dateCell
            // 
            this.dateCell.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "txndate", "{0:dd/MM/yyyy}") });
            this.dateCell.Name = "dateCell";
            this.dateCell.StylePriority.UseTextAlignment = false;
            this.dateCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.dateCell.Weight = 0.6044507201183701D;
            // 
            // typeCell
            // 
            this.typeCell.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "trntype") });
            this.typeCell.Name = "typeCell";
            this.typeCell.StylePriority.UseTextAlignment = false;
            this.typeCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.typeCell.Weight = 0.40296714252560983D;
            // 
            // voucherCell
            // 
            this.voucherCell.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "vchno") });
            this.voucherCell.Name = "voucherCell";
            this.voucherCell.StylePriority.UseTextAlignment = false;
            this.voucherCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.voucherCell.Weight = 0.9570470134559698D;
            // 
            // refCell
            // 
            this.refCell.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "refno") });
            this.refCell.Name = "refCell";
            this.refCell.StylePriority.UseTextAlignment = false;
            this.refCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.refCell.Weight = 0.6380313928408814D;
            // 
            // narrText
            // 
            this.narrText.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "trncode") });
            this.narrText.Name = "narrText";
            this.narrText.StylePriority.UseTextAlignment = false;
            this.narrText.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.narrText.Weight = 2.37163068602417D;
            // 
            // creditCell
            // 
            this.creditCell.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "credit", "{0:n2}") });
            this.creditCell.Name = "creditCell";
            this.creditCell.StylePriority.UseTextAlignment = false;
            this.creditCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.creditCell.Weight = 0.8164296578908792D;
            // 
            // debitCell
            // 
            this.debitCell.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "debit", "{0:n2}") });
            this.debitCell.Name = "debitCell";
            this.debitCell.StylePriority.UseTextAlignment = false;
            this.debitCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.debitCell.Weight = 0.8260826648141794D;
            // 
            // crBalanceCell
            // 
            this.crBalanceCell.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "CrBal", "{0:n2}") });
            this.crBalanceCell.Name = "crBalanceCell";
            this.crBalanceCell.StylePriority.UseTextAlignment = false;
            this.crBalanceCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.crBalanceCell.Weight = 0.8361562465126412D;
            // 
            // balanceCell
            // 
            this.balanceCell.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Bal", "{0:n2}") });
            this.balanceCell.Name = "balanceCell";
            this.balanceCell.StylePriority.UseTextAlignment = false;
            this.balanceCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.balanceCell.Weight = 0.8472050763352076D;
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 9.499995F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 19.79167F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new XRControl[] { this.lblAddress2, this.lblAddress1, this.xrLine1, this.lblCompanyName, this.picLogo, this.xrLabel24, this.xrLabel13, this.xrPageInfo6, this.xrPageInfo5, this.xrLabel3, this.xrPageInfo4, this.label4 });
            this.PageHeader.HeightF = 94.05035F;
            this.PageHeader.Name = "PageHeader";
            // 
            // lblAddress2
            // 
            this.lblAddress2.DataBindings.AddRange(new XRBinding[] { new XRBinding(this.paramAddress2, "Text", "") });
            this.lblAddress2.Font = new DevExpress.Drawing.DXFont("Tahoma", 6F);
            this.lblAddress2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 79.9668F);
            this.lblAddress2.Name = "lblAddress2";
            this.lblAddress2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblAddress2.SizeF = new SizeF(505.2085F, 12F);
            this.lblAddress2.StyleName = "Title";
            this.lblAddress2.StylePriority.UseFont = false;
            this.lblAddress2.Text = "lblAddress2";
            // 
            // paramAddress2
            // 
            this.paramAddress2.Description = "Company details";
            this.paramAddress2.Name = "paramAddress2";
            // 
            // lblAddress1
            // 
            this.lblAddress1.DataBindings.AddRange(new XRBinding[] { new XRBinding(this.paramAddress1, "Text", "") });
            this.lblAddress1.Font = new DevExpress.Drawing.DXFont("Tahoma", 6F);
            this.lblAddress1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 67.9668F);
            this.lblAddress1.Name = "lblAddress1";
            this.lblAddress1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblAddress1.SizeF = new SizeF(505.2085F, 12F);
            this.lblAddress1.StyleName = "Title";
            this.lblAddress1.StylePriority.UseFont = false;
            this.lblAddress1.Text = "lblAddress1";
            // 
            // paramAddress1
            // 
            this.paramAddress1.Description = "Company details";
            this.paramAddress1.Name = "paramAddress1";
            // 
            // xrLine1
            // 
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 42.5F);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.SizeF = new SizeF(739.7918F, 2.466803F);
            // 
            // lblCompanyName
            // 
            this.lblCompanyName.BorderColor = Color.Black;
            this.lblCompanyName.DataBindings.AddRange(new XRBinding[] { new XRBinding(this.paramCompanyName, "Text", "") });
            this.lblCompanyName.Font = new DevExpress.Drawing.DXFont("Tahoma", 10.25F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblCompanyName.ForeColor = Color.FromArgb(243, 120, 0);
            this.lblCompanyName.LocationFloat = new DevExpress.Utils.PointFloat(0F, 44.9668F);
            this.lblCompanyName.Name = "lblCompanyName";
            this.lblCompanyName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblCompanyName.SizeF = new SizeF(426.0417F, 23F);
            this.lblCompanyName.StyleName = "Title";
            this.lblCompanyName.StylePriority.UseBorderColor = false;
            this.lblCompanyName.StylePriority.UseFont = false;
            this.lblCompanyName.Text = "lblCompanyName";
            // 
            // paramCompanyName
            // 
            this.paramCompanyName.Description = "Company details";
            this.paramCompanyName.Name = "paramCompanyName";
            this.paramCompanyName.Visible = false;
            // 
            // picLogo
            // 
            this.picLogo.LocationFloat = new DevExpress.Utils.PointFloat(773.8885F, 20.4999F);
            this.picLogo.Name = "picLogo";
            this.picLogo.SizeF = new SizeF(50F, 50F);
            this.picLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            // 
            // xrLabel24
            // 
            this.xrLabel24.BorderColor = Color.Transparent;
            this.xrLabel24.CanGrow = false;
            this.xrLabel24.CanShrink = true;
            this.xrLabel24.Font = new DevExpress.Drawing.DXFont("Tahoma", 7.8F);
            this.xrLabel24.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabel24.Name = "xrLabel24";
            this.xrLabel24.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel24.SizeF = new SizeF(51.66667F, 15.5F);
            this.xrLabel24.StylePriority.UseBorderColor = false;
            this.xrLabel24.StylePriority.UseFont = false;
            this.xrLabel24.Text = "Date :";
            this.xrLabel24.WordWrap = false;
            // 
            // xrLabel13
            // 
            this.xrLabel13.BorderColor = Color.Transparent;
            this.xrLabel13.CanGrow = false;
            this.xrLabel13.CanShrink = true;
            this.xrLabel13.Font = new DevExpress.Drawing.DXFont("Tahoma", 7.8F);
            this.xrLabel13.LocationFloat = new DevExpress.Utils.PointFloat(366.0417F, 0F);
            this.xrLabel13.Name = "xrLabel13";
            this.xrLabel13.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel13.SizeF = new SizeF(60F, 15.5F);
            this.xrLabel13.StylePriority.UseBorderColor = false;
            this.xrLabel13.StylePriority.UseFont = false;
            this.xrLabel13.Text = "Time :";
            this.xrLabel13.WordWrap = false;
            // 
            // xrPageInfo6
            // 
            this.xrPageInfo6.Font = new DevExpress.Drawing.DXFont("Tahoma", 7.8F);
            this.xrPageInfo6.Format = "{0:hh:mm tt}";
            this.xrPageInfo6.LocationFloat = new DevExpress.Utils.PointFloat(426.0418F, 0F);
            this.xrPageInfo6.Name = "xrPageInfo6";
            this.xrPageInfo6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo6.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.xrPageInfo6.SizeF = new SizeF(79.16669F, 15.5F);
            this.xrPageInfo6.StylePriority.UseFont = false;
            // 
            // xrPageInfo5
            // 
            this.xrPageInfo5.Font = new DevExpress.Drawing.DXFont("Tahoma", 7.8F);
            this.xrPageInfo5.Format = "{0:dd/MM/yyyy}";
            this.xrPageInfo5.LocationFloat = new DevExpress.Utils.PointFloat(51.66667F, 0F);
            this.xrPageInfo5.Name = "xrPageInfo5";
            this.xrPageInfo5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo5.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.xrPageInfo5.SizeF = new SizeF(60F, 15.5F);
            this.xrPageInfo5.StylePriority.UseFont = false;
            // 
            // xrLabel3
            // 
            this.xrLabel3.BorderColor = Color.Transparent;
            this.xrLabel3.CanGrow = false;
            this.xrLabel3.CanShrink = true;
            this.xrLabel3.Font = new DevExpress.Drawing.DXFont("Tahoma", 7.8F);
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(722.4171F, 0F);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel3.SizeF = new SizeF(60F, 15.5F);
            this.xrLabel3.StylePriority.UseBorderColor = false;
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.Text = "Page :";
            this.xrLabel3.WordWrap = false;
            // 
            // xrPageInfo4
            // 
            this.xrPageInfo4.Font = new DevExpress.Drawing.DXFont("Tahoma", 7.8F);
            this.xrPageInfo4.LocationFloat = new DevExpress.Utils.PointFloat(783.4168F, 0F);
            this.xrPageInfo4.Name = "xrPageInfo4";
            this.xrPageInfo4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo4.SizeF = new SizeF(40.58319F, 15.5F);
            this.xrPageInfo4.StylePriority.UseFont = false;
            // 
            // label4
            // 
            this.label4.BackColor = Color.Transparent;
            this.label4.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.label4.Font = new DevExpress.Drawing.DXFont("Tahoma", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.label4.ForeColor = Color.FromArgb(84, 132, 213);
            this.label4.LocationFloat = new DevExpress.Utils.PointFloat(0.1115084F, 20.4999F);
            this.label4.Name = "label4";
            this.label4.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.label4.SizeF = new SizeF(505.097F, 22.0001F);
            this.label4.StyleName = "Title";
            this.label4.StylePriority.UseBorders = false;
            this.label4.StylePriority.UseFont = false;
            this.label4.StylePriority.UsePadding = false;
            this.label4.StylePriority.UseTextAlignment = false;
            this.label4.Text = "Account Statement";
            this.label4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // parameter3
            // 
            this.parameter3.Name = "parameter3";
            this.parameter3.Visible = false;
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.Controls.AddRange(new XRControl[] { this.tblColumnHeader });
            this.GroupHeader1.HeightF = 25F;
            this.GroupHeader1.Name = "GroupHeader1";
            this.GroupHeader1.RepeatEveryPage = true;
            // 
            // tblColumnHeader
            // 
            this.tblColumnHeader.BackColor = Color.CornflowerBlue;
            this.tblColumnHeader.Font = new DevExpress.Drawing.DXFont("Tahoma", 8.25F);
            this.tblColumnHeader.ForeColor = Color.White;
            this.tblColumnHeader.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.tblColumnHeader.Name = "tblColumnHeader";
            this.tblColumnHeader.Rows.AddRange(new XRTableRow[] { this.columnHeaderRow });
            this.tblColumnHeader.SizeF = new SizeF(824F, 25F);
            this.tblColumnHeader.StylePriority.UseBackColor = false;
            this.tblColumnHeader.StylePriority.UseFont = false;
            this.tblColumnHeader.StylePriority.UseForeColor = false;
            // 
            // columnHeaderRow
            // 
            this.columnHeaderRow.Cells.AddRange(new XRTableCell[] { this.dateHeaderCell, this.typeHeaderCell, this.voucherHeaderCell, this.refHeaderCell, this.narrationHeaderCell, this.creditHeaderCell, this.debitHeaderCell, this.crBalanceHeaderCell, this.balanceHeaderCell });
            this.columnHeaderRow.Name = "columnHeaderRow";
            this.columnHeaderRow.Weight = 1D;
            // 
            // dateHeaderCell
            // 
            this.dateHeaderCell.BorderColor = Color.White;
            this.dateHeaderCell.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.dateHeaderCell.Name = "dateHeaderCell";
            this.dateHeaderCell.StyleName = "DetailCaption1";
            this.dateHeaderCell.StylePriority.UseBorderColor = false;
            this.dateHeaderCell.StylePriority.UseBorders = false;
            this.dateHeaderCell.StylePriority.UseTextAlignment = false;
            this.dateHeaderCell.Text = "Date";
            this.dateHeaderCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.dateHeaderCell.Weight = 0.6044507890327151D;
            // 
            // typeHeaderCell
            // 
            this.typeHeaderCell.BorderColor = Color.White;
            this.typeHeaderCell.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.typeHeaderCell.Name = "typeHeaderCell";
            this.typeHeaderCell.StyleName = "DetailCaption1";
            this.typeHeaderCell.StylePriority.UseBorderColor = false;
            this.typeHeaderCell.StylePriority.UseBorders = false;
            this.typeHeaderCell.StylePriority.UseTextAlignment = false;
            this.typeHeaderCell.Text = "Type";
            this.typeHeaderCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.typeHeaderCell.Weight = 0.4029671752366864D;
            // 
            // voucherHeaderCell
            // 
            this.voucherHeaderCell.BorderColor = Color.White;
            this.voucherHeaderCell.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.voucherHeaderCell.Name = "voucherHeaderCell";
            this.voucherHeaderCell.StyleName = "DetailCaption1";
            this.voucherHeaderCell.StylePriority.UseBorderColor = false;
            this.voucherHeaderCell.StylePriority.UseBorders = false;
            this.voucherHeaderCell.StylePriority.UseTextAlignment = false;
            this.voucherHeaderCell.Text = "Voucher No";
            this.voucherHeaderCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.voucherHeaderCell.Weight = 0.9570470674520455D;
            // 
            // refHeaderCell
            // 
            this.refHeaderCell.BorderColor = Color.White;
            this.refHeaderCell.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.refHeaderCell.Name = "refHeaderCell";
            this.refHeaderCell.StyleName = "DetailCaption1";
            this.refHeaderCell.StylePriority.UseBorderColor = false;
            this.refHeaderCell.StylePriority.UseBorders = false;
            this.refHeaderCell.StylePriority.UseTextAlignment = false;
            this.refHeaderCell.Text = "Ref No";
            this.refHeaderCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.refHeaderCell.Weight = 0.6380314565779313D;
            // 
            // narrationHeaderCell
            // 
            this.narrationHeaderCell.BorderColor = Color.White;
            this.narrationHeaderCell.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.narrationHeaderCell.Name = "narrationHeaderCell";
            this.narrationHeaderCell.StyleName = "DetailCaption1";
            this.narrationHeaderCell.StylePriority.UseBorderColor = false;
            this.narrationHeaderCell.StylePriority.UseBorders = false;
            this.narrationHeaderCell.StylePriority.UseTextAlignment = false;
            this.narrationHeaderCell.Text = "Narration";
            this.narrationHeaderCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.narrationHeaderCell.Weight = 2.3716308726164703D;
            // 
            // creditHeaderCell
            // 
            this.creditHeaderCell.BorderColor = Color.White;
            this.creditHeaderCell.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.creditHeaderCell.Name = "creditHeaderCell";
            this.creditHeaderCell.StyleName = "DetailCaption1";
            this.creditHeaderCell.StylePriority.UseBorderColor = false;
            this.creditHeaderCell.StylePriority.UseBorders = false;
            this.creditHeaderCell.StylePriority.UseTextAlignment = false;
            this.creditHeaderCell.Text = "Credit";
            this.creditHeaderCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.creditHeaderCell.Weight = 0.8164290892311432D;
            // 
            // debitHeaderCell
            // 
            this.debitHeaderCell.BorderColor = Color.White;
            this.debitHeaderCell.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.debitHeaderCell.Multiline = true;
            this.debitHeaderCell.Name = "debitHeaderCell";
            this.debitHeaderCell.StyleName = "DetailCaption1";
            this.debitHeaderCell.StylePriority.UseBorderColor = false;
            this.debitHeaderCell.StylePriority.UseBorders = false;
            this.debitHeaderCell.StylePriority.UseTextAlignment = false;
            this.debitHeaderCell.Text = "Debit";
            this.debitHeaderCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.debitHeaderCell.Weight = 0.8260827508266304D;
            // 
            // crBalanceHeaderCell
            // 
            this.crBalanceHeaderCell.BorderColor = Color.White;
            this.crBalanceHeaderCell.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.crBalanceHeaderCell.Name = "crBalanceHeaderCell";
            this.crBalanceHeaderCell.StyleName = "DetailCaption1";
            this.crBalanceHeaderCell.StylePriority.UseBorderColor = false;
            this.crBalanceHeaderCell.StylePriority.UseBorders = false;
            this.crBalanceHeaderCell.StylePriority.UseTextAlignment = false;
            this.crBalanceHeaderCell.Text = "Cr Balance";
            this.crBalanceHeaderCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.crBalanceHeaderCell.Weight = 0.8361569114566375D;
            // 
            // balanceHeaderCell
            // 
            this.balanceHeaderCell.BorderColor = Color.White;
            this.balanceHeaderCell.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.balanceHeaderCell.Name = "balanceHeaderCell";
            this.balanceHeaderCell.StyleName = "DetailCaption1";
            this.balanceHeaderCell.StylePriority.UseBorderColor = false;
            this.balanceHeaderCell.StylePriority.UseBorders = false;
            this.balanceHeaderCell.StylePriority.UseTextAlignment = false;
            this.balanceHeaderCell.Text = "Balance";
            this.balanceHeaderCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.balanceHeaderCell.Weight = 0.8483278677219481D;
            // 
            // GroupHeader2
            // 
            this.GroupHeader2.Controls.AddRange(new XRControl[] { this.tblAccountHeader });
            this.GroupHeader2.HeightF = 25.00001F;
            this.GroupHeader2.Level = 1;
            this.GroupHeader2.Name = "GroupHeader2";
            this.GroupHeader2.RepeatEveryPage = true;
            // 
            // tblAccountHeader
            // 
            this.tblAccountHeader.BackColor = Color.Transparent;
            this.tblAccountHeader.Font = new DevExpress.Drawing.DXFont("Tahoma", 9F);
            this.tblAccountHeader.ForeColor = Color.White;
            this.tblAccountHeader.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.tblAccountHeader.Name = "tblAccountHeader";
            this.tblAccountHeader.Rows.AddRange(new XRTableRow[] { this.accountHeaderRow });
            this.tblAccountHeader.SizeF = new SizeF(823.8885F, 25.00001F);
            this.tblAccountHeader.StylePriority.UseBackColor = false;
            this.tblAccountHeader.StylePriority.UseFont = false;
            this.tblAccountHeader.StylePriority.UseForeColor = false;
            this.tblAccountHeader.StylePriority.UseTextAlignment = false;
            this.tblAccountHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // accountHeaderRow
            // 
            this.accountHeaderRow.Cells.AddRange(new XRTableCell[] { this.accountCaptionCell, this.accountNameCell, this.accountCodeCaptionCell, this.accountCodeCell });
            this.accountHeaderRow.Name = "accountHeaderRow";
            this.accountHeaderRow.Weight = 1D;
            // 
            // accountCaptionCell
            // 
            this.accountCaptionCell.Font = new DevExpress.Drawing.DXFont("Tahoma", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.accountCaptionCell.ForeColor = Color.DarkOrange;
            this.accountCaptionCell.Name = "accountCaptionCell";
            this.accountCaptionCell.StyleName = "GroupCaption1";
            this.accountCaptionCell.StylePriority.UseFont = false;
            this.accountCaptionCell.Text = "Account :";
            this.accountCaptionCell.Weight = 0.3231619296486615D;
            // 
            // accountNameCell
            // 
            this.accountNameCell.BackColor = Color.Transparent;
            this.accountNameCell.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "ACNAME") });
            this.accountNameCell.Font = new DevExpress.Drawing.DXFont("Tahoma", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.accountNameCell.ForeColor = Color.DarkOrange;
            this.accountNameCell.Name = "accountNameCell";
            this.accountNameCell.StyleName = "GroupData1";
            this.accountNameCell.StylePriority.UseBackColor = false;
            this.accountNameCell.StylePriority.UseFont = false;
            this.accountNameCell.StylePriority.UseTextAlignment = false;
            this.accountNameCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.accountNameCell.Weight = 1.590073939128787D;
            // 
            // accountCodeCaptionCell
            // 
            this.accountCodeCaptionCell.Font = new DevExpress.Drawing.DXFont("Tahoma", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.accountCodeCaptionCell.ForeColor = Color.DarkOrange;
            this.accountCodeCaptionCell.Name = "accountCodeCaptionCell";
            this.accountCodeCaptionCell.StyleName = "GroupCaption1";
            this.accountCodeCaptionCell.StylePriority.UseFont = false;
            this.accountCodeCaptionCell.Text = "Code :";
            this.accountCodeCaptionCell.Weight = 0.3198527339420244D;
            // 
            // accountCodeCell
            // 
            this.accountCodeCell.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "acname") });
            this.accountCodeCell.Font = new DevExpress.Drawing.DXFont("Tahoma", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.accountCodeCell.ForeColor = Color.DarkOrange;
            this.accountCodeCell.Name = "accountCodeCell";
            this.accountCodeCell.StyleName = "GroupData1";
            this.accountCodeCell.StylePriority.UseFont = false;
            this.accountCodeCell.StylePriority.UseTextAlignment = false;
            this.accountCodeCell.Text = "accountCodeCell";
            this.accountCodeCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.accountCodeCell.Weight = 0.6747540483352757D;
            // 
            // GroupHeader3
            // 
            this.GroupHeader3.Controls.AddRange(new XRControl[] { this.tblCriteria });
            this.GroupHeader3.HeightF = 25F;
            this.GroupHeader3.Level = 2;
            this.GroupHeader3.Name = "GroupHeader3";
            // 
            // tblCriteria
            // 
            this.tblCriteria.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8.25F);
            this.tblCriteria.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.tblCriteria.Name = "tblCriteria";
            this.tblCriteria.Rows.AddRange(new XRTableRow[] { this.criteriaRow });
            this.tblCriteria.SizeF = new SizeF(823.8885F, 25F);
            this.tblCriteria.StylePriority.UseFont = false;
            this.tblCriteria.StylePriority.UseTextAlignment = false;
            this.tblCriteria.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // criteriaRow
            // 
            this.criteriaRow.Cells.AddRange(new XRTableCell[] { this.exchangeCaptionCell, this.label15, this.operationCaptionCell, this.xrLabel1, this.productCaptionCell, this.label9, this.segmentCaptionCell, this.label21 });
            this.criteriaRow.Name = "criteriaRow";
            this.criteriaRow.Weight = 1D;
            // 
            // exchangeCaptionCell
            // 
            this.exchangeCaptionCell.Name = "exchangeCaptionCell";
            this.exchangeCaptionCell.StyleName = "FieldCaption";
            this.exchangeCaptionCell.Text = "Exchange :";
            this.exchangeCaptionCell.Weight = 0.24833252347238946D;
            // 
            // label15
            // 
            this.label15.Name = "label15";
            this.label15.StyleName = "DataField";
            this.label15.Weight = 0.9931049525703541D;
            // 
            // operationCaptionCell
            // 
            this.operationCaptionCell.Name = "operationCaptionCell";
            this.operationCaptionCell.StyleName = "FieldCaption";
            this.operationCaptionCell.Text = "Operation :";
            this.operationCaptionCell.Weight = 0.25610193850668134D;
            // 
            // xrLabel1
            // 
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.StyleName = "DataField";
            this.xrLabel1.Weight = 0.17424764416958838D;
            // 
            // productCaptionCell
            // 
            this.productCaptionCell.Name = "productCaptionCell";
            this.productCaptionCell.StyleName = "FieldCaption";
            this.productCaptionCell.Text = "Product :";
            this.productCaptionCell.Weight = 0.21920566105414552D;
            // 
            // label9
            // 
            this.label9.Name = "label9";
            this.label9.StyleName = "DataField";
            this.label9.Weight = 0.5073084451259368D;
            // 
            // segmentCaptionCell
            // 
            this.segmentCaptionCell.Name = "segmentCaptionCell";
            this.segmentCaptionCell.StyleName = "FieldCaption";
            this.segmentCaptionCell.Text = "Segment :";
            this.segmentCaptionCell.Weight = 0.21118072372394692D;
            // 
            // label21
            // 
            this.label21.Name = "label21";
            this.label21.StyleName = "DataField";
            this.label21.Weight = 0.3665304072428099D;
            // 
            // GroupFooter2
            // 
            this.GroupFooter2.HeightF = 0F;
            this.GroupFooter2.Name = "GroupFooter2";
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.Controls.AddRange(new XRControl[] { this.tblTotal, this.xrLabel27 });
            this.GroupFooter1.HeightF = 50F;
            this.GroupFooter1.Name = "GroupFooter1";
            this.GroupFooter1.PageBreak = PageBreak.BeforeBandExceptFirstEntry;
            // 
            // tblTotal
            // 
            this.tblTotal.BackColor = Color.CornflowerBlue;
            this.tblTotal.Font = new DevExpress.Drawing.DXFont("Tahoma", 6.75F);
            this.tblTotal.ForeColor = Color.White;
            this.tblTotal.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.tblTotal.Name = "tblTotal";
            this.tblTotal.Rows.AddRange(new XRTableRow[] { this.totalRow });
            this.tblTotal.SizeF = new SizeF(824F, 24F);
            this.tblTotal.StylePriority.UseBackColor = false;
            this.tblTotal.StylePriority.UseFont = false;
            this.tblTotal.StylePriority.UseForeColor = false;
            // 
            // totalRow
            // 
            this.totalRow.Cells.AddRange(new XRTableCell[] { this.totalCaptionCell, this.creditTotalCell, this.debitTotalCell, this.totalBlankCell });
            this.totalRow.Name = "totalRow";
            this.totalRow.Weight = 1D;
            // 
            // totalCaptionCell
            // 
            this.totalCaptionCell.Name = "totalCaptionCell";
            this.totalCaptionCell.StyleName = "DetailCaption1";
            this.totalCaptionCell.StylePriority.UseTextAlignment = false;
            this.totalCaptionCell.Text = "Total";
            this.totalCaptionCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.totalCaptionCell.Weight = 4.9734524825566115D;
            // 
            // creditTotalCell
            // 
            this.creditTotalCell.BorderColor = Color.White;
            this.creditTotalCell.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.creditTotalCell.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "credit") });
            this.creditTotalCell.Font = new DevExpress.Drawing.DXFont("Times New Roman", 6.75F);
            this.creditTotalCell.Name = "creditTotalCell";
            this.creditTotalCell.StyleName = "DetailCaption1";
            this.creditTotalCell.StylePriority.UseBorderColor = false;
            this.creditTotalCell.StylePriority.UseBorders = false;
            this.creditTotalCell.StylePriority.UseFont = false;
            this.creditTotalCell.StylePriority.UseTextAlignment = false;
            creditSummary.FormatString = "{0:n2}";
            creditSummary.Running = SummaryRunning.Group;
            this.creditTotalCell.Summary = creditSummary;
            this.creditTotalCell.Text = "creditTotalCell";
            this.creditTotalCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.creditTotalCell.Weight = 0.8163203528645285D;
            // 
            // debitTotalCell
            // 
            this.debitTotalCell.BorderColor = Color.White;
            this.debitTotalCell.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.debitTotalCell.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "debit") });
            this.debitTotalCell.Font = new DevExpress.Drawing.DXFont("Times New Roman", 6.75F);
            this.debitTotalCell.Name = "debitTotalCell";
            this.debitTotalCell.StyleName = "DetailCaption1";
            this.debitTotalCell.StylePriority.UseBorderColor = false;
            this.debitTotalCell.StylePriority.UseBorders = false;
            this.debitTotalCell.StylePriority.UseFont = false;
            this.debitTotalCell.StylePriority.UseTextAlignment = false;
            debitSummary.FormatString = "{0:n2}";
            debitSummary.Running = SummaryRunning.Group;
            this.debitTotalCell.Summary = debitSummary;
            this.debitTotalCell.Text = "debitTotalCell";
            this.debitTotalCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.debitTotalCell.Weight = 0.825969569736395D;
            // 
            // totalBlankCell
            // 
            this.totalBlankCell.Name = "totalBlankCell";
            this.totalBlankCell.StyleName = "DetailCaption1";
            this.totalBlankCell.Weight = 1.6842569701296872D;
            // 
            // xrLabel27
            // 
            this.xrLabel27.LocationFloat = new DevExpress.Utils.PointFloat(0.1115084F, 25F);
            this.xrLabel27.Name = "xrLabel27";
            this.xrLabel27.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel27.SizeF = new SizeF(823.8885F, 23F);
            // 
            // parameter2
            // 
            this.parameter2.Name = "parameter2";
            this.parameter2.Visible = false;
            // 
            // parameter1
            // 
            this.parameter1.Name = "parameter1";
            this.parameter1.Visible = false;
            // 
            // pginstmnt
            // 
            this.pginstmnt.Name = "pginstmnt";
            this.pginstmnt.Type = typeof(int);
            this.pginstmnt.ValueInfo = "0";
            this.pginstmnt.Visible = false;
            // 
            // Title
            // 
            this.Title.ForeColor = Color.DarkBlue;
            this.Title.Name = "Title";
            // 
            // FieldCaption
            // 
            this.FieldCaption.BackColor = Color.White;
            this.FieldCaption.ForeColor = Color.FromArgb(13, 103, 168);
            this.FieldCaption.Name = "FieldCaption";
            // 
            // DataField
            // 
            this.DataField.BackColor = Color.White;
            this.DataField.ForeColor = Color.Black;
            this.DataField.Name = "DataField";
            // 
            // GroupCaption1
            // 
            this.GroupCaption1.BackColor = Color.FromArgb(85, 101, 138);
            this.GroupCaption1.ForeColor = Color.White;
            this.GroupCaption1.Name = "GroupCaption1";
            // 
            // GroupData1
            // 
            this.GroupData1.BackColor = Color.FromArgb(224, 224, 224);
            this.GroupData1.ForeColor = Color.Black;
            this.GroupData1.Name = "GroupData1";
            // 
            // DetailCaption1
            // 
            this.DetailCaption1.BackColor = Color.FromArgb(85, 101, 138);
            this.DetailCaption1.ForeColor = Color.White;
            this.DetailCaption1.Name = "DetailCaption1";
            // 
            // DetailCaption2
            // 
            this.DetailCaption2.BackColor = Color.FromArgb(85, 101, 138);
            this.DetailCaption2.ForeColor = Color.White;
            this.DetailCaption2.Name = "DetailCaption2";
            // 
            // DetailCaption3
            // 
            this.DetailCaption3.BackColor = Color.FromArgb(203, 203, 203);
            this.DetailCaption3.ForeColor = Color.White;
            this.DetailCaption3.Name = "DetailCaption3";
            // 
            // EvenStyle
            // 
            this.EvenStyle.BackColor = Color.FromArgb(224, 224, 224);
            this.EvenStyle.ForeColor = Color.Black;
            this.EvenStyle.Name = "EvenStyle";
            // 
            // OddStyle
            // 
            this.OddStyle.BackColor = Color.FromArgb(224, 224, 224);
            this.OddStyle.ForeColor = Color.Black;
            this.OddStyle.Name = "OddStyle";
            // 
            // FinancialStatementRpt
            // 
            this.Bands.AddRange(new Band[] { this.Detail, this.TopMargin, this.BottomMargin, this.PageHeader, this.GroupHeader1, this.GroupHeader2, this.GroupHeader3, this.GroupFooter2, this.GroupFooter1 });
            this.Margins = new DevExpress.Drawing.DXMargins(11F, 15F, 9F, 20F);
            this.Parameters.AddRange(new Parameter[] { this.paramCompanyName, this.parameter3, this.parameter2, this.parameter1, this.pginstmnt, this.paramAddress1, this.paramAddress2 });
            this.StyleSheet.AddRange(new XRControlStyle[] { this.Title, this.FieldCaption, this.DataField, this.GroupCaption1, this.GroupData1, this.DetailCaption1, this.DetailCaption2, this.DetailCaption3, this.EvenStyle, this.OddStyle });
            this.Version = "23.1";
            ((System.ComponentModel.ISupportInitialize)(this.tblDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblColumnHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblAccountHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblCriteria)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }

}
