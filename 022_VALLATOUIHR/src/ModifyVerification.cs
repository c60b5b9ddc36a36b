/*
 * A small fixed-size dialog, built in code, asks for one value made of digits. OK closes it with
 * DialogResult.OK only when the trimmed text is not empty and differs from the otherValue passed
 * in; otherwise it shows an error and stays open. Cancel or Escape closes it with
 * DialogResult.Cancel. After the dialog returns, the caller reads the accepted value through
 * GetInputStr.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using VALLATO.Entities.HR;
using VALLATO.UI.Base;

namespace VALLATO.UI.HR
{
    /// <summary>
    /// Asks for a password (mode 1) or card number (mode 3) of an employee's second slot; the value
    /// must not be empty nor equal to the other slot's value.
    /// </summary>
    public class ModifyVerification : FrmBase
    {
        private readonly int mode;
        private readonly string otherValue;
        private readonly TextEdit txtValue = new TextEdit();

        public ModifyVerification(int mode, string otherValue, Employee emp)
        {
            this.mode = mode;
            // A null otherValue becomes empty, so the comparison in btnOK_Click never gets null.
            // Empty input is rejected before that comparison, so an empty otherValue never blocks
            // a value.
            this.otherValue = otherValue ?? string.Empty;
            // Title: "Card" for mode 3 and "Password" for any other mode, followed by " - " and
            // the employee's emp_pin when emp is given.
            Text = (mode == 3 ? "Card" : "Password") + (emp == null ? "" : " - " + emp.emp_pin);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = MinimizeBox = false;
            ClientSize = new System.Drawing.Size(300, 90);
            var lbl = new LabelControl { Text = mode == 3 ? "Card No." : "Password", Location = new System.Drawing.Point(10, 14), Size = new System.Drawing.Size(80, 20) };
            txtValue.Location = new System.Drawing.Point(100, 12);
            txtValue.Size = new System.Drawing.Size(185, 22);
            txtValue.Name = "txtValue";
            // Every mode except 3 masks the typed characters with asterisks.
            if (mode != 3) txtValue.Properties.PasswordChar = '*';
            // Typed keys that are neither digits nor control characters such as Backspace are
            // swallowed, so typing adds only digits.
            txtValue.KeyPress += (s, e) => { if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar)) e.Handled = true; };
            var ok = new SimpleButton { Text = "OK", Location = new System.Drawing.Point(120, 52), Size = new System.Drawing.Size(75, 25) };
            // Cancel closes the dialog through its DialogResult. OK has none, so the dialog closes
            // only when btnOK_Click sets the form's DialogResult.
            var cancel = new SimpleButton { Text = "Cancel", Location = new System.Drawing.Point(210, 52), Size = new System.Drawing.Size(75, 25), DialogResult = DialogResult.Cancel };
            ok.Click += btnOK_Click;
            Controls.AddRange(new Control[] { lbl, txtValue, ok, cancel });
            // Enter runs the OK validation, and Escape cancels.
            AcceptButton = ok;
            CancelButton = cancel;
        }

        public string GetInputStr()
        {
            // Trimmed, so the validation and the caller see the same value without surrounding
            // spaces.
            return txtValue.Text.Trim();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            string value = GetInputStr();
            if (value.Length == 0)
            {
                XtraMessageBoxHelper.Error(crm.GetString("MsgShouldInput", "Please enter a value."));
                return;
            }
            // Plain string equality, so "0123" and "123" count as different values.
            if (value == otherValue)
            {
                // Mode 3 uses the CardNoExist message key and other modes MsgInvalidValue; the
                // second argument is the text used when the key is not found.
                XtraMessageBoxHelper.Error(crm.GetString(mode == 3 ? "CardNoExist" : "MsgInvalidValue", "The value is already used."));
                return;
            }
            // Setting DialogResult on the modal form closes it.
            DialogResult = DialogResult.OK;
        }
    }
}
