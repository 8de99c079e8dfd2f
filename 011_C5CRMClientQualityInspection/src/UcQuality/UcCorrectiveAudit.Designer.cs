namespace C5.CRM.Client.QualityInspection.UcQuality
{
    partial class UcCorrectiveAudit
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
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtAuditProgramme = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.QualityTime = new DevExpress.XtraEditors.DateEdit();
            this.ckEditIsUpdate = new DevExpress.XtraEditors.CheckEdit();
            this.textEdit5 = new DevExpress.XtraEditors.CheckEdit();
            this.txtPenaltyAmount = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtAuditOpinionRequirement = new DevExpress.XtraEditors.MemoEdit();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAuditProgramme.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.QualityTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckEditIsUpdate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPenaltyAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAuditOpinionRequirement.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.txtAuditProgramme);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.QualityTime);
            this.groupControl1.Controls.Add(this.ckEditIsUpdate);
            this.groupControl1.Controls.Add(this.textEdit5);
            this.groupControl1.Controls.Add(this.txtPenaltyAmount);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.txtAuditOpinionRequirement);
            this.groupControl1.Controls.Add(this.btnSave);
            this.groupControl1.Controls.Add(this.btnClose);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(600, 240);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "整改审核";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(10, 34);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(96, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "审核方案：";
            // 
            // txtAuditProgramme
            // 
            this.txtAuditProgramme.Location = new System.Drawing.Point(110, 28);
            this.txtAuditProgramme.Name = "txtAuditProgramme";
            this.txtAuditProgramme.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "审核通过"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "驳回重新整改")});
            this.txtAuditProgramme.SelectedIndex = 0;
            this.txtAuditProgramme.Size = new System.Drawing.Size(240, 26);
            this.txtAuditProgramme.TabIndex = 1;
            this.txtAuditProgramme.SelectedIndexChanged += new System.EventHandler(this.txtAuditProgramme_SelectedIndexChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(360, 34);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(60, 14);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "整改期限：";
            // 
            // QualityTime
            // 
            this.QualityTime.Enabled = false;
            this.QualityTime.Location = new System.Drawing.Point(430, 31);
            this.QualityTime.Name = "QualityTime";
            this.QualityTime.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.QualityTime.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.QualityTime.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.QualityTime.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.QualityTime.Size = new System.Drawing.Size(160, 20);
            this.QualityTime.TabIndex = 3;
            // 
            // ckEditIsUpdate
            // 
            this.ckEditIsUpdate.Location = new System.Drawing.Point(110, 62);
            this.ckEditIsUpdate.Name = "ckEditIsUpdate";
            this.ckEditIsUpdate.Properties.Caption = "确认整改合格";
            this.ckEditIsUpdate.Size = new System.Drawing.Size(200, 19);
            this.ckEditIsUpdate.TabIndex = 4;
            // 
            // textEdit5
            // 
            this.textEdit5.Location = new System.Drawing.Point(110, 90);
            this.textEdit5.Name = "textEdit5";
            this.textEdit5.Properties.Caption = "罚款";
            this.textEdit5.Size = new System.Drawing.Size(80, 19);
            this.textEdit5.TabIndex = 5;
            this.textEdit5.CheckedChanged += new System.EventHandler(this.textEdit5_CheckedChanged);
            // 
            // txtPenaltyAmount
            // 
            this.txtPenaltyAmount.Enabled = false;
            this.txtPenaltyAmount.Location = new System.Drawing.Point(200, 89);
            this.txtPenaltyAmount.Name = "txtPenaltyAmount";
            this.txtPenaltyAmount.Size = new System.Drawing.Size(150, 20);
            this.txtPenaltyAmount.TabIndex = 6;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(10, 121);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(96, 14);
            this.labelControl3.TabIndex = 7;
            this.labelControl3.Text = "审核意见要求：";
            // 
            // txtAuditOpinionRequirement
            // 
            this.txtAuditOpinionRequirement.Location = new System.Drawing.Point(110, 118);
            this.txtAuditOpinionRequirement.Name = "txtAuditOpinionRequirement";
            this.txtAuditOpinionRequirement.Size = new System.Drawing.Size(480, 70);
            this.txtAuditOpinionRequirement.TabIndex = 8;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(110, 200);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(100, 23);
            this.btnSave.TabIndex = 9;
            this.btnSave.Text = "保存审核意见";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(230, 200);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(90, 23);
            this.btnClose.TabIndex = 10;
            this.btnClose.Text = "关闭";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // UcCorrectiveAudit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupControl1);
            this.Name = "UcCorrectiveAudit";
            this.Size = new System.Drawing.Size(600, 240);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAuditProgramme.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.QualityTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckEditIsUpdate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPenaltyAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAuditOpinionRequirement.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        public DevExpress.XtraEditors.RadioGroup txtAuditProgramme;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        public DevExpress.XtraEditors.DateEdit QualityTime;
        public DevExpress.XtraEditors.CheckEdit ckEditIsUpdate;
        public DevExpress.XtraEditors.CheckEdit textEdit5;
        public DevExpress.XtraEditors.TextEdit txtPenaltyAmount;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        public DevExpress.XtraEditors.MemoEdit txtAuditOpinionRequirement;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnClose;
    }
}
