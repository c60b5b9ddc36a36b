// Stand-in for the UI suite's DevExpress.XtraEditors.CheckEdit, built on System.Windows.Forms.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// A check box. EditValue is Properties.ValueChecked/ValueUnchecked/ValueGrayed (true/false/null
    /// by default); Checked and CheckState read and write it. Text is the caption.
    /// </summary>
    public class CheckEdit : BaseEdit
    {
        private CheckState lastState;

        public CheckEdit()
        {
            InitEditValue(false);
            lastState = CheckState.Unchecked;
        }

        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemCheckEdit();

        protected override Control CreateInnerControl()
        {
            var box = new CheckBox { AutoCheck = true, TextAlign = ContentAlignment.MiddleLeft };
            EventHandler fromBox = (s, e) => { if (!IsShowing) SetEditValue(Properties.GetValue(box.CheckState), true); };
            box.CheckStateChanged += fromBox;
            box.CheckedChanged += fromBox; // Mono raises only this one when Checked is set
            return box;
        }

        public new RepositoryItemCheckEdit Properties => (RepositoryItemCheckEdit)base.Properties;
        private CheckBox Box => (CheckBox)InnerControl;

        public event EventHandler CheckedChanged;
        public event EventHandler CheckStateChanged;

        public bool Checked
        {
            get => CheckState == CheckState.Checked;
            set => CheckState = value ? CheckState.Checked : CheckState.Unchecked;
        }

        public CheckState CheckState
        {
            get => Properties.GetCheckState(EditValue);
            set => EditValue = Properties.GetValue(value);
        }

        /// <summary>The caption (Properties.Caption).</summary>
        public override string Text
        {
            get => Properties == null ? string.Empty : Properties.Caption;
            set { if (Properties != null) Properties.Caption = value; }
        }

        protected override void OnEditValueChanged(EventArgs e)
        {
            CheckState state = CheckState;
            if (state != lastState)
            {
                bool checkedChanged = (state == CheckState.Checked) != (lastState == CheckState.Checked);
                lastState = state;
                if (checkedChanged) CheckedChanged?.Invoke(this, EventArgs.Empty);
                CheckStateChanged?.Invoke(this, EventArgs.Empty);
            }
            base.OnEditValueChanged(e);
        }

        protected override void UpdateInner()
        {
            CheckState state = CheckState;
            if (Box.CheckState != state) Box.CheckState = state;
        }

        protected override void ApplyProperties()
        {
            RepositoryItemCheckEdit p = Properties;
            Box.Text = p.Caption;
            // Mono's font is wider than the one the designers measured: the box grows to its whole caption rather than wrap it out of sight.
            int width = TextRenderer.MeasureText(p.Caption, Box.Font).Width + 20; // 20: the check glyph and its gap
            if (p.Caption.Length > 0 && width > Width) Width = width;
            Box.ThreeState = p.AllowGrayed;
            Box.AutoCheck = !p.ReadOnly;
            switch (p.GlyphAlignment)
            {
                case HorzAlignment.Center: Box.CheckAlign = ContentAlignment.MiddleCenter; break;
                case HorzAlignment.Far: Box.CheckAlign = ContentAlignment.MiddleRight; Box.TextAlign = ContentAlignment.MiddleRight; break;
                default: Box.CheckAlign = ContentAlignment.MiddleLeft; break;
            }
            Box.TextAlign = p.Appearance.GetContentAlignment(Box.TextAlign);
        }
    }
}
