/*
 * Pairs an integer gender number with its display text. Both setters pass the field by reference
 * and a naming lambda to the base SetValue.
 */
namespace Model.Masters
{
    public class modHUFgridGender : Model.Settings.modBase<modHUFgridGender>
    {
        private string _DISPLAYMEMBER;
        private int _NGENDER;

        public string DISPLAYMEMBER
        {
            get { return _DISPLAYMEMBER; }
            set { SetValue(ref _DISPLAYMEMBER, value, () => DISPLAYMEMBER); }
        }

        public int NGENDER
        {
            get { return _NGENDER; }
            set { SetValue(ref _NGENDER, value, () => NGENDER); }
        }
    }
}
