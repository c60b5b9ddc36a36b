using System;

namespace VALLATO.DomainModel.Entities
{
    /// <summary>
    /// One dated entry of a Schedule. It ties a date to a Shift together with that day's pay code
    /// and wage code.
    /// </summary>
    public class Scheduledetails
    {
        public virtual int id { get; set; }

        /// <summary>
        /// 日期
        /// </summary>
        public virtual DateTime schedule_date { get; set; }

        /// <summary>
        /// 班次工资代码
        /// </summary>
        public virtual int shift_paycode { get; set; }

        public virtual bool paycode_available { get; set; }

        /// <summary>
        /// Backing field starts at 0, so a new entry reads wc_available as 0 until it is set or
        /// loaded.
        /// </summary>
        int wcAvailable = 0;

        /// <summary>
        /// Unlike the other members, this property has an explicit backing field, which fixes its
        /// default at the field initializer above.
        /// </summary>
        public virtual int wc_available
        {
            get { return wcAvailable; }
            set { wcAvailable = value; }
        }

        /// <summary>
        /// 班次工价代码
        /// </summary>
        public virtual int shift_wc { get; set; }

        public virtual int detailtype { get; set; }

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
        /// 时间段
        /// </summary>
        public virtual Schedule schedule { get; set; }

        /// <summary>
        /// 班次
        /// </summary>
        public virtual Shift shift { get; set; }

    }
}
