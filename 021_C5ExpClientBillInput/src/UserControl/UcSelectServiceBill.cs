/*
 * Looks up waybills on the server that are waiting to be entered for the user's station, and hands
 * a double-clicked one to the entry page through DoUpdateLoadBill. btnSelect_Click replaces the
 * bills list with the first page of up to 100 results. Once the entry page has recorded a waybill,
 * RemoveInfo takes it out of that same list, so the grid stays bound to one list object.
 */
using System;
using System.Collections.Generic;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.SecurityCenter.Core;

namespace C5.Exp.Client.BillInput.UserControl
{
    /// <summary>
    /// 服务性业务：查询服务端待录运单，双击一行交回录单页录入
    /// </summary>
    public partial class UcSelectServiceBill : UcBaseControl
    {
        /// <summary>
        /// 加载运单到单票录单页
        /// </summary>
        public event Action<WaybillInputInfo> DoUpdateLoadBill;

        private readonly BillInputDao billInputDao = new BillInputDao();
        private List<WaybillInputInfo> bills = new List<WaybillInputInfo>();

        public UcSelectServiceBill()
        {
            InitializeComponent();
        }

        public void SetFirstFouce()
        {
            txtWaybillNo.Focus();
        }

        /// <summary>
        /// 已录入的运单从列表移除
        /// </summary>
        public void RemoveInfo(string waybillNo)
        {
            // Rebinds only when at least one row was removed; an unknown number leaves the grid
            // untouched. Clearing DataSource first forces the grid to reread a list that was
            // changed in place.
            if (bills.RemoveAll(b => b.WaybillNo == waybillNo) > 0)
            {
                gridControl1.DataSource = null;
                gridControl1.DataSource = bills;
            }
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            try
            {
                string errorMsg;
                RequestFindWaybillNo request = new RequestFindWaybillNo
                {
                    WaybillNo = txtWaybillNo.Text.Trim(),
                    OrgCode = AuthManager.AuthUserInfo.StationId,
                    PageIndex = 1,
                    PageNum = 100
                };
                var response = billInputDao.SelectServiceBills(request, out errorMsg);
                // An error message is shown but does not stop the refresh. The grid is still
                // rebound, to an empty list when the response or its SyncRecords is null.
                if (!string.IsNullOrEmpty(errorMsg))
                {
                    CommonUI.ShowNoticeMessageBox(errorMsg);
                }
                bills = response == null || response.SyncRecords == null ? new List<WaybillInputInfo>() : new List<WaybillInputInfo>(response.SyncRecords);
                gridControl1.DataSource = bills;
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            WaybillInputInfo info = gridView1.GetFocusedRow() as WaybillInputInfo;
            if (info != null)
            {
                DoUpdateLoadBill?.Invoke(info);
            }
        }
    }
}
