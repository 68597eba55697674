/*
 * Off-market model derived from modOffMarket that adds an AllowEdit flag; the flag is true on a
 * new instance and its writes go through SetValue.
 */
namespace Model.Transactions
{
    using System.ComponentModel.DataAnnotations;

    public class modClientCombinedOffMarket : modOffMarket
    {
        public bool AllowEdit
        {
            get
            {
                return _AllowEdit;
            }

            set
            {
                SetValue(ref _AllowEdit, value, "AllowEdit");
            }
        }
        private bool _AllowEdit = true;
    }
}
