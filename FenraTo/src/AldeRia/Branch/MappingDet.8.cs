/*
 * Classifies single text lines by exact, case-sensitive comparison against fixed label strings,
 * with no trimming. Each check stands alone and keeps no state between calls. Several checks
 * append the examined line to RTGSLogs.txt in the download folder: some log every input, and some
 * log only non-matches. A line can satisfy more than one check; for example, "SENDER CODE" passes
 * both the header and code checks.
 */
using System;
using System.Linq;
using System.Data.OleDb;
using System.Web;
using Model;

using System.IO;
using System.Windows.Forms;


namespace AldeRia.Branch
{
    public partial class MappingDet: bllBase
    {
        public class tblld
        {
            public string Str1 { get; set; }
            public string Str2 { get; set; }
        }
        /// <summary>
        /// Only lines rejected here reach the log; a null line is logged as an empty line.
        /// </summary>
        bool IsHeaderLine(string str)
        {
            if ((str == "APPLICATION NO" || str == "CHEQUE DATE" || (str == "Message Id:" || str == "SENDER CODE" || str == "RECEIVERS CODE") || (str == "USER REFERENCE NO" || str == "END OF DATA")))
                return true;
            File.AppendAllText((bllBase.getDownloadPath() + "\\RTGSLogs.txt"), str + Environment.NewLine);
            return false;
        }

        /// <summary>
        /// Logs every input before testing. Only "http" or one of four exact labels returns true.
        /// Str1 must be non-null, or Contains throws.
        /// </summary>
        bool IsCodeLine(string Str1)
        {
            File.AppendAllText((bllBase.getDownloadPath() + "\\RTGSLogs.txt"), Str1 + Environment.NewLine);
            return Str1.Contains("http") && Str1 == "http" || !string.IsNullOrWhiteSpace(Str1) && (Str1 == "SENDER CODE" || Str1 == "RECEIVERS CODE" || (Str1 == "USER REFERENCE NO" || Str1 == "UTR NO"));
        }

        /// <summary>
        /// Logs every input. Returns true only for the exact under-processing message, with or
        /// without an "http" prefix.
        /// </summary>
        bool IsUnderProcessingLine(string Str1)
        {
            File.AppendAllText((bllBase.getDownloadPath() + "\\RTGSLogs.txt"), Str1 + Environment.NewLine);
            return Str1.Contains("http") && Str1 == "httpSORRY: THIS TRANSACTION IS UNDER PROCESSING,PLEASE TRY BY SOME TIME LATER" || !string.IsNullOrWhiteSpace(Str1) && Str1 == "SORRY: THIS TRANSACTION IS UNDER PROCESSING,PLEASE TRY BY SOME TIME LATER";
        }

        bool IsIgnoredLine(string Str1)
        {
            return false;
        }

        /// <summary>
        /// Returns true for any of twelve exact labels. Only non-matching lines are logged.
        /// </summary>
        bool IsLabelLine(string Str1)
        {
            if ((Str1 == "APPLICATION NO" || Str1 == "SENDER ACCOUNT NO" || (Str1 == "BENEFICIARY ACCOUNT NO" || Str1 == "LODGEMENT REFERENCE NO") || (Str1 == "RECEIVER NAME" || Str1 == "SENDER REFERENCE NO" || (Str1 == "UTR NO" || Str1 == "IFSC/MICR CODE")) || (Str1 == "RECEIVER CODE" || Str1 == "CHEQUE DATE" || (Str1 == "UNDER PROCESSING" || Str1 == "STATUS OF TRANSACTION"))))
                return true;
            File.AppendAllText((bllBase.getDownloadPath() + "\\RTGSLogs.txt"), Str1 + Environment.NewLine);
            return false;
        }
    }
}
