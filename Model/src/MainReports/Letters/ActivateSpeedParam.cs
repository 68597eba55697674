using System.ComponentModel.DataAnnotations;

namespace Model.MainReports.Letters
{
    /// <summary>
    /// Parameters for the activation notice; it adds nothing to ReportBase.
    /// </summary>
    public class ActivateSpeedParam : ReportBase
    {
    }
}
