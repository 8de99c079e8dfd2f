namespace C5.CRM.Client.ComplaintConsult.UserControls
{
    partial class UcTTSComplaintBase
    {
        /// <summary> 
        /// Требуется переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором компонентов

        /// <summary> 
        /// Обязательный метод для поддержки конструктора - не изменяйте 
        /// содержимое данного метода при помощи редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            this.chkDuty = new DevExpress.XtraEditors.CheckEdit();
            this.cmbSmallProblem = new DevExpress.XtraEditors.LookUpEdit();
            this.cmbBigProblem = new DevExpress.XtraEditors.LookUpEdit();
            this.cmbComplaintSource = new DevExpress.XtraEditors.LookUpEdit();
            this.lblComplaintCode = new DevExpress.XtraEditors.LabelControl();
            this.rgLevel = new DevExpress.XtraEditors.RadioGroup();
            this.rgSex = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl56 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl57 = new DevExpress.XtraEditors.LabelControl();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl60 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl55 = new DevExpress.XtraEditors.LabelControl();
            this.btnListenRecord = new DevExpress.XtraEditors.SimpleButton();
            this.txtCustomerName = new DevExpress.XtraEditors.TextEdit();
            this.lblOrderOrWaybill = new DevExpress.XtraEditors.LabelControl();
            this.lbDutyOrgCode = new DevExpress.XtraEditors.LabelControl();
            this.btnReset = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl123 = new DevExpress.XtraEditors.LabelControl();
            this.txtWaybillNo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl54 = new DevExpress.XtraEditors.LabelControl();
            this.lklbTotalCount = new System.Windows.Forms.LinkLabel();
            this.txtTelephone = new DevExpress.XtraEditors.TextEdit();
            this.txtSendAddress = new DevExpress.XtraEditors.TextEdit();
            this.btnEdit = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl45 = new DevExpress.XtraEditors.LabelControl();
            this.btnLoadBill = new DevExpress.XtraEditors.SimpleButton();
            this.txtReceiveAddress = new DevExpress.XtraEditors.TextEdit();
            this.txtComplaintContent = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl43 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl138 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl106 = new DevExpress.XtraEditors.LabelControl();
            this.lblComplaint = new DevExpress.XtraEditors.LabelControl();
            this.cbbMsgContent = new DevExpress.XtraEditors.LookUpEdit();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.btnReComplaint = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtRegisterCode = new DevExpress.XtraEditors.TextEdit();
            this.lblOfficeCode = new DevExpress.XtraEditors.LabelControl();
            this.pnlBaseProblem = new DevExpress.XtraEditors.PanelControl();
            this.labEmpName = new DevExpress.XtraEditors.LabelControl();
            this.txtEmpName = new DevExpress.XtraEditors.TextEdit();
            this.labEmpCode = new DevExpress.XtraEditors.LabelControl();
            this.txtEmpCode = new DevExpress.XtraEditors.TextEdit();
            this.btnAddOtherPhone = new DevExpress.XtraEditors.SimpleButton();
            this.txtOtherPhone = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txtUpgradeToNorrarelTime = new DevExpress.XtraEditors.TextEdit();
            this.lblUpgradeToNorrarelTime = new DevExpress.XtraEditors.LabelControl();
            this.txtOrderCode = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.autoOfficeCode = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.pnlStationEdit = new DevExpress.XtraEditors.PanelControl();
            this.autotxtSendStation = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.autotxtDutyStation = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.pnlOtherInfo = new DevExpress.XtraEditors.PanelControl();
            this.txtRemark = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.pnlButton = new DevExpress.XtraEditors.PanelControl();
            this.btnVerify = new DevExpress.XtraEditors.SimpleButton();
            this.btnRepeal = new DevExpress.XtraEditors.SimpleButton();
            this.btnReject = new DevExpress.XtraEditors.SimpleButton();
            this.pnlStatus = new DevExpress.XtraEditors.PanelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labComplaintTime = new DevExpress.XtraEditors.LabelControl();
            this.labStatus = new DevExpress.XtraEditors.LabelControl();
            this.labComplaintType = new DevExpress.XtraEditors.LabelControl();
            this.jumpFocusProvider1 = new NORRAREL.Framework.Client.CoreManager.JumpFocusProvider(this.components);
            this.languageProvider1 = new NORRAREL.Framework.Client.CoreManager.LanguageProvider(this.components);
            this.ucComplaintRelatedStation1 = new UcComplaintRelatedStation();
            ((System.ComponentModel.ISupportInitialize)(this.chkDuty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSmallProblem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBigProblem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbComplaintSource.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgLevel.Properties)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.txtEmpName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmpCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOtherPhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUpgradeToNorrarelTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrderCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoOfficeCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlStationEdit)).BeginInit();
            this.pnlStationEdit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.autotxtSendStation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.autotxtDutyStation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlOtherInfo)).BeginInit();
            this.pnlOtherInfo.SuspendLayout();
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
            this.languageProvider1.SetLanguage(this.chkDuty, "subWayBill");
            this.jumpFocusProvider1.SetLeftControl(this.chkDuty, null);
            this.chkDuty.Location = new System.Drawing.Point(256, 3);
            this.chkDuty.Name = "chkDuty";
            this.jumpFocusProvider1.SetNextControl(this.chkDuty, null);
            this.jumpFocusProvider1.SetPreviousControl(this.chkDuty, null);
            this.chkDuty.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.chkDuty.Properties.Appearance.Options.UseForeColor = true;
            this.chkDuty.Properties.Caption = "落地配";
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
            this.cmbSmallProblem.EditValue = "物品破" ;
            this.languageProvider1.SetLanguage(this.cmbSmallProblem, "subWayBill");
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
            this.cmbBigProblem.EditValue = "内件不符";
            this.languageProvider1.SetLanguage(this.cmbBigProblem, "subWayBill");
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
            this.cmbComplaintSource.EditValue = "1";
            this.languageProvider1.SetLanguage(this.cmbComplaintSource, "subWayBill");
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
            this.lblComplaintCode.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblComplaintCode.Location = new System.Drawing.Point(9, 5);
            this.lblComplaintCode.Name = "lblComplaintCode";
            this.lblComplaintCode.Size = new System.Drawing.Size(48, 14);
            this.lblComplaintCode.TabIndex = 252;
            this.lblComplaintCode.Text = "投诉项目";
            // 
            // rgLevel
            // 
            this.jumpFocusProvider1.SetDownControl(this.rgLevel, null);
            this.languageProvider1.SetLanguage(this.rgLevel, "subWayBill");
            this.jumpFocusProvider1.SetLeftControl(this.rgLevel, null);
            this.rgLevel.Location = new System.Drawing.Point(456, 25);
            this.rgLevel.Name = "rgLevel";
            this.jumpFocusProvider1.SetNextControl(this.rgLevel, null);
            this.jumpFocusProvider1.SetPreviousControl(this.rgLevel, null);
            this.rgLevel.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rgLevel.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rgLevel.Properties.Appearance.Options.UseBackColor = true;
            this.rgLevel.Properties.Appearance.Options.UseFont = true;
            this.rgLevel.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.jumpFocusProvider1.SetRightControl(this.rgLevel, null);
            this.rgLevel.Size = new System.Drawing.Size(125, 25);
            this.rgLevel.TabIndex = 12;
            this.jumpFocusProvider1.SetUpControl(this.rgLevel, null);
            // 
            // rgSex
            // 
            this.jumpFocusProvider1.SetDownControl(this.rgSex, null);
            this.languageProvider1.SetLanguage(this.rgSex, "subWayBill");
            this.jumpFocusProvider1.SetLeftControl(this.rgSex, null);
            this.rgSex.Location = new System.Drawing.Point(456, 47);
            this.rgSex.Name = "rgSex";
            this.jumpFocusProvider1.SetNextControl(this.rgSex, null);
            this.jumpFocusProvider1.SetPreviousControl(this.rgSex, null);
            this.rgSex.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rgSex.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rgSex.Properties.Appearance.Options.UseBackColor = true;
            this.rgSex.Properties.Appearance.Options.UseFont = true;
            this.rgSex.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.jumpFocusProvider1.SetRightControl(this.rgSex, null);
            this.rgSex.Size = new System.Drawing.Size(125, 25);
            this.rgSex.TabIndex = 14;
            this.jumpFocusProvider1.SetUpControl(this.rgSex, null);
            // 
            // labelControl56
            // 
            this.labelControl56.Location = new System.Drawing.Point(9, 6);
            this.labelControl56.Name = "labelControl56";
            this.labelControl56.Size = new System.Drawing.Size(48, 14);
            this.labelControl56.TabIndex = 253;
            this.labelControl56.Text = "处理人：";
            // 
            // labelControl57
            // 
            this.labelControl57.Location = new System.Drawing.Point(402, 30);
            this.labelControl57.Name = "labelControl57";
            this.labelControl57.Size = new System.Drawing.Size(48, 14);
            this.labelControl57.TabIndex = 251;
            this.labelControl57.Text = "等    级：";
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
            this.labelControl60.Text = "分类2：";
            // 
            // labelControl55
            // 
            this.labelControl55.Location = new System.Drawing.Point(402, 52);
            this.labelControl55.Name = "labelControl55";
            this.labelControl55.Size = new System.Drawing.Size(48, 14);
            this.labelControl55.TabIndex = 250;
            this.labelControl55.Text = "用户类别：";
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
            this.languageProvider1.SetLanguage(this.txtCustomerName, "subWayBill");
            this.jumpFocusProvider1.SetLeftControl(this.txtCustomerName, null);
            this.txtCustomerName.Location = new System.Drawing.Point(62, 49);
            this.txtCustomerName.Name = "txtCustomerName";
            this.jumpFocusProvider1.SetNextControl(this.txtCustomerName, this.txtTelephone);
            this.jumpFocusProvider1.SetPreviousControl(this.txtCustomerName, null);
            this.jumpFocusProvider1.SetRightControl(this.txtCustomerName, null);
            this.txtCustomerName.Size = new System.Drawing.Size(125, 20);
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
            this.lblOrderOrWaybill.Text = "运单：";
            // 
            // lbDutyOrgCode
            // 
            this.lbDutyOrgCode.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lbDutyOrgCode.Location = new System.Drawing.Point(335, 5);
            this.lbDutyOrgCode.Name = "lbDutyOrgCode";
            this.lbDutyOrgCode.Size = new System.Drawing.Size(48, 14);
            this.lbDutyOrgCode.TabIndex = 254;
            this.lbDutyOrgCode.Text = "责任机构:";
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
            this.labelControl123.Text = "客    户：";
            // 
            // txtWaybillNo
            // 
            this.jumpFocusProvider1.SetDownControl(this.txtWaybillNo, null);
            this.languageProvider1.SetLanguage(this.txtWaybillNo, "subWayBill");
            this.jumpFocusProvider1.SetLeftControl(this.txtWaybillNo, null);
            this.txtWaybillNo.Location = new System.Drawing.Point(62, 27);
            this.txtWaybillNo.Name = "txtWaybillNo";
            this.jumpFocusProvider1.SetNextControl(this.txtWaybillNo, this.txtRegisterCode);
            this.jumpFocusProvider1.SetPreviousControl(this.txtWaybillNo, null);
            this.jumpFocusProvider1.SetRightControl(this.txtWaybillNo, null);
            this.txtWaybillNo.Size = new System.Drawing.Size(100, 20);
            this.txtWaybillNo.TabIndex = 4;
            this.jumpFocusProvider1.SetUpControl(this.txtWaybillNo, null);
            this.txtWaybillNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtWaybillNo_KeyDown);
            // 
            // labelControl54
            // 
            this.labelControl54.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl54.Location = new System.Drawing.Point(9, 28);
            this.labelControl54.Name = "labelControl54";
            this.labelControl54.Size = new System.Drawing.Size(48, 14);
            this.labelControl54.TabIndex = 255;
            this.labelControl54.Text = "投诉单：";
            // 
            // lklbTotalCount
            // 
            this.lklbTotalCount.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lklbTotalCount.ForeColor = System.Drawing.Color.Red;
            this.lklbTotalCount.LinkColor = System.Drawing.Color.Red;
            this.lklbTotalCount.Location = new System.Drawing.Point(457, 1);
            this.lklbTotalCount.Name = "lklbTotalCount";
            this.lklbTotalCount.Size = new System.Drawing.Size(40, 23);
            this.lklbTotalCount.TabIndex = 264;
            this.lklbTotalCount.TabStop = true;
            this.lklbTotalCount.Text = "...";
            // 
            // txtTelephone
            // 
            this.jumpFocusProvider1.SetDownControl(this.txtTelephone, null);
            this.languageProvider1.SetLanguage(this.txtTelephone, "subWayBill");
            this.jumpFocusProvider1.SetLeftControl(this.txtTelephone, null);
            this.txtTelephone.Location = new System.Drawing.Point(258, 49);
            this.txtTelephone.Name = "txtTelephone";
            this.jumpFocusProvider1.SetNextControl(this.txtTelephone, this.autoOfficeCode);
            this.jumpFocusProvider1.SetPreviousControl(this.txtTelephone, null);
            this.jumpFocusProvider1.SetRightControl(this.txtTelephone, null);
            this.txtTelephone.Size = new System.Drawing.Size(125, 20);
            this.txtTelephone.TabIndex = 10;
            this.jumpFocusProvider1.SetUpControl(this.txtTelephone, null);
            // 
            // txtSendAddress
            // 
            this.jumpFocusProvider1.SetDownControl(this.txtSendAddress, null);
            this.languageProvider1.SetLanguage(this.txtSendAddress, "subWayBill");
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
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // labelControl45
            // 
            this.labelControl45.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl45.Location = new System.Drawing.Point(205, 52);
            this.labelControl45.Name = "labelControl45";
            this.labelControl45.Size = new System.Drawing.Size(48, 14);
            this.labelControl45.TabIndex = 246;
            this.labelControl45.Text = "联系电话：";
            // 
            // btnLoadBill
            // 
            this.btnLoadBill.Location = new System.Drawing.Point(162, 27);
            this.btnLoadBill.Name = "btnLoadBill";
            this.btnLoadBill.Size = new System.Drawing.Size(25, 20);
            this.btnLoadBill.TabIndex = 241;
            this.btnLoadBill.TabStop = false;
            this.btnLoadBill.Text = "加载";
            this.btnLoadBill.Click += new System.EventHandler(this.btnLoadBill_Click);
            // 
            // txtReceiveAddress
            // 
            this.jumpFocusProvider1.SetDownControl(this.txtReceiveAddress, null);
            this.languageProvider1.SetLanguage(this.txtReceiveAddress, "subWayBill");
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
            this.languageProvider1.SetLanguage(this.txtComplaintContent, "subWayBill");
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
            this.labelControl43.Text = "分类3：";
            // 
            // labelControl138
            // 
            this.labelControl138.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl138.Location = new System.Drawing.Point(9, 8);
            this.labelControl138.Name = "labelControl138";
            this.labelControl138.Size = new System.Drawing.Size(48, 14);
            this.labelControl138.TabIndex = 243;
            this.labelControl138.Text = "分类1：";
            // 
            // labelControl106
            // 
            this.labelControl106.Location = new System.Drawing.Point(21, 50);
            this.labelControl106.Name = "labelControl106";
            this.labelControl106.Size = new System.Drawing.Size(36, 14);
            this.labelControl106.TabIndex = 258;
            this.labelControl106.Text = "收件人：";
            // 
            // lblComplaint
            // 
            this.lblComplaint.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblComplaint.Location = new System.Drawing.Point(9, 97);
            this.lblComplaint.Name = "lblComplaint";
            this.lblComplaint.Size = new System.Drawing.Size(48, 14);
            this.lblComplaint.TabIndex = 260;
            this.lblComplaint.Text = "投诉说明：";
            // 
            // cbbMsgContent
            // 
            this.jumpFocusProvider1.SetDownControl(this.cbbMsgContent, null);
            this.cbbMsgContent.EditValue = "网单物品破损！";
            this.languageProvider1.SetLanguage(this.cbbMsgContent, "subWayBill");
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
            this.cbbMsgContent.Size = new System.Drawing.Size(519, 20);
            this.cbbMsgContent.TabIndex = 25;
            this.jumpFocusProvider1.SetUpControl(this.cbbMsgContent, null);
            this.cbbMsgContent.EditValueChanged += new System.EventHandler(this.cbbMsgContent_EditValueChanged);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // btnReComplaint
            // 
            this.btnReComplaint.Location = new System.Drawing.Point(75, 3);
            this.btnReComplaint.Name = "btnReComplaint";
            this.btnReComplaint.Size = new System.Drawing.Size(71, 23);
            this.btnReComplaint.TabIndex = 272;
            this.btnReComplaint.Text = "再次投诉";
            this.btnReComplaint.Click += new System.EventHandler(this.btnReComplaint_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl1.Location = new System.Drawing.Point(403, 96);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 273;
            this.labelControl1.Text = "投诉人：";
            this.labelControl1.Visible = false;
            // 
            // txtRegisterCode
            // 
            this.jumpFocusProvider1.SetDownControl(this.txtRegisterCode, null);
            this.languageProvider1.SetLanguage(this.txtRegisterCode, "subWayBill");
            this.jumpFocusProvider1.SetLeftControl(this.txtRegisterCode, null);
            this.txtRegisterCode.Location = new System.Drawing.Point(456, 93);
            this.txtRegisterCode.Name = "txtRegisterCode";
            this.jumpFocusProvider1.SetNextControl(this.txtRegisterCode, this.txtCustomerName);
            this.jumpFocusProvider1.SetPreviousControl(this.txtRegisterCode, null);
            this.jumpFocusProvider1.SetRightControl(this.txtRegisterCode, null);
            this.txtRegisterCode.Size = new System.Drawing.Size(125, 20);
            this.txtRegisterCode.TabIndex = 5;
            this.jumpFocusProvider1.SetUpControl(this.txtRegisterCode, null);
            this.txtRegisterCode.Visible = false;
            // 
            // lblOfficeCode
            // 
            this.lblOfficeCode.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblOfficeCode.Location = new System.Drawing.Point(217, 95);
            this.lblOfficeCode.Name = "lblOfficeCode";
            this.lblOfficeCode.Size = new System.Drawing.Size(36, 14);
            this.lblOfficeCode.TabIndex = 275;
            this.lblOfficeCode.Text = "网点：";
            this.lblOfficeCode.Visible = false;
            // 
            // pnlBaseProblem
            // 
            this.pnlBaseProblem.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlBaseProblem.Controls.Add(this.labEmpName);
            this.pnlBaseProblem.Controls.Add(this.txtEmpName);
            this.pnlBaseProblem.Controls.Add(this.labEmpCode);
            this.pnlBaseProblem.Controls.Add(this.txtEmpCode);
            this.pnlBaseProblem.Controls.Add(this.btnAddOtherPhone);
            this.pnlBaseProblem.Controls.Add(this.txtOtherPhone);
            this.pnlBaseProblem.Controls.Add(this.labelControl5);
            this.pnlBaseProblem.Controls.Add(this.txtUpgradeToNorrarelTime);
            this.pnlBaseProblem.Controls.Add(this.lblUpgradeToNorrarelTime);
            this.pnlBaseProblem.Controls.Add(this.txtOrderCode);
            this.pnlBaseProblem.Controls.Add(this.labelControl3);
            this.pnlBaseProblem.Controls.Add(this.labelControl138);
            this.pnlBaseProblem.Controls.Add(this.labelControl43);
            this.pnlBaseProblem.Controls.Add(this.autoOfficeCode);
            this.pnlBaseProblem.Controls.Add(this.btnLoadBill);
            this.pnlBaseProblem.Controls.Add(this.lblOfficeCode);
            this.pnlBaseProblem.Controls.Add(this.labelControl45);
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
            this.pnlBaseProblem.Controls.Add(this.rgLevel);
            this.pnlBaseProblem.Controls.Add(this.rgSex);
            this.pnlBaseProblem.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBaseProblem.Location = new System.Drawing.Point(0, 25);
            this.pnlBaseProblem.Name = "pnlBaseProblem";
            this.pnlBaseProblem.Size = new System.Drawing.Size(600, 118);
            this.pnlBaseProblem.TabIndex = 280;
            // 
            // labEmpName
            // 
            this.labEmpName.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labEmpName.Location = new System.Drawing.Point(193, 74);
            this.labEmpName.Name = "labEmpName";
            this.labEmpName.Size = new System.Drawing.Size(60, 14);
            this.labEmpName.TabIndex = 291;
            this.labEmpName.Text = "接收公司：";
            // 
            // txtEmpName
            // 
            this.jumpFocusProvider1.SetDownControl(this.txtEmpName, null);
            this.languageProvider1.SetLanguage(this.txtEmpName, "subWayBill");
            this.jumpFocusProvider1.SetLeftControl(this.txtEmpName, null);
            this.txtEmpName.Location = new System.Drawing.Point(258, 71);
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
            this.labEmpCode.Location = new System.Drawing.Point(2, 74);
            this.labEmpCode.Name = "labEmpCode";
            this.labEmpCode.Size = new System.Drawing.Size(60, 14);
            this.labEmpCode.TabIndex = 289;
            this.labEmpCode.Text = "开单员工：";
            // 
            // txtEmpCode
            // 
            this.jumpFocusProvider1.SetDownControl(this.txtEmpCode, null);
            this.languageProvider1.SetLanguage(this.txtEmpCode, "subWayBill");
            this.jumpFocusProvider1.SetLeftControl(this.txtEmpCode, null);
            this.txtEmpCode.Location = new System.Drawing.Point(62, 71);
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
            this.btnAddOtherPhone.Location = new System.Drawing.Point(358, 27);
            this.btnAddOtherPhone.Name = "btnAddOtherPhone";
            this.btnAddOtherPhone.Size = new System.Drawing.Size(25, 20);
            this.btnAddOtherPhone.TabIndex = 287;
            this.btnAddOtherPhone.Text = "添加";
            this.btnAddOtherPhone.Click += new System.EventHandler(this.btnAddOtherPhone_Click);
            // 
            // txtOtherPhone
            // 
            this.jumpFocusProvider1.SetDownControl(this.txtOtherPhone, null);
            this.languageProvider1.SetLanguage(this.txtOtherPhone, "subWayBill");
            this.jumpFocusProvider1.SetLeftControl(this.txtOtherPhone, null);
            this.txtOtherPhone.Location = new System.Drawing.Point(258, 27);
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
            this.labelControl5.Location = new System.Drawing.Point(205, 30);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(48, 14);
            this.labelControl5.TabIndex = 285;
            this.labelControl5.Text = "其他电话:";
            // 
            // txtUpgradeToNorrarelTime
            // 
            this.jumpFocusProvider1.SetDownControl(this.txtUpgradeToNorrarelTime, null);
            this.txtUpgradeToNorrarelTime.Enabled = false;
            this.languageProvider1.SetLanguage(this.txtUpgradeToNorrarelTime, "subWayBill");
            this.jumpFocusProvider1.SetLeftControl(this.txtUpgradeToNorrarelTime, null);
            this.txtUpgradeToNorrarelTime.Location = new System.Drawing.Point(258, 28);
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
            this.lblUpgradeToNorrarelTime.Location = new System.Drawing.Point(192, 30);
            this.lblUpgradeToNorrarelTime.Name = "lblUpgradeToNorrarelTime";
            this.lblUpgradeToNorrarelTime.Size = new System.Drawing.Size(60, 14);
            this.lblUpgradeToNorrarelTime.TabIndex = 280;
            this.lblUpgradeToNorrarelTime.Text = "升级时间：";
            this.lblUpgradeToNorrarelTime.Visible = false;
            // 
            // txtOrderCode
            // 
            this.jumpFocusProvider1.SetDownControl(this.txtOrderCode, null);
            this.languageProvider1.SetLanguage(this.txtOrderCode, "subWayBill");
            this.jumpFocusProvider1.SetLeftControl(this.txtOrderCode, null);
            this.txtOrderCode.Location = new System.Drawing.Point(62, 93);
            this.txtOrderCode.Name = "txtOrderCode";
            this.jumpFocusProvider1.SetNextControl(this.txtOrderCode, this.autotxtSendStation);
            this.jumpFocusProvider1.SetPreviousControl(this.txtOrderCode, null);
            this.jumpFocusProvider1.SetRightControl(this.txtOrderCode, null);
            this.txtOrderCode.Size = new System.Drawing.Size(125, 20);
            this.txtOrderCode.TabIndex = 16;
            this.jumpFocusProvider1.SetUpControl(this.txtOrderCode, null);
            this.txtOrderCode.Visible = false;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl3.Location = new System.Drawing.Point(21, 96);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(36, 14);
            this.labelControl3.TabIndex = 277;
            this.labelControl3.Text = "派件员";
            this.labelControl3.Visible = false;
            // 
            // autoOfficeCode
            // 
            this.jumpFocusProvider1.SetDownControl(this.autoOfficeCode, null);
            this.autoOfficeCode.ItemCount = 0;
            this.languageProvider1.SetLanguage(this.autoOfficeCode, "subWayBill");
            this.jumpFocusProvider1.SetLeftControl(this.autoOfficeCode, null);
            this.autoOfficeCode.Location = new System.Drawing.Point(258, 92);
            this.autoOfficeCode.Name = "autoOfficeCode";
            this.jumpFocusProvider1.SetNextControl(this.autoOfficeCode, this.txtOrderCode);
            this.autoOfficeCode.PopupOffset = new System.Drawing.Point(12, 0);
            this.autoOfficeCode.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.autoOfficeCode.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.jumpFocusProvider1.SetPreviousControl(this.autoOfficeCode, null);
            this.autoOfficeCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.jumpFocusProvider1.SetRightControl(this.autoOfficeCode, null);
            this.autoOfficeCode.SelectAll = false;
            this.autoOfficeCode.SelectItem = null;
            this.autoOfficeCode.SelectValue = null;
            this.autoOfficeCode.Size = new System.Drawing.Size(125, 20);
            this.autoOfficeCode.TabIndex = 6;
            this.autoOfficeCode.TriggersEnabled = true;
            this.jumpFocusProvider1.SetUpControl(this.autoOfficeCode, null);
            this.autoOfficeCode.Visible = false;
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
            this.pnlStationEdit.Location = new System.Drawing.Point(0, 143);
            this.pnlStationEdit.Name = "pnlStationEdit";
            this.pnlStationEdit.Size = new System.Drawing.Size(600, 23);
            this.pnlStationEdit.TabIndex = 281;
            // 
            // autotxtSendStation
            // 
            this.jumpFocusProvider1.SetDownControl(this.autotxtSendStation, null);
            this.autotxtSendStation.ItemCount = 0;
            this.languageProvider1.SetLanguage(this.autotxtSendStation, "subWayBill");
            this.jumpFocusProvider1.SetLeftControl(this.autotxtSendStation, null);
            this.autotxtSendStation.Location = new System.Drawing.Point(62, 2);
            this.autotxtSendStation.Name = "autotxtSendStation";
            this.jumpFocusProvider1.SetNextControl(this.autotxtSendStation, this.autotxtDutyStation);
            this.autotxtSendStation.PopupOffset = new System.Drawing.Point(12, 0);
            this.autotxtSendStation.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.autotxtSendStation.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.jumpFocusProvider1.SetPreviousControl(this.autotxtSendStation, null);
            this.autotxtSendStation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this.jumpFocusProvider1.SetRightControl(this.autotxtSendStation, null);
            this.autotxtSendStation.SelectAll = false;
            this.autotxtSendStation.SelectItem = null;
            this.autotxtSendStation.SelectValue = null;
            this.autotxtSendStation.Size = new System.Drawing.Size(188, 20);
            this.autotxtSendStation.TabIndex = 18;
            this.autotxtSendStation.TriggersEnabled = true;
            this.jumpFocusProvider1.SetUpControl(this.autotxtSendStation, null);
            // 
            // autotxtDutyStation
            // 
            this.jumpFocusProvider1.SetDownControl(this.autotxtDutyStation, null);
            this.autotxtDutyStation.ItemCount = 0;
            this.languageProvider1.SetLanguage(this.autotxtDutyStation, "subWayBill");
            this.jumpFocusProvider1.SetLeftControl(this.autotxtDutyStation, null);
            this.autotxtDutyStation.Location = new System.Drawing.Point(393, 2);
            this.autotxtDutyStation.Name = "autotxtDutyStation";
            this.jumpFocusProvider1.SetNextControl(this.autotxtDutyStation, this.txtSendAddress);
            this.autotxtDutyStation.PopupOffset = new System.Drawing.Point(12, 0);
            this.autotxtDutyStation.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.autotxtDutyStation.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.jumpFocusProvider1.SetPreviousControl(this.autotxtDutyStation, null);
            this.autotxtDutyStation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "", null, null, true)});
            this.jumpFocusProvider1.SetRightControl(this.autotxtDutyStation, null);
            this.autotxtDutyStation.SelectAll = false;
            this.autotxtDutyStation.SelectItem = null;
            this.autotxtDutyStation.SelectValue = null;
            this.autotxtDutyStation.Size = new System.Drawing.Size(188, 20);
            this.autotxtDutyStation.TabIndex = 20;
            this.autotxtDutyStation.TriggersEnabled = true;
            this.jumpFocusProvider1.SetUpControl(this.autotxtDutyStation, null);
            // 
            // pnlOtherInfo
            // 
            this.pnlOtherInfo.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlOtherInfo.Controls.Add(this.txtRemark);
            this.pnlOtherInfo.Controls.Add(this.labelControl2);
            this.pnlOtherInfo.Controls.Add(this.labelControl56);
            this.pnlOtherInfo.Controls.Add(this.cbbMsgContent);
            this.pnlOtherInfo.Controls.Add(this.lblComplaint);
            this.pnlOtherInfo.Controls.Add(this.labelControl106);
            this.pnlOtherInfo.Controls.Add(this.txtComplaintContent);
            this.pnlOtherInfo.Controls.Add(this.labelControl54);
            this.pnlOtherInfo.Controls.Add(this.txtReceiveAddress);
            this.pnlOtherInfo.Controls.Add(this.txtSendAddress);
            this.pnlOtherInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlOtherInfo.Location = new System.Drawing.Point(0, 166);
            this.pnlOtherInfo.Name = "pnlOtherInfo";
            this.pnlOtherInfo.Size = new System.Drawing.Size(600, 166);
            this.pnlOtherInfo.TabIndex = 282;
            // 
            // txtRemark
            // 
            this.jumpFocusProvider1.SetDownControl(this.txtRemark, null);
            this.languageProvider1.SetLanguage(this.txtRemark, "subWayBill");
            this.jumpFocusProvider1.SetLeftControl(this.txtRemark, null);
            this.txtRemark.Location = new System.Drawing.Point(62, 141);
            this.txtRemark.Name = "txtRemark";
            this.jumpFocusProvider1.SetNextControl(this.txtRemark, this.txtComplaintContent);
            this.jumpFocusProvider1.SetPreviousControl(this.txtRemark, null);
            this.jumpFocusProvider1.SetRightControl(this.txtRemark, null);
            this.txtRemark.Size = new System.Drawing.Size(519, 20);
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
            this.pnlButton.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlButton.Location = new System.Drawing.Point(0, 332);
            this.pnlButton.Name = "pnlButton";
            this.pnlButton.Size = new System.Drawing.Size(600, 29);
            this.pnlButton.TabIndex = 283;
            // 
            // btnVerify
            // 
            this.btnVerify.Location = new System.Drawing.Point(278, 3);
            this.btnVerify.Name = "btnVerify";
            this.btnVerify.Size = new System.Drawing.Size(51, 23);
            this.btnVerify.TabIndex = 275;
            this.btnVerify.Text = "审核";
            this.btnVerify.Click += new System.EventHandler(this.btnVerify_Click);
            // 
            // btnRepeal
            // 
            this.btnRepeal.Location = new System.Drawing.Point(400, 3);
            this.btnRepeal.Name = "btnRepeal";
            this.btnRepeal.Size = new System.Drawing.Size(51, 23);
            this.btnRepeal.TabIndex = 274;
            this.btnRepeal.Text = "撤销";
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
            // pnlStatus
            // 
            this.pnlStatus.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlStatus.Controls.Add(this.labelControl4);
            this.pnlStatus.Controls.Add(this.labComplaintTime);
            this.pnlStatus.Controls.Add(this.labStatus);
            this.pnlStatus.Controls.Add(this.lklbTotalCount);
            this.pnlStatus.Controls.Add(this.labComplaintType);
            this.pnlStatus.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlStatus.Location = new System.Drawing.Point(0, 0);
            this.pnlStatus.Name = "pnlStatus";
            this.pnlStatus.Size = new System.Drawing.Size(600, 25);
            this.pnlStatus.TabIndex = 281;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl4.LineColor = System.Drawing.Color.Red;
            this.labelControl4.Location = new System.Drawing.Point(402, 5);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 278;
            this.labelControl4.Text = "总次数：";
            // 
            // labComplaintTime
            // 
            this.labComplaintTime.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labComplaintTime.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labComplaintTime.Location = new System.Drawing.Point(260, 6);
            this.labComplaintTime.Name = "labComplaintTime";
            this.labComplaintTime.Size = new System.Drawing.Size(0, 14);
            this.labComplaintTime.TabIndex = 281;
            // 
            // labStatus
            // 
            this.labStatus.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labStatus.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labStatus.Location = new System.Drawing.Point(122, 6);
            this.labStatus.Name = "labStatus";
            this.labStatus.Size = new System.Drawing.Size(0, 14);
            this.labStatus.TabIndex = 280;
            // 
            // labComplaintType
            // 
            this.labComplaintType.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labComplaintType.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labComplaintType.Location = new System.Drawing.Point(15, 6);
            this.labComplaintType.Name = "labComplaintType";
            this.labComplaintType.Size = new System.Drawing.Size(0, 14);
            this.labComplaintType.TabIndex = 279;
            // 
            // ucComplaintRelatedStation1
            // 
            this.ucComplaintRelatedStation1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucComplaintRelatedStation1.Font = new System.Drawing.Font("Tahoma", 9F);
            this.ucComplaintRelatedStation1.Location = new System.Drawing.Point(0, 361);
            this.ucComplaintRelatedStation1.Name = "ucComplaintRelatedStation1";
            this.ucComplaintRelatedStation1.Size = new System.Drawing.Size(600, 277);
            this.ucComplaintRelatedStation1.TabIndex = 284;
            // 
            // UcTTSComplaintBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ucComplaintRelatedStation1);
            this.Controls.Add(this.pnlButton);
            this.Controls.Add(this.pnlOtherInfo);
            this.Controls.Add(this.pnlStationEdit);
            this.Controls.Add(this.pnlBaseProblem);
            this.Controls.Add(this.pnlStatus);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Name = "UcFrontComplaint";
            this.Size = new System.Drawing.Size(600, 638);
            this.Load += new System.EventHandler(this.UcFrontComplaint_Load);
            ((System.ComponentModel.ISupportInitialize)(this.chkDuty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSmallProblem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBigProblem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbComplaintSource.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgLevel.Properties)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.txtEmpName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmpCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOtherPhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUpgradeToNorrarelTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrderCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoOfficeCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlStationEdit)).EndInit();
            this.pnlStationEdit.ResumeLayout(false);
            this.pnlStationEdit.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.autotxtSendStation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.autotxtDutyStation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlOtherInfo)).EndInit();
            this.pnlOtherInfo.ResumeLayout(false);
            this.pnlOtherInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlButton)).EndInit();
            this.pnlButton.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlStatus)).EndInit();
            this.pnlStatus.ResumeLayout(false);
            this.pnlStatus.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion


        protected DevExpress.XtraEditors.TextEdit txtCustomerName;
        protected DevExpress.XtraEditors.LabelControl lblOrderOrWaybill;
        protected DevExpress.XtraEditors.LookUpEdit cmbSmallProblem;
        protected DevExpress.XtraEditors.LabelControl lbDutyOrgCode;
        protected DevExpress.XtraEditors.LabelControl lblComplaintCode;
        protected DevExpress.XtraEditors.SimpleButton btnReset;
        protected DevExpress.XtraEditors.LabelControl labelControl123;
        protected DevExpress.XtraEditors.LookUpEdit cmbBigProblem;
        protected DevExpress.XtraEditors.TextEdit txtWaybillNo;
        protected DevExpress.XtraEditors.LabelControl labelControl54;
        protected DevExpress.XtraEditors.LookUpEdit cmbComplaintSource;
        protected System.Windows.Forms.LinkLabel lklbTotalCount;
        protected DevExpress.XtraEditors.TextEdit txtTelephone;
        protected DevExpress.XtraEditors.RadioGroup rgSex;
        protected DevExpress.XtraEditors.LabelControl labelControl56;
        protected DevExpress.XtraEditors.LabelControl labelControl57;
        protected NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox autotxtSendStation;
        protected NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox autotxtDutyStation;
        protected DevExpress.XtraEditors.SimpleButton btnSave;
        protected DevExpress.XtraEditors.LabelControl labelControl60;
        protected DevExpress.XtraEditors.TextEdit txtSendAddress;
        protected DevExpress.XtraEditors.SimpleButton btnEdit;
        protected DevExpress.XtraEditors.LabelControl labelControl55;
        protected DevExpress.XtraEditors.SimpleButton btnListenRecord;
        protected DevExpress.XtraEditors.LabelControl labelControl45;
        protected DevExpress.XtraEditors.SimpleButton btnLoadBill;
        protected DevExpress.XtraEditors.TextEdit txtReceiveAddress;
        protected DevExpress.XtraEditors.MemoEdit txtComplaintContent;
        protected DevExpress.XtraEditors.LabelControl labelControl43;
        protected DevExpress.XtraEditors.LabelControl labelControl138;
        protected DevExpress.XtraEditors.CheckEdit chkDuty;
        protected DevExpress.XtraEditors.LabelControl labelControl106;
        protected DevExpress.XtraEditors.RadioGroup rgLevel;
        protected DevExpress.XtraEditors.LabelControl lblComplaint;
        protected DevExpress.XtraEditors.LookUpEdit cbbMsgContent;
        protected System.Windows.Forms.ErrorProvider errorProvider1;
        protected DevExpress.XtraEditors.SimpleButton btnReComplaint;
        protected DevExpress.XtraEditors.LabelControl labelControl1;
        protected DevExpress.XtraEditors.TextEdit txtRegisterCode;
        protected NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox autoOfficeCode;
        protected DevExpress.XtraEditors.LabelControl lblOfficeCode;
        protected UcComplaintRelatedStation ucComplaintRelatedStation1;
        protected DevExpress.XtraEditors.PanelControl pnlBaseProblem;
        protected DevExpress.XtraEditors.PanelControl pnlStationEdit;
        protected DevExpress.XtraEditors.PanelControl pnlOtherInfo;
        protected DevExpress.XtraEditors.PanelControl pnlButton;
        public DevExpress.XtraEditors.PanelControl pnlStatus;
        protected DevExpress.XtraEditors.LabelControl labelControl4;
        protected DevExpress.XtraEditors.LabelControl labComplaintTime;
        protected DevExpress.XtraEditors.LabelControl labStatus;
        protected DevExpress.XtraEditors.LabelControl labComplaintType;
        protected DevExpress.XtraEditors.TextEdit txtOrderCode;
        protected DevExpress.XtraEditors.TextEdit txtUpgradeToNorrarelTime;
        protected DevExpress.XtraEditors.LabelControl lblUpgradeToNorrarelTime;
        protected DevExpress.XtraEditors.TextEdit txtRemark;
        protected DevExpress.XtraEditors.LabelControl labelControl2;
        protected DevExpress.XtraEditors.LabelControl labelControl3;
        protected DevExpress.XtraEditors.SimpleButton btnAddOtherPhone;
        protected DevExpress.XtraEditors.TextEdit txtOtherPhone;
        protected DevExpress.XtraEditors.LabelControl labelControl5;
        private NORRAREL.Framework.Client.CoreManager.JumpFocusProvider jumpFocusProvider1;
        private NORRAREL.Framework.Client.CoreManager.LanguageProvider languageProvider1;
        protected DevExpress.XtraEditors.TextEdit txtEmpName;
        protected DevExpress.XtraEditors.LabelControl labEmpCode;
        protected DevExpress.XtraEditors.TextEdit txtEmpCode;
        protected DevExpress.XtraEditors.LabelControl labEmpName;
        protected DevExpress.XtraEditors.SimpleButton btnVerify;
        protected DevExpress.XtraEditors.SimpleButton btnRepeal;
        protected DevExpress.XtraEditors.SimpleButton btnReject;
    }
}
