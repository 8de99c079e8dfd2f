namespace CRM.Client.ArbitrationOffice.CAUI
{
    partial class UcLiabilityInformationAdvanced
    {
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup GroupPanel;
        private DevExpress.XtraEditors.MemoEdit txtAmercementReason;
        private DevExpress.XtraEditors.TextEdit txtMoney;
        private DevExpress.XtraEditors.MemoEdit txtArbitrageResult;
        private DevExpress.XtraEditors.TextEdit txtProcessUserCode;
        private DevExpress.XtraEditors.TextEdit txtProcessDate;
        private DevExpress.XtraEditors.TextEdit txtAppealType;
        private DevExpress.XtraLayout.TabbedControlGroup tabGroupInformation;
        private DevExpress.XtraLayout.LayoutControlGroup GroupAppealInformation;
        private DevExpress.XtraLayout.LayoutControlGroup GroupInformation;
        private DevExpress.XtraLayout.LayoutControlItem itemAppealType;
        private DevExpress.XtraLayout.LayoutControlItem itemProcessDate;
        private DevExpress.XtraLayout.LayoutControlItem itemProcessUserCode;
        private DevExpress.XtraLayout.LayoutControlItem ItemResult;
        private DevExpress.XtraLayout.LayoutControlItem ItemMoney;
        private DevExpress.XtraLayout.LayoutControlItem ItemReason;
        private DevExpress.XtraEditors.TextEdit txtHistoryReplyId;
        private DevExpress.XtraLayout.LayoutControlItem ItemHistoryReplyId;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem11;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private System.Windows.Forms.WebBrowser webBrowser1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.TextEdit txtStatus;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.TextEdit txtProcessUserName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.TextEdit txtWaybillNo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.txtHistoryReplyId = new DevExpress.XtraEditors.TextEdit();
            this.txtProcessUserName = new DevExpress.XtraEditors.TextEdit();
            this.txtStatus = new DevExpress.XtraEditors.TextEdit();
            this.txtAmercementReason = new DevExpress.XtraEditors.MemoEdit();
            this.txtMoney = new DevExpress.XtraEditors.TextEdit();
            this.txtWaybillNo = new DevExpress.XtraEditors.TextEdit();
            this.txtArbitrageResult = new DevExpress.XtraEditors.MemoEdit();
            this.txtProcessUserCode = new DevExpress.XtraEditors.TextEdit();
            this.txtProcessDate = new DevExpress.XtraEditors.TextEdit();
            this.txtAppealType = new DevExpress.XtraEditors.TextEdit();
            this.ItemHistoryReplyId = new DevExpress.XtraLayout.LayoutControlItem();
            this.GroupPanel = new DevExpress.XtraLayout.LayoutControlGroup();
            this.tabGroupInformation = new DevExpress.XtraLayout.TabbedControlGroup();
            this.GroupAppealInformation = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.GroupInformation = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemResult = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemProcessDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemReason = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemAppealType = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemMoney = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemProcessUserCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem11 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtHistoryReplyId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProcessUserName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmercementReason.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMoney.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWaybillNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtArbitrageResult.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProcessUserCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProcessDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAppealType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemHistoryReplyId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GroupPanel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabGroupInformation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GroupAppealInformation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GroupInformation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemResult)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemProcessDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemReason)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAppealType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemMoney)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemProcessUserCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.Controls.Add(this.webBrowser1);
            this.layoutControl1.Controls.Add(this.txtHistoryReplyId);
            this.layoutControl1.Controls.Add(this.txtProcessUserName);
            this.layoutControl1.Controls.Add(this.txtStatus);
            this.layoutControl1.Controls.Add(this.txtAmercementReason);
            this.layoutControl1.Controls.Add(this.txtMoney);
            this.layoutControl1.Controls.Add(this.txtWaybillNo);
            this.layoutControl1.Controls.Add(this.txtArbitrageResult);
            this.layoutControl1.Controls.Add(this.txtProcessUserCode);
            this.layoutControl1.Controls.Add(this.txtProcessDate);
            this.layoutControl1.Controls.Add(this.txtAppealType);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemHistoryReplyId});
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(365, 322, 250, 350);
            this.layoutControl1.Root = this.GroupPanel;
            this.layoutControl1.Size = new System.Drawing.Size(590, 242);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // webBrowser1
            // 
            this.webBrowser1.Location = new System.Drawing.Point(6, 29);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new System.Drawing.Size(578, 207);
            this.webBrowser1.TabIndex = 42;
            // 
            // txtHistoryReplyId
            // 
            this.txtHistoryReplyId.Location = new System.Drawing.Point(286, 127);
            this.txtHistoryReplyId.Name = "txtHistoryReplyId";
            this.txtHistoryReplyId.Size = new System.Drawing.Size(102, 20);
            this.txtHistoryReplyId.StyleController = this.layoutControl1;
            this.txtHistoryReplyId.TabIndex = 41;
            // 
            // txtProcessUserName
            // 
            this.txtProcessUserName.EditValue = "";
            this.txtProcessUserName.Location = new System.Drawing.Point(519, 29);
            this.txtProcessUserName.Name = "txtProcessUserName";
            this.txtProcessUserName.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtProcessUserName.Properties.Appearance.Options.UseBackColor = true;
            this.txtProcessUserName.Properties.ReadOnly = true;
            this.txtProcessUserName.Size = new System.Drawing.Size(65, 20);
            this.txtProcessUserName.StyleController = this.layoutControl1;
            this.txtProcessUserName.TabIndex = 45;
            // 
            // txtStatus
            // 
            this.txtStatus.EditValue = "";
            this.txtStatus.Location = new System.Drawing.Point(236, 29);
            this.txtStatus.Name = "txtStatus";
            this.txtStatus.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtStatus.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.txtStatus.Properties.Appearance.Options.UseBackColor = true;
            this.txtStatus.Properties.Appearance.Options.UseForeColor = true;
            this.txtStatus.Properties.ReadOnly = true;
            this.txtStatus.Size = new System.Drawing.Size(67, 20);
            this.txtStatus.StyleController = this.layoutControl1;
            this.txtStatus.TabIndex = 44;
            // 
            // txtAmercementReason
            // 
            this.txtAmercementReason.Location = new System.Drawing.Point(360, 77);
            this.txtAmercementReason.Name = "txtAmercementReason";
            this.txtAmercementReason.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtAmercementReason.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.txtAmercementReason.Properties.Appearance.Options.UseBackColor = true;
            this.txtAmercementReason.Properties.Appearance.Options.UseFont = true;
            this.txtAmercementReason.Properties.ReadOnly = true;
            this.txtAmercementReason.Size = new System.Drawing.Size(224, 159);
            this.txtAmercementReason.StyleController = this.layoutControl1;
            this.txtAmercementReason.TabIndex = 9;
            // 
            // txtMoney
            // 
            this.txtMoney.EditValue = "";
            this.txtMoney.Location = new System.Drawing.Point(358, 29);
            this.txtMoney.Name = "txtMoney";
            this.txtMoney.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtMoney.Properties.Appearance.Options.UseBackColor = true;
            this.txtMoney.Properties.ReadOnly = true;
            this.txtMoney.Size = new System.Drawing.Size(51, 20);
            this.txtMoney.StyleController = this.layoutControl1;
            this.txtMoney.TabIndex = 8;
            // 
            // txtWaybillNo
            // 
            this.txtWaybillNo.EditValue = "";
            this.txtWaybillNo.Location = new System.Drawing.Point(59, 29);
            this.txtWaybillNo.Name = "txtWaybillNo";
            this.txtWaybillNo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtWaybillNo.Properties.Appearance.Options.UseBackColor = true;
            this.txtWaybillNo.Properties.ReadOnly = true;
            this.txtWaybillNo.Size = new System.Drawing.Size(144, 20);
            this.txtWaybillNo.StyleController = this.layoutControl1;
            this.txtWaybillNo.TabIndex = 46;
            // 
            // txtArbitrageResult
            // 
            this.txtArbitrageResult.Location = new System.Drawing.Point(59, 77);
            this.txtArbitrageResult.Name = "txtArbitrageResult";
            this.txtArbitrageResult.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtArbitrageResult.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.txtArbitrageResult.Properties.Appearance.Options.UseBackColor = true;
            this.txtArbitrageResult.Properties.Appearance.Options.UseFont = true;
            this.txtArbitrageResult.Properties.ReadOnly = true;
            this.txtArbitrageResult.Size = new System.Drawing.Size(244, 159);
            this.txtArbitrageResult.StyleController = this.layoutControl1;
            this.txtArbitrageResult.TabIndex = 7;
            // 
            // txtProcessUserCode
            // 
            this.txtProcessUserCode.EditValue = "";
            this.txtProcessUserCode.Location = new System.Drawing.Point(454, 29);
            this.txtProcessUserCode.Name = "txtProcessUserCode";
            this.txtProcessUserCode.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtProcessUserCode.Properties.Appearance.Options.UseBackColor = true;
            this.txtProcessUserCode.Properties.ReadOnly = true;
            this.txtProcessUserCode.Size = new System.Drawing.Size(61, 20);
            this.txtProcessUserCode.StyleController = this.layoutControl1;
            this.txtProcessUserCode.TabIndex = 6;
            // 
            // txtProcessDate
            // 
            this.txtProcessDate.EditValue = "";
            this.txtProcessDate.Location = new System.Drawing.Point(360, 53);
            this.txtProcessDate.Name = "txtProcessDate";
            this.txtProcessDate.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtProcessDate.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.txtProcessDate.Properties.Appearance.Options.UseBackColor = true;
            this.txtProcessDate.Properties.Appearance.Options.UseForeColor = true;
            this.txtProcessDate.Properties.ReadOnly = true;
            this.txtProcessDate.Size = new System.Drawing.Size(224, 20);
            this.txtProcessDate.StyleController = this.layoutControl1;
            this.txtProcessDate.TabIndex = 5;
            // 
            // txtAppealType
            // 
            this.txtAppealType.Location = new System.Drawing.Point(59, 53);
            this.txtAppealType.Name = "txtAppealType";
            this.txtAppealType.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtAppealType.Properties.Appearance.Options.UseBackColor = true;
            this.txtAppealType.Properties.ReadOnly = true;
            this.txtAppealType.Size = new System.Drawing.Size(244, 20);
            this.txtAppealType.StyleController = this.layoutControl1;
            this.txtAppealType.TabIndex = 4;
            // 
            // ItemHistoryReplyId
            // 
            this.ItemHistoryReplyId.Control = this.txtHistoryReplyId;
            this.ItemHistoryReplyId.CustomizationFormText = "回复ID：";
            this.ItemHistoryReplyId.Location = new System.Drawing.Point(210, 24);
            this.ItemHistoryReplyId.Name = "ItemHistoryReplyId";
            this.ItemHistoryReplyId.Size = new System.Drawing.Size(170, 24);
            this.ItemHistoryReplyId.Text = "回复ID：";
            this.ItemHistoryReplyId.TextSize = new System.Drawing.Size(50, 20);
            // 
            // GroupPanel
            // 
            this.GroupPanel.CustomizationFormText = "资料标签页";
            this.GroupPanel.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.tabGroupInformation});
            this.GroupPanel.Location = new System.Drawing.Point(0, 0);
            this.GroupPanel.Name = "GroupPanel";
            this.GroupPanel.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.GroupPanel.Size = new System.Drawing.Size(590, 242);
            this.GroupPanel.Text = "Group";
            this.GroupPanel.TextVisible = false;
            // 
            // tabGroupInformation
            // 
            this.tabGroupInformation.CustomizationFormText = "tabbedControlGroup1";
            this.tabGroupInformation.Location = new System.Drawing.Point(0, 0);
            this.tabGroupInformation.Name = "tabGroupInformation";
            this.tabGroupInformation.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.tabGroupInformation.SelectedTabPage = this.GroupInformation;
            this.tabGroupInformation.SelectedTabPageIndex = 0;
            this.tabGroupInformation.Size = new System.Drawing.Size(588, 240);
            this.tabGroupInformation.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.GroupInformation,
            this.GroupAppealInformation});
            // 
            // GroupAppealInformation
            // 
            this.GroupAppealInformation.CustomizationFormText = "申诉资料";
            this.GroupAppealInformation.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.GroupAppealInformation.Location = new System.Drawing.Point(0, 0);
            this.GroupAppealInformation.Name = "GroupAppealInformation";
            this.GroupAppealInformation.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.GroupAppealInformation.Size = new System.Drawing.Size(582, 211);
            this.GroupAppealInformation.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.GroupAppealInformation.Text = "申诉资料";
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.webBrowser1;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(582, 211);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // GroupInformation
            // 
            this.GroupInformation.CustomizationFormText = "仲裁结果";
            this.GroupInformation.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.GroupInformation.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemResult,
            this.itemProcessDate,
            this.ItemReason,
            this.itemAppealType,
            this.layoutControlItem4,
            this.layoutControlItem3,
            this.ItemMoney,
            this.itemProcessUserCode,
            this.layoutControlItem2});
            this.GroupInformation.Location = new System.Drawing.Point(0, 0);
            this.GroupInformation.Name = "GroupInformation";
            this.GroupInformation.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.GroupInformation.Size = new System.Drawing.Size(582, 211);
            this.GroupInformation.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.GroupInformation.Text = "仲裁结果";
            // 
            // ItemResult
            // 
            this.ItemResult.Control = this.txtArbitrageResult;
            this.ItemResult.CustomizationFormText = "仲裁结果";
            this.ItemResult.Location = new System.Drawing.Point(0, 48);
            this.ItemResult.Name = "ItemResult";
            this.ItemResult.Size = new System.Drawing.Size(301, 163);
            this.ItemResult.Text = "仲裁依据";
            this.ItemResult.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.ItemResult.TextSize = new System.Drawing.Size(48, 14);
            this.ItemResult.TextToControlDistance = 5;
            // 
            // itemProcessDate
            // 
            this.itemProcessDate.Control = this.txtProcessDate;
            this.itemProcessDate.CustomizationFormText = "处理日期：";
            this.itemProcessDate.Location = new System.Drawing.Point(301, 24);
            this.itemProcessDate.MaxSize = new System.Drawing.Size(0, 24);
            this.itemProcessDate.MinSize = new System.Drawing.Size(107, 24);
            this.itemProcessDate.Name = "itemProcessDate";
            this.itemProcessDate.Size = new System.Drawing.Size(281, 24);
            this.itemProcessDate.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemProcessDate.Text = "处理日期";
            this.itemProcessDate.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.itemProcessDate.TextSize = new System.Drawing.Size(48, 14);
            this.itemProcessDate.TextToControlDistance = 5;
            // 
            // ItemReason
            // 
            this.ItemReason.Control = this.txtAmercementReason;
            this.ItemReason.CustomizationFormText = "罚款原因：";
            this.ItemReason.Location = new System.Drawing.Point(301, 48);
            this.ItemReason.Name = "ItemReason";
            this.ItemReason.Size = new System.Drawing.Size(281, 163);
            this.ItemReason.Text = "处理原因";
            this.ItemReason.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.ItemReason.TextSize = new System.Drawing.Size(48, 14);
            this.ItemReason.TextToControlDistance = 5;
            // 
            // itemAppealType
            // 
            this.itemAppealType.Control = this.txtAppealType;
            this.itemAppealType.CustomizationFormText = "处罚类型：";
            this.itemAppealType.Location = new System.Drawing.Point(0, 24);
            this.itemAppealType.MaxSize = new System.Drawing.Size(0, 24);
            this.itemAppealType.MinSize = new System.Drawing.Size(107, 24);
            this.itemAppealType.Name = "itemAppealType";
            this.itemAppealType.Size = new System.Drawing.Size(301, 24);
            this.itemAppealType.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemAppealType.Text = "处理类型";
            this.itemAppealType.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.itemAppealType.TextSize = new System.Drawing.Size(48, 14);
            this.itemAppealType.TextToControlDistance = 5;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.txtWaybillNo;
            this.layoutControlItem4.CustomizationFormText = "运单号";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(261, 24);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(201, 24);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(201, 24);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.Text = "   运单号";
            this.layoutControlItem4.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem4.TextToControlDistance = 5;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.txtStatus;
            this.layoutControlItem3.CustomizationFormText = "处理状态：";
            this.layoutControlItem3.Location = new System.Drawing.Point(201, 0);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(140, 24);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(100, 24);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(100, 24);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.Text = "状态";
            this.layoutControlItem3.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(24, 14);
            this.layoutControlItem3.TextToControlDistance = 5;
            // 
            // ItemMoney
            // 
            this.ItemMoney.Control = this.txtMoney;
            this.ItemMoney.CustomizationFormText = "罚款金额：";
            this.ItemMoney.Location = new System.Drawing.Point(301, 0);
            this.ItemMoney.MaxSize = new System.Drawing.Size(136, 24);
            this.ItemMoney.MinSize = new System.Drawing.Size(106, 24);
            this.ItemMoney.Name = "ItemMoney";
            this.ItemMoney.Size = new System.Drawing.Size(106, 24);
            this.ItemMoney.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemMoney.Text = "处理金额";
            this.ItemMoney.TextSize = new System.Drawing.Size(48, 14);
            // 
            // itemProcessUserCode
            // 
            this.itemProcessUserCode.Control = this.txtProcessUserCode;
            this.itemProcessUserCode.CustomizationFormText = "仲裁人：";
            this.itemProcessUserCode.Location = new System.Drawing.Point(407, 0);
            this.itemProcessUserCode.MaxSize = new System.Drawing.Size(136, 24);
            this.itemProcessUserCode.MinSize = new System.Drawing.Size(106, 24);
            this.itemProcessUserCode.Name = "itemProcessUserCode";
            this.itemProcessUserCode.Size = new System.Drawing.Size(106, 24);
            this.itemProcessUserCode.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemProcessUserCode.Text = "仲裁人";
            this.itemProcessUserCode.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.itemProcessUserCode.TextSize = new System.Drawing.Size(36, 14);
            this.itemProcessUserCode.TextToControlDistance = 5;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.txtProcessUserName;
            this.layoutControlItem2.CustomizationFormText = "仲裁人姓名";
            this.layoutControlItem2.Location = new System.Drawing.Point(513, 0);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(119, 24);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(69, 24);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(69, 24);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = "仲裁人姓名";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // emptySpaceItem11
            // 
            this.emptySpaceItem11.AllowHotTrack = false;
            this.emptySpaceItem11.CustomizationFormText = "emptySpaceItem11";
            this.emptySpaceItem11.Location = new System.Drawing.Point(248, 0);
            this.emptySpaceItem11.Name = "emptySpaceItem11";
            this.emptySpaceItem11.Size = new System.Drawing.Size(120, 48);
            this.emptySpaceItem11.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.Location = new System.Drawing.Point(471, 157);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup1.Size = new System.Drawing.Size(157, 68);
            // 
            // UcLiabilityInformationAdvanced
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "UcLiabilityInformationAdvanced";
            this.Size = new System.Drawing.Size(590, 242);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtHistoryReplyId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProcessUserName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmercementReason.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMoney.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWaybillNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtArbitrageResult.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProcessUserCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProcessDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAppealType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemHistoryReplyId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GroupPanel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabGroupInformation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GroupAppealInformation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GroupInformation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemResult)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemProcessDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemReason)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAppealType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemMoney)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemProcessUserCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
