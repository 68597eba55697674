/*
 * Holds one record of dividend or interest details as plain mutable properties, each backed by a
 * private field with no checks, so whatever a caller assigns is returned unchanged. Codes and
 * their descriptions, year values and date strings are all set independently by whoever fills the
 * object. Nothing here derives one field from another, and no property carries a Display
 * attribute.
 */
using System.ComponentModel.DataAnnotations;

namespace Model.Files
{
    public class modDividendAndInterestDetails
    {
        /// <summary>
        /// Reference-type fields start as null and the numeric ones as zero, so a property that is
        /// never assigned reads back as null or 0 rather than failing.
        /// </summary>
        private string _clientCode;
        private string _isinCode;
        private string _isinName;
        private string _caType;
        private string _fiscalYear;
        /// <summary>
        /// All the date values in this class are kept as strings, so neither their format nor their
        /// order (such as the book closure start falling before its end) is checked here.
        /// </summary>
        private string _recordDate;
        private string _payDate;
        private string _cutOffDate;
        private string _bookClosureDateFrom;
        private string _bookClosureDateTo;
        /// <summary>
        /// The calendar year is an int while the fiscal year above is a string, and the two are
        /// never compared or converted in this class.
        /// </summary>
        private int _calendarYear;
        private int _fiscalYearEndingOnMonth;
        /// <summary>
        /// Decimal keeps the per-unit amount in base ten, so a value such as 0.1 is stored exactly
        /// instead of as a binary approximation.
        /// </summary>
        private decimal _dividendInterestPerUnit;
        /// <summary>
        /// Each numeric code below has a matching description property further down. The pairs are
        /// stored separately, so changing a code does not update its description, and the reverse
        /// is also true.
        /// </summary>
        private int _dividendInterestType;
        private int _dividendInterestSubType;
        private int _divIntToInvestorClass;
        private string _divIntTypeDescription;
        private string _divIntSubTypeDescription;
        private string _investorClassDescription;

        public string CLIENTCODE
		{
		    set { _clientCode = value; }
		    get { return _clientCode; }
		}
        public string ISINCODE
		{
		    set { _isinCode = value; }
		    get { return _isinCode; }
		}
        public string ISINNAME
		{
		    set { _isinName = value; }
		    get { return _isinName; }
		}
        public string CATYPE
		{
		    set { _caType = value; }
		    get { return _caType; }
		}
        public string FISCALYEAR
		{
		    set { _fiscalYear = value; }
		    get { return _fiscalYear; }
		}
        public string RECORDDATE
		{
		    set { _recordDate = value; }
		    get { return _recordDate; }
		}
        public string PAYDATE
		{
		    set { _payDate = value; }
		    get { return _payDate; }
		}
        public string CUTOFFDATE
		{
		    set { _cutOffDate = value; }
		    get { return _cutOffDate; }
		}
        public string BOOKCLOSUREDATEFROM
		{
		    set { _bookClosureDateFrom = value; }
		    get { return _bookClosureDateFrom; }
		}
        public string BOOKCLOSUREDATETO
		{
		    set { _bookClosureDateTo = value; }
		    get { return _bookClosureDateTo; }
		}
        public int CALENDARYEAR
		{
		    set { _calendarYear = value; }
		    get { return _calendarYear; }
		}
        public int FISCALYEARENDINGONMONTH
		{
		    set { _fiscalYearEndingOnMonth = value; }
		    get { return _fiscalYearEndingOnMonth; }
		}
        public decimal DIVIDENDINTERESTPERUNIT
		{
		    set { _dividendInterestPerUnit = value; }
		    get { return _dividendInterestPerUnit; }
		}
        public int DIVIDENDINTERESTTYPE
		{
		    set { _dividendInterestType = value; }
		    get { return _dividendInterestType; }
		}
        public int DIVIDENDINTERESTSUBTYPE
		{
		    set { _dividendInterestSubType = value; }
		    get { return _dividendInterestSubType; }
		}
        public int DIVINTTOINVESTORCLASS
		{
		    set { _divIntToInvestorClass = value; }
		    get { return _divIntToInvestorClass; }
		}
        public string CDIVINTTYPEDESCRIPTION
		{
		    set { _divIntTypeDescription = value; }
		    get { return _divIntTypeDescription; }
		}
        public string CDIVINTSUBTYPEDESCRIPTION
		{
		    set { _divIntSubTypeDescription = value; }
		    get { return _divIntSubTypeDescription; }
		}
        public string CINVESTORCLASSDESCRIPTION
		{
		    set { _investorClassDescription = value; }
		    get { return _investorClassDescription; }
		}
    }
}
