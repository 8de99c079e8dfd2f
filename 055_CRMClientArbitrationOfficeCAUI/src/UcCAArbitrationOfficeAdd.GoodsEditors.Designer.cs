namespace CRM.Client.ArbitrationOffice.CAUI
{
    public partial class UcCAArbitrationOfficeAdd : NORRAREL.Framework.Client.CoreManager.UcBaseControl
    {
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UcCAArbitrationOfficeAdd));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // emptySpaceItem14
            // 
            this.emptySpaceItem14.AllowHotTrack = false;
            this.emptySpaceItem14.Location = new System.Drawing.Point(0, 173);
            this.emptySpaceItem14.MaxSize = new System.Drawing.Size(106, 26);
            this.emptySpaceItem14.MinSize = new System.Drawing.Size(106, 26);
            this.emptySpaceItem14.Name = "emptySpaceItem14";
            this.emptySpaceItem14.Size = new System.Drawing.Size(106, 26);
            this.emptySpaceItem14.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem14.TextSize = new System.Drawing.Size(0, 0);
            // 
            // groupZhuyi
            // 
            this.groupZhuyi.Controls.Add(this.labelControl8);
            this.groupZhuyi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupZhuyi.Location = new System.Drawing.Point(0, 645);
            this.groupZhuyi.Name = "groupZhuyi";
            this.groupZhuyi.Size = new System.Drawing.Size(1198, 93);
            this.groupZhuyi.TabIndex = 5;
            this.groupZhuyi.Text = "注意事项";
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl8.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl8.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelControl8.Location = new System.Drawing.Point(2, 21);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(533, 90);
            this.labelControl8.TabIndex = 428;
            this.labelControl8.Text = "1、普通快件上传面单图片必须清晰完整，\u00A0可识别图片上的文字信息   \r\n2、所有遗失类快件需上传核实收发件人查询的凭证（通话记录，或者聊天截图）\r\n3、有效价值证明(延误类可不传）\r\n4、内件异常请上传包装图片\r\n以上1、2、3条为必传，否则视" +
    "为申报不规范，第4条根据实际情况上传";
            // 
            // groupControl4
            // 
            this.groupControl4.AllowDrop = true;
            this.groupControl4.Controls.Add(this.layoutControl3);
            this.groupControl4.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl4.Location = new System.Drawing.Point(0, 378);
            this.groupControl4.Name = "groupControl4";
            this.groupControl4.Size = new System.Drawing.Size(1198, 267);
            this.groupControl4.TabIndex = 7;
            this.groupControl4.Text = "投诉信息";
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.txtReceiverAddress);
            this.layoutControl2.Controls.Add(this.checkBox1);
            this.layoutControl2.Controls.Add(this.textBox1);
            this.layoutControl2.Controls.Add(this.textEdit5);
            this.layoutControl2.Controls.Add(this.labelControl3);
            this.layoutControl2.Controls.Add(this.simpleButton6);
            this.layoutControl2.Controls.Add(this.textEdit3);
            this.layoutControl2.Controls.Add(this.textEdit2);
            this.layoutControl2.Controls.Add(this.txtInternalsAmount);
            this.layoutControl2.Controls.Add(this.panelControl1);
            this.layoutControl2.Controls.Add(this.lblComplaint);
            this.layoutControl2.Controls.Add(this.lbVipFlag);
            this.layoutControl2.Controls.Add(this.txtChip);
            this.layoutControl2.Controls.Add(this.txtDelayDay);
            this.layoutControl2.Controls.Add(this.dtReciveTime);
            this.layoutControl2.Controls.Add(this.labelControl1);
            this.layoutControl2.Controls.Add(this.LblWorry);
            this.layoutControl2.Controls.Add(this.txtStationName);
            this.layoutControl2.Controls.Add(this.autoSationCode);
            this.layoutControl2.Controls.Add(this.BtnAddAccount);
            this.layoutControl2.Controls.Add(this.TxtApplyerNamePhone);
            this.layoutControl2.Controls.Add(this.txtApplyerPrice);
            this.layoutControl2.Controls.Add(this.txtAlipayAccount);
            this.layoutControl2.Controls.Add(this.TxtApplyerName);
            this.layoutControl2.Controls.Add(this.lpAccountType);
            this.layoutControl2.Controls.Add(this.TxtLogisticsNo);
            this.layoutControl2.Controls.Add(this.CheckBuFa);
            this.layoutControl2.Controls.Add(this.TxtLogisticsCompany);
            this.layoutControl2.Controls.Add(this.TxtGoodsSize);
            this.layoutControl2.Controls.Add(this.txtGoodsName);
            this.layoutControl2.Controls.Add(this.GoodsTypeEdit);
            this.layoutControl2.Controls.Add(this.BtnSearch);
            this.layoutControl2.Controls.Add(this.LbDeptName);
            this.layoutControl2.Controls.Add(this.txtReceiverName);
            this.layoutControl2.Controls.Add(this.txtSendPeople);
            this.layoutControl2.Controls.Add(this.txtWaybillNo);
            this.layoutControl2.Controls.Add(this.lpFYComplaintType);
            this.layoutControl2.Controls.Add(this.cbbSmallApplyType);
            this.layoutControl2.Controls.Add(this.txtSendTelephoneNo);
            this.layoutControl2.Controls.Add(this.txtReceiverPhone);
            this.layoutControl2.Controls.Add(this.txtWorth);
            this.layoutControl2.Controls.Add(this.autoCompleteTextBox1);
            this.layoutControl2.Controls.Add(this.autoCompleteTextBox2);
            this.layoutControl2.Controls.Add(this.radioGroup1);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(2, 21);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1102, 520, 815, 550);
            this.layoutControl2.Root = this.layoutControlGroup2;
            this.layoutControl2.Size = new System.Drawing.Size(1194, 355);
            this.layoutControl2.TabIndex = 0;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // txtReceiverAddress
            // 
            this.txtReceiverAddress.Location = new System.Drawing.Point(60, 151);
            this.txtReceiverAddress.Name = "txtReceiverAddress";
            this.txtReceiverAddress.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("txtReceiverAddress.Properties.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.txtReceiverAddress.Size = new System.Drawing.Size(343, 22);
            this.txtReceiverAddress.StyleController = this.layoutControl2;
            this.txtReceiverAddress.TabIndex = 425;
            this.txtReceiverAddress.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtReceiverAddress_ButtonClick);
            // 
            // checkBox1
            // 
            this.checkBox1.Location = new System.Drawing.Point(210, 237);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(98, 22);
            this.checkBox1.TabIndex = 424;
            this.checkBox1.Text = "已退款";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(363, 34);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(92, 30);
            this.textBox1.TabIndex = 423;
            // 
            // textEdit5
            // 
            this.textEdit5.Enabled = false;
            this.textEdit5.Location = new System.Drawing.Point(747, 68);
            this.textEdit5.Name = "textEdit5";
            this.textEdit5.Size = new System.Drawing.Size(254, 20);
            this.textEdit5.StyleController = this.layoutControl2;
            this.textEdit5.TabIndex = 56;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl3.Location = new System.Drawing.Point(246, 68);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(33, 29);
            this.labelControl3.StyleController = this.layoutControl2;
            this.labelControl3.TabIndex = 54;
            // 
            // simpleButton6
            // 
            this.simpleButton6.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton6.Image")));
            this.simpleButton6.Location = new System.Drawing.Point(210, 60);
            this.simpleButton6.Name = "simpleButton6";
            this.simpleButton6.Size = new System.Drawing.Size(32, 29);
            this.simpleButton6.StyleController = this.layoutControl2;
            this.simpleButton6.TabIndex = 53;
            // 
            // textEdit3
            // 
            this.textEdit3.Location = new System.Drawing.Point(60, 64);
            this.textEdit3.Name = "textEdit3";
            this.textEdit3.Size = new System.Drawing.Size(146, 20);
            this.textEdit3.StyleController = this.layoutControl2;
            this.textEdit3.TabIndex = 52;
            this.textEdit3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textEdit3_KeyDown);
            this.textEdit3.Leave += new System.EventHandler(this.textEdit3_Leave);
            // 
            // textEdit2
            // 
            this.textEdit2.Enabled = false;
            this.textEdit2.Location = new System.Drawing.Point(798, 34);
            this.textEdit2.Name = "textEdit2";
            this.textEdit2.Size = new System.Drawing.Size(203, 20);
            this.textEdit2.StyleController = this.layoutControl2;
            this.textEdit2.TabIndex = 51;
            // 
            // txtInternalsAmount
            // 
            this.txtInternalsAmount.Location = new System.Drawing.Point(611, 151);
            this.txtInternalsAmount.Name = "txtInternalsAmount";
            this.txtInternalsAmount.Size = new System.Drawing.Size(30, 20);
            this.txtInternalsAmount.StyleController = this.layoutControl2;
            this.txtInternalsAmount.TabIndex = 49;
            this.txtInternalsAmount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtInternalsAmount_KeyPress);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.layoutControl1);
            this.panelControl1.Location = new System.Drawing.Point(5, 267);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1522, 138);
            this.panelControl1.TabIndex = 48;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.labelControl2);
            this.layoutControl1.Controls.Add(this.simpleButton5);
            this.layoutControl1.Controls.Add(this.simpleButton4);
            this.layoutControl1.Controls.Add(this.simpleButton3);
            this.layoutControl1.Controls.Add(this.simpleButton2);
            this.layoutControl1.Controls.Add(this.BtnUpdateGoods);
            this.layoutControl1.Controls.Add(this.simpleButton1);
            this.layoutControl1.Controls.Add(this.LpGoodsSmallType5);
            this.layoutControl1.Controls.Add(this.LpGoodsBigType5);
            this.layoutControl1.Controls.Add(this.LpGoodsSmallType4);
            this.layoutControl1.Controls.Add(this.LpGoodsBigType4);
            this.layoutControl1.Controls.Add(this.LpGoodsSmallType3);
            this.layoutControl1.Controls.Add(this.LpGoodsBigType3);
            this.layoutControl1.Controls.Add(this.LpGoodsSmallType2);
            this.layoutControl1.Controls.Add(this.LpGoodsBigType2);
            this.layoutControl1.Controls.Add(this.LpGoodsSmallType1);
            this.layoutControl1.Controls.Add(this.LpGoodsBigType1);
            this.layoutControl1.Controls.Add(this.autoTxtGoodsName1);
            this.layoutControl1.Controls.Add(this.autoTxtGoodsName2);
            this.layoutControl1.Controls.Add(this.autoTxtGoodsName3);
            this.layoutControl1.Controls.Add(this.autoTxtGoodsName4);
            this.layoutControl1.Controls.Add(this.autoTxtGoodsName5);
            this.layoutControl1.Controls.Add(this.txtBrandName1);
            this.layoutControl1.Controls.Add(this.txtBrandName5);
            this.layoutControl1.Controls.Add(this.txtBrandName4);
            this.layoutControl1.Controls.Add(this.txtBrandName2);
            this.layoutControl1.Controls.Add(this.txtBrandName3);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(2, 2);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(261, 501, 532, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1518, 134);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl2.Location = new System.Drawing.Point(1034, 3);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(382, 56);
            this.labelControl2.StyleController = this.layoutControl1;
            this.labelControl2.TabIndex = 439;
            this.labelControl2.Text = "注：请正确规范的填写商品名称及品牌，若实在没有，统一填写“无品牌”\r\n正确示例： 物品名称：男士衬衫，品牌：鸿星尔克；√\r\n错误示例： 物品名称：男士衬衫，品牌：衣服服饰；×\r" +
    "\n品牌信息，请认真填写，否则仲裁工单可能会被驳回，请重视！";
            // 
            // simpleButton5
            // 
            this.simpleButton5.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton5.Image")));
            this.simpleButton5.Location = new System.Drawing.Point(868, 107);
            this.simpleButton5.Name = "simpleButton5";
            this.simpleButton5.Size = new System.Drawing.Size(26, 24);
            this.simpleButton5.StyleController = this.layoutControl1;
            this.simpleButton5.TabIndex = 438;
            this.simpleButton5.Click += new System.EventHandler(this.simpleButton5_Click);
            // 
            // simpleButton4
            // 
            this.simpleButton4.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton4.Image")));
            this.simpleButton4.Location = new System.Drawing.Point(868, 81);
            this.simpleButton4.Name = "simpleButton4";
            this.simpleButton4.Size = new System.Drawing.Size(26, 22);
            this.simpleButton4.StyleController = this.layoutControl1;
            this.simpleButton4.TabIndex = 437;
            this.simpleButton4.Click += new System.EventHandler(this.simpleButton4_Click);
            // 
            // simpleButton3
            // 
            this.simpleButton3.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton3.Image")));
            this.simpleButton3.Location = new System.Drawing.Point(868, 55);
            this.simpleButton3.Name = "simpleButton3";
            this.simpleButton3.Size = new System.Drawing.Size(26, 22);
            this.simpleButton3.StyleController = this.layoutControl1;
            this.simpleButton3.TabIndex = 436;
            this.simpleButton3.Click += new System.EventHandler(this.simpleButton3_Click);
            // 
            // simpleButton2
            // 
            this.simpleButton2.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton2.Image")));
            this.simpleButton2.Location = new System.Drawing.Point(868, 29);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(26, 22);
            this.simpleButton2.StyleController = this.layoutControl1;
            this.simpleButton2.TabIndex = 435;
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // BtnUpdateGoods
            // 
            this.BtnUpdateGoods.Image = ((System.Drawing.Image)(resources.GetObject("BtnUpdateGoods.Image")));
            this.BtnUpdateGoods.Location = new System.Drawing.Point(951, 3);
            this.BtnUpdateGoods.Name = "BtnUpdateGoods";
            this.BtnUpdateGoods.Size = new System.Drawing.Size(79, 22);
            this.BtnUpdateGoods.StyleController = this.layoutControl1;
            this.BtnUpdateGoods.TabIndex = 434;
            this.BtnUpdateGoods.Text = "修改物品";
            this.BtnUpdateGoods.Click += new System.EventHandler(this.BtnUpdateGoods_Click);
            // 
            // simpleButton1
            // 
            this.simpleButton1.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton1.Image")));
            this.simpleButton1.Location = new System.Drawing.Point(868, 3);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(79, 22);
            this.simpleButton1.StyleController = this.layoutControl1;
            this.simpleButton1.TabIndex = 433;
            this.simpleButton1.Text = "新增物品";
            this.simpleButton1.ToolTip = "当前单号包含多个品类商品的，请点击按钮逐项添加";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // LpGoodsSmallType5
            // 
            this.LpGoodsSmallType5.Location = new System.Drawing.Point(692, 107);
            this.LpGoodsSmallType5.Name = "LpGoodsSmallType5";
            this.LpGoodsSmallType5.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.LpGoodsSmallType5.Size = new System.Drawing.Size(172, 20);
            this.LpGoodsSmallType5.StyleController = this.layoutControl1;
            this.LpGoodsSmallType5.TabIndex = 432;
            // 
            // LpGoodsBigType5
            // 
            this.LpGoodsBigType5.Location = new System.Drawing.Point(456, 107);
            this.LpGoodsBigType5.Name = "LpGoodsBigType5";
            this.LpGoodsBigType5.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.LpGoodsBigType5.Size = new System.Drawing.Size(179, 20);
            this.LpGoodsBigType5.StyleController = this.layoutControl1;
            this.LpGoodsBigType5.TabIndex = 431;
            this.LpGoodsBigType5.TextChanged += new System.EventHandler(this.LpGoodsBigType5_TextChanged);
            // 
            // LpGoodsSmallType4
            // 
            this.LpGoodsSmallType4.Location = new System.Drawing.Point(692, 81);
            this.LpGoodsSmallType4.Name = "LpGoodsSmallType4";
            this.LpGoodsSmallType4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.LpGoodsSmallType4.Size = new System.Drawing.Size(172, 20);
            this.LpGoodsSmallType4.StyleController = this.layoutControl1;
            this.LpGoodsSmallType4.TabIndex = 430;
            // 
            // LpGoodsBigType4
            // 
            this.LpGoodsBigType4.Location = new System.Drawing.Point(456, 81);
            this.LpGoodsBigType4.Name = "LpGoodsBigType4";
            this.LpGoodsBigType4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.LpGoodsBigType4.Size = new System.Drawing.Size(179, 20);
            this.LpGoodsBigType4.StyleController = this.layoutControl1;
            this.LpGoodsBigType4.TabIndex = 429;
            this.LpGoodsBigType4.TextChanged += new System.EventHandler(this.LpGoodsBigType4_TextChanged);
            // 
            // LpGoodsSmallType3
            // 
            this.LpGoodsSmallType3.Location = new System.Drawing.Point(692, 55);
            this.LpGoodsSmallType3.Name = "LpGoodsSmallType3";
            this.LpGoodsSmallType3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.LpGoodsSmallType3.Size = new System.Drawing.Size(172, 20);
            this.LpGoodsSmallType3.StyleController = this.layoutControl1;
            this.LpGoodsSmallType3.TabIndex = 428;
            // 
            // LpGoodsBigType3
            // 
            this.LpGoodsBigType3.Location = new System.Drawing.Point(456, 55);
            this.LpGoodsBigType3.Name = "LpGoodsBigType3";
            this.LpGoodsBigType3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.LpGoodsBigType3.Size = new System.Drawing.Size(179, 20);
            this.LpGoodsBigType3.StyleController = this.layoutControl1;
            this.LpGoodsBigType3.TabIndex = 427;
            this.LpGoodsBigType3.TextChanged += new System.EventHandler(this.LpGoodsBigType3_TextChanged);
            // 
            // LpGoodsSmallType2
            // 
            this.LpGoodsSmallType2.Location = new System.Drawing.Point(692, 29);
            this.LpGoodsSmallType2.Name = "LpGoodsSmallType2";
            this.LpGoodsSmallType2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.LpGoodsSmallType2.Size = new System.Drawing.Size(172, 20);
            this.LpGoodsSmallType2.StyleController = this.layoutControl1;
            this.LpGoodsSmallType2.TabIndex = 426;
            // 
            // LpGoodsBigType2
            // 
            this.LpGoodsBigType2.Location = new System.Drawing.Point(456, 29);
            this.LpGoodsBigType2.Name = "LpGoodsBigType2";
            this.LpGoodsBigType2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.LpGoodsBigType2.Size = new System.Drawing.Size(179, 20);
            this.LpGoodsBigType2.StyleController = this.layoutControl1;
            this.LpGoodsBigType2.TabIndex = 425;
            this.LpGoodsBigType2.TextChanged += new System.EventHandler(this.LpGoodsBigType2_TextChanged);
            // 
            // LpGoodsSmallType1
            // 
            this.LpGoodsSmallType1.Location = new System.Drawing.Point(692, 3);
            this.LpGoodsSmallType1.Name = "LpGoodsSmallType1";
            this.LpGoodsSmallType1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.LpGoodsSmallType1.Size = new System.Drawing.Size(172, 20);
            this.LpGoodsSmallType1.StyleController = this.layoutControl1;
            this.LpGoodsSmallType1.TabIndex = 424;
            // 
            // LpGoodsBigType1
            // 
            this.LpGoodsBigType1.Location = new System.Drawing.Point(456, 3);
            this.LpGoodsBigType1.Name = "LpGoodsBigType1";
            this.LpGoodsBigType1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.LpGoodsBigType1.Size = new System.Drawing.Size(179, 20);
            this.LpGoodsBigType1.StyleController = this.layoutControl1;
            this.LpGoodsBigType1.TabIndex = 423;
            this.LpGoodsBigType1.TextChanged += new System.EventHandler(this.LpGoodsBigType1_TextChanged);
            // 
            // autoTxtGoodsName1
            // 
            this.autoTxtGoodsName1.ItemCount = 0;
            this.autoTxtGoodsName1.Location = new System.Drawing.Point(54, 3);
            this.autoTxtGoodsName1.Name = "autoTxtGoodsName1";
            this.autoTxtGoodsName1.PopupOffset = new System.Drawing.Point(12, 0);
            this.autoTxtGoodsName1.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.autoTxtGoodsName1.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.autoTxtGoodsName1.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.autoTxtGoodsName1.Properties.Appearance.Options.UseForeColor = true;
            this.autoTxtGoodsName1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this.autoTxtGoodsName1.SelectAll = false;
            this.autoTxtGoodsName1.SelectItem = null;
            this.autoTxtGoodsName1.SelectValue = null;
            this.autoTxtGoodsName1.Size = new System.Drawing.Size(145, 20);
            this.autoTxtGoodsName1.StyleController = this.layoutControl1;
            this.autoTxtGoodsName1.TabIndex = 422;
            this.autoTxtGoodsName1.TriggersEnabled = true;
            this.autoTxtGoodsName1.ItemSelected += new System.Action<object>(this.autoTxtGoodsName1_ItemSelected);
            this.autoTxtGoodsName1.TextChanged += new System.EventHandler(this.autoTxtGoodsName1_TextChanged);
            this.autoTxtGoodsName1.Enter += new System.EventHandler(this.autoTxtGoodsName1_Enter);
            // 
            // autoTxtGoodsName2
            // 
            this.autoTxtGoodsName2.ItemCount = 0;
            this.autoTxtGoodsName2.Location = new System.Drawing.Point(55, 29);
            this.autoTxtGoodsName2.Name = "autoTxtGoodsName2";
            this.autoTxtGoodsName2.PopupOffset = new System.Drawing.Point(12, 0);
            this.autoTxtGoodsName2.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.autoTxtGoodsName2.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.autoTxtGoodsName2.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.autoTxtGoodsName2.Properties.Appearance.Options.UseForeColor = true;
            this.autoTxtGoodsName2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "", null, null, true)});
            this.autoTxtGoodsName2.SelectAll = false;
            this.autoTxtGoodsName2.SelectItem = null;
            this.autoTxtGoodsName2.SelectValue = null;
            this.autoTxtGoodsName2.Size = new System.Drawing.Size(144, 20);
            this.autoTxtGoodsName2.StyleController = this.layoutControl1;
            this.autoTxtGoodsName2.TabIndex = 422;
            this.autoTxtGoodsName2.TriggersEnabled = true;
            this.autoTxtGoodsName2.ItemSelected += new System.Action<object>(this.autoTxtGoodsName2_ItemSelected);
            this.autoTxtGoodsName2.TextChanged += new System.EventHandler(this.autoTxtGoodsName2_TextChanged);
            this.autoTxtGoodsName2.Enter += new System.EventHandler(this.autoTxtGoodsName2_Enter);
            // 
            // autoTxtGoodsName3
            // 
            this.autoTxtGoodsName3.ItemCount = 0;
            this.autoTxtGoodsName3.Location = new System.Drawing.Point(55, 55);
            this.autoTxtGoodsName3.Name = "autoTxtGoodsName3";
            this.autoTxtGoodsName3.PopupOffset = new System.Drawing.Point(12, 0);
            this.autoTxtGoodsName3.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.autoTxtGoodsName3.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.autoTxtGoodsName3.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.autoTxtGoodsName3.Properties.Appearance.Options.UseForeColor = true;
            this.autoTxtGoodsName3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject4, "", null, null, true)});
            this.autoTxtGoodsName3.SelectAll = false;
            this.autoTxtGoodsName3.SelectItem = null;
            this.autoTxtGoodsName3.SelectValue = null;
            this.autoTxtGoodsName3.Size = new System.Drawing.Size(144, 20);
            this.autoTxtGoodsName3.StyleController = this.layoutControl1;
            this.autoTxtGoodsName3.TabIndex = 422;
            this.autoTxtGoodsName3.TriggersEnabled = true;
            this.autoTxtGoodsName3.ItemSelected += new System.Action<object>(this.autoTxtGoodsName3_ItemSelected);
            this.autoTxtGoodsName3.TextChanged += new System.EventHandler(this.autoTxtGoodsName3_TextChanged);
            this.autoTxtGoodsName3.Enter += new System.EventHandler(this.autoTxtGoodsName3_Enter);
            // 
            // autoTxtGoodsName4
            // 
            this.autoTxtGoodsName4.ItemCount = 0;
            this.autoTxtGoodsName4.Location = new System.Drawing.Point(55, 81);
            this.autoTxtGoodsName4.Name = "autoTxtGoodsName4";
            this.autoTxtGoodsName4.PopupOffset = new System.Drawing.Point(12, 0);
            this.autoTxtGoodsName4.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.autoTxtGoodsName4.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.autoTxtGoodsName4.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.autoTxtGoodsName4.Properties.Appearance.Options.UseForeColor = true;
            this.autoTxtGoodsName4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, "", null, null, true)});
            this.autoTxtGoodsName4.SelectAll = false;
            this.autoTxtGoodsName4.SelectItem = null;
            this.autoTxtGoodsName4.SelectValue = null;
            this.autoTxtGoodsName4.Size = new System.Drawing.Size(144, 20);
            this.autoTxtGoodsName4.StyleController = this.layoutControl1;
            this.autoTxtGoodsName4.TabIndex = 422;
            this.autoTxtGoodsName4.TriggersEnabled = true;
            this.autoTxtGoodsName4.ItemSelected += new System.Action<object>(this.autoTxtGoodsName4_ItemSelected);
            this.autoTxtGoodsName4.TextChanged += new System.EventHandler(this.autoTxtGoodsName4_TextChanged);
            this.autoTxtGoodsName4.Enter += new System.EventHandler(this.autoTxtGoodsName4_Enter);
            // 
            // autoTxtGoodsName5
            // 
            this.autoTxtGoodsName5.ItemCount = 0;
            this.autoTxtGoodsName5.Location = new System.Drawing.Point(55, 107);
            this.autoTxtGoodsName5.Name = "autoTxtGoodsName5";
            this.autoTxtGoodsName5.PopupOffset = new System.Drawing.Point(12, 0);
            this.autoTxtGoodsName5.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.autoTxtGoodsName5.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.autoTxtGoodsName5.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.autoTxtGoodsName5.Properties.Appearance.Options.UseForeColor = true;
            this.autoTxtGoodsName5.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject6, "", null, null, true)});
            this.autoTxtGoodsName5.SelectAll = false;
            this.autoTxtGoodsName5.SelectItem = null;
            this.autoTxtGoodsName5.SelectValue = null;
            this.autoTxtGoodsName5.Size = new System.Drawing.Size(144, 20);
            this.autoTxtGoodsName5.StyleController = this.layoutControl1;
            this.autoTxtGoodsName5.TabIndex = 422;
            this.autoTxtGoodsName5.TriggersEnabled = true;
            this.autoTxtGoodsName5.ItemSelected += new System.Action<object>(this.autoTxtGoodsName5_ItemSelected);
            this.autoTxtGoodsName5.TextChanged += new System.EventHandler(this.autoTxtGoodsName5_TextChanged);
            this.autoTxtGoodsName5.Enter += new System.EventHandler(this.autoTxtGoodsName5_Enter);
            // 
            // txtBrandName1
            // 
            this.txtBrandName1.ItemCount = 0;
            this.txtBrandName1.Location = new System.Drawing.Point(231, 3);
            this.txtBrandName1.Name = "txtBrandName1";
            this.txtBrandName1.PopupOffset = new System.Drawing.Point(12, 0);
            this.txtBrandName1.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.txtBrandName1.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.txtBrandName1.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtBrandName1.Properties.Appearance.Options.UseForeColor = true;
            this.txtBrandName1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject7, "", null, null, true)});
            this.txtBrandName1.SelectAll = false;
            this.txtBrandName1.SelectItem = null;
            this.txtBrandName1.SelectValue = null;
            this.txtBrandName1.Size = new System.Drawing.Size(168, 20);
            this.txtBrandName1.StyleController = this.layoutControl1;
            this.txtBrandName1.TabIndex = 422;
            this.txtBrandName1.TriggersEnabled = true;
            // 
            // txtBrandName5
            // 
            this.txtBrandName5.ItemCount = 0;
            this.txtBrandName5.Location = new System.Drawing.Point(231, 107);
            this.txtBrandName5.Name = "txtBrandName5";
            this.txtBrandName5.PopupOffset = new System.Drawing.Point(12, 0);
            this.txtBrandName5.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.txtBrandName5.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.txtBrandName5.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtBrandName5.Properties.Appearance.Options.UseForeColor = true;
            this.txtBrandName5.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject8, "", null, null, true)});
            this.txtBrandName5.SelectAll = false;
            this.txtBrandName5.SelectItem = null;
            this.txtBrandName5.SelectValue = null;
            this.txtBrandName5.Size = new System.Drawing.Size(168, 20);
            this.txtBrandName5.StyleController = this.layoutControl1;
            this.txtBrandName5.TabIndex = 422;
            this.txtBrandName5.TriggersEnabled = true;
            // 
            // txtBrandName4
            // 
            this.txtBrandName4.ItemCount = 0;
            this.txtBrandName4.Location = new System.Drawing.Point(231, 81);
            this.txtBrandName4.Name = "txtBrandName4";
            this.txtBrandName4.PopupOffset = new System.Drawing.Point(12, 0);
            this.txtBrandName4.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.txtBrandName4.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.txtBrandName4.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtBrandName4.Properties.Appearance.Options.UseForeColor = true;
            this.txtBrandName4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, "", null, null, true)});
            this.txtBrandName4.SelectAll = false;
            this.txtBrandName4.SelectItem = null;
            this.txtBrandName4.SelectValue = null;
            this.txtBrandName4.Size = new System.Drawing.Size(168, 20);
            this.txtBrandName4.StyleController = this.layoutControl1;
            this.txtBrandName4.TabIndex = 422;
            this.txtBrandName4.TriggersEnabled = true;
            // 
            // txtBrandName2
            // 
            this.txtBrandName2.ItemCount = 0;
            this.txtBrandName2.Location = new System.Drawing.Point(231, 29);
            this.txtBrandName2.Name = "txtBrandName2";
            this.txtBrandName2.PopupOffset = new System.Drawing.Point(12, 0);
            this.txtBrandName2.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.txtBrandName2.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.txtBrandName2.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtBrandName2.Properties.Appearance.Options.UseForeColor = true;
            this.txtBrandName2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject10, "", null, null, true)});
            this.txtBrandName2.SelectAll = false;
            this.txtBrandName2.SelectItem = null;
            this.txtBrandName2.SelectValue = null;
            this.txtBrandName2.Size = new System.Drawing.Size(168, 20);
            this.txtBrandName2.StyleController = this.layoutControl1;
            this.txtBrandName2.TabIndex = 422;
            this.txtBrandName2.TriggersEnabled = true;
            // 
            // txtBrandName3
            // 
            this.txtBrandName3.ItemCount = 0;
            this.txtBrandName3.Location = new System.Drawing.Point(231, 55);
            this.txtBrandName3.Name = "txtBrandName3";
            this.txtBrandName3.PopupOffset = new System.Drawing.Point(12, 0);
            this.txtBrandName3.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.txtBrandName3.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.txtBrandName3.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtBrandName3.Properties.Appearance.Options.UseForeColor = true;
            this.txtBrandName3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject11, "", null, null, true)});
            this.txtBrandName3.SelectAll = false;
            this.txtBrandName3.SelectItem = null;
            this.txtBrandName3.SelectValue = null;
            this.txtBrandName3.Size = new System.Drawing.Size(168, 20);
            this.txtBrandName3.StyleController = this.layoutControl1;
            this.txtBrandName3.TabIndex = 422;
            this.txtBrandName3.TriggersEnabled = true;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem36,
            this.layoutControlItem46,
            this.layoutControlItem51,
            this.layoutControlItem52,
            this.layoutControlItem61,
            this.layoutControlItem62,
            this.layoutControlItem38,
            this.layoutControlItem49,
            this.layoutControlItem53,
            this.layoutControlItem54,
            this.layoutControlItem64,
            this.layoutControlItem39,
            this.layoutControlItem50,
            this.layoutControlItem55,
            this.layoutControlItem56,
            this.layoutControlItem65,
            this.layoutControlItem44,
            this.layoutControlItem48,
            this.layoutControlItem57,
            this.layoutControlItem58,
            this.layoutControlItem66,
            this.layoutControlItem45,
            this.layoutControlItem47,
            this.layoutControlItem59,
            this.layoutControlItem60,
            this.layoutControlItem67,
            this.emptySpaceItem6,
            this.emptySpaceItem8,
            this.layoutControlItem68});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlGroup1.Size = new System.Drawing.Size(1518, 134);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem36
            // 
            this.layoutControlItem36.Control = this.autoTxtGoodsName1;
            this.layoutControlItem36.CustomizationFormText = "疑似责任网点";
            this.layoutControlItem36.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem36.MaxSize = new System.Drawing.Size(200, 26);
            this.layoutControlItem36.MinSize = new System.Drawing.Size(200, 26);
            this.layoutControlItem36.Name = "layoutControlItem36";
            this.layoutControlItem36.Size = new System.Drawing.Size(200, 26);
            this.layoutControlItem36.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem36.Text = "物品名称";
            this.layoutControlItem36.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem36.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem36.TextToControlDistance = 3;
            // 
            // layoutControlItem46
            // 
            this.layoutControlItem46.Control = this.txtBrandName1;
            this.layoutControlItem46.CustomizationFormText = "疑似责任网点";
            this.layoutControlItem46.Location = new System.Drawing.Point(200, 0);
            this.layoutControlItem46.MaxSize = new System.Drawing.Size(200, 26);
            this.layoutControlItem46.MinSize = new System.Drawing.Size(200, 26);
            this.layoutControlItem46.Name = "layoutControlItem46";
            this.layoutControlItem46.Size = new System.Drawing.Size(200, 26);
            this.layoutControlItem46.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem46.Text = "品牌";
            this.layoutControlItem46.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem46.TextSize = new System.Drawing.Size(24, 14);
            this.layoutControlItem46.TextToControlDistance = 4;
            // 
            // layoutControlItem51
            // 
            this.layoutControlItem51.Control = this.LpGoodsBigType1;
            this.layoutControlItem51.Location = new System.Drawing.Point(400, 0);
            this.layoutControlItem51.MaxSize = new System.Drawing.Size(236, 26);
        }
    }
}
