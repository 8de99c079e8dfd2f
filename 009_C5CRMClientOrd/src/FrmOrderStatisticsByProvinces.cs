/*
 * Lets head, managing-area and region-management station users query order statistics by province
 * over a date range and export the result. Load hides Search and Export for every other station
 * type and ties the two date editors together. Search rebuilds the criterion from the editors and
 * the logged-in user's station, calls FindByProvinces on the order service, and binds the returned
 * list to the grid, which Export then writes out as shown.
 */
using System;
using System.Collections;
using NORRAREL.Framework.Core;
using NORRAREL.Framework.Client.Net;
using System.Windows.Forms;
using C5.Common;
using C5.CRM.Common;
using NORRAREL.SecurityCenter.Core;
using System.Collections.Generic;
using NORRAREL.Framework.Client.CoreManager;
using C5.CRM.Service.Contract.Criterion;
using C5.CRM.Service.Contract.IService;
using C5.CRM.Client.Common.Dto;
using C5.CRM.Client.Common;
using C5.CRM.Service.Contract.Model;

namespace C5.CRM.Client.Ord
{
    [View("/Order/OrderStatisticsByProvinces")]
    public partial class FrmOrderStatisticsByProvinces : FrmBase
    {
        private readonly List<DateEditController> dateEditControllers;//时间间隔控制类

        /// <summary>
        /// Replaced with a new instance on every search, so no filter value carries over from an
        /// earlier query.
        /// </summary>
        private OrderRateStatisticsCriterion OrderRateStatisticsCriterion;

 

        public FrmOrderStatisticsByProvinces()
        {
            InitializeComponent();
            dateEditControllers = new List<DateEditController>();
        }


        private void FrmOrderStatisticsByProvinces_Load(object sender, EventArgs e)
        {
            //判断站点权限
            if (AuthManager.AuthUserInfo.StationType != C5.Common.StationType.HEAD &&
                AuthManager.AuthUserInfo.StationType != C5.Common.StationType.MANAGE_AREA &&
                AuthManager.AuthUserInfo.StationType != C5.Common.StationType.REGION_MANAGE)
            {
                //查询和下载根据权限显示
                btnSearch.Visible = btnDownLoad.Visible = false; 
            }
            else
            {
                btnSearch.Visible = btnDownLoad.Visible = true; 
            }
            
            // Links the start and end editors through a LimitDay controller with a limit of 1,
            // kept in the list for the form's lifetime.
            dateEditControllers.Add(DateEditController.LimitDay(dtOrderStartTime, dtOrderEndTime, 1));

        }

        private  void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                this.ShowProgress("正在加载...");

                // Must run before the service call, because the lambda reads the criterion field
                // it sets.
                SetConditions();
                
                IList<OrderRateStatisticsInfo> orderRateStatisticslist = ServiceInvoker.Invoke<ICalderenOrderService,IList<OrderRateStatisticsInfo>>(
                    p => p.FindByProvinces(OrderRateStatisticsCriterion), ModuleName.CRM);

                gridControl1.DataSource = orderRateStatisticslist;
            }
            catch (Exception ex)
            {
                ExceptionHelper.HandleException(ex);
            }
            finally
            {
                // Runs in finally so the progress indicator is cleared even when the call fails.
                this.HideProgress();
            }
        }

        private void SetConditions()
        {
            OrderRateStatisticsCriterion = new OrderRateStatisticsCriterion();
            if (!string.IsNullOrEmpty(dtOrderStartTime.Text))
            {
                // The time of day is dropped and the range widened, so picking the same date in
                // both editors covers 00:00:00 to 23:59:59 of that day; an empty editor leaves
                // that bound unset.
                OrderRateStatisticsCriterion.OrderStatisticsStartTime = DateTime.Parse(dtOrderStartTime.DateTime.ToString("yyyy-MM-dd") + " 00:00:00");
            }
            if (!string.IsNullOrEmpty(dtOrderEndTime.Text))
            {
                OrderRateStatisticsCriterion.OrderStatisticsEndTime = DateTime.Parse(dtOrderEndTime.DateTime.ToString("yyyy-MM-dd") + " 23:59:59");
            }

            // The service takes this flag as the string "Y" or "N", not a bool.
            OrderRateStatisticsCriterion.ContaintDownStation = ckIsAllStation.Checked ? "Y" : "N";
            OrderRateStatisticsCriterion.StationType = AuthManager.AuthUserInfo.StationType;
            OrderRateStatisticsCriterion.StationCode = AuthManager.AuthUserInfo.StationId;
        }

        private void btnDownLoad_Click(object sender, EventArgs e)
        {
            try
            {
                // Exports the grid as it currently stands, so it holds the last search's rows or
                // nothing if no search has run.
                ExeclUtil.Export("省份订单统计表", gridControl1);
            }
            catch (Exception ex)
            {
                ExceptionHelper.HandleException(ex);
            }
        }

    }
}
