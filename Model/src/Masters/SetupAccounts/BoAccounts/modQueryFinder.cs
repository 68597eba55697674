/*
 * Holds six string values, led by CCLIENTBOID, followed by client, branch and family names, a
 * status and a final free-text value. Each setter passes its backing field and a literal property
 * name to the inherited SetValue, in the same pattern as modDocumentReceived. A new instance
 * starts with all six values null.
 */
using System.Reflection;
using System.ServiceModel;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using Model;
using Model.MainReports;

/// <summary>
/// Header Information
/// Module Name (Entity Name)            : Query Finder
/// Purpose                              : To Retrieve Query Finder Batch Information
/// </summary>

namespace Model.Masters.SetupAccounts.BoAccounts
{
    /// <summary>
    /// Like modDocumentReceived, this class closes modBase over itself, so both share the same base
    /// setter.
    /// </summary>
    public class modQueryFinder : Model.Settings.modBase<modQueryFinder>
    {
        #region Constructors and Destructors
        #endregion

        #region Fields
        
        private string _CCLIENTBOID;
        private string _CCLIENTNAME;
        private string _CBRANCHNAME;
        private string _CFAMILYNAME;
        /// <summary>
        /// Status is a string, so this class places no limit on its values.
        /// </summary>
        private string _CSTATUS;
        /// <summary>
        /// This is free text with no format rule in this class.
        /// </summary>
        private string _COTHER;
             
        #endregion

        #region Public Properties


        /// <summary>
        /// Each Display label is the property name in lower case, the same convention as
        /// modDocumentReceived.
        /// </summary>
        [Display(Name = "cclientboid")]
        public string CCLIENTBOID
        {
            get { return _CCLIENTBOID; }
            set
            {
                // The literal name must be edited along with any rename of the property.
                SetValue(ref _CCLIENTBOID, value, "CCLIENTBOID");
            }
        }

        [Display(Name = "cclientname")]
        public string CCLIENTNAME
        {
            get { return _CCLIENTNAME; }
            set
            {
                SetValue(ref _CCLIENTNAME, value, "CCLIENTNAME");
            }
        }

        [Display(Name = "cbranchname")]
        public string CBRANCHNAME
        {
            get { return _CBRANCHNAME; }
            set
            {
                SetValue(ref _CBRANCHNAME, value, "CBRANCHNAME");
            }
        }

        [Display(Name = "cfamilyname")]
        public string CFAMILYNAME
        {
            get { return _CFAMILYNAME; }
            set
            {
                SetValue(ref _CFAMILYNAME, value, "CFAMILYNAME");
            }
        }

        [Display(Name = "cstatus")]
        public string CSTATUS
        {
            get { return _CSTATUS; }
            set
            {
                SetValue(ref _CSTATUS, value, "CSTATUS");
            }
        }

        [Display(Name = "cother")]
        public string COTHER
        {
            get { return _COTHER; }
            set
            {
                SetValue(ref _COTHER, value, "COTHER");
            }
        }

        #endregion
    }    
}
