namespace C5.CRM.Client.QualityInspection.UcQuality
{
    partial class UcQualityBig201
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
            this.txtThereProblem = new DevExpress.XtraEditors.MemoEdit();
            this.lbltxtThereProblem = new DevExpress.XtraEditors.LabelControl();
            this.txtCorrectiveActions = new DevExpress.XtraEditors.MemoEdit();
            this.lbltxtCorrectiveActions = new DevExpress.XtraEditors.LabelControl();
            this.txtAttitudeCount = new DevExpress.XtraEditors.TextEdit();
            this.lbltxtAttitudeCount = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtThereProblem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCorrectiveActions.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAttitudeCount.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.lbltxtThereProblem);
            this.groupControl1.Controls.Add(this.txtThereProblem);
            this.groupControl1.Controls.Add(this.lbltxtCorrectiveActions);
            this.groupControl1.Controls.Add(this.txtCorrectiveActions);
            this.groupControl1.Controls.Add(this.lbltxtAttitudeCount);
            this.groupControl1.Controls.Add(this.txtAttitudeCount);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(600, 180);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "服务态度（201）";
            // 
            // lbltxtThereProblem
            // 
            this.lbltxtThereProblem.Location = new System.Drawing.Point(10, 31);
            this.lbltxtThereProblem.Name = "lbltxtThereProblem";
            this.lbltxtThereProblem.Size = new System.Drawing.Size(96, 14);
            this.lbltxtThereProblem.TabIndex = 0;
            this.lbltxtThereProblem.Text = "存在的问题：";
            // 
            // txtThereProblem
            // 
            this.txtThereProblem.Location = new System.Drawing.Point(110, 28);
            this.txtThereProblem.Name = "txtThereProblem";
            this.txtThereProblem.Size = new System.Drawing.Size(480, 50);
            this.txtThereProblem.TabIndex = 1;
            // 
            // lbltxtCorrectiveActions
            // 
            this.lbltxtCorrectiveActions.Location = new System.Drawing.Point(10, 89);
            this.lbltxtCorrectiveActions.Name = "lbltxtCorrectiveActions";
            this.lbltxtCorrectiveActions.Size = new System.Drawing.Size(96, 14);
            this.lbltxtCorrectiveActions.TabIndex = 2;
            this.lbltxtCorrectiveActions.Text = "纠正措施：";
            // 
            // txtCorrectiveActions
            // 
            this.txtCorrectiveActions.Location = new System.Drawing.Point(110, 86);
            this.txtCorrectiveActions.Name = "txtCorrectiveActions";
            this.txtCorrectiveActions.Size = new System.Drawing.Size(480, 50);
            this.txtCorrectiveActions.TabIndex = 3;
            // 
            // lbltxtAttitudeCount
            // 
            this.lbltxtAttitudeCount.Location = new System.Drawing.Point(10, 147);
            this.lbltxtAttitudeCount.Name = "lbltxtAttitudeCount";
            this.lbltxtAttitudeCount.Size = new System.Drawing.Size(96, 14);
            this.lbltxtAttitudeCount.TabIndex = 4;
            this.lbltxtAttitudeCount.Text = "态度不佳：";
            // 
            // txtAttitudeCount
            // 
            this.txtAttitudeCount.Location = new System.Drawing.Point(110, 144);
            this.txtAttitudeCount.Name = "txtAttitudeCount";
            this.txtAttitudeCount.Size = new System.Drawing.Size(480, 20);
            this.txtAttitudeCount.TabIndex = 5;
            // 
            // UcQualityBig201
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupControl1);
            this.Name = "UcQualityBig201";
            this.Size = new System.Drawing.Size(600, 180);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtThereProblem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCorrectiveActions.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAttitudeCount.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl1;
        public DevExpress.XtraEditors.MemoEdit txtThereProblem;
        private DevExpress.XtraEditors.LabelControl lbltxtThereProblem;
        public DevExpress.XtraEditors.MemoEdit txtCorrectiveActions;
        private DevExpress.XtraEditors.LabelControl lbltxtCorrectiveActions;
        public DevExpress.XtraEditors.TextEdit txtAttitudeCount;
        private DevExpress.XtraEditors.LabelControl lbltxtAttitudeCount;
    }
}
