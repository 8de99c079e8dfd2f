namespace C5.CRM.Client.QualityInspection.UcQuality
{
    partial class UcQualityInformation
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
            this.txtAuditUserName = new DevExpress.XtraEditors.TextEdit();
            this.lbltxtAuditUserName = new DevExpress.XtraEditors.LabelControl();
            this.txtAuditTime = new DevExpress.XtraEditors.TextEdit();
            this.lbltxtAuditTime = new DevExpress.XtraEditors.LabelControl();
            this.txtAtThisTime = new DevExpress.XtraEditors.TextEdit();
            this.lbltxtAtThisTime = new DevExpress.XtraEditors.LabelControl();
            this.txtAuditOpinionRequirement = new DevExpress.XtraEditors.MemoEdit();
            this.lbltxtAuditOpinionRequirement = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAuditUserName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAuditTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAtThisTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAuditOpinionRequirement.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.lbltxtAuditUserName);
            this.groupControl1.Controls.Add(this.txtAuditUserName);
            this.groupControl1.Controls.Add(this.lbltxtAuditTime);
            this.groupControl1.Controls.Add(this.txtAuditTime);
            this.groupControl1.Controls.Add(this.lbltxtAtThisTime);
            this.groupControl1.Controls.Add(this.txtAtThisTime);
            this.groupControl1.Controls.Add(this.lbltxtAuditOpinionRequirement);
            this.groupControl1.Controls.Add(this.txtAuditOpinionRequirement);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(600, 178);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "审核信息";
            // 
            // lbltxtAuditUserName
            // 
            this.lbltxtAuditUserName.Location = new System.Drawing.Point(10, 31);
            this.lbltxtAuditUserName.Name = "lbltxtAuditUserName";
            this.lbltxtAuditUserName.Size = new System.Drawing.Size(96, 14);
            this.lbltxtAuditUserName.TabIndex = 0;
            this.lbltxtAuditUserName.Text = "审核人：";
            // 
            // txtAuditUserName
            // 
            this.txtAuditUserName.Location = new System.Drawing.Point(110, 28);
            this.txtAuditUserName.Name = "txtAuditUserName";
            this.txtAuditUserName.Properties.ReadOnly = true;
            this.txtAuditUserName.Size = new System.Drawing.Size(480, 20);
            this.txtAuditUserName.TabIndex = 1;
            // 
            // lbltxtAuditTime
            // 
            this.lbltxtAuditTime.Location = new System.Drawing.Point(10, 59);
            this.lbltxtAuditTime.Name = "lbltxtAuditTime";
            this.lbltxtAuditTime.Size = new System.Drawing.Size(96, 14);
            this.lbltxtAuditTime.TabIndex = 2;
            this.lbltxtAuditTime.Text = "审核时间：";
            // 
            // txtAuditTime
            // 
            this.txtAuditTime.Location = new System.Drawing.Point(110, 56);
            this.txtAuditTime.Name = "txtAuditTime";
            this.txtAuditTime.Properties.ReadOnly = true;
            this.txtAuditTime.Size = new System.Drawing.Size(480, 20);
            this.txtAuditTime.TabIndex = 3;
            // 
            // lbltxtAtThisTime
            // 
            this.lbltxtAtThisTime.Location = new System.Drawing.Point(10, 87);
            this.lbltxtAtThisTime.Name = "lbltxtAtThisTime";
            this.lbltxtAtThisTime.Size = new System.Drawing.Size(96, 14);
            this.lbltxtAtThisTime.TabIndex = 4;
            this.lbltxtAtThisTime.Text = "整改期限：";
            // 
            // txtAtThisTime
            // 
            this.txtAtThisTime.Location = new System.Drawing.Point(110, 84);
            this.txtAtThisTime.Name = "txtAtThisTime";
            this.txtAtThisTime.Properties.ReadOnly = true;
            this.txtAtThisTime.Size = new System.Drawing.Size(480, 20);
            this.txtAtThisTime.TabIndex = 5;
            // 
            // lbltxtAuditOpinionRequirement
            // 
            this.lbltxtAuditOpinionRequirement.Location = new System.Drawing.Point(10, 115);
            this.lbltxtAuditOpinionRequirement.Name = "lbltxtAuditOpinionRequirement";
            this.lbltxtAuditOpinionRequirement.Size = new System.Drawing.Size(96, 14);
            this.lbltxtAuditOpinionRequirement.TabIndex = 6;
            this.lbltxtAuditOpinionRequirement.Text = "审核意见要求：";
            // 
            // txtAuditOpinionRequirement
            // 
            this.txtAuditOpinionRequirement.Location = new System.Drawing.Point(110, 112);
            this.txtAuditOpinionRequirement.Name = "txtAuditOpinionRequirement";
            this.txtAuditOpinionRequirement.Properties.ReadOnly = true;
            this.txtAuditOpinionRequirement.Size = new System.Drawing.Size(480, 50);
            this.txtAuditOpinionRequirement.TabIndex = 7;
            // 
            // UcQualityInformation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupControl1);
            this.Name = "UcQualityInformation";
            this.Size = new System.Drawing.Size(600, 178);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAuditUserName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAuditTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAtThisTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAuditOpinionRequirement.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.TextEdit txtAuditUserName;
        private DevExpress.XtraEditors.LabelControl lbltxtAuditUserName;
        private DevExpress.XtraEditors.TextEdit txtAuditTime;
        private DevExpress.XtraEditors.LabelControl lbltxtAuditTime;
        private DevExpress.XtraEditors.TextEdit txtAtThisTime;
        private DevExpress.XtraEditors.LabelControl lbltxtAtThisTime;
        private DevExpress.XtraEditors.MemoEdit txtAuditOpinionRequirement;
        private DevExpress.XtraEditors.LabelControl lbltxtAuditOpinionRequirement;
    }
}
