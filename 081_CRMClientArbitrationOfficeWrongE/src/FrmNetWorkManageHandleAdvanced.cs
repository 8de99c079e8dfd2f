/*
 * Hosts three tabs for handling problem reports, appeals and waybill lookups, and ties the child
 * controls together through events that the Load handler wires up. The problem-report search
 * control supplies page data through PageDataLoad and raises row actions. The form turns those
 * actions into filled report and handling panels and into INetWorkManageService calls that
 * process, reject or revoke a report, then resets the panels and usually reloads the grid. Appeal
 * rows fill the appeal panels. Clicked or scanned waybill numbers are looked up on the third tab,
 * whose header turns red when arbitration records exist. The Load handler must run before any of
 * this, because it sets backColor and m_dicProcessState, which the handlers read.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using DevExpress.XtraGrid.Columns;
using NORRAREL.Framework.Data.Model;
using CRM.Client.ArbitrationOffice.Business;
using Newtonsoft.Json;
using CRM.Service.ArbitrationOffice.Contract;
using CRM.Service.ArbitrationOffice.Contract.IService;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Base;
using NORRAREL.Framework.Core;
using CRM.Client.ArbitrationOffice.Business.Service;
using CommonDataService = CRM.Client.ArbitrationOffice.Business.Service.CommonDataService;
using CRM.Client.ArbitrationOffice.WrongExpress.UserControls;
using NORRAREL.Framework.Utility;
using C5.CRM.Client.InformationSearch;
using C5.Mdm.Service.Contract;
using C5.Mdm.Client.Service;
using System.Threading;
using C5.CRM.Service.Contract.Model;
using C5.Common;

namespace CRM.Client.ArbitrationOffice.WrongExpress
{
    [View("/WrongPiecesOfProcessing/FrmHeaderWrongPiecesProcessing")]
    public partial class FrmNetWorkManageHandleAdvanced : FrmBase
    {
        /// <summary>
        /// Header colour of the first tab, captured at load. SelectWaybillNo and SelectWaybillNo1
        /// put it back on the lookup tab header when a waybill has no arbitration records.
        /// </summary>
        private Color backColor;
        /// <summary>
        /// Maps each ProcessState enum value to its display text and is built once in the Load
        /// handler. Indexing it with a state that is not an enum value throws KeyNotFoundException;
        /// in LoadComplete and OperationCompleted the surrounding catch handles that.
        /// </summary>
        private Dictionary<int, string> m_dicProcessState;

        /// <summary>
        /// Used with BeginInvoke so that moving the grid focus is queued on the UI message loop and
        /// runs after the current load handler has returned.
        /// </summary>
        private delegate void MoveFocusRowHandle(int index);

        /// <summary>
        /// Only builds the controls. Every event subscription is made in the Load handler, so child
        /// events raised before Load reach none of this form's handlers.
        /// </summary>
        public FrmNetWorkManageHandleAdvanced()
        {
            InitializeComponent();
        }

        #region 加载
        /// <summary>
        /// Subscribes the form to its child controls. ucAppealSearch1.LoadComplete gets both
        /// LoadComplete and AppealLoadComplete, in that order. For an NMLiabilitysInfo list the
        /// cast in LoadComplete yields null, so only AppealLoadComplete acts on it.
        /// </summary>
        private void FrmNetWorkManageHandleAdvanced_Load(object sender, EventArgs e)
        {
            backColor = this.xtpHandleNetworkManage.Appearance.Header.GetBackColor();
            m_dicProcessState = NORRAREL.Framework.Utility.EnumDescription.GetFieldTexts(typeof(CRM.Service.ArbitrationOffice.Contract.ProcessState)).ToDictionary(p => p.EnumValue, item => item.EnumDisplayText);
            // This is the same call ClearInfo makes, so the handling panel starts in the state it
            // returns to after every reset.
            this.ucNetWorkManageHandle1.ControlVisible(true);
            this.ucSearchNetWorkManageAdvanced1.LoadPageData += PageDataLoad;
            this.ucSearchNetWorkManageAdvanced1.OperationButtonClick += OperationCompleted;
            this.ucSearchNetWorkManageAdvanced1.HandleCustomDrawCell += HandleCustomDrawCell;
            this.ucSearchNetWorkManageAdvanced1.LoadComplete += LoadComplete;
            ucAppealSearch1.LoadComplete += LoadComplete;
            this.ucNetWorkManageHandle1.HandlePermanentReject += PermanentReject;
            this.ucNetWorkManageHandle1.HandleConfirm += Confirm;
            this.ucNetWorkManageHandle1.HandleExit += Exit;
            this.ucAppealSearch1.DoAppealProcessEvent += AppealProcess;
            ucAppealProcess1.DoClearEvent += new Action<string>(AppealProcessClear);
            this.ucAppealSearch1.LoadComplete += AppealLoadComplete;
            ucAppealSearch1.isLead = true;
            ucSearchNetWorkManageAdvanced1.ChildThread += SelectWaybillNo1;
            ucSearchNetWorkManageAdvanced1.DoClickEvent += SelectWaybillNo;
            ucWaybillNoSelectNo1.DoSelectWayBillClickEvent += SelectWaybillNo;
            ucWaybillNoSelectNo1.DoSelectMaterialEvent += SetMaterialInfo;
            // The report panel's copy-station click goes straight to the handling control's
            // SetDutyStation, with no form code in between.
            ucReportInfo1.DoStationCopyClickEvent +=ucNetWorkManageHandle1.SetDutyStation;
            ucAppealSearch1.DoClickEvent += SelectWaybillNo;
            //判断扫描的单号是不是黄单
            TxtHelper.CheckColor("", "3206");
        }
        #endregion

        #region 数据加载
        /// <summary>
        /// 设置选中行背景色
        /// </summary>
        private void HandleCustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // The four appearances are built again on every cell paint. Each sets only a
            // foreground colour and leaves its other two colours as Color.Empty, so the grid's own
            // background still shows.
            AppearanceDefault ttQz = new DevExpress.Utils.AppearanceDefault(Color.Red, Color.Empty, Color.Empty);
            AppearanceDefault yyk = new DevExpress.Utils.AppearanceDefault(Color.Blue, Color.Empty, Color.Empty);
            AppearanceDefault yzpt = new DevExpress.Utils.AppearanceDefault(Color.Green, Color.Empty, Color.Empty);
            AppearanceDefault color = new DevExpress.Utils.AppearanceDefault(Color.Chocolate, Color.Empty, Color.Empty);

            // DBNull cells keep the default look. State 11 is painted red and 14 green. Every
            // other state is painted blue, so the explicit 6 and 16 cases give the same result as
            // the default.
            if (e.Column.Name == "colState" && e.CellValue != DBNull.Value)
            {
                int state = Convert.ToInt32(e.CellValue);
                switch (state)
                {
                    case 11:
                        DevExpress.Utils.AppearanceHelper.Apply(e.Appearance, ttQz);
                        break;
                    case 6:
                        DevExpress.Utils.AppearanceHelper.Apply(e.Appearance, yyk);
                        break;
                    case 16:
                        DevExpress.Utils.AppearanceHelper.Apply(e.Appearance, yyk);
                        break;
                    case 14:
                        DevExpress.Utils.AppearanceHelper.Apply(e.Appearance, yzpt);
                        break;
                    default:
                        DevExpress.Utils.AppearanceHelper.Apply(e.Appearance, yyk);
                        break;
                }
            }

            // Paints the cell chocolate when TxtHelper.CheckColor returns true for the row's
            // WaybillNo. The early return only skips checks that test other column names.
            if (e.Column.Name == "colErpOutflag" && TxtHelper.CheckColor(ucSearchNetWorkManageAdvanced1.GridView.GetRowCellValue(e.RowHandle, "WaybillNo").ToString(), ""))
            {
                DevExpress.Utils.AppearanceHelper.Apply(e.Appearance, color);
                return;
            }

            if (e.Column.Name == "colCenterContactAppealState")
            {
                DevExpress.Utils.AppearanceHelper.Apply(e.Appearance, yzpt);
            }

            if (e.Column.Name == "colCustomerPhone")
            {
                DevExpress.Utils.AppearanceHelper.Apply(e.Appearance, ttQz);
            }

            if (e.Column.Name == "colStationPhone")
            {
                DevExpress.Utils.AppearanceHelper.Apply(e.Appearance, ttQz);
            }

            // The decimal cell value decides which of the four right-side buttons are usable: 11
            // enables button 0 only; 14 enables 1 and 2; 16 enables 1; 6 enables 1, 2 and 3; 12
            // enables 2. Any other value disables all four. The code needs at least four right
            // buttons in the editor.
            if (e.Column.Name == "colSetButtons")
            {
                // A cell without button view info returns here, so its buttons keep their default
                // look.
                var repositoryItemButtonEdit = (ButtonEditViewInfo)((GridCellInfo)e.Cell).ViewInfo;
                if (repositoryItemButtonEdit == null)
                {
                    return;
                }
                // 新增  拒赔  受理 取消
                if (((decimal)e.CellValue) == 11)
                {
                    repositoryItemButtonEdit.RightButtons[0].Button.Enabled = true;
                    // Both Button.Enabled and the view-info State are set. The State is what this
                    // paint pass draws.
                    repositoryItemButtonEdit.RightButtons[0].State = DevExpress.Utils.Drawing.ObjectState.Normal;
                    repositoryItemButtonEdit.RightButtons[1].Button.Enabled = false;
                    repositoryItemButtonEdit.RightButtons[1].State = DevExpress.Utils.Drawing.ObjectState.Disabled;
                    repositoryItemButtonEdit.RightButtons[2].Button.Enabled = false;
                    repositoryItemButtonEdit.RightButtons[2].State = DevExpress.Utils.Drawing.ObjectState.Disabled;
                    repositoryItemButtonEdit.RightButtons[3].Button.Enabled = false;
                    repositoryItemButtonEdit.RightButtons[3].State = DevExpress.Utils.Drawing.ObjectState.Disabled;
                    return;
                }

                if (((decimal)e.CellValue) == 14)
                {
                    repositoryItemButtonEdit.RightButtons[0].Button.Enabled = false;
                    repositoryItemButtonEdit.RightButtons[0].State = DevExpress.Utils.Drawing.ObjectState.Disabled;
                    repositoryItemButtonEdit.RightButtons[1].Button.Enabled = true;
                    repositoryItemButtonEdit.RightButtons[1].State = DevExpress.Utils.Drawing.ObjectState.Normal;
                    repositoryItemButtonEdit.RightButtons[2].Button.Enabled = true;
                    repositoryItemButtonEdit.RightButtons[2].State = DevExpress.Utils.Drawing.ObjectState.Normal;
                    repositoryItemButtonEdit.RightButtons[3].Button.Enabled = false;
                    repositoryItemButtonEdit.RightButtons[3].State = DevExpress.Utils.Drawing.ObjectState.Disabled;
                    return;
                }

                //拒绝
                if (((decimal)e.CellValue) == 16)
                {
                    repositoryItemButtonEdit.RightButtons[0].Button.Enabled = false;
                    repositoryItemButtonEdit.RightButtons[0].State = DevExpress.Utils.Drawing.ObjectState.Disabled;
                    repositoryItemButtonEdit.RightButtons[1].Button.Enabled = true;
                    repositoryItemButtonEdit.RightButtons[1].State = DevExpress.Utils.Drawing.ObjectState.Normal;
                    repositoryItemButtonEdit.RightButtons[2].Button.Enabled = false;
                    repositoryItemButtonEdit.RightButtons[2].State = DevExpress.Utils.Drawing.ObjectState.Disabled;
                    repositoryItemButtonEdit.RightButtons[3].Button.Enabled = false;
                    repositoryItemButtonEdit.RightButtons[3].State = DevExpress.Utils.Drawing.ObjectState.Disabled;
                    return;
                }
                //受理
                if (((decimal)e.CellValue) == 6)
                {
                    repositoryItemButtonEdit.RightButtons[0].Button.Enabled = false;
                    repositoryItemButtonEdit.RightButtons[0].State = DevExpress.Utils.Drawing.ObjectState.Disabled;
                    repositoryItemButtonEdit.RightButtons[1].Button.Enabled = true;
                    repositoryItemButtonEdit.RightButtons[1].State = DevExpress.Utils.Drawing.ObjectState.Normal;
                    repositoryItemButtonEdit.RightButtons[2].Button.Enabled = true;
                    repositoryItemButtonEdit.RightButtons[2].State = DevExpress.Utils.Drawing.ObjectState.Normal;
                    repositoryItemButtonEdit.RightButtons[3].Button.Enabled = true;
                    repositoryItemButtonEdit.RightButtons[3].State = DevExpress.Utils.Drawing.ObjectState.Normal;
                    return;
                }
                //已受理
                if (((decimal)e.CellValue) == 12)
                {
                    repositoryItemButtonEdit.RightButtons[0].Button.Enabled = false;
                    repositoryItemButtonEdit.RightButtons[0].State = DevExpress.Utils.Drawing.ObjectState.Disabled;
                    repositoryItemButtonEdit.RightButtons[1].Button.Enabled = false;
                    repositoryItemButtonEdit.RightButtons[1].State = DevExpress.Utils.Drawing.ObjectState.Disabled;
                    repositoryItemButtonEdit.RightButtons[2].Button.Enabled = true;
                    repositoryItemButtonEdit.RightButtons[2].State = DevExpress.Utils.Drawing.ObjectState.Normal;
                    repositoryItemButtonEdit.RightButtons[3].Button.Enabled = false;
                    repositoryItemButtonEdit.RightButtons[3].State = DevExpress.Utils.Drawing.ObjectState.Disabled;
                    return;
                }

                // Reached only for values other than 11, 14, 16, 6 and 12.
                repositoryItemButtonEdit.RightButtons[0].Button.Enabled = false;
                repositoryItemButtonEdit.RightButtons[0].State = DevExpress.Utils.Drawing.ObjectState.Disabled;
                repositoryItemButtonEdit.RightButtons[1].Button.Enabled = false;
                repositoryItemButtonEdit.RightButtons[1].State = DevExpress.Utils.Drawing.ObjectState.Disabled;
                repositoryItemButtonEdit.RightButtons[2].Button.Enabled = false;
                repositoryItemButtonEdit.RightButtons[2].State = DevExpress.Utils.Drawing.ObjectState.Disabled;
                repositoryItemButtonEdit.RightButtons[3].Button.Enabled = false;
                repositoryItemButtonEdit.RightButtons[3].State = DevExpress.Utils.Drawing.ObjectState.Disabled;
            }
        }
        /// <summary>
        /// 加载事件
        /// </summary>
        /// <param name="sender"></param>
        private void LoadComplete(object sender)
        {
            // The sender is the page list that was just loaded. The method acts only when
            // auto-load-next or auto-load-express is on, the list is not empty and CanHandle is
            // true. It picks the first row whose Id makes CheckColor return false. If every row
            // returns true, rowHandle stays 0. For example, with three rows where the first two
            // return true, row 2 is picked.
            var list = sender as IList<ProblemReportInfo>;

            if (ucSearchNetWorkManageAdvanced1.IsAutoLoadNext || ucSearchNetWorkManageAdvanced1.IsAutoLoadExpress)
            {
                if (list != null && list.Count > 0 && ucSearchNetWorkManageAdvanced1.CanHandle)
                {
                    try
                    {
                        var rowHandle = 0;
                        for (int i = 0; i < list.Count; i++)
                        {
                            var item = list[i];
                            if (!TxtHelper.CheckColor(item.Id, ""))
                            {
                                rowHandle = i;
                                TxtHelper.CheckWaybillNo(item.Id, "");
                                break;
                            }
                        }
                        var reportInfo = list[rowHandle];

                        // The focus change is deferred until the grid has finished binding. An
                        // index outside the grid's row count clears the focus (-1) instead of
                        // throwing.
                        this.BeginInvoke(new MoveFocusRowHandle(
                            delegate(int index)
                            {
                                if (index > -1 && index < this.ucSearchNetWorkManageAdvanced1.GridView.RowCount)
                                {
                                    this.ucSearchNetWorkManageAdvanced1.GridView.FocusedRowHandle = index;
                                }
                                else
                                {
                                    this.ucSearchNetWorkManageAdvanced1.GridView.FocusedRowHandle = -1;
                                }
                            }), rowHandle);


                        if (reportInfo != null)
                        {
                            // A row with a null State only moves the focus; no panel is filled.
                            if (reportInfo.State != null)
                            {
                                int state = Convert.ToInt32(reportInfo.State);

                                string caption = "网点处理";

                                // State 11 opens the handling panel with the "转二次派送" caption.
                                // Every other state uses "网点处理", the same two captions that
                                // OperationCompleted accepts.
                                if (state == 11)
                                {
                                    caption = "转二次派送";
                                }

                                this.ShowProgress("正在加载...");
                                // Resets the panels without reloading the grid. A reload here
                                // would raise the load event again.
                                this.ClearInfo(false);
                                this.ucReportInfo1.InitProblemReportInfo(reportInfo, m_dicProcessState[state]);
                                this.ucNetWorkManageHandle1.InitProblemReportInfo(reportInfo);
                                this.ucNetWorkManageHandle1.ControlVisible(false, caption);

                                try
                                {
                                    // The express lookup starts only with auto-load-express on.
                                    // Its failure is shown as a message, but the panels stay
                                    // filled and the progress is still hidden.
                                    if (ucSearchNetWorkManageAdvanced1.IsAutoLoadExpress)
                                    {
                                        ucSearchNetWorkManageAdvanced1.ThreadStart(reportInfo.WaybillNo);
                                    }
                                }
                                catch (Exception ex)
                                {
                                    CommonUI.ShowMessageBox(ex.Message);
                                }
                                this.HideProgress();
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Any other failure, including a state missing from m_dicProcessState,
                        // hides the progress and goes to the default exception policy.
                        this.HideProgress();
                        ExceptionHelper.HandleException(ex, PolicyEmnu.Default);
                    }
                }
            }
        }
        private void AppealLoadComplete(object sender)
        {
            // Uses the same row selection as LoadComplete, but over appeal rows and
            // ucAppealSearch1's grid and flags. Only the auto-load-next flag is checked.
            var list = sender as IList<NMLiabilitysInfo>;
            if (ucAppealSearch1.IsAutoLoadNext)
            {
                if (list != null && list.Count > 0 && ucAppealSearch1.CanHandle)
                {
                    try
                    {

                        var rowHandle = 0;
                        for (int i = 0; i < list.Count; i++)
                        {
                            var item = list[i];
                            if (!TxtHelper.CheckColor(item.Id, ""))
                            {
                                rowHandle = i;
                                TxtHelper.CheckWaybillNo(item.Id, "");
                                break;
                            }
                        }
                        var reportInfo = list[rowHandle];
                        this.BeginInvoke(new MoveFocusRowHandle(
                        delegate(int index)
                        {
                            if (index > -1 && index < this.ucAppealSearch1.gridView1.RowCount)
                            {
                                this.ucAppealSearch1.gridView1.FocusedRowHandle = index;
                            }
                            else
                            {
                                this.ucAppealSearch1.gridView1.FocusedRowHandle = -1;
                            }
                        }), rowHandle);
                        if (reportInfo != null)
                        {
                            if (reportInfo.State != null)
                            {
                                int state = Convert.ToInt32(reportInfo.State);

                                // Only state 22 fills the appeal panels. For other states only the
                                // focus moves.
                                if (state == 22)
                                {
                                    this.ShowProgress("正在加载...");
                                    this.ucReportProcessInfo1.InitProblemReportInfo(reportInfo);
                                    this.ucAppealProcess1.InitInfo(reportInfo);
                                    // The report Id goes in the first argument with an empty
                                    // second one. The "查看" path in OperationCompleted passes null
                                    // first and the Id second.
                                    var Info = ServiceInvoker.Invoke<INetWorkManageService, NMRequestInfo>(service => service.SelectAppealInfo(reportInfo.Id, string.Empty), ModuleName.CRM);
                                    this.ucAppealDataWeb1.InitLiabilitysReplyInfo(Info.NMLiabilityReplyInfo, Info.ListReplyPicInfo, reportInfo.WaybillNo, true);
                                    this.HideProgress();
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        this.HideProgress();
                        ExceptionHelper.HandleException(ex, PolicyEmnu.Default);
                    }
                }
            }
        }

        /// <summary>
        /// 表格操作事件
        /// </summary>
        /// <param name="item"></param>
        /// <param name="caption"></param>
        private void OperationCompleted(ProblemReportInfo item, string caption)
        {
            // The caption names the row action. "撤销" goes to RevokeMethod before any progress or
            // reset and returns at once. Every other caption shows progress and resets the panels
            // without a grid reload. A caption matching none of the branches below does nothing
            // more than that reset.
            try
            {
                #region 撤销功能
                if (caption == "撤销")
                {

                    this.RevokeMethod(item);
                    return;
                }
                #endregion

                this.ShowProgress("正在加载...");
                ClearInfo(false);
                string stateName = null;

                // With no State, stateName stays null and the report panel gets null as the state
                // text.
                if (item.State.HasValue)
                {
                    stateName = m_dicProcessState[(int)item.State.Value];
                }

                if (caption == "转二次派送" || caption == "网点处理")
                {
                    TxtHelper.CheckWaybillNo(item.Id, "");

                    //自动定位到快递信息界面
                    if (ucSearchNetWorkManageAdvanced1.isAutoLoadExpress.Checked)
                    {
                        ucSearchNetWorkManageAdvanced1.ThreadStart(item.WaybillNo);
                    }

                    //判断是赔偿方中转,改成红色
                    if (CommonDataService.FindTwinLiabilysStation(item.TypeCode) == "Center")
                    {
                        this.ucNetWorkManageHandle1.lalLiabilysCenter.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
                        this.ucNetWorkManageHandle1.txtCenterCode.Enabled = true;
                        this.ucNetWorkManageHandle1.txtCenterName.Enabled = true;
                    }
                    else
                    {
                        this.ucNetWorkManageHandle1.lalLiabilysCenter.AppearanceItemCaption.ForeColor = System.Drawing.Color.Black;
                        this.ucNetWorkManageHandle1.txtCenterCode.Enabled = false;
                        this.ucNetWorkManageHandle1.txtCenterName.Enabled = false;
                    }

                    this.ucReportInfo1.InitProblemReportInfo(item, stateName);
                    this.ucNetWorkManageHandle1.InitProblemReportInfo(item);
                    this.ucNetWorkManageHandle1.ControlVisible(false, caption);
                }

                // Opens a separate detail form with the report and its appeal data. This form's
                // own panels stay cleared.
                if (caption == "查看")
                {
                    FrmWrongDetail frm = new FrmWrongDetail();
                    frm.GetProblemReportInfo(item);
                    var info = ServiceInvoker.Invoke<INetWorkManageService, NMRequestInfo>(service => service.SelectAppealInfo(null, item.Id), ModuleName.CRM);
                    frm.ucAppealDataWeb1.InitLiabilitysReplyInfo(info.NMLiabilityReplyInfo, info.ListReplyPicInfo, item.WaybillNo, false);
                    frm.ShowEdit(item.WaybillNo);
                }

                this.HideProgress();
            }
            catch (Exception ex)
            {
                this.HideProgress();
                ExceptionHelper.HandleException(ex, PolicyEmnu.Default);
            }
        }

        /// <summary>
        /// 页面数据加载
        /// </summary>
        /// <param name="criterion"></param>
        /// <returns></returns>
        private PageData<ProblemReportInfo> PageDataLoad(PageCriterion<ProblemReportCriterion> criterion)
        {
            // The criterion is sent as indented JSON with null members left out. The string that
            // comes back is gzip-decompressed and then deserialized into a page. A null page or
            // any exception returns null; an exception is also shown through HandleUIException.
            // The progress indicator is hidden on both paths.
            try
            {
                ShowProgress("正在加载...");
                PageData<ProblemReportInfo> pageData = JsonConvert.DeserializeObject<PageData<ProblemReportInfo>>(GzipClientHelper.DecompressString(ServiceInvoker.Invoke<INetWorkManageService, string>(service => service.FindPageString(JsonConvert.SerializeObject(criterion, Formatting.Indented, new JsonSerializerSettings() { NullValueHandling = NullValueHandling.Ignore })), ModuleName.CRM)));
                HideProgress();

                if (pageData != null)
                {
                    return pageData;
                }
            }
            catch (Exception ex)
            {
                HideProgress();
                CommonUI.HandleUIException(ex);
            }

            return null;
        }

        /// <summary>
        /// 永久拒绝
        /// </summary>
        /// <param name="problemReportInfo"></param>
        /// <param name="info"></param>
        private void PermanentReject(ProblemReportInfo problemReportInfo, ProblemReportInfo info, object sender, EventArgs e)
        {
            // ProcessReport runs only when the user answers Yes, but ClearInfo, which resets the
            // panels and reloads the grid, runs whatever the answer. Both report objects from the
            // handling control are passed through unchanged.
            try
            {
                if (DialogResult.Yes == CommonUI.ShowQuestionMessageBox(String.Format("是否确定要永久拒绝运单号为 {0} 的异常件？", problemReportInfo.WaybillNo)))
                {
                    ServiceInvoker.Invoke<INetWorkManageService>(service =>
                    {
                        service.ProcessReport(problemReportInfo, info);
                    }, ModuleName.CRM);
                }
                this.ClearInfo();
            }
            catch (Exception ex)
            {
                ExceptionHelper.HandleException(ex, PolicyEmnu.Default);
            }
        }

        /// <summary>
        /// 确认
        /// </summary>
        /// <param name="problemReportInfo"></param>
        /// <param name="info"></param>
        private void Confirm(ProblemReportInfo problemReportInfo, ProblemReportInfo info, object sender, EventArgs e)
        {
            // Unlike PermanentReject, no confirmation is asked. On failure the exception policy
            // runs and the panels keep their data, because ClearInfo is skipped.
            try
            {
                ServiceInvoker.Invoke<INetWorkManageService>(service =>
                {
                    service.ProcessReport(problemReportInfo, info);
                }, ModuleName.CRM);
                CommonUI.ShowNoticeMessageBox("处理成功。");
                this.ClearInfo();
            }
            catch (Exception ex)
            {
                ExceptionHelper.HandleException(ex, PolicyEmnu.Default);
            }
        }

        /// <summary>
        /// 离开
        /// </summary>
        private void Exit(object sender, EventArgs e)
        {
            // Leaves the grid as it is; only the panels are reset.
            this.ClearInfo(false);
        }

        /// <summary>
        /// 清除
        /// </summary>
        private void ClearInfo(bool isReloadData = true)
        {
            // The default is to reload the grid. Confirm, PermanentReject and RevokeMethod use
            // that default after a service call. LoadComplete, OperationCompleted and Exit pass
            // false.
            this.ucNetWorkManageHandle1.ClearProblemReportInfo();
            this.ucNetWorkManageHandle1.ControlVisible(true);
            this.ucReportInfo1.ClearData();
            if (isReloadData)
            {
                this.ucSearchNetWorkManageAdvanced1.RefreshData();
            }
        }

        /// <summary>
        /// 撤销事件
        /// </summary>
        /// <param name="item"></param>
        protected void RevokeMethod(ProblemReportInfo item)
        {
            // Only an explicit No cancels. A fresh object carrying just the Id, State 16 and
            // StateName is sent to ModifyState, so all its other fields are at their defaults. The
            // caller's object is not changed, because only the local parameter is reassigned. A
            // failure is shown with its message instead of going through ExceptionHelper.
            try
            {

                if (CommonUI.ShowQuestionMessageBox(String.Format("您确定要撤销运单号为 {0} 的问题件处理吗？", item.WaybillNo)) == DialogResult.No)
                {
                    return;
                }

                string id = item.Id;
                item = new ProblemReportInfo();
                item.Id = id;
                item.State = 16;
                item.StateName = "已撤销";
                ServiceInvoker.Invoke<INetWorkManageService>(service =>
                {
                    service.ModifyState(item);
                }, ModuleName.CRM);
                CommonUI.ShowMessageBox("撤销问题件成功！");
                this.ClearInfo();
            }
            catch (Exception ex)
            {
                CommonUI.ShowMessageBox("撤销问题件失败，原因：" + ex.Message);
            }
        }
        #endregion

        #region 单据查询
        /// <summary>
        /// 点击网单的单号跳转到查询界面
        /// </summary>
        /// <param name="waybillNo"></param>
        private void SelectWaybillNo(object waybillNo)
        {
            // The tab is switched before validation, so the user lands on the lookup tab even when
            // the input is rejected. The checks run in order: empty, the literal "-", then barcode
            // validation for a waybill number.
            this.xtraTabControl1.SelectedTabPageIndex = this.xtraTabControl1.TabPages.IndexOf(this.xtpWaybillNoInformationSearch);

            try
            {
                if (string.IsNullOrEmpty(waybillNo.ToString()))
                {
                    CommonUI.ShowNoticeMessageBox("请输入单号进行查询。");
                    return;
                }
                else if (waybillNo.ToString() == "-")
                {
                    CommonUI.ShowNoticeMessageBox("此单号不可用。");
                    return;
                }

                if (!BarcodeHelper.Vaildate(waybillNo.ToString(), BarCodeType.WaybillNo))
                {
                    CommonUI.ShowNoticeMessageBox("请输入有效的单号");
                    return;
                }
                ShowProgress("正在加载...");

                JgWaybillAllInfo result = ucWaybillNoSelectNo1.SelectWaybillNo(waybillNo as string);
                this.ucWaybillBaseInfo1.SetBillBaseAndProblemInfo(result);
                // The tab header turns red when the waybill has any arbitration records. Otherwise
                // it gets back the colour captured at load.
                if (result.ArbitrationInfos != null && result.ArbitrationInfos.Count > 0)
                {
                    xtpWaybillNoInformationSearch.Appearance.Header.BackColor = Color.Red;
                }
                else
                {
                    xtpWaybillNoInformationSearch.Appearance.Header.BackColor = backColor;
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
            finally
            {
                // Also runs after the early returns above, where no progress was shown.
                HideProgress();
            }
           
        }

        /// <summary>
        /// 自动读取查询单号
        /// </summary>
        /// <param name="waybillNo"></param>
        private void SelectWaybillNo1(object waybillNo)
        {
            try
            {
                // Performs the same lookup and header colouring as SelectWaybillNo, but without
                // switching tabs, validating the input or showing progress. Any exception is
                // dropped, leaving the lookup panels as they were and showing no message.
                JgWaybillAllInfo result = ucWaybillNoSelectNo1.SelectWaybillNo(waybillNo as string);
                this.ucWaybillBaseInfo1.SetBillBaseAndProblemInfo(result);
                if (result.ArbitrationInfos != null && result.ArbitrationInfos.Count > 0)
                {
                    xtpWaybillNoInformationSearch.Appearance.Header.BackColor = Color.Red;
                }
                else
                {
                    xtpWaybillNoInformationSearch.Appearance.Header.BackColor = backColor;
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// 查询的信息存取
        /// </summary>
        /// <param name="waybillNo"></param>
        private void SetMaterialInfo(string waybillNo)
        {
            try
            {
                // Forwards the number to the base-info panel. Failures are shown through
                // HandleUIException.
                ucWaybillBaseInfo1.SetMaterialInfo(waybillNo);
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }            
        }
        #endregion

        #region 申诉方处理

        /// <summary>
        /// 开始处理申诉
        /// </summary>
        /// <param name="liabilitys"></param>
        public void AppealProcess(NMLiabilitysInfo liabilitys)
        {
            // Fills the same panels as the state-22 path of AppealLoadComplete, but without
            // progress or a try/catch. A service failure here propagates to the control that
            // raised the event.
            ucReportProcessInfo1.InitProblemReportInfo(liabilitys);
            this.ucAppealProcess1.InitInfo(liabilitys);
            var Info = ServiceInvoker.Invoke<INetWorkManageService, NMRequestInfo>(service => service.SelectAppealInfo(liabilitys.Id, string.Empty), ModuleName.CRM);
            this.ucAppealDataWeb1.InitLiabilitysReplyInfo(Info.NMLiabilityReplyInfo, Info.ListReplyPicInfo, liabilitys.WaybillNo, true);

        }
        #region 申诉处理
        /// <summary>
        /// 取消处理事件
        /// </summary>
        /// <param name="str"></param>
        public void AppealProcessClear(string str)
        {
            // The string argument is not used. The appeal data and report panels are cleared and
            // the appeal grid is reloaded through its pager; ucAppealProcess1 is not cleared here.
            this.ucAppealDataWeb1.ClearData();
            this.ucReportProcessInfo1.ClearData();
            this.ucAppealSearch1.pagerControl1.ReLoadData();
        }


        #endregion
        #endregion

    }
}
