/*
 * A grid for arrival-monitor waybill rows. The designer binds the grid to a BindingSource, the
 * constructor adds seven columns, and callers reach the view and the data through the GridView and
 * BingSource properties. Rows are supplied by setting BingSource.DataSource, which the grid
 * follows. Assigning the grid's own DataSource would detach it from that source.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Midero.Client.Common;

namespace Midero.Client.InOutMonitor.CustomControl
{
    /// <summary>
    /// 进港监控运单明细表格（ArrivalMonitorInfo），经 BingSource 绑定数据
    /// </summary>
    public partial class ArrivalMonitorGridView : XtraUserControl
    {
        /// <summary>
        /// 表格视图
        /// </summary>
        public GridView GridView
        {
            get { return gvArrival; }
        }

        /// <summary>
        /// 表格数据源
        /// </summary>
        public BindingSource BingSource
        {
            get { return bdsArrival; }
        }

        public ArrivalMonitorGridView()
        {
            InitializeComponent();
            // gvArrival only exists after InitializeComponent, so the columns are added after that
            // call, in their display order.
            BaseHelper.AddColumns(gvArrival, "运单号", "waybillNo", 120, 0);
            BaseHelper.AddColumns(gvArrival, "当前网点", "currrentOrg", 120, 1);
            BaseHelper.AddColumns(gvArrival, "派件网点", "deliveryOrg", 120, 2);
            BaseHelper.AddColumns(gvArrival, "派件员", "deliveryEmp", 100, 3);
            BaseHelper.AddColumns(gvArrival, "派件时间", "deliveryTime", 130, 4);
            BaseHelper.AddColumns(gvArrival, "签收时间", "signTime", 130, 5);
            BaseHelper.AddColumns(gvArrival, "签收人", "receiver", 100, 6);
        }
    }
}
