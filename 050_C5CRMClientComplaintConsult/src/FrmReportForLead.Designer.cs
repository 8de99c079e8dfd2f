namespace C5.CRM.Client.ComplaintConsult
{
    partial class FrmReportForLead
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.waybillSearchReportForlead1 = new WaybillSearchReportForlead();
            this.SuspendLayout();
            // 
            // waybillSearchReportForlead1
            // 
            this.waybillSearchReportForlead1.ComplaintProblemCriterion = null;
            this.waybillSearchReportForlead1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.waybillSearchReportForlead1.Font = new System.Drawing.Font("宋体", 9F);
            this.waybillSearchReportForlead1.FrmBase = null;
            this.waybillSearchReportForlead1.Location = new System.Drawing.Point(0, 0);
            this.waybillSearchReportForlead1.Name = "waybillSearchReportForlead1";
            this.waybillSearchReportForlead1.RegisterStationCode = null;
            this.waybillSearchReportForlead1.Size = new System.Drawing.Size(1008, 632);
            this.waybillSearchReportForlead1.TabIndex = 0;
            // 
            // FrmReportForLead
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 632);
            this.Controls.Add(this.waybillSearchReportForlead1);
            this.Name = "FrmReportForLead";
            this.Text = "领导报表";
            this.ResumeLayout(false);

        }

        #endregion

        private WaybillSearchReportForlead waybillSearchReportForlead1;
    }
}
