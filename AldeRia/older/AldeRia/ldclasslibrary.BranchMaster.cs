/*
 * Builds and runs an Oracle query that returns the branch master rows for the firm held in a
 * shared Velmera.ldclasslibrary object, as a DataTable. The caller must hand over that object with
 * its connection already open. The method checks the connection and process bitness, picks one of
 * eight SQL texts by tnAngleselection, binds the firm number by name, and fills the table through
 * an adapter stored back on the shared object. Once past the connection check it closes the
 * connection on every exit. A null result means failure, with the reason in gcErrormessage; on
 * success that field holds a row-count message.
 */
namespace AldeRia
{
    using System;
    using System.Data;
    using System.Linq;
    using System.Reflection;
    using System.Text.RegularExpressions;
    using Oracle.ManagedDataAccess.Client;

    /// <summary>
    /// Class to get branchmaster from parxauto
    /// </summary>
    public class ldclasslibrary
    {
        /// <summary>
        /// To get Branch master  from Parxaututo
        /// </summary>
        /// <param name="tnAngleselection">This parameter setting the condition to fetch the records.</param>
        /// <param name="tnDatasessionid">Data session of parxauto</param>
        /// <param name="tcDbfalias">Alias of Parx DBF</param>
        /// <param name="tcMainstring">String for the Fetching header lines</param>
        /// <param name="tcSubstring">String for fetching the Sub reocrds </param>
        /// <param name="tcBackend">Type of the backend</param>
        /// <param name="loVelmera">Velmera class object</param>
        /// <returns> Datatable consisting of header and sub records with a string variable with error details</returns>
        public DataTable getBranchmaster(int tnAngleselection, int tnDatasessionid, string tcDbfalias, string tcMainstring, string tcSubstring, string tcBackend, Velmera.ldclasslibrary loVelmera)
        {
            // Filled by the adapter and returned on success; every failure path returns null
            // instead, so callers never get a partly filled table from this method.
            DataTable loBranchmasterdata = new DataTable();
            // Declared outside the try so the catch block can pass the SQL text to the error log;
            // it is still empty if the failure came before a case assigned it.
            string lcQuery = string.Empty;
            string lcPrimeemployee = string.Empty;

            try
            {
                // The method never opens the connection itself. If the caller has not opened it,
                // the failure text is stored on the shared object and null is returned without
                // touching the connection.
                if (loVelmera.gcConn.State != ConnectionState.Open)
                {
#pragma warning disable CS0618 // 'Velmera.cSTR.cFAILEDSTR1' is obsolete: 'Language constants are being deprecated . Use the LDMessageHandler resource file for language related constants'
                    loVelmera.gcErrormessage = Velmera.cSTR.cFAILEDSTR1;
#pragma warning restore CS0618 // 'Velmera.cSTR.cFAILEDSTR1' is obsolete: 'Language constants are being deprecated . Use the LDMessageHandler resource file for language related constants'

                    return null;
                }

                // A 32-bit process on a 64-bit OS is refused before any SQL runs: the architecture
                // message replaces gcErrormessage and the caller's open connection is closed here.
                // On a 32-bit OS this check is skipped entirely.
                if (Environment.Is64BitOperatingSystem)
                {
                    if (Environment.Is64BitProcess == false)
                    {
#pragma warning disable CS0618 // 'Velmera.cSTR.cARCHERROR64' is obsolete: 'Language constants are being deprecated . Use the LDMessageHandler resource file for language related constants'
                        loVelmera.gcErrormessage = Velmera.cSTR.cARCHERROR64;
#pragma warning restore CS0618 // 'Velmera.cSTR.cARCHERROR64' is obsolete: 'Language constants are being deprecated . Use the LDMessageHandler resource file for language related constants'
                        if (loVelmera.gcConn.State == ConnectionState.Open)
                        {
                            loVelmera.gcConn.Close();
                        }

                        return null;
                    }
                }

                lcPrimeemployee = string.Empty;
                // Asks the shared object for an extra filter on I.primeemployee. The returned text
                // is pasted verbatim between the WHERE clause and ORDER BY in every case, so it
                // has to be empty or a valid continuation of that WHERE clause.
                lcPrimeemployee = loVelmera.Loginoperatorfilter("Primeemployee", "I.primeemployee", 0, true);
                    // tnAngleselection picks the SQL text. Cases 1 to 4 and 8 share a shape built
                    // from the Crdt and Districts CTEs, and cases 5 to 7 use a flat select. Any
                    // value outside 1 to 8 matches no case, leaves lcQuery empty, and that empty
                    // text is what the adapter is given.
                    switch (tnAngleselection)
                    {
                        // Case 1 returns noofbranches as the number the count produces; cases 2 to
                        // 4 return it as text.
                        case 1:
                        // Crdt holds one row per BRANCHMASTER header row (RECTYPE 'H') of the
                        // bound firm, with line breaks in location and description turned into
                        // spaces and double quotes blanked. Fax feeds Alert_email when
                        // branchdetails2 is 'ALRT' and EMAIL otherwise. Oracle treats '' as null,
                        // so a null branchdetails2 fails both tests and leaves both empty.
                        // branchgst becomes 'Y' when branchdetails2 is null or 'Y~Y', else loses
                        // its tildes, so 'N~Y' gives 'NY'. CITYMASTER is outer-joined on country,
                        // state and city code, so a missing city falls back to the raw CITYCODE.
                        lcQuery = "WITH Crdt  AS (Select  D.COMPANYCODE, \r\n" +
"Replace(Trim(Replace(Replace(D.LOCATION,Chr(10),' '),Chr(13),' ')), '\"', ' ') as LOCATION,Replace(Trim(Replace(Replace(D.DESCRIPTION,Chr(10),' '),Chr(13),' ')), '\"', ' ') as DESCRIPTION,\r\n" +
"D.BRANCHCODE,  D.DEFAULTA_R,Replace(Replace(Trim(D.TELEPHONE1),Chr(10),' '),Chr(13),' ') as TELEPHONE1,\r\n" +
"Case  When  Nvl(D.branchdetails2,'') = 'ALRT' THEN Replace(Replace(Trim(D.Fax), '\\', '/'),Chr(10),' ') ELSE '' end as Alert_email,\r\n" +
"Case  When  Nvl(D.branchdetails2,'') <> 'ALRT' THEN Replace(Replace(Trim(D.Fax), '\\', '/'),Chr(10),' ') ELSE '' end as EMAIL,\r\n" +
"Case When Nvl(D.branchdetails2, 'Y~Y') = 'Y~Y' THEN 'Y' Else Replace(D.branchdetails2,'~','') END as branchgst,\r\n" +
"Case When e.cityname Is Not Null Then e.cityname Else d.CITYCODE  END as CITYCODE,\r\n" +
"'' As VENDBUY1,\r\n" +
"Case when nvl(D.printerdetails8,'') = '1' THEN \r\n" +
"  ( CASE WHEN nvl(\r\n" +
"            (SELECT COUNT(*) FROM BRANCHMASTER WHERE COMPANY = :tcFirmnumber AND COMPANY = D.COMPANYCODE AND BRANCHCODE = D.BRANCHCODE\r\n" +
"            AND RECTYPE = 'D'),0) = 1 \r\n" +
"            THEN  \r\n" +
"            (Select Replace(Replace(Trim(DESCRIPTION), Chr(10), ''), Chr(13), '') FROM BRANCHMASTER WHERE COMPANY = :tcFirmnumber AND COMPANY = D.COMPANYCODE AND BRANCHCODE = D.BRANCHCODE\r\n" +
"            AND RECTYPE = 'D')  \r\n" +
"            ELSE '' \r\n" +
"    END ) \r\n" +
"     Else \r\n" +
"          Case When e.cityname Is Not Null Then Replace(Replace(Trim(e.cityname), Chr(10), ''), Chr(13), '') Else Replace(Replace(Trim(d.CITYCODE), Chr(10), ''), Chr(13), '') END \r\n" +
"      End as District\r\n" +
"  From BRANCHMASTER D Left Outer Join CITYMASTER E ON e.company = :tcFirmnumber and E.COMPANY = D.COMPANYCODE And D.COUNTRYCODE = E.COUNTRYCODE And D.STATECODE = E.STATECODE And D.CITYCODE = E.CITYCODE  Where D.Company = :tcFirmnumber And D.RECTYPE = 'H'),\r\n";

                        // Districts adds two values per Crdt row. noofbranches counts the Crdt
                        // rows sharing its company and branch code, so a code held by one header
                        // row gives 1. District looks only at the firm's other branch codes: with
                        // none, the row's own District is kept; with two or more distinct
                        // Districts among them, the result is 'Multi-District'; otherwise it is
                        // their single District. For branches A and B in district X and C in Y, A
                        // gets 'Multi-District' and C gets X. Rows whose company or branch code is
                        // null are dropped by the final WHERE, since null never equals itself.
                        lcQuery +=  "\r\n" +
"Districts  AS (SELECT  Crdt.COMPANYCODE,Crdt.Branchcode,\r\n" +
"Case When Length(Crdt.Branchcode) > 0 Then \r\n" +
"(Select Count(Branchcode) FROM CRDT X WHERE COMPANYCODE = Crdt.COMPANYCODE AND BRANCHCODE = Crdt.BRANCHCODE) \r\n" +
"  Else 0 End As noofbranches,\r\n" +
"CASE \r\n" +
"  WHEN (Select Count(branchcode) FROM CRDT X WHERE COMPANYCODE = Crdt.COMPANYCODE AND BRANCHCODE <> Crdt.BRANCHCODE) = 0\r\n" +
"    THEN (Select District From Crdt X Where COMPANYCODE = Crdt.COMPANYCODE AND BRANCHCODE = Crdt.BRANCHCODE)\r\n" +
"  WHEN (Select Count(Distinct(District)) FROM CRDT X WHERE COMPANYCODE = Crdt.COMPANYCODE AND BRANCHCODE <> Crdt.BRANCHCODE) > 1\r\n" +
"    THEN 'Multi-District'\r\n" +
"      ELSE   \r\n" +
"        (Select Distinct(District) FROM CRDT X WHERE COMPANYCODE = Crdt.COMPANYCODE AND BRANCHCODE <> Crdt.BRANCHCODE AND ROWNUM = 1) \r\n" +
"END As District\r\n" +
"FROM CRDT  WHERE COMPANYCODE = Crdt.COMPANYCODE AND BRANCHCODE = Crdt.BRANCHCODE)\r\n";

                    // The final select rereads Crdt through subquery E, trimming each text column
                    // and deleting CR and LF, and inner-joins it to Districts on company and
                    // branch code, so a row with no Districts match is left out. REGION is the
                    // Districts value with trailing blanks removed. REGISTRATIONNUMBER is
                    // branchgst with CR and LF removed, two fixed character sequences turned into
                    // a period and one more deleted. CITYCODE comes from a scalar subquery on Crdt
                    // limited to one row by ROWNUM = 1. It yields E's own cleaned city code, or
                    // null when no Crdt row has E's trimmed branch code.
                    lcQuery += "SELECT E.BRANCHCODE,  null as VENDBUY1, '' EMAIL, '' Alert_email,e.DESCRIPTION,E.LOCATION,E.DEFAULTA_R CPERSONCHOICE,E.TELEPHONE1 CONTACTNO, Rtrim(F.District) as REGION,\r\n"+
"replace(replace(replace(replace(replace(E.BRANCHGST,chr(13),''),chr(10),''), 'Ã¢â‚¬Â¦','.'),'â€¦','.'),'½','') As REGISTRATIONNUMBER, \r\n" +
"(Select Replace(Replace(Trim(e.CITYCODE), Chr(10), ''), Chr(13), '') as CITYCODE From CRDT Where COMPANYCODE = :tcFirmnumber AND BRANCHCODE = E.BRANCHCODE AND ROWNUM = 1) As CITYCODE,\r\n" +
"E.VENDBUY1  SERVICE_PROVIDER,F.noofbranches,F.district\r\n" +
" FROM \r\n" +
" (Select CRDT.COMPANYCODE,\r\n" +
"Replace(Replace(Trim(CRDT.branchcode), Chr(10), ''), Chr(13), '') As BRANCHCODE, \r\n" +
"Replace(Replace(Trim(crdt.DESCRIPTION), Chr(10), ''), Chr(13), '') As DESCRIPTION, \r\n" +
"Replace(Replace(Trim(crdt.location), Chr(10), ''), Chr(13), '') As LOCATION, \r\n" +
"Replace(Replace(Trim(crdt.DEFAULTA_R), Chr(10), ''), Chr(13), '') As DEFAULTA_R, \r\n" +
"Replace(Replace(Trim(crdt.TELEPHONE1), Chr(10), ''), Chr(13), '') As TELEPHONE1, \r\n" +
"Replace(Replace(Trim(crdt.VENDBUY1), Chr(10), ''), Chr(13), '') As VENDBUY1,  \r\n" +
"Replace(Replace(Trim(crdt.BRANCHGST), Chr(10), ''), Chr(13), '') As BRANCHGST,\r\n" +
"Replace(Replace(Trim(crdt.CITYCODE), Chr(10), ''), Chr(13), '') As CITYCODE\r\n" +
"From CRDT) E INNER JOIN DISTRICTS F ON E.COMPANYCODE = F.COMPANYCODE AND E.BRANCHCODE = F.BRANCHCODE\r\n";
                    // Because this follows the ON clause directly, it adds the firm test to the
                    // join condition rather than starting a WHERE.
                    lcQuery = lcQuery + "AND E.COMPANYCODE = :tcFirmnumber\r\n";
                    // This WHERE applies after the whole join; the filter text appended next
                    // continues it.
                    lcQuery = lcQuery + "WHERE E.COMPANYCODE = :tcFirmnumber" + "\r\n";
                    lcQuery = lcQuery + lcPrimeemployee + "\r\n";
                    // Sorting by E's trimmed branch code fixes the row order callers see in the
                    // DataTable.
                    lcQuery = lcQuery + "ORDER BY E.BRANCHCODE";
                    break;

                    // Same SQL as case 1 except that noofbranches is cast to varchar(10), so its
                    // DataTable column holds strings such as "3" instead of a number.
                    case 2:
                        lcQuery = "WITH Crdt  AS (Select  D.COMPANYCODE, \r\n" +
"Replace(Trim(Replace(Replace(D.LOCATION,Chr(10),' '),Chr(13),' ')), '\"', ' ') as LOCATION,Replace(Trim(Replace(Replace(D.DESCRIPTION,Chr(10),' '),Chr(13),' ')), '\"', ' ') as DESCRIPTION,\r\n" +
"D.BRANCHCODE,  D.DEFAULTA_R,Replace(Replace(Trim(D.TELEPHONE1),Chr(10),' '),Chr(13),' ') as TELEPHONE1,\r\n" +
"Case  When  Nvl(D.branchdetails2,'') = 'ALRT' THEN Replace(Replace(Trim(D.Fax), '\\', '/'),Chr(10),' ') ELSE '' end as Alert_email,\r\n" +
"Case  When  Nvl(D.branchdetails2,'') <> 'ALRT' THEN Replace(Replace(Trim(D.Fax), '\\', '/'),Chr(10),' ') ELSE '' end as EMAIL,\r\n" +
"Case When Nvl(D.branchdetails2, 'Y~Y') = 'Y~Y' THEN 'Y' Else Replace(D.branchdetails2,'~','') END as branchgst,\r\n" +
"Case When e.cityname Is Not Null Then e.cityname Else d.CITYCODE  END as CITYCODE,\r\n" +
"'' As VENDBUY1,\r\n" +
"Case when nvl(D.printerdetails8,'') = '1' THEN \r\n" +
"  ( CASE WHEN nvl(\r\n" +
"            (SELECT COUNT(*) FROM BRANCHMASTER WHERE COMPANY = :tcFirmnumber AND COMPANY = D.COMPANYCODE AND BRANCHCODE = D.BRANCHCODE\r\n" +
"            AND RECTYPE = 'D'),0) = 1 \r\n" +
"            THEN  \r\n" +
"            (Select Replace(Replace(Trim(DESCRIPTION), Chr(10), ''), Chr(13), '') FROM BRANCHMASTER WHERE COMPANY = :tcFirmnumber AND COMPANY = D.COMPANYCODE AND BRANCHCODE = D.BRANCHCODE\r\n" +
"            AND RECTYPE = 'D')  \r\n" +
"            ELSE '' \r\n" +
"    END ) \r\n" +
"     Else \r\n" +
"          Case When e.cityname Is Not Null Then Replace(Replace(Trim(e.cityname), Chr(10), ''), Chr(13), '') Else Replace(Replace(Trim(d.CITYCODE), Chr(10), ''), Chr(13), '') END \r\n" +
"      End as District\r\n" +
"  From BRANCHMASTER D Left Outer Join CITYMASTER E ON e.company = :tcFirmnumber and E.COMPANY = D.COMPANYCODE And D.COUNTRYCODE = E.COUNTRYCODE And D.STATECODE = E.STATECODE And D.CITYCODE = E.CITYCODE  Where D.Company = :tcFirmnumber And D.RECTYPE = 'H'),\r\n";

                        lcQuery += "\r\n" +
"Districts  AS (SELECT  Crdt.COMPANYCODE,Crdt.Branchcode,\r\n" +
"Case When Length(Crdt.Branchcode) > 0 Then \r\n" +
"(Select Count(Branchcode) FROM CRDT X WHERE COMPANYCODE = Crdt.COMPANYCODE AND BRANCHCODE = Crdt.BRANCHCODE) \r\n" +
"  Else 0 End As noofbranches,\r\n" +
"CASE \r\n" +
"  WHEN (Select Count(branchcode) FROM CRDT X WHERE COMPANYCODE = Crdt.COMPANYCODE AND BRANCHCODE <> Crdt.BRANCHCODE) = 0\r\n" +
"    THEN (Select District From Crdt X Where COMPANYCODE = Crdt.COMPANYCODE AND BRANCHCODE = Crdt.BRANCHCODE)\r\n" +
"  WHEN (Select Count(Distinct(District)) FROM CRDT X WHERE COMPANYCODE = Crdt.COMPANYCODE AND BRANCHCODE <> Crdt.BRANCHCODE) > 1\r\n" +
"    THEN 'Multi-District'\r\n" +
"      ELSE   \r\n" +
"        (Select Distinct(District) FROM CRDT X WHERE COMPANYCODE = Crdt.COMPANYCODE AND BRANCHCODE <> Crdt.BRANCHCODE AND ROWNUM = 1) \r\n" +
"END As District\r\n" +
"FROM CRDT  WHERE COMPANYCODE = Crdt.COMPANYCODE AND BRANCHCODE = Crdt.BRANCHCODE)\r\n";

                        lcQuery += "SELECT E.BRANCHCODE,  null as VENDBUY1,'' EMAIL, '' Alert_email, e.DESCRIPTION,E.LOCATION,E.DEFAULTA_R CPERSONCHOICE,E.TELEPHONE1 CONTACTNO, \r\n" +
"Rtrim(F.District) as REGION, \r\n" +
"replace(replace(replace(replace(replace(E.BRANCHGST,chr(13),''),chr(10),''), 'Ã¢â‚¬Â¦','.'),'â€¦','.'),'½','') As REGISTRATIONNUMBER, \r\n" +
"(Select Replace(Replace(Trim(e.CITYCODE), Chr(10), ''), Chr(13), '') as CITYCODE From CRDT Where COMPANYCODE = :tcFirmnumber AND BRANCHCODE = E.BRANCHCODE AND ROWNUM = 1) As CITYCODE,\r\n" +
"E.VENDBUY1  SERVICE_PROVIDER,\r\n" +
"cast(F.noofbranches as varchar(10)) noofbranches, F.district\r\n" +
" FROM \r\n" +
" (Select CRDT.COMPANYCODE,\r\n" +
"Replace(Replace(Trim(CRDT.branchcode), Chr(10), ''), Chr(13), '') As BRANCHCODE, \r\n" +
"Replace(Replace(Trim(crdt.DESCRIPTION), Chr(10), ''), Chr(13), '') As DESCRIPTION, \r\n" +
"Replace(Replace(Trim(crdt.location), Chr(10), ''), Chr(13), '') As LOCATION, \r\n" +
"Replace(Replace(Trim(crdt.DEFAULTA_R), Chr(10), ''), Chr(13), '') As DEFAULTA_R, \r\n" +
"Replace(Replace(Trim(crdt.TELEPHONE1), Chr(10), ''), Chr(13), '') As TELEPHONE1, \r\n" +
"Replace(Replace(Trim(crdt.VENDBUY1), Chr(10), ''), Chr(13), '') As VENDBUY1,  \r\n" +
"Replace(Replace(Trim(crdt.BRANCHGST), Chr(10), ''), Chr(13), '') As BRANCHGST,\r\n" +
"Replace(Replace(Trim(crdt.CITYCODE), Chr(10), ''), Chr(13), '') As CITYCODE\r\n" +
"From CRDT) E INNER JOIN DISTRICTS F ON E.COMPANYCODE = F.COMPANYCODE AND E.BRANCHCODE = F.BRANCHCODE\r\n";
                        lcQuery = lcQuery + "AND E.COMPANYCODE = :tcFirmnumber\r\n";
                        lcQuery = lcQuery + "WHERE E.COMPANYCODE = :tcFirmnumber" + "\r\n";
                        lcQuery = lcQuery + lcPrimeemployee + "\r\n";
                        lcQuery = lcQuery + "ORDER BY E.BRANCHCODE";
                        break;
                    // Builds the same query as case 2; only whitespace in the select list differs.
                    case 3:
                        lcQuery = "WITH Crdt  AS (Select  D.COMPANYCODE, \r\n" +
"Replace(Trim(Replace(Replace(D.LOCATION,Chr(10),' '),Chr(13),' ')), '\"', ' ') as LOCATION,Replace(Trim(Replace(Replace(D.DESCRIPTION,Chr(10),' '),Chr(13),' ')), '\"', ' ') as DESCRIPTION,\r\n" +
"D.BRANCHCODE,  D.DEFAULTA_R,Replace(Replace(Trim(D.TELEPHONE1),Chr(10),' '),Chr(13),' ') as TELEPHONE1,\r\n" +
"Case  When  Nvl(D.branchdetails2,'') = 'ALRT' THEN Replace(Replace(Trim(D.Fax), '\\', '/'),Chr(10),' ') ELSE '' end as Alert_email,\r\n" +
"Case  When  Nvl(D.branchdetails2,'') <> 'ALRT' THEN Replace(Replace(Trim(D.Fax), '\\', '/'),Chr(10),' ') ELSE '' end as EMAIL,\r\n" +
"Case When Nvl(D.branchdetails2, 'Y~Y') = 'Y~Y' THEN 'Y' Else Replace(D.branchdetails2,'~','') END as branchgst,\r\n" +
"Case When e.cityname Is Not Null Then e.cityname Else d.CITYCODE  END as CITYCODE,\r\n" +
"'' As VENDBUY1,\r\n" +
"Case when nvl(D.printerdetails8,'') = '1' THEN \r\n" +
"  ( CASE WHEN nvl(\r\n" +
"            (SELECT COUNT(*) FROM BRANCHMASTER WHERE COMPANY = :tcFirmnumber AND COMPANY = D.COMPANYCODE AND BRANCHCODE = D.BRANCHCODE\r\n" +
"            AND RECTYPE = 'D'),0) = 1 \r\n" +
"            THEN  \r\n" +
"            (Select Replace(Replace(Trim(DESCRIPTION), Chr(10), ''), Chr(13), '') FROM BRANCHMASTER WHERE COMPANY = :tcFirmnumber AND COMPANY = D.COMPANYCODE AND BRANCHCODE = D.BRANCHCODE\r\n" +
"            AND RECTYPE = 'D')  \r\n" +
"            ELSE '' \r\n" +
"    END ) \r\n" +
"     Else \r\n" +
"          Case When e.cityname Is Not Null Then Replace(Replace(Trim(e.cityname), Chr(10), ''), Chr(13), '') Else Replace(Replace(Trim(d.CITYCODE), Chr(10), ''), Chr(13), '') END \r\n" +
"      End as District\r\n" +
"  From BRANCHMASTER D Left Outer Join CITYMASTER E ON e.company = :tcFirmnumber and E.COMPANY = D.COMPANYCODE And D.COUNTRYCODE = E.COUNTRYCODE And D.STATECODE = E.STATECODE And D.CITYCODE = E.CITYCODE  Where D.Company = :tcFirmnumber And D.RECTYPE = 'H'),\r\n";

                        lcQuery += "\r\n" +
"Districts  AS (SELECT  Crdt.COMPANYCODE,Crdt.Branchcode,\r\n" +
"Case When Length(Crdt.Branchcode) > 0 Then \r\n" +
"(Select Count(Branchcode) FROM CRDT X WHERE COMPANYCODE = Crdt.COMPANYCODE AND BRANCHCODE = Crdt.BRANCHCODE) \r\n" +
"  Else 0 End As noofbranches,\r\n" +
"CASE \r\n" +
"  WHEN (Select Count(branchcode) FROM CRDT X WHERE COMPANYCODE = Crdt.COMPANYCODE AND BRANCHCODE <> Crdt.BRANCHCODE) = 0\r\n" +
"    THEN (Select District From Crdt X Where COMPANYCODE = Crdt.COMPANYCODE AND BRANCHCODE = Crdt.BRANCHCODE)\r\n" +
"  WHEN (Select Count(Distinct(District)) FROM CRDT X WHERE COMPANYCODE = Crdt.COMPANYCODE AND BRANCHCODE <> Crdt.BRANCHCODE) > 1\r\n" +
"    THEN 'Multi-District'\r\n" +
"      ELSE   \r\n" +
"        (Select Distinct(District) FROM CRDT X WHERE COMPANYCODE = Crdt.COMPANYCODE AND BRANCHCODE <> Crdt.BRANCHCODE AND ROWNUM = 1) \r\n" +
"END As District\r\n" +
"FROM CRDT  WHERE COMPANYCODE = Crdt.COMPANYCODE AND BRANCHCODE = Crdt.BRANCHCODE)\r\n";

                        lcQuery += "SELECT E.BRANCHCODE,  null as VENDBUY1, '' EMAIL,'' Alert_email,e.DESCRIPTION,E.LOCATION,E.DEFAULTA_R CPERSONCHOICE,E.TELEPHONE1 CONTACTNO,Rtrim(F.District) as REGION, \r\n" +
"replace(replace(replace(replace(replace(E.BRANCHGST,chr(13),''),chr(10),''), 'Ã¢â‚¬Â¦','.'),'â€¦','.'),'½','') As REGISTRATIONNUMBER, \r\n" +
"(Select Replace(Replace(Trim(e.CITYCODE), Chr(10), ''), Chr(13), '') as CITYCODE From CRDT Where COMPANYCODE = :tcFirmnumber AND BRANCHCODE = E.BRANCHCODE AND ROWNUM = 1) As CITYCODE,\r\n" +
"E.VENDBUY1  SERVICE_PROVIDER,\r\n" +
"cast(F.noofbranches as varchar(10)) noofbranches, F.district\r\n" +
" FROM \r\n" +
" (Select CRDT.COMPANYCODE,\r\n" +
"Replace(Replace(Trim(CRDT.branchcode), Chr(10), ''), Chr(13), '') As BRANCHCODE, \r\n" +
"Replace(Replace(Trim(crdt.DESCRIPTION), Chr(10), ''), Chr(13), '') As DESCRIPTION, \r\n" +
"Replace(Replace(Trim(crdt.location), Chr(10), ''), Chr(13), '') As LOCATION, \r\n" +
"Replace(Replace(Trim(crdt.DEFAULTA_R), Chr(10), ''), Chr(13), '') As DEFAULTA_R, \r\n" +
"Replace(Replace(Trim(crdt.TELEPHONE1), Chr(10), ''), Chr(13), '') As TELEPHONE1, \r\n" +
"Replace(Replace(Trim(crdt.VENDBUY1), Chr(10), ''), Chr(13), '') As VENDBUY1,  \r\n" +
"Replace(Replace(Trim(crdt.BRANCHGST), Chr(10), ''), Chr(13), '') As BRANCHGST,\r\n" +
"Replace(Replace(Trim(crdt.CITYCODE), Chr(10), ''), Chr(13), '') As CITYCODE\r\n" +
"From CRDT) E INNER JOIN DISTRICTS F ON E.COMPANYCODE = F.COMPANYCODE AND E.BRANCHCODE = F.BRANCHCODE\r\n";
                        lcQuery = lcQuery + "AND E.COMPANYCODE = :tcFirmnumber\r\n";
                        lcQuery = lcQuery + "WHERE E.COMPANYCODE = :tcFirmnumber" + "\r\n";
                        lcQuery = lcQuery + lcPrimeemployee + "\r\n";
                        lcQuery = lcQuery + "ORDER BY E.BRANCHCODE";
                        break;

                    // Builds the same query as case 2; only whitespace in the select list differs.
                    case 4:
                        lcQuery = "WITH Crdt  AS (Select  D.COMPANYCODE, \r\n" +
"Replace(Trim(Replace(Replace(D.LOCATION,Chr(10),' '),Chr(13),' ')), '\"', ' ') as LOCATION,Replace(Trim(Replace(Replace(D.DESCRIPTION,Chr(10),' '),Chr(13),' ')), '\"', ' ') as DESCRIPTION,\r\n" +
"D.BRANCHCODE,  D.DEFAULTA_R,Replace(Replace(Trim(D.TELEPHONE1),Chr(10),' '),Chr(13),' ') as TELEPHONE1,\r\n" +
"Case  When  Nvl(D.branchdetails2,'') = 'ALRT' THEN Replace(Replace(Trim(D.Fax), '\\', '/'),Chr(10),' ') ELSE '' end as Alert_email,\r\n" +
"Case  When  Nvl(D.branchdetails2,'') <> 'ALRT' THEN Replace(Replace(Trim(D.Fax), '\\', '/'),Chr(10),' ') ELSE '' end as EMAIL,\r\n" +
"Case When Nvl(D.branchdetails2, 'Y~Y') = 'Y~Y' THEN 'Y' Else Replace(D.branchdetails2,'~','') END as branchgst,\r\n" +
"Case When e.cityname Is Not Null Then e.cityname Else d.CITYCODE  END as CITYCODE,\r\n" +
"'' As VENDBUY1,\r\n" +
"Case when nvl(D.printerdetails8,'') = '1' THEN \r\n" +
"  ( CASE WHEN nvl(\r\n" +
"            (SELECT COUNT(*) FROM BRANCHMASTER WHERE COMPANY = :tcFirmnumber AND COMPANY = D.COMPANYCODE AND BRANCHCODE = D.BRANCHCODE\r\n" +
"            AND RECTYPE = 'D'),0) = 1 \r\n" +
"            THEN  \r\n" +
"            (Select Replace(Replace(Trim(DESCRIPTION), Chr(10), ''), Chr(13), '') FROM BRANCHMASTER WHERE COMPANY = :tcFirmnumber AND COMPANY = D.COMPANYCODE AND BRANCHCODE = D.BRANCHCODE\r\n" +
"            AND RECTYPE = 'D')  \r\n" +
"            ELSE '' \r\n" +
"    END ) \r\n" +
"     Else \r\n" +
"          Case When e.cityname Is Not Null Then Replace(Replace(Trim(e.cityname), Chr(10), ''), Chr(13), '') Else Replace(Replace(Trim(d.CITYCODE), Chr(10), ''), Chr(13), '') END \r\n" +
"      End as District\r\n" +
"  From BRANCHMASTER D Left Outer Join CITYMASTER E ON e.company = :tcFirmnumber and E.COMPANY = D.COMPANYCODE And D.COUNTRYCODE = E.COUNTRYCODE And D.STATECODE = E.STATECODE And D.CITYCODE = E.CITYCODE  Where D.Company = :tcFirmnumber And D.RECTYPE = 'H'),\r\n";

                        lcQuery += "\r\n" +
"Districts  AS (SELECT  Crdt.COMPANYCODE,Crdt.Branchcode,\r\n" +
"Case When Length(Crdt.Branchcode) > 0 Then \r\n" +
"(Select Count(Branchcode) FROM CRDT X WHERE COMPANYCODE = Crdt.COMPANYCODE AND BRANCHCODE = Crdt.BRANCHCODE) \r\n" +
"  Else 0 End As noofbranches,\r\n" +
"CASE \r\n" +
"  WHEN (Select Count(branchcode) FROM CRDT X WHERE COMPANYCODE = Crdt.COMPANYCODE AND BRANCHCODE <> Crdt.BRANCHCODE) = 0\r\n" +
"    THEN (Select District From Crdt X Where COMPANYCODE = Crdt.COMPANYCODE AND BRANCHCODE = Crdt.BRANCHCODE)\r\n" +
"  WHEN (Select Count(Distinct(District)) FROM CRDT X WHERE COMPANYCODE = Crdt.COMPANYCODE AND BRANCHCODE <> Crdt.BRANCHCODE) > 1\r\n" +
"    THEN 'Multi-District'\r\n" +
"      ELSE   \r\n" +
"        (Select Distinct(District) FROM CRDT X WHERE COMPANYCODE = Crdt.COMPANYCODE AND BRANCHCODE <> Crdt.BRANCHCODE AND ROWNUM = 1) \r\n" +
"END As District\r\n" +
"FROM CRDT  WHERE COMPANYCODE = Crdt.COMPANYCODE AND BRANCHCODE = Crdt.BRANCHCODE)\r\n";

                        lcQuery += "SELECT E.BRANCHCODE,  null as VENDBUY1,  '' EMAIL,'' Alert_email, e.DESCRIPTION,E.LOCATION,E.DEFAULTA_R CPERSONCHOICE,E.TELEPHONE1 CONTACTNO,Rtrim(F.District) as REGION, \r\n" +
"replace(replace(replace(replace(replace(E.BRANCHGST,chr(13),''),chr(10),''), 'Ã¢â‚¬Â¦','.'),'â€¦','.'),'½','') As REGISTRATIONNUMBER, \r\n" +
"(Select Replace(Replace(Trim(e.CITYCODE), Chr(10), ''), Chr(13), '') as CITYCODE From CRDT Where COMPANYCODE = :tcFirmnumber AND BRANCHCODE = E.BRANCHCODE AND ROWNUM = 1) As CITYCODE,\r\n" +
"E.VENDBUY1  SERVICE_PROVIDER,\r\n" +
"cast(F.noofbranches as varchar(10)) noofbranches, F.district\r\n" +
" FROM \r\n" +
" (Select CRDT.COMPANYCODE,\r\n" +
"Replace(Replace(Trim(CRDT.branchcode), Chr(10), ''), Chr(13), '') As BRANCHCODE, \r\n" +
"Replace(Replace(Trim(crdt.DESCRIPTION), Chr(10), ''), Chr(13), '') As DESCRIPTION, \r\n" +
"Replace(Replace(Trim(crdt.location), Chr(10), ''), Chr(13), '') As LOCATION, \r\n" +
"Replace(Replace(Trim(crdt.DEFAULTA_R), Chr(10), ''), Chr(13), '') As DEFAULTA_R, \r\n" +
"Replace(Replace(Trim(crdt.TELEPHONE1), Chr(10), ''), Chr(13), '') As TELEPHONE1, \r\n" +
"Replace(Replace(Trim(crdt.VENDBUY1), Chr(10), ''), Chr(13), '') As VENDBUY1,  \r\n" +
"Replace(Replace(Trim(crdt.BRANCHGST), Chr(10), ''), Chr(13), '') As BRANCHGST,\r\n" +
"Replace(Replace(Trim(crdt.CITYCODE), Chr(10), ''), Chr(13), '') As CITYCODE\r\n" +
"From CRDT) E INNER JOIN DISTRICTS F ON E.COMPANYCODE = F.COMPANYCODE AND E.BRANCHCODE = F.BRANCHCODE\r\n";
                        lcQuery = lcQuery + "AND E.COMPANYCODE = :tcFirmnumber\r\n";
                        lcQuery = lcQuery + "WHERE E.COMPANYCODE = :tcFirmnumber" + "\r\n";
                        lcQuery = lcQuery + lcPrimeemployee + "\r\n";
                        lcQuery = lcQuery + "ORDER BY E.BRANCHCODE";
                        break;

                    // Cases 5, 6 and 7 send the same flat select over BRANCHMASTER, named with a
                    // parxauto.dbo prefix, with no CTEs. Here REGION is STATECODE and EMAIL is
                    // read straight from the table. VENDBUY1 fills SERVICE_PROVIDER, noofbranches
                    // and district, so the column names match those the CTE cases return.
                    case 5:
                        lcQuery = "SELECT A.BRANCHCODE BRANCHCODE,A.VENDBUY1 VENDBUY1,A.EMAIL EMAIL,'' Alert_email,A.DESCRIPTION DESCRIPTION,A.LOCATION LOCATION,\r\n"; 
                        lcQuery = lcQuery + "A.DEFAULTA_R CPERSONCHOICE,A.TELEPHONE1 CONTACTNO, A.STATECODE REGION,replace(replace(replace(replace(replace(A.BRANCHGST,chr(13),''),chr(10),''), 'Ã¢â‚¬Â¦','.'),'â€¦','.'),'½','') REGISTRATIONNUMBER, ";
                        lcQuery = lcQuery + "(Select Replace(Replace(Trim(e.CITYCODE), Chr(10), ''), Chr(13), '') as CITYCODE From CRDT Where COMPANYCODE = :tcFirmnumber AND BRANCHCODE = A.BRANCHCODE AND ROWNUM = 1) As CITYCODE, ";
                        lcQuery = lcQuery + "A.VENDBUY1  SERVICE_PROVIDER,A.VENDBUY1  noofbranches, A.VENDBUY1  district FROM parxauto.dbo.BRANCHMASTERwhere A.COMPANYCODE= :tcFirmnumber\r\n";
                        lcQuery = lcQuery + lcPrimeemployee + "\r\n";
                        lcQuery = lcQuery + "ORDER BY E.BRANCHCODE";
                    break;

                    // Same text as case 5.
                    case 6:
                        lcQuery = "SELECT A.BRANCHCODE BRANCHCODE,A.VENDBUY1 VENDBUY1,A.EMAIL EMAIL,'' Alert_email,A.DESCRIPTION DESCRIPTION,A.LOCATION LOCATION,\r\n";
                        lcQuery = lcQuery + "A.DEFAULTA_R CPERSONCHOICE,A.TELEPHONE1 CONTACTNO, A.STATECODE REGION,replace(replace(replace(replace(replace(A.BRANCHGST,chr(13),''),chr(10),''), 'Ã¢â‚¬Â¦','.'),'â€¦','.'),'½','') REGISTRATIONNUMBER, ";
                        lcQuery = lcQuery + "(Select Replace(Replace(Trim(e.CITYCODE), Chr(10), ''), Chr(13), '') as CITYCODE From CRDT Where COMPANYCODE = :tcFirmnumber AND BRANCHCODE = A.BRANCHCODE AND ROWNUM = 1) As CITYCODE, ";
                        lcQuery = lcQuery + "A.VENDBUY1  SERVICE_PROVIDER,A.VENDBUY1  noofbranches, A.VENDBUY1  district FROM parxauto.dbo.BRANCHMASTERwhere A.COMPANYCODE= :tcFirmnumber\r\n";
                        lcQuery = lcQuery + lcPrimeemployee + "\r\n";
                        lcQuery = lcQuery + "ORDER BY E.BRANCHCODE";
                    break;

                    // Same text as case 5.
                    case 7:
                        lcQuery = "SELECT A.BRANCHCODE BRANCHCODE,A.VENDBUY1 VENDBUY1,A.EMAIL EMAIL,'' Alert_email,A.DESCRIPTION DESCRIPTION,A.LOCATION LOCATION,\r\n";
                        lcQuery = lcQuery + "A.DEFAULTA_R CPERSONCHOICE,A.TELEPHONE1 CONTACTNO, A.STATECODE REGION,replace(replace(replace(replace(replace(A.BRANCHGST,chr(13),''),chr(10),''), 'Ã¢â‚¬Â¦','.'),'â€¦','.'),'½','') REGISTRATIONNUMBER, ";
                        lcQuery = lcQuery + "(Select Replace(Replace(Trim(e.CITYCODE), Chr(10), ''), Chr(13), '') as CITYCODE From CRDT Where COMPANYCODE = :tcFirmnumber AND BRANCHCODE = A.BRANCHCODE AND ROWNUM = 1) As CITYCODE, ";
                        lcQuery = lcQuery + "A.VENDBUY1  SERVICE_PROVIDER,A.VENDBUY1  noofbranches, A.VENDBUY1  district FROM parxauto.dbo.BRANCHMASTERwhere A.COMPANYCODE= :tcFirmnumber\r\n";
                        lcQuery = lcQuery + lcPrimeemployee + "\r\n";
                        lcQuery = lcQuery + "ORDER BY E.BRANCHCODE";
                        break;

                    case 8:
                        // Case 8 keeps the CTE shape of cases 1 to 4 but cleans Crdt differently.
                        // CR and LF in location, description and Fax are deleted rather than
                        // turned into spaces, and double quotes are left as they are. TELEPHONE1
                        // is passed through untouched, and the joined city name is cleaned where
                        // case 1 leaves it raw.
                        lcQuery = "WITH Crdt  AS (Select  D.COMPANYCODE, Replace(Replace(Trim(D.LOCATION),Chr(10),''),Chr(13),'') as LOCATION,Replace(Replace(Trim(D.DESCRIPTION),Chr(10),''),Chr(13),'') as DESCRIPTION, D.BRANCHCODE,  D.DEFAULTA_R,D.TELEPHONE1,Case  When  Nvl(D.branchdetails2,'') = 'ALRT' THEN Replace(Replace(Trim(D.Fax), '\\', '/'),Chr(10),'') ELSE '' end as Alert_email,Case  When  Nvl(D.branchdetails2,'') <> 'ALRT' THEN Replace(Replace(Trim(D.Fax), '\\', '/'),Chr(10),'') ELSE '' end as EMAIL,Case When Nvl(D.branchdetails2, 'Y~Y') = 'Y~Y' THEN 'Y' Else Replace(D.branchdetails2,'~','') END as branchgst, Case When e.cityname Is Not Null Then  Replace(Replace(Trim(e.cityname),Chr(10),''),Chr(13),'')  Else Replace(Replace(Trim(D.CITYCODE),Chr(10),''),Chr(13),'')  END as CITYCODE, '' As VENDBUY1,\r\n";

                        // When printerdetails8 is '1', District is the DESCRIPTION of the branch's
                        // RECTYPE 'D' row with CR and LF removed, but only if exactly one such row
                        // exists; zero or two 'D' rows give ''. Otherwise District is the
                        // CITYMASTER city name, or the raw CITYCODE when the outer join found no
                        // city, both with CR and LF removed. Cases 1 to 4 compute District with
                        // the same text.
                        lcQuery += "Case when nvl(D.printerdetails8,'') = '1' THEN \r\n" +
"  ( CASE WHEN nvl(\r\n" +
"            (SELECT COUNT(*) FROM BRANCHMASTER WHERE COMPANY = :tcFirmnumber AND COMPANY = D.COMPANYCODE AND BRANCHCODE = D.BRANCHCODE\r\n" +
"            AND RECTYPE = 'D'),0) = 1 \r\n" +
"            THEN  \r\n" +
"            (Select Replace(Replace(Trim(DESCRIPTION), Chr(10), ''), Chr(13), '') FROM BRANCHMASTER WHERE COMPANY = :tcFirmnumber AND COMPANY = D.COMPANYCODE AND BRANCHCODE = D.BRANCHCODE\r\n" +
"            AND RECTYPE = 'D')  \r\n" +
"            ELSE '' \r\n" +
"    END ) \r\n" +
"     Else \r\n" +
"          Case When e.cityname Is Not Null Then Replace(Replace(Trim(e.cityname), Chr(10), ''), Chr(13), '') Else Replace(Replace(Trim(d.CITYCODE), Chr(10), ''), Chr(13), '') END \r\n" +
"      End as District\r\n" +
"  From BRANCHMASTER D Left Outer Join CITYMASTER E ON e.company = :tcFirmnumber and E.COMPANY = D.COMPANYCODE And D.COUNTRYCODE = E.COUNTRYCODE And D.STATECODE = E.STATECODE And D.CITYCODE = E.CITYCODE  Where D.Company = :tcFirmnumber And D.RECTYPE = 'H'), \r\n";

                        // Districts is the same CTE as in cases 1 to 4.
                        lcQuery += "\r\n" +
"Districts  AS (SELECT  Crdt.COMPANYCODE,Crdt.Branchcode,\r\n" +
"Case When Length(Crdt.Branchcode) > 0 Then \r\n" +
"(Select Count(Branchcode) FROM CRDT X WHERE COMPANYCODE = Crdt.COMPANYCODE AND BRANCHCODE = Crdt.BRANCHCODE) \r\n" +
"  Else 0 End As noofbranches,\r\n" +
"CASE \r\n" +
"  WHEN (Select Count(branchcode) FROM CRDT X WHERE COMPANYCODE = Crdt.COMPANYCODE AND BRANCHCODE <> Crdt.BRANCHCODE) = 0\r\n" +
"    THEN (Select District From Crdt X Where COMPANYCODE = Crdt.COMPANYCODE AND BRANCHCODE = Crdt.BRANCHCODE)\r\n" +
"  WHEN (Select Count(Distinct(District)) FROM CRDT X WHERE COMPANYCODE = Crdt.COMPANYCODE AND BRANCHCODE <> Crdt.BRANCHCODE) > 1\r\n" +
"    THEN 'Multi-District'\r\n" +
"      ELSE   \r\n" +
"        (Select Distinct(District) FROM CRDT X WHERE COMPANYCODE = Crdt.COMPANYCODE AND BRANCHCODE <> Crdt.BRANCHCODE AND ROWNUM = 1) \r\n" +
"END As District\r\n" +
"FROM CRDT  WHERE COMPANYCODE = Crdt.COMPANYCODE AND BRANCHCODE = Crdt.BRANCHCODE)\r\n";

                        lcQuery += "SELECT E.BRANCHCODE,  null as VENDBUY1, '' EMAIL, '' Alert_email,e.DESCRIPTION,E.LOCATION,E.DEFAULTA_R CPERSONCHOICE,E.TELEPHONE1 CONTACTNO, Rtrim(F.District) as REGION,\r\n";
                        // Unlike cases 1 to 4, CITYCODE is read straight from E instead of through
                        // a scalar subquery on Crdt.
                        lcQuery = lcQuery + "replace(replace(replace(replace(replace(E.BRANCHGST,chr(13),''),chr(10),''), 'Ã¢â‚¬Â¦','.'),'â€¦','.'),'½','') As REGISTRATIONNUMBER, (E.CITYCODE) As CITYCODE, ";
                        lcQuery = lcQuery + "E.VENDBUY1  SERVICE_PROVIDER,F.noofbranches,F.district FROM \r\n";
                        // E passes the Crdt columns through without further trimming. Location,
                        // description and city are already cleaned in Crdt, but DEFAULTA_R and
                        // TELEPHONE1 may still hold blanks or line breaks.
                        lcQuery = lcQuery + " (Select CRDT.COMPANYCODE, CRDT.branchcode As BRANCHCODE, CRDT.DESCRIPTION, CRDT.location As LOCATION, CRDT.DEFAULTA_R, CRDT.TELEPHONE1, CRDT.VENDBUY1, CRDT.BRANCHGST, CRDT.CITYCODE From CRDT) E INNER JOIN DISTRICTS F ON E.COMPANYCODE = F.COMPANYCODE AND E.BRANCHCODE = F.BRANCHCODE\r\n";
                        lcQuery = lcQuery + "AND E.COMPANYCODE = :tcFirmnumber\r\n";
                        lcQuery = lcQuery + "WHERE E.COMPANYCODE = :tcFirmnumber" + "\r\n";
                        lcQuery = lcQuery + lcPrimeemployee + "\r\n";
                        lcQuery = lcQuery + "ORDER BY E.BRANCHCODE";
                        break;
                }

                // The adapter runs on the shared connection. Because that connection is already
                // open, Fill leaves it open, and the close below is what ends it.
                OracleDataAdapter loAdapter = new OracleDataAdapter(lcQuery, loVelmera.gcConn);
                // Binding by name lets the single tcFirmnumber parameter serve every :tcFirmnumber
                // placeholder. ODP.NET binds by position by default, which would need one
                // parameter per occurrence in the text.
                loAdapter.SelectCommand.BindByName = true;
                // A null gcFirmnumber is sent as DBNull. Every firm comparison against null is
                // unknown in SQL, so the CTE cases then return no rows rather than failing.
                loAdapter.SelectCommand.Parameters.Add(new OracleParameter("tcFirmnumber", (object)loVelmera.gcFirmnumber ?? DBNull.Value));
                // The adapter stays referenced by the shared loVelmera object after this method
                // returns.
                loVelmera.moDataadapter = loAdapter;
                // Fill adds one DataRow per result row, and column names follow the select aliases
                // as Oracle reports them. Unquoted aliases come back upper-cased, so noofbranches
                // arrives as NOOFBRANCHES. A SQL error throws here and lands in the catch below.
                int lnNorecords = loVelmera.moDataadapter.Fill(loBranchmasterdata);

                // The connection is closed on success too, so a caller that runs another query on
                // the shared object has to open it again first.
                if (loVelmera.gcConn.State == ConnectionState.Open)
                {
                    loVelmera.gcConn.Close();
                }

#pragma warning disable CS0618 // 'Velmera.cSTR.cNOOFSTR' is obsolete: 'Language constants are being deprecated . Use the LDMessageHandler resource file for language related constants'
                // On success gcErrormessage carries a status, not an error: the count constant
                // followed by the row count, so 12 rows gives that constant plus "12".
                loVelmera.gcErrormessage = Velmera.cSTR.cNOOFSTR + loBranchmasterdata.Rows.Count.ToString();
#pragma warning restore CS0618 // 'Velmera.cSTR.cNOOFSTR' is obsolete: 'Language constants are being deprecated . Use the LDMessageHandler resource file for language related constants'
                return loBranchmasterdata;
            }
            catch (Exception loE)
            {
                // Stays empty unless the stack trace ends with a line number, which requires line
                // information in the trace.
                string lcStrace = string.Empty;
                // The $ anchor ties the match to the end of the trace, so only the final frame's
                // line number counts. The Index > 0 test below rules out a trace that consists of
                // nothing but that match.
                if (Regex.IsMatch(loE.StackTrace, @"line (\d+)$"))
                {
                    if (Regex.Match(loE.StackTrace, @"line (\d+)$").Index > 0)
                    {
                        // Keeps everything from six characters past the first backslash, such as
                        // one inside a source path in the trace. With no backslash, IndexOf gives
                        // -1 and the cut starts at index 5.
                        lcStrace = Convert.ToString(loE.StackTrace.Substring(loE.StackTrace.IndexOf(@"\", 0) + 6));
                    }
                }

#pragma warning disable CS0618 // 'Velmera.cSTR.cEXCEPTION' is obsolete: 'Language constants are being deprecated . Use the LDMessageHandler resource file for language related constants'
                // Joins the exception constant, the exception message, a newline, this method's
                // name from reflection (getBranchmaster) and the extracted trace part into the
                // text the caller reads.
                loVelmera.gcErrormessage = Velmera.cSTR.cEXCEPTION + loE.Message + Environment.NewLine + "Class:" + MethodBase.GetCurrentMethod().Name + "at line :" + lcStrace;
#pragma warning restore CS0618 // 'Velmera.cSTR.cEXCEPTION' is obsolete: 'Language constants are being deprecated . Use the LDMessageHandler resource file for language related constants'

                // Logs under the label initconnect with the raw stack trace, the text just built,
                // the firm number, a fixed "0" and the SQL text, which is empty if the failure
                // came before the switch set it.
                loVelmera.WriteToErrorLog("initconnect", loE.StackTrace, loVelmera.gcErrormessage, loVelmera.gcFirmnumber, "0", lcQuery);
                // Any failure after the connection check, including one inside Fill, still leaves
                // the shared connection closed for the next caller.
                if (loVelmera.gcConn.State == ConnectionState.Open)
                {
                    loVelmera.gcConn.Close();
                }

                // Null, with the reason in gcErrormessage, is the only failure signal the caller
                // gets; the exception is not rethrown.
                return null;
            }
        }
    }
}
