/*
 * Serializable base of a client code and an int selection, inherited by modParam.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Model
{
    [Serializable]
    public class modReportBase
    {
        public string cClientcode { get; set; }
        public int nAngleselection { get; set; }
    }
}
