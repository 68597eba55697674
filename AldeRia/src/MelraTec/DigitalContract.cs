/*
 * Plain data holder for one contract record. Each public property reads and writes its own private
 * field directly, with no validation or conversion, so unset values keep the language defaults.
 */
using System;

namespace MelraTec
{
    public class DigitalContract
    {
        string cClientcode;
        string cExchange;
        string cBookType;
        int nSettle;
        double nContract;
        DateTime dContDate;
        int nProduct;
        string cProd_Description;
        public string Clientcode
        {
            get { return cClientcode; }
            set { cClientcode = value; }
        }
        public string Exchange
        {
            get { return cExchange; }
            set { cExchange = value; }
        }
        public string BookType
        {
            get { return cBookType; }
            set { cBookType = value; }
        }
        public int Settle
        {
            get { return nSettle; }
            set { nSettle = value; }
        }
        public double Contract
        {
            // The contract number is a double, so whole numbers above 2^53 can no longer be held
            // exactly.
            get { return nContract; }
            set { nContract = value; }
        }
        public DateTime ContDate
        {
            // An unset ContDate stays at DateTime.MinValue, the default value of the struct.
            get { return dContDate; }
            set { dContDate = value; }
        }
        public int Product
        {
            get { return nProduct; }
            set { nProduct = value; }
        }
        public string ProdDescription
        {
            get { return cProd_Description; }
            set { cProd_Description = value; }
        }
    }
}
