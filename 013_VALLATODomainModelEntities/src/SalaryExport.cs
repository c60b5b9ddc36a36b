/*
 * Maps one Paycode to an export code and a position for one SalarySoftware, with an availability
 * marker and two reserved slots of each kind. export_index is a plain int, and this class does not
 * sort or renumber entries, so ordering is up to whoever reads the index. Every member is a field
 * behind a virtual property with no checks.
 */
using System;

namespace VALLATO.DomainModel.Entities
{
    /// <summary>
    /// Serializable, so the Paycode and SalarySoftware objects it references are serialized with
    /// it.
    /// </summary>
    [Serializable]
    public class SalaryExport
    {
        private int _id;
        private string _export_code;
        private int _export_index;
        /// <summary>
        /// Holds the Paycode object, not its number, and is null until set.
        /// </summary>
        private Paycode _paycode;
        /// <summary>
        /// Unlike the other fields, this starts as "-" rather than null, so a new SalaryExport
        /// reports "-" through pc_available until a value is set. Setting null stores null.
        /// </summary>
        private string pcAvailable = "-";
        private SalarySoftware _salary_software;
        private int _iuser1;
        private int _iuser2;
        private string _cuser1;
        private string _cuser2;

        /// <summary>
        /// Leaves every field at its default except pcAvailable, which keeps its "-" initializer.
        /// </summary>
        public SalaryExport() { }

        /// <summary>
        /// 流水号
        /// </summary>
        public virtual int id
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// 导出代码
        /// </summary>
        public virtual string export_code
        {
            get { return _export_code; }
            set { _export_code = value; }
        }
        /// <summary>
        /// 导出顺序
        /// </summary>
        public virtual int export_index
        {
            get { return _export_index; }
            set { _export_index = value; }
        }
        /// <summary>
        /// 项目代码ID
        /// </summary>
        public virtual Paycode paycode
        {
            get { return _paycode; }
            set { _paycode = value; }
        }
        /// <summary>
        /// 项目是否可用
        /// </summary>
        public virtual string pc_available
        {
            // Reads the field pcAvailable, whose name does not follow the underscore pattern of
            // the other fields.
            get { return this.pcAvailable; }
            set { this.pcAvailable = value; }
        }
        /// <summary>
        /// 厂商代码ID
        /// </summary>
        
        public virtual SalarySoftware salary_software
        {
            // Null until set. The setter accepts any SalarySoftware reference, including null.
            get { return _salary_software; }
            set { _salary_software = value; }
        }
        /// <summary>
        /// 整型预留字段1
        /// </summary>
        public virtual int iuser1
        {
            get { return _iuser1; }
            set { _iuser1 = value; }
        }
        /// <summary>
        /// 整型预留字段2
        /// </summary>
        public virtual int iuser2
        {
            get { return _iuser2; }
            set { _iuser2 = value; }
        }
        /// <summary>
        /// 字符预留字段1
        /// </summary>
        public virtual string cuser1
        {
            get { return _cuser1; }
            set { _cuser1 = value; }
        }
        /// <summary>
        /// 字符预留字段2
        /// </summary>
        public virtual string cuser2
        {
            get { return _cuser2; }
            set { _cuser2 = value; }
        }
    }
}
