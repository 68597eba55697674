using System;
using System.Collections.Generic;
using System.IO;
using Model;

namespace BLL
{
    public partial class bllClientBill
    {
        /// <summary>Client bill list of the bill screen and LDMirorelService.AutoClientBill: the bills (ldclientbill) between the dates,
        /// clients tcStartclientcode..tcEndclientcode when given, saved compressed in the download folder (tcXMLFileName: its
        /// name, DownloadLoc: the folder). The exchange/settlement filters are SQL Server fragments that are not run.</summary>
        public clsZipFile getClientListExportRpt(int tnEntireexchange, string tcExchangecode, int tnEntirebooktype, string tcBooktypecode, int tnStartsettlement,
            int tnEndSettlement, int tnIgnorefirmnumber, int tnAngleselection, string _Ordercriteria, string tcBillFilter, string tcStartclientcode, string tcEndclientcode,
            string tcStartclientname, string tcEndclientname, string tcClientfilter, int tnDatasessionid, string tcClientcode, bool tlStockexchange,
            string tcDbillCashsettlementfilter, string tcDbillFosettlementfilter, string tcCbillCashsettlementfilter, string tcCbillFosettlementfilter, out string tcXMLFileName,
            int tnEntireDates, DateTime tdStartDate, DateTime tdEndDate, out string DownloadLoc, int tnIgnoreConfirm, NotionalPrfLossFilterCriteria objClientBillFilterCriteria,
            string OptionType, int tnFlag, int tnProductcode)
        {
            List<GetClientBill> loBills = FillClientBill(getDataTable("SELECT oowncode AS CCLIENTCODE, cclientname AS CCLIENTNAME, cbillnumber AS CBillnumber, dbilldate AS CBillDate, cexch AS CEXCH, namount AS BillFinalAmount"
                + " FROM ldclientbill WHERE firmnumber = :firm AND dbilldate BETWEEN :dfrom AND :dto AND (COALESCE(CAST(:cfrom AS varchar), '') = '' OR oowncode BETWEEN :cfrom AND :cto) ORDER BY 1, 3",
                ":firm", moUser.FirmNumber, ":dfrom", tdStartDate.Date, ":dto", tdEndDate.Date, ":cfrom", tcStartclientcode ?? "", ":cto", string.IsNullOrEmpty(tcEndclientcode) ? tcStartclientcode ?? "" : tcEndclientcode), false);
            clsZipFile loZip = Compressor.Execute(loBills, true, true);
            loZip.Records = loBills.Count.ToString();
            tcXMLFileName = loZip.ZipName;
            DownloadLoc = getDownloadPath("", false);
            return loZip;
        }

        /// <summary>The bill dat file of the date (GetClientBillDatFilesString) as the zip record its callers read.</summary>
        public clsZipFile GetClientBillDatFiles(int tnAngleselection, string _Ordercriteria, string tcBillFilter, string tcStartclientcode, string tcEndclientcode, string tcStartclientname,
            string tcEndclientname, string tcClientfilter, string tcFileLocation, DateTime transdt)
        {
            string lcPath = GetClientBillDatFilesString(tnAngleselection, _Ordercriteria, tcBillFilter, tcStartclientcode, tcEndclientcode, tcStartclientname, tcEndclientname, tcClientfilter, tcFileLocation, transdt);
            return new clsZipFile { Path = lcPath, ZipName = Path.GetFileName(lcPath) };
        }
    }
}
