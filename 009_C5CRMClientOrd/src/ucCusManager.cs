/*
 * Pages through customer call records filtered by a keyword, and opens the add-customer dialog
 * either empty or for a double-clicked row. RefreshData builds the criterion from the condition
 * combo, the keyword box and pageIndex. It asks CusCallDao for one page of at most 50 rows and
 * binds that page to the grid. The query button resets pageIndex to zero before refreshing. The
 * total count is read back from the same criterion object after FindPage returns.
 */
using System;
using System.Collections.Generic;
using C5.CRM.Service.Contract.Model;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Core;

namespace C5.CRM.Client.Ord
{
    /// <summary>
    /// 客户查询：按条件分页查询客户，新增、双击编辑客户
    /// </summary>
    public partial class ucCusManager : UcBaseControl
    {
        private readonly CusCallDao cusCallDao = new CusCallDao();

        /// <summary>
        /// Zero-based page number; the label shows pageIndex + 1, and in this class only
        /// btnQuery_Click sets it, always to 0.
        /// </summary>
        private int pageIndex;

        private const int PageSize = 50;

        public ucCusManager()
        {
            InitializeComponent();
            // Item order matters because indexes 1 to 3 are sent straight as SearchCondition, so
            // inserting an item shifts the condition sent to the server.
            cbbCondition.Properties.Items.AddRange(new object[] { "全部", "客户名称", "联系电话", "客户编码" });
            cbbCondition.SelectedIndex = 0;
        }

        /// <summary>
        /// 刷新数据（按当前条件重新查询当前页）
        /// </summary>
        public void RefreshData()
        {
            // 选“全部”不过滤，其余依次为查询条件1、2、3
            CusPageCriterion criterion = new CusPageCriterion
            {
                SearchCondition = cbbCondition.SelectedIndex <= 0 ? -1 : cbbCondition.SelectedIndex,
                KeyWord = txtKeyWord.Text.Trim(),
                PageIndex = pageIndex,
                PageSize = PageSize
            };
            try
            {
                IList<CustomerCallInfo> list = cusCallDao.FindPage(criterion);
                gridControl1.DataSource = list;
                // For example, pageIndex 0 with TotalRecord 120 shows "共120条，第1页".
                lblTotal.Text = string.Format("共{0}条，第{1}页", criterion.TotalRecord, pageIndex + 1);
            }
            catch (Exception ex)
            {
                // On failure the grid keeps its previous data source.
                ExceptionHelper.HandleException(ex);
            }
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            pageIndex = 0;
            RefreshData();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // The dialog is modal, and the grid is not refreshed here after it closes.
            new FrmAddCustomer(FrmBase as FrmCustomerMgr).ShowDialog();
        }

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            // A null result, meaning no focused row or a row of another type, opens nothing.
            CustomerCallInfo info = gridView1.GetFocusedRow() as CustomerCallInfo;
            if (info == null)
            {
                return;
            }
            FrmAddCustomer frm = new FrmAddCustomer(FrmBase as FrmCustomerMgr);
            frm.SetCustomer(info);
            frm.ShowDialog();
        }
    }
}
