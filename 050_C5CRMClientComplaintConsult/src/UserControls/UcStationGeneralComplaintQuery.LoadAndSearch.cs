/*
 * Drives the station-level general complaint query screen. The Load handler fills the filter
 * lookups and the grid's repository editors and sets defaults based on the logged-in station type.
 * The search button checks the date span and the waybill list, then calls SearchReData, which
 * rebuilds the criterion and reloads the pager. The pager's load callback picks one of three
 * back-end queries (notice, station general, or consult) and fills derived display fields on the
 * returned rows. State shared across these steps includes isNoticeQuery,
 * ComplaintProblemCriterion, strErrMsg, CurrentStationType and the station codes set by the
 * autocomplete handlers.
 */
#region using

using C5.CRM.Client.Common;
using C5.CRM.Client.PrePayment;
using C5.CRM.Common;
using C5.CRM.Service.Contract.IService;
using C5.CRM.Service.Contract.Model;
using C5.Mdm.Client.Service;
using C5.Mdm.Service.Contract.IService;
using DevExpress.XtraEditors;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.DataAccess;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Data.Model;
using NORRAREL.Framework.Utility;
using NORRAREL.Framework.Core;
using NORRAREL.SecurityCenter.Core;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors.Repository;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using C5.Common;
using C5.Common.Client;
using DevExpress.XtraEditors.Controls;
using System.Web.UI.WebControls;
using System.Text.RegularExpressions;
using System.IO;
using DevExpress.Data;
using System.Web;
using System.Diagnostics;
using System.Runtime.Serialization.Json;
using NORRAREL.WDGJ.Client.CommonBusiness;
using System.Security.Cryptography;

#endregion

namespace C5.CRM.Client.ComplaintConsult.UserControls
{
    public partial class UcStationGeneralComplaintQuery : UcBaseControl
    {
   
        [Browsable(true)]
        [Category("ComplaintQueryType")]

        private void UcBackComplaintQuery_Load(object sender, EventArgs e)
        {
            // Setup runs only at run time, not while the control is hosted in the designer.
            if (!this.DesignMode)
            {
                // Any exception here aborts the rest of setup and goes to
                // CommonUI.HandleUIException, so editors after the failing call stay unbound.
                try
                {
                    // The registering-station box uses a different autocomplete helper from the
                    // liability and accepting station boxes.
                    MdmAutoCompleteHelper.InitStationAutoComplete(autoRegisterStation);
                    MdmAutoCompleteHelper.InitDownStationAutoComplete(autoLiabilityStation);
                    MdmAutoCompleteHelper.InitDownStationAutoComplete(autoAcceptStationCode);
                    //判断查询权限.加载公共查询内容
                    if (AuthManager.AuthUserInfo.StationType == StationType.HEAD
                        || AuthManager.AuthUserInfo.StationType == StationType.MANAGE_AREA
                        || AuthManager.AuthUserInfo.StationType == StationType.REGION_MANAGE)
                    {
                        // For these three station types the complaint-type filter offers only 响应投诉
                        // plus the "all" entry, and the two checkboxes are hidden. Every other
                        // station gets the full ComplaintType list and sees them.
                        InitComplaintType();
                        chkFenliu.Visible = false;
                        chkComplaintStation.Visible = false;
                    }
                    else
                    {
                        EnumBindHelper.InitLookUpEdit(cbbComplaintType, typeof(ComplaintType));
                        chkFenliu.Visible = true;
                        chkComplaintStation.Visible = true;
                    }
                    CrmComboBoxHelper.InitBigType(cbbBigProblem);
                    EnumBindHelper.InitLookUpEdit(cbbxiezhu, typeof(AssistStatus), true);
                    CrmComboBoxHelper.InitComplaintSource(cbbComplaintSource, ComplaintType.响应投诉, true);
                    EnumBindHelper.InitLookUpEdit(cbbComplaintCount, typeof(ComplaintCount));
                    EnumBindHelper.InitLookUpEdit(cbbProcessStatus, typeof(ComplaintProcessStatus));
                    EnumBindHelper.InitLookUpEdit(cbbBusinessTypeCode, typeof(BusinessType), false);
                    // This default matters in pagerControl1_LoadData: while 区域调度 is selected, a
                    // search always goes to the station general service.
                    cbbBusinessTypeCode.EditValue = (int)BusinessType.区域调度;
                    EnumBindHelper.InitLookUpEdit(cbbPriorLevel, typeof(PriorLevel));
                    EnumBindHelper.InitLookUpEdit(cbbLastReplayStation, typeof(LastProcess));
                    EnumBindHelper.InitLookUpEdit(cbbTimeOut, typeof(TimeOutType));
                    EnumBindHelper.InitLookUpEdit(cmbFirstReplyState, typeof(FirstReplyState));
                    EnumBindHelper.InitLookUpEdit(cbbRemindersStatus, typeof(ReminderTagType));
                    EnumBindHelper.InitLookUpEdit(cbbAppealStatus, typeof(AppealStatusType));
                    EnumBindHelper.InitLookUpEdit(cbbExpressType, typeof(ComplaintExpressType));
                    CrmComboBoxHelper.InitProcessCategoryLookUpEdit(cbbProcessCategory, typeof(ComplaintProcessCategory), false);
                    cbbProcessCategory.EditValue = (int)ComplaintProcessCategory.外请服务商;
                    // The gccb* editors are grid column repositories, so stored codes and enum
                    // values in result rows display as text.
                    CrmComboBoxHelper.InitComplaintSource(gccbComplaintSource);
                    CrmComboBoxHelper.InitBigType(gccbBusinessBigProblemId);
                    CrmComboBoxHelper.InitSmallType(gccbBusinessSmallProblemId);
                    EnumBindHelper.InitRepositoryItemLookUpEdit(gccbApplyAssist, typeof(AssistStatus));
                    EnumBindHelper.InitRepositoryItemLookUpEdit(gccbLastReplayStation, typeof(LastProcess));
                    EnumBindHelper.InitRepositoryItemLookUpEdit(gccbStateId, typeof(ComplaintProcessStatus));
                    EnumBindHelper.InitRepositoryItemLookUpEdit(gccbComplaintType, typeof(ComplaintType));
                    EnumBindHelper.InitRepositoryItemLookUpEdit(gccbBusinessTypeCode, typeof(BusinessType));
                    // The business-type filter drops 乡村带件 and 紧急件 from its list.
                    // gccbBusinessTypeCode was bound to the full enum above, so rows of those
                    // types still display. If the data source is not an IList<EnumComBoxInfo>, the
                    // list stays unfiltered.
                    var businessTypeDataSource = cbbBusinessTypeCode.Properties.DataSource as IList<EnumComBoxInfo>;
                    if (businessTypeDataSource != null)
                    {
                        cbbBusinessTypeCode.Properties.DataSource =
                            businessTypeDataSource.Where(p => p.Key != (int)BusinessType.乡村带件 && p.Key != (int)BusinessType.紧急件)
                                .ToList();
                    }
                    EnumBindHelper.InitRepositoryItemLookUpEdit(gccbPriorLevel, typeof(PriorLevel));
                    EnumBindHelper.InitRepositoryItemLookUpEdit(gcbbAppealStatus, typeof(AppealStatusType));
                    MdmGridLookUpEditHelper.InitStation(gccbRegisStationCode);
                    MdmGridLookUpEditHelper.InitStation(gccbAcceptStationCode);
                    EnumBindHelper.InitRepositoryItemLookUpEdit(gccbExIsApplyAssist, typeof(AssistStatus));
                    EnumBindHelper.InitRepositoryItemLookUpEdit(gccbExStateId, typeof(ComplaintProcessStatus));
                    EnumBindHelper.InitRepositoryItemLookUpEdit(gccbExComplaintType, typeof(ComplaintType));
                    EnumBindHelper.InitRepositoryItemLookUpEdit(gccbExTypeCode, typeof(BusinessType));
                    EnumBindHelper.InitRepositoryItemLookUpEdit(gccbExPriorLevel, typeof(PriorLevel));
                    EnumBindHelper.InitRepositoryItemLookUpEdit(gccbExAppealStatus, typeof(AppealStatusType));
                    MdmGridLookUpEditHelper.InitStation(gccbExAcceptStationName);
                    CrmComboBoxHelper.InitBigType(gccbExBigProblemId);
                    CrmComboBoxHelper.InitSmallType(gccbExSmallProblemId);
                    EnumBindHelper.InitRepositoryItemLookUpEdit(gccbExComplaintUserType, typeof(ComplaintCustomerType));
                    MdmGridLookUpEditHelper.InitStation(gccbExRegisterStationCode);
                    MdmGridLookUpEditHelper.InitDistrict(gccbExComplaintProvName);
                    MdmGridLookUpEditHelper.InitStation(gccbExComplaintManageName);
                    MdmGridLookUpEditHelper.InitDistrict(gccbExSendProvName);
                    MdmGridLookUpEditHelper.InitStation(gccbExSendManageAreaName);
                    EnumBindHelper.InitRepositoryItemLookUpEdit(gccbComplaintExpressType, typeof(ComplaintExpressType));
                    EnumBindHelper.InitLookUpEdit(cbbOrderTag, typeof(OrderTag));
                    CrmComboBoxHelper.InitOrderChannel(cbbOrderChannel);
                    // Neither controller instance is kept in a field; these are the same arguments
                    // LoadData uses.
                    DateEditTimeController dateEditTimeController = new DateEditTimeController(dtComplaintStartDate, dtComplaintEndDate, 7, 366);
                    DateEditTimeController compliantCompleteDate = new DateEditTimeController(dtCompliantCompleteStartDate, dtCompliantCompleteEndDate, 7, 30);
                    // Sets the time-of-day editors to cover a whole day.
                    InitTimeControl();
                    // Clearing comes after the controller and time setup, so the completion-date
                    // filter starts empty and any value placed there earlier is dropped.
                    dtCompliantCompleteStartDate.Text = dtCompliantCompleteEndDate.Text = null;
                    //显示站点类型
                    CurrentStationType = AuthManager.AuthUserInfo.StationType;
                    // This is the inverse of the earlier check: "my assists" is offered only to
                    // head, manage-area and region-manage stations.
                    if (CurrentStationType != StationType.HEAD && CurrentStationType != StationType.MANAGE_AREA && CurrentStationType != StationType.REGION_MANAGE)
                    {
                        chkMyAssist.Visible = false;
                    }
                    InitOutCallType();
                    PhoneConnectType();//投诉话统类型
                    EnumBindHelper.InitLookUpEdit(cmbClaimState, typeof(ClaimState), true);
                    EnumBindHelper.InitRepositoryItemLookUpEdit(gccbClaimState, typeof(ClaimState));
                    EnumBindHelper.InitRepositoryItemLookUpEdit(gccbExClaimState, typeof(ClaimState));
                    BandingHelper.InitComplaintSignType(cbbComplaintSignType);
                    EnumBindHelper.InitRepositoryItemLookUpEdit(gccbAssistState, typeof(ComplaintAssistState));
                    EnumBindHelper.InitLookUpEdit(cbbAssistState, typeof(ComplaintAssistState), true);
                    //系统管理员级别，待升级日期导入按钮可见
                    if (AuthManager.AuthUserInfo.StationId == "991001")
                    {
                        btnImportUpgradeData.Visible = true;
                    }
                    // Fills the registering-user combo with back-office staff.
                    InitAcceptUser();
                }
                catch (Exception ex)
                {
                    CommonUI.HandleUIException(ex);
                }
            }
        }


        private void InitAcceptUser()
        {
            CrmComboBoxHelper.InitAllBackStaffUserInfo(cbbRegisterCode);
        }


        /// <summary>
        /// Resets both time-of-day pairs to 0:00:00–23:59:59. Called on load and again by LoadData
        /// when no criterion exists yet.
        /// </summary>
        private void InitTimeControl()
        {
            teComplaintStartTime.EditValue = "0:00:00";
            teComplaintEndTime.EditValue = "23:59:59";
            teCompleteStartTime.EditValue = "0:00:00";
            teCompleteEndTime.EditValue = "23:59:59";
        }

        /// <summary>
        /// A null selection is ignored, so ComplaintSelected never receives null.
        /// </summary>
        public void OnComplaintSelected(ComplaintProblemInfo complaintProblemInfo)
        {
            if (complaintProblemInfo != null)
            {
                ComplaintSelected(complaintProblemInfo);
            }
        }



        #region 上报站点自动完成
        /// <summary>
        /// Any edit to the text drops the code from the last pick, so stale code is not sent with
        /// edited text. Only ItemSelected sets it again.
        /// </summary>
        private void autoRegisterStation_EditValueChanged(object sender, EventArgs e)
        {
            autoRegisterStation.Tag = null;
            RegisterStationCode = null;
        }

        private void SetRegisterStationTriggersState(bool state)
        {
            this.autoRegisterStation.TriggersEnabled = state;
        }

        /// <summary>
        /// Expects a DataRowView with NAME and CODE columns; anything else is ignored. Text is
        /// written before Tag and the code because changing Text can raise EditValueChanged, which
        /// clears both. Triggers are switched off around the writes and restored afterwards.
        /// </summary>
        private void autoRegisterStation_ItemSelected(object obj)
        {
            DataRowView rowView = obj as DataRowView;
            if (rowView != null)
            {
                SetRegisterStationTriggersState(false);
                autoRegisterStation.Text = rowView["NAME"] as string;
                autoRegisterStation.Tag = rowView;
                RegisterStationCode = rowView["CODE"] as string;
                SetRegisterStationTriggersState(true);
            }
        }

        #endregion
        #region 接收站点

        /// <summary>
        /// Same pattern as the registering-station box: editing the text clears the chosen
        /// accepting-station code.
        /// </summary>
        private void autoAcceptStationCode_EditValueChanged(object sender, EventArgs e)
        {
            autoAcceptStationCode.Tag = null;
            AcceptStationCode = null;
        }

        private void SetAcceptStationTriggersState(bool state)
        {
            this.autoAcceptStationCode.TriggersEnabled = state;
        }

        /// <summary>
        /// Mirrors autoRegisterStation_ItemSelected. Text goes first so that the EditValueChanged
        /// clearing runs before Tag and AcceptStationCode are set.
        /// </summary>
        private void autoAcceptStationCode_ItemSelected(object obj)
        {
            DataRowView rowView = obj as DataRowView;
            if (rowView != null)
            {
                SetAcceptStationTriggersState(false);
                autoAcceptStationCode.Text = rowView["NAME"] as string;
                autoAcceptStationCode.Tag = rowView;
                AcceptStationCode = rowView["CODE"] as string;
                SetAcceptStationTriggersState(true);
            }

        }
        #endregion
        private void gvComplaintProblem_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
        }

        /// <summary>
        /// 绑定投诉类型下拉框
        /// </summary>;
        private void InitComplaintType()
        {
            // Keeps only the ComplaintType entry whose field name equals 响应投诉, then puts the "all"
            // entry at index 0. The list therefore holds at most two items, and "all" is selected
            // by default.
            List<EnumComBoxInfo> list = new List<EnumComBoxInfo>();
            var enumResults = EnumDescription.GetFieldTexts(typeof(ComplaintType));
            foreach (var item in enumResults)
            {
                if (item.FieldName == ((C5.CRM.Common.ComplaintType)ComplaintType.响应投诉).ToString())
                {
                    list.Add(new EnumComBoxInfo()
                    {
                        Key = item.EnumValue,
                        Value = item.EnumDisplayText
                    });
                }
            }
            EnumComBoxInfo all = new EnumComBoxInfo { Key = ComboCommonValue.ComboAllKey, Value = ComboCommonValue.ComboAllValue };
            //默认加载全部
            list.Insert(0, all);
            cbbComplaintType.Properties.DataSource = list;
            cbbComplaintType.Properties.ValueMember = "Key";
            cbbComplaintType.Properties.DisplayMember = "Value";
            // A single display column bound to "Value" with an empty caption.
            cbbComplaintType.Properties.Columns.Add(new LookUpColumnInfo("Value", ""));

            if (list.Count > 0)
            {
                cbbComplaintType.EditValue = list[0].Key;
                cbbComplaintType.ItemIndex = 0;
            }
        }

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
           
            try
            {
                // Resets to the normal query path, because a plain search must not reuse the
                // notice criterion.
                isNoticeQuery = false;//非下级通知查询
                //判断开始和截止时间是否超过31
                if (!string.IsNullOrEmpty(dtComplaintStartDate.Text) && !string.IsNullOrEmpty(dtComplaintEndDate.Text))
                {
                    // Both dates are cut to whole days through a string round trip, so times of
                    // day play no part. Starting on day 1, an end on day 32 passes (not later than
                    // start plus 31), while day 33 is rejected. The check runs only when both
                    // dates are filled.
                    DateTime dtimeStart = Convert.ToDateTime((dtComplaintStartDate.DateTime.ToString("yyyy/MM/dd")));
                    DateTime dtimeEnd = Convert.ToDateTime((dtComplaintEndDate.DateTime.ToString("yyyy/MM/dd")));
                    if (dtimeEnd > dtimeStart.AddDays(31))
                    {
                        CommonUI.ShowMessageBox("投诉起始截止时间不能超过31天！");
                        return;
                    }
                }

                if (!string.IsNullOrWhiteSpace(txtWaybillNoList.Text))
                {
                    // Input is upper-cased and CRLF breaks become commas before splitting, with
                    // empty pieces dropped. For example, "ab123456789\r\nCD987654321,," yields two
                    // entries.
                    string strWayBillNo = txtWaybillNoList.Text.Trim().ToUpper();
                    string strNewWayBillnNo = strWayBillNo.Replace("\r\n", ",");
                    string[] WaybillArray = strNewWayBillnNo.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                    if (WaybillArray.Length > 20)
                    {
                        CommonUI.ShowNoticeMessageBox("最多输入20个运单号！");
                        return;
                    }

                    // Each entry must be letters and digits only and 9–21 characters long; the
                    // first bad entry stops the search.
                    Regex regex = new Regex(@"^[A-Za-z0-9]+$");
                    for (int i = 0; i < WaybillArray.Length; i++)
                    {
                        if (string.IsNullOrEmpty(WaybillArray[i]) || WaybillArray[i] == "")
                        {
                            continue;
                        }
                        else if (!regex.IsMatch(WaybillArray[i].Trim()))
                        {
                            CommonUI.ShowNoticeMessageBox("运单号【" + WaybillArray[i] + "】格式错误！");
                            return;
                        }
                        else if (WaybillArray[i].Length > 21 || WaybillArray[i].Length < 9)
                        {
                            CommonUI.ShowNoticeMessageBox("运单号【" + WaybillArray[i] + "】格式错误！");
                            return;
                        }
                        else
                        {
                            // Counts exact matches of this entry across the whole array, and a
                            // second match reports a duplicate. Because the text was upper-cased
                            // first, "ab123456789" and "AB123456789" count as duplicates. The
                            // nested scan is bounded by the 20-entry limit.
                            int chongfushu = 0;
                            foreach (var m in WaybillArray)
                            {
                                if (WaybillArray[i] == m)
                                {
                                    if (chongfushu == 0)
                                    {
                                        chongfushu = chongfushu + 1;
                                    }
                                    else
                                    {
                                        CommonUI.ShowNoticeMessageBox("运单号【" + WaybillArray[i] + "】重复，请删除重复的单号后进行查询！");
                                        return;
                                    }
                                }
                            }
                        }
                    }
                }
                // Reached only when every check passes.
                SearchReData();
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        #region IBaseControl 成员
        /// <summary>
        /// 第一次加载数据
        /// </summary>
        public void LoadData()
        {
            //如果数据源为空或是以前条件，重新取条件
            if (ComplaintProblemCriterion == null)
            {
                // With no criterion yet, the criterion is built from the current filters and the
                // date and time editors are reset as on load. Otherwise the pager reloads with the
                // criterion from the last search, so filter edits made since then apply only after
                // Search.
                SetConditions();
                DateEditTimeController dateEditTimeController = new DateEditTimeController(dtComplaintStartDate, dtComplaintEndDate, 7, 366);
                DateEditTimeController compliantCompleteDate = new DateEditTimeController(dtCompliantCompleteStartDate, dtCompliantCompleteEndDate, 7, 30);
                InitTimeControl();
                dtCompliantCompleteStartDate.Text = dtCompliantCompleteEndDate.Text = null;
            }
            pagerControl1.ReLoadData();
        }
        /// <summary>
        /// 查询数据方法
        /// </summary>
        public void SearchData()
        {

        }


        /// <summary>
        /// 查询数据方法
        /// </summary>
        public void SearchReData()
        {
            // SetConditions must come before ReLoadData, because the pager callback reads
            // ComplaintProblemCriterion while it loads.
            SetConditions();
            ShowProgress("请稍候...");
            pagerControl1.ReLoadData();
            HideProgress();
        }
        #endregion

        /// <summary>
        /// 增加投诉等级
        /// </summary>
        /// <param name="list"></param>
        public void InitComplaintLevel(IList<ComplaintProblemInfo> list)
        {
            // Rewrites the level in place: "1" becomes A类, "2" becomes B类, and anything else is
            // left alone. Running it twice changes nothing more, since A类 and B类 match neither
            // code.
            if (list != null && list.Count > 0)
            {
                foreach (var item in list)
                {
                    if ("1".Equals(item.ComplaintLevel))
                    {
                        item.ComplaintLevel = "A类";
                    }
                    else if ("2".Equals(item.ComplaintLevel))
                    {
                        item.ComplaintLevel = "B类";
                    }
                }
            }
        }

        #region AjaxPageDataControl
        /// <summary>
        /// Pager callback that returns one page of rows and sets the total. isNoticeQuery picks the
        /// notice path; otherwise the business-type and waybill filters choose between the station
        /// service and the consult service.
        /// </summary>
        private object pagerControl1_LoadData(int pageIndex, int pageSize, out int totalRecords)
        {
            if (isNoticeQuery)//由下级站点到本级站点的投诉待办进行查询
            {
                // The notice path queries with mustProcessData, not ComplaintProblemCriterion, and
                // it sits outside any try block in this method.
                NORRAREL.Framework.Data.Model.PageData<ComplaintProblemInfo> pageData = ServiceInvoker.Invoke<IComplaintConsultService, NORRAREL.Framework.Data.Model.PageData<ComplaintProblemInfo>>(p => p.FindPage(mustProcessData, new PageCriterion<ComplaintProblemCriterion>() { PageSize = pageSize, PageIndex = pageIndex }), "CRM");
                if (pageData == null)
                {
                    totalRecords = 0;
                    return null;
                }
                #region 去掉5788开头运单号的投诉单
                // Walks backwards so removing a row does not shift the rows still to be checked.
                // TotalRecords is still taken unchanged from the server, so removed rows count in
                // it.
                for (int i = pageData.DataBody.Count - 1; i >= 0; i--)
                {
                    if (!string.IsNullOrEmpty(pageData.DataBody[i].WaybillNo) && pageData.DataBody[i].WaybillNo.StartsWith("5788"))
                    {
                        pageData.DataBody.Remove(pageData.DataBody[i]);
                    }
                }
                #endregion
                // Unlike the station path, this path always recomputes TimeOut and sets the
                // complaint level, but it skips InitPenaltyReason.
                InitTimeOutData(pageData.DataBody);
                InitOverTime(pageData.DataBody);
                InitOverTimeValue(pageData.DataBody);
                InitComplaintLevel(pageData.DataBody);
                this.InitFirstReplyOverTime(pageData.DataBody);
                this.InitFirstReplyIsOverTime(pageData.DataBody);
                this.InitApplyCompleteIsOverTime(pageData.DataBody);
                this.InitApplyCompleteOverTme(pageData.DataBody);
                this.InitCompleteOverTimeValue(pageData.DataBody);
                this.InitJgTraceDeliveryInfo(pageData.DataBody);
                this.InitAssistProcessTimeValue(pageData.DataBody);
                totalRecords = pageData.TotalRecords;
                return pageData.DataBody;
            }
            else
            {
                string responseStr = string.Empty;
                try
                {
                    // A pending message in strErrMsg is shown once and cleared, and the page comes
                    // back empty without any service call.
                    if (this.strErrMsg != "")
                    {
                        CommonUI.ShowErrorMessageBox(this.strErrMsg);
                        this.strErrMsg = "";
                        totalRecords = 0;
                        return null;
                    }

                    // The station service runs when waybill numbers are typed, when no business
                    // type is chosen, or whenever the type is 区域调度 (the default set on load).
                    // A search by any other type alone goes to the consult query built by
                    // GetConsultQuery instead, which carries no waybill list.
                    if (!(string.IsNullOrEmpty(txtWaybillNoList.Text) && cbbBusinessTypeCode.Text != "[编辑值为空]" && cbbBusinessTypeCode.Text != "") || (int)cbbBusinessTypeCode.EditValue == (int)C5.CRM.Common.BusinessType.区域调度)
                    {
                        PageCriterion<ComplaintProblemCriterion> pageCriterion = new PageCriterion<ComplaintProblemCriterion>
                        {
                            PageIndex = pageIndex,
                            PageSize = pageSize,
                            Criterion = this.ComplaintProblemCriterion
                        };
                        string reqStr = JsonConvert.SerializeObject(pageCriterion);
                        // For head, manage-area and region-manage stations this path returns an
                        // empty page and sends no request.
                        if (CurrentStationType == StationType.HEAD || CurrentStationType == StationType.MANAGE_AREA || CurrentStationType == StationType.REGION_MANAGE)
                        {
                            totalRecords = 0;
                            return null;
                        }
                        // The round-trip time of the station query is logged in milliseconds.
                        Stopwatch sw = new Stopwatch();
                        #region 以下是Internet的查询方式
                        sw.Start();
                        responseStr = ServiceProxyFactory.Create<IComplaintConsultService>(ModuleName.CRM).StationFindPageGeneralComplaint(reqStr);
                        sw.Stop();
                        Logger.Write("查询投诉耗时:" + sw.ElapsedMilliseconds);
                        #endregion

                        // If the response deserializes to null, execution falls through to the
                        // empty result at the end of the method.
                        var pageData = JsonConvert.DeserializeObject<NORRAREL.Framework.Data.Model.PageData<ComplaintProblemInfo>>(responseStr);
                        if (pageData != null)
                        {
                            // TimeOut is recomputed on the client only when no timeout filter is
                            // set (blank, placeholder text or value -1). Otherwise the server's
                            // flag stands, apart from the case below.
                            if ((string.IsNullOrEmpty(cbbTimeOut.Text) || cbbTimeOut.Text == "[编辑值为空]" || (int)cbbTimeOut.EditValue == -1))
                            {
                                InitTimeOutData(pageData.DataBody);
                            }

                            // A filter of 0 marks every returned row as timed out without checking
                            // its times, unless "my registrations" kept the filter off the
                            // criterion. Any other value keeps the flag as the server sent it.
                            if (cbbTimeOut.Text != "[编辑值为空]" && cbbTimeOut.Text != "" && (int)cbbTimeOut.EditValue == 0 && !chkMyRegister.Checked)
                            {
                                foreach (var item in pageData.DataBody)
                                {
                                    item.TimeOut = true;
                                }
                            }

                            // Derived display fields are filled in place on the page's rows before
                            // they are returned.
                            InitOverTime(pageData.DataBody);
                            InitOverTimeValue(pageData.DataBody);
                            InitPenaltyReason(pageData.DataBody);
                            this.InitFirstReplyOverTime(pageData.DataBody);
                            this.InitFirstReplyIsOverTime(pageData.DataBody);
                            this.InitApplyCompleteIsOverTime(pageData.DataBody);
                            this.InitApplyCompleteOverTme(pageData.DataBody);
                            this.InitCompleteOverTimeValue(pageData.DataBody);
                            this.InitJgTraceDeliveryInfo(pageData.DataBody);
                            this.InitAssistProcessTimeValue(pageData.DataBody);
                            totalRecords = pageData.TotalRecords;
                            return pageData.DataBody;
                        }

                    }
                    else
                    {
                        // A search by another business type and no waybills takes the consult
                        // service with the GetConsultQuery criterion. Its rows get none of the
                        // derived-field processing. A null response throws, and the catch below
                        // turns it into an empty page.
                        PageCriterion<ComplaintProblemCriterion> pageCriterion = new PageCriterion<ComplaintProblemCriterion>
                        {
                            PageIndex = pageIndex,
                            PageSize = pageSize,
                            Criterion = this.GetConsultQuery()
                        };

                        string reqConsultStr = JsonConvert.SerializeObject(pageCriterion);

                        string respConsultStr = ServiceProxyFactory.Create<IConsultQueryReminderService>(ModuleName.CRM).FindConsultQueryPage(reqConsultStr);

                        NORRAREL.Framework.Data.Model.PageData<ComplaintProblemInfo> pageData = JsonConvert.DeserializeObject<NORRAREL.Framework.Data.Model.PageData<ComplaintProblemInfo>>(respConsultStr);
                        totalRecords = pageData.TotalRecords;
                        return pageData.DataBody;
                    }
                }
                catch (Exception ex)
                {
                    // Failures are shown to the user, and the pager gets zero records.
                    CommonUI.HandleUIException(ex);
                }
                totalRecords = 0;
                return null;
            }
        }
        #endregion

        /// <summary>
        /// 是否达到标准字段赋值
        /// </summary>
        /// <param name="list"></param>
        private void InitOverTime(IList<ComplaintProblemInfo> list)
        {
            // OverTime is true when ProcessTime, or the current time if the complaint is
            // unprocessed, is strictly later than ComplaintTime plus 30 minutes. For a complaint
            // at 10:00, processing at 10:31 gives true and at exactly 10:30 gives false.
            // ComplaintTime must be set, because .Value throws on null.
            if (list != null && list.Count > 0)
            {
                foreach (var item in list)
                {
                    if (item.ProcessTime != null)
                    {
                        item.OverTime = item.ComplaintTime.Value.AddMinutes(30) < item.ProcessTime;
                    }
                    else
                    {
                        item.OverTime = item.ComplaintTime.Value.AddMinutes(30) < DateTime.Now;
                    }
                }
            }
        }

        /// <summary>
        /// 超时机网时长
        /// </summary>
        /// <param name="list"></param>
        private void InitOverTimeValue(IList<ComplaintProblemInfo> list)
        {
            // Only rows that are both 区域调度 and 响应投诉 get text; every other row gets "". The delay
            // is measured from ComplaintTime plus 30 minutes to DutyFirstReplyTime, or to now if
            // there is no reply yet.
            if (list != null && list.Count > 0)
            {
                foreach (var item in list)
                {
                    if (item.TypeCode == (int)BusinessType.区域调度 && item.ComplaintType == (int)ComplaintType.响应投诉)
                    {
                        string strTimeOut = string.Empty;
                        if (item.DutyFirstReplyTime != null)
                        {
                            if (item.DutyFirstReplyTime > item.ComplaintTime.Value.AddMinutes(30))
                            {
                                // Zero parts are left out of the text. For a complaint at 10:00
                                // and a reply at 11:45:20, the span is 1:15:20 and the text is
                                // "1小时15分钟20秒". Exactly 2 hours gives "2小时", and a delay under one
                                // second gives "" because milliseconds are ignored.
                                TimeSpan ts = Convert.ToDateTime(item.DutyFirstReplyTime) - (item.ComplaintTime.Value.AddMinutes(30));
                                if (ts.Days > 0)
                                {
                                    strTimeOut += ts.Days + "天";
                                }
                                if (ts.Hours > 0)
                                {
                                    strTimeOut += ts.Hours + "小时";
                                }
                                if (ts.Minutes > 0)
                                {
                                    strTimeOut += ts.Minutes + "分钟";
                                }
                                if (ts.Seconds > 0)
                                {
                                    strTimeOut += ts.Seconds + "秒";
                                }
                                item.OverTimeValue = strTimeOut;
                            }
                            else
                            {
                                item.OverTimeValue = "";
                            }
                        }
                        else
                        {
                            // The same formatting applies, but the delay is still growing, so the
                            // text changes each time the page reloads.
                            if (DateTime.Now > item.ComplaintTime.Value.AddMinutes(30))
                            {
                                TimeSpan ts = DateTime.Now - (item.ComplaintTime.Value.AddMinutes(30));
                                if (ts.Days > 0)
                                {
                                    strTimeOut += ts.Days + "天";
                                }
                                if (ts.Hours > 0)
                                {
                                    strTimeOut += ts.Hours + "小时";
                                }
                                if (ts.Minutes > 0)
                                {
                                    strTimeOut += ts.Minutes + "分钟";
                                }
                                if (ts.Seconds > 0)
                                {
                                    strTimeOut += ts.Seconds + "秒";
                                }
                                item.OverTimeValue = strTimeOut;
                            }
                            else
                            {
                                item.OverTimeValue = "";
                            }
                        }
                    }
                    else
                    {
                        item.OverTimeValue = "";
                    }
                }
            }
        }
    }
}
