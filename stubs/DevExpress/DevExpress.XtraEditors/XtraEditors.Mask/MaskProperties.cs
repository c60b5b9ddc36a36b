// Stand-in for the UI suite's DevExpress.XtraEditors.Mask, built on System.Windows.Forms.
namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, DateTime, DateTimeAdvancingCaret, Numeric, RegEx, Regular, Simple, Custom }

    public enum AutoCompleteType { Default, None, Strong, Optimistic }

    /// <summary>An input mask; kept, not enforced on typing. Date and time editors use EditMask as their display pattern.</summary>
    public class MaskProperties
    {
        public MaskType MaskType { get; set; }
        public string EditMask { get; set; } = string.Empty;
        public bool UseMaskAsDisplayFormat { get; set; }
        public bool IgnoreMaskBlank { get; set; } = true;
        public bool SaveLiteral { get; set; } = true;
        public bool ShowPlaceHolders { get; set; } = true;
        public char PlaceHolder { get; set; } = '_';
        public bool BeepOnError { get; set; }
        public AutoCompleteType AutoComplete { get; set; }
    }
}
