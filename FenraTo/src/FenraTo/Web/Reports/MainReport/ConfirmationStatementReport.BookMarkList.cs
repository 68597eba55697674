/*
 * Defines a nested, mutable record that pairs a DevExpress bookmark node with a page number and a
 * name; each value can be replaced after construction through its property.
 */
#region Using Directives

using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using SolvoRa.Report;
using System;
using System.Drawing.Imaging;

#endregion

namespace FenraTo.Web.Reports.MainReport {
  public partial class ConfirmationStatementReport : ReportBase {
    #region BookMarkList

    public class BookMarkList {
      private BookmarkNode node;
      private int page;
      private String name;

      /// <summary>
      /// Stores the arguments as given without checks, so a null node or name and any page value,
      /// including zero or negative, are kept.
      /// </summary>
      public BookMarkList(
          BookmarkNode node_Renamed, 
          int page_Renamed, 
          String name_Renamed) {
        node = node_Renamed;
        page = page_Renamed;
        name = name_Renamed;
      }

      public BookmarkNode Node {
        get { return node; }
        set { node = value; }
      }

      public int Page {
        get { return page; }
        set { this.page = value; }
      }

      public string Name {
        get { return name; }
        set { this.name = value; }
      }
    }

    #endregion
  }
}
