using System;
using System.Collections;
using System.Collections.Generic;

namespace VALLATO.DomainModel.Entities
{
    /// <summary>
    /// Work schedule entity. Every member is virtual so it can be overridden, for example by
    /// lazy-loading proxies; keep new members virtual too.
    /// </summary>
    public class Schedule
    {
        public virtual int id { get; set; }

        /// <summary>
        /// 时间段名称
        /// </summary>
        public virtual string schedule_name { get; set; }

        /// <summary>
        /// 时间段类型:1轮班,2排班表
        /// </summary>
        public virtual int schedule_type { get; set; }

        /// <summary>
        /// 循环可用
        /// </summary>
        public virtual bool cycle_available { get; set; }

        /// <summary>
        /// 工资代码可用
        /// </summary>
        public virtual bool paycode_available { get; set; }

        public virtual bool is_public { get; set; }

        /// <summary>
        /// 循环包含周末:1包含,0不包含
        /// </summary>
        public virtual bool cycle_includeweekend { get; set; }

        /// <summary>
        /// 循环包含节日:1包含,0不包含
        /// </summary>
        public virtual bool cycle_includeholiday { get; set; }

        /// <summary>
        /// 循环类型:0无循环,1按周循环,2按月循环
        /// </summary>
        public virtual int cycle_type { get; set; }

        /// <summary>
        /// 循环参数,每周第几天,每月第几天
        /// </summary>
        public virtual int cycle_parameter { get; set; }

        /// <summary>
        /// 起始日期
        /// </summary>
        public virtual Nullable<DateTime> start_date { get; set; }

        /// <summary>
        /// 备用帮助数据
        /// </summary>
        public virtual int iuser1 { get; set; }

        /// <summary>
        /// 备用帮助数据
        /// </summary>
        public virtual int iuser2 { get; set; }

        /// <summary>
        /// 备用帮助数据
        /// </summary>
        public virtual int iuser3 { get; set; }

        /// <summary>
        /// 备用帮助数据
        /// </summary>
        public virtual string cuser1 { get; set; }

        /// <summary>
        /// 备用帮助数据
        /// </summary>
        public virtual string cuser2 { get; set; }

        /// <summary>
        /// 备用帮助数据
        /// </summary>
        public virtual string cuser3 { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public virtual string remark { get; set; }

        /// <summary>
        /// Daily entries of this schedule. Each Scheduledetails points back through its schedule
        /// property, so add or remove on both sides together. The list is null until assigned or
        /// loaded.
        /// </summary>
        public virtual IList<Scheduledetails> schedule_detailsList { get; set; }
        /// <summary>
        /// Employees using this schedule; null until assigned or loaded, so check before iterating.
        /// </summary>
        public virtual IList<Employee> employeeList { get; set; }
        /// <summary>
        /// Departments using this schedule; null until assigned or loaded, so check before
        /// iterating.
        /// </summary>
        public virtual IList<Department> departmentList { get; set; }

    }
}
