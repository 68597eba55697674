/*
 * Holds one imported corporate-action record as six string properties backed by private fields,
 * with no validation. Only DMTranNo carries a display label; the rest rely on their property names
 * wherever a UI lists them.
 */
using System.ComponentModel.DataAnnotations;

namespace Model.Files
{
    public class modImportCorporateMaster
    {
        private string _Result;
        public string Result
        {
            get { return _Result; }
            set { _Result = value; }
        }

        private string _Reason;
        public string Reason
        {
            get { return _Reason; }
            set { _Reason = value; }
        }

        private string _DMTranNo;
        /// <summary>
        /// Display(Name) gives UI code that reads data annotations the label "DM TRAN NO" in place
        /// of the property name; the stored value is unaffected.
        /// </summary>
        [Display(Name = "DM TRAN NO")]
        public string DMTranNo
        {
            get { return _DMTranNo; }
            set { _DMTranNo = value; }
        }

        private string _DC;
        public string DC
        {
            get { return _DC; }
            set { _DC = value; }
        }

        private string _ISIN;
        public string ISIN
        {
            get { return _ISIN; }
            set { _ISIN = value; }
        }

        private string _CADescription;
        public string CADescription
        {
            get { return _CADescription; }
            set { _CADescription = value; }
        }
    }
}
