// Stand-in for the UI suite's DevExpress.XtraEditors.Controls.EditorButton, built on System.Windows.Forms.
using System.Drawing;

namespace DevExpress.XtraEditors.Controls
{
    /// <summary>A button of a button edit (combo arrow, spin, ellipsis…); kept as a description only.</summary>
    public class EditorButton
    {
        public EditorButton() : this(ButtonPredefines.Ellipsis) { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        public EditorButton(ButtonPredefines kind, string caption) : this(kind) { Caption = caption; }

        public ButtonPredefines Kind { get; set; }
        public string Caption { get; set; } = string.Empty;
        public Image Image { get; set; }
        public bool Enabled { get; set; } = true;
        public bool Visible { get; set; } = true;
        public bool IsLeft { get; set; }
        public int Width { get; set; } = -1;
        public string ToolTip { get; set; } = string.Empty;
        public object Tag { get; set; }
    }

    public class EditorButtonCollection : NotifyingCollection<EditorButton>
    {
        public void AddRange(EditorButton[] buttons) => base.AddRange(buttons);
    }
}
