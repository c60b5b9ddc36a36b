// Stand-in for the UI suite's DevExpress.Utils enums, built on System.Windows.Forms.
namespace DevExpress.Utils
{
    public enum HorzAlignment { Default, Near, Center, Far }

    public enum VertAlignment { Default, Top, Center, Bottom }

    public enum WordWrap { Default, Wrap, NoWrap }

    public enum Trimming { Default, None, Character, Word, EllipsisCharacter, EllipsisWord, EllipsisPath }

    public enum Locations { Default, Left, Top, Right, Bottom }

    public enum HKeyPrefix { Default, None, Show, Hide }

    public enum DefaultBoolean { True, False, Default }

    public enum FormatType { None, Numeric, DateTime, Custom }
}
