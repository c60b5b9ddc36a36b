using System;
using System.Collections;
using System.Collections.Generic;

namespace VALLATO.DomainModel.Entities
{
    /// <summary>
    /// 工资软件
    /// </summary>
    [Serializable]
    public class SalarySoftware
    {
        /// <summary>
        /// The class is marked Serializable. Serializing it also serializes salary_exportList, so
        /// the list and the SalaryExport instances it holds must be serializable as well.
        /// </summary>
        public virtual int id { get; set; }

        /// <summary>
        /// 工资软件名
        /// </summary>
        public virtual string name { get; set; }

        /// <summary>
        /// 数据库本地连接
        /// </summary>
        public virtual string Local { get; set; }

        /// <summary>
        /// 工资导出表
        /// </summary>
        public virtual IList<SalaryExport> salary_exportList { get; set; }

        /// <summary>
        /// 唯一键,用来确定是那条记录
        /// </summary>
        public virtual string flag { get; set; }

        /// <summary>
        /// 工资代码是否唯一,0.不唯一,1.唯一
        /// </summary>
        public virtual int iuser1 { get; set; }

        /// <summary>
        /// 带出的时间事件从何种行开始带出 0.vaues的第几行 1.日期的第几行
        /// </summary>
        public virtual int iuser2 { get; set; }

        /// <summary>
        /// 表名
        /// </summary>
        public virtual string cuser1 { get; set; }

        /// <summary>
        /// 备用帮助数据
        /// </summary>
        public virtual string cuser2 { get; set; }
    }
}
