/*
 * Links a caller panel, a row of query tabs at the top and a row of detail tabs at the bottom, so
 * that picking something in one child control fills or refreshes another. On Load it reads two
 * system settings that can hide the order and consult pages, then subscribes handlers to the child
 * controls' events. Each handler usually switches a tab by its position and passes the data on.
 * Caller info from the top panel is kept in CustomerCallInfo and handed to the order and consult
 * controls. ComplaintSelected loads a record by id and type and sends it to the complaint views or
 * the consult views.
 */
using System;
using NORRAREL.Framework.Client.CoreManager;

namespace C5.CRM.Client.Main
{
    using Service = C5.CRM.Service; // 本文件的 Service.Contract.Model 指 CRM 服务契约
    [View("/ComplaintConsult/StationCrmMultiple")]
    public partial class FrmStationMultiple : FrmBase
    {
        /// <summary>
        /// Win32 call used by the caller-info handler to bring the work page window to the front
        /// after this form is loaded into it.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "SetForegroundWindow")]
        public static extern bool SetForegroundWindow(IntPtr hWnd);

        /// <summary>
        /// Holds the record last fetched by ComplaintSelected: a complaint for business type 1,
        /// otherwise a consult. Every view filled in that call reads from it.
        /// </summary>
        private Service.Contract.Model.ComplaintProblemInfo ComplaintProblemInfo { get; set; }

        /// <summary>
        /// Set only when the caller panel raises its customer-info event, so it is null until then.
        /// ComplaintSelected passes it to ucFrontStationReComplaint.
        /// </summary>
        public Service.Contract.Model.CustomerCallInfo CustomerCallInfo { get; set; }

        /// <summary>
        /// Hides the base property and always returns false, so the check in Load always passes and
        /// the handlers are wired, even inside the designer.
        /// </summary>
        protected new bool DesignMode
        {
            get { return false; }
        }

        public FrmStationMultiple()
        {
            
            InitializeComponent();
           
            this.xtcButtom.BringToFront();
        }

        private void FrmStationMultiple_Load(object sender, EventArgs e)
        {
            if (!DesignMode)
            {
                // Both settings default to "0" when they are absent, and any other value hides the
                // matching bottom page. For example, "1" for Station.IsDownOrder hides the order
                // page, which is at index 0.
                var isCanDown = C5.Common.Client.SystemData.GetStringValue("Station.IsDownOrder", "0");
                var isNotice = C5.Common.Client.SystemData.GetStringValue("Station.IsAnnouncement", "0");

                if (isCanDown != "0")
                {
                    xtpDownOrder.PageVisible = false;
                }

                if (isNotice != "0")
                {
                    xtpConsult.PageVisible = false;
                }
                // The caller panel event stores the caller and may bring the work page forward;
                // see ucCusCaller1_EventsGetCustomerInfo.
                ucCusCaller1.EventsGetCustomerInfo += ucCusCaller1_EventsGetCustomerInfo;

                ucStationInfoSelect1.DoDetailsEvent += SetStationDetails;

                ucIntNoticeSelect.DoDetailsEvent += SetIntNoticeDetails;
                ucKnowledgeSelect.DoDoubleClickEvent += SetKnowledgeDetails;

                // The waybill-number panel raises events to several handlers: waybill lookup,
                // station lookup, container lookup, material info and send station.
                ucWaybillNoSelectNo1.DoSelectWayBillClickEvent += SelectConsoleWaybillNo;
                ucWaybillNoSelectNo1.DoClickEvent += SetStationOtherInfo;
                ucWaybillNoSelectNo1.DoSelectContainerEvent += SelectContainerNo;
                ucWaybillNoSelect1.DoHideBtnEvent += HideContaintBuuton;
                ucWaybillNoSelectNo1.DoSelectMaterialEvent += SetMaterialInfo;
                ucWaybillNoSelectNo1.DoSendClickEvent += SetSendStation;
                ucWaybillNoSelectNo1.HideSelect();
                ucStationConsult1.BtnSaveConsult += ucStationConsult1_BtnSaveConsult;
                ucStationConsult1.DoSelectBillEvent += SelectConsoleWaybillNo;
                ucStationConsult1.DoGetCustomerPhone += ucStationConsult1_DoGetCustomerPhone;
                ucStationConsult1.DoGetCustomerOtherPhone += ucStationConsult1_DoGetCustomerOtherPhone;
                ucStationConsult1.DoGetWayBillNo += ucStationConsult1_DoGetWayBillNo;

                ucStationConsult1.CanComplete = true ;
 
                ucStationComplaint1.OnSaveComplaint += ucStationComplaint1_BtnSaveCompliant;
                ucStationComplaint1.DoSelectBillEvent += SelectComplaintWaybillNo;
                ucStationComplaint1.DoGetCustomerPhone += ucStationComplaint1_DoGetCustomerPhone;
                ucStationComplaint1.DoGetCustomerOtherPhone += ucStationComplaint1_DoGetCustomerOtherPhone;
                ucStationComplaint1.DoGetWaybillNo += ucStationComplaint1_DoGetWaybillNo;

                // Both front-station query controls report selections to the same
                // ComplaintSelected, which routes by business type. Both also send their result
                // lists back through one binding handler.
                ucFrontStationComplaintQuery1.ComplaintSelected += ComplaintSelected;
                ucFrontStationComplaintQuery1.SynchronousBinding += ucStationFrontComplaintQuery1_SynchronousBinding;

                ucFrontStationCosultQuery1.ComplaintSelected += ComplaintSelected;
                ucFrontStationCosultQuery1.SynchronousBinding += ucStationFrontComplaintQuery1_SynchronousBinding;
 
                ucStationInfoSelect1.DoDetailsEvent += SetStationDetails;


                // Two call-record events share ConsultOrComlaint, which opens the record named in
                // the call.
                ucTelephoneRecordSelect.DoConsultOrComplaintEvent += ConsultOrComlaint;
                ucTelephoneRecordSelect.DoExpressQueryEvent += ConsultOrComlaint;
 
                ucTelephoneRecordSelect.DoCancelOrderEvent += TelCancelOrder;
                ucTelephoneRecordSelect.DoOrderSelectEvent += SelectOrder;
                ucTelephoneRecordSelect.DoIsOrderCancelEvent += IsOrderCancel;

                // Assigned with = rather than +=, so it replaces any delegate the property already
                // holds instead of adding to it.
                ucOrdQuery1.DoIsOrderCancelEvent = CancelOrder;
            }
            
        }

        /// <summary>
        /// Top tab position 1 is the order query page in the designer order. Orders are then
        /// searched by the caller's phone number; SelectOrder does the same.
        /// </summary>
        private void IsOrderCancel(Service.Contract.Model.IncomingCallsInfo obj)
        {
            this.xtcTop.SelectedTabPageIndex = 1;
            ucOrdQuery1.SelectOrder(obj.CustomerTel);
        }

        /// <summary>
        /// Builds an order whose Id is the call's waybill number. The call-record control then
        /// handles the cancel detail with the caller panel's current caller info, and after that
        /// OrderManager is asked to cancel.
        /// </summary>
        private void TelCancelOrder(Service.Contract.Model.IncomingCallsInfo callsInfo)
        {
            var orderManager = new Ord.OrderManager();
            var orderInfo = new Ord.OrderInfo();
            orderInfo.Id = callsInfo.WaybillNo;
            ucTelephoneRecordSelect.CancleOrderDetail(callsInfo, ucCusCaller1.GetCustomerCallInfo);
            orderManager.CancelOrder(orderInfo);
        }

        private void SelectOrder(Service.Contract.Model.IncomingCallsInfo callsInfo)
        { this.xtcTop.SelectedTabPageIndex = 1;
            ucOrdQuery1.SelectOrder(callsInfo.CustomerTel);
        }

        private void SetKnowledgeDetails(object obj)
        {
            try
            {
                // Bottom tab position 6 is the knowledge detail page, going by the page order set
                // in the designer.
                this.xtcButtom.SelectedTabPageIndex = 6;
                this.ucKnowledgeDetail.SetKnowledgeInfo(obj);
            }
            catch (Exception ex)
            {
                NORRAREL.Framework.Core.ExceptionHelper.HandleException(ex);
            } 
        }
        private void SetIntNoticeDetails(object obj)
        {
            try
            {
                // Bottom tab position 5 is the notice detail page.
                this.xtcButtom.SelectedTabPageIndex = 5;
                this.ucIntNoticeDetails.SetData(obj);
            }
            catch (Exception ex)
            {

                NORRAREL.Framework.Core.ExceptionHelper.HandleException(ex);
            }
        }

        private void ucStationConsult1_DoGetWayBillNo()
        {
            // The six DoGet handlers answer requests from the consult and complaint controls by
            // passing back the caller panel's current caller info.
            ucStationConsult1.SetWayBill(ucCusCaller1.GetCustomerCallInfo);
        }

        private void ucStationComplaint1_DoGetWaybillNo()
        {
            ucStationComplaint1.SetWaybillNo(ucCusCaller1.GetCustomerCallInfo);
        }

        private void ucStationComplaint1_DoGetCustomerOtherPhone()
        {
            ucStationComplaint1.SetCustomerOtherPhone(ucCusCaller1.GetCustomerCallInfo);
        }

        private void ucStationComplaint1_DoGetCustomerPhone()
        {
            ucStationComplaint1.SetCustomerPhone(ucCusCaller1.GetCustomerCallInfo);
        }

        private void ucStationConsult1_DoGetCustomerPhone()
        {
            ucStationConsult1.SetCustomerPhone(ucCusCaller1.GetCustomerCallInfo);
        }

        private void ucStationConsult1_DoGetCustomerOtherPhone()
        {
            ucStationConsult1.SetCustomerOtherPhone(ucCusCaller1.GetCustomerCallInfo);
        }
        void ConsultOrComlaint(Service.Contract.Model.IncomingCallsInfo callsInfo)
        {
            // AcceptId becomes the record id and TypeId the business type. Type 1 goes to
            // complaint handling and any other value goes to consult handling.
            ComplaintSelected(callsInfo.AcceptId, callsInfo.TypeId);
        }
        void SetSendStation(Service.Contract.Model.JgServiceTraceResponceInfo obj)
        {
            ucStationConsult1.SetConsultSendStation(obj);
        }

        void ucStationConsult1_BtnSaveConsult()
        {
            try
            {
                // Save order: validate the consult form, then save the customer info built from
                // it, and save the consult only if both succeed. A false from either step returns
                // without saving anything further.
                if (!this.ucStationConsult1.ValidationData())
                {
                    return;
                }
                if (!this.ucCusCaller1.SaveCusInfo(this.ucStationConsult1.GetConsultCusInfo))
                {
                    return;
                }
                ucStationConsult1.SaveConsult();
            }
            catch (Exception ex)
            {
                NORRAREL.Framework.Core.ExceptionHelper.HandleException(ex);
            }
        }
        void ucStationComplaint1_BtnSaveCompliant()
        {
            try
            {
                // Same three-step order as the consult save, applied to the complaint control.
                if (!this.ucStationComplaint1.ValidationData())
                {
                    return;
                }
                if (!this.ucCusCaller1.SaveCusInfo(this.ucStationComplaint1.GetConsultCusInfo))
                {
                    return;
                }
                ucStationComplaint1.SaveData();
            }
            catch (Exception ex)
            {
                NORRAREL.Framework.Core.ExceptionHelper.HandleException(ex);
            }
        }



        /// <summary>
        /// Type 1 selects the complaint page, index 2. It fetches the complaint, opens a process
        /// form for its waybill and fills the complaint views. Any other type selects the consult
        /// page, index 1, fetches the consult and may open a consult process form. Each branch then
        /// resets the views that belong to the other branch.
        /// </summary>
        public void ComplaintSelected(string id, int businessType)
        {
            try
            {
                this.ShowProgress("正在获取投诉数据...");
                if (businessType == 1)
                {
                    this.xtcButtom.SelectedTabPageIndex = 2;
                    this.ComplaintProblemInfo = ucStationComplaint1.GetComplaintById(id);
                    var frm = new StationComplaintConsult.FrmComplaintProcess(this.ComplaintProblemInfo);
                    // When the record's RegisterUserCode differs from the current login name, the
                    // process form opens with its update button disabled.
                    if (this.ComplaintProblemInfo.RegisterUserCode != NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.LoginName)
                    {
                        frm.UpdateButton.Enabled = false;
                    }


                    frm.ShowEdit(this.ComplaintProblemInfo.WaybillNo);
                    frm.ProcessComplaint(this.ComplaintProblemInfo);
                    this.ucComplaintEditInfo1.SetComplaintProblemData(this.ComplaintProblemInfo);
                    this.ucFrontStationReComplaint.SetComplaintProblemInfo(this.ComplaintProblemInfo, this.CustomerCallInfo);
                    this.ucComplaintReplyList1.Reset();
                    this.ucComplaintEditInfo2.Reset();
                    
                }
                else
                {
                    this.xtcButtom.SelectedTabPageIndex = 1;
                    this.ComplaintProblemInfo = ucStationConsult1.GetConsultById(id);
                    this.ucComplaintEditInfo2.SetComplaintProblemData(this.ComplaintProblemInfo);
                    // TypeCode 0 and TypeCode 2 each open a consult process form with a different
                    // caption; any other code opens none.
                    if (this.ComplaintProblemInfo.TypeCode == 0)
                    {
                        var frm = new StationComplaintConsult.FrmConsultProccess("通知");
                        frm.ProcessConsult(this.ComplaintProblemInfo);
                        frm.ShowEdit(this.ComplaintProblemInfo.WaybillNo);
                    }
                    if (this.ComplaintProblemInfo.TypeCode == 2)
                    {
                        var frm = new StationComplaintConsult.FrmConsultProccess("快件投诉");
                        frm.ProcessConsult(this.ComplaintProblemInfo);
                        frm.ShowEdit(this.ComplaintProblemInfo.WaybillNo);
                    }
                    // These resets on the consult path match the resets done on the complaint
                    // path, and the consult control's save is enabled again.
                    ucFrontStationReComplaint.Reset();
                    this.ucComplaintEditInfo1.Reset();
                    ucStationConsult1.EnableSave();
                    this.ucComplaintReplyList1.Reset();
                }
                return;
            }
            catch (Exception ex)
            {
                NORRAREL.Framework.Core.ExceptionHelper.HandleException(ex);
                return;
            }
            finally
            {
                // Runs after a normal return and after a handled exception alike, so the progress
                // indicator is always hidden.
                this.HideProgress();
            }
        }

        void ucStationFrontComplaintQuery1_SynchronousBinding(System.Collections.Generic.IList<Service.Contract.Model.ComplaintProblemInfo> arg1, Service.Contract.Model.ComplaintProblemCriterion arg2)
        {
            // Whichever query control raised the event, the list and criterion go to the complaint
            // query control.
            this.ucFrontStationComplaintQuery1.SetSynchronous(arg1, arg2);
        }
        /// <summary>
        /// Differs from SelectConsoleWaybillNo only in which front query control searches the
        /// waybill. If the lookup returns null, no view is updated.
        /// </summary>
        void SelectComplaintWaybillNo(string waybillNo)
        {
            try
            {
                this.ShowProgress("正在查询...");
                var waybill = ucWaybillNoSelectNo1.SelectWaybillNo(waybillNo);
                if (waybill != null)
                {
                    this.ucWaybillBaseInfo1.SetBillBaseAndProblemInfo(waybill);

                    this.ucFrontStationComplaintQuery1.SearchWaybillNo(waybillNo);
                    // The arbitration tab is filled from the same waybill result.
                    this.ucArbitrationSelect.SetArbitrationData(waybill.ArbitrationInfos);

                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
            finally
            {
                this.HideProgress();
            }
        }

        /// <summary>
        /// Used both by the waybill panel and by the consult control; it feeds the consult query
        /// control.
        /// </summary>
        void SelectConsoleWaybillNo(string waybillNo)
        {
            try
            {
                this.ShowProgress("正在查询...");
                var waybill = ucWaybillNoSelectNo1.SelectWaybillNo(waybillNo);
                if (waybill != null)
                {
                    this.ucWaybillBaseInfo1.SetBillBaseAndProblemInfo(waybill);

                    this.ucFrontStationCosultQuery1.SearchWaybillNo(waybillNo);
                    this.ucArbitrationSelect.SetArbitrationData(waybill.ArbitrationInfos);
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
            finally
            {
                this.HideProgress();
            }

        }

        void SetStationDetails(Service.Contract.Model.StationDataInfo stationDataInfo)
        {
            try
            {
                // Bottom tab position 4 is the station details page, which holds the send-range
                // control.
                this.xtcButtom.SelectedTabPageIndex = 4;
                this.ucSendRangeSelect1.SetData(stationDataInfo);
            }
            catch (Exception ex)
            {
                NORRAREL.Framework.Core.ExceptionHelper.HandleException(ex);
            }
        }

        void SetStationOtherInfo(Service.Contract.Model.StationDataCriterion criterion)
        {
            try
            {
                // Top tab position 2 is the station query page, and the search runs with the
                // criterion supplied by the waybill panel.
                this.xtcTop.SelectedTabPageIndex = 2;
                this.ucStationInfoSelect1.SelectStationInfo(criterion);
            }
            catch (Exception ex)
            {
                NORRAREL.Framework.Core.ExceptionHelper.HandleException(ex);
            }
        }
        void SelectContainerNo(string containerNo)
        {
            try
            {
                this.ShowProgress("正在查询...");
                // Top tab position 3 is the container waybill page, and the container number is
                // used as the search key there.
                this.xtcTop.SelectedTabPageIndex = 3;
                this.ucWaybillNoSelect1.SelectWaybillNo(containerNo);
                
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
            finally
            {
                this.HideProgress();
            }
        }

        /// <summary>
        /// Hides four grid columns, matched by Name. A null collection, or columns with any other
        /// name, are left unchanged.
        /// </summary>
        void HideContaintBuuton(DevExpress.XtraGrid.Columns.GridColumnCollection colums)
        {
            if (colums != null)
            {
                for (int i = 0; i < colums.Count; i++)
                {
                    switch (colums[i].Name)
                    {
                        case "colsign":
                            colums[i].Visible = false;  
                            break;
                        case "coldltjjg":
                            colums[i].Visible = false;  
                            break;
                        case "colhaspic":
                            colums[i].Visible = false;  
                            break;
                        case "coljlgs":
                            colums[i].Visible = false;  
                            break;
                        default:
                            break;
                    }
                }
            }
        }
        void SetMaterialInfo(string waybillNo)
        {
            // The tab switches to position 3 (waybill base info) outside the try, so the page
            // changes even if loading the material fails.
            this.xtcButtom.SelectedTabPageIndex = 3;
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
        /// Same steps as TelCancelOrder, except the order object comes from the query control and
        /// its Id is overwritten with the call's waybill number.
        /// </summary>
        void CancelOrder(Service.Contract.Model.IncomingCallsInfo callsInfo, Ord.OrderInfo orderInfo)
        {
            var orderManager = new Ord.OrderManager();
            orderInfo.Id = callsInfo.WaybillNo;
            ucOrdQuery1.CancleOrderDetail(callsInfo, ucCusCaller1.GetCustomerCallInfo);
            orderManager.CancelOrder(orderInfo);
        }

        void ucCusCaller1_EventsGetCustomerInfo(Service.Contract.Model.CustomerCallInfo obj)
        {
            // Looks through open forms for any whose type name is FrmWorkPage. For each match it
            // loads this form into the main frame on that frame's thread via Invoke, maximizes the
            // work page and brings it to the foreground. Errors are handled per form and do not
            // stop the caller info from being stored below.
            foreach (System.Windows.Forms.Form item in System.Windows.Forms.Application.OpenForms)
            {
                if (item.GetType().Name == "FrmWorkPage")
                {
                    var frmMainBase = NORRAREL.Framework.Client.CoreManager.FrmMainParent.GetFrmMain;

                    try
                    {
                        frmMainBase.Invoke(new System.Action(() =>
                        {
                            frmMainBase.LoadView(this);
                        }));
                        item.WindowState = System.Windows.Forms.FormWindowState.Maximized;
                        SetForegroundWindow(item.Handle);
                    }
                    catch (Exception ex)
                    {
                        NORRAREL.Framework.Core.ExceptionHelper.HandleException(ex);
                    }
                }
            }
            // Stored after the scan; the same object goes to the order control and the consult
            // control.
            this.CustomerCallInfo = obj;
            this.ucOrder1.CustomerCallInfo = obj;
            this.ucStationConsult1.SetCustomerInfo(obj);
           
        }
        private void xtcBottom_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // Copies data across when the bottom tab changes: entering position 1 gives the
            // consult control the complaint info, and entering position 2 gives the complaint
            // control the consult info. Other pages copy nothing.
            if (this.xtcButtom.SelectedTabPageIndex == 1)
            {
                this.ucStationConsult1.SetConsultInfo(this.ucStationComplaint1.GetComplaintInfo());
            }
            if (this.xtcButtom.SelectedTabPageIndex == 2)
            {
                this.ucStationComplaint1.SetComplaintInfo(this.ucStationConsult1.GetConsultInfo());
            }
           

        }
    }
}
