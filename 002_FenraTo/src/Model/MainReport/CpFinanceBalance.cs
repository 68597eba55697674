using System;
using System.Collections.Generic;
using System.Data;

namespace Model.MainReport
{
    [Serializable]
    public class CpFinanceBalance
    {
        public string FinanceBalance { get; set; }
    }
}
