// Stand-in for the UI suite's DevExpress.XtraEditors enums, built on System.Windows.Forms.
namespace DevExpress.XtraEditors
{
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }

    public enum ImageAlignToText
    {
        None, LeftTop, LeftCenter, LeftBottom, RightTop, RightCenter, RightBottom,
        TopLeft, TopCenter, TopRight, BottomLeft, BottomCenter, BottomRight
    }

    public enum HighlightStyle { Default, Standard, Skinned }

    public enum ImageLocation { Default, TopCenter, TopLeft, TopRight, MiddleCenter, MiddleLeft, MiddleRight, BottomCenter, BottomLeft, BottomRight }

    public enum SplitFixedPanel { None, Panel1, Panel2 }

    public enum SplitPanelVisibility { Both, Panel1, Panel2 }
}
