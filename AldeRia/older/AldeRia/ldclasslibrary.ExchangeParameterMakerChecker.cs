/*
 * Loads exchange parameter rows for a firm and financial year from the chkmkrHeader table in
 * Oracle and returns them as a DataTable, or null when something fails. Everything goes through
 * the passed-in loVelmera object, which provides the open connection, the firm and year values,
 * the data adapter slot, the error-message field and the error log. The selection argument picks
 * one of two modes: one exchange code with customer details, or every exchange for the firm. Each
 * exit after the first check closes the connection, so callers must reopen it before the next
 * call.
 */
using System;
using System.Data;
using Oracle.ManagedDataAccess.Client;
using System.Data.SqlClient;

namespace AldeRia
{
   /// <summary>
   /// Declared in the AldeRia namespace with the same name as Velmera.ldclasslibrary, which is why
   /// the last parameter is written with its namespace.
   /// </summary>
   public class ldclasslibrary
    {
        /// <summary>
        /// Uses tnAngleselection to choose the query, tcExchangecode as a filter in mode 1, and
        /// tcOperation only when a placeholder row is built. Firm number, financial year and the
        /// connection come from loVelmera. The result is a filled table, or null with the reason
        /// left in loVelmera.gcErrormessage.
        /// </summary>
        public DataTable getExchangeparameterchkmkr(int tnAngleselection, int tnDatasessionid, string tcMainstring, string tcSubstring, string tcBackend, string tcDbfalias, string tcExchangecode, string tcOperation, Velmera.ldclasslibrary loVelmera)
        {
            // Declared outside the try block so the catch block can write the SQL that was being
            // built or run into the error log.
            string lcString = string.Empty;
            try
            {
                // The connection is never opened here, so the caller must open gcConn first. A
                // closed connection returns null straight away with no close call.
                if (loVelmera.gcConn.State != ConnectionState.Open)
                {
                    loVelmera.gcErrormessage = "ERROR : BE Problem occur Please contact Brirodor Drarara";
                    return null;
                }
                else if (Environment.Is64BitOperatingSystem && !Environment.Is64BitProcess)
                {
                    // Rejects a 32-bit process running on a 64-bit operating system and closes the
                    // connection before returning null.
                    loVelmera.gcErrormessage = "64 Bit Error...!";
                    if (loVelmera.gcConn.State == ConnectionState.Open)
                    {
                        loVelmera.gcConn.Close();
                    }
                    return null;
                }
                else
                {
                    DataTable dttemp = new DataTable();
                    int inttotalrecords;
                    // Math.Abs makes -1 and -2 behave like 1 and 2. Any other value matches no
                    // case, so an empty table is returned with the message "NO ERROR..0".
                    switch (Math.Abs(tnAngleselection))
                    {
                        case 1:
                            // Holds only the first, header-only query, whose first row decides
                            // which joined query runs next.
                            DataTable dt = new DataTable();

                            lcString = string.Empty;
                            // The SQL text is built by appending fragments. Each fragment starts
                            // with a space so the concatenated pieces do not run together.
                            lcString = lcString + " SELECT RS.ROW_ID,RS.EXCHANGE_CODE,RS.OPERATION,RS.MESSAGE_ID,RS.FIRM_NUMBER FIRM_NUMBER,RS.FINANCIAL_YEAR,RS.SR_NUMBER, ";
                            // EX_CLA_PRO_PROC_CODE_ is always the literal 'ZZZ' and is not read
                            // from the table.
                            lcString = lcString + "  IS_NUMBER_SERIES IS_NUMBER_SERIES, NVL(RS.MESSAGE_NUMBER,0) MESSAGE_NUMBER,RS.MESSAGE_SENDER_ID,RS.MESSAGE_RECIPIENT_ID,RS.CHANGE_ID,NVL(RS.SEND_BATCH_LAST,0) SEND_BATCH_LAST,NVL(RS.SEND_BATCH,0) SEND_BATCH,NVL(RS.SEND_BATCH_NUMERIC,0) SEND_BATCH_NUMERIC,'ZZZ' EX_CLA_PRO_PROC_CODE_,";
                            lcString = lcString + " RS.Param1 as DOCUMENT_FILE_PATH_, RS.Param2 as Pdf_FILE_PATH_ , RS.Param3 as EX_NUM_PRO_ACTU_REMU_,RS.Param4 as EX_NUM_MORA_INTE_,RS.PARAM5 as GST_SET,";
                            lcString = lcString + " RS.Param6 as  CS_SET,SAME_STATE_SETUP,CONTROLLER_CODE,CONTROLLER,EXC_CODE,";
                            lcString = lcString + " EX_CLA_ACCO_COUN_CODE_VEND_ ,EX_NUM_ACCO_COUN_CODE_VEND_, EX_CLA_ACCO_COUN_CODE_REMU_,EX_NUM_ACCO_COUN_CODE_REMU_, ";
                            // The column alias includes the financial year, so a year value of
                            // 2324 gives the column EX_NUM_BUS_BRA_FACT_NUMB_2324. The later row
                            // lookup must use the same text.
                            lcString = lcString + " Param9 as EX_NUM_BUS_BRA_FACT_NUMB_" + loVelmera.gcFinancialyear + ", ";
                            // The Param10 alias stays EX_NUM_BUS_BRA_FACT_NUMB_2021 whatever the
                            // financial year is.
                            lcString = lcString + " Param10 as EX_NUM_BUS_BRA_FACT_NUMB_2021 ";
                            // WHERE 1=1 lets every filter be appended as an AND clause without
                            // special handling for the first one.
                            lcString = lcString + " FROM chkmkrHeader RS WHERE 1=1  ";
                            lcString = lcString + " AND RS.FIRM_NUMBER = :firmnumber ";
                            lcString = lcString + " AND RS.EXCHANGE_CODE = :exchangecode ";
                            lcString = lcString + " AND RS.FINANCIAL_YEAR = :financialyear ";

                            // Each query replaces the adapter held on the shared loVelmera object,
                            // so that object always has the adapter of the last query run.
                            loVelmera.moDataadapter = new OracleDataAdapter(lcString, loVelmera.gcConn);
                            // With BindByName set, the :firmnumber, :exchangecode and
                            // :financialyear placeholders are matched by name, not by the order of
                            // the Parameters.Add calls.
                            loVelmera.moDataadapter.SelectCommand.BindByName = true;
                            // A null value is sent as DBNull. In SQL an equality test against NULL
                            // matches no row, so a null firm, exchange code or year returns
                            // nothing.
                            loVelmera.moDataadapter.SelectCommand.Parameters.Add("firmnumber", (object)loVelmera.gcFirmnumber ?? DBNull.Value);
                            loVelmera.moDataadapter.SelectCommand.Parameters.Add("exchangecode", (object)tcExchangecode ?? DBNull.Value);
                            loVelmera.moDataadapter.SelectCommand.Parameters.Add("financialyear", (object)loVelmera.gcFinancialyear ?? DBNull.Value);
                            loVelmera.moDataadapter.Fill(dt);

                            // Reads the year-named Param9 column from the first row. If the header
                            // query returned no rows, this indexing throws and the catch block
                            // returns null. The value must convert to an integer. A nonzero value
                            // picks the first joined query and zero picks the second.
                            if (Convert.ToInt32(dt.Rows[0]["EX_NUM_BUS_BRA_FACT_NUMB_" + loVelmera.gcFinancialyear + ""]) != 0)
                            {
                                lcString = string.Empty;
                                lcString = lcString + " SELECT RS.ROW_ID,RS.EXCHANGE_CODE,RS.OPERATION,RS.MESSAGE_ID,RS.FIRM_NUMBER FIRM_NUMBER,RS.FINANCIAL_YEAR,RS.SR_NUMBER, ";
                                lcString = lcString + "  IS_NUMBER_SERIES IS_NUMBER_SERIES, NVL(RS.MESSAGE_NUMBER,0) MESSAGE_NUMBER,RS.MESSAGE_SENDER_ID,RS.MESSAGE_RECIPIENT_ID,RS.CHANGE_ID,NVL(RS.SEND_BATCH_LAST,0) SEND_BATCH_LAST,NVL(RS.SEND_BATCH,0) SEND_BATCH,NVL(RS.SEND_BATCH_NUMERIC,0) SEND_BATCH_NUMERIC,'ZZZ' EX_CLA_PRO_PROC_CODE_,";
                                lcString = lcString + " RS.Param1 as DOCUMENT_FILE_PATH_, RS.Param2 as Pdf_FILE_PATH_ , RS.Param3 as EX_NUM_PRO_ACTU_REMU_,RS.Param4 as EX_NUM_MORA_INTE_,RS.PARAM5 as GST_SET,";
                                lcString = lcString + " RS.Param6 as  CS_SET,SAME_STATE_SETUP,CONTROLLER_CODE,CONTROLLER,EXC_CODE,";
                                lcString = lcString + " EX_CLA_ACCO_COUN_CODE_VEND_ ,EX_NUM_ACCO_COUN_CODE_VEND_, EX_CLA_ACCO_COUN_CODE_REMU_,EX_NUM_ACCO_COUN_CODE_REMU_,";
                                lcString = lcString + " Param9 as EX_NUM_BUS_BRA_FACT_NUMB_" + loVelmera.gcFinancialyear + ", ";
                                lcString = lcString + " Param10 as EX_NUM_BUS_BRA_FACT_NUMB_2021, ";


                                // Adds the same header columns plus customer-master fields. CUST
                                // joins on the customer code, CUS on the controller code, and EXCH
                                // on the exchange code column of CUSTMAST.
                                lcString = lcString + " EXCH.INDIAN_STATE_CODE CUST_INDIAN_STATE_CODE_, CUS.CUST_CODE_IMPOIR,CUS.CUST_SHORT_NAME_IMPOIR,CUS.CUST_NAME_IMPOIR,CUS.CUST_SHORT_NAME,CUS.CUST_PRINT_NAME,CUS.CUST_NAME,CUST.EX_ALO_GST_APPL, ";
                                // A null pincode is tested as '000000'. A pincode listed in
                                // stxcodemst under master code GLSCTPCODE becomes '999999'. Any
                                // other pincode is kept, and a null one falls back to '999999'. A
                                // missing pincode therefore always ends up as '999999'.
                                lcString = lcString + " NVL((case when nvl(Cust.EX_NUM_ADDR_CHAG_PINC,'000000') IN (SELECT CODE FROM stxcodemst WHERE MASTER_CODE = 'GLSCTPCODE') THEN '999999' else nvl(Cust.EX_NUM_ADDR_CHAG_PINC,'999999') end),'999999') EX_NUM_ADDR_CHAG_PINC_,";
                                // A null certificate sequence comes back as 0.
                                lcString = lcString + " DECODE(CUST.EX_NUM_EXPL_CERT_SEQU,NULL,0,CUST.EX_NUM_EXPL_CERT_SEQU) EX_NUM_EXPL_CERT_SEQU_, ";
                                lcString = lcString + " CUST.EX_ALO_GST_EXMP,CUST.EX_NUM_EXMP_GENE_AREA,CUST.EX_NUM_EXMP_AREA_CODE,CUST.EX_NUM_EXMP_SMAL_CODE,CUST.EX_NUM_ADDR_PINC EX_NUM_ADDR_PINC_, ";
                                // When the exemption date is null, this variant returns the text
                                // '01-JAN-' followed by the client machine's current year. The
                                // year comes from DateTime.Now, not from the database.
                                lcString = lcString + " DECODE(CUST.EX_CLA_DATE_EXMP_LOCA_UNIT,NULL,'01-JAN-" + DateTime.Now.Year.ToString() + "',CUST.EX_CLA_DATE_EXMP_LOCA_UNIT) DATE_OF_ENO_EXMP_LOCA_UNIT ";
                                lcString = lcString + " FROM chkmkrHeader RS ";
                                // Left outer joins keep every matching header row even without a
                                // customer match. If more than one CUSTMAST row shares the
                                // exchange code, the EXCH join repeats the header row.
                                lcString = lcString + " LEFT OUTER JOIN CUSTMAST CUST ON RS.EXC_CODE = CUST.CUST_CODE ";
                                lcString = lcString + " LEFT OUTER JOIN CUSTMAST CUS ON RS.CONTROLLER_CODE = CUS.CUST_CODE ";
                                lcString = lcString + " LEFT OUTER JOIN CUSTMAST EXCH ON RS.EXC_CODE = EXCH.EXC_CODE ";
                                lcString = lcString + " WHERE 1=1  ";
                                lcString = lcString + " AND RS.FIRM_NUMBER = :firmnumber ";
                                lcString = lcString + " AND RS.EXCHANGE_CODE = :exchangecode ";
                                lcString = lcString + " AND RS.FINANCIAL_YEAR = :financialyear ";
                            }
                            else
                            {
                                lcString = string.Empty;
                                // Same column list as the nonzero branch. The only difference is
                                // the default value of the exemption date.
                                lcString = lcString + " SELECT RS.ROW_ID,RS.EXCHANGE_CODE,RS.OPERATION,RS.MESSAGE_ID,RS.FIRM_NUMBER FIRM_NUMBER,RS.FINANCIAL_YEAR,RS.SR_NUMBER, ";
                                lcString = lcString + "  IS_NUMBER_SERIES IS_NUMBER_SERIES, NVL(RS.MESSAGE_NUMBER,0) MESSAGE_NUMBER,RS.MESSAGE_SENDER_ID,RS.MESSAGE_RECIPIENT_ID,RS.CHANGE_ID,NVL(RS.SEND_BATCH_LAST,0) SEND_BATCH_LAST,NVL(RS.SEND_BATCH,0) SEND_BATCH,NVL(RS.SEND_BATCH_NUMERIC,0) SEND_BATCH_NUMERIC,'ZZZ' EX_CLA_PRO_PROC_CODE_,";
                                lcString = lcString + " RS.Param1 as DOCUMENT_FILE_PATH_, RS.Param2 as Pdf_FILE_PATH_ , RS.Param3 as EX_NUM_PRO_ACTU_REMU_,RS.Param4 as EX_NUM_MORA_INTE_,RS.PARAM5 as GST_SET,";
                                lcString = lcString + " RS.Param6 as  CS_SET,SAME_STATE_SETUP,CONTROLLER_CODE,CONTROLLER,EXC_CODE,";
                                lcString = lcString + " EX_CLA_ACCO_COUN_CODE_VEND_ ,EX_NUM_ACCO_COUN_CODE_VEND_, EX_CLA_ACCO_COUN_CODE_REMU_,EX_NUM_ACCO_COUN_CODE_REMU_,";
                                // The aliases here omit "as". Oracle accepts this, and the
                                // resulting column names are the same as in the other branch.
                                lcString = lcString + " Param9 EX_NUM_BUS_BRA_FACT_NUMB_" + loVelmera.gcFinancialyear + ", ";
                                lcString = lcString + " Param10 EX_NUM_BUS_BRA_FACT_NUMB_2021, ";


                                lcString = lcString + " EXCH.INDIAN_STATE_CODE CUST_INDIAN_STATE_CODE_,CUS.CUST_CODE_IMPOIR,CUS.CUST_SHORT_NAME_IMPOIR,CUS.CUST_NAME_IMPOIR,CUS.CUST_SHORT_NAME,CUS.CUST_PRINT_NAME,CUS.CUST_NAME,";
                                lcString = lcString + " CUST.EX_ALO_GST_APPL,NVL((case when nvl(Cust.EX_NUM_ADDR_CHAG_PINC,'000000') IN (SELECT CODE FROM stxcodemst WHERE MASTER_CODE = 'GLSCTPCODE') THEN '999999' else nvl(Cust.EX_NUM_ADDR_CHAG_PINC,'999999') end),'999999') EX_NUM_ADDR_CHAG_PINC_,";
                                lcString = lcString + " DECODE(CUST.EX_NUM_EXPL_CERT_SEQU,NULL,0,CUST.EX_NUM_EXPL_CERT_SEQU) EX_NUM_EXPL_CERT_SEQU_, CUST.EX_ALO_GST_EXMP,CUST.EX_NUM_EXMP_GENE_AREA, ";
                                lcString = lcString + " CUST.EX_NUM_EXMP_AREA_CODE,CUST.EX_NUM_EXMP_SMAL_CODE,CUST.EX_NUM_ADDR_PINC EX_NUM_ADDR_PINC_, ";
                                // When the exemption date is null, the date is parsed with format
                                // 'DD-MM-YY'. The text is '01-01-', then the first two characters
                                // of SYSDATE as text, then the first two characters of
                                // gcCurrentyear plus one (for example, 24 becomes 25). The SYSDATE
                                // part depends on the session's date format.
                                lcString = lcString + " DECODE(Cust.EX_CLA_DATE_EXMP_LOCA_UNIT,NULL,to_date(('01' || '-' || '01' || '-' || substr(SYSDATE,1,2) || (substr('" +
                                    loVelmera.gcCurrentyear + "',1,2) + 1)),'DD-MM-YY'),Cust.EX_CLA_DATE_EXMP_LOCA_UNIT) DATE_OF_ENO_EXMP_LOCA_UNIT  ";
                                lcString = lcString + " FROM chkmkrHeader RS ";
                                lcString = lcString + " LEFT OUTER JOIN CUSTMAST CUST ON RS.EXC_CODE = CUST.CUST_CODE ";
                                lcString = lcString + " LEFT OUTER JOIN CUSTMAST CUS ON RS.CONTROLLER_CODE = CUS.CUST_CODE ";
                                lcString = lcString + " LEFT OUTER JOIN CUSTMAST EXCH ON RS.EXC_CODE = EXCH.EXC_CODE ";
                                lcString = lcString + " WHERE 1=1  ";
                                lcString = lcString + " AND RS.FIRM_NUMBER = :firmnumber ";
                                lcString = lcString + " AND RS.EXCHANGE_CODE = :exchangecode ";
                                lcString = lcString + " AND RS.FINANCIAL_YEAR = :financialyear ";
                            }

                            // The adapter is rebuilt with the chosen joined query and the same
                            // three named filters as the header query.
                            loVelmera.moDataadapter = new OracleDataAdapter(lcString, loVelmera.gcConn);
                            loVelmera.moDataadapter.SelectCommand.BindByName = true;
                            loVelmera.moDataadapter.SelectCommand.Parameters.Add("firmnumber", (object)loVelmera.gcFirmnumber ?? DBNull.Value);
                            loVelmera.moDataadapter.SelectCommand.Parameters.Add("exchangecode", (object)tcExchangecode ?? DBNull.Value);
                            loVelmera.moDataadapter.SelectCommand.Parameters.Add("financialyear", (object)loVelmera.gcFinancialyear ?? DBNull.Value);
                            // The joined query fills dttemp, which is the table returned to the
                            // caller.
                            inttotalrecords = loVelmera.moDataadapter.Fill(dttemp);

                            // When no row came back, a placeholder row is filled with fixed values
                            // so callers still get a row. These are 'ZZZ' markers, zeros, the
                            // passed exchange code and operation, and the current financial year.
                            // IS_NUMBER_SERIES is set to 1.
                            if (dttemp.Rows.Count == 0)
                            {
                                System.Data.DataRow navrow = dttemp.NewRow();
                                // FIRM_NUMBER is first set to 'ZZZ', then overwritten with 0
                                // further down, so only 0 remains.
                                navrow["FIRM_NUMBER"] = "ZZZ";
                                navrow["EXCHANGE_CODE"] = tcExchangecode;
                                navrow["OPERATION"] = tcOperation;
                                navrow["MESSAGE_ID"] = "";
                                navrow["SR_NUMBER"] = 0;
                                navrow["FINANCIAL_YEAR"] = loVelmera.gcFinancialyear;
                                // ROW_ID receives the firm number, not a row identifier.
                                navrow["ROW_ID"] = loVelmera.gcFirmnumber;
                                navrow["EX_NUM_BUS_BRA_FACT_NUMB_" + loVelmera.gcFinancialyear + ""] = "ZZZ";
                                navrow["MESSAGE_NUMBER"] = "ZZZ";
                                navrow["MESSAGE_SENDER_ID"] = "ZZZ";
                                navrow["MESSAGE_RECIPIENT_ID"] = "ZZZ";
                                navrow["CHANGE_ID"] = "ZZZ";
                                navrow["SEND_BATCH_LAST"] = 0;
                                navrow["SEND_BATCH"] = 0;
                                navrow["SEND_BATCH_NUMERIC"] = 0;
                                navrow["EX_CLA_PRO_PROC_CODE_"] = "ZZZ";
                                navrow["DOCUMENT_FILE_PATH_"] = "ZZZ";
                                navrow["Pdf_FILE_PATH_"] = "ZZZ";
                                navrow["EX_NUM_PRO_ACTU_REMU_"] = "ZZZ";
                                navrow["EX_NUM_MORA_INTE_"] = "ZZZ";
                                navrow["FIRM_NUMBER"] = 0;
                                navrow["IS_NUMBER_SERIES"] = 1;
                                navrow["EX_CLA_ACCO_COUN_CODE_VEND_"] = "ZZZ";
                                navrow["EX_NUM_ACCO_COUN_CODE_VEND_"] = "ZZZ";
                                navrow["EX_CLA_ACCO_COUN_CODE_REMU_"] = "ZZZ";
                                navrow["EX_NUM_ACCO_COUN_CODE_REMU_"] = "ZZZ";
                                navrow["EXC_CODE"] = "ZZZ";
                                navrow["EX_NUM_BUS_BRA_FACT_NUMB_2021"] = "ZZZ";
                                navrow["EX_NUM_ADDR_CHAG_PINC_"] = "ZZZ";
                                navrow["SETUP_GST_APPL_"] = "ZZZ";
                                navrow["SETUP_IS_OUTSIDE_GST_"] = "ZZZ";
                                navrow["SETUP_EX_CLA_EXPL_CERT_REQU_"] = "ZZZ";
                                navrow["SETUP_EX_CLA_ENO_MANU_GET_REQU_"] = "ZZZ";
                                navrow["SETUP_LINE_RATE_PRECI_"] = "ZZZ";
                                navrow["SETUP_DECI_EDI_CALC_"] = "ZZZ";
                                navrow["SETUP_SAME_STATE_"] = "ZZZ";
                                navrow["SETUP_EX_ADDR_CHAG"] = "ZZZ";
                                // The application key is the fixed text "MSF".
                                navrow["applicationkey"] = "MSF";


                                dttemp.Rows.Add(navrow);

                            }
                            break;
                        case 2:
                            lcString = string.Empty;
                            // Mode 2 uses the same joined columns but has no exemption-date column
                            // and no exchange-code filter. It returns every exchange row for the
                            // firm and financial year.
                            lcString = lcString + " SELECT RS.ROW_ID,RS.EXCHANGE_CODE,RS.OPERATION,RS.MESSAGE_ID,RS.FIRM_NUMBER FIRM_NUMBER,RS.FINANCIAL_YEAR,RS.SR_NUMBER, ";
                            lcString = lcString + "  IS_NUMBER_SERIES IS_NUMBER_SERIES, NVL(RS.MESSAGE_NUMBER,0) MESSAGE_NUMBER,RS.MESSAGE_SENDER_ID,RS.MESSAGE_RECIPIENT_ID,RS.CHANGE_ID,NVL(RS.SEND_BATCH_LAST,0) SEND_BATCH_LAST,NVL(RS.SEND_BATCH,0) SEND_BATCH,NVL(RS.SEND_BATCH_NUMERIC,0) SEND_BATCH_NUMERIC,'ZZZ' EX_CLA_PRO_PROC_CODE_,";
                            lcString = lcString + " RS.Param1 as DOCUMENT_FILE_PATH_, RS.Param2 as Pdf_FILE_PATH_ , RS.Param3 as EX_NUM_PRO_ACTU_REMU_,RS.Param4 as EX_NUM_MORA_INTE_,RS.PARAM5 as GST_SET,";
                            lcString = lcString + " RS.Param6 as  CS_SET,SAME_STATE_SETUP,CONTROLLER_CODE,CONTROLLER,EXC_CODE,";
                            lcString = lcString + " EX_CLA_ACCO_COUN_CODE_VEND_ ,EX_NUM_ACCO_COUN_CODE_VEND_, EX_CLA_ACCO_COUN_CODE_REMU_,EX_NUM_ACCO_COUN_CODE_REMU_,";
                            lcString = lcString + " Param9 as EX_NUM_BUS_BRA_FACT_NUMB_" + loVelmera.gcFinancialyear + ", ";
                            lcString = lcString + " Param10 as EX_NUM_BUS_BRA_FACT_NUMB_2021, ";
                            lcString = lcString + " EXCH.INDIAN_STATE_CODE CUST_INDIAN_STATE_CODE_, CUS.CUST_CODE_IMPOIR,CUS.CUST_SHORT_NAME_IMPOIR,CUS.CUST_NAME_IMPOIR,CUS.CUST_SHORT_NAME,CUS.CUST_PRINT_NAME,CUS.CUST_NAME,CUST.EX_ALO_GST_APPL, ";
                            lcString = lcString + " NVL((case when nvl(Cust.EX_NUM_ADDR_CHAG_PINC,'000000') IN (SELECT CODE FROM stxcodemst WHERE MASTER_CODE = 'GLSCTPCODE') THEN '999999' else nvl(Cust.EX_NUM_ADDR_CHAG_PINC,'999999') end),'999999') EX_NUM_ADDR_CHAG_PINC_,";
                            lcString = lcString + " DECODE(CUST.EX_NUM_EXPL_CERT_SEQU,NULL,0,CUST.EX_NUM_EXPL_CERT_SEQU) EX_NUM_EXPL_CERT_SEQU_, ";
                            lcString = lcString + " CUST.EX_ALO_GST_EXMP,CUST.EX_NUM_EXMP_GENE_AREA,CUST.EX_NUM_EXMP_AREA_CODE,CUST.EX_NUM_EXMP_SMAL_CODE,CUST.EX_NUM_ADDR_PINC EX_NUM_ADDR_PINC_ ";
                            lcString = lcString + " FROM chkmkrHeader RS ";
                            lcString = lcString + " LEFT OUTER JOIN CUSTMAST CUST ON RS.EXC_CODE = CUST.CUST_CODE ";
                            lcString = lcString + " LEFT OUTER JOIN CUSTMAST CUS ON RS.CONTROLLER_CODE = CUS.CUST_CODE ";
                            lcString = lcString + " LEFT OUTER JOIN CUSTMAST EXCH ON RS.EXC_CODE = EXCH.EXC_CODE ";
                            lcString = lcString + " WHERE 1=1  ";
                            lcString = lcString + " AND RS.FIRM_NUMBER = :firmnumber ";
                            lcString = lcString + " AND RS.FINANCIAL_YEAR = :financialyear ";

                            loVelmera.moDataadapter = new OracleDataAdapter(lcString, loVelmera.gcConn);
                            loVelmera.moDataadapter.SelectCommand.BindByName = true;
                            loVelmera.moDataadapter.SelectCommand.Parameters.Add("firmnumber", (object)loVelmera.gcFirmnumber ?? DBNull.Value);
                            loVelmera.moDataadapter.SelectCommand.Parameters.Add("financialyear", (object)loVelmera.gcFinancialyear ?? DBNull.Value);
                            inttotalrecords = loVelmera.moDataadapter.Fill(dttemp);

                            // Unlike mode 1, an empty result here is an error. The message is set,
                            // the connection is closed and null is returned, with no placeholder
                            // row.
                            if (dttemp.Rows.Count == 0)
                            {
                                loVelmera.gcErrormessage = "ERROR : Problem occur in Fetching Transaction!";
                                if (loVelmera.gcConn.State == ConnectionState.Open)
                                {
                                    loVelmera.gcConn.Close();
                                }
                                return null;
                            }
                            break;
                    }
                    // On success the message carries the row count, so three rows give "NO
                    // ERROR..3".
                    loVelmera.gcErrormessage = "NO ERROR.." + dttemp.Rows.Count.ToString();
                    if (loVelmera.gcConn.State == ConnectionState.Open)
                    {
                        loVelmera.gcConn.Close();
                    }
                    return dttemp;
                }
            }
            catch (Exception ex)
            {
                // Stays 0 unless a line number can be pulled from the stack trace.
                int lnLineNumber = 0;
                // Only when the stack trace matches the pattern, at a position after its start,
                // are the digits following the first ":line" parsed into lnLineNumber. TryParse
                // leaves 0 if no digits are found.
                if (System.Text.RegularExpressions.Regex.IsMatch(ex.StackTrace, @":line \d Â¯ "))
                {
                    if (System.Text.RegularExpressions.Regex.Match(ex.StackTrace, @":line \d Â¯ ").Index > 0)
                    {
                        int.TryParse(System.Text.RegularExpressions.Regex.Match(ex.StackTrace.Substring(ex.StackTrace.IndexOf(":line", 0) + 6), @"^\d+").Value, out lnLineNumber);
                    }
                }
                // The message combines the exception text, this method's name from reflection, and
                // the extracted line number.
                loVelmera.gcErrormessage = "ERROR : " + ex.Message + Environment.NewLine + " Method Name : " + System.Reflection.MethodBase.GetCurrentMethod().Name + " (Line No : " + lnLineNumber;
                // The log call passes the label "Initconnect", the stack trace, the message, the
                // firm number, an empty string, and the SQL text last assigned to lcString.
                loVelmera.WriteToErrorLog("Initconnect", ex.StackTrace, loVelmera.gcErrormessage, loVelmera.gcFirmnumber, "", lcString);
                // The connection is closed on the failure path too, matching every other exit
                // after the first check.
                if (loVelmera.gcConn.State == ConnectionState.Open)
                {
                    loVelmera.gcConn.Close();
                }
                return null;
            }
        }


    }
    
}
