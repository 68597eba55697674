/*
 * Defines the models for exporting BO details. modExportBODetails is one export row, derived from
 * modBase; only its TotalRecords and SelectedRecords setters go through the base SetValue, and its
 * other members are plain auto-properties. CountRecords builds a separate summary instance from a
 * list of rows. modBoClientDetails is a flat set of string fields for one client. BOCategoryTypes
 * pairs a category name with an integer id.
 */
using System.Collections.Generic;
using System.Linq;
using Model.Settings;

namespace Model.Files
{
    public class modExportBODetails : modBase<modExportBODetails>
    {
        private int _TotalRecords;
        private int _SelectedRecords;
        public string DPINTRefNO { get; set; }
        public string BOID { get; set; }
        public string DPID { get; set; }
        public string FileName { get; set; }
        public string ClientName { get; set; }
        public string LDClientCode { get; set; }
        public string BranchCode { get; set; }
        public int BOCategory { get; set; }
        public string ServerOutputPath { get; set; }
        public string LocalOutputPath { get; set; }
        public string FamilyCode { get; set; }
        public string N { get; set; }

        /// <summary>
        /// AutoGenerateField = false keeps this count out of automatically generated fields. The
        /// setter passes the property name as a string, which must stay equal to the property name.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(AutoGenerateField = false)]
        public int TotalRecords
        {
            get { return _TotalRecords; }
            set { this.SetValue(ref _TotalRecords, value, "TotalRecords"); }
        }

        [System.ComponentModel.DataAnnotations.Display(AutoGenerateField = false)]
        public int SelectedRecords
        {
            get { return _SelectedRecords; }
            set { this.SetValue(ref _SelectedRecords, value, "SelectedRecords"); }
        }

        /// <summary>
        /// Returns a new summary object, not a list element. TotalRecords is list.Count and
        /// SelectedRecords is the number of items whose Metadata casts to true; all other
        /// properties of the result stay unset. Example: five rows with Metadata true, false, true,
        /// false, false give TotalRecords 5 and SelectedRecords 2.
        /// </summary>
        public static modExportBODetails CountRecords(List<modExportBODetails> list)
        {
            modExportBODetails _TotalCount = new modExportBODetails();

            // A null list yields the fresh instance with both counts still 0, the same result an
            // empty list gives.
            if (list == null)
                return _TotalCount;

            _TotalCount.TotalRecords = list.Count;
            // Each item's Metadata must be castable to bool for this count.
            _TotalCount.SelectedRecords = list.Where(p => (bool)p.Metadata).Count();

            return _TotalCount;
        }

    }


    /// <summary>
    /// Plain data holder with no base class, so its setters go through no SetValue. Every field,
    /// including dates and codes, is a string, so parsing or formatting happens outside this class.
    /// </summary>
    public class modBoClientDetails
    {
        public string Cclientboid { get; set; }
        public string Ncustomercategorycode { get; set; }
        public string Cfatherhusbandname { get; set; }
        public string Cclientaddress { get; set; }
        public string Cclientmobileno { get; set; }
        public string Daccountopeningdate { get; set; }
        public string Daccountclosuredate { get; set; }
        public string Cmapin { get; set; }
        public string Ccorrespondingbpid { get; set; }
        public string Cstandinginstruction { get; set; }
        public string Citpannumber { get; set; }
        public string Clientdob { get; set; }
        public string Cemailaddress { get; set; }
        public string Cfamilyname { get; set; }
        public string Cbranchname { get; set; }
        public string Cclientstatus { get; set; }
        public string Ncustomersubstatuscode { get; set; }
        public string Cminor { get; set; }
        public string Ncustomeroccupation { get; set; }
        public string CAadharCard { get; set; }
        public string Csecondholdername { get; set; }
        public string Cshfatherhusbandname { get; set; }
        public string Cthirdholdername { get; set; }
        public string Cthfatherhusbandname { get; set; }
        public string Cshmobileno { get; set; }
        public string Cthmobileno { get; set; }
        public string Cshmapin { get; set; }
        public string Cthmapin { get; set; }
        public string Cthitpannumber { get; set; }
        public string Cshitpannumber { get; set; }
        public string CAadharCard2 { get; set; }
        public string CAadharCard3 { get; set; }
        public string Cnomineename { get; set; }
        public string Cnomineeaddress { get; set; }
        public string Dnomineeminordob { get; set; }
        public string Cguardianname { get; set; }
        public string Cguardianaddress { get; set; }
        public string Nbankaccounttype { get; set; }
        public string Cbankname { get; set; }
        public string Cbankaddress { get; set; }
        public string Cbankaccountnumber { get; set; }
        public string Cbankmicrcode { get; set; }
        public string Crbireferenceno { get; set; }
        public string Drbiapprovaldate { get; set; }
        public string Csebirocregistrationno { get; set; }
        public string Ctaxdeductionstatus { get; set; }
        public string Cforcorrflag { get; set; }
        public string Cforcorrphoneno { get; set; }
        public string Cforcorraddress { get; set; }
    }

    /// <summary>
    /// BOCategory Model
    /// </summary>
    public class BOCategoryTypes
    {
        /// <summary>
        /// Unlike modExportBODetails, this type does not derive from modBase, and its setters
        /// assign the fields directly.
        /// </summary>
        private string _CategoryName;
        private int _BOCategoryID;

        public string CategoryName
        {
            get { return _CategoryName; }
            set { _CategoryName = value; }
        }

        public int BOCategoryID
        {
            get { return _BOCategoryID; }
            set { _BOCategoryID = value; }
        }
    }
}
