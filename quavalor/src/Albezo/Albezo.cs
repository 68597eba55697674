/*
 * Collects the data for printing trade confirmation slips over a confirmation-date range and
 * returns it as a DataSet of four tables: funds with activity in the range, investor accounts,
 * business-flag 022 requests and confirmed 024 requests. The single method runs four Oracle
 * queries in turn on the open connection held by the passed-in library object. Each query fills
 * its own DataTable through that object's shared moDataadapter field. On success or on a caught
 * error it closes that connection, so the caller must reopen it before the next call. A failure
 * returns null, leaves a message in gcErrormessage and writes a log entry through WriteToErrorLog.
 */
using System;
using System.Data;
using Oracle.ManagedDataAccess.Client;

namespace Albezo
{
  /// <summary>
  /// Holds no fields of its own; every call works only through the library object it is given.
  /// </summary>
  public  class Albezo
    {
        /// <summary>
        /// 打印交易确认单需要用到的数据
        /// </summary>
        public DataSet getTradefile(Velmera.ldclasslibrary loldclasslibrary, DateTime tdStartdate, DateTime tdEnddate)
        {
            // The four tables start empty and are filled in the order Fund, Custom, Buy,
            // PurAppend. A query that matches nothing still gives its table the result columns,
            // but no rows.
            DataTable Fund = new DataTable();//基金数据集
            DataTable Buy = new DataTable();//认购数据集
            DataTable Custom = new DataTable();//客户数据集
            DataTable PurAppend = new DataTable();//认购杂费数据集
            // Tables are added to this set only after all four fills succeed, so a failure never
            // returns a partial set.
            System.Data.DataSet oDataSet = new System.Data.DataSet();//最终生成的DATASET
            // Declared outside the try so the catch block can log the text of the query being
            // built or run when the exception happened.
            string sql = string.Empty;
            OracleCommand lsxCommand = loldclasslibrary.gcConn.CreateCommand();
            OracleTransaction lsxTran = null;
            int returnvalue;

            try
            {
                //检查一级连接状态
                if (loldclasslibrary.gcConn.State != ConnectionState.Open)
                {
                    loldclasslibrary.gcErrormessage = "您必须建立一个一级数据库联接，并保持打开状态.";
                    return null;
                }
                //判断是否为64位处理器
                #region
                if (Environment.Is64BitOperatingSystem)
                {
                    if (!Environment.Is64BitProcess)
                    {
                        loldclasslibrary.gcErrormessage = "系统检测在64位处理器环境，但是应用程序以32位方式运行，请联系系统提供商.";
                        if (loldclasslibrary.gcConn.State == ConnectionState.Open)
                        {
                            loldclasslibrary.gcConn.Close();
                        }
                        return null;
                    }
                }
                #endregion
               
                #region 基金信息 Fund
                //可以打印交易确认单的基金代码
                sql = "select a.seqno,a.fundcode,b.fundname,b.fundtype,a.trustcode,c.trustname,due_date,";
                // Translates incometype: 'h' and 'f' map to the two labels, and any other value,
                // including null, becomes 'N/A'.
                sql = sql + "a.begindate,(case a.incometype when 'h' then '红利方式' when 'f' then '红利转投'";
                sql = sql + "when 'f' then '红利转投' else 'N/A' end)incometype,";
                sql = sql + "initial_price,assetmgtmode,a.pdmincash,";
                sql = sql + "a.pdmaccucash,a.CashMgtType,a.pfeeCalType,a.pfeeatio,a.status,a.ifright,a.sell_flag,a.Online_Sell,";
                // nvl gives pfeecalbasis the value 1 when the fund row has none.
                sql = sql + "a.Online_Buy,a.Buyfeetype,a.Sellfeetype,nvl(a.pfeecalbasis,1) pfeecalbasis,a.tfeerate,a.pTABankAccNo,a.ppmmaccno,";
                sql = sql + " d.accountnumber ppmmclearacc,e.banknumber pClearAccNo,pfaraccno,fundstate,";
                sql = sql + "a.Continue_Buy,a.Continue_Subscribe,a.Continue_Sell,";
                // epDate/epRate come from subquery g (fee type EP) and epfeeDate/epfeeRate from h
                // (EPFEE). Both are null when the fund has no rate starting on or before
                // tdStartdate.
                sql = sql + "g.startDate epDate,g.unitRate epRate,h.startDate epfeeDate,h.unitRate epfeeRate,";
                sql = sql + "a.Buyfeedelaymethod,a.Sellfeedelaymethod ,";
                sql = sql + "'' bBusLmt,'' sBusLmt,";
                sql = sql + "i.tfeetype as prisefeetype,i.Capitalpricipal as prisefeecapital,";
                sql = sql + "i.Maxcapitalrate as prisemaxfeerate,i.tfeeactrate as prisefeeactrate,";
                sql = sql + "defamount,defturns,minamount,";
                sql = sql + "lpn.accountnumber ppnclearacc,rpn.banknumber pnClearAccNo,Caldaybasis,Caldaynum,FeeCalcMethod";
                sql = sql + ",b.sharecode ";//份额分类
                sql = sql + " from tfundinfo2 a";
                sql = sql + " left join tfundcodedict b on a.fundcode=b.fundcode";
                sql = sql + " left join ttrustfirminfo2 c on a.trustcode = c.trustcode";
                sql = sql + " left join lstdetailpr d on a.ppmmaccno=d.prdid";
                sql = sql + " left join gspdetailpr e on a.pTABankAccNo = e.prdid";
                sql = sql + " left join lstdetailpr lpn on a.ppnaccno=lpn.prdid";
                sql = sql + " left join gspdetailpr rpn on a.pnTABankAccNo=rpn.prdid";
                // Subquery g picks, per fund and fee type, the latest rate whose startDate is on
                // or before tdStartdate. first_value over startDate descending copies that row's
                // date and rate onto every row of the partition, and distinct collapses them to
                // one row. For example, with two rows before the start date and one after, the
                // later row is filtered out and the newer of the remaining two wins.
                sql = sql + " left join (select distinct first_value(startDate) over ( partition by fundcode, feetype order by startDate desc ) startDate,first_value(unitRate) over ( partition by fundcode, feetype order by startDate desc ) unitRate,fundcode,feetype from tbustochargerate ";
                sql = sql + "where startDate <= to_date('" + tdStartdate.ToString("yyyy-MM-dd") + "','yyyy-mm-dd'))g";
                sql = sql + " on a.fundcode=g.fundcode and g.feetype='EP'";//销售服务费
                sql = sql + " left join (select distinct first_value(startDate) over ( partition by fundcode, feetype order by startDate desc ) startDate,first_value(unitRate) over ( partition by fundcode, feetype order by startDate desc ) unitRate,fundcode,feetype from tbustochargerate ";
                sql = sql + "where startDate <= to_date('" + tdStartdate.ToString("yyyy-MM-dd") + "','yyyy-mm-dd'))h";
                sql = sql + " on a.fundcode=h.fundcode and h.feetype='EPFEE'";//运营服务费
                // Subquery i applies the same latest-on-or-before-tdStartdate pick to
                // Tbustochargerate1 for feetype 'pm'. It supplies fee type, capital base, maximum
                // rate and actual rate. A fund with no such row gets nulls through the left join.
                sql = sql + " left join (select distinct first_value(startDate) over ( partition by fundcode, feetype order by startDate desc ) startDate,first_value(tfeetype) over ( partition by fundcode, feetype order by startDate desc ) tfeetype,first_value(Capitalpricipal)" +
                    " over ( partition by fundcode, feetype order by startDate desc ) Capitalpricipal,first_value(Maxcapitalrate) over ( partition by fundcode, feetype order by startDate desc ) Maxcapitalrate,first_value(tfeeactrate) over ( partition by fundcode, feetype order by startDate desc ) " +
                    " tfeeactrate,fundcode from Tbustochargerate1 " +
                  "  where startdate <= to_date('" + tdStartdate.ToString("yyyy-MM-dd") + "','yyyy-mm-dd') and feetype='pm')i on i.fundcode=a.fundcode";//浮动管理费
                // Keeps only funds with activity in the range. That means a request with businflag
                // 022 or 023 whose sendtablename contains P (compared upper-cased), RS or RP, or
                // any Tbusfundnotes row, with confirmdate between the two dates inclusive.
                sql = sql + " where a.fundcode in((select distinct fundcode from tbusreqjournal where upper(sendtablename) like '%P%' and businflag in('022','023') and ";
                sql = sql + " Confirmdate>=to_date('" + tdStartdate.ToString("yyyy-MM-dd") + "','yyyy-mm-dd') and Confirmdate<=to_date('" + tdEnddate.ToString("yyyy-MM-dd") + "','yyyy-mm-dd')";
                sql = sql + " union";
                sql = sql + " select distinct fundcode from tbusreqjournal where sendtablename like '%RS%' and businflag in('022','023') and ";
                sql = sql + " confirmdate>=to_date('" + tdStartdate.ToString("yyyy-MM-dd") + "','yyyy-mm-dd') and Confirmdate<=to_date('" + tdEnddate.ToString("yyyy-MM-dd") + "','yyyy-mm-dd') ";
                sql = sql + " union";
                sql = sql + " select distinct fundcode from tbusreqjournal where sendtablename like '%RP%' and businflag in('022','023') and ";
                sql = sql + " confirmdate>=to_date('" + tdStartdate.ToString("yyyy-MM-dd") + "','yyyy-mm-dd') and Confirmdate<=to_date('" + tdEnddate.ToString("yyyy-MM-dd") + "','yyyy-mm-dd') ";
                sql = sql + " union";
                sql = sql + " select distinct fundcode from Tbusfundnotes where ";
                sql = sql + "confirmdate>=to_date('" + tdStartdate.ToString("yyyy-MM-dd") + "','yyyy-mm-dd') and Confirmdate<=to_date('" + tdEnddate.ToString("yyyy-MM-dd") + "','yyyy-mm-dd')";
                sql = sql + " ))";
                // Also keeps only funds whose ifstru/ifmulticlass/ifmain values are 0/0/any, 1/0/0
                // or 1/1/0. A structured fund with ifmain other than '0' is therefore left out.
                sql = sql + " and ((a.ifstru='0' and a.ifmulticlass='0') or (a.ifstru='1' and a.ifmain='0' and a.ifmulticlass='0') or ";
                sql = sql + " (a.ifstru='1' and a.ifmulticlass='1'  and a.ifmain='0'))";
                // Each query creates a fresh adapter and stores it on the library object,
                // replacing the previous one. After the method ends, that field holds the adapter
                // of the last query that ran.
                loldclasslibrary.moDataadapter = new OracleDataAdapter(sql, loldclasslibrary.gcConn);
                returnvalue = loldclasslibrary.moDataadapter.Fill(Fund);

                #endregion

                #region 投资人信息 Custom
                // Builds the investor table. The outer select prefixes custid with custname, so
                // custname 'AB' and CustID '1001' give 'AB1001'. validid is read from the lpvalitd
                // alias v1 joined at the end, so it is null unless a validation row matches.
                sql = "select (v.custname || v.CustID) as custid,custname,certificateno,certitype,clienttype,accounttype,a.opendate,mobileno,agentcode,v1.validid,bankcode from";
               #region 内嵌子表
               // The inner union assigns a display name per kind of account; the part after it
               // attaches this firm's registration data.
               sql = sql + " (select * from  (";
                // The display name joins the Chinese and English names with a space between them.
                sql = sql + " select (x.tcustname  || ' ' || x.ecustname ) as custname,custid,certificateno,certitype,clienttype,accounttype,opendate,mobileno,agentcode,bankcode from (";
                //个人或账户类型为1的机构账户
                sql = sql + "select custid,certificateno,certitype,clienttype,AccountType,opendate,mobileno,agentcode,taccountname as tcustname,eaccountname as ecustname,bankcode ";
                sql = sql + " from tbuscustacco t left join lpcustdet l on t.linkman=l.uid";
               sql = sql + "  where  (clienttype='1' or AccountType='1')";
               sql = sql + " union ";
                //投资银行
                sql = sql + " select custid,certificateno,certitype,clienttype,AccountType,opendate,legalperson as mobileno,agentcode,investbank as tcustname,e_investbank  as ecustname ,bankcode from tbuscustacco where clienttype='3' and AccountType='0'";
               sql = sql + "  ) x ";
               sql = sql + "  left join ";
               // Accounts of type '0' that are neither invkind '1' nor clienttype '3' are named
               // trustcode-trustname from ttrustfirminfo2, joined on custid = uid. In Oracle,
               // concatenating nulls leaves only '-', so an account with no firm row gets '-'.
               sql = sql + " (select custcode,investbanke from t_exbanklist)y on x.tcustname=y.custcode union  select (x.trustcode||'-'||x.trustname) as custname,custid,certificateno,certitype,clienttype,accounttype,opendate,mobileno,agentcode,bankcode from (";
                sql = sql + "select custid,certificateno,certitype,clienttype,AccountType,opendate,mobileno,agentcode,trustcode,trustname,bankcode from tbuscustacco t left join ttrustfirminfo2 l on t.custid=l.uid";
               sql = sql + "  where accounttype='0' and invkind<>'1' and clienttype !='3')";
               sql = sql + " x union select '' as custname,custid,certificateno,certitype,clienttype,accounttype,opendate,mobileno,agentcode,bankcode from tbuscustacco c where czvalid='0' and ";
                sql = sql + "clienttype='5' and invkind<>'1' and c.uid not  in (select wlt_acctno from wlt_account)  ";
               sql = sql + "  union ";
               // Every clienttype '2' account gets the same fixed label as its name.
               sql = sql + "  select '财务顾问账户'  as custname,custid,certificateno,certitype,clienttype,accounttype,opendate,mobileno,agentcode,bankcode from (";
               sql = sql + "select custid,certificateno,certitype,clienttype,AccountType,opendate,mobileno,agentcode,bankcode";
               sql = sql + " from tbuscustacco t left join lpcustdet l on t.linkman=l.uid";
               sql = sql + "  where  clienttype='2'";
               sql = sql + "  )";
               sql = sql + " )a   ";
               // v1 attaches the account's active (validflag '1') registrations for this firm
               // number. It takes rows with their real trustcode, plus 'N/A' rows only for custids
               // that have no active registration with a trustcode other than 'N/A'.
               sql = sql + "left join (select custid,trustcode,validid,girocode from tbusregdinfo where validflag='1' and girocode=:firmnumber";
                sql = sql + " union select custid,'N/A' as trustcode,validid,girocode from tbusregdinfo where validflag='1' and girocode=:firmnumber";
                sql = sql + " and custid not in (select custid from tbusregdinfo where validflag='1' and girocode=:firmnumber and trustcode <> 'N/A'))v1 on v1.custid =a.custid";
                sql = sql + "  left join ";
                sql = sql + " lpcustdet v on a.custid=v.uid";
               sql = sql +"  union";
               // Branch for accounts with accounttype '0' and invkind '1' whose clienttype is '3'
               // or '1'; all of them get one fixed label as name.
               sql = sql + " select '资管业务临时账户' as custname,a.custid,certificateno,certitype,clienttype,accounttype,opendate,mobileno,agentcode,validid,bankcode from";
                sql = sql + " (select * from tbuscustacco where clienttype = '3' and accounttype = '0' and invkind = '1'";
                sql = sql + " union";
                sql = sql + " select * from tbuscustacco where clienttype = '1' and accounttype = '0' and invkind = '1') a";
                sql = sql + "  left join (select custid,'N/A' as trustcode,validid,girocode from tbusregdinfo where validflag='1' and girocode=:firmnumber";
                sql = sql + " union select custid,'N/A' as trustcode,validid,girocode from tbusregdinfo where validflag='1' and girocode=:firmnumber";
                sql = sql + " and custid not in (select custid from tbusregdinfo where validflag='1' and girocode=:firmnumber and trustcode <> 'N/A'))v1 on v1.custid =a.custid";
                #endregion
                // The outer filter removes every clienttype '5' row from the combined set.
                sql = sql + " where clienttype !='5')v ";
                // The lpvalitd row must match on validation type, ID number and ID type all at
                // once.
                sql = sql + " left join lpvalitd v1 on v.validid=v1.valitype and v.certificateno = v1.idno and v.certitype=v1.idtype";
                OracleCommand custCommand = new OracleCommand(sql, loldclasslibrary.gcConn);
                // BindByName is needed because :firmnumber appears six times in the text. Bound by
                // name, one parameter feeds every occurrence, whereas the default positional
                // binding would expect one value per placeholder.
                custCommand.BindByName = true;
                // A null firm number is sent as DBNull. girocode = NULL is never true, so both v1
                // joins then match nothing and the final validid is null on every row.
                custCommand.Parameters.Add(new OracleParameter("firmnumber", (object)loldclasslibrary.gcFirmnumber ?? DBNull.Value));
                loldclasslibrary.moDataadapter = new OracleDataAdapter(custCommand);
                returnvalue = loldclasslibrary.moDataadapter.Fill(Custom);
                #endregion

                #region 申购
                //申购
                sql = " select name as fundname,to_char(dealtime,'yyyy-mm-dd') as dealtime,";
                // botype is '1' only when iftrustcapa is '0' and the receiving account's validid
                // is 1, 3 or 5. nvl turns a missing validid into 'xxx' so it falls outside the
                // list, and every other case yields null.
                sql = sql + "case when tbusreqjournal.iftrustcapa='0' AND nvl(tcustacco_deal.validid,'xxx') in ('1','3','5') then '1' end as botype, ";
                sql = sql + " preconfirmdate, ";
                // Identity document fields come from lpcustdet for custtype 0 or 7 and from
                // tbusregdinfo for custtype 1 or 5; any other custtype gets nulls. The joins below
                // carry the same custtype conditions, so only the matching source ever has a row.
                sql = sql + "custname,(case when tbusreqjournal.custtype in ('0','7') then lpcustdet.certitype ";
                sql = sql + "when tbusreqjournal.custtype in ('1','5') then tbusregdinfo.certitype end) certitype, ";
                sql = sql + "(case when tbusreqjournal.custtype in ('0','7') then lpcustdet.certificateno ";
                // tdbankname lists 'custname,investbanke' pairs for the receiving account
                // (tcustacco_deal), joined to t_exbanklist on custname = custcode, comma-separated
                // by listagg. It is null when that account has no bank row.
                sql = sql + "when tbusreqjournal.custtype in ('1','5') then tbusregdinfo.certificateno end)certificateno, trustcode, (SELECT listagg (x1.custname || ','||x1.investbanke,',')within group (order by 0) AS bankname FROM";
                sql = sql + "    (SELECT tcustacco.uid, tcustacco.custname,t_exbanklist.investbanke"; 
                sql = sql + "      FROM tcustacco" ;
                sql = sql + "       LEFT JOIN t_exbanklist ON tcustacco.custname = t_exbanklist.custcode" ;
                sql = sql + "    ) x1 WHERE x1.uid = tcustacco_deal.custid AND x1.investbanke IS NOT NULL";
                // bankname lists the requesting account's custname values the same way. The inner
                // alias bankcode does not become the result column's name.
                sql = sql + "   ) tdbankname,(SELECT listagg (x2.custname,',')within group (order by 0) AS bankcode FROM";
                sql = sql + "    (SELECT tcustacco.uid,tcustacco.custname ";
                sql = sql + "      FROM tcustacco" ;
                sql = sql + "           LEFT JOIN t_exbanklist ON tcustacco.custname = t_exbanklist.custcode" ;
                sql = sql + "    ) x2 WHERE x2.uid = tcustacco.uid AND x2.custname IS NOT NULL";
                sql = sql + "   ) bankname,";
                // reqamt_fj keeps the raw amount, while reqamt adds the fee with nulls counted as
                // zero. For example, reqamt 1000 with setfeeamt 15 gives 1015, and reqamt 1000
                // with no fee gives 1000.
                sql = sql + " tbusreqjournal.fundcode,tbusreqjournal.reqamt as reqamt_fj,nvl(tbusreqjournal.reqamt,0)+nvl(tbusreqjournal.setfeeamt,0) as reqamt,taapplfundname applnm,djje, ";
                // fee is setfeeamt, or 0 when it is null. sbokdbankacc carries the lpcustdet bank
                // account only when ifautobuy is '1' and custtype is 0 or 7, otherwise null;
                // examine is the constant 'F'.
                sql = sql + "nvl(tbusreqjournal.setfeeamt,0) as fee,serialno,reqflag,applno,iftrustcapa,(case when ifautobuy='1' and custtype in ('0','7') then  ";
                sql = sql + "  lpcustdet.bankaccount  else null end ) as sbokdbankacc ,'F' as examine, tbusreqjournal.ifoffline, tbusreqjournal.CustType,";
                sql = sql + " tcustacco.invkind from ";
                // The journal is cut to the range in a subquery before any join. The dates enter
                // the SQL as yyyy-MM-dd text parsed back by to_date, which yields midnight.
                // Because of that, a confirmdate with a time later than midnight on tdEnddate
                // falls outside the range.
                sql = sql + " (select * from tbusreqjournal where confirmdate>=to_date('" + tdStartdate.ToString("yyyy-MM-dd") + "', 'yyyy-mm-dd')";
                sql = sql + " and confirmdate<=to_date('" + tdEnddate.ToString("yyyy-MM-dd") + "', 'yyyy-mm-dd'))tbusreqjournal ";
                sql = sql + " left join tbusdealdetail on tbusreqjournal.applno =tbusdealdetail.refapplno ";
                sql = sql + " left join tcustacco on tbusreqjournal.custid = tcustacco.uid ";
                sql = sql + " left join tcustacco tcustacco_deal on tbusdealdetail.custid = tcustacco_deal.uid";//添加份额接收方的账户信息
                sql = sql + " left join lpcustdet on (custacco = lpcustdet.uid and tbusreqjournal.custtype in ('0','7')) ";
                sql = sql + " left join tbusregdinfo on (tbusreqjournal.custid = tbusregdinfo.custid ";
                sql = sql + " and tbusreqjournal.trustcode = tbusregdinfo.trustcode and tbusreqjournal.custtype in ('1','5')) ";
                sql = sql + " left join tfundcodedict on tbusreqjournal.fundcode = tfundcodedict.fundcode ";
                sql = sql + " left join ttrustfirminfo on tbusreqjournal.trustcode = ttrustfirminfo.trustcode ";
                sql = sql + " left join lpcfgtrft_agentinfo on tbusreqjournal.agentcode = lpcfgtrft_agentinfo.tagencycode ";
                sql = sql + " where BusinFlag='022'";//正常的未确认的交易
               // Of the 022 rows, those with P in sendtablename need a Status other than '5',
               // while RP and RS rows are taken at any status. LIKE here is case sensitive, unlike
               // the upper() test in the fund query.
               sql = sql + "  and ((Sendtablename like '%P%' and Status!='5') or Sendtablename like '%RP%' or Sendtablename like '%RS%') ";
                // Non-structured requests (ifstru '0') are always kept. Structured ones are kept
                // only when the customer has a registration whose prdid equals both the request's
                // custacco and ifmain.
                sql = sql + " and (tbusreqjournal.ifstru='0' or (tbusreqjournal.ifstru='1' and tbusreqjournal.custid in (select custid from ";
                sql = sql + " tbusregdinfo where prdid=tbusreqjournal.custacco and prdid=ifmain)))";

                //认购
                sql = sql + " union " ;
                sql = sql + " select fundname,to_char(dealtime,'yyyy-mm-dd') as dealtime,";
                sql = sql + " case when tbusreqjournal.iftrustcapa='0' AND nvl(tcustacco_deal.validid,'xxx') in ('1','3','5') then '1' end as botype, tbusreqjournal.confirmdate as preconfirmdate, ";
                sql = sql + "  custname,(case when tbusreqjournal.custtype in ('0','7') then lpcustdet.certitype  ";
                sql = sql + "  when tbusreqjournal.custtype in ('1','5') then tbusregdinfo.certitype end) certitype, ";
                sql = sql + "  (case when tbusreqjournal.custtype in ('0','7') then lpcustdet.certificateno  ";
                sql = sql + "  when tbusreqjournal.custtype in ('1','5') then tbusregdinfo.certificateno end)certificateno, trustcode, (SELECT listagg (x1.custname || ','||x1.investbanke,',')within group (order by 0) AS bankname FROM";
                sql = sql + "    (SELECT tcustacco.uid, tcustacco.custname,t_exbanklist.investbanke"; 
                sql = sql + "      FROM tcustacco" ;
                sql = sql + "       LEFT JOIN t_exbanklist ON tcustacco.custname = t_exbanklist.custcode" ;
                sql = sql + "    ) x1 WHERE x1.uid = tcustacco_deal.custid AND x1.investbanke IS NOT NULL";
                sql = sql + "   ) tdbankname,(SELECT listagg (x2.custname,',')within group (order by 0) AS bankcode FROM";
                sql = sql + "    (SELECT tcustacco.uid,tcustacco.custname ";
                sql = sql + "      FROM tcustacco" ;
                sql = sql + "           LEFT JOIN t_exbanklist ON tcustacco.custname = t_exbanklist.custcode" ;
                sql = sql + "    ) x2 WHERE x2.uid = tcustacco.uid AND x2.custname IS NOT NULL";
                sql = sql + "   ) bankname,";
                sql = sql + "  tbusreqjournal.fundcode,tbusreqjournal.reqamt as reqamt_fj, nvl(tbusreqjournal.reqamt,0)+nvl(tbusreqjournal.setfeeamt,0) as reqamt,taapplfundname applnm, djje, ";
                sql = sql + "  nvl(tbusreqjournal.setfeeamt,0) as fee,serialno,reqflag,applno,iftrustcapa,(case when ifautobuy='1' and custtype in ('0','7') then  ";
                sql = sql + "  lpcustdet.bankaccount  else null end ) as sbokdbankacc ,'F' as examine, tbusreqjournal.ifoffline, tbusreqjournal.CustType,";
                sql = sql + " tcustacco.invkind from ";
                sql = sql + " (select * from tbusreqjournal where confirmdate>=to_date('" + tdStartdate.ToString("yyyy-MM-dd") + "', 'yyyy-mm-dd')";
                sql = sql + " and Confirmdate<=to_date('" + tdEnddate.ToString("yyyy-MM-dd") + "', 'yyyy-mm-dd'))tbusreqjournal ";
                sql = sql + " left join tbusdealdetail on tbusreqjournal.applno =tbusdealdetail.refapplno ";
                sql = sql + " left join tcustacco on tbusreqjournal.custid = tcustacco.uid";
                sql = sql + " left join tcustacco tcustacco_deal on tbusdealdetail.custid = tcustacco_deal.uid";//添加份额接收方的账户信息
                sql = sql + " left join tbusdealdetail t on tbusreqjournal.applno = t.refapplno "; 
                sql = sql + " left join lpcustdet on (custacco = lpcustdet.uid and tbusreqjournal.custtype in ('0','7')) ";
                sql = sql + " left join tbusregdinfo on (tbusreqjournal.custid = tbusregdinfo.custid ";
                sql = sql + " and tbusreqjournal.trustcode = tbusregdinfo.trustcode and tbusreqjournal.custtype in ('1','5')) ";
                sql = sql + " left join tfundcodedict on tbusreqjournal.fundcode = tfundcodedict.fundcode ";
                sql = sql + " left join ttrustfirminfo on tbusreqjournal.trustcode = ttrustfirminfo.trustcode ";
                sql = sql + " left join lpcfgtrft_agentinfo on tbusreqjournal.agentcode = lpcfgtrft_agentinfo.tagencycode ";
                sql = sql + " where BusinFlag='022'";//正常的未确认的交易
                sql = sql + " and ((Sendtablename like '%P%' and Status<>'5') or Sendtablename like '%RP%' or Sendtablename like '%RS%') ";
                sql = sql + " and (tbusreqjournal.ifstru='0' or (tbusreqjournal.ifstru='1' and tbusreqjournal.custid in (select custid from " ;
                sql = sql + " tbusregdinfo where prdid=tbusreqjournal.custacco and prdid=ifmain)))";

                //预约
                sql = sql + " union ";
                sql = sql + " select fundname,to_char(dealtime,'yyyy-mm-dd') as dealtime,";
                sql = sql + " case when tbusreqjournal.iftrustcapa='0' AND nvl(tcustacco_deal.validid,'xxx') in ('1','3','5') then '1' end as botype, tbusreqjournal.confirmdate as preconfirmdate, ";
                sql = sql + "  custname,(case when tbusreqjournal.custtype in ('0','7') then lpcustdet.certitype  ";
                sql = sql + "  when tbusreqjournal.custtype in ('1','5') then tbusregdinfo.certitype end) certitype, ";
                sql = sql + "  (case when tbusreqjournal.custtype in ('0','7') then lpcustdet.certificateno  ";
                sql = sql + "  when tbusreqjournal.custtype in ('1','5') then tbusregdinfo.certificateno end)certificateno, trustcode, (SELECT listagg (x1.custname || ','||x1.investbanke,',')within group (order by 0) AS bankname FROM";
                sql = sql + "    (SELECT tcustacco.uid, tcustacco.custname,t_exbanklist.investbanke"; 
                sql = sql + "      FROM tcustacco" ;
                sql = sql + "       LEFT JOIN t_exbanklist ON tcustacco.custname = t_exbanklist.custcode" ;
                sql = sql + "    ) x1 WHERE x1.uid = tcustacco_deal.custid AND x1.investbanke IS NOT NULL";
                sql = sql + "   ) tdbankname,(SELECT listagg (x2.custname,',')within group (order by 0) AS bankcode FROM";
                sql = sql + "    (SELECT tcustacco.uid,tcustacco.custname ";
                sql = sql + "      FROM tcustacco" ;
                sql = sql + "           LEFT JOIN t_exbanklist ON tcustacco.custname = t_exbanklist.custcode" ;
                sql = sql + "    ) x2 WHERE x2.uid = tcustacco.uid AND x2.custname IS NOT NULL";
                sql = sql + "   ) bankname,";
                sql = sql + "  tbusreqjournal.fundcode,tbusreqjournal.reqamt as reqamt_fj, nvl(tbusreqjournal.reqamt,0)+nvl(tbusreqjournal.setfeeamt,0) as reqamt,taapplfundname applnm, djje, ";
                sql = sql + "  nvl(tbusreqjournal.setfeeamt,0) as fee,serialno,reqflag,applno,iftrustcapa,(case when ifautobuy='1' and custtype in ('0','7') then  ";
                sql = sql + "  lpcustdet.bankaccount  else null end ) as sbokdbankacc ,'F' as examine, tbusreqjournal.ifoffline, tbusreqjournal.CustType,";
                sql = sql + " tcustacco.invkind from ";
                sql = sql + " (select * from tbusreqjournal where confirmdate>=to_date('" + tdStartdate.ToString("yyyy-MM-dd") + "', 'yyyy-mm-dd')";
                sql = sql + " and Confirmdate<=to_date('" + tdEnddate.ToString("yyyy-MM-dd") + "', 'yyyy-mm-dd'))tbusreqjournal ";
                sql = sql + " left join tbusdealdetail on tbusreqjournal.applno =tbusdealdetail.refapplno ";
                sql = sql + " left join tcustacco on tbusreqjournal.custid = tcustacco.uid";
                sql = sql + " left join tcustacco tcustacco_deal on tbusdealdetail.custid = tcustacco_deal.uid";//添加份额接收方的账户信息
                sql = sql + " left join tbusdealdetail t on tbusreqjournal.applno = t.refapplno "; 
                sql = sql + " left join lpcustdet on (custacco = lpcustdet.uid and tbusreqjournal.custtype in ('0','7')) ";
                sql = sql + " left join tbusregdinfo on (tbusreqjournal.custid = tbusregdinfo.custid ";
                sql = sql + " and tbusreqjournal.trustcode = tbusregdinfo.trustcode and tbusreqjournal.custtype in ('1','5')) ";
                sql = sql + " left join tfundcodedict on tbusreqjournal.fundcode = tfundcodedict.fundcode ";
                sql = sql + " left join ttrustfirminfo on tbusreqjournal.trustcode = ttrustfirminfo.trustcode ";
                sql = sql + " left join lpcfgtrft_agentinfo on tbusreqjournal.agentcode = lpcfgtrft_agentinfo.tagencycode ";

                sql = sql + " where BusinFlag='022'";//正常的未确认的交易
               sql = sql + " and ((Sendtablename like '%P%' and Status<>'5') or Sendtablename like '%RP%' or Sendtablename like '%RS%') ";
                sql = sql + " and (tbusreqjournal.ifstru='0' or (tbusreqjournal.ifstru='1' and tbusreqjournal.custid in (select custid from " ;
                sql = sql + " tbusregdinfo where prdid=tbusreqjournal.custacco and prdid=ifmain)))";

                // A single adapter fills all union branches into the Buy table with one query.
                loldclasslibrary.moDataadapter = new OracleDataAdapter(sql, loldclasslibrary.gcConn);
                returnvalue = loldclasslibrary.moDataadapter.Fill(Buy);
                #endregion

                #region 认购杂费TBusreqjournal
                // PurAppend table: the same columns as the Buy table, with three differences.
                // preconfirmdate falls back to transactcfmdate when confirmdate is null, trustcode
                // is read from tcustacco, and ifoffline is a literal rather than a journal column.
                sql = "select fundname,to_char(dealtime,'yyyy-mm-dd') as dealtime,case when tbusreqjournal.iftrustcapa='0' AND nvl(tcustacco_deal.validid,'xxx') in ('1','3','5') then '1' end as botype, nvl(tbusreqjournal.confirmdate,  tbusreqjournal.transactcfmdate)preconfirmdate, ";
                sql = sql + " custname,(case when tbusreqjournal.custtype in ('0','7') then lpcustdet.certitype  ";
                sql = sql + " when tbusreqjournal.custtype in ('1','5') then tbusregdinfo.certitype end) certitype, ";
                sql = sql + " (case when tbusreqjournal.custtype in ('0','7') then lpcustdet.certificateno  ";
                sql = sql + " when tbusreqjournal.custtype in ('1','5') then tbusregdinfo.certificateno end)certificateno,tcustacco.trustcode, (SELECT listagg (x1.custname || ','||x1.investbanke,',')within group (order by 0) AS bankname FROM";
                sql = sql + "    (SELECT tcustacco.uid, tcustacco.custname,t_exbanklist.investbanke";
                sql = sql + "      FROM tcustacco" ;
                sql = sql + "       LEFT JOIN t_exbanklist ON tcustacco.custname = t_exbanklist.custcode" ;
                sql = sql + "    ) x1 WHERE x1.uid = tcustacco_deal.custid AND x1.investbanke IS NOT NULL";
                sql = sql + "   ) tdbankname,(SELECT listagg (x2.custname,',')within group (order by 0) AS bankcode FROM";
                sql = sql + "    (SELECT tcustacco.uid,tcustacco.custname ";
                sql = sql + "      FROM tcustacco" ;
                sql = sql + "           LEFT JOIN t_exbanklist ON tcustacco.custname = t_exbanklist.custcode" ;
                sql = sql + "    ) x2 WHERE x2.uid = tcustacco.uid AND x2.custname IS NOT NULL";
                sql = sql + "   ) bankname,";
                sql = sql + " tcustacco.trustcode,tbusreqjournal.fundcode,tbusreqjournal.reqamt as reqamt_fj,nvl(tbusreqjournal.reqamt,0)+nvl(tbusreqjournal.setfeeamt,0) as reqamt,taapplfundname applnm, djje, ";
                sql = sql + "  nvl(tbusreqjournal.setfeeamt,0) as fee,serialno,reqflag,applno,iftrustcapa,(case when ifautobuy='1' and custtype in ('0','7') then  ";
                sql = sql + "  lpcustdet.bankaccount  else null end ) as sbokdbankacc ,'F' as examine, '' as ifoffline, tbusreqjournal.CustType,";
                sql = sql + " tcustacco.invkind from ";
                // A row qualifies when either date is on or after the start and either date is on
                // or before the end. For example, with confirmdate null, a transactcfmdate inside
                // the range passes both tests, because a comparison with null is not true and each
                // OR falls through to the other column.
                sql = sql + " (select * from tbusreqjournal where (confirmdate>= to_date('" + tdStartdate.ToString("yyyy-MM-dd") + "', 'yyyy-mm-dd')";
                sql = sql + " or Transactcfmdate>= to_date('" + tdStartdate.ToString("yyyy-MM-dd") + "', 'yyyy-mm-dd'))";
                sql = sql + " and (Confirmdate<= to_date('" + tdEnddate.ToString("yyyy-MM-dd") + "', 'yyyy-mm-dd')";
                sql = sql + " or transactcfmdate<= to_date('" + tdEnddate.ToString("yyyy-MM-dd") + "', 'yyyy-mm-dd')))tbusreqjournal";
                sql = sql + " left join tbusdealdetail on tbusreqjournal.applno =tbusdealdetail.refapplno ";
                sql = sql + " left join tcustacco on tbusreqjournal.custid = tcustacco.uid ";
                sql = sql + " left join tcustacco tcustacco_deal on tbusdealdetail.custid = tcustacco_deal.uid";//添加份额接收方的账户信息
                sql = sql + " left join lpcustdet on (custacco = lpcustdet.uid and tbusreqjournal.custtype in ('0','7')) ";
                sql = sql + " left join tbusregdinfo on (tbusreqjournal.custid = tbusregdinfo.custid ";
                sql = sql + " and tbusreqjournal.trustcode = tbusregdinfo.trustcode and tbusreqjournal.custtype in ('1','5')) ";
                sql = sql + " left join tfundcodedict on tbusreqjournal.fundcode = tfundcodedict.fundcode ";
                sql = sql + " left join ttrustfirminfo on tbusreqjournal.trustcode = ttrustfirminfo.trustcode ";
                sql = sql + " left join lpcfgtrft_agentinfo on tbusreqjournal.agentcode = lpcfgtrft_agentinfo.tagencycode ";
                // Only business flag '024' rows with ConfirmFlag '1' are taken, using the same
                // structured-product filter as the Buy table.
                sql = sql + " where BusinFlag='024' and ConfirmFlag='1' ";
                sql = sql + " and (tbusreqjournal.ifstru='0' or (tbusreqjournal.ifstru='1' and tbusreqjournal.custid in (select custid from tbusregdinfo where prdid=tbusreqjournal.custacco and prdid=ifmain)))";
                loldclasslibrary.moDataadapter = new OracleDataAdapter(sql, loldclasslibrary.gcConn);
                returnvalue = loldclasslibrary.moDataadapter.Fill(PurAppend);
                #endregion

                #region 集合数据生成
                // These names and the insertion order below fix how the result is read. The tables
                // are reachable as fundtable, buytable, custtable and purappendtable, or by index
                // 0 to 3 in this order.
                Fund.TableName = "fundtable";
                Buy.TableName = "buytable";
                Custom.TableName = "custtable";
                PurAppend.TableName = "purappendtable";
                oDataSet.Tables.Add(Fund);
                oDataSet.Tables.Add(Buy);
                oDataSet.Tables.Add(Custom);
                oDataSet.Tables.Add(PurAppend);
                #endregion

                // A filled DataTable holds its rows in memory, so the returned set stays readable
                // after the connection is closed here.
                if (loldclasslibrary.gcConn.State == ConnectionState.Open)
                {
                    loldclasslibrary.gcConn.Close();
                }

                return oDataSet;
            }
            catch (Exception ex)
            {
                // line stays 0 when the stack trace carries no line numbers, which is the case
                // when no debug symbols are available.
                int line = 0;
                if (lsxTran != null && lsxTran.Connection != null)
                {
                    lsxTran.Rollback();
                }
                // Looks for 'line N' in the stack trace. The first match belongs to the frame
                // nearest the throw that has line information.
                if (System.Text.RegularExpressions.Regex.IsMatch(ex.StackTrace, "line"))
                {
                    if (Convert.ToInt32(System.Text.RegularExpressions.Regex.Match(ex.StackTrace, "line").Index) > 0)
                    {
                        int.TryParse(System.Text.RegularExpressions.Regex.Match(ex.StackTrace, @"line (\d+)").Groups[1].Value, out line);
                    }
                }

                // The message joins a fixed notice, the exception message, the method name taken
                // by reflection and the parsed line number, separated by carriage returns.
                loldclasslibrary.gcErrormessage = "调用组件出现异常错误.\r请把该信息提供系统开发人员检查原因." + "\r" + ex.Message + Environment.NewLine + "\r" + "组件方法：" + System.Reflection.MethodBase.GetCurrentMethod().Name + ".    异常位置：" + line;
                if (loldclasslibrary.gcConn.State == ConnectionState.Open)
                {
                    loldclasslibrary.gcConn.Close();
                }
                // The log call receives the method name, the stack trace, the message just built,
                // the firm number, the user id joined directly to the login IP address, and the
                // SQL text current at the time of the exception. That SQL identifies which of the
                // four queries was being built or run.
                loldclasslibrary.WriteToErrorLog(System.Reflection.MethodBase.GetCurrentMethod().Name, ex.StackTrace, loldclasslibrary.gcErrormessage, loldclasslibrary.gcFirmnumber, loldclasslibrary.gcUserid + loldclasslibrary.gcLoginipaddress, sql);

                // null is the caller's only failure signal; the reason is left in gcErrormessage.
                return null;
            }

        }

    }
}
