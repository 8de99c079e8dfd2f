/*
 * A WinForms user control where an arbitration handler picks a handling type, writes a reason, may
 * change the amount, and then raises events for the hosting screen to act on. A host first calls
 * InitLiabilitysInfo with the selected record, then ControlVisible to set which options and
 * buttons are usable. Reading the LiabilityReplyInfo property validates the inputs and builds a
 * reply, and btnSubmit_Click hands it to one of three events chosen by the radio value. Only the
 * whole-waybill revoke path calls services directly: it queries and may delete a service charge
 * before raising its event.
 */
using CRM.Client.ArbitrationOffice.Business;
using CRM.Service.ArbitrationOffice.Contract;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraLayout;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.SecurityCenter.Core;
using C5.CRM.Client.Common.ComboxHelper;
using CRM.Client.ArbitrationOffice.Business.httphelper;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Core;
using C5.CRM.Client.Common.Utility;
using CRM.Client.ArbitrationOffice.Business.Warehouse;
using C5.Common;
using NORRAREL.Framework.Client.FileHelper;
using DevExpress.Utils;
namespace CRM.Client.ArbitrationOffice.UI
{
    public partial class UcLiabilityHandle : UcBaseControl
    {
        /// <summary>
        /// Backing field for ReplyId. InitLiabilitysInfo stores the caller's reply id here and
        /// ClearLiabilitysInfo resets it to an empty string. The reject case uses it as the Id of
        /// the built reply, while modify and agree replace that Id with a new GUID.
        /// </summary>
        public string m_ReplyId;
        #region properties
        public String FunctonUrl { get; set; }
        /// <summary>
        /// The record being handled. While it is null, GetCommonLiabilityReplyInfo shows a notice
        /// and returns null, and ControlVisible skips the radio item rules.
        /// </summary>
        public LiabilitysInfo LiabilitysInfo { get; set; }
        /// <summary>
        /// Supplies the receiver name and phone for btnAddCusInfo and DealDepartmentId for the
        /// revoke-type rules. It is also the object that gets AbolishReason and RevokeType before
        /// HandleZhengPiaoRevoke is raised.
        /// </summary>
        public ProblemApplyInfo ProblemApplyInfo { get; set; }
        public string ReplyId
        {
            get
            {
                return m_ReplyId;
            }
        }

        /// <summary>
        /// Set to true only when a submit goes down the modify branch. Reject, agree and every
        /// InitLiabilitysInfo call set it to false, and hosts read it through CanAutoRefresh.
        /// </summary>
        public bool _mCanAutoRefresh;
        public bool CanAutoRefresh
        {
            get
            {
                return _mCanAutoRefresh;
            }
        }

        /// <summary>
        /// Set from info.Id in InitLiabilitysInfo. ClearLiabilitysInfo leaves it in place, so
        /// PreLiabilityId still reports the last record loaded.
        /// </summary>
        public string m_LiabilityId;
        public string PreLiabilityId
        {
            get
            {
                return m_LiabilityId;
            }
        }
        /// <summary>
        /// Holds the amount text from the last reply built for the modify case. InitMoneyModified
        /// writes it back into txtMoney, for instance after ControlVisible(true, ...) has emptied
        /// the box; before any modify reply is built it is still null.
        /// </summary>
        public string m_MoneyModified;
        #endregion

        /// <summary>
        /// 构造函数
        /// </summary>
        public UcLiabilityHandle()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 加载
        /// </summary>
        public void UcLiabilityHandle_Load(object sender, EventArgs e)
        {
            // Fills the radio items from the LiabilityHandleState enum. The switches below unbox
            // EditValue and item values with an (int) cast and branch on 0, 1 and 2, so the item
            // values must be boxed int values.
            C5.Common.Client.EnumBindHelper.InitRadioGroup(radioGroup1, typeof(LiabilityHandleState));
            // btnRevoke_Click later reads the selected EditValue of this lookup and refuses the
            // value "2303".
            new ComBoxHelper().InitRevokeType(LpRevokeType, false); //整票撤销原因
        }

        #region 界面之间的通讯
        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="info"></param>
        /// <param name="replyId"></param>
        public void InitLiabilitysInfo(LiabilitysInfo info, string replyId, ProblemApplyInfo problemApplyInfo)
        {
            // Both info and problemApplyInfo are dereferenced inside this try. An exception goes
            // to HandleUIException, and the steps after the failing one, including the permission
            // check, do not run.
            try
            {
                GroupHandle.Text = "仲裁申诉处理" + string.Format("[{0}]", info.WaybillNo);
                // Stores the record and apply info that the submit, revoke, finish and urge
                // handlers read later. If Amercement is null, the amount box keeps the text it
                // already had.
                LiabilitysInfo = info;
                ProblemApplyInfo = problemApplyInfo;
                //初始化赔偿金额
                if (info.Amercement != null)
                    txtMoney.Text = info.Amercement.Value.ToString();
                m_ReplyId = replyId;
                // Each newly loaded record starts with CanAutoRefresh false until a modify submit
                // sets it.
                _mCanAutoRefresh = false;
                m_LiabilityId = info.Id;
                // Unless DealDepartmentId is "003", any earlier revoke-type selection is cleared
                // so a new one must be picked. btnRevoke_Click applies the same "003" exemption
                // when it checks that a type is chosen.
                if (ProblemApplyInfo.DealDepartmentId != "003")
                {
                    LpRevokeType.EditValue = null;
                    LpRevokeType.Text = string.Empty;
                }
                // For users failing CanHandle the five action buttons are hidden. ControlVisible
                // runs the same check but disables the buttons instead.
                if (!new AoCommonHelper().CanHandle())
                {
                    this.btnAddCusInfo.Visible = false;
                    this.btnRevoke.Visible = false;
                    this.btnSubmit.Visible = false;
                    this.btnUrge.Visible = false;
                    this.btn_Confirm.Visible = false;
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// 初始化赔偿金额
        /// </summary>
        public void InitMoneyModified()
        {
            // Restores the amount saved by the last modify reply built in
            // GetCommonLiabilityReplyInfo.
            txtMoney.Text = m_MoneyModified;
        }

        /// <summary>
        /// 清除
        /// </summary>
        public void ClearLiabilitysInfo()
        {
            // Resets the title, record, apply info and reply id. It leaves m_LiabilityId,
            // m_MoneyModified, the input boxes and the radio choice as they were.
            GroupHandle.Text = "仲裁申诉处理";
            LiabilitysInfo = null;
            ProblemApplyInfo = null;
            m_ReplyId = String.Empty;
        }

        /// <summary>
        /// 设置提交按钮的状态
        /// </summary>
        /// <param name="status"></param>
        public void SetSubmitButton(bool status)
        {
            // Submit and whole-waybill revoke are switched together; the other buttons are left
            // alone.
            btnSubmit.Enabled = status;
            btnRevoke.Enabled = status;
        }
        #endregion

        #region 按钮事件
        /// <summary>
        /// 提交按钮事件
        /// </summary>
        public void btnSubmit_Click(object sender, EventArgs e)
        {
            try
            {
                // Reading this property runs ValidateAll and then GetCommonLiabilityReplyInfo. A
                // missing reason or a bad amount therefore shows a notice here and yields null,
                // which skips the switch below.
                LiabilityReplyInfo liabilityReplyInfo = LiabilityReplyInfo;
                LiabilitysInfo tempInfo = LiabilitysInfo;
                // Handlers receive what EntityConvert.Convert returns for the current
                // LiabilitysInfo, not the property value itself.
                var liabilitysInfo = Service.ArbitrationOffice.Contract.EntityConvert.Convert<LiabilitysInfo, LiabilitysInfo>(tempInfo, true);
                if (liabilityReplyInfo != null && radioGroup1.EditValue != null)
                {
                    // The same radio value chose the reply fields in GetCommonLiabilityReplyInfo,
                    // so each event gets a reply whose State matches it: 43 for case 0, 47 for
                    // case 1 and 46 for case 2. Values outside 0 to 2 raise nothing.
                    switch ((int)radioGroup1.EditValue)
                    {
                        //驳回
                        case 0:
                            _mCanAutoRefresh = false;
                            OnHandleReject(liabilityReplyInfo, liabilitysInfo, sender, e);
                            break;
                        //修改
                        case 1:
                            _mCanAutoRefresh = true;
                            OnHandleModify(liabilityReplyInfo, liabilitysInfo, sender, e);
                            break;
                        //同意
                        case 2:
                            _mCanAutoRefresh = false;
                            OnHandleConfrim(liabilityReplyInfo, liabilitysInfo, sender, e);
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }
        /// <summary>
        /// 整票撤销
        /// </summary>
        public event Action<ProblemApplyInfo, object, EventArgs> HandleZhengPiaoRevoke;
        /// <summary>
        /// Raises HandleZhengPiaoRevoke only if a handler is attached; with none, the prepared
        /// revoke goes nowhere.
        /// </summary>
        public void OnHandleZhengPiaoRevoke(ProblemApplyInfo ProInfo, object sender, EventArgs e)
        {
            if (HandleZhengPiaoRevoke != null)
            {
                HandleZhengPiaoRevoke(ProInfo, sender, e);
            }
        }

        /// <summary>
        /// 驳回触发事件
        /// </summary>
        public event Action<LiabilityReplyInfo, LiabilitysInfo, object, EventArgs> HandleReject;
        /// <summary>
        /// Null-checked raise of HandleReject, called from btnSubmit_Click for radio value 0.
        /// </summary>
        public void OnHandleReject(LiabilityReplyInfo item, LiabilitysInfo liabilitysInfo, object sender, EventArgs e)
        {
            if (HandleReject != null)
            {
                HandleReject(item, liabilitysInfo, sender, e);
            }
        }

        /// <summary>
        /// 修改触发事件
        /// </summary>
        public event Action<LiabilityReplyInfo, LiabilitysInfo, object, EventArgs> HandleModify;
        /// <summary>
        /// Null-checked raise of HandleModify, called from btnSubmit_Click for radio value 1.
        /// </summary>
        public void OnHandleModify(LiabilityReplyInfo item, LiabilitysInfo liabilitysInfo, object sender, EventArgs e)
        {
            if (HandleModify != null)
            {
                HandleModify(item, liabilitysInfo, sender, e);
            }
        }

        /// <summary>
        /// 确认触发事件
        /// </summary>
        public event Action<LiabilityReplyInfo, LiabilitysInfo, object, EventArgs> HandleConfrim;
        /// <summary>
        /// Null-checked raise of HandleConfrim, called from btnSubmit_Click for radio value 2.
        /// </summary>
        public void OnHandleConfrim(LiabilityReplyInfo item, LiabilitysInfo liabilitysInfo, object sender, EventArgs e)
        {
            if (HandleConfrim != null)
            {
                HandleConfrim(item, liabilitysInfo, sender, e);
            }
        }

        #endregion





        /// <summary>
        /// 获取
        /// </summary>
        public LiabilityReplyInfo LiabilityReplyInfo
        {
            get
            {
                // A null result means either validation failed or no reply could be built. In both
                // cases the user has already seen a notice or an exception message.
                if (ValidateAll() == false) return null;
                return GetCommonLiabilityReplyInfo();
            }
        }

        /// <summary>
        /// 校验输入
        /// </summary>
        public bool ValidateAll()
        {
            try
            {
                //所有处理，都必须填入   注：撤销类型不含
                if (string.IsNullOrEmpty(txtArbitrageReason.Text))
                {
                    // A reason is required for every handling type, and the message inserts the
                    // description of the selected item.
                    CommonUI.ShowNoticeMessageBox(String.Format("请填写{0}原因！", radioGroup1.Properties.Items[radioGroup1.SelectedIndex].Description));
                    return false;
                }
                //修改金额，必须填金额
                if (radioGroup1.SelectedIndex == radioGroup1.Properties.Items.GetItemIndexByValue(1))
                {
                    if (string.IsNullOrEmpty(txtMoney.Text))
                    {
                        CommonUI.ShowNoticeMessageBox("请填写修改金额！");
                        return false;
                    }
                    else
                    {
                        // The text is refused if either IsPrize or double.TryParse rejects it.
                        // Passing TryParse is what lets the later double.Parse in
                        // GetCommonLiabilityReplyInfo succeed.
                        if (!new AoCommonHelper().IsPrize(txtMoney.Text))
                        {
                            CommonUI.ShowNoticeMessageBox("输入的金额不是有效的数字,请检查！");
                            return false;
                        }
                        double temp;
                        if (!double.TryParse(txtMoney.Text, out temp))
                        {
                            CommonUI.ShowNoticeMessageBox("输入的金额不是有效的数字,请检查！");
                            return false;
                        }
                    }
                }


                // The revoke type is not checked here; only btnRevoke_Click checks it.
                return true;
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
                return false;
            }
        }

        /// <summary>
        /// 获取共通的
        /// </summary>
        /// <returns></returns>
        public LiabilityReplyInfo GetCommonLiabilityReplyInfo()
        {
            try
            {
                // Requires a loaded record and a selected handling type; otherwise the user is
                // asked to pick a row and null is returned.
                if (LiabilitysInfo != null && radioGroup1.EditValue != null)
                {
                    // The common fields come from the logged-in user and the record, and Id starts
                    // as ReplyId. ReportAmount casts AppealAmount.Value to Int64, which drops any
                    // fraction (99.9 becomes 99). Reading Value throws when AppealAmount is null,
                    // and that exception ends in the catch below.
                    var liabilityReplyInfo = new LiabilityReplyInfo()
                          {
                              ArbitrageUserCode = AuthManager.AuthUserInfo.LoginName,
                              ArbitrageUserName = AuthManager.AuthUserInfo.UserName,
                              ArbitrageStationId = AuthManager.AuthUserInfo.StationId,
                              ArbitrageStationName = AuthManager.AuthUserInfo.StationName,
                              ArbitrageReplyDate = DateTime.Now,
                              Id = ReplyId,
                              ApplyId = LiabilitysInfo.ApplyId,
                              LiabilityId = LiabilitysInfo.Id,
                              ReportAmount = (Int64)LiabilitysInfo.AppealAmount.Value,

                          };
                    // Fetched once before the switch and appended to ArbitrageReply after it,
                    // whatever case runs.
                    string phone = new AoCommonHelper().GetUserPhone(AuthManager.AuthUserInfo.LoginName);//手机归属地
                    switch ((int)radioGroup1.EditValue)
                    {
                        //驳回
                        case 0:
                            liabilityReplyInfo.ArbitrageReply = txtArbitrageReason.Text;
                            // Reject keeps the incoming ReplyId as the reply Id and sets no
                            // station reply date.
                            liabilityReplyInfo.State = 43L;
                            break;
                        //修改
                        case 1:
                            // Modify and agree both get a fresh GUID as Id and the current time as
                            // LiabilityStationReplyDate.
                            liabilityReplyInfo.Id = Guid.NewGuid().ToString();
                            liabilityReplyInfo.ArbitrageReply = txtArbitrageReason.Text;
                            liabilityReplyInfo.LiabilityStationReplyDate = DateTime.Now;
                            if (!string.IsNullOrEmpty(txtMoney.Text))//修改了金额
                            {
                                string oldMoney = "0";
                                if (LiabilitysInfo.Amercement != null)
                                {
                                    oldMoney = LiabilitysInfo.Amercement.Value.ToString();
                                }
                                // Worked example: old Amercement 100, box "150" and reason "x"
                                // give "x处理金额从(100)调整为(150)", then the phone text. With no old
                                // Amercement the old value shows as "0". The entered text is also
                                // saved in m_MoneyModified for InitMoneyModified.
                                liabilityReplyInfo.ArbitrageReply += string.Format("处理金额从({0})调整为({1})", oldMoney, txtMoney.Text);
                                m_MoneyModified = txtMoney.Text;
                                liabilityReplyInfo.Amercement = double.Parse(txtMoney.Text);
                            }
                            liabilityReplyInfo.State = 47L;
                            break;
                        //同意
                        case 2:
                            liabilityReplyInfo.Id = Guid.NewGuid().ToString();
                            liabilityReplyInfo.ArbitrageReply = txtArbitrageReason.Text;
                            liabilityReplyInfo.State = 46L;
                            liabilityReplyInfo.LiabilityStationReplyDate = DateTime.Now;
                            break;
                    }

                    // If the radio value matched no case, ArbitrageReply is still null at this
                    // point. It ends up holding only the phone text, because string concatenation
                    // treats null as empty.
                    liabilityReplyInfo.ArbitrageReply += phone;
                    return liabilityReplyInfo;
                }
                CommonUI.ShowNoticeMessageBox(String.Format("请选择一条数据进行处理！"));
                return null;
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
                return null;
            }
        }
        #region public

        /// <summary>
        /// 控制控件可见性
        /// </summary>
        /// <param name="visible"></param>
        /// <param name="operationName"></param>
        public void ControlVisible(bool visible, string operationName, int state)
        {
            try
            {
                // The rules for enabling radio items depend on the record's ApplySource. They are
                // skipped entirely when no record is loaded, which leaves the items' previous
                // enabled state.
                if (LiabilitysInfo != null)
                {
                    for (int i = 0; i < radioGroup1.Properties.Items.Count; i++)
                    {
                        // The value-2 item is enabled only when ApplySource is exactly "4". The
                        // value-1 item is disabled only when ApplySource is empty or "8". Items
                        // with other values, such as 0, are never changed here.
                        if ((int)radioGroup1.Properties.Items[i].Value == 2)//同意
                        {
                            if (string.IsNullOrEmpty(LiabilitysInfo.ApplySource) || LiabilitysInfo.ApplySource != "4")
                            {
                                radioGroup1.Properties.Items[i].Enabled = false;
                            }
                            else
                            {
                                radioGroup1.Properties.Items[i].Enabled = true;
                            }
                        }
                        else if ((int)radioGroup1.Properties.Items[i].Value == 1)//修改
                        {
                            if (string.IsNullOrEmpty(LiabilitysInfo.ApplySource) || LiabilitysInfo.ApplySource == "8")
                            {
                                radioGroup1.Properties.Items[i].Enabled = false;
                            }
                            else
                            {
                                radioGroup1.Properties.Items[i].Enabled = true;
                            }
                        }
                    }
                }
                // Urge is enabled only for state 20 or 22. The designer starts btnUrge hidden and
                // its layout item with ContentVisible false.
                if (state == 22 || state == 20)
                {
                    btnUrge.Enabled = true;
                }
                else
                {
                    btnUrge.Enabled = false;
                }
                // With visible false the operation name sets the buttons: "查看" disables submit and
                // revoke, "处理" and "超期处理" enable them, and any other name leaves them as they
                // were.
                if (!visible)
                {
                    switch (operationName)
                    {
                        case "查看":
                            btnSubmit.Enabled = false;
                            btnRevoke.Enabled = false;
                            txtArbitrageReason.Enabled = true;
                            txtMoney.Visible = true;
                            radioGroup1.Enabled = true;
                            break;
                        case "处理":
                            btnSubmit.Enabled = true;
                            btnRevoke.Enabled = true;
                            radioGroup1.Enabled = true;
                            txtArbitrageReason.Enabled = true;
                            break;
                        case "超期处理":
                            btnSubmit.Enabled = true;
                            btnRevoke.Enabled = true;
                            radioGroup1.Enabled = true;
                            txtArbitrageReason.Enabled = true;
                            break;
                    }
                }
                else
                {
                    // With visible true the form is reset for a new entry: the inputs are cleared,
                    // the money box is disabled and the first radio item is selected. If the index
                    // actually changes, SelectedIndexChanged runs and sets the money box and
                    // reason label for that item.
                    radioGroup1.Enabled = true;
                    btnSubmit.Enabled = true;
                    btnRevoke.Enabled = true;
                    txtArbitrageReason.Enabled = true;
                    txtMoney.Enabled = false;
                    txtMoney.Text = string.Empty;
                    txtArbitrageReason.Text = string.Empty;
                    radioGroup1.SelectedIndex = 0;
                }
                // Runs last, so a user failing CanHandle ends with the action buttons disabled
                // even if the branches above enabled them.
                if (!new AoCommonHelper().CanHandle())
                {
                    this.btnAddCusInfo.Enabled = false;
                    this.btnRevoke.Enabled = false;
                    this.btnSubmit.Enabled = false;
                    this.btnUrge.Enabled = false;
                    this.btn_Confirm.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }
        #endregion
        /// <summary>
        /// 当改变选择值时，同时提示
        /// </summary>
        public void radioGroup1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Nothing happens while no item is selected.
                if (radioGroup1.EditValue != null)
                {
                    // BeginUpdate and EndUpdate bracket the label change so the layout is
                    // recalculated once.
                    layoutControl1.BeginUpdate();
                    switch ((int)radioGroup1.EditValue)
                    {
                        //驳回
                        case 0:
                            // Only the modify choice (value 1) enables the amount box. The label
                            // over the reason box follows the choice.
                            txtMoney.Enabled = false;
                            layoutControlItem2.Text = "申诉驳回";
                            break;
                        //修改
                        case 1:
                            txtMoney.Enabled = true;
                            layoutControlItem2.Text = "申诉修改";
                            break;
                        //同意
                        case 2:
                            txtMoney.Enabled = false;
                            layoutControlItem2.Text = "同意结算";
                            // Choosing agree replaces any reason already typed with a fixed
                            // sentence, which the user can still edit before submitting.
                            txtArbitrageReason.Text = "经仲裁审核责任成立，给予结算";
                            break;
                    }
                    layoutControl1.EndUpdate();
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }


        /// <summary>
        /// 添加客户信息
        /// </summary>
        public void btnAddCusInfo_Click(object sender, EventArgs e)
        {
            try
            {
                // Does nothing until InitLiabilitysInfo has supplied apply info.
                if (ProblemApplyInfo != null)
                {
                    // Appends instead of replacing: existing text gets a comma, then a timestamp
                    // in the pattern yyyy年MM月dd日 HH点mm分ss秒, then the receiver's name and phone.
                    if (txtArbitrageReason.Text.Length > 0)
                        txtArbitrageReason.Text += ",";

                    txtArbitrageReason.Text += DateTime.Now.ToString("yyyy年MM月dd日 HH点mm分ss秒") + string.Format(" 收件人:{0},收件联系方式:{1}", ProblemApplyInfo.ReceiverName, ProblemApplyInfo.ReceiverPhone);
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// 整票撤销
        /// </summary>
        public void btnRevoke_Click(object sender, EventArgs e)
        {
            try
            {
                // The checks run in this order, and each one ends the click with a notice. The
                // reason must be present, a revoke type must be chosen unless DealDepartmentId is
                // "003", and the type must not be "2303", which the message calls a system revoke.
                if (string.IsNullOrEmpty(txtArbitrageReason.Text))
                {
                    CommonUI.ShowNoticeMessageBox(String.Format("请填写整票撤销原因！"));
                    return;
                }
                if ((LpRevokeType.EditValue == null || string.IsNullOrEmpty(LpRevokeType.Text)) && ProblemApplyInfo.DealDepartmentId != "003")
                {
                    CommonUI.ShowNoticeMessageBox("请选择撤销类型！");
                    return;
                }
                else if (LpRevokeType.EditValue != null && LpRevokeType.EditValue.ToString() == "2303")
                {
                    CommonUI.ShowNoticeMessageBox("该撤销原因为系统撤销，无法选择该撤销原因！");
                    return;
                }
                if (ProblemApplyInfo == null)
                    return;
                // Nothing changes unless the user answers Yes.
                if (DialogResult.Yes == (CommonUI.ShowQuestionMessageBox(String.Format("您确定要撤销此运单号吗?"))))
                {
                    #region 处理手续费
                    // Only the first charge returned is examined. A null result, whether from no
                    // data, a status other than "0" or an error already reported, is treated like
                    // having no charges, and the revoke goes on.
                    IList<ServiceChargeInfo> ServiceChargeInfos = GetWeiGuiPriceInfo(ProblemApplyInfo.Id);
                    if (ServiceChargeInfos != null && ServiceChargeInfos.Count > 0)
                    {
                        // The delete prompt appears unless the first charge has both
                        // CollectionMethod "系统收取" and priceType "仲裁无忧手续费". Answering No keeps the
                        // charge and still continues with the revoke.
                        if (ServiceChargeInfos[0].CollectionMethod != "系统收取" || ServiceChargeInfos[0].priceType != "仲裁无忧手续费")
                        {
                            if (DialogResult.Yes == (CommonUI.ShowQuestionMessageBox(String.Format("确定撤销手续费吗?"))))
                            {
                                ServiceChargeInfoCriterionDelete DeleteCriterion = new ServiceChargeInfoCriterionDelete();
                                DeleteCriterion.ApplyId = ProblemApplyInfo.Id;
                                var DeleteResult = DeleteWeiGuiPrice(DeleteCriterion);
                                // Status "0" counts as success. A null response or any other
                                // status shows a notice and abandons the revoke before the event
                                // is raised.
                                if (DeleteResult != null && DeleteResult.status == "0")
                                {
                                }
                                else
                                {
                                    CommonUI.ShowNoticeMessageBox("删除违规信息失败");
                                    return;
                                }
                            }
                        }
                    }
                    #endregion
                    string phone = new AoCommonHelper().GetUserPhone(AuthManager.AuthUserInfo.LoginName);//手机归属地
                    // The reason sent with the event is a fixed prefix, the trimmed reason text
                    // and the phone text. RevokeType is only overwritten when a type is selected,
                    // so under the "003" exemption an earlier value on the object can remain.
                    ProblemApplyInfo.AbolishReason = string.Format("仲裁申诉整票撤销：") + txtArbitrageReason.Text.Trim() + phone;
                    if (LpRevokeType.EditValue != null)
                    {
                        ProblemApplyInfo.RevokeType = LpRevokeType.EditValue.ToString();
                    }
                    // The revoke itself is left to the HandleZhengPiaoRevoke subscriber; this
                    // control only prepares ProblemApplyInfo.
                    OnHandleZhengPiaoRevoke(ProblemApplyInfo, sender, e);
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// 查询运单是否有相应的服务费信息
        /// </summary>
        public IList<ServiceChargeInfo> GetWeiGuiPriceInfo(string applyId)
        {
            ServiceChargeInfoCriterion CriterionInfo = new ServiceChargeInfoCriterion();
            CriterionInfo.ApplyId = applyId;
            try
            {
                // The base address comes from the "ArbitrationOfficeService" configuration entry,
                // and the path is appended by plain concatenation. The configured address must
                // therefore end with "/" for the joined URL to be valid.
                string url = ServiceConfigs.GetServiceElement("ArbitrationOfficeService").ServiceAddress;
                string addressUrl = url + "v1/aoServiceChargeInfo/queryServiceChargeById";
                BodyResponse<DataBody<ServiceChargeInfo>> bodyResponse = EncryptHttpHelper.OpenHttpRequest<DataBody<ServiceChargeInfo>, ServiceChargeInfoCriterion>(addressUrl, CriterionInfo);
                // Only status "0" returns the items. Any other status or a null response yields
                // null, and an exception is shown through HandleUIException before null is
                // returned.
                if (bodyResponse != null && bodyResponse.status == "0")
                {
                    return bodyResponse.Data.items;
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
            return null;
        }

        /// <summary>
        /// 删除违规服务费信息
        /// </summary>
        /// <param name="DeleteCriterion"></param>
        /// <returns></returns>
        public BodyResponse<object> DeleteWeiGuiPrice(ServiceChargeInfoCriterionDelete DeleteCriterion)
        {
            try
            {
                string url = ServiceConfigs.GetServiceElement("ArbitrationOfficeService").ServiceAddress;
                string addressUrl = url + "v1/aoServiceChargeInfo/deleteCharge";
                // Returns the response as is and leaves the status check to the caller. Unlike
                // GetWeiGuiPriceInfo, an exception here is only logged, not shown, and the caller
                // gets null.
                BodyResponse<object> bodyResponse = EncryptHttpHelper.OpenHttpRequest<object, ServiceChargeInfoCriterionDelete>(addressUrl, DeleteCriterion);
                return bodyResponse;
            }
            catch (Exception ex)
            {
                Exception ex1 = new Exception("删除违规信息失败:", ex);
                Logger.Write("【接口】删除违规信息失败：" + ex1);
            }
            return null;
        }


        public event Action<CRM.Service.ArbitrationOffice.Contract.ProblemApplyInfo, object, EventArgs> HandleFinish;
        /// <summary>
        /// 一键完结执行事件
        /// </summary>
        /// <param name="item"></param>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void OnHandleFinish(CRM.Service.ArbitrationOffice.Contract.ProblemApplyInfo item, object sender, EventArgs e)
        {
            // Null-checked raise; with no subscriber, clicking the finish button does nothing.
            if (HandleFinish != null)
            {
                HandleFinish(item, sender, e);
            }
        }
        private void btn_Confirm_Click(object sender, EventArgs e)
        {
            // Passes the current ProblemApplyInfo as it is, which is null before
            // InitLiabilitysInfo or after ClearLiabilitysInfo.
            OnHandleFinish(ProblemApplyInfo, sender, e);
        }

        /// <summary>
        /// 催办确认事件
        /// </summary>
        public event Action<LiabilitysInfo, object, EventArgs> HandleUrge;
        /// <summary>
        /// Null-checked raise of HandleUrge.
        /// </summary>
        public void OnHandleUrge(LiabilitysInfo item, object sender, EventArgs e)
        {
            if (HandleUrge != null)
            {
                HandleUrge(item, sender, e);
            }
        }

        public void btnUrge_Click(object sender, EventArgs e)
        {
            // Sends the current record, which is null when none is loaded.
            OnHandleUrge(LiabilitysInfo, sender, e);
        }
    }
}
