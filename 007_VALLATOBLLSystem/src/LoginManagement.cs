using System.Collections.Generic;
using VALLATO.Entities.System;

namespace VALLATO.BLL.System
{
    /// <summary>
    /// Who is signed in. With no user accounts the program runs as LoginType.NoneLogin, with no
    /// user here and every right granted (CheckAction).
    /// </summary>
    public static class LoginManagement
    {
        public static List<User> loginUser = new List<User>();

        public static LoginType loginType = LoginType.NoneLogin;

        /// <summary>
        /// Signs in as the accounts allow: none stored means NoneLogin; otherwise the name and
        /// password are checked.
        /// </summary>
        public static LoginType Login(string userName, string password)
        {
            loginUser = new List<User>();
            UserBLL userBLL = new UserBLL();
            if (userBLL.GetUsersCount() == 0)
                loginType = LoginType.NoneLogin;
            else
            {
                List<User> users = userBLL.GetPrivilegeByUser(userName, password);
                if (users.Count == 0)
                    loginType = LoginType.AccountNotExists;
                else if (users[0].user_pwd != password)
                    loginType = LoginType.PasswordError;
                else
                {
                    loginUser = users;
                    loginType = LoginType.CheckPass;
                }
            }
            return loginType;
        }
    }
}
