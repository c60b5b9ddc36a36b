// Stand-in for the UI suite's text-editor repository items, built on System.Windows.Forms.
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemTextEdit : RepositoryItem
    {
        private int maxLength;
        private char passwordChar;
        private bool useSystemPasswordChar;
        private CharacterCasing characterCasing;

        public override string EditorTypeName => "TextEdit";
        public MaskProperties Mask { get; } = new MaskProperties();
        public int MaxLength { get => maxLength; set { maxLength = value; OnPropertiesChanged(); } }
        public char PasswordChar { get => passwordChar; set { passwordChar = value; OnPropertiesChanged(); } }
        public bool UseSystemPasswordChar { get => useSystemPasswordChar; set { useSystemPasswordChar = value; OnPropertiesChanged(); } }
        public CharacterCasing CharacterCasing { get => characterCasing; set { characterCasing = value; OnPropertiesChanged(); } }
        public bool ValidateOnEnterKey { get; set; }
        public bool HideSelection { get; set; } = true;
        public string NullValuePrompt { get; set; } = string.Empty;
        /// <summary>False: the editor never takes a null value from the keyboard (Delete/Ctrl+0).</summary>
        public DevExpress.Utils.DefaultBoolean AllowNullInput { get; set; } = DevExpress.Utils.DefaultBoolean.Default;

        protected override BaseEdit CreateEditorInstance() => new TextEdit();
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        public override string EditorTypeName => "MemoEdit";
        public ScrollBars ScrollBars { get; set; } = ScrollBars.Vertical;
        public bool WordWrap { get; set; } = true;
        public bool AcceptsReturn { get; set; } = true;
        public bool AcceptsTab { get; set; }
        public int LinesCount { get; set; }
        protected override BaseEdit CreateEditorInstance() => new MemoEdit();
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        private TextEditStyles textEditStyle;

        public RepositoryItemButtonEdit() { Buttons.CollectionChanged += (s, e) => OnPropertiesChanged(); }

        public override string EditorTypeName => "ButtonEdit";
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        /// <summary>Standard: the text can be typed; DisableTextEditor/HideTextEditor: chosen only.</summary>
        public TextEditStyles TextEditStyle { get => textEditStyle; set { textEditStyle = value; OnPropertiesChanged(); } }

        public event ButtonPressedEventHandler ButtonClick;
        public event ButtonPressedEventHandler ButtonPressed;
        /// <summary>
        /// Here one call raises both events back to back, ButtonPressed first; in the suite,
        /// ButtonPressed fires when the button is pressed down and ButtonClick only after the click
        /// is complete.
        /// </summary>
        protected internal void RaiseButtonClick(object sender, ButtonPressedEventArgs e) { ButtonPressed?.Invoke(sender, e); ButtonClick?.Invoke(sender, e); }

        protected override BaseEdit CreateEditorInstance() => new ButtonEdit();
    }

    public class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
        public System.Drawing.Size PopupFormSize { get; set; }
        public System.Drawing.Size PopupFormMinSize { get; set; }
        public bool PopupSizeable { get; set; } = true;
        public bool CloseOnOuterMouseClick { get; set; } = true;
        public DevExpress.Utils.DefaultBoolean ShowPopupCloseButton { get; set; } = DevExpress.Utils.DefaultBoolean.Default;
    }

    public class RepositoryItemMemoExEdit : RepositoryItemPopupBase
    {
        public override string EditorTypeName => "MemoExEdit";
        public ScrollBars ScrollBars { get; set; } = ScrollBars.Vertical;
        public bool WordWrap { get; set; } = true;
        public bool ShowIcon { get; set; } = true;
        protected override BaseEdit CreateEditorInstance() => new MemoExEdit();
    }
}
