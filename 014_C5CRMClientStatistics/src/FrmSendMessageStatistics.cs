/*
 * Shows a paged, filterable list of SMS send records fetched from a remote service and exports the
 * whole filtered set to an Excel file. On load, the three lookup filters are filled and the date
 * editors are set up. Query builds RequestInfo from the filters through SetCondition and then asks
 * the pager to reload, which calls pagerControl1_LoadData with a page index and size. RequestInfo
 * is the state shared by SetCondition, the pager callback and export; until the first query it is
 * null and the pager gets no rows. Export rebuilds the conditions, requests every matching row at
 * once, turns message-type codes into labels and writes the rows through a save dialog.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.DataAccess;
using NORRAREL.Framework.Client.FileHelper;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Data;
using NORRAREL.Framework.Utility;
using NORRAREL.SecurityCenter.Core;
using C5.CRM.Client.Common;
using C5.CRM.Common.CacheBusiness;
using DevExpress.XtraCharts;
using C5.CRM.Service.Contract.Model;
using C5.CRM.Client.Service;
using C5.Mdm.Client.Service;

namespace C5.CRM.Client.Statistics
{
    [View("/Statistics/FrmSendMessageStatistics")]
    public partial class FrmSendMessageStatistics : FrmBase
    {
        #region 属性

        /// <summary>
        /// Holds the filter conditions plus the paging, sort and auth fields sent to the service;
        /// the response model type is reused as the request body. SetCondition replaces it on every
        /// query or export. While it is null, pagerControl1_LoadData returns null with zero
        /// records.
        /// </summary>
        public CrmSendMessageResponse RequestInfo = null;

        #endregion

        /// <summary>
        /// bindingSource1 is also the grid's data source. The pager is given it and its LoadData
        /// event is wired here, so every page change goes through pagerControl1_LoadData.
        /// </summary>
        public FrmSendMessageStatistics()
        {
            InitializeComponent();

            GridViewHelper.Readonly(gvSendMessage);

            pagerControl1.BindingSource = bindingSource1;
            pagerControl1.LoadData += pagerControl1_LoadData;
        }

        #region 事件

        /// <summary>
        /// The filter lookups must be filled before the first query, because SetCondition reads
        /// their EditValue.
        /// </summary>
        private void FrmSendMessageStatistics_Load(object sender, EventArgs e)
        {
            try
            {
                //绑定字典信息
                InitMessageReturnResult();
                InitMessageType();
                // InitMonitorStation calls an organisation data service; if any of these steps
                // throws, the catch reports it and the later steps, including the date editor
                // setup, do not run.
                InitMonitorStation();
                //加载时间
                DateEditTimeController dt = new DateEditTimeController(dtSendMessageStartTime, dtSendMessageEndTime, 7, 366);
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// SetCondition must run before ReLoadData so that the pager callback sees the current
        /// filters. HideProgress runs in the try and again in finally, so on success it is called
        /// twice.
        /// </summary>
        private void btnSelect_Click(object sender, EventArgs e)
        {
            try
            {
                ShowProgress();
                SetCondition();
                this.pagerControl1.ReLoadData();

                this.HideProgress();
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
            finally
            {
                this.HideProgress();
            }
        }

        /// <summary>
        /// Returns the rows for one page and reports the server's total through totalRecords. Every
        /// failure path returns null with totalRecords set to 0.
        /// </summary>
        private object pagerControl1_LoadData(int pageIndex, int pageSize, out int totalRecords)
        {
            try
            {
                if (RequestInfo != null)
                {
                    //把前台的页码换成后台数据态的
                    RequestInfo.PageNo = pageIndex + 1;
                    // PageNo is pageIndex + 1; for example, a pageIndex of 2 with the designer's
                    // page size of 15 requests PageNo 3 with Limit 15.
                    RequestInfo.Limit = pageSize;
                    // Sorting is fixed to ascending CREATE_TIME on the server, whatever the grid
                    // column settings are.
                    RequestInfo.OrderByField = "CREATE_TIME";
                    RequestInfo.OrderBySort = "ASC";
                    //获取服务
                    string url = ServiceConfigs.GetServiceElement("SendMessageServiceAddress").ServiceAddress; 
                    // Export uses the same getPage route, under the same configured service
                    // address key.
                    string urlRoute = url + @"/v1/crmSmsRecords/getPage";
                    // The token is rebuilt on every call from the currently signed-in user, so a
                    // page request always carries the current identity.
                    RequestInfo.AuthUserToken = new AuthUserToken
                    {
                        LoginName = AuthManager.AuthUserInfo.LoginName,
                        UserName = AuthManager.AuthUserInfo.UserName,
                        StationId = AuthManager.AuthUserInfo.StationId,
                        StationType = AuthManager.AuthUserInfo.StationType,
                        StationName = AuthManager.AuthUserInfo.StationName
                    };
                    BodyResponse<PageDataInfo<CrmSendMessageResponse>> result = EncryptHttpHelper.OpenHttpRequest<PageDataInfo<CrmSendMessageResponse>, CrmSendMessageResponse>(urlRoute, RequestInfo);
                    // Only status "0" counts as success. A null result returns silently, while any
                    // other status shows the service's message; both report zero records.
                    if (result==null || result.status != "0")
                    {
                        if (result == null)
                        {
                            totalRecords = 0;
                            return null;
                        }
                        CommonUI.ShowMessageBox(result.message);
                        totalRecords = 0;
                        return null;
                    }
                    else
                    {
                        if (result.Data != null)
                        {
                            // A missing Total is treated as 0.
                            totalRecords = result.Data.Total == null ? 0 : result.Data.Total.Value;

                            //短信类型
                            this.InitMessageTypeValue(result.Data.DataBody);

                            // InitMessageTypeValue has just rewritten known InterType codes in
                            // these same rows to their labels, so the grid shows labels. If Data
                            // is null, control falls through to the zero-record return below.
                            return result.Data.DataBody;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions are shown here instead of propagating to the pager, and control
                // continues to the zero-record return.
                this.HideProgress();
                CommonUI.ShowErrorMessageBox(ex.Message);
            }

            // Reached when RequestInfo is null, when a successful response has no Data, or after
            // an exception.
            totalRecords = 0;
            return null;
        }

        //拼条件
        public void SetCondition()
        {
            // A fresh object is built each time, so a filter cleared in the UI is not carried over
            // from the previous query.
            RequestInfo = new CrmSendMessageResponse();

            if (!string.IsNullOrEmpty(dtSendMessageStartTime.Text))
            {
                // The start is cut to midnight and the end is pushed to 23:59:59, so both chosen
                // days are included whole; a single day D gives the range D 00:00:00 to D
                // 23:59:59.
                RequestInfo.CreateTimeStart = DateTime.Parse(this.dtSendMessageStartTime.DateTime.ToString("yyyy-MM-dd 00:00:00"));
            }

            if (!string.IsNullOrEmpty(dtSendMessageEndTime.Text))
            {
                RequestInfo.CreateTimeEnd = DateTime.Parse(this.dtSendMessageEndTime.DateTime.ToString("yyyy-MM-dd 23:59:59"));
            }

            // The check uses the untrimmed text, so text made only of spaces passes and is sent as
            // an empty SendUserName.
            if (!string.IsNullOrEmpty(this.txtSendMessageUser.Text))
            {
                RequestInfo.SendUserName = txtSendMessageUser.Text.Trim();
            }

            // "0" is the 全部 row, which means no filter. The values 1, 2 and -1 are sent as their
            // string forms, so choosing 无 sends "-1".
            if (this.cmbReturnResult.EditValue != null && this.cmbReturnResult.EditValue.ToString() != "0")
            {
                RequestInfo.ContentReply = this.cmbReturnResult.EditValue.ToString();
            }

            // "-1" is the 全部 row. The string cast holds because the MessageTypeId column is typed
            // as string.
            if (this.cmbMessageType.EditValue != null && this.cmbMessageType.EditValue.ToString() != "-1")
            {
                RequestInfo.InterType = (string)this.cmbMessageType.EditValue;
            }
            // "-1" is the 全部 row. Other values are the CODE values copied into a string column by
            // InitMonitorStation, so the cast holds.
            if (this.cmbMonitorStation.EditValue != null && this.cmbMonitorStation.EditValue.ToString() != "-1")
            {
                RequestInfo.SendStationCode = (string)this.cmbMonitorStation.EditValue;
            }
        }

        /// <summary>
        /// ItemIndex 0 selects the 全部 row, because each Init method adds that row first. Reset does
        /// not reload the grid, and RequestInfo keeps the old conditions until the next query or
        /// export.
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            this.cmbReturnResult.ItemIndex = 0;
            this.cmbMessageType.ItemIndex = 0;
            cmbMonitorStation.ItemIndex = 0;
           
            //重置受理人
            this.txtSendMessageUser.Text = string.Empty;
            // The date editors are reset with the same setup used on load.
            DateEditTimeController dt = new DateEditTimeController(dtSendMessageStartTime, dtSendMessageEndTime, 7, 366);
        }

        /// <summary>
        /// SetCondition is called here, so export uses the filters on screen even if Query was not
        /// pressed. This also replaces the RequestInfo that the pager uses for later page loads.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                SetCondition();
                if (RequestInfo != null)
                {
                    //把前台的页码换成后台数据态的
                    RequestInfo.PageNo = 1;
                    // PageNo 1 with Limit int.MaxValue asks for all matching rows in one page; the
                    // reply is read as CrmSendMessageExportInfo rows.
                    RequestInfo.Limit = int.MaxValue;
                    RequestInfo.OrderByField = "CREATE_TIME";
                    RequestInfo.OrderBySort = "ASC";
                    //获取服务
                    string url = ServiceConfigs.GetServiceElement("SendMessageServiceAddress").ServiceAddress;
                    string urlRoute = url + @"/v1/crmSmsRecords/getPage";
                    RequestInfo.AuthUserToken = new AuthUserToken
                    {
                        LoginName = AuthManager.AuthUserInfo.LoginName,
                        UserName = AuthManager.AuthUserInfo.UserName,
                        StationId = AuthManager.AuthUserInfo.StationId,
                        StationType = AuthManager.AuthUserInfo.StationType,
                        StationName = AuthManager.AuthUserInfo.StationName
                    };
                    BodyResponse<PageDataInfo<CrmSendMessageExportInfo>> rst = EncryptHttpHelper.OpenHttpRequest<PageDataInfo<CrmSendMessageExportInfo>, CrmSendMessageResponse>(urlRoute, RequestInfo);
                    // A null reply or a non-"0" status is reported only as "no data"; the
                    // service's message is not shown.
                    if (rst==null || (rst != null && rst.status != "0"))
                    {
                        CommonUI.ShowMessageBox("没有数据可以导出");
                    }
                    else
                    {
                        // rst.Data is dereferenced without a null check.
                        IList<CrmSendMessageExportInfo> livelist = rst.Data.DataBody;

                        if (livelist != null && livelist.Count > 0)
                        {
                            //短信类型
                            this.InitMessageTypeValue(livelist);

                            //成功需要的逻辑
                            string fileName = ExportNewToXls(livelist, "短信明细导出");

                            this.HideProgress();

                            // A failure to open the file is caught separately, so it shows its own
                            // message and does not reach the outer catch.
                            if (CommonUI.ShowMessageBox("您想打开文件吗？", "打开文件", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                            {
                                try
                                {
                                    var childProcess = new Process
                                    {
                                        StartInfo =
                                        {
                                            FileName = fileName,
                                            Verb = "Open",
                                            WindowStyle = ProcessWindowStyle.Normal
                                        }
                                    };
                                    childProcess.Start();
                                }
                                catch (Exception e1)
                                {
                                    CommonUI.ShowErrorMessageBox(e1.Message);
                                }

                            }
                            // Returning here skips the no-data message below, which is shown only
                            // when the list is null or empty.
                            return;
                        }
                        CommonUI.ShowMessageBox("没有数据可以导出");
                    }
                }
            }
            catch (Exception ex)
            {
                this.HideProgress();
                CommonUI.ShowErrorMessageBox(ex.Message);
            }
        }

        /// <summary>
        /// Suggests the given name followed by CoreTime.GetSystemDate, limits the choice to .xlsx,
        /// and writes the list through ExportToXlsHelper to the stream the dialog opens. It returns
        /// the dialog's FileName, which btnExport_Click then offers to open.
        /// </summary>
        public string ExportNewToXls(IList<CrmSendMessageExportInfo> list, string fileName)
        {
            using (SaveFileDialog saveFileDialog = new SaveFileDialog())
            {
                saveFileDialog.Title = @"导出到Excel";
                saveFileDialog.FileName = fileName + CoreTime.GetSystemDate;
                saveFileDialog.Filter = @"Microsoft Excel|*.xlsx";
                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    if (!string.IsNullOrWhiteSpace(saveFileDialog.FileName))
                    {
                        ExportToXlsHelper.ExportComplaintToXls(saveFileDialog.OpenFile(), list, new CrmSendMessageExportInfo());
                    }
                }
                return saveFileDialog.FileName;
            }
        }

        #endregion

        #region 加载

        /// <summary>
        /// Rewrites InterType in place for grid rows: the three known codes become the labels used
        /// in InitMessageType, and any other value is left as it is. A null or empty list does
        /// nothing.
        /// </summary>
        public void InitMessageTypeValue(IList<CrmSendMessageResponse> list)
        {
            if (list != null && list.Count > 0)
            {
                foreach (CrmSendMessageResponse unloadInfo in list)
                {
                    if (unloadInfo.InterType == "C5_NOTICE")
                    {
                        unloadInfo.InterType = "受理成功";
                    }
                    else if (unloadInfo.InterType == "C5_EVALUATE")
                    {
                        unloadInfo.InterType = "满意度";
                    }
                    else if (unloadInfo.InterType == "C5_CONSULT")
                    {
                        unloadInfo.InterType = "问询";
                    }
                }
            }
        }

        /// <summary>
        /// Performs the same in-place code-to-label rewrite as the overload above, but on export
        /// rows, so the spreadsheet shows the same labels as the grid.
        /// </summary>
        public void InitMessageTypeValue(IList<CrmSendMessageExportInfo> list)
        {
            if (list != null && list.Count > 0)
            {
                foreach (CrmSendMessageExportInfo unloadInfo in list)
                {
                    if (unloadInfo.InterType == "C5_NOTICE")
                    {
                        unloadInfo.InterType = "受理成功";
                    }
                    else if (unloadInfo.InterType == "C5_EVALUATE")
                    {
                        unloadInfo.InterType = "满意度";
                    }
                    else if (unloadInfo.InterType == "C5_CONSULT")
                    {
                        unloadInfo.InterType = "问询";
                    }
                }
            }
        }

        #region 绑定回执结果

        /// <summary>
        /// Binds a fixed table to the reply-result lookup, with an int id as the value and the name
        /// as the display. SetCondition treats only id 0 (全部) as no filter.
        /// </summary>
        public void InitMessageReturnResult()
        {
            this.cmbReturnResult.Properties.Columns.Clear();

            LookUpColumnInfo GroupColumn = new LookUpColumnInfo();
            GroupColumn.FieldName = "ReturnResultName";
            GroupColumn.Caption = "回执结果";
            this.cmbReturnResult.Properties.Columns.Add(GroupColumn);
            this.cmbReturnResult.Properties.DisplayMember = "ReturnResultName";//显示
            this.cmbReturnResult.Properties.ValueMember = "ReturnResultId";//内部

            //数据绑定
            DataTable dt = new DataTable();
            dt.Columns.Add(new DataColumn("ReturnResultId", typeof (int)));
            dt.Columns.Add(new DataColumn("ReturnResultName", typeof (string)));
            DataRow dr = dt.NewRow();
            dr["ReturnResultId"] = 0;
            dr["ReturnResultName"] = "全部";
            dt.Rows.Add(dr);

            DataRow dr1 = dt.NewRow();
            dr1["ReturnResultId"] = 1;
            dr1["ReturnResultName"] = "满意";
            dt.Rows.Add(dr1);

            DataRow dr2 = dt.NewRow();
            dr2["ReturnResultId"] = 2;
            dr2["ReturnResultName"] = "不满意";
            dt.Rows.Add(dr2);

            DataRow dr3 = dt.NewRow();
            dr3["ReturnResultId"] = -1;
            dr3["ReturnResultName"] = "无";
            dt.Rows.Add(dr3);

            this.cmbReturnResult.Properties.DataSource = dt;
            // Selects the 全部 row so that a query made before any choice sends no reply filter.
            this.cmbReturnResult.ItemIndex = 0;
        }

        #endregion

        #region 绑定短信类型
        /// <summary>
        /// Binds the message-type lookup to string ids. "-1" is 全部 and matches the skip check in
        /// SetCondition, and the other ids are the same codes that InitMessageTypeValue turns into
        /// labels.
        /// </summary>
        public void InitMessageType()
        {
            this.cmbMessageType.Properties.Columns.Clear();

            LookUpColumnInfo GroupColumn = new LookUpColumnInfo();
            GroupColumn.FieldName = "MessageTypeName";
            GroupColumn.Caption = "短信类型";
            this.cmbMessageType.Properties.Columns.Add(GroupColumn);
            this.cmbMessageType.Properties.DisplayMember = "MessageTypeName";//显示
            this.cmbMessageType.Properties.ValueMember = "MessageTypeId";//内部

            //数据绑定
            DataTable dt = new DataTable();
            dt.Columns.Add(new DataColumn("MessageTypeId", typeof(string)));
            dt.Columns.Add(new DataColumn("MessageTypeName", typeof(string)));

            DataRow dr = dt.NewRow();
            dr["MessageTypeId"] = "-1";
            dr["MessageTypeName"] = "全部";
            dt.Rows.Add(dr);

            DataRow dr1 = dt.NewRow();
            dr1["MessageTypeId"] = "C5_NOTICE";
            dr1["MessageTypeName"] = "受理成功";
            dt.Rows.Add(dr1);

            DataRow dr2 = dt.NewRow();
            dr2["MessageTypeId"] = "C5_EVALUATE";
            dr2["MessageTypeName"] = "满意度";
            dt.Rows.Add(dr2);

            DataRow dr3 = dt.NewRow();
            dr3["MessageTypeId"] = "C5_CONSULT";
            dr3["MessageTypeName"] = "问询";
            dt.Rows.Add(dr3);
            
            this.cmbMessageType.Properties.DataSource = dt;
            this.cmbMessageType.ItemIndex = 0;
        }
      
        #endregion

        #region 管理区名称
        /// <summary>
        /// Builds the management-area lookup from a "-1" 全部 row followed by one row per
        /// organisation row, mapping CODE to the id and NAME to the display text. A null or empty
        /// table leaves only the 全部 row.
        /// </summary>
        public void InitMonitorStation()
        {
            //管理区的信息
            cmbMonitorStation.Properties.Columns.Clear();

            LookUpColumnInfo MonitorStation = new LookUpColumnInfo();
            MonitorStation.FieldName = "MonitorStationName";
            MonitorStation.Caption = "管理区名称";
            cmbMonitorStation.Properties.Columns.Add(MonitorStation);
            cmbMonitorStation.Properties.DisplayMember = "MonitorStationName";//显示
            cmbMonitorStation.Properties.ValueMember = "MonitorStationId";//内部

            //数据绑定
            DataTable dt = new DataTable();
            dt.Columns.Add(new DataColumn("MonitorStationId", typeof(string)));
            dt.Columns.Add(new DataColumn("MonitorStationName", typeof(string)));
            DataRow dr = dt.NewRow();
            dr["MonitorStationId"] = "-1";
            dr["MonitorStationName"] = "全部";
            dt.Rows.Add(dr);

            // The returned table must have CODE and NAME columns; a missing column throws, and the
            // load handler's catch then reports it.
            DataTable listInfo1 = OrgDataService.FindRegionManageOrg();//管理区信息
            if (listInfo1 != null && listInfo1.Rows.Count > 0)
            {
                for (int i = 0; i < listInfo1.Rows.Count; i++)
                {
                    DataRow dr1 = dt.NewRow();
                    dr1["MonitorStationId"] = listInfo1.Rows[i]["CODE"];
                    dr1["MonitorStationName"] = listInfo1.Rows[i]["NAME"];
                    dt.Rows.Add(dr1);
                }
            }

            this.cmbMonitorStation.Properties.DataSource = dt;
            this.cmbMonitorStation.ItemIndex = 0;
        }
       
        #endregion

        #endregion

        #region Disposes

        /// <summary>
        /// components is the designer container that owns bindingSource1. It is disposed only on an
        /// explicit dispose, before the base form releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
