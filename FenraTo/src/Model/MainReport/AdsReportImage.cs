/*
 * Describes one image entry with no logic: card identity, crop box, file location, orientation,
 * prices, print side and start/end ranges, almost all held as strings.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Model.MainReport
{
    [Serializable]
    public class AdsReportImage
    {
        public string CardID { get; set; }
        public int CardNumber { get; set; }
        /// <summary>
        /// The four crop values are text, so arithmetic on them needs parsing first, e.g. "12.5"
        /// into a number.
        /// </summary>
        public string CropDataHeight { get; set; }
        public string CropDataWidth { get; set; }
        public string CropDataX { get; set; }
        public string CropDataY { get; set; }
        public string DisplayCardID { get; set; }
        public string ImageLocation { get; set; }
        public string ImageName { get; set; }
        /// <summary>
        /// A string, not a bool, so its value is whatever text the writer stored.
        /// </summary>
        public string IsResized { get; set; }
        public int Orientation { get; set; }
        public string Price1 { get; set; }
        public string Price2 { get; set; }
        public string PriceDescription1 { get; set; }
        public string PriceDescription2 { get; set; }
        public string PrintSide { get; set; }
        /// <summary>
        /// Start and end bounds for branch, client and family are separate strings; nothing here
        /// checks that a start comes before its end.
        /// </summary>
        public string cendbranchcode { get; set; }
        public string cendclientcode { get; set; }
        public string cendfamilycode { get; set; }
        public string clasclient { get; set; }
        public string csebimtf { get; set; }
        public string cspecialmessage { get; set; }
        public string cstartbranchcode { get; set; }
        public string cstartclientcode { get; set; }
        public string cstartfamilycode { get; set; }
        public int nnriclient { get; set; }
        public string preportimagePath { get; set; }
    }
}
