/*
 * Holds one user name through a plain setter that does not call SetValue.
 */
namespace Model.Transactions
{
    public class modMaker
    {
        string _USERNAME;
        public string USERNAME { get { return _USERNAME; } set { _USERNAME = value; } }
    }
}
