// Stand-in for the UI suite's DevExpress.XtraEditors.Controls.LookUpColumnInfo, built on System.Windows.Forms.
namespace DevExpress.XtraEditors.Controls
{
    /// <summary>A column of a lookup's drop-down list (the field it shows and its caption).</summary>
    public class LookUpColumnInfo
    {
        public LookUpColumnInfo() { }
        public LookUpColumnInfo(string fieldName) { FieldName = fieldName; }
        public LookUpColumnInfo(string fieldName, string caption) : this(fieldName) { Caption = caption; }
        public LookUpColumnInfo(string fieldName, int width) : this(fieldName) { Width = width; }
        public LookUpColumnInfo(string fieldName, string caption, int width) : this(fieldName, caption) { Width = width; }

        public string FieldName { get; set; } = string.Empty;
        public string Caption { get; set; } = string.Empty;
        public int Width { get; set; } = 20;
        public bool Visible { get; set; } = true;
    }

    public class LookUpColumnInfoCollection : NotifyingCollection<LookUpColumnInfo>
    {
        public void AddRange(LookUpColumnInfo[] columns) => base.AddRange(columns);
        public LookUpColumnInfo this[string fieldName]
        {
            get { foreach (var c in this) if (c.FieldName == fieldName) return c; return null; }
        }
    }
}
