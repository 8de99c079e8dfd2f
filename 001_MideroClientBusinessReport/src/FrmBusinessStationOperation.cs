/*
 * Runs the monthly operating report for a station: a grid lists month rows, and its button column
 * either opens a detail dialog or switches to an edit tab. The edit tab loads one row into
 * UpdateModel and fills five layout panels of text editors from it. When a month has not been
 * entered yet, its staffing, area, rent, fee and salary figures are copied from the previous
 * month's row. Edit-value handlers keep subtotal, total and profit editors in step with what the
 * user types. CheckData marks empty or negative fields through a shared error provider before
 * anything is accepted.
 */
using Midero.Client.Common;
using Midero.Entity;
using Midero.Entity.Flow;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraLayout;
using System;
using System.Linq;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;

namespace Midero.Client.BusinessReport
{
    [View("/BusinessReport/FrmBusinessStationOperation")]
    public partial class FrmBusinessStationOperation : FrmBase
    {
        /// <summary>
        /// Button 0 opens the detail view and button 1 starts editing; any other button index does
        /// nothing. Both need a focused LhBrSimple row and silently stop when the grid has none.
        /// </summary>
        private void stationOperation_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                //点击明细
                if (e.Button.Index == 0)
                {
                    // GetFocusedRow is cast with as, so a focused group row or an empty grid gives
                    // null and the handler returns at once.
                    LhBrSimple LhBrSimple = this.gvStation.GetFocusedRow() as LhBrSimple;
                    if (LhBrSimple == null) return;
                    // Setting Owner before ShowDialog ties the modal detail window to this form;
                    // the 0 is passed through unchanged.
                    FrmBusinessDetail frmBusinessDetail = new FrmBusinessDetail(LhBrSimple, 0) { Owner = this };
                    frmBusinessDetail.ShowDialog();
                }
                else if (e.Button.Index == 1)
                {
                    //点击上报
                    error.ClearErrors();
                    LhBrSimple LhBrSimple = this.gvStation.GetFocusedRow() as LhBrSimple;
                    if (LhBrSimple == null) return;
                    //上报完成无法操作
                    if (LhBrSimple.status == (int)Enums.SubmitStatus.结束)
                    {
                        CommonUI.ShowNoticeMessageBox("已结束的数据无法做此操作!");
                        return;
                    }
                    // Only the current and the previous month may be edited. Each year/month pair
                    // is packed as year*100+month so it compares as one number: with pre in month
                    // 1 of year Y, a row from month 12 of Y-1 gives Y*100-88, which is below
                    // Y*100+1, so that row is locked.
                    DateTime now = DateTime.Now;
                    DateTime pre = now.AddMonths(-1);
                    if (LhBrSimple.year * 100 + LhBrSimple.month < pre.Year * 100 + pre.Month)
                    {
                        CommonUI.ShowNoticeMessageBox("已过录入时间，无法编辑只可查看");
                        return;
                    }
                    // Past the deadline day of the current month, the previous month is locked
                    // too. If deadline is 10 and today is the 15th, last month's row is rejected
                    // here and only the current month stays editable.
                    if (now.Day > this.deadline)
                    {
                        if (LhBrSimple.year == pre.Year && LhBrSimple.month == pre.Month)
                        {
                            CommonUI.ShowNoticeMessageBox("已过录入时间，无法编辑只可查看");
                            return;
                        }
                    }
                    // Lock the list tab and show the edit tab so only one row is edited at a time;
                    // btnClose_Click undoes exactly these changes.
                    xtraTabPage1.PageEnabled = false;
                    xtraTabPage2.PageVisible = true;
                    xtraTabControl1.SelectedTabPage = xtraTabPage2;
                    dtYearMonth.Enabled = false; //日期选项
                    // The date picker is disabled and given the row's yearMonth with a day part
                    // appended, so the month being edited cannot be changed during the edit.
                    dtYearMonth.Text = LhBrSimple.yearMonth + "-01";
                    //未添加 则取前一月数据
                    if (LhBrSimple.status == (int)Enums.SubmitStatus.未添加)
                    {
                        // Looks up the previous month's row in the already loaded ListModel, so a
                        // previous month outside that list counts as absent and the editors are
                        // cleared instead.
                        LhBrSimple lastLH = ListModel.FirstOrDefault(f => f.year == pre.Year && f.month == pre.Month);
                        //有前一月数据 简化
                        if (lastLH != null && lastLH.status != (int)Enums.SubmitStatus.未添加)
                        {
                            // setlast refers to the same object as the grid row, so these
                            // assignments change the focused row in ListModel directly. Only
                            // staffing, area, vehicle, distance, rent, fee, salary and social
                            // security values are carried over; income, dispatch and market fields
                            // keep the row's own values.
                            LhBrSimple setlast =LhBrSimple;
                            setlast.numEmp = lastLH.numEmp;
                            setlast.numOp = lastLH.numOp;
                            setlast.numCusService = lastLH.numCusService;
                            setlast.numFinance = lastLH.numFinance;
                            setlast.numLogistical = lastLH.numLogistical;
                            setlast.numManager = lastLH.numManager;
                            setlast.numDriver = lastLH.numDriver;
                            setlast.aveSalary = lastLH.aveSalary;
                            setlast.areaOp = lastLH.areaOp;
                            setlast.areaOffice = lastLH.areaOffice;
                            setlast.areaSelfstore = lastLH.areaSelfstore;
                            setlast.areaDormitory = lastLH.areaDormitory;
                            setlast.numVehicle = lastLH.numVehicle;
                            setlast.centerDistance = lastLH.centerDistance;
                            setlast.numNoVehicle = lastLH.numNoVehicle;
                            setlast.rantOp = lastLH.rantOp;
                            setlast.rantOffice = lastLH.rantOffice;
                            setlast.rantSelf = lastLH.rantSelf;
                            setlast.rantDormitory = lastLH.rantDormitory;
                            setlast.feeHighspread = lastLH.feeHighspread;
                            setlast.feeGas = lastLH.feeGas;
                            setlast.feeRepair = lastLH.feeRepair;
                            setlast.feeInsurance = lastLH.feeInsurance;
                            setlast.feeMaintain = lastLH.feeMaintain;
                            setlast.feeRant = lastLH.feeRant;
                            setlast.salaryOp = lastLH.salaryOp;
                            setlast.salaryCusService = lastLH.salaryCusService;
                            setlast.salaryDriver = lastLH.salaryDriver;
                            setlast.salaryLogistical = lastLH.salaryLogistical;
                            setlast.salaryManager = lastLH.salaryManager;
                            setlast.socialSecurity = lastLH.socialSecurity;
                            setlast.feeWaterEle = lastLH.feeWaterEle;
                            setlast.feeTaxation = lastLH.feeTaxation;
                            setlast.feeDepreciation = lastLH.feeDepreciation;
                            setlast.feeOther = lastLH.feeOther;
                            setlast.feeSanction = lastLH.feeSanction;
                            // UpdateModel is set before BindModel because BindModel reads every
                            // value from it.
                            UpdateModel = setlast;
                            BindModel();
                        }
                        else
                        {
                            // Each panel is cleared first so values left from an earlier edit
                            // session do not show in a month that has nothing to carry over.
                            ClearControl(layoutControlBasicData);
                            ClearControl(layoutControlInOut);
                            ClearControl(layoutControlSend);
                            ClearControl(layoutControlTaking);
                            ClearControl(layoutControlPeriod);
                            UpdateModel = LhBrSimple;
                            // Only the receiving (JG) fields, costSubDlv, offlinePackageCost and
                            // inSubTotal are filled from the model. Every other editable field
                            // stays empty from the ClearControl calls above, so the user has to
                            // fill it in.
                            BindJGModel();
                        }
                    }
                    else
                    {
                        // Rows that already have data are edited as stored, with no carry-over
                        // from the previous month.
                        UpdateModel = LhBrSimple;
                        BindModel();
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception from the checks, lookups or binding is passed to the shared UI
                // handler, so it never escapes the button event.
                CommonUI.HandleUIException(ex);
            }
        }
        private void xtraTabControl1_CloseButtonClick(object sender, EventArgs e)
        {
            // btnClose_Click does not read its sender or event arguments, so passing null is
            // enough to reuse it.
            this.btnClose_Click(null, null);
        }
        /// <summary>
        /// 关闭页面
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            // Clearing, reloading and restoring the tabs reverse what the report branch of
            // stationOperation_ButtonClick set up, so the list is usable again and the next edit
            // starts from empty editors.
            ClearControl(layoutControlBasicData);
            ClearControl(layoutControlInOut);
            ClearControl(layoutControlSend);
            ClearControl(layoutControlTaking);
            ClearControl(layoutControlPeriod);
            GetAll();
            dtYearMonth.Enabled = true;
            xtraTabPage1.PageEnabled = true;
            xtraTabPage2.PageVisible = false;
            xtraTabControl1.SelectedTabPage = xtraTabPage1;
        }
        /// <summary>
        /// 清除控件
        /// </summary>
        /// <param name="lc"></param>
        private void ClearControl(LayoutControl lc)
        {
            // Only direct children of the layout control are visited, and only TextEdit editors
            // are changed; other control types keep their values.
            foreach (Control item in lc.Controls)
            {
                if (item is DevExpress.XtraEditors.TextEdit)
                {
                    DevExpress.XtraEditors.TextEdit tmeitem = item as DevExpress.XtraEditors.TextEdit;
                    if (tmeitem.ReadOnly)
                    {
                        continue;
                    }
                    // Read-only editors are skipped, so whatever they show is kept; every editable
                    // editor is emptied by setting its text to null.
                    tmeitem.Text = null;
                }
            }
        }
        /// <summary>
        /// Fills only the receiving-side fields and the few shared ones listed here from
        /// UpdateModel; it leaves every other editor as it was.
        /// </summary>
        private void BindJGModel()
        {
            txtJGTakingWeight.Text = UpdateModel.jgTakingWeight.ToString();
            txtJGTakingTicket.Text = UpdateModel.jgTakingTicket.ToString();
            txtJGDlvTicket.Text = UpdateModel.jgDlvTicket.ToString();
            txtJGIncomeSubside.Text = UpdateModel.jgIncomeSubside.ToString();
            txtJGCostInOp.Text = UpdateModel.jgCostInOp.ToString();
            txtJGCostMat.Text = UpdateModel.jgCostMatTotal.ToString();
            txtJGCostTransfer.Text = UpdateModel.jgCostTransfer.ToString();
            txtJGOther.Text = UpdateModel.jgOther.ToString();
            txtJGBalanceIn.Text = UpdateModel.extend09.ToString();
            txtJGBalanceOut.Text = UpdateModel.extend08.ToString();
            txtSubSendFee.Text = UpdateModel.costSubDlv.ToString();
            txtJgBuildBag.Text = UpdateModel.extend10.ToString();
            txtXxBuildBag.Text = UpdateModel.offlinePackageCost.ToString();
            txtFBIn.Text = UpdateModel.inSubTotal.ToString();
        }
        /// <summary>
        /// 绑定运营数据
        /// </summary>
        private void BindModel()
        {
            // Each nullable figure is shown as an empty editor when null instead of as a zero, so
            // a missing value still counts as unfilled for CheckData.
            txtEmp.Text = UpdateModel.numEmp == null ? null : UpdateModel.numEmp.ToString();
            txtOperator.Text = UpdateModel.numOp == null ? null : UpdateModel.numOp.ToString();
            txtCustomerService.Text = UpdateModel.numCusService == null ? null : UpdateModel.numCusService.ToString();
            txtLogistics.Text = UpdateModel.numLogistical == null ? null : UpdateModel.numLogistical.ToString();
            txtFinance.Text = UpdateModel.numFinance == null ? null : UpdateModel.numFinance.ToString();
            txtManagement.Text = UpdateModel.numManager == null ? null : UpdateModel.numManager.ToString();
            txtDriver.Text = UpdateModel.numDriver == null ? null : UpdateModel.numDriver.ToString();
            txtVehicleNumber.Text = UpdateModel.numVehicle == null ? null : UpdateModel.numVehicle.ToString();
            txtOpArea.Text = UpdateModel.areaOp == null ? null : UpdateModel.areaOp.ToString();
            txtOfficeArea.Text = UpdateModel.areaOffice == null ? null : UpdateModel.areaOffice.ToString();
            txtSelfStoreArea.Text = UpdateModel.areaSelfstore == null ? null : UpdateModel.areaSelfstore.ToString();
            txtDormitoryArea.Text = UpdateModel.areaDormitory == null ? null : UpdateModel.areaDormitory.ToString();
            txtCenterDistance.Text = UpdateModel.centerDistance == null ? null : UpdateModel.centerDistance.ToString();
            txtMarkVote.Text = UpdateModel.numMarkTakingWeight == null ? null : UpdateModel.numMarkTakingWeight.ToString();
            txtMarketVote.Text = UpdateModel.numMarkTakingTicket == null ? null : UpdateModel.numMarkTakingTicket.ToString();
            txtEmpSendFee.Text = UpdateModel.costEmpDlv == null ? null : UpdateModel.costEmpDlv.ToString();
            txtOtherSendFee.Text = UpdateModel.costOthDlv == null ? null : UpdateModel.costOthDlv.ToString();
            txtSDIn.Text = UpdateModel.incomeTicket == null ? null : UpdateModel.incomeTicket.ToString();
            txtZYIn.Text = UpdateModel.incomeSelfTicket == null ? null : UpdateModel.incomeSelfTicket.ToString();
            txtEmpIn.Text = UpdateModel.incomeEmp == null ? null : UpdateModel.incomeEmp.ToString();
            txtSCBFJIn.Text = UpdateModel.incomeMarkTaking == null ? null : UpdateModel.incomeMarkTaking.ToString();
            txtSCBCB.Text = UpdateModel.costMarkTaking == null ? null : UpdateModel.costMarkTaking.ToString();
            txtField1.Text = UpdateModel.rantOp == null ? null : UpdateModel.rantOp.ToString();
            txtField2.Text = UpdateModel.rantOffice == null ? null : UpdateModel.rantOffice.ToString();
            txtField3.Text = UpdateModel.rantSelf == null ? null : UpdateModel.rantSelf.ToString();
            txtField4.Text = UpdateModel.rantDormitory == null ? null : UpdateModel.rantDormitory.ToString();
            txtYN1.Text = UpdateModel.feeHighspread == null ? null : UpdateModel.feeHighspread.ToString();
            txtYN2.Text = UpdateModel.feeGas == null ? null : UpdateModel.feeGas.ToString();
            txtYN3.Text = UpdateModel.feeRepair == null ? null : UpdateModel.feeRepair.ToString();
            txtYN4.Text = UpdateModel.feeInsurance == null ? null : UpdateModel.feeInsurance.ToString();
            txtYN5.Text = UpdateModel.feeMaintain == null ? null : UpdateModel.feeMaintain.ToString();
            txtYN6.Text = UpdateModel.feeRant == null ? null : UpdateModel.feeRant.ToString();
            txtPerson1.Text = UpdateModel.salaryOp == null ? null : UpdateModel.salaryOp.ToString();
            txtPerson2.Text = UpdateModel.salaryCusService == null ? null : UpdateModel.salaryCusService.ToString();
            txtPerson3.Text = UpdateModel.salaryDriver == null ? null : UpdateModel.salaryDriver.ToString();
            txtPerson4.Text = UpdateModel.salaryLogistical == null ? null : UpdateModel.salaryLogistical.ToString();
            txtPerson5.Text = UpdateModel.salaryManager == null ? null : UpdateModel.salaryManager.ToString();
            txtPerson6.Text = UpdateModel.socialSecurity == null ? null : UpdateModel.socialSecurity.ToString();
            txtSDT.Text = UpdateModel.feeWaterEle == null ? null : UpdateModel.feeWaterEle.ToString();
            txtFax.Text = UpdateModel.feeTaxation == null ? null : UpdateModel.feeTaxation.ToString();
            txtZCZJ.Text = UpdateModel.feeDepreciation == null ? null : UpdateModel.feeDepreciation.ToString();
            txtOtherFee.Text = UpdateModel.feeOther == null ? null : UpdateModel.feeOther.ToString();
            txtFines.Text = UpdateModel.feeSanction == null ? null : UpdateModel.feeSanction.ToString();
            //接货数据
            txtJGTakingWeight.Text = UpdateModel.jgTakingWeight.ToString();
            // These receiving fields are the same set that BindJGModel fills, and here they are
            // converted without a null check.
            txtJGTakingTicket.Text = UpdateModel.jgTakingTicket.ToString();
            txtJGDlvTicket.Text = UpdateModel.jgDlvTicket.ToString();
            txtJGIncomeSubside.Text = UpdateModel.jgIncomeSubside.ToString();
            txtJGCostInOp.Text = UpdateModel.jgCostInOp.ToString();
            txtJGCostMat.Text = UpdateModel.jgCostMatTotal.ToString();
            txtJGCostTransfer.Text = UpdateModel.jgCostTransfer.ToString();
            txtJGOther.Text = UpdateModel.jgOther.ToString();
            txtJGBalanceIn.Text = UpdateModel.extend09.ToString();
            txtJGBalanceOut.Text = UpdateModel.extend08.ToString();
            txtSubSendFee.Text = UpdateModel.costSubDlv.ToString();
            txtJgBuildBag.Text = UpdateModel.extend10.ToString();
            txtXxBuildBag.Text = UpdateModel.offlinePackageCost.ToString();
            txtFBIn.Text = UpdateModel.inSubTotal.ToString();
        }
        private void SetTextMark()
        {
            // Head counts and the vehicle count get the integer mask d0 with at most 8 characters;
            // the area and distance fields below use two decimal places under the FloateLength
            // limit.
            SetMark("d0", 8, txtEmp, txtOperator, txtCustomerService, txtFinance, txtLogistics,
                         txtManagement, txtDriver, txtVehicleNumber);
            //设置小数点位数
            SetMark("n2", FloateLength, txtOpArea, txtOfficeArea, txtSelfStoreArea, txtDormitoryArea, txtCenterDistance);
            SetMark("n2", FloateLength);
            // txtMarketVote takes whole numbers and txtMarkVote takes two decimals; CheckData
            // parses them the same way, with op 0 for the first and op 1 for the second.
            SetMark("d0", 8, txtMarketVote);
            SetMark("n2", FloateLength, txtMarkVote);
            SetMark("n2", FloateLength, txtEmpSendFee, txtOtherSendFee);
            //财务收入
            SetMark("n2", FloateLength, txtSDIn, txtZYIn, txtFBIn, txtEmpIn, txtSCBFJIn, txtXxBuildBag, txtSCBCB);
            // All cost editors feeding the rent, fuel, personnel and grand totals share the same
            // two-decimal mask.
            SetMark("n2", FloateLength, txtField1, txtField2, txtField3, txtField4, txtYN1, txtYN2, txtYN3, txtYN4, txtYN5, txtYN6, txtPerson1
                , txtPerson2, txtPerson3, txtPerson4, txtPerson5, txtPerson6, txtSDT, txtFax, txtZCZJ, txtOtherFee, txtFines, txtJGOther);
        }
        /// <summary>
        /// 数据验证
        /// </summary>
        /// <returns></returns>
        private bool CheckData()
        {
            // Order matters: first every editable editor is checked for emptiness, then the range
            // checks run, so a non-empty negative value gets the invalid-data message. The send,
            // taking and period panels only get the empty-field check.
            error.ClearErrors();
            SetErrorControl(layoutControlBasicData);
            CheckGEZero(0, txtEmp, txtOperator, txtCustomerService, txtFinance, txtLogistics,
                         txtManagement, txtDriver, txtVehicleNumber);
            CheckGEZero(1, txtOpArea, txtOfficeArea, txtSelfStoreArea, txtDormitoryArea, txtCenterDistance);
            SetErrorControl(layoutControlInOut);
            CheckGEZero(0, txtMarketVote);
            CheckGEZero(1, txtMarkVote);
            SetErrorControl(layoutControlSend);
            SetErrorControl(layoutControlTaking);
            SetErrorControl(layoutControlPeriod);
            // HasErrors reflects every mark set above in this pass, because the provider was
            // cleared at the start.
            if (error.HasErrors)
            {
                baseHelperNew.ShowNotice("数据校验有误！", DevExpress.XtraBars.Alerter.AlertFormLocation.BottomRight);
                return false;
            }
            else
                return true;
        }
        /// <summary>
        /// Marks every editable TextEdit in the panel that is empty as required; an empty message
        /// is passed, so filled editors end up with no message from here.
        /// </summary>
        private void SetErrorControl(LayoutControl lc)
        {
            foreach (Control item in lc.Controls)
            {
                if (item is DevExpress.XtraEditors.TextEdit)
                {
                    DevExpress.XtraEditors.TextEdit tmeitem = item as DevExpress.XtraEditors.TextEdit;
                    //只读 不验证
                    if (tmeitem.ReadOnly)
                    {
                        continue;
                    }
                    SetError(item, "");
                }
            }
        }
        /// <summary>
        /// op 0 parses each editor as int and any other value parses it as decimal; only values
        /// below zero are marked.
        /// </summary>
        private void CheckGEZero(int op, params DevExpress.XtraEditors.TextEdit[] paramEdits)
        {
            foreach (DevExpress.XtraEditors.TextEdit item in paramEdits)
            {
                if (op == 0)
                {
                    int value = 0;
                    // TryParse leaves value at 0 when the text does not parse, so text that is not
                    // a number passes this check.
                    int.TryParse(item.Text.Trim(), out value);
                    if (value < 0)
                    {
                        SetError(item, "请输入真实有效的数据！");
                    }
                }
                else
                {
                    decimal value = 0;
                    decimal.TryParse(item.Text.Trim(), out value);
                    if (value < 0)
                    {
                        SetError(item, "请输入真实有效的数据！");
                    }
                }
            }
        }
        private void SetError(Control c, string message = "", ErrorType errorType = ErrorType.Default, ErrorIconAlignment errorAlign = ErrorIconAlignment.MiddleRight)
        {
            // An empty editor always gets the required-field message, whatever message the caller
            // passed, so CheckGEZero's message only shows for non-empty values.
            if (string.IsNullOrEmpty(c.Text.Trim()))
            {
                message = "此项为必填项，请填写数据";
            }
            error.SetError(c, message);
            error.SetIconAlignment(c, errorAlign);
            error.SetErrorType(c, errorType);
        }
        /// <summary>
        /// 设置小数 保留几位
        /// </summary>
        /// <param name="textEdits"></param>
        private void SetMark(string editMask, int length, params DevExpress.XtraEditors.TextEdit[] textEdits)
        {
            // Applies a numeric mask, uses it as the display format as well, and caps the typed
            // length; SetTextMark decides which editors get d0 and which get n2.
            foreach (DevExpress.XtraEditors.TextEdit item in textEdits)
            {
                item.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
                item.Properties.Mask.EditMask = editMask;
                item.Properties.Mask.UseMaskAsDisplayFormat = true;
                item.Properties.MaxLength = length;
            }
        }
        /// <summary>
        /// Empty or unparsable editors count as 0, so the sum never fails: texts 3, empty and 2
        /// give 5.
        /// </summary>
        private int IntTotal(params DevExpress.XtraEditors.TextEdit[] textEdits)
        {
            int total = 0;
            foreach (DevExpress.XtraEditors.TextEdit item in textEdits)
            {
                if (string.IsNullOrEmpty(item.Text.Trim()))
                {
                    total += 0;
                }
                else
                {
                    int value = 0;
                    int.TryParse(item.Text.Trim(), out value);
                    total += value;
                }
            }
            return total;
        }
        /// <summary>
        /// Decimal version of IntTotal with the same rules: texts 1.5, empty and abc give 1.5.
        /// </summary>
        private decimal DecimalTotal(params DevExpress.XtraEditors.TextEdit[] textEdits)
        {
            decimal total = 0;
            foreach (DevExpress.XtraEditors.TextEdit item in textEdits)
            {
                if (string.IsNullOrEmpty(item.Text.Trim()))
                {
                    total += 0;
                }
                else
                {
                    decimal value = 0;
                    decimal.TryParse(item.Text.Trim(), out value);
                    total += value;
                }
            }
            return total;
        }
        /// <summary>
        /// 回车
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter (character 13) sends a Tab keystroke, moving focus to the next editor so
            // figures can be typed one after another.
            if (e.KeyChar == 13)
            {
                System.Windows.Forms.SendKeys.Send("{tab}");
            }
        }
        /// <summary>
        /// 计算毛利
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Txt_Total(object sender, EventArgs e)
        {
            //财务总汇总  
            txtAllProfit.Text = (DecimalTotal(txtTakingProfit, txtSendProfit) - DecimalTotal(txtTotal)).ToString();
        }
        private void Txt_EditValueChangedTotal(object sender, EventArgs e)
        {
            // Total cost adds the rent, fuel and personnel subtotal editors to the single cost
            // fields, including the receiving other cost txtJGOther.
            txtTotal.Text = DecimalTotal(txtTotalField, txtTotalYN, txtTotalPerson, txtSDT, txtFax, txtZCZJ, txtOtherFee, txtFines, txtJGOther).ToString();
        }
        /// <summary>
        /// 派件结算点击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Txt_EditValueChangedDlv(object sender, EventArgs e)
        {
            // Send profit is subsidy plus balance-in minus sub-dispatch, employee dispatch,
            // inbound operation and other dispatch costs: 1000 and 200 against 300, 100, 50 and 50
            // give 700.
            txtSendProfit.Text = (DecimalTotal(txtJGIncomeSubside, txtJGBalanceIn)
                - DecimalTotal(txtSubSendFee, txtEmpSendFee, txtJGCostInOp, txtOtherSendFee)).ToString();
        }
        /// <summary>
        /// 揽件结算
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Txt_EditValueChangedTaking(object sender, EventArgs e)
        {
            // Taking profit is five income editors minus six cost editors, the last being
            // balance-out: incomes of 800 and 200 against costs of 300 and 100 give 600.
            txtTakingProfit.Text = (DecimalTotal(txtSDIn, txtZYIn, txtFBIn, txtEmpIn, txtSCBFJIn) - DecimalTotal(txtJGCostMat, txtJGCostTransfer, txtSCBCB, txtJgBuildBag, txtXxBuildBag, txtJGBalanceOut)).ToString();
        }
        /// <summary>
        /// 员工人数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Txt_EditValueChanged(object sender, EventArgs e)
        {
            // Head count total covers the seven staff editors; the vehicle count is masked like
            // them but is not added here.
            txtTotalHuman.Text = IntTotal(txtEmp, txtOperator, txtCustomerService, txtFinance, txtLogistics, txtManagement, txtDriver).ToString();
        }
        /// <summary>
        /// 计算场地租金
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtField1_EditValueChanged(object sender, EventArgs e)
        {
            // Rent subtotal of the four site rent editors, which Txt_EditValueChangedTotal then
            // adds to total cost.
            txtTotalField.Text = DecimalTotal(txtField1, txtField2, txtField3, txtField4).ToString();
        }
        /// <summary>
        /// 计算油费等
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtYN_EditValueChanged(object sender, EventArgs e)
        {
            // Subtotal of the six vehicle-running fee editors, used by Txt_EditValueChangedTotal.
            txtTotalYN.Text = DecimalTotal(txtYN1, txtYN2, txtYN3, txtYN4, txtYN5, txtYN6).ToString();
        }
        /// <summary>
        /// 计算人力成本相关
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtPerson_EditValueChanged(object sender, EventArgs e)
        {
            // Subtotal of the five salary editors and social security, used by
            // Txt_EditValueChangedTotal.
            txtTotalPerson.Text = DecimalTotal(txtPerson1, txtPerson2, txtPerson3, txtPerson4, txtPerson5, txtPerson6).ToString();
        }
    }
}
