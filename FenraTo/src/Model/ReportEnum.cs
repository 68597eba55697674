/*
 * Groups two single-member nested enums; each sole member has the value 0, which is also the
 * default of its enum type.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Model
{
    public static class ReportEnum
    {
        public enum ReportExportType
        {
            PDF
        }
        public enum ReportStatus
        {
            A
        }
    }
}
