namespace CRM.Client.ArbitrationOffice.UI {
partial class UcShowAOInfo {
    /// <summary> 
    /// 必需的设计器变量。
    /// </summary>
    private System.ComponentModel.IContainer components = null;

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

    #region 组件设计器生成的代码

    /// <summary> 
    /// 设计器支持所需的方法 - 不要修改
    /// 使用代码编辑器修改此方法的内容。
    /// </summary>
    private void InitializeComponent() {
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.ReasonEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtTransportType = new DevExpress.XtraEditors.TextEdit();
            this.TransportTypeEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.AccordingTypeEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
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
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ReasonEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTransportType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TransportTypeEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AccordingTypeEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtResult.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Arbitrationradio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHandleTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHandlePerson.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkYesOrNo.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.ReasonEdit);
            this.groupControl2.Controls.Add(this.labelControl2);
            this.groupControl2.Controls.Add(this.txtTransportType);
            this.groupControl2.Controls.Add(this.TransportTypeEdit);
            this.groupControl2.Controls.Add(this.AccordingTypeEdit);
            this.groupControl2.Controls.Add(this.labelControl1);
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
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl2.Location = new System.Drawing.Point(0, 0);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(432, 142);
            this.groupControl2.TabIndex = 332;
            this.groupControl2.Text = "仲裁结果信息";
            // 
            // ReasonEdit
            // 
            this.ReasonEdit.Location = new System.Drawing.Point(60, 64);
            this.ReasonEdit.Name = "ReasonEdit";
            this.ReasonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ReasonEdit.Size = new System.Drawing.Size(271, 20);
            this.ReasonEdit.TabIndex = 376;
            this.ReasonEdit.TextChanged += new System.EventHandler(this.ReasonEdit_TextChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl2.Location = new System.Drawing.Point(11, 68);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 375;
            this.labelControl2.Text = "仲裁原因";
            // 
            // txtTransportType
            // 
            this.txtTransportType.Enabled = false;
            this.txtTransportType.Location = new System.Drawing.Point(60, 45);
            this.txtTransportType.Name = "txtTransportType";
            this.txtTransportType.Size = new System.Drawing.Size(100, 20);
            this.txtTransportType.TabIndex = 374;
            this.txtTransportType.Visible = false;
            // 
            // TransportTypeEdit
            // 
            this.TransportTypeEdit.Location = new System.Drawing.Point(60, 45);
            this.TransportTypeEdit.Name = "TransportTypeEdit";
            this.TransportTypeEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TransportTypeEdit.Size = new System.Drawing.Size(100, 20);
            this.TransportTypeEdit.TabIndex = 373;
            // 
            // AccordingTypeEdit
            // 
            this.AccordingTypeEdit.Location = new System.Drawing.Point(208, 45);
            this.AccordingTypeEdit.Name = "AccordingTypeEdit";
            this.AccordingTypeEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.AccordingTypeEdit.Size = new System.Drawing.Size(123, 20);
            this.AccordingTypeEdit.TabIndex = 372;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl1.Location = new System.Drawing.Point(164, 48);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 371;
            this.labelControl1.Text = "仲裁依据";
            // 
            // txtResult
            // 
            this.txtResult.EditValue = "";
            this.txtResult.Location = new System.Drawing.Point(60, 84);
            this.txtResult.Name = "txtResult";
            this.txtResult.Size = new System.Drawing.Size(369, 53);
            this.txtResult.TabIndex = 321;
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl6.Location = new System.Drawing.Point(11, 25);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(48, 14);
            this.labelControl6.TabIndex = 337;
            this.labelControl6.Text = "仲裁结论";
            // 
            // Arbitrationradio
            // 
            this.Arbitrationradio.Location = new System.Drawing.Point(60, 22);
            this.Arbitrationradio.Name = "Arbitrationradio";
            this.Arbitrationradio.Properties.Columns = 2;
            this.Arbitrationradio.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "否"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "是")});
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
            this.labelControl8.Text = "运输方式";
            // 
            // lblMessage
            // 
            this.lblMessage.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblMessage.Location = new System.Drawing.Point(11, 86);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(48, 14);
            this.lblMessage.TabIndex = 320;
            this.lblMessage.Text = "不仲裁原因";
            // 
            // txtHandleTime
            // 
            this.txtHandleTime.Location = new System.Drawing.Point(319, 22);
            this.txtHandleTime.Name = "txtHandleTime";
            this.txtHandleTime.Properties.ReadOnly = true;
            this.txtHandleTime.Size = new System.Drawing.Size(110, 20);
            this.txtHandleTime.TabIndex = 370;
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl12.Location = new System.Drawing.Point(176, 25);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(36, 14);
            this.labelControl12.TabIndex = 367;
            this.labelControl12.Text = "处理人";
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl13.Location = new System.Drawing.Point(272, 25);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(48, 14);
            this.labelControl13.TabIndex = 369;
            this.labelControl13.Text = "处理时间";
            // 
            // txtHandlePerson
            // 
            this.txtHandlePerson.Location = new System.Drawing.Point(211, 22);
            this.txtHandlePerson.Name = "txtHandlePerson";
            this.txtHandlePerson.Properties.ReadOnly = true;
            this.txtHandlePerson.Size = new System.Drawing.Size(54, 20);
            this.txtHandlePerson.TabIndex = 368;
            // 
            // checkYesOrNo
            // 
            this.checkYesOrNo.Location = new System.Drawing.Point(336, 46);
            this.checkYesOrNo.Name = "checkYesOrNo";
            this.checkYesOrNo.Properties.Caption = "是否邮寄";
            this.checkYesOrNo.Size = new System.Drawing.Size(104, 19);
            this.checkYesOrNo.TabIndex = 323;
            this.checkYesOrNo.Visible = false;
            // 
            // UcShowAOInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoScrollMargin = new System.Drawing.Size(400, 154);
            this.Controls.Add(this.groupControl2);
            this.Name = "UcShowAOInfo";
            this.Size = new System.Drawing.Size(432, 142);
            this.Load += new System.EventHandler(this.UcShowAOInfo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ReasonEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTransportType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TransportTypeEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AccordingTypeEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtResult.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Arbitrationradio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHandleTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHandlePerson.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkYesOrNo.Properties)).EndInit();
            this.ResumeLayout(false);

    }

    #endregion

    private DevExpress.XtraEditors.GroupControl groupControl2;
    public DevExpress.XtraEditors.LabelControl labelControl8;
    public DevExpress.XtraEditors.MemoEdit txtResult;
    private DevExpress.XtraEditors.LabelControl lblMessage;
    public DevExpress.XtraEditors.TextEdit txtHandleTime;
    public DevExpress.XtraEditors.LabelControl labelControl13;
    public DevExpress.XtraEditors.TextEdit txtHandlePerson;
    public DevExpress.XtraEditors.LabelControl labelControl12;
    private DevExpress.XtraEditors.LabelControl labelControl6;
    public DevExpress.XtraEditors.RadioGroup Arbitrationradio;
    public DevExpress.XtraEditors.CheckEdit checkYesOrNo;
    public DevExpress.XtraEditors.LookUpEdit AccordingTypeEdit;
    public DevExpress.XtraEditors.LabelControl labelControl1;
    public DevExpress.XtraEditors.LookUpEdit TransportTypeEdit;
    public DevExpress.XtraEditors.TextEdit txtTransportType;
    public DevExpress.XtraEditors.LabelControl labelControl2;
    public DevExpress.XtraEditors.LookUpEdit ReasonEdit;
}

}
