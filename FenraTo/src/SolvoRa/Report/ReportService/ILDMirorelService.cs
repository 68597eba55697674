/*
 * Declares a WCF service contract whose operations each return one string. Six operations take the
 * user name, password, data string, firm number and financial year on every call, plus dates and
 * int options. The five Split operations take a single string argument, so any structure inside it
 * is packed by the caller and unpacked by the implementation.
 */
using System.ServiceModel;

namespace SolvoRa.Report.ReportService
{
    [ServiceContract]
    public interface ILDMirorelService
    {
        /// <summary>
        /// The merged, mutual fund and commodity contract choices and tnSegment are ints rather
        /// than bools. The contract does not limit their values, so the implementation decides
        /// which numbers it accepts.
        /// </summary>
        [OperationContract]
        string AutoContractGeneration(string p_UserName, string p_Password, string p_DataString, string p_FirmNumber,
                                      string p_FinancialYear, int MergedContract, int MutualFundContract, int CommContract, string tcTransactiondate,
                                      string tcDownloadurl, int tnSegment);

        [OperationContract]
        string SplitSEBIQfoPdf(string _Param);

        [OperationContract]
        string SplitgetSebiMtf(string _Param);

        [OperationContract]
        string SplitWeeklyLedger(string _Param);

        [OperationContract]
        string SplitContractPdf(string _Param);

        [OperationContract]
        string SplitgetClientATGS(string _Param);

        /// <summary>
        /// The start and end dates travel as strings, so caller and implementation must agree on
        /// the format; serialization does not check it.
        /// </summary>
        [OperationContract]
        string AutoWeeklyLedger(string p_UserName, string p_Password, string p_DataString, string p_FirmNumber,
                                string p_FinancialYear, string tcStartDate, string tcEndDate, string tcDownloadurl,
                                int tnVirtualLedger,int tnEPN80,int tnIncludemarginacc,int tnIncludeinstitution,
                                int tnIncludereverseepi);

        [OperationContract]
        string AutoClientBill(string p_UserName, string p_Password, string p_DataString, string p_FirmNumber,
                              string p_FinancialYear, string tcTransactiondate, string tcDownloadurl, int CommBill);

        [OperationContract]
        string AutoFinanceDemat(string p_UserName, string p_Password, string p_DataString, string p_FirmNumber,
                                        string p_FinancialYear, string tcTransactiondate, string tcDownloadurl);

        [OperationContract]
        string getBillFinancialFile(string p_UserName, string p_Password, string p_DataString, string p_FirmNumber,
                                     string p_FinancialYear, string tcTransactiondate);

        [OperationContract]
        string getSYDALIASuperSaver(string p_UserName, string p_Password, string p_DataString, string p_FirmNumber,
                                     string p_FinancialYear, string tcTransactiondate);
    }
}
