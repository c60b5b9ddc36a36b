using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DeviceStandIns;
using VALLATO.BLL.HR;
using VALLATO.BLL.System;
using VALLATO.BLL.Terminal;
using VALLATO.Entities;
using VALLATO.Entities.HR;
using VALLATO.Entities.Terminals;
using VALLATO.Global.Core;
using VALLATO.Log;
using VALLATO.UI.Base;
using VALLATO.UI.Base.PopMessage;

namespace VALLATO.UI.Terminal
{
    /// <summary>
    /// The USB-disk menu (ImportExport): users, fingerprints and faces on a terminal's USB disk are
    /// saved to the database through TerminalData, and the database's users and fingerprints written
    /// to a disk for a terminal. Drive, screen and algorithm are chosen in FormUDiskOptions; progress
    /// lines go to AddItem.
    /// </summary>
    public class UDiskModule : ModuleBase
    {
        public AddItemsToPopWindow AddItem;

        private readonly LorriNo.SimpleButton btnImport = new LorriNo.SimpleButton { Name = "btnImport" };
        private readonly LorriNo.SimpleButton btnExport = new LorriNo.SimpleButton { Name = "btnExportUsers" };

        public UDiskModule()
        {
            btnImport.SetBounds(30, 30, 140, 28);
            btnExport.SetBounds(190, 30, 140, 28);
            btnImport.Enabled = CheckAction.GetRightWithActionButton(LoginManagement.loginUser, EnumSecondMenu.ImportExport.ToString(), PrivilageNamed.Import);
            btnExport.Enabled = CheckAction.GetRightWithActionButton(LoginManagement.loginUser, EnumSecondMenu.ImportExport.ToString(), PrivilageNamed.Export);
            btnImport.Click += (s, e) => Run(Import);
            btnExport.Click += (s, e) => Run(Export);
            Controls.AddRange(new Control[] { btnImport, btnExport });
        }

        /// <summary>
        /// Asks for the disk and the terminal type, then runs the job on it.
        /// </summary>
        private void Run(Action<string, ImportExportPara> job)
        {
            string drive;
            using (FormUDiskOptions options = new FormUDiskOptions { FormCaption = crm.GetString(EnumSecondMenu.ImportExport.ToString()) })
            {
                if (options.ShowDialog(this) != DialogResult.OK)
                    return;
                drive = options.UDiskDriver;
            }
            if (drive == string.Empty)
            {
                XtraMessageBoxHelper.Error(crm.GetString("NotExistsUDisk"));
                return;
            }
            Cursor = Cursors.WaitCursor;
            try
            {
                job(drive, new ImportExportPara());
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex.Message, ex);
                AddItem(ex.Message, 0, true);
            }
            finally
            {
                Cursor = Cursors.Arrow;
            }
        }

        private static string TemplateType(ImportExportPara para)
        {
            return para.AlgorithmType == 1 ? CommonString.TEMPLATETYPE10 : CommonString.TEMPLATETYPE9;
        }

        private static string TemplateFile(string drive, ImportExportPara para)
        {
            return Path.Combine(drive, para.AlgorithmType == 1 ? CommonString.Template10FieName : CommonString.Template9FieName);
        }

        /// <summary>
        /// Users first (within the licence), then their fingerprints and, from a TFT terminal, faces.
        /// </summary>
        private void Import(string drive, ImportExportPara para)
        {
            List<Employee> users = TerminalData.ConvertToEmployee(UDisk.ReadUsers(Path.Combine(drive, CommonString.UserInfoFieName)));
            List<Template> templates = TerminalData.ConvertToTemplate(UDisk.ReadTemplates(TemplateFile(drive, para)), TemplateType(para));
            if (para.TerminalScreen == 1)
                templates.AddRange(TerminalData.ConvertToFace(UDisk.ReadFaces(Path.Combine(drive, CommonString.FaceFileName)), CommonString.FACE_TEMPLATETYPE));
            AddItem(string.Format(crm.GetString("DownloadEmployee"), users.Count, drive), 0, false);
            AddItem(string.Format(crm.GetString("DownloadTemplate"), templates.Count, drive), 0, false);

            bool limited;
            if (!TerminalData.SaveEmployees(users, true, out limited))
            {
                AddItem(limited ? crm.GetString("licenseUsersLimit") : string.Format(crm.GetString("SaveNewEmployeesFailed"), drive), 0, true);
                return;
            }
            // Saving gives the new ones an id; the ones already stored were updated instead.
            AddItem(string.Format(crm.GetString("SaveNewEmployees"), users.Count(u => u.id > 0)), 0, false);
            foreach (Template template in templates)
            {
                Employee owner = users.Find(u => u.emp_pin2 == template.employee.emp_pin2);
                template.employee.emp_pin = owner == null ? null : owner.emp_pin;
            }
            if (TerminalData.SaveTemplates(templates, true, true))
                AddItem(string.Format(crm.GetString("SaveNewTemplates"), templates.Count(t => t.id > 0)), 0, true);
            else
                AddItem(string.Format(crm.GetString("SaveNewTemplatesFailed"), drive), 0, true);
            LogBLL.CreateLog("Terminal", PrivilageNamed.Import, drive);
        }

        /// <summary>
        /// The users come from EmployeeBLL.GetDeviceUserFields, which gives every number Convert2uDiskUser
        /// parses (an employee saved without a card has card 0, one without a user number its id).
        /// </summary>
        private void Export(string drive, ImportExportPara para)
        {
            List<UserInfo> users = TerminalData.Convert2uDiskUser(new EmployeeBLL().GetDeviceUserFields());
            List<TemplateInfo> templates = TerminalData.Convert2uDiskTemplate(new TemplateBLL().GetAllTemplate(), TemplateType(para));
            UDisk.WriteUsers(Path.Combine(drive, CommonString.UserInfoFieName), users);
            UDisk.WriteTemplates(TemplateFile(drive, para), templates);
            AddItem(string.Format(crm.GetString("ExportUDisk", "Wrote {0} users and {1} templates to {2}"), users.Count, templates.Count, drive), 0, true);
            LogBLL.CreateLog("Terminal", PrivilageNamed.Export, drive);
        }
    }
}
