/*
 * Lets the user filter fault-repair applications by fault number and an apply-time range, loads
 * the matching rows page by page from the CRM repair service, and raises an event for the row that
 * is double-clicked. All query state lives in MalfunctionApplyCriterion. The query button or
 * SetQueryParams sets it, then LoadData or SearchData asks the pager to call back into
 * pagerControl1_LoadData, which reads it. The org codes come from the host and are copied into the
 * criterion on each query, and until a criterion exists the pager callback fetches nothing.
 */
#region using

using System;
using C5.Common;
using C5.CRM.Service.MalfunctionRepair.Contract;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Data.Model;

#endregion

namespace C5.CRM.Client.MalfunctionRepair
{
    /// <summary>
    /// 故障维修受理处理：按条件分页查询故障申请，双击选中一条
    /// </summary>
    public partial class UcMalfunctionHandle : UcBaseControl
    {
        #region 属性

        /// <summary>
        /// 选中故障申请
        /// </summary>
        public event Action<MalfunctionApplyInfo> MalfunctionApplySelected;

        /// <summary>
        /// 申请部门编码
        /// </summary>
        public string ApplyOrgCode { get; set; }

        /// <summary>
        /// 故障点编码
        /// </summary>
        public string FaultOrgCode { get; set; }

        /// <summary>
        /// 所在窗体
        /// </summary>
        public FrmBase FrmBase { get; set; }

        /// <summary>
        /// 查询条件
        /// </summary>
        public MalfunctionApplyCriterion MalfunctionApplyCriterion { get; set; }

        #endregion 属性

        public UcMalfunctionHandle()
        {
            InitializeComponent();
        }

        #region 查询

        /// <summary>
        /// 按传入的条件设置查询输入
        /// </summary>
        public void SetQueryParams(MalfunctionApplyCriterion criterion)
        {
            // The criterion object itself is kept, so a later SearchData runs exactly this filter,
            // org codes included, rather than whatever the inputs show; the inputs are only filled
            // to match it.
            MalfunctionApplyCriterion = criterion;
            txtFaultNumber.Text = criterion.FaultNumber;
            dteStartApplyTime.EditValue = criterion.StartApplyTime;
            dteEndApplyTime.EditValue = criterion.EndApplyTime;
        }

        /// <summary>
        /// 从第一页加载
        /// </summary>
        public void LoadData()
        {
            pagerControl1.ReLoadData();
        }

        /// <summary>
        /// 按当前条件重新取当前页
        /// </summary>
        public void SearchData()
        {
            pagerControl1.RefreshData();
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            // A new criterion is built on every click. A blank or whitespace-only fault number
            // becomes null rather than an empty string (e.g. "  " gives null), and the "as
            // DateTime?" casts give null for an editor without a date.
            MalfunctionApplyCriterion = new MalfunctionApplyCriterion
            {
                ApplyOrgCode = ApplyOrgCode,
                FaultOrgCode = FaultOrgCode,
                FaultNumber = string.IsNullOrEmpty(txtFaultNumber.Text.Trim()) ? null : txtFaultNumber.Text.Trim(),
                StartApplyTime = dteStartApplyTime.EditValue as DateTime?,
                EndApplyTime = dteEndApplyTime.EditValue as DateTime?
            };
            // Paging restarts from the first page, since the new filter can give fewer pages than
            // the page now shown.
            LoadData();
        }

        /// <summary>
        /// Pager callback that returns one page of rows and reports the overall count through
        /// totalRecords. totalRecords is assigned first so that every exit path, including null and
        /// exception, leaves it at 0.
        /// </summary>
        private object pagerControl1_LoadData(int pageIndex, int pageSize, out int totalRecords)
        {
            totalRecords = 0;
            // No query has been set up yet, so nothing is fetched and the grid stays empty.
            if (MalfunctionApplyCriterion == null)
            {
                return null;
            }
            try
            {
                // Newest applications come first, and the page index and size pass through from
                // the pager unchanged.
                var pageCriterion = new PageCriterion<MalfunctionApplyCriterion>
                {
                    PageIndex = pageIndex,
                    PageSize = pageSize,
                    Criterion = MalfunctionApplyCriterion,
                    OrderField = "ApplyTime desc"
                };
                PageData<MalfunctionApplyInfo> pageData = ServiceInvoker.Invoke<IMalfunctionRepairService, PageData<MalfunctionApplyInfo>>(
                    service => service.PaginationForApplyInfos(pageCriterion), ModuleName.CRM);
                if (pageData != null)
                {
                    totalRecords = pageData.TotalRecords;
                    return pageData.DataBody;
                }
            }
            catch (Exception ex)
            {
                // Errors are shown to the user instead of being thrown into the pager, which then
                // receives null and a count of 0.
                CommonUI.HandleUIException(ex);
            }
            return null;
        }

        #endregion 查询

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            // The "as" cast gives null when no row is focused, and the null check on the event
            // avoids an exception when nobody has subscribed.
            var malfunctionApplyInfo = gridView1.GetFocusedRow() as MalfunctionApplyInfo;
            if (malfunctionApplyInfo != null && MalfunctionApplySelected != null)
            {
                MalfunctionApplySelected(malfunctionApplyInfo);
            }
        }
    }
}
