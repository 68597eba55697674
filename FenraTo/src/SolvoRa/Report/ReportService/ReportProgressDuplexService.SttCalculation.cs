/*
 * Produces one STT calculation report per client from an XML data file written earlier in the
 * download directory. A header list of segment, company, exchange, book type, range and date
 * details is built once and shared by every client. For each master row it builds a DataSet
 * holding that code's master rows, its section rows (joined to the master by ccode), and the whole
 * charges table, then hands it to CreateFinalHTMLContentPart2. Any exception writes its message to
 * a file in the download path and is rethrown.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.ServiceModel.Channels;
using System.ServiceModel.Web;
using System.Xml.Serialization;
using BLL;
using DevExpress.XtraReports.UI;
using Model;
using FenraTo.Web;

namespace SolvoRa.Report.ReportService
{
    public partial class ReportProgressDuplexService : IReportProgressService
    {
        public void getSttcalculationPDF(string tcOptionType, string tcSegment, int tnAngleSelection,
            int tnClientAngleSelection, int tnSortingOrder, string tcClientfilter, string tcSubstring,
            int tnEntireexchange, string tcExchcode, int tnEntireBooktype, string tcBooktypecode,
            int tnStartVallan,
            int tnEndVallan, DateTime tdStartdate, DateTime tdEnddate, string tcStartclientcode, string tcEndclientcode
            , string tcStartclientname, string tcEndclientname, String tcExchOperation,string tcXMLFileName)
        {
            try
            {
                Model.modUser User = null;
                // CurrentUser is used when set; otherwise the user comes from AppUser, and the
                // callback channel is read from the current WCF operation context only when
                // ce31033bd53cd1185b9234a823b55687f is null.
                if (CurrentUser != null) User = CurrentUser;
                else
                {
                    User = FenraTo.Web.AppUser.GetUserObj();
                    if (this.ce31033bd53cd1185b9234a823b55687f == null)
                    {
                        progressClient = OperationContext.Current.GetCallbackChannel<IReportProgressClient>();
                    }
                }
               
                // True only when tnSortingOrder is 1; it is passed through unchanged to the report
                // builder.
                bool lbftClientNames = tnSortingOrder == 1;

                string lcMasterPath = tcXMLFileName;
                List<string> treeViewDetails = new List<string>();
                List<string> sttcalculationSection = new List<string>();
               
                string lcSchemeFile = tcOptionType;
                DownloadDir = User.DownloadDirec;
                string lcPanNo = string.Empty;
                MemoryStream loLogoStream = null;
                string lcFileName = string.Empty;
                // The PAN lookup and the logo load run only when ce31033bd53cd1185b9234a823b55687f
                // is null; otherwise the PAN stays empty and the logo stays null.
                if (ce31033bd53cd1185b9234a823b55687f == null)
                {
                    // Single quotes in the firm number are doubled so they stay inside the SQL
                    // string literal.
                    string lcCompanySql = "SELECT table_field_value FROM " + User.UserName + "..sys_extended_table WHERE table_name = 'modcompany' AND table_field_desc = 'CompPanNo' AND table_field_key = '" + (User.FirmNumber ?? string.Empty).Replace("'", "''") + "'";
                    DataTable _dtcompanyPan = new bllLDClassLibrary(User).LD_DataTable(lcCompanySql);
                    // The PAN is taken only from a non-blank first column of the first row;
                    // otherwise it stays empty.
                    if (_dtcompanyPan != null && _dtcompanyPan.Rows.Count > 0 && !string.IsNullOrWhiteSpace(_dtcompanyPan.Rows[0][0].ToString()))
                        lcPanNo = _dtcompanyPan.Rows[0][0].ToString();
                    loLogoStream = new bllContracts(User).GetContractLogo(User.FirmNumber, User.FinancialYear, out lcFileName);
                }
                DataSet XmlDataSet = new DataSet();
                // Only the file-name part of tcXMLFileName is used, joined to the download path,
                // so any directory it carries is ignored.
                XmlDataSet.ReadXml(String.Concat(bllBase.getDownloadPath("", false), System.IO.Path.GetFileName(lcMasterPath)));

                double lnOrderNo = 0;
                
                #region "Variable Loading"               

                // The order of these entries matters because the report reads them by position;
                // index 0, the segment, also starts the PDF name.
                treeViewDetails.Add(tcSegment);
                treeViewDetails.Add(User.CompanyName);
                // The "sttreportwithstate" layout puts both address lines on one line; every other
                // option type puts them on two.
                if (tcOptionType == "sttreportwithstate")
                {
                    treeViewDetails.Add(User.CompanyAddress1 + " " + User.CompanyAddress2);
                }
                else
                {
                    treeViewDetails.Add(User.CompanyAddress1 + "\r\n" + User.CompanyAddress2);
                }
                treeViewDetails.Add(User.FinancialYear);
                treeViewDetails.Add(tnEntireexchange.ToString().Trim());
                treeViewDetails.Add(tcExchcode);
                treeViewDetails.Add(tnEntireBooktype.ToString().Trim());
                treeViewDetails.Add(tcBooktypecode);
                treeViewDetails.Add(tnStartVallan.ToString());
                treeViewDetails.Add(tnEndVallan.ToString());
                treeViewDetails.Add(tdStartdate.ToString());
                treeViewDetails.Add(tdEnddate.ToString());
                treeViewDetails.Add(User.FinancialYear);
                treeViewDetails.Add(tcExchOperation.ToString().Trim());
                #endregion

                // Runs once per master row, not once per distinct code.
                for (int row = 0; row < XmlDataSet.Tables[0].Rows.Count; row++)
                {
                    DataSet dt = new DataSet();
                    string ccode = XmlDataSet.Tables[0].Rows[row]["ccode"].ToString().Trim().ToUpper();
                    // For example, segment "NSE" with code " ab1 " gives "NSEAB1.pdf".
                    string fileName = $"{treeViewDetails[0]}{ccode}.pdf";
                    string fileArgs = string.Format("{0}D\\eServices_AngularJS\\Download{1}", AppDomain.CurrentDomain.BaseDirectory, fileName);

                    // Stored codes are trimmed and upper-cased the same way as ccode above, so a
                    // stored code with spaces or lower case still matches its rows here.
                    var dtMaster = XmlDataSet.Tables[0].AsEnumerable().Where(r => (r.Field<string>("ccode") ?? string.Empty).Trim().ToUpper() == ccode).ToList();
                    if (dtMaster.Count > 0)
                        dt.Tables.Add(XmlDataSet.Tables[0].AsEnumerable().Where(r => (r.Field<string>("ccode") ?? string.Empty).Trim().ToUpper() == ccode).CopyToDataTable());
                    else
                        dt.Tables.Add(XmlDataSet.Tables[0].Clone());
                    var dtCalc = XmlDataSet.Tables[1].AsEnumerable().Where(r => (r.Field<string>("ccode") ?? string.Empty).Trim().ToUpper() == ccode).ToList();
                    if (dtCalc.Count > 0)
                        dt.Tables.Add(XmlDataSet.Tables[1].AsEnumerable().Where(r => (r.Field<string>("ccode") ?? string.Empty).Trim().ToUpper() == ccode).CopyToDataTable());
                    else
                        dt.Tables.Add(XmlDataSet.Tables[1].Clone());

                    dt.Tables[0].TableName = "sttcalculationMaster";
                    dt.Tables[1].TableName = "sttcalculationSection";
                    DataColumn[] keys = new DataColumn[1];
                    // Setting this key throws if two master rows share the code, which ends the
                    // whole run through the catch below.
                    keys[0] = dt.Tables["sttcalculationMaster"].Columns["ccode"];

                    //make Ccode as the primary key
                    dt.Tables["sttcalculationMaster"].PrimaryKey = keys;
                    // The relation links each master row to its section rows by ccode; its parent
                    // row always exists, because the master table holds the row being processed.
                    DataRelation relation = new System.Data.DataRelation("", dt.Tables[0].Columns["ccode"], dt.Tables[1].Columns["ccode"]);

                    //Add the relation to the DataSet.
                    dt.Relations.Add(relation);


                    // Charges table is copied whole; CreateFinalHTMLContentPart2 prints only this
                    // client's rows of it.
                    dt.Tables.Add(XmlDataSet.Tables["sttcalculationCharges"].Copy());
                    CreateFinalHTMLContentPart2(dt, loLogoStream, treeViewDetails, lcSchemeFile, lnOrderNo, lcPanNo, lbftClientNames, User);
                }
            }
            catch(Exception ex)
            {
                // WriteAllText replaces any earlier file of that name, so only the latest message
                // is kept.
                File.WriteAllText($"{BLL.bllBase.getDownloadPath("", false)}{BLL.bllBase.getFileName()}",ex.Message);
                throw ex;
            }


        }
        /// <summary>
        /// Adds one line to the named file in the download directory; FileMode.Append creates the
        /// file first if it does not exist.
        /// </summary>
        void AppendToFile(string lcFileName, string contentToAppend)
        {
            FileStream fsErrorFile = File.Open(String.Concat(BLL.bllBase.getDownloadPath("", false), lcFileName), FileMode.Append, FileAccess.Write, FileShare.Write);
            StreamWriter swErrorLog = new StreamWriter(fsErrorFile);
            swErrorLog.WriteLine(contentToAppend);
            // Closing the writer flushes the buffered line to the stream before the file is
            // closed.
            swErrorLog.Close();
            fsErrorFile.Close();
        }
    }
   
}
