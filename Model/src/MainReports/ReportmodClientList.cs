/*
 * Holds one row of a client list report: a serial number plus the client's BOID, name, branch code
 * and address. Each value is kept in a private field and written through the SetValue inherited
 * from modBase, together with the property's name.
 */
using Model.Settings;
using System.ComponentModel.DataAnnotations;

namespace Model.MainReports
{
    public class ReportmodClientList : modBase<ReportmodClientList>
    {
        /// <summary>
        /// SrNo has no Display attribute, unlike the text columns, and defaults to 0. This class
        /// never assigns it, so any numbering comes from whatever fills the rows.
        /// </summary>
        private int _SrNo;
        private string _BOID;
        private string _CLIENTNAME;
        private string _BRANCHCODE;
        private string _ADDRESS;
        
        public int SrNo
        {
            get
            {
                return _SrNo;
            }
            set
            {
                SetValue(ref _SrNo, value, "SrNo");
            }
        }
        
        [Display(Name="BOID")]
        public string BOID
        {
            get
            {
                return _BOID;
            }
            set
            {
                SetValue(ref _BOID, value, "BOID");
            }
        }
        
        [Display(Name="CLIENTNAME")]
        public string CLIENTNAME
        {
            get
            {
                return _CLIENTNAME;
            }
            set
            {
                SetValue(ref _CLIENTNAME, value, "CLIENTNAME");
            }
        }
        
        [Display(Name="BRANCHCODE")]
        public string BRANCHCODE
        {
            get
            {
                return _BRANCHCODE;
            }
            set
            {
                SetValue(ref _BRANCHCODE, value, "BRANCHCODE");
            }
        }
        
        [Display(Name="ADDRESS")]
        public string ADDRESS
        {
            get
            {
                return _ADDRESS;
            }
            set
            {
                SetValue(ref _ADDRESS, value, "ADDRESS");
            }
        }
    }
}
