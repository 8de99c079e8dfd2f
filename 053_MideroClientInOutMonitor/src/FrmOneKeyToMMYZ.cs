/*
 * Shows waybills whose newest arrival record is still waiting to go to MMYZ for a chosen center
 * and date, and pushes the checked ones through InOutMonitorBll. On load, GetCenterTime fetches
 * the station's basic-data time settings, and InitEffective merges them into the center time
 * records that fill the center lookup; MMYZ-type stations fall back to their branch code when
 * their own code returns no records. Changing the center or the date runs GetTime and
 * SetEffectiveTime, which store the query window in startTime and endTime; the query refuses to
 * run until both are set. btnQuery_Click pages through the results and keeps one newest record per
 * waybill in WayBillNos, which the grid, export and copy actions all read. Pushing checks the
 * server hour, calls SendMMYZ, and re-runs the query so the grid shows the new statuses.
 */
using Midero.BLL;
using Midero.Client.Common;
using Midero.Client.InOutMonitor.CustomControl;
using Midero.Entity;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.SecurityCenter.Core;

namespace Midero.Client.InOutMonitor
{
    /// <summary>
    /// Registers the form under this view path; the fields below hold what the load, query and push
    /// handlers share between events.
    /// </summary>
    [View("/InOutMonitor/FrmOneKeyToMMYZ")]
    public class FrmOneKeyToMMYZ : FrmBase
    {

        #region 1.0 属性
        /// <summary>
        /// Business-layer client used for every server call here; it is created in the constructor,
        /// so it exists before Load runs.
        /// </summary>
        InOutMonitorBll InOutBll;
        /// <summary>
        /// Helper that fills the center lookup from the effective time records.
        /// </summary>
        InOutMonitor InMonitor;
        /// <summary>
        /// Center time records merged with basic data; GetTime filters them by the selected center
        /// to build the query window.
        /// </summary>
        List<LhEffectiveTime> EffectiveTimes = new List<LhEffectiveTime>();
        List<BasicDataModel> BasicData = new List<BasicDataModel>();
        /// <summary>
        /// Shared helper for grid columns, tooltip, export and filter clearing.
        /// </summary>
        readonly BaseHelperNew BaseHelperInit = new BaseHelperNew();
        /// <summary>
        /// One record per waybill from the latest query, the newest by currentTime then createTime;
        /// export and copy read it, and each query replaces it.
        /// </summary>
        List<ArrivalMonitorInfo> WayBillNos = new List<ArrivalMonitorInfo>();
        /// <summary>
        /// 开始时间
        /// </summary>
        string startTime;
        /// <summary>
        /// 结束时间
        /// </summary>
        string endTime;
        #endregion

        #region 控件
        private System.ComponentModel.IContainer components = null;
        private PanelControl panelControl1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private LookUpEdit lukCenter;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DateTimePicker dtCenter;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private LookUpEdit lupSendType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private SimpleButton btnQuery;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private SimpleButton btnExport;
        private SimpleButton btnOneKeySend;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private ArrivalMonitorGridView ArrivalDataGrid;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private PictureEdit picTip;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        #endregion

        #region 2.0 构造函数

        /// <summary>
        /// Creates the controls first, then the business client used by the Load handler.
        /// </summary>
        public FrmOneKeyToMMYZ()
        {
            InitializeComponent();
            InOutBll = new InOutMonitorBll();
        }
        #endregion
        #region 3.0 初始化
        private void FrmOneKeyToMMYZ_Load(object sender, EventArgs e)
        {
            // Limits the selectable center date to the range from three days before today through
            // tomorrow.
            dtCenter.MaxDate = DateTime.Now.Date.AddDays(1);
            dtCenter.MinDate = DateTime.Now.Date.AddDays(-3);
            //推送状态
            EnumBindHelper.InitLookUpEdit(lupSendType, typeof(SendType));
            // InMonitor has to exist before GetCenterTime runs, because InitEffective uses it to
            // fill the center lookup.
            InMonitor = new InOutMonitor();
            GetCenterTime();

            // Adds the push-reason and push-status columns, bound to mmyzMessage and
            // pushStatusName, to the arrival grid.
            BaseHelperInit.AddColumns(ArrivalDataGrid.GridView, "推送原因", "mmyzMessage", 200, 3);
            BaseHelperInit.AddColumns(ArrivalDataGrid.GridView, "推送状态", "pushStatusName", 80, 2);
            BaseHelperInit.AddToolTip(picTip, "使用场景", "注：\r\n1.每天17点之前无法推送数据\r\n2.每天17点到20点之间，可以选择入驿站时\r\n时间（20-24点之间），比如选择了21点，\r\n则会在21点入库选中的数据\r\n3.每天20点-24点之间，推送数据时实时入驿站\r\n4.查询规则为最新操作是下车或者派件的数据未做入库或者签收");
            // Checkbox multi-select makes GetSelectedRows in the push handler return the checked
            // rows.
            ArrivalDataGrid.GridView.OptionsSelection.MultiSelect = true;
            ArrivalDataGrid.GridView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.
                GridMultiSelectMode.CheckBoxRowSelect;
            ArrivalDataGrid.GridView.OptionsSelection.CheckBoxSelectorColumnWidth = 30;
        }


        /// <summary>
        /// 加载中心时间记录
        /// </summary>
        private void InitEffective(string orgcode, List<BasicDataModel> effectiveModel)
        {
            // Loads the time records for orgcode and marks each one used or unused from the basic
            // data; on a service error it shows the message and leaves EffectiveTimes as it was.
            try
            {
                var GetEffectiveTimes = new LhRequest
                {
                    createOrgCode = orgcode
                };
                string errorMessage = string.Empty;
                var list = InOutBll.GetEffectiveTimes(GetEffectiveTimes, out errorMessage);

                if (!string.IsNullOrEmpty(errorMessage))
                {
                    CommonUI.ShowNoticeMessageBox(errorMessage);
                    return;
                }
                EffectiveTimes = new List<LhEffectiveTime>();
                // Every record starts unused, so any class that has no matching basic-data entry
                // stays disabled.
                list.ForEach(f => f.isUsed = false);
                EffectiveTimes = list;
                if (effectiveModel.Count > 0)
                {
                    #region 基础资料有效性赋值
                    foreach (var l in effectiveModel)
                    {
                        // Matches records to a basic-data entry by expClasses text equal to
                        // classes, and marks them used only when used is "Y".
                        var effectiveTimes = list.Where(f => f.expClasses.ToString() == l.classes).ToList();
                        if (effectiveTimes.Count > 0)
                        {
                            effectiveTimes.ForEach(f => f.isUsed = l.used == "Y");
                        }
                    }
                    #endregion
                    // The center lookup is filled only when records exist, so an empty result
                    // leaves the lookup unchanged.
                    if (EffectiveTimes.Count > 0)
                    {
                        InMonitor.InitLookUpCenter(lukCenter, EffectiveTimes);
                    }
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// 获取中心时间记录
        /// </summary>
        private void GetCenterTime()
        {
            // Fetches the station's basic-data settings and then loads center time records,
            // falling back to the branch code for MMYZ stations.
            try
            {
                var request = new LhMinitorCritertion(AuthManager.AuthUserInfo.StationId)
                {
                    createOrgCode = AuthManager.AuthUserInfo.StationId
                };
                string errorMessage = string.Empty;
                //根据不同的网点类型，调取不同的基础资料API
                var res = InOutBll.GetBasicDataEffective(request, out errorMessage);
                if (!string.IsNullOrEmpty(errorMessage))
                {
                    CommonUI.ShowNoticeMessageBox(errorMessage);
                    return;
                }
                // With no basic data the whole layout is disabled, so no query or push can start
                // from this form.
                if (res.Count == 0)
                {
                    CommonUI.ShowNoticeMessageBox("您未配置时效，无法使用该功能");
                    layoutControl1.Enabled = false;
                    return;
                }
                BasicData = res;
                if (AuthManager.AuthUserInfo.StationType == OrgType.MMYZ.ToString()) //妈妈驿站
                {
                    InitEffective(request.createOrgCode, res);
                    // An MMYZ station whose own code yields no time records retries with its
                    // branch code from LhStationInfoBll.
                    if (!(EffectiveTimes.Count > 0))
                    {
                        var branchCode = new LhStationInfoBll().GetBranchCode();
                        request.createOrgCode = branchCode;
                        InitEffective(branchCode,res);
                    }
                }
                else
                {
                    InitEffective(request.createOrgCode, res);
                }         
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        #endregion
        #region 4.0 查询方法
        /// <summary>
        /// Clears the grid, validates the inputs, pages through the unhandled records, reduces them
        /// to one per waybill, and binds the result.
        /// </summary>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            try
            {
                ArrivalDataGrid.BingSource.DataSource = null;
                ArrivalDataGrid.GridView.RefreshData();
                if (string.IsNullOrEmpty(lukCenter.EditValue?.ToString()))
                {
                    CommonUI.ShowNoticeMessageBox("请选择中心网点");
                    return;
                }
                // startTime and endTime come only from SetEffectiveTime, so they stay empty until
                // a center has been chosen and at least one of its classes is in use.
                if (string.IsNullOrEmpty(startTime) || string.IsNullOrEmpty(endTime))
                {
                    CommonUI.ShowNoticeMessageBox("本网点未设置时效或者设置时效被禁用，无法使用该功能！");
                    return;
                }
                #region 查询条件
                var request = new LhMinitorCritertion(AuthManager.AuthUserInfo.StationId)
                {
                    //中心  客户端 按操作员小件员查询  选择小件员下的该中心网点数据
                    createOrgCode = AuthManager.AuthUserInfo.StationId
                };

                // MMYZ stations query under their branch code and pass their own station as
                // subOrgCode.
                if (AuthManager.AuthUserInfo.StationType == OrgType.MMYZ.ToString())
                {
                    var branchCode = new LhStationInfoBll().GetBranchCode();
                    request = new LhMinitorCritertion(branchCode)
                    {
                        createOrgCode = branchCode,
                        subOrgCode = AuthManager.AuthUserInfo.StationId
                    };
                }
                request.startTime = DateTime.Parse(startTime);
                // Ends the window 3 ms before endTime, so "yyyy-MM-dd 18:00" becomes 17:59:59.997
                // of that day.
                request.endTime = DateTime.Parse(endTime).AddMilliseconds(-3);
                // The status value goes to the server as well as to the grid filter below; -1
                // selects all statuses.
                request.status = int.Parse(lupSendType.EditValue.ToString());
                #endregion
                WayBillNos.Clear();
                var Requst = new BasePageResponse<ArrivalMonitorInfo>();
                Dictionary<string, List<ArrivalMonitorInfo>> waybillinfo = new Dictionary<string, List<ArrivalMonitorInfo>>();
                var waybillNos = new Dictionary<string, ArrivalMonitorInfo>();
                ShowProgress("正在查询中，请稍等。。。");
                // Each page's nextTime becomes the next request's startTime, and the loop stops
                // once haveNextPage is false.
                do
                {
                    Requst = InOutBll.GetMMYZUnHandleDatas(request);
                    if (!string.IsNullOrEmpty(Requst.errorMessage))
                    {
                        throw new Exception(Requst.errorMessage);
                    }
                    // A nextTime before 2000-01-01, such as a default DateTime, counts as a failed
                    // page and aborts the whole query.
                    if (Requst.nextTime < new DateTime(2000, 1, 1))
                    {
                        throw new Exception("查询出错");
                    }
                    var PageRequest = Requst.objLst;
                    if (PageRequest != null)
                    {
                        request.startTime = Requst.nextTime;
                        for (int i = 0; i < PageRequest.Count; i++)
                        {
                            PageRequest[i].issueReportTime = ConvertStringToType.ToDateTime(PageRequest[i].issueReportTime);
                            // Groups the page's records by waybillNo, so records for one waybill
                            // spread over several pages end up in the same list.
                            if (waybillinfo.ContainsKey(PageRequest[i].waybillNo))
                            {
                                waybillinfo[PageRequest[i].waybillNo].Add(PageRequest[i]);
                            }
                            else
                            {
                                var arrivalInfo = new List<ArrivalMonitorInfo>();
                                arrivalInfo.Add(PageRequest[i]);
                                waybillinfo.Add(PageRequest[i].waybillNo, arrivalInfo);
                            }
                        }
                    }
                } while (Requst.haveNextPage);
              
                // For each waybill, the record with the newest currentTime, and on a tie the
                // newest createTime, is the one shown.
                foreach (var o in waybillinfo)
                {
                    //按接收时间做排序循环
                    var obj = o.Value.OrderByDescending(o1=>o1.currentTime).ThenByDescending(o1=>o1.createTime).First();
                    if (!waybillNos.ContainsKey(o.Key))
                    {
                        waybillNos.Add(o.Key, obj);
                    }
                }
                
                if (!string.IsNullOrEmpty(ArrivalDataGrid.GridView.ActiveFilterString))
                {
                    ArrivalDataGrid.GridView.ActiveFilterString = string.Empty;
                }
                // Any earlier filter is cleared first; a status other than -1 then becomes a
                // pushStatus equality filter.
                if (int.Parse(lupSendType.EditValue.ToString()) == -1)
                {
                    ArrivalDataGrid.GridView.ActiveFilterString = string.Empty;
                }
                else
                {
                    if (ArrivalDataGrid.BingSource.DataSource != null || WayBillNos.Count > 0)
                    {
                        //过滤
                        ArrivalDataGrid.GridView.ActiveFilterString = string.Format("pushStatus= '{0}'", lupSendType.EditValue);
                    }
                    else
                    {
                        ArrivalDataGrid.GridView.ActiveFilterString = string.Empty;
                    }
                }
                // WayBillNos is replaced only after all pages load, so a failed query leaves it as
                // it was after the Clear above.
                WayBillNos = waybillNos.Values.ToList();
                HideProgress();
                //绑定数据
                ArrivalDataGrid.BingSource.DataSource = WayBillNos.Count > 0 ? WayBillNos.OrderByDescending(o=>o.isRepeat).ThenBy(o=>o.waybillNo).ToList() : null;
                ArrivalDataGrid.GridView.RefreshData();
            }
            catch (Exception ex)
            {
                // Closes the progress display on any failure before reporting the exception.
                HideProgress();
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// 一键入妈妈驿站
        /// </summary>
        private void btnOneKeySend_Click(object sender, EventArgs e)
        {
            // Collects the checked waybill numbers, checks the server hour, gets a time or a
            // confirmation, and then calls SendMMYZ.
            try
            {
                if (!ArrivalDataGrid.GridView.GetSelectedRows().Any())
                {
                    CommonUI.ShowNoticeMessageBox("请勾选需要推送的数据");
                    return;
                }
                var waybillNOs = new List<string>();
                foreach (var i in ArrivalDataGrid.GridView.GetSelectedRows())
                {
                    var objects = ArrivalDataGrid.GridView.GetRow(i) as ArrivalMonitorInfo;
                    if (objects == null) return;
                    // If any checked row already has pushStatus 1, nothing is pushed at all; a row
                    // that is not an ArrivalMonitorInfo also ends the handler without a message.
                    if (objects.pushStatus == 1)
                    {
                        CommonUI.ShowNoticeMessageBox("请勿重复推送");
                        return;
                    }
                    waybillNOs.Add(objects.waybillNo); //运单号集合
                }

                // The 17:00 and 20:00 cut-offs use the time from GetSysDateTime, not the local
                // clock.
                var systime = InOutBll.GetSysDateTime();
                if (systime.Hour < 17)
                {
                    CommonUI.ShowNoticeMessageBox("每天17点前无法推送数据，请在17点之后再操作");
                    return;
                }

                LhMinitorCritertion req = new LhMinitorCritertion(AuthManager.AuthUserInfo.StationId);
                // From 17:00 up to 20:00 the user picks a time in FrmMMYZDate, which becomes
                // req.nextTime; for example, at hour 18 the dialog opens, and at hour 21 the
                // confirmation below is shown instead.
                if (systime.Hour < 20)
                {
                    FrmMMYZDate frm = new FrmMMYZDate();
                    DialogResult d = frm.ShowDialog();
                    // Only Cancel stops the push; any other dialog result goes ahead with
                    // frm.NextTime.
                    if (d == DialogResult.Cancel) //提交失败不继续后续操作
                    {
                        return;
                    }
                    else
                    {
                        req.nextTime = frm.NextTime;
                        //推送操作
                        SendMMYZ(req, waybillNOs);

                    }
                }
                else
                {
                    //推送操作
                    DialogResult dr = CommonUI.ShowQuestionMessageBox("确定要推送到妈妈驿站吗？推送成功的数据将无法再次推送，请谨慎操作！");
                    // Only an explicit Yes pushes; No or a closed box does nothing.
                    if (dr == DialogResult.Yes)
                    {
                        SendMMYZ(req, waybillNOs);
                    }
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// 推送方法
        /// </summary>
        /// <param name="req">运单集合明细</param>
        /// <param name="list">运单集合</param>
        private void SendMMYZ(LhMinitorCritertion req,List<string> list)
        {
            //推送数据 中心网点 发出日期
            req.createOrgCode = AuthManager.AuthUserInfo.StationId;
            // MMYZ stations push under their branch code with themselves as subOrgCode; nextTime
            // is copied across because req is replaced here.
            if (AuthManager.AuthUserInfo.StationType == OrgType.MMYZ.ToString())
            {
                var branchCode = new LhStationInfoBll().GetBranchCode();
                req = new LhMinitorCritertion(branchCode)
                {
                    createOrgCode = branchCode,
                    subOrgCode = AuthManager.AuthUserInfo.StationId,
                    nextTime = req.nextTime
                };
            }
            // The push carries the waybill list and the operator code of the signed-in user.
            req.waybillNoList = list;
            req.scanEmp = AuthManager.AuthUserInfo.UserCode;

            string errorMessage = string.Empty;
            var result = InOutBll.SendMMYZ(req, out errorMessage);
            // A transport-level error and an error inside the result are checked in turn, and
            // either one stops processing with a message.
            if (!string.IsNullOrEmpty(errorMessage))
            {
                CommonUI.ShowNoticeMessageBox(errorMessage);
                return;
            }
            if (!string.IsNullOrEmpty(result.errorMessage))
            {
                CommonUI.ShowNoticeMessageBox(result.errorMessage);
                return;
            }
            // Any processed record triggers a re-query, so pushed rows show their new status.
            if (result.totalRecords > 0)
            {
                btnQuery_Click(null, null);
            }
            #region 接收数据
            if (result.objLst?.Count > 0)
            {
                //判断接单 运单号过滤掉运单没有在中心库创建数据或者运单再其他网点已经建立登记的
                bool success = false;
                string msg = string.Empty;
                // Each item whose accept is not "成功" adds a "waybillNo:accept" line, and all such
                // lines are shown together in one message.
                foreach (var i in result.objLst)
                {
                    if ("成功".Equals(i.accept))
                    {
                        success = true;
                    }
                    else
                        msg += i.waybillNo + ":" + i.accept + "\r\n";
                }
                if (!string.IsNullOrEmpty(msg))
                {
                    CommonUI.ShowNoticeMessageBox(msg);
                }

                // At least one accepted item re-runs the query; this can be a second refresh after
                // the one triggered by totalRecords.
                if (success)
                {
                    btnQuery_Click(null, null);
                }
            }
            #endregion
        }

        /// <summary>
        /// 导出
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            // Exports a copy of WayBillNos to a workbook named with the current time to the
            // second, using this form's name as the export template key.
            BaseHelperInit.ExportTempName = this.Name;
            string excelName = "一键入妈妈驿站数据" + DateTime.Now.ToString("yyyy年MM月dd日HH时mm分ss秒") + ".xlsx";
            BaseHelperInit.ExportData(ArrivalDataGrid.GridView, WayBillNos.ToList(), excelName, true);
        }

        #endregion

        #region 5.0 中心网点值改变

        /// <summary>
        /// excuno改变
        /// </summary>
        private void lukCenter_EditValueChanged(object sender, EventArgs e)
        {
            // A center change recomputes the query window for that center.
            if (!(sender is LookUpEdit lookup)) return;
            GetTime();
        }

        /// <summary>
        /// 复制单号、清空过滤条件、显示搜索框
        /// </summary>
        private void xtraTabControl1_CustomHeaderButtonClick(object sender, DevExpress.XtraTab.ViewInfo.CustomHeaderButtonEventArgs e)
        {
            if (!(sender is DevExpress.XtraTab.XtraTabControl xtraTab)) return;
            // Button indexes follow the order of CustomHeaderButtons in InitializeComponent: copy
            // waybill numbers, clear filters, then toggle the search panel.
            switch (e.Button.Index)
            {
                case 0:
                    new InOutMonitor().GetCopyWaybillNos(ArrivalDataGrid.GridView, WayBillNos.ToList());
                    break;
                case 1:
                    BaseHelperInit.ClearFilter(new DevExpress.XtraGrid.Views.Grid.GridView[1] { ArrivalDataGrid.GridView });
                    break;
                case 2:
                    // The find panel and the auto-filter row switch on and off together.
                    ArrivalDataGrid.GridView.OptionsFind.AlwaysVisible = !ArrivalDataGrid.GridView.OptionsFind.AlwaysVisible;
                    ArrivalDataGrid.GridView.OptionsView.ShowAutoFilterRow = !ArrivalDataGrid.GridView.OptionsView.ShowAutoFilterRow;
                    break;
                default:
                    break;
            }
        }
        #endregion

        #region 6.0 设置时间

        /// <summary>
        /// Builds startTime and endTime as "yyyy-MM-dd" plus a class's endUpcarTime, relative to
        /// the selected center date; both start empty, so a list with more than two classes leaves
        /// the window empty.
        /// </summary>
        private void SetEffectiveTime(List<LhEffectiveTime> list, DateTime centerTime)
        {
            startTime = string.Empty;
            endTime = string.Empty;
            switch (list.Count)
            {
                case 0:
                    startTime = string.Empty;
                    endTime = string.Empty;
                    break;
                // One class covers a full day ending at its time; with endUpcarTime "18:00" the
                // window runs from the previous day at 18:00 to the selected day at 18:00.
                case 1:
                    startTime = dtCenter.Value.AddDays(-1).ToString("yyyy-MM-dd") + " " + list[0].endUpcarTime;
                    endTime = dtCenter.Value.ToString("yyyy-MM-dd") + " " + list[0].endUpcarTime;
                    break;
                // With two classes, sorted by expClasses in GetTime, the window depends on which
                // classes are used.
                case 2:
                    // Both used: previous day at the second class's time to the selected day at
                    // the same time. Only the first used: previous day at the second class's time
                    // to the selected day at the first class's time.
                    if (list[0].isUsed)
                    {
                        if (list[1].isUsed)
                        {
                            startTime = dtCenter.Value.AddDays(-1).ToString("yyyy-MM-dd") + " " + list[1].endUpcarTime;
                            endTime = dtCenter.Value.ToString("yyyy-MM-dd") + " " + list[1].endUpcarTime;
                        }
                        else
                        {
                            startTime = dtCenter.Value.AddDays(-1).ToString("yyyy-MM-dd") + " " + list[1].endUpcarTime;
                            endTime = dtCenter.Value.ToString("yyyy-MM-dd") + " " + list[0].endUpcarTime;
                        }
                    }
                    else
                    {
                        // Only the second used: same day from the first class's time to the
                        // second's, so "06:00" and "18:00" give 06:00 to 18:00. Neither used:
                        // empty, which blocks the query.
                        if (list[1].isUsed)
                        {
                            startTime = dtCenter.Value.ToString("yyyy-MM-dd") + " " + list[0].endUpcarTime;
                            endTime = dtCenter.Value.ToString("yyyy-MM-dd") + " " + list[1].endUpcarTime;
                        }
                        else
                        {
                            startTime = string.Empty;
                            endTime = string.Empty;
                        }
                    }
                    break;
            }
        }

        #endregion


        /// <summary>
        /// 发出时间值改变
        /// </summary>
        private void dtCenter_ValueChanged(object sender, EventArgs e)
        {
            GetTime();
        }


        private void GetTime()
        {
            // Runs only once time records exist and a center is selected; sorting by expClasses
            // fixes which record is index 0 and which is index 1 in SetEffectiveTime.
            if (EffectiveTimes.Count > 0 && lukCenter.EditValue != null)
            {
                var effectiveTimes = EffectiveTimes.Where(w => w.extremeOrgCode == lukCenter.EditValue.ToString()).OrderBy(o => o.expClasses).ToList();
                SetEffectiveTime(effectiveTimes, dtCenter.Value);
            }
        }

        //推送状态变化后做相应筛选内容
        private void lupSendType_EditValueChanged(object sender, EventArgs e)
        {
            // Reapplies the status filter to rows that are already loaded without querying the
            // server again; -1 clears the filter, and with no data the filter stays empty.
            if (!(sender is LookUpEdit looku)) return;
            if (looku.EditValue != null)
            {
                if (!string.IsNullOrEmpty(ArrivalDataGrid.GridView.ActiveFilterString))
                {
                    ArrivalDataGrid.GridView.ActiveFilterString = string.Empty;
                }
                if (int.Parse(lupSendType.EditValue.ToString()) == -1)
                {
                    ArrivalDataGrid.GridView.ActiveFilterString = string.Empty;
                }
                else
                {
                    if (ArrivalDataGrid.BingSource.DataSource != null || WayBillNos.Count > 0)
                    {
                        //过滤
                        ArrivalDataGrid.GridView.ActiveFilterString = string.Format("pushStatus= '{0}'", lupSendType.EditValue);
                    }
                    else
                    {
                        ArrivalDataGrid.GridView.ActiveFilterString = string.Empty;
                    }
                }
            }
        }

        #region 窗体设计

        /// <summary>
        /// Disposes designer components along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the query bar, the tab page with the grid, and its header buttons, and wires the
        /// Load, click, value-change and header-button handlers.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmOneKeyToMMYZ));
            this.panelControl1 = new PanelControl();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.ArrivalDataGrid = new ArrivalMonitorGridView();
            this.btnExport = new SimpleButton();
            this.btnOneKeySend = new SimpleButton();
            this.btnQuery = new SimpleButton();
            this.lupSendType = new LookUpEdit();
            this.dtCenter = new DateTimePicker();
            this.lukCenter = new LookUpEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.picTip = new PictureEdit();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lupSendType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lukCenter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picTip.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.panelControl1.Controls.Add(this.layoutControl1);
            this.panelControl1.Dock = DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Margin = new Padding(1);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1325, 688);
            this.panelControl1.TabIndex = 0;
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.Controls.Add(this.picTip);
            this.layoutControl1.Controls.Add(this.xtraTabControl1);
            this.layoutControl1.Controls.Add(this.btnExport);
            this.layoutControl1.Controls.Add(this.btnOneKeySend);
            this.layoutControl1.Controls.Add(this.btnQuery);
            this.layoutControl1.Controls.Add(this.lupSendType);
            this.layoutControl1.Controls.Add(this.dtCenter);
            this.layoutControl1.Controls.Add(this.lukCenter);
            this.layoutControl1.Dock = DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(2, 2);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(588, 475, 250, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1321, 684);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.CustomHeaderButtons.AddRange(new DevExpress.XtraTab.Buttons.CustomHeaderButton[] {
            new DevExpress.XtraTab.Buttons.CustomHeaderButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "复制单号", -1, true, true, DevExpress.XtraEditors.ImageLocation.MiddleLeft, ((System.Drawing.Image)(resources.GetObject("xtraTabControl1.CustomHeaderButtons"))), serializableAppearanceObject1, "复制单号", null, null, true),
            new DevExpress.XtraTab.Buttons.CustomHeaderButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "清空漏斗过滤条件", -1, true, true, DevExpress.XtraEditors.ImageLocation.MiddleLeft, ((System.Drawing.Image)(resources.GetObject("xtraTabControl1.CustomHeaderButtons1"))), serializableAppearanceObject2, "清空漏斗过滤条件", null, null, true),
            new DevExpress.XtraTab.Buttons.CustomHeaderButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "搜索框", -1, true, true, DevExpress.XtraEditors.ImageLocation.MiddleLeft, ((System.Drawing.Image)(resources.GetObject("xtraTabControl1.CustomHeaderButtons2"))), serializableAppearanceObject3, "搜索框", null, null, true)});
            this.xtraTabControl1.Location = new System.Drawing.Point(4, 73);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(1313, 607);
            this.xtraTabControl1.TabIndex = 25;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1});
            this.xtraTabControl1.CustomHeaderButtonClick += new DevExpress.XtraTab.ViewInfo.CustomHeaderButtonEventHandler(this.xtraTabControl1_CustomHeaderButtonClick);
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.ArrivalDataGrid);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(1307, 578);
            this.xtraTabPage1.Text = "明细";
            // 
            // ArrivalDataGrid
            // 
            this.ArrivalDataGrid.Dock = DockStyle.Fill;
            this.ArrivalDataGrid.Location = new System.Drawing.Point(0, 0);
            this.ArrivalDataGrid.Name = "ArrivalDataGrid";
            this.ArrivalDataGrid.Size = new System.Drawing.Size(1307, 578);
            this.ArrivalDataGrid.TabIndex = 24;
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(757, 35);
            this.btnExport.MaximumSize = new System.Drawing.Size(75, 22);
            this.btnExport.MinimumSize = new System.Drawing.Size(75, 22);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(75, 22);
            this.btnExport.StyleController = this.layoutControl1;
            this.btnExport.TabIndex = 23;
            this.btnExport.Text = "导出";
            this.btnExport.Click += new EventHandler(this.btnExport_Click);
            // 
            // btnOneKeySend
            // 
            this.btnOneKeySend.Location = new System.Drawing.Point(678, 35);
            this.btnOneKeySend.MaximumSize = new System.Drawing.Size(75, 22);
            this.btnOneKeySend.MinimumSize = new System.Drawing.Size(75, 22);
            this.btnOneKeySend.Name = "btnOneKeySend";
            this.btnOneKeySend.Size = new System.Drawing.Size(75, 22);
            this.btnOneKeySend.StyleController = this.layoutControl1;
            this.btnOneKeySend.TabIndex = 22;
            this.btnOneKeySend.Text = "一键推送";
            this.btnOneKeySend.Click += new EventHandler(this.btnOneKeySend_Click);
            // 
            // btnQuery
            // 
            this.btnQuery.Location = new System.Drawing.Point(599, 35);
            this.btnQuery.MaximumSize = new System.Drawing.Size(75, 22);
            this.btnQuery.MinimumSize = new System.Drawing.Size(75, 22);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(75, 22);
            this.btnQuery.StyleController = this.layoutControl1;
            this.btnQuery.TabIndex = 21;
            this.btnQuery.Text = "查询";
            this.btnQuery.Click += new EventHandler(this.btnQuery_Click);
            // 
            // lupSendType
            // 
            this.lupSendType.Location = new System.Drawing.Point(475, 35);
            this.lupSendType.MaximumSize = new System.Drawing.Size(120, 22);
            this.lupSendType.MinimumSize = new System.Drawing.Size(120, 22);
            this.lupSendType.Name = "lupSendType";
            this.lupSendType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lupSendType.Properties.HeaderClickMode = DevExpress.XtraEditors.Controls.HeaderClickMode.AutoSearch;
            this.lupSendType.Size = new System.Drawing.Size(120, 20);
            this.lupSendType.StyleController = this.layoutControl1;
            this.lupSendType.TabIndex = 20;
            this.lupSendType.EditValueChanged += new EventHandler(this.lupSendType_EditValueChanged);
            // 
            // dtCenter
            // 
            this.dtCenter.CustomFormat = "yyyy-MM-dd ";
            this.dtCenter.Format = DateTimePickerFormat.Custom;
            this.dtCenter.Location = new System.Drawing.Point(298, 35);
            this.dtCenter.MaxDate = new DateTime(3000, 1, 1, 0, 0, 0, 0);
            this.dtCenter.MaximumSize = new System.Drawing.Size(120, 20);
            this.dtCenter.MinDate = new DateTime(2010, 1, 1, 0, 0, 0, 0);
            this.dtCenter.MinimumSize = new System.Drawing.Size(120, 20);
            this.dtCenter.Name = "dtCenter";
            this.dtCenter.Size = new System.Drawing.Size(120, 20);
            this.dtCenter.TabIndex = 19;
            this.dtCenter.ValueChanged += new EventHandler(this.dtCenter_ValueChanged);
            // 
            // lukCenter
            // 
            this.lukCenter.Location = new System.Drawing.Point(69, 35);
            this.lukCenter.MaximumSize = new System.Drawing.Size(150, 0);
            this.lukCenter.Name = "lukCenter";
            this.lukCenter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lukCenter.Size = new System.Drawing.Size(150, 20);
            this.lukCenter.StyleController = this.layoutControl1;
            this.lukCenter.TabIndex = 18;
            this.lukCenter.EditValueChanged += new EventHandler(this.lukCenter_EditValueChanged);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2,
            this.layoutControlItem8});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroup1.Size = new System.Drawing.Size(1321, 684);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.layoutControlItem7});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(1317, 69);
            this.layoutControlGroup2.Text = "查询条件";
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.lukCenter;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(207, 26);
            this.layoutControlItem1.Text = "中心网点";
            this.layoutControlItem1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem1.TextToControlDistance = 5;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.dtCenter;
            this.layoutControlItem2.Location = new System.Drawing.Point(207, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(199, 26);
            this.layoutControlItem2.Text = "中心发出日期";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.lupSendType;
            this.layoutControlItem3.Location = new System.Drawing.Point(406, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(177, 26);
            this.layoutControlItem3.Text = "推送状态";
            this.layoutControlItem3.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem3.TextToControlDistance = 5;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.btnQuery;
            this.layoutControlItem4.Location = new System.Drawing.Point(583, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(79, 26);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.btnOneKeySend;
            this.layoutControlItem5.Location = new System.Drawing.Point(662, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(79, 26);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.btnExport;
            this.layoutControlItem6.Location = new System.Drawing.Point(741, 0);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(79, 26);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.xtraTabControl1;
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 69);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(1317, 611);
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // picTip
            // 
            this.picTip.EditValue = resources.GetObject("picTip.EditValue");
            this.picTip.Location = new System.Drawing.Point(836, 35);
            this.picTip.MaximumSize = new System.Drawing.Size(75, 22);
            this.picTip.MinimumSize = new System.Drawing.Size(75, 22);
            this.picTip.Name = "picTip";
            this.picTip.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.picTip.Properties.Appearance.Options.UseBackColor = true;
            this.picTip.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picTip.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.picTip.Size = new System.Drawing.Size(75, 22);
            this.picTip.StyleController = this.layoutControl1;
            this.picTip.TabIndex = 60;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.picTip;
            this.layoutControlItem7.Location = new System.Drawing.Point(820, 0);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(473, 26);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // FrmOneKeyToMMYZ
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1325, 688);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmOneKeyToMMYZ";
            this.Text = "一键入妈妈驿站";
            this.Load += new EventHandler(this.FrmOneKeyToMMYZ_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lupSendType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lukCenter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picTip.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
