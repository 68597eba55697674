/*
 * Holds one value and label pair for a combobox. Each setter passes the new value and the
 * property's own name to SetValue from modBase.
 */
using System.ComponentModel.DataAnnotations;
using Model.Settings;

namespace Model.Utility
{
    public class ComboboxCollection : modBase<ComboboxCollection>
    {
        private int _ValueMember;
        private string _DisplyMember;

        [Display(Name="User")]
        public string DisplyMember {
            get {
                return _DisplyMember;
            }
            set {
                SetValue(ref _DisplyMember, value, "DisplyMember");
            }
        }

        [Display(AutoGenerateField = false)]
        public int ValueMember {
            get {
                return _ValueMember;
            }
            set {
                SetValue(ref _ValueMember, value, "ValueMember");
            }
        }
    }
}
