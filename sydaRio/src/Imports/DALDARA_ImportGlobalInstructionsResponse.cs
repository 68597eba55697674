/*
 * Imports a global-instructions response for one firm and returns its rows as a DataTable named
 * ITEM_WISE. It reads the current process marker from DLDOTHRP and passes it with the firm and
 * file name to a stored procedure. It then reads GlobalInstructionsResponse.csv, from the server
 * output folder or from a local download, and converts its lines through XML into the table.
 * Failures return an empty ITEM_WISE table with the text in ImportMasterErrorMessage; null is
 * returned only when MethodCheck fails.
 */
using sydaRio.Class.Utility;
using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Xml.Linq;
using System.Linq;
namespace sydaRio.Class.Imports
{
    public sealed  class DALDARA_ImportGlobalInstructionsResponse : DALDARA_Connection
    {
        /// <summary>
        /// Holds the firm number for this call; it feeds both the procedure parameters and
        /// DownloadFile.
        /// </summary>
        private int nFirmNumber;
        public System.Data.DataTable ImportGlobalInstructionsResponse(string UserName, string Password, string DataString, string FileName, string ServerOutPutPath, int FirmNumber, string FiredFrom, string LocalOutPutPath, string DBServerUserName, string DBServerUserPassword, ref string ImportMasterErrorMessage)
        {
            try
            {
                // The connection credentials are set on the base class before MethodCheck, the
                // query and the procedure run, since all of them follow in this method.
                this.OraUserName = UserName;
                this.OraPassword = Password;
                this.OraDataString = DataString;
                this.nFirmNumber = FirmNumber;
                bool flag = !this.MethodCheck(FiredFrom, ref ImportMasterErrorMessage);
                if (flag)
                {
                    return null;
                }

                bool flag2 = true;
                string commandtext = null;

                commandtext = "";
                commandtext += ("SELECT CAROTSTAT + '~' + CAROTPATH + '~' + ");
                commandtext += ("CAROTFNAM + '~' + CAROTEXT + '~' + ");
                commandtext += ("CAROTVCHR " + "\r\n");
                commandtext += ("FROM DLDOTHRP ");
                commandtext += ("WHERE CAROTOTST = 'L' AND ");
                commandtext += ("CAROTACTN = 'EOD' AND CAROTSTAT = 'A' ");
                string text4 = string.Empty;
                DataTable dataTable = new DataTable();
                // ExecuteQuery reports failure by filling text4 rather than throwing, so the blank
                // check below decides success.
                dataTable = ExecuteQuery(commandtext, ref text4);
                flag2 = text4.Trim().Length == 0;
                if (!flag2)
                {
                    ImportMasterErrorMessage = text4;
                    return new DataTable("ITEM_WISE");
                }

                string processDate = string.Empty;
                // The first row's single column, the whole '~'-joined string, is passed as the
                // process date; an empty result makes Rows[0] throw, which the catch turns into an
                // empty table.
                processDate = Convert.ToString(dataTable.Rows[0][0]);
                dataTable.Dispose();

                // Procedure parameters are "NAME~value" strings; P_OUT_MESSAGE is left blank, and
                // the returned text is treated as an error message when not blank.
                ArrayList arrayList = new ArrayList();
                arrayList.Add("P_MODULE~GLOBAL_INSTRUCTIONS");
                arrayList.Add("P_ACTION~IMPORT");
                arrayList.Add("P_FIRM_NUMBER~" + nFirmNumber);
                arrayList.Add("P_PROCESS_DATE~" + processDate);
                arrayList.Add("P_FILE_NAME~" + FileName);
                arrayList.Add("P_OUT_MESSAGE~");
                text4 = ExecuteProcedure("PRC_IMPORT_GLOBAL_INSTR_RESP", arrayList, ref text4);
                flag2 = text4.Trim().Length == 0;
                if (!flag2)
                {
                    ImportMasterErrorMessage = text4;
                    return new DataTable("ITEM_WISE");
                }

                ImportMasterErrorMessage = "";
                DataSet dataSet = new DataSet();
                StringReader textReader = null;
                string[] array = null;
                // A blank server path selects the local branch; a null one throws on Trim and ends
                // in the catch.
                bool flag3 = !string.IsNullOrEmpty(ServerOutPutPath.Trim());
                if (!flag3)
                {
                    if (!LocalOutPutPath.EndsWith("\\"))
                    {
                        LocalOutPutPath = LocalOutPutPath + "\\";
                    }
                    text4 = DownloadFile(nFirmNumber, LocalOutPutPath, "GlobalInstructionsResponse.csv");
                    flag2 = text4.Trim().Length == 0;
                    if (!flag2)
                    {
                        ImportMasterErrorMessage = text4;
                        return new DataTable("ITEM_WISE");
                    }
                    array = File.ReadAllLines(LocalOutPutPath + "GlobalInstructionsResponse.csv");
                }
                else
                {
                    array = File.ReadAllLines(string.Format("{0}\\GlobalInstructionsResponse.csv", ServerOutPutPath));
                }

                // Each line is split on commas with no quote handling and needs at least six
                // fields, or the index throws; extra fields are dropped, so "a,b,c,d,e,f,g" gives
                // COL1 to COL6 as a to f.
                XElement node = new XElement("ITEM_WISE",
                    from v in array
                    let i = v.Split(new char[1] { ',' })
                    select new XElement("ITEM",
                        new XElement("COL1", Convert.ToString(i[0])),
                        new XElement("COL2", Convert.ToString(i[1])),
                        new XElement("COL3", Convert.ToString(i[2])),
                        new XElement("COL4", Convert.ToString(i[3])),
                        new XElement("COL5", Convert.ToString(i[4])),
                        new XElement("COL6", Convert.ToString(i[5]))));
                textReader = new StringReader(Convert.ToString(node));
                // ReadXml infers a table from the repeated ITEM elements with COL1 to COL6 as
                // columns.
                dataSet.ReadXml(textReader, XmlReadMode.Auto);
                // The table is renamed so success and failure both return a table called
                // ITEM_WISE.
                dataSet.Tables[0].TableName = "ITEM_WISE";
                return dataSet.Tables[0];
            }
            catch (Exception ex)
            {
                ImportMasterErrorMessage = string.Format("Error : {0} | Time : {1} | Method : {2}", ex.Message, DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().Name);
                return new DataTable("ITEM_WISE");
            }
        }
    }
}
