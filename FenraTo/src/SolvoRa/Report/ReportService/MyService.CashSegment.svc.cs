/*
 * Exposes report operations on the MyService service, each building a business-layer object for
 * the logged-in user and handing it the caller's filters. The first five operations forward their
 * parameters unchanged and return that object's clsZipFile result. The two cash segment operations
 * turn an option-type string into numeric codes and build the report data. They write it as
 * schema-bearing XML into the download folder and return only a generated file name, which the
 * client later uses to fetch the file. getCashSegmentDetails relies on getCashSegmentDetailsTbl to
 * assemble the client-list and report tables and link them, and both replace the
 * ObjblCashSegmentCum member before each query.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.Data;
using Model;


namespace SolvoRa.Report.ReportService
{
    public partial class MyService
    {
         /// <summary>
         /// Forwards the exchange, branch, file and copy settings to the opening-balances business
         /// object, which also sets p_OutputType through the out parameter.
         /// </summary>
         [OperationContract]
         [FaultContract(typeof(string))]
         public clsZipFile GetDosOpbalMaster(string ccboExch, string ccboBranch, string tcfilename, int tncopies, int tnFileType, int nchkentExch, int nchkentBranch, string tcFirmname, out string p_OutputType)
         {
             BLL.bllOpeningBalances objOpeningBalances = new BLL.bllOpeningBalances(loggedInUser);
             return objOpeningBalances.GetDosOpbalMaster(ccboExch, ccboBranch, tcfilename, tncopies, tnFileType, nchkentExch, nchkentBranch, tcFirmname, out p_OutputType);
         }


         /// <summary>
         /// Arguments are passed by position, so the out parameter sits in the middle of both this
         /// signature and the business call; reordering either side silently swaps same-typed
         /// values such as the string filters.
         /// </summary>
         [OperationContract]
         [FaultContract(typeof(string))]
         public clsZipFile getcashbankdetails(string tcCashbankcode, DateTime tdStartdate, DateTime tdEnddate, int tnParticularexchange, string tcExchangecode,
            int tnEntirebranch, string tcBranchcode, int tnProductcode, int tnEntireZone, string tcZonefilter, int tnEntireregion, string tcRegionfilter,
            out string p_OutputType, string p_XmlFileName, string lcDosFileName, int tnCopies, string ctxtFileName, int tncopgReportoutput, string tcPreFinYear)
         {
             BLL.bllCashBankRegi HR = new BLL.bllCashBankRegi(loggedInUser);
             return HR.getcashbankdetails(tcCashbankcode, tdStartdate, tdEnddate, tnParticularexchange, tcExchangecode,
               tnEntirebranch, tcBranchcode, tnProductcode, tnEntireZone, tcZonefilter, tnEntireregion, tcRegionfilter, out p_OutputType, p_XmlFileName, lcDosFileName, 
               tnCopies, ctxtFileName, tncopgReportoutput, tcPreFinYear);
         }


         /// <summary>
         /// Narration master export: the business object builds the file from the file name, copy
         /// count, file type and firm name, and reports the output kind through p_OutputType.
         /// </summary>
         [OperationContract]
         [FaultContract(typeof(string))]
         public clsZipFile getDosNarrMast(string tcfilename, int tncopies, int tnFileType, string tcFirmname, out string p_OutputType)
         {
             BLL.bllNarrationMaster objNarrationMaster = new BLL.bllNarrationMaster(loggedInUser);
             return objNarrationMaster.getDosNarrMast(tcfilename, tncopies, tnFileType, tcFirmname, out p_OutputType);
         }


         /// <summary>
         /// Every parameter is handed on by position in the declared order, including the database
         /// alias and main/sub strings, so the business method must keep the same sequence of
         /// same-typed ints and strings.
         /// </summary>
         [OperationContract]
         [FaultContract(typeof(string))]
         public clsZipFile getBrokerage(int tnEntireexchange, string tcExchangecode,int tnEntirebooktype, string tcBooktypecode,
             int tnStartsettlement, int tnEndSettlement, DateTime tdStartdate, DateTime tdEnddate, int tnIgnorefirmnumber,
             int tnAngleselection   ,
             int tnDatasessionid    ,
             string tcBackend       ,
             string  tcDbfalias      ,
             string  tcMainstring    ,
             string  tcSubstring     ,
             string tcTransactiontype ,
            int tnEntireZone, string tcZonefilter, int tnEntireregion, string tcRegionfilter, int tnEntirebranch, string tcBranchfilter,
            string lcFirmFilter, int tnEntireproduct, string tcProductfilter, string lcReportOutput, 
            string OptionType,string tcStartclientname, string tcEndclientname
            )
         {
             BLL.BLLClientwiseBrokerage HR = new BLL.BLLClientwiseBrokerage(loggedInUser);

             return HR.getBrokerage(tnEntireexchange, tcExchangecode, tnEntirebooktype, tcBooktypecode, tnStartsettlement, tnEndSettlement, tdStartdate, tdEnddate, tnIgnorefirmnumber, tnAngleselection,
                 tnDatasessionid, tcBackend, tcDbfalias, tcMainstring, tcSubstring, tcTransactiontype,
                 tnEntireZone, tcZonefilter, tnEntireregion, tcRegionfilter, tnEntirebranch, tcBranchfilter, lcFirmFilter, tnEntireproduct, tcProductfilter, 
                 lcReportOutput, OptionType, tcStartclientname, tcEndclientname);
                 
         }


         /// <summary>
         /// The operation name differs from the business method it calls, getNbfcscripDetails; all
         /// twelve filters are passed straight through.
         /// </summary>
         [OperationContract]
         [FaultContract(typeof(string))]
         public clsZipFile getNbfcExpo(int tnDatasessionid, DateTime tdStartdate, DateTime tdEnddate, DateTime tdMarketdate,int tnEntireZone, string tcZonefilter,
             int tnEntireregion, string tcRegionfilter,int tnEntirebranch, string tcBranchfilter,
            string tcMainstring, string tcSubstring)
         {
             BLL.BLLNbfcExpo HR = new BLL.BLLNbfcExpo(loggedInUser);
             return HR.getNbfcscripDetails(tnDatasessionid, tdStartdate, tdEnddate, tdMarketdate, tnEntireZone, tcZonefilter, tnEntireregion, tcRegionfilter, tnEntirebranch, 
                 tcBranchfilter, tcMainstring, tcSubstring);
         }

         /// <summary>
         /// Maps _listParam.OptType to an ignore-option code and client/scrip filters, fetches the
         /// combined cash and transaction table, sorts it when asked, and writes it to XML,
         /// returning the file name for the client to download.
         /// </summary>
         [OperationContract]
         [FaultContract(typeof(string))]
         public string GetCashSegmentReport(CashSegmentClientEntitySC objCashSegmentFilterCriteria, CashSegListParam _listParam
          ,string tnReportOutput
         )
         {
             // A new Guid per call keeps concurrent requests from overwriting each other's files;
             // the returned name carries no folder or ".xml" extension.
             string lcFileName = string.Format("CashSegReport{0}", Guid.NewGuid().ToString());

             DataTable dtReport = new DataTable();
             // Stays 0, with both filters empty, when OptType matches none of the four strings
             // below.
             int pnIgnoreOpt = 0;

             string lcClientFilter = string.Empty;
             string tcScripFilter = string.Empty;

             // For this type OOWNCODE is prefixed as-is and a branch condition is appended; the "+
             // \"\"" turns a null BrCode into an empty string, and single quotes are doubled, so
             // BrCode A'B becomes 'A''B' inside the fragment.
             if (_listParam.OptType == "OPT(*NON BSX)")
             {
                 pnIgnoreOpt = 1;
                 lcClientFilter = objCashSegmentFilterCriteria.OOWNCODE + " " +
                     "AND Client2.ctrlBrCode='" + (objCashSegmentFilterCriteria.BrCode + "").Replace("'", "''") + "'";

                 // Null, empty or whitespace-only scrip filters collapse to an empty string.
                 tcScripFilter = !string.IsNullOrWhiteSpace(_listParam.tcScripFilter) ? _listParam.tcScripFilter : "";
             }
             else if (_listParam.OptType == "OPT(*FO)")
             {
                 // Unlike the other cases, OOWNCODE goes into the scrip filter here and the client
                 // filter stays empty.
                 pnIgnoreOpt = 3;
                 tcScripFilter = objCashSegmentFilterCriteria.OOWNCODE;
             }
             else if (_listParam.OptType == "OPT(*NSE)")
             {
                 pnIgnoreOpt = 4;
                 lcClientFilter = objCashSegmentFilterCriteria.OOWNCODE;
             }
             else if (_listParam.OptType == "OPT(*ZALVITRO)")
             {
                 pnIgnoreOpt = 2;
                 lcClientFilter = objCashSegmentFilterCriteria.OOWNCODE;
             }

             // Choosing all accounts clears both filters, overriding whatever the OptType branch
             // above built, including the branch condition.
             if (objCashSegmentFilterCriteria.EntireAccounts == 1)
                 lcClientFilter = tcScripFilter = string.Empty;


             // A fresh business object replaces any earlier one held in the member before the
             // query.
             ObjblCashSegmentCum = new BLL.bllCashSegmentCumulative(loggedInUser);

             // OptType and EntireAccounts are passed again alongside the derived pnIgnoreOpt and
             // filters, so the business layer sees both the raw selection and its mapping.
             dtReport = ObjblCashSegmentCum.getCashPlustTransReport(
                 Convert.ToInt32(_listParam.tnEntireExchange),
               _listParam.tcEXchangeCode,
                 Convert.ToInt32(_listParam.tnEntirebooktype),
               _listParam.tcBooktypeCode,
                 Convert.ToInt32(_listParam.tnStartsettlement),
                 Convert.ToInt32(_listParam.tnEndsettlement),
               _listParam.tdStartdate,
               _listParam.tdEnddate,
                 Convert.ToInt32(_listParam.tnIgnorefirmnumber),
               pnIgnoreOpt,

                 Convert.ToInt32(_listParam.tnDatasessionid),
               _listParam.tcBackend,

               _listParam.tcMainstring,
               _listParam.tcSubstring,
                 Convert.ToInt32(_listParam.tnIgnoreexchange),
                 _listParam.tchavingfilter,
                 _listParam.tcCashTransactiontype,
                 _listParam.tcFoTransactiontype,
                 Convert.ToBoolean(_listParam.tlIgnorebroughtforward),
               lcClientFilter,
               _listParam.tcFirmFilter,
               _listParam.tcProductfilter,
               tcScripFilter, _listParam.OptType, objCashSegmentFilterCriteria.EntireAccounts, 1);

             DataTable mst = new DataTable();

             // Output "2" sorts the view by tcClientcode ascending; any other value keeps the
             // order the business layer returned.
             if (tnReportOutput == "2")
                 dtReport.DefaultView.Sort = "tcClientcode";
             // ToTable copies the rows in the view's current order, so the sort is fixed into mst
             // before it is written.
             mst = dtReport.DefaultView.ToTable();

             if (dtReport != null)
             {

                 #region "Write XML"

                 // The table name becomes the element name of every row in the XML, so readers of
                 // the file look for tblFinalReport.
                 mst.TableName = "tblFinalReport";

                 // getDownloadPath supplies the folder, and the file is placed directly under it
                 // with a "/" separator.
                 string XmlFilePath = string.Format(@"{0}", BLL.bllBase.getDownloadPath("", false));
                 // WriteSchema embeds the column definitions, letting the reader rebuild typed
                 // columns rather than plain strings.
                 mst.WriteXml(XmlFilePath + "/" + lcFileName + ".xml", XmlWriteMode.WriteSchema);


                 #endregion
             }

             LogOutfunc();

            
             return lcFileName;
         }


         /// <summary>
         /// Builds the report DataSet through getCashSegmentDetailsTbl and writes the whole set,
         /// both tables and their relation, to one XML file; returns an empty string instead of a
         /// name when the report has no rows.
         /// </summary>
         [OperationContract]
         [FaultContract(typeof(string))]
         public string getCashSegmentDetails(
          int tnEntireExchange,
          string tcEXchangeCode,
          int tnEntirebooktype,
          string tcBooktypeCode,
          int tnStartsettlement,
          int tnEndsettlement,
          DateTime tdStartdate,
          DateTime tdEnddate,
          int tnIgnorefirmnumber,
          int tnAngleselection,
          int tnDatasessionid,
          string tcBackend,

          string tcMainstring,
          string tcSubstring,
          int tnIgnoreexchange,
          string tchavingfilter,
          string tcTransactiontype,
          bool tlIgnorebroughtforward,
          string tcClientfilter,
          int tnIgnoreExtra,
           int tnMarkethistory,
          DateTime tdMarketdate,
          string tcFirmFilter,
          string tcProductfilter,
          string tcScripFilter,


          string OptType,
          int EntireClients
            , string tnReportOutput
            , bool IncludeCharges
            , int tnExcludeOptionsbf
            ,int nAccessFrom = 1
          )
         {
             string lcFileName = string.Format("CashSegReport{0}", Guid.NewGuid().ToString());

             DataSet dsReport = new DataSet();
             dsReport = getCashSegmentDetailsTbl(
        	  tnEntireExchange,
              tcEXchangeCode,
              tnEntirebooktype,
              tcBooktypeCode,
              tnStartsettlement,
              tnEndsettlement,
              tdStartdate,
              tdEnddate,
              tnIgnorefirmnumber,
              tnAngleselection,
              tnDatasessionid,
              tcBackend,

              tcMainstring,
              tcSubstring,
              tnIgnoreexchange,
              tchavingfilter,
              tcTransactiontype,
              tlIgnorebroughtforward,
              tcClientfilter,
              tnIgnoreExtra,
               tnMarkethistory,
              tdMarketdate,
              tcFirmFilter,
              tcProductfilter,
              tcScripFilter,


              OptType,
              EntireClients, tnReportOutput, IncludeCharges, tnExcludeOptionsbf,nAccessFrom
              );

             string XmlFilePath = string.Format(@"{0}", BLL.bllBase.getDownloadPath("", false));

             // Tables[1] is the report table placed second by getCashSegmentDetailsTbl; an empty
             // report writes no file, so callers must treat "" as no data.
             if (dsReport.Tables[1].Rows.Count > 0)
                 dsReport.WriteXml(XmlFilePath + "/" + lcFileName + ".xml", XmlWriteMode.WriteSchema);
             else
                 lcFileName = "";

             return lcFileName;
         }

      

         /// <summary>
         /// Not marked as an operation contract, so WCF does not expose it; it resolves an
         /// exclusion code from OptType, loads the client list and the cumulative report, joins
         /// them in a DataSet and also exports the report table for charges.
         /// </summary>
         public DataSet getCashSegmentDetailsTbl(
          int tnEntireExchange,
          string tcEXchangeCode,
          int tnEntirebooktype,
          string tcBooktypeCode,
          int tnStartsettlement,
          int tnEndsettlement,
          DateTime tdStartdate,
          DateTime tdEnddate,
          int tnIgnorefirmnumber,
          int tnAngleselection,
          int tnDatasessionid,
          string tcBackend,

          string tcMainstring,
          string tcSubstring,
          int tnIgnoreexchange,
          string tchavingfilter,
          string tcTransactiontype,
          bool tlIgnorebroughtforward,
          string tcClientfilter,
          int tnIgnoreExtra,
          int tnMarkethistory,
          DateTime tdMarketdate,
          string tcFirmFilter,
          string tcProductfilter,
          string tcScripFilter,


          string OptType,
          int EntireClients
            , string tnReportOutput
            , bool IncludeCharges
            ,int tnExcludeOptionsbf
            ,int nAccessFrom = 1

          )
         {
             DataTable dtReport = new DataTable();
             DataTable dtClientList = new DataTable();
             DataTable dtTransChrg = new DataTable();
             DataSet dsReport = new DataSet();

             // Remains 0 for any OptType not listed below, for example "OPT(*CURRENCYFUTURE)" is
             // listed but an unknown string such as "XYZ" yields 0.
             int pnExcludeOption = 0;


             // Several names share a code: "OPT(*NSE)" and "OPT(*ZALVITRO)" both give 5018, and
             // "OPT(*MCX)" in the switch gives 19, the same as the commodity group.
             if (OptType == "ALL" || OptType == "EXC(NON BSX)" || OptType == "OPT(*NON BSX)")
             {
                 pnExcludeOption = 18;
             }
             else if (OptType == "OPT(*NSE)" || OptType == "OPT(*ZALVITRO)")
             {
                 pnExcludeOption = 5018;
             }
             else if (OptType == "OPT(*FO)")
             {
                 pnExcludeOption = 5022;
             }
             else if (OptType == "OPT(*CURRENCY)" || OptType == "OPT(*CURRENCYFUTURE)" || OptType == "OPT(*CURRENCYOPTION)")
             {
                 pnExcludeOption = 38;
             }
             else if (OptType == "OPT(*COMMODITYFUTURES)")
             {
                 pnExcludeOption = 23;
             }
             else if (OptType == "OPT(*COMMODITYOPTION)" || OptType == "OPT(*COMMODITY)" ||
                 OptType == "OPT(*SYNTHATICFUTURES)")
             {
                 pnExcludeOption = 19;
             }
             else
             {
                 // The switch covers the remaining names; unmatched values fall through without a
                 // default and keep 0.
                 switch (OptType)
                 {
                     case "OPT(*CASH)":
                         pnExcludeOption = 4;
                         break;
                     case "OPT(*NCDEX)":
                     case "OPT(*MCX SX)":
                     case "DELIVERY":
                     case "OPT(*SYNTHATICOPTIONS)":
                         pnExcludeOption = 22;
                         break;
                     case "OPT(*MCX)":
                         pnExcludeOption = 19;
                         break;
                     case "INTEREST RATE DERIVATIVES":
                     case "OPT(*INTEREST RATE DERIVATIVES)":
                         pnExcludeOption = 28;
                         break;
                 }
             }


             ObjblCashSegmentCum = new BLL.bllCashSegmentCumulative(loggedInUser);
             // With EntireClients 1 and a type outside this list, the client list is chosen by
             // tnAngleselection; otherwise pnExcludeOption is used. For example, EntireClients 1
             // with "OPT(*CASH)" passes tnAngleselection, while "OPT(*MCX)" passes 19 whatever
             // EntireClients is.
             if (EntireClients == 1 && 
                 OptType != "ALL" && OptType != "INTEREST RATE DERIVATIVES" && OptType != "OPT(*CURRENCY)" 
                 && OptType != "DELIVERY" && OptType != "OPT(*COMMODITYFUTURES)" && 
                 OptType != "OPT(*CURRENCYOPTION)" && OptType != "OPT(*NCDEX)" && OptType != "OPT(*MCX SX)" &&
                 OptType != "OPT(*SYNTHATICFUTURES)"
                 && OptType != "OPT(*COMMODITYOPTION)"
                 && OptType != "OPT(*MCX)"
                 && OptType != "OPT(*COMMODITY)"
                 && OptType != "OPT(*SYNTHATICOPTIONS)"
                 && OptType != "OPT(*NON BSX)"
                 )                                            

                 dtClientList = ObjblCashSegmentCum.getClientList(tnAngleselection,
                 string.Empty, string.Empty, tcFirmFilter);
             else
                 dtClientList = ObjblCashSegmentCum.getClientList(pnExcludeOption,
                 string.Empty, string.Empty, tcFirmFilter);

             // An empty or null client list stops the method before the report query runs.
             if (dtClientList == null || !(dtClientList.Rows.Count > 0))
                 throw new Exception("Client list is empty.");

             // A second fresh business object is created for the report query, replacing the one
             // that loaded the client list.
             ObjblCashSegmentCum = new BLL.bllCashSegmentCumulative(loggedInUser);
             // The report query receives tnAngleselection, not the derived pnExcludeOption, which
             // only affects client-list selection; the Convert calls on values already typed int
             // or bool return them unchanged.
             dtReport = ObjblCashSegmentCum.getCashCumulativeReport(
             Convert.ToInt32(tnEntireExchange),

             tcEXchangeCode,
             Convert.ToInt32(tnEntirebooktype),
             tcBooktypeCode,
             Convert.ToInt32(tnStartsettlement),
             Convert.ToInt32(tnEndsettlement),

             tdStartdate,
             tdEnddate,
             Convert.ToInt32(tnIgnorefirmnumber),
             Convert.ToInt32(tnAngleselection),

             Convert.ToInt32(tnDatasessionid),
             tcBackend,

             tcMainstring,
             tcSubstring,
             Convert.ToInt32(tnIgnoreexchange),
             tchavingfilter,
             tcTransactiontype,
             Convert.ToBoolean(tlIgnorebroughtforward),
             tcClientfilter,
             tnIgnoreExtra,
               Convert.ToInt32(tnMarkethistory),
              tdMarketdate,
             tcFirmFilter,
              tcProductfilter,
              tcScripFilter,

              OptType,
              EntireClients,
              IncludeCharges,
              tnExcludeOptionsbf,
              nAccessFrom
              );

             // Order matters: index 0 must be the client list and index 1 the report, because the
             // key, the relation and getCashSegmentDetails all address the tables by index.
             dsReport.Tables.Add(dtClientList);
             dsReport.Tables[0].TableName = "dtClientList";
             dsReport.Tables.Add(dtReport);
             dsReport.Tables[1].TableName = "tblFinalReport";

             DataColumn[] PrimaryCols = new DataColumn[1];

             // Setting the primary key throws if tcClientcode holds duplicate or null values in
             // the client list.
             PrimaryCols[0] = dsReport.Tables[0].Columns["tcClientcode"];
             dsReport.Tables[0].PrimaryKey = PrimaryCols;

             // Commodity-style types link clients to report rows on tcMainClientCode, all others
             // on tcClientcode; both relations share the name relTblBreakUP, and passing false
             // creates no constraints, so report rows without a matching client are allowed.
             if (OptType == "OPT(*COMMODITYOPTION)" || OptType == "OPT(*MCX)" || OptType == "OPT(*SYNTHATICFUTURES)"
                 || OptType == "OPT(*COMMODITY)" || OptType == "OPT(*COMMODITYFUTURES)")
             {
                 DataRelation Relation = new DataRelation("relTblBreakUP", dsReport.Tables[0].Columns["tcMainClientCode"], dsReport.Tables[1].Columns["tcMainClientCode"], false);
                 dsReport.Relations.Add(Relation);
             }
             else
             {
                 DataRelation Relation = new DataRelation("relTblBreakUP", dsReport.Tables[0].Columns["tcClientcode"], dsReport.Tables[1].Columns["tcClientcode"], false);
                 dsReport.Relations.Add(Relation);
             }

             #region "Write XML"

             // The table is renamed only for the charge export and restored right after, so the
             // DataSet written by getCashSegmentDetails still names it tblFinalReport.
             dtReport.TableName = "tblReportForSeriesChg";

             BLL.XmlFileWriter.DataTableToXml(dtReport, "Trans__Chrg", true);

             dtReport.TableName = "tblFinalReport";

             #endregion

             LogOutfunc();
            
             

             // Returns the two-table DataSet with its key and relation set up; no file has been
             // written for it here.
             return dsReport;

         }

	}//- end class

	
	
}//- end namespace 
