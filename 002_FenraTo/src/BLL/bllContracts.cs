using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using Model;
using Model.MainReport;

namespace BLL
{
    /// <summary>Contract-note data: the firm's logo and the advertisement images printed on the notes.</summary>
    public partial class bllContracts : bllLDClassLibrary
    {
        public bllContracts(modUser toUser) : base(toUser) { }

        /// <summary>The firm's logo; tcCompanyName gets the firm's name from the company master.</summary>
        public MemoryStream GetContractLogo(string tcFirmNumber, string tcFinancialYear, ref string tcCompanyName)
        {
            DataTable loTable = getDataTable("select logo, companyname from companyMaster where firmNumber = :firm", ":firm", tcFirmNumber);
            if (loTable.Rows.Count == 0) return null;
            tcCompanyName = String(loTable.Rows[0]["companyname"]);
            byte[] laLogo = loTable.Rows[0]["logo"] as byte[];
            return laLogo != null && laLogo.Length > 0 ? new MemoryStream(laLogo) : null;
        }

        public MemoryStream GetContractLogo(string tcFirmNumber, string tcFinancialYear, out string tcCompanyName, bool tlOut = true)
        {
            tcCompanyName = string.Empty;
            return GetContractLogo(tcFirmNumber, tcFinancialYear, ref tcCompanyName);
        }

        /// <summary>The advertisement images of the firm that run on the given date (dd/MM/yyyy).</summary>
        public List<AdsReportImage> getAdsReportImage(string tcDate, string tcPrintSide, string tcOption)
        {
            System.DateTime ldDate;
            if (!System.DateTime.TryParseExact(tcDate, "dd/MM/yyyy", null, System.Globalization.DateTimeStyles.None, out ldDate)) ldDate = DateTime(tcDate);
            DataTable loTable = getDataTable("select * from tbladsreportimage where cfirmnumber = :firm and :dt between dfromdate and dtodate order by ncardnumber",
                ":firm", moUser.FirmNumber, ":dt", ldDate.Date);
            List<AdsReportImage> loList = new List<AdsReportImage>();
            foreach (DataRow r in loTable.Rows)
                loList.Add(new AdsReportImage
                {
                    CardID = String(r["ccardid"]), CardNumber = Int32(r["ncardnumber"]), ImageName = String(r["cimagename"]),
                    ImageLocation = String(r["cimagelocation"]), preportimagePath = String(r["cimagelocation"]),
                    PrintSide = String(r["cprintside"]), Orientation = Int32(r["norientation"]),
                    cstartclientcode = String(r["cstartclientcode"]), cendclientcode = String(r["cendclientcode"]),
                    cstartbranchcode = String(r["cstartbranchcode"]), cendbranchcode = String(r["cendbranchcode"]),
                    cstartfamilycode = String(r["cstartfamilycode"]), cendfamilycode = String(r["cendfamilycode"]),
                    cspecialmessage = String(r["cspecialmessage"])
                });
            return loList;
        }
    }
}
