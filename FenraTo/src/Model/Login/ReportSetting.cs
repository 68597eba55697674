/*
 * Holds a report's styling strings. Nine areas each have a BC and an FC member, and Mode and
 * PageTitleFC have no partner. All twenty are strings, null until set, with no format check.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Model.Login
{
    [Serializable]
    public class ReportSetting
    {
        public string GroupHeaderDataBC { get; set; }
        public string GroupHeaderDataFC { get; set; }
        public string GroupHeaderLableBC { get; set; }
        public string GroupHeaderLableFC { get; set; }
        public string Mode { get; set; }
        public string PageHeaderDataBC { get; set; }
        public string PageHeaderDataFC { get; set; }
        public string PageHeaderLableBC { get; set; }
        public string PageHeaderLableFC { get; set; }
        /// <summary>
        /// Only an FC value exists for the page title.
        /// </summary>
        public string PageTitleFC { get; set; }
        public string ReportFooterBC { get; set; }
        public string ReportFooterFC { get; set; }
        public string TableHeader2BC { get; set; }
        public string TableHeader2FC { get; set; }
        public string TableHeaderFooterBC { get; set; }
        public string TableHeaderFooterFC { get; set; }
        /// <summary>
        /// Even and odd table rows have separate settings, so each is set on its own.
        /// </summary>
        public string TableRowEvenBC { get; set; }
        public string TableRowEvenFC { get; set; }
        public string TableRowOddBC { get; set; }
        public string TableRowOddFC { get; set; }
    }
}
