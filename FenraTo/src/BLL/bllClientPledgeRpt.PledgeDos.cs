/*
 * Builds the client pledge DOS file from the list getClientPledgeDet compresses.
 * getClientPledgeDet runs first: it queries the clients and sets tczipfile and tcExportfile. That
 * zip stream is then decompressed back into ClientPledgeRptSC rows, and five fields of each row
 * are copied into a new DataTable, which WriteDatFile writes. Both out values reach the caller
 * exactly as getClientPledgeDet set them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Model;

namespace BLL
{
    public partial class bllClientPledgeRpt
    {
        /// <summary>Client pledge DOS file (MyService.getClientPledgeDosFile): the clients getClientPledgeDet finds, one line each, as the
        /// DOS file tcOutputFile; the compressed list comes back in tczipfile as getClientPledgeDet gives it. Copies are not used.</summary>
        public clsZipFile getClientPledgeDosFile(DateTime tdTransactiondate, int tnIncludemarginaccount, int tnReconciledbalanceonly, int tnIncludebenmarginaccount,
            DateTime tdMarketdate, string tcClientfilter, string tcStartclientcode, string tcEndclientcode, string tcStartclientname, string tcEndclientname, int tnNoofCopies,
            string tcOutput, string tcOutputFile, DateTime tdSpanDate, int tnRecomade, int tnEntireClientDetails, int tnSegmentactivation, string tcOperation,
            out string tcExportfile, out clsZipFile tczipfile, DateTime tdHoldingdate, int tnIncludebentopoolstk, DateTime tdBentopoolstartdate, DateTime tdBentopoolenddate,
            int tnFutureflag, DateTime tdFuturedate, int tnIgnoreeconfirm, int tnAngleselection, int tnExcludesebiexceptional, int tnDaytodaypledge)
        {
            // This call must come first, because its out tczipfile is the only source of the rows
            // read below. Its return value is discarded, since it is the same object it assigns to
            // tczipfile.
            getClientPledgeDet(tdTransactiondate, tnIncludemarginaccount, tnReconciledbalanceonly, tnIncludebenmarginaccount, tdMarketdate, tcClientfilter, tcStartclientcode,
                tcEndclientcode, tcStartclientname, tcEndclientname, tcOutput, tdSpanDate, tnRecomade, tnEntireClientDetails, tnSegmentactivation, tcOperation, out tcExportfile,
                out tczipfile, tdHoldingdate, tnIncludebentopoolstk, tdBentopoolstartdate, tdBentopoolenddate, tnFutureflag, tdFuturedate, tnIgnoreeconfirm, tnAngleselection,
                tnExcludesebiexceptional, tnDaytodaypledge);
            DataTable loTable = new DataTable();
            // The columns are added without a type, so each one is a string column. Rows.Add below
            // fills them by position, so this order sets the column order in the DAT file.
            foreach (string lcColumn in new[] { "CCLIENTCODE", "CCLIENTNAME", "CADDRESS1", "CADDRESS2", "CADDRESS3" }) loTable.Columns.Add(lcColumn);
            // When decompression yields null, the loop runs over an empty list and WriteDatFile
            // still gets a table with no rows. Yearly_Mutual_Fund is never copied.
            foreach (ClientPledgeRptSC r in Compressor.DecompExecute<List<ClientPledgeRptSC>>(tczipfile.ZipStream) ?? new List<ClientPledgeRptSC>())
                loTable.Rows.Add(r.CCLIENTCODE, r.CCLIENTNAME, r.CADDRESS1, r.CADDRESS2, r.CADDRESS3);
            // The returned record is the DAT file, while tczipfile still holds the compressed list
            // for the caller.
            return WriteDatFile(loTable, DosFileName(tcOutputFile));
        }
    }
}
