/*
 * Builds the rows of a yearly client bill report as a DataTable. Rows come from
 * ContractSettlementService using ReportFilterData and are cut down to four book types. They are
 * grouped to one head row per client, and each head row gets a net credit or debit, client name
 * and address details, and bill figures. Each distinct head row then becomes one BibillfortheYear
 * output row. The read can change ReportFilterData.ccustcodef, so later use of the same filter
 * object sees the client list built here.
 */
using DevExpress.XtraRichEdit;
using AldeRia.bll.Service;
using AldeRia.bll.Service.ClientwiseDetails.Bill_for_the_year.Parameters;
using AldeRia.bll.Service.Masters.client;
using SolvoRa.Report.Dto.Response.Client;
using SolvoRa.Report.Report.QueryData.ClientwiseDetails.GlobalReports.header;
using SolvoRa.Report.Report.QueryData.ClientwiseDetails.Margin;
using Model;
using Model.CustomModel;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms.VisualStyles;

namespace SolvoRa.Report.Report.QueryData.ClientwiseDetails.GlobalReports
{
    public partial class BillForTheYear : ReportBase
    {

        /// <summary>
        /// Built on each read by running the whole query. The two branches return different types
        /// (a DataTable or an empty List&lt;BibillfortheYear&gt;), which is why the property is
        /// typed dynamic.
        /// </summary>
        public dynamic DataSource
        {
            get
            {
                var result = BIBillForTheYear();
                if (result == null)
                {
                    return new List<Model.BibillfortheYear>();
                }
                else
                {
                    return result;
                }
            }
        }
        /// <summary>
        /// Works in four passes: filter and group the service rows, attach client details, copy
        /// bill figures onto matching head rows, then map the head rows to BibillfortheYear. If the
        /// service returns null or no rows, every pass is skipped and an empty DataTable is
        /// returned.
        /// </summary>
        private DataTable BIBillForTheYear()
        {
            try
            {
                List<Model.BibillfortheYear> listOfData = new List<BibillfortheYear>();
                IContractSettlementService contractSettlementService = new ContractSettlementService();
                List<Model.GetClientBill> listOfBillForTheYear = contractSettlementService.GetClientBillTery(ReportFilterData);
                if (listOfBillForTheYear != null && listOfBillForTheYear.Any())
                {
                    List<Model.GetClientBill> listOfClientBill = new List<GetClientBill>();
                    var subBillData = (from lbfty in listOfBillForTheYear
                                       where lbfty.CBOOKTYPECODE == "CFN" | lbfty.CBOOKTYPECODE == "CIP" | lbfty.CBOOKTYPECODE == "CIR" | lbfty.CBOOKTYPECODE == "CSD"
                                       select lbfty).ToList();

                    // One head row per client code: the group's first row stands for the whole
                    // group. The other rows count only in the sums below.
                    foreach (var btype in subBillData.GroupBy(d => d.CCLIENTCODE))
                    {
                        Model.GetClientBill gClientBill = new Model.GetClientBill();
                        gClientBill = btype.First();
                        // A head row with no bill number goes through unchanged and is not marked
                        // with BillBalty.
                        if (gClientBill.CBillnumber == null)
                        {
                            listOfClientBill.Add(gClientBill);
                        }
                        else
                        {
                            // Sums only rows that share the head row's bill number and are not
                            // "Net Charges:" lines. A row with a null CSCRIPCODE is not a
                            // "Net Charges:" line, and a row with a null CBillnumber does not
                            // match. Each sum goes through decimal so the subtraction below is exact.
                            Decimal dt1 = Convert.ToDecimal(btype.Where(lctype1 => lctype1.CCLIENTCODE.Equals(gClientBill.CCLIENTCODE)
                                             && !(lctype1.CSCRIPCODE ?? "").Contains("Net Charges:")
                                             && gClientBill.CBillnumber.Equals(lctype1.CBillnumber))
                                                  .Sum(lb => lb.NCRAMOUNT));
                            Decimal dt2 = Convert.ToDecimal(btype.Where(lctype2 => lctype2.CCLIENTCODE.Equals(gClientBill.CCLIENTCODE)
                                            && !(lctype2.CSCRIPCODE ?? "").Contains("Net Charges:")
                                            && gClientBill.CBillnumber.Equals(lctype2.CBillnumber))
                                                 .Sum(lb => lb.NDRAMOUNT));

                            // The net goes into one field only. If credits are 150 and debits 200,
                            // the net is -50, so NDRAMOUNT becomes 50 and NCRAMOUNT keeps the head
                            // row's own value. If the net is 0 or more, NCRAMOUNT gets it and
                            // NDRAMOUNT is left as it was.
                            if (Convert.ToDecimal(dt1 - dt2) < 0)
                            {
                                gClientBill.NDRAMOUNT = (Convert.ToDouble(dt1 - dt2) * -1);
                            }
                            else
                            {
                                gClientBill.NCRAMOUNT = Convert.ToDouble(dt1 - dt2);
                            }
                            gClientBill.BillBalty = true;
                            listOfClientBill.Add(gClientBill);
                        }
                    }

                    string gstFlag = Constants.GSTFLAG.ToUpper().Equals(Constants.LIVE.ToUpper()) ? "1" : "0";
                    // Both ends of the range must be empty strings. A null value does not match,
                    // so no fallback list is built. Only clients whose head row has a bill number
                    // go into the list. With codes A1 and O'K the filter becomes 'A1','O''K',
                    // because each single quote is doubled. With no such clients it becomes an
                    // empty string.
                    if (ReportFilterData.ccustcodef == "" && ReportFilterData.ccustcodet == "")
                    {
                        List<string> listOfCustCode = listOfClientBill.Where(cb => cb.CBillnumber != null).Select(t => t.CCLIENTCODE).Distinct().ToList();
                        ReportFilterData.ccustcodef = string.Join(",", listOfCustCode.Select(code => $"'{code?.Replace("'", "''")}'"));
                    }
                    ClienWisetDetailService clientDetail = new ClienWisetDetailService();
                    List<getClientlisttable> getClientListTable = clientDetail.BiGetClientList(ReportFilterData.ccustcodef, ReportFilterData.ccustcodet, gstFlag.Equals("0") ? "non-gst" : "All");
                    listOfClientBill.ForEach(c =>
                    {
                        // Codes are compared after trimming both sides, and the first match wins.
                        // A client with no match keeps its name and address fields as they were.
                        var match = getClientListTable.Where(cl => cl.OOWNCODE.Trim().Equals(c.CCLIENTCODE.Trim())).FirstOrDefault();
                        if (match == null)
                        {
                            return;
                        }
                        c.CCLIENTNAME = match.FIBSACCT;
                        c.CAddress1 = match.Address1;
                        c.CAddress2 = match.Address2 + ", " + match.Address3;
                        c.City = match.CityName + " - " + match.PinCode + ", " + match.Country;
                    });

                    // For each filtered row, every row in the full list with the same client,
                    // exchange, book type (all trimmed) and settlement is found. Head rows equal
                    // to it on nine contract fields then get that filtered row's bill figures. A
                    // head row matched more than once keeps the values from the last match.
                    foreach (DataRow drc in subBillData.ToDataTable().Rows)
                    {
                        foreach (var books in listOfBillForTheYear.Where(c => c.CCLIENTCODE.Trim() == drc["CCLIENTCODE"].ToString().Trim() && c.CEXCH.Trim() == drc["CEXCH"].ToString().Trim() && c.CBOOKTYPECODE.Trim() == drc["CBOOKTYPECODE"].ToString().Trim() && c.NSETTLEMENT == Convert.ToInt64(drc["NSETTLEMENT"])))
                        {
                            listOfClientBill.Where(cc => cc.CCLIENTCODE == books.CCLIENTCODE && cc.CCONTRACTNO == books.CCONTRACTNO && cc.CSETTNO == books.CSETTNO && cc.CEXPIRYDATE == books.CEXPIRYDATE
                            && cc.CBOOKTYPECODE == books.CBOOKTYPECODE && cc.CICP == books.CICP && cc.CSCRIPCODE == books.CSCRIPCODE && cc.CSTRIKPRICE == books.CSTRIKPRICE && cc.COPTTYPE == books.COPTTYPE)
                            .ToList().ForEach(o =>
                            {
                                o.BillBind = false;
                                // Taken together, the four alternatives after NBILLNO cover every
                                // client, settlement and scrip combination. So in practice a
                                // non-"0" NBILLNO picks BROKAMT as the charge, and "0" picks the
                                // row's TOTCHARGES.
                                if (drc["NBILLNO"].ToString() != "0" && ((books.CCLIENTCODE == "B101311" && books.NSETTLEMENT == 2023040 && books.CSCRIPCODE == "ACC") || books.CCLIENTCODE != "B101311" || (books.CCLIENTCODE == "B101311" && books.NSETTLEMENT != 2023040) || (books.CCLIENTCODE == "B101311" && books.NSETTLEMENT == 2023040 && books.CSCRIPCODE != "ACC")))
                                {
                                    o.fCha = Convert.ToDecimal(drc["BROKAMT"]);
                                    o.fCRQty = books.NNETPAYQTY;
                                }
                                else
                                {
                                    o.fCha = Convert.ToDecimal(books.TOTCHARGES);
                                    o.fCRQty = books.NNETPAYQTY;
                                }
                                o.CTAXTYPE = "Flat";
                                o.NCHARGES = Convert.ToDouble(drc["NCHARGES"]);
                                o.NBROKPCNT = Convert.ToDouble(drc["NBROKERAGERATE"]);
                                o.BILLMATCH = false;
                                o.NBROKERAGE = Convert.ToDouble(drc["NBROKERAGE"]);
                                o.NSERVTAX = Convert.ToDouble(drc["NSERVTAX"]);
                                o.NSTAX = Convert.ToDouble(drc["NSTAX"]);
                                o.NEDUCESS = Convert.ToDouble(drc["NEDUCESS"]);
                                o.NHEDUCESS = Convert.ToDouble(drc["NHEDUCESS"]);
                                o.NSBCESS = Convert.ToDouble(drc["NSBCESS"]);
                                o.NBILLAMOUNT = Convert.ToDouble(drc["NBILLAMOUNT"]);
                                o.NBILLQTY = Convert.ToDouble(drc["NBILLQTY"]);
                                // The debit rate is copied from the head row's current credit
                                // rate, not read from the data row.
                                o.ndrrate = o.NCRRATE;
                                o.DSAUDA = books.DSAUDA;
                            });
                        }
                    }
                    // Distinct uses the element type's equality, so each head row object gives
                    // exactly one output row.
                    listOfClientBill.Distinct().ToList().ForEach(b =>
                    {
                        Model.BibillfortheYear li = new Model.BibillfortheYear();
                        li.city = b.City;
                        li.cclientcode = b.CCLIENTCODE;
                        li.cbilldate = System.Convert.ToDateTime(b.CBILLDATE);
                        li.cclientname = b.CCLIENTNAME;
                        li.caddress1 = b.CAddress1;
                        li.caddress2 = b.CAddress2;
                        li.CEMAIL = b.CEMAIL;
                        li.GSTNUMBER = b.GSTNUMBER;
                        li.STATECODE = b.STATECODE;
                        li.cbillnumber = b.CBillnumber;
                        li.cpan = b.CPANNO;
                        li.csettno = Convert.ToString(b.NSETTLEMENT);
                        li.CBOOKTYPECODE = b.CBOOKTYPECODE;
                        // Contract number fields are set only when their text form is non-empty.
                        // Otherwise the output keeps its default value.
                        if (!string.IsNullOrEmpty(Convert.ToString(b.CONTRACTNR1)))
                        {
                            li.CONTRACTNR1 = Convert.ToString(b.CONTRACTNR1);
                        }
                        if (!string.IsNullOrEmpty(Convert.ToString(b.CONTRACTNR2)))
                        {
                            li.CONTRACTNR2 = Convert.ToString(b.CONTRACTNR2);
                        }
                        li.cscripcode = Convert.ToString(b.CCONTRACTNO);
                        li.CEXPIRYDATE = Convert.ToString(b.CEXPIRYDATE);
                        // CIP and CIR both show as "Gross Charges". Any code other than the four
                        // listed is shown as its own text.
                        if (b.CICP == "CIP")
                        {
                            li.cicp = "Gross Charges";
                        }
                        else if (b.CICP == "CIR")
                        {
                            li.cicp = "Gross Charges";
                        }
                        else if (b.CICP == "CFN")
                        {
                            li.cicp = "Final Paymt/Rcpt";
                        }
                        else if (b.CICP == "CSD")
                        {
                            li.cicp = "Sauda Details";
                        }
                        else
                        {
                            li.cicp = Convert.ToString(b.CICP);
                        }
                        li.NCHARGESPAIDINDAYS = Convert.ToDecimal(b.NCHARGESPAIDINDAYS);
                        // Interest paid is added into the charges. A null or empty value counts as
                        // 0. For example, NCHARGES 10 and interestpaid "2.5" give 12.5.
                        double interest = !string.IsNullOrEmpty(Convert.ToString(b.interestpaid)) ? Convert.ToDouble(b.interestpaid) : 0;
                        li.NCHARGES = Convert.ToDecimal(b.NCHARGES) + Convert.ToDecimal(interest);
                        li.NBROKERAGE = Convert.ToDecimal(b.NBROKERAGE);
                        li.NCRAMOUNT = Convert.ToDecimal(b.NCRAMOUNT);
                        li.NCRQTY = Convert.ToDecimal(b.NCRQTY);
                        li.NCRRATE = Convert.ToDecimal(b.NCRRATE);
                        li.NDRAMOUNT = Convert.ToDecimal(b.NDRAMOUNT);
                        li.NDRQTY = Convert.ToDecimal(b.NDRQTY);
                        li.NDRRATE = Convert.ToDecimal(b.NDRRATE);
                        li.NEDUCESS = Convert.ToDecimal(b.NEDUCESS);
                        li.NHEDUCESS = Convert.ToDecimal(b.NHEDUCESS);
                        li.NLEDGERAMT = Convert.ToDecimal(b.NLEDGERAMT);
                        li.NPLEDGEQTY = Convert.ToDecimal(b.NPLEDGEQTY);
                        li.NREDEEMQTY = Convert.ToDecimal(b.NREDEEMQTY);
                        li.NSERVTAX = Convert.ToDecimal(b.NSERVTAX);
                        li.NSTAX = Convert.ToDecimal(b.NSTAX);
                        li.NSTRIKPRICE = Convert.ToDecimal(b.NSTRIKPRICE);
                        li.NSUBBROK = Convert.ToDecimal(b.NSUBBROK);
                        li.NSTPBUYQTY = Convert.ToDecimal(b.NSTPBUYQTY);
                        li.NBUYCRQTY = Convert.ToDecimal(b.NBUYCRQTY);
                        li.NBUYDRQTY = Convert.ToDecimal(b.NBUYDRQTY);
                        li.NNETPAYQTY = Convert.ToDecimal(b.NNETPAYQTY);
                        li.NSTPSELLQTY = Convert.ToDecimal(b.NSTPSELLQTY);
                        li.NCRDRCALCQTY = Convert.ToDecimal(b.NCRDRCALCQTY);
                        li.NSTPCRAMT = Convert.ToDecimal(b.NSTPCRAMT);
                        li.NSTPDRAMT = Convert.ToDecimal(b.NSTPDRAMT);
                        li.fCha = Convert.ToDecimal(b.fCha);
                        li.fComm = Convert.ToDecimal(b.fComm);
                        li.fDividend = Convert.ToDecimal(b.fDividend);
                        li.fLTCG = Convert.ToDecimal(b.fLTCG);
                        li.fNetPay = Convert.ToDecimal(b.fNetPay);
                        li.fSTCG = Convert.ToDecimal(b.fSTCG);
                        li.fSdamt = Convert.ToDecimal(b.fSdamt);
                        li.fIxvato = Convert.ToDecimal(b.fIxvato);
                        li.NBROKPCNT = Convert.ToDecimal(b.NBROKPCNT);
                        li.TOTALSTT = Convert.ToDecimal(b.fIxvato);
                        // Looks through the unfiltered list for this client's rows at or before
                        // this settlement where CBookType, CICP and CBOOKTYPECODE are all "CFN".
                        // If any such row has scrip code TIP or DEL, Tipndel is "CalC"; otherwise
                        // it is null.
                        var cresult = listOfBillForTheYear.Where(ct => ct.CCLIENTCODE == b.CCLIENTCODE && ct.NSETTLEMENT <= b.NSETTLEMENT && ct.CBookType == "CFN" && ct.CICP == "CFN" && ct.CBOOKTYPECODE == "CFN")
                                                           .Select(c => new
                                                           {
                                                               Tipndel = c.CSCRIPCODE == "TIP" || c.CSCRIPCODE == "DEL" ? "CalC" : "",
                                                           });
                        li.Tipndel = cresult.Where(ctt => ctt.Tipndel == "CalC").ToList().Count > 0 ? "CalC" : null;
                        li.cscripgroup = Convert.ToString(b.COPTTYPE);
                        // The trailing spaces are part of the labels. Any CBUYSELL value other
                        // than "B" or "S" gives an empty string.
                        li.CSPLDESC = b.CBUYSELL == "B" ? "BUY AVG " : b.CBUYSELL == "S" ? "SELL AVG " : "";
                        li.BILLMATCH = b.BILLMATCH;
                        li.CBUYSELL = b.CBUYSELL;
                        // These six descriptions are read from static KeyInformation members, not
                        // from the row.
                        li.CBILLTYPE = AldeRia.bll.Service.ClientwiseDetails.Bill_for_the_year.Parameters.KeyInformation.CBILLTYPE;
                        li.CSPLDESC1 = AldeRia.bll.Service.ClientwiseDetails.Bill_for_the_year.Parameters.KeyInformation.CSPLDESC1;
                        li.CSPLDESC2 = AldeRia.bll.Service.ClientwiseDetails.Bill_for_the_year.Parameters.KeyInformation.CSPLDESC2;
                        li.CSPLDESC3 = AldeRia.bll.Service.ClientwiseDetails.Bill_for_the_year.Parameters.KeyInformation.CSPLDESC3;
                        li.CSPLDESC4 = AldeRia.bll.Service.ClientwiseDetails.Bill_for_the_year.Parameters.KeyInformation.CSPLDESC4;
                        li.CSPLDESCEXCHNAT = AldeRia.bll.Service.ClientwiseDetails.Bill_for_the_year.Parameters.KeyInformation.CSPLDESCEXCHNAT;
                        li.CHKCOLBF = b.CHKCOLBF;
                        li.exOrderno = Convert.ToString(b.exOrderno);
                        li.partyContno = Convert.ToString(b.partyContno);
                        li.cbookno = Convert.ToString(b.ibooknumber);
                        li.DSAUDA = Convert.ToDateTime(b.DSAUDA);
                        li.CSCRIPCODE = Convert.ToString(b.CSCRIPCODE);
                        li.CMAKEBY = "B&D";
                        li.BILLBIND = b.BillBind;
                        // The exchange transaction number is copied only for billed rows or rows
                        // with bill type code CFNL. Otherwise NEXCHTTXNO keeps its default.
                        if (!string.IsNullOrEmpty(b.CBillnumber) || b.CBILLTYPECODE == "CFNL")
                        {
                            li.NEXCHTTXNO = Convert.ToString(b.NEXCHTXNO);
                        }
                        listOfData.Add(li);
                    });
                }
                return listOfData.ToDataTable();
            }
            catch (System.Exception ex)
            {
                // The exception is logged and then rethrown with throw;, which keeps the original
                // stack trace. Callers still see the failure.
                AldeRia.Common.LogHelper.Error(AldeRia.Common.LogHelper.CustomErrorMessage(ex));
                throw;
            }
        }
    }
}
