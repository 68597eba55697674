/*
 * Builds one CashSegmentCostPriceSC from one DataRow. Each property is read from a column whose
 * name StringTable.Get resolves from a numeric key. Local helpers first check that the column
 * exists in sourceTable and otherwise fall back to a typed default, so a result with a partial
 * column set still fills every property. Two properties try a primary column and then a secondary
 * one. A few properties bypass the helpers and use DataRowHelper or BLLConverter instead.
 */
using DevExpress.XtraReports.UI;
using System;
using System.Data;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using System.Linq;
using DevExpress.XtraReports.Parameters;
using System.Windows;
using System.Web.Security;
using Microsoft.Win32;
using System.Security.Permissions;
using System.Security.Principal;
using System.Security.Claims;
using System.Collections.Concurrent;
using System.IO.Compression;
using BLL;
using Model;
using System.Diagnostics.Eventing.Reader;
using SolvoRa.Report;

namespace SolvoRa.Report.ReportService
{
    public partial class ReportProgressDuplexService : IReportProgressService
    {
        private sealed partial class CashSegmentCostPriceRowMapper
        {
            /// <summary>
            /// Column presence is checked against sourceTable's columns, not row.Table, so the row
            /// is expected to carry the same columns as sourceTable. Each call resolves every
            /// column name again through StringTable.
            /// </summary>
            internal Model.CashSegmentCostPriceSC CreateCostPrice(DataRow row)
            {
                // All local helpers below capture this collection, together with row and
                // defaultText, so the existence test always runs against sourceTable.
                DataColumnCollection columns = sourceTable.Columns;
                // This is the shared fallback for GetUntrimmedText and GetText only;
                // GetTextOrEmpty falls back to string.Empty instead.
                string defaultText = StringTable.Get(2154);

                // A missing column yields 0, so for example a table without the column for key
                // 170638 gives NPURCHQTY = 0 rather than an exception.
                double GetDouble(int key)
                {
                    string column = StringTable.Get(key);
                    return columns.Contains(column) ? BLL.bllBase.Double(row[column]) : 0d;
                }

                // Used only for NSETTLEMENT; a missing column gives 0.
                int GetInt(int key)
                {
                    string column = StringTable.Get(key);
                    return columns.Contains(column) ? BLL.bllBase.Int32(row[column]) : 0;
                }

                // A missing column yields DateTime.Now, taken at the moment of that call, so two
                // missing date columns in one row can differ by a few ticks.
                DateTime GetDate(int key)
                {
                    string column = StringTable.Get(key);
                    return columns.Contains(column) ? BLL.bllBase.DateTime(row[column]) : DateTime.Now;
                }

                // Uses StringWithoutTrim, so surrounding whitespace in the cell is kept. The
                // defaultText covers both a missing column and a null conversion result.
                string GetUntrimmedText(int key)
                {
                    string column = StringTable.Get(key);
                    if (!columns.Contains(column))
                        return defaultText;
                    return BLL.bllBase.StringWithoutTrim(row[column], true) ?? defaultText;
                }

                // Same fallbacks as GetUntrimmedText, but the value goes through bllBase.String
                // instead of the untrimmed variant.
                string GetText(int key)
                {
                    string column = StringTable.Get(key);
                    if (!columns.Contains(column))
                        return defaultText;
                    return BLL.bllBase.String(row[column], true) ?? defaultText;
                }

                // Unlike GetText, a present column's converted value is returned as is, with no
                // defaultText substitution; only a missing column gives string.Empty.
                string GetTextOrEmpty(int key)
                {
                    string column = StringTable.Get(key);
                    return columns.Contains(column) ? BLL.bllBase.String(row[column], true) : string.Empty;
                }

                Model.CashSegmentCostPriceSC costPrice = new Model.CashSegmentCostPriceSC();
                // The client code, scrip code and scrip name keep their whitespace as stored,
                // while the other text fields use trimming-free helpers only here.
                costPrice.CCLIENTCODE = GetUntrimmedText(153785);
                costPrice.CSCRIPCODE = GetUntrimmedText(171677);
                costPrice.CSCRIPNAME = GetUntrimmedText(157156);
                costPrice.NPURCHQTY = GetDouble(170638);
                costPrice.NPURCHVALUE = GetDouble(169564);
                costPrice.NPURCHAVG = GetDouble(395958);
                costPrice.NSALESQTY = GetDouble(170706);
                costPrice.NSALESVALUE = GetDouble(169622);
                costPrice.NSALESAVG = GetDouble(395977);
                costPrice.NOSSTOCK = GetDouble(396477);
                costPrice.NOSSTOCKAVG = GetDouble(396427);
                costPrice.NOSSTOCKVALUE = GetDouble(396450);
                costPrice.NPROLOSS = GetDouble(395935);
                costPrice.NMARKETRATE = GetDouble(157204);
                costPrice.NMARKETVALUE = GetDouble(393715);
                costPrice.NUNREALPRLO = GetDouble(757006);
                costPrice.NPROFITLOSS1 = GetDouble(757029);
                costPrice.NOVERALLPRLO = GetDouble(396532);
                costPrice.NPRVCLOSEPRICE = GetDouble(757054);
                costPrice.NHIGHPRICE = GetDouble(757083);
                costPrice.NLOWPRICE = GetDouble(757104);
                costPrice.NLOWERCIRCUITLIMIT = GetDouble(757123);
                costPrice.NOPENPRICE = GetDouble(757160);
                costPrice.NUPPERCIRCUITLIMIT = GetDouble(757181);
                costPrice.NNOOFTRADES = GetDouble(757218);
                costPrice.NVOLTRADEDTODAY = GetDouble(757241);
                costPrice.NVOLQUANTITY = GetDouble(757272);
                // DLASTUPDATEDATE and the other GetDate fields silently become the current time
                // when their column is absent.
                costPrice.DLASTUPDATEDATE = GetDate(757297);
                costPrice.N52WEEKLOW = GetDouble(757328);
                costPrice.N52WEEKHIGH = GetDouble(757349);
                costPrice.CCLIENTNAME = GetText(160549);
                costPrice.CEXCHCODE = GetText(161694);
                costPrice.CBOOKTYPE = GetText(183315);
                costPrice.CBOOKTYPECODE = GetText(180367);
                // NSETTLEMENT is the only integer property; every other numeric property here is
                // read as a double.
                costPrice.NSETTLEMENT = GetInt(187708);
                costPrice.NSTRIKEPRICE = GetDouble(172592);
                costPrice.OPTIONTYPE = GetText(173006);

                // The expiry date tries one column first and, if it is absent, GetDate with a
                // second key. If both are missing, the result is DateTime.Now.
                string expiryColumn = StringTable.Get(391802);
                // The primary column is read directly without the GetDate wrapper, since its
                // existence was just checked.
                costPrice.EXPIRYDATE = columns.Contains(expiryColumn) ? BLL.bllBase.DateTime(row[expiryColumn]) : GetDate(437593);

                costPrice.DBUYDATE = GetDate(757372);
                costPrice.DSELLDATE = GetDate(757389);
                costPrice.NBUYQUANTITY = GetDouble(400514);
                costPrice.NBUYNETRATE = GetDouble(757408);
                costPrice.NBOUGHTAMT = GetDouble(675837);
                costPrice.NSELLQUANTITY = GetDouble(402351);
                costPrice.NSELLNETRATE = GetDouble(757431);
                costPrice.NSALESAMT = GetDouble(675858);
                // NPROFITLOSS reads the same column (key 395935) as NPROLOSS, so both properties
                // always hold the same value.
                costPrice.NPROFITLOSS = GetDouble(395935);
                costPrice.NSTOCKQUANTITY = GetDouble(757456);
                costPrice.NSHORTPRLO = GetDouble(681554);
                costPrice.NLONGPRLO = GetDouble(681575);
                costPrice.NSPECPRLO = GetDouble(681654);
                // These codes use GetTextOrEmpty, so a table lacking the column leaves them as an
                // empty string rather than the shared default text.
                costPrice.COPERATION = GetTextOrEmpty(460248);
                costPrice.CINSTRUTYP = GetTextOrEmpty(757485);
                costPrice.CUNITOFMEASUREMENT = GetTextOrEmpty(713419);
                costPrice.CUNITOFTRADING = GetTextOrEmpty(713471);
                costPrice.NBASEUNIT = GetDouble(713375);
                costPrice.NGENERALDENOMINATOR = GetDouble(757506);
                costPrice.NGENERALNUMERATOR = GetDouble(757545);
                costPrice.NPRICEDENOMINATOR = GetDouble(757580);
                costPrice.NTRADEABLELOT = GetDouble(757615);
                costPrice.NPRICENUMERATOR = GetDouble(757642);
                costPrice.NCHARGES = GetDouble(757673);
                costPrice.NGROSSBOOKEDPROFIT = GetDouble(403206);
                costPrice.NGROSSBOOKEDLOSS = GetDouble(403264);
                costPrice.NGROSSMTM = GetDouble(403314);
                costPrice.NGROSSRETURN = GetDouble(403122);
                costPrice.NBROKERAGE = GetDouble(232294);
                costPrice.NSTTCHARGES = GetDouble(403043);
                costPrice.NOTHERCHARGES = GetDouble(232701);
                costPrice.NNETRETURN = GetDouble(403348);
                costPrice.CTERMCODE = GetTextOrEmpty(353320);

                // The branch code chain works like the expiry date: if the 177019 column is absent
                // but the 183197 column is present, the value comes from 183197; if both are
                // absent, the result is string.Empty.
                string branchColumn = StringTable.Get(177019);
                costPrice.CBRANCHCODE = columns.Contains(branchColumn) ? BLL.bllBase.String(row[branchColumn], true) : GetTextOrEmpty(183197);

                costPrice.CDEALERCODE = GetTextOrEmpty(403885);
                costPrice.CFAMILYCODE = GetTextOrEmpty(403853);
                costPrice.CSUBCODE = GetTextOrEmpty(399916);
                costPrice.CTEAMLEADERCODE = GetTextOrEmpty(403980);
                costPrice.CINTRODUCERCODE = GetTextOrEmpty(404049);
                costPrice.NNOOFDAYS = GetDouble(154458);
                costPrice.NBUYCHARGES = GetDouble(757690);
                costPrice.NSELLCHARGES = GetDouble(757713);
                costPrice.NOSBUYQUANTITY = GetDouble(681673);
                costPrice.NOSBOUGHTAMT = GetDouble(681702);
                costPrice.NOSSELLQUANTITY = GetDouble(681754);
                costPrice.NOSSALESAMT = GetDouble(681785);
                // BrokPlusPL combines the column behind NPROLOSS/NPROFITLOSS (key 395935) with the
                // column behind NBROKERAGE (key 232294). It is handed the row and sourceTable so
                // DataRowHelper can do its own column handling.
                costPrice.BrokPlusPL = DataRowHelper.SumColumns(row, sourceTable, StringTable.Get(395935), StringTable.Get(232294));
                costPrice.NBOUGHTQTY = GetDouble(171779);
                costPrice.NBOUGHTAMOUNT = GetDouble(171827);
                costPrice.NSOLDQTY = GetDouble(171924);
                costPrice.NSOLDAMOUNT = GetDouble(172015);
                costPrice.NSHORTPRLOTOTAL = GetDouble(172065);
                costPrice.NLONGPRLOTOTAL = GetDouble(172123);
                costPrice.NSPECPRLOTOTAL = GetDouble(172272);
                costPrice.NOSPURCHQTY = GetDouble(172328);
                costPrice.NOSPURCHVALUE = GetDouble(172378);
                costPrice.NOSSALESQTY = GetDouble(172455);
                costPrice.NOSSALESVALUE = GetDouble(172505);
                // These cutoff, error-flag and global totals follow the same pattern of 0 for an
                // absent column and "" for an absent ISIN.
                costPrice.nCutoffrate = GetDouble(757738);
                costPrice.nCutofflongprlo = GetDouble(681594);
                costPrice.NCUTOFFLONGPRLOTOTAL = GetDouble(172179);
                costPrice.NERRORFLAG = GetDouble(676779);
                costPrice.cIsincode = GetTextOrEmpty(757761);
                costPrice.nGlobalLongBoughtamount = GetDouble(682210);
                costPrice.nGlobalLongSoldamount = GetDouble(682257);
                costPrice.nGlobalLongprlototal = GetDouble(682300);
                costPrice.nGlobalCutoffLongprlototal = GetDouble(682341);
                costPrice.nGlobalShrtBoughtamount = GetDouble(682394);
                costPrice.nGlobalShrtSoldamount = GetDouble(682441);
                costPrice.nGlobalShortprlototal = GetDouble(682484);
                costPrice.nGlobalSpecBoughtamount = GetDouble(682527);
                costPrice.nGlobalSpecSoldamount = GetDouble(682574);
                costPrice.nGlobalSpecPrlototal = GetDouble(682617);
                costPrice.NOPSTOCKQUANTITY = GetDouble(757780);
                costPrice.NOPSTOCKAMOUNT = GetDouble(757813);
                costPrice.NOPSTOCKAVG = GetDouble(757842);
                costPrice.NPREPURCHQTY = GetDouble(757865);
                costPrice.NPREPURCHVALUE = GetDouble(757890);
                costPrice.NPREPURCHAVG = GetDouble(757919);
                costPrice.NPRESELLQTY = GetDouble(757944);
                costPrice.NPRESELLVALUE = GetDouble(757967);
                costPrice.NPRESELLAVG = GetDouble(757994);
                // The corporate-action fields skip the columns.Contains check and rely entirely on
                // BLLConverter.GetString for a row that lacks the column.
                costPrice.CBUYCORPACTION = BLL.BLLConverter.GetString(row, StringTable.Get(758017));
                costPrice.CSELLCORPACTION = BLL.BLLConverter.GetString(row, StringTable.Get(758046));
                // A new instance is returned on every call, so callers can hold each mapped row
                // independently.
                return costPrice;
            }
        }
    }
}
