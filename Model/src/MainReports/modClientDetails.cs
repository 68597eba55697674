/*
 * Declares an empty row type that takes all its members from modBase.
 */
using System.ComponentModel.DataAnnotations;
using System.ServiceModel;

using Model.Masters;
using Model.Settings;

namespace Model.MainReports
{
    public class modClientDetails : Model.Settings.modBase<modClientDetails>
    {
    }
}
