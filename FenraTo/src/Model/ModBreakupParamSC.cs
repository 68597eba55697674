/*
 * Holds a string tcXmlFile and an int tnAngleselection, which default to null and 0.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Model
{
    [Serializable]
    public class ModBreakupParamSC
    {
        public string tcXmlFile { get; set; }
        public int tnAngleselection { get; set; }
    }
}
