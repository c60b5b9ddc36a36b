// Stand-in for the UI suite's grid columns (DevExpress.XtraGrid.Columns), built on System.Windows.Forms.
using System.ComponentModel;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Columns
{
    /// <summary>
    /// A column of a view: the row field it shows (FieldName), its header (Caption, image), its
    /// place (Visible, VisibleIndex, Width) and its in-place editor (ColumnEdit), which also
    /// gives the cell text. Visibility and order are kept by the owning view once it has one.
    /// </summary>
    [ToolboxItem(false), DesignTimeVisible(false)]
    public class GridColumn : Component
    {
        private string caption = string.Empty, fieldName = string.Empty;
        private bool visible;
        private int visibleIndex = -1, width = 75, imageIndex = -1;
        private RepositoryItem columnEdit;
        private StringAlignment imageAlignment = StringAlignment.Near;

        public GridColumn()
        {
            AppearanceCell = NewAppearance();
            AppearanceHeader = NewAppearance();
            OptionsColumn = new OptionsColumn(Repaint);
        }

        private AppearanceObject NewAppearance()
        {
            var a = new AppearanceObject();
            a.Changed += (s, e) => Repaint();
            return a;
        }

        [Browsable(false)] public ColumnView View { get; internal set; }
        public string Name { get; set; } = string.Empty;
        public object Tag { get; set; }
        public string Caption { get => caption; set { if (caption == (value ?? string.Empty)) return; caption = value ?? string.Empty; Repaint(); } }
        public string FieldName { get => fieldName; set { fieldName = value ?? string.Empty; Repaint(); } }
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public OptionsColumn OptionsColumn { get; }
        public OptionsColumnFilter OptionsFilter { get; } = new OptionsColumnFilter();
        public AppearanceObject AppearanceCell { get; }
        public AppearanceObject AppearanceHeader { get; }
        public int MinWidth { get; set; } = 20;
        public int MaxWidth { get; set; }

        /// <summary>The in-place editor; its GetDisplayText gives the cell text.</summary>
        public RepositoryItem ColumnEdit { get => columnEdit; set { columnEdit = value; Repaint(); } }

        /// <summary>Index of View.Images drawn in the header (-1: none).</summary>
        public int ImageIndex { get => imageIndex; set { if (imageIndex == value) return; imageIndex = value; Repaint(); } }
        public StringAlignment ImageAlignment { get => imageAlignment; set { if (imageAlignment == value) return; imageAlignment = value; Repaint(); } }

        /// <summary>True once code or the designer gave the width (banded columns otherwise share their band's width).</summary>
        internal bool WidthSet { get; private set; }

        public int Width
        {
            get => width;
            set
            {
                WidthSet = true;
                if (width == value) return;
                width = value < 1 ? 1 : value;
                Changed();
            }
        }

        public virtual bool Visible
        {
            get => View != null ? View.IsColumnVisible(this) : visible;
            set
            {
                if (View != null) View.SetColumnVisible(this, value);
                else { visible = value; if (!value) visibleIndex = -1; }
            }
        }

        /// <summary>Position among the visible columns; -1 when hidden. Setting it shows the column there.</summary>
        public virtual int VisibleIndex
        {
            get => View != null ? View.GetColumnVisibleIndex(this) : (visible ? visibleIndex : -1);
            set
            {
                if (View != null) View.SetColumnVisibleIndex(this, value);
                else { visibleIndex = value; visible = value >= 0; }
            }
        }

        /// <summary>Index in the view's Columns.</summary>
        public int AbsoluteIndex => View != null ? View.Columns.IndexOf(this) : -1;

        /// <summary>The header text: Caption, or FieldName when there is no caption.</summary>
        public string GetCaption() => caption.Length > 0 ? caption : fieldName;

        /// <summary>What was set before the column joined a view (the view then places it).</summary>
        internal bool PendingVisible => visible;
        internal int PendingVisibleIndex => visibleIndex;

        /// <summary>Place or width changed: the view lays out again.</summary>
        internal void Changed() => View?.OnColumnChanged(this);
        /// <summary>Only the look changed: the view repaints.</summary>
        internal void Repaint() => View?.OnColumnRepaint(this);

        public override string ToString() => GetCaption();
    }

    /// <summary>Behaviour options of a column (editing acts; the others are kept).</summary>
    public class OptionsColumn
    {
        private readonly System.Action changed;
        private bool allowEdit = true, readOnly;

        internal OptionsColumn(System.Action changed) { this.changed = changed; }

        public bool AllowEdit { get => allowEdit; set { allowEdit = value; changed?.Invoke(); } }
        public bool ReadOnly { get => readOnly; set { readOnly = value; changed?.Invoke(); } }
        public DefaultBoolean AllowSort { get; set; } = DefaultBoolean.Default;
        public DefaultBoolean AllowGroup { get; set; } = DefaultBoolean.Default;
        public bool AllowMove { get; set; } = true;
        public bool AllowSize { get; set; } = true;
        public bool FixedWidth { get; set; }
        public bool ShowCaption { get; set; } = true;
    }

    public class OptionsColumnFilter
    {
        public bool AllowFilter { get; set; } = true;
    }
}
