// Stand-in for the UI suite's DevExpress.XtraEditors.BaseEdit, built on System.Windows.Forms.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// Base of the editors: a control holding one WinForms control (the "inner" control, docked
    /// to fill) that shows EditValue. Code sets EditValue (or Text, Checked, DateTime…), the
    /// editor shows it; the user changes the inner control, the editor takes the new value.
    /// Each change raises EditValueChanging (cancellable) and EditValueChanged. Keys, clicks and
    /// mouse events of the inner control are raised by the editor itself.
    /// </summary>
    [ToolboxItem(false)]
    public class BaseEdit : Control, ISupportInitialize
    {
        private static ToolTip sharedToolTip;
        private RepositoryItem properties;
        private object editValue;
        private readonly Control inner;
        private int showing;
        private string toolTip = string.Empty;

        public BaseEdit()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            properties = CreateRepositoryItem();
            properties.SetOwnerEdit(this);
            inner = CreateInnerControl();
            if (inner != null)
            {
                inner.Dock = DockStyle.Fill;
                Controls.Add(inner);
                HookInner(inner);
                base.TabStop = false; // Tab lands on the inner control
            }
        }

        protected virtual RepositoryItem CreateRepositoryItem() => new RepositoryItem();
        protected virtual Control CreateInnerControl() => null;
        protected override Size DefaultSize => new Size(100, 20);

        /// <summary>The WinForms control that shows the value.</summary>
        [Browsable(false)] public Control InnerControl => inner;
        public RepositoryItem Properties => properties;
        public virtual string EditorTypeName => properties.EditorTypeName;
        public UserLookAndFeel LookAndFeel => properties.LookAndFeel;
        public BorderStyles BorderStyle { get => properties.BorderStyle; set => properties.BorderStyle = value; }
        public bool EnterMoveNextControl { get; set; }
        public bool IsModified { get; set; }
        public new bool TabStop { get => inner != null ? inner.TabStop : base.TabStop; set { if (inner != null) inner.TabStop = value; else base.TabStop = value; } }

        public string ToolTip
        {
            get => toolTip;
            set
            {
                toolTip = value ?? string.Empty;
                if (sharedToolTip == null) sharedToolTip = new ToolTip();
                sharedToolTip.SetToolTip(this, toolTip);
                if (inner != null) sharedToolTip.SetToolTip(inner, toolTip);
            }
        }

        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;

        public virtual object EditValue
        {
            get => editValue;
            set => SetEditValue(value, false);
        }

        /// <summary>Stores a new value (after EditValueChanging) and raises EditValueChanged; returns false when unchanged or cancelled.</summary>
        protected bool SetEditValue(object value, bool fromUser)
        {
            if (properties == null) { editValue = value; return false; } // during Control's own constructor
            value = NormalizeEditValue(value);
            if (Equals(editValue, value))
            {
                if (!fromUser) ShowEditValue();
                return false;
            }
            var args = new ChangingEventArgs(editValue, value);
            OnEditValueChanging(args);
            if (args.Cancel)
            {
                ShowEditValue();
                return false;
            }
            editValue = args.NewValue;
            if (fromUser) IsModified = true;
            else ShowEditValue();
            OnEditValueChanged(EventArgs.Empty);
            return true;
        }

        /// <summary>Sets the value without events (initial values).</summary>
        protected void InitEditValue(object value) { editValue = value; ShowEditValue(); }

        /// <summary>Converts a value given by code to the type the editor keeps (decimal, DateTime…).</summary>
        protected virtual object NormalizeEditValue(object value) => value is DBNull ? null : value;

        protected virtual void OnEditValueChanging(ChangingEventArgs e)
        {
            EditValueChanging?.Invoke(this, e);
            properties.RaiseEditValueChanging(this, e);
        }

        protected virtual void OnEditValueChanged(EventArgs e)
        {
            EditValueChanged?.Invoke(this, e);
            properties.RaiseEditValueChanged(this, e);
        }

        /// <summary>True while the editor itself writes to the inner control (its change events are then ignored).</summary>
        protected bool IsShowing => showing > 0;

        /// <summary>Shows EditValue in the inner control.</summary>
        protected void ShowEditValue()
        {
            showing++;
            try { UpdateInner(); }
            finally { showing--; }
        }

        protected virtual void UpdateInner() { }

        /// <summary>Applies Properties (read-only, colours, limits, items…) to the inner control.</summary>
        protected virtual void ApplyProperties() { }

        /// <summary>The text the editor shows for its value.</summary>
        public virtual string GetDisplayText() => properties.GetDisplayText(editValue);

        internal void AttachProperties(RepositoryItem item)
        {
            properties = item;
            item.SetOwnerEdit(this);
            OnPropertiesChanged();
        }

        protected internal virtual void OnPropertiesChanged()
        {
            showing++;
            try
            {
                if (inner != null)
                {
                    properties.Appearance.Apply(inner);
                    properties.Appearance.Apply(this);
                }
                ApplyProperties();
            }
            finally { showing--; }
            ShowEditValue();
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            OnPropertiesChanged();
            PerformLayout();
        }

        // Mono does not always lay out the docked inner control after a size change.
        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            PerformLayout();
        }

        public override bool Focused => base.Focused || (inner != null && inner.ContainsFocus);

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            if (inner != null && inner.CanFocus) inner.Focus();
        }

        public void SelectAll() { (inner as TextBoxBase)?.SelectAll(); }

        public virtual bool DoValidate() => true;

        public void BeginInit() { }
        public void EndInit() { OnPropertiesChanged(); }

        private void HookInner(Control c)
        {
            c.KeyPress += (s, e) => { OnKeyPress(e); properties.RaiseKeyPress(this, e); };
            c.KeyDown += (s, e) =>
            {
                OnKeyDown(e);
                properties.RaiseKeyDown(this, e);
                if (!e.Handled && EnterMoveNextControl && e.KeyCode == Keys.Enter && Parent != null)
                {
                    Parent.SelectNextControl(this, true, true, true, true);
                    e.Handled = true;
                }
            };
            c.KeyUp += (s, e) => { OnKeyUp(e); properties.RaiseKeyUp(this, e); };
            c.Click += (s, e) => { OnClick(e); properties.RaiseClick(this, e); };
            c.DoubleClick += (s, e) => OnDoubleClick(e);
            c.MouseDown += (s, e) => OnMouseDown(Translate(c, e));
            c.MouseUp += (s, e) => OnMouseUp(Translate(c, e));
            c.MouseMove += (s, e) => OnMouseMove(Translate(c, e));
            c.MouseEnter += (s, e) => OnMouseEnter(e);
            c.MouseLeave += (s, e) => OnMouseLeave(e);
            c.TextChanged += (s, e) => OnTextChanged(e);
        }

        private static MouseEventArgs Translate(Control c, MouseEventArgs e)
            => new MouseEventArgs(e.Button, e.Clicks, e.X + c.Left, e.Y + c.Top, e.Delta);
    }
}
