// Stand-in for the UI suite's date, time and spin repository items, built on System.Windows.Forms.
using System;
using System.Globalization;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemDateEdit : RepositoryItemPopupBase
    {
        private DateTime minValue = DateTime.MinValue, maxValue = DateTime.MinValue;

        public RepositoryItemDateEdit()
        {
            Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            Mask.EditMask = "d";
        }

        public override string EditorTypeName => "DateEdit";
        public RepositoryItemTimeEdit CalendarTimeProperties { get; } = new RepositoryItemTimeEdit();
        /// <summary>DateTime.MinValue means no limit.</summary>
        public DateTime MinValue { get => minValue; set { minValue = value; OnPropertiesChanged(); } }
        public DateTime MaxValue { get => maxValue; set { maxValue = value; OnPropertiesChanged(); } }
        public DevExpress.Utils.DefaultBoolean VistaDisplayMode { get; set; }
        public bool VistaEditTime { get; set; }
        public bool ShowToday { get; set; } = true;
        public bool ShowClear { get; set; } = true;
        /// <summary>The date pattern (same as Mask.EditMask), e.g. "yyyy-MM-dd".</summary>
        public string EditMask { get => Mask.EditMask; set { Mask.EditMask = value ?? string.Empty; OnPropertiesChanged(); } }

        /// <summary>The .NET date pattern the editor shows: DisplayFormat, else the mask, else the short date.</summary>
        public string GetDatePattern()
            => DatePatterns.ToPattern(DisplayFormat.FormatString, DatePatterns.ToPattern(Mask.EditMask, "d"));

        public override string GetDisplayText(object editValue)
        {
            if (editValue is DateTime d) return d.ToString(GetDatePattern());
            return base.GetDisplayText(editValue);
        }

        protected override BaseEdit CreateEditorInstance() => new DateEdit();
    }

    public class RepositoryItemBaseSpinEdit : RepositoryItemButtonEdit
    {
        public override string EditorTypeName => "BaseSpinEdit";
    }

    public class RepositoryItemTimeEdit : RepositoryItemBaseSpinEdit
    {
        public override string EditorTypeName => "TimeEdit";

        /// <summary>The time pattern (same as Mask.EditMask), e.g. "HH:mm".</summary>
        public string EditMask { get => Mask.EditMask; set { Mask.EditMask = value ?? string.Empty; OnPropertiesChanged(); } }

        /// <summary>The .NET pattern shown: EditMask, else the formats, else the long time.</summary>
        public string GetTimePattern()
            => DatePatterns.ToPattern(Mask.EditMask, DatePatterns.ToPattern(EditFormat.FormatString, DatePatterns.ToPattern(DisplayFormat.FormatString, "T")));

        public override string GetDisplayText(object editValue)
        {
            if (editValue is DateTime d) return d.ToString(GetTimePattern());
            if (editValue is TimeSpan t) return (DateTime.MinValue + t).ToString(GetTimePattern());
            return base.GetDisplayText(editValue);
        }

        protected override BaseEdit CreateEditorInstance() => new TimeEdit();
    }

    public class RepositoryItemSpinEdit : RepositoryItemBaseSpinEdit
    {
        private decimal minValue, maxValue, increment = 1m;
        private bool isFloatValue = true;

        public override string EditorTypeName => "SpinEdit";
        /// <summary>Equal MinValue and MaxValue (the default 0 and 0) mean no limit.</summary>
        public decimal MinValue { get => minValue; set { minValue = value; OnPropertiesChanged(); } }
        public decimal MaxValue { get => maxValue; set { maxValue = value; OnPropertiesChanged(); } }
        public decimal Increment { get => increment; set { increment = value; OnPropertiesChanged(); } }
        public bool IsFloatValue { get => isFloatValue; set { isFloatValue = value; OnPropertiesChanged(); } }

        public decimal Clamp(decimal value)
        {
            if (minValue == maxValue) return value;
            return Math.Max(minValue, Math.Min(maxValue, value));
        }

        /// <summary>Digits after the point: none unless IsFloatValue; "N2"/"F2"-style masks give the count.</summary>
        public int GetDecimalPlaces()
        {
            if (!isFloatValue) return 0;
            string m = Mask.EditMask ?? string.Empty;
            if (m.Length >= 2 && "NnFf".IndexOf(m[0]) >= 0 && int.TryParse(m.Substring(1), out int n)) return Math.Min(n, 10);
            return 2;
        }

        protected override BaseEdit CreateEditorInstance() => new SpinEdit();
    }

    /// <summary>Turns format strings and masks ("d", "{0:yyyy-MM-dd}", "HH:mm") into .NET custom date patterns.</summary>
    public static class DatePatterns
    {
        public static string ToPattern(string format, string fallback)
        {
            if (string.IsNullOrEmpty(format)) return Standard(fallback);
            string f = format.Trim();
            if (f.StartsWith("{0:") && f.EndsWith("}")) f = f.Substring(3, f.Length - 4);
            if (f.Length == 0) return Standard(fallback);
            return Standard(f);
        }

        private static string Standard(string f)
        {
            if (f == null || f.Length != 1) return f;
            DateTimeFormatInfo dtf = CultureInfo.CurrentCulture.DateTimeFormat;
            switch (f)
            {
                case "d": return dtf.ShortDatePattern;
                case "D": return dtf.LongDatePattern;
                case "t": return dtf.ShortTimePattern;
                case "T": return dtf.LongTimePattern;
                case "g": return dtf.ShortDatePattern + " " + dtf.ShortTimePattern;
                case "G": return dtf.ShortDatePattern + " " + dtf.LongTimePattern;
                case "f": return dtf.LongDatePattern + " " + dtf.ShortTimePattern;
                case "F": return dtf.FullDateTimePattern;
                case "M": case "m": return dtf.MonthDayPattern;
                case "Y": case "y": return dtf.YearMonthPattern;
                // Any other one-letter format (for example "s", "u" or "O") falls back to the
                // short date pattern here, whereas .NET's standard date and time format strings
                // give each of those letters its own pattern.
                default: return dtf.ShortDatePattern;
            }
        }
    }
}
