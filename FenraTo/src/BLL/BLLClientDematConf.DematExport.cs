/*
 * Exports demat movements as a DOS file: getExportdemat asks getWindemattransaction for the whole
 * data set, then writes only its tbl_DPBO_Detail table under the name DosFileName gives for
 * tcfilename.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Model;

namespace BLL
{
    public partial class BLLClientDematConf
    {
        /// <summary>Export of the demat confirmations (MyService.getExportdemat), written from its caller: the demat movements
        /// getWindemattransaction selects (tbl_DPBO_Detail), as a DOS file; p_OutputType as getWindemattransaction gives it.</summary>
        public clsZipFile getExportdemat(string tcDatacriteria, DateTime tdStartdate, DateTime tdEnddate, int tnIncludebeneficiary, int tnEntireexchange, string tcExchangecode,
            int tnConfirmationStment, int tnFileType, int tncopies, string tcfilename, string ctxtAlphaSelFrom, string ctxtAlphaSelTo, string ctxtCompNamFrom, string ctxtCompNamTo,
            string UDSstr, int redAlpha, int redRange, int redUds, int chkEntAcc, int chkAlphaSel, out List<string> p_OutputType, int tnEconfirmFlag = 0)
        {
            // This call also assigns the out parameter p_OutputType, which the method passes on to
            // its own caller unchanged.
            DataSet loSet = getWindemattransaction(tcDatacriteria, tdStartdate, tdEnddate, tnIncludebeneficiary, tnEntireexchange, tcExchangecode, tnConfirmationStment, tnFileType, tncopies,
                tcfilename, ctxtAlphaSelFrom, ctxtAlphaSelTo, ctxtCompNamFrom, ctxtCompNamTo, UDSstr, redAlpha, redRange, redUds, chkEntAcc, chkAlphaSel, out p_OutputType);
            // The table is found by name, so it must match the TableName getWindemattransaction
            // assigns; renaming it there would make this lookup return null.
            return WriteDatFile(loSet.Tables["tbl_DPBO_Detail"], DosFileName(tcfilename));
        }
    }
}
