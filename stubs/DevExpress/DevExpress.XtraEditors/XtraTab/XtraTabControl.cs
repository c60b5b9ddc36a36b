// Stand-in for the UI suite's DevExpress.XtraTab, built on System.Windows.Forms.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;

namespace DevExpress.XtraTab
{
    public enum TabHeaderLocation { Top, Left, Right, Bottom }

    /// <summary>Appearances of the parts of a tab control or page.</summary>
    public class PageAppearance
    {
        public AppearanceObject Header { get; } = new AppearanceObject();
        public AppearanceObject HeaderActive { get; } = new AppearanceObject();
        public AppearanceObject HeaderDisabled { get; } = new AppearanceObject();
        public AppearanceObject HeaderHotTracked { get; } = new AppearanceObject();
        public AppearanceObject PageClient { get; } = new AppearanceObject();
    }

    public class TabPageChangedEventArgs : EventArgs
    {
        public TabPageChangedEventArgs(XtraTabPage prevPage, XtraTabPage page) { PrevPage = prevPage; Page = page; }
        public XtraTabPage PrevPage { get; }
        public XtraTabPage Page { get; }
    }

    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);

    public class TabPageChangingEventArgs : TabPageChangedEventArgs
    {
        public TabPageChangingEventArgs(XtraTabPage prevPage, XtraTabPage page) : base(prevPage, page) { }
        public bool Cancel { get; set; }
    }

    public delegate void TabPageChangingEventHandler(object sender, TabPageChangingEventArgs e);

    /// <summary>Tab pages (a WinForms TabControl). SelectedTabPageIndex counts the visible pages.</summary>
    public class XtraTabControl : TabControl, ISupportInitialize
    {
        private XtraTabPage lastPage, pendingPage;

        public XtraTabControl()
        {
            AppearancePage = new PageAppearance();
            AppearancePage.PageClient.Changed += (s, e) => { foreach (TabPage p in TabPages) AppearancePage.PageClient.Apply(p); };
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public PageAppearance AppearancePage { get; }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        /// <summary>
        /// Only stored: the headers always stay where the WinForms TabControl puts them, whereas
        /// the real control moves them to the chosen side.
        /// </summary>
        public TabHeaderLocation HeaderLocation { get; set; }
        /// <summary>
        /// Also only stored; in the real control False hides the tab headers.
        /// </summary>
        public DefaultBoolean ShowTabHeader { get; set; } = DefaultBoolean.Default;
        public string PaintStyleName { get; set; } = string.Empty;

        public event TabPageChangedEventHandler SelectedPageChanged;
        public event TabPageChangingEventHandler SelectedPageChanging;

        public XtraTabPage SelectedTabPage
        {
            get => SelectedTab as XtraTabPage;
            set
            {
                // Designers select a page before adding the pages; it is selected once it is added.
                if (value != null && TabPages.Contains(value)) SelectedTab = value;
                else pendingPage = value;
            }
        }

        public int SelectedTabPageIndex
        {
            get => SelectedIndex;
            set { if (value >= 0 && value < TabPages.Count) SelectedIndex = value; }
        }

        protected override void OnSelecting(TabControlCancelEventArgs e)
        {
            base.OnSelecting(e);
            if (e.Cancel || SelectedPageChanging == null) return;
            var args = new TabPageChangingEventArgs(lastPage, e.TabPage as XtraTabPage);
            SelectedPageChanging(this, args);
            e.Cancel = args.Cancel;
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            XtraTabPage prev = lastPage;
            lastPage = SelectedTabPage;
            if (!ReferenceEquals(prev, lastPage)) SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs(prev, lastPage));
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (pendingPage != null && ReferenceEquals(e.Control, pendingPage))
            {
                pendingPage = null;
                SelectedTab = (TabPage)e.Control;
            }
            if (lastPage == null) lastPage = SelectedTabPage;
        }

        /// <summary>
        /// Empty here, unlike the real control, whose BeginInit defers layout and updates until
        /// EndInit.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A tab page. PageVisible false takes it off its tab control (true puts it back where it was).</summary>
    [ToolboxItem(false)]
    public class XtraTabPage : TabPage
    {
        private bool pageVisible = true;
        private XtraTabControl hiddenFrom;
        private int hiddenIndex;

        public XtraTabPage()
        {
            Appearance = new PageAppearance();
            Appearance.PageClient.Changed += (s, e) => Appearance.PageClient.Apply(this);
            UseVisualStyleBackColor = true;
        }

        public PageAppearance Appearance { get; }
        public bool PageEnabled { get => Enabled; set => Enabled = value; }
        public string Tooltip { get => ToolTipText; set => ToolTipText = value; }

        public bool PageVisible
        {
            get => pageVisible;
            set
            {
                if (pageVisible == value) return;
                pageVisible = value;
                if (!value && Parent is XtraTabControl owner)
                {
                    hiddenFrom = owner;
                    hiddenIndex = owner.TabPages.IndexOf(this);
                    // The page leaves TabPages, so counts and indexes shift while it is hidden;
                    // the real control keeps hidden pages in TabPages and only drops their
                    // headers.
                    owner.TabPages.Remove(this);
                }
                else if (value && hiddenFrom != null)
                {
                    hiddenFrom.TabPages.Insert(Math.Min(hiddenIndex, hiddenFrom.TabPages.Count), this);
                    hiddenFrom = null;
                }
            }
        }
    }
}
