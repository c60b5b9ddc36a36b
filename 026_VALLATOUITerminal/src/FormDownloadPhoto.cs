/*
 * Lets the user pick a time filter, start a background download of photos from the form's
 * terminals, and then list the stored photos whose captured time fits that filter. Choosing a
 * radio option calls SetTimePeriod, which fills the date and time editors. GetDataType turns the
 * current choice into a flag plus a start and end. The download click hands that range to
 * DownloadAttPhotoes on a background thread, and OnFinished returns to the UI thread to clear
 * isDownloading and rerun the search. Clicking a grid cell loads that row's file into the picture
 * box.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using VALLATO.Log;
using VALLATO.Entities.Terminals;
using System.Threading;
using VALLATO.UI.Terminal.AttPhotoManage;
using System.Windows.Forms;
using VALLATO.Global.Core;
using VALLATO.UI.Base;

namespace VALLATO.UI.Terminal
{
    public partial class FormDownloadPhoto : VALLATO.UI.Base.FrmBase
    {
        /// <summary>
        /// Must be assigned before the download button is clicked, because the click handler shows
        /// a balloon tip through it without checking for null.
        /// </summary>
        public NotifyIcon notifyIcon { set; get; }
        /// <summary>
        /// Set true when a download thread starts and cleared only in OnFinished on the UI thread;
        /// while it is true, further clicks just show the balloon again.
        /// </summary>
        private bool isDownloading = false;
        /// <summary>
        /// Holds the last filtered search result, which is bound to the grid.
        /// </summary>
        private List<PhotoEntity> photoes = new List<PhotoEntity>();
        private List<VALLATO.Entities.Terminals.Terminal> Terminals { get; set; }

        public FormDownloadPhoto()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The empty list is bound before the column indexes below are used, because the grid's
        /// columns come from that binding.
        /// </summary>
        public FormDownloadPhoto(List<VALLATO.Entities.Terminals.Terminal> terminals)
        {
            this.Terminals = terminals;

            InitializeComponent();

            List<PhotoEntity> photos = new List<PhotoEntity>();
            this.gridControl1.DataSource = photos;
            this.gridControl1.Refresh();

            this.gridView1.Columns[4].Visible = false;

            ((DevExpress.XtraGrid.Columns.GridColumn)(gridView1.Columns[3])).DisplayFormat.FormatString 
                = string.Format("{0} {1}", GlobaVaribles.DateFormatStr,GlobaVaribles.TimeFormatStr);

            // Prefills the editors with the last seven days before selecting option 0. If the
            // selection changes, the handler calls SetTimePeriod(0), which resets only the times
            // and keeps these dates.
            SetTimePeriod(3);
            this.radioGrpFilter.SelectedIndex = 0;
        }
        /// <summary>
        /// An iFlag of 0 means no time filter; 1 means keep only photos captured from start to end,
        /// both inclusive.
        /// </summary>
        public class DataType
        {
            public int iFlag {get;set;}
            public DateTime start { set; get; }
            public DateTime end { set; get; }
        }
      
        /// <summary>
        /// For example, if today is in March, option 1 gives a start on the 1st of February at
        /// 00:00:01. The end is that start plus one month minus one day, which is the last day of
        /// February, reset to 23:59:59. Option 0 leaves start and end at default DateTime values.
        /// </summary>
        private DataType GetDataType()
        {
            DataType datatype = new DataType();
            DateTime dt = DateTime.Now;
            datatype.iFlag = radioGrpFilter.SelectedIndex  == 0 ? 0: 1;
            if (radioGrpFilter.SelectedIndex == 1)//last month
            {
                dt = dt.AddMonths(-1);
                datatype.start = new DateTime(dt.Year, dt.Month, 1, 0, 0, 1);
                datatype.end = datatype.start.AddMonths(1).AddDays(-1);
                datatype.end = new DateTime(datatype.end.Year, datatype.end.Month, datatype.end.Day, 23,59,59);
            }
            else if (radioGrpFilter.SelectedIndex == 2)//current month
            {
                datatype.start = new DateTime(dt.Year, dt.Month, 1, 0, 0, 1);
                datatype.end = datatype.start.AddMonths(1).AddDays(-1);
                datatype.end = new DateTime(datatype.end.Year, datatype.end.Month, datatype.end.Day, 23, 59, 59);
            }
            else if (radioGrpFilter.SelectedIndex == 3)
            {
                // Takes the day from the date editor and the time of day from the time editor.
                DateTime dtStart = this.dateEditStart.DateTime;
                DateTime timeStart = this.timeEditStart.Time;
                datatype.start = new DateTime(dtStart.Year, dtStart.Month, dtStart.Day,
                    timeStart.Hour, timeStart.Minute, timeStart.Second);
                DateTime dtEnd = this.dateEditEnd.DateTime;
                DateTime timeEnd=this.timeEditEnd.Time;
                datatype.end =new DateTime(dtEnd.Year, dtEnd.Month, dtEnd.Day,
                    timeEnd.Hour,timeEnd.Minute,timeEnd.Second);
            }
            return datatype;
        }

      
        /// <summary>
        /// The caption indexes assume the column order the grid built from PhotoEntity in the
        /// constructor.
        /// </summary>
        private void SetLanguage()
        {
            this.gridView1.Columns[0].Caption = crm.GetString("Terminal");
            this.gridView1.Columns[1].Caption = crm.GetString("lblEmpNumber.Text");
            this.gridView1.Columns[2].Caption = crm.GetString("EmployeeName");
            this.gridView1.Columns[3].Caption = crm.GetString("CapturedTime");
            this.radioGrpFilter.Properties.Items[0].Description = crm.GetString("AllPhotoes");
            this.radioGrpFilter.Properties.Items[1].Description = crm.GetString("LastMonth");
            this.radioGrpFilter.Properties.Items[2].Description = crm.GetString("CurrentMonth");
            this.radioGrpFilter.Properties.Items[3].Description = crm.GetString("UserCustomization");
            this.lblStartTime.Text = crm.GetString("colRoundFrom");
            this.lblEndTime.Text = crm.GetString("colRoundTo");
        }

        private void btnDownloadPhoto_Click(object sender, EventArgs e)
        {
            DataType datatype = GetDataType();
            bool deletePhotoes = false;
            // The wait cursor is set even when a download is already running; only OnFinished sets
            // it back.
            this.Cursor = Cursors.WaitCursor;
            if (!isDownloading)
            {
                DownloadAttPhotoes attDown = new DownloadAttPhotoes();
                attDown.terminalList = this.Terminals;
                attDown.iFlag = datatype.iFlag;
                // Sent as compact text, so a start at 00:00:01 on the 1st of a month gives a value
                // ending in 01000001. With iFlag 0, both values are the formatted default
                // DateTime.
                attDown.start = datatype.start.ToString("yyyyMMddHHmmss");
                attDown.end = datatype.end.ToString("yyyyMMddHHmmss");
                attDown.deletePhoto = deletePhotoes;
                attDown.OnFinished += new DownloadAttPhotoes.FinishedEventHandle(OnFinished);

                // A background thread keeps the UI responsive and does not keep the process alive
                // when the app exits.
                Thread thread = new Thread(new ThreadStart(attDown.BeginDownload));
                thread.IsBackground = true; thread.Start();

                isDownloading = true;
            }
             notifyIcon.BalloonTipText  = crm.GetString("DownloadingAttPhotoes");
                notifyIcon.BalloonTipTitle = crm.GetString("ProductName");
                notifyIcon.BalloonTipIcon = ToolTipIcon.Info;
                notifyIcon.ShowBalloonTip(3000); 
        }
        /// <summary>
        /// Runs on the download thread, so all UI work goes through BeginInvoke. An exception
        /// thrown by BeginInvoke, such as when the form's handle no longer exists, is ignored.
        /// </summary>
        void OnFinished()
        {
            try
            {
                this.BeginInvoke(new ThreadStart(() =>
                    {
                        isDownloading = false;
                        this.Cursor = Cursors.Arrow;

                        btnSearchPhoto_Click(btnSearchPhoto, null);
                    }));
            }catch{}
        }

       
        /// <summary>
        /// With iFlag 0, the same list instance is returned unchanged. Otherwise FindAll returns a
        /// new list.
        /// </summary>
        private List<PhotoEntity> FilterPhotoEntity(List<PhotoEntity> entities, DataType dataType)
        {
            List<PhotoEntity> TempEntities = entities;
            if (dataType.iFlag > 0)
            {
                TempEntities = entities.FindAll(delegate(PhotoEntity photo)
                {
                    return photo.CapturedTime >= dataType.start && photo.CapturedTime <= dataType.end;
                });
            }
            return TempEntities;
        }

        /// <summary>
        /// Reads every photo known for the terminals and then filters it by the current choice. An
        /// empty result shows an error and leaves the grid's previous contents in place.
        /// </summary>
        private void btnSearchPhoto_Click(object sender, EventArgs e)
        {
            DataType datatype = GetDataType();
            //start search photo files
            List<PhotoEntity> TempEntities = AttPhotoManager.GetPhotos(this.Terminals);

            photoes = FilterPhotoEntity(TempEntities, datatype); 
            if (photoes.Count <=0)
            {
                XtraMessageBoxHelper.Error(crm.GetString("PromptNoData"));
                return;
            }

            // When called off the UI thread, the whole handler runs again through Invoke, so the
            // photos are fetched and filtered a second time before binding.
            if (this.gridControl1.InvokeRequired)
            {
                MethodInvoke methodInvoke = new MethodInvoke(this.btnSearchPhoto_Click);
                this.Invoke(methodInvoke, new object[] { sender, e });
            }
            else
            {
                this.gridControl1.DataSource = photoes;
                this.gridControl1.Refresh();
            }
        }
        private delegate void MethodInvoke(object sender, EventArgs e);

        /// <summary>
        /// Hit-tests the current mouse position so that only clicks on a row cell with a focused
        /// row load an image.
        /// </summary>
        private void gridControl1_Click(object sender, EventArgs e)
        {
            System.Drawing.Point point = this.gridView1.GridControl.PointToClient(Control.MousePosition);
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo gridHitInfo = this.gridView1.CalcHitInfo(point);
            if (gridHitInfo != null && gridHitInfo.InRowCell && this.gridView1.FocusedRowHandle >= 0)
            {
                PhotoEntity rowData = (this.gridView1.GetFocusedRow() as PhotoEntity);
                try
                {
                    // If the file cannot be read, the error is logged and the picture box keeps
                    // its previous image.
                    attPicture.Image = System.Drawing.Image.FromFile(rowData.FilePath);
                }
                catch (Exception ex)
                {
                    LogHelper.Error(ex.Message);
                }
                attPicture.Refresh();
            }
        }

        private void FormDownloadPhoto_Load(object sender, EventArgs e)
        {
            SetLanguage();
        }

        private void radioGrpFilter_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The period editors can be edited only for the custom option (index 3).
            panelTimePeriod.Enabled = (radioGrpFilter.SelectedIndex == 3);
            SetTimePeriod(radioGrpFilter.SelectedIndex);
        }

        /// <summary>
        /// Always resets the times to 00:00:01 and 23:59:59. Indexes 1 and 2 set the dates to the
        /// first and last day of last month or this month, index 3 sets them to the last seven days
        /// up to now, and index 0 leaves the dates unchanged.
        /// </summary>
        private void SetTimePeriod(int iIndex)
        {
            DateTime dt = DateTime.Now;
            timeEditStart.Time = new DateTime(dt.Year, dt.Month, dt.Day, 0, 0, 1);
            timeEditEnd.Time = new DateTime(dt.Year, dt.Month, dt.Day, 23, 59, 59);
            if (iIndex == 1)//last month
            {
                dt = dt.AddMonths(-1);
                dateEditStart.DateTime = new DateTime(dt.Year, dt.Month, 1);
                dateEditEnd.DateTime = dateEditStart.DateTime.AddMonths(1).AddDays(-1);
            }
            else if (iIndex == 2)//current month
            {
                dateEditStart.DateTime = new DateTime(dt.Year, dt.Month, 1);
                dateEditEnd.DateTime = dateEditStart.DateTime.AddMonths(1).AddDays(-1);
            }
            else if (iIndex == 3)
            {
                dateEditStart.DateTime = dt.AddDays(-7);
                dateEditEnd.DateTime = DateTime.Now;
            }
        }

    }
}
