/*
 * Edits one existing unlock combination in a dialog. On load, the five group combo boxes are
 * filled with the groups that belong to the combination's terminal, and the combination's current
 * values are shown. Confirm writes the chosen groups and name back into the same object, saves it,
 * and closes with OK only when the save returns a zero error code. Cancel closes with Cancel.
 * CurrentACUnlockComb must be set before the form loads, because loading reads its terminal to
 * filter the groups.
 */
using VALLATO.BLL.Access;
using VALLATO.Entities.Access;
using VALLATO.Global.Core;
using VALLATO.UI.Base;
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;

namespace VALLATO.UI.Access
{
    public partial class FormModifyAcUnlockComb : FrmBase
    {
        public FormModifyAcUnlockComb()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Holds a reference to the caller's object. GetNewACUnlockComb changes it before the save
        /// result is known, so after a failed save it still carries the edited values.
        /// </summary>
        private ACUnlockComb _acUnlockComb = null;

        /// <summary>
        /// /// 获取当前编辑的数据
        /// </summary>
        public ACUnlockComb CurrentACUnlockComb
        {
            get { return _acUnlockComb; }
            set { _acUnlockComb = value; }
        }

        /// <summary>
        /// /// 更新开门组合
        /// </summary>
        /// <returns></returns>
        private bool GetNewACUnlockComb()
        {
            if (_acUnlockComb == null)
                return false;

            // An empty combo box gives a null SelectedItem, so the matching group slot is cleared
            // rather than left at its old value.
            ACGroup ACGroup1 = cmbGroup1.SelectedItem as ACGroup;
            ACGroup ACGroup2 = cmbGroup2.SelectedItem as ACGroup;
            ACGroup ACGroup3 = cmbGroup3.SelectedItem as ACGroup;
            ACGroup ACGroup4 = cmbGroup4.SelectedItem as ACGroup;
            ACGroup ACGroup5 = cmbGroup5.SelectedItem as ACGroup;

            _acUnlockComb.unlockComb_group1 = ACGroup1;
            _acUnlockComb.unlockComb_group2 = ACGroup2;
            _acUnlockComb.unlockComb_group3 = ACGroup3;
            _acUnlockComb.unlockComb_group4 = ACGroup4;
            _acUnlockComb.unlockComb_group5 = ACGroup5;
            _acUnlockComb.unlockComb_name = edtName.Text;

            ACUnlockCombBLL acUnlockCombBLL = new ACUnlockCombBLL();

            // Only the in-memory object has been changed up to here; this call is the only step
            // that saves it.
            ErrorCode err = acUnlockCombBLL.UpdateACUnlockComb(_acUnlockComb);

            // Any nonzero ErrorCode counts as failure.
            return err == 0;
        }

        /// <summary>
        /// /// 显示信息
        /// </summary>
        private void SetACUnlockComb()
        {
            if (_acUnlockComb == null)
                return;

            edtID.Text = _acUnlockComb.unlockComb_id.ToString();           
            edtName.Text = _acUnlockComb.unlockComb_name;
            edtTerminal.Text = _acUnlockComb.terminal.ToString();

            // Items are matched by group id, not by object identity. If the stored group is not in
            // the terminal's list, the box keeps whatever selection it already had.
            if (_acUnlockComb.unlockComb_group1 != null)
            {
                for (int i = 0; i < cmbGroup1.Properties.Items.Count; i++)
                {
                    if (_acUnlockComb.unlockComb_group1.id == (cmbGroup1.Properties.Items[i] as ACGroup).id)
                    {
                        cmbGroup1.SelectedIndex = i;
                        break;
                    }
                }
            }

            if (_acUnlockComb.unlockComb_group2 != null)
            {
                for (int i = 0; i < cmbGroup2.Properties.Items.Count; i++)
                {
                    if (_acUnlockComb.unlockComb_group2.id == (cmbGroup2.Properties.Items[i] as ACGroup).id)
                    {
                        cmbGroup2.SelectedIndex = i;
                        break;
                    }
                }
            }

            if (_acUnlockComb.unlockComb_group3 != null)
            {
                for (int i = 0; i < cmbGroup3.Properties.Items.Count; i++)
                {
                    if (_acUnlockComb.unlockComb_group3.id == (cmbGroup3.Properties.Items[i] as ACGroup).id)
                    {
                        cmbGroup3.SelectedIndex = i;
                        break;
                    }
                }
            }

            if (_acUnlockComb.unlockComb_group4 != null)
            {
                for (int i = 0; i < cmbGroup4.Properties.Items.Count; i++)
                {
                    if (_acUnlockComb.unlockComb_group4.id == (cmbGroup4.Properties.Items[i] as ACGroup).id)
                    {
                        cmbGroup4.SelectedIndex = i;
                        break;
                    }
                }
            }

            if (_acUnlockComb.unlockComb_group5 != null)
            {
                for (int i = 0; i < cmbGroup5.Properties.Items.Count; i++)
                {
                    if (_acUnlockComb.unlockComb_group5.id == (cmbGroup5.Properties.Items[i] as ACGroup).id)
                    {
                        cmbGroup5.SelectedIndex = i;
                        break;
                    }
                }
            }
            
        }

        /// <summary>
        ///加载门组
        /// </summary>
        private void LoadAllACGroup()
        {
            ACGroupBLL acGroupBLL = new ACGroupBLL();

            // Only groups whose terminal id equals the combination's terminal id are offered. The
            // same list goes into all five boxes, so one group can be picked in several slots.
            List<ACGroup> acGroups = acGroupBLL.GetAllACGroup().FindAll(a => a.terminal.id == _acUnlockComb.terminal.id);

            cmbGroup1.Properties.Items.AddRange(acGroups);
            cmbGroup2.Properties.Items.AddRange(acGroups);
            cmbGroup3.Properties.Items.AddRange(acGroups);
            cmbGroup4.Properties.Items.AddRange(acGroups);
            cmbGroup5.Properties.Items.AddRange(acGroups);
        }

        private void btnConfirm_Click(object sender, EventArgs e)
        {
            // With the button's DialogResult set to None, a failed save leaves the dialog open, so
            // the user can retry or cancel.
            if (GetNewACUnlockComb())
            {
                this.DialogResult = DialogResult.OK;
            }
        }

        private void FormModifyAcUnlockComb_Load(object sender, EventArgs e)
        {
            this.FormCaption = crm.GetString("FormModifyAcUnlockComb", "");
            // The boxes must be filled before SetACUnlockComb runs, because that method selects
            // entries by searching the box items. In the other order, no group would be selected.
            LoadAllACGroup();
            SetACUnlockComb();
        }

        private void simpleButton2_Click(object sender, EventArgs e)
        {
            // Closes without saving, but edits from an earlier failed confirm remain on the shared
            // object.
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
