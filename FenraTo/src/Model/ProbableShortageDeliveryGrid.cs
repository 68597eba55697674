/*
 * Carries one grid row of client, hierarchy, scrip and quantity values as plain serializable
 * properties with no logic. GridExpand is the one bool and NSEGMENTID and NSTKPICKUP are the ints.
 * The rest are split between strings and doubles, with string-typed N-prefixed members sitting
 * beside double ones.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Model
{
    [Serializable]
    public class ProbableShortageDeliveryGrid
    {
        /// <summary>
        /// C-prefixed members are text, and many come in code and name pairs, such as CBRANCHCODE
        /// with CBRANCHNAME, that nothing here ties together.
        /// </summary>
        public string CAGREEMENTNUMBER { get; set; }
        public string CBOOKTYPE { get; set; }
        public string CBOOKTYPECODE { get; set; }
        public string CBRANCHCODE { get; set; }
        /// <summary>
        /// CBRANCHCODESHORT and CTERMCODESHORT are stored apart from CBRANCHCODE and CTERMCODE, and
        /// no member derives a short form from a full one.
        /// </summary>
        public string CBRANCHCODESHORT { get; set; }
        public string CBRANCHNAME { get; set; }
        public string CBSECODE { get; set; }
        public string CBUYSELL { get; set; }
        public string CCITY { get; set; }
        public string CCLIENTCODE { get; set; }
        public string CCLIENTNAME { get; set; }
        public string CDEALERCODE { get; set; }
        public string CDPCODE { get; set; }
        public string CDPID { get; set; }
        public string CEXCHCODE { get; set; }
        public string CFAMILY { get; set; }
        public string CINDICATOR { get; set; }
        public string CINTRODUCERCODE { get; set; }
        public string CISINCODE { get; set; }
        public string CMOBILE { get; set; }
        public string CNSESERIES { get; set; }
        public string CNSESYMBOL { get; set; }
        public string CPLEDGEEDPCODE { get; set; }
        public string CPLEDGEEDPID { get; set; }
        public string CPOADPCODEID { get; set; }
        public string CPOWEROFATTORNEY { get; set; }
        public string CPRFNUMBER { get; set; }
        public string CRELATIONSHIPCODE { get; set; }
        public string CROCODE { get; set; }
        public string CRONAME { get; set; }
        public string CSCRIPCODE { get; set; }
        public string CSCRIPNAME { get; set; }
        public string CSEBIMTF { get; set; }
        public string CSENDSMS { get; set; }
        public string CSMSMESSAGE { get; set; }
        public string CSTATE { get; set; }
        public string CSTDNO { get; set; }
        public string CSUBFAMILY { get; set; }
        public string CTEAMLEADER { get; set; }
        public string CTEL1 { get; set; }
        public string CTEL2 { get; set; }
        public string CTERMCODE { get; set; }
        public string CTERMCODESHORT { get; set; }
        public string CZOCODE { get; set; }
        public string CZONAME { get; set; }
        public string Careamanagercode { get; set; }
        public string Careamanagername { get; set; }
        public string Cbranchmanagercode { get; set; }
        public string Cbranchmanagername { get; set; }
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
        public string Crelationshipname { get; set; }
        public string Csubfamilyname { get; set; }
        public string Cteamleadername { get; set; }
        public string Cteammanagercode { get; set; }
        public string Cteammanagername { get; set; }
        /// <summary>
        /// GridExpand starts false for every new row, and it is the only bool in the row.
        /// </summary>
        public bool GridExpand { get; set; }
        /// <summary>
        /// String-typed N members such as NBENQTY, NBENALLOCATEQTY, NSHORTQTY and NFINALSHORTAGE
        /// need a parse before any arithmetic, while NFUNDEDQTY and its double neighbours can be
        /// added directly.
        /// </summary>
        public string NBENALLOCATEQTY { get; set; }
        public string NBENQTY { get; set; }
        public string NFINALSHORTAGE { get; set; }
        /// <summary>
        /// The double members default to 0, so an unset value cannot be told apart from a real
        /// zero.
        /// </summary>
        public double NFUNDEDALLOCATEQTY { get; set; }
        public double NFUNDEDQTY { get; set; }
        public double NFUNDEDSTOCK { get; set; }
        /// <summary>
        /// Members such as NMAINDPTRANSACTIONNO and NTRANSACTIONNO are doubles, so they stay exact
        /// only while below 2^53.
        /// </summary>
        public double NMAINDPTRANSACTIONNO { get; set; }
        public string NMARGINALLOCQTY { get; set; }
        public string NMARGINQTY { get; set; }
        public double NMASTERSUBTRANSACTIONNO { get; set; }
        public double NMASTERTRANSACTIONNO { get; set; }
        public double NNORMALSTOCK { get; set; }
        public string NPAYOUTALLOCQTY { get; set; }
        public string NPAYOUTQTY { get; set; }
        public double NPLEDGEPOAALLOCQTY { get; set; }
        public double NPLEDGEPOAQTY { get; set; }
        public string NPOAALLOCATEQTY { get; set; }
        public string NPOAQTY { get; set; }
        public string NPRODUCTCODE { get; set; }
        public double NREPLEDGEMAINDPTRANSACTIONNO { get; set; }
        public double NREPLEDGESTOCK { get; set; }
        public string NRUNSHORTQTY { get; set; }
        public double NSEBIMTFSTKPICKUP { get; set; }
        public double NSEBIMTFSTOCK { get; set; }
        /// <summary>
        /// NSEGMENTID and NSTKPICKUP are ints, unlike NSEBIMTFSTKPICKUP, which is a double.
        /// </summary>
        public int NSEGMENTID { get; set; }
        /// <summary>
        /// NSETTLEMENT is a string, so its values compare as text: "10" sorts before "9".
        /// </summary>
        public string NSETTLEMENT { get; set; }
        public string NSHORTQTY { get; set; }
        public string NSOLDQTY { get; set; }
        public int NSTKPICKUP { get; set; }
        public string NSUMSHORTQTY { get; set; }
        public double NTRANSACTIONNO { get; set; }
        public string NVALUE { get; set; }
        /// <summary>
        /// The lower-case n members, nNbfcPoaAllocateqty through nUnpledgeqty, are doubles like
        /// their upper-case neighbours, and C# is case-sensitive, so names must match exactly.
        /// </summary>
        public double nNbfcPoaAllocateqty { get; set; }
        public double nNbfcPoaqty { get; set; }
        public double nPledgeqty { get; set; }
        public double nUnpledgeqty { get; set; }
    }
}
