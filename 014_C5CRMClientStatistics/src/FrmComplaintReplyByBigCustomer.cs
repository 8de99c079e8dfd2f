/*
 * Turns the filter controls into a ComplaintProblemCriterion, fetches matching complaint rows from
 * the statistics service page by page, and shows them in the grid. Search first runs SetConditions
 * and then refreshes the pager. The pager calls pagerControl1_LoadData, which sends the stored
 * criterion as JSON and returns one page of rows. Export runs SetConditions again and fetches the
 * whole result list through a separate service call. The criterion property and ReplyStationCode
 * are the state shared between these handlers. ReplyStationCode is set when a station is picked
 * from the autocomplete list and cleared on any edit.
 */
using C5.CRM.Common;
using C5.CRM.Client.Common;
using C5.CRM.Service.Contract.IService;
using C5.CRM.Service.Contract.Model;
using C5.Mdm.Client.Service;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Core;
using NORRAREL.Framework.Data;
using NORRAREL.Framework.Data.Model;
using System;
using System.Collections.Generic;
using System.Data;
using NORRAREL.Framework.Utility;
using C5.Common;
using C5.Common.Client;

namespace C5.CRM.Client.Statistics
{
    [ViewAttribute("/Statistics/FrmComplaintReplyByBigCustomer")]
    public partial class FrmComplaintReplyByBigCustomer : FrmBase
    {
        #region 成员变量

        /// <summary>
        /// 获取/设置 投诉问题详细信息查询条件
        /// </summary>
        public ComplaintProblemCriterion ComplaintProblemCriterion { get; set; }

        /// <summary>
        /// 末次回复网点编码
        /// </summary>
        public string ReplyStationCode { get; set; }

        #endregion

        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmComplaintReplyByBigCustomer()
        {
            InitializeComponent();
            // The pager and gridControl1 share this binding source, so each page returned by
            // pagerControl1_LoadData shows up in the grid.
            pagerControl1.BindingSource = this.complaintProblemInfoBindingSource;
            this.cbbBigProblem.EditValueChanged += new EventHandler(cbbBigProblem_EditValueChanged);
            this.autoReplyStation.ItemSelected += new Action<object>(autoReplyStation_ItemSelected);
            this.autoReplyStation.EditValueChanged += new EventHandler(autoReplyStation_EditValueChanged);
            this.pagerControl1.LoadData += new PagerControl.LoadDataEventHandler(pagerControl1_LoadData);
        }

        #endregion

        #region 窗体加载

        /// <summary>
        /// 窗体加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmComplaintReplyByBigCustomer_Load(object sender, EventArgs e)
        {
            // Skips the lookups while the form is hosted in the designer, where these helper and
            // service calls are not wanted.
            if (!this.DesignMode)
            {
                //初始化下拉框参数
                CrmComboBoxHelper.InitBigType(cbbBigProblem, BusinessType.通用业务, ComplaintType.客户投诉, true);//问题大类

                // Fills the waybill/order selector before any search can read its EditValue in
                // SetConditions.
                InitStatisticsType();               //初始化统计类型

                EnumBindHelper.InitLookUpEdit(this.cbbProcessStatus, typeof(ComplaintProcessStatus));
                //初始化网点自动完成控件
                MdmAutoCompleteHelper.InitStationAutoComplete(autoReplyStation);
                //初始化时间控制器
                new NORRAREL.Framework.Client.CoreManager.DateEditTimeController(dtComplaintStartTime, dtComplaintEndTime, 7, 31);

                // These repository editors belong to grid columns and turn the stored IDs and
                // codes into display text. They are separate from the filter controls above.
                CrmComboBoxHelper.InitBigType(gccbBusinessBigProblemId);//问题大类
                CrmComboBoxHelper.InitSmallType(gccbBusinessSmallProblemId);
                MdmGridLookUpEditHelper.InitStation(gccbRegisStationCode);//登记网点
                EnumBindHelper.InitRepositoryItemLookUpEdit(this.gccbStateId, typeof(ComplaintProcessStatus));//投诉状态
            }
        }
        #endregion

        #region 初始化统计类型

        /// <summary>
        /// 初始化统计类型
        /// </summary>
        private void InitStatisticsType()
        {
            // Clears the columns first, so calling this again does not add a second display
            // column.
            cmbStatisticsType.Properties.Columns.Clear();
            cmbStatisticsType.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo { FieldName = "StatictisTypeName", Caption = "" });
            cmbStatisticsType.Properties.DisplayMember = "StatictisTypeName";
            cmbStatisticsType.Properties.ValueMember = "StatictisTypeId";
            DataTable dt = new DataTable();
            dt.Columns.Add(new DataColumn("StatictisTypeId", typeof(int)));
            dt.Columns.Add(new DataColumn("StatictisTypeName", typeof(string)));
         
            // Builds a fixed two-row table: ID 0 is waybill number and ID 1 is order number.
            // SetConditions switches on these same IDs.
            DataRow row1 = dt.NewRow();
            row1["StatictisTypeId"] = 0;
            row1["StatictisTypeName"] = "运单号";
            dt.Rows.Add(row1);
            DataRow row2 = dt.NewRow();
            row2["StatictisTypeId"] = 1;
            row2["StatictisTypeName"] = "订单号";
            dt.Rows.Add(row2);
            cmbStatisticsType.Properties.DataSource = dt;
            // Selects the first row, so waybill number is the default search type.
            cmbStatisticsType.ItemIndex = 0;

        }
        #endregion

        #region 分页提供数据

        /// <summary>
        /// 分页提供数据
        /// </summary>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="totalRecords"></param>
        /// <returns></returns>
        private object pagerControl1_LoadData(int pageIndex, int pageSize, out int totalRecords)
        {
            string json = string.Empty;
            #region
            try
            {
                // Uses the criterion saved by the last SetConditions call. If paging happens
                // before any search, Criterion is null.
                PageCriterion<ComplaintProblemCriterion> baseInfoPageCriterion = new PageCriterion<ComplaintProblemCriterion>() { PageIndex = pageIndex, PageSize = pageSize, Criterion = this.ComplaintProblemCriterion };
                string param = Newtonsoft.Json.JsonConvert.SerializeObject(baseInfoPageCriterion);
                json = ServiceProxyFactory.Create<IStatisticsService>(ModuleName.CRM).ComplaintReplyByBigCustomer(param);
                PageData<ComplaintProblemInfo> pageData = Newtonsoft.Json.JsonConvert.DeserializeObject<PageData<ComplaintProblemInfo>>(json);
                // A null result skips the return inside the block and falls through to the
                // zero-record result below.
                if (pageData != null)
                {
                    totalRecords = pageData.TotalRecords;

                    IList<ComplaintProblemInfo> model = pageData.DataBody;
                    return model;
                }
            }
            catch (Exception exp)
            {
                // After the exception is reported, control also falls through to the empty result.
                CommonUI.HandleUIException(exp);
            }
            #endregion
            // The out parameter must be assigned on every path. Failure and empty responses both
            // report 0 records and a null page.
            totalRecords = 0;
            return null;
        }

        #endregion

        #region 选择回复网点

        /// <summary>
        /// 选择回复网点
        /// </summary>
        /// <param name="obj">选择的对象.</param>
        private void autoReplyStation_ItemSelected(object obj)
        {
            // Selections that are not DataRowView are ignored. A selected row is expected to carry
            // NAME and CODE columns.
            var row = obj as DataRowView;
            if (row != null)
            {
                // Triggers are switched off while Text is set, then switched back on.
                SetTriggersState(false);
                this.autoReplyStation.Text = row["NAME"] as String;
                // Tag and code are assigned after Text. If setting Text raises EditValueChanged,
                // that handler's clearing has already run, and these values still survive.
                this.autoReplyStation.Tag = row;
                ReplyStationCode = row["CODE"] as string;
                SetTriggersState(true);
            }
        }
        #endregion

        #region
        /// <summary>
        /// 置空数据，显示所有.
        /// </summary>
        /// <param name="sender">控件.</param>
        /// <param name="e">参数.</param>
        private void autoReplyStation_EditValueChanged(object sender, EventArgs e)
        {
            // Any edit drops the picked station. Typed text that was not chosen from the list
            // never becomes a station filter.
            this.autoReplyStation.Tag = null;
            ReplyStationCode = null;
        }
        #endregion

        #region 自动完成触发器状态
        /// <summary>
        /// 自动完成触发器状态
        /// </summary>
        /// <param name="state">状态.</param>
        private void SetTriggersState(bool state)
        {
            this.autoReplyStation.TriggersEnabled = state; ;
        }
        #endregion

        #region 查询
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            //赋值
            SetConditions();

            // The refresh runs synchronously between the progress calls, so the indicator covers
            // the whole service round trip.
            ShowProgress("请稍候...");
            this.pagerControl1.RefreshData();
            HideProgress();
        }
        #endregion

        #region 重置
        /// <summary>
        /// 重置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReset_Click(object sender, EventArgs e)
        {
            // Changing the big-problem selection reloads the small-problem list through
            // cbbBigProblem_EditValueChanged, if the value actually changes. Reset does not run a
            // new search.
            cbbBigProblem.ItemIndex = 0;
            cbbProcessStatus.ItemIndex = 0;
            cmbStatisticsType.ItemIndex = 0;
            txtWaybillOrOrderNo.Text = string.Empty;
            autoReplyStation.Text = string.Empty;
            // The date range is rebuilt with the same arguments as on load.
            ReplyStationCode = string.Empty;
            //初始化时间控制器
            new NORRAREL.Framework.Client.CoreManager.DateEditTimeController(dtComplaintStartTime, dtComplaintEndTime, 7, 31);
        }

        #endregion
        #region 导出
        /// <summary>
        ///导出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                ShowProgress("请稍候...");
                SetConditions();//赋值
                // Unlike paging, this call passes the criterion object directly and gets every
                // matching row, not one page.
                IList<ComplaintProblemInfo> list = ServiceInvoker.Invoke<IStatisticsService, IList<ComplaintProblemInfo>>(service => service.ExportComplaintReplyByBigCustomer(ComplaintProblemCriterion), ModuleName.CRM);
                // The progress indicator is hidden before the notice appears, and the method
                // returns before any export step.
                if (list == null || !(list.Count > 0))
                {
                    HideProgress();
                    NORRAREL.Framework.Client.CoreManager.CommonUI.ShowNoticeMessageBox("没有数据可以导出");
                    return;
                }
                HideProgress();
                // The export is built from the fetched full list, supplied through the lambda,
                // rather than from the page currently shown.
                Util.ExportBestWith(this.gvComplaintProblem);
                Util.Export("大客户投诉末次处理回复导出", this.gridControl1, () => list);
            }
            catch (Exception exc)
            {
                // The progress indicator is hidden after the exception is handled, so it does not
                // stay on screen.
                NORRAREL.Framework.Core.ExceptionHelper.HandleException(exc);
                HideProgress();

            }
           
        }

        #endregion

        #region 问题大类有改变，问题小类跟着改变

        /// <summary>
        /// 问题大类有改变，问题小类跟着改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbbBigProblem_EditValueChanged(object sender, EventArgs e)
        {
            // Convert.ToInt32 turns a null EditValue into 0, so the small-problem list is rebuilt
            // for ID 0 when nothing is selected.
            CrmComboBoxHelper.InitSmallType(cbbSmallProblem, Convert.ToInt32(this.cbbBigProblem.EditValue), true);//问题小类
        }
        #endregion

        #region 赋值

        /// <summary>
        /// 将界面参数赋值到实体
        /// </summary>
        public void SetConditions()
        {
            // A new criterion is created on each call, so values from an earlier search never
            // carry over. A null EditValue converts to 0 in the lines below.
            ComplaintProblemCriterion = new ComplaintProblemCriterion();
            #region

            //处理状态
            ComplaintProblemCriterion.StateId = Convert.ToInt32(this.cbbProcessStatus.EditValue);
            //投诉问题的大类
            ComplaintProblemCriterion.BigProblemId = Convert.ToInt32(this.cbbBigProblem.EditValue);
            #endregion

            //投诉问题的小类
            ComplaintProblemCriterion.SmallProblemId = Convert.ToInt32(this.cbbSmallProblem.EditValue);
            //投诉开始时间
            ComplaintProblemCriterion.ComplaintStartTime = ConvertToQuestionMark.ConvertDateEditValue(this.dtComplaintStartTime);
            //投诉结束时间
            ComplaintProblemCriterion.ComplaintEndTime = ConvertToQuestionMark.ConvertDateEditValueToLastTimeOfDay(this.dtComplaintEndTime);
            
            // The station code is added only when the box is enabled, the text is not blank, and a
            // list item was picked. Tag is set by autoReplyStation_ItemSelected and cleared by any
            // edit.
            if (this.autoReplyStation.Enabled)
            {
                //投诉登记所属网点
                if (!String.IsNullOrWhiteSpace(autoReplyStation.Text))
                {
                    object userData = this.autoReplyStation.Tag;
                    if (userData != null)
                    {
                        ComplaintProblemCriterion.ComplaintStationCode = ReplyStationCode;
                    }
                }
            }
            //订单号、运单号
            if (!String.IsNullOrWhiteSpace(txtWaybillOrOrderNo.Text))
            {
                // A non-blank number replaces the criterion again. The state, problem types, dates
                // and station set above are dropped, so only the trimmed, upper-cased number is
                // sent.
                ComplaintProblemCriterion = new ComplaintProblemCriterion();
                // Uses the IDs from InitStatisticsType: 0 means waybill and 1 means order. Any
                // other value leaves both number fields unset.
                switch (Convert.ToInt32(cmbStatisticsType.EditValue))
                {
                    case 0:
                        //运单号
                        ComplaintProblemCriterion.WaybillNo = txtWaybillOrOrderNo.Text.Trim().ToUpper();
                        break;
                    case 1:
                        //订单号
                        ComplaintProblemCriterion.OrderNo = txtWaybillOrOrderNo.Text.Trim().ToUpper();
                        break;
                }
            }
        }
        #endregion

        #region 行样式

        /// <summary>
        /// 行样式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gvComplaintProblem_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            // Cell colouring is delegated to ColorHelper and keyed on the processing-state column.
            ColorHelper.SetRowCellStyle(e, "colComplaintState", null, null, null, gvComplaintProblem);
        }
        #endregion

    }
}
