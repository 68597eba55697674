using System;

namespace Model
{
    /// <summary>DP account of a trading client (bllDashBoard.GetDPDetails): the DP firm in nAngleselection,
    /// the DP id in cClientcode and the BO id in CPRODUCTFILTER.</summary>
    public partial class modParam : modReportBase
    {
        public string CPRODUCTFILTER { get; set; }
    }
}
