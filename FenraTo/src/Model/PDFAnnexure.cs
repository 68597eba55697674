/*
 * Holds one row of client and file strings plus an int FirmNumber. CCLIENTCODE and ClientCode are
 * two separate properties, and neither is filled from the other.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Model
{
    [Serializable]
    public class PDFAnnexure
    {
        public string CCLIENTCODE { get; set; }
        public string CCLIENTNAME { get; set; }
        public string CPANGIR { get; set; }
        public string CTERMINALCODE { get; set; }
        public string ClientCode { get; set; }
        public int FirmNumber { get; set; }
        public string Id { get; set; }
        public string cFileName { get; set; }
    }
}
