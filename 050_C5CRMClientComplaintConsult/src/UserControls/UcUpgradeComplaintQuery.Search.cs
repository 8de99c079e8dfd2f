/*
 * Builds a complaint search criterion from the filter controls, fetches one page of complaint rows
 * from the complaint service, and converts those rows for display before they are returned.
 * SearchData and SearchReData call SetConditions first, which stores a fresh criterion in
 * ComplaintProblemCriterion. pagerControl1_LoadData later reads that stored criterion, so filter
 * changes only take effect after SetConditions has run. Head, managing-area and region-manage
 * stations use one service call; every other station type uses another. Each returned row is then
 * edited in place to set time-out flags, station names, the twice-complaint flag, level text and
 * delivery details. The strErrMsg field is also shared: a pending message cancels the next page
 * load.
 */
namespace C5.CRM.Client.ComplaintConsult.UserControls {
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraGrid.Views.Grid.ViewInfo;
    using C5.CRM.Client.Service;
    using C5.CRM.Common;
    using C5.CRM.Service.Contract.IService;
    using C5.CRM.Service.Contract.Model;
    using C5.Mdm.Client.Service;
    using C5.Mdm.Service.Contract.Con;
    using C5.Common;
    using Newtonsoft.Json;
    using NORRAREL.Framework.Client.Net;
    using NORRAREL.Framework.Data.Model;
    using NORRAREL.Framework.Utility;
    using NORRAREL.SecurityCenter.Core;
    using System.Text.RegularExpressions;
    using NORRAREL.Framework.Client.CoreManager;

    public partial class UcUpgradeComplaintQuery : UcBaseControl {

        /// <summary>
        /// Criterion building sits inside the try, so a bad cast or a non-numeric goods value from
        /// SetConditions goes to HandleUIException. The finally runs HideProgress on every path,
        /// even when ShowProgress was never reached.
        /// </summary>
        public void SearchData() {
            try {
                SetConditions();
                base.ShowProgress("正在读取投诉升级件数据...");
                this.pagerControl1.RefreshData();
            }
            catch (Exception ex) {
                CommonUI.HandleUIException(ex);
            }
            finally {
                base.HideProgress();
            }
        }

        /// <summary>
        /// Same steps as SearchData; the only difference is that the pager is asked to ReLoadData
        /// instead of RefreshData.
        /// </summary>
        public void SearchReData() {
            try {
                SetConditions();
                base.ShowProgress("正在读取投诉升级件数据...");
                this.pagerControl1.ReLoadData();
            }
            catch (Exception ex) {
                CommonUI.HandleUIException(ex);
            }
            finally {
                base.HideProgress();
            }
        }

        /// <summary>
        /// 数据读取事件
        /// </summary>
        private object pagerControl1_LoadData(int pageIndex, int pageSize, out int totalRecords) {
            string jsonResult = string.Empty;
            try {
                // A pending error message is shown once and then cleared, so the next load goes
                // ahead. This load returns null with zero records.
                if (this.strErrMsg != "") {
                    CommonUI.ShowErrorMessageBox(this.strErrMsg);
                    this.strErrMsg = "";
                    totalRecords = 0;
                    return null;
                }
                // The page index and size are wrapped around the criterion built by the last
                // SetConditions call, and the whole object is sent to the service as one JSON
                // string.
                PageCriterion<ComplaintProblemCriterion> criteria = new PageCriterion<ComplaintProblemCriterion>();
                criteria.PageIndex = pageIndex;
                criteria.PageSize = pageSize;
                criteria.Criterion = this.ComplaintProblemCriterion;
                string param = JsonConvert.SerializeObject(criteria);
                // These are the same three station types that SetConditions treats as able to
                // choose a register station.
                if (this.CurrentStationType == C5.Common.StationType.HEAD || this.CurrentStationType == C5.Common.StationType.MANAGE_AREA || this.CurrentStationType == C5.Common.StationType.REGION_MANAGE) {

                    jsonResult = ServiceProxyFactory.Create<IComplaintConsultService>(ModuleName.CRM).FindPageComplaintProblem(param);
                    jsonResult = DesHelper.DesDecode(jsonResult);
                    // The response goes through DesHelper.DesDecode before parsing. The regex then
                    // deletes any JgTraceJson member whose value is made only of brace characters,
                    // such as "{}", before the text is deserialized.
                    jsonResult = Regex.Replace(jsonResult, "\"JgTraceJson\":\"{*?}*}\"", "");
                }
                else {
                    // Other station types call the station query, and its response is parsed as it
                    // comes, without DesDecode or the regex.
                    jsonResult = ServiceProxyFactory.Create<IComplaintConsultService>(ModuleName.CRM).StationFindPageGeneralComplaint(param);
                }
                // If deserialization yields null, control falls through to the end of the method,
                // which returns null with zero records.
                PageData<ComplaintProblemInfo> pageData = JsonConvert.DeserializeObject<PageData<ComplaintProblemInfo>>(jsonResult);
                if (pageData != null) {
                    // Timeout filter -1 computes TimeOut locally from the small-problem base data.
                    // Filter 0 marks every returned row as timed out, because the server already
                    // filtered on it, unless "my registrations" kept the filter off the criterion.
                    // Any other value leaves TimeOut as the server sent it.
                    if ((int)this.cbbTimeOut.EditValue == -1) {
                        InitTimeOutData(pageData.DataBody);
                    }
                    if ((int)this.cbbTimeOut.EditValue == 0 && !this.chkMyRegister.Checked) {
                        foreach (var item in pageData.DataBody) {
                            item.TimeOut = true;
                        }
                    }
                    // All of these helpers change the rows in place before they are returned.
                    // InitComplaintLevel replaces the codes "1" and "2" with text, so nothing
                    // after it can rely on the numeric level code.
                    InitStationType(pageData.DataBody);
                    InitIsTwiceComplaint(pageData.DataBody);
                    InitComplaintLevel(pageData.DataBody);
                    InitJgTraceDeliveryInfo(pageData.DataBody);
                    // The total comes from the server's count for the whole query, not from the
                    // number of rows on this page.
                    totalRecords = pageData.TotalRecords;
                    return pageData.DataBody;
                }
            }
            catch (Exception ex) {
                // Any exception here, including one from the row helpers, ends up returning null
                // and a total of 0, so the page shows no rows.
                CommonUI.HandleUIException(ex);
            }
            totalRecords = 0;
            return null;
        }

        /// <summary>
        /// 投诉级别显示转换
        /// </summary>
        /// <param name="list"></param>
        public void InitComplaintLevel(IList<ComplaintProblemInfo> list) {
            // Only the codes "1" and "2" are rewritten. Null and other values are left as they
            // are. A second pass changes nothing, because the text no longer matches either code.
            if (list != null && list.Count > 0) {
                foreach (var complaintInfo in list) {
                    //不紧急
                    if ("1".Equals(complaintInfo.ComplaintLevel)) {
                        complaintInfo.ComplaintLevel = "不紧急";
                    }
                    else if ("2".Equals(complaintInfo.ComplaintLevel)) {
                        complaintInfo.ComplaintLevel = "紧急";
                    }
                }
            }
        }

        //根据 各部门直接下发的投诉Ids集合的IsTwiceComplaint设为0
        private void InitIsTwiceComplaint(IList<ComplaintProblemInfo> list) {
            // SetConditions always requests ComplaintType 3, and rows of that type get
            // IsTwiceComplaint 0 whatever value the server sent.
            if (list == null || list.Count < 1) {
                return;
            }

            foreach (var item in list.Where(info => info.ComplaintType == 3)) {
                item.IsTwiceComplaint = 0;
            }
        }

        /// <summary>
        /// 初始化服务机构名称
        /// </summary>
        /// <param name="list"></param>
        private void InitStationType(IList<ComplaintProblemInfo> list) {
            if (list == null || list.Count < 1) {
                return;
            }

            try {
                // The organisation table is fetched once per page, and rows not marked DelFlag '0'
                // are filtered out once, not once per complaint.
                DataTable org = OrgDataService.FindOrg();

                if (org != null && org.Rows.Count > 0) {
                    DataRow[] undeleted = org.Select("DelFlag='0'");
                    foreach (ComplaintProblemInfo info in list) {
                        // The code is compared as text against each undeleted row, so an empty or
                        // non-numeric LastReplyStationCode simply finds no match.
                        DataRow[] orgArr = undeleted.Where(r => Convert.ToString(r["Code"]) == info.LastReplyStationCode).ToArray();
                        if (orgArr != null && orgArr.Count() > 0) {
                            // The first matching organisation's name goes into Extend3. Rows with
                            // no match keep their existing Extend3. Exceptions are caught here, so
                            // a failed lookup does not stop the helpers that run after this one.
                            info.Extend3 = orgArr[0]["Name"].ToString();
                        }
                    }
                }
            }
            catch (Exception ex) {
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// 获取基础数据带出超时状态
        /// </summary>
        /// <param name="list"></param>
        private void InitTimeOutData(IList<ComplaintProblemInfo> list) {
            // There is no null check on list; the method is only called with a page's DataBody. An
            // empty or null small-problem table leaves every TimeOut flag as the server sent it.
            DataTable dtSmallProblem = CrmBaseDataService.FindAllSmallProblem();
            if (dtSmallProblem != null && dtSmallProblem.Rows.Count > 0) {
                //遍历集合 匹配名称
                foreach (ComplaintProblemInfo info in list) {
                    // The process status is worked out once per complaint and reused against every
                    // small-problem row.
                    ComplaintProcessStatus status = EnumHelper.GetEnumByValue<ComplaintProcessStatus>(info.StateId);
                    //遍历小问题集合
                    for (int i = 0; i < dtSmallProblem.Rows.Count; i++) {
                        // Small-problem rows without a ComplaintLevel are skipped, so they can
                        // never mark a complaint as timed out.
                        if (!string.IsNullOrEmpty(dtSmallProblem.Rows[i]["ComplaintLevel"] as string)) {
                            //获取投诉级别
                            ComplatintLevel level = EnumHelper.GetEnumByValue<ComplatintLevel>(dtSmallProblem.Rows[i]["ComplaintLevel"]);
                            // A complaint is flagged only when its SmallProblemId matches and
                            // IsTimeOut holds, and the scan stops at the first hit. TimeOut is
                            // never set back to false here.
                            if (info.SmallProblemId == Convert.ToInt32(dtSmallProblem.Rows[i]["SmallProblemId"]) && //小问题匹配
                                    IsTimeOut(info.ComplaintTime, level, status) //判断是否超时
                                ) {
                                info.TimeOut = true;
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Worked example: at NotUrdently level, a complaint made 4 days ago with status Processing
        /// is past the 3-day limit, so the result is true; at 2 days old it is false. Urdent uses a
        /// 7-day limit. A null time, any other level, or any other status gives false. Ages are
        /// measured against local DateTime.Now.
        /// </summary>
        private bool IsTimeOut(DateTime? complaintTime, ComplatintLevel complatintLevel, ComplaintProcessStatus complaintProcessStatus) {
            if (complaintTime != null) {
                switch (complatintLevel) {
                    case ComplatintLevel.NotUrdently://不紧急
                                                     //投诉超过3天
                        if (complaintTime.Value.AddDays(3) < DateTime.Now) {
                            //处理状态处理中 或 客服回复 或 处理完结
                            switch (complaintProcessStatus) {
                                case ComplaintProcessStatus.Processing:
                                case ComplaintProcessStatus.CSReply:
                                case ComplaintProcessStatus.Processed:
                                    return true;
                            }
                        }
                        break;
                    case ComplatintLevel.Urdent://紧急
                                                //投诉超过7天
                        if (complaintTime.Value.AddDays(7) < DateTime.Now) {
                            //处理状态处理中 或 客服回复 或 处理完结
                            switch (complaintProcessStatus) {
                                case ComplaintProcessStatus.Processing:
                                case ComplaintProcessStatus.CSReply:
                                case ComplaintProcessStatus.Processed:
                                    return true;
                            }
                        }
                        break;
                    default:
                        break;
                }
            }

            return false;
        }

        /// <summary>
        /// Null or empty values are skipped, as are values that are exactly two or four
        /// double-quote characters. Any other value is parsed as a ComplaintProblemInfo, and its
        /// three delivery-employee fields are copied across. Text that is not valid JSON throws up
        /// to pagerControl1_LoadData, and the whole page comes back empty.
        /// </summary>
        private void InitJgTraceDeliveryInfo(IList<ComplaintProblemInfo> list) {
            if (list != null && list.Count > 0) {
                foreach (var info in list) {
                    if (!string.IsNullOrEmpty(info.JgTraceJson) && info.JgTraceJson != "\"\"" && info.JgTraceJson != "\"\"\"\"") {
                        var jInfo = JsonConvert.DeserializeObject<ComplaintProblemInfo>(info.JgTraceJson);
                        if (jInfo != null) {
                            info.JgTraceDeliveryEmpCode = jInfo.JgTraceDeliveryEmpCode;
                            info.JgTraceDeliveryEmpName = jInfo.JgTraceDeliveryEmpName;
                            info.JgTraceDeliveryEmpMobile = jInfo.JgTraceDeliveryEmpMobile;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The criterion set here is replaced by the next SetConditions call. What carries into
        /// later searches is the two dates written into the pickers; the time editors are left
        /// unchanged.
        /// </summary>
        public void SetQueryParams(ComplaintProblemCriterion criterion) {
            dtComplaintStartDate.EditValue = criterion.ComplaintStartTime;
            dtComplaintEndDate.EditValue = criterion.ComplaintEndTime;
            this.ComplaintProblemCriterion = criterion;
        }

        /// <summary>
        /// 判断是否为整数
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private bool IsInt(string value) {
            // Returns true only for text that UtilityHelper accepts as an integer and that is
            // exactly two characters long: "12" passes, while "5" and "123" do not.
            if (string.IsNullOrEmpty(value)) {
                return false;
            }
            return UtilityHelper.IsInt(value) && value.Length == 2;
        }

        /// <summary>
        /// 组装查询条件。
        /// </summary>
        private void SetConditions() {
            // A new criterion is built on every search, so no filter from an earlier search can
            // carry over.
            this.ComplaintProblemCriterion = new ComplaintProblemCriterion();

            // Blank input becomes null, which means no filter. Other input is trimmed and
            // upper-cased, so " ab1 " is sent as "AB1".
            this.ComplaintProblemCriterion.RegisterCode = string.IsNullOrWhiteSpace(this.txtRegisterCode.Text) ? null : this.txtRegisterCode.Text.Trim().ToUpper();
            this.ComplaintProblemCriterion.WaybillNo = string.IsNullOrWhiteSpace(this.txtWaybillNum.Text) ? null : this.txtWaybillNum.Text.Trim().ToUpper();
            // Every search from this control asks for complaint type 3 with type code 1.
            this.ComplaintProblemCriterion.ComplaintType = 3;
            this.ComplaintProblemCriterion.TypeCode = 1;
            // These direct casts expect each combo's EditValue to hold a boxed int; a null or
            // non-int value throws, and the calling search method reports it.
            this.ComplaintProblemCriterion.StateId = (int)this.cbbProcessStatus.EditValue;
            this.ComplaintProblemCriterion.StateCagetory = (int)this.cbbProcessCategory.EditValue;
            this.ComplaintProblemCriterion.Reminders = (int)this.cbbRemindersStatus.EditValue;
            this.ComplaintProblemCriterion.OrderTag = (int)this.cbbOrderTag.EditValue;
            this.ComplaintProblemCriterion.OrderChannelCode = this.cbbOrderChannel.EditValue.ToString();
            // -1 on the appeal combo and "1000" on the decision lookup leave those filters unset.
            if ((int)this.cbbAppealStatus.EditValue != -1) {
                this.ComplaintProblemCriterion.AppealStatus = (int)this.cbbAppealStatus.EditValue;
            }
            if (!this.luDecisionResult.EditValue.ToString().Equals("1000")) {
                this.ComplaintProblemCriterion.DecisionResult = (int)this.luDecisionResult.EditValue;
            }
            this.ComplaintProblemCriterion.CustomerTel = this.txtCustomerTel.Text.Trim();
            // The office code comes from the control's Tag, not its Text. If the Tag is not a
            // string, the filter is null.
            this.ComplaintProblemCriterion.OfficeCode = this.atxtOfficeCode.Tag as string;

            // The list is built only when the checked combo shows text. Checked values "0" to "5"
            // are turned into LastTreaterType names, and other values are ignored. An empty result
            // is set back to null so that no empty list is sent.
            if (!string.IsNullOrEmpty(this.ccbeLastStaionType.Text)) {
                this.ComplaintProblemCriterion.LastTreaterType = new List<string>();

                foreach (CheckedListBoxItem item in ccbeLastStaionType.Properties.Items) {
                    if (item.CheckState == CheckState.Checked) {
                        switch (item.Value.ToString()) {
                            case "0":
                                this.ComplaintProblemCriterion.LastTreaterType.Add(LastTreaterType.Origin.ToString());
                                break;
                            case "1":
                                this.ComplaintProblemCriterion.LastTreaterType.Add(LastTreaterType.Destination.ToString());
                                break;
                            case "2":
                                this.ComplaintProblemCriterion.LastTreaterType.Add(LastTreaterType.Node.ToString());
                                break;
                            case "3":
                                this.ComplaintProblemCriterion.LastTreaterType.Add(LastTreaterType.CS.ToString());
                                break;
                            case "4":
                                this.ComplaintProblemCriterion.LastTreaterType.Add(LastTreaterType.BackBill.ToString());
                                break;
                            case "5":
                                this.ComplaintProblemCriterion.LastTreaterType.Add(LastTreaterType.FillIn.ToString());
                                break;
                            default:
                                break;
                        }
                    }
                }

                if (!this.ComplaintProblemCriterion.LastTreaterType.Any()) {
                    this.ComplaintProblemCriterion.LastTreaterType = null;
                }
            }
            if (!string.IsNullOrEmpty(this.txtBeComplaintOrgCode.Text) && this.txtBeComplaintOrgCode.Tag != null) {
                // The code is wrapped in commas, so a tag of 123 is sent as ",123,". The same form
                // is used for BeComplaintStationCode further down.
                this.ComplaintProblemCriterion.BeComplaintOreCode = "," + this.txtBeComplaintOrgCode.Tag + ",";
            }
            // -1 means no twice-complaint filter.
            if ((int)this.luIsTwiceComplaint.EditValue != -1) {
                this.ComplaintProblemCriterion.IsTwiceComplaint = (int?)this.luIsTwiceComplaint.EditValue;
            }
            // With "my registrations" checked, only RegisterUserCode is set in this block. The
            // problem, source, count, priority, reply-station, time-out, user-level and user
            // filters all stay unset, which is why the page loader does not force TimeOut in that
            // case.
            if (this.chkMyRegister.Checked) {
                this.ComplaintProblemCriterion.RegisterUserCode = AuthManager.AuthUserInfo.LoginName;
            }
            else {
                this.ComplaintProblemCriterion.BigProblemId = (int)this.cbbBigProblem.EditValue;
                this.ComplaintProblemCriterion.SmallProblemId = (int)this.cbbSmallProblem.EditValue;
                this.ComplaintProblemCriterion.ComplaintSourceId = (int)this.cbbComplaintSource.EditValue;
                this.ComplaintProblemCriterion.ComplaintCount = (int)this.cbbComplaintCount.EditValue;
                this.ComplaintProblemCriterion.PriorLevel = (int)this.cbbPriorLevel.EditValue;
                this.ComplaintProblemCriterion.LastReplyStation = (int)this.cbbLastReplayStation.EditValue;
                this.ComplaintProblemCriterion.TimeOut = (int)this.cbbTimeOut.EditValue;
                // UserLevel "2" is the default here. It is cleared further down when a head-type
                // user picks a register station other than their own.
                this.ComplaintProblemCriterion.UserLevel = "2";
                // The combo's "all" key means no filter; any other value becomes a single-item
                // accept-user list.
                if (this.cbbRegisterCode.EditValue.ToString() != ComboCommonValue.ComboAllKey.ToString()) {
                    this.ComplaintProblemCriterion.AcceptUserList = new List<string>() { this.cbbRegisterCode.EditValue.ToString() };
                }
                if (this.cbbRegisterUserCode.EditValue.ToString() != ComboCommonValue.ComboAllKey.ToString()) {
                    this.ComplaintProblemCriterion.RegisterUserCode = this.cbbRegisterUserCode.EditValue.ToString();
                }
            }

            // Both dates must be filled in, or neither bound is set. Each bound is the picker's
            // day joined with the time editor's time of day, so a chosen day and a time of 08:30
            // give that day at 08:30.
            if (!string.IsNullOrEmpty(this.dtComplaintStartDate.Text) && !string.IsNullOrEmpty(this.dtComplaintEndDate.Text)) {
                this.ComplaintProblemCriterion.ComplaintStartTime = DateTime.Parse(this.dtComplaintStartDate.DateTime.ToString("yyyy-MM-dd") + " " + this.teComplaintStartTime.Time.TimeOfDay);
                this.ComplaintProblemCriterion.ComplaintEndTime = DateTime.Parse(this.dtComplaintEndDate.DateTime.ToString("yyyy-MM-dd") + " " + this.teComplaintEndTime.Time.TimeOfDay);
            }
            // Completion times follow the same rule: both dates are needed, and each bound joins a
            // day with a time of day.
            if (!string.IsNullOrEmpty(this.dtCompliantCompleteStartDate.Text) && !string.IsNullOrEmpty(this.dtCompliantCompleteEndDate.Text)) {
                this.ComplaintProblemCriterion.CompleteStartTime = DateTime.Parse(this.dtCompliantCompleteStartDate.DateTime.ToString("yyyy-MM-dd") + " " + this.teCompleteStartTime.Time.TimeOfDay.ToString());
                this.ComplaintProblemCriterion.CompleteEndTime = DateTime.Parse(this.dtCompliantCompleteEndDate.DateTime.ToString("yyyy-MM-dd") + " " + this.teCompleteEndTime.Time.TimeOfDay.ToString());
            }
            // Head-type stations may choose a register station. If the picker is disabled, or it
            // is enabled but blank or has no Tag, the user's own station is used.
            if (this.CurrentStationType == C5.Common.StationType.HEAD || this.CurrentStationType == C5.Common.StationType.MANAGE_AREA || this.CurrentStationType == C5.Common.StationType.REGION_MANAGE) {
                if (this.autoRegisterStation.Enabled) {
                    if (!string.IsNullOrWhiteSpace(this.autoRegisterStation.Text) && this.autoRegisterStation.Tag != null) {
                        this.ComplaintProblemCriterion.RegisterStationCode = this.RegisterStationCode;
                        // Choosing a station other than the user's own clears the default
                        // UserLevel.
                        if (AuthManager.AuthUserInfo.StationId != this.RegisterStationCode) {
                            this.ComplaintProblemCriterion.UserLevel = string.Empty;
                        }
                    }
                    else {
                        this.ComplaintProblemCriterion.RegisterStationCode = AuthManager.AuthUserInfo.StationId;
                    }
                }
                else {
                    this.ComplaintProblemCriterion.RegisterStationCode = AuthManager.AuthUserInfo.StationId;
                }
            }
            else {
                // All other station types keep any RegisterStationCode already held, and are
                // limited to complaints that involve their own station as complained-against and
                // as accepting station.
                if (!string.IsNullOrEmpty(this.RegisterStationCode)) {
                    this.ComplaintProblemCriterion.RegisterStationCode = this.RegisterStationCode;
                }

                this.ComplaintProblemCriterion.BeComplaintStationCode = "," + AuthManager.AuthUserInfo.StationId + ",";
                this.ComplaintProblemCriterion.AcceptStationCode = AuthManager.AuthUserInfo.StationId;
            }
            // When this box is enabled and checked, it overrides the register station chosen
            // above. Empty picker text with a non-null Tag uses the Tag; anything else sets null,
            // which removes the station filter.
            if (this.chkAllUpgrageData.Enabled) {
                if (this.chkAllUpgrageData.Checked) {
                    if (string.IsNullOrEmpty(this.autoRegisterStation.Text) && this.autoRegisterStation.Tag != null) {
                        this.ComplaintProblemCriterion.RegisterStationCode = this.autoRegisterStation.Tag.ToString();
                    }
                    else {
                        this.ComplaintProblemCriterion.RegisterStationCode = null;
                    }
                }
            }

            // Only positive amounts are sent as bounds, so 0 means no bound. Convert.ToDecimal
            // throws on text that is not a number.
            if (!string.IsNullOrEmpty(this.txtMinGoodsValue.Text) && Convert.ToDecimal(this.txtMinGoodsValue.Text) > 0) {
                this.ComplaintProblemCriterion.GoodsMinValue = Convert.ToDecimal(this.txtMinGoodsValue.Text);
            }
            if (!string.IsNullOrEmpty(this.txtMaxGoodsValue.Text) && Convert.ToDecimal(this.txtMaxGoodsValue.Text) > 0) {
                this.ComplaintProblemCriterion.GoodsMaxValue = Convert.ToDecimal(this.txtMaxGoodsValue.Text);
            }
            // Values 1 to 5 are mapped to sign-type names. -1, null and any other value leave
            // TerminalSignType unset.
            if (this.cbbComplaintSignType.EditValue != null && (int)this.cbbComplaintSignType.EditValue != -1) {
                switch ((int)this.cbbComplaintSignType.EditValue) {
                    case 1:
                        this.ComplaintProblemCriterion.TerminalSignType = "Sign";
                        break;
                    case 2:
                        this.ComplaintProblemCriterion.TerminalSignType = "Throw";
                        break;
                    case 3:
                        this.ComplaintProblemCriterion.TerminalSignType = "Return";
                        break;
                    case 4:
                        this.ComplaintProblemCriterion.TerminalSignType = "AgentTake";
                        break;
                    case 5:
                        this.ComplaintProblemCriterion.TerminalSignType = "ThrowPackage";
                        break;
                    default:
                        break;
                }
            }
            // isMarking is set to 1 only when the box is checked; otherwise it keeps its default
            // value.
            if (this.chkPedestrian.Checked) {
                this.ComplaintProblemCriterion.isMarking = 1;
            }
            // Unlike the other combos, the duty filter is always copied, with no "all" value
            // skipped.
            this.ComplaintProblemCriterion.IsHaveDuty = (int)this.cbbDutyReplyType.EditValue;
        }

        /// <summary>
        /// Nothing happens when there is no current row. If the current item is not a
        /// ComplaintProblemInfo, the "as" cast passes null to OnComplaintSelected. Focus goes back
        /// to the grid after the selection is raised.
        /// </summary>
        private void repositoryItemButtonEdit1_ButtonClick(object sender, ButtonPressedEventArgs e) {
            if (this.complaintProblemInfoBindingSource.Current != null) {
                this.OnComplaintSelected(this.complaintProblemInfoBindingSource.Current as ComplaintProblemInfo);
                this.FocusGrid();
            }
        }

        public void FocusGrid() {
            this.gvComplaintProblem.Focus();
        }
    }
}
