/*
 * A DevExpress user control for one audit step on an insured application. The left panel holds a
 * two-choice process radio, an amercement box, a reject-forever check box and a description; the
 * right side embeds a UcInsureAuditContent. Each button validates input and builds fresh
 * InsuredApplyInfo and HistoryProcessInfo objects from the current record and the logged-in user.
 * It then hands them to the host through events, so the control never persists anything itself.
 * The host must supply the record through SetValue or Reset before any button is used, because the
 * builders read InsuredApplyInfo.
 */
namespace CRM.Client.ArbitrationOffice.UI
{
    using CRM.Client.ArbitrationOffice.Business;
    using CRM.Service.ArbitrationOffice.Contract;
    using DevExpress.Utils;
    using DevExpress.XtraBars.Ribbon;
    using DevExpress.XtraBars.Ribbon.Gallery;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Text.RegularExpressions;
    using System.Windows.Forms;
    using NORRAREL.Framework.Client.CoreManager;
    using NORRAREL.SecurityCenter.Core;

    public class UcInsureAudit : UcBaseControl
    {
        /// <summary>
        /// Image entries keyed by string, passed to BaseCommon.SaveCallBackHandle in
        /// PictureBackHandler.
        /// </summary>
        private Dictionary<string, ImageCollectionInfo> m_Image = new Dictionary<string, ImageCollectionInfo>();
        /// <summary>
        /// Together with isUpdate this drives IsReadOnly; SetValue and Reset only ever set it to
        /// false.
        /// </summary>
        private bool isUpdateAllowAddPicture;
        /// <summary>
        /// Set to true by Reset; ToExamine forwards it unchanged as the last argument of
        /// DoReviewHandleSave.
        /// </summary>
        public bool isUpdate;
        private IContainer components = null;
        private GalleryControlGallery galleryControlGallery1;
        private InsuredApplyInfo insuredApplyInfo;
        private PanelControl panelControl1;
        private CheckEdit chbReject;
        public SimpleButton btnClear;
        public SimpleButton btnSumbit;
        public SimpleButton btnSave;
        public TextEdit txtAmercement;
        public LabelControl lblAmercement;
        public MemoEdit txtDescription;
        private LabelControl labelControl6;
        public RadioGroup ProcessRadio;
        private LabelControl lblMessage;
        private GroupControl groupControl1;
        private UcInsureAuditContent ucInsureAuditContent1;
        public System.Action<InsuredApplyInfo> RefreshData;

        /// <summary>
        /// The events carry the record as it was, the newly built record, an optional picture
        /// record, the history entry, picture data and an update flag.
        /// </summary>
        public event System.Action<InsuredApplyInfo, InsuredApplyInfo, InsuredPictureInfo, HistoryProcessInfo, List<PictureInfo>, bool> DoHandleSave;
        public event System.Action<InsuredApplyInfo, InsuredApplyInfo, InsuredPictureInfo, HistoryProcessInfo, List<PictureInfo>, bool> DoReviewHandleSave;
        public event System.Action<InsuredApplyInfo, HistoryProcessInfo, bool> DoHandleRejectOrClosed;

        public UcInsureAudit()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Index 0 of ProcessRadio is the first radio item and leads to ToExamine; any other index
        /// takes the reject path. The description check runs only after the user has confirmed, so
        /// an empty description still shows the question first.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (this.ProcessRadio.SelectedIndex == 0)
            {
                this.ToExamine();
            }
            else
            {
                try
                {
                    if (DialogResult.Yes == CommonUI.ShowQuestionMessageBox(ResourceStrings.Get(74102)))
                    {
                        if (string.IsNullOrEmpty(this.txtDescription.Text))
                        {
                            new BaseCommon().SetError(this.txtDescription, ResourceStrings.Get(47596));
                            return;
                        }
                        InsuredApplyInfo insuredApplyInfo = this.GetInsuredApplyInfo();
                        // The reject path always sets state 13 and passes true as the flag of
                        // DoHandleRejectOrClosed.
                        insuredApplyInfo.State = new decimal?(13);
                        HistoryProcessInfo historyInfo = this.GetHistoryInfo();
                        historyInfo.StateName = ResourceStrings.Get(74128);
                        this.OnDoHandleRejectOrClosed(insuredApplyInfo, historyInfo, true);
                    }
                }
                catch (Exception exception)
                {
                    CommonUI.HandleUIException(exception);
                }
            }
        }

        /// <summary>
        /// The embedded content is validated before this control's own fields, and the first
        /// failure stops the submit. The closed record always carries state 14.
        /// </summary>
        public void btnSumbit_Click(object sender, EventArgs e)
        {
            if (this.ucInsureAuditContent1.Validation())
            {
                if (this.Validation())
                {
                    if (DialogResult.Yes == CommonUI.ShowQuestionMessageBox(ResourceStrings.Get(74136)))
                    {
                        InsuredApplyInfo closedInsuredApplyInfo = this.GetClosedInsuredApplyInfo();
                        HistoryProcessInfo historyInfo = this.GetHistoryInfo();
                        historyInfo.StateName = ResourceStrings.Get(74178);
                        // The history amercement comes from this control's box, while
                        // GetClosedInsuredApplyInfo reads the amercement from the embedded
                        // content's box, so the two values can differ.
                        historyInfo.Amercement = new double?(Convert.ToDouble(this.txtAmercement.Text));
                        List<PictureInfo> datas = null;
                        InsuredPictureInfo pictureInfo = null;
                        // Pictures are checked only when the embedded content reports an update.
                        // HandleProcess receives progress while ValidatePicture fills datas, and a
                        // false result shows msg and aborts without raising any event. Otherwise
                        // pictureInfo and datas stay null.
                        if (this.ucInsureAuditContent1.isUpdate)
                        {
                            List<string> imageKeys = new List<string>();
                            imageKeys.AddRange(this.ucInsureAuditContent1.m_Image.Keys.ToList<string>());
                            string msg = null;
                            if (!new BaseCommon().ValidatePicture(null, ref msg, ref datas, imageKeys, new UpdateSuccess2(this.HandleProcess)))
                            {
                                CommonUI.ShowNoticeMessageBox(msg);
                                return;
                            }
                            pictureInfo = new InsuredPictureInfo {
                                PictureType = ResourceStrings.Get(47312),
                                InsuredApplyId = closedInsuredApplyInfo.Id,
                                DeleteTag = ResourceStrings.Get(3418),
                                CreateStationCode = AuthManager.AuthUserInfo.StationId,
                                CreateUserCode = AuthManager.AuthUserInfo.LoginName,
                                IsInsured = true
                            };
                        }
                        // Arguments go in the order current record, closed record, picture record,
                        // history, picture data, and the content's update flag.
                        this.DoReviewHandleSave(this.InsuredApplyInfo, closedInsuredApplyInfo, pictureInfo, historyInfo, datas, this.ucInsureAuditContent1.isUpdate);
                    }
                }
            }
        }

        /// <summary>
        /// Returns the left panel to its first radio choice. The radio change handler then hides
        /// the reject box and re-enables the amercement.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            this.ProcessRadio.SelectedIndex = 0;
            this.chbReject.Checked = false;
            this.txtAmercement.Text = string.Empty;
            this.txtDescription.Text = string.Empty;
        }

        private void txtAmercement_KeyPress(object sender, KeyPressEventArgs e)
        {
            DataValidation.Control(this.txtAmercement, e);
        }

        /// <summary>
        /// Choosing the second item shows the reject box, greys the amercement label and clears and
        /// disables the amercement, which is not needed on that path. Returning to index 0 hides
        /// and unchecks the reject box and makes the amercement editable and marked red again.
        /// </summary>
        private void ProcessRadio_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.ProcessRadio.SelectedIndex != 0)
            {
                this.chbReject.Visible = true;
                this.chbReject.Checked = false;
                this.lblAmercement.ForeColor = Color.Black;
                this.txtAmercement.Enabled = false;
                this.txtAmercement.Text = string.Empty;
            }
            else
            {
                this.chbReject.Visible = false;
                this.chbReject.Checked = false;
                this.txtAmercement.Enabled = true;
                this.lblAmercement.ForeColor = Color.Red;
            }
        }

        /// <summary>
        /// Runs only if Validation passes, which ensures the amercement is non-empty and matches
        /// the configured pattern before it is converted. The same converted amount goes into both
        /// the new record and the history, and the new record is set to state 12. No picture data
        /// is sent on this path.
        /// </summary>
        public void ToExamine()
        {
            if (this.Validation())
            {
                InsuredApplyInfo oldinsuredApplyInfo = this.GetInsuredApplyInfo();
                oldinsuredApplyInfo.State = new decimal?(12);
                oldinsuredApplyInfo.Amercement = new double?(Convert.ToDouble(this.txtAmercement.Text));
                HistoryProcessInfo historyProcess = this.GetHistoryInfo();
                historyProcess.Amercement = new double?(Convert.ToDouble(this.txtAmercement.Text));
                InsuredPictureInfo pictureInfo = null;
                List<PictureInfo> datas = null;
                historyProcess.StateName = ResourceStrings.Get(31164);
                this.OnDoReviewHandleSave(this.InsuredApplyInfo, oldinsuredApplyInfo, pictureInfo, historyProcess, datas, this.isUpdate);
            }
        }

        /// <summary>
        /// Puts the control into update mode. Because isUpdate becomes true, ProcessRadio is
        /// disabled and Save is off, leaving only Submit and Clear. IsReadOnly then returns true.
        /// </summary>
        public void Reset(Dictionary<string, string> dicts, InsuredApplyInfo info)
        {
            this.isUpdate = true;
            this.isUpdateAllowAddPicture = false;
            this.btnSave.Enabled = false;
            this.ProcessRadio.Enabled = !this.isUpdate;
            this.btnSumbit.Enabled = this.btnClear.Enabled = true;
            this.InsuredApplyInfo = info;
        }

        /// <summary>
        /// The caption picks one of three modes. If it equals resource 31164, Submit and the
        /// content area are disabled. If it equals resource 31172, Save and the radio are locked
        /// and the content is filled. Any other caption hides all three buttons and shows the
        /// content read-only.
        /// </summary>
        public void SetValue(InsuredApplyInfo applyInfo, string caption, IList<InsuredPictureInfo> insuredPictureInfo)
        {
            this.InsuredApplyInfo = applyInfo;
            if (caption == ResourceStrings.Get(31164))
            {
                this.isUpdateAllowAddPicture = false;
                this.btnSumbit.Enabled = false;
                this.ucInsureAuditContent1.Enabled = false;
            }
            else if (caption == ResourceStrings.Get(31172))
            {
                this.btnSave.Enabled = false;
                // The cast requires applyInfo to be an InsuredExamineInfo in this mode; any other
                // type throws InvalidCastException.
                this.txtAmercement.Text = ((InsuredExamineInfo) applyInfo).Amercement.ToString();
                this.ProcessRadio.Enabled = false;
                this.ucInsureAuditContent1.SetValue(applyInfo, insuredPictureInfo);
                this.ucInsureAuditContent1.btnPackageBrowse.Text = ResourceStrings.Get(47328);
            }
            else
            {
                this.btnSumbit.Visible = false;
                this.btnClear.Visible = false;
                this.btnSave.Visible = false;
                this.ucInsureAuditContent1.SetValue(applyInfo, insuredPictureInfo);
                this.ucInsureAuditContent1.Enabled = false;
            }
        }

        /// <summary>
        /// Regex.Match succeeds when the pattern matches anywhere in str, so a pattern without
        /// anchors also accepts text that merely contains a match. A null str throws
        /// ArgumentNullException.
        /// </summary>
        public static bool ValidateRegex(string str, string regexStr)
        {
            Regex regex = new Regex(regexStr);
            Match match = regex.Match(str);
            return match.Success;
        }

        /// <summary>
        /// The checks run in order and stop at the first failure, each putting an error on the
        /// offending box: amercement present, amercement matching the configured pattern,
        /// description present, then no double quotes in the description.
        /// </summary>
        public bool Validation()
        {
            if (string.IsNullOrEmpty(this.txtAmercement.Text.Trim()))
            {
                new BaseCommon().SetError(this.txtAmercement, ResourceStrings.Get(20690));
                return false;
            }
            if (!ValidateRegex(this.txtAmercement.Text.Trim(), ResourceStrings.Get(74186)))
            {
                new BaseCommon().SetError(this.txtAmercement, ResourceStrings.Get(74224));
                return false;
            }
            if (string.IsNullOrEmpty(this.txtDescription.Text.Trim()))
            {
                new BaseCommon().SetError(this.txtDescription, ResourceStrings.Get(47596));
                return false;
            }
            // The outer loop walks the forbidden quotes, so the reported character is the first
            // forbidden one in this list's order. For a description a“b" the straight quote is
            // reported, even though the curly one comes earlier in the text.
            char[] chArray = new char[] { '"', '”', '“' };
            char[] chArray2 = this.txtDescription.Text.Trim().ToCharArray();
            for (int i = 0; i < chArray.Length; i++)
            {
                for (int j = 0; j < chArray2.Length; j++)
                {
                    if (chArray[i] == chArray2[j])
                    {
                        new BaseCommon().SetError(this.txtDescription, ResourceStrings.Get(74248) + chArray2[j].ToString() + ResourceStrings.Get(74280));
                        return false;
                    }
                }
            }
            return true;
        }

        private void PictureBackHandler(bool result, object sender, Control control)
        {
            new BaseCommon().SaveCallBackHandle(result, sender, control as GalleryControl, this.m_Image);
        }

        /// <summary>
        /// Progress callback for picture validation. True shows progress text built from index and
        /// ImageConfiguration.ImageLenght, and false hides the progress display.
        /// </summary>
        private void HandleProcess(object result, object index)
        {
            if ((bool) result)
            {
                base.ShowProgress(string.Format(ResourceStrings.Get(17956), index, ImageConfiguration.ImageLenght));
            }
            else
            {
                base.HideProgress();
            }
        }

        private void OnDoReviewHandleSave(InsuredApplyInfo oldinsuredApplyInfo, InsuredApplyInfo insuredApplyInfo, InsuredPictureInfo pictureInfo, HistoryProcessInfo historyProcess, List<PictureInfo> datas, bool update)
        {
            if (this.DoReviewHandleSave != null)
            {
                this.DoReviewHandleSave(oldinsuredApplyInfo, insuredApplyInfo, pictureInfo, historyProcess, datas, update);
            }
        }

        private void OnDoHandleRejectOrClosed(InsuredApplyInfo insuredApplyInfo, HistoryProcessInfo historyProcess, bool istrue)
        {
            if (this.DoHandleRejectOrClosed != null)
            {
                this.DoHandleRejectOrClosed(insuredApplyInfo, historyProcess, istrue);
            }
        }

        private void OnRefreshData(InsuredApplyInfo item)
        {
            if (this.RefreshData != null)
            {
                this.RefreshData(item);
            }
        }

        /// <summary>
        /// Builds a new record instead of editing the stored one. Only Id and WaybillNo are copied,
        /// and the examiner fields come from the current login. When the reject box is checked,
        /// RejectForever is set and a resource prefix is placed before the trimmed description.
        /// </summary>
        public InsuredApplyInfo GetInsuredApplyInfo()
        {
            InsuredApplyInfo info = new InsuredApplyInfo();
            info.Id = this.InsuredApplyInfo.Id;
            info.WaybillNo = this.InsuredApplyInfo.WaybillNo;
            info.InsuredExamineUserCode = AuthManager.AuthUserInfo.LoginName;
            info.InsuredExamineUserName = AuthManager.AuthUserInfo.UserName;
            info.InsuredExamineStationCode = AuthManager.AuthUserInfo.StationId;
            info.InsuredExamineStationName = AuthManager.AuthUserInfo.StationName;
            if (this.chbReject.Checked)
            {
                info.RejectForever = true;
                info.ArbitrageResult = string.Format(ResourceStrings.Get(74286), new object[0]) + this.txtDescription.Text.Trim();
            }
            else
            {
                info.RejectForever = false;
                info.ArbitrageResult = this.txtDescription.Text.Trim();
            }
            return info;
        }

        public InsuredApplyInfo GetClosedInsuredApplyInfo()
        {
            InsuredApplyInfo info = new InsuredApplyInfo();
            info.Id = this.InsuredApplyInfo.Id;
            info.WaybillNo = this.InsuredApplyInfo.WaybillNo;
            info.InsuredExamineUserCode = AuthManager.AuthUserInfo.LoginName;
            info.InsuredExamineUserName = AuthManager.AuthUserInfo.UserName;
            info.InsuredExamineStationCode = AuthManager.AuthUserInfo.StationId;
            info.InsuredExamineStationName = AuthManager.AuthUserInfo.StationName;
            info.AwardedCustomerName = this.ucInsureAuditContent1.txtCustomerName.Text;
            info.AwardedCustomerPhone = this.ucInsureAuditContent1.txtPhone.Text;
            info.Amercement = new double?(Convert.ToDouble(this.ucInsureAuditContent1.txtAmercement.Text));
            info.BankAccountCardid = CryptoCommon.DesEncrypt(this.ucInsureAuditContent1.txtBankAccountCardid.Text.Trim());
            info.BankAccountName = CryptoCommon.DesEncrypt(this.ucInsureAuditContent1.txtAccountName.Text.Trim());
            info.BankAccountOpeningAddress = CryptoCommon.DesEncrypt(this.ucInsureAuditContent1.txtBankAccountOpeningAddress.Text.Trim());
            info.ArbitrageResult = this.txtDescription.Text;
            info.State = new decimal?(14);
            return info;
        }

        /// <summary>
        /// Each call creates a new Guid id, so every call yields a distinct history entry. It reads
        /// the backing field directly and throws NullReferenceException if no record has been set.
        /// When the reject box is checked, a different resource prefix is placed before the
        /// description.
        /// </summary>
        protected HistoryProcessInfo GetHistoryInfo()
        {
            HistoryProcessInfo info = new HistoryProcessInfo();
            info.Id = Guid.NewGuid().ToString();
            info.HistoryId = this.insuredApplyInfo.HistoryId;
            info.ApplyId = this.insuredApplyInfo.Id;
            info.ProcessStationCode = AuthManager.AuthUserInfo.StationId;
            info.ProcessStationName = AuthManager.AuthUserInfo.StationName;
            info.ProcessUserCode = AuthManager.AuthUserInfo.LoginName;
            info.ProcessUserName = AuthManager.AuthUserInfo.UserName;
            info.ProcessGroup = ResourceStrings.Get(47616);
            if (this.chbReject.Checked)
            {
                info.ResultContent = string.Format(ResourceStrings.Get(74298), new object[0]) + this.txtDescription.Text.Trim();
                return info;
            }
            info.ResultContent = this.txtDescription.Text.Trim();
            return info;
        }

        /// <summary>
        /// True only when in update mode without permission to add pictures.
        /// </summary>
        public bool IsReadOnly
        {
            get
            {
                return (this.isUpdate && !this.isUpdateAllowAddPicture);
            }
        }

        /// <summary>
        /// Returning the current scroll position keeps the view still when a child control gains
        /// focus, instead of letting the base class scroll the control into view.
        /// </summary>
        protected override Point ScrollToControl(Control activeControl)
        {
            return base.AutoScrollPosition;
        }

        /// <summary>
        /// Hides the embedded content's own Save and Clear buttons so that only this control's
        /// buttons raise the events.
        /// </summary>
        private void UcInsureAudit_Load(object sender, EventArgs e)
        {
            this.ucInsureAuditContent1.btnSave.Visible = false;
            this.ucInsureAuditContent1.btnClear.Visible = false;
        }

        /// <summary>
        /// Releases the designer component container before the base class disposes the child
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The left panel is docked at a fixed width and the group hosting the content fills the
        /// rest. The amercement is limited to 8 characters and the description to 600. The reject
        /// box starts hidden, and ProcessRadio lays its two items out in two columns. The
        /// Begin/EndInit and Suspend/ResumeLayout pairs keep layout from running until all
        /// properties are set.
        /// </summary>
        private void InitializeComponent()
        {
            this.galleryControlGallery1 = new GalleryControlGallery();
            this.panelControl1 = new PanelControl();
            this.chbReject = new CheckEdit();
            this.btnClear = new SimpleButton();
            this.btnSumbit = new SimpleButton();
            this.btnSave = new SimpleButton();
            this.txtAmercement = new TextEdit();
            this.lblAmercement = new LabelControl();
            this.txtDescription = new MemoEdit();
            this.labelControl6 = new LabelControl();
            this.ProcessRadio = new RadioGroup();
            this.lblMessage = new LabelControl();
            this.groupControl1 = new GroupControl();
            this.ucInsureAuditContent1 = new UcInsureAuditContent();
            ((ISupportInitialize) this.panelControl1).BeginInit();
            this.panelControl1.SuspendLayout();
            ((ISupportInitialize) this.chbReject.Properties).BeginInit();
            ((ISupportInitialize) this.txtAmercement.Properties).BeginInit();
            ((ISupportInitialize) this.txtDescription.Properties).BeginInit();
            ((ISupportInitialize) this.ProcessRadio.Properties).BeginInit();
            ((ISupportInitialize) this.groupControl1).BeginInit();
            this.groupControl1.SuspendLayout();
            base.SuspendLayout();
            this.panelControl1.Controls.Add(this.chbReject);
            this.panelControl1.Controls.Add(this.btnClear);
            this.panelControl1.Controls.Add(this.btnSumbit);
            this.panelControl1.Controls.Add(this.btnSave);
            this.panelControl1.Controls.Add(this.txtAmercement);
            this.panelControl1.Controls.Add(this.lblAmercement);
            this.panelControl1.Controls.Add(this.txtDescription);
            this.panelControl1.Controls.Add(this.labelControl6);
            this.panelControl1.Controls.Add(this.ProcessRadio);
            this.panelControl1.Controls.Add(this.lblMessage);
            this.panelControl1.Dock = DockStyle.Left;
            this.panelControl1.Location = new Point(0, 0);
            this.panelControl1.Name = ResourceStrings.Get(1046);
            this.panelControl1.Size = new Size(0x192, 0xcc);
            this.panelControl1.TabIndex = 0;
            this.chbReject.Location = new Point(0xce, 9);
            this.chbReject.Name = ResourceStrings.Get(74312);
            this.chbReject.Properties.Caption = ResourceStrings.Get(47106);
            this.chbReject.Size = new Size(0x62, 0x13);
            this.chbReject.TabIndex = 0x198;
            this.chbReject.Visible = false;
            this.btnClear.Location = new Point(240, 0xb0);
            this.btnClear.Name = ResourceStrings.Get(47716);
            this.btnClear.Size = new Size(70, 0x15);
            this.btnClear.TabIndex = 0x193;
            this.btnClear.Text = ResourceStrings.Get(1160);
            this.btnClear.Click += new EventHandler(this.btnClear_Click);
            this.btnSumbit.Location = new Point(0x141, 0xb0);
            this.btnSumbit.Name = ResourceStrings.Get(74334);
            this.btnSumbit.Size = new Size(70, 0x15);
            this.btnSumbit.TabIndex = 0x194;
            this.btnSumbit.Text = ResourceStrings.Get(74356);
            this.btnSumbit.Click += new EventHandler(this.btnSumbit_Click);
            this.btnSave.Location = new Point(0x9d, 0xb0);
            this.btnSave.Name = ResourceStrings.Get(3950);
            this.btnSave.Size = new Size(70, 0x15);
            this.btnSave.TabIndex = 0x192;
            this.btnSave.Text = ResourceStrings.Get(74368);
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.txtAmercement.Location = new Point(0x51, 0x22);
            this.txtAmercement.Name = ResourceStrings.Get(47988);
            this.txtAmercement.Properties.Appearance.BackColor = Color.White;
            this.txtAmercement.Properties.Appearance.Options.UseBackColor = true;
            this.txtAmercement.Properties.MaxLength = 8;
            this.txtAmercement.Size = new Size(0x75, 20);
            this.txtAmercement.TabIndex = 400;
            this.txtAmercement.KeyPress += new KeyPressEventHandler(this.txtAmercement_KeyPress);
            this.lblAmercement.Appearance.ForeColor = Color.Red;
            this.lblAmercement.Location = new Point(8, 0x24);
            this.lblAmercement.Name = ResourceStrings.Get(48018);
            this.lblAmercement.Size = new Size(0x48, 14);
            this.lblAmercement.TabIndex = 0x197;
            this.lblAmercement.Text = ResourceStrings.Get(74380);
            this.txtDescription.Location = new Point(0x51, 0x39);
            this.txtDescription.Name = ResourceStrings.Get(48298);
            this.txtDescription.Properties.MaxLength = 0x258;
            this.txtDescription.Size = new Size(0x137, 0x71);
            this.txtDescription.TabIndex = 0x191;
            this.labelControl6.Appearance.ForeColor = Color.Red;
            this.labelControl6.Location = new Point(0x1f, 11);
            this.labelControl6.Name = ResourceStrings.Get(5610);
            this.labelControl6.Size = new Size(0x30, 14);
            this.labelControl6.TabIndex = 0x196;
            this.labelControl6.Text = ResourceStrings.Get(74396);
            this.ProcessRadio.Location = new Point(0x51, 6);
            this.ProcessRadio.Name = ResourceStrings.Get(74408);
            this.ProcessRadio.Properties.Columns = 2;
            this.ProcessRadio.Properties.Items.AddRange(new RadioGroupItem[] { new RadioGroupItem(null, ResourceStrings.Get(11526)), new RadioGroupItem(null, ResourceStrings.Get(74128)) });
            this.ProcessRadio.Size = new Size(0x75, 0x18);
            this.ProcessRadio.TabIndex = 0x18f;
            this.ProcessRadio.SelectedIndexChanged += new EventHandler(this.ProcessRadio_SelectedIndexChanged);
            this.lblMessage.Appearance.ForeColor = Color.Red;
            this.lblMessage.Location = new Point(0x1f, 60);
            this.lblMessage.Name = ResourceStrings.Get(48380);
            this.lblMessage.Size = new Size(0x30, 14);
            this.lblMessage.TabIndex = 0x195;
            this.lblMessage.Text = ResourceStrings.Get(48404);
            this.groupControl1.Controls.Add(this.ucInsureAuditContent1);
            this.groupControl1.Dock = DockStyle.Fill;
            this.groupControl1.Location = new Point(0x192, 0);
            this.groupControl1.Name = ResourceStrings.Get(5256);
            this.groupControl1.Size = new Size(0x34d, 0xcc);
            this.groupControl1.TabIndex = 2;
            this.groupControl1.Text = ResourceStrings.Get(74436);
            this.ucInsureAuditContent1.AutoScroll = true;
            this.ucInsureAuditContent1.AutoScrollMinSize = new Size(0x334, 150);
            this.ucInsureAuditContent1.Dock = DockStyle.Fill;
            this.ucInsureAuditContent1.FrmBase = null;
            this.ucInsureAuditContent1.InsuredApplyInfo = null;
            this.ucInsureAuditContent1.Location = new Point(2, 0x16);
            this.ucInsureAuditContent1.Name = ResourceStrings.Get(74456);
            this.ucInsureAuditContent1.Size = new Size(0x349, 180);
            this.ucInsureAuditContent1.TabIndex = 0;
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.AutoScroll = true;
            base.AutoScrollMinSize = new Size(450, 0x8b);
            base.Controls.Add(this.groupControl1);
            base.Controls.Add(this.panelControl1);
            base.Name = ResourceStrings.Get(74502);
            base.Size = new Size(0x4df, 0xcc);
            base.Load += new EventHandler(this.UcInsureAudit_Load);
            ((ISupportInitialize) this.panelControl1).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((ISupportInitialize) this.chbReject.Properties).EndInit();
            ((ISupportInitialize) this.txtAmercement.Properties).EndInit();
            ((ISupportInitialize) this.txtDescription.Properties).EndInit();
            ((ISupportInitialize) this.ProcessRadio.Properties).EndInit();
            ((ISupportInitialize) this.groupControl1).EndInit();
            this.groupControl1.ResumeLayout(false);
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Set by SetValue and Reset. GetInsuredApplyInfo, GetClosedInsuredApplyInfo and
        /// GetHistoryInfo all dereference it.
        /// </summary>
        public InsuredApplyInfo InsuredApplyInfo
        {
            get
            {
                return this.insuredApplyInfo;
            }
            set
            {
                this.insuredApplyInfo = value;
            }
        }
    }
}
