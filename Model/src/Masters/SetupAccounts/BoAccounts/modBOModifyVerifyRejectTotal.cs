/*
 * Summarizes a collection of modClientModofication rows into total and selected counts. LabelTxt
 * is a separate text holder that CountRecords leaves unset.
 */
using System;
using System.Linq;

namespace Model.Masters.SetupAccounts.BoAccounts
{
    public class modBOModifyVerifyRejectTotal : Settings.modBase<modBOModifyVerifyRejectTotal>
    {

        int _TotalRecords;
        public int TotalRecords
        {
            get { return _TotalRecords; }
            set { SetValue(ref _TotalRecords, value, "TotalRecords"); }
        }

        int _SelectedRecords;
        public int SelectedRecords
        {
            get { return _SelectedRecords; }
            set { SetValue(ref _SelectedRecords, value, "SelectedRecords"); }
        }

        string _LabelTxt;
        public string LabelTxt
        {
            get { return _LabelTxt; }
            set { SetValue(ref _LabelTxt, value, "LabelTxt"); }
        }

        /// <summary>
        /// A row counts as selected when its STATUS is neither null nor empty. With four rows whose
        /// STATUS is "A", "", null and "R", TotalRecords is 4 and SelectedRecords is 2. A null
        /// collection returns both counters at zero.
        /// </summary>
        public static modBOModifyVerifyRejectTotal CountRecords(System.Collections.ObjectModel.ObservableCollection<modClientModofication> list)
        {
            modBOModifyVerifyRejectTotal voObj = new modBOModifyVerifyRejectTotal();
            if (list == null) return voObj;
            voObj.TotalRecords = list.Count;
            voObj.SelectedRecords = list.Where(p => !string.IsNullOrEmpty(p.STATUS)).Count();
            return voObj;
        }
    }
}
