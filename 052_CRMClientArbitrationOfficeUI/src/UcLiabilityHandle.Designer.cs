namespace CRM.Client.ArbitrationOffice.UI
{
    partial class UcLiabilityHandle
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.btn_Confirm = new DevExpress.XtraEditors.SimpleButton();
            this.btnUrge = new DevExpress.XtraEditors.SimpleButton();
            this.LpRevokeType = new DevExpress.XtraEditors.LookUpEdit();
            this.btnRevoke = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddCusInfo = new DevExpress.XtraEditors.SimpleButton();
            this.txtMoney = new DevExpress.XtraEditors.TextEdit();
            this.txtArbitrageReason = new DevExpress.XtraEditors.MemoEdit();
            this.radioGroup1 = new DevExpress.XtraEditors.RadioGroup();
            this.btnSubmit = new DevExpress.XtraEditors.SimpleButton();
            this.GroupPanel = new DevExpress.XtraLayout.LayoutControlGroup();
            this.GroupHandle = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemSubmit = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LpRevokeType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMoney.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtArbitrageReason.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GroupPanel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GroupHandle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemSubmit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.Controls.Add(this.btn_Confirm);
            this.layoutControl1.Controls.Add(this.btnUrge);
            this.layoutControl1.Controls.Add(this.LpRevokeType);
            this.layoutControl1.Controls.Add(this.btnRevoke);
            this.layoutControl1.Controls.Add(this.btnAddCusInfo);
            this.layoutControl1.Controls.Add(this.txtMoney);
            this.layoutControl1.Controls.Add(this.txtArbitrageReason);
            this.layoutControl1.Controls.Add(this.radioGroup1);
            this.layoutControl1.Controls.Add(this.btnSubmit);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(732, 152, 250, 350);
            this.layoutControl1.Root = this.GroupPanel;
            this.layoutControl1.Size = new System.Drawing.Size(756, 302);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // btn_Confirm
            // 
            this.btn_Confirm.Location = new System.Drawing.Point(356, 273);
            this.btn_Confirm.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btn_Confirm.Name = "btn_Confirm";
            this.btn_Confirm.Size = new System.Drawing.Size(84, 25);
            this.btn_Confirm.StyleController = this.layoutControl1;
            this.btn_Confirm.TabIndex = 14;
            this.btn_Confirm.Text = "一键完结";
            this.btn_Confirm.Click += new System.EventHandler(this.btn_Confirm_Click);
            // 
            // btnUrge
            // 
            this.btnUrge.Location = new System.Drawing.Point(476, 273);
            this.btnUrge.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnUrge.Name = "btnUrge";
            this.btnUrge.Size = new System.Drawing.Size(87, 25);
            this.btnUrge.StyleController = this.layoutControl1;
            this.btnUrge.TabIndex = 13;
            this.btnUrge.Text = "督办";
            this.btnUrge.Visible = false;
            this.btnUrge.Click += new System.EventHandler(this.btnUrge_Click);
            // 
            // LpRevokeType
            // 
            this.LpRevokeType.Location = new System.Drawing.Point(204, 58);
            this.LpRevokeType.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.LpRevokeType.MaximumSize = new System.Drawing.Size(267, 0);
            this.LpRevokeType.Name = "LpRevokeType";
            this.LpRevokeType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.LpRevokeType.Size = new System.Drawing.Size(238, 24);
            this.LpRevokeType.StyleController = this.layoutControl1;
            this.LpRevokeType.TabIndex = 11;
            // 
            // btnRevoke
            // 
            this.btnRevoke.Location = new System.Drawing.Point(263, 273);
            this.btnRevoke.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnRevoke.Name = "btnRevoke";
            this.btnRevoke.Size = new System.Drawing.Size(57, 25);
            this.btnRevoke.StyleController = this.layoutControl1;
            this.btnRevoke.TabIndex = 10;
            this.btnRevoke.Text = "整票撤销";
            this.btnRevoke.Click += new System.EventHandler(this.btnRevoke_Click);
            // 
            // btnAddCusInfo
            // 
            this.btnAddCusInfo.Location = new System.Drawing.Point(151, 273);
            this.btnAddCusInfo.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnAddCusInfo.Name = "btnAddCusInfo";
            this.btnAddCusInfo.Size = new System.Drawing.Size(81, 25);
            this.btnAddCusInfo.StyleController = this.layoutControl1;
            this.btnAddCusInfo.TabIndex = 9;
            this.btnAddCusInfo.Text = "添加客户信息";
            this.btnAddCusInfo.Click += new System.EventHandler(this.btnAddCusInfo_Click);
            // 
            // txtMoney
            // 
            this.txtMoney.Location = new System.Drawing.Point(67, 58);
            this.txtMoney.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtMoney.Name = "txtMoney";
            this.txtMoney.Properties.MaxLength = 8;
            this.txtMoney.Size = new System.Drawing.Size(68, 24);
            this.txtMoney.StyleController = this.layoutControl1;
            this.txtMoney.TabIndex = 8;
            // 
            // txtArbitrageReason
            // 
            this.txtArbitrageReason.Location = new System.Drawing.Point(67, 82);
            this.txtArbitrageReason.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtArbitrageReason.Name = "txtArbitrageReason";
            this.txtArbitrageReason.Size = new System.Drawing.Size(685, 185);
            this.txtArbitrageReason.StyleController = this.layoutControl1;
            this.txtArbitrageReason.TabIndex = 7;
            // 
            // radioGroup1
            // 
            this.radioGroup1.Location = new System.Drawing.Point(67, 29);
            this.radioGroup1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.radioGroup1.Name = "radioGroup1";
            this.radioGroup1.Size = new System.Drawing.Size(685, 23);
            this.radioGroup1.StyleController = this.layoutControl1;
            this.radioGroup1.TabIndex = 6;
            this.radioGroup1.SelectedIndexChanged += new System.EventHandler(this.radioGroup1_SelectedIndexChanged);
            // 
            // btnSubmit
            // 
            this.btnSubmit.Location = new System.Drawing.Point(60, 273);
            this.btnSubmit.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.Size = new System.Drawing.Size(58, 25);
            this.btnSubmit.StyleController = this.layoutControl1;
            this.btnSubmit.TabIndex = 4;
            this.btnSubmit.Text = "确认";
            this.btnSubmit.Click += new System.EventHandler(this.btnSubmit_Click);
            // 
            // GroupPanel
            // 
            this.GroupPanel.CustomizationFormText = "GroupPanel";
            this.GroupPanel.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.GroupPanel.GroupBordersVisible = false;
            this.GroupPanel.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.GroupHandle});
            this.GroupPanel.Location = new System.Drawing.Point(0, 0);
            this.GroupPanel.Name = "Root";
            this.GroupPanel.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.GroupPanel.Size = new System.Drawing.Size(756, 302);
            this.GroupPanel.TextVisible = false;
            // 
            // GroupHandle
            // 
            this.GroupHandle.CustomizationFormText = "驳回申诉";
            this.GroupHandle.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.ItemSubmit,
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.emptySpaceItem1,
            this.emptySpaceItem2,
            this.emptySpaceItem4,
            this.emptySpaceItem3,
            this.layoutControlItem6,
            this.emptySpaceItem5,
            this.layoutControlItem8,
            this.layoutControlItem9});
            this.GroupHandle.Location = new System.Drawing.Point(0, 0);
            this.GroupHandle.Name = "GroupHandle";
            this.GroupHandle.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.GroupHandle.Size = new System.Drawing.Size(756, 302);
            this.GroupHandle.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.GroupHandle.Text = "仲裁申诉处理";
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.radioGroup1;
            this.layoutControlItem1.CustomizationFormText = "处理类型：";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(0, 29);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(106, 29);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(754, 29);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.Text = "处理类型";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(60, 18);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.txtArbitrageReason;
            this.layoutControlItem2.CustomizationFormText = "原因：";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 53);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(754, 191);
            this.layoutControlItem2.Text = "      原因";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(60, 18);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.txtMoney;
            this.layoutControlItem3.CustomizationFormText = "修改金额：";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 29);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(137, 24);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(137, 24);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(137, 24);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.Text = "修改金额";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(60, 18);
            // 
            // ItemSubmit
            // 
            this.ItemSubmit.Control = this.btnSubmit;
            this.ItemSubmit.CustomizationFormText = "ItemSubmit";
            this.ItemSubmit.Location = new System.Drawing.Point(56, 244);
            this.ItemSubmit.MaxSize = new System.Drawing.Size(64, 31);
            this.ItemSubmit.MinSize = new System.Drawing.Size(64, 31);
            this.ItemSubmit.Name = "ItemSubmit";
            this.ItemSubmit.Size = new System.Drawing.Size(64, 31);
            this.ItemSubmit.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemSubmit.TextSize = new System.Drawing.Size(0, 0);
            this.ItemSubmit.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.btnAddCusInfo;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem4.Location = new System.Drawing.Point(147, 244);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(87, 31);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(87, 31);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(87, 31);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.btnRevoke;
            this.layoutControlItem5.Location = new System.Drawing.Point(259, 244);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(63, 31);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(63, 31);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(63, 31);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(442, 244);
            this.emptySpaceItem1.MaxSize = new System.Drawing.Size(30, 31);
            this.emptySpaceItem1.MinSize = new System.Drawing.Size(30, 31);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(30, 31);
            this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 244);
            this.emptySpaceItem2.MaxSize = new System.Drawing.Size(56, 31);
            this.emptySpaceItem2.MinSize = new System.Drawing.Size(56, 31);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(56, 31);
            this.emptySpaceItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(234, 244);
            this.emptySpaceItem4.MaxSize = new System.Drawing.Size(25, 31);
            this.emptySpaceItem4.MinSize = new System.Drawing.Size(25, 31);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(25, 31);
            this.emptySpaceItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(120, 244);
            this.emptySpaceItem3.MaxSize = new System.Drawing.Size(27, 31);
            this.emptySpaceItem3.MinSize = new System.Drawing.Size(27, 31);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(27, 31);
            this.emptySpaceItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.LpRevokeType;
            this.layoutControlItem6.Location = new System.Drawing.Point(137, 29);
            this.layoutControlItem6.MaxSize = new System.Drawing.Size(307, 24);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(307, 24);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(617, 24);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.Text = "撤销类型";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(60, 18);
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.Location = new System.Drawing.Point(322, 244);
            this.emptySpaceItem5.MaxSize = new System.Drawing.Size(30, 31);
            this.emptySpaceItem5.MinSize = new System.Drawing.Size(30, 31);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(30, 31);
            this.emptySpaceItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.ContentVisible = false;
            this.layoutControlItem8.Control = this.btnUrge;
            this.layoutControlItem8.Location = new System.Drawing.Point(472, 244);
            this.layoutControlItem8.MaxSize = new System.Drawing.Size(93, 31);
            this.layoutControlItem8.MinSize = new System.Drawing.Size(93, 31);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(282, 31);
            this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.btn_Confirm;
            this.layoutControlItem9.Location = new System.Drawing.Point(352, 244);
            this.layoutControlItem9.MaxSize = new System.Drawing.Size(90, 31);
            this.layoutControlItem9.MinSize = new System.Drawing.Size(90, 31);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(90, 31);
            this.layoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            // 
            // UcLiabilityHandle
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "UcLiabilityHandle";
            this.Size = new System.Drawing.Size(756, 302);
            this.Load += new System.EventHandler(this.UcLiabilityHandle_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.LpRevokeType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMoney.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtArbitrageReason.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GroupPanel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GroupHandle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemSubmit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup GroupPanel;
        private DevExpress.XtraEditors.SimpleButton btnSubmit;
        private DevExpress.XtraLayout.LayoutControlItem ItemSubmit;
        private DevExpress.XtraEditors.TextEdit txtMoney;
        private DevExpress.XtraEditors.MemoEdit txtArbitrageReason;
        private DevExpress.XtraEditors.RadioGroup radioGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup GroupHandle;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.SimpleButton btnAddCusInfo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.SimpleButton btnRevoke;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraEditors.LookUpEdit LpRevokeType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraEditors.SimpleButton btnUrge;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraEditors.SimpleButton btn_Confirm;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
    }
}
