/*
 * Builds the server query criteria for a billing-detail form with three tabs: billed successfully,
 * billing failed, and a master tab. QueryCritertion checks which tab is selected and fills one of
 * three shared fields. The success tab fills _pageQueryCritertion, the fail tab delegates to
 * CritertionFail which fills _pageFailCritertion, and the master tab fills _pageMasterCritertion.
 * When waybill numbers are typed on the success or fail tab, both the success and fail criteria
 * are rebuilt with the same waybill list and station code, so the two tabs stay in step. QueryFail
 * and QueryFailData run the fail-tab query: they get a row count first, then either load every row
 * into the grid or hand paging to pagerControl2.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Midero.BLL;
using Midero.Cache;
using Midero.Client.Common;
using Midero.Entity;
using DevExpress.XtraEditors;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.SecurityCenter.Core;

namespace Midero.Client.BillSettle
{
    /// <summary>
    /// 里程计费明细表_计费分公司
    /// </summary>
    public partial class FrmFeeBilingSub : FrmBase
    {
        #region 查询条件信息

        //计费失败  同计费失败重算 查询条件
        private bool CritertionFail()
        {
            // A non-blank waybill box takes priority over every other filter. The criteria built
            // here carries only the station code and the validated waybill list; dates, weights,
            // groups and settlement objects are ignored.
            if (!string.IsNullOrEmpty(txtWayBillNoF.Text.Trim()))//查询条件中是运单号
            {
                _pageFailCritertion = new BillQueryCritertion();
                _pageFailCritertion.createOrgCode = AuthManager.AuthUserInfo.StationId;
                //运单号
                string wayBillNoString = txtWayBillNoF.Text.Trim().ToUpper();
                // Line breaks and spaces both become commas, so "A1 B2\r\nC3" reaches the
                // validator as "A1,B2,C3". Upper-casing is done first, so the validator receives
                // case-normalised numbers.
                string wayBillNo = wayBillNoString.Replace("\r\n", ",").Replace(" ", ",");
                _pageFailCritertion.wayBillNos = Midero.Client.Common.Validation.WayBillNoValidation(wayBillNo, "运单号", out string wayBillIllegalinfo, 10000);
                // Any non-empty illegal-info text makes the method return false. No message box is
                // shown by this method on that path.
                if (!string.IsNullOrEmpty(wayBillIllegalinfo))
                {
                    return false;
                }

                // The success-tab criteria is replaced with one that refers to the same waybill
                // list instance and the same station code. A later success-tab query then searches
                // the same waybills without the user retyping them.
                _pageQueryCritertion = new BillQueryCritertion();
                _pageQueryCritertion.wayBillNos = _pageFailCritertion.wayBillNos;
                _pageQueryCritertion.createOrgCode = _pageFailCritertion.createOrgCode;
            }
            else
            {
                //计费分公司 一个月限制  改成解绑之后，可以查询整月数据，也就是查31天50w数据。
                //一个月
                DaysOfDiff = settleObjectListF.Count > 0 ? 31 : StationOrgTotal;

                //条件
                //开始日期/时间
                DateTime beginTime = dtpStartTimeF.Value;
                //结束日期/时间
                DateTime endTime = dtpEndTimeF.Value;

                // The span is measured in fractional days. For example, 1st 00:00 to 1st 00:00 of
                // the next month plus one hour gives 31.04, which fails a 31-day limit.
                double dayDiff = (endTime - beginTime).TotalDays;//时间差(天)

                // This check runs before the span check, so a reversed or equal range always gets
                // this message and never the span message.
                if (endTime <= beginTime)
                {
                    CommonUI.ShowErrorMessageBox("结束时间必须大于开始时间！");
                    dtpEndTimeF.Focus();
                    return false;
                }

                // DaysOfDiff is 31 when at least one settlement object is selected, otherwise
                // StationOrgTotal. The values 8 and 16 get their own volume-based messages; any
                // other limit gets the generic message with the number filled in.
                if (dayDiff > DaysOfDiff)
                {
                    if (DaysOfDiff == 8)
                    {
                        CommonUI.ShowErrorMessageBox("您好，日均出港量＞5万票，最大查询时间段为8天");
                    }
                    else if (DaysOfDiff == 16)
                    {
                        CommonUI.ShowErrorMessageBox("您好，日均出港量＞2万票，最大查询时间段为16天");
                    }
                    else
                    {
                        CommonUI.ShowErrorMessageBox(string.Format("只能查询起始结束时间间距为 {0} 天内的数据!", DaysOfDiff));
                    }
                    dtpEndTimeF.Focus();
                    return false;
                }

                // This branch is only reached with an empty waybill box, so a new criteria object
                // replaces the earlier one. Waybill numbers from a previous waybill-only query are
                // not carried into a date-range query.
                if (string.IsNullOrEmpty(txtWayBillNoF.Text.Trim()))
                {
                    _pageFailCritertion = new BillQueryCritertion();
                }

                _pageFailCritertion.createOrgCode = AuthManager.AuthUserInfo.StationId;
                //查询条件值
                _pageFailCritertion.startTime = NORRAREL.Framework.Client.CoreManager.UtilityHelper.FormatConditionBeginTimeMs(beginTime);
                _pageFailCritertion.endTime = NORRAREL.Framework.Client.CoreManager.UtilityHelper.FormatConditionEndTimeMs(endTime);
                // checkBill is 0 on the fail tab, while the success tab sets 1.
                _pageFailCritertion.checkBill = 0;


                // Fail-tab weights are lenient and never block the query. A blank, unparsable or
                // negative start becomes 0, and a blank, unparsable or negative end becomes 9999.
                // If the end is below the start, both are reset. For example, start "5" and end
                // "3" give the range 0 to 9999.
                string startWeight = txtStartWeightF.Text.Trim();
                string endWeight = txtEndWeightF.Text.Trim();
                if (string.IsNullOrEmpty(startWeight))
                    startWeight = "0";
                if (string.IsNullOrEmpty(endWeight))
                    endWeight = "9999";
                if (!decimal.TryParse(startWeight, out decimal decStartWeight))
                    decStartWeight = 0;
                if (decStartWeight < 0)
                    decStartWeight = 0;
                if (!decimal.TryParse(endWeight, out decimal decEndWeight))
                    decEndWeight = 9999;
                if (decEndWeight < 0)
                    decEndWeight = 9999;
                if (decEndWeight < decStartWeight)
                {
                    decStartWeight = 0;
                    decEndWeight = 9999;
                }
                // The weights are validated as decimal but stored in the criteria as double.
                _pageFailCritertion.startWeight = Convert.ToDouble(decStartWeight);
                _pageFailCritertion.endWeight = Convert.ToDouble(decEndWeight);

                // These values are fixed on the fail tab regardless of any control: no start
                // group, billing status -1, and bill status All.
                _pageFailCritertion.startGroupCode = null;
                _pageFailCritertion.billingStatus = -1;
                // If neither time-type box is ticked, useTimeType keeps whatever default the new
                // criteria object has.
                if (chkScanTimeF.Checked)
                {
                    _pageFailCritertion.useTimeType = (int)FeeBillingTimeType.ScanTime;
                }
                else if (chkImportTimeF.Checked)
                {
                    _pageFailCritertion.useTimeType = (int)FeeBillingTimeType.GatherTime;
                }

                _pageFailCritertion.billStatus = (int)BillStatusEnum.All;

                // The group box keeps its selected value in Tag. Only a value that passes
                // IsLegalNumber is turned into a filter; anything else leaves billingCodes unset.
                if (txtStartGroupF.Tag != null)
                {
                    string customer = txtStartGroupF.Tag.ToString();
                    if (CommonHelper.IsLegalNumber(customer))
                    {
                        // The return value of this call is not used. The lines after it read
                        // CacheEntity.SalesmanAccounts directly and keep every account whose
                        // groupCode equals the selected value.
                        new LhSalesmanAccountBll().GetAllAccountWithCache();
                        List<string> lstbillingCodes = new List<string>();
                        List<LhSalesmanAccount> ListGroup = CacheEntity.SalesmanAccounts.Values.ToList().ConvertAll(s => (LhSalesmanAccount)s);
                        ListGroup = ListGroup.Where(l => l.groupCode == customer).ToList();
                        // When no cached account belongs to the group, a list holding a single
                        // null is sent. The filter is then present but matches no real account
                        // code, rather than being dropped.
                        if (ListGroup.Count > 0)
                        {
                            foreach (var item in ListGroup)
                            {
                                lstbillingCodes.Add(item.code);
                            }
                        }
                        else
                            lstbillingCodes.Add(null);

                        _pageFailCritertion.billingCodes = lstbillingCodes;
                    }
                }
                // The customer box sets the single billingCode. It can be combined with the
                // group's billingCodes list set just above.
                if (txtCustomerF.Tag != null)
                {
                    string account = txtCustomerF.Tag.ToString();
                    if (CommonHelper.IsLegalNumber(account))
                    {
                        _pageFailCritertion.billingCode = account;
                    }
                }

                // Settlement objects map to at most one of two fields. With none selected,
                // settCodes is null and settCode comes from the SettCode field, or is null if that
                // is empty. With exactly one selected, settCode holds it. With several, settCodes
                // holds the form's own list and settCode is null.
                if (settleObjectListF.Count <= 0)
                {
                    _pageFailCritertion.settCodes = null;
                    if (!string.IsNullOrEmpty(SettCode))
                    {
                        _pageFailCritertion.settCode = SettCode;
                    }
                    else
                    {
                        _pageFailCritertion.settCode = null;
                    }
                }
                else
                {
                    if (settleObjectListF.Count == 1)
                    {
                        _pageFailCritertion.settCodes = null;
                        _pageFailCritertion.settCode = settleObjectListF[0];
                    }
                    else
                    {
                        // This assigns the form's list reference itself, so later edits to
                        // settleObjectListF are seen through the criteria object too.
                        _pageFailCritertion.settCodes = settleObjectListF;//结算对象
                        _pageFailCritertion.settCode = null;
                    }
                }
                _pageFailCritertion.isCentQuery = 0;
            }

            // True means _pageFailCritertion is complete. It is also true on the waybill path,
            // where the success criteria has been rebuilt as well.
            return true;
        }
        #endregion

        #region 结算对象、开始结束账号工号

        /// <summary>
        /// 查询条件
        /// </summary>
        /// <returns></returns>
        public bool QueryCritertion()
        {
            // The selected tab decides which criteria field is built. If no listed tab is
            // selected, the method returns true without touching any criteria.
            if (xtraTabControl2.SelectedTabPage == xtraTabPageSuccess)
            {
                // This mirrors the fail tab's waybill handling, but with the success-tab controls.
                if (!string.IsNullOrEmpty(txtWayBillNoS.Text.Trim()))//查询条件中是运单号
                {
                    _pageQueryCritertion = new BillQueryCritertion();
                    _pageQueryCritertion.createOrgCode = AuthManager.AuthUserInfo.StationId;
                    //运单号
                    string wayBillNoString = txtWayBillNoS.Text.Trim().ToUpper();
                    string wayBillNo = wayBillNoString.Replace("\r\n", ",").Replace(" ", ",");
                    _pageQueryCritertion.wayBillNos = Midero.Client.Common.Validation.WayBillNoValidation(wayBillNo, "运单号", out string wayBillIllegalinfo, 10000);
                    if (!string.IsNullOrEmpty(wayBillIllegalinfo))
                    {
                        return false;
                    }

                    // The fail criteria is rebuilt from the same waybill list and station code, so
                    // switching to the fail tab queries the same waybills.
                    _pageFailCritertion = new BillQueryCritertion();
                    _pageFailCritertion.wayBillNos = _pageQueryCritertion.wayBillNos;
                    _pageFailCritertion.createOrgCode = _pageQueryCritertion.createOrgCode;
                }
                else
                {
                    //计费分公司 一个月限制  改成解绑之后，可以查询整月数据，也就是查31天50w数据。
                    //一个月
                    DaysOfDiff = settleObjectListS.Count > 0 ? 31 : StationOrgTotal;

                    //条件
                    //开始日期/时间
                    DateTime beginTime = dtpStartTimeS.Value;
                    //结束日期/时间
                    DateTime endTime = dtpEndTimeS.Value;

                    double dayDiff = (endTime - beginTime).TotalDays;//时间差(天)

                    if (endTime <= beginTime)
                    {
                        CommonUI.ShowErrorMessageBox("结束时间必须大于开始时间！");
                        dtpEndTimeS.Focus();
                        return false;
                    }

                    // The same limit rule applies as on the fail tab, but it is driven by the
                    // success tab's own settlement list.
                    if (dayDiff > DaysOfDiff)
                    {
                        if (DaysOfDiff == 8)
                        {
                            CommonUI.ShowErrorMessageBox("您好，日均出港量＞5万票，最大查询时间段为8天");
                        }
                        else if (DaysOfDiff == 16)
                        {
                            CommonUI.ShowErrorMessageBox("您好，日均出港量＞2万票，最大查询时间段为16天");
                        }
                        else
                        {
                            CommonUI.ShowErrorMessageBox(string.Format("只能查询起始结束时间间距为 {0} 天内的数据!", DaysOfDiff));
                        }
                        dtpEndTimeS.Focus();
                        return false;
                    }

                    // As on the fail tab, this is reached only with a blank waybill box. Stale
                    // waybill numbers are therefore dropped and the station code is reset.
                    if (string.IsNullOrEmpty(txtWayBillNoS.Text.Trim()))
                    {
                        _pageQueryCritertion = new BillQueryCritertion();
                        _pageQueryCritertion.createOrgCode = AuthManager.AuthUserInfo.StationId;
                    }

                    // Unlike the fail tab, success-tab weights are strict. A blank, unparsable or
                    // negative value shows a notice, focuses that box and stops the query, rather
                    // than falling back to a default.
                    string startWeight = txtStartWeightS.Text.Trim();
                    string endWeight = txtEndWeightS.Text.Trim();
                    if (string.IsNullOrEmpty(startWeight))
                    {
                        CommonUI.ShowNoticeMessageBoxFoucs("起始重量不能为空", txtStartWeightS);
                        return false;
                    }
                    if (string.IsNullOrEmpty(endWeight))
                    {
                        CommonUI.ShowNoticeMessageBoxFoucs("结束重量不能为空", txtEndWeightS);
                        return false;
                    }
                    if (!decimal.TryParse(startWeight, out decimal decStartWeight))
                    {
                        CommonUI.ShowNoticeMessageBoxFoucs("起始重量格式不正确", txtStartWeightS);
                        return false;
                    }
                    if (decStartWeight < 0)
                    {
                        CommonUI.ShowNoticeMessageBoxFoucs("起始重量不能为负数", txtStartWeightS);
                        return false;
                    }
                    if (!decimal.TryParse(endWeight, out decimal decEndWeight))
                    {
                        CommonUI.ShowNoticeMessageBoxFoucs("结束重量格式不正确", txtEndWeightS);
                        return false;
                    }
                    if (decEndWeight < 0)
                    {
                        CommonUI.ShowNoticeMessageBoxFoucs("结束重量不能为负数", txtEndWeightS);
                        return false;
                    }

                    // The values are parsed again as float; both strings already passed
                    // decimal.TryParse above. Only an end strictly below the start is rejected, so
                    // a start of 5 and an end of 5 pass.
                    if (float.Parse(endWeight) < float.Parse(startWeight))
                    {
                        CommonUI.ShowNoticeMessageBoxFoucs("结束重量不能小于等于起始重量", txtEndWeightS);
                        return false;
                    }

                    //查询条件值
                    _pageQueryCritertion.startTime = NORRAREL.Framework.Client.CoreManager.UtilityHelper.FormatConditionBeginTimeMs(beginTime);
                    _pageQueryCritertion.endTime = NORRAREL.Framework.Client.CoreManager.UtilityHelper.FormatConditionEndTimeMs(endTime);
                    _pageQueryCritertion.startWeight = Convert.ToDouble(decStartWeight);
                    _pageQueryCritertion.endWeight = Convert.ToDouble(decEndWeight);
                    // checkBill is 1 here and 0 on the fail tab. This is the only criteria field
                    // besides the data inputs that separates the two tabs' queries.
                    _pageQueryCritertion.checkBill = 1;

                    _pageQueryCritertion.isCentQuery = 0;

                    if (chkScanTimeS.Checked)
                    {
                        _pageQueryCritertion.useTimeType = (int)FeeBillingTimeType.ScanTime;
                    }
                    else if (chkImportTimeS.Checked)
                    {
                        _pageQueryCritertion.useTimeType = (int)FeeBillingTimeType.GatherTime;
                    }

                    // EditValue is unboxed straight to int. The dropdown must hold a boxed int,
                    // otherwise this cast throws.
                    _pageQueryCritertion.billStatus = (int)ddlBillStatusS.EditValue;

                    if (txtStartGroupS.Tag != null)
                    {
                        string customer = txtStartGroupS.Tag.ToString();
                        if (CommonHelper.IsLegalNumber(customer))
                        {
                            new LhSalesmanAccountBll().GetAllAccountWithCache();
                            List<string> lstbillingCodes = new List<string>();
                            List<LhSalesmanAccount> ListGroup = CacheEntity.SalesmanAccounts.Values.ToList().ConvertAll(s => (LhSalesmanAccount)s);
                            ListGroup = ListGroup.Where(l => l.groupCode == customer).ToList();
                            if (ListGroup.Count > 0)
                            {
                                foreach (var item in ListGroup)
                                {
                                    lstbillingCodes.Add(item.code);
                                }
                            }
                            else
                                lstbillingCodes.Add(null);
                            _pageQueryCritertion.billingCodes = lstbillingCodes;
                        }
                    }
                    if (txtCustomerS.Tag != null)
                    {
                        string account = txtCustomerS.Tag.ToString();
                        if (CommonHelper.IsLegalNumber(account))
                        {
                            _pageQueryCritertion.billingCode = account;
                        }
                    }
                    // With no settlement object selected, only settCodes is cleared. settCode
                    // keeps the default of the criteria created above, and unlike the fail tab,
                    // SettCode is not consulted.
                    if (settleObjectListS.Count <= 0)
                    {
                        _pageQueryCritertion.settCodes = null;
                    }
                    else
                    {
                        if (settleObjectListS.Count == 1)
                        {
                            _pageQueryCritertion.settCodes = null;
                            _pageQueryCritertion.settCode = settleObjectListS[0];
                        }
                        else
                        {
                            _pageQueryCritertion.settCodes = settleObjectListS;//结算对象
                            _pageQueryCritertion.settCode = null;
                        }
                    }

                    // A non-empty province value is split on commas and each part trimmed, so "A,
                    // B" becomes ["A","B"]. More than five provinces stops the query; without this
                    // block, provinces stays unset and no province filter is sent.
                    if (!chkProvince.EditValue.Equals(""))
                    {
                        string[] pros = chkProvince.EditValue.ToString().Split(',');
                        List<string> lstPros = new List<string>();
                        for (int i = 0; i < pros.Count(); i++)
                        {
                            lstPros.Add(pros[i].Trim());
                        }
                        if (lstPros.Count > 5)
                        {
                            CommonUI.ShowNoticeMessageBox("目的省份选择不能超过5个");
                            return false;
                        }
                        _pageQueryCritertion.provinces = lstPros;
                    }
                }

            }
            else if (xtraTabControl2.SelectedTabPage == xtraTabPageFail)//计费失败
            {
                // The fail tab reuses the same builder that QueryFail calls, so both entry points
                // validate fail-tab input identically.
                if (!CritertionFail())
                {
                    return false;
                }
            }
            else if (xtraTabControl2.SelectedTabPage == xtraTabPageMaster)//理赔成功
            {
                //计费分公司 一个月限制  改成解绑之后，可以查询整月数据，也就是查31天50w数据。
                //一个月
                DaysOfDiff = StationOrgTotal;

                //条件
                //开始日期/时间
                DateTime beginTime = dtpStartTimeM.Value;
                //结束日期/时间
                DateTime endTime = dtpEndTimeM.Value;

                // DaysOfDiff is updated above, but this tab compares the span against a fixed 31
                // days instead of that field.
                double dayDiff = (endTime - beginTime).TotalDays;//时间差(天)

                if (endTime <= beginTime)
                {
                    CommonUI.ShowErrorMessageBox("结束时间必须大于开始时间！");
                    dtpEndTimeM.Focus();
                    return false;
                }
                if (dayDiff > 31)
                {
                    CommonUI.ShowErrorMessageBox("只能查询起始结束时间间距为31天内的数据!");
                    dtpEndTimeM.Focus();
                    return false;
                }

                string beginTimeStr = NORRAREL.Framework.Client.CoreManager.UtilityHelper.FormatConditionBeginTimeMs(beginTime);
                string endTimeStr = NORRAREL.Framework.Client.CoreManager.UtilityHelper.FormatConditionEndTimeMs(endTime);

                // The master criteria is always rebuilt from scratch. It carries no weights,
                // waybill numbers, customer code or SettCode fallback, and billStatus is fixed at
                // -1.
                _pageMasterCritertion = new BillQueryCritertion();
                _pageMasterCritertion.createOrgCode = AuthManager.AuthUserInfo.StationId;
                //查询条件值
                _pageMasterCritertion.startTime = beginTimeStr;
                _pageMasterCritertion.endTime = endTimeStr;
                _pageMasterCritertion.billStatus = -1;
                if (chkScanTimeM.Checked)
                {
                    _pageMasterCritertion.useTimeType = (int)FeeBillingTimeType.ScanTime;
                }
                else if (chkImportTimeM.Checked)
                {
                    _pageMasterCritertion.useTimeType = (int)FeeBillingTimeType.GatherTime;
                }

                if (txtStartGroupM.Tag != null)
                {
                    string customer = txtStartGroupM.Tag.ToString();
                    if (CommonHelper.IsLegalNumber(customer))
                    {
                        // This tab calls GetAllAccounts instead of GetAllAccountWithCache, then
                        // reads the same CacheEntity.SalesmanAccounts collection as the other
                        // tabs.
                        new LhSalesmanAccountBll().GetAllAccounts();
                        List<string> lstbillingCodes = new List<string>();
                        List<LhSalesmanAccount> ListGroup = CacheEntity.SalesmanAccounts.Values.ToList().ConvertAll(s => (LhSalesmanAccount)s);
                        ListGroup = ListGroup.Where(l => l.groupCode == customer).ToList();
                        if (ListGroup.Count > 0)
                        {
                            foreach (var item in ListGroup)
                            {
                                lstbillingCodes.Add(item.code);
                            }
                        }
                        else
                            lstbillingCodes.Add(null);
                        _pageMasterCritertion.billingCodes = lstbillingCodes;
                    }
                }
                // Same mapping as the success tab: zero selections clear settCodes only, one fills
                // settCode, and several fill settCodes with the form's list.
                if (settleObjectListM.Count <= 0)
                {
                    _pageMasterCritertion.settCodes = null;
                }
                else
                {
                    if (settleObjectListM.Count == 1)
                    {
                        _pageMasterCritertion.settCodes = null;
                        _pageMasterCritertion.settCode = settleObjectListM[0];
                    }
                    else
                    {
                        _pageMasterCritertion.settCodes = settleObjectListM;//结算对象
                        _pageMasterCritertion.settCode = null;
                    }
                }
            }
            // Reached for any tab whose input passed validation. Callers then query with the
            // criteria field matching the selected tab.
            return true;
        }
        #endregion

        /// <summary>
        /// On leaving the box, empty text is restored to "0", the same default CritertionFail uses.
        /// Whitespace-only text is not replaced because only null or empty is tested.
        /// </summary>
        private void txtStartWeight_Leave(object sender, EventArgs e)
        {
            var txt = (TextEdit)sender;
            if (string.IsNullOrEmpty(txt.Text))
            {
                txt.Text = "0";
            }
        }

        /// <summary>
        /// On leaving the box, empty text becomes "9999", matching the fail tab's default upper
        /// weight.
        /// </summary>
        private void txtEndWeight_Leave(object sender, EventArgs e)
        {
            var txt = (TextEdit)sender;
            if (string.IsNullOrEmpty(txt.Text))
            {
                txt.Text = "9999";
            }
        }
        #region 输入控制
        /// <summary>
        /// Each weight box filters keystrokes through the shared KeyPressOnlyPositiveDecimal helper
        /// with the same arguments, so the four boxes accept the same input.
        /// </summary>
        private void txtStartWeightS_KeyPress(object sender, KeyPressEventArgs e)
        {
            Midero.Client.Common.TextEditEvent.KeyPressOnlyPositiveDecimal(sender, e, txtStartWeightS, 7, 2);
        }

        private void txtStartWeightF_KeyPress(object sender, KeyPressEventArgs e)
        {
            Midero.Client.Common.TextEditEvent.KeyPressOnlyPositiveDecimal(sender, e, txtStartWeightF, 7, 2);
        }

        private void txtEndWeightS_KeyPress(object sender, KeyPressEventArgs e)
        {
            Midero.Client.Common.TextEditEvent.KeyPressOnlyPositiveDecimal(sender, e, txtEndWeightS, 7, 2);
        }
        private void txtEndWeightF_KeyPress(object sender, KeyPressEventArgs e)
        {
            Midero.Client.Common.TextEditEvent.KeyPressOnlyPositiveDecimal(sender, e, txtEndWeightF, 7, 2);
        }
        #endregion

        /// <summary>
        /// If the fail-tab input is invalid, the method returns before any grid, caption or
        /// progress change.
        /// </summary>
        private void QueryFail()
        {
            // 条件
            if (!CritertionFail())
            {
                return;
            }
            QueryFailData();//询计费失败数据
        }

        /// <summary>
        /// The captions of both tabs are reset and the no-result box is cleared before loading.
        /// </summary>
        private void QueryFailData()
        {
            xtraTabPageSuccess.Text = "计费成功";
            xtraTabPageFail.Text = "计费失败";
            txtNoResultF.Text = string.Empty;
            ShowProgress();
            // The row count is fetched first, and it alone decides between showing nothing,
            // loading all rows, or paging.
            int count = GetFailDataCount();
            // With a count of zero or less, the pager is hidden and the grid is emptied so old
            // rows do not remain visible.
            if (count <= 0)
            {
                this.HideProgress();
                pagerControl2.Visible = false;
                gcBillFailDetail.DataSource = null;
                gvBillFailDetail.RefreshData();
                return;
            }
            else if (count <= 10000)
            {
                // For 10000 rows or fewer, everything is loaded in one pass without the pager.
                // maxId2 is set to 0 before GetDetailsForeach runs.
                pagerControl2.Visible = false;
                maxId2 = 0;
                List<LhBillingDetails> foreachList = GetDetailsForeach();
                // A null result clears the grid and shows the pager. Progress is hidden before
                // returning.
                if (foreachList == null)
                {
                    pagerControl2.Visible = true;
                    gcBillFailDetail.DataSource = null;
                    gvBillFailDetail.RefreshData();
                    this.HideProgress();
                    return;
                }
                // failDetails ends up referring to the same list that is bound to the grid.
                failDetails = new List<LhBillingDetails>();
                failDetails = foreachList;
                gcBillFailDetail.DataSource = null;
                gcBillFailDetail.DataSource = foreachList;
                gvBillFailDetail.RefreshData();
                this.HideProgress();
                return;
            }
            else
            {
                // Above 10000 rows, loading is handed to pagerControl2.ReLoadData instead of
                // filling the grid here.
                pagerControl2.Visible = true;
                pagerControl2.ReLoadData();
                gvBillFailDetail.RefreshData();
            }
        }
    }
}
