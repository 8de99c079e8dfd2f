/*
 * Shows the reconciled difference rows in a grid and, on confirmation, turns each row into a
 * billing-detail adjustment. The weight, destination and effective type come from the centre side
 * when the tab is 0, and from the operation side for any other tab. The constructor stores the
 * list and the tab, builds grid columns for that side and binds the list. btnOk_Click then calls
 * ToDetails and sends the whole batch to ContralAdjust in one call, closing the form only on
 * success.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Midero.BLL;
using Midero.Client.Common;
using Midero.Entity;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.SecurityCenter.Core;

namespace Midero.Client.BillSettle
{
    /// <summary>
    /// 一键调整差异：把核对出的差异数据按所在页签的取值（0 中心数据，其余 操作数据）提交调整
    /// </summary>
    public partial class FrmOneKeyBilling : FrmBase
    {
        /// <summary>
        /// The same list instance is bound as the grid's data source and read by ToDetails, so what
        /// the grid shows and what is submitted come from one list.
        /// </summary>
        private readonly List<LhContralDataInfo> contralDatas;
        /// <summary>
        /// 0 selects centre values; every other value, negatives included, selects operation
        /// values, both for the columns and for the submitted fields.
        /// </summary>
        private readonly int tabIndex;
        private readonly LhContralDataBll contralDataBll = new LhContralDataBll();

        public FrmOneKeyBilling(List<LhContralDataInfo> contralDatas, int tabIndex)
        {
            InitializeComponent();
            this.contralDatas = contralDatas;
            this.tabIndex = tabIndex;
            BaseHelper.AddColumns(gvData, "运单号", "waybillNo", 120, 0);
            // These field names must match the properties ToDetails reads for the same tab, or the
            // grid would show values other than those submitted. The effective type is submitted
            // but has no column.
            BaseHelper.AddColumns(gvData, tabIndex == 0 ? "中心重量" : "操作重量", tabIndex == 0 ? "centWeight" : "opWeight", 90, 1);
            BaseHelper.AddColumns(gvData, tabIndex == 0 ? "中心目的地" : "操作目的地", tabIndex == 0 ? "centDesName" : "opDesName", 120, 2);
            gcData.DataSource = contralDatas;
            lblCount.Text = string.Format("共 {0} 条差异数据", contralDatas.Count);
        }

        /// <summary>
        /// 按页签取调整的重量、目的地、时效
        /// </summary>
        internal List<LhBillingDetails> ToDetails()
        {
            // Maps rows one to one in order: N rows give N details, and an empty list gives an
            // empty batch. Each row reads DateTime.Now on its own, so modify times can differ
            // slightly within one batch.
            return contralDatas.Select(c => new LhBillingDetails
            {
                waybillNo = c.waybillNo,
                weight = tabIndex == 0 ? c.centWeight : c.opWeight,
                desOrgCode = tabIndex == 0 ? c.centDes : c.opDes,
                effectiveTypeCode = tabIndex == 0 ? c.centEffective : c.opEffeftive,
                modifyOrgCode = AuthManager.AuthUserInfo.StationId,
                modifyUserCode = AuthManager.AuthUserInfo.UserCode,
                modifyTime = DateTime.Now,
                createOrgCode = AuthManager.AuthUserInfo.StationId
            }).ToList();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            string error;
            // The batch succeeds or fails as one result. On failure the form stays open and the
            // same rows can be submitted again.
            if (contralDataBll.ContralAdjust(ToDetails(), out error))
            {
                CommonUI.ShowNoticeMessageBox("调整成功！");
                Close();
            }
            else
            {
                CommonUI.ShowNoticeMessageBox(error);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
