using C5.CRM.Client.InformationSearch.UserControls;
namespace C5.CRM.Client.ComplaintConsult.UserControls
{
    partial class UcComplaintBaseCommon
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
              
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            this.chkDuty = new DevExpress.XtraEditors.CheckEdit();
            this.cmbSmallProblem = new DevExpress.XtraEditors.LookUpEdit();
            this.cmbBigProblem = new DevExpress.XtraEditors.LookUpEdit();
            this.cmbComplaintSource = new DevExpress.XtraEditors.LookUpEdit();
            this.lblComplaintCode = new DevExpress.XtraEditors.LabelControl();
            this.cmbPriorLevel = new DevExpress.XtraEditors.LookUpEdit();
            this.lblCustomerType = new DevExpress.XtraEditors.LabelControl();
            this.cmbCustomerType = new DevExpress.XtraEditors.LookUpEdit();
            this.rgSex = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl56 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl57 = new DevExpress.XtraEditors.LabelControl();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl60 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl55 = new DevExpress.XtraEditors.LabelControl();
            this.btnListenRecord = new DevExpress.XtraEditors.SimpleButton();
            this.txtCustomerName = new DevExpress.XtraEditors.TextEdit();
            this.lblOrderOrWaybill = new DevExpress.XtraEditors.LabelControl();
            this.btnReset = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl123 = new DevExpress.XtraEditors.LabelControl();
            this.txtWaybillNo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl54 = new DevExpress.XtraEditors.LabelControl();
            this.lklbTotalCount = new System.Windows.Forms.LinkLabel();
            this.txtTelephone = new DevExpress.XtraEditors.TextEdit();
            this.txtSendAddress = new DevExpress.XtraEditors.TextEdit();
            this.btnEdit = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl45 = new DevExpress.XtraEditors.LabelControl();
            this.btnOutCallPhone = new DevExpress.XtraEditors.SimpleButton();
            this.btnLoadBill = new DevExpress.XtraEditors.SimpleButton();
            this.txtReceiveAddress = new DevExpress.XtraEditors.TextEdit();
            this.txtComplaintContent = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl43 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl138 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl106 = new DevExpress.XtraEditors.LabelControl();
            this.lblComplaint = new DevExpress.XtraEditors.LabelControl();
            this.cbbMsgContent = new DevExpress.XtraEditors.LookUpEdit();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider();
            this.btnClaim = new DevExpress.XtraEditors.SimpleButton();
            this.btnErrorCorrect = new DevExpress.XtraEditors.SimpleButton();
            this.btnReComplaint = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtRegisterCode = new DevExpress.XtraEditors.TextEdit();
            this.lblOfficeCode = new DevExpress.XtraEditors.LabelControl();
            this.pnlBaseProblem = new DevExpress.XtraEditors.PanelControl();
            this.chkInsuredFlag = new DevExpress.XtraEditors.CheckEdit();
            this.labEmpName = new DevExpress.XtraEditors.LabelControl();
            this.txtEmpName = new DevExpress.XtraEditors.TextEdit();
            this.labEmpCode = new DevExpress.XtraEditors.LabelControl();
            this.txtEmpCode = new DevExpress.XtraEditors.TextEdit();
            this.btnAddOtherPhone = new DevExpress.XtraEditors.SimpleButton();
            this.txtOtherPhone = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txtUpgradeToNorrarelTime = new DevExpress.XtraEditors.TextEdit();
            this.lblUpgradeToNorrarelTime = new DevExpress.XtraEditors.LabelControl();
            this.btnAddPhone = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddName = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddWayBill = new DevExpress.XtraEditors.SimpleButton();
            this.txtOrderCode = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.autoOfficeCode = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.txtAmount = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.IsApply = new DevExpress.XtraEditors.CheckEdit();
            this.pnlStationEdit = new DevExpress.XtraEditors.PanelControl();
            this.lbDutyOrgCode = new DevExpress.XtraEditors.LabelControl();
            this.autotxtSendStation = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.autotxtDutyStation = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.pnlOtherInfo = new DevExpress.XtraEditors.PanelControl();
            this.lbCustomerRequireTimeUnit = new DevExpress.XtraEditors.LabelControl();
            this.txtCustomerRequireTime = new DevExpress.XtraEditors.TextEdit();
            this.lbCustomerRequireTime = new DevExpress.XtraEditors.LabelControl();
            this.txtGoodsValue = new DevExpress.XtraEditors.TextEdit();
            this.lblGoodsValue = new DevExpress.XtraEditors.LabelControl();
            this.cbbGoodsName = new DevExpress.XtraEditors.LookUpEdit();
            this.lblGoodsName = new DevExpress.XtraEditors.LabelControl();
            this.txtPlatformValue = new DevExpress.XtraEditors.TextEdit();
            this.lblPlatformValue = new DevExpress.XtraEditors.LabelControl();
            this.txtReceiverTel = new DevExpress.XtraEditors.TextEdit();
            this.lblReceiverTel = new DevExpress.XtraEditors.LabelControl();
            this.txtReceiverName = new DevExpress.XtraEditors.TextEdit();
            this.lblReceiverName = new DevExpress.XtraEditors.LabelControl();
            this.txtRemark = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.pnlButton = new DevExpress.XtraEditors.PanelControl();
            this.btnVerify = new DevExpress.XtraEditors.SimpleButton();
            this.btnRepeal = new DevExpress.XtraEditors.SimpleButton();
            this.btnReject = new DevExpress.XtraEditors.SimpleButton();
            this.pnlStatus = new DevExpress.XtraEditors.PanelControl();
            this.labelBlacklist = new DevExpress.XtraEditors.LabelControl();
            this.lalPedestrian = new System.Windows.Forms.Label();
            this.lblDecisionResult = new DevExpress.XtraEditors.LabelControl();
            this.lblComplaintLevel = new DevExpress.XtraEditors.LabelControl();
            this.lblIsComplaint = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labComplaintTime = new DevExpress.XtraEditors.LabelControl();
            this.labStatus = new DevExpress.XtraEditors.LabelControl();
            this.labAppointmentDelivery = new DevExpress.XtraEditors.LabelControl();
            this.labRegisterNoticeInfo = new DevExpress.XtraEditors.LabelControl();
            this.labComplaintType = new DevExpress.XtraEditors.LabelControl();
            this.jumpFocusProvider1 = new NORRAREL.Framework.Client.CoreManager.JumpFocusProvider();
            this.languageProvider1 = new NORRAREL.Framework.Client.CoreManager.LanguageProvider();
            this.btnFindCustomerTel = new DevExpress.XtraEditors.SimpleButton();
            this.btnFindOtherPhone = new DevExpress.XtraEditors.SimpleButton();
            this.btnFindReceiveMobile = new DevExpress.XtraEditors.SimpleButton();
            this.ucComplaintRelatedStation1 = new UcComplaintRelatedStation();
            ((System.ComponentModel.ISupportInitialize)(this.chkDuty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSmallProblem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBigProblem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbComplaintSource.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPriorLevel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCustomerType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgSex.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWaybillNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelephone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceiveAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComplaintContent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbMsgContent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRegisterCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBaseProblem)).BeginInit();
            this.pnlBaseProblem.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkInsuredFlag.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmpName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmpCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOtherPhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUpgradeToNorrarelTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrderCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoOfficeCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsApply.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlStationEdit)).BeginInit();
            this.pnlStationEdit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.autotxtSendStation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.autotxtDutyStation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlOtherInfo)).BeginInit();
            this.pnlOtherInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerRequireTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodsValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbGoodsName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPlatformValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceiverTel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceiverName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlButton)).BeginInit();
            this.pnlButton.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlStatus)).BeginInit();
            this.pnlStatus.SuspendLayout();
            this.SuspendLayout();
            // 
            // chkDuty
            // 
            this.jumpFocusProvider1.SetDownControl(this.chkDuty, null);
            this.jumpFocusProvider1.SetLeftControl(this.chkDuty, null);
            this.chkDuty.Location = new System.Drawing.Point(186, 3);
            this.chkDuty.Name = "chkDuty";
            this.jumpFocusProvider1.SetNextControl(this.chkDuty, null);
            this.jumpFocusProvider1.SetPreviousControl(this.chkDuty, null);
            this.chkDuty.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.chkDuty.Properties.Appearance.Options.UseForeColor = true;
            this.chkDuty.Properties.Caption = "对责+";
            this.jumpFocusProvider1.SetRightControl(this.chkDuty, null);
            this.chkDuty.Size = new System.Drawing.Size(50, 19);
            this.chkDuty.TabIndex = 271;
            this.chkDuty.TabStop = false;
            this.jumpFocusProvider1.SetUpControl(this.chkDuty, null);
            this.chkDuty.CheckedChanged += new System.EventHandler(this.chkDuty_CheckedChanged);
            // 
            // cmbSmallProblem
            // 
            this.jumpFocusProvider1.SetDownControl(this.cmbSmallProblem, null);
            this.cmbSmallProblem.EditValue = "";
            this.jumpFocusProvider1.SetLeftControl(this.cmbSmallProblem, null);
            this.cmbSmallProblem.Location = new System.Drawing.Point(258, 5);
            this.cmbSmallProblem.Name = "cmbSmallProblem";
            this.jumpFocusProvider1.SetNextControl(this.cmbSmallProblem, null);
            this.jumpFocusProvider1.SetPreviousControl(this.cmbSmallProblem, null);
            this.cmbSmallProblem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbSmallProblem.Properties.NullText = "";
            this.cmbSmallProblem.Properties.PopupSizeable = false;
            this.jumpFocusProvider1.SetRightControl(this.cmbSmallProblem, null);
            this.cmbSmallProblem.Size = new System.Drawing.Size(125, 20);
            this.cmbSmallProblem.TabIndex = 2;
            this.jumpFocusProvider1.SetUpControl(this.cmbSmallProblem, null);
            // 
            // cmbBigProblem
            // 
            this.jumpFocusProvider1.SetDownControl(this.cmbBigProblem, null);
            this.cmbBigProblem.EditValue = "";
            this.jumpFocusProvider1.SetLeftControl(this.cmbBigProblem, null);
            this.cmbBigProblem.Location = new System.Drawing.Point(62, 5);
            this.cmbBigProblem.Name = "cmbBigProblem";
            this.jumpFocusProvider1.SetNextControl(this.cmbBigProblem, null);
            this.jumpFocusProvider1.SetPreviousControl(this.cmbBigProblem, null);
            this.cmbBigProblem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbBigProblem.Properties.DropDownRows = 10;
            this.cmbBigProblem.Properties.NullText = "";
            this.cmbBigProblem.Properties.PopupSizeable = false;
            this.jumpFocusProvider1.SetRightControl(this.cmbBigProblem, null);
            this.cmbBigProblem.Size = new System.Drawing.Size(125, 20);
            this.cmbBigProblem.TabIndex = 1;
            this.jumpFocusProvider1.SetUpControl(this.cmbBigProblem, null);
            // 
            // cmbComplaintSource
            // 
            this.jumpFocusProvider1.SetDownControl(this.cmbComplaintSource, null);
            this.cmbComplaintSource.EditValue = "";
            this.jumpFocusProvider1.SetLeftControl(this.cmbComplaintSource, null);
            this.cmbComplaintSource.Location = new System.Drawing.Point(456, 5);
            this.cmbComplaintSource.Name = "cmbComplaintSource";
            this.jumpFocusProvider1.SetNextControl(this.cmbComplaintSource, null);
            this.jumpFocusProvider1.SetPreviousControl(this.cmbComplaintSource, null);
            this.cmbComplaintSource.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbComplaintSource.Properties.NullText = "";
            this.cmbComplaintSource.Properties.PopupSizeable = false;
            this.jumpFocusProvider1.SetRightControl(this.cmbComplaintSource, null);
            this.cmbComplaintSource.Size = new System.Drawing.Size(125, 20);
            this.cmbComplaintSource.TabIndex = 3;
            this.jumpFocusProvider1.SetUpControl(this.cmbComplaintSource, null);
            // 
            // lblComplaintCode
            // 
            this.lblComplaintCode.Location = new System.Drawing.Point(9, 6);
            this.lblComplaintCode.Name = "lblComplaintCode";
            this.lblComplaintCode.Size = new System.Drawing.Size(48, 14);
            this.lblComplaintCode.TabIndex = 252;
            this.lblComplaintCode.Text = "客户对象";
            // 
            // cmbPriorLevel
            // 
            this.jumpFocusProvider1.SetDownControl(this.cmbPriorLevel, null);
            this.jumpFocusProvider1.SetLeftControl(this.cmbPriorLevel, null);
            this.cmbPriorLevel.Location = new System.Drawing.Point(456, 25);
            this.cmbPriorLevel.Name = "cmbPriorLevel";
            this.jumpFocusProvider1.SetNextControl(this.cmbPriorLevel, null);
            this.jumpFocusProvider1.SetPreviousControl(this.cmbPriorLevel, null);
            this.cmbPriorLevel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbPriorLevel.Properties.NullText = "";
            this.cmbPriorLevel.Properties.PopupSizeable = false;
            this.jumpFocusProvider1.SetRightControl(this.cmbPriorLevel, null);
            this.cmbPriorLevel.Size = new System.Drawing.Size(50, 20);
            this.cmbPriorLevel.TabIndex = 12;
            this.jumpFocusProvider1.SetUpControl(this.cmbPriorLevel, null);
            // 
            // lblCustomerType
            // 
            this.lblCustomerType.Location = new System.Drawing.Point(402, 30);
            this.lblCustomerType.Name = "lblCustomerType";
            this.lblCustomerType.Size = new System.Drawing.Size(48, 14);
            this.lblCustomerType.TabIndex = 292;
            this.lblCustomerType.Text = "客户类型";
            // 
            // cmbCustomerType
            // 
            this.jumpFocusProvider1.SetDownControl(this.cmbCustomerType, null);
            this.cmbCustomerType.EditValue = "";
            this.jumpFocusProvider1.SetLeftControl(this.cmbCustomerType, null);
            this.cmbCustomerType.Location = new System.Drawing.Point(456, 25);
            this.cmbCustomerType.Name = "cmbCustomerType";
            this.jumpFocusProvider1.SetNextControl(this.cmbCustomerType, null);
            this.jumpFocusProvider1.SetPreviousControl(this.cmbCustomerType, null);
            this.cmbCustomerType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbCustomerType.Properties.NullText = "";
            this.cmbCustomerType.Properties.PopupSizeable = false;
            this.jumpFocusProvider1.SetRightControl(this.cmbCustomerType, null);
            this.cmbCustomerType.Size = new System.Drawing.Size(65, 20);
            this.cmbCustomerType.TabIndex = 293;
            this.jumpFocusProvider1.SetUpControl(this.cmbCustomerType, null);
            // 
            // rgSex
            // 
            this.jumpFocusProvider1.SetDownControl(this.rgSex, null);
            this.jumpFocusProvider1.SetLeftControl(this.rgSex, null);
            this.rgSex.Location = new System.Drawing.Point(456, 47);
            this.rgSex.Name = "rgSex";
            this.jumpFocusProvider1.SetNextControl(this.rgSex, null);
            this.jumpFocusProvider1.SetPreviousControl(this.rgSex, null);
            this.rgSex.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rgSex.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rgSex.Properties.Appearance.Options.UseBackColor = true;
            this.rgSex.Properties.Appearance.Options.UseFont = true;
            this.rgSex.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.jumpFocusProvider1.SetRightControl(this.rgSex, null);
            this.rgSex.Size = new System.Drawing.Size(77, 25);
            this.rgSex.TabIndex = 14;
            this.jumpFocusProvider1.SetUpControl(this.rgSex, null);
            // 
            // labelControl56
            // 
            this.labelControl56.Location = new System.Drawing.Point(9, 6);
            this.labelControl56.Name = "labelControl56";
            this.labelControl56.Size = new System.Drawing.Size(48, 14);
            this.labelControl56.TabIndex = 253;
            this.labelControl56.Text = "标签类型";
            // 
            // labelControl57
            // 
            this.labelControl57.Location = new System.Drawing.Point(402, 30);
            this.labelControl57.Name = "labelControl57";
            this.labelControl57.Size = new System.Drawing.Size(48, 14);
            this.labelControl57.TabIndex = 251;
            this.labelControl57.Text = "优先级别";
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(14, 3);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(51, 23);
            this.btnSave.TabIndex = 15;
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // labelControl60
            // 
            this.labelControl60.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl60.Location = new System.Drawing.Point(205, 8);
            this.labelControl60.Name = "labelControl60";
            this.labelControl60.Size = new System.Drawing.Size(48, 14);
            this.labelControl60.TabIndex = 237;
            this.labelControl60.Text = "问题类型";
            // 
            // labelControl55
            // 
            this.labelControl55.Location = new System.Drawing.Point(402, 52);
            this.labelControl55.Name = "labelControl55";
            this.labelControl55.Size = new System.Drawing.Size(48, 14);
            this.labelControl55.TabIndex = 250;
            this.labelControl55.Text = "来源性质";
            // 
            // btnListenRecord
            // 
            this.btnListenRecord.Location = new System.Drawing.Point(461, 3);
            this.btnListenRecord.Name = "btnListenRecord";
            this.btnListenRecord.Size = new System.Drawing.Size(51, 23);
            this.btnListenRecord.TabIndex = 266;
            this.btnListenRecord.Text = "听录音";
            this.btnListenRecord.Click += new System.EventHandler(this.btnListenRecord_Click);
            // 
            // txtCustomerName
            // 
            this.jumpFocusProvider1.SetDownControl(this.txtCustomerName, null);
            this.jumpFocusProvider1.SetLeftControl(this.txtCustomerName, null);
            this.txtCustomerName.Location = new System.Drawing.Point(62, 49);
            this.txtCustomerName.Name = "txtCustomerName";
            this.jumpFocusProvider1.SetNextControl(this.txtCustomerName, this.txtTelephone);
            this.jumpFocusProvider1.SetPreviousControl(this.txtCustomerName, null);
            this.jumpFocusProvider1.SetRightControl(this.txtCustomerName, null);
            this.txtCustomerName.Size = new System.Drawing.Size(100, 20);
            this.txtCustomerName.TabIndex = 8;
            this.jumpFocusProvider1.SetUpControl(this.txtCustomerName, null);
            // 
            // lblOrderOrWaybill
            // 
            this.lblOrderOrWaybill.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblOrderOrWaybill.Location = new System.Drawing.Point(21, 30);
            this.lblOrderOrWaybill.Name = "lblOrderOrWaybill";
            this.lblOrderOrWaybill.Size = new System.Drawing.Size(36, 14);
            this.lblOrderOrWaybill.TabIndex = 238;
            this.lblOrderOrWaybill.Text = "运单号";
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(217, 3);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(51, 23);
            this.btnReset.TabIndex = 263;
            this.btnReset.Text = "重置";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // labelControl123
            // 
            this.labelControl123.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl123.Location = new System.Drawing.Point(9, 52);
            this.labelControl123.Name = "labelControl123";
            this.labelControl123.Size = new System.Drawing.Size(48, 14);
            this.labelControl123.TabIndex = 248;
            this.labelControl123.Text = "客户姓名";
            // 
            // txtWaybillNo
            // 
            this.jumpFocusProvider1.SetDownControl(this.txtWaybillNo, null);
            this.jumpFocusProvider1.SetLeftControl(this.txtWaybillNo, null);
            this.txtWaybillNo.Location = new System.Drawing.Point(62, 27);
            this.txtWaybillNo.Name = "txtWaybillNo";
            this.jumpFocusProvider1.SetNextControl(this.txtWaybillNo, this.txtRegisterCode);
            this.jumpFocusProvider1.SetPreviousControl(this.txtWaybillNo, null);
            this.jumpFocusProvider1.SetRightControl(this.txtWaybillNo, null);
            this.txtWaybillNo.Size = new System.Drawing.Size(75, 20);
            this.txtWaybillNo.TabIndex = 4;
            this.jumpFocusProvider1.SetUpControl(this.txtWaybillNo, null);
            this.txtWaybillNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtWaybillNo_KeyDown);
            // 
            // labelControl54
            // 
            this.labelControl54.Location = new System.Drawing.Point(9, 28);
            this.labelControl54.Name = "labelControl54";
            this.labelControl54.Size = new System.Drawing.Size(48, 14);
            this.labelControl54.TabIndex = 255;
            this.labelControl54.Text = "多运单号";
            // 
            // lklbTotalCount
            // 
            this.lklbTotalCount.Font = new System.Drawing.Font("Segoe UI", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lklbTotalCount.ForeColor = System.Drawing.Color.Red;
            this.lklbTotalCount.LinkColor = System.Drawing.Color.Red;
            this.lklbTotalCount.Location = new System.Drawing.Point(393, 1);
            this.lklbTotalCount.Name = "lklbTotalCount";
            this.lklbTotalCount.Size = new System.Drawing.Size(40, 23);
            this.lklbTotalCount.TabIndex = 264;
            this.lklbTotalCount.TabStop = true;
            this.lklbTotalCount.Text = "0";
            // 
            // txtTelephone
            // 
            this.jumpFocusProvider1.SetDownControl(this.txtTelephone, null);
            this.jumpFocusProvider1.SetLeftControl(this.txtTelephone, null);
            this.txtTelephone.Location = new System.Drawing.Point(258, 49);
            this.txtTelephone.Name = "txtTelephone";
            this.jumpFocusProvider1.SetNextControl(this.txtTelephone, this.autoOfficeCode);
            this.jumpFocusProvider1.SetPreviousControl(this.txtTelephone, null);
            this.jumpFocusProvider1.SetRightControl(this.txtTelephone, null);
            this.txtTelephone.Size = new System.Drawing.Size(100, 20);
            this.txtTelephone.TabIndex = 10;
            this.jumpFocusProvider1.SetUpControl(this.txtTelephone, null);
            // 
            // txtSendAddress
            // 
            this.jumpFocusProvider1.SetDownControl(this.txtSendAddress, null);
            this.jumpFocusProvider1.SetLeftControl(this.txtSendAddress, null);
            this.txtSendAddress.Location = new System.Drawing.Point(62, 3);
            this.txtSendAddress.Name = "txtSendAddress";
            this.jumpFocusProvider1.SetNextControl(this.txtSendAddress, this.txtReceiveAddress);
            this.jumpFocusProvider1.SetPreviousControl(this.txtSendAddress, null);
            this.jumpFocusProvider1.SetRightControl(this.txtSendAddress, null);
            this.txtSendAddress.Size = new System.Drawing.Size(519, 20);
            this.txtSendAddress.TabIndex = 22;
            this.jumpFocusProvider1.SetUpControl(this.txtSendAddress, null);
            // 
            // btnEdit
            // 
            this.btnEdit.Location = new System.Drawing.Point(156, 3);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(51, 23);
            this.btnEdit.TabIndex = 262;
            this.btnEdit.Text = "编辑";
            this.btnEdit.VisibleChanged += new System.EventHandler(this.btnEdit_VisibleChanged);
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // labelControl45
            // 
            this.labelControl45.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl45.Location = new System.Drawing.Point(205, 52);
            this.labelControl45.Name = "labelControl45";
            this.labelControl45.Size = new System.Drawing.Size(48, 14);
            this.labelControl45.TabIndex = 246;
            this.labelControl45.Text = "客户电话";
            // 
            // btnOutCallPhone
            // 
            this.btnOutCallPhone.Location = new System.Drawing.Point(338, 49);
            this.btnOutCallPhone.Name = "btnOutCallPhone";
            this.btnOutCallPhone.Size = new System.Drawing.Size(35, 20);
            this.btnOutCallPhone.TabIndex = 241;
            this.btnOutCallPhone.TabStop = false;
            this.btnOutCallPhone.Text = "外呼";
            this.btnOutCallPhone.Visible = false;
            this.btnOutCallPhone.Click += new System.EventHandler(this.btnOutCallPhone_Click);
            // 
            // btnLoadBill
            // 
            this.btnLoadBill.Location = new System.Drawing.Point(162, 27);
            this.btnLoadBill.Name = "btnLoadBill";
            this.btnLoadBill.Size = new System.Drawing.Size(25, 20);
            this.btnLoadBill.TabIndex = 241;
            this.btnLoadBill.TabStop = false;
            this.btnLoadBill.Text = "...";
            this.btnLoadBill.Click += new System.EventHandler(this.btnLoadBill_Click);
            // 
            // txtReceiveAddress
            // 
            this.jumpFocusProvider1.SetDownControl(this.txtReceiveAddress, null);
            this.jumpFocusProvider1.SetLeftControl(this.txtReceiveAddress, null);
            this.txtReceiveAddress.Location = new System.Drawing.Point(62, 25);
            this.txtReceiveAddress.Name = "txtReceiveAddress";
            this.jumpFocusProvider1.SetNextControl(this.txtReceiveAddress, this.txtComplaintContent);
            this.jumpFocusProvider1.SetPreviousControl(this.txtReceiveAddress, null);
            this.jumpFocusProvider1.SetRightControl(this.txtReceiveAddress, null);
            this.txtReceiveAddress.Size = new System.Drawing.Size(519, 20);
            this.txtReceiveAddress.TabIndex = 24;
            this.jumpFocusProvider1.SetUpControl(this.txtReceiveAddress, null);
            // 
            // txtComplaintContent
            // 
            this.jumpFocusProvider1.SetDownControl(this.txtComplaintContent, null);
            this.jumpFocusProvider1.SetLeftControl(this.txtComplaintContent, null);
            this.txtComplaintContent.Location = new System.Drawing.Point(62, 69);
            this.txtComplaintContent.Name = "txtComplaintContent";
            this.jumpFocusProvider1.SetNextControl(this.txtComplaintContent, null);
            this.jumpFocusProvider1.SetPreviousControl(this.txtComplaintContent, null);
            this.jumpFocusProvider1.SetRightControl(this.txtComplaintContent, null);
            this.txtComplaintContent.Size = new System.Drawing.Size(519, 70);
            this.txtComplaintContent.TabIndex = 26;
            this.jumpFocusProvider1.SetUpControl(this.txtComplaintContent, null);
            // 
            // labelControl43
            // 
            this.labelControl43.Location = new System.Drawing.Point(402, 8);
            this.labelControl43.Name = "labelControl43";
            this.labelControl43.Size = new System.Drawing.Size(48, 14);
            this.labelControl43.TabIndex = 245;
            this.labelControl43.Text = "来电号码";
            // 
            // labelControl138
            // 
            this.labelControl138.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl138.Location = new System.Drawing.Point(9, 8);
            this.labelControl138.Name = "labelControl138";
            this.labelControl138.Size = new System.Drawing.Size(48, 14);
            this.labelControl138.TabIndex = 243;
            this.labelControl138.Text = "一级类型";
            // 
            // labelControl106
            // 
            this.labelControl106.Location = new System.Drawing.Point(21, 50);
            this.labelControl106.Name = "labelControl106";
            this.labelControl106.Size = new System.Drawing.Size(36, 14);
            this.labelControl106.TabIndex = 258;
            this.labelControl106.Text = "问题点";
            // 
            // lblComplaint
            // 
            this.lblComplaint.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblComplaint.Location = new System.Drawing.Point(9, 97);
            this.lblComplaint.Name = "lblComplaint";
            this.lblComplaint.Size = new System.Drawing.Size(48, 14);
            this.lblComplaint.TabIndex = 260;
            this.lblComplaint.Text = "投诉内容";
            // 
            // cbbMsgContent
            // 
            this.jumpFocusProvider1.SetDownControl(this.cbbMsgContent, null);
            this.cbbMsgContent.EditValue = "";
            this.jumpFocusProvider1.SetLeftControl(this.cbbMsgContent, null);
            this.cbbMsgContent.Location = new System.Drawing.Point(62, 47);
            this.cbbMsgContent.Name = "cbbMsgContent";
            this.jumpFocusProvider1.SetNextControl(this.cbbMsgContent, null);
            this.jumpFocusProvider1.SetPreviousControl(this.cbbMsgContent, null);
            this.cbbMsgContent.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbMsgContent.Properties.NullText = "";
            this.cbbMsgContent.Properties.PopupSizeable = false;
            this.jumpFocusProvider1.SetRightControl(this.cbbMsgContent, null);
            this.cbbMsgContent.Size = new System.Drawing.Size(125, 20);
            this.cbbMsgContent.TabIndex = 25;
            this.jumpFocusProvider1.SetUpControl(this.cbbMsgContent, null);
            this.cbbMsgContent.EditValueChanged += new System.EventHandler(this.cbbMsgContent_EditValueChanged);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // btnClaim
            // 
            this.btnClaim.Location = new System.Drawing.Point(8, 121);
            this.btnClaim.Name = "btnClaim";
            this.btnClaim.Size = new System.Drawing.Size(51, 23);
            this.btnClaim.TabIndex = 301;
            this.btnClaim.Text = "理赔";
            this.btnClaim.Click += new System.EventHandler(this.btnClaim_Click);
            // 
            // btnErrorCorrect
            // 
            this.btnErrorCorrect.Location = new System.Drawing.Point(6, 70);
            this.btnErrorCorrect.Name = "btnErrorCorrect";
            this.btnErrorCorrect.Size = new System.Drawing.Size(51, 23);
            this.btnErrorCorrect.TabIndex = 272;
            this.btnErrorCorrect.Text = "纠错件";
            this.btnErrorCorrect.Visible = false;
            this.btnErrorCorrect.Click += new System.EventHandler(this.btnErrorCorrect_Click);
            // 
            // btnReComplaint
            // 
            this.btnReComplaint.Location = new System.Drawing.Point(75, 3);
            this.btnReComplaint.Name = "btnReComplaint";
            this.btnReComplaint.Size = new System.Drawing.Size(71, 23);
            this.btnReComplaint.TabIndex = 272;
            this.btnReComplaint.Text = "重复投诉件";
            this.btnReComplaint.Click += new System.EventHandler(this.btnReComplaint_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl1.Location = new System.Drawing.Point(205, 30);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 273;
            this.labelControl1.Text = "登记单号";
            // 
            // txtRegisterCode
            // 
            this.jumpFocusProvider1.SetDownControl(this.txtRegisterCode, null);
            this.jumpFocusProvider1.SetLeftControl(this.txtRegisterCode, null);
            this.txtRegisterCode.Location = new System.Drawing.Point(258, 27);
            this.txtRegisterCode.Name = "txtRegisterCode";
            this.jumpFocusProvider1.SetNextControl(this.txtRegisterCode, this.txtCustomerName);
            this.jumpFocusProvider1.SetPreviousControl(this.txtRegisterCode, null);
            this.jumpFocusProvider1.SetRightControl(this.txtRegisterCode, null);
            this.txtRegisterCode.Size = new System.Drawing.Size(125, 20);
            this.txtRegisterCode.TabIndex = 5;
            this.jumpFocusProvider1.SetUpControl(this.txtRegisterCode, null);
            // 
            // lblOfficeCode
            // 
            this.lblOfficeCode.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblOfficeCode.Location = new System.Drawing.Point(21, 74);
            this.lblOfficeCode.Name = "lblOfficeCode";
            this.lblOfficeCode.Size = new System.Drawing.Size(36, 14);
            this.lblOfficeCode.TabIndex = 275;
            this.lblOfficeCode.Text = "网点号";
            // 
            // pnlBaseProblem
            // 
            this.pnlBaseProblem.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlBaseProblem.Controls.Add(this.btnFindOtherPhone);
            this.pnlBaseProblem.Controls.Add(this.btnFindCustomerTel);
            this.pnlBaseProblem.Controls.Add(this.lblCustomerType);
            this.pnlBaseProblem.Controls.Add(this.cmbCustomerType);
            this.pnlBaseProblem.Controls.Add(this.chkInsuredFlag);
            this.pnlBaseProblem.Controls.Add(this.labEmpName);
            this.pnlBaseProblem.Controls.Add(this.txtEmpName);
            this.pnlBaseProblem.Controls.Add(this.labEmpCode);
            this.pnlBaseProblem.Controls.Add(this.txtEmpCode);
            this.pnlBaseProblem.Controls.Add(this.btnAddOtherPhone);
            this.pnlBaseProblem.Controls.Add(this.txtOtherPhone);
            this.pnlBaseProblem.Controls.Add(this.labelControl5);
            this.pnlBaseProblem.Controls.Add(this.txtUpgradeToNorrarelTime);
            this.pnlBaseProblem.Controls.Add(this.lblUpgradeToNorrarelTime);
            this.pnlBaseProblem.Controls.Add(this.btnAddPhone);
            this.pnlBaseProblem.Controls.Add(this.btnAddName);
            this.pnlBaseProblem.Controls.Add(this.btnAddWayBill);
            this.pnlBaseProblem.Controls.Add(this.txtOrderCode);
            this.pnlBaseProblem.Controls.Add(this.labelControl3);
            this.pnlBaseProblem.Controls.Add(this.labelControl138);
            this.pnlBaseProblem.Controls.Add(this.labelControl43);
            this.pnlBaseProblem.Controls.Add(this.autoOfficeCode);
            this.pnlBaseProblem.Controls.Add(this.btnLoadBill);
            this.pnlBaseProblem.Controls.Add(this.lblOfficeCode);
            this.pnlBaseProblem.Controls.Add(this.labelControl45);
            this.pnlBaseProblem.Controls.Add(this.btnOutCallPhone);
            this.pnlBaseProblem.Controls.Add(this.txtRegisterCode);
            this.pnlBaseProblem.Controls.Add(this.txtTelephone);
            this.pnlBaseProblem.Controls.Add(this.labelControl1);
            this.pnlBaseProblem.Controls.Add(this.txtWaybillNo);
            this.pnlBaseProblem.Controls.Add(this.labelControl123);
            this.pnlBaseProblem.Controls.Add(this.lblOrderOrWaybill);
            this.pnlBaseProblem.Controls.Add(this.cmbSmallProblem);
            this.pnlBaseProblem.Controls.Add(this.txtCustomerName);
            this.pnlBaseProblem.Controls.Add(this.cmbBigProblem);
            this.pnlBaseProblem.Controls.Add(this.labelControl55);
            this.pnlBaseProblem.Controls.Add(this.cmbComplaintSource);
            this.pnlBaseProblem.Controls.Add(this.labelControl60);
            this.pnlBaseProblem.Controls.Add(this.labelControl57);
            this.pnlBaseProblem.Controls.Add(this.cmbPriorLevel);
            this.pnlBaseProblem.Controls.Add(this.rgSex);
            this.pnlBaseProblem.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBaseProblem.Location = new System.Drawing.Point(0, 26);
            this.pnlBaseProblem.Name = "pnlBaseProblem";
            this.pnlBaseProblem.Size = new System.Drawing.Size(600, 118);
            this.pnlBaseProblem.TabIndex = 280;
            // 
            // btnFindOtherPhone
            // 
            this.btnFindOtherPhone.Location = new System.Drawing.Point(575, 72);
            this.btnFindOtherPhone.Name = "btnFindOtherPhone";
            this.btnFindOtherPhone.Size = new System.Drawing.Size(25, 20);
            this.btnFindOtherPhone.TabIndex = 295;
            this.btnFindOtherPhone.TabStop = false;
            this.btnFindOtherPhone.Text = "...";
            this.btnFindOtherPhone.Click += new System.EventHandler(this.btnFindOtherPhone_Click);
            // 
            // btnFindCustomerTel
            // 
            this.btnFindCustomerTel.Location = new System.Drawing.Point(379, 50);
            this.btnFindCustomerTel.Name = "btnFindCustomerTel";
            this.btnFindCustomerTel.Size = new System.Drawing.Size(25, 20);
            this.btnFindCustomerTel.TabIndex = 294;
            this.btnFindCustomerTel.TabStop = false;
            this.btnFindCustomerTel.Text = "...";
            this.btnFindCustomerTel.Click += new System.EventHandler(this.btnFindCustomerTel_Click);
            // 
            // chkInsuredFlag
            // 
            this.jumpFocusProvider1.SetDownControl(this.chkInsuredFlag, null);
            this.jumpFocusProvider1.SetLeftControl(this.chkInsuredFlag, null);
            this.chkInsuredFlag.Location = new System.Drawing.Point(536, 143);
            this.chkInsuredFlag.Name = "chkInsuredFlag";
            this.jumpFocusProvider1.SetNextControl(this.chkInsuredFlag, null);
            this.jumpFocusProvider1.SetPreviousControl(this.chkInsuredFlag, null);
            this.chkInsuredFlag.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.chkInsuredFlag.Properties.Appearance.Options.UseForeColor = true;
            this.chkInsuredFlag.Properties.Caption = "保价";
            this.jumpFocusProvider1.SetRightControl(this.chkInsuredFlag, null);
            this.chkInsuredFlag.Size = new System.Drawing.Size(45, 19);
            this.chkInsuredFlag.TabIndex = 272;
            this.chkInsuredFlag.TabStop = false;
            this.jumpFocusProvider1.SetUpControl(this.chkInsuredFlag, null);
            // 
            // labEmpName
            // 
            this.labEmpName.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labEmpName.Location = new System.Drawing.Point(193, 96);
            this.labEmpName.Name = "labEmpName";
            this.labEmpName.Size = new System.Drawing.Size(60, 14);
            this.labEmpName.TabIndex = 291;
            this.labEmpName.Text = "派送员姓名";
            // 
            // txtEmpName
            // 
            this.jumpFocusProvider1.SetDownControl(this.txtEmpName, null);
            this.jumpFocusProvider1.SetLeftControl(this.txtEmpName, null);
            this.txtEmpName.Location = new System.Drawing.Point(258, 93);
            this.txtEmpName.Name = "txtEmpName";
            this.jumpFocusProvider1.SetNextControl(this.txtEmpName, this.txtTelephone);
            this.jumpFocusProvider1.SetPreviousControl(this.txtEmpName, null);
            this.txtEmpName.Properties.MaxLength = 10;
            this.jumpFocusProvider1.SetRightControl(this.txtEmpName, null);
            this.txtEmpName.Size = new System.Drawing.Size(125, 20);
            this.txtEmpName.TabIndex = 290;
            this.jumpFocusProvider1.SetUpControl(this.txtEmpName, null);
            // 
            // labEmpCode
            // 
            this.labEmpCode.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labEmpCode.Location = new System.Drawing.Point(2, 96);
            this.labEmpCode.Name = "labEmpCode";
            this.labEmpCode.Size = new System.Drawing.Size(60, 14);
            this.labEmpCode.TabIndex = 289;
            this.labEmpCode.Text = "派送员工号";
            // 
            // txtEmpCode
            // 
            this.jumpFocusProvider1.SetDownControl(this.txtEmpCode, null);
            this.jumpFocusProvider1.SetLeftControl(this.txtEmpCode, null);
            this.txtEmpCode.Location = new System.Drawing.Point(62, 93);
            this.txtEmpCode.Name = "txtEmpCode";
            this.jumpFocusProvider1.SetNextControl(this.txtEmpCode, this.txtEmpCode);
            this.jumpFocusProvider1.SetPreviousControl(this.txtEmpCode, null);
            this.txtEmpCode.Properties.MaxLength = 10;
            this.jumpFocusProvider1.SetRightControl(this.txtEmpCode, null);
            this.txtEmpCode.Size = new System.Drawing.Size(125, 20);
            this.txtEmpCode.TabIndex = 288;
            this.jumpFocusProvider1.SetUpControl(this.txtEmpCode, null);
            // 
            // btnAddOtherPhone
            // 
            this.btnAddOtherPhone.Location = new System.Drawing.Point(556, 71);
            this.btnAddOtherPhone.Name = "btnAddOtherPhone";
            this.btnAddOtherPhone.Size = new System.Drawing.Size(25, 20);
            this.btnAddOtherPhone.TabIndex = 287;
            this.btnAddOtherPhone.Text = "...";
            this.btnAddOtherPhone.Click += new System.EventHandler(this.btnAddOtherPhone_Click);
            // 
            // txtOtherPhone
            // 
            this.jumpFocusProvider1.SetDownControl(this.txtOtherPhone, null);
            this.jumpFocusProvider1.SetLeftControl(this.txtOtherPhone, null);
            this.txtOtherPhone.Location = new System.Drawing.Point(456, 71);
            this.txtOtherPhone.Name = "txtOtherPhone";
            this.jumpFocusProvider1.SetNextControl(this.txtOtherPhone, null);
            this.jumpFocusProvider1.SetPreviousControl(this.txtOtherPhone, null);
            this.jumpFocusProvider1.SetRightControl(this.txtOtherPhone, null);
            this.txtOtherPhone.Size = new System.Drawing.Size(100, 20);
            this.txtOtherPhone.TabIndex = 286;
            this.jumpFocusProvider1.SetUpControl(this.txtOtherPhone, null);
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(403, 74);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(48, 14);
            this.labelControl5.TabIndex = 285;
            this.labelControl5.Text = "其它电话";
            // 
            // txtUpgradeToNorrarelTime
            // 
            this.jumpFocusProvider1.SetDownControl(this.txtUpgradeToNorrarelTime, null);
            this.txtUpgradeToNorrarelTime.Enabled = false;
            this.jumpFocusProvider1.SetLeftControl(this.txtUpgradeToNorrarelTime, null);
            this.txtUpgradeToNorrarelTime.Location = new System.Drawing.Point(456, 72);
            this.txtUpgradeToNorrarelTime.Name = "txtUpgradeToNorrarelTime";
            this.jumpFocusProvider1.SetNextControl(this.txtUpgradeToNorrarelTime, null);
            this.jumpFocusProvider1.SetPreviousControl(this.txtUpgradeToNorrarelTime, null);
            this.jumpFocusProvider1.SetRightControl(this.txtUpgradeToNorrarelTime, null);
            this.txtUpgradeToNorrarelTime.Size = new System.Drawing.Size(125, 20);
            this.txtUpgradeToNorrarelTime.TabIndex = 281;
            this.jumpFocusProvider1.SetUpControl(this.txtUpgradeToNorrarelTime, null);
            this.txtUpgradeToNorrarelTime.Visible = false;
            // 
            // lblUpgradeToNorrarelTime
            // 
            this.lblUpgradeToNorrarelTime.Location = new System.Drawing.Point(390, 74);
            this.lblUpgradeToNorrarelTime.Name = "lblUpgradeToNorrarelTime";
            this.lblUpgradeToNorrarelTime.Size = new System.Drawing.Size(60, 14);
            this.lblUpgradeToNorrarelTime.TabIndex = 280;
            this.lblUpgradeToNorrarelTime.Text = "转圆通时间";
            this.lblUpgradeToNorrarelTime.Visible = false;
            // 
            // btnAddPhone
            // 
            this.btnAddPhone.Location = new System.Drawing.Point(358, 49);
            this.btnAddPhone.Name = "btnAddPhone";
            this.btnAddPhone.Size = new System.Drawing.Size(25, 20);
            this.btnAddPhone.TabIndex = 279;
            this.btnAddPhone.TabStop = false;
            this.btnAddPhone.Text = "...";
            this.btnAddPhone.Click += new System.EventHandler(this.btnAddPhone_Click);
            // 
            // btnAddName
            // 
            this.btnAddName.Location = new System.Drawing.Point(162, 49);
            this.btnAddName.Name = "btnAddName";
            this.btnAddName.Size = new System.Drawing.Size(25, 20);
            this.btnAddName.TabIndex = 278;
            this.btnAddName.TabStop = false;
            this.btnAddName.Text = "...";
            this.btnAddName.Click += new System.EventHandler(this.btnAddName_Click);
            // 
            // btnAddWayBill
            // 
            this.btnAddWayBill.Location = new System.Drawing.Point(137, 47);
            this.btnAddWayBill.Name = "btnAddWayBill";
            this.btnAddWayBill.Size = new System.Drawing.Size(25, 20);
            this.btnAddWayBill.TabIndex = 279;
            this.btnAddWayBill.TabStop = false;
            this.btnAddWayBill.Text = "...";
            // 
            // txtOrderCode
            // 
            this.jumpFocusProvider1.SetDownControl(this.txtOrderCode, null);
            this.jumpFocusProvider1.SetLeftControl(this.txtOrderCode, null);
            this.txtOrderCode.Location = new System.Drawing.Point(258, 71);
            this.txtOrderCode.Name = "txtOrderCode";
            this.jumpFocusProvider1.SetNextControl(this.txtOrderCode, this.autotxtSendStation);
            this.jumpFocusProvider1.SetPreviousControl(this.txtOrderCode, null);
            this.jumpFocusProvider1.SetRightControl(this.txtOrderCode, null);
            this.txtOrderCode.Size = new System.Drawing.Size(125, 20);
            this.txtOrderCode.TabIndex = 16;
            this.jumpFocusProvider1.SetUpControl(this.txtOrderCode, null);
            this.txtOrderCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtOrderCode_KeyDown);
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl3.Location = new System.Drawing.Point(217, 74);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(36, 14);
            this.labelControl3.TabIndex = 277;
            this.labelControl3.Text = "订单号";
            // 
            // autoOfficeCode
            // 
            this.jumpFocusProvider1.SetDownControl(this.autoOfficeCode, null);
            this.autoOfficeCode.ItemCount = 0;
            this.jumpFocusProvider1.SetLeftControl(this.autoOfficeCode, null);
            this.autoOfficeCode.Location = new System.Drawing.Point(62, 71);
            this.autoOfficeCode.Name = "autoOfficeCode";
            this.jumpFocusProvider1.SetNextControl(this.autoOfficeCode, this.txtOrderCode);
            this.autoOfficeCode.PopupOffset = new System.Drawing.Point(12, 0);
            this.autoOfficeCode.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.autoOfficeCode.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.jumpFocusProvider1.SetPreviousControl(this.autoOfficeCode, null);
            this.autoOfficeCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.jumpFocusProvider1.SetRightControl(this.autoOfficeCode, null);
            this.autoOfficeCode.SelectAll = false;
            this.autoOfficeCode.SelectItem = null;
            this.autoOfficeCode.SelectValue = null;
            this.autoOfficeCode.Size = new System.Drawing.Size(125, 20);
            this.autoOfficeCode.TabIndex = 6;
            this.autoOfficeCode.TriggersEnabled = true;
            this.jumpFocusProvider1.SetUpControl(this.autoOfficeCode, null);
            // 
            // pnlStationEdit
            // 
            this.pnlStationEdit.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlStationEdit.Controls.Add(this.lbDutyOrgCode);
            this.pnlStationEdit.Controls.Add(this.lblComplaintCode);
            this.pnlStationEdit.Controls.Add(this.autotxtSendStation);
            this.pnlStationEdit.Controls.Add(this.chkDuty);
            this.pnlStationEdit.Controls.Add(this.autotxtDutyStation);
            this.pnlStationEdit.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlStationEdit.Location = new System.Drawing.Point(0, 144);
            this.pnlStationEdit.Name = "pnlStationEdit";
            this.pnlStationEdit.Size = new System.Drawing.Size(600, 23);
            this.pnlStationEdit.TabIndex = 281;
            // 
            // lbDutyOrgCode
            // 
            this.lbDutyOrgCode.Location = new System.Drawing.Point(324, 6);
            this.lbDutyOrgCode.Name = "lbDutyOrgCode";
            this.lbDutyOrgCode.Size = new System.Drawing.Size(48, 14);
            this.lbDutyOrgCode.TabIndex = 254;
            this.lbDutyOrgCode.Text = "责任网点";
            // 
            // autotxtSendStation
            // 
            this.jumpFocusProvider1.SetDownControl(this.autotxtSendStation, null);
            this.autotxtSendStation.ItemCount = 0;
            this.jumpFocusProvider1.SetLeftControl(this.autotxtSendStation, null);
            this.autotxtSendStation.Location = new System.Drawing.Point(62, 2);
            this.autotxtSendStation.Name = "autotxtSendStation";
            this.jumpFocusProvider1.SetNextControl(this.autotxtSendStation, this.autotxtDutyStation);
            this.autotxtSendStation.PopupOffset = new System.Drawing.Point(12, 0);
            this.autotxtSendStation.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.autotxtSendStation.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.jumpFocusProvider1.SetPreviousControl(this.autotxtSendStation, null);
            this.autotxtSendStation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this.jumpFocusProvider1.SetRightControl(this.autotxtSendStation, null);
            this.autotxtSendStation.SelectAll = false;
            this.autotxtSendStation.SelectItem = null;
            this.autotxtSendStation.SelectValue = null;
            this.autotxtSendStation.Size = new System.Drawing.Size(125, 20);
            this.autotxtSendStation.TabIndex = 18;
            this.autotxtSendStation.TriggersEnabled = true;
            this.jumpFocusProvider1.SetUpControl(this.autotxtSendStation, null);
            // 
            // autotxtDutyStation
            // 
            this.jumpFocusProvider1.SetDownControl(this.autotxtDutyStation, null);
            this.autotxtDutyStation.ItemCount = 0;
            this.jumpFocusProvider1.SetLeftControl(this.autotxtDutyStation, null);
            this.autotxtDutyStation.Location = new System.Drawing.Point(375, 2);
            this.autotxtDutyStation.Name = "autotxtDutyStation";
            this.jumpFocusProvider1.SetNextControl(this.autotxtDutyStation, this.txtSendAddress);
            this.autotxtDutyStation.PopupOffset = new System.Drawing.Point(12, 0);
            this.autotxtDutyStation.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.autotxtDutyStation.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.jumpFocusProvider1.SetPreviousControl(this.autotxtDutyStation, null);
            this.autotxtDutyStation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "", null, null, true)});
            this.jumpFocusProvider1.SetRightControl(this.autotxtDutyStation, null);
            this.autotxtDutyStation.SelectAll = false;
            this.autotxtDutyStation.SelectItem = null;
            this.autotxtDutyStation.SelectValue = null;
            this.autotxtDutyStation.Size = new System.Drawing.Size(125, 20);
            this.autotxtDutyStation.TabIndex = 20;
            this.autotxtDutyStation.TriggersEnabled = true;
            this.jumpFocusProvider1.SetUpControl(this.autotxtDutyStation, null);
            // 
            // pnlOtherInfo
            // 
            this.pnlOtherInfo.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlOtherInfo.Controls.Add(this.btnFindReceiveMobile);
            this.pnlOtherInfo.Controls.Add(this.lbCustomerRequireTimeUnit);
            this.pnlOtherInfo.Controls.Add(this.txtCustomerRequireTime);
            this.pnlOtherInfo.Controls.Add(this.lbCustomerRequireTime);
            this.pnlOtherInfo.Controls.Add(this.txtGoodsValue);
            this.pnlOtherInfo.Controls.Add(this.lblGoodsValue);
            this.pnlOtherInfo.Controls.Add(this.cbbGoodsName);
            this.pnlOtherInfo.Controls.Add(this.lblGoodsName);
            this.pnlOtherInfo.Controls.Add(this.txtPlatformValue);
            this.pnlOtherInfo.Controls.Add(this.lblPlatformValue);
            this.pnlOtherInfo.Controls.Add(this.txtReceiverTel);
            this.pnlOtherInfo.Controls.Add(this.lblReceiverTel);
            this.pnlOtherInfo.Controls.Add(this.txtReceiverName);
            this.pnlOtherInfo.Controls.Add(this.lblReceiverName);
            this.pnlOtherInfo.Controls.Add(this.txtRemark);
            this.pnlOtherInfo.Controls.Add(this.labelControl2);
            this.pnlOtherInfo.Controls.Add(this.labelControl56);
            this.pnlOtherInfo.Controls.Add(this.btnErrorCorrect);
            this.pnlOtherInfo.Controls.Add(this.btnClaim);
            this.pnlOtherInfo.Controls.Add(this.cbbMsgContent);
            this.pnlOtherInfo.Controls.Add(this.lblComplaint);
            this.pnlOtherInfo.Controls.Add(this.labelControl106);
            this.pnlOtherInfo.Controls.Add(this.txtComplaintContent);
            this.pnlOtherInfo.Controls.Add(this.labelControl54);
            this.pnlOtherInfo.Controls.Add(this.txtReceiveAddress);
            this.pnlOtherInfo.Controls.Add(this.txtSendAddress);
            this.pnlOtherInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlOtherInfo.Location = new System.Drawing.Point(0, 167);
            this.pnlOtherInfo.Name = "pnlOtherInfo";
            this.pnlOtherInfo.Size = new System.Drawing.Size(600, 166);
            this.pnlOtherInfo.TabIndex = 282;
            // 
            // btnFindReceiveMobile
            // 
            this.btnFindReceiveMobile.Location = new System.Drawing.Point(556, 141);
            this.btnFindReceiveMobile.Name = "btnFindReceiveMobile";
            this.btnFindReceiveMobile.Size = new System.Drawing.Size(25, 20);
            this.btnFindReceiveMobile.TabIndex = 296;
            this.btnFindReceiveMobile.TabStop = false;
            this.btnFindReceiveMobile.Text = "...";
            this.btnFindReceiveMobile.Click += new System.EventHandler(this.btnFindReceiveMobile_Click);
            // 
            // lbCustomerRequireTimeUnit
            // 
            this.lbCustomerRequireTimeUnit.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbCustomerRequireTimeUnit.Location = new System.Drawing.Point(544, 50);
            this.lbCustomerRequireTimeUnit.Name = "lbCustomerRequireTimeUnit";
            this.lbCustomerRequireTimeUnit.Size = new System.Drawing.Size(24, 14);
            this.lbCustomerRequireTimeUnit.TabIndex = 304;
            this.lbCustomerRequireTimeUnit.Text = "小时";
            this.lbCustomerRequireTimeUnit.ToolTip = "客户要求投诉处理时效";
            // 
            // txtCustomerRequireTime
            // 
            this.jumpFocusProvider1.SetDownControl(this.txtCustomerRequireTime, null);
            this.jumpFocusProvider1.SetLeftControl(this.txtCustomerRequireTime, null);
            this.txtCustomerRequireTime.Location = new System.Drawing.Point(496, 47);
            this.txtCustomerRequireTime.Name = "txtCustomerRequireTime";
            this.jumpFocusProvider1.SetNextControl(this.txtCustomerRequireTime, this.txtComplaintContent);
            this.jumpFocusProvider1.SetPreviousControl(this.txtCustomerRequireTime, null);
            this.jumpFocusProvider1.SetRightControl(this.txtCustomerRequireTime, null);
            this.txtCustomerRequireTime.Size = new System.Drawing.Size(47, 20);
            this.txtCustomerRequireTime.TabIndex = 303;
            this.txtCustomerRequireTime.ToolTip = "客户要求投诉处理时效";
            this.jumpFocusProvider1.SetUpControl(this.txtCustomerRequireTime, null);
            this.txtCustomerRequireTime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCustomerRequireTime_KeyPress);
            // 
            // lbCustomerRequireTime
            // 
            this.lbCustomerRequireTime.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbCustomerRequireTime.Location = new System.Drawing.Point(442, 50);
            this.lbCustomerRequireTime.Name = "lbCustomerRequireTime";
            this.lbCustomerRequireTime.Size = new System.Drawing.Size(48, 14);
            this.lbCustomerRequireTime.TabIndex = 302;
            this.lbCustomerRequireTime.Text = "时效要求";
            this.lbCustomerRequireTime.ToolTip = "客户要求投诉处理时效";
            // 
            // txtGoodsValue
            // 
            this.jumpFocusProvider1.SetDownControl(this.txtGoodsValue, null);
            this.jumpFocusProvider1.SetLeftControl(this.txtGoodsValue, null);
            this.txtGoodsValue.Location = new System.Drawing.Point(378, 47);
            this.txtGoodsValue.Name = "txtGoodsValue";
            this.jumpFocusProvider1.SetNextControl(this.txtGoodsValue, this.txtComplaintContent);
            this.jumpFocusProvider1.SetPreviousControl(this.txtGoodsValue, null);
            this.jumpFocusProvider1.SetRightControl(this.txtGoodsValue, null);
            this.txtGoodsValue.Size = new System.Drawing.Size(58, 20);
            this.txtGoodsValue.TabIndex = 300;
            this.jumpFocusProvider1.SetUpControl(this.txtGoodsValue, null);
            // 
            // lblGoodsValue
            // 
            this.lblGoodsValue.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblGoodsValue.Location = new System.Drawing.Point(324, 50);
            this.lblGoodsValue.Name = "lblGoodsValue";
            this.lblGoodsValue.Size = new System.Drawing.Size(48, 14);
            this.lblGoodsValue.TabIndex = 258;
            this.lblGoodsValue.Text = "商品价值";
            // 
            // cbbGoodsName
            // 
            this.cbbGoodsName.AllowDrop = true;
            this.jumpFocusProvider1.SetDownControl(this.cbbGoodsName, null);
            this.cbbGoodsName.EditValue = "";
            this.jumpFocusProvider1.SetLeftControl(this.cbbGoodsName, null);
            this.cbbGoodsName.Location = new System.Drawing.Point(246, 47);
            this.cbbGoodsName.Name = "cbbGoodsName";
            this.jumpFocusProvider1.SetNextControl(this.cbbGoodsName, null);
            this.jumpFocusProvider1.SetPreviousControl(this.cbbGoodsName, null);
            this.cbbGoodsName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbGoodsName.Properties.NullText = "";
            this.cbbGoodsName.Properties.PopupSizeable = false;
            this.jumpFocusProvider1.SetRightControl(this.cbbGoodsName, null);
            this.cbbGoodsName.Size = new System.Drawing.Size(72, 20);
            this.cbbGoodsName.TabIndex = 25;
            this.jumpFocusProvider1.SetUpControl(this.cbbGoodsName, null);
            // 
            // lblGoodsName
            // 
            this.lblGoodsName.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblGoodsName.Location = new System.Drawing.Point(197, 50);
            this.lblGoodsName.Name = "lblGoodsName";
            this.lblGoodsName.Size = new System.Drawing.Size(48, 14);
            this.lblGoodsName.TabIndex = 258;
            this.lblGoodsName.Text = "商品名称";
            // 
            // txtPlatformValue
            // 
            this.jumpFocusProvider1.SetDownControl(this.txtPlatformValue, null);
            this.jumpFocusProvider1.SetLeftControl(this.txtPlatformValue, null);
            this.txtPlatformValue.Location = new System.Drawing.Point(456, 141);
            this.txtPlatformValue.Name = "txtPlatformValue";
            this.jumpFocusProvider1.SetNextControl(this.txtPlatformValue, this.txtComplaintContent);
            this.jumpFocusProvider1.SetPreviousControl(this.txtPlatformValue, null);
            this.jumpFocusProvider1.SetRightControl(this.txtPlatformValue, null);
            this.txtPlatformValue.Size = new System.Drawing.Size(125, 20);
            this.txtPlatformValue.TabIndex = 300;
            this.jumpFocusProvider1.SetUpControl(this.txtPlatformValue, null);
            // 
            // lblPlatformValue
            // 
            this.lblPlatformValue.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblPlatformValue.Location = new System.Drawing.Point(402, 144);
            this.lblPlatformValue.Name = "lblPlatformValue";
            this.lblPlatformValue.Size = new System.Drawing.Size(48, 14);
            this.lblPlatformValue.TabIndex = 299;
            this.lblPlatformValue.Text = "平台实价";
            // 
            // txtReceiverTel
            // 
            this.jumpFocusProvider1.SetDownControl(this.txtReceiverTel, null);
            this.jumpFocusProvider1.SetLeftControl(this.txtReceiverTel, null);
            this.txtReceiverTel.Location = new System.Drawing.Point(396, 141);
            this.txtReceiverTel.Name = "txtReceiverTel";
            this.jumpFocusProvider1.SetNextControl(this.txtReceiverTel, this.txtPlatformValue);
            this.jumpFocusProvider1.SetPreviousControl(this.txtReceiverTel, null);
            this.jumpFocusProvider1.SetRightControl(this.txtReceiverTel, null);
            this.txtReceiverTel.Size = new System.Drawing.Size(65, 20);
            this.txtReceiverTel.TabIndex = 300;
            this.jumpFocusProvider1.SetUpControl(this.txtReceiverTel, null);
            // 
            // lblReceiverTel
            // 
            this.lblReceiverTel.Location = new System.Drawing.Point(342, 144);
            this.lblReceiverTel.Name = "lblReceiverTel";
            this.lblReceiverTel.Size = new System.Drawing.Size(48, 14);
            this.lblReceiverTel.TabIndex = 299;
            this.lblReceiverTel.Text = "收件人电";
            // 
            // txtReceiverName
            // 
            this.jumpFocusProvider1.SetDownControl(this.txtReceiverName, null);
            this.jumpFocusProvider1.SetLeftControl(this.txtReceiverName, null);
            this.txtReceiverName.Location = new System.Drawing.Point(258, 141);
            this.txtReceiverName.Name = "txtReceiverName";
            this.jumpFocusProvider1.SetNextControl(this.txtReceiverName, this.txtComplaintContent);
            this.jumpFocusProvider1.SetPreviousControl(this.txtReceiverName, null);
            this.jumpFocusProvider1.SetRightControl(this.txtReceiverName, null);
            this.txtReceiverName.Size = new System.Drawing.Size(60, 20);
            this.txtReceiverName.TabIndex = 298;
            this.jumpFocusProvider1.SetUpControl(this.txtReceiverName, null);
            // 
            // lblReceiverName
            // 
            this.lblReceiverName.Location = new System.Drawing.Point(205, 144);
            this.lblReceiverName.Name = "lblReceiverName";
            this.lblReceiverName.Size = new System.Drawing.Size(48, 14);
            this.lblReceiverName.TabIndex = 297;
            this.lblReceiverName.Text = "收件人";
            // 
            // txtRemark
            // 
            this.jumpFocusProvider1.SetDownControl(this.txtRemark, null);
            this.jumpFocusProvider1.SetLeftControl(this.txtRemark, null);
            this.txtRemark.Location = new System.Drawing.Point(62, 141);
            this.txtRemark.Name = "txtRemark";
            this.jumpFocusProvider1.SetNextControl(this.txtRemark, this.txtComplaintContent);
            this.jumpFocusProvider1.SetPreviousControl(this.txtRemark, null);
            this.jumpFocusProvider1.SetRightControl(this.txtRemark, null);
            this.txtRemark.Size = new System.Drawing.Size(125, 20);
            this.txtRemark.TabIndex = 27;
            this.jumpFocusProvider1.SetUpControl(this.txtRemark, null);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(33, 144);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(24, 14);
            this.labelControl2.TabIndex = 261;
            this.labelControl2.Text = "备注";
            // 
            // pnlButton
            // 
            this.pnlButton.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlButton.Controls.Add(this.btnVerify);
            this.pnlButton.Controls.Add(this.btnRepeal);
            this.pnlButton.Controls.Add(this.btnReject);
            this.pnlButton.Controls.Add(this.btnEdit);
            this.pnlButton.Controls.Add(this.btnReComplaint);
            this.pnlButton.Controls.Add(this.btnReset);
            this.pnlButton.Controls.Add(this.btnSave);
            this.pnlButton.Controls.Add(this.btnListenRecord);
            this.pnlButton.Controls.Add(this.IsApply);
            this.pnlButton.Controls.Add(this.labelControl6);
            this.pnlButton.Controls.Add(this.txtAmount);
            this.pnlButton.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlButton.Location = new System.Drawing.Point(0, 333);
            this.pnlButton.Name = "pnlButton";
            this.pnlButton.Size = new System.Drawing.Size(600, 29);
            this.pnlButton.TabIndex = 283;
            // 
            // btnVerify
            // 
            this.btnVerify.Location = new System.Drawing.Point(278, 3);
            this.btnVerify.Name = "btnVerify";
            this.btnVerify.Size = new System.Drawing.Size(69, 23);
            this.btnVerify.TabIndex = 275;
            this.btnVerify.Text = "审核通过1";
            this.btnVerify.Visible = false;
            this.btnVerify.Click += new System.EventHandler(this.btnVerify_Click);
            // 
            // btnRepeal
            // 
            this.btnRepeal.Location = new System.Drawing.Point(400, 3);
            this.btnRepeal.Name = "btnRepeal";
            this.btnRepeal.Size = new System.Drawing.Size(51, 23);
            this.btnRepeal.TabIndex = 274;
            this.btnRepeal.Text = "投诉结案";
            this.btnRepeal.Click += new System.EventHandler(this.btnRepeal_Click);
            // 
            // btnReject
            // 
            this.btnReject.Location = new System.Drawing.Point(339, 3);
            this.btnReject.Name = "btnReject";
            this.btnReject.Size = new System.Drawing.Size(51, 23);
            this.btnReject.TabIndex = 273;
            this.btnReject.Text = "驳回";
            this.btnReject.Click += new System.EventHandler(this.btnReject_Click);
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(461, 96);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(48, 14);
            this.labelControl6.TabIndex = 295;
            this.labelControl6.Text = "赔偿金额";
            // 
            // txtAmount
            // 
            this.jumpFocusProvider1.SetDownControl(this.txtAmount, null);
            this.jumpFocusProvider1.SetLeftControl(this.txtAmount, null);
            this.txtAmount.Location = new System.Drawing.Point(513, 93);
            this.txtAmount.Name = "txtAmount";
            this.jumpFocusProvider1.SetNextControl(this.txtAmount, null);
            this.jumpFocusProvider1.SetPreviousControl(this.txtAmount, null);
            this.jumpFocusProvider1.SetRightControl(this.txtAmount, null);
            this.txtAmount.Size = new System.Drawing.Size(68, 20);
            this.txtAmount.TabIndex = 296;
            this.jumpFocusProvider1.SetUpControl(this.txtAmount, null);
            // 
            // IsApply
            // 
            this.jumpFocusProvider1.SetDownControl(this.IsApply, null);
            this.jumpFocusProvider1.SetLeftControl(this.IsApply, null);
            this.IsApply.Location = new System.Drawing.Point(390, 93);
            this.IsApply.Name = "IsApply";
            this.jumpFocusProvider1.SetNextControl(this.IsApply, null);
            this.jumpFocusProvider1.SetPreviousControl(this.IsApply, null);
            this.IsApply.Properties.Caption = "";
            this.jumpFocusProvider1.SetRightControl(this.IsApply, null);
            this.IsApply.Size = new System.Drawing.Size(71, 19);
            this.IsApply.TabIndex = 294;
            this.jumpFocusProvider1.SetUpControl(this.IsApply, null);
            // 
            // pnlStatus
            // 
            this.pnlStatus.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlStatus.Controls.Add(this.labelBlacklist);
            this.pnlStatus.Controls.Add(this.lalPedestrian);
            this.pnlStatus.Controls.Add(this.lblDecisionResult);
            this.pnlStatus.Controls.Add(this.lblComplaintLevel);
            this.pnlStatus.Controls.Add(this.lblIsComplaint);
            this.pnlStatus.Controls.Add(this.labelControl4);
            this.pnlStatus.Controls.Add(this.labComplaintTime);
            this.pnlStatus.Controls.Add(this.labStatus);
            this.pnlStatus.Controls.Add(this.lklbTotalCount);
            this.pnlStatus.Controls.Add(this.labAppointmentDelivery);
            this.pnlStatus.Controls.Add(this.labRegisterNoticeInfo);
            this.pnlStatus.Controls.Add(this.labComplaintType);
            this.pnlStatus.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlStatus.Location = new System.Drawing.Point(0, 0);
            this.pnlStatus.Name = "pnlStatus";
            this.pnlStatus.Size = new System.Drawing.Size(600, 26);
            this.pnlStatus.TabIndex = 281;
            // 
            // labelBlacklist
            // 
            this.labelBlacklist.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelBlacklist.LineColor = System.Drawing.Color.Red;
            this.labelBlacklist.Location = new System.Drawing.Point(529, 6);
            this.labelBlacklist.Name = "labelBlacklist";
            this.labelBlacklist.Size = new System.Drawing.Size(44, 14);
            this.labelBlacklist.TabIndex = 299;
            this.labelBlacklist.Text = "黑名单";
            // 
            // lalPedestrian
            // 
            this.lalPedestrian.AutoSize = true;
            this.lalPedestrian.Location = new System.Drawing.Point(500, 6);
            this.lalPedestrian.Name = "lalPedestrian";
            this.lalPedestrian.Size = new System.Drawing.Size(55, 14);
            this.lalPedestrian.TabIndex = 298;
            this.lalPedestrian.Text = "路过件:";
            this.lalPedestrian.Visible = false;
            // 
            // lblDecisionResult
            // 
            this.lblDecisionResult.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblDecisionResult.LineColor = System.Drawing.Color.Red;
            this.lblDecisionResult.Location = new System.Drawing.Point(513, 5);
            this.lblDecisionResult.Name = "lblDecisionResult";
            this.lblDecisionResult.Size = new System.Drawing.Size(0, 14);
            this.lblDecisionResult.TabIndex = 295;
            this.lblDecisionResult.Visible = false;
            // 
            // lblComplaintLevel
            // 
            this.lblComplaintLevel.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblComplaintLevel.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblComplaintLevel.LineColor = System.Drawing.Color.Red;
            this.lblComplaintLevel.Location = new System.Drawing.Point(138, 5);
            this.lblComplaintLevel.Name = "lblComplaintLevel";
            this.lblComplaintLevel.Size = new System.Drawing.Size(0, 14);
            this.lblComplaintLevel.TabIndex = 297;
            // 
            // lblIsComplaint
            // 
            this.lblIsComplaint.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIsComplaint.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblIsComplaint.LineColor = System.Drawing.Color.Red;
            this.lblIsComplaint.Location = new System.Drawing.Point(423, 5);
            this.lblIsComplaint.Name = "lblIsComplaint";
            this.lblIsComplaint.Size = new System.Drawing.Size(100, 23);
            this.lblIsComplaint.TabIndex = 282;
            this.lblIsComplaint.Text = "本单为重投件!";
            this.lblIsComplaint.Visible = false;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl4.LineColor = System.Drawing.Color.Red;
            this.labelControl4.Location = new System.Drawing.Point(338, 5);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 278;
            this.labelControl4.Text = "投诉结果";
            // 
            // labComplaintTime
            // 
            this.labComplaintTime.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labComplaintTime.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labComplaintTime.Location = new System.Drawing.Point(187, 5);
            this.labComplaintTime.Name = "labComplaintTime";
            this.labComplaintTime.Size = new System.Drawing.Size(0, 14);
            this.labComplaintTime.TabIndex = 281;
            // 
            // labStatus
            // 
            this.labStatus.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labStatus.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labStatus.Location = new System.Drawing.Point(122, 6);
            this.labStatus.Name = "labStatus";
            this.labStatus.Size = new System.Drawing.Size(0, 14);
            this.labStatus.TabIndex = 280;
            // 
            // labAppointmentDelivery
            // 
            this.labAppointmentDelivery.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labAppointmentDelivery.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labAppointmentDelivery.Location = new System.Drawing.Point(127, 12);
            this.labAppointmentDelivery.Name = "labAppointmentDelivery";
            this.labAppointmentDelivery.Size = new System.Drawing.Size(0, 14);
            this.labAppointmentDelivery.TabIndex = 296;
            // 
            // labRegisterNoticeInfo
            // 
            this.labRegisterNoticeInfo.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labRegisterNoticeInfo.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labRegisterNoticeInfo.Location = new System.Drawing.Point(127, 6);
            this.labRegisterNoticeInfo.Name = "labRegisterNoticeInfo";
            this.labRegisterNoticeInfo.Size = new System.Drawing.Size(0, 14);
            this.labRegisterNoticeInfo.TabIndex = 294;
            // 
            // labComplaintType
            // 
            this.labComplaintType.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labComplaintType.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labComplaintType.Location = new System.Drawing.Point(15, 6);
            this.labComplaintType.Name = "labComplaintType";
            this.labComplaintType.Size = new System.Drawing.Size(0, 14);
            this.labComplaintType.TabIndex = 279;
            // 
            // ucComplaintRelatedStation1
            // 
            this.ucComplaintRelatedStation1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucComplaintRelatedStation1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.ucComplaintRelatedStation1.Location = new System.Drawing.Point(0, 362);
            this.ucComplaintRelatedStation1.Name = "ucComplaintRelatedStation1";
            this.ucComplaintRelatedStation1.Size = new System.Drawing.Size(600, 276);
            this.ucComplaintRelatedStation1.TabIndex = 284;
            // 
            // UcComplaintBaseCommon
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ucComplaintRelatedStation1);
            this.Controls.Add(this.pnlButton);
            this.Controls.Add(this.pnlOtherInfo);
            this.Controls.Add(this.pnlStationEdit);
            this.Controls.Add(this.pnlBaseProblem);
            this.Controls.Add(this.pnlStatus);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.Name = "UcComplaintBaseCommon";
            this.Size = new System.Drawing.Size(600, 638);
            this.Load += new System.EventHandler(this.UcFrontComplaintCommon_Load);
            ((System.ComponentModel.ISupportInitialize)(this.chkDuty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSmallProblem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBigProblem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbComplaintSource.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPriorLevel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCustomerType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgSex.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWaybillNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelephone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceiveAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComplaintContent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbMsgContent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRegisterCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBaseProblem)).EndInit();
            this.pnlBaseProblem.ResumeLayout(false);
            this.pnlBaseProblem.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkInsuredFlag.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmpName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmpCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOtherPhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUpgradeToNorrarelTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrderCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoOfficeCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsApply.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlStationEdit)).EndInit();
            this.pnlStationEdit.ResumeLayout(false);
            this.pnlStationEdit.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.autotxtSendStation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.autotxtDutyStation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlOtherInfo)).EndInit();
            this.pnlOtherInfo.ResumeLayout(false);
            this.pnlOtherInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerRequireTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodsValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbGoodsName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPlatformValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceiverTel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceiverName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlButton)).EndInit();
            this.pnlButton.ResumeLayout(false);
            this.pnlButton.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlStatus)).EndInit();
            this.pnlStatus.ResumeLayout(false);
            this.pnlStatus.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
