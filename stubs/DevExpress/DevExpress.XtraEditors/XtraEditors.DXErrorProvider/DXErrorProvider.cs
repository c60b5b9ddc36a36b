// Stand-in for the UI suite's DevExpress.XtraEditors.DXErrorProvider, built on System.Windows.Forms.
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.DXErrorProvider
{
    public enum ErrorType { None, Default, Information, Warning, Critical, User1, User2, User3, User4, User5, User6, User7, User8, User9 }

    /// <summary>Error icons beside controls (a WinForms ErrorProvider) plus the list of controls that have one.</summary>
    public class DXErrorProvider : Component, ISupportInitialize
    {
        private readonly ErrorProvider provider = new ErrorProvider { BlinkStyle = ErrorBlinkStyle.NeverBlink };
        private readonly Dictionary<Control, KeyValuePair<string, ErrorType>> errors = new Dictionary<Control, KeyValuePair<string, ErrorType>>();

        public DXErrorProvider() { }
        public DXErrorProvider(IContainer container) : this() { container?.Add(this); }
        public DXErrorProvider(ContainerControl parentControl) : this() { ContainerControl = parentControl; }

        public ContainerControl ContainerControl { get => provider.ContainerControl; set => provider.ContainerControl = value; }

        /// <summary>True when some control has an error of type Default or Critical (not a warning or information).</summary>
        public bool HasErrors
        {
            get
            {
                foreach (var e in errors.Values)
                    if (e.Value == ErrorType.Default || e.Value == ErrorType.Critical) return true;
                return false;
            }
        }

        public void SetError(Control control, string errorText) => SetError(control, errorText, ErrorType.Default);

        public void SetError(Control control, string errorText, ErrorType errorType)
        {
            if (control == null) return;
            if (string.IsNullOrEmpty(errorText) || errorType == ErrorType.None) errors.Remove(control);
            else errors[control] = new KeyValuePair<string, ErrorType>(errorText, errorType);
            // Every ErrorType gets the same WinForms error icon here, while DevExpress draws a
            // distinct icon for types such as Information, Warning and Critical.
            provider.SetError(control, errors.ContainsKey(control) ? errorText : string.Empty);
        }

        public string GetError(Control control) => control != null && errors.TryGetValue(control, out var e) ? e.Key : string.Empty;
        public ErrorType GetErrorType(Control control) => control != null && errors.TryGetValue(control, out var e) ? e.Value : ErrorType.None;

        public void SetIconAlignment(Control control, ErrorIconAlignment value) => provider.SetIconAlignment(control, value);

        public IList<Control> GetControlsWithError() => new List<Control>(errors.Keys);

        public void ClearErrors()
        {
            foreach (Control c in new List<Control>(errors.Keys)) provider.SetError(c, string.Empty);
            errors.Clear();
        }

        public void BeginInit() { }
        public void EndInit() { }

        protected override void Dispose(bool disposing)
        {
            if (disposing) provider.Dispose();
            base.Dispose(disposing);
        }
    }

    public enum ValidationMode { Manual, Auto }

    /// <summary>A rule a control's value must meet (the provider shows ErrorText when it does not).</summary>
    public abstract class ValidationRuleBase
    {
        public string ErrorText { get; set; } = string.Empty;
        public ErrorType ErrorType { get; set; } = ErrorType.Default;
        public abstract bool Validate(Control control, object value);
    }

    /// <summary>Checks controls against their rules on Validate() and marks the failing ones.</summary>
    public class DXValidationProvider : Component
    {
        private readonly DXErrorProvider errors = new DXErrorProvider();
        private readonly Dictionary<Control, ValidationRuleBase> rules = new Dictionary<Control, ValidationRuleBase>();

        public DXValidationProvider() { }
        public DXValidationProvider(IContainer container) : this() { container?.Add(this); }

        /// <summary>
        /// This mode is only stored: nothing here validates a control when it loses focus, as
        /// DevExpress does in Auto mode; only explicit Validate calls check rules.
        /// </summary>
        public ValidationMode ValidationMode { get; set; }

        public void SetValidationRule(Control control, ValidationRuleBase rule)
        {
            if (rule == null) rules.Remove(control); else rules[control] = rule;
        }

        public ValidationRuleBase GetValidationRule(Control control) => rules.TryGetValue(control, out var r) ? r : null;

        public bool Validate()
        {
            bool ok = true;
            foreach (Control c in rules.Keys) ok &= Validate(c);
            return ok;
        }

        public bool Validate(Control control)
        {
            if (!rules.TryGetValue(control, out var rule)) return true;
            object value = control is BaseEdit edit ? edit.EditValue : control.Text;
            bool ok = rule.Validate(control, value);
            errors.SetError(control, ok ? null : rule.ErrorText, ok ? ErrorType.None : rule.ErrorType);
            return ok;
        }

        public void RemoveControlError(Control control) => errors.SetError(control, null);
    }
}
