/*
 * Lets the user pick a USB disk and a terminal's screen type and algorithm. On load it fetches
 * localized texts, fills a combo box with the drives whose type is removable, and restores both
 * radio-group choices from ImportExportPara. Picking a drive in the combo stores it in UDiskDriver
 * and saves it as USBDeivce straight away. The screen and algorithm indexes are saved only when
 * the form closes.
 */
using System;
using System.Text;
using System.Windows.Forms;
using VALLATO.UI.Base;
using System.IO;
using VALLATO.Entities;
using System.Xml.Serialization;
using System.Runtime.InteropServices;
namespace VALLATO.UI.Terminal
{
    public partial class FormUDiskOptions : FrmBase
    {
        /// <summary>
        /// Path of the chosen drive as returned by the drive listing; it stays empty when no USB
        /// disk is found.
        /// </summary>
        private string uDiskDriver = string.Empty;
        public string UDiskDriver
        {
            get { return uDiskDriver; }
        }

        /// <summary>
        /// Localized label texts filled by LoadLanguage. RefreshUDisk writes them into the label,
        /// so it must run after LoadLanguage or the label shows empty text.
        /// </summary>
        private string NotExistsUDisk = string.Empty;
        private string foundSomeUDisk = string.Empty;
        public FormUDiskOptions()
        {
            InitializeComponent();
            cmbUDiskList.SelectedValueChanged += new EventHandler(cmbUDiskList_SelectedValueChanged);
            this.FormClosing += new FormClosingEventHandler(FormUDiskOptions_FormClosing);
        }

        private void LoadLanguage()
        {
            NotExistsUDisk = crm.GetString("NotExistsUDisk");
            foundSomeUDisk = crm.GetString("FoundSomeUDisk");

            // Descriptions are replaced by position, so items 0 and 1 must keep the designer's
            // order: screen 0 is black/white and 1 is TFT; algorithm 0 is Algorithm 9 and 1 is
            // Algorithm 10.
            this.rgTerminalScreen.Properties.Items[0].Description = crm.GetString("TerminalScreenItem0");
            this.rgTerminalScreen.Properties.Items[1].Description = crm.GetString("TerminalScreenItem1");

            this.rgTerminalAlgorithm.Properties.Items[0].Description = crm.GetString("Algorithm9Text");
            this.rgTerminalAlgorithm.Properties.Items[1].Description = crm.GetString("Algorithm10Text");
        }

        private void FormUDiskOptions_Load(object sender, EventArgs e)
        {
            LoadLanguage();
            RefreshUDisk();
            ImportExportPara para = new ImportExportPara();
            // The saved values are used directly as SelectedIndex, so 0 and 1 map to the item
            // order above.
            rgTerminalScreen.SelectedIndex = para.TerminalScreen;
            rgTerminalAlgorithm.SelectedIndex = para.AlgorithmType;
        }

        void cmbUDiskList_SelectedValueChanged(object sender, EventArgs e)
        {
            uDiskDriver = cmbUDiskList.Text;
            
            // Each change is saved at once rather than waiting for the form to close.
            ImportExportPara para = new ImportExportPara();
            para.USBDeivce = uDiskDriver;
            para.Save();
        }

        void FormUDiskOptions_FormClosing(object sender, FormClosingEventArgs e)
        {
            ImportExportPara para = new ImportExportPara();
            // This runs on every close, including Cancel or the window's close box, because
            // neither the close reason nor DialogResult is checked.
            para.TerminalScreen = rgTerminalScreen.SelectedIndex;
            para.AlgorithmType = rgTerminalAlgorithm.SelectedIndex;
            para.Save();
        }
        private void RefreshUDisk()
        {
            bool exists = false;
            string[] drives = DeviceStandIns.UDisk.GetLogicalDrives();
            cmbUDiskList.Properties.Items.Clear();
            // Walks the drives backwards, so the combo lists them in reverse order. For example,
            // with C:\, E:\ and F:\ where E and F are USB disks, the items are F:\ then E:\, and
            // F:\ is chosen.
            for (int i = drives.Length - 1; i >= 0; i--)
            {
                if (IsUSBDisk(drives[i]))
                {
                    exists = true;
                    cmbUDiskList.Properties.Items.Add(drives[i].ToString());
                }
            }

            // With two or more disks, the combo is shown with its first item selected and that
            // text becomes the drive. With exactly one, the combo stays hidden and the label names
            // the drive.
            if (cmbUDiskList.Properties.Items.Count > 1)
            {
                cmbUDiskList.Visible = true;
                cmbUDiskList.SelectedItem = this.cmbUDiskList.Properties.Items[0];
                lblUDisk.Text = foundSomeUDisk;
                uDiskDriver = cmbUDiskList.Text;
            }
            else if (exists)
            {
                cmbUDiskList.Visible = false;
                lblUDisk.Text = foundSomeUDisk + cmbUDiskList.Properties.Items[0].ToString();
                uDiskDriver = cmbUDiskList.Properties.Items[0].ToString();
            }
            else
            {
                cmbUDiskList.Visible = false;
                lblUDisk.Text = NotExistsUDisk;
            }
        }

        /// <summary>
        /// Compared with the value GetDriveType returns; only 2 makes IsUSBDisk return true.
        /// </summary>
        enum DriveType 
        {
            NotExist =1,
            FloppyOrUsb=2,
            FixedDisk=3,
            NetDisk=4,
            CDRom=5,
            RAMDisk=6 
        }

        // kernel32 is not there under Mono: the USB-disk stand-in (stubs/UDisk) lists the drives and
        // tells their type, a folder in the devices' folder standing for a USB disk.
        static int GetDriveType(string driveinfo)
        {
            return DeviceStandIns.UDisk.GetDriveType(driveinfo);
        }
        /// <summary>
        /// 检测驱动器是否为USB设备
        /// </summary>
        /// <param name="driveInfo">盘符</param>
        /// <returns>是U盘，返回true,否则返回false</returns>
        private bool IsUSBDisk(string driveInfo)
        {
            // A null name or a single-space name is rejected before the drive type is looked up.
            if (driveInfo == null || driveInfo == " ")
                return false;
            else if (GetDriveType(driveInfo) == (int)DriveType.FloppyOrUsb)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes the modal form, and the FormClosing handler then saves
            // the radio choices.
            this.DialogResult = DialogResult.OK;
        }
    }
}
