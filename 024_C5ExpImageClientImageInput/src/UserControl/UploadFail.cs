/*
 * Lists the current user's waybills whose upload failed, read from the local SQLite input
 * database, and offers two ways to retry them. InitControlData runs the filtered query and binds
 * the resulting DataTable to the grid; the refresh button and the end-of-batch callback both
 * reload through it. A double-click hands the focused row's waybill number to the
 * OpenUploadFailInputBill delegate. The batch button copies every loaded number into the shared
 * FrmInputBill.uploadFailWayBillNoList under FrmInputBill.objLock, disables itself and raises
 * OpenUploadFailInputBillBatch, and IsEnd re-enables it when the upload thread reports back.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Windows.Forms;
using C5.ExpImage.Client.Service;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Core;
using NORRAREL.SecurityCenter.Core;

namespace C5.ExpImage.Client.ImageInput.UserControl
{
    /// <summary>
    /// 未上传成功数据操作：列出本机上传失败的录单，双击重新录入，或批量重新上传
    /// </summary>
    public class UploadFail : UcBaseControl
    {
        /// <summary>
        /// Rows are filtered by status and by the creating user, then sorted newest first so the
        /// latest failures appear at the top.
        /// </summary>
        private const string SelectUploadFailSql = "SELECT WAYBILL_NO,UPLOAD_MSG,CREATE_TIME FROM T_IMAGE_INPUT_WAYBILL WHERE UPLOAD_STATUS=@UPLOADSTATUS AND CREATE_USER_CODE=@LOGINNAME ORDER BY CREATE_TIME DESC";

        private GridControl gridControl;
        private GridView gridView;
        private SimpleButton btnRefresh;
        private SimpleButton btnUploadBatch;

        /// <summary>
        /// 打开一票上传失败的单号重新录入
        /// </summary>
        public Action<string> OpenUploadFailInputBill;

        /// <summary>
        /// 批量重新上传（失败单号已放入 FrmInputBill.uploadFailWayBillNoList）
        /// </summary>
        public event Action OpenUploadFailInputBillBatch;

        public UploadFail()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.gridControl = new GridControl();
            this.gridView = new GridView();
            this.btnRefresh = new SimpleButton();
            this.btnUploadBatch = new SimpleButton();
            this.SuspendLayout();
            this.gridControl.MainView = this.gridView;
            this.gridControl.Dock = DockStyle.Fill;
            this.gridControl.Name = "gridControl";
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.OptionsBehavior.Editable = false;
            this.gridView.Columns.AddRange(new[] {
                new GridColumn { Caption = "运单号", FieldName = "WAYBILL_NO", Visible = true, VisibleIndex = 0, Width = 150 },
                new GridColumn { Caption = "失败原因", FieldName = "UPLOAD_MSG", Visible = true, VisibleIndex = 1, Width = 400 },
                new GridColumn { Caption = "录单时间", FieldName = "CREATE_TIME", Visible = true, VisibleIndex = 2, Width = 150 } });
            this.gridView.DoubleClick += new EventHandler(this.gridView_DoubleClick);
            this.btnRefresh.Text = "刷新";
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Dock = DockStyle.Bottom;
            this.btnRefresh.Click += new EventHandler(this.btnRefresh_Click);
            this.btnUploadBatch.Text = "批量上传";
            this.btnUploadBatch.Name = "btnUploadBatch";
            this.btnUploadBatch.Dock = DockStyle.Bottom;
            this.btnUploadBatch.Click += new EventHandler(this.btnUploadBatch_Click);
            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.btnUploadBatch);
            this.Name = "UploadFail";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 加载当前用户上传失败的录单
        /// </summary>
        public override void InitControlData()
        {
            // The status is bound as the integer value of InputState.UploadFail converted to text,
            // so UPLOAD_STATUS is compared as a string.
            SQLiteParameter[] parameters = {
                new SQLiteParameter("@UPLOADSTATUS", DbType.String) { Value = ((int)InputState.UploadFail).ToString() },
                new SQLiteParameter("@LOGINNAME", DbType.String) { Value = AuthManager.AuthUserInfo.LoginName } };
            // Each call replaces the DataSource with a fresh table, and the batch button reads
            // this table, so a batch retries only what was last loaded.
            gridControl.DataSource = SQLiteFactory.WaybillInputDB().GetDataTable(SelectUploadFailSql, parameters);
        }

        /// <summary>
        /// 批量上传结束（上传线程调用）：提示结果并刷新列表
        /// </summary>
        public void IsEnd(string result)
        {
            // IsEnd runs on the upload thread, so it re-posts itself asynchronously to the UI
            // thread and returns; the body below then runs once, on the UI thread.
            if (InvokeRequired)
            {
                BeginInvoke(new Action<string>(IsEnd), result);
                return;
            }
            // This undoes the disable done when the batch started; until IsEnd is called the batch
            // button stays disabled.
            btnUploadBatch.Enabled = true;
            CommonUI.ShowNoticeMessageBox(result);
            InitControlData();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            InitControlData();
        }

        private void gridView_DoubleClick(object sender, EventArgs e)
        {
            // With no focused row the cell value is null, which becomes an empty string, so the
            // guard below skips the call.
            string waybillNo = Convert.ToString(gridView.GetRowCellValue(gridView.FocusedRowHandle, "WAYBILL_NO"));
            if (!string.IsNullOrEmpty(waybillNo) && OpenUploadFailInputBill != null)
            {
                OpenUploadFailInputBill(waybillNo);
            }
        }

        private void btnUploadBatch_Click(object sender, EventArgs e)
        {
            DataTable table = gridControl.DataSource as DataTable;
            if (table == null || table.Rows.Count == 0)
            {
                return;
            }
            // Numbers come from every row of the bound table, not only the visible rows, and
            // AddRange below appends them without checking for numbers already in the shared list.
            List<string> waybillNos = new List<string>();
            foreach (DataRow row in table.Rows)
            {
                waybillNos.Add(Convert.ToString(row["WAYBILL_NO"]));
            }
            // 上传线程与界面共用此列表
            lock (FrmInputBill.objLock)
            {
                FrmInputBill.uploadFailWayBillNoList.AddRange(waybillNos);
            }
            Logger.Write("批量重新上传" + waybillNos.Count + "票", "checkImageInput");
            // This stops a second click from queuing the same numbers again while the batch is
            // still running.
            btnUploadBatch.Enabled = false;
            // With no subscriber the numbers remain queued and the button stays disabled until
            // IsEnd is called.
            if (OpenUploadFailInputBillBatch != null)
            {
                OpenUploadFailInputBillBatch();
            }
        }
    }
}
