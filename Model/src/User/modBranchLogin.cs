/*
 * Holds a user's branch-login flags and the list of that user's branches, as plain fields behind
 * get/set properties with no validation or change tracking.
 */
using System;
using System.Collections.Generic;

namespace Model.User
{
    public class modBranchLogin
    {
        private Boolean _IsBranchLogin = false;
        private Boolean _IsViewBranchLogin = false;
        /// <summary>
        /// Both flags start false, and this list has no initializer, so it stays null until a
        /// caller assigns one.
        /// </summary>
        private List<String> _UserBranch;

        public Boolean IsBranchLogin { get => _IsBranchLogin; set => _IsBranchLogin = value; }
        public Boolean IsViewBranchLogin { get => _IsViewBranchLogin; set => _IsViewBranchLogin = value; }
        public List<String> UserBranch { get => _UserBranch; set => _UserBranch = value; }
    }
}
