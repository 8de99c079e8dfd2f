/*
 * Lets the user change the settlement customer of one out-of-zone item. The constructor shows its
 * waybill number and current code; save writes the trimmed code into the model and sends it in a
 * one-item list to BindingSettObj. The outcome is kept in isSuccess for the caller to read after
 * the form closes.
 */
using System;
using System.Collections.Generic;
using Midero.BLL;
using Midero.Entity;
using NORRAREL.Framework.Client.CoreManager;

namespace Midero.Client.ExpUltraZoneClient
{
    /// <summary>
    /// 修改超区件的结算客户（经 BindingSettObj 绑定）
    /// </summary>
    public partial class FrmUltraZoneModifySettCode : FrmBase
    {
        private readonly ExpUltraZoneClientInfo model;

        /// <summary>
        /// 修改成功
        /// </summary>
        public bool isSuccess { get; private set; }

        public FrmUltraZoneModifySettCode(ExpUltraZoneClientInfo model)
        {
            InitializeComponent();
            this.model = model;
            txtWaybillNo.Text = model.waybillNo;
            txtSettCode.Text = model.settCode;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtSettCode.Text.Trim()))
            {
                CommonUI.ShowNoticeMessageBox("请填写结算客户！");
                return;
            }
            model.settCode = txtSettCode.Text.Trim();
            var result = new ExpUltraZoneBll().BindingSettObj(new List<ExpUltraZoneClientInfo> { model });
            // Success is judged only by a non-null result from the business call.
            isSuccess = result != null;
            CommonUI.ShowNoticeMessageBox(isSuccess ? "修改成功！" : "修改失败！");
            // On failure the form stays open so the user can edit and retry.
            if (isSuccess) Close();
        }
    }
}
