/*
 * InitControlData and the refresh button both call RefreshData. RefreshData binds the OrderDao
 * totals to the read-only grid and passes any error to ExceptionHelper, which leaves the old rows
 * shown.
 */
using System;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Core;

namespace C5.CRM.Client.Ord
{
    /// <summary>
    /// 运营班看板：当前站点订单统计
    /// </summary>
    public partial class UcOrderTotalCount : UcBaseControl
    {
        public UcOrderTotalCount()
        {
            InitializeComponent();
        }

        public override void InitControlData()
        {
            RefreshData();
        }

        /// <summary>
        /// 刷新统计
        /// </summary>
        public void RefreshData()
        {
            try
            {
                // A new OrderDao is created on every refresh, so this control keeps no state.
                gridControl1.DataSource = new OrderDao().OrderTotalCountOne();
            }
            catch (Exception ex)
            {
                ExceptionHelper.HandleException(ex);
            }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshData();
        }
    }
}
