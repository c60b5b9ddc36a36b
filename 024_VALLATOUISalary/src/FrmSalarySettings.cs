/*
 * A salary-settings screen where each payroll item (Basic, HRA, Conveyance, DA, OT, PT, TDS, PF,
 * ESIC, LOP) gets one of two modes from a combo and a formula text, and the result is stored
 * through SalarySettingsBLL. On load, the combos are filled with localized entries, the stored
 * items are read into PayItems, and they are copied to the controls by item code. Changing a combo
 * enables or disables that item's text boxes and formula buttons and clears their text; the
 * formula buttons open a dialog whose result goes into the matching text box. PayItems is the
 * shared baseline: ChangedData compares a fresh snapshot of the controls against it, and SaveData
 * writes the control values back into it before updating or creating the rows.
 */
using VALLATO.BLL.Salary;
using VALLATO.UI.Base;
using VALLATO.UI.Interfaces;
using VALLATO.Entities.Salary;
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using VALLATO.Log;
using VALLATO.Language;
using DevExpress.XtraEditors;
using System.Linq;

namespace VALLATO.UI.Salary
{
    public partial class FrmSalarySettings : ModuleBase, ICheckData
    {
        #region Variables
        /// <summary>
        /// Created in the constructor and used for every read and write of payroll items, both in
        /// GetDataFromDB and in the batch calls of SaveData.
        /// </summary>
        SalarySettingsBLL SSBLL;

        /// <summary>
        /// Text of the combo entry at index 0 of every combo. It stays empty until ReloadLanguage
        /// loads it.
        /// </summary>
        string strManual = string.Empty;
        /// <summary>
        /// Text of the combo entry at index 1. Index 1 is the only mode that enables an item's text
        /// boxes and buttons and the only one whose text SaveData keeps.
        /// </summary>
        string strFormula = string.Empty;
        /// <summary>
        /// Messages shown by SaveData after the batch call; both are loaded in ReloadLanguage.
        /// </summary>
        string saveSuccess = string.Empty;
        string saveFailed = string.Empty;
        /// <summary>
        /// Items as last read from the database, keyed by itemCode. Set in FillData2Control and
        /// after a first create in SaveData. SaveData edits it in place when it already holds
        /// items, and ChangedData uses it as the baseline.
        /// </summary>
        List<PayrollItems> PayItems;
        #endregion

        #region Constructor
        public FrmSalarySettings()
        {
            // The designer controls must exist before the TDS button can be hidden below.
            InitializeComponent();
            SSBLL = new SalarySettingsBLL();
            // The TDS combo gets only the index 0 entry in ReloadLanguage, so the selection
            // handler also keeps the TDS text box disabled.
            FrmSSBtnTDS.Visible = false;

        }
        #endregion

        #region Methods
        /// <summary>
        /// Clearing before adding keeps exactly two entries even when this is called again. The
        /// order fixes index 0 as strManual and index 1 as strFormula, which FillData2Control, the
        /// selection handler and SaveData all rely on.
        /// </summary>
        private void ResetComboBoxItems(ComboBoxEdit cbx)
        {
            cbx.Properties.Items.Clear();
            cbx.Properties.Items.Add(strManual);
            cbx.Properties.Items.Add(strFormula);
        }
        /// <summary>
        /// Must run before FillData2Control, because the combos have no entries until here and an
        /// index of 0 needs at least one entry. The strings are loaded first so that the entries
        /// carry their text.
        /// </summary>
        private void ReloadLanguage()
        {
            strManual = crm.GetString("PunchTypeManual", "");
            strFormula = crm.GetString("FrmSalarySettingsFormula", "");
            saveSuccess = crm.GetString("SaveSuccuss", "");
            saveFailed = crm.GetString("SaveFailed", "");

            ResetComboBoxItems(FrmSSCBHRA);
            ResetComboBoxItems(FrmSSCBConveyance);
            ResetComboBoxItems( FrmSSCBDA);
            ResetComboBoxItems( FrmSSCBOT);
            ResetComboBoxItems( FrmSSCBPT);
            ResetComboBoxItems( FrmSSCBPF);
            ResetComboBoxItems( FrmSSCBESIC);
            ResetComboBoxItems( FrmSSCBLOP);
            ResetComboBoxItems(FrmSSCBBasic);
            
            // TDS gets a single entry, so 0 is its only valid index.
            FrmSSCBTDS.Properties.Items.Clear();
            FrmSSCBTDS.Properties.Items.Add(strManual);
        }

        private List<PayrollItems> GetDataFromDB()
        {
            return SSBLL.GetAllItems();
        }

        /// <summary>
        /// Every combo is first set to index 0, so an item with no stored row still gets a mode,
        /// and the selection handler disables its fields. Each stored item then overrides that
        /// index and its text.
        /// </summary>
        private void FillData2Control()
        {
            PayItems = GetDataFromDB();
            FrmSSCBHRA.SelectedIndex = 0;
            FrmSSCBConveyance.SelectedIndex = 0;
            FrmSSCBDA.SelectedIndex = 0;
            FrmSSCBOT.SelectedIndex = 0;

            FrmSSCBPT.SelectedIndex = 0;
            FrmSSCBTDS.SelectedIndex = 0;
            FrmSSCBPF.SelectedIndex = 0;

            FrmSSCBESIC.SelectedIndex = 0;
            FrmSSCBLOP.SelectedIndex = 0;
            FrmSSCBBasic.SelectedIndex = 0;
            
            // In each case the index is set before the text on purpose: the selection handler
            // empties the text box, so a formula assigned first would be wiped.
            foreach (PayrollItems pi in PayItems)
            {
                // Code 6 and any code not listed fall to default and are ignored. Codes 9 and 10
                // carry both a company formula (cmpFormula) and an employee formula (empFormula).
                switch (pi.itemCode)
                {
                    case 1:
                        FrmSSCBBasic.SelectedIndex = pi.calculateType;
                        FrmSSTEBasic.Text = pi.cmpFormula;
                        break;
                    case 2:
                        FrmSSCBHRA.SelectedIndex = pi.calculateType;
                        FrmSSTEHRA.Text = pi.cmpFormula;
                        break;
                    case 3:
                        FrmSSCBConveyance.SelectedIndex = pi.calculateType;
                        FrmSSTEConveyance.Text = pi.cmpFormula;
                        break;
                    case 4:
                        FrmSSCBDA.SelectedIndex = pi.calculateType;
                        FrmSSTEDA.Text = pi.cmpFormula;
                        break;
                    case 5:
                        FrmSSCBOT.SelectedIndex = pi.calculateType;
                        FrmSSTEOT.Text = pi.cmpFormula;
                        break;
                    case 7:
                        FrmSSCBPT.SelectedIndex = pi.calculateType;
                        FrmSSTEPT.Text = pi.cmpFormula;
                        break;
                    case 8:
                        FrmSSCBTDS.SelectedIndex = pi.calculateType;
                        FrmSSTETDS.Text = pi.cmpFormula;
                        break;
                    case 9:
                        FrmSSCBPF.SelectedIndex = pi.calculateType;
                        FrmSSTECmpPF.Text = pi.cmpFormula;
                        FrmSSTEEmpPF.Text = pi.empFormula;
                        break;
                    case 10:
                        FrmSSCBESIC.SelectedIndex = pi.calculateType;
                        FrmSSTECmpESIC.Text = pi.cmpFormula;
                        FrmSSTEEmpESIC.Text = pi.empFormula;
                        break;
                    case 11:
                        FrmSSCBLOP.SelectedIndex = pi.calculateType;
                        FrmSSTELOP.Text = pi.cmpFormula;
                        break;
                    default:
                        break;
                }
            }
        }
        #endregion

        /// <summary>
        /// ReloadLanguage has to come first so that the combos have entries before FillData2Control
        /// selects them.
        /// </summary>
        private void FrmSalarySettings_Load(object sender, EventArgs e)
        {
            ReloadLanguage();
            FillData2Control();

        }

        /// <summary>
        /// Shared by all ten combos and dispatched on the control Name, so renaming a combo in the
        /// designer means updating the matching case here.
        /// </summary>
        private void FrmSSCB_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBoxEdit cbe = sender as ComboBoxEdit;
            // bIsManual is true only at index 1, the strFormula entry; index 0 or -1 gives false.
            // Example: picking index 1 on the HRA combo enables FrmSSTEHRA and FrmSSBtnHRA and
            // empties the text box.
            bool bIsManual = cbe.SelectedIndex == 1;

            switch (cbe.Name)
            {
                case "FrmSSCBBasic":
                    FrmSSTEBasic.Enabled = bIsManual;
                    // The text is cleared on every index change, including the changes
                    // FillData2Control makes while loading.
                    FrmSSTEBasic.Text = string.Empty;
                    FrmSSBtnBasic.Enabled = bIsManual;
                    break;
                case "FrmSSCBHRA":
                    FrmSSTEHRA.Enabled = bIsManual;
                    FrmSSTEHRA.Text = string.Empty;
                    FrmSSBtnHRA.Enabled = bIsManual;
                    break;
                case "FrmSSCBConveyance":
                    FrmSSTEConveyance.Enabled = bIsManual;
                    FrmSSTEConveyance.Text = string.Empty;
                    FrmSSBtnConveyance.Enabled = bIsManual;
                    break;
                case "FrmSSCBDA":
                    FrmSSTEDA.Enabled = bIsManual;
                    FrmSSTEDA.Text = string.Empty;
                    FrmSSBtnDA.Enabled = bIsManual;
                    break;
                case "FrmSSCBOT":
                    FrmSSTEOT.Enabled = bIsManual;
                    FrmSSTEOT.Text = string.Empty;
                    FrmSSBtnOT.Enabled = bIsManual;
                    break;
                case "FrmSSCBPT":
                    FrmSSTEPT.Enabled = bIsManual;
                    FrmSSTEPT.Text = string.Empty;
                    FrmSSBtnPT.Enabled = bIsManual;
                    break;
                case "FrmSSCBTDS":
                    FrmSSTETDS.Enabled = bIsManual;
                    FrmSSTETDS.Text = string.Empty;
                    FrmSSBtnTDS.Enabled = bIsManual;
                    break;
                case "FrmSSCBPF":
                    FrmSSTECmpPF.Enabled = bIsManual;
                    FrmSSTEEmpPF.Enabled = bIsManual;
                    FrmSSTECmpPF.Text = string.Empty;
                    FrmSSTEEmpPF.Text = string.Empty;
                    FrmSSBtnCmpPF.Enabled = bIsManual;
                    FrmSSBtnEmpPF.Enabled = bIsManual;
                    break;
                case "FrmSSCBESIC":
                    FrmSSTECmpESIC.Enabled = bIsManual;
                    FrmSSTEEmpESIC.Enabled = bIsManual;
                    FrmSSTECmpESIC.Text = string.Empty;
                    FrmSSTEEmpESIC.Text = string.Empty;
                    FrmSSBtnCmpESIC.Enabled = bIsManual;
                    FrmSSBtnEmpESIC.Enabled = bIsManual;
                    break;
                case "FrmSSCBLOP":
                    FrmSSTELOP.Enabled = bIsManual;
                    FrmSSTELOP.Text = string.Empty;
                    FrmSSBtnLOP.Enabled = bIsManual;
                    break;
                default:
                    break;
            }
        }

        #region ICheckData 成员

        /// <summary>
        /// valid is always true. The result is true when at least one on-screen item differs from
        /// PayItems. The snapshot copies text whatever the mode, while SaveData blanks text outside
        /// index 1.
        /// </summary>
        public bool ChangedData(out bool valid)
        {
            valid = true;
            List<PayrollItems> items=GetControlsEntity();
            return CompareList(items, PayItems);
        }

        /// <summary>
        /// isNew is always false, and the value returned is SaveData's result, which is always
        /// null.
        /// </summary>
        public object SaveNewData(out bool isNew)
        {
            isNew = false;
            return SaveData();
        }

        #endregion

        #region Help
        /// <summary>
        /// Builds one entry per item code, 1 to 11, straight from the controls. Text is copied
        /// whatever the mode. Code 6 is never shown on screen and is always added with
        /// calculateType 1 and the fixed formula "AnnualCTC/12 - Conveyance". With that entry the
        /// list has 11 items.
        /// </summary>
        private List<PayrollItems> GetControlsEntity()
        {
            List<PayrollItems> PIList = new List<PayrollItems>();
            PayrollItems PI = new PayrollItems();
            PI.itemCode = 1;
            PI.calculateType = FrmSSCBBasic.SelectedIndex;
            PI.cmpFormula = FrmSSTEBasic.Text;
            PIList.Add(PI);
            PI = new PayrollItems();
            PI.itemCode = 2;
            PI.calculateType = FrmSSCBHRA.SelectedIndex;
            PI.cmpFormula = FrmSSTEHRA.Text;
            PIList.Add(PI);

            PI = new PayrollItems();
            PI.itemCode = 3;
            PI.calculateType = FrmSSCBConveyance.SelectedIndex;
            PI.cmpFormula = FrmSSTEConveyance.Text;
            PIList.Add(PI);

            PI = new PayrollItems();
            PI.itemCode = 4;
            PI.calculateType = FrmSSCBDA.SelectedIndex;
            PI.cmpFormula = FrmSSTEDA.Text;
            PIList.Add(PI);

            PI = new PayrollItems();
            PI.itemCode = 5;
            PI.calculateType = FrmSSCBOT.SelectedIndex;
            PI.cmpFormula = FrmSSTEOT.Text;
            PIList.Add(PI);
            
            PI = new PayrollItems();
            PI.itemCode = 6;
            PI.calculateType = 1;
            PI.cmpFormula = "AnnualCTC/12 - Conveyance";
            PIList.Add(PI);

            PI = new PayrollItems();
            PI.itemCode = 7;
            PI.calculateType = FrmSSCBPT.SelectedIndex;
            PI.cmpFormula = FrmSSTEPT.Text;
            PIList.Add(PI);

            PI = new PayrollItems();
            PI.itemCode = 8;
            PI.calculateType = FrmSSCBTDS.SelectedIndex;
            PI.cmpFormula = FrmSSTETDS.Text;
            PIList.Add(PI);
            
            PI = new PayrollItems();
            PI.itemCode = 9;
            PI.calculateType = FrmSSCBPF.SelectedIndex;
            PI.cmpFormula = FrmSSTECmpPF.Text;
            PI.empFormula = FrmSSTEEmpPF.Text;
            PIList.Add(PI);


            PI = new PayrollItems();
            PI.itemCode = 10;
            PI.calculateType = FrmSSCBESIC.SelectedIndex;
            PI.cmpFormula = FrmSSTECmpESIC.Text;
            PI.empFormula = FrmSSTEEmpESIC.Text;
            PIList.Add(PI);

            PI = new PayrollItems();
            PI.itemCode = 11;
            PI.calculateType = FrmSSCBLOP.SelectedIndex;
            PI.cmpFormula = FrmSSTELOP.Text;
            PIList.Add(PI);
            
            return PIList;
        }
        public object SaveData()
        {
            List<PayrollItems> PIList = new List<PayrollItems>();
            if (PayItems.Count > 0)
            {
                // When items exist, PIList is the same list object as PayItems, so the assignments
                // below change PayItems directly and it becomes the baseline for later ChangedData
                // calls.
                PIList = PayItems;
            }
            // Each block below finds the item by code, or appends a new item with that code when
            // it is missing, then writes the mode and the formula.
            PayrollItems PI = PIList.Find(a => a.itemCode == 1);
            if (PI == null)
            {
                PI = new PayrollItems();
                PIList.Add(PI);
                PI.itemCode = 1;
            }
            PI.calculateType = FrmSSCBBasic.SelectedIndex;
            // The formula is kept only at index 1. Example: Basic at index 0 with text "x" is
            // saved with calculateType 0 and an empty cmpFormula.
            PI.cmpFormula = FrmSSCBBasic.SelectedIndex == 1 ? FrmSSTEBasic.Text : string.Empty;

            PI = PIList.Find(a => a.itemCode == 2);
            if (PI == null)
            {
                PI = new PayrollItems();
                PIList.Add(PI);
                PI.itemCode = 2;
            }
            PI.calculateType = FrmSSCBHRA.SelectedIndex;
            PI.cmpFormula = FrmSSCBHRA.SelectedIndex == 1 ? FrmSSTEHRA.Text : string.Empty;

            PI = PIList.Find(a => a.itemCode == 3);
            if (PI == null)
            {
                PI = new PayrollItems();
                PIList.Add(PI);
                PI.itemCode = 3;
            }
            PI.calculateType = FrmSSCBConveyance.SelectedIndex;
            PI.cmpFormula = FrmSSCBConveyance.SelectedIndex == 1 ? FrmSSTEConveyance.Text : string.Empty;

            PI = PIList.Find(a => a.itemCode == 4);
            if (PI == null)
            {
                PI = new PayrollItems();
                PIList.Add(PI);
                PI.itemCode = 4;
            }
            PI.calculateType = FrmSSCBDA.SelectedIndex;
            PI.cmpFormula = FrmSSCBDA.SelectedIndex == 1 ? FrmSSTEDA.Text : string.Empty;

            PI = PIList.Find(a => a.itemCode == 5);
            if (PI == null)
            {
                PI = new PayrollItems();
                PIList.Add(PI);
                PI.itemCode = 5;
            }
            PI.calculateType = FrmSSCBOT.SelectedIndex;
            PI.cmpFormula = FrmSSCBOT.SelectedIndex == 1 ? FrmSSTEOT.Text : string.Empty;

            // Code 6 is skipped. An existing code 6 item in PayItems passes through unchanged, and
            // a freshly built list gets no code 6 entry.
            PI = PIList.Find(a => a.itemCode == 7);
            if (PI == null)
            {
                PI = new PayrollItems();
                PIList.Add(PI);
                PI.itemCode = 7;
            }
            PI.calculateType = FrmSSCBPT.SelectedIndex;
            PI.cmpFormula = FrmSSCBPT.SelectedIndex == 1 ? FrmSSTEPT.Text : string.Empty;

            PI = PIList.Find(a => a.itemCode == 8);
            if (PI == null)
            {
                PI = new PayrollItems();
                PIList.Add(PI);
                PI.itemCode = 8;
            }
            PI.calculateType = FrmSSCBTDS.SelectedIndex;
            PI.cmpFormula = FrmSSCBTDS.SelectedIndex == 1 ? FrmSSTETDS.Text : string.Empty;

            PI = PIList.Find(a => a.itemCode == 9);
            if (PI == null)
            {
                PI = new PayrollItems();
                PIList.Add(PI);
                PI.itemCode =9;
            }
            PI.calculateType = FrmSSCBPF.SelectedIndex;
            PI.cmpFormula = FrmSSCBPF.SelectedIndex == 1 ? FrmSSTECmpPF.Text : string.Empty;
            // Both PF formulas depend on the same combo, so index 0 clears the company and the
            // employee formula together.
            PI.empFormula = FrmSSCBPF.SelectedIndex == 1 ? FrmSSTEEmpPF.Text : string.Empty;

            PI = PIList.Find(a => a.itemCode == 10);
            if (PI == null)
            {
                PI = new PayrollItems();
                PIList.Add(PI);
                PI.itemCode = 10;
            }
            PI.calculateType = FrmSSCBESIC.SelectedIndex;
            PI.cmpFormula = FrmSSCBESIC.SelectedIndex == 1 ? FrmSSTECmpESIC.Text : string.Empty;
            PI.empFormula = FrmSSCBESIC.SelectedIndex == 1 ? FrmSSTEEmpESIC.Text : string.Empty;

            PI = PIList.Find(a => a.itemCode == 11);
            if (PI == null)
            {
                PI = new PayrollItems();
                PIList.Add(PI);
                PI.itemCode = 11;
            }
            PI.calculateType = FrmSSCBLOP.SelectedIndex;
            PI.cmpFormula = FrmSSCBLOP.SelectedIndex == 1 ? FrmSSTELOP.Text : string.Empty;
            // The BLL batch calls take a List<object>, so each item is added to it as it is.
            List<object> list_obj=new List<object>();
            PIList.ForEach(i => list_obj.Add(i));

            bool b = true;
            // This count is taken from PayItems as loaded, or as shared with PIList. Anything
            // loaded means update; an empty list means create.
            if (PayItems.Count > 0)
            {
                b = SSBLL.batchUpdateItems(list_obj);
            }
            else
            {
                b = SSBLL.batchCreateItems(list_obj);
                if (b)
                {
                    // After a first create, PIList was a separate list, so the rows are read back
                    // to give PayItems the stored state as its baseline.
                    PayItems = GetDataFromDB();
                }
            }
            // Only the boolean from the BLL decides which message is shown.
            if (b)
            {
                XtraMessageBoxHelper.Information(saveSuccess);
            }
            else
            {
                XtraMessageBoxHelper.Error(saveFailed);
            }
            // Callers get null whatever the outcome; success is reported only through the message
            // box.
            return null;
        }
        /// <summary>
        /// Returns true as soon as one item in a has a different or no counterpart in b. Every
        /// itemCode in a is looked up in b, except code 6, which is never on screen and which
        /// SaveData never stores.
        /// </summary>
        bool CompareList(List<PayrollItems> a,List<PayrollItems> b)
        {
            bool result=false;
            PayrollItems pitem=new PayrollItems();
            // Only a is walked, so an item that exists only in b does not count as a change.
            foreach(PayrollItems item in a)
            {
                if (item.itemCode == 6)
                    continue;
                // Find returns the first item with a matching code, so any later duplicates in b
                // are not compared.
                pitem = b.Find(index => index.itemCode == item.itemCode);
                if(pitem == null || !pitem.Equals(item))
                    {result=true;break;}
            }
            return result;
        }
        #endregion

        /// <summary>
        /// SaveData's null return is discarded here.
        /// </summary>
        private void FrmSSBtnSave_Click(object sender, EventArgs e)
        {
            SaveData();
        }

        /// <summary>
        /// Shared by every formula button and routed by the button's Name. The Save button has its
        /// own handler.
        /// </summary>
        private void FrmSSBtnHRA_Click(object sender, EventArgs e)
        {
            // The sender is expected to be a VALLATO.LorriNo.SimpleButton. Any other sender makes
            // the cast yield null and the Name access throws.
            string sName = (sender as VALLATO.LorriNo.SimpleButton).Name;
            if (sName == "FrmSSBtnPT")
            {
                // The PT dialog is seeded with the stored PT formula from PayItems, not with the
                // current text box. It gets an empty string when there is no code 7 item.
                PayrollItems P = PayItems.Find(p => p.itemCode == 7);
                // PT uses a different dialog, FrmConditionFormula, which returns its result
                // through ReturnValue instead of FormulaValue.
                FrmConditionFormula FF = new FrmConditionFormula(P == null ? string.Empty : P.cmpFormula);
                if (FF.ShowDialog() == DialogResult.OK)
                {
                    // The dialog result replaces the text box content only on OK; a cancel leaves
                    // it untouched.
                    FrmSSTEPT.Text = FF.ReturnValue;
                }
            }
            else
            {
                // The builder gets the button name, so it can tell which item the formula is for.
                FrmFormulaBuilder FF = new FrmFormulaBuilder(sName);

                if (FF.ShowDialog() == DialogResult.OK)
                {
                    string sFormula = FF.FormulaValue;
                    // A name with no case here, such as FrmSSBtnTDS, discards the built formula.
                    switch (sName)
                    {
                        case "FrmSSBtnBasic":
                            FrmSSTEBasic.Text = sFormula;
                            break;
                        case "FrmSSBtnHRA":
                            FrmSSTEHRA.Text = sFormula;
                            break;
                        case "FrmSSBtnConveyance":
                            FrmSSTEConveyance.Text = sFormula;
                            break;
                        case "FrmSSBtnDA":
                            FrmSSTEDA.Text = sFormula;
                            break;
                        case "FrmSSBtnOT":
                            FrmSSTEOT.Text = sFormula;
                            break;
                        // Each PF and ESIC item has two buttons, one for the employee (Emp)
                        // formula and one for the company (Cmp) formula, and each fills only its
                        // own text box.
                        case "FrmSSBtnEmpPF":
                            FrmSSTEEmpPF.Text = sFormula;
                            break;
                        case "FrmSSBtnCmpPF":
                            FrmSSTECmpPF.Text = sFormula;
                            break;
                        case "FrmSSBtnEmpESIC":
                            FrmSSTEEmpESIC.Text = sFormula;
                            break;
                        case "FrmSSBtnCmpESIC":
                            FrmSSTECmpESIC.Text = sFormula;
                            break;
                        case "FrmSSBtnLOP":
                            FrmSSTELOP.Text = sFormula;
                            break;
                        default:
                            break;
                    }
                }
            }
        }

      
    }
}
