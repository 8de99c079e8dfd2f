/*
 * A multi-step DevExpress data-entry form for business report figures: staffing counts, areas,
 * vote counts, fees, income and cost amounts. On load it enables the first step and gives every
 * numeric input a numeric mask and a length limit. The Previous and Next buttons move Op down or
 * up and pass it to SetEnable, and Next moves only after CheckData succeeds. Value-change handlers
 * keep several total boxes in step with their input groups, and the helpers mark inputs through
 * the error provider when they are blank or negative.
 */
using Midero.BLL.Core;
using Midero.Cache;
using Midero.Entity;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Newtonsoft.Json;
using System;
using System.Globalization;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;

namespace Midero.Client.BusinessReport
{
    public partial class FrmNewOrUpdate : FrmBase
    {
        #region  Form Load And Execut Info

        /// <summary>
        /// 为布局中可编辑的输入框设置报错提示
        /// </summary>
        void SetErrorControl(LayoutControl lc)
        {
            // Only direct children of the layout control are visited. Controls that are not
            // TextEdit, including plain WinForms controls, are ignored.
            foreach (Control item in lc.Controls)
            {
                if (item is TextEdit)
                {
                    TextEdit tempcontrol = item as TextEdit;
                    // Read-only editors are skipped because the user cannot fill them, so they
                    // must not be flagged as required.
                    if (tempcontrol.ReadOnly)
                    {
                        continue;
                    }
                    SetError(item);
                }
            }
        }

        void btnClose_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a modal form closes it and returns Cancel to the caller.
            this.DialogResult = DialogResult.Cancel;
        }

        void btnCommit_Click(object sender, EventArgs e)
        {
            if (!CheckData())
            {
                return;
            }
        }

        private void btnPre_Click(object sender, EventArgs e)
        {
            --Op;
            SetEnable(Op);
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            // Unlike Previous, Next checks the current data first, so the user cannot move forward
            // past invalid input.
            if (!CheckData()) return;
            ++Op;
            SetEnable(Op);
        }

        private void FrmNewOrUpdate_Load(object sender, EventArgs e)
        {
            // SetEnable(1) runs first, so the form always opens on the first step whatever Op held
            // before.
            SetEnable(1);
            // Integer fields are limited to 9 characters, so the largest value, 999,999,999, still
            // fits in an int (maximum 2,147,483,647) when IntTotal parses it.
            SetMark("d0", 9, txtEmp, txtOperator, txtCustomerService, txtFinance, txtLogistics, txtManagement, txtDriver, txtVehicleNumber, txtNonMotorVehicle);
            SetMark("n2", FloateLength, txtOpArea, txtOfficeArea, txtSelfStoreArea, txtDormitoryArea, txtCenterDistance);
            SetMark("n2", FloateLength, txtAverageSalary);
            SetMark("d0", 9, txtSpaceVote, txtSelfVote, txtSubVote, txtEmpVote, txtOtherVote, txtMarketVote, txtTwonSubSendVote, txtCitySubSendVote, txtEmpSendVote, txtOtherSendVote);
            SetMark("n2", FloateLength, txtSendOtherFee, txtTwonSubSendFee, txtCitySunSendFee, txtEmpSendFee, txtOtherSendFee);
            SetMark("n2", FloateLength, txtSDIn, txtZYIn, txtFBIn, txtMDIn, txtZZFIn, txtCZFIn, txtEmpIn, txtSCBFJIn, txtOtherIn, txtEMat, txtComMat, txtSCBCB, txtOtherCB);
            SetMark("n2", FloateLength, txtField1, txtField2, txtField3, txtField4, txtYN1, txtYN2, txtYN3, txtYN4, txtYN5, txtYN6, txtPerson1, txtPerson2, txtPerson3, txtPerson4, txtPerson5, txtPerson6, txtSDT, txtFax, txtZCZJ, txtOtherFee, txtFines, txtJGOtherFee);
        }
        #endregion

        #region  ToolTips

        /// <summary>
        /// 设置控件报错
        /// </summary>
        /// <param name="c">控件</param>
        /// <param name="message">错误信息</param>
        /// <param name="errorType">错误等级</param>
        /// <param name="errorAlign">错误提示显示在控件的什么位置</param>
        private void SetError(Control c, string message = "", DevExpress.XtraEditors.DXErrorProvider.ErrorType errorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Default, System.Windows.Forms.ErrorIconAlignment errorAlign = System.Windows.Forms.ErrorIconAlignment.MiddleRight)
        {
            // A blank control always gets the required-field message, which replaces any message
            // the caller passed. A filled control keeps the caller's message, and with the default
            // empty message no error text is shown.
            if (string.IsNullOrEmpty(c.Text.Trim()))
            {
                message = "此项为必填项，请填写数据";
            }
            error.SetError(c, message);
            error.SetIconAlignment(c, errorAlign); // 显示在右边
            error.SetErrorType(c, errorType); // 显示提示
        }

        /// <summary>
        /// 设置输入框的编辑格式mask
        /// </summary>
        /// <param name="editMask">格式样式 d0:int   n2:decimal</param>
        /// <param name="length">允许输入长度</param>
        /// <param name="textEdits">文本框对象</param>
        private void SetMark(string editMask, int length, params TextEdit[] textEdits)
        {
            foreach (TextEdit item in textEdits)
            {
                item.Properties.Mask.MaskType = MaskType.Numeric;
                // "d0" shows whole numbers and "n2" shows two decimal places. Because
                // UseMaskAsDisplayFormat is on, the same format is used when the editor is not
                // focused.
                item.Properties.Mask.EditMask = editMask; // editMask为显示的格式
                item.Properties.Mask.UseMaskAsDisplayFormat = true;
                item.Properties.MaxLength = length;//限制长度
            }
        }

        /// <summary>
        /// int类型汇总方法,将传入的 TextEdit(int类型) 全部加起来
        /// </summary>
        /// <param name="textEdits">需要求和的 TextEdit 列表</param>
        private string IntTotal(params TextEdit[] textEdits)
        {
            int total = 0;
            foreach (TextEdit item in textEdits)
            {
                // Blank boxes add nothing. If TryParse fails it leaves temp at 0, so text that
                // does not parse also adds nothing, and the method never throws on bad input. For
                // example, "12", "" and "x" give "12".
                if (string.IsNullOrEmpty(item.Text.Trim()))
                {
                    total += 0;
                }
                else
                {
                    int temp = 0;
                    int.TryParse(item.Text.Trim(), out temp);
                    total += temp;
                }
            }
            return total.ToString();
        }

        /// <summary>
        /// decimal类型汇总方法,将传入的 TextEdit(decimal类型) 全部加起来
        /// </summary>
        /// <param name="textEdits">需要求和的 TextEdit 列表</param>
        private string DecimalTotal(params TextEdit[] textEdits)
        {
            decimal total = 0.00M;
            foreach (TextEdit item in textEdits)
            {
                if (string.IsNullOrEmpty(item.Text.Trim()))
                {
                    total += 0.00M;
                }
                else
                {
                    decimal temp = 0.00M;
                    // Parsing uses the current culture, the same culture used to format the
                    // result, so totals read back consistently. For example, "1.50", "" and "2.25"
                    // give "3.75" in a culture that uses "." as the decimal separator.
                    decimal.TryParse(item.Text.Trim(), out temp);
                    total += temp;
                }
            }
            return total.ToString(CultureInfo.CurrentCulture);
        }

        #endregion

        #region EditChange

        /// <summary>
        /// Tab键 回车
        /// </summary>
        private void Txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 13 is the Enter key, turned into a Tab so that Enter moves focus to the
            // next input.
            if (e.KeyChar == 13)
            {
                SendKeys.Send("{tab}");
            }
        }

        private void Txt_EditValueChanged(object sender, EventArgs e)
        {
            // The head-count total is rebuilt from all nine integer inputs on every change, rather
            // than adjusted by the difference, so it cannot drift.
            txtTotalHuman.Text = IntTotal(txtEmp, txtOperator, txtCustomerService, txtFinance, txtLogistics, txtManagement, txtDriver, txtVehicleNumber, txtNonMotorVehicle);
        }

        private void Txt_EditValueChangedDecimal(object sender, EventArgs e)
        {
            // txtFBIn is overwritten by the sum of the three inputs, so anything typed into it
            // directly is lost on the next change to any of them.
            txtFBIn.Text = DecimalTotal(txtMDIn, txtZZFIn, txtCZFIn);
        }
        private void txtField1_EditValueChanged(object sender, EventArgs e)
        {
            txtTotalField.Text = DecimalTotal(txtField1, txtField2, txtField3, txtField4);
        }
        private void txtYN_EditValueChanged(object sender, EventArgs e)
        {
            txtTotalYN.Text = DecimalTotal(txtYN1, txtYN2, txtYN3, txtYN4, txtYN5, txtYN6);
        }
        private void txtPerson_EditValueChanged(object sender, EventArgs e)
        {
            txtTotalPerson.Text = DecimalTotal(txtPerson1, txtPerson2, txtPerson3, txtPerson4, txtPerson5, txtPerson6);
        }

        #endregion

        #region 检测方法

        /// <summary>
        /// 检查是否都大于等于0
        /// </summary>
        /// <param name="op">0为int类型，1为decimal类型</param>
        /// <param name="paramEdits">参数列表</param>
        private void CheckGEZero(int op, params TextEdit[] paramEdits)
        {
            foreach (TextEdit item in paramEdits)
            {
                // Any op other than 0 is treated as decimal.
                if (op == 0)
                {
                    int value = 0;
                    // Blank or unparsable text counts as 0 and passes this check. Only a parsed
                    // negative value, such as "-3", gets the error icon. Because a blank box
                    // passes, SetError's required-field message is never reached from here.
                    int.TryParse(item.Text.Trim(), out value);
                    if (value < 0)
                    {
                        SetError(item, "请输入真实有效的数据！");
                    }
                }
                else
                {
                    decimal value = 0.00M;
                    decimal.TryParse(item.Text.Trim(), out value);
                    if (value < 0.00M)
                    {
                        SetError(item, "请输入真实有效的数据！");
                    }
                }
            }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // components is released only during an explicit dispose, not during finalization, and
            // only if it was created.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
