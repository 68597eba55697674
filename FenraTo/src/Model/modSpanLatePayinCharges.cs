/*
 * Serializable pair of strings: a client category and a client code.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Model
{
    [Serializable]
    public class modSpanLatePayinCharges
    {
        public string cClientCategory { get; set; }
        public string cClientcode { get; set; }
    }
}
