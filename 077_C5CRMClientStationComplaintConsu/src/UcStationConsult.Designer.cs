namespace C5.CRM.Client.StationComplaintConsult
{
    partial class UcStationConsult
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

        private void InitializeComponent()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.autotxtSendStation = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.labelControl42 = new DevExpress.XtraEditors.LabelControl();
            this.cmbSmallProblem = new DevExpress.XtraEditors.LookUpEdit();
            this.cmbBigProblem = new DevExpress.XtraEditors.LookUpEdit();
            this.cmbComplaintSource = new DevExpress.XtraEditors.LookUpEdit();
            this.cbbAcceptType = new DevExpress.XtraEditors.LookUpEdit();
            this.lblComplaintCode = new DevExpress.XtraEditors.LabelControl();
            this.btnComplain = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl55 = new DevExpress.XtraEditors.LabelControl();
            this.txtCustomerName = new DevExpress.XtraEditors.TextEdit();
            this.lblWaybillNo = new DevExpress.XtraEditors.LabelControl();
            this.btnReset = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl123 = new DevExpress.XtraEditors.LabelControl();
            this.txtWaybillNo = new DevExpress.XtraEditors.TextEdit();
            this.txtTelephone = new DevExpress.XtraEditors.TextEdit();
            this.labelControl45 = new DevExpress.XtraEditors.LabelControl();
            this.btnLoadBill = new DevExpress.XtraEditors.SimpleButton();
            this.txtComplaintContent = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl43 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl138 = new DevExpress.XtraEditors.LabelControl();
            this.lblComplaint = new DevExpress.XtraEditors.LabelControl();
            this.rgSex = new DevExpress.XtraEditors.RadioGroup();
            this.cbState = new System.Windows.Forms.CheckBox();
            this.btnComplete = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddPhone = new DevExpress.XtraEditors.SimpleButton();
            this.btnaddOtherPhone = new DevExpress.XtraEditors.SimpleButton();
            this.txtMobile = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.btnListen = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddWaybillNo = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.autotxtSendStation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSmallProblem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBigProblem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbComplaintSource.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbAcceptType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWaybillNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelephone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComplaintContent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgSex.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMobile.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // autotxtSendStation
            // 
            this.autotxtSendStation.ItemCount = 0;
            this.autotxtSendStation.Location = new System.Drawing.Point(246, 49);
            this.autotxtSendStation.Name = "autotxtSendStation";
            this.autotxtSendStation.PopupOffset = new System.Drawing.Point(12, 0);
            this.autotxtSendStation.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.autotxtSendStation.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.autotxtSendStation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Minus, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.autotxtSendStation.SelectAll = false;
            this.autotxtSendStation.SelectItem = null;
            this.autotxtSendStation.SelectValue = null;
            this.autotxtSendStation.Size = new System.Drawing.Size(125, 20);
            this.autotxtSendStation.TabIndex = 271;
            this.autotxtSendStation.TriggersEnabled = true;
            this.autotxtSendStation.EditValueChanged += new System.EventHandler(this.autotxtSendStation_EditValueChanged);
            // 
            // labelControl42
            // 
            this.labelControl42.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl42.Location = new System.Drawing.Point(7, 28);
            this.labelControl42.Name = "labelControl42";
            this.labelControl42.Size = new System.Drawing.Size(48, 14);
            this.labelControl42.TabIndex = 276;
            this.labelControl42.Text = "受理类型";
            // 
            // cmbSmallProblem
            // 
            this.cmbSmallProblem.EditValue = "";
            this.cmbSmallProblem.Location = new System.Drawing.Point(434, 26);
            this.cmbSmallProblem.Name = "cmbSmallProblem";
            this.cmbSmallProblem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbSmallProblem.Properties.NullText = "";
            this.cmbSmallProblem.Properties.PopupSizeable = false;
            this.cmbSmallProblem.Size = new System.Drawing.Size(125, 20);
            this.cmbSmallProblem.TabIndex = 269;
            // 
            // cmbBigProblem
            // 
            this.cmbBigProblem.EditValue = "";
            this.cmbBigProblem.Location = new System.Drawing.Point(246, 26);
            this.cmbBigProblem.Name = "cmbBigProblem";
            this.cmbBigProblem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbBigProblem.Properties.NullText = "";
            this.cmbBigProblem.Properties.PopupSizeable = false;
            this.cmbBigProblem.Size = new System.Drawing.Size(125, 20);
            this.cmbBigProblem.TabIndex = 268;
            // 
            // cmbComplaintSource
            // 
            this.cmbComplaintSource.EditValue = "";
            this.cmbComplaintSource.Location = new System.Drawing.Point(434, 50);
            this.cmbComplaintSource.Name = "cmbComplaintSource";
            this.cmbComplaintSource.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbComplaintSource.Properties.NullText = "";
            this.cmbComplaintSource.Properties.PopupSizeable = false;
            this.cmbComplaintSource.Size = new System.Drawing.Size(125, 20);
            this.cmbComplaintSource.TabIndex = 272;
            // 
            // cbbAcceptType
            // 
            this.cbbAcceptType.EditValue = "请详细描述您反映的问题";
            this.cbbAcceptType.Location = new System.Drawing.Point(59, 26);
            this.cbbAcceptType.Name = "cbbAcceptType";
            this.cbbAcceptType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbAcceptType.Properties.NullText = "";
            this.cbbAcceptType.Properties.PopupSizeable = false;
            this.cbbAcceptType.Size = new System.Drawing.Size(125, 20);
            this.cbbAcceptType.TabIndex = 267;
            // 
            // lblComplaintCode
            // 
            this.lblComplaintCode.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblComplaintCode.Location = new System.Drawing.Point(194, 49);
            this.lblComplaintCode.Name = "lblComplaintCode";
            this.lblComplaintCode.Size = new System.Drawing.Size(48, 14);
            this.lblComplaintCode.TabIndex = 285;
            this.lblComplaintCode.Text = "投诉站点";
            // 
            // btnComplain
            // 
            this.btnComplain.Location = new System.Drawing.Point(157, 207);
            this.btnComplain.Name = "btnComplain";
            this.btnComplain.Size = new System.Drawing.Size(62, 23);
            this.btnComplain.TabIndex = 274;
            this.btnComplain.Text = "保存";
            this.btnComplain.Click += new System.EventHandler(this.btnComplain_Click);
            // 
            // labelControl55
            // 
            this.labelControl55.Location = new System.Drawing.Point(7, 75);
            this.labelControl55.Name = "labelControl55";
            this.labelControl55.Size = new System.Drawing.Size(48, 14);
            this.labelControl55.TabIndex = 284;
            this.labelControl55.Text = "客户性别";
            // 
            // txtCustomerName
            // 
            this.txtCustomerName.Location = new System.Drawing.Point(59, 4);
            this.txtCustomerName.Name = "txtCustomerName";
            this.txtCustomerName.Size = new System.Drawing.Size(125, 20);
            this.txtCustomerName.TabIndex = 264;
            // 
            // lblWaybillNo
            // 
            this.lblWaybillNo.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblWaybillNo.Location = new System.Drawing.Point(19, 51);
            this.lblWaybillNo.Name = "lblWaybillNo";
            this.lblWaybillNo.Size = new System.Drawing.Size(36, 14);
            this.lblWaybillNo.TabIndex = 278;
            this.lblWaybillNo.Text = "运单号";
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(59, 206);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(62, 23);
            this.btnReset.TabIndex = 275;
            this.btnReset.Text = "重置";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // labelControl123
            // 
            this.labelControl123.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl123.Location = new System.Drawing.Point(7, 5);
            this.labelControl123.Name = "labelControl123";
            this.labelControl123.Size = new System.Drawing.Size(48, 14);
            this.labelControl123.TabIndex = 283;
            this.labelControl123.Text = "客户姓名";
            // 
            // txtWaybillNo
            // 
            this.txtWaybillNo.Location = new System.Drawing.Point(59, 49);
            this.txtWaybillNo.Name = "txtWaybillNo";
            this.txtWaybillNo.Size = new System.Drawing.Size(90, 20);
            this.txtWaybillNo.TabIndex = 270;
            this.txtWaybillNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtWaybillNo_KeyDown);
            // 
            // txtTelephone
            // 
            this.txtTelephone.Location = new System.Drawing.Point(246, 4);
            this.txtTelephone.Name = "txtTelephone";
            this.txtTelephone.Size = new System.Drawing.Size(106, 20);
            this.txtTelephone.TabIndex = 265;
            // 
            // labelControl45
            // 
            this.labelControl45.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl45.Location = new System.Drawing.Point(194, 6);
            this.labelControl45.Name = "labelControl45";
            this.labelControl45.Size = new System.Drawing.Size(48, 14);
            this.labelControl45.TabIndex = 282;
            this.labelControl45.Text = "客户电话";
            // 
            // btnLoadBill
            // 
            this.btnLoadBill.Location = new System.Drawing.Point(166, 50);
            this.btnLoadBill.Name = "btnLoadBill";
            this.btnLoadBill.Size = new System.Drawing.Size(17, 17);
            this.btnLoadBill.TabIndex = 279;
            this.btnLoadBill.TabStop = false;
            this.btnLoadBill.Text = "...";
            this.btnLoadBill.Click += new System.EventHandler(this.btnLoadBill_Click);
            // 
            // txtComplaintContent
            // 
            this.txtComplaintContent.Location = new System.Drawing.Point(59, 95);
            this.txtComplaintContent.Name = "txtComplaintContent";
            this.txtComplaintContent.Size = new System.Drawing.Size(500, 105);
            this.txtComplaintContent.TabIndex = 273;
            // 
            // labelControl43
            // 
            this.labelControl43.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl43.Location = new System.Drawing.Point(381, 52);
            this.labelControl43.Name = "labelControl43";
            this.labelControl43.Size = new System.Drawing.Size(48, 14);
            this.labelControl43.TabIndex = 281;
            this.labelControl43.Text = "投诉来源";
            // 
            // labelControl138
            // 
            this.labelControl138.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl138.Location = new System.Drawing.Point(194, 27);
            this.labelControl138.Name = "labelControl138";
            this.labelControl138.Size = new System.Drawing.Size(48, 14);
            this.labelControl138.TabIndex = 280;
            this.labelControl138.Text = "问题大类";
            // 
            // lblComplaint
            // 
            this.lblComplaint.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblComplaint.Location = new System.Drawing.Point(7, 129);
            this.lblComplaint.Name = "lblComplaint";
            this.lblComplaint.Size = new System.Drawing.Size(48, 14);
            this.lblComplaint.TabIndex = 286;
            this.lblComplaint.Text = "投诉内容";
            // 
            // rgSex
            // 
            this.rgSex.Location = new System.Drawing.Point(58, 70);
            this.rgSex.Name = "rgSex";
            this.rgSex.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rgSex.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rgSex.Properties.Appearance.Options.UseBackColor = true;
            this.rgSex.Properties.Appearance.Options.UseFont = true;
            this.rgSex.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rgSex.Size = new System.Drawing.Size(125, 25);
            this.rgSex.TabIndex = 266;
            // 
            // cbState
            // 
            this.cbState.AutoSize = true;
            this.cbState.Checked = true;
            this.cbState.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbState.Location = new System.Drawing.Point(419, 211);
            this.cbState.Name = "cbState";
            this.cbState.Size = new System.Drawing.Size(60, 16);
            this.cbState.TabIndex = 289;
            this.cbState.Text = "已完成";
            this.cbState.UseVisualStyleBackColor = true;
            // 
            // btnComplete
            // 
            this.btnComplete.Location = new System.Drawing.Point(331, 206);
            this.btnComplete.Name = "btnComplete";
            this.btnComplete.Size = new System.Drawing.Size(62, 23);
            this.btnComplete.TabIndex = 290;
            this.btnComplete.Text = "完成";
            this.btnComplete.Visible = false;
            // 
            // btnAddPhone
            // 
            this.btnAddPhone.Location = new System.Drawing.Point(352, 5);
            this.btnAddPhone.Name = "btnAddPhone";
            this.btnAddPhone.Size = new System.Drawing.Size(17, 17);
            this.btnAddPhone.TabIndex = 293;
            this.btnAddPhone.Text = "+";
            // 
            // btnaddOtherPhone
            // 
            this.btnaddOtherPhone.Location = new System.Drawing.Point(540, 4);
            this.btnaddOtherPhone.Name = "btnaddOtherPhone";
            this.btnaddOtherPhone.Size = new System.Drawing.Size(17, 17);
            this.btnaddOtherPhone.TabIndex = 298;
            this.btnaddOtherPhone.Text = "+";
            // 
            // txtMobile
            // 
            this.txtMobile.Location = new System.Drawing.Point(434, 4);
            this.txtMobile.Name = "txtMobile";
            this.txtMobile.Size = new System.Drawing.Size(106, 20);
            this.txtMobile.TabIndex = 297;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(381, 6);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 296;
            this.labelControl1.Text = "备用电话";
            // 
            // btnListen
            // 
            this.btnListen.Location = new System.Drawing.Point(246, 206);
            this.btnListen.Name = "btnListen";
            this.btnListen.Size = new System.Drawing.Size(62, 23);
            this.btnListen.TabIndex = 299;
            this.btnListen.Text = "听录音";
            // 
            // btnAddWaybillNo
            // 
            this.btnAddWaybillNo.Location = new System.Drawing.Point(149, 50);
            this.btnAddWaybillNo.Name = "btnAddWaybillNo";
            this.btnAddWaybillNo.Size = new System.Drawing.Size(17, 17);
            this.btnAddWaybillNo.TabIndex = 300;
            this.btnAddWaybillNo.Text = "+";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl2.Location = new System.Drawing.Point(381, 28);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 301;
            this.labelControl2.Text = "问题小类";
            // 
            // UcStationConsult
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.btnAddWaybillNo);
            this.Controls.Add(this.btnListen);
            this.Controls.Add(this.btnaddOtherPhone);
            this.Controls.Add(this.txtMobile);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.btnAddPhone);
            this.Controls.Add(this.btnComplete);
            this.Controls.Add(this.cbState);
            this.Controls.Add(this.autotxtSendStation);
            this.Controls.Add(this.labelControl42);
            this.Controls.Add(this.cmbSmallProblem);
            this.Controls.Add(this.cmbBigProblem);
            this.Controls.Add(this.cmbComplaintSource);
            this.Controls.Add(this.cbbAcceptType);
            this.Controls.Add(this.lblComplaintCode);
            this.Controls.Add(this.btnComplain);
            this.Controls.Add(this.labelControl55);
            this.Controls.Add(this.txtCustomerName);
            this.Controls.Add(this.lblWaybillNo);
            this.Controls.Add(this.btnReset);
            this.Controls.Add(this.labelControl123);
            this.Controls.Add(this.txtWaybillNo);
            this.Controls.Add(this.txtTelephone);
            this.Controls.Add(this.labelControl45);
            this.Controls.Add(this.btnLoadBill);
            this.Controls.Add(this.txtComplaintContent);
            this.Controls.Add(this.labelControl43);
            this.Controls.Add(this.labelControl138);
            this.Controls.Add(this.lblComplaint);
            this.Controls.Add(this.rgSex);
            this.Name = "UcStationConsult";
            this.Size = new System.Drawing.Size(588, 242);
            this.Load += new System.EventHandler(this.UcConsult_Load);
            ((System.ComponentModel.ISupportInitialize)(this.autotxtSendStation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSmallProblem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBigProblem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbComplaintSource.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbAcceptType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWaybillNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelephone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComplaintContent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgSex.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMobile.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox autotxtSendStation;
        private DevExpress.XtraEditors.LabelControl labelControl42;
        private DevExpress.XtraEditors.LookUpEdit cmbSmallProblem;
        private DevExpress.XtraEditors.LookUpEdit cmbBigProblem;
        private DevExpress.XtraEditors.LookUpEdit cmbComplaintSource;
        private DevExpress.XtraEditors.LookUpEdit cbbAcceptType;
        private DevExpress.XtraEditors.LabelControl lblComplaintCode;
        private DevExpress.XtraEditors.SimpleButton btnComplain;
        private DevExpress.XtraEditors.LabelControl labelControl55;
        private DevExpress.XtraEditors.TextEdit txtCustomerName;
        private DevExpress.XtraEditors.LabelControl lblWaybillNo;
        private DevExpress.XtraEditors.SimpleButton btnReset;
        private DevExpress.XtraEditors.LabelControl labelControl123;
        private DevExpress.XtraEditors.TextEdit txtWaybillNo;
        private DevExpress.XtraEditors.TextEdit txtTelephone;
        private DevExpress.XtraEditors.LabelControl labelControl45;
        private DevExpress.XtraEditors.SimpleButton btnLoadBill;
        private DevExpress.XtraEditors.MemoEdit txtComplaintContent;
        private DevExpress.XtraEditors.LabelControl labelControl43;
        private DevExpress.XtraEditors.LabelControl labelControl138;
        private DevExpress.XtraEditors.LabelControl lblComplaint;
        private DevExpress.XtraEditors.RadioGroup rgSex;
        private System.Windows.Forms.CheckBox cbState;
        private DevExpress.XtraEditors.SimpleButton btnComplete;
        private DevExpress.XtraEditors.SimpleButton btnAddPhone;
        private DevExpress.XtraEditors.SimpleButton btnaddOtherPhone;
        private DevExpress.XtraEditors.TextEdit txtMobile;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton btnListen;
        private DevExpress.XtraEditors.SimpleButton btnAddWaybillNo;
        private DevExpress.XtraEditors.LabelControl labelControl2;
    }
}
