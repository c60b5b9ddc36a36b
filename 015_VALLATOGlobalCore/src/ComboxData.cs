/*
 * Defines plain holder classes for list items and for photo-transfer settings. ComboxDataExtension
 * and ComboxData pair display text with a value, and both ToString overrides return Text, so
 * anything that renders items through ToString shows the text rather than the value. The two
 * differ only in the value's type. TransePhoto is a serializable settings record whose Equals
 * compares every field of two instances.
 */
using System;

namespace VALLATO.Global.Core
{
    public class ComboxDataExtension
    {
        private string text;
        public string Text
        {
            get { return text; }
            set { text = value; }
        }
        /// <summary>
        /// Typed object, so any value can ride along with the text, unlike ComboxData, which holds
        /// only strings.
        /// </summary>
        private object value;
        public object Value
        {
            get { return this.value; }
            set { this.value = value; }
        }
        public override string ToString()
        {
            // Returns null if Text was never assigned.
            return Text;
        }

    }
    public class ComboxData
    {
        private string text;
        public string Text
        {
            get { return text; }
            set { text = value; }
        }
        /// <summary>
        /// String-typed, unlike the object-typed value in ComboxDataExtension.
        /// </summary>
        private string value;
        public string Value
        {
            get { return this.value; }
            set { this.value = value; }
        }
        public override string ToString()
        {
            return Text;
        }
    }
    //=======================予约拍照数据参数=====================
    [Serializable]
    public class TransePhoto
    {
        private bool useHttp;					//是否启用Http方式访问设备	
        public bool UseHttp
        {
            get { return useHttp; }
            set { useHttp = value; }
        }
        private string photoDirectory;			//照片默认下载目录
        public string PhotoDirectory
        {
            get { return photoDirectory; }
            set { photoDirectory = value; }
        }
        private int port;						//HTTP端口
        public int Port
        {
            get { return port; }
            set { port = value; }
        }
        private int transeType;					//传输方式(0：轮询，1：实时)
        public int TranseType
        {
            get { return transeType; }
            set { transeType = value; }
        }
        private int realTime;					//实时启用(0:禁用，1:启用1)
        public int RealTime
        {
            get { return realTime; }
            set { realTime = value; }
        }
        private int transInterval;				//照片传输周期（单位分钟）
        public int TransInterval
        {
            get { return transInterval; }
            set { transInterval = value; }
        }
        /// <summary>
        /// Only stored as a string here; nothing in this class parses or checks the format.
        /// </summary>
        private string transTimes;				//照片传输时间（HH:mm格式）
        public string TransTimes
        {
            get { return transTimes; }
            set { transTimes = value; }
        }
        private string timezone;				//时区
        public string Timezone
        {
            get { return timezone; }
            set { timezone = value; }
        }
        private bool addNewTerminal;			//当设备不存在时后台是否自动添加设备
        public bool AddNewTerminal
        {
            get { return addNewTerminal; }
            set { addNewTerminal = value; }
        }
        /// <summary>
        /// 判断两个参数是否相等，若相等返回true，否则false
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public bool Equals(TransePhoto entity)
        {
            // Compares the private fields directly, with strings compared by content through ==,
            // so any single differing field makes the result false. A null entity throws a
            // NullReferenceException on the first field access. This overloads rather than
            // overrides Object.Equals, so only calls with a TransePhoto-typed argument reach it.
            if (!(this.useHttp == entity.useHttp &&
            this.photoDirectory == entity.photoDirectory &&
            this.port == entity.port &&
            this.transeType == entity.transeType &&
            this.realTime == entity.realTime &&
            this.transInterval == entity.transInterval &&
            this.transTimes == entity.transTimes &&
            this.timezone == entity.timezone &&
            this.addNewTerminal == entity.addNewTerminal))
            {
                return false;
            }
            else
                return true;
        }
    }   
   
}
