/*
 * One fee description row: fee code, current and new description, file name, and a service tax
 * flag exposed both as the bool CSERVICETAX and as the text CAPPLYSERVICETAX.
 */
using Model.Settings;
using System.ComponentModel.DataAnnotations;
using Model.MainReports;

namespace Model.Utility.Addon
{
    public class modChangeFeesDescription : modBase<modChangeFeesDescription>
    {
        string _CFEESDESCRIPTION;
        string _CNEWFEESDESCRIPTION;
        string _CAPPLYSERVICETAX;
        string _FileName;
        bool _CSERVICETAX;
        string _NFEESCODE;
        public string NFEESCODE { get { return _NFEESCODE; } set { SetValue(ref _NFEESCODE, value,"NFEESCODE"); } }
        public bool CSERVICETAX { get { return _CSERVICETAX; } set { SetValue(ref _CSERVICETAX, value, "CSERVICETAX"); } }
        public string CFEESDESCRIPTION { get { return _CFEESDESCRIPTION; } set { SetValue(ref _CFEESDESCRIPTION, value, "CFEESDESCRIPTION"); } }
        public string CNEWFEESDESCRIPTION { get { return _CNEWFEESDESCRIPTION; } set { SetValue(ref _CNEWFEESDESCRIPTION, value, "CNEWFEESDESCRIPTION"); } }
        public string CAPPLYSERVICETAX
        {
            // Each read rewrites the text from CSERVICETAX through the setter, so the getter
            // returns "Yes" or "No". For example, assigning "Maybe" while the flag is true stores
            // it, but the next read gives "Yes".
            get { if (_CSERVICETAX) { CAPPLYSERVICETAX = "Yes"; } else if (!_CSERVICETAX) { CAPPLYSERVICETAX = "No"; }; return _CAPPLYSERVICETAX; }
            // Only an exact, case-sensitive "Yes" or "No" changes CSERVICETAX. Any other text
            // leaves the flag as it was.
            set { if (value == "Yes") { CSERVICETAX = true; } else if (value == "No") { CSERVICETAX = false; } SetValue(ref _CAPPLYSERVICETAX, value, "CAPPLYSERVICETAX"); }
        }
        public string FileName { get { return _FileName; } set { SetValue(ref _FileName, value, "FileName"); } }
    }
}
