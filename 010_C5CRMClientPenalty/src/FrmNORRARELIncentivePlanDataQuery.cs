/*
 * Queries star incentive bills page by page from a configured service, and lets head-station users
 * change bill payment states, export bills, push a month's bills and open complaint records.
 * SetCondition reads the filter controls into the shared RequestInfo object. The pager's LoadData
 * handler and the export handler then add page fields and an AuthUserToken built from the
 * logged-in user, and post it. A search must therefore run SetCondition before
 * pagerControl1.ReLoadData, and every fetched list passes through InitAwardMoney before it is
 * shown. The batch-state and send handlers re-run the search after posting, and sending also locks
 * its button for a countdown driven by timer1.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using C5.CRM.Client.Common;
using C5.CRM.Client.QueryCondition;
using C5.CRM.Client.QueryService;
using C5.CRM.Client.ServiceFactory;
using C5.CRM.Common;
using C5.CRM.Service.Contract.Model;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.DataAccess;

using NORRAREL.Framework.Client.Net;

using NORRAREL.SecurityCenter.Core;




using Newtonsoft.Json;
using C5.CRM.Client.InformationSearch;
using C5.CRM.Client.Ord;
using C5.Common;
using C5.Common.Client;
using C5.Mdm.Client.Service;
using C5.Mdm.Service.Contract.Model;

namespace C5.CRM.Client.Penalty
{
    /// <summary>
    /// 星激励数据查询
    /// </summary>
    [View("/Penalty/FrmNORRARELIncentivePlanDataQuery")]
    public class FrmNORRARELIncentivePlanDataQuery : FrmBase
    {
        /// <summary>
        /// 初始化内存计时器间隔：单位为秒
        /// </summary>
        int count;
        /// <summary>
        /// Length of the send-button lockout in seconds, set to 30 in the Load handler; timer1
        /// ticks every 1000 ms and each tick raises count by one until it equals this value.
        /// </summary>
        int time;
        /// <summary>
        /// 请求数据
        /// </summary>
        public CrmStarStimulationBillResponse RequestInfo;
        /// <summary>
        /// 选中数据
        /// </summary>
        private GridCheckSelection _selection;

        /// <summary>
        /// Wires paging and the reward-station box; the Load handler finishes setup that needs user
        /// info, such as the bill-state lists and which buttons are visible.
        /// </summary>
        public FrmNORRARELIncentivePlanDataQuery()
        {
            // Must run first, because every control used below is created here.
            InitializeComponent();

            GridViewHelper.Readonly(gridView1);

            // The pager writes each page into bindingSource1, which is the data source of both
            // grids, and asks pagerControl1_LoadData for the rows.
            pagerControl1.BindingSource = bindingSource1;
            pagerControl1.LoadData += pagerControl1_LoadData;
            //审核站点
            autoRewardStation.ItemSelected += autoRewardStation_ItemSelected;
            // Any edit clears the stored station, so typed text that was never picked from the
            // list does not become a filter.
            autoRewardStation.EditValueChanged += autoRewardStation_EditValueChanged;
        }

        /// <summary>
        /// 当前状态为待打款 可操作确认不打款  当前状态为不打款  可操作确认待打款
        /// </summary>
        public IList<CrmStarStimulationBillResponse> CheckList { get; set; }

        /// <summary>
        /// 嘉奖网点代码
        /// </summary>
        public string RewardStationCode { get; set; }

        /// <summary>
        /// 嘉奖工号
        /// </summary>
        public string RewardUserCode { get; set; }

        #region 窗体加载
        /// <summary>
        /// Runs once when the form loads; it picks the bill-state choices and button visibility
        /// from the logged-in station type.
        /// </summary>
        private void FrmNORRARELIncentivePlanDataQuery_Load(object sender, EventArgs e)
        {
            // Widens the row indicator so the 1-based row numbers drawn by
            // gridView1_CustomDrawRowIndicator fit.
            this.gridView1.IndicatorWidth = 40;
            //初始化重复点击按钮的时间
            time = 30;
            // Head-station users get every StarBillState value; other stations get the short fixed
            // list built by InitBillState.
            if (AuthManager.AuthUserInfo.StationType == StationType.HEAD)
            {
                //总部账单状态
                EnumBindHelper.InitLookUpEdit(cmbBillState, typeof(StarBillState), true);
            }
            else
            {
                //网点账单状态
                InitBillState();
            }
            // Both grids show BillState through lookup editors bound to the same enum, so the
            // numeric state appears as its enum text in the screen grid and in the export grid.
            EnumBindHelper.InitRepositoryItemLookUpEdit(repositoryItemLookUpEdit1, typeof(StarBillState));
            // The export grid needs its own lookup item; without it the exported file would show
            // raw numbers.
            EnumBindHelper.InitRepositoryItemLookUpEdit(repositoryItemLookUpEdit2, typeof(StarBillState));

            //绑定账单时间
            dtBillDate.DateTime = DateTime.Now.AddMonths(-1);


            // Fills the station autocomplete; picking an item raises
            // autoRewardStation_ItemSelected, which stores the code.
            MdmAutoCompleteHelper.InitDownStationAutoComplete(autoRewardStation);//初始化网点

            // Adds a checkbox column to gridView1; SelectCheckbox reads the checked rows from this
            // object, and LoadData clears it on every page load.
            _selection = new GridCheckSelection(gridView1);
            // Index 0 places the checkbox column left of the bill-state column.
            _selection.CheckMarkColumn.VisibleIndex = 0;

            if (AuthManager.AuthUserInfo.StationType == StationType.HEAD)
            {
                // Only head-station users see the send, import and two confirm buttons; the
                // confirm handlers also run their state checks only for head users.
                btnSendBill.Visible = btnImportBill.Visible = btnConfirmNotBill.Visible = btnConfirmWaitBill.Visible = true;
            }
            else
            {
                btnSendBill.Visible = btnImportBill.Visible = btnConfirmNotBill.Visible = btnConfirmWaitBill.Visible = false;
            }
            // Start and end times default to the whole day, so a date-only payment range covers
            // 0:00:00 through 23:59:59.
            tsStart.EditValue = "0:00:00";
            tsEnd.EditValue = "23:59:59";
        }

        /// <summary>
        /// 内存重复方法 timer1间隔1000毫秒 重复一次
        /// 内存增加
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // One tick per second; count is reset to 0 by btnSendBill_Click before timer1 starts.
            count = count + 1;

            // Shows the seconds left; with time 30, after 5 ticks the text reads "剩余25 秒".
            btnSendBill.Text = "剩余" + (time - count).ToString() + " 秒";
            // Exact equality is enough because count starts at 0 and rises by one per tick, so it
            // reaches time after 30 ticks.
            if (count == time)
            {
                timer1.Stop();
                btnSendBill.Enabled = true;
                btnSendBill.Text = "发送账单";
            }
        }

        /// <summary>
        /// 初始化账单状态
        /// </summary>
        private void InitBillState()
        {
            // Replaces the lookup columns and data with a DataTable of three rows whose ids are
            // the values SetCondition sends as BillState.
            this.cmbBillState.Properties.Columns.Clear();
            LookUpColumnInfo colBillState = new LookUpColumnInfo();
            colBillState.FieldName = "BillStateName";
            colBillState.Caption = "账单状态";
            cmbBillState.Properties.Columns.Add(colBillState);

            cmbBillState.Properties.DisplayMember = "BillStateName";
            cmbBillState.Properties.ValueMember = "BillStateId";
            DataTable table = new DataTable();
            table.Columns.Add(new DataColumn("BillStateId", typeof(int)));
            table.Columns.Add(new DataColumn("BillStateName", typeof(string)));

            DataRow rows = table.NewRow();
            // Id -1 stands for all states; SetCondition skips the state filter when the selected
            // value is "-1".
            rows["BillStateId"] = -1;
            rows["BillStateName"] = "全部";
            table.Rows.Add(rows);

            rows = table.NewRow();
            // Ids 40 and 45 are the only specific states offered to non-head stations, labeled
            // payment success and payment failure.
            rows["BillStateId"] = 40;
            rows["BillStateName"] = "支付成功";
            table.Rows.Add(rows);

            rows = table.NewRow();
            rows["BillStateId"] = 45;
            rows["BillStateName"] = "支付失败";
            table.Rows.Add(rows);

            cmbBillState.Properties.DataSource = table;
            // Selects the first row, which is the all-states entry.
            cmbBillState.ItemIndex = 0;
        }

        /// <summary>
        /// 填单人搜索框的值改变时改变TAG属性
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void atxtDeliveryUser_EditValueChanged(object sender, EventArgs e)
        {
            // Editing the text drops the stored row and user code, so they only hold values while
            // the text matches a list selection.
            atxtDeliveryUser.Tag = null;
            //改变派件员value
            RewardUserCode = null;
        }

        /// <summary>
        /// 填单人搜索框选择数据后的事件
        /// </summary>
        /// <param name="obj"></param>
        private void atxtDeliveryUser_ItemSelected(object obj)
        {
            // The selected item arrives as a DataRowView with NAME and CODE columns; other objects
            // are ignored.
            DataRowView dr = obj as DataRowView;
            if (dr != null)
            {
                // Triggers are off while the name is written, so the text change does not start a
                // new autocomplete lookup.
                atxtDeliveryUser.TriggersEnabled = false;
                // The text is written before Tag and the code, so any EditValueChanged raised by
                // this write clears the old values and cannot wipe the new ones set below.
                atxtDeliveryUser.Text = dr["NAME"] as string;
                atxtDeliveryUser.Tag = dr;
                RewardUserCode = dr["CODE"] as string;
                atxtDeliveryUser.TriggersEnabled = true;
            }
        }

        /// <summary>
        /// 审核网点
        /// 选择数据后的事件
        /// </summary>
        /// <param name="obj"></param>
        private void autoRewardStation_ItemSelected(object obj)
        {
            // Same pattern as the delivery-user box: the NAME goes into the text box, and the row
            // and CODE are kept for SetCondition.
            DataRowView dr = obj as DataRowView;
            if (dr != null)
            {
                SetRewardStationTriggersState(false);
                // The text is set before Tag and RewardStationCode because
                // autoRewardStation_EditValueChanged nulls both; this order keeps the new values.
                autoRewardStation.Text = dr["NAME"] as string;
                autoRewardStation.Tag = dr;
                RewardStationCode = dr["CODE"] as string;
                SetRewardStationTriggersState(true);
            }
        }

        /// <summary>
        /// 改变网点搜索框的值改变时改变TAG属性
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void autoRewardStation_EditValueChanged(object sender, EventArgs e)
        {
            // SetCondition checks Tag, not the code, to decide whether to filter by station, so
            // clearing Tag alone is enough to drop the filter.
            autoRewardStation.Tag = null;
            RewardStationCode = null;
        }

        /// <summary>
        /// 设置网点下拉列表触发状态
        /// </summary>
        /// <param name="state"></param>
        private void SetRewardStationTriggersState(bool state)
        {
            autoRewardStation.TriggersEnabled = state;
        }
        #endregion

        #region 搜索
        /// <summary>
        /// The order matters: Check validates the time range, SetCondition rebuilds RequestInfo,
        /// and ReLoadData then calls pagerControl1_LoadData with it.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            if (Check())
            {
                // Progress is shown around the reload; LoadData's exception path also hides it.
                ShowProgress();
                SetCondition();
                pagerControl1.ReLoadData();
                HideProgress();
            }
        }
        #endregion

        #region 勾选显示选中的数据
        /// <summary>
        /// Returns the checked rows of the current page, or null when none are checked or reading
        /// them throws; callers treat null and empty alike.
        /// </summary>
        private IList<CrmStarStimulationBillResponse> SelectCheckbox()
        {
            IList<CrmStarStimulationBillResponse> selectCheckboxList = new List<CrmStarStimulationBillResponse>();
            try
            {
                // SelectedCount is 0 right after each page load, because LoadData clears the
                // selection.
                if (_selection.SelectedCount > 0)
                {
                    for (int i = 0; i < _selection.SelectedCount; i++)
                    {
                        // The as cast gives null for a row of another type, and that null is still
                        // added to the list.
                        CrmStarStimulationBillResponse supplyDetailResponse = (_selection.GetSelectedRow(i)) as CrmStarStimulationBillResponse;
                        selectCheckboxList.Add(supplyDetailResponse);
                    }
                    return selectCheckboxList;
                }
            }
            catch (Exception ex)
            {
                //出现异常
                CommonUI.HandleUIException(ex);
            }
            // Reached when nothing is checked or after an exception has been reported.
            return null;
        }
        #endregion

        /// <summary>
        /// 重置与网点相关的值 门店类型 账单状态
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReset_Click(object sender, EventArgs e)
        {
            // Sets the lookup to its first row, which for non-head users is the all-states entry.
            cmbBillState.ItemIndex = 0;
            atxtDeliveryUser.Text = string.Empty;
            // Clearing Tag drops the user's stored row; SetCondition itself reads the text, which
            // is emptied above.
            atxtDeliveryUser.Tag = null;
            autoRewardStation.Text = string.Empty;
            // With Tag null, SetCondition ignores any RewardStationCode left over.
            autoRewardStation.Tag = null;
            dtPayTimeStart.Text = string.Empty;
            dtPayTimeEnd.Text = string.Empty;
            // Restores the load-time default of one month before today; the payment dates above
            // become empty, so Check skips them.
            dtBillDate.DateTime = DateTime.Now.AddMonths(-1);
            tsStart.EditValue = "0:00:00";
            tsEnd.EditValue = "23:59:59";
        }

        /// <summary>
        /// 导出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExport_Click(object sender, EventArgs e)
        {
            // Uses the same filters as a search, but loads every matching row in one request
            // instead of a page.
            if (Check())
            {
                ShowProgress();
                // Rebuilds RequestInfo from the controls, so the export matches the current
                // filters even if they changed after the last search.
                SetCondition();
                if (RequestInfo != null)
                {
                    try
                    {
                        // Page 1 with Limit int.MaxValue asks the service for all matches at once,
                        // so the export is not cut to the pager's page size.
                        RequestInfo.PageNo = 1;
                        RequestInfo.Limit = int.MaxValue;
                        // The service base address comes from configuration under
                        // StarBillServiceAddress, and each handler appends its own path.
                        string serviceAddress = ServiceConfigs.GetServiceElement("StarBillServiceAddress").ServiceAddress;
                        string serviceUrl = serviceAddress + "/v1/crmStarStimulationBill/getPage";

                        //添加header参数
                        AuthUserToken authUserToken = new AuthUserToken();
                        authUserToken.LoginName = AuthManager.AuthUserInfo.LoginName;
                        authUserToken.UserName = AuthManager.AuthUserInfo.UserName;
                        authUserToken.StationId = AuthManager.AuthUserInfo.StationId;
                        authUserToken.StationType = AuthManager.AuthUserInfo.StationType;
                        authUserToken.StationName = AuthManager.AuthUserInfo.StationName;
                        RequestInfo.AuthUserToken = authUserToken;

                        BodyResponse<PageDataInfo<CrmStarStimulationBillResponse>> response =
                            EncryptHttpHelper.OpenHttpRequest<PageDataInfo<CrmStarStimulationBillResponse>, CrmStarStimulationBillResponse>(serviceUrl, RequestInfo);

                        // Hidden before any message box, so the progress display does not stay
                        // over the dialog.
                        HideProgress();
                        // Status "0" is the success code throughout this form; any other status,
                        // or no response, ends the export with a message.
                        if (response == null || (response != null && response.status != "0"))
                        {
                            CommonUI.ShowMessageBox("没有数据可以导出");
                            return;
                        }
                        // If Data is null this throws, and the catch below shows the exception
                        // message.
                        IList<CrmStarStimulationBillResponse> starStimulationBillList = response.Data.DataBody;
                        if (starStimulationBillList != null && starStimulationBillList.Count > 0)
                        {
                            //导出隐藏选中列
                            this.CheckList = starStimulationBillList;
                            // The checkbox column is hidden during export and shown again
                            // afterwards.
                            this._selection.CheckMarkColumn.Visible = false;
                            ExcelUtil.ExportBestWith(this.gridView2);
                            // Converts AwardMoney in place before export, so the file shows the
                            // converted amounts.
                            InitAwardMoney(starStimulationBillList);
                            // Exports through the separate gridControlExport, whose columns differ
                            // from the screen grid, with the fetched list as its data.
                            ExcelUtil.Export("星激励数据导出", gridControlExport, () => starStimulationBillList);
                            //导出显示选中列
                            this._selection.CheckMarkColumn.Visible = true;
                        }
                        else
                        {
                            CommonUI.ShowMessageBox("没有数据可以导出");
                            return;
                        }
                    }
                    catch (Exception ex)
                    {
                        // An exception before the hide call above leaves progress showing, so it
                        // is hidden here too.
                        CommonUI.ShowMessageBox(ex.Message);
                        HideProgress();
                    }
                }
            }
        }

        /// <summary>
        /// Asks for an .xls path, exports gridControl to it with the data from loadData swapped in,
        /// restores the previous data, then offers to open the file.
        /// </summary>
        public void Export(string fileName, GridControl gridControl, Func<object> loadData)
        {
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Title = "导出到Excel";
            // The file name is the given prefix followed by the value of CoreTime.GetSystemDate.
            sfd.FileName = fileName + CoreTime.GetSystemDate; //修改导出的文件名
            sfd.Filter = "Microsoft Excel(*.xls)|*.xls";
            if (sfd.ShowDialog() == DialogResult.OK && !string.IsNullOrWhiteSpace(sfd.FileName))
            {
                // The current data source is saved so the grid can be restored after the export.
                object dataSource = gridControl.DataSource;
                if (loadData != null)
                {
                    try
                    {
                        // If loadData throws, the assignment never happens, so the grid keeps its
                        // old source and the method returns without exporting.
                        gridControl.DataSource = loadData();
                    }
                    catch (Exception ex)
                    {
                        CommonUI.HandleUIException(ex);
                        return;
                    }
                }
                try
                {
                    // On failure the error is shown and the method returns, but the finally block
                    // still restores the grid first.
                    gridControl.ExportToXls(sfd.FileName);
                }
                catch (Exception ex)
                {
                    CommonUI.ShowErrorMessageBox(ex.Message);
                    return;
                }
                finally
                {
                    // Runs on success and on failure, so the grid on screen never keeps the export
                    // data.
                    gridControl.DataSource = dataSource;
                }
                if (CommonUI.ShowMessageBox("您想打开文件吗？", "打开文件", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    try
                    {
                        // Starting the file with the Open verb hands it to whichever program the
                        // system associates with .xls; launch errors are only shown as messages.
                        System.Diagnostics.Process openFile = new System.Diagnostics.Process();
                        openFile.StartInfo.FileName = sfd.FileName;
                        openFile.StartInfo.Verb = "Open";
                        openFile.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Normal;
                        openFile.Start();
                    }
                    catch (Exception ex)
                    {

                        CommonUI.ShowErrorMessageBox(ex.Message);
                    }
                }
            }
        }

        /// <summary>
        /// 日期校验
        /// </summary>
        /// <returns></returns>
        private bool Check()
        {
            // Only checks when both payment dates are filled; a single bound, or none, always
            // passes.
            if (!string.IsNullOrEmpty(dtPayTimeStart.Text) && !string.IsNullOrEmpty(dtPayTimeEnd.Text))
            {
                // Each bound joins the date's yyyy-MM-dd with its time box's time of day; a start
                // of 08:00:00 and an end of 07:59:59 on the same date makes end earlier than
                // start, so it is rejected.
                DateTime dateStart = DateTime.Parse(dtPayTimeStart.DateTime.ToString("yyyy-MM-dd") + " " + tsStart.Time.TimeOfDay.ToString()); ;//开始时间
                DateTime dateEnd = DateTime.Parse(dtPayTimeEnd.DateTime.ToString("yyyy-MM-dd") + " " + tsEnd.Time.TimeOfDay.ToString()); ;//结束时间
                if (dateEnd < dateStart)
                {
                    CommonUI.ShowMessageBox("打款开始时间不能大于结束时间！");
                    return false;
                }
            }
            // Callers then go on to SetCondition, which builds the same two values again.
            return true;
        }

        /// <summary>
        /// 封装绩效的查询条件
        /// </summary>
        public void SetCondition()
        {
            // A fresh object on each call, so filters cleared in the controls do not linger from
            // an earlier search.
            RequestInfo = new CrmStarStimulationBillResponse();
            if (!string.IsNullOrEmpty(dtPayTimeStart.Text))
            {                
                // The start bound is sent on its own when only the start date is set; the end
                // bound likewise.
                RequestInfo.PaymentTimeStart = DateTime.Parse(dtPayTimeStart.DateTime.ToString("yyyy-MM-dd") + " " + tsStart.Time.TimeOfDay.ToString());
            }
            if (!string.IsNullOrEmpty(dtPayTimeEnd.Text))
            {
                RequestInfo.PaymentTimeEnd = DateTime.Parse(dtPayTimeEnd.DateTime.ToString("yyyy-MM-dd") + " " + tsEnd.Time.TimeOfDay.ToString());
            }
            if (!string.IsNullOrEmpty(dtBillDate.Text))
            {
                // Only year and month are sent, matching the yyyy-MM display and mask of
                // dtBillDate.
                var date = Convert.ToDateTime(dtBillDate.EditValue);
                RequestInfo.BillDate = date.ToString("yyyy-MM");
            }
            //账单状态
            if (cmbBillState.EditValue != null && cmbBillState.EditValue.ToString() != "-1")
            {
                // The unboxing cast only works when EditValue holds an int, as the DataTable built
                // by InitBillState provides.
                RequestInfo.BillState = (int)cmbBillState.EditValue; 
            }
            //审核网点
            if (autoRewardStation.Tag != null)
            {
                RequestInfo.DeliveryManStationId = RewardStationCode;
            }
            //派件员
            if (!String.IsNullOrEmpty(atxtDeliveryUser.Text.Trim()))
            {
                // Sends the trimmed text of the box, whether typed by hand or written by
                // atxtDeliveryUser_ItemSelected.
                RequestInfo.DeliveryManId = atxtDeliveryUser.Text.Trim();
            }
        }

        #region PagerControl的LoadData事件
        /// <summary>
        /// Called by the pager with a zero-based page index; it returns the page's rows, or null,
        /// and always sets totalRecords.
        /// </summary>
        object pagerControl1_LoadData(int pageIndex, int pageSize, out int totalRecords)
        {
            try
            {
                if (Check())
                {
                    // Checked rows refer to the old page, so they are cleared before the data is
                    // replaced.
                    _selection.ClearSelection();
                    // RequestInfo is null until the first SetCondition, and the handler then
                    // returns an empty result.
                    if (RequestInfo != null)
                    {
                        // The service counts pages from 1; pageIndex 0 with the default page size
                        // 15 sends PageNo 1 and Limit 15.
                        RequestInfo.PageNo = pageIndex + 1;
                        RequestInfo.Limit = pageSize;

                        string serviceAddress = ServiceConfigs.GetServiceElement("StarBillServiceAddress").ServiceAddress;
                        string serviceUrl = serviceAddress + "/v1/crmStarStimulationBill/getPage";

                        //添加header参数
                        AuthUserToken authUserToken = new AuthUserToken();
                        authUserToken.LoginName = AuthManager.AuthUserInfo.LoginName;
                        authUserToken.UserName = AuthManager.AuthUserInfo.UserName;
                        authUserToken.StationId = AuthManager.AuthUserInfo.StationId;
                        authUserToken.StationType = AuthManager.AuthUserInfo.StationType;
                        authUserToken.StationName = AuthManager.AuthUserInfo.StationName;
                        RequestInfo.AuthUserToken = authUserToken;

                        BodyResponse<PageDataInfo<CrmStarStimulationBillResponse>> response =
                                  EncryptHttpHelper.OpenHttpRequest<PageDataInfo<CrmStarStimulationBillResponse>, CrmStarStimulationBillResponse>(serviceUrl, RequestInfo);

                        // A null response returns an empty page silently; a non-"0" status shows
                        // the service's message first.
                        if (response == null || (response != null && response.status != "0"))
                        {
                            if (response == null)
                            {
                                totalRecords = 0;
                                return null;
                            }
                            CommonUI.ShowMessageBox(response.message);
                            totalRecords = 0;
                            return null;
                        }
                        if (response.Data != null)
                        {
                            // A missing Total is treated as 0 records.
                            totalRecords = response.Data.Total == null ? 0 : response.Data.Total.Value;
                            // The amount conversion runs on each freshly fetched page before it is
                            // bound.
                            InitAwardMoney(response.Data.DataBody);
                            return response.Data.DataBody;
                        }                       
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception is shown and the method falls through to return an empty page.
                HideProgress();
                CommonUI.ShowErrorMessageBox(ex.Message);
            }
            totalRecords = 0;
            return null;
        }
        #endregion

        /// <summary>
        /// 奖励金额 由分转换为元
        /// </summary>
        public void InitAwardMoney(IList<CrmStarStimulationBillResponse> starStimulationBillList)
        {
            // Divides each positive AwardMoney by 100 in place; since it changes the objects
            // themselves, each call must receive a newly fetched list or the amounts would be
            // divided again.
            if (starStimulationBillList != null && starStimulationBillList.Count > 0)
            {
                foreach (CrmStarStimulationBillResponse starStimulationBill in starStimulationBillList)
                {
                    // Null entries, zero and negative amounts are left unchanged.
                    if (starStimulationBill != null && starStimulationBill.AwardMoney > 0)
                    {
                        // For example 1250 becomes 12.5 if AwardMoney holds fractions; an integer
                        // type would cut off the remainder.
                        starStimulationBill.AwardMoney = starStimulationBill.AwardMoney / 100;
                    }
                }
            }
        }

        #region 导入审核账单
        /// <summary>
        /// 导入审核账单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnImportBill_Click(object sender, EventArgs e)
        {
            // Passes CheckList, which holds the last exported bill list, or null if no export has
            // run yet.
            FrmImportStarExcitationBill frmImportStarExcitationBill = new FrmImportStarExcitationBill();
            frmImportStarExcitationBill.LoadData(this.CheckList);
        }
        #endregion

        #region 确认待打款
        /// <summary>
        /// Sets every checked bill to WaitPay through one batch request; head-station users may
        /// only do so for bills that pass both checks below.
        /// </summary>
        private void btnConfirmWaitBill_Click(object sender, EventArgs e)
        {
            try
            {
                //请求数据
                CrmBatchStarRequest crmBatchStarRequest = new CrmBatchStarRequest();
                //查询列表集合
                IList<CrmStarStimulationBillResponse> checkList = this.SelectCheckbox();
                //回调集合
                List<CrmPaymentPayBackRequest> billlist = new List<CrmPaymentPayBackRequest>();
                // SelectCheckbox returns null when nothing is checked, so this covers both null
                // and an empty list.
                if (checkList != null && checkList.Count > 0)
                {
                    if (AuthManager.AuthUserInfo.StationType == StationType.HEAD)
                    {
                        // Any checked bill whose state is neither HaveNotPay nor NoPayInfo blocks
                        // the whole batch.
                        List<CrmStarStimulationBillResponse> starList = checkList.Where(i => i.BillState != (int)StarBillState.HaveNotPay && i.BillState != (int)StarBillState.NoPayInfo).ToList();
                        if (starList.Count > 0)
                        {
                            CommonUI.ShowMessageBox("请选择符合条件的账单信息");
                            return;
                        }
                        // Every checked bill must belong to the month before the system date; for
                        // a system date in January, AddMonths(-1) yields December of the year
                        // before in yyyy-MM form.
                        starList = checkList.Where(i => i.BillDate != Convert.ToDateTime(CoreTime.GetSystemDate).AddMonths(-1).ToString("yyyy-MM")).ToList();
                        if (starList.Count > 0)
                        {
                            CommonUI.ShowMessageBox("请选择符合条件的账单信息");
                            return;
                        }
                    }

                    //接口路径
                    string serviceAddress = ServiceConfigs.GetServiceElement("StarBillServiceAddress").ServiceAddress;
                    // The same batch endpoint serves both confirm buttons; only the target state
                    // differs.
                    string serviceUrl = serviceAddress + "/v1/crmStarStimulationBill/batchUpdateOrderState";

                    AuthUserToken authUserToken = new AuthUserToken();
                    authUserToken.LoginName = AuthManager.AuthUserInfo.LoginName;
                    authUserToken.UserName = AuthManager.AuthUserInfo.UserName;
                    authUserToken.StationId = AuthManager.AuthUserInfo.StationId;
                    authUserToken.StationType = AuthManager.AuthUserInfo.StationType;
                    authUserToken.StationName = AuthManager.AuthUserInfo.StationName;
                    crmBatchStarRequest.AuthUserToken = authUserToken;

                    // One entry per checked bill, each carrying only the bill Id and the new
                    // state.
                    foreach (CrmStarStimulationBillResponse starStimulationBill in checkList)
                    {
                        CrmPaymentPayBackRequest crmStarAwardModel = new CrmPaymentPayBackRequest();
                        crmStarAwardModel.Id = starStimulationBill.Id; //账单ID
                        crmStarAwardModel.BillState = (int)StarBillState.WaitPay;//账单状态
                        billlist.Add(crmStarAwardModel);
                    }
                    crmBatchStarRequest.List = billlist;
                    //发送请求
                    BodyResponse<string> bodyResponse = EncryptHttpHelper.OpenHttpRequest<string, CrmBatchStarRequest>(serviceUrl, crmBatchStarRequest);
                    //请求接口
                    if (bodyResponse == null || bodyResponse.status != "0")
                    {
                        if (bodyResponse == null)
                        {
                            CommonUI.ShowMessageBox("确认待打款异常,请联系IT解决");
                        }
                        else
                        {
                            CommonUI.ShowMessageBox(bodyResponse.message);
                        }
                    }
                    _selection.ClearSelection();
                    // Re-runs SetCondition from the current controls and reloads, so the grid
                    // shows the new states.
                    btnSearch_Click(null, null);
                }
                else
                {
                    CommonUI.ShowMessageBox("没有待打款的账单信息,请选择数据后再操作");
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }
        #endregion

        #region 确认不打款
        /// <summary>
        /// Sets every checked bill to NoPayInfo through the same batch endpoint; head-station users
        /// may only pick bills in WaitPay or HaveNotPay.
        /// </summary>
        private void btnConfirmNotBill_Click(object sender, EventArgs e)
        {
            try
            {
                //请求数据
                CrmBatchStarRequest crmBatchStarRequest = new CrmBatchStarRequest();
                //查询列表集合
                IList<CrmStarStimulationBillResponse> checkList = this.SelectCheckbox();
                //回调集合
                List<CrmPaymentPayBackRequest> billlist = new List<CrmPaymentPayBackRequest>();
                if (checkList != null && checkList.Count > 0)
                {
                    if (AuthManager.AuthUserInfo.StationType == StationType.HEAD)
                    {
                        // Unlike the wait-pay handler, there is no bill-month check here.
                        List<CrmStarStimulationBillResponse> starList = checkList.Where(i => i.BillState != (int)StarBillState.WaitPay && i.BillState != (int)StarBillState.HaveNotPay).ToList();
                        if (starList.Count > 0)
                        {
                            CommonUI.ShowMessageBox("请选择符合条件的账单信息");
                            return;
                        }
                    }

                    //接口路径
                    string serviceAddress = ServiceConfigs.GetServiceElement("StarBillServiceAddress").ServiceAddress;
                    string serviceUrl = serviceAddress + "/v1/crmStarStimulationBill/batchUpdateOrderState";

                    AuthUserToken authUserToken = new AuthUserToken();
                    authUserToken.LoginName = AuthManager.AuthUserInfo.LoginName;
                    authUserToken.UserName = AuthManager.AuthUserInfo.UserName;
                    authUserToken.StationId = AuthManager.AuthUserInfo.StationId;
                    authUserToken.StationType = AuthManager.AuthUserInfo.StationType;
                    authUserToken.StationName = AuthManager.AuthUserInfo.StationName;
                    crmBatchStarRequest.AuthUserToken = authUserToken;

                    foreach (CrmStarStimulationBillResponse starStimulationBill in checkList)
                    {
                        CrmPaymentPayBackRequest crmStarAwardModel = new CrmPaymentPayBackRequest();
                        crmStarAwardModel.Id = starStimulationBill.Id; //账单ID
                        // NoPayInfo is the target state here, in place of WaitPay in the other
                        // confirm handler.
                        crmStarAwardModel.BillState = (int)StarBillState.NoPayInfo;//账单状态
                        billlist.Add(crmStarAwardModel);
                    }
                    crmBatchStarRequest.List = billlist;
                    //发送请求
                    BodyResponse<string> bodyResponse = EncryptHttpHelper.OpenHttpRequest<string, CrmBatchStarRequest>(serviceUrl, crmBatchStarRequest);
                    //请求接口
                    if (bodyResponse == null || bodyResponse.status != "0")
                    {
                        if (bodyResponse == null)
                        {
                            CommonUI.ShowMessageBox("确认不打款异常,请联系IT解决");
                        }
                        else
                        {
                            CommonUI.ShowMessageBox(bodyResponse.message);
                        }
                    }
                    // Runs whether or not the request succeeded.
                    _selection.ClearSelection();
                    btnSearch_Click(null, null);
                }
                else
                {
                    CommonUI.ShowMessageBox("没有不打款的账单信息,请选择数据后再操作");
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }
        #endregion

        #region 导入圆宝账单
        /// <summary>
        /// 导入圆宝账单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBillImport_Click(object sender, EventArgs e)
        {
            // The designer sets btnBillImport invisible, so this handler only runs if that is
            // changed.
            FrmImportYuanBaoBill frmImportYuanBaoBill = new FrmImportYuanBaoBill();
            frmImportYuanBaoBill.LoadData();
        }
        #endregion

        #region 发送账单
        /// <summary>
        /// Asks the service to push the bills of the month in dtBillDate, then refreshes the grid
        /// and locks the button for time seconds.
        /// </summary>
        private void btnSendBill_Click(object sender, EventArgs e)
        {
            try
            {
                // Replaces the search request with one carrying only the token and the bill month,
                // so the null check below always passes.
                RequestInfo = new CrmStarStimulationBillResponse();
                if (RequestInfo != null)
                {
                    //接口路径
                    string serviceAddress = ServiceConfigs.GetServiceElement("StarBillServiceAddress").ServiceAddress;
                    string serviceUrl = serviceAddress + "/v1/crmStarStimulationBill/pushData";

                    //添加header参数
                    AuthUserToken authUserToken = new AuthUserToken();
                    authUserToken.LoginName = AuthManager.AuthUserInfo.LoginName;
                    authUserToken.UserName = AuthManager.AuthUserInfo.UserName;
                    authUserToken.StationId = AuthManager.AuthUserInfo.StationId;
                    authUserToken.StationType = AuthManager.AuthUserInfo.StationType;
                    authUserToken.StationName = AuthManager.AuthUserInfo.StationName;
                    RequestInfo.AuthUserToken = authUserToken;
                    // A null EditValue converts to DateTime.MinValue, so an empty month box still
                    // sends a formatted value.
                    var date = Convert.ToDateTime(dtBillDate.EditValue);
                    RequestInfo.BillDate = date.ToString("yyyy-MM");
                    BodyResponse<CrmStarStimulationBillResponse> response =
                            EncryptHttpHelper.OpenHttpRequest<CrmStarStimulationBillResponse, CrmStarStimulationBillResponse>(serviceUrl, RequestInfo);
                    if (response == null || (response != null && response.status != "0"))
                    {
                        if (response == null)
                        {
                            CommonUI.ShowMessageBox("发送账单异常");
                        }
                        else
                        {
                            CommonUI.ShowMessageBox(response.message);
                        }
                    }
                    else
                    {
                        // Success only means the push was accepted; the message tells the user to
                        // query again later.
                        CommonUI.ShowMessageBox("该账单已推送，请稍后查询数据确认");
                    }
                }
                //刷新数据
                btnSearch_Click(null, null);

                //定义重复点击按钮的时间 并禁用按钮
                btnSendBill.Enabled = false;
                // count must restart at 0 because timer1_Tick stops only when count equals time.
                count = 0;
                // The lockout starts after any response, successful or not; only an exception
                // before this point skips it.
                btnSendBill.Text = "剩余" + time + " 秒";
                timer1.Start();
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }
        #endregion

        #region 点击gridview图标恢复
        /// <summary>
        /// Draws 1-based row numbers in the indicator column; rows with negative handles keep the
        /// default text.
        /// </summary>
        private void gridView1_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            if (e.Info.IsRowIndicator)
            {
                if (e.RowHandle >= 0)
                {
                    e.Info.DisplayText = (e.RowHandle + 1).ToString();
                }
            }
        }

        /// <summary>
        /// 点击有责投诉量列查询投诉单信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView1_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            // Only clicks on the complaint-count column query complaints; the match is by column
            // Name, so renaming colCourierComplaintNum disables this.
            try
            {
                if (e.Column.Name == "colCourierComplaintNum")
                {
                    //获取当前选中行实体信息                   
                    CrmStarStimulationBillResponse response = this.bindingSource1.Current as CrmStarStimulationBillResponse;

                    //接口路径
                    string serviceAddress = ServiceConfigs.GetServiceElement("StarBillServiceAddress").ServiceAddress;
                    // The request uses the current row's Id, employee id and bill month; a null
                    // Current throws, and the catch reports it.
                    string serviceUrl = serviceAddress + "/v1/crmStarStimulationBill/getComplaintDetailsInfo";
                    CourInfoRequest courInfoRequest = new CourInfoRequest();
                    courInfoRequest.DataId = response.Id;
                    courInfoRequest.EmpCode = response.DeliveryManId;
                    courInfoRequest.QueryTime = response.BillDate;

                    //有责投诉单号集合
                    BodyResponse<CourlistResponse> bodyResponse =
                            EncryptHttpHelper.OpenHttpRequest<CourlistResponse, CourInfoRequest>(serviceUrl, courInfoRequest);


                    // A null response and a non-"0" status both end with a message.
                    if (bodyResponse == null || bodyResponse.status != "0")
                    {
                        if (bodyResponse == null)
                        {
                            CommonUI.ShowMessageBox("查询有责投诉量数据出现异常,请联系IT解决");
                            return;
                        }
                        CommonUI.ShowMessageBox(bodyResponse.message);
                        return;
                    }
                    // Only a non-empty list opens the complaint form; an empty one shows a
                    // message.
                    if (bodyResponse != null && bodyResponse.Data != null && bodyResponse.Data.List != null && bodyResponse.Data.List.Count > 0)
                    {
                        // The waybill numbers of the returned complaints become the complaint
                        // form's only query input.
                        FrmCompPenaltyList frmCompPenalty = new FrmCompPenaltyList();
                        frmCompPenalty.ComplaintProblemCriterion = new ComplaintProblemCriterion();
                        frmCompPenalty.ComplaintProblemCriterion.WayBillNoList = new List<string>();
                        foreach (var item in bodyResponse.Data.List)
                        {
                            frmCompPenalty.ComplaintProblemCriterion.WayBillNoList.Add(item.WaybillNo);
                        }
                        // The parameters must be set before LoadComplaintData runs the query.
                        frmCompPenalty.SetQueryParams(frmCompPenalty.ComplaintProblemCriterion);
                        frmCompPenalty.LoadComplaintData();
                        // Without a main window the loaded form is never shown.
                        FrmMainBase main = NORRAREL.Framework.Client.CoreManager.FrmMainParent.GetFrmMain;
                        if (main == null)
                            return;
                        main.LoadView(frmCompPenalty);
                    }
                    else
                    {
                        CommonUI.ShowMessageBox("没有查询出责投诉量数据");
                    }
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }
        #endregion

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// Holds timer1 and bindingSource1, which Dispose releases along with the container.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the components container only when called from Dispose, then lets the base form
        /// release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the filter panel, the paged screen grid and a second grid used only for export,
        /// both bound to bindingSource1; gridControlExport is added to Controls last, so it sits
        /// behind the docked grid.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.btnSendBill = new DevExpress.XtraEditors.SimpleButton();
            this.btnReset = new DevExpress.XtraEditors.SimpleButton();
            this.btnImportBill = new DevExpress.XtraEditors.SimpleButton();
            this.btnBillImport = new DevExpress.XtraEditors.SimpleButton();
            this.btnConfirmNotBill = new DevExpress.XtraEditors.SimpleButton();
            this.btnExportBill = new DevExpress.XtraEditors.SimpleButton();
            this.btnConfirmWaitBill = new DevExpress.XtraEditors.SimpleButton();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.tsEnd = new DevExpress.XtraEditors.TimeEdit();
            this.tsStart = new DevExpress.XtraEditors.TimeEdit();
            this.lbComplaintTime = new DevExpress.XtraEditors.LabelControl();
            this.dtPayTimeStart = new DevExpress.XtraEditors.DateEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.dtPayTimeEnd = new DevExpress.XtraEditors.DateEdit();
            this.lblDeliveryUser = new DevExpress.XtraEditors.LabelControl();
            this.atxtDeliveryUser = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.labAccept = new DevExpress.XtraEditors.LabelControl();
            this.autoRewardStation = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.cmbBillState = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lblBillDate = new DevExpress.XtraEditors.LabelControl();
            this.dtBillDate = new DevExpress.XtraEditors.DateEdit();
            this.pagerControl1 = new NORRAREL.Framework.Client.CoreManager.PagerControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colBillState = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProcessTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBillNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBillDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStationCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStationName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDeliveryManId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDeliveryManName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPackageNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAwardMoney = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPaymentTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPaymentStateDesc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProcessUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProcessStationCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProcessStationName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCourierWorkYears = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCourierComplaintNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCourierTaobaoNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStarLevel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colScore = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPraiseRatio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControlExport = new DevExpress.XtraGrid.GridControl();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colExId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExBillState = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colExRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExProcessTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExBillOrderCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExBillDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExDeliveryManStationId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExDeliveryManStationName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExDeliveryManId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExDeliveryManName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExPackageNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExAwardMoney = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExPaymentTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coExPaymentStateDesc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExProcessUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExProcessStationCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExProcessStationName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExStarLevel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExScore = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExPraiseRatio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tsEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tsStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPayTimeStart.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPayTimeStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPayTimeEnd.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPayTimeEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.atxtDeliveryUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoRewardStation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBillState.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBillDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBillDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlExport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit2)).BeginInit();
            this.SuspendLayout();
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(CrmStarStimulationBillResponse);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.btnSendBill);
            this.groupControl1.Controls.Add(this.btnReset);
            this.groupControl1.Controls.Add(this.btnImportBill);
            this.groupControl1.Controls.Add(this.btnBillImport);
            this.groupControl1.Controls.Add(this.btnConfirmNotBill);
            this.groupControl1.Controls.Add(this.btnExportBill);
            this.groupControl1.Controls.Add(this.btnConfirmWaitBill);
            this.groupControl1.Controls.Add(this.btnSearch);
            this.groupControl1.Controls.Add(this.tsEnd);
            this.groupControl1.Controls.Add(this.tsStart);
            this.groupControl1.Controls.Add(this.lbComplaintTime);
            this.groupControl1.Controls.Add(this.dtPayTimeStart);
            this.groupControl1.Controls.Add(this.labelControl14);
            this.groupControl1.Controls.Add(this.dtPayTimeEnd);
            this.groupControl1.Controls.Add(this.lblDeliveryUser);
            this.groupControl1.Controls.Add(this.atxtDeliveryUser);
            this.groupControl1.Controls.Add(this.labAccept);
            this.groupControl1.Controls.Add(this.autoRewardStation);
            this.groupControl1.Controls.Add(this.cmbBillState);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.lblBillDate);
            this.groupControl1.Controls.Add(this.dtBillDate);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1008, 95);
            this.groupControl1.TabIndex = 16;
            this.groupControl1.Text = "查询条件";
            // 
            // btnSendBill
            // 
            this.btnSendBill.Location = new System.Drawing.Point(446, 66);
            this.btnSendBill.Name = "btnSendBill";
            this.btnSendBill.Size = new System.Drawing.Size(75, 23);
            this.btnSendBill.TabIndex = 426;
            this.btnSendBill.Text = "发送账单";
            this.btnSendBill.Click += new System.EventHandler(this.btnSendBill_Click);
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(182, 66);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(75, 23);
            this.btnReset.TabIndex = 425;
            this.btnReset.Text = "重置";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnImportBill
            // 
            this.btnImportBill.Location = new System.Drawing.Point(538, 66);
            this.btnImportBill.Name = "btnImportBill";
            this.btnImportBill.Size = new System.Drawing.Size(84, 23);
            this.btnImportBill.TabIndex = 424;
            this.btnImportBill.Text = "审核账单导入";
            this.btnImportBill.Click += new System.EventHandler(this.btnImportBill_Click);
            // 
            // btnBillImport
            // 
            this.btnBillImport.Location = new System.Drawing.Point(647, 67);
            this.btnBillImport.Name = "btnBillImport";
            this.btnBillImport.Size = new System.Drawing.Size(91, 23);
            this.btnBillImport.TabIndex = 423;
            this.btnBillImport.Text = "导入圆宝账单";
            this.btnBillImport.Visible = false;
            this.btnBillImport.Click += new System.EventHandler(this.btnBillImport_Click);
            // 
            // btnConfirmNotBill
            // 
            this.btnConfirmNotBill.Location = new System.Drawing.Point(352, 66);
            this.btnConfirmNotBill.Name = "btnConfirmNotBill";
            this.btnConfirmNotBill.Size = new System.Drawing.Size(75, 23);
            this.btnConfirmNotBill.TabIndex = 422;
            this.btnConfirmNotBill.Text = "确认不打款";
            this.btnConfirmNotBill.Click += new System.EventHandler(this.btnConfirmNotBill_Click);
            // 
            // btnExportBill
            // 
            this.btnExportBill.Location = new System.Drawing.Point(97, 66);
            this.btnExportBill.Name = "btnExportBill";
            this.btnExportBill.Size = new System.Drawing.Size(75, 23);
            this.btnExportBill.TabIndex = 421;
            this.btnExportBill.Text = "导出";
            this.btnExportBill.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnConfirmWaitBill
            // 
            this.btnConfirmWaitBill.Location = new System.Drawing.Point(267, 66);
            this.btnConfirmWaitBill.Name = "btnConfirmWaitBill";
            this.btnConfirmWaitBill.Size = new System.Drawing.Size(75, 23);
            this.btnConfirmWaitBill.TabIndex = 420;
            this.btnConfirmWaitBill.Text = "确认待打款";
            this.btnConfirmWaitBill.Click += new System.EventHandler(this.btnConfirmWaitBill_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(12, 66);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 419;
            this.btnSearch.Text = "查询";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // tsEnd
            // 
            this.tsEnd.EditValue = new System.DateTime(2012, 12, 1, 0, 0, 0, 0);
            this.tsEnd.Location = new System.Drawing.Point(392, 41);
            this.tsEnd.Name = "tsEnd";
            this.tsEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.tsEnd.Size = new System.Drawing.Size(70, 20);
            this.tsEnd.TabIndex = 418;
            // 
            // tsStart
            // 
            this.tsStart.EditValue = new System.DateTime(2012, 12, 1, 0, 0, 0, 0);
            this.tsStart.Location = new System.Drawing.Point(184, 41);
            this.tsStart.Name = "tsStart";
            this.tsStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.tsStart.Size = new System.Drawing.Size(70, 20);
            this.tsStart.TabIndex = 417;
            // 
            // lbComplaintTime
            // 
            this.lbComplaintTime.Location = new System.Drawing.Point(15, 44);
            this.lbComplaintTime.Name = "lbComplaintTime";
            this.lbComplaintTime.Size = new System.Drawing.Size(48, 14);
            this.lbComplaintTime.TabIndex = 416;
            this.lbComplaintTime.Text = "打款时间";
            // 
            // dtPayTimeStart
            // 
            this.dtPayTimeStart.EditValue = null;
            this.dtPayTimeStart.EnterMoveNextControl = true;
            this.dtPayTimeStart.Location = new System.Drawing.Point(66, 41);
            this.dtPayTimeStart.Name = "dtPayTimeStart";
            this.dtPayTimeStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtPayTimeStart.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtPayTimeStart.Size = new System.Drawing.Size(117, 20);
            this.dtPayTimeStart.TabIndex = 413;
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(258, 44);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(12, 14);
            this.labelControl14.TabIndex = 415;
            this.labelControl14.Text = "至";
            // 
            // dtPayTimeEnd
            // 
            this.dtPayTimeEnd.EditValue = null;
            this.dtPayTimeEnd.EnterMoveNextControl = true;
            this.dtPayTimeEnd.Location = new System.Drawing.Point(275, 41);
            this.dtPayTimeEnd.Name = "dtPayTimeEnd";
            this.dtPayTimeEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtPayTimeEnd.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtPayTimeEnd.Size = new System.Drawing.Size(117, 20);
            this.dtPayTimeEnd.TabIndex = 414;
            // 
            // lblDeliveryUser
            // 
            this.lblDeliveryUser.Location = new System.Drawing.Point(658, 21);
            this.lblDeliveryUser.Name = "lblDeliveryUser";
            this.lblDeliveryUser.Size = new System.Drawing.Size(48, 14);
            this.lblDeliveryUser.TabIndex = 406;
            this.lblDeliveryUser.Text = "嘉奖工号";
            // 
            // atxtDeliveryUser
            // 
            this.atxtDeliveryUser.ItemCount = 0;
            this.atxtDeliveryUser.Location = new System.Drawing.Point(709, 18);
            this.atxtDeliveryUser.Name = "atxtDeliveryUser";
            this.atxtDeliveryUser.PopupOffset = new System.Drawing.Point(12, 0);
            this.atxtDeliveryUser.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.atxtDeliveryUser.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.atxtDeliveryUser.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.atxtDeliveryUser.SelectAll = false;
            this.atxtDeliveryUser.SelectItem = null;
            this.atxtDeliveryUser.SelectValue = null;
            this.atxtDeliveryUser.Size = new System.Drawing.Size(117, 20);
            this.atxtDeliveryUser.TabIndex = 405;
            this.atxtDeliveryUser.TriggersEnabled = true;
            // 
            // labAccept
            // 
            this.labAccept.Location = new System.Drawing.Point(449, 21);
            this.labAccept.Name = "labAccept";
            this.labAccept.Size = new System.Drawing.Size(48, 14);
            this.labAccept.TabIndex = 404;
            this.labAccept.Text = "嘉奖网点";
            // 
            // autoRewardStation
            // 
            this.autoRewardStation.ItemCount = 0;
            this.autoRewardStation.Location = new System.Drawing.Point(500, 18);
            this.autoRewardStation.Name = "autoRewardStation";
            this.autoRewardStation.PopupOffset = new System.Drawing.Point(12, 0);
            this.autoRewardStation.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.autoRewardStation.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.autoRewardStation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this.autoRewardStation.SelectAll = false;
            this.autoRewardStation.SelectItem = null;
            this.autoRewardStation.SelectValue = null;
            this.autoRewardStation.Size = new System.Drawing.Size(117, 20);
            this.autoRewardStation.TabIndex = 403;
            this.autoRewardStation.TriggersEnabled = true;
            // 
            // cmbBillState
            // 
            this.cmbBillState.EnterMoveNextControl = true;
            this.cmbBillState.Location = new System.Drawing.Point(283, 18);
            this.cmbBillState.Name = "cmbBillState";
            this.cmbBillState.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbBillState.Properties.NullText = "";
            this.cmbBillState.Size = new System.Drawing.Size(130, 20);
            this.cmbBillState.TabIndex = 273;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(232, 21);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 274;
            this.labelControl1.Text = "账单状态";
            // 
            // lblBillDate
            // 
            this.lblBillDate.Location = new System.Drawing.Point(15, 21);
            this.lblBillDate.Name = "lblBillDate";
            this.lblBillDate.Size = new System.Drawing.Size(48, 14);
            this.lblBillDate.TabIndex = 194;
            this.lblBillDate.Text = "账单时间";
            // 
            // dtBillDate
            // 
            this.dtBillDate.EditValue = null;
            this.dtBillDate.EnterMoveNextControl = true;
            this.dtBillDate.Location = new System.Drawing.Point(66, 18);
            this.dtBillDate.Name = "dtBillDate";
            this.dtBillDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtBillDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtBillDate.Properties.DisplayFormat.FormatString = "yyyy-MM";
            this.dtBillDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtBillDate.Properties.EditFormat.FormatString = "yyyy-MM";
            this.dtBillDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtBillDate.Properties.Mask.EditMask = "yyyy-MM";
            this.dtBillDate.Size = new System.Drawing.Size(130, 20);
            this.dtBillDate.TabIndex = 193;
            // 
            // pagerControl1
            // 
            this.pagerControl1.BindingSource = null;
            this.pagerControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pagerControl1.Location = new System.Drawing.Point(0, 613);
            this.pagerControl1.Marked = false;
            this.pagerControl1.Name = "pagerControl1";
            this.pagerControl1.PageDisplayFormat = "页,共{0}页";
            this.pagerControl1.PageIndex = 1;
            this.pagerControl1.PageSize = 15;
            this.pagerControl1.RecordDisplayFormat = "显示从{0}条数据到{1}条数据，共{2}条数据";
            this.pagerControl1.RecordSimpleDisplayFormat = null;
            this.pagerControl1.Size = new System.Drawing.Size(1008, 49);
            this.pagerControl1.TabIndex = 17;
            this.pagerControl1.TotalRecords = 0;
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.bindingSource1;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 95);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemLookUpEdit1});
            this.gridControl1.Size = new System.Drawing.Size(1008, 518);
            this.gridControl1.TabIndex = 18;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colBillState,
            this.colRemark,
            this.colProcessTime,
            this.colBillNo,
            this.colBillDate,
            this.colStationCode,
            this.colStationName,
            this.colDeliveryManId,
            this.colDeliveryManName,
            this.colPackageNum,
            this.colAwardMoney,
            this.colPaymentTime,
            this.colPaymentStateDesc,
            this.colProcessUserName,
            this.colProcessStationCode,
            this.colProcessStationName,
            this.colId,
            this.colCourierWorkYears,
            this.colCourierComplaintNum,
            this.colCourierTaobaoNum,
            this.colStarLevel,
            this.colScore,
            this.colPraiseRatio});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gridView1_RowCellClick);
            this.gridView1.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridView1_CustomDrawRowIndicator);
            // 
            // colBillState
            // 
            this.colBillState.Caption = "账单状态";
            this.colBillState.ColumnEdit = this.repositoryItemLookUpEdit1;
            this.colBillState.FieldName = "BillState";
            this.colBillState.Name = "colBillState";
            this.colBillState.OptionsColumn.ReadOnly = true;
            this.colBillState.Visible = true;
            this.colBillState.VisibleIndex = 0;
            // 
            // repositoryItemLookUpEdit1
            // 
            this.repositoryItemLookUpEdit1.AutoHeight = false;
            this.repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            // 
            // colRemark
            // 
            this.colRemark.Caption = "备注";
            this.colRemark.FieldName = "Remark";
            this.colRemark.Name = "colRemark";
            this.colRemark.OptionsColumn.ReadOnly = true;
            this.colRemark.Visible = true;
            this.colRemark.VisibleIndex = 1;
            this.colRemark.Width = 110;
            // 
            // colProcessTime
            // 
            this.colProcessTime.Caption = "审核时间";
            this.colProcessTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.colProcessTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colProcessTime.FieldName = "ProcessTime";
            this.colProcessTime.Name = "colProcessTime";
            this.colProcessTime.OptionsColumn.ReadOnly = true;
            this.colProcessTime.Visible = true;
            this.colProcessTime.VisibleIndex = 2;
            this.colProcessTime.Width = 129;
            // 
            // colBillNo
            // 
            this.colBillNo.Caption = "账单号";
            this.colBillNo.FieldName = "BillOrderCode";
            this.colBillNo.Name = "colBillNo";
            this.colBillNo.OptionsColumn.ReadOnly = true;
            this.colBillNo.Visible = true;
            this.colBillNo.VisibleIndex = 3;
            this.colBillNo.Width = 210;
            // 
            // colBillDate
            // 
            this.colBillDate.Caption = "账单日期";
            this.colBillDate.FieldName = "BillDate";
            this.colBillDate.Name = "colBillDate";
            this.colBillDate.OptionsColumn.ReadOnly = true;
            this.colBillDate.Visible = true;
            this.colBillDate.VisibleIndex = 4;
            // 
            // colStationCode
            // 
            this.colStationCode.Caption = "网点代码";
            this.colStationCode.FieldName = "DeliveryManStationId";
            this.colStationCode.Name = "colStationCode";
            this.colStationCode.Visible = true;
            this.colStationCode.VisibleIndex = 5;
            // 
            // colStationName
            // 
            this.colStationName.Caption = "网点名称";
            this.colStationName.FieldName = "DeliveryManStationName";
            this.colStationName.Name = "colStationName";
            this.colStationName.Visible = true;
            this.colStationName.VisibleIndex = 6;
            this.colStationName.Width = 100;
            // 
            // colDeliveryManId
            // 
            this.colDeliveryManId.Caption = "员工工号";
            this.colDeliveryManId.FieldName = "DeliveryManId";
            this.colDeliveryManId.Name = "colDeliveryManId";
            this.colDeliveryManId.OptionsColumn.ReadOnly = true;
            this.colDeliveryManId.Visible = true;
            this.colDeliveryManId.VisibleIndex = 7;
            // 
            // colDeliveryManName
            // 
            this.colDeliveryManName.Caption = "员工姓名";
            this.colDeliveryManName.FieldName = "DeliveryManName";
            this.colDeliveryManName.Name = "colDeliveryManName";
            this.colDeliveryManName.OptionsColumn.ReadOnly = true;
            this.colDeliveryManName.Visible = true;
            this.colDeliveryManName.VisibleIndex = 8;
            // 
            // colPackageNum
            // 
            this.colPackageNum.Caption = "签收量";
            this.colPackageNum.FieldName = "PackageNum";
            this.colPackageNum.Name = "colPackageNum";
            this.colPackageNum.OptionsColumn.ReadOnly = true;
            this.colPackageNum.Visible = true;
            this.colPackageNum.VisibleIndex = 10;
            // 
            // colAwardMoney
            // 
            this.colAwardMoney.Caption = "嘉奖金额(元)";
            this.colAwardMoney.FieldName = "AwardMoney";
            this.colAwardMoney.Name = "colAwardMoney";
            this.colAwardMoney.OptionsColumn.ReadOnly = true;
            this.colAwardMoney.ToolTip = "该金额的单位为分";
            this.colAwardMoney.Visible = true;
            this.colAwardMoney.VisibleIndex = 13;
            this.colAwardMoney.Width = 100;
            // 
            // colPaymentTime
            // 
            this.colPaymentTime.Caption = "打款时间";
            this.colPaymentTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.colPaymentTime.FieldName = "PaymentTime";
            this.colPaymentTime.Name = "colPaymentTime";
            this.colPaymentTime.OptionsColumn.ReadOnly = true;
            this.colPaymentTime.Visible = true;
            this.colPaymentTime.VisibleIndex = 14;
            this.colPaymentTime.Width = 123;
            // 
            // colPaymentStateDesc
            // 
            this.colPaymentStateDesc.Caption = "失败原因";
            this.colPaymentStateDesc.FieldName = "PaymentStateDesc";
            this.colPaymentStateDesc.Name = "colPaymentStateDesc";
            this.colPaymentStateDesc.OptionsColumn.ReadOnly = true;
            this.colPaymentStateDesc.Visible = true;
            this.colPaymentStateDesc.VisibleIndex = 15;
            this.colPaymentStateDesc.Width = 98;
            // 
            // colProcessUserName
            // 
            this.colProcessUserName.Caption = "审核人姓名";
            this.colProcessUserName.FieldName = "ProcessUserName";
            this.colProcessUserName.Name = "colProcessUserName";
            this.colProcessUserName.OptionsColumn.ReadOnly = true;
            // 
            // colProcessStationCode
            // 
            this.colProcessStationCode.Caption = "审核人网点";
            this.colProcessStationCode.FieldName = "ProcessStationCode";
            this.colProcessStationCode.Name = "colProcessStationCode";
            this.colProcessStationCode.OptionsColumn.ReadOnly = true;
            this.colProcessStationCode.Width = 94;
            // 
            // colProcessStationName
            // 
            this.colProcessStationName.Caption = "审核人网点名称";
            this.colProcessStationName.FieldName = "ProcessStationName";
            this.colProcessStationName.Name = "colProcessStationName";
            this.colProcessStationName.OptionsColumn.ReadOnly = true;
            this.colProcessStationName.Width = 94;
            // 
            // colId
            // 
            this.colId.Caption = "Id";
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            // 
            // colCourierWorkYears
            // 
            this.colCourierWorkYears.Caption = "员工工龄";
            this.colCourierWorkYears.FieldName = "CourierWorkYears";
            this.colCourierWorkYears.Name = "colCourierWorkYears";
            this.colCourierWorkYears.Visible = true;
            this.colCourierWorkYears.VisibleIndex = 9;
            // 
            // colCourierComplaintNum
            // 
            this.colCourierComplaintNum.Caption = "1月内有责投诉量";
            this.colCourierComplaintNum.FieldName = "CourierComplaintNum";
            this.colCourierComplaintNum.Name = "colCourierComplaintNum";
            this.colCourierComplaintNum.OptionsColumn.AllowEdit = false;
            this.colCourierComplaintNum.Visible = true;
            this.colCourierComplaintNum.VisibleIndex = 11;
            this.colCourierComplaintNum.Width = 99;
            // 
            // colCourierTaobaoNum
            // 
            this.colCourierTaobaoNum.Caption = "日均淘系件量";
            this.colCourierTaobaoNum.FieldName = "CourierTaobaoNum";
            this.colCourierTaobaoNum.Name = "colCourierTaobaoNum";
            this.colCourierTaobaoNum.Visible = true;
            this.colCourierTaobaoNum.VisibleIndex = 12;
            this.colCourierTaobaoNum.Width = 92;
            // 
            // colStarLevel
            // 
            this.colStarLevel.Caption = "星级";
            this.colStarLevel.FieldName = "StarLevel";
            this.colStarLevel.Name = "colStarLevel";
            this.colStarLevel.Visible = true;
            this.colStarLevel.VisibleIndex = 16;
            // 
            // colScore
            // 
            this.colScore.Caption = "分数";
            this.colScore.FieldName = "Score";
            this.colScore.Name = "colScore";
            this.colScore.Visible = true;
            this.colScore.VisibleIndex = 17;
            // 
            // colPraiseRatio
            // 
            this.colPraiseRatio.Caption = "好评率";
            this.colPraiseRatio.FieldName = "PraiseRatio";
            this.colPraiseRatio.Name = "colPraiseRatio";
            this.colPraiseRatio.Visible = true;
            this.colPraiseRatio.VisibleIndex = 18;
            // 
            // gridControlExport
            // 
            this.gridControlExport.DataSource = this.bindingSource1;
            this.gridControlExport.Location = new System.Drawing.Point(0, 213);
            this.gridControlExport.MainView = this.gridView2;
            this.gridControlExport.Name = "gridControlExport";
            this.gridControlExport.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemLookUpEdit2});
            this.gridControlExport.Size = new System.Drawing.Size(1008, 400);
            this.gridControlExport.TabIndex = 19;
            this.gridControlExport.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            // 
            // gridView2
            // 
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colExId,
            this.colExBillState,
            this.colExRemark,
            this.colExProcessTime,
            this.colExBillOrderCode,
            this.colExBillDate,
            this.colExDeliveryManStationId,
            this.colExDeliveryManStationName,
            this.colExDeliveryManId,
            this.colExDeliveryManName,
            this.colExPackageNum,
            this.colExAwardMoney,
            this.colExPaymentTime,
            this.coExPaymentStateDesc,
            this.colExProcessUserName,
            this.colExProcessStationCode,
            this.colExProcessStationName,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.colExStarLevel,
            this.colExScore,
            this.colExPraiseRatio});
            this.gridView2.GridControl = this.gridControlExport;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsView.ColumnAutoWidth = false;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // colExId
            // 
            this.colExId.Caption = "Id";
            this.colExId.FieldName = "Id";
            this.colExId.Name = "colExId";
            this.colExId.Visible = true;
            this.colExId.VisibleIndex = 0;
            this.colExId.Width = 196;
            // 
            // colExBillState
            // 
            this.colExBillState.Caption = "账单状态";
            this.colExBillState.ColumnEdit = this.repositoryItemLookUpEdit2;
            this.colExBillState.FieldName = "BillState";
            this.colExBillState.Name = "colExBillState";
            this.colExBillState.OptionsColumn.ReadOnly = true;
            this.colExBillState.Visible = true;
            this.colExBillState.VisibleIndex = 1;
            // 
            // repositoryItemLookUpEdit2
            // 
            this.repositoryItemLookUpEdit2.AutoHeight = false;
            this.repositoryItemLookUpEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit2.Name = "repositoryItemLookUpEdit2";
            // 
            // colExRemark
            // 
            this.colExRemark.Caption = "备注";
            this.colExRemark.FieldName = "Remark";
            this.colExRemark.Name = "colExRemark";
            this.colExRemark.OptionsColumn.ReadOnly = true;
            this.colExRemark.Visible = true;
            this.colExRemark.VisibleIndex = 2;
            this.colExRemark.Width = 110;
            // 
            // colExProcessTime
            // 
            this.colExProcessTime.Caption = "审核时间";
            this.colExProcessTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.colExProcessTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colExProcessTime.FieldName = "ProcessTime";
            this.colExProcessTime.Name = "colExProcessTime";
            this.colExProcessTime.OptionsColumn.ReadOnly = true;
            this.colExProcessTime.Visible = true;
            this.colExProcessTime.VisibleIndex = 3;
            this.colExProcessTime.Width = 129;
            // 
            // colExBillOrderCode
            // 
            this.colExBillOrderCode.Caption = "账单号";
            this.colExBillOrderCode.FieldName = "BillOrderCode";
            this.colExBillOrderCode.Name = "colExBillOrderCode";
            this.colExBillOrderCode.OptionsColumn.ReadOnly = true;
            this.colExBillOrderCode.Visible = true;
            this.colExBillOrderCode.VisibleIndex = 4;
            this.colExBillOrderCode.Width = 210;
            // 
            // colExBillDate
            // 
            this.colExBillDate.Caption = "账单日期";
            this.colExBillDate.FieldName = "BillDate";
            this.colExBillDate.Name = "colExBillDate";
            this.colExBillDate.OptionsColumn.ReadOnly = true;
            this.colExBillDate.Visible = true;
            this.colExBillDate.VisibleIndex = 5;
            // 
            // colExDeliveryManStationId
            // 
            this.colExDeliveryManStationId.Caption = "网点代码";
            this.colExDeliveryManStationId.FieldName = "DeliveryManStationId";
            this.colExDeliveryManStationId.Name = "colExDeliveryManStationId";
            this.colExDeliveryManStationId.Visible = true;
            this.colExDeliveryManStationId.VisibleIndex = 6;
            // 
            // colExDeliveryManStationName
            // 
            this.colExDeliveryManStationName.Caption = "网点名称";
            this.colExDeliveryManStationName.FieldName = "DeliveryManStationName";
            this.colExDeliveryManStationName.Name = "colExDeliveryManStationName";
            this.colExDeliveryManStationName.Visible = true;
            this.colExDeliveryManStationName.VisibleIndex = 7;
            this.colExDeliveryManStationName.Width = 100;
            // 
            // colExDeliveryManId
            // 
            this.colExDeliveryManId.Caption = "员工工号";
            this.colExDeliveryManId.FieldName = "DeliveryManId";
            this.colExDeliveryManId.Name = "colExDeliveryManId";
            this.colExDeliveryManId.OptionsColumn.ReadOnly = true;
            this.colExDeliveryManId.Visible = true;
            this.colExDeliveryManId.VisibleIndex = 8;
            // 
            // colExDeliveryManName
            // 
            this.colExDeliveryManName.Caption = "员工姓名";
            this.colExDeliveryManName.FieldName = "DeliveryManName";
            this.colExDeliveryManName.Name = "colExDeliveryManName";
            this.colExDeliveryManName.OptionsColumn.ReadOnly = true;
            this.colExDeliveryManName.Visible = true;
            this.colExDeliveryManName.VisibleIndex = 9;
            // 
            // colExPackageNum
            // 
            this.colExPackageNum.Caption = "签收量";
            this.colExPackageNum.FieldName = "PackageNum";
            this.colExPackageNum.Name = "colExPackageNum";
            this.colExPackageNum.OptionsColumn.ReadOnly = true;
            this.colExPackageNum.Visible = true;
            this.colExPackageNum.VisibleIndex = 11;
            // 
            // colExAwardMoney
            // 
            this.colExAwardMoney.Caption = "奖励金额";
            this.colExAwardMoney.FieldName = "AwardMoney";
            this.colExAwardMoney.Name = "colExAwardMoney";
            this.colExAwardMoney.OptionsColumn.ReadOnly = true;
            this.colExAwardMoney.Visible = true;
            this.colExAwardMoney.VisibleIndex = 14;
            // 
            // colExPaymentTime
            // 
            this.colExPaymentTime.Caption = "打款时间";
            this.colExPaymentTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.colExPaymentTime.FieldName = "PaymentTime";
            this.colExPaymentTime.Name = "colExPaymentTime";
            this.colExPaymentTime.OptionsColumn.ReadOnly = true;
            this.colExPaymentTime.Visible = true;
            this.colExPaymentTime.VisibleIndex = 15;
            this.colExPaymentTime.Width = 123;
            // 
            // coExPaymentStateDesc
            // 
            this.coExPaymentStateDesc.Caption = "失败原因";
            this.coExPaymentStateDesc.FieldName = "PaymentStateDesc";
            this.coExPaymentStateDesc.Name = "coExPaymentStateDesc";
            this.coExPaymentStateDesc.OptionsColumn.ReadOnly = true;
            this.coExPaymentStateDesc.Visible = true;
            this.coExPaymentStateDesc.VisibleIndex = 16;
            this.coExPaymentStateDesc.Width = 98;
            // 
            // colExProcessUserName
            // 
            this.colExProcessUserName.Caption = "审核人姓名";
            this.colExProcessUserName.FieldName = "ProcessUserName";
            this.colExProcessUserName.Name = "colExProcessUserName";
            this.colExProcessUserName.OptionsColumn.ReadOnly = true;
            // 
            // colExProcessStationCode
            // 
            this.colExProcessStationCode.Caption = "审核人网点";
            this.colExProcessStationCode.FieldName = "ProcessStationCode";
            this.colExProcessStationCode.Name = "colExProcessStationCode";
            this.colExProcessStationCode.OptionsColumn.ReadOnly = true;
            this.colExProcessStationCode.Width = 94;
            // 
            // colExProcessStationName
            // 
            this.colExProcessStationName.Caption = "审核人网点名称";
            this.colExProcessStationName.FieldName = "ProcessStationName";
            this.colExProcessStationName.Name = "colExProcessStationName";
            this.colExProcessStationName.OptionsColumn.ReadOnly = true;
            this.colExProcessStationName.Width = 94;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "员工工龄";
            this.gridColumn4.FieldName = "CourierWorkYears";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 10;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "3月有责投诉量";
            this.gridColumn5.FieldName = "CourierComplaintNum";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 12;
            this.gridColumn5.Width = 99;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "日均淘系件量";
            this.gridColumn6.FieldName = "CourierTaobaoNum";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 13;
            this.gridColumn6.Width = 92;
            // 
            // colExStarLevel
            // 
            this.colExStarLevel.Caption = "星级";
            this.colExStarLevel.FieldName = "StarLevel";
            this.colExStarLevel.Name = "colExStarLevel";
            this.colExStarLevel.Visible = true;
            this.colExStarLevel.VisibleIndex = 17;
            // 
            // colExScore
            // 
            this.colExScore.Caption = "分数";
            this.colExScore.FieldName = "Score";
            this.colExScore.Name = "colExScore";
            this.colExScore.Visible = true;
            this.colExScore.VisibleIndex = 18;
            // 
            // colExPraiseRatio
            // 
            this.colExPraiseRatio.Caption = "好评率";
            this.colExPraiseRatio.FieldName = "PraiseRatio";
            this.colExPraiseRatio.Name = "colExPraiseRatio";
            this.colExPraiseRatio.Visible = true;
            this.colExPraiseRatio.VisibleIndex = 19;
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // FrmNORRARELIncentivePlanDataQuery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 662);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.pagerControl1);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.gridControlExport);
            this.Name = "FrmNORRARELIncentivePlanDataQuery";
            this.Text = "星激励数据";
            this.Load += new System.EventHandler(this.FrmNORRARELIncentivePlanDataQuery_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tsEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tsStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPayTimeStart.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPayTimeStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPayTimeEnd.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPayTimeEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.atxtDeliveryUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoRewardStation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBillState.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBillDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBillDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlExport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit2)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Shared by gridControl1 and gridControlExport; the pager fills it and
        /// bindingSource1.Current gives the row clicked in gridView1.
        /// </summary>
        private System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        /// <summary>
        /// Page size defaults to 15 in the designer and is passed to LoadData as pageSize.
        /// </summary>
        private NORRAREL.Framework.Client.CoreManager.PagerControl pagerControl1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        /// <summary>
        /// Read-only screen view with the checkbox column added at load; its click and
        /// row-indicator events are handled above.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colBillDate;
        private DevExpress.XtraGrid.Columns.GridColumn colDeliveryManId;
        private DevExpress.XtraGrid.Columns.GridColumn colDeliveryManName;
        private DevExpress.XtraGrid.Columns.GridColumn colAwardMoney;
        private DevExpress.XtraGrid.Columns.GridColumn colPackageNum;
        private DevExpress.XtraGrid.Columns.GridColumn colBillState;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colBillNo;
        private DevExpress.XtraGrid.Columns.GridColumn colPaymentStateDesc;
        private DevExpress.XtraGrid.Columns.GridColumn colPaymentTime;
        private DevExpress.XtraGrid.Columns.GridColumn colRemark;
        private DevExpress.XtraGrid.Columns.GridColumn colProcessUserName;
        private DevExpress.XtraGrid.Columns.GridColumn colProcessStationCode;
        private DevExpress.XtraGrid.Columns.GridColumn colProcessStationName;
        private DevExpress.XtraGrid.Columns.GridColumn colProcessTime;
        private DevExpress.XtraEditors.LabelControl lblBillDate;
        /// <summary>
        /// Month picker whose yyyy-MM value is sent as BillDate by both search and send.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit dtBillDate;
        /// <summary>
        /// Its value list depends on the station type and comes from the Load handler.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit cmbBillState;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        protected DevExpress.XtraEditors.LabelControl labAccept;
        /// <summary>
        /// SetCondition uses RewardStationCode only while this box's Tag holds a selected row.
        /// </summary>
        protected NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox autoRewardStation;
        protected DevExpress.XtraEditors.LabelControl lblDeliveryUser;
        /// <summary>
        /// Its trimmed text is sent as DeliveryManId.
        /// </summary>
        protected NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox atxtDeliveryUser;
        private DevExpress.XtraEditors.TimeEdit tsEnd;
        private DevExpress.XtraEditors.TimeEdit tsStart;
        protected DevExpress.XtraEditors.LabelControl lbComplaintTime;
        protected DevExpress.XtraEditors.DateEdit dtPayTimeStart;
        protected DevExpress.XtraEditors.LabelControl labelControl14;
        protected DevExpress.XtraEditors.DateEdit dtPayTimeEnd;
        private DevExpress.XtraEditors.SimpleButton btnImportBill;
        private DevExpress.XtraEditors.SimpleButton btnBillImport;
        private DevExpress.XtraEditors.SimpleButton btnConfirmNotBill;
        private DevExpress.XtraEditors.SimpleButton btnExportBill;
        private DevExpress.XtraEditors.SimpleButton btnConfirmWaitBill;
        protected DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraGrid.Columns.GridColumn colStationCode;
        private DevExpress.XtraGrid.Columns.GridColumn colStationName;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        /// <summary>
        /// Export-only grid with its own column set; its data is swapped in by the export call.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControlExport;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn colExId;
        private DevExpress.XtraGrid.Columns.GridColumn colExBillState;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn colExRemark;
        private DevExpress.XtraGrid.Columns.GridColumn colExProcessTime;
        private DevExpress.XtraGrid.Columns.GridColumn colExBillOrderCode;
        private DevExpress.XtraGrid.Columns.GridColumn colExBillDate;
        private DevExpress.XtraGrid.Columns.GridColumn colExDeliveryManStationId;
        private DevExpress.XtraGrid.Columns.GridColumn colExDeliveryManStationName;
        private DevExpress.XtraGrid.Columns.GridColumn colExDeliveryManId;
        private DevExpress.XtraGrid.Columns.GridColumn colExDeliveryManName;
        private DevExpress.XtraGrid.Columns.GridColumn colExPackageNum;
        private DevExpress.XtraGrid.Columns.GridColumn colExAwardMoney;
        private DevExpress.XtraGrid.Columns.GridColumn colExPaymentTime;
        private DevExpress.XtraGrid.Columns.GridColumn coExPaymentStateDesc;
        private DevExpress.XtraGrid.Columns.GridColumn colExProcessUserName;
        private DevExpress.XtraGrid.Columns.GridColumn colExProcessStationCode;
        private DevExpress.XtraGrid.Columns.GridColumn colExProcessStationName;
        private DevExpress.XtraEditors.SimpleButton btnReset;
        private DevExpress.XtraGrid.Columns.GridColumn colCourierWorkYears;
        /// <summary>
        /// RowCellClick looks this column up by its Name to open complaint details.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colCourierComplaintNum;
        private DevExpress.XtraGrid.Columns.GridColumn colCourierTaobaoNum;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        /// <summary>
        /// Disabled during the send countdown, with its text showing the seconds left.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnSendBill;
        /// <summary>
        /// Fires every 1000 ms; started by btnSendBill_Click and stopped by timer1_Tick.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        private DevExpress.XtraGrid.Columns.GridColumn colStarLevel;
        private DevExpress.XtraGrid.Columns.GridColumn colScore;
        private DevExpress.XtraGrid.Columns.GridColumn colPraiseRatio;
        private DevExpress.XtraGrid.Columns.GridColumn colExStarLevel;
        private DevExpress.XtraGrid.Columns.GridColumn colExScore;
        private DevExpress.XtraGrid.Columns.GridColumn colExPraiseRatio;

        #endregion
    }
}
