/*
 * Holds static separator strings and characters for sync data packet text, plus client label
 * strings; none is readonly, so any code can reassign them.
 */
using System;

namespace VALLATO.DataSync
{
    /// <summary>
    /// 同步数据包中的特殊字符定义
    /// </summary>
    public class SpecialString
    {
        /// <summary>
        /// 一条主键格式化的内容
        /// </summary>
        public static String SIGN_PK = "pk=";

        public static char SIGN_SE = ';';

        public static char SIGN_CO = ',';

        public static char SIGN_EQ = '=';
        /// <summary>
        /// 表符号
        /// </summary>
        public static String SIGN_TB = "table=";

        /// <summary>
        /// Has a space on each side, so text joined with it stays separated from the words around
        /// it.
        /// </summary>
        public static String SIGN_AD = " AND ";

        public static String client_wrap = "VALLATO-";
        public static String client_desc = "This is a VALLATO client";
    }
}
