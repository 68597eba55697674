using System;
using System.ComponentModel.DataAnnotations;
using Model.Settings;

namespace Model.Utility.AuditTrail
{
    /// <summary>
    /// Used to Store User Rights Information  
    /// </summary>
    public class FillUserRightsChangesDetails:modBase<FillUserRightsChangesDetails>
    {
        /// <summary>
        /// Every setter passes the public property name, not the field name, to SetValue, so
        /// notifications use Timestamp, Username and so on.
        /// </summary>
        string _dtimestamp;
        /// <summary>
        /// Stores the User Rights's Timestamp
        /// </summary>
        [Display(Name = "dtimestamp")]
        public string Timestamp
        {
            get
            {
                return _dtimestamp;
            }
            set { SetValue(ref _dtimestamp, value , "Timestamp"); }
        }
        string _cucsername;
        
        /// <summary>
        /// Stores the User Rights's Username
        /// </summary>
        [Display(Name="cucsername")]
        public string Username
        {
            get
            {
                return _cucsername;
            }
            set { SetValue(ref _cucsername, value , "Username"); }
        }
        string _cos_username;
       
        /// <summary>
        /// Stores the User Rights's Os-Username
        /// </summary>
        [Display(Name="cos_username")]
        public string Os_username
        {
            get
            {
                return _cos_username;
            }
            set { SetValue(ref _cos_username, value , "Os_username"); }
        }
        string _cuserhost;
        
        /// <summary>
        /// Stores the User Rights's userhost
        /// </summary>
        [Display(Name="cuserhost")]
        public string Userhost
        {
            get
            {
                return _cuserhost;
            }
            set { SetValue(ref _cuserhost, value , "Userhost"); }
        }
        string _cterminal;
        
        /// <summary>
        /// Stores the User Rights's Terminal
        /// </summary>
        [Display(Name="cterminal")]
        public string Terminal
        {
            get
            {
                return _cterminal;
            }
            set { SetValue(ref _cterminal, value , "Terminal"); }
        }
        string _cobjectname;
        
        /// <summary>
        /// Stores the User Rights's Objectname
        /// </summary>
        [Display(Name = "cobjectname")]
        public string Objectname
        {
            get
            {
                return _cobjectname;
            }
            set { SetValue(ref _cobjectname, value , "Objectname"); }
        }
        string _caction_objectname;
        
        /// <summary>
        /// Stores the User Rights's Action Objectname
        /// </summary>
        [Display(Name="caction_objectname")]
        public string Action_objectname
        {
            get
            {
                return _caction_objectname;
            }
            set { SetValue(ref _caction_objectname, value , "Action_objectname"); }
        }
        /// <summary>
        /// The Display name holds a literal nvl expression with a trailing tab character; matching
        /// by this name needs that exact text, tab included.
        /// </summary>
        string dba_audit_trail_sys_privilegs;
        
        /// <summary>
        /// Stores the User Rights's dba_audit_trail sys-privileges
        /// </summary>
        [Display(Name="cnvl(dba_audit_trail.sys_privilege,'')\t")]
        public string Dba_audit_trail_sys_privilegs
        {
            get
            {
                return dba_audit_trail_sys_privilegs;
            }
            set { SetValue(ref dba_audit_trail_sys_privilegs, value, "Dba_audit_trail_sys_privilegs"); }
        }
        /// <summary>
        /// An empty-string fallback for null is part of the column text, so an empty value here can
        /// mean the source was null.
        /// </summary>
        string dba_audit_trail_grantee;
        
        /// <summary>
        /// Stores the User Rights's dba_audit_trail grantee
        /// </summary>
        [Display(Name="cnvl(dba_audit_trail.grantee,'')")]
        public string Dba_audit_trail_grantee
        {
            get
            {
                return dba_audit_trail_grantee;
            }
            set { SetValue(ref dba_audit_trail_grantee, value , "Dba_audit_trail_grantee"); }
        }
        /// <summary>
        /// Same nvl form as the grantee column; the name must match the query text exactly.
        /// </summary>
        string dba_audit_trail_priv_used;
        
        /// <summary>
        /// Stores the User Rights's dba_audit_trail priv_used
        /// </summary>
        [Display(Name="cnvl(dba_audit_trail.priv_used,'')")]
        public string Dba_audit_trail_priv_used
        {
            get
            {
                return dba_audit_trail_priv_used;
            }
            set { SetValue(ref dba_audit_trail_priv_used, value , "Dba_audit_trail_priv_used"); }
        }

    }
}
