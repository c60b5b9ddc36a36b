namespace VALLATO.Entities.Terminals
{
    /// <summary>
    /// Public fields rather than properties, so anything that reflects over properties, such as
    /// data binding, will not find them. cardNo is unsigned and cannot hold negative numbers.
    /// </summary>
    public class UserInfo
    {         
        /// <summary>
        /// 终端业务号，如工号等
        /// </summary>
        public int userNo;         
        /// <summary>
        /// 权限
        /// </summary>
        public int privilege;
        /// <summary>
        /// 终端密码
        /// </summary>
        public string userPwd;
        /// <summary>
        /// 显示名称
        /// </summary>
        public string Name;
        /// <summary>
        /// 卡号
        /// </summary>
        public uint cardNo;
        /// <summary>
        /// 组别
        /// </summary>
        public int Group;
        public int timeZones;
        /// <summary>
        /// 组别2
        /// </summary>
        public string Pin2;
    }
}
