using System;
using System.Collections.Generic;
using System.Data;
using Model;

namespace BLL
{
    public partial class bllContracts
    {
        /// <summary>Merged contract of the date (MyService.MergedContract / MergedContractDs): the firm's trades of tdTransactiondate
        /// (sauda) per client, scrip and side with the client's name, clients tcStartClientCode..tcEndClientCode (blank: all), in the
        /// DataSet and an XML file (vXmlFileName, download folder; its path in lstFilePaths) zipped. The callers read no columns: the
        /// plainest query the name implies; the contract note layout, the SQL fragments (filters) and the print options are not in the
        /// repository, no open position or finance balance file is written (VOpenPosFile, VFinanceBalFile empty). The trailing options default as MyService.MergedContract's do.</summary>
        public clsZipFile MergedContract(string tcCashsettlementfilter, string tcFosettlementfilter, string tcSettlementfilter, string tcLedgerfilter,
            string tcDigitalfilter, string tcContractFilter, string tcBillChargesFilter, string tcClientfilter, string tcExchangefilter,
            DateTime tdTransactiondate, int tnPrintbouncedcontract, int tnOnlyfailures, int tnAnglselection, bool tlContbillcombine,
            string tcExchangeOperation, string tcScripfilter, int tnSortorder, int tnEntirecontract, double tnStartcontractno, double tnEndcontractno,
            int tnIgnoresubbroker, int tnIgnoreeconfirm, int tnIgnoreFamily, string tcCliinstfilter, int tnIgnoreinstitution,
            string tcStartClientCode, string tcEndClientCode, string tcDeliverystatus, int tnPrintatHo, out DataSet dsMergecontract,
            out string vXmlFileName, out List<string> lstFilePaths, out string VOpenPosFile, bool tblasttradedt, out string VFinanceBalFile,
            int tnClubbedmastersettings = 0, string tcStartclientname = "", string tcEndclientname = "", string ReportType = "", string ReportLocation = "",
            string tcDigitalprovider = "", int ExchangeWiseCont = 0, string OptType = "", int tnNoofCopies = 0, int tnGSTContract = 0, string tcGstFilter = "", int tnSegment = 0,
            int tnEnableclearcorp = 1, int tnExcludeGstclients = 0, int tnOnlyQrcodeclients = 0, int CommMergeContract = 0, int tnFastMethode = 0, bool MessageFlag = true,
            bool ReturnDS = false, bool lbNoDetails = true, int tnClearingmethod = 0, int tnPrintAnnx = 0, int tnPrintsummary = 0, int tnOnlycommodityclients = 0, string p_Datastring = "")
        {
            DataTable loTable = base.getDataTable("SELECT s.oowncode AS CCLIENTCODE, max(f.fibsacct) AS CCLIENTNAME, s.exchcode AS CEXCHCODE, s.compcode AS CSCRIPCODE, s.buysell AS CBUYSELL,"
                + " sum(s.quantity) AS NQTY, sum(s.quantity * s.final_rat1) AS NVALUE FROM sauda s LEFT JOIN ldfibs f ON f.firmnumber = s.firmnumber AND f.oowncode = s.oowncode"
                + " WHERE s.firmnumber = :firm AND s.dtoftran = :dt AND (COALESCE(CAST(:cfrom AS varchar), '') = '' OR s.oowncode >= :cfrom) AND (COALESCE(CAST(:cto AS varchar), '') = '' OR s.oowncode <= :cto)"
                + " GROUP BY s.oowncode, s.exchcode, s.compcode, s.buysell ORDER BY 1, 3, 4, 5",
                ":firm", moUser.FirmNumber, ":dt", tdTransactiondate.Date, ":cfrom", tcStartClientCode ?? "", ":cto", tcEndClientCode ?? "");
            loTable.TableName = "MergedContract";
            dsMergecontract = new DataSet("MergedContract");
            dsMergecontract.Tables.Add(loTable);
            vXmlFileName = "MergedContract_" + getFileName() + ".xml";
            string lcXml = getDownloadPath("") + vXmlFileName;
            loTable.WriteXml(lcXml, XmlWriteMode.WriteSchema);
            lstFilePaths = new List<string> { lcXml };
            VOpenPosFile = string.Empty;
            VFinanceBalFile = string.Empty;
            return Compressor.createZip(getFileNameWithoutExt(), lstFilePaths.ToArray());
        }
    }
}
