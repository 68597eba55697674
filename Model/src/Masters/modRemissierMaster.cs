/*
 * Holds one remisier record: code and name, a fees code with its description, and three address
 * lines. Every property is a string stored through the inherited SetValue with the property name
 * as a string, so a rename must change both. No property has a Display attribute, though
 * DataAnnotations is imported.
 */
using System.ComponentModel.DataAnnotations;
using Model.Settings;

namespace Model.Masters
{
    public class modRemissierMaster : Model.Settings.modBase<modRemissierMaster>
    {
        /// <summary>
        /// All fields are private, so every write goes through the matching property and SetValue.
        /// </summary>
        private string _CREMIFEESDESCRIPTION;
        private string _CREMIFEESCODE;
        private string _CREMISSIERNAME;
        private string _CREMISSIERCODE;
        private string _CREMISSIERADDRESS1;
        private string _CREMISSIERADDRESS2;
        private string _CREMISSIERADDRESS3;

        public string CREMISSIERCODE
        {
            get { return _CREMISSIERCODE; }
            set { SetValue<string>(ref _CREMISSIERCODE, value, "CREMISSIERCODE"); }
        }
        public string CREMISSIERNAME
        {
            get { return _CREMISSIERNAME; }
            set { SetValue<string>(ref _CREMISSIERNAME, value, "CREMISSIERNAME"); }
        }
        /// <summary>
        /// The fees code and its description are separate strings; nothing here checks that they
        /// match.
        /// </summary>
        public string CREMIFEESCODE
        {
            get { return _CREMIFEESCODE; }
            set { SetValue<string>(ref _CREMIFEESCODE, value, "CREMIFEESCODE"); }
        }
        public string CREMIFEESDESCRIPTION
        {
            get { return _CREMIFEESDESCRIPTION; }
            set { SetValue<string>(ref _CREMIFEESDESCRIPTION, value, "CREMIFEESDESCRIPTION"); }
        }
        /// <summary>
        /// The three address lines are independent strings; any of them can stay null.
        /// </summary>
        public string CREMISSIERADDRESS1
        {
            get { return _CREMISSIERADDRESS1; }
            set { SetValue<string>(ref _CREMISSIERADDRESS1, value, "CREMISSIERADDRESS1"); }
        }
        public string CREMISSIERADDRESS2
        {
            get { return _CREMISSIERADDRESS2; }
            set { SetValue<string>(ref _CREMISSIERADDRESS2, value, "CREMISSIERADDRESS2"); }
        }
        public string CREMISSIERADDRESS3
        {
            get { return _CREMISSIERADDRESS3; }
            set { SetValue<string>(ref _CREMISSIERADDRESS3, value, "CREMISSIERADDRESS3"); }
        }
    }
}
