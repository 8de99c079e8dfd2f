/*
 * Loads one problem application and its related data on worker threads, then fills the form's
 * controls once every loader has reported. Loaders store their results in shared fields
 * (A_ProblemApplyInfo, goodsList, applyInfoList) and bump a shared counter with
 * Interlocked.Increment. The call that reaches the configured thread count triggers SetValues or
 * SetValuesNew, which queue the UI work onto the form's thread. The rest of the file handles user
 * actions: btnConfirm_Click posts the edited application to a completion endpoint and refreshes.
 * Other methods add a remark, check remark text, build a history record, and query or delete
 * service-charge rows over encrypted HTTP.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using CRM.Service.ArbitrationOffice.Contract;
using NORRAREL.Framework.Utility;
using CRM.Client.ArbitrationOffice.Business.Service;
using NORRAREL.SecurityCenter.Core;
using CRM.Client.ArbitrationOffice.UI.UserControls.ArbitrationOffice;
using NORRAREL.Framework.Core;
using Newtonsoft.Json;
using CRM.Client.ArbitrationOffice.UI.UserControls.Customer;
using System.Collections;
namespace CRM.Client.ArbitrationOffice.UI.ArbitrationOffice
{
    /// <summary>
    /// 问题件处理界面
    /// </summary>
    public partial class FrmProcessApplyByM : FrmBase
    {
        /// <summary>
        /// 查询商品信息
        /// </summary>
        /// <param name="applyId"></param>
        /// <returns></returns>
        public List<AoGoodsInfo> SearchAoGoodsInfos(string applyId)
        {
            // goodsList is cleared first, so a failed or non-success call leaves the shared field
            // null when SetValue later hands it to the base-info control.
            goodsList = null;//初始化

            try
            {
                string serviceAddress = ServiceConfigs.GetServiceElement("ArbitrationOfficeService").ServiceAddress;
                string serviceMethod = serviceAddress + "arbitrageConsult/searchGoodsInfoByApplyId";
                //实例查询条件对象
                A_ProblemApplyCriterion criterion = new A_ProblemApplyCriterion();
                criterion.Id = applyId;
                // The criterion carries only the application Id. EncryptHttpHelper sends it and
                // returns a typed response whose DataBody items list is the result.
                BodyResponse<DataBody<AoGoodsInfo>> returnObj = EncryptHttpHelper.OpenHttpRequest<DataBody<AoGoodsInfo>, A_ProblemApplyCriterion>(serviceMethod, criterion);
                //返回请求状态不是成功状态0显示提示
                if (returnObj == null || (returnObj != null && returnObj.status != "0"))//0为成功
                {
                    // A null response or any status other than "0" returns null at once. goodsList
                    // stays null from the reset above.
                    return null;
                }
                //返回结果集赋值给数据源
                if (returnObj != null && returnObj.Data != null && returnObj.Data.items != null)
                {
                    // This is the only place the shared field is set. InterfaceSetValue ignores
                    // the return value and relies on this stored list.
                    goodsList = returnObj.Data.items;
                    
                }
            }
            catch (Exception e)
            {
                // Only the message is logged, not the stack trace. The exception is swallowed and
                // the caller receives null.
                Logger.Write("根据Id查询商品信息：" + e.Message);
                return null;
            }
            return goodsList;
        }
        /// <summary>
        /// Worker-thread loader that takes the application as an object. Input that is not a
        /// ProblemApplyInfo skips all loading but still counts toward the completion counter.
        /// </summary>
        public void InterfaceSetValue(object obj)
        {
            try
            {
                ProblemApplyInfo info = obj as ProblemApplyInfo;
                if (info != null)
                {
                    // Reloads the application by Id into the shared A_ProblemApplyInfo list.
                    // SetValues later passes that list to SetValue and ucArbitrationHandle1.
                    A_ProblemApplyInfo = GetProblemApplyInfoById(info.Id);
                    if (A_ProblemApplyInfo!=null&&A_ProblemApplyInfo.Count>0)
                    {
                        // Goods are fetched only when the first record's DeptName equals this
                        // literal. Otherwise goodsList keeps its current value.
                        if (A_ProblemApplyInfo[0].DeptName=="遗失组")
                        {
                            SearchAoGoodsInfos(info.Id);
                        }
                    }
          
                }
                // Interlocked.Increment keeps the counter update atomic across loader threads.
                // Only the call whose increment makes count exactly equal to threadCount runs
                // SetValues, so the UI pass starts once. For example, with threadCount 3 the third
                // finisher triggers it. An exception earlier in this method jumps to the catch and
                // skips the increment.
                if (System.Threading.Interlocked.Increment(ref count) == threadCount)
                {
                    
                    SetValues();
                }
            }
            catch(Exception ex)
            {
                Logger.Write("仲裁问题件处理初始化线程异常："+ex);
            }
           
        }
        /// <summary>
        /// Loader that queries every application for a waybill number passed as an object. A null
        /// argument throws on ToString. The empty catch swallows that, and control still reaches
        /// the counter below.
        /// </summary>
        public void GetProblemInfos(object waybillNo)
        {
            try
            {
                ProblemApplyCriterion problemApplyCriterion = new ProblemApplyCriterion();
                problemApplyCriterion.WaybillNo = waybillNo.ToString();
                string serviceAddress = ServiceConfigs.GetServiceElement("ArbitrationOfficeService").ServiceAddress;
                string serviceMethod = serviceAddress + "/arbitrageConsult/searchArbitrageByWaybillNo";
                // The criterion holds only the waybill number. Results arrive as a DataBody list
                // of A_ProblemApply records.
                BodyResponse<DataBody<A_ProblemApply>> bodyResponse = EncryptHttpHelper.OpenHttpRequest<DataBody<A_ProblemApply>, ProblemApplyCriterion>(serviceMethod, problemApplyCriterion);
                if (bodyResponse != null && bodyResponse.Data != null && bodyResponse.Data.items != null)
                {
                    // applyInfoList is later given to the base-info control's SetFlag. A null
                    // response, null body or exception leaves the field unchanged.
                    applyInfoList = bodyResponse.Data.items;
                }
                
            }
             catch
            {
            }
            // The empty catch lets control fall through, so this loader is counted even when its
            // request fails.
            int done = System.Threading.Interlocked.Increment(ref count);
            // Two thresholds are accepted, so this loader serves both loading modes. For example,
            // with threadCountNew 2 and threadCount 3, an increment that returns 2 or 3 triggers a
            // UI pass. sType "o" selects SetValues, and any other value selects SetValuesNew.
            if (done == threadCountNew || done == threadCount)
            {
                if (sType=="o")
                    SetValues();
                else
                SetValuesNew();

            }
        }
        /// <summary>
        /// Applies the loaded application to the form's controls. The whole body is queued with
        /// BeginInvoke, which happens only when the call comes from a thread other than the form's.
        /// </summary>
        public void SetValues()
        {

            try
            {
                if (this.InvokeRequired)
                {
                    // BeginInvoke returns immediately, so the surrounding try/catch covers only
                    // the queuing. Exceptions inside the delegate are raised later on the UI
                    // thread, outside this handler.
                    this.BeginInvoke(new System.Threading.ThreadStart(delegate
                    {

                        // These state codes are compared with applyInfo.State below.
                        // PROCESSRESULT_IMPORTANTCOMPENSATION is reused for the tab-header
                        // colouring further down.
                        const int PROCESSRESULT_IMPORTANTCOMPENSATION = 11; //客户重要补偿
                        const int ProcessNodeMissingInvoice = 12;//遗失组发票处理
                        const int YCProcessAuditing = 13;//仲裁问题件审核
                        const int ProcessObsolete = 33;
                        
                        if (handle != null)
                        {
                            // The handler is added again each time this delegate runs.
                            // btnConfirm_Click raises HandleRefreshForm on m_parent after a
                            // successful confirm.
                            HandleRefreshForm += handle;
                        }
                        if (applyInfo == null)
                        {
                            // Without applyInfo the rest of the pass is abandoned after logging,
                            // so every control keeps its designer state.
                            Logger.Write("仲裁问题件处理初始化线程异常：applyInfo is null");
                            return;
                        }
                        // State PROCESSRESULT_IMPORTANTCOMPENSATION shows layoutControlItem3's
                        // content. Any other state hides it. State YCProcessAuditing also disables
                        // layoutControlItem18 and the add-reward button.
                        if (applyInfo != null && applyInfo.State == PROCESSRESULT_IMPORTANTCOMPENSATION)
                        {
                            this.ucArbitrationHandle1.layoutControlItem3.ContentVisible = true;
                        }
                        else
                        {
                           
                            if (applyInfo.State == YCProcessAuditing)
                            {
                                ucArbitrationHandle1.layoutControlItem18.Enabled = false;
                                ucArbitrationHandle1.btnAddReword.Enabled = false;

                            }
                            ucArbitrationHandle1.layoutControlItem3.ContentVisible = false;
                        }

                        //带出点亮标记的内容
                        var initInfo = new AoCommonHelper().initAccidentInfo(applyInfo);
                        if (applyInfo != null && applyInfo.CustomerStarLevel != null)
                        {
                            string tempStr= groupControl2.Text;
                            // The helper builds display data from the star level and the current
                            // header text. Only its first entry is used: the Value becomes
                            // HtmlImages and the Key replaces the header text.
                            var htmlString = new AoCommonHelper().getCustomerLevelDisplay(applyInfo.CustomerStarLevel, tempStr);
                            groupControl2.AllowHtmlText = true;
                            groupControl2.HtmlImages = htmlString.First().Value;
                            groupControl2.Text = htmlString.First().Key;
                        }

                        // Only three codes are translated: "A", "B" and "A,B". Any other non-empty
                        // code is appended as it is. For example, "B" appends two spaces and the
                        // batch-damage label.
                        if (!string.IsNullOrEmpty(initInfo))
                        {
                            if (initInfo == "A")
                                initInfo = "事故件";
                            else if (initInfo == "B")
                                initInfo = "批量受损";
                            else if (initInfo == "A,B")
                                initInfo = "事故件  批量受损";

                            this.groupControl2.Text += "  " + initInfo;
                        }

                        // TagArray is comma-separated. Empty entries are skipped, and any other
                        // entry must parse as an int or Convert.ToInt32 throws. The loop stops at
                        // the first tag equal to 102, so "5,,102,102" appends the label only once.
                        if (!string.IsNullOrEmpty(applyInfo.TagArray))
                        {


                            Logger.Write("主管处理界面:" + applyInfo.TagArray);
                            var tags = applyInfo.TagArray.Split(',');
                            Logger.Write("主管处理界面11:" + JsonConvert.SerializeObject(tags));
                            if (tags.Length != 0)
                            {

                                foreach (var tag in tags)
                                {
                                    Logger.Write("主管处理界面33");
                                    if (!string.IsNullOrEmpty(tag) && Convert.ToInt32(tag) == 102)
                                    {
                                        this.groupControl2.Text += "  一单多件";
                                        break;
                                    }
                                    Logger.Write("主管处理界面44");
                                }

                            }
                        }
                        // The confirm button shows only in the ProcessNodeMissingInvoice or
                        // ProcessObsolete states. HandleReluts recomputes its visibility after a
                        // confirm.
                        if (applyInfo.State == ProcessNodeMissingInvoice|| applyInfo.State == ProcessObsolete)
                        {
                            this.btnConfirm.Visible = true;
                        }
                        else
                            this.btnConfirm.Visible = false;
                        //连续多次性失信客户补偿一次 默认单据为关闭状态
                        if (!string.IsNullOrEmpty(applyInfo.BillStatus) && applyInfo.BillStatus == "9")
                        {
                            // These Enabled changes come after the state-based ones and nothing
                            // later in this pass re-enables them.
                            ucArbitrationHandle1.layoutControlItem3.Enabled = false;
                            ucArbitrationHandle1.layoutControlItem18.Enabled = false;
                            ucArbitrationHandle1.layoutControlItem6.Enabled = false;
                        }
                        // The reward/punishment control gets the loaded liabilities together with
                        // the application they belong to.
                        ucRewardPunishmentNew1.GetRewardPunishmentNew(this.liabilitysInfos,this.applyInfo);

                        
                        // btnConfirm_Click, InsertRemark and GetHistoryInfo read ProblemApplyInfo.
                        // It is assigned here, so those handlers depend on this pass having run.
                        this.ProblemApplyInfo = applyInfo;
                        //初始化椅子结语部分
                        ucArbitrationHandle1.SetArbitrageResultValue(applyInfo, A_ProblemApplyInfo, isAbnormal);
                        // haveComplaint drives both the tip label and layoutControlItem30, which
                        // keeps them in step.
                        this.ucArbitrationOfficeBaseInfoSearchbyM1.lblComplaintTips.Visible = haveComplaint;
                        ucArbitrationOfficeBaseInfoSearchbyM1.layoutControlItem30.ContentVisible = haveComplaint;

                        // With an empty A_ProblemApplyInfo, SetValue's index 0 throws, and its own
                        // catch reports the error through HandleUIException.
                        SetValue(A_ProblemApplyInfo);

                        this.txtRemarks.Text = applyInfo.ProcessRemark;
                        if (!string.IsNullOrEmpty(applyInfo.ArbitrageUserCode)&&applyInfo.State==PROCESSRESULT_IMPORTANTCOMPENSATION)
                        {
                            // The red colour is also kept in the backColor field. It applies only
                            // when an arbitrage user code exists and the state is
                            // PROCESSRESULT_IMPORTANTCOMPENSATION.
                            backColor = this.xtraTabPage7.Appearance.Header.BackColor = System.Drawing.Color.Red;
                        }
                        // The tab title is reset first, so only ApplySource "7" switches it to the
                        // work-order title.
                        this.xtraTabPage10.Text = "协商回复历史记录";
                        if (applyInfo.ApplySource == "7")
                        {
                            this.xtraTabPage10.Text = "工单赔付历史记录";
                        }

                        //编辑的时候走控制的意见
                        ucRewardPunishmentNew1.gridcOperations.Visible = true;
                        // VisibleIndex 0 moves the operations column to the front of the grid.
                        ucRewardPunishmentNew1.gridcOperations.VisibleIndex = 0;

                        // Chooses which reply tabs are visible and binds reply content, based on
                        // the application's source.
                        InitReplyInfo();
                        // A null list leaves xtraTabPage13 as designed. An empty list shows the
                        // tab without the red header, and a non-empty list also colours it.
                        if (aoUrgeInfos != null)
                        {
                            xtraTabPage13.PageVisible = true;
                            if (aoUrgeInfos.Count > 0)
                            {
                                xtraTabPage13.Appearance.Header.BackColor = System.Drawing.Color.Red;
                            }
                            gridControl3.DataSource = aoUrgeInfos;
                            DevExpress.Utils.ToolTipController controller = gridControl3.ToolTipController;
                            // The grid's existing controller is reused when present, so only its
                            // pop delay changes. Otherwise a new controller is attached.
                            if (controller == null) controller = new DevExpress.Utils.ToolTipController();
                            controller.AutoPopDelay = 3000000;//设置鼠标悬停50分钟提示
                            gridControl3.ToolTipController = controller;
                        }
                        // Stopping st here makes the logged duration run up to the end of the UI
                        // pass.
                        st.Stop();
                        Logger.Write("加载信息用时" + st.ElapsedMilliseconds);
                        
                    }));

                }
                 
            }
            catch (Exception e)
            {
                Logger.Write("仲裁问题件处理初始化线程异常：" + e);
            }

        }
        /// <summary>
        /// 初始化面版
        /// </summary>
        private void InitReplyInfo()
        {
            //继续处理
            if (A_ProblemApplyInfo != null && A_ProblemApplyInfo.Count > 0 && A_ProblemApplyInfo[0].ApplySource != null && Convert.ToInt32(A_ProblemApplyInfo[0].ApplySource) == 3)
            {
                // ApplySource is parsed with Convert.ToInt32, so a non-numeric value throws.
                // Source 3 binds the reply grid without touching tab visibility.
                if (ReplyContentInfo != null)
                {
                    gridControl2.DataSource = ReplyContentInfo;
                }
            }
            else if (A_ProblemApplyInfo != null && A_ProblemApplyInfo.Count > 0 && A_ProblemApplyInfo[0].ApplySource != null && Convert.ToInt32(A_ProblemApplyInfo[0].ApplySource) == 4)
            {
                // Source 4 only shows xtraTabPage12. xtraTabPage11 keeps whatever visibility it
                // already had.
                xtraTabPage12.PageVisible = true;
            }
            else
            {
                // For any other source, xtraTabPage11 is hidden unless isHavaClaim is set, and
                // xtraTabPage12 is always hidden.
                xtraTabPage11.PageVisible = false;
                if (isHavaClaim)
                {
                    xtraTabPage11.PageVisible = true;
                    if (ReplyContentInfo != null)
                    {
                        gridControl2.DataSource = ReplyContentInfo;
                    }
                }
                xtraTabPage12.PageVisible = false;
            }
        }


        /// <summary>
        /// Only the first record is used and stored in problemApplyInfo. A null list does nothing,
        /// and an empty list throws into the catch below.
        /// </summary>
        public void SetValue(IList<A_ProblemApply> applyInfo)
        {
            try
            {
                if (applyInfo!=null)
                {
                    problemApplyInfo = applyInfo[0];
                    // A non-empty service-charge list both binds gridControl1 and colours the tab
                    // header red. A null or empty list leaves both unchanged.
                    if (ServiceChargeInfoList != null && ServiceChargeInfoList.Count > 0)
                    {
                        this.xtraTabPage2.Appearance.Header.BackColor = System.Drawing.Color.Red;
                        gridControl1.DataSource = ServiceChargeInfoList;
                    }
                    // Passes the goods list that SearchAoGoodsInfos loaded, along with the worry
                    // list and accusation flag.
                    this.ucArbitrationOfficeBaseInfoSearchbyM1.SetValues(applyInfo, Worrylist, hasAccusation, goodsList);
                    this.ucArbitrationOfficeBaseInfoSearchbyM1.queryType = 3;
                    this.ucArbitrationOfficeBaseInfoSearchbyM1.formUrl = "FrmProcessApplyByM";
                    this.ucArbitrationOfficeBaseInfoSearchbyM1.SetFlag(applyInfoList);
                    // The reply control is keyed by the first record's Id and waybill number.
                    this.ucReplyContentConsult1.SetValue(problemApplyInfo.Id, problemApplyInfo.WaybillNo, ConsultReplyContentInfo);
                }
            }
            catch (Exception ex)
            {
                NORRAREL.Framework.Client.CoreManager.CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// Checks run in a fixed order: permission, then the evaluation reason for source "11",
        /// then the small-type selection, then a confirmation dialog. Each failure shows a notice
        /// and returns before anything is sent.
        /// </summary>
        private void btnConfirm_Click(object sender, EventArgs e)
        {

            try
            {

                AoCommonHelper helper = new AoCommonHelper();
                if (!helper.CanHandle())
                {
                    CommonUI.ShowNoticeMessageBox("您当前无权执行该操作！");
                    return;
                }

                if (ProblemApplyInfo.ApplySource == "11")
                {
                    //满意度评价判断
                    if (cbEvaluate.Checked)
                    {
                        // The text is trimmed before both checks. Whitespace-only input counts as
                        // empty, 300 trimmed characters pass and 301 are rejected.
                        if (String.IsNullOrEmpty(meEvaluateText.Text.Trim()))
                        {
                            CommonUI.ShowNoticeMessageBox("请填写不发送满意度评价原因！");
                            return;
                        }
                        if (meEvaluateText.Text.Trim().Length > 300)
                        {
                            CommonUI.ShowNoticeMessageBox("不发送原因超出长度！");
                            return;
                        }
                        ProblemApplyInfo.isEvaluate = 1;
                        ProblemApplyInfo.notSendEvaluateReason = meEvaluateText.Text.Trim();
                    }
                }

                // A selection is missing when EditValue is null, when the placeholder text is
                // shown, or when the value is "-1".
                if (this.ucArbitrationOfficeBaseInfoSearchbyM1.cbbSmallApplyType.EditValue == null || this.ucArbitrationOfficeBaseInfoSearchbyM1.cbbSmallApplyType.SelectedText == "--请选择--" || this.ucArbitrationOfficeBaseInfoSearchbyM1.cbbSmallApplyType.EditValue.ToString() == "-1")
                {
                    CommonUI.ShowNoticeMessageBox("请选择上报小类！");
                    return;
                }
                ProblemApplyInfo.SmallApplyType = this.ucArbitrationOfficeBaseInfoSearchbyM1.lpFYComplaintType.ConvertEditValueToInt();//大小类逻辑取反
                ProblemApplyInfo.ApplyType = this.ucArbitrationOfficeBaseInfoSearchbyM1.cbbSmallApplyType.ConvertEditValueToInt();//大小类逻辑取反
                // The name is looked up from the ApplyType just assigned, so it follows
                // cbbSmallApplyType.
                ProblemApplyInfo.ApplyTypeName = CommonDataService.FindApplyTypeNameById(ProblemApplyInfo.ApplyType.ToString());
                if(ProblemApplyInfo != null && !string.IsNullOrEmpty(ProblemApplyInfo.Id))
                {
                    // Without an Id, nothing is sent and no message is shown. The post happens
                    // only after the user answers Yes.
                    if (CommonUI.ShowQuestionMessageBox("一键完结后的仲裁工单状态即刻生成“完成”状态，完结后无法修改和撤销") == DialogResult.Yes)
                    {

                        // This call uses the "NewArbitrationOfficeService" entry, unlike the
                        // loaders, which use "ArbitrationOfficeService".
                        string serviceAddress = ServiceConfigs.GetServiceElement("NewArbitrationOfficeService").ServiceAddress;
                        string serviceMethod = serviceAddress + "/v1/ao/arbitrage/handleConfirm";

                        BodyResponse<ProblemApplyResponseInfo> returnObj = EncryptHttpHelper.OpenHttpRequest<ProblemApplyResponseInfo, ProblemApplyInfo>(serviceMethod, ProblemApplyInfo);
                        // When data comes back, the form reloads the liabilities and rebinds the
                        // application fetched again by Id. It then applies the returned state to
                        // the handling control and raises the refresh event on the parent.
                        if (returnObj != null && returnObj.Data!=null)
                        {
                            this.ucRewardPunishmentNew1.GetRewardPunishment(returnObj.Data.LiabilitysInfos);
                            this.SetValue(GetProblemApplyInfoById(this.ProblemApplyInfo.Id));

                            HandleReluts(returnObj.Data.ProblemApplyInfo);
                            // new object[2] passes two null arguments to the HandleRefreshForm
                            // delegate on the parent's thread.
                            m_parent.BeginInvoke(HandleRefreshForm, new object[2]);
                        }
                        // This check is independent of the one above. A response with data and a
                        // non-"0" status is applied and then reported as an error.
                        if (returnObj != null && returnObj.status != "0")
                        {
                            CommonUI.ShowErrorMessageBox(returnObj.message);
                        }
                    }
                }
                //返回成功后 执行表单的刷新
            
            }
            catch (Exception ex)
            {
                NORRAREL.Framework.Client.CoreManager.CommonUI.HandleUIException(ex);
            }
        }

        private void btnAddRenarks_Click(object sender, EventArgs e)
        {
            // The button only delegates. Adding a remark does not call Validation on this path.
            InsertRemark();
        }

        /// <summary>
        /// 添加备注
        /// </summary>
        private void InsertRemark()
        {
            
                try
                {
                    ProblemApplyRemarkInfo info = new ProblemApplyRemarkInfo();
                    // A fresh Guid per call means every click creates a separate remark, even with
                    // identical text. The text is sent untrimmed.
                    info.Id = Guid.NewGuid().ToString();
                    info.ApplyId = ProblemApplyInfo.Id;
                    info.ProcessRemark = this.txtRemarks.Text;

                    // The author's name, login code and timestamp come from the logged-in user and
                    // the local clock at send time.
                    info.ProcessRemarkName = AuthManager.AuthUserInfo.UserName;
                    info.ProcessRemarkCode = AuthManager.AuthUserInfo.LoginName;
                    info.ProcessRemarkDate = DateTime.Now;



                    string serviceAddress = ServiceConfigs.GetServiceElement("NewArbitrationOfficeService").ServiceAddress;
                    string serviceMethod = serviceAddress + "/v1/ao/arbitrage/addRemark";

                    BodyResponse<object> bodyResponse = EncryptHttpHelper.OpenHttpRequest<object, ProblemApplyRemarkInfo>(serviceMethod, info);
                    // Only a "0" status gives feedback. A null response or other status returns
                    // without any message.
                    if (bodyResponse != null && bodyResponse.status == "0")
                    {
                        CommonUI.ShowNoticeMessageBox("添加成功");
                    }

                }
                catch (Exception ex)
                {
                    NORRAREL.Framework.Core.Logger.Write("添加备注异常:" + ex.Message);
                    CommonUI.ShowNoticeMessageBox("添加备注异常");
                }
            
        }

        /// <summary>
        /// 备注校验
        /// </summary>
        /// <returns></returns>
        public bool Validation()
        {
            try
            {
                // Empty remark text skips the check entirely and passes.
                if (!string.IsNullOrEmpty(this.txtRemarks.Text))
                {
                    // Characters are checked in array order, and the first match ends the check.
                    // For example, text containing both ” and “ reports ”, because ” comes earlier
                    // in the array.
                    char[] intLettr = new char[] { '"', '"', '”', '“' };
                    char[] charStr = this.txtRemarks.Text.Trim().ToCharArray();
                    for (int x = 0; x < intLettr.Length; x++)
                    {
                        for (int s = 0; s < charStr.Length; s++)
                        {
                            if (intLettr[x] == charStr[s])
                            {
                                NORRAREL.Framework.Client.CoreManager.CommonUI.ShowNoticeMessageBox("您输入的备注有特殊字符【" + charStr[s].ToString() + "】");
                                return false;
                            }
                        }
                    }
                }

                

                return true;
            }
            catch (Exception ex)
            {
                // Any exception is shown to the user and counts as failed validation.
                NORRAREL.Framework.Client.CoreManager.CommonUI.HandleUIException(ex);
                return false;
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
          
            this.Close();

        }
        /// <summary>
        /// 获取历史意见数据
        /// </summary>
        /// <param name="Id"></param>
        /// <returns></returns>
        protected HistoryProcessInfo GetHistoryInfo(string Id)
        {
            // Each call builds a new history record with its own Guid. HistoryId comes from the
            // current ProblemApplyInfo, so SetValues must have run first.
            HistoryProcessInfo hpInfo = new HistoryProcessInfo();
            hpInfo.Id = Guid.NewGuid().ToString();
            hpInfo.HistoryId = this.ProblemApplyInfo.HistoryId;
            hpInfo.ApplyId = Id;
            // The station and user fields come from the logged-in user, and the date is the local
            // time when the record is built.
            hpInfo.ProcessStationCode = AuthManager.AuthUserInfo.StationId;
            hpInfo.ProcessStationName = AuthManager.AuthUserInfo.StationName;
            hpInfo.ProcessUserCode = AuthManager.AuthUserInfo.LoginName;
            hpInfo.ProcessUserName = AuthManager.AuthUserInfo.UserName;
            hpInfo.ProcessDate = DateTime.Now;
            return hpInfo;
        }

        private void HandleReluts(ProblemApplyInfo problemInfo)
        {
           
            const int PROCESSRESULT_HANDINAUDITING = 12; //物流组遗失补偿上级审批
            const int ProcessObsolete = 33;
            // After a confirm, the handling fields become read-only and the station selection is
            // cleared. The returned state is also copied into the handling control's own
            // ProblemApplyInfo.
            this.ucArbitrationHandle1.layReasonEdit.Enabled = true;
            this.ucArbitrationHandle1.txtHandlePerson.Text = problemInfo.ArbitrageUserName;
            this.ucArbitrationHandle1.TransportTypeEdit.Properties.ReadOnly = true;
            this.ucArbitrationHandle1.txtResult.Properties.ReadOnly = true;
            this.ucArbitrationHandle1.ReasonEdit.Properties.ReadOnly = true;
            this.ucArbitrationHandle1.layoutControlItem3.ContentVisible = false;
            this.ucArbitrationHandle1.ProblemApplyInfo.State = problemInfo.State;
            this.ucArbitrationHandle1.txtStationName.Text = string.Empty;
            this.ucArbitrationHandle1.txtStationName.Tag = null;
            this.ucArbitrationHandle1.txtAccordingTypes.Properties.ReadOnly = true;
            this.ucArbitrationHandle1.layoutControlItem3.Enabled = false;
            // && binds tighter than ||, so the condition reads: problemInfo non-null with state
            // PROCESSRESULT_HANDINAUDITING, or the loaded applyInfo in state ProcessObsolete.
            if (problemInfo != null && problemInfo.State == PROCESSRESULT_HANDINAUDITING || applyInfo.State == ProcessObsolete)
            { 
                this.btnConfirm.Visible =true;
            }
            else
                this.btnConfirm.Visible = false;
        }

        /// <summary>
        /// 查询手续费信息
        /// </summary>
        /// <param name="applyId"></param>
        /// <returns></returns>
        public IList<ServiceChargeInfo> GetWeiGuiPriceInfo(string applyId)
        {
            
            // The criterion carries only the application Id. On success the grid is bound directly
            // to the returned items and the list is returned.
            ServiceChargeInfoCriterion criterion = new ServiceChargeInfoCriterion();
            criterion.ApplyId = applyId;
            try
            {
                string serviceAddress = ServiceConfigs.GetServiceElement("ArbitrationOfficeService").ServiceAddress;
                string serviceMethod = serviceAddress + "v1/aoServiceChargeInfo/queryServiceChargeById";//根据查询条件查询
                BodyResponse<DataBody<ServiceChargeInfo>> returnObj = EncryptHttpHelper.OpenHttpRequest<DataBody<ServiceChargeInfo>, ServiceChargeInfoCriterion>(serviceMethod, criterion);
                // @"0" is the same string as "0". A null response or any other status shows a
                // notice and returns null.
                if (returnObj != null && returnObj.status == @"0"){
                    this.gridControl1.DataSource = returnObj.Data.items;
                    gridControl1.RefreshDataSource();
                    // The tab header turns red only when rows exist. An empty result leaves the
                    // header colour unchanged.
                    if (returnObj.Data.items!=null&&returnObj.Data.items.Count>0)
                    {
                        xtraTabPage2.Appearance.Header.BackColor = System.Drawing.Color.Red;
                    }
                    return returnObj.Data.items;
                }
                else CommonUI.ShowNoticeMessageBox("手续费信息加载失败");
            }
            catch (Exception ex)
            {
                NORRAREL.Framework.Client.CoreManager.CommonUI.HandleUIException(ex);
            }
            // Reached after a failure notice or a handled exception, so null is returned in both
            // cases.
            return null;
        }
        /// <summary>
        /// 删除违规价格 配件
        /// </summary>
        /// <param name="DeleteCriterion"></param>
        /// <returns></returns>
        private BodyResponse<object> DeleteWeiGuiPrice(ServiceChargeInfoCriterionDelete DeleteCriterion)
        {
            try
            {
                string serviceAddress = ServiceConfigs.GetServiceElement("ArbitrationOfficeService").ServiceAddress;
                string serviceMethod = serviceAddress + "v1/aoServiceChargeInfo/deleteCharge";
                // The raw response is returned so the caller can check its status.
                BodyResponse<object> bodyResponse = EncryptHttpHelper.OpenHttpRequest<object, ServiceChargeInfoCriterionDelete>(serviceMethod, DeleteCriterion);
                return bodyResponse;
            }
            catch (Exception ex)
            {
                // The exception is wrapped, logged and swallowed, so a null result means the
                // request itself failed.
                Exception myEx = new Exception("删除违规信息失败:", ex);
                Logger.Write("【接口】删除违规信息失败：" + myEx);
                return null;
            }
        }

    }
}
