/*
 * Holds one value, CB_DATE, a date kept as text and null until set.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Model
{
    [Serializable]
    public class GetCashBankDetail
    {
        public string CB_DATE { get; set; }
    }
}
