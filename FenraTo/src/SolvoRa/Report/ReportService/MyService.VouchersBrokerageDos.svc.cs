/*
 * Exposes reporting operations of MyService over WCF as thin wrappers that pass each request to a
 * business object from the BLL namespace. Every operation constructs one business object from the
 * c4d0ff5ecbfc7bbf79a3dea8615a014f2 field and returns the result of that object's method of the
 * same name, passing the arguments by position and handing back whatever out values it produces.
 * Some operations first reassign that field from FenraTo.Web.AppUser.GetUserObj(). The others
 * build from whatever value the field already holds on this instance, so the field is state shared
 * across calls. Wrappers whose p_OutputType is declared out, but whose business method takes it by
 * ref, set it to an empty string first; getSttcalculation alone passes its business object to
 * FenraTo.Web.AppUser.DisposeService afterwards.
 */
using BLL;
using Model;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.ServiceModel.Channels;
using System.ServiceModel.Web;

namespace SolvoRa.Report.ReportService
{
    public partial class MyService
    {
        #region "BLLPLPeriodicalBalance Methods"

        //**
        //* Method Name :   getDosProfitloss
        //* Description :   Get DOS Profit and Loss Details
        //**

        [OperationContract]
        [FaultContract(typeof(string))]
        public clsZipFile getDosProfitloss
            (
            int tnAngleselection,
            int tnDatasessionid,
            string tcOptionType,
            string tcMainstring,
            string tcSubstring,
            DateTime tdStartdate,
            DateTime tdEnddate,
            string tcFirmFilter,
            string tcProductFilter,
            int tnEntireBranch,
            string tcBranchfilter,
            int tnEntireZone,
            string tcZoneFilter,
            int tnEntireRegion,
            string tcRegionFilter,
            int tnEntireExchange,
            string tcExchangeCode,
            int tnPreviousyearComparision,
            string tcfilename,
            int tncopies,
            int tnFileType,
            string PreFinancialYear,
            out string p_OutputType
            )
        {
            // The BLLPLPeriodicalBalance is built from the c4d0ff5ecbfc7bbf79a3dea8615a014f2 field
            // as it currently stands, with no GetUserObj call here, so it gets whatever value an
            // earlier operation on this service instance left in the field. The twenty-two inputs
            // go across in declaration order. p_OutputType is bound straight to the business
            // method's out parameter, so this wrapper never assigns it itself.
            return new BLL.BLLPLPeriodicalBalance(c4d0ff5ecbfc7bbf79a3dea8615a014f2).getDosProfitloss
                    (tnAngleselection, tnDatasessionid,
                    tcOptionType, tcMainstring, tcSubstring,
                    tdStartdate, tdEnddate, tcFirmFilter,
                    tcProductFilter, tnEntireBranch, tcBranchfilter,
                    tnEntireZone, tcZoneFilter, tnEntireRegion,
                    tcRegionFilter, tnEntireExchange, tcExchangeCode,
                    tnPreviousyearComparision, tcfilename, tncopies, tnFileType, PreFinancialYear, out p_OutputType);
        }

        #endregion BLLPLPeriodicalBalance Methods

        #region "BLLCourierRegister Methods"

        /// <summary>
        /// Method to get UpFront Margin Method
        /// </summary>
        /// <param name="tnAngleSelection"></param>
        /// <param name="tdStartdate"></param>
        /// <param name="tdEnddate"></param>
        /// <param name="tnStockTimes"></param>
        /// <param name="tcExchangeFilter"></param>
        /// <param name="tcClientFilter"></param>
        /// <param name="tcStartClientCode"></param>
        /// <param name="tcEndClientCode"></param>
        /// <param name="tcStartClientName"></param>
        /// <param name="tcEndClientName"></param>
        /// <param name="tcXMLFileName"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(string))]
        public clsZipFile getUpFrontMargin
            (
             int tnAngleSelection
            , DateTime tdStartdate
            , DateTime tdEnddate
            , int tnStockTimes
            , string tcExchangeFilter
            , string tcClientFilter
            , string tcStartClientCode
            , string tcEndClientCode
            , string tcStartClientName
            , string tcEndClientName
            , out string tcXMLFileName
            , out clsZipFile _loclsZipFile
            )
        {
            // Like getDosProfitloss, this uses the field without reloading it first. The caller
            // receives two clsZipFile values: the return value and _loclsZipFile. This wrapper
            // does not relate them; whatever BLLCourierRegister.getUpFrontMargin returns and
            // assigns is passed back separately, along with tcXMLFileName.
            return new BLL.BLLCourierRegister(c4d0ff5ecbfc7bbf79a3dea8615a014f2).getUpFrontMargin(
                tnAngleSelection
            , tdStartdate
            , tdEnddate
            , tnStockTimes
            , tcExchangeFilter
            , tcClientFilter
            , tcStartClientCode
            , tcEndClientCode
            , tcStartClientName
            , tcEndClientName
            , out  tcXMLFileName
            , out  _loclsZipFile);
        }

        // Method to get Courier Register Details
        [FaultContract(typeof(string))]
        [OperationContract]
        public clsZipFile getCourierRegister
           (int tnAngleSelection,
            DateTime tdStartdate,
            DateTime tdEnddate,
            int tnEntireClient,
            string tcClientFilter,
            int tnEntireBranch,
            string tcBranchFilter,
            int tnEntireRegion,
            string tcRegionFilter,
            int tnEntireZone,
            string tcZoneFilter,
            out string tcXMLFileName
            )
        {
            // The field is reassigned before the constructor call because the constructor receives
            // the field's value at the moment of the call. Reassigning the field after
            // construction would not change the object already built. The new value also remains
            // in the field for later operations on this instance that skip the reload.
            c4d0ff5ecbfc7bbf79a3dea8615a014f2 = FenraTo.Web.AppUser.GetUserObj();
            // The flag and filter arguments go across as five pairs in the same order as the
            // service signature. tcXMLFileName is filled only by the business method's out
            // parameter.
            return new BLL.BLLCourierRegister(c4d0ff5ecbfc7bbf79a3dea8615a014f2).getCourierRegister(
            tnAngleSelection,
            tdStartdate,
            tdEnddate,
            tnEntireClient,
            tcClientFilter,
            tnEntireBranch,
            tcBranchFilter,
            tnEntireRegion,
            tcRegionFilter,
            tnEntireZone,
            tcZoneFilter,
            out tcXMLFileName
            );
        }

        // Method to get DOS Courier Register Details
        [FaultContract(typeof(string))]
        [OperationContract]
        public clsZipFile getDosCourierRegister
            (int tnAngleSelection,
            DateTime tdStartdate,
            DateTime tdEnddate,
            int tnEntireClient,
            string tcClientFilter,
            int tnEntireBranch,
            string tcBranchFilter,
            int tnEntireRegion,
            string tcRegionFilter,
            int tnEntireZone,
            string tcZoneFilter,
            string tcfilename,
            int tncopies,
            int tnFileType,
            string tcOptionType,
            out string p_OutputType
            )
        {
            // The same reload-then-construct order as getCourierRegister applies. This variant
            // adds tcfilename, tncopies, tnFileType and tcOptionType, and it reports back through
            // p_OutputType instead of an XML file name.
            c4d0ff5ecbfc7bbf79a3dea8615a014f2 = FenraTo.Web.AppUser.GetUserObj();
            return new BLL.BLLCourierRegister(c4d0ff5ecbfc7bbf79a3dea8615a014f2).getDosCourierRegister
            (tnAngleSelection,
            tdStartdate,
            tdEnddate,
            tnEntireClient,
            tcClientFilter,
            tnEntireBranch,
            tcBranchFilter,
            tnEntireRegion,
            tcRegionFilter,
            tnEntireZone,
            tcZoneFilter,
            tcfilename,
            tncopies,
            tnFileType,
            tcOptionType,
            out p_OutputType
          );
        }

        /// <summary>
        /// Method to Get Dos data for upfront margin
        /// </summary>
        /// <param name="tnAngleSelection"></param>
        /// <param name="tdStartdate"></param>
        /// <param name="tdEnddate"></param>
        /// <param name="tnStockTimes"></param>
        /// <param name="tcExchangeFilter"></param>
        /// <param name="tcClientFilter"></param>
        /// <param name="tcStartClientCode"></param>
        /// <param name="tcEndClientCode"></param>
        /// <param name="tcStartClientName"></param>
        /// <param name="tcEndClientName"></param>
        /// <param name="tcfilename"></param>
        /// <param name="tncopies"></param>
        /// <param name="tnFileType"></param>
        /// <param name="tcOptionType"></param>
        /// <param name="p_OutputType"></param>
        /// <returns></returns>
        [FaultContract(typeof(string))]
        [OperationContract]
        public clsZipFile getDosUpFrontMargin
            (
            int tnAngleSelection
            , DateTime tdStartdate
            , DateTime tdEnddate
            , int tnStockTimes
            , string tcExchangeFilter
            , string tcClientFilter
            , string tcStartClientCode
            , string tcEndClientCode
            , string tcStartClientName
            , string tcEndClientName
            , string tcfilename
            , int tncopies
            , int tnFileType
            , string tcOptionType
            , out string p_OutputType
            )
        {
            // Unlike getUpFrontMargin, this variant refreshes the field before constructing
            // BLLCourierRegister. It also returns a single clsZipFile with no second clsZipFile
            // out value. Its extra inputs, from tcfilename through tcOptionType, are appended
            // after the ten inputs the two methods share.
            c4d0ff5ecbfc7bbf79a3dea8615a014f2 = FenraTo.Web.AppUser.GetUserObj();
            return new BLL.BLLCourierRegister(c4d0ff5ecbfc7bbf79a3dea8615a014f2).getDosUpFrontMargin(
                tnAngleSelection
                                    , tdStartdate
                                    , tdEnddate
                                    , tnStockTimes
                                    , tcExchangeFilter
                                    , tcClientFilter
                                    , tcStartClientCode
                                    , tcEndClientCode
                                    , tcStartClientName
                                    , tcEndClientName
                                    , tcfilename
                                    , tncopies
                                    , tnFileType
                                    , tcOptionType
                                    , out p_OutputType

                );
        }

        #endregion "BLLCourierRegister Methods"

        #region BLLDebitCreditNote Methods

        // Method to get getHighLowChequeDtls
        [OperationContract]
        [FaultContract(typeof(string))]
        public clsZipFile getHighLowChequeDtls(string tcCashbankcode, DateTime tdStartdate, DateTime tdEnddate, int tnAngleselection, string tcMainString, string tcSubString, int tnEntireVouchernos, string tcStartVouchernumber, string tcEndvouchernumber, out string tcXMLFileName)
        {
            // The call goes to BLLDebitCreditNote with tcCashbankcode first, followed by the date
            // range, the angle and string selectors, and the voucher-number range. The order is
            // unchanged from the service signature, and tcXMLFileName is filled by the business
            // method.
            c4d0ff5ecbfc7bbf79a3dea8615a014f2 = FenraTo.Web.AppUser.GetUserObj();
            return new BLL.BLLDebitCreditNote(c4d0ff5ecbfc7bbf79a3dea8615a014f2).getHighLowChequeDtls(tcCashbankcode, tdStartdate, tdEnddate, tnAngleselection, tcMainString, tcSubString, tnEntireVouchernos, tcStartVouchernumber, tcEndvouchernumber, out tcXMLFileName);
        }

        //Method to get Voucher details
        [OperationContract]
        [FaultContract(typeof(string))]
        public clsZipFile getVoucherdetails(int tnAngleselection, string tcMainstring, string tcSubstring, DateTime tdStartdate, DateTime tdEnddate, int tnEntirevoucher, string tcStartvoucherno, string tcEndvoucherno, string tcClientfilter, string tcStartclientcode, string tcEndclientcode, string tcStartclientname, string tcEndClientName, string PreFinancialYear, out string tcXMLFileName)
        {
            // The field is refreshed before construction, as in the courier operations.
            // PreFinancialYear is the last input and comes just before the out file name in both
            // this signature and the business call.
            c4d0ff5ecbfc7bbf79a3dea8615a014f2 = FenraTo.Web.AppUser.GetUserObj();
            //  Getting Voucher Details
            return new BLL.BLLDebitCreditNote(c4d0ff5ecbfc7bbf79a3dea8615a014f2).getVoucherdetails(tnAngleselection, tcMainstring, tcSubstring, tdStartdate, tdEnddate, tnEntirevoucher, tcStartvoucherno, tcEndvoucherno, tcClientfilter,
                                                                        tcStartclientcode, tcEndclientcode, tcStartclientname, tcEndClientName, PreFinancialYear, out tcXMLFileName);
        }

        //Method to get Voucher details
        [OperationContract]
        [FaultContract(typeof(string))]
        public clsZipFile getDosJournalVoucherDetails(int tnAngleselection, string tcMainstring, string tcSubstring, DateTime tdStartdate, DateTime tdEnddate, int tnEntirevoucher, string tcStartvoucherno, string tcEndvoucherno, string tcClientfilter, string tcStartclientcode, string tcEndclientcode, string tcStartclientname, string tcEndClientName, string tcfilename, int tncopies, int tnFileType, bool tlPageSkip, int tnPageLenth, string PreFinancialYear, out string p_OutputType)
        {
            // This is the Dos counterpart of getVoucherdetails and shares its first thirteen
            // inputs. After those come tcfilename, tncopies, tnFileType, tlPageSkip, tnPageLenth
            // and PreFinancialYear, in that order. The result is reported through p_OutputType
            // rather than an XML file name.
            c4d0ff5ecbfc7bbf79a3dea8615a014f2 = FenraTo.Web.AppUser.GetUserObj();
            //  Getting Voucher Details
            return new BLL.BLLDebitCreditNote(c4d0ff5ecbfc7bbf79a3dea8615a014f2).getDosJournalVoucherDetails(tnAngleselection, tcMainstring, tcSubstring, tdStartdate, tdEnddate, tnEntirevoucher, tcStartvoucherno, tcEndvoucherno, tcClientfilter,
                                                                                    tcStartclientcode, tcEndclientcode, tcStartclientname, tcEndClientName, tcfilename, tncopies, tnFileType, tlPageSkip, tnPageLenth, PreFinancialYear, out p_OutputType);
        }

        // Method to get Journee Voucher in XML Format
        [OperationContract]
        [FaultContract(typeof(string))]
        public clsZipFile getJournalVoucher(int tnAngleSelection, string tcMainString, string tcSubString, DateTime tdStartdate, DateTime tdEnddate, out string tcXMLFileName, string tcFiltercriteria)
        {
            // Here the out tcXMLFileName sits before the ordinary input tcFiltercriteria. WCF
            // allows out parameters in any position, and the business call keeps the same
            // position, so the two argument lists line up one to one.
            c4d0ff5ecbfc7bbf79a3dea8615a014f2 = FenraTo.Web.AppUser.GetUserObj();
            //  Getting Journal Voucher in XMl
            return new BLL.BLLDebitCreditNote(c4d0ff5ecbfc7bbf79a3dea8615a014f2).getJournalVoucher(tnAngleSelection, tcMainString, tcSubString, tdStartdate, tdEnddate, out tcXMLFileName, tcFiltercriteria);
        }

        //  Method to Write Journal Voucher In DOS
        [OperationContract]
        [FaultContract(typeof(string))]
        public clsZipFile getDosJournalVoucher(int tnAngleSelection, string tcMainString, string tcSubString, DateTime tdStartdate, DateTime tdEnddate, string tcfilename, int tncopies, int tnFileType, out string p_OutputType, string tcFiltercriteria)
        {
            // As in getJournalVoucher, out p_OutputType comes before tcFiltercriteria in both the
            // service signature and the forwarded call. Adding a parameter means placing it in the
            // same slot in both lists.
            c4d0ff5ecbfc7bbf79a3dea8615a014f2 = FenraTo.Web.AppUser.GetUserObj();
            //  Getting Journal Voucher in DOS
            return new BLL.BLLDebitCreditNote(c4d0ff5ecbfc7bbf79a3dea8615a014f2).getDosJournalVoucher(tnAngleSelection, tcMainString, tcSubString, tdStartdate, tdEnddate, tcfilename, tncopies, tnFileType, out p_OutputType, tcFiltercriteria);
        }

        #endregion BLLDebitCreditNote Methods

        #region BLLSTT Annexure Print Out Methods

        /// <summary>
        /// OperationContract publishes the method as a service operation.
        /// FaultContract(typeof(string)) declares that a fault sent to clients from this operation
        /// carries a string as its detail.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(string))]
        public clsZipFile getInvoicenumber(int tnAngleselection, string tcMainstring, string tcSubstring, DateTime tdStartdate, DateTime tdEnddate, Int64 tnStartinvoicenumber, Int64 tnEndinvoicenumber, int tnParticularbranch, string tcBranchfilter, int tnEntireZone, string tcZonefilter, int tnEntireregion, string tcRegionfilter, string tcServicestate, string tcDigProvider, string tcFilePath, bool lDebitNote, out string tcXMLFileName, out string tcXMLClientFileName, out clsZipFile tcDigFileName)
        {
            // Reload the user before bllIXVATOAnnexurePrintOut is constructed with it.
            c4d0ff5ecbfc7bbf79a3dea8615a014f2 = FenraTo.Web.AppUser.GetUserObj();
            // The invoice range arrives as two Int64 values and is passed through without
            // conversion. The three out values, two strings and one clsZipFile named
            // tcDigFileName, all come from bllIXVATOAnnexurePrintOut.getInvoicenumber.
            return new BLL.bllIXVATOAnnexurePrintOut(c4d0ff5ecbfc7bbf79a3dea8615a014f2).getInvoicenumber(tnAngleselection, tcMainstring, tcSubstring, tdStartdate, tdEnddate, tnStartinvoicenumber, tnEndinvoicenumber, tnParticularbranch, tcBranchfilter,
                                                                            tnEntireZone, tcZonefilter, tnEntireregion, tcRegionfilter, tcServicestate, tcDigProvider, tcFilePath, lDebitNote, out tcXMLFileName, out tcXMLClientFileName, out tcDigFileName);
        }

        /// <summary>
        /// This operation reads the field without reloading it, so it depends on the value left by
        /// earlier calls on the same instance.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(string))]
        public clsZipFile getForm10dbDatFiles(int angleselection, int sortorder, string ReportLocation, string digitalprovider, DateTime Enddate, string tcExchangeOperation, string DigitalFileName = "")
        {
            // Only the business method's return value reaches the caller; this operation has no
            // out parameters.
            return new BLL.bllIXVATOAnnexurePrintOut(c4d0ff5ecbfc7bbf79a3dea8615a014f2).getForm10dbDatFiles(angleselection, sortorder, ReportLocation,
                                    digitalprovider, Enddate, tcExchangeOperation, "");
        }

        /// <summary>
        /// The client-list operation takes two date pairs. tdStartdate and tdEnddate sit in the
        /// middle of the list, while tdFoStartdate and tdFoenddate come after the out
        /// tcXMLFileName.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(string))]
        public clsZipFile getIXVATOClientList(int tnAngleSelection, int tnClientAngleSelection, int tnSortingOrder, string tcClientfilter, string tcSubstring,
            int tnEntireexchange, string tcExchcode, int tnEntireBooktype, string tcBooktypecode, int tnStartVallan, int tnEndVallan, DateTime tdStartdate,
            DateTime tdEnddate, string tcStartclientcode, string tcEndclientcode, string tcStartclientname, string tcEndclientname, string tcExchangeOperation,
            int tnIgnoreconfirm, out string tcXMLFileName, DateTime tdFoStartdate, DateTime tdFoenddate)
        {
            // The field is refreshed before bllIXVATOAnnexurePrintOut is constructed, so the
            // object receives the value from GetUserObj at this point.
            c4d0ff5ecbfc7bbf79a3dea8615a014f2 = FenraTo.Web.AppUser.GetUserObj();
            // The arguments go across in the same order as the service signature, including the
            // two trailing dates after the out parameter.
            return new BLL.bllIXVATOAnnexurePrintOut(c4d0ff5ecbfc7bbf79a3dea8615a014f2).getIXVATOClientList(tnAngleSelection, tnClientAngleSelection, tnSortingOrder, tcClientfilter, tcSubstring,
            tnEntireexchange, tcExchcode, tnEntireBooktype, tcBooktypecode, tnStartVallan, tnEndVallan, tdStartdate, tdEnddate, tcStartclientcode, tcEndclientcode,
            tcStartclientname, tcEndclientname, tcExchangeOperation, tnIgnoreconfirm, out  tcXMLFileName, tdFoStartdate, tdFoenddate);
        }

        /// <summary>
        /// getSttcalculation shares most of its inputs with getIXVATOClientList. It adds
        /// tcUDSManualClFilter and tcCSVName and returns two strings, tcFileName and tcMemberCode.
        /// It is the only operation here that keeps a reference to its business object so that it
        /// can be released afterwards.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(string))]
        public clsZipFile getSttcalculation(int tnAngleSelection, int tnClientAngleSelection, int tnSortingOrder, string tcUDSManualClFilter, string tcClientfilter, string tcSubstring,
            int tnEntireexchange, string tcExchcode, int tnEntireBooktype, string tcBooktypecode, int tnStartVallan, int tnEndVallan, DateTime tdStartdate,
            DateTime tdEnddate, string tcStartclientcode, string tcEndclientcode, string tcStartclientname, string tcEndclientname, string tcExchangeOperation,
            int tnIgnoreconfirm, string tcCSVName, out string tcFileName, out string tcMemberCode, DateTime tdFoStartdate, DateTime tdFoenddate)
        {
            // The object is created before the try block so that the finally block can always
            // reach it. If this constructor throws, the try block is never entered, so no
            // DisposeService call is made.
            bllIXVATOAnnexurePrintOut objbllIXVATOAnnexurePrintOut = new bllIXVATOAnnexurePrintOut(c4d0ff5ecbfc7bbf79a3dea8615a014f2);
            // On success this placeholder is replaced by the business result. On failure it is
            // never returned, because the catch block rethrows.
            clsZipFile _lclsZipFile = new clsZipFile();
            try
            {
                c4d0ff5ecbfc7bbf79a3dea8615a014f2 = FenraTo.Web.AppUser.GetUserObj();
                // The out values tcFileName and tcMemberCode are bound directly to the business
                // method's out parameters. Both are assigned whenever this call returns normally,
                // because the business method must assign its out parameters before returning.
                _lclsZipFile =  objbllIXVATOAnnexurePrintOut.getSttcalculation(tnAngleSelection, tnClientAngleSelection, tnSortingOrder, tcUDSManualClFilter, tcClientfilter,
                 tcSubstring,
             tnEntireexchange, tcExchcode, tnEntireBooktype, tcBooktypecode, tnStartVallan, tnEndVallan, tdStartdate, tdEnddate, tcStartclientcode, tcEndclientcode,
             tcStartclientname, tcEndclientname, tcExchangeOperation, tnIgnoreconfirm, tcCSVName, out  tcFileName, out  tcMemberCode, tdFoStartdate, tdFoenddate);
            }
            catch (System.Exception ex)
            {
                // Any exception from the business call leaves this method. The finally block runs
                // first, so the business object is still released before the caller sees the
                // failure.
                throw ex;
            }
            finally
            {
                // This runs on both success and failure. It passes the business object together
                // with this service instance to FenraTo.Web.AppUser.DisposeService, with the type
                // argument fixed to bllIXVATOAnnexurePrintOut.
                FenraTo.Web.AppUser.DisposeService<bllIXVATOAnnexurePrintOut>(objbllIXVATOAnnexurePrintOut, this);
            }
            // The result is returned only after the finally block has run, so the caller receives
            // it after the business object has been handed to DisposeService.
            return _lclsZipFile;
        }

        /// <summary>
        /// The service signature lists out p_OutputType and out tcMemberCode before tnIgnoreconfirm
        /// and the two trailing dates.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(string))]
        public clsZipFile GetDosIXVATOAnnexurePrintOut(int tnAngleSelection, int tnClientAngleSelection, int tnSortingOrder, string tcUDSManualClFilter, string tcClientfilter, string tcSubstring,
            int tnEntireexchange, string tcExchcode, int tnEntireBooktype, string tcBooktypecode, int tnStartVallan, int tnEndVallan, DateTime tdStartdate, DateTime tdEnddate,
            string tcStartclientcode, string tcEndclientcode, string tcStartclientname, string tcEndclientname, string tcfilename, int tncopies, int tnFileType, string tcSegment,
            string tcExchangeOperation, out string p_OutputType, out string tcMemberCode, int tnIgnoreconfirm, DateTime tdFoStartdate, DateTime tdFoenddate)
        {
            // The field is refreshed first so that the annexure object is built with the current
            // value from GetUserObj.
            c4d0ff5ecbfc7bbf79a3dea8615a014f2 = FenraTo.Web.AppUser.GetUserObj();
            // The business method takes tnIgnoreconfirm before the two out values, so the
            // forwarded order differs from this signature's order. When editing either list, match
            // arguments by name, not by position.
            return new BLL.bllIXVATOAnnexurePrintOut(c4d0ff5ecbfc7bbf79a3dea8615a014f2).GetDosIXVATOAnnexurePrintOut(tnAngleSelection, tnClientAngleSelection, tnSortingOrder, tcUDSManualClFilter, tcClientfilter, tcSubstring,
                     tnEntireexchange, tcExchcode, tnEntireBooktype, tcBooktypecode, tnStartVallan, tnEndVallan, tdStartdate, tdEnddate, tcStartclientcode, tcEndclientcode,
                     tcStartclientname, tcEndclientname, tcfilename, tncopies, tnFileType, tcSegment, tcExchangeOperation, tnIgnoreconfirm, out p_OutputType, out tcMemberCode, tdFoStartdate, tdFoenddate);
        }

        #endregion BLLSTT Annexure Print Out Methods

        #region FinanceScreen Methods

        /// <summary>
        /// This operation returns a List&lt;string&gt;, and its out p_OutputType is also a
        /// List&lt;string&gt;, not a string as in the other Dos operations.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(string))]
        public List<string> GetFinanceDematReport(FinanceFilterCriteria objFinanceFilterCriteria, FinancialGridFilter objFinanceGridCriteria, out List<string> p_OutputType)
        {
            // The bllFinanceScreen is built from the field without a reload. Both lists come
            // straight from GetFinanceDematReport.
            return new BLL.bllFinanceScreen(c4d0ff5ecbfc7bbf79a3dea8615a014f2).GetFinanceDematReport(objFinanceFilterCriteria, objFinanceGridCriteria, out p_OutputType);
        }

        #endregion FinanceScreen Methods

        #region BLLSTT Brokerage Tally Print Out Methods

        /// <summary>
        /// The exchange, segment and operation selections arrive as lists of strings. WapOperation
        /// is a separate list that comes at the end of the signature.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(string))]
        public clsZipFile GetDosExchangeObligation(List<string> loExchange, List<string> loSegmentPermitted, List<string> loExchangeOperation, DateTime tdStartDate, DateTime tdEndDate,
            string tcfilename, int tncopies, int tnFileType, int tnIncludeCustodian, int tnTransactiontype, List<string> WapOperation, out string p_OutputType)
        {
            // The forwarded order differs from this signature: out p_OutputType goes right after
            // tnIncludeCustodian, ahead of tnTransactiontype and WapOperation. The field is used
            // without a reload.
            return new BLL.bllBrokTally(c4d0ff5ecbfc7bbf79a3dea8615a014f2).GetDosExchangeObligation(loExchange, loSegmentPermitted, loExchangeOperation, tdStartDate, tdEndDate, tcfilename, tncopies, tnFileType, tnIncludeCustodian, out p_OutputType, tnTransactiontype, WapOperation);
        }

        #endregion BLLSTT Brokerage Tally Print Out Methods

        #region Normal Brokerage Print Out Methods

        /// <summary>
        /// The start and end codes are consecutive strings. Swapping them in either argument list
        /// would still compile and would silently reverse the range.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(string))]
        public clsZipFile GetDosNormalBrokerage(string tcMainstring, string tcfilename, int tncopies, int tnFileType, string tcStartCode, string tcEndCode, string tcOptionType, out string p_OutputType)
        {
            // C# requires an argument passed by ref to be definitely assigned, and an out
            // parameter is unassigned on entry. This assignment makes the ref call legal. If the
            // business method leaves the value untouched, the caller receives an empty string.
            p_OutputType = string.Empty;
            // The field is used as it stands. The business method receives p_OutputType by ref, so
            // it can read the empty string and replace it.
            return new BLL.bllNormalBrokerage(c4d0ff5ecbfc7bbf79a3dea8615a014f2).GetDosNormalBrokerage(tcMainstring, tcfilename, tncopies, tnFileType, tcStartCode, tcEndCode, tcOptionType, ref p_OutputType);
        }

        /// <summary>
        /// tnCustomFormat through tnMasterAsAddition are six consecutive int parameters. A
        /// reordering mistake between this signature and the business call would compile and pass
        /// each value into the wrong slot.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(string))]
        public clsZipFile GetMarginDosDeclaration(string tcDatasetFilenm, string tcMainstring, string tcfilename, int tncopies, int tnFileType, string tcStartCode, string tcEndCode,
            DateTime tdTransactionDate, int tnCustomFormat, int tnHairCutApply, int tnPOA_Value, int tnPPOA_Value, int tnExposureMargin_Value, int tnMasterAsAddition,
            string tcOutputFormat, int tnSortingOrder, string tcSpecialMessage, int tnLatestCircular, out string p_OutputType)
        {
            // As in GetDosNormalBrokerage, the out value must be assigned before it can be passed
            // by ref to bllMarginStatus.GetMarginDosDeclaration.
            p_OutputType = string.Empty;
            //  Method to get Dos Resultant Margin
            return new BLL.bllMarginStatus(c4d0ff5ecbfc7bbf79a3dea8615a014f2).GetMarginDosDeclaration(tcDatasetFilenm, tcMainstring, tcfilename, tncopies,
                                tnFileType, tcStartCode, tcEndCode, tdTransactionDate, tnCustomFormat, tnHairCutApply, tnPOA_Value, tnPPOA_Value,
                                tnExposureMargin_Value, tnMasterAsAddition, tcOutputFormat, tnSortingOrder, tcSpecialMessage, tnLatestCircular, ref p_OutputType);
        }

        #endregion Normal Brokerage Print Out

        #region Family and Sub Family Master Methods

        /// <summary>
        /// lcMainString and tcFirmname are forwarded unchanged, with the output file name, copy
        /// count and file type between them.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(string))]
        public clsZipFile GetDosFamilyMaster(string lcMainString, string tcfilename, int tncopies, int tnFileType, string tcFirmname, out string p_OutputType)
        {
            // This assignment is needed for the ref argument that follows. An empty string is the
            // value returned when the business method does not set one.
            p_OutputType = string.Empty;
            // bllFamilyMaster is constructed from the field without a reload.
            return new BLL.bllFamilyMaster(c4d0ff5ecbfc7bbf79a3dea8615a014f2).GetDosFamilyMaster(lcMainString, tcfilename, tncopies, tnFileType, tcFirmname, ref p_OutputType);
        }

        /// <summary>
        /// This operation matches GetDosFamilyMaster but adds lcSubString after lcMainString, and
        /// it is served by bllSubGroupMaster.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(string))]
        public clsZipFile GetDosSubFamilyMaster(string lcMainString, string lcSubString, string tcfilename, int tncopies, int tnFileType, string tcFirmname, out string p_OutputType)
        {
            // The out-to-ref handoff follows the same pattern as GetDosFamilyMaster.
            p_OutputType = string.Empty;
            return new BLL.bllSubGroupMaster(c4d0ff5ecbfc7bbf79a3dea8615a014f2).GetDosSubFamilyMaster(lcMainString, lcSubString, tcfilename, tncopies, tnFileType, tcFirmname, ref p_OutputType);
        }

        /// <summary>
        /// Setup Accounts Master Web Service Method
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(string))]
        public clsZipFile GetDosSetupAccountsMaster(string lcMainString, string tcfilename, int tncopies, int tnFileType, string tcFirmname, out string p_OutputType)
        {
            // The empty string is assigned before the ref call to bllSetupAccountsMaster, which
            // may overwrite it.
            p_OutputType = string.Empty;
            return new BLL.bllSetupAccountsMaster(c4d0ff5ecbfc7bbf79a3dea8615a014f2).GetDosSetupAccountsMaster(lcMainString, tcfilename, tncopies, tnFileType, tcFirmname, ref p_OutputType);
        }

        /// <summary>
        /// This shares its parameter shape with GetDosNormalBrokerage, including tcOptionType, but
        /// is served by bllDeliveryBrokerage.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(string))]
        public clsZipFile GetDosDeliveryBrokerage(string tcMainstring, string tcfilename, int tncopies, int tnFileType, string tcStartCode, string tcEndCode, string tcOptionType, out string p_OutputType)
        {
            // The out value is pre-assigned because the delivery brokerage method takes it by ref.
            p_OutputType = string.Empty;
            return new BLL.bllDeliveryBrokerage(c4d0ff5ecbfc7bbf79a3dea8615a014f2).GetDosDeliveryBrokerage(tcMainstring, tcfilename, tncopies, tnFileType, tcStartCode, tcEndCode, tcOptionType, ref p_OutputType);
        }

        /// <summary>
        /// Unlike the delivery variant, this operation has no tcOptionType. The six inputs go to
        /// bllBrokerageSharing in the same order.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(string))]
        public clsZipFile GetDosBrokerageSharing(string tcMainstring, string tcfilename, int tncopies, int tnFileType, string tcStartCode, string tcEndCode, out string p_OutputType)
        {
            // The empty-string default is what the caller gets if bllBrokerageSharing does not
            // change it.
            p_OutputType = string.Empty;
            return new BLL.bllBrokerageSharing(c4d0ff5ecbfc7bbf79a3dea8615a014f2).GetDosBrokerageSharing(tcMainstring, tcfilename, tncopies, tnFileType, tcStartCode, tcEndCode, ref p_OutputType);
        }

        #endregion Dos Output of Family and Sub Family Master Methods

        #region Dealer Master Methods

        /// <summary>
        /// The dealer master export has the same five inputs as the family master export.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(string))]
        public clsZipFile GetDosDealerMaster(string lcMainString, string tcfilename, int tncopies, int tnFileType, string tcFirmname, out string p_OutputType)
        {
            // An empty literal is used here; it has the same value as string.Empty, which is used
            // elsewhere. Either satisfies the ref argument that follows.
            p_OutputType = "";
            return new BLL.bllDealerMaster(c4d0ff5ecbfc7bbf79a3dea8615a014f2).GetDosDealerMaster(lcMainString, tcfilename, tncopies, tnFileType, tcFirmname, ref p_OutputType);
        }

        #endregion Dealer Master Methods

        #region Cash / Company Master Methods

        /// <summary>
        /// To get Cash & Company MasterDOS Report
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(string))]
        public clsZipFile GetDosCashCompanyMaster(string lcMainString, string tcfilename, int tncopies, int tnFileType, string tcFirmname, string tcOrderBy,
                                                    string lcStartCode, string lcEndCode, string lcStartName, string lcEndName, out string p_OutputType)
        {
            // The code and name ranges, plus tcOrderBy, are all strings passed by position. Keep
            // their order identical in both lists, because a swap would not be caught at compile
            // time.
            p_OutputType = "";
            return new BLL.bllCashCompanyMaster(c4d0ff5ecbfc7bbf79a3dea8615a014f2).GetDosCashCompanyMaster(lcMainString, tcfilename, tncopies, tnFileType, tcFirmname, tcOrderBy,
                                                                                lcStartCode, lcEndCode, lcStartName, lcEndName, ref p_OutputType);
        }

        #endregion Cash / Company Master Methods

        #region Terminal Brokerage Print Out Methods

        [OperationContract]
        [FaultContract(typeof(string))]
        public clsZipFile GetDosTerminalBrokerage(string tcMainstring, string tcfilename, int tncopies, int tnFileType, string tcStartCode, string tcEndCode, out string p_OutputType)
        {
            // The out value is pre-assigned for the ref call to bllTerminalBrokerage, which is
            // built from the field without a reload.
            p_OutputType = "";
            return new BLL.bllTerminalBrokerage(c4d0ff5ecbfc7bbf79a3dea8615a014f2).GetDosTerminalBrokerage(tcMainstring, tcfilename, tncopies, tnFileType, tcStartCode, tcEndCode, ref p_OutputType);
        }

        #endregion Terminal Brokerage Print Out Methods

        #region Carry Forward Brokerage Print Out Methods

        [OperationContract]
        [FaultContract(typeof(string))]
        public clsZipFile GetDosCarryForwardBrokerage(string tcMainstring, string tcfilename, int tncopies, int tnFileType, string tcStartCode, string tcEndCode, out string p_OutputType)
        {
            // The carry-forward export follows the same out-to-ref pattern with the six inputs it
            // shares with GetDosTerminalBrokerage.
            p_OutputType = "";
            return new BLL.bllCarryForwardBrokerage(c4d0ff5ecbfc7bbf79a3dea8615a014f2).GetDosCarryForwardBrokerage(tcMainstring, tcfilename, tncopies, tnFileType, tcStartCode, tcEndCode, ref p_OutputType);
        }

        [OperationContract]
        [FaultContract(typeof(string))]
        public clsZipFile GetDosTurnOverBrokerage(string tcMainstring, string tcfilename, int tncopies, int tnFileType, string tcStartCode, string tcEndCode, string tcOptionType, out string p_OutputType)
        {
            // The turnover export takes tcOptionType before its out value. The empty string
            // assigned here is returned unless the business method replaces it.
            p_OutputType = "";
            return new BLL.bllTurnOverBrokerage(c4d0ff5ecbfc7bbf79a3dea8615a014f2).GetDosTurnOverBrokerage(tcMainstring, tcfilename, tncopies, tnFileType, tcStartCode, tcEndCode, tcOptionType, ref p_OutputType);
        }

        [OperationContract]
        [FaultContract(typeof(string))]
        public clsZipFile GetDosClientScripBrokerage(string tcMainstring, string tcfilename, int tncopies, int tnFileType, string tcStartCode, string tcEndCode, string tcOptionType, out string p_OutputType)
        {
            // The client-scrip export has the same shape as the turnover export and uses the same
            // pre-assignment before the ref call.
            p_OutputType = string.Empty;
            return new BLL.bllClientScripBrokerage(c4d0ff5ecbfc7bbf79a3dea8615a014f2).GetDosClientScripBrokerage(tcMainstring, tcfilename, tncopies, tnFileType, tcStartCode, tcEndCode, tcOptionType, ref p_OutputType);
        }

        [OperationContract]
        [FaultContract(typeof(string))]
        public clsZipFile GetDosOptionWriterBrokerage(string tcMainstring, string tcfilename, int tncopies, int tnFileType, string tcStartCode, string tcEndCode, out string p_OutputType)
        {
            // The option-writer export has no tcOptionType. Its out value starts as an empty
            // string for the same ref reason.
            p_OutputType = string.Empty;
            return new BLL.bllOptionWriterBrokerage(c4d0ff5ecbfc7bbf79a3dea8615a014f2).GetDosOptionWriterBrokerage(tcMainstring, tcfilename, tncopies, tnFileType, tcStartCode, tcEndCode, ref p_OutputType);
        }

        [OperationContract]
        [FaultContract(typeof(string))]
        public clsZipFile GetDosConsolidatedScripBrokerage(string tcMainstring, string tcfilename, int tncopies, int tnFileType, string tcStartCode, string tcEndCode, string tcOptionType, out string p_OutputType)
        {
            // The consolidated-scrip export passes tcOptionType and pre-assigns its out value
            // before calling bllConsolidatedScripBrokerage.
            p_OutputType = string.Empty;
            return new BLL.bllConsolidatedScripBrokerage(c4d0ff5ecbfc7bbf79a3dea8615a014f2).GetDosConsolidatedScripBrokerage(tcMainstring, tcfilename, tncopies, tnFileType, tcStartCode, tcEndCode, tcOptionType, ref p_OutputType);
        }

        #endregion Carry Forward Brokerage Print Out Methods

        #region BLLFinanceScreen Methods

        //Method to get Get SELVOTEC Voucher Details
        [OperationContract]
        [FaultContract(typeof(string))]
        public clsZipFile getSELVOTECVoucherDetails(string tcSELVOTEC_CDSL, string tcFinYear, string tcVoucherNo, string tcClientCode, int tnFees, DateTime tdStartDt, DateTime tdEndDt)
        {
            // This operation has no out parameters and no reload. Its seven inputs go to
            // bllFinanceScreen in signature order, and only the returned clsZipFile reaches the
            // caller.
            return new BLL.bllFinanceScreen(c4d0ff5ecbfc7bbf79a3dea8615a014f2).getSELVOTECVoucherDetails(tcSELVOTEC_CDSL, tcFinYear, tcVoucherNo, tcClientCode, tnFees, tdStartDt, tdEndDt);
        }

        #endregion BLLFinanceScreen Methods

        #region BLLClientControl Methods

        //To get Dos Client Control
        [OperationContract]
        [FaultContract(typeof(string))]
        public clsZipFile GetDosClientControl(DateTime tdStartdate, DateTime tdEnddate, int tnAngleselection, int tnDatasessionid, string tcBackend, string tcDbfalias, string tcMainstring, string tcSubstring, int tnIgnorefirmnumber, int tnIgnoresubbroker, DateTime tdSpandate, int tnApplycredit, int tnIncludebenbalance, DateTime tdPoadate, string tcFirmfilter, int tnEntireZone, string tcZoneFilter, int tnEntireRegion, string tcRegionfilter, int tnEntirebranch, string tcBranchfilter, string tcFirstExch, string tcSecondExch, string tcThirdExch, string tcFourthExch, string tnOrderBy, int tnAscending, string tcFilterBy, string tcfilename, int tncopies, int tnFileType, string tcFirmname, string tcFamilyfilter, string tcSubgroupfilter, string tcTeamleaderfilter, string tcIntroducerfilter, string tcRelmanagerfilter, string tcDealerfilter, DateTime tdMarketdate, int tnUptodate, string PreFinancialYear, out string p_OutputType, int tnApprovedscrips, int tnIgnoreCuspastocks, int tnIncludecashmargin, int tnCompletemaster)
        {
            // Over forty inputs go across by position, with out p_OutputType placed after
            // PreFinancialYear and four int inputs after it, matching the business method's order.
            // tnOrderBy is declared as a string here and is forwarded as a string. Long runs of
            // same-typed inputs, such as the four exchange strings and the filter strings, would
            // still compile if reordered, so edits must keep both lists aligned. The field is used
            // without a reload.
            return new BLL.bllClientControl(c4d0ff5ecbfc7bbf79a3dea8615a014f2).GetDosClientControl(tdStartdate, tdEnddate, tnAngleselection, tnDatasessionid, tcBackend, tcDbfalias, tcMainstring,
                        tcSubstring, tnIgnorefirmnumber, tnIgnoresubbroker, tdSpandate, tnApplycredit, tnIncludebenbalance, tdPoadate, tcFirmfilter,
                        tnEntireZone, tcZoneFilter, tnEntireRegion, tcRegionfilter, tnEntirebranch, tcBranchfilter, tcFirstExch, tcSecondExch, tcThirdExch, tcFourthExch,
                        tnOrderBy, tnAscending, tcFilterBy, tcfilename, tncopies, tnFileType, tcFirmname, tcFamilyfilter, tcSubgroupfilter, tcTeamleaderfilter, tcIntroducerfilter,
                        tcRelmanagerfilter, tcDealerfilter, tdMarketdate, tnUptodate, PreFinancialYear, out  p_OutputType, tnApprovedscrips,
                        tnIgnoreCuspastocks, tnIncludecashmargin, tnCompletemaster);
        }

        #endregion BLLClientControl Methods
    }
}
