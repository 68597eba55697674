/*
 * Builds the courier register and the up-front margin report, each either as an XML file through
 * XmlTable (its name comes back in tcXMLFileName) or as a DOS file through WriteDatFile under
 * DosFileName(tcfilename). Both margin methods take their rows from getUpFrontMarginTable, so the
 * XML and the DOS output hold the same rows. Both courier methods run the same courier query. The
 * angle, filter, name, copies and file-type parameters reach no query.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Model;

namespace BLL
{
    /// <summary>Courier register: the couriers (tblcourier: code, name) - no table of the repository records what was sent by courier, and no caller reads a column; up-front margin: the margin required and available (ldclientmargin) of the clients tcStartClientCode..tcEndClientCode (all when blank) between the dates. The SQL Server fragments and branch/zone/region filters the callers pass are not run.</summary>
    public partial class BLLCourierRegister : bllBase
    {
        public BLLCourierRegister(modUser toUser) : base(toUser) { }

        public clsZipFile getUpFrontMargin(int tnAngleSelection, DateTime tdStartdate, DateTime tdEnddate, int tnStockTimes, string tcExchangeFilter, string tcClientFilter, string tcStartClientCode,
            string tcEndClientCode, string tcStartClientName, string tcEndClientName, out string tcXMLFileName, out clsZipFile _loclsZipFile)
        {
            // The out parameter and the return value are the same clsZipFile, so a caller may read
            // either.
            _loclsZipFile = XmlTable(getUpFrontMarginTable(tdStartdate, tdEnddate, tcStartClientCode, tcEndClientCode), "UpFrontMargin", out tcXMLFileName);
            return _loclsZipFile;
        }

        public clsZipFile getDosUpFrontMargin(int tnAngleSelection, DateTime tdStartdate, DateTime tdEnddate, int tnStockTimes, string tcExchangeFilter, string tcClientFilter, string tcStartClientCode,
            string tcEndClientCode, string tcStartClientName, string tcEndClientName, string tcfilename, int tncopies, int tnFileType, string tcOptionType, out string p_OutputType)
        {
            // The DOS variants always hand back an empty p_OutputType.
            p_OutputType = string.Empty;
            return WriteDatFile(getUpFrontMarginTable(tdStartdate, tdEnddate, tcStartClientCode, tcEndClientCode), DosFileName(tcfilename));
        }

        public clsZipFile getCourierRegister(int tnAngleSelection, DateTime tdStartdate, DateTime tdEnddate, int tnEntireClient, string tcClientFilter, int tnEntireBranch, string tcBranchFilter,
            int tnEntireRegion, string tcRegionFilter, int tnEntireZone, string tcZoneFilter, out string tcXMLFileName)
        {
            return XmlTable(getDataTable("SELECT ccouriercode, ccouriername FROM tblcourier ORDER BY ccouriercode"), "CourierRegister", out tcXMLFileName);
        }

        public clsZipFile getDosCourierRegister(int tnAngleSelection, DateTime tdStartdate, DateTime tdEnddate, int tnEntireClient, string tcClientFilter, int tnEntireBranch, string tcBranchFilter,
            int tnEntireRegion, string tcRegionFilter, int tnEntireZone, string tcZoneFilter, string tcfilename, int tncopies, int tnFileType, string tcOptionType, out string p_OutputType)
        {
            p_OutputType = string.Empty;
            return WriteDatFile(getDataTable("SELECT ccouriercode, ccouriername FROM tblcourier ORDER BY ccouriercode"), DosFileName(tcfilename));
        }

        private DataTable getUpFrontMarginTable(DateTime tdStartdate, DateTime tdEnddate, string tcStartClientCode, string tcEndClientCode)
        {
            // A blank start code switches the client filter off. A blank end code takes the start
            // code, so one client is chosen: start "A100" with end "" gives A100 BETWEEN A100 AND
            // A100. The dates are cut to midnight with .Date before they bound dtoftran.
            return getDataTable("SELECT oowncode, dtoftran, nmarginrequired, nmarginavailable FROM ldclientmargin WHERE firmnumber = :firm AND dtoftran BETWEEN :dfrom AND :dto"
                + " AND (COALESCE(CAST(:cfrom AS varchar), '') = '' OR oowncode BETWEEN :cfrom AND :cto) ORDER BY oowncode, dtoftran", ":dfrom", tdStartdate.Date, ":dto", tdEnddate.Date, ":firm", moUser.FirmNumber, ":cfrom", tcStartClientCode ?? "", ":cto", string.IsNullOrEmpty(tcEndClientCode) ? tcStartClientCode ?? "" : tcEndClientCode);
        }
    }
}
