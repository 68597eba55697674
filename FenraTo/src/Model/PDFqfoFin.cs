/*
 * Holds OOWNCODE, a file name, an int iPaper_Number and sMusteri_Numarasi, with no checks on any
 * of them.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Model
{
    [Serializable]
    public class PDFqfoFin
    {
        public string OOWNCODE { get; set; }
        public string cFileName { get; set; }
        public int iPaper_Number { get; set; }
        public string sMusteri_Numarasi { get; set; }
    }
}
