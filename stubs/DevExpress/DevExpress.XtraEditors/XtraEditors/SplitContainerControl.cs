// Stand-in for the UI suite's DevExpress.XtraEditors.SplitContainerControl, built on System.Windows.Forms.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    /// <summary>A panel of a SplitContainerControl; MinSize is its smallest width (height when stacked).</summary>
    [ToolboxItem(false)]
    public class SplitGroupPanel : Panel
    {
        private int minSize = 10;
        internal Action MinSizeChanged;

        public int MinSize { get => minSize; set { minSize = value; MinSizeChanged?.Invoke(); } }
        public bool ShowCaption { get; set; }
    }

    /// <summary>
    /// Two panels and a movable splitter (WinForms Splitter docking): side by side when Horizontal
    /// (the default), stacked otherwise. SplitterPosition is the size of the FixedPanel (Panel1 by default).
    /// </summary>
    public class SplitContainerControl : Panel, ISupportInitialize
    {
        private readonly Splitter splitter = new Splitter();
        private bool horizontal = true;
        private int splitterPosition = 100;
        private SplitFixedPanel fixedPanel = SplitFixedPanel.Panel1;
        private SplitPanelVisibility panelVisibility;

        public SplitContainerControl()
        {
            Panel1 = new SplitGroupPanel { Text = "Panel1" };
            Panel2 = new SplitGroupPanel { Text = "Panel2" };
            Panel1.MinSizeChanged = Panel2.MinSizeChanged = ArrangePanels;
            Appearance = new AppearanceObject();
            Appearance.Changed += (s, e) => Appearance.Apply(this);
            splitter.SplitterMoved += (s, e) => splitterPosition = horizontal ? FixedPanelControl.Width : FixedPanelControl.Height;
            ArrangePanels();
        }

        public SplitGroupPanel Panel1 { get; }
        public SplitGroupPanel Panel2 { get; }
        public AppearanceObject Appearance { get; }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public bool ShowCaption { get; set; }

        public bool Horizontal { get => horizontal; set { horizontal = value; ArrangePanels(); } }
        public int SplitterPosition { get => splitterPosition; set { splitterPosition = value; ArrangePanels(); } }
        public SplitFixedPanel FixedPanel { get => fixedPanel; set { fixedPanel = value; ArrangePanels(); } }
        public SplitPanelVisibility PanelVisibility { get => panelVisibility; set { panelVisibility = value; ArrangePanels(); } }
        public bool IsSplitterFixed { get => !splitter.Enabled; set => splitter.Enabled = !value; }

        private SplitGroupPanel FixedPanelControl => fixedPanel == SplitFixedPanel.Panel2 ? Panel2 : Panel1;
        private SplitGroupPanel FillPanelControl => fixedPanel == SplitFixedPanel.Panel2 ? Panel1 : Panel2;

        private void ArrangePanels()
        {
            SplitGroupPanel fixedP = FixedPanelControl, fillP = FillPanelControl;
            bool second = fixedPanel == SplitFixedPanel.Panel2;
            DockStyle side = horizontal ? (second ? DockStyle.Right : DockStyle.Left) : (second ? DockStyle.Bottom : DockStyle.Top);
            SuspendLayout();
            Controls.Clear();
            fillP.Dock = DockStyle.Fill;
            fixedP.Dock = side;
            splitter.Dock = side;
            if (horizontal) fixedP.Width = splitterPosition; else fixedP.Height = splitterPosition;
            splitter.MinSize = fixedP.MinSize;
            splitter.MinExtra = fillP.MinSize;
            fixedP.Visible = panelVisibility != (second ? SplitPanelVisibility.Panel1 : SplitPanelVisibility.Panel2);
            fillP.Visible = panelVisibility != (second ? SplitPanelVisibility.Panel2 : SplitPanelVisibility.Panel1);
            splitter.Visible = panelVisibility == SplitPanelVisibility.Both;
            // Docking is applied from the last control to the first: fixed panel, splitter, then the rest.
            Controls.Add(fillP);
            Controls.Add(splitter);
            Controls.Add(fixedP);
            ResumeLayout(true);
        }

        public void BeginInit() { }

        /// <summary>
        /// Mono takes an anchored child's distances from its panel's size when the child is added, before the
        /// designer has sized this control: the panels get their designed sizes and the distances are taken again.
        /// </summary>
        public void EndInit()
        {
            SplitGroupPanel fixedP = FixedPanelControl, fillP = FillPanelControl;
            fixedP.SuspendLayout();
            fillP.SuspendLayout();
            Size size = ClientSize;
            fixedP.Size = horizontal ? new Size(splitterPosition, size.Height) : new Size(size.Width, splitterPosition);
            fillP.Size = horizontal ? new Size(size.Width - splitterPosition - splitter.Width, size.Height) : new Size(size.Width, size.Height - splitterPosition - splitter.Height);
            fixedP.ResumeLayout(false);
            fillP.ResumeLayout(false);
        }
    }
}
