/*
 * Holds a shift's name with its start and end times and turns them into two display strings, both
 * formatted with the shared GlobaVaribles.TimeFormatStr pattern so every shift renders its times
 * the same way.
 */
using System;
using VALLATO.Global.Core;

namespace VALLATO.DomainModel.Entities
{
    public class ShiftInfo
    {
        /// <summary>
        /// 班次名称
        /// </summary>
        public virtual string shift_name { get; set; }

        /// <summary>
        /// 班次开始时间
        /// </summary>
        public virtual DateTime shift_start { get; set; }

        /// <summary>
        /// 班次结束时间
        /// </summary>
        public virtual DateTime shift_end { get; set; }

        /// <summary>
        /// 班次完整信息
        /// </summary>
        public string shiftinfo
        {
            get
            {
                // Two-line form: the name, a line break, then start and end joined by a hyphen.
                return string.Format("{0}\n{1}-{2}", shift_name, shift_start.ToString(GlobaVaribles.TimeFormatStr), shift_end.ToString(GlobaVaribles.TimeFormatStr));
            }
        }

        /// <summary>
        /// 班次显示信息
        /// </summary>
        public string shiftdesc
        {
            get
            {
                // One-line form, name followed by "(start-end)"; Shift.ToString returns this text.
                return string.Format("{0}({1}-{2})", shift_name, shift_start.ToString(GlobaVaribles.TimeFormatStr), shift_end.ToString(GlobaVaribles.TimeFormatStr));
            }
        }
    }
}
