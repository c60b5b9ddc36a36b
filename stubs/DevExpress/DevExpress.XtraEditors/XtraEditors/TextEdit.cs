// Stand-in for the UI suite's DevExpress.XtraEditors.TextEdit family, built on System.Windows.Forms.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>The text box inside a TextEdit.</summary>
    [ToolboxItem(false)]
    public class TextBoxMaskBox : TextBox { }

    /// <summary>
    /// A text box. EditValue is what code set (any object, shown through DisplayFormat) or the
    /// string the user typed; Text is the shown text. The mask is kept but not enforced.
    /// </summary>
    public class TextEdit : BaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemTextEdit();

        protected override Control CreateInnerControl()
        {
            var box = new TextBoxMaskBox();
            box.TextChanged += (s, e) => { if (!IsShowing) SetEditValue(box.Text, true); };
            return box;
        }

        public new RepositoryItemTextEdit Properties => (RepositoryItemTextEdit)base.Properties;

        /// <summary>The text box, or null for editors built on another control.</summary>
        [Browsable(false)] public TextBoxMaskBox MaskBox => InnerControl as TextBoxMaskBox;

        public override string Text
        {
            get => MaskBox != null ? MaskBox.Text : GetDisplayText();
            set => EditValue = value;
        }

        public bool UseOptimizedRendering { get; set; }

        public int SelectionStart { get => MaskBox?.SelectionStart ?? 0; set { if (MaskBox != null) MaskBox.SelectionStart = value; } }
        public int SelectionLength { get => MaskBox?.SelectionLength ?? 0; set { if (MaskBox != null) MaskBox.SelectionLength = value; } }
        public string SelectedText { get => MaskBox?.SelectedText ?? string.Empty; set { if (MaskBox != null) MaskBox.SelectedText = value; } }
        public void Select(int start, int length) => MaskBox?.Select(start, length);

        protected override void UpdateInner()
        {
            if (MaskBox == null) return;
            string text = EditValue == null ? string.Empty : GetDisplayText();
            if (MaskBox.Text != text) MaskBox.Text = text;
        }

        protected override void ApplyProperties()
        {
            TextBoxMaskBox box = MaskBox;
            if (box == null) return;
            RepositoryItemTextEdit p = Properties;
            box.MaxLength = p.MaxLength > 0 ? p.MaxLength : 32767;
            box.PasswordChar = p.PasswordChar;
            box.UseSystemPasswordChar = p.UseSystemPasswordChar;
            box.CharacterCasing = p.CharacterCasing;
            box.ReadOnly = p.ReadOnly || (p as RepositoryItemButtonEdit)?.TextEditStyle == TextEditStyles.DisableTextEditor;
            box.BorderStyle = p.BorderStyle == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.Fixed3D;
            if (p.Appearance.TextOptions.HAlignment == DevExpress.Utils.HorzAlignment.Center) box.TextAlign = HorizontalAlignment.Center;
            else if (p.Appearance.TextOptions.HAlignment == DevExpress.Utils.HorzAlignment.Far) box.TextAlign = HorizontalAlignment.Right;
        }
    }

    /// <summary>A multi-line text box.</summary>
    public class MemoEdit : TextEdit
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemMemoEdit();

        protected override Control CreateInnerControl()
        {
            var box = (TextBoxMaskBox)base.CreateInnerControl();
            box.Multiline = true;
            box.AutoSize = false;
            box.AcceptsReturn = true;
            box.ScrollBars = ScrollBars.Vertical;
            return box;
        }

        public new RepositoryItemMemoEdit Properties => (RepositoryItemMemoEdit)base.Properties;

        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            MaskBox.ScrollBars = Properties.ScrollBars;
            MaskBox.WordWrap = Properties.WordWrap;
            MaskBox.AcceptsReturn = Properties.AcceptsReturn;
            MaskBox.AcceptsTab = Properties.AcceptsTab;
        }
    }

    /// <summary>A text box with editor buttons (kept as Properties.Buttons; not drawn).</summary>
    public class ButtonEdit : TextEdit
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemButtonEdit();
        public new RepositoryItemButtonEdit Properties => (RepositoryItemButtonEdit)base.Properties;

        public event ButtonPressedEventHandler ButtonClick;

        /// <summary>Raises ButtonClick for a button of Properties.Buttons.</summary>
        public void PerformClick(EditorButton button)
        {
            var e = new ButtonPressedEventArgs(button);
            ButtonClick?.Invoke(this, e);
            Properties.RaiseButtonClick(this, e);
        }
    }

    /// <summary>Base of the editors with a drop-down.</summary>
    public class PopupBaseEdit : ButtonEdit
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemPopupBase();
        public new RepositoryItemPopupBase Properties => (RepositoryItemPopupBase)base.Properties;

        public virtual bool IsPopupOpen => false;
        public virtual void ShowPopup() { }
        public virtual void ClosePopup() { }

        /// <summary>
        /// Call before showing a drop-down form. Mono hands the activation back to a running modal dialog when a
        /// form of the dialog's application context becomes active, and a message box leaves both contexts null,
        /// so the drop-down would close as it opens; a context of its own keeps it apart (the field is Mono's).
        /// </summary>
        protected static void SeparateFromModalLoop(Form popup)
        {
            typeof(Form).GetField("context", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)?.SetValue(popup, new ApplicationContext());
        }
    }

    /// <summary>A text box for longer text: multi-line, one line high as designed.</summary>
    public class MemoExEdit : PopupBaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemMemoExEdit();

        protected override Control CreateInnerControl()
        {
            var box = (TextBoxMaskBox)base.CreateInnerControl();
            box.Multiline = true;
            box.AutoSize = false;
            box.AcceptsReturn = true;
            return box;
        }

        public new RepositoryItemMemoExEdit Properties => (RepositoryItemMemoExEdit)base.Properties;
    }
}
