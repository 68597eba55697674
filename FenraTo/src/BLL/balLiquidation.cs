using System;
using System.Data;
using Model;

namespace BLL
{
    /// <summary>Liquidation letters (MyService.Liquidationletter, Liquidationletter_WPF, GetLiqLayoutDetail), written from their callers:
    /// the clients whose ledger (ledger) stands in debit (debits above credits), with the columns SendLiquidationLetterMail reads from the
    /// letter file (EntityID, FileName, EmailAddress, CCAddress, BCCAddress and the filter pair paramentity/paraminduvalue), in client
    /// order; the layouts are the firm's report templates (tblreporttemplate). Angle, template and main/sub strings are screen options or
    /// SQL fragments and are not run.</summary>
    public partial class balLiquidation : bllBase
    {
        public balLiquidation(modUser toUser) : base(toUser) { }

        public clsZipFile Liquidationletter_WPF(int tnAngleselection, int tnTampleteField, string tcMainstring, string tcSubstring, out string tcXMLFileName)
        {
            return XmlTable(Letters(), "Liquidation", out tcXMLFileName);
        }

        public clsZipFile Liquidationletter(int tnAngleselection, int tnTampleteField, string tcMainstring, string tcSubstring, ref string p_Error)
        {
            string lcOutput;
            return bllRowMapper.ZipTable(Letters(), "Liquidation", out lcOutput);
        }

        /// <summary>The layouts as an XML file in the download folder; returns its name.</summary>
        public string GetLiqLayoutDetail()
        {
            DataTable ldt = getDataTable("SELECT ctemplatename AS TemplateName, csetting AS Setting FROM tblreporttemplate WHERE cfirmnumber = :firm ORDER BY ctemplatename", ":firm", moUser.FirmNumber);
            ldt.TableName = "LiqLayout";
            string lcFile = getFileName() + ".xml";
            ldt.WriteXml(getDownloadPath("") + lcFile, XmlWriteMode.WriteSchema);
            return lcFile;
        }

        private DataTable Letters()
        {
            return getDataTable("SELECT l.oowncode AS EntityID, max(f.fibsacct) AS ClientName, sum(coalesce(l.damount, 0)) - sum(coalesce(l.camount, 0)) AS DebitBalance,"
                + " max(coalesce(f.emailid, '')) AS EmailAddress, '' AS CCAddress, '' AS BCCAddress, l.oowncode || '_LiquidationLetter' AS FileName,"
                + " 'CLIENT' AS paramentity, l.oowncode AS paraminduvalue FROM ledger l LEFT JOIN ldfibs f ON f.firmnumber = l.firmnumber AND f.oowncode = l.oowncode"
                + " WHERE l.firmnumber = :firm AND coalesce(l.oowncode, '') <> '' GROUP BY l.oowncode HAVING sum(coalesce(l.damount, 0)) > sum(coalesce(l.camount, 0)) ORDER BY l.oowncode",
                ":firm", moUser.FirmNumber);
        }
    }
}
