/*
 * Works like UcSendTicketBill but shows one fewer grid column and also exposes the GridControl.
 * The grid and the pager share one BindingSource, and button clicks are raised again as public
 * events for the host to handle.
 */
using System;
using C5.ET.Service.ElectronicTicket.Contract.Criterion;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using NORRAREL.Framework.Client.CoreManager;

namespace C5.ET.Client.ElectronicTicket.UserControl
{
    /// <summary>
    /// 抵用券发放账单（网点）：查询、导出
    /// </summary>
    public partial class UcSendTicketBillForStation : UcBaseControl
    {
        public event EventHandler btnQueryClick;

        public event EventHandler btnExportClick;

        public UcSendTicketBillForStation()
        {
            InitializeComponent();
        }

        public PagerControl PagerControl { get { return pagerControl1; } }

        public GridControl GridControl { get { return gridControl1; } }

        public GridView GridView { get { return gvSendTicketBill; } }

        /// <summary>
        /// 查询条件
        /// </summary>
        public TicketCustomerDetailCriterion SetQueryCondition()
        {
            // Every call returns a new, separate criterion, and nothing from this control is
            // copied into it.
            return new TicketCustomerDetailCriterion();
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            // With no handler attached, the click is ignored.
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
