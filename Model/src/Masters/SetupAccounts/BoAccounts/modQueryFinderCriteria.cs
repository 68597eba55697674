/*
 * Declares a criteria object and a fixed option list. The criteria object holds an int category, a
 * category name string and two bool switches, each set through SetValue inherited from ReportBase.
 * ListQueryFinderFilters fills itself in its constructor with thirteen text and value pairs
 * numbered 0 to 12 in insertion order. Nothing in these types links a chosen entry to NCATEGORY or
 * CCATEGORYNAME, so callers must copy values across themselves.
 */
using System.Reflection;
using System.ServiceModel;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using Model;
using Model.MainReports;

/// <summary>
/// Header Information
/// Module Name (Entity Name)            : Query Finder
/// Purpose                              : To Retrieve Data Based On Categories
/// </summary>

namespace Model.Masters.SetupAccounts.BoAccounts
{
    /// <summary>
    /// The class derives from ReportBase rather than modBase but still calls SetValue. ReportBase
    /// must therefore provide a SetValue that accepts int, string and bool fields.
    /// </summary>
    public class modQueryFinderCriteria : Model.MainReports.ReportBase
    {
        #region Constructors and Destructors
        #endregion

        #region Fields
      
        /// <summary>
        /// A new instance has a category of 0, which equals the VALUEMEMBER of the first
        /// ListQueryFinderFilters entry.
        /// </summary>
        private int _NCATEGORY;
        /// <summary>
        /// Both switches start false, and they are set independently of the category.
        /// </summary>
        private bool _BNEGATION;
        private bool _BACTIVECLIENTS;
        /// <summary>
        /// Starts null, and nothing here derives it from NCATEGORY.
        /// </summary>
        private string _CCATEGORYNAME;

        #endregion

        #region Public Properties

        [Display(Name = "ncategory")]
        public int NCATEGORY
        {
            get { return _NCATEGORY; }
            set
            {
                SetValue(ref _NCATEGORY, value, "NCATEGORY");
            }
        }
        [Display(Name = "ncategory")]
        public string CCATEGORYNAME
        {
            get { return _CCATEGORYNAME; }
            set
            {
                SetValue(ref _CCATEGORYNAME, value, "CCATEGORYNAME");
            }
        }

        [Display(Name = "bnegation")]
        public bool BNEGATION
        {
            get { return _BNEGATION; }
            set
            {
                SetValue(ref _BNEGATION, value, "BNEGATION");
            }
        }

        [Display(Name = "bactiveclients")]
        public bool BACTIVECLIENTS
        {
            get { return _BACTIVECLIENTS; }
            set
            {
                SetValue(ref _BACTIVECLIENTS, value, "BACTIVECLIENTS");
            }
        }

        #endregion
    }

    /// <summary>
    /// The only addition to List is the constructor. Callers can still add, remove or reorder
    /// entries after it runs.
    /// </summary>
    public class ListQueryFinderFilters : List<Helper.FillAllComboBox>
    {
        /// <summary>
        /// Each new instance builds its own thirteen entries, so instances do not share the list.
        /// </summary>
        public ListQueryFinderFilters()
        {
            // Values run 0 to 12 in insertion order, so each entry's value equals its index in the
            // list. That holds for a new entry only if it is appended with value 13.
            Add(new Helper.FillAllComboBox() { DISPLAYMEMBER = "Clients who have no PAN Number", VALUEMEMBER = 0 });
            Add(new Helper.FillAllComboBox() { DISPLAYMEMBER = "Clients who have been marked Closed", VALUEMEMBER =1});
            Add(new Helper.FillAllComboBox() { DISPLAYMEMBER = "Clients who have no LD Clientcode", VALUEMEMBER = 2 });
            Add(new Helper.FillAllComboBox() { DISPLAYMEMBER = "Clients who have no Email Address", VALUEMEMBER = 3 });
            Add(new Helper.FillAllComboBox() { DISPLAYMEMBER = "Clients who have no Bank MICR code", VALUEMEMBER = 4 });
            Add(new Helper.FillAllComboBox() { DISPLAYMEMBER = "Clients who have Minor", VALUEMEMBER = 5 });
            Add(new Helper.FillAllComboBox() { DISPLAYMEMBER = "Clients whose Address is not stored", VALUEMEMBER = 6 });
            Add(new Helper.FillAllComboBox() { DISPLAYMEMBER = "Clients who have no Second Holder", VALUEMEMBER = 7 });
            Add(new Helper.FillAllComboBox() { DISPLAYMEMBER = "Clients who have no Third Holder", VALUEMEMBER = 8 });
            Add(new Helper.FillAllComboBox() { DISPLAYMEMBER = "Clients who have no Nominee Details", VALUEMEMBER = 9 });
            Add(new Helper.FillAllComboBox() { DISPLAYMEMBER = "Clients who have Financial Transfer to LD", VALUEMEMBER = 10 });
            Add(new Helper.FillAllComboBox() { DISPLAYMEMBER = "Clients who have no Second Holder PAN No", VALUEMEMBER = 11});
            // This is the final entry. Its index and value are both 12, and the list's Count is
            // 13.
            Add(new Helper.FillAllComboBox() { DISPLAYMEMBER = "Clients who have no Third Holder PAN No", VALUEMEMBER = 12});
        }
    }
}
