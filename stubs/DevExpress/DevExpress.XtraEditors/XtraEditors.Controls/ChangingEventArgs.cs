// Stand-in for the UI suite's DevExpress.XtraEditors.Controls event arguments, built on System.Windows.Forms.
using System.ComponentModel;

namespace DevExpress.XtraEditors.Controls
{
    /// <summary>EditValueChanging: the value is about to change from OldValue to NewValue; Cancel keeps the old one.</summary>
    public class ChangingEventArgs : CancelEventArgs
    {
        public ChangingEventArgs(object oldValue, object newValue) { OldValue = oldValue; NewValue = newValue; }

        public object OldValue { get; }
        public object NewValue { get; set; }
    }

    public delegate void ChangingEventHandler(object sender, ChangingEventArgs e);

    public class ButtonPressedEventArgs : System.EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; }
    }

    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);
}
