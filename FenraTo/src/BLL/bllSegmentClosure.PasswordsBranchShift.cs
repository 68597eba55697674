/*
 * Generates client passwords, stores them in ldclientpwd and returns them either compressed or as
 * report rows; it also lists clients for branch-shift letters and a pipe-separated file, prints
 * all stored passwords to a DOS text file, and mails the password letter. ClientPasswords is the
 * shared path for GenerateCliPwd and GenerateCliPwdReport, so either call may write passwords to
 * the database before returning. ShiftClients feeds both branch-shift methods. NewPassword draws
 * every character from one static Random that all instances share.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using Model;

namespace BLL
{
    /// <summary>Client passwords (MyService.GenerateCliPwd, SendPDFforPWD, getPasswordDetails, GetgeneratePwdDosFile), written from
    /// the callers (the rule is not in the repository): the clients (ldfibs) tcStartclient..tcEndclient (all when tnEntireclient is 1)
    /// get a password: the client code when tnCliCodeasPwd is 1, else tnPwdLength characters drawn from the sets whose flag is 1
    /// (lowercase, numeric, uppercase, special), one of each chosen set at least. A client keeps the password it has in ldclientpwd
    /// unless tnResetPwd is 1. The time selection, the code selection and the client filter choose nothing more here.</summary>
    public partial class bllSegmentClosure
    {
        /// <summary>
        /// One generator is shared by every instance and call, so all passwords come from the same
        /// sequence.
        /// </summary>
        private static readonly Random moRandom = new Random();

        private DataTable ClientPasswords(int tnEntireclient, string tcStartclient, string tcEndclient, int tnResetPwd, int tnCliCodeasPwd, int tnPwdLength,
            int tnLowercaseChar, int tnNumericChar, int tnUppercaseChar, int tnSpecialChar)
        {
            // The left join keeps clients with no stored password. When tcEndclient is blank the
            // range shrinks to the start client alone: for example, start "A001" and end "" select
            // only A001 unless tnEntireclient is 1.
            DataTable ldtClients = getDataTable("SELECT f.oowncode AS cclientcode, f.fibsacct AS cclientname, f.emailid AS cemailid, p.cpassword FROM ldfibs f"
                + " LEFT JOIN ldclientpwd p ON p.cfirmnumber = f.firmnumber AND p.cclientcode = f.oowncode WHERE f.firmnumber = :firm"
                + " AND (:entire = 1 OR f.oowncode BETWEEN :cfrom AND :cto) ORDER BY f.oowncode",
                ":firm", moUser.FirmNumber, ":entire", tnEntireclient, ":cfrom", tcStartclient ?? "", ":cto", string.IsNullOrEmpty(tcEndclient) ? tcStartclient ?? "" : tcEndclient);
            foreach (DataRow ldrRow in ldtClients.Rows)
            {
                // A client with a non-empty stored password is skipped unless a reset is asked.
                // Rerunning without a reset therefore fills only the missing passwords, and
                // skipped rows stay in the returned table with their old password.
                if (tnResetPwd != 1 && String(ldrRow["cpassword"]) != "")
                    continue;
                string lcPassword = tnCliCodeasPwd == 1 ? String(ldrRow["cclientcode"]) : NewPassword(tnPwdLength, tnLowercaseChar, tnNumericChar, tnUppercaseChar, tnSpecialChar);
                // Deleting first turns the insert into a replacement, so this code leaves one
                // stored row per client.
                executeNonQuery("DELETE FROM ldclientpwd WHERE cfirmnumber = :firm AND cclientcode = :code", ":firm", moUser.FirmNumber, ":code", ldrRow["cclientcode"]);
                executeNonQuery("INSERT INTO ldclientpwd (cfirmnumber, cclientcode, cpassword, dgenerated) VALUES (:firm, :code, :pwd, :dt)",
                    ":firm", moUser.FirmNumber, ":code", ldrRow["cclientcode"], ":pwd", lcPassword, ":dt", System.DateTime.Now);
                // The row takes the new password so the returned table shows what was stored.
                ldrRow["cpassword"] = lcPassword;
            }
            ldtClients.TableName = "ClientPassword";
            return ldtClients;
        }

        private static string NewPassword(int tnPwdLength, int tnLowercaseChar, int tnNumericChar, int tnUppercaseChar, int tnSpecialChar)
        {
            List<string> laSets = new List<string>();
            if (tnLowercaseChar == 1)
                laSets.Add("abcdefghijklmnopqrstuvwxyz");
            if (tnNumericChar == 1)
                laSets.Add("0123456789");
            if (tnUppercaseChar == 1)
                laSets.Add("ABCDEFGHIJKLMNOPQRSTUVWXYZ");
            if (tnSpecialChar == 1)
                laSets.Add("!@#$%^&*");
            // With no set chosen, lowercase letters and digits form a single set, so a password is
            // still drawn.
            if (laSets.Count == 0)
                laSets.Add("abcdefghijklmnopqrstuvwxyz0123456789");
            string lcAll = string.Concat(laSets);
            // Taking one character from each chosen set guarantees every set appears. For length 8
            // with lowercase and numeric, 2 characters are guaranteed and 6 come from the
            // 36-character pool. When tnPwdLength is below the number of sets, the password is
            // longer than asked: length 2 with all four flags gives 4 characters.
            List<char> laChars = laSets.Select(s => s[moRandom.Next(s.Length)]).ToList();
            while (laChars.Count < tnPwdLength)
                laChars.Add(lcAll[moRandom.Next(lcAll.Length)]);
            // Sorting on random keys shuffles the characters, so the guaranteed ones do not always
            // lead in set order.
            return new string(laChars.OrderBy(c => moRandom.Next()).ToArray());
        }

        /// <summary>
        /// The time selection, dates, code selection, filter and option name are not passed on; the
        /// result is the ClientPassword table compressed.
        /// </summary>
        public clsZipFile GenerateCliPwd(int tnEntireclient, string tcStartclient, string tcEndclient, int tnTimeselection, DateTime tdStartDate, DateTime tdEndDate, int tnResetPwd,
            int tnCliCodeasPwd, string tcCliCodeSelection, int tnPwdLength, int tnLowercaseChar, int tnNumericChar, int tnUppercaseChar, int tnSpecialChar, string tcClientcodefilter, string OptionName)
        {
            string lcOutputType;
            return bllRowMapper.ZipTable(ClientPasswords(tnEntireclient, tcStartclient, tcEndclient, tnResetPwd, tnCliCodeasPwd, tnPwdLength, tnLowercaseChar, tnNumericChar, tnUppercaseChar, tnSpecialChar), "ClientPassword", out lcOutputType);
        }

        /// <summary>
        /// This runs ClientPasswords again, so it also generates and stores passwords on each call.
        /// It then maps the columns onto ModSegmentClosure by name.
        /// </summary>
        public List<ModSegmentClosure> GenerateCliPwdReport(int tnEntireclient, string tcStartclient, string tcEndclient, int tnTimeselection, DateTime tdStartDate, DateTime tdEndDate, int tnResetPwd,
            int tnCliCodeasPwd, string tcCliCodeSelection, int tnPwdLength, int tnLowercaseChar, int tnNumericChar, int tnUppercaseChar, int tnSpecialChar, string tcClientcodefilter, string OptionName)
        {
            return bllRowMapper.Fill<ModSegmentClosure>(ClientPasswords(tnEntireclient, tcStartclient, tcEndclient, tnResetPwd, tnCliCodeasPwd, tnPwdLength, tnLowercaseChar, tnNumericChar, tnUppercaseChar, tnSpecialChar));
        }

        /// <summary>Branch shift: the firm's clients (ldfibs) tcStartclient..tcEndclient (all when tnEntireclient is 1) with their branch.</summary>
        private DataTable ShiftClients(int tnEntireclient, string tcStartclient, string tcEndclient)
        {
            return getDataTable("SELECT oowncode AS cclientcode, fibsacct AS cclientname, cbranchcode FROM ldfibs WHERE firmnumber = :firm"
                + " AND (:entire = 1 OR oowncode BETWEEN :cfrom AND :cto) ORDER BY oowncode",
                ":firm", moUser.FirmNumber, ":entire", tnEntireclient, ":cfrom", tcStartclient ?? "", ":cto", string.IsNullOrEmpty(tcEndclient) ? tcStartclient ?? "" : tcEndclient);
        }

        /// <summary>
        /// The rows map onto ModBranchShiftLetter by column name; only the client range parameters
        /// are used.
        /// </summary>
        public List<ModBranchShiftLetter> GenBranchShiftLetter(int tnEntireclient, string tcStartclient, string tcEndclient, int tnTimeselection, DateTime tdStartDate, DateTime tdEndDate, int tnResetPwd,
            int tnCliCodeasPwd, string tcCliCodeSelection, int tnPwdLength, int tnLowercaseChar, int tnNumericChar, int tnUppercaseChar, int tnSpecialChar, string tcClientcodefilter, string OptionName)
        {
            return bllRowMapper.Fill<ModBranchShiftLetter>(ShiftClients(tnEntireclient, tcStartclient, tcEndclient));
        }

        /// <summary>Branch shift: a .bat file in the download folder holding one "client|branch" line per client.</summary>
        public string GenBranchShiftDATFile(int tnEntireclient, string tcStartclient, string tcEndclient, int tnTimeselection, DateTime tdStartDate, DateTime tdEndDate, int tnResetPwd,
            int tnCliCodeasPwd, string tcCliCodeSelection, int tnPwdLength, int tnLowercaseChar, int tnNumericChar, int tnUppercaseChar, int tnSpecialChar, string tcClientcodefilter, string OptionName)
        {
            string lcPath = getDownloadPath("") + "BranchShift_" + getFileName() + ".bat";
            // WriteAllLines creates or overwrites the file with one "code|branch" line per client.
            File.WriteAllLines(lcPath, ShiftClients(tnEntireclient, tcStartclient, tcEndclient).Rows.Cast<DataRow>().Select(r => String(r["cclientcode"]) + "|" + String(r["cbranchcode"])));
            return lcPath;
        }

        /// <summary>The passwords of the firm's clients (ldclientpwd) as a DOS file tcOutputFileName: the company name and the run date/time first.</summary>
        public clsZipFile GeneratePwdDosFile(string FileName, string tcOutputFileName, int tnNoOfCopies, string tcOutput, string tcCompnayName, string RunDate, string RunTime, string OptionName)
        {
            // The FileName argument is not read. The list is read again from ldclientpwd, so it
            // holds every stored password of the firm, not just those from the last run.
            DataTable ldt = getDataTable("SELECT p.cclientcode, f.fibsacct AS cclientname, p.cpassword FROM ldclientpwd p LEFT JOIN ldfibs f ON f.firmnumber = p.cfirmnumber AND f.oowncode = p.cclientcode"
                + " WHERE p.cfirmnumber = :firm ORDER BY p.cclientcode", ":firm", moUser.FirmNumber);
            string lcPath = getDownloadPath("") + DosFileName(tcOutputFileName);
            StringBuilder loText = new StringBuilder();
            // At least one copy is written even when tnNoOfCopies is 0 or negative, and each copy
            // repeats the header and all rows. For 3 copies of 10 clients there are 3 headers and
            // 30 lines, yet Records is "10".
            for (int lnCopy = 0; lnCopy < Math.Max(1, tnNoOfCopies); lnCopy++)
            {
                // Trim drops the joining space when the run date or time is blank.
                loText.AppendLine(tcCompnayName).AppendLine((RunDate + " " + RunTime).Trim());
                foreach (DataRow ldrRow in ldt.Rows)
                    loText.AppendLine(String(ldrRow["cclientcode"]) + "|" + String(ldrRow["cclientname"]) + "|" + String(ldrRow["cpassword"]));
            }
            File.WriteAllText(lcPath, loText.ToString());
            return new clsZipFile { Path = lcPath, ZipName = Path.GetFileName(lcPath), Records = ldt.Rows.Count.ToString() };
        }

        /// <summary>Mails the password letter to the client; the status ("Sent"/"Failed") goes into the list the service returns.</summary>
        public string SendPassEmail(string tcPdfPath, string tcClientCode, string tcEmailId, string tcMessage, string tcClientName)
        {
            // A blank address returns this status without trying to send.
            if (string.IsNullOrWhiteSpace(tcEmailId))
                return "No Email ID";
            // The body falls back to the client name when no message is given. The bool from
            // SendEmail alone decides between "Sent" and "Failed".
            return SendEmail(WebConfigVal(moUser, "SmtpFrom") ?? "", "Password " + tcClientCode, string.IsNullOrEmpty(tcMessage) ? tcClientName : tcMessage, tcEmailId, tcPdfPath) ? "Sent" : "Failed";
        }
    }
}
