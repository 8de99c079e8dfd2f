namespace CRM.Client.ArbitrationOffice.UI.UserControls.ArbitrationOffice
{
    partial class UcArbitrationHandle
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.txtAccordingTypes = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.ReasonEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtTransportType = new DevExpress.XtraEditors.TextEdit();
            this.TransportTypeEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.txtResult = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.Arbitrationradio = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.lblMessage = new DevExpress.XtraEditors.LabelControl();
            this.txtHandleTime = new DevExpress.XtraEditors.TextEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.txtHandlePerson = new DevExpress.XtraEditors.TextEdit();
            this.checkYesOrNo = new DevExpress.XtraEditors.CheckEdit();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.PublishRewardEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnMoney = new DevExpress.XtraEditors.SimpleButton();
            this.btnComplaint = new DevExpress.XtraEditors.SimpleButton();
            this.btnEnd = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.IsDisable = new DevExpress.XtraEditors.CheckEdit();
            this.txtStationCode = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.typeRadio = new DevExpress.XtraEditors.RadioGroup();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.txtReason = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.textAmount = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txtStationName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(((DevExpress.XtraEditors.ButtonEdit)this.txtAccordingTypes).Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReasonEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTransportType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TransportTypeEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtResult.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Arbitrationradio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHandleTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHandlePerson.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkYesOrNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PublishRewardEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsDisable.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(((DevExpress.XtraEditors.ButtonEdit)this.txtStationCode).Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.typeRadio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReason.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStationName.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.txtAccordingTypes);
            this.groupControl2.Controls.Add(this.labelControl10);
            this.groupControl2.Controls.Add(this.ReasonEdit);
            this.groupControl2.Controls.Add(this.labelControl2);
            this.groupControl2.Controls.Add(this.txtTransportType);
            this.groupControl2.Controls.Add(this.TransportTypeEdit);
            this.groupControl2.Controls.Add(this.txtResult);
            this.groupControl2.Controls.Add(this.labelControl6);
            this.groupControl2.Controls.Add(this.Arbitrationradio);
            this.groupControl2.Controls.Add(this.labelControl8);
            this.groupControl2.Controls.Add(this.lblMessage);
            this.groupControl2.Controls.Add(this.txtHandleTime);
            this.groupControl2.Controls.Add(this.labelControl12);
            this.groupControl2.Controls.Add(this.labelControl13);
            this.groupControl2.Controls.Add(this.txtHandlePerson);
            this.groupControl2.Controls.Add(this.checkYesOrNo);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupControl2.Location = new System.Drawing.Point(0, 0);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(436, 231);
            this.groupControl2.TabIndex = 333;
            this.groupControl2.Text = "";
            // 
            // txtAccordingTypes
            // 
            this.txtAccordingTypes.ItemCount = 0;
            this.txtAccordingTypes.Location = new System.Drawing.Point(58, 64);
            this.txtAccordingTypes.Name = "txtAccordingTypes";
            this.txtAccordingTypes.PopupOffset = new System.Drawing.Point(12, 0);
            this.txtAccordingTypes.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.txtAccordingTypes.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            ((DevExpress.XtraEditors.ButtonEdit)this.txtAccordingTypes).Properties.Appearance.BackColor = System.Drawing.Color.White;
            ((DevExpress.XtraEditors.ButtonEdit)this.txtAccordingTypes).Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            ((DevExpress.XtraEditors.ButtonEdit)this.txtAccordingTypes).Properties.Appearance.Options.UseBackColor = true;
            ((DevExpress.XtraEditors.ButtonEdit)this.txtAccordingTypes).Properties.Appearance.Options.UseForeColor = true;
            ((DevExpress.XtraEditors.ButtonEdit)this.txtAccordingTypes).Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.txtAccordingTypes.SelectAll = false;
            this.txtAccordingTypes.SelectItem = null;
            this.txtAccordingTypes.SelectValue = null;
            this.txtAccordingTypes.Size = new System.Drawing.Size(369, 20);
            this.txtAccordingTypes.TabIndex = 378;
            this.txtAccordingTypes.TriggersEnabled = true;
            this.txtAccordingTypes.ItemSelected += new System.Action<object>(this.txtAccordingTypes_ItemSelected);
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl10.Location = new System.Drawing.Point(11, 67);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(48, 14);
            this.labelControl10.TabIndex = 377;
            this.labelControl10.Text = "";
            // 
            // ReasonEdit
            // 
            this.ReasonEdit.Location = new System.Drawing.Point(58, 86);
            this.ReasonEdit.Name = "ReasonEdit";
            this.ReasonEdit.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.ReasonEdit.Properties.Appearance.Options.UseBackColor = true;
            this.ReasonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ReasonEdit.Size = new System.Drawing.Size(369, 20);
            this.ReasonEdit.TabIndex = 376;
            this.ReasonEdit.TextChanged += new System.EventHandler(this.ReasonEdit_TextChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl2.Location = new System.Drawing.Point(11, 90);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 375;
            this.labelControl2.Text = "";
            // 
            // txtTransportType
            // 
            this.txtTransportType.Enabled = false;
            this.txtTransportType.Location = new System.Drawing.Point(58, 45);
            this.txtTransportType.Name = "txtTransportType";
            this.txtTransportType.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtTransportType.Properties.Appearance.Options.UseBackColor = true;
            this.txtTransportType.Size = new System.Drawing.Size(100, 20);
            this.txtTransportType.TabIndex = 374;
            this.txtTransportType.Visible = false;
            // 
            // TransportTypeEdit
            // 
            this.TransportTypeEdit.Location = new System.Drawing.Point(58, 45);
            this.TransportTypeEdit.Name = "TransportTypeEdit";
            this.TransportTypeEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TransportTypeEdit.Size = new System.Drawing.Size(100, 20);
            this.TransportTypeEdit.TabIndex = 373;
            // 
            // txtResult
            // 
            this.txtResult.EditValue = "";
            this.txtResult.Location = new System.Drawing.Point(58, 110);
            this.txtResult.Name = "txtResult";
            this.txtResult.Properties.MaxLength = 1000;
            this.txtResult.Size = new System.Drawing.Size(369, 84);
            this.txtResult.TabIndex = 321;
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl6.Location = new System.Drawing.Point(11, 26);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(48, 14);
            this.labelControl6.TabIndex = 337;
            this.labelControl6.Text = "";
            // 
            // Arbitrationradio
            // 
            this.Arbitrationradio.Location = new System.Drawing.Point(58, 22);
            this.Arbitrationradio.Name = "Arbitrationradio";
            this.Arbitrationradio.Properties.Columns = 2;
            this.Arbitrationradio.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, ""),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "")});
            this.Arbitrationradio.Size = new System.Drawing.Size(100, 21);
            this.Arbitrationradio.TabIndex = 366;
            this.Arbitrationradio.SelectedIndexChanged += new System.EventHandler(this.Arbitrationradio_SelectedIndexChanged);
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl8.Location = new System.Drawing.Point(11, 48);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(48, 14);
            this.labelControl8.TabIndex = 322;
            this.labelControl8.Text = "";
            // 
            // lblMessage
            // 
            this.lblMessage.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblMessage.Location = new System.Drawing.Point(11, 108);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(48, 14);
            this.lblMessage.TabIndex = 320;
            this.lblMessage.Text = "拒赔原因：";
            // 
            // txtHandleTime
            // 
            this.txtHandleTime.Location = new System.Drawing.Point(317, 22);
            this.txtHandleTime.Name = "txtHandleTime";
            this.txtHandleTime.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtHandleTime.Properties.Appearance.Options.UseBackColor = true;
            this.txtHandleTime.Properties.ReadOnly = true;
            this.txtHandleTime.Size = new System.Drawing.Size(110, 20);
            this.txtHandleTime.TabIndex = 370;
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl12.Location = new System.Drawing.Point(174, 25);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(36, 14);
            this.labelControl12.TabIndex = 367;
            this.labelControl12.Text = "";
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl13.Location = new System.Drawing.Point(270, 25);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(48, 14);
            this.labelControl13.TabIndex = 369;
            this.labelControl13.Text = "";
            // 
            // txtHandlePerson
            // 
            this.txtHandlePerson.Location = new System.Drawing.Point(209, 22);
            this.txtHandlePerson.Name = "txtHandlePerson";
            this.txtHandlePerson.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtHandlePerson.Properties.Appearance.Options.UseBackColor = true;
            this.txtHandlePerson.Properties.ReadOnly = true;
            this.txtHandlePerson.Size = new System.Drawing.Size(54, 20);
            this.txtHandlePerson.TabIndex = 368;
            // 
            // checkYesOrNo
            // 
            this.checkYesOrNo.Location = new System.Drawing.Point(172, 45);
            this.checkYesOrNo.Name = "checkYesOrNo";
            this.checkYesOrNo.Properties.Caption = "";
            this.checkYesOrNo.Size = new System.Drawing.Size(104, 19);
            this.checkYesOrNo.TabIndex = 323;
            this.checkYesOrNo.Visible = false;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.PublishRewardEdit);
            this.groupControl1.Controls.Add(this.btnSave);
            this.groupControl1.Controls.Add(this.btnMoney);
            this.groupControl1.Controls.Add(this.btnComplaint);
            this.groupControl1.Controls.Add(this.btnEnd);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.IsDisable);
            this.groupControl1.Controls.Add(this.txtStationCode);
            this.groupControl1.Controls.Add(this.typeRadio);
            this.groupControl1.Controls.Add(this.btnAdd);
            this.groupControl1.Controls.Add(this.txtReason);
            this.groupControl1.Controls.Add(this.labelControl7);
            this.groupControl1.Controls.Add(this.textAmount);
            this.groupControl1.Controls.Add(this.labelControl5);
            this.groupControl1.Controls.Add(this.txtStationName);
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.labelControl9);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(436, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(408, 231);
            this.groupControl1.TabIndex = 334;
            this.groupControl1.Text = "";
            // 
            // PublishRewardEdit
            // 
            this.PublishRewardEdit.Location = new System.Drawing.Point(58, 64);
            this.PublishRewardEdit.Name = "PublishRewardEdit";
            this.PublishRewardEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.PublishRewardEdit.Size = new System.Drawing.Size(267, 20);
            this.PublishRewardEdit.TabIndex = 330;
            this.PublishRewardEdit.TextChanged += new System.EventHandler(this.PublishRewardEdit_TextChanged);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(328, 167);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(66, 23);
            this.btnSave.TabIndex = 332;
            this.btnSave.Text = "";
            this.btnSave.Visible = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnMoney
            // 
            this.btnMoney.Location = new System.Drawing.Point(266, 22);
            this.btnMoney.Name = "btnMoney";
            this.btnMoney.Size = new System.Drawing.Size(34, 20);
            this.btnMoney.TabIndex = 325;
            this.btnMoney.Text = "";
            this.btnMoney.Click += new System.EventHandler(this.btnMoney_Click);
            // 
            // btnComplaint
            // 
            this.btnComplaint.Location = new System.Drawing.Point(186, 22);
            this.btnComplaint.Name = "btnComplaint";
            this.btnComplaint.Size = new System.Drawing.Size(34, 20);
            this.btnComplaint.TabIndex = 323;
            this.btnComplaint.Text = "";
            this.btnComplaint.Click += new System.EventHandler(this.btnComplaint_Click);
            // 
            // btnEnd
            // 
            this.btnEnd.Location = new System.Drawing.Point(226, 22);
            this.btnEnd.Name = "btnEnd";
            this.btnEnd.Size = new System.Drawing.Size(34, 20);
            this.btnEnd.TabIndex = 324;
            this.btnEnd.Text = "";
            this.btnEnd.Click += new System.EventHandler(this.btnEnd_Click);
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl3.Location = new System.Drawing.Point(12, 65);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 14);
            this.labelControl3.TabIndex = 377;
            this.labelControl3.Text = "";
            // 
            // IsDisable
            // 
            this.IsDisable.Location = new System.Drawing.Point(229, 46);
            this.IsDisable.Name = "IsDisable";
            this.IsDisable.Properties.Caption = "";
            this.IsDisable.Size = new System.Drawing.Size(58, 19);
            this.IsDisable.TabIndex = 328;
            // 
            // txtStationCode
            // 
            this.txtStationCode.ItemCount = 0;
            this.txtStationCode.Location = new System.Drawing.Point(58, 45);
            this.txtStationCode.Name = "txtStationCode";
            this.txtStationCode.PopupOffset = new System.Drawing.Point(12, 0);
            this.txtStationCode.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.txtStationCode.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            ((DevExpress.XtraEditors.ButtonEdit)this.txtStationCode).Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            ((DevExpress.XtraEditors.ButtonEdit)this.txtStationCode).Properties.Appearance.Options.UseForeColor = true;
            ((DevExpress.XtraEditors.ButtonEdit)this.txtStationCode).Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this.txtStationCode.SelectAll = false;
            this.txtStationCode.SelectItem = null;
            this.txtStationCode.SelectValue = null;
            this.txtStationCode.Size = new System.Drawing.Size(50, 20);
            this.txtStationCode.TabIndex = 326;
            this.txtStationCode.TriggersEnabled = true;
            this.txtStationCode.ItemSelected += new System.Action<object>(this.txtStationCode_ItemSelected);
            this.txtStationCode.TextChanged += new System.EventHandler(this.txtStationCode_TextChanged);
            // 
            // typeRadio
            // 
            this.typeRadio.Location = new System.Drawing.Point(58, 22);
            this.typeRadio.Name = "typeRadio";
            this.typeRadio.Properties.Columns = 2;
            this.typeRadio.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, ""),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "")});
            this.typeRadio.Size = new System.Drawing.Size(122, 21);
            this.typeRadio.TabIndex = 322;
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(328, 167);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(66, 23);
            this.btnAdd.TabIndex = 333;
            this.btnAdd.Text = "";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // txtReason
            // 
            this.txtReason.EditValue = "";
            this.txtReason.Location = new System.Drawing.Point(58, 83);
            this.txtReason.Name = "txtReason";
            this.txtReason.Properties.MaxLength = 500;
            this.txtReason.Size = new System.Drawing.Size(267, 75);
            this.txtReason.TabIndex = 331;
            this.txtReason.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtReason_KeyPress);
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl7.Location = new System.Drawing.Point(12, 86);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(48, 14);
            this.labelControl7.TabIndex = 310;
            this.labelControl7.Text = "";
            // 
            // textAmount
            // 
            this.textAmount.Location = new System.Drawing.Point(328, 45);
            this.textAmount.Name = "textAmount";
            this.textAmount.Properties.MaxLength = 8;
            this.textAmount.Size = new System.Drawing.Size(48, 20);
            this.textAmount.TabIndex = 329;
            this.textAmount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textAmount_KeyPress);
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl5.Location = new System.Drawing.Point(304, 48);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(24, 14);
            this.labelControl5.TabIndex = 308;
            this.labelControl5.Text = "";
            // 
            // txtStationName
            // 
            this.txtStationName.Enabled = false;
            this.txtStationName.Location = new System.Drawing.Point(109, 45);
            this.txtStationName.Name = "txtStationName";
            this.txtStationName.Size = new System.Drawing.Size(120, 20);
            this.txtStationName.TabIndex = 327;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl4.Location = new System.Drawing.Point(12, 48);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 304;
            this.labelControl4.Text = "";
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl9.Location = new System.Drawing.Point(12, 25);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(48, 14);
            this.labelControl9.TabIndex = 5;
            this.labelControl9.Text = "";
            // 
            // UcArbitrationHandle
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoScrollMargin = new System.Drawing.Size(390, 165);
            this.AutoScrollMinSize = new System.Drawing.Size(0, 40);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.groupControl2);
            this.Name = "UcArbitrationHandle";
            this.Size = new System.Drawing.Size(844, 231);
            this.Load += new System.EventHandler(this.UcArbitrationHandle_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(((DevExpress.XtraEditors.ButtonEdit)this.txtAccordingTypes).Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReasonEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTransportType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TransportTypeEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtResult.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Arbitrationradio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHandleTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHandlePerson.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkYesOrNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PublishRewardEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsDisable.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(((DevExpress.XtraEditors.ButtonEdit)this.txtStationCode).Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.typeRadio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReason.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStationName.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl2;
        public DevExpress.XtraEditors.LookUpEdit ReasonEdit;
        public DevExpress.XtraEditors.LabelControl labelControl2;
        public DevExpress.XtraEditors.TextEdit txtTransportType;
        public DevExpress.XtraEditors.LookUpEdit TransportTypeEdit;
        public DevExpress.XtraEditors.MemoEdit txtResult;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        public DevExpress.XtraEditors.RadioGroup Arbitrationradio;
        public DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl lblMessage;
        public DevExpress.XtraEditors.TextEdit txtHandleTime;
        public DevExpress.XtraEditors.LabelControl labelControl12;
        public DevExpress.XtraEditors.LabelControl labelControl13;
        public DevExpress.XtraEditors.TextEdit txtHandlePerson;
        public DevExpress.XtraEditors.CheckEdit checkYesOrNo;
        public DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.SimpleButton btnMoney;
        private DevExpress.XtraEditors.SimpleButton btnComplaint;
        private DevExpress.XtraEditors.SimpleButton btnEnd;
        public DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.CheckEdit IsDisable;
        public NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox txtStationCode;
        public DevExpress.XtraEditors.RadioGroup typeRadio;
        public DevExpress.XtraEditors.SimpleButton btnAdd;
        public DevExpress.XtraEditors.MemoEdit txtReason;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit txtStationName;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        public DevExpress.XtraEditors.SimpleButton btnSave;
        public DevExpress.XtraEditors.LookUpEdit PublishRewardEdit;
        public DevExpress.XtraEditors.TextEdit textAmount;
        public NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox txtAccordingTypes;
        public DevExpress.XtraEditors.LabelControl labelControl10;
    }
}
