namespace C5.CRM.Client.QualityInspection.UcQuality
{
    partial class UcQualityBig203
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
            this.txtMannersPresentThereProblem = new DevExpress.XtraEditors.MemoEdit();
            this.lbltxtMannersPresentThereProblem = new DevExpress.XtraEditors.LabelControl();
            this.txtMannersCorrectiveActions = new DevExpress.XtraEditors.MemoEdit();
            this.lbltxtMannersCorrectiveActions = new DevExpress.XtraEditors.LabelControl();
            this.txtMannersFreauencyTraining = new DevExpress.XtraEditors.TextEdit();
            this.lbltxtMannersFreauencyTraining = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMannersPresentThereProblem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMannersCorrectiveActions.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMannersFreauencyTraining.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.lbltxtMannersPresentThereProblem);
            this.groupControl1.Controls.Add(this.txtMannersPresentThereProblem);
            this.groupControl1.Controls.Add(this.lbltxtMannersCorrectiveActions);
            this.groupControl1.Controls.Add(this.txtMannersCorrectiveActions);
            this.groupControl1.Controls.Add(this.lbltxtMannersFreauencyTraining);
            this.groupControl1.Controls.Add(this.txtMannersFreauencyTraining);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(600, 180);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "服务礼仪（203）";
            // 
            // lbltxtMannersPresentThereProblem
            // 
            this.lbltxtMannersPresentThereProblem.Location = new System.Drawing.Point(10, 31);
            this.lbltxtMannersPresentThereProblem.Name = "lbltxtMannersPresentThereProblem";
            this.lbltxtMannersPresentThereProblem.Size = new System.Drawing.Size(96, 14);
            this.lbltxtMannersPresentThereProblem.TabIndex = 0;
            this.lbltxtMannersPresentThereProblem.Text = "存在的问题：";
            // 
            // txtMannersPresentThereProblem
            // 
            this.txtMannersPresentThereProblem.Location = new System.Drawing.Point(110, 28);
            this.txtMannersPresentThereProblem.Name = "txtMannersPresentThereProblem";
            this.txtMannersPresentThereProblem.Size = new System.Drawing.Size(480, 50);
            this.txtMannersPresentThereProblem.TabIndex = 1;
            // 
            // lbltxtMannersCorrectiveActions
            // 
            this.lbltxtMannersCorrectiveActions.Location = new System.Drawing.Point(10, 89);
            this.lbltxtMannersCorrectiveActions.Name = "lbltxtMannersCorrectiveActions";
            this.lbltxtMannersCorrectiveActions.Size = new System.Drawing.Size(96, 14);
            this.lbltxtMannersCorrectiveActions.TabIndex = 2;
            this.lbltxtMannersCorrectiveActions.Text = "纠正措施：";
            // 
            // txtMannersCorrectiveActions
            // 
            this.txtMannersCorrectiveActions.Location = new System.Drawing.Point(110, 86);
            this.txtMannersCorrectiveActions.Name = "txtMannersCorrectiveActions";
            this.txtMannersCorrectiveActions.Size = new System.Drawing.Size(480, 50);
            this.txtMannersCorrectiveActions.TabIndex = 3;
            // 
            // lbltxtMannersFreauencyTraining
            // 
            this.lbltxtMannersFreauencyTraining.Location = new System.Drawing.Point(10, 147);
            this.lbltxtMannersFreauencyTraining.Name = "lbltxtMannersFreauencyTraining";
            this.lbltxtMannersFreauencyTraining.Size = new System.Drawing.Size(96, 14);
            this.lbltxtMannersFreauencyTraining.TabIndex = 4;
            this.lbltxtMannersFreauencyTraining.Text = "培训频率：";
            // 
            // txtMannersFreauencyTraining
            // 
            this.txtMannersFreauencyTraining.Location = new System.Drawing.Point(110, 144);
            this.txtMannersFreauencyTraining.Name = "txtMannersFreauencyTraining";
            this.txtMannersFreauencyTraining.Size = new System.Drawing.Size(480, 20);
            this.txtMannersFreauencyTraining.TabIndex = 5;
            // 
            // UcQualityBig203
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupControl1);
            this.Name = "UcQualityBig203";
            this.Size = new System.Drawing.Size(600, 180);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMannersPresentThereProblem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMannersCorrectiveActions.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMannersFreauencyTraining.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl1;
        public DevExpress.XtraEditors.MemoEdit txtMannersPresentThereProblem;
        private DevExpress.XtraEditors.LabelControl lbltxtMannersPresentThereProblem;
        public DevExpress.XtraEditors.MemoEdit txtMannersCorrectiveActions;
        private DevExpress.XtraEditors.LabelControl lbltxtMannersCorrectiveActions;
        public DevExpress.XtraEditors.TextEdit txtMannersFreauencyTraining;
        private DevExpress.XtraEditors.LabelControl lbltxtMannersFreauencyTraining;
    }
}
