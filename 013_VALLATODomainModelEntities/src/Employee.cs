/*
 * Plain entity classes for an employee and for the records tied to employees and companies.
 * Employee carries personal, payroll, contact and rate fields, plus references and lists that link
 * it to departments, schedules, punches and messages. Reportable attributes tag the properties
 * meant for reports; RelationField names a nested property path, such as emp_Name.Fullname, to
 * read from a related object. Members are virtual so subclasses can override them. Two Employee
 * objects are equal under IEquatable when their ids match.
 */
using System;
using System.Collections.Generic;
using VALLATO.DomainModel.Entities;
using VALLATO.Global.Core;
using VALLATO.Global.Utilities;
using VALLATO.DomainModel.Common;


namespace VALLATO.DomainModel.Entities
{
    [Serializable]
    public class Employee : IEquatable<Employee>
    {
        public Employee()
        {
        }

        /// <summary>
        /// Backing field for emp_active, set to 1 here, so a new Employee reads emp_active as 1
        /// until a caller assigns another value.
        /// </summary>
        int empActive = 1;

        public virtual int id { get; set; }

        [Reportable(LenFactor = 3)]
        public virtual int emp_pin { get; set; }

        [Reportable(LenFactor = 3, DefaultShow = true)]
        public virtual string emp_code { get; set; }

        public virtual string emp_ssn { get; set; }

        public virtual string emp_role { get; set; }

        /// <summary>
        /// The report reads Fullname from the nested EmployeeName instead of the EmployeeName
        /// object itself.
        /// </summary>
        [Reportable(LenFactor = 3, RelationField = "emp_Name.Fullname")]
        public virtual EmployeeName emp_Name { get; set; }

        public virtual string emp_username { get; set; }

        public virtual string emp_pwd { get; set; }

        public virtual string emp_timezone { get; set; }

        [Reportable(LenFactor = 3)]
        public virtual string emp_phone { get; set; }

        public virtual string emp_payroll_id { get; set; }

        public virtual string emp_payroll_type { get; set; }

        public virtual string emp_pin2 { get; set; }

        public virtual byte[] emp_photo { get; set; }

        public virtual string emp_privilege { get; set; }

        public virtual string emp_group { get; set; }

        [Reportable(LenFactor = 3)]
        public virtual DateTime? emp_hiredate { get; set; }

        [Reportable(LenFactor = 3)]
        public virtual string emp_address { get; set; }

        public virtual string emp_address2 { get; set; }

        /// <summary>
        /// Plain wrapper over empActive with no range check, so any int can be stored.
        /// </summary>
        public virtual int emp_active
        {
            get
            { return empActive; }
            set
            {
                empActive = value;
            }
        }

        [Reportable(LenFactor = 3)]
        public virtual DateTime? emp_firedate { get; set; }

        [Reportable(LenFactor = 3)]
        public virtual string emp_firereason { get; set; }

        public virtual string emp_emergencyphone1 { get; set; }

        public virtual string emp_emergencyphone2 { get; set; }

        public virtual string emp_emergencyname { get; set; }

        public virtual string emp_emergencyaddress { get; set; }

        [Reportable(LenFactor = 3)]
        public virtual string emp_cardNumber { get; set; }

        [Reportable(LenFactor = 3)]
        public virtual string emp_country { get; set; }

        [Reportable(LenFactor = 3)]
        public virtual string emp_city { get; set; }

        public virtual string emp_state { get; set; }

        public virtual string emp_postal { get; set; }

        public virtual string emp_fax { get; set; }

        [Reportable(LenFactor = 3)]
        public virtual string emp_email { get; set; }

        [Reportable(LenFactor = 3)]
        public virtual string emp_title { get; set; }

        public virtual Decimal emp_hourlyrate1 { get; set; }

        public virtual Decimal emp_hourlyrate2 { get; set; }

        public virtual Decimal emp_hourlyrate3 { get; set; }

        public virtual Decimal emp_hourlyrate4 { get; set; }

        public virtual Decimal emp_hourlyrate5 { get; set; }

        [Reportable(LenFactor = 3)]
        public virtual int emp_gender { get; set; }

        [Reportable(LenFactor = 3)]
        public virtual DateTime? emp_birthday { get; set; }

        public virtual int emp_operationmode { get; set; }

        public virtual int IsSelect { get; set; }

        public virtual int iuser1 { get; set; }

        public virtual int iuser2 { get; set; }

        public virtual int iuser3 { get; set; }

        public virtual string cuser1 { get; set; }

        public virtual string cuser2 { get; set; }

        public virtual string cuser3 { get; set; }

        public virtual string remark { get; set; }

        public virtual long middleware_id { get; set; }

        public virtual string nationalID { get; set; }

        /// <summary>
        /// None of the lists or references is set in the constructor, so each stays null until
        /// something assigns it.
        /// </summary>
        public virtual IList<DayDetails> dayDetailsList { get; set; }

        public virtual IList<DaySummary> daySummaryList { get; set; }

        public virtual IList<Punches> punchesList { get; set; }

        public virtual IList<Template> templateList { get; set; }

        /// <summary>
        /// The report shows department.dept_name instead of the Department object, under the label
        /// key given in TranslationName.
        /// </summary>
        [Reportable(LenFactor = 3, RelationField = "department.dept_name", TranslationName = "Employee_Department")]
        public virtual Department department { get; set; }

        public virtual Payclass payclass { get; set; }

        public virtual Schedule schedule { get; set; }

        public virtual IList<ExceptionAssign> empExceptionList { get; set; }

        public virtual IList<CmpGroupItem> groupitemList { get; set; }

        public virtual IList<Zone> zoneList { get; set; }

        public virtual IList<Message> msgList { get; set; }

        public virtual IList<Message2Entity> msgEntityList { get; set; }

        #region IEquatable<Employee> Members

        /// <summary>
        /// Typed equality compares only id and ignores every other field. It returns false for a
        /// null argument. Two new employees that both still have the default id of 0 count as
        /// equal, even when their names differ.
        /// </summary>
        public bool Equals(Employee other)
        {
            if (ReferenceEquals(other, null))
                return false;

            return this.id.Equals(other.id);
        }

        #endregion
    }

    /// <summary>
    /// Holds the first and last name as a separate object that Employee references through
    /// emp_Name.
    /// </summary>
    public class EmployeeName
    {
        public EmployeeName()
        {
        }

        public virtual string emp_firstname { get; set; }

        public virtual string emp_lastname { get; set; }

        /// <summary>
        /// Fullname is computed on each read and is not stored. It is also not virtual, unlike the
        /// two name properties.
        /// </summary>
        public string Fullname
        {
            get
            {
                // A null or empty last name returns the first name alone. For example, "Ann" with
                // "" gives "Ann", while "Ann" with "Lee" gives "Ann.Lee". If the first name is
                // null and the last name is "Lee", concatenation treats null as empty and gives
                // ".Lee".
                if (emp_lastname == null || emp_lastname == String.Empty)
                {
                    return emp_firstname;
                }
                else
                {
                    return emp_firstname + "." + emp_lastname;
                }
            }
        }
    }


    /// <summary>
    /// Assigns a paycode to an employee for one exception date with a start and end time. These
    /// DateTime fields are not nullable, so unset ones hold DateTime.MinValue.
    /// </summary>
    public class ExceptionAssign
    {
        public ExceptionAssign()
        {
        }

        public virtual int id { get; set; }

        public virtual DateTime exception_date { get; set; }

        public virtual DateTime starttime { get; set; }

        public virtual DateTime endtime { get; set; }

        public virtual int iuser1 { get; set; }

        public virtual int iuser2 { get; set; }

        public virtual int iuser3 { get; set; }

        public virtual string cuser1 { get; set; }

        public virtual string cuser2 { get; set; }

        public virtual string cuser3 { get; set; }

        public virtual string remark { get; set; }

        public virtual Paycode paycode { get; set; }

        public virtual Employee employee { get; set; }
    }

    /// <summary>
    /// Links one HolidayDetails record to one Company, with a disable flag that defaults to false.
    /// </summary>
    public class Holiday2Company
    {
        public Holiday2Company()
        {
        }

        public virtual int id { get; set; }

        public virtual int iuser1 { get; set; }

        public virtual int iuser2 { get; set; }

        public virtual int iuser3 { get; set; }

        public virtual bool disable { get; set; }

        public virtual string cuser1 { get; set; }

        public virtual string cuser2 { get; set; }

        public virtual string cuser3 { get; set; }

        public virtual string remark { get; set; }

        public virtual HolidayDetails holiday_details { get; set; }

        public virtual Company company { get; set; }
    }

}
