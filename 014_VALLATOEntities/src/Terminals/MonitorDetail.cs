/*
 * Carries one monitoring record: when it happened, on which terminal, the action, how the user
 * verified, the pin, the sign-in/sign-out state and the work code. Unlike the neighbouring
 * entities, its properties are not virtual and it has no id field.
 */
using System;
using VALLATO.Global.Core;
namespace VALLATO.Entities.Terminals
{
    /// <summary>
    /// 基于实时监控数据转化而来，临时对象
    /// </summary>
    public class MonitorDetail
    {
        private DateTime _occurtime;
        /// <summary>
        /// Typed as TerminalAction, while TerminalEvent keeps its action name as a plain string, so
        /// copying between the two is not a direct assignment.
        /// </summary>
        private TerminalAction _actionname;
        private Terminal _terminal;
        private string _verifymode;
        /// <summary>
        /// Held as a string, whereas UserInfo.userNo and the packed structs use numeric PIN fields,
        /// so matching across them needs a parse or a format step.
        /// </summary>
        private string _pin;
        /// <summary>
        /// Plain ints with no range check. Any value is stored as given, and 0 is what an unset
        /// record reports, so an unset state cannot be told apart from a real 0.
        /// </summary>
        private int _attstate;
        private int _workcode;
        /// <summary>
        /// 发生时间
        /// </summary>
        public DateTime occurtime
        {
            get
            {
                return _occurtime;
            }
            set
            {
                _occurtime = value;
            }
        }
        /// <summary>
        /// 动作描述（如告警等，非动态可能显示为空值）
        /// </summary>
        public TerminalAction actionname
        {
            get
            {
                return _actionname;
            }
            set
            {
                _actionname = value;
            }
        }
        /// <summary>
        /// 终端(考勤机)
        /// </summary>
        public Terminal terminal
        {
            get
            {
                return _terminal;
            }
            set
            {
                _terminal = value;
            }
        }
        /// <summary>
        /// 认证方式(如指纹、密码等，非动态可能显示为空值)
        /// </summary>
        public string verifymode
        {
            get
            {
                return _verifymode;
            }
            set
            {
                _verifymode = value;
            }
        }
        /// <summary>
        /// 工号
        /// </summary>
        public string pin
        {
            get
            {
                return _pin;
            }
            set
            {
                _pin = value;
            }
        }
        /// <summary>
        /// 签到签退状态
        /// </summary>
        public int attstate
        {
            get
            {
                return _attstate;
            }
            set
            {
                _attstate = value;
            }
        }
        /// <summary>
        /// 工作代码
        /// </summary>
        public int workcode
        {
            get
            {
                return _workcode;
            }
            set
            {
                _workcode = value;
            }
        }
    }
}
