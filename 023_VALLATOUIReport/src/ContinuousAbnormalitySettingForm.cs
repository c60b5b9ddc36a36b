/*
 * Builds a small fixed dialog in code and fills its combo with the late, early-out and absence pay
 * codes, selecting the first. The caller reads AbnormalityID, AbnormalityType and ContinuousDays
 * after the dialog closes. Each getter reads its control's current value at that moment. The day
 * count starts at 2 and is held to whole numbers from 1 to 31.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using VALLATO.BLL.HR;
using VALLATO.Entities.HR;
using VALLATO.Global.Core;
using VALLATO.UI.Base;

namespace VALLATO.UI.Report
{
    /// <summary>
    /// Asks the Continuous Abnormality report for its abnormality (late, early out or absent: the
    /// pay code in AbnormalityID, its name in AbnormalityType) and for how many days in a row make a
    /// run (ContinuousDays). The choice shown when the form opens is the answer if it is closed.
    /// </summary>
    public class ContinuousAbnormalitySettingForm : FrmBase
    {
        private readonly LabelControl lblAbnormality = new LabelControl();
        private readonly ComboBoxEdit cmbAbnormality = new ComboBoxEdit();
        private readonly LabelControl lblContinuousDays = new LabelControl();
        private readonly SpinEdit spnContinuousDays = new SpinEdit();
        private readonly VALLATO.ZKControl.SimpleButton btnOK = new VALLATO.ZKControl.SimpleButton();

        public ContinuousAbnormalitySettingForm()
        {
            InitializeComponent();
            cmbAbnormality.Properties.Items.AddRange(Abnormalities(crm).ToArray());
            // Selecting index 0 gives the getters a selection from the start. Because the items
            // are sorted, that selection is the lowest pc_code found.
            cmbAbnormality.SelectedIndex = 0;
        }

        public int AbnormalityID
        {
            // This unwraps the item's Value back to the Paycode that Abnormalities stored in it.
            get { return ((Paycode)((ComboxDataExtension)cmbAbnormality.SelectedItem).Value).pc_code; }
        }

        public string AbnormalityType
        {
            get { return cmbAbnormality.SelectedItem.ToString(); }
        }

        public int ContinuousDays
        {
            // SpinEdit.Value is a decimal, and the cast drops any fraction. IsFloatValue = false
            // already keeps the value whole.
            get { return (int)spnContinuousDays.Value; }
        }

        /// <summary>
        /// The pay codes of late come, early out and absence (pc_code 6, 7, 8) by their names in the
        /// language ("pc_" + pc_desc).
        /// </summary>
        internal static List<ComboxDataExtension> Abnormalities(Language.ResourcesManagement crm)
        {
            List<Paycode> paycodes = new PaycodeBLL().GetAllPaycode().FindAll(p => p.pc_code >= 6 && p.pc_code <= 8);
            // Sorting fixes the combo order by pc_code, whatever order GetAllPaycode returns. The
            // text falls back to pc_desc when the language has no "pc_" key for it.
            paycodes.Sort((a, b) => a.pc_code.CompareTo(b.pc_code));
            return paycodes.ConvertAll(p => new ComboxDataExtension { Text = crm.GetString("pc_" + p.pc_desc, p.pc_desc), Value = p });
        }

        private void InitializeComponent()
        {
            Name = "ContinuousAbnormalitySettingForm";
            FormCaption = crm.GetString("ContinuousAbnormalitySettingCaption", "Continuous Abnormality");
            ClientSize = new Size(300, 130);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            lblAbnormality.Text = crm.GetString("lblAbnormality", "Abnormality");
            lblAbnormality.Location = new Point(15, 18);
            cmbAbnormality.Name = "cmbAbnormality";
            cmbAbnormality.Location = new Point(130, 15);
            cmbAbnormality.Size = new Size(150, 22);
            cmbAbnormality.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            lblContinuousDays.Text = crm.GetString("lblContinuousDays", "Days in a row");
            lblContinuousDays.Location = new Point(15, 53);
            spnContinuousDays.Name = "spnContinuousDays";
            spnContinuousDays.Location = new Point(130, 50);
            spnContinuousDays.Size = new Size(150, 22);
            spnContinuousDays.Properties.MinValue = 1;
            spnContinuousDays.Properties.MaxValue = 31;
            spnContinuousDays.Properties.IsFloatValue = false;
            spnContinuousDays.Value = 2;
            btnOK.Name = "btnOK";
            btnOK.DialogResult = DialogResult.OK;
            btnOK.Location = new Point(180, 92);
            btnOK.Size = new Size(100, 25);
            AcceptButton = btnOK;
            Controls.AddRange(new Control[] { lblAbnormality, cmbAbnormality, lblContinuousDays, spnContinuousDays, btnOK });
        }
    }
}
