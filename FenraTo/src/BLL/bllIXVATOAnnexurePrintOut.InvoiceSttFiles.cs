using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Model;

namespace BLL
{
    public partial class bllIXVATOAnnexurePrintOut
    {
        /// <summary>Invoices: the bills (billsum) between the dates with numbers tnStartinvoicenumber..tnEndinvoicenumber (all when the end is 0) as an XML
        /// file (tcXMLFileName), their clients (ldfibs) as a second one (tcXMLClientFileName). No digital signer is in the repository: tcDigFileName is empty.</summary>
        public clsZipFile getInvoicenumber(int tnAngleselection, string tcMainstring, string tcSubstring, DateTime tdStartdate, DateTime tdEnddate, Int64 tnStartinvoicenumber, Int64 tnEndinvoicenumber,
            int tnParticularbranch, string tcBranchfilter, int tnEntireZone, string tcZonefilter, int tnEntireregion, string tcRegionfilter, string tcServicestate, string tcDigProvider, string tcFilePath,
            bool lDebitNote, out string tcXMLFileName, out string tcXMLClientFileName, out clsZipFile tcDigFileName)
        {
            string lcWhere = " FROM billsum b WHERE b.firmnumber = :firm AND b.billdate BETWEEN :dfrom AND :dto AND (:nto = 0 OR CASE WHEN b.billnumber ~ '^[0-9]+$' THEN CAST(b.billnumber AS numeric) END BETWEEN :nfrom AND :nto)";
            object[] laParams = { ":firm", moUser.FirmNumber, ":dfrom", tdStartdate.Date, ":dto", tdEnddate.Date, ":nfrom", tnStartinvoicenumber, ":nto", tnEndinvoicenumber };
            XmlTable(getDataTable("SELECT f.oowncode, f.fibsacct, f.caddress1, f.caddress2, f.caddress3, f.cpanno FROM ldfibs f WHERE f.firmnumber = :firm AND f.oowncode IN (SELECT b.code" + lcWhere + ") ORDER BY 1", laParams), "InvoiceClient", out tcXMLClientFileName);
            tcDigFileName = new clsZipFile();
            return XmlTable(getDataTable("SELECT b.billnumber, b.billdate, b.code, b.exchcode, b.billdamount, b.billcamount" + lcWhere + " ORDER BY b.billdate, b.billnumber", laParams), "Invoice", out tcXMLFileName);
        }

        /// <summary>Form 10DB dat file: per client the STT of the trades (sauda) of the financial year up to Enddate.</summary>
        public clsZipFile getForm10dbDatFiles(int angleselection, int sortorder, string ReportLocation, string digitalprovider, DateTime Enddate, string tcExchangeOperation, string DigitalFileName)
        {
            DateTime ldStart = new DateTime(Enddate.Month >= 4 ? Enddate.Year : Enddate.Year - 1, 4, 1);
            return WriteDatFile(getSttTable(ldStart, Enddate, "", ""), "Form10DB_" + getFileName() + ".dat");
        }

        /// <summary>STT annexure DOS file: per client (tcStartclientcode..tcEndclientcode, all when blank) the STT of the trades between the dates. No
        /// member code is kept in the repository's tables: tcMemberCode is empty.</summary>
        public clsZipFile GetDosIXVATOAnnexurePrintOut(int tnAngleSelection, int tnClientAngleSelection, int tnSortingOrder, string tcUDSManualClFilter, string tcClientfilter, string tcSubstring,
            int tnEntireexchange, string tcExchcode, int tnEntireBooktype, string tcBooktypecode, int tnStartVallan, int tnEndVallan, DateTime tdStartdate, DateTime tdEnddate,
            string tcStartclientcode, string tcEndclientcode, string tcStartclientname, string tcEndclientname, string tcfilename, int tncopies, int tnFileType, string tcSegment,
            string tcExchangeOperation, int tnIgnoreconfirm, out string p_OutputType, out string tcMemberCode, DateTime tdFoStartdate, DateTime tdFoenddate)
        {
            p_OutputType = tcMemberCode = string.Empty;
            return WriteDatFile(getSttTable(tdStartdate, tdEnddate, tcStartclientcode, tcEndclientcode), DosFileName(tcfilename));
        }

        /// <summary>STT calculation: per client (tcStartclientcode..tcEndclientcode, all when blank) the turnover and STT of the trades between the dates, as
        /// the comma separated file tcCSVName in the download folder (path in tcFileName). No member code is kept in the repository's tables: tcMemberCode is empty.</summary>
        public clsZipFile getSttcalculation(int tnAngleSelection, int tnClientAngleSelection, int tnSortingOrder, string tcUDSManualClFilter, string tcClientfilter, string tcSubstring,
            int tnEntireexchange, string tcExchcode, int tnEntireBooktype, string tcBooktypecode, int tnStartVallan, int tnEndVallan, DateTime tdStartdate, DateTime tdEnddate,
            string tcStartclientcode, string tcEndclientcode, string tcStartclientname, string tcEndclientname, string tcExchangeOperation, int tnIgnoreconfirm, string tcCSVName,
            out string tcFileName, out string tcMemberCode, DateTime tdFoStartdate, DateTime tdFoenddate)
        {
            DataTable loTable = getSttTable(tdStartdate, tdEnddate, tcStartclientcode, tcEndclientcode);
            tcMemberCode = string.Empty;
            tcFileName = getDownloadPath("") + DosFileName(string.IsNullOrWhiteSpace(tcCSVName) ? getFileName() + ".csv" : tcCSVName);
            System.IO.File.WriteAllLines(tcFileName, new[] { "oowncode,turnover,nstt" }.Concat(loTable.Rows.Cast<DataRow>().Select(r => string.Join(",", r.ItemArray))));
            return new clsZipFile { Path = tcFileName, ZipName = System.IO.Path.GetFileName(tcFileName), Records = loTable.Rows.Count.ToString() };
        }

        private DataTable getSttTable(DateTime tdStartdate, DateTime tdEnddate, string tcStartclientcode, string tcEndclientcode)
        {
            return getDataTable("SELECT oowncode, SUM(quantity * final_rat1) AS turnover, SUM(COALESCE(nstt, 0)) AS nstt FROM sauda WHERE firmnumber = :firm AND dtoftran BETWEEN :dfrom AND :dto"
                + " AND (COALESCE(CAST(:cfrom AS varchar), '') = '' OR oowncode BETWEEN :cfrom AND :cto) GROUP BY oowncode ORDER BY oowncode", ":firm", moUser.FirmNumber, ":dfrom", tdStartdate.Date, ":dto", tdEnddate.Date, ":cfrom", tcStartclientcode ?? "", ":cto", string.IsNullOrEmpty(tcEndclientcode) ? tcStartclientcode ?? "" : tcEndclientcode);
        }
    }
}
