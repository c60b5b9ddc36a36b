// Stand-in for the UI suite's check, radio, picture and progress repository items, built on System.Windows.Forms.
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemCheckEdit : RepositoryItem
    {
        private string caption = string.Empty;
        private bool allowGrayed;
        private HorzAlignment glyphAlignment;

        public override string EditorTypeName => "CheckEdit";
        public string Caption { get => caption; set { caption = value ?? string.Empty; OnPropertiesChanged(); } }
        public bool AllowGrayed { get => allowGrayed; set { allowGrayed = value; OnPropertiesChanged(); } }
        public object ValueChecked { get; set; } = true;
        public object ValueUnchecked { get; set; } = false;
        public object ValueGrayed { get; set; }
        public HorzAlignment GlyphAlignment { get => glyphAlignment; set { glyphAlignment = value; OnPropertiesChanged(); } }
        public VertAlignment GlyphVAlignment { get; set; }
        public bool AutoWidth { get; set; }
        public bool FullFocusRect { get; set; }
        public CheckStyles CheckStyle { get; set; }
        public int RadioGroupIndex { get; set; } = -1;

        public System.Windows.Forms.CheckState GetCheckState(object editValue)
        {
            if (Equals(editValue, ValueChecked)) return System.Windows.Forms.CheckState.Checked;
            if (Equals(editValue, ValueUnchecked)) return System.Windows.Forms.CheckState.Unchecked;
            if (allowGrayed && Equals(editValue, ValueGrayed)) return System.Windows.Forms.CheckState.Indeterminate;
            return System.Windows.Forms.CheckState.Unchecked;
        }

        public object GetValue(System.Windows.Forms.CheckState state)
            => state == System.Windows.Forms.CheckState.Checked ? ValueChecked
             : state == System.Windows.Forms.CheckState.Unchecked ? ValueUnchecked : ValueGrayed;

        public override string GetDisplayText(object editValue) => GetCheckState(editValue).ToString();

        protected override BaseEdit CreateEditorInstance() => new CheckEdit();
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        private int columns;

        public RepositoryItemRadioGroup() { Items.CollectionChanged += (s, e) => OnPropertiesChanged(); }

        public override string EditorTypeName => "RadioGroup";
        public RadioGroupItemCollection Items { get; } = new RadioGroupItemCollection();
        /// <summary>0: one row when the editor is too low for one item per line, else one column.</summary>
        public int Columns { get => columns; set { columns = value; OnPropertiesChanged(); } }
        public bool EnableFocusRect { get; set; }

        public override string GetDisplayText(object editValue)
        {
            int i = Items.GetItemIndexByValue(editValue);
            return i >= 0 ? Items[i].Description : base.GetDisplayText(editValue);
        }

        protected override BaseEdit CreateEditorInstance() => new RadioGroup();
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        private PictureSizeMode sizeMode;

        public override string EditorTypeName => "PictureEdit";
        public PictureSizeMode SizeMode { get => sizeMode; set { sizeMode = value; OnPropertiesChanged(); } }
        public bool ShowMenu { get; set; } = true;
        public bool ShowZoomSubMenu { get; set; }
        public System.Drawing.ContentAlignment PictureAlignment { get; set; } = System.Drawing.ContentAlignment.MiddleCenter;

        public override string GetDisplayText(object editValue) => string.Empty;
        protected override BaseEdit CreateEditorInstance() => new PictureEdit();
    }

    public class RepositoryItemProgressBar : RepositoryItem
    {
        private int minimum, maximum = 100, step = 10;

        public override string EditorTypeName => "ProgressBarControl";
        public int Minimum { get => minimum; set { minimum = value; OnPropertiesChanged(); } }
        public int Maximum { get => maximum; set { maximum = value; OnPropertiesChanged(); } }
        public int Step { get => step; set { step = value; OnPropertiesChanged(); } }
        public bool ShowTitle { get; set; }
        public bool PercentView { get; set; } = true;

        protected override BaseEdit CreateEditorInstance() => new ProgressBarControl();
    }
}
