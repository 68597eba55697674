/*
 * Carries the filter choices for a branch-and-family report: one branch, a from/to family pair and
 * a from/to client pair. Each choice is held in a private field and written only through the base
 * class's SetValue together with a property name string. The five selections are independent, and
 * nothing here checks that a from value precedes its to value or that any selection is set.
 */
using System.ComponentModel.DataAnnotations;
using System.ServiceModel;

using Model.Masters;
using Model.Settings;

namespace Model.MainReports
{
    public class modBranchFamily : Model.Settings.modBase<modBranchFamily>
    {
        private Model.Masters.modFamilyCode _SelectedToFamily;
        private Model.Masters.modFamilyCode _SelectedFromFamily;
        private Model.Masters.modBranchCode _SelectedBranch;
        private Model.Masters.modCustomerBOID _SelectedClientTo;
        private Model.Masters.modCustomerBOID _SelectedClientFrom;
        public Model.Masters.modBranchCode SelectedBranch { get { return _SelectedBranch; } set { SetValue(ref _SelectedBranch, value, "SelectedBranch"); } }
        /// <summary>
        /// The from and to families share one type, modFamilyCode, and the two client properties
        /// likewise share modCustomerBOID.
        /// </summary>
        public Model.Masters.modFamilyCode SelectedFromFamily { get { return _SelectedFromFamily; } set { SetValue(ref _SelectedFromFamily, value, "SelectedFromFamily"); } }
        public Model.Masters.modFamilyCode SelectedToFamily { get { return _SelectedToFamily; } set { SetValue(ref _SelectedToFamily, value, "SelectedToFamily"); } }
        public Model.Masters.modCustomerBOID SelectedClientFrom { get { return _SelectedClientFrom; } set { SetValue(ref _SelectedClientFrom, value, "SelectedClientFrom"); } }
        /// <summary>
        /// The quoted name here is "selectedClientTo", so listeners watching for that name get this
        /// property's changes.
        /// </summary>
        public Model.Masters.modCustomerBOID selectedClientTo { get { return _SelectedClientTo; } set { SetValue(ref _SelectedClientTo, value, "selectedClientTo"); } }
    }
}
