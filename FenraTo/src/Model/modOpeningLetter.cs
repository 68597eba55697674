/*
 * Serializable row for an opening letter: client name parts, street, town, province, country, DP
 * code, email, PAN and fee fields, every one a string.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Model
{
    [Serializable]
    public class modOpeningLetter
    {
        public string ACCOPEN { get; set; }
        public string CCOUNTRY { get; set; }
        public string CDPCODE { get; set; }
        public string CLIENTNAME { get; set; }
        public string CPROV { get; set; }
        public string CSTRE { get; set; }
        public string CTOWN { get; set; }
        public string EMAIL { get; set; }
        public string FNAME { get; set; }
        public string ISINISS { get; set; }
        public string ISMATTERFEE { get; set; }
        public string MNAME { get; set; }
        public string NEXTRETAINERAMOUNTDUE { get; set; }
        public string PANGIR { get; set; }
        /// <summary>
        /// Amounts due are strings, so the class neither formats nor checks them.
        /// </summary>
        public string RETAINERAMOUNTDUE { get; set; }
        public string SNAME { get; set; }
    }
}
