/*
 * Lists bills saved locally by the logged-in user and sends a double-clicked row to the page that
 * edits it. btnSelect_Click replaces the bills list with one page of results. InsertRow puts a
 * just-saved bill at the top of that same list and drops any row with the same waybill number.
 * Rows are routed by receiver province: the two codes named below go to DoUpdateLoadForeignBill
 * and all others to DoUpdateLoadBill. When the matching event has no subscriber, a double click
 * does nothing.
 */
using System;
using System.Collections.Generic;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Data.Model;
using NORRAREL.SecurityCenter.Core;

namespace C5.Exp.Client.BillInput.UserControl
{
    /// <summary>
    /// 本地录单查询（同城/省内业务）：双击一行交回录单页修改
    /// </summary>
    public partial class UcSelectLocalBill : UcBaseControl
    {
        /// <summary>
        /// 加载国内单到单票录单页
        /// </summary>
        public event Action<WaybillInputInfo> DoUpdateLoadBill;

        /// <summary>
        /// 加载港澳台单到国际件页
        /// </summary>
        public event Action<WaybillInputInfo> DoUpdateLoadForeignBill;

        private readonly BillInputDao billInputDao = new BillInputDao();
        /// <summary>
        /// Always a List owned by this control, never the DAO's returned object, so InsertRow can
        /// change it in place.
        /// </summary>
        private List<WaybillInputInfo> bills = new List<WaybillInputInfo>();

        public UcSelectLocalBill()
        {
            InitializeComponent();
        }

        public void SetFirstFouce()
        {
            txtWaybillNo.Focus();
        }

        /// <summary>
        /// 新保存的单据插到列表最前
        /// </summary>
        public void InsertRow(WaybillInputInfo info)
        {
            // For example, with rows [A, B] and a newly saved B, the old B is removed and the new
            // one is inserted first, giving [B, A]. Matching uses exact, case-sensitive string
            // equality on WaybillNo.
            bills.RemoveAll(b => b.WaybillNo == info.WaybillNo);
            bills.Insert(0, info);
            // The list object itself has not changed, so DataSource is cleared before it is set
            // again; this makes the grid rebind to the new contents.
            gridControl1.DataSource = null;
            gridControl1.DataSource = bills;
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            try
            {
                // Only one page of at most 100 rows is requested, so matches beyond that are not
                // shown.
                PageCriterion<BillInputCriterion> pageCriterion = new PageCriterion<BillInputCriterion>
                {
                    PageSize = 100,
                    PageIndex = 0,
                    Criterion = new BillInputCriterion
                    {
                        WaybillNo = txtWaybillNo.Text.Trim(),
                        CreateUserCode = AuthManager.AuthUserInfo.LoginName
                    }
                };
                IList<WaybillInputInfo> list = billInputDao.FindPageInfo(pageCriterion);
                // A null result becomes an empty list. A non-null result is copied into a new
                // List, so later edits never touch what the DAO returned.
                bills = list == null ? new List<WaybillInputInfo>() : new List<WaybillInputInfo>(list);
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
            if (info == null)
            {
                return;
            }
            // 港澳台（省代码 905、906）单交国际件页，与单票录单页的判断一致
            if (info.ReceiverProv == "905" || info.ReceiverProv == "906")
            {
                DoUpdateLoadForeignBill?.Invoke(info);
            }
            else
            {
                DoUpdateLoadBill?.Invoke(info);
            }
        }
    }
}
