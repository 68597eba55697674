/*
 * Carries the inputs for a summary report: an optional date range, a column list, a table name and
 * a holder flag, each set through SetValue.
 */
using System;
using Model.Settings;

namespace Model.Utility.AuditTrail
{
    public class modSummaryReportparam : modBase<modSummaryReportparam>
    {
        /// <summary>
        /// Columns and TableName start as empty strings rather than null, so they can be tested or
        /// joined before any value is assigned.
        /// </summary>
        string _Columns = string.Empty;
        string _TableName = string.Empty;
        /// <summary>
        /// Nullable dates let an unset bound stay null instead of defaulting to DateTime.MinValue.
        /// </summary>
        private DateTime? _FromDate;
        public DateTime? FromDate
        {
            get { return _FromDate; }
            set { SetValue(ref _FromDate, value, "FromDate"); }
        }

        private DateTime? _ToDate;

        public DateTime? ToDate
        {
            get { return _ToDate; }
            set { SetValue(ref _ToDate, value, "ToDate"); }
        }

        public string Columns
        {
            get { return _Columns; }
            set { SetValue(ref _Columns, value, "Columns"); }
        }

        public string TableName
        {
            get { return _TableName; }
            set { SetValue(ref _TableName, value, "TableName"); }
        }

        string _CHolderFlag;

        public string CHolderFlag
        {
            get { return _CHolderFlag; }
            set { SetValue(ref _CHolderFlag, value, "CHolderFlag"); }
        }
    }
}
