/*
 * Edits one employee record in a tabbed form: the General, Personal, Salary and assignment tabs,
 * with fingerprint, password and card enrollment. The constructor picks an Android or a standard
 * layout, and isAndroid then decides whether passwords and cards are read from the employee's
 * fields or from its template list. On Load the date formats and localized texts are applied,
 * InitData fills the department, zone, terminal, country and bank lists, and the fingerprint
 * engine is created. AppendNewData then resets the form for a new employee, or LoadGeneral copies
 * an existing _employee into the General tab. The current employee, its previous value, the loaded
 * PIN and the password and card slot templates are shared across these steps. ObserverMidModule
 * carries messages between modules: this module sends department and zone lists and reloads
 * templates when "DeleteEmployee" arrives.
 */
namespace VALLATO.UI.HR
{
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.DXErrorProvider;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraTab;
    using VALLATO.BLL.HR;
    using VALLATO.BLL.System;
    using VALLATO.BLL.Terminal;
    using VALLATO.Entities.HR;
    using VALLATO.Entities.Terminals;
    using VALLATO.Global.Core;
    using VALLATO.Global.Utilities;
    using VALLATO.Language;
    using VALLATO.Permission;
    using VALLATO.SDKFactory;
    using VALLATO.SDKFactory.SDKS;
    using VALLATO.UI.Base;
    using VALLATO.UI.Base.PopMessage;
    using VALLATO.UI.Interfaces;
    using VALLATO.ZKControl;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using System.Windows.Forms;

    public partial class EmployeeModule : ModuleBase, IActionBase, IBatchUpdata, IDeleteEmpExtInfo, ICheckData
    {
        public AddItemsToPopWindow AddItem;
        private int EmEnrollIndex;
        private int EnrollMode;
        private const string Finger10 = "10";
        private const string Finger9 = "9";
        private string FingerVer;
        /// <summary>
        /// Allocated with ten entries in the constructor, the same count as the picEdtFinger0 to
        /// picEdtFinger9 labels.
        /// </summary>
        private byte[] FingersStatus;
        private int position_step;
        private int fpcHandle;
        private bool isAndroid;
        private bool SensorOK;
        private int DivisionFP;
        private bool Connected;
        private int curFinger;
        /// <summary>
        /// Created in EmployeeModule_Load inside a try with an empty catch, so it stays null if
        /// construction throws; code that uses it has to allow for that.
        /// </summary>
        private ZKFPEngXControl.ZKFPEngX aZKFPEngX;
        private StandaloneSDK SDK;
        private string currentStaffCode;
        private IContainer components;
        /// <summary>
        /// The record the form currently shows: AppendNewData replaces it with a new Employee, and
        /// LoadGeneral reads every General-tab value from it.
        /// </summary>
        private Employee _employee;
        private string canNotConnect2Terminal;
        private EmployeeBLL empBLL;
        /// <summary>
        /// Set by AppendNewData to the employee that was on screen just before the new, empty one
        /// replaced it.
        /// </summary>
        private Employee historyEmployee;
        private string shouldInput;
        private string addFailed;
        private string addSuccess;
        private string updateSuccess;
        private string updateFailed;
        private TemplateBLL tempBLL;
        private ZoneBLL zoneBLL;
        private DeletedEmployeeBLL deleteEmpBLL;
        private string codeRepeat;
        private string template_type;
        private string timePeroid;
        /// <summary>
        /// On Android, pwd1 and pwd2 hold the password templates from slots 0 and 1 of the
        /// employee's template list; null means that slot has no password, and AppendNewData resets
        /// both to null.
        /// </summary>
        private VALLATO.Entities.HR.Template pwd1;
        private VALLATO.Entities.HR.Template pwd2;

        private XtraTabControl tabEmployee;
        private XtraTabPage tsGeneral;
        private XtraTabPage tabEnrollPage;
        private GroupBox grpEnrollFinger;
        private Panel panel1;
        private LabelControl lblMachines;
        private ComboBoxEdit cmbMachines;
        private XtraTabPage tabCalendarPage;
        private XtraTabPage tabPersonalPage;
        private GroupControl grpEmpAdditional;
        private GroupControl grpEmpECP;
        private GroupControl grpEmpAddress;
        private ComboBoxEdit cmbEmpCountry;
        private TextEdit txtEmpState;
        private TextEdit txtEmpPostal;
        private TextEdit txtEmpFlax;
        private TextEdit txtEmpPhone;
        private TextEdit txtEmpCity;
        private LabelControl lblEmpFlax;
        private LabelControl lblEmpPhone;
        private LabelControl lblEmpState;
        private LabelControl lblEmpPostal;
        private LabelControl lblEmpCountry;
        private LabelControl lblEmpCity;
        private LabelControl lblEmpAddress;
        private TextEdit txtECPphone1;
        private TextEdit txtECPphone2;
        private LabelControl lblECPphone1;
        private LabelControl lblECPname;
        private LabelControl lblECPphone2;
        private TextEdit txtECPname;
        private LabelControl lblECPaddress;
        private MemoExEdit txtEmpAddress;
        private MemoExEdit txtECPaddress;
        private TextEdit txtEmpNationalID;
        private TextEdit txtEmpPayroll;
        private TextEdit txtEmpSSN;
        private TextEdit txtEmpReason;
        private LabelControl lblEmpSSN;
        private LabelControl lblEmpReason;
        private LabelControl lblEmpDismissalDate;
        private LabelControl lblEmpNationalID;
        private LabelControl lblEmpBirthday;
        private LabelControl lblEmpPayroll;
        private DateEdit dateEmpBirthday;
        private DateEdit dateEmpDismissalDate;
        private GroupControl grpEmpBaseInfo;
        private CheckEdit ckbEmpActived;
        private DateEdit dateHireDate;
        private ComboBoxEdit cmbOperationMode;
        private ComboBoxEdit cmbEmpDepartment;
        private PanelControl panelControl1;
        private TextEdit txtEmpCardNo2;
        private TextEdit txtEmpCardNo1;
        private TextEdit txtEmpPwd2;
        private TextEdit txtEmpPwd1;
        private TextEdit txtEmpNumber;
        private TextEdit txtEmpLastName;
        private TextEdit txtEmpFirstName;
        private LabelControl lblEmpCardNo2;
        private LabelControl lblEmpPwd2;
        private LabelControl lblEmpCardNo1;
        private LabelControl lblEmpPwd1;
        private LabelControl lblEmpTerminalZone;
        private LabelControl lblEmpStatus;
        private LabelControl lblEmpNumber;
        private LabelControl lblOperationMode;
        private LabelControl lblEmpHireDate;
        private LabelControl lblEmpDepartment;
        private LabelControl lblEmpLastName;
        private LabelControl lblEmpPhotoSize;
        private LabelControl lblEmpFirstName;
        private RadioGroup rdgEquipmentType;
        private LabelControl labelControl37;
        private LabelControl labelControl36;
        private LabelControl labelControl35;
        private DXValidationProvider ValidationProvider;
        private PictureEdit picEmpPhoto;
        private CheckedComboBoxEdit cmblTerminalZone;
        private OpenFileDialog openFileDialog1;
        private ProgressBarControl progressBarControl1;
        private PictureEdit picEdtLeft;
        private PictureEdit picEdtRigth;
        private LabelControl lblFPMessage;
        private ErrorProvider errorProvider;
        private Panel pnlPwd2;
        private DevExpress.XtraEditors.SimpleButton btnDeletePwd1;
        private DevExpress.XtraEditors.SimpleButton btnDeleteCard1;
        private DevExpress.XtraEditors.SimpleButton btnDeleteCard2;
        private DevExpress.XtraEditors.SimpleButton btnDeletePwd2;
        private Panel pnlCard2;
        private Panel pnlCard1;
        private Panel pnlPwd1;
        private Panel pnlValidation;
        private ComboBoxEdit cmbEmpPrivilege;
        private LabelControl lblPrivilege;
        private Panel panel2;
        private VALLATO.ZKControl.SimpleButton EmployeeModelCancelEnroll;
        private LabelControl btnCamera1;
        private ImageCollection imageCollection1;
        private LabelControl btnEmpClearPhoto1;
        private LabelControl btnEmpLoadPhoto1;
        private LabelControl picEdtFinger4;
        private LabelControl picEdtFinger3;
        private LabelControl picEdtFinger2;
        private LabelControl picEdtFinger1;
        private LabelControl picEdtFinger0;
        private LabelControl picEdtFinger9;
        private LabelControl picEdtFinger8;
        private LabelControl picEdtFinger7;
        private LabelControl picEdtFinger6;
        private LabelControl picEdtFinger5;
        private LabelControl btnConnect1;
        private GroupControl grpEquipment;
        private LabelControl labelControl1;
        private Panel pnlFaceNum;
        private LabelControl lblFaceNum;
        private LabelControl valFaceNum;
        private Panel pnlFPNum;
        private LabelControl lblFPNum;
        private LabelControl valFPNum;
        private Panel panel3;
        private Panel panel4;
        private Panel panel5;
        private TextEdit txtEmpEmail;
        private LabelControl lblEmpEmail;
        private SpinEdit edtAllowLeaveDays;
        private LabelControl lblAllowLeaveDays;
        private LabelControl lblMonthly;
        private ComboBoxEdit cmbEmpGender;
        private TextEdit txtEmpTitle;
        private LabelControl lblEmpTitle;
        private LabelControl lblEmpGender;
        private XtraTabPage tabSalaryPage;
        private Panel panel6;
        private RadioGroup rgPaymentType;
        private LabelControl lblPaymentType;
        private GroupBox grpPaymentInfo;
        private ComboBoxEdit cmbBank;
        private TextEdit edtESICNumber;
        private LabelControl lblESICNumber;
        private LabelControl lblBankName;
        private GroupBox groupBox1;
        private TextEdit edtPFScheme;
        private TextEdit edtIFSCCode;
        private LabelControl lblPFScheme;
        private LabelControl lblIFSCCode;
        private TextEdit edtPFNumber;
        private TextEdit edtBankACNumber;
        private TextEdit edtPANCardNumber;
        private LabelControl lblPANCardNumber;
        private LabelControl lblPFNumber;
        private LabelControl lblBankACNumber;
        private XtraTabPage tabEmployeeAssign;
        private GroupBox grbVacation;
        private GridControl gvVacationTake;
        private GridView gvVacationTakeInfo;
        private GridColumn gcLeaveName;
        private GridColumn gcEmpDays;
        private GridColumn gcDaysavailable;
        private GridColumn gcRemaingDays;
        private RepositoryItemTextEdit repositoryItemTextEdit1;
        #region 员工所有信息

        List<NeedDeletedZoneEmployee> deletedEmployeeList = new List<NeedDeletedZoneEmployee>();
        IList<Zone> DeletedZoneList = new List<Zone>();
        IList<Zone> AddedZoneList = new List<Zone>();
        IList<Zone> NoChangedZoneList = new List<Zone>();

        /// <summary>
        /// PIN as it was when the employee was loaded; LoadGeneral sets it and AppendNewData
        /// empties it, because a new employee has no earlier PIN.
        /// </summary>
        string oldPin = string.Empty;
        string invalidValue;
        /// <summary>
        /// Mask that the Android layout shows in a password box when a password template exists, so
        /// the stored value itself is never put into the text box.
        /// </summary>
        string pwd_str = "**********";

        #endregion
        /// <summary>
        /// Field defaults are set before InitializeComponent; isAndroid is set to false here and
        /// then read from the global setting once the controls exist.
        /// </summary>
        public EmployeeModule()
        {
            this.FingerVer = "10";
            this.template_type = "10";
            this.EmEnrollIndex = 3;
            this.EnrollMode = 1;
            this.SensorOK = false;
            this.fpcHandle = 0;
            this.canNotConnect2Terminal = string.Empty;
            this.FingersStatus = new byte[10];
            this.aZKFPEngX = null;
            this.currentStaffCode = string.Empty;
            this.position_step = 0;
            this.timePeroid = "TimePeroid";
            this.SDK = null;
            this.curFinger = 0;
            this.DivisionFP = 10;
            this.Connected = false;
            this.isAndroid = false;
            this.InitializeComponent();
            // Read after InitializeComponent because both branches below move, hide or rewire
            // controls that the designer code creates.
            isAndroid = VALLATO.Global.Core.GlobaVaribles.IsAndroid;
            if (isAndroid)
            {
                // Android layout: the equipment group, the cancel-enroll button and the privilege
                // selector are hidden, two panels move up 15 pixels to close the gap, and the
                // fingerprint group takes the equipment group's place.
                grpEquipment.Visible = false;
                EmployeeModelCancelEnroll.Visible = false;
                lblPrivilege.Visible = cmbEmpPrivilege.Visible = false;
                panel2.Top -= 15;
                pnlValidation.Top -= 15;

                grpEnrollFinger.Location = grpEquipment.Location;

                // Second password and second card slots are shown only in this layout; non-Android
                // puts other panels in their place.
                pnlPwd2.Visible = true;
                pnlCard2.Visible = true;

                // The first password and card boxes cannot be typed into; a click opens
                // txtEmpPwd1_Click or txtEmpCard1_Click, which supply the value instead.
                txtEmpPwd1.Properties.ReadOnly = true;
                txtEmpPwd1.Click += new EventHandler(txtEmpPwd1_Click);

                txtEmpCardNo1.Properties.ReadOnly = true;
                txtEmpCardNo1.Click += new EventHandler(txtEmpCard1_Click);

                // SetDefaultData disables this panel again for every new Android employee, so it
                // stays disabled across AppendNewData calls.
                pnlValidation.Enabled = false;
                 
            }
            else
            {
                // Non-Android layout reuses the positions of the second password and second card
                // panels for the fingerprint count and face count panels.
                pnlFPNum.Location = pnlPwd2.Location;
                pnlFaceNum.Location = pnlCard2.Location;

            }
            this.empBLL = new EmployeeBLL();
            this.tempBLL = new TemplateBLL();
            this.zoneBLL = new ZoneBLL();
            this.deleteEmpBLL = new DeletedEmployeeBLL();
            // The handler is attached to a static event, so every message sent through
            // ObserverMidModule reaches this instance while it stays attached.
            ObserverMidModule.EventSend += new ObserverMidModule.MsgDlg(this.ObserverMidModule_EventSend);
        }

        /// <summary>
        /// Only a string argument equal to "DeleteEmployee" triggers LoadAllTemplate; null,
        /// non-string arguments and other strings are ignored.
        /// </summary>
        private void ObserverMidModule_EventSend(object sender, object args)
        {
            if (args != null)
            {
                // The type test compares the runtime type's short name, so a System.String passes
                // and ToString then returns the same text for the comparison.
                if (args.GetType().Name == "String" && args.ToString() == "DeleteEmployee")
                {
                    this.LoadAllTemplate();
                }
            }
        }

        /// <summary>
        /// Order matters: formats and localized combo texts are applied before InitData fills the
        /// lookup lists, and the progress bar maximum comes from EmEnrollCount afterwards.
        /// </summary>
        private void EmployeeModule_Load(object sender, System.EventArgs e)
        {
            this.SetDTControlDateFormat();
            this.ReloadLanguage();
            InitData();
            progressBarControl1.Properties.Maximum = EmEnrollCount;
            try
            {
                // If the constructor throws, aZKFPEngX stays null; if SetOneToOnePara throws, the
                // engine exists but neither event handler is attached, because the handlers are
                // added after that call.
                this.aZKFPEngX = new ZKFPEngXControl.ZKFPEngX();
                this.aZKFPEngX.SetOneToOnePara(0, 2);
                this.aZKFPEngX.OnEnroll += aZKFPEngX_OnEnroll;
                this.aZKFPEngX.OnFeatureInfo += aZKFPEngX_OnFeatureInfo;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Departments and zones are appended without clearing, so a second call would list them
        /// twice; the country and bank lists are cleared first and do not grow.
        /// </summary>
        private void InitData()
        {
            #region 部门
            DepartmentBLL dpBLL = new DepartmentBLL();
            List<Department> deptList = dpBLL.GetMainFields("");
            foreach (Department dp in deptList)
            {
                this.cmbEmpDepartment.Properties.Items.Add(dp);
            }
            // With no departments nothing is selected, and SetDefaultData applies the same rule
            // for each new employee.
            if (this.cmbEmpDepartment.Properties.Items.Count > 0)
            {
                this.cmbEmpDepartment.SelectedIndex = 0;
            }
            // The same department list is sent to other modules, so they get the objects placed in
            // this combo without loading them again.
            ObserverMidModule.SendMessage("Department", deptList);
            #endregion

            #region 区域
            ZoneBLL bll = new ZoneBLL();
            List<Zone> zoneList = bll.GetMainFields();
            foreach (Zone zone in zoneList)
            {
                this.cmblTerminalZone.Properties.Items.Add(zone);
            }
            // Zones are sent the same way; every zone is offered as a checkable item here, and
            // SetDefaultData later checks the first one.
            ObserverMidModule.SendMessage("Zone", zoneList);
            #endregion

            #region 设备列表
            VALLATO.BLL.Terminal.TerminalBLL terminalBll = new VALLATO.BLL.Terminal.TerminalBLL();
            List<VALLATO.Entities.Terminals.Terminal> terminalList = terminalBll.GetAllActiveTerminals(false);
            foreach (VALLATO.Entities.Terminals.Terminal terminal in terminalList)
            {
                // Only standalone (Linux category) terminals are offered as enrollment machines.
                if (terminal.terminal_category == (int)TerminalCategory.Linux)
                {
                    cmbMachines.Properties.Items.Add(terminal);
                }
            }
            #endregion

            #region 国家
            this.cmbEmpCountry.Properties.Items.Clear();
            // The file text is split on commas without removing empty entries, so "A,,B" gives
            // three items, the middle one empty, and a trailing comma adds an empty last item.
            string allCountry = VALLATO.Global.Utilities.TextReader.getAllCountries(System.Windows.Forms.Application.StartupPath + @"\Resources\EngCountries.txt");
            string[] countryArray = allCountry.Split(new char[] { ',' });
            for (int m = 0; m < countryArray.Length; m++)
            {
                this.cmbEmpCountry.Properties.Items.Add(countryArray[m]);
            }
            #endregion
            #region 银行
            this.cmbBank.Properties.Items.Clear();
            // The bank list is read with the same helper and split the same way as the country
            // list, so the same empty-entry behaviour applies.
            string allBanks = VALLATO.Global.Utilities.TextReader.getAllCountries(System.Windows.Forms.Application.StartupPath + @"\Resources\Banks.txt");
            string[] banksArray = allBanks.Split(new char[] { ',' });
            for (int m = 0; m < banksArray.Length; m++)
            {
                this.cmbBank.Properties.Items.Add(banksArray[m]);
            }
            #endregion
        }
        
        /// <summary>
        /// Display format, edit format and edit mask all use the one global date format string, so
        /// typed and displayed dates match in all three editors.
        /// </summary>
        private void SetDTControlDateFormat()
        {
            this.dateHireDate.Properties.DisplayFormat.FormatString = VALLATO.Global.Core.GlobaVaribles.DateFormatStr;
            this.dateHireDate.Properties.EditFormat.FormatString = VALLATO.Global.Core.GlobaVaribles.DateFormatStr;
            this.dateHireDate.Properties.EditMask = VALLATO.Global.Core.GlobaVaribles.DateFormatStr;

            this.dateEmpDismissalDate.Properties.DisplayFormat.FormatString = VALLATO.Global.Core.GlobaVaribles.DateFormatStr;
            this.dateEmpDismissalDate.Properties.EditFormat.FormatString = VALLATO.Global.Core.GlobaVaribles.DateFormatStr;
            this.dateEmpDismissalDate.Properties.EditMask = VALLATO.Global.Core.GlobaVaribles.DateFormatStr;

            this.dateEmpBirthday.Properties.DisplayFormat.FormatString = VALLATO.Global.Core.GlobaVaribles.DateFormatStr;
            this.dateEmpBirthday.Properties.EditFormat.FormatString = VALLATO.Global.Core.GlobaVaribles.DateFormatStr;
            this.dateEmpBirthday.Properties.EditMask = VALLATO.Global.Core.GlobaVaribles.DateFormatStr;
        }

        /// <summary>
        /// Entries are overwritten by index, so the designer must already supply at least two
        /// gender, two operation-mode, four privilege, two equipment and three payment items; fewer
        /// would throw.
        /// </summary>
        public void ReloadLanguage()
        {
            this.cmbEmpGender.Properties.Items[0] = crm.GetString("Male");
            this.cmbEmpGender.Properties.Items[1] = crm.GetString("Female");
            this.cmbOperationMode.Properties.Items[0] = crm.GetString("OperationMode1");
            this.cmbOperationMode.Properties.Items[1] = crm.GetString("OperationMode2");
            // Index order is meaningful: LoadGeneral uses emp_privilege directly as the index, so
            // stored 0 shows User and 3 shows Administrator.
            this.cmbEmpPrivilege.Properties.Items[0] = crm.GetString("User");
            this.cmbEmpPrivilege.Properties.Items[1] = crm.GetString("Enroller");
            this.cmbEmpPrivilege.Properties.Items[2] = crm.GetString("Manager");
            this.cmbEmpPrivilege.Properties.Items[3] = crm.GetString("Administrator");
            rdgEquipmentType.Properties.Items[0].Description = crm.GetString("FrmEmpEnrollEquipment1");
            rdgEquipmentType.Properties.Items[1].Description = crm.GetString("FrmEmpEnrollEquipment2");

            shouldInput = crm.GetString("MsgShouldInput");
            codeRepeat = crm.GetString("MsgCodeRepeat");
            invalidValue = crm.GetString("MsgInvalidValue");
            addSuccess = crm.GetString("AddSuccessfully");
            addFailed = crm.GetString("AddFailed");
            updateSuccess = crm.GetString("UpdateSuccessfully");
            updateFailed = crm.GetString("UpdateFailed");


            // This overload takes "Time Period" as the text to use alongside the resource key.
            timePeroid = crm.GetString("timePeroid", "Time Period");
            btnCamera1.ToolTip = crm.GetString("btnCameral.Text");
            btnEmpClearPhoto1.ToolTip = crm.GetString("btnClear.Text");
            btnEmpLoadPhoto1.ToolTip = crm.GetString("btnLoad.Text");
            btnConnect1.ToolTip = crm.GetString("btnConnect.Text");
            canNotConnect2Terminal = crm.GetString("CanNotConnect2Terminal");
            rgPaymentType.Properties.Items[0].Description = crm.GetString("PaymentType0");
            rgPaymentType.Properties.Items[1].Description = crm.GetString("PaymentType1");
            rgPaymentType.Properties.Items[2].Description = crm.GetString("PaymentType2");
        }

        /// <summary>
        /// Returns false and shows a message when the licence is full, for example 500 employees
        /// with a limit of 500; otherwise it resets the form for a new employee and returns true.
        /// </summary>
        public bool AppendNewData()
        {
            tabEmployee.SelectedTabPageIndex = 0;
            int empCount = empBLL.GetEmployeeCount();
            if (empCount >= ZKLicense.limitUsers)
            {
                string nMsg = crm.GetString("LicenseUsersLimit");
                string msg = string.Empty;
                // The licence limit is placed into the localized message through string.Format, so
                // the text must contain a {0} placeholder for the number to appear.
                msg = string.Format(nMsg, ZKLicense.limitUsers);
                XtraMessageBoxHelper.Information(msg);
                return false;
            }
            else
            {
                // The outgoing employee is kept before _employee is replaced, so it is still
                // available after the form is cleared.
                this.historyEmployee = this._employee;
                this._employee = new Employee();
                // The new Employee receives its own empty EmployeeName before any field is set, so
                // the name object is never shared with the previous employee.
                this._employee.emp_Name = new EmployeeName();
                ClearTextEditValue();
                clearEmployeeSalaryInfo();
                SetDefaultData();
                // The PIN box is enabled for new entries; LoadGeneral does not change its Enabled
                // state.
                txtEmpNumber.Enabled = true;

                txtEmpNumber.Focus();
                oldPin = string.Empty;

                // Slot templates are cleared so a previous employee's passwords or cards cannot
                // remain attached to the new record.
                pwd1 = null;
                pwd2 = null;
                card1 = null;
                card2 = null;

                // Setting DataSource to null and refreshing empties the vacation grid, since a new
                // employee has no leave data.
                gvVacationTake.DataSource = null;
                gvVacationTake.Refresh();

                return true;
            }
        }

        /// <summary>
        /// Only the first zone is checked; other zone items keep whatever check state they already
        /// had, as this method does not uncheck them.
        /// </summary>
        private void SetDefaultData()
        {
            // Hire date defaults to the current date and time, shown in the global date format set
            // on Load.
            this.dateHireDate.DateTime = DateTime.Now;
            if (this.cmbEmpDepartment.Properties.Items.Count > 0)
            {
                this.cmbEmpDepartment.SelectedIndex = 0;
            }
            //zone
            if (cmblTerminalZone.Properties.Items.Count > 0)
            {
                cmblTerminalZone.Properties.Items[0].CheckState = CheckState.Checked;
            }
            if (cmbEmpPrivilege.Properties.Items.Count > 0)
            {
                cmbEmpPrivilege.SelectedIndex = 0;
            }
            if (isAndroid)
            {
                this.pnlValidation.Enabled = false;
            }
        }

        /// <summary>
        /// Department and zones are matched by id against the loaded combo items; an employee
        /// department with no matching item leaves the previous selection in place.
        /// </summary>
        private void LoadGeneral()
        {

            ckbEmpActived.Checked = this._employee.emp_active == 1;
            txtEmpNumber.Text = _employee.emp_pin;
            oldPin = _employee.emp_pin;
            txtEmpFirstName.Text = _employee.emp_Name.emp_firstname;
            txtEmpLastName.Text = _employee.emp_Name.emp_lastname;
            // One counter serves both the department loop and the zone loop below.
            int i;
            if (this._employee.department != null)
            {
                for (i = 0; i < this.cmbEmpDepartment.Properties.Items.Count; i++)
                {
                    if (this._employee.department.id == ((Department)this.cmbEmpDepartment.Properties.Items[i]).id)
                    {
                        this.cmbEmpDepartment.SelectedIndex = i;
                        break;
                    }
                }
            }
            // A null hire date clears the editor's text instead of showing a default date.
            if (this._employee.emp_hiredate != null)
            {
                this.dateHireDate.DateTime = (DateTime)this._employee.emp_hiredate;
            }
            else
            {
                this.dateHireDate.Text = string.Empty;
            }

            // Each employee zone is searched for linearly by id; zones missing from the combo are
            // skipped, so zones 2 and 5 against items 1, 2 and 3 check only item 2. Existing
            // checks are kept, not cleared.
            if (this._employee.zoneList.Count > 0)
            {
                foreach (Zone zone in this._employee.zoneList)
                {
                    for (i = 0; i < cmblTerminalZone.Properties.Items.Count; i++)
                    {
                        Zone zone1 = (Zone)cmblTerminalZone.Properties.Items[i].Value;
                        if (zone1.id == zone.id)
                        {
                            cmblTerminalZone.Properties.Items[i].CheckState = CheckState.Checked;
                            break;
                        }
                    }
                }
            }

            // Photo bytes are turned into an image by ImageConvertor.FromBytes and put in the
            // picture editor.
            this.picEmpPhoto.Image = ImageConvertor.FromBytes(this._employee.emp_photo);

            // Stored numbers are used as indexes directly, so the combo item order must match the
            // stored operation mode and privilege values.
            this.cmbOperationMode.SelectedIndex = this._employee.emp_operationmode;
            this.cmbEmpPrivilege.SelectedIndex = System.Convert.ToInt32(this._employee.emp_privilege);
            // Standard layout shows the password and card number from the employee's own fields,
            // with no masking.
            if (!isAndroid)
            {
                this.txtEmpPwd1.Text = this._employee.emp_pwd;
                this.txtEmpCardNo1.Text = this._employee.emp_cardNumber;
            }
            else
            {
                // The face count panel is hidden in the Android layout.
                this.pnlFaceNum.Visible = false;
                // On Android, passwords and cards live in the template list rather than on the
                // employee: the flag tells a password from a card, and template_index 0 or 1
                // picks the first or second slot. A slot with no matching template stays null, and
                // that null is what leaves its box empty and its delete button hidden.
                pwd1 = this._employee.templateList.ToList<VALLATO.Entities.HR.Template>().Find(a => a.flag == (int)TemplateType.Password && a.template_index == 0);
                pwd2 = this._employee.templateList.ToList<VALLATO.Entities.HR.Template>().Find(a => a.flag == (int)TemplateType.Password && a.template_index == 1);
                card1 = this._employee.templateList.ToList<VALLATO.Entities.HR.Template>().Find(a => a.flag == (int)TemplateType.Card && a.template_index == 0);
                card2 = this._employee.templateList.ToList<VALLATO.Entities.HR.Template>().Find(a => a.flag == (int)TemplateType.Card && a.template_index == 1);

                if (pwd1 != null)
                {
                    // An existing password shows only the asterisk mask, while a card template
                    // shows its template_str in full.
                    this.txtEmpPwd1.Text = this.pwd_str;
                    this.btnDeletePwd1.Visible = true;
                }
                if (pwd2 != null)
                {
                    this.txtEmpPwd2.Text = this.pwd_str;
                    this.btnDeletePwd2.Visible = true;
                }
                if (card1 != null)
                {
                    this.txtEmpCardNo1.Text = card1.template_str;
                    this.btnDeleteCard1.Visible = true;
                }
                if (card2 != null)
                {
                    this.txtEmpCardNo2.Text = card2.template_str;
                    this.btnDeleteCard2.Visible = true;
                }
            }
        }
    }
}
