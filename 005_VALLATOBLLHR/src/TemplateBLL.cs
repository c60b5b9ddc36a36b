/*
 * Reads and writes employee Template records through a single TemplateDAL, using HQL queries whose
 * named parameters are passed in a Hashtable. Every create, update and delete, single or batch,
 * first writes to the database and then calls TemplatePushqueue.SaveData with the CRUD kind, the
 * caller's needpush flag and whether the write succeeded, so queueing always follows the database
 * step. Before writing, single create rejects a duplicate employee, flag and index combination,
 * and single update and delete require the id to exist. Most failures come back as ErrorCode
 * values, false or zero; single update and delete have no try block, so their exceptions reach the
 * caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VALLATO.DAL.HR;
using VALLATO.Entities.HR;
using VALLATO.Global.Core;
using VALLATO.Log;
using VALLATO.DAL.Base;
using VALLATO.BLL.WDMS;
using System.Collections;

namespace VALLATO.BLL.HR
{
    public class TemplateBLL
    {
        /// <summary>
        /// Created once in the constructor and shared by every query and write on this instance.
        /// </summary>
        private TemplateDAL templateDAL;

        public TemplateBLL()
        {
            templateDAL = new TemplateDAL();
        }

        public List<Template> GetEmployeeTemplate(int employee_id)
        {
            string hql = " from Template t where t.employee.id=:employee_id ";
            Hashtable ht = new Hashtable();
            ht.Add("employee_id", employee_id);
            // The DAL result is copied into a new List, so the caller gets a list it can change;
            // with no match the list is empty, not null.
            return new List<Template>(templateDAL.GetEntities(hql, ht));
        }

        /// <summary>
        /// New Template and save into database
        /// </summary>
        /// <param name="template"></param>
        /// <param name="needpush"></param>
        /// <returns></returns>
        public ErrorCode CreateNewTemplate(Template template, bool needpush = true)
        {
            //duplicate ?
            if (IsTempateExist(template.employee.id, template.flag, template.template_index))
            {
                //Duplicate
                return ErrorCode.DUPLICATE;
            }

            // The duplicate check above is a separate query, so the try block only guards the
            // insert and the queue step.
            try
            {
                object result = templateDAL.Create(template);
                // Create returns an object, and any non-null value counts as a successful insert.
                bool flag = result != null;

                TemplatePushqueue templatePushqueue = new TemplatePushqueue();
                // The queue step runs whether or not the insert succeeded; the outcome is passed
                // along as the last argument together with needpush.
                templatePushqueue.SaveData(template, EnumCRUD.add, needpush, flag);
                return flag ? ErrorCode.SUCCESS : ErrorCode.UNKOWN_ERROR;
            }
            catch
            {
                // An exception from either Create or SaveData is reported as UNKOWN_ERROR, so the
                // record may already be stored when this is returned.
                return ErrorCode.UNKOWN_ERROR;
            }
        }

        public bool BatchCreateTemplate(List<object> templateList, bool needpush = true)
        {
            try
            {
                // Unlike single create, the batch path makes no duplicate check, and the whole
                // list goes to the DAL in one call.
                bool result = templateDAL.BatchAddEntity(templateList);
                TemplatePushqueue templatePushqueue = new TemplatePushqueue();
                templatePushqueue.SaveData(templateList, EnumCRUD.add, needpush, result);
                return result;
            }
            catch (Exception ex)
            {
                // This is the only batch method that logs the exception message; the update and
                // delete batches return their failure value silently.
                LogHelper.Error(ex.Message, null);
                return false;
            }
        }


        public bool BatchUpdateTemplate(List<object> templateList, bool needpush = true)
        {
            try
            {
               
                bool result = templateDAL.BatchUpdateEntity(templateList);
                TemplatePushqueue templatePushqueue = new TemplatePushqueue();
                templatePushqueue.SaveData(templateList, EnumCRUD.update, needpush, result);
                return result;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Remove Templates in batch
        /// </summary>
        /// <param name="templateList"></param>
        /// <param name="needpush"></param>
        /// <returns></returns>
        public int BatchDeleteTemplate(List<object> templateList, bool needpush = true)
        {
            try
            {
               
                // The result is a count of removed rows, and the queue gets result > 0 as its
                // success flag; for example, 0 rows gives false.
                int result = templateDAL.BatchDeleteEntity(templateList);
                TemplatePushqueue templatePushqueue = new TemplatePushqueue();
                templatePushqueue.SaveData(templateList, EnumCRUD.delete, needpush, result > 0);
                return result;
            }
            catch
            {
                // Returning 0 on an exception looks the same to the caller as a batch that removed
                // nothing.
                return 0;
            }
        }

        /// <summary>
        /// Update Template and save into database
        /// </summary>
        /// <param name="template"></param>
        /// <param name="needpush"></param>
        /// <returns></returns>
        public ErrorCode UpdateTemplate(Template template, bool needpush = true)
        {
            //exist ?
            if (GetTemplateByID(template.id) == null)
            {
                // This returns before any write or queue call is made.
                return ErrorCode.NOT_EXIST;
            }

            // Update is not wrapped in try/catch, so a DAL exception propagates and SaveData is
            // skipped.
            bool result = templateDAL.Update(template);
            TemplatePushqueue templatePushqueue = new TemplatePushqueue();
            templatePushqueue.SaveData(template, EnumCRUD.update, needpush, result);
            return result ? ErrorCode.SUCCESS : ErrorCode.UNKOWN_ERROR;
        }

        /// <summary>
        /// Remove Template
        /// </summary>
        /// <param name="template"></param>
        /// <param name="needpush"></param>
        /// <returns></returns>
        public ErrorCode DeleteTemplate(Template template, bool needpush = true)
        {
            //exist ?
            if (GetTemplateByID(template.id) == null)
            {
                // This returns before Delete or the queue is reached.
                return ErrorCode.NOT_EXIST;
            }

            bool result = templateDAL.Delete(template);
            TemplatePushqueue templatePushqueue = new TemplatePushqueue();
            templatePushqueue.SaveData(template, EnumCRUD.delete, needpush, result);
            return result ? ErrorCode.SUCCESS : ErrorCode.UNKOWN_ERROR;
        }

        /// <summary>
        /// Determine Template has been exist
        /// </summary>
        /// <param name="employee_id"></param>
        /// <param name="flag"></param>
        /// <param name="template_index"></param>
        /// <returns></returns>
        public bool IsTempateExist(int employee_id, int flag, int template_index)
        {
            // Duplicates are keyed on employee id, flag and template_index together; the same
            // index under another flag is not a duplicate.
            return GetTemplateByIndex(employee_id, flag, template_index) != null;
        }

        public bool IsFlagExist(int emp_id, int flag)
        {
            // This loads every matching record and then counts them.
            return GetTemplateByFlag(emp_id, flag).Count > 0;
        }

        /// <summary>
        /// get Template by flag and index from database
        /// </summary>
        /// <param name="employee_id"></param>
        /// <param name="flag"></param>
        /// <param name="template_index"></param>
        /// <returns></returns>
        public Template GetTemplateByIndex(int employee_id, int flag, int template_index)
        {
            string hql = " from Template t where t.employee.id=:employee_id and t.template_index=:template_index and t.flag=:flag ";
            Hashtable ht = new Hashtable();
            ht.Add("employee_id", employee_id);
            ht.Add("template_index", template_index);
            ht.Add("flag", flag);
            // FirstOrDefault gives null when nothing matches, which IsTempateExist relies on; if
            // several rows match, only the first is returned.
            return templateDAL.GetEntities(hql, ht).FirstOrDefault();
        }

        public List<Template> GetTemplateByFlag(int emp_id, int flag)
        {
            string hql = " from Template t where t.employee.id=:emp_id and t.flag=:flag";
            Hashtable ht = new Hashtable();
            ht.Add("emp_id", emp_id);
            ht.Add("flag", flag);
            return new List<Template>(templateDAL.GetEntities(hql, ht));
        }

        public Template GetTemplateByID(int id)
        {
            return templateDAL.GetEntity(id);
        }

        public List<Template> GetAllTemplate()
        {
            return new List<Template>(templateDAL.FindAll());
        }

        public bool IsCardNoExist(string cardNo, int empID)
        {
            // Only records with flag 3 are searched, and the given employee's own records are
            // excluded, so an employee re-saving their own value does not count as a clash.
            string hql = "from Template a where a.flag=3 and a.template_str=:cardNo and a.employee.id!=:empID";
            Hashtable ht = new Hashtable();
            ht.Add("cardNo", cardNo);
            ht.Add("empID", empID);
            List<Template> list = new List<Template>(templateDAL.GetEntities(hql, ht));
            // Any match at all, one or more, returns true.
            if (list.Count > 0)
            {
                return true;
            }
            return false;
        }

        public List<Template> GetTempByEmp(int empID)
        {
            string hql = "from Template a where a.employee.id=:empID";
            Hashtable ht = new Hashtable();
            ht.Add("empID", empID);
            return new List<Template>(templateDAL.GetEntities(hql, ht));
        }

        public List<Template> GetTempByEmplst(List<Employee> emplst)
        {
            // The employee list goes straight to the DAL, which does the lookup for all of them in
            // one call.
            return new List<Template>(templateDAL.GetEmployeesTemplate(emplst));
        }

        public List<Template> GetTempByEmpMiddlewareID(long middlewareID)
        {
            // This filters on the employee's middleware_id, a long, rather than the integer
            // employee id used by the other queries.
            string hql = "from Template a where a.employee.middleware_id=:middlewareID";
            Hashtable ht = new Hashtable();
            ht.Add("middlewareID", middlewareID);
            return new List<Template>(templateDAL.GetEntities(hql, ht));
        }
    }
}
