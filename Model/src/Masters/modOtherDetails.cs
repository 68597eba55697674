/*
 * A plain pair of description and value strings with no base class, so setting either property
 * only assigns its field.
 */
namespace Model.Masters
{
    public class modOtherDetails
    {
        string _Value;
        string _Description;

        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }

        public string Value
        {
            get { return _Value; }
            set { _Value = value; }
        }
    }
}
