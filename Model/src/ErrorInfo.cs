/*
 * Holds one validation message as plain get-and-set properties with no checks: the text to show,
 * an ErrorIcon value, and the name of the field it belongs to.
 */
namespace Model
{
    public class ErrorInfo
    {
        string mvErrorText;
        ErrorIcon mvErrorIcon;
        string mvFieldName;
        public string ErrorText
        {
            get { return mvErrorText; }
            set { mvErrorText = value; }
        }
        public ErrorIcon ErrorIcon
        {
            get { return mvErrorIcon; }
            set { mvErrorIcon = value; }
        }
        public string FieldName
        {
            get { return mvFieldName; }
            set { mvFieldName = value; }
        }
    }
}
