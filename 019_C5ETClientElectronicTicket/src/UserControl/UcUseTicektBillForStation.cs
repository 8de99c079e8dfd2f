/*
 * Shows station coupon-usage bills in a grid that shares one binding source with the pager below
 * it. Query and export clicks are only forwarded through btnQueryClick and btnExportClick, and the
 * owning form does the fetching and exporting.
 */
using System;
using C5.ET.Service.ElectronicTicket.Contract.Criterion;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using NORRAREL.Framework.Client.CoreManager;

namespace C5.ET.Client.ElectronicTicket.UserControl
{
    /// <summary>
    /// 抵用券使用账单（网点）：查询、导出
    /// </summary>
    public partial class UcUseTicektBillForStation : UcBaseControl
    {
        public event EventHandler btnQueryClick;

        public event EventHandler btnExportClick;

        public UcUseTicektBillForStation()
        {
            InitializeComponent();
        }

        public PagerControl PagerControl { get { return pagerControl1; } }

        public GridControl GridControl { get { return gridControl1; } }

        public GridView GridView { get { return gvUseTicketBill; } }

        /// <summary>
        /// 查询条件
        /// </summary>
        public TicketDetailCriterion SetQueryCondition()
        {
            // Returns a new criterion with default values on every call. No value from the control
            // is passed into it.
            return new TicketDetailCriterion();
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            if (btnQueryClick != null)
                btnQueryClick(sender, e);
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            if (btnExportClick != null)
                btnExportClick(sender, e);
        }
    }
}
