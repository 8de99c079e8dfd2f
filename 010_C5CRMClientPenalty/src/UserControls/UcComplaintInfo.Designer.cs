namespace C5.CRM.Client.Penalty.UserControls {
    using DevExpress.XtraEditors;
    using System.Windows.Forms;
    using System.ComponentModel;
    partial class UcComplaintInfo {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent() {
            this.lblPenaltyType = new DevExpress.XtraEditors.GroupControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.txtTerimnalType = new DevExpress.XtraEditors.TextEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.txtReturnResolveResult = new DevExpress.XtraEditors.TextEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.txtPenaltyType = new DevExpress.XtraEditors.TextEdit();
            this.lblDecisionResult = new DevExpress.XtraEditors.LabelControl();
            this.txtDecisionResult = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.txtRegistCode = new DevExpress.XtraEditors.TextEdit();
            this.labServiceCount = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.btnSelectWaybillNo = new DevExpress.XtraEditors.SimpleButton();
            this.txtComplaintTime = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.txtRegisterUserName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.txtOrderNo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.cmbSmallProblem = new DevExpress.XtraEditors.LookUpEdit();
            this.cmbBigProblem = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtCustomerName = new DevExpress.XtraEditors.TextEdit();
            this.txtReceiveAddress = new DevExpress.XtraEditors.TextEdit();
            this.txtReceiveUserName = new DevExpress.XtraEditors.TextEdit();
            this.txtReceiveUserTel = new DevExpress.XtraEditors.TextEdit();
            this.lblCUstomerTel = new DevExpress.XtraEditors.LabelControl();
            this.txtCustomerTel = new DevExpress.XtraEditors.TextEdit();
            this.txtSendAddress = new DevExpress.XtraEditors.TextEdit();
            this.meRemark = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl138 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl35 = new DevExpress.XtraEditors.LabelControl();
            this.meComplaintContent = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl36 = new DevExpress.XtraEditors.LabelControl();
            this.txtJobNo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl42 = new DevExpress.XtraEditors.LabelControl();
            this.label44 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.lblPenaltyType)).BeginInit();
            this.lblPenaltyType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTerimnalType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReturnResolveResult.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPenaltyType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDecisionResult.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRegistCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComplaintTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRegisterUserName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrderNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSmallProblem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBigProblem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceiveAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceiveUserName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceiveUserTel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerTel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.meRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.meComplaintContent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJobNo.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblPenaltyType
            // 
            this.lblPenaltyType.Controls.Add(this.labelControl14);
            this.lblPenaltyType.Controls.Add(this.txtTerimnalType);
            this.lblPenaltyType.Controls.Add(this.labelControl13);
            this.lblPenaltyType.Controls.Add(this.txtReturnResolveResult);
            this.lblPenaltyType.Controls.Add(this.labelControl12);
            this.lblPenaltyType.Controls.Add(this.txtPenaltyType);
            this.lblPenaltyType.Controls.Add(this.lblDecisionResult);
            this.lblPenaltyType.Controls.Add(this.txtDecisionResult);
            this.lblPenaltyType.Controls.Add(this.labelControl10);
            this.lblPenaltyType.Controls.Add(this.txtRegistCode);
            this.lblPenaltyType.Controls.Add(this.labServiceCount);
            this.lblPenaltyType.Controls.Add(this.labelControl7);
            this.lblPenaltyType.Controls.Add(this.btnSelectWaybillNo);
            this.lblPenaltyType.Controls.Add(this.txtComplaintTime);
            this.lblPenaltyType.Controls.Add(this.labelControl9);
            this.lblPenaltyType.Controls.Add(this.txtRegisterUserName);
            this.lblPenaltyType.Controls.Add(this.labelControl8);
            this.lblPenaltyType.Controls.Add(this.txtOrderNo);
            this.lblPenaltyType.Controls.Add(this.labelControl6);
            this.lblPenaltyType.Controls.Add(this.cmbSmallProblem);
            this.lblPenaltyType.Controls.Add(this.cmbBigProblem);
            this.lblPenaltyType.Controls.Add(this.labelControl5);
            this.lblPenaltyType.Controls.Add(this.labelControl3);
            this.lblPenaltyType.Controls.Add(this.labelControl2);
            this.lblPenaltyType.Controls.Add(this.labelControl1);
            this.lblPenaltyType.Controls.Add(this.txtCustomerName);
            this.lblPenaltyType.Controls.Add(this.txtReceiveAddress);
            this.lblPenaltyType.Controls.Add(this.txtReceiveUserName);
            this.lblPenaltyType.Controls.Add(this.txtReceiveUserTel);
            this.lblPenaltyType.Controls.Add(this.lblCUstomerTel);
            this.lblPenaltyType.Controls.Add(this.txtCustomerTel);
            this.lblPenaltyType.Controls.Add(this.txtSendAddress);
            this.lblPenaltyType.Controls.Add(this.meRemark);
            this.lblPenaltyType.Controls.Add(this.labelControl4);
            this.lblPenaltyType.Controls.Add(this.labelControl138);
            this.lblPenaltyType.Controls.Add(this.labelControl35);
            this.lblPenaltyType.Controls.Add(this.meComplaintContent);
            this.lblPenaltyType.Controls.Add(this.labelControl36);
            this.lblPenaltyType.Controls.Add(this.txtJobNo);
            this.lblPenaltyType.Controls.Add(this.labelControl42);
            this.lblPenaltyType.Controls.Add(this.label44);
            this.lblPenaltyType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPenaltyType.Location = new System.Drawing.Point(0, 0);
            this.lblPenaltyType.Name = "lblPenaltyType";
            this.lblPenaltyType.Size = new System.Drawing.Size(1149, 175);
            this.lblPenaltyType.TabIndex = 0;
            this.lblPenaltyType.Text = "投诉信息";
            // 
            // labelControl14
            // 
            this.labelControl14.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl14.Location = new System.Drawing.Point(899, 69);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(48, 14);
            this.labelControl14.TabIndex = 301;
            this.labelControl14.Text = "终端标识";
            // 
            // txtTerimnalType
            // 
            this.txtTerimnalType.EditValue = "";
            this.txtTerimnalType.Location = new System.Drawing.Point(952, 66);
            this.txtTerimnalType.Name = "txtTerimnalType";
            this.txtTerimnalType.Properties.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.txtTerimnalType.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtTerimnalType.Properties.Appearance.Options.UseBackColor = true;
            this.txtTerimnalType.Properties.Appearance.Options.UseForeColor = true;
            this.txtTerimnalType.Properties.ReadOnly = true;
            this.txtTerimnalType.Size = new System.Drawing.Size(159, 20);
            this.txtTerimnalType.TabIndex = 300;
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl13.Location = new System.Drawing.Point(899, 47);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(48, 14);
            this.labelControl13.TabIndex = 299;
            this.labelControl13.Text = "回访结果";
            // 
            // txtReturnResolveResult
            // 
            this.txtReturnResolveResult.EditValue = "";
            this.txtReturnResolveResult.Location = new System.Drawing.Point(952, 44);
            this.txtReturnResolveResult.Name = "txtReturnResolveResult";
            this.txtReturnResolveResult.Properties.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.txtReturnResolveResult.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtReturnResolveResult.Properties.Appearance.Options.UseBackColor = true;
            this.txtReturnResolveResult.Properties.Appearance.Options.UseForeColor = true;
            this.txtReturnResolveResult.Properties.ReadOnly = true;
            this.txtReturnResolveResult.Size = new System.Drawing.Size(159, 20);
            this.txtReturnResolveResult.TabIndex = 298;
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl12.Location = new System.Drawing.Point(678, 69);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(48, 14);
            this.labelControl12.TabIndex = 297;
            this.labelControl12.Text = "考核类别";
            // 
            // txtPenaltyType
            // 
            this.txtPenaltyType.EditValue = "";
            this.txtPenaltyType.Location = new System.Drawing.Point(731, 66);
            this.txtPenaltyType.Name = "txtPenaltyType";
            this.txtPenaltyType.Properties.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.txtPenaltyType.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtPenaltyType.Properties.Appearance.Options.UseBackColor = true;
            this.txtPenaltyType.Properties.Appearance.Options.UseForeColor = true;
            this.txtPenaltyType.Properties.ReadOnly = true;
            this.txtPenaltyType.Size = new System.Drawing.Size(159, 20);
            this.txtPenaltyType.TabIndex = 296;
            // 
            // lblDecisionResult
            // 
            this.lblDecisionResult.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblDecisionResult.Location = new System.Drawing.Point(900, 91);
            this.lblDecisionResult.Name = "lblDecisionResult";
            this.lblDecisionResult.Size = new System.Drawing.Size(48, 14);
            this.lblDecisionResult.TabIndex = 295;
            this.lblDecisionResult.Text = "判定结果";
            // 
            // txtDecisionResult
            // 
            this.txtDecisionResult.EditValue = "";
            this.txtDecisionResult.Location = new System.Drawing.Point(952, 88);
            this.txtDecisionResult.Name = "txtDecisionResult";
            this.txtDecisionResult.Properties.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.txtDecisionResult.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtDecisionResult.Properties.Appearance.Options.UseBackColor = true;
            this.txtDecisionResult.Properties.Appearance.Options.UseForeColor = true;
            this.txtDecisionResult.Properties.ReadOnly = true;
            this.txtDecisionResult.Size = new System.Drawing.Size(159, 20);
            this.txtDecisionResult.TabIndex = 294;
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl10.Location = new System.Drawing.Point(900, 25);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(48, 14);
            this.labelControl10.TabIndex = 293;
            this.labelControl10.Text = "登记编号";
            // 
            // txtRegistCode
            // 
            this.txtRegistCode.EditValue = "";
            this.txtRegistCode.Location = new System.Drawing.Point(952, 22);
            this.txtRegistCode.Name = "txtRegistCode";
            this.txtRegistCode.Properties.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.txtRegistCode.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtRegistCode.Properties.Appearance.Options.UseBackColor = true;
            this.txtRegistCode.Properties.Appearance.Options.UseForeColor = true;
            this.txtRegistCode.Properties.ReadOnly = true;
            this.txtRegistCode.Size = new System.Drawing.Size(159, 20);
            this.txtRegistCode.TabIndex = 292;
            // 
            // labServiceCount
            // 
            this.labServiceCount.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labServiceCount.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labServiceCount.Location = new System.Drawing.Point(548, 67);
            this.labServiceCount.Name = "labServiceCount";
            this.labServiceCount.Size = new System.Drawing.Size(8, 17);
            this.labServiceCount.TabIndex = 291;
            this.labServiceCount.Text = "0";
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl7.Location = new System.Drawing.Point(446, 68);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(96, 14);
            this.labelControl7.TabIndex = 290;
            this.labelControl7.Text = "服务态度问题次数";
            // 
            // btnSelectWaybillNo
            // 
            this.btnSelectWaybillNo.Location = new System.Drawing.Point(191, 21);
            this.btnSelectWaybillNo.Name = "btnSelectWaybillNo";
            this.btnSelectWaybillNo.Size = new System.Drawing.Size(25, 21);
            this.btnSelectWaybillNo.TabIndex = 289;
            this.btnSelectWaybillNo.Text = "查";
            this.btnSelectWaybillNo.Click += new System.EventHandler(this.btnSelectWaybillNo_Click);
            // 
            // txtComplaintTime
            // 
            this.txtComplaintTime.Location = new System.Drawing.Point(277, 66);
            this.txtComplaintTime.Name = "txtComplaintTime";
            this.txtComplaintTime.Properties.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.txtComplaintTime.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtComplaintTime.Properties.Appearance.Options.UseBackColor = true;
            this.txtComplaintTime.Properties.Appearance.Options.UseForeColor = true;
            this.txtComplaintTime.Size = new System.Drawing.Size(159, 20);
            this.txtComplaintTime.TabIndex = 288;
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl9.Location = new System.Drawing.Point(224, 69);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(48, 14);
            this.labelControl9.TabIndex = 287;
            this.labelControl9.Text = "投诉时间";
            // 
            // txtRegisterUserName
            // 
            this.txtRegisterUserName.Location = new System.Drawing.Point(57, 66);
            this.txtRegisterUserName.Name = "txtRegisterUserName";
            this.txtRegisterUserName.Properties.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.txtRegisterUserName.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtRegisterUserName.Properties.Appearance.Options.UseBackColor = true;
            this.txtRegisterUserName.Properties.Appearance.Options.UseForeColor = true;
            this.txtRegisterUserName.Size = new System.Drawing.Size(159, 20);
            this.txtRegisterUserName.TabIndex = 286;
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl8.Location = new System.Drawing.Point(15, 69);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(36, 14);
            this.labelControl8.TabIndex = 285;
            this.labelControl8.Text = "登记人";
            // 
            // txtOrderNo
            // 
            this.txtOrderNo.Location = new System.Drawing.Point(57, 44);
            this.txtOrderNo.Name = "txtOrderNo";
            this.txtOrderNo.Properties.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.txtOrderNo.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtOrderNo.Properties.Appearance.Options.UseBackColor = true;
            this.txtOrderNo.Properties.Appearance.Options.UseForeColor = true;
            this.txtOrderNo.Size = new System.Drawing.Size(159, 20);
            this.txtOrderNo.TabIndex = 282;
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl6.Location = new System.Drawing.Point(15, 47);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(36, 14);
            this.labelControl6.TabIndex = 281;
            this.labelControl6.Text = "订单号";
            // 
            // cmbSmallProblem
            // 
            this.cmbSmallProblem.Location = new System.Drawing.Point(277, 44);
            this.cmbSmallProblem.Name = "cmbSmallProblem";
            this.cmbSmallProblem.Properties.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.cmbSmallProblem.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.cmbSmallProblem.Properties.Appearance.Options.UseBackColor = true;
            this.cmbSmallProblem.Properties.Appearance.Options.UseForeColor = true;
            this.cmbSmallProblem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbSmallProblem.Properties.NullText = "";
            this.cmbSmallProblem.Properties.ReadOnly = true;
            this.cmbSmallProblem.Size = new System.Drawing.Size(159, 20);
            this.cmbSmallProblem.TabIndex = 12;
            // 
            // cmbBigProblem
            // 
            this.cmbBigProblem.Location = new System.Drawing.Point(277, 22);
            this.cmbBigProblem.Name = "cmbBigProblem";
            this.cmbBigProblem.Properties.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.cmbBigProblem.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.cmbBigProblem.Properties.Appearance.Options.UseBackColor = true;
            this.cmbBigProblem.Properties.Appearance.Options.UseForeColor = true;
            this.cmbBigProblem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbBigProblem.Properties.NullText = "";
            this.cmbBigProblem.Properties.ReadOnly = true;
            this.cmbBigProblem.Size = new System.Drawing.Size(159, 20);
            this.cmbBigProblem.TabIndex = 2;
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl5.Location = new System.Drawing.Point(666, 25);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(60, 14);
            this.labelControl5.TabIndex = 25;
            this.labelControl5.Text = "收件人姓名";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl3.Location = new System.Drawing.Point(446, 25);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 14);
            this.labelControl3.TabIndex = 22;
            this.labelControl3.Text = "客户姓名";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl2.Location = new System.Drawing.Point(666, 47);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(60, 14);
            this.labelControl2.TabIndex = 26;
            this.labelControl2.Text = "收件人电话";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl1.Location = new System.Drawing.Point(446, 91);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 31;
            this.labelControl1.Text = "收件地址";
            // 
            // txtCustomerName
            // 
            this.txtCustomerName.EditValue = "";
            this.txtCustomerName.Location = new System.Drawing.Point(501, 22);
            this.txtCustomerName.Name = "txtCustomerName";
            this.txtCustomerName.Properties.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.txtCustomerName.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtCustomerName.Properties.Appearance.Options.UseBackColor = true;
            this.txtCustomerName.Properties.Appearance.Options.UseForeColor = true;
            this.txtCustomerName.Properties.ReadOnly = true;
            this.txtCustomerName.Size = new System.Drawing.Size(159, 20);
            this.txtCustomerName.TabIndex = 5;
            // 
            // txtReceiveAddress
            // 
            this.txtReceiveAddress.EditValue = "";
            this.txtReceiveAddress.Location = new System.Drawing.Point(501, 88);
            this.txtReceiveAddress.Name = "txtReceiveAddress";
            this.txtReceiveAddress.Properties.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.txtReceiveAddress.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtReceiveAddress.Properties.Appearance.Options.UseBackColor = true;
            this.txtReceiveAddress.Properties.Appearance.Options.UseForeColor = true;
            this.txtReceiveAddress.Properties.ReadOnly = true;
            this.txtReceiveAddress.Size = new System.Drawing.Size(389, 20);
            this.txtReceiveAddress.TabIndex = 14;
            // 
            // txtReceiveUserName
            // 
            this.txtReceiveUserName.EditValue = "";
            this.txtReceiveUserName.Location = new System.Drawing.Point(731, 22);
            this.txtReceiveUserName.Name = "txtReceiveUserName";
            this.txtReceiveUserName.Properties.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.txtReceiveUserName.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtReceiveUserName.Properties.Appearance.Options.UseBackColor = true;
            this.txtReceiveUserName.Properties.Appearance.Options.UseForeColor = true;
            this.txtReceiveUserName.Properties.ReadOnly = true;
            this.txtReceiveUserName.Size = new System.Drawing.Size(159, 20);
            this.txtReceiveUserName.TabIndex = 8;
            // 
            // txtReceiveUserTel
            // 
            this.txtReceiveUserTel.EditValue = "";
            this.txtReceiveUserTel.Location = new System.Drawing.Point(731, 44);
            this.txtReceiveUserTel.Name = "txtReceiveUserTel";
            this.txtReceiveUserTel.Properties.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.txtReceiveUserTel.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtReceiveUserTel.Properties.Appearance.Options.UseBackColor = true;
            this.txtReceiveUserTel.Properties.Appearance.Options.UseForeColor = true;
            this.txtReceiveUserTel.Properties.ReadOnly = true;
            this.txtReceiveUserTel.Size = new System.Drawing.Size(159, 20);
            this.txtReceiveUserTel.TabIndex = 9;
            // 
            // lblCUstomerTel
            // 
            this.lblCUstomerTel.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblCUstomerTel.Location = new System.Drawing.Point(446, 47);
            this.lblCUstomerTel.Name = "lblCUstomerTel";
            this.lblCUstomerTel.Size = new System.Drawing.Size(48, 14);
            this.lblCUstomerTel.TabIndex = 23;
            this.lblCUstomerTel.Text = "客户电话";
            // 
            // txtCustomerTel
            // 
            this.txtCustomerTel.EditValue = "";
            this.txtCustomerTel.Location = new System.Drawing.Point(501, 44);
            this.txtCustomerTel.Name = "txtCustomerTel";
            this.txtCustomerTel.Properties.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.txtCustomerTel.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtCustomerTel.Properties.Appearance.Options.UseBackColor = true;
            this.txtCustomerTel.Properties.Appearance.Options.UseForeColor = true;
            this.txtCustomerTel.Properties.ReadOnly = true;
            this.txtCustomerTel.Size = new System.Drawing.Size(159, 20);
            this.txtCustomerTel.TabIndex = 6;
            // 
            // txtSendAddress
            // 
            this.txtSendAddress.EditValue = "";
            this.txtSendAddress.Location = new System.Drawing.Point(57, 88);
            this.txtSendAddress.Name = "txtSendAddress";
            this.txtSendAddress.Properties.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.txtSendAddress.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtSendAddress.Properties.Appearance.Options.UseBackColor = true;
            this.txtSendAddress.Properties.Appearance.Options.UseForeColor = true;
            this.txtSendAddress.Properties.ReadOnly = true;
            this.txtSendAddress.Size = new System.Drawing.Size(379, 20);
            this.txtSendAddress.TabIndex = 13;
            // 
            // meRemark
            // 
            this.meRemark.EditValue = "";
            this.meRemark.Location = new System.Drawing.Point(501, 110);
            this.meRemark.Name = "meRemark";
            this.meRemark.Properties.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.meRemark.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.meRemark.Properties.Appearance.Options.UseBackColor = true;
            this.meRemark.Properties.Appearance.Options.UseForeColor = true;
            this.meRemark.Properties.ReadOnly = true;
            this.meRemark.Size = new System.Drawing.Size(389, 60);
            this.meRemark.TabIndex = 16;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl4.Location = new System.Drawing.Point(445, 133);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 33;
            this.labelControl4.Text = "备注信息";
            // 
            // labelControl138
            // 
            this.labelControl138.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl138.Location = new System.Drawing.Point(224, 25);
            this.labelControl138.Name = "labelControl138";
            this.labelControl138.Size = new System.Drawing.Size(48, 14);
            this.labelControl138.TabIndex = 19;
            this.labelControl138.Text = "问题大类";
            // 
            // labelControl35
            // 
            this.labelControl35.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl35.Location = new System.Drawing.Point(15, 25);
            this.labelControl35.Name = "labelControl35";
            this.labelControl35.Size = new System.Drawing.Size(36, 14);
            this.labelControl35.TabIndex = 18;
            this.labelControl35.Text = "运单号";
            // 
            // meComplaintContent
            // 
            this.meComplaintContent.EditValue = "";
            this.meComplaintContent.Location = new System.Drawing.Point(57, 110);
            this.meComplaintContent.Name = "meComplaintContent";
            this.meComplaintContent.Properties.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.meComplaintContent.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.meComplaintContent.Properties.Appearance.Options.UseBackColor = true;
            this.meComplaintContent.Properties.Appearance.Options.UseForeColor = true;
            this.meComplaintContent.Properties.ReadOnly = true;
            this.meComplaintContent.Size = new System.Drawing.Size(379, 60);
            this.meComplaintContent.TabIndex = 15;
            // 
            // labelControl36
            // 
            this.labelControl36.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl36.Location = new System.Drawing.Point(3, 133);
            this.labelControl36.Name = "labelControl36";
            this.labelControl36.Size = new System.Drawing.Size(48, 14);
            this.labelControl36.TabIndex = 32;
            this.labelControl36.Text = "受理内容";
            // 
            // txtJobNo
            // 
            this.txtJobNo.EditValue = "";
            this.txtJobNo.Location = new System.Drawing.Point(57, 22);
            this.txtJobNo.Name = "txtJobNo";
            this.txtJobNo.Properties.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.txtJobNo.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtJobNo.Properties.Appearance.Options.UseBackColor = true;
            this.txtJobNo.Properties.Appearance.Options.UseForeColor = true;
            this.txtJobNo.Properties.ReadOnly = true;
            this.txtJobNo.Size = new System.Drawing.Size(133, 20);
            this.txtJobNo.TabIndex = 1;
            // 
            // labelControl42
            // 
            this.labelControl42.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl42.Location = new System.Drawing.Point(224, 47);
            this.labelControl42.Name = "labelControl42";
            this.labelControl42.Size = new System.Drawing.Size(48, 14);
            this.labelControl42.TabIndex = 29;
            this.labelControl42.Text = "问题小类";
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(1, 91);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(55, 14);
            this.label44.TabIndex = 30;
            this.label44.Text = "寄件地址";
            // 
            // UcComplaintInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblPenaltyType);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Name = "UcComplaintInfo";
            this.Size = new System.Drawing.Size(1149, 175);
            this.Load += new System.EventHandler(this.UcComplaintInfo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.lblPenaltyType)).EndInit();
            this.lblPenaltyType.ResumeLayout(false);
            this.lblPenaltyType.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTerimnalType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReturnResolveResult.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPenaltyType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDecisionResult.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRegistCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComplaintTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRegisterUserName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrderNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSmallProblem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBigProblem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceiveAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceiveUserName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceiveUserTel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerTel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.meRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.meComplaintContent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJobNo.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private GroupControl lblPenaltyType;
        private MemoEdit meRemark;
        private LabelControl labelControl4;
        private LabelControl labelControl138;
        private LabelControl labelControl35;
        private MemoEdit meComplaintContent;
        private LabelControl labelControl36;
        private TextEdit txtJobNo;
        private LabelControl labelControl42;
        private System.Windows.Forms.Label label44;
        private TextEdit txtCustomerName;
        private TextEdit txtReceiveAddress;
        private TextEdit txtReceiveUserName;
        private TextEdit txtReceiveUserTel;
        private LabelControl lblCUstomerTel;
        private TextEdit txtCustomerTel;
        private TextEdit txtSendAddress;
        private LabelControl labelControl5;
        private LabelControl labelControl3;
        private LabelControl labelControl2;
        private LabelControl labelControl1;
        private LookUpEdit cmbBigProblem;
        private LookUpEdit cmbSmallProblem;
        protected TextEdit txtOrderNo;
        protected LabelControl labelControl6;
        protected LabelControl labelControl9;
        protected TextEdit txtRegisterUserName;
        protected LabelControl labelControl8;
        protected TextEdit txtComplaintTime;
        private SimpleButton btnSelectWaybillNo;
        private LabelControl labServiceCount;
        private LabelControl labelControl7;
        private LabelControl lblDecisionResult;
        private TextEdit txtDecisionResult;
        private LabelControl labelControl10;
        private TextEdit txtRegistCode;
        private LabelControl labelControl12;
        private TextEdit txtPenaltyType;
        private LabelControl labelControl13;
        private TextEdit txtReturnResolveResult;
        private LabelControl labelControl14;
        private TextEdit txtTerimnalType;
    }
}
