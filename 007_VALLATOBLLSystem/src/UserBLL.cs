 /*
  * Provides the user business layer over UserDAL: it reads users through HQL queries whose named
  * parameters are passed in a Hashtable, and writes them through the DAL's create, update and
  * delete calls. Create, update and delete first check that the record exists (by name or id),
  * then report the outcome as an ErrorCode. Any exception in these three methods becomes DBError
  * instead of propagating.
  */
 using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace VALLATO.BLL.System
{
    using VALLATO.DAL.System;
    using VALLATO.Entities.System;
    using VALLATO.Global.Core;

    public class UserBLL
    {
        /// <summary>
        /// Created in the constructor and shared by every method, so each UserBLL instance works
        /// through its own DAL object.
        /// </summary>
        private UserDAL userDal;

        public UserBLL()
        {
            userDal = new UserDAL();
        }

        /// <summary>
        /// 获取主要的字段信息
        /// </summary> 
        /// <returns></returns>
        public List<User> GetMainFields()
        {
            bool isAdmin = true;

            if (isAdmin)
            {
                return new List<User>(userDal.FindAll());
            }
            else
            {
                return new List<User> { LoginManagement.loginUser.First() };
            }

        }

        public List<User> GetAll()
        {
            // The left join fetch returns one row per role, so "distinct" is needed to give each
            // user once; users with no roles still appear because the join is outer.
            string hql = "select  distinct a from User as a left join fetch a.roleList ";
            return new List<User>(userDal.GetEntities(hql, null));
        }

        public List<User> GetAllUser()
        {
            return new List<User>(userDal.FindAll());
        }
        public ErrorCode CreateUser(User user)
        {
            try
            {
                // A user whose username already exists yields NameDuplicate, and nothing is
                // written.
                if ((GetUserByName(user.username)) != null)
                {
                    return ErrorCode.NameDuplicate;
                }

                object result = userDal.Create(user);

                // A null identifier from Create is treated as a failed insert.
                return result != null ? ErrorCode.Successful : ErrorCode.DBError;
            }
            catch (Exception e)
            {
                // Exceptions from the name lookup are caught here too, so they are also reported
                // as DBError.
                return ErrorCode.DBError;
            }
        }

        //批量新增用户信息
        public bool BatchCreateUser(List<object> objList)
        {
            return userDal.BatchAddEntity(objList);
        }
        public ErrorCode UpdateUser(User user)
        {
            try
            {

                // The fetched record serves only as an existence check. The caller's object is
                // what gets saved, so a missing id returns NotFound without calling Update.
                User u = GetUserByID(user.id);

                if (u == null)
                {
                    return ErrorCode.NotFound;
                }

                return userDal.Update(user) ? ErrorCode.Successful : ErrorCode.DBError;
            }
            catch (Exception e)
            {
                return ErrorCode.DBError;
            }
        }
        public ErrorCode DeleteUser(User user)
        {
            try
            {

                // As in UpdateUser, a missing id returns NotFound and Delete is never called.
                User u = GetUserByID(user.id);
                if (u == null)
                {
                    return ErrorCode.NotFound;
                }

                return userDal.Delete(user) ? ErrorCode.Successful : ErrorCode.DBError;

            }
            catch (Exception e)
            {
                return ErrorCode.DBError;
            }
        }

        public User GetUserByName(String userName)
        {

            // The key "username" in the Hashtable must match the :username placeholder. With no
            // match, FirstOrDefault returns null, which CreateUser relies on.
            string hql = " from User u where u.username=:username ";

            Hashtable hb = new Hashtable();
            hb.Add("username", userName);

            return userDal.GetEntities(hql, hb).FirstOrDefault();
        }

        /// <summary>
        /// 用于登陆时获取用户信息 
        /// </summary>
        /// <param name="userName"></param>
        /// <returns></returns>
        public User GetLoginUser(String userName)
        {
            // One bag per query can be fetched; the rights and their menus load with the roles.
            string hql = "select distinct a from User as a left join fetch a.roleList as b where a.username=:username ";

            Hashtable hb = new Hashtable();
            hb.Add("username", userName);

            return userDal.GetEntities(hql, hb).FirstOrDefault();
        }


        /// <summary>
        /// 获取用户对应的角色列表
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public User GetUserRole(int id)
        {
            string hql = "select  distinct a from User as a left join fetch a.roleList where a.id = :id ";

            Hashtable hb = new Hashtable();
            hb.Add("id", id);
            return userDal.GetEntities(hql, hb).FirstOrDefault();
        }


        /// <summary>
        /// 得到用户总数
        /// </summary>
        public int GetUsersCount()
        {
            string hql = " select Count(a.id) from User a ";

            // The count query's result is returned as whatever int CreateQuery produces.
            return userDal.CreateQuery(hql, 0);
        }


        private User GetUserByID(int id)
        {
            return userDal.GetEntity(id);
        }


        public List<User> GetPrivilegeByUser(string loginName, string pass)
        {
            // The parameter key here is "Username", matching this query's :Username placeholder.
            string hql = "select distinct a from User as a left join fetch a.roleList as b where a.username=:Username";
            Hashtable hb = new Hashtable();
            hb.Add("Username", loginName);

            return new List<User>(userDal.GetEntities(hql, hb));
        }


        public int ExceqSQL(string sql)
        {
            // The SQL text is passed as given, with a null parameter table.
            return userDal.CreateSQLQuery(sql, null);
        }
    }
    public enum LoginType
    {
        NoneLogin,
        CheckPass,
        AccountNotExists,
        PasswordError
    }
}
