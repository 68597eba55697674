/*
 * Pairs a client code with a client name as two plain string properties. Both stay null until set,
 * and neither is validated.
 */
namespace Model.MainReports
{
    public class modClientCode
    {
        private string _ClientName;
        private string _ClientCode;
        public string ClientCode
        {
            get { return _ClientCode; }
            set { _ClientCode = value; }
        }
        public string ClientName
        {
            get { return _ClientName; }
            set { _ClientName = value; }
        }
    }
}
