// Stand-in for the UI suite's DevExpress.XtraEditors.Controls enums, built on System.Windows.Forms.
namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }

    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }

    public enum ButtonPredefines
    {
        Glyph, Close, Right, Left, Up, Down, Ok, Plus, Minus, Redo, Undo, Combo, Delete, Search, Clear,
        DropDown, Ellipsis, SpinUp, SpinDown, SpinLeft, SpinRight
    }

    public enum EditValueChangedFiringMode { Default, Buffered }

    public enum PictureSizeMode { Clip, Stretch, Zoom, StretchHorizontal, StretchVertical, Squeeze }

    public enum CheckStyles { Standard, Radio, UserDefined }
}
