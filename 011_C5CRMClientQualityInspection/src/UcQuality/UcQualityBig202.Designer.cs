namespace C5.CRM.Client.QualityInspection.UcQuality
{
    partial class UcQualityBig202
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
            this.txtHowdyPresentThereProblem = new DevExpress.XtraEditors.MemoEdit();
            this.lbltxtHowdyPresentThereProblem = new DevExpress.XtraEditors.LabelControl();
            this.txtHowdyCorrectiveActions = new DevExpress.XtraEditors.MemoEdit();
            this.lbltxtHowdyCorrectiveActions = new DevExpress.XtraEditors.LabelControl();
            this.txtHowdyFreauencyTraining = new DevExpress.XtraEditors.TextEdit();
            this.lbltxtHowdyFreauencyTraining = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtHowdyPresentThereProblem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHowdyCorrectiveActions.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHowdyFreauencyTraining.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.lbltxtHowdyPresentThereProblem);
            this.groupControl1.Controls.Add(this.txtHowdyPresentThereProblem);
            this.groupControl1.Controls.Add(this.lbltxtHowdyCorrectiveActions);
            this.groupControl1.Controls.Add(this.txtHowdyCorrectiveActions);
            this.groupControl1.Controls.Add(this.lbltxtHowdyFreauencyTraining);
            this.groupControl1.Controls.Add(this.txtHowdyFreauencyTraining);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(600, 180);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "问候语（202）";
            // 
            // lbltxtHowdyPresentThereProblem
            // 
            this.lbltxtHowdyPresentThereProblem.Location = new System.Drawing.Point(10, 31);
            this.lbltxtHowdyPresentThereProblem.Name = "lbltxtHowdyPresentThereProblem";
            this.lbltxtHowdyPresentThereProblem.Size = new System.Drawing.Size(96, 14);
            this.lbltxtHowdyPresentThereProblem.TabIndex = 0;
            this.lbltxtHowdyPresentThereProblem.Text = "存在的问题：";
            // 
            // txtHowdyPresentThereProblem
            // 
            this.txtHowdyPresentThereProblem.Location = new System.Drawing.Point(110, 28);
            this.txtHowdyPresentThereProblem.Name = "txtHowdyPresentThereProblem";
            this.txtHowdyPresentThereProblem.Size = new System.Drawing.Size(480, 50);
            this.txtHowdyPresentThereProblem.TabIndex = 1;
            // 
            // lbltxtHowdyCorrectiveActions
            // 
            this.lbltxtHowdyCorrectiveActions.Location = new System.Drawing.Point(10, 89);
            this.lbltxtHowdyCorrectiveActions.Name = "lbltxtHowdyCorrectiveActions";
            this.lbltxtHowdyCorrectiveActions.Size = new System.Drawing.Size(96, 14);
            this.lbltxtHowdyCorrectiveActions.TabIndex = 2;
            this.lbltxtHowdyCorrectiveActions.Text = "纠正措施：";
            // 
            // txtHowdyCorrectiveActions
            // 
            this.txtHowdyCorrectiveActions.Location = new System.Drawing.Point(110, 86);
            this.txtHowdyCorrectiveActions.Name = "txtHowdyCorrectiveActions";
            this.txtHowdyCorrectiveActions.Size = new System.Drawing.Size(480, 50);
            this.txtHowdyCorrectiveActions.TabIndex = 3;
            // 
            // lbltxtHowdyFreauencyTraining
            // 
            this.lbltxtHowdyFreauencyTraining.Location = new System.Drawing.Point(10, 147);
            this.lbltxtHowdyFreauencyTraining.Name = "lbltxtHowdyFreauencyTraining";
            this.lbltxtHowdyFreauencyTraining.Size = new System.Drawing.Size(96, 14);
            this.lbltxtHowdyFreauencyTraining.TabIndex = 4;
            this.lbltxtHowdyFreauencyTraining.Text = "培训频率：";
            // 
            // txtHowdyFreauencyTraining
            // 
            this.txtHowdyFreauencyTraining.Location = new System.Drawing.Point(110, 144);
            this.txtHowdyFreauencyTraining.Name = "txtHowdyFreauencyTraining";
            this.txtHowdyFreauencyTraining.Size = new System.Drawing.Size(480, 20);
            this.txtHowdyFreauencyTraining.TabIndex = 5;
            // 
            // UcQualityBig202
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupControl1);
            this.Name = "UcQualityBig202";
            this.Size = new System.Drawing.Size(600, 180);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtHowdyPresentThereProblem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHowdyCorrectiveActions.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHowdyFreauencyTraining.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl1;
        public DevExpress.XtraEditors.MemoEdit txtHowdyPresentThereProblem;
        private DevExpress.XtraEditors.LabelControl lbltxtHowdyPresentThereProblem;
        public DevExpress.XtraEditors.MemoEdit txtHowdyCorrectiveActions;
        private DevExpress.XtraEditors.LabelControl lbltxtHowdyCorrectiveActions;
        public DevExpress.XtraEditors.TextEdit txtHowdyFreauencyTraining;
        private DevExpress.XtraEditors.LabelControl lbltxtHowdyFreauencyTraining;
    }
}
