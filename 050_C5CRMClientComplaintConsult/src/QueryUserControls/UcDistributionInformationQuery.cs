/*
 * Query panel for delivery information: waybill and complaint-time inputs over a paged result
 * grid, with the search itself left to the host. The host subscribes to Find, then uses
 * CheckDateTime and CreateQuerycondition to build the request. It loads pages through
 * PagerControl, which the constructor binds to the grid's binding source.
 */
using System;
using C5.Common;
using C5.CRM.Service.Contract.Model;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.SecurityCenter.Core;

namespace C5.CRM.Client.ComplaintConsult.QueryUserControls
{
    /// <summary>
    /// 配送信息查询条件及结果列表
    /// </summary>
    public partial class UcDistributionInformationQuery : UcBaseControl
    {
        /// <summary>
        /// 点击查询时触发
        /// </summary>
        public event Action<object, EventArgs> Find;

        /// <summary>
        /// 结果列表分页控件，宿主窗体挂LoadData
        /// </summary>
        public PagerControl PagerControl
        {
            get { return pagerControl1; }
        }

        public UcDistributionInformationQuery()
        {
            InitializeComponent();
            // The pager must share the grid's binding source so that loaded pages show in the
            // grid.
            pagerControl1.BindingSource = bindingSource1;
            // The default range runs from today at midnight to tomorrow at midnight, one full day.
            dteStart.DateTime = CoreTime.SystemTime.Date;
            dteEnd.DateTime = CoreTime.SystemTime.Date.AddDays(1);
        }

        /// <summary>
        /// 按界面输入生成查询条件
        /// </summary>
        public ComplaintProblemCriterion CreateQuerycondition()
        {
            var criterion = new ComplaintProblemCriterion();
            criterion.WaybillNo = txtWaybillNo.Text.Trim();
            // A cleared date edit becomes null, so the criterion has no bound on that side.
            criterion.ComplaintStartTime = dteStart.EditValue == null ? (DateTime?)null : dteStart.DateTime;
            criterion.ComplaintEndTime = dteEnd.EditValue == null ? (DateTime?)null : dteEnd.DateTime;
            return criterion;
        }

        /// <summary>
        /// 网点（非总部、管理区、大区）只能查一个月内的数据
        /// </summary>
        public bool CheckDateTime()
        {
            string stationType = AuthManager.AuthUserInfo.StationType;
            // The three listed station types may query any range.
            if (stationType == StationType.HEAD || stationType == StationType.MANAGE_AREA || stationType == StationType.REGION_MANAGE)
                return true;
            // For all other types the start must be set and not earlier than today's midnight
            // minus one month. The end date is not checked.
            return dteStart.EditValue != null && dteStart.DateTime >= CoreTime.SystemTime.Date.AddMonths(-1);
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            // Does nothing when no handler is attached.
            if (Find != null)
                Find(sender, e);
        }
    }
}
