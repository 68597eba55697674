/*
 * Turns a DataTable of delivery rows into a DevExpress report ready for display or printing. Each
 * row becomes a NotionalProfitLossDerEntity, and the resulting list is bound as the report's data
 * source. The request parameters and the company header data are stored in class fields. The
 * report's paper size is then chosen from the configured paging option or from the page's
 * orientation.
 */
using DevExpress.XtraReports.UI;
using System;
using System.Collections;
using System.Data;
using System.Drawing.Printing;
using System.Linq;

namespace SolvoRa.Report.Report.QueryData.ClientwiseDetails.GlobalReports
{
    public partial class GlobalDeliverySharesRpt : ReportBase
    {
        /// <summary>
        /// Returns the same report instance it receives, after binding it to the converted rows and
        /// setting its paper kind; an empty table gives an empty list as data source.
        /// </summary>
        private XtraReport RetriveData(XtraReport _report, DataTable _dt, ParamModel _param)
        {
            _report.CreateDocument();
            // Holds one entity per DataTable row, in the table's row order.
            ArrayList _alDelivery = new ArrayList();

            // Null date for TransactionDate when the column is missing or holds the sentinel
            // value.
            DateTime? d = null;
            // Each property is filled only if its column exists; otherwise strings get "", numbers
            // get 0 and TransactionDate gets null. For example, a table without DELQTY yields
            // DelQty 0 on every row. Both BookType and BOOKTYPE come from BOOKTYPE, and both
            // ClientName and CLIENTNAME come from CLIENTNAME. ActInward and ActOutward both read
            // the single Act column. ClientCode is the only field read through StringWithoutTrim.
            // A PAYIN_DATE equal to 1 Jan 1753 is mapped to null rather than shown as a date.
            _dt.AsEnumerable().ToList().ForEach(P =>
                _alDelivery.Add(new Model.NotionalProfitLossDerEntity()
                {
                    ClientCode = _dt.Columns.Contains("TRDCODE") ? BLL.bllBase.StringWithoutTrim(P["TRDCODE"], true) : "",
                    ScripCode = _dt.Columns.Contains("SCRIP_CD") ? BLL.bllBase.String(P["SCRIP_CD"], true) : "",
                    ExchangeName = _dt.Columns.Contains("EXCH") ? BLL.bllBase.String(P["EXCH"], true) : "",
                    BookType = _dt.Columns.Contains("BOOKTYPE") ? BLL.bllBase.String(P["BOOKTYPE"], true) : "",
                    BOOKTYPE = _dt.Columns.Contains("BOOKTYPE") ? BLL.bllBase.String(P["BOOKTYPE"], true) : "",
                    Settlement = _dt.Columns.Contains("SETT_NO") ? BLL.bllBase.Int32(P["SETT_NO"]) : 0,
                    ScripName = _dt.Columns.Contains("SCRIP_NAME") ? BLL.bllBase.String(P["SCRIP_NAME"], true) : "",
                    TransactionDate = (_dt.Columns.Contains("PAYIN_DATE") ? (BLL.bllBase.DateTime(P["PAYIN_DATE"]) == Convert.ToDateTime(new DateTime(1753, 1, 1)) ? d : BLL.bllBase.DateTime(P["PAYIN_DATE"])) : d),
                    ISINCode = _dt.Columns.Contains("ISIN_CODE") ? BLL.bllBase.String(P["ISIN_CODE"], true) : "",
                    ClientName = _dt.Columns.Contains("CLIENTNAME") ? BLL.bllBase.String(P["CLIENTNAME"], true) : "",
                    CLIENTNAME = _dt.Columns.Contains("CLIENTNAME") ? BLL.bllBase.String(P["CLIENTNAME"], true) : "",
                    Family = _dt.Columns.Contains("Family") ? BLL.bllBase.String(P["Family"], true) : "",
                    BrCode = _dt.Columns.Contains("BrCode") ? BLL.bllBase.String(P["BrCode"], true) : "",
                    SubFamily = _dt.Columns.Contains("SubFamily") ? BLL.bllBase.String(P["SubFamily"], true) : "",
                    DealerCode = _dt.Columns.Contains("DealerCode") ? BLL.bllBase.String(P["DealerCode"], true) : "",
                    TeamLeader = _dt.Columns.Contains("TeamLeader") ? BLL.bllBase.String(P["TeamLeader"], true) : "",
                    IntroCode = _dt.Columns.Contains("IntroCode") ? BLL.bllBase.String(P["IntroCode"], true) : "",
                    RelationCode = _dt.Columns.Contains("RelationCode") ? BLL.bllBase.String(P["RelationCode"], true) : "",
                    LASClient = _dt.Columns.Contains("LasClient") ? BLL.bllBase.String(P["LasClient"], true) : "",
                    Mobile = _dt.Columns.Contains("MobilePagerNo1") ? BLL.bllBase.String(P["MobilePagerNo1"], true) : "",
                    SendSMS = _dt.Columns.Contains("SendSMS") ? BLL.bllBase.String(P["SendSMS"], true) : "",
                    Indicator = _dt.Columns.Contains("Indicator") ? BLL.bllBase.String(P["Indicator"], true) : "",
                    Value = _dt.Columns.Contains("Value") ? BLL.bllBase.Double(P["Value"]) : 0,
                    STDNo = _dt.Columns.Contains("STATDBSCODE") ? BLL.bllBase.String(P["STATDBSCODE"], true) : "",
                    Tel1 = _dt.Columns.Contains("MOBILE_PAGERNO") ? BLL.bllBase.String(P["MOBILE_PAGERNO"], true) : "",
                    Tel2 = _dt.Columns.Contains("Telephone") ? BLL.bllBase.String(P["Telephone"], true) : "",
                    City = _dt.Columns.Contains("CITY") ? BLL.bllBase.String(P["CITY"], true) : "",
                    State = _dt.Columns.Contains("State") ? BLL.bllBase.String(P["State"], true) : "",
                    DelQty = (_dt.Columns.Contains("DELQTY") ? BLL.bllBase.Double(P["DELQTY"]) : 0),
                    DelValue = _dt.Columns.Contains("DelValue") ? BLL.bllBase.Double(P["DelValue"]) : 0,
                    BuySell = _dt.Columns.Contains("BUYSELL") ? BLL.bllBase.String(P["BUYSELL"], true) : "",
                    ProductCode = _dt.Columns.Contains("PRODUCT_CD") ? BLL.bllBase.Int32(P["PRODUCT_CD"]) : 0,
                    PInward = _dt.Columns.Contains("Pi") ? BLL.bllBase.Double(P["Pi"]) : 0,
                    DInward = (_dt.Columns.Contains("Di") ? BLL.bllBase.Double(P["Di"]) : 0),
                    TotalInward = (_dt.Columns.Contains("TotalI") ? BLL.bllBase.Double(P["TotalI"]) : 0),
                    ActInward = _dt.Columns.Contains("Act") ? BLL.bllBase.Double(P["Act"]) : 0,
                    POutward = _dt.Columns.Contains("Po") ? BLL.bllBase.Double(P["Po"]) : 0,
                    DOutward = (_dt.Columns.Contains("Do") ? BLL.bllBase.Double(P["Do"]) : 0),
                    TotalOutward = (_dt.Columns.Contains("TotalO") ? BLL.bllBase.Double(P["TotalO"]) : 0),
                    ActOutward = _dt.Columns.Contains("Act") ? BLL.bllBase.Double(P["Act"]) : 0,
                    Mismatch = (_dt.Columns.Contains("MissMatch") ? BLL.bllBase.Double(P["MissMatch"]) : 0),
                    PowerofAttorny = _dt.Columns.Contains("PowerofAttorny") ? BLL.bllBase.String(P["PowerofAttorny"], true) : "",
                    SMSMessage = _dt.Columns.Contains("SMSMessage") ? BLL.bllBase.String(P["SMSMessage"], true) : ""

                }
                ));

            ReportDataSource _data = new ReportDataSource();
            _data.Source = _alDelivery;
            _data.Name = "GenDataGlobalDeliverySharesRpt";
            // The report binds directly to the entity list.
            _report.DataSource = _alDelivery;
            // Keeps the parameters and the header data for the company code in class-level fields.
            _parameter = _param;
            _dtHdr = _IHrisMasterDash.getCommonReportData(_param.CompanyCode);

            // Stops the report from prompting for parameter values before it is built.
            _report.RequestParameters = false;
            // Points the report at the member named by _constTableName within its data source.
            _report.DataMember = _constTableName;

            // When the output is not a preview, PrintingSystem_CompilePageManually is attached to
            // the printing system's CompilePageManually event.
            if (!_param.isForPreview())
                _report.PrintingSystem.CompilePageManually += new PageManuallyEventHandler(PrintingSystem_CompilePageManually);

            // Only A4, A3 and A5 are used as configured; any other value falls back to an A4
            // choice driven by orientation.
            PaperKind _pagingOption = Config.PagingOption();
            if (PaperKind.A4 == _pagingOption || PaperKind.A3 == _pagingOption || PaperKind.A5 == _pagingOption)
                _report.PaperKind = _pagingOption;
            else
            {
                // A page wider than it is tall gets A4Rotated. For example, with a configured
                // Letter size and a 1100×850 page, the width exceeds the height, so A4Rotated is
                // chosen; an 850×1100 page gets plain A4.
                if (_report.PageSize.Width > _report.PageSize.Height)
                    _report.PaperKind = PaperKind.A4Rotated;
                else
                    _report.PaperKind = PaperKind.A4;
            }
            return _report;
        }
    }
}
