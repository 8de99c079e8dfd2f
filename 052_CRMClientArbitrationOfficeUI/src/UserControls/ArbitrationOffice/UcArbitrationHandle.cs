/*
 * Provides the claim-arbitration panel for one problem application: the left group decides whether
 * the claim is handled or rejected, and the right group enters a liable station with an amount, a
 * reward-or-penalty type and a reason. The host assigns FunctonUrl and ProblemApplyInfo, then
 * calls SetArbitrageResultValue to fill the lookups and, for an already decided application, lock
 * the result fields. The buttons do not save anything themselves; btnAdd and btnSave validate the
 * inputs, build LiabilitysInfo and ProblemApplyInfo objects through GetLiabilityInfo and
 * GetArbitrageInfo, and raise DoHandleAdd, DoHandleSave or DoHandleReject for the host to persist.
 * Keyboard filters and Validation keep quote characters out of the reason text and limit the
 * amount to digits and one decimal point.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using DevExpress.XtraEditors.Controls;

using NORRAREL.SecurityCenter.Core;

using NORRAREL.Framework.Client.CoreManager;

using C5.Common.Client;
using C5.Common;
using NORRAREL.Framework.Client.Net;
using CRM.Service.ArbitrationOffice.Contract;
using CRM.Service.ArbitrationOffice.Contract.IService;
using CRM.Client.ArbitrationOffice.Business;
using NORRAREL.Framework.Utility;
using C5.Mdm.Client.Service;
using CRM.Client.ArbitrationOffice.Business.Service;
using System.Text.RegularExpressions;
using CommonDataService = CRM.Client.ArbitrationOffice.Business.Service.CommonDataService;
using AutoCompleteData = CRM.Client.ArbitrationOffice.Business.AutoCompleteData;

namespace CRM.Client.ArbitrationOffice.UI.UserControls.ArbitrationOffice
{
    public partial class UcArbitrationHandle : UserControl
    {
        //functionRights
        private IDictionary<string, bool> m_fuctionRights = null;

        /// <summary>
        /// Read by SetArbitrageResultValue to fetch the function rights that decide which reasons
        /// the lookups offer, so it must be set before that call.
        /// </summary>
        private string m_functonUrl;
        /// <summary>
        /// The application being arbitrated; every builder and station button reads from it, so it
        /// must be assigned before any of them run or they throw NullReferenceException.
        /// </summary>
        private ProblemApplyInfo m_problemApplyInfo;

        #region 属性
        public string FunctonUrl
        {
            get { return m_functonUrl; }
            set { m_functonUrl = value; }
        }

        public ProblemApplyInfo ProblemApplyInfo
        {
            get { return m_problemApplyInfo; }
            set { m_problemApplyInfo = value; }
        }
        #endregion

        #region 构造
        public UcArbitrationHandle()
        {
            InitializeComponent();
        }

        #endregion

        #region 公共方法
        /// <summary>
        /// 设置已处理数据
        /// </summary>
        /// <param name="applyInfo"></param>
        public void SetArbitrageResultValue(ProblemApplyInfo applyInfo)
        {
            // Reject is the only state that switches the radio to the reject side and shows the
            // permanent-reject flag.
            int STATE_HANDLE = (int)ProblemStatusEnum.Reject;

            // Rights are fetched again on each call, so the lookups below are rebuilt with
            // whatever FunctonUrl holds at that moment.
            m_fuctionRights = AuthManager.HasFunctionRight(FunctonUrl);
            new ComBoxHelper().InitRewardPunishReasons(PublishRewardEdit, true, m_fuctionRights);
            new ComBoxHelper().InitArbitrationHandleReasons(ReasonEdit, true, m_fuctionRights);

            ProblemApplyInfo = applyInfo;
            // A null State counts as 0 here, so it only skips the read-only display if Approved is
            // 0.
            int status = Convert.ToInt32(applyInfo.State ?? 0);
            // Any state other than Approved counts as already processed: the stored result is
            // shown and the result fields are locked.
            if (status != (int)ProblemStatusEnum.Approved)
            {
                if (applyInfo.State == STATE_HANDLE)
                {
                    // Selecting index 1 fires Arbitrationradio_SelectedIndexChanged, which clears
                    // txtResult and the liability inputs; that is why txtResult is filled after
                    // this line and not before.
                    Arbitrationradio.SelectedIndex = 1;
                    checkYesOrNo.Enabled = false;
                    checkYesOrNo.Checked = applyInfo.RejectForever ?? false;
                }
                // A rejected application keeps its text in RejectReason, any other processed state
                // keeps it in ArbitrageResult.
                this.txtResult.Text = status == (int)ProblemStatusEnum.Reject
                                          ? applyInfo.RejectReason
                                          : applyInfo.ArbitrageResult;
                this.txtHandlePerson.Text = applyInfo.ArbitrageUserName;

                this.labelControl12.Visible = true;
                this.labelControl13.Visible = true;
                this.txtHandlePerson.Visible = true;
                this.txtHandleTime.Visible = true;

                this.txtHandlePerson.Text = applyInfo.ArbitrageUserName;
                this.txtHandleTime.Text = Convert.ToDateTime(applyInfo.ArbitrageDate).ToString();

                // The lookup is swapped for the plain text box at the same position, so the stored
                // transport type is shown as text and does not have to match a lookup item.
                this.TransportTypeEdit.Visible = false;
                this.txtTransportType.Visible = true;
                this.txtTransportType.Text = applyInfo.TransportType;

                this.Arbitrationradio.Properties.ReadOnly = true;
                this.txtHandlePerson.Properties.ReadOnly = true;
                this.txtHandleTime.Properties.ReadOnly = true;
                this.txtTransportType.Properties.ReadOnly = true;
                this.ReasonEdit.Properties.ReadOnly = true;
                this.txtResult.Properties.ReadOnly = true;

                this.txtAccordingTypes.Text = applyInfo.AccordingType;
                this.txtAccordingTypes.Enabled = false;
            }
        }
        #endregion

        #region 添加责任方

        /// <summary>
        /// 添加责任方
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Validation shows its own message box, so a failed check just returns.
            if (!Validation()) { return; }
            LiabilitysInfo liabilitysInfo = GetLiabilityInfo();
            // Index 0 of typeRadio means a penalty (IsReward false) and index 1 a reward;
            // GetLiabilityInfo already applies the same mapping.
            if (typeRadio.SelectedIndex == 0)
            {
                liabilitysInfo.IsReward = false;
            }
            else
            {
                liabilitysInfo.IsReward = true;
            }
            // The entry is only handed to DoHandleAdd subscribers; nothing is stored or cleared
            // here.
            OnDoHandleAdd(liabilitysInfo);
        }
        public event Action<LiabilitysInfo> DoHandleAdd;
        /// <summary>
        /// With no subscriber attached the entry is dropped without notice.
        /// </summary>
        private void OnDoHandleAdd(LiabilitysInfo liabilitysInfo)
        {
            if (null != DoHandleAdd)
            {
                DoHandleAdd(liabilitysInfo);
            }
        }
        #endregion

        #region 保存

        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Index 0 is the handle path, which needs a full liability entry plus a result text;
            // index 1 is the reject path, which needs only a reason.
            if (Arbitrationradio.SelectedIndex == 0)
            {
                if (!Validation()) { return; }
                if (string.IsNullOrEmpty(txtResult.Text))
                {
                    CommonUI.ShowNoticeMessageBox("建议及意见不可为空");
                    return;
                }
                LiabilitysInfo liabilitysInfo = GetLiabilityInfo();
                ProblemApplyInfo newProblemApplyInfo = GetArbitrageInfo();
                newProblemApplyInfo.State = (int)ProblemStatusEnum.Deal;
                // Both double quotes and commas in the result are replaced by '?', so "a,b" is
                // stored as "a?b".
                newProblemApplyInfo.ArbitrageResult = Regex.Replace(txtResult.Text, "[\"\",]", "?");
                newProblemApplyInfo.TransportType = TransportTypeEdit.Text;
                newProblemApplyInfo.AccordingType = txtAccordingTypes.Text;
                OnDoHandleSave(newProblemApplyInfo, liabilitysInfo);
            }
            else
            {
                // The confirmation comes before the empty-reason check, so a user who confirms
                // with an empty reason still gets the notice and nothing is raised.
                if (DialogResult.Yes == CommonUI.ShowQuestionMessageBox(string.Format("确定要拒赔该件快件么？")))
                {
                    if (string.IsNullOrEmpty(txtResult.Text))
                    {
                        CommonUI.ShowNoticeMessageBox("原因不可为空，请输入拒赔原因");
                        return;
                    }
                    ProblemApplyInfo newProblemApplyInfo = GetArbitrageInfo();
                    // The checkbox picks the permanent or temporary flag and the matching prefix
                    // that is put in front of the trimmed reason text.
                    if (checkYesOrNo.Checked)
                    {
                        newProblemApplyInfo.RejectForever = true;
                        newProblemApplyInfo.RejectReason = string.Format("客户永久性拒赔,拒赔原因：") + txtResult.Text.Trim();
                    }
                    else
                    {
                        newProblemApplyInfo.RejectForever = false;
                        newProblemApplyInfo.RejectReason = string.Format("客户临时性拒赔,拒赔原因：") + txtResult.Text.Trim();
                    }
                    newProblemApplyInfo.State = (int)ProblemStatusEnum.Reject;
                    OnDoHandleReject(newProblemApplyInfo);
                }
            }
        }
        public event Action<ProblemApplyInfo> DoHandleReject;
        public event Action<ProblemApplyInfo ,LiabilitysInfo> DoHandleSave;
        /// <summary>
        /// The host receives both the updated application (State Deal) and the liability entry
        /// built from the right-hand group.
        /// </summary>
        private void OnDoHandleSave(ProblemApplyInfo problemApplyInfo ,LiabilitysInfo liabilitysInfo)
        {
            if (null != DoHandleSave)
            {
                DoHandleSave(problemApplyInfo , liabilitysInfo);
            }
        }
        /// <summary>
        /// Raised only from the reject path; it carries no liability entry.
        /// </summary>
        private void OnDoHandleReject(ProblemApplyInfo problemApplyInfo)
        {
            if (null != DoHandleReject)
            {
                DoHandleReject(problemApplyInfo);
            }
        }
        #endregion

        #region 获取核赔数据

        /// <summary>
        /// Only the identity and station fields are copied from the current application; State,
        /// result, reject fields and types are left for btnSave_Click to fill. Time and user come
        /// from CoreTime and the logged-in user.
        /// </summary>
        public ProblemApplyInfo GetArbitrageInfo()
        {
            return new ProblemApplyInfo()
            {
                Id = ProblemApplyInfo.Id,
                ApplyerStationId = ProblemApplyInfo.ApplyerStationId,
                ApplyerStationName = ProblemApplyInfo.ApplyerStationName,
                DealDepartmentId = ProblemApplyInfo.DealDepartmentId,
                ArbitrageDate = CoreTime.SystemTime,
                ArbitrageUserCode = AuthManager.AuthUserInfo.LoginName,
                ArbitrageUserName = AuthManager.AuthUserInfo.UserName,
                ArbitrageStationId = AuthManager.AuthUserInfo.StationId,
                ArbitrageStationName = AuthManager.AuthUserInfo.StationName
            };

        }

        /// <summary>
        /// Builds a history row with a fresh GUID; the Id argument, not the current application,
        /// supplies ApplyId, while HistoryId comes from ProblemApplyInfo.
        /// </summary>
        protected HistoryProcessInfo GetHistoryInfo(string Id)
        {
            return new HistoryProcessInfo()
            {
                Id = Guid.NewGuid().ToString(),
                HistoryId = ProblemApplyInfo.HistoryId,
                ApplyId = Id,
                ProcessStationCode = AuthManager.AuthUserInfo.StationId,
                ProcessStationName = AuthManager.AuthUserInfo.StationName,
                ProcessUserCode = AuthManager.AuthUserInfo.LoginName,
                ProcessUserName = AuthManager.AuthUserInfo.UserName,
                ProcessDate = CoreTime.SystemTime,
                ProcessGroup = "核赔"
            };
        }

        /// <summary>
        /// Stamps the entry with a new GUID, the current user and station, the system time and the
        /// AlreadyDeal state, then copies the liable station, amount and reason from the right-hand
        /// group.
        /// </summary>
        public LiabilitysInfo GetLiabilityInfo()
        {
            LiabilitysInfo liabilitysInfo = new LiabilitysInfo();
            liabilitysInfo.Id = Guid.NewGuid().ToString();
            liabilitysInfo.ArbitrageUserCode = AuthManager.AuthUserInfo.LoginName;
            liabilitysInfo.ArbitrageUserName = AuthManager.AuthUserInfo.UserName;
            liabilitysInfo.ArbitrageDate = CoreTime.SystemTime;
            liabilitysInfo.ArbitrageStationId = AuthManager.AuthUserInfo.StationId;
            liabilitysInfo.ArbitrageStationName = AuthManager.AuthUserInfo.StationName;
            liabilitysInfo.ApplyId = ProblemApplyInfo.Id;
            liabilitysInfo.State = (int)TabIndexEnum.AlreadyDeal;
            liabilitysInfo.LiabilityStationId = txtStationCode.Text;
            liabilitysInfo.LiabilityStationName = txtStationName.Text;
            liabilitysInfo.Amercement = Convert.ToDouble(textAmount.Text);
            liabilitysInfo.LiabilityDescription = txtReason.Text.Trim();
            liabilitysInfo.LastReplyDate = CoreTime.SystemTime;
            if (typeRadio.SelectedIndex == 0)
            {
                liabilitysInfo.IsReward = false;   //IsReward 是否需要奖赏
            }
            else
            {
                liabilitysInfo.IsReward = true;
            }

            return liabilitysInfo;
        }

        #endregion

        #region 相应责任方验证

        /// <summary>
        /// 验证
        /// </summary>
        /// <returns></returns>
        public bool Validation()
        {
            //验证
            if (string.IsNullOrEmpty(txtStationCode.Text))
            {
                CommonUI.ShowNoticeMessageBox("责任方不可为空！");
                return false;
            }
            if (string.IsNullOrEmpty(txtStationName.Text))
            {
                CommonUI.ShowNoticeMessageBox("责任方名称不可为空！");
                return false;
            }
            if (string.IsNullOrEmpty(textAmount.Text))
            {
                CommonUI.ShowNoticeMessageBox("赔付金额不可为空！");
                return false;
            }
            if (string.IsNullOrEmpty(txtReason.Text))
            {
                CommonUI.ShowNoticeMessageBox("责任原因不可为空！");
                return false;
            }
            //原因不允许出现双引号
            char[] divisors = new char[] { '"', '"', '”', '“' };
            char[] reasonLength = txtReason.Text.Trim().ToCharArray();
            for (int j = 0; j < divisors.Length; j++)
            {
                for (int i = 0; i < reasonLength.Length; i++)
                {
                    if (divisors[j] == reasonLength[i])
                    {
                        CommonUI.ShowNoticeMessageBox("责任方原因内容包含双引号,可改为单引号！");
                        return false;
                    }
                }
            }
            return true;
            
        }
        /// <summary>
        /// 清空责任方
        /// </summary>
        private void ClearStation()
        {
            // Clearing the code also fires txtStationCode_TextChanged, which clears the name as
            // well.
            this.txtStationCode.Text = string.Empty;
            this.txtStationName.Text = string.Empty;
        }
        /// <summary>
        /// 验证赔付金额不能小于现有类型总赔付金额
        /// </summary>
        public bool MoneySize(string id)
        {
            // Sums the amounts of the application's existing liability entries, skipping those in
            // the Problem state, into separate reward and penalty totals, then tests the new
            // amount against them.
            IList<LiabilitysInfo> liabilitysInfos = ServiceInvoker.Invoke<IArbitrationProblemService, IList<LiabilitysInfo>>(c => c.GetPunishmentFind(id), ModuleName.CRM);
            decimal? moneyAmercement = new decimal?(new decimal());
            decimal? moneyReward = new decimal?(new decimal());
            foreach (var liabilitysInfo in liabilitysInfos)
            {
                if (liabilitysInfo.State != (int)TabIndexEnum.Problem)
                {
                    if (liabilitysInfo.IsReward)
                    {
                        moneyReward = moneyReward + Convert.ToDecimal(liabilitysInfo.Amercement);
                    }
                    else
                    {
                        moneyAmercement = moneyAmercement + Convert.ToDecimal(liabilitysInfo.Amercement);
                    }
                }
            }
            // For a penalty the new amount plus existing penalties must reach existing rewards;
            // for a reward, existing penalties must reach the new amount plus existing rewards.
            // Example: penalties 100 and rewards 30; a reward of 50 passes (100 ≥ 80), a reward of
            // 80 fails (100 < 110).
            if (this.typeRadio.SelectedIndex == 0)
            {
                decimal moneys = Convert.ToDecimal(textAmount.Text);
                if ((moneys + moneyAmercement) < moneyReward)
                {
                    CommonUI.ShowNoticeMessageBox("赔付金额不可低于已有处理赔付的金额！");
                    return false;
                }
            }
            else
            {
                decimal moneys = Convert.ToDecimal(textAmount.Text);
                if (moneyAmercement < (moneys + moneyReward))
                {
                    CommonUI.ShowNoticeMessageBox("赔付金额不可低于已有处理赔付的金额！");
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// Passed to the station autocomplete as its pre-filter; it returns the IsDisable checkbox
        /// state.
        /// </summary>
        private bool check()
        {
            if (this.IsDisable.Checked)
            {
                return true;
            }
            return false;
        }
        #endregion

        #region 加载

        /// <summary>
        /// 加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UcArbitrationHandle_Load(object sender, EventArgs e)
        {
            // DesignMode is checked so the designer does not call the autocomplete and
            // enum-binding helpers.
            if (!this.DesignMode)
            {
                AutoCompleteHelper.InitStationAutoComplete(this.txtStationCode, new AutoCompleteData.PreFilterHandle(check));
                AutoCompleteHelper.InitAccordingTypeAutoComplete(this.txtAccordingTypes);
                EnumBindHelper.InitLookUpEdit(TransportTypeEdit, typeof(TransportType), false);
                // This resets the radio to the handle side and hides the handler fields, so a
                // SetArbitrageResultValue call made before the control loads would have its
                // display overwritten here.
                Arbitrationradio.SelectedIndex = 0;
                this.labelControl12.Visible = false;
                this.labelControl13.Visible = false;
                this.txtHandlePerson.Visible = false;
                this.txtHandleTime.Visible = false;
                lblMessage.Text = "建议及意见：";
            }
        }
        #endregion

        #region 责任地点快捷输入

        private void txtStationCode_ItemSelected(object obj)
        {
            // Only DataRowView items are accepted; any other item type is ignored.
            DataRowView row = obj as DataRowView;
            if (row != null)
            {
                this.txtStationCode.TriggersEnabled = false;
                // The code is written before the name because setting the code fires
                // txtStationCode_TextChanged, which clears the name.
                this.txtStationCode.Text = row[StationData.Col_Station_Code].ToString();
                this.txtStationName.Text = row[StationData.Col_Station_Name].ToString();
                this.txtStationCode.TriggersEnabled = true;
            }
        }
        #endregion

        #region 责任地点输入变更事件
        /// <summary>
        /// Any edit of the code drops the name, so a name can only come from a selected row or a
        /// station button; Validation then rejects a typed code with no name.
        /// </summary>
        private void txtStationCode_TextChanged(object sender, EventArgs e)
        {
            this.txtStationName.Text = string.Empty;
        }
        #endregion
        #region 责任类型输入变更事件
        /// <summary>
        /// Only the DISTRIBUTION_NAME column of the picked row is copied into the text box.
        /// </summary>
        private void txtAccordingTypes_ItemSelected(object obj)
        {
            DataRowView row = obj as DataRowView;
            if (row != null)
            {
                this.txtStationCode.TriggersEnabled = false;
                this.txtAccordingTypes.Text = row["DISTRIBUTION_NAME"].ToString();
                this.txtStationCode.TriggersEnabled = true;
            }
        }
        #endregion

        #region 调取问题件数据

        /// <summary>
        /// Fills the liable station with the destination station of the application, but only when
        /// OrgDataService reports it as a branch; an empty DestinationId does nothing.
        /// </summary>
        private void btnEnd_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(ProblemApplyInfo.DestinationId))
            {
                if (OrgDataService.OrgIsBranch(ProblemApplyInfo.DestinationId))
                {
                    // Code before name, for the same TextChanged reason as in
                    // txtStationCode_ItemSelected.
                    this.txtStationCode.Text = ProblemApplyInfo.DestinationId;
                    this.txtStationName.Text = ProblemApplyInfo.DestinationName;
                }
                else
                {
                    CommonUI.ShowNoticeMessageBox(string.Format("无法获取件号：{0} 的派送部门", ProblemApplyInfo.DestinationId));
                }
            }
        }

        /// <summary>
        /// Same as btnEnd_Click, but uses the applying station.
        /// </summary>
        private void btnComplaint_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(ProblemApplyInfo.ApplyerStationId))
            {
                if (OrgDataService.OrgIsBranch(ProblemApplyInfo.ApplyerStationId))
                {
                    this.txtStationCode.Text = ProblemApplyInfo.ApplyerStationId;
                    this.txtStationName.Text = ProblemApplyInfo.ApplyerStationName;
                }
                else
                {
                    CommonUI.ShowNoticeMessageBox(string.Format("无法获取件号：{0} 的投诉部门", ProblemApplyInfo.ApplyerStationId));
                }
            }
        }

        private void btnMoney_Click(object sender, EventArgs e)
        {
            // Copies the application's Worth into the amount box as is, without the keyboard
            // filter.
            this.textAmount.Text = ProblemApplyInfo.Worth.ToString();
        }

        private void PublishRewardEdit_TextChanged(object sender, EventArgs e)
        {
            // Index 0 and no selection (-1) both clear the reason; any later item looks up its
            // stored reason text.
            if (PublishRewardEdit.ItemIndex > 0)
            {
                txtReason.Text = CommonDataService.FindReason(ConvertToQuestionMark.ConvertEditValueToString(PublishRewardEdit));
            }
            else
                txtReason.Text = string.Empty;
        }

        /// <summary>
        /// The handle side enables the transport type and the according-type input and hides the
        /// permanent-reject flag; the reject side disables them and clears every liability input,
        /// since a rejection carries no liability entry.
        /// </summary>
        private void Arbitrationradio_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Arbitrationradio.SelectedIndex == 0)
            {
                checkYesOrNo.Visible = false;
                this.TransportTypeEdit.Enabled = true;
                lblMessage.Text = "建议及意见：";
                this.txtResult.Text = string.Empty;
                txtAccordingTypes.Enabled = true;
            }
            else
            {
                this.lblMessage.Text = "拒赔原因：";
                this.TransportTypeEdit.Enabled = false;
                this.checkYesOrNo.Visible = true;
                this.txtResult.Text = string.Empty;
                txtAccordingTypes.Enabled = false;
                ClearStation();
                this.textAmount.Text = string.Empty;
                this.txtReason.Text = string.Empty;
                // Sets the reward/penalty lookup back to its first item;
                // PublishRewardEdit_TextChanged treats index 0 as no reason.
                this.PublishRewardEdit.ItemIndex = 0;
            }
        }

        /// <summary>
        /// Same lookup rule as PublishRewardEdit_TextChanged, but it fills the result box on the
        /// left.
        /// </summary>
        private void ReasonEdit_TextChanged(object sender, EventArgs e)
        {
            if (ReasonEdit.ItemIndex > 0)
            {
                txtResult.Text = CommonDataService.FindReason(ConvertToQuestionMark.ConvertEditValueToString(ReasonEdit));
            }
            else
                txtResult.Text = string.Empty;
        }
        #endregion

        #region KeyPress

        private void textAmount_KeyPress(object sender, KeyPressEventArgs e)
        {
            string strSource = this.textAmount.Text;
            // Anything but a digit is blocked first, then backspace (char 8) and one decimal point
            // are let back in. Example: "12" accepts '.', "12.5" does not, and an empty box never
            // accepts '.'.
            e.Handled = (e.KeyChar < '0' || e.KeyChar > '9');
            if (e.KeyChar == (char)8)
            {
                e.Handled = false;
            }
            if (e.KeyChar == '.')
            {
                if (strSource == "")
                {
                    e.Handled = true;
                    return;
                }
                foreach (char c in strSource)
                {
                    // '.' counts as punctuation, so any punctuation already in the text blocks a
                    // second point.
                    if (char.IsPunctuation(c))
                    {
                        e.Handled = true;
                        return;
                    }
                }
                e.Handled = false;
            }
        }
        #endregion

        /// <summary>
        /// Returning the current position keeps the panel from scrolling when a child control takes
        /// focus.
        /// </summary>
        protected override System.Drawing.Point ScrollToControl(Control activeControl)
        {
            //Preventing AutoScroll
            return this.AutoScrollPosition;
        }

        /// <summary>
        /// Blocks straight and curly single and double quotes as they are typed; Validation checks
        /// the finished text for double quotes once more.
        /// </summary>
        private void txtReason_KeyPress(object sender, KeyPressEventArgs e)
        {
            //屏蔽单引号双引号
            if (e.KeyChar == '\'' || e.KeyChar == '"' || e.KeyChar == '‘' || e.KeyChar == '’' || e.KeyChar == '“' || e.KeyChar == '”')
            {
                e.Handled = true;
            }
        }
    }
}
