/*
 * Holds a branch code and name plus a region code for search grids. Each property has both a
 * Display name and a SearchGrid header. The region code is marked Visible = false, so the grid
 * hides it while branch code (width 100) and name (width 250) are shown.
 */
using System.ComponentModel.DataAnnotations;
using Model.Settings;

namespace Model.Masters
{
    public class modBranchCode : modBase<modBranchCode>
    {
        public string _CROCODE;
        public string _CBRANCHCODE;
        public string _CBRANCHNAME;

        [Display(Name = "Region Code")]
        [SearchGrid(Header = "Region Code", Visible = false)]
        public string CROCODE
        {
            get { return _CROCODE; }
            set { SetValue(ref _CROCODE, value, "CROCODE"); }
        }

        [Display(Name = "Branch Code")]
        [SearchGrid(Header = "Branch Code", Width = 100)]
        public string CBRANCHCODE
        {
            get { return _CBRANCHCODE; }
            set { SetValue(ref _CBRANCHCODE, value, "CBRANCHCODE"); }
        }

        [SearchGrid(Header = "Branch Name", Width = 250)]
        [Display(Name = "Branch Name")]
        public string CBRANCHNAME
        {
            get { return _CBRANCHNAME; }
            set { SetValue(ref _CBRANCHNAME, value, "CBRANCHNAME"); }
        }
    }
}
