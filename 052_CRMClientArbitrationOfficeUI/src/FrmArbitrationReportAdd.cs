/*
 * Hosts one docked UcArbitrationOfficeAdd control and offers entry methods that other screens or
 * web pages call to open it in a given mode. Each entry checks its key input, hands the data to
 * the matching loader on the control, and then sets the control's queryType and formUrl to record
 * which path opened it. Some entries first call LoadView on the main window through Invoke so the
 * form is placed as a tab before the control is filled; others fill the control directly. Load
 * wires the control's HandleClose event to close this form, and OnNotify picks one of two loading
 * paths from a message's Type. A failure in an entry shows a notice, and every entry except the
 * first also closes the form.
 */
using CRM.Client.ArbitrationOffice.Business;
using CRM.Service.ArbitrationOffice.Contract;
using DevExpress.XtraEditors;
using Newtonsoft.Json;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Core;
using NORRAREL.Framework.Utility;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace CRM.Client.ArbitrationOffice.UI
{
    /// <summary>
    /// 弹窗窗体,展示仲裁问题上报界面
    /// </summary>
    [NORRAREL.Framework.Client.CoreManager.ViewAttribute("ArbitrationProblem/FrmArbitrationReportAdd")]
    public partial class FrmArbitrationReportAdd : FrmBase
    {
        public FrmArbitrationReportAdd()
        {
            InitializeComponent();
        }

        #region 赔付上报
        /// <summary>
        /// Only the first element of the array is used. For ["A1","B2"], the tab is opened for "A1"
        /// and "B2" is ignored. A null or empty array does nothing. A null first element throws on
        /// ToString and lands in the catch.
        /// </summary>
        public void ArbitrationOfficeReportAdd(object[] WaybillNo)
        {
            try
            {
                if (WaybillNo != null && WaybillNo.Length > 0)
                {
                    FrmMainBase frmMain = FrmMainParent.GetFrmMain;
                    // Invoke runs LoadView on the main window's thread and waits for it, so the
                    // tab exists before the control is filled on the following line.
                    frmMain.Invoke(new Action(() =>
                    {
                        frmMain.LoadView(this, WaybillNo[0].ToString(), 4);
                    }));
                    ucArbitrationOfficeAdd1.ArbitrationOfficeAdd(WaybillNo[0].ToString());
                }
            }
            catch (Exception)
            {
                // Unlike the other entries, this failure path leaves the form open.
                CommonUI.ShowNoticeMessageBox("跳转无忧赔付上报失败");

            }
        }

        #endregion
        #region 完善仲裁详情
        /// <summary>
        /// A null or empty waybill number does nothing, leaving the form unfilled.
        /// </summary>
        public void ArbitrationOfficeReportPerfect(string WaybillNo)
        {
            try
            {
                if (!string.IsNullOrEmpty(WaybillNo))
                {
                    FrmMainBase frmMain = FrmMainParent.GetFrmMain;
                    frmMain.Invoke(new Action(() =>
                    {
                        frmMain.LoadView(this, WaybillNo, 4);
                    }));
                    ucArbitrationOfficeAdd1.ArbitrationOfficePerfect(WaybillNo);
                }
            }
            catch (Exception)
            {
                CommonUI.ShowNoticeMessageBox("跳转完善仲裁界面失败");
                this.Close();

            }
        }
        #endregion

        #region 完善仲裁详情
        /// <summary>
        /// 览文件中点击编辑触发的方法， 仲裁编辑入口
        /// </summary>
        /// <param name="WaybillNo"></param>
        /// <param name="Handle"></param>
        public void UpdateArbitrationReportPerfect(string WaybillNo, string Handle)
        {
            try
            {
                if (!string.IsNullOrEmpty(WaybillNo))
                {
                    FrmMainBase frmMain = FrmMainParent.GetFrmMain;
                    frmMain.Invoke(new Action(() =>
                    {
                        frmMain.LoadView(this, WaybillNo, 4);
                    }));
                    // The mode fields are set only after the loader returns. If the loader throws,
                    // the catch closes the form and they are never set.
                    ucArbitrationOfficeAdd1.UpdateArbitrationPerfect(WaybillNo, Handle);
                     
                    ucArbitrationOfficeAdd1.queryType = 5; // 修改编辑模式
                    ucArbitrationOfficeAdd1.formUrl = "UpdateArbitrationReportPerfect";

                }
            }
            catch (Exception)
            {
                CommonUI.ShowNoticeMessageBox("跳转完善仲裁界面失败");
                this.Close();

            }
        }
        #endregion

        #region 完善仲裁详情（无忧跳转）
        /// <summary>
        /// There is no LoadView call on this path; the control is filled directly from the id.
        /// </summary>
        public void ToArbitrationOfficeByWeb(string WorryId)
        {
            try
            {
                if (!string.IsNullOrEmpty(WorryId))
                {
                    ucArbitrationOfficeAdd1.SetValueByWorryFreeByWeb(WorryId);
                    ucArbitrationOfficeAdd1.queryType = 2;
                    ucArbitrationOfficeAdd1.formUrl = "ToArbitrationOfficeByWeb";
                }
            }
            catch (Exception)
            {
                CommonUI.ShowNoticeMessageBox("无忧跳转完善仲裁界面失败");
                this.Close();

            }
        }
        #endregion
        #region 投诉跳转仲裁（网页版）
        /// <summary>
        /// 投诉跳转仲裁（网页版）
        /// </summary>
        /// <param name="waybillNo"></param>
        /// <param name="isCustomerOrder"></param>
        /// <param name="channelType"></param>
        /// <param name="businessId"></param>
        /// <param name="picJson"></param>
        public void ToAoReportByComplaint(string waybillNo, int isCustomerOrder, int channelType, string businessId, string picJson)
        {
            try
            {
                // The id is logged before the guard, so an empty businessId is logged too. Only
                // businessId is checked; waybillNo may be empty and is passed through unchanged.
                Logger.Write("businessId:" + businessId); //投诉单号
                if (!string.IsNullOrEmpty(businessId))
                {
                    ucArbitrationOfficeAdd1.ToAoReportByComplaint(waybillNo, isCustomerOrder, channelType, businessId, picJson);
                    ucArbitrationOfficeAdd1.queryType = 2;
                    ucArbitrationOfficeAdd1.formUrl = "CAUI.ToAoReportByComplaint";
                }
            }
            catch (Exception)
            {
                CommonUI.ShowNoticeMessageBox("投诉跳转仲裁界面失败");
                this.Close();
            }
        }
        #endregion
        #region 一键仲裁无头件跳转仲裁（网页版）
        /// <summary>
        /// 一键仲裁无头件跳转仲裁（网页版）
        /// </summary>
        /// <param name="WaybillNo"></param>
        /// <param name="json"></param>
        public void ToAoAddByHeadlessPackage(string WaybillNo, string json)
        {
            try
            {
                // The guard is on json, not on WaybillNo, so an empty waybill number with a
                // non-empty json still loads.
                if (!string.IsNullOrEmpty(json))
                {
                    ucArbitrationOfficeAdd1.AoAddByHeadlessPackage(WaybillNo, json);
                    ucArbitrationOfficeAdd1.queryType = 2;
                    ucArbitrationOfficeAdd1.formUrl = "AoAddByHeadlessPackage";
                }
            }
            catch (Exception)
            {
                CommonUI.ShowNoticeMessageBox("一键仲裁跳转仲裁界面失败");
                this.Close();
            }
        }

        #endregion
        #region 完善仲裁详情
        /// <summary>
        /// Loads through SetValueByWorryFreeToAo with both the id and the json. Only the id is
        /// checked for null or empty.
        /// </summary>
        public void ShowEditByWorryFreeByWeb(string WorryId, string json)
        {
            try
            {
                if (!string.IsNullOrEmpty(WorryId))
                {
                    ucArbitrationOfficeAdd1.SetValueByWorryFreeToAo(WorryId, json);
                    ucArbitrationOfficeAdd1.queryType = 2;
                    ucArbitrationOfficeAdd1.formUrl = "ShowEditByWorryFree";
                }
            }
            catch (Exception)
            {
                CommonUI.ShowNoticeMessageBox("无忧跳转仲裁界面失败");
                this.Close();
            }
        }
        #endregion
        #region 客户管家跳转上报界面
        /// <summary>
        /// Uses the web variant of the customer-housekeeper loader on the control, which takes the
        /// waybill number and the json payload.
        /// </summary>
        public void JumpAoReportByCustomerHousekeeper(string WaybillNo, string json)
        {
            try
            {
                if (!string.IsNullOrEmpty(WaybillNo))
                {
                    ucArbitrationOfficeAdd1.JumpAoReportByCHWeb(WaybillNo, json);
                    ucArbitrationOfficeAdd1.queryType = 2;
                    ucArbitrationOfficeAdd1.formUrl = "JumpAoReportByCH";
                }
            }
            catch (Exception)
            {
                CommonUI.ShowNoticeMessageBox("客户管家跳转仲裁界面失败");
                this.Close();
            }
        }
        #endregion
        #region 完善界面
        /// <summary>
        /// The queryType string parameter goes only to the loader. The control's own queryType
        /// field is then set to 5 whatever value was passed in.
        /// </summary>
        public void ShowWorryDataRevision(string WorryId, string queryType)
        {
            try
            {
                if (!string.IsNullOrEmpty(WorryId))
                {
                    ucArbitrationOfficeAdd1.SetWorryDataRevisionByWeb(WorryId, queryType);
                    ucArbitrationOfficeAdd1.formUrl = "ShowWorryDataRevision";
                    ucArbitrationOfficeAdd1.queryType = 5;
                }
            }
            catch (Exception ex)
            {
                CommonUI.ShowNoticeMessageBox("无忧跳转完善详情界面失败");
                // This entry also logs the exception message, unlike most entries, which only show
                // the notice.
                Logger.Write("无忧跳转完善详情界面失败:" + ex.Message);
                this.Close();

            }
        }
        #endregion
        #region 法件跳转仲裁界面
        /// <summary>
        /// 法件跳转仲裁界面
        /// </summary>
        /// <param name="ProInfo"></param>
        public void ArbitrationOfficePerfectByFa(ProblemApplyInfo ProInfo)
        {
            // There is no guard here; a null ProInfo throws when its WaybillNo is read and ends in
            // the catch.
            try
            {
                FrmMainBase frmMain = FrmMainParent.GetFrmMain;
                // The waybill box is made read-only and search is disabled before loading, so the
                // user cannot switch the form to another waybill.
                this.ucArbitrationOfficeAdd1.txtWaybillNo.Properties.ReadOnly = true;
                this.ucArbitrationOfficeAdd1.BtnSearch.Enabled = false;
                frmMain.Invoke(new Action(() =>
                {
                    frmMain.LoadView(this, ProInfo.WaybillNo, 4);
                }));
                ucArbitrationOfficeAdd1.ArbitrationOfficePerfectByFaJian(ProInfo);
                ucArbitrationOfficeAdd1.formUrl = "ArbitrationOfficePerfectByFa";
                ucArbitrationOfficeAdd1.queryType = 3;
            }
            catch (Exception)
            {
                CommonUI.ShowNoticeMessageBox("跳转完善/放弃界面失败");
                this.Close();
            }
        }
        #endregion
        #region 法件跳转仲裁界面(放弃)
        public void ArbitrationOfficePerfectGiveUp(string proJson, string WaybillNo)
        {
            try
            {
                Logger.Write("ArbitrationOfficePerfectGiveUp进来了1.....");
                // The record arrives as JSON text and is turned into a ProblemApplyInfo here. A
                // null proJson makes JsonConvert throw, which reaches the catch and closes the
                // form.
                ProblemApplyInfo info = JsonConvert.DeserializeObject<ProblemApplyInfo>(proJson);
                this.ucArbitrationOfficeAdd1.txtWaybillNo.Properties.ReadOnly = true;
                this.ucArbitrationOfficeAdd1.BtnSearch.Enabled = false;
                // This shares the loader, formUrl and queryType with ArbitrationOfficePerfectByFa,
                // but skips LoadView.
                ucArbitrationOfficeAdd1.ArbitrationOfficePerfectByFaJian(info);
                ucArbitrationOfficeAdd1.formUrl = "ArbitrationOfficePerfectByFa";
                ucArbitrationOfficeAdd1.queryType = 3;
            }
            catch (Exception ex)
            {
                Logger.Write("网页版跳转仲裁完善/详情界面异常" + ex);
                CommonUI.ShowNoticeMessageBox("跳转完善/放弃界面失败");
                this.Close();
            }
        }
        #endregion
        #region 跳转仲裁详情
        /// <summary>
        /// This uses the same ArbitrationOfficeAdd loader as the report entry, but with a locked
        /// waybill box and queryType 3.
        /// </summary>
        public void ArbitrationOfficeToShenSu(string wayNo)
        {
            try
            {
                FrmMainBase frmMain = FrmMainParent.GetFrmMain;
                this.ucArbitrationOfficeAdd1.txtWaybillNo.Properties.ReadOnly = true;
                this.ucArbitrationOfficeAdd1.BtnSearch.Enabled = false;
                frmMain.Invoke(new Action(() =>
                {
                    frmMain.LoadView(this, wayNo, 4);
                }));
                ucArbitrationOfficeAdd1.ArbitrationOfficeAdd(wayNo);
                ucArbitrationOfficeAdd1.formUrl = "ArbitrationOfficeToShenSu";
                ucArbitrationOfficeAdd1.queryType = 3;
            }
            catch (Exception)
            {
                CommonUI.ShowNoticeMessageBox("快速赔付发件方跳转仲裁上报界面失败");
                this.Close();
            }
        }
        #endregion
        #region 跳转延误转遗失上报界面
        /// <summary>
        /// Follows the same locked-waybill, LoadView, then load sequence as
        /// ArbitrationOfficePerfectByFa, with the control's ArbitrationOfficeToLost loader.
        /// </summary>
        public void ArbitrationOfficeToLost(ProblemApplyInfo ProInfo)
        {
            try
            {
                FrmMainBase frmMain = FrmMainParent.GetFrmMain;
                this.ucArbitrationOfficeAdd1.txtWaybillNo.Properties.ReadOnly = true;
                this.ucArbitrationOfficeAdd1.BtnSearch.Enabled = false;
                frmMain.Invoke(new Action(() =>
                {
                    frmMain.LoadView(this, ProInfo.WaybillNo, 4);
                }));
                ucArbitrationOfficeAdd1.ArbitrationOfficeToLost(ProInfo);
                ucArbitrationOfficeAdd1.formUrl = "ArbitrationOfficeToLost";
                ucArbitrationOfficeAdd1.queryType = 3;
            }
            catch (Exception)
            {
                CommonUI.ShowNoticeMessageBox("跳转延误转遗失上报界面失败");
                this.Close();
            }
        }
        #endregion
        #region 跳转遗失转延误上报界面
        /// <summary>
        /// Same sequence as ArbitrationOfficeToLost, but the control loads the record through
        /// ArbitrationOfficeToDelay.
        /// </summary>
        public void ArbitrationOfficeToDelay(ProblemApplyInfo ProInfo)
        {
            try
            {
                FrmMainBase frmMain = FrmMainParent.GetFrmMain;
                this.ucArbitrationOfficeAdd1.txtWaybillNo.Properties.ReadOnly = true;
                this.ucArbitrationOfficeAdd1.BtnSearch.Enabled = false;
                frmMain.Invoke(new Action(() =>
                {
                    frmMain.LoadView(this, ProInfo.WaybillNo, 4);
                }));
                ucArbitrationOfficeAdd1.ArbitrationOfficeToDelay(ProInfo);
                ucArbitrationOfficeAdd1.formUrl = "ArbitrationOfficeToDelay";
                ucArbitrationOfficeAdd1.queryType = 3;
            }
            catch (Exception)
            {
                CommonUI.ShowNoticeMessageBox("跳转遗失转延误上报界面失败");
                this.Close();
            }
        }
        #endregion
        #region 跳转快速上报界面
        /// <summary>
        /// Same sequence again, with the control's ArbitrationOfficeToFast loader; the formUrl and
        /// failure text that follow match the delay entry.
        /// </summary>
        public void ArbitrationOfficeToFast(ProblemApplyInfo ProInfo)
        {
            try
            {
                FrmMainBase frmMain = FrmMainParent.GetFrmMain;
                this.ucArbitrationOfficeAdd1.txtWaybillNo.Properties.ReadOnly = true;
                this.ucArbitrationOfficeAdd1.BtnSearch.Enabled = false;
                frmMain.Invoke(new Action(() =>
                {
                    frmMain.LoadView(this, ProInfo.WaybillNo, 4);
                }));
                ucArbitrationOfficeAdd1.ArbitrationOfficeToFast(ProInfo);
                ucArbitrationOfficeAdd1.formUrl = "ArbitrationOfficeToDelay";
                ucArbitrationOfficeAdd1.queryType = 3;
            }
            catch (Exception)
            {
                CommonUI.ShowNoticeMessageBox("跳转遗失转延误上报界面失败");
                this.Close();
            }
        }
        #endregion

        #region 跳转修改界面
        /// <summary>
        /// 跳转修改界面
        /// </summary>
        /// <param name="id"></param>
        public void ArbitrationOfficeToUpdate(string id, string waybillNo)
        {
            // Fetches the whole record by id and fills the control from it. The waybillNo
            // parameter is not read in this body.
            try
            {
                Logger.Write("ArbitrationOfficeToUpdate进来了1....");
                this.ucArbitrationOfficeAdd1.txtWaybillNo.Properties.ReadOnly = true;
                this.ucArbitrationOfficeAdd1.BtnSearch.Enabled = false;
                ProblemApplyResponseInfo info = new ProblemApplyResponseInfo();
                AoCommonHelper helper = new AoCommonHelper();
                // The empty instance from the line above is replaced by whatever getWholeProblem
                // returns.
                info = helper.getWholeProblem(id);
                // An empty picture list is passed, so the control is filled from the record with
                // no separate picture entries.
                ucArbitrationOfficeAdd1.SetValueNew<ProblemApplyPicInfo>(info, new List<ProblemApplyPicInfo>());
                ucArbitrationOfficeAdd1.formUrl = "ArbitrationOfficeToUpdate";
                // The mode is stored both as the string sQueryType and as the integer queryType,
                // both set to 3.
                ucArbitrationOfficeAdd1.sQueryType = "3";
                ucArbitrationOfficeAdd1.queryType = 3;
            }
            catch (Exception ex)
            {
                Logger.Write("网页版跳转仲裁修改页面异常" + ex);
                CommonUI.ShowNoticeMessageBox("跳转修改页面失败,请联系管理员");
                this.Close();
            }

        }
        #endregion




        /// <summary>
        /// Runs when the control raises HandleClose, so the control can close the form that hosts
        /// it.
        /// </summary>
        void HandleClose(object sender, EventArgs e)
        {
            this.Close();
        }

        private void FrmArbitrationReportAdd_Load(object sender, EventArgs e)
        {
            // The handler is attached in Load, so HandleClose raised before the form loads does
            // not close it. Each Load adds another subscription.
            ucArbitrationOfficeAdd1.HandleClose += new Action<object, EventArgs>(HandleClose);
        }

        #region 无忧跳转完善界面
        ///<summary>
        ///接受托运一站式
        ///</summary>
        public override void OnNotify(object[] append, string msgtype)
        {
            try
            {
                // append[0] is serialised to JSON and read back as a TraceStepResponse, which
                // converts whatever object was sent. A null or empty append array throws and
                // reaches the outer catch.
                TraceStepResponse resultInfo = DataConvert.JsonToType<TraceStepResponse>(DataConvert.TypeToJson(append[0]));
                if (resultInfo != null)
                {
                    if (!string.IsNullOrEmpty(resultInfo.Id))
                    {
                        // This unbraced if covers the whole if/else chain below it. A null or
                        // empty Type does nothing and the form stays open, while any Type other
                        // than "ao" or "claim" closes the form.
                        if (!string.IsNullOrEmpty(resultInfo.Type))

                            if (resultInfo.Type == "ao")
                            {

                                // The inner try gives failures in the "ao" branch their own
                                // message. Failures in the "claim" branch go to the outer catch.
                                try
                                {
                                    // ProInfo starts as an empty instance and is replaced only
                                    // when the search returns a response. With no response, the
                                    // control is filled with the empty record.
                                    ProblemApplyInfo ProInfo = new ProblemApplyInfo();
                                    ProblemApplyResponseInfo infost = new ProblemApplyResponseInfo();
                                    A_ProblemApplyCriterion criterion = new A_ProblemApplyCriterion();
                                    criterion.Id = resultInfo.Id;
                                    AoCommonHelper helper = new AoCommonHelper();
                                    infost = helper.SearchPcProblemApplyInfo(criterion);
                                    if (infost != null)
                                    {
                                        ProInfo = infost.ProblemApplyInfo;
                                    }
                                    this.ucArbitrationOfficeAdd1.txtWaybillNo.Properties.ReadOnly = true;
                                    this.ucArbitrationOfficeAdd1.BtnSearch.Enabled = false;

                                    ucArbitrationOfficeAdd1.ArbitrationOfficePerfectByFaJian(ProInfo);
                                    ucArbitrationOfficeAdd1.formUrl = "ArbitrationOfficePerfectByFa";
                                    ucArbitrationOfficeAdd1.queryType = 3;
                                    // Instead of LoadView, this path only renames the existing tab
                                    // to the record's waybill number.
                                    FrmMainBase frmMain = FrmMainParent.GetFrmMain;
                                    frmMain.SetTabPageName(this, ProInfo.WaybillNo);
                                }
                                catch (Exception)
                                {
                                    CommonUI.ShowNoticeMessageBox("一站式跳转共享完善/放弃界面失败");
                                    this.Close();
                                }
                            }
                            else if (resultInfo.Type == "claim")
                            {
                                // The "claim" branch repeats the ToArbitrationOfficeByWeb setup
                                // with the message id, then renames the tab to the message's own
                                // WaybillNo.
                                ucArbitrationOfficeAdd1.SetValueByWorryFreeByWeb(resultInfo.Id);
                                ucArbitrationOfficeAdd1.queryType = 2;
                                ucArbitrationOfficeAdd1.formUrl = "ToArbitrationOfficeByWeb";
                                FrmMainBase frmMain = FrmMainParent.GetFrmMain;
                                frmMain.SetTabPageName(this, resultInfo.WaybillNo);
                            }
                            else
                                this.Close();
                    }
                }
            }
            catch (Exception)
            {
                CommonUI.ShowNoticeMessageBox("无忧跳转完善仲裁界面失败");
                this.Close();

            }
        }
        #endregion
    }
}
