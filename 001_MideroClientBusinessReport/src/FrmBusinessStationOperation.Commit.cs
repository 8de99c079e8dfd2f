/*
 * Copies the station operation form's headcounts, floor areas, incomes, costs, fees and salaries
 * into the shared UpdateModel when the commit button is clicked, then sends it through Bll.Modify.
 * CheckData gates the whole step. Each text box is parsed leniently, so text that cannot be parsed
 * becomes zero instead of raising an error. An OK status reloads the data with GetAll and closes
 * the form; any other status shows the returned message and leaves the form open.
 */
using Midero.BLL;
using Midero.Client.Common;
using Midero.Entity;
using DevExpress.XtraEditors.DXErrorProvider;
using Newtonsoft.Json;
using System;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using NORRAREL.SecurityCenter.Core;
namespace Midero.Client.BusinessReport
{
    public partial class FrmBusinessStationOperation : FrmBase
    {
        private void btnCommit_Click(object sender, EventArgs e)
        {
            // When CheckData fails, nothing is written to UpdateModel, so a rejected commit leaves
            // the model exactly as it was.
            if (!CheckData()) return;
            try
            {
                // The committing user is taken from the current login session each time, so the
                // stored user is whoever submitted last.
                UpdateModel.commitUser = AuthManager.AuthUserInfo.UserCode;

                // Blank or invalid text becomes 0 here rather than failing, so CheckData is the
                // only place that can reject bad input. Counts go through GetTextInt, while areas
                // and money go through GetTextDecimal.
                UpdateModel.numEmp = GetTextInt(txtEmp);
                UpdateModel.numOp = GetTextInt(txtOperator);
                UpdateModel.numCusService = GetTextInt(txtCustomerService);
                UpdateModel.numLogistical = GetTextInt(txtLogistics);
                UpdateModel.numFinance = GetTextInt(txtFinance);
                UpdateModel.numManager = GetTextInt(txtManagement);
                UpdateModel.numDriver = GetTextInt(txtDriver);
                UpdateModel.numVehicle = GetTextInt(txtVehicleNumber);
                UpdateModel.areaOp = GetTextDecimal(txtOpArea);
                UpdateModel.areaOffice = GetTextDecimal(txtOfficeArea);
                UpdateModel.areaSelfstore = GetTextDecimal(txtSelfStoreArea);
                UpdateModel.areaDormitory = GetTextDecimal(txtDormitoryArea);
                UpdateModel.centerDistance = GetTextDecimal(txtCenterDistance);
                // This marketing figure is read as a decimal, while the ticket count on the next
                // line is read as an integer.
                UpdateModel.numMarkTakingWeight = GetTextDecimal(txtMarkVote);
                UpdateModel.numMarkTakingTicket = GetTextInt(txtMarketVote);
                UpdateModel.costEmpDlv = GetTextDecimal(txtEmpSendFee);
                UpdateModel.costOthDlv = GetTextDecimal(txtOtherSendFee);
                UpdateModel.incomeTicket = GetTextDecimal(txtSDIn);
                UpdateModel.incomeSelfTicket = GetTextDecimal(txtZYIn);
                UpdateModel.incomeEmp = GetTextDecimal(txtEmpIn);
                UpdateModel.incomeMarkTaking = GetTextDecimal(txtSCBFJIn);
                UpdateModel.costMarkTaking = GetTextDecimal(txtSCBCB);
                UpdateModel.rantOp = GetTextDecimal(txtField1);
                UpdateModel.rantOffice = GetTextDecimal(txtField2);
                UpdateModel.rantSelf = GetTextDecimal(txtField3);
                UpdateModel.rantDormitory = GetTextDecimal(txtField4);
                UpdateModel.feeHighspread = GetTextDecimal(txtYN1);
                UpdateModel.feeGas = GetTextDecimal(txtYN2);
                UpdateModel.feeRepair = GetTextDecimal(txtYN3);
                UpdateModel.feeInsurance = GetTextDecimal(txtYN4);
                UpdateModel.feeMaintain = GetTextDecimal(txtYN5);
                UpdateModel.feeRant = GetTextDecimal(txtYN6);
                UpdateModel.salaryOp = GetTextDecimal(txtPerson1);
                UpdateModel.salaryCusService = GetTextDecimal(txtPerson2);
                UpdateModel.salaryDriver = GetTextDecimal(txtPerson3);
                UpdateModel.salaryLogistical = GetTextDecimal(txtPerson4);
                UpdateModel.salaryManager = GetTextDecimal(txtPerson5);
                UpdateModel.socialSecurity = GetTextDecimal(txtPerson6);
                UpdateModel.feeWaterEle = GetTextDecimal(txtSDT);
                UpdateModel.feeTaxation = GetTextDecimal(txtFax);
                UpdateModel.feeDepreciation = GetTextDecimal(txtZCZJ);
                UpdateModel.feeOther = GetTextDecimal(txtOtherFee);
                UpdateModel.feeSanction = GetTextDecimal(txtFines);
                UpdateModel.costSubDlv = GetTextDecimal(txtSubSendFee); //营业部签收百件分拣费(补提)
                UpdateModel.offlinePackageCost = GetTextDecimal(txtXxBuildBag); //小乡建包费
                UpdateModel.inSubTotal = GetTextDecimal(txtFBIn);  //放包人力收入

                // UpdateModel is form-level state, so after a failed call it still holds the
                // values just typed, ready for a retry.
                var result = Bll.Modify(UpdateModel);
                // A null result shows nothing and keeps the form open.
                if (result != null)
                {
                    if (result.status == NORRAREL.Framework.Client.Net.ResultStatus.OK)
                    {
                        // The reload runs before the close, so the owning list is refreshed with
                        // the saved values.
                        GetAll();
                        btnClose_Click(null, null);
                    }
                    else
                    {
                        CommonUI.ShowNoticeMessageBox(result.message);
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions thrown while building the model or during Modify are reported here,
                // and the form stays open.
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// 如果值不能解析为数字 返回 0
        /// </summary>
        /// <param name="textEdit"></param>
        /// <returns></returns>
        private int GetTextInt(DevExpress.XtraEditors.TextEdit textEdit)
        {
            var result = 0;
            // TryParse uses the current culture with integer style, so "12.5" or "1,200" gives 0,
            // not a truncated number. On failure it sets result to 0 itself.
            int.TryParse(textEdit.Text.Trim(), out result);
            return result;
        }

        private decimal GetTextDecimal(DevExpress.XtraEditors.TextEdit textEdit)
        {
            var result = 0m;
            // The default decimal style allows a decimal point and group separators. For example,
            // "1,200.50" gives 1200.50 where comma groups and dot marks decimals, while "abc"
            // gives 0.
            decimal.TryParse(textEdit.Text.Trim(), out result);
            return result;
        }

        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit Dispose, not from a finalizer,
            // before the base form cleans up.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
