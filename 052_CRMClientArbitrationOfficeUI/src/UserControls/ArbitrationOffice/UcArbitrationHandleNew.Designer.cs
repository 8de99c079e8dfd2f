namespace CRM.Client.ArbitrationOffice.UI.UserControls.ArbitrationOffice
{
    partial class UcArbitrationHandleNew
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
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UcArbitrationHandleNew));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.txtHandlePerson = new DevExpress.XtraEditors.TextEdit();
            this.txtAccordingTypes = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.ReasonEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.txtResult = new DevExpress.XtraEditors.MemoEdit();
            this.TransportTypeEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.laytxtResult = new DevExpress.XtraLayout.LayoutControlItem();
            this.layTransportTypeEdit = new DevExpress.XtraLayout.LayoutControlItem();
            this.layReasonEdit = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.laytxtAccordingTypes = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.btnSetHead = new DevExpress.XtraEditors.SimpleButton();
            this.atxtRewordStation = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.btxtRewordAmount = new DevExpress.XtraEditors.ButtonEdit();
            this.btnAddReword = new DevExpress.XtraEditors.SimpleButton();
            this.mtxtRewordReason = new DevExpress.XtraEditors.MemoEdit();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.txtStationName = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.txtReason = new DevExpress.XtraEditors.MemoEdit();
            this.textAmount = new DevExpress.XtraEditors.ButtonEdit();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.laytxtStationName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtHandlePerson.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccordingTypes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReasonEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtResult.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TransportTypeEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.laytxtResult)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layTransportTypeEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layReasonEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.laytxtAccordingTypes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.atxtRewordStation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btxtRewordAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mtxtRewordReason.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStationName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReason.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.laytxtStationName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.layoutControl1);
            this.groupControl2.Location = new System.Drawing.Point(0, 0);
            this.groupControl2.Margin = new System.Windows.Forms.Padding(0);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(581, 250);
            this.groupControl2.TabIndex = 333;
            this.groupControl2.Text = "仲裁处理";
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.txtHandlePerson);
            this.layoutControl1.Controls.Add(this.txtAccordingTypes);
            this.layoutControl1.Controls.Add(this.ReasonEdit);
            this.layoutControl1.Controls.Add(this.txtResult);
            this.layoutControl1.Controls.Add(this.TransportTypeEdit);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(2, 27);
            this.layoutControl1.Margin = new System.Windows.Forms.Padding(4);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(728, 239, 250, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(577, 221);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // txtHandlePerson
            // 
            this.txtHandlePerson.Location = new System.Drawing.Point(53, 3);
            this.txtHandlePerson.Margin = new System.Windows.Forms.Padding(4);
            this.txtHandlePerson.Name = "txtHandlePerson";
            this.txtHandlePerson.Size = new System.Drawing.Size(521, 24);
            this.txtHandlePerson.StyleController = this.layoutControl1;
            this.txtHandlePerson.TabIndex = 379;
            // 
            // txtAccordingTypes
            // 
            this.txtAccordingTypes.ItemCount = 0;
            this.txtAccordingTypes.Location = new System.Drawing.Point(66, 33);
            this.txtAccordingTypes.Margin = new System.Windows.Forms.Padding(4);
            this.txtAccordingTypes.Name = "txtAccordingTypes";
            this.txtAccordingTypes.PopupOffset = new System.Drawing.Point(12, 0);
            this.txtAccordingTypes.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.txtAccordingTypes.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.txtAccordingTypes.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtAccordingTypes.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtAccordingTypes.Properties.Appearance.Options.UseBackColor = true;
            this.txtAccordingTypes.Properties.Appearance.Options.UseForeColor = true;
            this.txtAccordingTypes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Minus, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.txtAccordingTypes.SelectAll = false;
            this.txtAccordingTypes.SelectItem = null;
            this.txtAccordingTypes.SelectValue = null;
            this.txtAccordingTypes.Size = new System.Drawing.Size(508, 24);
            this.txtAccordingTypes.StyleController = this.layoutControl1;
            this.txtAccordingTypes.TabIndex = 378;
            this.txtAccordingTypes.TriggersEnabled = true;
            this.txtAccordingTypes.ItemSelected += new System.Action<object>(this.txtAccordingTypes_ItemSelected);
            // 
            // ReasonEdit
            // 
            this.ReasonEdit.Location = new System.Drawing.Point(66, 64);
            this.ReasonEdit.Margin = new System.Windows.Forms.Padding(4);
            this.ReasonEdit.Name = "ReasonEdit";
            this.ReasonEdit.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.ReasonEdit.Properties.Appearance.Options.UseBackColor = true;
            this.ReasonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ReasonEdit.Size = new System.Drawing.Size(282, 24);
            this.ReasonEdit.StyleController = this.layoutControl1;
            this.ReasonEdit.TabIndex = 376;
            this.ReasonEdit.TextChanged += new System.EventHandler(this.ReasonEdit_TextChanged);
            // 
            // txtResult
            // 
            this.txtResult.EditValue = "";
            this.txtResult.Location = new System.Drawing.Point(66, 95);
            this.txtResult.Margin = new System.Windows.Forms.Padding(4);
            this.txtResult.Name = "txtResult";
            this.txtResult.Properties.MaxLength = 1000;
            this.txtResult.Size = new System.Drawing.Size(508, 123);
            this.txtResult.StyleController = this.layoutControl1;
            this.txtResult.TabIndex = 321;
            // 
            // TransportTypeEdit
            // 
            this.TransportTypeEdit.Location = new System.Drawing.Point(417, 64);
            this.TransportTypeEdit.Margin = new System.Windows.Forms.Padding(4);
            this.TransportTypeEdit.Name = "TransportTypeEdit";
            this.TransportTypeEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TransportTypeEdit.Size = new System.Drawing.Size(157, 24);
            this.TransportTypeEdit.StyleController = this.layoutControl1;
            this.TransportTypeEdit.TabIndex = 373;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.laytxtResult,
            this.layTransportTypeEdit,
            this.layReasonEdit,
            this.layoutControlItem2,
            this.laytxtAccordingTypes});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(577, 221);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // laytxtResult
            // 
            this.laytxtResult.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.laytxtResult.AppearanceItemCaption.Options.UseForeColor = true;
            this.laytxtResult.Control = this.txtResult;
            this.laytxtResult.Location = new System.Drawing.Point(0, 92);
            this.laytxtResult.MinSize = new System.Drawing.Size(65, 20);
            this.laytxtResult.Name = "laytxtResult";
            this.laytxtResult.Size = new System.Drawing.Size(577, 129);
            this.laytxtResult.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.laytxtResult.Text = "处理依据";
            this.laytxtResult.TextSize = new System.Drawing.Size(60, 18);
            // 
            // layTransportTypeEdit
            // 
            this.layTransportTypeEdit.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.layTransportTypeEdit.AppearanceItemCaption.Options.UseForeColor = true;
            this.layTransportTypeEdit.Control = this.TransportTypeEdit;
            this.layTransportTypeEdit.Location = new System.Drawing.Point(351, 61);
            this.layTransportTypeEdit.MinSize = new System.Drawing.Size(105, 24);
            this.layTransportTypeEdit.Name = "layTransportTypeEdit";
            this.layTransportTypeEdit.Size = new System.Drawing.Size(226, 31);
            this.layTransportTypeEdit.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layTransportTypeEdit.Text = "运输方式";
            this.layTransportTypeEdit.TextSize = new System.Drawing.Size(60, 18);
            // 
            // layReasonEdit
            // 
            this.layReasonEdit.Control = this.ReasonEdit;
            this.layReasonEdit.Location = new System.Drawing.Point(0, 61);
            this.layReasonEdit.MinSize = new System.Drawing.Size(105, 24);
            this.layReasonEdit.Name = "layReasonEdit";
            this.layReasonEdit.Size = new System.Drawing.Size(351, 31);
            this.layReasonEdit.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layReasonEdit.Text = "仲裁选择";
            this.layReasonEdit.TextSize = new System.Drawing.Size(60, 18);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.txtHandlePerson;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(577, 30);
            this.layoutControlItem2.Text = "处理人";
            this.layoutControlItem2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(45, 18);
            this.layoutControlItem2.TextToControlDistance = 5;
            // 
            // laytxtAccordingTypes
            // 
            this.laytxtAccordingTypes.Control = this.txtAccordingTypes;
            this.laytxtAccordingTypes.Location = new System.Drawing.Point(0, 30);
            this.laytxtAccordingTypes.MinSize = new System.Drawing.Size(105, 24);
            this.laytxtAccordingTypes.Name = "laytxtAccordingTypes";
            this.laytxtAccordingTypes.Size = new System.Drawing.Size(577, 31);
            this.laytxtAccordingTypes.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.laytxtAccordingTypes.Text = "案件类型";
            this.laytxtAccordingTypes.TextSize = new System.Drawing.Size(60, 18);
            // 
            // btnSave
            // 
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.Location = new System.Drawing.Point(409, 191);
            this.btnSave.Margin = new System.Windows.Forms.Padding(4);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(133, 27);
            this.btnSave.StyleController = this.layoutControl2;
            this.btnSave.TabIndex = 332;
            this.btnSave.Text = "确认";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.simpleButton1);
            this.layoutControl2.Controls.Add(this.btnSetHead);
            this.layoutControl2.Controls.Add(this.atxtRewordStation);
            this.layoutControl2.Controls.Add(this.btxtRewordAmount);
            this.layoutControl2.Controls.Add(this.btnAddReword);
            this.layoutControl2.Controls.Add(this.mtxtRewordReason);
            this.layoutControl2.Controls.Add(this.btnSave);
            this.layoutControl2.Controls.Add(this.btnAdd);
            this.layoutControl2.Controls.Add(this.txtStationName);
            this.layoutControl2.Controls.Add(this.txtReason);
            this.layoutControl2.Controls.Add(this.textAmount);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(2, 27);
            this.layoutControl2.Margin = new System.Windows.Forms.Padding(4);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(932, 334, 559, 350);
            this.layoutControl2.Root = this.layoutControlGroup2;
            this.layoutControl2.Size = new System.Drawing.Size(545, 221);
            this.layoutControl2.TabIndex = 0;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // simpleButton1
            // 
            this.simpleButton1.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.simpleButton1.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.simpleButton1.Appearance.Options.UseFont = true;
            this.simpleButton1.Appearance.Options.UseForeColor = true;
            this.simpleButton1.Location = new System.Drawing.Point(409, 36);
            this.simpleButton1.Margin = new System.Windows.Forms.Padding(4);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(133, 27);
            this.simpleButton1.StyleController = this.layoutControl2;
            this.simpleButton1.TabIndex = 343;
            this.simpleButton1.Text = "漏扫率";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // btnSetHead
            // 
            this.btnSetHead.Location = new System.Drawing.Point(233, 98);
            this.btnSetHead.Margin = new System.Windows.Forms.Padding(4);
            this.btnSetHead.Name = "btnSetHead";
            this.btnSetHead.Size = new System.Drawing.Size(30, 26);
            this.btnSetHead.StyleController = this.layoutControl2;
            this.btnSetHead.TabIndex = 342;
            this.btnSetHead.Text = "总";
            this.btnSetHead.Click += new System.EventHandler(this.btnSetHead_Click);
            // 
            // atxtRewordStation
            // 
            this.atxtRewordStation.Enabled = false;
            this.atxtRewordStation.ItemCount = 0;
            this.atxtRewordStation.Location = new System.Drawing.Point(66, 98);
            this.atxtRewordStation.Margin = new System.Windows.Forms.Padding(4);
            this.atxtRewordStation.Name = "atxtRewordStation";
            this.atxtRewordStation.PopupOffset = new System.Drawing.Point(12, 0);
            this.atxtRewordStation.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.atxtRewordStation.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.atxtRewordStation.SelectAll = false;
            this.atxtRewordStation.SelectItem = null;
            this.atxtRewordStation.SelectValue = null;
            this.atxtRewordStation.Size = new System.Drawing.Size(161, 24);
            this.atxtRewordStation.StyleController = this.layoutControl2;
            this.atxtRewordStation.TabIndex = 341;
            this.atxtRewordStation.TriggersEnabled = true;
            this.atxtRewordStation.ItemSelected += new System.Action<object>(this.atxtRewordStation_ItemSelected);
            this.atxtRewordStation.EditValueChanged += new System.EventHandler(this.atxtRewordStation_EditValueChanged);
            // 
            // btxtRewordAmount
            // 
            this.btxtRewordAmount.Location = new System.Drawing.Point(332, 98);
            this.btxtRewordAmount.Margin = new System.Windows.Forms.Padding(4);
            this.btxtRewordAmount.Name = "btxtRewordAmount";
            this.btxtRewordAmount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "1/2", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("btxtRewordAmount.Properties.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this.btxtRewordAmount.Size = new System.Drawing.Size(71, 24);
            this.btxtRewordAmount.StyleController = this.layoutControl2;
            this.btxtRewordAmount.TabIndex = 337;
            this.btxtRewordAmount.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btxtRewordAmount_ButtonClick);
            this.btxtRewordAmount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.btxtRewordAmount_KeyPress);
            this.btxtRewordAmount.Leave += new System.EventHandler(this.btxtRewordAmount_Leave);
            // 
            // btnAddReword
            // 
            this.btnAddReword.Image = ((System.Drawing.Image)(resources.GetObject("btnAddReword.Image")));
            this.btnAddReword.Location = new System.Drawing.Point(409, 98);
            this.btnAddReword.Margin = new System.Windows.Forms.Padding(4);
            this.btnAddReword.Name = "btnAddReword";
            this.btnAddReword.Size = new System.Drawing.Size(133, 26);
            this.btnAddReword.StyleController = this.layoutControl2;
            this.btnAddReword.TabIndex = 336;
            this.btnAddReword.Text = "添加";
            this.btnAddReword.Click += new System.EventHandler(this.btnAddReword_Click);
            // 
            // mtxtRewordReason
            // 
            this.mtxtRewordReason.EditValue = "";
            this.mtxtRewordReason.Location = new System.Drawing.Point(66, 130);
            this.mtxtRewordReason.Margin = new System.Windows.Forms.Padding(4);
            this.mtxtRewordReason.Name = "mtxtRewordReason";
            this.mtxtRewordReason.Size = new System.Drawing.Size(337, 88);
            this.mtxtRewordReason.StyleController = this.layoutControl2;
            this.mtxtRewordReason.TabIndex = 335;
            this.mtxtRewordReason.Leave += new System.EventHandler(this.mtxtRewordReason_Leave);
            // 
            // btnAdd
            // 
            this.btnAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnAdd.Image")));
            this.btnAdd.Location = new System.Drawing.Point(409, 3);
            this.btnAdd.Margin = new System.Windows.Forms.Padding(4);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(133, 27);
            this.btnAdd.StyleController = this.layoutControl2;
            this.btnAdd.TabIndex = 333;
            this.btnAdd.Text = "添加";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // txtStationName
            // 
            this.txtStationName.Enabled = false;
            this.txtStationName.ItemCount = 0;
            this.txtStationName.Location = new System.Drawing.Point(68, 3);
            this.txtStationName.Margin = new System.Windows.Forms.Padding(4);
            this.txtStationName.Name = "txtStationName";
            this.txtStationName.PopupOffset = new System.Drawing.Point(12, 0);
            this.txtStationName.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.txtStationName.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.txtStationName.SelectAll = false;
            this.txtStationName.SelectItem = null;
            this.txtStationName.SelectValue = null;
            this.txtStationName.Size = new System.Drawing.Size(199, 24);
            this.txtStationName.StyleController = this.layoutControl2;
            this.txtStationName.TabIndex = 327;
            this.txtStationName.TriggersEnabled = true;
            this.txtStationName.ItemSelected += new System.Action<object>(this.txtStationCode_ItemSelected);
            this.txtStationName.EditValueChanged += new System.EventHandler(this.txtStationName_EditValueChanged);
            this.txtStationName.TextChanged += new System.EventHandler(this.txtStationCode_TextChanged);
            // 
            // txtReason
            // 
            this.txtReason.EditValue = "";
            this.txtReason.Location = new System.Drawing.Point(68, 33);
            this.txtReason.Margin = new System.Windows.Forms.Padding(4);
            this.txtReason.Name = "txtReason";
            this.txtReason.Properties.MaxLength = 500;
            this.txtReason.Size = new System.Drawing.Size(335, 59);
            this.txtReason.StyleController = this.layoutControl2;
            this.txtReason.TabIndex = 331;
            this.txtReason.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtReason_KeyPress);
            this.txtReason.Leave += new System.EventHandler(this.txtReason_Leave);
            // 
            // textAmount
            // 
            this.textAmount.Location = new System.Drawing.Point(338, 3);
            this.textAmount.Margin = new System.Windows.Forms.Padding(4);
            this.textAmount.Name = "textAmount";
            this.textAmount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "1/2", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("textAmount.Properties.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "", null, null, true)});
            this.textAmount.Properties.MaxLength = 8;
            this.textAmount.Size = new System.Drawing.Size(65, 24);
            this.textAmount.StyleController = this.layoutControl2;
            this.textAmount.TabIndex = 329;
            this.textAmount.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.textAmount_ButtonClick);
            this.textAmount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textAmount_KeyPress);
            this.textAmount.Leave += new System.EventHandler(this.textAmount_Leave);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.emptySpaceItem3,
            this.layoutControlItem7,
            this.layoutControlItem12,
            this.laytxtStationName,
            this.layoutControlItem13,
            this.layoutControlItem18,
            this.emptySpaceItem2,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem11,
            this.layoutControlItem8});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "Root";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup2.Size = new System.Drawing.Size(545, 221);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.mtxtRewordReason;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 127);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(65, 20);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(406, 94);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.Text = "获赔原因";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(60, 18);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.btnAddReword;
            this.layoutControlItem6.Location = new System.Drawing.Point(406, 95);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(58, 26);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(139, 32);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(406, 127);
            this.emptySpaceItem3.MinSize = new System.Drawing.Size(104, 24);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(139, 61);
            this.emptySpaceItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.btxtRewordAmount;
            this.layoutControlItem7.Location = new System.Drawing.Point(266, 95);
            this.layoutControlItem7.MinSize = new System.Drawing.Size(105, 26);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(140, 32);
            this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem7.Text = "获赔金额";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(60, 18);
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.atxtRewordStation;
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 95);
            this.layoutControlItem12.MinSize = new System.Drawing.Size(105, 24);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(230, 32);
            this.layoutControlItem12.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem12.Text = "   获赔方";
            this.layoutControlItem12.TextSize = new System.Drawing.Size(60, 18);
            // 
            // laytxtStationName
            // 
            this.laytxtStationName.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.laytxtStationName.AppearanceItemCaption.Options.UseForeColor = true;
            this.laytxtStationName.Control = this.txtStationName;
            this.laytxtStationName.Location = new System.Drawing.Point(0, 0);
            this.laytxtStationName.Name = "laytxtStationName";
            this.laytxtStationName.Size = new System.Drawing.Size(270, 30);
            this.laytxtStationName.Text = "   赔付方";
            this.laytxtStationName.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.laytxtStationName.TextSize = new System.Drawing.Size(60, 18);
            this.laytxtStationName.TextToControlDistance = 5;
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.layoutControlItem13.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem13.Control = this.txtReason;
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 30);
            this.layoutControlItem13.MinSize = new System.Drawing.Size(67, 20);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(406, 65);
            this.layoutControlItem13.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem13.Text = "处理原因";
            this.layoutControlItem13.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem13.TextSize = new System.Drawing.Size(60, 18);
            this.layoutControlItem13.TextToControlDistance = 5;
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.btnAdd;
            this.layoutControlItem18.Location = new System.Drawing.Point(406, 0);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(139, 33);
            this.layoutControlItem18.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem18.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(406, 66);
            this.emptySpaceItem2.MinSize = new System.Drawing.Size(104, 24);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(139, 29);
            this.emptySpaceItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.btnSave;
            this.layoutControlItem3.Location = new System.Drawing.Point(406, 188);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(58, 26);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(139, 33);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.btnSetHead;
            this.layoutControlItem4.Location = new System.Drawing.Point(230, 95);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(27, 26);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(36, 32);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.layoutControlItem11.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem11.Control = this.textAmount;
            this.layoutControlItem11.Location = new System.Drawing.Point(270, 0);
            this.layoutControlItem11.MinSize = new System.Drawing.Size(50, 25);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(136, 30);
            this.layoutControlItem11.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem11.Text = "赔付金额";
            this.layoutControlItem11.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem11.TextSize = new System.Drawing.Size(60, 18);
            this.layoutControlItem11.TextToControlDistance = 5;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.simpleButton1;
            this.layoutControlItem8.Location = new System.Drawing.Point(406, 33);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(139, 33);
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.layoutControl2);
            this.groupControl1.Location = new System.Drawing.Point(583, 0);
            this.groupControl1.Margin = new System.Windows.Forms.Padding(0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(549, 250);
            this.groupControl1.TabIndex = 334;
            this.groupControl1.Text = "责任关联方";
            // 
            // UcArbitrationHandleNew
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.groupControl1);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "UcArbitrationHandleNew";
            this.Size = new System.Drawing.Size(1135, 255);
            this.Load += new System.EventHandler(this.UcArbitrationHandle_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtHandlePerson.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccordingTypes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReasonEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtResult.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TransportTypeEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.laytxtResult)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layTransportTypeEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layReasonEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.laytxtAccordingTypes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.atxtRewordStation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btxtRewordAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mtxtRewordReason.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStationName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReason.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.laytxtStationName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl2;
        public DevExpress.XtraEditors.LookUpEdit ReasonEdit;
        public DevExpress.XtraEditors.LookUpEdit TransportTypeEdit;
        public DevExpress.XtraEditors.MemoEdit txtResult;
        public DevExpress.XtraEditors.GroupControl groupControl1;
        public DevExpress.XtraEditors.MemoEdit txtReason;
        public DevExpress.XtraEditors.SimpleButton btnSave;
        public NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox txtAccordingTypes;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layTransportTypeEdit;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem laytxtStationName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        public NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox txtStationName;
        public DevExpress.XtraLayout.LayoutControlItem layReasonEdit;
        public DevExpress.XtraLayout.LayoutControlItem laytxtResult;
        public DevExpress.XtraLayout.LayoutControlItem laytxtAccordingTypes;
        public DevExpress.XtraEditors.SimpleButton btnAdd;
        public DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        public DevExpress.XtraEditors.TextEdit txtHandlePerson;
        public DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        public DevExpress.XtraEditors.MemoEdit mtxtRewordReason;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        public DevExpress.XtraEditors.SimpleButton btnAddReword;
        public DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        public DevExpress.XtraEditors.ButtonEdit btxtRewordAmount;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.ButtonEdit textAmount;
        public NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox atxtRewordStation;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraEditors.SimpleButton btnSetHead;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        public DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
    }
}
