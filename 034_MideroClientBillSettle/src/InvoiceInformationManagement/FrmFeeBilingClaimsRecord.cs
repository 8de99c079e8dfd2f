/*
 * Read-only grid listing the claims registered for one waybill. The constructor adds columns for
 * the claim fields, queries getAllClaims filtered by the detail's waybill number and binds the
 * result.
 */
using System;
using Midero.BLL;
using Midero.Client.Common;
using Midero.Entity;
using NORRAREL.Framework.Client.CoreManager;

namespace Midero.Client.BillSettle.InvoiceInformationManagement
{
    /// <summary>
    /// 理赔记录：列出运单已登记的理赔
    /// </summary>
    public partial class FrmFeeBilingClaimsRecord : FrmBase
    {
        public FrmFeeBilingClaimsRecord(LhBillingDetails details)
        {
            InitializeComponent();
            BaseHelper.AddColumns(gvClaims, "运单号", "waybillNo", 120, 0);
            BaseHelper.AddColumns(gvClaims, "理赔金额", "compensateAmt", 90, 1);
            BaseHelper.AddColumns(gvClaims, "赔付日期", "paymentDate", 110, 2);
            BaseHelper.AddColumns(gvClaims, "备注", "remark", 160, 3);
            BaseHelper.AddColumns(gvClaims, "登记人", "createEmpName", 90, 4);
            BaseHelper.AddColumns(gvClaims, "登记时间", "createTime", 130, 5);
            string error;
            // The query runs synchronously inside the constructor, so the form appears only after
            // it returns.
            var claims = new LhBillingDetailsBll().getAllClaims(new LhClaimsInfo { waybillNo = details.waybillNo }, out error);
            // The error is shown, but whatever result came back is still bound to the grid.
            if (!string.IsNullOrEmpty(error))
                CommonUI.ShowNoticeMessageBox(error);
            gcClaims.DataSource = claims;
        }
    }
}
