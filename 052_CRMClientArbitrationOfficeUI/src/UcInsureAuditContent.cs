/*
 * A DevExpress user control where an operator approves an insured claim application. The host
 * calls SetValue first to supply the application; the operator then fills in the awarded customer,
 * phone, bank details and description, and attaches pictures through the gallery. On save, the
 * control validates the input, encrypts the bank fields and builds the application, history and
 * picture records. It then raises DoHandleSave so the host can persist them. The m_Image
 * dictionary is shared by the gallery editor, the preview, SetValue and save-time picture
 * validation. The isUpdate and isUpdateAllowAddPicture flags decide whether the gallery editor
 * opens read-only.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;
using C5.CRM.Client.Common.Control;
using DevExpress.XtraEditors;
using CRM.Client.ArbitrationOffice.Business;
using DevExpress.XtraBars.Ribbon;
using CRM.Service.ArbitrationOffice.Contract;
using C5.CRM.Client.InformationSearch.Common;
using NORRAREL.SecurityCenter.Core;
using System.Text.RegularExpressions;
using DevExpress.XtraEditors.Controls;
namespace CRM.Client.ArbitrationOffice.UI
{
    public partial class UcInsureAuditContent : UcBaseControl
    {
        /// <summary>
        /// Shared image store: it is filled from the server by SetValue and updated by the gallery
        /// editor callback. Its keys become the index list for picture validation on save, and its
        /// values are searched by FileName for preview.
        /// </summary>
        public Dictionary<string, ImageCollectionInfo> m_Image;//传入图片
        /// <summary>
        /// Set only when the "修改" button clears the gallery. Together with isUpdate it decides
        /// IsReadOnly.
        /// </summary>
        private bool isUpdateAllowAddPicture = false;//是否已经操作过图片的变更；
        /// <summary>
        /// Passed as the last DoHandleSave argument. If a caller sets it to true, the gallery stays
        /// read-only until "修改" is clicked, which also sets isUpdateAllowAddPicture.
        /// </summary>
        public bool isUpdate = false;
        /// <summary>
        /// The application under audit. SetValue must assign it before saving, previewing or
        /// building history, since those paths dereference it without a null check.
        /// </summary>
        public InsuredApplyInfo InsuredApplyInfo { get; set; }

        public Action<InsuredApplyInfo> RefreshData;

        public const string DEFAULT_ENCRYPT_KEY = "KEY_PLACEHOLDER";

        public UcInsureAuditContent()
        {
            m_Image = new Dictionary<string, ImageCollectionInfo>();
            InitializeComponent();

        }


        #region 事件
        /// <summary>
        /// Steps run in a fixed order: field validation, then the confirmation prompt, then record
        /// building, then picture validation. DoHandleSave is raised only if every step passes, so
        /// any early return leaves the host untouched.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            int state = (int)EnumApplyState.Accepted;
            if (!Validation()) return;
            if (DialogResult.No == CommonUI.ShowQuestionMessageBox("明确要同意吗？"))
            {
                return;
            }
            InsuredApplyInfo insuredApplyInfo = this.GetInsuredApplyInfo();

            insuredApplyInfo.State = state;
            insuredApplyInfo.AwardedCustomerName = this.txtCustomerName.Text.Trim();
            insuredApplyInfo.AwardedCustomerPhone = this.txtPhone.Text.Trim();
            // Validation only ensures the amount is non-empty, and the KeyPress filter limits
            // which characters can be typed. The text is then parsed as a double.
            insuredApplyInfo.Amercement = Convert.ToDouble(this.txtAmercement.Text);

            // The bank fields leave the control DES-encrypted via CryptoCommon, and SetValue
            // reverses this with DesDecrypt. The two calls must stay paired or reloaded values
            // will not read back.
            insuredApplyInfo.BankAccountCardid = CryptoCommon.DesEncrypt(this.txtBankAccountCardid.Text.Trim());
            insuredApplyInfo.BankAccountName = CryptoCommon.DesEncrypt(this.txtAccountName.Text.Trim());
            insuredApplyInfo.BankAccountOpeningAddress = CryptoCommon.DesEncrypt(this.txtBankAccountOpeningAddress.Text.Trim());
            insuredApplyInfo.ProcessResult = this.txtDescription.Text;



            // The history entry gets a new Guid and the operator details from GetHistoryInfo. Its
            // amount and the state name "同意" match the Accepted state set above.
            HistoryProcessInfo history = GetHistoryInfo();
            history.Amercement = Convert.ToDouble(this.txtAmercement.Text);
            history.StateName = "同意";

            //图片处理
            List<PictureInfo> datas = null; ;
            // The image keys are copied into a separate list so picture validation works on a
            // snapshot rather than on the live dictionary.
            List<string> listIndexs = new List<string>();
            listIndexs.AddRange(m_Image.Keys.ToList());

            string message = null;

            // ValidatePicture fills datas and message through ref. HandleProcess serves as its
            // progress callback. On failure, the returned message is shown and the save stops.
            if (!new BaseCommon().ValidatePicture(null, ref message, ref datas,
                        listIndexs, new UpdateSuccess2(HandleProcess)))
            {
                CommonUI.ShowNoticeMessageBox(message);
                return;
            }

            // The picture record links the uploaded images to the application Id. It is stamped
            // with the current station and login, and DeleteTag is "0".
            InsuredPictureInfo pictureInfo = new InsuredPictureInfo
            {
                PictureType = ((int)EnumPictureType.InsurePictureType.AATypeForMissingPackage).ToString(),
                InsuredApplyId = insuredApplyInfo.Id,
                DeleteTag = "0",
                CreateStationCode = AuthManager.AuthUserInfo.StationId,
                CreateUserCode = AuthManager.AuthUserInfo.LoginName,
                IsInsured = true
            };
            // Subscribers receive both the application passed to SetValue and the newly built one,
            // so they can compare the two.
            OnDoHandleSave(this.InsuredApplyInfo, insuredApplyInfo, pictureInfo, history, datas, isUpdate);
        }

        /// <summary>
        /// With the button text "修改", existing pictures are dropped from both the gallery and
        /// m_Image, and both flags are set so IsReadOnly becomes false. With any other text, the
        /// editor opens on the current images and the current IsReadOnly value.
        /// </summary>
        private void btnPackageBrowse_Click(object sender, EventArgs e)
        {
            if (this.btnPackageBrowse.Text == "修改")
            {
                this.galleryControl2.Gallery.Groups[0].Items.Clear();//清空现有图片
                this.m_Image.Clear();
                this.isUpdateAllowAddPicture = true;//操作新增图片
                this.isUpdate = true;//修改操作 非新增操作
            }
            new BaseCommon().PictureShowEdit(this.galleryControl2, m_Image, ImageConfiguration.LimitInsureNum, IsReadOnly, null, PictureBackHandler);
        }
        /// <summary>
        /// Clears the inputs and the images but leaves isUpdate, isUpdateAllowAddPicture and the
        /// enabled state of txtAmercement unchanged.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            this.txtCustomerName.Text = string.Empty;
            this.txtPhone.Text = string.Empty;
            this.txtAmercement.Text = string.Empty;
            this.txtAccountName.Text = string.Empty;
            this.txtBankAccountOpeningAddress.Text = string.Empty;
            this.txtBankAccountCardid.Text = string.Empty;
            this.txtDescription.Text = string.Empty;
            this.galleryControl2.Gallery.Groups[0].Items.Clear();//清空现有图片
            this.m_Image.Clear();
        }

        /// <summary>
        /// 预览
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void galleryControl1_Gallery_ItemClick(object sender, GalleryItemClickEventArgs e)
        {
            //图片加载进来和显示不是一个集合，因此图片集合无法保证和显示的顺序一致
            // 设置集合
            new BaseCommon().GetGalleryControlPictureServer(galleryControl2, m_Image);

            //图片
            List<ImageCollectionInfo> lstImage = m_Image.Values.ToList<ImageCollectionInfo>();
            if (lstImage.Count < 1)
            {
                CommonUI.ShowNoticeMessageBox("没有可预览的图片！");
                return;
            }

            //当前图片
            int index = 0;

            // The clicked item's Tag is matched against FileName because the gallery order and the
            // dictionary order can differ. If nothing matches, cur is -1 and the first image is
            // shown instead.
            int cur = lstImage.FindIndex(a => a.FileName == e.Item.Tag.ToString());
            if (cur > -1) index = cur;
            // 图片显示
            FrmPictureShow frmPictureShow = new FrmPictureShow(lstImage[index].Image);
            frmPictureShow.ShowEdit(lstImage[index].Image, true, this.InsuredApplyInfo.WaybillNo + "问题件图片");

        }

        /// <summary>
        /// 金额只允许输入数字和小数点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtAmercement_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character filtering is delegated to DataValidation, which decides per key whether
            // the press is kept.
            DataValidation.Control(txtAmercement, e);
        }


        #endregion

        #region 方法

        /// <summary>
        /// Loads only the amount and locks it, so the operator cannot change the claimed sum.
        /// </summary>
        public void SetValue(InsuredApplyInfo applyInfo)
        {
            this.InsuredApplyInfo = applyInfo;

            this.txtAmercement.Text = applyInfo.Amercement.ToString();
            this.txtAmercement.Enabled = false;
        }

        /// <summary>
        /// 设置值
        /// </summary>
        /// <param name="applyInfo"></param>
        /// <param name="insuredPictureInfo"></param>
        public void SetValue(InsuredApplyInfo applyInfo, IList<InsuredPictureInfo> insuredPictureInfo)
        {
            // Fills every field from a saved application: it decrypts the bank fields and loads
            // the server pictures into both the gallery and m_Image.
            this.InsuredApplyInfo = applyInfo;

            this.txtAmercement.Text = applyInfo.Amercement.ToString();
            this.txtAmercement.Enabled = false;

            this.txtCustomerName.Text = applyInfo.AwardedCustomerName;
            this.txtPhone.Text = applyInfo.AwardedCustomerPhone;
            this.txtAmercement.Text = applyInfo.Amercement.ToString();
            this.txtAccountName.Text = CryptoCommon.DesDecrypt(applyInfo.BankAccountName);
            this.txtBankAccountOpeningAddress.Text = CryptoCommon.DesDecrypt(applyInfo.BankAccountOpeningAddress);
            this.txtBankAccountCardid.Text = CryptoCommon.DesDecrypt(applyInfo.BankAccountCardid);
            this.txtDescription.Text = applyInfo.ProcessResult;
            new BaseCommon().SetGalleryControlPictureServer(galleryControl2, insuredPictureInfo, m_Image);

        }


        /// <summary>
        /// 验证 true:通过，false：不通过
        /// </summary>
        /// <returns></returns>
        public static bool ValidateRegex(string str, string regexStr)
        {
            // Regex.Match succeeds on a match anywhere in the string, so callers must anchor their
            // patterns with ^ and $, as both patterns below do.
            Regex regex = new Regex(regexStr);
            Match match = regex.Match(str);
            return match.Success;
        }
        /// <summary>
        /// Checks run top to bottom and stop at the first failure, which is marked on its field
        /// with SetError. The phone check passes only if the number satisfies both the mobile regex
        /// and ValidationHelper.ValidateTel.
        /// </summary>
        public bool Validation()
        {
            string msg = string.Empty;

            //赔款信息
            if (string.IsNullOrEmpty(this.txtCustomerName.Text))
            {
                new BaseCommon().SetError(this.txtCustomerName, "客户名称不能为空！");
                return false;
            }
            if (string.IsNullOrEmpty(this.txtPhone.Text))
            {
                new BaseCommon().SetError(this.txtPhone, "联系方式不能为空！");
                return false;
            }
            // The number must be 1, then a digit from 3 to 9, then nine more digits. For example,
            // "13812345678" passes, while "12812345678" and the ten-digit "1381234567" fail.
            if (!ValidateRegex(this.txtPhone.Text.Trim(), @"^1(3|4|5|6|7|8|9)\d{9}$"))
            {
                new BaseCommon().SetError(this.txtPhone, "请输入正确的手机号码");
                return false;
            }
            if (!ValidationHelper.ValidateTel(this.txtPhone.Text, ref msg))
            {
                new BaseCommon().SetError(this.txtPhone, "请输入正确的电话号码");
                return false;
            }
            if (string.IsNullOrEmpty(this.txtAmercement.Text))
            {
                new BaseCommon().SetError(this.txtAmercement, "赔偿金额不能为空！");
                return false;
            }
            if (string.IsNullOrEmpty(this.txtAccountName.Text))
            {
                new BaseCommon().SetError(this.txtAccountName, "户名不能为空！");
                return false;
            }
            if (string.IsNullOrEmpty(this.txtBankAccountOpeningAddress.Text))
            {
                new BaseCommon().SetError(this.txtBankAccountOpeningAddress, "银行开户地不能为空！");
                return false;
            }
            if (string.IsNullOrEmpty(this.txtBankAccountCardid.Text))
            {
                new BaseCommon().SetError(this.txtBankAccountCardid, "银行账户不能为空！");
                return false;
            }

            // The trimmed card number must be exactly 16 or 19 digits. An 18-digit number, or one
            // containing spaces inside it, fails.
            if (!ValidateRegex(this.txtBankAccountCardid.Text.Trim(), @"(^\d{16}$)|(^\d{19}$)"))
            {
                new BaseCommon().SetError(this.txtBankAccountCardid, "银行账户录入数字不足16位或19位");
                return false;
            }
            if (string.IsNullOrEmpty(this.txtDescription.Text))
            {
                new BaseCommon().SetError(this.txtDescription, "处理详情不能为空！");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Callback from the gallery editor. SaveCallBackHandle brings m_Image in line with the
        /// gallery after an edit.
        /// </summary>
        private void PictureBackHandler(bool result, object sender, Control control)
        {
            new BaseCommon().SaveCallBackHandle(result, sender, control as GalleryControl, m_Image);
        }

        /// <summary>
        /// Progress callback for picture validation. The value true shows "processing picture N of
        /// ImageConfiguration.ImageLenght", and false hides the progress display.
        /// </summary>
        private void HandleProcess(object result, object index)
        {
            bool res = (bool)result;
            if (res)
            {
                base.ShowProgress(string.Format("正在处理第{0}张图片！共：{1}张", index,
                                    ImageConfiguration.ImageLenght));
            }
            else
            {
                base.HideProgress();
            }
        }

        /// <summary>
        /// The event is raised only if the host has subscribed. Without a subscriber, a passed save
        /// produces no visible effect.
        /// </summary>
        private void OnDoHandleSave(InsuredApplyInfo oldinsuredApplyInfo, InsuredApplyInfo insuredApplyInfo, InsuredPictureInfo pictureInfo, HistoryProcessInfo historyProcess, List<PictureInfo> datas, bool update)
        {
            if (DoHandleSave != null)
            {
                DoHandleSave(oldinsuredApplyInfo, insuredApplyInfo, pictureInfo, historyProcess, datas, update);
            }
        }
        #endregion

        /// <summary>
        /// 是否只读
        /// </summary>
        public bool IsReadOnly
        {
            get
            {
                // Read-only only while an update is flagged but "修改" has not been clicked. For
                // example, isUpdate=true with isUpdateAllowAddPicture=false gives true, and after
                // "修改" both are true, giving false.
                return this.isUpdate && !this.isUpdateAllowAddPicture;
            }
        }


        /// <summary>
        /// The arguments arrive in this order: the original application, the new application, the
        /// picture record, the history entry, the validated pictures and the update flag.
        /// </summary>
        public event Action<InsuredApplyInfo, InsuredApplyInfo, InsuredPictureInfo, HistoryProcessInfo, List<PictureInfo>, bool> DoHandleSave;

        public event Action<InsuredApplyInfo, HistoryProcessInfo, bool> DoHandleRejectOrClosed;

        /// <summary>
        /// 获取查询所需的InsuredApplyInfo
        /// </summary>
        /// <returns></returns>
        public InsuredApplyInfo GetInsuredApplyInfo()
        {
            // Carries only the Id, the waybill number and the current operator's identity from
            // AuthManager. The save handler then sets state, customer, amount, bank and result
            // fields on it.
            InsuredApplyInfo insuredApplyInfo = new InsuredApplyInfo
            {
                Id = this.InsuredApplyInfo.Id,
                WaybillNo = this.InsuredApplyInfo.WaybillNo,

                InsuredProcessUserCode = AuthManager.AuthUserInfo.LoginName,
                InsuredProcessUserName = AuthManager.AuthUserInfo.UserName,
                InsuredProcessStationCode = AuthManager.AuthUserInfo.StationId,
                InsuredProcessStationName = AuthManager.AuthUserInfo.StationName
            };
            return insuredApplyInfo;
        }

        /// <summary>
        /// 准备历史日志数据
        /// </summary>
        /// <returns></returns>
        protected HistoryProcessInfo GetHistoryInfo()
        {

            // ProcessGroup is the fixed value "总公司". ResultContent takes the trimmed description,
            // while ProcessResult on the application keeps the untrimmed text.
            HistoryProcessInfo history = new HistoryProcessInfo
            {
                Id = Guid.NewGuid().ToString(),
                HistoryId = this.InsuredApplyInfo.HistoryId,
                ApplyId = this.InsuredApplyInfo.Id,
                ProcessStationCode = AuthManager.AuthUserInfo.StationId,
                ProcessStationName = AuthManager.AuthUserInfo.StationName,
                ProcessUserCode = AuthManager.AuthUserInfo.LoginName,
                ProcessUserName = AuthManager.AuthUserInfo.UserName,
                ProcessGroup = "总公司",


                ResultContent = this.txtDescription.Text.Trim()
            };
            return history;
        }

        /// <summary>
        /// 记住原来的布局位置
        /// </summary>
        /// <param name="activeControl"></param>
        /// <returns></returns>
        protected override Point ScrollToControl(Control activeControl)
        {
            // Returning the current location prevents the panel from
            // scrolling to the active control when the panel loses and regains focus
            return this.AutoScrollPosition;
        }

        /// <summary>
        /// Skipped when no application is loaded or its Id is empty. Otherwise the phone text is
        /// overwritten with the number returned by AoCommonHelper.GetPhone.
        /// </summary>
        private void txtPhone_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (this.InsuredApplyInfo != null && !String.IsNullOrEmpty(this.InsuredApplyInfo.Id))
            {
                var response = new AoCommonHelper().GetPhone(this.InsuredApplyInfo.Id, 4, "0", 0, 0, 0);

                this.txtPhone.Text = response.AwardedCustomerPhone;
            }
        }
    }
}
