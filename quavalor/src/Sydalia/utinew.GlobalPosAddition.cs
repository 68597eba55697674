/*
 * Loads sales rows from an XML file and, inside one transaction on the caller's connection, clears
 * the firm's rows from sydalia_glposaddtmp1, executes an array-bound statement sized to the XML
 * row count, and then fills a DataTable from an aggregate query over cashier, sales and branch
 * tables for the same firm. All state is shared through the loVelmera object: gcConn must already
 * be open, gcFirmnumber filters every statement, gcErrormessage carries either a coded failure
 * text or the processed-row count, and moDataadapter keeps the adapter used for the query. On
 * success the transaction is committed and the table is returned. On a failed check or an
 * exception the method returns null after setting gcErrormessage, and rolls back once a
 * transaction exists. The connection is closed before returning whenever it is open.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Data;
using System.IO;
using System.Xml;
using Oracle.ManagedDataAccess.Client;
using Velmera;

namespace Sydalia
{
    public partial class utinew
    {
        #region User_Methods
        /// <summary>
        /// Returns the aggregated rows, or an empty table when the file has no rows, or null on any
        /// failure. The caller reads gcErrormessage in both cases.
        /// </summary>
        public DataTable Globalposaddition(string tcGlobalxmlfile, ldclasslibrary loVelmera)
        {
            // Holds the last SQL text built, so the catch block can log it; it stays empty while
            // only the delete has run.
            string sCommandText = string.Empty;
            DataTable loGenericResult = new DataTable();
            OracleCommand loOraclecommand = loVelmera.gcConn.CreateCommand();
            // Stays null until BeginTransaction runs, which lets the catch block skip the rollback
            // for failures during validation or XML parsing.
            OracleTransaction loOracletransaction = null;
            try
            {
                // The connection is never opened here; a closed connection fails at once with code
                // 001 and there is nothing to close.
                if (loVelmera.gcConn.State != ConnectionState.Open)
                {
                    loVelmera.gcErrormessage = "SQL: " + "001\n" + "Connectionstate: Not open";
                    return null;
                }

                // On a 64-bit OS only a 64-bit process may continue (code 100); on a 32-bit OS
                // this check is skipped.
                if (Environment.Is64BitOperatingSystem)
                {
                    if (!Environment.Is64BitProcess)
                    {
                        loVelmera.gcErrormessage = "SQL: " + "100\n" + "Process not 64bit";
                        if (loVelmera.gcConn.State == ConnectionState.Open)
                        {
                            loVelmera.gcConn.Close();
                        }

                        return null;
                    }
                }

                // A null or empty path fails with code 119 before any file access.
                if (string.IsNullOrEmpty(tcGlobalxmlfile))
                {
                    loVelmera.gcErrormessage = "SQL: " + "119\n" + "SISTEMA BLOQUEADO POR SEGURIDAD";
                    if (loVelmera.gcConn.State == ConnectionState.Open)
                    {
                        loVelmera.gcConn.Close();
                    }

                    return null;
                }

                // A missing file fails with code 105, and its path is included in the message.
                if (!File.Exists(tcGlobalxmlfile))
                {
                    loVelmera.gcErrormessage = "SQL: " + "105\n" + "Globalfile " + tcGlobalxmlfile + " no existe.";
                    if (loVelmera.gcConn.State == ConnectionState.Open)
                    {
                        loVelmera.gcConn.Close();
                    }

                    return null;
                }

                DataTable loXmlfile = new DataTable();
                XmlReadMode readMode;
                // DTDs are ignored and no resolver is set, so the reader does not fetch external
                // entities while the file is loaded into loXmlfile.
                using (XmlReader loXmlreader = XmlReader.Create(tcGlobalxmlfile, new XmlReaderSettings { DtdProcessing = DtdProcessing.Ignore, XmlResolver = null }))
                {
                    readMode = loXmlfile.ReadXml(loXmlreader);
                }

                loOraclecommand.CommandType = CommandType.Text;

                // The transaction starts only after the XML has loaded, so the delete, the
                // array-bound execution and the query share one unit of work that can be rolled
                // back as a whole.
                loOracletransaction = loVelmera.gcConn.BeginTransaction();
                loOraclecommand.Transaction = loOracletransaction;

                // Removes every row of this firm from the temporary table before the new batch is
                // processed; the count of deleted rows lands in liResult.
                loOraclecommand.CommandText = "delete from  sydalia_glposaddtmp1 where firm = :p_firm ";
                loOraclecommand.Parameters.Clear();
                loOraclecommand.Parameters.Add("p_firm", loVelmera.gcFirmnumber);
                Int32 liResult = loOraclecommand.ExecuteNonQuery();

                // Parallel lists, one entry per XML row: index x in every list describes row x.
                // That equal length is what array binding needs later.
                List<string> pFirm = new List<string>();
                List<string> IdInfoRow = new List<string>();
                List<string> CT_Code = new List<string>();
                List<string> CT_Sku = new List<string>();
                List<string> CT_BranchNumber = new List<string>();
                List<string> ImportTimeStamp = new List<string>();
                List<string> ImportETLTimeStamp = new List<string>();
                List<string> CT_Posnumber = new List<string>();
                List<int> FiscalDate = new List<int>();
                List<double> SalesCounter = new List<double>();
                List<double> Quantity = new List<double>();
                List<double> AmountwithTax = new List<double>();
                List<double> Std_Cost = new List<double>();
                List<double> Item_Count = new List<double>();
                List<double> CashOverShort = new List<double>();
                List<double> Euro = new List<double>();
                List<double> TaxCredit = new List<double>();
                List<double> NotTreatedAmount = new List<double>();
                List<double> RetValue = new List<double>();
                List<double> RetCharged = new List<double>();

                List<string> NCashierId = new List<string>();
                List<string> BarCode = new List<string>();
                List<string> NSaleTypeId = new List<string>();
                
                for (int x = 0; x <= (loXmlfile.Rows.Count - 1); x++)
                {
                    // Fixed values are added once per row, so these lists keep the same length as
                    // the data lists.
                    pFirm.Add(loVelmera.gcFirmnumber);
                    IdInfoRow.Add("1");
                    ImportETLTimeStamp.Add("LQTEST");
                    CT_Code.Add(Convert.ToString(loXmlfile.Rows[x]["CT_Code"]));
                    CT_Sku.Add(Convert.ToString(loXmlfile.Rows[x]["CT_SKU"]));
                    CT_BranchNumber.Add(Convert.ToString(loXmlfile.Rows[x]["CT_BranchNumber"]));
                    CT_Posnumber.Add(Convert.ToString(loXmlfile.Rows[x]["CT_Posnumber"]));
                    ImportTimeStamp.Add(Convert.ToString(loXmlfile.Rows[x]["ImportTimeStamp"]));
                    DateTime ldFiscaldate = Convert.ToDateTime(loXmlfile.Rows[x]["FiscalDate"]);
                    // The date becomes an eight-digit integer laid out as year*10000 + month*100 +
                    // day, so ordering by this number matches ordering by date.
                    FiscalDate.Add(Convert.ToInt32(ldFiscaldate.ToString("yyyyMMdd")));
                    // Only SalesCounter and Quantity lose their sign, so -3 becomes 3. The amount
                    // columns below keep negative values.
                    SalesCounter.Add(Math.Abs(Convert.ToDouble(loXmlfile.Rows[x]["SalesCounter"])));
                    Quantity.Add(Math.Abs(Convert.ToDouble(loXmlfile.Rows[x]["Quantity"])));
                    AmountwithTax.Add(Convert.ToDouble(loXmlfile.Rows[x]["AmountwithTax"]));
                    Std_Cost.Add(Convert.ToDouble(loXmlfile.Rows[x]["Std_Cost"]));
                    Item_Count.Add(Convert.ToDouble(loXmlfile.Rows[x]["Item_Count"]));
                    CashOverShort.Add(Convert.ToDouble(loXmlfile.Rows[x]["CashOverShort"]));
                    Euro.Add(Convert.ToDouble(loXmlfile.Rows[x]["Euro"]));
                    TaxCredit.Add(Convert.ToDouble(loXmlfile.Rows[x]["TaxCredit"]));
                    NotTreatedAmount.Add(Convert.ToDouble(loXmlfile.Rows[x]["NotTreatedAmount"]));
                    RetValue.Add(Convert.ToDouble(loXmlfile.Rows[x]["RetValue"]));
                    RetCharged.Add(Convert.ToDouble(loXmlfile.Rows[x]["RetCharged"]));

                    //variables varchar de proceso.
                    NCashierId.Add(Convert.ToString(loXmlfile.Rows[x]["NCashierId"]));
                    BarCode.Add(Convert.ToString(loXmlfile.Rows[x]["BarCode"]));
                    NSaleTypeId.Add(Convert.ToString(loXmlfile.Rows[x]["NSaleTypeId"]));
                }

                // Char parameters are declared with fixed sizes and numeric ones as Double. Each
                // is declared once and later given a whole array as its value.
                OracleParameter lp_Firm = new OracleParameter("p_Firm", OracleDbType.Char, 10, ParameterDirection.Input);
                OracleParameter lp_IdInfoRow = new OracleParameter("p_IdInfoRow", OracleDbType.Char, 1000, ParameterDirection.Input);
                OracleParameter lp_CT_Sku = new OracleParameter("p_CT_Sku", OracleDbType.Char, 10, ParameterDirection.Input);
                OracleParameter lp_CT_BranchNumber = new OracleParameter("p_CT_BranchNumber", OracleDbType.Char, 10, ParameterDirection.Input);
                OracleParameter lp_CT_Posnumber = new OracleParameter("p_CT_Posnumber", OracleDbType.Char, 2, ParameterDirection.Input);
                OracleParameter lp_ImportTimeStamp = new OracleParameter("p_ImportTimeStamp", OracleDbType.Char, 20, ParameterDirection.Input);
                OracleParameter lp_ImportETLTimeStamp = new OracleParameter("p_ImportETLTimeStamp", OracleDbType.Char, 1, ParameterDirection.Input);
                OracleParameter lp_FiscalDate = new OracleParameter("p_FiscalDate", OracleDbType.Double, ParameterDirection.Input);
                OracleParameter lp_SalesCounter = new OracleParameter("p_SalesCounter", OracleDbType.Double, ParameterDirection.Input);
                OracleParameter lp_Quantity = new OracleParameter("p_Quantity", OracleDbType.Double, ParameterDirection.Input);
                OracleParameter lp_AmountwithTax = new OracleParameter("p_AmountwithTax", OracleDbType.Double, ParameterDirection.Input);
                OracleParameter lp_Std_Cost = new OracleParameter("p_Std_Cost", OracleDbType.Double, ParameterDirection.Input);
                OracleParameter lp_Item_Count = new OracleParameter("p_Item_Count", OracleDbType.Double, ParameterDirection.Input);
                OracleParameter lp_CashOverShort = new OracleParameter("p_CashOverShort", OracleDbType.Double, ParameterDirection.Input);
                OracleParameter lp_Euro = new OracleParameter("p_Euro", OracleDbType.Double, ParameterDirection.Input);
                OracleParameter lp_TaxCredit = new OracleParameter("p_TaxCredit", OracleDbType.Double, ParameterDirection.Input);
                OracleParameter lp_NotTreatedAmount = new OracleParameter("p_NotTreatedAmount", OracleDbType.Double, ParameterDirection.Input);
                OracleParameter lp_RetValue = new OracleParameter("p_RetValue", OracleDbType.Double, ParameterDirection.Input);
                OracleParameter lp_RetCharged = new OracleParameter("p_RetCharged", OracleDbType.Double, ParameterDirection.Input);

                OracleParameter lp_NCashierId = new OracleParameter("p_NCashierId", OracleDbType.Char, 1, ParameterDirection.Input);
                OracleParameter lp_BarCode = new OracleParameter("p_BarCode", OracleDbType.Char, 4, ParameterDirection.Input);
                OracleParameter lp_NSaleTypeId = new OracleParameter("p_NSaleTypeId", OracleDbType.Char, 12, ParameterDirection.Input);
                OracleParameter lp_CT_Code = new OracleParameter("p_CT_Code", OracleDbType.Char, 10, ParameterDirection.Input);


                sCommandText = string.Empty;
                // With no XML rows this block is skipped: the delete is still committed and an
                // empty table is returned with "Rows Processed: 0".
                if (CT_Sku.Count > 0)
                {
                    // The statement text is built from literal values only.
                    sCommandText = "insert into sydalia_dberror (folio, instancename,  databasename, systemname, errordate, processname, ";
                    sCommandText = sCommandText + "companyid, userid,  module, delta_bytes,  prev_delta,  sgastatname,  errormessage,  callstack ) "; 
                    sCommandText = sCommandText + "  values ( 'SCPOS',  'MAININST', 'PRODDB', 'SYS', sysdate, null, ";

                    sCommandText = sCommandText + "null, null, 'TRANSERROR', null, ";
                    sCommandText = sCommandText + "null, null, 'ERRORBI', '<message>ErrorTrans</message>', ";
                    sCommandText = sCommandText + "'<message></message>' )";

                    //Inserta Registro Multirow.
                    loOraclecommand.CommandText = sCommandText;
                    loOraclecommand.CommandType = CommandType.Text;
                    // Binding by name means the order of the Parameters.Add calls below does not
                    // need to match the declaration order.
                    loOraclecommand.BindByName = true;
                    // ArrayBindCount tells the provider each parameter value is an array of this
                    // length; all arrays come from the parallel lists, so they share it.
                    loOraclecommand.ArrayBindCount = Convert.ToInt32(CT_Sku.Count());
                    lp_Firm.Value = pFirm.ToArray();
                    lp_IdInfoRow.Value = IdInfoRow.ToArray();
                    lp_CT_Code.Value = CT_Code.ToArray();
                    lp_CT_Sku.Value = CT_Sku.ToArray();
                    lp_CT_BranchNumber.Value = CT_BranchNumber.ToArray();
                    lp_CT_Posnumber.Value = CT_Posnumber.ToArray();
                    lp_ImportTimeStamp.Value = ImportTimeStamp.ToArray();
                    lp_ImportETLTimeStamp.Value = ImportETLTimeStamp.ToArray();
                    lp_FiscalDate.Value = FiscalDate.ToArray();
                    lp_SalesCounter.Value = SalesCounter.ToArray();
                    lp_Quantity.Value = Quantity.ToArray();
                    lp_AmountwithTax.Value = AmountwithTax.ToArray();
                    lp_Std_Cost.Value = Std_Cost.ToArray();
                    lp_Item_Count.Value = Item_Count.ToArray();
                    lp_CashOverShort.Value = CashOverShort.ToArray();
                    lp_Euro.Value = Euro.ToArray();
                    lp_TaxCredit.Value = TaxCredit.ToArray();
                    lp_NotTreatedAmount.Value = NotTreatedAmount.ToArray();
                    lp_RetValue.Value = RetValue.ToArray();
                    lp_RetCharged.Value = RetCharged.ToArray();

                    lp_NCashierId.Value = NCashierId.ToArray();
                    lp_BarCode.Value = BarCode.ToArray();
                    lp_NSaleTypeId.Value = NSaleTypeId.ToArray();

                    // Clears the p_firm parameter left over from the delete before the array
                    // parameters are attached.
                    loOraclecommand.Parameters.Clear();
                    //Multirow insert
                    OracleParameter lp_Firm_IO = loOraclecommand.Parameters.Add(lp_Firm);
                    OracleParameter lp_IdInfoRow_IO = loOraclecommand.Parameters.Add(lp_IdInfoRow);
                    OracleParameter lp_CT_Code_IO = loOraclecommand.Parameters.Add(lp_CT_Code);
                    OracleParameter lp_BarCode_IO = loOraclecommand.Parameters.Add(lp_BarCode);
                    OracleParameter lp_ImportETLTimeStamp_IO = loOraclecommand.Parameters.Add(lp_ImportETLTimeStamp);
                    OracleParameter lp_CT_Sku_IO = loOraclecommand.Parameters.Add(lp_CT_Sku);
                    OracleParameter lp_CT_BranchNumber_IO = loOraclecommand.Parameters.Add(lp_CT_BranchNumber);
                    OracleParameter lp_CT_Posnumber_IO = loOraclecommand.Parameters.Add(lp_CT_Posnumber);
                    OracleParameter lp_ImportTimeStamp_IO = loOraclecommand.Parameters.Add(lp_ImportTimeStamp);
                    OracleParameter lp_FiscalDate_IO = loOraclecommand.Parameters.Add(lp_FiscalDate);
                    OracleParameter lp_SalesCounter_IO = loOraclecommand.Parameters.Add(lp_SalesCounter);
                    OracleParameter lp_Quantity_IO = loOraclecommand.Parameters.Add(lp_Quantity);
                    OracleParameter lp_AmountwithTax_IO = loOraclecommand.Parameters.Add(lp_AmountwithTax);
                    OracleParameter lp_Std_Cost_IO = loOraclecommand.Parameters.Add(lp_Std_Cost);
                    OracleParameter lp_Item_Count_IO = loOraclecommand.Parameters.Add(lp_Item_Count);
                    OracleParameter lp_CashOverShort_IO = loOraclecommand.Parameters.Add(lp_CashOverShort);
                    OracleParameter lp_Euro_IO = loOraclecommand.Parameters.Add(lp_Euro);
                    OracleParameter lp_TaxCredit_IO = loOraclecommand.Parameters.Add(lp_TaxCredit);
                    OracleParameter lp_NotTreatedAmount_IO = loOraclecommand.Parameters.Add(lp_NotTreatedAmount);
                    OracleParameter lp_RetValue_IO = loOraclecommand.Parameters.Add(lp_RetValue);
                    OracleParameter lp_RetCharged_IO = loOraclecommand.Parameters.Add(lp_RetCharged);
                    OracleParameter lp_NCashierId_IO = loOraclecommand.Parameters.Add(lp_NCashierId);
                    OracleParameter lp_NSaleTypeId_IO = loOraclecommand.Parameters.Add(lp_NSaleTypeId);

                    // Runs with the array-bound parameters inside the open transaction.
                    loOraclecommand.ExecuteNonQuery();

                    // The query starts from icashierpostouts1 and returns one row per group, with
                    // sales totals for each firm, branch, POS and sales counter. branch_number
                    // takes cb1's branch when itemsrcsystem is 'MY' and cb2's otherwise. Each
                    // decode(sum, 0, null, sum) reports a zero total as null.
                    sCommandText = "select c.firm, decode(ct.itemsrcsystem, 'MY', cb1.branch, cb2.branch) branch_number, ";
                    sCommandText = sCommandText + " c.pos_number, c.sales_counter, c.cancellations_counter, null post_id, null post_id_manual, a.turndate || ' ' || a.maxdatetime opening, ";
                    sCommandText = sCommandText + "       null process_type, CT_INFO.cashiernumber  param7, ";
                    sCommandText = sCommandText + "       decode(sum(ct.taxamount * ct.std_cost), 0, null, sum(ct.taxamount * ct.std_cost)) sales_no_tax, ";
                    sCommandText = sCommandText + "       decode(sum(ct.salesamount), 0, null, sum(ct.salesamount)) sales_total, ";
                    sCommandText = sCommandText + "       decode(sum(ct.itemcount), 0, null, sum(ct.itemcount)) pieces_counter, ";
                    sCommandText = sCommandText + "       decode(sum(ct.taxamountwithouddch), 0, null, sum(ct.taxamountwithouddch)) sales_tax,  ";
                    // When the transaction result is 'C400', the stored cr_pto_num_trans is used
                    // (null read as 0); otherwise the count of matched ctsales0 ids is used.
                    sCommandText = sCommandText + "       decode(tt.transactionresult,'C400', nvl(ct.cr_pto_num_trans,0), count(ct.id)) qtransaction, ";
                    sCommandText = sCommandText + "       cb2.branch BranchCTDataArea, ";
                    sCommandText = sCommandText + "       c2.Type ProcessType, c2.closingmode ProcessMode, ";
                    // OnlineStatus is 1 when no ctpos0 row matches the POS, and 2 when one does.
                    sCommandText = sCommandText + "       decode(p.posnumber , null, 1, 2) OnlineStatus, ";
                    sCommandText = sCommandText + "       Cb1.branch BranchCode ";

                    // The header rows in c are matched on firm, branch, POS and sales counter; a
                    // left join keeps c2 rows that have no match.
                    sCommandText = sCommandText + " from icashierpostouts1 c2 ";
                    sCommandText = sCommandText + "   left join icashierpostouts0 c ";
                    sCommandText = sCommandText + "     on c.firm = c2.firm ";
                    sCommandText = sCommandText + "    and c.branch_number = c2.branch_number ";
                    sCommandText = sCommandText + "    and c.pos_number = c2.pos_number ";
                    sCommandText = sCommandText + "    and c.sales_counter = c2.sales_counter ";

                    // For each firm, branch and POS, takes the earliest and latest datetime and
                    // the lowest shift among rows with a positive shift and one of the three
                    // concept codes. The join keeps this data only where that lowest shift equals
                    // the header's shift, and opening concatenates the two datetimes.
                    sCommandText = sCommandText + "   left join (select a.firm, a.branch_number, a.pos_number, min(a.datetime) turndate, min(a.shiftcount) minshiftno, max(a.datetime) maxdatetime  ";
                    sCommandText = sCommandText + "                from icpcreporttrans0 a  ";
                    sCommandText = sCommandText + "               where a.firm = :p_firm ";
                    sCommandText = sCommandText + "               and a.shiftcount > 0 ";
                    sCommandText = sCommandText + "               and a.conceptcode in ('DCRST','DCPCTASTO','DCRSTDC') ";
                    sCommandText = sCommandText + "             group by a.firm, a.branch_number, a.pos_number) a  ";
                    sCommandText = sCommandText + "     on a.firm = c.firm ";
                    sCommandText = sCommandText + "    and a.branch_number = c.branch_number ";
                    sCommandText = sCommandText + "    and a.pos_number = c.pos_number ";
                    sCommandText = sCommandText + "    and a.minshiftno = c.shift ";

                    // Sales lines match on the header's keys with a positive itemapprsyncid, a
                    // transaction type other than 'DCW', and a c2 type other than 'C'. Rows
                    // failing these conditions get null ct columns.
                    sCommandText = sCommandText + "   left join ctsales0 ct ";
                    sCommandText = sCommandText + "     on ct.firm = c.firm ";
                    sCommandText = sCommandText + "    and ct.ct_branchnumber = c.branch_number ";
                    sCommandText = sCommandText + "    and ct.ct_posnumber = c.pos_number ";
                    sCommandText = sCommandText + "    and ct.ct_salescounter = c.sales_counter ";
                    sCommandText = sCommandText + "    and ct.itemapprsyncid > 0 ";
                    sCommandText = sCommandText + "    and c2.Type <> 'C' ";
                    sCommandText = sCommandText + "    and ct.transactiontype <> 'DCW'   ";

                    //sentencia inner join
                    sCommandText = sCommandText + " join ctsales0 ct1 ";
                    sCommandText = sCommandText + "   on ct1.firm = ct.firm and ct1.ct_sku  = ct.ct_sku and ct1.ct_salescounter = ct.ct_salescounter  and ct1.ct_branchnumber = ct.ct_branchnumber and ct1.ct_posnumber = ct.ct_posnumber ";
                    sCommandText = sCommandText + "  and ct1.transactiontype  = 'DCI'   ";

                    sCommandText = sCommandText + "   left join cbranch0 cb1 ";
                    sCommandText = sCommandText + "     on cb1.firm = c.firm ";
                    sCommandText = sCommandText + "    and cb1.branch_number = c.branch_number ";
                    sCommandText = sCommandText + "   left join cbranch0 cb2 ";
                    // cb2 looks up the branch under the item's source firm, falling back to the
                    // header firm when itemsrcfirm is null.
                    sCommandText = sCommandText + "     on cb2.firm = coalesce(ct.itemsrcfirm, c.firm) ";
                    sCommandText = sCommandText + "    and cb2.branch_number = ct.ct_branchnumber ";
                    sCommandText = sCommandText + "   left join ctpos0 p ";
                    sCommandText = sCommandText + "     on p.firm = c.firm ";
                    sCommandText = sCommandText + "    and p.branchnumber = c.branch_number ";
                    sCommandText = sCommandText + "    and p.posnumber = c.pos_number ";

                    // CT_INFO condenses ctinfo1 to one row per item_count_ across three
                    // transaction types, taking the maximum of each descriptive column.
                    sCommandText = sCommandText + "   left join (select item_count_ CT_INFI_ooo__item_count, max(cashiernumber) cashiernumber, max(itemcodeexternal) itemcodeexternal, max(pricesystem) pricesystem, ";
                    sCommandText = sCommandText + "                     max(price) price, max(ctinfo1.cr_ct_barcode) cr_ct_barcode, max(ctinfo1.salesamount) ct_salesamount";
                    sCommandText = sCommandText + "                from ctinfo1  ";
                    sCommandText = sCommandText + "               where transactiontype in ('DCI','DCW','DCR') group by item_count_) CT_INFO ";
                    // A CT_INFO row attaches only for the same item count, a matching sales amount
                    // (equal, or equal to price plus PRECC_FINAMOUNT), and a matching GTIN. The
                    // GTIN matches the barcode, or matches the external code when the price system
                    // is EQ1, EQ2 or EQ3.
                    sCommandText = sCommandText + "     on (CT_INFI_ooo__ITEM_COUNT = CT.ITEM_COUNT_ ";
                    sCommandText = sCommandText + "         and (CT.CT_SALESAMOUNT = CT_INFO.CT_SALESAMOUNT or CT.CT_SALESAMOUNT = (CT_INFO.price + CT.PRECC_FINAMOUNT))  ";
                    sCommandText = sCommandText + "        and (CT.ITEMGTIN  = CT_INFO.cr_ct_barcode or (CT_INFO.pricesystem   in ('EQ1','EQ2','EQ3') and ct.itemgtin = CT_INFO.itemcodeexternal))) ";

                    sCommandText = sCommandText + "    and CT.TRANSACTIONTYPE IN ('DCI','DCW','DCR') ";

                    // Looks up the transaction result for the line's transaction type in the
                    // firm's cdostru01 'TRSD'/'TTRS'/'EFEC' entries.
                    sCommandText = sCommandText + "   left join cdostru01 tt ";
                    sCommandText = sCommandText + "     on tt.firm = c.firm ";
                    sCommandText = sCommandText + "    and tt.typecode = 'TRSD' and tt.itemcode = ct.transactiontype and tt.datetype = 'TTRS' and tt.conceptcode = 'EFEC' ";

                    // Grouping also includes transaction type, price system, promotion, discount
                    // type, std_cost and turn code, so one header can yield several rows.
                    sCommandText = sCommandText + " group by ct.itemsrcsystem, cb1.branch, coalesce( cb2.branch, cb1.branch),c.firm, c.pos_number, c.sales_counter, c.cancellations_counter, a.turndate, a.maxdatetime, ct.transactiontype, ct.pricesystem, ct.PromotionID, ct.predisctype, ";
                    sCommandText = sCommandText + "          CT_INFO.cashiernumber, ct.std_cost, tt.transactionresult, ct.ct_turncode, ct.cr_pto_num_trans, cb2.branch, c2.type, c2.closingmode, p.posnumber ";

                    // Groups whose summed sales amount is zero or null are left out.
                    sCommandText = sCommandText + " having sum(ct.salesamount) <> 0 ";

                    sCommandText = sCommandText + " order by cb1.branch, c.firm, c.pos_number, c.sales_counter ";

                    // The adapter is stored on loVelmera, so it stays reachable after this method
                    // returns. Its single :p_firm placeholder is in the subquery on
                    // icpcreporttrans0.
                    loVelmera.moDataadapter = new OracleDataAdapter(sCommandText, loVelmera.gcConn);
                    loVelmera.moDataadapter.SelectCommand.Parameters.Add("p_firm", loVelmera.gcFirmnumber);
                    // Fill adds the query rows to loGenericResult, which is the value returned on
                    // success.
                    Int32 liOut = loVelmera.moDataadapter.Fill(loGenericResult);

                }

                if (loOracletransaction != null)
                {
                    // Commit makes the delete and the array-bound execution permanent together.
                    loOracletransaction.Commit();
                }

                // On success gcErrormessage holds a status text with the number of rows returned,
                // not an error.
                loVelmera.gcErrormessage = "Rows Processed: " + loGenericResult.Rows.Count.ToString();
                if (loVelmera.gcConn.State == ConnectionState.Open)
                {
                    loVelmera.gcConn.Close();
                }

                return loGenericResult;
            }
            catch (Exception ex)
            {
                // Extracts the source line number from the stack trace when it contains
                // ".cs:line"; it stays 0 when the trace carries no line information.
                Int32 liLinenumber = 0;
                if (Regex.IsMatch(ex.StackTrace, @".cs:line"))
                {
                    if (Regex.Match(ex.StackTrace, @".cs:line").Index > 0)
                    {
                        int.TryParse(Regex.Match(ex.StackTrace, @"\.cs:line (\d+)").Groups[1].Value, out liLinenumber);
                    }
                }


                // Code 486 marks any exception caught here; the message includes the exception
                // text, this method's name and the extracted line.
                loVelmera.gcErrormessage = "SQL: " + "486\n" + "Error: " + ex.Message + Environment.NewLine + @"At " + MethodInfo.GetCurrentMethod().Name + " Line: " + liLinenumber;

                // The log entry gets the stack trace, the message, the firm and the last SQL text,
                // which identifies which statement was being built or run.
                loVelmera.WriteToErrorLog("C9D15C7B-389F-4BEE-9441-CC15C57F876C", ex.StackTrace, loVelmera.gcErrormessage, loVelmera.gcFirmnumber, "1", sCommandText);
                if (loOracletransaction != null)
                {
                    // Rolls back the delete and the array-bound execution; this is skipped when
                    // the failure happened before the transaction began.
                    loOracletransaction.Rollback();
                }

                if (loVelmera.gcConn.State == ConnectionState.Open)
                {
                    loVelmera.gcConn.Close();
                }

                // Callers get null for every exception, so they must check gcErrormessage for the
                // cause.
                return null;
            }
        }

        #endregion






    }
}
