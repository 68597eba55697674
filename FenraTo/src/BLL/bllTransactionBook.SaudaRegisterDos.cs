using System;
using System.Data;
using Model;

namespace BLL
{
    public partial class bllTransactionBook
    {
        /// <summary>Sauda register of the date (MyService.getDosSaudaregister): the firm's trades of tdTransactiondate (sauda) per client
        /// and scrip, written as the DOS file tcfilename. The callers show nothing more: the settlement/book type filters (SQL
        /// fragments), the zero-brokerage and only-error options and the copies are not run.</summary>
        public clsZipFile getDosSaudaregister(int tnAngleselection, string tcCashsettlementfilter, string tcFosettlementfilter, DateTime tdTransactiondate, string tcExchBooktyp, string tcTrnsactionType, int tnFileType, int tncopies, string tcfilename, string OptionType, int tnZeroBrokerage, out string p_OutputType, int tnOnlyError, DateTime tdVardate)
        {
            p_OutputType = string.Empty;
            DataTable loTable = getDataTable("SELECT s.oowncode AS CCLIENTCODE, f.fibsacct AS CCLIENTNAME, s.exchcode AS CEXCHCODE, s.compcode AS CSCRIPCODE, s.buysell AS CBUYSELL, s.quantity AS NQTY, s.final_rat1 AS NRATE, s.quantity * s.final_rat1 AS NVALUE"
                + " FROM sauda s LEFT JOIN ldfibs f ON f.firmnumber = s.firmnumber AND f.oowncode = s.oowncode WHERE s.firmnumber = :firm AND s.dtoftran = :dt ORDER BY s.oowncode, s.compcode, s.buysell",
                ":firm", moUser.FirmNumber, ":dt", tdTransactiondate.Date);
            return WriteDatFile(loTable, System.IO.Path.GetFileName(string.IsNullOrWhiteSpace(tcfilename) ? "SaudaRegister_" + getFileName() + ".txt" : tcfilename));
        }
    }
}
