/*
 * A plain description and value pair tied to a client BO id and a transaction number. Its setters
 * assign fields directly without SetValue, and Value is typed object, so it can hold any value.
 */
namespace Model.Masters.SetupAccounts.BoAccounts
{
    public class modBOModifyVerifyRejectDetails
    {
        object _Value;
        string _Description;
        string _CCLIENTBOID;


        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }

        public object Value
        {
            get { return _Value; }
            set { _Value = value; }
        }

        public string CCLIENTBOID
        {
            get { return _CCLIENTBOID; }
            set { _CCLIENTBOID = value; }
        }

        public long NtransactionNo { get; set; }
    }
}
