/*
 * Holds cheque print layout settings (X and Y positions, sizes and print flags for each cheque
 * field), all kept as strings.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Model
{
    [Serializable]
    public class PrePrintedChqWinSC
    {
        /// <summary>
        /// Every member, including positions and sizes, is a string, so numeric use needs a parse
        /// that fails on null or non-numeric text.
        /// </summary>
        public string cAccountPayablePrint { get; set; }
        public string cAccountPayableXPosition { get; set; }
        public string cAccountPayableYPosition { get; set; }
        public string cChequeAmtXPosition { get; set; }
        public string cChequeAmtYPosition { get; set; }
        public string cChequeAmtinWordXPosition { get; set; }
        /// <summary>
        /// The amount in words has a second X and Y pair, the members ending in 1, in addition to
        /// the first pair.
        /// </summary>
        public string cChequeAmtinWordXPosition1 { get; set; }
        public string cChequeAmtinWordYPosition { get; set; }
        public string cChequeAmtinWordYPosition1 { get; set; }
        public string cChequeBearerPrint { get; set; }
        public string cChequeBearerXPosition { get; set; }
        public string cChequeBearerYPosition { get; set; }
        public string cChequeDtXPosition { get; set; }
        public string cChequeDtYPosition { get; set; }
        public string cChequeHeight { get; set; }
        public string cChequePayeeXPosition { get; set; }
        public string cChequePayeeYPosition { get; set; }
        public string cChequeWidth { get; set; }
    }
}
