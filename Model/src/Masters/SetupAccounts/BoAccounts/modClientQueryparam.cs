/*
 * Report parameter that holds the full list of client query rows in CList and a single row in
 * ClientQuery. ObservableCollection raises its own notifications when items are added or removed,
 * while replacing the whole list goes through SetValue.
 */
using System.Collections.ObjectModel;
using Model.MainReports;
using System.ServiceModel;

namespace Model.Masters.SetupAccounts.BoAccounts
{
    public class modClientQueryparam : ReportBase
    {
        #region Private Fields
        private ObservableCollection<modClientQuery> _CList;
        private modClientQuery _modClientQuery;
        #endregion

        public ObservableCollection<modClientQuery> CList
        {
            get { return _CList; }
            set { SetValue(ref _CList, value, "CList"); }
        }

        public modClientQuery ClientQuery
        {
            get { return _modClientQuery; }
            set { SetValue(ref _modClientQuery, value, "ClientQuery"); }
        }

    }
}
