/*
 * Confirms a monthly-settlement stock issue for one staff account. Validation checks the form
 * first, then the accumulated detail list matStock is wrapped in a MatStockOut header, submitted,
 * and optionally printed through a FastReport template. The grid's edit and delete buttons and the
 * edit-form callback keep matStock, the binding source and the total text boxes in step, and they
 * share the matStockOutDetails field for the row being edited. Picking a staff account stores its
 * code in txtOutOrg.Tag, loads the balance and generates the issue number. Clear resets everything
 * after a successful issue.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Midero.BLL;
using Midero.Client.Common;
using Midero.Common;
using Midero.Entity;
using Midero.Entity.Constant;
using NORRAREL.Framework.Client.CoreManager;
using FastReport;
using NORRAREL.SecurityCenter.Core;

namespace Midero.Client.Mat
{
    public partial class FrmMatStockOut : FrmBase
    {
        /// <summary>
        /// 确定月结出库
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnConfirmStockOut_Click(object sender, EventArgs e)
        {
            // Validation shows its own message and returns false at the first failed check, so
            // nothing is built or submitted then.
            if (Validation())
            {
                // The amount total is recomputed from matStock and overwrites the running total
                // kept by the edit and delete handlers, so the header amount matches the detail
                // lines being sent.
                txtSumAmount.Text = matStock.Sum(p => p.purchaseAmount).ToString();
                string outOrg = txtOutOrg.Text.Trim();
                // settleCode falls back to an empty string when Tag is null. paidAmount is the
                // typed actual deduction and can differ from purchaseAmount, the sum of the lines.
                MatStockOut matStockOut = new MatStockOut
                                              {
                                                  id = GuidHelper.GetGuid(),
                                                  stockOutNo = txtStockOutNo.Text.Trim(),
                                                  purchaseAmount = Convert.ToDecimal(txtSumAmount.Text.Trim()),
                                                  purchaseQty = Convert.ToInt32(txtMatSumSpecInt.Text.Trim()),
                                                  createTime = DateTime.Now,
                                                  createOrgCode = AuthManager.AuthUserInfo.StationId,
                                                  createUser = AuthManager.AuthUserInfo.UserCode,
                                                  versionNo = VersionNoHelper.GetVersionNo100(),
                                                  remark = txtRemark.Text.Trim(),
                                                  settleCode = txtOutOrg.Tag == null ? "" : txtOutOrg.Tag.ToString(),
                                                  paidAmount = Convert.ToDecimal(txtRealAmount.Text.Trim()),
                                              };
                // Every line is tagged with the change type before the list is attached. details
                // refers to the same List object as matStock, not a copy.
                matStock.ForEach(p => p.changeType = MatChangesType.月结出库);
                matStockOut.details = matStock;
                string errMsg = null;
                // Success is judged only by errMsg being null or empty after the call; any text
                // counts as failure.
                _matProductBll.MatStockOutProducts(matStockOut, ref errMsg);
                if (string.IsNullOrEmpty(errMsg))
                {
                    CommonUI.ShowNoticeMessageBox("月结出库成功！");
                    // The list holds the single settlement code of this issue, so Distinct leaves
                    // it unchanged. The balance update runs after the issue is saved and before
                    // any printing.
                    List<string> list=new List<string>();
                    list.Add(matStockOut.settleCode);
                    //根据人的多少更新总BALANCE
                    new  LhSalesmanAccountBll().UpdateYtodbTotalAmount(list.Distinct().ToList());
                    if (chkPrint.Checked)
                    {
                        // The dataset, table and column names are what the report template binds
                        // to by name, so renaming any of them detaches the template's fields.
                        DataSet ds = new DataSet("myDataSet");
                        #region 构造月结单记录集
                        DataTable dt = new DataTable("myDataTableMain");
                        ds.Tables.Add(dt);
                        dt.Columns.Add("materialName", typeof (string));//物料名称
                        dt.Columns.Add("materialUnitName", typeof(string));//物料单位
                        dt.Columns.Add("materialSpec", typeof(string));//物料规格
                        dt.Columns.Add("materialPrice", typeof(decimal));//物料单价
                        dt.Columns.Add("purchaseQty", typeof(int));//出库数量
                        dt.Columns.Add("purchaseAmount", typeof(decimal));//物料总额
                        // Each detail becomes one row, in the same column order as declared above.
                        if (matStock.Count > 0)
                        {
                            foreach (MatStockOutDetail matStockOuts in matStock)
                            {
                                dt.Rows.Add(new object[] { matStockOuts.materialName, matStockOuts.materialUnitName, matStockOuts.materialSpec, matStockOuts.materialPrice, matStockOuts.purchaseQty, matStockOuts.purchaseAmount });
                            }
                        }
                        #region 构造月结单检查记录集
                        DataTable dts = new DataTable("myDataTableDetail");
                        dts.Columns.Add("stockOutNo", typeof(string));
                        dts.Columns.Add("settleName", typeof(string));//员工姓名
                        dts.Columns.Add("lastAccountBalance", typeof(decimal));//上月月度余额
                        dts.Columns.Add("dueCharges", typeof(decimal));//月结扣款
                        dts.Columns.Add("realCharges", typeof(decimal));//实际扣款
                        dts.Columns.Add("empBalance", typeof(decimal));//本人余额
                        dts.Columns.Add("createTime", typeof(DateTime));//创建时间
                        dts.Columns.Add("createUser", typeof(string));//创建人
                        dts.Columns.Add("remark", typeof(string));//备注
                        ds.Tables.Add(dts);
                        #endregion
                        // errMsg is reused here after the save succeeded. The account is read for
                        // the same settlement code that was written into the header.
                        LhSalesmanAccount lhSalesmanAccount = _accountBll.GetAccountsEmpBalance(matStockOut.settleCode, ref errMsg);
                        // A lookup error stops the handler; the issue is already saved, so the
                        // form is reset and reloaded first.
                        if (!string.IsNullOrEmpty(errMsg))
                        {
                            CommonUI.ShowNoticeMessageBox(errMsg);
                            Clear();
                            btnQuery_Click(null, null);
                            return;
                        }
                        // Account detail records are looked up by the stock-out number just saved.
                        // Only the first record fills the summary row.
                        List<LhSalesmanAccountDetails> deDetails = _detailBll.GetAccountsDetail(matStockOut.stockOutNo, out errMsg);
                        // If no account or no detail record is found, the summary table stays
                        // empty and the report is still built with the material lines only.
                        if (lhSalesmanAccount!=null && deDetails.Count > 0)
                        {
                            // settleName is the code and the typed name joined by a dash, e.g.
                            // code E01 and text Staff give "E01-Staff".
                            dts.Rows.Add(new object[] {matStockOut.stockOutNo, matStockOut.settleCode + "-" + outOrg,
                                                       deDetails[0].lastAccountBalance, deDetails[0].dueCharges, deDetails[0].realCharges,lhSalesmanAccount.empBalance, DateTime.Now, AuthManager.AuthUserInfo.UserName,deDetails[0].remark});
                        }

                        Report report = new Report();
                        // The template path is resolved from the executable's startup folder, not
                        // the current directory.
                        report.Load(Application.StartupPath + @"\Report\Mat\matStockOutPrint.frx");
                        report.RegisterData(ds, "myDataSet");

                        // Any exception from printing or previewing is caught and reported as a
                        // printer problem; the handler then carries on to Clear and the reload.
                        try
                        {
                            //询问是否直接打印
                            if (CommonUI.ShowQuestionMessageBox("是否直接打印？") == DialogResult.Yes)
                            {
                                // With the dialog turned off, Print sends the report without
                                // asking the user to choose printer settings.
                                report.PrintSettings.ShowDialog = false;
                                report.Print();
                            }
                            else
                            {
                                // Answering No opens the interactive preview instead, from which
                                // the user can still print.
                                report.Show();
                            }
                        }
                        catch (Exception)
                        {
                            CommonUI.ShowNoticeMessageBox("调用打印服务失败，可能是由于没有安装打印机。");
                        }
                        #endregion
                    }
                }
                else
                { 
                    // On failure the handler returns before Clear, so the entered lines and totals
                    // stay on screen for a retry.
                    CommonUI.ShowNoticeMessageBox(errMsg);
                    return;
                }
                // Reached after every successful issue, printed or not: the form is emptied and
                // the query is run again to refresh the list.
                Clear();
                btnQuery_Click(null, null);
            }
        }

        /// <summary>
        /// Checks run in a fixed order and stop at the first failure. Only the actual deduction is
        /// parsed as a number; the other totals are checked for being non-empty.
        /// </summary>
        public bool Validation()
        {
            if (string.IsNullOrEmpty(txtOutOrg.Text))
            {
                CommonUI.ShowNoticeMessageBox("请选择出库网点");
                return false;
            }
            if (string.IsNullOrEmpty(txtStockOutNo.Text))
            {
                CommonUI.ShowErrorMessageBox("月结出库单号不能为空！");
                return false;
            }
            // The balance box is filled only when a staff account was found, and typing drops the
            // picked code, so either one empty means no account is selected, whatever the message
            // says.
            if (string.IsNullOrEmpty(txtAccountBalance.Text) || txtOutOrg.Tag == null || string.IsNullOrEmpty(txtOutOrg.Tag.ToString()))
            {
                // The message text here does not match what is checked; see the note above.
                CommonUI.ShowNoticeMessageBox("未选择入库网点。");
                return false;
            }
            if (string.IsNullOrEmpty(txtSumAmount.Text))
            {
                CommonUI.ShowNoticeMessageBox("请先添加月结信息。");
                return false;
            }
            if (string.IsNullOrEmpty(txtMatSumSpecInt.Text))
            {
                CommonUI.ShowErrorMessageBox("物料数量不能为空！");
                return false;
            }
            if (string.IsNullOrEmpty(txtMatTypeNumber.Text))
            {
                CommonUI.ShowNoticeMessageBox("请先添加月结信息。");
                return false;
            }
            if (string.IsNullOrEmpty(txtRealAmount.Text))
            {
                CommonUI.ShowNoticeMessageBox("实际扣款不能为空。");
                return false;
            }
            decimal phppnumber;
            // The trimmed text must parse as a decimal; focus moves back to the box so the user
            // can correct it.
            if (!decimal.TryParse(txtRealAmount.Text.Trim(), out phppnumber))
            {
                CommonUI.ShowNoticeMessageBox("实际扣款输入不正确，只能输入数字。");
                txtRealAmount.Focus();
                return false;
            }
            // Zero passes, so an issue with no actual deduction is allowed; only negative values
            // are rejected.
            if (phppnumber < 0)
            {
                CommonUI.ShowNoticeMessageBox("实际扣款输入不正确，只能输入正数。");
                txtRealAmount.Focus();
                return false;
            }

            // The character check runs only when the remark is non-blank after trimming.
            if (!string.IsNullOrEmpty(txtRemark.Text.Trim()))
            {
                if (!CommonHelper.CheckCharacter(txtRemark))
                {
                    CommonUI.ShowNoticeMessageBoxFoucs("备注中不能带有特殊字符", txtRemark);
                    return false;
                }
            }
            return true;
        }
    
        /// <summary>
        /// Empties the shared list in place, then binds a fresh empty list so the grid shows no
        /// rows. The actual deduction is reset to "0", not empty, so that box passes its non-empty
        /// check on the next issue.
        /// </summary>
        public void Clear()
        {
            matStock.Clear();
            bdsMatStockOutDetails.DataSource = new List<MatStockOutDetail>();
            txtStockOutNo.Text = string.Empty;
            txtOutOrg.Text = string.Empty;
            txtAccountBalance.Text = string.Empty;
            txtRemark.Text = string.Empty;
            txtSumStockOutNumber.Text = string.Empty;
            txtMatName.Text = string.Empty;
            txtMatSumSpecInt.Text = string.Empty;
            txtMatTypeNumber.Text = string.Empty;
            txtSumAmount.Text = string.Empty;
            txtRealAmount.Text = "0";
            // Once no lines remain, the staff box is made editable again so another account can be
            // picked.
            if (matStock.Count == 0)
            {
                txtOutOrg.Properties.ReadOnly = false;
            }
        }

        /// <summary>
        /// 对GridControl中的编辑、删除操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void repositoryItemHyperLinkEdit1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Button index 0 edits the focused row and index 1 deletes it.
            MatStockOutDetail matStockOutDetail = gvMatStockOutInfos.GetFocusedRow() as MatStockOutDetail;
            switch (e.Button.Index)
            {
                case 0://编辑
                    new MatProductCritertion().codeAndName = matStockOutDetail.materialCode;
                    // A linear search over _matProduct matches the row by material code; if
                    // nothing matches, an empty MatProduct is passed to the edit form.
                    MatProduct productSearch = new MatProduct();
                    foreach (MatProduct search in _matProduct)
                    {
                        if (search.materialCode == matStockOutDetail.materialCode)
                        {
                            productSearch = search;
                            break;
                        }
                    }
                    FrmMatStockOutEdit frmMatStockOutEdit = new FrmMatStockOutEdit(productSearch, (MatPriceDetail)null, true, matStockOutDetail);
                    frmMatStockOutEdit.DoHandleUpdateStockOut += HandleUpdateStockOut;
                    // The row being edited is stored before the modal dialog opens, because
                    // HandleUpdateStockOut uses this field to find the row to replace when the
                    // edit form raises its event.
                    matStockOutDetails = matStockOutDetail;
                    frmMatStockOutEdit.ShowDialog();
                    break;
                case 1://删除
                    // The row is removed from both the grid source and matStock, which are
                    // separate lists that must stay in step.
                    bdsMatStockOutDetails.Remove(matStockOutDetail);
                    matStock.Remove(matStockOutDetail);
                    // The quantity total is recomputed from the remaining lines, while the amount
                    // and piece totals below are reduced by subtraction instead.
                    txtMatSumSpecInt.Text = matStock.Count != 0
                                               ? matStock.Sum(m => m.purchaseQty).ToString()
                                               : "0";
                    txtSumAmount.Text = (Convert.ToDecimal(txtSumAmount.Text) - matStockOutDetail.purchaseAmount).
                        ToString();
                    txtMatTypeNumber.Text = bdsMatStockOutDetails.Count.ToString();
                    // Piece total drops by quantity times spec quantity, e.g. a total of 50 and a
                    // row with quantity 2 and spec 10 leaves 30.
                    txtSumStockOutNumber.Text = (Convert.ToDecimal(txtSumStockOutNumber.Text) -
                                                 matStockOutDetail.purchaseQty*
                                                 matStockOutDetail.materialSpecQty).ToString();
                    // Deleting the last line unlocks the staff box, as Clear does.
                    if (matStock.Count == 0)
                    {
                        txtOutOrg.Properties.ReadOnly = false;
                    }
                    break;
            }
        }
        /// <summary>
        /// Swaps the stored old row for the edited one in both lists, so the edited row moves to
        /// the end of the grid. Each total is adjusted by the difference, e.g. a quantity total of
        /// 10 with the old row at 3 and the new one at 5 becomes 12.
        /// </summary>
        public void HandleUpdateStockOut(MatStockOutDetail matStockOutDetail)
        {
            bdsMatStockOutDetails.Remove(matStockOutDetails);
            bdsMatStockOutDetails.Add(matStockOutDetail);
            matStock.Remove(matStockOutDetails);
            matStock.Add(matStockOutDetail);
            txtMatSumSpecInt.Text = (Convert.ToDecimal(txtMatSumSpecInt.Text) - matStockOutDetails.purchaseQty +
                                     matStockOutDetail.purchaseQty).ToString();
            txtSumAmount.Text = (Convert.ToDecimal(txtSumAmount.Text) - matStockOutDetails.purchaseAmount +
                                 matStockOutDetail.purchaseAmount).ToString();
            txtSumStockOutNumber.Text = (Convert.ToDecimal(txtSumStockOutNumber.Text) -
                                         matStockOutDetails.purchaseQty*matStockOutDetails.materialSpecQty +
                                         matStockOutDetail.purchaseQty*matStockOutDetail.materialSpecQty).ToString();
        }

        /// <summary>
        /// 出库网点
        /// </summary>
        /// <param name="obj"></param>
        private void txtOutOrg_ItemSelected(object obj)
        {
            // A selection that is not a data row clears the code but leaves whatever text was
            // typed.
            DataRowView dr = obj as DataRowView;
            if (dr != null)
            {
                txtOutOrg.Text = dr["expressName"] as string;
                txtOutOrg.Tag = dr["expressCode"] as string;
            }
            else
            {
                txtOutOrg.Tag = null;
            }
            string errorMsg = null;
            // The lookup runs only with a non-null Tag; selecting nothing sets Tag to null and
            // skips it.
            if (!string.IsNullOrEmpty(txtOutOrg.Text) && txtOutOrg.Tag != null && !string.IsNullOrEmpty(txtOutOrg.Tag.ToString()))
            {
                // Only when an account comes back are salesmanAccount, the balance box and the
                // issue number set; on a null result those keep their earlier values.
                LhSalesmanAccount lhSalesmanAccount = _accountBll.GetAccountsEmpBalance(txtOutOrg.Tag.ToString(), ref errorMsg);
                if (lhSalesmanAccount != null)
                {
                    salesmanAccount = lhSalesmanAccount;
                    txtAccountBalance.Text = lhSalesmanAccount.empBalance.ToString();
                    // The number is "YC-" plus the code plus a 14-digit timestamp to the second,
                    // e.g. code E01 gives "YC-E01" followed by those 14 digits.
                    txtStockOutNo.Text = "YC-" + txtOutOrg.Tag + DateTime.Now.ToString("yyyyMMddHHmmss");
                }
            }
        }
        /// <summary>
        /// 物料名称查询
        /// </summary>
        /// <param name="obj"></param>
        private void txtMatName_ItemSelected(object obj)
        {
            DataRowView dr = obj as DataRowView;
            if (dr != null)
            {
                txtMatName.Text = dr["materialName"] as string;
                txtMatName.Tag = dr["materialCode"] as string;
            }
            else
            {
                // The material code is cleared to an empty string here, unlike the staff box,
                // which uses null.
                txtMatName.Tag = string.Empty;
            }
        }
        /// <summary>
        /// 实际扣款金额只能输入数字
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtRealAmount_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Key filtering is delegated to the shared decimal key-press helper with its length
            // and decimal-place arguments.
            TextEditEvent.KeyPressDecimal(sender, e, 18, 2);
        }

        /// <summary>
        /// 改变选择的物料名称
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtMatName_EditValueChanged(object sender, EventArgs e)
        {
            // Any edit to the material text drops the picked code, so a code is kept only right
            // after an item is picked.
            txtMatName.Tag = string.Empty;
        }

        /// <summary>
        /// 改变选择的员工账号时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtOutOrg_EditValueChanged(object sender, EventArgs e)
        {
            // Typing in the staff box drops the chosen code, so the settlement code comes only
            // from a picked item; otherwise validation stops the issue.
            txtOutOrg.Tag = null;
        }

        #region IDisposable 成员

        /// <summary>
        /// Disposes the designer's component container only on an explicit dispose, then lets the
        /// base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
