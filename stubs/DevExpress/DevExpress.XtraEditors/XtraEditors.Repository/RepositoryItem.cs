// Stand-in for the UI suite's DevExpress.XtraEditors.Repository.RepositoryItem, built on System.Windows.Forms.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>
    /// The settings of an editor (its Properties). A grid or tree-list column uses one as its
    /// in-place editor: GetDisplayText gives a cell's text, CreateEditor an editor sharing these settings.
    /// </summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        private BaseEdit ownerEdit;
        private int lockCount;
        private bool readOnly;
        private BorderStyles borderStyle;
        private string nullText = string.Empty;

        public RepositoryItem()
        {
            Appearance = NewAppearance();
            AppearanceDisabled = NewAppearance();
            AppearanceFocused = NewAppearance();
            AppearanceReadOnly = NewAppearance();
        }

        private AppearanceObject NewAppearance()
        {
            var a = new AppearanceObject();
            a.Changed += (s, e) => OnPropertiesChanged();
            return a;
        }

        [Browsable(false)] public BaseEdit OwnerEdit => ownerEdit;
        public virtual string EditorTypeName => "BaseEdit";
        public string Name { get; set; } = string.Empty;
        public object Tag { get; set; }

        public AppearanceObject Appearance { get; }
        public AppearanceObject AppearanceDisabled { get; }
        public AppearanceObject AppearanceFocused { get; }
        public AppearanceObject AppearanceReadOnly { get; }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public bool AutoHeight { get; set; } = true;
        public bool AllowFocused { get; set; } = true;
        public bool AllowMouseWheel { get; set; } = true;
        public DefaultBoolean AllowHtmlDraw { get; set; } = DefaultBoolean.Default;
        /// <summary>
        /// These two are only stored: nothing here holds back EditValueChanged, while DevExpress in
        /// Buffered mode raises it after EditValueChangedDelay milliseconds.
        /// </summary>
        public EditValueChangedFiringMode EditValueChangedFiringMode { get; set; }
        public int EditValueChangedDelay { get; set; }
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();

        public bool ReadOnly { get => readOnly; set { readOnly = value; OnPropertiesChanged(); } }
        public BorderStyles BorderStyle { get => borderStyle; set { borderStyle = value; OnPropertiesChanged(); } }
        /// <summary>Text shown for a null value.</summary>
        public string NullText { get => nullText; set { nullText = value ?? string.Empty; OnPropertiesChanged(); } }

        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;
        public event KeyPressEventHandler KeyPress;
        public event KeyEventHandler KeyDown;
        public event KeyEventHandler KeyUp;
        public event EventHandler Click;

        /// <summary>The text the item shows for a value (cells of a grid column use this).</summary>
        public virtual string GetDisplayText(object editValue)
        {
            if (editValue == null || editValue is DBNull) return NullText;
            return DisplayFormat.GetDisplayText(editValue);
        }

        public virtual string GetDisplayText(FormatInfo format, object editValue)
            => format == null || format.IsEmpty ? GetDisplayText(editValue) : format.GetDisplayText(editValue);

        /// <summary>A new editor of the matching type that uses this item as its Properties.</summary>
        public virtual BaseEdit CreateEditor()
        {
            BaseEdit edit = CreateEditorInstance();
            edit?.AttachProperties(this);
            return edit;
        }

        protected virtual BaseEdit CreateEditorInstance() => null;

        internal void SetOwnerEdit(BaseEdit edit) { ownerEdit = edit; }

        public void BeginUpdate() { lockCount++; }
        public void EndUpdate() { if (lockCount > 0) lockCount--; OnPropertiesChanged(); }
        public void BeginInit() => BeginUpdate();
        public void EndInit() => EndUpdate();

        /// <summary>Tells the owning editor to show the changed settings.</summary>
        protected internal virtual void OnPropertiesChanged()
        {
            if (lockCount == 0) ownerEdit?.OnPropertiesChanged();
        }

        protected internal virtual void RaiseEditValueChanged(object sender, EventArgs e) => EditValueChanged?.Invoke(sender, e);
        protected internal virtual void RaiseEditValueChanging(object sender, ChangingEventArgs e) => EditValueChanging?.Invoke(sender, e);
        protected internal virtual void RaiseKeyPress(object sender, KeyPressEventArgs e) => KeyPress?.Invoke(sender, e);
        protected internal virtual void RaiseKeyDown(object sender, KeyEventArgs e) => KeyDown?.Invoke(sender, e);
        protected internal virtual void RaiseKeyUp(object sender, KeyEventArgs e) => KeyUp?.Invoke(sender, e);
        protected internal virtual void RaiseClick(object sender, EventArgs e) => Click?.Invoke(sender, e);
    }

    /// <summary>Repository items of a grid, tree list or grid lookup (RepositoryItems.AddRange in designers).</summary>
    public class RepositoryItemCollection : NotifyingCollection<RepositoryItem>
    {
        public void AddRange(RepositoryItem[] items) => base.AddRange(items);
    }
}
