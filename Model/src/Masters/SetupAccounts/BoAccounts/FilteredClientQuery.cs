/*
 * Empty model type that takes all its members from modBase<FilteredClientQuery>.
 */
using System.ServiceModel;
using Model.Settings;

namespace Model.Masters.SetupAccounts.BoAccounts
{
    public class FilteredClientQuery :  modBase<FilteredClientQuery>
    {
    }
}
