namespace C5.CRM.Client.MassDetection
{
    partial class UcConsultExpress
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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.autotxtSendStation = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.labelControl42 = new DevExpress.XtraEditors.LabelControl();
            this.cmbSmallProblem = new DevExpress.XtraEditors.LookUpEdit();
            this.cmbBigProblem = new DevExpress.XtraEditors.LookUpEdit();
            this.cmbComplaintSource = new DevExpress.XtraEditors.LookUpEdit();
            this.cbbAcceptType = new DevExpress.XtraEditors.LookUpEdit();
            this.lblComplaintCode = new DevExpress.XtraEditors.LabelControl();
            this.labelControl60 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl55 = new DevExpress.XtraEditors.LabelControl();
            this.txtCustomerName = new DevExpress.XtraEditors.TextEdit();
            this.lblWaybillNo = new DevExpress.XtraEditors.LabelControl();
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
            this.SuspendLayout();
            // 
            // autotxtSendStation
            // 
            this.autotxtSendStation.ItemCount = 0;
            this.autotxtSendStation.Location = new System.Drawing.Point(224, 54);
            this.autotxtSendStation.Name = "autotxtSendStation";
            this.autotxtSendStation.PopupOffset = new System.Drawing.Point(12, 0);
            this.autotxtSendStation.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.autotxtSendStation.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.autotxtSendStation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.autotxtSendStation.SelectAll = false;
            this.autotxtSendStation.SelectItem = null;
            this.autotxtSendStation.SelectValue = null;
            this.autotxtSendStation.Size = new System.Drawing.Size(120, 20);
            this.autotxtSendStation.TabIndex = 268;
            this.autotxtSendStation.TriggersEnabled = true;
            // 
            // labelControl42
            // 
            this.labelControl42.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl42.Location = new System.Drawing.Point(1, 33);
            this.labelControl42.Name = "labelControl42";
            this.labelControl42.Size = new System.Drawing.Size(48, 14);
            this.labelControl42.TabIndex = 271;
            this.labelControl42.Text = "寄件类型:";
            // 
            // cmbSmallProblem
            // 
            this.cmbSmallProblem.EditValue = "";
            this.cmbSmallProblem.Location = new System.Drawing.Point(398, 30);
            this.cmbSmallProblem.Name = "cmbSmallProblem";
            this.cmbSmallProblem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbSmallProblem.Properties.NullText = "";
            this.cmbSmallProblem.Properties.PopupSizeable = false;
            this.cmbSmallProblem.Size = new System.Drawing.Size(120, 20);
            this.cmbSmallProblem.TabIndex = 266;
            // 
            // cmbBigProblem
            // 
            this.cmbBigProblem.EditValue = "";
            this.cmbBigProblem.Location = new System.Drawing.Point(224, 30);
            this.cmbBigProblem.Name = "cmbBigProblem";
            this.cmbBigProblem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbBigProblem.Properties.NullText = "";
            this.cmbBigProblem.Properties.PopupSizeable = false;
            this.cmbBigProblem.Size = new System.Drawing.Size(120, 20);
            this.cmbBigProblem.TabIndex = 265;
            // 
            // cmbComplaintSource
            // 
            this.cmbComplaintSource.EditValue = "公司渠道";
            this.cmbComplaintSource.Location = new System.Drawing.Point(398, 54);
            this.cmbComplaintSource.Name = "cmbComplaintSource";
            this.cmbComplaintSource.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbComplaintSource.Properties.NullText = "";
            this.cmbComplaintSource.Properties.PopupSizeable = false;
            this.cmbComplaintSource.Size = new System.Drawing.Size(120, 20);
            this.cmbComplaintSource.TabIndex = 269;
            // 
            // cbbAcceptType
            // 
            this.cbbAcceptType.EditValue = "查运单";
            this.cbbAcceptType.Location = new System.Drawing.Point(51, 30);
            this.cbbAcceptType.Name = "cbbAcceptType";
            this.cbbAcceptType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbAcceptType.Properties.NullText = "";
            this.cbbAcceptType.Properties.PopupSizeable = false;
            this.cbbAcceptType.Size = new System.Drawing.Size(120, 20);
            this.cbbAcceptType.TabIndex = 264;
            // 
            // lblComplaintCode
            // 
            this.lblComplaintCode.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblComplaintCode.Location = new System.Drawing.Point(174, 57);
            this.lblComplaintCode.Name = "lblComplaintCode";
            this.lblComplaintCode.Size = new System.Drawing.Size(48, 14);
            this.lblComplaintCode.TabIndex = 280;
            this.lblComplaintCode.Text = "件单号:";
            // 
            // labelControl60
            // 
            this.labelControl60.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl60.Location = new System.Drawing.Point(348, 33);
            this.labelControl60.Name = "labelControl60";
            this.labelControl60.Size = new System.Drawing.Size(48, 14);
            this.labelControl60.TabIndex = 272;
            this.labelControl60.Text = "下级分类:";
            // 
            // labelControl55
            // 
            this.labelControl55.Location = new System.Drawing.Point(348, 9);
            this.labelControl55.Name = "labelControl55";
            this.labelControl55.Size = new System.Drawing.Size(48, 14);
            this.labelControl55.TabIndex = 279;
            this.labelControl55.Text = "处理方式:";
            // 
            // txtCustomerName
            // 
            this.txtCustomerName.Location = new System.Drawing.Point(51, 6);
            this.txtCustomerName.Name = "txtCustomerName";
            this.txtCustomerName.Size = new System.Drawing.Size(120, 20);
            this.txtCustomerName.TabIndex = 261;
            // 
            // lblWaybillNo
            // 
            this.lblWaybillNo.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblWaybillNo.Location = new System.Drawing.Point(13, 57);
            this.lblWaybillNo.Name = "lblWaybillNo";
            this.lblWaybillNo.Size = new System.Drawing.Size(36, 14);
            this.lblWaybillNo.TabIndex = 273;
            this.lblWaybillNo.Text = "件单号:";
            // 
            // labelControl123
            // 
            this.labelControl123.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl123.Location = new System.Drawing.Point(1, 9);
            this.labelControl123.Name = "labelControl123";
            this.labelControl123.Size = new System.Drawing.Size(48, 14);
            this.labelControl123.TabIndex = 278;
            this.labelControl123.Text = "客户名称:";
            // 
            // txtWaybillNo
            // 
            this.txtWaybillNo.Location = new System.Drawing.Point(51, 54);
            this.txtWaybillNo.Name = "txtWaybillNo";
            this.txtWaybillNo.Size = new System.Drawing.Size(97, 20);
            this.txtWaybillNo.TabIndex = 267;
            // 
            // txtTelephone
            // 
            this.txtTelephone.Location = new System.Drawing.Point(224, 6);
            this.txtTelephone.Name = "txtTelephone";
            this.txtTelephone.Size = new System.Drawing.Size(120, 20);
            this.txtTelephone.TabIndex = 262;
            // 
            // labelControl45
            // 
            this.labelControl45.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl45.Location = new System.Drawing.Point(174, 9);
            this.labelControl45.Name = "labelControl45";
            this.labelControl45.Size = new System.Drawing.Size(48, 14);
            this.labelControl45.TabIndex = 277;
            this.labelControl45.Text = "客户电话:";
            // 
            // btnLoadBill
            // 
            this.btnLoadBill.Location = new System.Drawing.Point(149, 54);
            this.btnLoadBill.Name = "btnLoadBill";
            this.btnLoadBill.Size = new System.Drawing.Size(22, 20);
            this.btnLoadBill.TabIndex = 274;
            this.btnLoadBill.TabStop = false;
            this.btnLoadBill.Text = "...";
            this.btnLoadBill.Click += new System.EventHandler(this.btnLoadBill_Click);
            // 
            // txtComplaintContent
            // 
            this.txtComplaintContent.Location = new System.Drawing.Point(51, 78);
            this.txtComplaintContent.Name = "txtComplaintContent";
            this.txtComplaintContent.Size = new System.Drawing.Size(467, 140);
            this.txtComplaintContent.TabIndex = 270;
            // 
            // labelControl43
            // 
            this.labelControl43.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl43.Location = new System.Drawing.Point(348, 57);
            this.labelControl43.Name = "labelControl43";
            this.labelControl43.Size = new System.Drawing.Size(48, 14);
            this.labelControl43.TabIndex = 276;
            this.labelControl43.Text = "渠道来源:";
            // 
            // labelControl138
            // 
            this.labelControl138.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl138.Location = new System.Drawing.Point(174, 33);
            this.labelControl138.Name = "labelControl138";
            this.labelControl138.Size = new System.Drawing.Size(48, 14);
            this.labelControl138.TabIndex = 275;
            this.labelControl138.Text = "大分类:";
            // 
            // lblComplaint
            // 
            this.lblComplaint.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblComplaint.Location = new System.Drawing.Point(1, 131);
            this.lblComplaint.Name = "lblComplaint";
            this.lblComplaint.Size = new System.Drawing.Size(48, 14);
            this.lblComplaint.TabIndex = 281;
            this.lblComplaint.Text = "咨询内容:";
            // 
            // rgSex
            // 
            this.rgSex.Location = new System.Drawing.Point(398, 4);
            this.rgSex.Name = "rgSex";
            this.rgSex.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rgSex.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rgSex.Properties.Appearance.Options.UseBackColor = true;
            this.rgSex.Properties.Appearance.Options.UseFont = true;
            this.rgSex.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rgSex.Size = new System.Drawing.Size(120, 25);
            this.rgSex.TabIndex = 263;
            // 
            // UcConsultExpress
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.autotxtSendStation);
            this.Controls.Add(this.labelControl42);
            this.Controls.Add(this.cmbSmallProblem);
            this.Controls.Add(this.cmbBigProblem);
            this.Controls.Add(this.cmbComplaintSource);
            this.Controls.Add(this.cbbAcceptType);
            this.Controls.Add(this.lblComplaintCode);
            this.Controls.Add(this.labelControl60);
            this.Controls.Add(this.labelControl55);
            this.Controls.Add(this.txtCustomerName);
            this.Controls.Add(this.lblWaybillNo);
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
            this.Name = "UcConsultExpress";
            this.Size = new System.Drawing.Size(520, 220);
            this.Load += new System.EventHandler(this.UcConsultExpress_Load);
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
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #region 变量区域
        public System.Action<string> DoSelectBillEvent;
        private C5.CRM.Service.Contract.Model.ComplaintProblemInfo _complaintProblemInfo;
        #endregion

        private NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox autotxtSendStation;
        private DevExpress.XtraEditors.LabelControl labelControl42;
        private DevExpress.XtraEditors.LookUpEdit cmbSmallProblem;
        private DevExpress.XtraEditors.LookUpEdit cmbBigProblem;
        private DevExpress.XtraEditors.LookUpEdit cmbComplaintSource;
        private DevExpress.XtraEditors.LookUpEdit cbbAcceptType;
        private DevExpress.XtraEditors.LabelControl lblComplaintCode;
        private DevExpress.XtraEditors.LabelControl labelControl60;
        private DevExpress.XtraEditors.LabelControl labelControl55;
        private DevExpress.XtraEditors.TextEdit txtCustomerName;
        private DevExpress.XtraEditors.LabelControl lblWaybillNo;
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
    }
}
