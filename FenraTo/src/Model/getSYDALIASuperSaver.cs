/*
 * Serializable row of a client code, a term code and an email, all strings.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Model
{
    [Serializable]
    public class getSYDALIASuperSaver
    {
        public string CLIENTCODE { get; set; }
        public string CTERMCODE { get; set; }
        public string EMAIL { get; set; }
    }
}
