using System.ComponentModel.DataAnnotations;

namespace Model.MainReports.Letters
{
    /// <summary>
    /// Parameters for the change of address letter; it adds nothing to ReportBase.
    /// </summary>
    public class ChangeOfAddressParam : ReportBase
    {
    }
}
