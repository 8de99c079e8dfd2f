using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using C5.CRM.Client.Service;
using DevExpress.XtraEditors;
using C5.CRM.Service.Contract.Model;
using C5.CRM.Service.Contract.IService;
using C5.Common.Client;
using NORRAREL.Framework.Client.Net;
using NORRAREL.SecurityCenter.Core;
using NORRAREL.Framework.Client.CoreManager;
using C5.Common;

namespace C5.CRM.Client.InternationalComplaintConsult.UserControls
{
    public partial class ucInternationalReplyLanguage : UserControl
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private InternationalComplaintInfo _internationalComplaintInfo;
        public InternationalComplaintInfo InternationalComplaintInfo
        {
            get { return _internationalComplaintInfo; }
            set { _internationalComplaintInfo = value; }
        }

        /// <summary>
        /// 回复的事件
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Action _replayed;
        public event Action Replayed
        {
            add
            {
                Action tempReplayed;
                Action originalReplayed;

                do
                {
                    originalReplayed = this._replayed;
                    tempReplayed = (Action)Delegate.Combine(originalReplayed, value);
                }
                while (Interlocked.CompareExchange<Action>(ref this._replayed, tempReplayed, originalReplayed) != originalReplayed);
            }
            remove
            {
                Action tempReplayed;
                Action originalReplayed;

                do
                {
                    originalReplayed = this._replayed;
                    tempReplayed = (Action)Delegate.Remove(originalReplayed, value);
                }
                while (Interlocked.CompareExchange<Action>(ref this._replayed, tempReplayed, originalReplayed) != originalReplayed);
            }
        }

        private void OnReplayed()
        {


            if (this._replayed != null)
            {
                this._replayed();
            }
        }

        /// <summary>
        /// 结束的事件
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Action _finished;
        public event Action Finished
        {
            add
            {
                Action tempFinished;
                Action originalFinished;

                do
                {
                    originalFinished = this._finished;
                    tempFinished = (Action)Delegate.Combine(originalFinished, value);
                }
                while (Interlocked.CompareExchange<Action>(ref this._finished, tempFinished, originalFinished) != originalFinished);
            }
            remove
            {
                Action tempFinished;
                Action originalFinished;

                do
                {
                    originalFinished = this._finished;
                    tempFinished = (Action)Delegate.Remove(originalFinished, value);
                }
                while (Interlocked.CompareExchange<Action>(ref this._finished, tempFinished, originalFinished) != originalFinished);
            }
        }

        private void OnFinished()
        {


            if (this._finished != null)
            {
                this._finished();
            }
        }

        public ucInternationalReplyLanguage()
        {
            InitializeComponent();
            this.BindOftenLanguageReferred();
        }

        private void cbbReplyReferred_EditValueChanged_1(object sender, EventArgs e)
        {
            this.BindOftenLanguageName();
        }

        private void BindOftenLanguageReferred()
        {
            DataTable dtHelpInfo = CrmBaseDataService.FindInternationalOftenLanguage();
            if (dtHelpInfo.Rows.Count > 0)
            {
                DataRow drNew = dtHelpInfo.NewRow();
                drNew["Id"] = ComboCommonValue.ComboAllKey;
                drNew["Name"] = ComboCommonValue.ComboAllValue;
                drNew["TypeName"] = ComboCommonValue.ComboAllValue;
                dtHelpInfo.Rows.InsertAt(drNew, 0);
            }

            this.cbbReplyReferred.Properties.DataSource = dtHelpInfo;
            this.cbbReplyReferred.Properties.ValueMember = "Id";
            this.cbbReplyReferred.Properties.DisplayMember = "TypeName";
            this.cbbReplyReferred.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("TypeName", "常用语言分类"));
            this.cbbReplyReferred.EditValue = ComboCommonValue.ComboAllKey;
        }

        private void BindOftenLanguageName()
        {
            if (this.cbbReplyReferred.EditValue != null && Convert.ToInt32(this.cbbReplyReferred.EditValue) != ComboCommonValue.ComboAllKey)
            {
                DataTable dtHelpInfo = CrmBaseDataService.FindInternationalOftenLanguageByName(Convert.ToInt32(this.cbbReplyReferred.EditValue));
                this.meOftenLanguageName.Text += dtHelpInfo.Rows[0][1].ToString();
            }
            else
            {
                this.meOftenLanguageName.Text = null;
            }
        }

        private void btnReply_Click(object sender, EventArgs e)
        {
            this.Replay();
        }

        private void btnFinished_Click(object sender, EventArgs e)
        {
            this.Completed();
        }

        /// <summary>
        /// 回复
        /// </summary>
        public void Replay()
        {
            string error = string.Empty;
            if (!ValidationHelper.ValidateString(this.meOftenLanguageName.Text, 1000, ref error))
            {
                this.SetError(this.meOftenLanguageName, error);
                return;
            }

            try
            {
                if (this.meOftenLanguageName.Text != null)
                {
                    InternationalComplaintStationReplyInfo internationalComplaintStationReplyInfo = new InternationalComplaintStationReplyInfo
                    {
                        Id = ClientPrimaryKeyHelper.ClientId,
                        ComplaintId = this.InternationalComplaintInfo.Id,
                        ReplyTime = CoreTime.SystemTime,
                        ReplyUserCode = AuthManager.AuthUserInfo.LoginName,
                        ReplyUserName = AuthManager.AuthUserInfo.UserName,
                        ReplyStationCode = AuthManager.AuthUserInfo.StationId,
                        ReplyContent = this.meOftenLanguageName.Text.Trim()
                    };

                    InternationalComplaintInfo internationalComplaintInfo = new InternationalComplaintInfo
                    {
                        Id = this.InternationalComplaintInfo.Id,
                        UpdateUserCode = AuthManager.AuthUserInfo.LoginName,
                        UpdateUserName = AuthManager.AuthUserInfo.UserName,
                        UpdateTime = System.DateTime.Now
                    };

                    ServiceInvoker.Invoke<IInternationalComplaintConsultService>((service) => service.ReplayComplaintInfo(internationalComplaintStationReplyInfo, internationalComplaintInfo), ModuleName.CRM);
                }

                this.OnReplayed();
                this.Reset();
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// 结束
        /// </summary>
        public void Completed()
        {
            AuthUserInfo userInfo = AuthManager.AuthUserInfo;
            string error = string.Empty;
            if (!ValidationHelper.ValidateString(this.meOftenLanguageName.Text, 1000, ref error))
            {
                this.SetError(this.meOftenLanguageName, error);
                return;
            }

            try
            {
                DialogResult result = CommonUI.ShowMessageBox("确定该单件投诉已被解决?", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                if (result == DialogResult.No)
                    return;

                InternationalComplaintStationReplyInfo internationalComplaintStationReplyInfo = new InternationalComplaintStationReplyInfo
                {
                    Id = ClientPrimaryKeyHelper.ClientId,
                    ComplaintId = this.InternationalComplaintInfo.Id,
                    ReplyTime = CoreTime.SystemTime,
                    ReplyUserCode = AuthManager.AuthUserInfo.LoginName,
                    ReplyUserName = AuthManager.AuthUserInfo.UserName,
                    ReplyStationCode = AuthManager.AuthUserInfo.StationId,
                    ReplyContent = this.meOftenLanguageName.Text.Trim(),
                };

                InternationalComplaintInfo internationalComplaintInfo = new InternationalComplaintInfo
                {
                    Id = this.InternationalComplaintInfo.Id,
                    UpdateUserCode = userInfo.LoginName,
                    UpdateUserName = userInfo.Name,
                    UpdateTime = System.DateTime.Now,
                    CompleteTime = System.DateTime.Now,
                    LastReplyTime = System.DateTime.Now,
                    LastReplyStation = 0,
                    LastReplyUserCode = userInfo.LoginName,
                    LastReplyUserName = userInfo.Name,
                    LastReplyStationCode = userInfo.StationId,
                    LastReplyStationName = userInfo.StationName,
                    ProcessingState = ((int)ProcessingStateEnum.FINISHED).ToString()
                };

                ServiceInvoker.Invoke<IInternationalComplaintConsultService>((service) => service.CompleteComplaintInfo(internationalComplaintStationReplyInfo, internationalComplaintInfo), ModuleName.CRM);

                this.OnFinished();
                this.Reset();
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// 判断是否可以结束
        /// </summary>
        public void CanFinishedOrNot()
        {
            if (AuthManager.AuthUserInfo.StationType == StationType.HEAD)
            {
                this.btnFinished.Visible = true;
            }
            else
            {
                this.btnFinished.Visible = false;
            }
        }

        /// <summary>
        /// 重置控件内容
        /// </summary>
        private void Reset()
        {
            this.cbbReplyReferred.ItemIndex = 0;
            this.meOftenLanguageName.Text = string.Empty;
        }

        /// <summary>
        /// 错误提示
        /// </summary>
        private void SetError(Control control, string error)
        {
            CommonUI.ShowNoticeMessageBox(error);
            control.Focus();
            if (control is AutoCompleteTextBox || control is DevExpress.XtraEditors.TextEdit)
            {
                (control as DevExpress.XtraEditors.TextEdit).SelectAll();
            }
        }

        private void gpcToReply_Paint(object sender, PaintEventArgs e)
        {

        }

        private void ucInternationalReplyLanguage_Load(object sender, EventArgs e)
        {

            if (AuthManager.AuthUserInfo.StationType == StationType.HEAD)
            {
                btnReply.Enabled = true;
                this.btnFinished.Enabled = true;
            }
            else if (AuthManager.AuthUserInfo.StationType != StationType.HEAD)
            {
                if (InternationalComplaintInfo.ResponsibleUnitCode == AuthManager.AuthUserInfo.StationId)
                {
                    btnReply.Enabled = true;
                    this.btnFinished.Enabled = false;
                }
                else
                {
                    btnReply.Enabled = false;
                    this.btnFinished.Enabled = false;
                }
            }
        }
    }
}
