/*
 * Builds and fills the arbitration problem-item handling form from several service lookups that
 * run in parallel on the thread pool. The ShowEdit, ShowEditNew and ShowEditNewWeb entry points
 * and the OnNotify handler store the item in applyInfo. They then queue workers that each fetch
 * one piece: item detail, claims, violation charges, consult replies and the accusation flag. Each
 * worker writes its result to shared form fields and then atomically increments count. The worker
 * whose increment reaches threadCountNew or threadCount starts rendering, through SetValues when
 * sType is "o" and through SetValuesNew otherwise. The stopwatch st started by the entry point
 * times the whole load.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using CRM.Client.ArbitrationOffice.Business;
using CRM.Client.ArbitrationOffice.UI.ArbitrationOffice;
using CRM.Service.ArbitrationOffice.Contract;
using CRM.Service.BaseInfo.Contract.CodeRule;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Core;
using NORRAREL.Framework.Utility;
using System.Threading;
using NORRAREL.SecurityCenter.Core;
using NORRAREL.Framework.Client.FileHelper;
using System.Diagnostics;
using Common.ExceptionManagement;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Controls;
using C5.Common.Client;
using DevExpress.XtraEditors.Repository;
using System.Drawing;
using DevExpress.XtraEditors.ViewInfo;
using System.Collections;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using Newtonsoft.Json;
using C5.Common;
using DevExpress.Utils;
using DevExpress.XtraBars;
using C5.CRM.Service.Contract;
using NORRAREL.Framework.Client.Net.Mqtt;
using CefSharp;
using C5.CRM.Client.ArbitrationOffice.UI;
using ServiceStack.Text;
using C5.Mdm.Service.Contract;
using NORRAREL.Framework.Data;

namespace CRM.Client.ArbitrationOffice.UI.ArbitrationOffice
{
    /// <summary>
    /// 公用 M22 处理界面
    /// </summary>
    public partial class FrmProcessApplyByM : FrmBase
    {
        /// <summary>
        /// Pushes the gathered data into the controls once every worker has finished. It is called
        /// from pool threads, so all of its work is queued to the UI thread with BeginInvoke and
        /// runs after this call returns.
        /// </summary>
        public void SetValuesNew()
        {
            try
            {
                if (this.InvokeRequired)
                {
                    // Everything below reads the shared fields that the workers filled (applyInfo,
                    // liabilitysInfos, ProblemApplyInfo, aoUrgeInfos, haveComplaint) and only
                    // touches controls on the UI thread.
                    this.BeginInvoke(new System.Threading.ThreadStart(() =>
                    {
                        // Local state codes used by the visibility rules below; Issued here is 33,
                        // while ShowEdit's own Issued constant is 12.
                        int Accepted = 11;
                        int Issued = 33;
                        int NotIssued = 13;
                        int Processing = 12;
                        int Recycle = 38;
                        // Attaches the caller's refresh callback, if one was given, so the form
                        // can notify its opener.
                        if (handle != null)
                        {
                            this.HandleRefreshForm += handle;
                        }
                        if (applyInfo == null)
                        {
                            Logger.Write("仲裁问题件处理初始化线程异常：applyInfo is null");
                            return;
                        }
                        // layoutControlItem3 is shown for Accepted (11) items, and for Issued (33)
                        // items whose ApplySource is "11"; every other state hides it.
                        if (applyInfo != null && applyInfo.State != null && (applyInfo.State == Accepted || (applyInfo.State == Issued && applyInfo.ApplySource == 11.ToString())))
                        {
                            this.ucArbitrationHandle1.layoutControlItem3.ContentVisible = true;
                            // For an Issued item from source "11", the item is shown only while
                            // there are no liability rows; for example, two rows in
                            // liabilitysInfos hide it.
                            if (applyInfo.State == Issued && applyInfo.ApplySource == 11.ToString())
                            {
                                if (liabilitysInfos != null && liabilitysInfos.Count > 0) this.ucArbitrationHandle1.layoutControlItem3.ContentVisible = false;
                                else
                                    this.ucArbitrationHandle1.layoutControlItem3.ContentVisible = true;
                            }
                        }
                        else
                        {
                            // NotIssued (13) items also lose layoutControlItem18 and the
                            // add-reward button, on top of the hidden layoutControlItem3.
                            if (applyInfo.State == NotIssued)
                            {
                                this.ucArbitrationHandle1.layoutControlItem18.Enabled = false;
                                this.ucArbitrationHandle1.btnAddReword.Enabled = false;
                            }
                            this.ucArbitrationHandle1.layoutControlItem3.ContentVisible = false;
                        }
                        // Loads the mark-type dictionary into LpMarkTypeEdit before any value is
                        // selected in it.
                        new CRM.Client.ArbitrationOffice.Business.ComBoxHelper().initAoPageDictInfo(this.LpMarkTypeEdit, true);

                        // The item's markTypeCode is applied only when the editor already holds a
                        // value after loading; a null EditValue leaves the selection empty.
                        if (this.LpMarkTypeEdit.EditValue != null)
                        {
                            this.LpMarkTypeEdit.EditValue = applyInfo.markTypeCode;
                        }

                        // initAccidentInfo returns an accident-type code string for the item; the
                        // code is turned into a caption suffix further down.
                        string AccidentType = new AoCommonHelper().initAccidentInfo(applyInfo);

                        if (applyInfo != null && applyInfo.CustomerStarLevel != null)
                        {
                            var cText = groupControl2.Text;
                            // getCustomerLevelDisplay returns a dictionary, and only its first
                            // entry is used: the key becomes the group caption and the value
                            // becomes the HTML image collection, so HTML text must be enabled
                            // first.
                            var dic = new AoCommonHelper().getCustomerLevelDisplay(applyInfo.CustomerStarLevel, cText);
                            groupControl2.AllowHtmlText = true;
                            groupControl2.HtmlImages = dic.First().Value;
                            groupControl2.Text = dic.First().Key;
                        }

                        // Maps "A", "B" and "A,B" to readable labels; any other non-empty code is
                        // appended to the caption unchanged, two spaces after the existing text.
                        if (!string.IsNullOrEmpty(AccidentType))
                        {
                            if (AccidentType == "A") AccidentType = "事故件";
                            else if (AccidentType == "B") AccidentType = "批量受损";
                            else if (AccidentType == "A,B") AccidentType = "事故件  批量受损";

                            groupControl2.Text = groupControl2.Text + "  " + AccidentType;
                        }
                        Logger.Write("主管处理界面:" + applyInfo.TagArray);
                        // TagArray is a comma-separated list of numeric tags; tag 102 adds the
                        // 一单多件 label once. For example, "5,102,102" appends it a single time
                        // because the loop breaks at the first match.
                        if (!string.IsNullOrEmpty(applyInfo.TagArray))
                        {
                            Logger.Write("主管处理界面:" + applyInfo.TagArray);
                            string[] strArray1 = applyInfo.TagArray.Split(',');
                            Logger.Write("主管处理界面11:" + Newtonsoft.Json.JsonConvert.SerializeObject(strArray1));
                            if (strArray1.Length > 0)
                            {
                                foreach (var i in strArray1)
                                {
                                    Logger.Write("主管处理界面33");
                                    if (!string.IsNullOrEmpty(i) && ((Convert.ToInt32(i)) == 102))
                                    {
                                        groupControl2.Text = groupControl2.Text + "  " + "一单多件";
                                        break;
                                    }
                                    Logger.Write("主管处理界面44");
                                }
                            }
                        }

                        // Only items whose ApplySource is "11" can be evaluated: the evaluate
                        // combo and checkBox1 are enabled, while both memo editors stay disabled
                        // in either branch.
                        if (applyInfo.ApplySource == 11.ToString())
                        {
                            this.cbEvaluate.Enabled = true;
                            this.meEvaluateText.Enabled = false;
                            this.checkBox1.Enabled = true;
                            this.memoEdit1.Enabled = false;
                        }
                        else
                        {
                            this.cbEvaluate.Enabled = false;
                            this.meEvaluateText.Enabled = false;
                            this.checkBox1.Enabled = false;
                            this.memoEdit1.Enabled = false;
                        }

                        // The confirm button appears only for Recycle (38), Issued (33) and
                        // Processing (12) states.
                        if (applyInfo.State == Recycle || applyInfo.State == Issued || applyInfo.State == Processing)
                        {
                            this.btnConfirm.Visible = true;
                        }
                        else this.btnConfirm.Visible = false;

                        // A BillStatus of "9" locks three handling layout items, whatever the
                        // state-based settings above made them.
                        if (!string.IsNullOrEmpty(applyInfo.BillStatus) && applyInfo.BillStatus == "9")
                        {
                            this.ucArbitrationHandle1.layoutControlItem3.Enabled = false;
                            this.ucArbitrationHandle1.layoutControlItem18.Enabled = false;
                            this.ucArbitrationHandle1.layoutControlItem6.Enabled = false;
                        }
                        //赔付信息
                        ucRewardPunishmentNew1.GetRewardPunishmentNew(liabilitysInfos, applyInfo);
                        //处理意见
                        ucArbitrationHandle1.SetArbitrageResultValueNew(ProblemApplyInfo, isAbnormal);

                        // The complaint tip and its layout item follow haveComplaint, which the
                        // detail worker sets.
                        this.ucArbitrationOfficeBaseInfoSearchbyM1.lblComplaintTips.Visible = haveComplaint;
                        this.ucArbitrationOfficeBaseInfoSearchbyM1.layoutControlItem30.ContentVisible = haveComplaint;
                        //内单客户名称   
                        ProblemApplyInfo.isSettlementMerchantName = applyInfo.isSettlementMerchantName;
                        SetValueNew(ProblemApplyInfo);
                        //加载处理备注
                        this.txtRemarks.Text = ProblemApplyInfo.ProcessRemark;
                        // An item that has an arbitrage user and state 11 marks the xtraTabPage7
                        // header red and records the colour in backColor.
                        if (!string.IsNullOrEmpty(applyInfo.ArbitrageUserCode) && applyInfo.State == new decimal(11))
                        {
                            this.backColor = this.xtraTabPage7.Appearance.Header.BackColor = Color.Red;
                        }
                        this.xtraTabPage10.Text = "协商回复历史记录";
                        // Source "7" items use a work-order compensation history title instead of
                        // the consult-reply one.
                        if (applyInfo.ApplySource == "7")
                        {
                            this.xtraTabPage10.Text = "工单赔付历史记录";
                        }
                        // Shows the operations column as the first column of the reward grid.
                        ucRewardPunishmentNew1.gridcOperations.Visible = true;
                        ucRewardPunishmentNew1.gridcOperations.VisibleIndex = 0;
                        InitReplyInfo();

                        //催派单
                        if (aoUrgeInfos != null)
                        {
                            // The urge tab is shown whenever the urge lookup returned a list, even
                            // an empty one; its header turns red only when the list has entries.
                            this.xtraTabPage13.PageVisible = true;
                            if (aoUrgeInfos.Count > 0)
                            {
                                this.xtraTabPage13.Appearance.Header.BackColor = Color.Red;
                            }
                            this.gridControl3.DataSource = aoUrgeInfos;
                            ToolTipController toolTipController = this.gridControl3.ToolTipController;
                            if (toolTipController == null)
                                toolTipController = new ToolTipController();
                            // Reuses the grid's tooltip controller or creates one, and holds tips
                            // for 3,000,000 ms (50 minutes) so long urge texts stay readable.
                            toolTipController.AutoPopDelay = 3000000;
                            this.gridControl3.ToolTipController = toolTipController;
                        }
                        // Stops the stopwatch started by the entry point, so the logged time
                        // covers the whole load from queuing to rendering.
                        st.Stop();
                        Logger.Write("加载信息用时" + st.ElapsedMilliseconds);
                    }));
                }
            }
            catch (Exception ex)
            {
                Logger.Write("仲裁问题件处理初始化线程异常：" + ex);
            }
        }

        /// <summary>
        /// Worker queued by ShowEditNew and ShowEditNewWeb: it fetches the full item by Id and
        /// fills goodsList, ProblemApplyInfo, liabilitysInfos and aoUrgeInfos for the render step.
        /// </summary>
        public void InterfaceSetValueNew(object obj)
        {
            try
            {
                ProblemApplyInfo paInfo = obj as ProblemApplyInfo;
                A_ProblemApplyCriterion criterion = new A_ProblemApplyCriterion();
                criterion.Id = paInfo.Id;
                // The passed object only supplies the Id; the rendered data comes from this
                // service response.
                ProblemApplyResponseInfo pinfo = new AoCommonHelper().SearchPcProblemApplyInfo(criterion);
                goodsList = pinfo.goodsInfos;
                ProblemApplyInfo = pinfo.ProblemApplyInfo;
                liabilitysInfos = pinfo.LiabilitysInfos;

                // Urge records are looked up by the fetched record's Id, so this must run after
                // ProblemApplyInfo has been replaced above.
                aoUrgeInfos = new AoCommonHelper().GetUrgeInfosByLiaId(null, ProblemApplyInfo.Id);
                // Every worker stores its results first and then increments count.
                // Interlocked.Increment gives each caller a distinct value, so only the worker
                // that hits a target value starts the render, and the results stored before the
                // increment are already in place.
                int done = Interlocked.Increment(ref count);
                // A target is reached only by increments that actually run. A worker that throws
                // before this line is only logged and adds nothing to count.
                if (done == threadCountNew || done == threadCount)
                {
                    if (sType == "o")
                        SetValues();
                    else SetValuesNew();
                }
            }
            catch (Exception ex)
            {
                Logger.Write("仲裁问题件处理初始化线程异常：" + ex);
            }
        }

        /// <summary>
        /// 网页显示
        /// </summary>
        public void ShowEditNewWeb(string ProinfoJson
             , string isReporting1
            )
        {
            // Web entry point: the item arrives as JSON, and no main-form view is loaded or
            // refresh handle set, unlike ShowEditNew.
            try
            {
                // sType "n" routes the final render to SetValuesNew; st must be started before the
                // workers are queued because SetValuesNew stops it.
                ProblemApplyInfo info = JsonConvert.DeserializeObject<ProblemApplyInfo>(ProinfoJson);
                sType = "n";
                st = new Stopwatch();
                st.Start();
                applyInfo = info;
                // The reporting flag arrives as a string; only "0" turns reporting on, and any
                // other value, including null, turns it off.
                if (isReporting1 == "0") isReporting = true;
                else isReporting = false;
                //加载相关信息
                ThreadPool.QueueUserWorkItem(new WaitCallback(InterfaceSetValueNew), info);
                // Queues six workers; the waybill-based ones receive the waybill number as a
                // string, and the others receive the whole item.
                ThreadPool.QueueUserWorkItem(new WaitCallback(GetProblemInfos), info.WaybillNo);
                //获取无忧咨偻
                ThreadPool.QueueUserWorkItem(new WaitCallback(GetWorrylist), info.WaybillNo);
                ThreadPool.QueueUserWorkItem(new WaitCallback(GetWeiGuiPriceInfo), info);
                //获取协商回复
                ThreadPool.QueueUserWorkItem(new WaitCallback(GetConsultReplyInfo), info);
                ThreadPool.QueueUserWorkItem(new WaitCallback(GetAccusationFlag), info);
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }
    

    /// <summary>
    ///  M22显示公用方法new
    /// </summary>
    public void ShowEditNew(ProblemApplyInfo info
        , string functonUrl1
        , Action<object, EventArgs> handle1
        , bool isReporting1
        )
        {
            // Sets up the new-style flow: sType "n", timing, and the shared item, callback and
            // reporting flag, all before any worker can read them.
            try
            {
                sType = "n";
                st = new Stopwatch();
                st.Start();
                applyInfo = info;
                handle = handle1;
                isReporting = isReporting1;

                // Invoke is synchronous, so the view is docked in the main form before the loaders
                // start.
                FrmMainBase main = FrmMainParent.GetFrmMain;
                main.Invoke(new Action(() =>
                {
                    // The tab title is the last 8 characters of the waybill number, so WaybillNo
                    // must be at least 8 characters long; for example, "1234567890" gives
                    // "34567890".
                    main.LoadView(this, applyInfo.WaybillNo.Substring(applyInfo.WaybillNo.Length - 8, 8), 15);
                }));

                //加载相关信息
                ThreadPool.QueueUserWorkItem(new WaitCallback(InterfaceSetValueNew), info);
                ThreadPool.QueueUserWorkItem(new WaitCallback(GetProblemInfos), info.WaybillNo);
                //获取无忧咨偻
                ThreadPool.QueueUserWorkItem(new WaitCallback(GetWorrylist), info.WaybillNo);
                ThreadPool.QueueUserWorkItem(new WaitCallback(GetWeiGuiPriceInfo), info);

                //获取协商回复
                ThreadPool.QueueUserWorkItem(new WaitCallback(GetConsultReplyInfo), info);
                ThreadPool.QueueUserWorkItem(new WaitCallback(GetAccusationFlag), info);


            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }



        /// <summary>
        ///  M22显示公用方法
        /// </summary>
        public void ShowEdit(ProblemApplyInfo info
            , IList<LiabilitysInfo> liabilitysInfo
            , string functonUrl1
            , IList<ProblemApplyPicInfo> list
            , IList<HistoryReportInfo> reportInfos
            , bool haveRevoked
            , bool isReporting1
            , Action<object, EventArgs> handle1
            , bool haveComplaint1, IList<RecordingsUploadInfo> recordingsUploadInfo
            , string FormName, LiabilitysInfo liabilitysItem)
        {
            // Issued here is state 12 and is used only for the revoke rule below.
            const int Issued = 12;
            try
            {
                st = new Stopwatch();
                st.Start();
                btnRevoke.Visible = true;
                // When opened from the liability-employee search on a state-12 item, revoke stays
                // visible only for the appeal receiver of the selected liability or for the item's
                // process user. Otherwise the button shown just above is hidden.
                if (FormName == "ucSearchLiabilityEmployee1")
                {
                    if (info.State == Issued)
                    {
                        if (liabilitysItem != null)
                        {
                            // A matching appeal receiver wins first; when it does not match, the
                            // process user is checked as a fallback.
                            if (liabilitysItem.AppealReceiverCode != null && liabilitysItem.AppealReceiverCode == AuthManager.AuthUserInfo.LoginName)
                                this.btnRevoke.Visible = true;
                            else
                            {
                                if (info.ProcessUserCode != null && info.ProcessUserCode == AuthManager.AuthUserInfo.LoginName)
                                    this.btnRevoke.Visible = true;
                                else this.btnRevoke.Visible = false;
                            }
                        }
                        else
                        {
                            if (info.ProcessUserCode != null && info.ProcessUserCode == AuthManager.AuthUserInfo.LoginName)
                                this.btnRevoke.Visible = true;
                            else this.btnRevoke.Visible = false;
                        }
                    }
                }

                // The fields are set after the revoke check but before queuing, because the
                // workers and the render read them.
                applyInfo = info;
                handle = handle1;
                isReporting = isReporting1;

                FrmMainBase main = FrmMainParent.GetFrmMain;
                main.Invoke(new Action(() =>
                {
                    main.LoadView(this, applyInfo.WaybillNo.Substring(applyInfo.WaybillNo.Length - 8, 8), 15);
                }));

                //加载相关信息
                ThreadPool.QueueUserWorkItem(new WaitCallback(InterfaceSetValue), info);
                // Queues seven workers for the older flow; InterfaceSetValue and
                // GetProblemApplyResponseInfoFromService take the place of InterfaceSetValueNew.
                ThreadPool.QueueUserWorkItem(new WaitCallback(GetProblemInfos), info.WaybillNo);

                //获取无忧咨偻
                ThreadPool.QueueUserWorkItem(new WaitCallback(GetWorrylist), info.WaybillNo);
                //处理结果选择
                ThreadPool.QueueUserWorkItem(new WaitCallback(GetProblemApplyResponseInfoFromService), info);
                //处理违规扣罚
                ThreadPool.QueueUserWorkItem(new WaitCallback(GetWeiGuiPriceInfo), info);
                //获取协商回复
                ThreadPool.QueueUserWorkItem(new WaitCallback(GetConsultReplyInfo), info);
                ThreadPool.QueueUserWorkItem(new WaitCallback(GetAccusationFlag), info);

            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// Shorter overload of the older flow: same loading and seven workers, without the
        /// revoke-button rule.
        /// </summary>
        public void ShowEdit(ProblemApplyInfo info
        , string functonUrl1
        , Action<object, EventArgs> handle1
        , bool isReporting1
        )
        {
            try
            {
                st = new Stopwatch();
                st.Start();

                applyInfo = info;
                handle = handle1;
                isReporting = isReporting1;

                FrmMainBase main = FrmMainParent.GetFrmMain;
                main.Invoke(new Action(() =>
                {
                    main.LoadView(this, applyInfo.WaybillNo.Substring(applyInfo.WaybillNo.Length - 8, 8), 15);
                }));

                //加载相关信息
                ThreadPool.QueueUserWorkItem(new WaitCallback(InterfaceSetValue), info);
                ThreadPool.QueueUserWorkItem(new WaitCallback(GetProblemInfos), info.WaybillNo);

                //获取无忧咨偻
                ThreadPool.QueueUserWorkItem(new WaitCallback(GetWorrylist), info.WaybillNo);
                //处理结果选择
                ThreadPool.QueueUserWorkItem(new WaitCallback(GetProblemApplyResponseInfoFromService), info);
                //处理违规扣罚
                ThreadPool.QueueUserWorkItem(new WaitCallback(GetWeiGuiPriceInfo), info);
                //获取协商回复
                ThreadPool.QueueUserWorkItem(new WaitCallback(GetConsultReplyInfo), info);
                ThreadPool.QueueUserWorkItem(new WaitCallback(GetAccusationFlag), info);

            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }


        /// <summary>
        /// 通知到主窗口
        /// </summary>
        public override void OnNotify(object[] append, string msgtype)
        {
            // State 11 is the one that marks the reopened item as reporting.
            int Issue = 11;
            // append[0] is turned into a TraceStepResponse by serialising it to JSON and reading
            // it back; a message without an Id is ignored.
            TraceStepResponse TraceStepResponseInfo = DataConvert.JsonToType<TraceStepResponse>(DataConvert.TypeToJson(append[0]));
            if (TraceStepResponseInfo != null && !string.IsNullOrEmpty(TraceStepResponseInfo.Id))
            {
                try
                {
                    st = new Stopwatch();
                    st.Start();
                    // Builds a minimal item holding only Id and WaybillNo; this minimal object is
                    // what the workers below receive.
                    ProblemApplyInfo info = new ProblemApplyInfo();
                    info.Id = TraceStepResponseInfo.Id;
                    info.WaybillNo = TraceStepResponseInfo.WaybillNo;
                    applyInfo = info;
                    // Clears the refresh callback so the render step attaches none for a form
                    // reopened by notification.
                    handle = null;
                    A_ProblemApplyCriterion criterion = new A_ProblemApplyCriterion();
                    criterion.Id = TraceStepResponseInfo.Id;
                    ProblemApplyResponseInfo pinfo = new AoCommonHelper().SearchPcProblemApplyInfo(criterion);
                    // When the lookup returns nothing, applyInfo stays the minimal item with a
                    // null State, and isReporting keeps its previous value.
                    if (pinfo != null)
                    {
                        applyInfo = pinfo.ProblemApplyInfo;
                    }
                    if (applyInfo != null && applyInfo.State != null) isReporting = applyInfo.State == Issue;
                    FrmMainBase main = FrmMainParent.GetFrmMain;
                    // Renames the existing tab from the last 8 characters of the waybill number,
                    // which needs at least 8 characters.
                    main.SetTabPageName(this, applyInfo.WaybillNo.Substring(applyInfo.WaybillNo.Length - 8, 8));
                    //加载相关信息
                    ThreadPool.QueueUserWorkItem(new WaitCallback(InterfaceSetValue), info);
                    // Queues the same seven workers as ShowEdit, so loading and rendering repeat
                    // with the fetched data.
                    ThreadPool.QueueUserWorkItem(new WaitCallback(GetProblemInfos), info.WaybillNo);
                    //获取无忧咨偻
                    ThreadPool.QueueUserWorkItem(new WaitCallback(GetWorrylist), info.WaybillNo);
                    //处理结果选择
                    ThreadPool.QueueUserWorkItem(new WaitCallback(GetProblemApplyResponseInfoFromService), info);
                    //处理违规扣罚
                    ThreadPool.QueueUserWorkItem(new WaitCallback(GetWeiGuiPriceInfo), info);
                    //获取协商回复
                    ThreadPool.QueueUserWorkItem(new WaitCallback(GetConsultReplyInfo), info);
                    ThreadPool.QueueUserWorkItem(new WaitCallback(GetAccusationFlag), info);
                }
                catch (Exception ex)
                {
                    CommonUI.HandleUIException(ex);
                }
            }
        }

        /// <summary>
        /// 查询是否无有效接口/claim/exportClaimList
        /// </summary>
        public void GetAccusationFlag(object obj)
        {
            // Worker that stores hasAccusation for the item's Id and then takes part in the count
            // barrier like the other loaders.
            try
            {
                ProblemApplyInfo ApplyInfo = obj as ProblemApplyInfo;
                if (ApplyInfo == null)
                {
                    Logger.Write("GetProblemApplyResponseInfoFromService参数是空的");
                }
                // A null argument is logged by the branch above but still reaches this line.
                hasAccusation = new AoCommonHelper().GetHasAccusation(ApplyInfo.Id);
                int done = Interlocked.Increment(ref count);
                if (done == threadCountNew || done == threadCount)
                {
                    if (sType == "o")
                        SetValues();
                    else
                        SetValuesNew();
                }

            }
            catch (Exception em)
            {
                Logger.Write("查询是否无有效接口/claim/exportClaimList错误:" + em);
            }
        }
        /// <summary>
        /// 问题件详情
        /// </summary>
        public void GetProblemApplyResponseInfoFromService(object obj)
        {
            // Worker of the older flow: it fetches the full item and fills ProblemApplyInfo,
            // liabilitysInfos, haveComplaint and aoUrgeInfos.
            try
            {
                ProblemApplyInfo ApplyInfo = obj as ProblemApplyInfo;
                if (ApplyInfo == null)
                {
                    Logger.Write("GetProblemApplyResponseInfoFromService参数是空的");
                }
                A_ProblemApplyCriterion criterion = new A_ProblemApplyCriterion();
                criterion.Id = ApplyInfo.Id;
                ProblemApplyResponseInfo pinfo = new AoCommonHelper().SearchPcProblemApplyInfo(criterion);
                // This is the only source of haveComplaint in this file, and it is used for the
                // complaint tip.
                ProblemApplyInfo = pinfo.ProblemApplyInfo;
                liabilitysInfos = pinfo.LiabilitysInfos;
                haveComplaint = pinfo.HaveComplaint;
                aoUrgeInfos = new AoCommonHelper().GetUrgeInfosByLiaId(null, ProblemApplyInfo.Id);
                int done = Interlocked.Increment(ref count);
                // Compares only with threadCount and always renders with SetValues, because only
                // the older entry points queue this worker.
                if (done == threadCount)
                {
                    SetValues();
                }

            }
            catch (Exception ex)
            {
                Logger.Write("仲裁问题件处理初始化线程异常：" + ex);
            }
        }

        /// <summary>
        /// 查询违规扣罚信息
        /// </summary>
        public void GetWeiGuiPriceInfo(object obj)
        {
            // Asks the arbitration service for the violation charges of the item by its Id.
            ProblemApplyInfo ApplyInfo = obj as ProblemApplyInfo;
            ServiceChargeInfoCriterion criterion = new ServiceChargeInfoCriterion();
            criterion.ApplyId = ApplyInfo.Id;
            try
            {
                // The address comes from the configured ArbitrationOfficeService entry, and the
                // relative path is appended directly.
                string url = ServiceConfigs.GetServiceElement("ArbitrationOfficeService").ServiceAddress;
                string actUrl = url + "v1/aoServiceChargeInfo/queryServiceChargeById";
                BodyResponse<DataBody<ServiceChargeInfo>> result = EncryptHttpHelper.OpenHttpRequest<DataBody<ServiceChargeInfo>, ServiceChargeInfoCriterion>(actUrl, criterion);
                // Status "0" is treated as success; any other status leaves ServiceChargeInfoList
                // unchanged, but the worker still counts toward the barrier.
                if (result != null && result.status == "0")
                {
                    ServiceChargeInfoList = result.Data.items;
                }
                // The increment runs whether or not the request succeeded, so a failed status
                // still lets the render go ahead.
                int done = Interlocked.Increment(ref count);
                if (done == threadCountNew || done == threadCount)
                {
                    if (sType == "o")
                        SetValues();
                    else SetValuesNew();
                }
            }
            catch (Exception ex)
            {
                Logger.Write("仲裁问题件处理初始化线程异常GetWeiGuiPriceInfo：" + ex);
            }
        }

        /// <summary>
        /// 查询协商回复信息
        /// </summary>
        public void GetConsultReplyInfo(object obj)
        {
            // Loads the consult replies for the item into ConsultReplyContentInfo.
            ProblemApplyInfo ApplyInfo = obj as ProblemApplyInfo;
            // An empty Id returns here, before the try block and before count is incremented.
            if (String.IsNullOrEmpty(ApplyInfo.Id)) return;
            try
            {
                ReplyContentCriterion criterion = new ReplyContentCriterion();
                criterion.ApplyID = ApplyInfo.Id;
                string url = ServiceConfigs.GetServiceElement("ArbitrationOfficeService").ServiceAddress;
                // Same success rule as the charge lookup: status "0" stores the items, and any
                // other status keeps the previous value.
                string actUrl = url + "arbitrageConsult/queryConsultReply";
                BodyResponse<DataBody<ReplyContentInfo>> result = EncryptHttpHelper.OpenHttpRequest<DataBody<ReplyContentInfo>, ReplyContentCriterion>(actUrl, criterion);
                if (result != null && result.status == "0")
                {
                    ConsultReplyContentInfo = result.Data.items;
                }
                int done = Interlocked.Increment(ref count);
                if (done == threadCountNew || done == threadCount)
                {
                    if (sType == "o")
                        SetValues();
                    else SetValuesNew();
                }
            }
            catch (Exception ex)
            {
                Logger.Write("仲裁问题件处理初始化线程异常GetConsultReplyInfo：" + ex);
            }
        }

        /// <summary>
        /// 查询无忧咨罘信息
        /// </summary>
        public void GetWorrylist(object waybillNo)
        {
            // Worker that looks up claim details for one waybill, sets isHavaClaim when any claim
            // exists, and fills Worrylist and ReplyContentInfo.
            try
            {
                string url = ServiceConfigs.GetServiceElement("ArbitrationOfficeService").ServiceAddress;
                // The request carries a single-element waybill list built from the argument's
                // string form.
                string actUrl = url + "/claim/getDetailByWaybillNo";
                IList<string> waybillNoList = new List<string>();
                waybillNoList.Add(waybillNo.ToString());
                ArbitrationWorrySearchCriterion criterion = new ArbitrationWorrySearchCriterion();
                criterion.waybillNoList = waybillNoList;
                BodyResponse<ClaimDetailResultInfo> result = EncryptHttpHelper.OpenHttpRequest<ClaimDetailResultInfo, ArbitrationWorrySearchCriterion>(actUrl, criterion);
                List<ClaimDetailResponse> reponseList = new List<ClaimDetailResponse>();
                // The response, its data and its claim list must all be present; otherwise the
                // fields keep their earlier values and only the count is advanced.
                if (result != null && result.status == "0" && result.Data != null && result.Data.claimList != null)
                {
                    reponseList = result.Data.claimList;
                    if (reponseList.Count > 0) isHavaClaim = true;
                    foreach (var clamin in reponseList)
                    {
                        // Each pass creates a new Worrylist, and a new ReplyContentInfo when
                        // replies exist. With two claims, Worrylist ends up holding only the
                        // second claim's response, and ReplyContentInfo holds the replies of the
                        // last claim that had any.
                        Worrylist = new List<ArbitrationWorrySearch>();
                        Worrylist.Add(clamin.claimResponse);
                        if (clamin.claimReplyList != null && clamin.claimReplyList.Count > 0)
                        {
                            ReplyContentInfo = new List<ReplyContentInfo>();
                            foreach (var clam in clamin.claimReplyList)
                            {
                                ReplyContentInfo.Add(clam);
                            }
                        }
                    }
                }
                // Counts toward the barrier after the claim fields are written, whether or not any
                // claims were found.
                int done = Interlocked.Increment(ref count);
                if (done == threadCountNew || done == threadCount)
                {
                    if (sType == "o")
                        SetValues();
                    else SetValuesNew();
                }
            }
            catch (Exception em)
            {
                Logger.Write("查询无忧相关信息接口/claim/getDetailByWaybillNo:" + em);
            }
        }

    }
}
