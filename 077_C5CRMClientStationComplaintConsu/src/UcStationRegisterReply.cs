/*
 * Shows a reply box for a station complaint and lets the signed-in user's station either send a
 * reply or mark the complaint complete through the station complaint consult service. Setting
 * ComplaintProblemInfo stores the complaint and shows or hides the whole control from its process
 * status. A host then calls SetVisible or SetVisible(bool) to choose which buttons appear, which
 * must come after the complaint is set because both read it. Both actions validate the memo text,
 * call the service, raise Replayed or Completed for the host, and clear the inputs, while picking
 * a stock phrase from the lookup filled by BindOftenLanguageConfig appends it to the memo.
 */
using C5.Common;
using C5.CRM.Client.Common;
using C5.CRM.Common;
using C5.CRM.Service.Contract.IService;
using C5.CRM.Service.Contract.Model;
using C5.Mdm.Service.Contract.Client;
using DevExpress.XtraEditors;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Utility;
using NORRAREL.SecurityCenter.Core;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;

namespace C5.CRM.Client.StationComplaintConsult
{
    /// <summary>
    /// 站点投诉
    /// </summary>
    public partial class UcStationRegisterReply : UcBaseControl
    {
        #region 属性
        /// <summary>
        /// Backing field read directly by SetVisible, the reply handler and Complete; SetVisible
        /// and the reply path dereference it without a null check, so they need the setter to have
        /// run with a complaint first.
        /// </summary>
        private ComplaintProblemInfo complaintProblemInfo;
        /// <summary>
        /// 投诉对象
        /// </summary>
        public ComplaintProblemInfo ComplaintProblemInfo
        {
            get
            {
                return this.complaintProblemInfo;
            }
            set
            {
                // The value is stored before the null check, so assigning null clears the
                // complaint but leaves Visible as it was.
                this.complaintProblemInfo = value;
                if (this.complaintProblemInfo == null)
                {
                    return;
                }
                // StateId is mapped to the status enum; the three listed statuses hide the control
                // and any other shows it, the same rule ComplaintProcessStatusChange applies, so
                // the two lists must be kept alike.
                ComplaintProcessStatus complaintProcessStatus = EnumHelper.GetEnumByValue<ComplaintProcessStatus>(ComplaintProblemInfo.StateId);
                if (complaintProcessStatus == ComplaintProcessStatus.修改重派 || complaintProcessStatus == ComplaintProcessStatus.已改派 || complaintProcessStatus == ComplaintProcessStatus.未回复)
                {
                    this.Visible = false;
                }
                else
                {
                    this.Visible = true;
                }
            }
        }
        #endregion

        #region 字段
        /// <summary>
        /// Read once in the constructor; SetVisible uses this field, while the reply and complete
        /// paths read the auth manager each time they run.
        /// </summary>
        private AuthUserInfo authUserInfo;
        #endregion

        public UcStationRegisterReply()
        {
            authUserInfo = NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo;
            InitializeComponent();
        }

        /// <summary>
        /// 设计模式状态判断
        /// </summary>
        protected bool DesignMode
        {
            get
            {
                bool result = false;
                // Design time is reported either by the license manager's usage mode or by the
                // process name matching DEVENV, compared upper-cased so any casing matches.
                if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
                {
                    result = true;
                }
                else if (Process.GetCurrentProcess().ProcessName.ToUpper().Equals("DEVENV"))
                {
                    result = true;
                }
                return result;
            }
        }
        private void UcComplaintReplay_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 控制站点回复是否显示
        /// </summary>
        public void SetVisible()
        {
            // Hiding the checkbox here for a head station can be undone by the branches below,
            // which set it visible in several cases.
            if (authUserInfo.StationType == StationType.HEAD)
            {
                this.checkEdit1.Visible = false;
            }
            // 60 is the same StateId that Complete sends, so once a complaint is completed all
            // three controls are hidden.
            if (complaintProblemInfo.StateId == 60)
            {
                this.btnComplete.Visible = this.btnReplay.Visible = this.checkEdit1.Visible = false;
            }
            else
            {
                ComplaintStationInfo complaintStationInfoSned = new ComplaintStationInfo();  //发送站
                ComplaintStationInfo complaintStationInfoLia = new ComplaintStationInfo();
                // A null station list is treated as empty; the entry with SendStationFlag 0
                // becomes the send station and the entry whose LiablityStationCode equals this
                // user's station becomes the responsible one, and if several match, the last one
                // wins. Both start as new objects, so a missing match leaves Id at its default.
                foreach (var item in this.ComplaintProblemInfo.ComplaintStations ?? new System.Collections.Generic.List<ComplaintStationInfo>())
                {
                    if (item.SendStationFlag==0)
                    {
                        complaintStationInfoSned = item;
                    }
                    if (item.LiablityStationCode==this.authUserInfo.StationId)
                    {
                        complaintStationInfoLia = item;
                    }
                }

                // No entry matched this user's station, so the else branch hides all three
                // controls.
                if (complaintStationInfoLia.Id!=null)
                {
                    // Same entry as sender and responsible station: IsHandle 1 gives reply-only
                    // (btnReplay reads 回复, checkbox shown, complete hidden); any other IsHandle
                    // shows the complete button and hides the checkbox.
                    if (complaintStationInfoSned.Id == complaintStationInfoLia.Id)   //判断发起站和责任站是否同一起
                    {
                        if (complaintStationInfoSned.IsHandle==1)
                        {
                            this.btnReplay.Text = "回复";
                            this.btnComplete.Visible = false;
                            this.checkEdit1.Visible = true;
                        }
                        else
                        {
                            this.btnComplete.Visible = true;
                            this.checkEdit1.Visible = false;
                        }
                    }
                    else
                    {
                        // A different responsible station of region, manage area or head type may
                        // complete while its IsHandle is 0 and only reply once it is not 0; any
                        // other station type is always reply-only.
                        if (complaintStationInfoLia.StationType == StationType.REGION_MANAGE
                            || complaintStationInfoLia.StationType == StationType.MANAGE_AREA
                            || complaintStationInfoLia.StationType == StationType.HEAD)
                        {
                            if (complaintStationInfoLia.IsHandle==0)
                            {
                                this.btnComplete.Visible = true;
                                this.checkEdit1.Visible = false;
                            }
                            else
                            {
                                this.btnComplete.Visible = false;
                                this.checkEdit1.Visible = true;
                                this.btnReplay.Text = "回复";
                            }
                            
                        }
                        else
                        {
                            this.btnComplete.Visible = false;
                            this.btnReplay.Text = "回复";
                            this.checkEdit1.Visible = true;
                        }
                        
                    }
                }
                else
                {
                    this.btnComplete.Visible = this.btnReplay.Visible = this.checkEdit1.Visible = false;
                }
            }
        }
        /// <summary>
        /// 控制站点回复是否显示
        /// </summary>
        public void SetVisible(bool isShow)
        {
            if (authUserInfo.StationType == StationType.HEAD)
            {
                this.checkEdit1.Visible = false;
            }
            // Same completed-state test as SetVisible; otherwise the control is always reply-only
            // with no complete button or checkbox, whatever the stations are.
            if (complaintProblemInfo.StateId == 60)
            {
                this.btnComplete.Visible = this.btnReplay.Visible = this.checkEdit1.Visible = false;
            }
            else
            {
                this.btnReplay.Text = "回复";
                this.btnComplete.Visible = false;
                this.checkEdit1.Visible = false;
            }
        }

        /// <summary>
        /// 客户投诉状态改变
        /// </summary>
        /// <param name="complaintProcessStatus"></param>
        public void ComplaintProcessStatusChange(ComplaintProcessStatus complaintProcessStatus)
        {
            // Lets a host hide or show the control after a status change without reassigning
            // ComplaintProblemInfo.
            if (complaintProcessStatus == ComplaintProcessStatus.修改重派 || complaintProcessStatus == ComplaintProcessStatus.已改派 || complaintProcessStatus == ComplaintProcessStatus.未回复)
            {
                this.Visible = false;
            }
            else
            {
                this.Visible = true;
            }
        }

        #region 事件

        /// <summary>
        /// 回复
        /// </summary>
        public event Action Replayed;
        /// <summary>
        /// 完成
        /// </summary>
        public event Action Completed;

        /// <summary>
        /// 触发回复事件
        /// </summary>
        private void OnReplayed()
        {
            // The null check stops raising from throwing when no handler is attached.
            if (this.Replayed != null)
            {
                this.Replayed();
            }
        }

        /// <summary>
        /// 触发完成事件
        /// </summary>
        private void OnCompleted()
        {
            if (this.Completed != null)
            {
                this.Completed();
            }
        }

        private void btnReplay_Click(object sender, EventArgs e)
        {
            // Earlier errors are cleared, then the memo is checked with a limit argument of 1000;
            // on failure SetError reports it and no service call is made.
            this.errorProvider1.Clear();
            string msg = string.Empty;
            if (!ValidationHelper.ValidateString(this.txtReplyContent.Text, 1000, ref msg))
            {
                this.SetError(this.txtReplyContent, msg);
                return;
            }
            try
            {
                // The request carries only the complaint Id plus the fields set below, not the
                // loaded complaint's other values.
                ComplaintProblemInfo complaintProblem = new ComplaintProblemInfo()
                {
                    Id = ComplaintProblemInfo.Id
                };
                // Processing station, user and time are filled only when the user's station
                // registered the complaint; otherwise they stay at their defaults.
                if (complaintProblemInfo.RegisterStationCode == NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.StationId)
                {
                    complaintProblem.ProcessStationCode = NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.StationId;
                    complaintProblem.ProcessUserCode = NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.LoginName;
                    complaintProblem.ProcessUserName = NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.UserName;
                    complaintProblem.ProcessTime = CoreTime.SystemTime;
                }
                complaintProblem.LastReplyStation = 0;
                // A ticked checkbox sends StateId 40 in the same reply call; unticked, StateId
                // keeps its default.
                if (checkEdit1.Checked)
                {
                    complaintProblem.StateId = 40;
                }
                ComplaintStationReplayInfo complaintStationReplayInfo = new ComplaintStationReplayInfo()
                {
                    ReplyContent = this.txtReplyContent.Text.Trim(),
                    ComplaintId = this.ComplaintProblemInfo.Id,
                    RegisterStationCode = this.ComplaintProblemInfo.RegisterStationCode
                };
                // The service returns an Exception instead of throwing; a non-null one shows its
                // message and stops before the event and Reset, so the typed text stays.
                // Exceptions thrown by the call itself reach the catch below.
                Exception ex = ServiceInvoker.Invoke<IStationComplaintConsultService, Exception>(service => service.Replay(complaintProblem, complaintStationReplayInfo), C5.Common.ModuleName.CRM);
                if (ex != null)
                {
                    CommonUI.ShowNoticeMessageBox(ex.Message);
                    return;
                }
                // The host is notified before the inputs are cleared.
                this.OnReplayed();

                this.Reset();

            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }


        private void btnComplete_Click(object sender, EventArgs e)
        {
            // Routes to the public Complete so a host can trigger the same action.
            this.Complete();
        }
       
        #endregion
        #region 辅助方法

        private void SetError(Control control, string error)
        {
            // Errors are shown as a message box, not as an errorProvider icon; the control is then
            // focused and, for text editors, its text selected for retyping.
            CommonUI.ShowNoticeMessageBox(error);
            control.Focus();
            if (control is AutoCompleteTextBox || control is TextEdit)
            {
                (control as TextEdit).SelectAll();
            }
        }

        /// <summary>
        /// 重置
        /// </summary>
        private void Reset()
        {
            // The memo is cleared before the lookup; the lookup's change handler appends its
            // value, here empty, so the memo stays empty.
            this.txtReplyContent.Text = string.Empty;
            cbbMsgContent.EditValue = string.Empty;
        }
        #endregion

        #region"投诉站点直接完成（）"
        /// <summary>
        /// 投诉站点直接完成
        /// </summary>
        public void Complete()
        {
            this.errorProvider1.Clear();
            string msg = string.Empty;
            if (!ValidationHelper.ValidateString(this.txtReplyContent.Text, 1000, ref msg))
            {
                this.SetError(this.txtReplyContent, msg);
                return;
            }
            // With no complaint set, a valid memo leads to nothing: no call and no message.
            if (ComplaintProblemInfo != null)
            {
                // Builds a new complaint with StateId 60 and the trimmed memo as CompleteReason,
                // copying Id, AcceptUserCode and ComplaintType; unlike the reply path, the
                // processing fields are always set.
                ComplaintProblemInfo complaintProblem = new ComplaintProblemInfo()
                {
                    StateId = 60,
                    Id = ComplaintProblemInfo.Id,
                    CompleteReason = this.txtReplyContent.Text.Trim(),
                    AcceptUserCode = ComplaintProblemInfo.AcceptUserCode,
                    CompleteTime = CoreTime.SystemTime,
                    ComplaintType = ComplaintProblemInfo.ComplaintType,
                };
                complaintProblem.ProcessStationCode = NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.StationId;
                complaintProblem.ProcessUserCode = NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.LoginName;
                complaintProblem.ProcessUserName = NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.UserName;
                complaintProblem.ProcessTime = CoreTime.SystemTime;
                try
                {

                    // This call returns nothing, so failures arrive only as thrown exceptions; on
                    // success the control hides itself before Completed is raised.
                    ServiceInvoker.Invoke<IStationComplaintConsultService>(service => service.Complete(complaintProblem), C5.Common.ModuleName.CRM);
                    this.Visible = false;
                    this.OnCompleted();
                    this.Reset();
                }
                catch (Exception ex)
                {
                    CommonUI.HandleUIException(ex);
                }
            }
        }
        #endregion

        /// <summary>
        /// 绑定常用语设置
        /// </summary>
        /// <param name="oftenlevel"></param>
        public void BindOftenLanguageConfig(int oftenlevel)
        {
            // Fills the lookup with stock phrases for the user's station at the given level;
            // choosing one triggers the append handler.
            CrmComboBoxHelper.InitOftenLanguageConfig(this.cbbMsgContent, NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.StationId, oftenlevel);
        }

        private void cbbMsgContent_EditValueChanged(object sender, EventArgs e)
        {
            // Appends instead of replacing, so memo "A" plus picked "B" gives "AB"; a null value
            // adds nothing.
            this.txtReplyContent.Text += this.cbbMsgContent.EditValue == null ? string.Empty : this.cbbMsgContent.EditValue.ToString();
        }
    }
}
