/*
 * Searches transfer records page by page and shows them in a read-only grid. Load wires the pager
 * to the grid's binding source and to pgManualSearch_LoadData, binds the TurnSingleReason enum to
 * the filter box and grid column, and pairs the two date editors. Search asks the pager to reload.
 * The load handler builds a criterion from the waybill, date and reason filters, sends it as JSON
 * to IAutoDistributeService, and returns the deserialized page and total count. Reset restores the
 * date editors and clears the waybill box.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using C5.Common;
using C5.Common.Client;
using C5.CRM.Common;
using C5.CRM.Service.Contract.IService;
using C5.CRM.Service.Contract.Model;
using Newtonsoft.Json;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Data.Model;
using NORRAREL.SecurityCenter.Core;

namespace C5.CRM.Client.AutoDistribute
{
    [View("/AutoDistribute/FrmManualSearch")]
    public partial class FrmManualSearch : FrmBase
    {
        /// <summary>
        /// Filled once in Load, so Reset can refresh every registered date pair.
        /// </summary>
        private readonly List<DateEditController> DateEditControllers;

        /// <summary>
        /// 构造方法
        /// </summary>
        public FrmManualSearch()
        {
            DateEditControllers = new List<DateEditController>();
            InitializeComponent();
        }

        #region 初始化事件事件、加载数据

        /// <summary>
        /// 窗体加载时执行方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmManualSearch_Load(object sender, EventArgs e)
        {
            // bindsource1 is also the grid's DataSource, so each page the pager loads appears in
            // the grid; the page size of 20 replaces the designer's 10.
            pgManualSearch.BindingSource = bindsource1;
            pgManualSearch.LoadData += pgManualSearch_LoadData;
            pgManualSearch.PageSize = 20;

            // Leaves room for the row numbers drawn in grdManualSearchView_CustomDrawRowIndicator.
            grdManualSearchView.IndicatorWidth = 40;
            GridViewHelper.Readonly(grdManualSearchView);

            //绑定枚举
            EnumBindHelper.InitLookUpEdit(cbbTurnSingleReason, typeof(TurnSingleReason));
            // The grid's reason column uses the same enum lookup as the filter box, so stored
            // reason values show the same captions.
            EnumBindHelper.InitRepositoryItemLookUpEdit(gccbTrunSingleReason, typeof(TurnSingleReason));

            // Registered in the list so btnReset_Click can refresh this pair.
            DateEditControllers.Add(DateEditController.LimitSevenDay(txtStart,txtEnd));

            grdManualSearchView.OptionsCustomization.AllowSort = true;
        }

        /// <summary>
        /// 加载数据
        /// </summary>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="totalRecords"></param>
        /// <returns></returns>
        private object pgManualSearch_LoadData(int pageIndex, int pageSize, out int totalRecords)
        {
            DateTime? start = null;
            DateTime? end = null;
            if (txtStart.Text.Trim() != "")
            {
                // The time suffixes widen the range to whole days: picking the same day in both
                // editors gives 00:00:00 through 23:59:59 of that day.
                start = Convert.ToDateTime(txtStart.Text.Trim() + " 00:00:00");
            }

            if (txtEnd.Text.Trim() != "")
            {
                end = Convert.ToDateTime(txtEnd.Text.Trim() + " 23:59:59");
            }

            totalRecords = 0;

            // Only checked when both dates are set; on failure the pager gets null and zero
            // records.
            if (start != null && end != null && start > end)
            {
                CommonUI.ShowErrorMessageBox(@"选择的开始日期不可以大于结束日期。");
                return null;
            }
            // A blank waybill becomes null, and any other waybill is trimmed and upper-cased. Each
            // date goes into the criterion only when ConvertDateEditValue reports that its editor
            // has a value.
            TurnSingleRecordCriterion information = new TurnSingleRecordCriterion
                    {
                        WaybillNo = string.IsNullOrWhiteSpace(txtJobNo.Text) ? null : txtJobNo.Text.Trim().ToUpper(),
                        TurnTimeStart = ConvertToQuestionMark.ConvertDateEditValue(txtStart) == null ? null : start,
                        TurnTimeEnd = ConvertToQuestionMark.ConvertDateEditValue(txtEnd) == null ? null : end,
                        TurnSingleReason = (int)cbbTurnSingleReason.EditValue
                    };
            // Users at any station other than the head station see only transfers for their own
            // station.
            if (AuthManager.AuthUserInfo.StationId != SecurityFunctionRights.HeadStationCode)
            {
                information.TurnStationCode = AuthManager.AuthUserInfo.StationId;
            }
            // Newest transfers come first because results are ordered by TurnTime descending.
            PageCriterion<TurnSingleRecordCriterion> criterion = new PageCriterion<TurnSingleRecordCriterion> { PageIndex = pageIndex, PageSize = pageSize, Criterion = information, OrderField = "TurnTime", OrderType = OrderType.Desc };
            string strPage = JsonConvert.SerializeObject(criterion);
            // The service takes and returns JSON strings, so the criterion is serialized here and
            // the reply is turned back into a typed page.
            var result = JsonConvert.DeserializeObject<PageData<TurnSingleRecordInfo>>(ServiceInvoker.Invoke<IAutoDistributeService, string>(service => service.FindPageTurnSingleRecordInfo(strPage), ModuleName.CRM));

            totalRecords = 0;
            // A null reply yields an empty grid and zero total records.
            if (result != null)
            {
                totalRecords = result.TotalRecords;
                return result.DataBody;
            }
            return null;
        }
        #endregion

        #region 工具栏事件

        /// <summary>
        /// 查询事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // The reload runs synchronously between showing and hiding the progress indicator.
            ShowProgress("正在加载数据");
            pgManualSearch.ReLoadData();
            HideProgress();
        }

        /// <summary>
        /// 工具栏-重置按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReset_Click(object sender, EventArgs e)
        {
            // The reason selection is left as it was.
            DateEditControllers.ForEach(o => o.Refresh());
            txtJobNo.Text = "";
        }
        #endregion

        /// <summary>
        /// 自动生产行标号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grdManualSearchView_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            GridViewHelper.AddRowNumber(grdManualSearchView, e);
        }

        /// <summary>
        /// 清除资源
        /// </summary>
        /// <param name="disposing">true为清除，false为不清除</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
