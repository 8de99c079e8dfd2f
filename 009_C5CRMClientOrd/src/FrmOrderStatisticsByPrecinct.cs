/*
 * Builds the order acceptance and pickup statistics view. On load, only head-office or
 * managed-area users see the search and export buttons, and the two date editors are paired
 * through a DateEditController. Search builds a criterion from the dates, the subordinate-station
 * checkbox and the signed-in user's station, calls the order service, and binds the returned rows
 * to the grid, whose Value1 to Value7 columns are set in the designer. Export writes whatever the
 * grid currently shows, so it reflects the last successful search.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using C5.CRM.Client.Common;
using C5.CRM.Service.Contract;
using C5.CRM.Service.Contract.Criterion;
using C5.CRM.Service.Contract.IService;
using C5.CRM.Service.Contract.Model;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Core;
using C5.Common;
using NORRAREL.SecurityCenter.Core;

namespace C5.CRM.Client.Ord
{
    [View("/Order/OrderStatisticsByPrecinct")]
    public partial class FrmOrderStatisticsByPrecinct : FrmBase
    {      
        /// <summary>
        /// Keeps a reference to the controller that Load creates for the date editors.
        /// </summary>
        private readonly List<DateEditController> dateEditControllers;
        /// <summary>
        /// Replaced with a new object on every search by SetConditions, and btnSearch_Click reads
        /// it immediately afterwards, so SetConditions must run first.
        /// </summary>
        private OrderRateStatisticsCriterion OrderRateStatisticsCriterion;

        public FrmOrderStatisticsByPrecinct()
        {
            dateEditControllers = new List<DateEditController>();
            InitializeComponent();
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                ShowProgress("正在查询...");
                SetConditions();
                // On success the result replaces the grid's data source. On any failure the
                // handler runs and the grid keeps its previous rows. HideProgress runs in finally
                // either way.
                IList<OrderRateStatisticsInfo> result = ServiceInvoker.Invoke<ICalderenOrderService, IList<OrderRateStatisticsInfo>>(service => service.OrderRate(OrderRateStatisticsCriterion), C5.Common.ModuleName.CRM);
                gridControl1.DataSource = result;
            }
            catch (Exception ex)
            {
                ExceptionHelper.HandleException(ex);
            }
            finally
            {
                HideProgress();
            }
        }

        private void btnDownLoad_Click(object sender, EventArgs e)
        {
            try
            {
                ExeclUtil.Export("订单受理及揽收统计表", this.gridControl1);
            }
            catch (Exception ex)
            {
                ExceptionHelper.HandleException(ex);
            }
        }

        private void SetConditions()
        {
            OrderRateStatisticsCriterion = new OrderRateStatisticsCriterion();
            // Empty editor text leaves the time unset. Otherwise the value is formatted to whole
            // seconds and parsed back, so any milliseconds are dropped.
            if(!string.IsNullOrEmpty(this.dtOrderStartTime.Text))
                OrderRateStatisticsCriterion.OrderStatisticsStartTime = DateTime.Parse(this.dtOrderStartTime.DateTime.ToString("yyyy-MM-dd HH:mm:ss"));

            if (!string.IsNullOrEmpty(this.dtOrderEndTime.Text))
                OrderRateStatisticsCriterion.OrderStatisticsEndTime = DateTime.Parse(this.dtOrderEndTime.DateTime.ToString("yyyy-MM-dd HH:mm:ss"));
            // The service receives this flag as one of two strings rather than a bool.
            OrderRateStatisticsCriterion.ContaintDownStation = ckIsAllStation.Checked ? "是" : "否";

            // The station scope comes from the signed-in user, not from any control on the form.
            OrderRateStatisticsCriterion.StationType = AuthManager.AuthUserInfo.StationType;
            OrderRateStatisticsCriterion.StationCode = AuthManager.AuthUserInfo.StationId;
        }

        private void FrmOrderStatisticsByPrecinct_Load(object sender, EventArgs e)
        {
            // Users of any other station type can still open the form but cannot search or export.
            if (NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.StationType != C5.Common.StationType.HEAD && NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.StationType != C5.Common.StationType.MANAGE_AREA)
            {
                btnSearch.Visible = btnDownLoad.Visible = false;
            }
            else
            {
                btnSearch.Visible = btnDownLoad.Visible = true;
            }

            dateEditControllers.Add(DateEditController.LimitDay(this.dtOrderStartTime, this.dtOrderEndTime, 1));
        }


    }

}
