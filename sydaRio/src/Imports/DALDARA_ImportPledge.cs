/*
 * Runs two pledge-import flows against the database through the connection base class: each
 * validates the caller, asks for a new transaction number, then calls a stored procedure in
 * PKG_IMPORT_PLEDGE with that number. Every step reports through a message string, and the flow
 * goes on only while that string starts with "S;". Otherwise it copies the message into the
 * caller's ref error argument and returns ReturnError. The instruction import then lists the XML
 * files in an output folder and returns their path segments as a table. The status import returns
 * the firm's rows from SELVOTEC_CLIENTPLEDGECREATEDETAILS.
 */
using System;
using System.Linq;
using System.Collections;
using System.Data;
using System.IO;
using sydaRio.Class.Utility;
using System.Xml.Linq;

namespace sydaRio.Class.Imports
{
   /// <summary>
   /// Both public methods set the client credentials and data string on this instance before
   /// ValidateClient runs, so they are not meant to run at the same time on one shared instance.
   /// </summary>
   public sealed class DALDARA_ImportPledge : DALDARA_Connection 
    {

       /// <summary>
       /// To Import Pledge
       /// </summary>
       /// <param name="UserName">Client UserName</param>
       /// <param name="Password">Client Password</param>
       /// <param name="DataString">Data String</param>
       /// <param name="FirmNumber">Firm Number</param>
       /// <param name="FiredFrom">Where Function Fired From</param>
       /// <param name="FileName">File Attached</param>
       /// <param name="ServerOutPutPath">Server OutPut Path Varies in Database </param>
       /// <param name="LocalOutPutPath">For Security purpose This Path given from Client, OutPut Path Varies in Database</param>
       /// <param name="ImportPledgeInstructionsErrorMessage">returns Reason for Failure</param>
       /// <returns></returns>
       public DataTable ImportPledgeInstructions(string UserName, string Password, string DataString,int FirmNumber,string FiredFrom,string FileName,string ServerOutPutPath,string LocalOutPutPath,string DBServerUserName, string DBServerUserPassword, ref string ImportPledgeInstructionsErrorMessage)
       {
           // Any exception thrown in the steps below is turned into an error message and a
           // ReturnError result by the catch at the end.
           try
           {

               //Declaring Variable
               this.ClientUserName = UserName;
               this.ClientPassword = Password;
               this.DataString = DataString;
               bool _bIsClientAttached = false;
              

              
               //To ensure Client is required  parameter
               _bIsClientAttached = this.ValidateClient(FiredFrom, ref ImportPledgeInstructionsErrorMessage);
               // A failed validation returns null rather than ReturnError, and the reason is left
               // in the ref error argument by ValidateClient.
               if (_bIsClientAttached == false)
                   return null;
               string _strQuery = string.Empty;
               string MessageOut = string.Empty;
               _strQuery = "";
               _strQuery = _strQuery + DmlOperation.INSERT_OPERATION_NAME;
               
               DataTable _resultData = new DataTable();
               _resultData = ExecuteQuery(_strQuery, ref MessageOut);
               DataTable DbTable = _resultData;
               // The "S;" prefix on MessageOut is the success convention checked after every
               // database step in this class.
               if (MessageOut.Substring(0, 2) != "S;")
               {
                   ImportPledgeInstructionsErrorMessage = MessageOut;
                   return ReturnError;
               }

               string TransactionGenerated = String.Empty;
                // Only the first row's TransactionNo is read, and it ties this import to the
                // procedure call below.
                TransactionGenerated = Convert.ToString(DbTable.Rows[0]["TransactionNo"]);
                DbTable.Dispose();

               //Storing Parameter in Collection
               ArrayList InputParameters = new ArrayList();
               InputParameters.Add(DbColumnNames.CLIENTPARAMETERS);
               // Each entry joins a DbColumnNames constant with its value in one string, and the
               // list is handed to ExecuteProcedure in this order.
               InputParameters.Add(DbColumnNames.TRANSACTIONNO + TransactionGenerated);
               InputParameters.Add(DbColumnNames.FIRMNO + FirmNumber);
               InputParameters.Add(DbColumnNames.FILENAME + FileName);
               InputParameters.Add(DbColumnNames.DATASTRING + DataString);
               InputParameters.Add(DbColumnNames.CREATEDBY + DbDefaultColumnValue.SERVERUSER);

               //Executing Call
               MessageOut = ExecuteProcedure("PKG_IMPORT_PLEDGE.ImportPledge", InputParameters, ref MessageOut);
               if (MessageOut.Substring(0, 2) != "S;")
               {
                   ImportPledgeInstructionsErrorMessage = MessageOut;
                   return ReturnError;
               }
               // On success the procedure's own message goes back to the caller, even though the
               // method goes on to return a file table.
               ImportPledgeInstructionsErrorMessage = MessageOut; // Successful Message 
               DataSet ds = new DataSet();
               StringReader sreXml = null;
               string[] _strValues = null;
               Boolean _bIsFileWrittenInOutPutPath = false;
               // On a string, Any() is true when it holds at least one character, so a non-empty
               // ServerOutPutPath is read directly and an empty one switches to the local download
               // path.
               _bIsFileWrittenInOutPutPath = ServerOutPutPath.Any();
               if (_bIsFileWrittenInOutPutPath == false)
               {
                   // The trailing backslash lets DownloadFile and GetFiles treat the path as a
                   // folder, so "C:\Out" becomes "C:\Out\".
                   _bIsFileWrittenInOutPutPath = LocalOutPutPath.EndsWith("\\");
                   if (_bIsFileWrittenInOutPutPath == false)
                   {
                       LocalOutPutPath = LocalOutPutPath + "\\"; // Concat'ing \\ for folder structure
                   }
                   // Files for this firm with the ".XML" extension are fetched into the local
                   // folder first, and the folder is listed only after the download reports "S;".
                   MessageOut = DownloadFile(FirmNumber, LocalOutPutPath, ".XML");
                   if (MessageOut.Substring(0, 2) != "S;")
                   {
                       ImportPledgeInstructionsErrorMessage = MessageOut;
                       return ReturnError;
                   }
                   _strValues = System.IO.Directory.GetFiles(LocalOutPutPath, "*.XML");
                     
               }
               else
               {
                   // The server folder is listed as it is, with no download step and no
                   // trailing-backslash check.
                   _strValues = System.IO.Directory.GetFiles(ServerOutPutPath, "*.XML");
               }
               XName _xName = XName.Get("XML");
               // Each full file path is split on backslashes and padded with 23 empty strings, so
               // indexes 0 to 22 always exist. For example, "D:\Out\a.XML" gives Field1 "D:",
               // Field2 "Out", Field3 "a.XML" and empty Field4 to Field23. Segments past the 23rd
               // are dropped.
               var oXml = new XElement(_xName, _strValues.Select(x => new { Values = x, Value = x.Split('\\').Concat(Enumerable.Repeat(String.Empty, 23)).ToArray() }).Select(y => new XElement("File",
                   new XElement("Field1", y.Value[0]),
                   new XElement("Field2", y.Value[1]),
                   new XElement("Field3", y.Value[2]),
                   new XElement("Field4", y.Value[3]),
                   new XElement("Field5", y.Value[4]),
                   new XElement("Field6", y.Value[5]),
                   new XElement("Field7", y.Value[6]),
                   new XElement("Field8", y.Value[7]),
                   new XElement("Field9", y.Value[8]),
                   new XElement("Field10", y.Value[9]),
                   new XElement("Field11", y.Value[10]),
                   new XElement("Field12", y.Value[11]),
                   new XElement("Field13", y.Value[12]),
                   new XElement("Field14", y.Value[13]),
                   new XElement("Field15", y.Value[14]),
                   new XElement("Field16", y.Value[15]),
                   new XElement("Field17", y.Value[16]),
                   new XElement("Field18", y.Value[17]),
                   new XElement("Field19", y.Value[18]),
                   new XElement("Field20", y.Value[19]),
                   new XElement("Field21", y.Value[20]),
                   new XElement("Field22", y.Value[21]),
                   new XElement("Field23", y.Value[22]))));
               // The XElement is turned into its XML text so that DataSet.ReadXml can infer a
               // table from it, with one row per File element and a column for each Field element.
               sreXml = new StringReader(System.Convert.ToString(oXml)); // Read The Fetched Data From DbTable as a String Type


               ds.ReadXml(sreXml);
               // The inferred table is renamed ".XML" before it is returned to the caller.
               ds.Tables[0].TableName = ".XML";
               return ds.Tables[0];
           }
           catch (Exception ex)
           {
               // The trace comes from new StackTrace(), so it shows where this catch ran rather
               // than the stack stored in the exception.
               ImportPledgeInstructionsErrorMessage = "Error in, " + ex.Message
                   + Environment.NewLine + new System.Diagnostics.StackTrace().ToString();

               return ReturnError;
           }
       }

       /// <summary>
       /// To Import Pledge Status
       /// </summary>
       /// <param name="UserName">Client UserName</param>
       /// <param name="Password">Client Password</param>
       /// <param name="DataString">Data String</param>
       /// <param name="FirmNumber">Firm Number</param>
       /// <param name="FiredFrom">Where Function Fired From</param>
       /// <param name="FileName">File Attached</param>      
       /// <param name="ClientRole">ClientRole</param>      
       /// <param name="ServerOutPutPath">Server OutPut Path Varies in Database </param>
       /// <param name="LocalOutPutPath">For Security purpose This Path given from Client, OutPut Path Varies in Database</param>
       /// <param name="ImportPledgeStatusErrorMessage">returns Reason for Failure</param>
       /// <returns></returns>
       public DataTable ImportPledgeStatus(string UserName, string Password, string DataString,int FirmNumber,string FiredFrom ,string FileName,string ClientRole,string ServerOutPutPath,string LocalOutPutPath,string DBServerUserName, string DBServerUserPassword, ref string ImportPledgeStatusErrorMessage)
       {
           // The status import follows the same validate, transaction number and procedure steps
           // as the instruction import, but it also passes ClientRole and not the data string.
           try
           {

               //Declaring Variable
               this.ClientUserName = UserName;
               this.ClientPassword = Password;
               this.DataString = DataString;
               bool _bIsClientAttached = false;




               //To ensure Client is required  parameter
               _bIsClientAttached = this.ValidateClient(FiredFrom, ref ImportPledgeStatusErrorMessage);
               // As in the instruction import, a failed validation returns null, with the reason
               // set by ValidateClient.
               if (_bIsClientAttached == false)
                   return null;
               string _strQuery = string.Empty;
               string MessageOut = string.Empty;
               _strQuery = "";
               _strQuery = _strQuery + DmlOperation.INSERT_OPERATION_NAME;

               DataTable _resultData = new DataTable();
               _resultData = ExecuteQuery(_strQuery, ref MessageOut);
               DataTable DbTable = _resultData;
               if (MessageOut.Substring(0, 2) != "S;")
               {
                   ImportPledgeStatusErrorMessage = MessageOut;
                   return ReturnError;
               }

               string TransactionGenerated = String.Empty;
               // The new TransactionNo is read from the first row and passed to ImportPledgeStatus
               // below.
               TransactionGenerated = Convert.ToString(DbTable.Rows[0]["TransactionNo"]);
               DbTable.Dispose();

               //Storing Parameter in Collection
               ArrayList InputParameters = new ArrayList();
               InputParameters.Add(DbColumnNames.CLIENTPARAMETERS);
               InputParameters.Add(DbColumnNames.FILENAME + FileName);
               InputParameters.Add(DbColumnNames.FIRMNO + FirmNumber);
               InputParameters.Add(DbColumnNames.TRANSACTIONNO + TransactionGenerated);
               // An empty or null ClientRole falls back to DbDefaultColumnValue.CLIENT_ROLE, so
               // the procedure always receives a role value.
               InputParameters.Add(DbColumnNames.CLIENTROLE + (String.IsNullOrEmpty(ClientRole)? DbDefaultColumnValue.CLIENT_ROLE : ClientRole)); 

               //Executing Call
               MessageOut = ExecuteProcedure("PKG_IMPORT_PLEDGE.ImportPledgeStatus", InputParameters, ref MessageOut);
               if (MessageOut.Substring(0, 2) != "S;")
               {
                   ImportPledgeStatusErrorMessage = MessageOut;
                   return ReturnError;
               }
               // Here the caller gets the fixed SUCCESSCONSTRAINT value, not the procedure's
               // message.
               ImportPledgeStatusErrorMessage = DbDefaultColumnValue.SUCCESSCONSTRAINT; // Successful Message 
              
               _strQuery = "";
               // WHERE 1 = 1 lets each filter be appended with a leading AND, and FirmNumber is
               // concatenated into the query as an integer.
               _strQuery = _strQuery + "SELECT * FROM SELVOTEC_CLIENTPLEDGECREATEDETAILS WHERE 1 = 1 ";
               _strQuery = _strQuery + " AND FIRMNUMBER=" + FirmNumber;
               _strQuery = _strQuery + " ";
               // The MessageOut from this query is not checked, and the table is returned as it
               // comes back, named ImportPledgeStatus.
               DataTable _dtRes = ExecuteQuery(_strQuery, ref MessageOut);
               _dtRes.TableName = "ImportPledgeStatus";
               return _dtRes;
           }
           catch (Exception ex)
           {
               ImportPledgeStatusErrorMessage = "Error in, " + ex.Message
                   + Environment.NewLine + new System.Diagnostics.StackTrace().ToString();

               // Exceptions in the status flow are reported the same way as in the instruction
               // import, with the message and the current stack trace.
               return ReturnError;
           }
       }     

      
    }
}
