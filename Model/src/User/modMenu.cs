/*
 * Holds one menu entry's data: IDs, name and caption, tree position, quick-launch flag, a keyboard
 * shortcut and three parallel sets of per-action rights. Most setters pass their backing field by
 * reference, with the property's own name, to SetValue inherited from modBase<modMenu>. The
 * exceptions are KeyGesture, Decode and ImagePath, which store values directly and do not call
 * SetValue. The constructor fills a fixed list of shortcut strings, and the KeyGesture getter
 * reads that list on every get.
 */
#region Imports

using System.Linq;
using Model.Serialization;
using Model.Settings;

#endregion

namespace Model.User
{
    public class modMenu : modBase<modMenu>
    {
        private string _CQUICKLAUNCHID;
        private string _MenuName;
        private string _MenuCaption;
        private bool _IsAuthorized;

        public string CQUICKLAUNCHID
        {
            get { return _CQUICKLAUNCHID; }
            set { SetValue(ref _CQUICKLAUNCHID, value, "CQUICKLAUNCHID"); }
        }

        public string MenuName
        {
            get { return _MenuName; }
            set { SetValue(ref _MenuName, value, "MenuName"); }
        }

        public string MenuCaption
        {
            get { return _MenuCaption; }
            set { SetValue(ref _MenuCaption, value, "MenuCaption"); }
        }

        public bool IsAuthorized
        {
            get { return _IsAuthorized; }
            set { SetValue(ref _IsAuthorized, value, "IsAuthorized"); }
        }

        /// <summary>
        /// Shortcut strings that KeyGesture hides. It is assigned only in the constructor and never
        /// changed elsewhere in this class.
        /// </summary>
        private string[] mDisabledHotKeys = null;

        /// <summary>
        /// Instance constructors run before any instance property can be read, so mDisabledHotKeys
        /// is non-null whenever KeyGesture is read.
        /// </summary>
        public modMenu()
        {
            // Contains on a string array uses ordinal equality, so only these exact spellings are
            // filtered. "Ctrl+N" or "CTRL + N" would pass through unchanged.
            mDisabledHotKeys = new string[] { "CTRL+N", "CTRL+D", "CTRL+S" };
        }


        private string _KeyGesture;

        /// <summary>
        /// A get returns an empty string when the stored gesture is in mDisabledHotKeys, and
        /// otherwise returns the stored value as is. For example, stored "CTRL+S" reads as "",
        /// stored "CTRL+P" reads as "CTRL+P", and a null stored value is not in the list so it
        /// reads as null. The setter keeps the raw value, so a hidden gesture is still held in
        /// _KeyGesture.
        /// </summary>
        public string KeyGesture
        {
            get
            {
                if (mDisabledHotKeys.Contains(_KeyGesture))
                {
                    return string.Empty;
                }
                else
                {
                    return _KeyGesture;
                }
            }
            set { _KeyGesture = value; }
        }

        private string _FileName;
        private string _Action;
        private string _Operator;
        private bool _IsIDPresent;

        private int _Node;

        /// <summary>
        /// MenuIndex and Node read 0 and ParentID reads null until assigned. Nothing here checks
        /// that ParentID matches some other entry's ID.
        /// </summary>
        public int MenuIndex
        {

            get { return _MenuIndex; }
            set { SetValue(ref _MenuIndex, value, "MenuIndex"); }

        }

        private string _ParentID;

        private bool _IsQuickLaunch;

        private string _ID;
        private int _MenuIndex;

        /// <summary>
        /// Auto-implemented, so assigning Decode does not go through SetValue like the properties
        /// around it.
        /// </summary>
        public string Decode
        {
            get;set;
        }

        public string ID
        {
            get { return _ID; }
            set { SetValue(ref _ID, value, "ID"); }
        }

        public string ParentID
        {
            get { return _ParentID; }
            set { SetValue(ref _ParentID, value, "ParentID"); }
        }

        public int Node
        {
            get { return _Node; }
            set { SetValue(ref _Node, value, "Node"); }
        }

        public bool IsIDPresent
        {
            get { return _IsIDPresent; }
            set { SetValue(ref _IsIDPresent, value, "IsIDPresent"); }
        }

        public string Operator
        {
            get { return _Operator; }
            set { SetValue(ref _Operator, value, "Operator"); }
        }

        public string Action
        {
            get { return _Action; }
            set { SetValue(ref _Action, value, "Action"); }
        }

        public string FileName
        {
            get { return _FileName; }
            set { SetValue(ref _FileName, value, "FileName"); }
        }


        public string _MenuUserID;
        public string MenuUserID
        {
            get { return _MenuUserID; }
            set { SetValue(ref _MenuUserID, value, "MenuUserID"); }
        }

        private object _MenuCommand;
        /// <summary>
        /// MenuCommand and ImagePath are both typed object and marked DoNotSerialize. MenuCommand
        /// still goes through SetValue, while ImagePath is an auto-property and does not.
        /// </summary>
        [DoNotSerialize]
        public object MenuCommand
        {
            get { return _MenuCommand; }
            set { SetValue(ref _MenuCommand, value, "MenuCommand"); }
        }

        [DoNotSerialize]
        public object ImagePath
        {
            get;
            set;
        }

        public bool IsQuickLaunch
        {
            get { return _IsQuickLaunch; }
            set { SetValue(ref _IsQuickLaunch, value, "IsQuickLaunch"); }
        }

        #region My Rights

        /// <summary>
        /// Three parallel sets cover the same eight actions (Add, Edit, Delete, Export, Import,
        /// Verify, UnVerify, Others): plain bool flags, VF-prefixed bool flags and C-prefixed
        /// strings. They line up one for one, so a new action needs a field and a property in each
        /// set.
        /// </summary>
        private bool _Add;
        private bool _Edit;
        private bool _Delete;
        private bool _Export;
        private bool _Import;
        private bool _Verify;
        private bool _UnVerify;
        private bool _Others;
        private bool _VFAdd;
        private bool _VFEdit;
        private bool _VFDelete;
        private bool _VFExport;
        private bool _VFImport;
        private bool _VFVerify;
        private bool _VFUnVerify;
        private bool _VFOthers;

        /// <summary>
        /// These are strings, not flags, and each reads null until assigned.
        /// </summary>
        private string _CAdd;
        private string _CEdit;
        private string _CDelete;
        private string _CExport;
        private string _CImport;
        private string _CVerify;
        private string _CUnVerify;
        private string _COthers;


        public bool Add
        {
            get { return _Add; }
            set { SetValue(ref _Add, value, "Add"); }
        }

        public bool Edit
        {
            get { return _Edit; }
            set { SetValue(ref _Edit, value, "Edit"); }
        }

        public bool Delete
        {
            get { return _Delete; }
            set { SetValue(ref _Delete, value, "Delete"); }
        }

        public bool Export
        {
            get { return _Export; }
            set { SetValue(ref _Export, value, "Export"); }
        }

        public bool Import
        {
            get { return _Import; }
            set { SetValue(ref _Import, value, "Import"); }
        }

        public bool Verify
        {
            get { return _Verify; }
            set { SetValue(ref _Verify, value, "Verify"); }
        }

        public bool UnVerify
        {
            get { return _UnVerify; }
            // The name passed here is the property name "UnVerify", so listeners matching on it
            // see this change.
            set { SetValue(ref _UnVerify, value, "UnVerify"); }
        }

        public bool Others
        {
            get { return _Others; }
            set { SetValue(ref _Others, value, "Others"); }
        }

        #region Verified version of My Rights...

        public bool VFAdd
        {
            get { return _VFAdd; }
            set { SetValue(ref _VFAdd, value, "VFAdd"); }
        }

        public bool VFEdit
        {
            get { return _VFEdit; }
            set { SetValue(ref _VFEdit, value, "VFEdit"); }
        }

        public bool VFDelete
        {
            get { return _VFDelete; }
            set { SetValue(ref _VFDelete, value, "VFDelete"); }
        }

        public bool VFExport
        {
            get { return _VFExport; }
            set { SetValue(ref _VFExport, value, "VFExport"); }
        }

        public bool VFImport
        {
            get { return _VFImport; }
            set { SetValue(ref _VFImport, value, "VFImport"); }
        }

        public bool VFVerify
        {
            get { return _VFVerify; }
            set { SetValue(ref _VFVerify, value, "VFVerify"); }
        }

        public bool VFUnVerify
        {
            get { return _VFUnVerify; }
            // Raised as "VFUnVerify", matching the property name VFUnVerify.
            set { SetValue(ref _VFUnVerify, value, "VFUnVerify"); }
        }

        public bool VFOthers
        {
            get { return _VFOthers; }
            set { SetValue(ref _VFOthers, value, "VFOthers"); }
        }

        #endregion Verified version of My Rights...

        public string CAdd
        {
            get { return _CAdd; }
            set { SetValue(ref _CAdd, value, "CAdd"); }
        }

        public string CEdit
        {
            get { return _CEdit; }
            set { SetValue(ref _CEdit, value, "CEdit"); }
        }

        public string CDelete
        {
            get { return _CDelete; }
            set { SetValue(ref _CDelete, value, "CDelete"); }
        }

        public string CExport
        {
            get { return _CExport; }
            set { SetValue(ref _CExport, value, "CExport"); }
        }

        public string CImport
        {
            get { return _CImport; }
            set { SetValue(ref _CImport, value, "CImport"); }
        }

        public string CVerify
        {
            get { return _CVerify; }
            set { SetValue(ref _CVerify, value, "CVerify"); }
        }

        public string CUnVerify
        {
            get { return _CUnVerify; }
            // Raised as "CUnVerify", matching the property name CUnVerify.
            set { SetValue(ref _CUnVerify, value, "CUnVerify"); }
        }

        public string COthers
        {
            get { return _COthers; }
            set { SetValue(ref _COthers, value, "COthers"); }
        }

        private string _CControlName;
        public string CControlName
        {
            get { return _CControlName; }
            set { SetValue(ref _CControlName, value, "CControlName"); }
        }

        /// <summary>
        /// modUsers also has an IsDisableMask property. The two hold separate values, and nothing
        /// in these files copies one to the other.
        /// </summary>
        private bool _IsAllowAll;
        public bool IsAllowAll
        {
            get { return _IsAllowAll; }
            set { SetValue(ref _IsAllowAll, value, "IsAllowAll"); }
        }

        private bool _IsDisableMask;
        public bool IsDisableMask
        {
            get { return _IsDisableMask; }
            set { SetValue(ref _IsDisableMask, value, "IsDisableMask"); }
        }

        #endregion


    }
}
