/*
 * Business operations for departments: reads go straight to DepartmentDAL. The create, update and
 * delete methods also pass the affected departments to a DeptPushqueue, along with the needpush
 * flag and whether the operation succeeded. Methods that take a comma-separated id string first
 * run it through ToIdList, which keeps only the integer parts, and then build SQL from the result.
 * Multi-delete moves employees to the default department, or clears their department, before it
 * removes any rows. The bulk shift assignment both sets and clears shift_id. Department names from
 * GetMainFields are translated using the language resources loaded in the constructor.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using VALLATO.Entities.HR;
using VALLATO.DAL.HR;
using VALLATO.Language;
using VALLATO.BLL.WDMS;
using VALLATO.Global.Core;
using VALLATO.BLL.Attendance;
using VALLATO.Entities.Attendance;

namespace VALLATO.BLL.HR
{
    /// <summary>
    /// 部门BLL
    /// </summary>
    public class DepartmentBLL
    {
        private DepartmentDAL departmentDAL;
        /// <summary>
        /// Language resource set that GetMainFields uses to translate stored department names; it
        /// is loaded once per instance in the constructor.
        /// </summary>
        protected ResourcesManagement crm;

        public DepartmentBLL()
        {
            departmentDAL = new DepartmentDAL();
            crm = Language.Language.GetLanguageRes();
        }

        /// <summary>
        /// 获取部门列表(返回普通的Department实体对象无子级关系)
        /// </summary>
        /// <returns></returns>
        public List<Department> GetMainFields(string filter = "")
        {
            // Columns are read back by position, so the select order here must match the obj[0] to
            // obj[6] indexes below. The filter text is appended as given after the from clause,
            // e.g. "where d.id > 3"; an empty filter returns every department.
            string hql = string.Format(" select d.id,d.dept_code,d.dept_name,d.defaultDepartment,d.notify_enable,d.notify_destination,d.company.id as company_id from Department d {0}", filter);

            IList<object[]> fileds = departmentDAL.GetMainFields(hql, null);

            List<object[]> objs = new List<object[]>(fileds);

            List<Department> depts = new List<Department>();

            string rawname = string.Empty;
            string tempname = string.Empty;
            Department dept;

            foreach(object[] obj in objs)
            {
                rawname = (string)obj[2];
                // The stored name is used as a resource key. When the lookup returns null or
                // empty, the raw name is kept, so a name with no translation appears as stored.
                tempname = crm.GetString(rawname, "");
                if (string.IsNullOrEmpty(tempname))
                {
                    tempname = rawname;
                }
                
                dept = new Department();
                dept.dept_name = tempname;
                dept.id = (int)obj[0];
                dept.dept_code = (int)obj[1];
                dept.defaultDepartment = (int)obj[3];
                // Null columns fall back to defaults: no notify flag gives false, no destination
                // gives an empty string, and no company id leaves company null. Only the company
                // id is filled in, not the rest of the company.
                dept.notify_enable = obj[4] == null ? false : (bool)obj[4];
                dept.notify_destination = obj[5] == null ? string.Empty : (string)obj[5];
                dept.company = obj[6] == null ? null : new Company() { id = (int)obj[6] };
                depts.Add(dept);
            }
            objs.Clear();
            return depts;
        }

        /// <summary>
        /// 获取所有部门
        /// </summary>
        /// <returns></returns>
        public List<Department> GetAllDepartment()
        {
            return new List<Department>(departmentDAL.FindAll());
        }

        /// <summary>
        /// 添加部门
        /// </summary>
        /// <param name="department">要增加的部门对象</param>
        /// <param name="needpush">是否需要添加到推送队列</param>
        /// <returns>错误对象 包含操作结果：操作成功/失败</returns>
        public ErrorCode CreateDepartment(Department department,bool needpush = true)
        {
            // The duplicate-code check runs outside the try, so an exception there reaches the
            // caller instead of becoming OperateFail. A code already in use returns
            // DeptCodeExisted, and nothing is queued.
            if (IsDepartmentCodeExist(department.dept_code))
            {
                return ErrorCode.DeptCodeExisted;
            }
            try
            {
                ShiftBLL shiftbll = new ShiftBLL();
                // The new department gets the default shift when one exists; otherwise the shift
                // the caller set is kept.
                Shift defaultshift = shiftbll.GetDefaultShift();
                if (defaultshift != null)
                {
                    department.shift = defaultshift;
                }


                object obj = departmentDAL.Create(department);
                // The DAL returns a non-null object when the insert succeeds.
                bool isOpSuccess = obj != null;

                DeptPushqueue deptpush = new DeptPushqueue();
                // The queue receives the outcome even when the insert failed, so it is called for
                // every insert attempt that does not throw.
                deptpush.SaveData(department, EnumCRUD.add, needpush, isOpSuccess);
                return isOpSuccess ? ErrorCode.Success : ErrorCode.OperateFail;
            }
            catch
            {
                return ErrorCode.OperateFail;
            }
        }

        /// <summary>
        /// 批量添加部门
        /// </summary>
        /// <param name="departmentList">部门对象集合</param>
        /// <param name="needpush">是否需要添加到推送队列</param>
        /// <returns>操作成功/失败</returns>
        public bool BatchCreateDepartment(List<object> departmentList , bool needpush = true)
        {
            try
            {
                // Any exception from the DAL or the queue is swallowed and reported as false.
                bool isOpSuccess = departmentDAL.BatchAddEntity(departmentList);

                DeptPushqueue deptpush = new DeptPushqueue();
                deptpush.SaveData(departmentList, EnumCRUD.add, needpush, isOpSuccess);
                return isOpSuccess;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// 修改部门
        /// </summary>
        /// <param name="department">要修改的部门对象</param>
        /// <param name="needpush">是否需要添加到推送队列</param>
        /// <returns>错误对象 包含操作结果：操作成功/失败</returns>
        public ErrorCode UpdateDepartment(Department department, bool needpush = true)
        {
            try
            {
                // If no department exists with this id, the method returns DeptNotFind and neither
                // the DAL update nor the queue is reached.
                if (GetDepartmentByID(department.id) == null)
                {
                    return ErrorCode.DeptNotFind;
                }

                bool isOpSuccess = departmentDAL.Update(department);

                DeptPushqueue deptpush = new DeptPushqueue();
                deptpush.SaveData(department, EnumCRUD.update, needpush, isOpSuccess);
                return isOpSuccess ? ErrorCode.Success : ErrorCode.OperateFail;
            }
            catch
            {
                return ErrorCode.OperateFail;
            }
        }

        /// <summary>
        /// 批量修改部门
        /// </summary>
        /// <param name="departmentList">部门对象集合</param>
        /// <param name="needpush">是否需要添加到推送队列</param>
        public bool BatchUpdateDepartment(List<object> departmentList, bool needpush = true)
        {
            try
            {
                bool isOpSuccess = departmentDAL.BatchUpdateEntity(departmentList);
                DeptPushqueue deptpush = new DeptPushqueue();
                deptpush.SaveData(departmentList, EnumCRUD.update, needpush, isOpSuccess);
                return isOpSuccess;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// 删除部门
        /// </summary>
        /// <param name="department">要删除的部门对象</param>
        /// <param name="needpush">是否需要添加到推送队列</param>
        /// <returns>错误对象 包含操作结果：操作成功/失败</returns>
        public ErrorCode DeleteDepartment(Department department, bool needpush = true)
        {
            // Unlike the other single-item write methods, this one has no try/catch, so exceptions
            // from the lookup, the delete or the queue reach the caller.
            Department dept = GetDepartmentByID(department.id);
            if (dept == null)
            {
                return ErrorCode.DeptNotFind;
            }

            bool isOpSuccess = departmentDAL.DeleteDepartment(department);

            DeptPushqueue deptpush = new DeptPushqueue();
            deptpush.SaveData(department, EnumCRUD.delete, needpush, isOpSuccess);

            return isOpSuccess ? ErrorCode.Success : ErrorCode.OperateFail;
        }

        /// <summary>
        /// 批量删除部门
        /// </summary>
        /// <param name="departmentIDs">1,2,3,4,5</param>
        /// <returns>删除的记录数</returns>
        public int DeleteMulitDepartment(string departmentIDs, bool needpush = true)
        {
            departmentIDs = ToIdList(departmentIDs);
            string sql = string.Empty;
            // Staff are moved before the departments are deleted. With a default department they
            // move to it unless it is being deleted too; otherwise their department_id is cleared to null.
            Department defaultDepartment = GetDefaultDepartment();
            // The comparison is an exact string match, which works because ToIdList has normalised
            // each id (" 02" becomes "2"). Example: with default id 2, ids "1,2" take the null
            // branch, while ids "1,3" move staff to department 2.
            if (defaultDepartment == null || departmentIDs.Split(',').Contains(defaultDepartment.id.ToString()))
            {
                sql = string.Format(" update hr_employee set department_id = null where department_id in({0}) ", departmentIDs);
            }
            else
            {
                sql = string.Format(" update hr_employee set department_id = {0} where department_id in({1}) ", defaultDepartment.id, departmentIDs);
            }
            departmentDAL.CreateSQLQuery(sql, null);
            DeptPushqueue deptpush = new DeptPushqueue();

            // Departments are loaded for the queue before the delete below, because they cannot be
            // read afterwards. True is passed as the success flag since the delete has not run
            // yet. This only happens when the queue reports bWDMSyncData.
            if (deptpush.bWDMSyncData)
            {
                List<Department> depts = GetDepartmentsByIds(departmentIDs);
                deptpush.SaveData(depts, EnumCRUD.delete, needpush, true);
            }

            sql = string.Format("delete from hr_department where id in({0})", departmentIDs);
            // The returned count comes from the delete statement alone, not from the employee
            // update above.
            int result = departmentDAL.CreateSQLQuery(sql, null);
            return (result);
        }

        public int BatchDeleteDepartment(List<object> departmentList, bool needpush = true)
        {
            try
            {
                int result = departmentDAL.BatchDeleteEntity(departmentList);
                DeptPushqueue deptpush = new DeptPushqueue();
                // For the queue, success means at least one row was deleted; any exception returns
                // 0.
                deptpush.SaveData(departmentList, EnumCRUD.delete, needpush, result > 0);
                return result;
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// 根据多个ID获取部门
        /// </summary>
        /// <param name="Ids"></param>
        /// <returns></returns>
        public List<Department> GetDepartmentsByIds(string Ids)
        {
            Ids = ToIdList(Ids);
            List<Department> result = new List<Department>();
            // The id string is normalised first, so "4, x,7" becomes "4,7" in the in clause.
            string hql = string.Format(" from Department where id in ({0})", Ids);
            result = departmentDAL.GetEntities(hql, null).ToList<Department>();
            return result;
        }

        /// <summary>
        /// 获取默认部门
        /// </summary>
        /// <returns></returns>
        public Department GetDefaultDepartment()
        {
            string hql = " from Department d where d.defaultDepartment=1 ";
            // Returns the first department flagged defaultDepartment=1, or null when none is
            // flagged.
            return departmentDAL.GetEntities(hql, null).FirstOrDefault<Department>();
        }

        /// <summary>
        /// 通过代码获得部门model
        /// </summary>
        /// <returns></returns>
        public Department GetDepartmentByCode(int code)
        {
            string hql = " from Department d where d.dept_code=:code ";
            Hashtable ht = new Hashtable();
            ht.Add("code", code);
            // The code is bound as a named parameter. The first match or null is returned, and
            // IsDepartmentCodeExist relies on that null.
            return departmentDAL.GetEntities(hql, ht).FirstOrDefault<Department>();
        }

        /// <summary>
        /// 通过部门ID获得部门实体
        /// </summary>
        /// <param name="dept_id"></param>
        /// <returns></returns>
        public Department GetDepartmentByID(int dept_id)
        {
            return departmentDAL.GetEntity(dept_id);
        }

        public Department GetDepartmentByName(string dept_name, int parentcode)
        {
            // Both the name and the parent code must match; the first hit or null is returned.
            string hql = " from Department d where d.dept_name=:dept_name and d.dept_parentcode=:parentcode";
            Hashtable ht = new Hashtable();
            ht.Add("dept_name", dept_name);
            ht.Add("parentcode", parentcode);
            return departmentDAL.GetEntities(hql, ht).FirstOrDefault<Department>();
        }

        /// <summary>
        /// 通过代码判断部门是否存在
        /// </summary>
        /// <param name="dept_code"></param>
        /// <returns></returns>
        private bool IsDepartmentCodeExist(int dept_code)
        {
            return !(GetDepartmentByCode(dept_code) == null);
        }

        /// <summary>
        /// 获取最大code
        /// </summary>
        /// <returns></returns>
        public int GetMaxCode()
        {
            string hql = " select Max(d.dept_code) from Department d ";

            // Passes the aggregate query and 1 to the DAL and returns its int result directly.
            return departmentDAL.CreateQuery(hql, 1);
        }

        public void BatchUpdateDepartmentShift(string depts, int shift_id)
        {
            // Makes the listed departments the only ones using this shift: they are assigned the
            // shift first, then every other department still pointing at it is cleared.
            depts = ToIdList(depts);
            string sql = string.Format(" update hr_department set shift_id={0} where id in({1})", shift_id, depts);
            departmentDAL.CreateSQLQuery(sql,null);

            // Example: shift 5 with "1,2". Departments 1 and 2 get shift 5, and department 3,
            // which had shift 5, gets null.
            sql = string.Format(" update hr_department set shift_id=null where shift_id={0} and id not in({1})", shift_id, depts);
            departmentDAL.CreateSQLQuery(sql, null);
        }

        /// <summary>
        /// 将逗号分隔的ID串整理为只含整数的列表
        /// </summary>
        /// <param name="ids"></param>
        /// <returns></returns>
        private static string ToIdList(string ids)
        {
            // Null or empty input gives an empty string.
            if (string.IsNullOrEmpty(ids))
            {
                return string.Empty;
            }
            List<string> result = new List<string>();
            int id;
            foreach (string part in ids.Split(','))
            {
                // Each part is trimmed, and parts that are not integers are dropped, so "1,
                // 2,abc,,03" becomes "1,2,3". A string with no integer parts also returns empty.
                if (int.TryParse(part.Trim(), out id))
                {
                    result.Add(id.ToString());
                }
            }
            return string.Join(",", result.ToArray());
        }
    }
}
