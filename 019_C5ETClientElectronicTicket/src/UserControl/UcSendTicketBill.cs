/*
 * Wraps a query-and-export screen: the grid and the pager read rows from one shared BindingSource,
 * and each button click is passed unchanged to a public event. The hosting code does the actual
 * querying, paging and exporting through the exposed GridView and PagerControl.
 */
using System;
using C5.ET.Service.ElectronicTicket.Contract.Criterion;
using DevExpress.XtraGrid.Views.Grid;
using NORRAREL.Framework.Client.CoreManager;

namespace C5.ET.Client.ElectronicTicket.UserControl
{
    /// <summary>
    /// 抵用券发放账单：查询、导出
    /// </summary>
    public partial class UcSendTicketBill : UcBaseControl
    {
        public event EventHandler btnSelectClick;

        public event EventHandler btnExprotClick;

        public UcSendTicketBill()
        {
            InitializeComponent();
        }

        public PagerControl PagerControl { get { return pagerControl1; } }

        public GridView GridView { get { return gvSendTicketBill; } }

        /// <summary>
        /// 查询条件
        /// </summary>
        public TicketCustomerDetailCriterion SetQueryCondition()
        {
            return new TicketCustomerDetailCriterion();
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            // With no subscriber the click is dropped; otherwise the button itself is forwarded as
            // the sender.
            if (btnSelectClick != null)
                btnSelectClick(sender, e);
        }

        private void btnExprot_Click(object sender, EventArgs e)
        {
            if (btnExprotClick != null)
                btnExprotClick(sender, e);
        }
    }
}
