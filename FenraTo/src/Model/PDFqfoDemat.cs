/*
 * Holds a client code, an int iPaper_Number and the string sMusteri_Numarasi.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Model
{
    [Serializable]
    public class PDFqfoDemat
    {
        public string ClientCode { get; set; }
        public int iPaper_Number { get; set; }
        public string sMusteri_Numarasi { get; set; }
    }
}
