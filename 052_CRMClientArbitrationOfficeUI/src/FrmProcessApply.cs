/*
 * Runs the handling window for one problem application. ShowEdit loads a ProblemApplyInfo into the
 * embedded user controls, and the buttons and user-control events turn user actions into
 * IArbitrationProblemService calls: return to a department, revoke, reject arbitration, save a
 * result, add a reward or punishment, add a remark, and update the subtype. The current record
 * lives in ProblemApplyInfo, and every handler reads it, so ShowEdit must run before the user
 * acts. The Load handler wires the control events and captures the default tab header color. After
 * several successful writes, HandleRefreshForm is queued on the first open form through
 * BeginInvoke, and the window usually closes. Save and Add send and receive JSON strings instead
 * of typed contracts.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraTab;
using NORRAREL.Framework.Client.CoreManager;
using CRM.Client.ArbitrationOffice.UI.UserControls.ArbitrationOffice;
using CRM.Service.ArbitrationOffice.Contract;
using CRM.Service.ArbitrationOffice.Contract.IService;
using NORRAREL.Framework.Client.Net;
using CRM.Client.ArbitrationOffice.Business;
using NORRAREL.SecurityCenter.Core;
using System.Reflection;
using Newtonsoft.Json;
using NORRAREL.Framework.Core;
using DevExpress.XtraEditors;
using System.Diagnostics;
using C5.Common.Client;
using C5.Common;

namespace CRM.Client.ArbitrationOffice.UI
{
    /// <summary>
    /// 类说明：处理申请（包含揽件部，建议书，投诉管理进入的）
    /// </summary>
    public partial class FrmProcessApply : FrmBase
    {
        #region 私有变量
        /// <summary>
        /// Default tab header color, assigned only in the Load handler. It is used to reset the
        /// headers of xtraTabPage9 and xtraTabPage5 when they should not be red. Until Load has run
        /// it holds Color.Empty.
        /// </summary>
        Color backColor;  
        /// <summary>
        /// Static, so it is shared by all instances of this form. InitPicture loads it once from an
        /// embedded resource. If loading fails it stays null and is tried again on the next
        /// construction.
        /// </summary>
        private static Image m_preImage;

        /// <summary>
        /// 保存快递差错信息的实体对象
        /// </summary>
        private ProblemApplyInfo m_ProblemApplyInfo;

        /// <summary>
        /// 父窗体
        /// </summary>
        private Form m_parent;

        #endregion

        #region 属性
        /// <summary>
        /// 当前处理的问题件信息
        /// </summary>
        public ProblemApplyInfo ProblemApplyInfo
        {
            get { return m_ProblemApplyInfo; }
            set { m_ProblemApplyInfo = value; }
        }

        /// <summary>
        /// Holds the dialog created in btnReject_Click so that Replay1_Replayed can read its
        /// department editor and close it while the dialog is still showing.
        /// </summary>
        private FrmBackToManagement frmBackToManagement;      // 实例化退回部门窗体

        #endregion

        #region 自定义事件
        /// <summary>
        /// 自定义事件  目的是当前界面加载必须调用一些方法
        /// </summary>
        public event Action<object, EventArgs> HandleRefreshForm;
        #endregion

        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmProcessApply()
        {
            // Takes the first form in Application.OpenForms, so at least one form must already be
            // open. Refresh notifications are queued on this form with BeginInvoke, so they run on
            // its thread after the current handler returns.
            m_parent = System.Windows.Forms.Application.OpenForms[0];
            InitializeComponent();
            // Runs after InitializeComponent and assigns the shared preview image to the
            // base-class PreviewImage.
            InitPicture();
        }
        #endregion

        #region 事件
        /// <summary>
        /// 加载窗体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmProcessApply_Load(object sender, EventArgs e)
        {

            // These subscriptions are made in Load, so events the user controls raise before the
            // form loads reach no handler here.
            ucArbitrationHandle1.DoHandleSave += new Action<ProblemApplyInfo, LiabilitysInfo>(Save);
            ucArbitrationHandle1.DoHandleReject += new Action<ProblemApplyInfo>(Reject);
            ucArbitrationHandle1.DoHandleAdd += new Action<LiabilitysInfo>(Add);
            ucExpressInformation1.DoClickEvent += new Action<string>(SelectWaybillNo);
            // The reward/punishment control reports a new status name, and Change writes it into
            // the status label.
            ucExpressInformation1.ucRewardPunishment1.DoUpdateStationEvent += new Action<string>(Change);
            // Captured before ShowEdit colors any header, so it holds the unmodified header color
            // used for later resets.
            backColor = xtraTabPage1.Appearance.Header.BackColor;

            #region 是否畅运中心
             // Users whose station is not HEAD can never use the return-to-department button;
             // ShowEdit may also disable it.
             if(AuthManager.AuthUserInfo.StationType!=StationType.HEAD)
            {
                btnReject.Enabled = false;
            }
             #endregion
            // Reads a system setting and falls back to "CLOSED" when it is missing. With that
            // value the insured-information tab is removed.
            string executeMode = SystemData.GetStringValue("NEW_MODIFIED_ONESELF_PROCESS_MEMBER_SETTLE_RANGE", "CLOSED");

            if (executeMode == "CLOSED")
            {
                // xtraTabPage9 is the last page (index 6), so removing it leaves indices 0–5
                // unchanged and the switch in xtraTabControl1_SelectedPageChanged still matches
                // its pages.
                this.xtraTabControl1.TabPages.Remove(this.xtraTabPage9);

            }
        }

        #endregion

        #region 方法

        #region  公共方法
        
        /// <summary>
        /// Fills the window for one application and must be called before the user acts. It colors
        /// headers, subscribes the caller's refresh handler, unlocks or locks controls according to
        /// isReporting, asks the main form to load the view for the waybill, and hands the
        /// liabilities, pictures and reports to the child controls. Calling it twice with the same
        /// handle subscribes that handler twice, so it then runs twice per refresh.
        /// </summary>
        public void ShowEdit(ProblemApplyInfo applyInfo, IList<LiabilitysInfo> liabilitysInfos, string functonUrl, IList<ProblemApplyPicInfo> list, IList<HistoryReportInfo> reportInfos, bool haveRevoked, bool isReporting, Action<object, EventArgs> handle,bool haveComplaint)
        {
            ProblemApplyInfo = applyInfo;
            // The insured tab header turns red only when the application is insured and its
            // ApplyDate is later than InsuredStartDate. For example, an apply date of the 10th
            // with an insured start of the 5th gives red. If either date is null, the comparison
            // is false and the default color is restored.
            if (applyInfo.IsInsurance != null && applyInfo.IsInsurance == true)
            {
                if (applyInfo.ApplyDate != null && applyInfo.InsuredStartDate != null && applyInfo.ApplyDate > applyInfo.InsuredStartDate)            
                {
                    xtraTabPage9.Appearance.Header.BackColor = Color.Red;
                }
                else
                {
                    xtraTabPage9.Appearance.Header.BackColor = backColor;
                }
            }
            else
            {
                xtraTabPage9.Appearance.Header.BackColor = backColor;
            }
            if (handle != null)
            {
                HandleRefreshForm += handle;
            }
            // In reporting mode the complaint type becomes editable and the save button appears.
            // Otherwise return-to-department is disabled, and for a Pending application adding a
            // reward or punishment is also disabled.
            if (isReporting)
            {
                ucExpressInformation1.ComplaintTypeEdit.Enabled = true;
                ucExpressInformation1.ComplaintTypeEdit.Properties.ReadOnly = false;
                ucArbitrationHandle1.btnSave.Visible = true;
            }
            else
            {
                btnReject.Enabled = false;
                if (applyInfo.State == (decimal)ApplyState.Pending)//如果是新申告直接退回
                {
                    ucArbitrationHandle1.btnAdd.Enabled = false;
                }
            }
            //显示运单信息完成以后显示进度条
            NORRAREL.Framework.Client.CoreManager.FrmMainBase frmMainBase = NORRAREL.Framework.Client.CoreManager.FrmMainParent.GetFrmMain;
            // Invoke runs LoadView on the main form's thread and blocks until it returns, passing
            // this form, the waybill number and the arbitration menu view.
            frmMainBase.Invoke(new Action(() => frmMainBase.LoadView(this, applyInfo.WaybillNo, MenuView.ARBITRATION_ITEM)));
            ucExpressInformation1.ucRewardPunishment1.GetRewardPunishment(liabilitysInfos);
            ProblemApplyInfo = applyInfo;
            // A chained assignment gives both child controls the same function URL.
            ucArbitrationHandle1.FunctonUrl = ucExpressInformation1.FunctonUrl = functonUrl;
            // The revoked prompt and the complaint tip are shown only when the caller says they
            // apply.
            ucExpressInformation1.labelPrompt.Visible = haveRevoked;
            ucExpressInformation1.lblComplaintTips.Visible = haveComplaint;
      
            ucArbitrationHandle1.SetArbitrageResultValue(applyInfo);
            ucExpressInformation1.SetValue(applyInfo, list, reportInfos);
            // Pre-fills the remark box with the stored processing remark.
            this.txtRemarks.Text = applyInfo.ProcessRemark;
            //如果已经仲裁完，则标记背景色为红
            if (!string.IsNullOrEmpty(applyInfo.ArbitrageUserCode))
            {
                // Only an application that has an arbitrating user and is still Unsolved gets a
                // red arbitration-information header. Other states leave that header unchanged.
                if (applyInfo.State == (decimal)ApplyState.Unsolved)
                {
                    // Only the arbitration tab header is set, so backColor keeps the default
                    // color for later resets of xtraTabPage9 and xtraTabPage5.
                    xtraTabPage7.Appearance.Header.BackColor = Color.Red;
                }
            }
        }


        /// <summary>
        /// 设置处理进度状态
        /// </summary>
        /// <param name="status"></param>
        public void SetProccessStatus(string status)
        {
            // Sets the status text first, then picks its color. "新申请" is red, "待仲裁" and "已上报" are
            // blue, and every other value, including unknown ones, is green.
            ucExpressInformation1.SetStatusValue(status);
            switch (status)
            {
                case "新申请":
                    ucExpressInformation1.lblProccessStatu.ForeColor = Color.Red;
                    break;
                case "待仲裁":
                    ucExpressInformation1.lblProccessStatu.ForeColor = Color.Blue;
                    break;
                case "已批准":
                    ucExpressInformation1.lblProccessStatu.ForeColor = Color.Green;
                    break;
                case "已拒绝":
                    ucExpressInformation1.lblProccessStatu.ForeColor = Color.Green;
                    break;
                case "已上报":
                    ucExpressInformation1.lblProccessStatu.ForeColor = Color.Blue;
                    break;
                case "已过期":
                    ucExpressInformation1.lblProccessStatu.ForeColor = Color.Green;
                    break;
                default:
                    ucExpressInformation1.lblProccessStatu.ForeColor = Color.Green;
                    break;
            }
        }

        #endregion

        #region 私有方法
        /// <summary>
        /// 退回部门
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReject_Click(object sender, EventArgs e)
        {
            // Returning to a department is allowed only while the application is Unsolved; any
            // other state only shows a notice.
            if (ProblemApplyInfo.State == (decimal)ApplyState.Unsolved)
            {
                frmBackToManagement = new FrmBackToManagement();
                frmBackToManagement.ShowEdit(ProblemApplyInfo);
                // The Replayed handler is attached before ShowDialog, because the dialog raises it
                // while it is still modal.
                frmBackToManagement.Replayed += new Action(Replay1_Replayed);
                frmBackToManagement.ShowDialog();
                // Runs after ShowDialog returns, whether or not the return succeeded, so the
                // parent refresh is queued in both cases.
                m_parent.BeginInvoke(this.HandleRefreshForm, new object[] { sender, e });
            }
            else
            {
                CommonUI.ShowNoticeMessageBox(ComMsg.Common_Msg_20);
            }
        }

        /// <summary>
        /// 退回部门回传事件
        /// </summary>
        private void Replay1_Replayed()
        {
            // One unit of quota is given back to the user who was processing the application.
            const decimal score = 1;

            // A fresh object carries only the fields DistrictUpdate needs: id, waybill, the new
            // district and a cleared processing user.
            ProblemApplyInfo problemInfo = new ProblemApplyInfo();
            // ItemIndex 0 and -1 (nothing selected) both fall to the error branch, so only items
            // after the first are accepted.
            if (frmBackToManagement.DepartmentNameEdit.ItemIndex > 0)
            {
                // The editor's placeholder text for no match is rejected even when an index is
                // set.
                if (frmBackToManagement.DepartmentNameEdit.Text != "无匹配记录")
                {

                    //1.修改快递旧的归属部门
                    problemInfo.Id = ProblemApplyInfo.Id;
                    problemInfo.WaybillNo = ProblemApplyInfo.WaybillNo;
                    // The district id is taken from the editor's EditValue, and the name from its
                    // displayed text.
                    problemInfo.DistrictId = ConvertToQuestionMark.ConvertEditValueToString(frmBackToManagement.DepartmentNameEdit);
                    problemInfo.DistrictName = frmBackToManagement.DepartmentNameEdit.Text;
                    // Clearing the processing user leaves the returned application without an
                    // assignee.
                    problemInfo.ProcessUserCode = string.Empty;  // 将处理人员设为空
                    problemInfo.ProcessUserName = string.Empty;

                    //2.增加处理人员快递配額
                    AutomaticBaseInfo automaticBaseInfo = new AutomaticBaseInfo();
                    // Quota fields are filled only when the application had a processing user.
                    // Otherwise an empty AutomaticBaseInfo is sent.
                    if (!string.IsNullOrEmpty(ProblemApplyInfo.ProcessUserCode))
                    {
                        automaticBaseInfo.UserCode = ProblemApplyInfo.ProcessUserCode;
                        automaticBaseInfo.ExistingQuota = 0;
                        automaticBaseInfo.ReduceQuota = score;

                    }

                    try
                    {
                        // On success, closing the dialog makes its ShowDialog in btnReject_Click
                        // return, and that handler then queues the refresh. This form is closed as
                        // well.
                        ServiceInvoker.Invoke<IArbitrationProblemService>((Service) => Service.DistrictUpdate(problemInfo, automaticBaseInfo), ModuleName.CRM);
                        CommonUI.ShowNoticeMessageBox("退回登记成功。");
                        frmBackToManagement.Close();
                        this.Close();

                    }
                    catch (Exception ex)
                    {
                        // Any exception from the service only produces a failure notice, and both
                        // the dialog and this form stay open.
                        CommonUI.ShowNoticeMessageBox("退回登记失败。");
                    }
                }

                else
                {
                    CommonUI.ShowNoticeMessageBox("请您输入正确的部门信息。");
                    return;
                }
            }
            else
            {
                CommonUI.ShowNoticeMessageBox("请您输入正确的部门信息。");
                return;
            }
        }

        /// <summary>
        /// 添加处理意见
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAddRenarks_Click(object sender, EventArgs e)
        {
            // Checks the whole text for double-quote characters. Pasted text gets past the
            // KeyPress filter, and this check still sees it.
            if (!this.Validation())
            {
                return;
            }
            ProblemApplyRemarkInfo remarkInfo = new ProblemApplyRemarkInfo();
            // Each click inserts a new remark record with a new GUID, so clicking twice stores the
            // same text twice. An empty remark passes validation and is sent.
            remarkInfo.Id = Guid.NewGuid().ToString();
            remarkInfo.ApplyId = ProblemApplyInfo.Id;
            remarkInfo.ProcessRemark = this.txtRemarks.Text;
            remarkInfo.ProcessRemarkName = AuthManager.AuthUserInfo.UserName;
            remarkInfo.ProcessRemarkCode = AuthManager.AuthUserInfo.LoginName;
            remarkInfo.ProcessRemarkDate = CoreTime.SystemTime;
            // This call has no try/catch here, so a service exception leaves this handler
            // unhandled.
            ServiceInvoker.Invoke<IArbitrationProblemService>((Service) => Service.InsertRemark(remarkInfo), ModuleName.CRM);
            CommonUI.ShowNoticeMessageBox("添加处理意见成功");
        }

        /// <summary>
        /// 验证处理意见中的特殊字符
        /// </summary>
        /// <returns></returns>
        public bool Validation()
        {
            // An empty remark returns true without checking. The outer loop walks the forbidden
            // characters and the inner loop walks the trimmed text, so the character reported is
            // the first forbidden one in list order. For text a“b", the straight quote is checked
            // first and found at position 3, so it is reported even though “ appears earlier.
            if (!string.IsNullOrEmpty(this.txtRemarks.Text))
            {
                char[] chars = new char[] { '"', '"', '”', '“' };
                char[] remarks = this.txtRemarks.Text.Trim().ToCharArray();
                for (int i = 0; i < chars.Length; i++)
                {
                    for (int j = 0; j < remarks.Length; j++)
                    {
                        if (chars[i] == remarks[j])
                        {
                            CommonUI.ShowNoticeMessageBox("处理意见中不允许包含【" + remarks[j].ToString() + "】这类特殊字符！");
                            return false;
                        }
                    }
                }

            }
            return true;
        }

        /// <summary>
        /// 关闭应用
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// 得到历史记录
        /// </summary>
        /// <param name="id"></param>
        protected HistoryProcessInfo GetHistoryInfo(string id)
        {
            // Builds a history entry for the current HistoryId with a new GUID, the given
            // application id, the logged-in user and station, and the current system time. Callers
            // then set StateName and ResultContent.
            return new HistoryProcessInfo()
            {
                Id = Guid.NewGuid().ToString(),
                HistoryId = ProblemApplyInfo.HistoryId,
                ApplyId = id,
                ProcessStationCode = AuthManager.AuthUserInfo.StationId,
                ProcessStationName = AuthManager.AuthUserInfo.StationName,
                ProcessUserCode = AuthManager.AuthUserInfo.LoginName,
                ProcessUserName = AuthManager.AuthUserInfo.UserName,
                ProcessDate = CoreTime.SystemTime
            };
 
        }

        /// <summary>
        /// 处理结果
        /// </summary>
        private void HandleReluts(ProblemApplyInfo problemInfo)
        {
            //判断相应状态控件是否可用
            this.ucArbitrationHandle1.labelControl12.Visible = true;
            // After a successful save, these lines show the arbitrating user and time, make the
            // result fields read-only and hide the save button. A null ArbitrageDate is shown as
            // DateTime.MinValue, because Convert.ToDateTime returns that for null.
            this.ucArbitrationHandle1.labelControl13.Visible = true;
            this.ucArbitrationHandle1.txtHandlePerson.Visible = true;
            this.ucArbitrationHandle1.txtHandleTime.Visible = true;
            this.ucArbitrationHandle1.txtHandlePerson.Text = problemInfo.ArbitrageUserName;
            this.ucArbitrationHandle1.txtHandleTime.Text = Convert.ToDateTime(problemInfo.ArbitrageDate).ToString();
            this.ucArbitrationHandle1.Arbitrationradio.Properties.ReadOnly = true;
            this.ucArbitrationHandle1.TransportTypeEdit.Properties.ReadOnly = true;
            this.ucArbitrationHandle1.txtResult.Properties.ReadOnly = true;
            this.ucArbitrationHandle1.checkYesOrNo.Properties.ReadOnly = true;
            this.ucArbitrationHandle1.ReasonEdit.Properties.ReadOnly = true;
            this.ucArbitrationHandle1.btnSave.Visible = false;
            ucArbitrationHandle1.txtStationCode.Text = string.Empty;
            this.ucArbitrationHandle1.txtAccordingTypes.Properties.ReadOnly = true;
        }

        /// <summary>
        /// 撤销
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRevoke_Click(object sender, EventArgs e)
        {
            // This value is written as the application's new State when it is revoked.
            const decimal score=16;
            if (CommonUI.ShowQuestionMessageBox(string.Format("确认快递业务已上报，撤销后将返还{0}快递申请指标！", 1)) == DialogResult.Yes)
            {
                // Starts from the common arbitration fields (current user, station, time, id and
                // processing user) and then adds the revocation state, reason, name and date.
                ProblemApplyInfo problemApplyInfo = GetCommonArbitrageInfo();
                problemApplyInfo.State = score;
                problemApplyInfo.AbolishReason = string.Format("原因：  {0}", this.txtRevokeReason.Text.Trim());
                problemApplyInfo.AbolishName = AuthManager.AuthUserInfo.UserName;
                problemApplyInfo.AbolishDate = CoreTime.SystemTime;
                // Carries the state and arbitrating user from before the revocation, so the
                // service receives the previous values next to the new ones.
                ProblemApplyInfo info = new ProblemApplyInfo();
                info.State = ProblemApplyInfo.State;
                info.ArbitrageUserCode = ProblemApplyInfo.ArbitrageUserCode;
                try
                {
                    // Applications linked to a history record go through HistoryRevoke, which also
                    // stores a history entry marked Revoked. All others use Revoke.
                    if (!string.IsNullOrEmpty(ProblemApplyInfo.HistoryId))
                    {
                        HistoryProcessInfo processInfo = GetHistoryInfo(ProblemApplyInfo.Id);
                        processInfo.StateName = ApplyState.Revoked.ToString();
                        processInfo.ResultContent = string.Format("原因：  {0}", this.txtRevokeReason.Text.Trim());
                        ServiceInvoker.Invoke<IArbitrationProblemService>((Service) => Service.HistoryRevoke(problemApplyInfo, processInfo, info), ModuleName.CRM);
                    }
                    else
                    {
                        ServiceInvoker.Invoke<IArbitrationProblemService>((Service) => Service.Revoke(problemApplyInfo, info), ModuleName.CRM);
                    }

                    // On success the refresh is queued and the window closes. An exception goes to
                    // HandleUIException and leaves the window open.
                    CommonUI.ShowNoticeMessageBox("撤销成功");
                    this.m_parent.BeginInvoke(this.HandleRefreshForm, new object[] { sender, e });

                    this.Close();
                }
                catch (Exception ex)
                {
                    CommonUI.HandleUIException(ex);
                }
            }
        }

        /// <summary>
        /// 获得仲裁公共数据
        /// </summary>
        /// <returns></returns>
        public ProblemApplyInfo GetCommonArbitrageInfo()
        {
            // Stamps the current user, station and time as the arbitrator and copies the id and
            // processing user from the current application.
            return new ProblemApplyInfo()
            {
                ArbitrageDate = CoreTime.SystemTime,
                ArbitrageUserCode = AuthManager.AuthUserInfo.LoginName,
                ArbitrageUserName = AuthManager.AuthUserInfo.UserName,
                ArbitrageStationId = AuthManager.AuthUserInfo.StationId,
                ArbitrageStationName = AuthManager.AuthUserInfo.StationName,
                Id = this.ProblemApplyInfo.Id,
                ProcessUserCode = ProblemApplyInfo.ProcessUserCode
            };
        }

       
       

        /// <summary>
        /// Tab 标签切换两边Panel加载相对应的选中的列表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xtraTabControl1_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            // Each time a tab is selected, the matching control's SetValue runs again with the
            // current id. The handling tab (0) and the revoke tab (1) load nothing.
            // ProblemApplyInfo must already be set by ShowEdit.
            switch (this.xtraTabControl1.SelectedTabPageIndex)
            {
                case 2://申诉意见
                    this.ucRemark1.SetValue(ProblemApplyInfo.Id);
                    break;
                case 3://揽件部反馈
                    this.ucStationReport1.SetValue(ProblemApplyInfo.Id);
                    break;
                case 4://仲裁信息
                    this.ucArbitrationInformation1.SetValue(ProblemApplyInfo.Id);
                    break;
                case 5://历史记录
                    this.ucHistoricalInformation1.SetValue(ProblemApplyInfo.Id, ProblemApplyInfo.WaybillNo);
                    break;
                case 6://保价信息
                    this.ucInsuredInformation1.SetValue(ProblemApplyInfo.Id);
                    break;

            }
        }

        /// <summary>
        /// 拒绝仲裁
        /// </summary>
        /// <param name="problem"></param>
        private void Reject(ProblemApplyInfo problem)
        {
            // One unit of quota is returned to the processing user when the arbitration is
            // rejected.
            const decimal score=1;
            try
            {
                AutomaticBaseInfo automaticBaseInfo = new AutomaticBaseInfo();
                // Only null is tested here, so an empty ProcessUserCode still fills the quota
                // fields.
                if (ProblemApplyInfo.ProcessUserCode != null)
                {
                    automaticBaseInfo.UserCode = ProblemApplyInfo.ProcessUserCode;
                    automaticBaseInfo.ExistingQuota = 0;
                    automaticBaseInfo.ReduceQuota = score;
                }
                // A property-by-property copy of the current record, taken before anything
                // changes, is sent as the old value so the service can compare it with the
                // rejected one.
                ProblemApplyInfo oldProblemApplyInfo = (ProblemApplyInfo)EntityConvert.PropertyClone(this.ProblemApplyInfo);
                // With a HistoryId the rejection goes through RejectReport together with a Revoked
                // history entry. Without one it goes through ArbitrageRejectUpdate. Both paths
                // treat a null response or a nonzero RetVal as failure and keep the window open.
                if (!string.IsNullOrEmpty(ProblemApplyInfo.HistoryId))
                {
                    HistoryProcessInfo processInfo = GetHistoryInfo(problem.Id);
                    processInfo.StateName = ApplyState.Revoked.ToString();
                    processInfo.ResultContent = problem.RejectReason;
                    ResponseBase response = ServiceInvoker.Invoke<IArbitrationProblemService, ResponseBase>((Service) => Service.RejectReport(problem, processInfo, automaticBaseInfo, oldProblemApplyInfo), ModuleName.CRM);
                    if (response == null)
                    {
                        base.HideProgress();
                        CommonUI.ShowNoticeMessageBox("保存失败，请联系客服人员");
                        return;
                    }
                    if (response.RetVal != 0)
                    {
                        base.HideProgress();
                        CommonUI.ShowNoticeMessageBox(response.FailMessage);
                        return;
                    }
                }
                else
                {
                    ResponseBase response = ServiceInvoker.Invoke<IArbitrationProblemService, ResponseBase>((Service) => Service.ArbitrageRejectUpdate(problem, automaticBaseInfo, oldProblemApplyInfo), ModuleName.CRM);
                    if (response == null)
                    {
                        base.HideProgress();
                        CommonUI.ShowNoticeMessageBox("保存失败，请联系客服人员");
                        return;
                    }
                    if (response.RetVal != 0)
                    {
                        base.HideProgress();
                        CommonUI.ShowNoticeMessageBox(response.FailMessage);
                        return;
                    }
                }

                CommonUI.ShowNoticeMessageBox("拒绝仲裁成功");
                // The window closes first. The refresh is queued on the parent and runs after this
                // handler returns, with null sender and args.
                this.Close();
                this.m_parent.BeginInvoke(this.HandleRefreshForm, new object[] { null, null });

            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// 保存申诉处理结果
        /// </summary>
        /// <param name="problem">问题件处理人</param>
        /// <param name="liabilitysInfo">责任人处理</param>
        private void Save(ProblemApplyInfo problem, LiabilitysInfo liabilitysInfo)
        {
            try
            {
                // Times the whole save, including serialization and the service call, and logs the
                // time only after a successful save.
                Stopwatch stop = new Stopwatch();
                stop.Start();
                
                // Takes a copy of the record as it was before the save, so the service gets both
                // the old and the new versions.
                ProblemApplyInfo params_OleProblemApplyInfo = (ProblemApplyInfo)EntityConvert.PropertyClone(this.ProblemApplyInfo);

                // The new apply type comes from the complaint type editor, which is editable only
                // in reporting mode. Names are then looked up for both the old and the new type
                // ids.
                problem.ApplyType = ConvertToQuestionMark.ConvertEditValueToInt(ucExpressInformation1.ComplaintTypeEdit);
                params_OleProblemApplyInfo.ApplyTypeName = CRM.Client.ArbitrationOffice.Business.Service.CommonDataService.FindApplyTypeNameById(params_OleProblemApplyInfo.ApplyType.ToString());
                problem.ApplyTypeName=CRM.Client.ArbitrationOffice.Business.Service.CommonDataService.FindApplyTypeNameById(problem.ApplyType.ToString());
                var serialRequest = new ProblemSaveArbitrationRequestInfo()
                {
                    ProblemApplyInfo = problem,
                    LiabilitysInfo = liabilitysInfo,
                    OleProblemApplyInfo = params_OleProblemApplyInfo
                };


                // Properties that are null are left out of the JSON, so the service receives only
                // the fields that have values.
                string temp = JsonConvert.SerializeObject(serialRequest, Formatting.Indented, new JsonSerializerSettings() { NullValueHandling = NullValueHandling.Ignore });
               var response = JsonConvert.DeserializeObject<ResponseMessage<ProblemSaveArbitrationResponseInfo>>(ServiceInvoker.Invoke<IArbitrationProblemService, string>((service) => service.SaveArbitrationString(temp), ModuleName.CRM));
                // HandleBusinessRetval decides whether the response succeeded and is given
                // HideProgress to use. On false the handler stops and the form stays as it was.
                if (!new BaseCommon().HandleBusinessRetval(response,new Action(this.HideProgress)))
                {
                    return;
                }
                // On success the inputs are reset, the result area is locked, the reward list is
                // replaced with the liabilities returned by the service, and the status label is
                // set to "待仲裁".
                Clear();
                CommonUI.ShowNoticeMessageBox("处理成功.");
                HandleReluts(problem);
                this.ucExpressInformation1.ucRewardPunishment1.GetRewardPunishment(response.Source.LiabilitysInfos);

                this.ucArbitrationHandle1.btnSave.Visible = false;
                this.ucExpressInformation1.lblProccessStatu.Text = "待仲裁";
                stop.Stop();
                Logger.Write(string.Format("处理调用服务时间比对：{0}", stop.Elapsed));
                this.m_parent.BeginInvoke(this.HandleRefreshForm, new object[] { null, null });
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// Called from the handling control with one liability record. The record is sent as JSON,
        /// and on success the inputs are cleared and the status label and reward list are taken
        /// from the response. This path has no try/catch and no progress callback.
        /// </summary>
        private void Add(LiabilitysInfo liabilitysInfo)
        {
            var request = JsonConvert.SerializeObject(new ProblemAddAwardOrPunishmentRequestInfo() {  LiabilitysInfo = liabilitysInfo }, Formatting.Indented, new JsonSerializerSettings() { NullValueHandling = NullValueHandling.Ignore });
            var serializeResult = JsonConvert.DeserializeObject<ResponseMessage<ProblemAddAwardOrPunishmentResponseInfo>>(ServiceInvoker.Invoke<IArbitrationProblemService, string>((service) => service.AddAwardOrPunishmentString(request), ModuleName.CRM));
            if (!new BaseCommon().HandleBusinessRetval(serializeResult, null))
            {
                return;
            }
            Clear();
            this.ucExpressInformation1.lblProccessStatu.Text = serializeResult.Source.ProblemApplyInfo.StateName;
            this.ucExpressInformation1.ucRewardPunishment1.GetRewardPunishment(serializeResult.Source.LiabilitysInfos);
        }


        private void SelectWaybillNo(string waybillNo)
        {
            // The outer tab switches to the waybill page before the empty check, so an empty
            // number still leaves that page selected.
            this.xtraTabControl2.SelectedTabPageIndex = this.xtraTabControl2.TabPages.IndexOf(xtraTabPage5);
            if (string.IsNullOrEmpty(waybillNo))
            {
                CommonUI.ShowNoticeMessageBox(ComMsg.Common_Msgg_19);
                return;
            }

            try
            {
                //跟换选择单号后显示进度条
                base.ShowProgress("正在获取该快递业务的基本信息");
                // The same waybill number is first used to fetch its base information and then
                // passed to BillBaseInfors together with that result.
                var reqParameters = this.ucManyWaybillSelect1.WaybillBaseInfo(waybillNo);
                this.ucManyWaybillSelect1.BillBaseInfors(reqParameters, new string[] { waybillNo });
                // The waybill tab header turns red when the fetched data contains at least one
                // arbitration record. Otherwise it is reset to the default color.
                if (reqParameters.ArbitrationInfos != null && reqParameters.ArbitrationInfos.Count > 0)
                {
                    this.xtraTabPage5.Appearance.Header.BackColor = Color.Red;
                }
                else
                {
                    this.xtraTabPage5.Appearance.Header.BackColor = backColor;
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
            finally
            {
                // Runs on success and on failure, so the progress indicator opened above is always
                // hidden.
                base.HideProgress();
            }
        }
        /// <summary>
        /// 保存成功后清空数据显示新数据
        /// </summary>
        private void Clear()
        {
            // Resets the handling inputs after a successful save or add. The two selectors go back
            // to their first item (index 0).
            this.ucArbitrationHandle1.txtStationCode.Text = string.Empty;

            this.ucArbitrationHandle1.textAmount.Text = string.Empty;
            this.ucArbitrationHandle1.txtReason.Text = string.Empty;
            ucArbitrationHandle1.PublishRewardEdit.ItemIndex = 0;
            this.ucArbitrationHandle1.typeRadio.SelectedIndex = 0;


        }

        private void Change(string name)
        {
            // Receives a status name from the reward/punishment control and shows it as the
            // processing status.
            this.ucExpressInformation1.lblProccessStatu.Text = name;
        }

        #region 私有方法

        #region 初始化背景图片
        //初始化贴图
        private void InitPicture()
        {
            // The image is loaded only while the shared field is null, so one successful load
            // serves every later instance.
            if (m_preImage == null)
            {
                try
                {
                    // Loads the executing assembly again from its own file path and reads an
                    // embedded resource whose name comes from ImageConfiguration.
                    Assembly asm = Assembly.LoadFrom(Convert.ToString(Assembly.GetExecutingAssembly().Location));
                    m_preImage = Image.FromStream(asm.GetManifestResourceStream(ImageConfiguration.LiabilitysPicture));
                }
                catch (Exception ex)
                {
                    // A failed load is only logged, and PreviewImage is then set to null.
                    Logger.Write("加载预览图形错误," + ex);
                }
            }
            PreviewImage = m_preImage;
        }

        #endregion
        private void txtRemarks_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Marking these six quote characters as handled stops them from being typed into the
            // remark box. Validation checks the text again before it is sent.
            if (e.KeyChar == '\'' ||
                e.KeyChar == '\"' ||
                e.KeyChar == '‘' ||
                e.KeyChar == '’' ||
                e.KeyChar == '“' ||
                e.KeyChar == '”')
            {
                e.Handled = true;
            }

        } 

        #endregion
        #endregion
        #endregion

        /// <summary>
        /// Sends only the id and, when a subtype is chosen, its value. When the placeholder text is
        /// still shown, SmallApplyType keeps its default. The button starts hidden in the designer,
        /// and this handler has no try/catch.
        /// </summary>
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            var problem = new ProblemApplyInfo();
            problem.Id = this.ProblemApplyInfo.Id;
            if (this.ucExpressInformation1.cbbSmallType.Text != "请选择申诉小类")
            {
                problem.SmallApplyType= NORRAREL.Framework.Client.CoreManager.ConvertToQuestionMark.ConvertEditValueToInt(this.ucExpressInformation1.cbbSmallType);
            }
            ServiceInvoker.Invoke<IArbitrationProblemService>((service) => service.UpdateSmall(problem), ModuleName.CRM);
            CommonUI.ShowNoticeMessageBox("保存成功");
        }
    }
}
