namespace VALLATO.Entities.Terminals
{
    /// <summary>
    /// TemplateStr holds Base64 text, which is about 4/3 of the raw size. For example, 602 template
    /// bytes become 804 characters.
    /// </summary>
    public class TemplateInfo
    {
        public int Size;
        /// <summary>
        /// 终端业务号，如PIN
        /// </summary>
        public int Pin;
        /// <summary>
        /// 指纹序号FingerID
        /// </summary>
        public int fingerID;
        /// <summary>
        /// 是否有效
        /// </summary>
        public int Valid;
        /// <summary>
        /// 指纹模板Base64后字符串
        /// </summary>
        public string TemplateStr;
        /// <summary>
        /// 指纹模板类型, 一代、八代、九代
        /// </summary>
        public string TemplateType;
    }
}
