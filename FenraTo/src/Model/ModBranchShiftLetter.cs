/*
 * A serializable holder for a single client code string, which is null until set.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Model
{
    [Serializable]
    public class ModBranchShiftLetter
    {
        public string CCLIENTCODE { get; set; }
    }
}
