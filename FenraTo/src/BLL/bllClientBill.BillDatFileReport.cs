using System;
using System.Collections.Generic;
using System.Data;
using System.Web;
using DevExpress.XtraReports.UI;
using Model;

namespace BLL
{
    public partial class bllClientBill
    {
        /// <summary>Bill lines (ldclientbill) of the date for the clients tcFrom..tcTo (all when blank), written as the bill dat file in
        /// tcDownloadDir (the download folder when blank); returns the file path. The callers show nothing more of the filters.</summary>
        public string GetClientBillDatFilesString(int tnFlag, string tcFilter, string tcBillFilter, string tcFrom, string tcTo, string tcStartName, string tcEndName,
            string tcClientFilter, string tcDownloadDir, DateTime tdDate)
        {
            clsZipFile loFile = WriteDatFile(getDataTable("SELECT oowncode AS CCLIENTCODE, cclientname AS CCLIENTNAME, cbillnumber AS CBillnumber, dbilldate AS CBillDate, cexch AS CEXCH, namount AS BillFinalAmount"
                + " FROM ldclientbill WHERE firmnumber = :firm AND dbilldate = :dt AND (CAST(:cfrom AS varchar) IS NULL OR oowncode BETWEEN :cfrom AND :cto) ORDER BY 1, 3",
                ":firm", moUser.FirmNumber, ":dt", tdDate.Date, ":cfrom", tcFrom ?? "", ":cto", string.IsNullOrEmpty(tcTo) ? tcFrom ?? "" : tcTo), "ClientBill_" + getFileName() + ".dat");
            if (string.IsNullOrWhiteSpace(tcDownloadDir)) return loFile.Path;
            string lcPath = System.IO.Path.Combine(tcDownloadDir, loFile.ZipName);
            FolderCreater(tcDownloadDir);
            System.IO.File.Copy(loFile.Path, lcPath, true);
            return lcPath;
        }

        /// <summary>Bill of the client of toRow (column CCLIENTCODE, else the first column): its bill lines (ldclientbill) with bill
        /// number, date, exchange and amount, one line each (plainest layout). tcTimeDiff gets the time taken (ms).</summary>
        public XtraReport GetClientBillReport(DataRow toRow, List<string> taBillData, object toSortingBy, object toDownloadLoc, object toReportType, object toPreRefno,
            object toSeriesFilter, List<string> taDbillInnerJoin, object toDatasessionid, object toEntireClients, int tnEntireExchange, HttpContext toContext,
            out string tcTimeDiff, string LogoFirmName = "")
        {
            DateTime ldStart = System.DateTime.Now;
            string lcClient = String(toRow.Table.Columns.Contains("CCLIENTCODE") ? toRow["CCLIENTCODE"] : toRow[0]);
            List<GetClientBill> loLines = FillClientBill(getDataTable("SELECT oowncode AS CCLIENTCODE, cclientname AS CCLIENTNAME, cbillnumber AS CBillnumber, dbilldate AS CBillDate, cexch AS CEXCH, namount AS BillFinalAmount"
                + " FROM ldclientbill WHERE firmnumber = :firm AND oowncode = :code ORDER BY dbilldate, cbillnumber", ":firm", moUser.FirmNumber, ":code", lcClient), false);
            XtraReport loReport = new XtraReport { DataSource = loLines };
            DetailBand loDetail = new DetailBand { HeightF = 16F };
            string[] laFields = { "CCLIENTCODE", "CBillnumber", "CBillDate", "CEXCH", "BillFinalAmount" };
            for (int i = 0; i < laFields.Length; i++)
            {
                XRLabel loLabel = new XRLabel { LocationFloat = new DevExpress.Utils.PointFloat(120F * i, 0F), SizeF = new System.Drawing.SizeF(120F, 16F) };
                loLabel.DataBindings.Add(new XRBinding("Text", null, laFields[i], laFields[i] == "CBillDate" ? "{0:dd/MM/yyyy}" : ""));
                loDetail.Controls.Add(loLabel);
            }
            loReport.Bands.Add(loDetail);
            tcTimeDiff = (System.DateTime.Now - ldStart).TotalMilliseconds.ToString("0");
            return loReport;
        }
    }
}
