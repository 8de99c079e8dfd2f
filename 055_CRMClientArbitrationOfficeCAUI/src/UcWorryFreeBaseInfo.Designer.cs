namespace CRM.Client.ArbitrationOffice.CAUI
{
    partial class UcWorryFreeBaseInfo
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UcWorryFreeBaseInfo));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.lueRevokeReason = new DevExpress.XtraEditors.LookUpEdit();
            this.btnDetail = new DevExpress.XtraEditors.SimpleButton();
            this.BtnZiLiaoDetails = new DevExpress.XtraEditors.SimpleButton();
            this.TxtAccountNumber = new DevExpress.XtraEditors.TextEdit();
            this.BtnSearchImage = new DevExpress.XtraEditors.SimpleButton();
            this.LbStateName = new DevExpress.XtraEditors.LabelControl();
            this.LpBigApplyType = new DevExpress.XtraEditors.LookUpEdit();
            this.LpApplyType = new DevExpress.XtraEditors.LookUpEdit();
            this.txtWaybillNo = new DevExpress.XtraEditors.TextEdit();
            this.txtSendPeople = new DevExpress.XtraEditors.TextEdit();
            this.txtReceiverName = new DevExpress.XtraEditors.TextEdit();
            this.txtReceiverAddress = new DevExpress.XtraEditors.TextEdit();
            this.GoodsTypeEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.LpPaymentObject = new DevExpress.XtraEditors.LookUpEdit();
            this.txtRemarks = new DevExpress.XtraEditors.MemoEdit();
            this.txtResponsStation = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.TxtCompensationPrice = new DevExpress.XtraEditors.TextEdit();
            this.TxtWorth = new DevExpress.XtraEditors.TextEdit();
            this.RgCheckYiShiHandleType = new DevExpress.XtraEditors.RadioGroup();
            this.TxtSendStation = new DevExpress.XtraEditors.TextEdit();
            this.LpPrePaymentReason = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem37 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtSendTelephoneNo = new DevExpress.XtraEditors.ButtonEdit();
            this.txtReceiverPhone = new DevExpress.XtraEditors.ButtonEdit();
            this.layoutControl1.BeginInit();
            this.layoutControl1.SuspendLayout();
            this.lueRevokeReason.Properties.BeginInit();
            this.TxtAccountNumber.Properties.BeginInit();
            this.LpBigApplyType.Properties.BeginInit();
            this.LpApplyType.Properties.BeginInit();
            this.txtWaybillNo.Properties.BeginInit();
            this.txtSendPeople.Properties.BeginInit();
            this.txtReceiverName.Properties.BeginInit();
            this.txtReceiverAddress.Properties.BeginInit();
            this.GoodsTypeEdit.Properties.BeginInit();
            this.LpPaymentObject.Properties.BeginInit();
            this.txtRemarks.Properties.BeginInit();
            this.txtResponsStation.Properties.BeginInit();
            this.TxtCompensationPrice.Properties.BeginInit();
            this.TxtWorth.Properties.BeginInit();
            this.RgCheckYiShiHandleType.Properties.BeginInit();
            this.TxtSendStation.Properties.BeginInit();
            this.LpPrePaymentReason.Properties.BeginInit();
            this.layoutControlGroup1.BeginInit();
            this.layoutControlItem1.BeginInit();
            this.layoutControlItem2.BeginInit();
            this.layoutControlItem4.BeginInit();
            this.layoutControlItem6.BeginInit();
            this.layoutControlItem7.BeginInit();
            this.layoutControlItem8.BeginInit();
            this.layoutControlItem9.BeginInit();
            this.layoutControlItem10.BeginInit();
            this.layoutControlItem11.BeginInit();
            this.layoutControlItem22.BeginInit();
            this.layoutControlItem24.BeginInit();
            this.layoutControlItem37.BeginInit();
            this.layoutControlItem20.BeginInit();
            this.layoutControlItem14.BeginInit();
            this.layoutControlItem13.BeginInit();
            this.layoutControlItem3.BeginInit();
            this.emptySpaceItem1.BeginInit();
            this.layoutControlItem5.BeginInit();
            this.emptySpaceItem2.BeginInit();
            this.emptySpaceItem3.BeginInit();
            this.layoutControlItem12.BeginInit();
            this.layoutControlItem16.BeginInit();
            this.layoutControlItem15.BeginInit();
            this.layoutControlItem17.BeginInit();
            this.layoutControlItem18.BeginInit();
            this.layoutControlItem19.BeginInit();
            this.txtSendTelephoneNo.Properties.BeginInit();
            this.txtReceiverPhone.Properties.BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.lueRevokeReason);
            this.layoutControl1.Controls.Add(this.btnDetail);
            this.layoutControl1.Controls.Add(this.BtnZiLiaoDetails);
            this.layoutControl1.Controls.Add(this.TxtAccountNumber);
            this.layoutControl1.Controls.Add(this.BtnSearchImage);
            this.layoutControl1.Controls.Add(this.LbStateName);
            this.layoutControl1.Controls.Add(this.LpBigApplyType);
            this.layoutControl1.Controls.Add(this.LpApplyType);
            this.layoutControl1.Controls.Add(this.txtWaybillNo);
            this.layoutControl1.Controls.Add(this.txtSendPeople);
            this.layoutControl1.Controls.Add(this.txtReceiverName);
            this.layoutControl1.Controls.Add(this.txtReceiverAddress);
            this.layoutControl1.Controls.Add(this.GoodsTypeEdit);
            this.layoutControl1.Controls.Add(this.LpPaymentObject);
            this.layoutControl1.Controls.Add(this.txtRemarks);
            this.layoutControl1.Controls.Add(this.txtResponsStation);
            this.layoutControl1.Controls.Add(this.TxtCompensationPrice);
            this.layoutControl1.Controls.Add(this.TxtWorth);
            this.layoutControl1.Controls.Add(this.RgCheckYiShiHandleType);
            this.layoutControl1.Controls.Add(this.TxtSendStation);
            this.layoutControl1.Controls.Add(this.LpPrePaymentReason);
            this.layoutControl1.Controls.Add(this.txtSendTelephoneNo);
            this.layoutControl1.Controls.Add(this.txtReceiverPhone);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(957, 442, 793, 421);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(945, 268);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // lueRevokeReason
            // 
            this.lueRevokeReason.Location = new System.Drawing.Point(786, 137);
            this.lueRevokeReason.Name = "lueRevokeReason";
            this.lueRevokeReason.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lueRevokeReason.Properties.Appearance.Options.UseForeColor = true;
            this.lueRevokeReason.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueRevokeReason.Size = new System.Drawing.Size(157, 20);
            this.lueRevokeReason.StyleController = this.layoutControl1;
            this.lueRevokeReason.TabIndex = 432;
            // 
            // btnDetail
            // 
            this.btnDetail.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.btnDetail.Appearance.Options.UseForeColor = true;
            this.btnDetail.Location = new System.Drawing.Point(884, 82);
            this.btnDetail.Name = "btnDetail";
            this.btnDetail.Size = new System.Drawing.Size(59, 22);
            this.btnDetail.StyleController = this.layoutControl1;
            this.btnDetail.TabIndex = 431;
            this.btnDetail.Text = "详情";
            this.btnDetail.Click += new System.EventHandler(this.btnDetail_Click);
            // 
            // BtnZiLiaoDetails
            // 
            this.BtnZiLiaoDetails.Image = ((System.Drawing.Image)(resources.GetObject("BtnZiLiaoDetails.Image")));
            this.BtnZiLiaoDetails.Location = new System.Drawing.Point(826, 190);
            this.BtnZiLiaoDetails.Name = "BtnZiLiaoDetails";
            this.BtnZiLiaoDetails.Size = new System.Drawing.Size(117, 38);
            this.BtnZiLiaoDetails.StyleController = this.layoutControl1;
            this.BtnZiLiaoDetails.TabIndex = 430;
            this.BtnZiLiaoDetails.Text = "完善资料查看";
            this.BtnZiLiaoDetails.Click += new System.EventHandler(this.BtnZiLiaoDetails_Click);
            // 
            // TxtAccountNumber
            // 
            this.TxtAccountNumber.Enabled = false;
            this.TxtAccountNumber.Location = new System.Drawing.Point(786, 108);
            this.TxtAccountNumber.Name = "TxtAccountNumber";
            this.TxtAccountNumber.Properties.ReadOnly = true;
            this.TxtAccountNumber.Size = new System.Drawing.Size(157, 20);
            this.TxtAccountNumber.StyleController = this.layoutControl1;
            this.TxtAccountNumber.TabIndex = 429;
            // 
            // BtnSearchImage
            // 
            this.BtnSearchImage.Image = ((System.Drawing.Image)(resources.GetObject("BtnSearchImage.Image")));
            this.BtnSearchImage.Location = new System.Drawing.Point(723, 190);
            this.BtnSearchImage.Name = "BtnSearchImage";
            this.BtnSearchImage.Size = new System.Drawing.Size(99, 38);
            this.BtnSearchImage.StyleController = this.layoutControl1;
            this.BtnSearchImage.TabIndex = 428;
            this.BtnSearchImage.Text = "查看图片";
            this.BtnSearchImage.Click += new System.EventHandler(this.BtnSearchImage_Click);
            // 
            // LbStateName
            // 
            this.LbStateName.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.LbStateName.Appearance.ForeColor = System.Drawing.Color.Red;
            this.LbStateName.Location = new System.Drawing.Point(674, 2);
            this.LbStateName.Name = "LbStateName";
            this.LbStateName.Size = new System.Drawing.Size(267, 23);
            this.LbStateName.StyleController = this.layoutControl1;
            this.LbStateName.TabIndex = 427;
            // 
            // LpBigApplyType
            // 
            this.LpBigApplyType.Location = new System.Drawing.Point(65, 2);
            this.LpBigApplyType.Name = "LpBigApplyType";
            this.LpBigApplyType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.LpBigApplyType.Size = new System.Drawing.Size(258, 20);
            this.LpBigApplyType.StyleController = this.layoutControl1;
            this.LpBigApplyType.TabIndex = 4;
            // 
            // LpApplyType
            // 
            this.LpApplyType.Location = new System.Drawing.Point(390, 2);
            this.LpApplyType.Name = "LpApplyType";
            this.LpApplyType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.LpApplyType.Size = new System.Drawing.Size(245, 20);
            this.LpApplyType.StyleController = this.layoutControl1;
            this.LpApplyType.TabIndex = 5;
            // 
            // txtWaybillNo
            // 
            this.txtWaybillNo.Location = new System.Drawing.Point(65, 29);
            this.txtWaybillNo.Name = "txtWaybillNo";
            this.txtWaybillNo.Size = new System.Drawing.Size(258, 20);
            this.txtWaybillNo.StyleController = this.layoutControl1;
            this.txtWaybillNo.TabIndex = 7;
            // 
            // txtSendPeople
            // 
            this.txtSendPeople.Location = new System.Drawing.Point(65, 55);
            this.txtSendPeople.Name = "txtSendPeople";
            this.txtSendPeople.Size = new System.Drawing.Size(258, 20);
            this.txtSendPeople.StyleController = this.layoutControl1;
            this.txtSendPeople.TabIndex = 9;
            // 
            // txtReceiverName
            // 
            this.txtReceiverName.Location = new System.Drawing.Point(591, 55);
            this.txtReceiverName.Name = "txtReceiverName";
            this.txtReceiverName.Size = new System.Drawing.Size(128, 20);
            this.txtReceiverName.StyleController = this.layoutControl1;
            this.txtReceiverName.TabIndex = 11;
            // 
            // txtReceiverAddress
            // 
            this.txtReceiverAddress.Location = new System.Drawing.Point(65, 82);
            this.txtReceiverAddress.Name = "txtReceiverAddress";
            this.txtReceiverAddress.Size = new System.Drawing.Size(459, 20);
            this.txtReceiverAddress.StyleController = this.layoutControl1;
            this.txtReceiverAddress.TabIndex = 13;
            // 
            // GoodsTypeEdit
            // 
            this.GoodsTypeEdit.Location = new System.Drawing.Point(591, 82);
            this.GoodsTypeEdit.Name = "GoodsTypeEdit";
            this.GoodsTypeEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.GoodsTypeEdit.Size = new System.Drawing.Size(128, 20);
            this.GoodsTypeEdit.StyleController = this.layoutControl1;
            this.GoodsTypeEdit.TabIndex = 14;
            // 
            // LpPaymentObject
            // 
            this.LpPaymentObject.Location = new System.Drawing.Point(591, 108);
            this.LpPaymentObject.Name = "LpPaymentObject";
            this.LpPaymentObject.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.LpPaymentObject.Size = new System.Drawing.Size(128, 20);
            this.LpPaymentObject.StyleController = this.layoutControl1;
            this.LpPaymentObject.TabIndex = 25;
            // 
            // txtRemarks
            // 
            this.txtRemarks.Location = new System.Drawing.Point(65, 163);
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Size = new System.Drawing.Size(654, 65);
            this.txtRemarks.StyleController = this.layoutControl1;
            this.txtRemarks.TabIndex = 27;
            // 
            // txtResponsStation
            // 
            this.txtResponsStation.ItemCount = 0;
            this.txtResponsStation.Location = new System.Drawing.Point(387, 137);
            this.txtResponsStation.Name = "txtResponsStation";
            this.txtResponsStation.PopupOffset = new System.Drawing.Point(12, 0);
            this.txtResponsStation.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.txtResponsStation.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.txtResponsStation.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtResponsStation.Properties.Appearance.Options.UseForeColor = true;
            this.txtResponsStation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Minus, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, "", null, null, true)});
            this.txtResponsStation.SelectAll = false;
            this.txtResponsStation.SelectItem = null;
            this.txtResponsStation.SelectValue = null;
            this.txtResponsStation.Size = new System.Drawing.Size(332, 20);
            this.txtResponsStation.StyleController = this.layoutControl1;
            this.txtResponsStation.TabIndex = 422;
            this.txtResponsStation.TriggersEnabled = true;
            // 
            // TxtCompensationPrice
            // 
            this.TxtCompensationPrice.Location = new System.Drawing.Point(387, 108);
            this.TxtCompensationPrice.Name = "TxtCompensationPrice";
            this.TxtCompensationPrice.Size = new System.Drawing.Size(137, 20);
            this.TxtCompensationPrice.StyleController = this.layoutControl1;
            this.TxtCompensationPrice.TabIndex = 23;
            // 
            // TxtWorth
            // 
            this.TxtWorth.Location = new System.Drawing.Point(786, 82);
            this.TxtWorth.Name = "TxtWorth";
            this.TxtWorth.Size = new System.Drawing.Size(94, 20);
            this.TxtWorth.StyleController = this.layoutControl1;
            this.TxtWorth.TabIndex = 17;
            // 
            // RgCheckYiShiHandleType
            // 
            this.RgCheckYiShiHandleType.Location = new System.Drawing.Point(65, 108);
            this.RgCheckYiShiHandleType.Name = "RgCheckYiShiHandleType";
            this.RgCheckYiShiHandleType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "预赔付"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "确认遗失原价赔偿")});
            this.RgCheckYiShiHandleType.Size = new System.Drawing.Size(255, 25);
            this.RgCheckYiShiHandleType.StyleController = this.layoutControl1;
            this.RgCheckYiShiHandleType.TabIndex = 425;
            // 
            // TxtSendStation
            // 
            this.TxtSendStation.Enabled = false;
            this.TxtSendStation.Location = new System.Drawing.Point(390, 29);
            this.TxtSendStation.Name = "TxtSendStation";
            this.TxtSendStation.Size = new System.Drawing.Size(245, 20);
            this.TxtSendStation.StyleController = this.layoutControl1;
            this.TxtSendStation.TabIndex = 426;
            // 
            // LpPrePaymentReason
            // 
            this.LpPrePaymentReason.Location = new System.Drawing.Point(65, 137);
            this.LpPrePaymentReason.Name = "LpPrePaymentReason";
            this.LpPrePaymentReason.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.LpPrePaymentReason.Size = new System.Drawing.Size(255, 20);
            this.LpPrePaymentReason.StyleController = this.layoutControl1;
            this.LpPrePaymentReason.TabIndex = 429;
            this.LpPrePaymentReason.ToolTip = "（1）、确定遗失不确定价值：需要发件公司完善价值后再赔\r\n（2）、不确定遗失继续寻找（举证），48小时找不到快件也无法提供无责凭证，直接" +
    "赔偿";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem4,
            this.layoutControlItem6,
            this.layoutControlItem7,
            this.layoutControlItem8,
            this.layoutControlItem9,
            this.layoutControlItem10,
            this.layoutControlItem11,
            this.layoutControlItem22,
            this.layoutControlItem24,
            this.layoutControlItem37,
            this.layoutControlItem20,
            this.layoutControlItem14,
            this.layoutControlItem13,
            this.layoutControlItem3,
            this.emptySpaceItem1,
            this.layoutControlItem5,
            this.emptySpaceItem2,
            this.emptySpaceItem3,
            this.layoutControlItem12,
            this.layoutControlItem16,
            this.layoutControlItem15,
            this.layoutControlItem17,
            this.layoutControlItem18,
            this.layoutControlItem19});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(945, 268);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.LpBigApplyType;
            this.layoutControlItem1.CustomizationFormText = "上报大类";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(325, 27);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(325, 27);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(325, 27);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.Text = "上报大类";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.LpApplyType;
            this.layoutControlItem2.CustomizationFormText = "上报小类";
            this.layoutControlItem2.Location = new System.Drawing.Point(325, 0);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(312, 27);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(312, 27);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(312, 27);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = "上报小类";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.txtWaybillNo;
            this.layoutControlItem4.CustomizationFormText = "运单号";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 27);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(325, 26);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(325, 26);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(325, 26);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.Text = "运单号";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.txtSendPeople;
            this.layoutControlItem6.CustomizationFormText = "寄件人";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 53);
            this.layoutControlItem6.MaxSize = new System.Drawing.Size(325, 27);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(325, 27);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(325, 27);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.Text = "寄件人";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.txtSendTelephoneNo;
            this.layoutControlItem7.CustomizationFormText = "寄件电话";
            this.layoutControlItem7.Location = new System.Drawing.Point(325, 53);
            this.layoutControlItem7.MinSize = new System.Drawing.Size(50, 25);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(201, 27);
            this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem7.Text = "寄件电话";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.txtReceiverName;
            this.layoutControlItem8.CustomizationFormText = "收件人";
            this.layoutControlItem8.Location = new System.Drawing.Point(526, 53);
            this.layoutControlItem8.MaxSize = new System.Drawing.Size(195, 27);
            this.layoutControlItem8.MinSize = new System.Drawing.Size(195, 27);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(195, 27);
            this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem8.Text = "收件人";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.txtReceiverPhone;
            this.layoutControlItem9.CustomizationFormText = "收件电话";
            this.layoutControlItem9.Location = new System.Drawing.Point(721, 53);
            this.layoutControlItem9.MaxSize = new System.Drawing.Size(224, 27);
            this.layoutControlItem9.MinSize = new System.Drawing.Size(224, 27);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(224, 27);
            this.layoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem9.Text = "收件电话";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.txtReceiverAddress;
            this.layoutControlItem10.CustomizationFormText = "收货地址";
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 80);
            this.layoutControlItem10.MaxSize = new System.Drawing.Size(526, 24);
            this.layoutControlItem10.MinSize = new System.Drawing.Size(526, 24);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(526, 26);
            this.layoutControlItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem10.Text = "收货地址";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.GoodsTypeEdit;
            this.layoutControlItem11.CustomizationFormText = "货物类型";
            this.layoutControlItem11.Location = new System.Drawing.Point(526, 80);
            this.layoutControlItem11.MaxSize = new System.Drawing.Size(195, 24);
            this.layoutControlItem11.MinSize = new System.Drawing.Size(195, 24);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(195, 26);
            this.layoutControlItem11.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem11.Text = "货物类型";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.Control = this.LpPaymentObject;
            this.layoutControlItem22.CustomizationFormText = "赔付对象";
            this.layoutControlItem22.Location = new System.Drawing.Point(526, 106);
            this.layoutControlItem22.MaxSize = new System.Drawing.Size(195, 29);
            this.layoutControlItem22.MinSize = new System.Drawing.Size(195, 29);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Size = new System.Drawing.Size(195, 29);
            this.layoutControlItem22.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem22.Text = "赔付对象";
            this.layoutControlItem22.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem24
            // 
            this.layoutControlItem24.Control = this.txtRemarks;
            this.layoutControlItem24.CustomizationFormText = "申请原因";
            this.layoutControlItem24.Location = new System.Drawing.Point(0, 161);
            this.layoutControlItem24.MaxSize = new System.Drawing.Size(721, 69);
            this.layoutControlItem24.MinSize = new System.Drawing.Size(721, 69);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Size = new System.Drawing.Size(721, 107);
            this.layoutControlItem24.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem24.Text = "申请原因";
            this.layoutControlItem24.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem37
            // 
            this.layoutControlItem37.Control = this.txtResponsStation;
            this.layoutControlItem37.CustomizationFormText = "认责网点";
            this.layoutControlItem37.Location = new System.Drawing.Point(322, 135);
            this.layoutControlItem37.MaxSize = new System.Drawing.Size(399, 26);
            this.layoutControlItem37.MinSize = new System.Drawing.Size(399, 26);
            this.layoutControlItem37.Name = "layoutControlItem37";
            this.layoutControlItem37.Size = new System.Drawing.Size(399, 26);
            this.layoutControlItem37.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem37.Text = "认责网点";
            this.layoutControlItem37.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.TxtCompensationPrice;
            this.layoutControlItem20.CustomizationFormText = "*赔付金额";
            this.layoutControlItem20.Location = new System.Drawing.Point(322, 106);
            this.layoutControlItem20.MaxSize = new System.Drawing.Size(204, 29);
            this.layoutControlItem20.MinSize = new System.Drawing.Size(204, 29);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(204, 29);
            this.layoutControlItem20.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem20.Text = "*赔付金额";
            this.layoutControlItem20.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.TxtWorth;
            this.layoutControlItem14.CustomizationFormText = "参考价值";
            this.layoutControlItem14.Location = new System.Drawing.Point(721, 80);
            this.layoutControlItem14.MaxSize = new System.Drawing.Size(161, 26);
            this.layoutControlItem14.MinSize = new System.Drawing.Size(161, 26);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(161, 26);
            this.layoutControlItem14.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem14.Text = "参考价值";
            this.layoutControlItem14.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.RgCheckYiShiHandleType;
            this.layoutControlItem13.CustomizationFormText = "赔付类型";
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 106);
            this.layoutControlItem13.MaxSize = new System.Drawing.Size(322, 29);
            this.layoutControlItem13.MinSize = new System.Drawing.Size(322, 29);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(322, 29);
            this.layoutControlItem13.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem13.Text = "赔付类型";
            this.layoutControlItem13.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.LbStateName;
            this.layoutControlItem3.Location = new System.Drawing.Point(672, 0);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(271, 27);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(271, 27);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(273, 27);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(637, 0);
            this.emptySpaceItem1.MaxSize = new System.Drawing.Size(35, 27);
            this.emptySpaceItem1.MinSize = new System.Drawing.Size(35, 27);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(35, 27);
            this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.BtnSearchImage;
            this.layoutControlItem5.Location = new System.Drawing.Point(721, 188);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(103, 42);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(103, 42);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(103, 80);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(721, 161);
            this.emptySpaceItem2.MaxSize = new System.Drawing.Size(224, 27);
            this.emptySpaceItem2.MinSize = new System.Drawing.Size(224, 27);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(224, 27);
            this.emptySpaceItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(637, 27);
            this.emptySpaceItem3.MaxSize = new System.Drawing.Size(308, 26);
            this.emptySpaceItem3.MinSize = new System.Drawing.Size(308, 26);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(308, 26);
            this.emptySpaceItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.TxtAccountNumber;
            this.layoutControlItem12.Location = new System.Drawing.Point(721, 106);
            this.layoutControlItem12.MaxSize = new System.Drawing.Size(224, 29);
            this.layoutControlItem12.MinSize = new System.Drawing.Size(224, 29);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(224, 29);
            this.layoutControlItem12.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem12.Text = "支付宝账号";
            this.layoutControlItem12.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.TxtSendStation;
            this.layoutControlItem16.CustomizationFormText = "发件网点";
            this.layoutControlItem16.Location = new System.Drawing.Point(325, 27);
            this.layoutControlItem16.MaxSize = new System.Drawing.Size(312, 26);
            this.layoutControlItem16.MinSize = new System.Drawing.Size(312, 26);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(312, 26);
            this.layoutControlItem16.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem16.Text = "发件网点";
            this.layoutControlItem16.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.LpPrePaymentReason;
            this.layoutControlItem15.CustomizationFormText = "预赔付原因";
            this.layoutControlItem15.Location = new System.Drawing.Point(0, 135);
            this.layoutControlItem15.MaxSize = new System.Drawing.Size(322, 26);
            this.layoutControlItem15.MinSize = new System.Drawing.Size(322, 26);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(322, 26);
            this.layoutControlItem15.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem15.Text = "预赔付原因";
            this.layoutControlItem15.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.BtnZiLiaoDetails;
            this.layoutControlItem17.Location = new System.Drawing.Point(824, 188);
            this.layoutControlItem17.MaxSize = new System.Drawing.Size(121, 42);
            this.layoutControlItem17.MinSize = new System.Drawing.Size(121, 42);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(121, 80);
            this.layoutControlItem17.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem17.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem17.TextVisible = false;
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.btnDetail;
            this.layoutControlItem18.Location = new System.Drawing.Point(882, 80);
            this.layoutControlItem18.MaxSize = new System.Drawing.Size(63, 26);
            this.layoutControlItem18.MinSize = new System.Drawing.Size(63, 26);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(63, 26);
            this.layoutControlItem18.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem18.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem18.TextVisible = false;
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.layoutControlItem19.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem19.Control = this.lueRevokeReason;
            this.layoutControlItem19.Location = new System.Drawing.Point(721, 135);
            this.layoutControlItem19.MaxSize = new System.Drawing.Size(224, 26);
            this.layoutControlItem19.MinSize = new System.Drawing.Size(224, 26);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(224, 26);
            this.layoutControlItem19.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem19.Text = "撤销原因";
            this.layoutControlItem19.TextSize = new System.Drawing.Size(60, 14);
            // 
            // txtSendTelephoneNo
            // 
            this.txtSendTelephoneNo.Location = new System.Drawing.Point(390, 55);
            this.txtSendTelephoneNo.Name = "txtSendTelephoneNo";
            this.txtSendTelephoneNo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("txtSendTelephoneNo.Properties.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject10, "", null, null, true)});
            this.txtSendTelephoneNo.Size = new System.Drawing.Size(134, 22);
            this.txtSendTelephoneNo.StyleController = this.layoutControl1;
            this.txtSendTelephoneNo.TabIndex = 10;
            this.txtSendTelephoneNo.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtSendTelephoneNo_ButtonClick);
            // 
            // txtReceiverPhone
            // 
            this.txtReceiverPhone.Location = new System.Drawing.Point(786, 55);
            this.txtReceiverPhone.Name = "txtReceiverPhone";
            this.txtReceiverPhone.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("txtReceiverPhone.Properties.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject11, "", null, null, true)});
            this.txtReceiverPhone.Size = new System.Drawing.Size(157, 22);
            this.txtReceiverPhone.StyleController = this.layoutControl1;
            this.txtReceiverPhone.TabIndex = 12;
            this.txtReceiverPhone.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtReceiverPhone_ButtonClick);
            // 
            // UcWorryFreeBaseInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "UcWorryFreeBaseInfo";
            this.Size = new System.Drawing.Size(945, 268);
            this.Load += new System.EventHandler(this.WorryFreeBaseInfo_Load);
            this.layoutControl1.EndInit();
            this.layoutControl1.ResumeLayout(false);
            this.lueRevokeReason.Properties.EndInit();
            this.TxtAccountNumber.Properties.EndInit();
            this.LpBigApplyType.Properties.EndInit();
            this.LpApplyType.Properties.EndInit();
            this.txtWaybillNo.Properties.EndInit();
            this.txtSendPeople.Properties.EndInit();
            this.txtReceiverName.Properties.EndInit();
            this.txtReceiverAddress.Properties.EndInit();
            this.GoodsTypeEdit.Properties.EndInit();
            this.LpPaymentObject.Properties.EndInit();
            this.txtRemarks.Properties.EndInit();
            this.txtResponsStation.Properties.EndInit();
            this.TxtCompensationPrice.Properties.EndInit();
            this.TxtWorth.Properties.EndInit();
            this.RgCheckYiShiHandleType.Properties.EndInit();
            this.TxtSendStation.Properties.EndInit();
            this.LpPrePaymentReason.Properties.EndInit();
            this.layoutControlGroup1.EndInit();
            this.layoutControlItem1.EndInit();
            this.layoutControlItem2.EndInit();
            this.layoutControlItem4.EndInit();
            this.layoutControlItem6.EndInit();
            this.layoutControlItem7.EndInit();
            this.layoutControlItem8.EndInit();
            this.layoutControlItem9.EndInit();
            this.layoutControlItem10.EndInit();
            this.layoutControlItem11.EndInit();
            this.layoutControlItem22.EndInit();
            this.layoutControlItem24.EndInit();
            this.layoutControlItem37.EndInit();
            this.layoutControlItem20.EndInit();
            this.layoutControlItem14.EndInit();
            this.layoutControlItem13.EndInit();
            this.layoutControlItem3.EndInit();
            this.emptySpaceItem1.EndInit();
            this.layoutControlItem5.EndInit();
            this.emptySpaceItem2.EndInit();
            this.emptySpaceItem3.EndInit();
            this.layoutControlItem12.EndInit();
            this.layoutControlItem16.EndInit();
            this.layoutControlItem15.EndInit();
            this.layoutControlItem17.EndInit();
            this.layoutControlItem18.EndInit();
            this.layoutControlItem19.EndInit();
            this.txtSendTelephoneNo.Properties.EndInit();
            this.txtReceiverPhone.Properties.EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.LookUpEdit LpBigApplyType;
        private DevExpress.XtraEditors.LookUpEdit LpApplyType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.TextEdit txtWaybillNo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.TextEdit txtSendPeople;
        private DevExpress.XtraEditors.TextEdit txtReceiverName;
        private DevExpress.XtraEditors.TextEdit txtReceiverAddress;
        private DevExpress.XtraEditors.LookUpEdit GoodsTypeEdit;
        private DevExpress.XtraEditors.LookUpEdit LpPaymentObject;
        private DevExpress.XtraEditors.MemoEdit txtRemarks;
        private NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox txtResponsStation;
        private DevExpress.XtraEditors.TextEdit TxtCompensationPrice;
        private DevExpress.XtraEditors.TextEdit TxtWorth;
        private DevExpress.XtraEditors.RadioGroup RgCheckYiShiHandleType;
        private DevExpress.XtraEditors.TextEdit TxtSendStation;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem37;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraEditors.LabelControl LbStateName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.SimpleButton BtnSearchImage;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraEditors.TextEdit TxtAccountNumber;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraEditors.LookUpEdit LpPrePaymentReason;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraEditors.SimpleButton BtnZiLiaoDetails;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraEditors.SimpleButton btnDetail;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraEditors.LookUpEdit lueRevokeReason;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraEditors.ButtonEdit txtSendTelephoneNo;
        private DevExpress.XtraEditors.ButtonEdit txtReceiverPhone;
    }
}
