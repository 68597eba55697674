/*
 * Pairs a DevExpress bookmark node with a page number and a name; the constructor fills all three
 * fields, and each property reads or replaces one of them with no validation.
 */
using DevExpress.XtraReports.UI;
using System.Drawing.Drawing2D;
using DevExpress.XtraPrinting;
using System.Web;
using System.Web.Hosting;
using Model;
using BLL;

namespace FenraTo.Web.Reports.MainReport
{
    public partial class ConfirmationStatementReport2 : SolvoRa.Report.ReportBase
    {
        public class BookMarkList
        {
            private DevExpress.XtraPrinting.BookmarkNode node;
            private int page;
            private string name;
            /// <summary>
            /// Arguments are stored exactly as given, so a null node or name, or a zero or negative
            /// page, is kept unchanged.
            /// </summary>
            public BookMarkList(DevExpress.XtraPrinting.BookmarkNode node_Renamed, int page_Renamed, string name_Renamed)
            {
                node = node_Renamed;
                page = page_Renamed;
                name = name_Renamed;
            }

            #region プロパティ
            public DevExpress.XtraPrinting.BookmarkNode Node
            {
                get { return node; }
                set { node = value; }
            }
            /// <summary>
            /// ページ
            /// </summary>
            public int Page
            {
                get { return page; }
                // Setting Page changes only the number held in this object; nothing here updates
                // the bookmark node itself.
                set { page = value; }
            }
            /// <summary>
            /// 名称
            /// </summary>
            public string Name
            {
                get { return name; }
                set { name = value; }
            }
            #endregion

        }
    }
}
