using System.Collections.Generic;
using System.Linq;
using VALLATO.Entities.System;

namespace VALLATO.BLL.System
{
    public static class CheckAction
    {
        /// <summary>
        /// Whether the signed-in user may do the action on the menu: some role of the user holds
        /// the privilege of that name under a menu with that flag. With no one signed in
        /// (LoginType.NoneLogin) every action is allowed.
        /// </summary>
        public static bool GetRightWithActionButton(List<User> loginUser, string menuFlag, string action)
        {
            if (loginUser == null || loginUser.Count == 0)
                return LoginManagement.loginType == LoginType.NoneLogin;
            return loginUser.Any(u => u.roleList.Any(r => r.role_rightsList.Any(p =>
                p.privilege_name == action && p.menu != null && p.menu.MenuFlag == menuFlag)));
        }
    }
}
