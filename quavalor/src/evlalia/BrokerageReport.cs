/*
 * Declares part of the partial class BrokerageReport, adding a public parameterless constructor
 * with an empty body.
 */
using System.Windows.Forms;

namespace evlalia
{
    public partial class BrokerageReport
    {
        public BrokerageReport()
        { }
    }
}
