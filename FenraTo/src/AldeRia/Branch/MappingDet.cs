/*
 * Decides whether features are enabled from three inputs: a database name, a firm number and an
 * encrypted date string. MyCondition matches the name against a fixed table. The two SecurityCheck
 * methods switch on the firm number, either passing the code list to a validator or answering
 * directly. Dzkuybneg answers from the decrypted value of one argument.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Security.Cryptography;
using System.Web;
using Model.Encryption;

namespace AldeRia.Branch
{
    public partial class MappingDet
    {
        public MappingDet()
        {
        }

 

        /// <summary>
        /// Returns true when a debugger is attached, or when any entry's Str1 contains DBname as a
        /// substring, so "Pendik" matches "LD75443552_Pendik". A null DBname makes String.Contains
        /// throw.
        /// </summary>
        public bool MyCondition(string DBname)
        {

            // Only Str1 is read by the match below; Str2 plays no part in the result.
            var tableNames = new List<tblld>
                {
                    new tblld {  Str1 = "LD09908453_Seltalio", Str2 = "VELVITIA" },
                    new tblld {  Str1 = "LD31775154_Bafra",Str2 = "CYTARA"  },
                    new tblld {   Str1 = "LD06864861_Darica",Str2 = "CYTARA"  },
                    new tblld {   Str1 = "LD94558082_Gebze",Str2 = "CYTARA"  },
                    new tblld {   Str1 = "LD39564155_Golcuk",Str2 = "CYTARA"  },
                    new tblld {  Str1 = "LD46556630_HendekPtt", Str2 = "CYTARA" },
                    new tblld {   Str1 = "LD67986196_Elbevo", Str2 = "CYTARA" },
                    new tblld {   Str1 = "LD10873809_Cyvomex", Str2 = "CYTARA" },
                    new tblld {   Str1 = "LD07961584_OzelIle", Str2 = "CYTARA" },
                    new tblld {   Str1 = "LD75443552_Pendik", Str2 = "CYTARA" },
                    new tblld {   Str1 = "LD63618992_Tordelor", Str2 = "CYTARA" },
                    new tblld {   Str1 = "LD39745619_Norletro", Str2 = "CYTARA" },
                    new tblld {   Str1 = "LD51247387_Sistem", Str2 = "CYTARA" },
                    new tblld {    Str1 = "LD78991066_Bakirkoy", Str2 = "CYTARA" }
                };

            var result = tableNames.Where(x => x.Str1.Contains(DBname)).FirstOrDefault();
            // The lookup runs before this check, so a null name throws even while debugging.
            return Debugger.IsAttached || result != null;
        }

        /// <summary>
        /// Decrypts ikmilm with the AES-based helper. On an exact match it returns an encrypted
        /// replacement date; otherwise it returns an empty string.
        /// </summary>
        public string Dzkuybneg(string yzkek, int imxkul, double kinjuy, string ikmilm, bool eimxlie)
        {
            if (EncryptionAlgorithm.Decrypt<AesManaged>(ikmilm) == "1980/01/01 (OM)")
                return EncryptionAlgorithm.Encrypt<AesManaged>("2000/01/01");
            return "";
        }
        /// <summary>
        /// Depends only on Firmnumber and, for one firm, CodeList.
        /// </summary>
        public bool SecurityCheckTeam(string CodeList, string Firmnumber, string DBname, string CompanyName, string lcDate)
        {
            switch (Firmnumber)
            {
                case "61178478":
                    return IsTeamCodeListValid(CodeList);
                case "44240206":
                case "20544910":
                    return true;

            }
            // Any firm number not listed, including null, is rejected.
            return false;

        }

        /// <summary>
        /// Works like SecurityCheckTeam but validates the code list with the relation checker.
        /// </summary>
        public bool SecurityCheckRelation(string CodeList, string Firmnumber, string DBname, string CompanyName, string lcDate)
        {
            switch (Firmnumber)
            {
                case "61178478":
                    return IsRelationCodeListValid(CodeList);
                case "44240206":
                case "20544910":
                    return true;
            }
            return false;
        }


    }
}
