/*
 * Holds one employee's identifying, organisational and contact details as five string properties.
 * Each property reads and writes its own private field directly, with no validation or conversion,
 * so any value, null included, is stored and returned unchanged.
 */
using VALLATO.UI;

namespace VALLATO.UI.Report
{
    /// <summary>
    /// 员工信息
    /// </summary>
    public class EmployeeInfo
    {
        /// <summary>
        /// Every backing field starts as null and stays null until its setter is called.
        /// </summary>
        private string _emp_pin;
        private string _emp_fullname;
        private string _cmp_name;
        private string _dept_name;
        private string _email;

        public string emp_pin
        {
            get { return _emp_pin; }
            set { _emp_pin = value; }
        }

        public string emp_fullname
        {
            get { return _emp_fullname; }
            set { _emp_fullname = value; }
        }

        public string cmp_name
        {
            get { return _cmp_name; }
            set { _cmp_name = value; }
        }

        public string dept_name
        {
            get { return _dept_name; }
            set { _dept_name = value; }
        }

        public string email
        {
            get { return _email; }
            set { _email = value; }
        }
    }

}
