namespace C5.CRM.Client.QualityInspection.UcQuality
{
    partial class UcQualityBig205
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
            this.txtPhonePresentThereProblem = new DevExpress.XtraEditors.MemoEdit();
            this.lbltxtPhonePresentThereProblem = new DevExpress.XtraEditors.LabelControl();
            this.txtPhoneCorrectiveActions = new DevExpress.XtraEditors.MemoEdit();
            this.lbltxtPhoneCorrectiveActions = new DevExpress.XtraEditors.LabelControl();
            this.txtPhoneCustomerServiceNumber = new DevExpress.XtraEditors.TextEdit();
            this.lbltxtPhoneCustomerServiceNumber = new DevExpress.XtraEditors.LabelControl();
            this.txtPhonePlanServiceNumber = new DevExpress.XtraEditors.TextEdit();
            this.lbltxtPhonePlanServiceNumber = new DevExpress.XtraEditors.LabelControl();
            this.txtPhoneServiceNumber = new DevExpress.XtraEditors.TextEdit();
            this.lbltxtPhoneServiceNumber = new DevExpress.XtraEditors.LabelControl();
            this.txtPhoneNumberOfSaleman = new DevExpress.XtraEditors.TextEdit();
            this.lbltxtPhoneNumberOfSaleman = new DevExpress.XtraEditors.LabelControl();
            this.txtPhoneTkkoQuantity = new DevExpress.XtraEditors.TextEdit();
            this.lbltxtPhoneTkkoQuantity = new DevExpress.XtraEditors.LabelControl();
            this.txtPhoneSendQuantity = new DevExpress.XtraEditors.TextEdit();
            this.lbltxtPhoneSendQuantity = new DevExpress.XtraEditors.LabelControl();
            this.txtPhoneCompletionTime = new DevExpress.XtraEditors.DateEdit();
            this.lbltxtPhoneCompletionTime = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhonePresentThereProblem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhoneCorrectiveActions.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhoneCustomerServiceNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhonePlanServiceNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhoneServiceNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhoneNumberOfSaleman.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhoneTkkoQuantity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhoneSendQuantity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhoneCompletionTime.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.lbltxtPhonePresentThereProblem);
            this.groupControl1.Controls.Add(this.txtPhonePresentThereProblem);
            this.groupControl1.Controls.Add(this.lbltxtPhoneCorrectiveActions);
            this.groupControl1.Controls.Add(this.txtPhoneCorrectiveActions);
            this.groupControl1.Controls.Add(this.lbltxtPhoneCustomerServiceNumber);
            this.groupControl1.Controls.Add(this.txtPhoneCustomerServiceNumber);
            this.groupControl1.Controls.Add(this.lbltxtPhonePlanServiceNumber);
            this.groupControl1.Controls.Add(this.txtPhonePlanServiceNumber);
            this.groupControl1.Controls.Add(this.lbltxtPhoneServiceNumber);
            this.groupControl1.Controls.Add(this.txtPhoneServiceNumber);
            this.groupControl1.Controls.Add(this.lbltxtPhoneNumberOfSaleman);
            this.groupControl1.Controls.Add(this.txtPhoneNumberOfSaleman);
            this.groupControl1.Controls.Add(this.lbltxtPhoneTkkoQuantity);
            this.groupControl1.Controls.Add(this.txtPhoneTkkoQuantity);
            this.groupControl1.Controls.Add(this.lbltxtPhoneSendQuantity);
            this.groupControl1.Controls.Add(this.txtPhoneSendQuantity);
            this.groupControl1.Controls.Add(this.lbltxtPhoneCompletionTime);
            this.groupControl1.Controls.Add(this.txtPhoneCompletionTime);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(600, 348);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "电话接听（205）";
            // 
            // lbltxtPhonePresentThereProblem
            // 
            this.lbltxtPhonePresentThereProblem.Location = new System.Drawing.Point(10, 31);
            this.lbltxtPhonePresentThereProblem.Name = "lbltxtPhonePresentThereProblem";
            this.lbltxtPhonePresentThereProblem.Size = new System.Drawing.Size(96, 14);
            this.lbltxtPhonePresentThereProblem.TabIndex = 0;
            this.lbltxtPhonePresentThereProblem.Text = "存在的问题：";
            // 
            // txtPhonePresentThereProblem
            // 
            this.txtPhonePresentThereProblem.Location = new System.Drawing.Point(110, 28);
            this.txtPhonePresentThereProblem.Name = "txtPhonePresentThereProblem";
            this.txtPhonePresentThereProblem.Size = new System.Drawing.Size(480, 50);
            this.txtPhonePresentThereProblem.TabIndex = 1;
            // 
            // lbltxtPhoneCorrectiveActions
            // 
            this.lbltxtPhoneCorrectiveActions.Location = new System.Drawing.Point(10, 89);
            this.lbltxtPhoneCorrectiveActions.Name = "lbltxtPhoneCorrectiveActions";
            this.lbltxtPhoneCorrectiveActions.Size = new System.Drawing.Size(96, 14);
            this.lbltxtPhoneCorrectiveActions.TabIndex = 2;
            this.lbltxtPhoneCorrectiveActions.Text = "纠正措施：";
            // 
            // txtPhoneCorrectiveActions
            // 
            this.txtPhoneCorrectiveActions.Location = new System.Drawing.Point(110, 86);
            this.txtPhoneCorrectiveActions.Name = "txtPhoneCorrectiveActions";
            this.txtPhoneCorrectiveActions.Size = new System.Drawing.Size(480, 50);
            this.txtPhoneCorrectiveActions.TabIndex = 3;
            // 
            // lbltxtPhoneCustomerServiceNumber
            // 
            this.lbltxtPhoneCustomerServiceNumber.Location = new System.Drawing.Point(10, 147);
            this.lbltxtPhoneCustomerServiceNumber.Name = "lbltxtPhoneCustomerServiceNumber";
            this.lbltxtPhoneCustomerServiceNumber.Size = new System.Drawing.Size(96, 14);
            this.lbltxtPhoneCustomerServiceNumber.TabIndex = 4;
            this.lbltxtPhoneCustomerServiceNumber.Text = "客服人数：";
            // 
            // txtPhoneCustomerServiceNumber
            // 
            this.txtPhoneCustomerServiceNumber.Location = new System.Drawing.Point(110, 144);
            this.txtPhoneCustomerServiceNumber.Name = "txtPhoneCustomerServiceNumber";
            this.txtPhoneCustomerServiceNumber.Size = new System.Drawing.Size(480, 20);
            this.txtPhoneCustomerServiceNumber.TabIndex = 5;
            // 
            // lbltxtPhonePlanServiceNumber
            // 
            this.lbltxtPhonePlanServiceNumber.Location = new System.Drawing.Point(10, 175);
            this.lbltxtPhonePlanServiceNumber.Name = "lbltxtPhonePlanServiceNumber";
            this.lbltxtPhonePlanServiceNumber.Size = new System.Drawing.Size(96, 14);
            this.lbltxtPhonePlanServiceNumber.TabIndex = 6;
            this.lbltxtPhonePlanServiceNumber.Text = "计划客服座席人数：";
            // 
            // txtPhonePlanServiceNumber
            // 
            this.txtPhonePlanServiceNumber.Location = new System.Drawing.Point(110, 172);
            this.txtPhonePlanServiceNumber.Name = "txtPhonePlanServiceNumber";
            this.txtPhonePlanServiceNumber.Size = new System.Drawing.Size(480, 20);
            this.txtPhonePlanServiceNumber.TabIndex = 7;
            // 
            // lbltxtPhoneServiceNumber
            // 
            this.lbltxtPhoneServiceNumber.Location = new System.Drawing.Point(10, 203);
            this.lbltxtPhoneServiceNumber.Name = "lbltxtPhoneServiceNumber";
            this.lbltxtPhoneServiceNumber.Size = new System.Drawing.Size(96, 14);
            this.lbltxtPhoneServiceNumber.TabIndex = 8;
            this.lbltxtPhoneServiceNumber.Text = "客服坐席人数：";
            // 
            // txtPhoneServiceNumber
            // 
            this.txtPhoneServiceNumber.Location = new System.Drawing.Point(110, 200);
            this.txtPhoneServiceNumber.Name = "txtPhoneServiceNumber";
            this.txtPhoneServiceNumber.Size = new System.Drawing.Size(480, 20);
            this.txtPhoneServiceNumber.TabIndex = 9;
            // 
            // lbltxtPhoneNumberOfSaleman
            // 
            this.lbltxtPhoneNumberOfSaleman.Location = new System.Drawing.Point(10, 231);
            this.lbltxtPhoneNumberOfSaleman.Name = "lbltxtPhoneNumberOfSaleman";
            this.lbltxtPhoneNumberOfSaleman.Size = new System.Drawing.Size(96, 14);
            this.lbltxtPhoneNumberOfSaleman.TabIndex = 10;
            this.lbltxtPhoneNumberOfSaleman.Text = "业务员数量：";
            // 
            // txtPhoneNumberOfSaleman
            // 
            this.txtPhoneNumberOfSaleman.Location = new System.Drawing.Point(110, 228);
            this.txtPhoneNumberOfSaleman.Name = "txtPhoneNumberOfSaleman";
            this.txtPhoneNumberOfSaleman.Size = new System.Drawing.Size(480, 20);
            this.txtPhoneNumberOfSaleman.TabIndex = 11;
            // 
            // lbltxtPhoneTkkoQuantity
            // 
            this.lbltxtPhoneTkkoQuantity.Location = new System.Drawing.Point(10, 259);
            this.lbltxtPhoneTkkoQuantity.Name = "lbltxtPhoneTkkoQuantity";
            this.lbltxtPhoneTkkoQuantity.Size = new System.Drawing.Size(96, 14);
            this.lbltxtPhoneTkkoQuantity.TabIndex = 12;
            this.lbltxtPhoneTkkoQuantity.Text = "营业点开单量：";
            // 
            // txtPhoneTkkoQuantity
            // 
            this.txtPhoneTkkoQuantity.Location = new System.Drawing.Point(110, 256);
            this.txtPhoneTkkoQuantity.Name = "txtPhoneTkkoQuantity";
            this.txtPhoneTkkoQuantity.Size = new System.Drawing.Size(480, 20);
            this.txtPhoneTkkoQuantity.TabIndex = 13;
            // 
            // lbltxtPhoneSendQuantity
            // 
            this.lbltxtPhoneSendQuantity.Location = new System.Drawing.Point(10, 287);
            this.lbltxtPhoneSendQuantity.Name = "lbltxtPhoneSendQuantity";
            this.lbltxtPhoneSendQuantity.Size = new System.Drawing.Size(96, 14);
            this.lbltxtPhoneSendQuantity.TabIndex = 14;
            this.lbltxtPhoneSendQuantity.Text = "下车现场揽件量：";
            // 
            // txtPhoneSendQuantity
            // 
            this.txtPhoneSendQuantity.Location = new System.Drawing.Point(110, 284);
            this.txtPhoneSendQuantity.Name = "txtPhoneSendQuantity";
            this.txtPhoneSendQuantity.Size = new System.Drawing.Size(480, 20);
            this.txtPhoneSendQuantity.TabIndex = 15;
            // 
            // lbltxtPhoneCompletionTime
            // 
            this.lbltxtPhoneCompletionTime.Location = new System.Drawing.Point(10, 315);
            this.lbltxtPhoneCompletionTime.Name = "lbltxtPhoneCompletionTime";
            this.lbltxtPhoneCompletionTime.Size = new System.Drawing.Size(96, 14);
            this.lbltxtPhoneCompletionTime.TabIndex = 16;
            this.lbltxtPhoneCompletionTime.Text = "完成时间：";
            // 
            // txtPhoneCompletionTime
            // 
            this.txtPhoneCompletionTime.Location = new System.Drawing.Point(110, 312);
            this.txtPhoneCompletionTime.Name = "txtPhoneCompletionTime";
            this.txtPhoneCompletionTime.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.txtPhoneCompletionTime.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtPhoneCompletionTime.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.txtPhoneCompletionTime.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtPhoneCompletionTime.Size = new System.Drawing.Size(480, 20);
            this.txtPhoneCompletionTime.TabIndex = 17;
            // 
            // UcQualityBig205
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupControl1);
            this.Name = "UcQualityBig205";
            this.Size = new System.Drawing.Size(600, 348);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhonePresentThereProblem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhoneCorrectiveActions.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhoneCustomerServiceNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhonePlanServiceNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhoneServiceNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhoneNumberOfSaleman.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhoneTkkoQuantity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhoneSendQuantity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhoneCompletionTime.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl1;
        public DevExpress.XtraEditors.MemoEdit txtPhonePresentThereProblem;
        private DevExpress.XtraEditors.LabelControl lbltxtPhonePresentThereProblem;
        public DevExpress.XtraEditors.MemoEdit txtPhoneCorrectiveActions;
        private DevExpress.XtraEditors.LabelControl lbltxtPhoneCorrectiveActions;
        public DevExpress.XtraEditors.TextEdit txtPhoneCustomerServiceNumber;
        private DevExpress.XtraEditors.LabelControl lbltxtPhoneCustomerServiceNumber;
        public DevExpress.XtraEditors.TextEdit txtPhonePlanServiceNumber;
        private DevExpress.XtraEditors.LabelControl lbltxtPhonePlanServiceNumber;
        public DevExpress.XtraEditors.TextEdit txtPhoneServiceNumber;
        private DevExpress.XtraEditors.LabelControl lbltxtPhoneServiceNumber;
        public DevExpress.XtraEditors.TextEdit txtPhoneNumberOfSaleman;
        private DevExpress.XtraEditors.LabelControl lbltxtPhoneNumberOfSaleman;
        public DevExpress.XtraEditors.TextEdit txtPhoneTkkoQuantity;
        private DevExpress.XtraEditors.LabelControl lbltxtPhoneTkkoQuantity;
        public DevExpress.XtraEditors.TextEdit txtPhoneSendQuantity;
        private DevExpress.XtraEditors.LabelControl lbltxtPhoneSendQuantity;
        public DevExpress.XtraEditors.DateEdit txtPhoneCompletionTime;
        private DevExpress.XtraEditors.LabelControl lbltxtPhoneCompletionTime;
    }
}
