// Stand-in for the UI suite's DevExpress.XtraEditors.PictureEdit and ProgressBarControl, built on System.Windows.Forms.
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>A picture box. EditValue is an Image (a byte array given as value is read as an image file).</summary>
    public class PictureEdit : BaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemPictureEdit();

        protected override Control CreateInnerControl() => new PictureBox();

        public new RepositoryItemPictureEdit Properties => (RepositoryItemPictureEdit)base.Properties;
        private PictureBox Box => (PictureBox)InnerControl;

        public Image Image
        {
            get => EditValue as Image;
            set => EditValue = value;
        }


        protected override object NormalizeEditValue(object value)
        {
            value = base.NormalizeEditValue(value);
            if (value is byte[] bytes)
            {
                if (bytes.Length == 0) return null;
                try { return Image.FromStream(new MemoryStream(bytes)); }
                catch (ArgumentException) { return null; }
            }
            return value;
        }

        protected override void UpdateInner() { Box.Image = EditValue as Image; }

        protected override void ApplyProperties()
        {
            switch (Properties.SizeMode)
            {
                case PictureSizeMode.Clip: Box.SizeMode = PictureBoxSizeMode.Normal; break;
                case PictureSizeMode.Stretch:
                // StretchHorizontal and StretchVertical stretch both ways here, while DevExpress
                // stretches only along the named axis; Squeeze falls to Zoom below, so small
                // images get enlarged, which DevExpress Squeeze does not do.
                case PictureSizeMode.StretchHorizontal:
                case PictureSizeMode.StretchVertical: Box.SizeMode = PictureBoxSizeMode.StretchImage; break;
                default: Box.SizeMode = PictureBoxSizeMode.Zoom; break;
            }
            Box.BorderStyle = Properties.BorderStyle == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle;
        }
    }

    /// <summary>A progress bar; Position (EditValue, an int) stays within Properties.Minimum..Maximum.</summary>
    public class ProgressBarControl : BaseEdit
    {
        public ProgressBarControl() { InitEditValue(0); }

        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemProgressBar();
        protected override Control CreateInnerControl() => new ProgressBar();

        public new RepositoryItemProgressBar Properties => (RepositoryItemProgressBar)base.Properties;
        private ProgressBar Bar => (ProgressBar)InnerControl;

        public int Position
        {
            get => EditValue == null ? 0 : (int)EditValue;
            set => EditValue = value;
        }


        /// <summary>
        /// The flag is only stored, so no progress shows in the Windows taskbar, unlike DevExpress.
        /// </summary>
        public bool ShowProgressInTaskBar { get; set; }

        public void Increment(int value) { Position += value; }
        public void PerformStep() { Position += Properties.Step; }
        public void Decrement(int value) { Position -= value; }
        public void Reset() { Position = Properties.Minimum; }

        protected override object NormalizeEditValue(object value)
        {
            value = base.NormalizeEditValue(value);
            int v;
            try { v = value == null ? 0 : Convert.ToInt32(value); }
            catch (Exception) { v = 0; }
            return Properties == null ? v : Math.Max(Properties.Minimum, Math.Min(Properties.Maximum, v));
        }

        protected override void ApplyProperties()
        {
            Bar.Minimum = Math.Min(Properties.Minimum, Properties.Maximum);
            Bar.Maximum = Properties.Maximum;
            Bar.Step = Properties.Step;
        }

        protected override void UpdateInner()
        {
            Bar.Value = Math.Max(Bar.Minimum, Math.Min(Bar.Maximum, Position));
        }
    }
}
