/*
 * Carries filter values for a report on top of ReportBase: a holding date and a market date, a
 * holding type as both a single code and a code array, a type description, and client and ISIN
 * filters. Every setter passes its backing field, the new value and the property's own name as a
 * literal string to the inherited SetValue, so each literal must be updated if its property is
 * renamed. Only the client BOID and client name set AutoGenerateField to true; every other
 * attributed field sets it to false.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Model.Settings;

namespace Model.MainReports.HoldingStatment
{
    public class HoldingTypeWiseParam : ReportBase
    {
        /// <summary>
        /// DateTime is a value type, so this stays DateTime.MinValue until it is assigned; the
        /// market date below behaves the same way.
        /// </summary>
        private DateTime _DHOLDINGDATE;
        [Display(Name = "Holding Date", AutoGenerateField = false)]
        public DateTime DHOLDINGDATE
        {
            get { return _DHOLDINGDATE; }
            set { SetValue(ref _DHOLDINGDATE, value, "DHOLDINGDATE"); }
        }

        private DateTime _DMARKETDATE;
        [Display(Name = "Market Date", AutoGenerateField = false)]
        public DateTime DMARKETDATE
        {
            get { return _DMARKETDATE; }
            set { SetValue(ref _DMARKETDATE, value, "DMARKETDATE"); }
        }

        private int _CHOLDINGTYPE;
        [Display(Name = "Holding Type", AutoGenerateField = false)]
        public int CHOLDINGTYPE
        {
            get { return _CHOLDINGTYPE; }
            set { SetValue(ref _CHOLDINGTYPE, value, "CHOLDINGTYPE"); }
        }

        /// <summary>
        /// Unlike the single CHOLDINGTYPE above, this array has no Display attribute and is null
        /// until assigned, so readers must check for null before they iterate it.
        /// </summary>
        private int[] _CHOLDINGTYPEARR;
        public int[] CHOLDINGTYPEARR
        {
            get { return _CHOLDINGTYPEARR; }
            set { SetValue(ref _CHOLDINGTYPEARR, value, "CHOLDINGTYPEARR"); }
        }

        private string _CHOLDINGTYPEDESC;
        [Display(Name = "Holding Type Description", AutoGenerateField = false)]
        public string CHOLDINGTYPEDESC
        {
            get { return _CHOLDINGTYPEDESC; }
            set { SetValue(ref _CHOLDINGTYPEDESC, value, "CHOLDINGTYPEDESC"); }
        }

        private string _CBOID;
        /// <summary>
        /// AutoGenerateField is true here and on the client name, while the other attributed fields
        /// set it to false, so UI generators that honour the flag are asked to build fields for
        /// these two and not for the others.
        /// </summary>
        [Display(Name = "Client BOID", AutoGenerateField = true)]
        public string CBOID
        {
            get { return _CBOID; }
            set { SetValue(ref _CBOID, value, "CBOID"); }
        }

        private string _CBONAME;
        [Display(Name = "Client Name", AutoGenerateField = true)]
        public string CBONAME
        {
            get { return _CBONAME; }
            set { SetValue(ref _CBONAME, value, "CBONAME"); }
        }

        private string _CISINCODE;
        [Display(Name = "ISIN Code", AutoGenerateField = false)]
        public string CISINCODE
        {
            get { return _CISINCODE; }
            set { SetValue(ref _CISINCODE, value, "CISINCODE"); }
        }

        private string _CISINNAME;
        [Display(Name = "ISIN Name", AutoGenerateField = false)]
        public string CISINNAME
        {
            get { return _CISINNAME; }
            set { SetValue(ref _CISINNAME, value, "CISINNAME"); }
        }
    }
}
