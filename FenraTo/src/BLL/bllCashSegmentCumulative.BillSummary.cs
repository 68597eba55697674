using System;
using System.Data;
using Model;

namespace BLL
{
    public partial class bllCashSegmentCumulative
    {
        /// <summary>Bill summary of the mobile service (LDMobClientService.getClientBillSumm): the client's bills (ldclientbill) between the
        /// dates, exchange tcExchangeCode when given, saved in the download folder; the report reads the file named ZipName. The client
        /// filter the caller passes is SQL Server text: the client code is its first word.</summary>
        public clsZipFile getBillsummaryInformation(int tnEntireExchange, string tcExchangeCode, int tnEntireBooktype, string tcBooktypeCode, int tnStartsettlement, int tnEndsettlement,
            string tcClientfilter, DateTime tdFromDate, DateTime tdToDate, string OptionType, int nAccessFrom)
        {
            string lcClient = (tcClientfilter ?? "").Trim().Split(' ')[0];
            DataTable loTable = getDataTable("SELECT oowncode AS CCLIENTCODE, cclientname AS CCLIENTNAME, cbillnumber AS CBILLNUMBER, dbilldate AS DBILLDATE, cexch AS CEXCH, namount AS NAMOUNT"
                + " FROM ldclientbill WHERE firmnumber = :firm AND oowncode = :code AND dbilldate BETWEEN :dfrom AND :dto AND (:entire = 1 OR cexch = :exch) ORDER BY dbilldate, cbillnumber",
                ":firm", moUser.FirmNumber, ":code", lcClient, ":dfrom", tdFromDate.Date, ":dto", tdToDate.Date, ":entire", tnEntireExchange, ":exch", tcExchangeCode ?? "");
            loTable.TableName = "CashPlus_BILLSUMM_FORQUERYRANGE";
            string lcName = "BillSumm_" + getFileName() + ".xml";
            loTable.WriteXml(getDownloadPath("", false) + lcName, XmlWriteMode.WriteSchema);
            return new clsZipFile { ZipName = lcName, Path = getDownloadPath("", false) + lcName, Records = loTable.Rows.Count.ToString() };
        }
    }
}
