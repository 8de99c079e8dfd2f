/*
 * Hosts an international complaint and consult workspace: a caller bar on top, a middle tab
 * control of query panels and a bottom tab control of processing and detail panels.
 * InitializeComponent builds every child control in the constructor, and the Load handler then
 * subscribes this form to their events, so no handler runs before the controls exist. Most
 * handlers follow one pattern: switch a tab control to the right page, then hand the event's data
 * to the control on that page, showing errors through the shared exception helpers. The caller
 * bar's customer data is stored in CustomerCallInfo and pushed into the complaint and consult
 * editors.
 */
using C5.CRM.Client.Common;
using C5.CRM.Client.ComplaintConsult.UserControls;
using C5.CRM.Client.InformationSearch;
using C5.CRM.Client.InformationSearch.UserControls;
using C5.CRM.Client.InternationalComplaintConsult;
using C5.CRM.Client.InternationlInformationSearch;
using C5.CRM.Client.Ord;
using C5.CRM.Common;
using C5.CRM.Service.Contract.IService;
using C5.CRM.Service.Contract.Model;
using C5.Mdm.Client.Service;
using C5.Mdm.Service.Contract.IService;
using C5.Mdm.Service.Contract.Model;
using C5.Common;
using C5.Common.Client;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraTab;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Core;
using NORRAREL.SecurityCenter.Core;

namespace C5.CRM.Client.Main
{
    /// <summary>
    /// Associates the form with this view path in the client framework.
    /// </summary>
    [View("/ComplaintConsult/FrmInternationalCommon")]
    public class FrmInternationalCommon : FrmBase
    {
        #region 属性

        /// <summary> 旧有界面前台呼叫信息 </summary>
        public CustomerCallInfo CustomerCallInfo { get; set; }

        #endregion

        /// <summary> 保存回拨详情Panel中绝大多数控件的原始BackColor </summary>
        private Color backColor;
        /// <summary> 保存回拨详情Panel中单选框insuredRBtnYes、insuredRBtnNo的原始BackColor </summary>
        private Color insuredBackColor;

        /// <summary>
        /// Dispose only disposes this container when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.PanelControl pclTop;
        private DevExpress.XtraEditors.PanelControl pclBottom;
        private DevExpress.XtraEditors.PanelControl pclMiddle;
        private C5.CRM.Client.Ord.ucCusCaller ucCusCaller1;
        /// <summary>
        /// Page order in the designer is 0 call records, 1 waybill trace, 2 notices, 3 station
        /// search, 4 knowledge search, 5 order query; the index-based handlers below depend on this
        /// order.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl xtclMiddle;
        private DevExpress.XtraTab.XtraTabPage xtpTelephoneRecordSelect;
        private DevExpress.XtraTab.XtraTabPage xtpWaybillNoSelect;
        /// <summary>
        /// Page order in the designer is 0 complaint handling, 1 consult handling, 2 problem
        /// waybill, 3 notice details, 4 station details, 5 knowledge details; ComplaintSelected
        /// picks pages 0 and 1 by index.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl xtclBottom;
        private DevExpress.XtraTab.XtraTabPage xtpOrderProcess;
        private DevExpress.XtraTab.XtraTabPage xtpConsultAndComplaintProcess;
        private DevExpress.XtraTab.XtraTabPage xtpWaybillProblemProcess;
        private DevExpress.XtraTab.XtraTabPage xtpIntNoticeProcess;
        private DevExpress.XtraTab.XtraTabPage xtpStationProcess;
        private C5.CRM.Client.Ord.ucOrder ucOrder1;
        private DevExpress.XtraTab.XtraTabControl xtclComplaint;
        private DevExpress.XtraTab.XtraTabPage xtpFrontComplaintQuery;
        /// <summary>
        /// Shown on the complaint page; it is kept in step with ucFrontComplaintQuery2 on the
        /// consult page through the SynchronousBinding handlers.
        /// </summary>
        private C5.CRM.Client.InternationalComplaintConsult.UcInterComplaintQuery ucFrontComplaintQuery1;
        private DevExpress.XtraTab.XtraTabPage xtpReplayInfo;
        private C5.CRM.Client.InformationSearch.UserControls.UcTelephoneRecordSelect ucTelephoneRecordSelect1;
        private DevExpress.XtraTab.XtraTabPage xtpIntNoticeSelect;
        private DevExpress.XtraTab.XtraTabPage xtpStationInfoSelect;
        private DevExpress.XtraTab.XtraTabPage xtpKnowledgeSelect;
        /// <summary>
        /// The field name says waybill select, but the type is the international information
        /// search; SelectWaybillNo calls its InitTranceInfo.
        /// </summary>
        private C5.CRM.Client.InternationlInformationSearch.ucInternationalInfomationSearch ucWaybillNoSelect1;
        private C5.CRM.Client.InformationSearch.UcIntNoticeSelect ucIntNoticeSelect1;
        private C5.CRM.Client.InformationSearch.UcStationInfoSelect ucStationInfoSelect1;
        private C5.CRM.Client.InformationSearch.UcWaybillBaseInfo ucWaybillBaseInfo1;
        private C5.CRM.Client.InformationSearch.UcIntNoticeDetails ucIntNoticeDetails1;
        private DevExpress.XtraTab.XtraTabPage xtpComplaint;
        private C5.CRM.Client.InternationalComplaintConsult.UcInterComplaintEdit ucComplaintEditInfo1;
        private DevExpress.XtraTab.XtraTabPage xtpKnowledgeDetails;
        private C5.CRM.Client.InformationSearch.UcKnowledgeDetail ucKnowledgeDetail1;
        private C5.CRM.Client.InformationSearch.UcKnowledgeSelect ucKnowledgeSelect1;
        private C5.CRM.Client.InternationalComplaintConsult.UcInterComplaint ucFrontComplaint1;
        private DevExpress.XtraTab.XtraTabPage xtpConsultProcess;
        private DevExpress.XtraTab.XtraTabPage xtpCheckConsultProcess;
        private DevExpress.XtraTab.XtraTabControl xtclConsult;
        private DevExpress.XtraTab.XtraTabControl xtclCuiJian;
        private C5.CRM.Client.ComplaintConsult.UcFrontCuiJianQuery ucFrontCuiJianQuery1;
        private C5.CRM.Client.ComplaintConsult.UserControls.UcComplaintReplyList ucComplaintReplyList1;
        private DevExpress.XtraTab.XtraTabPage xtraCujianTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraCujianTabPage2;
        private DevExpress.XtraTab.XtraTabPage xtraCujianTabPage3;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private C5.CRM.Client.InternationalComplaintConsult.UcInterComplaintQuery ucFrontComplaintQuery2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private C5.CRM.Client.InternationalComplaintConsult.UcInterComplaintEdit ucComplaintEditInfo2;
        private C5.CRM.Client.ComplaintConsult.UserControls.UcComplaintEditInfo ucComplaintEditInfo3;
        private C5.CRM.Client.InternationalComplaintConsult.UcInterConsult ucConsult1;
        private C5.CRM.Client.ComplaintConsult.UserControls.UcCheckThing ucCheckThing1;
        private C5.CRM.Client.InternationalComplaintConsult.UcInterComplaintReply ucFrontReComplaint1;
        private DevExpress.XtraTab.XtraTabPage xtpOrderSelect;
        private C5.CRM.Client.Ord.ucOrdQuery ucOrdQuery1;
        private DevExpress.XtraTab.XtraTabPage xtpContainerSelect;
        private C5.CRM.Client.InformationSearch.ucWaybillNoSelect ucWaybillNoSelect2;
        private DevExpress.XtraTab.XtraTabPage xtpAOSelect;
        private C5.CRM.Client.InformationSearch.UcArbitrationSelect ucArbitrationSelect1;
        private DevExpress.XtraTab.XtraTabPage xtpAOInsuredInfoSelect;
        private C5.CRM.Client.InformationSearch.UcInsuredProblemInfo ucInsuredProblemInfo1;
        private C5.CRM.Client.InformationSearch.UcSendRangeSelect ucSendRangeSelect1;
        private C5.CRM.Client.InformationSearch.UcStationUnusual ucStationUnusual1;

        /// <summary> 主窗体 </summary>
        public FrmInternationalCommon()
        {
            // The designer builds every control here, so the call on the next line and every later
            // subscription in Load find non-null controls.
            InitializeComponent();
            this.ucTelephoneRecordSelect1.HideSelectParamPagerControl1();
        }

        /// <summary>加载 </summary>
        protected void FrmCrmMultipleCommon_Load(object sender, EventArgs e)
        {
            //记录回拨详情Panel中受影响外观Style的原始BackColor
            this.backColor = this.xtpAOSelect.Appearance.Header.GetBackColor();
            // The two original header back colors are captured at load time and kept in the fields
            // declared above.
            this.insuredBackColor = this.xtpAOInsuredInfoSelect.Appearance.Header.GetBackColor();

            // Each subscription adds one handler per Load, so a second Load would make each
            // handler run twice per event.
            ucCusCaller1.EventsGetCustomerInfo += ucCusCaller1_EventsGetCustomerInfo;
            ucCusCaller1.EventsRinging += SelectTelphoneRecord;
            ucCusCaller1.MobileEvent += ucCusCaller1_Mobile;
            // The complaint editor and the consult editor both raise a waybill request that opens
            // the same trace page.
            this.ucFrontComplaint1.DoSelectBillEvent += this.SelectWaybillNo;
            // Both query controls route a selected row to the same ComplaintSelected handler.
            this.ucFrontComplaintQuery1.ComplaintSelected += this.ComplaintSelected;
            this.ucFrontComplaintQuery1.SynchronousBinding += SynchronousBinding1;
            this.ucFrontComplaintQuery2.ComplaintSelected += this.ComplaintSelected;
            this.ucFrontComplaintQuery2.SynchronousBinding += SynchronousBinding2;
            this.ucConsult1.DoSelectBillEvent += this.SelectWaybillNo;
            this.ucIntNoticeSelect1.DoDetailsEvent += this.SetIntNoticeDetails;
            this.ucStationInfoSelect1.DoDetailsEvent += this.SetStationDetails;
            this.ucStationInfoSelect1.DoStationAbnormalEvent += this.SetStationUnusualDetails;
            this.ucKnowledgeSelect1.DoDoubleClickEvent += this.SetKnowledgeDetails;

            // The consult/complaint event and the express query event share one handler, which
            // opens the record by its accept id and type id.
            this.ucTelephoneRecordSelect1.DoConsultOrComplaintEvent += this.ConsultOrComlaint;
            this.ucTelephoneRecordSelect1.DoExpressQueryEvent += this.ConsultOrComlaint;
            //增加取消订单 和 是否取消订单按钮
            this.ucTelephoneRecordSelect1.DoCancelOrderEvent += this.TelCancelOrder;
            this.ucTelephoneRecordSelect1.DoIsOrderCancelEvent += this.IsOrderCancel;
            // Index 0 in xtclBottom is the complaint handling page, so the form opens on it.
            this.xtclBottom.SelectedTabPageIndex = 0;
        }

        /// <summary>
        /// A result set loaded in query control 1 is copied, with its criterion, into query control
        /// 2.
        /// </summary>
        public void SynchronousBinding1(IList<InternationalComplaintInfo> arg1, InternationalComplaintCriterion arg2)
        {
            ucFrontComplaintQuery2.SetSynchronous(arg1, arg2);
        }
        /// <summary>
        /// The reverse direction: results from query control 2 are copied into query control 1.
        /// </summary>
        public void SynchronousBinding2(IList<InternationalComplaintInfo> arg1, InternationalComplaintCriterion arg2)
        {
            ucFrontComplaintQuery1.SetSynchronous(arg1, arg2);
        }

        /// <summary> 外呼回填运单号 </summary>
        private void ucCusCaller1_Mobile(string mobile)
        {
            // The "as string" cast yields null for a non-string value, which the empty check on
            // the next line treats like a missing setting.
            string type = SystemData.GetStringValue("CRM_CLIENT", "外呼跳转方式") as string;
            if (!string.IsNullOrEmpty(type) && type =="绑定订单信息")
            {
                // Only when the setting equals that exact value does it switch to index 5, the
                // order query page, and pass the dialled number to the order query.
                xtclMiddle.SelectedTabPageIndex = 5;
                ucOrdQuery1.Moblie(mobile);
            }
        }

        /// <summary> 是否取消订单 </summary>
        private void IsOrderCancel(IncomingCallsInfo obj)
        {
            // Index 5 is the order query page; orders are looked up by the caller's telephone
            // number.
            xtclMiddle.SelectedTabPageIndex = 5;
            ucOrdQuery1.SelectOrder(obj.CustomerTel);
        }
        /// <summary> 取消订单 </summary>
        private void TelCancelOrder(IncomingCallsInfo callsInfo)
        {
            // Only the Id is set on the OrderInfo, taken from the call record's waybill number.
            OrderManager orderManager = new OrderManager();
            OrderInfo orderInfo = new OrderInfo();
            orderInfo.Id = callsInfo.WaybillNo;

            // The cancel detail is recorded through the call record control before the order is
            // cancelled; neither call is inside a try block, so an exception from either goes back
            // to the control that raised the event.
            ucTelephoneRecordSelect1.CancleOrderDetail(callsInfo,ucCusCaller1.GetCustomerCallInfo);


            orderManager.CancelOrder(orderInfo);
        }

        private void ConsultOrComlaint(IncomingCallsInfo callsInfo)
        {
            // TypeId picks the page in ComplaintSelected: 1 opens a complaint, 0 a consult, and
            // any other value only shows and hides the progress indicator.
            ComplaintSelected(callsInfo.AcceptId, callsInfo.TypeId);
        }

        /// <summary> 选择快递单号 </summary>
        private void SelectWaybillNo(string waybillNo)
        {
            try
            {
                // The progress indicator is shown before the tab switch so that the finally block
                // always has one to hide, even when the trace load throws.
                ShowProgress();
                this.xtclMiddle.SelectedTabPage = xtpWaybillNoSelect;
                this.ucWaybillNoSelect1.InitTranceInfo(waybillNo);

            }
            catch (Exception exp)
            {
                CommonUI.HandleUIException(exp);
            }
            finally
            {
                this.HideProgress();
            }
        }

        /// <summary> 选择收件站点 </summary>
        private void SelectContainerNo(string containerNo)
        {
            // The tab switch and the progress message come before the try block, so an exception
            // from either one is not caught by this handler.
            xtclMiddle.SelectedTabPageIndex = 6;
            ShowProgress("正在加载物流信息，请稍候......");
            try
            {
                ucWaybillNoSelect2.SelectWaybillNo(containerNo);
            }
            catch (Exception exp)
            {
                CommonUI.HandleUIException(exp);
            }
            finally
            {
                HideProgress();
            }
        }

        /// <summary> 查询运单问题件信息 </summary>
        private void SetMaterialInfo(string waybillNo)
        {
            // The tab switch is outside the try block; only the material lookup's exceptions are
            // shown to the user.
            xtclBottom.SelectedTabPage = xtpWaybillProblemProcess;
            try
            {
                ucWaybillBaseInfo1.SetMaterialInfo(waybillNo);
            }
            catch (Exception exp)
            {
                CommonUI.HandleUIException(exp);
            }
        }

        //获取ucWaybillBaseInfo1的Grid的Col
        private void HideBtn(GridColumnCollection colums)
        {
            // A null collection is a no-op; matching columns are hidden by Name, and columns with
            // any other name keep their current visibility.
            if (colums != null)
            {
                for (int i = 0; i < colums.Count; i++)
                {
                    // The match is on the column's Name and not its caption, so names must be
                    // exactly one of the four cases.
                    string col = colums[i].Name;
                    switch (col)
                    {
                        case "彩色图片":
                            colums[i].Visible = false;
                            break;
                        case "黑白图片":
                            colums[i].Visible = false;
                            break;
                        case "处理时效":
                            colums[i].Visible = false;
                            break;
                        case "HiddenColumn":
                            colums[i].Visible = false;
                            break;
                    }
                }
            }
        }


        /// <summary> 根据Id查询国际投诉咨询信息接口实现(投诉) </summary>
        public InternationalComplaintInfo GetInternationalComplaintById(string id)
        {
            try
            {
                // The service returns JSON, which is deserialized here, unlike the consult lookup,
                // which returns a typed object.
                string json = ServiceInvoker.Invoke<IInternationalComplaintConsultService, string>(service => service.GetInternationalComplaintInfoById(id), ModuleName.CRM);
                InternationalComplaintInfo info = JsonConvert.DeserializeObject<InternationalComplaintInfo>(json);
                // A null result, for example from a JSON "null", shows an error box and returns
                // null, which callers pass on without checking.
                if (info == null)
                {
                    CommonUI.ShowErrorMessageBox("查询国际投诉咨询(投诉)信息不存在！");
                    return null;
                }
                return info;
            }
            catch (Exception exp)
            {
                // Exceptions are logged only, with no message to the user, and the method then
                // returns an empty object rather than null.
                ExceptionHelper.HandleException(exp, PolicyEmnu.LogOnly);
            }
            // Reached only after an exception, so callers get three possible results: the found
            // record, null when nothing was found, or an empty object after an error.
            return new InternationalComplaintInfo();
        }

        /// <summary> 根据Id查询国际投诉咨询信息接口实现(咨询) </summary>
        public InternationalConsultQueryInfo GetInternationalConsultById(string id)
        {
            try
            {
                // No null check follows, so whatever the service returns goes straight to the
                // caller.
                InternationalConsultQueryInfo info = ServiceInvoker.Invoke<IInternationalComplaintConsultService, InternationalConsultQueryInfo>(service => service.GetInternationalConsultInfoById(id), ModuleName.CRM);
                return info;
            }
            catch (Exception exp)
            {
                CommonUI.HandleUIException(exp);
            }
            // Reached only after an exception that was already shown to the user; the empty object
            // keeps the caller's field reads below from throwing.
            return new InternationalConsultQueryInfo();
        }

        /// <summary> 投诉咨询编辑界面,选中响应的行,需要跳转到相应的界面,根据记录的类型来判断应跳转的界面 </summary>
        public void ComplaintSelected(string id, int businessType)
        {
            try
            {
                // The progress indicator is always hidden in finally, including when a lookup or a
                // child control throws.
                ShowProgress("投诉信息加载中,请稍后.........");
                // Example: a call record with TypeId 1 selects bottom page 0 and fills the
                // complaint editor, the reply list and the complaint base-info editor with the
                // same record.
                if (businessType == 1)
                {
                    //api实现
                    xtclBottom.SelectedTabPageIndex = 0;
                    var info = GetInternationalComplaintById(id);
                    ucFrontComplaint1.LookComplaintInfo(info);
                    ucFrontReComplaint1.InterComplaintInfo = info;
                    // The reply control gets both the record object and its id; the id is used to
                    // load the replies.
                    ucFrontReComplaint1.InitComplaintReply(id);
                    ucComplaintEditInfo1.InternationalComplaintBaseInfo(info);
                }
                else if (businessType == 0)
                {
                    xtclBottom.SelectedTabPageIndex = 1;
                    var info = GetInternationalConsultById(id);
                    ucConsult1.SetInternationalAdvisoryInfo(info);
                    ucConsult1.SetBtnFinishEnable(false);
                    // The consult record is mapped onto a complaint object so that the shared
                    // base-info editor can display it; RegistTime fills both ComplaintTime and
                    // CreateTime.
                    ucComplaintEditInfo2.InternationalComplaintBaseInfo(new InternationalComplaintInfo()
                    { CreateUserCode = info.RegisterCode, CreateUserName = info.RegistOrgName, AcceptUserCode = info.AcceptUserCode, AcceptUserName = info.AcceptUserName, RegisterStationCode = info.RegistOrgCode, AcceptStationCode = info.AcceptOrgCode, ComplaintTime = info.RegistTime, CreateTime = info.RegistTime });
                }
            }
            catch (Exception exp)
            {
                ExceptionHelper.HandleException(exp);
            }
            finally
            {
                HideProgress();
            }
        }
        #region 新添代码 关联 拨打电话直接查询出咨询或投诉信息

        /// <summary> 选择呼叫记录 </summary>
        private void SelectTelphoneRecord(string callNumber)
        {
            // Only CustomerTel is set on the criterion, so the call record search is filtered just
            // by the ringing number.
            IncomingCallsCriterion criterion = new IncomingCallsCriterion();
            criterion.CustomerTel = callNumber;
            try
            {
                // Errors go to the shared exception handler, so a failed lookup while the phone
                // rings does not escape into the caller control's event.
                ucTelephoneRecordSelect1.TelSelectQueryData(criterion);
            }
            catch (Exception exp)
            {
                ExceptionHelper.HandleException(exp);
            }

        }
        #endregion
        #region 新添代码 加载invoke通知详情
        /// <summary> 加载物流通知详情 </summary>
        private void SetIntNoticeDetails(object obj)
        {
            try
            {
                // The detail object is passed through untyped; UcIntNoticeDetails decides how to
                // read it.
                this.xtclBottom.SelectedTabPage = xtpIntNoticeProcess;
                this.ucIntNoticeDetails1.SetData(obj);
            }
            catch (Exception exp)
            {
                ExceptionHelper.HandleException(exp);
            }
        }

        /// <summary>
        /// 加载知识库
        /// </summary>
        private void SetKnowledgeDetails(object obj)
        {
            try
            {
                // The tab is switched before the data is set, so on an exception the knowledge
                // page is shown with whatever it held before.
                this.xtclBottom.SelectedTabPage = xtpKnowledgeDetails;
                this.ucKnowledgeDetail1.SetKnowledgeInfo(obj);
            }
            catch (Exception exp)
            {
                ExceptionHelper.HandleException(exp);
            }
        }
        #endregion
        #region 新添加代码 加载站点信息

        /// <summary> 加载服务网点详细信息 </summary>
        private void SetStationDetails(StationDataInfo stationDataInfo)
        {
            try
            {
                // Station details and station exceptions share one bottom page; this fills the
                // upper range control and SetStationUnusualDetails fills the lower one.
                xtclBottom.SelectedTabPage = xtpStationProcess;
                this.ucSendRangeSelect1.SetData(stationDataInfo);
            }
            catch (Exception exp)
            {
                ExceptionHelper.HandleException(exp);
            }
        }

        /// <summary> 服务网点异常信息 </summary>
        private void SetStationUnusualDetails(ExcpTypeOutInfo excpTypeOutInfo)
        {
            try
            {
                // Only the exception panel is refreshed; the range panel above it keeps its
                // earlier station data.
                xtclBottom.SelectedTabPage = xtpStationProcess;
                this.ucStationUnusual1.SetData(excpTypeOutInfo);
            }
            catch (Exception exp)
            {
                ExceptionHelper.HandleException(exp);
            }
        }
        /// <summary> 加载服务网点 </summary>
        private void SetStationOtherInfo(StationDataCriterion criterion)
        {
            try
            {
                // Index 3 is the station search page in xtclMiddle.
                xtclMiddle.SelectedTabPageIndex = 3;
                this.ucStationInfoSelect1.SelectStationInfo(criterion);
            }
            catch (Exception exp)
            {
                ExceptionHelper.HandleException(exp);
            }
        }
        #endregion
        #region 新添加代码 快捷键

        protected override void HotKeyCtrlF()
        {
            // The two checks are independent, and only the page currently shown in xtclBottom
            // decides which control opens its search box; on any other page Ctrl+F does nothing.
            if (xtclBottom.SelectedTabPage == xtpStationProcess)
            {
                this.ucSendRangeSelect1.CtrlFShowSearch();
            }
            if (xtclBottom.SelectedTabPage == xtpKnowledgeDetails)
            {
                this.ucKnowledgeDetail1.CtrlFShowSearch();
            }
        }

        private void ucCusCaller1_EventsGetCustomerInfo(CustomerCallInfo obj)
        {
            // The latest caller data replaces the stored value and is pushed into both the
            // complaint and consult editors, so both start from the same customer.
            this.CustomerCallInfo = obj;
            this.ucFrontComplaint1.SetCustomerInfo(obj);
            this.ucConsult1.SetCustomerInfo(obj);
        }
        protected override void HotKeyF1()
        {
            // F1 and F2 are both forwarded to the caller bar, which owns the telephony actions.
            this.ucCusCaller1.SetF1Method();
        }
        protected override void HotKeyF2()
        {
            this.ucCusCaller1.CallOut();
        }

        /// <summary>
        /// The designer wires this handler to xtclBottom page changes; the body is empty, so a page
        /// change runs no code here.
        /// </summary>
        private void xtclBottom_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            // Only managed resources are released when disposing is true; the base class is always
            // called afterwards.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.pclTop = new DevExpress.XtraEditors.PanelControl();
            this.ucCusCaller1 = new C5.CRM.Client.Ord.ucCusCaller();
            this.pclBottom = new DevExpress.XtraEditors.PanelControl();
            this.xtclBottom = new DevExpress.XtraTab.XtraTabControl();
            this.xtpOrderProcess = new DevExpress.XtraTab.XtraTabPage();
            this.ucOrder1 = new C5.CRM.Client.Ord.ucOrder();
            this.xtpConsultAndComplaintProcess = new DevExpress.XtraTab.XtraTabPage();
            this.xtclComplaint = new DevExpress.XtraTab.XtraTabControl();
            this.xtpFrontComplaintQuery = new DevExpress.XtraTab.XtraTabPage();
            this.ucFrontComplaintQuery1 = new C5.CRM.Client.InternationalComplaintConsult.UcInterComplaintQuery();
            this.xtpReplayInfo = new DevExpress.XtraTab.XtraTabPage();
            this.ucFrontReComplaint1 = new C5.CRM.Client.InternationalComplaintConsult.UcInterComplaintReply();
            this.xtpComplaint = new DevExpress.XtraTab.XtraTabPage();
            this.ucComplaintEditInfo1 = new C5.CRM.Client.InternationalComplaintConsult.UcInterComplaintEdit();
            this.ucFrontComplaint1 = new C5.CRM.Client.InternationalComplaintConsult.UcInterComplaint();
            this.xtpConsultProcess = new DevExpress.XtraTab.XtraTabPage();
            this.xtpCheckConsultProcess = new DevExpress.XtraTab.XtraTabPage();
            this.ucComplaintReplyList1 = new C5.CRM.Client.ComplaintConsult.UserControls.UcComplaintReplyList();
            this.ucFrontCuiJianQuery1 = new C5.CRM.Client.ComplaintConsult.UcFrontCuiJianQuery();
            this.xtclConsult = new DevExpress.XtraTab.XtraTabControl();
            this.xtclCuiJian = new DevExpress.XtraTab.XtraTabControl();
            this.xtraCujianTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraCujianTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraCujianTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.ucFrontComplaintQuery2 = new C5.CRM.Client.InternationalComplaintConsult.UcInterComplaintQuery();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.ucComplaintEditInfo2 = new C5.CRM.Client.InternationalComplaintConsult.UcInterComplaintEdit();
            this.ucComplaintEditInfo3 = new C5.CRM.Client.ComplaintConsult.UserControls.UcComplaintEditInfo();
            this.ucConsult1 = new C5.CRM.Client.InternationalComplaintConsult.UcInterConsult();
            this.ucCheckThing1 = new C5.CRM.Client.ComplaintConsult.UserControls.UcCheckThing();
            this.xtpWaybillProblemProcess = new DevExpress.XtraTab.XtraTabPage();
            this.ucWaybillBaseInfo1 = new C5.CRM.Client.InformationSearch.UcWaybillBaseInfo();
            this.xtpIntNoticeProcess = new DevExpress.XtraTab.XtraTabPage();
            this.ucIntNoticeDetails1 = new C5.CRM.Client.InformationSearch.UcIntNoticeDetails();
            this.xtpStationProcess = new DevExpress.XtraTab.XtraTabPage();
            this.ucSendRangeSelect1 = new C5.CRM.Client.InformationSearch.UcSendRangeSelect();
            this.xtpKnowledgeDetails = new DevExpress.XtraTab.XtraTabPage();
            this.ucKnowledgeDetail1 = new C5.CRM.Client.InformationSearch.UcKnowledgeDetail();
            this.pclMiddle = new DevExpress.XtraEditors.PanelControl();
            this.xtclMiddle = new DevExpress.XtraTab.XtraTabControl();
            this.xtpAOSelect = new DevExpress.XtraTab.XtraTabPage();
            this.ucArbitrationSelect1 = new C5.CRM.Client.InformationSearch.UcArbitrationSelect();
            this.xtpTelephoneRecordSelect = new DevExpress.XtraTab.XtraTabPage();
            this.ucTelephoneRecordSelect1 = new C5.CRM.Client.InformationSearch.UserControls.UcTelephoneRecordSelect();
            this.xtpWaybillNoSelect = new DevExpress.XtraTab.XtraTabPage();
            this.ucWaybillNoSelect1 = new C5.CRM.Client.InternationlInformationSearch.ucInternationalInfomationSearch();
            this.xtpIntNoticeSelect = new DevExpress.XtraTab.XtraTabPage();
            this.ucIntNoticeSelect1 = new C5.CRM.Client.InformationSearch.UcIntNoticeSelect();
            this.xtpStationInfoSelect = new DevExpress.XtraTab.XtraTabPage();
            this.ucStationInfoSelect1 = new C5.CRM.Client.InformationSearch.UcStationInfoSelect();
            this.xtpKnowledgeSelect = new DevExpress.XtraTab.XtraTabPage();
            this.ucKnowledgeSelect1 = new C5.CRM.Client.InformationSearch.UcKnowledgeSelect();
            this.xtpOrderSelect = new DevExpress.XtraTab.XtraTabPage();
            this.ucOrdQuery1 = new C5.CRM.Client.Ord.ucOrdQuery();
            this.xtpContainerSelect = new DevExpress.XtraTab.XtraTabPage();
            this.ucWaybillNoSelect2 = new C5.CRM.Client.InformationSearch.ucWaybillNoSelect();
            this.xtpAOInsuredInfoSelect = new DevExpress.XtraTab.XtraTabPage();
            this.ucInsuredProblemInfo1 = new C5.CRM.Client.InformationSearch.UcInsuredProblemInfo();
            this.ucStationUnusual1 = new C5.CRM.Client.InformationSearch.UcStationUnusual();
            this.ucSendRangeSelect1 = new C5.CRM.Client.InformationSearch.UcSendRangeSelect();
            ((System.ComponentModel.ISupportInitialize)(this.pclTop)).BeginInit();
            this.pclTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pclBottom)).BeginInit();
            this.pclBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtclBottom)).BeginInit();
            this.xtpAOSelect.SuspendLayout();
            this.xtclBottom.SuspendLayout();
            this.xtpOrderProcess.SuspendLayout();
            this.xtpConsultAndComplaintProcess.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtclComplaint)).BeginInit();
            this.xtclComplaint.SuspendLayout();
            this.xtpFrontComplaintQuery.SuspendLayout();
            this.xtpReplayInfo.SuspendLayout();
            this.xtpComplaint.SuspendLayout();
            this.xtpConsultProcess.SuspendLayout();
            this.xtpCheckConsultProcess.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtclConsult)).BeginInit();
            this.xtclConsult.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtclCuiJian)).BeginInit();
            this.xtclCuiJian.SuspendLayout();
            this.xtraCujianTabPage1.SuspendLayout();
            this.xtraCujianTabPage2.SuspendLayout();
            this.xtraCujianTabPage3.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            this.xtraTabPage3.SuspendLayout();
            this.xtpWaybillProblemProcess.SuspendLayout();
            this.xtpIntNoticeProcess.SuspendLayout();
            this.xtpStationProcess.SuspendLayout();
            this.xtpKnowledgeDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pclMiddle)).BeginInit();
            this.pclMiddle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtclMiddle)).BeginInit();
            this.xtclMiddle.SuspendLayout();
            this.xtpTelephoneRecordSelect.SuspendLayout();
            this.xtpWaybillNoSelect.SuspendLayout();
            this.xtpIntNoticeSelect.SuspendLayout();
            this.xtpStationInfoSelect.SuspendLayout();
            this.xtpKnowledgeSelect.SuspendLayout();
            this.xtpOrderSelect.SuspendLayout();
            this.xtpContainerSelect.SuspendLayout();
            this.xtpAOInsuredInfoSelect.SuspendLayout();
            this.SuspendLayout();
            // 
            // pclTop
            // 
            this.pclTop.Controls.Add(this.ucCusCaller1);
            this.pclTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pclTop.Location = new System.Drawing.Point(0, 0);
            this.pclTop.Name = "pclTop";
            this.pclTop.Size = new System.Drawing.Size(1020, 98);
            this.pclTop.TabIndex = 0;
            // 
            // ucCusCaller1
            // 
            this.ucCusCaller1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucCusCaller1.Font = new System.Drawing.Font("Tahoma", 9F);
            this.ucCusCaller1.FrmBase = null;
            this.ucCusCaller1.Location = new System.Drawing.Point(2, 2);
            this.ucCusCaller1.Name = "ucCusCaller1";
            this.ucCusCaller1.Size = new System.Drawing.Size(1016, 92);
            this.ucCusCaller1.TabIndex = 0;
            // 
            // pclBottom
            // 
            this.pclBottom.AccessibleRole = System.Windows.Forms.AccessibleRole.MenuBar;
            this.pclBottom.Controls.Add(this.xtclBottom);
            this.pclBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pclBottom.Location = new System.Drawing.Point(0, 354);
            this.pclBottom.Name = "pclBottom";
            this.pclBottom.Size = new System.Drawing.Size(1020, 371);
            this.pclBottom.TabIndex = 1;
            // 
            // xtclBottom
            // 
            this.xtclBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtclBottom.Location = new System.Drawing.Point(2, 2);
            this.xtclBottom.Name = "xtclBottom";
            this.xtclBottom.SelectedTabPage = this.xtpOrderProcess;
            this.xtclBottom.Size = new System.Drawing.Size(1016, 292);
            this.xtclBottom.TabIndex = 1;
            this.xtclBottom.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtpConsultAndComplaintProcess,
            this.xtpConsultProcess,
            this.xtpWaybillProblemProcess,
            this.xtpIntNoticeProcess,
            this.xtpStationProcess,
            this.xtpKnowledgeDetails});
            this.xtclBottom.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtclBottom_SelectedPageChanged);
            // 
            // xtpOrderProcess
            // 
            this.xtpOrderProcess.Controls.Add(this.ucOrder1);
            this.xtpOrderProcess.Name = "xtpOrderProcess";
            this.xtpOrderProcess.Size = new System.Drawing.Size(1010, 263);
            this.xtpOrderProcess.Text = "订单处理中心";
            // 
            // ucOrder1
            // 
            this.ucOrder1.CustomerCallInfo = null;
            this.ucOrder1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucOrder1.Font = new System.Drawing.Font("Tahoma", 9F);
            this.ucOrder1.FrmBase = null;
            this.ucOrder1.Location = new System.Drawing.Point(0, 0);
            this.ucOrder1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucOrder1.Name = "ucOrder1";
            this.ucOrder1.Size = new System.Drawing.Size(1010, 263);
            this.ucOrder1.TabIndex = 0;
            // 
            // xtpConsultAndComplaintProcess
            // 
            this.xtpConsultAndComplaintProcess.Controls.Add(this.xtclComplaint);
            this.xtpConsultAndComplaintProcess.Controls.Add(this.ucFrontComplaint1);
            this.xtpConsultAndComplaintProcess.Name = "xtpConsultAndComplaintProcess";
            this.xtpConsultAndComplaintProcess.Size = new System.Drawing.Size(1010, 263);
            this.xtpConsultAndComplaintProcess.Text = "投诉处理";
            // 
            // xtclComplaint
            // 
            this.xtclComplaint.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtclComplaint.Location = new System.Drawing.Point(580, 0);
            this.xtclComplaint.Name = "xtclComplaint";
            this.xtclComplaint.SelectedTabPage = this.xtpFrontComplaintQuery;
            this.xtclComplaint.Size = new System.Drawing.Size(430, 263);
            this.xtclComplaint.TabIndex = 12;
            this.xtclComplaint.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtpFrontComplaintQuery,
            this.xtpReplayInfo,
            this.xtpComplaint});
            // 
            // xtpFrontComplaintQuery
            // 
            this.xtpFrontComplaintQuery.Controls.Add(this.ucFrontComplaintQuery1);
            this.xtpFrontComplaintQuery.Name = "xtpFrontComplaintQuery";
            this.xtpFrontComplaintQuery.Size = new System.Drawing.Size(424, 234);
            this.xtpFrontComplaintQuery.Text = "投诉处理表";
            // 
            // ucFrontComplaintQuery1
            // 
            this.ucFrontComplaintQuery1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucFrontComplaintQuery1.Font = new System.Drawing.Font("Tahoma", 9F);
            this.ucFrontComplaintQuery1.FrmBase = null;
            this.ucFrontComplaintQuery1.Location = new System.Drawing.Point(0, 0);
            this.ucFrontComplaintQuery1.Name = "ucFrontComplaintQuery1";
            this.ucFrontComplaintQuery1.Size = new System.Drawing.Size(424, 234);
            this.ucFrontComplaintQuery1.TabIndex = 4;
            // 
            // xtpReplayInfo
            // 
            this.xtpReplayInfo.Controls.Add(this.ucFrontReComplaint1);
            this.xtpReplayInfo.Name = "xtpReplayInfo";
            this.xtpReplayInfo.Size = new System.Drawing.Size(424, 234);
            this.xtpReplayInfo.Text = "回复信息";
            // 
            // ucFrontReComplaint1
            // 
            this.ucFrontReComplaint1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucFrontReComplaint1.FrmBase = null;
            this.ucFrontReComplaint1.Location = new System.Drawing.Point(0, 0);
            this.ucFrontReComplaint1.Name = "ucFrontReComplaint1";
            this.ucFrontReComplaint1.Size = new System.Drawing.Size(424, 234);
            this.ucFrontReComplaint1.TabIndex = 7;
            // 
            // xtpComplaint
            // 
            this.xtpComplaint.Controls.Add(this.ucComplaintEditInfo1);
            this.xtpComplaint.Name = "xtpComplaint";
            this.xtpComplaint.Size = new System.Drawing.Size(424, 234);
            this.xtpComplaint.Text = "投诉补录";
            // 
            // ucComplaintEditInfo1
            // 
            this.ucComplaintEditInfo1.AutoScroll = true;
            this.ucComplaintEditInfo1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucComplaintEditInfo1.Font = new System.Drawing.Font("Tahoma", 9F);
            this.ucComplaintEditInfo1.Location = new System.Drawing.Point(0, 0);
            this.ucComplaintEditInfo1.Name = "ucComplaintEditInfo1";
            this.ucComplaintEditInfo1.Size = new System.Drawing.Size(424, 234);
            this.ucComplaintEditInfo1.TabIndex = 9;
            // 
            // ucFrontComplaint1
            // 
            this.ucFrontComplaint1.AutoScroll = true;
            this.ucFrontComplaint1.Dock = System.Windows.Forms.DockStyle.Left;
            this.ucFrontComplaint1.Font = new System.Drawing.Font("Tahoma", 9F);
            this.ucFrontComplaint1.FrmBase = null;
            this.ucFrontComplaint1.Location = new System.Drawing.Point(0, 0);
            this.ucFrontComplaint1.Name = "ucFrontComplaint1";
            this.ucFrontComplaint1.Size = new System.Drawing.Size(580, 263);
            this.ucFrontComplaint1.TabIndex = 13;
            // 
            // xtpConsultProcess
            // 
            this.xtpConsultProcess.Controls.Add(this.xtclConsult);
            this.xtpConsultProcess.Controls.Add(this.ucConsult1);
            this.xtpConsultProcess.Name = "xtpConsultProcess";
            this.xtpConsultProcess.Size = new System.Drawing.Size(1010, 263);
            this.xtpConsultProcess.Text = "咨询处理";
            // 
            // xtpCheckConsultProcess
            // 
            this.xtpCheckConsultProcess.Controls.Add(this.xtclCuiJian);
            this.xtpCheckConsultProcess.Controls.Add(this.ucCheckThing1);
            this.xtpCheckConsultProcess.Name = "xtpCheckConsultProcess";
            this.xtpCheckConsultProcess.Size = new System.Drawing.Size(1010, 263);
            this.xtpCheckConsultProcess.Text = "督办处理";
            // 
            // ucComplaintReplyList1
            // 
            this.ucComplaintReplyList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucComplaintReplyList1.Font = new System.Drawing.Font("Tahoma", 9F);
            this.ucComplaintReplyList1.FrmBase = null;
            this.ucComplaintReplyList1.Location = new System.Drawing.Point(0, 0);
            this.ucComplaintReplyList1.Name = "ucFrontReComplaint1";
            this.ucComplaintReplyList1.Size = new System.Drawing.Size(424, 254);
            this.ucComplaintReplyList1.TabIndex = 7;
            // 
            // ucFrontCuiJianQuery1
            // 
            this.ucFrontCuiJianQuery1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucFrontCuiJianQuery1.Font = new System.Drawing.Font("Tahoma", 9F);
            this.ucFrontCuiJianQuery1.FrmBase = null;
            this.ucFrontCuiJianQuery1.Location = new System.Drawing.Point(0, 0);
            this.ucFrontCuiJianQuery1.Name = "ucFrontCuiJianQuery1";
            this.ucFrontCuiJianQuery1.Size = new System.Drawing.Size(424, 234);
            this.ucFrontCuiJianQuery1.TabIndex = 4;
            // 
            // xtclConsult
            // 
            this.xtclConsult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtclConsult.Location = new System.Drawing.Point(580, 0);
            this.xtclConsult.Name = "xtclConsult";
            this.xtclConsult.SelectedTabPage = this.xtraTabPage1;
            this.xtclConsult.Size = new System.Drawing.Size(430, 263);
            this.xtclConsult.TabIndex = 13;
            this.xtclConsult.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage3});
            // 
            // xtclCuiJian
            // 
            this.xtclCuiJian.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtclCuiJian.Location = new System.Drawing.Point(580, 0);
            this.xtclCuiJian.Name = "xtclCuiJian";
            this.xtclCuiJian.SelectedTabPage = this.xtraCujianTabPage1;
            this.xtclCuiJian.Size = new System.Drawing.Size(430, 263);
            this.xtclCuiJian.TabIndex = 13;
            this.xtclCuiJian.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraCujianTabPage1,
            this.xtraCujianTabPage2,
            this.xtraCujianTabPage3});
            // 
            // xtraCujianTabPage1
            // 
            this.xtraCujianTabPage1.Controls.Add(this.ucFrontCuiJianQuery1);
            this.xtraCujianTabPage1.Name = "xtraTabPage1";
            this.xtraCujianTabPage1.Size = new System.Drawing.Size(424, 234);
            this.xtraCujianTabPage1.Text = "投诉处理表";
            // 
            // xtraCujianTabPage2
            // 
            this.xtraCujianTabPage2.Controls.Add(this.ucComplaintReplyList1);
            this.xtraCujianTabPage2.Name = "xtpReplayInfo";
            this.xtraCujianTabPage2.Size = new System.Drawing.Size(424, 254);
            this.xtraCujianTabPage2.Text = "回复信息";
            // 
            // xtraCujianTabPage3
            // 
            this.xtraCujianTabPage3.Controls.Add(this.ucComplaintEditInfo3);
            this.xtraCujianTabPage3.Name = "xtraCujianTabPage3";
            this.xtraCujianTabPage3.Size = new System.Drawing.Size(424, 234);
            this.xtraCujianTabPage3.Text = "投诉补录";
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.ucFrontComplaintQuery2);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(424, 234);
            this.xtraTabPage1.Text = "投诉处理表";
            // 
            // ucFrontComplaintQuery2
            // 
            this.ucFrontComplaintQuery2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucFrontComplaintQuery2.Font = new System.Drawing.Font("Tahoma", 9F);
            this.ucFrontComplaintQuery2.FrmBase = null;
            this.ucFrontComplaintQuery2.Location = new System.Drawing.Point(0, 0);
            this.ucFrontComplaintQuery2.Name = "ucFrontComplaintQuery2";
            this.ucFrontComplaintQuery2.Size = new System.Drawing.Size(424, 234);
            this.ucFrontComplaintQuery2.TabIndex = 4;
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.ucComplaintEditInfo2);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(424, 234);
            this.xtraTabPage3.Text = "投诉补录";
            // 
            // ucComplaintEditInfo2
            // 
            this.ucComplaintEditInfo2.AutoScroll = true;
            this.ucComplaintEditInfo2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucComplaintEditInfo2.Font = new System.Drawing.Font("Tahoma", 9F);
            this.ucComplaintEditInfo2.Location = new System.Drawing.Point(0, 0);
            this.ucComplaintEditInfo2.Name = "ucComplaintEditInfo2";
            this.ucComplaintEditInfo2.Size = new System.Drawing.Size(424, 234);
            this.ucComplaintEditInfo2.TabIndex = 9;
            // 
            // ucComplaintEditInfo3
            // 
            this.ucComplaintEditInfo3.AutoScroll = true;
            this.ucComplaintEditInfo3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucComplaintEditInfo3.Font = new System.Drawing.Font("Tahoma", 9F);
            this.ucComplaintEditInfo3.Location = new System.Drawing.Point(0, 0);
            this.ucComplaintEditInfo3.Name = "ucComplaintEditInfo3";
            this.ucComplaintEditInfo3.Size = new System.Drawing.Size(424, 234);
            this.ucComplaintEditInfo3.TabIndex = 9;
            // 
            // ucConsult1
            // 
            this.ucConsult1.Dock = System.Windows.Forms.DockStyle.Left;
            this.ucConsult1.Font = new System.Drawing.Font("Tahoma", 9F);
            this.ucConsult1.Location = new System.Drawing.Point(0, 0);
            this.ucConsult1.Name = "ucConsult1";
            this.ucConsult1.Size = new System.Drawing.Size(580, 263);
            this.ucConsult1.TabIndex = 14;
            // 
            // ucCheckThing1
            // 
            this.ucCheckThing1.Dock = System.Windows.Forms.DockStyle.Left;
            this.ucCheckThing1.Font = new System.Drawing.Font("Tahoma", 9F);
            this.ucCheckThing1.Location = new System.Drawing.Point(0, 0);
            this.ucCheckThing1.Name = "ucCheckThing1";
            this.ucCheckThing1.Size = new System.Drawing.Size(680, 338);
            this.ucCheckThing1.TabIndex = 15;
            // 
            // xtpWaybillProblemProcess
            // 
            this.xtpWaybillProblemProcess.AutoScroll = true;
            this.xtpWaybillProblemProcess.Controls.Add(this.ucWaybillBaseInfo1);
            this.xtpWaybillProblemProcess.Name = "xtpWaybillProblemProcess";
            this.xtpWaybillProblemProcess.Size = new System.Drawing.Size(1010, 263);
            this.xtpWaybillProblemProcess.Text = "问题件处理";
            // 
            // ucWaybillBaseInfo1
            // 
            this.ucWaybillBaseInfo1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucWaybillBaseInfo1.Font = new System.Drawing.Font("Tahoma", 9F);
            this.ucWaybillBaseInfo1.Location = new System.Drawing.Point(0, 0);
            this.ucWaybillBaseInfo1.Name = "ucWaybillBaseInfo1";
            this.ucWaybillBaseInfo1.Size = new System.Drawing.Size(1010, 263);
            this.ucWaybillBaseInfo1.TabIndex = 0;
            // 
            // xtpIntNoticeProcess
            // 
            this.xtpIntNoticeProcess.Controls.Add(this.ucIntNoticeDetails1);
            this.xtpIntNoticeProcess.Name = "xtpIntNoticeProcess";
            this.xtpIntNoticeProcess.Size = new System.Drawing.Size(1010, 263);
            this.xtpIntNoticeProcess.Text = "物流通知-详细信息";
            // 
            // ucIntNoticeDetails1
            // 
            this.ucIntNoticeDetails1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucIntNoticeDetails1.Font = new System.Drawing.Font("Tahoma", 9F);
            this.ucIntNoticeDetails1.FrmBase = null;
            this.ucIntNoticeDetails1.Location = new System.Drawing.Point(0, 0);
            this.ucIntNoticeDetails1.Name = "ucIntNoticeDetails1";
            this.ucIntNoticeDetails1.Size = new System.Drawing.Size(1010, 263);
            this.ucIntNoticeDetails1.TabIndex = 0;
            // 
            // xtpStationProcess
            // 
            this.xtpStationProcess.Controls.Add(this.ucSendRangeSelect1);
            this.xtpStationProcess.Controls.Add(this.ucStationUnusual1);
            this.xtpStationProcess.Name = "xtpStationProcess";
            this.xtpStationProcess.Size = new System.Drawing.Size(1010, 283);
            this.xtpStationProcess.Text = "服务网点-详细信息";
            // 
            // xtpKnowledgeDetails
            // 
            this.xtpKnowledgeDetails.Controls.Add(this.ucKnowledgeDetail1);
            this.xtpKnowledgeDetails.Name = "xtpKnowledgeDetails";
            this.xtpKnowledgeDetails.Size = new System.Drawing.Size(1010, 263);
            this.xtpKnowledgeDetails.Text = "咨询知识库-详细信息";
            // 
            // ucKnowledgeDetail1
            // 
            this.ucKnowledgeDetail1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucKnowledgeDetail1.FrmBase = null;
            this.ucKnowledgeDetail1.Location = new System.Drawing.Point(0, 0);
            this.ucKnowledgeDetail1.Name = "ucKnowledgeDetail1";
            this.ucKnowledgeDetail1.Size = new System.Drawing.Size(1010, 263);
            this.ucKnowledgeDetail1.TabIndex = 0;
            // 
            // pclMiddle
            // 
            this.pclMiddle.Controls.Add(this.xtclMiddle);
            this.pclMiddle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pclMiddle.Location = new System.Drawing.Point(0, 96);
            this.pclMiddle.Name = "pclMiddle";
            this.pclMiddle.Size = new System.Drawing.Size(1020, 313);
            this.pclMiddle.TabIndex = 2;
            // 
            // xtclMiddle
            // 
            this.xtclMiddle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtclMiddle.Location = new System.Drawing.Point(2, 2);
            this.xtclMiddle.Name = "xtclMiddle";
            this.xtclMiddle.SelectedTabPage = this.xtpTelephoneRecordSelect;
            this.xtclMiddle.Size = new System.Drawing.Size(1016, 309);
            this.xtclMiddle.TabIndex = 0;
            this.xtclMiddle.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtpTelephoneRecordSelect,
            this.xtpWaybillNoSelect,
            this.xtpIntNoticeSelect,
            this.xtpStationInfoSelect,
            this.xtpKnowledgeSelect,
            this.xtpOrderSelect});
            // 
            // xtpTelephoneRecordSelect
            // 
            this.xtpTelephoneRecordSelect.Controls.Add(this.ucTelephoneRecordSelect1);
            this.xtpTelephoneRecordSelect.Name = "xtpTelephoneRecordSelect";
            this.xtpTelephoneRecordSelect.Size = new System.Drawing.Size(1010, 280);
            this.xtpTelephoneRecordSelect.Text = "客户来电记录查询";
            // 
            // ucTelephoneRecordSelect1
            // 
            this.ucTelephoneRecordSelect1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucTelephoneRecordSelect1.Font = new System.Drawing.Font("Tahoma", 9F);
            this.ucTelephoneRecordSelect1.FrmBase = null;
            this.ucTelephoneRecordSelect1.IncomingCallsCriterion = null;
            this.ucTelephoneRecordSelect1.Location = new System.Drawing.Point(0, 0);
            this.ucTelephoneRecordSelect1.Name = "ucTelephoneRecordSelect1";
            this.ucTelephoneRecordSelect1.Size = new System.Drawing.Size(1010, 280);
            this.ucTelephoneRecordSelect1.TabIndex = 0;
            // 
            // xtpWaybillNoSelect
            // 
            this.xtpWaybillNoSelect.Controls.Add(this.ucWaybillNoSelect1);
            this.xtpWaybillNoSelect.Name = "xtpWaybillNoSelect";
            this.xtpWaybillNoSelect.Size = new System.Drawing.Size(1010, 280);
            this.xtpWaybillNoSelect.Text = "快件轨迹查询";
            // 
            // ucWaybillNoSelect1
            // 
            this.ucWaybillNoSelect1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucWaybillNoSelect1.Font = new System.Drawing.Font("Tahoma", 9F);
            this.ucWaybillNoSelect1.Location = new System.Drawing.Point(0, 0);
            this.ucWaybillNoSelect1.Name = "ucWaybillNoSelect1";
            this.ucWaybillNoSelect1.Size = new System.Drawing.Size(1010, 280);
            this.ucWaybillNoSelect1.TabIndex = 0;
            // 
            // xtpIntNoticeSelect
            // 
            this.xtpIntNoticeSelect.Controls.Add(this.ucIntNoticeSelect1);
            this.xtpIntNoticeSelect.Name = "xtpIntNoticeSelect";
            this.xtpIntNoticeSelect.Size = new System.Drawing.Size(1010, 280);
            this.xtpIntNoticeSelect.Text = "物流通知查询";
            // 
            // ucIntNoticeSelect1
            // 
            this.ucIntNoticeSelect1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucIntNoticeSelect1.Font = new System.Drawing.Font("Tahoma", 9F);
            this.ucIntNoticeSelect1.FrmBase = null;
            this.ucIntNoticeSelect1.Location = new System.Drawing.Point(0, 0);
            this.ucIntNoticeSelect1.Name = "ucIntNoticeSelect1";
            this.ucIntNoticeSelect1.Size = new System.Drawing.Size(1010, 280);
            this.ucIntNoticeSelect1.TabIndex = 0;
            // 
            // xtpStationInfoSelect
            // 
            this.xtpStationInfoSelect.Controls.Add(this.ucStationInfoSelect1);
            this.xtpStationInfoSelect.Name = "xtpStationInfoSelect";
            this.xtpStationInfoSelect.Size = new System.Drawing.Size(1010, 280);
            this.xtpStationInfoSelect.Text = "服务网点查询";
            // 
            // ucStationInfoSelect1
            // 
            this.ucStationInfoSelect1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucStationInfoSelect1.Font = new System.Drawing.Font("Tahoma", 9F);
            this.ucStationInfoSelect1.FrmBase = null;
            this.ucStationInfoSelect1.Location = new System.Drawing.Point(0, 0);
            this.ucStationInfoSelect1.Name = "ucStationInfoSelect1";
            this.ucStationInfoSelect1.Size = new System.Drawing.Size(1010, 280);
            this.ucStationInfoSelect1.TabIndex = 0;
            // 
            // xtpKnowledgeSelect
            // 
            this.xtpKnowledgeSelect.Controls.Add(this.ucKnowledgeSelect1);
            this.xtpKnowledgeSelect.Name = "xtpKnowledgeSelect";
            this.xtpKnowledgeSelect.Size = new System.Drawing.Size(1010, 280);
            this.xtpKnowledgeSelect.Text = "咨询知识库查询";
            // 
            // ucKnowledgeSelect1
            // 
            this.ucKnowledgeSelect1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucKnowledgeSelect1.Font = new System.Drawing.Font("Tahoma", 9F);
            this.ucKnowledgeSelect1.FrmBase = null;
            this.ucKnowledgeSelect1.Location = new System.Drawing.Point(0, 0);
            this.ucKnowledgeSelect1.Name = "ucKnowledgeSelect1";
            this.ucKnowledgeSelect1.Size = new System.Drawing.Size(1010, 280);
            this.ucKnowledgeSelect1.TabIndex = 0;
            // 
            // xtpOrderSelect
            // 
            this.xtpOrderSelect.Controls.Add(this.ucOrdQuery1);
            this.xtpOrderSelect.Name = "xtpOrderSelect";
            this.xtpOrderSelect.Size = new System.Drawing.Size(1010, 280);
            this.xtpOrderSelect.Text = "订单查询";
            // 
            // ucOrdQuery1
            // 
            this.ucOrdQuery1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucOrdQuery1.FrmBase = null;
            this.ucOrdQuery1.Location = new System.Drawing.Point(0, 0);
            this.ucOrdQuery1.Name = "ucOrdQuery1";
            this.ucOrdQuery1.Size = new System.Drawing.Size(1010, 280);
            this.ucOrdQuery1.TabIndex = 0;
            // 
            // xtpContainerSelect
            // 
            this.xtpContainerSelect.Controls.Add(this.ucWaybillNoSelect2);
            this.xtpContainerSelect.Name = "xtpContainerSelect";
            this.xtpContainerSelect.Size = new System.Drawing.Size(1010, 280);
            this.xtpContainerSelect.Text = "快件信息";
            // 
            // ucArbitrationSelect1
            // 
            this.ucArbitrationSelect1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucArbitrationSelect1.Font = new System.Drawing.Font("Tahoma", 9F);
            this.ucArbitrationSelect1.FrmBase = null;
            this.ucArbitrationSelect1.Location = new System.Drawing.Point(0, 0);
            this.ucArbitrationSelect1.Name = "ucArbitrationSelect1";
            this.ucArbitrationSelect1.Size = new System.Drawing.Size(1010, 258);
            this.ucArbitrationSelect1.TabIndex = 0;
            // 
            // ucWaybillNoSelect2
            // 
            this.ucWaybillNoSelect2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucWaybillNoSelect2.Font = new System.Drawing.Font("Tahoma", 9F);
            this.ucWaybillNoSelect2.FrmBase = null;
            this.ucWaybillNoSelect2.Location = new System.Drawing.Point(0, 0);
            this.ucWaybillNoSelect2.Name = "ucWaybillNoSelect2";
            this.ucWaybillNoSelect2.Size = new System.Drawing.Size(1010, 280);
            this.ucWaybillNoSelect2.TabIndex = 0;
            // 
            // ucInsuredProblemInfo1
            // 
            this.ucInsuredProblemInfo1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucInsuredProblemInfo1.Font = new System.Drawing.Font("Tahoma", 9F);
            this.ucInsuredProblemInfo1.FrmBase = null;
            this.ucInsuredProblemInfo1.Location = new System.Drawing.Point(0, 0);
            this.ucInsuredProblemInfo1.Name = "ucInsuredProblemInfo1";
            this.ucInsuredProblemInfo1.Size = new System.Drawing.Size(1010, 280);
            this.ucInsuredProblemInfo1.TabIndex = 0;
            // 
            // ucStationUnusual1
            // 
            this.ucStationUnusual1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucStationUnusual1.FrmBase = null;
            this.ucStationUnusual1.Location = new System.Drawing.Point(0, 181);
            this.ucStationUnusual1.Name = "ucStationUnusual1";
            this.ucStationUnusual1.Size = new System.Drawing.Size(1010, 102);
            this.ucStationUnusual1.TabIndex = 1;
            // 
            // ucSendRangeSelect1
            // 
            this.ucSendRangeSelect1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucSendRangeSelect1.Font = new System.Drawing.Font("Tahoma", 9F);
            this.ucSendRangeSelect1.FrmBase = null;
            this.ucSendRangeSelect1.Location = new System.Drawing.Point(0, 0);
            this.ucSendRangeSelect1.Name = "ucSendRangeSelect1";
            this.ucSendRangeSelect1.Size = new System.Drawing.Size(1010, 181);
            this.ucSendRangeSelect1.TabIndex = 2;
            // 
            // FrmInternationalCommon
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1020, 705);
            this.Controls.Add(this.pclMiddle);
            this.Controls.Add(this.pclBottom);
            this.Controls.Add(this.pclTop);
            this.Name = "FrmInternationalCommon";
            this.Text = "投诉咨询快件及运单信息类型查询界面";
            this.Load += new System.EventHandler(this.FrmCrmMultipleCommon_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pclTop)).EndInit();
            this.pclTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pclBottom)).EndInit();
            this.pclBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtclBottom)).EndInit();
            this.xtclBottom.ResumeLayout(false);
            this.xtpOrderProcess.ResumeLayout(false);
            this.xtpConsultAndComplaintProcess.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtclComplaint)).EndInit();
            this.xtclComplaint.ResumeLayout(false);
            this.xtpFrontComplaintQuery.ResumeLayout(false);
            this.xtpReplayInfo.ResumeLayout(false);
            this.xtpComplaint.ResumeLayout(false);
            this.xtpConsultProcess.ResumeLayout(false);
            this.xtpCheckConsultProcess.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtclConsult)).EndInit();
            this.xtclConsult.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtclCuiJian)).EndInit();
            this.xtclCuiJian.ResumeLayout(false);
            this.xtraCujianTabPage1.ResumeLayout(false);
            this.xtraCujianTabPage2.ResumeLayout(false);
            this.xtraCujianTabPage3.ResumeLayout(false);
            this.xtpWaybillProblemProcess.ResumeLayout(false);
            this.xtpIntNoticeProcess.ResumeLayout(false);
            this.xtpStationProcess.ResumeLayout(false);
            this.xtpKnowledgeDetails.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pclMiddle)).EndInit();
            this.pclMiddle.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtclMiddle)).EndInit();
            this.xtclMiddle.ResumeLayout(false);
            this.xtpTelephoneRecordSelect.ResumeLayout(false);
            this.xtpWaybillNoSelect.ResumeLayout(false);
            this.xtpIntNoticeSelect.ResumeLayout(false);
            this.xtpStationInfoSelect.ResumeLayout(false);
            this.xtpKnowledgeSelect.ResumeLayout(false);
            this.xtpAOSelect.ResumeLayout(false);
            this.xtpOrderSelect.ResumeLayout(false);
            this.xtpContainerSelect.ResumeLayout(false);
            this.xtpAOInsuredInfoSelect.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        #endregion


    }
}
