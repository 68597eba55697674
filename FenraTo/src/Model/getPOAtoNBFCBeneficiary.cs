/*
 * Serializable transfer row: book, exchange, client and company details, from and to depository
 * codes and ids, ISIN and scrip, an operation and file name, and integer quantity, serial and
 * transaction numbers.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Model
{
    [Serializable]
    public class getPOAtoNBFCBeneficiary
    {
        public string CBOOKTYPE { get; set; }
        public string CBOOKTYPECODE { get; set; }
        public string CCLIENTCODE { get; set; }
        public string CCLIENTNAME { get; set; }
        public string CCOMPANYNAME { get; set; }
        public string CDESCRIPTION { get; set; }
        public string CEXCHCODE { get; set; }
        public string CFILENAME { get; set; }
        public string CFROMDPCODE { get; set; }
        public string CFROMDPID { get; set; }
        public string CGIVDEPOSITORY { get; set; }
        public string CISINCODE { get; set; }
        public string COPERATION { get; set; }
        public string CPREFIX { get; set; }
        public string CRECDEPOSITORY { get; set; }
        public string CSCRIPCODE { get; set; }
        public string CTODPCODE { get; set; }
        public string CTODPID { get; set; }
        public int NCDSLUSN { get; set; }
        /// <summary>
        /// An int, so the quantity reads 0 when unset and is limited to the Int32 range.
        /// </summary>
        public int NGIVQTY { get; set; }
        public int NSERIAL { get; set; }
        public int NSUBTRANS { get; set; }
        /// <summary>
        /// NTRANSACTION, NSUBTRANS and NSERIAL are set independently; nothing here keeps them
        /// unique.
        /// </summary>
        public int NTRANSACTION { get; set; }
        public int NVALLAN { get; set; }
    }
}
