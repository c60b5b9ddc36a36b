/*
 * Pairs one Employee with one CmpGroupItem, so an employee in several groups needs one
 * EmployeeGroup per group. Both references are null until set, and the setters accept any value,
 * including null.
 */
namespace VALLATO.DomainModel.Entities
{
    public class EmployeeGroup
    {
        private int _id;
        private Employee _emp;
        private CmpGroupItem _group;

        public EmployeeGroup() { }

        /// <summary>
        /// 流水号
        /// </summary>
        public virtual int id
        {
            get { return _id; }
            set { _id = value; }
        }
        
        /// <summary>
        /// 员工
        /// </summary>
        public virtual Employee emp
        {
            get { return _emp; }
            set
            { _emp = value; }
        }
        /// <summary>
        /// 分组
        /// </summary>
        public virtual CmpGroupItem group
        {
            get { return _group; }
            set { _group = value; }
        }
    }
}
