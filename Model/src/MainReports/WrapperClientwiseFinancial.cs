/*
 * Bundles two lists of modFinancialStatement entries and a file name for a client-wise financial
 * report behind plain get/set properties.
 */
using System.Collections.Generic;

namespace Model.MainReports
{
    public class WrapperClientwiseFinancial
    {
        /// <summary>
        /// Both lists start null. The setter stores the caller's list reference, so later changes
        /// made through either reference show up in both places.
        /// </summary>
        private List<modFinancialStatement> _oFinancialStatement;
        private List<modFinancialStatement> _oFinancialStatementDetails;
        private string _LcFileName;
        public List<modFinancialStatement> oFinancialStatement
        {
            get
            { return _oFinancialStatement; }
            set
            { _oFinancialStatement = value; }
        }
        public List<modFinancialStatement> oFinancialStatementDetails
        {
            get
            { return _oFinancialStatementDetails; }
            set
            { _oFinancialStatementDetails = value; }
        }

        public string LcFileName
        {
            get
            { return _LcFileName; }
            set
            { _LcFileName = value; }
        }
    }
}
