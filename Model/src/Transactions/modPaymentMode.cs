/*
 * Pairs a numeric mode code with its text description; both setters go through the base SetValue
 * with the property name, like the other transaction models, and no validation is added.
 */
using System;
using Model.Settings;

namespace Model.Transactions
{
    public class modPaymentMode:modBase<modPaymentMode>
    {
        private Int32 _NMODECODE;

        public Int32 NMODECODE
        {
            get { return _NMODECODE; }
            set { SetValue(ref _NMODECODE, value, "NMODECODE"); }
        }
        private string _CMODEDESCRIPTION;

        public string CMODEDESCRIPTION
        {
            get { return _CMODEDESCRIPTION; }
            set { SetValue(ref _CMODEDESCRIPTION, value, "CMODEDESCRIPTION"); }
        }
    }
}
