/*
 * Dialog that edits one employee's access-control privilege. The caller must assign
 * CurrentAcPrivilege before the form loads, because the Load handler reads its terminal, employee
 * and settings. Load runs in this order: localize captions and the placeholder text, load the
 * groups for that terminal, load the shared timezone list, fill the verify styles, then show the
 * current values. Confirm validates the inputs, writes them onto the same privilege object, sends
 * it to UserACPrivilegeBLL, and closes with OK only when the update returns zero.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using VALLATO.UI.Base;
using VALLATO.BLL.Access;
using VALLATO.Entities.Access;
using VALLATO.Global.Core;
using VALLATO.Language;

namespace VALLATO.UI.Access
{
    /// <summary>
    /// 修改人员权限
    /// </summary>
    public partial class FormModifyACUserPrivilege : FrmBase
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public FormModifyACUserPrivilege()
        {
            InitializeComponent();
        }



        /// <summary>
        /// 当前对象
        /// </summary>
        public UserACPrivilege CurrentAcPrivilege
        {
            // The same instance is read when the form loads and changed in place on confirm, so
            // the caller sees the edits through its own reference.
            get { return userAcPrivilege; }
            set { userAcPrivilege = value; }
        }


        /// <summary>
        /// 获取用户输入的数据
        /// </summary>
        /// <returns></returns>
        private bool GetNewAcPrivilege()
        {
            // With no privilege assigned this returns false without a message, so Confirm does
            // nothing.
            if (userAcPrivilege == null) return false;
            ACTimezone acTimezone1 = cmbAcTimezone1.GetSelectedDataRow() as ACTimezone;
            ACTimezone acTimezone2 = cmbAcTimezone2.GetSelectedDataRow() as ACTimezone;
            ACTimezone acTimezone3 = cmbAcTimezone3.GetSelectedDataRow() as ACTimezone;

            ACGroup acGroup = cmbAcGroup.SelectedItem as ACGroup;
            // No selection (-1) is stored as 0. Index 0 is the group-verify entry added first in
            // InitGroupVerifyStyle, so the index is stored as is; for example, index 3 saves 3.
            int verifyStyle = cmbVerifyStyle.SelectedIndex == -1 ? 0 : cmbVerifyStyle.SelectedIndex;
            bool useGroup = chkUseGroup.Checked;
            bool disable = chkDisable.Checked;

            //1. 验证是否选择时间组
            if (acTimezone1 != null && acTimezone1.timezone_id == 0)
            {
                // The placeholder row inserted by LoadAllACTimezone has id 0, so choosing it
                // counts as no timezone.
                acTimezone1 = null;
            }
            if (acTimezone2 != null && acTimezone2.timezone_id == 0)
            {
                acTimezone2 = null;
            }
            if (acTimezone3 != null && acTimezone3.timezone_id == 0)
            {
                acTimezone3 = null;
            }
            // In group mode a group is required and the timezones are not checked. Otherwise at
            // least one of the three timezones must be a real one. In both modes all three
            // timezones are saved.
            if (chkUseGroup.Checked)
            {
                if (acGroup == null)
                {
                    XtraMessageBoxHelper.Error(crm.GetString("HintSelectAcGroup", "Please select AcGroup"));
                    return false;
                }
            }
            else
            {
                if (acTimezone1 == null && acTimezone2 == null && acTimezone3 == null)
                {
                    XtraMessageBoxHelper.Error(crm.GetString("HintSelectAcTimezone", "Please select timezone"));
                    return false;
                }
            }


            // These fields are assigned before the database update, so if the update fails the
            // object already holds the new values.
            userAcPrivilege.acGroup = acGroup;
            userAcPrivilege.acTimezone1 = acTimezone1;
            userAcPrivilege.acTimezone2 = acTimezone2;
            userAcPrivilege.acTimezone3 = acTimezone3;
            userAcPrivilege.disable = disable;
            userAcPrivilege.isUserGroup = useGroup;
            userAcPrivilege.verifystytle = verifyStyle;
            //3.更新到数据库中
            UserACPrivilegeBLL groupTimezoneBll = new UserACPrivilegeBLL();
            ErrorCode err = groupTimezoneBll.UpdateUserACPrivilege(userAcPrivilege);
            // Success means an ErrorCode equal to zero. No message is shown here on failure, and
            // the dialog stays open.
            return err == 0;
        }

        /// <summary>
        /// 设置权限
        /// </summary>
        private void SetAcPrivilege()
        {
            if (userAcPrivilege == null) return;

            // The privilege's employee and terminal are read without a null check.
            edtEmpPin.Text = userAcPrivilege.employee.emp_pin;
            edtEmpName.Text = userAcPrivilege.employee.emp_Name.Fullname;
            chkDisable.Checked = userAcPrivilege.disable;


            if (userAcPrivilege.acGroup != null)
            {
                // The group is matched by acgroup_id against the loaded items. If none matches,
                // the combo stays unselected.
                for (int i = 0; i < cmbAcGroup.Properties.Items.Count; i++)
                {
                    if (userAcPrivilege.acGroup.acgroup_id == ((ACGroup)cmbAcGroup.Properties.Items[i]).acgroup_id)
                    {
                        cmbAcGroup.SelectedIndex = i;
                        break;
                    }
                }
            }
            // Setting Checked to true raises CheckedChanged, which enables the group combo and
            // hides the timezone panel. False matches the designer defaults, so no event is
            // needed.
            chkUseGroup.Checked = userAcPrivilege.isUserGroup;
            edtTerminal.Text = userAcPrivilege.terminal.ToString();
            // This reverses the mapping in GetNewAcPrivilege: a stored 0 shows as blank and is
            // saved back as 0.
            cmbVerifyStyle.SelectedIndex = userAcPrivilege.verifystytle == 0 ? -1 : userAcPrivilege.verifystytle;

            //设置
            if (userAcPrivilege.acTimezone1 != null)
            {
                // Assigning the id selects the row because ValueMember is timezone_id, so
                // LoadAllACTimezone must run before this. A null timezone leaves the editor empty
                // through its empty NullText.
                cmbAcTimezone1.EditValue = userAcPrivilege.acTimezone1.timezone_id;
            }
            if (userAcPrivilege.acTimezone2 != null)
            {
                cmbAcTimezone2.EditValue = userAcPrivilege.acTimezone2.timezone_id;
            }
            if (userAcPrivilege.acTimezone3 != null)
            {
                cmbAcTimezone3.EditValue = userAcPrivilege.acTimezone3.timezone_id;
            }


        }

        /// <summary>
        /// 加载所有的AcGroup
        /// </summary>
        private void LoadAllACGroup()
        {
            cmbAcGroup.Properties.Items.Clear();
            ACGroupBLL acGroupBll = new ACGroupBLL();
            List<ACGroup> acGroups = acGroupBll.GetAllACGroup().FindAll((a) =>
            {
                // Only groups that belong to the same terminal id as the privilege are offered,
                // which requires userAcPrivilege and its terminal to be set.
                return a.terminal.id == userAcPrivilege.terminal.id;
            });

            cmbAcGroup.Properties.Items.AddRange(acGroups);
        }

        /// <summary>
        /// 加载所有的时间段
        /// </summary>
        private void LoadAllACTimezone()
        {
            ACTimezoneBLL acTimezoneBll = new ACTimezoneBLL();
            List<ACTimezone> acTimezones = acTimezoneBll.GetAllACTimezone();
            // The placeholder with id 0 is named by `none`, which LoadLanguage has already
            // replaced, so it must run first. All three editors share this one list.
            acTimezones.Insert(0, new ACTimezone() { timezone_id = 0, timezone_name = none });

            cmbAcTimezone1.Properties.DataSource = acTimezones;
            cmbAcTimezone1.Properties.ValueMember = "timezone_id";
            cmbAcTimezone2.Properties.DataSource = acTimezones;
            cmbAcTimezone2.Properties.ValueMember = "timezone_id";
            cmbAcTimezone3.Properties.DataSource = acTimezones;
            cmbAcTimezone3.Properties.ValueMember = "timezone_id";


        }


        /// <summary>
        /// 初始化组合开门
        /// </summary>
        private void InitGroupVerifyStyle()
        {
            cmbVerifyStyle.Properties.Items.Clear();
            // The group-verify entry takes index 0 ahead of the global styles, keeping each index
            // equal to the stored verify style value.
            cmbVerifyStyle.Properties.Items.Add(crm.GetString("GroupVerify", "Group Vefify"));
            cmbVerifyStyle.Properties.Items.AddRange(GlobaVaribles.VerifyStyles);
        }


        /// <summary>
        /// 加载语言
        /// </summary>
        private void LoadLanguage()
        {
            // The Start and End captions are looked up once under the Sunday keys and reused for
            // every day in all three grids.
            string start = crm.GetString("colSunStart", "Start");
            string end = crm.GetString("colSunEnd", "End");
            colID.Caption = colID2.Caption = colID3.Caption = crm.GetString("colID", "ID");
            colName.Caption = colName2.Caption = colName3.Caption = crm.GetString("colNAME", "Name");
            colSunStart.Caption = colSunStart2.Caption = colSunStart3.Caption = start;
            colSunEnd.Caption = colSunEnd2.Caption = colSunEnd3.Caption = end;
            colMonStart.Caption = colMonStart2.Caption = colMonStart3.Caption = start;
            colMonEnd.Caption = colMonEnd2.Caption = colMonEnd3.Caption = end;
            colTuesStart.Caption = colTuesStart2.Caption = colTuesStart3.Caption = start;
            colTuesEnd.Caption = colTuesEnd2.Caption = colTuesEnd3.Caption = end;
            colWedStart.Caption = colWedStart2.Caption = colWedStart3.Caption = start;
            colWedEnd.Caption = colWedEnd2.Caption = colWedEnd3.Caption = end;
            colThursStart.Caption = colThursStart2.Caption = colThursStart3.Caption = start;
            colThursEnd.Caption = colThursEnd2.Caption = colThursEnd3.Caption = end;
            colFriStart.Caption = colFriStart2.Caption = colFriStart3.Caption = start;
            colFriEnd.Caption = colFriEnd2.Caption = colFriEnd3.Caption = end;
            colSatStart.Caption = colSatStart2.Caption = colSatStart3.Caption = start;
            colSatEnd.Caption = colSatEnd2.Caption = colSatEnd3.Caption = end;
            gbSunday.Caption = gbSunday2.Caption = gbSunday3.Caption = crm.GetString("Sunday", "Sunday");
            gbMonday.Caption = gbMonday2.Caption = gbMonday3.Caption = crm.GetString("Monday", "Monday");
            gbTuesday.Caption = gbTuesday2.Caption = gbTuesday3.Caption = crm.GetString("Tuesday", "Tuesday");
            gbWednesday.Caption = gbWednesday2.Caption = gbWednesday3.Caption = crm.GetString("Wednesday", "Wednesday");
            gbThursday.Caption = gbThursday2.Caption = gbThursday3.Caption = crm.GetString("Thursday", "Thursday");
            gbFriday.Caption = gbFriday2.Caption = gbFriday3.Caption = crm.GetString("Friday", "Friday");
            gbSaturday.Caption = gbSaturday2.Caption = gbSaturday3.Caption = crm.GetString("Saturday", "Saturday");


            this.FormCaption = crm.GetString("FormModifyACUserPrivilege", "Modify Employee Privilege");
            // This replaces the placeholder name used later by LoadAllACTimezone. Its fallback is
            // an empty string.
            none = crm.GetString("HintNone", "");


        }

        /// <summary>
        /// 按下确定按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnConfirm_Click(object sender, EventArgs e)
        {
            if (GetNewAcPrivilege())
            {
                // Setting DialogResult closes a modal dialog. When the update fails the form stays
                // open for correction.
                this.DialogResult = DialogResult.OK;
            }
        }

        private void FormModifyACUserPrivilege_Load(object sender, EventArgs e)
        {
            //0. 加载语言
            LoadLanguage();

            //1. 设置显示格式
            repositoryItemTimeEdit1.EditMask = GlobaVaribles.TimeFormatStr;
            // All three time editors get the same global edit mask; their display format HH:mm
            // comes from the designer.
            repositoryItemTimeEdit2.EditMask = GlobaVaribles.TimeFormatStr;
            repositoryItemTimeEdit3.EditMask = GlobaVaribles.TimeFormatStr;

            //2加载所有的权限和时间组
            LoadAllACGroup();
            LoadAllACTimezone();

            //3. 初始化组合开门方式
            InitGroupVerifyStyle();

            //3. 设置权限
            SetAcPrivilege();

        }

        private void chkUseGroup_CheckedChanged(object sender, EventArgs e)
        {
            // Group mode and timezone mode exclude each other on screen: the group combo is usable
            // only when checked, and the timezone panel is shown only when unchecked.
            cmbAcGroup.Enabled = chkUseGroup.Checked;
            pnlTimezone.Visible = !chkUseGroup.Checked;


        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closes with Cancel and sends no update.
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
