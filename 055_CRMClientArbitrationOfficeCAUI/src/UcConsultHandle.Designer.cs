namespace CRM.Client.ArbitrationOffice.CAUI
{
    partial class UcConsultHandle
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraBars.Ribbon.GalleryItemGroup galleryItemGroup1 = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
            this.TypeCurrency = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl31 = new DevExpress.XtraEditors.LabelControl();
            this.LpCustomsExamine = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl30 = new DevExpress.XtraEditors.LabelControl();
            this.lblComplaintTips = new DevExpress.XtraEditors.LabelControl();
            this.lblIsAccident = new System.Windows.Forms.Label();
            this.lblIsGoods = new System.Windows.Forms.Label();
            this.lblInsuredradio = new System.Windows.Forms.Label();
            this.lblIsTaobao = new System.Windows.Forms.Label();
            this.labelPrompt = new DevExpress.XtraEditors.LabelControl();
            this.txtReceiverAddress = new DevExpress.XtraEditors.TextEdit();
            this.GoodsType = new DevExpress.XtraEditors.LookUpEdit();
            this.txtSendAddress = new DevExpress.XtraEditors.TextEdit();
            this.lblProccessStatu = new DevExpress.XtraEditors.LabelControl();
            this.btnSelectWaybillNo = new DevExpress.XtraEditors.SimpleButton();
            this.txtReceiverCompany = new DevExpress.XtraEditors.TextEdit();
            this.SendDate = new DevExpress.XtraEditors.TextEdit();
            this.txtGoodsName = new DevExpress.XtraEditors.TextEdit();
            this.txtReceiverName = new DevExpress.XtraEditors.TextEdit();
            this.txtReceiverPhone = new DevExpress.XtraEditors.TextEdit();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.txtSendCompany = new DevExpress.XtraEditors.TextEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.txtEndStationName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl36 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.txtSendTelephoneNo = new DevExpress.XtraEditors.TextEdit();
            this.txtWeight = new DevExpress.XtraEditors.TextEdit();
            this.txtIsValuables = new DevExpress.XtraEditors.TextEdit();
            this.labelControl37 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            this.txtEndStationCode = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl38 = new DevExpress.XtraEditors.LabelControl();
            this.txtNo = new DevExpress.XtraEditors.TextEdit();
            this.txtSendPeople = new DevExpress.XtraEditors.TextEdit();
            this.txtStartStationName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl28 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.txtStartStationCode = new DevExpress.XtraEditors.TextEdit();
            this.txtValue = new DevExpress.XtraEditors.TextEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.txtIsInsurance = new DevExpress.XtraEditors.TextEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.txtBillNumber = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txtWaybillNo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.cbbSmallType = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.txtAlipayAccount = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.txtClaimsMonery = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.txtNetworkStationCode = new DevExpress.XtraEditors.TextEdit();
            this.txtNetworkStationName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.MeHandleRemark = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.simBtnRevoke = new DevExpress.XtraEditors.SimpleButton();
            this.SimBtnUpSubmit = new DevExpress.XtraEditors.SimpleButton();
            this.ComplaintTypeEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.txtComplaintCode = new DevExpress.XtraEditors.TextEdit();
            this.txtApplyDate = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.galleryControl1 = new DevExpress.XtraBars.Ribbon.GalleryControl();
            this.galleryControlClient1 = new DevExpress.XtraBars.Ribbon.GalleryControlClient();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.txtRemarks = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.txtSelectDetail = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.txtTelephoneNo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.txtComplaintPeople = new DevExpress.XtraEditors.TextEdit();
            this.txtComplaintName = new DevExpress.XtraEditors.TextEdit();
            this.labelFillStation = new DevExpress.XtraEditors.LabelControl();
            this.labelComplaint = new DevExpress.XtraEditors.LabelControl();
            this.panel1 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.TypeCurrency.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LpCustomsExamine.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceiverAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GoodsType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceiverCompany.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SendDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodsName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceiverName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceiverPhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendCompany.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEndStationName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendTelephoneNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWeight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIsValuables.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEndStationCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendPeople.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStartStationName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStartStationCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIsInsurance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWaybillNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbSmallType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAlipayAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtClaimsMonery.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNetworkStationCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNetworkStationName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MeHandleRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComplaintTypeEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComplaintCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtApplyDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.galleryControl1)).BeginInit();
            this.galleryControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemarks.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSelectDetail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelephoneNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComplaintPeople.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComplaintName.Properties)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // TypeCurrency
            // 
            this.TypeCurrency.Location = new System.Drawing.Point(263, 124);
            this.TypeCurrency.Name = "TypeCurrency";
            this.TypeCurrency.Properties.Appearance.BackColor = System.Drawing.SystemColors.Window;
            this.TypeCurrency.Properties.Appearance.Options.UseBackColor = true;
            this.TypeCurrency.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TypeCurrency.Properties.ReadOnly = true;
            this.TypeCurrency.Size = new System.Drawing.Size(110, 20);
            this.TypeCurrency.TabIndex = 417;
            // 
            // labelControl31
            // 
            this.labelControl31.Location = new System.Drawing.Point(239, 127);
            this.labelControl31.Name = "labelControl31";
            this.labelControl31.Size = new System.Drawing.Size(24, 14);
            this.labelControl31.TabIndex = 416;
            this.labelControl31.Text = "币种";
            // 
            // LpCustomsExamine
            // 
            this.LpCustomsExamine.Location = new System.Drawing.Point(55, 124);
            this.LpCustomsExamine.Name = "LpCustomsExamine";
            this.LpCustomsExamine.Properties.Appearance.BackColor = System.Drawing.SystemColors.Window;
            this.LpCustomsExamine.Properties.Appearance.Options.UseBackColor = true;
            this.LpCustomsExamine.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.LpCustomsExamine.Properties.ReadOnly = true;
            this.LpCustomsExamine.Size = new System.Drawing.Size(148, 20);
            this.LpCustomsExamine.TabIndex = 415;
            // 
            // labelControl30
            // 
            this.labelControl30.Location = new System.Drawing.Point(6, 127);
            this.labelControl30.Name = "labelControl30";
            this.labelControl30.Size = new System.Drawing.Size(48, 14);
            this.labelControl30.TabIndex = 414;
            this.labelControl30.Text = "报关形式";
            // 
            // lblComplaintTips
            // 
            this.lblComplaintTips.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblComplaintTips.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblComplaintTips.Location = new System.Drawing.Point(945, 94);
            this.lblComplaintTips.Name = "lblComplaintTips";
            this.lblComplaintTips.Size = new System.Drawing.Size(153, 19);
            this.lblComplaintTips.TabIndex = 413;
            this.lblComplaintTips.Text = "该件已投诉客服系统";
            this.lblComplaintTips.Visible = false;
            // 
            // lblIsAccident
            // 
            this.lblIsAccident.AutoSize = true;
            this.lblIsAccident.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblIsAccident.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.lblIsAccident.Location = new System.Drawing.Point(630, 104);
            this.lblIsAccident.Name = "lblIsAccident";
            this.lblIsAccident.Size = new System.Drawing.Size(70, 12);
            this.lblIsAccident.TabIndex = 412;
            this.lblIsAccident.Text = "重大事故件";
            // 
            // lblIsGoods
            // 
            this.lblIsGoods.AutoSize = true;
            this.lblIsGoods.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblIsGoods.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.lblIsGoods.Location = new System.Drawing.Point(567, 104);
            this.lblIsGoods.Name = "lblIsGoods";
            this.lblIsGoods.Size = new System.Drawing.Size(57, 12);
            this.lblIsGoods.TabIndex = 411;
            this.lblIsGoods.Text = "贵重物品";
            // 
            // lblInsuredradio
            // 
            this.lblInsuredradio.AutoSize = true;
            this.lblInsuredradio.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblInsuredradio.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.lblInsuredradio.Location = new System.Drawing.Point(333, 105);
            this.lblInsuredradio.Name = "lblInsuredradio";
            this.lblInsuredradio.Size = new System.Drawing.Size(44, 12);
            this.lblInsuredradio.TabIndex = 410;
            this.lblInsuredradio.Text = "有保价";
            // 
            // lblIsTaobao
            // 
            this.lblIsTaobao.AutoSize = true;
            this.lblIsTaobao.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblIsTaobao.ForeColor = System.Drawing.Color.Blue;
            this.lblIsTaobao.Location = new System.Drawing.Point(172, 104);
            this.lblIsTaobao.Name = "lblIsTaobao";
            this.lblIsTaobao.Size = new System.Drawing.Size(44, 12);
            this.lblIsTaobao.TabIndex = 409;
            this.lblIsTaobao.Text = "是网购";
            // 
            // labelPrompt
            // 
            this.labelPrompt.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPrompt.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelPrompt.Location = new System.Drawing.Point(830, 94);
            this.labelPrompt.Name = "labelPrompt";
            this.labelPrompt.Size = new System.Drawing.Size(102, 19);
            this.labelPrompt.TabIndex = 408;
            this.labelPrompt.Text = "该件重复上报";
            this.labelPrompt.Visible = false;
            // 
            // txtReceiverAddress
            // 
            this.txtReceiverAddress.Location = new System.Drawing.Point(428, 61);
            this.txtReceiverAddress.Name = "txtReceiverAddress";
            this.txtReceiverAddress.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtReceiverAddress.Properties.Appearance.Options.UseBackColor = true;
            this.txtReceiverAddress.Properties.ReadOnly = true;
            this.txtReceiverAddress.Size = new System.Drawing.Size(378, 20);
            this.txtReceiverAddress.TabIndex = 347;
            // 
            // GoodsType
            // 
            this.GoodsType.Location = new System.Drawing.Point(54, 81);
            this.GoodsType.Name = "GoodsType";
            this.GoodsType.Properties.Appearance.BackColor = System.Drawing.SystemColors.Window;
            this.GoodsType.Properties.Appearance.Options.UseBackColor = true;
            this.GoodsType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.GoodsType.Properties.ReadOnly = true;
            this.GoodsType.Size = new System.Drawing.Size(148, 20);
            this.GoodsType.TabIndex = 407;
            // 
            // txtSendAddress
            // 
            this.txtSendAddress.Location = new System.Drawing.Point(427, 41);
            this.txtSendAddress.Name = "txtSendAddress";
            this.txtSendAddress.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtSendAddress.Properties.Appearance.Options.UseBackColor = true;
            this.txtSendAddress.Properties.ReadOnly = true;
            this.txtSendAddress.Size = new System.Drawing.Size(378, 20);
            this.txtSendAddress.TabIndex = 346;
            // 
            // lblProccessStatu
            // 
            this.lblProccessStatu.Appearance.Font = new System.Drawing.Font("Tahoma", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProccessStatu.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblProccessStatu.Location = new System.Drawing.Point(700, 81);
            this.lblProccessStatu.Name = "lblProccessStatu";
            this.lblProccessStatu.Size = new System.Drawing.Size(120, 35);
            this.lblProccessStatu.TabIndex = 368;
            this.lblProccessStatu.Text = "等待审批";
            // 
            // btnSelectWaybillNo
            // 
            this.btnSelectWaybillNo.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            this.btnSelectWaybillNo.Appearance.Options.UseFont = true;
            this.btnSelectWaybillNo.Location = new System.Drawing.Point(173, 21);
            this.btnSelectWaybillNo.Name = "btnSelectWaybillNo";
            this.btnSelectWaybillNo.Size = new System.Drawing.Size(29, 18);
            this.btnSelectWaybillNo.TabIndex = 345;
            this.btnSelectWaybillNo.Text = "走件";
            this.btnSelectWaybillNo.Click += new System.EventHandler(this.btnSelectWaybillNo_Click);
            // 
            // txtReceiverCompany
            // 
            this.txtReceiverCompany.Location = new System.Drawing.Point(859, 61);
            this.txtReceiverCompany.Name = "txtReceiverCompany";
            this.txtReceiverCompany.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtReceiverCompany.Properties.Appearance.Options.UseBackColor = true;
            this.txtReceiverCompany.Properties.ReadOnly = true;
            this.txtReceiverCompany.Size = new System.Drawing.Size(110, 20);
            this.txtReceiverCompany.TabIndex = 325;
            // 
            // SendDate
            // 
            this.SendDate.Location = new System.Drawing.Point(263, 21);
            this.SendDate.Name = "SendDate";
            this.SendDate.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.SendDate.Properties.Appearance.Options.UseBackColor = true;
            this.SendDate.Properties.ReadOnly = true;
            this.SendDate.Size = new System.Drawing.Size(110, 20);
            this.SendDate.TabIndex = 285;
            // 
            // txtGoodsName
            // 
            this.txtGoodsName.Location = new System.Drawing.Point(263, 81);
            this.txtGoodsName.Name = "txtGoodsName";
            this.txtGoodsName.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtGoodsName.Properties.Appearance.Options.UseBackColor = true;
            this.txtGoodsName.Properties.ReadOnly = true;
            this.txtGoodsName.Size = new System.Drawing.Size(110, 20);
            this.txtGoodsName.TabIndex = 296;
            // 
            // txtReceiverName
            // 
            this.txtReceiverName.Location = new System.Drawing.Point(54, 61);
            this.txtReceiverName.Name = "txtReceiverName";
            this.txtReceiverName.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtReceiverName.Properties.Appearance.Options.UseBackColor = true;
            this.txtReceiverName.Properties.ReadOnly = true;
            this.txtReceiverName.Size = new System.Drawing.Size(149, 20);
            this.txtReceiverName.TabIndex = 324;
            // 
            // txtReceiverPhone
            // 
            this.txtReceiverPhone.Location = new System.Drawing.Point(263, 61);
            this.txtReceiverPhone.Name = "txtReceiverPhone";
            this.txtReceiverPhone.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtReceiverPhone.Properties.Appearance.Options.UseBackColor = true;
            this.txtReceiverPhone.Properties.ReadOnly = true;
            this.txtReceiverPhone.Size = new System.Drawing.Size(110, 20);
            this.txtReceiverPhone.TabIndex = 323;
            // 
            // labelControl20
            // 
            this.labelControl20.Location = new System.Drawing.Point(403, 83);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(24, 14);
            this.labelControl20.TabIndex = 287;
            this.labelControl20.Text = "重量";
            // 
            // txtSendCompany
            // 
            this.txtSendCompany.Location = new System.Drawing.Point(859, 41);
            this.txtSendCompany.Name = "txtSendCompany";
            this.txtSendCompany.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtSendCompany.Properties.Appearance.Options.UseBackColor = true;
            this.txtSendCompany.Properties.ReadOnly = true;
            this.txtSendCompany.Size = new System.Drawing.Size(110, 20);
            this.txtSendCompany.TabIndex = 13;
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(379, 63);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(48, 14);
            this.labelControl14.TabIndex = 322;
            this.labelControl14.Text = "收件地址";
            // 
            // labelControl21
            // 
            this.labelControl21.Location = new System.Drawing.Point(6, 83);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(48, 14);
            this.labelControl21.TabIndex = 288;
            this.labelControl21.Text = "货物类型";
            // 
            // txtEndStationName
            // 
            this.txtEndStationName.Location = new System.Drawing.Point(695, 21);
            this.txtEndStationName.Name = "txtEndStationName";
            this.txtEndStationName.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtEndStationName.Properties.Appearance.Options.UseBackColor = true;
            this.txtEndStationName.Properties.ReadOnly = true;
            this.txtEndStationName.Size = new System.Drawing.Size(110, 20);
            this.txtEndStationName.TabIndex = 284;
            // 
            // labelControl36
            // 
            this.labelControl36.Location = new System.Drawing.Point(19, 63);
            this.labelControl36.Name = "labelControl36";
            this.labelControl36.Size = new System.Drawing.Size(36, 14);
            this.labelControl36.TabIndex = 321;
            this.labelControl36.Text = "收件人";
            // 
            // labelControl22
            // 
            this.labelControl22.Location = new System.Drawing.Point(215, 83);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(48, 14);
            this.labelControl22.TabIndex = 289;
            this.labelControl22.Text = "货物名称";
            // 
            // txtSendTelephoneNo
            // 
            this.txtSendTelephoneNo.Location = new System.Drawing.Point(263, 41);
            this.txtSendTelephoneNo.Name = "txtSendTelephoneNo";
            this.txtSendTelephoneNo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtSendTelephoneNo.Properties.Appearance.Options.UseBackColor = true;
            this.txtSendTelephoneNo.Properties.ReadOnly = true;
            this.txtSendTelephoneNo.Size = new System.Drawing.Size(110, 20);
            this.txtSendTelephoneNo.TabIndex = 11;
            // 
            // txtWeight
            // 
            this.txtWeight.Location = new System.Drawing.Point(428, 81);
            this.txtWeight.Name = "txtWeight";
            this.txtWeight.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtWeight.Properties.Appearance.Options.UseBackColor = true;
            this.txtWeight.Properties.ReadOnly = true;
            this.txtWeight.Size = new System.Drawing.Size(59, 20);
            this.txtWeight.TabIndex = 297;
            // 
            // txtIsValuables
            // 
            this.txtIsValuables.Location = new System.Drawing.Point(428, 101);
            this.txtIsValuables.Name = "txtIsValuables";
            this.txtIsValuables.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtIsValuables.Properties.Appearance.Options.UseBackColor = true;
            this.txtIsValuables.Properties.ReadOnly = true;
            this.txtIsValuables.Size = new System.Drawing.Size(135, 20);
            this.txtIsValuables.TabIndex = 361;
            // 
            // labelControl37
            // 
            this.labelControl37.Location = new System.Drawing.Point(811, 64);
            this.labelControl37.Name = "labelControl37";
            this.labelControl37.Size = new System.Drawing.Size(48, 14);
            this.labelControl37.TabIndex = 320;
            this.labelControl37.Text = "收件单位";
            // 
            // labelControl27
            // 
            this.labelControl27.Location = new System.Drawing.Point(489, 83);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Size = new System.Drawing.Size(24, 14);
            this.labelControl27.TabIndex = 298;
            this.labelControl27.Text = "数量";
            // 
            // txtEndStationCode
            // 
            this.txtEndStationCode.Location = new System.Drawing.Point(643, 21);
            this.txtEndStationCode.Name = "txtEndStationCode";
            this.txtEndStationCode.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtEndStationCode.Properties.Appearance.Options.UseBackColor = true;
            this.txtEndStationCode.Properties.ReadOnly = true;
            this.txtEndStationCode.Size = new System.Drawing.Size(50, 20);
            this.txtEndStationCode.TabIndex = 283;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(379, 103);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 360;
            this.labelControl1.Text = "物品编号";
            // 
            // labelControl38
            // 
            this.labelControl38.Location = new System.Drawing.Point(215, 63);
            this.labelControl38.Name = "labelControl38";
            this.labelControl38.Size = new System.Drawing.Size(48, 14);
            this.labelControl38.TabIndex = 319;
            this.labelControl38.Text = "联系电话";
            // 
            // txtNo
            // 
            this.txtNo.Location = new System.Drawing.Point(514, 81);
            this.txtNo.Name = "txtNo";
            this.txtNo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtNo.Properties.Appearance.Options.UseBackColor = true;
            this.txtNo.Properties.ReadOnly = true;
            this.txtNo.Size = new System.Drawing.Size(50, 20);
            this.txtNo.TabIndex = 299;
            // 
            // txtSendPeople
            // 
            this.txtSendPeople.Location = new System.Drawing.Point(54, 41);
            this.txtSendPeople.Name = "txtSendPeople";
            this.txtSendPeople.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtSendPeople.Properties.Appearance.Options.UseBackColor = true;
            this.txtSendPeople.Properties.ReadOnly = true;
            this.txtSendPeople.Size = new System.Drawing.Size(148, 20);
            this.txtSendPeople.TabIndex = 10;
            // 
            // txtStartStationName
            // 
            this.txtStartStationName.Location = new System.Drawing.Point(478, 21);
            this.txtStartStationName.Name = "txtStartStationName";
            this.txtStartStationName.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtStartStationName.Properties.Appearance.Options.UseBackColor = true;
            this.txtStartStationName.Properties.ReadOnly = true;
            this.txtStartStationName.Size = new System.Drawing.Size(110, 20);
            this.txtStartStationName.TabIndex = 282;
            // 
            // labelControl28
            // 
            this.labelControl28.Location = new System.Drawing.Point(567, 83);
            this.labelControl28.Name = "labelControl28";
            this.labelControl28.Size = new System.Drawing.Size(24, 14);
            this.labelControl28.TabIndex = 300;
            this.labelControl28.Text = "价值";
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(379, 44);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(48, 14);
            this.labelControl17.TabIndex = 9;
            this.labelControl17.Text = "寄件地址";
            // 
            // txtStartStationCode
            // 
            this.txtStartStationCode.Location = new System.Drawing.Point(427, 21);
            this.txtStartStationCode.Name = "txtStartStationCode";
            this.txtStartStationCode.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtStartStationCode.Properties.Appearance.Options.UseBackColor = true;
            this.txtStartStationCode.Properties.ReadOnly = true;
            this.txtStartStationCode.Size = new System.Drawing.Size(50, 20);
            this.txtStartStationCode.TabIndex = 281;
            // 
            // txtValue
            // 
            this.txtValue.Location = new System.Drawing.Point(593, 81);
            this.txtValue.Name = "txtValue";
            this.txtValue.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtValue.Properties.Appearance.Options.UseBackColor = true;
            this.txtValue.Properties.ReadOnly = true;
            this.txtValue.Size = new System.Drawing.Size(56, 20);
            this.txtValue.TabIndex = 301;
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(215, 44);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(48, 14);
            this.labelControl16.TabIndex = 8;
            this.labelControl16.Text = "联系电话";
            // 
            // txtIsInsurance
            // 
            this.txtIsInsurance.Location = new System.Drawing.Point(263, 101);
            this.txtIsInsurance.Name = "txtIsInsurance";
            this.txtIsInsurance.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtIsInsurance.Properties.Appearance.Options.UseBackColor = true;
            this.txtIsInsurance.Properties.ReadOnly = true;
            this.txtIsInsurance.Size = new System.Drawing.Size(67, 20);
            this.txtIsInsurance.TabIndex = 353;
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(594, 24);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(48, 14);
            this.labelControl11.TabIndex = 280;
            this.labelControl11.Text = "目的网点";
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(811, 44);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(48, 14);
            this.labelControl15.TabIndex = 7;
            this.labelControl15.Text = "寄件单位";
            // 
            // txtBillNumber
            // 
            this.txtBillNumber.Location = new System.Drawing.Point(54, 101);
            this.txtBillNumber.Name = "txtBillNumber";
            this.txtBillNumber.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtBillNumber.Properties.Appearance.Options.UseBackColor = true;
            this.txtBillNumber.Properties.ReadOnly = true;
            this.txtBillNumber.Size = new System.Drawing.Size(118, 20);
            this.txtBillNumber.TabIndex = 352;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(379, 24);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(48, 14);
            this.labelControl9.TabIndex = 279;
            this.labelControl9.Text = "始发网点";
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(18, 44);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(36, 14);
            this.labelControl12.TabIndex = 4;
            this.labelControl12.Text = "寄件人";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(215, 103);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 351;
            this.labelControl4.Text = "保价金额";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(215, 24);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(48, 14);
            this.labelControl8.TabIndex = 277;
            this.labelControl8.Text = "发件时间";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(6, 103);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(48, 14);
            this.labelControl5.TabIndex = 350;
            this.labelControl5.Text = "物流编号";
            // 
            // txtWaybillNo
            // 
            this.txtWaybillNo.Location = new System.Drawing.Point(54, 21);
            this.txtWaybillNo.Name = "txtWaybillNo";
            this.txtWaybillNo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtWaybillNo.Properties.Appearance.Options.UseBackColor = true;
            this.txtWaybillNo.Properties.ReadOnly = true;
            this.txtWaybillNo.Size = new System.Drawing.Size(118, 20);
            this.txtWaybillNo.TabIndex = 2;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(18, 24);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(36, 14);
            this.labelControl10.TabIndex = 1;
            this.labelControl10.Text = "运单号";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.TypeCurrency);
            this.groupControl1.Controls.Add(this.labelControl31);
            this.groupControl1.Controls.Add(this.LpCustomsExamine);
            this.groupControl1.Controls.Add(this.labelControl30);
            this.groupControl1.Controls.Add(this.lblComplaintTips);
            this.groupControl1.Controls.Add(this.lblIsAccident);
            this.groupControl1.Controls.Add(this.lblIsGoods);
            this.groupControl1.Controls.Add(this.lblInsuredradio);
            this.groupControl1.Controls.Add(this.lblIsTaobao);
            this.groupControl1.Controls.Add(this.labelPrompt);
            this.groupControl1.Controls.Add(this.txtReceiverAddress);
            this.groupControl1.Controls.Add(this.GoodsType);
            this.groupControl1.Controls.Add(this.txtSendAddress);
            this.groupControl1.Controls.Add(this.lblProccessStatu);
            this.groupControl1.Controls.Add(this.btnSelectWaybillNo);
            this.groupControl1.Controls.Add(this.txtReceiverCompany);
            this.groupControl1.Controls.Add(this.SendDate);
            this.groupControl1.Controls.Add(this.txtGoodsName);
            this.groupControl1.Controls.Add(this.txtReceiverName);
            this.groupControl1.Controls.Add(this.txtReceiverPhone);
            this.groupControl1.Controls.Add(this.labelControl20);
            this.groupControl1.Controls.Add(this.txtSendCompany);
            this.groupControl1.Controls.Add(this.labelControl14);
            this.groupControl1.Controls.Add(this.labelControl21);
            this.groupControl1.Controls.Add(this.txtEndStationName);
            this.groupControl1.Controls.Add(this.labelControl36);
            this.groupControl1.Controls.Add(this.labelControl22);
            this.groupControl1.Controls.Add(this.txtSendTelephoneNo);
            this.groupControl1.Controls.Add(this.txtWeight);
            this.groupControl1.Controls.Add(this.txtIsValuables);
            this.groupControl1.Controls.Add(this.labelControl37);
            this.groupControl1.Controls.Add(this.labelControl27);
            this.groupControl1.Controls.Add(this.txtEndStationCode);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.labelControl38);
            this.groupControl1.Controls.Add(this.txtNo);
            this.groupControl1.Controls.Add(this.txtSendPeople);
            this.groupControl1.Controls.Add(this.txtStartStationName);
            this.groupControl1.Controls.Add(this.labelControl28);
            this.groupControl1.Controls.Add(this.labelControl17);
            this.groupControl1.Controls.Add(this.txtStartStationCode);
            this.groupControl1.Controls.Add(this.txtValue);
            this.groupControl1.Controls.Add(this.labelControl16);
            this.groupControl1.Controls.Add(this.txtIsInsurance);
            this.groupControl1.Controls.Add(this.labelControl11);
            this.groupControl1.Controls.Add(this.labelControl15);
            this.groupControl1.Controls.Add(this.txtBillNumber);
            this.groupControl1.Controls.Add(this.labelControl9);
            this.groupControl1.Controls.Add(this.labelControl12);
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.labelControl8);
            this.groupControl1.Controls.Add(this.labelControl5);
            this.groupControl1.Controls.Add(this.txtWaybillNo);
            this.groupControl1.Controls.Add(this.labelControl10);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1096, 148);
            this.groupControl1.TabIndex = 285;
            this.groupControl1.Text = "快件信息";
            // 
            // textEdit1
            // 
            this.textEdit1.Location = new System.Drawing.Point(507, 46);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.textEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit1.Properties.ReadOnly = true;
            this.textEdit1.Size = new System.Drawing.Size(107, 20);
            this.textEdit1.TabIndex = 423;
            // 
            // labelControl23
            // 
            this.labelControl23.Location = new System.Drawing.Point(423, 47);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(84, 14);
            this.labelControl23.TabIndex = 422;
            this.labelControl23.Text = "分公司审核时间";
            // 
            // cbbSmallType
            // 
            this.cbbSmallType.Location = new System.Drawing.Point(279, 44);
            this.cbbSmallType.Name = "cbbSmallType";
            this.cbbSmallType.Properties.Appearance.BackColor = System.Drawing.SystemColors.Window;
            this.cbbSmallType.Properties.Appearance.Options.UseBackColor = true;
            this.cbbSmallType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbSmallType.Properties.NullText = "";
            this.cbbSmallType.Size = new System.Drawing.Size(138, 20);
            this.cbbSmallType.TabIndex = 419;
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(225, 47);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(48, 14);
            this.labelControl13.TabIndex = 418;
            this.labelControl13.Text = "上报小类";
            // 
            // txtAlipayAccount
            // 
            this.txtAlipayAccount.Location = new System.Drawing.Point(427, 114);
            this.txtAlipayAccount.Name = "txtAlipayAccount";
            this.txtAlipayAccount.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtAlipayAccount.Properties.Appearance.Options.UseBackColor = true;
            this.txtAlipayAccount.Properties.ReadOnly = true;
            this.txtAlipayAccount.Size = new System.Drawing.Size(187, 20);
            this.txtAlipayAccount.TabIndex = 417;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(381, 117);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(48, 14);
            this.labelControl7.TabIndex = 416;
            this.labelControl7.Text = "理赔账号";
            // 
            // txtClaimsMonery
            // 
            this.txtClaimsMonery.Location = new System.Drawing.Point(428, 91);
            this.txtClaimsMonery.Name = "txtClaimsMonery";
            this.txtClaimsMonery.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtClaimsMonery.Properties.Appearance.Options.UseBackColor = true;
            this.txtClaimsMonery.Properties.ReadOnly = true;
            this.txtClaimsMonery.Size = new System.Drawing.Size(99, 20);
            this.txtClaimsMonery.TabIndex = 415;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(379, 94);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(48, 14);
            this.labelControl6.TabIndex = 414;
            this.labelControl6.Text = "理赔金额";
            // 
            // txtNetworkStationCode
            // 
            this.txtNetworkStationCode.Location = new System.Drawing.Point(50, 44);
            this.txtNetworkStationCode.Name = "txtNetworkStationCode";
            this.txtNetworkStationCode.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtNetworkStationCode.Properties.Appearance.Options.UseBackColor = true;
            this.txtNetworkStationCode.Properties.ReadOnly = true;
            this.txtNetworkStationCode.Size = new System.Drawing.Size(50, 20);
            this.txtNetworkStationCode.TabIndex = 413;
            // 
            // txtNetworkStationName
            // 
            this.txtNetworkStationName.Location = new System.Drawing.Point(101, 44);
            this.txtNetworkStationName.Name = "txtNetworkStationName";
            this.txtNetworkStationName.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtNetworkStationName.Properties.Appearance.Options.UseBackColor = true;
            this.txtNetworkStationName.Properties.ReadOnly = true;
            this.txtNetworkStationName.Size = new System.Drawing.Size(120, 20);
            this.txtNetworkStationName.TabIndex = 412;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(4, 47);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 14);
            this.labelControl3.TabIndex = 411;
            this.labelControl3.Text = "责任网点";
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.MeHandleRemark);
            this.groupControl2.Controls.Add(this.labelControl19);
            this.groupControl2.Controls.Add(this.simBtnRevoke);
            this.groupControl2.Controls.Add(this.SimBtnUpSubmit);
            this.groupControl2.Controls.Add(this.textEdit1);
            this.groupControl2.Controls.Add(this.labelControl23);
            this.groupControl2.Controls.Add(this.cbbSmallType);
            this.groupControl2.Controls.Add(this.labelControl13);
            this.groupControl2.Controls.Add(this.txtAlipayAccount);
            this.groupControl2.Controls.Add(this.labelControl7);
            this.groupControl2.Controls.Add(this.txtClaimsMonery);
            this.groupControl2.Controls.Add(this.labelControl6);
            this.groupControl2.Controls.Add(this.txtNetworkStationCode);
            this.groupControl2.Controls.Add(this.txtNetworkStationName);
            this.groupControl2.Controls.Add(this.labelControl3);
            this.groupControl2.Controls.Add(this.ComplaintTypeEdit);
            this.groupControl2.Controls.Add(this.txtComplaintCode);
            this.groupControl2.Controls.Add(this.txtApplyDate);
            this.groupControl2.Controls.Add(this.labelControl2);
            this.groupControl2.Controls.Add(this.galleryControl1);
            this.groupControl2.Controls.Add(this.labelControl18);
            this.groupControl2.Controls.Add(this.txtRemarks);
            this.groupControl2.Controls.Add(this.labelControl24);
            this.groupControl2.Controls.Add(this.txtSelectDetail);
            this.groupControl2.Controls.Add(this.labelControl25);
            this.groupControl2.Controls.Add(this.txtTelephoneNo);
            this.groupControl2.Controls.Add(this.labelControl26);
            this.groupControl2.Controls.Add(this.labelControl29);
            this.groupControl2.Controls.Add(this.txtComplaintPeople);
            this.groupControl2.Controls.Add(this.txtComplaintName);
            this.groupControl2.Controls.Add(this.labelFillStation);
            this.groupControl2.Controls.Add(this.labelComplaint);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl2.Location = new System.Drawing.Point(0, 148);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(1096, 226);
            this.groupControl2.TabIndex = 287;
            this.groupControl2.Text = "投诉信息";
            // 
            // MeHandleRemark
            // 
            this.MeHandleRemark.Location = new System.Drawing.Point(676, 24);
            this.MeHandleRemark.Name = "MeHandleRemark";
            this.MeHandleRemark.Size = new System.Drawing.Size(327, 80);
            this.MeHandleRemark.TabIndex = 428;
            // 
            // labelControl19
            // 
            this.labelControl19.Location = new System.Drawing.Point(624, 29);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(48, 14);
            this.labelControl19.TabIndex = 426;
            this.labelControl19.Text = "处理备注";
            // 
            // simBtnRevoke
            // 
            this.simBtnRevoke.Location = new System.Drawing.Point(765, 110);
            this.simBtnRevoke.Name = "simBtnRevoke";
            this.simBtnRevoke.Size = new System.Drawing.Size(75, 35);
            this.simBtnRevoke.TabIndex = 425;
            this.simBtnRevoke.Text = "协商撤销";
            this.simBtnRevoke.Click += new System.EventHandler(this.simBtnRevoke_Click);
            // 
            // SimBtnUpSubmit
            // 
            this.SimBtnUpSubmit.Location = new System.Drawing.Point(676, 110);
            this.SimBtnUpSubmit.Name = "SimBtnUpSubmit";
            this.SimBtnUpSubmit.Size = new System.Drawing.Size(75, 35);
            this.SimBtnUpSubmit.TabIndex = 424;
            this.SimBtnUpSubmit.Text = "转正式仲裁";
            this.SimBtnUpSubmit.Click += new System.EventHandler(this.SimBtnUpSubmit_Click);
            // 
            // ComplaintTypeEdit
            // 
            this.ComplaintTypeEdit.Location = new System.Drawing.Point(279, 23);
            this.ComplaintTypeEdit.Name = "ComplaintTypeEdit";
            this.ComplaintTypeEdit.Properties.Appearance.BackColor = System.Drawing.SystemColors.Window;
            this.ComplaintTypeEdit.Properties.Appearance.Options.UseBackColor = true;
            this.ComplaintTypeEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ComplaintTypeEdit.Size = new System.Drawing.Size(138, 20);
            this.ComplaintTypeEdit.TabIndex = 410;
            // 
            // txtComplaintCode
            // 
            this.txtComplaintCode.Location = new System.Drawing.Point(50, 23);
            this.txtComplaintCode.Name = "txtComplaintCode";
            this.txtComplaintCode.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtComplaintCode.Properties.Appearance.Options.UseBackColor = true;
            this.txtComplaintCode.Properties.ReadOnly = true;
            this.txtComplaintCode.Size = new System.Drawing.Size(50, 20);
            this.txtComplaintCode.TabIndex = 409;
            // 
            // txtApplyDate
            // 
            this.txtApplyDate.Location = new System.Drawing.Point(472, 23);
            this.txtApplyDate.Name = "txtApplyDate";
            this.txtApplyDate.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtApplyDate.Properties.Appearance.Options.UseBackColor = true;
            this.txtApplyDate.Properties.ReadOnly = true;
            this.txtApplyDate.Size = new System.Drawing.Size(142, 20);
            this.txtApplyDate.TabIndex = 408;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(423, 26);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 407;
            this.labelControl2.Text = "上报时间";
            // 
            // galleryControl1
            // 
            this.galleryControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.galleryControl1.Controls.Add(this.galleryControlClient1);
            this.galleryControl1.DesignGalleryGroupIndex = 0;
            this.galleryControl1.DesignGalleryItemIndex = 0;
            // 
            // 
            // 
            this.galleryControl1.Gallery.AutoFitColumns = false;
            this.galleryControl1.Gallery.AutoSize = DevExpress.XtraBars.Ribbon.GallerySizeMode.None;
            this.galleryControl1.Gallery.ColumnCount = 1;
            this.galleryControl1.Gallery.ContentHorzAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.galleryControl1.Gallery.FirstItemVertAlignment = DevExpress.XtraBars.Ribbon.Gallery.GalleryItemAlignment.Stretch;
            galleryItemGroup1.Caption = "Group1";
            this.galleryControl1.Gallery.Groups.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItemGroup[] {
            galleryItemGroup1});
            this.galleryControl1.Gallery.ImageSize = new System.Drawing.Size(50, 50);
            this.galleryControl1.Gallery.ItemCheckMode = DevExpress.XtraBars.Ribbon.Gallery.ItemCheckMode.SingleCheck;
            this.galleryControl1.Gallery.ItemImageLayout = DevExpress.Utils.Drawing.ImageLayoutMode.ZoomInside;
            this.galleryControl1.Gallery.LastItemVertAlignment = DevExpress.XtraBars.Ribbon.Gallery.GalleryItemAlignment.Stretch;
            this.galleryControl1.Gallery.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.galleryControl1.Gallery.ScrollMode = DevExpress.XtraBars.Ribbon.Gallery.GalleryScrollMode.Smooth;
            this.galleryControl1.Gallery.ShowGroupCaption = false;
            this.galleryControl1.Gallery.ShowScrollBar = DevExpress.XtraBars.Ribbon.Gallery.ShowScrollBar.Auto;
            this.galleryControl1.Gallery.ItemClick += new DevExpress.XtraBars.Ribbon.GalleryItemClickEventHandler(this.galleryControlGallery1_ItemClick);
            this.galleryControl1.Location = new System.Drawing.Point(49, 168);
            this.galleryControl1.Name = "galleryControl1";
            this.galleryControl1.Size = new System.Drawing.Size(328, 45);
            this.galleryControl1.TabIndex = 0;
            this.galleryControl1.Text = "galleryControl1";
            // 
            // galleryControlClient1
            // 
            this.galleryControlClient1.GalleryControl = this.galleryControl1;
            this.galleryControlClient1.Location = new System.Drawing.Point(1, 1);
            this.galleryControlClient1.Size = new System.Drawing.Size(326, 43);
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(3, 167);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(48, 14);
            this.labelControl18.TabIndex = 405;
            this.labelControl18.Text = "图片信息";
            // 
            // txtRemarks
            // 
            this.txtRemarks.Location = new System.Drawing.Point(427, 135);
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtRemarks.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRemarks.Properties.Appearance.Options.UseBackColor = true;
            this.txtRemarks.Properties.Appearance.Options.UseFont = true;
            this.txtRemarks.Properties.ReadOnly = true;
            this.txtRemarks.Size = new System.Drawing.Size(187, 81);
            this.txtRemarks.TabIndex = 316;
            // 
            // labelControl24
            // 
            this.labelControl24.Location = new System.Drawing.Point(403, 137);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(24, 14);
            this.labelControl24.TabIndex = 315;
            this.labelControl24.Text = "备注";
            // 
            // txtSelectDetail
            // 
            this.txtSelectDetail.Location = new System.Drawing.Point(50, 64);
            this.txtSelectDetail.Name = "txtSelectDetail";
            this.txtSelectDetail.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtSelectDetail.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSelectDetail.Properties.Appearance.Options.UseBackColor = true;
            this.txtSelectDetail.Properties.Appearance.Options.UseFont = true;
            this.txtSelectDetail.Properties.ReadOnly = true;
            this.txtSelectDetail.Size = new System.Drawing.Size(328, 100);
            this.txtSelectDetail.TabIndex = 314;
            // 
            // labelControl25
            // 
            this.labelControl25.Location = new System.Drawing.Point(4, 69);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(48, 14);
            this.labelControl25.TabIndex = 313;
            this.labelControl25.Text = "查询描述";
            // 
            // txtTelephoneNo
            // 
            this.txtTelephoneNo.Location = new System.Drawing.Point(428, 68);
            this.txtTelephoneNo.Name = "txtTelephoneNo";
            this.txtTelephoneNo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtTelephoneNo.Properties.Appearance.Options.UseBackColor = true;
            this.txtTelephoneNo.Properties.ReadOnly = true;
            this.txtTelephoneNo.Size = new System.Drawing.Size(142, 20);
            this.txtTelephoneNo.TabIndex = 312;
            // 
            // labelControl26
            // 
            this.labelControl26.Location = new System.Drawing.Point(379, 70);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Size = new System.Drawing.Size(48, 14);
            this.labelControl26.TabIndex = 311;
            this.labelControl26.Text = "联系电话";
            // 
            // labelControl29
            // 
            this.labelControl29.Location = new System.Drawing.Point(225, 26);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(48, 14);
            this.labelControl29.TabIndex = 310;
            this.labelControl29.Text = "上报类型";
            // 
            // txtComplaintPeople
            // 
            this.txtComplaintPeople.Location = new System.Drawing.Point(562, 91);
            this.txtComplaintPeople.Name = "txtComplaintPeople";
            this.txtComplaintPeople.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtComplaintPeople.Properties.Appearance.Options.UseBackColor = true;
            this.txtComplaintPeople.Properties.ReadOnly = true;
            this.txtComplaintPeople.Size = new System.Drawing.Size(52, 20);
            this.txtComplaintPeople.TabIndex = 308;
            // 
            // txtComplaintName
            // 
            this.txtComplaintName.Location = new System.Drawing.Point(101, 23);
            this.txtComplaintName.Name = "txtComplaintName";
            this.txtComplaintName.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtComplaintName.Properties.Appearance.Options.UseBackColor = true;
            this.txtComplaintName.Properties.ReadOnly = true;
            this.txtComplaintName.Size = new System.Drawing.Size(120, 20);
            this.txtComplaintName.TabIndex = 285;
            // 
            // labelFillStation
            // 
            this.labelFillStation.Location = new System.Drawing.Point(527, 94);
            this.labelFillStation.Name = "labelFillStation";
            this.labelFillStation.Size = new System.Drawing.Size(36, 14);
            this.labelFillStation.TabIndex = 245;
            this.labelFillStation.Text = "上报人";
            // 
            // labelComplaint
            // 
            this.labelComplaint.Location = new System.Drawing.Point(4, 26);
            this.labelComplaint.Name = "labelComplaint";
            this.labelComplaint.Size = new System.Drawing.Size(48, 14);
            this.labelComplaint.TabIndex = 61;
            this.labelComplaint.Text = "上报网点";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.groupControl2);
            this.panel1.Controls.Add(this.groupControl1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1096, 374);
            this.panel1.TabIndex = 1;
            // 
            // UcConsultHandle
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Name = "UcConsultHandle";
            this.Size = new System.Drawing.Size(1096, 374);
            this.Load += new System.EventHandler(this.UcConsultHandle_Load);
            ((System.ComponentModel.ISupportInitialize)(this.TypeCurrency.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LpCustomsExamine.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceiverAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GoodsType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceiverCompany.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SendDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodsName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceiverName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceiverPhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendCompany.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEndStationName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendTelephoneNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWeight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIsValuables.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEndStationCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendPeople.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStartStationName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStartStationCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIsInsurance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWaybillNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbSmallType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAlipayAccount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtClaimsMonery.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNetworkStationCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNetworkStationName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MeHandleRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComplaintTypeEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComplaintCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtApplyDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.galleryControl1)).EndInit();
            this.galleryControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtRemarks.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSelectDetail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelephoneNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComplaintPeople.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComplaintName.Properties)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        public DevExpress.XtraEditors.LookUpEdit TypeCurrency;
        private DevExpress.XtraEditors.LabelControl labelControl31;
        public DevExpress.XtraEditors.LookUpEdit LpCustomsExamine;
        private DevExpress.XtraEditors.LabelControl labelControl30;
        public DevExpress.XtraEditors.LabelControl lblComplaintTips;
        private System.Windows.Forms.Label lblIsAccident;
        private System.Windows.Forms.Label lblIsGoods;
        private System.Windows.Forms.Label lblInsuredradio;
        private System.Windows.Forms.Label lblIsTaobao;
        public DevExpress.XtraEditors.LabelControl labelPrompt;
        public DevExpress.XtraEditors.TextEdit txtReceiverAddress;
        public DevExpress.XtraEditors.LookUpEdit GoodsType;
        public DevExpress.XtraEditors.TextEdit txtSendAddress;
        public DevExpress.XtraEditors.LabelControl lblProccessStatu;
        public DevExpress.XtraEditors.SimpleButton btnSelectWaybillNo;
        public DevExpress.XtraEditors.TextEdit txtReceiverCompany;
        public DevExpress.XtraEditors.TextEdit SendDate;
        public DevExpress.XtraEditors.TextEdit txtGoodsName;
        public DevExpress.XtraEditors.TextEdit txtReceiverName;
        public DevExpress.XtraEditors.TextEdit txtReceiverPhone;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        public DevExpress.XtraEditors.TextEdit txtSendCompany;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        public DevExpress.XtraEditors.TextEdit txtEndStationName;
        private DevExpress.XtraEditors.LabelControl labelControl36;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        public DevExpress.XtraEditors.TextEdit txtSendTelephoneNo;
        public DevExpress.XtraEditors.TextEdit txtWeight;
        public DevExpress.XtraEditors.TextEdit txtIsValuables;
        private DevExpress.XtraEditors.LabelControl labelControl37;
        private DevExpress.XtraEditors.LabelControl labelControl27;
        public DevExpress.XtraEditors.TextEdit txtEndStationCode;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl38;
        public DevExpress.XtraEditors.TextEdit txtNo;
        public DevExpress.XtraEditors.TextEdit txtSendPeople;
        public DevExpress.XtraEditors.TextEdit txtStartStationName;
        private DevExpress.XtraEditors.LabelControl labelControl28;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        public DevExpress.XtraEditors.TextEdit txtStartStationCode;
        public DevExpress.XtraEditors.TextEdit txtValue;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        public DevExpress.XtraEditors.TextEdit txtIsInsurance;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        public DevExpress.XtraEditors.TextEdit txtBillNumber;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        public DevExpress.XtraEditors.TextEdit txtWaybillNo;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        public DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        public DevExpress.XtraEditors.LookUpEdit cbbSmallType;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        public DevExpress.XtraEditors.TextEdit txtAlipayAccount;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        public DevExpress.XtraEditors.TextEdit txtClaimsMonery;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        public DevExpress.XtraEditors.TextEdit txtNetworkStationCode;
        public DevExpress.XtraEditors.TextEdit txtNetworkStationName;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        public DevExpress.XtraEditors.LookUpEdit ComplaintTypeEdit;
        public DevExpress.XtraEditors.TextEdit txtComplaintCode;
        public DevExpress.XtraEditors.TextEdit txtApplyDate;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraBars.Ribbon.GalleryControl galleryControl1;
        private DevExpress.XtraBars.Ribbon.GalleryControlClient galleryControlClient1;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        public DevExpress.XtraEditors.MemoEdit txtRemarks;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        public DevExpress.XtraEditors.MemoEdit txtSelectDetail;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        public DevExpress.XtraEditors.TextEdit txtTelephoneNo;
        private DevExpress.XtraEditors.LabelControl labelControl26;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        public DevExpress.XtraEditors.TextEdit txtComplaintPeople;
        public DevExpress.XtraEditors.TextEdit txtComplaintName;
        private DevExpress.XtraEditors.LabelControl labelFillStation;
        private DevExpress.XtraEditors.LabelControl labelComplaint;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.SimpleButton simBtnRevoke;
        private DevExpress.XtraEditors.SimpleButton SimBtnUpSubmit;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.MemoEdit MeHandleRemark;
    }
}
