/*
 * Shows one appeal against a complaint duty: who appealed, from which station, when, what they
 * wrote and their images. It then takes a processing action and text, and sends the appeal and the
 * duty together through the penalty service. The host must set CurrentDuty and
 * CurrentComplaintProblemInfo and call SetCurrentDutyAppeal before a submit, because
 * SaveAppealProcess reads all three. SetEditable or SetManagerEditable decides which action group
 * is shown and whether the control stays visible. On submit, ValidationData checks the visible
 * fields, the action is read from the group that matches the user's station type, and an empty
 * service result raises AppealProcessSaved. Appeal images are downloaded one by one into
 * IssueImages, keyed by URL, and then loaded into the gallery.
 */
using C5.CRM.Client.Penalty.Dao;
using C5.CRM.Client.Service;
using C5.CRM.Service.Contract;
using C5.CRM.Service.Contract.IService;
using C5.CRM.Service.Contract.Model;
using C5.CRM.Client;
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Views.Layout.ViewInfo;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using NORRAREL.SecurityCenter.Core;

namespace C5.CRM.Client.Penalty.UserControls
{
    public partial class UcDutyAppealProcess : UcBaseControl
    {
        /// <summary>
        /// Raised only after a save whose service result is null or empty, and only when a handler
        /// is attached. The success message box sits under the same check, so with no subscriber
        /// the user sees no confirmation.
        /// </summary>
        public EventHandler AppealProcessSaved;

        /// <summary>
        /// The duty record whose StateId, money and processor fields SaveAppealProcess overwrites
        /// before it is sent to the service.
        /// </summary>
        public ComplaintDutyInfo CurrentDuty { get; set; }
        /// <summary>
        /// 当前客户投诉信息
        /// </summary>
        public ComplaintProblemInfo CurrentComplaintProblemInfo { get; set; }
        /// <summary>
        /// Set through SetCurrentDutyAppeal; on submit it receives the processing text, the
        /// processor identity and, for an amount change, the adjustment sentence.
        /// </summary>
        public ComplaintDutyAppealInfo CurrentDutyAppeal { get; set; }

        /// <summary>
        /// 自动填充图片地址对应图片集合
        /// </summary>
        private readonly Dictionary<string, C5.Common.Client.CommonImageCollectionInfo> IssueImages = new Dictionary<string, C5.Common.Client.CommonImageCollectionInfo>();
        public UcDutyAppealProcess()
        {
            InitializeComponent();

            // Icon alignment can only be set after InitializeComponent has created the provider
            // and attached the rules for these two editors.
            this.dxValidationProvider1.SetIconAlignment(this.txtDutyMoney, ErrorIconAlignment.MiddleRight);
            this.dxValidationProvider1.SetIconAlignment(this.meProcessContent, ErrorIconAlignment.MiddleRight);
        }

        private void UcDutyAppealProcess_Load(object sender, EventArgs e)
        {
            // At design time nothing runs here, so no settings lookup or phrase table is built
            // inside the designer.
            if (!DesignMode)
            {
                InitLanaguage();
                InitOftenLanguage();
                // Both panels are hidden in the designer and the money fields are hidden here,
                // which matches the default action 30 (reject appeal). This gives the same layout
                // that rgAppealProcessAction_SelectedIndexChanged produces for that value.
                this.panelControl2.Visible = true;
                this.panelControl3.Visible = true;
                this.lblDutyMoney.Visible = this.txtDutyMoney.Visible = this.lblUnit.Visible = false;
            }
        }

        /// <summary>
        /// Reports design mode when LicenseManager says design time, or when the current process
        /// name is DEVENV, compared after ToUpper so case does not matter.
        /// </summary>
        protected bool DesignMode
        {
            get
            {
                bool result = false;
                if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
                {
                    result = true;
                }
                else if (System.Diagnostics.Process.GetCurrentProcess().ProcessName.ToUpper().Equals("DEVENV"))
                {
                    result = true;
                }
                return result;
            }
        }

        private void btnSubmit_Click(object sender, EventArgs e)
        {
            if (ValidationData())
            {
                // HEAD station users submit the four-option group (30, 80, 40, 70); users of every
                // other station type submit the two-option group (30, 90).
                if (AuthManager.AuthUserInfo.StationType == C5.Common.StationType.HEAD)
                {
                    SaveAppealProcess(this.rgAppealProcessAction);
                }
                else
                {
                    SaveAppealProcess(this.rgManagerProcessAction);
                }
            }
        }

        private void InitLanaguage()
        {
            // The money box gets the value from LanguageHelper.GetEnglish and the processing memo
            // gets the "InputType" setting, replacing the language codes set in the designer.
            string str = LanguageHelper.GetEnglish();
            string inputType = ((Settings)Settings.Instance()).GetString("InputType");
            this.languageProvider1.SetLanguage(this.txtDutyMoney, str);
            this.languageProvider1.SetLanguage(this.meProcessContent, inputType);
        }


        /// <summary>
        /// Hides the manager group whatever the argument is. When editable is false, it greys the
        /// action group and memo and then hides the whole control.
        /// </summary>
        public void SetEditable(bool editable)
        {
            this.btnSubmit.Enabled = editable;
            this.rgAppealProcessAction.Properties.ReadOnly = !editable;
            this.rgManagerProcessAction.Visible = false;
            this.meProcessContent.Properties.ReadOnly = !editable;

            if (editable == false)
            {
                this.rgAppealProcessAction.BackColor = System.Drawing.Color.LightGray;
                this.meProcessContent.BackColor = System.Drawing.Color.LightGray;
                this.Visible = false;
            }
        }

        public void SetManagerEditable(bool editable, string stationType)
        {
            // Manager-area and region-manage stations get the two-option group and lose the
            // add-duty-station button. For any other station type visibility stays as it was, and
            // only the enabled and read-only states change.
            if ( stationType == C5.Common.StationType.MANAGE_AREA || stationType == C5.Common.StationType.REGION_MANAGE)
            {
                this.rgAppealProcessAction.Visible = false;
                this.rgManagerProcessAction.Visible = true;
                btnAddDutyStation.Visible = false;
            }
            this.btnSubmit.Enabled = editable;
            this.rgManagerProcessAction.Properties.ReadOnly = !editable;
            this.meProcessContent.Properties.ReadOnly = !editable;

            if (editable == false)
            {
                this.rgManagerProcessAction.BackColor = System.Drawing.Color.LightGray;
                this.meProcessContent.BackColor = System.Drawing.Color.LightGray;
                // A non-editable call hides the entire control, as SetEditable does.
                this.Visible = false;
            }
        }

        private void SaveAppealProcess(RadioGroup radioGroup)
        {
            try
            {
                // The state code sent to the service is the selected item's value in the group
                // passed in by btnSubmit_Click.
                CurrentDuty.StateId = ConvertToQuestionMark.ConvertEditValueToInt(radioGroup);

                if (CurrentDuty.StateId == 80)
                {
                    double incomeMoney = Convert.ToDouble(this.txtDutyMoney.Text);
                    CurrentDutyAppeal.AdjustmentMoney = string.Format("责任金额从{0}元调整到{1}元",CurrentDuty.DutyMoney,incomeMoney);
                    CurrentDuty.OriginalDutyMoney = CurrentDuty.DutyMoney;
                    CurrentDuty.DutyMoney = incomeMoney;
                }

                // When a manager-area or region-manage user chooses 90 (agree appeal) and the
                // complaint type is 1 or 2, the state sent is 100. Every other combination keeps
                // the selected value.
                if ((AuthManager.AuthUserInfo.StationType == C5.Common.StationType.MANAGE_AREA
                    || AuthManager.AuthUserInfo.StationType == C5.Common.StationType.REGION_MANAGE) 
                    && CurrentDuty.StateId == 90 && (CurrentComplaintProblemInfo.ComplaintType == 1 || CurrentComplaintProblemInfo.ComplaintType == 2))
                {
                    CurrentDuty.StateId = 100;
                }

                // The processor identity on both objects always comes from the logged-in user,
                // never from the form.
                CurrentDutyAppeal.ProcessContent = this.meProcessContent.Text;
                CurrentDuty.ProcessStationCode = AuthManager.AuthUserInfo.StationId;
                CurrentDuty.ProcessUserCode = AuthManager.AuthUserInfo.LoginName;
                CurrentDuty.ProcessUserName = AuthManager.AuthUserInfo.UserName;
                CurrentDutyAppeal.ProcessUserCode = AuthManager.AuthUserInfo.LoginName;
                CurrentDutyAppeal.ProcessUserName = AuthManager.AuthUserInfo.UserName;
                CurrentDutyAppeal.ProcessStationCode = AuthManager.AuthUserInfo.StationId;
                // A null or empty string means success; any other text is shown to the user as a
                // message. The changes made above to CurrentDuty and CurrentDutyAppeal remain in
                // place whatever the outcome.
                string result = ServiceInvoker.Invoke<IPenaltyService, string>(service => service.ProcessDutyAppeal(CurrentDutyAppeal, CurrentDuty), C5.Common.ModuleName.CRM);
                if (String.IsNullOrEmpty(result))
                {
                    OnAppealProcessSaved(radioGroup);
                }
                else
                {
                    CommonUI.ShowMessageBox(result);
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        private void OnAppealProcessSaved(RadioGroup radioGroup)
        {
            if (AppealProcessSaved != null)
            {
                // The message is the chosen item's caption followed by "成功" (success), for example
                // "驳回申诉成功".
                CommonUI.ShowMessageBox(radioGroup.Properties.Items[radioGroup.SelectedIndex].Description + "成功");
                AppealProcessSaved(this, EventArgs.Empty);
            }
        }

        private void rgAppealProcessAction_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only the four-option group has this handler. Every known value shows both panels,
            // only 80 also shows the money label, box and unit, and any other value leaves the
            // layout as it is.
            int? processActionValue = ConvertToQuestionMark.ConvertEditValueToInt(rgAppealProcessAction);
            if (processActionValue.HasValue)
            {
                switch (processActionValue.Value)
                {
                    case 30://驳回申诉
                        this.panelControl2.Visible = true;
                        this.panelControl3.Visible = true;
                        this.lblDutyMoney.Visible = this.txtDutyMoney.Visible = this.lblUnit.Visible = false;
                        break;
                    case 80://修改金额
                        this.panelControl2.Visible = true;
                        this.panelControl3.Visible = true;
                        this.lblDutyMoney.Visible = this.txtDutyMoney.Visible = this.lblUnit.Visible = true;
                        break;
                    case 40://撤销责任
                    case 70://强制确认
                        this.panelControl2.Visible = true;
                        this.panelControl3.Visible = true;
                        this.lblDutyMoney.Visible = this.txtDutyMoney.Visible = this.lblUnit.Visible = false;
                        break;
                }



            }
        }

        public void SetCurrentDutyAppeal(ComplaintDutyAppealInfo appeal)
        {
            // Must run before a submit, since SaveAppealProcess writes into the appeal stored
            // here.
            this.CurrentDutyAppeal = appeal;
            this.lblProcessUserName.Text = appeal.AppealUserName;
            // An appeal with no time shows an empty label instead of the designer placeholder.
            this.lblProcessTime.Text = appeal.AppealTime.HasValue ? CoreTime.FormatTime(appeal.AppealTime.Value) : string.Empty;
            this.meAppealContent.Text = appeal.AppealContent;
            this.txtStationName.Text = PenaltyDao.Instance.RetrieveStationNameByCode(CurrentDutyAppeal.AppealStationCode);

            //////图片处理
            ComplaintDutyAppealCriterion criterion = new ComplaintDutyAppealCriterion();
            criterion.ComplaintId = appeal.ComplaintId;
            criterion.Id = appeal.Id;
            criterion.DutyId = appeal.DutyId;
            // The fetched image list is stored back onto the appeal object itself. A null or empty
            // list skips downloading, so the gallery keeps whatever it already had.
            appeal.DutyAppealImageList = PenaltyDao.Instance.GetImageListByDutyAppealId(criterion);
            if (!(appeal.DutyAppealImageList == null || appeal.DutyAppealImageList.Count <= 0))
            {
                GetNetImage(appeal.DutyAppealImageList);
            }
        }

        private void SetError(Control control, string error)
        {
            // Focuses the offending editor and, for text editors, selects all its text so the user
            // can retype it, then shows the error in a message box.
            control.Focus();
            if (control is AutoCompleteTextBox || control is DevExpress.XtraEditors.TextEdit)
            {
                (control as DevExpress.XtraEditors.TextEdit).SelectAll();
            }
            CommonUI.ShowErrorMessageBox(error);
        }

        public bool ValidationData()
        {
            string messageText = string.Empty;
            // Only visible fields are checked and the first failure stops the check: money with
            // limit 8, then processing content with limit 700. The designer's DXValidationProvider
            // rules are not run here, so submit depends on these two checks alone.
            if (this.txtDutyMoney.Visible && !ValidationHelper.ValidateString(this.txtDutyMoney.Text, 8, ref messageText))
            {
                SetError(this.txtDutyMoney, messageText);
                return false;
            }
            else if (this.panelControl3.Visible && !ValidationHelper.ValidateString(this.meProcessContent.Text, 700, ref messageText))
            {
                SetError(this.meProcessContent, messageText);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Supplied by the host; when it is null, clicking the add-duty-station button does
        /// nothing.
        /// </summary>
        public Action DoAddDutyStationEvent;

        private void OnDoAddDutyStationEvent()
        {
            if (DoAddDutyStationEvent != null)
            {
                DoAddDutyStationEvent();
            }
        }

        private void btnAddDutyStation_Click(object sender, EventArgs e)
        {
            OnDoAddDutyStationEvent();
        }
        #region 图片自动加载代码
        private void galleryControl1_Gallery_ContextButtonClick(object sender, ContextItemClickEventArgs e)
        {
        }

        ///<summary>
        ///根据Url获取image，如果图片不能显示会弹出提示。
        ///</summary>
        ///<param name="obj">图片的url集合</param>
        private void GetNetImage(object obj)
        {
            // Anything other than a non-empty List<ComplaintApplyFileInfo> makes this a no-op,
            // including the gallery refresh below.
            var objs = obj as List<ComplaintApplyFileInfo>;
            if (objs != null && objs.Count > 0)
            {
                // Each file is fetched in turn on the calling thread with a 5000 ms timeout. A
                // failure shows its message and moves on to the next file, so one bad image does
                // not stop the rest.
                foreach (var item in objs)
                {
                    System.IO.Stream stream = null;
                    WebResponse response = null;
                    WebRequest request = null;
                    try
                    {
                        string url = "";
                        if (string.IsNullOrEmpty(item.FileUrl) || item.FileUrl.Trim() == "")
                        {
                            // A blank or whitespace FileUrl falls back to a fixed image page that
                            // takes FileAddress as its ImageId parameter.
                            url = "http://images.example:7081/IssueShowImage/ShowImage.aspx?ImageId=" + item.FileAddress;
                        }
                        else
                        {
                            url = item.FileUrl;
                        }
                        var imageObj = new C5.Common.Client.CommonImageCollectionInfo();
                        request = System.Net.HttpWebRequest.Create(url);
                        request.Timeout = 5000;
                        response = request.GetResponse();
                        stream = response.GetResponseStream();
                        imageObj.Image = System.Drawing.Image.FromStream(stream);
                        imageObj.FileName = item.FileName;
                        imageObj.FilePath = url;
                        stream.Close();
                        // Images are keyed by URL, so a second file with the same URL makes Add
                        // throw. The catch below reports this as a message box and the duplicate
                        // is not added.
                        Invoke(new MethodInvoker(() =>
                        {
                            IssueImages.Add(url, imageObj);
                        }));
                    }
                    catch (Exception ex)
                    {
                        CommonUI.ShowMessageBox(ex.Message);
                    }
                    finally
                    {
                        //释放资源  
                        if (stream != null)
                        {
                            stream.Close();
                            stream.Dispose();
                        }
                        if (request != null)
                        {
                            request.Abort();
                        }
                        if (response != null)
                        {
                            response.Close();
                        }
                    }
                }
                // The gallery is rebuilt once from everything collected in IssueImages, not once
                // per file.
                Invoke(new MethodInvoker(() =>
                {
                    InitImage();
                }));
            }
        }

        private void InitImage()
        {
            //加载网络图片
            if (IssueImages != null && IssueImages.Count > 0)
            {
                // Passes every stored image to the shared gallery helper with result true; when
                // nothing was collected, the gallery is left untouched.
                C5.Common.Client.CommonImageBase.SaveCallBackHandle(true, IssueImages.Values.ToList(), galleryControl1, IssueImages);
            }
        }

        private void galleryControl1_Gallery_ItemClick(object sender, GalleryItemClickEventArgs e)
        {
            // The viewer gets a copy keyed "图片1", "图片2" and so on in dictionary enumeration order.
            // The copy is needed because IssueImages is keyed by URL.
            Dictionary<string, C5.Common.Client.CommonImageCollectionInfo> issueImagesTemp = new Dictionary<string, C5.Common.Client.CommonImageCollectionInfo>();
            int i = 0;
            //重新构造文件名的数据(程序只保存了图片地址不保存原始文件名)
            foreach (var item in IssueImages)
            {
                i++;
                issueImagesTemp.Add(string.Format("图片{0}", i), new C5.Common.Client.CommonImageCollectionInfo()
                {
                    FileName = item.Value.FileName,
                    FilePath = item.Value.FilePath,
                    Image = item.Value.Image
                });
            }
            // Opens the shared picture viewer on the clicked item; PictureBackHandler receives the
            // outcome.
            C5.Common.Client.CommonImageBase.PictureShowEdit(galleryControl1, issueImagesTemp, 8, true, e, PictureBackHandler);
        }

        /// <summary>
        /// 处理图片返回
        /// </summary>
        private void PictureBackHandler(bool result, object sender, Control control)
        {
            // A null control means there is no gallery to refresh, so the result is ignored.
            // Otherwise the gallery and IssueImages are updated together through the shared
            // helper.
            if (control != null)
            {
                C5.Common.Client.CommonImageBase.SaveCallBackHandle(result, sender, control as GalleryControl, IssueImages);
            }
        }

        #endregion


        private void cbbOftenLanguage_EditValueChanged(object sender, EventArgs e)
        {
            // Choosing a phrase replaces the processing text instead of appending to it. The memo
            // receives the full OftenLanguageName text, while the list shows only the short name;
            // a null selection clears the memo.
            this.meProcessContent.Text = string.Empty;
            this.meProcessContent.Text += (this.cbbOftenLanguage.EditValue == null ? string.Empty : this.cbbOftenLanguage.EditValue.ToString());
        }

        private void InitOftenLanguage()
        {
            // Columns are cleared first so that a second Load does not add a duplicate ShortName
            // column.
            this.cbbOftenLanguage.Properties.Columns.Clear();

            DevExpress.XtraEditors.Controls.LookUpColumnInfo colCode = new DevExpress.XtraEditors.Controls.LookUpColumnInfo();
            colCode.FieldName = "ShortName";
            colCode.Caption = "常用语类型";
            this.cbbOftenLanguage.Properties.Columns.Add(colCode);

            this.cbbOftenLanguage.Properties.DisplayMember = "ShortName";
            // The lookup shows ShortName but its EditValue is the full OftenLanguageName sentence,
            // and that sentence is what the change handler copies.
            this.cbbOftenLanguage.Properties.ValueMember = "OftenLanguageName";

            System.Data.DataTable dataSource = new System.Data.DataTable();
            dataSource.Columns.Add(new System.Data.DataColumn("ShortName", Type.GetType("System.String")));
            dataSource.Columns.Add(new System.Data.DataColumn("OftenLanguageName", Type.GetType("System.String")));


            System.Data.DataRow r1 = dataSource.NewRow();
            r1["ShortName"] = "首次满意且未造成二次减免考核";
            r1["OftenLanguageName"] = "根据虚假签收投诉管理制度客户满意且未造成客户二次投诉减免考核。请贵司做好投诉主动预防，加强业务人员末端投递规范。";
            dataSource.Rows.Add(r1);

            System.Data.DataRow r2 = dataSource.NewRow();
            r2["ShortName"] = "首次回访不满意减免考核";
            r2["OftenLanguageName"] = "根据虚假签收投诉管理制度客户满意且未造成客户二次投诉减免考核。该单回访虽客户不满意，但经核实为客户或商家问题，故减免贵司本次考核。后续商家问题应正确引导客户及主动通知商家处理，避免造成二次投诉。";
            dataSource.Rows.Add(r2);

            System.Data.DataRow r3 = dataSource.NewRow();
            r3["ShortName"] = "首次回访不满意考核成立";
            r3["OftenLanguageName"] = "根据虚假签收投诉管理制度客户满意且未造成客户二次投诉减免考核。该单回访客户不满意，本次考核成立。请贵司提升工单一次解决率，确保客户满意，避免二次投诉。";
            dataSource.Rows.Add(r3);

            System.Data.DataRow r4 = dataSource.NewRow();
            r4["ShortName"] = "二次商家问题减免考核";
            r4["OftenLanguageName"] = "根据虚假签收投诉管理制度客户满意且未造成客户二次投诉减免考核。该单虽已造成二次投诉，但经核实为商家问题，故减免贵司本次考核。后续商家问题应正确引导客户及主动通知商家处理，避免造成二次投诉。";
            dataSource.Rows.Add(r4);

            System.Data.DataRow r5 = dataSource.NewRow();
            r5["ShortName"] = "二次考核成立";
            r5["OftenLanguageName"] = "根据虚假签收投诉管理制度客户满意且未造成客户二次投诉减免考核。该单已造成二次投诉，本次考核成立，请贵司提升工单一次解决率，确保客户满意，避免二次投诉。";
            dataSource.Rows.Add(r5);

            System.Data.DataRow r6 = dataSource.NewRow();
            r6["ShortName"] = "回访客户不满意且二次考核成立";
            r6["OftenLanguageName"] = "根据虚假签收投诉管理制度客户满意且未造成客户二次投诉减免考核。该单回访客户不满意且已造成二次申诉，本次考核成立。请贵司提升工单一次解决率，确保客户满意，避免二次投诉。";
            dataSource.Rows.Add(r6);

            this.cbbOftenLanguage.Properties.DataSource = dataSource;
            // Selecting row 0 changes EditValue, which raises cbbOftenLanguage_EditValueChanged,
            // so the memo opens prefilled with the first phrase.
            this.cbbOftenLanguage.ItemIndex = 0;
        }
    }
}
