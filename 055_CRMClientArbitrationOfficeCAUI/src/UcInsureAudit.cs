/*
 * Drives the audit step of an insured or insurance claim: the left panel takes an outcome (process
 * or reject), a confirmed payout and a description, and the embedded UcInsureAuditContent shows
 * and edits the claimant's account data. No data is saved here; each button builds fresh
 * InsuredApplyInfo and HistoryProcessInfo objects from the InsuredApplyInfo property, the
 * signed-in user and the form, and raises an event for the host to persist. SetValue or Reset must
 * run first, because every builder reads InsuredApplyInfo.Id, WaybillNo and HistoryId. Submit for
 * review sets state 12, reject sets state 13, and closing sets state 14.
 */
using CRM.Client.ArbitrationOffice.Business;
using CRM.Service.ArbitrationOffice.Contract;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.SecurityCenter.Core;

namespace CRM.Client.ArbitrationOffice.CAUI
{
    /// <summary>
    /// 保价/保险稽核
    /// </summary>
    public partial class UcInsureAudit : UcBaseControl
    {
        
        /// <summary>
        /// Never set true in this control, so once Reset sets isUpdate, IsReadOnly is true.
        /// </summary>
        bool isUpdateAllowAddPicture;

        /// <summary>
        /// Reset sets this to true; ToExamine passes it as the update flag of DoReviewHandleSave.
        /// </summary>
        public bool isUpdate = false;//判断是审核还是复审
         

        public event Action<InsuredApplyInfo, InsuredApplyInfo, InsuredPictureInfo, HistoryProcessInfo, List<PictureInfo>, bool> DoHandleSave;
        /// <summary>
        /// Raised by both the review submit (ToExamine) and the close (btnSumbit_Click), with the
        /// loaded record, the new record, an optional picture header, the history entry, the
        /// picture list and an update flag; the picture arguments are null unless the content
        /// control is in update mode.
        /// </summary>
        public event Action<InsuredApplyInfo, InsuredApplyInfo, InsuredPictureInfo, HistoryProcessInfo, List<PictureInfo>, bool> DoReviewHandleSave;
        /// <summary>
        /// Raised only by the reject path, always with true as the last argument.
        /// </summary>
        public event Action<InsuredApplyInfo, HistoryProcessInfo, bool> DoHandleRejectOrClosed;
        public Action<InsuredApplyInfo> RefreshData;
        /// <summary>
        /// The record being audited; it must be set through SetValue or Reset before any button is
        /// used, or the builders below will throw on the null reference.
        /// </summary>
        public InsuredApplyInfo InsuredApplyInfo { get; set; }
        public UcInsureAudit()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Image cache handed to BaseCommon.SaveCallBackHandle by PictureBackHandler.
        /// </summary>
        private Dictionary<string, ImageCollectionInfo> m_Image = new Dictionary<string, ImageCollectionInfo>();


        private void btnSave_Click(object sender, EventArgs e)
        {
            // Only used on the reject branch; the review path sets its own state 12 in ToExamine.
            int state = 13;//保价/保险直接驳回状态id
            
            if (ProcessRadio.SelectedIndex == 0)//提交审核
            {
                ToExamine();
            }
            else    //驳回
            {
                try
                {
                    // The confirmation appears before the description check, so an empty
                    // description is reported only after the user has answered Yes.
                    if (CommonUI.ShowQuestionMessageBox(string.Format("您确定要驳回此运单号?")) == System.Windows.Forms.DialogResult.Yes)
                    {
                        // This path checks only that the description is non-empty, not the amount
                        // or the quote-character rule in Validation, since a rejection carries no
                        // payout.
                        if (string.IsNullOrEmpty(txtDescription.Text))
                        {
                            new BaseCommon().SetError(txtDescription, "详细描述不能为空");
                            return;
                        }
                        // GetInsuredApplyInfo and GetHistoryInfo both prefix the text with a
                        // permanent-reject marker when chbReject is ticked, which is only visible
                        // while the reject option is selected.
                        var hisModel = GetInsuredApplyInfo();
                        hisModel.State = state;
                        var processInfo = GetHistoryInfo();
                        processInfo.StateName = "驳回";
                        OnDoHandleRejectOrClosed(hisModel, processInfo, true);
                    }
                }
                catch (Exception ex)
                {
                    CommonUI.HandleUIException(ex);
                }
            }
        }

        /// <summary>
        /// Closes the claim: the content control is validated before this panel, so its payout text
        /// is numeric by the time GetClosedInsuredApplyInfo converts it.
        /// </summary>
        public void btnSumbit_Click(object sender, EventArgs e)
        {
            if (!ucInsureAuditContent1.Validation())
            {
                return;
            }
            if (!Validation())
            {
                return;
            }
            if (CommonUI.ShowQuestionMessageBox(string.Format("您索赔信息已核对？确定要完结此运单号?")) == System.Windows.Forms.DialogResult.Yes)
            {
                var hisModel = GetClosedInsuredApplyInfo();
                var processInfo = GetHistoryInfo();
                processInfo.StateName = "结案";
                // The history entry takes the amount from this panel's box, while the record built
                // at 315 takes the amount from the content control's box; the two may differ.
                processInfo.Amercement = Convert.ToDouble(txtAmercement.Text);
                List<PictureInfo> list = null;
                InsuredPictureInfo pList = null;
                // In update mode the content control's new images must pass picture validation,
                // and HandleProcess shows progress while large images are compressed; on failure
                // the message is shown and nothing is raised.
                if (ucInsureAuditContent1.isUpdate)
                {

                    var imageIndexs = new List<string>();
                    imageIndexs.AddRange(ucInsureAuditContent1.m_Image.Keys.ToList());
                    string message = null;
                    if (!new BaseCommon().ValidatePicture(null, ref message, ref list, imageIndexs, new UpdateSuccess2(this.HandleProcess)))
                    {
                        CommonUI.ShowNoticeMessageBox(message);
                        return;
                    }
                    // The picture header is tied to the claim Id and the current user; the
                    // pictures themselves travel in list.
                    pList = new CRM.Service.ArbitrationOffice.Contract.InsuredPictureInfo()
                    {
                        PictureType = "营销审核图片",
                        InsuredApplyId = hisModel.Id,
                        DeleteTag = "N",
                        CreateStationCode = AuthManager.AuthUserInfo.StationId,
                        CreateUserCode = AuthManager.AuthUserInfo.LoginName,
                        IsInsured = true,

                    };
                }
                // Raised directly, without the null check that OnDoReviewHandleSave performs.
                DoReviewHandleSave(InsuredApplyInfo, hisModel, pList, processInfo, list, ucInsureAuditContent1.isUpdate);
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            // Setting the index back to 0 also fires ProcessRadio_SelectedIndexChanged, which
            // hides chbReject and re-enables the amount box.
            ProcessRadio.SelectedIndex = 0;
            chbReject.Checked = false;
            txtAmercement.Text = string.Empty;
            txtDescription.Text = string.Empty;
        }

        private void txtAmercement_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Key filtering for the amount box is left to DataValidation.Control.
            DataValidation.Control(txtAmercement, e);
        }

        private void ProcessRadio_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 is "处理" (process) and index 1 is "驳回" (reject), in the order the items were
            // added.
            var enable = ProcessRadio.SelectedIndex == 0;
            if (!enable)
            {
                // Rejecting carries no payout, so the amount is cleared and locked and its label
                // loses the red required colour.
                chbReject.Visible = true;
                chbReject.Checked = false;
                lblAmercement.ForeColor = Color.Black;
                txtAmercement.Enabled = false;
                txtAmercement.Text = string.Empty;
            }
            else
            {
                chbReject.Visible = false;
                // Unticking when switching back keeps a hidden checkbox from adding the
                // permanent-reject prefix to a processed claim.
                chbReject.Checked = false;
                txtAmercement.Enabled = true;
                lblAmercement.ForeColor = Color.Red;
            }
        }
        /// <summary>
        /// 处理方式提交审核
        /// </summary>
        public void ToExamine()
        {
            int state = 12;//稽核操作状态id
            if (!Validation())
            {
                return; 
            }
            var hisModel = GetInsuredApplyInfo();
            hisModel.State = state;
            hisModel.Amercement = Convert.ToDouble(txtAmercement.Text);
            var processInfo = GetHistoryInfo();
            processInfo.Amercement = Convert.ToDouble(txtAmercement.Text);
            // The first review sends no pictures, so both picture arguments stay null.
            InsuredPictureInfo pList = null;
            List<PictureInfo> list = null;
            processInfo.StateName = "初审";//操作状态名称
            OnDoReviewHandleSave(InsuredApplyInfo, hisModel, pList, processInfo, list, this.isUpdate);
            
        }

        /// <summary>
        /// Puts the control into re-review mode for info: the process/reject choice is locked and
        /// only close and reset stay enabled; dicts is not read.
        /// </summary>
        public void Reset(Dictionary<string, string> dicts, InsuredApplyInfo info)
        {
            isUpdate = true;
            isUpdateAllowAddPicture = false;
            btnSave.Enabled = false;
            ProcessRadio.Enabled = !isUpdate;
            btnSumbit.Enabled = btnClear.Enabled = true;
            InsuredApplyInfo = info;
        }

        /// <summary>
        /// The caption picks the mode: "初审" allows only submit for review with the content area
        /// disabled, "复审" prefills the saved amount, locks the choice and loads the content with
        /// re-add pictures, and any other caption is view-only with every button hidden.
        /// </summary>
        public void SetValue(InsuredApplyInfo applyInfo, string caption, IList<InsuredPictureInfo> insuredPictureInfo)
        {
            InsuredApplyInfo = applyInfo;
            if (caption == "初审")
            {
                isUpdateAllowAddPicture = false;
                btnSumbit.Enabled = false;
                ucInsureAuditContent1.Enabled = false;
            }
            else if (caption == "复审")
            {
                btnSave.Enabled = false;
                txtAmercement.Text = applyInfo.Amercement.ToString();
                ProcessRadio.Enabled = false;
                ucInsureAuditContent1.SetValue(applyInfo, insuredPictureInfo);
                ucInsureAuditContent1.btnPackageBrowse.Text = "重新添加图片";
            }
            else
            {
                btnSumbit.Visible = false;
                btnClear.Visible = false;
                btnSave.Visible = false;
                ucInsureAuditContent1.SetValue(applyInfo, insuredPictureInfo);
                ucInsureAuditContent1.Enabled = false;
            }
        }

        /// <summary>
        /// 验证字符串是否为double
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static bool ValidateRegex(string str, string regexStr)
        {
            // The whole string must match the pattern; with the amount pattern "12.5" and "+3"
            // pass, while "12.", ".5" and "-1" fail.
            var reg = new Regex(regexStr);
            Match m = reg.Match(str);
            return m.Success;
        }

        /// <summary>
        /// Checks run in a fixed order and stop at the first failure, marking only that control:
        /// empty amount, non-numeric amount, empty description, then quote characters.
        /// </summary>
        public bool Validation()
        {
            if (string.IsNullOrEmpty(txtAmercement.Text.Trim()))
            {
                new BaseCommon().SetError(txtAmercement, "赔付金额不能为空");
                return false;
            }
            else if (!ValidateRegex(txtAmercement.Text.Trim(), @"^[+]?\d+(\.\d+)?$"))
            {
                new BaseCommon().SetError(txtAmercement, "请输入正确的赔付金额");
                return false;
            }
            else if (string.IsNullOrEmpty(txtDescription.Text.Trim()))
            {
                new BaseCommon().SetError(txtDescription, "详细描述不能为空");
                return false;
            }
            //按照要求限制特殊符号
            char[] specialchart = { '\"', '\"', '”', '“' };
            char[] msg = txtDescription.Text.Trim().ToCharArray();
            // The outer loop runs over the forbidden characters, so the character reported is the
            // first forbidden one in this list that the text contains, not necessarily the first
            // one in the text.
            for (int i = 0; i < specialchart.Length; i++)
            {
                for (int j = 0; j < msg.Length; j++)
                {
                    if (specialchart[i] == msg[j])
                    {
                        new BaseCommon().SetError(txtDescription, "您输入的查询描述有特殊字符【" + msg[j] + "】");
                        return false;
                    }
                }
            }
            return true;
        }

        private void PictureBackHandler(bool result, object sender, Control control)
        {
            // Forwards a picture-save result to BaseCommon with the gallery control and the
            // m_Image cache.
            new BaseCommon().SaveCallBackHandle(result, sender, control as GalleryControl, m_Image);
        }

        private void HandleProcess(object result, object index)
        {
            // result is a bool: true shows a progress message naming image number index and the
            // ImageConfiguration.ImageLenght size limit, false hides it.
            bool selected = (bool)result;
            if (selected)
            {
                ShowProgress(string.Format("第{0}张图片大于{1}KB,正在压缩中！", index, ImageConfiguration.ImageLenght));
            }
            else
                HideProgress();
        }
        /// <summary>
        /// 初审触发事件
        /// </summary>
        /// <param name="oldinsuredApplyInfo"></param>
        /// <param name="insuredApplyInfo"></param>
        /// <param name="historyProcess"></param>
        private void OnDoReviewHandleSave(InsuredApplyInfo oldinsuredApplyInfo, InsuredApplyInfo insuredApplyInfo, InsuredPictureInfo pictureInfo, HistoryProcessInfo historyProcess, List<PictureInfo> datas, bool update)
        {
            if (DoReviewHandleSave != null)
            {
                DoReviewHandleSave(oldinsuredApplyInfo, insuredApplyInfo, pictureInfo, historyProcess, datas, update);
            }
        }

        private void OnDoHandleRejectOrClosed(InsuredApplyInfo insuredApplyInfo, HistoryProcessInfo historyProcess, bool istrue)
        {
            if (DoHandleRejectOrClosed != null)
            {
                DoHandleRejectOrClosed(insuredApplyInfo, historyProcess, istrue);
            }
        }
        /// <summary>
        /// Raises RefreshData with item when a handler is attached.
        /// </summary>
        private void OnRefreshData(InsuredApplyInfo item)
        {
            if (RefreshData != null)
            {
                RefreshData(item);
            }
        }

        /// <summary>
        /// 获取保险索赔申请实体
        /// </summary>
        /// <returns></returns>
        public InsuredApplyInfo GetInsuredApplyInfo()
        {
            // Only Id and WaybillNo are copied from the loaded record and the current user is
            // recorded as examiner; the caller sets State and the amount.
            var model = new InsuredApplyInfo()
            {
                Id = InsuredApplyInfo.Id,
                WaybillNo = InsuredApplyInfo.WaybillNo,
                InsuredExamineUserCode = AuthManager.AuthUserInfo.LoginName,
                InsuredExamineUserName = AuthManager.AuthUserInfo.UserName,
                InsuredExamineStationCode = AuthManager.AuthUserInfo.StationId,
                InsuredExamineStationName = AuthManager.AuthUserInfo.StationName
            };
            // A permanent reject stores the flag and prefixes the arbitration result; otherwise
            // the trimmed description is stored alone.
            if (chbReject.Checked)
            {
                model.RejectForever = true;
                model.ArbitrageResult = "永久驳回" + txtDescription.Text.Trim();
            }
            else
            {
                model.RejectForever = false;
                model.ArbitrageResult = txtDescription.Text.Trim();
            }
            return model;
        }


        /// <summary>
        /// 获取保险索赔申请实体
        /// </summary>
        /// <returns></returns>
        public InsuredApplyInfo GetClosedInsuredApplyInfo()
        {
            int state = 14;//稽核完结操作赔付状态id
            // Payee and bank details come from the content control, and the three bank fields are
            // DES-encrypted with CryptoCommon before they are sent; the description here is not
            // trimmed, unlike the other builders.
            var model = new InsuredApplyInfo()
            {
                Id = InsuredApplyInfo.Id,
                WaybillNo = InsuredApplyInfo.WaybillNo,
                InsuredExamineUserCode = AuthManager.AuthUserInfo.LoginName,
                InsuredExamineUserName = AuthManager.AuthUserInfo.UserName,
                InsuredExamineStationCode = AuthManager.AuthUserInfo.StationId,
                InsuredExamineStationName = AuthManager.AuthUserInfo.StationName,
                AwardedCustomerName = ucInsureAuditContent1.txtCustomerName.Text,
                AwardedCustomerPhone = ucInsureAuditContent1.txtPhone.Text,
                Amercement = Convert.ToDouble(ucInsureAuditContent1.txtAmercement.Text),
                BankAccountCardid = CryptoCommon.DesEncrypt(ucInsureAuditContent1.txtBankAccountCardid.Text.Trim()),
                BankAccountName = CryptoCommon.DesEncrypt(ucInsureAuditContent1.txtAccountName.Text.Trim()),
                BankAccountOpeningAddress = CryptoCommon.DesEncrypt(ucInsureAuditContent1.txtBankAccountOpeningAddress.Text.Trim()),
                ArbitrageResult = this.txtDescription.Text,
                State = state
            };
            return model;
        }


        /// <summary>
        /// 获取处理记录历史实体类
        /// </summary>
        /// <returns></returns>
        protected HistoryProcessInfo GetHistoryInfo()
        {
            // Every call makes a new Guid, so each action records a separate history row, linked
            // to the claim by ApplyId and HistoryId.
            var model = new HistoryProcessInfo
            {
                Id = Guid.NewGuid().ToString(),
                HistoryId = InsuredApplyInfo.HistoryId,
                ApplyId = InsuredApplyInfo.Id,
                ProcessStationCode = AuthManager.AuthUserInfo.StationId,
                ProcessStationName = AuthManager.AuthUserInfo.StationName,
                ProcessUserCode = AuthManager.AuthUserInfo.LoginName,
                ProcessUserName = AuthManager.AuthUserInfo.UserName,                
                ProcessGroup = "InsuredGroup",     
            };
            if (chbReject.Checked)
            {
                model.ResultContent = "永久驳回：" + txtDescription.Text.Trim();
            }
            else
            {
                model.ResultContent = txtDescription.Text.Trim();
            } 
            return model;
        }

        public bool IsReadOnly
        {
            // True only after Reset, since nothing else in this control sets isUpdate or
            // isUpdateAllowAddPicture.
            get { return isUpdate && !isUpdateAllowAddPicture; }
        }

        /// <summary>
        /// 解决丢失焦点问题
        /// </summary>
        /// <param name="activeControl"></param>
        /// <returns></returns>
        protected override System.Drawing.Point ScrollToControl(Control activeControl)
        {
            //原有方法会改变滚动条的位置,导致在LabelControl中即使放置【空格】也会发生跳转
            return this.AutoScrollPosition;
        }

        private void UcInsureAudit_Load(object sender, EventArgs e)
        {
            // The content control's own save and reset buttons are hidden so that only this
            // panel's buttons act on the claim.
            ucInsureAuditContent1.btnSave.Visible = false;
            ucInsureAuditContent1.btnClear.Visible = false;
        }
    }
}
