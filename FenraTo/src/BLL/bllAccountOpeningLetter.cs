using System;
using System.Collections.Generic;
using System.Data;
using Model;

namespace BLL
{
    /// <summary>Letter templates (Word documents) the mail-merge jobs fill, kept per firm and letter group in ldletter
    /// (cgroupname, nserial order), and the mailing of the merged letters. The callers show only that the lists come in a
    /// fixed order, so the plainest query is written: the group's templates by serial.</summary>
    public partial class bllAccountOpeningLetter : bllBase
    {
        public bllAccountOpeningLetter(modUser toUser) : base(toUser) { }

        private List<byte[]> getLetterGroup(string tcGroup)
        {
            List<byte[]> loList = new List<byte[]>();
            foreach (DataRow loRow in getDataTable("SELECT bletter FROM ldletter WHERE cfirmnumber = :firm AND cgroupname = :grp ORDER BY nserial",
                ":firm", moUser.FirmNumber, ":grp", tcGroup).Rows)
                loList.Add(Byte(loRow[0]));
            return loList;
        }

        /// <summary>Account opening letters (group OPENING).</summary>
        public List<byte[]> getLetters() { return getLetterGroup("OPENING"); }

        /// <summary>Super saver letters (group SUPERSAVER): term policy, certificate, bank letter.</summary>
        public List<byte[]> getSuperSaverLetters() { return getLetterGroup("SUPERSAVER"); }

        /// <summary>Letters of the selection tcSelection (the group is the selection's name).</summary>
        public List<byte[]> getVelvoroLetters(string tcSelection) { return getLetterGroup(tcSelection); }

        /// <summary>Mails the letter tcFile (none when blank) to tcEmail with subject tcSubject; tcBody is the text (tcName
        /// when no text is given). The sender is appSettings SmtpFrom. Returns "99~" or "01~" and the error.</summary>
        public string SendAccountEmail(string tcFile, string tcClientCode, string tcEmail, string tcSubject, string tcName, List<string> taMoreFiles, string tcBcc, string tcCc, string tcBody)
        {
            return new SendEmail(moUser).SendSingleEmail(null, WebConfigDirectVal("SmtpFrom"), tcEmail, tcSubject, string.IsNullOrEmpty(tcBody) ? tcName : tcBody,
                (tcBody ?? "").TrimStart().StartsWith("<"), null, tcFile, tcBcc, tcCc, "", tcClientCode, 0, System.DateTime.Today.ToString(datefmt), "LETTER");
        }
    }
}
