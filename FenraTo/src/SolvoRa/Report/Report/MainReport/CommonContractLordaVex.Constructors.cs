/*
 * Builds a contract-note report from a DataSet of trade rows and works out totals from the first
 * table. The data-taking constructor first runs the parameterless one, then binds the DataSet to
 * the report and makes three passes over the rows. One pass sums the net print value and another
 * sums the print value. The third builds one summary per row and then merges the rows into one
 * summary per contract number. Missing (null) numeric cells count as zero throughout, so rows with
 * gaps still add up instead of failing.
 */
using DevExpress.XtraReports.UI;
using System;
using Model.MainReport;
using System.Data;
using System.Linq;

namespace SolvoRa.Report.Report.MainReport
{
    public partial class CommonContractLordaVex : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Creates the report with no data source. The data-taking constructor chains to it before
        /// binding anything, so any setup placed here runs first.
        /// </summary>
        public CommonContractLordaVex()
        {
            
        }

        /// <summary>
        /// Dset must hold at least one table, since every pass reads Tables[0]; an empty DataSet
        /// fails on that index. Each column named below must exist, and numeric ones must be stored
        /// as double, because Field&lt;double?&gt; throws on a missing column or a different stored
        /// type.
        /// </summary>
        public CommonContractLordaVex(DataSet Dset, DataSet Dset2) : this()
        {
            // The report binds to the whole DataSet and the next line chooses which table it
            // shows.
            DataSource = Dset;
            // The binding picks the table by the name "Table", while the totals below read
            // Tables[0] by position. These are the same rows only when the first table carries
            // that name.
            DataMember = "Table";

            // Maps each row to an entity with null-as-zero values, then sums only NPRINTNETVALUE
            // across all rows. For example, rows holding 100, null and 50 give 150. NetTotslDueTo
            // reads the same NetTotsl column as NetTotsl.
            var data = Dset.Tables[0].AsEnumerable().Select(x => new Model.MainReport.CpmmonContractEntity
            {
                BROKERAGEAMOUNT = x.Field<double?>("BROKERAGEAMOUNT") != null ? x.Field<double?>("BROKERAGEAMOUNT").Value : 0,

                NPRINTNETVALUE = x.Field<double?>("NPRINTNETVALUE") != null ? x.Field<double?>("NPRINTNETVALUE").Value : 0,

                CLosingRate = x.Field<double?>("CLosingRate") != null ? x.Field<double?>("CLosingRate").Value : 0,

                NetTotsl = x.Field<double?>("NetTotsl") != null ? x.Field<double?>("NetTotsl").Value : 0,

                NetTotslDueTo = x.Field<double?>("NetTotsl") != null ? x.Field<double?>("NetTotsl").Value : 0,

                NlotSize = x.Field<double?>("NlotSize") != null ? x.Field<double?>("NlotSize").Value : 0,

                Quantity = x.Field<double?>("Quantity") != null ? x.Field<double?>("Quantity").Value : 0,

                NPRINTVALUE = x.Field<double?>("NPRINTVALUE") != null ? x.Field<double?>("NPRINTVALUE").Value : 0
            }).Sum(x => x.NPRINTNETVALUE);

            var amt = Dset.Tables[0].AsEnumerable().Select(x => x.Field<double?>("NPRINTVALUE")).Sum(x => Convert.ToDouble(x));


            // The first Select turns each row into a SummaryHelper. SCB becomes its absolute
            // value, so -12.5 becomes 12.5. CFTotalMCX adds CFNSTTVALUE and six other CF charge
            // columns, but only when CFNSTTVALUE is not null. If it is null, the whole value is 0
            // even when, say, CFNMARGIN holds 5. TotalPlusGSTCHOLA adds the same seven non-CF
            // charges, each null-as-zero. ServTaxOnTrans and ServiceTax read the same column, as
            // do TotalPlusGST and NetTotal. The GroupBy then merges rows sharing a contract
            // number, and rows whose number is null form one group. Each group takes TradingCode
            // from its first row and sums every other field. This includes the percentage columns,
            // so two rows with CGSTPERCENT 9 give 18.
            var summData = Dset.Tables[0].AsEnumerable().Select(cc => new SummaryHelper()
            {
                TradingCode = cc.Field<string>("Trading_Code"),
                ContractNumber = cc.Field<string>("Contrac_tNo"),
                PayInPayout = cc.Field<double?>("PAYINPAYOUT") != null ? cc.Field<double?>("PAYINPAYOUT").Value : 0,
                IXVATO = cc.Field<double?>("NSTTTAXPAIDValue") != null ? cc.Field<double?>("NSTTTAXPAIDValue").Value : 0,
                CTT = cc.Field<double?>("NOCPAIDValue") != null ? cc.Field<double?>("NOCPAIDValue").Value : 0,
                ServiceTax = cc.Field<double?>("NOSTAXPAIDValue") != null ? cc.Field<double?>("NOSTAXPAIDValue").Value : 0,
                ExchangeTransferCharge = cc.Field<double?>("NOTRNCHRPaidValue") != null ? cc.Field<double?>("NOTRNCHRPaidValue").Value : 0,
                SebiTurnoverChg = cc.Field<double?>("NOSEBITURNOVERPAIDValue") != null ? cc.Field<double?>("NOSEBITURNOVERPAIDValue").Value : 0,
                StampDuty = cc.Field<double?>("NOSTAMPPAIDValue") != null ? cc.Field<double?>("NOSTAMPPAIDValue").Value : 0,
                NetTotal = cc.Field<double?>("NPRINTNETVALUE") != null ? cc.Field<double?>("NPRINTNETVALUE").Value : 0,
                Other = cc.Field<double?>("NOOTHERPAIDValue") != null ? cc.Field<double?>("NOOTHERPAIDValue").Value : 0,
                MarginAmt = cc.Field<double?>("NMARGIN") != null ? cc.Field<double?>("NMARGIN").Value : 0,
                FOOtherChrgs = cc.Field<double?>("NFOOTHPaidValue") != null ? cc.Field<double?>("NFOOTHPaidValue").Value : 0,
                FOServiceTax = cc.Field<double?>("NFOSTaxPaidValue") != null ? cc.Field<double?>("NFOSTaxPaidValue").Value : 0,
                SCB = cc.Field<double?>("PNNINSTSCB") != null ? (cc.Field<double?>("PNNINSTSCB").Value > 0 ? cc.Field<double?>("PNNINSTSCB").Value : (cc.Field<double?>("PNNINSTSCB").Value * (-1))) : 0,
                BROKERAGEAMOUNT = cc.Field<double?>("BROKERAGEAMOUNT") != null ? cc.Field<double?>("BROKERAGEAMOUNT").Value : 0,
                TotalAmt = cc.Field<double?>("TOTALAMOUNT") != null ? cc.Field<double?>("TOTALAMOUNT").Value : 0,
                ServTaxOnTrans = cc.Field<double?>("NOSTAXPAIDValue") != null ? cc.Field<double?>("NOSTAXPAIDValue").Value : 0,
                RoundDiff = cc.Field<double?>("NOROUNDAMTPaidValue") != null ? cc.Field<double?>("NOROUNDAMTPaidValue").Value : 0,
                NINSTCGST = cc.Field<double?>("NINSTCGST") != null ? cc.Field<double?>("NINSTCGST").Value : 0,
                NINSTSGST = cc.Field<double?>("NINSTSGST") != null ? cc.Field<double?>("NINSTSGST").Value : 0,
                NINSTIGST = cc.Field<double?>("NINSTIGST") != null ? cc.Field<double?>("NINSTIGST").Value : 0,
                NINSTUGST = cc.Field<double?>("NINSTUGST") != null ? cc.Field<double?>("NINSTUGST").Value : 0,
                TotalPlusGST = cc.Field<double?>("NPRINTNETVALUE") != null ? cc.Field<double?>("NPRINTNETVALUE").Value : 0,
                CFTotalMCX = cc.Field<double?>("CFNSTTVALUE") != null ? (cc.Field<double?>("CFNSTTVALUE").Value + (cc.Field<double?>("CFNOCPAIDValue") != null ? cc.Field<double?>("CFNOCPAIDValue").Value : 0) + (cc.Field<double?>("CFNOSTAXPAIDValue") != null ? cc.Field<double?>("CFNOSTAXPAIDValue").Value : 0) + (cc.Field<double?>("CFNOTRNCHRPaidValue") != null ? cc.Field<double?>("CFNOTRNCHRPaidValue").Value : 0) + (cc.Field<double?>("CFNOSTAMPPAIDValue") != null ? cc.Field<double?>("CFNOSTAMPPAIDValue").Value : 0) + (cc.Field<double?>("CFNOSEBITURNOVERPAIDValue") != null ? cc.Field<double?>("CFNOSEBITURNOVERPAIDValue").Value : 0) + (cc.Field<double?>("CFNMARGIN") != null ? cc.Field<double?>("CFNMARGIN").Value : 0)) : 0,
                TotalPlusGSTMCX = cc.Field<double?>("MCXDNETVALUE") != null ? cc.Field<double?>("MCXDNETVALUE").Value : 0,
                TotalPlusGSTCHOLA = (cc.Field<double?>("NSTTTAXPAIDValue") != null ? cc.Field<double?>("NSTTTAXPAIDValue").Value : 0) + (cc.Field<double?>("NOCPAIDValue") != null ? cc.Field<double?>("NOCPAIDValue").Value : 0) + (cc.Field<double?>("NOSTAXPAIDValue") != null ? cc.Field<double?>("NOSTAXPAIDValue").Value : 0) + (cc.Field<double?>("NOTRNCHRPaidValue") != null ? cc.Field<double?>("NOTRNCHRPaidValue").Value : 0) + (cc.Field<double?>("NOSTAMPPAIDValue") != null ? cc.Field<double?>("NOSTAMPPAIDValue").Value : 0) + (cc.Field<double?>("NOSEBITURNOVERPAIDValue") != null ? cc.Field<double?>("NOSEBITURNOVERPAIDValue").Value : 0) + (cc.Field<double?>("NMARGIN") != null ? cc.Field<double?>("NMARGIN").Value : 0),
                GSTBFTotal = cc.Field<double?>("GSTBFTotal") != null ? cc.Field<double?>("GSTBFTotal").Value : 0,
                CGSTPERCENT = cc.Field<double?>("CGSTPERCENT") != null ? cc.Field<double?>("CGSTPERCENT").Value : 0,
                SGSTPERCENT = cc.Field<double?>("SGSTPERCENT") != null ? cc.Field<double?>("SGSTPERCENT").Value : 0,
                IGSTPERCENT = cc.Field<double?>("IGSTPERCENT") != null ? cc.Field<double?>("IGSTPERCENT").Value : 0,
                UGSTPERCENT = cc.Field<double?>("UGSTPERCENT") != null ? cc.Field<double?>("UGSTPERCENT").Value : 0,
                NTOTGSTTAXABLE = cc.Field<double?>("NTOTGSTTAXABLE") != null ? cc.Field<double?>("NTOTGSTTAXABLE").Value : 0,
                KCESS = cc.Field<double?>("KCESS") != null ? cc.Field<double?>("KCESS").Value : 0,
                N1_CGST = cc.Field<double?>("N1_CGST") != null ? cc.Field<double?>("N1_CGST").Value : 0,
                N1_SGST = cc.Field<double?>("N1_SGST") != null ? cc.Field<double?>("N1_SGST").Value : 0,
                N1_IGST = cc.Field<double?>("N1_IGST") != null ? cc.Field<double?>("N1_IGST").Value : 0,
                N1_UGST = cc.Field<double?>("N1_UGST") != null ? cc.Field<double?>("N1_UGST").Value : 0,
                N2_CGST = cc.Field<double?>("N2_CGST") != null ? cc.Field<double?>("N2_CGST").Value : 0,
                N2_SGST = cc.Field<double?>("N2_SGST") != null ? cc.Field<double?>("N2_SGST").Value : 0,
                N2_IGST = cc.Field<double?>("N2_IGST") != null ? cc.Field<double?>("N2_IGST").Value : 0,
                N2_UGST = cc.Field<double?>("N2_UGST") != null ? cc.Field<double?>("N2_UGST").Value : 0,

            }).GroupBy(x => new { x.ContractNumber }).Select(cc => new SummaryHelper
            {
                TradingCode = cc.First().TradingCode,
                ContractNumber = cc.First().ContractNumber,
                PayInPayout = cc.Sum(x => x.PayInPayout),
                IXVATO = cc.Sum(x => x.IXVATO),
                CTT = cc.Sum(x => x.CTT),
                ServiceTax = cc.Sum(x => x.ServiceTax),
                ExchangeTransferCharge = cc.Sum(x => x.ExchangeTransferCharge),
                SebiTurnoverChg = cc.Sum(x => x.SebiTurnoverChg),
                StampDuty = cc.Sum(x => x.StampDuty),
                NetTotal = cc.Sum(x => x.NetTotal),
                Other = cc.Sum(x => x.Other),
                MarginAmt = cc.Sum(x => x.MarginAmt),
                FOOtherChrgs = cc.Sum(x => x.FOOtherChrgs),
                FOServiceTax = cc.Sum(x => x.FOServiceTax),
                SCB = cc.Sum(x => x.SCB),
                BROKERAGEAMOUNT = cc.Sum(x => x.BROKERAGEAMOUNT),
                TotalAmt = cc.Sum(x => x.TotalAmt),
                ServTaxOnTrans = cc.Sum(x => x.ServTaxOnTrans),
                RoundDiff = cc.Sum(x => x.RoundDiff),
                NINSTCGST = cc.Sum(x => x.NINSTCGST),
                NINSTSGST = cc.Sum(x => x.NINSTSGST),
                NINSTIGST = cc.Sum(x => x.NINSTIGST),
                NINSTUGST = cc.Sum(x => x.NINSTUGST),
                TotalPlusGST = cc.Sum(x => x.TotalPlusGST),
                CFTotalMCX = cc.Sum(x => x.CFTotalMCX),
                TotalPlusGSTMCX = cc.Sum(x => x.TotalPlusGSTMCX),
                TotalPlusGSTCHOLA = cc.Sum(x => x.TotalPlusGSTCHOLA),
                GSTBFTotal = cc.Sum(x => x.GSTBFTotal),
                CGSTPERCENT = cc.Sum(x => x.CGSTPERCENT),
                SGSTPERCENT = cc.Sum(x => x.SGSTPERCENT),
                IGSTPERCENT = cc.Sum(x => x.IGSTPERCENT),
                UGSTPERCENT = cc.Sum(x => x.UGSTPERCENT),
                NTOTGSTTAXABLE = cc.Sum(x => x.NTOTGSTTAXABLE),
                KCESS = cc.Sum(x => x.KCESS),
                N1_CGST = cc.Sum(x => x.N1_CGST),
                N1_SGST = cc.Sum(x => x.N1_SGST),
                N1_IGST = cc.Sum(x => x.N1_IGST),
                N1_UGST = cc.Sum(x => x.N1_UGST),
                N2_CGST = cc.Sum(x => x.N2_CGST),
                N2_SGST = cc.Sum(x => x.N2_SGST),
                N2_IGST = cc.Sum(x => x.N2_IGST),
                N2_UGST = cc.Sum(x => x.N2_UGST),

            }).ToList();
        }

    }
}
