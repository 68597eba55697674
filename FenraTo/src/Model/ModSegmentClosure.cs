/*
 * The main serializable part of ModSegmentClosure holds client code, name, status and three e-mail
 * strings, and merges with the part that adds SEGMENT.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Model
{
    [Serializable]
    public partial class ModSegmentClosure
    {
        public string CCLIENTCODE { get; set; }
        public string CCLIENTNAME { get; set; }
        public string CEMAILBC { get; set; }
        public string CEMAILCC { get; set; }
        public string CEMAILID { get; set; }
        public string CSTATUS { get; set; }
    }
}
