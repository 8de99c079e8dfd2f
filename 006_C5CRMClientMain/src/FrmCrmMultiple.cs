/*
 * Acts as the hub of the CRM workstation: it wires the caller bar, the query tabs in the middle
 * panel and the processing tabs in the bottom panel so that a selection in one control opens the
 * matching detail or editor in another. All wiring is done once in the Load handler, by
 * subscribing form methods to the child controls' events and delegate properties. Handlers move
 * the user by setting SelectedTabPageIndex on xtclMiddle (0 calls, 1 waybills, 3 stations, 5
 * orders, 6 containers) or xtclBottom (1 complaint, 2 consult, 3 chase, 4 waybill detail, 5 notice
 * detail, 6 station, 7 knowledge), so those indices must follow the page order set in
 * InitializeComponent. The current caller record and the last loaded problem record are kept in
 * fields and handed to the editors that need them.
 */
#region

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using C5.Common.Client;
using C5.CRM.Client.Common;
using C5.CRM.Client.ComplaintConsult.UserControls;
using C5.CRM.Client.InformationSearch.UserControls;
using C5.CRM.Client.Ord;
using C5.CRM.Common;
using C5.CRM.Service.Contract.Model;
using C5.Mdm.Client.Service;
using C5.Mdm.Service.Contract.Model;
using DevExpress.XtraGrid.Columns;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Client.Net.Contracts;
using NORRAREL.Framework.Core;

#endregion

namespace C5.CRM.Client.Main
{
    /// <summary>
    ///     Crm工作平台
    /// </summary>
    public partial class FrmCrmMultiple : FrmBase
    {

        #region 对象

        /// <summary>
        ///     问题件信息
        /// </summary>
        private ComplaintProblemInfo _complaintProblemInfo;

        /// <summary>
        /// 默认背景颜色
        /// </summary>
        private Color backColor;

        /// <summary>
        /// 冲突或者理赔背景颜色
        /// </summary>
        private Color insuredBackColor;

        /// <summary>
        ///     来电信息
        /// </summary>
        private CustomerCallInfo _customerCallInfo;

        #endregion

        #region 初始化

        /// <summary>
        ///    构造函数
        /// </summary>
        public FrmCrmMultiple()
        {
            // The designer must create the child controls first; the call on the next line needs
            // ucTelephoneRecordSelect1 to exist.
            InitializeComponent();
            ucTelephoneRecordSelect1.HideSelectParamPagerControl1();
        }

        /// <summary>
        ///     问题件信息
        /// </summary>
        private ComplaintProblemInfo ComplaintProblemInfo
        {
            // Holds the problem record most recently loaded by ComplaintSelected; it is then
            // handed to the reply and edit-history panes.
            get { return _complaintProblemInfo; }
            set { _complaintProblemInfo = value; }
        }

        /// <summary>
        ///     来电信息
        /// </summary>
        public CustomerCallInfo CustomerCallInfo
        {
            // Set from the caller bar's EventsGetCustomerInfo; ComplaintSelected passes it to
            // ucFrontReComplaint1 together with the loaded problem.
            get { return _customerCallInfo; }
            set { _customerCallInfo = value; }
        }

        /// <summary>
        ///     系统加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void FrmCrmMultiple_Load(object sender, EventArgs e)
        {
            //获取背景颜色
            backColor = this.xtpAOSelect.Appearance.Header.GetBackColor();
            // Both header colours are read before any handler can change them; SelectWaybillNo and
            // SelectCuiJianWaybillNo later restore the arbitration tab header to backColor after
            // turning it red.
            insuredBackColor = this.xtpAOInsuredInfoSelect.Appearance.Header.GetBackColor();

            // Caller-bar events: customer lookup results fan out to all editors, ringing queries
            // the call history by number, and a mobile number can open the order query.
            ucCusCaller1.EventsGetCustomerInfo += ucCusCaller1_EventsGetCustomerInfo;
            ucCusCaller1.EventsRinging += SelectTelphoneRecord;
            ucCusCaller1.EventsRingingChecking += SelectChecking;
            ucCusCaller1.MobileEvent += ucCusCaller1_Mobile;
            // The consult editor asks the form for caller fields and waybill lookups through these
            // events, because only the form can reach ucCusCaller1 and the middle query tabs.
            ucConsult1.BtnSaveConsult += ucConsult1_BtnSaveConsult;
            ucConsult1.DoSelectBillEvent += SelectWaybillNo;
            ucConsult1.DoGetCustomerName += ucConsult1_DoGetCustomerName;
            ucConsult1.DoGetCustomerPhone += ucConsult1_DoGetCustomerPhone;
            ucConsult1.DoGetCustomerOtherPhone += ucConsult1_DoGetCustomerOtherPhone;
            ucConsult1.DoGetWaybillNo += ucConsult1_DoGetWaybillNo;

            // The chase editor gets the same caller-field requests, but its waybill lookup goes
            // through SelectCuiJianWaybillNo so its history search runs in ucFrontCuiJianQuery1.
            ucCheckThing1.DoGetCustomerName += ucCheckThing1_DoGetCustomerName;
            ucCheckThing1.DoGetCustomerPhone += ucCheckThing1_DoGetCustomerPhone;
            ucCheckThing1.DoSelectBillEvent += SelectCuiJianWaybillNo;
            ucCheckThing1.BtnSaveConsult += ucCheckThing1_BtnSaveConsult;
            ucCheckThing1.EventsRinging += ucCheckingEventRining;

            // Picking a row in the chase history list goes through the same ComplaintSelected
            // routine as the complaint and consult history lists.
            ucFrontCuiJianQuery1.ComplaintSelected += ComplaintSelected;
            ucCheckThing1.DoGetWaybillNo += ucCheckThing1_DoGetWayBillNo;

            // Puts the complaint editor in add mode with the question-complaint type;
            // ucFrontComplaint1_FrontAddReset sets the type back to this value after each add.
            ucFrontComplaint1.EditStatus = EditStatus.Add;
            ucFrontComplaint1.ComplaintType = ComplaintType.QuestionComplaint;
            ucFrontComplaint1.UsePosition = UsePosition.FormFront;
            ucFrontComplaint1.BtnSaveData += ucFrontComplaint1_BtnSaveData;
            ucFrontComplaint1.DoGetCustomerName += ucFrontComplaint1_DoGetCustomerName;
            ucFrontComplaint1.DoGetCustomerPhone += ucFrontComplaint1_DoGetCustomerPhone;
            ucFrontComplaint1.DoGetCustomerOtherPhone += ucFrontComplaint1_DoGetCustomerOtherPhone;
            ucFrontComplaint1.DoSelectBillEvent += SelectWaybillNo;
            ucFrontComplaint1.FrontQueryRefrash += ucFrontComplaint1_FrontQueryRefrash;
            ucFrontComplaint1.FrontAddReset += ucFrontComplaint1_FrontAddReset;
            ucFrontReComplaint1.RefrashReplyCount += ucFrontReComplaint1_RefrashReplyCount;
            ucFrontComplaint1.DoGetWaybillNo += ucFrontComplaint1_DoGetWaybillNo;

            // Results from the first complaint history list are copied to the second one (on the
            // consult page) through SynchronousBinding; only this direction is subscribed here.
            ucFrontComplaintQuery1.ComplaintSelected += ComplaintSelected;
            ucFrontComplaintQuery1.SynchronousBinding += ucFrontComplaintQuery1_SynchronousBinding;

            ucFrontComplaintQuery2.ComplaintSelected += ComplaintSelected;

            // Delegate.Combine appends the form's method to whatever the property already holds
            // rather than replacing it, the same effect as += on an event.
            ucIntNoticeSelect1.DoDetailsEvent =
                (Action<object>)Delegate.Combine(ucIntNoticeSelect1.DoDetailsEvent, new Action<object>(SetIntNoticeDetails));
            ucStationInfoSelect1.DoDetailsEvent =
                (Action<StationDataInfo>)Delegate.Combine(ucStationInfoSelect1.DoDetailsEvent,
                                                          new Action<StationDataInfo>(SetStationDetails));

            // Station abnormality details and station range details both land on bottom tab 6, in
            // its lower and upper controls respectively.
            ucStationInfoSelect1.DoStationAbnormalEvent =
                (Action<ExcpTypeOutInfo>)Delegate.Combine(ucStationInfoSelect1.DoStationAbnormalEvent,
                    new Action<ExcpTypeOutInfo>(SetStationUnusualDetails));

            ucKnowledgeSelect1.DoDoubleClickEvent =
                (Action<object>)Delegate.Combine(ucKnowledgeSelect1.DoDoubleClickEvent, new Action<object>(SetKnowledgeDetails));
            // The waybill result control can jump to station info, to the complaint editor's duty
            // station, or to a send station chosen by the active bottom tab.
            ucWaybillNoSelect1.DoClickEvent =
                (Action<StationDataCriterion>)Delegate.Combine(ucWaybillNoSelect1.DoClickEvent, new Action<StationDataCriterion>(SetStationOtherInfo));
            ucWaybillNoSelect1.DoComplaintClickEvent =
              (Action<JgServiceTraceResponceInfo>)Delegate.Combine(ucWaybillNoSelect1.DoComplaintClickEvent, new Action<JgServiceTraceResponceInfo>(SetComplaintStation));
            ucWaybillNoSelect1.DoSendClickEvent =
              (Action<JgServiceTraceResponceInfo>)Delegate.Combine(ucWaybillNoSelect1.DoSendClickEvent, new Action<JgServiceTraceResponceInfo>(SetSendStation));

         
            // Container numbers are queried in ucWaybillNoSelect2 on the container tab, and that
            // instance has its grid buttons hidden through DoHideBtnEvent.
            ucWaybillNoSelect1.DoSelectContainerEvent =
                (Action<string>)Delegate.Combine(ucWaybillNoSelect1.DoSelectContainerEvent, new Action<string>(SelectContainerNo));
            ucWaybillNoSelect2.DoHideBtnEvent =
                (Action<GridColumnCollection>)Delegate.Combine(ucWaybillNoSelect2.DoHideBtnEvent, new Action<GridColumnCollection>(HideBtn));

         
            ucWaybillNoSelect1.DoSelectMaterialEvent =
                (Action<string>)Delegate.Combine(ucWaybillNoSelect1.DoSelectMaterialEvent, new Action<string>(SetMaterialInfo));
            // Consult/complaint and express-query rows both route to ConsultOrComlaint, which
            // opens the record by its type.
            ucTelephoneRecordSelect1.DoConsultOrComplaintEvent =
              (Action<IncomingCallsInfo>)Delegate.Combine(ucTelephoneRecordSelect1.DoConsultOrComplaintEvent,
                                                          new Action<IncomingCallsInfo>(ConsultOrComlaint));
            ucTelephoneRecordSelect1.DoExpressQueryEvent =
                 (Action<IncomingCallsInfo>)Delegate.Combine(ucTelephoneRecordSelect1.DoExpressQueryEvent,
                                                             new Action<IncomingCallsInfo>(ConsultOrComlaint));
            ucTelephoneRecordSelect1.DoCancelOrderEvent =
                (Action<IncomingCallsInfo>)Delegate.Combine(ucTelephoneRecordSelect1.DoCancelOrderEvent, new Action<IncomingCallsInfo>(TelCancelOrder));
            ucTelephoneRecordSelect1.DoOrderSelectEvent =
             (Action<IncomingCallsInfo>)Delegate.Combine(ucTelephoneRecordSelect1.DoOrderSelectEvent, new Action<IncomingCallsInfo>(SelectOrder));
            ucTelephoneRecordSelect1.DoIsOrderCancelEvent =
             (Action<IncomingCallsInfo>)Delegate.Combine(ucTelephoneRecordSelect1.DoIsOrderCancelEvent, new Action<IncomingCallsInfo>(IsOrderCancel));
         
            // From the order query, an order can be turned into a complaint (bottom tab 1) or a
            // chase item (bottom tab 3).
            ucOrdQuery1.DoComplaintOrderEvent = (Action<OrderInfo>)Delegate.Combine(ucOrdQuery1.DoComplaintOrderEvent, new Action<OrderInfo>(OrderToComplaint));
            ucOrdQuery1.DoCuipieceOrderEvent = (Action<CalderenOrderInfo>)Delegate.Combine(ucOrdQuery1.DoCuipieceOrderEvent, new Action<CalderenOrderInfo>(OrderToCuipiece));
  
            // Plain assignment here, unlike the combined delegates above, replaces any handler
            // already held by DoIsOrderCancelEvent.
            ucOrdQuery1.DoIsOrderCancelEvent = CancelOrder;

            ucFrontComplaint1.BindOftenLanguageConfig(10);
        }

        /// <summary>
        /// 判断来电号码对应客户
        /// </summary>
        /// <param name="mobile"></param>
        private void ucCusCaller1_Mobile(string mobile)
        {
            // The order query is opened only when this global setting is present and equals
            // GlobalConfigSend; otherwise an incoming mobile number does nothing here.
            string global = SystemData.GetStringValue(CommonConstData.GlobalConfigS);
            if (!string.IsNullOrEmpty(global) && global == CommonConstData.GlobalConfigSend)
            {
                // Index 5 of xtclMiddle is the order query page holding ucOrdQuery1.
                xtclMiddle.SelectedTabPageIndex = 5;
                ucOrdQuery1.Moblie(mobile);
            }
        }

        private void OrderToComplaint(OrderInfo order)
        {
            // Setting the tab first lets the page-changed handler copy consult data into the
            // complaint editor before the order is applied.
            xtclBottom.SelectedTabPageIndex = 1;
            ucFrontComplaint1.SetOrderComplaint(order);
        }

        private void OrderToCuipiece(CalderenOrderInfo order)
        {
            xtclBottom.SelectedTabPageIndex = 3;
            // The accepting organisation is preferred; when its code is null or empty, the
            // assigned organisation code is used instead.
            if (string.IsNullOrEmpty(order.AcceptOrgCode))
            {
                ucCheckThing1.SetOderInfo(order.OrderLogisticsCode, order.AssignOrgCode);
            }else
            {
                ucCheckThing1.SetOderInfo(order.OrderLogisticsCode, order.AcceptOrgCode);
            }
        }

        /// <summary>
        ///   投诉界面的回访次数刷新
        /// </summary>
        /// <param name="obj"></param>
        private void ucFrontReComplaint1_RefrashReplyCount(string obj)
        {
            // Passes the count string from the reply pane straight to the complaint editor so both
            // show the same figure.
            ucFrontComplaint1.SetReplyCount(obj);
        }

        /// <summary>
        ///   新增后重置投诉类型为用户问题件
        /// </summary>
        private void ucFrontComplaint1_FrontAddReset()
        {
            ucFrontComplaint1.ComplaintType = ComplaintType.QuestionComplaint;
        }

        private void IsOrderCancel(IncomingCallsInfo obj)
        {
            // Shows the middle order query page and searches orders by the caller's phone number.
            xtclMiddle.SelectedTabPageIndex = 5;
            ucOrdQuery1.SelectOrder(obj.CustomerTel);
        }


        private void TelCancelOrder(IncomingCallsInfo callsInfo)
        {
            // Builds an order carrying only the waybill number as Id. The cancel detail is
            // recorded against the current caller before OrderManager.CancelOrder is called.
            OrderManager manager = new OrderManager();
            OrderInfo orderInfo = new OrderInfo();
            orderInfo.Id = callsInfo.WaybillNo;
            ucTelephoneRecordSelect1.CancleOrderDetail(callsInfo,ucCusCaller1.GetCustomerCallInfo);
            manager.CancelOrder(orderInfo);
        }

        /// <summary>
        /// Same sequence as TelCancelOrder, but the order object comes from the order query and
        /// only its Id is overwritten with the call's waybill number.
        /// </summary>
        private void CancelOrder(IncomingCallsInfo callsInfo, OrderInfo orderInfo)
        {
            OrderManager manager = new OrderManager();
            orderInfo.Id = callsInfo.WaybillNo;
            ucOrdQuery1.CancleOrderDetail(callsInfo, ucCusCaller1.GetCustomerCallInfo);
            manager.CancelOrder(orderInfo);
        }

        /// <summary>
        /// The target is chosen by the currently open bottom tab; on any tab other than 1, 2 or 3
        /// the send station is ignored.
        /// </summary>
        private void SetSendStation(JgServiceTraceResponceInfo info)
        {
            if (xtclBottom.SelectedTabPageIndex == 1)
            {
                //投诉进度
                ucFrontComplaint1.SetSendStation(info);
            }
            else if (xtclBottom.SelectedTabPageIndex == 2)
            {
                //咨询
                ucConsult1.SetConsultSendStation(info);
            }
            else if (xtclBottom.SelectedTabPageIndex == 3)
            {
                //催件
                ucCheckThing1.SetCheckingSendStation(info);
            }
        }

        /// <summary>
        /// Unlike SetSendStation, this always switches to the complaint tab before setting the duty
        /// station, and any failure is reported rather than thrown.
        /// </summary>
        private void SetComplaintStation(JgServiceTraceResponceInfo info)
        {
            try
            {
                xtclBottom.SelectedTabPageIndex = 1;
                ucFrontComplaint1.SetDutyStation(info);
            }
            catch (Exception ex)
            {
                ExceptionHelper.HandleException(ex);
            }
        }

        private void SelectOrder(IncomingCallsInfo callsInfo)
        {
            // Same action as IsOrderCancel: switch to the order query and search by the caller's
            // phone.
            xtclMiddle.SelectedTabPageIndex = 5;
            ucOrdQuery1.SelectOrder(callsInfo.CustomerTel);
        }

      
       

        /// <summary>
        ///    同步绑定
        /// </summary>
        /// <param name="arg1"></param>
        /// <param name="arg2"></param>
        private void ucFrontComplaintQuery1_SynchronousBinding(IList<ComplaintProblemInfo> arg1, ComplaintProblemCriterion arg2)
        {
            // Mirrors the first history list's results and criterion into the second list on the
            // consult page.
            ucFrontComplaintQuery2.SetSynchronous(arg1, arg2);
        }

        /// <summary>
        ///    同步绑定
        /// </summary>
        /// <param name="arg1"></param>
        /// <param name="arg2"></param>
        private void ucFrontComplaintQuery2_SynchronousBinding(IList<ComplaintProblemInfo> arg1, ComplaintProblemCriterion arg2)
        {
            ucFrontComplaintQuery1.SetSynchronous(arg1, arg2);
        }


        /// <summary>
        /// These small handlers answer the editors' requests by reading the current call info from
        /// the caller bar each time, so the values reflect the latest lookup.
        /// </summary>
        private void ucConsult1_DoGetCustomerPhone()
        {
            ucConsult1.SetCustomerPhone(ucCusCaller1.GetCustomerCallInfo);
        }

        private void ucConsult1_DoGetCustomerName()
        {
            ucConsult1.SetCustomerName(ucCusCaller1.GetCustomerCallInfo);
        }

        private void ucConsult1_DoGetCustomerOtherPhone()
        {
            ucConsult1.SetCustomerOtherPhone(ucCusCaller1.GetCustomerCallInfo);
        }
        private void ucConsult1_DoGetWaybillNo()
        {
            ucConsult1.SetWaybillNo(ucCusCaller1.GetCustomerCallInfo);
        }
        private void ucCheckThing1_DoGetCustomerName()
        {
            ucCheckThing1.SetCustomerName(ucCusCaller1.GetCustomerCallInfo);
        }
        private void ucCheckThing1_DoGetCustomerPhone()
        {
            ucCheckThing1.SetCustomerPhone(ucCusCaller1.GetCustomerCallInfo);
        }

        /// <summary>
        /// 催件直接拉运单号
        /// </summary>
        private void ucCheckThing1_DoGetWayBillNo()
        {
            // Fills the chase editor's waybill number from the current call info.
            ucCheckThing1.SetWayBillNo(ucCusCaller1.GetCustomerCallInfo);
        }

        private void ucFrontComplaint1_DoGetCustomerPhone()
        {
            ucFrontComplaint1.SetCustomerPhone(ucCusCaller1.GetCustomerCallInfo);
        }
        private void ucFrontComplaint1_DoGetWaybillNo()
        {
            ucFrontComplaint1.SetWaybillNo(ucCusCaller1.GetCustomerCallInfo);
        }

        private void ucFrontComplaint1_DoGetCustomerOtherPhone()
        {
            ucFrontComplaint1.SetCustomerOtherPhone(ucCusCaller1.GetCustomerCallInfo);
        }

        private void ucFrontComplaint1_DoGetCustomerName()
        {
            ucFrontComplaint1.SetCustomerName(ucCusCaller1.GetCustomerCallInfo);
        }

        /// <summary>
        ///    保存部分刷新   F9 查询刷新
        /// </summary>
        private void ucFrontComplaint1_FrontQueryRefrash()
        {
            // Runs the complaint history search again after a save or F9, so the list shows the
            // new state.
            ucFrontComplaintQuery1.SearchData();
        }

        /// <summary>
        /// 投诉知识
        /// </summary>
        /// <param name="obj"></param>
        private void SelectKnowledgeDetails(object obj)
        {
            xtclBottom.SelectedTabPageIndex = 6;
            ucKnowledgeDetail1.SetKnowledgeInfo(obj);
        }

        /// <summary>
        ///     解决问题件无法分辨是答复还是催件的问题
        /// </summary>
        /// <param name="callsInfo"></param>
        private void ConsultOrComlaint(IncomingCallsInfo callsInfo)
        {
            // TypeId is passed as the business type, so 1 opens the complaint editor, 0 or 2 the
            // consult editor and 3 the chase editor, as handled in ComplaintSelected.
            ComplaintSelected(callsInfo.AcceptId, callsInfo.TypeId);

        }

        /// <summary>
        ///     选择投诉运单
        /// </summary>
        /// <param name="waybillNo"></param>
        private void SelectWaybillNo(string waybillNo)
        {
            // A null waybillNo fails at Trim inside the try; the error is reported and
            // HideProgress still runs in finally.
            try
            {
                // The check is case-insensitive and ignores surrounding spaces: " jw123 " becomes
                // "JW123" and goes to the service order query, while "123" goes to the waybill
                // query.
                if (waybillNo.Trim().ToUpper().StartsWith("JW"))
                {
                    this.ShowProgress("数据处理中...");
                    xtclMiddle.SelectedTabPageIndex = 5;
                    ucOrdQuery1.SelectServiceOrderInfo(waybillNo.Trim().ToUpper());
                }
                else
                {
                    this.ShowProgress("数据处理中...");
                    xtclMiddle.SelectedTabPageIndex = 1;
                    // A null result means the waybill was not found; the method then returns
                    // before the history search, and finally still hides the progress.
                    var jgWaybillAllInfo = ucWaybillNoSelect1.SelectWaybillNo(waybillNo);
                    if (jgWaybillAllInfo != null)
                    {
                       ucWaybillBaseInfo1.SetBillBaseAndProblemInfo(jgWaybillAllInfo);
                       
                       // Only the complaint path copies the send address and source station into
                       // the complaint editor; the chase path below skips this.
                       ucFrontComplaint1.SetSendAddressAndSourceStation(jgWaybillAllInfo.ExpWaybillDigestDisplayInfo);

                        // The arbitration tab header turns red when the waybill has any
                        // arbitration record, and goes back to the colour captured at load
                        // otherwise; the records are bound either way, including a null list.
                        if (jgWaybillAllInfo.ArbitrationInfos != null && jgWaybillAllInfo.ArbitrationInfos.Count > 0)
                        {
                            xtpAOSelect.Appearance.Header.BackColor = Color.Red;
                        }
                        else
                        {
                            xtpAOSelect.Appearance.Header.BackColor = backColor;
                        }
                        ucArbitrationSelect1.SetArbitrationData(jgWaybillAllInfo.ArbitrationInfos);
                    }
                    else
                        //当运单不存在时不进行查询历史投诉判断
                        return;
                }
                // Runs for JW numbers and for found waybills, using the untrimmed input as given.
                ucFrontComplaintQuery1.SearchWaybillNo(waybillNo);
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
            finally
            {
                HideProgress();
            }

        }

        /// <summary>
        ///     选择催件运单
        /// </summary>
        /// <param name="waybillNo"></param>
        private void SelectCuiJianWaybillNo(string waybillNo)
        {
         
            try
            {
                
                // Same routing as SelectWaybillNo; only the final history search differs, going to
                // the chase history list.
                if (waybillNo.Trim().ToUpper().StartsWith("JW"))
                {
                    this.ShowProgress("数据处理中...");
                    xtclMiddle.SelectedTabPageIndex = 5;
                    ucOrdQuery1.SelectServiceOrderInfo(waybillNo.Trim().ToUpper());
                }
                else
                {
                    this.ShowProgress("数据处理中...");
                    xtclMiddle.SelectedTabPageIndex = 1;
                    var jgWaybillAllInfo = ucWaybillNoSelect1.SelectWaybillNo(waybillNo);
                    if (jgWaybillAllInfo != null)
                    {
                       ucWaybillBaseInfo1.SetBillBaseAndProblemInfo(jgWaybillAllInfo);

                       if (jgWaybillAllInfo.ArbitrationInfos != null && jgWaybillAllInfo.ArbitrationInfos.Count > 0)
                        {
                            xtpAOSelect.Appearance.Header.BackColor = Color.Red;
                        }
                        else
                        {
                            xtpAOSelect.Appearance.Header.BackColor = backColor;
                        }
                        ucArbitrationSelect1.SetArbitrationData(jgWaybillAllInfo.ArbitrationInfos);
                    }
                    else
                        //当运单不存在时不进行查询历史投诉判断
                        return;
                }
                // Reached only for JW numbers or waybills that were found.
                ucFrontCuiJianQuery1.SearchWaybillNo(waybillNo);
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
            finally
            {
                HideProgress();
            }
        }

        /// <summary>
        ///     绑定运单号前台投诉界面
        /// </summary>
        /// <param name="complaintInfo"></param>
        public void BindWaybillNo(ComplaintProblemInfo complaintInfo)
        {
            // Switches to the complaint tab and lists complaint history for the record's waybill
            // number; a null record is not guarded here.
            xtclBottom.SelectedTabPageIndex = 1;
            ucFrontComplaintQuery1.SearchWaybillNo(complaintInfo.WaybillNo);
        }

        /// <summary>
        ///     选择箱号
        /// </summary>
        /// <param name="containerNo"></param>
        private void SelectContainerNo(string containerNo)
        {
            // Tab 6 is the container page; using ucWaybillNoSelect2 leaves the main waybill
            // results on tab 1 untouched.
            xtclMiddle.SelectedTabPageIndex = 6;

            this.ShowProgress("数据处理中...");
            try
            {
                ucWaybillNoSelect2.SelectWaybillNo(containerNo);
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
            finally
            {
                HideProgress();
            }
        }

        /// <summary>
        ///     获取高价低报相关信息
        /// </summary>
        /// <param name="waybillNo"></param>
        private void SetMaterialInfo(string waybillNo)
        {
            // The tab switch is outside the try, so the waybill detail tab stays open even when
            // loading the material info fails.
            xtclBottom.SelectedTabPageIndex = 4;
            try
            {
                ucWaybillBaseInfo1.SetMaterialInfo(waybillNo);
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        ///     隐藏Grid表格按钮
        /// </summary>
        /// <param name="colums"></param>
        private void HideBtn(GridColumnCollection colums)
        {
            // Hides the columns named gridColumn1, gridColumn2 and gridColumn3 wherever they
            // appear; other columns and a null collection are left as they are.
            if (null != colums)
            {
                for (int i = 0; i < colums.Count; i++)
                {
                    switch (colums[i].Name)
                    {
                        case "gridColumn1":
                            colums[i].Visible = false;
                            break;
                        case "gridColumn2":
                            colums[i].Visible = false;
                            break;
                        case "gridColumn3":
                            colums[i].Visible = false;
                            break;

                    }
                }
            }
        }

        /// <summary>
        ///     选择之后的问题件详细展示
        /// </summary>
        /// <param name="id"></param>
        /// <param name="businessType"></param>
        public void ComplaintSelected(string id, int businessType)
        {
            // Each branch opens one editor tab, loads the record into it and resets the detail
            // panes of the other editors, so only the panes for the chosen record show data. A
            // business type other than 0 to 3 only shows and hides the progress.
            try
            {
                ShowProgress("正在获取详细......");
                //投诉
                if (businessType == 1)
                {
                    //如果当前选择的界面是投诉界面
                    xtclBottom.SelectedTabPageIndex = 1;
                    // The tab switch above can raise the page-changed handler, which copies
                    // consult data across; loading the record afterwards replaces that data.
                    ComplaintProblemInfo = ucFrontComplaint1.GetComplaintById(id);
                    ucFrontComplaint1.SetComplaintData();
                    // The editor is moved to modify mode and its controls refreshed so the loaded
                    // complaint is edited, not added again.
                    ucFrontComplaint1.EditStatus = EditStatus.Modify;
                    ucFrontComplaint1.UIStatusChange();
                    ucFrontReComplaint1.SetComplaintProblemInfo(ComplaintProblemInfo, CustomerCallInfo);
                    ucComplaintEditInfo1.SetComplaintProblemData(ComplaintProblemInfo);
                    ucComplaintEditInfo2.Reset();
                    ucComplaintEditInfo3.Reset();
                    ucComplaintReplyList1.Reset();
                }
                //咨询
                else if ((businessType == 0) || businessType == 2)
                {
                    xtclBottom.SelectedTabPageIndex = 2;
                    // Consult records go to ucComplaintEditInfo2 on the consult page, and saving
                    // is enabled again on the consult editor.
                    ComplaintProblemInfo = ucConsult1.GetConsultById(id);
                    ucComplaintEditInfo2.SetComplaintProblemData(ComplaintProblemInfo);
                    ucFrontReComplaint1.Reset();
                    ucComplaintEditInfo1.Reset();
                    ucComplaintEditInfo3.Reset();
                    ucConsult1.EnableSave();
                    ucComplaintReplyList1.Reset();
                }
                //催件
                else if (businessType == 3)
                {
                    //如果当前选择的界面是催件界面
                    xtclBottom.SelectedTabPageIndex = 3;
                    // The chase record's Id is used to load station replies; if no record comes
                    // back, the resulting error is reported by the catch below.
                    ComplaintProblemInfo = ucCheckThing1.GetComplaintInfoById(id);
                    ucCheckThing1.SetComplaintData();
                    ucCheckThing1.SetEditStatus();
                    ucComplaintEditInfo3.SetComplaintProblemData(ComplaintProblemInfo);
                    ucFrontReComplaint1.Reset();
                    ucComplaintEditInfo1.Reset();
                    ucComplaintEditInfo2.Reset();
                    ucComplaintReplyList1.GetComplaintStationReplay(ComplaintProblemInfo.Id);
                }
            }
            catch (Exception ex)
            {
                ExceptionHelper.HandleException(ex);
            }
            finally
            {
                HideProgress();
            }
        }

        /// <summary>
        ///     选择电话来电记录
        /// </summary>
        /// <param name="callNumber"></param>
        private void SelectTelphoneRecord(string callNumber)
        {
            // Only the phone number is set, so the call history is filtered by the ringing number
            // alone.
            var incomingCallsCriterion = new IncomingCallsCriterion();
            incomingCallsCriterion.CustomerTel = callNumber;
            try
            {
               
                ucTelephoneRecordSelect1.TelSelectQueryData(incomingCallsCriterion);
            }
            catch (Exception ex)
            {
                ExceptionHelper.HandleException(ex);
            }
        }

        private void SelectChecking(PhoneCallResponse obj)
        {

        }

        /// <summary>
        ///     详细时间通知单
        /// </summary>
        /// <param name="obj"></param>
        private void SetIntNoticeDetails(object obj)
        {
            try
            {
                // Bottom tab 5 is the international notice detail page.
                xtclBottom.SelectedTabPageIndex = 5;
                ucIntNoticeDetails1.SetData(obj);
            }
            catch (Exception ex)
            {
                ExceptionHelper.HandleException(ex);
            }
        }

        /// <summary>
        ///     详细知识
        /// </summary>
        /// <param name="obj"></param>
        private void SetKnowledgeDetails(object obj)
        {
            try
            {
                // Bottom tab 7 is the knowledge solution page.
                xtclBottom.SelectedTabPageIndex = 7;
                ucKnowledgeDetail1.SetKnowledgeInfo(obj);
            }
            catch (Exception ex)
            {
                ExceptionHelper.HandleException(ex);
            }
        }

        /// <summary>
        ///     详细服务范围
        /// </summary>
        /// <param name="stationDataInfo"></param>
        private void SetStationDetails(StationDataInfo stationDataInfo)
        {
            try
            {
                // Bottom tab 6 holds both the send-range control (top) and the station abnormality
                // control (bottom).
                xtclBottom.SelectedTabPageIndex = 6;
                ucSendRangeSelect1.SetData(stationDataInfo);
            }
            catch (Exception ex)
            {
                ExceptionHelper.HandleException(ex);
            }
        }

        /// <summary>
        ///     详细服务范围异常类型
        /// </summary>
        /// <param name="excpTypeOutInfo"></param>
        private void SetStationUnusualDetails(ExcpTypeOutInfo excpTypeOutInfo)
        {
            try
            {
                xtclBottom.SelectedTabPageIndex = 6;
                ucStationUnusual1.SetData(excpTypeOutInfo);
            }
            catch (Exception ex)
            {
                ExceptionHelper.HandleException(ex);
            }
        }

        /// <summary>
        ///     查询部门相关信息
        /// </summary>
        /// <param name="criterion"></param>
        private void SetStationOtherInfo(StationDataCriterion criterion)
        {
            try
            {
                // Middle tab 3 is the station info query; the criterion comes from the waybill
                // result control.
                xtclMiddle.SelectedTabPageIndex = 3;
                ucStationInfoSelect1.SelectStationInfo(criterion);
            }
            catch (Exception ex)
            {
                ExceptionHelper.HandleException(ex);
            }
        }

        #endregion

        #region 方法

        /// <summary>
        ///     当前热键
        /// </summary>
        protected override void HotKeyCtrlF()
        {
            // Ctrl+F opens the search of whichever detail control is on the open bottom tab; on
            // other tabs it does nothing.
            if (xtclBottom.SelectedTabPageIndex == 6)
                ucSendRangeSelect1.CtrlFShowSearch();
            else if (xtclBottom.SelectedTabPageIndex == 7)
                ucKnowledgeDetail1.CtrlFShowSearch();
        }

        #endregion

        #region 接口提供

        /// <summary>
        ///     保存投诉信息
        /// </summary>
        private void ucFrontComplaint1_BtnSaveData()
        {
            try
            {
                // Validation comes first, then the customer info is saved through the caller bar;
                // if either fails, the complaint is not saved.
                if (!ucFrontComplaint1.ValidationData()) return;
                if (!ucCusCaller1.SaveCusInfo(ucFrontComplaint1.GetComplaintCusInfo)) return;
                ucFrontComplaint1.SaveData();
                // After saving, the consult editor is cleared; otherwise switching tabs would copy
                // its contents into the complaint editor.
                ucConsult1.Reset();
            }
            catch (Exception ex)
            {
                ExceptionHelper.HandleException(ex);
            }
        }

        /// <summary>
        ///     保存咨询信息
        /// </summary>
        private void ucConsult1_BtnSaveConsult()
        {
            try
            {
                if (!ucConsult1.ValidationData()) return;
                // Same order as the complaint save: validate, save the customer, save the consult,
                // then clear the complaint editor.
                if (!ucCusCaller1.SaveCusInfo(ucConsult1.GetConsultCusInfo)) return;
                ucConsult1.SaveConsult();
                ucFrontComplaint1.Reset();
            }
            catch (Exception ex)
            {
                ExceptionHelper.HandleException(ex);
            }
        }

        /// <summary>
        ///     保存催件信息
        /// </summary>
        private void ucCheckThing1_BtnSaveConsult()
        {
            try
            {
                // Unlike the complaint and consult saves, no customer info is saved through the
                // caller bar before the chase item is saved.
                if (!ucCheckThing1.ValidationData()) return;
                ucCheckThing1.btnSave();
            }
            catch (Exception ex)
            {
                ExceptionHelper.HandleException(ex);
            }
        }

        /// <summary>
        ///     客户来电触发
        /// </summary>
        /// <param name="obj"></param>
        private void ucCheckingEventRining(PhoneCallResponse obj)
        {
            try
            {
                // The ring is passed to the chase editor only while its current data validates.
                if (!ucCheckThing1.ValidationData()) return;
                ucCheckThing1.OnEventsRinging(obj);
            }
            catch (Exception ex)
            {
                ExceptionHelper.HandleException(ex);
            }
        }

        /// <summary>
        ///     用户信息改变让相关UC进行刷新
        /// </summary>
        /// <param name="obj"></param>
        private void ucCusCaller1_EventsGetCustomerInfo(CustomerCallInfo obj)
        {
            // The new caller is kept on the form and pushed to the order, consult, complaint and
            // chase editors in one place.
            CustomerCallInfo = obj;
            ucOrder1.CustomerCallInfo = obj;
            ucConsult1.SetCustomerInfo(obj);
            ucFrontComplaint1.SetCustomerInfo(obj);
            ucCheckThing1.SetCustomerInfo(obj);
        }

        #endregion

        #region 热键

        /// <summary>
        ///     F1查找用户按钮
        /// </summary>
        protected override void HotKeyF1()
        {
            // F1 and F2 act on the caller bar; F3 to F8, Ctrl+S and Ctrl+R act on the order editor
            // whichever bottom tab is open.
            ucCusCaller1.SetF1Method();
        }

        /// <summary>
        ///     F2打外线热键
        /// </summary>
        protected override void HotKeyF2()
        {
            ucCusCaller1.CallOut();
        }

        /// <summary>
        ///     F3跳转托寄物品
        /// </summary>
        protected override void HotKeyF3()
        {
            ucOrder1.SetF3FocusJump();
        }

        /// <summary>
        ///     F4跳转危险品
        /// </summary>
        protected override void HotKeyF4()
        {
            ucOrder1.SetF4FocusJump();
        }

        /// <summary>
        ///     F5跳转是否寄托
        /// </summary>
        protected override void HotKeyF5()
        {
            ucOrder1.SetF5FocusJump();
        }

        /// <summary>
        ///     F6跳转始发地
        /// </summary>
        protected override void HotKeyF6()
        {
            ucOrder1.SetF6FocusJump();
        }

        /// <summary>
        ///     F7跳转目的地
        /// </summary>
        protected override void HotKeyF7()
        {
            ucOrder1.SetF7FocusJump();
        }

        /// <summary>
        ///     F8计算价格
        /// </summary>
        protected override void HotKeyF8()
        {
            ucOrder1.SetF8Method();
        }

        /// <summary>
        ///     Ctrl+S保存 提交订单
        /// </summary>
        protected override void HotKeyCtrlS()
        {
            ucOrder1.SubmitOrder();
        }

        /// <summary>
        ///     Ctrl+R 取消订单
        /// </summary>
        protected override void HotKeyCtrlR()
        {
            ucOrder1.ResetOrder();
        }

        /// <summary>
        ///     底部记录激活后 界面交换
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xtclBottom_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // Switching to the complaint tab copies the consult editor's data into it, and
            // switching to the consult tab copies the other way, so entries carry over between the
            // two editors.
            if (xtclBottom.SelectedTabPageIndex == 1)
            {
                //投诉进度
                ucFrontComplaint1.SetComplaintInfo(ucConsult1.GetConsultInfo());
            }
            else if (xtclBottom.SelectedTabPageIndex == 2)//咨询
            {
                ucConsult1.SetConsultInfo(ucFrontComplaint1.GetComplaintInfo());
            }
        }
        #endregion

    }
}
