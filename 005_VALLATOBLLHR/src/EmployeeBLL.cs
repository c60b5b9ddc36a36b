/*
 * Runs employee reads and writes on top of one EmployeeDAL instance. Most read methods build an
 * HQL projection, append a filter clause supplied by the caller, run it through GetMainFields and
 * map each returned object array into a partly filled Employee by column position. The create and
 * update paths derive the numeric pin from emp_pin when it is zero, call the DAL, and then pass
 * the outcome to EmpPushqueue.SaveData with the matching EnumCRUD value. Deletion by ID removes
 * rows from dependent tables with raw SQL before it removes the hr_employee row. The remaining
 * helpers read or change zone links, templates, passwords, cards, timetables, salary info and
 * holiday lists.
 */
using VALLATO.BLL.WDMS;
using VALLATO.DAL.Base;
using VALLATO.DAL.HR;
using VALLATO.Entities.HR;
using VALLATO.Entities.Salary;
using VALLATO.Entities.Terminals;
using VALLATO.Global.Core;
using VALLATO.Log;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace VALLATO.BLL.HR
{
    /// <summary>
    /// Semi自动生成的BLL
    /// </summary>
    public class EmployeeBLL
    {
        /// <summary>
        /// Created once in the constructor and shared by every employee query, raw SQL statement
        /// and batch operation in this class; getEmployeeSalaryInfo is the only method that uses a
        /// separate BaseDAL.
        /// </summary>
        private EmployeeDAL employeeDAL;
        public EmployeeBLL()
        {
            employeeDAL = new EmployeeDAL();
        }

       

        /// <summary>
        /// Returns employees with the main profile columns, ordered by pin. The filter is inserted
        /// verbatim after the from clause, so it must be a complete clause such as " where e.id in
        /// (1,2)"; the empty default returns every row. Only the selected fields are filled; every
        /// other Employee property keeps its default.
        /// </summary>
        public List<Employee> GetMainFields(string filter = "")
        {
            // The select list fixes the array positions read below: 0 id, 14 department id, 15
            // dept_name, 16 middleware_id, 17 usedTimetable, 18 pin, 19 dept_code. The list and
            // the emp[n] indexes must change together.
            string hql = string.Format(" select e.id,e.emp_pin,e.emp_Name,e.emp_hiredate,e.emp_ssn,e.emp_cardNumber,e.emp_privilege, e.emp_pwd,e.emp_title,e.emp_photo,e.emp_email,e.emp_phone,e.emp_address,e.emp_city,e.department.id,e.department.dept_name,e.middleware_id,e.usedTimetable,e.pin,e.department.dept_code from Employee e {0}", filter);
            hql += " order by e.pin ";
            // Copies the DAL result into a List so that ForEach can be used. The copy is cleared
            // after mapping, and the Employee objects built from it are unaffected.
            List<Object[]> dataResult = new List<Object[]>(employeeDAL.GetMainFields(hql));
            List<Employee> employeeList = new List<Employee>();
            // Nullable columns get defaults: a missing hire date becomes 1970-01-01, a missing
            // privilege becomes "0" and a missing pin becomes 0. The department, with name and
            // code, is built only when its id is present. id and middleware_id are unboxed
            // directly, and unboxing a null throws NullReferenceException.
            dataResult.ForEach(emp => employeeList.Add(new Employee()
            {
                id = (int)emp[0],
                emp_pin = (string)emp[1],
                emp_Name = (EmployeeName)emp[2],
                emp_hiredate = emp[3] == null ? new DateTime(1970, 1, 1) : (DateTime?)emp[3],
                emp_ssn = emp[4] == null ? null : (string)emp[4],
                emp_cardNumber = emp[5] == null ? null : (string)emp[5],
                emp_privilege = emp[6] == null ? "0" : (string)emp[6],
                emp_pwd = emp[7] == null ? null : (string)emp[7],
                emp_title = emp[8] == null ? null : (string)emp[8],
                emp_photo = emp[9] == null ? null : (byte[])emp[9],
                emp_email = emp[10] == null ? null : (string)emp[10],
                emp_phone = emp[11] == null ? null : (string)emp[11],
                emp_address = emp[12] == null ? null : (string)emp[12],
                emp_city = emp[13] == null ? null : (string)emp[13],
                department = emp[14] == null ? null : new Entities.HR.Department()
                {
                    id = (int)emp[14],
                    dept_name = (string)emp[15],
                    dept_code = (int)emp[19]
                },
                middleware_id = (long)emp[16],
                usedTimetable = emp[17] == null ? null : (string)emp[17],
                pin = emp[18] == null ? 0 : (long)emp[18]
            }));
            dataResult.Clear();
            return employeeList;
        }

        /// <summary>
        /// Returns the credential fields later passed to the push queue by BatchDeleteEmployeeByID,
        /// ordered by id. Blank values are replaced with defaults so that every returned employee
        /// has a card number, privilege, second pin and group.
        /// </summary>
        public List<Employee> GetDeviceUserFields(string filter = "")
        {
            string hql = string.Format(" select e.id,e.emp_pin,e.emp_Name,e.emp_cardNumber,e.emp_pwd,e.emp_pin2,e.emp_privilege,e.emp_group from Employee e {0}", filter);
            hql += " order by e.id ";
            List<Object[]> dataResult = new List<Object[]>(employeeDAL.GetMainFields(hql));
            List<Employee> employeeList = new List<Employee>();
            dataResult.ForEach(emp =>
            {
                Employee tEmp = new Employee()
                {
                    id = (int)emp[0],
                    emp_pin = (string)emp[1],
                    emp_Name = (EmployeeName)emp[2],
                    emp_cardNumber = (string)emp[3],
                    emp_pwd = (string)emp[4],
                    emp_pin2 = (string)emp[5],
                    emp_privilege = (string)emp[6],
                    emp_group = (string)emp[7]
                };
                // An empty or null card number becomes "0".
                if (tEmp.emp_cardNumber == string.Empty || tEmp.emp_cardNumber == null)
                {
                    tEmp.emp_cardNumber = "0";
                }
                // An empty or null privilege becomes "0".
                if (tEmp.emp_privilege == string.Empty || tEmp.emp_privilege == null)
                    tEmp.emp_privilege = "0";
                // A null or "0" second pin falls back to the database id; for example, an employee
                // with id 42 and emp_pin2 "0" gets emp_pin2 "42".
                if (tEmp.emp_pin2 == null || tEmp.emp_pin2 == "0")
                    tEmp.emp_pin2 = tEmp.id.ToString();
                // Only null is replaced here; an empty group string is kept as it is.
                if (tEmp.emp_group == null)
                    tEmp.emp_group = "0";
                employeeList.Add(tEmp);
            });
            dataResult.Clear();
            return employeeList;
        }

        /// <summary>
        /// Returns id, pin, name and photo for the employees matched by the filter, ordered by id.
        /// Rows are filtered after the query, so employees whose photo is null or zero bytes long
        /// are left out and the result can be shorter than the row set.
        /// </summary>
        public List<Employee> GetEmployeesWithPhoto(string filter = "")
        {
            string hql = string.Format(" select e.id,e.emp_pin,e.emp_Name,e.emp_photo from Employee e {0}", filter);
            hql += " order by e.id ";
            List<Object[]> dataResult = new List<Object[]>(employeeDAL.GetMainFields(hql));
            List<Employee> employeeList = new List<Employee>();
            dataResult.ForEach(emp =>
            {
                Employee tEmp = new Employee()
                {
                    id = (int)emp[0],
                    emp_pin = (string)emp[1],
                    emp_Name = (EmployeeName)emp[2],
                    emp_photo = emp[3] == null ? null : (byte[])emp[3]
                };
                if (tEmp.emp_photo != null && tEmp.emp_photo.Length > 0)
                    employeeList.Add(tEmp);
            });
            dataResult.Clear();
            return employeeList;
        }

        /// <summary>
        /// Returns contact details plus the department id, ordered by id. String columns are cast
        /// directly, so a null stays null. middleware_id and emp_gender are unboxed without a null
        /// check.
        /// </summary>
        public List<Employee> GetContactFields(string filter = "")
        {
            string hql = string.Format(" select e.id,e.emp_pin,e.emp_Name,e.emp_photo,e.emp_email,e.emp_birthday,e.emp_phone,e.emp_address,e.nationalID,e.middleware_id,e.emp_gender,e.department.id from Employee e {0}", filter);
            hql += " order by e.id ";
            List<Object[]> dataResult = new List<Object[]>(employeeDAL.GetMainFields(hql));
            List<Employee> employeeList = new List<Employee>();
            dataResult.ForEach(emp =>
            {
                Employee tEmp = new Employee()
                {
                    id = (int)emp[0],
                    emp_pin = (string)emp[1],
                    emp_Name = (EmployeeName)emp[2],
                    emp_photo = emp[3] == null ? null : (byte[])emp[3],
                    emp_email = (string)emp[4],
                    emp_phone = (string)emp[6],
                    emp_address = (string)emp[7],
                    nationalID = (string)emp[8],
                    middleware_id = (long)emp[9],
                    emp_gender = (int)emp[10],
                    department =emp[11]==null?null: new Entities.HR.Department()
                    {
                        id=(int)emp[11]
                    }
                };
                // The birthday at index 5 is set after the initializer so that a null column gives
                // a null birthday instead of a failed cast.
                if (emp[5] == null)
                {
                    tEmp.emp_birthday = null;
                }
                else
                {
                    tEmp.emp_birthday = (DateTime?)emp[5];
                }
                employeeList.Add(tEmp);
            });
            dataResult.Clear();
            return employeeList;
        }

        /// <summary>
        /// Limits the result to active employees by appending emp_active=1. A non-empty filter must
        /// already start with a where clause, because " and ..." is appended to it: " where
        /// e.department.id=3" becomes " where e.department.id=3 and e.emp_active=1 ". The result is
        /// ordered by pin.
        /// </summary>
        public List<Employee> GetEmployeeForTree(string filter = "")
        {
            if (string.IsNullOrEmpty(filter))
            {
                filter = " where e.emp_active=1 ";
            }
            else
            {
                filter += " and e.emp_active=1 ";    
            }
            string hql = string.Format(" select e.id,e.emp_pin,e.emp_Name,e.department.id,e.middleware_id,e.emp_operationmode,e.usedTimetable,e.emp_email,e.pin,e.emp_active from Employee e {0}", filter);
            hql += " order by e.pin ";
            List<Object[]> dataResult = new List<Object[]>(employeeDAL.GetMainFields(hql));
            List<Employee> employeeList = new List<Employee>();
            // Department is filled with its id only. A null pin maps to 0 and a null emp_active
            // maps to 0.
            dataResult.ForEach(emp => employeeList.Add(new Employee()
            {
                id = (int)emp[0],
                emp_pin = (string)emp[1],
                emp_Name = (EmployeeName)emp[2],
                department = emp[3] == null ? null : new VALLATO.Entities.HR.Department()
                {
                    id = (int)emp[3]
                },
                middleware_id = (long)emp[4],
                emp_operationmode = (int)emp[5],
                usedTimetable = emp[6] == null ? null : (string)emp[6],
                emp_email = (string)emp[7],
                pin = emp[8] == null ? 0 : (long)emp[8],
                emp_active = emp[9] == null ? 0 : (int)emp[9]
            }));
            dataResult.Clear();
            return employeeList;
        }

        /// <summary>
        /// Loads full Employee entities for every row, ordered by id.
        /// </summary>
        public List<Employee> GetAllEmployee()
        {
            string hql = " from Employee e order by e.id ";
            return new List<Employee>(employeeDAL.GetEntities(hql));
        }

        /// <summary>
        /// Saves a new employee and returns SUCCESS or SAVE_EMPLOYEE_ERROR. Any exception,
        /// including one from holiday setup or from the push queue, is swallowed and also returns
        /// SAVE_EMPLOYEE_ERROR. needpush is passed through to the push queue.
        /// </summary>
        public ErrorCode CreateEmployee(Employee employee,bool needpush=true)
        {
            try
            {
                // A pin of 0 is derived here. A numeric emp_pin is used directly: "120" gives 120.
                // Otherwise the pin is max id + 1 + 1000000, so with a largest id of 250, emp_pin
                // "A17" gives 1000251. GetMaxID returns 0 on error, which gives 1000001.
                if (employee.pin == 0)
                {
                    long temp_pin = 0;
                    if (long.TryParse(employee.emp_pin, out temp_pin))
                    {
                        employee.pin = temp_pin;
                    }
                    else
                    {
                        employee.pin = GetMaxID() + 1 + 1000000;
                    }
                }
                // A non-null return from Create counts as success.
                object objEmployee = employeeDAL.Create(employee);
                bool bSucc = objEmployee != null;
                ErrorCode errorCode = bSucc == true ? ErrorCode.SUCCESS : ErrorCode.SAVE_EMPLOYEE_ERROR;
                // Yearly holiday records are added only after the employee row has been saved.
                if (bSucc)
                {
                    //新增员工时，自动为该员工添加每年的假期记录
                    new EmployeeHolidayBLL().AddEmpHDayWhenNewEmp(employee);
                }
                // The push queue is called whether or not the save succeeded; the outcome goes in
                // as the last argument.
                EmpPushqueue bEmpPushQueue = new EmpPushqueue();
                bEmpPushQueue.SaveData(employee, EnumCRUD.add, needpush, bSucc);
                return errorCode;
            }
            catch
            {
                return ErrorCode.SAVE_EMPLOYEE_ERROR;
            }
        }

        /// <summary>
        /// Inserts a list of Employee objects in one DAL call and returns whether it succeeded. A
        /// list element that is not an Employee throws InvalidCastException inside the try, and the
        /// method then returns false.
        /// </summary>
        public bool BatchCreateEmployee(List<object> employeeList)
        {
            try
            {
                // maxEmpPin starts at max id + 1000000 and goes up once for each list item, even
                // for items that keep their own pin. Fallback pins therefore follow list position:
                // with a largest id of 250, the first item would get 1000251 and the third
                // 1000253.
                long maxEmpPin=GetMaxID()+1000000;
                foreach (object objEmployee in employeeList)
                {
                    maxEmpPin++;
                    Employee employee = (Employee)objEmployee;
                    if (employee.pin == 0)
                    {
                        long temp_pin = 0;
                        if (long.TryParse(employee.emp_pin, out temp_pin))
                        {
                            employee.pin = temp_pin;
                        }
                        else
                        {
                            employee.pin = maxEmpPin;
                        }
                    }
                }
                bool bSucc = employeeDAL.BatchAddEntity(employeeList);

                // Holiday records are created for each employee only when the batch insert
                // succeeded.
                if (bSucc)
                {
                    foreach (object objEmployee in employeeList)
                    {
                        //批量新增员工时，自动为该员工添加每年的假期记录
                        new EmployeeHolidayBLL().AddEmpHDayWhenNewEmp((Employee)objEmployee);
                    }
                }
                // Queued with needpush always true, together with the batch outcome.
                EmpPushqueue bEmpPushQueue = new EmpPushqueue();
                bEmpPushQueue.SaveData(employeeList, EnumCRUD.add, true, bSucc);
                return bSucc;
            }
            catch
            {
                return false;
            }
        }

        

        /// <summary>
        /// Updates an existing employee and returns SUCCESS, SAVE_EMPLOYEE_ERROR or
        /// EMPLOYEE_ENTRY_NOT_EXISTED. Exceptions are logged by message and return
        /// SAVE_EMPLOYEE_ERROR.
        /// </summary>
        public ErrorCode UpdateEmployee(Employee employee,bool needpush=true)
        {
            try
            {
                // The fallback pin here is the employee's own id + 1000000, so id 42 with a
                // non-numeric emp_pin gets 1000042. The argument is changed even when the employee
                // turns out not to exist.
                if (employee.pin == 0)
                {
                    long temp_pin = 0;
                    if (long.TryParse(employee.emp_pin, out temp_pin))
                    {
                        employee.pin = temp_pin;
                    }
                    else
                    {
                        employee.pin = employee.id + 1000000;
                    }
                }

                // The existence check loads the stored entity by id. A missing employee returns
                // without any push-queue entry.
                Employee tempOldEmployee = GetEmployeeByID(employee.id);
                if (tempOldEmployee == null)
                {
                    return ErrorCode.EMPLOYEE_ENTRY_NOT_EXISTED;
                }
                else
                {
                    bool bSucc = employeeDAL.Update(employee);

                    // Queues the update whether or not it succeeded, passing the Update result.
                    EmpPushqueue bEmpPushQueue = new EmpPushqueue();
                    bEmpPushQueue.SaveData(employee, EnumCRUD.update, needpush, bSucc);

                    return bSucc == true ? ErrorCode.SUCCESS : ErrorCode.SAVE_EMPLOYEE_ERROR;
                }
            }
            catch (Exception ex) 
            {
                LogHelper.Error(ex.Message);
                return ErrorCode.SAVE_EMPLOYEE_ERROR;
            }
        }

        /// <summary>
        /// Applies the same pin derivation as UpdateEmployee to each list item (id + 1000000 when
        /// emp_pin is not numeric), then updates the whole list in one DAL call. Any exception,
        /// including a non-Employee element, returns false.
        /// </summary>
        public bool BatchUpdateEmployee(List<object> employeeList, bool needpush = true)
        {
            try
            {
                foreach (object employee in employeeList)
                {
                    Employee e = (Employee)employee;
                    if (e.pin == 0)
                    {
                        long temp_pin = 0;
                        if (long.TryParse(e.emp_pin, out temp_pin))
                        {
                            e.pin = temp_pin;
                        }
                        else
                        {
                            e.pin = e.id + 1000000;
                        }
                    }
                }
                bool bSucc = employeeDAL.BatchUpdateEntity(employeeList);

                // The batch outcome is queued for the full list.
                EmpPushqueue bEmpPushQueue = new EmpPushqueue();
                bEmpPushQueue.SaveData(employeeList, EnumCRUD.update, needpush, bSucc);
                return bSucc;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Deletes a single employee. A null argument or an unknown id returns
        /// EMPLOYEE_ENTRY_NOT_EXISTED before any delete or push. There is no try/catch here, so DAL
        /// exceptions reach the caller.
        /// </summary>
        public ErrorCode DeleteEmployee(Employee employee,bool needpush=true)
        {
            if (employee == null)
            {
                return ErrorCode.EMPLOYEE_ENTRY_NOT_EXISTED;
            }
            else
            {
                if (GetEmployeeByID(employee.id) == null)
                {
                    return ErrorCode.EMPLOYEE_ENTRY_NOT_EXISTED;
                }
                else
                {
                    // Only this entity row is deleted; dependent rows are removed only by
                    // BatchDeleteEmployeeByID.
                    bool bSucc = employeeDAL.Delete(employee);

                    EmpPushqueue bEmpPushQueue = new EmpPushqueue();
                    bEmpPushQueue.SaveData(employee, EnumCRUD.delete, needpush, bSucc);

                    return bSucc == true ? ErrorCode.SUCCESS : ErrorCode.SAVE_EMPLOYEE_ERROR;
                }

                
            }
        }

        /// <summary>
        /// Returns the number of entities the DAL reports as deleted, or 0 on any exception. The
        /// push queue treats the batch as successful when at least one row was deleted.
        /// </summary>
        public int BatchDeleteEmployee(List<object> employeeList, bool needpush = true)
        {
            try
            {
                int count = employeeDAL.BatchDeleteEntity(employeeList);
                EmpPushqueue bEmpPushQueue = new EmpPushqueue();
                bEmpPushQueue.SaveData(employeeList, EnumCRUD.delete, needpush, count>0);
                return count;
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Deletes employees by a comma-separated id string, together with their rows in
        /// attendance, template, message, zone, shift, privilege and salary tables. Dependent
        /// tables are cleared first and hr_employee last. Each statement runs on its own; an
        /// exception from any statement except the payslip delete reaches the caller after the
        /// earlier deletes have already run.
        /// </summary>
        public bool BatchDeleteEmployeeByID(string ids, bool needpush = true)
        {
            bool bSucess=true;
            // Keeps only numeric tokens so that the id string can be placed directly into every
            // in(...) clause below.
            ids = SanitizeIdList(ids);
            string hql = string.Format(" delete from att_day_details where employee_id in({0})", ids);
            employeeDAL.CreateSQLQuery(hql);
            hql = string.Format(" delete from att_day_summary where employee_id in({0})", ids);
            employeeDAL.CreateSQLQuery(hql);
            hql = string.Format(" delete from att_punches where employee_id in({0})", ids);
            employeeDAL.CreateSQLQuery(hql);
            hql = string.Format(" delete from hr_template where employee_id in({0})", ids);
            employeeDAL.CreateSQLQuery(hql);
            hql = string.Format(" delete from att_exceptionassign where employee_id in({0})", ids);
            employeeDAL.CreateSQLQuery(hql);
            // Messages are matched on the sender column and message2entity on the receiver column,
            // not on employee_id.
            hql = string.Format(" delete from message where send_emp_id in({0})", ids);
            employeeDAL.CreateSQLQuery(hql);
            hql = string.Format(" delete from message2entity where accept_emp_id in({0})", ids);
            employeeDAL.CreateSQLQuery(hql);
            hql = string.Format(" delete from att_employee_zone where employee_id in({0})", ids);
            employeeDAL.CreateSQLQuery(hql);
            hql = string.Format(" delete from att_employee_shift where employee_id in({0})", ids);
            employeeDAL.CreateSQLQuery(hql);
            hql = string.Format(" delete from att_employee_temp_shift where employee_id in({0})", ids);
            employeeDAL.CreateSQLQuery(hql);
            hql = string.Format(" delete from ac_userPrivilege where employee_id in({0})", ids);
            employeeDAL.CreateSQLQuery(hql);
            //人事-薪资调整
            hql = string.Format(" delete from hr_emp_salaryInfo where employee_id in({0})", ids);
            employeeDAL.CreateSQLQuery(hql);
            hql = string.Format(" delete from salary_loandetails where employee_id in({0})", ids);
            employeeDAL.CreateSQLQuery(hql);
            // A failure of the payslip delete is logged and does not stop the remaining deletes.
            try
            {
                hql = string.Format(" delete from salary_paylsip where employee_id in({0})", ids);
                employeeDAL.CreateSQLQuery(hql);
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
            hql = string.Format(" delete from salary_reimbursement where employee_id in({0})", ids);
            employeeDAL.CreateSQLQuery(hql);
            hql = string.Format(" delete from salary_increment where employee_id in({0})", ids);
            employeeDAL.CreateSQLQuery(hql);
            //WDMS同步数据checkclient和pushqueue
            EmpPushqueue empPushQueue = new EmpPushqueue();
            // Device user fields must be read before the hr_employee rows are deleted, because the
            // query needs those rows. bSucess is still true at this point, so the queue entry is
            // marked successful.
            if (empPushQueue.bWDMSyncData)
            {
                List<Employee> tempEmps = GetDeviceUserFields(string.Format(" where e.id in ({0})", ids));
                empPushQueue.SaveData(tempEmps, EnumCRUD.delete, needpush, bSucess);
            }

            //最后删除永久员工
            hql = string.Format(" delete from hr_employee where id in({0})", ids);
            // The method returns true only when at least one hr_employee row was deleted.
            bSucess = employeeDAL.CreateSQLQuery(hql) > 0;
            return bSucess;
        }

        /// <summary>
        /// Empties every listed employee-related table, hr_employee itself and Pushqueue, with no
        /// filter. message2entity is cleared before message.
        /// </summary>
        public bool DeleteEmployees()
        {
            bool bSucess = true;
            string hql = " delete from att_day_details";
            employeeDAL.CreateSQLQuery(hql);
            hql = " delete from att_day_summary";
            employeeDAL.CreateSQLQuery(hql);
            hql = " delete from att_punches";
            employeeDAL.CreateSQLQuery(hql);
            hql = " delete from hr_template";
            employeeDAL.CreateSQLQuery(hql);
            hql = " delete from att_exceptionassign";
            employeeDAL.CreateSQLQuery(hql);
            hql = " delete from message2entity";
            employeeDAL.CreateSQLQuery(hql);
            hql = " delete from message";
            employeeDAL.CreateSQLQuery(hql);
            hql = " delete from att_employee_zone";
            employeeDAL.CreateSQLQuery(hql);
            hql = " delete from att_employee_shift";
            employeeDAL.CreateSQLQuery(hql);
            hql = " delete from att_employee_temp_shift";
            employeeDAL.CreateSQLQuery(hql);
            hql = " delete from ac_userPrivilege";
            employeeDAL.CreateSQLQuery(hql);
            hql = " delete from hr_employee";
            employeeDAL.CreateSQLQuery(hql);
            
            // The return value reflects only the Pushqueue delete, so it is false when Pushqueue
            // was already empty, even though the other tables were cleared.
            hql = " delete from Pushqueue";
            bSucess = employeeDAL.CreateSQLQuery(hql) > 0;
            return bSucess;
        }

        /// <summary>
        /// Parameterized lookup by emp_pin. Returns the first match or null.
        /// </summary>
        public Employee GetEmployeeByPin(string emp_pin)
        {
            string hql = " from Employee e where e.emp_pin=:emp_pin ";
            Hashtable ht = new Hashtable();
            ht.Add("emp_pin", emp_pin);
            return employeeDAL.GetEntities(hql, ht).FirstOrDefault();
        }

        /// <summary>
        /// Same as GetEmployeeByPin, but empSalaryInfo is fetched in the same query through a left
        /// join, so an employee without salary info is still returned.
        /// </summary>
        public Employee GetEmployeeWithSalaryInfoByPin(string emp_pin)
        {
            string hql = " from Employee e left join fetch e.empSalaryInfo s where e.emp_pin=:emp_pin ";
            Hashtable ht = new Hashtable();
            ht.Add("emp_pin", emp_pin);
            return employeeDAL.GetEntities(hql, ht).FirstOrDefault();
        }

        /// <summary>
        /// Loads the entity by primary key; callers treat null as not found.
        /// </summary>
        public Employee GetEmployeeByID(int emp_id)
        {
            return employeeDAL.GetEntity(emp_id);
        }

        /// <summary>
        /// 是否已经存在该工号
        /// </summary>
        /// <param name="emp_pin"></param>
        /// <returns></returns>
        private bool IsEmployeePinExist(string emp_pin)
        {
            // Checks whether an employee with this pin exists by loading the full entity.
            return GetEmployeeByPin(emp_pin) != null;
        }

        /// <summary>
        /// 获取员工数量
        /// </summary>
        /// <returns></returns>
        public int GetEmployeeCount()
        {
            // Counts employees through the DAL's CreateQuery.
            string hql = " select Count(e.id) from Employee e ";
            return employeeDAL.CreateQuery(hql);
        }

        /// <summary>
        /// 获取最高员工工号
        /// </summary>
        /// <returns></returns>
        public int GetMaxPin()
        {
            // Finds the largest pin among those that parse as int. Non-numeric pins are skipped:
            // "A17", "120" and "95" give 120. Returns 0 for no numeric pins or on any exception.
            // Every employee's id and pin is loaded to do this.
            try
            {
                string hql = " select e.id,e.emp_pin from Employee e";
                List<Object[]> dataResult = new List<Object[]>(employeeDAL.GetMainFields(hql));
                int maxPin = 0;
                foreach (Object[] emp in dataResult)
                {
                    int pinValue;
                    if (int.TryParse((string)emp[1], out pinValue) && pinValue > maxPin)
                    {
                        maxPin = pinValue;
                    }
                }
                return maxPin;
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// 获取最大员工ID
        /// </summary>
        /// <returns></returns>
        public int GetMaxID()
        {
            try
            {
                // Runs as native SQL on the hr_employee table, not as HQL on the entity. Any
                // exception returns 0, which the pin fallbacks in CreateEmployee and
                // BatchCreateEmployee then build on.
                string hql = " select Max(e.id) from hr_employee e";
                return employeeDAL.CreateResultSQLQuery(hql);
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        ///根据条件调整显示的内容
        /// </summary>
        /// <param name="sql"></param>
        /// <returns></returns>
        public DataTable GetEmplooyeeWithDataTable(string sql)
        {
            // Runs the given SQL as it stands and returns its first result table, or an empty
            // DataTable when there is none.
            DataSet ds = employeeDAL.ExecuteDataSet(sql);
            if (ds.Tables.Count > 0)
            {
                return ds.Tables[0];
            }
            return new DataTable();
        }

        /// <summary>
        /// SingleOrDefault returns null when no employee has this middleware id and throws
        /// InvalidOperationException when more than one does. IsMiddlewareIDExist inherits that
        /// behaviour.
        /// </summary>
        public Employee GetEmpByMiddlewareID(long middlewareID)
        {
            string hql = "from Employee e where e.middleware_id=:middlewareID";
            Hashtable ht = new Hashtable();
            ht.Add("middlewareID", middlewareID);
            return employeeDAL.GetEntities(hql, ht).SingleOrDefault();
        }

        public bool IsMiddlewareIDExist(long id)
        {
            return GetEmpByMiddlewareID(id) != null;
        }

        /// <summary>
        /// Matches on the employee's emp_pin and the zone's clientID, not on the zone id. zone must
        /// not be null.
        /// </summary>
        public bool IsExistInZone(string pin, Zone zone)
        {
            string hql = " from Employee e left join fetch e.zoneList z where e.emp_pin=:pin and z.clientID=:clientID";
            Hashtable ht = new Hashtable();
            ht.Add("pin", pin);
            ht.Add("clientID", zone.clientID);
            IList<Employee> empList = employeeDAL.GetEntities(hql, ht);
            if (empList.Count > 0)
            {
                return true;
            }
            return false;
        }
        #region 获取指定考勤组下员工，班次考勤使用
        public List<Employee> GetEmpMainFieldByZone(int zone_id)
        {
            // zone_id is an int, so concatenating it yields only a number. Only id, pin, name,
            // department id, middleware_id and operation mode are filled.
            string hql = "select e.id,e.emp_pin,e.emp_Name,e.department.id,e.middleware_id,e.emp_operationmode from Employee e left join e.zoneList z where z.id=" + zone_id;
            List<Object[]> dataResult = new List<Object[]>(employeeDAL.GetMainFields(hql));
            List<Employee> employeeList = new List<Employee>();
            dataResult.ForEach(emp => employeeList.Add(new Employee()
            {
                id = (int)emp[0],
                emp_pin = (string)emp[1],
                emp_Name = (EmployeeName)emp[2],
                department = emp[3] == null ? null : new Entities.HR.Department()
                {
                    id = (int)emp[3]
                },
                middleware_id = (long)emp[4],
                emp_operationmode = (int)emp[5]
            }));
            dataResult.Clear();
            return employeeList;
        }

        public List<Employee> GetEmpPinAndNameByZone(int zone_id)
        {
            // Fills only id, name, middleware_id and pin for employees linked to the zone. The
            // column order here differs from the other zone queries.
            string hql = "select e.id,e.emp_Name,e.middleware_id,e.emp_pin from Employee e left join e.zoneList z where z.id=" + zone_id;
            List<Object[]> dataResult = new List<Object[]>(employeeDAL.GetMainFields(hql));
            List<Employee> employeeList = new List<Employee>();
            dataResult.ForEach(emp => employeeList.Add(new Employee()
            {
                id = (int)emp[0],
                emp_Name = (EmployeeName)emp[1],
                middleware_id = (long)emp[2],
                emp_pin = (string)emp[3]
            }));
            dataResult.Clear();
            return employeeList;
        }
        public List<Employee> GetEmpContactFieldsByZone(int zone_id)
        {
            // Same contact mapping as GetContactFields, limited to one zone and without the
            // department.
            string hql = " select e.id,e.emp_pin,e.emp_Name,e.emp_photo,e.emp_email,e.emp_birthday,e.emp_phone,e.emp_address,e.nationalID,e.middleware_id,e.emp_gender from Employee e left join e.zoneList z where z.id=" + zone_id;
            List<Object[]> dataResult = new List<Object[]>(employeeDAL.GetMainFields(hql));
            List<Employee> employeeList = new List<Employee>();
            dataResult.ForEach(emp =>
            {
                Employee tEmp = new Employee()
                {
                    id = (int)emp[0],
                    emp_pin = (string)emp[1],
                    emp_Name = (EmployeeName)emp[2],
                    emp_photo = emp[3] == null ? null : (byte[])emp[3],
                    emp_email = (string)emp[4],
                    emp_phone = (string)emp[6],
                    emp_address = (string)emp[7],
                    nationalID = (string)emp[8],
                    middleware_id = (long)emp[9],
                    emp_gender = (int)emp[10]
                };
                // A null birthday column stays null instead of being cast.
                if (emp[5] == null)
                {
                    tEmp.emp_birthday = null;
                }
                else
                {
                    tEmp.emp_birthday = (DateTime?)emp[5];
                }
                employeeList.Add(tEmp);
            });
            dataResult.Clear();
            return employeeList;
        }
        #endregion

        #region 考勤组相关
        public List<int> GetZoneEmployeeIDs(int zone_id)
        {
            string sql = "select employee_id from att_employee_zone where zone_id=@zone_id";
            Hashtable ht = new Hashtable();
            ht.Add("@zone_id", zone_id);
            List<int> employeeIDList = new List<int>();
            DataSet ds = employeeDAL.ExecuteDataSet(sql, ht);
            if (ds.Tables.Count > 0)
            {
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    employeeIDList.Add(int.Parse(row[0].ToString()));
                }
            }
            return employeeIDList;
        }

        /// <summary>
        /// Returns the zones of one employee from a fetch join, or an empty list when the id
        /// matches no employee.
        /// </summary>
        public List<Zone> GetEmployeeZone(int employee_id)
        {
            string hql = "from Employee a left join fetch a.zoneList b where a.id=:employee_id";
            Hashtable ht = new Hashtable();
            ht.Add("employee_id", employee_id);
            IList<Employee> employeeList = employeeDAL.GetEntities(hql, ht);
            if (employeeList.Count > 0)
            {
                return new List<Zone>(employeeList[0].zoneList);
            }
            else
            {
                return new List<Zone>();
            }
        }

        /// <summary>
        /// Loads every employee with the zone collection fetched in the same query.
        /// </summary>
        public List<Employee> GetAllEmployeeWithZone()
        {
            string hql = " from Employee a left join fetch a.zoneList b ";
            return new List<Employee>(employeeDAL.GetEntities(hql));
        }

        /// <summary>
        /// Counts an employee's rows through its links to the zone. The scalar is read from the
        /// first cell of the first table and converted through its string form.
        /// </summary>
        public int GetEmpNumberByZone(int zoneID)
        {
            string hql = "select count(e.id) from hr_employee as e, att_employee_zone as z where e.id=z.employee_id and z.zone_id=" + zoneID;
            int n = Convert.ToInt32(employeeDAL.ExecuteDataSet(hql).Tables[0].Rows[0].ItemArray[0].ToString());
            return n;
        }

        /// <summary>
        /// Inserts one link row with named parameters. Nothing here checks whether the link already
        /// exists.
        /// </summary>
        public void AddEmployeeZone(int employee_id, int zone_id)
        {
            string hql = "insert into att_employee_zone(employee_id,zone_id) values(:employee_id,:zone_id)";
            Hashtable ht = new Hashtable();
            ht.Add("employee_id", employee_id);
            ht.Add("zone_id", zone_id);
           
            employeeDAL.CreateSQLQuery(hql, ht);
        }
        #endregion

        #region 指纹模板
        //获取员工对应的指纹模板

        /// <summary>
        /// 本地使用
        /// </summary>
        /// <returns></returns>
        public List<Employee> GetEmpTemplateInfo()
        {
            // Loads every employee with the template collection fetched in the same query.
            string hql = " from Employee a left join fetch a.templateList b ";
            return new List<Employee>(employeeDAL.GetEntities(hql));
        }
        #endregion
        #region 在线打卡
        /// <summary>
        /// Returns a lightweight Employee with only id and name from the first matching row, or
        /// null when none matches.
        /// </summary>
        public Employee GetEmpIdByMiddlewareID(long middlewareID)
        {
            string sql = " select id,emp_Name from Employee where middleware_id=" + middlewareID;
            List<Object[]> dataResult = new List<Object[]>(employeeDAL.GetMainFields(sql));
            if (dataResult.Count > 0)
            {
                return new Employee()
                {
                    id = (int)dataResult[0][0],
                    emp_Name = (EmployeeName)dataResult[0][1]
                };
            }
            return null;
        }
        #endregion

        #region 考勤机
        /// <summary>
        /// 验证员工卡号是否已存在
        /// </summary>
        /// <param name="cardNo"></param>
        /// <returns></returns>
        public bool IsCardNoExist(string cardNo,int empID)
        {
            // Excludes the given employee, so an employee keeping its own card is not reported.
            // Passing an id that matches no row checks the card against every employee.
            string sql = "from Employee e where e.emp_cardNumber=:cardNo and e.id!=:empID";
            Hashtable ht = new Hashtable();
            ht.Add("cardNo", cardNo);
            ht.Add("empID", empID);
            List<Employee> employees = new List<Employee>(employeeDAL.GetEntities(sql, ht));
            if (employees.Count > 0)
            {
                return true;
            }
            return false;
        }
         #endregion
        #region 零售
        /// <summary>
        /// 在工作日志中维护和终端机交互界面的数据
        /// </summary>
        /// <param name="idList"></param>
        /// <returns></returns>
        public List<Employee> GetSelectedEmployees(List<int> idList)
        {
            // The id list is passed to the DAL as it is and the result is copied into a List.
            return new List<Employee>(employeeDAL.GetSelectedEmployees(idList));
        }
        #endregion

        #region 自动考勤组
        /// <summary>
        /// 删除指定员工的指定考勤组
        /// </summary>
        /// <param name="emp_id"></param>
        /// <param name="zone_id"></param>
        /// <returns></returns>
        public bool DeleteEmployeeZone(int emp_id, int zone_id)
        {
            // Returns true only when exactly one link row was deleted, so a missing link or
            // duplicate links both give false.
            string hql = "delete from att_employee_zone where employee_id=:emp_id and zone_id=:zone_id ";
            Hashtable ht = new Hashtable();
            ht.Add("emp_id", emp_id);
            ht.Add("zone_id", zone_id);
            return employeeDAL.CreateSQLQuery(hql, ht) == 1;
        }

        /// <summary>
        /// 批量删除考勤组中的员工
        /// </summary>
        /// <param name="emp_ids"></param>
        /// <param name="zone_id"></param>
        /// <returns></returns>
        public bool DeleteEmployeeZone(string emp_ids, int zone_id)
        {
            // The id string is reduced to numeric tokens before it is concatenated; true when at
            // least one link row was deleted.
            string hql = "delete from att_employee_zone where employee_id in(" + SanitizeIdList(emp_ids) + ") and zone_id=:zone_id ";
            Hashtable ht = new Hashtable();
            ht.Add("zone_id", zone_id);
            return employeeDAL.CreateSQLQuery(hql, ht)>0;
        }

        /// <summary>
        /// 根据传入的员工对象以及考勤组，insert
        /// </summary>
        /// <param name="employeeZoneList"></param>
        /// <returns></returns>
        public bool BatchAddEmployeeZone(List<EmployeeZone> employeeZoneList)
        {
            // Issues one insert per item using the ids of its employee and zone. Row results are
            // not inspected, so the method returns true once the loop finishes, and an exception
            // from any insert reaches the caller.
            string sql = string.Empty;
            foreach (EmployeeZone employeeZone in employeeZoneList)
            {
                sql = string.Format(" insert into att_employee_zone(employee_id,zone_id) values({0},{1})", employeeZone.employee.id, employeeZone.zone.id);
                employeeDAL.CreateSQLQuery(sql);
            }
            return true;
        }


        /// <summary>
        /// 根据员工ID以及考勤组id insert 
        /// </summary>
        /// <param name="employeeID"></param>
        /// <param name="zone_id"></param>
        /// <returns></returns>
        public bool BatchAddEmployeeZone(List<int> employeeIDList, int zone_id)
        {
            // An empty list returns false; otherwise one insert is issued per id and the method
            // returns true.
            if (employeeIDList.Count == 0) return false;
            string sql = string.Empty;
            for (int i = 0; i < employeeIDList.Count; i++)
            {
                sql = string.Format("insert into att_employee_zone(employee_id,zone_id) values({0},{1})", employeeIDList[i], zone_id);
                employeeDAL.CreateSQLQuery(sql);
            }
            return true;
        }

        /// <summary>
        /// 获取所有员工，连同员工的考勤组
        /// </summary>
        /// <returns></returns>
        private List<Employee> GetEmployeeWithZoneList()
        {
            // All employees with their zone collections, used by GetEmpsZones.
            string hql = " from Employee e left join fetch e.zoneList ";
            IList<Employee> IEmployees = employeeDAL.GetEntities(hql);
            return IEmployees.ToList();
        }

        /// <summary>
        /// 根据传入的员工列表返回涉及到的所有考勤组列表（无重复）
        /// </summary>
        /// <param name="empsList"></param>
        /// <returns></returns>
        public List<Zone> GetEmpsZones(List<Employee> empsList)
        {
            // Loads every employee with zones, keeps those that EmployeeCompare matches against
            // empsList, then collects their zones. Duplicates are removed with Distinct, which
            // uses Zone's own equality.
            List<Zone> zone = new List<Zone>();
            List<Employee> employeeList = GetEmployeeWithZoneList();
            List<Employee> empZones = employeeList.Intersect(empsList, new EmployeeCompare()).ToList();
            empZones.ForEach(p =>
            {
                zone.AddRange(p.zoneList);
            });
            //先distinct再执行Cast操作,防止重复（Cast在ToList中）
            zone = zone.Distinct().ToList<Zone>();
            // Only the loaded list is cleared; the returned zone list is a separate list.
            employeeList.Clear();
            return zone;
        }

        
        #endregion

        #region 删除员工
        /// <summary>
        /// 删除指定员工的模板
        /// </summary>
        public bool DeleteEmpsTemplate(List<Employee> empList,int templateType)
        {
            // Ids starts with "0" so that an empty list still produces a valid "in (0)"; ids 5 and
            // 8 give "0,5,8".
            string typeCondition = string.Empty,sql=string.Empty;
            string Ids = "0";
            empList.ForEach(p => Ids = Ids + "," + p.id);
            // Type 9 or 10 deletes templates of both types, 99 deletes only that type, and any
            // other value adds no type condition and deletes all templates of these employees.
            if (templateType==9 || templateType==10)
            {
                typeCondition = " (template_type = '9' or template_type = '10') and ";
            }
            else if (templateType == 99)
            {
                typeCondition = " template_type = '99' and ";
            }
            sql = string.Format("delete from hr_template where {0} employee_id in ({1})", typeCondition, Ids);
            // Returns true whenever the statement runs without throwing, including when no row was
            // deleted.
            return employeeDAL.CreateSQLQuery(sql) >= 0;
        }

        /// <summary>
        /// Flag 1 clears emp_pwd; every other value clears emp_cardNumber. Ids are built with the
        /// same leading "0" as in DeleteEmpsTemplate, and the result is true unless the update
        /// throws.
        /// </summary>
        public bool ClearEmpsPwdOrCard(List<Employee> empList, int flag)
        {
            string Ids = "0";
            empList.ForEach(p => Ids = Ids + "," + p.id);
            string sql = " update hr_employee set {0} where id in ({1}) ";
            String fieldName = string.Empty;
            if (flag == 1)
            {
                fieldName = " emp_pwd = '' ";
            }
            else
            {
                fieldName = " emp_cardNumber = '' ";
            } 
            sql = string.Format(sql,fieldName, Ids);
            return employeeDAL.CreateSQLQuery(sql)>=0;
        }
        #endregion

        #region 修改员工使用的时间表
        /// <summary>
        /// Sets usedTimetable through a parameter for the numeric ids kept from employees, and
        /// returns the affected row count.
        /// </summary>
        public int UpdateEmployeeUsedTimetable(String timetables, String employees)
        {
            string sql = string.Format(" update hr_employee set usedTimetable =:timetables where id in ({0})", SanitizeIdList(employees));
            Hashtable ht = new Hashtable();
            ht.Add("timetables", timetables);
            return employeeDAL.CreateSQLQuery(sql, ht);
        }
        #endregion

        #region 取员工薪资信息
        /// <summary>
        /// 取员工薪资信息
        /// </summary>
        /// <param name="employee_id"></param>
        /// <returns></returns>
        public List<EmpSalaryInfo> getEmployeeSalaryInfo(int employee_id)
        {
            // Uses its own BaseDAL for EmpSalaryInfo and filters on the owning employee's id.
            string hql = " from EmpSalaryInfo es where es.employee.id = :employee_id ";
            Hashtable ht = new Hashtable();
            ht.Add("employee_id", employee_id);
            BaseDAL<EmpSalaryInfo> empSalaryInfoDAL = new BaseDAL<EmpSalaryInfo>();
            IList<EmpSalaryInfo> empSalaryInfosResult = empSalaryInfoDAL.GetEntities(hql, ht);
            return empSalaryInfosResult.ToList();
        }
        #endregion

        #region 员工的假期
        /// <summary>
        /// Fetches the holiday collection with the employee. Returns an empty list when the id
        /// matches no employee.
        /// </summary>
        public List<EmployeeHoliday> getEmployeeHolidayList(int employee_id)
        {
            string hql = " from Employee e left join fetch e.EmployeeHolidayList where e.id = :employee_id ";
            Hashtable ht = new Hashtable();
            ht.Add("employee_id", employee_id);
            IList<Employee> employeesResult = employeeDAL.GetEntities(hql,ht);
            if (employeesResult.Count > 0)
            {
                return employeesResult[0].EmployeeHolidayList.ToList();
            }
            return new List<EmployeeHoliday>();
        }
        #endregion

        /// <summary>
        /// 只保留逗号分隔的数字ID
        /// </summary>
        private static string SanitizeIdList(string ids)
        {
            // Null or empty input is returned unchanged. Otherwise each comma-separated token is
            // trimmed and kept only if it parses as a long, so " 3, x ,12 " becomes "3,12".
            if (string.IsNullOrEmpty(ids)) return ids;
            long value;
            return string.Join(",", ids.Split(',').Select(p => p.Trim()).Where(p => long.TryParse(p, out value)).ToArray());
        }
    }
}
