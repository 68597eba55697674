/*
 * Bundles header, footer, logo and sheet text with a product code and a list of image entries; the
 * list is null until it is assigned.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Model.MainReport
{
    [Serializable]
    public class AdsReport
    {
        public string FirstPageFooters { get; set; }
        public string FirstPageHeaders { get; set; }
        public string LastPageFooters { get; set; }
        public string LogoImage { get; set; }
        public string PrimarySheet { get; set; }
        public int ProductCode { get; set; }
        public List<Model.MainReport.AdsReportImage> adsReportImage { get; set; }
    }
}
