/*
 * Turns a DataTable of result rows into a BindingList of CashSegmentCostPriceSC objects for the
 * ShortLongTermCapitalGains report. The single method walks dt.Rows in order and builds one object
 * per row. Each property is read from its column only when the table has that column, so tables
 * with different column sets can share one mapping. A missing numeric column leaves zero, a
 * missing text column leaves null or an empty string, and a missing date column falls back to the
 * current time. BrokPlusPL is filled by CalculateBrokersAndProfitLoss with the PROFITLOSS and
 * BROKERAGE column names, and the four record-date and corporate-action fields go through
 * BLLConverter without the column checks.
 */
using System;
using ExtensionMethods;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using BLL;
using DevExpress.XtraReports.Parameters;
using System.Linq;
using System.ComponentModel;
using SolvoRa.Report;
using System.Data;
using Model;

namespace FenraTo.Web.Reports
{
    public partial class ShortLongTermCapitalGains : ReportBase
    {
        /// <summary>
        /// Needs a non-null dt, since dt.Rows is read straight away; a table with no rows gives an
        /// empty list. Each guarded property calls dt.Columns.Contains again for every row, because
        /// indexing a DataRow by a column name the table lacks throws ArgumentException. For
        /// example, with only CLIENTCODE and PURCHQTY present, CCLIENTCODE gets the client text and
        /// NPURCHQTY the converted number. CSCRIPNAME stays null and NSALESQTY stays 0, while
        /// COPERATION becomes an empty string and DBUYDATE takes the current time. Column names
        /// such as nCutoffrate and nGlobalLongprlototal keep their mixed case here, so the source
        /// table must match these exact spellings.
        /// </summary>
        private BindingList<Model.CashSegmentCostPriceSC> MapBrokerage(DataTable dt)
        {
            BindingList<Model.CashSegmentCostPriceSC> lst = new BindingList<Model.CashSegmentCostPriceSC>();
            // Several properties read columns with other names: CTERMCODE from RMCODE, CDEALERCODE
            // from DLRCODE, CFAMILYCODE from FAMCODE, CSUBCODE from SCODE, CTEAMLEADERCODE from
            // TLCODE and CINTRODUCERCODE from INTLCODE, so renaming a source column means editing
            // its string here. EXPIRYDATE tries EXPIRYDATE, then EXPDAT, and CBRANCHCODE tries
            // BRANCHCODE, then BRCODE. The PROFITLOSS column fills both NPROFITLOSS1 and
            // NPROFITLOSS. DateTime.Now is read separately for each row, so fallback dates can
            // differ slightly between rows. ToList runs the whole projection before the
            // BindingList is built, so a conversion error on any row throws and no list is
            // returned.
            lst = new BindingList<Model.CashSegmentCostPriceSC>(dt.Rows.Cast<DataRow>().Select(dr => new Model.CashSegmentCostPriceSC
            {
                CCLIENTCODE = dt.Columns.Contains("CLIENTCODE") ? dr["CLIENTCODE"].ToString() : default,
                CSCRIPCODE = dt.Columns.Contains("SCRIPCODE") ? dr["SCRIPCODE"].ToString() : default,
                CSCRIPNAME = dt.Columns.Contains("SCRIPNAME") ? dr["SCRIPNAME"].ToString() : default,
                NPURCHQTY = dt.Columns.Contains("PURCHQTY") ? dr["PURCHQTY"].ConvertToDouble() : default,
                NPURCHVALUE = dt.Columns.Contains("PURCHVALUE") ? dr["PURCHVALUE"].ConvertToDouble() : default,
                NPURCHAVG = dt.Columns.Contains("PURCHAVG") ? dr["PURCHAVG"].ConvertToDouble() : default,
                NSALESQTY = dt.Columns.Contains("SALESQTY") ? dr["SALESQTY"].ConvertToDouble() : default,
                NSALESVALUE = dt.Columns.Contains("SALESVALUE") ? dr["SALESVALUE"].ConvertToDouble() : default,
                NSALESAVG = dt.Columns.Contains("SALESAVG") ? dr["SALESAVG"].ConvertToDouble() : default,
                NOSSTOCK = dt.Columns.Contains("OSSTOCK") ? dr["OSSTOCK"].ConvertToDouble() : default,
                NOSSTOCKAVG = dt.Columns.Contains("OSSTOCKAVG") ? dr["OSSTOCKAVG"].ConvertToDouble() : default,
                NOSSTOCKVALUE = dt.Columns.Contains("OSSTOCKVALUE") ? dr["OSSTOCKVALUE"].ConvertToDouble() : default,
                NPROLOSS = dt.Columns.Contains("PROLOSS") ? dr["PROLOSS"].ConvertToDouble() : default,
                NMARKETRATE = dt.Columns.Contains("MARKETRATE") ? dr["MARKETRATE"].ConvertToDouble() : default,
                NMARKETVALUE = dt.Columns.Contains("MARKETVALUE") ? dr["MARKETVALUE"].ConvertToDouble() : default,
                NUNREALPRLO = dt.Columns.Contains("UNREALPRLO") ? dr["UNREALPRLO"].ConvertToDouble() : default,
                NPROFITLOSS1 = dt.Columns.Contains("PROFITLOSS") ? dr["PROFITLOSS"].ConvertToDouble() : default,
                NOVERALLPRLO = dt.Columns.Contains("OVERALLPRLO") ? dr["OVERALLPRLO"].ConvertToDouble(): default,
                NPRVCLOSEPRICE = dt.Columns.Contains("PRVCLOSEPRICE") ? dr["PRVCLOSEPRICE"].ConvertToDouble() : default,
                NHIGHPRICE = dt.Columns.Contains("HIGHPRICE") ? dr["HIGHPRICE"].ConvertToDouble() : default,
                NLOWPRICE = dt.Columns.Contains("LOWPRICE") ? dr["LOWPRICE"].ConvertToDouble() : default,
                NLOWERCIRCUITLIMIT = dt.Columns.Contains("LOWERCIRCUITLIMIT") ? dr["LOWERCIRCUITLIMIT"].ConvertToDouble() : default,
                NOPENPRICE = dt.Columns.Contains("OPENPRICE") ? dr["OPENPRICE"].ConvertToDouble() : default,
                NUPPERCIRCUITLIMIT = dt.Columns.Contains("UPPERCIRCUITLIMIT") ? dr["UPPERCIRCUITLIMIT"].ConvertToDouble() : default,
                NNOOFTRADES = dt.Columns.Contains("NOOFTRADES") ? dr["NOOFTRADES"].ConvertToDouble() : default,
                NVOLTRADEDTODAY = dt.Columns.Contains("VOLTRADEDTODAY") ? dr["VOLTRADEDTODAY"].ConvertToDouble() : default,
                NVOLQUANTITY = dt.Columns.Contains("VOLQUANTITY") ? dr["VOLQUANTITY"].ConvertToDouble() : default,
                DLASTUPDATEDATE = dt.Columns.Contains("LASTUPDATEDATE") ? dr["LASTUPDATEDATE"].ConvertToDateTime() : DateTime.Now,
                N52WEEKLOW = dt.Columns.Contains("_52WEEKLOW") ? dr["_52WEEKLOW"].ConvertToDouble() : default,
                N52WEEKHIGH = dt.Columns.Contains("_52WEEKHIGH") ? dr["_52WEEKHIGH"].ConvertToDouble() : default,
                CCLIENTNAME = dt.Columns.Contains("CLIENTNAME") ? dr["CLIENTNAME"].ConvertToString() : default,
                CEXCHCODE = dt.Columns.Contains("EXCHCODE") ? dr["EXCHCODE"].ConvertToString() : default,
                CBOOKTYPE = dt.Columns.Contains("BOOKTYPE") ? dr["BOOKTYPE"].ConvertToString() : default,
                CBOOKTYPECODE = dt.Columns.Contains("BOOKTYPECODE") ? dr["BOOKTYPECODE"].ConvertToString() : default,
                NSETTLEMENT = dt.Columns.Contains("SETTLEMENT") ? dr["SETTLEMENT"].ConvertToInt() : default,
                NSTRIKEPRICE = dt.Columns.Contains("STRIKEPRICE") ? dr["STRIKEPRICE"].ConvertToDouble() : default,
                OPTIONTYPE = dt.Columns.Contains("OPTIONTYPE") ? dr["OPTIONTYPE"].ConvertToString() : default,
                EXPIRYDATE = dt.Columns.Contains("EXPIRYDATE") ? dr["EXPIRYDATE"].ConvertToDateTime() : dt.Columns.Contains("EXPDAT") ? dr["EXPDAT"].ConvertToDateTime() : DateTime.Now,
                DBUYDATE = dt.Columns.Contains("BUYDATE") ? dr["BUYDATE"].ConvertToDateTime() : DateTime.Now,
                DSELLDATE = dt.Columns.Contains("SELLDATE") ? dr["SELLDATE"].ConvertToDateTime() : DateTime.Now,
                NBUYQUANTITY = dt.Columns.Contains("BUYQUANTITY") ? dr["BUYQUANTITY"].ConvertToDouble() : default,
                NBUYNETRATE = dt.Columns.Contains("BUYNETRATE") ? dr["BUYNETRATE"].ConvertToDouble() : default,
                NBOUGHTAMT = dt.Columns.Contains("BOUGHTAMT") ? dr["BOUGHTAMT"].ConvertToDouble() : default,
                NSELLQUANTITY = dt.Columns.Contains("SELLQUANTITY") ? dr["SELLQUANTITY"].ConvertToDouble() : default,
                NSELLNETRATE = dt.Columns.Contains("SELLNETRATE") ? dr["SELLNETRATE"].ConvertToDouble() : default,
                NSALESAMT = dt.Columns.Contains("SALESAMT") ? dr["SALESAMT"].ConvertToDouble() : default,
                NPROFITLOSS = dt.Columns.Contains("PROFITLOSS") ? dr["PROFITLOSS"].ConvertToDouble() : default,
                NSTOCKQUANTITY = dt.Columns.Contains("STOCKQUANTITY") ? dr["STOCKQUANTITY"].ConvertToDouble() : default,
                NSHORTPRLO = dt.Columns.Contains("SHORTPRLO") ? dr["SHORTPRLO"].ConvertToDouble() : default,
                NLONGPRLO = dt.Columns.Contains("LONGPRLO") ? dr["LONGPRLO"].ConvertToDouble() : default,
                NSPECPRLO = dt.Columns.Contains("SPECPRLO") ? dr["SPECPRLO"].ConvertToDouble() : default,
                COPERATION = dt.Columns.Contains("OPERATION") ? dr["OPERATION"].ConvertToString() : string.Empty,
                CINSTRUTYP =dt.Columns.Contains("INSTRUTYP") ?  dr["INSTRUTYP"].ConvertToString() : string.Empty,
                CUNITOFMEASUREMENT =dt.Columns.Contains("UNITOFMEASUREMENT") ?  dr["UNITOFMEASUREMENT"].ConvertToString() : string.Empty,
                CUNITOFTRADING = dt.Columns.Contains("UNITOFTRADING") ? dr["UNITOFTRADING"].ConvertToString() : string.Empty,
                NBASEUNIT = dt.Columns.Contains("BASEUNIT") ? dr["BASEUNIT"].ConvertToDouble() : default,
                NGENERALDENOMINATOR = dt.Columns.Contains("GENERALDENOMINATOR") ? dr["GENERALDENOMINATOR"].ConvertToDouble() : default,
                NGENERALNUMERATOR = dt.Columns.Contains("GENERALNUMERATOR") ? dr["GENERALNUMERATOR"].ConvertToDouble() : default,
                NPRICEDENOMINATOR = dt.Columns.Contains("PRICEDENOMINATOR") ? dr["PRICEDENOMINATOR"].ConvertToDouble() : default,
                NTRADEABLELOT = dt.Columns.Contains("TRADEABLELOT") ? dr["TRADEABLELOT"].ConvertToDouble(): default,
                NPRICENUMERATOR = dt.Columns.Contains("PRICENUMERATOR") ? dr["PRICENUMERATOR"].ConvertToDouble() : default,
                NCHARGES = dt.Columns.Contains("CHARGES") ? dr["CHARGES"].ConvertToDouble() : default,
                NGROSSBOOKEDPROFIT = dt.Columns.Contains("GROSSBOOKEDPROFIT") ? dr["GROSSBOOKEDPROFIT"].ConvertToDouble() : default,
                NGROSSBOOKEDLOSS = dt.Columns.Contains("GROSSBOOKEDLOSS") ? dr["GROSSBOOKEDLOSS"].ConvertToDouble() : default,
                NGROSSMTM = dt.Columns.Contains("GROSSMTM") ? dr["GROSSMTM"].ConvertToDouble() : default,
                NGROSSRETURN = dt.Columns.Contains("GROSSRETURN") ? dr["GROSSRETURN"].ConvertToDouble() : default,
                NBROKERAGE = dt.Columns.Contains("BROKERAGE") ? dr["BROKERAGE"].ConvertToDouble() : default,
                NSTTCHARGES = dt.Columns.Contains("STTCHARGES") ? dr["STTCHARGES"].ConvertToDouble() : default,
                NOTHERCHARGES = dt.Columns.Contains("OTHERCHARGES") ? dr["OTHERCHARGES"].ConvertToDouble() : default,
                NNETRETURN = dt.Columns.Contains("NETRETURN") ? dr["NETRETURN"].ConvertToDouble() : default,
                CTERMCODE = dt.Columns.Contains("RMCODE") ? dr["RMCODE"].ConvertToString() : string.Empty,
                CBRANCHCODE = dt.Columns.Contains("BRANCHCODE") ? dr["BRANCHCODE"].ConvertToString() : dt.Columns.Contains("BRCODE") ? dr["BRCODE"].ConvertToString() : string.Empty,
                CDEALERCODE = dt.Columns.Contains("DLRCODE") ? dr["DLRCODE"].ConvertToString() : string.Empty,
                CFAMILYCODE = dt.Columns.Contains("FAMCODE") ? dr["FAMCODE"].ConvertToString() : string.Empty,
                CSUBCODE = dt.Columns.Contains("SCODE") ? dr["SCODE"].ConvertToString() : string.Empty,
                CTEAMLEADERCODE = dt.Columns.Contains("TLCODE") ? dr["TLCODE"].ConvertToString() : string.Empty,
                CINTRODUCERCODE = dt.Columns.Contains("INTLCODE") ? dr["INTLCODE"].ConvertToString() : string.Empty,
                NNOOFDAYS = dt.Columns.Contains("NOOFDAYS") ? dr["NOOFDAYS"].ConvertToDouble() : default,
                NBUYCHARGES = dt.Columns.Contains("BUYCHARGES") ? dr["BUYCHARGES"].ConvertToDouble() : default,
                NSELLCHARGES = dt.Columns.Contains("SELLCHARGES") ? dr["SELLCHARGES"].ConvertToDouble() : default,
                NOSBUYQUANTITY = dt.Columns.Contains("OSBUYQUANTITY") ? dr["OSBUYQUANTITY"].ConvertToDouble() : default,
                NOSBOUGHTAMT = dt.Columns.Contains("OSBOUGHTAMT") ? dr["OSBOUGHTAMT"].ConvertToDouble() : default,
                NOSSELLQUANTITY = dt.Columns.Contains("OSSELLQUANTITY") ? dr["OSSELLQUANTITY"].ConvertToDouble() : default,
                NOSSALESAMT = dt.Columns.Contains("OSSALESAMT") ? dr["OSSALESAMT"].ConvertToDouble() : default,
                BrokPlusPL = CalculateBrokersAndProfitLoss(dr, dt, "PROFITLOSS", "BROKERAGE"),
                NBOUGHTQTY = dt.Columns.Contains("BOUGHTQTY") ? dr["BOUGHTQTY"].ConvertToDouble() : default,
                NBOUGHTAMOUNT = dt.Columns.Contains("BOUGHTAMOUNT") ? dr["BOUGHTAMOUNT"].ConvertToDouble() : default,
                NSOLDQTY = dt.Columns.Contains("SOLDQTY") ? dr["SOLDQTY"].ConvertToDouble() : default,
                NSOLDAMOUNT = dt.Columns.Contains("SOLDAMOUNT") ? dr["SOLDAMOUNT"].ConvertToDouble() : default,
                NSHORTPRLOTOTAL = dt.Columns.Contains("SHORTPRLOTOTAL") ? dr["SHORTPRLOTOTAL"].ConvertToDouble() : default,
                NLONGPRLOTOTAL = dt.Columns.Contains("LONGPRLOTOTAL") ? dr["LONGPRLOTOTAL"].ConvertToDouble() : default,
                NSPECPRLOTOTAL = dt.Columns.Contains("SPECPRLOTOTAL") ? dr["SPECPRLOTOTAL"].ConvertToDouble() : default,
                NOSPURCHQTY = dt.Columns.Contains("OSPURCHQTY") ? dr["OSPURCHQTY"].ConvertToDouble() : default,
                NOSPURCHVALUE = dt.Columns.Contains("OSPURCHVALUE") ? dr["OSPURCHVALUE"].ConvertToDouble() : default,
                NOSSALESQTY = dt.Columns.Contains("OSSALESQTY") ? dr["OSSALESQTY"].ConvertToDouble() : default,
                NOSSALESVALUE = dt.Columns.Contains("OSSALESVALUE") ? dr["OSSALESVALUE"].ConvertToDouble() : default,
                nCutoffrate = dt.Columns.Contains("nCutoffrate") ? dr["nCutoffrate"].ConvertToDouble() : default,
                nCutofflongprlo = dt.Columns.Contains("nCutofflongprlo") ? dr["nCutofflongprlo"].ConvertToDouble() : default,
                NCUTOFFLONGPRLOTOTAL = dt.Columns.Contains("NCUTOFFLONGPRLOTOTAL") ? dr["NCUTOFFLONGPRLOTOTAL"].ConvertToDouble() : default,
                NERRORFLAG = dt.Columns.Contains("NERRORFLAG") ? dr["NERRORFLAG"].ConvertToDouble() : default,
                cIsincode = dt.Columns.Contains("cIsincode") ? dr["cIsincode"].ConvertToString() : string.Empty,
                nGlobalLongBoughtamount = dt.Columns.Contains("nGlobalLongBoughtamount") ? dr["nGlobalLongBoughtamount"].ConvertToDouble() : default,
                nGlobalLongSoldamount = dt.Columns.Contains("nGlobalLongSoldamount") ? dr["nGlobalLongSoldamount"].ConvertToDouble() : default,
                nGlobalLongprlototal = dt.Columns.Contains("nGlobalLongprlototal") ? dr["nGlobalLongprlototal"].ConvertToDouble() : default,
                nGlobalCutoffLongprlototal = dt.Columns.Contains("nGlobalCutoffLongprlototal") ? dr["nGlobalCutoffLongprlototal"].ConvertToDouble() : default,
                nGlobalShrtBoughtamount = dt.Columns.Contains("nGlobalShrtBoughtamount") ? dr["nGlobalShrtBoughtamount"].ConvertToDouble() : default,
                nGlobalShrtSoldamount = dt.Columns.Contains("nGlobalShrtSoldamount") ? dr["nGlobalShrtSoldamount"].ConvertToDouble() : default,
                nGlobalShortprlototal = dt.Columns.Contains("nGlobalShortprlototal") ? dr["nGlobalShortprlototal"].ConvertToDouble() : default,
                nGlobalSpecBoughtamount = dt.Columns.Contains("nGlobalSpecBoughtamount") ? dr["nGlobalSpecBoughtamount"].ConvertToDouble() : default,
                nGlobalSpecSoldamount = dt.Columns.Contains("nGlobalSpecSoldamount") ? dr["nGlobalSpecSoldamount"].ConvertToDouble() : default,
                nGlobalSpecPrlototal = dt.Columns.Contains("nGlobalSpecPrlototal") ? dr["nGlobalSpecPrlototal"].ConvertToDouble() : default,
                NOPSTOCKQUANTITY = dt.Columns.Contains("OPSTOCKQUANTITY") ? dr["OPSTOCKQUANTITY"].ConvertToDouble() : default,
                NOPSTOCKAMOUNT = dt.Columns.Contains("OPSTOCKAMOUNT") ? dr["OPSTOCKAMOUNT"].ConvertToDouble() : default,
                NOPSTOCKAVG  = dt.Columns.Contains("OPSTOCKAVG") ? dr["OPSTOCKAVG"].ConvertToDouble() : default,
                NPREPURCHQTY = dt.Columns.Contains("PREPURCHQTY") ? dr["PREPURCHQTY"].ConvertToDouble() : default,
                NPREPURCHVALUE = dt.Columns.Contains("PREPURCHVALUE") ? dr["PREPURCHVALUE"].ConvertToDouble() : default,
                NPREPURCHAVG = dt.Columns.Contains("PREPURCHAVG") ? dr["PREPURCHAVG"].ConvertToDouble() : default,
                NPRESELLQTY = dt.Columns.Contains("PRESELLQTY") ? dr["PRESELLQTY"].ConvertToDouble() : default,
                NPRESELLVALUE = dt.Columns.Contains("PRESELLVALUE") ? dr["PRESELLVALUE"].ConvertToDouble() : default,
                NPRESELLAVG = dt.Columns.Contains("PRESELLAVG") ? dr["PRESELLAVG"].ConvertToDouble() : default,
                DRECORDBUYDATE = BLLConverter.GetDateTime(dr, "RECORDBUYDATE"),
                DRECORDSELLDATE = BLLConverter.GetDateTime(dr, "RECORDSELLDATE"),
                CBUYCORPACTION = BLLConverter.GetString(dr, "BUYCORPACTION"),
                CSELLCORPACTION = BLLConverter.GetString(dr, "SELLCORPACTION"),
            }).ToList());

            // Holds one item per row, in the same order as dt.Rows, so a list index matches its
            // source row position; an empty table yields an empty list rather than null.
            return lst;
        }

    }
}
