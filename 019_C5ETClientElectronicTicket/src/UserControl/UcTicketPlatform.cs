/*
 * Exposes the coupon grid, pager and export button as properties so that an owning form can run
 * the query and the export itself. The query button only forwards its click through btnSelect.
 */
using System;
using C5.ET.Service.ElectronicTicket.Contract.Criterion;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using NORRAREL.Framework.Client.CoreManager;

namespace C5.ET.Client.ElectronicTicket.UserControl
{
    /// <summary>
    /// 优惠券平台：查询、导出已发放的抵用券
    /// </summary>
    public partial class UcTicketPlatform : UcBaseControl
    {
        /// <summary>
        /// Raised with the clicked button as the sender. With no subscriber, a click does nothing.
        /// </summary>
        public event Action<object, EventArgs> btnSelect;

        public UcTicketPlatform()
        {
            InitializeComponent();
        }

        public PagerControl PagerControl { get { return pagerControl1; } }

        public GridView GridView { get { return gvTicketDetail; } }

        /// <summary>
        /// 导出按钮
        /// </summary>
        public SimpleButton SimpleButton { get { return btnExport; } }

        /// <summary>
        /// 分页查询条件
        /// </summary>
        public TicketDetailCriterion TicketDetailCriterion { get { return SetQueryCondition(); } }

        /// <summary>
        /// 查询条件
        /// </summary>
        public TicketDetailCriterion SetQueryCondition()
        {
            // Each read of TicketDetailCriterion calls this method and gets a new object with
            // default values, so edits to one returned criterion are never seen by the next read.
            return new TicketDetailCriterion();
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            if (btnSelect != null)
                btnSelect(sender, e);
        }
    }
}
