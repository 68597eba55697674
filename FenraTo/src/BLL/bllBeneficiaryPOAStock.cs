using System;
using System.Data;
using Model;

namespace BLL
{
    /// <summary>Clients' stock held by the broker, by category (beneficiary, POA, margin, ...: ldbenstock).</summary>
    public partial class bllBeneficiaryPOAStock : bllBase
    {
        public bllBeneficiaryPOAStock(modUser toUser) : base(toUser) { }

        /// <summary>Quantity of each scrip of the client in each category, from the movements of the period.</summary>
        public DataTable getStockAcrossCategoriesAPI(DateTime tdStartdate, DateTime tdEnddate, string tcClientCode)
        {
            return getDataTable("SELECT compcode AS ScripCode, ccategory AS Category, sum(quantity) AS Quantity FROM ldbenstock"
                + " WHERE firmnumber = :firm AND oowncode = :code AND dtoftran BETWEEN :dfrom AND :dto GROUP BY compcode, ccategory ORDER BY compcode, ccategory",
                ":firm", moUser.FirmNumber, ":code", tcClientCode ?? "", ":dfrom", tdStartdate.Date, ":dto", tdEnddate.Date);
        }
    }
}
