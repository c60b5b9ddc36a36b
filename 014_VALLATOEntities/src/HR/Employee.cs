/*
 * Holds an employee's record: PIN, name, credentials, card, dates, contact and emergency details,
 * payroll ids, department and child lists of zones, templates, salary info, holidays and shift
 * assignments. Reportable attributes carry a LenFactor and, for reference types, a RelationField
 * path to the nested value, such as emp_Name.Fullname. Equals compares id and the listed scalar
 * fields, reads names through the emp_Name component and the department by id, and ignores the
 * child lists and IsSelect, so a selection mark never makes two copies differ.
 */
using System;
using System.Collections.Generic;
using VALLATO.Global.Core;
using VALLATO.Global.Utilities;
using VALLATO.Entities.Terminals;

namespace VALLATO.Entities.HR
{
    /// <summary>
    /// An employee. emp_pin is the PIN as text (shown and sent to devices); pin is its number,
    /// used for sorting. Equals compares the stored fields (ChangedData); GetHashCode uses id only.
    /// </summary>
    [Serializable]
    public class Employee : IEquatable<Employee>
    {
        public virtual int id { get; set; }

        /// <summary>
        /// Equals checks emp_pin as text and pin as a number separately; nothing in this class
        /// keeps the two in step, so whoever sets one must set the other.
        /// </summary>
        [Reportable(LenFactor = 3)]
        public virtual string emp_pin { get; set; }

        public virtual long pin { get; set; }

        /// <summary>
        /// The RelationField path ends at EmployeeName.Fullname, so the reported value is
        /// first.last, or the first name alone when there is no last name.
        /// </summary>
        [Reportable(LenFactor = 3, RelationField = "emp_Name.Fullname")]
        public virtual EmployeeName emp_Name { get; set; }

        public virtual string emp_pwd { get; set; }

        public virtual string emp_privilege { get; set; }

        public virtual string emp_pin2 { get; set; }

        public virtual string emp_group { get; set; }

        public virtual string emp_cardNumber { get; set; }

        [Reportable(LenFactor = 3)]
        public virtual DateTime? emp_hiredate { get; set; }

        [Reportable(LenFactor = 3)]
        public virtual DateTime? emp_birthday { get; set; }

        [Reportable(LenFactor = 3)]
        public virtual DateTime? emp_firedate { get; set; }

        [Reportable(LenFactor = 3)]
        public virtual string emp_firereason { get; set; }

        /// <summary>
        /// New instances start with 1 instead of the int default 0.
        /// </summary>
        public virtual int emp_active { get; set; } = 1;

        [Reportable(LenFactor = 3)]
        public virtual int emp_gender { get; set; }

        public virtual int emp_operationmode { get; set; }

        /// <summary>
        /// Equals compares the photo byte by byte through SerializationHelper.CompareBytes.
        /// </summary>
        public virtual byte[] emp_photo { get; set; }

        [Reportable(LenFactor = 3)]
        public virtual string emp_title { get; set; }

        public virtual string emp_ssn { get; set; }

        [Reportable(LenFactor = 3)]
        public virtual string emp_address { get; set; }

        [Reportable(LenFactor = 3)]
        public virtual string emp_city { get; set; }

        public virtual string emp_state { get; set; }

        [Reportable(LenFactor = 3)]
        public virtual string emp_country { get; set; }

        public virtual string emp_postal { get; set; }

        [Reportable(LenFactor = 3)]
        public virtual string emp_phone { get; set; }

        public virtual string emp_fax { get; set; }

        [Reportable(LenFactor = 3)]
        public virtual string emp_email { get; set; }

        public virtual string emp_emergencyname { get; set; }

        public virtual string emp_emergencyaddress { get; set; }

        public virtual string emp_emergencyphone1 { get; set; }

        public virtual string emp_emergencyphone2 { get; set; }

        public virtual string emp_payroll_id { get; set; }

        public virtual string nationalID { get; set; }

        public virtual string usedTimetable { get; set; }

        public virtual long middleware_id { get; set; }

        // Not persisted: selection mark of the UI lists.
        public virtual int IsSelect { get; set; }

        /// <summary>
        /// Equals compares the department by id, treating a null department as id 0, so an unset
        /// department matches one whose id is 0.
        /// </summary>
        [Reportable(LenFactor = 3, RelationField = "department.dept_name", TranslationName = "Employee_Department")]
        public virtual Department department { get; set; }

        /// <summary>
        /// The child lists start empty so they can be appended to without a null check; Equals does
        /// not look at them.
        /// </summary>
        public virtual IList<Zone> zoneList { get; set; } = new List<Zone>();

        public virtual IList<Template> templateList { get; set; } = new List<Template>();

        public virtual IList<EmpSalaryInfo> empSalaryInfo { get; set; } = new List<EmpSalaryInfo>();

        public virtual IList<EmployeeHoliday> EmployeeHolidayList { get; set; } = new List<EmployeeHoliday>();

        public virtual IList<EmployeeShift> employeeShiftList { get; set; } = new List<EmployeeShift>();

        public virtual bool Equals(Employee other)
        {
            // A null argument is never equal; it is tested first so no field of other is read.
            if (ReferenceEquals(other, null))
                return false;
            // The same instance is equal without the long field walk.
            if (ReferenceEquals(this, other))
                return true;
            // && stops at the first mismatch. A missing emp_Name on either side is read as null
            // first and last names instead of throwing. The nullable dates use lifted ==, where
            // two nulls are equal and null against a date is not.
            return id == other.id
                && SerializationHelper.CompareString(emp_pin, other.emp_pin)
                && pin == other.pin
                && SerializationHelper.CompareString(emp_Name == null ? null : emp_Name.emp_firstname, other.emp_Name == null ? null : other.emp_Name.emp_firstname)
                && SerializationHelper.CompareString(emp_Name == null ? null : emp_Name.emp_lastname, other.emp_Name == null ? null : other.emp_Name.emp_lastname)
                && SerializationHelper.CompareString(emp_pwd, other.emp_pwd)
                && SerializationHelper.CompareString(emp_privilege, other.emp_privilege)
                && SerializationHelper.CompareString(emp_pin2, other.emp_pin2)
                && SerializationHelper.CompareString(emp_group, other.emp_group)
                && SerializationHelper.CompareString(emp_cardNumber, other.emp_cardNumber)
                && emp_hiredate == other.emp_hiredate
                && emp_birthday == other.emp_birthday
                && emp_firedate == other.emp_firedate
                && SerializationHelper.CompareString(emp_firereason, other.emp_firereason)
                && emp_active == other.emp_active
                && emp_gender == other.emp_gender
                && emp_operationmode == other.emp_operationmode
                && SerializationHelper.CompareBytes(emp_photo, other.emp_photo)
                && SerializationHelper.CompareString(emp_title, other.emp_title)
                && SerializationHelper.CompareString(emp_ssn, other.emp_ssn)
                && SerializationHelper.CompareString(emp_address, other.emp_address)
                && SerializationHelper.CompareString(emp_city, other.emp_city)
                && SerializationHelper.CompareString(emp_state, other.emp_state)
                && SerializationHelper.CompareString(emp_country, other.emp_country)
                && SerializationHelper.CompareString(emp_postal, other.emp_postal)
                && SerializationHelper.CompareString(emp_phone, other.emp_phone)
                && SerializationHelper.CompareString(emp_fax, other.emp_fax)
                && SerializationHelper.CompareString(emp_email, other.emp_email)
                && SerializationHelper.CompareString(emp_emergencyname, other.emp_emergencyname)
                && SerializationHelper.CompareString(emp_emergencyaddress, other.emp_emergencyaddress)
                && SerializationHelper.CompareString(emp_emergencyphone1, other.emp_emergencyphone1)
                && SerializationHelper.CompareString(emp_emergencyphone2, other.emp_emergencyphone2)
                && SerializationHelper.CompareString(emp_payroll_id, other.emp_payroll_id)
                && SerializationHelper.CompareString(nationalID, other.nationalID)
                && SerializationHelper.CompareString(usedTimetable, other.usedTimetable)
                && (department == null ? 0 : department.id) == (other.department == null ? 0 : other.department.id);
        }

        public override bool Equals(object obj)
        {
            // The as cast turns a non-Employee argument into null, which the typed overload
            // reports as unequal.
            return Equals(obj as Employee);
        }

        public override int GetHashCode()
        {
            // Hashing on id alone is consistent with Equals, since equal employees share an id;
            // changing id while the object is in a hashed collection loses it there.
            return id.GetHashCode();
        }
    }
}
