/*
 * Adds client, contract, grouping and supplier members to the contract row as plain
 * auto-properties with no logic. Defaults follow each type: null for strings, false for bools, 0
 * for doubles, null for ExcutiveDate and DateTime.MinValue for au. Partial declarations merge into
 * one type, so none of these names may repeat in another declaration of the class.
 */
namespace Model.MainReport
{
    // Members of the contract row that the contract notes CommonContractSingle (per-contract split, CommonContractSingle.BandHandlers.cs),
    // CommonContractCORPN_Fast and CommonContractCORPN1stAug24 read; written from those callers.
    public partial class CpmmonContractEntity
    {
        /// <summary>
        /// Many identifiers and dates here, ContractDate included, are strings, so any ordering of
        /// them is by characters: ordinal order puts "10" before "9".
        /// </summary>
        public string CustomerId { get; set; }
        public string ClientPhone { get; set; }
        public string ClientBankAccount { get; set; }
        public string ClientBankName { get; set; }
        public string ClientContactName { get; set; }
        public string ClientContactPhone { get; set; }
        public string ClientPersonName { get; set; }
        public string ContractDate { get; set; }
        public string ContractAppendixNo { get; set; }
        /// <summary>
        /// bool, false until set, unlike the text members around it.
        /// </summary>
        public bool IsCommonContract { get; set; }
        public string SegType { get; set; }

        // CommonContractCORPN_Fast groups, filters and splits by these (CommonContractCORPN_Fast.GenerateSinglePDF.cs, CommonContractCORPN_Fast.PrepareReportData.cs,
        // CommonContractCORPN_Fast.GenerateContract.cs, CommonContractCORPN_Fast.FastModeSplit.cs).
        public System.DateTime? ExcutiveDate { get; set; }
        /// <summary>
        /// Non-nullable, unlike ExcutiveDate: unset, it reads DateTime.MinValue, which can't be
        /// told apart from a real MinValue.
        /// </summary>
        public System.DateTime au { get; set; }
        public string PROTOCOLisOK { get; set; }
        public string TYPE_CONTRACT_KPP { get; set; }
        public string REPRESENT_PERSON_ID { get; set; }
        public string ID { get; set; }
        public string CLIENTBANK { get; set; }
        public string ClientBatchNo { get; set; }
        public string ContractCode { get; set; }
        public string au_code { get; set; }
        /// <summary>
        /// double, so summed weights carry binary rounding, e.g. 0.1 + 0.2 gives
        /// 0.30000000000000004.
        /// </summary>
        public double Weight { get; set; }
        public string AppNumber { get; set; }
        public string END_VALUE { get; set; }
        public string DRIV_PROJECT_POST_NUMBER { get; set; }

        // CommonContractCORPN1stAug24 groups and splits by these (CommonContractCORPN1stAug24.CompanyPrinting.cs, CommonContractCORPN1stAug24.PageHandlers.cs,
        // CommonContractCORPN1stAug24.ReportFilter.cs).
        public string ProductTypeName { get; set; }
        public string DRevGroupForDrev { get; set; }
        public string DRevGroupForDrevName { get; set; }
        public string DRevTransportGroup { get; set; }
        public string DRevTransportGroupOrder { get; set; }
        public string Section { get; set; }
        public string groupby { get; set; }
        public string AssetS_Type { get; set; }
        public string Asset_Type { get; set; }
        public string licpin_2 { get; set; }
        public string ligrs_27 { get; set; }
        public string lisancnopcc_2 { get; set; }
        public string rlclcode { get; set; }
        public string rlcpcode { get; set; }
        public string rlppcode { get; set; }
        public string rlsign { get; set; }
        public string CompanyCode { get; set; }
        public string LegalEntityCode { get; set; }
        public string LegalEntityName { get; set; }
        /// <summary>
        /// GSecRate and Maturity_Date are text, so a rate or date needs parsing before arithmetic
        /// or date comparison.
        /// </summary>
        public string GSecRate { get; set; }
        public string Maturity_Date { get; set; }
        public string InstrumentName { get; set; }

        // CommonContractCORPN_GALVINIA splits and filters by these (CommonContractCORPN_GALVINIA.GenerateSinglePDF.cs, CommonContractCORPN_GALVINIA.Bookmarks.cs).
        public string PoNoorContractNo { get; set; }
        /// <summary>
        /// false until set; the supplier values below it are strings, except the two doubles.
        /// </summary>
        public bool IsContractSummarySheetForSupplier { get; set; }
        /// <summary>
        /// FromSharesIssued and FromBondsIssued are doubles and 0 when unset, so an unset count
        /// reads as zero.
        /// </summary>
        public double FromSharesIssued { get; set; }
        public double FromBondsIssued { get; set; }
        public string Emp { get; set; }
        public string SecId { get; set; }
        public string FullName { get; set; }
        public string TradingSymbol { get; set; }
        public string StmIsscnt { get; set; }
        public string SupplierContractPartyName { get; set; }
        public string SupplierContractPartyAddress { get; set; }
        /// <summary>
        /// A string, so any yes/no meaning lives in the text the caller stores.
        /// </summary>
        public string GenerateFinanceSupplierLetter { get; set; }
    }
}
