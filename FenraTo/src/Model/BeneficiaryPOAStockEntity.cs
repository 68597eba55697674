/*
 * Flat, serializable set of selection values: code ranges (From/To, Start/End), DP, exchange and
 * company choices, several dates, an order-by string and int options. It has no logic, so each
 * property holds what a caller set or its type's default. As a public Model class with an implicit
 * parameterless constructor, it fits the filter that KnownTypesProvider.GetKnownTypes applies.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Model
{
    [Serializable]
    public class BeneficiaryPOAStockEntity
    {
        public int AlphabeticalSelect { get; set; }
        public string CompanySelected { get; set; }
        public string DPCode { get; set; }
        public string DPID { get; set; }
        public string DematString { get; set; }
        public string EndCode { get; set; }
        /// <summary>
        /// Each DateTime member left unset holds DateTime.MinValue, not the current date.
        /// </summary>
        public DateTime EndDate { get; set; }
        public int EntireClients { get; set; }
        public int EntireCompanies { get; set; }
        public int EntireDP { get; set; }
        public int EntireDate { get; set; }
        public int EntireExchange { get; set; }
        public string ExchangeName { get; set; }
        public string FromClient { get; set; }
        public int IlliquidCriteria { get; set; }
        public DateTime IlliquidDate { get; set; }
        public int LASClients { get; set; }
        public int LASValuations { get; set; }
        public DateTime MarketRateDate { get; set; }
        public string OrderBy { get; set; }
        public int OrderData { get; set; }
        public DateTime POADate { get; set; }
        public string POAString { get; set; }
        public string PerPOAString { get; set; }
        public string ProductCode { get; set; }
        /// <summary>
        /// ProductName is an int, unlike the string ProductCode beside it.
        /// </summary>
        public int ProductName { get; set; }
        public int ProductSelected { get; set; }
        public int Range { get; set; }
        public string SendOptionTo { get; set; }
        public string StartCode { get; set; }
        public DateTime StartDate { get; set; }
        public string ToClient { get; set; }
        public int UDS { get; set; }
        public string tcEndscripcode { get; set; }
        public string tcStartscripcode { get; set; }
        /// <summary>
        /// Int members left unset read 0.
        /// </summary>
        public int tnEntirescrips { get; set; }
        public int tnSebimtfclients { get; set; }
    }
}
