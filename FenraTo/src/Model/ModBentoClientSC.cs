/*
 * Carries one row of client, depository and scrip values as plain serializable properties with no
 * behaviour. Strings stay null until set, and numeric members stay at 0.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Model
{
    [Serializable]
    public class ModBentoClientSC
    {
        /// <summary>
        /// ACTIVE is a string, not a bool, so checks on it compare text.
        /// </summary>
        public string ACTIVE { get; set; }
        public string CBRANCHCODE { get; set; }
        public string CDEALERCODE { get; set; }
        public string CDEPOSITORYNAME { get; set; }
        public string CDESCRIPTION { get; set; }
        public string CFAMILYCODE { get; set; }
        public string CFROMDPCODE { get; set; }
        public string CFROMDPID { get; set; }
        public string CINDICATOR { get; set; }
        public string CINTRODUCERCODE { get; set; }
        public string CLIENTNAME { get; set; }
        public string CLIENTOCODE { get; set; }
        public string CMOBILE { get; set; }
        public string COMPCODE { get; set; }
        public string CPREFIX { get; set; }
        public string CRESTRICTOUTGOING { get; set; }
        public string CSENDSMS { get; set; }
        public string CSMSMESSAGE { get; set; }
        public string CSUBCODE { get; set; }
        public string CTEAMLEADERCODE { get; set; }
        public string CTERMCODE { get; set; }
        public string CUNKNOWNID { get; set; }
        public string DIRCLINT { get; set; }
        public string DPCODE { get; set; }
        public string DPID { get; set; }
        public string EGROUP { get; set; }
        public string EXCHCODE { get; set; }
        public string GIVDEPOSITORY { get; set; }
        /// <summary>
        /// Numeric members such as GIVQTY, NMARKETRATE and NVALUE are doubles: whole numbers stay
        /// exact only up to 2^53, and decimal fractions may round.
        /// </summary>
        public double GIVQTY { get; set; }
        public string ISINCODE { get; set; }
        public double NMARKETRATE { get; set; }
        public double NMARKETVALUE { get; set; }
        public double NTOTID { get; set; }
        public double NVALUE { get; set; }
        public string RECDEPOSITORY { get; set; }
        public double SERIAL { get; set; }
        public string SHORTSCRIP { get; set; }
        public double SUBTRANS { get; set; }
        public double TRANSACTION { get; set; }
        /// <summary>
        /// VALLAN is the only int member, so assigning a double to it needs an explicit cast, which
        /// drops any fraction.
        /// </summary>
        public int VALLAN { get; set; }
    }
}
