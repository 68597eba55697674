/*
 * Reads a firm's contract-note header data and its advertisement images. GetContractLogo loads the
 * firm's companyMaster row, packs its text fields into a tilde-separated record and returns the
 * logo bytes as a stream. The out overload calls it and keeps only the first field, the company
 * name. getAdsReportImage parses the given date and lists the firm's advertisement cards whose
 * from-to period covers it, in card number order.
 */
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

        /// <summary>The firm's logo; tcCompanyName gets the firm's "~" record from the company master: 0 name, 1 address,
        /// 3 website, 4 email, 18 CIN, 20 special message (the other fields empty). The out form gives the name alone.</summary>
        public MemoryStream GetContractLogo(string tcFirmNumber, string tcFinancialYear, ref string tcCompanyName)
        {
            DataTable loTable = getDataTable("select logo, companyname, businessaddress, cwebsite, cemailid, cinnumber, cspecialmessage from companyMaster where firmNumber = :firm", ":firm", tcFirmNumber);
            // With no companyMaster row the method returns null and leaves tcCompanyName as it was
            // passed in.
            if (loTable.Rows.Count == 0) return null;
            DataRow r = loTable.Rows[0];
            // The 21 slots keep each field at a fixed position. Unfilled slots stay null and
            // string.Join writes them as empty, so a record looks like Name~Address~~Web~Mail~~~
            // and so on.
            string[] laRecord = new string[21];
            laRecord[0] = String(r["companyname"]);
            laRecord[1] = String(r["businessaddress"]);
            laRecord[3] = String(r["cwebsite"]);
            laRecord[4] = String(r["cemailid"]);
            laRecord[18] = String(r["cinnumber"]);
            laRecord[20] = String(r["cspecialmessage"]);
            tcCompanyName = string.Join("~", laRecord);
            byte[] laLogo = loTable.Rows[0]["logo"] as byte[];
            // An empty or missing logo returns null, even though the name record has already been
            // filled.
            return laLogo != null && laLogo.Length > 0 ? new MemoryStream(laLogo) : null;
        }

        /// <summary>
        /// C# cannot overload on ref versus out alone, so the extra tlOut parameter keeps this
        /// signature apart from the ref form.
        /// </summary>
        public MemoryStream GetContractLogo(string tcFirmNumber, string tcFinancialYear, out string tcCompanyName, bool tlOut = true)
        {
            tcCompanyName = string.Empty;
            MemoryStream loLogo = GetContractLogo(tcFirmNumber, tcFinancialYear, ref tcCompanyName);
            // Index 0 is the company name. When no row was found the string stays empty and Split
            // gives a single empty string.
            tcCompanyName = tcCompanyName.Split('~')[0];
            return loLogo;
        }

        /// <summary>The advertisement images of the firm that run on the given date (dd/MM/yyyy).</summary>
        public List<AdsReportImage> getAdsReportImage(string tcDate, string tcPrintSide, string tcOption)
        {
            System.DateTime ldDate;
            // A date that is not in dd/MM/yyyy form falls back to the base DateTime conversion of
            // the string.
            if (!System.DateTime.TryParseExact(tcDate, "dd/MM/yyyy", null, System.Globalization.DateTimeStyles.None, out ldDate)) ldDate = DateTime(tcDate);
            // Both ends of the card period are inclusive, and only the date part of the parsed
            // value is compared.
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
