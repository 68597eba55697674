using System.Data;

namespace BLL
{
    public partial class bllLDClassLibrary
    {
        /// <summary>The firm master's company name and address lines (LDFIRMMST) of the firm.</summary>
        public DataTable getFirmHeader(string tcFirmNumber)
        {
            return getDataTable("Select mCompName, mCompAddrL1, mCompAddrL2 From LDFIRMMST Where mFirmno = :firm", ":firm", tcFirmNumber ?? "");
        }
    }
}
