using System;
using System.Data.Common;

namespace sydaRio.Class.Utility
{
    // Helpers the DALDARA_Connection pieces use and no file of the part holds; written from their callers.

    internal static class HttpServer_Constant
    {
        // The ticket key text is not in the repository: null makes EncryptWithTripleDes/DecryptWithTripleDes return "",
        // so no licence ticket can be written or read.
        internal static readonly string _PasswordString = null;
    }

    internal static class UserConstants1
    {
        // Key text not in the repository (see HttpServer_Constant).
        internal static readonly string _ENCRYPTION_KEY = null;
    }

    internal static class DALDARA_SQLConstants
    {
        // The rule-parameter query text is not in the repository.
        internal static readonly string gc_SelectStar = string.Empty;
    }

    internal static class DALDARA_RuleMasterConstant
    {
        internal const string PMSTR_VC_ID = "{0}";
        internal const string NoParaFound = "";
        internal const string ErrorNoParaNotFound = "";
        internal const string Message = "";
        internal const string PMSTR_Function_Nd_GetSELVOTECRule = "";
    }

    internal static class DALDARA_MessageConstant
    {
        internal static readonly string LineBreak = Environment.NewLine;
    }

    internal static class CDSL_DBConnection
    {
        internal static void OracleDbDisconnect(DbConnection lcConnection)
        {
            if (lcConnection != null)
            {
                lcConnection.Close();
                lcConnection.Dispose();
            }
        }
    }

    internal static class CurrentSource
    {
        internal static int GetCurrentLineNumber()
        {
            return new System.Diagnostics.StackFrame(1, true).GetFileLineNumber();
        }
    }

    internal static class Logger
    {
        internal static void Log(string lcMessage)
        {
            System.Diagnostics.Trace.WriteLine(lcMessage);
        }
    }

    public partial class DALDARA_Connection
    {
        private string fnCreateScript(params string[] lcParts)
        {
            return "Error : " + string.Join(" :: ", lcParts);
        }
    }
}

namespace sydaRio.Class.Utility.DALDARA_BLL
{
    internal static class DALDARA_BLLUtility
    {
        internal static DALDARA_Connection OpenConnection(DALDARA_FTPConnect loOwner)
        {
            return loOwner as DALDARA_Connection;
        }
    }
}
