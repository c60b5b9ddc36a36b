/*
 * Holds one attendance photo record: the terminal, the person's pin and name, the capture time and
 * the file path. Every property is virtual and only reads or writes its private field with no
 * checks, so null or empty values are kept as given.
 */
using System;
using VALLATO.Entities.Terminals;


namespace VALLATO.UI.Terminal.AttPhotoManage
{
    /// <summary>考勤照片
    /// </summary>
    public class PhotoEntity
    {
        public PhotoEntity() { }

        private VALLATO.Entities.Terminals.Terminal ter;
        public virtual VALLATO.Entities.Terminals.Terminal Ter
        {
            get { return ter; }
            set { ter = value; }
        }

        private string pin;
        public virtual string empPin
        {
            get { return pin; }
            set { pin = value; }
        }

        private string eName;
        public virtual string empName
        {
            get { return eName; }
            set { eName = value; }
        }

        /// <summary>
        /// If never set, this stays DateTime.MinValue, since DateTime is a value type.
        /// </summary>
        private DateTime ctime;
        public virtual DateTime CapturedTime
        {
            get { return ctime; }
            set { ctime = value; }
        }

        private string fPath;
        public virtual string FilePath
        {
            get { return fPath; }
            set { fPath = value; }
        }
    }
}
