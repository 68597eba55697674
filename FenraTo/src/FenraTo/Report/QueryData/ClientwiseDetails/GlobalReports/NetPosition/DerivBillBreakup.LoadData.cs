/*
 * Fills the report dataset dnpDs for a derivative notional profit and loss bill breakup. A config
 * object carrying the dates, header and page size is built and given extra parameters, then
 * NotionalProfitLossLib returns entities for one client code. Each entity gets its client name and
 * branch from clientList before being copied into the "DerivativeNotionalProfitLoss" table. The
 * method then reads the library's static Profitbreakupdth table, followed by three DataTables
 * carried on the first entity, and copies each into the dnpDs table of the same name. A row that
 * fails to copy is logged and shown to the user, and the loop goes on with the next row.
 */
using DevExpress.XtraPrinting;
using DevExpress.XtraReports;
using WELVAVEX.DataModel;
using Model;
using LDAddon.util.lseload;
using SolvoRa.Report;
using SolvoRa.Report.MasterLayout.LSECM;
using SolvoRa.Report.MasterLayout.Template;
using SolvoRa.Report.QueryData.Clientwise.GlobalReports.NetPosition;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;


namespace FenraTo.Report.QueryData.ClientwiseDetails.GlobalReports.NetPosition
{
    public partial class DerivBillBreakup : ReportBase
    {

        /// <summary>
        /// Loads all report tables in one pass, in a fixed order: the entity rows first, then the
        /// breakup rows, then the first entity's side tables. Rows are only appended, because
        /// nothing here clears a table first, so calling this again on the same instance adds to
        /// what is already loaded.
        /// </summary>
        public void LoadDataDerivativeNP(string layout, string pageSize, List<PrintLayoutModel> LProperties, DateTime Segdate, DateTime Settdate, DateTime billdate, string selectedHeader, string criteria, string fromusername, DataSet ds, List<SelectedClients> clientCodesList, DateTime dtfromdate, DateTime dttoDate, string tovalue1, string tovalue2, string rtype, string selection, List<getClientlisttable> clientList, List<DematAcct> dematAcctList)
        {

            // Segdate becomes the from date, Settdate the to date and billdate the settlement
            // date. The report name is fixed, while the menu name comes from the base report.
            Model.NotionalProfitLossDerConfig NotionalProfitLossDerConfig = new NotionalProfitLossDerConfig(Common.state)
            {
                strMenuName = base.strMenuName,
                strReportName = "NotionalProfitLoss",
                cFromDate = Segdate,
                cToDate = Settdate,
                cSettlementDate = billdate,
                strHeader = selectedHeader,
                strPageSize = pageSize
            };


            // The to date is stored as text with a two-digit day and month and a four-digit year,
            // separated by slashes.
            setParameterValue(NotionalProfitLossDerConfig, Settdate.ToString("dd/MM/yyyy"), "storedate");
            // The three values from the base class are passed through under keys with the same
            // names as the fields.
            setParameterValue(NotionalProfitLossDerConfig, base.python1, "python1");
            setParameterValue(NotionalProfitLossDerConfig, base.python2, "python2");
            setParameterValue(NotionalProfitLossDerConfig, base.python3, "python3");

            ///Find Customer Name

            string code=" ";
            // Only the first client's code is sent to the library. With an empty list the code
            // stays a single space, which is what the library then receives.
            if(clientList.Count>0)
            {
                // Trimmed so that trailing padding on the stored code does not reach the query.
                code = clientList[0].OOWNCODE.ToString().Trim();
            }    
          
            // The code below calls Count and ForEach on this result, so it must not be null.
            List<NotionalProfitLossDerEntity> source = new NotionalProfitLossLib().NotinalProfitLossDerReport(fromusername, criteria, Segdate, Settdate, dtfromdate, dttoDate, tovalue1, tovalue2, rtype, selection, code, NotionalProfitLossDerConfig);

            // Both codes are trimmed before comparing, so "A1 " matches "A1". If several clients
            // share a code, the first one wins. Entities with no match keep whatever ClientName
            // and BrCode they already had.
            source.ForEach(entity =>
            {
                Model.getClientlisttable client = clientList.Where(item => item.OOWNCODE.Trim().Equals(entity.ClientCode.Trim())).FirstOrDefault();
                if (client == null)
                    return;
                entity.ClientName = client.FIBSACCT;
                entity.BrCode = client.BRCODE;
            });
            // Skipped when the library returns no entities. Reflection sets the table's
            // "Localization" property to the same value just assigned to Locale, so both carry the
            // first entity's locale for the whole report.
            if (source.Count > 0)
            this.dnpDs.Tables["DerivativeNotionalProfitLoss"].GetType().GetProperty("Localization").SetValue((object)this.dnpDs.Tables["DerivativeNotionalProfitLoss"], (object)(this.dnpDs.Tables["DerivativeNotionalProfitLoss"].Locale = source[0].locale), (object[])null);


            // BeginLoadData suspends notifications, index upkeep and constraint checks until the
            // EndLoadData after the loop.
            this.dnpDs.Tables["DerivativeNotionalProfitLoss"].BeginLoadData();

            foreach (Model.NotionalProfitLossDerEntity notionalProfitLossDerEntity in source)
            {
                // Each column is set by name. A name missing from the table throws here, and with
                // no catch around it that stops the whole method.
                DataRow row = this.dnpDs.Tables["DerivativeNotionalProfitLoss"].NewRow();
                row["ClientCode"] = (object)notionalProfitLossDerEntity.ClientCode;
                row["CashCarryForwardQty"] = (object)notionalProfitLossDerEntity.CashCarryForwardQty;
                row["CashLevel"] = (object)notionalProfitLossDerEntity.CashLevel;
                row["CashLot"] = (object)notionalProfitLossDerEntity.CashLot;
                row["CashStrategyName"] = (object)notionalProfitLossDerEntity.CashStrategyName;
                row["CashStrategyTradeValue"] = (object)notionalProfitLossDerEntity.CashStrategyTradeValue;
                row["CashTargetLevel"] = (object)notionalProfitLossDerEntity.CashTargetLevel;
                row["ClientName"] = (object)notionalProfitLossDerEntity.ClientName;
                row["DelPrice"] = (object)notionalProfitLossDerEntity.DelPrice;
                row["IsAgg"] = (object)notionalProfitLossDerEntity.IsAgg;
                row["IsSett"] = (object)notionalProfitLossDerEntity.IsSett;
                row["Location"] = (object)notionalProfitLossDerEntity.Location;
                row["NPLFromDate"] = (object)notionalProfitLossDerEntity.NPLFromDate;
                row["NPLToDate"] = (object)notionalProfitLossDerEntity.NPLToDate;
                row["NPLSettleDate"] = (object)notionalProfitLossDerEntity.NPLSettleDate;
                row["PLSign"] = (object)notionalProfitLossDerEntity.PLSign;
                row["ReportName"] = (object)notionalProfitLossDerEntity.ReportName;
                row["FCarryForwardQty"] = (object)notionalProfitLossDerEntity.FCarryForwardQty;
                row["FLevel"] = (object)notionalProfitLossDerEntity.FLevel;
                row["FLot"] = (object)notionalProfitLossDerEntity.FLot;
                row["FStrategyName"] = (object)notionalProfitLossDerEntity.FStrategyName;
                row["FTargetLevel"] = (object)notionalProfitLossDerEntity.FTargetLevel;
                row["ContractName"] = (object)notionalProfitLossDerEntity.ContractName;

                // Bill, charge and address fields come from the same entity, so every row repeats
                // the bill header next to its position values.
                row["BillDate"] = (object)notionalProfitLossDerEntity.BillDate;
                row["NetTotal"] = (object)notionalProfitLossDerEntity.NetTotal;
                row["DiscAmt"] = (object)notionalProfitLossDerEntity.DiscAmt;
                row["TermChrgs"] = (object)notionalProfitLossDerEntity.TermChrgs;
                row["AmtPayReceive"] = (object)notionalProfitLossDerEntity.AmtPayReceive;
                row["IXVATOAmt"] = (object)notionalProfitLossDerEntity.IXVATOAmt;
                row["STaxAmt"] = (object)notionalProfitLossDerEntity.STaxAmt;
                row["TotChrgs"] = (object)notionalProfitLossDerEntity.TotChrgs;
                row["BillNo"] = (object)notionalProfitLossDerEntity.BillNo;
                row["BrCode"] = (object)notionalProfitLossDerEntity.BrCode;
                row["Branch"] = (object)notionalProfitLossDerEntity.Branch;
                row["CalcPanAcc"] = (object)notionalProfitLossDerEntity.CalcPanAcc;
                row["Address"] = (object)notionalProfitLossDerEntity.Address;
                row["City"] = (object)notionalProfitLossDerEntity.City;
                row["State"] = (object)notionalProfitLossDerEntity.State;
                row["Country"] = (object)notionalProfitLossDerEntity.Country;
                row["Pincode"] = (object)notionalProfitLossDerEntity.Pincode;
                row["Add2"] = (object)notionalProfitLossDerEntity.Add2;
                row["Add3"] = (object)notionalProfitLossDerEntity.Add3;

        
                row["ExchSettlementId"] = (object)notionalProfitLossDerEntity.ExchSettlementId;
                row["SrvTaxPer"] = (object)notionalProfitLossDerEntity.SrvTaxPer;

                // These two columns take their values from the entity's exch and seg members,
                // whose names differ from the column names.
                row["ExchangeCode"] = (object)notionalProfitLossDerEntity.exch;
                row["SegmentCode"] = (object)notionalProfitLossDerEntity.seg;


                this.dnpDs.Tables["DerivativeNotionalProfitLoss"].Rows.Add(row);

            }
            this.dnpDs.Tables["DerivativeNotionalProfitLoss"].EndLoadData();

            // This table is read from a static member of the library after the report call. When
            // it is null, the "Profitbreakupdth" report table is left unchanged.
            var Profitbreakupdt = NotionalProfitLossLib.Profitbreakupdth;
            if (Profitbreakupdt != null)
            {
                this.dnpDs.Tables["Profitbreakupdth"].BeginLoadData();
                // The eleven named columns must exist in both the source and the report table. An
                // error here is not caught.
                foreach (DataRow dataRow in (InternalDataCollectionBase)Profitbreakupdt.Rows)
                {
                    DataRow row = this.dnpDs.Tables["Profitbreakupdth"].NewRow();
                    row["ISIN"] = dataRow["ISIN"];
                    row["ContractName"] = dataRow["ContractName"];
                    row["CurDate"] = dataRow["CurDate"];
                    row["Quantity"] = dataRow["Quantity"];
                    row["DiffPrice"] = dataRow["DiffPrice"];
                    row["PL"] = dataRow["PL"];
                    row["TrDate"] = dataRow["TrDate"];
                    row["TrPrice"] = dataRow["TrPrice"];
                    row["TranscationType"] = dataRow["TranscationType"];
                    row["UnderLyingPrice"] = dataRow["UnderLyingPrice"];
                    row["OpenPosition"] = dataRow["OpenPosition"];

                    this.dnpDs.Tables["Profitbreakupdth"].Rows.Add(row);
                }
                this.dnpDs.Tables["Profitbreakupdth"].EndLoadData();
            }

            // Only source[0]'s tables feed the three blocks below, and the same tables on later
            // entities are not read. A null table leaves its report table untouched, while an
            // empty one adds a single placeholder row.
            if (source.Count > 0)
            {
                if (source[0].ExpBPayIn != null)
                {
                    if (source[0].ExpBPayIn.Rows.Count > 0)
                    {
                        this.dnpDs.Tables["ExpBPayIn"].BeginLoadData();

                        // Each source row goes into a new report row, matched by column name.
                        foreach (DataRow row1 in source[0].ExpBPayIn.Rows)
                        {
                            try
                            {

                                DataRow row = this.dnpDs.Tables["ExpBPayIn"].NewRow();
                                foreach (DataColumn column in source[0].ExpBPayIn.Columns)
                                {

                                    // Columns named fromdate or todate, in any letter case, get
                                    // the date part of source[0].FromDate instead of the row's own
                                    // value. Every other column is copied as it is.
                                    if (column.ColumnName.ToLower() != "fromdate" && column.ColumnName.ToLower() != "todate")
                                    {

                                        // A source column the report table lacks is added on the
                                        // fly, typed as string. The table's schema can therefore
                                        // grow while it is being filled.
                                        if (!this.dnpDs.Tables["ExpBPayIn"].Columns.Contains(column.ColumnName))
                                        {
                                            this.dnpDs.Tables["ExpBPayIn"].Columns.Add(new DataColumn(column.ColumnName, typeof(string)));
                                        }

                                        // Indexing the source row by the DataColumn object, not by
                                        // name, reads exactly that column.
                                        row[column.ColumnName] = row1[column];
                                    }
                                    else
                                    {
                                         // Indexes by column name; this works only while the
                                         // report table already has a column of that name.
                                         row[column.ColumnName] =  source[0].FromDate.Date;
                                    }
                                }
                                // The row is added only if every column copied. Otherwise the
                                // catch runs and the row is dropped.
                                this.dnpDs.Tables["ExpBPayIn"].Rows.Add(row);
                            }
                            catch (Exception ex)
                            {
                                // The line number comes from the exception's first stack frame. It
                                // is 0 when no debug symbols are available.
                                int Line = new StackTrace(ex, true).GetFrame(0).GetFileLineNumber();
                                Logger.LogError(ex.Message, ex);
                                // A message box pops up for each failed row, so a table with many
                                // bad rows shows many dialogs in a row.
                                MessageBox.Show("FenraTo.Report.QueryData.ClientwiseDetails.GlobalReports.NetPosition.DerivBillBreakup  " + ex.Message + "  Line No  " + Line);
                            }
                        }
                    }
                    // This is checked separately from the copy branch, so an empty source table
                    // produces one row saying "NO DATA".
                    if (source[0].ExpBPayIn.Rows.Count == 0)
                    {
                        var dr = this.dnpDs.Tables["ExpBPayIn"].NewRow();
                        // The placeholder goes into the first column, so the report table needs at
                        // least one column. Its other columns stay at their defaults.
                        dr[dnpDs.Tables["ExpBPayIn"].Columns[0].ColumnName] = "NO DATA";
                        this.dnpDs.Tables["ExpBPayIn"].Rows.Add(dr);
                    }
                }

            }


            // Same pattern as above for the demat table. Here no columns are added, and no dates
            // are replaced.
            if (source.Count > 0)
            {
                if (source[0].DematSbyBillProfit != null)
                {
                    if (source[0].DematSbyBillProfit.Rows.Count > 0)
                    {
                        this.dnpDs.Tables["DematSbyBillProfit"].BeginLoadData();

                        // Each source row is copied column by column into a new report row.
                        foreach (DataRow row1 in source[0].DematSbyBillProfit.Rows)
                        {
                            try
                            {

                                DataRow row = this.dnpDs.Tables["DematSbyBillProfit"].NewRow();
                                foreach (DataColumn column in source[0].DematSbyBillProfit.Columns)
                                {
                                    // Copies by column name, so the report table needs a column
                                    // with every source column name; otherwise the row fails and
                                    // goes to the catch.
                                    row[column.ColumnName] = row1[column];
                                }
                                this.dnpDs.Tables["DematSbyBillProfit"].Rows.Add(row);
                            }
                            catch (Exception ex)
                            {
                                int Line = new StackTrace(ex, true).GetFrame(0).GetFileLineNumber();
                                Logger.LogError(ex.Message, ex);
                                MessageBox.Show("FenraTo.Report.QueryData.ClientwiseDetails.GlobalReports.NetPosition.DerivBillBreakup  " + ex.Message + "  Line No  " + Line);
                            }
                        }
                    }
                    // An empty demat source still produces one placeholder row, so the report
                    // section is not blank.
                    if (source[0].DematSbyBillProfit.Rows.Count == 0)
                    {
                        var dr = this.dnpDs.Tables["DematSbyBillProfit"].NewRow();
                        dr[dnpDs.Tables["DematSbyBillProfit"].Columns[0].ColumnName] = "NO DATA";
                        this.dnpDs.Tables["DematSbyBillProfit"].Rows.Add(dr);
                    }
                }
            }

            // Same pattern again for the position table, taken from the first entity only.
            if (source.Count > 0)
            {
                if (source[0].PositionData != null)
                {
                    if (source[0].PositionData.Rows.Count > 0)
                    {
                        this.dnpDs.Tables["PositionData"].BeginLoadData();

                        foreach (DataRow row1 in source[0].PositionData.Rows)
                        {
                            try
                            {

                                DataRow row = this.dnpDs.Tables["PositionData"].NewRow();
                                foreach (DataColumn column in source[0].PositionData.Columns)
                                {
                                    // The report table must already have every source column. A
                                    // missing name throws, and the row goes to the catch.
                                    row[column.ColumnName] = row1[column];
                                }
                                this.dnpDs.Tables["PositionData"].Rows.Add(row);
                            }
                            catch (Exception ex)
                            {
                                int Line = new StackTrace(ex, true).GetFrame(0).GetFileLineNumber();
                                Logger.LogError(ex.Message, ex);
                                MessageBox.Show("FenraTo.Report.QueryData.ClientwiseDetails.GlobalReports.NetPosition.DerivBillBreakup  " + ex.Message + "  Line No  " + Line);
                            }
                        }
                    }
                    // An empty position table yields one "NO DATA" row in the report table's first
                    // column.
                    if (source[0].PositionData.Rows.Count == 0)
                    {
                        var dr = this.dnpDs.Tables["PositionData"].NewRow();
                        dr[dnpDs.Tables["PositionData"].Columns[0].ColumnName] = "NO DATA";
                        this.dnpDs.Tables["PositionData"].Rows.Add(dr);
                    }
                }
            }
        }
    }
}
