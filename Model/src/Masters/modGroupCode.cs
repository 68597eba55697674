/*
 * Account group lookup with a code and a group type. Each property is labelled both for display
 * and as a search grid column, at widths 120 and 250.
 */
using Model.Settings;
using System.ComponentModel.DataAnnotations;
using Model.Utility;

namespace Model.Masters
{
    public class modGroupCode : modBase<modGroupCode>
    {
        public string _CACCOUNTGROUPCODE;

        [Display(Name = "Group Code")]
        [SearchGrid(Header = "Group Code", Width = 120)]
        public string CACCOUNTGROUPCODE
        {
            get { return _CACCOUNTGROUPCODE; }
            set
            {
                SetValue(ref _CACCOUNTGROUPCODE, value, "CACCOUNTGROUPCODE");
            }
        }

        /// <summary>
        /// Despite the TYPE in its name, this property is shown under the header and label "Group
        /// Name". Any grid or form built from the attributes therefore calls it a name.
        /// </summary>
        public string _CACCOUNTGROUPTYPE;
        [SearchGrid(Header = "Group Name", Width = 250)]
        [Display(Name = "Group Name")]
        public string CACCOUNTGROUPTYPE
        {
            get { return _CACCOUNTGROUPTYPE; }
            set
            {
                SetValue(ref _CACCOUNTGROUPTYPE, value, "CACCOUNTGROUPTYPE");
            }
        }
    }
}
