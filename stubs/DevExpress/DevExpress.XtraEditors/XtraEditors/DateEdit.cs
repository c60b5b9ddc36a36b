// Stand-in for the UI suite's DevExpress.XtraEditors.DateEdit, built on System.Windows.Forms.
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// A date picker. EditValue is a DateTime or null (shown blank, as is DateTime.MinValue, the null date); DateTime reads
    /// DateTime.MinValue for null. The pattern comes from DisplayFormat or the mask; Delete clears.
    /// </summary>
    public class DateEdit : PopupBaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemDateEdit();

        protected override Control CreateInnerControl()
        {
            var picker = new DateTimePicker { Format = DateTimePickerFormat.Custom };
            picker.ValueChanged += (s, e) =>
            {
                if (IsShowing || Properties.ReadOnly) { if (!IsShowing) ShowEditValue(); return; }
                bool wasNull = IsNullDate;
                SetEditValue(picker.Value, true);
                if (wasNull) ShowEditValue();
            };
            // A blank date takes the day the calendar opens on, so that day can be kept as well as another picked.
            picker.DropDown += (s, e) => { if (IsNullDate && !Properties.ReadOnly) { SetEditValue(picker.Value, true); ShowEditValue(); } };
            picker.KeyDown += (s, e) =>
            {
                if ((e.KeyCode == Keys.Delete || e.KeyCode == Keys.Back) && !Properties.ReadOnly
                    && Properties.AllowNullInput != DevExpress.Utils.DefaultBoolean.False)
                    SetEditValue(null, false);
            };
            return picker;
        }

        public new RepositoryItemDateEdit Properties => (RepositoryItemDateEdit)base.Properties;
        private DateTimePicker Picker => (DateTimePicker)InnerControl;

        public DateTime DateTime
        {
            get => EditValue is DateTime d ? d : DateTime.MinValue;
            set => EditValue = value;
        }

        public override string Text
        {
            get => IsNullDate ? string.Empty : GetDisplayText();
            set => EditValue = value;
        }

        public override bool IsPopupOpen => false;

        private bool IsNullDate => !(EditValue is DateTime d) || d == DateTime.MinValue;

        protected override object NormalizeEditValue(object value)
        {
            value = base.NormalizeEditValue(value);
            if (value is string s) return DateTime.TryParse(s, out DateTime d) ? (object)d : null;
            if (value != null && !(value is DateTime))
            {
                try { return Convert.ToDateTime(value); } catch (Exception) { return null; }
            }
            return value;
        }

        protected override void ApplyProperties()
        {
            DateTimePicker p = Picker;
            p.MinDate = Properties.MinValue > DateTimePicker.MinimumDateTime ? Properties.MinValue : DateTimePicker.MinimumDateTime;
            p.MaxDate = Properties.MaxValue > Properties.MinValue && Properties.MaxValue < DateTimePicker.MaximumDateTime ? Properties.MaxValue : DateTimePicker.MaximumDateTime;
            p.Enabled = true;
        }

        protected override void UpdateInner()
        {
            DateTimePicker p = Picker;
            string format = IsNullDate ? " " : Properties.GetDatePattern();
            if (p.CustomFormat != format)
            {
                p.CustomFormat = format;
                // Mono lays a changed custom format out only when Format changes too.
                p.Format = DateTimePickerFormat.Short;
                p.Format = DateTimePickerFormat.Custom;
            }
            if (EditValue is DateTime d && !IsNullDate)
                p.Value = d < p.MinDate ? p.MinDate : d > p.MaxDate ? p.MaxDate : d;
        }
    }
}
