// Stand-in for the UI suite's DevExpress.XtraEditors spin editors (BaseSpinEdit, SpinEdit, TimeEdit), built on System.Windows.Forms.
using System;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class BaseSpinEdit : ButtonEdit
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemBaseSpinEdit();
        public new RepositoryItemBaseSpinEdit Properties => (RepositoryItemBaseSpinEdit)base.Properties;
    }

    /// <summary>
    /// A number box with up/down buttons. EditValue and Value are decimals (0 at start); values set
    /// by code are kept within Properties.MinValue..MaxValue unless both are equal (no limit).
    /// </summary>
    public class SpinEdit : BaseSpinEdit
    {
        public SpinEdit() { InitEditValue(0m); }

        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemSpinEdit();

        protected override Control CreateInnerControl()
        {
            var box = new NumericUpDown { Minimum = decimal.MinValue, Maximum = decimal.MaxValue, TextAlign = HorizontalAlignment.Left };
            box.ValueChanged += (s, e) => FromBox(box.Value);
            box.TextChanged += (s, e) =>
            {
                if (decimal.TryParse(box.Text, NumberStyles.Number, CultureInfo.CurrentCulture, out decimal v)) FromBox(v);
            };
            return box;
        }

        private void FromBox(decimal v)
        {
            if (IsShowing) return;
            if (Properties.ReadOnly) { ShowEditValue(); return; }
            SetEditValue(Properties.Clamp(v), true);
        }

        public new RepositoryItemSpinEdit Properties => (RepositoryItemSpinEdit)base.Properties;
        private NumericUpDown Box => (NumericUpDown)InnerControl;

        public decimal Value
        {
            get => EditValue == null ? 0m : (decimal)EditValue;
            set => EditValue = value;
        }

        public override string Text { get => Box.Text; set => EditValue = value; }

        protected override object NormalizeEditValue(object value)
        {
            value = base.NormalizeEditValue(value);
            if (value == null) return null;
            if (value is string s)
            {
                if (s.Trim().Length == 0) return null;
                if (!decimal.TryParse(s, NumberStyles.Number, CultureInfo.CurrentCulture, out decimal parsed)) return EditValue;
                value = parsed;
            }
            decimal d;
            try { d = Convert.ToDecimal(value, CultureInfo.CurrentCulture); }
            catch (Exception) { return EditValue; }
            if (Properties != null)
            {
                d = Properties.Clamp(d);
                if (!Properties.IsFloatValue) d = Math.Round(d, 0);
            }
            return d;
        }

        protected override void ApplyProperties()
        {
            RepositoryItemSpinEdit p = Properties;
            NumericUpDown box = Box;
            box.DecimalPlaces = p.GetDecimalPlaces();
            box.Increment = p.Increment;
            if (p.MinValue == p.MaxValue) { box.Minimum = decimal.MinValue; box.Maximum = decimal.MaxValue; }
            else { box.Minimum = decimal.MinValue; box.Maximum = p.MaxValue; box.Minimum = p.MinValue; }
            box.ReadOnly = p.ReadOnly;
            box.BorderStyle = p.BorderStyle == DevExpress.XtraEditors.Controls.BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.Fixed3D;
        }

        protected override void UpdateInner()
        {
            NumericUpDown box = Box;
            decimal v = Math.Max(box.Minimum, Math.Min(box.Maximum, Value));
            if (box.Value != v) box.Value = v;
            else if (box.Text.Length == 0) box.Text = v.ToString("F" + box.DecimalPlaces, CultureInfo.CurrentCulture);
        }
    }

    /// <summary>
    /// A time box with up/down buttons. EditValue is a DateTime (its time of day shown through
    /// Properties.EditMask, e.g. "HH:mm") or null (blank); Time reads DateTime.MinValue for null.
    /// </summary>
    public class TimeEdit : BaseSpinEdit
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemTimeEdit();

        protected override Control CreateInnerControl()
        {
            var picker = new DateTimePicker { Format = DateTimePickerFormat.Custom, ShowUpDown = true };
            picker.ValueChanged += (s, e) =>
            {
                if (IsShowing) return;
                if (Properties.ReadOnly) { ShowEditValue(); return; }
                // Keeps the date part of the current value, takes the time from the box.
                DateTime date = EditValue is DateTime old ? old.Date : picker.Value.Date;
                bool wasNull = EditValue == null;
                SetEditValue(date + picker.Value.TimeOfDay, true);
                if (wasNull) ShowEditValue();
            };
            picker.KeyDown += (s, e) =>
            {
                if ((e.KeyCode == Keys.Delete || e.KeyCode == Keys.Back) && !Properties.ReadOnly
                    && Properties.AllowNullInput != DevExpress.Utils.DefaultBoolean.False)
                    SetEditValue(null, false);
            };
            return picker;
        }

        public new RepositoryItemTimeEdit Properties => (RepositoryItemTimeEdit)base.Properties;
        private DateTimePicker Picker => (DateTimePicker)InnerControl;

        public DateTime Time
        {
            get => EditValue is DateTime d ? d : DateTime.MinValue;
            set => EditValue = value;
        }

        public override string Text { get => EditValue == null ? string.Empty : GetDisplayText(); set => EditValue = value; }

        protected override object NormalizeEditValue(object value)
        {
            value = base.NormalizeEditValue(value);
            if (value is TimeSpan t) return DateTime.MinValue + t;
            if (value is string s) return DateTime.TryParse(s, out DateTime d) ? (object)d : null;
            if (value != null && !(value is DateTime))
            {
                try { return Convert.ToDateTime(value); } catch (Exception) { return null; }
            }
            return value;
        }

        protected override void UpdateInner()
        {
            DateTimePicker p = Picker;
            if (EditValue is DateTime d)
            {
                p.CustomFormat = Properties.GetTimePattern();
                DateTime shown = d < DateTimePicker.MinimumDateTime || d > DateTimePicker.MaximumDateTime ? new DateTime(2000, 1, 1) + d.TimeOfDay : d;
                if (p.Value != shown) p.Value = shown;
            }
            else
                p.CustomFormat = " ";
        }
    }
}
