/*
 * One saved grid layout entry: an id, a name and description, a default flag, and a key paired
 * with a text value and a binary value. Each setter hands its field and property name to SetValue.
 * The Display names are what readers of the DataAnnotations metadata see: lower case for the key,
 * value, name and description columns, and upper case for the flag, id and binary value.
 */
using System.ComponentModel.DataAnnotations;
using Model.Settings;

namespace Model
{
    public class GridControlLayoutSC : modBase<GridControlLayoutSC>
    {
        #region Fields

        string _CKEY;
        string _CVALUE;
        string _CLAYOUTNAME;
        string _CLAYOUTDESCRIPTION;
        byte[] _BVALUE;
        int _NLAYOUTID;
        bool _ISDEFAULT;

        #endregion Fields

        #region Public Properties

        [Display(Name = "ISDEFAULT")]
        public bool ISDEFAULT
        {
            get { return _ISDEFAULT; }
            set { SetValue(ref _ISDEFAULT, value, "ISDEFAULT"); }
        }

        [Display(Name = "NLAYOUTID")]
        public int NLAYOUTID
        {
            get { return _NLAYOUTID; }
            set { SetValue(ref _NLAYOUTID, value, "NLAYOUTID"); }
        }

        [Display(Name = "ckey")]
        public string CKEY
        {
            get { return _CKEY; }
            set { SetValue(ref _CKEY, value, "CKEY"); }
        }

        [Display(Name = "cvalue")]
        public string CVALUE
        {
            get { return _CVALUE; }
            set { SetValue(ref _CVALUE, value, "CVALUE"); }
        }

        [Display(Name = "BVALUE")]
        public byte[] BVALUE
        {
            get { return _BVALUE; }
            set { SetValue(ref _BVALUE, value, "BVALUE"); }
        }

        [Display(Name = "clayoutname")]
        public string CLAYOUTNAME
        {
            get { return _CLAYOUTNAME; }
            set { SetValue(ref _CLAYOUTNAME, value, "CLAYOUTNAME"); }
        }

        [Display(Name = "clayoutdescription")]
        public string CLAYOUTDESCRIPTION
        {
            get { return _CLAYOUTDESCRIPTION; }
            set { SetValue(ref _CLAYOUTDESCRIPTION, value, "CLAYOUTDESCRIPTION"); }
        }

        #endregion Public Properties
    }
}
