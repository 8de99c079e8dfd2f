/*
 * Voucher-sending panel that a host form drives. The host queries customers and sends vouchers by
 * handling the three button events. It reads the grid, the pager, the check-mark selection, the
 * voucher source and the face-value choice through the public properties. Choosing a voucher
 * source reloads the face values on a thread-pool thread and fills the radio group back on the UI
 * thread. The send button blocks the event until a face value is selected. The bulk-send button
 * passes its event on without any check.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using C5.ET.Client.ElectronicTicket.BaseData;
using C5.ET.Service.ElectronicTicket.Contract.Criterion;
using C5.ET.Service.ElectronicTicket.Contract.Model;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using NORRAREL.Framework.Client.CoreManager;

namespace C5.ET.Client.ElectronicTicket.UserControl
{
    /// <summary>
    /// 发送抵用券：客户列表（勾选发送）、抵用券来源与面值
    /// </summary>
    public partial class UcSendTicket : UcBaseControl
    {
        /// <summary>
        /// Raised for the query button; the host is expected to load the grid and pager.
        /// </summary>
        public event EventHandler btnQueryClick;

        public event EventHandler btnSendTicketClick;

        public event EventHandler btnBatchSendTicketClick;

        /// <summary>
        /// Created once in the constructor and attached to gvCustomer for the life of the control.
        /// </summary>
        private GridCheckMarksSelection gridCheckMarksSelection;

        public UcSendTicket()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because gvCustomer exists only after it runs.
            gridCheckMarksSelection = new GridCheckMarksSelection(gvCustomer);
        }

        public PagerControl PagerControl { get { return pagerControl1; } }

        public GridView GridView { get { return gvCustomer; } }

        public GridCheckMarksSelection GridCheckMarksSelection { get { return gridCheckMarksSelection; } }

        /// <summary>
        /// 面值（Value 为面值ID，Description 为“xx元”）
        /// </summary>
        public RadioGroup RadioGroup { get { return rgAmount; } }

        /// <summary>
        /// 抵用券来源
        /// </summary>
        public LookUpEdit LookUpEdit { get { return lueTicketSource; } }

        /// <summary>
        /// Returns the same control as LookUpEdit.
        /// </summary>
        public LookUpEdit TicketSource { get { return lueTicketSource; } }

        /// <summary>
        /// 客户查询条件
        /// </summary>
        public TicketCustomerDetailCriterion TicketCustomerCriterion
        {
            // A new, empty criterion is built on every read, so changes made to a returned
            // instance are never seen by later reads.
            get { return new TicketCustomerDetailCriterion(); }
        }

        /// <summary>
        /// 抵用券查询条件（按手机号统计已发数量时使用）
        /// </summary>
        public TicketDetailCriterion TicketDetailCriterion
        {
            get { return new TicketDetailCriterion(); }
        }

        /// <summary>
        /// 勾选的客户
        /// </summary>
        public IList<TicketCustomerDetailInfo> SelectCheckbox()
        {
            IList<TicketCustomerDetailInfo> list = new List<TicketCustomerDetailInfo>();
            // Walks the checked rows by selection index; each row must be a
            // TicketCustomerDetailInfo, or the cast throws. With nothing checked the list is
            // empty.
            for (int i = 0; i < gridCheckMarksSelection.SelectedCount; i++)
            {
                list.Add((TicketCustomerDetailInfo)gridCheckMarksSelection.GetSelectedRow(i));
            }
            return list;
        }

        public override void InitControlData()
        {
            // Fills the voucher source list and the lookup for the status column.
            ComBoxHelper.InitTicketSource(lueTicketSource, false);
            ComBoxHelper.InitStatusRepositoryItemLookUpEdit(repStatus, typeof(Status));
        }

        private void lueTicketSource_EditValueChanged(object sender, EventArgs e)
        {
            // Cleared first, so amounts from the previous source never stay behind, even when the
            // new value is null.
            rgAmount.Properties.Items.Clear();
            if (lueTicketSource.EditValue == null)
                return;
            // The source id is read here on the UI thread, because the worker thread must not read
            // the control.
            string sourceId = lueTicketSource.EditValue.ToString();
            ThreadPool.QueueUserWorkItem(ar =>
            {
                try
                {
                    var amounts = BaseDataHelper.FindTicketAmountList().Where(p => p.TicketSourceId == sourceId).ToList();
                    // Invoke waits for the UI thread to add the items, since the radio group can
                    // only be changed there.
                    Invoke(new ThreadStart(() =>
                    {
                        foreach (var p in amounts)
                        {
                            rgAmount.Properties.Items.Add(new RadioGroupItem(p.AmountId, p.Amount + "元"));
                        }
                        // Selects the first amount, or -1 when the source has none, which
                        // btnSendTicket_Click then rejects.
                        rgAmount.SelectedIndex = amounts.Count > 0 ? 0 : -1;
                    }));
                }
                catch (Exception ex)
                {
                    // Errors from loading the amounts are shown on the UI thread without blocking
                    // the worker.
                    BeginInvoke(new ThreadStart(() => CommonUI.HandleUIException(ex)));
                }
            });
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            if (btnQueryClick != null)
                btnQueryClick(sender, e);
        }

        private void btnSendTicket_Click(object sender, EventArgs e)
        {
            // SelectedIndex is -1 while the radio group is empty or nothing is chosen.
            if (rgAmount.SelectedIndex < 0)
            {
                CommonUI.ShowMessageBox("请选择面值", "提示");
                return;
            }
            if (btnSendTicketClick != null)
                btnSendTicketClick(sender, e);
        }

        /// <summary>
        /// No face-value check here; the host raises the event and gets its values elsewhere.
        /// </summary>
        private void btnBatchSendTicket_Click(object sender, EventArgs e)
        {
            if (btnBatchSendTicketClick != null)
                btnBatchSendTicketClick(sender, e);
        }
    }
}
