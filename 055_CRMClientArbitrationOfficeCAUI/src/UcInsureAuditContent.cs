/*
 * A DevExpress WinForms control for one insured claim that collects the payee's name, phone,
 * amount, bank details and supporting pictures, and hands them to a host for saving. A host must
 * call one of the SetValue overloads first, because the save and record-building methods read the
 * stored InsuredApplyInfo. On save, the form is validated and the bank fields are encrypted. New
 * apply, history and picture records are then built, and DoHandleSave is raised so the host can
 * persist them. The m_Image dictionary is shared by the gallery, the preview and the save path,
 * and the two update flags decide IsReadOnly.
 */
namespace CRM.Client.ArbitrationOffice.CAUI
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using DevExpress.XtraBars.Ribbon;
    using NORRAREL.Framework.Client.CoreManager;
    using DevExpress.XtraEditors;
    using NORRAREL.Framework.Client.Net;
    using CRM.Client.ArbitrationOffice.Business;
    using CRM.Service.ArbitrationOffice.Contract;
    using System.Text.RegularExpressions;
    using NORRAREL.SecurityCenter.Core;

    public partial class UcInsureAuditContent : UcBaseControl
    {
        /// <summary>
        /// Set to true only in the re-add branch of btnPackageBrowse_Click, where isUpdate is also
        /// set; together they decide IsReadOnly.
        /// </summary>
        private bool isUpdateAllowAddPicture;//标识修改用户是否添加了新的图片
        /// <summary>
        /// The gallery callbacks fill and refresh this map; its keys become the source list for
        /// picture validation on save, and it is cleared on clear and re-add.
        /// </summary>
        public Dictionary<string, ImageCollectionInfo> m_Image = new Dictionary<string, ImageCollectionInfo>();//界面加载后的图片集合
        /// <summary>
        /// Forwarded as the last argument of DoHandleSave; the re-add branch sets it to true.
        /// </summary>
        public bool isUpdate=false;
        
        public UcInsureAuditContent()
        {
            InitializeComponent();
           
        }
        public Action<InsuredApplyInfo> RefreshData;
        
        /// <summary>
        /// Arguments, in order: the stored original record, the newly built record, the picture
        /// record, the history entry, the validated picture list and the update flag.
        /// </summary>
        public event Action<InsuredApplyInfo, InsuredApplyInfo, InsuredPictureInfo, HistoryProcessInfo, List<PictureInfo>, bool> DoHandleSave;
        public event Action<InsuredApplyInfo, HistoryProcessInfo, bool> DoHandleRejectOrClosed;
        public InsuredApplyInfo InsuredApplyInfo { get; set; }
        public const string DEFAULT_ENCRYPT_KEY = "12345678";

        /// <summary>
        /// The save runs in this order: validate, confirm, build the records, check the pictures,
        /// then raise DoHandleSave; a failure at any stage returns before the event.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            int waitApprovalState = (int)TrackingState.CustomerServiceReturnVisit;
            if (!Validation())
            {
                return;
            }

            // The prompt warns that payee details cannot be changed after submitting; answering No
            // aborts without side effects.
            if (DialogResult.No == CommonUI.ShowQuestionMessageBox("保价信息填完后赔付客户信息不允许修改，是否提交？"))
            {
                return;
            }
            // The new record copies only Id and WaybillNo from the stored one plus the current
            // user's identity; the payee fields below come from the form.
            InsuredApplyInfo insuredApplyInfo = GetInsuredApplyInfo();
            insuredApplyInfo.State = waitApprovalState;
            //页面填写的赔付人信息
            insuredApplyInfo.AwardedCustomerName = txtCustomerName.Text.Trim();
            insuredApplyInfo.AwardedCustomerPhone = txtPhone.Text.Trim();
            // Validation only requires non-empty text here; the characters that can be typed are
            // filtered by txtAmercement_KeyPress.
            insuredApplyInfo.Amercement = Convert.ToDouble(txtAmercement.Text);//赔付金额
            // The three bank fields are stored encrypted; the second SetValue overload decrypts
            // them back into the textboxes.
            insuredApplyInfo.BankAccountCardid = CryptoCommon.DesEncrypt(txtBankAccountCardid.Text.Trim());//银行卡号
            insuredApplyInfo.BankAccountName = CryptoCommon.DesEncrypt(txtAccountName.Text.Trim());//开户名
            insuredApplyInfo.BankAccountOpeningAddress = CryptoCommon.DesEncrypt(txtBankAccountOpeningAddress.Text.Trim());//开户行
            // Stored untrimmed, whereas GetHistoryInfo trims the same text for ResultContent.
            insuredApplyInfo.ProcessResult = this.txtDescription.Text;
            //工单记录
            HistoryProcessInfo historyProcessInfo = GetHistoryInfo();
            historyProcessInfo.Amercement = Convert.ToDouble(txtAmercement.Text);//赔付金额
            historyProcessInfo.StateName = "网点处理";
            
            //图片集合
            List<PictureInfo> datas = null;
            List<string> sourceData=new List<string>();
            // The list is a copy of the current image keys, so ValidatePicture works on a snapshot
            // rather than on the dictionary itself.
            sourceData.AddRange ( m_Image.Keys.ToList());
            string errorMessage=null;
            //图片处理
            if (!new BaseCommon().ValidatePicture(null,ref errorMessage, ref datas, sourceData,HandleProcess))
            {
                CommonUI.ShowNoticeMessageBox(errorMessage); 
                return;
            }

            //图片
            InsuredPictureInfo pictureInfo = new InsuredPictureInfo()
            {
                PictureType = "营销审核图片",
                InsuredApplyId = insuredApplyInfo.Id,
                DeleteTag = "N",
                CreateStationCode = AuthManager.AuthUserInfo.StationId,
                CreateUserCode = AuthManager.AuthUserInfo.LoginName,
                IsInsured = true
            };
            OnDoHandleSave(this.InsuredApplyInfo, insuredApplyInfo, pictureInfo, historyProcessInfo, datas,isUpdate);

        }       

        private void btnPackageBrowse_Click(object sender, EventArgs e)
        {
            // Re-adding wipes the gallery and images and sets both flags, which makes IsReadOnly
            // false so the picture editor allows changes.
            if (this.btnPackageBrowse.Text == "重新添加图片")
            {
                this.galleryControl2.Gallery.Groups[0].Items.Clear();
                this.m_Image.Clear();
                this.isUpdateAllowAddPicture = true;
                this.isUpdate = true;
            }
            // Picture count is capped by ImageConfiguration.LimitInsureNum; edits come back
            // through PictureBackHandler.
            new BaseCommon().PictureShowEdit(this.galleryControl2, this.m_Image, ImageConfiguration.LimitInsureNum, this.IsReadOnly, null, PictureBackHandler);
        }


        /// <summary>
        /// Resets every input and the images, but leaves isUpdate and isUpdateAllowAddPicture as
        /// they were.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            txtCustomerName.Text = string.Empty;
            txtPhone.Text = string.Empty;
            txtAmercement.Text = string.Empty;
            txtAccountName.Text = string.Empty;
            txtBankAccountOpeningAddress.Text = string.Empty;
            txtBankAccountCardid.Text = string.Empty;
            txtDescription.Text = string.Empty;
            this.galleryControl2.Gallery.Groups[0].Items.Clear();
            this.m_Image.Clear();
        }

        #region 图片缩放

        private void galleryControl1_Gallery_ItemClick(object sender, GalleryItemClickEventArgs e)
        {
            // m_Image is refreshed from the gallery before previewing, so the preview reflects the
            // gallery's current items.
            new BaseCommon().GetGalleryControlPictureServer(galleryControl2, m_Image);
            List<ImageCollectionInfo> imagelist = this.m_Image.Values.ToList<ImageCollectionInfo>();
            if (imagelist.Count < 1)
            {
                CommonUI.ShowNoticeMessageBox("有效图片过少,不能预览！");
                return;
            }
            int shownIndex = 0;
            // The clicked item's Tag is matched against FileName; if nothing matches, the first
            // image is shown, e.g. with three images and an unknown tag, index 0 is used.
            int clickedIndex = imagelist.FindIndex(a => a.FileName == e.Item.Tag.ToString());
            if (clickedIndex > -1)
                shownIndex = clickedIndex;
            C5.CRM.Client.Common.Control.FrmPictureShow pictureShow = new C5.CRM.Client.Common.Control.FrmPictureShow(imagelist[shownIndex].Image);
            pictureShow.ShowEdit(imagelist[shownIndex].Image, true , InsuredApplyInfo.WaybillNo + "图片");
        }
        #endregion

        private void txtAmercement_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Each key press is passed to DataValidation.Control, which decides whether the
            // character is accepted into the amount box.
            DataValidation.Control(txtAmercement, e);
        }

        /// <summary>
        /// 分局一审-数据表格赋值
        /// </summary>
        /// <param name="applyInfo"></param>
        public void SetValue(InsuredApplyInfo applyInfo)
        {
            // This overload stores the record and shows only the amount, locking it against
            // editing.
            InsuredApplyInfo = applyInfo;
            txtAmercement.Text = applyInfo.Amercement.ToString();//赔付金额
            txtAmercement.Enabled = false;
        }

        /// <summary>
        /// 分局一审-编辑图片赋值
        /// </summary>
        /// <param name="applyInfo"></param>
        public void SetValue(InsuredApplyInfo applyInfo,IList<InsuredPictureInfo> insuredPictureInfo)
        {
            // This overload also fills the payee and bank fields, decrypting the bank ones, and
            // loads the stored pictures into both the gallery and m_Image.
            InsuredApplyInfo = applyInfo;
            txtAmercement.Text = applyInfo.Amercement.ToString();//赔付金额
            txtAmercement.Enabled = false;
            txtCustomerName.Text = applyInfo.AwardedCustomerName;
            txtPhone.Text = applyInfo.AwardedCustomerPhone;
            txtAmercement.Text = applyInfo.Amercement.ToString();
            txtAccountName.Text = CryptoCommon.DesDecrypt(applyInfo.BankAccountName);
            txtBankAccountOpeningAddress.Text = CryptoCommon.DesDecrypt(applyInfo.BankAccountOpeningAddress);
            txtBankAccountCardid.Text = CryptoCommon.DesDecrypt(applyInfo.BankAccountCardid);
            txtDescription.Text = applyInfo.ProcessResult;
            new BaseCommon().SetGalleryControlPictureServer(galleryControl2, insuredPictureInfo, m_Image);
        }

        public static bool ValidateRegex(string str, string regexStr)
        {
            // A new Regex is built on each call; since both patterns used here are anchored with ^
            // and $, success means the whole string matched.
            Regex re = new Regex(regexStr);
            Match m = re.Match(str);
            return m.Success;
        }

        /// <summary>
        /// The checks stop at the first failure and mark only that control via SetError, so a
        /// single error is shown at a time.
        /// </summary>
        public bool Validation()
        {
            string pattern = string.Empty;
            if (string.IsNullOrEmpty(txtCustomerName.Text))
            {
                new BaseCommon().SetError(txtCustomerName, "赔付客户姓名不能为空");
                return false;
            }
            if (string.IsNullOrEmpty(txtPhone.Text))
            {
                new BaseCommon().SetError(txtPhone, "联系方式不能为空");
                return false;
            }
            // Accepts digits with at most one hyphenated group: "010-12345678" passes, but
            // "010-1234-5678" fails because the trailing "-5678" is left unmatched.
            if (!ValidateRegex(txtPhone.Text.Trim(), @"^(-?\d+)(\-\d+)?$"))
            {
                new BaseCommon().SetError(txtPhone, "联系方式只能输入数字跟-");
                return false;
            }
            if (!ValidationHelper.ValidateTel(txtPhone.Text, ref pattern))
            {
                new BaseCommon().SetError(txtPhone, "联系方式长度不正确");
                return false;
            }
            if (string.IsNullOrEmpty(txtAmercement.Text))
            {
                new BaseCommon().SetError(txtAmercement, "赔付金额不能为空");
                return false;
            }
            if (string.IsNullOrEmpty(txtAccountName.Text))
            {
                new BaseCommon().SetError(txtAccountName, "开户名不能为空");
                return false;
            }
            if (string.IsNullOrEmpty(txtBankAccountOpeningAddress.Text))
            {
                new BaseCommon().SetError(txtBankAccountOpeningAddress, "开户行不能为空");
                return false;
            }
            if (string.IsNullOrEmpty(txtBankAccountCardid.Text))
            {
                new BaseCommon().SetError(txtBankAccountCardid, "银行账号不能为空");
                return false;
            }
            // Digits only, with at least one non-zero digit: "6222" passes, while "0000" and "62
            // 22" fail.
            if (!ValidateRegex(txtBankAccountCardid.Text.Trim(), @"^[0-9]*[1-9][0-9]*$"))
            {
                new BaseCommon().SetError(txtBankAccountCardid, "请输入正确的银行账号");
                return false;
            }
            if (string.IsNullOrEmpty(txtDescription.Text))
            {
                new BaseCommon().SetError(txtDescription, "详细描述不能为空");
                return false;
            }
            return true;
        }

        /// <summary>
        /// 图片控件SAVE回调
        /// </summary>
        /// <param name="result"></param>
        /// <param name="sender"></param>
        private void PictureBackHandler(bool result, object sender, Control control)
        {
            // The sender control is cast to GalleryControl so SaveCallBackHandle can update it
            // together with m_Image.
            new BaseCommon().SaveCallBackHandle(result, sender, control as GalleryControl, m_Image);
        }

        /// <summary>
        /// Returning the current position stops the panel from scrolling when a child control
        /// receives focus.
        /// </summary>
        protected override Point ScrollToControl(Control activeControl)
        {
            return this.AutoScrollPosition;
        }

        public bool IsReadOnly
        {
            // True only when isUpdate is set without a re-add; the re-add branch sets both flags,
            // so it yields false.
            get { return this.isUpdate && !this.isUpdateAllowAddPicture; }
        }

        private void OnDoHandleSave(InsuredApplyInfo oldinsuredApplyInfo, InsuredApplyInfo insuredApplyInfo, InsuredPictureInfo pictureInfo, HistoryProcessInfo historyProcess, List<PictureInfo> datas, bool update)
        {
            // Nothing happens if no handler is subscribed.
            if (this.DoHandleSave != null) this.DoHandleSave(oldinsuredApplyInfo, insuredApplyInfo, pictureInfo, historyProcess, datas, update);
        }

        /// <summary>
        /// InsuredApplyInfo must already have been set by SetValue, otherwise reading its Id
        /// throws.
        /// </summary>
        public InsuredApplyInfo GetInsuredApplyInfo()
        {
            InsuredApplyInfo insuredApplyInfo = new InsuredApplyInfo()
            {
                Id = InsuredApplyInfo.Id,
                WaybillNo = InsuredApplyInfo.WaybillNo,

                InsuredProcessUserCode = AuthManager.AuthUserInfo.LoginName,
                InsuredProcessUserName = AuthManager.AuthUserInfo.UserName,
                InsuredProcessStationCode = AuthManager.AuthUserInfo.StationId,
                InsuredProcessStationName = AuthManager.AuthUserInfo.StationName                
            };
            return insuredApplyInfo;
        }

        /// <summary>
        /// Each call produces a new Guid Id, so calling it twice gives two distinct history
        /// entries.
        /// </summary>
        protected HistoryProcessInfo GetHistoryInfo()
        {
            HistoryProcessInfo historyProcessInfo = new HistoryProcessInfo
            {
                Id = Guid.NewGuid().ToString(),
                HistoryId = InsuredApplyInfo.HistoryId,
                ApplyId = InsuredApplyInfo.Id,
                ProcessStationCode = AuthManager.AuthUserInfo.StationId,
                ProcessStationName = AuthManager.AuthUserInfo.StationName,
                ProcessUserCode = AuthManager.AuthUserInfo.LoginName,
                ProcessUserName = AuthManager.AuthUserInfo.UserName,
                ProcessGroup = "InsuredGroup",
                ResultContent = this.txtDescription.Text.Trim()
            };
            return historyProcessInfo;
        }

        private void HandleProcess(object result, object index)
        {
            bool isFlag = (bool)result;
            // A true result shows progress naming the picture index and the size limit in KB; any
            // other result hides it.
            if (isFlag)
            {
                base.ShowProgress(string.Format("第{0}张图片大于{1}KB,正在压缩中！", index, ImageConfiguration.ImageLenght));
            }
            else
                base.HideProgress();
        }

        private void txtPhone_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The phone is fetched only once the claim has an Id, and the fetched value overwrites
            // whatever was typed.
            if (InsuredApplyInfo != null && !String.IsNullOrEmpty(InsuredApplyInfo.Id))
            {
                AoPhoneResponseInfo aoInfo = new AoCommonHelper().GetPhone(InsuredApplyInfo.Id, (int)AoViewType.UcInsureDetailAuditContent, "UcInsureDetailAuditContent");
                txtPhone.Text = aoInfo.AwardedCustomerPhone;
            }
        }
    }
}
