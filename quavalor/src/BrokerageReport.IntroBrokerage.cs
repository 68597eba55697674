/*
 * Introbrokmth checks that the caller's connection is open, turns the optional firm, branch and
 * product filter texts into IN-list conditions through BindFilterList, and splices those
 * conditions and the start and end dates into one large Oracle SELECT. Each filter gives one
 * condition per subquery, so the open-trade, close-trade and AMC aggregates are all narrowed by
 * the same client lists. The bind values that BindFilterList adds to a shared list are attached by
 * name to the adapter's command before Fill. Results and errors come back through the library
 * object: gcErrormessage gets the row count or the error text, the connection is closed on every
 * path that finds it open, and null means failure.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text.RegularExpressions;
using System.Net.Sockets;
using System.Data.SqlClient;
using System.Net.NetworkInformation;
using System.Reflection;
using System.Data.Common;
using System.Runtime.CompilerServices;
using System.Data.Sql;
using Velmera;
using Oracle.ManagedDataAccess.Client;

public partial class BrokerageReport
{
    /// <summary>
    /// tdStartdate and tdEnddate bound every subquery through BETWEEN, which includes both ends.
    /// tnInclstkprice equal to 1 sums STRIKEPRICE in the close-trade subquery; any other value
    /// reports 0 there. A null filter string throws at its Trim call, so the catch block runs and
    /// the method returns null.
    /// </summary>
    public DataTable Introbrokmth(string tcFirmfilter, System.DateTime tdStartdate, System.DateTime tdEnddate, string tcBranchFilter, string tcProductFilter, Velmera.ldclasslibrary loldclasslibrary, int tnInclstkprice)
    {
        string lcSqlstr = null;
        DataTable resultTable = null;
        string lcNewJoin;

        //: For Joins
        string lccjoin1 = "";
        string lccjoin2 = "";
        string lccjoin3 = "";

        string lccjoin4 = "";
        string lccjoin5 = "";
        string lccjoin6 = "";

        string lccjoin7 = "";
        string lccjoin8 = "";
        string lccjoin9 = "";
        // Holds the bind parameters from all three filters. The SQL refers to them only by name,
        // so once BindByName is set their order in this list does not affect binding.
        List<OracleParameter> loParameters = new List<OracleParameter>();

        try
        {
            // The connection is never opened here. Without an open connection the method returns
            // null before reading any filter and leaves the connection as it found it.
            if (loldclasslibrary.gcConn.State != System.Data.ConnectionState.Open)
            {
                loldclasslibrary.gcErrormessage = "Please Connect to the Database";

                return null;
            }
            // Only a 32-bit process on a 64-bit OS is refused. A 64-bit process, or any process on
            // a 32-bit OS, goes on to build the query.
            if (Environment.Is64BitOperatingSystem)
                if (!Environment.Is64BitProcess)
                {
                    loldclasslibrary.gcErrormessage = "Your OS is 64conly, while we are running a 32 bit Project. Issue is in Customize Assemlies.";
                    if (loldclasslibrary.gcConn.State == ConnectionState.Open)
                    {
                        loldclasslibrary.gcConn.Close();
                    }
                    return null;
                }


            resultTable = new DataTable();
            //: For Joins

            lccjoin1 = "";
            lccjoin2 = "";
            lccjoin3 = "";


            lccjoin4 = "";
            lccjoin5 = "";
            lccjoin6 = "";

            lcNewJoin = "";
            lccjoin7 = "";
            lccjoin8 = "";
            lccjoin9 = "";


            // A filter that is empty or only whitespace is skipped. The firm list goes into the
            // three subqueries and into lcNewJoin, which the outer WHERE pastes in twice.
            if (tcFirmfilter.Trim() != string.Empty)
            {
                string lcFirmList = BindFilterList(tcFirmfilter, "firm", loParameters);
                lccjoin1 += " AND A.DPCLIENTCODE IN (" + lcFirmList + ")";
                lccjoin2 += " AND A.DPCLIENTCODE IN (" + lcFirmList + ")";
                lccjoin3 += " AND A.DPCLIENTCODE IN (" + lcFirmList + ")";
                lcNewJoin += " AND A.DPCLIENTCODE IN (" + lcFirmList + ")";
            }
            if (tcBranchFilter.Trim() != string.Empty)
            {
                string lcBranchList = BindFilterList(tcBranchFilter, "branch", loParameters);
                // The branch list picks parties whose group code is in it and maps them to DP
                // client codes through LBDPCLIENTS. The same condition goes into all three
                // subqueries.
                lccjoin4 += " AND A.DPCLIENTCODE IN (SELECT DPCLIENTCODE FROM LBDPCLIENTS INNER JOIN GBPARTIES ON( LBDPCLIENTS.LBDPCLIENTS_PARTY_CD = GBPARTIES.GBPARTIES_PARTY_CD) WHERE  GBPARTIES.GBPARTIES_GRP_CD IN (" + lcBranchList + "))";
                lccjoin5 += " AND A.DPCLIENTCODE IN (SELECT DPCLIENTCODE FROM LBDPCLIENTS INNER JOIN GBPARTIES ON( LBDPCLIENTS.LBDPCLIENTS_PARTY_CD = GBPARTIES.GBPARTIES_PARTY_CD) WHERE  GBPARTIES.GBPARTIES_GRP_CD IN (" + lcBranchList + "))";
                lccjoin6 += " AND A.DPCLIENTCODE IN (SELECT DPCLIENTCODE FROM LBDPCLIENTS INNER JOIN GBPARTIES ON( LBDPCLIENTS.LBDPCLIENTS_PARTY_CD = GBPARTIES.GBPARTIES_PARTY_CD) WHERE  GBPARTIES.GBPARTIES_GRP_CD IN (" + lcBranchList + "))";
            }
            if (tcProductFilter.Trim() != string.Empty)
            {
                //------ By Product Name
                string lcProductList = BindFilterList(tcProductFilter, "product", loParameters);
                // Product codes map to client codes through VW_MAINPARTICULARS and then
                // LBDPCLIENTS.
                lccjoin7 += " AND A.DPCLIENTCODE IN ( SELECT DPCLIENTCODE FROM LBDPCLIENTS WHERE LBDPCLIENTS_CL_CODE IN ( SELECT ACCODE FROM VW_MAINPARTICULARS WHERE COEXCODE1 IN ( " + lcProductList + ") ) ) ";
                lccjoin8 += " AND A.DPCLIENTCODE IN ( SELECT DPCLIENTCODE FROM LBDPCLIENTS WHERE LBDPCLIENTS_CL_CODE IN ( SELECT ACCODE FROM VW_MAINPARTICULARS WHERE COEXCODE1 IN ( " + lcProductList + ") ) ) ";
                // Unlike the two conditions above, this one compares only the first eight
                // characters of DPCLIENTCODE with BOID, so a code such as ABCD1234XYZ is tested as
                // ABCD1234.
                lccjoin9 += " AND substr(A.DPCLIENTCODE,1,8) IN ( SELECT distinct BOID FROM VW_MAINPARTICULARS WHERE COEXCODE1 IN ( " + lcProductList + ") ) ";
            }
            lcSqlstr = "";
            // Net_AMt is the open price total minus the close price total, rounded to 2 places,
            // minus the AMC amount, then rounded again. With sums of 1000.456 and 200.111 the
            // first rounding gives 800.35; an AMC sum of 50 then gives 750.35.
            lcSqlstr = lcSqlstr + "                         SELECT ROUND(ROUND(SUM(INTROOPENBROKTRANS.INTROOPENCOM_BOT_PRICE)-SUM(INTROCLOSEBROKTRAN.INTROCLOSECOM_BOS_PRICE),2)-(SUM(INTROOPENBROKAMC.INTROOPENCOM_BOT_AMOUNT)),2) AS Net_AMt,   ";
            lcSqlstr = lcSqlstr + "                         ROUND(ROUND(SUM(INTROOPENBROKTRANS.INTROOPENCOM_BOT_PRICE)-SUM(INTROCLOSEBROKTRAN.INTROCLOSECOM_BOS_PRICE),2)" +
                "";
            lcSqlstr = lcSqlstr + "                         , 2) AS Net_AMt_Evaluated,   ";


            lcSqlstr = lcSqlstr + "                         ROUND(ROUND((ROUND(SUM(INTROOPENBROKTRANS.INTROOPENCOM_BOT_PRICE)-SUM(INTROCLOSEBROKTRAN.INTROCLOSECOM_BOS_PRICE),2)-(SUM(INTROOPENBROKAMC.INTROOPENCOM_BOT_AMOUNT))) + (ROUND(SUM(INTROOPENBROKTRANS.INTROOPENCOM_BOT_PRICE)-SUM(INTROCLOSEBROKTRAN.INTROCLOSECOM_BOS_PRICE),2) - ROUND(SUM(INTROOPENBROKTRANS.INTROOPENCOM_BOT_PRICE)-SUM(INTROCLOSEBROKTRAN.INTROCLOSECOM_BOS_PRICE),2))  , 2) AS Margin_req,   ";
            // The net amount as a percentage of the summed party limit, rounded to 2 places. With
            // a net of 750.35 and a limit sum of 1500, this is 50.0233, which rounds to 50.02.
            lcSqlstr = lcSqlstr + "                                     ROUND(ROUND(ROUND(SUM(INTROOPENBROKTRANS.INTROOPENCOM_BOT_PRICE)-SUM(INTROCLOSEBROKTRAN.INTROCLOSECOM_BOS_PRICE),2)-(SUM(INTROOPENBROKAMC.INTROOPENCOM_BOT_AMOUNT)),2) / SUM(GBPARTIES_NAMC_PAM_AMT) * 100  , 2) AS Utilisize_Perc,   ";
            lcSqlstr = lcSqlstr + "                                     ROUND(ROUND(ROUND(SUM(INTROOPENBROKTRANS.INTROOPENCOM_BOT_PRICE)-SUM(INTROCLOSEBROKTRAN.INTROCLOSECOM_BOS_PRICE),2)-(SUM(INTROOPENBROKAMC.INTROOPENCOM_BOT_AMOUNT)),2) / ( SUM(GBPARTIES_NAMC_PAM_AMT) + nvl(SUM(ADDEDMARGIN.LDDEPINT_LD_TOT),0) ) * 100  , 2) AS 101,   ";
            lcSqlstr = lcSqlstr + "                                         GBPARTIES.GBPARTIES_PARTY_CD, GBPARTIES.GBPARTIES_PARTY_NAME, GBPARTIES.GBPARTIES_NAMC_PAM_AMT, GBGROUPS.GBGROUPS_GRP_CD,   ";
            lcSqlstr = lcSqlstr + "                                         GBGROUPS.GBGROUPS_GRP_NAME, LBDPCLIENTS.DPTYPE, LBDPCLIENTS.DPCLIENTCODE, LBDPCLIENTS.DPTRANSNO, LBDPCLIENTS.GRPCD, LBDPCLIENTS.DPCLIENT_INST_CODE,   ";
            lcSqlstr = lcSqlstr + "                                         LBDPCLIENTS.DPCLIENT_BO_NAME, LBDPCLIENTS.DPCLIENT_BO_NAME, LBDPCLIENTS.DPCLIENT_BO_FNAME, LBDPCLIENTS.DPCLIENT_BO_MNAME,   ";
            // DECODE gives 0 when the rounded price difference plus the added-margin sum equals
            // zero. Otherwise it gives the net amount divided by the limit plus added margin,
            // times 100.
            lcSqlstr = lcSqlstr + "                                         DECODE(ROUND(SUM(INTROOPENBROKTRANS.INTROOPENCOM_BOT_PRICE)-SUM(INTROCLOSEBROKTRAN.INTROCLOSECOM_BOS_PRICE),2) + SUM(ADDEDMARGIN.LDDEPINT_LD_TOT),0, 0,   ";
            lcSqlstr = lcSqlstr + "                                            ROUND(ROUND(SUM(INTROOPENBROKTRANS.INTROOPENCOM_BOT_PRICE)-SUM(INTROCLOSEBROKTRAN.INTROCLOSECOM_BOS_PRICE),2)-(SUM(INTROOPENBROKAMC.INTROOPENCOM_BOT_AMOUNT)),2) / ( SUM(GBPARTIES_NAMC_PAM_AMT) + SUM(ADDEDMARGIN.LDDEPINT_LD_TOT) ) * 100 ) AS FUNDUTIL,   ";
            lcSqlstr = lcSqlstr + "                                         LBDPCLIENTS.DPCLOSEDATE, LBDPCLIENTS.LBDPCLIENTS_CL_CODE,   ";
            // Oracle's DECODE treats a NULL close date as a match for NULL. An open account gives
            // '2' when CHK_USER_FIELD is 'F' and '0' otherwise. A closed account gives '3' for 'F'
            // and '1' otherwise.
            lcSqlstr = lcSqlstr + "                                   DECODE ( LBDPCLIENTS.DPCLOSEDATE, NULL , DECODE( GBPARTIES.GBPARTIES_CHK_USER_FIELD,'F','2','0'), DECODE( GBPARTIES.GBPARTIES_CHK_USER_FIELD,'F','3','1')) AS INACTIVE_NATURE  , LBDPCLIENTS.LDMARGINATTACH";
            lcSqlstr = lcSqlstr + "                                   ,GBPARTIES_SECURITY_DEP AS TOTALSECURITY ,  ROUND(ROUND(SUM(INTROOPENBROKTRANS.INTROOPENCOM_BOT_PRICE)-SUM(INTROCLOSEBROKTRAN.INTROCLOSECOM_BOS_PRICE),2)-(SUM(INTROOPENBROKAMC.INTROOPENCOM_BOT_AMOUNT)),2)  AS AMCEXPOSURE, GBPARTIES_NAMC_PAM_AMT AS BRKLIMIT, gbparties_party_client_gl_cd AS PARENTCODE ";
            lcSqlstr = lcSqlstr + "                                     FROM GBGROUPS,LDACCESS,LBDPCLIENTS ,GBCLIENTTYPE,GBPARTIES,LBDPDETAILS,GBACCOUNTS,IBENTRIES ,   ";
            // Keeps only pending market orders: activity type '10', status 0 and a pending
            // quantity above zero.
            lcSqlstr = lcSqlstr + "                                     (SELECT CMINTROBROKMTORDERQTY_QTY-CMINTROBROKMTORDERQTY_TRDQTY-" + System.Environment.NewLine + "                                     CMINTROBROKMTORDERQTY_INST_TYPE-CMINTROBROKMTORDERQTY_SETTLEMENT_NO- " + System.Environment.NewLine + "                                     CMINTROBROKMTORDERQTY_ORDER_NO-CMINTROBROKMTORDERQTY_CP_CD-cmintrobrokmtorderqty_co_ex_cd-cmintrobrokmtorderqty_co_ex_sub_type-cmintrobrokmtorderqty_user_id-cmintrobrokmtorderqty_orderqty-CMINTROBROKMTORDERQTY_TRDQTY," + System.Environment.NewLine + "                                     CMINTROBROKMTORDERQTY_CL_TYPE,CMINTROBROKMTORDERQTY_ACTIVITY_TYPE, CMINTROBROKMTORDERQTY_ACTIVITY_REF_NO " + System.Environment.NewLine + "                                     FROM CMINTROBROKMTORDERQTY " + System.Environment.NewLine + "                                     WHERE   CMINTROBROKMTORDERQTY_ACTIVITY_TYPE = '10' AND CMINTROBROKMTORDERQTY_STATUS = 0 AND CMINTROBROKMTORDERQTY_PENDING_QTY > 0 ) MARKETORDERNET ,    ";

            // Totals are grouped per id and entry type. Entry types '1' and '2' count as positive,
            // while '5', '7', '8' and '9' are negated. Any other entry type yields NULL.
            lcSqlstr = lcSqlstr + "                                      ,( SELECT LDDEPOSIT_CMBP_ID, DECODE(LDDEPOSIT_ENTRY_TYPE,'1',SUM(LDDEPOSIT_LD_TOT),'5',SUM(LDDEPOSIT_LD_TOT*-1),'9',SUM(LDDEPOSIT_LD_TOT*-1),'7',SUM(LDDEPOSIT_LD_TOT*-1),'2',SUM(LDDEPOSIT_LD_TOT),'8',SUM(LDDEPOSIT_LD_TOT*-1)  )    AS LDDEPINT_LD_TOT " + System.Environment.NewLine + "                                     FROM VW_ADDEDMARGIN    GROUP  BY LDDEPOSIT_CMBP_ID,LDDEPOSIT_ENTRY_TYPE ) ADDEDMARGIN,    ";

            lcSqlstr = lcSqlstr + "                                    FROM (  SELECT *  FROM INTROOPENBROKTRANS   " + System.Environment.NewLine;
            lcSqlstr = lcSqlstr + "                                      UNION ALL   " + System.Environment.NewLine;
            lcSqlstr = lcSqlstr + "                                      SELECT BOCODE,INTCODE,TRANSCODE,SCRIPS,QUANTITY,ENTITY,CALLPUT,EXPIRYDATE,STRIKEPRICE,TRANS_PRICE, " + System.Environment.NewLine;
            lcSqlstr = lcSqlstr + "                                      BUYQTY,SELLQTY,OBLIG, TRADETYPE, BROK " + System.Environment.NewLine;
            lcSqlstr = lcSqlstr + "                                      FROM INTROCLOSEBROKTRAN ) INTROOPENBROKTRANS ,    ";

            lcSqlstr = lcSqlstr + "                                             SUM(INTROOPENCOM_BOT_AMOUNT) AS INTROOPENTRANS_CONSID_AMT,  SUM(INTROOPENCOM_BOT_WARIEXP) AS INTROOPENTRANS_WARI_EXP, SUM(INTROOPENCOM_BOT_EXCH_TRANSTAX) AS INTROOPENTRANS_NSE_TRANFEE,    " + System.Environment.NewLine;
            lcSqlstr = lcSqlstr + "                                              SUM(INTROOPENCOM_BOT_TAX) AS INTROOPENTRANS_SEBI_TAX FROM INTROOPENCOM" + System.Environment.NewLine;
            // Open trades are filtered by the firm, branch and product conditions. They are
            // grouped on characters 9 and 10 of TRANSCODE, so 'ABCDEFGH12XY' groups as '12'. The
            // HAVING clause keeps only groups with bought quantity and a negative price total.
            lcSqlstr = lcSqlstr + "                                              WHERE   CMCOM_BOT_DATE BETWEEN DATE'" + tdStartdate.ToString("yyyy-MM-dd") + "' AND DATE'" + tdEnddate.ToString("yyyy-MM-dd") + "' " + lccjoin1 + " " + lccjoin4 + lccjoin7 + "     GROUP BY INTCODE,BOCODE, SUBSTR(TRANSCODE,9,2),SCRIPS HAVING SUM(BUYQTY) > 0 and SUM(INTROOPENCOM_BOT_PRICE) < 0   " + System.Environment.NewLine;
            lcSqlstr = lcSqlstr + "                                     )  INTROOPENCOM ) INTROOPENBROKTRANS   " + System.Environment.NewLine;
            // This choice changes only the STRIKEPRICE column of the close-trade subquery. Its
            // other columns and its grouping are the same either way.
            if (tnInclstkprice == 1)
            {
                lcSqlstr = lcSqlstr + "                                    ,(    SELECT BOCODE,INTCODE,TRANSCODE, SCRIPS, SUM(QUANTITY) AS QUANTITY, SUM(ENTITY) AS ENTITY, SUM(CALLPUT) AS CALLPUT," + System.Environment.NewLine;
                lcSqlstr = lcSqlstr + "                                    EXPIRYDATE, SUM(STRIKEPRICE) AS STRIKEPRICE, SUM(TRANS_PRICE) AS INTROCLOSECOM_BOS_PRICE, SUM(BUYQTY) AS BUYQTY, SUM(SELLQTY) AS SELLQTY,   " + System.Environment.NewLine;
                lcSqlstr = lcSqlstr + "                                      SUM(OBLIG) AS OBLIG, TRADETYPE,sum(BROK)  " + System.Environment.NewLine;
                lcSqlstr = lcSqlstr + "                                     FROM INTROCLOSEBROKTRAN  " + System.Environment.NewLine;
            }
            else
            {
                lcSqlstr = lcSqlstr + "                                    ,(    SELECT BOCODE,INTCODE,TRANSCODE, SCRIPS, SUM(QUANTITY) AS QUANTITY, SUM(ENTITY) AS ENTITY, SUM(CALLPUT) AS CALLPUT," + System.Environment.NewLine;
                lcSqlstr = lcSqlstr + "                                    EXPIRYDATE, 0 AS STRIKEPRICE, SUM(TRANS_PRICE) AS INTROCLOSECOM_BOS_PRICE, SUM(BUYQTY) AS BUYQTY, SUM(SELLQTY) AS SELLQTY,   " + System.Environment.NewLine;
                lcSqlstr = lcSqlstr + "                                      SUM(OBLIG) AS OBLIG, TRADETYPE,sum(BROK)  " + System.Environment.NewLine;
                lcSqlstr = lcSqlstr + "                                     FROM INTROCLOSEBROKTRAN  " + System.Environment.NewLine;
            }
            // Close trades take the second copy of each filter, so all three aggregates cover the
            // same clients.
            lcSqlstr = lcSqlstr + "                                    WHERE  CMCOM_BOS_DATE BETWEEN DATE'" + tdStartdate.ToString("yyyy-MM-dd") + "' AND DATE'" + tdEnddate.ToString("yyyy-MM-dd") + "' " + lccjoin2 + " " + lccjoin5 + lccjoin8 + " GROUP BY INTCODE, BOCODE, SUBSTR(TRANSCODE,9,2),  SCRIPS  " + System.Environment.NewLine;
            lcSqlstr = lcSqlstr + "                                    ) INTROCLOSEBROKTRAN   " + System.Environment.NewLine;

            // The AMC amount is turnover, which is the summed BROK, plus service tax. A BROK sum
            // of 100 with a tax sum of 18 gives 118.
            lcSqlstr = lcSqlstr + "                                     ,(  SELECT INTROOPENAMCCOM.* ,INTROOPENAMCCOM.INTROOPENAMCCOM_TURNOVERAMT+INTROOPENAMCCOM.INTROOPENAMCCOM_AMC_SERTAX AS INTROOPENCOM_BOT_AMOUNT" + System.Environment.NewLine;
            lcSqlstr = lcSqlstr + "                                      FROM ( SELECT INTCODE, BOCODE, SUBSTR(TRANSCODE,9,2) AS TRANSCODE, scrips," + System.Environment.NewLine;
            lcSqlstr = lcSqlstr + "                                       SUM(QUANTITY) AS QUANTITY, SUM(ENTITY) AS ENTITY, SUM(CALLPUT) AS CALLPUT, EXPIRYDATE,   " + System.Environment.NewLine;
            lcSqlstr = lcSqlstr + "                                        SUM(STRIKEPRICE) AS STRIKEPRICE, SUM(TRANS_PRICE) AS INTROOPENAMCCOM_BOT_PRICE,    " + System.Environment.NewLine;
            lcSqlstr = lcSqlstr + "                                        SUM(OBLIG) AS OBLIG, TRADETYPE, SUM(BROK) AS INTROOPENAMCCOM_BOT_AMOUNT,   " + System.Environment.NewLine;
            lcSqlstr = lcSqlstr + "                                    SUM(TRANS_SERTAX) AS INTROOPENAMCCOM_AMC_SERTAX, SUM(BROK) AS INTROOPENAMCCOM_TURNOVERAMT, BUYQTY BUYQTY , sellqty SELLQTY, BROK FROM INTROOPENBROKTRANS " + System.Environment.NewLine;
            lcSqlstr = lcSqlstr + "                                    " + System.Environment.NewLine;
            // The AMC rows take the third copy of each filter. Grouping also on BUYQTY and SELLQTY
            // keeps rows with different quantities apart, even for the same scrip and code.
            lcSqlstr = lcSqlstr + "                                       WHERE CMBROK_BO_DATE BETWEEN DATE'" + tdStartdate.ToString("yyyy-MM-dd") + "' AND DATE'" + tdEnddate.ToString("yyyy-MM-dd") + "' " + lccjoin3 + " " + lccjoin6 + lccjoin9 + "   GROUP BY INTCODE, BOCODE, SUBSTR(TRANSCODE,9,2),  SCRIPS, BUYQTY, SELLQTY" + System.Environment.NewLine;
            lcSqlstr = lcSqlstr + "    ) INTROOPENAMCCOM ) INTROOPENBROKAMC   ";
            // A row passes when ACCESS_CHK_SCALAR is 1 or the detail user field is 'F'. The (+)
            // markers make the order, account, access and entry tables optional, so clients
            // without matching rows are still kept.
            lcSqlstr = lcSqlstr + "                      WHERE  ( ACCESS_CHK_SCALAR=1 OR LBDPDETAILS.LBDPDETAILS_CHK_USER_FIELD='F')    " + lcNewJoin + "  AND LBDPCLIENTS.DPCLIENTCODE = MARKETORDERNET.CMINTROBROKMTORDERQTY_ACTIVITY_REF_NO(+)   " + System.Environment.NewLine;
            lcSqlstr = lcSqlstr + "                                         AND MARKETORDERNET.CMINTROBROKMTORDERQTY_ACTIVITY_TYPE(+) = '10' AND   " + System.Environment.NewLine;
            lcSqlstr = lcSqlstr + "                                         MARKETORDERNET.CMINTROBROKMTORDERQTY_STATUS(+) = '0' AND   " + System.Environment.NewLine;
            lcSqlstr = lcSqlstr + "                                         MARKETORDERNET.CMINTROBROKMTORDERQTY_PENDING_QTY(+) > '0'   " + System.Environment.NewLine;
            lcSqlstr = lcSqlstr + "                                  AND GBACCOUNTS.GBACCOUNTS_PARTY_CD(+) = LBDPCLIENTS.LBDPCLIENTS_PARTY_CD" + System.Environment.NewLine;
            lcSqlstr = lcSqlstr + "                                  AND GBACCOUNTS.GBACCOUNTS_TRD_TYPE(+) = '00' " + System.Environment.NewLine;
            lcSqlstr = lcSqlstr + "                                  AND GBACCOUNTS.GBACCOUNTS_PROD_TYPE(+) = 'CD' " + System.Environment.NewLine;
            // Parties flagged 'D', parties of type 10120 and DP client codes that begin with '@'
            // are left out.
            lcSqlstr = lcSqlstr + "                                  AND GBPARTIES.GBPARTIES_ACTIVE_FLAG <> 'D' " + System.Environment.NewLine;
            lcSqlstr = lcSqlstr + "                                  AND GBPARTIES.GBPARTIES_PARTY_TYPE <> 10120  and LBDPCLIENTS.DPCLIENTCODE  not like '@%'" + System.Environment.NewLine;
            lcSqlstr = lcSqlstr + "                                  AND LBDPCLIENTS.LBDPCLIENTS_PARTY_CD = LBDPDETAILS.LBDPDETAILS_PARTY_CD   " + System.Environment.NewLine;
            lcSqlstr = lcSqlstr + "                                  AND LDACCESS.ACCOUNTLIST(+) = LBDPCLIENTS.LBDPCLIENTS_CL_CODE    " + System.Environment.NewLine;
            lcSqlstr = lcSqlstr + "                                  AND IBENTRIES.IBENTRIES_CTRL_LEVEL(+) = 'CP'  " + System.Environment.NewLine;
            lcSqlstr = lcSqlstr + "                                  AND IBENTRIES.IBENTRIES_CTRL_CD(+) = LBDPCLIENTS.LBDPCLIENTS_CL_CODE    " + System.Environment.NewLine;
            lcSqlstr = lcSqlstr + "                                  AND GBPARTIES.GBPARTIES_PARTY_CD = LBDPCLIENTS.LBDPCLIENTS_PARTY_CD  " + System.Environment.NewLine;
            lcSqlstr = lcSqlstr + "                                  AND GBPARTIES.GBPARTIES_PARTY_CLIENT_TYPE = GBCLIENTTYPE.GBCLIENTTYPE_CL_TYPE(+)   " + System.Environment.NewLine;
            // lcNewJoin appears here a second time, so a firm filter constrains the outer WHERE
            // twice with the same bind names.
            lcSqlstr = lcSqlstr + "                                  AND GBGROUPS.GBGROUPS_GRP_CD(+) = LBDPCLIENTS.GRPCD   " + lcNewJoin + "   " + System.Environment.NewLine;

            lcSqlstr = lcSqlstr + "                              GROUP BY GBPARTIES.GBPARTIES_PARTY_CD, GBPARTIES.GBPARTIES_PARTY_NAME, GBPARTIES.GBPARTIES_NAMC_PAM_AMT, GBGROUPS.GBGROUPS_GRP_CD,   " + System.Environment.NewLine;
            lcSqlstr = lcSqlstr + "                                      GBGROUPS.GBGROUPS_GRP_NAME, LBDPCLIENTS.DPTYPE, LBDPCLIENTS.DPCLIENTCODE, LBDPCLIENTS.DPTRANSNO, LBDPCLIENTS.GRPCD, LBDPCLIENTS.DPCLIENT_INST_CODE,   " + System.Environment.NewLine;
            lcSqlstr = lcSqlstr + "                                      LBDPCLIENTS.DPCLIENT_BO_NAME, LBDPCLIENTS.DPCLIENT_BO_NAME, LBDPCLIENTS.DPCLIENT_BO_FNAME, LBDPCLIENTS.DPCLIENT_BO_MNAME, LBDPCLIENTS.DPCLOSEDATE,   " + System.Environment.NewLine;
            lcSqlstr = lcSqlstr + "                                              LBDPCLIENTS.LBDPCLIENTS_CL_CODE,gbparties_chk_user_field, LDMARGINATTACH  ,GBPARTIES_SECURITY_DEP  , gbparties_party_client_gl_cd " + System.Environment.NewLine;

            // The adapter is stored in moDataadapter on the shared library object and replaces the
            // adapter from any earlier call.
            loldclasslibrary.moDataadapter = new Oracle.ManagedDataAccess.Client.OracleDataAdapter(lcSqlstr, loldclasslibrary.gcConn);
            // With BindByName, a name that occurs in several subqueries takes its value from the
            // single parameter of that name.
            loldclasslibrary.moDataadapter.SelectCommand.BindByName = true;
            loldclasslibrary.moDataadapter.SelectCommand.Parameters.AddRange(loParameters.ToArray());
            int i = loldclasslibrary.moDataadapter.Fill(resultTable);
            resultTable.TableName = "Table";
            // On success gcErrormessage holds the row count, not an error.
            loldclasslibrary.gcErrormessage = "Regular Record(s)- " + resultTable.Rows.Count.ToString();
            if (loldclasslibrary.gcConn.State == ConnectionState.Open)
            {
                loldclasslibrary.gcConn.Close();
            }
            // DefaultView.ToTable builds a new DataTable from the view. No sort or row filter is
            // set here, so the new table holds the same rows.
            return resultTable.DefaultView.ToTable();
        }
        catch (Exception ex)
        {
            string Strackztr;
            Strackztr = String.Empty;
            // The location text is filled only when "at evlalia" occurs after the first character
            // of the stack trace. It is then the trace cut from six characters past where
            // "evlalia" first begins; otherwise it stays empty.
            if (System.Text.RegularExpressions.Regex.IsMatch(ex.StackTrace, "at evlalia"))
            {
                if (System.Text.RegularExpressions.Regex.Match(ex.StackTrace, "at evlalia").Index > 0)
                    Strackztr = Convert.ToString(ex.StackTrace.Substring(ex.StackTrace.IndexOf("evlalia", 0) + 6));
            }

            // The message is built before the log call, so the log receives the same text the
            // caller sees.
            loldclasslibrary.gcErrormessage = "Error- " + ex.Message + Environment.NewLine + "Method-" + System.Reflection.MethodBase.GetCurrentMethod().Name + "-> Raised At " + Strackztr;
            // The log receives the SQL as far as it was built. If the failure happened during the
            // filter checks, that value is still null, because the text is only set after them.
            loldclasslibrary.WriteToErrorLog("Exception in nb-> Introbrokmth", ex.StackTrace, loldclasslibrary.gcErrormessage, tcFirmfilter, "", lcSqlstr);
            if (loldclasslibrary.gcConn.State == ConnectionState.Open)
            {
                loldclasslibrary.gcConn.Close();
            }
            return null;
        }
    }

}
