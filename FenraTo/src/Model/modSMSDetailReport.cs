/*
 * Serializable row of a message detail report: client, mobile number, message text, status,
 * sender, report name and date, plus the client's dealer, family, branch, area, region, zone,
 * cluster and national hierarchy, each kept as a code and name pair. All properties are strings.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Model
{
    [Serializable]
    public class modSMSDetailReport
    {
        public string CBRCODE { get; set; }
        public string CCLIENTCODE { get; set; }
        public string CCLIENTNAME { get; set; }
        public string CDEALERCODE { get; set; }
        public string CFAMILY { get; set; }
        public string CINTRODUCERCODE { get; set; }
        public string CMESSAGEDESC { get; set; }
        public string CMOBILENO { get; set; }
        public string CRELATIONSHIPCODE { get; set; }
        public string CREPORTNAME { get; set; }
        public string CSENDBYUSER { get; set; }
        public string CSMSSTATUS { get; set; }
        public string CSUBCODE { get; set; }
        public string CSUBFAMILY { get; set; }
        public string CTEAMLEADER { get; set; }
        public string CTERMCODE { get; set; }
        /// <summary>
        /// Code and name of each level are separate properties; nothing keeps a name in step with
        /// its code, so a filler must set both.
        /// </summary>
        public string Careamanagercode { get; set; }
        public string Careamanagername { get; set; }
        public string Cbranchmanagercode { get; set; }
        public string Cbranchmanagername { get; set; }
        public string Cbranchname { get; set; }
        public string Cclusterheadcode { get; set; }
        public string Cclusterheadname { get; set; }
        public string Cdealername { get; set; }
        public string Cfamilyname { get; set; }
        public string Cintroducername { get; set; }
        public string Cnationalheadcode { get; set; }
        public string Cnationalheadname { get; set; }
        public string Cregionalheadcode { get; set; }
        public string Cregionalheadname { get; set; }
        public string Cregionalmanagercode { get; set; }
        public string Cregionalmanagername { get; set; }
        public string Cregioncode { get; set; }
        public string Cregionname { get; set; }
        public string Crelationshipname { get; set; }
        public string Csubfamilyname { get; set; }
        public string Cteamleadername { get; set; }
        public string Cteammanagercode { get; set; }
        public string Cteammanagername { get; set; }
        public string Czonalcode { get; set; }
        public string Czonalname { get; set; }
        /// <summary>
        /// Date held as text; sorting it as a string orders by characters, not by date.
        /// </summary>
        public string DSMSDATE { get; set; }
        /// <summary>
        /// Text like the rest, so readers compare it as a string.
        /// </summary>
        public string NMESSAGETYPE { get; set; }
    }
}
