namespace C5.CRM.Client.QualityInspection.UcQuality
{
    partial class UcQualityBig204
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
            this.txtMainReasons = new DevExpress.XtraEditors.MemoEdit();
            this.lbltxtMainReasons = new DevExpress.XtraEditors.LabelControl();
            this.txtBusinessPresentThereProblem = new DevExpress.XtraEditors.MemoEdit();
            this.lbltxtBusinessPresentThereProblem = new DevExpress.XtraEditors.LabelControl();
            this.txtBusinessCorrectiveActions = new DevExpress.XtraEditors.MemoEdit();
            this.lbltxtBusinessCorrectiveActions = new DevExpress.XtraEditors.LabelControl();
            this.txtBusinessFreauencyTraining = new DevExpress.XtraEditors.TextEdit();
            this.lbltxtBusinessFreauencyTraining = new DevExpress.XtraEditors.LabelControl();
            this.txtCompleteTime = new DevExpress.XtraEditors.DateEdit();
            this.lbltxtCompleteTime = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMainReasons.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBusinessPresentThereProblem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBusinessCorrectiveActions.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBusinessFreauencyTraining.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCompleteTime.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.lbltxtMainReasons);
            this.groupControl1.Controls.Add(this.txtMainReasons);
            this.groupControl1.Controls.Add(this.lbltxtBusinessPresentThereProblem);
            this.groupControl1.Controls.Add(this.txtBusinessPresentThereProblem);
            this.groupControl1.Controls.Add(this.lbltxtBusinessCorrectiveActions);
            this.groupControl1.Controls.Add(this.txtBusinessCorrectiveActions);
            this.groupControl1.Controls.Add(this.lbltxtBusinessFreauencyTraining);
            this.groupControl1.Controls.Add(this.txtBusinessFreauencyTraining);
            this.groupControl1.Controls.Add(this.lbltxtCompleteTime);
            this.groupControl1.Controls.Add(this.txtCompleteTime);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(600, 266);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "业务能力（204）";
            // 
            // lbltxtMainReasons
            // 
            this.lbltxtMainReasons.Location = new System.Drawing.Point(10, 31);
            this.lbltxtMainReasons.Name = "lbltxtMainReasons";
            this.lbltxtMainReasons.Size = new System.Drawing.Size(96, 14);
            this.lbltxtMainReasons.TabIndex = 0;
            this.lbltxtMainReasons.Text = "主要原因：";
            // 
            // txtMainReasons
            // 
            this.txtMainReasons.Location = new System.Drawing.Point(110, 28);
            this.txtMainReasons.Name = "txtMainReasons";
            this.txtMainReasons.Size = new System.Drawing.Size(480, 50);
            this.txtMainReasons.TabIndex = 1;
            // 
            // lbltxtBusinessPresentThereProblem
            // 
            this.lbltxtBusinessPresentThereProblem.Location = new System.Drawing.Point(10, 89);
            this.lbltxtBusinessPresentThereProblem.Name = "lbltxtBusinessPresentThereProblem";
            this.lbltxtBusinessPresentThereProblem.Size = new System.Drawing.Size(96, 14);
            this.lbltxtBusinessPresentThereProblem.TabIndex = 2;
            this.lbltxtBusinessPresentThereProblem.Text = "存在的问题：";
            // 
            // txtBusinessPresentThereProblem
            // 
            this.txtBusinessPresentThereProblem.Location = new System.Drawing.Point(110, 86);
            this.txtBusinessPresentThereProblem.Name = "txtBusinessPresentThereProblem";
            this.txtBusinessPresentThereProblem.Size = new System.Drawing.Size(480, 50);
            this.txtBusinessPresentThereProblem.TabIndex = 3;
            // 
            // lbltxtBusinessCorrectiveActions
            // 
            this.lbltxtBusinessCorrectiveActions.Location = new System.Drawing.Point(10, 147);
            this.lbltxtBusinessCorrectiveActions.Name = "lbltxtBusinessCorrectiveActions";
            this.lbltxtBusinessCorrectiveActions.Size = new System.Drawing.Size(96, 14);
            this.lbltxtBusinessCorrectiveActions.TabIndex = 4;
            this.lbltxtBusinessCorrectiveActions.Text = "纠正措施：";
            // 
            // txtBusinessCorrectiveActions
            // 
            this.txtBusinessCorrectiveActions.Location = new System.Drawing.Point(110, 144);
            this.txtBusinessCorrectiveActions.Name = "txtBusinessCorrectiveActions";
            this.txtBusinessCorrectiveActions.Size = new System.Drawing.Size(480, 50);
            this.txtBusinessCorrectiveActions.TabIndex = 5;
            // 
            // lbltxtBusinessFreauencyTraining
            // 
            this.lbltxtBusinessFreauencyTraining.Location = new System.Drawing.Point(10, 205);
            this.lbltxtBusinessFreauencyTraining.Name = "lbltxtBusinessFreauencyTraining";
            this.lbltxtBusinessFreauencyTraining.Size = new System.Drawing.Size(96, 14);
            this.lbltxtBusinessFreauencyTraining.TabIndex = 6;
            this.lbltxtBusinessFreauencyTraining.Text = "培训频率：";
            // 
            // txtBusinessFreauencyTraining
            // 
            this.txtBusinessFreauencyTraining.Location = new System.Drawing.Point(110, 202);
            this.txtBusinessFreauencyTraining.Name = "txtBusinessFreauencyTraining";
            this.txtBusinessFreauencyTraining.Size = new System.Drawing.Size(480, 20);
            this.txtBusinessFreauencyTraining.TabIndex = 7;
            // 
            // lbltxtCompleteTime
            // 
            this.lbltxtCompleteTime.Location = new System.Drawing.Point(10, 233);
            this.lbltxtCompleteTime.Name = "lbltxtCompleteTime";
            this.lbltxtCompleteTime.Size = new System.Drawing.Size(96, 14);
            this.lbltxtCompleteTime.TabIndex = 8;
            this.lbltxtCompleteTime.Text = "完成时间：";
            // 
            // txtCompleteTime
            // 
            this.txtCompleteTime.Location = new System.Drawing.Point(110, 230);
            this.txtCompleteTime.Name = "txtCompleteTime";
            this.txtCompleteTime.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.txtCompleteTime.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtCompleteTime.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.txtCompleteTime.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtCompleteTime.Size = new System.Drawing.Size(480, 20);
            this.txtCompleteTime.TabIndex = 9;
            // 
            // UcQualityBig204
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupControl1);
            this.Name = "UcQualityBig204";
            this.Size = new System.Drawing.Size(600, 266);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMainReasons.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBusinessPresentThereProblem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBusinessCorrectiveActions.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBusinessFreauencyTraining.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCompleteTime.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl1;
        public DevExpress.XtraEditors.MemoEdit txtMainReasons;
        private DevExpress.XtraEditors.LabelControl lbltxtMainReasons;
        public DevExpress.XtraEditors.MemoEdit txtBusinessPresentThereProblem;
        private DevExpress.XtraEditors.LabelControl lbltxtBusinessPresentThereProblem;
        public DevExpress.XtraEditors.MemoEdit txtBusinessCorrectiveActions;
        private DevExpress.XtraEditors.LabelControl lbltxtBusinessCorrectiveActions;
        public DevExpress.XtraEditors.TextEdit txtBusinessFreauencyTraining;
        private DevExpress.XtraEditors.LabelControl lbltxtBusinessFreauencyTraining;
        public DevExpress.XtraEditors.DateEdit txtCompleteTime;
        private DevExpress.XtraEditors.LabelControl lbltxtCompleteTime;
    }
}
