/*
 * Runs report queries on Oracle through the connection, firm number, financial year and data
 * adapter held on the Velmera.ldclasslibrary object the caller passes in. Clientscripbrokerage
 * builds a SELECT over Sauda trades, Fosauda trades, or both, as chosen by tnAngleselection, and
 * sums purchase, sale, turnover, quantity and brokerage figures. getfamilysegactivate lists rows
 * of tblFamilyactivate. Both methods need the connection open on entry, add caller filter text to
 * the WHERE clause, and bind the firm number by name. Both close the connection once the query has
 * run or failed. Status goes to gcErrormessage as "99~count" on success, or as an "01~" message
 * with a null return and a WriteToErrorLog entry on failure.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Text.RegularExpressions;
using Microsoft.VisualBasic;
using Microsoft.Win32;
using System.Reflection;
using Oracle.ManagedDataAccess.Client;
///C# is Case Sensitive.You will have to maintain same naming
///convention of Variables while calling this class in your application.
///
namespace AldeRia
{
 public partial class ldclasslibrary
  {
        /// <summary>
        /// Builds one SELECT picked by tnAngleselection, runs it on loVelmera's connection with the
        /// firm number bound as :tcFirmnumber, and returns the filled table. On failure it returns
        /// null and leaves an "01~" message in gcErrormessage. The connection must already be open,
        /// and every path after the first check closes it, so the caller must reopen it before each
        /// call.
        /// </summary>
        public DataTable Clientscripbrokerage(Int32 tnAngleselection, Int32 tnDatasessionid,string tcDbfalias,string tcOrdercriteria,string tcMainstring,string tcSubstring, string tcMainstring1, string tcBackend,DateTime tdStartdate,DateTime tdEnddate, Velmera.ldclasslibrary loVelmera)
        {
            string lcStringsql = string.Empty;
            DataTable loDatatable = new DataTable();
            try
            {
                // If the connection is not open, the method returns null at once, without closing
                // anything or building any SQL.
                if (!(loVelmera.gcConn.State == ConnectionState.Open))
                {
                    loVelmera.gcErrormessage = "01~Active Connection not Established. Establish using Initconnection method Active Connection Problem";
                    return null;
                }
                // A 32-bit process on a 64-bit OS is rejected. Unlike the connection check above,
                // this path also closes the open connection.
                if (Environment.Is64BitOperatingSystem == true && Environment.Is64BitProcess == false)
                {
                    loVelmera.gcErrormessage = "01~64 Bit Dll is required to run on 64 bit Operating System.";
                    if ((loVelmera.gcConn.State == ConnectionState.Open))
                    {
                        loVelmera.gcConn.Close();
                    }
                    return null;
                }
                // Selection 4 queries Sauda with Cashorderdetails, 5 queries Fosauda with
                // Foorderdetails, and 6 returns both as one result. Any other value leaves
                // lcStringsql empty when it reaches the adapter below.
                switch (tnAngleselection)
                {
                    case 4:
                        // ** 4-To be used in case of Client-wise Brokerage with Main String and Substring (dtoftran)
                        lcStringsql += "Select ";
                        lcStringsql += "     Sauda.dtoftran as dDtoftran, ";
                        lcStringsql += "     Sauda.oowncode as cClientcode, ";
                        lcStringsql += "     ldfibs.fibsacct as cClientname,";
                        lcStringsql += "     Sauda.compcode as cScripcode,Company.Fibsacct as cScripname, ";
                        // A 'B' row adds quantity*market to nPurchase and an 'S' row adds it to
                        // nSales. Every row adds to nGrossturnover, whatever its side.
                        lcStringsql += "Sum(Decode(sauda.buysell,'B',Sauda.quantity*Sauda.market,0)) as nPurchase,";
                        lcStringsql += "Sum(decode(sauda.buysell,'S',Sauda.quantity*Sauda.market,0)) as nSales, ";
                        lcStringsql += "Sum(sauda.quantity*Sauda.market) as nGrossturnover,";
                        // Per row, brokerage is the gap between Final_rat1 and the trade rate
                        // times quantity, signed by side. Example: a buy of 100 at Market 50 with
                        // Final_rat1 50.10 gives 100*(50.10-50)=10, and a sell of 100 at 50 with
                        // Final_rat1 49.90 gives 100*(50-49.90)=10. The Parentbroker 'Y' arm
                        // writes the same gap with the operands reversed and negated.
                        lcStringsql += "Sum((Decode(Sauda.Parentbroker,'Y',Decode(Sauda.Buysell,'B',Decode(Sauda.Saudatype, ";
                        lcStringsql += "'B/',Sauda.Quantity*-1*(Sauda.Oldrate-Sauda.Final_rat1), ";
                        lcStringsql += "Sauda.Quantity*-1*(Sauda.Market-Sauda.Final_rat1)),";
                        lcStringsql += "Decode(Sauda.Saudatype,'B/',Sauda.Quantity*-1*(Sauda.Final_rat1-Sauda.Oldrate), ";
                        lcStringsql += "Sauda.Quantity*-1*(Sauda.Final_rat1-Sauda.Market))), ";
                        lcStringsql += "Decode(Sauda.Buysell,'B',Decode(Sauda.Saudatype,'B/',";
                        lcStringsql += "Sauda.Quantity*(Sauda.Final_rat1-Sauda.Oldrate), ";
                        lcStringsql += "Sauda.Quantity*(Sauda.Final_rat1-Sauda.Market)), ";
                        lcStringsql += "Decode(Sauda.Saudatype,'B/',Sauda.Quantity*(Sauda.Oldrate-Sauda.Final_rat1), ";
                        // The closing parentheses put Brokpercontract inside the Sum, so it is
                        // added once per joined row, not once per group.
                        lcStringsql += "Sauda.Quantity*(Sauda.Market-Sauda.Final_rat1)))))+Sauda.Brokpercontract) as nBrokerage, ";
                        // Both Decode arms return quantity, so nQuantity is the plain quantity
                        // total of the group.
                        lcStringsql += "Sum(Decode(sauda.buysell,'B',sauda.quantity,sauda.quantity)) as nQuantity,";
                        lcStringsql += "Cashorderdetails.cOrdernumber as cOrdernumber,Cashorderdetails.cOrdertime as cOrdertime,";
                        lcStringsql += "Cashorderdetails.cTradenumber as cTradenumber,Cashorderdetails.cTradetime as cTradetime,";
                        lcStringsql += "Contract.contract as nContract,Sauda.Exchcode as cExchcode,Exgroup.Booktype as cBookype,";
                        lcStringsql += "Sauda.Vallan as nSettlement,Ldfibs.cTermcode as cTerminalcode ";
                        lcStringsql += "From Sauda Sauda,ldfibs ldfibs,Company Company,Cashorderdetails Cashorderdetails,";
                        lcStringsql += "Contract Contract,Exgroup Exgroup ";
                        // These are comma joins. Every table is matched on firm number plus its
                        // own keys, and Contract also on exchange, vallan, Egroup and client code.
                        // A trade with no matching row in any of these tables drops out of the
                        // result.
                        lcStringsql += "Where Sauda.Firmnumber=Contract.firmnumber and Sauda.exchcode=Exgroup.code ";
                        lcStringsql += "and Sauda.Firmnumber=Exgroup.firmnumber and Sauda.Egroup=exgroup.groupcode ";
                        lcStringsql += "and Sauda.Firmnumber=Cashorderdetails.cfirmnumber and ";
                        lcStringsql += "Sauda.Firmnumber=Company.Firmnumber and Sauda.firmnumber=ldfibs.firmnumber ";
                        lcStringsql += "and Sauda.oowncode=ldfibs.oowncode and Sauda.Compcode=Company.oowncode and ";
                        lcStringsql += "Sauda.Transaction=Cashorderdetails.ntransactionno and ";
                        lcStringsql += "Sauda.Exchcode=Contract.exchange and Sauda.vallan=Contract.vallan and ";
                        lcStringsql += "Sauda.Egroup=Contract.Egroup and Sauda.Oowncode=contract.code ";
                        // The firm number is the only bound value, and rows whose Saudatype is
                        // 'B/' are excluded here.
                        lcStringsql += "and Sauda.Firmnumber=:tcFirmnumber and Sauda.Saudatype!='B/' ";
                        // Caller filter text goes after the last condition and before GROUP BY, so
                        // it must begin with a connector such as "and", or be empty. The trailing
                        // space keeps it apart from GROUP BY.
                        lcStringsql += tcMainstring + tcSubstring + " ";
                        // Grouping also covers order, trade and quantity columns, so each sum
                        // spans only rows that share all of them, not a whole client and scrip.
                        lcStringsql += "group by Sauda.dtoftran,Sauda.oowncode,Ldfibs.cTermcode, ";
                        lcStringsql += "ldfibs.fibsacct,Sauda.compcode,Company.fibsacct,Cashorderdetails.cordernumber,";
                        lcStringsql += "Cashorderdetails.cOrdertime,Cashorderdetails.ctradenumber, ";
                        lcStringsql += "Cashorderdetails.cTradetime,Contract.contract,Sauda.quantity, ";
                        lcStringsql += "Sauda.Exchcode,Exgroup.Booktype,Sauda.Vallan";
                     
                        break;
                    // Same shape as case 4, but over Fosauda and Foorderdetails, with its own
                    // brokerage rule below.
                    case 5:
                        // ** 5-To be used in case of Client-wise Brokerage with Main String and Substring  (dtoftran)
                        lcStringsql += "Select Fosauda.dtoftran as dDtoftran,Fosauda.oowncode as cClientcode,ldfibs.fibsacct as cClientname, ";
                        lcStringsql += "Fosauda.compcode as cScripcode,Company.fibsacct as cScripname, ";
                        lcStringsql += "Sum(Decode(Fosauda.buysell,'B',Fosauda.quantity*market,0)) as nPurchase,";
                        lcStringsql += "Sum(decode(Fosauda.buysell,'S',Fosauda.quantity*Fosauda.market,0)) as nSales, ";
                        lcStringsql += "Sum(Fosauda.quantity*Fosauda.market) as nGrossTurnover, ";
                        lcStringsql += "Sum((Decode(Fosauda.Parentbroker,'Y',Decode(Fosauda.Buysell,'B',Decode(Fosauda.Saudatype, ";
                        // For rows whose Saudatype is not 'B/': when Brokpercontract is 0, the
                        // rate gap is used, but a Final_rat1 of 0 yields 0. When Brokpercontract
                        // is nonzero, it replaces the gap entirely, and the Parentbroker 'Y' arm
                        // negates it.
                        lcStringsql += "'B/',Fosauda.Quantity*-1*(Fosauda.Oldrate-Fosauda.Final_rat1),Decode(Fosauda.Brokpercontract,0, ";
                        lcStringsql += "Decode(Fosauda.Final_rat1,0,0,Fosauda.Quantity*-1*(Fosauda.Market-Fosauda.Final_rat1)),Fosauda.Brokpercontract*-1)),";
                        lcStringsql += "Decode(Fosauda.Saudatype,'B/',Fosauda.Quantity*-1*(Fosauda.Final_rat1-Fosauda.Oldrate), ";
                        lcStringsql += "Decode(Fosauda.Brokpercontract,0,Decode(Fosauda.Final_rat1,0,0,Fosauda.Quantity*-1*(Fosauda.Final_rat1-Fosauda.Market)),Fosauda.Brokpercontract*-1))), ";
                        lcStringsql += "Decode(Fosauda.Buysell,'B',Decode(Fosauda.Saudatype,'B/',Fosauda.Quantity*(Fosauda.Final_rat1-Fosauda.Oldrate), ";
                        lcStringsql += "Decode(Fosauda.Brokpercontract,0,Decode(Fosauda.Final_rat1,0,0,Fosauda.Quantity*(Fosauda.Final_rat1-Fosauda.Market)),Fosauda.Brokpercontract)), ";
                        lcStringsql += "Decode(Fosauda.Saudatype,'B/',Fosauda.Quantity*(Fosauda.Oldrate-Fosauda.Final_rat1), ";
                        lcStringsql += "Decode(Fosauda.Brokpercontract,0,Decode(Fosauda.Final_rat1,0,0,Fosauda.Quantity*(Fosauda.Market-Fosauda.Final_rat1)), ";
                        // nValueBrokerage is added inside the Sum once per row. Example: a buy
                        // outside the 'Y' arm with Brokpercontract 25 and nValueBrokerage 5 adds
                        // 30. With Brokpercontract 0 and Final_rat1 0, it adds just 5.
                        lcStringsql += "Fosauda.Brokpercontract)))))+Fosauda.nValueBrokerage) as nBrokerage, ";
                        lcStringsql += "sum(Decode(Fosauda.buysell,'B',Fosauda.quantity,Fosauda.quantity)) as nQuantity,";
                        lcStringsql += "Foorderdetails.cOrdernumber as cOrdernumber,Foorderdetails.cOrdertime as cOrdertime,";
                        lcStringsql += "Foorderdetails.ctradenumber as cTradenumber,Foorderdetails.ctradetime as ctradetime,";
                        lcStringsql += "contract.contract as nContract,FoSauda.Exchcode as cExchcode,Exgroup.Booktype as cBooktype,";
                        // The aliases here are cBooktype and cTermcode, while the Sauda query uses
                        // cBookype and cTerminalcode. Callers reading by name must expect
                        // different column names for selection 5.
                        lcStringsql += "Fosauda.Vallan as nSettlement,Ldfibs.cTermcode as cTermcode From Fosauda Fosauda,";
                        lcStringsql += "ldfibs Ldfibs,Company Company,Foorderdetails FoOrderdetails,contract Contract,Exgroup Exgroup ";
                        lcStringsql += "Where Fosauda.Firmnumber=Contract.firmnumber and Fosauda.exchcode=Exgroup.code ";
                        lcStringsql += "and Fosauda.Firmnumber=Exgroup.firmnumber and Fosauda.Egroup=exgroup.groupcode ";
                        lcStringsql += "and Fosauda.Firmnumber=Foorderdetails.cfirmnumber and ";
                        lcStringsql += "Fosauda.Firmnumber=Company.Firmnumber and Fosauda.firmnumber=ldfibs.firmnumber ";
                        lcStringsql += "and Fosauda.oowncode=ldfibs.oowncode and Fosauda.Compcode=Company.oowncode and ";
                        lcStringsql += "Fosauda.Transaction=FoOrderdetails.ntransactionno and ";
                        lcStringsql += "Fosauda.Exchcode=Contract.exchange and Fosauda.vallan=Contract.vallan and ";
                        lcStringsql += "Fosauda.Egroup=Contract.Egroup and Fosauda.Oowncode=contract.code ";
                        lcStringsql += "and Fosauda.Firmnumber=:tcFirmnumber and Fosauda.Saudatype!='B/' ";
                        // As in case 4, the filter text sits between the WHERE conditions and
                        // GROUP BY.
                        lcStringsql += tcMainstring + tcSubstring + " ";
                        lcStringsql += "group by Fosauda.dtoftran,Fosauda.oowncode,Ldfibs.cTermcode, ";
                        lcStringsql += "ldfibs.fibsacct,Fosauda.compcode,company.fibsacct,Foorderdetails.cordernumber,Foorderdetails.cordertime,Foorderdetails.ctradenumber, ";
                        lcStringsql += "Foorderdetails.ctradetime,contract.contract,Fosauda.quantity,Fosauda.Exchcode,Exgroup.Booktype, FoSauda.Vallan ";


                        break;
                    // Joins the case 4 and case 5 queries with UNION ALL, so rows present in both
                    // halves are all kept.
                    case 6:
                        // ** 6-To be used in case of Client-wise Brokerage with Main String and Substring  (dtoftran)

                        lcStringsql += "Select Sauda.dtoftran as dDtoftran,Sauda.oowncode as cClientcode,ldfibs.fibsacct as cClientname,";
                        lcStringsql += "Sauda.compcode as cScripcode,Company.Fibsacct as cScripname, ";
                        lcStringsql += "Sum(Decode(sauda.buysell,'B',Sauda.quantity*Sauda.market,0)) as nPurchase,";
                        lcStringsql += "Sum(decode(sauda.buysell,'S',Sauda.quantity*Sauda.market,0)) as nSales, ";
                        lcStringsql += "Sum(sauda.quantity*Sauda.market) as nGrossturnover,";
                        lcStringsql += "Sum((Decode(Sauda.Parentbroker,'Y',Decode(Sauda.Buysell,'B',Decode(Sauda.Saudatype, ";
                        lcStringsql += "'B/',Sauda.Quantity*-1*(Sauda.Oldrate-Sauda.Final_rat1), ";
                        lcStringsql += "Sauda.Quantity*-1*(Sauda.Market-Sauda.Final_rat1)),";
                        lcStringsql += "Decode(Sauda.Saudatype,'B/',Sauda.Quantity*-1*(Sauda.Final_rat1-Sauda.Oldrate), ";
                        lcStringsql += "Sauda.Quantity*-1*(Sauda.Final_rat1-Sauda.Market))), ";
                        lcStringsql += "Decode(Sauda.Buysell,'B',Decode(Sauda.Saudatype,'B/',";
                        lcStringsql += "Sauda.Quantity*(Sauda.Final_rat1-Sauda.Oldrate), ";
                        lcStringsql += "Sauda.Quantity*(Sauda.Final_rat1-Sauda.Market)), ";
                        lcStringsql += "Decode(Sauda.Saudatype,'B/',Sauda.Quantity*(Sauda.Oldrate-Sauda.Final_rat1), ";
                        lcStringsql += "Sauda.Quantity*(Sauda.Market-Sauda.Final_rat1)))))+Sauda.Brokpercontract) as nBrokerage, ";
                        lcStringsql += "Sum(Decode(sauda.buysell,'B',sauda.quantity,sauda.quantity)) as nQuantity,";
                        lcStringsql += "Cashorderdetails.cOrdernumber as cOrdernumber,Cashorderdetails.cOrdertime as cOrdertime,";
                        lcStringsql += "Cashorderdetails.cTradenumber as cTradenumber,Cashorderdetails.cTradetime as cTradetime,";
                        lcStringsql += "Contract.contract as nContract,Sauda.Exchcode as cExchcode,Exgroup.Booktype as cBookype,";
                        lcStringsql += "Sauda.Vallan as nSettlement,Ldfibs.cTermcode as cTerminalcode ";
                        lcStringsql += "From Sauda Sauda,ldfibs ldfibs,Company Company,Cashorderdetails Cashorderdetails,";
                        lcStringsql += "Contract Contract,Exgroup Exgroup ";
                        lcStringsql += "Where Sauda.Firmnumber=Contract.firmnumber and Sauda.exchcode=Exgroup.code ";
                        lcStringsql += "and Sauda.Firmnumber=Exgroup.firmnumber and Sauda.Egroup=exgroup.groupcode ";
                        lcStringsql += "and Sauda.Firmnumber=Cashorderdetails.cfirmnumber and ";
                        lcStringsql += "Sauda.Firmnumber=Company.Firmnumber and Sauda.firmnumber=ldfibs.firmnumber ";
                        lcStringsql += "and Sauda.oowncode=ldfibs.oowncode and Sauda.Compcode=Company.oowncode and ";
                        lcStringsql += "Sauda.Transaction=Cashorderdetails.ntransactionno and ";
                        lcStringsql += "Sauda.Exchcode=Contract.exchange and Sauda.vallan=Contract.vallan and ";
                        lcStringsql += "Sauda.Egroup=Contract.Egroup and Sauda.Oowncode=contract.code ";
                        lcStringsql += "and Sauda.Firmnumber=:tcFirmnumber and Sauda.Saudatype!='B/' ";
                        lcStringsql += tcMainstring + tcSubstring + " ";
                        lcStringsql += "group by Sauda.dtoftran,Sauda.oowncode,Ldfibs.cTermcode, ";
                        lcStringsql += "ldfibs.fibsacct,Sauda.compcode,Company.fibsacct,Cashorderdetails.cordernumber,";
                        lcStringsql += "Cashorderdetails.cOrdertime,Cashorderdetails.ctradenumber, ";
                        lcStringsql += "Cashorderdetails.cTradetime,Contract.contract,Sauda.quantity, ";
                        lcStringsql += "Sauda.Exchcode,Exgroup.Booktype,Sauda.Vallan ";
                        // UNION ALL takes column names from the first SELECT, so the result uses
                        // the Sauda aliases (cBookype, cTerminalcode). Columns pair up by
                        // position, and both halves list the same 19 columns in the same order.
                        lcStringsql += "Union All ";                        
                        // Without an ORDER BY, nothing fixes where the Sauda and Fosauda rows fall
                        // in the combined result.
                        lcStringsql += "Select Fosauda.dtoftran as dDtoftran,Fosauda.oowncode as cClientcode,ldfibs.fibsacct as cClientname, ";
                        lcStringsql += "Fosauda.compcode as cScripcode,Company.fibsacct as cScripname, ";
                        lcStringsql += "Sum(Decode(Fosauda.buysell,'B',Fosauda.quantity*market,0)) as nPurchase,";
                        lcStringsql += "Sum(decode(Fosauda.buysell,'S',Fosauda.quantity*Fosauda.market,0)) as nSales, ";
                        lcStringsql += "Sum(Fosauda.quantity*Fosauda.market) as nGrossTurnover, ";
                        lcStringsql += "Sum((Decode(Fosauda.Parentbroker,'Y',Decode(Fosauda.Buysell,'B',Decode(Fosauda.Saudatype, ";
                        lcStringsql += "'B/',Fosauda.Quantity*-1*(Fosauda.Oldrate-Fosauda.Final_rat1),Decode(Fosauda.Brokpercontract,0, ";
                        lcStringsql += "Decode(Fosauda.Final_rat1,0,0,Fosauda.Quantity*-1*(Fosauda.Market-Fosauda.Final_rat1)),Fosauda.Brokpercontract*-1)),";
                        lcStringsql += "Decode(Fosauda.Saudatype,'B/',Fosauda.Quantity*-1*(Fosauda.Final_rat1-Fosauda.Oldrate), ";
                        lcStringsql += "Decode(Fosauda.Brokpercontract,0,Decode(Fosauda.Final_rat1,0,0,Fosauda.Quantity*-1*(Fosauda.Final_rat1-Fosauda.Market)),Fosauda.Brokpercontract*-1))), ";
                        lcStringsql += "Decode(Fosauda.Buysell,'B',Decode(Fosauda.Saudatype,'B/',Fosauda.Quantity*(Fosauda.Final_rat1-Fosauda.Oldrate), ";
                        lcStringsql += "Decode(Fosauda.Brokpercontract,0,Decode(Fosauda.Final_rat1,0,0,Fosauda.Quantity*(Fosauda.Final_rat1-Fosauda.Market)),Fosauda.Brokpercontract)), ";
                        lcStringsql += "Decode(Fosauda.Saudatype,'B/',Fosauda.Quantity*(Fosauda.Oldrate-Fosauda.Final_rat1), ";
                        lcStringsql += "Decode(Fosauda.Brokpercontract,0,Decode(Fosauda.Final_rat1,0,0,Fosauda.Quantity*(Fosauda.Market-Fosauda.Final_rat1)), ";
                        lcStringsql += "Fosauda.Brokpercontract)))))+Fosauda.nValueBrokerage) as nBrokerage, ";
                        lcStringsql += "sum(Decode(Fosauda.buysell,'B',Fosauda.quantity,Fosauda.quantity)) as nQuantity,";
                        lcStringsql += "Foorderdetails.cOrdernumber as cOrdernumber,Foorderdetails.cOrdertime as cOrdertime,";
                        lcStringsql += "Foorderdetails.ctradenumber as cTradenumber,Foorderdetails.ctradetime as ctradetime,";
                        lcStringsql += "contract.contract as nContract,FoSauda.Exchcode as cExchcode,Exgroup.Booktype as cBooktype,";
                        lcStringsql += "Fosauda.Vallan as nSettlement,Ldfibs.cTermcode as cTermcode From Fosauda Fosauda,";
                        lcStringsql += "ldfibs Ldfibs,Company Company,Foorderdetails FoOrderdetails,contract Contract,Exgroup Exgroup ";
                        lcStringsql += "Where Fosauda.Firmnumber=Contract.firmnumber and Fosauda.exchcode=Exgroup.code ";
                        lcStringsql += "and Fosauda.Firmnumber=Exgroup.firmnumber and Fosauda.Egroup=exgroup.groupcode ";
                        lcStringsql += "and Fosauda.Firmnumber=Foorderdetails.cfirmnumber and ";
                        lcStringsql += "Fosauda.Firmnumber=Company.Firmnumber and Fosauda.firmnumber=ldfibs.firmnumber ";
                        lcStringsql += "and Fosauda.oowncode=ldfibs.oowncode and Fosauda.Compcode=Company.oowncode and ";
                        lcStringsql += "Fosauda.Transaction=FoOrderdetails.ntransactionno and ";
                        lcStringsql += "Fosauda.Exchcode=Contract.exchange and Fosauda.vallan=Contract.vallan and ";
                        lcStringsql += "Fosauda.Egroup=Contract.Egroup and Fosauda.Oowncode=contract.code ";
                        lcStringsql += "and Fosauda.Firmnumber=:tcFirmnumber and Fosauda.Saudatype!='B/' ";
                        // The same filter text is added to both halves, so it must be valid SQL
                        // against Fosauda as well as Sauda. A condition naming one table's columns
                        // would fail in the other half.
                        lcStringsql += tcMainstring + tcSubstring + " ";
                        lcStringsql += "group by Fosauda.dtoftran,Fosauda.oowncode,Ldfibs.cTermcode, ";
                        lcStringsql += "ldfibs.fibsacct,Fosauda.compcode,company.fibsacct,Foorderdetails.cordernumber,Foorderdetails.cordertime,Foorderdetails.ctradenumber, ";
                        lcStringsql += "Foorderdetails.ctradetime,contract.contract,Fosauda.quantity,Fosauda.Exchcode,Exgroup.Booktype, FoSauda.Vallan ";

                        break;
                    default:
                        break;
                }
                // The adapter is stored on loVelmera, replacing any adapter an earlier call left
                // there.
                loVelmera.moDataadapter = new OracleDataAdapter(lcStringsql, loVelmera.gcConn);
                // ODP.NET binds by position unless BindByName is set. Binding by name lets one
                // parameter serve both :tcFirmnumber placeholders in the selection 6 UNION.
                loVelmera.moDataadapter.SelectCommand.BindByName = true;
                loVelmera.moDataadapter.SelectCommand.Parameters.Add("tcFirmnumber", loVelmera.gcFirmnumber);
                // Fill runs the query on the connection that is already open. Any SQL or database
                // error jumps to the catch block, which closes the connection.
                loVelmera.moDataadapter.Fill(loDatatable);
                // Closing here means the caller must reopen the connection before calling either
                // method again.
                if ((loVelmera.gcConn.State == ConnectionState.Open))
                {
                    loVelmera.gcConn.Close();
                }
                // Success is reported as "99~" plus the row count; for example, 42 rows give
                // "99~42". Failures use the "01~" prefix instead.
                loVelmera.gcErrormessage = "99~" + loDatatable.Rows.Count.ToString();

                return loDatatable;
            }
            catch (System.Exception ex)
            {
                string line = string.Empty;
                // The reported line is all of the stack trace after the first ":line ", which can
                // include later frames. If the trace has no ":line", line stays empty.
                if (Regex.IsMatch(ex.StackTrace, ":line"))
                {
                    if (Regex.Match(ex.StackTrace, ":line").Index > 0)
                    {
                        line = Convert.ToString(ex.StackTrace.Substring(ex.StackTrace.IndexOf(":line ", 0) + 6));
                    }
                }
                // GetCurrentMethod runs inside this method, so the message names
                // Clientscripbrokerage.
                loVelmera.gcErrormessage = "01~Error Description : " + ex.Message + Environment.NewLine + "Method : " + MethodInfo.GetCurrentMethod().Name + "Line No : " + line;
                // The SQL text built so far is logged with the stack trace, so the failing query
                // can be inspected from the log.
                loVelmera.WriteToErrorLog("Clientscripbrokerage", ex.StackTrace, loVelmera.gcErrormessage, loVelmera.gcFirmnumber, " ", lcStringsql);
                if ((loVelmera.gcConn.State == ConnectionState.Open))
                {
                    loVelmera.gcConn.Close();
                }
                // Null, not an empty table, signals failure, so callers must test for it and read
                // gcErrormessage.
                return null;
            }
        }
        /// <summary>
        /// Returns tblFamilyactivate rows for loVelmera's firm and financial year, narrowed by
        /// caller filter text. It keeps the same open-connection precondition, closing rule and
        /// "99~"/"01~" messages as Clientscripbrokerage, but it checks the 64-bit condition before
        /// the connection.
        /// </summary>
        public DataTable getfamilysegactivate(Int32 tnDatasessionid, Int32 tnAngleselection, string tcBackend,string tcDbfalias,string tcMainstring, string tcSubstring, Velmera.ldclasslibrary loVelmera)
        {
            string lcStringsql = string.Empty;
            DataTable loDatatable = new DataTable();
            // Holds the line number parsed from the stack trace for the error message. It stays 0
            // when none can be read.
            int line = 0;
            try
            {
                if (Environment.Is64BitOperatingSystem == true && Environment.Is64BitProcess == false)
                {
                    loVelmera.gcErrormessage = "01~64 Bit Dll is required to run on 64 bit Operating System.";
                    if ((loVelmera.gcConn.State == ConnectionState.Open))
                    {
                        loVelmera.gcConn.Close();
                    }
                    return null;
                }
                if (!(loVelmera.gcConn.State == ConnectionState.Open))
                {
                    loVelmera.gcErrormessage = "01~Active Connection not Established. Establish using Initconnection method Active Connection Problem";
                    return null;
                }
               
                // Each row gives a family code's activation flag and its agreement and closure
                // dates for one exchange and segment.
                lcStringsql = "Select tblFamilyactivate.cFamilycode as cFamilycode, ";
                lcStringsql +="      tblFamilyactivate.cExchange as cExchange, ";
                lcStringsql += "      tblFamilyactivate.cSegment as cSegment, ";
                lcStringsql += "      tblFamilyactivate.cActivation as cActivation, ";
                lcStringsql += "      tblFamilyactivate.dAgreementdate as dAgreementdate, ";
                lcStringsql += "      tblFamilyactivate.dClosuredate as dClosuredate ";
                lcStringsql += "From tblFamilyactivate tblFamilyactivate ";
                lcStringsql += "     Where tblFamilyactivate.cFirmnumber=:tcFirmnumber and ";
                // The financial year is written into the text from gnFinancialyear, and only the
                // firm number is bound. The trailing space separates the year from the filter.
                lcStringsql += "           tblFamilyactivate.nFinancialyear=" + loVelmera.gnFinancialyear + " " ;
                // With no GROUP BY, the filter text ends the statement, so it must begin with a
                // connector such as "and", or be empty.
                lcStringsql += tcMainstring + tcSubstring ;

                loVelmera.moDataadapter = new OracleDataAdapter(lcStringsql, loVelmera.gcConn);
                loVelmera.moDataadapter.SelectCommand.BindByName = true;
                loVelmera.moDataadapter.SelectCommand.Parameters.Add("tcFirmnumber", loVelmera.gcFirmnumber);
                loVelmera.moDataadapter.Fill(loDatatable);
                // The count message is set before the connection is closed. The order does not
                // change the returned table.
                loVelmera.gcErrormessage = "99~" + loDatatable.Rows.Count.ToString();
                if ((loVelmera.gcConn.State == ConnectionState.Open))
                {
                    loVelmera.gcConn.Close();
                }
                return loDatatable;
            }
            catch (System.Exception ex)
            {
                // line is reset here, so the message shows 0 whenever no number is parsed below.
                line = 0;
                if (Regex.IsMatch(ex.StackTrace, ":line"))
                {
                    if (Conversion.Val(Regex.Match(ex.StackTrace, ":line").Index) > 0)
                    {
                          int.TryParse(Regex.Match(ex.StackTrace.Substring(ex.StackTrace.IndexOf(":line ", 0) + 6), @"^\d+").Value, out line);
                    }
                }
                // Unlike Clientscripbrokerage, the message carries only the number, not the rest
                // of the trace.
                loVelmera.gcErrormessage = "01~Error Description : " + ex.Message + Environment.NewLine + "Method : "+ MethodInfo.GetCurrentMethod().Name +  "Line : " + line;
                if ((loVelmera.gcConn.State == ConnectionState.Open))
                {
                    loVelmera.gcConn.Close();
                }
                // The user id and login IP address are passed joined with no separator, where
                // Clientscripbrokerage passes a blank. The built SQL is logged too.
                loVelmera.WriteToErrorLog("getfamilysegactivate", ex.StackTrace, loVelmera.gcErrormessage, loVelmera.gcFirmnumber, loVelmera.gcUserid + loVelmera.gcLoginipaddress, lcStringsql);
                // As above, a null return means failure and gcErrormessage holds the "01~" text.
                return null;
            }
        }
    }
}
